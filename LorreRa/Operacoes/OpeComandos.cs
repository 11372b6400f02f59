/*
 * Sends a daylight-saving period to terminals picked in one of two grids and writes each
 * terminal's outcome to the response box. On load, the terminal and group tables of the shared
 * dataset that both grids bind to are filled. On Enviar, ValidarData runs first; then the selected
 * tab decides whether terminals come from selected groups, which Pesquisa queries expand into rows
 * carrying an IP, or straight from selected terminal rows. For each terminal, RetornaTipoReP reads
 * its RepImetro flag to choose between the two clHorarioVerao calls, and the inmetro one also
 * needs the logged-in user's CPF. Nothing is sent unless the daylight-saving option is checked.
 */
using System;
using System.Text;
using System.Windows.Forms;
using LorreRa.ClassesPublicas;
using System.Drawing.Printing;
using System.Data.OleDb;
using System.Security.Cryptography;
using C1.Win.C1Command;

namespace LorreRa.Operacoes
{
    /// <summary>
    /// Form para envio de comandos ao terminal
    /// </summary>
    public partial class OpeComandos : C1.Win.C1Ribbon.C1RibbonForm
    {
        /// <summary>
        /// Performs the actual daylight-saving send to a terminal through a SocketPG; one instance
        /// serves every terminal in a click.
        /// </summary>
        private ClassesPublicas.clHorarioVerao horaverao = new ClassesPublicas.clHorarioVerao();

        /// <summary>
        /// Builds the group and terminal query strings and runs them, returning readers that
        /// btEnviar_Click walks.
        /// </summary>
        Pesquisa pesquisa = new Pesquisa();

        ClassesPublicas.ios io = new ios();

        public OpeComandos()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Both fills must happen before the grids are read, since DBGridGrupos and DBGridTerminais
        /// bind to these dataset tables through their binding sources.
        /// </summary>
        private void OpeComandos_Load(object sender, EventArgs e)
        {
            this.terminalTableAdapter.Fill(this.rEPDataSet.terminal);
            this.gruposTableAdapter.Fill(this.rEPDataSet.Grupos);
        }

        private void c1DockingTabPage1_Click(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// Keeps the two date fields enabled exactly while the daylight-saving option is checked,
        /// so dates can only be typed when they will be validated and sent.
        /// </summary>
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbtnHorarioVerao.Checked)
            {

                this.mTxInicio.Enabled = true;
                this.mTxFim.Enabled = true;
            }
            else
            {

                this.mTxInicio.Enabled = false;
                this.mTxFim.Enabled = false;
            }
        }


        /// <summary>
        /// Opens its own connection, reads the RepImetro column of the first terminal row whose ip
        /// matches, and converts it to bool; a null ip is sent as an empty string.
        /// </summary>
        public bool RetornaTipoReP(string campo)
        {
            var Banco = new OleDbConnection(Properties.Settings.Default.REPConnectionString);
            Banco.Open();

            // The single positional ? is filled by the one parameter added next; with OleDb the
            // parameter name does not matter, only the order.
            OleDbCommand OleDBCmd = new OleDbCommand("Select RepImetro from `terminal` WHERE ip = ?", Banco);
            OleDBCmd.Parameters.AddWithValue("@ip", campo ?? string.Empty);
            OleDbDataReader Resultado = OleDBCmd.ExecuteReader();

            // Only the first matching row is read, so if several terminals share an ip, the first
            // returned decides the type.
            Resultado.Read(); 
            bool TipoReP = Convert.ToBoolean(Resultado[0]);
            Banco.Close();

            return TipoReP;
        }

        /// <summary>
        /// Sends to every terminal reachable from the selected rows of the active tab, appending
        /// progress, success and error lines to tBResposta, which is cleared first.
        /// </summary>
        private void btEnviar_Click(object sender, EventArgs e)
        {
            // Stops before any query or connection when the dates are rejected; when the
            // daylight-saving option is off, validation passes and the loops below run but send
            // nothing.
            if (!ValidarData())
            {
                return;
            }

            int Linhas;
            OleDbDataReader Colaborador;
            OleDbDataReader Terminal;
            string strQuery;

            // Shared reply buffer, reused for every terminal in this click; the success text reads
            // bytes 1 to 6 of it.
            const int NUM_MAX_BYTE = 350;
            byte[] Retorno = new byte[NUM_MAX_BYTE];
            char[] Saida = new char[NUM_MAX_BYTE];

            System.Text.Decoder Decodificador = System.Text.Encoding.UTF8.GetDecoder();

            int Resultado;
            tBResposta.Clear();

            // Tab index 0 is the Grupos page, so any other selected page falls through to the
            // terminal-by-terminal path.
            if (c1DockingTab1.SelectedIndex == 0)
            {
                Linhas = DBGridGrupos.RowCount;
                for (int Linha = 0; Linha < Linhas; Linha++)
                {
                    // Columns are fetched by name, so the grid layout must keep columns named
                    // Selecionado, ID and Grupo, or the lookup fails.
                    Object Selecionado = DBGridGrupos.Columns["Selecionado"].CellValue(Linha);
                    Object Codigo      = DBGridGrupos.Columns["ID"].CellValue(Linha);
                    Object Nome        = DBGridGrupos.Columns["Grupo"].CellValue(Linha);

                    // The checkbox value is compared as the string "True", so a null or false cell
                    // skips the row.
                    if (Convert.ToString(Selecionado) == "True")
                    {

                        // This first query only checks whether the group yields any rows, so the
                        // message can be written once per group.
                        strQuery    = this.pesquisa.buscaGrupo(Convert.ToString(Codigo));
                        Colaborador = this.pesquisa.busca(strQuery);
                        Colaborador.Read();

                        // When the group has no rows, the message is written but the code goes on;
                        // the second query below then yields nothing and the while loop does not
                        // run.
                        if ((Colaborador.HasRows == false))
                        {
                            tBResposta.AppendText("Grupo ID: '" + Convert.ToString(Codigo) + "' Grupo: '" + Convert.ToString(Nome) + "'. Sem dados para carregar/coletar, verifique o grupo do colaborador com o grupo selecionado, o grupo terminal com o terminal selecionado ou o template para essa matrícula" + "\r\n" + "\r\n");
                            btEnviar.Text = "Enviar";
                        }

                        // The query runs again because the previous Read already used up the first
                        // row; a fresh reader lets the while loop start at the first row.
                        strQuery    = this.pesquisa.buscaGrupo(Convert.ToString(Codigo));
                        Colaborador = this.pesquisa.busca(strQuery);
                        
                        // Each row of the group query carries an IP, and each IP is looked up in
                        // the terminal table before any send is attempted.
                        while (Colaborador.Read())
                        {
                            strQuery = this.pesquisa.buscaTerminal(Convert.ToString(Colaborador["IP"]));


                            // If no terminal matches the IP, Read is false and that row is skipped
                            // with no message.
                            Terminal = this.pesquisa.busca(strQuery);
                            if (Terminal.Read())
                            {
                                if (rdbtnApagarAplicativo.Checked == false)
                                {
                                    if (rdbtnHorarioVerao.Checked == true)
                                    {
                                        // RetornaTipoReP is called here and again before the send,
                                        // so each terminal costs two extra database reads.
                                        if (RetornaTipoReP(Convert.ToString(Colaborador["IP"])) == true)
                                        {
                                            if (login.UsuarioLogado.CPF == "")
                                            {
                                                tBResposta.AppendText("Para comunicação com ReP Inmetro, favor informar o CPF no cadastro de usuários: " + login.UsuarioLogado.Nome + "\r\n");
                                                // This break leaves only the while over this group's
                                                // rows; later selected groups are still processed
                                                // and hit the same message.
                                                break;
                                            }
                                        }

                                        tBResposta.AppendText("Iniciando carga de horário de verão no terminal " + Convert.ToString(Terminal["IP"]) + "\r\n");
                                        SocketPG Dispositivo = new SocketPG();
                                        // A RepImetro terminal gets the inmetro call, which also
                                        // takes the user's CPF; both calls get the dates with
                                        // slashes removed, leaving eight digits each, and TimeOut
                                        // times 1000 as the timeout, so a setting of 5 becomes
                                        // 5000.
                                        if (RetornaTipoReP(Convert.ToString(Colaborador["IP"])) == true)
                                        {
                                            Resultado = this.horaverao.setHorarioVerao_inmetro(Dispositivo, Convert.ToString(Terminal["IP"]), this.mTxInicio.Text.Replace("/", ""), this.mTxFim.Text.Replace("/", ""), Retorno, (Properties.Settings.Default.TimeOut * 1000), login.UsuarioLogado.CPF);                                            
                                        }
                                        else
                                        { 
                                            Resultado = this.horaverao.setHorarioVerao(Dispositivo, Convert.ToString(Terminal["IP"]), this.mTxInicio.Text.Replace("/", ""), this.mTxFim.Text.Replace("/", ""), Retorno, (Properties.Settings.Default.TimeOut * 1000));
                                        }
                                        // Only a result of exactly 7 counts as success; any other
                                        // positive value, as well as zero or a negative value,
                                        // takes an error branch.
                                        if (Resultado > 0)
                                        {
                                            if (Resultado == 7)
                                            {
                                                tBResposta.AppendText("Sucesso no status de horário de verão no terminal " + Convert.ToString(Terminal["IP"]) + "\r\n");
                                                // Each reply byte is printed as two hex digits, so a
                                                // byte 0x12 shows as "12", not "18"; the year is
                                                // shown as "20" plus byte 3.
                                                tBResposta.AppendText("Início em: " + string.Format("{0:X2}/{1:X2}/20{2:X2}", Retorno[1], Retorno[2],
                                               Retorno[3]) + "\r\n");
                                                tBResposta.AppendText("Término em: " + string.Format("{0:X2}/{1:X2}/20{2:X2}", Retorno[4], Retorno[5],
                                                Retorno[6]) + "\r\n" + "\r\n");
                                                // The device is disconnected on success and on both
                                                // error branches alike, each time overwriting
                                                // Resultado, which is not read again afterwards.
                                                if (!(Dispositivo == null))
                                                {
                                                    Resultado = Dispositivo.Disconecta();
                                                }
                                            }
                                            else
                                            {

                                                tBResposta.AppendText("ERRO na carga de horário de verão no terminal " + Convert.ToString(Terminal["IP"]) + "\r\n" + "\r\n");
                                                if (!(Dispositivo == null))
                                                {
                                                    Resultado = Dispositivo.Disconecta();
                                                }
                                            };
                                        }
                                        else
                                        {

                                            tBResposta.AppendText("ERRO na carga de horário de verão no terminal " + Convert.ToString(Terminal["IP"]) + "\r\n" + "\r\n");
                                            if (!(Dispositivo == null))
                                            {
                                                Resultado = Dispositivo.Disconecta();
                                            }
                                        };
                                    }

                                }
                            }

                        }
                    }
                }
            }
            else
            {
                // Terminal path: each selected row's IP is looked up directly, with no group
                // expansion.
                Linhas = this.DBGridTerminais.RowCount;
                for (int Linha = 0; Linha < Linhas; Linha++)
                {
                    // This grid's checkbox column is named "selecionado" in lowercase, unlike the
                    // group grid's "Selecionado".
                    Object Selecionado = DBGridTerminais.Columns["selecionado"].CellValue(Linha);
                    Object IP          = DBGridTerminais.Columns["IP"].CellValue(Linha);

                    if (Convert.ToString(Selecionado) == "True")
                    {

                        strQuery = this.pesquisa.buscaTerminal(Convert.ToString(IP));

                        Terminal = this.pesquisa.busca(strQuery);
                        if (Terminal.Read()) 
                        {
                            if (rdbtnApagarAplicativo.Checked == false)
                            {
                                if (rdbtnHorarioVerao.Checked == true)
                                {
                                    if (RetornaTipoReP(Convert.ToString(Terminal["IP"])) == true)
                                    {
                                        if (login.UsuarioLogado.CPF == "")
                                        {
                                            tBResposta.AppendText("Para comunicação com ReP Inmetro, favor informar o CPF no cadastro de usuários: " + login.UsuarioLogado.Nome + "\r\n");
                                            // Here break leaves the for loop itself, so once the
                                            // CPF is missing, no later selected terminal is tried
                                            // either.
                                            break;
                                        }
                                    }
 
                                    tBResposta.AppendText("Iniciando carga de horário de verão no terminal " + Convert.ToString(Terminal["IP"]) + "\r\n");
                                    SocketPG Dispositivo = new SocketPG();


                                    // Same choice and arguments as the group path, with the type
                                    // looked up by the terminal's own IP.
                                    if (RetornaTipoReP(Convert.ToString(Terminal["IP"])) == true)
                                    {
                                        Resultado = this.horaverao.setHorarioVerao_inmetro(Dispositivo, Convert.ToString(Terminal["IP"]), this.mTxInicio.Text.Replace("/", ""), this.mTxFim.Text.Replace("/", ""), Retorno, (Properties.Settings.Default.TimeOut * 1000), login.UsuarioLogado.CPF);                                        
                                    }
                                    else
                                    {
                                        Resultado = this.horaverao.setHorarioVerao(Dispositivo, Convert.ToString(Terminal["IP"]), this.mTxInicio.Text.Replace("/", ""), this.mTxFim.Text.Replace("/", ""), Retorno, (Properties.Settings.Default.TimeOut * 1000));
                                    }
                                    if (Resultado > 0)
                                    {
                                        if (Resultado == 7)
                                        {
                                            tBResposta.AppendText("Sucesso no status de horário de verão no terminal " + Convert.ToString(Terminal["IP"]) + "\r\n");
                                            tBResposta.AppendText("Início em: " + string.Format("{0:X2}/{1:X2}/20{2:X2}", Retorno[1], Retorno[2],
                                           Retorno[3]) + "\r\n");
                                            tBResposta.AppendText("Término em: " + string.Format("{0:X2}/{1:X2}/20{2:X2}", Retorno[4], Retorno[5],
                                            Retorno[6]) + "\r\n" + "\r\n");
                                            if (!(Dispositivo == null))
                                            {
                                                Resultado = Dispositivo.Disconecta();
                                            }
                                        }
                                        else
                                        {

                                            tBResposta.AppendText("ERRO na carga de horário de verão no terminal " + Convert.ToString(Terminal["IP"]) + "\r\n" + "\r\n");
                                            if (!(Dispositivo == null))
                                            {
                                                Resultado = Dispositivo.Disconecta();
                                            }
                                        };
                                    }
                                    else
                                    {
                                        // In this branch the disconnect comes before the error
                                        // text, the reverse of the group path's order; the output
                                        // is the same.
                                        if (!(Dispositivo == null))
                                        {
                                            Resultado = Dispositivo.Disconecta();
                                        }
                                        tBResposta.AppendText("ERRO na carga de horário de verão no terminal " + Convert.ToString(Terminal["IP"]) + "\r\n" + "\r\n");
                                    };
                                }
                            }
                        }
                    }                   
                }
            }


        }
        
        

        
        /// <summary>
        /// Returns true at once when the daylight-saving option is off; otherwise it checks start,
        /// then end, then their order, shows a message and focuses the offending field on the first
        /// failure, and returns false.
        /// </summary>
        private bool ValidarData()
        {
            bool bRetorno = false;

            if (rdbtnHorarioVerao.Checked == false)
            {
                bRetorno = true;
                return bRetorno;
            }
            else
            {
                DateTime data;

                // An untouched mask leaves only slashes and spaces, which strip to empty;
                // otherwise TryParse must accept the text under the current culture.
                if (string.IsNullOrEmpty(this.mTxInicio.Text.Replace("/", string.Empty).Trim()) || DateTime.TryParse(this.mTxInicio.Text, out data) == false)
                {
                    MessageBox.Show("Data de início inválida.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.mTxInicio.Focus();
                }
                else if (string.IsNullOrEmpty(this.mTxFim.Text.Replace("/", string.Empty).Trim()) || DateTime.TryParse(this.mTxFim.Text, out data) == false)
                {
                    MessageBox.Show("Data final inválida.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.mTxFim.Focus();
                }
                else if (Convert.ToDateTime(this.mTxInicio.Text) > Convert.ToDateTime(this.mTxFim.Text))
                {
                    // Only a start strictly after the end is rejected; equal dates pass.
                    // Convert.ToDateTime is reached only after both TryParse calls have succeeded.
                    MessageBox.Show("Data Início Maior que data final.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.mTxInicio.Focus();
                }
                else
                {
                    bRetorno = true;
                }
            }

            // False here means one of the three messages above was shown.
            return bRetorno;
        }

        private void OpeComandos_FormClosing(object sender, FormClosingEventArgs e)
        {
        }
    }
}
