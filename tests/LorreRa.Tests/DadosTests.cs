/*
 * Checks the data layer against the database that Ambiente prepares. It covers which group a
 * terminal belongs to (TrataGrupoTerminais), stored collection records and their NSRs (InsertInto,
 * Pesquisa), merging an AFD file under a new header, and the terminal queries of Pesquisa. Tests
 * seed rows with Ambiente.Executa, call the method under test, and check either its return value
 * or the rows read back through Ambiente.Coluna. Pesquisa's buscaGrupo and buscaTerminal return
 * SQL text, which Coluna or pesquisa.busca then runs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using LorreRa.Cadastros;
using LorreRa.Operacoes;
using Xunit;

// The database folder (AppDomain "DataDirectory") and the current directory are the process's own:
// tests that use them must not run side by side.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LorreRa.Tests
{
    /// <summary>Each test runs on a new REP.mdb, made from REP.sql in a temporary folder.</summary>
    public class DadosTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance of the class for every test, so each test gets its own
        /// Ambiente, and Dispose releases it when the test ends.
        /// </summary>
        private readonly Ambiente ambiente = new Ambiente();
        private readonly string pasta;
        private readonly Pesquisa pesquisa = new Pesquisa();

        public DadosTests()
        {
            // pasta is the Ambiente's folder; the juntaArquivo test writes its AFD files there.
            pasta = ambiente.Pasta;
        }

        public void Dispose()
        {
            ambiente.Dispose();
        }

        private void Executa(string sql)
        {
            ambiente.Executa(sql);
        }

        private List<string> Coluna(string sql, string coluna)
        {
            return ambiente.Coluna(sql, coluna);
        }

        [Fact]
        public void TrataGrupoTerminais_inclui_acha_e_exclui_o_terminal_do_grupo()
        {
            Executa("INSERT INTO Grupos (ID, Grupo) VALUES (7, 'Portaria')");
            // The literal 123456789012 is a long, too large for an Int32, so the group methods
            // below take the terminal code in a wider type.
            Executa("INSERT INTO terminal (codigo, IP) VALUES (123456789012, '127.0.0.2')");
            var trata = new TrataGrupoTerminais();

            // incluiTerminalGrupo and buscaTerminal each give 1 for the pair. Membership is kept
            // in the terminal's IDGrupo column, which Coluna reads back as the text "7".
            Assert.Equal(1, trata.incluiTerminalGrupo(7, 123456789012));
            Assert.Equal(1, trata.buscaTerminal(7, 123456789012));
            Assert.Equal(new[] { "7" }, Coluna("SELECT IDGrupo FROM terminal", "IDGrupo"));

            Assert.Equal(1, trata.deleteTerminalGrupo(7, 123456789012));
            // Once deleteTerminalGrupo has given 1, buscaTerminal gives 0 for the same pair.
            Assert.Equal(0, trata.buscaTerminal(7, 123456789012));
        }

        [Fact]
        public void InsereColeta_e_iBuscaNSR_separam_o_NSR_gravado_do_novo_por_terminal()
        {
            var insert = new InsertInto();
            // The second argument is the record's first nine characters, its NSR "000000042",
            // stored for terminal 111.
            insert.InsereColeta("0000000423100120241230012345678901", "000000042", 111);

            // iBuscaNSR gives 1 only when that NSR is stored for that same terminal; another NSR
            // or another terminal gives 0.
            Assert.Equal(1, insert.iBuscaNSR("000000042", 111));
            Assert.Equal(0, insert.iBuscaNSR("000000043", 111));
            Assert.Equal(0, insert.iBuscaNSR("000000042", 222));
            // buscaUltimoNSRCol gives the stored NSR without its leading zeros, "42", and "0" for
            // a terminal with no records.
            Assert.Equal("42", pesquisa.buscaUltimoNSRCol("111"));
            Assert.Equal("0", pesquisa.buscaUltimoNSRCol("222"));
        }

        [Fact]
        public void juntaArquivo_poe_o_AFD_antigo_sob_o_cabecalho_novo_e_conta_os_registros()
        {
            string afd = Path.Combine(pasta, "AFD.txt");
            // The tenth character of each line is its type: after the header come one type 2, two
            // type 3, one type 4 and one type 5. The trailer's four nine-digit fields hold those
            // counts in the order 2, 3, 4, 5.
            File.WriteAllLines(afd, new[]
            {
                "0000000001velho", "0000000012empregador", "0000000023ponto", "0000000033ponto",
                "0000000044relogio", "0000000055empregado", "999999999000000001000000002000000001000000001" + "9",
            });
            var insert = new InsertInto();
            // gravaArquivo writes the new header to the AFD path plus "tmp"; juntaArquivo takes it
            // from there and removes it.
            insert.gravaArquivo(afd + "tmp", "0000000001novo");
            int tipo2 = 0, tipo5 = 0, tipo4 = 0, tipo3 = 0;

            // The ref arguments come in the order type 2, 5, 4, 3. The old header is dropped, the
            // records follow the new one, and the trailer is not copied.
            insert.juntaArquivo(afd, ref tipo2, ref tipo5, ref tipo4, ref tipo3);

            Assert.Equal(new[] { "0000000001novo", "0000000012empregador", "0000000023ponto", "0000000033ponto", "0000000044relogio", "0000000055empregado" },
                File.ReadAllLines(afd));
            // Put in the order 2, 3, 4, 5, the counts are 1, 2, 1, 1, which matches the lines
            // written above.
            Assert.Equal(new[] { 1, 2, 1, 1 }, new[] { tipo2, tipo3, tipo4, tipo5 });
            Assert.False(File.Exists(afd + "tmp"));
        }

        [Fact]
        public void buscaGrupo_de_dois_grupos_da_os_IPs_dos_seus_terminais()
        {
            Executa("INSERT INTO terminal (codigo, IP) VALUES (1, '127.0.0.3')");
            Executa("INSERT INTO terminal (codigo, IP) VALUES (2, '127.0.0.2')");
            Executa("INSERT INTO terminal (codigo, IP) VALUES (3, '127.0.0.4')");
            var trata = new TrataGrupoTerminais();
            // Terminal 2 joins both groups 1 and 2; terminal 3 joins only group 3.
            trata.incluiTerminalGrupo(1, 1);
            trata.incluiTerminalGrupo(1, 2);
            trata.incluiTerminalGrupo(2, 2);
            trata.incluiTerminalGrupo(3, 3);

            Assert.Equal(new[] { "127.0.0.2", "127.0.0.3" }, Coluna(pesquisa.buscaGrupo("0,1,2"), "IP"));
        }

        [Fact]
        public void buscaTerminal_traz_a_empresa_e_o_local_do_terminal()
        {
            Executa("INSERT INTO Empresas (ID, razao_social, Tipo_documento, documento, CEI) VALUES (5, 'Lorre Ltda', 1, '12.345.678/0001-95', '123456789012')");
            Executa("INSERT INTO Locais (ID, DescLoca) VALUES (8, 'Portaria Norte')");
            Executa("INSERT INTO terminal (codigo, IP, ParcialAFD, IDEmpresa, IDLocal) VALUES (99, '127.0.0.2', 'AFD99.txt', 5, 8)");

            // busca runs the SQL that buscaTerminal builds and returns a reader. Its row joins the
            // terminal with its Empresas and Locais rows through IDEmpresa and IDLocal.
            var terminal = pesquisa.busca(pesquisa.buscaTerminal("127.0.0.2"));

            Assert.True(terminal.Read());
            // Values come back in the columns' own types, so codigo and Tipo_documento are
            // converted before comparing.
            Assert.Equal(99, Convert.ToDouble(terminal["codigo"]));
            Assert.Equal("AFD99.txt", terminal["ParcialAFD"]);
            Assert.Equal("Lorre Ltda", terminal["razao_social"]);
            Assert.Equal(1, Convert.ToByte(terminal["Tipo_documento"]));
            Assert.Equal("12.345.678/0001-95", terminal["documento"]);
            Assert.Equal("123456789012", terminal["CEI"]);
            Assert.Equal("Portaria Norte", terminal["DescLoca"]);
        }
    }
}
