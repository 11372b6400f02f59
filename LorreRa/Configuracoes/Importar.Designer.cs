namespace LorreRa.Configuracoes {
    partial class Importar {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label totalAFDLabel;
            System.Windows.Forms.Label grupoLabel;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Importar));
            this.c1DockingTab2 = new C1.Win.C1Command.C1DockingTab();
            this.c1DockingTabPage3 = new C1.Win.C1Command.C1DockingTabPage();
            this.txApp = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.gruposBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.rEPDataSet = new LorreRa.REPDataSet();
            this.c1Button1 = new C1.Win.C1Input.C1Button();
            this.btBuscarTotal = new C1.Win.C1Input.C1Button();
            this.totalAFDTextBox = new System.Windows.Forms.TextBox();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.gruposTableAdapter = new LorreRa.REPDataSetTableAdapters.GruposTableAdapter();
            totalAFDLabel = new System.Windows.Forms.Label();
            grupoLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.c1DockingTab2)).BeginInit();
            this.c1DockingTab2.SuspendLayout();
            this.c1DockingTabPage3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gruposBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rEPDataSet)).BeginInit();
            this.SuspendLayout();
            // 
            // totalAFDLabel
            // 
            totalAFDLabel.AutoSize = true;
            totalAFDLabel.Location = new System.Drawing.Point(7, 22);
            totalAFDLabel.Name = "totalAFDLabel";
            totalAFDLabel.Size = new System.Drawing.Size(117, 13);
            totalAFDLabel.TabIndex = 27;
            totalAFDLabel.Text = "Arquivo de Importação:";
            // 
            // grupoLabel
            // 
            grupoLabel.AutoSize = true;
            grupoLabel.Location = new System.Drawing.Point(85, 48);
            grupoLabel.Name = "grupoLabel";
            grupoLabel.Size = new System.Drawing.Size(39, 13);
            grupoLabel.TabIndex = 28;
            grupoLabel.Text = "Grupo:";
            // 
            // c1DockingTab2
            // 
            this.c1DockingTab2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.c1DockingTab2.Controls.Add(this.c1DockingTabPage3);
            this.c1DockingTab2.Location = new System.Drawing.Point(2, 3);
            this.c1DockingTab2.Name = "c1DockingTab2";
            this.c1DockingTab2.Size = new System.Drawing.Size(629, 445);
            this.c1DockingTab2.TabIndex = 3;
            this.c1DockingTab2.TabsSpacing = 5;
            this.c1DockingTab2.TabStyle = C1.Win.C1Command.TabStyleEnum.Office2003;
            this.c1DockingTab2.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2010Blue;
            // 
            // c1DockingTabPage3
            // 
            this.c1DockingTabPage3.Controls.Add(this.txApp);
            this.c1DockingTabPage3.Controls.Add(this.groupBox1);
            this.c1DockingTabPage3.Location = new System.Drawing.Point(1, 24);
            this.c1DockingTabPage3.Name = "c1DockingTabPage3";
            this.c1DockingTabPage3.Size = new System.Drawing.Size(627, 420);
            this.c1DockingTabPage3.TabIndex = 0;
            this.c1DockingTabPage3.Text = "Importar";
            // 
            // txApp
            // 
            this.txApp.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txApp.Location = new System.Drawing.Point(9, 121);
            this.txApp.Multiline = true;
            this.txApp.Name = "txApp";
            this.txApp.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txApp.Size = new System.Drawing.Size(607, 289);
            this.txApp.TabIndex = 2;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(241)))), ((int)(((byte)(250)))));
            this.groupBox1.Controls.Add(this.comboBox1);
            this.groupBox1.Controls.Add(this.c1Button1);
            this.groupBox1.Controls.Add(grupoLabel);
            this.groupBox1.Controls.Add(this.btBuscarTotal);
            this.groupBox1.Controls.Add(this.totalAFDTextBox);
            this.groupBox1.Controls.Add(totalAFDLabel);
            this.groupBox1.Location = new System.Drawing.Point(9, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(607, 112);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            // 
            // comboBox1
            // 
            this.comboBox1.DataSource = this.gruposBindingSource;
            this.comboBox1.DisplayMember = "Grupo";
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(130, 45);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(363, 21);
            this.comboBox1.TabIndex = 31;
            this.comboBox1.ValueMember = "ID";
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
            // c1Button1
            // 
            this.c1Button1.Location = new System.Drawing.Point(230, 72);
            this.c1Button1.Name = "c1Button1";
            this.c1Button1.Size = new System.Drawing.Size(91, 23);
            this.c1Button1.TabIndex = 30;
            this.c1Button1.Text = "Carregar...";
            this.c1Button1.UseVisualStyleBackColor = true;
            this.c1Button1.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.System;
            this.c1Button1.Click += new System.EventHandler(this.c1Button1_Click);
            // 
            // btBuscarTotal
            // 
            this.btBuscarTotal.Location = new System.Drawing.Point(499, 17);
            this.btBuscarTotal.Name = "btBuscarTotal";
            this.btBuscarTotal.Size = new System.Drawing.Size(28, 23);
            this.btBuscarTotal.TabIndex = 28;
            this.btBuscarTotal.Text = "...";
            this.btBuscarTotal.UseVisualStyleBackColor = true;
            this.btBuscarTotal.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.System;
            this.btBuscarTotal.Click += new System.EventHandler(this.btBuscarTotal_Click);
            // 
            // totalAFDTextBox
            // 
            this.totalAFDTextBox.Location = new System.Drawing.Point(130, 19);
            this.totalAFDTextBox.MaxLength = 255;
            this.totalAFDTextBox.Name = "totalAFDTextBox";
            this.totalAFDTextBox.Size = new System.Drawing.Size(363, 20);
            this.totalAFDTextBox.TabIndex = 26;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.CheckFileExists = false;
            // 
            // gruposTableAdapter
            // 
            this.gruposTableAdapter.ClearBeforeFill = true;
            // 
            // Importar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(631, 449);
            this.Controls.Add(this.c1DockingTab2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Importar";
            this.Text = "Importar";
            this.Load += new System.EventHandler(this.Importar_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Importar_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.c1DockingTab2)).EndInit();
            this.c1DockingTab2.ResumeLayout(false);
            this.c1DockingTabPage3.ResumeLayout(false);
            this.c1DockingTabPage3.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gruposBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rEPDataSet)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private C1.Win.C1Command.C1DockingTab c1DockingTab2;
        private C1.Win.C1Command.C1DockingTabPage c1DockingTabPage3;
        private System.Windows.Forms.GroupBox groupBox1;
        private C1.Win.C1Input.C1Button btBuscarTotal;
        private System.Windows.Forms.TextBox totalAFDTextBox;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private REPDataSet rEPDataSet;
        private System.Windows.Forms.BindingSource gruposBindingSource;
        private LorreRa.REPDataSetTableAdapters.GruposTableAdapter gruposTableAdapter;
        private C1.Win.C1Input.C1Button c1Button1;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.TextBox txApp;


    }
}
