namespace LorreRa.Operacoes
{
    partial class OpeVisualizaColeta
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OpeVisualizaColeta));
            this.terminalBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.rEPDataSet = new LorreRa.REPDataSet();
            this.terminalTableAdapter = new LorreRa.REPDataSetTableAdapters.terminalTableAdapter();
            this.coletadoTableAdapter = new LorreRa.REPDataSetTableAdapters.ColetadoTableAdapter();
            this.c1DockingTab1 = new C1.Win.C1Command.C1DockingTab();
            this.c1DockingTabPage1 = new C1.Win.C1Command.C1DockingTabPage();
            this.DBGridAFD = new C1.Win.C1TrueDBGrid.C1TrueDBGrid();
            this.terminalColetadoBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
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
            this.empregadorTableAdapter = new LorreRa.REPDataSetTableAdapters.EmpregadorTableAdapter();
            this.pontoTableAdapter = new LorreRa.REPDataSetTableAdapters.PontoTableAdapter();
            this.rTCTableAdapter = new LorreRa.REPDataSetTableAdapters.RTCTableAdapter();
            this.empregadoTableAdapter = new LorreRa.REPDataSetTableAdapters.EmpregadoTableAdapter();
            this.btEnviar = new C1.Win.C1Input.C1Button();
            this.c1Button1 = new C1.Win.C1Input.C1Button();
            this.c1Button2 = new C1.Win.C1Input.C1Button();
            this.DBGridTerminais = new C1.Win.C1TrueDBGrid.C1TrueDBGrid();
            this.terminalColetadoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.terminalBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rEPDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1DockingTab1)).BeginInit();
            this.c1DockingTab1.SuspendLayout();
            this.c1DockingTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DBGridAFD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.terminalColetadoBindingSource1)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.btEnviar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Button1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Button2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DBGridTerminais)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.terminalColetadoBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // terminalBindingSource
            // 
            this.terminalBindingSource.DataMember = "terminal";
            this.terminalBindingSource.DataSource = this.rEPDataSet;
            // 
            // rEPDataSet
            // 
            this.rEPDataSet.DataSetName = "REPDataSet";
            this.rEPDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // terminalTableAdapter
            // 
            this.terminalTableAdapter.ClearBeforeFill = true;
            // 
            // coletadoTableAdapter
            // 
            this.coletadoTableAdapter.ClearBeforeFill = true;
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
            this.c1DockingTab1.Location = new System.Drawing.Point(12, 196);
            this.c1DockingTab1.Name = "c1DockingTab1";
            this.c1DockingTab1.Size = new System.Drawing.Size(728, 298);
            this.c1DockingTab1.TabIndex = 6;
            this.c1DockingTab1.TabsSpacing = 5;
            this.c1DockingTab1.TabStyle = C1.Win.C1Command.TabStyleEnum.Office2010;
            this.c1DockingTab1.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2010Blue;
            this.c1DockingTab1.Click += new System.EventHandler(this.c1DockingTab1_Click);
            // 
            // c1DockingTabPage1
            // 
            this.c1DockingTabPage1.Controls.Add(this.DBGridAFD);
            this.c1DockingTabPage1.Location = new System.Drawing.Point(1, 24);
            this.c1DockingTabPage1.Name = "c1DockingTabPage1";
            this.c1DockingTabPage1.Size = new System.Drawing.Size(726, 273);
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
            this.DBGridAFD.DataSource = this.terminalColetadoBindingSource1;
            this.DBGridAFD.FilterBar = true;
            this.DBGridAFD.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DBGridAFD.GroupByCaption = "Drag a column header here to group by that column";
            this.DBGridAFD.Images.Add(((System.Drawing.Image)(resources.GetObject("DBGridAFD.Images"))));
            this.DBGridAFD.Location = new System.Drawing.Point(3, 3);
            this.DBGridAFD.Name = "DBGridAFD";
            this.DBGridAFD.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.DBGridAFD.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.DBGridAFD.PreviewInfo.ZoomFactor = 75D;
            this.DBGridAFD.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("DBGridAFD.PrintInfo.PageSettings")));
            this.DBGridAFD.Size = new System.Drawing.Size(718, 267);
            this.DBGridAFD.TabIndex = 0;
            this.DBGridAFD.Text = "c1TrueDBGrid1";
            this.DBGridAFD.PropBag = resources.GetString("DBGridAFD.PropBag");
            // 
            // terminalColetadoBindingSource1
            // 
            this.terminalColetadoBindingSource1.DataSource = this.terminalBindingSource;
            this.terminalColetadoBindingSource1.DataMember = "terminal_Coletado";
            // 
            // c1DockingTabPage2
            // 
            this.c1DockingTabPage2.Controls.Add(this.DBGridEmpregador);
            this.c1DockingTabPage2.Location = new System.Drawing.Point(1, 24);
            this.c1DockingTabPage2.Name = "c1DockingTabPage2";
            this.c1DockingTabPage2.Size = new System.Drawing.Size(726, 273);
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
            this.DBGridEmpregador.DataSource = this.terminalEmpregadorBindingSource;
            this.DBGridEmpregador.FilterBar = true;
            this.DBGridEmpregador.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DBGridEmpregador.GroupByCaption = "Drag a column header here to group by that column";
            this.DBGridEmpregador.Images.Add(((System.Drawing.Image)(resources.GetObject("DBGridEmpregador.Images"))));
            this.DBGridEmpregador.Location = new System.Drawing.Point(3, 3);
            this.DBGridEmpregador.Name = "DBGridEmpregador";
            this.DBGridEmpregador.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.DBGridEmpregador.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.DBGridEmpregador.PreviewInfo.ZoomFactor = 75D;
            this.DBGridEmpregador.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("DBGridEmpregador.PrintInfo.PageSettings")));
            this.DBGridEmpregador.Size = new System.Drawing.Size(720, 267);
            this.DBGridEmpregador.TabIndex = 0;
            this.DBGridEmpregador.Text = "c1TrueDBGrid2";
            this.DBGridEmpregador.PropBag = resources.GetString("DBGridEmpregador.PropBag");
            // 
            // terminalEmpregadorBindingSource
            // 
            this.terminalEmpregadorBindingSource.DataSource = this.terminalBindingSource;
            this.terminalEmpregadorBindingSource.DataMember = "terminal_Empregador";
            // 
            // c1DockingTabPage3
            // 
            this.c1DockingTabPage3.Controls.Add(this.DBGridPonto);
            this.c1DockingTabPage3.Location = new System.Drawing.Point(1, 24);
            this.c1DockingTabPage3.Name = "c1DockingTabPage3";
            this.c1DockingTabPage3.Size = new System.Drawing.Size(726, 273);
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
            this.DBGridPonto.DataSource = this.terminalPontoBindingSource;
            this.DBGridPonto.FilterBar = true;
            this.DBGridPonto.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DBGridPonto.GroupByCaption = "Drag a column header here to group by that column";
            this.DBGridPonto.Images.Add(((System.Drawing.Image)(resources.GetObject("DBGridPonto.Images"))));
            this.DBGridPonto.Location = new System.Drawing.Point(3, 3);
            this.DBGridPonto.Name = "DBGridPonto";
            this.DBGridPonto.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.DBGridPonto.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.DBGridPonto.PreviewInfo.ZoomFactor = 75D;
            this.DBGridPonto.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("DBGridPonto.PrintInfo.PageSettings")));
            this.DBGridPonto.Size = new System.Drawing.Size(720, 267);
            this.DBGridPonto.TabIndex = 1;
            this.DBGridPonto.Text = "c1TrueDBGrid2";
            this.DBGridPonto.PropBag = resources.GetString("DBGridPonto.PropBag");
            // 
            // terminalPontoBindingSource
            // 
            this.terminalPontoBindingSource.DataSource = this.terminalBindingSource;
            this.terminalPontoBindingSource.DataMember = "terminal_Ponto";
            // 
            // c1DockingTabPage4
            // 
            this.c1DockingTabPage4.Controls.Add(this.DBGridRTC);
            this.c1DockingTabPage4.Location = new System.Drawing.Point(1, 24);
            this.c1DockingTabPage4.Name = "c1DockingTabPage4";
            this.c1DockingTabPage4.Size = new System.Drawing.Size(726, 273);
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
            this.DBGridRTC.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DBGridRTC.GroupByCaption = "Drag a column header here to group by that column";
            this.DBGridRTC.Images.Add(((System.Drawing.Image)(resources.GetObject("DBGridRTC.Images"))));
            this.DBGridRTC.Location = new System.Drawing.Point(3, 3);
            this.DBGridRTC.Name = "DBGridRTC";
            this.DBGridRTC.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.DBGridRTC.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.DBGridRTC.PreviewInfo.ZoomFactor = 75D;
            this.DBGridRTC.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("DBGridRTC.PrintInfo.PageSettings")));
            this.DBGridRTC.Size = new System.Drawing.Size(720, 267);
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
            this.c1DockingTabPage5.Size = new System.Drawing.Size(726, 273);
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
            this.DBGridEmpregado.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DBGridEmpregado.GroupByCaption = "Drag a column header here to group by that column";
            this.DBGridEmpregado.Images.Add(((System.Drawing.Image)(resources.GetObject("DBGridEmpregado.Images"))));
            this.DBGridEmpregado.Location = new System.Drawing.Point(3, 3);
            this.DBGridEmpregado.Name = "DBGridEmpregado";
            this.DBGridEmpregado.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.DBGridEmpregado.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.DBGridEmpregado.PreviewInfo.ZoomFactor = 75D;
            this.DBGridEmpregado.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("DBGridEmpregado.PrintInfo.PageSettings")));
            this.DBGridEmpregado.Size = new System.Drawing.Size(720, 267);
            this.DBGridEmpregado.TabIndex = 1;
            this.DBGridEmpregado.Text = "c1TrueDBGrid2";
            this.DBGridEmpregado.Click += new System.EventHandler(this.DBGridEmpregado_Click);
            this.DBGridEmpregado.PropBag = resources.GetString("DBGridEmpregado.PropBag");
            // 
            // terminalEmpregadoBindingSource
            // 
            this.terminalEmpregadoBindingSource.DataSource = this.terminalBindingSource;
            this.terminalEmpregadoBindingSource.DataMember = "terminal_Empregado";
            // 
            // empregadorTableAdapter
            // 
            this.empregadorTableAdapter.ClearBeforeFill = true;
            // 
            // pontoTableAdapter
            // 
            this.pontoTableAdapter.ClearBeforeFill = true;
            // 
            // rTCTableAdapter
            // 
            this.rTCTableAdapter.ClearBeforeFill = true;
            // 
            // empregadoTableAdapter
            // 
            this.empregadoTableAdapter.ClearBeforeFill = true;
            // 
            // btEnviar
            // 
            this.btEnviar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btEnviar.Location = new System.Drawing.Point(648, 499);
            this.btEnviar.Name = "btEnviar";
            this.btEnviar.Size = new System.Drawing.Size(86, 23);
            this.btEnviar.TabIndex = 7;
            this.btEnviar.Text = "Exportar TXT";
            this.btEnviar.UseVisualStyleBackColor = true;
            this.btEnviar.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Blue;
            this.btEnviar.Click += new System.EventHandler(this.btEnviar_Click);
            // 
            // c1Button1
            // 
            this.c1Button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.c1Button1.Location = new System.Drawing.Point(556, 499);
            this.c1Button1.Name = "c1Button1";
            this.c1Button1.Size = new System.Drawing.Size(86, 23);
            this.c1Button1.TabIndex = 7;
            this.c1Button1.Text = "Exportar XLS";
            this.c1Button1.UseVisualStyleBackColor = true;
            this.c1Button1.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Blue;
            this.c1Button1.Click += new System.EventHandler(this.c1Button1_Click);
            // 
            // c1Button2
            // 
            this.c1Button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.c1Button2.Location = new System.Drawing.Point(464, 499);
            this.c1Button2.Name = "c1Button2";
            this.c1Button2.Size = new System.Drawing.Size(86, 23);
            this.c1Button2.TabIndex = 7;
            this.c1Button2.Text = "Exportar PDF";
            this.c1Button2.UseVisualStyleBackColor = true;
            this.c1Button2.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Blue;
            this.c1Button2.Click += new System.EventHandler(this.c1Button2_Click);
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
            this.DBGridTerminais.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DBGridTerminais.GroupByCaption = "Drag a column header here to group by that column";
            this.DBGridTerminais.Images.Add(((System.Drawing.Image)(resources.GetObject("DBGridTerminais.Images"))));
            this.DBGridTerminais.Location = new System.Drawing.Point(12, 12);
            this.DBGridTerminais.Name = "DBGridTerminais";
            this.DBGridTerminais.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.DBGridTerminais.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.DBGridTerminais.PreviewInfo.ZoomFactor = 75D;
            this.DBGridTerminais.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("DBGridTerminais.PrintInfo.PageSettings")));
            this.DBGridTerminais.Size = new System.Drawing.Size(728, 169);
            this.DBGridTerminais.TabIndex = 1;
            this.DBGridTerminais.Text = "c1TrueDBGrid2";
            this.DBGridTerminais.Click += new System.EventHandler(this.DBGridTerminais_Click);
            this.DBGridTerminais.PropBag = resources.GetString("DBGridTerminais.PropBag");
            // 
            // terminalColetadoBindingSource
            // 
            this.terminalColetadoBindingSource.DataMember = "terminal_Coletado";
            this.terminalColetadoBindingSource.DataSource = this.terminalBindingSource;
            // 
            // OpeVisualizaColeta
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(752, 529);
            this.Controls.Add(this.c1Button2);
            this.Controls.Add(this.c1Button1);
            this.Controls.Add(this.btEnviar);
            this.Controls.Add(this.c1DockingTab1);
            this.Controls.Add(this.DBGridTerminais);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "OpeVisualizaColeta";
            this.Text = "Visualiza Coleta";
            this.Load += new System.EventHandler(this.OpeVisualizaColeta_Load);
            ((System.ComponentModel.ISupportInitialize)(this.terminalBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rEPDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1DockingTab1)).EndInit();
            this.c1DockingTab1.ResumeLayout(false);
            this.c1DockingTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DBGridAFD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.terminalColetadoBindingSource1)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.btEnviar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Button1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Button2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DBGridTerminais)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.terminalColetadoBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private C1.Win.C1TrueDBGrid.C1TrueDBGrid DBGridTerminais;
        private REPDataSet rEPDataSet;
        private System.Windows.Forms.BindingSource terminalBindingSource;
        private LorreRa.REPDataSetTableAdapters.terminalTableAdapter terminalTableAdapter;
        private System.Windows.Forms.BindingSource terminalColetadoBindingSource;
        private LorreRa.REPDataSetTableAdapters.ColetadoTableAdapter coletadoTableAdapter;
        private C1.Win.C1Command.C1DockingTab c1DockingTab1;
        private C1.Win.C1Command.C1DockingTabPage c1DockingTabPage1;
        private C1.Win.C1TrueDBGrid.C1TrueDBGrid DBGridAFD;
        private System.Windows.Forms.BindingSource terminalColetadoBindingSource1;
        private C1.Win.C1Command.C1DockingTabPage c1DockingTabPage2;
        private C1.Win.C1TrueDBGrid.C1TrueDBGrid DBGridEmpregador;
        private C1.Win.C1Command.C1DockingTabPage c1DockingTabPage3;
        private C1.Win.C1Command.C1DockingTabPage c1DockingTabPage4;
        private C1.Win.C1Command.C1DockingTabPage c1DockingTabPage5;
        private System.Windows.Forms.BindingSource terminalEmpregadorBindingSource;
        private LorreRa.REPDataSetTableAdapters.EmpregadorTableAdapter empregadorTableAdapter;
        private C1.Win.C1TrueDBGrid.C1TrueDBGrid DBGridPonto;
        private System.Windows.Forms.BindingSource terminalPontoBindingSource;
        private LorreRa.REPDataSetTableAdapters.PontoTableAdapter pontoTableAdapter;
        private C1.Win.C1TrueDBGrid.C1TrueDBGrid DBGridRTC;
        private System.Windows.Forms.BindingSource terminalRTCBindingSource;
        private LorreRa.REPDataSetTableAdapters.RTCTableAdapter rTCTableAdapter;
        private C1.Win.C1TrueDBGrid.C1TrueDBGrid DBGridEmpregado;
        private System.Windows.Forms.BindingSource terminalEmpregadoBindingSource;
        private LorreRa.REPDataSetTableAdapters.EmpregadoTableAdapter empregadoTableAdapter;
        private C1.Win.C1Input.C1Button btEnviar;
        private C1.Win.C1Input.C1Button c1Button1;
        private C1.Win.C1Input.C1Button c1Button2;
    }
}
