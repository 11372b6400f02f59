using System;
using System.Data;
using System.Data.OleDb;

namespace LorreRa.Operacoes
{
    /// <summary>
    /// Consultas ao REP.mdb. Os métodos busca* montam o SQL que o chamador executa com busca ou
    /// buscaSemConexao; os valores entram concatenados no texto.
    /// </summary>
    class Pesquisa
    {
        /// <summary>Uma conexão aberta com o REP.mdb; quem chama a fecha.</summary>
        public OleDbConnection connectaDB()
        {
            var conexao = new OleDbConnection(Properties.Settings.Default.REPConnectionString);
            conexao.Open();
            return conexao;
        }

        /// <summary>Executa o SQL numa conexão própria, que se fecha junto com o leitor.</summary>
        public OleDbDataReader busca(string sql)
        {
            return new OleDbCommand(sql, connectaDB()).ExecuteReader(CommandBehavior.CloseConnection);
        }

        /// <summary>Executa o SQL (consulta ou INSERT) na conexão dada, que fica aberta.</summary>
        public OleDbDataReader buscaSemConexao(string sql, OleDbConnection conexao)
        {
            return new OleDbCommand(sql, conexao).ExecuteReader();
        }

        /// <summary>IPs dos terminais de um grupo ou de uma lista de grupos ("0,3,7"), um por IP.</summary>
        public string buscaGrupo(string idGrupos)
        {
            return "SELECT DISTINCT t.IP FROM GrupoTerminal g INNER JOIN terminal t ON t.codigo = g.IDTerminal " +
                   "WHERE g.IDGrupo IN (" + idGrupos + ") ORDER BY t.IP";
        }

        /// <summary>Todos os terminais (o coletor EllaLor lê IP, codigo e ParcialAFD).</summary>
        public string terminal()
        {
            return "SELECT * FROM terminal";
        }

        /// <summary>O terminal do IP com a empresa (razão social, documento, CEI) e o local.</summary>
        public string buscaTerminal(string ip)
        {
            return "SELECT t.*, e.razao_social, e.Tipo_documento, e.documento, e.CEI, l.DescLoca " +
                   "FROM (terminal t LEFT JOIN Empresas e ON e.ID = t.IDEmpresa) LEFT JOIN Locais l ON l.ID = t.IDLocal " +
                   "WHERE t.IP = '" + ip + "'";
        }

        public string buscaColaborador(string pis)
        {
            return "SELECT * FROM Colaboradores where PIS = '" + pis.Replace("'", "''") + "'";
        }

        /// <summary>Colaboradores dos grupos ("0,3,7") com o IP de cada terminal dos grupos, em ordem de IP.</summary>
        public string buscaColaboradorGrupo(string idGrupos)
        {
            return colaboradoresPorTerminal("c.IDGRUPO IN (" + idGrupos + ")");
        }

        /// <summary>Os colaboradores das matrículas ("'0','1001'") com os terminais do seu grupo, em ordem de IP.</summary>
        public string buscaColaboradorTerminal(string matriculas)
        {
            return colaboradoresPorTerminal("c.Matricula IN (" + matriculas + ")");
        }

        private string colaboradoresPorTerminal(string filtro)
        {
            return "SELECT t.IP, c.Matricula, c.PIS, c.Nome " +
                   "FROM (Colaboradores c INNER JOIN GrupoTerminal g ON g.IDGrupo = c.IDGRUPO) INNER JOIN terminal t ON t.codigo = g.IDTerminal " +
                   "WHERE " + filtro + " ORDER BY t.IP, c.Matricula";
        }

        /// <summary>O maior NSR já coletado do terminal, ou "0" quando nada foi coletado.</summary>
        public string buscaUltimoNSRCol(string codigoTerminal)
        {
            var conexao = connectaDB();
            var cmd = new OleDbCommand("SELECT MAX(NSR) FROM Coletado WHERE IDTerminal = ?", conexao);
            cmd.Parameters.AddWithValue("?", Convert.ToDouble(codigoTerminal));
            var leitor = cmd.ExecuteReader(CommandBehavior.CloseConnection);
            leitor.Read();
            return leitor[0] == DBNull.Value ? "0" : Convert.ToString(leitor[0]);
        }
    }
}
