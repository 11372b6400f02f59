/*
 * Edits groups and which terminals belong to each group. Load fills the terminal and Grupos
 * tables, and each change of the current group reruns MostraTerminais to list that group's
 * terminal IPs. The include and remove buttons take the group ID and the chosen terminal from
 * Escolhidos, call trataGrupoTerminais, and then refresh the list.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using LorreRa.Operacoes;

namespace LorreRa.Cadastros
{
    public partial class CadGrupos : C1.Win.C1Ribbon.C1RibbonForm
    {
        private TrataGrupoTerminais trataGrupoTerminais = new TrataGrupoTerminais();

        public CadGrupos()
        {
            InitializeComponent();
        }

        private void CadGrupos_Load(object sender, EventArgs e)
        {
            this.terminalTableAdapter.Fill(this.rEPDataSet.terminal);
            this.gruposTableAdapter.Fill(this.rEPDataSet.Grupos);
        }

        // No Mono, Validate() não grava o campo em edição e AddNew não passa para a linha nova.
        private void bindingNavigatorAddNewItem_Click(object sender, EventArgs e)
        {
            this.ValidateChildren();
            this.gruposBindingSource.AddNew();
            // The new row is appended, so its index is Count - 1: with 3 groups, AddNew makes
            // Count 4 and Position 3.
            this.gruposBindingSource.Position = this.gruposBindingSource.Count - 1;
        }

        private void gruposBindingNavigatorSaveItem_Click(object sender, EventArgs e)
        {
            this.ValidateChildren();
            // EndEdit commits the row still being edited, so Update sends it to the database along
            // with any other pending inserts, changes and deletes.
            this.gruposBindingSource.EndEdit();
            this.gruposTableAdapter.Update(this.rEPDataSet.Grupos);
        }

        private void gruposBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            MostraTerminais();
        }

        private void btIncluir_Click(object sender, EventArgs e)
        {
            int idG;
            double idT;
            // Because of the short-circuit, buscaTerminal runs only after Escolhidos succeeds, and
            // the link is added only when it returns 0 for that group and terminal.
            if (Escolhidos(out idG, out idT) && trataGrupoTerminais.buscaTerminal(idG, idT) == 0)
                trataGrupoTerminais.incluiTerminalGrupo(idG, idT);
            // The list is refreshed even when nothing was changed.
            MostraTerminais();
        }

        private void btExcluir_Click(object sender, EventArgs e)
        {
            int idG;
            double idT;
            if (Escolhidos(out idG, out idT))
                trataGrupoTerminais.deleteTerminalGrupo(idG, idT);
            MostraTerminais();
        }

        /// <summary>O grupo corrente (já salvo) e o terminal escolhido.</summary>
        private bool Escolhidos(out int idG, out double idT)
        {
            DataRowView grupo = gruposBindingSource.Current as DataRowView;
            idG = 0;
            idT = 0;
            // A group not yet saved has a DBNull ID, so no link can be made; on failure both
            // outputs stay 0.
            if (grupo == null || grupo["ID"] == DBNull.Value || terminalComboBox.SelectedValue == null)
            {
                MessageBox.Show("Salve o grupo e escolha o terminal.");
                return false;
            }
            idG = Convert.ToInt32(grupo["ID"]);
            idT = Convert.ToDouble(terminalComboBox.SelectedValue);
            return true;
        }

        /// <summary>Os IPs dos terminais do grupo corrente.</summary>
        private void MostraTerminais()
        {
            terminaisListBox.Items.Clear();
            DataRowView grupo = gruposBindingSource.Current as DataRowView;
            if (grupo == null || grupo["ID"] == DBNull.Value)
                return;
            Pesquisa pesquisa = new Pesquisa();
            // The group ID is passed as text to buscaGrupo, and busca runs the resulting query;
            // each returned row adds its IP to the list.
            OleDbDataReader terminais = pesquisa.busca(pesquisa.buscaGrupo(Convert.ToString(grupo["ID"])));
            while (terminais.Read())
                terminaisListBox.Items.Add(terminais["IP"]);
            terminais.Close();
        }
    }
}
