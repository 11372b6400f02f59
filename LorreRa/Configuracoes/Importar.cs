/*
 * Imports employee lines from a fixed-width text file into the Colaboradores table on a worker
 * thread, while the form lists groups and shows progress. The load button toggles: the first click
 * starts a new thread and locks the inputs, the next click restores them and stops a running
 * thread. The worker reads each line, skips records whose second field already matches a
 * collaborator, and inserts the rest. The worker and the UI share fs, r, SelectValue and sThread.
 * Progress text reaches txApp through BeginInvoke, and control resets go through
 * SetControlPropertyValue.
 */
using System;
using System.IO;
using System.Threading;
using System.Data.OleDb;
using System.Reflection;
using LorreRa.Operacoes;
using System.Windows.Forms;

namespace LorreRa.Configuracoes
{
    public partial class Importar : C1.Win.C1Ribbon.C1RibbonForm
    {
        /// <summary>
        /// Created in the constructor but never started there, so the IsAlive checks on stop and on
        /// close have an object even before the first load.
        /// </summary>
        private Thread sThread;
        /// <summary>
        /// Opened by the worker thread but also closed from the UI thread when a running import is
        /// stopped or the form closes.
        /// </summary>
        private FileStream fs;
        private StreamReader r;
        /// <summary>
        /// Read from the combo on the UI thread before the worker starts, so the worker never
        /// touches the combo itself.
        /// </summary>
        int SelectValue;
        private OleDbDataReader resposta;

        public Importar()
        {
            InitializeComponent();

            sThread = new Thread(new ThreadStart(Threadc1Button1_Click));
        }

        // Criar função de pesquisa do arquivo
        private void btBuscarTotal_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
                totalAFDTextBox.Text = openFileDialog1.FileName;
        }

        private void gruposBindingNavigatorSaveItem_Click(object sender, EventArgs e)
        {
            // Validate and EndEdit come first so that pending edits reach the DataTable before
            // Update writes it back.
            this.Validate();
            this.gruposBindingSource.EndEdit();
            this.gruposTableAdapter.Update(this.rEPDataSet.Grupos);
        }

        private void Importar_Load(object sender, EventArgs e)
        {
            // Fills Grupos, which the combo shows through gruposBindingSource.
            this.gruposTableAdapter.Fill(this.rEPDataSet.Grupos);
        }

        private void c1Button1_Click(object sender, EventArgs e)
        {
            // SelectedValue comes from the ID column; with nothing selected, Convert.ToInt32(null)
            // yields 0, which later means the row is inserted without a group.
            SelectValue = Convert.ToInt32(comboBox1.SelectedValue);
            // The button's caption doubles as the idle/running state flag.
            if (c1Button1.Text == "Carregar...")
            {
                txApp.Clear();
                sThread = new Thread(new ThreadStart(Threadc1Button1_Click));
                sThread.Start();
                c1Button1.Text = "Parar";
                totalAFDTextBox.Enabled = false;
                btBuscarTotal.Enabled = false;
                comboBox1.Enabled = false;
            }
            else
            {
                c1Button1.Text = "Carregar...";
                totalAFDTextBox.Enabled = true;
                btBuscarTotal.Enabled = true;
                comboBox1.Enabled = true;
                if (sThread.IsAlive)
                {
                    if (r != null) r.DiscardBufferedData();
                    if (fs != null) fs.Close();
                    sThread.Abort();
                }
            }
        }
        
        private void Threadc1Button1_Click()
        {
            string linha;
            int coluna;
            int contaInclusao = 0;

            Pesquisa p = new Pesquisa();

            AsyncWriteLine("Abrindo arquivo " + totalAFDTextBox.Text + "\r\n");
            OleDbConnection conectado = p.connectaDB();
            try
            {
                fs = File.Open(totalAFDTextBox.Text, FileMode.Open, FileAccess.Read, FileShare.None);
                r = new StreamReader(fs);
                r.BaseStream.Position = 0;
                r.DiscardBufferedData();
                while ((linha = r.ReadLine()) != null)
                {
                    long len = 0;
                    // Columns 0–11 and 12–23 must both parse as long. A line shorter than 24
                    // characters makes Substring throw, which the catch below reports. Example:
                    // "000000000042123456789012JOSE" gives matricula "000000000042", PIS
                    // "123456789012" and name "JOSE".
                    if (!(long.TryParse(linha.Substring(12, 12), out len) &&
                        long.TryParse(linha.Substring(0, 12), out len)))
                    {
                        MessageBox.Show("Erro no formato do arquivo!");
                        break;
                    }

                    // Looks up the 12-character second field; no rows means it is new.
                    resposta = p.buscaSemConexao(p.buscaColaborador(linha.Substring(12, 12)), conectado);

                    if (resposta.HasRows == false)
                    { 
                        resposta.Close();
                        // The name is the rest of the line, with single quotes doubled for the SQL
                        // literal.
                        string nome = linha.Substring(24, linha.Length - 24).Replace("'", "''");
                        // A positive SelectValue adds IDGRUPO; 0 omits that column.
                        if (SelectValue > 0) {
                            resposta = p.buscaSemConexao(string.Format("INSERT INTO Colaboradores (Matricula, PIS, Nome, IDGRUPO) values('{0}','{1}','{2}',{3})",
                                linha.Substring(0, 12), linha.Substring(12, 12), nome, SelectValue), conectado);
                        } else {
                            resposta = p.buscaSemConexao(string.Format("INSERT INTO Colaboradores (Matricula, PIS, Nome) values('{0}','{1}','{2}')",
                                 linha.Substring(0, 12), linha.Substring(12, 12), nome), conectado);
                        }
                        AsyncWriteLine(string.Format("Matricula {0} Inserida.\r\n",linha.Substring(0, 12)));
                        contaInclusao += 1;
                    }
                    resposta.Close();
                }
                AsyncWriteLine(string.Format("'{0}' Matriculas Importadas!", Convert.ToString(contaInclusao)));
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao importar o arquivo! " + ex.Message);
            }
            finally
            {
                conectado.Close(); // fecha o banco de dados, também quando Parar aborta a thread
            }

            // These run on the worker thread, so each reset is marshalled to the UI thread.
            SetControlPropertyValue(c1Button1, "Text", "Carregar...");
            SetControlPropertyValue(totalAFDTextBox, "Enabled", true);
            SetControlPropertyValue(btBuscarTotal, "Enabled", true);
            SetControlPropertyValue(comboBox1, "Enabled", true);
            if (fs != null) fs.Close();
            sThread.Abort();
        }
        
        delegate void SetControlValueCallback(Control oControl, string propName, object propValue);

        /// <summary>
        /// Off the UI thread, it calls itself again through the control's Invoke and waits. On the
        /// UI thread, it sets every property whose name matches propName ignoring case, so
        /// "enabled" sets Enabled; an unmatched name changes nothing.
        /// </summary>
        private void SetControlPropertyValue(Control oControl, string propName, object propValue)
        {
            if (oControl.InvokeRequired)
            {
                SetControlValueCallback d = new SetControlValueCallback(SetControlPropertyValue);
                oControl.Invoke(d, new object[] { oControl, propName, propValue });
            }
            else
            {
                foreach (PropertyInfo p in oControl.GetType().GetProperties())
                    if (p.Name.ToUpper() == propName.ToUpper())
                        p.SetValue(oControl, propValue, null);
            }
        }

        delegate void AsyncWrite(string Text);

        public void AsyncWriteLine(string Text)
        {
            // BeginInvoke queues AppendText on txApp's thread without blocking the worker.
            AsyncWrite d = new AsyncWrite(this.txApp.AppendText);
            object[] param = new object[] { Text };
            this.txApp.BeginInvoke(d, param);
        }


        private void Importar_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Closing the form stops an import that is still running.
            if (sThread.IsAlive)
            {
                if (fs != null) fs.Close();
                sThread.Abort();
            }
        }

    }
}
