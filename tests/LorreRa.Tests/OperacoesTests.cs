// Each job of the Operações tab through its screen, against the terminal stand-in started in
// process on 127.0.0.31 (normal) and 127.0.0.32 (INMETRO, with the logged-in user's CPF); and the
// employee load and delete of cgColaborador, normal and INMETRO.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using LorreRa.ClassesPublicas;
using LorreRa.Operacoes;
using LorreRa.Properties;
using REPTerminal;
using Xunit;

namespace LorreRa.Tests
{
    [Collection("REPTerminal")]
    public class OperacoesTests : IDisposable
    {
        /// <summary>
        /// IP1 is terminal 1001 and IP2 is terminal 1002 in the seeded data.
        /// </summary>
        const string IP1 = "127.0.0.31", IP2 = "127.0.0.32", CPF = "52998224725";
        readonly Ambiente amb = new Ambiente();
        readonly ServidorREP rep = new ServidorREP(IP1, IP2);
        /// <summary>
        /// The thread's culture before the test; Dispose puts it back.
        /// </summary>
        readonly CultureInfo cultura = Thread.CurrentThread.CurrentCulture;

        public OperacoesTests()
        {
            // The program's users type dates as dd/MM/yyyy (pt-BR).
            Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR");
            // UsuarioLogado is reached through the login type, so this CPF stays set for later
            // tests as well.
            login.UsuarioLogado.CPF = CPF;
            // The seed expects the new database to number Empresas, Locais and Grupos 1 and 2 in
            // insert order. Terminal 1001 (fuso -1, not INMETRO) uses the first company, place and
            // group, and terminal 1002 (fuso 2, INMETRO) uses the second. Each group gets two
            // employees.
            foreach (string sql in new[] {
                "INSERT INTO Empresas (razao_social, Tipo_documento, documento, CEI) VALUES ('Empresa Um Ltda', 1, '11.222.333/0001-81', '12.345.67890/12')",
                "INSERT INTO Empresas (razao_social, Tipo_documento, documento, CEI) VALUES ('Joao da Silva', 2, '529.982.247-25', '')",
                "INSERT INTO Locais (DescLoca) VALUES ('Matriz')", "INSERT INTO Locais (DescLoca) VALUES ('Filial')",
                "INSERT INTO Grupos (Grupo) VALUES ('Normais')", "INSERT INTO Grupos (Grupo) VALUES ('Inmetro')",
                "INSERT INTO terminal (codigo, IP, ParcialAFD, TotalAFD, fuso, IDEmpresa, IDLocal, RepImetro) VALUES (1001, '" + IP1 + "', '" + Arquivo("Parcial1001.txt") + "', '" + Arquivo("Total1001.txt") + "', '-1', 1, 1, 0)",
                "INSERT INTO terminal (codigo, IP, ParcialAFD, TotalAFD, fuso, IDEmpresa, IDLocal, RepImetro) VALUES (1002, '" + IP2 + "', '" + Arquivo("Parcial1002.txt") + "', '" + Arquivo("Total1002.txt") + "', '2', 2, 2, 1)",
                "INSERT INTO GrupoTerminal VALUES (1, 1001)", "INSERT INTO GrupoTerminal VALUES (2, 1002)",
                "INSERT INTO Colaboradores (Matricula, PIS, Nome, IDGRUPO) VALUES ('4521', '012345678901', 'José Conceição', 1)",
                "INSERT INTO Colaboradores (Matricula, PIS, Nome, IDGRUPO) VALUES ('4522', '010987654321', 'Maria Souza', 1)",
                "INSERT INTO Colaboradores (Matricula, PIS, Nome, IDGRUPO) VALUES ('7001', '011122233344', 'Ana Lima', 2)",
                "INSERT INTO Colaboradores (Matricula, PIS, Nome, IDGRUPO) VALUES ('7002', '055566677788', 'Pedro Alves', 2)" })
                amb.Executa(sql);
        }

        public void Dispose()
        {
            // The terminals stop first, then the folder is released, then the culture is restored.
            rep.Para();
            amb.Dispose();
            Thread.CurrentThread.CurrentCulture = cultura;
        }

        [Fact]
        public void StatusMostraDataHoraHorarioDeVeraoEMRPDoTerminal()
        {
            // IP1's clock runs three hours off the PC's, so the ±5 s checks pass only if the
            // screen shows each terminal's own clock.
            rep[IP1].Deslocamento = TimeSpan.FromHours(3);
            // Shown on screen as 01/11/2026 and 21/02/2027: for each date, day, month and
            // two-digit year, as the check below confirms.
            rep[IP2].HorarioVerao = new byte[] { 0x01, 0x11, 0x26, 0x21, 0x02, 0x27 };
            rep[IP1].Marca("012345678901");
            rep[IP1].Marca("010987654321");
            var tela = Abre<OpeStatus>();

            Marca(tela, "Grupos");
            Envia(tela, "radioButtonDataHora");
            // There is one "Data e Hora" line per ticked terminal, IP1 first.
            List<string> horas = Linhas(tela, "tBResposta").Where(l => l.StartsWith("Data e Hora: ")).ToList();
            Assert.Equal(2, horas.Count);
            Assert.InRange((LeHora(horas[0]) - rep[IP1].Relogio).TotalSeconds, -5, 5);
            Assert.InRange((LeHora(horas[1]) - rep[IP2].Relogio).TotalSeconds, -5, 5);

            // Tab 1 works per terminal; Marca ticks every terminal row.
            Aba(tela, 1);
            Marca(tela, "terminal");
            Envia(tela, "rdbtnHorarioVerao");
            Assert.Contains("127.0.0.32\r\nInício em: 01/11/2026\r\nTérmino em: 21/02/2027", Texto(tela, "tBResposta"));
            Envia(tela, "radioButtonMRP");
            // The two Marca calls on IP1 show up as two type 3 records in the memory report.
            Assert.Contains("127.0.0.31\r\nTotal em uso na M.R.P.: 68 Bytes\r\nRegistro do tipo 2: 0 registro(s) de identificação da empresa.\r\nRegistro do tipo 3: 2 registro(s)", Texto(tela, "tBResposta"));
        }

        [Fact]
        public void ComandosGravaHorarioDeVeraoERecusaDataInvalida()
        {
            var tela = Abre<OpeComandos>();
            Marca(tela, "Grupos");
            // 31/02/2027 is not a real date, so the end date fails.
            Datas(tela, "01/11/2026", "31/02/2027");

            Envia(tela, "rdbtnHorarioVerao");
            // The only message shown is about the end date, and nothing is sent: IP1 still holds
            // six zero bytes.
            Assert.Equal(new[] { "Data final inválida." }, amb.Mensagens);
            Assert.Equal(new byte[6], rep[IP1].HorarioVerao);

            Datas(tela, "01/11/2026", "21/02/2027");
            Envia(tela, "rdbtnHorarioVerao");
            // With valid dates, both terminals get the same six bytes, and the answer box has one
            // end-date line per terminal.
            Assert.Equal(new byte[] { 0x01, 0x11, 0x26, 0x21, 0x02, 0x27 }, rep[IP1].HorarioVerao);
            Assert.Equal(rep[IP1].HorarioVerao, rep[IP2].HorarioVerao);
            Assert.Equal(2, Linhas(tela, "tBResposta").Count(l => l == "Término em: 21/02/2027"));
        }

        [Fact]
        public void CargaDeDataEHoraComFusoEDeEmpregador()
        {
            var tela = Abre<OpeCarga>();
            Marca(tela, "Grupos");
            Envia(tela, "radioButtonData", "sThread");
            // The time sent follows each terminal's fuso: -1 puts IP1 an hour behind the PC, and 2
            // puts IP2 two hours ahead.
            Assert.InRange((rep[IP1].Relogio - DateTime.Now.AddHours(-1)).TotalSeconds, -5, 5);
            Assert.InRange((rep[IP2].Relogio - DateTime.Now.AddHours(2)).TotalSeconds, -5, 5);

            Aba(tela, 1);
            Marca(tela, "terminal");
            Envia(tela, "radioButtonEmpregador", "sThread");
            Terminal t1 = rep[IP1], t2 = rep[IP2];
            // Punctuation is removed from CNPJ and CEI before sending, so "11.222.333/0001-81"
            // becomes "11222333000181". The second company's empty CEI arrives as twelve zeros.
            Assert.Equal(new object[] { (byte)1, "11222333000181", "123456789012", "Empresa Um Ltda", "Matriz" }, new object[] { t1.TipoDocumento, t1.Documento, t1.CEI, t1.RazaoSocial, t1.Local });
            // The CPF, 11 digits, reaches the terminal whole (padded to 14).
            Assert.Equal(new object[] { (byte)2, "00052998224725", "000000000000", "Joao da Silva", "Filial" }, new object[] { t2.TipoDocumento, t2.Documento, t2.CEI, t2.RazaoSocial, t2.Local });
        }

        [Fact]
        public void EmpregadorNaoDaSucessoAoTerminalForaDoAr()
        {
            // Only IP1 is served again, so IP2 does not answer at all.
            rep.Para();
            using (var servidor = new ServidorREP(IP1))
            {
                var tela = Abre<OpeCarga>();
                Aba(tela, 1);
                Marca(tela, "terminal");
                Envia(tela, "radioButtonEmpregador", "sThread");
                // The reply left by 127.0.0.31 is not taken for 127.0.0.32's.
                Assert.Contains("Sucesso na Carga de Empregador no Terminal: 127.0.0.31", Texto(tela, "tBRespostax"));
                Assert.Contains("Erro na comunicação - Carga de Empregador no Terminal: 127.0.0.32", Texto(tela, "tBRespostax"));
            }
        }

        [Fact]
        public void CargaDeFirmwareEscolhido()
        {
            // 2500 bytes, each i*7 cut to one byte, so the data is not a single repeated value.
            byte[] firmware = Enumerable.Range(0, 2500).Select(i => (byte)(i * 7)).ToArray();
            File.WriteAllBytes(Arquivo("firmware.bin"), firmware);
            var tela = Abre<OpeCarga>();
            Marca(tela, "Grupos");
            Ambiente.Campo<OpenFileDialog>(tela, "openFileDialog1").FileName = Arquivo("firmware.bin");
            // Every 100 ms on the UI thread, this timer clicks Open on any open form whose type is
            // named DialogForm. A file dialog opened during Envia is thus accepted with the file
            // set above.
            var dialogo = new System.Windows.Forms.Timer { Interval = 100 };
            dialogo.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "DialogForm").ToList())
                    Botao(f, "Open").PerformClick();
            };
            dialogo.Start();

            Envia(tela, "radioButtonFirmware", "sThread");
            // Disposed once Envia returns, so it stops clicking.
            dialogo.Dispose();
            // Waits until both terminals hold a firmware before comparing it byte for byte.
            amb.Espera(() => rep[IP1].Firmware != null && rep[IP2].Firmware != null);
            Assert.Equal(firmware, rep[IP1].Firmware);
            Assert.Equal(firmware, rep[IP2].Firmware);
        }

        [Fact]
        public void ColetaTotalEPorData()
        {
            Marcacoes();
            var tela = AbreColeta();
            Marca(tela, "Grupos");
            Envia(tela, "radioButtonTotal", "sThread");
            // A full collection writes each terminal's TotalAFD. The type 3 count is 2 for 1001
            // and 1 for 1002.
            AFD(Arquivo("Total1001.txt"), rep[IP1].Registros, "000000000000000002000000000000000000");
            AFD(Arquivo("Total1002.txt"), rep[IP2].Registros, "000000000000000001000000000000000000");
            // The header holds, from offset 204, the same eight characters the first record holds
            // from offset 10.
            Assert.Equal(rep[IP1].Registros[0].Substring(10, 8), File.ReadLines(Arquivo("Total1001.txt")).First().Substring(204, 8));

            // Dates are typed as dd/MM/yy, and only today is asked for.
            string hoje = DateTime.Now.ToString("dd/MM/yy");
            Aba(tela, 1);
            // Only row 1, terminal 1002, is ticked.
            Marca(tela, "terminal", 1);
            Datas(tela, hoje, hoje);
            Envia(tela, "radioButtonData", "sThread");
            // The by-date file name is the ParcialAFD path, "-", start, "-", end (slashes removed)
            // and ".txt". For 05/03/26 that gives "Parcial1002.txt-050326-050326.txt".
            AFD(Arquivo("Parcial1002.txt-" + hoje.Replace("/", "") + "-" + hoje.Replace("/", "") + ".txt"), rep[IP2].Registros, "000000000000000001000000000000000000");
        }

        [Fact]
        public void ColetaIncrementalSoAcrescentaOsRegistrosNovos()
        {
            Marcacoes();
            var tela = AbreColeta();
            Marca(tela, "Grupos");
            Envia(tela, "radioButtonIncremental", "sThread");
            rep[IP1].Marca("012345678901");
            rep[IP2].Marca("011122233344");
            // The first run took Marcacoes' records. The second run comes after one new mark per
            // terminal.
            Envia(tela, "radioButtonIncremental", "sThread");

            // Every record is in Coletado exactly once, in NSR order, so the second run added only
            // the new ones.
            Assert.Equal(rep[IP1].Registros, amb.Coluna("SELECT Linha FROM Coletado WHERE IDTerminal = 1001 ORDER BY NSR", "Linha"));
            Assert.Equal(rep[IP2].Registros, amb.Coluna("SELECT Linha FROM Coletado WHERE IDTerminal = 1002 ORDER BY NSR", "Linha"));
            // Across both runs the AFD keeps one header and one trailer, with type 3 counts of 3
            // for 1001 and 2 for 1002.
            AFD(Arquivo("Parcial1001.txt"), rep[IP1].Registros, "000000000000000003000000000000000000");
            AFD(Arquivo("Parcial1002.txt"), rep[IP2].Registros, "000000000000000002000000000000000000");
        }

        [Fact]
        public void ColetaIncrementalNoArquivoUnicoPelaAbaTerminais()
        {
            Marcacoes();
            // With flgArqUnic set, every terminal's records go to the one file named in
            // localArqUnic.
            Settings.Default.flgArqUnic = true;
            Settings.Default.localArqUnic = Arquivo("Unico.txt");
            try
            {
                var tela = AbreColeta();
                Aba(tela, 1);
                Marca(tela, "terminal");
                Envia(tela, "radioButtonIncremental", "sThread");
                rep[IP1].Marca("012345678901");
                Envia(tela, "radioButtonIncremental", "sThread");
            }
            finally
            {
                // Settings.Default is shared by the whole process, so the values are put back even
                // if the run throws.
                Settings.Default.flgArqUnic = false;
                Settings.Default.localArqUnic = "";
            }
            // One header on top, then every record once, one trailer.
            List<string> r1 = rep[IP1].Registros, r2 = rep[IP2].Registros;
            // The first run writes 1001's two records and then 1002's one; the second run appends
            // only 1001's new record, so the count is 4.
            AFD(Arquivo("Unico.txt"), new List<string> { r1[0], r1[1], r2[0], r1[2] }, "000000000000000004000000000000000000");
        }

        [Fact]
        public void ColaboradoresCarregadosEApagadosPorGrupo()
        {
            var tela = Abre<OpeCargaColab>();
            Marca(tela, "Grupos");
            Envia(tela, "radioButtonCarregar", "sThread");
            // The matrícula is left-padded to twelve digits, and "José Conceição" arrives without
            // accents. Each group's employees go only to that group's terminal.
            Assert.Equal(new[] { "000000004521 012345678901 Jose Conceicao", "000000004522 010987654321 Maria Souza" }, Funcionarios(IP1));
            Assert.Equal(new[] { "000000007001 011122233344 Ana Lima", "000000007002 055566677788 Pedro Alves" }, Funcionarios(IP2));

            // Deleting by group removes every employee from both terminals.
            Envia(tela, "radioButtonDeletar", "sThread");
            Assert.Empty(rep[IP1].Funcionarios);
            Assert.Empty(rep[IP2].Funcionarios);
        }

        [Fact]
        public void ColaboradoresCarregadosEApagadosPorColaborador()
        {
            var tela = Abre<OpeCargaColab>();
            Aba(tela, 1);
            // Rows 1 and 2 are Maria Souza of group 1 and Ana Lima of group 2, so each terminal
            // gets one employee.
            Marca(tela, "Colaboradores", 1, 2);
            Envia(tela, "radioButtonCarregar", "sThread");
            Assert.Equal(new[] { "000000004522 010987654321 Maria Souza" }, Funcionarios(IP1));
            Assert.Equal(new[] { "000000007001 011122233344 Ana Lima" }, Funcionarios(IP2));

            // All four rows are ticked, including two that were never loaded, and both terminals
            // still end empty.
            Marca(tela, "Colaboradores", 0, 1, 2, 3);
            Envia(tela, "radioButtonDeletar", "sThread");
            Assert.Empty(rep[IP1].Funcionarios);
            Assert.Empty(rep[IP2].Funcionarios);
        }

        [Fact]
        public void ExclusaoTotalPorTerminal()
        {
            var tela = Abre<OpeCargaColab>();
            Marca(tela, "Grupos");
            Envia(tela, "radioButtonCarregar", "sThread");

            Aba(tela, 2);
            Marca(tela, "terminal");
            // Tab 2 works per terminal: rBExclusaoTotal clears every employee of the ticked
            // terminals.
            Envia(tela, "rBExclusaoTotal", "sThread");
            Assert.Empty(rep[IP1].Funcionarios);
            Assert.Empty(rep[IP2].Funcionarios);
            Assert.Contains("Matriculas Excluidas do IP: 127.0.0.32", Texto(tela, "tBResposta"));
        }

        [Fact]
        public void VisualizarColetaDoTerminalEExportar()
        {
            Marcacoes();
            var insert = new InsertInto();
            foreach (string linha in rep[IP1].Registros)
                insert.InsereColeta(linha, linha.Substring(0, 9), 1001);
            foreach (string linha in rep[IP2].Registros)
                insert.InsereColeta(linha, linha.Substring(0, 9), 1002);
            var tela = Abre<OpeVisualizaColeta>();
            // Position 1 selects the second terminal, 1002, which has one record.
            Ambiente.Campo<BindingSource>(tela, "terminalBindingSource").Position = 1;
            Aba(tela, 2);

            Assert.Equal(1, Ambiente.Campo<C1.Win.C1TrueDBGrid.C1TrueDBGrid>(tela, "DBGridPonto").RowCount);
            Ambiente.Clica(tela, "btEnviar_Click");
            // The export runs twice, yet the text file must hold one line, so a second export does
            // not add to the file.
            Ambiente.Clica(tela, "btEnviar_Click");
            // c1Button1 exports the .xls and c1Button2 the .pdf, as the checks below show.
            Ambiente.Clica(tela, "c1Button1_Click");
            Ambiente.Clica(tela, "c1Button2_Click");
            // Export is relative to the current directory, not the test folder, so these files are
            // deleted at the end.
            string[] ponto = File.ReadAllLines("Export/Ponto-1002.txt");
            // The expected line is "00006000000001002", the NSR padded to twelve digits, "3", the
            // record's characters 10 to 33, and 7001. That is the matrícula of the seeded employee
            // whose PIS the record carries.
            Assert.Equal(new[] { "00006000000001002" + rep[IP2].Registros[0].Substring(0, 9).PadLeft(12, '0') + "3" + rep[IP2].Registros[0].Substring(10, 24) + "7001" }, ponto);
            Assert.True(new FileInfo("Export/Ponto-1002.xls").Length > 0);
            Assert.StartsWith("%PDF", File.ReadAllText("Export/Ponto-1002.pdf"));
            foreach (string f in Directory.GetFiles("Export", "Ponto-1002.*"))
                File.Delete(f);
        }

        [Fact]
        public void VisualizarColetaExportaPdfEXlsSemAPastaExport()
        {
            string pasta = Environment.CurrentDirectory;
            // The test folder has no Export folder, so each export has to create it.
            Environment.CurrentDirectory = amb.Pasta;
            try
            {
                var tela = Abre<OpeVisualizaColeta>();
                Ambiente.Clica(tela, "c1Button2_Click");
                // With nothing chosen, the files are named after the first terminal, 1001.
                Assert.True(File.Exists(Arquivo("Export/Geral-1001.pdf")));
                // Removing Export between the two exports checks that the .xls export creates the
                // folder as well.
                Directory.Delete(Arquivo("Export"), true);
                Ambiente.Clica(tela, "c1Button1_Click");
                Assert.True(File.Exists(Arquivo("Export/Geral-1001.xls")));
            }
            finally
            {
                // The current directory is process-wide, so it is restored even if a check fails.
                Environment.CurrentDirectory = pasta;
            }
        }

        [Fact]
        public void ColetaMostraOTerminalOcupadoESegueComOsOutros()
        {
            Marcacoes();
            var tela = AbreColeta();
            // IP1 answers busy, yet IP2 must still be collected in the same run.
            rep[IP1].Recusa = "XREP OCUPADO";
            Marca(tela, "Grupos");
            Envia(tela, "radioButtonIncremental", "sThread");
            Assert.Contains("Terminal 127.0.0.31 Ocupado!", Texto(tela, "tBResposta"));
            Assert.Equal(rep[IP2].Registros, amb.Coluna("SELECT Linha FROM Coletado WHERE IDTerminal = 1002 ORDER BY NSR", "Linha"));

            // Set again before the run on IP1 alone; afterwards 1001 still has nothing in
            // Coletado.
            rep[IP1].Recusa = "XREP OCUPADO";
            Aba(tela, 1);
            Marca(tela, "terminal", 0);
            Envia(tela, "radioButtonIncremental", "sThread");
            Assert.Contains("Terminal 127.0.0.31 Ocupado!", Texto(tela, "tBResposta"));
            Assert.Empty(amb.Coluna("SELECT Linha FROM Coletado WHERE IDTerminal = 1001", "Linha"));
        }

        [Fact]
        public void ColetaTentaDeNovoOTerminalQueRespondeErro()
        {
            Marcacoes();
            var tela = AbreColeta();
            // IP1 answers with an error in both runs, yet at the end all three of its records must
            // be in Coletado and in its AFD.
            rep[IP1].Recusa = "ER";
            Marca(tela, "Grupos");
            Envia(tela, "radioButtonIncremental", "sThread");
            rep[IP1].Marca("012345678901");
            rep[IP1].Recusa = "ER";
            Aba(tela, 1);
            Marca(tela, "terminal", 0);
            Envia(tela, "radioButtonIncremental", "sThread");

            Assert.Equal(rep[IP1].Registros, amb.Coluna("SELECT Linha FROM Coletado WHERE IDTerminal = 1001 ORDER BY NSR", "Linha"));
            AFD(Arquivo("Parcial1001.txt"), rep[IP1].Registros, "000000000000000003000000000000000000");
        }

        [Fact]
        public void ColetaMostraOErroAoUsuarioComCPF()
        {
            Marcacoes();
            // TotalAFD now points into a folder that does not exist, so writing that file fails.
            amb.Executa("UPDATE terminal SET TotalAFD = '" + Arquivo("semPasta/Total1001.txt") + "' WHERE codigo = 1001");
            var tela = AbreColeta();
            Marca(tela, "Grupos");
            Envia(tela, "radioButtonTotal", "sThread");
            // Exactly one message is shown, and it names that path.
            Assert.Contains("semPasta", amb.Mensagens.Single());
        }

        [Fact]
        public void ColetaDevolveOBotaoQuandoOutraTelaFicouAtiva()
        {
            Marcacoes();
            var tela = AbreColeta();
            Marca(tela, "Grupos");
            Ambiente.Campo<RadioButton>(tela, "radioButtonTotal").Checked = true;
            // Only the click is made, with no wait, so the worker is still running when the screen
            // is deactivated.
            Ambiente.Clica(tela, "btEnviar_Click");
            // The user goes to another screen while the run goes on.
            Ambiente.Clica(tela, "OpeColeta_Deactivate");
            amb.Espera(() => !Ambiente.Campo<Thread>(tela, "sThread").IsAlive);
            // After the worker ends, DoEvents runs whatever was queued on the UI thread before the
            // checks.
            Application.DoEvents();
            // The button text and the options come back even though the screen stopped being
            // active.
            Assert.Equal("Coletar", Ambiente.Campo<Control>(tela, "btEnviar").Text);
            Assert.True(Ambiente.Campo<RadioButton>(tela, "radioButtonIncremental").Enabled);
        }

        [Fact]
        public void CargaEExclusaoDeColaboradoresNormal()
        {
            var colab = new cgColaborador();
            var sock = new SocketPG();
            byte[] r = new byte[20];

            // conectaCargaColaborador gives 0 when the connection to IP1 succeeds.
            Assert.Equal(0, colab.conectaCargaColaborador(sock, IP1));
            // Called with 49, each call adds one employee. The call gives 3, and the reply starts
            // 0x68, 0x31, 0.
            Assert.Equal(3, colab.setColaborador(sock, IP1, 49, "000000004521", "012345678901", "Jose Conceicao", r, 3000));
            Assert.Equal(new byte[] { 0x68, 0x31, 0 }, r.Take(3));
            colab.setColaborador(sock, IP1, 49, "000000004522", "010987654321", "Maria Souza", r, 3000);
            // fimListaColaborador ends the list and gives a positive value.
            Assert.True(colab.fimListaColaborador(sock, 49, 3000) > 0);
            Assert.Equal(new[] { "000000004521 012345678901 Jose Conceicao", "000000004522 010987654321 Maria Souza" }, Funcionarios(IP1));

            // Called with 50, the employee is removed and the reply is 0x6A, 0x31, 0. An unknown
            // matrícula gives 1 as the third byte.
            colab.setColaborador(sock, IP1, 50, "000000004521", "012345678901", "Jose Conceicao", r, 3000);
            Assert.Equal(new byte[] { 0x6A, 0x31, 0 }, r.Take(3));
            colab.setColaborador(sock, IP1, 50, "000000009999", "000000000000", "", r, 3000);
            Assert.Equal(new byte[] { 0x6A, 0x31, 1 }, r.Take(3));
            sock.Disconecta();
            Assert.Equal(new[] { "000000004522 010987654321 Maria Souza" }, Funcionarios(IP1));
            // Character 22 of the terminal's records shows two inclusions and one exclusion; the
            // failed removal adds no record.
            Assert.Equal(new[] { 'I', 'I', 'E' }, rep[IP1].Registros.Select(l => l[22]));
        }

        [Fact]
        public void CargaEExclusaoDeColaboradoresInmetro()
        {
            var colab = new cgColaborador();
            var sock = new SocketPG();
            byte[] r = new byte[20];
            // Empregado takes the PIS as a number, so 11122233344 is sent padded to twelve digits
            // as "011122233344".
            var lista = new List<Empregado> { new Empregado(11122233344, "Ana Lima", 7001), new Empregado(55566677788, "Pedro Alves", 7002) };

            colab.conectaCargaColaborador(sock, IP2);
            // The OpeCargaColab screen is passed in, and the list goes to the INMETRO terminal
            // along with the user's CPF.
            colab.carregarListEmpregado(Abre<OpeCargaColab>(), sock, IP2, lista, CPF, 3000);
            Assert.Equal(new[] { "000000007001 011122233344 Ana Lima", "000000007002 055566677788 Pedro Alves" }, Funcionarios(IP2));

            // Called with 50, only Ana Lima is removed.
            colab.setColaborador_inmetro(sock, IP2, 50, "000000007001", "011122233344", "Ana Lima", r, 3000, CPF);
            Assert.Equal(new byte[] { 0x6A, 0x31, 0 }, r.Take(3));
            Assert.Equal(new[] { "000000007002 055566677788 Pedro Alves" }, Funcionarios(IP2));
            // Called with 51 and a zero matrícula and PIS, the reply's second byte is 0x32 and
            // every remaining employee is removed.
            colab.setColaborador_inmetro(sock, IP2, 51, "000000000000", "000000000000", "", r, 3000, CPF);
            Assert.Equal(new byte[] { 0x6A, 0x32, 0 }, r.Take(3));
            sock.Disconecta();
            Assert.Empty(rep[IP2].Funcionarios);
        }

        [Fact]
        public void OperacaoDaCargaDeColaboradoresNaoMudaDuranteOEnvio()
        {
            var tela = Abre<OpeCargaColab>();
            Marca(tela, "Grupos");
            // The click starts the worker without waiting, so the option is read while the worker
            // is still running.
            Ambiente.Clica(tela, "btEnviar_Click");
            bool durante = Ambiente.Campo<RadioButton>(tela, "radioButtonDeletar").Enabled;
            amb.Espera(() => !Ambiente.Campo<Thread>(tela, "sThread").IsAlive);
            Application.DoEvents();
            // The option is disabled during the send and enabled again once the worker has ended.
            Assert.False(durante);
            Assert.True(Ambiente.Campo<RadioButton>(tela, "radioButtonDeletar").Enabled);
        }

        [Fact]
        public void ColaboradoresDeDoisTerminaisInmetroVaoCadaUmParaOSeu()
        {
            // Terminal 1001 is made INMETRO as well, so both terminals load through that path.
            amb.Executa("UPDATE terminal SET RepImetro = 1 WHERE codigo = 1001");
            var tela = Abre<OpeCargaColab>();
            Marca(tela, "Grupos");
            Envia(tela, "radioButtonCarregar", "sThread");
            // Each terminal holds only its own group's matrículas.
            Assert.Equal(new[] { "000000004521", "000000004522" }, rep[IP1].Funcionarios.Keys.OrderBy(m => m));
            Assert.Equal(new[] { "000000007001", "000000007002" }, rep[IP2].Funcionarios.Keys.OrderBy(m => m));
        }

        string Arquivo(string nome)
        {
            return Path.Combine(amb.Pasta, nome);
        }

        /// <summary>NSR 1 punched yesterday on 127.0.0.31, NSR 2 today there, NSR 1 today on 127.0.0.32.</summary>
        void Marcacoes()
        {
            // The clock is set a day back for the first mark only, so IP1 has one record from
            // yesterday.
            rep[IP1].Deslocamento = TimeSpan.FromDays(-1);
            rep[IP1].Marca("012345678901");
            rep[IP1].Deslocamento = TimeSpan.Zero;
            rep[IP1].Marca("010987654321");
            rep[IP2].Marca("011122233344");
        }

        /// <summary>Header (NSR 0, type 1), the records, then the trailer.</summary>
        static void AFD(string arquivo, List<string> registros, string contagens)
        {
            string[] linhas = File.ReadAllLines(arquivo);
            // The first line is the header, starting with NSR 0 and type 1.
            Assert.StartsWith("0000000001", linhas[0]);
            Assert.Equal(registros, linhas.Skip(1).Take(linhas.Length - 2));
            // contagens is four nine-digit counts, for types 2, 3, 4 and 5, between 999999999 and
            // the final 9.
            Assert.Equal("999999999" + contagens + "9", linhas.Last());
        }

        List<string> Funcionarios(string ip)
        {
            // Sorted by matrícula and written as "matrícula PIS nome" so the results can be
            // compared with plain strings.
            return rep[ip].Funcionarios.Values.OrderBy(f => f.Matricula).Select(f => f.Matricula + " " + f.Pis + " " + f.Nome).ToList();
        }

        T Abre<T>() where T : Form, new()
        {
            var tela = new T();
            // Show creates the screen's controls and runs its Load before the test touches its
            // fields.
            tela.Show();
            return tela;
        }

        /// <summary>OpeColeta, active, as the screen the user has just opened.</summary>
        OpeColeta AbreColeta()
        {
            var tela = Abre<OpeColeta>();
            // Runs OpeColeta_Activated through Ambiente.Clica, the same call the tests use for
            // btEnviar_Click.
            Ambiente.Clica(tela, "OpeColeta_Activated");
            return tela;
        }

        static Button Botao(Control c, string texto)
        {
            // The & of a mnemonic is removed before comparing. The search goes down through child
            // controls depth first and gives null when no button matches.
            return c.Controls.OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == texto) ??
                c.Controls.Cast<Control>().Select(k => Botao(k, texto)).FirstOrDefault(b => b != null);
        }

        static void Aba(Form tela, int indice)
        {
            ((TabControl)Ambiente.Campo<C1.Win.C1Command.C1DockingTab>(tela, "c1DockingTab1")).SelectedIndex = indice;
        }

        /// <summary>Ticks the given rows of the bound table (all when none is given) and unticks the rest.</summary>
        static void Marca(Form tela, string tabela, params int[] linhas)
        {
            // Indexes follow the table's row order, which is the seed order. selecionado is the
            // tick column.
            DataTable t = Ambiente.Campo<REPDataSet>(tela, "rEPDataSet").Tables[tabela];
            for (int i = 0; i < t.Rows.Count; i++)
                t.Rows[i]["selecionado"] = linhas.Length == 0 || linhas.Contains(i);
        }

        static void Datas(Form tela, string inicio, string fim)
        {
            // Dates are set as the text a user would type, in dd/MM/yyyy or dd/MM/yy.
            Ambiente.Campo<MaskedTextBox>(tela, "mTxInicio").Text = inicio;
            Ambiente.Campo<MaskedTextBox>(tela, "mTxFim").Text = fim;
        }

        /// <summary>Chooses the option and runs Enviar; with a worker, waits for it to end.</summary>
        void Envia(Form tela, string opcao, string trabalho = null)
        {
            // Checks the option and then runs btEnviar_Click; without a worker name, Envia does
            // not wait.
            Ambiente.Campo<RadioButton>(tela, opcao).Checked = true;
            Ambiente.Clica(tela, "btEnviar_Click");
            if (trabalho != null)
                amb.Espera(() => !Ambiente.Campo<Thread>(tela, trabalho).IsAlive);
            // DoEvents lets messages queued on the UI thread run before the caller reads the
            // boxes.
            Application.DoEvents();
        }

        static string Texto(Form tela, string caixa)
        {
            return Ambiente.Campo<TextBox>(tela, caixa).Text;
        }

        static List<string> Linhas(Form tela, string caixa)
        {
            // Empty entries are kept, so blank lines stay in the list.
            return Texto(tela, caixa).Split(new[] { "\r\n" }, StringSplitOptions.None).ToList();
        }

        /// <summary>"Data e Hora: hh:mm:ss dd/MM/yy" as OpeStatus shows it.</summary>
        static DateTime LeHora(string linha)
        {
            // Substring(13) drops "Data e Hora: ", and repeated spaces are collapsed, so "12:00:05
            // 27/03/26" becomes "12:00:05 27/03/26" before it is parsed with a 24-hour clock.
            return DateTime.ParseExact(string.Join(" ", linha.Substring(13).Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)), "HH:mm:ss dd/MM/yy", CultureInfo.InvariantCulture);
        }
    }
}
