namespace LorreRa.Cadastros {
    partial class CadLocais {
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
            System.Windows.Forms.Label descLocaLabel;
            this.locaisBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
            this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorAddNewItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorDeleteItem = new System.Windows.Forms.ToolStripButton();
            this.locaisBindingNavigatorSaveItem = new System.Windows.Forms.ToolStripButton();
            this.locaisBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.rEPDataSet = new LorreRa.REPDataSet();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.descLocaTextBox = new System.Windows.Forms.TextBox();
            this.c1DockingTab1 = new C1.Win.C1Command.C1DockingTab();
            this.c1DockingTabPage1 = new C1.Win.C1Command.C1DockingTabPage();
            this.c1TrueDBGrid1 = new C1.Win.C1TrueDBGrid.C1TrueDBGrid();
            this.locaisTableAdapter = new LorreRa.REPDataSetTableAdapters.LocaisTableAdapter();
            descLocaLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.locaisBindingNavigator)).BeginInit();
            this.locaisBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.locaisBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rEPDataSet)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1DockingTab1)).BeginInit();
            this.c1DockingTab1.SuspendLayout();
            this.c1DockingTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1TrueDBGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // descLocaLabel
            // 
            descLocaLabel.AutoSize = true;
            descLocaLabel.Location = new System.Drawing.Point(20, 25);
            descLocaLabel.Name = "descLocaLabel";
            descLocaLabel.TabIndex = 0;
            descLocaLabel.Text = "Local:";
            // 
            // locaisBindingNavigator
            // 
            this.locaisBindingNavigator.AddNewItem = null;
            this.locaisBindingNavigator.BindingSource = this.locaisBindingSource;
            this.locaisBindingNavigator.CountItem = this.bindingNavigatorCountItem;
            this.locaisBindingNavigator.CountItemFormat = "de {0}";
            this.locaisBindingNavigator.DeleteItem = this.bindingNavigatorDeleteItem;
            this.locaisBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorPositionItem,
            this.bindingNavigatorCountItem,
            this.bindingNavigatorSeparator,
            this.bindingNavigatorAddNewItem,
            this.bindingNavigatorDeleteItem,
            this.locaisBindingNavigatorSaveItem});
            this.locaisBindingNavigator.Location = new System.Drawing.Point(0, 0);
            this.locaisBindingNavigator.Name = "locaisBindingNavigator";
            this.locaisBindingNavigator.PositionItem = this.bindingNavigatorPositionItem;
            this.locaisBindingNavigator.Size = new System.Drawing.Size(581, 25);
            this.locaisBindingNavigator.TabIndex = 0;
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
            // locaisBindingNavigatorSaveItem
            // 
            this.locaisBindingNavigatorSaveItem.Name = "locaisBindingNavigatorSaveItem";
            this.locaisBindingNavigatorSaveItem.Text = "Salvar";
            this.locaisBindingNavigatorSaveItem.Click += new System.EventHandler(this.locaisBindingNavigatorSaveItem_Click);
            // 
            // locaisBindingSource
            // 
            this.locaisBindingSource.DataMember = "Locais";
            this.locaisBindingSource.DataSource = this.rEPDataSet;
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
            this.groupBox1.Controls.Add(this.descLocaTextBox);
            this.groupBox1.Controls.Add(descLocaLabel);
            this.groupBox1.Location = new System.Drawing.Point(1, 27);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(576, 62);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            // 
            // descLocaTextBox
            // 
            this.descLocaTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.locaisBindingSource, "DescLoca", true));
            this.descLocaTextBox.Location = new System.Drawing.Point(130, 22);
            this.descLocaTextBox.MaxLength = 100;
            this.descLocaTextBox.Name = "descLocaTextBox";
            this.descLocaTextBox.Size = new System.Drawing.Size(418, 20);
            this.descLocaTextBox.TabIndex = 1;
            // 
            // c1DockingTab1
            // 
            this.c1DockingTab1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.c1DockingTab1.Controls.Add(this.c1DockingTabPage1);
            this.c1DockingTab1.Location = new System.Drawing.Point(0, 95);
            this.c1DockingTab1.Name = "c1DockingTab1";
            this.c1DockingTab1.Size = new System.Drawing.Size(581, 381);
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
            this.c1DockingTabPage1.Size = new System.Drawing.Size(579, 356);
            this.c1DockingTabPage1.TabIndex = 0;
            this.c1DockingTabPage1.Text = "Locais";
            // 
            // c1TrueDBGrid1
            // 
            this.c1TrueDBGrid1.AllowUpdate = false;
            this.c1TrueDBGrid1.AlternatingRows = true;
            this.c1TrueDBGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.c1TrueDBGrid1.DataSource = this.locaisBindingSource;
            this.c1TrueDBGrid1.Location = new System.Drawing.Point(3, 3);
            this.c1TrueDBGrid1.Name = "c1TrueDBGrid1";
            this.c1TrueDBGrid1.Size = new System.Drawing.Size(573, 350);
            this.c1TrueDBGrid1.TabIndex = 0;
            // 
            // locaisTableAdapter
            // 
            this.locaisTableAdapter.ClearBeforeFill = true;
            // 
            // CadLocais
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(581, 476);
            this.Controls.Add(this.locaisBindingNavigator);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.c1DockingTab1);
            this.Name = "CadLocais";
            this.Text = "Cadastro de Locais";
            this.Load += new System.EventHandler(this.CadLocais_Load);
            ((System.ComponentModel.ISupportInitialize)(this.locaisBindingNavigator)).EndInit();
            this.locaisBindingNavigator.ResumeLayout(false);
            this.locaisBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.locaisBindingSource)).EndInit();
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

        private System.Windows.Forms.BindingNavigator locaisBindingNavigator;
        private System.Windows.Forms.ToolStripTextBox bindingNavigatorPositionItem;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCountItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator;
        private System.Windows.Forms.ToolStripButton bindingNavigatorAddNewItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorDeleteItem;
        private System.Windows.Forms.ToolStripButton locaisBindingNavigatorSaveItem;
        private System.Windows.Forms.BindingSource locaisBindingSource;
        private REPDataSet rEPDataSet;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox descLocaTextBox;
        private C1.Win.C1Command.C1DockingTab c1DockingTab1;
        private C1.Win.C1Command.C1DockingTabPage c1DockingTabPage1;
        private C1.Win.C1TrueDBGrid.C1TrueDBGrid c1TrueDBGrid1;
        private LorreRa.REPDataSetTableAdapters.LocaisTableAdapter locaisTableAdapter;
    }
}
