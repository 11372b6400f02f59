/*
 * Sends biometric templates to terminals from a form where the user picks terminals, by group on
 * the first tab or one by one on the second, and collaborators in a grid. The Enviar button starts
 * a worker thread that turns the choice into a list of IPs, reads each terminal's row, opens one
 * SocketPG for it and calls processaMatricula for each selected collaborator. The current
 * terminal, its flags, the socket and the matrícula sit in fields that templates() and subclass
 * overrides read, so they must be set before each call. Log lines reach tBResposta through
 * BeginInvoke.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Threading;
using System.Windows.Forms;
using LorreRa.ClassesPublicas;

namespace LorreRa.Biometria
{
    /// <summary>
    /// Carrega nos terminais escolhidos (por grupo ou por terminal) os templates guardados em
    /// contdig_tsi1 dos colaboradores escolhidos. BioExluiOp, a mesma tela, os exclui.
    /// </summary>
    public partial class BioCargaOp : C1.Win.C1Ribbon.C1RibbonForm
    {
        /// <summary>
        /// One connection per terminal, created in the loop and shared by every matrícula sent to
        /// that terminal; templates() and subclasses use it.
        /// </summary>
        protected SocketPG sock;
        private delegate void AsyncWrite(string Text);
        private delegate void SetControlValueCallback(Control oControl, string propName, object propValue);
        Operacoes.Pesquisa pesquisa = new Operacoes.Pesquisa();
        internal InsertBio stBio = new InsertBio();
        ios io = new ios();
        internal clOperacoesBioOP1 opBio = new clOperacoesBioOP1();
        /// <summary>
        /// The worker thread; null until the first click on Enviar.
        /// </summary>
        Thread sThread;
        // O terminal e a matrícula em curso, lidos por templates() e processaMatricula().
        protected string IPAtual, matriculaAtual, biometriaAtual;
        /// <summary>
        /// Chooses the INMETRO command variant, which also needs the logged user's CPF.
        /// </summary>
        protected bool inmetroAtual;
        /// <summary>
        /// Used in the log text and overridden by subclasses, e.g. "Exclusão" in BioExluiOp.
        /// </summary>
        protected string operacao = "Carga";

        public BioCargaOp()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the three tables behind the group, terminal and collaborator grids.
        /// </summary>
        private void BioCargaOp_Load(object sender, EventArgs e)
        {
            terminalTableAdapter.Fill(rEPDataSet.terminal);
            gruposTableAdapter.Fill(rEPDataSet.Grupos);
            colaboradoresTableAdapter.Fill(rEPDataSet.Colaboradores);
        }

        private void c1Button1_Click(object sender, EventArgs e)
        {
            // The button caption doubles as the run state: "Enviar" starts a run and becomes
            // "Parar", which stops the thread.
            if (c1Button1.Text == "Enviar")
            {
                tBResposta.Clear();
                sThread = new Thread(new ThreadStart(ThreadbtEnviar_Click));
                sThread.Start();
                c1Button1.Text = "Parar";
            }
            else
            {
                c1Button1.Text = "Enviar";
                if (sThread.IsAlive)
                {
                    sThread.Abort();
                }
            }
        }

        private void BioCargaOp_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (sThread != null && sThread.IsAlive)
            {
                sThread.Abort();
            }
        }

        private void ThreadbtEnviar_Click()
        {
            try
            {
                List<string> IPs = new List<string>();
                if (c1DockingTab1.SelectedIndex == 0)
                {// por grupo de maquinas
                    // Starts at "0" so the list is never empty and each selected ID can be
                    // appended after a comma; IDs 3 and 7 give "0,3,7".
                    string grupos = "0";
                    for (int i = 0; i < DBGridGrupos.RowCount; i++)
                    {
                        if (Convert.ToString(DBGridGrupos.Columns["Selecionado"].CellValue(i)) == "True")
                            grupos += "," + Convert.ToString(DBGridGrupos.Columns["ID"].CellValue(i));
                    }
                    OleDbDataReader rdrGrupo = pesquisa.busca(pesquisa.buscaGrupo(grupos));
                    while (rdrGrupo.Read())
                        IPs.Add(Convert.ToString(rdrGrupo["IP"]));
                    rdrGrupo.Close();
                }
                else
                {// por terminal
                    for (int i = 0; i < DBGridTerminais.RowCount; i++)
                    {
                        if (Convert.ToString(DBGridTerminais.Columns["selecionado"].CellValue(i)) == "True")
                            IPs.Add(Convert.ToString(DBGridTerminais.Columns["IP"].CellValue(i)));
                    }
                }
                // Only logs; with no IPs the loop below does nothing and finally still writes the
                // end message and resets the button.
                if (IPs.Count == 0)
                {
                    AsyncWriteLine("Sem dados para carregar/coletar, verifique o grupo do colaborador com o grupo selecionado, o grupo terminal com o terminal selecionado ou o template para essa matrícula" + "\r\n" + "\r\n");
                }

                foreach (string IP in IPs)
                {
                    OleDbDataReader rdrTerm = pesquisa.busca(pesquisa.buscaTerminal(IP));
                    // An IP with no terminal row is skipped without a message.
                    if (!rdrTerm.Read())
                    {
                        rdrTerm.Close();
                        continue;
                    }
                    IPAtual = IP;
                    inmetroAtual = Convert.ToBoolean(rdrTerm["RepImetro"]);
                    biometriaAtual = Convert.ToString(rdrTerm["Biometria"]);
                    rdrTerm.Close();
                    // An INMETRO terminal needs the user's CPF, so without one the whole terminal
                    // is skipped.
                    if (inmetroAtual && login.UsuarioLogado.CPF == "")
                    {
                        AsyncWriteLine("Para comunicação com ReP Inmetro, favor informar o CPF no cadastro de usuários: " + login.UsuarioLogado.Nome + "\r\n");
                        continue;
                    }

                    AsyncWriteLine("Iniciando " + operacao.ToLower() + " dos templates no terminal: " + IP + "\r\n");
                    sock = new SocketPG();
                    for (int i = 0; i < DBGridColab.RowCount; i++)
                    {
                        if (Convert.ToString(DBGridColab.Columns["selecionado"].CellValue(i)) == "True")
                        {
                            // Pads the matrícula to 12 digits, e.g. 4521 becomes "000000004521",
                            // matching the 6-byte buffer filled in templates().
                            matriculaAtual = String.Format("{0:000000000000}", Convert.ToInt64(DBGridColab.Columns["Matricula"].CellValue(i)));
                            processaMatricula();
                        }
                    }
                    // Closes the socket before the next terminal gets its own.
                    sock.Disconecta();
                }
            }
            catch (Exception ex)
            {
                AsyncWriteLine("Falha! " + "\r\n" + " - " + ex.Message);
            }
            finally
            {
                AsyncWriteLine("Fim da " + operacao + "!" + "\r\n");
                // Runs after an exception too, so a socket left open mid-loop is closed and the
                // caption returns to "Enviar" from the worker thread.
                if (sock != null)
                {
                    sock.Disconecta();
                }
                SetControlPropertyValue(c1Button1, "Text", "Enviar");
            }
        }

        /// <summary>Carrega a matrícula em curso: buscaTemplate chama templates(), que envia os dois templates.</summary>
        protected virtual void processaMatricula()
        {
            // A result of 0 is treated as no template found for this matrícula.
            if (stBio.buscaTemplate(matriculaAtual, this) == 0)
            {
                AsyncWriteLine("Matrícula " + matriculaAtual + " sem template cadastrado para carregar." + "\r\n");
            }
        }

        /// <summary>
        /// Chamado por InsertBio.buscaTemplate com os templates (hex) da matrícula em curso: envia-os ao
        /// terminal em curso, no comando INMETRO (CPF do usuário, tipo de biometria) ou no normal.
        /// </summary>
        public void templates(string titular, string alternativo)
        {
            byte[] matriculaBCD = new byte[6], temp1BCD = new byte[424], temp2BCD = new byte[424], resposta = new byte[20];
            io.convert2bcd(matriculaBCD, matriculaAtual, 0, 0, 6);
            // The templates are hex, two characters per byte, so half the string length gives the
            // byte count written into the 424-byte buffers.
            io.convert2bcd(temp1BCD, titular, 0, 0, titular.Length / 2);
            io.convert2bcd(temp2BCD, alternativo, 0, 0, alternativo.Length / 2);
            int resultado;
            // The timeout setting is scaled by 1000, so a setting of 5 passes 5000.
            if (inmetroAtual)
                resultado = opBio.cmdCargaTemplate_inmetro(sock, IPAtual, matriculaBCD, temp1BCD, temp2BCD, resposta, Properties.Settings.Default.TimeOut * 1000, login.UsuarioLogado.CPF, biometriaAtual);
            else
                resultado = opBio.cmdCargaTemplate(sock, IPAtual, matriculaBCD, temp1BCD, temp2BCD, resposta, Properties.Settings.Default.TimeOut * 1000);

            // Success needs both a positive result and a zero in byte 1 of the response; anything
            // else logs an error for this matrícula and terminal.
            if (resultado > 0 && resposta[1] == 0)
                AsyncWriteLine("Matrícula: " + matriculaAtual + " template carregado." + "\r\n");
            else
                AsyncWriteLine("ERRO na carga do template da matrícula " + matriculaAtual + " no terminal: " + IPAtual + "\r\n");
        }

        private void SetControlPropertyValue(Control oControl, string propName, object propValue)
        {
            // Called from the worker thread; Invoke runs this same method again on the UI thread
            // and waits for it.
            if (oControl.InvokeRequired)
            {
                SetControlValueCallback d = new SetControlValueCallback(SetControlPropertyValue);
                oControl.Invoke(d, new object[] { oControl, propName, propValue });
            }
            else
            {
                foreach (System.Reflection.PropertyInfo Info1 in oControl.GetType().GetProperties())
                {
                    // Matches property names ignoring case, so "text" would also set Text.
                    if (Info1.Name.ToUpper() == propName.ToUpper())
                    {
                        Info1.SetValue(oControl, propValue, null);
                    }
                }
            }
        }

        public void AsyncWriteLine(string Text)
        {
            // BeginInvoke queues the append on the UI thread without making the worker wait.
            tBResposta.BeginInvoke(new AsyncWrite(tBResposta.AppendText), new object[] { Text });
        }
    }
}
