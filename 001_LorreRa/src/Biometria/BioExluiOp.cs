using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Threading;
using System.Windows.Forms;
using LorreRa.ClassesPublicas;

namespace LorreRa.Biometria
{
    /// <summary>
    /// Exclui dos terminais escolhidos (por grupo ou por terminal) os templates dos colaboradores
    /// escolhidos que têm template guardado em contdig_tsi1.
    /// </summary>
    public partial class BioExluiOp : C1.Win.C1Ribbon.C1RibbonForm
    {
        SocketPG sock;
        private delegate void AsyncWrite(string Text);
        private delegate void SetControlValueCallback(Control oControl, string propName, object propValue);
        Operacoes.Pesquisa pesquisa = new Operacoes.Pesquisa();
        InsertBio stBio = new InsertBio();
        clOperacoesBioOP1 opBio = new clOperacoesBioOP1();
        Thread sThread;

        public BioExluiOp()
        {
            InitializeComponent();
        }

        private void BioExluiOp_Load(object sender, EventArgs e)
        {
            terminalTableAdapter.Fill(rEPDataSet.terminal);
            gruposTableAdapter.Fill(rEPDataSet.Grupos);
            colaboradoresTableAdapter.Fill(rEPDataSet.Colaboradores);
        }

        private void c1Button1_Click(object sender, EventArgs e)
        {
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

        private void BioExluiOp_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (sThread != null && sThread.IsAlive)
            {
                sThread.Abort();
            }
        }

        private void ThreadbtEnviar_Click()
        {
            byte[] resposta = new byte[20];
            try
            {
                List<string> IPs = new List<string>();
                if (c1DockingTab1.SelectedIndex == 0)
                {// Exclusão por grupo de maquinas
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
                {// Exclusão por terminal
                    for (int i = 0; i < DBGridTerminais.RowCount; i++)
                    {
                        if (Convert.ToString(DBGridTerminais.Columns["selecionado"].CellValue(i)) == "True")
                            IPs.Add(Convert.ToString(DBGridTerminais.Columns["IP"].CellValue(i)));
                    }
                }
                if (IPs.Count == 0)
                {
                    AsyncWriteLine("Sem dados para carregar/coletar, verifique o grupo do colaborador com o grupo selecionado, o grupo terminal com o terminal selecionado ou o template para essa matrícula" + "\r\n" + "\r\n");
                }

                foreach (string IP in IPs)
                {
                    OleDbDataReader rdrTerm = pesquisa.busca(pesquisa.buscaTerminal(IP));
                    if (!rdrTerm.Read())
                    {
                        rdrTerm.Close();
                        continue;
                    }
                    bool inmetro = Convert.ToBoolean(rdrTerm["RepImetro"]);
                    rdrTerm.Close();
                    if (inmetro && login.UsuarioLogado.CPF == "")
                    {
                        AsyncWriteLine("Para comunicação com ReP Inmetro, favor informar o CPF no cadastro de usuários: " + login.UsuarioLogado.Nome + "\r\n");
                        continue;
                    }

                    AsyncWriteLine("Iniciando exclusão dos templates no terminal: " + IP + "\r\n");
                    sock = new SocketPG();
                    for (int i = 0; i < DBGridColab.RowCount; i++)
                    {
                        if (Convert.ToString(DBGridColab.Columns["selecionado"].CellValue(i)) != "True")
                            continue;
                        string matricula = String.Format("{0:000000000000}", Convert.ToInt64(DBGridColab.Columns["Matricula"].CellValue(i)));
                        if (stBio.buscaTemplateExclui(matricula, this) == 0)
                        {
                            AsyncWriteLine("Matrícula " + matricula + " sem template cadastrado para excluir." + "\r\n");
                            continue;
                        }
                        int resultado;
                        if (inmetro)
                            resultado = opBio.cmdExcluiTemplate_inmetro(sock, IP, matricula, resposta, Properties.Settings.Default.TimeOut * 1000, login.UsuarioLogado.CPF);
                        else
                            resultado = opBio.cmdExcluiTemplate(sock, IP, matricula, resposta, Properties.Settings.Default.TimeOut * 1000);

                        if (resultado > 0 && resposta[1] == 0)
                            AsyncWriteLine("Matrícula: " + matricula + " template excluído." + "\r\n");
                        else
                            AsyncWriteLine("ERRO na exclusão do template da matrícula " + matricula + " no terminal: " + IP + "\r\n");
                    }
                }
            }
            catch (Exception ex)
            {
                AsyncWriteLine("Falha! " + "\r\n" + " - " + ex.Message);
            }
            finally
            {
                AsyncWriteLine("Fim da Exclusão!" + "\r\n");
                if (sock != null)
                {
                    sock.Disconecta();
                }
                SetControlPropertyValue(c1Button1, "Text", "Enviar");
            }
        }

        private void SetControlPropertyValue(Control oControl, string propName, object propValue)
        {
            if (oControl.InvokeRequired)
            {
                SetControlValueCallback d = new SetControlValueCallback(SetControlPropertyValue);
                oControl.Invoke(d, new object[] { oControl, propName, propValue });
            }
            else
            {
                foreach (System.Reflection.PropertyInfo Info1 in oControl.GetType().GetProperties())
                {
                    if (Info1.Name.ToUpper() == propName.ToUpper())
                    {
                        Info1.SetValue(oControl, propValue, null);
                    }
                }
            }
        }

        public void AsyncWriteLine(string Text)
        {
            tBResposta.BeginInvoke(new AsyncWrite(tBResposta.AppendText), new object[] { Text });
        }
    }
}
