/*
 * Collects biometric data from the terminals chosen on this form and shows what came back. The
 * start button launches a worker thread that walks the checked rows of either the groups grid or
 * the terminals grid, turns each row into terminal records through Operacoes.Pesquisa, and talks
 * to each terminal through a SocketPG kept per IP and the request methods of clOperacoesBioOP1. In
 * list mode it reads the template count and then prints employee ids block by block. In template
 * mode it splits each reply into an id and two hex templates, inserts good records through
 * InsertBio and appends bad ones to a text log. The worker reaches the controls only through
 * BeginInvoke or Invoke, and its finally block disconnects the socket, resets the button and
 * reloads the log into the error tab.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1TrueDBGrid;
using System.Threading;
using LorreRa.ClassesPublicas;
using System.Data.OleDb;
using System.IO;
namespace LorreRa.Biometria
{
    /// <summary>
    /// The worker thread and the UI thread share this instance. During a run only the worker uses
    /// sock, opBio and the reply buffer, while the UI thread reads and aborts sThread from the
    /// button and closing handlers.
    /// </summary>
    public class BioColetaOp : C1.Win.C1Ribbon.C1RibbonForm
    {
        /// <summary>
        /// This holds the connection to the current terminal. It is replaced whenever the IP
        /// changes and is disconnected again at the end of the run.
        /// </summary>
        SocketPG sock;
        /// <summary>
        /// Has the same signature as TextBox.AppendText, so AsyncWriteLine can hand AppendText to
        /// BeginInvoke as this delegate.
        /// </summary>
        private delegate void AsyncWrite(string Text);
        /// <summary>
        /// Has the same signature as SetControlPropertyValue, so that method can pass itself to
        /// Invoke and run again on the UI thread.
        /// </summary>
        private delegate void SetControlValueCallback(Control oControl, string propName, object propValue);
        /// <summary>
        /// Builds the SQL text with buscaGrupo and buscaTerminal, and runs it with busca, which
        /// hands back an open OleDbDataReader that the caller must close.
        /// </summary>
        Operacoes.Pesquisa pesquisa = new Operacoes.Pesquisa();
        /// <summary>
        /// Receives each accepted record through InsertBioOP1 as the 12-character hex id and the
        /// two hex template strings.
        /// </summary>
        InsertBio stBio = new InsertBio();
        ios io = new ios();        
        /// <summary>
        /// Each request method takes sock, the terminal IP, a flag or buffer and a timeout in
        /// milliseconds. Its int result is treated as the number of reply bytes written into the
        /// buffer, and zero or less as a failed request.
        /// </summary>
        clOperacoesBioOP1 opBio = new clOperacoesBioOP1();
        /// <summary>
        /// This is the running collection worker. It is aborted by the Parar button, by closing the
        /// form and by the worker itself at the end.
        /// </summary>
        System.Threading.Thread sThread;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBox2;
        /// <summary>
        /// The run log. The worker appends to it only through AsyncWriteLine, and the start button
        /// clears it before each run.
        /// </summary>
        private System.Windows.Forms.TextBox tBResposta;
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// Template mode. Both radio buttons sit in groupBox1, so checking one unchecks the other,
        /// and the designer starts with the list mode checked.
        /// </summary>
        private System.Windows.Forms.RadioButton rdbtnColTemplates;
        /// <summary>
        /// Its Text, "Enviar" or "Parar", is the only record of whether a run is in progress.
        /// </summary>
        private C1.Win.C1Input.C1Button c1Button1;
        private System.Windows.Forms.RadioButton rdbtnColUsuarios;
        /// <summary>
        /// SelectedIndex picks the collection source. Page 0 is Grupos, page 1 is Terminais and
        /// page 2 is Erros.
        /// </summary>
        private C1.Win.C1Command.C1DockingTab c1DockingTab1;
        private C1.Win.C1Command.C1DockingTabPage c1DockingTabPage1;
        /// <summary>
        /// The worker reads the "Selecionado", "ID" and "Grupo" columns of this grid by name.
        /// </summary>
        private C1.Win.C1TrueDBGrid.C1TrueDBGrid DBGridGrupos;
        private C1.Win.C1Command.C1DockingTabPage c1DockingTabPage2;
        /// <summary>
        /// The worker reads the "selecionado" and "IP" columns of this grid by name.
        /// </summary>
        private C1.Win.C1TrueDBGrid.C1TrueDBGrid DBGridTerminais;
        /// <summary>
        /// Holds the Grupos and terminal tables that back the two grids through their binding
        /// sources.
        /// </summary>
        private REPDataSet rEPDataSet;
        private System.Windows.Forms.BindingSource gruposBindingSource;
        private LorreRa.REPDataSetTableAdapters.GruposTableAdapter gruposTableAdapter;
        private System.Windows.Forms.BindingSource terminalBindingSource;
        private LorreRa.REPDataSetTableAdapters.terminalTableAdapter terminalTableAdapter;
        private System.Windows.Forms.ProgressBar prbrColeta;
        private C1.Win.C1Command.C1DockingTabPage c1DockingTabPage3;
        private C1.Win.C1Input.C1Button c1Button2;
        /// <summary>
        /// Shows the error log in three columns: date, id and the rest of the line.
        /// </summary>
        private System.Windows.Forms.ListView listView1;

        /// <summary>
        /// Only builds the controls. The tables and the error list load later, in the Load handler.
        /// </summary>
        public BioColetaOp()
        {
            // Has to run first, because every handler and the worker depend on the controls it
            // creates.
            InitializeComponent();
        }

        /// <summary>
        /// Runs on the UI thread. Stopping relies on sThread being set, which only happens after a
        /// start on this same button.
        /// </summary>
        private void c1Button1_Click(object sender, EventArgs e)
        {
            // The button text doubles as the run state. "Enviar" starts a worker thread, and
            // "Parar" aborts it.
            if (c1Button1.Text == "Enviar")
            {
                // Clearing happens here on the UI thread, before the worker exists, so the new
                // run's lines start in an empty box.
                tBResposta.Clear();
                // Collection runs off the UI thread so the form stays responsive. Every UI update
                // from it has to go through AsyncWriteLine or SetControlPropertyValue.
                sThread = new Thread(new ThreadStart(ThreadbtEnviar_Click));
                // The worker's first UI writes are queued through BeginInvoke and cannot run until
                // this handler returns. The Invoke in its finally block also blocks until the UI
                // thread is free, so it cannot reset the text before the next line sets "Parar".
                sThread.Start();
                c1Button1.Text = "Parar";                
            }
            else
            {
                // Switching the text first lets the next click start a new run even if the old
                // worker is still finishing its finally block.
                c1Button1.Text = "Enviar";
                // sThread is only ever assigned in the branch above. The text is switched back
                // before the abort, and the worker's finally block sets it to "Enviar" again.
                if (sThread.IsAlive)
                {
                    // The abort raises a ThreadAbortException in the worker. Its catch (Exception)
                    // writes "Falha!" with the exception message, and its finally block still
                    // runs, disconnecting the socket and reloading the error list.
                    sThread.Abort();
                }
            }
        }

        /// <summary>
        /// This returns the RepImetro flag of the terminal with the given IP. A null IP is searched
        /// as an empty string. If no row matches, reading rdr1[0] throws because Read returned
        /// false; the connection is closed either way.
        /// </summary>
        public bool RetornaTipoReP(string campo)
        {
            // A new connection is built from the REPConnectionString setting on each call and is
            // closed in the finally block below.
            OleDbConnection conn = new OleDbConnection(Properties.Settings.Default.REPConnectionString);
            conn.Open();
            // The backticks quote the table name in the SQL text, and the single "?" is the only
            // parameter.
            OleDbCommand selectCommand = new OleDbCommand("Select RepImetro from `terminal` WHERE ip = ?", conn);
            // OleDb parameters are matched by position, not by name. This value fills the single
            // "?" in the query.
            selectCommand.Parameters.AddWithValue("@ip", campo ?? "");
            // The reader is opened before the try, so only the code from Read onward is covered by
            // the finally block.
            OleDbDataReader rdr1 = selectCommand.ExecuteReader();
            try
            {
                rdr1.Read();
                // Convert.ToBoolean turns a nonzero number into true. A DBNull value makes it
                // throw InvalidCastException.
                return Convert.ToBoolean(rdr1[0]);
            }
            finally
            {
                // The return value is computed before this runs, so the caller gets the flag with
                // the connection already closed.
                conn.Close();
            }
        }

        /// <summary>
        /// Runs on the worker thread from start to end of one collection run. It reads the grid
        /// cells and radio buttons directly, sends status, list or template requests per terminal,
        /// follows each block sequence until the end marker, and reports through AsyncWriteLine,
        /// InsertBioOP1 and GravaLogErroBio.
        /// </summary>
        private void ThreadbtEnviar_Click()
        {
            // The row count is read once, so the loops below use the number of grid rows at the
            // moment the run starts.
            int linhas;
            OleDbDataReader rdrTerm, rdrColb;
            // matricula and the two template strings are reused for every record and reset before
            // each one is built, so no text carries over between records.
            string sql, matricula = "", template1 = "", template2 = "", IP_anterior;
            // 1024 bytes hold the largest reply parsed here, the 857-byte two-template record.
            byte[] bBuffer = new byte[1024]; //Armazena a Resposta enviada do REP 
            // tamResposta changes meaning: first a reply length, then the parsed template count,
            // then a reply length again after the next request.
            int tamResposta, i;
            // This receives the four ASCII digits of the template count from the status reply.
            char[] caractRetr = new char[4];
            // Keeps the four digit characters as text, so the zero-count message shows them as
            // received, for example "0000".
            string aux;
            string zero = "";
            // This sentinel means no terminal has been contacted yet. It stops the first IP change
            // from disconnecting a socket that was never used.
            IP_anterior = "000.000.000.000";
            // One try wraps the whole run. An exception at any terminal ends the run and skips
            // every row still to come.
            try
            {
                // Tab 0 collects by group. Any other tab, including the error tab, falls through
                // to collection by terminal.
                if (c1DockingTab1.SelectedIndex == 0)
                {// Coleta por grupo de maquinas
                    // In group mode each selected group row can expand to several terminal rows
                    // from the database.
                    linhas = DBGridGrupos.RowCount;                    
                
                    for (int aux1 = 0; aux1 < linhas; aux1++)
                    {
                        // The checkbox cell is compared as the text "True". A null or unchecked
                        // cell skips the row.
                        if (Convert.ToString(DBGridGrupos.Columns["Selecionado"].CellValue(aux1)) == "True")
                        {// Se o Grupo está selecionado .
                            // The group ID cell text is passed to buscaGrupo. The rows it returns
                            // must carry an IP column, which is read below.
                            sql = pesquisa.buscaGrupo(Convert.ToString(DBGridGrupos.Columns["ID"].CellValue(aux1)));
                            // This reader stays open while a second reader, rdrColb, is opened and
                            // closed for each of its rows.
                            rdrTerm = pesquisa.busca(sql);
                            // An empty group is only reported. The while loop below then does
                            // nothing for it.
                            if (!rdrTerm.HasRows)
                            {
                                AsyncWriteLine("Grupo ID: '" + Convert.ToString(DBGridGrupos.Columns["ID"].CellValue(aux1)) + "' Grupo: '" + Convert.ToString(DBGridGrupos.Columns["Grupo"].CellValue(aux1)) + "'. Sem dados para carregar/coletar, verifique o grupo do colaborador com o grupo selecionado, o grupo terminal com o terminal selecionado ou o template para essa matrícula" + "\r\n" + "\r\n");
                            }

                            // A group may list the same IP on several consecutive rows. Each such
                            // row is collected again over the same socket.
                            while (rdrTerm.Read())
                            {
                                // Consecutive rows with the same IP keep the same SocketPG. The
                                // previous one is disconnected only when the IP changes and a real
                                // IP has already been seen.
                                if (IP_anterior != Convert.ToString(rdrTerm["IP"]))
                                {//Se o IP anterior é diferente do atual 
                                    if (IP_anterior != "000.000.000.000" && sock != null)
                                    {
                                        sock.Disconecta();
                                    }
                                    IP_anterior = Convert.ToString(rdrTerm["IP"]);
                                    // No connect call is made here. The socket and the IP are
                                    // passed together to every opBio request that follows.
                                    sock = new SocketPG();
                                }

                                // The terminal row is looked up again by IP. A group row whose IP
                                // has no terminal record is skipped silently.
                                sql = pesquisa.buscaTerminal(Convert.ToString(rdrTerm["IP"]));
                                // This reader is closed after its terminal row is handled, whether
                                // or not a row was found.
                                rdrColb = pesquisa.busca(sql);
                                if (rdrColb.Read())
                                {
                                    // Neither branch runs for a row when neither radio button is
                                    // checked. The designer starts with this one checked.
                                    if (rdbtnColUsuarios.Checked)
                                    {//Col Lista Colaboradores
                                        // The status request is sent only after this line is
                                        // queued, so the log names the terminal before any error
                                        // about it.
                                        AsyncWriteLine("Iniciando coleta de lista de templates no terminal: " + Convert.ToString(rdrColb["IP"]) + "\r\n");
                                        // The TimeOut setting is multiplied by 1000 before it is
                                        // passed on. A setting of 5 becomes 5000.
                                        tamResposta = opBio.stQtdeTemplates(sock, Convert.ToString(rdrColb["IP"]), bBuffer, Properties.Settings.Default.TimeOut * 1000);
                                        // The status reply must be exactly 5 bytes. Bytes 1 to 4
                                        // hold the template count as four ASCII digits, so "0012"
                                        // gives 12. Convert.ToInt32 throws on non-digits, and the
                                        // outer catch ends the whole run.
                                        if (tamResposta == 5)
                                        {
                                            // Byte 0 of the status reply is skipped. Casting each
                                            // byte to char turns ASCII digits straight into digit
                                            // characters.
                                            caractRetr[0] = (char)bBuffer[1];
                                            caractRetr[1] = (char)bBuffer[2];
                                            caractRetr[2] = (char)bBuffer[3];
                                            caractRetr[3] = (char)bBuffer[4];
                                            aux = new string(caractRetr);
                                            // From here tamResposta holds the count, not a byte
                                            // length, until the next request overwrites it.
                                            tamResposta = Convert.ToInt32(aux);
                                            // When the terminal reports zero templates, no list or
                                            // template request is sent to it.
                                            if (tamResposta == 0)
                                            {
                                                // aux is used instead of the parsed number, so the
                                                // message keeps the four digits as sent.
                                                AsyncWriteLine("Não foi possível coletar os templates. Terminal " + Convert.ToString(rdrColb["IP"]) + " com " + aux + " digital(is) carregada(s)." + "\r\n" + "\r\n");
                                            }
                                            else
                                            {
                                                // Flag 1 asks for the first block of the list. The
                                                // loop below asks with flag 0 for each following
                                                // block until the end marker arrives.
                                                tamResposta = opBio.colListaUsuarios(sock, Convert.ToString(rdrColb["IP"]), 1, bBuffer, Properties.Settings.Default.TimeOut * 1000);
                                                // Zero or less means the first list request failed.
                                                // The else branch further down reports it, and no
                                                // continuation request is sent.
                                                if (tamResposta > 0)
                                                {
                                                    // ultimoT becomes true once a block ends with the
                                                    // end marker, and stops the continuation loop.
                                                    Boolean ultimoT = false;
                                                    // Each list reply holds 2 header bytes, then 6-byte
                                                    // ids, then 1 trailing byte. For example, a 63-byte
                                                    // reply gives (63 - 3) / 6 = 10 ids, starting at
                                                    // offsets 2, 8, 14 and so on. Integer division drops
                                                    // any partial id.
                                                    int qtde = (tamResposta - 2 - 1) / 6;
                                                    // Replies shorter than 9 bytes give qtde 0 and print
                                                    // no ids. For example, (8 - 3) / 6 is 0 in integer
                                                    // division.
                                                    for (i = 0; i < qtde; i++)
                                                    {
                                                        // X2 pads each byte to two uppercase hex digits, so
                                                        // every id prints as 12 characters, for example
                                                        // bytes 00 00 00 01 23 45 give "000000012345".
                                                        AsyncWriteLine("Matrícula: " + String.Format("{0:X2}{1:X2}{2:X2}{3:X2}{4:X2}{5:X2}", bBuffer[i * 6 + 2], bBuffer[i * 6 + 3], bBuffer[i * 6 + 4], bBuffer[i * 6 + 5], bBuffer[i * 6 + 6], bBuffer[i * 6 + 7]) + "\r\n");
                                                    }
                                                    // A first block that ends with the marker is the
                                                    // whole list, and the while loop below is skipped.
                                                    if (bBuffer[tamResposta - 1] == 0x2E)
                                                    {
                                                        ultimoT = true;
                                                    }
                                                    // The loop ends at the end marker or at the first
                                                    // failed request, which writes a line.
                                                    while (!ultimoT)
                                                    {
                                                        // Flag 0 asks for the next block. The same buffer is
                                                        // overwritten, so ids are printed before the next
                                                        // request.
                                                        tamResposta = opBio.colListaUsuarios(sock, Convert.ToString(rdrColb["IP"]), 0, bBuffer, Properties.Settings.Default.TimeOut * 1000);
                                                        if (tamResposta > 0)
                                                        {
                                                            // The same id count as for the first block,
                                                            // recomputed from this block's length.
                                                            qtde = (tamResposta - 2 - 1) / 6;
                                                            for (i = 0; i < qtde; i++)
                                                            {
                                                                AsyncWriteLine("Matrícula: " + String.Format("{0:X2}{1:X2}{2:X2}{3:X2}{4:X2}{5:X2}", bBuffer[i * 6 + 2], bBuffer[i * 6 + 3], bBuffer[i * 6 + 4], bBuffer[i * 6 + 5], bBuffer[i * 6 + 6], bBuffer[i * 6 + 7]) + "\r\n");
                                                            }
                                                            // Only the last byte of the newest block decides
                                                            // whether another request is sent.
                                                            if (bBuffer[tamResposta - 1] == 0x2E)
                                                            {
                                                                ultimoT = true;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            // After this line the terminal's list is incomplete.
                                                            // The run moves on to closing rdrColb and to the
                                                            // next group row.
                                                            AsyncWriteLine("ERRO no pedido da lista de usuário do terminal: " + Convert.ToString(rdrColb["IP"]) + "\r\n" + "\r\n");                                                            
                                                            break;
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    // The count was nonzero but the first list request
                                                    // failed, so nothing is printed for this terminal.
                                                    AsyncWriteLine("ERRO no pedido dos templates do terminal: " + Convert.ToString(rdrColb["IP"]) + "\r\n" + "\r\n");                                                    
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // Any status reply length other than 5 lands here,
                                            // including a failed request.
                                            AsyncWriteLine("ERRO no pedido de status no terminal: " + Convert.ToString(rdrColb["IP"]) + "\r\n" + "\r\n");                                            
                                        }
                                    }
                                    else if (rdbtnColTemplates.Checked)
                                    {
                                        // Template mode also starts with the count request, so a
                                        // terminal reporting zero templates gets no template
                                        // requests.
                                        AsyncWriteLine("Iniciando coleta de templates no terminal: " + Convert.ToString(rdrColb["IP"]) + "\r\n");
                                        // Same status request and timeout scaling as in list mode.
                                        tamResposta = opBio.stQtdeTemplates(sock, Convert.ToString(rdrColb["IP"]), bBuffer, Properties.Settings.Default.TimeOut * 1000);
                                        if (tamResposta == 5)
                                        {
                                            caractRetr[0] = (char)bBuffer[1];
                                            caractRetr[1] = (char)bBuffer[2];
                                            caractRetr[2] = (char)bBuffer[3];
                                            caractRetr[3] = (char)bBuffer[4];
                                            aux = new string(caractRetr);
                                            // A count that is not four digits throws here, and the
                                            // outer catch ends the run.
                                            tamResposta = Convert.ToInt32(aux);
                                            if (tamResposta == 0)
                                            {
                                                // Same zero-count message as in list mode.
                                                AsyncWriteLine("Não foi possível coletar os templates. Terminal " + Convert.ToString(rdrColb["IP"]) + " com " + aux + " digital(is) carregada(s)." + "\r\n" + "\r\n");
                                            }
                                            else
                                            {
                                                // Flag 1 asks for the first record. Each reply
                                                // carries at most one id with its two templates.
                                                tamResposta = opBio.colTemplates(sock, Convert.ToString(rdrColb["IP"]), 1, bBuffer, Properties.Settings.Default.TimeOut * 1000);
                                                // Zero or less means the first template request
                                                // failed, and the else branch further down writes
                                                // the error.
                                                if (tamResposta > 0)
                                                {
                                                    // ultimoT is local to this terminal, so every
                                                    // terminal starts its own block sequence.
                                                    Boolean ultimoT = false;
                                                    // The first 6 bytes after the 2-byte header are the
                                                    // employee id, shown as 12 hex characters.
                                                    matricula = String.Format("{0:X2}{1:X2}{2:X2}{3:X2}{4:X2}{5:X2}", bBuffer[2 + 0], bBuffer[2 + 1], bBuffer[2 + 2], bBuffer[2 + 3], bBuffer[2 + 4], bBuffer[2 + 5]);
                                                    // The id is printed before the templates are
                                                    // checked, so ids whose records are later rejected
                                                    // still appear in the log.
                                                    AsyncWriteLine("Matrícula: " + matricula + "\r\n");


                                                    // Reset before the hex loop, because += would
                                                    // otherwise add to the previous record's text.
                                                    template1 = "";

                                                    // A first reply of exactly 857 bytes with these two
                                                    // marker bytes at offsets 8 and 9 carries two
                                                    // 424-byte templates: 2 header bytes + 6 id bytes +
                                                    // 2 × 424 + 1 trailing byte = 857. Any other reply
                                                    // is read as two 384-byte templates, which fill
                                                    // offsets 8 to 775.
                                                    if ((bBuffer[8] == 0x46) && (bBuffer[9] == 0x50) && (tamResposta == 857))
                                                    {
                                                        // opBio.tamanhoTemplate is written before the hex
                                                        // loops, and both loops read it for their length and
                                                        // for the second template's offset.
                                                        opBio.tamanhoTemplate = 424;
                                                    }
                                                    else
                                                    {
                                                        // Every reply that does not pass the check above
                                                        // uses 384, including ones of any other length.
                                                        opBio.tamanhoTemplate = 384;
                                                    }

                                                    // The first template starts at offset 8, after the 2
                                                    // header bytes and the 6 id bytes, and each byte
                                                    // becomes two hex characters. So template1 is 848
                                                    // characters long for 424 bytes and 768 for 384.
                                                    for (i = 0; i < opBio.tamanhoTemplate; i++)
                                                    {
                                                        // Each byte adds two characters, so the loop builds
                                                        // exactly 2 × tamanhoTemplate characters.
                                                        template1 += String.Format("{0:X2}", bBuffer[i + 6 + 2]);
                                                    }
                                                    // Reset for the same reason as template1.
                                                    template2 = "";
                                                    for (i = 0; i < opBio.tamanhoTemplate; i++)
                                                    {
                                                        // The second template follows the first directly, at
                                                        // offset 8 + tamanhoTemplate. That is 432 for the
                                                        // long form and 392 for the short one.
                                                        template2 += String.Format("{0:X2}", bBuffer[i + 6 + 2 + opBio.tamanhoTemplate]);
                                                    }

                                                    // The last byte of each reply tells whether more
                                                    // blocks follow. Only when it matches does the
                                                    // request loop stop. Without it, a request with flag
                                                    // 0 is sent again for the next record.
                                                    if (bBuffer[tamResposta - 1] == 0x2E)
                                                    {
                                                        // The marker is checked before the record is
                                                        // validated, so a rejected last record still ends
                                                        // the sequence.
                                                        ultimoT = true;
                                                    }

                                                    // Rebuilt for every record, because tamanhoTemplate
                                                    // can differ from one reply to the next.
                                                    zero = "";
                                                    // This builds a reference string of "00" pairs as
                                                    // long as one hex template. If either template
                                                    // equals it, the record is logged and not inserted.
                                                    for (int aux2 = 0; aux2 < opBio.tamanhoTemplate; aux2++)//Tratamento de templates zerados
                                                    {
                                                        // For 384 bytes this gives 768 "0" characters, and
                                                        // for 424 bytes 848.
                                                        zero += "00";
                                                    }
                                                    
                                                    // Uppercase X2 output has no letters for zero bytes,
                                                    // so an all-zero template matches this string
                                                    // exactly.
                                                    if (zero.Equals(template1) || zero.Equals(template2))
                                                    {
                                                        // Only the text box line and the log entry are
                                                        // written. Nothing is inserted for this id.
                                                        AsyncWriteLine("Erro ao coletar o template referente a matricula " + matricula + ", esta fora do padrão! Zerado\r\n");
                                                        // The log line keeps the id read at offset 2 and the
                                                        // terminal IP from the record row.
                                                        GravaLogErroBio(matricula, Convert.ToString(rdrColb["IP"]), "Template zerado!");
                                                    }
                                                    else if (bBuffer[tamResposta - 7] == 0x3E) // 0x4D ou 0x46  //Template não existe
                                                    {
                                                        // When the byte seven from the end matches, the id
                                                        // is taken from the six bytes just before the last
                                                        // byte and replaces the one read at offset 2. For an
                                                        // 857-byte reply those are offsets 850 to 855.
                                                        matricula = String.Format("{0:X2}{1:X2}{2:X2}{3:X2}{4:X2}{5:X2}", bBuffer[tamResposta - 6 - 1], bBuffer[tamResposta - 5 - 1], bBuffer[tamResposta - 4 - 1], bBuffer[tamResposta - 3 - 1], bBuffer[tamResposta - 2 - 1], bBuffer[tamResposta - 1 - 1]);
                                                        AsyncWriteLine("Erro ao coletar o template referente a matricula " + matricula + ", esta fora do padrão!\r\n");
                                                        // The log entry carries the replaced id, not the one
                                                        // printed earlier in the "Matrícula" line.
                                                        GravaLogErroBio(matricula, Convert.ToString(rdrColb["IP"]), "Template não existe no biometrico!");
                                                    }
                                                    else
                                                    {
                                                        // An exception from the insert is not caught here.
                                                        // It ends the whole run through the outer catch.
                                                        stBio.InsertBioOP1(matricula, template1, template2);
                                                    }

                                                    // Runs only when the first reply lacked the end
                                                    // marker. Each pass handles at most one record.
                                                    while (!ultimoT)
                                                    {
                                                        // Flag 0 asks for the next record. The buffer is
                                                        // overwritten before the previous record's data is
                                                        // reused.
                                                        tamResposta = opBio.colTemplates(sock, Convert.ToString(rdrColb["IP"]), 0, bBuffer, Properties.Settings.Default.TimeOut * 1000);
                                                        if (tamResposta > 0)
                                                        {
                                                            // The marker check comes first, so a short final
                                                            // reply still ends the loop even though it is not
                                                            // parsed.
                                                            if (bBuffer[tamResposta - 1] == 0x2E)
                                                            {
                                                                ultimoT = true;
                                                            }
                                                            // A continuation reply of 3 bytes or fewer carries
                                                            // no record, only the end marker, so nothing is
                                                            // parsed from it.
                                                            if(tamResposta > 3)
                                                            {
                                                                // Parsed at the same offsets as the first record.
                                                                matricula = String.Format("{0:X2}{1:X2}{2:X2}{3:X2}{4:X2}{5:X2}", bBuffer[2 + 0], bBuffer[2 + 1], bBuffer[2 + 2], bBuffer[2 + 3], bBuffer[2 + 4], bBuffer[2 + 5]);
                                                                AsyncWriteLine("Matrícula: " + matricula + "\r\n");

                                                                template1 = "";
                                                                // The size is chosen again for each reply, so one
                                                                // terminal can return a mix of 424-byte and 384-byte
                                                                // records.
                                                                if ((bBuffer[8] == 0x46) && (bBuffer[9] == 0x50) && (tamResposta == 857))
                                                                {
                                                                    opBio.tamanhoTemplate = 424;
                                                                }
                                                                else
                                                                {
                                                                    opBio.tamanhoTemplate = 384;
                                                                }

                                                                // Same hex building as for the first record,
                                                                // starting at offset 8.
                                                                for (i = 0; i < opBio.tamanhoTemplate; i++)
                                                                {
                                                                    template1 += String.Format("{0:X2}", bBuffer[i + 6 + 2]);
                                                                }
                                                                template2 = "";
                                                                for (i = 0; i < opBio.tamanhoTemplate; i++)
                                                                {
                                                                    // The second template starts right after the first,
                                                                    // at offset 8 + tamanhoTemplate.
                                                                    template2 += String.Format("{0:X2}", bBuffer[i + 6 + 2 + opBio.tamanhoTemplate]);
                                                                }

                                                                // Rebuilt per record, to match this record's
                                                                // template size.
                                                                zero = "";
                                                                for (int aux2 = 0; aux2 < opBio.tamanhoTemplate; aux2++)//Tratamento de templates zerados
                                                                {
                                                                    zero += "00";
                                                                }
                                                                
                                                                // Same rejection rule as for the first record: one
                                                                // all-zero template rejects the pair.
                                                                if (zero.Equals(template1) || zero.Equals(template2))
                                                                {
                                                                    AsyncWriteLine("Erro ao coletar o template referente a matricula " + matricula + ", esta fora do padrão! Zerado\r\n");
                                                                    GravaLogErroBio(matricula, Convert.ToString(rdrColb["IP"]), "Template zerado!");
                                                                }
                                                                else if (bBuffer[tamResposta - 7] == 0x3E) // 0x4D ou 0x46  //Template não existe
                                                                {
                                                                    // Same id replacement from the six bytes before the
                                                                    // last byte as for the first record.
                                                                    matricula = String.Format("{0:X2}{1:X2}{2:X2}{3:X2}{4:X2}{5:X2}", bBuffer[tamResposta - 6 - 1], bBuffer[tamResposta - 5 - 1], bBuffer[tamResposta - 4 - 1], bBuffer[tamResposta - 3 - 1], bBuffer[tamResposta - 2 - 1], bBuffer[tamResposta - 1 - 1]);
                                                                    AsyncWriteLine("Erro ao coletar o template referente a matricula " + matricula + ", esta fora do padrão!\r\n");
                                                                    GravaLogErroBio(matricula, Convert.ToString(rdrColb["IP"]), "Template não existe no biometrico!");
                                                                }
                                                                else
                                                                {
                                                                    // Only records that pass both checks reach the
                                                                    // insert.
                                                                    stBio.InsertBioOP1(matricula, template1, template2);
                                                                }
                                                            }
                                                        }
                                                        else
                                                        {
                                                            // A failed continuation request ends this terminal's
                                                            // sequence. The records inserted before it are kept.
                                                            AsyncWriteLine("ERRO no pedido de coleta de templates do terminal: " + Convert.ToString(rdrColb["IP"]) + "\r\n" + "\r\n");                                                            
                                                            // break leaves only the while loop. The run goes on
                                                            // with rdrColb.Close and the next terminal row.
                                                            break;
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    // The first template request failed, so no record
                                                    // from this terminal is parsed or inserted.
                                                    AsyncWriteLine("ERRO no pedido de coleta de templates do terminal: " + Convert.ToString(rdrColb["IP"]) + "\r\n" + "\r\n");                                                    
                                                    

                                                }
                                            }
                                        }
                                        else
                                        {
                                            // A status reply that is not exactly 5 bytes is
                                            // reported with the same text as a failed template
                                            // request.
                                            AsyncWriteLine("ERRO no pedido de coleta de templates do terminal: " + Convert.ToString(rdrColb["IP"]) + "\r\n" + "\r\n");                                            
                                        }
                                    }
                                }
                                // Closed for every terminal row, including those whose IP had no
                                // terminal record.
                                rdrColb.Close();
                            }
                            // Closed after all of the group's terminal rows have been handled.
                            rdrTerm.Close();
                            // The socket is disconnected after each selected group. IP_anterior is
                            // kept, so a following group that starts with the same IP reuses this
                            // SocketPG object.
                            if (sock != null)
                            {
                                // This disconnect is additional to the one made on IP changes, and
                                // it happens once per selected group.
                                sock.Disconecta();
                            }
                        }// fecha if (Convert.ToString(DBGridGrupos.Columns["Selecionado"].CellValue(aux1)) == "True")
                    }
                }//FimColeta por grupo de maquinas
                else
                {// Coleta por terminal
                    // In terminal mode each checked row names one terminal directly by IP.
                    linhas = DBGridTerminais.RowCount;
                    for (int aux1 = 0; aux1 < linhas; aux1++)
                    {
                        // The column name here is lowercase "selecionado", unlike the groups
                        // grid's "Selecionado".
                        if (Convert.ToString(DBGridTerminais.Columns["selecionado"].CellValue(aux1)) == "True")
                        {
                            // The IP cell text goes to buscaTerminal, and only the first row it
                            // returns is used.
                            sql = pesquisa.buscaTerminal(Convert.ToString(DBGridTerminais.Columns["IP"].CellValue(aux1)));
                            rdrTerm = pesquisa.busca(sql);
                            // A checked IP with no terminal record is skipped without a message.
                            // The reader is still closed further down.
                            if (rdrTerm.Read())
                            {
                                // Same socket rule as in group mode. There is no per-row
                                // disconnect here, so the socket stays in use until the IP changes
                                // or the run ends.
                                if (IP_anterior != Convert.ToString(rdrTerm["IP"]))
                                {//Se o IP anterior é diferente do atual 
                                    if (IP_anterior != "000.000.000.000" && sock != null)
                                    {
                                        sock.Disconecta();
                                    }
                                    IP_anterior = Convert.ToString(rdrTerm["IP"]);
                                    sock = new SocketPG();
                                }
                                // The list branch below repeats the group-mode list logic, using
                                // rdrTerm's IP.
                                if (rdbtnColUsuarios.Checked)
                                {//Col Lista Colaboradores
                                    AsyncWriteLine("Iniciando coleta de lista de templates no terminal: " + Convert.ToString(rdrTerm["IP"]) + "\r\n");
                                    // Same status request and timeout scaling as in group mode.
                                    tamResposta = opBio.stQtdeTemplates(sock, Convert.ToString(rdrTerm["IP"]), bBuffer, Properties.Settings.Default.TimeOut * 1000);
                                    if (tamResposta == 5)
                                    {
                                        // Same four ASCII digits taken from bytes 1 to 4.
                                        caractRetr[0] = (char)bBuffer[1];
                                        caractRetr[1] = (char)bBuffer[2];
                                        caractRetr[2] = (char)bBuffer[3];
                                        caractRetr[3] = (char)bBuffer[4];
                                        aux = new string(caractRetr);
                                        // A non-digit count throws here and ends the run through
                                        // the outer catch.
                                        tamResposta = Convert.ToInt32(aux);
                                        if (tamResposta == 0)
                                        {
                                            AsyncWriteLine("Não foi possível coletar os templates. Terminal " + Convert.ToString(rdrTerm["IP"]) + " com " + aux + " digital(is) carregada(s)." + "\r\n" + "\r\n");
                                        }
                                        else
                                        {
                                            // Flag 1 requests the first block of the id list.
                                            tamResposta = opBio.colListaUsuarios(sock, Convert.ToString(rdrTerm["IP"]), 1, bBuffer, Properties.Settings.Default.TimeOut * 1000);
                                            if (tamResposta > 0)
                                            {
                                                Boolean ultimoT = false;
                                                // The same layout as in group mode: (length - 3) / 6
                                                // ids of 6 bytes each, starting at offset 2.
                                                int qtde = (tamResposta - 2 - 1) / 6;
                                                // Same id printing as in group mode: 12 hex
                                                // characters per id.
                                                for (i = 0; i < qtde; i++)
                                                {
                                                    AsyncWriteLine("Matrícula: " + String.Format("{0:X2}{1:X2}{2:X2}{3:X2}{4:X2}{5:X2}", bBuffer[i * 6 + 2], bBuffer[i * 6 + 3], bBuffer[i * 6 + 4], bBuffer[i * 6 + 5], bBuffer[i * 6 + 6], bBuffer[i * 6 + 7]) + "\r\n");
                                                }
                                                // A single block that ends with the marker is the
                                                // whole list.
                                                if (bBuffer[tamResposta - 1] == 0x2E)
                                                {
                                                    ultimoT = true;
                                                }
                                                // Continues with flag 0 until the marker arrives or
                                                // a request fails.
                                                while (!ultimoT)
                                                {
                                                    // The same buffer is reused for every block.
                                                    tamResposta = opBio.colListaUsuarios(sock, Convert.ToString(rdrTerm["IP"]), 0, bBuffer, Properties.Settings.Default.TimeOut * 1000);
                                                    if (tamResposta > 0)
                                                    {
                                                        qtde = (tamResposta - 2 - 1) / 6;
                                                        for (i = 0; i < qtde; i++)
                                                        {
                                                            AsyncWriteLine("Matrícula: " + String.Format("{0:X2}{1:X2}{2:X2}{3:X2}{4:X2}{5:X2}", bBuffer[i * 6 + 2], bBuffer[i * 6 + 3], bBuffer[i * 6 + 4], bBuffer[i * 6 + 5], bBuffer[i * 6 + 6], bBuffer[i * 6 + 7]) + "\r\n");
                                                        }
                                                        // Only the newest block's last byte is checked.
                                                        if (bBuffer[tamResposta - 1] == 0x2E)
                                                        {
                                                            ultimoT = true;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // Leaves the block loop. The reader is closed
                                                        // further down and the next checked row follows.
                                                        AsyncWriteLine("ERRO no pedido dos templates no terminal: " + Convert.ToString(rdrTerm["IP"]) + "\r\n" + "\r\n");                                                        
                                                        break;
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // The first list request failed, so no ids are
                                                // printed for this terminal.
                                                AsyncWriteLine("ERRO no pedido dos templates no terminal: " + Convert.ToString(rdrTerm["IP"]) + "\r\n" + "\r\n");                                                
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Any status reply length other than 5 lands here.
                                        AsyncWriteLine("ERRO no pedido de status no terminal: " + Convert.ToString(rdrTerm["IP"]) + "\r\n" + "\r\n");                                        
                                    }
                                }
                                else if (rdbtnColTemplates.Checked)
                                {
                                    // Template mode for a single terminal, using the same parsing
                                    // rules as in group mode.
                                    AsyncWriteLine("Iniciando coleta dos templates no terminal: " + Convert.ToString(rdrTerm["IP"]) + "\r\n");
                                    // The count request comes first, as in group mode.
                                    tamResposta = opBio.stQtdeTemplates(sock, Convert.ToString(rdrTerm["IP"]), bBuffer, Properties.Settings.Default.TimeOut * 1000);
                                    if (tamResposta == 5)
                                    {
                                        caractRetr[0] = (char)bBuffer[1];
                                        caractRetr[1] = (char)bBuffer[2];
                                        caractRetr[2] = (char)bBuffer[3];
                                        caractRetr[3] = (char)bBuffer[4];
                                        aux = new string(caractRetr);
                                        // Throws on a non-digit count, which ends the run through
                                        // the outer catch.
                                        tamResposta = Convert.ToInt32(aux);
                                        if (tamResposta == 0)
                                        {
                                            // Zero templates reported, so no template request is
                                            // sent.
                                            AsyncWriteLine("Não foi possível coletar os templates. Terminal " + Convert.ToString(rdrTerm["IP"]) + " com " + aux + " digital(is) carregada(s)." + "\r\n" + "\r\n");
                                        }
                                        else
                                        {
                                            // Flag 1 requests the first record.
                                            tamResposta = opBio.colTemplates(sock, Convert.ToString(rdrTerm["IP"]), 1, bBuffer, Properties.Settings.Default.TimeOut * 1000);
                                            if (tamResposta > 0)
                                            {
                                                Boolean ultimoT = false;

                                                // The id comes from the six bytes after the 2-byte
                                                // header.
                                                matricula = String.Format("{0:X2}{1:X2}{2:X2}{3:X2}{4:X2}{5:X2}", bBuffer[2 + 0], bBuffer[2 + 1], bBuffer[2 + 2], bBuffer[2 + 3], bBuffer[2 + 4], bBuffer[2 + 5]);
                                                // Printed before the record is validated.
                                                AsyncWriteLine("Matrícula: " + matricula + "\r\n");


                                                // Reset so that the += loop starts from empty text.
                                                template1 = "";
                                                
                                                // The same size rule as in group mode: only an
                                                // 857-byte reply with both marker bytes uses
                                                // 424-byte templates.
                                                if ((bBuffer[8] == 0x46) && (bBuffer[9] == 0x50) && (tamResposta == 857))
                                                {
                                                    opBio.tamanhoTemplate = 424;
                                                }
                                                else
                                                {
                                                    opBio.tamanhoTemplate = 384;
                                                }

                                                // Builds 2 × tamanhoTemplate hex characters from
                                                // offset 8 on.
                                                for (i = 0; i < opBio.tamanhoTemplate; i++)
                                                {
                                                    template1 += String.Format("{0:X2}", bBuffer[i + 6 + 2]);
                                                }
                                                template2 = "";
                                                for (i = 0; i < opBio.tamanhoTemplate; i++)
                                                {
                                                    // The second template starts at offset 8 +
                                                    // tamanhoTemplate.
                                                    template2 += String.Format("{0:X2}", bBuffer[i + 6 + 2 + opBio.tamanhoTemplate]);
                                                }

                                                // Checked before validation, so a rejected last
                                                // record still ends the sequence.
                                                if (bBuffer[tamResposta - 1] == 0x2E)
                                                {
                                                    ultimoT = true;
                                                }

                                                // Rebuilt for this record's template size.
                                                zero = "";
                                                for (int aux2 = 0; aux2 < opBio.tamanhoTemplate; aux2++)//Tratamento de templates zerados
                                                {
                                                    zero += "00";
                                                }
                                                // One all-zero template rejects the whole record.
                                                if (zero.Equals(template1) || zero.Equals(template2))
                                                {
                                                    // The text box line here has no "Zerado" suffix, but
                                                    // the log entry is the same "Template zerado!" as in
                                                    // group mode.
                                                    AsyncWriteLine("Erro ao coletar o template referente a matricula " + matricula + ", esta fora do padrão!\r\n");
                                                    GravaLogErroBio(matricula, Convert.ToString(rdrTerm["IP"]), "Template zerado!");
                                                }
                                                else if (bBuffer[tamResposta - 7] == 0x3E) // 0x4D ou 0x46  //Template não existe
                                                {
                                                    // For a record missing on the terminal, the id comes
                                                    // from the six bytes before the last byte, not from
                                                    // offset 2.
                                                    matricula = String.Format("{0:X2}{1:X2}{2:X2}{3:X2}{4:X2}{5:X2}", bBuffer[tamResposta - 6 - 1], bBuffer[tamResposta - 5 - 1], bBuffer[tamResposta - 4 - 1], bBuffer[tamResposta - 3 - 1], bBuffer[tamResposta - 2 - 1], bBuffer[tamResposta - 1 - 1]);
                                                    AsyncWriteLine("Erro ao coletar o template referente a matricula " + matricula + ", esta fora do padrão!\r\n");
                                                    GravaLogErroBio(matricula, Convert.ToString(rdrTerm["IP"]), "Template não existe no biometrico!");                                                                    
                                                }
                                                else
                                                {
                                                    // Only records that pass both checks are inserted.
                                                    // An exception here ends the run.
                                                    stBio.InsertBioOP1(matricula, template1, template2);
                                                }

                                                // Each pass handles at most one record, until the
                                                // end marker arrives.
                                                while (!ultimoT)
                                                {
                                                    // Flag 0 requests the next record.
                                                    tamResposta = opBio.colTemplates(sock, Convert.ToString(rdrTerm["IP"]), 0, bBuffer, Properties.Settings.Default.TimeOut * 1000);
                                                    if (tamResposta > 0)
                                                    {
                                                        // The marker check happens even for short replies
                                                        // that are not parsed.
                                                        if (bBuffer[tamResposta - 1] == 0x2E)
                                                        {
                                                            ultimoT = true;
                                                        }
                                                        // A reply of 3 bytes or fewer only ends the sequence
                                                        // and carries no record.
                                                        if (tamResposta > 3)
                                                        {
                                                            // Same offsets as the first record.
                                                            matricula = String.Format("{0:X2}{1:X2}{2:X2}{3:X2}{4:X2}{5:X2}", bBuffer[2 + 0], bBuffer[2 + 1], bBuffer[2 + 2], bBuffer[2 + 3], bBuffer[2 + 4], bBuffer[2 + 5]);
                                                            AsyncWriteLine("Matrícula: " + matricula + "\r\n");


                                                            template1 = "";

                                                            // The template size is chosen again for each reply.
                                                            if ((bBuffer[8] == 0x46) && (bBuffer[9] == 0x50) && (tamResposta == 857))
                                                            {
                                                                opBio.tamanhoTemplate = 424;
                                                            }
                                                            else
                                                            {
                                                                opBio.tamanhoTemplate = 384;
                                                            }

                                                            // Same hex building as above.
                                                            for (i = 0; i < opBio.tamanhoTemplate; i++)
                                                            {
                                                                template1 += String.Format("{0:X2}", bBuffer[i + 6 + 2]);
                                                            }
                                                            template2 = "";
                                                            for (i = 0; i < opBio.tamanhoTemplate; i++)
                                                            {
                                                                template2 += String.Format("{0:X2}", bBuffer[i + 6 + 2 + opBio.tamanhoTemplate]);
                                                            }

                                                            // Rebuilt per record.
                                                            zero = "";
                                                            for (int aux2 = 0; aux2 < opBio.tamanhoTemplate; aux2++)//Tratamento de templates zerados
                                                            {
                                                                zero += "00";
                                                            }
                                                            // Same zero check as for the first record.
                                                            if (zero.Equals(template1) || zero.Equals(template2))
                                                            {
                                                                // This message ends in "Zerada", while the other
                                                                // branches write "Zerado".
                                                                AsyncWriteLine("Erro ao coletar o template referente a matricula " + matricula + ", esta fora do padrão! Zerada\r\n");
                                                                GravaLogErroBio(matricula, Convert.ToString(rdrTerm["IP"]), "Template zerado!");
                                                            }
                                                            else if (bBuffer[tamResposta - 7] == 0x3E) // 0x4D ou 0x46  //Template não existe
                                                            {
                                                                // The id is replaced from the six bytes before the
                                                                // last byte, as in the other branches.
                                                                matricula = String.Format("{0:X2}{1:X2}{2:X2}{3:X2}{4:X2}{5:X2}", bBuffer[tamResposta - 6 - 1], bBuffer[tamResposta - 5 - 1], bBuffer[tamResposta - 4 - 1], bBuffer[tamResposta - 3 - 1], bBuffer[tamResposta - 2 - 1], bBuffer[tamResposta - 1 - 1]);
                                                                AsyncWriteLine("Erro ao coletar o template referente a matricula " + matricula + ", esta fora do padrão!\r\n");
                                                                GravaLogErroBio(matricula, Convert.ToString(rdrTerm["IP"]), "Template não existe no biometrico!");
                                                            }
                                                            else
                                                            {
                                                                // Insert for a record that passed both checks.
                                                                stBio.InsertBioOP1(matricula, template1, template2);
                                                            }
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // The records inserted before this failure are kept.
                                                        AsyncWriteLine("ERRO no pedido de coleta dos templates no terminal: " + Convert.ToString(rdrTerm["IP"]) + "\r\n" + "\r\n");                                                        
                                                        // In terminal mode, a failed continuation request
                                                        // leaves the block loop. It does not retry.
                                                        break;
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // The first template request failed.
                                                AsyncWriteLine("ERRO no pedido de coleta dos templates no terminal: " + Convert.ToString(rdrTerm["IP"]) + "\r\n" + "\r\n");                                                
                                                // The run goes on with the next selected terminal,
                                                // as in group mode.
                                                rdrTerm.Close();
                                                // The Close just before this is needed because
                                                // continue skips the Close at the end of the row.
                                                continue;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // The status reply was not exactly 5 bytes.
                                        AsyncWriteLine("ERRO no pedido de coleta de templates do terminal: " + Convert.ToString(rdrTerm["IP"]) + "\r\n" + "\r\n");                                        
                                        // A bad status reply also goes on with the next selected
                                        // terminal, as in group mode.
                                        rdrTerm.Close();
                                        // Closed right before continue for the same reason as
                                        // above.
                                        continue;
                                    }
                                }
                            }
                            // Reached by every row that did not use continue, including rows where
                            // Read found nothing.
                            rdrTerm.Close();
                        }
                    }
                }// Fim coleta por terminal
            }
            catch (Exception ex)
            {
                // An abort from the Parar button or from closing the form also lands here, and its
                // message is written like any other failure.
                AsyncWriteLine("Falha! " + "\r\n" + " - " + ex.Message);
            }
            finally
            {
                // Written after every run, including failed or aborted ones, because it sits in
                // finally.
                AsyncWriteLine("Fim da Coleta!" + "\r\n");
                try
                {
                    // sock is still null if no terminal was ever contacted, which is why it is
                    // checked before the call.
                    if (sock != null)
                    {
                        // After a group-mode run this can be the second disconnect on the same
                        // socket, which is why it sits in its own try.
                        sock.Disconecta();
                    }
                }
                catch{
                    // A failed disconnect is only reported. The steps below still run.
                    AsyncWriteLine("Falha! " + "\r\n");
                }
                // The worker thread must not touch the button directly. This call marshals the
                // change to the UI thread. A worker stopped by Parar leaves the button alone
                // when a new run has already started.
                if (sThread == Thread.CurrentThread)
                    SetControlPropertyValue(c1Button1, "Text", "Enviar");

                // Runs on the worker, so processaErroBio passes itself to the UI thread through
                // Invoke and waits until the error list has been reloaded.
                processaErroBio(); 
                
                // The worker aborts itself as its last step. Nothing placed after this line would
                // run.
                Thread.CurrentThread.Abort();
            }
        }

        /// <summary>
        /// This sets a property by name, with the name matched case-insensitively through
        /// reflection. From another thread it calls itself again through Invoke, which blocks until
        /// the UI thread has applied the value.
        /// </summary>
        private void SetControlPropertyValue(Control oControl, string propName, object propValue)
        {
            // InvokeRequired is true when the calling thread is not the one that created the
            // control's handle.
            if (oControl.InvokeRequired)
            {
                SetControlValueCallback d = new SetControlValueCallback(SetControlPropertyValue);
                // Invoke passes an exception thrown on the UI thread back to this caller.
                oControl.Invoke(d, new object[] { oControl, propName, propValue });
            }
            else
            {
                // Every public property is scanned. No match does nothing, and there is no error
                // for an unknown name.
                foreach (System.Reflection.PropertyInfo Info1 in oControl.GetType().GetProperties())
                {
                    // The comparison ignores case through ToUpper on both names, so "text" also
                    // finds Text.
                    if (Info1.Name.ToUpper() == propName.ToUpper())
                    {
                        // A value of the wrong type makes SetValue throw, and through Invoke that
                        // exception reaches the worker.
                        Info1.SetValue(oControl, propValue, null);
                    }
                }
            }
        }
        
        /// <summary>
        /// BeginInvoke queues the append on the UI thread without waiting, so the worker is not
        /// slowed by the text box. Lines still appear in the order they were queued.
        /// </summary>
        public void AsyncWriteLine(string Text)
        {
            // The text is appended as given, so callers add their own "\r\n".
            tBResposta.BeginInvoke(new AsyncWrite(tBResposta.AppendText), new object[] { Text });
       
        }

        /// <summary>
        /// The grids need both tables filled before a selection can be made. The terminal table is
        /// filled before the groups table.
        /// </summary>
        private void BioColetaOp_Load(object sender, EventArgs e)
        {
            // Both adapters clear their table before filling it, so reopening the form does not
            // duplicate rows.
            terminalTableAdapter.Fill(rEPDataSet.terminal);
            gruposTableAdapter.Fill(rEPDataSet.Grupos);
            // The error tab shows entries left from earlier runs as soon as the form opens.
            processaErroBio(); 
        }
        /// <summary>
        /// Closing the form during a run aborts the worker and waits, pumping messages, until its
        /// finally block has run, so that it no longer writes to disposed controls.
        /// </summary>
        private void BioColetaOp_FormClosing(object sender, FormClosingEventArgs e)
        {
            // sThread is null until the first run has started, which is why it is checked first.
            if (sThread != null && sThread.IsAlive)
            {
                // The worker's catch and finally blocks run after this abort.
                sThread.Abort();
                // DoEvents keeps the UI thread pumping messages, so the worker's Invoke calls in
                // its finally block can finish. A plain Join would wait on a worker that is itself
                // waiting for the UI thread.
                while (!sThread.Join(10))
                    Application.DoEvents();
            }
        }
        #region Grava log erro Bio
        /// <summary>
        /// Each call appends one line to LogErroBio.txt in the process's current directory. The
        /// line has a 19-character timestamp, then the id, then "IP - OBS", with no separators
        /// between the first three parts. processaErroBio depends on this layout.
        /// </summary>
        public void GravaLogErroBio(string matricula, string IP, string OBS)
        {
            // The relative name resolves against the current directory, the same place that
            // processaErroBio and c1Button2_Click use.
            string fileName = "LogErroBio.txt";
            try
            {
                // The append flag creates the file if it is missing and otherwise adds to its end.
                StreamWriter writer = new StreamWriter(fileName, true);

                // With a 12-character hex id, the id fills columns 19 to 30 and the IP starts at
                // column 31.
                writer.WriteLine(String.Format("{0}{1}{2}", DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss"), matricula, IP + " - " + OBS));
                // Closing releases the handle, so the FileShare.None open in processaErroBio can
                // succeed afterwards.
                writer.Close();
            }
            catch (Exception ex)
            {
                // A write failure is only shown in the text box. The collection run goes on.
                AsyncWriteLine("Falha! " + "\r\n" + " - " + ex.Message);
            }
        }
        /// <summary>
        /// File.Delete does not throw when the file is already absent, so the message shows either
        /// way.
        /// </summary>
        private void c1Button2_Click(object sender, EventArgs e)
        {
            // Same relative path as the writer and the reader.
            File.Delete(@"LogErroBio.txt");
            // Shown before the reload, so the list is still visible while the message box is open.
            MessageBox.Show("Arquivo Apagado!");
            // With the file gone, the reload leaves the error list empty.
            processaErroBio();
        }

        /// <summary>
        /// This reads the error log back and splits each line by fixed columns: 19 characters of
        /// date, 12 of id, then the rest. A line shorter than 31 characters makes Substring throw.
        /// </summary>
        private void processaErroBio()
        {
            // The worker's finally block calls this method from its own thread, and this check
            // routes that call to the UI thread.
            if (listView1.InvokeRequired)
            {
                // Invoke blocks the worker until the reload has finished.
                listView1.Invoke(new MethodInvoker(processaErroBio));
                // The list is rebuilt only on the UI thread, and the return keeps the worker from
                // doing it a second time.
                return;
            }
            // Cleared first, so a deleted or missing log leaves the list empty.
            listView1.Items.Clear();
            if (File.Exists(@"LogErroBio.txt")) //Checks if file exists
            {
                // FileShare.None makes this open fail while another handle has the log open.
                var dest1 = File.Open(@"LogErroBio.txt", FileMode.Open, FileAccess.Read, FileShare.None);
                // Reads through the FileStream opened with FileShare.None.
                StreamReader read = new StreamReader(dest1);

                read.BaseStream.Position = 0;
                read.DiscardBufferedData();

                ListViewItem item;
                string readLine;
                // ReadLine returns null at the end of the file, which ends the loop.
                while ((readLine = read.ReadLine()) != null)
                {
                    // The first 19 characters are the timestamp, and 0 is the item's image index.
                    item = new ListViewItem(readLine.Substring(0, 19),0);
                    // Assumes a 12-character id, which the worker always writes as 12 hex digits.
                    item.SubItems.Add(readLine.Substring(19, 12));
                    // Takes everything after column 31, which is the IP, " - " and the note.
                    item.SubItems.Add(readLine.Substring(31, readLine.Length-31));
                    listView1.Items.Add(item);
                    // Scrolls to each newly added item, so the newest entry ends up visible.
                    listView1.EnsureVisible(listView1.Items.Count - 1);
                }
                // Closing the reader also closes the FileStream, which lets later log writes open
                // the file again.
                read.Close();
            }
        }
        #endregion

        /// <summary>
        /// Only the designer components are released here. The worker thread and the socket are not
        /// touched.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is created in InitializeComponent and owns the two binding sources.
            if (disposing && (components != null))
            {
                // Disposing the container disposes the components added to it.
                components.Dispose();
            }
            // The base class disposes the form and its child controls.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and wires the controls. It sets c1Button1 to "Enviar", which the click handler
        /// compares against. It orders the tab pages Grupos, Terminais and Erros, which fixes the
        /// SelectedIndex values the worker tests. It checks the list mode by default and gives
        /// listView1 the three columns that processaErroBio fills. It also hooks up the Load,
        /// FormClosing and the two button click handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BioColetaOp));
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.prbrColeta = new System.Windows.Forms.ProgressBar();
            this.tBResposta = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rdbtnColTemplates = new System.Windows.Forms.RadioButton();
            this.c1Button1 = new C1.Win.C1Input.C1Button();
            this.rdbtnColUsuarios = new System.Windows.Forms.RadioButton();
            this.c1DockingTab1 = new C1.Win.C1Command.C1DockingTab();
            this.c1DockingTabPage1 = new C1.Win.C1Command.C1DockingTabPage();
            this.DBGridGrupos = new C1.Win.C1TrueDBGrid.C1TrueDBGrid();
            this.gruposBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.rEPDataSet = new REPDataSet();
            this.c1DockingTabPage2 = new C1.Win.C1Command.C1DockingTabPage();
            this.DBGridTerminais = new C1.Win.C1TrueDBGrid.C1TrueDBGrid();
            this.terminalBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.c1DockingTabPage3 = new C1.Win.C1Command.C1DockingTabPage();
            this.listView1 = new System.Windows.Forms.ListView();
            this.c1Button2 = new C1.Win.C1Input.C1Button();
            this.gruposTableAdapter = new LorreRa.REPDataSetTableAdapters.GruposTableAdapter();
            this.terminalTableAdapter = new LorreRa.REPDataSetTableAdapters.terminalTableAdapter();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1Button1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1DockingTab1)).BeginInit();
            this.c1DockingTab1.SuspendLayout();
            this.c1DockingTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DBGridGrupos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gruposBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rEPDataSet)).BeginInit();
            this.c1DockingTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DBGridTerminais)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.terminalBindingSource)).BeginInit();
            this.c1DockingTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1Button2)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.prbrColeta);
            this.groupBox2.Controls.Add(this.tBResposta);
            this.groupBox2.Location = new System.Drawing.Point(10, 207);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(645, 165);
            this.groupBox2.TabIndex = 6;
            this.groupBox2.TabStop = false;
            // 
            // prbrColeta
            // 
            this.prbrColeta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.prbrColeta.Location = new System.Drawing.Point(6, 136);
            this.prbrColeta.Name = "prbrColeta";
            this.prbrColeta.Size = new System.Drawing.Size(633, 23);
            this.prbrColeta.TabIndex = 1;
            // 
            // tBResposta
            // 
            this.tBResposta.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tBResposta.Location = new System.Drawing.Point(6, 10);
            this.tBResposta.Multiline = true;
            this.tBResposta.Name = "tBResposta";
            this.tBResposta.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tBResposta.Size = new System.Drawing.Size(633, 121);
            this.tBResposta.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox1.Controls.Add(this.rdbtnColTemplates);
            this.groupBox1.Controls.Add(this.c1Button1);
            this.groupBox1.Controls.Add(this.rdbtnColUsuarios);
            this.groupBox1.Location = new System.Drawing.Point(10, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(131, 191);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            // 
            // rdbtnColTemplates
            // 
            this.rdbtnColTemplates.AutoSize = true;
            this.rdbtnColTemplates.Location = new System.Drawing.Point(4, 43);
            this.rdbtnColTemplates.Name = "rdbtnColTemplates";
            this.rdbtnColTemplates.Size = new System.Drawing.Size(74, 17);
            this.rdbtnColTemplates.TabIndex = 1;
            this.rdbtnColTemplates.Text = "Templates";
            this.rdbtnColTemplates.UseVisualStyleBackColor = true;
            // 
            // c1Button1
            // 
            this.c1Button1.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.c1Button1.Location = new System.Drawing.Point(28, 162);
            this.c1Button1.Name = "c1Button1";
            this.c1Button1.Size = new System.Drawing.Size(75, 23);
            this.c1Button1.TabIndex = 1;
            this.c1Button1.Text = "Enviar";
            this.c1Button1.UseVisualStyleBackColor = true;
            this.c1Button1.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Blue;
            this.c1Button1.Click += new System.EventHandler(this.c1Button1_Click);
            // 
            // rdbtnColUsuarios
            // 
            this.rdbtnColUsuarios.AutoSize = true;
            this.rdbtnColUsuarios.Checked = true;
            this.rdbtnColUsuarios.Location = new System.Drawing.Point(4, 19);
            this.rdbtnColUsuarios.Name = "rdbtnColUsuarios";
            this.rdbtnColUsuarios.Size = new System.Drawing.Size(121, 17);
            this.rdbtnColUsuarios.TabIndex = 0;
            this.rdbtnColUsuarios.TabStop = true;
            this.rdbtnColUsuarios.Text = "Listar Colaboradores";
            this.rdbtnColUsuarios.UseVisualStyleBackColor = true;
            // 
            // c1DockingTab1
            // 
            this.c1DockingTab1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.c1DockingTab1.Controls.Add(this.c1DockingTabPage1);
            this.c1DockingTab1.Controls.Add(this.c1DockingTabPage2);
            this.c1DockingTab1.Controls.Add(this.c1DockingTabPage3);
            this.c1DockingTab1.Location = new System.Drawing.Point(147, 9);
            this.c1DockingTab1.Name = "c1DockingTab1";
            this.c1DockingTab1.Size = new System.Drawing.Size(509, 192);
            this.c1DockingTab1.TabIndex = 4;
            this.c1DockingTab1.TabsSpacing = 5;
            this.c1DockingTab1.TabStyle = C1.Win.C1Command.TabStyleEnum.Office2007;
            this.c1DockingTab1.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2010Blue;
            // 
            // c1DockingTabPage1
            // 
            this.c1DockingTabPage1.Controls.Add(this.DBGridGrupos);
            this.c1DockingTabPage1.Location = new System.Drawing.Point(1, 24);
            this.c1DockingTabPage1.Name = "c1DockingTabPage1";
            this.c1DockingTabPage1.Size = new System.Drawing.Size(507, 167);
            this.c1DockingTabPage1.TabIndex = 0;
            this.c1DockingTabPage1.Text = "Grupos";
            // 
            // DBGridGrupos
            // 
            this.DBGridGrupos.AlternatingRows = true;
            this.DBGridGrupos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.DBGridGrupos.DataSource = this.gruposBindingSource;
            this.DBGridGrupos.FilterBar = true;
            this.DBGridGrupos.GroupByCaption = "Drag a column header here to group by that column";
            this.DBGridGrupos.Images.Add(((System.Drawing.Image)(resources.GetObject("DBGridGrupos.Images"))));
            this.DBGridGrupos.Location = new System.Drawing.Point(3, 3);
            this.DBGridGrupos.Name = "DBGridGrupos";
            this.DBGridGrupos.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.DBGridGrupos.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.DBGridGrupos.PreviewInfo.ZoomFactor = 75D;
            this.DBGridGrupos.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("DBGridGrupos.PrintInfo.PageSettings")));
            this.DBGridGrupos.Size = new System.Drawing.Size(499, 161);
            this.DBGridGrupos.TabIndex = 0;
            this.DBGridGrupos.Text = "c1TrueDBGrid1";
            this.DBGridGrupos.PropBag = resources.GetString("DBGridGrupos.PropBag");
            // 
            // gruposBindingSource
            // 
            this.gruposBindingSource.DataMember = "Grupos";
            this.gruposBindingSource.DataSource = this.rEPDataSet;
            // 
            // rEPDataSet
            // 
            this.rEPDataSet.DataSetName = "REPDataSet";
            this.rEPDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // c1DockingTabPage2
            // 
            this.c1DockingTabPage2.Controls.Add(this.DBGridTerminais);
            this.c1DockingTabPage2.Location = new System.Drawing.Point(1, 24);
            this.c1DockingTabPage2.Name = "c1DockingTabPage2";
            this.c1DockingTabPage2.Size = new System.Drawing.Size(507, 167);
            this.c1DockingTabPage2.TabIndex = 1;
            this.c1DockingTabPage2.Text = "Terminais";
            // 
            // DBGridTerminais
            // 
            this.DBGridTerminais.AlternatingRows = true;
            this.DBGridTerminais.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.DBGridTerminais.DataSource = this.terminalBindingSource;
            this.DBGridTerminais.FilterBar = true;
            this.DBGridTerminais.GroupByCaption = "Drag a column header here to group by that column";
            this.DBGridTerminais.Images.Add(((System.Drawing.Image)(resources.GetObject("DBGridTerminais.Images"))));
            this.DBGridTerminais.Location = new System.Drawing.Point(3, 3);
            this.DBGridTerminais.Name = "DBGridTerminais";
            this.DBGridTerminais.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.DBGridTerminais.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.DBGridTerminais.PreviewInfo.ZoomFactor = 75D;
            this.DBGridTerminais.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("DBGridTerminais.PrintInfo.PageSettings")));
            this.DBGridTerminais.Size = new System.Drawing.Size(501, 161);
            this.DBGridTerminais.TabIndex = 0;
            this.DBGridTerminais.Text = "c1TrueDBGrid2";
            this.DBGridTerminais.PropBag = resources.GetString("DBGridTerminais.PropBag");
            // 
            // terminalBindingSource
            // 
            this.terminalBindingSource.DataMember = "terminal";
            this.terminalBindingSource.DataSource = this.rEPDataSet;
            // 
            // c1DockingTabPage3
            // 
            this.c1DockingTabPage3.Controls.Add(this.listView1);
            this.c1DockingTabPage3.Controls.Add(this.c1Button2);
            this.c1DockingTabPage3.Location = new System.Drawing.Point(1, 24);
            this.c1DockingTabPage3.Name = "c1DockingTabPage3";
            this.c1DockingTabPage3.Size = new System.Drawing.Size(507, 167);
            this.c1DockingTabPage3.TabIndex = 2;
            this.c1DockingTabPage3.Text = "Erros";
            // 
            // listView1
            // 
            this.listView1.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.listView1.Columns.Add("Data", 120);
            this.listView1.Columns.Add("Matrícula", 100);
            this.listView1.Columns.Add("Erro", 260);
            this.listView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.listView1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.listView1.FullRowSelect = true;
            this.listView1.GridLines = true;
            this.listView1.Location = new System.Drawing.Point(3, 3);
            this.listView1.MultiSelect = false;
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(498, 126);
            this.listView1.TabIndex = 3;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            // 
            // c1Button2
            // 
            this.c1Button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.c1Button2.Location = new System.Drawing.Point(417, 135);
            this.c1Button2.Name = "c1Button2";
            this.c1Button2.Size = new System.Drawing.Size(75, 23);
            this.c1Button2.TabIndex = 2;
            this.c1Button2.Text = "Apagar";
            this.c1Button2.UseVisualStyleBackColor = true;
            this.c1Button2.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Blue;
            this.c1Button2.Click += new System.EventHandler(this.c1Button2_Click);
            // 
            // gruposTableAdapter
            // 
            this.gruposTableAdapter.ClearBeforeFill = true;
            // 
            // terminalTableAdapter
            // 
            this.terminalTableAdapter.ClearBeforeFill = true;
            // 
            // BioColetaOp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(665, 379);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.c1DockingTab1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "BioColetaOp";
            this.Text = "Coleta Biometria OP";
            this.Load += new System.EventHandler(this.BioColetaOp_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BioColetaOp_FormClosing);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1Button1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1DockingTab1)).EndInit();
            this.c1DockingTab1.ResumeLayout(false);
            this.c1DockingTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DBGridGrupos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gruposBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rEPDataSet)).EndInit();
            this.c1DockingTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DBGridTerminais)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.terminalBindingSource)).EndInit();
            this.c1DockingTabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.c1Button2)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
