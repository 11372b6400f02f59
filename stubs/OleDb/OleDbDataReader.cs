// Stand-in for the Jet OLE DB provider (System.Data.OleDb), which Mono does not implement: only the
// members the program calls. The rows are read in full when the command runs (see OleDbCommand).
using System.Collections.Generic;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbDataReader
    {
        private readonly string[] nomes;
        private readonly List<object[]> linhas = new List<object[]>();
        private int atual = -1;

        internal OleDbDataReader(SqliteDataReader sqlite)
        {
            nomes = new string[sqlite.FieldCount];
            for (int i = 0; i < nomes.Length; i++)
                nomes[i] = sqlite.GetName(i);
            while (sqlite.Read())
            {
                var valores = new object[nomes.Length];
                sqlite.GetValues(valores);
                linhas.Add(valores);
            }
        }

        public bool HasRows
        {
            get { return linhas.Count > 0; }
        }

        public bool Read()
        {
            atual = Math.Min(atual + 1, linhas.Count);
            return atual < linhas.Count;
        }

        public object this[int ordinal]
        {
            get { return linhas[atual][ordinal]; }
        }

        /// <summary>Column names are matched ignoring case, as in Jet.</summary>
        public object this[string name]
        {
            get
            {
                int i = Array.FindIndex(nomes, n => n.Equals(name, StringComparison.OrdinalIgnoreCase));
                if (i < 0) throw new IndexOutOfRangeException(name);
                return linhas[atual][i];
            }
        }

        public void Close()
        {
        }
    }
}
