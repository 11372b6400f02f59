/*
 * Gives the backup database its own typed DataSet and adapters by reusing REPDataSet's. The
 * DataSet receives new instances of six REPDataSet table types, and each adapter subclass only
 * changes the connection string so that the inherited code works against REPBkUp.mdb instead of
 * REP.mdb.
 */
using System.Data;

namespace LorreRa
{
    /// <summary>
    /// The backup database REPBkUp.mdb (a copy of REP.mdb), with the tables of REPDataSet that
    /// VisualizaBkUp shows.
    /// </summary>
    public partial class REPBkUpDataSet : DataSet
    {
        public REPBkUpDataSet()
        {
            DataSetName = "REPBkUpDataSet";
            REPDataSet.Monta(this, new REPDataSet.terminalDataTable(), new REPDataSet.ColetadoDataTable(), new REPDataSet.EmpregadorDataTable(),
                new REPDataSet.PontoDataTable(), new REPDataSet.RTCDataTable(), new REPDataSet.EmpregadoDataTable());
        }

        /// <summary>
        /// Each accessor looks a table up by name and casts it. If no table of that name exists,
        /// the indexer returns null and so does the accessor, while a table of another type under
        /// that name makes the cast throw.
        /// </summary>
        public REPDataSet.terminalDataTable terminal => (REPDataSet.terminalDataTable)Tables["terminal"];
        public REPDataSet.ColetadoDataTable Coletado => (REPDataSet.ColetadoDataTable)Tables["Coletado"];
        public REPDataSet.EmpregadorDataTable Empregador => (REPDataSet.EmpregadorDataTable)Tables["Empregador"];
        public REPDataSet.PontoDataTable Ponto => (REPDataSet.PontoDataTable)Tables["Ponto"];
        public REPDataSet.RTCDataTable RTC => (REPDataSet.RTCDataTable)Tables["RTC"];
        public REPDataSet.EmpregadoDataTable Empregado => (REPDataSet.EmpregadoDataTable)Tables["Empregado"];
    }
}

namespace LorreRa.REPBkUpDataSetTableAdapters
{
    // The adapters of REPDataSet, reading REPBkUp.mdb.
    public class terminalTableAdapter : REPDataSetTableAdapters.terminalTableAdapter
    {
        /// <summary>
        /// Base constructors run first, so this assignment overrides whatever value the base
        /// constructor left in conexao. The other five adapters below do the same with the same
        /// backup connection string.
        /// </summary>
        public terminalTableAdapter() { conexao = Properties.Settings.Default.REPBkUpConnectionString; }
    }

    public class ColetadoTableAdapter : REPDataSetTableAdapters.ColetadoTableAdapter
    {
        public ColetadoTableAdapter() { conexao = Properties.Settings.Default.REPBkUpConnectionString; }
    }

    public class EmpregadorTableAdapter : REPDataSetTableAdapters.EmpregadorTableAdapter
    {
        public EmpregadorTableAdapter() { conexao = Properties.Settings.Default.REPBkUpConnectionString; }
    }

    public class PontoTableAdapter : REPDataSetTableAdapters.PontoTableAdapter
    {
        public PontoTableAdapter() { conexao = Properties.Settings.Default.REPBkUpConnectionString; }
    }

    public class RTCTableAdapter : REPDataSetTableAdapters.RTCTableAdapter
    {
        public RTCTableAdapter() { conexao = Properties.Settings.Default.REPBkUpConnectionString; }
    }

    public class EmpregadoTableAdapter : REPDataSetTableAdapters.EmpregadoTableAdapter
    {
        public EmpregadoTableAdapter() { conexao = Properties.Settings.Default.REPBkUpConnectionString; }
    }
}
