// Stand-in for the Jet OLE DB provider (System.Data.OleDb), which Mono does not implement: only the
// members the program calls, handing the work to SQLite (Mono.Data.Sqlite).
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbCommand
    {
        private readonly string comando;
        private readonly OleDbConnection conexao;

        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            comando = cmdText;
            conexao = connection;
        }

        public OleDbParameterCollection Parameters { get; } = new OleDbParameterCollection();

        public int ExecuteNonQuery()
        {
            using (var cmd = Prepara())
                return cmd.ExecuteNonQuery();
        }

        public OleDbDataReader ExecuteReader()
        {
            return ExecuteReader(CommandBehavior.Default);
        }

        /// <summary>
        /// Reads every row at once, so no reader holds a lock on the file; with CloseConnection the
        /// connection is closed as soon as the rows are read.
        /// </summary>
        public OleDbDataReader ExecuteReader(CommandBehavior behavior)
        {
            OleDbDataReader leitor;
            using (var cmd = Prepara())
            using (var sqlite = cmd.ExecuteReader())
                leitor = new OleDbDataReader(sqlite);
            if ((behavior & CommandBehavior.CloseConnection) != 0)
                conexao.Close();
            return leitor;
        }

        /// <summary>
        /// Jet to SQLite: ALTER COLUMN (a type change, moot under SQLite's typing) changes nothing;
        /// an added BIT column is NOT NULL DEFAULT 0, so existing rows read False as in Jet; each "?"
        /// outside quotes becomes @pN, bound by position whatever the parameter's name.
        /// </summary>
        private SqliteCommand Prepara()
        {
            string sql = comando;
            if (Regex.IsMatch(sql, @"^\s*ALTER\s+TABLE\b.*\bALTER\s+COLUMN\b", RegexOptions.IgnoreCase | RegexOptions.Singleline))
                sql = "SELECT 0 WHERE 0";
            sql = Regex.Replace(sql, @"(\bADD\s+COLUMN\s+\S+\s+BIT)\b", "$1 NOT NULL DEFAULT 0", RegexOptions.IgnoreCase);

            var texto = new StringBuilder();
            int n = 0;
            char aspas = '\0';
            foreach (char c in sql)
            {
                if (aspas != '\0')
                {
                    if (c == aspas) aspas = '\0';
                }
                else if (c == '\'' || c == '"' || c == '`')
                    aspas = c;
                else if (c == '?')
                {
                    texto.Append("@p").Append(n++);
                    continue;
                }
                texto.Append(c);
            }

            var cmd = new SqliteCommand(texto.ToString(), conexao.Sqlite);
            for (int i = 0; i < Parameters.Valores.Count; i++)
                cmd.Parameters.AddWithValue("@p" + i, Parameters.Valores[i] ?? DBNull.Value);
            return cmd;
        }
    }

    public sealed class OleDbParameterCollection
    {
        internal readonly List<object> Valores = new List<object>();

        /// <summary>The name is ignored: Jet binds parameters by position.</summary>
        public void AddWithValue(string parameterName, object value)
        {
            Valores.Add(value);
        }
    }
}
