using System;
using System.Data;
using System.Data.OleDb;
using System.IO;
using LorreRa.ClassesPublicas;

namespace LorreRa.Operacoes
{
    /// <summary>Grava as linhas coletadas no banco (tabela Coletado) e nos arquivos AFD.</summary>
    class InsertInto
    {
        /// <summary>Acrescenta uma linha ao arquivo (criado se não existir), terminada em CR LF como no AFD.</summary>
        public void gravaArquivo(string arquivo, string linha)
        {
            File.AppendAllText(arquivo, linha + "\r\n");
        }

        /// <summary>
        /// Junta o AFD existente ao arquivo + "tmp", onde o chamador acabou de gravar o cabeçalho novo:
        /// copia os registros antigos sem o cabeçalho e o trailer, soma-os aos contadores (tipos 2, 5,
        /// 4 e 3) e põe o arquivo juntado no lugar do antigo.
        /// </summary>
        public void juntaArquivo(string arquivo, ref int tipo2, ref int tipo5, ref int tipo4, ref int tipo3)
        {
            using (var novo = new StreamWriter(arquivo + "tmp", true))
            {
                foreach (string linha in File.ReadLines(arquivo))
                {
                    char tipo = linha.Length > 9 ? linha[9] : ' ';
                    if (linha.StartsWith("999999999") || tipo == '1')
                        continue;
                    if (tipo == '2') tipo2++;
                    else if (tipo == '3') tipo3++;
                    else if (tipo == '4') tipo4++;
                    else if (tipo == '5') tipo5++;
                    novo.Write(linha + "\r\n");
                }
            }
            File.Delete(arquivo);
            File.Move(arquivo + "tmp", arquivo);
        }

        /// <summary>Registra no log os totais do trailer: flag 1 depois da junção, 0 no trailer final.</summary>
        public void logGravaTrailer(string arquivo, string ip, int tipo2, int tipo5, int tipo4, int tipo3, int flag)
        {
            LogLORRERA.GravarLog((flag == 1 ? "Junção do AFD " : "Trailer do AFD ") + arquivo + " - IP: " + ip +
                " - Tipo 2: " + tipo2 + " Tipo 3: " + tipo3 + " Tipo 4: " + tipo4 + " Tipo 5: " + tipo5);
        }

        /// <summary>Quantas vezes o NSR já foi gravado para o terminal: 0 = registro novo.</summary>
        public int iBuscaNSR(string nsr, double codigoTerminal)
        {
            var conexao = new Pesquisa().connectaDB();
            var cmd = new OleDbCommand("SELECT COUNT(*) FROM Coletado WHERE NSR = ? AND IDTerminal = ?", conexao);
            cmd.Parameters.AddWithValue("?", nsr);
            cmd.Parameters.AddWithValue("?", codigoTerminal);
            var leitor = cmd.ExecuteReader(CommandBehavior.CloseConnection);
            leitor.Read();
            return Convert.ToInt32(leitor[0]);
        }

        public void InsereColeta(string linha, string nsr, double codigoTerminal)
        {
            var conexao = new Pesquisa().connectaDB();
            var cmd = new OleDbCommand("INSERT INTO Coletado (Linha, NSR, IDTerminal) VALUES (?, ?, ?)", conexao);
            cmd.Parameters.AddWithValue("?", linha);
            cmd.Parameters.AddWithValue("?", nsr);
            cmd.Parameters.AddWithValue("?", codigoTerminal);
            cmd.ExecuteNonQuery();
            conexao.Close();
        }

        /// <summary>Se o terminal do IP é um REP Inmetro (a mesma consulta dos formulários).</summary>
        public bool RetornaTipoReP(string ip)
        {
            var conexao = new Pesquisa().connectaDB();
            var cmd = new OleDbCommand("Select RepImetro from `terminal` WHERE ip = ?", conexao);
            cmd.Parameters.AddWithValue("?", ip);
            var leitor = cmd.ExecuteReader(CommandBehavior.CloseConnection);
            leitor.Read();
            return Convert.ToBoolean(leitor[0]);
        }
    }
}
