using System;
using System.IO;
using System.Data.OleDb;
using System.Windows.Forms;
using LorreRa.Operacoes;

namespace LorreRa.Configuracoes
{
    /// <summary>
    /// BackUp do Banco: copia o REP.mdb para o REPBkUp.mdb, na mesma pasta (|DataDirectory|), e abre a cópia
    /// em VisualizaBkUp.
    /// </summary>
    public partial class BackUpDB : C1.Win.C1Ribbon.C1RibbonForm
    {
        public BackUpDB()
        {
            InitializeComponent();
        }

        private void btBackUp_Click(object sender, EventArgs e)
        {
            string arquivo = Path.Combine(AppDomain.CurrentDomain.GetData("DataDirectory") as string ?? AppDomain.CurrentDomain.BaseDirectory, "REPBkUp.mdb");
            Pesquisa p = new Pesquisa();
            OleDbConnection conectado = p.connectaDB();
            try
            {
                File.Delete(arquivo);
                // Uma cópia coerente do banco aberto, feita pelo próprio banco.
                OleDbCommand copia = new OleDbCommand("VACUUM INTO ?", conectado);
                copia.Parameters.AddWithValue("?", arquivo);
                copia.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao fazer o BackUp do banco! " + ex.Message);
                return;
            }
            finally
            {
                conectado.Close();
            }

            VisualizaBkUp frm = new VisualizaBkUp();
            frm.MdiParent = this.MdiParent;
            frm.Visible = true;
            frm.Show();
            frm.WindowState = FormWindowState.Maximized;
        }
    }
}
