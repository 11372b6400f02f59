// Stand-in for the REP time clock (a device): the state of one terminal and its answer to each
// command of the LorreRa protocol, normal and INMETRO forms.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace REPTerminal
{
    /// <summary>Employee held by the terminal (matricula and PIS as 12 digits).</summary>
    public class Funcionario
    {
        public string Matricula, Pis, Nome;
    }

    /// <summary>What one connection is doing: collection, bio paging, INMETRO list, firmware.</summary>
    public class Sessao
    {
        internal List<string> coleta;
        internal int posColeta, posLista, posTemplates, blocos, proximoBloco;
        internal char modoColeta;
        internal List<Funcionario> listaInmetro;
        internal MemoryStream firmware;
    }

    public class Terminal
    {
        public readonly string Endereco;
        /// <summary>Clock = PC clock + Deslocamento.</summary>
        public TimeSpan Deslocamento;
        /// <summary>Daylight saving: start dd MM yy, end dd MM yy (BCD), as sent by 'U'.</summary>
        public byte[] HorarioVerao = new byte[6];
        public byte TipoDocumento;
        public string Documento = "", CEI = "", RazaoSocial = "", Local = "";
        /// <summary>By matricula.</summary>
        public readonly Dictionary<string, Funcionario> Funcionarios = new Dictionary<string, Funcionario>();
        /// <summary>AFD records (types 2, 3, 4, 5); the NSR of Registros[i] is i + 1.</summary>
        public readonly List<string> Registros = new List<string>();
        /// <summary>By matricula: { template 1, template 2 }.</summary>
        public readonly SortedDictionary<string, byte[][]> Templates = new SortedDictionary<string, byte[][]>();
        public int Nivel = 5;
        /// <summary>Firmware load and level change are accepted only in maintenance mode.</summary>
        public bool Manutencao = true;
        /// <summary>Last firmware image installed (B9, C9..., D9, g9).</summary>
        public byte[] Firmware;
        /// <summary>When set, the next record request (',') gets this reply once instead of a record:
        /// "XREP OCUPADO" (busy) or "ER" (error).</summary>
        public string Recusa;

        public Terminal(string endereco)
        {
            Endereco = endereco;
        }

        public DateTime Relogio
        {
            // The clock is only the PC clock plus an offset held in memory, so after a restart it
            // goes back to the PC time and any setting made through 'A' is lost; a REP keeps its
            // own real-time clock.
            get { return DateTime.Now + Deslocamento; }
        }

        /// <summary>Punch (type 3 record) of the given PIS at the terminal's clock.</summary>
        public string Marca(string pis)
        {
            // A punch here is only appended and returned as text, with no printed ticket; a REP
            // prints a receipt for each punch it records.
            lock (this)
                return Novo('3', DataHora(Relogio) + Num(pis, 12));
        }

        static readonly byte[] SemResposta = new byte[0];

        /// <summary>Reply payload to one request payload, or null when the command has no reply.</summary>
        public byte[] Processa(byte[] p, Sessao s)
        {
            lock (this)
            {
                try
                {
                    byte[] r = Comando(p, s, p.Length, p.Length > 1 ? (char)p[1] : '\0');
                    if (r != null)
                        return r == SemResposta ? null : r;
                }
                catch (IndexOutOfRangeException) { }
                catch (ArgumentException) { }
                return Txt("NAO IMPLEMENTADO");
            }
        }

        byte[] Comando(byte[] p, Sessao s, int n, char c1)
        {
            switch ((char)p[0])
            {
                case 'b':
                    return Junta(Txt("b"), Bcd7(Relogio));
                case 'A':
                    return n == 8 || n == 14 ? AcertaRelogio(p) : null;
                case '@':
                    return StatusMRP();
                case 'M':
                    return Junta(Txt("M"), HorarioVerao);
                case 'U':
                    if (n != 7 && n != 13)
                        return null;
                    HorarioVerao = p.Skip(1).Take(6).ToArray();
                    return Junta(Txt("U"), HorarioVerao);
                case 'N':
                    HorarioVerao = new byte[6];
                    return Junta(Txt("N"), HorarioVerao);
                case 'h':
                    return c1 == '0' ? Empregador(p) : Empregados(p, s, n, c1);
                case 'j':
                    return Exclusao(n, c1, c1 == '1' && n > 2 ? Hex(p, n == 14 ? 8 : 2, 6) : null);
                case '9':
                    return IniciaColeta(Txt(p), s, n, c1);
                case 'Z':
                    return s.coleta == null ? Txt("ER") : Txt("Z" + Cabecalho(s.coleta) + "\r\n");
                case ',':
                    if (Recusa != null)
                    {
                        byte[] recusa = Txt(Recusa);
                        Recusa = null;
                        return recusa;
                    }
                    if (s.coleta == null || s.posColeta >= s.coleta.Count)
                        return Txt((s.coleta == null ? '9' : s.modoColeta) + "]");
                    return Txt("," + s.coleta[s.posColeta++] + "\r\n");
                case '=':
                    return Txt("=" + Templates.Count.ToString("0000"));
                case '<':
                    return ListaTemplates(p[1] != 0, s);
                case '*':
                    return LeTemplate(p[1] != 0, s);
                case 'k':
                    if (!Manutencao)
                        return Txt("NAO IMPLEMENTADO");
                    bool nivelOk = p[8] >= 1 && p[8] <= 9;
                    if (nivelOk)
                        Nivel = p[8];
                    return new byte[] { 0x6B, 0, 0, (byte)(nivelOk ? 0 : 1) };
                case '&':
                    if (c1 != '3')
                        return null;
                    Templates.Clear();
                    return Txt("&3\0");
                case 'n':
                    if (n != 8 && n != 14)
                        return null;
                    return new byte[] { (byte)'n', (byte)(Templates.Remove(Hex(p, n == 8 ? 2 : 8, 6)) ? 0 : 1) };
                case 't':
                    return CargaTemplate(p, n);
                case 'B':
                case 'C':
                case 'D':
                case 'g':
                    return c1 == '9' ? CargaFirmware(p, s, n) : null;
            }
            return null;
        }

        byte[] AcertaRelogio(byte[] p)
        {
            DateTime novo;
            try
            {
                novo = new DateTime(2000 + DeBcd(p[6]), DeBcd(p[5]), DeBcd(p[4]), DeBcd(p[1]), DeBcd(p[2]), DeBcd(p[3]));
            }
            catch (ArgumentOutOfRangeException)
            {
                return new byte[] { (byte)'A', 1 };
            }
            DateTime antes = Relogio;
            Deslocamento = novo - DateTime.Now;
            Novo('4', DataHora(antes) + DataHora(novo));
            return Junta(Txt("A"), Bcd7(novo));
        }

        byte[] StatusMRP()
        {
            byte[] r = new byte[21];
            r[0] = (byte)'@';
            Grava(r, 2, 4, Registros.Sum(x => x.Length));
            r[7] = (byte)Conta('2');
            Grava(r, 9, 4, Conta('3'));
            Grava(r, 14, 2, Conta('4'));
            Grava(r, 17, 4, Conta('5'));
            return r;
        }

        /// <summary>
        /// 'h0': [CPF(6)] TipoDoc, Documento+CEI (BCD, lengths not fixed), lenR, Razao, lenL, Local.
        /// The layout is the one whose lengths exactly consume the payload, CNPJ(7)+CEI(6) first;
        /// the INMETRO one first when the payload starts with "0" + a valid CPF.
        /// </summary>
        byte[] Empregador(byte[] p)
        {
            var tentativas = new List<int[]>();
            foreach (int ini in p.Length > 8 && CpfValido(Hex(p, 2, 6)) ? new[] { 8, 2 } : new[] { 2, 8 })
            {
                tentativas.Add(new[] { ini, 13 });
                for (int d = 0; d < p.Length; d++)
                    tentativas.Add(new[] { ini, d });
            }
            foreach (int[] t in tentativas)
            {
                int i = t[0] + 1 + t[1], j = i < p.Length ? i + 1 + p[i] : p.Length;
                if (j >= p.Length || j + 1 + p[j] != p.Length)
                    continue;
                int nd = Math.Min(t[1], 7);
                TipoDocumento = p[t[0]];
                Documento = Hex(p, t[0] + 1, nd);
                CEI = Hex(p, t[0] + 1 + nd, t[1] - nd);
                RazaoSocial = Txt(p, i + 1, p[i]);
                Local = Txt(p, j + 1, p[j]);
                Novo('2', DataHora(Relogio) + (char)('0' + TipoDocumento) + Num(Documento, 14) + Num(CEI, 12) + Texto(RazaoSocial, 150) + Texto(Local, 100));
                return new byte[] { 0x68, 0x30, 0 };
            }
            return new byte[] { 0x68, 0x30, 1 };
        }

        /// <summary>'h1' record or end of list; INMETRO list 'h4', 'h510', 'h511', 'h520', 'h521'.</summary>
        byte[] Empregados(byte[] p, Sessao s, int n, char c1)
        {
            if (c1 == '1')
            {
                if (n >= 14)
                {
                    int fim = Array.IndexOf(p, (byte)0, 14);
                    Inclui(Hex(p, 2, 6), Hex(p, 8, 6), Txt(p, 14, (fim < 0 ? n : fim) - 14).Trim());
                }
                return new byte[] { 0x68, 0x31, 0 };
            }
            if (c1 == '4')
            {
                s.listaInmetro = new List<Funcionario>();
                return new byte[] { 0x68, 0x34, 0 };
            }
            if (c1 != '5')
                return null;
            if (n == 5)
            {
                if (p[2] == '2' && s.listaInmetro != null)
                {
                    foreach (Funcionario f in s.listaInmetro.Where(x => x.Nome != null))
                        Inclui(f.Matricula, f.Pis, f.Nome);
                    s.listaInmetro = null;
                }
                return new byte[] { 0x68, 0x35, p[2], 0x31, 0 };
            }
            bool ok = false;
            if (n == 26 && s.listaInmetro != null && Soma(p, 12, 12) == p[24] * 256 + p[25])
            {
                s.listaInmetro.Add(new Funcionario { Matricula = Hex(p, 12, 6), Pis = Hex(p, 18, 6) });
                ok = true;
            }
            else if (n == 73 && s.listaInmetro != null && Soma(p, 12, 59) == p[71] * 256 + p[72])
            {
                Funcionario f = s.listaInmetro.FirstOrDefault(x => x.Pis == Hex(p, 12, 6) && x.Nome == null);
                ok = f != null;
                if (ok)
                    f.Nome = Txt(p, 18, 53).Trim();
            }
            return new byte[] { 0x68, 0x35, p[2], 0x30, p[4], p[5], (byte)(ok ? 0 : 1) };
        }

        /// <summary>'j1' one employee (or end of list when matricula is null), 'j2' all of them.</summary>
        byte[] Exclusao(int n, char c1, string matricula)
        {
            if (c1 == '2')
            {
                byte status = (byte)(Funcionarios.Count == 0 ? 3 : 0);
                foreach (string m in Funcionarios.Keys.ToList())
                    Exclui(m);
                return new byte[] { 0x6A, 0x32, status };
            }
            if (c1 != '1')
                return null;
            return new byte[] { 0x6A, 0x31, (byte)(matricula == null || Exclui(matricula) ? 0 : 1) };
        }

        void Inclui(string matricula, string pis, string nome)
        {
            char op = Funcionarios.ContainsKey(matricula) ? 'A' : 'I';
            Funcionarios[matricula] = new Funcionario { Matricula = matricula, Pis = pis, Nome = nome };
            Novo('5', DataHora(Relogio) + op + Num(pis, 12) + Texto(nome, 52));
        }

        bool Exclui(string matricula)
        {
            Funcionario f;
            if (!Funcionarios.TryGetValue(matricula, out f))
                return false;
            Funcionarios.Remove(matricula);
            Novo('5', DataHora(Relogio) + 'E' + Num(f.Pis, 12) + Texto(f.Nome, 52));
            return true;
        }

        /// <summary>'90' NSR ini(9) fim(9), or '91' dataIni dataFim (ddMMyy): selects the records.</summary>
        byte[] IniciaColeta(string a, Sessao s, int n, char c1)
        {
            s.coleta = null;
            long ini, fim;
            DateTime? dIni = n == 14 ? Data(a.Substring(2, 4) + "20" + a.Substring(6, 2)) : null;
            DateTime? dFim = n == 14 ? Data(a.Substring(8, 4) + "20" + a.Substring(12, 2)) : null;
            if (c1 == '0' && n == 20 && long.TryParse(a.Substring(2, 9), out ini) && long.TryParse(a.Substring(11, 9), out fim))
            {
                s.coleta = Registros.Where(r => long.Parse(r.Substring(0, 9)) >= ini && long.Parse(r.Substring(0, 9)) <= fim).ToList();
                s.modoColeta = ini == 0 && fim == 999999999 ? '0' : '1';
            }
            else if (c1 == '1' && dIni != null && dFim != null)
            {
                s.coleta = Registros.Where(r => Data(r.Substring(10, 8)) >= dIni && Data(r.Substring(10, 8)) <= dFim).ToList();
                s.modoColeta = '2';
            }
            if (s.coleta == null)
                return Txt("ER");
            s.posColeta = 0;
            return Txt(s.modoColeta + "[");
        }

        /// <summary>AFD header (type 1), 232 chars; the dates are those of the first and last record.</summary>
        string Cabecalho(List<string> coleta)
        {
            string hoje = Relogio.ToString("ddMMyyyy", CultureInfo.InvariantCulture);
            return "000000000" + "1" + (char)('0' + TipoDocumento) + Num(Documento, 14) + Num(CEI, 12) + Texto(RazaoSocial, 150)
                + Num(Endereco.Replace(".", ""), 17) + (coleta.Count > 0 ? coleta[0].Substring(10, 8) : hoje)
                + (coleta.Count > 0 ? coleta[coleta.Count - 1].Substring(10, 8) : hoje) + DataHora(Relogio);
        }

        /// <summary>'&lt;': up to 166 matriculas per page, then '.' on the last page or ','.</summary>
        byte[] ListaTemplates(bool primeira, Sessao s)
        {
            if (primeira)
                s.posLista = 0;
            List<string> ids = Templates.Keys.Skip(s.posLista).Take(166).ToList();
            s.posLista += ids.Count;
            var r = new List<byte> { (byte)'<', (byte)ids.Count };
            foreach (string m in ids)
                r.AddRange(DeHex(m));
            r.Add((byte)(s.posLista >= Templates.Count ? '.' : ','));
            return r.ToArray();
        }

        /// <summary>'*': one user per reply, matricula, template 1, template 2, then '.' or ','.</summary>
        byte[] LeTemplate(bool primeira, Sessao s)
        {
            if (primeira)
                s.posTemplates = 0;
            if (s.posTemplates >= Templates.Count)
                return Txt("*\0.");
            KeyValuePair<string, byte[][]> e = Templates.ElementAt(s.posTemplates++);
            byte[] t1 = e.Value[0], t2 = e.Value[1];
            // The client reads 424-byte templates only when the first starts with "FP", else 384.
            int tam = t1.Length == 424 && t2.Length == 424 && t1[0] == 'F' && t1[1] == 'P' ? 424 : 384;
            Array.Resize(ref t1, tam);
            Array.Resize(ref t2, tam);
            return Junta(Txt("*\0"), DeHex(e.Key), t1, t2, Txt(s.posTemplates >= Templates.Count ? "." : ","));
        }

        /// <summary>'t' 0 [CPF(6)] Mat(6) 0 T1 1 T2: 836 bytes (413), 842 (INMETRO, 413), 864 (INMETRO, 424).</summary>
        byte[] CargaTemplate(byte[] p, int n)
        {
            int ini = n == 836 ? 2 : 8, tam = n == 864 ? 424 : 413;
            if ((n != 836 && n != 842 && n != 864) || p[ini + 6] != 0 || p[ini + 7 + tam] != 1)
                return new byte[] { (byte)'t', 1 };
            byte[] t1 = new byte[tam], t2 = new byte[tam];
            Array.Copy(p, ini + 7, t1, 0, tam);
            Array.Copy(p, ini + 8 + tam, t2, 0, n - (ini + 8 + tam));
            Templates[Hex(p, ini, 6)] = new[] { t1, t2 };
            return new byte[] { (byte)'t', 0 };
        }

        /// <summary>'B9' count, 'C9' block data 0x3B (in sequence), 'D9' end, 'g9' install (no reply).</summary>
        byte[] CargaFirmware(byte[] p, Sessao s, int n)
        {
            switch ((char)p[0])
            {
                case 'B':
                    if (!Manutencao)
                        return Txt("NAO IMPLEMENTADO");
                    s.blocos = p[2] + p[3] * 256;
                    s.proximoBloco = 1;
                    s.firmware = new MemoryStream();
                    return Txt("Z");
                case 'C':
                    if (s.firmware == null || p[2] + p[3] * 256 != s.proximoBloco || s.proximoBloco > s.blocos || p[n - 1] != 0x3B)
                        return Txt("N");
                    s.firmware.Write(p, 4, n - 5);
                    s.proximoBloco++;
                    return Txt("Z");
                case 'D':
                    return Txt(s.firmware != null && s.proximoBloco == s.blocos + 1 ? "Z" : "N");
            }
            if (s.firmware != null && s.proximoBloco == s.blocos + 1)
                Firmware = s.firmware.ToArray();
            s.firmware = null;
            return SemResposta;
        }

        /// <summary>"0" + CPF (12 digits) with the CPF's two check digits right.</summary>
        static bool CpfValido(string s)
        {
            if (s[0] != '0' || !s.All(char.IsDigit))
                return false;
            for (int k = 10; k < 12; k++)
            {
                int soma = 0;
                for (int i = 1; i < k; i++)
                    soma += (s[i] - '0') * (k + 1 - i);
                if (s[k] - '0' != (soma % 11 < 2 ? 0 : 11 - soma % 11))
                    return false;
            }
            return true;
        }

        string Novo(char tipo, string corpo)
        {
            // Records live only in this list, so every one is lost when the process ends; a REP
            // keeps them in its permanent record memory (MRP), which nothing can erase.
            string r = string.Format("{0:000000000}{1}{2}", Registros.Count + 1, tipo, corpo);
            Registros.Add(r);
            return r;
        }

        int Conta(char tipo)
        {
            return Registros.Count(r => r[9] == tipo);
        }

        static string DataHora(DateTime d)
        {
            return d.ToString("ddMMyyyyHHmm", CultureInfo.InvariantCulture);
        }

        static DateTime? Data(string ddMMyyyy)
        {
            DateTime d;
            return DateTime.TryParseExact(ddMMyyyy, "ddMMyyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out d) ? d : (DateTime?)null;
        }

        static string Num(string s, int n)
        {
            s = s.PadLeft(n, '0');
            return s.Substring(s.Length - n);
        }

        /// <summary>Text field of an AFD record: ASCII only, space-padded or cut to n.</summary>
        static string Texto(string s, int n)
        {
            return new string(s.PadRight(n).Substring(0, n).Select(c => c < 128 ? c : '?').ToArray());
        }

        static byte Bcd(int v)
        {
            return (byte)(v / 10 * 16 + v % 10);
        }

        static int DeBcd(byte b)
        {
            return (b >> 4) * 10 + (b & 15);
        }

        static byte[] Bcd7(DateTime d)
        {
            return new[] { Bcd(d.Hour), Bcd(d.Minute), Bcd(d.Second), Bcd(d.Day), Bcd(d.Month), Bcd(d.Year % 100), Bcd((int)d.DayOfWeek + 1) };
        }

        static void Grava(byte[] r, int off, int n, int v)
        {
            for (int i = n - 1; i >= 0; i--, v >>= 8)
                r[off + i] = (byte)v;
        }

        static int Soma(byte[] p, int off, int n)
        {
            return p.Skip(off).Take(n).Sum(b => b) & 0xFFFF;
        }

        static string Hex(byte[] p, int off, int n)
        {
            return BitConverter.ToString(p, off, n).Replace("-", "");
        }

        static byte[] DeHex(string h)
        {
            return Enumerable.Range(0, h.Length / 2).Select(i => Convert.ToByte(h.Substring(i * 2, 2), 16)).ToArray();
        }

        static byte[] Txt(string s)
        {
            return s.Select(c => (byte)c).ToArray();
        }

        static string Txt(byte[] p, int off = 0, int n = -1)
        {
            return new string(p.Skip(off).Take(n < 0 ? p.Length : n).Select(b => (char)b).ToArray());
        }

        static byte[] Junta(params byte[][] partes)
        {
            return partes.SelectMany(x => x).ToArray();
        }
    }
}
