using System;
using System.Data;
using System.Linq;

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
            this.empresasBindingSource.Position = this.empresasBindingSource.Count - 1;
        }

        private void empresasBindingNavigatorSaveItem_Click(object sender, EventArgs e)
        {
            this.ValidateChildren();
            this.empresasBindingSource.EndEdit();
            // O empregador vai ao terminal com o documento e o CEI em BCD, dois dígitos por byte
            // (cgEmpregador): só os dígitos, 14 e 12, com zeros à esquerda.
            foreach (DataRow empresa in this.rEPDataSet.Empresas.Select("", "", DataViewRowState.Added | DataViewRowState.ModifiedCurrent))
            {
                empresa["documento"] = Digitos(empresa["documento"], 14);
                empresa["CEI"] = Digitos(empresa["CEI"], 12);
            }
            this.empresasTableAdapter.Update(this.rEPDataSet.Empresas);
        }

        private static string Digitos(object valor, int tamanho)
        {
            return new string(Convert.ToString(valor).Where(char.IsDigit).ToArray()).PadLeft(tamanho, '0');
        }
    }
}
