/*
 * Sends one of three loads to network terminals: date and time, employer data, or a firmware file
 * chosen with the file dialog. Targets come from the checked rows of either the groups grid or the
 * terminals grid, whichever tab is selected. The click handler runs on the UI thread: it locks the
 * mode radios, picks the firmware path if needed and starts a worker thread. For each selected row
 * the worker queries the database and uses the terminal's RepImetro flag to choose the Inmetro or
 * plain loader. It logs through AsyncWriteLine and restores the controls through
 * SetControlPropertyValue. The worker and the UI share sThread, sock, pathFw and pathOK, and the
 * button text ("Enviar" or "Parar") records which state the form is in.
 */
using System;
using System.Threading;
using System.Reflection;
using System.Windows.Forms;
using System.IO.Ports;
using LorreRa.ClassesPublicas;
using System.Timers;
using System.Data.OleDb;
using System.Net.NetworkInformation;
using System.IO;

namespace LorreRa.Operacoes
{
    public partial class OpeCarga : C1.Win.C1Ribbon.C1RibbonForm
    {
    	/// <summary>
    	/// The worker uses this to build SQL text for a group or a terminal and to run it, getting
    	/// back an OleDbDataReader it must Read and Close itself.
    	/// </summary>
    	Pesquisa  pesquisa = new Pesquisa();

        stDataHora stdata = new stDataHora();

        /// <summary>
        /// One instance serves every terminal in a run; each call gets a fresh SocketPG, the shared
        /// Recebe buffer and the timeout.
        /// </summary>
        cgDataHora cgData = new cgDataHora();

        /// <summary>
        /// Like cgData, shared by all terminals and runs; the worker passes it the documents
        /// stripped of punctuation and zero-padded.
        /// </summary>
        cgEmpregador cgEmpre = new cgEmpregador();

        /// <summary>
        /// Set through Recebe_usuario; RetornaVlrUsuario converts it with Convert.ToInt32 to select
        /// the user row.
        /// </summary>
        public string idUsuario;

        /// <summary>
        /// Always the most recently created worker. The stop branch and FormClosed test IsAlive on
        /// it, and the worker's finally compares it with the current thread to decide whether it
        /// still owns the controls.
        /// </summary>
        Thread sThread;

        /// <summary>
        /// Replaced with a new SocketPG before each terminal, so it holds only the latest
        /// connection; the worker's finally disconnects whatever it holds when the run ends.
        /// </summary>
        SocketPG sock;

        /// <summary>
        /// Written on the UI thread before the worker starts and read by the worker. The firmware
        /// branch runs only when it is true, so a cancelled file dialog turns a firmware run into
        /// one that sends nothing.
        /// </summary>
        bool pathOK = false;

        /// <summary>
        /// Full file name from the dialog, passed unchanged to cgFirmware.CargaFirmware.
        /// </summary>
        string pathFw = "";

        public OpeCarga()
        {
            InitializeComponent();
            // Created but not started, so sThread is never null when the stop branch or FormClosed
            // checks IsAlive before the first send.
            sThread = new Thread(new ThreadStart(ThreadbtEnviar_Click));
        }

        private void OpeCarga_Load(object sender, EventArgs e)
        {
            // Fills the tables behind the two grids' binding sources. ClearBeforeFill is set on
            // each adapter, so a refill replaces the rows instead of adding to them.
            this.gruposTableAdapter.Fill(this.rEPDataSet.Grupos);
            this.terminalTableAdapter.Fill(this.rEPDataSet.terminal);
            this.tbConfigTableAdapter.Fill(this.rEPDataSet.TbConfig);
        }

        /// <summary>
        /// Only stores the id; RetornaVlrUsuario needs it set to a numeric string before it is
        /// called.
        /// </summary>
        public void Recebe_usuario(string id)
        {

            idUsuario = id;
        }

        public string devolve_usuario()
        {
            return (idUsuario);
        }

        /// <summary>
        /// Returns the RepImetro flag of the terminal whose ip equals campo. It opens its own
        /// connection on each call, so the worker can call it from its thread, and does so twice
        /// per terminal in the date path.
        /// </summary>
        public bool RetornaTipoReP(string campo)
        {
            OleDbConnection conn = new OleDbConnection(Properties.Settings.Default.REPConnectionString);

            conn.Open();

            try
            {
                OleDbCommand com = new OleDbCommand("Select RepImetro from `terminal` WHERE ip = ?", conn);
                // OleDb binds parameters by position, so the single "?" receives campo and the ip
                // value is never spliced into the SQL text.
                com.Parameters.AddWithValue("?", campo);

                OleDbDataReader rd = com.ExecuteReader();

                // The Read result is not tested. When no terminal has this ip, reading rd[0]
                // throws InvalidOperationException, which ends the worker's batch through its
                // catch.
                rd.Read();

                // Convert.ToBoolean throws InvalidCastException on a DBNull flag, so a terminal
                // with an empty RepImetro also ends the batch.
                return Convert.ToBoolean(rd[0]);
            }
            finally
            {
                // Closes the connection whether the read returned a value or threw.
                conn.Close();
            }
        }

        /// <summary>
        /// Returns one column of the current user's row, chosen by its zero-based position in the
        /// Usuarios table's column order (campo 0 gives the first column).
        /// </summary>
        public string RetornaVlrUsuario(int campo)
        {
            OleDbConnection conn = new OleDbConnection(Properties.Settings.Default.REPConnectionString);

            conn.Open();

            // Convert.ToInt32 turns a null idUsuario into 0 and throws FormatException on
            // non-numeric text, so only an integer can reach the SQL.
            OleDbCommand com = new OleDbCommand("Select * from `Usuarios` WHERE ID_Usuario = " + Convert.ToInt32(idUsuario) + "", conn);

            OleDbDataReader rd = com.ExecuteReader();

            rd.Read();

            // An index past the last column throws IndexOutOfRangeException, and so does any index
            // when the user row is missing, because Read then returned false.
            string str = Convert.ToString(rd[campo]);

            conn.Close();

            return str;
        }

        /// <summary>
        /// Works as a toggle keyed on the button text. "Enviar" prepares and starts a worker and
        /// switches the text to "Parar"; "Parar" restores the controls and aborts the running
        /// worker.
        /// </summary>
        private void btEnviar_Click(object sender, EventArgs e)
        {
 			
            // The text is the only send/stop state, which is why the worker writes it back to
            // "Enviar" through SetControlPropertyValue on every exit.
            if (btEnviar.Text == "Enviar")
            {
                tBRespostax.Clear();
                // The mode is locked while a worker runs because the worker reads the radios'
                // Checked state on every row.
                radioButtonData.Enabled = false;
                radioButtonEmpregador.Enabled = false;
                radioButtonFirmware.Enabled = false;

                // Index 0 is the "Grupos" tab and anything else is "Terminais"; the worker makes
                // the same test to pick its loop.
                if (c1DockingTab1.SelectedIndex == 0)
                {
                    // The file dialog is shown only when firmware is the mode and the visible grid
                    // has rows. With an empty grid the worker loops over no rows, so the earlier
                    // pathOK does not matter.
                    if (DBGridGrupos.RowCount > 0 && radioButtonFirmware.Checked)
                    {
                        if (openFileDialog1.ShowDialog() == DialogResult.OK)
                        {
                            pathFw = openFileDialog1.FileName;
                            pathOK = true;
                        }
                        else
                        {
                            // A cancel still starts the worker, but pathOK false makes every row
                            // skip the firmware branch.
                            pathOK = false;
                        }
                    }
                }
                else
                {
                    if (DBGridTerminais.RowCount > 0 && radioButtonFirmware.Checked)
                    {
                        if (openFileDialog1.ShowDialog() == DialogResult.OK)
                        {
                            pathFw = openFileDialog1.FileName;
                            pathOK = true;
                        }
                        else
                        {
                            pathOK = false;
                        }
                    }
                }
 
                // A started Thread cannot be restarted, so every send builds a new one. Assigning
                // it to sThread also makes it the owner that the finally block checks.
                sThread = new Thread(new ThreadStart(ThreadbtEnviar_Click));
                sThread.Start();

                // Set after Start. From this point the next click takes the stop branch.
                btEnviar.Text = "Parar";
            }
            else
            {
                btEnviar.Text = "Enviar";
                radioButtonData.Enabled = true;
                radioButtonEmpregador.Enabled = true;
                radioButtonFirmware.Enabled = true;

                // Abort raises ThreadAbortException inside the worker. Its catch skips logging
                // that exception, and its finally still disconnects and resets the same controls.
                if (sThread.IsAlive)
                    sThread.Abort();
            }
        }

        /// <summary>
        /// Runs on the worker thread started by btEnviar_Click. It reads grid cells and radio
        /// button states directly, and writes to the log only through AsyncWriteLine and to button
        /// state through SetControlPropertyValue. Any exception ends the whole batch; the catch writes
        /// its message to the log box.
        /// </summary>
        private void ThreadbtEnviar_Click()
        {
            int qtdLinhas, intError;

            OleDbDataReader DadoPonto, DadosTerminal;

            string stsql;

            byte[] Recebe = new byte[20];

            // Created before the try so that sock is set even when the batch ends before any
            // terminal is contacted.
            sock = new SocketPG();

            try
            {
                // The tab index and the grid cells are read from the worker thread, so the
                // selection at start is the one used, as long as it stays unchanged.
                if (c1DockingTab1.SelectedIndex == 0)
                {
                    qtdLinhas = DBGridGrupos.RowCount;

                    for (int i2 = 0; i2 < qtdLinhas; i2++)
                    {
                        // The check column's value is compared as text, so only a cell that
                        // converts to exactly "True" selects the group; null or false is skipped.
                        if (Convert.ToString(DBGridGrupos.Columns["Selecionado"].CellValue(i2)) == "True")
                        {
                            // Builds the query from the group's ID cell. Each row the reader
                            // returns carries an "IP" field used to look up the terminal.
                            stsql = pesquisa.buscaGrupo(Convert.ToString(DBGridGrupos.Columns["ID"].CellValue(i2)));

                            DadoPonto = pesquisa.busca(stsql);

                            // A group with no rows stops the whole batch, not just this group. The
                            // controls are reset, and the self-Abort then throws at once, so the
                            // while loop below never runs on the empty reader.
                            if (!DadoPonto.HasRows)
                            {
                                AsyncWriteLine("Grupo ID: '" + Convert.ToString(DBGridGrupos.Columns["ID"].CellValue(i2)) + "' Grupo: '" + Convert.ToString(DBGridGrupos.Columns["Grupo"].CellValue(i2)) + "'. Sem dados para carregar/coletar, verifique o grupo do colaborador com o grupo selecionado, o grupo terminal com o terminal selecionado ou o template para essa matrícula" + "\r\n\r\n");

                                SetControlPropertyValue(btEnviar, "Text", "Enviar");
                                SetControlPropertyValue(radioButtonData, "Enabled", true);
                                SetControlPropertyValue(radioButtonEmpregador, "Enabled", true);
                                SetControlPropertyValue(radioButtonFirmware, "Enabled", true);
                                sThread.Abort();

                            }

                            // Each row of the group gives one terminal. The terminal's data comes
                            // from a second query, so two readers are open together here.
                            while (DadoPonto.Read())
                            {
                                stsql = pesquisa.buscaTerminal(Convert.ToString(DadoPonto["IP"]));
                                DadosTerminal = pesquisa.busca(stsql);

                                // As with an empty group, an IP without a terminal record aborts
                                // the whole run, including the groups still to come.
                                if (!DadosTerminal.HasRows)
                                {
                                    AsyncWriteLine("Grupo ID: '" + Convert.ToString(DBGridGrupos.Columns["ID"].CellValue(i2)) + "' Grupo: '" + Convert.ToString(DBGridGrupos.Columns["Grupo"].CellValue(i2)) + "'. Sem dados para carregar/coletar, verifique o grupo do colaborador com o grupo selecionado, o grupo terminal com o terminal selecionado ou o template para essa matrícula" + "\r\n\r\n");

                                    SetControlPropertyValue(btEnviar, "Text", "Enviar");
                                    SetControlPropertyValue(radioButtonData, "Enabled", true);
                                    SetControlPropertyValue(radioButtonEmpregador, "Enabled", true);
                                    SetControlPropertyValue(radioButtonFirmware, "Enabled", true);
                                    sThread.Abort();
                                }

                                // Only the first terminal row for the IP is used; any further rows
                                // with the same IP are ignored.
                                if (DadosTerminal.Read())
                                {
                                    if (radioButtonData.Checked == true)
                                    {
                                        // An Inmetro terminal needs the logged-in user's CPF. When
                                        // it is empty, the warning is logged and the break leaves
                                        // the loop over this group's terminals, so the rest of the
                                        // group is skipped and the next selected group is
                                        // processed.
                                        if (RetornaTipoReP(Convert.ToString(DadosTerminal["IP"])) && login.UsuarioLogado.CPF == "")
                                        {
                                        	AsyncWriteLine("Para comunicação com ReP Inmetro, favor informar o CPF no cadastro de usuários: " + login.UsuarioLogado.Nome + "\r\n");
                        					break;
                                        }
                                        
                                        AsyncWriteLine("Iniciando carga de Data e Hora no terminal: " + Convert.ToString(DadosTerminal["IP"]) + "\r\n");

                                        sock = new SocketPG();

                                        if (RetornaTipoReP(Convert.ToString(DadosTerminal["IP"])))
                                        {
                                        	// Properties.Settings.Default.TimeOut is multiplied by
                                        	// 1000, so a setting of 5 is passed as 5000. The
                                        	// Inmetro variant also takes the user's CPF as its
                                        	// last argument.
                                        	intError = cgData.setDataHora_Inmetro(sock, Convert.ToString(DadosTerminal["IP"]), Convert.ToString(DadosTerminal["fuso"]), Recebe, Properties.Settings.Default.TimeOut * 1000, login.UsuarioLogado.CPF);
                                        }
                                        else
                                        {
                                        	intError = cgData.setDataHora(sock, Convert.ToString(DadosTerminal["IP"]), Convert.ToString(DadosTerminal["fuso"]), Recebe, Properties.Settings.Default.TimeOut * 1000);
                                        }
                                        
                                        // Only a return of exactly 8 is logged as success. Every
                                        // other value, including 0 and negatives, is logged as an
                                        // error, and either way the connection is closed.
                                        if (intError == 8)
                                        {
                                            AsyncWriteLine("Sucesso na carga de Data e Hora no terminal: " + Convert.ToString(DadosTerminal["IP"]) + "\r\n\r\n");
                                                
                                            if (sock != null)
                                                intError = sock.Disconecta();
                                        }
                                        else
                                        {
                                            AsyncWriteLine("ERRO na carga de Data e Hora no terminal: " + Convert.ToString(DadosTerminal["IP"]) + " Erro Data e Hora" + "\r\n\r\n");
                                            if (sock != null)
                                                intError = sock.Disconecta();
                                        }
                                    }
                                    else if (radioButtonEmpregador.Checked == true)
                                    {
                                        AsyncWriteLine("Iniciando carga de Empregador no terminal: " + Convert.ToString(DadosTerminal["IP"]) + "\r\n");

                                        sock = new SocketPG();

                                        // As with the date load, the terminal's RepImetro flag
                                        // chooses between the Inmetro variant, which also receives
                                        // the CPF, and the plain one.
                                        if (RetornaTipoReP(Convert.ToString(DadoPonto["IP"])))
                                        {
                                        	// The document number has '-', '/' and '.' stripped,
                                        	// then is padded with zeros to 14 digits (CEI to 12). A
                                        	// CNPJ typed as 12.345.678/0001-90 arrives as
                                        	// 12345678000190.
                                        	intError = cgEmpre.setEmpregador_inmetro(sock, Convert.ToString(DadosTerminal["IP"]), Convert.ToByte(DadosTerminal["Tipo_documento"]), Convert.ToString(DadosTerminal["documento"]).Replace("-", "").Replace("/", "").Replace(".", "").PadLeft(14, '0'), Convert.ToString(DadosTerminal["CEI"]).Replace("-", "").Replace("/", "").Replace(".", "").PadLeft(12, '0'), Convert.ToString(DadosTerminal["razao_social"]), Convert.ToString(DadosTerminal["DescLoca"]), Recebe, Properties.Settings.Default.TimeOut * 1000, login.UsuarioLogado.CPF);
                                        }
                                        else
                                        {
                                        	intError = cgEmpre.setEmpregador(sock, Convert.ToString(DadosTerminal["IP"]), Convert.ToByte(DadosTerminal["Tipo_documento"]), Convert.ToString(DadosTerminal["documento"]).Replace("-", "").Replace("/", "").Replace(".", "").PadLeft(14, '0'), Convert.ToString(DadosTerminal["CEI"]).Replace("-", "").Replace("/", "").Replace(".", "").PadLeft(12, '0'), Convert.ToString(DadosTerminal["razao_social"]), Convert.ToString(DadosTerminal["DescLoca"]), Recebe, Properties.Settings.Default.TimeOut * 1000);
                                        }
                                        
                                        // A positive return leads to a check of the reply in
                                        // Recebe. The first two bytes must match a fixed pair, and
                                        // then the third byte tells success (0x00) from a rejected
                                        // load. A different pair is logged as a communication
                                        // error.
                                        if (intError > 0)
                                        {
                                            if (Recebe[0] == 0x68 && Recebe[1] == 0x30)
                                            {
                                                if (Recebe[2] == 0x00)
                                                {
                                                    AsyncWriteLine("Sucesso na Carga de Empregador no Terminal: " + Convert.ToString(DadosTerminal["IP"]) + "\r\n\r\n");
                                                }
                                                else
                                                {
                                                    AsyncWriteLine("Carga Com ERRO - Carga de Empregador no Terminal: " + Convert.ToString(DadosTerminal["IP"]) + "\r\n\r\n");
                                                }
                                            }
                                            else
                                            {
                                                AsyncWriteLine("Erro na comunicação - Carga de Empregador no Terminal: " + Convert.ToString(DadosTerminal["IP"]) + "\r\n\r\n");
                                            }
                                        }
                                        else
                                        {
                                            AsyncWriteLine("ERRO na carga de Empregador no terminal: " + Convert.ToString(DadosTerminal["IP"]) + "\r\n\r\n");
                                            if (sock != null)
                                                intError = sock.Disconecta();
                                        }

                                        if (sock != null)
                                            intError = sock.Disconecta();
                                    }
                                    else if (radioButtonFirmware.Checked == true && pathOK == true)
                                    {
                                        // Runs only when the dialog returned a file. This branch
                                        // hands the path straight to the loader, so a missing file
                                        // is reported through its -1 return.
                                        AsyncWriteLine("Iniciando download de firmware no terminal " + Convert.ToString(DadosTerminal["IP"]) + "\r\n");

                                        sock = new SocketPG();

                                        cgFirmware cgFW = new cgFirmware();

                                        // The log box and progress bar are handed to the loader
                                        // along with the socket, the path and the timeout.
                                        intError = cgFW.CargaFirmware(sock, Convert.ToString(DadosTerminal["IP"]), tBRespostax, pgBarCarga, Recebe, pathFw, Properties.Settings.Default.TimeOut * 1000);

                                        // Each known return code gets its own log line, and every
                                        // branch disconnects. The breaks leave only the switch, so
                                        // the loop moves on to the next terminal.
                                        switch (intError)
                                        {
                                            case 0:
                                                AsyncWriteLine("Download no terminal " + Convert.ToString(DadosTerminal["IP"]) + " concluído com sucesso.\r\n\r\n");
                                                if (sock != null)
                                                    intError = sock.Disconecta();
                                            break;
                                            
                                            case (-1):
                                                AsyncWriteLine("Arquivo não encontrado.\r\n\r\n");
                                                if (sock != null)
                                                    intError = sock.Disconecta();
                                            break;
                                            
                                            case (-2):
                                                AsyncWriteLine("Não recebeu resposta do terminal " + Convert.ToString(DadosTerminal["IP"]) + ".\r\n\r\n");
                                                if (sock != null)
                                                    intError = sock.Disconecta();
                                            break;
                                            
                                            case (-3):
                                                AsyncWriteLine("Download de firmware não realizado. Permitido somente em modo manutenção!\r\n\r\n");
                                                if (sock != null)
                                                    intError = sock.Disconecta();
                                            break;
                                            
                                            case (-4):
                                                AsyncWriteLine("A resposta do terminal não reconhecida e o download não foi concluído.\r\n\r\n");
                                                if (sock != null)
                                                    intError = sock.Disconecta();
                                            break;

                                            // A code outside 0 to -4 is not logged. The socket is
                                            // still closed.
                                            default:
                                                if (sock != null)
                                                    intError = sock.Disconecta();
                                            break;
                                        }
                                    }
                                }
                                // Closed before the next group row reads a new terminal reader.
                                DadosTerminal.Close();
                            }
                            // Closed after all of the group's terminals, before the next grid row
                            // starts a new group query.
                            DadoPonto.Close();
                        }
                    }
                }
                else
                {
	                // Each checked row of the terminals grid is one target, found by its IP cell
	                // instead of through a group.
	                qtdLinhas = DBGridTerminais.RowCount;

	                for (int i2 = 0; i2 < qtdLinhas; i2++)
	                {
	                    // This grid's check column is spelled "selecionado" in lower case, unlike
	                    // "Selecionado" in the groups grid; the column is looked up by this exact
	                    // name.
	                    if (Convert.ToString(DBGridTerminais.Columns["selecionado"].CellValue(i2)) == "True")
	                    {
	                        stsql = pesquisa.buscaTerminal(Convert.ToString(DBGridTerminais.Columns["IP"].CellValue(i2)));

	                        DadosTerminal = pesquisa.busca(stsql);

	                        if (!DadosTerminal.HasRows)
	                        {
	                            // Shown from the worker thread; the worker waits until the box is
	                            // closed and then aborts the whole batch.
	                            MessageBox.Show("Sem dados para carregar, verifique os cadastros!");
	                            
	                            SetControlPropertyValue(btEnviar, "Text", "Enviar");
	                            SetControlPropertyValue(radioButtonData, "Enabled", true);
	                            SetControlPropertyValue(radioButtonEmpregador, "Enabled", true);
	                            SetControlPropertyValue(radioButtonFirmware, "Enabled", true);
	                            sThread.Abort();

	                        }

	                        if (DadosTerminal.Read())
	                        {
	                            if (radioButtonData.Checked == true)
	                            {
                                    // In this loop the break leaves the for over grid rows, so a
                                    // missing CPF ends the entire batch and the finally block
                                    // restores the controls.
                                    if (RetornaTipoReP(Convert.ToString(DadosTerminal["IP"])) && login.UsuarioLogado.CPF == "")
	                                {
	                                	AsyncWriteLine("Para comunicação com ReP Inmetro, favor informar o CPF no cadastro de usuários: " + login.UsuarioLogado.Nome + "\r\n");
	                				    break;
	                                }

	                                AsyncWriteLine("Iniciando carga de Data e Hora no terminal: " + Convert.ToString(DadosTerminal["IP"]) + "\r\n");

	                                sock = new SocketPG();

	                                if (RetornaTipoReP(Convert.ToString(DadosTerminal["IP"])))
	                                {
	                                	intError = cgData.setDataHora_Inmetro(sock, Convert.ToString(DadosTerminal["IP"]), Convert.ToString(DadosTerminal["fuso"]), Recebe, Properties.Settings.Default.TimeOut * 1000, login.UsuarioLogado.CPF);
	                                }
	                                else
	                                {
	                                	intError = cgData.setDataHora(sock, Convert.ToString(DadosTerminal["IP"]), Convert.ToString(DadosTerminal["fuso"]), Recebe, Properties.Settings.Default.TimeOut * 1000);
	                                }

	                                // The same rule as in the group path: only 8 counts as
	                                // success.
	                                if (intError == 8)
	                                {
	                                    AsyncWriteLine("Sucesso na carga de Data e Hora no terminal: " + Convert.ToString(DadosTerminal["IP"]) + "\r\n\r\n");
	                                        
	                                    if (sock != null)
	                                        intError = sock.Disconecta();
	                                }
	                                else
	                                {
	                                    AsyncWriteLine("ERRO na carga de Data e Hora no terminal: " + Convert.ToString(DadosTerminal["IP"]) + " Erro Data e Hora" + "\r\n\r\n");
	                                    if (sock != null)
	                                        intError = sock.Disconecta();
	                                }
	                            }
	                            else if (radioButtonEmpregador.Checked == true)
	                            {
	                                AsyncWriteLine("Iniciando carga de Empregador no terminal: " + Convert.ToString(DadosTerminal["IP"]) + "\r\n");

	                                sock = new SocketPG();

	                                if (RetornaTipoReP(Convert.ToString(DadosTerminal["IP"])))
	                                {
	                                	intError = cgEmpre.setEmpregador_inmetro(sock, Convert.ToString(DadosTerminal["IP"]), Convert.ToByte(DadosTerminal["Tipo_documento"]), Convert.ToString(DadosTerminal["documento"]).Replace("-", "").Replace("/", "").Replace(".", "").PadLeft(14, '0'), Convert.ToString(DadosTerminal["CEI"]).Replace("-", "").Replace("/", "").Replace(".", "").PadLeft(12, '0'), Convert.ToString(DadosTerminal["razao_social"]), Convert.ToString(DadosTerminal["DescLoca"]), Recebe, Properties.Settings.Default.TimeOut * 1000, login.UsuarioLogado.CPF);
	                                }
	                                else
	                                {
	                                	intError = cgEmpre.setEmpregador(sock, Convert.ToString(DadosTerminal["IP"]), Convert.ToByte(DadosTerminal["Tipo_documento"]), Convert.ToString(DadosTerminal["documento"]).Replace("-", "").Replace("/", "").Replace(".", "").PadLeft(14, '0'), Convert.ToString(DadosTerminal["CEI"]).Replace("-", "").Replace("/", "").Replace(".", "").PadLeft(12, '0'), Convert.ToString(DadosTerminal["razao_social"]), Convert.ToString(DadosTerminal["DescLoca"]), Recebe, Properties.Settings.Default.TimeOut * 1000);
	                                }
	                                
	                                // Recebe is allocated once per run and never cleared, so the
	                                // reply bytes are read only after a call that got a reply.
	                                if (intError > 0 && Recebe[0] == 0x68 && Recebe[1] == 0x30)
	                                {
	                                    if (Recebe[2] == 0x00)
	                                    {
	                                        AsyncWriteLine("Sucesso na Carga de Empregador no Terminal: " + Convert.ToString(DadosTerminal["IP"]) + "\r\n\r\n");
	                                    }
	                                    else
	                                    {
	                                        AsyncWriteLine("Carga Com ERRO - Carga de Empregador no Terminal: " + Convert.ToString(DadosTerminal["IP"]) + "\r\n\r\n");
	                                    }
	                                }
	                                else
	                                {
	                                    AsyncWriteLine("Erro na comunicação - Carga de Empregador no Terminal: " + Convert.ToString(DadosTerminal["IP"]) + "\r\n\r\n");
	                                }
	                                if (sock != null)
	                                    intError = sock.Disconecta();
	                            }
	                            else if (radioButtonFirmware.Checked == true && pathOK == true)
	                            {
	                                AsyncWriteLine("Iniciando download de firmware no terminal " + Convert.ToString(DadosTerminal["IP"]) + "\r\n");

	                                sock = new SocketPG();

	                                cgFirmware cgFW = new cgFirmware();
	                                
	                                // Preset to -1 so that a file deleted after it was chosen is
	                                // reported through the "Arquivo não encontrado" case without
	                                // calling the loader.
	                                intError = -1;

	                                // The path is checked again for each terminal, because the
	                                // file can vanish in the middle of a batch.
	                                if (System.IO.File.Exists(pathFw))
	                                    intError = cgFW.CargaFirmware(sock, Convert.ToString(DadosTerminal["IP"]), tBRespostax, pgBarCarga, Recebe, pathFw, Properties.Settings.Default.TimeOut * 1000);

	                                switch (intError)
	                                {
	                                    case 0:
	                                        AsyncWriteLine("Download no terminal " + Convert.ToString(DadosTerminal["IP"]) + " concluído com sucesso.\r\n\r\n");
	                                        if (sock != null)
	                                            intError = sock.Disconecta();
	                                        // Each known code disconnects and continues straight
	                                        // to the next grid row.
	                                        continue;

	                                    case (-1):
	                                        AsyncWriteLine("Arquivo não encontrado.\r\n\r\n");
	                                        if (sock != null)
	                                            intError = sock.Disconecta();
	                                        continue;

	                                    case (-2):
	                                        AsyncWriteLine("Não recebeu resposta do terminal " + Convert.ToString(DadosTerminal["IP"]) + ".\r\n\r\n");
	                                        if (sock != null)
	                                            intError = sock.Disconecta();
	                                        continue;
	                                        
	                                    case (-3):
	                                        AsyncWriteLine("Download de firmware não realizado. Permitido somente em modo manutenção!\r\n\r\n");
	                                        if (sock != null)
	                                            intError = sock.Disconecta();
	                                        continue;

	                                    case (-4):
	                                        AsyncWriteLine("A resposta do terminal não reconhecida e o download não foi concluído.\r\n\r\n");
	                                        if (sock != null)
	                                            intError = sock.Disconecta();
	                                        continue;

	                                    // An unlisted code is not logged; the socket is closed and
	                                    // the row ends normally.
	                                    default:
	                                        if (sock != null)
	                                            intError = sock.Disconecta();
	                                    break;
	                                }
	                            }
	                        }
	                        DadosTerminal.Close();
	                    }
	                }
                }
            }
            catch (Exception ex)
            {
                // ThreadAbortException is expected from the Abort calls in this method and in the
                // stop button, so it is not logged. The runtime raises it again after this block,
                // and the thread still ends.
                if (!(ex is ThreadAbortException))
                    AsyncWriteLine("Erro: " + ex.Message + "\r\n\r\n");
            }
            finally 
            { 
                // Runs on every exit path, including a normal finish, an early Abort and a
                // reported exception, so the socket is closed, the button returns to "Enviar" and
                // the mode radios are re-enabled. The closing Abort is raised on the worker itself.
                // A worker that a newer send has already replaced in sThread leaves all of this
                // to the new one.
                if (sThread == Thread.CurrentThread)
                {
                    if (sock != null)
                        sock.Disconecta();
                    SetControlPropertyValue(btEnviar, "Text", "Enviar");
                    SetControlPropertyValue(radioButtonData, "Enabled", true);
                    SetControlPropertyValue(radioButtonEmpregador, "Enabled", true);
                    SetControlPropertyValue(radioButtonFirmware, "Enabled", true);
                    sThread.Abort();
                }
            }
        }

        /// <summary>
        /// Matches SetControlPropertyValue's signature, so the method can invoke itself on the UI
        /// thread.
        /// </summary>
        delegate void SetControlValueCallback(Control oControl, string propName, object propValue);

        /// <summary>
        /// Sets a control property by name from any thread. Called off the UI thread, it re-enters
        /// itself through Invoke and then runs the reflection branch there, for example ("Enabled",
        /// true) on a radio button.
        /// </summary>
        private void SetControlPropertyValue(Control oControl, string propName, object propValue)
        {
            if (oControl.InvokeRequired)
            {
                SetControlValueCallback d = new SetControlValueCallback(SetControlPropertyValue);
                // Invoke is synchronous, so the worker waits until the UI thread has applied the
                // value before it goes on.
                oControl.Invoke(d, new object[] { oControl, propName, propValue });
            }
            else
            {
                Type t = oControl.GetType();
                PropertyInfo[] props = t.GetProperties();
                foreach (PropertyInfo p in props)
                {
                    // Names are compared upper-cased, so "text" and "Text" both match. A name that
                    // matches no public property is ignored silently.
                    if (p.Name.ToUpper() == propName.ToUpper())
                    {
                        // propValue must be assignable to the property's type, otherwise SetValue
                        // throws an ArgumentException.
                        p.SetValue(oControl, propValue, null);
                    }
                }
            }
        }

        private delegate void AsyncWrite(string Text);

        /// <summary>
        /// Appends text to the log box from any thread. Callers add their own "\r\n" because
        /// AppendText adds no line break.
        /// </summary>
        public void AsyncWriteLine(string Text)
        {
            AsyncWrite x = new AsyncWrite(tBRespostax.AppendText);
            object[] args = new object[] { Text };
            // BeginInvoke queues the append on the UI thread and returns at once, so logging never
            // blocks the worker, and messages appear in the order they were queued.
            tBRespostax.BeginInvoke(x, args);
        }

        private void OpeCarga_FormClosing(object sender, FormClosingEventArgs e)
        {

        }

        /// <summary>
        /// Stops a worker that is still running when the form closes; the worker's finally block
        /// then runs as it does after the stop button.
        /// </summary>
        private void OpeCarga_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (sThread.IsAlive)
                sThread.Abort();
        }
    }
}
