/*
 * Manages the links between groups and terminals in the GrupoTerminal table through OLE DB, using
 * the REPConnectionString setting. Each method opens its own connection, binds the group and
 * terminal ids as positional parameters, and returns a number instead of throwing: 1 for success
 * or a match, 0 for a failure or no match. A failed lookup returns -1. Adding a link also writes
 * the group onto the terminal row, but removing a link does not clear it.
 */
#region

using System.Data.OleDb;

#endregion

namespace LorreRa.Cadastros
{
    internal class TrataGrupoTerminais
    {
        public double deleteTerminalGrupo(int idG, double idT)
        {
            var SQL = "DELETE FROM GrupoTerminal Where IDGrupo = ? and IDTerminal = ?";
            try
            {
                var oleDbConnection = new OleDbConnection(Properties.Settings.Default.REPConnectionString);
                oleDbConnection.Open();
                var cmd = new OleDbCommand(SQL, oleDbConnection);
                // OLE DB binds by position and ignores the "?" names, so the parameters must be
                // added in the order of the placeholders: group first, then terminal.
                cmd.Parameters.AddWithValue("?", idG);
                cmd.Parameters.AddWithValue("?", idT);
                OleDbDataReader dr;
                dr = cmd.ExecuteReader();
                dr.Close();
                oleDbConnection.Close();
                return 1;
            }
            catch
            {
                // Any exception, whether from opening the connection or running the delete, is
                // reported as 0.
                return 0;
            }
        }

        public double incluiTerminalGrupo(int idG, double idT)
        {
            
            var SQL = "INSERT INTO GrupoTerminal (IDGrupo, IDTerminal) Values(?,?)";
            OleDbConnection oleDbConnection = null;
            try
            {
                oleDbConnection = new OleDbConnection(Properties.Settings.Default.REPConnectionString);
                oleDbConnection.Open();
                var cmd = new OleDbCommand(SQL, oleDbConnection);
                cmd.Parameters.AddWithValue("?", idG);
                cmd.Parameters.AddWithValue("?", idT);
                OleDbDataReader dr;
                dr = cmd.ExecuteReader();
                dr.Close();
                // The terminal row is matched on codigo using the same terminal id. No transaction
                // is used, so if this update fails, the GrupoTerminal row inserted above stays.
                SQL = "UPDATE terminal SET IDGrupo = ? where codigo = ?";
                var cmd1 = new OleDbCommand(SQL, oleDbConnection);
                cmd1.Parameters.AddWithValue("?", idG);
                cmd1.Parameters.AddWithValue("?", idT);
                OleDbDataReader dr1;
                dr1 = cmd1.ExecuteReader();
                dr1.Close();
                oleDbConnection.Close();
                return 1;
            }
            catch
            {
                if (oleDbConnection != null) oleDbConnection.Close();
                return 0;
            }
        }

        public double buscaTerminal(int idG, double idT)
        {
            var SQL = "SELECT * FROM  GrupoTerminal  where IDGrupo = ? and IDTerminal = ?";

            try
            {
                int retorno;
                OleDbConnection oleDbConnection;
                oleDbConnection = new OleDbConnection(Properties.Settings.Default.REPConnectionString);
                oleDbConnection.Open();
                var cmd = new OleDbCommand(SQL, oleDbConnection);
                cmd.Parameters.AddWithValue("?", idG);
                cmd.Parameters.AddWithValue("?", idT);
                OleDbDataReader dr;
                dr = cmd.ExecuteReader();
                // Only whether some row exists matters, so one link or several duplicates both
                // give 1.
                retorno = dr.HasRows ? 1 : 0;
                dr.Close();
                oleDbConnection.Close();
                return retorno;
            }
            catch
            {
                // Returning -1 keeps a query error distinct from "not linked", which is 0.
                return -1;
            }
        }
    }
}
