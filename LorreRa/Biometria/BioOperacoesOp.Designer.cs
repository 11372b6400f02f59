namespace LorreRa.Biometria
{
    partial class BioOperacoesOp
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BioOperacoesOp));
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tBResposta = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.cmbbxNivel = new System.Windows.Forms.ComboBox();
            this.rdbtnAlteracaoNivel = new System.Windows.Forms.RadioButton();
            this.rdbtnExclusaoTotal = new System.Windows.Forms.RadioButton();
            this.c1Button1 = new C1.Win.C1Input.C1Button();
            this.rdbtnStatusQtdeTemplates = new System.Windows.Forms.RadioButton();
            this.c1DockingTab1 = new C1.Win.C1Command.C1DockingTab();
            this.c1DockingTabPage1 = new C1.Win.C1Command.C1DockingTabPage();
            this.DBGridGrupos = new C1.Win.C1TrueDBGrid.C1TrueDBGrid();
            this.gruposBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.rEPDataSet = new LorreRa.REPDataSet();
            this.c1DockingTabPage2 = new C1.Win.C1Command.C1DockingTabPage();
            this.DBGridTerminais = new C1.Win.C1TrueDBGrid.C1TrueDBGrid();
            this.terminalBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.rEPDataSetBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gruposTableAdapter = new LorreRa.REPDataSetTableAdapters.GruposTableAdapter();
            this.terminalTableAdapter = new LorreRa.REPDataSetTableAdapters.terminalTableAdapter();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1Button1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1DockingTab1)).BeginInit();
            this.c1DockingTab1.SuspendLayout();
            this.c1DockingTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DBGridGrupos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gruposBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rEPDataSet)).BeginInit();
            this.c1DockingTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DBGridTerminais)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.terminalBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rEPDataSetBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.tBResposta);
            this.groupBox2.Location = new System.Drawing.Point(12, 219);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(607, 172);
            this.groupBox2.TabIndex = 6;
            this.groupBox2.TabStop = false;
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
            this.tBResposta.Size = new System.Drawing.Size(595, 156);
            this.tBResposta.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.comboBox1);
            this.groupBox1.Controls.Add(this.cmbbxNivel);
            this.groupBox1.Controls.Add(this.rdbtnAlteracaoNivel);
            this.groupBox1.Controls.Add(this.rdbtnExclusaoTotal);
            this.groupBox1.Controls.Add(this.c1Button1);
            this.groupBox1.Controls.Add(this.rdbtnStatusQtdeTemplates);
            this.groupBox1.Location = new System.Drawing.Point(12, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(177, 206);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "Biometrico:";
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.Enabled = false;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "Bio OP",
            "Bio OP1/4"});
            this.comboBox1.Location = new System.Drawing.Point(71, 11);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(100, 21);
            this.comboBox1.TabIndex = 4;
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // cmbbxNivel
            // 
            this.cmbbxNivel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbbxNivel.Enabled = false;
            this.cmbbxNivel.FormattingEnabled = true;
            this.cmbbxNivel.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5"});
            this.cmbbxNivel.Location = new System.Drawing.Point(134, 84);
            this.cmbbxNivel.Name = "cmbbxNivel";
            this.cmbbxNivel.Size = new System.Drawing.Size(37, 21);
            this.cmbbxNivel.TabIndex = 2;
            // 
            // rdbtnAlteracaoNivel
            // 
            this.rdbtnAlteracaoNivel.AutoSize = true;
            this.rdbtnAlteracaoNivel.Location = new System.Drawing.Point(6, 84);
            this.rdbtnAlteracaoNivel.Name = "rdbtnAlteracaoNivel";
            this.rdbtnAlteracaoNivel.Size = new System.Drawing.Size(126, 17);
            this.rdbtnAlteracaoNivel.TabIndex = 1;
            this.rdbtnAlteracaoNivel.TabStop = true;
            this.rdbtnAlteracaoNivel.Text = "Nível de Conferência";
            this.rdbtnAlteracaoNivel.UseVisualStyleBackColor = true;
            this.rdbtnAlteracaoNivel.CheckedChanged += new System.EventHandler(this.rdbtnAlteracaoNivel_CheckedChanged);
            // 
            // rdbtnExclusaoTotal
            // 
            this.rdbtnExclusaoTotal.AutoSize = true;
            this.rdbtnExclusaoTotal.Location = new System.Drawing.Point(6, 61);
            this.rdbtnExclusaoTotal.Name = "rdbtnExclusaoTotal";
            this.rdbtnExclusaoTotal.Size = new System.Drawing.Size(95, 17);
            this.rdbtnExclusaoTotal.TabIndex = 3;
            this.rdbtnExclusaoTotal.TabStop = true;
            this.rdbtnExclusaoTotal.Text = "Exclusão Total";
            this.rdbtnExclusaoTotal.UseVisualStyleBackColor = true;
            this.rdbtnExclusaoTotal.CheckedChanged += new System.EventHandler(this.rdbtnExclusaoTotal_CheckedChanged);
            // 
            // c1Button1
            // 
            this.c1Button1.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.c1Button1.Location = new System.Drawing.Point(51, 177);
            this.c1Button1.Name = "c1Button1";
            this.c1Button1.Size = new System.Drawing.Size(75, 23);
            this.c1Button1.TabIndex = 1;
            this.c1Button1.Text = "Enviar";
            this.c1Button1.UseVisualStyleBackColor = true;
            this.c1Button1.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Blue;
            this.c1Button1.Click += new System.EventHandler(this.c1Button1_Click);
            // 
            // rdbtnStatusQtdeTemplates
            // 
            this.rdbtnStatusQtdeTemplates.AutoSize = true;
            this.rdbtnStatusQtdeTemplates.Location = new System.Drawing.Point(6, 38);
            this.rdbtnStatusQtdeTemplates.Name = "rdbtnStatusQtdeTemplates";
            this.rdbtnStatusQtdeTemplates.Size = new System.Drawing.Size(136, 17);
            this.rdbtnStatusQtdeTemplates.TabIndex = 0;
            this.rdbtnStatusQtdeTemplates.TabStop = true;
            this.rdbtnStatusQtdeTemplates.Text = "Status Qtde. Templates";
            this.rdbtnStatusQtdeTemplates.UseVisualStyleBackColor = true;
            this.rdbtnStatusQtdeTemplates.CheckedChanged += new System.EventHandler(this.rdbtnStatusQtdeTemplates_CheckedChanged);
            // 
            // c1DockingTab1
            // 
            this.c1DockingTab1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.c1DockingTab1.Controls.Add(this.c1DockingTabPage1);
            this.c1DockingTab1.Controls.Add(this.c1DockingTabPage2);
            this.c1DockingTab1.Location = new System.Drawing.Point(195, 13);
            this.c1DockingTab1.Name = "c1DockingTab1";
            this.c1DockingTab1.Size = new System.Drawing.Size(425, 201);
            this.c1DockingTab1.TabIndex = 4;
            this.c1DockingTab1.TabsSpacing = 5;
            this.c1DockingTab1.TabStyle = C1.Win.C1Command.TabStyleEnum.Office2010;
            this.c1DockingTab1.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2010Blue;
            // 
            // c1DockingTabPage1
            // 
            this.c1DockingTabPage1.Controls.Add(this.DBGridGrupos);
            this.c1DockingTabPage1.Location = new System.Drawing.Point(1, 24);
            this.c1DockingTabPage1.Name = "c1DockingTabPage1";
            this.c1DockingTabPage1.Size = new System.Drawing.Size(423, 176);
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
            this.DBGridGrupos.Size = new System.Drawing.Size(417, 169);
            this.DBGridGrupos.TabIndex = 1;
            this.DBGridGrupos.Text = "c1TrueDBGrid1";
            this.DBGridGrupos.PropBag = resources.GetString("DBGridGrupos.PropBag");
            // 
            // gruposBindingSource
            // 
            this.gruposBindingSource.DataMember = "Grupos";
            this.gruposBindingSource.DataSource = this.rEPDataSet;
            // 
            // rEPDataSet
            // 
            this.rEPDataSet.DataSetName = "REPDataSet1";
            this.rEPDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // c1DockingTabPage2
            // 
            this.c1DockingTabPage2.Controls.Add(this.DBGridTerminais);
            this.c1DockingTabPage2.Location = new System.Drawing.Point(1, 24);
            this.c1DockingTabPage2.Name = "c1DockingTabPage2";
            this.c1DockingTabPage2.Size = new System.Drawing.Size(423, 176);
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
            this.DBGridTerminais.Size = new System.Drawing.Size(417, 170);
            this.DBGridTerminais.TabIndex = 1;
            this.DBGridTerminais.Text = "c1TrueDBGrid2";
            this.DBGridTerminais.PropBag = resources.GetString("DBGridTerminais.PropBag");
            // 
            // terminalBindingSource
            // 
            this.terminalBindingSource.DataMember = "terminal";
            this.terminalBindingSource.DataSource = this.rEPDataSet;
            // 
            // rEPDataSetBindingSource
            // 
            this.rEPDataSetBindingSource.DataSource = this.rEPDataSet;
            this.rEPDataSetBindingSource.Position = 0;
            // 
            // gruposTableAdapter
            // 
            this.gruposTableAdapter.ClearBeforeFill = true;
            // 
            // terminalTableAdapter
            // 
            this.terminalTableAdapter.ClearBeforeFill = true;
            // 
            // BioOperacoesOp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(632, 406);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.c1DockingTab1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "BioOperacoesOp";
            this.Text = "Operações Biometria OP";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BioOperacoesOp_FormClosing);
            this.Load += new System.EventHandler(this.BioOperacoesOp_Load);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1Button1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1DockingTab1)).EndInit();
            this.c1DockingTab1.ResumeLayout(false);
            this.c1DockingTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DBGridGrupos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gruposBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rEPDataSet)).EndInit();
            this.c1DockingTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DBGridTerminais)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.terminalBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rEPDataSetBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox tBResposta;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rdbtnAlteracaoNivel;
        private System.Windows.Forms.RadioButton rdbtnExclusaoTotal;
        private C1.Win.C1Input.C1Button c1Button1;
        private System.Windows.Forms.RadioButton rdbtnStatusQtdeTemplates;
        private C1.Win.C1Command.C1DockingTab c1DockingTab1;
        private C1.Win.C1Command.C1DockingTabPage c1DockingTabPage1;
        private C1.Win.C1Command.C1DockingTabPage c1DockingTabPage2;
        private System.Windows.Forms.BindingSource rEPDataSetBindingSource;
        private LorreRa.REPDataSet rEPDataSet;
        private System.Windows.Forms.BindingSource gruposBindingSource;
        private LorreRa.REPDataSetTableAdapters.GruposTableAdapter gruposTableAdapter;
        private System.Windows.Forms.BindingSource terminalBindingSource;
        private LorreRa.REPDataSetTableAdapters.terminalTableAdapter terminalTableAdapter;
        private C1.Win.C1TrueDBGrid.C1TrueDBGrid DBGridTerminais;
        private C1.Win.C1TrueDBGrid.C1TrueDBGrid DBGridGrupos;
        private System.Windows.Forms.ComboBox cmbbxNivel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBox1;
    }
}
