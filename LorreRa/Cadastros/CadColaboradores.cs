using System;
using System.Windows.Forms;

namespace LorreRa.Cadastros
{
    public partial class CadColaboradores : C1.Win.C1Ribbon.C1RibbonForm
    {
        public CadColaboradores()
        {
            InitializeComponent();
        }

        private void CadColaboradores_Load(object sender, EventArgs e)
        {
            this.gruposTableAdapter.Fill(this.rEPDataSet.Grupos);
            this.colaboradoresTableAdapter.Fill(this.rEPDataSet.Colaboradores);
        }

        // No Mono, Validate() não grava o campo em edição e AddNew não passa para a linha nova.
        private void bindingNavigatorAddNewItem_Click(object sender, EventArgs e)
        {
            this.ValidateChildren();
            this.colaboradoresBindingSource.AddNew();
            this.colaboradoresBindingSource.Position = this.colaboradoresBindingSource.Count - 1;
        }

        private void colaboradoresBindingNavigatorSaveItem_Click(object sender, EventArgs e)
        {
            this.ValidateChildren();
            this.colaboradoresBindingSource.EndEdit();
            this.colaboradoresTableAdapter.Update(this.rEPDataSet.Colaboradores);
        }

        // Matrícula e PIS vão ao terminal como números (OpeCargaColab, Convert.ToInt64).
        private void numeroTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && e.KeyChar != (char)Keys.Back;
        }
    }
}
