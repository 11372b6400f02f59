using System;
using System.Windows.Forms;

namespace LorreRa.Cadastros
{
    public partial class CadTerminais : C1.Win.C1Ribbon.C1RibbonForm
    {
        public CadTerminais()
        {
            InitializeComponent();
        }

        private void CadTerminais_Load(object sender, EventArgs e)
        {
            this.empresasTableAdapter.Fill(this.rEPDataSet.Empresas);
            this.locaisTableAdapter.Fill(this.rEPDataSet.Locais);
            this.bIOMETRIATableAdapter.Fill(this.rEPDataSet.BIOMETRIA);
            this.terminalTableAdapter.Fill(this.rEPDataSet.terminal);
        }

        // No Mono, Validate() não grava o campo em edição e AddNew não passa para a linha nova.
        private void bindingNavigatorAddNewItem_Click(object sender, EventArgs e)
        {
            this.ValidateChildren();
            this.terminalBindingSource.AddNew();
            this.terminalBindingSource.Position = this.terminalBindingSource.Count - 1;
        }

        private void terminalBindingNavigatorSaveItem_Click(object sender, EventArgs e)
        {
            this.ValidateChildren();
            this.terminalBindingSource.EndEdit();
            this.terminalTableAdapter.Update(this.rEPDataSet.terminal);
        }

        // O CPF do responsável vai ao terminal em BCD (EllaLor).
        private void numeroTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && e.KeyChar != (char)Keys.Back;
        }
    }
}
