/*
 * Builds by hand an in-memory schema of thirteen tables for the REP database, with typed
 * accessors, and the adapters that load and save those tables through SQLite. The constructor
 * creates each table with its columns through Colunas. Monta then adds the tables and relates
 * terminal.codigo to the IDTerminal column of each table that has one. Each adapter's Fill runs
 * SELECT * on its table's name over a fresh connection. The six adapters with Update save changed
 * rows through Grava, which builds the INSERT, UPDATE and DELETE commands from that same SELECT
 * and reads back the key of each inserted row.
 */
using System;
using System.Data;
using Mono.Data.Sqlite;

namespace LorreRa
{
    /// <summary>
    /// The typed DataSet of REP.mdb, written by hand with only what the forms use: the tables, the
    /// relations terminal_* (no constraints: the forms fill the children before terminal) and the
    /// TableAdapters below.
    /// </summary>
    public partial class REPDataSet : DataSet
    {
        public REPDataSet()
        {
            DataSetName = "REPDataSet";
            // Of these twelve tables, the five with an IDTerminal column (Coletado, Empregador,
            // Ponto, RTC and Empregado) each get a relation in Monta, named like terminal_Ponto.
            Monta(this, new terminalDataTable(), new GruposDataTable(), new TbConfigDataTable(), new ColaboradoresDataTable(),
                new UsuariosDataTable(), new EmpresasDataTable(), new LocaisDataTable(), new ColetadoDataTable(),
                new EmpregadorDataTable(), new PontoDataTable(), new RTCDataTable(), new EmpregadoDataTable());
            // BIOMETRIA has no IDTerminal column, so it takes no relation and is only added to the
            // set.
            Tables.Add(new BIOMETRIADataTable());
        }

        /// <summary>
        /// Each accessor looks its table up by name on every call, so the name must match the one
        /// passed to that table's base constructor.
        /// </summary>
        public terminalDataTable terminal => (terminalDataTable)Tables["terminal"];
        public GruposDataTable Grupos => (GruposDataTable)Tables["Grupos"];
        public TbConfigDataTable TbConfig => (TbConfigDataTable)Tables["TbConfig"];
        public ColaboradoresDataTable Colaboradores => (ColaboradoresDataTable)Tables["Colaboradores"];
        public UsuariosDataTable Usuarios => (UsuariosDataTable)Tables["Usuarios"];
        public EmpresasDataTable Empresas => (EmpresasDataTable)Tables["Empresas"];
        public LocaisDataTable Locais => (LocaisDataTable)Tables["Locais"];
        public ColetadoDataTable Coletado => (ColetadoDataTable)Tables["Coletado"];
        public EmpregadorDataTable Empregador => (EmpregadorDataTable)Tables["Empregador"];
        public PontoDataTable Ponto => (PontoDataTable)Tables["Ponto"];
        public RTCDataTable RTC => (RTCDataTable)Tables["RTC"];
        public EmpregadoDataTable Empregado => (EmpregadoDataTable)Tables["Empregado"];
        public BIOMETRIADataTable BIOMETRIA => (BIOMETRIADataTable)Tables["BIOMETRIA"];

        /// <summary>Adds the tables and relates each one that has IDTerminal to terminal.codigo.</summary>
        internal static void Monta(DataSet dataSet, params DataTable[] tabelas)
        {
            // Every table is added before the loop runs, so terminal is found by name whatever its
            // place among the arguments; without a terminal table, the lookup gives null and the
            // first relation throws.
            dataSet.Tables.AddRange(tabelas);
            foreach (DataTable tabela in tabelas)
                if (tabela.Columns.Contains("IDTerminal"))
                    dataSet.Relations.Add("terminal_" + tabela.TableName, dataSet.Tables["terminal"].Columns["codigo"], tabela.Columns["IDTerminal"], false);
        }

        /// <summary>Columns as (name, type) pairs, in the table's order; Yes/No columns start False.</summary>
        private static void Colunas(DataTable tabela, params object[] colunas)
        {
            // Arguments come in pairs, name then type: an odd count throws on the missing type,
            // and a name given twice throws in Columns.Add.
            for (int i = 0; i < colunas.Length; i += 2)
            {
                DataColumn coluna = tabela.Columns.Add((string)colunas[i], (Type)colunas[i + 1]);
                // Without this default, a row added in a form would hold DBNull in the column,
                // which a cast to bool rejects.
                if (coluna.DataType == typeof(bool))
                    coluna.DefaultValue = false;
            }
        }

        /// <summary>
        /// Codigo is decimal, used for terminal.codigo, every IDTerminal and Ponto's serial column;
        /// the relations in Monta depend on codigo and IDTerminal sharing it.
        /// </summary>
        private static readonly Type Texto = typeof(string), Inteiro = typeof(int), Codigo = typeof(decimal), Logico = typeof(bool);

        public class terminalDataTable : DataTable
        {
            public terminalDataTable() : base("terminal")
            {
                Colunas(this, "codigo", Codigo, "IP", Texto, "ParcialAFD", Texto, "TotalAFD", Texto, "fuso", Texto, "IDGrupo", Inteiro,
                    "IDEmpresa", Inteiro, "IDLocal", Inteiro, "selecionado", Logico, "CPF_Responsavel", Texto, "RepImetro", Logico, "Biometria", Inteiro);
            }
        }

        public class GruposDataTable : DataTable
        {
            public GruposDataTable() : base("Grupos") { Colunas(this, "ID", Inteiro, "Grupo", Texto, "Selecionado", Logico); }
        }

        public class TbConfigDataTable : DataTable
        {
            public TbConfigDataTable() : base("TbConfig") { Colunas(this, "ID", Inteiro); }
        }

        public class ColaboradoresDataTable : DataTable
        {
            public ColaboradoresDataTable() : base("Colaboradores")
            {
                Colunas(this, "ID", Inteiro, "Matricula", Texto, "PIS", Texto, "Nome", Texto, "IDGRUPO", Inteiro, "selecionado", Logico);
            }
        }

        public class UsuariosDataTable : DataTable
        {
            public UsuariosDataTable() : base("Usuarios")
            {
                Colunas(this, "ID_Usuario", Inteiro, "Nome", Texto, "Login", Texto, "Senha", Texto, "Email", Texto, "CPF", Texto);
            }
        }

        public class EmpresasDataTable : DataTable
        {
            public EmpresasDataTable() : base("Empresas")
            {
                Colunas(this, "ID", Inteiro, "razao_social", Texto, "Tipo_documento", Inteiro, "documento", Texto, "CEI", Texto);
            }
        }

        public class LocaisDataTable : DataTable
        {
            public LocaisDataTable() : base("Locais") { Colunas(this, "ID", Inteiro, "DescLoca", Texto); }
        }

        public class ColetadoDataTable : DataTable
        {
            public ColetadoDataTable() : base("Coletado") { Colunas(this, "ID", Inteiro, "Linha", Texto, "NSR", typeof(long), "IDTerminal", Codigo); }
        }

        public class EmpregadorDataTable : DataTable
        {
            public EmpregadorDataTable() : base("Empregador")
            {
                // Fill matches database columns to these by name, spaces and accents included; a
                // result column named differently is added by Fill as a new column instead.
                Colunas(this, "NSR", Texto, "Tipo", Texto, "Data e Hora", Texto, "Identificação", Texto, "Razão Social", Texto, "Local", Texto, "IDTerminal", Codigo);
            }
        }

        public class PontoDataTable : DataTable
        {
            public PontoDataTable() : base("Ponto")
            {
                Colunas(this, "Nº Serial", Codigo, "NSR", typeof(long), "Data do Registro", Texto, "PIS", Texto, "IDTerminal", Codigo);
            }
        }

        public class RTCDataTable : DataTable
        {
            public RTCDataTable() : base("RTC")
            {
                Colunas(this, "NSR", Texto, "Tipo", Texto, "Data e Hora Antes", Texto, "Data Ajustada", Texto, "Hora Ajustada", Texto, "IDTerminal", Codigo);
            }
        }

        /// <summary>The fingerprint reader types a terminal may have (the table login creates).</summary>
        public class BIOMETRIADataTable : DataTable
        {
            public BIOMETRIADataTable() : base("BIOMETRIA") { Colunas(this, "Id", Inteiro, "tipo", Texto); }
        }

        public class EmpregadoDataTable : DataTable
        {
            public EmpregadoDataTable() : base("Empregado")
            {
                Colunas(this, "NSR", Texto, "Tipo", Texto, "Data", Texto, "Hora", Texto, "Operação", Texto, "PIS", Texto, "Nome", Texto, "IDTerminal", Codigo);
            }
        }
    }
}

namespace LorreRa.REPDataSetTableAdapters
{
    /// <summary>
    /// What every TableAdapter here does: fill its table with SELECT * from the table or view of the
    /// same name; Update (in the adapters that save) writes the changed rows back by their key.
    /// </summary>
    public abstract class Adaptador<T> where T : DataTable
    {
        /// <summary>
        /// Read once, as a field initializer, when the adapter is created; a later change to the
        /// setting reaches only adapters created after it.
        /// </summary>
        protected string conexao = Properties.Settings.Default.REPConnectionString;

        /// <summary>
        /// With false, Fill adds the rows it reads to those already there, and since no table here
        /// defines a primary key, rows read again appear twice rather than being merged.
        /// </summary>
        public bool ClearBeforeFill { get; set; } = true;

        /// <summary>
        /// Returns the number of rows Fill added.
        /// </summary>
        public virtual int Fill(T dataTable)
        {
            if (ClearBeforeFill)
                dataTable.Clear();
            using (SqliteConnection sqlite = Conecta())
                return new SqliteDataAdapter("SELECT * FROM " + dataTable.TableName, sqlite).Fill(dataTable);
        }

        protected int Grava(T dataTable)
        {
            using (SqliteConnection sqlite = Conecta())
            {
                // The command builder derives its commands from this SELECT, so the key it uses
                // comes from the database table, not from the DataTable's columns.
                var adaptador = new SqliteDataAdapter("SELECT * FROM " + dataTable.TableName, sqlite);
                // The builder hooks itself to the adapter in its constructor, so it needs no
                // variable. OverwriteChanges puts only the key in the WHERE of UPDATE and DELETE,
                // so a row is overwritten whatever its other columns now hold. A database table
                // without a key gets no such commands, and Update throws when a changed or deleted
                // row needs one.
                new SqliteCommandBuilder(adaptador) { ConflictOption = ConflictOption.OverwriteChanges };
                // An AutoNumber key (first column) is left out of the INSERT: read it back into the
                // new row, so that the row can be changed or deleted before the next Fill.
                adaptador.RowUpdated += (s, e) =>
                {
                    // last_insert_rowid is kept per connection, so it must run on sqlite, the
                    // connection that made the INSERT. Example: a new Grupos row with ID DBNull is
                    // inserted, SQLite gives it rowid 8, and 8 is written into ID; a row whose
                    // first column was already set is left alone.
                    if (e.StatementType == StatementType.Insert && e.Row[0] == DBNull.Value)
                        e.Row[0] = new SqliteCommand("SELECT last_insert_rowid()", sqlite).ExecuteScalar();
                };
                // Runs one statement per changed row and returns how many were saved; the key set
                // above is accepted along with the row, and an UPDATE or DELETE that touches no
                // row throws DBConcurrencyException.
                return adaptador.Update(dataTable);
            }
        }

        private SqliteConnection Conecta()
        {
            // Each call makes a new connection, so no connection is shared between Fill and Grava
            // calls.
            var oleDb = new System.Data.OleDb.OleDbConnection(conexao);
            oleDb.Open();
            return oleDb.Sqlite;
        }
    }

    public class terminalTableAdapter : Adaptador<REPDataSet.terminalDataTable>
    {
        /// <summary>
        /// Returns the number of rows saved; the saving adapters differ only in their table type.
        /// </summary>
        public int Update(REPDataSet.terminalDataTable dataTable) => Grava(dataTable);
    }

    public class GruposTableAdapter : Adaptador<REPDataSet.GruposDataTable>
    {
        public int Update(REPDataSet.GruposDataTable dataTable) => Grava(dataTable);
    }

    public class ColaboradoresTableAdapter : Adaptador<REPDataSet.ColaboradoresDataTable>
    {
        public int Update(REPDataSet.ColaboradoresDataTable dataTable) => Grava(dataTable);
    }

    public class UsuariosTableAdapter : Adaptador<REPDataSet.UsuariosDataTable>
    {
        public int Update(REPDataSet.UsuariosDataTable dataTable) => Grava(dataTable);
    }

    public class EmpresasTableAdapter : Adaptador<REPDataSet.EmpresasDataTable>
    {
        public int Update(REPDataSet.EmpresasDataTable dataTable) => Grava(dataTable);
    }

    public class LocaisTableAdapter : Adaptador<REPDataSet.LocaisDataTable>
    {
        public int Update(REPDataSet.LocaisDataTable dataTable) => Grava(dataTable);
    }

    /// <summary>
    /// These seven adapters have no Update, and Grava is protected, so their tables can only be
    /// filled.
    /// </summary>
    public class TbConfigTableAdapter : Adaptador<REPDataSet.TbConfigDataTable> { }
    public class BIOMETRIATableAdapter : Adaptador<REPDataSet.BIOMETRIADataTable> { }
    public class ColetadoTableAdapter : Adaptador<REPDataSet.ColetadoDataTable> { }
    public class EmpregadorTableAdapter : Adaptador<REPDataSet.EmpregadorDataTable> { }
    public class PontoTableAdapter : Adaptador<REPDataSet.PontoDataTable> { }
    public class RTCTableAdapter : Adaptador<REPDataSet.RTCDataTable> { }
    public class EmpregadoTableAdapter : Adaptador<REPDataSet.EmpregadoDataTable> { }
}
