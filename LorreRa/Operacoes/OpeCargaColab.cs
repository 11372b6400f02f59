/*
 * Sends employee records from the database to time-clock terminals over sockets, either loading
 * them, deleting them or wiping a terminal's whole list. The operation comes from three radio
 * buttons, and the tab decides how employees are picked: by group, by employee or by terminal. The
 * button starts a worker thread that routes by tab. The group and employee paths turn the checked
 * grid rows into an ID list, run a query, and pass the reader to processarColaboradores, which
 * walks the rows terminal by terminal. Inmetro terminals' employees are buffered in empregadoList
 * and sent by finalizarCargaInmetro. These methods share the sock, IPAtual, isInMetro, ret,
 * rowCount and empregadoList fields on the worker thread, and report only through AsyncWriteLine.
 */
using C1.Win.C1Command;
using C1.Win.C1Input;
using C1.Win.C1Ribbon;
using LorreRa.ClassesPublicas;
using LorreRa.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Design;
using System.Threading;
using System.Windows.Forms;

namespace LorreRa.Operacoes
{
  public class OpeCargaColab : C1RibbonForm
  {
    /// <summary>
    /// Matches the signature of TextBox.AppendText, so AsyncWriteLine can pass it to BeginInvoke.
    /// </summary>
    private delegate void AsyncWrite(string Text);
    /// <summary>
    /// Same shape as SetControlPropertyValue, so that method can hand itself to Invoke and run
    /// again on the UI thread.
    /// </summary>
    private delegate void SetControlValueCallback(Control oControl, string propName, object propValue);

    /// <summary>
    /// The current worker. A new one replaces it on each run, and ThreadbtEnviar_Click compares it
    /// with Thread.CurrentThread to tell whether its own run is still the latest.
    /// </summary>
    private Thread sThread;

    /// <summary>
    /// The one socket shared by every method on the worker thread. Null means no open connection.
    /// On each change of terminal it is disconnected and replaced.
    /// </summary>
    private SocketPG sock;

    /// <summary>
    /// IP of the terminal whose batch is open. The all-zero text is a marker for "no terminal yet",
    /// and error messages also quote this value.
    /// </summary>
    private string IPAtual = "000.000.000.000";

    private Pesquisa pesquisa = new Pesquisa();

    /// <summary>
    /// Employees buffered for the current Inmetro terminal until finalizarCargaInmetro uploads them
    /// in one list.
    /// </summary>
    private List<Empregado> empregadoList = new List<Empregado>();

    private cgColaborador cgColab = new cgColaborador();

    /// <summary>
    /// Kind of the terminal being processed, looked up again and again from the terminal table.
    /// finalizarCargaInmetro and the callers read whatever value the last lookup left.
    /// </summary>
    private bool isInMetro = false;

    /// <summary>
    /// Last return code from a connection or command. finalizarCargaInmetro tests it even when it
    /// made no new attempt, so the value carried over from earlier calls matters.
    /// </summary>
    private int ret = 0;

    private OleDbConnection sqlConn = null;

    private bool porColaborador = false;

    private bool IsMdiChildFocusable = false;

    /// <summary>
    /// Count of Inmetro terminals met in the current run. Both callers reset it to 0 before reading
    /// rows.
    /// </summary>
    private int rowCount = 0;

    private IContainer components = null;

    private GroupBox groupBox1;

    private C1.Win.C1Input.C1Button btEnviar;

    private RadioButton radioButtonDeletar;

    private RadioButton radioButtonCarregar;

    private GroupBox groupBox2;

    private TextBox tBResposta;

    private C1DockingTab c1DockingTab1;

    private C1DockingTabPage c1DockingTabPage1;

    private C1DockingTabPage c1DockingTabPage2;

    private C1.Win.C1TrueDBGrid.C1TrueDBGrid DBGridColab;

    private REPDataSet rEPDataSet;

    private BindingSource terminalBindingSource;

    private REPDataSetTableAdapters.terminalTableAdapter terminalTableAdapter;

    private C1.Win.C1TrueDBGrid.C1TrueDBGrid DBGridGrupos;

    private BindingSource gruposBindingSource;

    private REPDataSetTableAdapters.GruposTableAdapter gruposTableAdapter;

    private BindingSource colaboradoresBindingSource;

    private REPDataSetTableAdapters.ColaboradoresTableAdapter colaboradoresTableAdapter;

    private ProgressBar pgrbCargaColab;

    /// <summary>
    /// Hidden in the layout (Visible is false). Its click exports the employee grid.
    /// </summary>
    private C1.Win.C1Input.C1Button c1Button1;

    /// <summary>
    /// Enabled only while the terminal tab is active.
    /// </summary>
    private RadioButton rBExclusaoTotal;

    private C1DockingTabPage c1DockingTabPage3;

    private C1.Win.C1TrueDBGrid.C1TrueDBGrid c1TrueDBGridTerminal;

    public OpeCargaColab()
    {
      // Creating a thread here means sThread is never null, even before the first run. Both the
      // stop branch of btEnviar_Click and OpeCargaColab_FormClosed read IsAlive without a null
      // check.
      InitializeComponent();
      sThread = new Thread(ThreadbtEnviar_Click);
    }

    private void OpeCargaColab_Load(object sender, EventArgs e)
    {
      // Each adapter has ClearBeforeFill set, so reopening the form replaces the rows instead of
      // appending. The three grids show these tables through their binding sources.
      colaboradoresTableAdapter.Fill(rEPDataSet.Colaboradores);
      gruposTableAdapter.Fill(rEPDataSet.Grupos);
      terminalTableAdapter.Fill(rEPDataSet.terminal);
    }

    /// <summary>
    /// The same button starts and stops: its caption "Enviar" or "Parar" is the only state telling
    /// which action applies.
    /// </summary>
    private void btEnviar_Click(object sender, EventArgs e)
    {
      if (btEnviar.Text == "Enviar")
      {
        // Confirmation is asked only for total deletion. Cancel returns before anything changes,
        // so the caption stays "Enviar".
        if (rBExclusaoTotal.Checked && MessageBox.Show("Esta opção ira excluir todos os funcionarios dos terminais selecionados.\r\nDeseja continuar?", "Alerta", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
        {
          return;
        }
        // The log is cleared on the UI thread before the worker starts, so it holds only this
        // run's messages.
        tBResposta.Clear();
        // A new Thread is created for each run because a Thread object can be started only once.
        sThread = new Thread(ThreadbtEnviar_Click);
        // The worker reads the selected tab and the radio buttons directly from its own thread, so
        // they must not change during a run.
        sThread.Start();
        btEnviar.Text = "Parar";
        // The radio buttons are disabled because the worker checks radioButtonCarregar and
        // radioButtonDeletar again on every row. Switching them mid-run would mix load and delete.
        radioButtonCarregar.Enabled = false;
        radioButtonDeletar.Enabled = false;
      }
      else
      {
        // The controls are reset here first. Aborting the worker then raises ThreadAbortException
        // in it, and its catch blocks skip logging that. Because sThread still names that worker,
        // its finally resets the same controls again.
        btEnviar.Text = "Enviar";
        radioButtonCarregar.Enabled = true;
        radioButtonDeletar.Enabled = true;
        if (sThread.IsAlive)
        {
          sThread.Abort();
        }
      }
    }

    /// <summary>
    /// Reads the RepImetro flag of the terminal with the given IP; a null IP is queried as an empty
    /// string. Read() is not checked, so an IP missing from the table ends in an exception.
    /// </summary>
    public bool isRepInMetro(string campo)
    {
      // This opens its own connection on every call instead of using pesquisa's, so it can run
      // while another reader is open on that one.
      OleDbConnection oleDbConnection = new OleDbConnection(Properties.Settings.Default.REPConnectionString);
      oleDbConnection.Open();
      try
      {
        // OLE DB binds "?" placeholders by position. The name "@ip" given below plays no part in
        // matching.
        OleDbCommand oleDbCommand = new OleDbCommand("Select RepImetro from `terminal` WHERE ip = ?", oleDbConnection);
        oleDbCommand.Parameters.AddWithValue("@ip", campo ?? string.Empty);
        OleDbDataReader oleDbDataReader = oleDbCommand.ExecuteReader();
        oleDbDataReader.Read();
        return Convert.ToBoolean(oleDbDataReader[0]);
      }
      finally
      {
        // The connection is closed whether the read succeeds or throws.
        oleDbConnection.Close();
      }
    }

    private void cargaPorGrupo()
    {
      // The reader built from this connection is consumed by processarColaboradores, so the
      // connection has to stay open until after that call.
      OleDbConnection oleDbConnection = pesquisa.connectaDB();
      porColaborador = false;
      try
      {
        rowCount = 0;
        int totalLinhas = DBGridGrupos.RowCount;
        // The list starts with "0" so it is never empty and every ID can be appended with a
        // leading comma, e.g. "0,3,7".
        string idGrupos = "0";
        string sql;

          int i;
          for (i = 0; i < totalLinhas; i++)
          {
            // The grid returns the check box as text, so the row counts as selected only when the
            // value converts to "True".
            if (Convert.ToString(DBGridGrupos.Columns["selecionado"].CellValue(i)) != "True")
            {
              continue;
            }
            // The group ID is added without quotes, so it enters the list as a number.
            idGrupos = idGrupos + "," + Convert.ToString(DBGridGrupos.Columns["ID"].CellValue(i));
          }
          // Total deletion uses the group query; load and delete use the per-employee query of
          // those groups.
          if (rBExclusaoTotal.Checked)
          {
            sql = pesquisa.buscaGrupo(idGrupos);
          }
          else
          {
            sql = pesquisa.buscaColaboradorGrupo(idGrupos);
          }

        // The SQL runs on the connection opened above. The resulting reader holds the rows that
        // processarColaboradores splits by IP.
        OleDbDataReader oleDbDataReader = pesquisa.buscaSemConexao(sql, oleDbConnection);
        if (!oleDbDataReader.HasRows)
        {
          // The message box opens from the worker thread and blocks it until the user closes it.
          // Only after that are the controls reset and the worker aborted.
          MessageBox.Show("Sem dados para carregar, verifique os cadastros!");
          SetControlPropertyValue(btEnviar, "Text", "Enviar");
          SetControlPropertyValue(radioButtonCarregar, "Enabled", true);
          SetControlPropertyValue(radioButtonDeletar, "Enabled", true);
          // Aborting the worker here ends the run; ThreadAbortException is caught below and not
          // logged.
          sThread.Abort();
        }
        // When processarColaboradores returns, sock may still hold the last terminal's connection.
        // finalizarCargaInmetro and the disconnect below close it.
        processarColaboradores(oleDbDataReader);

        // The last Inmetro terminal never sees a change of IP after its rows, so its buffered list
        // is sent here after the loop.
        if (rowCount > 0 && radioButtonCarregar.Checked)
        {
          finalizarCargaInmetro();
        }

        if (sock != null)
        {
          sock.Disconecta();
        }
        if (oleDbConnection != null)
        {
          oleDbConnection.Close();
        }
        // The closing message depends only on the grid having rows, not on any of them being
        // checked.
        if (totalLinhas != 0)
        {
          AsyncWriteLine("Final do Processo!\r\n");
        }
      }
      catch (Exception ex)
      {
        // The same cleanup as the normal path, because an exception can leave the socket and the
        // reader's connection open.
        if (sock != null)
        {
          sock.Disconecta();
        }
        oleDbConnection.Close();
        if (!(ex is ThreadAbortException))
        {
          // IPAtual names the last terminal processarColaboradores moved to, which may not be the
          // one that failed.
          AsyncWriteLine("Error: " + ex.Message + " Para o IP: " + IPAtual + "\r\n - " + ex.Message);
        }
      }
    }

    private void cargaPorColaborador()
    {
      OleDbConnection oleDbConnection = pesquisa.connectaDB();
      try
      {
        // The field is reset because it survives from any earlier run on this form.
        rowCount = 0;
        int totalLinhas = DBGridColab.RowCount;
          int i;
          // Same idea as the group list, but Matriculas are quoted: "'0','1001','1002'".
          string matriculas = "'0'";
          for (i = 0; i < totalLinhas; i++)
          {
            // The double negation selects the row only when the cell converts to "True".
            if (!(Convert.ToString(DBGridColab.Columns["selecionado"].CellValue(i)) != "True"))
            {
              matriculas = matriculas + ",'" + DBGridColab.Columns["Matricula"].CellValue(i) + "'";
            }
          }
          // The query takes the quoted list of Matriculas and returns their rows per terminal,
          // which processarColaboradores then walks.
          string sql = pesquisa.buscaColaboradorTerminal(matriculas);
          OleDbDataReader oleDbDataReader = pesquisa.buscaSemConexao(sql, oleDbConnection);

          if (!oleDbDataReader.HasRows)
          {
              MessageBox.Show("Sem dados para carregar, verifique os cadastros!");
              SetControlPropertyValue(btEnviar, "Text", "Enviar");
              SetControlPropertyValue(radioButtonCarregar, "Enabled", true);
              SetControlPropertyValue(radioButtonDeletar, "Enabled", true);
              sThread.Abort();
          }
          porColaborador = true;
          processarColaboradores(oleDbDataReader);

          // Same as in cargaPorGrupo: the last Inmetro terminal's buffered list is sent after the
          // loop.
          if (rowCount > 0 && radioButtonCarregar.Checked)
          {
              finalizarCargaInmetro();
          }

          // For other terminals the end of the list is sent with the command that matches the
          // selected operation: 49 for load, 50 for delete.
          if (!isInMetro)
          {
              if (radioButtonCarregar.Checked)
              {
                  cgColab.fimListaColaborador(sock, 49, Settings.Default.TimeOut * 1000);
              }
              else
              {
                  cgColab.fimListaColaborador(sock, 50, Settings.Default.TimeOut * 1000);
              }
          }

          // As in cargaPorGrupo, this message appears whenever the grid has rows, even if none
          // were checked.
          if (totalLinhas != 0)
          {
              AsyncWriteLine("Final do Processo!\r\n");
          }
          if (sock != null)
          {
              sock.Disconecta();
          }
          oleDbConnection.Close();
      }
      catch (Exception ex)
      {
        if (sock != null)
        {
          sock.Disconecta();
        }
        oleDbConnection.Close();
        if (!(ex is ThreadAbortException))
        {
          AsyncWriteLine("Error: " + ex.Message + " Para o IP: " + IPAtual + "\r\n - " + ex.Message);
        }
        return;
      }
    }

    private void cargaPorTerminal()
    {
      OleDbConnection oleDbConnection = null;
      // Filled by setColaborador. Only the first twelve bytes are inspected below.
      byte[] response = new byte[20];
      oleDbConnection = pesquisa.connectaDB();
      try
      {
        // Each checked row is one terminal. Its IP is used both to look up its kind and to
        // connect.
        int totalLinhas = c1TrueDBGridTerminal.RowCount;
        for (int i = 0; i < totalLinhas; i++)
        {
          if (!(Convert.ToString(c1TrueDBGridTerminal.Columns["selecionado"].CellValue(i)) != "True"))
          {
            string ip = Convert.ToString(c1TrueDBGridTerminal.Columns["IP"].CellValue(i));
            // Inmetro terminals need the CPF of the logged user; without it the loop stops at the
            // first such terminal.
            if (isRepInMetro(ip) && login.UsuarioLogado.CPF == "")
            {
              AsyncWriteLine("Para comunicação com ReP Inmetro, favor informar o CPF no cadastro de usuários: " + login.UsuarioLogado.Nome + "\r\n");
              break;
            }
            // The socket left by the previous terminal is closed before a new one is created for
            // this IP.
            if (sock != null)
            {
              sock.Disconecta();
            }
            sock = new SocketPG();
            int retorno = cgColab.conectaCargaColaborador(sock, ip);
                    // A failed connection is logged and the loop goes on to the next selected
                    // terminal.
                    if (retorno == -1)
                    {
                        AsyncWriteLine("FALHA NA CONEXÃO COM O TERMINAL " + ip + "\r\n");
                        if (sock != null)
                        {
                            sock.Disconecta();
                            sock = null;
                        }
                        // No query in this method uses this connection, because isRepInMetro opens
                        // its own. Closing it here therefore does not stop the remaining
                        // terminals.
                        if (oleDbConnection != null)
                        {
                            oleDbConnection.Close();
                        }

                        continue;
                    }

            // Entering the terminal tab forces total deletion, so this is the branch expected to
            // run. With any other choice, the connected terminal receives no command.
            if (rBExclusaoTotal.Checked)
            {
              if (!isRepInMetro(ip))
              {
                // Total deletion is sent as command 51 with Matricula and PIS all zeros and an
                // empty name.
                retorno = cgColab.setColaborador(sock, ip, 51, $"{0:000000000000}", $"{0:000000000000}", "", response, Settings.Default.TimeOut * 1000);
              }
              else
              {
                // The Inmetro variant takes the same arguments plus the logged user's CPF.
                retorno = cgColab.setColaborador_inmetro(sock, ip, 51, $"{0:000000000000}", $"{0:000000000000}", "", response, Settings.Default.TimeOut * 1000, login.UsuarioLogado.CPF);
              }
              // A return of zero or less stops the loop over all remaining terminals, not just
              // this one.
              if (retorno <= 0)
              {
                AsyncWriteLine("Erro na exclusão das Matriculas para o IP: " + ip + "\r\n");
                break;
              }
              // The first two bytes identify the reply to the total deletion; the third byte holds
              // the status code shown to the operator.
              if (response[0] == 106 && response[1] == 50)
              {
                if (response[2] == 0)
                {
                  AsyncWriteLine("Matriculas Excluidas do IP: " + ip + "\r\n");
                }
                else if (response[2] == 1 || response[2] == 197)
                {
                  AsyncWriteLine("Exclusão com ERRO (Arquivo a ser deletado não encontrado) " + ip + "\r\n");
                }
                else if (response[2] == 2)
                {
                  AsyncWriteLine("Exclusão com ERRO (Arquivo a ser deletado não é múltiplo de 65)  " + ip + "\r\n");
                }
                else if (response[2] == 3)
                {
                  AsyncWriteLine("Exclusão com ERRO (Arquivo a ser deletado vazio)  " + ip + "\r\n");
                }
                else if (response[2] == 4)
                {
                  AsyncWriteLine("Exclusão com ERRO (Arquivo a ser deletado não foi aberto)  " + ip + "\r\n");
                }
              }
              else
              {
                // All twelve bytes must match. A partial match falls through to the generic
                // deletion error and stops the loop.
                if (response[0] == 88 && response[1] == 82 && response[2] == 69 && response[3] == 80 && response[4] == 32 && response[5] == 79 && response[6] == 67 && response[7] == 85 && response[8] == 80 && response[9] == 65 && response[10] == 68 && response[11] == 79)
                {
                  AsyncWriteLine("Erro REP OCUPADO - na exclusão das Matriculas para o IP: " + ip + "\r\n");
                  // A busy terminal is logged and skipped, while any other reply stops the loop
                  // over terminals.
                  continue;
                }
                AsyncWriteLine("Erro na exclusão das Matriculas para o IP: " + ip + "\r\n");
                break;
              }
              continue;
            }
          }
        }
        if (totalLinhas != 0)
        {
          AsyncWriteLine("Final do Processo!\r\n");
        }
        if (sock != null)
        {
          sock.Disconecta();
        }
        if (oleDbConnection != null)
        {
          oleDbConnection.Close();
        }
        // The finally below also runs after this return, so sock and the connection are closed a
        // second time.
        return;
      }
      catch (Exception ex)
      {
        // The catch only logs. Closing the socket and connection is left to the finally block.
        if (!(ex is ThreadAbortException))
        {
          AsyncWriteLine("Error: " + ex.Message + " Para o IP: " + IPAtual + "\r\n - " + ex.Message);
        }
        return;
      }
      finally
      {
        // The cleanup has its own try, so an exception from Disconecta or Close is logged here
        // instead of reaching ThreadbtEnviar_Click.
        try
        {
          if (sock != null)
          {
            sock.Disconecta();
          }
          if (oleDbConnection != null)
          {
            oleDbConnection.Close();
          }
        }
        catch (Exception ex)
        {
          if (!(ex is ThreadAbortException))
          {
            AsyncWriteLine("Error: " + ex.Message + " Para o IP: " + IPAtual + "\r\n - " + ex.Message);
          }
        }
      }
    }

    /// <summary>
    /// Thread body chosen by the selected tab: 0 groups, 1 employees, anything else terminals. The
    /// finally block resets the button and radio buttons from the worker thread through
    /// SetControlPropertyValue, unless a newer run has replaced this worker.
    /// </summary>
    private void ThreadbtEnviar_Click()
    {
      try
      {
                // The tab index is read from the worker thread without marshalling. Its order
                // follows the tab pages: 0 Grupos, 1 Colaboradores, 2 Terminais.
                switch (c1DockingTab1.SelectedIndex)
                {
                    case 0:
                        cargaPorGrupo();
                        break;
                    case 1:
                        cargaPorColaborador();
                        break;
                    default:
                        cargaPorTerminal();
                        break;
                }
      }
      catch (Exception ex)
      {
        // Errors are only shown while this child form is active.
        if (!(ex is ThreadAbortException) && IsMdiChildFocusable)
        {
          AsyncWriteLine("Error: " + ex.Message + " Para o IP: " + IPAtual + "\r\n - " + ex.Message);
        }
      }
      finally
      {
        // A worker that a newer run has already replaced in sThread leaves the controls and the
        // new worker alone.
        if (sThread == Thread.CurrentThread)
        {
          // Invoke waits until the UI thread has applied each value, so the three updates are
          // finished before the abort below.
          SetControlPropertyValue(btEnviar, "Text", "Enviar");
          SetControlPropertyValue(radioButtonCarregar, "Enabled", true);
          SetControlPropertyValue(radioButtonDeletar, "Enabled", true);
          // Aborting the current thread here raises ThreadAbortException after the controls have
          // been reset.
          sThread.Abort();
        }
      }
    }

    /// <summary>
    /// Marshals to the UI thread when needed, then sets the property whose name matches propName
    /// ignoring case, via reflection.
    /// </summary>
    private void SetControlPropertyValue(Control oControl, string propName, object propValue)
    {
      if (oControl.InvokeRequired)
      {
        SetControlValueCallback setControlValueCallback = SetControlPropertyValue;
        // Invoke runs this method again on the UI thread with the same arguments. On that pass
        // InvokeRequired is false and the property is set.
        oControl.Invoke(setControlValueCallback, oControl, propName, propValue);
        return;
      }

      // Every public property whose name matches is set. The value must fit the property's type,
      // for example a string for "Text" or a bool for "Enabled", or SetValue throws.
      foreach (System.Reflection.PropertyInfo propertyInfo in oControl.GetType().GetProperties())
      {
        if (propertyInfo.Name.ToUpper() == propName.ToUpper())
        {
          propertyInfo.SetValue(oControl, propValue, null);
        }
      }
    }

    /// <summary>
    /// Appends to the log box through BeginInvoke, so worker threads can call it without waiting
    /// for the UI thread.
    /// </summary>
    public void AsyncWriteLine(string Text)
    {
      AsyncWrite method = tBResposta.AppendText;
      // BeginInvoke returns at once, and the UI thread appends queued texts in the order they were
      // posted.
      tBResposta.BeginInvoke(method, new object[] { Text });
    }

    private void c1Button1_Click(object sender, EventArgs e)
    {
      // The relative file names resolve against the process's current directory.
      DBGridColab.ExportToExcel("export.xls");
      DBGridColab.ExportToPDF("export.pdf");
      MessageBox.Show("Exportado com sucesso!!!");
    }

    /// <summary>
    /// Stops a run still in progress when the form closes.
    /// </summary>
    private void OpeCargaColab_FormClosed(object sender, FormClosedEventArgs e)
    {
      // Aborting ends a run that would otherwise keep writing to this form's log box after it
      // closes.
      if (sThread.IsAlive)
      {
        sThread.Abort();
      }
    }

    /// <summary>
    /// The group and employee tabs do not allow total deletion; if it was selected, the choice
    /// falls back to load.
    /// </summary>
    private void c1DockingTabPage1_Enter(object sender, EventArgs e)
    {
      if (rBExclusaoTotal.Checked)
      {
        radioButtonCarregar.Checked = true;
      }
      rBExclusaoTotal.Enabled = false;
      radioButtonCarregar.Enabled = true;
      radioButtonDeletar.Enabled = true;
    }

    /// <summary>
    /// Same rule as the group tab: no total deletion, load and delete available.
    /// </summary>
    private void c1DockingTabPage2_Enter(object sender, EventArgs e)
    {
      if (rBExclusaoTotal.Checked)
      {
        radioButtonCarregar.Checked = true;
      }
      rBExclusaoTotal.Enabled = false;
      radioButtonCarregar.Enabled = true;
      radioButtonDeletar.Enabled = true;
    }

    /// <summary>
    /// The terminal tab only offers total deletion, so it is forced on and the other two are
    /// disabled.
    /// </summary>
    private void c1DockingTabPage3_Enter(object sender, EventArgs e)
    {
      radioButtonCarregar.Enabled = false;
      radioButtonDeletar.Enabled = false;
      rBExclusaoTotal.Enabled = true;
      rBExclusaoTotal.Checked = true;
    }

    /// <summary>
    /// Walks the reader's rows in order. At each change of IP it closes the previous terminal's
    /// batch and connects to the new one. Each row then gets one load or delete command, or for an
    /// Inmetro load it is buffered in empregadoList. Rows need the IP, Matricula, PIS and Nome
    /// columns. Load or delete is read from the radio buttons on every row.
    /// </summary>
    private void processarColaboradores(OleDbDataReader resposta)
    {
      // One buffer is reused for every row's reply. Each check below reads it right after its own
      // send.
      byte[] response = new byte[20];
      bool falhaConexao = false;
      // Setting IPAtual to the marker makes the first row count as a change of IP, and it skips
      // closing a previous batch.
      IPAtual = "000.000.000.000";
      while (resposta.Read())
      {
        // On the first row the row's own IP is looked up. After that, IPAtual is used, which on a
        // row where the IP changes still names the previous terminal.
        if (IPAtual == "000.000.000.000")
        {
          isInMetro = isRepInMetro(Convert.ToString(resposta["IP"]));
        }
        else
        {
          isInMetro = isRepInMetro(IPAtual);
        }

        if (isInMetro && login.UsuarioLogado.CPF == "")
        {
          AsyncWriteLine("Para comunicação com ReP Inmetro, favor informar o CPF no cadastro de usuários: " + login.UsuarioLogado.Nome + "\r\n");
          // Break ends the whole loop, so no further rows or terminals are processed. The
          // end-of-list commands after the loop still run.
          break;
        }

        // The reader's rows must come grouped by IP: each change of IP closes the batch for the
        // previous terminal and opens the next one, so rows of one terminal spread across the
        // result would reopen that terminal several times.
        if (IPAtual != Convert.ToString(resposta["IP"]))
        {
          if (IPAtual != "000.000.000.000")
          {
            // This sends the collected employee list to the previous terminal (for the Inmetro
            // kind) before IPAtual moves on, so the order of these two steps matters. The list is
            // then emptied, so that it does not go to the next terminal too.
            finalizarCargaInmetro();
            empregadoList.Clear();
            // IPAtual moves to the new row's IP here, and the steps below in this branch act on
            // the new terminal.
            IPAtual = Convert.ToString(resposta["IP"]);
            isInMetro = isRepInMetro(IPAtual);
            if (isInMetro && radioButtonCarregar.Checked)
            {
              try
              {
                // A fresh socket is created for the new Inmetro terminal. A negative ret counts as
                // a failed connection.
                sock = new SocketPG();
                AsyncWriteLine(IPAtual + " Conectando... \r\n");
                ret = cgColab.conectaCargaColaborador(sock, IPAtual);
                if (ret < 0)
                {
                  AsyncWriteLine("FALHA NA CONEXÃO COM O TERMINAL " + IPAtual + "\r\n");
                  if (isInMetro)
                  {
                    // rowCount counts the Inmetro terminals reached; a failed connection takes
                    // back the increment so the callers' "rowCount > 0" check still reflects the
                    // open batch.
                    rowCount--;
                  }
                  falhaConexao = true;
                  if (sock != null)
                  {
                    sock.Disconecta();
                    sock = null;
                  }
                  if (sqlConn != null)
                  {
                    sqlConn.Close();
                  }
                }
                else
                {
                  AsyncWriteLine(IPAtual + " Conectado \r\n");
                  falhaConexao = false;
                }
                if (!radioButtonDeletar.Checked && empregadoList.Count != 0)
                {
                  cgColab.carregarListEmpregado(this, sock, IPAtual, empregadoList, login.UsuarioLogado.CPF, Settings.Default.TimeOut * 1000);
                }
              }
              catch (Exception ex)
              {
                AsyncWriteLine("FALHA NA CONEXÃO COM O TERMINAL " + IPAtual + "\r\n - " + ex.Message);
                if (isInMetro)
                {
                  rowCount--;
                }
              }
            }
            else
            {
              // When sock is null, a new socket is connected to IPAtual, which at this point
              // already holds the new row's IP.
              try
              {
                if (sock == null)
                {
                  sock = new SocketPG();
                  sock.Conecta(IPAtual);
                }
                AsyncWriteLine(IPAtual + " Conectando... \r\n");
                // The end-of-list code follows the operation: 49 after loading, 50 after deleting.
                if (radioButtonCarregar.Checked)
                {
                  ret = cgColab.fimListaColaborador(sock, 49, Settings.Default.TimeOut * 1000);
                }
                else
                {
                  ret = cgColab.fimListaColaborador(sock, 50, Settings.Default.TimeOut * 1000);
                }
                if (ret < 0)
                {
                  AsyncWriteLine("FALHA NA CONEXÃO COM O TERMINAL " + Convert.ToString(resposta["IP"]) + "\r\n");
                  falhaConexao = true;
                  if (sock != null)
                  {
                    sock.Disconecta();
                    sock = null;
                  }
                  if (sqlConn != null)
                  {
                    sqlConn.Close();
                  }
                }
                else
                {
                  falhaConexao = false;
                }
              }
              catch (Exception ex)
              {
                AsyncWriteLine("FALHA NA CONEXÃO COM O TERMINAL " + Convert.ToString(resposta["IP"]) + "\r\n - " + ex.Message);
              }
            }

            // Whatever happened above, the socket of the previous terminal is closed and cleared
            // here, so the new terminal below always starts from a fresh SocketPG.
            if (sock != null)
            {
              sock.Disconecta();
              sock = null;
            }
          }
          // For the first row this is where IPAtual is first set. For later rows it repeats the
          // assignment made above.
          IPAtual = Convert.ToString(resposta["IP"]);

          isInMetro = isRepInMetro(IPAtual);

          // Incremented once per Inmetro terminal, when its first row arrives; callers read it
          // after the loop.
          if (isInMetro)
          {
            rowCount++;
          }

          // Inmetro terminals are not connected here when loading: their employees are only
          // collected into empregadoList, and the connection is made later by
          // finalizarCargaInmetro.
          if (!isInMetro || !radioButtonCarregar.Checked)
          {
            try
            {
              sock = new SocketPG();
              AsyncWriteLine(IPAtual + " Conectando... \r\n");
              ret = cgColab.conectaCargaColaborador(sock, Convert.ToString(resposta["IP"]));
              if (ret < 0)
              {
                AsyncWriteLine("FALHA NA CONEXÃO COM O TERMINAL " + Convert.ToString(resposta["IP"]) + "\r\n");
                falhaConexao = true;
                if (sock != null)
                {
                  sock.Disconecta();
                  sock = null;
                }
                if (sqlConn != null)
                {
                  sqlConn.Close();
                }
              }
              else
              {
                AsyncWriteLine(IPAtual + " Conectado \r\n");
                falhaConexao = false;
              }
            }
            catch (Exception ex)
            {
              AsyncWriteLine("FALHA NA CONEXÃO COM O TERMINAL " + Convert.ToString(resposta["IP"]) + "\r\n - " + ex.Message);
            }
          }

          // The list only ever holds employees of the current terminal, so it is emptied at each
          // change of IP.
          empregadoList.Clear();
        }
        // After the change block IPAtual equals the row's IP, so this lookup gives the current
        // terminal's kind.
        isInMetro = isRepInMetro(Convert.ToString(resposta["IP"]));
        // falhaConexao marks a terminal whose connection failed; while rows of that same IP keep coming,
        // it stays set and those rows are skipped.
        if (IPAtual == Convert.ToString(resposta["IP"]))
        {
          if (falhaConexao)
          {
            falhaConexao = true;
          }
        }
        else
        {
          falhaConexao = false;
        }

        // When loading, the rows of an Inmetro terminal are buffered and sent in one list; other
        // terminals get one setColaborador call per row with command 49.
        if (radioButtonCarregar.Checked && !falhaConexao)
        {
                // Rows missing Matricula, PIS or Nome are skipped silently, with no log line.
                if (resposta["Matricula"] != DBNull.Value && resposta["PIS"] != DBNull.Value && resposta["Nome"] != DBNull.Value)
                {
                    if (isInMetro)
                    {
                        // The Empregado takes PIS, Nome and Matricula in that order. A non-numeric
                        // PIS or Matricula makes Convert.ToInt64 throw, which ends the run in the
                        // caller's catch.
                        empregadoList.Add(new Empregado(Convert.ToInt64(resposta["PIS"]), Convert.ToString(resposta["Nome"]), Convert.ToInt64(resposta["Matricula"])));
                    }
                    else
                    {
                        // Matricula and PIS are padded with zeros to 12 digits, e.g. 4521 becomes
                        // "000000004521"; accents are removed from the name before it is sent.
                        ret = cgColab.setColaborador(sock, Convert.ToString(resposta["IP"]), 49, $"{Convert.ToInt64(resposta["Matricula"]):000000000000}", $"{Convert.ToInt64(resposta["PIS"]):000000000000}", UnicodeToAnsi.RemoveAccents(Convert.ToString(resposta["Nome"])), response, Settings.Default.TimeOut * 1000);

                        // A reply is only treated as an answer to this command when its first two
                        // bytes match; anything else is logged as a load error for that Matricula.
                        if (response[0] == 104 && response[1] == 49)
                        {
                            // Status 0 means loaded and 1 means an error. Any other status byte
                            // logs nothing for this row.
                            if (response[2] == 0)
                            {
                                // This branch runs only when loading is selected, so the "Apagada"
                                // message here does not appear.
                                if (!radioButtonCarregar.Checked)
                                {
                                    AsyncWriteLine("Matricula: " + Convert.ToString(resposta["Matricula"]) + " Apagada no IP: " + Convert.ToString(resposta["IP"]) + "\r\n");
                                }
                                else
                                {
                                    AsyncWriteLine("Matricula: " + Convert.ToString(resposta["Matricula"]) + " Carregada no IP: " + Convert.ToString(resposta["IP"]) + "\r\n");
                                }
                            }
                            else if (response[2] == 1)
                            {
                                AsyncWriteLine("Carga Com ERRO - Matricula: " + Convert.ToString(resposta["Matricula"]) + " Para o IP: " + Convert.ToString(resposta["IP"]) + "\r\n");
                            }
                        }
                        else
                        {
                            AsyncWriteLine("Erro na carga da Matricula: " + Convert.ToString(resposta["Matricula"]) + " Para o IP: " + Convert.ToString(resposta["IP"]) + "\r\n");
                        }
                    }
                }
                // The load branch always ends here, so the delete block below is reached only when
                // loading is not selected.
                continue;
        }

        // Deletion sends command 50 row by row to every terminal, Inmetro ones included, using the
        // variant that also passes the logged user's CPF.
        if (radioButtonDeletar.Checked && !falhaConexao && resposta["Matricula"] != DBNull.Value && resposta["PIS"] != DBNull.Value && resposta["Nome"] != DBNull.Value)
        {
          // Each deleted row looks its terminal up again, and every lookup opens a new database
          // connection.
          isInMetro = isRepInMetro(Convert.ToString(resposta["IP"]));
          if (!isInMetro)
          {
            // Unlike the load path, the name is sent without removing accents.
            ret = cgColab.setColaborador(sock, Convert.ToString(resposta["IP"]), 50, $"{Convert.ToInt64(resposta["Matricula"]):000000000000}", $"{Convert.ToInt64(resposta["PIS"]):000000000000}", Convert.ToString(resposta["Nome"]), response, Settings.Default.TimeOut * 1000);
          }
          else
          {
            ret = cgColab.setColaborador_inmetro(sock, Convert.ToString(resposta["IP"]), 50, $"{Convert.ToInt64(resposta["Matricula"]):000000000000}", $"{Convert.ToInt64(resposta["PIS"]):000000000000}", Convert.ToString(resposta["Nome"]), response, Settings.Default.TimeOut * 1000, login.UsuarioLogado.CPF);
          }
          // The reply to a deletion starts with a different pair of bytes than the load reply.
          // Status 0 means deleted, 1 an error, and 2 an interruption by a busy terminal.
          if (response[0] == 106 && response[1] == 49)
          {
            if (response[2] == 0)
            {
              if (!radioButtonCarregar.Checked)
              {
                AsyncWriteLine("Matricula: " + Convert.ToString(resposta["Matricula"]) + " Apagada no IP: " + Convert.ToString(resposta["IP"]) + "\r\n");
              }
              else
              {
                AsyncWriteLine("Matricula: " + Convert.ToString(resposta["Matricula"]) + " Carregada no IP: " + Convert.ToString(resposta["IP"]) + "\r\n");
              }
            }
            else if (response[2] == 1)
            {
              AsyncWriteLine("Exclusão com ERRO - Matricula: " + Convert.ToString(resposta["Matricula"]) + " Para o IP: " + Convert.ToString(resposta["IP"]) + "\r\n");
            }
            else if (response[2] == 2)
            {
              AsyncWriteLine("Exclusão interrompida por REP estar ocupado - Matricula: " + Convert.ToString(resposta["Matricula"]) + " Para o IP: " + Convert.ToString(resposta["IP"]) + "\r\n");
            }
          }
          else if (response[0] == 88 && response[1] == 82 && response[2] == 69 && response[3] == 80 && response[4] == 32 && response[5] == 79 && response[6] == 67 && response[7] == 85 && response[8] == 80 && response[9] == 65 && response[10] == 68 && response[11] == 79)
          {
            AsyncWriteLine("Erro: REP OCUPADO - Matricula: " + Convert.ToString(resposta["Matricula"]) + " Para o IP: " + Convert.ToString(resposta["IP"]) + "\r\n");
          }
          else
          {
            AsyncWriteLine("Erro na exclusão da Matricula: " + Convert.ToString(resposta["Matricula"]) + " Para o IP: " + Convert.ToString(resposta["IP"]) + "\r\n");
          }
        }
      }
      // After the last row the final terminal still has an open batch, so the end-of-list command
      // is sent here; the Inmetro load batch is closed by the callers instead.
      if (!isInMetro && radioButtonCarregar.Checked && !falhaConexao)
      {
        cgColab.fimListaColaborador(sock, 49, Settings.Default.TimeOut * 1000);
      }
      // This end-of-delete command is sent whatever the last terminal's kind, because Inmetro
      // terminals are also deleted row by row above.
      if (radioButtonDeletar.Checked && !falhaConexao)
      {
        cgColab.fimListaColaborador(sock, 50, Settings.Default.TimeOut * 1000);
      }
    }

    /// <summary>
    /// Closes the batch of the terminal in IPAtual. For Inmetro terminals it needs a non-empty CPF,
    /// connects if the socket is missing or down, then uploads empregadoList when loading or sends
    /// the end of the delete list. The socket is always disconnected at the end.
    /// </summary>
    private void finalizarCargaInmetro()
    {
      // Without a CPF nothing is sent for an Inmetro terminal. Only the non-Inmetro step and the
      // disconnect below can still run.
      if (isInMetro && login.UsuarioLogado.CPF != "")
      {
        try
        {
          // A socket object whose m_socWorker is null is treated as having no connection and is
          // replaced.
          if (sock == null || sock.m_socWorker == null)
          {
            sock = new SocketPG();
          }
          AsyncWriteLine(IPAtual + " - Aguarde preparando a lista... \r\n");
          // A socket left open by processarColaboradores is reused; only a missing or dropped
          // connection is reopened.
          if (sock.m_socWorker == null || sock.Conectado() == 0)
          {
            ret = cgColab.conectaCargaColaborador(sock, IPAtual);
          }
          // ret keeps its last value when the socket was already connected, so this check reflects
          // the most recent connection attempt.
          if (ret < 0)
          {
            AsyncWriteLine("FALHA NA CONEXÃO COM O TERMINAL " + IPAtual + "\r\n");
            if (sock != null)
            {
              sock.Disconecta();
              sock = null;
            }
            if (sqlConn != null)
            {
              sqlConn.Close();
            }
          }
          if (!radioButtonDeletar.Checked)
          {
            // When loading, the whole buffered empregadoList goes to IPAtual in one call, together
            // with the logged user's CPF.
            cgColab.carregarListEmpregado(this, sock, IPAtual, empregadoList, login.UsuarioLogado.CPF, Settings.Default.TimeOut * 1000);
          }
          else if (sock != null)
          {
            cgColab.fimListaColaborador(sock, 50, Settings.Default.TimeOut * 1000);
          }
        }
        catch (Exception ex)
        {
          AsyncWriteLine("FALHA NA CONEXÃO COM O TERMINAL " + IPAtual + "\r\n - " + ex.Message);
        }
        // sock is cleared here, so for an Inmetro terminal the two steps below find it null and do
        // nothing.
        if (sock != null)
        {
          sock.Disconecta();
          sock = null;
        }
      }
      // For a non-Inmetro terminal being loaded, only the end-of-list command 49 is sent on the
      // socket still open.
      if (!isInMetro && radioButtonCarregar.Checked && sock != null)
      {
        cgColab.fimListaColaborador(sock, 49, Settings.Default.TimeOut * 1000);
      }
      if (sock != null)
      {
        // The socket is disconnected but stays assigned, so the callers' own "sock != null" checks
        // call Disconecta again.
        sock.Disconecta();
      }
    }

    /// <summary>
    /// Tracks whether the form is active; ThreadbtEnviar_Click logs errors only when it is.
    /// </summary>
    private void OpeCargaColab_Activated(object sender, EventArgs e)
    {
      IsMdiChildFocusable = true;
    }

    private void OpeCargaColab_Deactivate(object sender, EventArgs e)
    {
      IsMdiChildFocusable = false;
    }

    /// <summary>
    /// components holds the binding sources created with it, and disposing them here releases them
    /// with the form.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Builds and lays out the controls and wires their events. The tab pages are added in the
    /// order Grupos, Colaboradores, Terminais, which gives the indexes ThreadbtEnviar_Click
    /// switches on. Load starts selected and total deletion starts disabled.
    /// </summary>
    private void InitializeComponent()
    {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OpeCargaColab));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.c1Button1 = new C1.Win.C1Input.C1Button();
            this.btEnviar = new C1.Win.C1Input.C1Button();
            this.rBExclusaoTotal = new System.Windows.Forms.RadioButton();
            this.radioButtonDeletar = new System.Windows.Forms.RadioButton();
            this.radioButtonCarregar = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.pgrbCargaColab = new System.Windows.Forms.ProgressBar();
            this.tBResposta = new System.Windows.Forms.TextBox();
            this.c1DockingTab1 = new C1.Win.C1Command.C1DockingTab();
            this.c1DockingTabPage1 = new C1.Win.C1Command.C1DockingTabPage();
            this.DBGridGrupos = new C1.Win.C1TrueDBGrid.C1TrueDBGrid();
            this.gruposBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.rEPDataSet = new LorreRa.REPDataSet();
            this.c1DockingTabPage2 = new C1.Win.C1Command.C1DockingTabPage();
            this.DBGridColab = new C1.Win.C1TrueDBGrid.C1TrueDBGrid();
            this.colaboradoresBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.c1DockingTabPage3 = new C1.Win.C1Command.C1DockingTabPage();
            this.c1TrueDBGridTerminal = new C1.Win.C1TrueDBGrid.C1TrueDBGrid();
            this.terminalBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.terminalTableAdapter = new LorreRa.REPDataSetTableAdapters.terminalTableAdapter();
            this.gruposTableAdapter = new LorreRa.REPDataSetTableAdapters.GruposTableAdapter();
            this.colaboradoresTableAdapter = new LorreRa.REPDataSetTableAdapters.ColaboradoresTableAdapter();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1Button1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btEnviar)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1DockingTab1)).BeginInit();
            this.c1DockingTab1.SuspendLayout();
            this.c1DockingTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DBGridGrupos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gruposBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rEPDataSet)).BeginInit();
            this.c1DockingTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DBGridColab)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colaboradoresBindingSource)).BeginInit();
            this.c1DockingTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1TrueDBGridTerminal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.terminalBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox1.Controls.Add(this.c1Button1);
            this.groupBox1.Controls.Add(this.btEnviar);
            this.groupBox1.Controls.Add(this.rBExclusaoTotal);
            this.groupBox1.Controls.Add(this.radioButtonDeletar);
            this.groupBox1.Controls.Add(this.radioButtonCarregar);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(103, 200);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            // 
            // c1Button1
            // 
            this.c1Button1.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.c1Button1.Location = new System.Drawing.Point(14, 123);
            this.c1Button1.Name = "c1Button1";
            this.c1Button1.Size = new System.Drawing.Size(75, 23);
            this.c1Button1.TabIndex = 1;
            this.c1Button1.Text = "Enviar";
            this.c1Button1.UseVisualStyleBackColor = true;
            this.c1Button1.Visible = false;
            this.c1Button1.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Blue;
            this.c1Button1.Click += new System.EventHandler(this.c1Button1_Click);
            // 
            // btEnviar
            // 
            this.btEnviar.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btEnviar.Location = new System.Drawing.Point(14, 170);
            this.btEnviar.Name = "btEnviar";
            this.btEnviar.Size = new System.Drawing.Size(75, 23);
            this.btEnviar.TabIndex = 1;
            this.btEnviar.Text = "Enviar";
            this.btEnviar.UseVisualStyleBackColor = true;
            this.btEnviar.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Blue;
            this.btEnviar.Click += new System.EventHandler(this.btEnviar_Click);
            // 
            // rBExclusaoTotal
            // 
            this.rBExclusaoTotal.AutoSize = true;
            this.rBExclusaoTotal.Enabled = false;
            this.rBExclusaoTotal.Location = new System.Drawing.Point(6, 65);
            this.rBExclusaoTotal.Name = "rBExclusaoTotal";
            this.rBExclusaoTotal.Size = new System.Drawing.Size(95, 17);
            this.rBExclusaoTotal.TabIndex = 0;
            this.rBExclusaoTotal.Text = "Exclusão Total";
            this.rBExclusaoTotal.UseVisualStyleBackColor = true;
            // 
            // radioButtonDeletar
            // 
            this.radioButtonDeletar.AutoSize = true;
            this.radioButtonDeletar.Location = new System.Drawing.Point(6, 42);
            this.radioButtonDeletar.Name = "radioButtonDeletar";
            this.radioButtonDeletar.Size = new System.Drawing.Size(59, 17);
            this.radioButtonDeletar.TabIndex = 0;
            this.radioButtonDeletar.Text = "Deletar";
            this.radioButtonDeletar.UseVisualStyleBackColor = true;
            // 
            // radioButtonCarregar
            // 
            this.radioButtonCarregar.AutoSize = true;
            this.radioButtonCarregar.Checked = true;
            this.radioButtonCarregar.Location = new System.Drawing.Point(6, 19);
            this.radioButtonCarregar.Name = "radioButtonCarregar";
            this.radioButtonCarregar.Size = new System.Drawing.Size(65, 17);
            this.radioButtonCarregar.TabIndex = 0;
            this.radioButtonCarregar.TabStop = true;
            this.radioButtonCarregar.Text = "Carregar";
            this.radioButtonCarregar.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.pgrbCargaColab);
            this.groupBox2.Controls.Add(this.tBResposta);
            this.groupBox2.Location = new System.Drawing.Point(12, 217);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(527, 212);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            // 
            // pgrbCargaColab
            // 
            this.pgrbCargaColab.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pgrbCargaColab.Location = new System.Drawing.Point(6, 187);
            this.pgrbCargaColab.Name = "pgrbCargaColab";
            this.pgrbCargaColab.Size = new System.Drawing.Size(515, 15);
            this.pgrbCargaColab.TabIndex = 1;
            // 
            // tBResposta
            // 
            this.tBResposta.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tBResposta.Location = new System.Drawing.Point(6, 10);
            this.tBResposta.Multiline = true;
            this.tBResposta.Name = "tBResposta";
            this.tBResposta.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tBResposta.Size = new System.Drawing.Size(515, 171);
            this.tBResposta.TabIndex = 0;
            // 
            // c1DockingTab1
            // 
            this.c1DockingTab1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.c1DockingTab1.Controls.Add(this.c1DockingTabPage1);
            this.c1DockingTab1.Controls.Add(this.c1DockingTabPage2);
            this.c1DockingTab1.Controls.Add(this.c1DockingTabPage3);
            this.c1DockingTab1.Location = new System.Drawing.Point(121, 12);
            this.c1DockingTab1.Name = "c1DockingTab1";
            this.c1DockingTab1.Size = new System.Drawing.Size(418, 200);
            this.c1DockingTab1.TabIndex = 5;
            this.c1DockingTab1.TabsSpacing = 5;
            this.c1DockingTab1.TabStyle = C1.Win.C1Command.TabStyleEnum.Office2007;
            this.c1DockingTab1.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2010Blue;
            // 
            // c1DockingTabPage1
            // 
            this.c1DockingTabPage1.Controls.Add(this.DBGridGrupos);
            this.c1DockingTabPage1.Location = new System.Drawing.Point(1, 24);
            this.c1DockingTabPage1.Name = "c1DockingTabPage1";
            this.c1DockingTabPage1.Size = new System.Drawing.Size(416, 175);
            this.c1DockingTabPage1.TabIndex = 0;
            this.c1DockingTabPage1.Text = "Grupos";
            this.c1DockingTabPage1.Enter += new System.EventHandler(this.c1DockingTabPage1_Enter);
            // 
            // DBGridGrupos
            // 
            this.DBGridGrupos.AllowColMove = false;
            this.DBGridGrupos.AllowColSelect = false;
            this.DBGridGrupos.AlternatingRows = true;
            this.DBGridGrupos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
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
            this.DBGridGrupos.Size = new System.Drawing.Size(408, 169);
            this.DBGridGrupos.TabIndex = 0;
            this.DBGridGrupos.Text = "c1TrueDBGrid2";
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
            this.c1DockingTabPage2.Controls.Add(this.DBGridColab);
            this.c1DockingTabPage2.Location = new System.Drawing.Point(1, 24);
            this.c1DockingTabPage2.Name = "c1DockingTabPage2";
            this.c1DockingTabPage2.Size = new System.Drawing.Size(416, 175);
            this.c1DockingTabPage2.TabIndex = 1;
            this.c1DockingTabPage2.Text = "Colaboradores";
            this.c1DockingTabPage2.Enter += new System.EventHandler(this.c1DockingTabPage2_Enter);
            // 
            // DBGridColab
            // 
            this.DBGridColab.AllowColMove = false;
            this.DBGridColab.AllowColSelect = false;
            this.DBGridColab.AllowSort = false;
            this.DBGridColab.AlternatingRows = true;
            this.DBGridColab.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DBGridColab.DataSource = this.colaboradoresBindingSource;
            this.DBGridColab.FilterBar = true;
            this.DBGridColab.GroupByCaption = "Drag a column header here to group by that column";
            this.DBGridColab.Images.Add(((System.Drawing.Image)(resources.GetObject("DBGridColab.Images"))));
            this.DBGridColab.Location = new System.Drawing.Point(3, 3);
            this.DBGridColab.Name = "DBGridColab";
            this.DBGridColab.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.DBGridColab.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.DBGridColab.PreviewInfo.ZoomFactor = 75D;
            this.DBGridColab.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("DBGridColab.PrintInfo.PageSettings")));
            this.DBGridColab.Size = new System.Drawing.Size(408, 169);
            this.DBGridColab.TabIndex = 0;
            this.DBGridColab.Text = "c1TrueDBGrid1";
            this.DBGridColab.PropBag = resources.GetString("DBGridColab.PropBag");
            // 
            // colaboradoresBindingSource
            // 
            this.colaboradoresBindingSource.DataMember = "Colaboradores";
            this.colaboradoresBindingSource.DataSource = this.rEPDataSet;
            // 
            // c1DockingTabPage3
            // 
            this.c1DockingTabPage3.Controls.Add(this.c1TrueDBGridTerminal);
            this.c1DockingTabPage3.Location = new System.Drawing.Point(1, 24);
            this.c1DockingTabPage3.Name = "c1DockingTabPage3";
            this.c1DockingTabPage3.Size = new System.Drawing.Size(416, 175);
            this.c1DockingTabPage3.TabIndex = 2;
            this.c1DockingTabPage3.Text = "Terminais";
            this.c1DockingTabPage3.Enter += new System.EventHandler(this.c1DockingTabPage3_Enter);
            // 
            // c1TrueDBGridTerminal
            // 
            this.c1TrueDBGridTerminal.AllowColMove = false;
            this.c1TrueDBGridTerminal.AllowColSelect = false;
            this.c1TrueDBGridTerminal.AllowSort = false;
            this.c1TrueDBGridTerminal.AlternatingRows = true;
            this.c1TrueDBGridTerminal.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.c1TrueDBGridTerminal.DataSource = this.terminalBindingSource;
            this.c1TrueDBGridTerminal.FilterBar = true;
            this.c1TrueDBGridTerminal.GroupByCaption = "Drag a column header here to group by that column";
            this.c1TrueDBGridTerminal.Images.Add(((System.Drawing.Image)(resources.GetObject("c1TrueDBGridTerminal.Images"))));
            this.c1TrueDBGridTerminal.Location = new System.Drawing.Point(4, 3);
            this.c1TrueDBGridTerminal.Name = "c1TrueDBGridTerminal";
            this.c1TrueDBGridTerminal.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.c1TrueDBGridTerminal.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.c1TrueDBGridTerminal.PreviewInfo.ZoomFactor = 75D;
            this.c1TrueDBGridTerminal.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("c1TrueDBGridTerminal.PrintInfo.PageSettings")));
            this.c1TrueDBGridTerminal.Size = new System.Drawing.Size(408, 169);
            this.c1TrueDBGridTerminal.TabIndex = 1;
            this.c1TrueDBGridTerminal.Text = "c1TrueDBGrid1";
            this.c1TrueDBGridTerminal.PropBag = resources.GetString("c1TrueDBGridTerminal.PropBag");
            // 
            // terminalBindingSource
            // 
            this.terminalBindingSource.DataMember = "terminal";
            this.terminalBindingSource.DataSource = this.rEPDataSet;
            // 
            // terminalTableAdapter
            // 
            this.terminalTableAdapter.ClearBeforeFill = true;
            // 
            // gruposTableAdapter
            // 
            this.gruposTableAdapter.ClearBeforeFill = true;
            // 
            // colaboradoresTableAdapter
            // 
            this.colaboradoresTableAdapter.ClearBeforeFill = true;
            // 
            // OpeCargaColab
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(551, 441);
            this.Controls.Add(this.c1DockingTab1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "OpeCargaColab";
            this.Text = "Carga de Colaborador";
            this.Activated += new System.EventHandler(this.OpeCargaColab_Activated);
            this.Deactivate += new System.EventHandler(this.OpeCargaColab_Deactivate);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.OpeCargaColab_FormClosed);
            this.Load += new System.EventHandler(this.OpeCargaColab_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1Button1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btEnviar)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1DockingTab1)).EndInit();
            this.c1DockingTab1.ResumeLayout(false);
            this.c1DockingTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DBGridGrupos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gruposBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rEPDataSet)).EndInit();
            this.c1DockingTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DBGridColab)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colaboradoresBindingSource)).EndInit();
            this.c1DockingTabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.c1TrueDBGridTerminal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.terminalBindingSource)).EndInit();
            this.ResumeLayout(false);

    }
  }
}
