/*
 * Lets the user view and change the user-scoped values in Settings.Default. The Load handler
 * copies each of the nine settings into its control, and the Salvar button copies every control
 * back and calls Save, which persists them for the current user. The file button only fills the
 * path text box, so nothing reaches the settings until Salvar is pressed.
 */
using System;
using System.Windows.Forms;
using LorreRa.Properties;

namespace LorreRa.Configuracoes
{
    /// <summary>
    /// Configuração do Sistema: as configurações que a comunicação e a coleta leem (Settings.Default).
    /// </summary>
    public partial class ConfSistemas : C1.Win.C1Ribbon.C1RibbonForm
    {
        public ConfSistemas()
        {
            InitializeComponent();
        }

        private void ConfSistemas_Load(object sender, EventArgs e)
        {
            // NumericUpDown.Value throws if the value is outside Minimum..Maximum. The designer
            // sets that range to 1..999 here and 1..99 for the attempts, and the defaults 5 and 4
            // fall inside.
            timeOutNumericUpDown.Value = Settings.Default.TimeOut;
            nTentativasColetaNumericUpDown.Value = Settings.Default.nTentativasColeta;
            flgArqUnicCheckBox.Checked = Settings.Default.flgArqUnic;
            localArqUnicTextBox.Text = Settings.Default.localArqUnic;
            AFDempregadorCheckBox.Checked = Settings.Default.AFDempregador;
            AFDmarcacaoCheckBox.Checked = Settings.Default.AFDmarcacao;
            AFDdatahoraCheckBox.Checked = Settings.Default.AFDdatahora;
            AFDempregadoCheckBox.Checked = Settings.Default.AFDempregado;
            AFDeventosSensiveisCheckBox.Checked = Settings.Default.AFDeventosSensiveis;
        }

        private void btBuscarArquivo_Click(object sender, EventArgs e)
        {
            // The dialog does not require the file to exist, so a new file name can be chosen;
            // cancelling leaves the text as it was.
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
                localArqUnicTextBox.Text = openFileDialog1.FileName;
        }

        private void btSalvar_Click(object sender, EventArgs e)
        {
            Settings.Default.TimeOut = Convert.ToInt32(timeOutNumericUpDown.Value);
            Settings.Default.nTentativasColeta = Convert.ToInt32(nTentativasColetaNumericUpDown.Value);
            Settings.Default.flgArqUnic = flgArqUnicCheckBox.Checked;
            Settings.Default.localArqUnic = localArqUnicTextBox.Text;
            Settings.Default.AFDempregador = AFDempregadorCheckBox.Checked;
            Settings.Default.AFDmarcacao = AFDmarcacaoCheckBox.Checked;
            Settings.Default.AFDdatahora = AFDdatahoraCheckBox.Checked;
            Settings.Default.AFDempregado = AFDempregadoCheckBox.Checked;
            Settings.Default.AFDeventosSensiveis = AFDeventosSensiveisCheckBox.Checked;
            // The assignments above change only the in-memory values, and this one call writes
            // them all. The path is stored exactly as typed, even when empty.
            Settings.Default.Save();
            MessageBox.Show("Configurações salvas com sucesso!");
        }
    }
}
