/*
 * Stores and looks up fingerprint templates in the contdig_tsi1 table, keyed by ICARD, over an OLE
 * DB connection built from the REPConnectionString setting. InsertBioOP1 first calls buscaDigital
 * to choose between UPDATE and INSERT, then writes both templates. buscaTemplate passes the stored
 * pair to a BioCargaOp object, while buscaTemplateExclui only reports whether a row exists. Each
 * method opens and closes its own connection and returns 1 for success or found, 0 otherwise.
 */
using System;
using System.Data.OleDb;

namespace LorreRa.Biometria
{
    class InsertBio
    {
        public int InsertBioOP1(string icard, string titular, string alternativo)
        {
            string update = "UPDATE contdig_tsi1 set TEMPL_TIT = ?, TEMPL_ALT = ? where ICARD = ?";
            string insert = "INSERT INTO contdig_tsi1 (ICARD, TEMPL_TIT, TEMPL_ALT) Values(?,?,?)";

            // The existence check runs on its own connection before this one opens and is outside
            // the try below, so an exception from it reaches the caller instead of becoming 0.
            bool existe = buscaDigital(icard) == 1;
            string sql = existe ? update : insert;
            var rep = new OleDbConnection(LorreRa.Properties.Settings.Default.REPConnectionString);
            try
            {
                rep.Open();
                var cmrep = new OleDbCommand(sql, rep);
                // OLE DB binds ? placeholders by position, not by parameter name, so the
                // AddWithValue order must match the chosen statement: ICARD comes last for the
                // update and first for the insert.
                if (existe)
                {
                    // A null argument is stored as an empty string rather than DBNull.
                    cmrep.Parameters.AddWithValue("@TEMPL_TIT", titular ?? string.Empty);
                    cmrep.Parameters.AddWithValue("@TEMPL_ALT", alternativo ?? string.Empty);
                    cmrep.Parameters.AddWithValue("@ICARD", icard ?? string.Empty);
                }
                else
                {
                    cmrep.Parameters.AddWithValue("@ICARD", icard ?? string.Empty);
                    cmrep.Parameters.AddWithValue("@TEMPL_TIT", titular ?? string.Empty);
                    cmrep.Parameters.AddWithValue("@TEMPL_ALT", alternativo ?? string.Empty);
                }
                // The statement runs through ExecuteReader and the reader is closed at once; the
                // returned 1 does not depend on how many rows changed.
                cmrep.ExecuteReader().Close();
                rep.Close();
                return 1;
            }
            catch
            {
                // Any failure while opening or executing yields 0, with no detail of the error
                // kept.
                rep.Close();
                return 0;
            }
        }

        public int buscaTemplate(string icard, BioCargaOp bio)
        {
            string sql = "SELECT * FROM contdig_tsi1 WHERE (ICARD)=?";
            var rep = new OleDbConnection(LorreRa.Properties.Settings.Default.REPConnectionString);
            try
            {
                rep.Open();
                var cmrep = new OleDbCommand(sql, rep);
                cmrep.Parameters.AddWithValue("@ICARD", icard ?? string.Empty);
                var readrep = cmrep.ExecuteReader();
                if (readrep.HasRows)
                {
                    // Only the first matching row is read; Convert.ToString turns a DBNull column
                    // into an empty string.
                    readrep.Read();
                    bio.templates(Convert.ToString(readrep["TEMPL_TIT"]), Convert.ToString(readrep["TEMPL_ALT"]));
                    readrep.Close();
                    rep.Close();
                    return 1;
                }
                readrep.Close();
                rep.Close();
                return 0;
            }
            catch
            {
                rep.Close();
                return 0;
            }
        }

        /// <summary>
        /// Same query as buscaTemplate, but nothing is read into bio.
        /// </summary>
        public int buscaTemplateExclui(string icard, BioExluiOp bio)
        {
            string sql = "SELECT * FROM contdig_tsi1 WHERE (ICARD)=?";
            var rep = new OleDbConnection(LorreRa.Properties.Settings.Default.REPConnectionString);
            try
            {
                rep.Open();
                var cmrep = new OleDbCommand(sql, rep);
                cmrep.Parameters.AddWithValue("@ICARD", icard ?? string.Empty);
                var readrep = cmrep.ExecuteReader();
                if (readrep.HasRows)
                {
                    readrep.Read();
                    readrep.Close();
                    rep.Close();
                    return 1;
                }
                readrep.Close();
                rep.Close();
                return 0;
            }
            catch
            {
                rep.Close();
                return 0;
            }
        }

        public int buscaDigital(string icard)
        {
            string sql = "SELECT * FROM contdig_tsi1 Where ICARD = ?";

            var rep = new OleDbConnection(LorreRa.Properties.Settings.Default.REPConnectionString);
            // Open sits before the try, so a connection failure throws to the caller rather than
            // returning 0.
            rep.Open();
            try
            {
                var cmrep = new OleDbCommand(sql, rep);
                cmrep.Parameters.AddWithValue("@ICARD", icard ?? string.Empty);
                var readrep = cmrep.ExecuteReader();
                // Returning inside the try still runs the finally, so the connection closes after
                // HasRows is checked.
                return (readrep.HasRows) ? 1 : 0;
            }
            finally
            {
                rep.Close();
            }
        }


    }
}
