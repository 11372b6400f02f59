namespace LorreRa.Cadastros {
    partial class CadEmpresas {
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
            System.Windows.Forms.Label razao_socialLabel;
            System.Windows.Forms.Label tipo_documentoLabel;
            System.Windows.Forms.Label documentoLabel;
            System.Windows.Forms.Label cEILabel;
            this.empresasBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
            this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorAddNewItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorDeleteItem = new System.Windows.Forms.ToolStripButton();
            this.empresasBindingNavigatorSaveItem = new System.Windows.Forms.ToolStripButton();
            this.empresasBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.rEPDataSet = new LorreRa.REPDataSet();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.razao_socialTextBox = new System.Windows.Forms.TextBox();
            this.tipo_documentoComboBox = new System.Windows.Forms.ComboBox();
            this.documentoTextBox = new System.Windows.Forms.TextBox();
            this.cEITextBox = new System.Windows.Forms.TextBox();
            this.c1DockingTab1 = new C1.Win.C1Command.C1DockingTab();
            this.c1DockingTabPage1 = new C1.Win.C1Command.C1DockingTabPage();
            this.c1TrueDBGrid1 = new C1.Win.C1TrueDBGrid.C1TrueDBGrid();
            this.empresasTableAdapter = new LorreRa.REPDataSetTableAdapters.EmpresasTableAdapter();
            razao_socialLabel = new System.Windows.Forms.Label();
            tipo_documentoLabel = new System.Windows.Forms.Label();
            documentoLabel = new System.Windows.Forms.Label();
            cEILabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.empresasBindingNavigator)).BeginInit();
            this.empresasBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.empresasBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rEPDataSet)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1DockingTab1)).BeginInit();
            this.c1DockingTab1.SuspendLayout();
            this.c1DockingTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1TrueDBGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // razao_socialLabel
            // 
            razao_socialLabel.AutoSize = true;
            razao_socialLabel.Location = new System.Drawing.Point(20, 25);
            razao_socialLabel.Name = "razao_socialLabel";
            razao_socialLabel.TabIndex = 0;
            razao_socialLabel.Text = "Razão Social:";
            // 
            // tipo_documentoLabel
            // 
            tipo_documentoLabel.AutoSize = true;
            tipo_documentoLabel.Location = new System.Drawing.Point(20, 52);
            tipo_documentoLabel.Name = "tipo_documentoLabel";
            tipo_documentoLabel.TabIndex = 2;
            tipo_documentoLabel.Text = "Tipo de Documento:";
            // 
            // documentoLabel
            // 
            documentoLabel.AutoSize = true;
            documentoLabel.Location = new System.Drawing.Point(20, 79);
            documentoLabel.Name = "documentoLabel";
            documentoLabel.TabIndex = 4;
            documentoLabel.Text = "CNPJ/CPF:";
            // 
            // cEILabel
            // 
            cEILabel.AutoSize = true;
            cEILabel.Location = new System.Drawing.Point(20, 106);
            cEILabel.Name = "cEILabel";
            cEILabel.TabIndex = 6;
            cEILabel.Text = "CEI:";
            // 
            // empresasBindingNavigator
            // 
            this.empresasBindingNavigator.AddNewItem = null;
            this.empresasBindingNavigator.BindingSource = this.empresasBindingSource;
            this.empresasBindingNavigator.CountItem = this.bindingNavigatorCountItem;
            this.empresasBindingNavigator.CountItemFormat = "de {0}";
            this.empresasBindingNavigator.DeleteItem = this.bindingNavigatorDeleteItem;
            this.empresasBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorPositionItem,
            this.bindingNavigatorCountItem,
            this.bindingNavigatorSeparator,
            this.bindingNavigatorAddNewItem,
            this.bindingNavigatorDeleteItem,
            this.empresasBindingNavigatorSaveItem});
            this.empresasBindingNavigator.Location = new System.Drawing.Point(0, 0);
            this.empresasBindingNavigator.Name = "empresasBindingNavigator";
            this.empresasBindingNavigator.PositionItem = this.bindingNavigatorPositionItem;
            this.empresasBindingNavigator.Size = new System.Drawing.Size(581, 25);
            this.empresasBindingNavigator.TabIndex = 0;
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
            // empresasBindingNavigatorSaveItem
            // 
            this.empresasBindingNavigatorSaveItem.Name = "empresasBindingNavigatorSaveItem";
            this.empresasBindingNavigatorSaveItem.Text = "Salvar";
            this.empresasBindingNavigatorSaveItem.Click += new System.EventHandler(this.empresasBindingNavigatorSaveItem_Click);
            // 
            // empresasBindingSource
            // 
            this.empresasBindingSource.DataMember = "Empresas";
            this.empresasBindingSource.DataSource = this.rEPDataSet;
            // 
            // rEPDataSet
            // 
            this.rEPDataSet.DataSetName = "REPDataSet";
            this.rEPDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.razao_socialTextBox);
            this.groupBox1.Controls.Add(razao_socialLabel);
            this.groupBox1.Controls.Add(this.tipo_documentoComboBox);
            this.groupBox1.Controls.Add(tipo_documentoLabel);
            this.groupBox1.Controls.Add(this.documentoTextBox);
            this.groupBox1.Controls.Add(documentoLabel);
            this.groupBox1.Controls.Add(this.cEITextBox);
            this.groupBox1.Controls.Add(cEILabel);
            this.groupBox1.Location = new System.Drawing.Point(1, 27);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(576, 143);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            // 
            // razao_socialTextBox
            // 
            this.razao_socialTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.empresasBindingSource, "razao_social", true));
            this.razao_socialTextBox.Location = new System.Drawing.Point(130, 22);
            this.razao_socialTextBox.MaxLength = 150;
            this.razao_socialTextBox.Name = "razao_socialTextBox";
            this.razao_socialTextBox.Size = new System.Drawing.Size(418, 20);
            this.razao_socialTextBox.TabIndex = 1;
            // 
            // tipo_documentoComboBox
            // 
            this.tipo_documentoComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.empresasBindingSource, "Tipo_documento", true));
            this.tipo_documentoComboBox.DataSource = new System.Collections.Generic.KeyValuePair<int, string>[] {
            new System.Collections.Generic.KeyValuePair<int, string>(1, "CNPJ"),
            new System.Collections.Generic.KeyValuePair<int, string>(2, "CPF")};
            this.tipo_documentoComboBox.DisplayMember = "Value";
            this.tipo_documentoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tipo_documentoComboBox.Location = new System.Drawing.Point(130, 49);
            this.tipo_documentoComboBox.Name = "tipo_documentoComboBox";
            this.tipo_documentoComboBox.Size = new System.Drawing.Size(300, 20);
            this.tipo_documentoComboBox.TabIndex = 3;
            this.tipo_documentoComboBox.ValueMember = "Key";
            // 
            // documentoTextBox
            // 
            this.documentoTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.empresasBindingSource, "documento", true));
            this.documentoTextBox.Location = new System.Drawing.Point(130, 76);
            this.documentoTextBox.MaxLength = 18;
            this.documentoTextBox.Name = "documentoTextBox";
            this.documentoTextBox.Size = new System.Drawing.Size(150, 20);
            this.documentoTextBox.TabIndex = 5;
            // 
            // cEITextBox
            // 
            this.cEITextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.empresasBindingSource, "CEI", true));
            this.cEITextBox.Location = new System.Drawing.Point(130, 103);
            this.cEITextBox.MaxLength = 15;
            this.cEITextBox.Name = "cEITextBox";
            this.cEITextBox.Size = new System.Drawing.Size(150, 20);
            this.cEITextBox.TabIndex = 7;
            // 
            // c1DockingTab1
            // 
            this.c1DockingTab1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.c1DockingTab1.Controls.Add(this.c1DockingTabPage1);
            this.c1DockingTab1.Location = new System.Drawing.Point(0, 176);
            this.c1DockingTab1.Name = "c1DockingTab1";
            this.c1DockingTab1.Size = new System.Drawing.Size(581, 300);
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
            this.c1DockingTabPage1.Size = new System.Drawing.Size(579, 275);
            this.c1DockingTabPage1.TabIndex = 0;
            this.c1DockingTabPage1.Text = "Empresas";
            // 
            // c1TrueDBGrid1
            // 
            this.c1TrueDBGrid1.AllowUpdate = false;
            this.c1TrueDBGrid1.AlternatingRows = true;
            this.c1TrueDBGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.c1TrueDBGrid1.DataSource = this.empresasBindingSource;
            this.c1TrueDBGrid1.Location = new System.Drawing.Point(3, 3);
            this.c1TrueDBGrid1.Name = "c1TrueDBGrid1";
            this.c1TrueDBGrid1.Size = new System.Drawing.Size(573, 269);
            this.c1TrueDBGrid1.TabIndex = 0;
            // 
            // empresasTableAdapter
            // 
            this.empresasTableAdapter.ClearBeforeFill = true;
            // 
            // CadEmpresas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(581, 476);
            this.Controls.Add(this.empresasBindingNavigator);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.c1DockingTab1);
            this.Name = "CadEmpresas";
            this.Text = "Cadastro de Empresas";
            this.Load += new System.EventHandler(this.CadEmpresas_Load);
            ((System.ComponentModel.ISupportInitialize)(this.empresasBindingNavigator)).EndInit();
            this.empresasBindingNavigator.ResumeLayout(false);
            this.empresasBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.empresasBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rEPDataSet)).EndInit();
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

        private System.Windows.Forms.BindingNavigator empresasBindingNavigator;
        private System.Windows.Forms.ToolStripTextBox bindingNavigatorPositionItem;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCountItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator;
        private System.Windows.Forms.ToolStripButton bindingNavigatorAddNewItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorDeleteItem;
        private System.Windows.Forms.ToolStripButton empresasBindingNavigatorSaveItem;
        private System.Windows.Forms.BindingSource empresasBindingSource;
        private REPDataSet rEPDataSet;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox razao_socialTextBox;
        private System.Windows.Forms.ComboBox tipo_documentoComboBox;
        private System.Windows.Forms.TextBox documentoTextBox;
        private System.Windows.Forms.TextBox cEITextBox;
        private C1.Win.C1Command.C1DockingTab c1DockingTab1;
        private C1.Win.C1Command.C1DockingTabPage c1DockingTabPage1;
        private C1.Win.C1TrueDBGrid.C1TrueDBGrid c1TrueDBGrid1;
        private LorreRa.REPDataSetTableAdapters.EmpresasTableAdapter empresasTableAdapter;
    }
}
