/*
 * MainForm is the MDI container that hosts the ribbon, and each ribbon handler first calls
 * CloseAll and then opens one new child form, maximized inside it. The designer wires each ribbon
 * button's Click to one handler here, and starts a 1000 ms timer that keeps the status-bar clock
 * current. On Load the form reads the logged-in user's name from the Usuarios table through
 * RetornaVlrUsuario, so Recebe_usuario must set idUsuario before the form loads. When the form
 * closes, the "user" file is deleted while erroUser is still 0, and FormClosing ends the whole
 * application.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using System.IO;

namespace LorreRa
{
    public partial class MainForm : C1.Win.C1Ribbon.C1RibbonForm
    {
        /// <summary>
        /// FormClosed deletes the "user" file only while this is 0, which is the default value of
        /// an int field.
        /// </summary>
        private int erroUser; // verifica se houve erro mesmo com usuario logado
        /// <summary>
        /// Set by Recebe_usuario and parsed with Convert.ToInt32 in RetornaVlrUsuario, so it must
        /// hold integer text: null converts to 0, and non-numeric text throws FormatException.
        /// </summary>
        public string idUsuario;

        public MainForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fires every 1000 ms because the designer sets Interval and Enabled. The format gives two
        /// leading spaces, 24-hour time, a dash, then the day, the full month name in the current
        /// culture and a four-digit year.
        /// </summary>
        private void tmRelogio_Tick(object sender, EventArgs e)
        {
            this.lbRelogio.Text = DateTime.Now.ToString("  HH:mm:ss - dd MMMM yyyy");
        }


        // ------->>>   CARREGA DO FORMULÁRIO PRINCIPAL
        private void MainForm_Load(object sender, EventArgs e)
        {
            // The title shows the four-part assembly version after "LorreRa - ".
            this.Text = "LorreRa - " + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            // Set here as well so the label replaces its designer text "Label" at once, rather
            // than waiting up to a second for the first tick.
            this.lbRelogio.Text = DateTime.Now.ToString("  HH:mm:ss - dd MMMM yyyy");
            // Ordinal 1 is the second column of the user's row, so this runs a database query
            // during Load.
            this.lbUsuario.Text = "Usuário: " + RetornaVlrUsuario(1);

            //Código para Inserir uma Imagem de Fundo no mdiParaent

            foreach (Control ctrl in this.Controls)
                if (ctrl is MdiClient)
                {
                    ctrl.BackColor = Color.White;
                }

            this.BackgroundImageLayout = ImageLayout.Center;
            // "Logo.gif" is resolved against the working directory, and File.OpenRead throws if it
            // is missing. GDI+ needs the stream to stay open for as long as the Image made from it
            // is in use.
            FileStream streamLogo = File.OpenRead("Logo.gif");
            this.BackgroundImage = Image.FromStream(streamLogo);
        }

        /// <summary>
        /// Closes each MDI child, but keeps open any child whose focused control is one of the four
        /// listed types. A kept child then stays open beside the newly opened form.
        /// </summary>
        public void CloseAll()
        {
            /* percorrendo a lista de mdiChildren */
            foreach (Form f in this.MdiChildren)
            {
                // For example, a child whose ActiveControl is a C1TrueDBGrid fails this test and
                // is not closed.
                if (!(f.ActiveControl is RadioButton) &&
                    !(f.ActiveControl is C1.Win.C1Command.C1DockingTabPage) &&
                    !(f.ActiveControl is C1.Win.C1TrueDBGrid.C1TrueDBGrid) &&
                    !(f.ActiveControl is C1.Win.C1Input.C1Button))
                    f.Close();
            }
        }


        /// <summary>
        /// Every opener follows the same order: close children, build a fresh instance, set
        /// MdiParent before Show so the form opens inside this container, then maximize it.
        /// </summary>
        private void rbbCadEmpresa_Click(object sender, EventArgs e)
        {
            CloseAll();
            {
                Cadastros.CadEmpresas frm = new Cadastros.CadEmpresas();
                
                frm.MdiParent = this;
                frm.Visible = true;
                frm.Show();
                frm.WindowState = FormWindowState.Maximized;
            }
        }

        private void rbbCadTerminais_Click(object sender, EventArgs e)
        {
            CloseAll();
            {
                Cadastros.CadTerminais frm = new Cadastros.CadTerminais();

                frm.MdiParent = this;
                frm.Visible = true;
                frm.Show();
                frm.WindowState = FormWindowState.Maximized;
            }
        }

        private void rbbCadLocais_Click(object sender, EventArgs e)
        {
            CloseAll();
            {
                Cadastros.CadLocais frm = new Cadastros.CadLocais();

                frm.MdiParent = this;
                frm.Visible = true;
                frm.Show();
                frm.WindowState = FormWindowState.Maximized;
            }
        }

        private void rbbCadGrupos_Click(object sender, EventArgs e)
        {
            CloseAll();
            {
                Cadastros.CadGrupos frm = new Cadastros.CadGrupos();

                frm.MdiParent = this;
                frm.Visible = true;
                frm.Show();
                frm.WindowState = FormWindowState.Maximized;
            }

        }

        private void rbbCadColaborador_Click(object sender, EventArgs e)
        {
            CloseAll();
            {
                Cadastros.CadColaboradores frm = new Cadastros.CadColaboradores();

                frm.MdiParent = this;
                frm.Visible = true;
                frm.Show();
                frm.WindowState = FormWindowState.Maximized;
            }
        }

        private void rbbOpStatus_Click(object sender, EventArgs e)
        {
            CloseAll();
            {
                Operacoes.OpeStatus frm = new Operacoes.OpeStatus();

                frm.MdiParent = this;
                frm.Visible = true;
                frm.Show();
                frm.WindowState = FormWindowState.Maximized;
            }
        }

        private void rbbOpComandos_Click(object sender, EventArgs e)
        {
            CloseAll();
            {
                Operacoes.OpeComandos frm = new Operacoes.OpeComandos();

                frm.MdiParent = this;
                frm.Visible = true;
                frm.Show();
                frm.WindowState = FormWindowState.Maximized;
            }
        }

        private void rbbOpCarga_Click(object sender, EventArgs e)
        {
            CloseAll();
            {
                Operacoes.OpeCarga frm = new Operacoes.OpeCarga();

                frm.MdiParent = this;
                frm.Visible = true;
                frm.Show();
                frm.WindowState = FormWindowState.Maximized;
            }
        }

        private void rbbOpColeta_Click(object sender, EventArgs e)
        {
            CloseAll();
            {
                Operacoes.OpeColeta frm = new Operacoes.OpeColeta();

                frm.MdiParent = this;
                frm.Visible = true;
                frm.Show();
                frm.WindowState = FormWindowState.Maximized;
            }
        }

        /// <summary>
        /// The designer sets the tab holding this button to Visible = false. This handler opens the
        /// same Importar form as rbbConfSistema_Click.
        /// </summary>
        private void rbbFrImport_Click(object sender, EventArgs e)
        {
            CloseAll();
            {
                Configuracoes.Importar frm = new Configuracoes.Importar();
                frm.MdiParent = this;
                frm.Visible = true;
                frm.Show();
                frm.WindowState = FormWindowState.Maximized;
            }
        }
        
        /// <summary>
        /// Opens OpeVisualizaColeta, the same form that ribbonButton1_Click_2 opens from the
        /// "Visualizar Coleta" group.
        /// </summary>
        private void rbbFrExport_Click(object sender, EventArgs e)
        {
            CloseAll();
            {
                Operacoes.OpeVisualizaColeta frm = new Operacoes.OpeVisualizaColeta();
                frm.MdiParent = this;
                frm.Visible = true;
                frm.Show();
                frm.WindowState = FormWindowState.Maximized;            
            }
        }

        private void rbbConfUsuario_Click(object sender, EventArgs e)
        {
            CloseAll();
            {
                Configuracoes.ConfUsuarios frm = new Configuracoes.ConfUsuarios();
                frm.MdiParent = this;
                frm.Visible = true;
                frm.Show();
                frm.WindowState = FormWindowState.Maximized;
            }
        }

        private void rbbConfSistema_Click(object sender, EventArgs e)
        {
            CloseAll();
            {
                Configuracoes.Importar frm = new Configuracoes.Importar();
                frm.MdiParent = this;
                frm.Visible = true;
                frm.Show();
                frm.WindowState = FormWindowState.Maximized;
            }
        }

        /// <summary>
        /// The file name is relative to the working directory. With TableOfContents the param value
        /// has no effect.
        /// </summary>
        private void ribbonToggleButton1_Click(object sender, EventArgs e)
        {
            Object param = "";

            // "LORRERA.chm" is resolved against the working directory. param is ignored when the
            // navigator is TableOfContents.
            Help.ShowHelp(this, "LORRERA.chm",
                HelpNavigator.TableOfContents, param);
        }

        /// <summary>
        /// Wired to the "Colaborador" group on the operations tab; it opens OpeCargaColab.
        /// </summary>
        private void rbbOpColaborador_Click(object sender, EventArgs e)
        
        {
            CloseAll();
            {
                Operacoes.OpeCargaColab frm = new Operacoes.OpeCargaColab();

                frm.MdiParent = this;
                frm.Visible = true;
                frm.Show();
                frm.WindowState = FormWindowState.Maximized;
            }
        }

        /// <summary>
        /// Despite its name, this handler is wired to btCarregaBio ("Carregar Biometria"), not to
        /// ribbonButton1.
        /// </summary>
        private void ribbonButton1_Click(object sender, EventArgs e)
        {
            CloseAll();
            {
                Biometria.BioCargaOp frm = new Biometria.BioCargaOp();

                frm.MdiParent = this;
                frm.Visible = true;
                frm.Show();
                frm.WindowState = FormWindowState.Maximized;
            }
        }

        private void btColetaBio_Click(object sender, EventArgs e)
        {
            CloseAll();
            {
                Biometria.BioColetaOp frm = new Biometria.BioColetaOp();

                frm.MdiParent = this;
                frm.Visible = true;
                frm.Show();
                frm.WindowState = FormWindowState.Maximized;
            }
        }

        /// <summary>
        /// Wired to btOperacoesBio in the biometrics "Operações" group.
        /// </summary>
        private void ribbonButton1_Click_1(object sender, EventArgs e)
        {
            CloseAll();
            {
                Biometria.BioOperacoesOp frm = new Biometria.BioOperacoesOp();

                frm.MdiParent = this;
                frm.Visible = true;
                frm.Show();
                frm.WindowState = FormWindowState.Maximized;
            }
        }

        /// <summary>
        /// Wired to ribbonButton1 in the "Visualizar Coleta" group.
        /// </summary>
        private void ribbonButton1_Click_2(object sender, EventArgs e)
        {
            CloseAll();
            {
                Operacoes.OpeVisualizaColeta frm = new Operacoes.OpeVisualizaColeta();

                frm.MdiParent = this;
                frm.Visible = true;
                frm.Show();
                frm.WindowState = FormWindowState.Maximized;
            }

        }

        /// <summary>
        /// FileInfo.Delete raises no error when "user" is absent from the working directory.
        /// </summary>
        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            
            if (this.erroUser == 0)
            {
                FileInfo f = new FileInfo("user");
                f.Delete();
            }
        }

        /// <summary>
        /// ExitThread stops this thread's message loop and Application.Exit asks every open form to
        /// close, so closing the main window shuts the program down.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            Application.ExitThread();
            Application.Exit();
        }

        /// <summary>
        /// Must be called before the form loads, because MainForm_Load reads idUsuario through
        /// RetornaVlrUsuario.
        /// </summary>
        public void Recebe_usuario(string id)
        {
            this.idUsuario = id;
        }

        public string devolve_usuario()
        {
            return this.idUsuario;
        }

        /// <summary>
        /// Returns column ordinal campo of the Usuarios row whose ID_Usuario equals idUsuario,
        /// converted to text. With campo = 1 it reads the second column, which Load shows after
        /// "Usuário: ".
        /// </summary>
        public string RetornaVlrUsuario(int campo)
        {
            string strValor = "";

            OleDbConnection ConexaoMODELO = new OleDbConnection(Properties.Settings.Default.REPConnectionString);
            // The connection is opened before the try, so the finally only closes a connection
            // that opened successfully.
            ConexaoMODELO.Open();
            try
            {
                OleDbCommand cmd = new OleDbCommand("Select * from `Usuarios` WHERE " +
                            "ID_Usuario = " + Convert.ToInt32(this.idUsuario), ConexaoMODELO);


                OleDbDataReader dr = cmd.ExecuteReader();
                // If no row matches, Read returns false and the indexer below throws
                // InvalidOperationException; a DBNull value converts to an empty string.
                dr.Read();
                strValor = Convert.ToString(dr[campo]);
            }
            finally
            {
                // Runs on success and on any exception from the query, so the connection is not
                // left open.
                ConexaoMODELO.Close();
            }
            return strValor;
        }

        /// <summary>
        /// Wired to the button in the "Configuração do Sistema" group; it opens ConfSistemas.
        /// </summary>
        private void ribbonButton2_Click(object sender, EventArgs e)
        {
            CloseAll();
            {
                Configuracoes.ConfSistemas frm = new Configuracoes.ConfSistemas();

                frm.MdiParent = this;
                frm.Visible = true;
                frm.Show();
                frm.WindowState = FormWindowState.Maximized;
            }
        }

        /// <summary>
        /// Wired to btOperacoesBio1 in the "Exclusão de Cadastro" group; it opens BioExluiOp.
        /// </summary>
        private void btOperacoesBio1_Click(object sender, EventArgs e)
        {
            CloseAll();
            {
                Biometria.BioExluiOp frm = new Biometria.BioExluiOp();

                frm.MdiParent = this;
                frm.Visible = true;
                frm.Show();
                frm.WindowState = FormWindowState.Maximized;
            }
        }

        private void ribbonGroup19_DialogLauncherClick(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Wired to the button in the "BackUp do Banco" group; it opens BackUpDB.
        /// </summary>
        private void rbbConfSistema1_Click(object sender, EventArgs e)
        {
            CloseAll();
            {
                Configuracoes.BackUpDB frm = new Configuracoes.BackUpDB();
                frm.MdiParent = this;
                frm.Visible = true;
                frm.Show();
                frm.WindowState = FormWindowState.Maximized;
            }
        }
    }
}
