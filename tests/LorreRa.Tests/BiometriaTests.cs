// Each job of the Biometria tab through its own screen, against the terminal stand-in
// (stubs/REPTerminal) started in process on 127.0.0.11 (normal, Bio OP) and 127.0.0.12 (INMETRO, VIRDI);
// on 127.0.0.13, a terminal that goes away after a few replies.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using LorreRa.Biometria;
using REPTerminal;
using Xunit;

namespace LorreRa.Tests
{
    /// <summary>
    /// The "REPTerminal" collection keeps xUnit from running these tests at the same time as other
    /// classes of that collection, so the listeners on the fixed addresses and port are not shared.
    /// </summary>
    [Collection("REPTerminal")]
    public class BiometriaTests : IDisposable
    {
        /// <summary>
        /// CPF goes on the logged-in user in the constructor and is passed to the INMETRO count
        /// request that one test checks byte by byte.
        /// </summary>
        const string IP1 = "127.0.0.11", IP2 = "127.0.0.12", IP3 = "127.0.0.13", CPF = "52998224725";
        /// <summary>
        /// Code page 28591 maps each byte 0–255 to the character with the same code. Requests and
        /// replies therefore turn into strings and back without changing a byte.
        /// </summary>
        static readonly Encoding Latin1 = Encoding.GetEncoding(28591);
        /// <summary>
        /// The field initializers run per test, so each test starts with a new database and new
        /// terminals.
        /// </summary>
        readonly Ambiente ambiente = new Ambiente();
        readonly ServidorREP rep = new ServidorREP(IP1, IP2);
        TcpListener escuta3;

        /// <summary>
        /// The data the tests rely on: group 1 reaches terminal 11 (RepImetro 0, Biometria 1), and
        /// group 2 reaches terminal 12 (RepImetro 1, Biometria 3). Matricula 1001 is in group 1;
        /// 1002 and 1003 are in group 2.
        /// </summary>
        public BiometriaTests()
        {
            // The error log sits in the current directory, not in the temporary folder. Deleting
            // it keeps another test's errors out of the list that the screen loads when it opens.
            File.Delete("LogErroBio.txt");
            // Ambiente's admin has an empty CPF, and the requests need a real one.
            login.UsuarioLogado.CPF = CPF;
            ambiente.Executa("INSERT INTO Grupos (ID, Grupo) VALUES (1, 'Portaria'), (2, 'Fabrica')");
            ambiente.Executa("INSERT INTO terminal (codigo, IP, RepImetro, Biometria) VALUES (11, '127.0.0.11', 0, 1), (12, '127.0.0.12', 1, 3)");
            ambiente.Executa("INSERT INTO GrupoTerminal (IDGrupo, IDTerminal) VALUES (1, 11), (2, 12)");
            ambiente.Executa("INSERT INTO Colaboradores (Matricula, PIS, Nome, IDGRUPO) VALUES ('1001', '12345678901', 'Ana', 1), ('1002', '12345678902', 'Bruno', 2), ('1003', '12345678903', 'Carla', 2)");
        }

        public void Dispose()
        {
            // The terminals stop before Ambiente disposes the open forms and deletes the database
            // folder.
            rep.Para();
            if (escuta3 != null)
                escuta3.Stop();
            ambiente.Dispose();
            File.Delete("LogErroBio.txt");
        }

        [Fact]
        public void ColetaListaEGuardaOsTemplates()
        {
            byte[] op1 = Aleatorio(384, 1), op2 = Aleatorio(384, 2), virdi1 = Virdi(5), virdi2 = Virdi(6);
            // Terminal keys are matriculas padded to 12 digits: 1001 becomes "000000001001".
            rep[IP1].Templates["000000001001"] = new[] { op1, op2 };
            // An all-zero pair for a matricula not in Colaboradores. Collecting templates must put
            // it in the error list, as the last assertion shows, and not in contdig_tsi1.
            rep[IP1].Templates["000000009999"] = new[] { new byte[384], new byte[384] };
            rep[IP2].Templates["000000001002"] = new[] { virdi1, virdi2 };
            var tela = Abre(new BioColetaOp());
            // Both groups are ticked, so the run visits terminal 11 and terminal 12.
            Marca(tela, "Grupos", "ID IN (1, 2)");

            // With the default option, the run lists each terminal's users, one "Matrícula:" line
            // per key.
            Envia(tela);
            Assert.Contains("Matrícula: 000000001001\r\nMatrícula: 000000009999\r\n", Resposta(tela));
            Assert.Contains("Matrícula: 000000001002\r\n", Resposta(tela));

            Ambiente.Campo<RadioButton>(tela, "rdbtnColTemplates").Checked = true;
            Envia(tela);
            // Each stored row is the hex of the first template followed by the second. Ordering by
            // ICARD puts 1001's row before 1002's.
            Assert.Equal(new[] { Hex(op1) + Hex(op2), Hex(virdi1) + Hex(virdi2) },
                ambiente.Coluna("SELECT TEMPL_TIT || TEMPL_ALT AS T FROM contdig_tsi1 ORDER BY ICARD", "T"));
            Assert.Equal("000000009999", Ambiente.Campo<ListView>(tela, "listView1").Items.Cast<ListViewItem>().Single().SubItems[1].Text);
        }

        /// <summary>The Erros list was filled only from the worker thread, never when the screen opens.</summary>
        [Fact]
        public void ErrosListadosAoAbrirEApagados()
        {
            // The log line has a fixed-width date and time, then a 12-digit matricula, then the
            // message. The screen splits it into the three subitems asserted below.
            File.WriteAllText("LogErroBio.txt", "13/12/2026 10:00:00000000001001127.0.0.11 - Template zerado!\r\n");
            var tela = Abre(new BioColetaOp());
            var lista = Ambiente.Campo<ListView>(tela, "listView1");

            Assert.Equal(new[] { "13/12/2026 10:00:00", "000000001001", "127.0.0.11 - Template zerado!" },
                lista.Items.Cast<ListViewItem>().Single().SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));
            // The second button empties the list and deletes the log file.
            Ambiente.Clica(tela, "c1Button2_Click");
            Assert.Empty(lista.Items);
            Assert.False(File.Exists("LogErroBio.txt"));
        }

        /// <summary>A terminal that goes away after the first block: the request for the next block was repeated forever.</summary>
        [Theory]
        [InlineData(0, "rdbtnColUsuarios", "ERRO no pedido da lista de usuário do terminal: 127.0.0.13")]
        [InlineData(0, "rdbtnColTemplates", "ERRO no pedido de coleta de templates do terminal: 127.0.0.13")]
        [InlineData(1, "rdbtnColUsuarios", "ERRO no pedido dos templates no terminal: 127.0.0.13")]
        public void TerminalQueCaiNoMeioDaColetaEncerraAColeta(int aba, string opcao, string erro)
        {
            // Terminal 13 is put in group 1, so tab 0 with group 1 reaches terminals 11 and 13,
            // while tab 1 picks terminal 13 by its code.
            ambiente.Executa("INSERT INTO terminal (codigo, IP, RepImetro, Biometria) VALUES (13, '127.0.0.13', 0, 1)");
            ambiente.Executa("INSERT INTO GrupoTerminal (IDGrupo, IDTerminal) VALUES (1, 13)");
            var tela = Abre(new BioColetaOp());
            Aba(tela, aba);
            Marca(tela, aba == 0 ? "Grupos" : "terminal", aba == 0 ? "ID = 1" : "codigo = 13");
            Ambiente.Campo<RadioButton>(tela, opcao).Checked = true;
            // Terminal 13 answers two requests, "=0001" and then one block reply whose form
            // depends on the chosen job. After that it closes the connection.
            TerminalQueCai("=0001", opcao == "rdbtnColUsuarios" ? "<\x01\0\0\0\0\x10\x01," : "*\0\0\0\0\0\x10\x01" + new string('\x11', 768) + ",");

            // Envia returns only when the worker thread has ended, so reaching the assertions
            // shows the run stopped after the failure.
            Envia(tela);
            Assert.Contains("Matrícula: 000000001001\r\n", Resposta(tela));
            Assert.Contains(erro, Resposta(tela));
        }

        /// <summary>Closing the screen during a run: the worker wrote on to the disposed form and ended the program.</summary>
        [Fact]
        public void FecharATelaDuranteAColetaParaOTrabalho()
        {
            var tela = Abre(new BioColetaOp());
            Marca(tela, "Grupos", "ID = 1");
            // The lock is held until the end, so the worker is still blocked on the reply when the
            // screen closes. The assertion checks that closing ended the thread.
            lock (rep[IP1]) // the terminal is busy: the run waits for its reply
            {
                Ambiente.Clica(tela, "c1Button1_Click");
                ambiente.Espera(() => Resposta(tela).Contains("Iniciando"));
                tela.Close();
                Assert.False(Ambiente.Campo<Thread>(tela, "sThread").IsAlive);
            }
        }

        /// <summary>The INMETRO template count sent the '=' without the user's CPF.</summary>
        [Fact]
        public void QuantidadeDeTemplatesInmetroEnviaOCpf()
        {
            // Terminal 13 gives one reply. The list fills with the request it received.
            List<string> pedidos = TerminalQueCai("=0000");
            Assert.Equal(5, new ClassesPublicas.clOperacoesBioOP1().stQtdeTemplates_inmetro(new ClassesPublicas.SocketPG(), IP3, new byte[1024], 1000, CPF));
            // The request is compared as a Latin1 string, so each escape stands for one byte sent.
            Assert.Equal("PGREP015=\x05\x29\x98\x22\x47\x25", pedidos.Single());
        }

        [Fact]
        public void CargaDosTemplatesGuardadosNormalEInmetro()
        {
            byte[] op1 = Aleatorio(384, 1), op2 = Aleatorio(384, 2), virdi1 = Virdi(5), virdi2 = Virdi(6);
            // The columns go in table order: matricula, first template in hex, second template in
            // hex. Matricula 1003 gets no row.
            ambiente.Executa("INSERT INTO contdig_tsi1 VALUES ('000000001001', '" + Hex(op1) + "', '" + Hex(op2) + "'), ('000000001002', '" + Hex(virdi1) + "', '" + Hex(virdi2) + "')");
            var tela = Abre(new BioCargaOp());
            Aba(tela, 1);
            Marca(tela, "terminal", "codigo IN (11, 12)");
            Marca(tela, "Colaboradores", "Matricula IN ('1001', '1002', '1003')");

            Envia(tela);
            // Terminal 11 stores each 384-byte template followed by 29 zero bytes (413 bytes),
            // while terminal 12 keeps the VIRDI templates unchanged.
            Assert.Equal(new[] { op1.Concat(new byte[29]).ToArray(), op2.Concat(new byte[29]).ToArray() }, rep[IP1].Templates["000000001001"]);
            Assert.Equal(new[] { virdi1, virdi2 }, rep[IP2].Templates["000000001002"]);
            Assert.DoesNotContain("000000001003", rep[IP1].Templates.Keys.Concat(rep[IP2].Templates.Keys));
            Assert.Contains("Matrícula 000000001003 sem template cadastrado para carregar.", Resposta(tela));
        }

        [Fact]
        public void ExclusaoDosTemplatesNormalEInmetro()
        {
            // Each terminal starts with templates for all three matriculas.
            foreach (Terminal terminal in rep.Terminais)
                foreach (string matricula in new[] { "000000001001", "000000001002", "000000001003" })
                    terminal.Templates[matricula] = new[] { Aleatorio(384, 1), Aleatorio(384, 2) };
            // Only 1001 and 1002 have rows. Of the ticked 1001 and 1003, only 1001 is deleted, and
            // 1003 gets the message. The unticked 1002 stays.
            ambiente.Executa("INSERT INTO contdig_tsi1 VALUES ('000000001001', '00', '00'), ('000000001002', '00', '00')");
            var tela = Abre(new BioExluiOp());
            Marca(tela, "Grupos", "ID IN (1, 2)");
            Marca(tela, "Colaboradores", "Matricula IN ('1001', '1003')");

            Envia(tela);
            Assert.Equal(new[] { "000000001002", "000000001003" }, rep[IP1].Templates.Keys);
            Assert.Equal(new[] { "000000001002", "000000001003" }, rep[IP2].Templates.Keys);
            Assert.Contains("Matrícula 000000001003 sem template cadastrado para excluir.", Resposta(tela));
        }

        [Fact]
        public void OperacoesContaAjustaONivelEExcluiTudo()
        {
            rep[IP1].Templates["000000001001"] = new[] { Aleatorio(384, 1), Aleatorio(384, 2) };
            rep[IP1].Templates["000000001002"] = new[] { Aleatorio(384, 3), Aleatorio(384, 4) };
            var tela = Abre(new BioOperacoesOp());
            Aba(tela, 1);
            Marca(tela, "terminal", "codigo = 11");

            Ambiente.Campo<RadioButton>(tela, "rdbtnStatusQtdeTemplates").Checked = true;
            Ambiente.Clica(tela, "c1Button1_Click");
            // The count is printed with four digits: 2 becomes "0002".
            Assert.Contains("Terminal 127.0.0.11 com 0002 digital(is) carregada(s).", Resposta(tela));

            Ambiente.Campo<RadioButton>(tela, "rdbtnAlteracaoNivel").Checked = true;
            // The item "7" picked in the combo reaches the terminal as level 7.
            Ambiente.Campo<ComboBox>(tela, "cmbbxNivel").SelectedItem = "7";
            Ambiente.Clica(tela, "c1Button1_Click");
            Assert.Equal(7, rep[IP1].Nivel);

            Ambiente.Campo<RadioButton>(tela, "rdbtnExclusaoTotal").Checked = true;
            Ambiente.Clica(tela, "c1Button1_Click");
            // Unlike the two jobs above, which are checked right after the click, the full
            // deletion is awaited with Espera.
            ambiente.Espera(() => rep[IP1].Templates.Count == 0);
        }

        /// <summary>
        /// Show returns at once and runs Load, so the dataset and controls are ready and the form
        /// is listed in Application.OpenForms.
        /// </summary>
        static T Abre<T>(T tela) where T : Form
        {
            tela.Show();
            return tela;
        }

        /// <summary>
        /// Index 1 is the tab where terminals are chosen by code rather than by group.
        /// </summary>
        static void Aba(Form tela, int indice)
        {
            ((TabControl)Ambiente.Campo<C1.Win.C1Command.C1DockingTab>(tela, "c1DockingTab1")).SelectedIndex = indice;
        }

        /// <summary>Ticks the selection box of the screen's rows that match the filter.</summary>
        static void Marca(Form tela, string tabela, string filtro)
        {
            // DataTable.Select takes a filter expression. If no row matches, nothing is ticked and
            // the run has nothing to visit.
            foreach (DataRow linha in Ambiente.Campo<REPDataSet>(tela, "rEPDataSet").Tables[tabela].Select(filtro))
                linha["selecionado"] = true;
        }

        /// <summary>
        /// The terminal on 127.0.0.13: answers the requests of one connection with the replies given, in
        /// turn, then goes away (closes the connection and stops listening). Returns the requests.
        /// </summary>
        List<string> TerminalQueCai(params string[] respostas)
        {
            // The background thread fills this list. The caller reads it only after receiving the
            // reply to the request it sent.
            var pedidos = new List<string>();
            // Listening starts before the call under test, so its connection is not refused.
            var escuta = escuta3 = new TcpListener(IPAddress.Parse(IP3), ServidorREP.Porta);
            escuta.Start();
            new Thread(() =>
            {
                // Only one connection is accepted. A second attempt fails once the listener stops.
                using (Socket s = escuta.AcceptSocket())
                    foreach (string r in respostas)
                    {
                        // Each request is taken from a single Receive of at most 1024 bytes.
                        byte[] b = new byte[1024];
                        pedidos.Add(Latin1.GetString(b, 0, s.Receive(b)));
                        // A reply is "REP", the body length in three digits, then the body:
                        // "=0001" is sent as "REP005=0001".
                        s.Send(Latin1.GetBytes("REP" + r.Length.ToString("000") + r));
                    }
                escuta.Stop();
            }) { IsBackground = true }.Start();
            return pedidos;
        }

        /// <summary>Enviar, then wait for the worker thread to end.</summary>
        void Envia(Form tela)
        {
            Ambiente.Clica(tela, "c1Button1_Click");
            ambiente.Espera(() => !Ambiente.Campo<Thread>(tela, "sThread").IsAlive);
        }

        static string Resposta(Form tela)
        {
            return Ambiente.Campo<TextBox>(tela, "tBResposta").Text;
        }

        /// <summary>
        /// A fixed seed gives the same bytes on every run, and different seeds give different
        /// templates.
        /// </summary>
        static byte[] Aleatorio(int tamanho, int semente)
        {
            byte[] b = new byte[tamanho];
            new Random(semente).NextBytes(b);
            return b;
        }

        /// <summary>A VIRDI template: 424 bytes starting "FP" (and not ending in 0, where the 863-byte frame cut it).</summary>
        static byte[] Virdi(int semente)
        {
            byte[] b = Aleatorio(424, semente);
            b[0] = (byte)'F';
            b[1] = (byte)'P';
            b[423] = 0xAB;
            return b;
        }

        static string Hex(byte[] b)
        {
            // The result is uppercase hex without dashes, for example bytes 0A and 1B become
            // "0A1B", the form compared with contdig_tsi1.
            return BitConverter.ToString(b).Replace("-", "");
        }
    }
}
