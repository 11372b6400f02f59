// EllaLor, the automatic collector, started as its program starts it (MainForm, whose Shown
// runs Main.inializa with the TextBox and ends with Application.Exit, which ends this Application.Run),
// against the terminal stand-in (stubs/REPTerminal) in process on 127.0.0.21 and 127.0.0.22.
// The second terminal's number is above Int32.MaxValue, as Cadastros / Terminais allows.
extern alias EllaLor;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using REPTerminal;
using Xunit;

namespace LorreRa.Tests
{
    /// <summary>
    /// Shares the xUnit collection "REPTerminal" with OperacoesTests, so their ServidorREP
    /// instances never run at the same time.
    /// </summary>
    [Collection("REPTerminal")]
    public class EllaLorTests : IDisposable
    {
        const string IP1 = "127.0.0.21", IP2 = "127.0.0.22";
        readonly Ambiente ambiente = new Ambiente();
        /// <summary>
        /// One ServidorREP answers on both IPs. Marca adds a record to the named terminal, and
        /// Registros lists the records that terminal holds.
        /// </summary>
        readonly ServidorREP rep = new ServidorREP(IP1, IP2);

        public void Dispose()
        {
            // The terminals are stopped before Ambiente releases the folder.
            rep.Para();
            ambiente.Dispose();
        }

        [Fact]
        public void ColetaCadaTerminalNoBancoENoAFDESoOsRegistrosNovosNaSegunda()
        {
            string afd1 = Path.Combine(ambiente.Pasta, "AFD1.txt"), afd2 = Path.Combine(ambiente.Pasta, "AFD2.txt");
            // Each terminal's ParcialAFD points into the test folder, where the AFD checked below
            // is expected.
            ambiente.Executa("INSERT INTO terminal (codigo, IP, ParcialAFD) VALUES (1, '" + IP1 + "', '" + afd1 + "'), (4003400012346, '" + IP2 + "', '" + afd2 + "')");
            rep[IP1].Marca("12345678901");
            rep[IP1].Marca("10987654321");
            rep[IP2].Marca("11111111111");

            Application.Run(new EllaLor::EllaLor.MainForm());

            ConfereColeta(1, afd1, rep[IP1].Registros);
            ConfereColeta(4003400012346, afd2, rep[IP2].Registros);

            // Only the first terminal gets a new record. The second run must add just that one, so
            // the full lists still match with nothing repeated.
            rep[IP1].Marca("12345678901");
            Application.Run(new EllaLor::EllaLor.MainForm());

            ConfereColeta(1, afd1, rep[IP1].Registros);
            ConfereColeta(4003400012346, afd2, rep[IP2].Registros);
        }

        [Fact]
        public void TerminalOcupadoOuComErroFicaParaAProximaColeta()
        {
            string afd1 = Path.Combine(ambiente.Pasta, "AFD1.txt"), afd2 = Path.Combine(ambiente.Pasta, "AFD2.txt");
            ambiente.Executa("INSERT INTO terminal (codigo, IP, ParcialAFD) VALUES (1, '" + IP1 + "', '" + afd1 + "'), (4003400012346, '" + IP2 + "', '" + afd2 + "')");
            rep[IP1].Marca("12345678901");
            rep[IP2].Marca("11111111111");
            // Recusa makes a terminal answer with the given text: here one answers busy and the
            // other answers with an error.
            rep[IP1].Recusa = "XREP OCUPADO";
            rep[IP2].Recusa = "ER";

            Application.Run(new EllaLor::EllaLor.MainForm());
            // After the first run, neither refusing terminal has any row in Coletado or any AFD
            // file.
            Assert.Empty(ambiente.Coluna("SELECT Linha FROM Coletado", "Linha"));
            Assert.False(File.Exists(afd1) || File.Exists(afd2));

            // Recusa is left as set, yet the second run is expected to collect both terminals in
            // full.
            Application.Run(new EllaLor::EllaLor.MainForm());
            ConfereColeta(1, afd1, rep[IP1].Registros);
            ConfereColeta(4003400012346, afd2, rep[IP2].Registros);
        }

        /// <summary>Coletado holds each record once; the AFD file is header, records, trailer (type 3 count).</summary>
        void ConfereColeta(long codigo, string afd, List<string> registros)
        {
            // ORDER BY NSR puts the rows in the order the terminal numbered them, which is the
            // order of Registros.
            Assert.Equal(registros, ambiente.Coluna("SELECT Linha FROM Coletado WHERE IDTerminal = " + codigo + " ORDER BY NSR", "Linha"));
            string[] linhas = File.ReadAllLines(afd);
            // The header is 232 characters long and starts with NSR 0 and type 1.
            Assert.Equal(232, linhas[0].Length);
            Assert.StartsWith("0000000001", linhas[0]);
            Assert.Equal(registros, linhas.Skip(1).Take(linhas.Length - 2));
            // The trailer is 999999999, then four nine-digit counts, then a final 9. Only the
            // second count, for type 3, is non-zero; two records give "000000002".
            Assert.Equal("999999999" + "000000000" + registros.Count.ToString("000000000") + "000000000" + "000000000" + "9", linhas.Last());
        }
    }
}
