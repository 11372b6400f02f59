using System;
using System.IO;
using System.Windows.Forms;

namespace LorreRa.ClassesPublicas
{
    /// <summary>
    /// Appends timestamped lines to LOG\LogLORRERA-DD-MM-YYYY.txt under the current directory. The
    /// LOG folder is not created here, so a write into a missing folder fails and shows a message
    /// box.
    /// </summary>
    public class LogLORRERA
    {
        public static string Conteudo { get; set; }
        public static string Path { get; set; }

        #region Metodos

        /// <summary>
        /// este metodo grava o log na pasta LOG dentro do diretorio do sistema
        /// </summary>
        public static void GravarLog(string astrTexto)
        {
            // Recupero o diretorio atual, ou seja, a pasta que esta a aplicacao
            string dir = Environment.CurrentDirectory;

            // Recupero o nome da pasta de Log, aqui poderia recuperar do Settings.Default
            string pasta = "LOG";

            // Crio o nome do arquivo (LogLORRERA-DD-MM-YYYY.txt)
            string arquivo = string.Format("LogLORRERA-{0:00}-{1:00}-{2:0000}.txt", DateTime.Now.Day, DateTime.Now.Month, DateTime.Now.Year);

            // Crio o caminho onde vou querer gravar o log.
            string caminho = string.Format("{0}\\{1}\\{2}", dir, pasta, arquivo); 

            try
            {
                // Conteudo is static and shared, so calls from several threads can interleave or
                // duplicate text. It is cleared only after a successful write.
                LogLORRERA.Conteudo += DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss");
                LogLORRERA.Conteudo += " | " + astrTexto;

                // Envio true no construtor da classe StreamWriter, para ele dar Append no arquivo, ou seja, continuar adicionando atraves do +=
                using (StreamWriter sw = new StreamWriter(caminho, true))
                {
                    sw.WriteLine(LogLORRERA.Conteudo);
                    sw.Flush();
                }

                LogLORRERA.Conteudo = string.Empty;
            }
            catch (Exception e)
            {
                // A logging failure is only shown to the user and never rethrown, so logging
                // cannot break the caller. The text left in Conteudo is prepended to the next
                // entry.
                MessageBox.Show(string.Format("Falha ao gravar o log  em ! {0} - {1}", caminho, e.Message));
            }
        }

        /// <summary>
        /// este metodo grava o log na pasta LOG dentro do diretorio do sistema
        /// </summary>
        public static void GravarLog(Exception ex)
        {
            // Recupero o diretorio atual, ou seja, a pasta que esta a aplicacao
            string dir = Environment.CurrentDirectory;

            // Recupero o nome da pasta de Log, aqui poderia recuperar do Settings.Default
            string pasta = "LOG";

            // Crio o nome do arquivo (LogLORRERA-DD-MM-YYYY.txt)
            string arquivo = string.Format("LogLORRERA-{0:00}-{1:00}-{2:0000}.txt", DateTime.Now.Day, DateTime.Now.Month, DateTime.Now.Year);

            // Crio o caminho onde vou querer gravar o log.
            string caminho = string.Format("{0}\\{1}\\{2}", dir, pasta, arquivo); 

            try
            {
                LogLORRERA.Conteudo += DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss");
                LogLORRERA.Conteudo += " | " + "ERROR - Mensagem : " + ex.Message + " - STACK TRACE : " + ex.StackTrace + Environment.NewLine;

                if (ex.InnerException != null)
                {
                    // These recursive calls reuse the same Conteudo, so the outer message already
                    // built there is written by the first inner call, and the inner entries come
                    // out ahead of the final lines.
                    LogLORRERA.GravarLog("INNER EXCEPTION = ERROR - Mensagem : " + ex.InnerException.Message + " - STACK TRACE : " + ex.InnerException.StackTrace);

                    if (ex.InnerException.InnerException != null)
                    {
                        LogLORRERA.GravarLog("INNER EXCEPTION 2 = ERROR - Mensagem : " + ex.InnerException.InnerException.Message + " - STACK TRACE : " + ex.InnerException.InnerException.StackTrace);
                    }
                    LogLORRERA.GravarLog("----------------------------------------Falha - Mensagem ----------------------------------------: " + ex.Message);
                }

                // Envio true no construtor da classe StreamWriter, para ele dar Append no arquivo, ou seja, continuar adicionando atraves do +=
                using (StreamWriter sw = new StreamWriter(caminho, true))
                {
                    sw.WriteLine(LogLORRERA.Conteudo);
                    sw.Flush();
                }

                LogLORRERA.Conteudo = string.Empty;
            }
            catch (Exception e)
            {
                MessageBox.Show(string.Format("Falha ao gravar o log  em ! {0} - {1}", caminho, e.Message));
            }
        }

        #endregion
    }
}
