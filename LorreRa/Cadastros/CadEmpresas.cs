/*
 * Load fills the Empresas table; bound controls and the grid edit it through
 * empresasBindingSource, and Save commits the pending edit and writes changes back through the
 * same adapter.
 */
using System;

namespace LorreRa.Cadastros
{
    public partial class CadEmpresas : C1.Win.C1Ribbon.C1RibbonForm
    {
        public CadEmpresas()
        {
            InitializeComponent();
        }

        private void CadEmpresas_Load(object sender, EventArgs e)
        {
            this.empresasTableAdapter.Fill(this.rEPDataSet.Empresas);
        }

        // No Mono, Validate() não grava o campo em edição e AddNew não passa para a linha nova.
        private void bindingNavigatorAddNewItem_Click(object sender, EventArgs e)
        {
            this.ValidateChildren();
            this.empresasBindingSource.AddNew();
            // With 3 rows, AddNew makes 4 and Position moves to index 3, the new row.
            this.empresasBindingSource.Position = this.empresasBindingSource.Count - 1;
        }

        private void empresasBindingNavigatorSaveItem_Click(object sender, EventArgs e)
        {
            this.ValidateChildren();
            // Commits the pending row edit first so Update sees it.
            this.empresasBindingSource.EndEdit();
            this.empresasTableAdapter.Update(this.rEPDataSet.Empresas);
        }
    }
}
