namespace LorreRa.Operacoes
{
    partial class OpeCarga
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OpeCarga));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btEnviar = new C1.Win.C1Input.C1Button();
            this.radioButtonFirmware = new System.Windows.Forms.RadioButton();
            this.radioButtonEmpregador = new System.Windows.Forms.RadioButton();
            this.radioButtonData = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.pgBarCarga = new System.Windows.Forms.ProgressBar();
            this.tBRespostax = new System.Windows.Forms.TextBox();
            this.c1DockingTab1 = new C1.Win.C1Command.C1DockingTab();
            this.c1DockingTabPage1 = new C1.Win.C1Command.C1DockingTabPage();
            this.DBGridGrupos = new C1.Win.C1TrueDBGrid.C1TrueDBGrid();
            this.gruposBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.rEPDataSet = new REPDataSet();
            this.c1DockingTabPage2 = new C1.Win.C1Command.C1DockingTabPage();
            this.DBGridTerminais = new C1.Win.C1TrueDBGrid.C1TrueDBGrid();
            this.terminalBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tbConfigBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tbConfigTableAdapter = new LorreRa.REPDataSetTableAdapters.TbConfigTableAdapter();
            this.terminalTableAdapter = new LorreRa.REPDataSetTableAdapters.terminalTableAdapter();
            this.gruposTableAdapter = new LorreRa.REPDataSetTableAdapters.GruposTableAdapter();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1DockingTab1)).BeginInit();
            this.c1DockingTab1.SuspendLayout();
            this.c1DockingTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DBGridGrupos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gruposBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rEPDataSet)).BeginInit();
            this.c1DockingTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DBGridTerminais)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.terminalBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbConfigBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox1.Controls.Add(this.btEnviar);
            this.groupBox1.Controls.Add(this.radioButtonFirmware);
            this.groupBox1.Controls.Add(this.radioButtonEmpregador);
            this.groupBox1.Controls.Add(this.radioButtonData);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(103, 199);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // btEnviar
            // 
            this.btEnviar.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btEnviar.Location = new System.Drawing.Point(13, 170);
            this.btEnviar.Name = "btEnviar";
            this.btEnviar.Size = new System.Drawing.Size(75, 23);
            this.btEnviar.TabIndex = 2;
            this.btEnviar.Text = "Enviar";
            this.btEnviar.UseVisualStyleBackColor = true;
            this.btEnviar.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Blue;
            this.btEnviar.Click += new System.EventHandler(this.btEnviar_Click);
            // 
            // radioButtonFirmware
            // 
            this.radioButtonFirmware.AutoSize = true;
            this.radioButtonFirmware.Location = new System.Drawing.Point(6, 65);
            this.radioButtonFirmware.Name = "radioButtonFirmware";
            this.radioButtonFirmware.Size = new System.Drawing.Size(67, 17);
            this.radioButtonFirmware.TabIndex = 0;
            this.radioButtonFirmware.Text = "Firmware";
            this.radioButtonFirmware.UseVisualStyleBackColor = true;
            // 
            // radioButtonEmpregador
            // 
            this.radioButtonEmpregador.AutoSize = true;
            this.radioButtonEmpregador.Location = new System.Drawing.Point(6, 42);
            this.radioButtonEmpregador.Name = "radioButtonEmpregador";
            this.radioButtonEmpregador.Size = new System.Drawing.Size(82, 17);
            this.radioButtonEmpregador.TabIndex = 0;
            this.radioButtonEmpregador.Text = "Empregador";
            this.radioButtonEmpregador.UseVisualStyleBackColor = true;
            // 
            // radioButtonData
            // 
            this.radioButtonData.AutoSize = true;
            this.radioButtonData.Location = new System.Drawing.Point(6, 19);
            this.radioButtonData.Name = "radioButtonData";
            this.radioButtonData.Size = new System.Drawing.Size(83, 17);
            this.radioButtonData.TabIndex = 0;
            this.radioButtonData.Text = "Data e Hora";
            this.radioButtonData.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.pgBarCarga);
            this.groupBox2.Controls.Add(this.tBRespostax);
            this.groupBox2.Location = new System.Drawing.Point(12, 217);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(527, 212);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            // 
            // pgBarCarga
            // 
            this.pgBarCarga.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.pgBarCarga.Location = new System.Drawing.Point(6, 183);
            this.pgBarCarga.Name = "pgBarCarga";
            this.pgBarCarga.Size = new System.Drawing.Size(515, 23);
            this.pgBarCarga.TabIndex = 1;
            // 
            // tBRespostax
            // 
            this.tBRespostax.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tBRespostax.BackColor = System.Drawing.SystemColors.Control;
            this.tBRespostax.Location = new System.Drawing.Point(6, 10);
            this.tBRespostax.Multiline = true;
            this.tBRespostax.Name = "tBResposta";
            this.tBRespostax.ReadOnly = true;
            this.tBRespostax.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tBRespostax.Size = new System.Drawing.Size(515, 168);
            this.tBRespostax.TabIndex = 0;
            // 
            // c1DockingTab1
            // 
            this.c1DockingTab1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.c1DockingTab1.Controls.Add(this.c1DockingTabPage1);
            this.c1DockingTab1.Controls.Add(this.c1DockingTabPage2);
            this.c1DockingTab1.Location = new System.Drawing.Point(121, 12);
            this.c1DockingTab1.Name = "c1DockingTab1";
            this.c1DockingTab1.Size = new System.Drawing.Size(418, 200);
            this.c1DockingTab1.TabIndex = 4;
            this.c1DockingTab1.TabsSpacing = 5;
            this.c1DockingTab1.TabStyle = C1.Win.C1Command.TabStyleEnum.Office2007;
            this.c1DockingTab1.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2007Blue;
            // 
            // c1DockingTabPage1
            // 
            this.c1DockingTabPage1.Controls.Add(this.DBGridGrupos);
            this.c1DockingTabPage1.Location = new System.Drawing.Point(1, 24);
            this.c1DockingTabPage1.Name = "c1DockingTabPage1";
            this.c1DockingTabPage1.Size = new System.Drawing.Size(416, 175);
            this.c1DockingTabPage1.TabIndex = 0;
            this.c1DockingTabPage1.Text = "Grupos";
            // 
            // DBGridGrupos
            // 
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
            this.c1DockingTabPage2.Controls.Add(this.DBGridTerminais);
            this.c1DockingTabPage2.Location = new System.Drawing.Point(1, 24);
            this.c1DockingTabPage2.Name = "c1DockingTabPage2";
            this.c1DockingTabPage2.Size = new System.Drawing.Size(416, 175);
            this.c1DockingTabPage2.TabIndex = 1;
            this.c1DockingTabPage2.Text = "Terminais";
            // 
            // DBGridTerminais
            // 
            this.DBGridTerminais.AlternatingRows = true;
            this.DBGridTerminais.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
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
            this.DBGridTerminais.Size = new System.Drawing.Size(408, 166);
            this.DBGridTerminais.TabIndex = 0;
            this.DBGridTerminais.Text = "c1TrueDBGrid1";
            this.DBGridTerminais.PropBag = resources.GetString("DBGridTerminais.PropBag");
            // 
            // terminalBindingSource
            // 
            this.terminalBindingSource.DataMember = "terminal";
            this.terminalBindingSource.DataSource = this.rEPDataSet;
            // 
            // tbConfigBindingSource
            // 
            this.tbConfigBindingSource.DataMember = "TbConfig";
            this.tbConfigBindingSource.DataSource = this.rEPDataSet;
            // 
            // tbConfigTableAdapter
            // 
            this.tbConfigTableAdapter.ClearBeforeFill = true;
            // 
            // terminalTableAdapter
            // 
            this.terminalTableAdapter.ClearBeforeFill = true;
            // 
            // gruposTableAdapter
            // 
            this.gruposTableAdapter.ClearBeforeFill = true;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.DefaultExt = "*.bin";
            this.openFileDialog1.Filter = "Firmware|*.bin";
            this.openFileDialog1.Title = "Download de Firmware";
            // 
            // OpeCarga
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(551, 441);
            this.Controls.Add(this.c1DockingTab1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "OpeCarga";
            this.Text = "Carga";
            this.Load += new System.EventHandler(this.OpeCarga_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.OpeCarga_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OpeCarga_FormClosing);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1DockingTab1)).EndInit();
            this.c1DockingTab1.ResumeLayout(false);
            this.c1DockingTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DBGridGrupos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gruposBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rEPDataSet)).EndInit();
            this.c1DockingTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DBGridTerminais)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.terminalBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbConfigBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton radioButtonFirmware;
        private System.Windows.Forms.RadioButton radioButtonEmpregador;
        private System.Windows.Forms.RadioButton radioButtonData;
        private C1.Win.C1Input.C1Button btEnviar;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox tBRespostax;
        private C1.Win.C1Command.C1DockingTab c1DockingTab1;
        private C1.Win.C1Command.C1DockingTabPage c1DockingTabPage1;
        private C1.Win.C1Command.C1DockingTabPage c1DockingTabPage2;
        private C1.Win.C1TrueDBGrid.C1TrueDBGrid DBGridTerminais;
        private REPDataSet rEPDataSet;
        private System.Windows.Forms.BindingSource tbConfigBindingSource;
        private LorreRa.REPDataSetTableAdapters.TbConfigTableAdapter tbConfigTableAdapter;
        private System.Windows.Forms.BindingSource terminalBindingSource;
        private LorreRa.REPDataSetTableAdapters.terminalTableAdapter terminalTableAdapter;
        private C1.Win.C1TrueDBGrid.C1TrueDBGrid DBGridGrupos;
        private System.Windows.Forms.BindingSource gruposBindingSource;
        private LorreRa.REPDataSetTableAdapters.GruposTableAdapter gruposTableAdapter;
        private System.Windows.Forms.ProgressBar pgBarCarga;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
    }
}
