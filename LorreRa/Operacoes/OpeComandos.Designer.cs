namespace LorreRa.Operacoes
{
    partial class OpeComandos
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OpeComandos));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rdbtnApagarAplicativo = new System.Windows.Forms.RadioButton();
            this.rdbtnHorarioVerao = new System.Windows.Forms.RadioButton();
            this.mTxFim = new System.Windows.Forms.MaskedTextBox();
            this.mTxInicio = new System.Windows.Forms.MaskedTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btEnviar = new C1.Win.C1Input.C1Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tBResposta = new System.Windows.Forms.TextBox();
            this.c1DockingTab1 = new C1.Win.C1Command.C1DockingTab();
            this.c1DockingTabPage1 = new C1.Win.C1Command.C1DockingTabPage();
            this.DBGridGrupos = new C1.Win.C1TrueDBGrid.C1TrueDBGrid();
            this.gruposBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.rEPDataSet = new LorreRa.REPDataSet();
            this.c1DockingTabPage2 = new C1.Win.C1Command.C1DockingTabPage();
            this.DBGridTerminais = new C1.Win.C1TrueDBGrid.C1TrueDBGrid();
            this.terminalBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gruposTableAdapter = new LorreRa.REPDataSetTableAdapters.GruposTableAdapter();
            this.terminalTableAdapter = new LorreRa.REPDataSetTableAdapters.terminalTableAdapter();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btEnviar)).BeginInit();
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
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox1.Controls.Add(this.rdbtnApagarAplicativo);
            this.groupBox1.Controls.Add(this.rdbtnHorarioVerao);
            this.groupBox1.Controls.Add(this.mTxFim);
            this.groupBox1.Controls.Add(this.mTxInicio);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.btEnviar);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(156, 199);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            // 
            // rdbtnApagarAplicativo
            // 
            this.rdbtnApagarAplicativo.AutoSize = true;
            this.rdbtnApagarAplicativo.Location = new System.Drawing.Point(11, 91);
            this.rdbtnApagarAplicativo.Name = "rdbtnApagarAplicativo";
            this.rdbtnApagarAplicativo.Size = new System.Drawing.Size(108, 17);
            this.rdbtnApagarAplicativo.TabIndex = 1;
            this.rdbtnApagarAplicativo.TabStop = true;
            this.rdbtnApagarAplicativo.Text = "Apagar Aplicativo";
            this.rdbtnApagarAplicativo.UseVisualStyleBackColor = true;
            this.rdbtnApagarAplicativo.Visible = false;
            // 
            // rdbtnHorarioVerao
            // 
            this.rdbtnHorarioVerao.AutoSize = true;
            this.rdbtnHorarioVerao.Location = new System.Drawing.Point(11, 19);
            this.rdbtnHorarioVerao.Name = "rdbtnHorarioVerao";
            this.rdbtnHorarioVerao.Size = new System.Drawing.Size(105, 17);
            this.rdbtnHorarioVerao.TabIndex = 1;
            this.rdbtnHorarioVerao.TabStop = true;
            this.rdbtnHorarioVerao.Text = "Horário de Verão";
            this.rdbtnHorarioVerao.UseVisualStyleBackColor = true;
            this.rdbtnHorarioVerao.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // mTxFim
            // 
            this.mTxFim.Enabled = false;
            this.mTxFim.Location = new System.Drawing.Point(79, 65);
            this.mTxFim.Mask = "00/00/0000";
            this.mTxFim.Name = "mTxFim";
            this.mTxFim.Size = new System.Drawing.Size(67, 20);
            this.mTxFim.TabIndex = 6;
            this.mTxFim.ValidatingType = typeof(System.DateTime);
            // 
            // mTxInicio
            // 
            this.mTxInicio.Enabled = false;
            this.mTxInicio.Location = new System.Drawing.Point(6, 65);
            this.mTxInicio.Mask = "00/00/0000";
            this.mTxInicio.Name = "mTxInicio";
            this.mTxInicio.Size = new System.Drawing.Size(67, 20);
            this.mTxInicio.TabIndex = 5;
            this.mTxInicio.ValidatingType = typeof(System.DateTime);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(76, 49);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(26, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Fim:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 51);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(37, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Início:";
            // 
            // btEnviar
            // 
            this.btEnviar.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btEnviar.Location = new System.Drawing.Point(41, 170);
            this.btEnviar.Name = "btEnviar";
            this.btEnviar.Size = new System.Drawing.Size(75, 23);
            this.btEnviar.TabIndex = 2;
            this.btEnviar.Text = "Enviar";
            this.btEnviar.UseVisualStyleBackColor = true;
            this.btEnviar.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Blue;
            this.btEnviar.Click += new System.EventHandler(this.btEnviar_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.tBResposta);
            this.groupBox2.Location = new System.Drawing.Point(12, 217);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(645, 212);
            this.groupBox2.TabIndex = 4;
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
            this.tBResposta.Size = new System.Drawing.Size(633, 196);
            this.tBResposta.TabIndex = 0;
            // 
            // c1DockingTab1
            // 
            this.c1DockingTab1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.c1DockingTab1.Controls.Add(this.c1DockingTabPage1);
            this.c1DockingTab1.Controls.Add(this.c1DockingTabPage2);
            this.c1DockingTab1.Location = new System.Drawing.Point(174, 12);
            this.c1DockingTab1.Name = "c1DockingTab1";
            this.c1DockingTab1.Size = new System.Drawing.Size(483, 200);
            this.c1DockingTab1.TabIndex = 5;
            this.c1DockingTab1.TabsSpacing = 5;
            this.c1DockingTab1.TabStyle = C1.Win.C1Command.TabStyleEnum.Office2010;
            this.c1DockingTab1.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2010Blue;
            // 
            // c1DockingTabPage1
            // 
            this.c1DockingTabPage1.Controls.Add(this.DBGridGrupos);
            this.c1DockingTabPage1.Location = new System.Drawing.Point(1, 24);
            this.c1DockingTabPage1.Name = "c1DockingTabPage1";
            this.c1DockingTabPage1.Size = new System.Drawing.Size(481, 175);
            this.c1DockingTabPage1.TabIndex = 0;
            this.c1DockingTabPage1.Text = "Grupos";
            this.c1DockingTabPage1.Click += new System.EventHandler(this.c1DockingTabPage1_Click);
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
            this.DBGridGrupos.Size = new System.Drawing.Size(473, 169);
            this.DBGridGrupos.TabIndex = 0;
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
            this.rEPDataSet.DataSetName = "REPDataSet";
            this.rEPDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // c1DockingTabPage2
            // 
            this.c1DockingTabPage2.Controls.Add(this.DBGridTerminais);
            this.c1DockingTabPage2.Location = new System.Drawing.Point(1, 24);
            this.c1DockingTabPage2.Name = "c1DockingTabPage2";
            this.c1DockingTabPage2.Size = new System.Drawing.Size(481, 175);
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
            this.DBGridTerminais.Size = new System.Drawing.Size(475, 169);
            this.DBGridTerminais.TabIndex = 0;
            this.DBGridTerminais.Text = "c1TrueDBGrid2";
            this.DBGridTerminais.PropBag = resources.GetString("DBGridTerminais.PropBag");
            // 
            // terminalBindingSource
            // 
            this.terminalBindingSource.DataMember = "terminal";
            this.terminalBindingSource.DataSource = this.rEPDataSet;
            // 
            // gruposTableAdapter
            // 
            this.gruposTableAdapter.ClearBeforeFill = true;
            // 
            // terminalTableAdapter
            // 
            this.terminalTableAdapter.ClearBeforeFill = true;
            // 
            // OpeComandos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(669, 441);
            this.Controls.Add(this.c1DockingTab1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "OpeComandos";
            this.Text = "Comandos";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OpeComandos_FormClosing);
            this.Load += new System.EventHandler(this.OpeComandos_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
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
            ((System.ComponentModel.ISupportInitialize)(this.DBGridTerminais)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.terminalBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private C1.Win.C1Input.C1Button btEnviar;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox tBResposta;
        private C1.Win.C1Command.C1DockingTab c1DockingTab1;
        private C1.Win.C1Command.C1DockingTabPage c1DockingTabPage1;
        private System.Windows.Forms.MaskedTextBox mTxInicio;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.MaskedTextBox mTxFim;
        private C1.Win.C1TrueDBGrid.C1TrueDBGrid DBGridGrupos;
        private LorreRa.REPDataSet rEPDataSet;
        private System.Windows.Forms.BindingSource gruposBindingSource;
        private LorreRa.REPDataSetTableAdapters.GruposTableAdapter gruposTableAdapter;
        private C1.Win.C1Command.C1DockingTabPage c1DockingTabPage2;
        private C1.Win.C1TrueDBGrid.C1TrueDBGrid DBGridTerminais;
        private System.Windows.Forms.BindingSource terminalBindingSource;
        private LorreRa.REPDataSetTableAdapters.terminalTableAdapter terminalTableAdapter;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.RadioButton rdbtnHorarioVerao;
        private System.Windows.Forms.RadioButton rdbtnApagarAplicativo;
    }
}
