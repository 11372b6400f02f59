namespace LorreRa.Cadastros {
    partial class CadGrupos {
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
            System.Windows.Forms.Label grupoLabel;
            System.Windows.Forms.Label terminalLabel;
            this.gruposBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
            this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorAddNewItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorDeleteItem = new System.Windows.Forms.ToolStripButton();
            this.gruposBindingNavigatorSaveItem = new System.Windows.Forms.ToolStripButton();
            this.gruposBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.rEPDataSet = new LorreRa.REPDataSet();
            this.terminalBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.grupoTextBox = new System.Windows.Forms.TextBox();
            this.terminalComboBox = new System.Windows.Forms.ComboBox();
            this.btIncluir = new C1.Win.C1Input.C1Button();
            this.btExcluir = new C1.Win.C1Input.C1Button();
            this.terminaisListBox = new System.Windows.Forms.ListBox();
            terminalLabel = new System.Windows.Forms.Label();
            this.c1DockingTab1 = new C1.Win.C1Command.C1DockingTab();
            this.c1DockingTabPage1 = new C1.Win.C1Command.C1DockingTabPage();
            this.c1TrueDBGrid1 = new C1.Win.C1TrueDBGrid.C1TrueDBGrid();
            this.gruposTableAdapter = new LorreRa.REPDataSetTableAdapters.GruposTableAdapter();
            this.terminalTableAdapter = new LorreRa.REPDataSetTableAdapters.terminalTableAdapter();
            grupoLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.gruposBindingNavigator)).BeginInit();
            this.gruposBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gruposBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rEPDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.terminalBindingSource)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1DockingTab1)).BeginInit();
            this.c1DockingTab1.SuspendLayout();
            this.c1DockingTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1TrueDBGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // grupoLabel
            // 
            grupoLabel.AutoSize = true;
            grupoLabel.Location = new System.Drawing.Point(20, 25);
            grupoLabel.Name = "grupoLabel";
            grupoLabel.TabIndex = 0;
            grupoLabel.Text = "Grupo:";
            // 
            // gruposBindingNavigator
            // 
            this.gruposBindingNavigator.AddNewItem = null;
            this.gruposBindingNavigator.BindingSource = this.gruposBindingSource;
            this.gruposBindingNavigator.CountItem = this.bindingNavigatorCountItem;
            this.gruposBindingNavigator.CountItemFormat = "de {0}";
            this.gruposBindingNavigator.DeleteItem = this.bindingNavigatorDeleteItem;
            this.gruposBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorPositionItem,
            this.bindingNavigatorCountItem,
            this.bindingNavigatorSeparator,
            this.bindingNavigatorAddNewItem,
            this.bindingNavigatorDeleteItem,
            this.gruposBindingNavigatorSaveItem});
            this.gruposBindingNavigator.Location = new System.Drawing.Point(0, 0);
            this.gruposBindingNavigator.Name = "gruposBindingNavigator";
            this.gruposBindingNavigator.PositionItem = this.bindingNavigatorPositionItem;
            this.gruposBindingNavigator.Size = new System.Drawing.Size(581, 25);
            this.gruposBindingNavigator.TabIndex = 0;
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
            // gruposBindingNavigatorSaveItem
            // 
            this.gruposBindingNavigatorSaveItem.Name = "gruposBindingNavigatorSaveItem";
            this.gruposBindingNavigatorSaveItem.Text = "Salvar";
            this.gruposBindingNavigatorSaveItem.Click += new System.EventHandler(this.gruposBindingNavigatorSaveItem_Click);
            // 
            // gruposBindingSource
            // 
            this.gruposBindingSource.DataMember = "Grupos";
            this.gruposBindingSource.DataSource = this.rEPDataSet;
            this.gruposBindingSource.CurrentChanged += new System.EventHandler(this.gruposBindingSource_CurrentChanged);
            // 
            // rEPDataSet
            // 
            this.rEPDataSet.DataSetName = "REPDataSet";
            this.rEPDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // terminalBindingSource
            // 
            this.terminalBindingSource.DataMember = "terminal";
            this.terminalBindingSource.DataSource = this.rEPDataSet;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.grupoTextBox);
            this.groupBox1.Controls.Add(grupoLabel);
            this.groupBox1.Controls.Add(this.terminalComboBox);
            this.groupBox1.Controls.Add(terminalLabel);
            this.groupBox1.Controls.Add(this.btIncluir);
            this.groupBox1.Controls.Add(this.btExcluir);
            this.groupBox1.Controls.Add(this.terminaisListBox);
            this.groupBox1.Location = new System.Drawing.Point(1, 27);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(576, 178);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            // 
            // grupoTextBox
            // 
            this.grupoTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.gruposBindingSource, "Grupo", true));
            this.grupoTextBox.Location = new System.Drawing.Point(130, 22);
            this.grupoTextBox.MaxLength = 50;
            this.grupoTextBox.Name = "grupoTextBox";
            this.grupoTextBox.Size = new System.Drawing.Size(418, 20);
            this.grupoTextBox.TabIndex = 1;
            // 
            // terminalLabel
            // 
            terminalLabel.AutoSize = true;
            terminalLabel.Location = new System.Drawing.Point(20, 52);
            terminalLabel.Name = "terminalLabel";
            terminalLabel.TabIndex = 2;
            terminalLabel.Text = "Terminal:";
            // 
            // terminalComboBox
            // 
            this.terminalComboBox.DataSource = this.terminalBindingSource;
            this.terminalComboBox.DisplayMember = "IP";
            this.terminalComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.terminalComboBox.Location = new System.Drawing.Point(130, 49);
            this.terminalComboBox.Name = "terminalComboBox";
            this.terminalComboBox.Size = new System.Drawing.Size(200, 21);
            this.terminalComboBox.TabIndex = 3;
            this.terminalComboBox.ValueMember = "codigo";
            // 
            // btIncluir
            // 
            this.btIncluir.Location = new System.Drawing.Point(340, 48);
            this.btIncluir.Name = "btIncluir";
            this.btIncluir.Size = new System.Drawing.Size(75, 23);
            this.btIncluir.TabIndex = 4;
            this.btIncluir.Text = "Incluir";
            this.btIncluir.UseVisualStyleBackColor = true;
            this.btIncluir.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.System;
            this.btIncluir.Click += new System.EventHandler(this.btIncluir_Click);
            // 
            // btExcluir
            // 
            this.btExcluir.Location = new System.Drawing.Point(421, 48);
            this.btExcluir.Name = "btExcluir";
            this.btExcluir.Size = new System.Drawing.Size(75, 23);
            this.btExcluir.TabIndex = 5;
            this.btExcluir.Text = "Excluir";
            this.btExcluir.UseVisualStyleBackColor = true;
            this.btExcluir.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.System;
            this.btExcluir.Click += new System.EventHandler(this.btExcluir_Click);
            // 
            // terminaisListBox
            // 
            this.terminaisListBox.Location = new System.Drawing.Point(130, 76);
            this.terminaisListBox.Name = "terminaisListBox";
            this.terminaisListBox.Size = new System.Drawing.Size(200, 82);
            this.terminaisListBox.TabIndex = 6;
            // 
            // c1DockingTab1
            // 
            this.c1DockingTab1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.c1DockingTab1.Controls.Add(this.c1DockingTabPage1);
            this.c1DockingTab1.Location = new System.Drawing.Point(0, 211);
            this.c1DockingTab1.Name = "c1DockingTab1";
            this.c1DockingTab1.Size = new System.Drawing.Size(581, 265);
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
            this.c1DockingTabPage1.Size = new System.Drawing.Size(579, 240);
            this.c1DockingTabPage1.TabIndex = 0;
            this.c1DockingTabPage1.Text = "Grupos";
            // 
            // c1TrueDBGrid1
            // 
            this.c1TrueDBGrid1.AllowUpdate = false;
            this.c1TrueDBGrid1.AlternatingRows = true;
            this.c1TrueDBGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.c1TrueDBGrid1.DataSource = this.gruposBindingSource;
            this.c1TrueDBGrid1.Location = new System.Drawing.Point(3, 3);
            this.c1TrueDBGrid1.Name = "c1TrueDBGrid1";
            this.c1TrueDBGrid1.Size = new System.Drawing.Size(573, 234);
            this.c1TrueDBGrid1.TabIndex = 0;
            // 
            // gruposTableAdapter
            // 
            this.gruposTableAdapter.ClearBeforeFill = true;
            // 
            // terminalTableAdapter
            // 
            this.terminalTableAdapter.ClearBeforeFill = true;
            // 
            // CadGrupos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(581, 476);
            this.Controls.Add(this.gruposBindingNavigator);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.c1DockingTab1);
            this.Name = "CadGrupos";
            this.Text = "Cadastro de Grupos";
            this.Load += new System.EventHandler(this.CadGrupos_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gruposBindingNavigator)).EndInit();
            this.gruposBindingNavigator.ResumeLayout(false);
            this.gruposBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gruposBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rEPDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.terminalBindingSource)).EndInit();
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

        private System.Windows.Forms.BindingNavigator gruposBindingNavigator;
        private System.Windows.Forms.ToolStripTextBox bindingNavigatorPositionItem;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCountItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator;
        private System.Windows.Forms.ToolStripButton bindingNavigatorAddNewItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorDeleteItem;
        private System.Windows.Forms.ToolStripButton gruposBindingNavigatorSaveItem;
        private System.Windows.Forms.BindingSource gruposBindingSource;
        private REPDataSet rEPDataSet;
        private System.Windows.Forms.BindingSource terminalBindingSource;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox grupoTextBox;
        private System.Windows.Forms.ComboBox terminalComboBox;
        private C1.Win.C1Input.C1Button btIncluir;
        private C1.Win.C1Input.C1Button btExcluir;
        private System.Windows.Forms.ListBox terminaisListBox;
        private C1.Win.C1Command.C1DockingTab c1DockingTab1;
        private C1.Win.C1Command.C1DockingTabPage c1DockingTabPage1;
        private C1.Win.C1TrueDBGrid.C1TrueDBGrid c1TrueDBGrid1;
        private LorreRa.REPDataSetTableAdapters.GruposTableAdapter gruposTableAdapter;
        private LorreRa.REPDataSetTableAdapters.terminalTableAdapter terminalTableAdapter;
    }
}
