/*
 * Sends a status request to one or more clock terminals and writes the outcome of each into the
 * response text box. On load, the terminal and group tables are filled into the shared dataset
 * that the two grids are bound to. On each click of the send button, the selected tab decides the
 * input: on the groups tab, each ticked group is expanded into its terminals through a database
 * query, while on the terminals tab each ticked terminal is used directly. For every terminal that
 * is found, exactly one request is sent, chosen by the radio buttons in the order date/time,
 * daylight saving, then MRP. The reply bytes are then formatted into text and the socket is
 * disconnected.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using LorreRa.ClassesPublicas;
using System.Data;
using LorreRa.Properties;

namespace LorreRa.Operacoes
{
    public partial class OpeStatus : C1.Win.C1Ribbon.C1RibbonForm
    {
        /// <summary>
        /// These helpers are created once with the form and reused by every click and every
        /// terminal, so any state they hold carries over between requests.
        /// </summary>
        Pesquisa pesquisa = new Pesquisa();
        stDataHora stdata = new stDataHora();
        stMRP stMRP = new stMRP();
        ios io  = new ios();
        clHorarioVerao horarioVerao = new clHorarioVerao();
        
        public OpeStatus()
        {
            // Builds the controls, the dataset and the table adapters, and wires Load, FormClosing
            // and the button's Click handler; the fields used below exist only after this runs.
            InitializeComponent();
        }
        
        #region TRATAMENTO
        /// <summary>
        /// Método executado no carregamento do form.
        /// Chama o preenchimento da DataSet com os registros dos terminais e dos grupos
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OpeStatus_Load(object sender, EventArgs e)
        {
            // Both adapters have ClearBeforeFill set, so a repeated Fill replaces rows instead of
            // appending; the grids see the data through their binding sources, which point at
            // these tables.
            terminalTableAdapter.Fill(rEPDataSet.terminal);
            gruposTableAdapter.Fill(rEPDataSet.Grupos);
        }
        #endregion
        
        #region BOTÕES
        /// <summary>
        /// Método para realizar a pesquisa de busca no banco
        /// envia o pedido de status aos terminais
        /// exibe resultado em tela
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btEnviar_Click(object sender, EventArgs e)
        {
            int i;
            OleDbDataReader reader,readerTerminal;
            String query;
            // One 50-byte buffer is shared by every terminal and every mode in a click and is
            // never cleared here, so it must be large enough for the longest reply read below,
            // which uses offsets up to 20.
            Byte[] Resposta = new Byte[50];

            // Output from the previous click is discarded, so the box only ever shows the results
            // of the current run.
            tBResposta.Clear();

            // Index 0 is the page titled "Grupos"; any other index falls through to the terminals
            // page.
            if (c1DockingTab1.SelectedIndex == 0)
            {
                // The row count is read once before the loop, so the loop covers the rows the grid
                // shows at that moment, including any filter-bar narrowing the grid applies to
                // RowCount.
                i = DBGridGrupos.RowCount;
                for (int j = 0; j < i; j++)
                {
                    // A row counts as ticked only when its cell converts to the exact string
                    // "True", which is what Convert.ToString gives for a boolean true; null or
                    // false rows are skipped.
                    if (Convert.ToString(DBGridGrupos.Columns["Selecionado"].CellValue(j)) == "True")
                    {
                        // The group's ID is passed as text to build the query, and that query is
                        // run by the same helper; each row it returns is expected to carry an "IP"
                        // column.
                        query = pesquisa.buscaGrupo(Convert.ToString(DBGridGrupos.Columns["ID"].CellValue(j)));

                        reader = pesquisa.busca(query);
                        // An empty result for a ticked group does not stop the loop; it writes the
                        // explanatory message in the else branch and moves on to the next grid
                        // row.
                        if (reader.HasRows)
                        {
                            while (reader.Read())
                            {
                                // The IP from the group result is looked up again in the terminal
                                // table, and only the first matching row is used; if no row
                                // matches, that IP is silently skipped.
                                query = pesquisa.buscaTerminal(Convert.ToString(reader["IP"]));
                                readerTerminal = pesquisa.busca(query);
                                if (readerTerminal.Read())
                                {
                                    // The checks form a priority chain, so only one request is
                                    // sent per terminal; if no option is checked, nothing is sent,
                                    // but the terminal reader is still closed.
                                    if (radioButtonDataHora.Checked)
                                    {
                                        SocketPG sockDataHora = new SocketPG();
                                        tBResposta.AppendText("Iniciando status de data e hora no terminal: " + Convert.ToString(readerTerminal["IP"]) + "\r\n");
                                        // The setting is multiplied by 1000 before it is passed (a
                                        // setting of 5 becomes 5000), and the returned value must
                                        // be exactly 8 for the reply to be decoded; any other
                                        // value, higher or lower, takes the error branch.
                                        if (stdata.getDataHora(sockDataHora, Convert.ToString(readerTerminal["IP"]), Resposta, LorreRa.Properties.Settings.Default.TimeOut * 1000) == 8)
                                        {
                                            // Each byte is printed as two hex digits, so byte 0x14
                                            // shows as "14" and byte 0x09 as "09"; bytes 1–3 fill
                                            // the time part and bytes 4–6 the date part, while
                                            // byte 0 is not shown.
                                            String data = String.Format("{0:X2}:{1:X2}:{2:X2}  {3:X2}/{4:X2}/{5:X2}", Resposta[1],Resposta[2],Resposta[3],Resposta[4],Resposta[5],Resposta[6]);
                                            tBResposta.AppendText("Sucesso no status de Data e Hora no terminal: " + Convert.ToString(readerTerminal["IP"]) + "\r\n");
                                            if (sockDataHora != null)
                                            {
                                                sockDataHora.Disconecta();
                                            }
                                            tBResposta.AppendText("Data e Hora: " + data + "\r\n\r\n");
                                        }
                                        else
                                        {
                                            tBResposta.AppendText("ERRO no pedido de status de Data e Hora no terminal: " + Convert.ToString(readerTerminal["IP"]) +"\r\n\r\n");
                                            if (sockDataHora != null)
                                            {
                                                sockDataHora.Disconecta();
                                            }
                                        }
                                                                    
                                    }
                                    else if (rdbtnHorarioVerao.Checked)
                                    {
                                        SocketPG sockHorarioVerao = new SocketPG();
                                        tBResposta.AppendText("Iniciando status de Horário de Verão no terminal: " + Convert.ToString(readerTerminal["IP"]) + "\r\n");
                                        // The return value must equal 7 here; on success, bytes
                                        // 1–3 give the start and bytes 4–6 the end, each shown as
                                        // day/month with a literal "20" prefixed to the two-digit
                                        // year byte.
                                        if (horarioVerao.getHorarioVerao(sockHorarioVerao, Convert.ToString(readerTerminal["IP"]), Resposta, LorreRa.Properties.Settings.Default.TimeOut * 1000) == 7)
                                        {
                                            tBResposta.AppendText("Sucesso no status de horário de verão no terminal " + Convert.ToString(readerTerminal["IP"]) + "\r\n");
                                            tBResposta.AppendText("Início em: " + String.Format("{0:X2}/{1:X2}/20{2:X2}", Resposta[1], Resposta[2], Resposta[3]) + "\r\n");
                                            tBResposta.AppendText("Término em: " + String.Format("{0:X2}/{1:X2}/20{2:X2}", Resposta[4], Resposta[5], Resposta[6]) + "\r\n\r\n");
                                            if (sockHorarioVerao != null)
                                            {
                                                sockHorarioVerao.Disconecta();
                                            }
                                        }
                                        else
                                        {
                                            tBResposta.AppendText("ERRO no pedido de status de Horário de Verão no terminal: " + Convert.ToString(readerTerminal["IP"]) + "\r\n\r\n");
                                            if (sockHorarioVerao != null)
                                            {
                                                sockHorarioVerao.Disconecta();
                                            }
                                        }
                                    }
                                    else if (radioButtonMRP.Checked)
                                    {
                                        SocketPG sockMRP = new SocketPG();
                                        tBResposta.AppendText("Iniciando status da M.R.P. no terminal: " + Convert.ToString(readerTerminal["IP"]) + "\r\n");
                                        // The return value must equal 21 for the reply to be
                                        // decoded; the offsets read below (2, 7, 9, 14, 17) are
                                        // fixed positions in that reply, so a change to its layout
                                        // means changing every one of them.
                                        if (stMRP.getMRPStatus(sockMRP, Convert.ToString(readerTerminal["IP"]), Resposta, LorreRa.Properties.Settings.Default.TimeOut * 1000) == 21)
                                        {
                                            tBResposta.AppendText("Total em uso na M.R.P.: " + Convert.ToString(io.somaHexInv(Resposta, 2, 4)) + " Bytes\r\n");
                                            // This count is a single byte, shown in decimal,
                                            // unlike the multi-byte fields around it.
                                            tBResposta.AppendText("Registro do tipo 2: " + Convert.ToString(Resposta[7]) + " registro(s) de identificação da empresa.\r\n");
                                            tBResposta.AppendText("Registro do tipo 3: " + Convert.ToString(io.somaHexInv(Resposta,9,4)) + " registro(s) de marcação de ponto.\r\n");
                                            tBResposta.AppendText("Registro do tipo 4: " + Convert.ToString(io.somaHexInv(Resposta,14,2)) + " registro(s) de ajuste do relógio de tempo real.\r\n");
                                            if (sockMRP != null)
                                            {
                                                sockMRP.Disconecta();
                                            }
                                            tBResposta.AppendText("Registro do tipo 5: " + Convert.ToString(io.somaHexInv(Resposta,17,4)) + " registro(s) de inclusão ou alteração ou exclusão de empregado da MT.\r\n\r\n");
                                        }
                                        else
                                        {
                                            tBResposta.AppendText("ERRO no pedido de status da M.R.P no terminal: " + Convert.ToString(readerTerminal["IP"]) + "\r\n\r\n");
                                            if (sockMRP != null)
                                            {
                                                sockMRP.Disconecta();
                                            }
                                        }
                                    }
                                }
                                // Each terminal reader is closed inside the loop before the next
                                // lookup opens another one, while the group reader stays open
                                // until all of its rows are read.
                                readerTerminal.Close();
                            }
                        }
                        else
                        {
                            tBResposta.AppendText("Grupo ID: '" + Convert.ToString(DBGridGrupos.Columns["ID"].CellValue(j)) + "' Grupo: '" + Convert.ToString(DBGridGrupos.Columns["Grupo"].CellValue(j)) + "'. Sem dados para carregar/coletar, verifique o grupo do colaborador com o grupo selecionado, o grupo terminal com o terminal selecionado ou o template para essa matrícula\r\n\r\n");
                        } 
                        // This close runs for both the empty and the non-empty result, after every
                        // terminal of the group has been handled.
                        reader.Close();
                    }
                }
            }
            else
            {
                i = DBGridTerminais.RowCount;
                for (int j = 0; j < i; j++)
                {
                    // The column name here is lowercase "selecionado", unlike "Selecionado" in the
                    // groups grid; each grid looks up its own column by the name as written.
                    if (Convert.ToString(DBGridTerminais.Columns["selecionado"].CellValue(j)) == "True")
                    {
                        // The IP in the grid row is looked up again in the database, and the reply
                        // goes to the IP read back from that row.
                        query = pesquisa.buscaTerminal(Convert.ToString(DBGridTerminais.Columns["IP"].CellValue(j)));

                        readerTerminal = pesquisa.busca(query);
                        if (readerTerminal.Read())
                        {
                            if (radioButtonDataHora.Checked)
                            {
                                SocketPG sockDataHora = new SocketPG();
                                tBResposta.AppendText("Iniciando status de data e hora no terminal: " + Convert.ToString(readerTerminal["IP"]) + "\r\n");
                                // Same exchange as in the groups branch: the reply is decoded only
                                // when the call returns exactly 8, and the layout and hex
                                // formatting are the same, with a single space between time and
                                // date.
                                if (stdata.getDataHora(sockDataHora, Convert.ToString(readerTerminal["IP"]), Resposta, LorreRa.Properties.Settings.Default.TimeOut * 1000) == 8)
                                {
                                    String data = String.Format("{0:X2}:{1:X2}:{2:X2} {3:X2}/{4:X2}/{5:X2}", Resposta[1], Resposta[2], Resposta[3], Resposta[4], Resposta[5], Resposta[6]);
                                    tBResposta.AppendText("Sucesso no status de Data e Hora no terminal: " + Convert.ToString(readerTerminal["IP"]) + "\r\n");
                                    tBResposta.AppendText("Data e Hora: " + data + "\r\n\r\n");
                                    if (sockDataHora != null)
                                    {
                                        sockDataHora.Disconecta();
                                    }
                                }
                                else
                                {
                                    tBResposta.AppendText("ERRO no pedido de status de Data e Hora no terminal: " + Convert.ToString(readerTerminal["IP"]) + "\r\n\r\n");
                                    if (sockDataHora != null)
                                    {
                                        sockDataHora.Disconecta();
                                    }
                                }
                            }
                            else if (rdbtnHorarioVerao.Checked)
                            {
                                SocketPG sockHorarioVerao = new SocketPG();
                                tBResposta.AppendText("Iniciando status de horário de verão no terminal: " + Convert.ToString(readerTerminal["IP"]) + "\r\n");
                                // A return of exactly 7 means success, with start and end dates
                                // decoded as in the groups branch.
                                if (horarioVerao.getHorarioVerao(sockHorarioVerao, Convert.ToString(readerTerminal["IP"]), Resposta, Properties.Settings.Default.TimeOut * 1000) == 7)
                                {
                                    tBResposta.AppendText("Sucesso no status de Horário de Verão no terminal " + Convert.ToString(readerTerminal["IP"]) + "\r\n");
                                    tBResposta.AppendText("Início em: " + String.Format("{0:X2}/{1:X2}/20{2:X2}", Resposta[1], Resposta[2], Resposta[3]) + "\r\n");
                                    tBResposta.AppendText("Término em: " + String.Format("{0:X2}/{1:X2}/20{2:X2}", Resposta[4], Resposta[5], Resposta[6]) + "\r\n\r\n");
                                    if (sockHorarioVerao != null)
                                    {
                                        sockHorarioVerao.Disconecta();
                                    }
                                }
                                else
                                {
                                    tBResposta.AppendText("ERRO no pedido de status de Horário de Verão no terminal: " + Convert.ToString(readerTerminal["IP"]) + "\r\n\r\n");
                                    if (sockHorarioVerao != null)
                                    {
                                        sockHorarioVerao.Disconecta();
                                    }
                                }
                            }
                            else if (radioButtonMRP.Checked)
                            {
                                SocketPG sockMRP = new SocketPG();
                                tBResposta.AppendText("Iniciando status da M.R.P. no terminal: " + Convert.ToString(readerTerminal["IP"]) + "\r\n");
                                // A return of exactly 21 means success, with the same offsets as
                                // in the groups branch; here all five lines are written before the
                                // socket is disconnected.
                                if (stMRP.getMRPStatus(sockMRP, Convert.ToString(readerTerminal["IP"]), Resposta, Properties.Settings.Default.TimeOut * 1000) == 21)
                                {
                                    tBResposta.AppendText("Total em uso na M.R.P.: " + Convert.ToString(io.somaHexInv(Resposta, 2, 4)) + " Bytes\r\n");
                                    tBResposta.AppendText("Registro do tipo 2: " + Convert.ToString(Resposta[7]) + " registro(s) de identificação da empresa.\r\n");
                                    tBResposta.AppendText("Registro do tipo 3: " + Convert.ToString(io.somaHexInv(Resposta, 9, 4)) + " registro(s) de marcação de ponto.\r\n");
                                    tBResposta.AppendText("Registro do tipo 4: " + Convert.ToString(io.somaHexInv(Resposta, 14, 2)) + " registro(s) de ajuste do relógio de tempo real.\r\n");
                                    tBResposta.AppendText("Registro do tipo 5: " + Convert.ToString(io.somaHexInv(Resposta, 17, 4)) + " registro(s) de inclusão ou alteração ou exclusão de empregado da MT.\r\n\r\n");
                                    if (sockMRP != null)
                                    {
                                        sockMRP.Disconecta();
                                    }
                                }
                                else
                                {
                                    tBResposta.AppendText("ERRO no pedido de status da M.R.P no terminal: " + Convert.ToString(readerTerminal["IP"]) + "\r\n\r\n");
                                    if (sockMRP != null)
                                    {
                                        sockMRP.Disconecta();
                                    }
                                }
                            }
                        }
                        // Closed only for ticked rows, because only those open a reader.
                        readerTerminal.Close();
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Attached to FormClosing by the designer; its body is empty, so closing is never
        /// cancelled and nothing is released here.
        /// </summary>
        private void OpeStatus_FormClosing(object sender, FormClosingEventArgs e)
        {

        }

    }
}
