namespace LorreRa.Cadastros {
    partial class CadTerminais {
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
            System.Windows.Forms.Label codigoLabel;
            System.Windows.Forms.Label iPLabel;
            System.Windows.Forms.Label parcialAFDLabel;
            System.Windows.Forms.Label totalAFDLabel;
            System.Windows.Forms.Label fusoLabel;
            System.Windows.Forms.Label empresaLabel;
            System.Windows.Forms.Label localLabel;
            System.Windows.Forms.Label repImetroLabel;
            System.Windows.Forms.Label cPF_ResponsavelLabel;
            System.Windows.Forms.Label biometriaLabel;
            this.terminalBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
            this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorAddNewItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorDeleteItem = new System.Windows.Forms.ToolStripButton();
            this.terminalBindingNavigatorSaveItem = new System.Windows.Forms.ToolStripButton();
            this.terminalBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.rEPDataSet = new LorreRa.REPDataSet();
            this.empresasBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.locaisBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.bIOMETRIABindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.codigoTextBox = new System.Windows.Forms.TextBox();
            this.iPTextBox = new System.Windows.Forms.TextBox();
            this.parcialAFDTextBox = new System.Windows.Forms.TextBox();
            this.totalAFDTextBox = new System.Windows.Forms.TextBox();
            this.fusoTextBox = new System.Windows.Forms.TextBox();
            this.empresaComboBox = new System.Windows.Forms.ComboBox();
            this.localComboBox = new System.Windows.Forms.ComboBox();
            this.repImetroCheckBox = new System.Windows.Forms.CheckBox();
            this.cPF_ResponsavelTextBox = new System.Windows.Forms.TextBox();
            this.biometriaComboBox = new System.Windows.Forms.ComboBox();
            this.c1DockingTab1 = new C1.Win.C1Command.C1DockingTab();
            this.c1DockingTabPage1 = new C1.Win.C1Command.C1DockingTabPage();
            this.c1TrueDBGrid1 = new C1.Win.C1TrueDBGrid.C1TrueDBGrid();
            this.terminalTableAdapter = new LorreRa.REPDataSetTableAdapters.terminalTableAdapter();
            this.empresasTableAdapter = new LorreRa.REPDataSetTableAdapters.EmpresasTableAdapter();
            this.locaisTableAdapter = new LorreRa.REPDataSetTableAdapters.LocaisTableAdapter();
            this.bIOMETRIATableAdapter = new LorreRa.REPDataSetTableAdapters.BIOMETRIATableAdapter();
            codigoLabel = new System.Windows.Forms.Label();
            iPLabel = new System.Windows.Forms.Label();
            parcialAFDLabel = new System.Windows.Forms.Label();
            totalAFDLabel = new System.Windows.Forms.Label();
            fusoLabel = new System.Windows.Forms.Label();
            empresaLabel = new System.Windows.Forms.Label();
            localLabel = new System.Windows.Forms.Label();
            repImetroLabel = new System.Windows.Forms.Label();
            cPF_ResponsavelLabel = new System.Windows.Forms.Label();
            biometriaLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.terminalBindingNavigator)).BeginInit();
            this.terminalBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.terminalBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rEPDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.empresasBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.locaisBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bIOMETRIABindingSource)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1DockingTab1)).BeginInit();
            this.c1DockingTab1.SuspendLayout();
            this.c1DockingTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1TrueDBGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // codigoLabel
            // 
            codigoLabel.AutoSize = true;
            codigoLabel.Location = new System.Drawing.Point(20, 25);
            codigoLabel.Name = "codigoLabel";
            codigoLabel.TabIndex = 0;
            codigoLabel.Text = "Número do REP:";
            // 
            // iPLabel
            // 
            iPLabel.AutoSize = true;
            iPLabel.Location = new System.Drawing.Point(20, 52);
            iPLabel.Name = "iPLabel";
            iPLabel.TabIndex = 2;
            iPLabel.Text = "IP:";
            // 
            // parcialAFDLabel
            // 
            parcialAFDLabel.AutoSize = true;
            parcialAFDLabel.Location = new System.Drawing.Point(20, 79);
            parcialAFDLabel.Name = "parcialAFDLabel";
            parcialAFDLabel.TabIndex = 4;
            parcialAFDLabel.Text = "AFD Parcial:";
            // 
            // totalAFDLabel
            // 
            totalAFDLabel.AutoSize = true;
            totalAFDLabel.Location = new System.Drawing.Point(20, 106);
            totalAFDLabel.Name = "totalAFDLabel";
            totalAFDLabel.TabIndex = 6;
            totalAFDLabel.Text = "AFD Total:";
            // 
            // fusoLabel
            // 
            fusoLabel.AutoSize = true;
            fusoLabel.Location = new System.Drawing.Point(20, 133);
            fusoLabel.Name = "fusoLabel";
            fusoLabel.TabIndex = 8;
            fusoLabel.Text = "Fuso:";
            // 
            // empresaLabel
            // 
            empresaLabel.AutoSize = true;
            empresaLabel.Location = new System.Drawing.Point(20, 160);
            empresaLabel.Name = "empresaLabel";
            empresaLabel.TabIndex = 10;
            empresaLabel.Text = "Empresa:";
            // 
            // localLabel
            // 
            localLabel.AutoSize = true;
            localLabel.Location = new System.Drawing.Point(20, 187);
            localLabel.Name = "localLabel";
            localLabel.TabIndex = 12;
            localLabel.Text = "Local:";
            // 
            // repImetroLabel
            // 
            repImetroLabel.AutoSize = true;
            repImetroLabel.Location = new System.Drawing.Point(20, 214);
            repImetroLabel.Name = "repImetroLabel";
            repImetroLabel.TabIndex = 14;
            repImetroLabel.Text = "REP INMETRO:";
            // 
            // cPF_ResponsavelLabel
            // 
            cPF_ResponsavelLabel.AutoSize = true;
            cPF_ResponsavelLabel.Location = new System.Drawing.Point(20, 241);
            cPF_ResponsavelLabel.Name = "cPF_ResponsavelLabel";
            cPF_ResponsavelLabel.TabIndex = 16;
            cPF_ResponsavelLabel.Text = "CPF Responsável:";
            // 
            // biometriaLabel
            // 
            biometriaLabel.AutoSize = true;
            biometriaLabel.Location = new System.Drawing.Point(20, 268);
            biometriaLabel.Name = "biometriaLabel";
            biometriaLabel.TabIndex = 18;
            biometriaLabel.Text = "Biometria:";
            // 
            // terminalBindingNavigator
            // 
            this.terminalBindingNavigator.AddNewItem = null;
            this.terminalBindingNavigator.BindingSource = this.terminalBindingSource;
            this.terminalBindingNavigator.CountItem = this.bindingNavigatorCountItem;
            this.terminalBindingNavigator.CountItemFormat = "de {0}";
            this.terminalBindingNavigator.DeleteItem = this.bindingNavigatorDeleteItem;
            this.terminalBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorPositionItem,
            this.bindingNavigatorCountItem,
            this.bindingNavigatorSeparator,
            this.bindingNavigatorAddNewItem,
            this.bindingNavigatorDeleteItem,
            this.terminalBindingNavigatorSaveItem});
            this.terminalBindingNavigator.Location = new System.Drawing.Point(0, 0);
            this.terminalBindingNavigator.Name = "terminalBindingNavigator";
            this.terminalBindingNavigator.PositionItem = this.bindingNavigatorPositionItem;
            this.terminalBindingNavigator.Size = new System.Drawing.Size(581, 25);
            this.terminalBindingNavigator.TabIndex = 0;
            // 
            // bindingNavigatorPositionItem
            // 
            this.bindingNavigatorPositionItem.AccessibleName = "Position";
            this.bindingNavigatorPositionItem.AutoSize = false;
            this.bindingNavigatorPositionItem.Name = "bindingNavigatorPositionItem";
            this.bindingNavigatorPositionItem.Size = new System.Drawing.Size(50, 21);
            this.bindingNavigatorPositionItem.Text = "0";
            this.bindingNavigatorPositionItem.ToolTipText = "Posição atual";
            // 
            // bindingNavigatorCountItem
            // 
            this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
            this.bindingNavigatorCountItem.Text = "de {0}";
            this.bindingNavigatorCountItem.ToolTipText = "Total de itens";
            // 
            // bindingNavigatorSeparator
            // 
            this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
            // 
            // bindingNavigatorAddNewItem
            // 
            this.bindingNavigatorAddNewItem.Name = "bindingNavigatorAddNewItem";
            this.bindingNavigatorAddNewItem.Text = "Adicionar";
            this.bindingNavigatorAddNewItem.Click += new System.EventHandler(this.bindingNavigatorAddNewItem_Click);
            // 
            // bindingNavigatorDeleteItem
            // 
            this.bindingNavigatorDeleteItem.Name = "bindingNavigatorDeleteItem";
            this.bindingNavigatorDeleteItem.Text = "Apagar";
            // 
            // terminalBindingNavigatorSaveItem
            // 
            this.terminalBindingNavigatorSaveItem.Name = "terminalBindingNavigatorSaveItem";
            this.terminalBindingNavigatorSaveItem.Text = "Salvar";
            this.terminalBindingNavigatorSaveItem.Click += new System.EventHandler(this.terminalBindingNavigatorSaveItem_Click);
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
            // empresasBindingSource
            // 
            this.empresasBindingSource.DataMember = "Empresas";
            this.empresasBindingSource.DataSource = this.rEPDataSet;
            // 
            // locaisBindingSource
            // 
            this.locaisBindingSource.DataMember = "Locais";
            this.locaisBindingSource.DataSource = this.rEPDataSet;
            // 
            // bIOMETRIABindingSource
            // 
            this.bIOMETRIABindingSource.DataMember = "BIOMETRIA";
            this.bIOMETRIABindingSource.DataSource = this.rEPDataSet;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.codigoTextBox);
            this.groupBox1.Controls.Add(codigoLabel);
            this.groupBox1.Controls.Add(this.iPTextBox);
            this.groupBox1.Controls.Add(iPLabel);
            this.groupBox1.Controls.Add(this.parcialAFDTextBox);
            this.groupBox1.Controls.Add(parcialAFDLabel);
            this.groupBox1.Controls.Add(this.totalAFDTextBox);
            this.groupBox1.Controls.Add(totalAFDLabel);
            this.groupBox1.Controls.Add(this.fusoTextBox);
            this.groupBox1.Controls.Add(fusoLabel);
            this.groupBox1.Controls.Add(this.empresaComboBox);
            this.groupBox1.Controls.Add(empresaLabel);
            this.groupBox1.Controls.Add(this.localComboBox);
            this.groupBox1.Controls.Add(localLabel);
            this.groupBox1.Controls.Add(this.repImetroCheckBox);
            this.groupBox1.Controls.Add(repImetroLabel);
            this.groupBox1.Controls.Add(this.cPF_ResponsavelTextBox);
            this.groupBox1.Controls.Add(cPF_ResponsavelLabel);
            this.groupBox1.Controls.Add(this.biometriaComboBox);
            this.groupBox1.Controls.Add(biometriaLabel);
            this.groupBox1.Location = new System.Drawing.Point(1, 27);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(576, 305);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            // 
            // codigoTextBox
            // 
            this.codigoTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.terminalBindingSource, "codigo", true));
            this.codigoTextBox.Location = new System.Drawing.Point(130, 22);
            this.codigoTextBox.MaxLength = 16;
            this.codigoTextBox.Name = "codigoTextBox";
            this.codigoTextBox.Size = new System.Drawing.Size(150, 20);
            this.codigoTextBox.TabIndex = 1;
            // 
            // iPTextBox
            // 
            this.iPTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.terminalBindingSource, "IP", true));
            this.iPTextBox.Location = new System.Drawing.Point(130, 49);
            this.iPTextBox.MaxLength = 15;
            this.iPTextBox.Name = "iPTextBox";
            this.iPTextBox.Size = new System.Drawing.Size(150, 20);
            this.iPTextBox.TabIndex = 3;
            // 
            // parcialAFDTextBox
            // 
            this.parcialAFDTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.terminalBindingSource, "ParcialAFD", true));
            this.parcialAFDTextBox.Location = new System.Drawing.Point(130, 76);
            this.parcialAFDTextBox.MaxLength = 255;
            this.parcialAFDTextBox.Name = "parcialAFDTextBox";
            this.parcialAFDTextBox.Size = new System.Drawing.Size(418, 20);
            this.parcialAFDTextBox.TabIndex = 5;
            // 
            // totalAFDTextBox
            // 
            this.totalAFDTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.terminalBindingSource, "TotalAFD", true));
            this.totalAFDTextBox.Location = new System.Drawing.Point(130, 103);
            this.totalAFDTextBox.MaxLength = 255;
            this.totalAFDTextBox.Name = "totalAFDTextBox";
            this.totalAFDTextBox.Size = new System.Drawing.Size(418, 20);
            this.totalAFDTextBox.TabIndex = 7;
            // 
            // fusoTextBox
            // 
            this.fusoTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.terminalBindingSource, "fuso", true));
            this.fusoTextBox.Location = new System.Drawing.Point(130, 130);
            this.fusoTextBox.MaxLength = 5;
            this.fusoTextBox.Name = "fusoTextBox";
            this.fusoTextBox.Size = new System.Drawing.Size(50, 20);
            this.fusoTextBox.TabIndex = 9;
            // 
            // empresaComboBox
            // 
            this.empresaComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.terminalBindingSource, "IDEmpresa", true));
            this.empresaComboBox.DataSource = this.empresasBindingSource;
            this.empresaComboBox.DisplayMember = "razao_social";
            this.empresaComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.empresaComboBox.Location = new System.Drawing.Point(130, 157);
            this.empresaComboBox.Name = "empresaComboBox";
            this.empresaComboBox.Size = new System.Drawing.Size(300, 20);
            this.empresaComboBox.TabIndex = 11;
            this.empresaComboBox.ValueMember = "ID";
            // 
            // localComboBox
            // 
            this.localComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.terminalBindingSource, "IDLocal", true));
            this.localComboBox.DataSource = this.locaisBindingSource;
            this.localComboBox.DisplayMember = "DescLoca";
            this.localComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.localComboBox.Location = new System.Drawing.Point(130, 184);
            this.localComboBox.Name = "localComboBox";
            this.localComboBox.Size = new System.Drawing.Size(300, 20);
            this.localComboBox.TabIndex = 13;
            this.localComboBox.ValueMember = "ID";
            // 
            // repImetroCheckBox
            // 
            this.repImetroCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.terminalBindingSource, "RepImetro", true));
            this.repImetroCheckBox.Location = new System.Drawing.Point(130, 211);
            this.repImetroCheckBox.Name = "repImetroCheckBox";
            this.repImetroCheckBox.Size = new System.Drawing.Size(20, 20);
            this.repImetroCheckBox.TabIndex = 15;
            // 
            // cPF_ResponsavelTextBox
            // 
            this.cPF_ResponsavelTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.terminalBindingSource, "CPF_Responsavel", true));
            this.cPF_ResponsavelTextBox.Location = new System.Drawing.Point(130, 238);
            this.cPF_ResponsavelTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numeroTextBox_KeyPress);
            this.cPF_ResponsavelTextBox.MaxLength = 11;
            this.cPF_ResponsavelTextBox.Name = "cPF_ResponsavelTextBox";
            this.cPF_ResponsavelTextBox.Size = new System.Drawing.Size(150, 20);
            this.cPF_ResponsavelTextBox.TabIndex = 17;
            // 
            // biometriaComboBox
            // 
            this.biometriaComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.terminalBindingSource, "Biometria", true));
            this.biometriaComboBox.DataSource = this.bIOMETRIABindingSource;
            this.biometriaComboBox.DisplayMember = "tipo";
            this.biometriaComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.biometriaComboBox.Location = new System.Drawing.Point(130, 265);
            this.biometriaComboBox.Name = "biometriaComboBox";
            this.biometriaComboBox.Size = new System.Drawing.Size(300, 20);
            this.biometriaComboBox.TabIndex = 19;
            this.biometriaComboBox.ValueMember = "Id";
            // 
            // c1DockingTab1
            // 
            this.c1DockingTab1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.c1DockingTab1.Controls.Add(this.c1DockingTabPage1);
            this.c1DockingTab1.Location = new System.Drawing.Point(0, 338);
            this.c1DockingTab1.Name = "c1DockingTab1";
            this.c1DockingTab1.Size = new System.Drawing.Size(581, 138);
            this.c1DockingTab1.TabIndex = 2;
            this.c1DockingTab1.TabsSpacing = 5;
            this.c1DockingTab1.TabStyle = C1.Win.C1Command.TabStyleEnum.Office2007;
            this.c1DockingTab1.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2007Blue;
            // 
            // c1DockingTabPage1
            // 
            this.c1DockingTabPage1.Controls.Add(this.c1TrueDBGrid1);
            this.c1DockingTabPage1.Location = new System.Drawing.Point(1, 24);
            this.c1DockingTabPage1.Name = "c1DockingTabPage1";
            this.c1DockingTabPage1.Size = new System.Drawing.Size(579, 113);
            this.c1DockingTabPage1.TabIndex = 0;
            this.c1DockingTabPage1.Text = "Terminais";
            // 
            // c1TrueDBGrid1
            // 
            this.c1TrueDBGrid1.AllowUpdate = false;
            this.c1TrueDBGrid1.AlternatingRows = true;
            this.c1TrueDBGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.c1TrueDBGrid1.DataSource = this.terminalBindingSource;
            this.c1TrueDBGrid1.Location = new System.Drawing.Point(3, 3);
            this.c1TrueDBGrid1.Name = "c1TrueDBGrid1";
            this.c1TrueDBGrid1.Size = new System.Drawing.Size(573, 107);
            this.c1TrueDBGrid1.TabIndex = 0;
            // 
            // terminalTableAdapter
            // 
            this.terminalTableAdapter.ClearBeforeFill = true;
            // 
            // empresasTableAdapter
            // 
            this.empresasTableAdapter.ClearBeforeFill = true;
            // 
            // locaisTableAdapter
            // 
            this.locaisTableAdapter.ClearBeforeFill = true;
            // 
            // bIOMETRIATableAdapter
            // 
            this.bIOMETRIATableAdapter.ClearBeforeFill = true;
            // 
            // CadTerminais
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(581, 476);
            this.Controls.Add(this.terminalBindingNavigator);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.c1DockingTab1);
            this.Name = "CadTerminais";
            this.Text = "Cadastro de Terminais";
            this.Load += new System.EventHandler(this.CadTerminais_Load);
            ((System.ComponentModel.ISupportInitialize)(this.terminalBindingNavigator)).EndInit();
            this.terminalBindingNavigator.ResumeLayout(false);
            this.terminalBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.terminalBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rEPDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.empresasBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.locaisBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bIOMETRIABindingSource)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1DockingTab1)).EndInit();
            this.c1DockingTab1.ResumeLayout(false);
            this.c1DockingTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.c1TrueDBGrid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.BindingNavigator terminalBindingNavigator;
        private System.Windows.Forms.ToolStripTextBox bindingNavigatorPositionItem;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCountItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator;
        private System.Windows.Forms.ToolStripButton bindingNavigatorAddNewItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorDeleteItem;
        private System.Windows.Forms.ToolStripButton terminalBindingNavigatorSaveItem;
        private System.Windows.Forms.BindingSource terminalBindingSource;
        private REPDataSet rEPDataSet;
        private System.Windows.Forms.BindingSource empresasBindingSource;
        private System.Windows.Forms.BindingSource locaisBindingSource;
        private System.Windows.Forms.BindingSource bIOMETRIABindingSource;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox codigoTextBox;
        private System.Windows.Forms.TextBox iPTextBox;
        private System.Windows.Forms.TextBox parcialAFDTextBox;
        private System.Windows.Forms.TextBox totalAFDTextBox;
        private System.Windows.Forms.TextBox fusoTextBox;
        private System.Windows.Forms.ComboBox empresaComboBox;
        private System.Windows.Forms.ComboBox localComboBox;
        private System.Windows.Forms.CheckBox repImetroCheckBox;
        private System.Windows.Forms.TextBox cPF_ResponsavelTextBox;
        private System.Windows.Forms.ComboBox biometriaComboBox;
        private C1.Win.C1Command.C1DockingTab c1DockingTab1;
        private C1.Win.C1Command.C1DockingTabPage c1DockingTabPage1;
        private C1.Win.C1TrueDBGrid.C1TrueDBGrid c1TrueDBGrid1;
        private LorreRa.REPDataSetTableAdapters.terminalTableAdapter terminalTableAdapter;
        private LorreRa.REPDataSetTableAdapters.EmpresasTableAdapter empresasTableAdapter;
        private LorreRa.REPDataSetTableAdapters.LocaisTableAdapter locaisTableAdapter;
        private LorreRa.REPDataSetTableAdapters.BIOMETRIATableAdapter bIOMETRIATableAdapter;
    }
}
