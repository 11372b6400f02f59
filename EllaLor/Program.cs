using System;
using System.IO;
using System.Windows.Forms;

namespace EllaLor
{
    static class Program
    {
        /// <summary>
        /// Ponto de entrada: a janela do coletor, que coleta todos os terminais e fecha.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // O log (LogLORRERA) grava em LOG\ e, sem a pasta, para em cada linha numa mensagem.
            Directory.CreateDirectory("LOG");
            Application.Run(new MainForm());
        }
    }
}
