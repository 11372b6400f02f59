// The time-clock (REP) commands, through LorreRa's own client classes, against the terminal
// stand-in (stubs/REPTerminal) started in process on 127.0.0.1 and 127.0.0.2.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using LorreRa.ClassesPublicas;
using REPTerminal;
using Xunit;

namespace LorreRa.Tests
{
    /// <summary>
    /// Drives the time-clock client commands against an in-process ServidorREP that answers on two
    /// loopback addresses, then checks both what the client returns (byte counts and reply bytes)
    /// and what the terminal recorded (records, employer fields, templates, clock, level). xUnit
    /// builds a new instance for each test, so each test gets its own server from the constructor
    /// and stops it in Dispose. The Collection attribute makes tests in that collection run one
    /// after another, which matters because they all bind the same fixed addresses. Helpers seed
    /// punches and templates directly on the terminal, decode BCD clock and period replies, and run
    /// the collection sequence.
    /// </summary>
    [Collection("REPTerminal")]
    public class REPTerminalTests : IDisposable
    {
        /// <summary>
        /// IP1 and IP2 are the two addresses the server listens on, indexed as rep[IP1] and
        /// rep[IP2]; CPF is passed only to the _inmetro variants of each command.
        /// </summary>
        const string IP1 = "127.0.0.1", IP2 = "127.0.0.2", CPF = "52998224725";
        /// <summary>
        /// Passed to every client call; Espera's polling also gives up after about the same time
        /// (150 × 20 ms).
        /// </summary>
        const int TimeOut = 3000;
        readonly ServidorREP rep;

        public REPTerminalTests()
        {
            // LogLORRERA writes under LOG\ in the current directory and shows a MessageBox when it can't.
            Directory.CreateDirectory("LOG");
            // One server answers on both addresses, but each address keeps its own Terminal state,
            // so a command sent to one address leaves the other untouched.
            rep = new ServidorREP(IP1, IP2);
        }

        public void Dispose()
        {
            // Runs once per test, so every test starts from an empty server.
            rep.Para();
        }

        [Fact]
        public void RelogioAcertadoComFusoELido()
        {
            Assert.Equal(8, new cgDataHora().setDataHora(new SocketPG(), IP2, "2", new byte[20], TimeOut));

            // A five-second tolerance either way absorbs the time taken by the round trips and the
            // parsing.
            Assert.InRange((LeRelogio(IP2) - DateTime.Now.AddHours(2)).TotalSeconds, -5, 5);
            Assert.InRange((LeRelogio(IP1) - DateTime.Now).TotalSeconds, -5, 5);
            // Setting the clock writes exactly one record on IP2, with '4' at index 9; IP1 gets
            // none.
            Assert.Equal('4', rep[IP2].Registros.Single()[9]);
            Assert.Empty(rep[IP1].Registros);
        }

        [Fact]
        public void StatusMRPContaOsRegistros()
        {
            new cgDataHora().setDataHora(new SocketPG(), IP1, "", new byte[20], TimeOut);
            new cgDataHora().setDataHora(new SocketPG(), IP1, "", new byte[20], TimeOut);
            new cgEmpregador().setEmpregador(new SocketPG(), IP1, 1, "11222333000181", "123456789012", "Empresa", "Local", new byte[20], TimeOut);
            for (int i = 0; i < 3; i++)
                rep[IP1].Marca("12345678901");
            byte[] status = new byte[50];
            var io = new ios();

            // The status reply is 21 bytes long; the counters are read by somaHexInv at a given
            // offset and byte count.
            Assert.Equal(21, new stMRP().getMRPStatus(new SocketPG(), IP1, status, TimeOut));
            // Bytes 2 to 5 must equal the total length of all records the terminal holds.
            Assert.Equal(rep[IP1].Registros.Sum(r => r.Length), io.somaHexInv(status, 2, 4));
            Assert.Equal(1, status[7]);
            Assert.Equal(3, io.somaHexInv(status, 9, 4));
            Assert.Equal(2, io.somaHexInv(status, 14, 2));
            Assert.Equal(0, io.somaHexInv(status, 17, 4));
        }

        [Fact]
        public void HorarioDeVeraoNormalEInmetro()
        {
            var verao = new clHorarioVerao();
            byte[] carga = new byte[350], status = new byte[50];

            // Dates go in as ddMMyyyy strings, and the 7-byte reply echoes them as BCD bytes 1 to
            // 6.
            Assert.Equal(7, verao.setHorarioVerao(new SocketPG(), IP1, "01112025", "15022026", carga, TimeOut));
            Assert.Equal("01/11/2025 15/02/2026", Periodo(carga));
            Assert.Equal(7, verao.setHorarioVerao_inmetro(new SocketPG(), IP2, "04112026", "21022027", carga, TimeOut, CPF));
            Assert.Equal(7, verao.getHorarioVerao(new SocketPG(), IP1, status, TimeOut));
            Assert.Equal("01/11/2025 15/02/2026", Periodo(status));
            Assert.Equal(7, verao.getHorarioVerao(new SocketPG(), IP2, status, TimeOut));
            Assert.Equal("04/11/2026 21/02/2027", Periodo(status));
        }

        [Fact]
        public void EmpregadorNormalEInmetroGravadoERegistrado()
        {
            var empregador = new cgEmpregador();
            byte[] normal = new byte[20], inmetro = new byte[20];

            Assert.Equal(3, empregador.setEmpregador(new SocketPG(), IP1, 1, "11222333000181", "123456789012", "Empresa Um Ltda", "Matriz", normal, TimeOut));
            Assert.Equal(3, empregador.setEmpregador_inmetro(new SocketPG(), IP2, 0, "11222333000181", "", "Empresa Dois SA", "Filial", inmetro, TimeOut, CPF));
            // Both variants reply with the same three leading bytes 0x68 0x30 0.
            Assert.Equal(new byte[] { 0x68, 0x30, 0 }, normal.Take(3));
            Assert.Equal(new byte[] { 0x68, 0x30, 0 }, inmetro.Take(3));
            Terminal t1 = rep[IP1], t2 = rep[IP2];
            Assert.Equal(new object[] { (byte)1, "11222333000181", "123456789012", "Empresa Um Ltda", "Matriz" }, new object[] { t1.TipoDocumento, t1.Documento, t1.CEI, t1.RazaoSocial, t1.Local });
            // The terminal holds TipoDocumento 2 even though the inmetro call passed 0.
            Assert.Equal(new object[] { (byte)2, "11222333000181", "", "Empresa Dois SA", "Filial" }, new object[] { t2.TipoDocumento, t2.Documento, t2.CEI, t2.RazaoSocial, t2.Local });
            // Each employer setting leaves exactly one record; the normal one starts with
            // "0000000012".
            Assert.StartsWith("0000000012", t1.Registros.Single());
            Assert.Contains("Empresa Dois SA", t2.Registros.Single());
        }

        [Fact]
        public void ColetaTotal()
        {
            Marcacoes();
            // Tipo 48 is the character '0', which asks for a full collection; the start and end
            // replies carry the same digit, as "0[" and "0]".
            List<string> lidas = Coleta(48, "", "", "000000000");

            Assert.Equal("0[", lidas[0]);
            Assert.StartsWith("0000000001", lidas[1]);
            // Characters 204 to 219 of the header hold the 8 characters at index 10 of the first
            // and of the last record.
            Assert.Equal(rep[IP1].Registros[0].Substring(10, 8) + rep[IP1].Registros[2].Substring(10, 8), lidas[1].Substring(204, 16));
            Assert.Equal(rep[IP1].Registros, lidas.Skip(2).Take(3));
            Assert.Equal("0]", lidas[5]);
        }

        [Fact]
        public void ColetaAPartirDeUmNSR()
        {
            Marcacoes();
            // Tipo '1' starting from NSR 2 returns records 2 and 3, and the end marker lands at
            // index 4.
            List<string> lidas = Coleta(49, "", "", "000000002");

            Assert.Equal("1[", lidas[0]);
            // The header line keeps a fixed length of 232 characters once the lead byte and CR LF
            // are removed.
            Assert.Equal(232, lidas[1].Length);
            Assert.Equal(rep[IP1].Registros.Skip(1), lidas.Skip(2).Take(2));
            Assert.Equal("1]", lidas[4]);
        }

        [Fact]
        public void ColetaPorDatas()
        {
            Marcacoes();
            // The window runs from four days ago to yesterday (ddMMyy), so it catches only NSR 1,
            // which Marcacoes dates four days back.
            List<string> lidas = Coleta(50, DateTime.Now.AddDays(-4).ToString("ddMMyy"), DateTime.Now.AddDays(-1).ToString("ddMMyy"), "000000000");

            Assert.Equal("2[", lidas[0]);
            Assert.Equal(232, lidas[1].Length);
            Assert.Equal(rep[IP1].Registros[0], lidas[2]);
            Assert.Equal("2]", lidas[3]);
        }

        [Fact]
        public void FirmwareChegaInteiro()
        {
            // i * 7 cast to byte wraps modulo 256, which gives a 2500-byte pattern that does not
            // repeat every 256 bytes.
            byte[] firmware = Enumerable.Range(0, 2500).Select(i => (byte)(i * 7)).ToArray();
            string arquivo = Path.Combine(Path.GetTempPath(), "REPTerminalTests-" + Guid.NewGuid() + ".bin");
            File.WriteAllBytes(arquivo, firmware);
            var sock = new SocketPG();

            // The client does not wait for the terminal to finish receiving, so the test
            // disconnects and then polls until Firmware is set.
            Assert.Equal(0, new cgFirmware().CargaFirmware(sock, IP2, null, null, new byte[20], arquivo, TimeOut));
            sock.Disconecta();
            File.Delete(arquivo);
            Espera(() => rep[IP2].Firmware != null);
            Assert.Equal(firmware, rep[IP2].Firmware);
        }

        [Fact]
        public void QuantidadeDeTemplates()
        {
            Templates(IP1, 2);
            byte[] resposta = new byte[50];

            // The count comes back as four ASCII digits in reply bytes 1 to 4.
            Assert.Equal(5, new clOperacoesBioOP1().stQtdeTemplates(new SocketPG(), IP1, resposta, TimeOut));
            Assert.Equal("0002", Encoding.ASCII.GetString(resposta, 1, 4));
        }

        [Fact]
        public void ListaDeColaboradoresComTemplates()
        {
            Templates(IP1, 200);
            var bio = new clOperacoesBioOP1();
            var sock = new SocketPG();
            byte[] resposta = new byte[1024];
            var lidas = new List<string>();

            // The count query goes first on the same socket that then reads the pages.
            bio.stQtdeTemplates(sock, IP1, resposta, TimeOut);
            for (int pagina = 0; pagina < 10; pagina++)
            {
                // Flag 1 asks for the first page and 0 for the next; the loop stops after ten
                // pages even if no last-page mark arrives.
                int n = bio.colListaUsuarios(sock, IP1, (byte)(pagina == 0 ? 1 : 0), resposta, TimeOut);
                // Each page has 2 leading bytes, 6-byte registration numbers and 1 trailing byte;
                // for example, n = 63 gives (63 − 3) / 6 = 10 entries.
                for (int i = 0; i < (n - 3) / 6; i++)
                    lidas.Add(BitConverter.ToString(resposta, i * 6 + 2, 6).Replace("-", ""));
                // A trailing 0x2E ('.') marks the last page.
                if (resposta[n - 1] == 0x2E)
                    break;
            }
            sock.Disconecta();
            // The registration numbers must arrive in the same order as the terminal's dictionary
            // keys.
            Assert.Equal(rep[IP1].Templates.Keys, lidas);
        }

        [Fact]
        public void LeituraDeTemplates()
        {
            // A 424-byte template starting with "FP" and 413-byte templates without it check both
            // sizes the reader handles.
            byte[] virdi = Aleatorio(424, 1), virdi2 = Aleatorio(424, 2), op = Aleatorio(413, 3), op2 = Aleatorio(413, 4);
            virdi[0] = (byte)'F';
            virdi[1] = (byte)'P';
            rep[IP1].Templates["000000004521"] = new[] { op, op2 };
            rep[IP1].Templates["000000004522"] = new[] { virdi, virdi2 };
            var bio = new clOperacoesBioOP1();
            var sock = new SocketPG();
            byte[] resposta = new byte[1024];
            var lidos = new List<byte[]>();

            bio.stQtdeTemplates(sock, IP1, resposta, TimeOut);
            for (int pagina = 0; pagina < 10; pagina++)
            {
                int n = bio.colTemplates(sock, IP1, (byte)(pagina == 0 ? 1 : 0), resposta, TimeOut);
                // A reply of 857 bytes (8 header + 2 × 424 + 1 trailer) starting with "FP" at byte
                // 8 holds 424-byte templates; any other reply holds 384-byte ones.
                int tamanho = resposta[8] == 0x46 && resposta[9] == 0x50 && n == 857 ? 424 : 384;
                // Each employee contributes two templates, so lidos.Count / 2 indexes the employee
                // whose number should be in bytes 2 to 7.
                Assert.Equal(rep[IP1].Templates.Keys.ElementAt(lidos.Count / 2), BitConverter.ToString(resposta, 2, 6).Replace("-", ""));
                lidos.Add(resposta.Skip(8).Take(tamanho).ToArray());
                lidos.Add(resposta.Skip(8 + tamanho).Take(tamanho).ToArray());
                if (resposta[n - 1] == 0x2E)
                    break;
            }
            sock.Disconecta();
            // The 413-byte templates come back cut to 384 bytes, while the "FP" ones come back
            // whole.
            Assert.Equal(new[] { op.Take(384).ToArray(), op2.Take(384).ToArray(), virdi, virdi2 }, lidos);
        }

        [Fact]
        public void NivelDeConferencia()
        {
            byte[] resposta = new byte[50];

            // The level goes in as the character '7'; the 4-byte reply has 0 at byte 3, and the
            // terminal stores the number 7.
            Assert.Equal(4, new clOperacoesBioOP1().cmdAlteracaoNivel(new SocketPG(), IP1, '7', resposta, TimeOut));
            Assert.Equal(0, resposta[3]);
            Assert.Equal(7, rep[IP1].Nivel);
        }

        [Fact]
        public void ExclusaoTotalDeTemplates()
        {
            Templates(IP1, 2);
            var sock = new SocketPG();

            // The reply is not read, so the test polls until the terminal's template store is
            // empty.
            Assert.Equal(5, new clOperacoesBioOP1().cmdExcluiTotal(sock, IP1, new byte[50], TimeOut));
            sock.Disconecta();
            Espera(() => rep[IP1].Templates.Count == 0);
            Assert.Empty(rep[IP1].Templates);
        }

        [Fact]
        public void CargaDeTemplateNormalEInmetro()
        {
            var bio = new clOperacoesBioOP1();
            byte[] matricula = { 0, 0, 0, 0, 0x45, 0x21 }, t1 = Aleatorio(413, 1), t2 = Aleatorio(413, 2), normal = new byte[20], inmetro = new byte[20];

            Assert.Equal(2, bio.cmdCargaTemplate(new SocketPG(), IP1, matricula, t1, t2, normal, TimeOut));
            // t2 and t1 are passed in swapped order to show that each terminal stores the
            // templates in the order given.
            Assert.Equal(2, bio.cmdCargaTemplate_inmetro(new SocketPG(), IP2, matricula, t2, t1, inmetro, TimeOut, CPF, "1"));
            Assert.Equal(new byte[] { (byte)'t', 0 }, normal.Take(2));
            Assert.Equal(new byte[] { (byte)'t', 0 }, inmetro.Take(2));
            Assert.Equal(new[] { t1, t2 }, rep[IP1].Templates["000000004521"]);
            Assert.Equal(new[] { t2, t1 }, rep[IP2].Templates["000000004521"]);
        }

        [Fact]
        public void ExclusaoDeTemplateNormalEInmetro()
        {
            Templates(IP1, 2);
            Templates(IP2, 2);
            var bio = new clOperacoesBioOP1();
            byte[] normal = new byte[50], inmetro = new byte[50];

            // Deleting number 1 on IP1 and number 2 on IP2 leaves the other key on each address.
            Assert.Equal(2, bio.cmdExcluiTemplate(new SocketPG(), IP1, "000000000001", normal, TimeOut));
            Assert.Equal(2, bio.cmdExcluiTemplate_inmetro(new SocketPG(), IP2, "000000000002", inmetro, TimeOut, CPF));
            Assert.Equal(new byte[] { (byte)'n', 0 }, normal.Take(2));
            Assert.Equal(new byte[] { (byte)'n', 0 }, inmetro.Take(2));
            Assert.Equal(new[] { "000000000002" }, rep[IP1].Templates.Keys);
            Assert.Equal(new[] { "000000000001" }, rep[IP2].Templates.Keys);
        }

        /// <summary>A send to an address where no terminal answers fails; a link is let go without error.</summary>
        [Fact]
        public void EnvioSemTerminalFalhaEDesconexaoSemErro()
        {
            var sock = new SocketPG();
            Assert.Equal(-1, sock.Conecta("127.0.0.3"));
            Assert.Equal(-1, sock.EnviaTcp(new byte[] { (byte)'d' }, 1));

            Assert.Equal(0, sock.Conecta(IP1));
            Assert.Equal(0, sock.Disconecta());
        }

        /// <summary>The clock as OpeStatus shows it ("hh:mm:ss dd/MM/yy" from the BCD reply).</summary>
        static DateTime LeRelogio(string ip)
        {
            byte[] r = new byte[50];
            Assert.Equal(8, new stDataHora().getDataHora(new SocketPG(), ip, r, TimeOut));
            // The reply bytes are BCD, so formatting each one as X2 yields its two decimal digits;
            // for example, 0x09 0x30 0x15 gives "09:30:15".
            return DateTime.ParseExact(string.Format("{0:X2}:{1:X2}:{2:X2} {3:X2}/{4:X2}/{5:X2}", r[1], r[2], r[3], r[4], r[5], r[6]), "HH:mm:ss dd/MM/yy", CultureInfo.InvariantCulture);
        }

        /// <summary>The period as OpeComandos and OpeStatus show it.</summary>
        static string Periodo(byte[] r)
        {
            // Same BCD decoding as LeRelogio; for example, a year byte of 0x25 becomes "2025".
            return string.Format("{0:X2}/{1:X2}/20{2:X2} {3:X2}/{4:X2}/20{5:X2}", r[1], r[2], r[3], r[4], r[5], r[6]);
        }

        /// <summary>NSR 1 punched four days ago, NSR 2 and 3 today.</summary>
        void Marcacoes()
        {
            // Deslocamento shifts the terminal clock, so the first punch is dated four days
            // earlier; it is reset to zero before the other two punches.
            rep[IP1].Deslocamento = TimeSpan.FromDays(-4);
            rep[IP1].Marca("12345678901");
            rep[IP1].Deslocamento = TimeSpan.Zero;
            rep[IP1].Marca("10987654321");
            rep[IP1].Marca("12345678901");
        }

        /// <summary>
        /// inicColeta, primeiraVez and proximaVez up to the end marker on one connection, as OpeColeta
        /// does: the start reply, the header line, each record (lead byte and CR LF dropped), the end marker.
        /// </summary>
        static List<string> Coleta(byte tipo, string dataIni, string dataFim, string nsr)
        {
            var coleta = new coleta();
            var sock = new SocketPG();
            byte[] r = new byte[350];
            var lidas = new List<string>();
            // The start reply, such as "0[", is kept whole.
            int n = coleta.inicColeta(sock, IP1, tipo, dataIni, dataFim, nsr, r, TimeOut);
            lidas.Add(Encoding.ASCII.GetString(r, 0, n));
            n = coleta.primeiraVez(sock, IP1, r, TimeOut);
            // Each record reply is cut from index 1 with length n − 3, which drops the lead byte
            // and the CR LF.
            lidas.Add(Encoding.ASCII.GetString(r, 1, n - 3));
            while ((n = coleta.proximaVez(sock, IP1, r, TimeOut)) > 2)
                lidas.Add(Encoding.ASCII.GetString(r, 1, n - 3));
            lidas.Add(Encoding.ASCII.GetString(r, 0, n));
            sock.Disconecta();
            return lidas;
        }

        void Templates(string ip, int quantidade)
        {
            // Keys are 12-digit zero-padded numbers, such as "000000000002"; seeds i and -i give
            // the two templates different bytes.
            for (int i = 1; i <= quantidade; i++)
                rep[ip].Templates[i.ToString("000000000000")] = new[] { Aleatorio(384, i), Aleatorio(384, -i) };
        }

        static byte[] Aleatorio(int tamanho, int semente)
        {
            byte[] b = new byte[tamanho];
            // A fixed seed gives the same bytes for the same size and seed, so the tests can build
            // the expected data again.
            new Random(semente).NextBytes(b);
            return b;
        }

        /// <summary>For commands whose reply the client does not read ('&amp;3', 'g9').</summary>
        static void Espera(Func<bool> pronto)
        {
            // Polls every 20 ms for at most 150 tries and never fails on its own; the assert that
            // follows reports a timeout.
            for (int i = 0; i < 150 && !pronto(); i++)
                Thread.Sleep(20);
        }
    }
}
