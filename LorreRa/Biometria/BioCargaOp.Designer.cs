namespace LorreRa.Biometria
{
    partial class BioCargaOp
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.c1Button1 = new C1.Win.C1Input.C1Button();
            this.c1DockingTab1 = new C1.Win.C1Command.C1DockingTab();
            this.c1DockingTabPage1 = new C1.Win.C1Command.C1DockingTabPage();
            this.DBGridGrupos = new C1.Win.C1TrueDBGrid.C1TrueDBGrid();
            this.c1DockingTabPage2 = new C1.Win.C1Command.C1DockingTabPage();
            this.DBGridTerminais = new C1.Win.C1TrueDBGrid.C1TrueDBGrid();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.DBGridColab = new C1.Win.C1TrueDBGrid.C1TrueDBGrid();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tBResposta = new System.Windows.Forms.TextBox();
            this.rEPDataSet = new LorreRa.REPDataSet();
            this.gruposBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.terminalBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.colaboradoresBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gruposTableAdapter = new LorreRa.REPDataSetTableAdapters.GruposTableAdapter();
            this.terminalTableAdapter = new LorreRa.REPDataSetTableAdapters.terminalTableAdapter();
            this.colaboradoresTableAdapter = new LorreRa.REPDataSetTableAdapters.ColaboradoresTableAdapter();
            this.groupBox1.SuspendLayout();
            this.c1DockingTab1.SuspendLayout();
            this.c1DockingTabPage1.SuspendLayout();
            this.c1DockingTabPage2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rEPDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gruposBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.terminalBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colaboradoresBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.c1Button1);
            this.groupBox1.Location = new System.Drawing.Point(10, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(131, 191);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // c1Button1
            // 
            this.c1Button1.Location = new System.Drawing.Point(28, 162);
            this.c1Button1.Name = "c1Button1";
            this.c1Button1.Size = new System.Drawing.Size(75, 23);
            this.c1Button1.TabIndex = 0;
            this.c1Button1.Text = "Enviar";
            this.c1Button1.UseVisualStyleBackColor = true;
            this.c1Button1.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Blue;
            this.c1Button1.Click += new System.EventHandler(this.c1Button1_Click);
            // 
            // c1DockingTab1
            // 
            this.c1DockingTab1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.c1DockingTab1.Controls.Add(this.c1DockingTabPage1);
            this.c1DockingTab1.Controls.Add(this.c1DockingTabPage2);
            this.c1DockingTab1.Location = new System.Drawing.Point(147, 9);
            this.c1DockingTab1.Name = "c1DockingTab1";
            this.c1DockingTab1.Size = new System.Drawing.Size(509, 192);
            this.c1DockingTab1.TabIndex = 1;
            this.c1DockingTab1.TabsSpacing = 5;
            this.c1DockingTab1.TabStyle = C1.Win.C1Command.TabStyleEnum.Office2007;
            this.c1DockingTab1.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2010Blue;
            // 
            // c1DockingTabPage1
            // 
            this.c1DockingTabPage1.Controls.Add(this.DBGridGrupos);
            this.c1DockingTabPage1.Name = "c1DockingTabPage1";
            this.c1DockingTabPage1.TabIndex = 0;
            this.c1DockingTabPage1.Text = "Grupos";
            // 
            // DBGridGrupos
            // 
            this.DBGridGrupos.AlternatingRows = true;
            this.DBGridGrupos.DataSource = this.gruposBindingSource;
            this.DBGridGrupos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DBGridGrupos.Name = "DBGridGrupos";
            this.DBGridGrupos.TabIndex = 0;
            // 
            // c1DockingTabPage2
            // 
            this.c1DockingTabPage2.Controls.Add(this.DBGridTerminais);
            this.c1DockingTabPage2.Name = "c1DockingTabPage2";
            this.c1DockingTabPage2.TabIndex = 1;
            this.c1DockingTabPage2.Text = "Terminais";
            // 
            // DBGridTerminais
            // 
            this.DBGridTerminais.AlternatingRows = true;
            this.DBGridTerminais.DataSource = this.terminalBindingSource;
            this.DBGridTerminais.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DBGridTerminais.Name = "DBGridTerminais";
            this.DBGridTerminais.TabIndex = 0;
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.DBGridColab);
            this.groupBox3.Location = new System.Drawing.Point(10, 203);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(645, 170);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Colaboradores";
            // 
            // DBGridColab
            // 
            this.DBGridColab.AlternatingRows = true;
            this.DBGridColab.DataSource = this.colaboradoresBindingSource;
            this.DBGridColab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DBGridColab.Name = "DBGridColab";
            this.DBGridColab.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.tBResposta);
            this.groupBox2.Location = new System.Drawing.Point(10, 379);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(645, 165);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            // 
            // tBResposta
            // 
            this.tBResposta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tBResposta.Multiline = true;
            this.tBResposta.Name = "tBResposta";
            this.tBResposta.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tBResposta.TabIndex = 0;
            // 
            // rEPDataSet
            // 
            this.rEPDataSet.DataSetName = "REPDataSet";
            this.rEPDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gruposBindingSource
            // 
            this.gruposBindingSource.DataSource = this.rEPDataSet;
            this.gruposBindingSource.DataMember = "Grupos";
            // 
            // terminalBindingSource
            // 
            this.terminalBindingSource.DataSource = this.rEPDataSet;
            this.terminalBindingSource.DataMember = "terminal";
            // 
            // colaboradoresBindingSource
            // 
            this.colaboradoresBindingSource.DataSource = this.rEPDataSet;
            this.colaboradoresBindingSource.DataMember = "Colaboradores";
            // 
            // BioCargaOp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(665, 551);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.c1DockingTab1);
            this.Name = "BioCargaOp";
            this.Text = "Carregar Biometria";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.BioCargaOp_FormClosed);
            this.Load += new System.EventHandler(this.BioCargaOp_Load);
            this.groupBox1.ResumeLayout(false);
            this.c1DockingTab1.ResumeLayout(false);
            this.c1DockingTabPage1.ResumeLayout(false);
            this.c1DockingTabPage2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rEPDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gruposBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.terminalBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colaboradoresBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private C1.Win.C1Input.C1Button c1Button1;
        private C1.Win.C1Command.C1DockingTab c1DockingTab1;
        private C1.Win.C1Command.C1DockingTabPage c1DockingTabPage1;
        private C1.Win.C1TrueDBGrid.C1TrueDBGrid DBGridGrupos;
        private C1.Win.C1Command.C1DockingTabPage c1DockingTabPage2;
        private C1.Win.C1TrueDBGrid.C1TrueDBGrid DBGridTerminais;
        private System.Windows.Forms.GroupBox groupBox3;
        private C1.Win.C1TrueDBGrid.C1TrueDBGrid DBGridColab;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox tBResposta;
        private LorreRa.REPDataSet rEPDataSet;
        private System.Windows.Forms.BindingSource gruposBindingSource;
        private System.Windows.Forms.BindingSource terminalBindingSource;
        private System.Windows.Forms.BindingSource colaboradoresBindingSource;
        private LorreRa.REPDataSetTableAdapters.GruposTableAdapter gruposTableAdapter;
        private LorreRa.REPDataSetTableAdapters.terminalTableAdapter terminalTableAdapter;
        private LorreRa.REPDataSetTableAdapters.ColaboradoresTableAdapter colaboradoresTableAdapter;
    }
}
