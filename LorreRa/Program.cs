using System;
using System.Windows.Forms;

namespace LorreRa
{
    static class Program
    {
        /// <summary>
        /// Ponto de entrada: a tela de login abre a janela principal.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new login());
        }
    }
}
