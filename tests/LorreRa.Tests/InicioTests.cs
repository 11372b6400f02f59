// The program's start path (Program.Main -> login -> MainForm) and every visible ribbon button.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using C1.Win.C1Input;
using Xunit;

namespace LorreRa.Tests
{
    /// <summary>
    /// Runs the program's real start on its own thread and drives its windows from the test thread
    /// through Invoke and BeginInvoke.
    /// </summary>
    public class InicioTests : IDisposable
    {
        private readonly Ambiente ambiente = new Ambiente();
        /// <summary>
        /// programa runs Program.Main. entrada is the login window it shows, kept so that Dispose
        /// can close the window's Mutex.
        /// </summary>
        private Thread programa;
        private login entrada;

        public void Dispose()
        {
            // Waits for Program.Main to return before the Mutex is closed and the folder released.
            if (programa != null)
                ambiente.Espera(() => !programa.IsAlive);
            // The login screen holds the single-instance Mutex for as long as the program runs; the next test starts another.
            if (entrada != null)
                Ambiente.Campo<Mutex>(entrada, "mutex").Close();
            ambiente.Dispose();
        }

        /// <summary>Runs Program.Main on its own UI thread and returns its login window.</summary>
        private login Inicia()
        {
            // Program and Main are not public, so Main is reached through reflection.
            MethodInfo main = typeof(login).Assembly.GetType("LorreRa.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
            programa = new Thread(() => main.Invoke(null, null));
            // The Windows Forms UI thread needs a single-threaded apartment.
            programa.SetApartmentState(ApartmentState.STA);
            programa.Start();
            login tela = null;
            // Waits until the login form exists and has a window handle, because BeginInvoke on it
            // needs one.
            ambiente.Espera(() => (tela = Application.OpenForms.OfType<login>().FirstOrDefault()) != null && tela.IsHandleCreated);
            return entrada = tela;
        }

        private static void Loga(login tela, string senha)
        {
            // The fields are filled and the button clicked on the login thread. BeginInvoke
            // returns at once, so callers wait for the outcome themselves.
            tela.BeginInvoke((MethodInvoker)delegate
            {
                Ambiente.Campo<TextBox>(tela, "tx_login").Text = "admin";
                Ambiente.Campo<TextBox>(tela, "tx_senha").Text = senha;
                Ambiente.Campo<C1Button>(tela, "BT_login").PerformClick();
            });
        }

        [Fact]
        public void AdminEntraECadaBotaoDaFitaAbreSuaTela()
        {
            Loga(Inicia(), "admin");
            MainForm principal = null;
            // An admin login opens MainForm; the test waits until it is visible.
            ambiente.Espera(() => (principal = Application.OpenForms.OfType<MainForm>().FirstOrDefault()) != null && principal.Visible);

            var fita = principal.Controls.OfType<C1.Win.C1Ribbon.C1Ribbon>().Single();
            // The ribbon's last ToolStrip holds the tab buttons, and its first holds the buttons
            // of the selected tab.
            ToolStrip abas = fita.Controls.OfType<ToolStrip>().Last(), grupos = fita.Controls.OfType<ToolStrip>().First();
            var abertas = new List<string>();
            // Only left-aligned buttons are taken as tabs. ToList takes a copy before the clicks
            // change the strip.
            foreach (var aba in abas.Items.OfType<ToolStripButton>().Where(b => b.Alignment == ToolStripItemAlignment.Left).ToList())
            {
                principal.Invoke((MethodInvoker)aba.PerformClick);
                // The strip is read again after each tab click, because it then shows that tab's
                // buttons.
                foreach (var botao in grupos.Items.OfType<ToolStripButton>().ToList())
                {
                    principal.Invoke((MethodInvoker)botao.PerformClick);
                    // Each button must leave a visible MDI child active. Its type name is recorded
                    // with the tab and button text.
                    ambiente.Espera(() => principal.ActiveMdiChild != null && principal.ActiveMdiChild.Visible);
                    abertas.Add(aba.Text + "/" + botao.Text.Trim() + ": " + principal.ActiveMdiChild.GetType().Name);
                }
            }

            Assert.Equal(new[]
            {
                "Cadastros/Empresas: CadEmpresas", "Cadastros/Locais: CadLocais", "Cadastros/Grupos: CadGrupos",
                "Cadastros/Colaboradores: CadColaboradores", "Cadastros/Terminais: CadTerminais",
                "Operações/Status: OpeStatus", "Operações/Comandos: OpeComandos", "Operações/Carga: OpeCarga",
                "Operações/Coleta: OpeColeta", "Operações/Colaborador: OpeCargaColab", "Operações/Visualizar Coleta: OpeVisualizaColeta",
                "Biometria OP/OP1/OP4/Carregar Biometria: BioCargaOp", "Biometria OP/OP1/OP4/Coletar Biometria: BioColetaOp",
                "Biometria OP/OP1/OP4/Exclusão de Cadastro: BioExluiOp", "Biometria OP/OP1/OP4/Operações: BioOperacoesOp",
                "Configurações/Usuários: ConfUsuarios", "Configurações/Importar: Importar",
                "Configurações/BackUp do Banco: BackUpDB", "Configurações/Configuração do Sistema: ConfSistemas",
            }, abertas);
            // Closing MainForm lets Program.Main end, and Dispose waits for that.
            principal.BeginInvoke((MethodInvoker)principal.Close);
        }

        [Fact]
        public void SenhaErradaMostraOErroENaoAbreNada()
        {
            login tela = Inicia();
            Loga(tela, "errada");
            Label erro = Ambiente.Campo<Label>(tela, "Lb_Error");
            ambiente.Espera(() => erro.Visible);

            Assert.Equal("Erro no Login ou senha!", erro.Text);
            // With a wrong password, no MainForm may be open.
            Assert.Empty(Application.OpenForms.OfType<MainForm>());
            // ExitThread ends the login thread's message loop so that Program.Main returns.
            tela.BeginInvoke((MethodInvoker)delegate { Application.ExitThread(); });
        }
    }
}
