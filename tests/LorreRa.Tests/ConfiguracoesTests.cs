// Configurações: each job of the tab through its own screen (Usuários, Configuração do Sistema,
// BackUp do Banco, Importar), then the rules the Usuários screen rests on.
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using LorreRa.Configuracoes;
using LorreRa.Properties;
using Xunit;

namespace LorreRa.Tests
{
    public class ConfiguracoesTests : IDisposable
    {
        private readonly Ambiente ambiente = new Ambiente();

        public void Dispose()
        {
            ambiente.Dispose();
        }

        private static T Campo<T>(object tela, string nome)
        {
            return Ambiente.Campo<T>(tela, nome);
        }

        /// <summary>Adicionar, the four fields filled and left (as Tab does), Salvar.</summary>
        private static void NovoUsuario(string nome, string cpf, string usuario, string senha)
        {
            // Each call opens a new screen and leaves it open. Ambiente disposes it at the end of
            // the test.
            var tela = new ConfUsuarios();
            tela.Show();
            Ambiente.Clica(tela, "bindingNavigatorAddNewItem_Click");
            Campo<TextBox>(tela, "nomeTextBox").Text = nome;
            Campo<TextBox>(tela, "CPFTextBox").Text = cpf;
            Campo<TextBox>(tela, "loginTextBox").Text = usuario;
            Campo<TextBox>(tela, "senhaTextBox").Text = senha;
            // ValidateChildren runs each control's validation as leaving it by Tab would, so the
            // field handlers run before the save.
            tela.ValidateChildren();
            // PerformClick goes through the button's Click event, so the save runs with whatever
            // checks are attached to the button.
            Campo<ToolStripButton>(tela, "usuariosBindingNavigatorSaveItem").PerformClick();
        }

        [Fact]
        public void Usuarios_novo_usuario_com_CPF_valido_e_gravado_e_entra_no_programa()
        {
            NovoUsuario("Maria Souza", "52998224725", "maria", "segredo");

            // The admin comes with the new database, so a saved user is the second row by ID.
            Assert.Equal(new[] { "admin", "maria" }, ambiente.Coluna("SELECT Login FROM Usuarios ORDER BY ID_Usuario", "Login"));
            var entrada = new login();
            Campo<TextBox>(entrada, "tx_login").Text = "maria";
            Campo<TextBox>(entrada, "tx_senha").Text = "segredo";
            // The timer closes any MainForm the login opens, so the login handler can return even
            // if it shows that form and waits on it.
            var fecha = new Timer { Interval = 200 };
            fecha.Tick += delegate { foreach (Form f in Application.OpenForms.OfType<MainForm>().ToList()) f.Close(); };
            fecha.Start();
            Ambiente.Clica(entrada, "BT_login_Click");
            fecha.Dispose();
            // UsuarioLogado is static. The next test's Ambiente sets it to the admin again.
            Assert.Equal("maria", login.UsuarioLogado.Login);
            Assert.Equal("52998224725", login.UsuarioLogado.CPF);
        }

        /// <summary>The login check compared the login found with itself, and the CPF check reset it.</summary>
        [Fact]
        public void Usuarios_recusa_CPF_invalido_e_CPF_ou_login_de_outro_usuario()
        {
            ambiente.Executa("INSERT INTO Usuarios (Nome, Login, Senha, CPF) VALUES ('Maria Souza', 'maria', 'segredo', '52998224725')");

            // The first attempt has a CPF with wrong check digits. The second reuses the CPF of
            // the inserted user, and the third reuses that user's login.
            NovoUsuario("Jose Silva", "52998224700", "jose", "x");
            NovoUsuario("Jose Silva", "52998224725", "jose", "x");
            NovoUsuario("Maria Lima", "11144477735", "maria", "x");

            Assert.Equal(new[] { "admin", "maria" }, ambiente.Coluna("SELECT Login FROM Usuarios ORDER BY ID_Usuario", "Login"));
            // The two duplicates get this message. The invalid CPF is refused with another one, so
            // exactly 2 are counted.
            Assert.Equal(2, ambiente.Mensagens.Count(m => m == "Já existe um usuário cadastrado com o Login ou CPF informados"));
        }

        [Fact]
        public void Usuarios_nao_exclui_o_admin_nem_o_usuario_logado()
        {
            ambiente.Executa("INSERT INTO Usuarios (Nome, Login, Senha, CPF) VALUES ('Maria Souza', 'maria', 'segredo', '52998224725')");
            ambiente.Executa("INSERT INTO Usuarios (Nome, Login, Senha, CPF) VALUES ('Jose Silva', 'jose', 'x', '11144477735')");
            // The logged-in user becomes the inserted user, so rows 0, 1 and 2 are the admin, the
            // logged-in user and a third user.
            login.UsuarioLogado.Login = "maria";
            var tela = new ConfUsuarios();
            tela.Show();
            var usuarios = Campo<BindingSource>(tela, "usuariosBindingSource");

            for (int i = 0; i < 3; i++)
            {
                usuarios.Position = i;
                Ambiente.Clica(tela, "bindingNavigatorDeleteItem_Click");
            }

            Assert.Equal(new[] { "admin", "maria" }, ambiente.Coluna("SELECT Login FROM Usuarios ORDER BY ID_Usuario", "Login"));
            // The messages come in order, and only the third asks for confirmation. Resposta
            // answers Yes, so only the third user is deleted.
            Assert.Equal(new[] { "Não é permitido a exclusão do usuário administrador.", "Não é permitido a exclusão do usuário que está logado!",
                "Deseja realmente excluir este registro?" }, ambiente.Mensagens);
        }

        [Fact]
        public void ConfSistemas_grava_o_TimeOut_e_as_tentativas_que_as_telas_leem()
        {
            // Settings are saved outside the test folder and would outlast the test, so the
            // finally block puts back the values read here.
            int timeOut = Settings.Default.TimeOut, tentativas = Settings.Default.nTentativasColeta;
            try
            {
                var tela = new ConfSistemas();
                tela.Show();
                Campo<NumericUpDown>(tela, "timeOutNumericUpDown").Value = timeOut + 1;
                Campo<NumericUpDown>(tela, "nTentativasColetaNumericUpDown").Value = tentativas + 1;
                Ambiente.Clica(tela, "btSalvar_Click");

                // Reload reads the saved values again, so the assertions show they were written
                // and not only set in memory.
                Settings.Default.Reload();
                Assert.Equal(timeOut + 1, Settings.Default.TimeOut);
                Assert.Equal(tentativas + 1, Settings.Default.nTentativasColeta);
                var outra = new ConfSistemas();
                outra.Show();
                Assert.Equal(timeOut + 1, Campo<NumericUpDown>(outra, "timeOutNumericUpDown").Value);
            }
            finally
            {
                Settings.Default.TimeOut = timeOut;
                Settings.Default.nTentativasColeta = tentativas;
                Settings.Default.Save();
            }
        }

        [Fact]
        public void BackUpDB_copia_o_banco_e_VisualizaBkUp_mostra_e_exporta_os_registros_de_cada_terminal()
        {
            ambiente.Executa("INSERT INTO terminal (codigo, ParcialAFD) VALUES (101, 'AFD101.txt'), (202, 'AFD202.txt')");
            // printf pads the two names to 150 and 100 characters, giving the long line. Terminal
            // 101 gets three lines and terminal 202 one.
            ambiente.Executa("INSERT INTO Coletado (Linha, NSR, IDTerminal) VALUES " +
                "('0000000012130120250800112345678000195123456789012' || printf('%-150s%-100s', 'LORRE LTDA', 'PORTARIA'), 1, 101), " +
                "('0000000023130120250801012345678901', 2, 101), ('0000000033130120251200012345678901', 3, 101), " +
                "('0000000013130120250700098765432109', 1, 202)");
            string pasta = Environment.CurrentDirectory;
            // The backup file and the Export folder are relative to the working directory, so it
            // points at the temporary folder until the finally block restores it.
            Environment.CurrentDirectory = ambiente.Pasta;
            try
            {
                var tela = new BackUpDB();
                tela.Show();
                Ambiente.Clica(tela, "btBackUp_Click");

                Assert.True(File.Exists(Path.Combine(ambiente.Pasta, "REPBkUp.mdb")));
                // The backup opens the viewer by itself, which is found among the open forms.
                var bkup = Application.OpenForms.OfType<VisualizaBkUp>().Single();
                var terminais = Campo<BindingSource>(bkup, "terminalBindingSource");
                Assert.Equal(2, terminais.Count);
                // Position 0 is terminal 101: its three lines all go to the AFD grid, and one of
                // them goes to the employer grid.
                Assert.Equal(3, Campo<C1.Win.C1TrueDBGrid.C1TrueDBGrid>(bkup, "DBGridAFD").RowCount);
                Assert.Equal(1, Campo<C1.Win.C1TrueDBGrid.C1TrueDBGrid>(bkup, "DBGridEmpregador").RowCount);
                ((TabControl)Campo<C1.Win.C1Command.C1DockingTab>(bkup, "c1DockingTab1")).SelectedIndex = 2;
                // XLS and PDF first: the Export folder does not exist yet.
                Ambiente.Clica(bkup, "c1Button1_Click");
                Ambiente.Clica(bkup, "c1Button2_Click");
                Ambiente.Clica(bkup, "btEnviar_Click");
                // Terminal 202's single line appears in the Ponto grid once the position moves.
                terminais.Position = 1;
                Assert.Equal(1, Campo<C1.Win.C1TrueDBGrid.C1TrueDBGrid>(bkup, "DBGridPonto").RowCount);
                Ambiente.Clica(bkup, "c1Button1_Click");
                Ambiente.Clica(bkup, "c1Button2_Click");

                // The text file holds only terminal 101's two lines shown under Ponto, each with a
                // prefix added by the export.
                Assert.Equal(new[] { "000060000000001010000000000023130120250801012345678901", "000060000000001010000000000033130120251200012345678901" },
                    File.ReadAllLines(Path.Combine("Export", "Ponto-101.txt")));
                Assert.True(new FileInfo(Path.Combine("Export", "Ponto-202.xls")).Length > 0);
                Assert.True(new FileInfo(Path.Combine("Export", "Ponto-202.pdf")).Length > 0);
                Assert.True(File.Exists(Path.Combine("Export", "Ponto-101.xls")) && File.Exists(Path.Combine("Export", "Ponto-101.pdf")));
            }
            finally
            {
                Environment.CurrentDirectory = pasta;
            }
        }

        /// <summary>The chosen group was read only after the worker had started.</summary>
        [Fact]
        public void Importar_grava_os_colaboradores_novos_no_grupo_escolhido_e_pula_o_PIS_ja_gravado()
        {
            ambiente.Executa("INSERT INTO Grupos (ID, Grupo) VALUES (1, 'Portaria'), (2, 'Fabrica')");
            // This PIS equals the one on the first line of the file, so that line must be skipped.
            ambiente.Executa("INSERT INTO Colaboradores (Matricula, PIS, Nome, IDGRUPO) VALUES ('000000000007', '012345678901', 'MARIA SOUZA', 1)");
            string arquivo = Path.Combine(ambiente.Pasta, "colaboradores.txt");
            // Each line is a 12-digit matricula, a 12-digit PIS, then the name.
            File.WriteAllLines(arquivo, new[] { "000000001001012345678901MARIA SOUZA", "000000001002098765432109JOSE SILVA", "000000001003011122233344ANA LIMA" });
            var tela = new Importar();
            tela.Show();
            // The group is chosen before the click, and every imported collaborator must carry
            // group 2.
            Campo<ComboBox>(tela, "comboBox1").SelectedValue = 2;
            Campo<TextBox>(tela, "totalAFDTextBox").Text = arquivo;
            var carregar = Campo<C1.Win.C1Input.C1Button>(tela, "c1Button1");

            Ambiente.Clica(tela, "c1Button1_Click");
            // The button's text returning to "Carregar..." marks the end of the worker.
            ambiente.Espera(() => carregar.Text == "Carregar...");

            Assert.Equal(new[] { "000000000007 1", "000000001002 2", "000000001003 2" },
                ambiente.Coluna("SELECT Matricula || ' ' || IDGRUPO AS M FROM Colaboradores ORDER BY Matricula", "M"));

            // A file that is not there: a message, and the screen is ready again.
            File.Delete(arquivo);
            // The file was deleted, so this run must fail and still return the button to
            // "Carregar...".
            Ambiente.Clica(tela, "c1Button1_Click");
            ambiente.Espera(() => carregar.Text == "Carregar...");
            Assert.Contains(ambiente.Mensagens, m => m.StartsWith("Erro ao importar o arquivo!"));
        }
    }
}
