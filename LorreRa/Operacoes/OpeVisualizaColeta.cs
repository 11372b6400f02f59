#region  # USING
using System;
using System.Windows.Forms;
using System.IO;
#endregion

namespace LorreRa.Operacoes
{
    public partial class OpeVisualizaColeta : C1.Win.C1Ribbon.C1RibbonForm
    {
        public OpeVisualizaColeta()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Order of the fills does not matter for the grids: they all hang off
        /// terminalBindingSource through relations, and each adapter clears its table before
        /// filling, so reopening the form never duplicates rows.
        /// </summary>
        private void OpeVisualizaColeta_Load(object sender, EventArgs e)
        {
            this.empregadoTableAdapter.Fill(this.rEPDataSet.Empregado);
            this.rTCTableAdapter.Fill(this.rEPDataSet.RTC);
            this.pontoTableAdapter.Fill(this.rEPDataSet.Ponto);
            this.empregadorTableAdapter.Fill(this.rEPDataSet.Empregador);
            this.coletadoTableAdapter.Fill(this.rEPDataSet.Coletado);
            this.terminalTableAdapter.Fill(this.rEPDataSet.terminal);
        }

        private void button1_Click(object sender, EventArgs e)
        {


        }

        /// <summary>
        /// Writes the active tab's rows as plain text, one line per grid row, into
        /// Export\&lt;Tab&gt;-&lt;serial&gt;.txt. The serial comes from the first column of the row
        /// currently selected in the terminal grid, so the child grids, which follow that row, and
        /// the file name always refer to the same terminal.
        /// </summary>
        private void btEnviar_Click(object sender, EventArgs e)
        {
            string NSerial = Convert.ToString(DBGridTerminais.Columns[0].CellValue(this.DBGridTerminais.Row));
            InsertInto gravaTxt = new InsertInto();
            string linha="";
            // The relative "Export" folder resolves against the current working directory, not the
            // executable folder.
            DirectoryInfo objDir = new DirectoryInfo("Export");
            if (!objDir.Exists)
            {
                // A failure to create the folder stops the export before any file is touched.
                try { objDir.Create(); } catch { MessageBox.Show("Erro ao Criar o Arquivo!"); return; }
            }
            // Tab indexes 0 to 4 follow the order pages are added in the designer; reordering the
            // pages changes which grid each case exports.
            int TabAtivo = c1DockingTab1.SelectedIndex;
            switch (TabAtivo)
            {
                case 0://Geral--------------------------------------Exporta os dados da tabela da página Geral no formato TXT.
                    // The old file is deleted first because each row is written by a separate
                    // call; without the delete, a second export would add to the previous one.
                    // Exists and Delete take "/": under Mono, MONO_IOMAP maps "\" only when a file is opened.
                    if (File.Exists("Export/Geral-" + NSerial + ".txt"))
                    {
                        File.Delete("Export/Geral-" + NSerial + ".txt");
                    }
                    // RowCount reflects what the grid shows, so an active filter bar limits which
                    // rows are exported; an empty grid produces no file but still shows the
                    // success message.
                    for (int i = 0; i < DBGridAFD.RowCount; i++)
                    {
                        linha = Convert.ToString(DBGridAFD.Columns["Linha"].CellValue(i));
                        gravaTxt.gravaArquivo("Export\\Geral-" + NSerial + ".txt",linha);
                    }
                    MessageBox.Show("Relatório exportado com sucesso!!!");
                    break;
                case 1://Empregador---------------------------------Exporta os dados da tabela da página Empregador no formato TXT.
                    if (File.Exists("Export/Empregador-"+ NSerial +".txt"))
                    {
                        File.Delete("Export/Empregador-" + NSerial + ".txt");
                    }
                    for (int i = 0; i < DBGridEmpregador.RowCount; i++)
                    {
                        // Columns are joined with no separator, so each field's width must already
                        // be fixed in the data for the line to be read back.
                        linha = Convert.ToString(DBGridEmpregador.Columns[0].CellValue(i));
                        linha += Convert.ToString(DBGridEmpregador.Columns[1].CellValue(i));
                        linha += Convert.ToString(DBGridEmpregador.Columns[2].CellValue(i));
                        linha += Convert.ToString(DBGridEmpregador.Columns[3].CellValue(i));
                        linha += Convert.ToString(DBGridEmpregador.Columns[4].CellValue(i));
                        linha += Convert.ToString(DBGridEmpregador.Columns[5].CellValue(i));
                        gravaTxt.gravaArquivo("Export\\Empregador-" + NSerial + ".txt", linha);
                    }
                    MessageBox.Show("Empregador exportado com sucesso!!!");
                    break;
                case 2://Ponto--------------------------------------Exporta os dados da tabela da página Ponto no formato TXT.
                    Pesquisa pesquisa = new Operacoes.Pesquisa();
                    if (File.Exists("Export/Ponto-" + NSerial + ".txt"))
                    {
                        File.Delete("Export/Ponto-" + NSerial + ".txt");
                    }
                    System.Data.OleDb.OleDbDataReader sqlPonto;
                    
                    for (int i = 0; i < DBGridPonto.RowCount; i++)
                    {
                        // The format string holds only digits 0 and 6, so placeholders fill from
                        // the right with the serial's digits and the fixed digits stay where no
                        // serial digit reaches; a short serial is padded with these fixed digits
                        // rather than plain zeros.
                        linha = String.Format("{0:00006000000000000}", DBGridPonto.Columns["Nº Serial"].CellValue(i));
                        linha += String.Format("{0:000000000000}", DBGridPonto.Columns["NSR"].CellValue(i));
                        // The literal "3" sits between the NSR and the date on every punch line,
                        // so all lines exported from this tab carry the same fixed value in that
                        // position.
                        linha += "3";
                        linha += Convert.ToString(DBGridPonto.Columns["Data do Registro"].CellValue(i));
                        linha += String.Format("{0:000000000000}", DBGridPonto.Columns["PIS"].CellValue(i));
                        // One lookup per punch row, with single quotes doubled so a quote inside
                        // the PIS cannot end the SQL literal; a PIS with no match in Colaboradores
                        // adds nothing, so that line ends after the PIS field.
                        sqlPonto = pesquisa.busca("SELECT * FROM Colaboradores where PIS = '" + Convert.ToString(DBGridPonto.Columns["PIS"].CellValue(i)).Replace("'", "''") + "'");
                        if (sqlPonto.HasRows)
                        {
                            // Only the first matching collaborator is used; extra rows with the
                            // same PIS are ignored.
                            if (sqlPonto.Read())
                            {
                                 linha += Convert.ToString(sqlPonto["Matricula"]);
                            }
                        }
                        // The reader is closed on every iteration before the next lookup; leaving
                        // it open would keep the connection busy for the next query.
                        sqlPonto.Close();


                        gravaTxt.gravaArquivo("Export\\Ponto-" + NSerial + ".txt", linha);
                    }
                    MessageBox.Show("Ponto exportado com sucesso!!!");
                    break;
                case 3://Relógio--------------------------------------Exporta os dados da tabela da página Relogio no formato TXT.
                    if (File.Exists("Export/Relogio-" + NSerial + ".txt"))
                    {
                        File.Delete("Export/Relogio-" + NSerial + ".txt");
                    }
                    for (int i = 0; i < DBGridRTC.RowCount; i++)
                    {
                        linha = Convert.ToString(DBGridRTC.Columns[0].CellValue(i));
                        linha += Convert.ToString(DBGridRTC.Columns[1].CellValue(i));
                        linha += Convert.ToString(DBGridRTC.Columns[2].CellValue(i));
                        linha += Convert.ToString(DBGridRTC.Columns[3].CellValue(i));
                        linha += Convert.ToString(DBGridRTC.Columns[4].CellValue(i));
                        gravaTxt.gravaArquivo("Export\\Relogio-" + NSerial + ".txt", linha);
                    }
                    MessageBox.Show("Relógio exportado com sucesso!!!");
                    break;
                case 4://Empregado----------------------------------Exporta os dados da tabela da página Empregado no formato TXT.
                    if (File.Exists("Export/Empregado-" + NSerial + ".txt"))
                    {
                        File.Delete("Export/Empregado-" + NSerial + ".txt");
                    }
                    for (int i = 0; i < DBGridEmpregado.RowCount; i++)
                    {
                        linha = Convert.ToString(DBGridEmpregado.Columns[0].CellValue(i));
                        linha += Convert.ToString(DBGridEmpregado.Columns[1].CellValue(i));
                        linha += Convert.ToString(DBGridEmpregado.Columns[2].CellValue(i));
                        linha += Convert.ToString(DBGridEmpregado.Columns[3].CellValue(i));
                        linha += Convert.ToString(DBGridEmpregado.Columns[4].CellValue(i));
                        linha += Convert.ToString(DBGridEmpregado.Columns[5].CellValue(i));
                        linha += Convert.ToString(DBGridEmpregado.Columns[6].CellValue(i));
                        gravaTxt.gravaArquivo("Export\\Empregado-" + NSerial + ".txt", linha);
                    }
                    MessageBox.Show("Empregado exportado com sucesso!!!");
                    break;
            }
        }

        /// <summary>
        /// Writes the active tab's grid as a PDF. Like the text export, this handler creates the
        /// Export folder when it is missing.
        /// </summary>
        private void c1Button2_Click(object sender, EventArgs e)
        {
            //Exporta para PDF----------------------------------------------------------------------------------
            string NSerial = Convert.ToString(DBGridTerminais.Columns[0].CellValue(this.DBGridTerminais.Row));
            Directory.CreateDirectory("Export");
            int TabAtivo = c1DockingTab1.SelectedIndex;
            switch (TabAtivo)
            {
                case 0://Geral--------------------------------------Exporta os dados da tabela da página Geral no formato PDF.
                    DBGridAFD.ExportToPDF("Export\\Geral-" + NSerial + ".pdf");
                    MessageBox.Show("Relatório exportado com sucesso!!!");
                    break;
                case 1://Empregador---------------------------------Exporta os dados da tabela da página Empregador no formato PDF.
                    DBGridEmpregador.ExportToPDF("Export\\Empregador-" + NSerial + ".pdf");
                    MessageBox.Show("Empregador exportado com sucesso!!!");
                    break;
                case 2://Ponto--------------------------------------Exporta os dados da tabela da página Ponto no formato PDF.
                    DBGridPonto.ExportToPDF("Export\\Ponto-" + NSerial + ".pdf");
                    MessageBox.Show("Ponto exportado com sucesso!!!");
                    break;
                case 3://Relógio--------------------------------------Exporta os dados da tabela da página Relogio no formato PDF.
                    DBGridRTC.ExportToPDF("Export\\Relogio-" + NSerial + ".pdf");
                    MessageBox.Show("Relógio exportado com sucesso!!!");
                    break;
                case 4://Empregado----------------------------------Exporta os dados da tabela da página Empregado no formato PDF.
                    DBGridEmpregado.ExportToPDF("Export\\Empregado-" + NSerial + ".pdf");
                    MessageBox.Show("Empregado exportado com sucesso!!!");
                    break;
            }
        }
        

        /// <summary>
        /// Writes the active tab's grid as a spreadsheet. The Export folder is created here too
        /// when it is missing, and the file name follows the same tab and serial rule as the other
        /// exports.
        /// </summary>
        private void c1Button1_Click(object sender, EventArgs e)
        {
            //Exporta para Excel---------------------------------------------------------------------------------
            string NSerial = Convert.ToString(DBGridTerminais.Columns[0].CellValue(this.DBGridTerminais.Row));
            Directory.CreateDirectory("Export");
            int TabAtivo = c1DockingTab1.SelectedIndex;
            switch (TabAtivo)
            {
                case 0://Geral--------------------------------------Exporta os dados da tabela da página Geral no formato XLS.
                    DBGridAFD.ExportToExcel("Export\\Geral-" + NSerial + ".xls");
                    MessageBox.Show("Relatório exportado com sucesso!!!");
                    break;
                case 1://Empregador---------------------------------Exporta os dados da tabela da página Empregador no formato XLS.
                    DBGridEmpregador.ExportToExcel("Export\\Empregador-" + NSerial + ".xls");
                    MessageBox.Show("Empregador exportado com sucesso!!!");
                    break;
                case 2://Ponto--------------------------------------Exporta os dados da tabela da página Ponto no formato XLS.
                    DBGridPonto.ExportToExcel("Export\\Ponto-" + NSerial + ".xls");
                    MessageBox.Show("Ponto exportado com sucesso!!!");
                    break;
                case 3://Relógio--------------------------------------Exporta os dados da tabela da página Relogio no formato XLS.
                    DBGridRTC.ExportToExcel("Export\\Relogio-" + NSerial + ".xls");
                    MessageBox.Show("Relógio exportado com sucesso!!!");
                    break;
                case 4://Empregado----------------------------------Exporta os dados da tabela da página Empregado no formato XLS.
                    DBGridEmpregado.ExportToExcel("Export\\Empregado-" + NSerial + ".xls");
                    MessageBox.Show("Empregado exportado com sucesso!!!");
                    break;
            }
        }

        private void c1DockingTab1_Click(object sender, EventArgs e)
        {

        }

        private void DBGridTerminais_Click(object sender, EventArgs e)
        {

        }

        private void DBGridEmpregado_Click(object sender, EventArgs e)
        {
            
        }

       

    }
}
