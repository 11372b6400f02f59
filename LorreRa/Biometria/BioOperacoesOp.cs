/*
 * Sends one of three biometric commands (template count status, verification level change, full
 * template deletion) to terminals, picked either through selected groups or selected terminals,
 * and writes each outcome into the response text box. On load it fills the terminal and group
 * tables and restores the saved biometric type, which decides how many levels the level combo
 * offers. The send button saves the chosen type, then walks the grid rows of the active tab; for
 * groups it finds the group's terminals with one query and each terminal by IP with a second.
 * Every terminal command uses a new socket that is disconnected once its reply is handled. The
 * radio handlers enable the type combo only while level change is selected.
 */
using System;
using System.Windows.Forms;

namespace LorreRa.Biometria
{
    public partial class BioOperacoesOp : C1.Win.C1Ribbon.C1RibbonForm
    {
        /// <summary>
        /// Builds the group and terminal lookup commands and runs them; busca hands back an open
        /// OleDb reader that the click handler has to close itself.
        /// </summary>
        private Operacoes.Pesquisa pesquisa = new Operacoes.Pesquisa();
        private ClassesPublicas.ios io = new ClassesPublicas.ios();
        /// <summary>
        /// Shared by every command sent from the click handler; each call gets its own new socket
        /// plus the form-wide response buffer.
        /// </summary>
        private ClassesPublicas.clOperacoesBioOP1 opBio = new ClassesPublicas.clOperacoesBioOP1();
        public BioOperacoesOp()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Both tables are filled before anything else so the two grids bound to rEPDataSet show
        /// rows when the form opens.
        /// </summary>
        private void BioOperacoesOp_Load(object sender, EventArgs e)
        {
            this.terminalTableAdapter.Fill(this.rEPDataSet.terminal);
            this.gruposTableAdapter.Fill(this.rEPDataSet.Grupos);
            // The designer leaves comboBox1 at index -1, so assigning any saved 0 or 1 raises
            // SelectedIndexChanged, which already rebuilds the level list; a saved value below -1
            // or past the last item makes this setter throw.
            comboBox1.SelectedIndex = Properties.Settings.Default.tipoBio;
            // Rebuilds the level list again for the same index, which also covers a saved -1,
            // where no change event fires and the five-level list is chosen.
            setaIndexTipoBio(comboBox1.SelectedIndex);
        }

        /// <summary>
        /// Reads the chosen operation from the radio buttons and the targets from the active tab,
        /// then sends the command to each target in turn, in grid row order.
        /// </summary>
        private void c1Button1_Click(object sender, EventArgs e)
        {
            // Level change needs a selected level, because the level sent later is the first
            // character of cmbbxNivel.Text and an empty text has no first character.
            if (rdbtnAlteracaoNivel.Checked == true && cmbbxNivel.SelectedIndex < 0)
            {
                MessageBox.Show(" Selecione o nível e conferência");
                return;
            }

            // The biometric type is saved even when no row is selected and nothing is sent.
            Properties.Settings.Default.tipoBio = comboBox1.SelectedIndex;
            Properties.Settings.Default.Save();

            String comando;
            System.Data.OleDb.OleDbDataReader dr;
            System.Data.OleDb.OleDbDataReader dr2;
            // One 50-byte buffer holds the reply for every terminal handled in this click; it is
            // not reset between terminals.
            byte[] resposta = new Byte[50];
            tBResposta.Clear();
            
            // Tab 0 is the Grupos page; any other index takes the Terminais branch.
            if (c1DockingTab1.SelectedIndex == 0)
            {
                int rows = this.DBGridGrupos.RowCount;
                for (int i = 0; i < rows; i++)
                {
                    // The checkbox value becomes "True" only for a checked row; false, null or
                    // DBNull give other strings, so those rows are skipped.
                    if (System.Convert.ToString(this.DBGridGrupos.Columns["Selecionado"].CellValue(i)) == "True")
                    {
                        comando = pesquisa.buscaGrupo(System.Convert.ToString(this.DBGridGrupos.Columns["ID"].CellValue(i)));
                        dr = pesquisa.busca(comando);
                        // No terminal rows for the group: the reason is logged, the reader closed,
                        // and the loop moves on to the next grid row.
                        if (!dr.HasRows)
                        {
                            tBResposta.AppendText("Grupo ID: " + "'" + System.Convert.ToString(this.DBGridGrupos.Columns["ID"].CellValue(i)) + "' Grupo: '" + System.Convert.ToString(this.DBGridGrupos.Columns["Grupo"].CellValue(i)) + "'" + ". Sem dados para carregar/coletar, verifique o grupo do colaborador com o grupo selecionado, o grupo terminal com o terminal selecionado ou o template para essa matrícula\r\n\r\n");
                            dr.Close();
                            continue;
                        }
                        while (dr.Read())
                        {
                            // Each row from the group query supplies one terminal IP, looked up
                            // again in the terminal table.
                            comando = pesquisa.buscaTerminal(System.Convert.ToString(dr["IP"]));
                            dr2 = pesquisa.busca(comando);
                            // Only the first matching terminal row is used; an IP with no match is
                            // skipped without any message.
                            if (dr2.Read())
                            {
                                    if (rdbtnStatusQtdeTemplates.Checked == true)
                                    {
                                        tBResposta.AppendText("Iniciando status de quantidade de templates no terminal: " + System.Convert.ToString(dr2["IP"]) + "\r\n");
                                        ClassesPublicas.SocketPG skt = new ClassesPublicas.SocketPG();

                                        // The timeout setting is multiplied by 1000 before the
                                        // call, so a setting of 5 is passed as 5000.
                                        int result = opBio.stQtdeTemplates(skt,System.Convert.ToString(dr2["IP"]), resposta, Properties.Settings.Default.TimeOut * 1000);

                                        // A result of 5 counts as success; reply bytes 1 to 4 are
                                        // turned into four characters and printed as the count
                                        // text, so bytes '0','0','1','2' print "0012".
                                        if (result == 5)
                                        {
                                            char[] buffer4 = new char[4];
                                            buffer4[0] = (char)resposta[1];
                                            buffer4[1] = (char)resposta[2];
                                            buffer4[2] = (char)resposta[3];
                                            buffer4[3] = (char)resposta[4];
                                            tBResposta.AppendText("Terminal " + System.Convert.ToString(dr2["IP"]) + " com " + new string(buffer4) + " digital(is) carregada(s).\r\n\r\n");
                                            if (skt != null) skt.Disconecta();
                                        }
                                        else
                                        {
                                            tBResposta.AppendText("ERRO no pedido de status no terminal: " + System.Convert.ToString(dr2["IP"]) + "\r\n\r\n");
                                            if (skt != null) skt.Disconecta();
                                        }
                                    }
                                    else if (rdbtnAlteracaoNivel.Checked == true)
                                    {
                                        tBResposta.AppendText("Iniciando alteração do nível de conferência de templates no terminal: " + System.Convert.ToString(dr2["IP"]) + "\r\n");
                                        ClassesPublicas.SocketPG skt = new ClassesPublicas.SocketPG();
                                        // Level items are single digits, so the first character is
                                        // the whole level; choosing "7" sends the char '7'.
                                        int result = opBio.cmdAlteracaoNivel(skt,System.Convert.ToString(dr2["IP"]), cmbbxNivel.Text[0], resposta, Properties.Settings.Default.TimeOut * 1000);
                                        // A result of zero or less is logged as a failed request.
                                        if (result > 0)
                                        {
                                            // Result 16 is reported as the terminal refusing the
                                            // change outside maintenance mode.
                                            if (result == 16)
                                            {
                                                tBResposta.AppendText("Não foi possível alterar o nível de conferência de templates no terminal " + System.Convert.ToString(dr2["IP"]) + ".\r\nEsse comando só pode ser executado com o FenlatraReP em modo de Manutenção!\r\n\r\n");
                                                if (skt != null) skt.Disconecta();
                                            }
                                            else
                                            {
                                                // For any other positive result, reply byte 3
                                                // decides: zero is logged as success and any other
                                                // value as an error.
                                                if (resposta[3] == 0)
                                                    tBResposta.AppendText("Sucesso na alteração do nível de conferência de templates no terminal " + System.Convert.ToString(dr2["IP"]) + ".\r\n\r\n");
                                                else
                                                    tBResposta.AppendText("ERRO na alteração do nível de conferência de templates no terminal " + System.Convert.ToString(dr2["IP"]) + ".\r\n\r\n");

                                                if (skt != null) skt.Disconecta();
                                            }
                                        }
                                        else
                                        {
                                            tBResposta.AppendText("ERRO no pedido de alteração do nível de conferência de templates no terminal: " + System.Convert.ToString(dr2["IP"]) + "\r\n\r\n");
                                            if (skt != null) skt.Disconecta();
                                        }

                                    }

                                    else if (rdbtnExclusaoTotal.Checked == true)
                                    {
                                        tBResposta.AppendText("Iniciando exclusão total de templates no terminal: " + System.Convert.ToString(dr2["IP"]) + "\r\n");
                                        ClassesPublicas.SocketPG skt = new ClassesPublicas.SocketPG();
                                        int result = opBio.cmdExcluiTotal(skt, System.Convert.ToString(dr2["IP"]), resposta, Properties.Settings.Default.TimeOut * 1000);
                                        // As with the status command, only a result of 5 is logged
                                        // as success.
                                        if (result == 5)
                                        {
                                            char[] buffer4 = new char[4];
                                            buffer4[0] = (char)resposta[1];
                                            buffer4[1] = (char)resposta[2];
                                            buffer4[2] = (char)resposta[3];
                                            buffer4[3] = (char)resposta[4];
                                            tBResposta.AppendText("Sucesso na exclusão total de templates no terminal " + System.Convert.ToString(dr2["IP"]) + "\r\n\r\n");
                                            if (skt != null) skt.Disconecta();
                                        }
                                        else
                                        {
                                            tBResposta.AppendText("ERRO no pedido de status no terminal: " + System.Convert.ToString(dr2["IP"]) + "\r\n\r\n");
                                            if (skt != null) skt.Disconecta();
                                        }
                                    }
                            }
                            // The terminal reader is closed before the next group row is read, so
                            // each terminal lookup starts with no open second reader.
                            dr2.Close();
                        }
                        // Closed only after every terminal of this group has been handled.
                        dr.Close();
                    }
                }
            }
            else
            {
                // Each checked terminal row is looked up by its own IP, one query and one command
                // per row.
                int rows = this.DBGridTerminais.RowCount;
                for (int i = 0; i < rows; i++)
                {
                    // This grid names its checkbox column in lowercase, unlike the Grupos grid.
                    if (System.Convert.ToString(this.DBGridTerminais.Columns["selecionado"].CellValue(i)) == "True")
                    {
                        comando = pesquisa.buscaTerminal(System.Convert.ToString(this.DBGridTerminais.Columns["IP"].CellValue(i)));
                        dr = pesquisa.busca(comando);
                        // Only the first row found for the IP is used; if none is found, nothing
                        // is sent or logged for that row.
                        if (dr.Read())
                        {
                            if (rdbtnStatusQtdeTemplates.Checked == true)
                            {
                                ClassesPublicas.SocketPG skt = new ClassesPublicas.SocketPG();
                                tBResposta.AppendText("Iniciando status de quantidade de templates no terminal: " + System.Convert.ToString(dr["IP"]) + "\r\n");
                                // Same status flow as the group branch: result 5 means success and
                                // bytes 1 to 4 are printed as the count.
                                int result = opBio.stQtdeTemplates(skt, System.Convert.ToString(dr["IP"]), resposta, Properties.Settings.Default.TimeOut * 1000);
                                
                                if (result == 5)
                                {
                                    char[] buffer4 = new char[4];
                                    buffer4[0] = (char)resposta[1];
                                    buffer4[1] = (char)resposta[2];
                                    buffer4[2] = (char)resposta[3];
                                    buffer4[3] = (char)resposta[4];
                                    tBResposta.AppendText("Terminal " + System.Convert.ToString(dr["IP"]) + " com " + new string(buffer4) + " digital(is) carregada(s).\r\n\r\n");
                                    if (skt != null) skt.Disconecta();
                                }
                                else
                                {
                                    tBResposta.AppendText("ERRO no pedido de status no terminal: " + System.Convert.ToString(dr["IP"]) + "\r\n\r\n");
                                    if (skt != null) skt.Disconecta();
                                }
                            }

                            else if (rdbtnAlteracaoNivel.Checked == true)
                            {
                                ClassesPublicas.SocketPG skt = new ClassesPublicas.SocketPG();
                                tBResposta.AppendText("Iniciando alteração do nível de conferência de templates no terminal: " + System.Convert.ToString(dr["IP"]) + "\r\n");
                                // Same level-change flow as the group branch: 16 means maintenance
                                // mode is needed, another positive result is judged by reply byte
                                // 3, and zero or less is a failed request.
                                int result = opBio.cmdAlteracaoNivel(skt,System.Convert.ToString(dr["IP"]), cmbbxNivel.Text[0], resposta, Properties.Settings.Default.TimeOut * 1000);
                                if (result > 0)
                                {
                                    if (result == 16)
                                    {
                                        tBResposta.AppendText("Não foi possível alterar o nível de conferência de templates no terminal " + System.Convert.ToString(dr["IP"]) + ".\r\nEsse comando só pode ser executado com o FenlatraReP em modo de Manutenção!\r\n\r\n");
                                        if (skt != null) skt.Disconecta();
                                    }
                                    else
                                    {
                                        if (resposta[3] == 0)
                                            tBResposta.AppendText("Sucesso na alteração do nível de conferência de templates no terminal " + System.Convert.ToString(dr["IP"]) + ".\r\n\r\n");
                                        else
                                        tBResposta.AppendText("ERRO na alteração do nível de conferência de templates no terminal " + System.Convert.ToString(dr["IP"]) + ".\r\n\r\n");

                                        if (skt != null) skt.Disconecta();
                                    }
                                }
                                else
                                {
                                    tBResposta.AppendText("ERRO no pedido de alteração do nível de conferência de templates no terminal: " + System.Convert.ToString(dr["IP"]) + "\r\n\r\n");
                                    if (skt != null) skt.Disconecta();
                                }
                            }
                            else if (rdbtnExclusaoTotal.Checked == true)
                            {
                                ClassesPublicas.SocketPG skt = new ClassesPublicas.SocketPG();
                                tBResposta.AppendText("Iniciando exclusão total de templates no terminal: " + System.Convert.ToString(dr["IP"]) + "\r\n");
                                // Same deletion flow as the group branch, with success only when
                                // the result is 5.
                                int result = opBio.cmdExcluiTotal(skt, System.Convert.ToString(dr["IP"]), resposta, Properties.Settings.Default.TimeOut * 1000);
                                if (result == 5)
                                {
                                    char[] buffer4 = new char[4];
                                    buffer4[0] = (char)resposta[1];
                                    buffer4[1] = (char)resposta[2];
                                    buffer4[2] = (char)resposta[3];
                                    buffer4[3] = (char)resposta[4];
                                    tBResposta.AppendText("Sucesso na exclusão total de templates no terminal " + System.Convert.ToString(dr["IP"]) + "\r\n\r\n");
                                    if (skt != null) skt.Disconecta();
                                }
                                else
                                {
                                    tBResposta.AppendText("ERRO no pedido de status no terminal: " + System.Convert.ToString(dr["IP"]) + "\r\n\r\n");
                                    if (skt != null) skt.Disconecta();
                                }
                            }
                        }
                        // Closed whether or not a terminal row was found, before the next grid row
                        // is checked.
                        dr.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Radio buttons in one group box raise CheckedChanged both when checked and when
        /// unchecked, so this handler runs on every switch to or from level change and keeps both
        /// combos enabled only while it is selected.
        /// </summary>
        private void rdbtnAlteracaoNivel_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbtnAlteracaoNivel.Checked == true)
            {
                cmbbxNivel.Enabled = true;
                comboBox1.Enabled = true;
            }
            else
            {
                cmbbxNivel.Enabled = false;
                comboBox1.Enabled = false;
            }

        }

        private void BioOperacoesOp_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// Index 0 gets the nine-level list; any other index, including -1, gets five levels.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox1.SelectedIndex == 0)
            {
                setaIndexTipoBio(0);
            }
            else
            {
                setaIndexTipoBio(1);
            }
        }

        /// <summary>
        /// Clearing Items also clears the current level selection, so after a type change the user
        /// must pick a level again, and the check in the click handler enforces this.
        /// </summary>
        private void setaIndexTipoBio(int id)
        {
            if (id == 0)
            {
                cmbbxNivel.Items.Clear();
                cmbbxNivel.Items.Add("1");
                cmbbxNivel.Items.Add("2");
                cmbbxNivel.Items.Add("3");
                cmbbxNivel.Items.Add("4");
                cmbbxNivel.Items.Add("5");
                cmbbxNivel.Items.Add("6");
                cmbbxNivel.Items.Add("7");
                cmbbxNivel.Items.Add("8");
                cmbbxNivel.Items.Add("9");
            }
            else
            {
                cmbbxNivel.Items.Clear();
                cmbbxNivel.Items.Add("1");
                cmbbxNivel.Items.Add("2");
                cmbbxNivel.Items.Add("3");
                cmbbxNivel.Items.Add("4");
                cmbbxNivel.Items.Add("5");
            }
        }

        /// <summary>
        /// Tests the level-change button rather than its own, so the type combo follows that button
        /// no matter which radio raised the event; the level combo is left to
        /// rdbtnAlteracaoNivel_CheckedChanged.
        /// </summary>
        private void rdbtnExclusaoTotal_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbtnAlteracaoNivel.Checked == true)
            {
                comboBox1.Enabled = true;
            }
            else
            {
                comboBox1.Enabled = false;
            }
        }

        /// <summary>
        /// Same rule as the deletion handler: only the level-change button decides whether the type
        /// combo is enabled.
        /// </summary>
        private void rdbtnStatusQtdeTemplates_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbtnAlteracaoNivel.Checked == true)
            {
                comboBox1.Enabled = true;
            }
            else
            {
                comboBox1.Enabled = false;
            }
        }
    }
}
