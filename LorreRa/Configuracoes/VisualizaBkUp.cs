/*
 * Shows backup data for each terminal row and exports it. The terminal grid sits over a master
 * binding source, and five tabbed detail grids read through data relations on it, so moving to
 * another terminal refilters every tab. On load, the table adapters fill one shared dataset. The
 * navigator edits terminal rows, and its save button writes only that table back. Each of the
 * three export buttons reads the selected tab index and the serial in the current terminal row,
 * then writes a PDF, XLS or one-line-per-row TXT file into an Export folder under the working
 * directory.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using LorreRa.Operacoes;
using System.Data.OleDb;
using System.IO;


namespace LorreRa.Configuracoes
{
    /// <summary>
    /// Classe genérica para visualizar Backup
    /// </summary>
    public class VisualizaBkUp : C1.Win.C1Ribbon.C1RibbonForm
    {
        #region "Variaveis de classe"
        /// <summary>
        /// Container that owns the binding sources and the navigator created with it in
        /// InitializeComponent; Dispose releases it, and them with it.
        /// </summary>
        private IContainer components;
        private C1.Win.C1Input.C1Button c1Button2;
        private C1.Win.C1Input.C1Button c1Button1;
        private C1.Win.C1Input.C1Button btEnviar;
        private C1.Win.C1Command.C1DockingTab c1DockingTab1;
        private C1.Win.C1Command.C1DockingTabPage c1DockingTabPage1;
        /// <summary>
        /// Geral tab grid, bound to coletadoBindingSource through the terminal_Coletado relation;
        /// its Linha column is the only source of the Geral TXT export.
        /// </summary>
        private C1.Win.C1TrueDBGrid.C1TrueDBGrid DBGridAFD;
        private C1.Win.C1Command.C1DockingTabPage c1DockingTabPage2;
        private C1.Win.C1TrueDBGrid.C1TrueDBGrid DBGridEmpregador;
        private C1.Win.C1Command.C1DockingTabPage c1DockingTabPage3;
        /// <summary>
        /// Ponto tab grid; the TXT export reads its columns by the strings Nº Serial, NSR, Data do
        /// Registro and PIS, so those columns must keep these names.
        /// </summary>
        private C1.Win.C1TrueDBGrid.C1TrueDBGrid DBGridPonto;
        private C1.Win.C1Command.C1DockingTabPage c1DockingTabPage4;
        private C1.Win.C1TrueDBGrid.C1TrueDBGrid DBGridRTC;
        private C1.Win.C1Command.C1DockingTabPage c1DockingTabPage5;
        private C1.Win.C1TrueDBGrid.C1TrueDBGrid DBGridEmpregado;
        /// <summary>
        /// Master grid over terminalBindingSource; column 0 of its current row names every export
        /// file, and AllowColMove is off, so users cannot drag another column into position 0.
        /// </summary>
        private C1.Win.C1TrueDBGrid.C1TrueDBGrid DBGridTerminais;
        /// <summary>
        /// Single dataset shared by all six table adapters and the binding sources; its relations
        /// such as terminal_Ponto and terminal_RTC tie each detail table to terminal.
        /// </summary>
        private REPBkUpDataSet rEPBkUpDataSet;
        /// <summary>
        /// Master binding source over the terminal table; the navigator, the terminal grid and each
        /// relation-based source follow its current position, so changing it refilters the tab
        /// grids.
        /// </summary>
        private System.Windows.Forms.BindingSource terminalBindingSource;
        /// <summary>
        /// The only adapter whose Update is called, from the save button.
        /// </summary>
        private LorreRa.REPBkUpDataSetTableAdapters.terminalTableAdapter terminalTableAdapter;
        private System.Windows.Forms.BindingNavigator terminalBindingNavigator;
        private System.Windows.Forms.ToolStripButton bindingNavigatorAddNewItem;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCountItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorDeleteItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveFirstItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMovePreviousItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator;
        private System.Windows.Forms.ToolStripTextBox bindingNavigatorPositionItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator1;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveNextItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator2;
        private System.Windows.Forms.ToolStripButton terminalBindingNavigatorSaveItem;
        private System.Windows.Forms.BindingSource empregadoBindingSource;
        private LorreRa.REPBkUpDataSetTableAdapters.EmpregadoTableAdapter empregadoTableAdapter;
        private System.Windows.Forms.BindingSource empregadorBindingSource;
        private LorreRa.REPBkUpDataSetTableAdapters.EmpregadorTableAdapter empregadorTableAdapter;
        private System.Windows.Forms.BindingSource pontoBindingSource;
        private LorreRa.REPBkUpDataSetTableAdapters.PontoTableAdapter pontoTableAdapter;
        private System.Windows.Forms.BindingSource rTCBindingSource;
        private LorreRa.REPBkUpDataSetTableAdapters.RTCTableAdapter rTCTableAdapter;
        private System.Windows.Forms.BindingSource coletadoBindingSource;
        private LorreRa.REPBkUpDataSetTableAdapters.ColetadoTableAdapter coletadoTableAdapter;
        private System.Windows.Forms.BindingSource terminalColetadoBindingSource;
        private System.Windows.Forms.BindingSource terminalEmpregadorBindingSource;
        private System.Windows.Forms.BindingSource terminalPontoBindingSource;
        private System.Windows.Forms.BindingSource terminalRTCBindingSource;
        private System.Windows.Forms.BindingSource terminalEmpregadoBindingSource;
        #endregion

        /// <summary>
        /// Builds the controls and bindings only; no data is read until the Load event runs
        /// VisualizaBkUp_Load.
        /// </summary>
        public VisualizaBkUp()
        {
            InitializeComponent();
        }

        #region "Exportar"
        /// <summary>
        /// Método responsável por exportar arquivo em PDF
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void c1Button2_Click(object sender, EventArgs e)
        {
            // Every export file is named after column 0 of the current terminal row, so exports of
            // different terminals do not overwrite each other. The paths are relative to the
            // process working directory.
            String Serial = Convert.ToString(DBGridTerminais.Columns[0].CellValue(DBGridTerminais.Row));
            // CreateDirectory returns without error when the folder already exists, so repeated
            // exports reuse it.
            Directory.CreateDirectory("Export");

            // The tab order is Geral, Empregador, Ponto, Relógio, Empregado. Adding or moving a
            // tab means updating these cases.
            switch (c1DockingTab1.SelectedIndex)
            {//Testa qual a aba está selecionada e salva na aba específica
                // A selected index outside 0 to 4 matches no case, so nothing is written and no
                // message appears.
                case 0:
                    DBGridAFD.ExportToPDF("Export\\Geral-" + Serial + ".pdf");
                    MessageBox.Show("Relatório exportado com sucesso!!!");
                    break;
                case 1:
                    DBGridEmpregador.ExportToPDF("Export\\Empregador-" + Serial + ".pdf");
                    MessageBox.Show("Empregador exportado com sucesso!!!");
                    break;
                case 2:
                    DBGridPonto.ExportToPDF("Export\\Ponto-" + Serial + ".pdf");
                    MessageBox.Show("Ponto exportado com sucesso!!!");
                    break;
                case 3:
                    DBGridRTC.ExportToPDF("Export\\Relogio-" + Serial + ".pdf");
                    MessageBox.Show("Relógio exportado com sucesso!!!");
                    break;
                case 4:
                    DBGridEmpregado.ExportToPDF("Export\\Empregado-" + Serial + ".pdf");
                    MessageBox.Show("Empregado exportado com sucesso!!!");
                    break;
            }

        }
        /// <summary>
        /// Método responsável por exportar arquivo em XLS
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void c1Button1_Click(object sender, EventArgs e)
        {
            // Same serial source as the PDF export: column 0 of the terminal grid's current row.
            String Serial = Convert.ToString(DBGridTerminais.Columns[0].CellValue(DBGridTerminais.Row));
            Directory.CreateDirectory("Export");

            // The tab indexes map to the same grids and file prefixes as the PDF export.
            switch (c1DockingTab1.SelectedIndex)
            {//Testa qual a aba está selecionada e salva na aba específica
                // Only the extension differs from the PDF names, so a PDF and an XLS export of the
                // same tab and terminal sit side by side.
                case 0:
                    DBGridAFD.ExportToExcel("Export\\Geral-" + Serial + ".xls");
                    MessageBox.Show("Relatório exportado com sucesso!!!");
                    break;
                case 1:
                    DBGridEmpregador.ExportToExcel("Export\\Empregador-" + Serial + ".xls");
                    MessageBox.Show("Empregador exportado com sucesso!!!");
                    break;
                case 2:
                    DBGridPonto.ExportToExcel("Export\\Ponto-" + Serial + ".xls");
                    MessageBox.Show("Ponto exportado com sucesso!!!");
                    break;
                case 3:
                    DBGridRTC.ExportToExcel("Export\\Relogio-" + Serial + ".xls");
                    MessageBox.Show("Relógio exportado com sucesso!!!");
                    break;
                case 4:
                    DBGridEmpregado.ExportToExcel("Export\\Empregado-" + Serial + ".xls");
                    MessageBox.Show("Empregado exportado com sucesso!!!");
                    break;
            }

        }
        /// <summary>
        /// Método responsável por exportar arquivo em TXT
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btEnviar_Click(object sender, EventArgs e)
        {
            // Serial names the output files. Linha holds one text line per grid row.
            String Serial = Convert.ToString(DBGridTerminais.Columns[0].CellValue(DBGridTerminais.Row)),
                   Linha = "";

            // One writer serves every row of the selected tab; each gravaArquivo call gets the
            // full path and one finished line.
            InsertInto Arq = new InsertInto();

            //Testa se existe a pasta, se não cria
            DirectoryInfo dirInfo = new DirectoryInfo("Export");
            // The Export folder is created here, before any text file is written. If creation
            // fails, the export stops with a message.
            if (!dirInfo.Exists)
            {
                // If Create throws, the method returns before the switch, so no earlier TXT file
                // is deleted.
                try
                {
                    dirInfo.Create();
                }
                catch
                {
                    MessageBox.Show("Erro ao Criar o Arquivo!");
                    return;
                }
            }
            //Grava os arquivos TXT nas respectivas tabelas
            switch (c1DockingTab1.SelectedIndex)
            {
                // Each case deletes and rebuilds only its own tab's file; TXT files from other
                // tabs stay as they were.
                case 0:
                    // Deleting the old file first keeps lines from an earlier export out of it,
                    // since each row is written by its own gravaArquivo call.
                    // Exists and Delete take "/": under Mono, MONO_IOMAP maps "\" only when a file is opened.
                    if (File.Exists("Export/Geral-" + Serial + ".txt"))
                    {
                        File.Delete("Export/Geral-" + Serial + ".txt");
                    }

                    // With zero rows the loop writes nothing, so after the delete above no Geral
                    // file is left, yet the success message still appears.
                    for (int i = 0; i < DBGridAFD.RowCount; i++)
                    {
                        // Geral rows are written as the stored "Linha" column, unchanged.
                        Linha = Convert.ToString(DBGridAFD.Columns["Linha"].CellValue(i));

                        Arq.gravaArquivo("Export\\Geral-" + Serial + ".txt", Linha);
                    }

                    MessageBox.Show("Relatório exportado com sucesso!!!");

                    break;

                case 1:
                    if (File.Exists("Export/Empregador-" + Serial + ".txt"))
                    {
                        File.Delete("Export/Empregador-" + Serial + ".txt");
                    }

                    // The grid's rows come through the terminal_Empregador relation, so only the
                    // current terminal's Empregador rows are written.
                    for (int i = 0; i < DBGridEmpregador.RowCount; i++)
                    {
                        // The six Empregador columns are joined with no separator, in grid column
                        // order. Reordering the grid columns changes the file layout.
                        Linha = Convert.ToString(DBGridEmpregador.Columns[0].CellValue(i));
                        Linha += Convert.ToString(DBGridEmpregador.Columns[1].CellValue(i));
                        Linha += Convert.ToString(DBGridEmpregador.Columns[2].CellValue(i));
                        Linha += Convert.ToString(DBGridEmpregador.Columns[3].CellValue(i));
                        Linha += Convert.ToString(DBGridEmpregador.Columns[4].CellValue(i));
                        Linha += Convert.ToString(DBGridEmpregador.Columns[5].CellValue(i));

                        Arq.gravaArquivo("Export\\Empregador-" + Serial + ".txt", Linha);
                    }

                    MessageBox.Show("Empregador exportado com sucesso!!!");

                    break;

                case 2:
                    // Pesquisa is created only in this case; its busca method takes SQL text and
                    // returns an OleDbDataReader that the loop reads and closes.
                    Pesquisa bd = new Pesquisa();
                    if (File.Exists("Export/Ponto-" + Serial + ".txt"))
                    {
                        File.Delete("Export/Ponto-" + Serial + ".txt");
                    }

                    // Each iteration runs its own Colaboradores query, so exporting N punches
                    // issues N separate queries.
                    for (int i = 0; i < DBGridPonto.RowCount; i++)
                    {

                        // Each punch line is built at fixed width from the grid row plus the
                        // employee's Matricula. In a custom numeric format every '0' is a digit
                        // slot and the '6' is a literal, so a numeric serial of 123 gives
                        // "00006000000000123". Non-numeric cell values pass through unpadded.
                        Linha = string.Format("{0:00006000000000000}", DBGridPonto.Columns["Nº Serial"].CellValue(i));
                        // NSR is zero-padded to twelve digits, for example 45 becomes
                        // "000000000045".
                        Linha += string.Format("{0:000000000000}", DBGridPonto.Columns["NSR"].CellValue(i));
                        // Every punch line carries this fixed character between the NSR and the
                        // record date.
                        Linha += "3";
                        // When the cell holds a DateTime, Convert.ToString formats it with the
                        // current culture, so this part of the line depends on the machine's
                        // regional settings.
                        Linha += Convert.ToString(DBGridPonto.Columns["Data do Registro"].CellValue(i));
                        // PIS is padded the same way as NSR; a numeric 1234567890 becomes
                        // "001234567890", while a text value passes through unpadded.
                        Linha += string.Format("{0:000000000000}", DBGridPonto.Columns["PIS"].CellValue(i));
                        // Single quotes in the PIS are doubled so the value stays inside the SQL
                        // string literal. The lookup uses the raw PIS text, not the padded form
                        // written to the line.
                        OleDbDataReader Busca = bd.busca(string.Format("SELECT * FROM Colaboradores where PIS = '{0}'", Convert.ToString(DBGridPonto.Columns["PIS"].CellValue(i)).Replace("'", "''")));
                        // When no Colaboradores row matches, the Matricula is left off and the
                        // line is written shorter.
                        if (Busca.HasRows)
                        {
                            // If several Colaboradores rows share the PIS, only the first one read
                            // supplies the Matricula.
                            if (Busca.Read())
                            {
                                // The Matricula is appended as stored, with no padding, so the
                                // line length varies with it.
                                Linha += Convert.ToString(Busca["Matricula"]);
                            }
                        }
                        // The reader is closed on every row, because a new query is opened for
                        // each punch.
                        Busca.Close();
                        Arq.gravaArquivo("Export\\Ponto-" + Serial + ".txt", Linha);
                    }

                    MessageBox.Show("Ponto exportado com sucesso!!!");

                    break;

                case 3:
                    if (File.Exists("Export/Relogio-" + Serial + ".txt"))
                    {
                        File.Delete("Export/Relogio-" + Serial + ".txt");
                    }

                    // Rows come through terminalRTCBindingSource, the terminal_RTC relation, so
                    // only the selected terminal's RTC rows are written.
                    for (int i = 0; i < DBGridRTC.RowCount; i++)
                    {
                        // The five RTC columns are joined in column order with no separator.
                        Linha = Convert.ToString(DBGridRTC.Columns[0].CellValue(i));
                        Linha += Convert.ToString(DBGridRTC.Columns[1].CellValue(i));
                        Linha += Convert.ToString(DBGridRTC.Columns[2].CellValue(i));
                        Linha += Convert.ToString(DBGridRTC.Columns[3].CellValue(i));
                        Linha += Convert.ToString(DBGridRTC.Columns[4].CellValue(i));

                        Arq.gravaArquivo("Export\\Relogio-" + Serial + ".txt", Linha);
                    }

                    MessageBox.Show("Relógio exportado com sucesso!!!");

                    break;

                case 4:
                    if (File.Exists("Export/Empregado-" + Serial + ".txt"))
                    {
                        File.Delete("Export/Empregado-" + Serial + ".txt");
                    }

                    // Rows come through terminalEmpregadoBindingSource, the terminal_Empregado
                    // relation, so only the selected terminal's Empregado rows are written.
                    for (int i = 0; i < DBGridEmpregado.RowCount; i++)
                    {
                        // The seven Empregado columns are joined in column order with no
                        // separator.
                        Linha = Convert.ToString(DBGridEmpregado.Columns[0].CellValue(i));
                        Linha += Convert.ToString(DBGridEmpregado.Columns[1].CellValue(i));
                        Linha += Convert.ToString(DBGridEmpregado.Columns[2].CellValue(i));
                        Linha += Convert.ToString(DBGridEmpregado.Columns[3].CellValue(i));
                        Linha += Convert.ToString(DBGridEmpregado.Columns[4].CellValue(i));
                        Linha += Convert.ToString(DBGridEmpregado.Columns[5].CellValue(i));
                        Linha += Convert.ToString(DBGridEmpregado.Columns[6].CellValue(i));

                        Arq.gravaArquivo("Export\\Empregado-" + Serial + ".txt", Linha);
                    }

                    MessageBox.Show("Empregado exportado com sucesso!!!");

                    break;
            }


        }
        #endregion

        /// <summary>
        /// Salva o banco de dados
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void terminalBindingNavigatorSaveItem_Click(object sender, EventArgs e)
        {
            // Validate pushes a value still being typed into the bound source, and EndEdit commits
            // the current terminal row. Without them the last edit would not reach Update.
            this.Validate();
            this.terminalBindingSource.EndEdit();
            // Only the terminal table is written back. The other tables are read-only in their
            // grids.
            this.terminalTableAdapter.Update(this.rEPBkUpDataSet.terminal);

        }

        /// <summary>
        /// Preenche as tabelas
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void VisualizaBkUp_Load(object sender, EventArgs e)
        {
            // Every tab's grid reads through a relation of terminalBindingSource, so it shows only
            // the selected terminal's rows.
            this.coletadoTableAdapter.Fill(this.rEPBkUpDataSet.Coletado);
            this.rTCTableAdapter.Fill(this.rEPBkUpDataSet.RTC);
            this.pontoTableAdapter.Fill(this.rEPBkUpDataSet.Ponto);
            this.empregadorTableAdapter.Fill(this.rEPBkUpDataSet.Empregador);
            this.empregadoTableAdapter.Fill(this.rEPBkUpDataSet.Empregado);
            // Every adapter has ClearBeforeFill set, so reloading replaces rows instead of
            // duplicating them.
            this.terminalTableAdapter.Fill(this.rEPBkUpDataSet.terminal);
        }

        /// <summary>
        /// Disposes the components container, which owns the binding sources and the navigator; the
        /// base Form disposal then releases the child controls, the grids among them.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built setup: creates every control, binds each tab grid to its relation binding
        /// source, wires the three export buttons, the save button and the Load handler, and
        /// restores each grid's layout from its PropBag resource string. The BeginInit and
        /// SuspendLayout calls are paired with EndInit and ResumeLayout at the end, so property
        /// changes are applied together once setup finishes.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VisualizaBkUp));
            this.c1Button2 = new C1.Win.C1Input.C1Button();
            this.c1Button1 = new C1.Win.C1Input.C1Button();
            this.btEnviar = new C1.Win.C1Input.C1Button();
            this.c1DockingTab1 = new C1.Win.C1Command.C1DockingTab();
            this.c1DockingTabPage1 = new C1.Win.C1Command.C1DockingTabPage();
            this.DBGridAFD = new C1.Win.C1TrueDBGrid.C1TrueDBGrid();
            this.terminalColetadoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.terminalBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.rEPBkUpDataSet = new LorreRa.REPBkUpDataSet();
            this.c1DockingTabPage2 = new C1.Win.C1Command.C1DockingTabPage();
            this.DBGridEmpregador = new C1.Win.C1TrueDBGrid.C1TrueDBGrid();
            this.terminalEmpregadorBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.c1DockingTabPage3 = new C1.Win.C1Command.C1DockingTabPage();
            this.DBGridPonto = new C1.Win.C1TrueDBGrid.C1TrueDBGrid();
            this.terminalPontoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.c1DockingTabPage4 = new C1.Win.C1Command.C1DockingTabPage();
            this.DBGridRTC = new C1.Win.C1TrueDBGrid.C1TrueDBGrid();
            this.terminalRTCBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.c1DockingTabPage5 = new C1.Win.C1Command.C1DockingTabPage();
            this.DBGridEmpregado = new C1.Win.C1TrueDBGrid.C1TrueDBGrid();
            this.terminalEmpregadoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.DBGridTerminais = new C1.Win.C1TrueDBGrid.C1TrueDBGrid();
            this.terminalTableAdapter = new LorreRa.REPBkUpDataSetTableAdapters.terminalTableAdapter();
            this.terminalBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorAddNewItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
            this.bindingNavigatorDeleteItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveFirstItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMovePreviousItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorMoveNextItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.terminalBindingNavigatorSaveItem = new System.Windows.Forms.ToolStripButton();
            this.empregadoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.empregadoTableAdapter = new LorreRa.REPBkUpDataSetTableAdapters.EmpregadoTableAdapter();
            this.empregadorBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.empregadorTableAdapter = new LorreRa.REPBkUpDataSetTableAdapters.EmpregadorTableAdapter();
            this.pontoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pontoTableAdapter = new LorreRa.REPBkUpDataSetTableAdapters.PontoTableAdapter();
            this.rTCBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.rTCTableAdapter = new LorreRa.REPBkUpDataSetTableAdapters.RTCTableAdapter();
            this.coletadoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.coletadoTableAdapter = new LorreRa.REPBkUpDataSetTableAdapters.ColetadoTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.c1Button2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Button1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btEnviar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1DockingTab1)).BeginInit();
            this.c1DockingTab1.SuspendLayout();
            this.c1DockingTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DBGridAFD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.terminalColetadoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.terminalBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rEPBkUpDataSet)).BeginInit();
            this.c1DockingTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DBGridEmpregador)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.terminalEmpregadorBindingSource)).BeginInit();
            this.c1DockingTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DBGridPonto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.terminalPontoBindingSource)).BeginInit();
            this.c1DockingTabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DBGridRTC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.terminalRTCBindingSource)).BeginInit();
            this.c1DockingTabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DBGridEmpregado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.terminalEmpregadoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DBGridTerminais)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.terminalBindingNavigator)).BeginInit();
            this.terminalBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.empregadoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.empregadorBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pontoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rTCBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.coletadoBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // c1Button2
            // 
            this.c1Button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.c1Button2.Location = new System.Drawing.Point(658, 433);
            this.c1Button2.Name = "c1Button2";
            this.c1Button2.Size = new System.Drawing.Size(86, 23);
            this.c1Button2.TabIndex = 10;
            this.c1Button2.Text = "Exportar PDF";
            this.c1Button2.UseVisualStyleBackColor = true;
            this.c1Button2.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Blue;
            this.c1Button2.Click += new System.EventHandler(this.c1Button2_Click);
            // 
            // c1Button1
            // 
            this.c1Button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.c1Button1.Location = new System.Drawing.Point(750, 433);
            this.c1Button1.Name = "c1Button1";
            this.c1Button1.Size = new System.Drawing.Size(86, 23);
            this.c1Button1.TabIndex = 11;
            this.c1Button1.Text = "Exportar XLS";
            this.c1Button1.UseVisualStyleBackColor = true;
            this.c1Button1.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Blue;
            this.c1Button1.Click += new System.EventHandler(this.c1Button1_Click);
            // 
            // btEnviar
            // 
            this.btEnviar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btEnviar.Location = new System.Drawing.Point(842, 433);
            this.btEnviar.Name = "btEnviar";
            this.btEnviar.Size = new System.Drawing.Size(86, 23);
            this.btEnviar.TabIndex = 12;
            this.btEnviar.Text = "Exportar TXT";
            this.btEnviar.UseVisualStyleBackColor = true;
            this.btEnviar.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Blue;
            this.btEnviar.Click += new System.EventHandler(this.btEnviar_Click);
            // 
            // c1DockingTab1
            // 
            this.c1DockingTab1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.c1DockingTab1.Controls.Add(this.c1DockingTabPage1);
            this.c1DockingTab1.Controls.Add(this.c1DockingTabPage2);
            this.c1DockingTab1.Controls.Add(this.c1DockingTabPage3);
            this.c1DockingTab1.Controls.Add(this.c1DockingTabPage4);
            this.c1DockingTab1.Controls.Add(this.c1DockingTabPage5);
            this.c1DockingTab1.Location = new System.Drawing.Point(12, 197);
            this.c1DockingTab1.Name = "c1DockingTab1";
            this.c1DockingTab1.Size = new System.Drawing.Size(925, 230);
            this.c1DockingTab1.TabIndex = 9;
            this.c1DockingTab1.TabsSpacing = 5;
            this.c1DockingTab1.TabStyle = C1.Win.C1Command.TabStyleEnum.Office2007;
            this.c1DockingTab1.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2007Blue;
            // 
            // c1DockingTabPage1
            // 
            this.c1DockingTabPage1.Controls.Add(this.DBGridAFD);
            this.c1DockingTabPage1.Location = new System.Drawing.Point(1, 24);
            this.c1DockingTabPage1.Name = "c1DockingTabPage1";
            this.c1DockingTabPage1.Size = new System.Drawing.Size(923, 205);
            this.c1DockingTabPage1.TabIndex = 0;
            this.c1DockingTabPage1.Text = "Geral";
            // 
            // DBGridAFD
            // 
            this.DBGridAFD.AllowUpdate = false;
            this.DBGridAFD.AlternatingRows = true;
            this.DBGridAFD.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.DBGridAFD.DataSource = this.coletadoBindingSource;
            this.DBGridAFD.FilterBar = true;
            this.DBGridAFD.GroupByCaption = "Drag a column header here to group by that column";
            this.DBGridAFD.Images.Add(((System.Drawing.Image)(resources.GetObject("DBGridAFD.Images"))));
            this.DBGridAFD.Location = new System.Drawing.Point(3, 3);
            this.DBGridAFD.Name = "DBGridAFD";
            this.DBGridAFD.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.DBGridAFD.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.DBGridAFD.PreviewInfo.ZoomFactor = 75;
            this.DBGridAFD.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("DBGridAFD.PrintInfo.PageSettings")));
            this.DBGridAFD.Size = new System.Drawing.Size(915, 199);
            this.DBGridAFD.TabIndex = 0;
            this.DBGridAFD.Text = "c1TrueDBGrid1";
            this.DBGridAFD.PropBag = resources.GetString("DBGridAFD.PropBag");
            // 
            // terminalColetadoBindingSource
            // 
            this.terminalColetadoBindingSource.DataMember = "Coletado";
            this.terminalColetadoBindingSource.DataSource = this.rEPBkUpDataSet;
            // 
            // terminalBindingSource
            // 
            this.terminalBindingSource.DataMember = "terminal";
            this.terminalBindingSource.DataSource = this.rEPBkUpDataSet;
            // 
            // rEPBkUpDataSet
            // 
            this.rEPBkUpDataSet.DataSetName = "REPBkUpDataSet";
            this.rEPBkUpDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // c1DockingTabPage2
            // 
            this.c1DockingTabPage2.Controls.Add(this.DBGridEmpregador);
            this.c1DockingTabPage2.Location = new System.Drawing.Point(1, 24);
            this.c1DockingTabPage2.Name = "c1DockingTabPage2";
            this.c1DockingTabPage2.Size = new System.Drawing.Size(923, 205);
            this.c1DockingTabPage2.TabIndex = 1;
            this.c1DockingTabPage2.Text = "Empregador";
            // 
            // DBGridEmpregador
            // 
            this.DBGridEmpregador.AllowUpdate = false;
            this.DBGridEmpregador.AlternatingRows = true;
            this.DBGridEmpregador.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.DBGridEmpregador.DataSource = this.empregadorBindingSource;
            this.DBGridEmpregador.FilterBar = true;
            this.DBGridEmpregador.GroupByCaption = "Drag a column header here to group by that column";
            this.DBGridEmpregador.Images.Add(((System.Drawing.Image)(resources.GetObject("DBGridEmpregador.Images"))));
            this.DBGridEmpregador.Location = new System.Drawing.Point(3, 3);
            this.DBGridEmpregador.Name = "DBGridEmpregador";
            this.DBGridEmpregador.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.DBGridEmpregador.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.DBGridEmpregador.PreviewInfo.ZoomFactor = 75;
            this.DBGridEmpregador.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("DBGridEmpregador.PrintInfo.PageSettings")));
            this.DBGridEmpregador.Size = new System.Drawing.Size(917, 199);
            this.DBGridEmpregador.TabIndex = 0;
            this.DBGridEmpregador.Text = "c1TrueDBGrid2";
            this.DBGridEmpregador.PropBag = resources.GetString("DBGridEmpregador.PropBag");
            // 
            // c1DockingTabPage3
            // 
            this.c1DockingTabPage3.Controls.Add(this.DBGridPonto);
            this.c1DockingTabPage3.Location = new System.Drawing.Point(1, 24);
            this.c1DockingTabPage3.Name = "c1DockingTabPage3";
            this.c1DockingTabPage3.Size = new System.Drawing.Size(923, 205);
            this.c1DockingTabPage3.TabIndex = 2;
            this.c1DockingTabPage3.Text = "Ponto";
            // 
            // DBGridPonto
            // 
            this.DBGridPonto.AllowUpdate = false;
            this.DBGridPonto.AlternatingRows = true;
            this.DBGridPonto.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.DBGridPonto.DataSource = this.pontoBindingSource;
            this.DBGridPonto.FilterBar = true;
            this.DBGridPonto.GroupByCaption = "Drag a column header here to group by that column";
            this.DBGridPonto.Images.Add(((System.Drawing.Image)(resources.GetObject("DBGridPonto.Images"))));
            this.DBGridPonto.Location = new System.Drawing.Point(3, 3);
            this.DBGridPonto.Name = "DBGridPonto";
            this.DBGridPonto.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.DBGridPonto.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.DBGridPonto.PreviewInfo.ZoomFactor = 75;
            this.DBGridPonto.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("DBGridPonto.PrintInfo.PageSettings")));
            this.DBGridPonto.Size = new System.Drawing.Size(917, 199);
            this.DBGridPonto.TabIndex = 1;
            this.DBGridPonto.Text = "c1TrueDBGrid2";
            this.DBGridPonto.PropBag = resources.GetString("DBGridPonto.PropBag");
            // 
            // terminalPontoBindingSource
            // 
            this.terminalPontoBindingSource.DataMember = "Ponto";
            this.terminalPontoBindingSource.DataSource = this.rEPBkUpDataSet;
            // 
            // c1DockingTabPage4
            // 
            this.c1DockingTabPage4.Controls.Add(this.DBGridRTC);
            this.c1DockingTabPage4.Location = new System.Drawing.Point(1, 24);
            this.c1DockingTabPage4.Name = "c1DockingTabPage4";
            this.c1DockingTabPage4.Size = new System.Drawing.Size(923, 205);
            this.c1DockingTabPage4.TabIndex = 3;
            this.c1DockingTabPage4.Text = "Relógio";
            // 
            // DBGridRTC
            // 
            this.DBGridRTC.AllowUpdate = false;
            this.DBGridRTC.AlternatingRows = true;
            this.DBGridRTC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.DBGridRTC.DataSource = this.terminalRTCBindingSource;
            this.DBGridRTC.FilterBar = true;
            this.DBGridRTC.GroupByCaption = "Drag a column header here to group by that column";
            this.DBGridRTC.Images.Add(((System.Drawing.Image)(resources.GetObject("DBGridRTC.Images"))));
            this.DBGridRTC.Location = new System.Drawing.Point(3, 3);
            this.DBGridRTC.Name = "DBGridRTC";
            this.DBGridRTC.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.DBGridRTC.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.DBGridRTC.PreviewInfo.ZoomFactor = 75;
            this.DBGridRTC.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("DBGridRTC.PrintInfo.PageSettings")));
            this.DBGridRTC.Size = new System.Drawing.Size(917, 199);
            this.DBGridRTC.TabIndex = 1;
            this.DBGridRTC.Text = "c1TrueDBGrid2";
            this.DBGridRTC.PropBag = resources.GetString("DBGridRTC.PropBag");
            // 
            // terminalRTCBindingSource
            // 
            this.terminalRTCBindingSource.DataSource = this.terminalBindingSource;
            this.terminalRTCBindingSource.DataMember = "terminal_RTC";
            // 
            // c1DockingTabPage5
            // 
            this.c1DockingTabPage5.Controls.Add(this.DBGridEmpregado);
            this.c1DockingTabPage5.Location = new System.Drawing.Point(1, 24);
            this.c1DockingTabPage5.Name = "c1DockingTabPage5";
            this.c1DockingTabPage5.Size = new System.Drawing.Size(923, 205);
            this.c1DockingTabPage5.TabIndex = 4;
            this.c1DockingTabPage5.Text = "Empregado";
            // 
            // DBGridEmpregado
            // 
            this.DBGridEmpregado.AllowUpdate = false;
            this.DBGridEmpregado.AlternatingRows = true;
            this.DBGridEmpregado.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.DBGridEmpregado.DataSource = this.terminalEmpregadoBindingSource;
            this.DBGridEmpregado.FilterBar = true;
            this.DBGridEmpregado.GroupByCaption = "Drag a column header here to group by that column";
            this.DBGridEmpregado.Images.Add(((System.Drawing.Image)(resources.GetObject("DBGridEmpregado.Images"))));
            this.DBGridEmpregado.Location = new System.Drawing.Point(3, 3);
            this.DBGridEmpregado.Name = "DBGridEmpregado";
            this.DBGridEmpregado.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.DBGridEmpregado.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.DBGridEmpregado.PreviewInfo.ZoomFactor = 75;
            this.DBGridEmpregado.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("DBGridEmpregado.PrintInfo.PageSettings")));
            this.DBGridEmpregado.Size = new System.Drawing.Size(917, 199);
            this.DBGridEmpregado.TabIndex = 1;
            this.DBGridEmpregado.Text = "c1TrueDBGrid2";
            this.DBGridEmpregado.PropBag = resources.GetString("DBGridEmpregado.PropBag");
            // 
            // terminalEmpregadoBindingSource
            // 
            this.terminalEmpregadoBindingSource.DataSource = this.terminalBindingSource;
            this.terminalEmpregadoBindingSource.DataMember = "terminal_Empregado";
            // 
            // DBGridTerminais
            // 
            this.DBGridTerminais.AllowColMove = false;
            this.DBGridTerminais.AllowUpdate = false;
            this.DBGridTerminais.AlternatingRows = true;
            this.DBGridTerminais.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.DBGridTerminais.DataSource = this.terminalBindingSource;
            this.DBGridTerminais.FilterBar = true;
            this.DBGridTerminais.GroupByCaption = "Drag a column header here to group by that column";
            this.DBGridTerminais.Images.Add(((System.Drawing.Image)(resources.GetObject("DBGridTerminais.Images"))));
            this.DBGridTerminais.Location = new System.Drawing.Point(12, 30);
            this.DBGridTerminais.Name = "DBGridTerminais";
            this.DBGridTerminais.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.DBGridTerminais.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.DBGridTerminais.PreviewInfo.ZoomFactor = 75;
            this.DBGridTerminais.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("DBGridTerminais.PrintInfo.PageSettings")));
            this.DBGridTerminais.Size = new System.Drawing.Size(916, 161);
            this.DBGridTerminais.TabIndex = 8;
            this.DBGridTerminais.Text = "c1TrueDBGrid2";
            this.DBGridTerminais.PropBag = resources.GetString("DBGridTerminais.PropBag");
            // 
            // terminalTableAdapter
            // 
            this.terminalTableAdapter.ClearBeforeFill = true;
            // 
            // terminalBindingNavigator
            // 
            this.terminalBindingNavigator.AddNewItem = this.bindingNavigatorAddNewItem;
            this.terminalBindingNavigator.BindingSource = this.terminalBindingSource;
            this.terminalBindingNavigator.CountItem = this.bindingNavigatorCountItem;
            this.terminalBindingNavigator.CountItemFormat = "de {0}";
            this.terminalBindingNavigator.DeleteItem = this.bindingNavigatorDeleteItem;
            this.terminalBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorMoveFirstItem,
            this.bindingNavigatorMovePreviousItem,
            this.bindingNavigatorSeparator,
            this.bindingNavigatorPositionItem,
            this.bindingNavigatorCountItem,
            this.bindingNavigatorSeparator1,
            this.bindingNavigatorMoveNextItem,
            this.bindingNavigatorMoveLastItem,
            this.bindingNavigatorSeparator2,
            this.bindingNavigatorAddNewItem,
            this.bindingNavigatorDeleteItem,
            this.terminalBindingNavigatorSaveItem});
            this.terminalBindingNavigator.Location = new System.Drawing.Point(0, 0);
            this.terminalBindingNavigator.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.terminalBindingNavigator.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.terminalBindingNavigator.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.terminalBindingNavigator.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.terminalBindingNavigator.Name = "terminalBindingNavigator";
            this.terminalBindingNavigator.PositionItem = this.bindingNavigatorPositionItem;
            this.terminalBindingNavigator.Size = new System.Drawing.Size(940, 25);
            this.terminalBindingNavigator.TabIndex = 13;
            this.terminalBindingNavigator.Text = "bindingNavigator1";
            // 
            // bindingNavigatorAddNewItem
            // 
            this.bindingNavigatorAddNewItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorAddNewItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorAddNewItem.Image")));
            this.bindingNavigatorAddNewItem.Name = "bindingNavigatorAddNewItem";
            this.bindingNavigatorAddNewItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorAddNewItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorAddNewItem.Text = "Adicionar Novo";
            // 
            // bindingNavigatorCountItem
            // 
            this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
            this.bindingNavigatorCountItem.Size = new System.Drawing.Size(37, 22);
            this.bindingNavigatorCountItem.Text = "de {0}";
            this.bindingNavigatorCountItem.ToolTipText = "Total number of items";
            // 
            // bindingNavigatorDeleteItem
            // 
            this.bindingNavigatorDeleteItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorDeleteItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorDeleteItem.Image")));
            this.bindingNavigatorDeleteItem.Name = "bindingNavigatorDeleteItem";
            this.bindingNavigatorDeleteItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorDeleteItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorDeleteItem.Text = "Deletar";
            // 
            // bindingNavigatorMoveFirstItem
            // 
            this.bindingNavigatorMoveFirstItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveFirstItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveFirstItem.Image")));
            this.bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
            this.bindingNavigatorMoveFirstItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveFirstItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveFirstItem.Text = "Primeiro";
            // 
            // bindingNavigatorMovePreviousItem
            // 
            this.bindingNavigatorMovePreviousItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMovePreviousItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMovePreviousItem.Image")));
            this.bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
            this.bindingNavigatorMovePreviousItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMovePreviousItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMovePreviousItem.Text = "Anterior";
            // 
            // bindingNavigatorSeparator
            // 
            this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
            this.bindingNavigatorSeparator.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNavigatorPositionItem
            // 
            this.bindingNavigatorPositionItem.AccessibleName = "Position";
            this.bindingNavigatorPositionItem.AutoSize = false;
            this.bindingNavigatorPositionItem.Name = "bindingNavigatorPositionItem";
            this.bindingNavigatorPositionItem.Size = new System.Drawing.Size(50, 21);
            this.bindingNavigatorPositionItem.Text = "0";
            this.bindingNavigatorPositionItem.ToolTipText = "Posição Atual";
            // 
            // bindingNavigatorSeparator1
            // 
            this.bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
            this.bindingNavigatorSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNavigatorMoveNextItem
            // 
            this.bindingNavigatorMoveNextItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveNextItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveNextItem.Image")));
            this.bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
            this.bindingNavigatorMoveNextItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveNextItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveNextItem.Text = "Próximo";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveLastItem.Image")));
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveLastItem.Text = "Último";
            // 
            // bindingNavigatorSeparator2
            // 
            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            this.bindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // terminalBindingNavigatorSaveItem
            // 
            this.terminalBindingNavigatorSaveItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.terminalBindingNavigatorSaveItem.Image = ((System.Drawing.Image)(resources.GetObject("terminalBindingNavigatorSaveItem.Image")));
            this.terminalBindingNavigatorSaveItem.Name = "terminalBindingNavigatorSaveItem";
            this.terminalBindingNavigatorSaveItem.Size = new System.Drawing.Size(23, 22);
            this.terminalBindingNavigatorSaveItem.Text = "Salvar";
            this.terminalBindingNavigatorSaveItem.Click += new System.EventHandler(this.terminalBindingNavigatorSaveItem_Click);
            // 
            // empregadoBindingSource
            // 
            this.empregadoBindingSource.DataMember = "terminal_Empregado";
            this.empregadoBindingSource.DataSource = this.terminalBindingSource;
            // 
            // empregadoTableAdapter
            // 
            this.empregadoTableAdapter.ClearBeforeFill = true;
            // 
            // empregadorBindingSource
            // 
            this.empregadorBindingSource.DataSource = this.terminalBindingSource;
            this.empregadorBindingSource.DataMember = "terminal_Empregador";
            // 
            // empregadorTableAdapter
            // 
            this.empregadorTableAdapter.ClearBeforeFill = true;
            // 
            // pontoBindingSource
            // 
            this.pontoBindingSource.DataSource = this.terminalBindingSource;
            this.pontoBindingSource.DataMember = "terminal_Ponto";
            // 
            // pontoTableAdapter
            // 
            this.pontoTableAdapter.ClearBeforeFill = true;
            // 
            // rTCBindingSource
            // 
            this.rTCBindingSource.DataMember = "terminal_RTC";
            this.rTCBindingSource.DataSource = this.terminalBindingSource;
            // 
            // rTCTableAdapter
            // 
            this.rTCTableAdapter.ClearBeforeFill = true;
            // 
            // coletadoBindingSource
            // 
            this.coletadoBindingSource.DataSource = this.terminalBindingSource;
            this.coletadoBindingSource.DataMember = "terminal_Coletado";
            // 
            // coletadoTableAdapter
            // 
            this.coletadoTableAdapter.ClearBeforeFill = true;
            // 
            // VisualizaBkUp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(940, 468);
            this.Controls.Add(this.terminalBindingNavigator);
            this.Controls.Add(this.c1Button2);
            this.Controls.Add(this.c1Button1);
            this.Controls.Add(this.btEnviar);
            this.Controls.Add(this.c1DockingTab1);
            this.Controls.Add(this.DBGridTerminais);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "VisualizaBkUp";
            this.Text = "VisualizaBkUp";
            this.Load += new System.EventHandler(this.VisualizaBkUp_Load);
            ((System.ComponentModel.ISupportInitialize)(this.c1Button2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Button1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btEnviar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1DockingTab1)).EndInit();
            this.c1DockingTab1.ResumeLayout(false);
            this.c1DockingTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DBGridAFD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.terminalColetadoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.terminalBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rEPBkUpDataSet)).EndInit();
            this.c1DockingTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DBGridEmpregador)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.terminalEmpregadorBindingSource)).EndInit();
            this.c1DockingTabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DBGridPonto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.terminalPontoBindingSource)).EndInit();
            this.c1DockingTabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DBGridRTC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.terminalRTCBindingSource)).EndInit();
            this.c1DockingTabPage5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DBGridEmpregado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.terminalEmpregadoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DBGridTerminais)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.terminalBindingNavigator)).EndInit();
            this.terminalBindingNavigator.ResumeLayout(false);
            this.terminalBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.empregadoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.empregadorBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pontoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rTCBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.coletadoBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
