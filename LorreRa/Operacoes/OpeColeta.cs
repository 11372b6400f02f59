/*
 * A form that collects time-record files from network terminals. The user ticks groups or single
 * terminals, picks a mode (total, date range or incremental) and starts a background thread. For
 * each terminal, that thread opens a SocketPG through stcoleta's three steps: inicColeta starts
 * the exchange, primeiraVez returns the header block and proximaVez returns each later block. It
 * writes a header line, the records and a trailer of per-type counts to a file, and in incremental
 * mode it can also insert the records into the database through insert. The UI thread and the
 * worker share the finaliza flag, nTentativasV and the sock field. The worker reaches the controls
 * only through SetControlPropertyValue, which blocks, and AsyncWriteLine, which queues.
 */
using System;
using System.Text;
using System.Windows.Forms;
using LorreRa.ClassesPublicas;
using System.Threading;
using System.IO.Ports;
using LorreRa.Properties;
using System.IO;
using System.Net.Sockets;
using System.Data.OleDb;
using System.Reflection;

namespace LorreRa.Operacoes
{
    public partial class OpeColeta : C1.Win.C1Ribbon.C1RibbonForm
    {
        /// <summary>
        /// Has the same signature as SetControlPropertyValue, so that method can wrap itself in
        /// this delegate and hand it to Control.Invoke when it is called from the worker thread.
        /// </summary>
        private delegate void SetControlValueCallback(Control oControl, string propName, object propValue);
        /// <summary>
        /// Holds the worker that runs ThreadbtEnviar_Click. It is replaced on every start, and
        /// OpeColeta_FormClosing reads its IsAlive to decide whether to abort it.
        /// </summary>
        private Thread sThread;
        /// <summary>
        /// Matches TextBox.AppendText. AsyncWriteLine wraps that method in this delegate so the
        /// worker can post log text to tBResposta without touching the control directly.
        /// </summary>
        private delegate void AsyncWrite(string Text);
        /// <summary>
        /// Query helper. It opens the run's shared connection, builds the group and terminal
        /// queries, runs readers with or without that connection, and looks up the last collected
        /// NSR for incremental mode.
        /// </summary>
        private Pesquisa pesquisa = new Pesquisa();
        /// <summary>
        /// Output helper. It appends lines to files, merges a "tmp" header file into an existing
        /// one, logs trailers, tests whether an NSR is already stored, and inserts collected
        /// records.
        /// </summary>
        private InsertInto insert = new InsertInto();
        /// <summary>
        /// Runs the terminal protocol steps. inicColeta starts a collection, primeiraVez fetches
        /// the header block and proximaVez fetches each later block. Each fills the shared result
        /// buffer and returns a count that the worker tests for &gt; 0.
        /// </summary>
        private coleta stcoleta = new coleta();
        /// <summary>
        /// Only its memset is used in this form, to refill the char buffer before each decode.
        /// </summary>
        private ios io = new ios();
        /// <summary>
        /// The current terminal connection. It is a field rather than a local because
        /// OpeColeta_FormClosing and the worker's catch and finally blocks also disconnect it while
        /// or after a run is going.
        /// </summary>
        private SocketPG sock;
        /// <summary>
        /// Overwritten with nTentativasV for each terminal before use.
        /// </summary>
        int repeticoes = 4;
        /// <summary>
        /// Incremental sub-mode copied from cbTipoColetaInc. 0 writes to the database and the file,
        /// 1 writes to the database only, and 2 writes to the file only. Other indexes reach the
        /// switch defaults, which do nothing per record.
        /// </summary>
        int tipoColetaInc;
        /// <summary>
        /// finaliza is true while a run should continue. The stop press clears it, and the worker
        /// reads it in the block loop, after each block loop and in its finally block.
        /// IsMdiChildFocusable follows the form's Activated and Deactivate events.
        /// </summary>
        bool finaliza, IsMdiChildFocusable;
        /// <summary>
        /// Attempt budget for the current run. It is copied into repeticoes before each terminal's
        /// retry loop, which is why zeroing it on stop affects only terminals not yet begun.
        /// </summary>
        int nTentativasV;

        /// <summary>
        /// Builds the designer controls. The collection itself starts only when btEnviar is
        /// pressed.
        /// </summary>
        public OpeColeta()
        {
            InitializeComponent();
            // A placeholder thread is created so sThread is never null when FormClosing checks
            // IsAlive. It is not started here.
            sThread = new Thread(ThreadbtEnviar_Click);
        }

        private void OpeColeta_Load(object sender, EventArgs e)
        {          
            // Loads the groups table of rEPDataSet through its table adapter, so group rows are
            // available before any collection starts.
            gruposTableAdapter.Fill(rEPDataSet.Grupos);
            // Loads the terminal table the same way. Both loads run once, when the form is first
            // shown, and are not refreshed during or between runs.
            terminalTableAdapter.Fill(rEPDataSet.terminal);
            // Index 0 is "Banco + Arquivo", matching case 0 in the collection switches.
            cbTipoColetaInc.SelectedIndex = 0;
        }

        /// <summary>
        /// Returns true without checks when date mode is not selected. For date mode it requires
        /// both masked dates to be non-empty and parseable, and the start to be no later than the
        /// end.
        /// </summary>
        bool ValidarData()
        {
            // Starting from the negation means the method can only fail in date mode. Each failed
            // check below leaves isValid false, shows a warning and moves focus to the box at
            // fault.
            bool isValid = !radioButtonData.Checked;
            if (radioButtonData.Checked)
            {
                // Receives the TryParse output only. The parsed value is not used, since the
                // comparison further down parses the text again.
                DateTime newDate;

                // Removing "/" and trimming turns an empty mask like "  /  /" into an empty
                // string, so blank input is caught before parsing.
                if (String.IsNullOrEmpty(mTxInicio.Text.Replace("/", string.Empty).Trim()) || !DateTime.TryParse(mTxInicio.Text, out newDate))
                {
                    // The start box is checked first, so when both dates are bad only the start
                    // message appears and the end box is not checked until the start passes.
                    MessageBox.Show("Data de início inválida.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // Puts the cursor back in the start box so the user can correct it straight
                    // away.
                    mTxInicio.Focus();
                }
                else if (String.IsNullOrEmpty(mTxFim.Text.Replace("/", string.Empty).Trim()) || !DateTime.TryParse(mTxFim.Text, out newDate))
                {
                    // Reached only after the start date has passed. A blank box and an unparseable
                    // one give the same message.
                    MessageBox.Show("Data final inválida.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    mTxFim.Focus();
                }
                else if (DateTime.Parse(mTxInicio.Text) > DateTime.Parse(mTxFim.Text))
                {
                    // Both texts already passed TryParse, so Parse here cannot throw. Both parse
                    // with the current culture, so the day and month order follows the system
                    // settings. Example: with a day-first culture, start 10/05/24 and end 01/05/24
                    // land in this branch.
                    MessageBox.Show("Data Início Maior que data final.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    mTxInicio.Focus();
                }
                else
                    isValid = true;
            }            
            // True lets btEnviar_Click go on. False stops that press, whether it was meant to
            // start or to stop a run.
            return isValid;
        }

        /// <summary>
        /// The button text doubles as the run state. "Coletar" starts a run, "Parar" asks the
        /// running worker to stop, and "Aguarde..." marks a pending stop. While it shows
        /// "Aguarde..." the button is disabled until the worker's finally block restores it.
        /// </summary>
        private void btEnviar_Click(object sender, EventArgs e)
        {
            // Validation also runs on a stop press. The date boxes are disabled during a run, so
            // in date mode they still hold the values that passed at start and the stop goes
            // through.
            if (!ValidarData()) return;

            // Read at each start, so a changed setting applies to the next run. A value of 0 makes
            // every terminal get no attempts.
            nTentativasV = Settings.Default.nTentativasColeta;
            // In total and date mode tipoColetaInc keeps whatever value it last had. The worker
            // reads it only inside its incremental branches.
            if (radioButtonIncremental.Checked)
            {
                // The combo choice is captured on the UI thread at start. Changing the combo
                // during a run does not affect it.
                tipoColetaInc = cbTipoColetaInc.SelectedIndex;
            }
            // The test compares the exact text, so any text other than "Coletar" is treated as a
            // stop request.
            if (btEnviar.Text == "Coletar")
            {
                // Clears the previous run's log before the worker starts writing to it.
                tBResposta.Clear();
                // A Thread cannot be started twice, so each run gets a new one.
                finaliza = true;
                // finaliza was set to true just before, so the new thread cannot see a false left
                // over from a previous stop.
                sThread = new Thread(ThreadbtEnviar_Click);
                // The collection runs on this thread while the handler returns at once, which
                // keeps the form responsive during long socket exchanges.
                sThread.Start();                            
                // From here on a press of the same button goes to the stop branch.
                btEnviar.Text = "Parar";
                // The mode buttons and date boxes are locked because the worker reads the radio
                // buttons and the date texts throughout the run, not once at start.
                radioButtonData.Enabled = false;
                radioButtonIncremental.Enabled = false;
                radioButtonTotal.Enabled = false;
                mTxFim.Enabled = false;
                mTxInicio.Enabled = false;
            }
            else
            {
                // Stopping zeroes the retry count so later terminals get no attempts, and clears
                // finaliza. This ends the block loop and makes the current terminal close its file
                // as "interrupted". The button stays disabled until the worker restores it.
                nTentativasV = 0;                                
                // Shows that the stop is pending. The worker reacts only once the socket call it
                // is in has returned.
                btEnviar.Text = "Aguarde...";
                btEnviar.Enabled = false;
                // Read by the do loop condition, which stops fetching blocks. It is also read by
                // the retry test and by the finally block, which disconnects the socket only after
                // a stop.
                finaliza = false;                
            }            
        }

        /// <summary>
        /// Opens its own connection per call and returns the RepImetro flag of the first terminal
        /// row with this IP. A null IP is sent as an empty string.
        /// </summary>
        public bool RetornaTipoReP(string campo)
        {
            // A separate connection from the worker's shared one. It is opened and closed on every
            // call, and the worker calls this method once per attempt.
            OleDbConnection conn = new OleDbConnection(Properties.Settings.Default.REPConnectionString);
            conn.Open();
            // OleDb binds parameters by position, so the single ? takes the one value added below,
            // whatever name it is given.
            OleDbCommand myCommand = new OleDbCommand("Select RepImetro from `terminal` WHERE ip = ?", conn);
            myCommand.Parameters.AddWithValue("@ip", campo ?? string.Empty);
            OleDbDataReader dtrTer = myCommand.ExecuteReader();
            // The Read result is not checked, so an IP with no terminal row fails on the next line
            // instead of returning false.
            try
            {
                dtrTer.Read();
                // Reads the first column of the first matching row only. A second terminal row
                // with the same IP is ignored.
                return Convert.ToBoolean(dtrTer[0]);
            }
            finally
            {
                // Runs whether Read and the conversion succeed or throw, so the connection opened
                // above is closed on those paths.
                conn.Close();
            }
        }

        /// <summary>
        /// Worker body. Its try covers the whole run, so any exception ends all remaining terminals
        /// at once. Its finally closes the shared connection, restores the controls when the form
        /// still exists, and then aborts this same thread.
        /// </summary>
        private void ThreadbtEnviar_Click()
        {
            // Row count of whichever grid is walked. It is read once before the loop.
            int linhas;
            // dtrTerminais lists the terminals of one group. dtrAcesso holds one terminal row,
            // whose IP, codigo, TotalAFD and ParcialAFD columns are read throughout the loops.
            OleDbDataReader dtrTerminais, dtrAcesso;
            OleDbConnection conn;
            // Reused for SQL text and later for the two-character status prefix of each reply.
            string hqls;
            // Sized together with CharArray and the 350 used in every memset call. All three must
            // stay in step.
            Byte[] result = new Byte[350];
            // Byte count from the latest protocol step. Values of 0 or less are handled as a
            // failed exchange, and the code itself sets -1 to end the block loop.
            int aux;
            // True when the last exchange ended in a way that earns another attempt on a new
            // connection. That is a failed block fetch, an "ER" block or an "ER" header. It stays
            // as last set until one of these paths changes it.
            bool erroSocket = false;
            // Holds the decoded text of a reply. Its fixed length of 350 is what the Substring
            // offsets further down are measured against.
            Char[] CharArray = new Char[350];
            // A single UTF-8 decoder is reused for every reply. It keeps state between calls, so a
            // multi-byte sequence cut at the end of one reply carries into the next.
            Decoder decoder = Encoding.UTF8.GetDecoder();
            // Per-type record counters. ai counts type 2, af type 3, sa type 4, em type 5 and ev
            // type 6, each only when the matching AFD setting is on. ev is counted only in the
            // terminals tab and is not part of the trailer string.
            int af, ai, sa, em, ev;
            // Becomes true once a record block has been written. It decides whether a trailer is
            // written and whether "sem dados" is reported.
            bool jaImprimiu = false;
            af = ai = sa = em = ev = 0;
            // A socket object exists before the first terminal, so the disconnect calls in the
            // catch and finally blocks always have an object to act on.
            sock = new SocketPG();
            // True while the current terminal's header line has not yet been written.
            bool gravacao;
            // Filled only in date mode. They are reused in the file name of that terminal's
            // header, records and trailer.
            string dataI, dataF;
            // Set to 1 after a busy or empty terminal has been reported. The generic failure
            // message on the final attempt is then skipped for that terminal.
            int motivoExibido = 0;
            dataI = dataF = "";
            // Opens the connection that buscaSemConexao uses for the whole run. It is closed in
            // the finally block.
            conn = pesquisa.connectaDB();
            try
            {
                // Tab 0 collects every selected group's terminals. Any other tab collects the
                // terminals ticked directly.
                if (c1DockingTab1.SelectedIndex == 0)
                {
                    // Groups tab: the row count of the groups grid.
                    linhas = DBGridGrupos.RowCount;
                    // Handles each selected group in turn, and within it each terminal with its
                    // own retry loop.
                    for (int i = 0; i < linhas; i++)
                    {
                        // These resets happen per group row. Within a group the counters are reset
                        // again after each terminal finishes, but jaImprimiu is reset only here.
                        jaImprimiu = false;
                        ev = sa = ai = af = em = 0;
                        // Each group row starts total collection from NSR zero.
                        string nsrAcess = "000000000";
                        // The selection cell is compared as text, so only a value whose string
                        // form is exactly "True" selects the row.
                        if (Convert.ToString(DBGridGrupos.Columns["Selecionado"].CellValue(i)) == "True")
                        {
                            // buscaGrupo builds the query text from the group ID, which is read
                            // from the grid as text.
                            hqls = pesquisa.buscaGrupo(Convert.ToString((DBGridGrupos.Columns["ID"]).CellValue(i)));
                            // Runs the group query on the shared connection, and the next line
                            // closes that reader at once.
                            dtrTerminais = pesquisa.buscaSemConexao(hqls, conn);
                            dtrTerminais.Close();
                            // The reader walked below is the one returned by busca.
                            dtrTerminais = pesquisa.busca(hqls);
                            // A group with no terminals is reported and skipped without opening
                            // any connection.
                            if (!dtrTerminais.HasRows)
                            {
                                // Names the group by ID and name and lists the likely causes of an
                                // empty result, then moves on to the next group row.
                                AsyncWriteLine(@"Grupo ID: '" + Convert.ToString((DBGridGrupos.Columns["ID"]).CellValue(i)) + "' Grupo: '" + Convert.ToString((DBGridGrupos.Columns["Grupo"]).CellValue(i)) + "'. Sem dados para carregar/coletar, verifique o grupo do colaborador com o grupo selecionado, o grupo terminal com o terminal selecionado ou o template para essa matrícula" + Environment.NewLine + Environment.NewLine);
                                dtrTerminais.Close();
                                continue;
                            }
                            // Runs one pass per terminal row of the group.
                            while (dtrTerminais.Read())
                            {
                                // Copied for each terminal. A stop press zeroes nTentativasV, so
                                // the terminals of the group that come later get no attempts.
                                repeticoes = nTentativasV;
                                // gravacao true means the header line for this terminal has not
                                // been written yet. It is set back to true only after a terminal's
                                // file has been closed with a trailer.
                                gravacao = true;
                                // Each pass opens a new connection. Inside the block loop x goes
                                // back to 0, and it is forced to repeticoes once the terminal is
                                // finished.
                                for (int x = 0; x < repeticoes; x++)
                                {
                                    // Reads the terminal row again by IP on every attempt, through
                                    // the shared connection.
                                    hqls = pesquisa.buscaTerminal(Convert.ToString(dtrTerminais["IP"]));
                                    dtrAcesso = pesquisa.buscaSemConexao(hqls, conn);
                                    // When no row matches the IP, the attempt does nothing and
                                    // prints nothing.
                                    if (dtrAcesso.Read())
                                    {
                                        // Terminals flagged RepImetro need the logged-in user's
                                        // CPF. break skips only this terminal's attempts and moves
                                        // on to the next one.
                                        if (RetornaTipoReP(Convert.ToString(dtrAcesso["IP"])) && login.UsuarioLogado.CPF == "")
                                        {
                                            // The message names the logged-in user whose record
                                            // lacks the CPF.
                                            AsyncWriteLine("Para comunicação com ReP Inmetro, favor informar o CPF no cadastro de usuários: " + login.UsuarioLogado.Nome + Environment.NewLine);
                                            // Closed here because break skips the Close at the end
                                            // of the pass.
                                            dtrAcesso.Close();
                                            break;
                                        }

                                        // Cleared so that a run with no mode button checked leaves
                                        // aux at 0 and falls into the final-attempt branch.
                                        aux = 0;
                                        // The first attempt announces the terminal. Later attempts
                                        // close the previous socket before making a new one, so
                                        // only one connection per terminal is open.
                                        if (x == 0)
                                        {
                                            // Printed once per terminal, not once per retry.
                                            AsyncWriteLine(@"Iniciando coleta do terminal: " + Convert.ToString(dtrAcesso["IP"]) + @"
");
                                            // Replaces the socket left from the previous terminal,
                                            // which was disconnected after that terminal's loop.
                                            sock = new SocketPG();
                                        }
                                        else
                                        {
                                            if (sock != null)
                                                sock.Disconecta();
                                            // Example: with repeticoes 3 and a terminal that never
                                            // answers, passes 0, 1 and 2 each build a socket, and
                                            // passes 1 and 2 first drop the one before.
                                            sock = new SocketPG();
                                        }
                                        // The three modes differ in the first numeric argument,
                                        // the dates and the NSR sent. Only total mode sends the
                                        // running nsrAcess.
                                        if (radioButtonTotal.Checked)
                                            aux = stcoleta.inicColeta(sock, Convert.ToString(dtrAcesso["IP"]), 48, mTxInicio.Text.Replace("/", ""), mTxFim.Text.Replace("/", ""), nsrAcess, result, Settings.Default.TimeOut * 1000);
                                        else if (radioButtonData.Checked)
                                        {
                                            // Stored so that the date-range file name uses the
                                            // same digits that were sent. Example: 01/05/24 gives
                                            // "010524".
                                            dataI = mTxInicio.Text.Replace("/", "");
                                            dataF = mTxFim.Text.Replace("/", "");                                            
                                            aux = stcoleta.inicColeta(sock, Convert.ToString(dtrAcesso["IP"]), 50, dataI, dataF, "000000000", result, Settings.Default.TimeOut * 1000);
                                        }
                                        else if (radioButtonIncremental.Checked)
                                        {
                                            // Looked up by the terminal's codigo on every attempt,
                                            // not once per terminal.
                                            string nsrCol = pesquisa.buscaUltimoNSRCol(Convert.ToString(dtrAcesso["codigo"]));
                                            // The last collected NSR is normalised to 9 digits
                                            // before it is sent. Example: "1234" becomes
                                            // "000001234". A non-numeric value throws and ends the
                                            // whole run through the outer catch.
                                            nsrCol = String.Format("{0:000000000}", Convert.ToInt32(nsrCol));
                                            // Total mode sends nsrAcess, date mode a fixed zero
                                            // NSR, and incremental mode this looked-up NSR. Total
                                            // and incremental still pass the box texts with "/"
                                            // removed.
                                            aux = stcoleta.inicColeta(sock, Convert.ToString(dtrAcesso["IP"]), 49, mTxInicio.Text.Replace("/", ""), mTxFim.Text.Replace("/", ""), nsrCol, result, Settings.Default.TimeOut * 1000);
                                        }
                                        // When inicColeta gives no reply, the flow skips to the
                                        // final-attempt check further down, and only the last
                                        // attempt prints a message.
                                        if (aux > 0)
                                        {
                                            // The first two received bytes are a status prefix.
                                            // Only the four prefixes listed let collection go on
                                            // to fetch blocks.
                                            hqls = Convert.ToString((char)result[0]) + Convert.ToString((char)result[1]);
                                            // Any other prefix prints "Erro na Coleta AFD" without
                                            // reading a header.
                                            if (hqls == "0[" || hqls == "1[" || hqls == "2[" || hqls == "9[")
                                            {
                                                // Fetches the header block into result, overwriting
                                                // the start reply.
                                                aux = stcoleta.primeiraVez(sock, Convert.ToString(dtrAcesso["IP"]), result, Settings.Default.TimeOut * 1000);
                                                if (aux > 0)
                                                {
                                                    hqls = Convert.ToString((char)result[0]) + Convert.ToString((char)result[1]);
                                                    // An "ER" header sets erroSocket, so the terminal is
                                                    // tried again while attempts remain.
                                                    if (hqls != "ER")
                                                    {
                                                        // The buffer is cleared before each decode so
                                                        // characters from a longer previous reply do not
                                                        // leak into this one.
                                                        io.memset(CharArray, 0, '\0', 350);
                                                        // Decodes aux - 2 bytes, so the last two received
                                                        // bytes are left out of the text.
                                                        decoder.GetChars(result, 0, aux - 2, CharArray, 0);

                                                        // Builds the full 350-character string. The part
                                                        // past the decoded text holds the fill written by
                                                        // memset.
                                                        String cabecalho = new String(CharArray);
                                                        // Skips the first 4 decoded characters and keeps aux
                                                        // characters after them. This only fits inside the
                                                        // 350-char buffer while aux is at most 346. Decoding
                                                        // stops at aux - 2, so the tail of the kept text is
                                                        // the fill written by memset.
                                                        cabecalho = cabecalho.Substring(4, aux);
                                                        // The fixed 8-digit placeholder in the header is
                                                        // replaced with today's date in ddMMyyyy form, so
                                                        // the header carries the collection date.
                                                        cabecalho = cabecalho.Replace("01010001", DateTime.Now.ToString("ddMMyyyy"));
                                                        // Runs once per block. It ends when a reply sets aux
                                                        // to -1, when a fetch fails or when the user stops.
                                                        do
                                                        {
                                                            // Resetting the retry counter on every block means a
                                                            // terminal that keeps answering never runs out of
                                                            // attempts. Only consecutive failures use up the
                                                            // budget in repeticoes.
                                                            x = 0;
                                                            // Asks for the next block on the same socket. The
                                                            // reply overwrites result, so the previous block
                                                            // must already be fully used.
                                                            aux = stcoleta.proximaVez(sock, Convert.ToString(dtrAcesso["IP"]), result, Settings.Default.TimeOut * 1000);
                                                            if (aux > 0)
                                                            {
                                                                // Reads the status prefix from this block.
                                                                hqls = Convert.ToString((char)result[0]) + Convert.ToString((char)result[1]);
                                                                // These four prefixes mark the end of the data; "XR" (XREP OCUPADO) and
                                                                // "ER" begin a busy and an error reply. Anything else is a record block.
                                                                if (hqls != "0]" && hqls != "1]" && hqls != "2]" && hqls != "9]" && hqls != "XR" && hqls != "ER")
                                                                {
                                                                    // Cleared with spaces here rather than '\0' as
                                                                    // before the header.
                                                                    io.memset(CharArray, 0, ' ', 350);
                                                                    // Decodes this block the same way as the header. The
                                                                    // decoder keeps its state from the header and from
                                                                    // earlier blocks.
                                                                    decoder.GetChars(result, 0, aux - 2, CharArray, 0);

                                                                    // Builds the full 350-character string again. The
                                                                    // Substring below trims it to this block.
                                                                    String registro = new String(CharArray);
                                                                    // Drops the first decoded character and keeps aux -
                                                                    // 3 after it. With aux - 2 bytes decoded, this also
                                                                    // drops the last decoded character. Example: aux =
                                                                    // 40 decodes 38 characters and keeps characters 1
                                                                    // through 37. Offsets 0–8 of the result are then the
                                                                    // record NSR and offset 9 is the record type.
                                                                    registro = registro.Substring(1, aux - 3);
                                                                    // Only the first record after gravacao is set gets
                                                                    // here while it is still true, before the header is
                                                                    // written. Characters 201 to 208 of the header are
                                                                    // replaced with characters 10 to 17 of the record,
                                                                    // and 20 characters from 209 are kept, so the header
                                                                    // ends up 229 characters long. A shorter header or a
                                                                    // record under 18 characters throws into the outer
                                                                    // catch.
                                                                    if (gravacao)
                                                                        cabecalho = cabecalho.Substring(0, 201) + registro.Substring(10, 8) + cabecalho.Substring(209, 20);
                                                                    else
                                                                    {
                                                                        // Later records update the status box through a
                                                                        // blocking Invoke, so the worker waits for the UI
                                                                        // thread on each one.
                                                                        SetControlPropertyValue(txStatus, "Text", "IP: " + Convert.ToString(dtrAcesso["IP"]) + "\r\nNSR: " + registro.Substring(0, 9));
                                                                    }


                                                                    // The mode is read from the radio buttons on every
                                                                    // record. They are disabled during the run, so the
                                                                    // answer does not change mid-terminal.
                                                                    if (radioButtonTotal.Checked)
                                                                    {                                                                        
                                                                        // With flgArqUnic every terminal appends to the one
                                                                        // file in localArqUnic, so nothing is deleted there
                                                                        // and each terminal adds its own header and trailer.
                                                                        if (!Settings.Default.flgArqUnic)
                                                                        {
                                                                            // The per-terminal file path comes from the TotalAFD
                                                                            // column.
                                                                            if (gravacao)
                                                                            {
                                                                                // A total collection per terminal always starts from
                                                                                // an empty file, since any previous file is deleted
                                                                                // before the header is written.
                                                                                if (File.Exists(Convert.ToString(dtrAcesso["TotalAFD"])))
                                                                                {
                                                                                    // Deleted only while gravacao is true, so a retry
                                                                                    // that resumes mid-terminal keeps the lines already
                                                                                    // written.
                                                                                    File.Delete(Convert.ToString(dtrAcesso["TotalAFD"]));
                                                                                }
                                                                                // The header line is "000" followed by the spliced
                                                                                // header text.
                                                                                insert.gravaArquivo(Convert.ToString(dtrAcesso["TotalAFD"]), "000" + cabecalho);
                                                                                gravacao = false;
                                                                            }
                                                                        }
                                                                        else if (gravacao)
                                                                        {
                                                                            // The single file is never deleted in this mode, so
                                                                            // repeated runs keep appending to it.
                                                                            insert.gravaArquivo(Settings.Default.localArqUnic, "000" + cabecalho);
                                                                            gravacao = false;
                                                                        }
                                                                        // Offset 9 of the record is its type. A type is
                                                                        // counted only when its setting flag is on, so
                                                                        // disabling a flag removes that type from the
                                                                        // trailer count but not from the file.
                                                                        if (registro[9] == '2' && Settings.Default.AFDempregador)
                                                                            ai += 1;
                                                                        else if (registro[9] == '3' && Settings.Default.AFDmarcacao)
                                                                            af += 1;
                                                                        else if (registro[9] == '4' && Settings.Default.AFDdatahora)
                                                                            sa += 1;
                                                                        else if (registro[9] == '5' && Settings.Default.AFDempregado)
                                                                            em += 1;

                                                                        // Every record block is written to the file, whether
                                                                        // or not its type was counted.
                                                                        if (!Settings.Default.flgArqUnic)
                                                                            insert.gravaArquivo(Convert.ToString(dtrAcesso["TotalAFD"]), registro);
                                                                        else
                                                                            insert.gravaArquivo(Settings.Default.localArqUnic, registro);

                                                                        // Remembers the NSR of the last record received. A
                                                                        // retry after a dropped connection then restarts the
                                                                        // total collection from this point. gravacao is
                                                                        // already false by then, so the file is not deleted
                                                                        // and rewritten.
                                                                        nsrAcess = registro.Substring(0, 9);
                                                                    }
                                                                    else
                                                                    {
                                                                        // Incremental mode. The else further down handles
                                                                        // date mode.
                                                                        if (radioButtonIncremental.Checked)
                                                                        {
                                                                            if (gravacao)
                                                                            {
                                                                                // The first branch writes to the terminal's
                                                                                // ParcialAFD file and the else to the shared
                                                                                // localArqUnic file.
                                                                                if (!Settings.Default.flgArqUnic)
                                                                                {
                                                                                    // In incremental mode, type 1 writes only to the
                                                                                    // database. Header, trailer and merge happen only
                                                                                    // for types 0 and 2.
                                                                                    if (tipoColetaInc == 0 || tipoColetaInc == 2)
                                                                                    {
                                                                                        // An existing file gets the header through the merge
                                                                                        // below. A new file gets the header written straight
                                                                                        // in.
                                                                                        if (File.Exists(Convert.ToString(dtrAcesso["ParcialAFD"])))
                                                                                        {
                                                                                            // "tmp" is appended directly to the path with no
                                                                                            // separator.
                                                                                            insert.gravaArquivo(dtrAcesso["ParcialAFD"] + "tmp", "000" + cabecalho);
                                                                                            // The header goes to a separate "tmp" file and
                                                                                            // juntaArquivo merges it with the existing file. The
                                                                                            // counters are passed by ref so the merge can carry
                                                                                            // existing counts into this run's trailer.
                                                                                            // logGravaTrailer is called with 1 here and with 0
                                                                                            // when the final trailer is written.
                                                                                            insert.juntaArquivo(Convert.ToString(dtrAcesso["ParcialAFD"]), ref ai, ref em, ref sa, ref af);
                                                                                            // Logs the counts as they stand right after the
                                                                                            // merge.
                                                                                            insert.logGravaTrailer(Convert.ToString(dtrAcesso["ParcialAFD"]), Convert.ToString(dtrAcesso["IP"]), ai, em, sa, af, 1);
                                                                                        }
                                                                                        else
                                                                                            insert.gravaArquivo(Convert.ToString(dtrAcesso["ParcialAFD"]), "000" + cabecalho);
                                                                                    }
                                                                                    // Cleared for type 1 as well, so the header step is
                                                                                    // not tried again on the next record.
                                                                                    gravacao = false;
                                                                                }
                                                                                else
                                                                                {
                                                                                    // Same header handling as the per-terminal branch,
                                                                                    // against localArqUnic instead of ParcialAFD.
                                                                                    if (tipoColetaInc == 0 || tipoColetaInc == 2)
                                                                                    {
                                                                                        if (File.Exists(Settings.Default.localArqUnic))
                                                                                        {
                                                                                            // Same "tmp" naming, on the shared file's path.
                                                                                            insert.gravaArquivo(Settings.Default.localArqUnic + "tmp", "000" + cabecalho);
                                                                                            insert.juntaArquivo(Settings.Default.localArqUnic, ref ai, ref em, ref sa, ref af);
                                                                                            insert.logGravaTrailer(Settings.Default.localArqUnic, Convert.ToString(dtrAcesso["IP"]), ai, em, sa, af, 1);
                                                                                        }
                                                                                        else
                                                                                            insert.gravaArquivo(Settings.Default.localArqUnic, "000" + cabecalho);
                                                                                    }
                                                                                    // Cleared whatever the type, as in the per-terminal
                                                                                    // branch.
                                                                                    gravacao = false;
                                                                                }
                                                                            }
                                                                            // Only records for which iBuscaNSR returns 0 are
                                                                            // counted and written. Records already known for
                                                                            // this terminal code are skipped, so rerunning an
                                                                            // incremental collection does not duplicate lines or
                                                                            // rows.
                                                                            if (insert.iBuscaNSR(registro.Substring(0, 9), Convert.ToDouble(dtrAcesso["codigo"])) == 0)
                                                                            {
                                                                                // Only new records are counted. The counts add on
                                                                                // top of whatever values juntaArquivo left in the
                                                                                // counters when the header was merged.
                                                                                if (registro[9] == '2' && Settings.Default.AFDempregador)
                                                                                    ai += 1;
                                                                                else if (registro[9] == '3' && Settings.Default.AFDmarcacao)
                                                                                    af += 1;
                                                                                else if (registro[9] == '4' && Settings.Default.AFDdatahora)
                                                                                    sa += 1;
                                                                                else if (registro[9] == '5' && Settings.Default.AFDempregado)
                                                                                    em += 1;

                                                                                if (!Settings.Default.flgArqUnic)
                                                                                {
                                                                                    // Type 0 both inserts and appends. The default case
                                                                                    // does nothing for any other index.
                                                                                    switch (tipoColetaInc)
                                                                                    {
                                                                                        // Type 0 inserts the row and appends the line to the
                                                                                        // file. Type 1 only inserts, and type 2 only
                                                                                        // appends.
                                                                                        case 0: //banco e arquivo
                                                                                            // Inserts the full record together with its first
                                                                                            // nine characters and the terminal's codigo.
                                                                                            insert.InsereColeta(registro, registro.Substring(0, 9), Convert.ToDouble(dtrAcesso["codigo"]));
                                                                                            // Appended after the insert, to the terminal's
                                                                                            // ParcialAFD file.
                                                                                            insert.gravaArquivo(Convert.ToString(dtrAcesso["ParcialAFD"]), registro);

                                                                                            break;
                                                                                        case 1://banco
                                                                                            // Writes only to the database, with no file line.
                                                                                            // This fits with type 1 also getting no header or
                                                                                            // trailer.
                                                                                            insert.InsereColeta(registro, registro.Substring(0, 9), Convert.ToDouble(dtrAcesso["codigo"]));

                                                                                            break;
                                                                                        case 2://arquivo                                                                                            
                                                                                            // Writes only to the file, with no database row.
                                                                                            insert.gravaArquivo(Convert.ToString(dtrAcesso["ParcialAFD"]), registro);
                                                                                            break;
                                                                                        default:
                                                                                            break;
                                                                                    }
                                                                                }
                                                                                else
                                                                                {
                                                                                    // Same three cases as the per-terminal switch,
                                                                                    // writing to localArqUnic instead of ParcialAFD.
                                                                                    switch (tipoColetaInc)
                                                                                    {
                                                                                        case 0: //banco e arquivo
                                                                                            insert.InsereColeta(registro, registro.Substring(0, 9), Convert.ToDouble(dtrAcesso["codigo"]));
                                                                                            insert.gravaArquivo(Settings.Default.localArqUnic, registro);

                                                                                            break;
                                                                                        case 1://banco
                                                                                            insert.InsereColeta(registro, registro.Substring(0, 9), Convert.ToDouble(dtrAcesso["codigo"]));

                                                                                            break;
                                                                                        case 2://arquivo                                                                                            
                                                                                            insert.gravaArquivo(Settings.Default.localArqUnic, registro);
                                                                                            break;
                                                                                        default:
                                                                                            break;
                                                                                    }
                                                                                }
                                                                            }
                                                                        }
                                                                        else
                                                                        {
                                                                            // Date mode.
                                                                            if (!Settings.Default.flgArqUnic)
                                                                            {
                                                                                // The header goes to a per-range file whose name is
                                                                                // built from ParcialAFD.
                                                                                if (gravacao)
                                                                                {
                                                                                    // The date-range file name is ParcialAFD + "-" +
                                                                                    // start digits + "-" + end digits + ".txt". The
                                                                                    // digits come from the masked boxes with "/"
                                                                                    // removed, 6 digits each under the 00/00/00 mask.
                                                                                    // Repeating the same range replaces the file.
                                                                                    if (File.Exists(Convert.ToString(dtrAcesso["ParcialAFD"]) + "-" + dataI + "-" + dataF + ".txt"))
                                                                                    {
                                                                                        File.Delete(Convert.ToString(dtrAcesso["ParcialAFD"]) + "-" + dataI + "-" + dataF + ".txt");                  
                                                                                    }
                                                                                    // Example: ParcialAFD "t1", start 01/05/24 and end
                                                                                    // 31/05/24 give "t1-010524-310524.txt".
                                                                                    insert.gravaArquivo(Convert.ToString(dtrAcesso["ParcialAFD"]) + "-" + dataI + "-" + dataF + ".txt", "000" + cabecalho);
                                                                                    gravacao = false;
                                                                                }
                                                                            }
                                                                            else if (gravacao)
                                                                            {
                                                                                // With the single file, date mode appends its header
                                                                                // to localArqUnic like the other modes.
                                                                                insert.gravaArquivo(Settings.Default.localArqUnic, "000" + cabecalho);
                                                                                gravacao = false;
                                                                            }
                                                                            // Date mode counts every record it receives, without
                                                                            // the iBuscaNSR check used in incremental mode.
                                                                            if (registro[9] == '2' && Settings.Default.AFDempregador)
                                                                                ai += 1;
                                                                            else if (registro[9] == '3' && Settings.Default.AFDmarcacao)
                                                                                af += 1;
                                                                            else if (registro[9] == '4' && Settings.Default.AFDdatahora)
                                                                                sa += 1;
                                                                            else if (registro[9] == '5' && Settings.Default.AFDempregado)
                                                                                em += 1;
                                                                            // Written to the same file the header went to.
                                                                            if (!Settings.Default.flgArqUnic)
                                                                                insert.gravaArquivo(Convert.ToString(dtrAcesso["ParcialAFD"]) + "-" + dataI + "-" + dataF + ".txt", registro);
                                                                            else
                                                                                insert.gravaArquivo(Settings.Default.localArqUnic, registro);
                                                                        }
                                                                    }
                                                                    // Marks that at least one record arrived. Without it
                                                                    // no trailer is written and "sem dados" is reported.
                                                                    jaImprimiu = true;
                                                                    // Adds one dot per record block to the log, with no
                                                                    // line break.
                                                                    AsyncWriteLine(".");                                                                    
                                                                }                                                                
                                                                else if (hqls == "XR")
                                                                {
                                                                    // Busy terminal. It is not retried: erroSocket false
                                                                    // sends it to the closing branch.
                                                                    AsyncWriteLine(@"Terminal " + Convert.ToString(dtrAcesso["IP"]) + @" Ocupado!
");
                                                                    // motivoExibido = 1 marks that a specific reason was already
                                                                    // shown. The generic failure message on the last
                                                                    // attempt is then suppressed, and motivoExibido is cleared
                                                                    // again there.
                                                                    motivoExibido = 1;
                                                                    // erroSocket false means no retry, so the outcome
                                                                    // test below closes this terminal.
                                                                    erroSocket = false;
                                                                    // -1 ends the block loop.
                                                                    aux = -1;
                                                                    // Dropped now. The closing branch disconnects again
                                                                    // only when records were written.
                                                                    if (sock != null)
                                                                        sock.Disconecta();
                                                                }
                                                                else
                                                                {

                                                                    // The prefixes that still reach here are "ER" and
                                                                    // the four end markers.
                                                                    if (hqls == "ER")
                                                                    {
                                                                        // An error reply ends the block loop, so the terminal is tried
                                                                        // again on a new connection.
                                                                        erroSocket = true;
                                                                        aux = -1;
                                                                    }
                                                                    else
                                                                    {
                                                                        // An end marker is a normal finish, so there is no
                                                                        // retry.
                                                                        erroSocket = false;
                                                                        aux = -1;
                                                                        // Reported as empty only when no record arrived
                                                                        // earlier in this connection. An end after records
                                                                        // counts as a normal finish.
                                                                        if (!jaImprimiu)
                                                                        {
                                                                            // Printed only when the terminal ended before
                                                                            // sending any record.
                                                                            AsyncWriteLine(@"Terminal " + Convert.ToString(dtrAcesso["IP"]) + @" sem dados!
");
                                                                            motivoExibido = 1;
                                                                            erroSocket = false;
                                                                            aux = -1;
                                                                            // Disconnected at once, since no trailer will be
                                                                            // written for this terminal.
                                                                            if (sock != null)
                                                                                sock.Disconecta();
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                            else
                                                                erroSocket = true;
                                                        } while (aux > 0 && finaliza);

                                                        // After a stop, no further retries for this
                                                        // terminal.
                                                        if (!finaliza)
                                                            x = repeticoes;
                                                    }
                                                    else
                                                        erroSocket = true;
                                                }
                                                else
                                                {
                                                    // primeiraVez gave no reply, so there is no header
                                                    // and no block loop for this attempt.
                                                    AsyncWriteLine(Environment.NewLine + "Erro na comunicação com o terminal: " + Convert.ToString(dtrAcesso["IP"]) + Environment.NewLine + Environment.NewLine);
                                                }
                                            }
                                            else
                                            {
                                                // inicColeta replied, but with a prefix outside the
                                                // four accepted ones.
                                                AsyncWriteLine(Environment.NewLine + "Erro na Coleta AFD: " + Convert.ToString(dtrAcesso["IP"]) + Environment.NewLine + Environment.NewLine);
                                            }
                                            // Leaves the retry loop unless the only problem was a
                                            // socket error while the run is still active. A clean
                                            // end, an empty or busy terminal, and a user stop all
                                            // close the file here.
                                            if (!erroSocket || !finaliza)
                                            {
                                                // Forcing x to repeticoes ends the for loop after
                                                // this pass. It also makes every later x >=
                                                // repeticoes - 1 test true.
                                                x = repeticoes;
                                                // The three mode blocks below are tested one after
                                                // another. The radio buttons are exclusive, so at
                                                // most one of them runs.
                                                if (radioButtonTotal.Checked)
                                                {
                                                    // No trailer without records, since in total mode
                                                    // the header is written only together with the first
                                                    // record.
                                                    if (jaImprimiu)
                                                    {
                                                        if (!Settings.Default.flgArqUnic)
                                                        {
                                                            // The trailer is "9999999" + "99" + four 9-digit
                                                            // zero-padded counts (ai, af, sa, em) + "9".
                                                            // Example: ai=2, af=10, sa=0, em=1 gives nine 9s,
                                                            // then 000000002000000010000000000000000001, then 9,
                                                            // which is 46 characters. Only counts incremented
                                                            // since the last reset appear, so the counters must
                                                            // be zeroed per terminal.
                                                            insert.gravaArquivo(Convert.ToString(dtrAcesso["TotalAFD"]), "9999999" + "99" + string.Format("{0:000000000}{1:000000000}{2:000000000}{3:000000000}9", ai, af, sa, em));
                                                            // finaliza false at this point means a stop press
                                                            // ended this terminal.
                                                            if (!finaliza)
                                                                AsyncWriteLine(Environment.NewLine + "Coleta interompida terminal: " + Convert.ToString(dtrAcesso["IP"]) + "!" + Environment.NewLine + Environment.NewLine);
                                                            else
                                                                AsyncWriteLine(Environment.NewLine + "Terminal: " + Convert.ToString(dtrAcesso["IP"]) + " coletado com sucesso!" + Environment.NewLine + Environment.NewLine);
                                                        }
                                                        else
                                                        {
                                                            // The single file gets one trailer per terminal,
                                                            // after that terminal's records.
                                                            insert.gravaArquivo(Settings.Default.localArqUnic, "9999999" + "99" + string.Format("{0:000000000}{1:000000000}{2:000000000}{3:000000000}9", ai, af, sa, em));
                                                            if (!finaliza)
                                                                AsyncWriteLine(Environment.NewLine + "Coleta interompida terminal: " + Convert.ToString(dtrAcesso["IP"]) + "!" + Environment.NewLine + Environment.NewLine);
                                                            else
                                                                AsyncWriteLine(Environment.NewLine + "Terminal: " + Convert.ToString(dtrAcesso["IP"]) + " coletado com sucesso!" + Environment.NewLine + Environment.NewLine);
                                                        }
                                                        // Closed after the trailer. The disconnect after the
                                                        // terminal loop runs anyway.
                                                        if (sock != null)
                                                            sock.Disconecta();
                                                    }
                                                }
                                                // The date-mode trailer goes to the same per-range
                                                // file as its header.
                                                if (radioButtonData.Checked)
                                                {
                                                    if (jaImprimiu)
                                                    {
                                                        if (!Settings.Default.flgArqUnic)
                                                        {
                                                            insert.gravaArquivo(Convert.ToString(dtrAcesso["ParcialAFD"]) + "-" + dataI + "-" + dataF + ".txt", "9999999" + "99" + string.Format("{0:000000000}{1:000000000}{2:000000000}{3:000000000}9", ai, af, sa, em));
                                                            if (!finaliza)
                                                                AsyncWriteLine(Environment.NewLine + "Coleta interompida terminal: " + Convert.ToString(dtrAcesso["IP"]) + "!" + Environment.NewLine + Environment.NewLine);
                                                            else
                                                                AsyncWriteLine("Terminal: " + Convert.ToString(dtrAcesso["IP"]) + " coletado com sucesso!" + Environment.NewLine + Environment.NewLine);
                                                        }
                                                        else
                                                        {
                                                            insert.gravaArquivo(Settings.Default.localArqUnic, "9999999" + "99" + string.Format("{0:000000000}{1:000000000}{2:000000000}{3:000000000}9", ai, af, sa, em));
                                                            if (!finaliza)
                                                                AsyncWriteLine(Environment.NewLine + "Coleta interompida terminal: " + Convert.ToString(dtrAcesso["IP"]) + "!" + Environment.NewLine + Environment.NewLine);
                                                            else
                                                                AsyncWriteLine("Terminal: " + Convert.ToString(dtrAcesso["IP"]) + " coletado com sucesso!" + Environment.NewLine + Environment.NewLine);
                                                        }
                                                        if (sock != null)
                                                            sock.Disconecta();
                                                    }
                                                }
                                                // Incremental trailers are also written only for the
                                                // sub-modes that write files.
                                                if (radioButtonIncremental.Checked)
                                                {
                                                    // Always true here, since x was just set to
                                                    // repeticoes.
                                                    if (x >= repeticoes - 1)
                                                    {
                                                        if (jaImprimiu)
                                                        {
                                                            if (tipoColetaInc == 0 || tipoColetaInc == 2)
                                                            {
                                                                // Logged before the trailer line is appended.
                                                                AsyncWriteLine(Environment.NewLine + "Traller gerado na coleta do terminal IP : " + Convert.ToString(dtrAcesso["IP"]) + Environment.NewLine + Environment.NewLine);
                                                                // Picks the target by flgArqUnic, the same way the
                                                                // header was placed.
                                                                if (!Settings.Default.flgArqUnic)
                                                                    insert.gravaArquivo(Convert.ToString(dtrAcesso["ParcialAFD"]), "9999999" + "99" + string.Format("{0:000000000}{1:000000000}{2:000000000}{3:000000000}9", ai, af, sa, em));
                                                                else
                                                                    insert.gravaArquivo(Settings.Default.localArqUnic, "9999999" + "99" + string.Format("{0:000000000}{1:000000000}{2:000000000}{3:000000000}9", ai, af, sa, em));
                                                                // The trailer log uses flag 0 for the final trailer,
                                                                // against flag 1 when merging at the start.
                                                                insert.logGravaTrailer(Settings.Default.flgArqUnic ? Settings.Default.localArqUnic : Convert.ToString(dtrAcesso["ParcialAFD"]), Convert.ToString(dtrAcesso["IP"]), ai, em, sa, af, 0);
                                                            }
                                                            // Reported for type 1 too, even though that type
                                                            // writes no trailer.
                                                            if (!finaliza)
                                                                AsyncWriteLine(Environment.NewLine + "Coleta interompida terminal: " + Convert.ToString(dtrAcesso["IP"]) + "!" + Environment.NewLine + Environment.NewLine);
                                                            else
                                                                AsyncWriteLine("Terminal: " + Convert.ToString(dtrAcesso["IP"]) + " coletado com sucesso!" + Environment.NewLine + Environment.NewLine);
                                                            // Closed once the incremental terminal is reported.
                                                            if (sock != null)
                                                                sock.Disconecta();
                                                        }
                                                    }
                                                }
                                                // Counters and header state are reset so the next
                                                // terminal starts its own header and trailer.
                                                af = ai = sa = em = ev = 0;
                                                // Also lets the next terminal's first record splice
                                                // and write a fresh header.
                                                gravacao = true;
                                            }
                                            else
                                            {                                                                                  
                                                // Set once the failure message has been shown, so
                                                // the same terminal does not also get a success
                                                // message below.
                                                bool falhaExibida = false;
                                                // Trailers and messages are written only on the last
                                                // allowed attempt. Earlier failed attempts fall
                                                // through to a new connection without touching the
                                                // file.
                                                if (x >= repeticoes - 1)
                                                {
                                                    // Zero means no busy or empty report was printed for
                                                    // this terminal.
                                                    if (motivoExibido == 0)
                                                    {
                                                        AsyncWriteLine(Environment.NewLine + "Coleta interompida ou falha de comunicação com o terminal IP : " + Convert.ToString(dtrAcesso["IP"]) + Environment.NewLine + Environment.NewLine);
                                                        // Recorded so the incremental branch below does not
                                                        // also report success.
                                                        falhaExibida = true;
                                                    }
                                                    // Cleared so the next terminal starts with no report
                                                    // recorded.
                                                    motivoExibido = 0;

                                                    // With attempts used up, what arrived so far is
                                                    // closed with a trailer of the counts reached.
                                                    if (radioButtonIncremental.Checked)
                                                    {
                                                        // Repeats the outer test, so it is always true here.
                                                        if (x >= repeticoes - 1)
                                                        {
                                                            if (jaImprimiu)
                                                            {
                                                                if (tipoColetaInc == 0 || tipoColetaInc == 2)
                                                                {
                                                                    // Logged before the trailer line is appended.
                                                                    AsyncWriteLine(Environment.NewLine + "Traller gerado na coleta do terminal IP : " + Convert.ToString(dtrAcesso["IP"]) + Environment.NewLine + Environment.NewLine);
                                                                    if (!Settings.Default.flgArqUnic)
                                                                        insert.gravaArquivo(Convert.ToString(dtrAcesso["ParcialAFD"]), "9999999" + "99" + string.Format("{0:000000000}{1:000000000}{2:000000000}{3:000000000}9", ai, af, sa, em));
                                                                    else
                                                                        insert.gravaArquivo(Settings.Default.localArqUnic, "9999999" + "99" + string.Format("{0:000000000}{1:000000000}{2:000000000}{3:000000000}9", ai, af, sa, em));
                                                                }
                                                                // falhaExibida keeps a success message from
                                                                // following the failure message for the same
                                                                // terminal.
                                                                if (!finaliza)
                                                                    AsyncWriteLine(Environment.NewLine + "Coleta interompida terminal: " + Convert.ToString(dtrAcesso["IP"]) + "!" + Environment.NewLine + Environment.NewLine);
                                                                else if (!falhaExibida)
                                                                    AsyncWriteLine("Terminal: " + Convert.ToString(dtrAcesso["IP"]) + " coletado com sucesso!" + Environment.NewLine + Environment.NewLine);
                                                                if (sock != null)
                                                                    sock.Disconecta();
                                                            }
                                                        }
                                                    }
                                                    // The date-mode trailer on failure is written with
                                                    // no message of its own.
                                                    if (radioButtonData.Checked)
                                                    {
                                                        if (jaImprimiu)
                                                        {
                                                            if (!Settings.Default.flgArqUnic)
                                                                insert.gravaArquivo(Convert.ToString(dtrAcesso["ParcialAFD"]) + "-" + dataI + "-" + dataF + ".txt", "9999999" + "99" + string.Format("{0:000000000}{1:000000000}{2:000000000}{3:000000000}9", ai, af, sa, em));
                                                            else
                                                                insert.gravaArquivo(Settings.Default.localArqUnic, "9999999" + "99" + string.Format("{0:000000000}{1:000000000}{2:000000000}{3:000000000}9", ai, af, sa, em));
                                                        }
                                                    }
                                                    // The total-mode trailer on failure is written
                                                    // without a message as well.
                                                    if (radioButtonTotal.Checked)
                                                    {
                                                        if (jaImprimiu)
                                                        {
                                                            if (!Settings.Default.flgArqUnic)
                                                                insert.gravaArquivo(Convert.ToString(dtrAcesso["TotalAFD"]), "9999999" + "99" + string.Format("{0:000000000}{1:000000000}{2:000000000}{3:000000000}9", ai, af, sa, em));
                                                            else
                                                                insert.gravaArquivo(Settings.Default.localArqUnic, "9999999" + "99" + string.Format("{0:000000000}{1:000000000}{2:000000000}{3:000000000}9", ai, af, sa, em));
                                                        }
                                                    }
                                                    // Counters and header state are reset after a failed
                                                    // terminal as well, so its partial counts do not
                                                    // enter the next trailer.
                                                    af = ai = sa = em = ev = 0;
                                                    gravacao = true;
                                                    // Dropped before the for loop ends, since this was
                                                    // the last attempt.
                                                    if (sock != null)
                                                        sock.Disconecta();
                                                }
                                            }
                                        }
                                        else if (x >= repeticoes - 1)
                                        {
                                            // Reached on the last attempt when inicColeta gave no
                                            // reply, or when no mode button was checked.
                                            if (motivoExibido == 0)
                                            {
                                                AsyncWriteLine(@"
Coleta interompida ou falha de comunicação com o terminal IP: " + Convert.ToString(dtrAcesso["IP"]) + @"

");
                                            }
                                            // Cleared so the next terminal's final attempt is
                                            // judged on its own.
                                            motivoExibido = 0;
                                            // Dropped so the next terminal does not inherit this
                                            // connection.
                                            if (sock != null)
                                                sock.Disconecta();
                                        }
                                    }
                                    // Closed on every pass, including the pass that forced x to
                                    // repeticoes.
                                    dtrAcesso.Close();
                                }
                                // Each terminal's socket is closed before the next terminal row is
                                // read.
                                if (sock != null)
                                    sock.Disconecta();
                            }
                            // Closes the terminal list of this group before the next group row is
                            // handled.
                            dtrTerminais.Close();
                        }
                    }
                }
                else
                {
                    int primeiraVez = 0;
                    // Terminals tab: the row count of the terminals grid.
                    linhas = DBGridTerminais.RowCount;
                    
                    // Set again for each row below.
                    gravacao = true;
                    // Each ticked terminal is handled on its own. Unlike the groups tab,
                    // jaImprimiu and the counters are reset for every terminal here.
                    for (int i = 0; i < linhas; i++)
                    {                        
                        if (primeiraVez == 1 && sock != null)
                            sock.Disconecta();
                        jaImprimiu = false;
                        ev = sa = ai = af = em = 0;
                        // Each terminal row starts total collection from NSR zero, with fresh
                        // counters and header state.
                        string nsrAcess = "000000000";
                        gravacao = true;
                        // The selection cell is compared as text, so only a value whose string
                        // form is exactly "True" selects the row.
                        if (Convert.ToString(DBGridTerminais.Columns["selecionado"].CellValue(i)) == "True")
                        {
                            // Builds the terminal query from the IP read from the grid.
                            hqls = pesquisa.buscaTerminal(Convert.ToString((DBGridTerminais.Columns["IP"]).CellValue(i)));
                            // The row is read once per terminal in this tab, not once per attempt.
                            dtrAcesso = pesquisa.buscaSemConexao(hqls, conn);
                            if (dtrAcesso.Read())
                            {
                                // Set only when the row exists. A missing IP skips the attempts
                                // and also the "Fim da coleta" message.
                                repeticoes = nTentativasV;
                                for (int x = 0; x < repeticoes; x++)
                                {
                                    // Terminals flagged RepImetro need the logged-in user's CPF.
                                    // break skips only this terminal.
                                    if (RetornaTipoReP(Convert.ToString(dtrAcesso["IP"])) && login.UsuarioLogado.CPF == "")
                                    {
                                        AsyncWriteLine("Para comunicação com ReP Inmetro, favor informar o CPF no cadastro de usuários: " + login.UsuarioLogado.Nome + Environment.NewLine);
                                        // After the break the terminal still gets its disconnect
                                        // and its "Fim da coleta" line.
                                        break;
                                    }

                                    aux = 0;
                                    // The first attempt announces the terminal. Later attempts
                                    // close the old socket first.
                                    if (x == 0)
                                    {
                                        AsyncWriteLine(@"Iniciando coleta do terminal: " + Convert.ToString(dtrAcesso["IP"]) + @"
");
                                        sock = new SocketPG();
                                    }
                                    else
                                    {
                                        if (sock != null)
                                            sock.Disconecta();
                                        sock = new SocketPG();
                                    }                                    
                                    // The same three mode calls as in the groups tab.
                                    if (radioButtonTotal.Checked)
                                        aux = stcoleta.inicColeta(sock, Convert.ToString(dtrAcesso["IP"]), 48, mTxInicio.Text.Replace("/", ""), mTxFim.Text.Replace("/", ""), nsrAcess, result, Settings.Default.TimeOut * 1000);
                                    else if (radioButtonData.Checked)
                                    {
                                        // Stored so the per-range file name matches the digits
                                        // that were sent.
                                        dataI = mTxInicio.Text.Replace("/", "");
                                        dataF = mTxFim.Text.Replace("/", "");
                                        aux = stcoleta.inicColeta(sock, Convert.ToString(dtrAcesso["IP"]), 50, dataI, dataF, "000000000", result, Settings.Default.TimeOut * 1000);
                                    }
                                    else if (radioButtonIncremental.Checked)
                                    {
                                        string nsrCol = pesquisa.buscaUltimoNSRCol(Convert.ToString(dtrAcesso["codigo"]));
                                        // The last collected NSR is normalised to 9 digits.
                                        // Example: "1234" becomes "000001234". A non-numeric value
                                        // throws into the outer catch.
                                        nsrCol = String.Format("{0:000000000}", Convert.ToInt32(nsrCol));
                                        aux = stcoleta.inicColeta(sock, Convert.ToString(dtrAcesso["IP"]), 49, mTxInicio.Text.Replace("/", ""), mTxFim.Text.Replace("/", ""), nsrCol, result, Settings.Default.TimeOut * 1000);
                                    }
                                    if (aux > 0)
                                    {
                                        // The first two received bytes are a status prefix. Only
                                        // the four prefixes listed let collection go on.
                                        hqls = Convert.ToString((char)result[0]) + Convert.ToString((char)result[1]);
                                        // This first decode takes all aux bytes of the start
                                        // reply.
                                        io.memset(CharArray, 0, '\0', 350);
                                        decoder.GetChars(result, 0, aux, CharArray, 0);
                                        // Replaced by the header block further down before it is
                                        // used.
                                        String cabecalho = new String(CharArray);
                                        // In this tab a start reply with any other prefix prints
                                        // nothing and goes straight to the outcome test.
                                        if (hqls == "0[" || hqls == "1[" || hqls == "2[" || hqls == "9[")
                                        {
                                            aux = stcoleta.primeiraVez(sock, Convert.ToString(dtrAcesso["IP"]), result, Settings.Default.TimeOut * 1000);
                                            if (aux > 0)
                                            {
                                                hqls = Convert.ToString((char)result[0]) + Convert.ToString((char)result[1]);
                                                if (hqls != "ER")
                                                {
                                                    io.memset(CharArray, 0, '\0', 350);
                                                    // From here on the flow matches the groups tab,
                                                    // except that record type 6 is also counted into ev.
                                                    decoder.GetChars(result, 0, aux - 2, CharArray, 0);

                                                    cabecalho = new String(CharArray);
                                                    // Skips the first 4 decoded characters and keeps aux
                                                    // characters after them. This only fits inside the
                                                    // 350-char buffer while aux is at most 346.
                                                    cabecalho = cabecalho.Substring(4, aux);
                                                    // The fixed 8-digit placeholder in the header is
                                                    // replaced with today's date in ddMMyyyy form.
                                                    cabecalho = cabecalho.Replace("01010001", DateTime.Now.ToString("ddMMyyyy"));
                                                    do
                                                    {
                                                        // Resetting the retry counter on every block means a
                                                        // terminal that keeps answering never runs out of
                                                        // attempts. Only consecutive failures use up the
                                                        // budget in repeticoes.
                                                        x = 0;
                                                        // Fetches the next block on the same socket,
                                                        // overwriting result.
                                                        aux = stcoleta.proximaVez(sock, Convert.ToString(dtrAcesso["IP"]), result, Settings.Default.TimeOut * 1000);
                                                        if (aux > 0)
                                                        {
                                                            hqls = Convert.ToString((char)result[0]) + Convert.ToString((char)result[1]);
                                                            // These four prefixes mark the end of the data; "XR" (XREP OCUPADO) and
                                                            // "ER" begin a busy and an error reply. Anything else is a record block.
                                                            if (hqls != "0]" && hqls != "1]" && hqls != "2]" && hqls != "9]" && hqls != "XR" && hqls != "ER")
                                                            {
                                                                // Filled with '\0' in this tab, where the groups tab
                                                                // uses spaces.
                                                                io.memset(CharArray, 0, '\0', 350);
                                                                decoder.GetChars(result, 0, aux - 2, CharArray, 0);

                                                                String registro = new String(CharArray);
                                                                // Drops the first decoded character and keeps aux -
                                                                // 3 after it. Offsets 0–8 of the result are the
                                                                // record NSR and offset 9 is the record type.
                                                                registro = registro.Substring(1, aux - 3);

                                                                // The same 229-character splice as in the groups
                                                                // tab, done only before the header is written.
                                                                if (gravacao)
                                                                    cabecalho = cabecalho.Substring(0, 201) + registro.Substring(10, 8) + cabecalho.Substring(209, 20);
                                                                else
                                                                {
                                                                    SetControlPropertyValue(txStatus, "Text", "IP: " + Convert.ToString(dtrAcesso["IP"]) + "\r\nNSR: " + registro.Substring(0, 9));
                                                                }
                                                                // Total mode in the terminals tab.
                                                                if (radioButtonTotal.Checked)
                                                                {
                                                                    if (gravacao)
                                                                    {
                                                                        // The header file is TotalAFD for each terminal, or
                                                                        // localArqUnic.
                                                                        if (!Settings.Default.flgArqUnic)
                                                                        {
                                                                            // A total collection per terminal always starts from
                                                                            // an empty file, since the previous file is deleted
                                                                            // first.
                                                                            if (File.Exists(Convert.ToString(dtrAcesso["TotalAFD"])))
                                                                            {
                                                                                File.Delete(Convert.ToString(dtrAcesso["TotalAFD"]));
                                                                            }
                                                                            insert.gravaArquivo(Convert.ToString(dtrAcesso["TotalAFD"]), "000" + cabecalho);
                                                                        }
                                                                        else
                                                                            insert.gravaArquivo(Settings.Default.localArqUnic, "000" + cabecalho);

                                                                        gravacao = false;
                                                                    }
                                                                    // Offset 9 of the record is its type. A type is
                                                                    // counted only when its setting flag is on. Type 6
                                                                    // is counted into ev in this branch.
                                                                    if (registro[9] == '2' && Settings.Default.AFDempregador)
                                                                        ai += 1;
                                                                    else if (registro[9] == '3' && Settings.Default.AFDmarcacao)
                                                                        af += 1;
                                                                    else if (registro[9] == '4' && Settings.Default.AFDdatahora)
                                                                        sa += 1;
                                                                    else if (registro[9] == '5' && Settings.Default.AFDempregado)
                                                                        em += 1;
                                                                    else if (registro[9] == '6' && Settings.Default.AFDeventosSensiveis)
                                                                        ev += 1;

                                                                    // Every record block is written, whether or not its
                                                                    // type was counted.
                                                                    if (!Settings.Default.flgArqUnic)
                                                                        insert.gravaArquivo(Convert.ToString(dtrAcesso["TotalAFD"]), registro);
                                                                    else
                                                                        insert.gravaArquivo(Settings.Default.localArqUnic, registro);

                                                                    // Remembers the NSR of the last record received, so
                                                                    // a retry resumes from here instead of rewriting the
                                                                    // file from the start.
                                                                    nsrAcess = registro.Substring(0, 9);
                                                                }
                                                                else
                                                                {
                                                                    // Incremental mode. The else further down handles
                                                                    // date mode.
                                                                    if (radioButtonIncremental.Checked)
                                                                    {
                                                                        if (gravacao)
                                                                        {
                                                                            // In incremental mode, type 1 writes only to the
                                                                            // database. Header and trailer happen only for types
                                                                            // 0 and 2.
                                                                            if (tipoColetaInc == 0 || tipoColetaInc == 2)
                                                                            {
                                                                                if (!Settings.Default.flgArqUnic)
                                                                                {
                                                                                    if (File.Exists(Convert.ToString(dtrAcesso["ParcialAFD"])))
                                                                                    {
                                                                                        if (File.Exists(Convert.ToString(dtrAcesso["ParcialAFD"])))
                                                                                        {
                                                                                            // The header goes to the "tmp" file so juntaArquivo
                                                                                            // can merge it with the existing ParcialAFD file.
                                                                                            insert.gravaArquivo(dtrAcesso["ParcialAFD"] + "tmp", "000" + cabecalho);
                                                                                            // The header goes to a separate "tmp" file and
                                                                                            // juntaArquivo merges it with the existing file. The
                                                                                            // counters are passed by ref so existing counts can
                                                                                            // flow into the trailer.
                                                                                            insert.juntaArquivo(Convert.ToString(dtrAcesso["ParcialAFD"]), ref ai, ref em, ref sa, ref af);
                                                                                            insert.logGravaTrailer(Convert.ToString(dtrAcesso["ParcialAFD"]), Convert.ToString(dtrAcesso["IP"]), ai, em, sa, af, 1);
                                                                                        }
                                                                                        else
                                                                                            insert.gravaArquivo(Convert.ToString(dtrAcesso["ParcialAFD"]), "000" + cabecalho);
                                                                                    }
                                                                                    else
                                                                                        insert.gravaArquivo(Convert.ToString(dtrAcesso["ParcialAFD"]), "000" + cabecalho);
                                                                                }
                                                                                else
                                                                                {
                                                                                    if (File.Exists(Settings.Default.localArqUnic))
                                                                                    {
                                                                                        if (File.Exists(Settings.Default.localArqUnic))
                                                                                        {
                                                                                            insert.gravaArquivo(Settings.Default.localArqUnic + "tmp", "000" + cabecalho);
                                                                                            insert.juntaArquivo(Settings.Default.localArqUnic, ref ai, ref em, ref sa, ref af);
                                                                                            // Logs the counts after the merge into the shared
                                                                                            // file, with flag 1.
                                                                                            insert.logGravaTrailer(Settings.Default.localArqUnic, Convert.ToString(dtrAcesso["IP"]), ai, em, sa, af, 1);
                                                                                        }
                                                                                        else
                                                                                            insert.gravaArquivo(Settings.Default.localArqUnic, "000" + cabecalho);
                                                                                    }
                                                                                    else
                                                                                        insert.gravaArquivo(Settings.Default.localArqUnic, "000" + cabecalho);
                                                                                }
                                                                            }
                                                                            // Cleared for every sub-mode, type 1 included.
                                                                            gravacao = false;
                                                                        }
                                                                        // Only records for which iBuscaNSR returns 0 are
                                                                        // counted and written, so rerunning does not
                                                                        // duplicate lines or rows.
                                                                        if (insert.iBuscaNSR(registro.Substring(0, 9), Convert.ToDouble(dtrAcesso["codigo"])) == 0)
                                                                        {
                                                                            // Counted only for records iBuscaNSR reports as new.
                                                                            if (registro[9] == '2' && Settings.Default.AFDempregador)
                                                                                ai += 1;
                                                                            else if (registro[9] == '3' && Settings.Default.AFDmarcacao)
                                                                                af += 1;
                                                                            else if (registro[9] == '4' && Settings.Default.AFDdatahora)
                                                                                sa += 1;
                                                                            else if (registro[9] == '5' && Settings.Default.AFDempregado)
                                                                                em += 1;
                                                                            else if (registro[9] == '6' && Settings.Default.AFDeventosSensiveis)
                                                                                ev += 1;
                                                                            // Type 0 inserts the row and appends the line. Type
                                                                            // 1 only inserts, and type 2 only appends. The
                                                                            // target file follows flgArqUnic.
                                                                            switch (tipoColetaInc)
                                                                            {
                                                                                // Inserts the record and appends it, to ParcialAFD
                                                                                // or localArqUnic according to flgArqUnic.
                                                                                case 0: //banco e arquivo
                                                                                    insert.InsereColeta(registro, registro.Substring(0, 9), Convert.ToDouble(dtrAcesso["codigo"]));
                                                                                    if (!Settings.Default.flgArqUnic)
                                                                                        insert.gravaArquivo(Convert.ToString(dtrAcesso["ParcialAFD"]), registro);
                                                                                    else
                                                                                        insert.gravaArquivo(Settings.Default.localArqUnic, registro);

                                                                                    break;
                                                                                case 1://banco
                                                                                    // Writes only to the database, with no file line.
                                                                                    insert.InsereColeta(registro, registro.Substring(0, 9), Convert.ToDouble(dtrAcesso["codigo"]));
                                                                                    break;
                                                                                case 2://arquivo                                                                                                                                                        
                                                                                    // Writes only to the file, with no database row.
                                                                                    if (!Settings.Default.flgArqUnic)
                                                                                        insert.gravaArquivo(Convert.ToString(dtrAcesso["ParcialAFD"]), registro);
                                                                                    else
                                                                                        insert.gravaArquivo(Settings.Default.localArqUnic, registro);
                                                                                    break;
                                                                                default:
                                                                                    break;
                                                                            }
                                                                        }
                                                                    }
                                                                    else
                                                                    {
                                                                        // Date mode. The header goes to the per-range file
                                                                        // or to localArqUnic.
                                                                        if (gravacao)
                                                                        {
                                                                            if (!Settings.Default.flgArqUnic)
                                                                            {
                                                                                // The date-range file name is ParcialAFD + "-" +
                                                                                // start digits + "-" + end digits + ".txt".
                                                                                // Repeating the same range replaces the file.
                                                                                if (File.Exists(Convert.ToString(dtrAcesso["ParcialAFD"]) + "-" + dataI + "-" + dataF + ".txt"))
                                                                                {
                                                                                    File.Delete(Convert.ToString(dtrAcesso["ParcialAFD"]) + "-" + dataI + "-" + dataF + ".txt");
                                                                                }
                                                                                insert.gravaArquivo(Convert.ToString(dtrAcesso["ParcialAFD"]) + "-" + dataI + "-" + dataF + ".txt", "000" + cabecalho);
                                                                            }
                                                                            else
                                                                                insert.gravaArquivo(Settings.Default.localArqUnic, "000" + cabecalho);

                                                                            gravacao = false;
                                                                        }
                                                                        // Date mode counts every record without an NSR
                                                                        // check.
                                                                        if (registro[9] == '2' && Settings.Default.AFDempregador)
                                                                            ai += 1;
                                                                        else if (registro[9] == '3' && Settings.Default.AFDmarcacao)
                                                                            af += 1;
                                                                        else if (registro[9] == '4' && Settings.Default.AFDdatahora)
                                                                            sa += 1;
                                                                        else if (registro[9] == '5' && Settings.Default.AFDempregado)
                                                                            em += 1;
                                                                        else if (registro[9] == '6' && Settings.Default.AFDeventosSensiveis)
                                                                            ev += 1;
                                                                        // Written to the same file the header went to.
                                                                        if (!Settings.Default.flgArqUnic)
                                                                            insert.gravaArquivo(Convert.ToString(dtrAcesso["ParcialAFD"]) + "-" + dataI + "-" + dataF + ".txt", registro);
                                                                        else
                                                                            insert.gravaArquivo(Settings.Default.localArqUnic, registro);
                                                                    }
                                                                }
                                                                // Marks that this terminal produced records, so a
                                                                // trailer is written when it is closed.
                                                                jaImprimiu = true;
                                                                AsyncWriteLine(".");
                                                            }
                                                            else if (hqls == "XR")
                                                            {
                                                                // Busy terminal. No retry follows, since erroSocket
                                                                // is set to false.
                                                                AsyncWriteLine(@"Terminal " + Convert.ToString(dtrAcesso["IP"]) + @" Ocupado!
");
                                                                // There is no disconnect here. It happens at the end
                                                                // of this terminal.
                                                                erroSocket = false;
                                                                aux = -1;
                                                                // motivoExibido = 1 suppresses the generic failure message on
                                                                // the last attempt, which clears it again.
                                                                motivoExibido = 1;
                                                            }
                                                            else
                                                            {

                                                                if (hqls == "ER")
                                                                {
                                                                    // An error reply ends the block loop, so the terminal is tried
                                                                    // again on a new connection.
                                                                    erroSocket = true;
                                                                    aux = -1;
                                                                }
                                                                else
                                                                {
                                                                    erroSocket = false;
                                                                    aux = -1;
                                                                    // An end marker before any record means an empty
                                                                    // terminal.
                                                                    if (!jaImprimiu)
                                                                    {
                                                                        AsyncWriteLine(@"Terminal " + Convert.ToString(dtrAcesso["IP"]) + @" sem dados!
");
                                                                        motivoExibido = 1;
                                                                        erroSocket = false;
                                                                        aux = -1;
                                                                        // Dropped at once, since no trailer will be written.
                                                                        if (sock != null)
                                                                            sock.Disconecta();
                                                                    }
                                                                }
                                                            }
                                                        }
                                                        else
                                                            erroSocket = true;
                                                    } while (aux > 0 && finaliza);
                                                    // After a stop, no further retries for this
                                                    // terminal.
                                                    if (!finaliza)
                                                        x = repeticoes;
                                                }
                                                else
                                                    erroSocket = true;
                                            }
                                        }
                                        else
                                        {
                                            // Reached when primeiraVez gave no reply.
                                            AsyncWriteLine("Erro na comunicação com o terminal: " + Convert.ToString(dtrAcesso["IP"]) + Environment.NewLine + Environment.NewLine);
                                        }
                                        // Leaves the retry loop unless the only problem was a
                                        // socket error while the run is still active.
                                        if (!erroSocket || !finaliza)
                                        {
                                            // Forcing x to repeticoes ends the for loop after this
                                            // pass. It also makes every later x >= repeticoes - 1
                                            // test true.
                                            x = repeticoes;
                                            // The mode blocks below are exclusive, following the
                                            // radio buttons.
                                            if (radioButtonTotal.Checked)
                                            {
                                                if (jaImprimiu)
                                                {
                                                    // The trailer goes to the same file the header went
                                                    // to.
                                                    if (!Settings.Default.flgArqUnic)
                                                        insert.gravaArquivo(Convert.ToString(dtrAcesso["TotalAFD"]), "9999999" + "99" + string.Format("{0:000000000}{1:000000000}{2:000000000}{3:000000000}9", ai, af, sa, em));
                                                    else
                                                        insert.gravaArquivo(Settings.Default.localArqUnic, "9999999" + "99" + string.Format("{0:000000000}{1:000000000}{2:000000000}{3:000000000}9", ai, af, sa, em));
                                                    if (!finaliza)
                                                        AsyncWriteLine(Environment.NewLine + "Coleta interompida terminal: " + Convert.ToString(dtrAcesso["IP"]) + "!" + Environment.NewLine + Environment.NewLine);
                                                    else
                                                        AsyncWriteLine(Environment.NewLine + "Terminal: " + Convert.ToString(dtrAcesso["IP"]) + " coletado com sucesso!" + Environment.NewLine + Environment.NewLine);
                                                    // Closed once the total-mode terminal is reported.
                                                    if (sock != null)
                                                        sock.Disconecta();
                                                }
                                            }
                                            if (radioButtonData.Checked)
                                            {
                                                if (jaImprimiu)
                                                {
                                                    // The date-mode trailer goes to the per-range file
                                                    // or to localArqUnic.
                                                    if (!Settings.Default.flgArqUnic)
                                                        insert.gravaArquivo(Convert.ToString(dtrAcesso["ParcialAFD"]) + "-" + dataI + "-" + dataF + ".txt", "9999999" + "99" + string.Format("{0:000000000}{1:000000000}{2:000000000}{3:000000000}9", ai, af, sa, em));
                                                    else
                                                        insert.gravaArquivo(Settings.Default.localArqUnic, "9999999" + "99" + string.Format("{0:000000000}{1:000000000}{2:000000000}{3:000000000}9", ai, af, sa, em));
                                                    if (!finaliza)
                                                        AsyncWriteLine(Environment.NewLine + "Coleta interompida terminal: " + Convert.ToString(dtrAcesso["IP"]) + "!" + Environment.NewLine + Environment.NewLine);
                                                    else
                                                        AsyncWriteLine(Environment.NewLine + "Terminal: " + Convert.ToString(dtrAcesso["IP"]) + " coletado com sucesso!" + Environment.NewLine + Environment.NewLine);
                                                    if (sock != null)
                                                        sock.Disconecta();
                                                }
                                            }
                                            if (radioButtonIncremental.Checked)
                                            {
                                                // Always true here, since x was just set to
                                                // repeticoes.
                                                if (x >= repeticoes - 1)
                                                {
                                                    if (jaImprimiu)
                                                    {
                                                        if (tipoColetaInc == 0 || tipoColetaInc == 2)
                                                        {
                                                            if (!Settings.Default.flgArqUnic)
                                                            {
                                                                insert.gravaArquivo(Convert.ToString(dtrAcesso["ParcialAFD"]), "9999999" + "99" + string.Format("{0:000000000}{1:000000000}{2:000000000}{3:000000000}9", ai, af, sa, em));
                                                                // Logs the final trailer with flag 0.
                                                                insert.logGravaTrailer(Convert.ToString(dtrAcesso["ParcialAFD"]), Convert.ToString(dtrAcesso["IP"]), ai, em, sa, af, 0);
                                                            }
                                                            else
                                                            {
                                                                insert.gravaArquivo(Settings.Default.localArqUnic, "9999999" + "99" + string.Format("{0:000000000}{1:000000000}{2:000000000}{3:000000000}9", ai, af, sa, em));
                                                                // Same final log, against the shared file.
                                                                insert.logGravaTrailer(Settings.Default.localArqUnic, Convert.ToString(dtrAcesso["IP"]), ai, em, sa, af, 0);
                                                            }
                                                        }

                                                        // Reported for every incremental sub-mode, including
                                                        // type 1, which writes no trailer.
                                                        if (!finaliza)
                                                            AsyncWriteLine(Environment.NewLine + "Coleta interompida terminal: " + Convert.ToString(dtrAcesso["IP"]) + "!" + Environment.NewLine + Environment.NewLine);
                                                        else
                                                            AsyncWriteLine(Environment.NewLine + "Terminal: " + Convert.ToString(dtrAcesso["IP"]) + " coletado com sucesso!" + Environment.NewLine + Environment.NewLine);
                                                        if (sock != null)
                                                            sock.Disconecta();
                                                    }
                                                }
                                            }
                                            // Cleared so the counts of this terminal do not carry
                                            // into the next.
                                            af = ai = sa = em = ev = 0;
                                            gravacao = true;
                                        }
                                        else
                                        {                                        
                                            // Keeps a success message from following the failure
                                            // message for the same terminal.
                                            bool falhaExibida = false;
                                            // Trailers and messages are written only on the last
                                            // allowed attempt. Earlier failures just reconnect.
                                            if (x >= repeticoes - 1)
                                            {
                                                if (motivoExibido == 0)
                                                {
                                                    // Shown only when no busy or empty report was
                                                    // printed earlier.
                                                    AsyncWriteLine(Environment.NewLine + "Coleta interompida ou falha de comunicação com o terminal IP: " + Convert.ToString(dtrAcesso["IP"]) + Environment.NewLine + Environment.NewLine);
                                                    falhaExibida = true;
                                                }
                                                // Cleared for the next terminal.
                                                motivoExibido = 0;

                                                if (radioButtonIncremental.Checked)
                                                {
                                                    if (x >= repeticoes - 1)
                                                    {
                                                        if (jaImprimiu)
                                                        {
                                                            if (tipoColetaInc == 0 || tipoColetaInc == 2)
                                                            {
                                                                // Closes the partial file with the counts reached
                                                                // before attempts ran out.
                                                                if (!Settings.Default.flgArqUnic)
                                                                    insert.gravaArquivo(Convert.ToString(dtrAcesso["ParcialAFD"]), "9999999" + "99" + string.Format("{0:000000000}{1:000000000}{2:000000000}{3:000000000}9", ai, af, sa, em));
                                                                else
                                                                    insert.gravaArquivo(Settings.Default.localArqUnic, "9999999" + "99" + string.Format("{0:000000000}{1:000000000}{2:000000000}{3:000000000}9", ai, af, sa, em));
                                                            }
                                                            if (!finaliza)
                                                                AsyncWriteLine(Environment.NewLine + "Coleta interompida terminal: " + Convert.ToString(dtrAcesso["IP"]) + "!" + Environment.NewLine + Environment.NewLine);
                                                            else if (!falhaExibida)
                                                                AsyncWriteLine(Environment.NewLine + "Terminal: " + Convert.ToString(dtrAcesso["IP"]) + " coletado com sucesso!" + Environment.NewLine + Environment.NewLine);
                                                            if (sock != null)
                                                                sock.Disconecta();
                                                        }
                                                    }
                                                }
                                                if (radioButtonData.Checked)
                                                {
                                                    if (jaImprimiu)
                                                    {
                                                        // The date-mode trailer on failure is written with
                                                        // no message of its own.
                                                        if (!Settings.Default.flgArqUnic)
                                                            insert.gravaArquivo(Convert.ToString(dtrAcesso["ParcialAFD"]) + "-" + dataI + "-" + dataF + ".txt", "9999999" + "99" + string.Format("{0:000000000}{1:000000000}{2:000000000}{3:000000000}9", ai, af, sa, em));
                                                        else
                                                            insert.gravaArquivo(Settings.Default.localArqUnic, "9999999" + "99" + string.Format("{0:000000000}{1:000000000}{2:000000000}{3:000000000}9", ai, af, sa, em));
                                                    }
                                                }
                                                if (radioButtonTotal.Checked)
                                                {
                                                    if (jaImprimiu)
                                                    {
                                                        // The total-mode trailer on failure is written
                                                        // without a message as well.
                                                        if (!Settings.Default.flgArqUnic)
                                                            insert.gravaArquivo(Convert.ToString(dtrAcesso["TotalAFD"]), "9999999" + "99" + string.Format("{0:000000000}{1:000000000}{2:000000000}{3:000000000}9", ai, af, sa, em));
                                                        else
                                                            insert.gravaArquivo(Settings.Default.localArqUnic, "9999999" + "99" + string.Format("{0:000000000}{1:000000000}{2:000000000}{3:000000000}9", ai, af, sa, em));
                                                    }
                                                }
                                                // Reset so a later attempt or terminal starts a
                                                // fresh header and counts.
                                                af = ai = sa = em = ev = 0;
                                                gravacao = true;
                                                // Dropped since this was the last attempt for the
                                                // terminal.
                                                if (sock != null)
                                                    sock.Disconecta();
                                            }
                                        }
                                    }
                                    else if (x >= repeticoes - 1)
                                    {
                                        // Reached on the last attempt when inicColeta gave no
                                        // reply.
                                        if (motivoExibido == 0)
                                        {
                                            AsyncWriteLine(Environment.NewLine + "Coleta interompida ou falha de comunicação com o terminal IP: " + Convert.ToString(dtrAcesso["IP"]) + Environment.NewLine + Environment.NewLine);
                                        }
                                        motivoExibido = 0;
                                        if (sock != null)
                                            sock.Disconecta();
                                    }
                                }
                                // The socket is closed and the end of collection is reported once
                                // per terminal, whatever the outcome.
                                if (sock != null)
                                    sock.Disconecta();
                                // Printed even when no attempt ran, as with a zero budget or a
                                // missing CPF.
                                AsyncWriteLine("Fim da coleta: " + Convert.ToString(dtrAcesso["IP"]) + Environment.NewLine);
                            }
                            // Closes the terminal row read for this grid row.
                            dtrAcesso.Close();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The error details are shown whether or not the logged-in user has a CPF, as in
                // OpeCargaColab; an abort (Parar, or the form closed during a run) is not an error.
                if (!(ex is ThreadAbortException))
                {
                    // The message box is shown from the worker thread, with no owner window.
                    MessageBox.Show(ex.Message);
                }
                // The socket is closed again inside its own try so a failure while disconnecting
                // does not escape the handler.
                try
                {
                    // Disconnects the terminal after an unexpected error so the connection is not
                    // left open.
                    if (sock != null)
                        sock.Disconecta();
                }
                catch (Exception e)
                {
                    if (!(e is ThreadAbortException))
                    {
                        // The failure is also queued to the log, so it stays visible after the box
                        // is closed.
                        AsyncWriteLine("Falha na coleta: " + e.Message);
                        MessageBox.Show("Ocorreu um erro inesperado! " + e.Message);
                    }
                }
            }
            finally
            {
                // finaliza is false only when the user pressed stop, so the socket is closed here
                // only in that case.
                if (!finaliza)
                {
                    // A failure while disconnecting after a stop goes only to the log.
                    try
                    {
                        if (sock != null)
                            sock.Disconecta();                                               
                    }
                    catch (Exception e)
                    {
                        AsyncWriteLine("Falha na coleta: " + e.Message);
                    }
                }                
                // The controls are restored whichever screen is the active one when the run ends,
                // unless the form has been closed.
                if (!IsDisposed)
                {
                    // Each property is set through a blocking Invoke, so the controls are restored
                    // one after another on the UI thread.
                    SetControlPropertyValue(btEnviar, "Text", "Coletar");
                    SetControlPropertyValue(btEnviar, "Enabled", true);
                    SetControlPropertyValue(radioButtonData, "Enabled", true);
                    SetControlPropertyValue(radioButtonIncremental, "Enabled", true);
                    SetControlPropertyValue(radioButtonTotal, "Enabled", true);
                    SetControlPropertyValue(mTxFim, "Enabled", true);
                    SetControlPropertyValue(mTxInicio, "Enabled", true);
                }
                // Closed on every exit path, including after an exception.
                conn.Close();
                // Aborting the current thread raises ThreadAbortException here, so no statement
                // after the finally block runs.
                sThread.Abort();
            }
            conn.Close();
        }

        /// <summary>
        /// Marshals to the UI thread with a blocking Invoke, then sets the property by reflection.
        /// The name match ignores case, and every public property with that name is set.
        /// </summary>
        private void SetControlPropertyValue(Control oControl, string propName, object propValue)
        {
            // True when called from the worker thread.
            if (oControl.InvokeRequired)
            {
                // The delegate calls this same method again on the UI thread, where InvokeRequired
                // is false.
                SetControlValueCallback callMe = new SetControlValueCallback(SetControlPropertyValue);
                // Invoke blocks the worker until the UI thread has applied the value. A UI thread
                // that is itself waiting on the worker would deadlock here.
                oControl.Invoke(callMe, new object[] { oControl, propName, propValue });
            }
            else
            {
                // The match ignores case, so "enabled" would still set Enabled. The value must
                // already be of the property's type, since SetValue does no conversion; Enabled,
                // for example, gets a boxed bool.
                foreach (PropertyInfo prop in oControl.GetType().GetProperties())
                    if (prop.Name.ToUpper() == propName.ToUpper())
                        prop.SetValue(oControl, propValue, null);
            }
        }

        /// <summary>
        /// Queues text onto the UI thread without waiting. Lines keep their order because
        /// BeginInvoke posts to the same message queue. It requires the text box handle to exist.
        /// </summary>
        public void AsyncWriteLine(String Text)
        {
            // AppendText adds no line break, so callers put Environment.NewLine into the text
            // themselves.
            AsyncWrite escreve = new AsyncWrite(tBResposta.AppendText);
            object[] escrever = { Text };
            // Returns without waiting. The text appears when the UI thread processes its message
            // queue.
            tBResposta.BeginInvoke(escreve, escrever);
        }

        /// <summary>
        /// The start and end boxes are enabled only in date mode. The incremental type combo is
        /// enabled only by the incremental button.
        /// </summary>
        private void radioButtonData_CheckedChanged(object sender, EventArgs e)
        {
            // Runs for both checking and unchecking of this button, and disables the combo in both
            // cases.
            cbTipoColetaInc.Enabled = false;
            if (radioButtonData.Checked)
            {
                mTxInicio.Enabled = true;
                mTxFim.Enabled = true;
            }
            else
            {
                mTxInicio.Enabled = false;
                mTxFim.Enabled = false;
            }
        }

        /// <summary>
        /// Closing the form during a run drops the terminal connection and aborts the worker.
        /// </summary>
        private void OpeColeta_FormClosing(object sender, FormClosingEventArgs e)
        {            
            // Before the first run sThread is the placeholder that was never started, so IsAlive
            // is false and nothing happens.
            if (sThread.IsAlive)
            {
                // Disconnects before the abort, so the terminal connection is closed even if the
                // worker is stopped in the middle of an exchange.
                if (sock != null)
                    sock.Disconecta();
                // The abort unwinds the worker through its catch and finally blocks, so the shared
                // connection is closed there. The control restore is skipped once the form is
                // disposed.
                sThread.Abort();
            }
        }

        /// <summary>
        /// Runs for both checking and unchecking and always enables the combo. Only the Data and
        /// Total handlers disable it.
        /// </summary>
        private void radioButtonIncremental_CheckedChanged(object sender, EventArgs e)
        {
            cbTipoColetaInc.Enabled = true;
        }

        /// <summary>
        /// Total mode does not read the incremental sub-mode, so the combo is disabled.
        /// </summary>
        private void radioButtonTotal_CheckedChanged(object sender, EventArgs e)
        {
            cbTipoColetaInc.Enabled = false;
        }

        /// <summary>
        /// Tracks whether the form is active.
        /// </summary>
        private void OpeColeta_Activated(object sender, EventArgs e)
        {
            // Raised when the form becomes the active form.
            IsMdiChildFocusable = true;
        }

        /// <summary>
        /// Counterpart of OpeColeta_Activated. It clears the same flag when the form stops being
        /// the active form.
        /// </summary>
        private void OpeColeta_Deactivate(object sender, EventArgs e)
        {
            IsMdiChildFocusable = false;
        }
    }
}
