/*
 * Edits the Locais table: Load fills it, the add button appends a row and moves to it, and save
 * commits the pending edit and writes all changes back through locaisTableAdapter.
 */
using System;

namespace LorreRa.Cadastros
{
    public partial class CadLocais : C1.Win.C1Ribbon.C1RibbonForm
    {
        public CadLocais()
        {
            InitializeComponent();
        }

        private void CadLocais_Load(object sender, EventArgs e)
        {
            this.locaisTableAdapter.Fill(this.rEPDataSet.Locais);
        }

        // No Mono, Validate() não grava o campo em edição e AddNew não passa para a linha nova.
        private void bindingNavigatorAddNewItem_Click(object sender, EventArgs e)
        {
            this.ValidateChildren();
            this.locaisBindingSource.AddNew();
            this.locaisBindingSource.Position = this.locaisBindingSource.Count - 1;
        }

        private void locaisBindingNavigatorSaveItem_Click(object sender, EventArgs e)
        {
            this.ValidateChildren();
            // Without EndEdit, the row under edit would stay uncommitted and Update would skip it.
            this.locaisBindingSource.EndEdit();
            this.locaisTableAdapter.Update(this.rEPDataSet.Locais);
        }
    }
}
