namespace LorreRa.Cadastros {
    partial class CadColaboradores {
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
            System.Windows.Forms.Label matriculaLabel;
            System.Windows.Forms.Label pISLabel;
            System.Windows.Forms.Label nomeLabel;
            System.Windows.Forms.Label grupoLabel;
            this.colaboradoresBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
            this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorAddNewItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorDeleteItem = new System.Windows.Forms.ToolStripButton();
            this.colaboradoresBindingNavigatorSaveItem = new System.Windows.Forms.ToolStripButton();
            this.colaboradoresBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.rEPDataSet = new LorreRa.REPDataSet();
            this.gruposBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.matriculaTextBox = new System.Windows.Forms.TextBox();
            this.pISTextBox = new System.Windows.Forms.TextBox();
            this.nomeTextBox = new System.Windows.Forms.TextBox();
            this.grupoComboBox = new System.Windows.Forms.ComboBox();
            this.c1DockingTab1 = new C1.Win.C1Command.C1DockingTab();
            this.c1DockingTabPage1 = new C1.Win.C1Command.C1DockingTabPage();
            this.c1TrueDBGrid1 = new C1.Win.C1TrueDBGrid.C1TrueDBGrid();
            this.colaboradoresTableAdapter = new LorreRa.REPDataSetTableAdapters.ColaboradoresTableAdapter();
            this.gruposTableAdapter = new LorreRa.REPDataSetTableAdapters.GruposTableAdapter();
            matriculaLabel = new System.Windows.Forms.Label();
            pISLabel = new System.Windows.Forms.Label();
            nomeLabel = new System.Windows.Forms.Label();
            grupoLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.colaboradoresBindingNavigator)).BeginInit();
            this.colaboradoresBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.colaboradoresBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rEPDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gruposBindingSource)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1DockingTab1)).BeginInit();
            this.c1DockingTab1.SuspendLayout();
            this.c1DockingTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1TrueDBGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // matriculaLabel
            // 
            matriculaLabel.AutoSize = true;
            matriculaLabel.Location = new System.Drawing.Point(20, 25);
            matriculaLabel.Name = "matriculaLabel";
            matriculaLabel.TabIndex = 0;
            matriculaLabel.Text = "Matrícula:";
            // 
            // pISLabel
            // 
            pISLabel.AutoSize = true;
            pISLabel.Location = new System.Drawing.Point(20, 52);
            pISLabel.Name = "pISLabel";
            pISLabel.TabIndex = 2;
            pISLabel.Text = "PIS:";
            // 
            // nomeLabel
            // 
            nomeLabel.AutoSize = true;
            nomeLabel.Location = new System.Drawing.Point(20, 79);
            nomeLabel.Name = "nomeLabel";
            nomeLabel.TabIndex = 4;
            nomeLabel.Text = "Nome:";
            // 
            // grupoLabel
            // 
            grupoLabel.AutoSize = true;
            grupoLabel.Location = new System.Drawing.Point(20, 106);
            grupoLabel.Name = "grupoLabel";
            grupoLabel.TabIndex = 6;
            grupoLabel.Text = "Grupo:";
            // 
            // colaboradoresBindingNavigator
            // 
            this.colaboradoresBindingNavigator.AddNewItem = null;
            this.colaboradoresBindingNavigator.BindingSource = this.colaboradoresBindingSource;
            this.colaboradoresBindingNavigator.CountItem = this.bindingNavigatorCountItem;
            this.colaboradoresBindingNavigator.CountItemFormat = "de {0}";
            this.colaboradoresBindingNavigator.DeleteItem = this.bindingNavigatorDeleteItem;
            this.colaboradoresBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorPositionItem,
            this.bindingNavigatorCountItem,
            this.bindingNavigatorSeparator,
            this.bindingNavigatorAddNewItem,
            this.bindingNavigatorDeleteItem,
            this.colaboradoresBindingNavigatorSaveItem});
            this.colaboradoresBindingNavigator.Location = new System.Drawing.Point(0, 0);
            this.colaboradoresBindingNavigator.Name = "colaboradoresBindingNavigator";
            this.colaboradoresBindingNavigator.PositionItem = this.bindingNavigatorPositionItem;
            this.colaboradoresBindingNavigator.Size = new System.Drawing.Size(581, 25);
            this.colaboradoresBindingNavigator.TabIndex = 0;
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
            // colaboradoresBindingNavigatorSaveItem
            // 
            this.colaboradoresBindingNavigatorSaveItem.Name = "colaboradoresBindingNavigatorSaveItem";
            this.colaboradoresBindingNavigatorSaveItem.Text = "Salvar";
            this.colaboradoresBindingNavigatorSaveItem.Click += new System.EventHandler(this.colaboradoresBindingNavigatorSaveItem_Click);
            // 
            // colaboradoresBindingSource
            // 
            this.colaboradoresBindingSource.DataMember = "Colaboradores";
            this.colaboradoresBindingSource.DataSource = this.rEPDataSet;
            // 
            // rEPDataSet
            // 
            this.rEPDataSet.DataSetName = "REPDataSet";
            this.rEPDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gruposBindingSource
            // 
            this.gruposBindingSource.DataMember = "Grupos";
            this.gruposBindingSource.DataSource = this.rEPDataSet;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.matriculaTextBox);
            this.groupBox1.Controls.Add(matriculaLabel);
            this.groupBox1.Controls.Add(this.pISTextBox);
            this.groupBox1.Controls.Add(pISLabel);
            this.groupBox1.Controls.Add(this.nomeTextBox);
            this.groupBox1.Controls.Add(nomeLabel);
            this.groupBox1.Controls.Add(this.grupoComboBox);
            this.groupBox1.Controls.Add(grupoLabel);
            this.groupBox1.Location = new System.Drawing.Point(1, 27);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(576, 143);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            // 
            // matriculaTextBox
            // 
            this.matriculaTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.colaboradoresBindingSource, "Matricula", true));
            this.matriculaTextBox.Location = new System.Drawing.Point(130, 22);
            this.matriculaTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numeroTextBox_KeyPress);
            this.matriculaTextBox.MaxLength = 12;
            this.matriculaTextBox.Name = "matriculaTextBox";
            this.matriculaTextBox.Size = new System.Drawing.Size(150, 20);
            this.matriculaTextBox.TabIndex = 1;
            // 
            // pISTextBox
            // 
            this.pISTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.colaboradoresBindingSource, "PIS", true));
            this.pISTextBox.Location = new System.Drawing.Point(130, 49);
            this.pISTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numeroTextBox_KeyPress);
            this.pISTextBox.MaxLength = 12;
            this.pISTextBox.Name = "pISTextBox";
            this.pISTextBox.Size = new System.Drawing.Size(150, 20);
            this.pISTextBox.TabIndex = 3;
            // 
            // nomeTextBox
            // 
            this.nomeTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.colaboradoresBindingSource, "Nome", true));
            this.nomeTextBox.Location = new System.Drawing.Point(130, 76);
            this.nomeTextBox.MaxLength = 52;
            this.nomeTextBox.Name = "nomeTextBox";
            this.nomeTextBox.Size = new System.Drawing.Size(418, 20);
            this.nomeTextBox.TabIndex = 5;
            // 
            // grupoComboBox
            // 
            this.grupoComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.colaboradoresBindingSource, "IDGRUPO", true));
            this.grupoComboBox.DataSource = this.gruposBindingSource;
            this.grupoComboBox.DisplayMember = "Grupo";
            this.grupoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.grupoComboBox.Location = new System.Drawing.Point(130, 103);
            this.grupoComboBox.Name = "grupoComboBox";
            this.grupoComboBox.Size = new System.Drawing.Size(300, 20);
            this.grupoComboBox.TabIndex = 7;
            this.grupoComboBox.ValueMember = "ID";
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
            this.c1DockingTabPage1.Text = "Colaboradores";
            // 
            // c1TrueDBGrid1
            // 
            this.c1TrueDBGrid1.AllowUpdate = false;
            this.c1TrueDBGrid1.AlternatingRows = true;
            this.c1TrueDBGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.c1TrueDBGrid1.DataSource = this.colaboradoresBindingSource;
            this.c1TrueDBGrid1.Location = new System.Drawing.Point(3, 3);
            this.c1TrueDBGrid1.Name = "c1TrueDBGrid1";
            this.c1TrueDBGrid1.Size = new System.Drawing.Size(573, 269);
            this.c1TrueDBGrid1.TabIndex = 0;
            // 
            // colaboradoresTableAdapter
            // 
            this.colaboradoresTableAdapter.ClearBeforeFill = true;
            // 
            // gruposTableAdapter
            // 
            this.gruposTableAdapter.ClearBeforeFill = true;
            // 
            // CadColaboradores
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(581, 476);
            this.Controls.Add(this.colaboradoresBindingNavigator);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.c1DockingTab1);
            this.Name = "CadColaboradores";
            this.Text = "Cadastro de Colaboradores";
            this.Load += new System.EventHandler(this.CadColaboradores_Load);
            ((System.ComponentModel.ISupportInitialize)(this.colaboradoresBindingNavigator)).EndInit();
            this.colaboradoresBindingNavigator.ResumeLayout(false);
            this.colaboradoresBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.colaboradoresBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rEPDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gruposBindingSource)).EndInit();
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

        private System.Windows.Forms.BindingNavigator colaboradoresBindingNavigator;
        private System.Windows.Forms.ToolStripTextBox bindingNavigatorPositionItem;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCountItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator;
        private System.Windows.Forms.ToolStripButton bindingNavigatorAddNewItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorDeleteItem;
        private System.Windows.Forms.ToolStripButton colaboradoresBindingNavigatorSaveItem;
        private System.Windows.Forms.BindingSource colaboradoresBindingSource;
        private REPDataSet rEPDataSet;
        private System.Windows.Forms.BindingSource gruposBindingSource;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox matriculaTextBox;
        private System.Windows.Forms.TextBox pISTextBox;
        private System.Windows.Forms.TextBox nomeTextBox;
        private System.Windows.Forms.ComboBox grupoComboBox;
        private C1.Win.C1Command.C1DockingTab c1DockingTab1;
        private C1.Win.C1Command.C1DockingTabPage c1DockingTabPage1;
        private C1.Win.C1TrueDBGrid.C1TrueDBGrid c1TrueDBGrid1;
        private LorreRa.REPDataSetTableAdapters.ColaboradoresTableAdapter colaboradoresTableAdapter;
        private LorreRa.REPDataSetTableAdapters.GruposTableAdapter gruposTableAdapter;
    }
}
