using System;
using System.Windows.Forms;

namespace EllaLor
{
    /// <summary>
    /// Janela do coletor: mostra o log e, assim que aparece, coleta todos os terminais (Main.inializa
    /// termina a aplicação ao fim).
    /// </summary>
    public partial class MainForm : Form
    {
        public MainForm()
        {
            InitializeComponent();
        }

        private void MainForm_Shown(object sender, EventArgs e)
        {
            new Main().inializa(textoLog);
        }
    }
}
