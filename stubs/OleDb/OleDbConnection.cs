// Stand-in for the Jet OLE DB provider (System.Data.OleDb), which Mono does not implement: only the
// members the program calls, handing the work to SQLite (Mono.Data.Sqlite). REP.mdb is an SQLite
// file; when it is missing and a .sql of the same name stands beside it, it is created from that script.
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbConnection
    {
        private readonly string arquivo;

        /// <summary>The SQLite connection doing the work (also used by the TableAdapters).</summary>
        internal readonly SqliteConnection Sqlite;

        /// <summary>
        /// Reads only "Data Source" from the Jet string (Provider, Persist Security Info and the
        /// database password are ignored); |DataDirectory| is the AppDomain's "DataDirectory" data
        /// or, when unset, the program's folder.
        /// </summary>
        public OleDbConnection(string connectionString)
        {
            foreach (string par in connectionString.Split(';'))
            {
                string[] chaveValor = par.Split(new[] { '=' }, 2);
                if (chaveValor.Length == 2 && chaveValor[0].Trim().Equals("Data Source", StringComparison.OrdinalIgnoreCase))
                {
                    string pasta = AppDomain.CurrentDomain.GetData("DataDirectory") as string ?? AppDomain.CurrentDomain.BaseDirectory;
                    arquivo = Path.GetFullPath(chaveValor[1].Trim().Replace("|DataDirectory|", pasta + "/").Replace('\\', '/'));
                }
            }
            // WAL lets one connection write while another one reads, as Jet's row locks did.
            Sqlite = new SqliteConnection("Data Source=" + arquivo + ";Journal Mode=WAL;FailIfMissing=True");
        }

        public ConnectionState State
        {
            get { return Sqlite.State; }
        }

        public void Open()
        {
            string script = Path.ChangeExtension(arquivo, ".sql");
            if (!File.Exists(arquivo) && File.Exists(script))
            {
                string novo = arquivo + ".novo";
                File.Delete(novo);
                using (var criacao = new SqliteConnection("Data Source=" + novo))
                {
                    criacao.Open();
                    new SqliteCommand(File.ReadAllText(script), criacao).ExecuteNonQuery();
                }
                File.Move(novo, arquivo);
            }
            Sqlite.Open();
        }

        /// <summary>Harmless when already closed.</summary>
        public void Close()
        {
            Sqlite.Close();
        }

        public DataTable GetSchema(string collectionName, string[] restrictionValues)
        {
            return Sqlite.GetSchema(collectionName, restrictionValues);
        }

        /// <summary>Only OleDbSchemaGuid.Columns is asked for: the rows carry COLUMN_NAME.</summary>
        public DataTable GetOleDbSchemaTable(Guid schema, object[] restrictions)
        {
            return Sqlite.GetSchema("Columns", Array.ConvertAll(restrictions, r => r as string));
        }
    }

    public static class OleDbSchemaGuid
    {
        public static readonly Guid Columns = Guid.NewGuid();
    }
}
