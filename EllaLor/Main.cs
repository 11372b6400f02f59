/*
 * For each terminal listed in the database, opens a socket session, asks it for the records that
 * follow the last stored NSR, and saves each new record to the database and to a partial text
 * file. Pesquisa supplies the queries and readers, coleta drives the exchange with the terminal,
 * and InsertInto checks, inserts and writes files. The exchange must go in the order inicColeta,
 * then primeiraVez for the header, then proximaVez repeatedly until the terminal sends a closing
 * marker. The byte buffer rx and the char buffer are reused for every reply. When a terminal sent
 * records, a trailer holding per-type record counts closes its file, and after the last terminal
 * the application exits.
 */
using System;
using System.IO;
using System.Data.OleDb;
using System.Text;
using System.Windows.Forms;
using System.Data;
using LorreRa.ClassesPublicas;
using LorreRa.Operacoes;

namespace EllaLor
{
    class Main
    {
        /// <summary>
        /// Builds the SQL strings and returns the readers that drive the outer and inner loops.
        /// </summary>
        private Pesquisa pesquisa = new Pesquisa();
        private InsertInto insert = new InsertInto();
        /// <summary>
        /// Each exchange call fills rx with the terminal's reply and returns its length in bytes,
        /// with zero or less taken as failure.
        /// </summary>
        private coleta stcoleta = new coleta();
        private ios io = new ios();
        private MainForm mainform = new MainForm();

        /// <summary>
        /// Runs one full collection pass, writing progress lines to textoLog, and ends with
        /// Application.Exit, so nothing after the call is expected to run. The two readers stay
        /// open on the same connection while the loop runs.
        /// </summary>
        public void inializa(TextBox textoLog)
        {
            Boolean houveleitura = false;
            OleDbDataReader retorno = null;
            OleDbDataReader retorno2 = null;
            OleDbConnection conn;
            String sql;
            // 350 bytes is the largest reply the later decoding expects; every reply overwrites
            // this array.
            byte[] rx = new byte[350];

            String str;
            // Set per reply and read after the exchange to choose between the plain disconnect and
            // the "Erro 1" log line.
            Boolean NSR_ERR = false;

            char[] buffer = new char[350];
            // A Decoder keeps state between GetChars calls, so bytes left over at the end of one
            // reply are carried into the next decode.
            System.Text.Decoder utf8Decoder = Encoding.UTF8.GetDecoder();

            //Configurando conexão e pegando o terminal
            conn = pesquisa.connectaDB();
            sql = pesquisa.terminal();
            // Each row of this reader is one terminal to collect from.
            retorno2 = pesquisa.buscaSemConexao(sql, conn);
            //fim da configuração

            textoLog.AppendText("Inicio " + DateTime.Now.ToString("HH:mm dd/MM/yyyy"));

            while (retorno2.Read())
            {
                // The four counters start at zero for each terminal and feed its trailer line.
                int TotRegTipo2 = 0;
                int TotRegTipo3 = 0;
                int TotRegTipo4 = 0;
                int TotRegTipo5 = 0;

                sql = pesquisa.buscaTerminal(Convert.ToString(retorno2["IP"]));
                // Looks up the full terminal record, including CPF_Responsavel and ParcialAFD, by
                // the IP from the outer row.
                retorno = pesquisa.buscaSemConexao(sql, conn);

                if (retorno.Read())
                {
                    int resultado;
                    SocketPG sock = new SocketPG();
                    String ultimoNSR = pesquisa.buscaUltimoNSRCol(Convert.ToString(retorno2["codigo"]));
                    // Pads the last NSR to nine digits, so "1234" becomes "000001234"; a value
                    // that is not numeric throws here.
                    ultimoNSR = string.Format("{0:000000000}", Convert.ToInt32(ultimoNSR));

                    // Terminals of this type need the responsible person's CPF; a blank one skips
                    // this terminal only, as in OpeColeta.
                    if (insert.RetornaTipoReP(Convert.ToString(retorno["IP"])))
                    {
                        if (Convert.ToString(retorno["CPF_Responsavel"]) == "")
                        {
                            textoLog.AppendText("Para comunicação com ReP Inmetro, favor informar o CPF no cadastro de usuários");
                            retorno.Close();
                            continue;
                        }
                    }

                    // The constants are passed to the terminal as given; on success rx holds the
                    // terminal's first reply.
                    resultado = stcoleta.inicColeta(sock, Convert.ToString(retorno["IP"]), 49, "010101", "010101", ultimoNSR, rx, 100000);

                    if (resultado > 0)
                    {
                        // The first two bytes, read as characters, form the reply's status code.
                        str = Convert.ToString((char)(rx[0])) + Convert.ToString((char)(rx[1]));

                        // Only a 0, 1, 2 or 9 followed by '[' continues; any other reply goes
                        // straight to the disconnect below.
                        if (str == "0[" || str == "1[" || str == "2[" || str == "9[")
                        {
                            resultado = stcoleta.primeiraVez(sock, Convert.ToString(retorno["IP"]), rx, 10000);

                            if (resultado > 0)
                            {
                                str = Convert.ToString((char)(rx[0])) + Convert.ToString((char)(rx[1]));

                                if (str != "ER")
                                {
                                    // Clearing the buffer keeps characters from a longer earlier
                                    // reply out of this string.
                                    io.memset(buffer, 0, (char)0, 350);
                                    // The last two bytes of the reply are left out of the decode.
                                    utf8Decoder.GetChars(rx, 0, resultado - 2, buffer, 0);
                                    string stringbuffer = new string(buffer);
                                    // The header is taken from offset 4 of the decoded reply, and
                                    // Substring(4, resultado) needs the buffer to hold at least resultado +
                                    // 4 chars, so a reply longer than 346 bytes throws here.
                                    stringbuffer = stringbuffer.Substring(4, resultado);
                                    // The literal is replaced by today's date as eight digits in
                                    // ddMMyyyy order.
                                    stringbuffer = stringbuffer.Replace("01010001", DateTime.Now.ToString("ddMMyyyy"));

                                    // Makes sure the header is rewritten and saved only once,
                                    // using data from the first new record.
                                    Boolean primeiroRegistro = true;
                                    do
                                    {
                                        resultado = stcoleta.proximaVez(sock, Convert.ToString(retorno["IP"]), rx, 10000);

                                        if (resultado > 0)
                                        {
                                            str = Convert.ToString((char)(rx[0])) + Convert.ToString((char)(rx[1]));
                                            // A reply starting with a digit and ']' marks the end
                                            // of the sequence instead of a record, as "ER" (error)
                                            // and "XR" (XREP OCUPADO, busy) end it with an error.
                                            if (str != "0]" && str != "1]" && str != "2]" && str != "9]" && str != "ER" && str != "XR")
                                            {
                                                io.memset(buffer, 0, (char)0, 350);
                                                utf8Decoder.GetChars(rx, 0, resultado - 2, buffer, 0);
                                                str = new string(buffer);
                                                // Drops the first character and keeps resultado - 3
                                                // characters; for a 40-byte reply 38 chars are
                                                // decoded and str holds chars 1 to 37. Its first
                                                // nine chars are the NSR and char 9 is the record
                                                // type.
                                                str = str.Substring(1, resultado - 3);
                                                houveleitura = true;

                                                //RECOMPÕE O ARQUIVO PARA SER SUBSTITUIDO
                                                if (primeiroRegistro)
                                                {
                                                    // Rebuilds a 229-char header: header chars 0 to 200,
                                                    // then the 8 record chars at offset 10 in place of
                                                    // header chars 201 to 208, then header chars 209 to
                                                    // 228.
                                                    String temp = stringbuffer.Substring(0, 201) + str.Substring(10, 8) + stringbuffer.Substring(209, 20);

                                                    // When the partial file already exists, the new
                                                    // header goes to a separate "tmp" file and
                                                    // juntaArquivo merges the two. The counters are
                                                    // passed by reference in the order 2, 5, 4, 3, so
                                                    // juntaArquivo can change them before this
                                                    // terminal's records are counted.
                                                    if (File.Exists(Convert.ToString(retorno["ParcialAFD"])))
                                                    {
                                                        insert.gravaArquivo(retorno["ParcialAFD"] + "tmp", "000" + temp);
                                                        insert.juntaArquivo(Convert.ToString(retorno["ParcialAFD"]), ref TotRegTipo2, ref TotRegTipo5, ref TotRegTipo4, ref TotRegTipo3);
                                                    }
                                                    else
                                                    {
                                                        insert.gravaArquivo(Convert.ToString(retorno["ParcialAFD"]), "000" + temp);
                                                    }
                                                    primeiroRegistro = false;
                                                }

                                                // A result of zero means the NSR is not yet stored
                                                // for this terminal, so duplicates are neither
                                                // counted, inserted nor written again.
                                                if (insert.iBuscaNSR(str.Substring(0, 9), Convert.ToDouble(retorno["codigo"])) == 0)
                                                {
                                                    // Record types other than 2 to 5 are still stored
                                                    // and written but are not counted in the trailer.
                                                    switch (str[9])
                                                    {
                                                        case '2':
                                                            TotRegTipo2 += 1;
                                                            break;
                                                        case '3':
                                                            TotRegTipo3 += 1;
                                                            break;
                                                        case '4':
                                                            TotRegTipo4 += 1;
                                                            break;
                                                        case '5':
                                                            TotRegTipo5 += 1;
                                                            break;
                                                    }
                                                    insert.InsereColeta(str, str.Substring(0, 9), Convert.ToDouble(retorno2["codigo"]));
                                                    // Each new record is appended to the terminal's
                                                    // partial file after the header.
                                                    insert.gravaArquivo(Convert.ToString(retorno["ParcialAFD"]), str);
                                                }
                                            }
                                            else
                                            {

                                                // An error or busy reply leaves the loop as a failed
                                                // read does.
                                                if (str == "ER" || str == "XR")
                                                {
                                                    NSR_ERR = true;
                                                    break;
                                                }
                                                else
                                                {
                                                    NSR_ERR = false;
                                                    // Forcing resultado to -1 ends the do/while loop once the
                                                    // terminal sends the closing marker.
                                                    resultado = -1;
                                                }

                                            }

                                        }
                                        else
                                        {
                                            // A failed read ends the record loop and marks the
                                            // exchange as an error.
                                            NSR_ERR = true;
                                            break;
                                        }
                                    } while (resultado > 0);

                                    if (houveleitura)
                                    {
                                        // The trailer is "999999999", then the four counts as nine
                                        // digits each in type order 2, 3, 4, 5, then "9", giving
                                        // 46 chars. Counts of 3, 0, 1 and 0 give
                                        // "999999999000000003000000000000000001000000000" followed
                                        // by "9".
                                        insert.gravaArquivo(Convert.ToString(retorno2["ParcialAFD"]), "999999999" +
                                                string.Format("{0:000000000}", TotRegTipo2) +
                                                string.Format("{0:000000000}", TotRegTipo3) +
                                                string.Format("{0:000000000}", TotRegTipo4) +
                                                string.Format("{0:000000000}", TotRegTipo5) + "9");
                                    }
                                    // Reset so the next terminal writes a trailer only if it sends
                                    // records of its own.
                                    houveleitura = false;
                                    // Logged whenever the header was accepted, however the record
                                    // loop ended; an error flag then adds the "Erro 1" line as
                                    // well.
                                    textoLog.AppendText("Sucesso na coleta do terminal IP: " + Convert.ToString(retorno["IP"]) + " " + DateTime.Now.ToString("HH:mm dd/MM/yyyy"));
                                }
                                else
                                {
                                    NSR_ERR = true;
                                }
                            }
                        }

                        // The connection is closed on every path where inicColeta returned a
                        // positive result; only the log line differs.
                        if (!NSR_ERR)
                        {
                            sock.Disconecta();
                        }
                        else
                        {
                            textoLog.AppendText("Erro 1 na coleta do terminal IP: " + Convert.ToString(retorno["IP"]) + " " + DateTime.Now.ToString("HH:mm dd/MM/yyyy"));
                            sock.Disconecta();
                        }
                    }
                    else
                    {
                        // Reached when inicColeta returned zero or less.
                        textoLog.AppendText("Erro 2 na coleta do terminal IP: " + Convert.ToString(retorno["IP"]) + " " + DateTime.Now.ToString("HH:mm dd/MM/yyyy"));
                        sock.Disconecta();
                    }
                }
                else
                {
                    textoLog.AppendText("Terminal não encontrado");
                }
                // Closed before the next terminal's query, which creates a new reader.
                retorno.Close();
            }
            retorno2.Close();
            // Both readers are closed before the connection they use.
            conn.Close();

            textoLog.AppendText("Fim " + DateTime.Now.ToString("HH:mm dd/MM/yyyy"));

            // Ends the application's message loop once every terminal has been handled.
            Application.Exit();
        }
    }    
}
