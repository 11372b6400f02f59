using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using LorreRa.ClassesPublicas;
using LorreRa.Operacoes;
using Xunit;

namespace LorreRa.Tests
{
    /// <summary>
    /// What a test of the program's own code needs around it: a new REP.mdb made from REP.sql in a
    /// temporary folder (AppDomain "DataDirectory"), the LOG folder that LogLORRERA writes to, the
    /// logged-in admin, and the message boxes the screens show: each is recorded in Mensagens and
    /// answered with Resposta, so that no test waits on a modal box.
    /// </summary>
    public class Ambiente : IDisposable
    {
        public readonly string Pasta = Path.Combine(Path.GetTempPath(), "LorreRa.Tests", Guid.NewGuid().ToString("N"));
        public readonly List<string> Mensagens = new List<string>();
        public DialogResult Resposta = DialogResult.Yes;
        private readonly System.Windows.Forms.Timer relogio = new System.Windows.Forms.Timer { Interval = 50 };

        public Ambiente()
        {
            Directory.CreateDirectory(Pasta);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "REP.sql"), Path.Combine(Pasta, "REP.sql"));
            AppDomain.CurrentDomain.SetData("DataDirectory", Pasta);
            Directory.CreateDirectory(Path.Combine(Environment.CurrentDirectory, "LOG"));
            login.UsuarioLogado = new Usuario { ID = 1, Nome = "Administrador", Login = "admin", CPF = "" };
            relogio.Tick += delegate { RespondeMensagens(); };
            relogio.Start();
        }

        public void Dispose()
        {
            relogio.Dispose();
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                f.Dispose();
            Directory.Delete(Pasta, true);
        }

        private void RespondeMensagens()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                if (f.GetType().Name == "MessageBoxForm")
                {
                    lock (Mensagens)
                        Mensagens.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                    f.BeginInvoke((MethodInvoker)delegate { f.DialogResult = Resposta; });
                }
        }

        /// <summary>Keeps the UI thread pumping (worker threads Invoke on it) until the condition holds.</summary>
        public void Espera(Func<bool> condicao, int milissegundos = 30000)
        {
            var fim = DateTime.Now.AddMilliseconds(milissegundos);
            while (!condicao())
            {
                Assert.True(DateTime.Now < fim, "tempo esgotado");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        private const BindingFlags Membros = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;

        /// <summary>Runs a private handler of a form (or of the form it derives from), as its button or event would.</summary>
        public static void Clica(object tela, string metodo)
        {
            Type tipo = tela.GetType();
            while (tipo.GetMethod(metodo, Membros) == null)
                tipo = tipo.BaseType;
            tipo.GetMethod(metodo, Membros).Invoke(tela, new object[] { tela, EventArgs.Empty });
        }

        public static T Campo<T>(object tela, string nome)
        {
            Type tipo = tela.GetType();
            while (tipo.GetField(nome, Membros) == null)
                tipo = tipo.BaseType;
            return (T)tipo.GetField(nome, Membros).GetValue(tela);
        }

        public void Executa(string sql)
        {
            var pesquisa = new Pesquisa();
            var conexao = pesquisa.connectaDB();
            pesquisa.buscaSemConexao(sql, conexao).Close();
            conexao.Close();
        }

        public List<string> Coluna(string sql, string coluna)
        {
            var valores = new List<string>();
            var leitor = new Pesquisa().busca(sql);
            while (leitor.Read())
                valores.Add(Convert.ToString(leitor[coluna]));
            return valores;
        }
    }
}
