namespace LorreRa.Configuracoes {
    partial class ConfSistemas {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            System.Windows.Forms.Label timeOutLabel;
            System.Windows.Forms.Label nTentativasColetaLabel;
            System.Windows.Forms.Label localArqUnicLabel;
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.timeOutNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.nTentativasColetaNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.flgArqUnicCheckBox = new System.Windows.Forms.CheckBox();
            this.localArqUnicTextBox = new System.Windows.Forms.TextBox();
            this.btBuscarArquivo = new C1.Win.C1Input.C1Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.AFDempregadorCheckBox = new System.Windows.Forms.CheckBox();
            this.AFDmarcacaoCheckBox = new System.Windows.Forms.CheckBox();
            this.AFDdatahoraCheckBox = new System.Windows.Forms.CheckBox();
            this.AFDempregadoCheckBox = new System.Windows.Forms.CheckBox();
            this.AFDeventosSensiveisCheckBox = new System.Windows.Forms.CheckBox();
            this.btSalvar = new C1.Win.C1Input.C1Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            timeOutLabel = new System.Windows.Forms.Label();
            nTentativasColetaLabel = new System.Windows.Forms.Label();
            localArqUnicLabel = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.timeOutNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nTentativasColetaNumericUpDown)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(timeOutLabel);
            this.groupBox1.Controls.Add(this.timeOutNumericUpDown);
            this.groupBox1.Controls.Add(nTentativasColetaLabel);
            this.groupBox1.Controls.Add(this.nTentativasColetaNumericUpDown);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(520, 80);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Comunicação com os terminais";
            // 
            // timeOutLabel
            // 
            timeOutLabel.AutoSize = true;
            timeOutLabel.Location = new System.Drawing.Point(10, 24);
            timeOutLabel.Name = "timeOutLabel";
            timeOutLabel.Text = "TimeOut (segundos):";
            // 
            // timeOutNumericUpDown
            // 
            this.timeOutNumericUpDown.Location = new System.Drawing.Point(170, 22);
            this.timeOutNumericUpDown.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.timeOutNumericUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.timeOutNumericUpDown.Name = "timeOutNumericUpDown";
            this.timeOutNumericUpDown.Size = new System.Drawing.Size(60, 20);
            this.timeOutNumericUpDown.TabIndex = 1;
            this.timeOutNumericUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // nTentativasColetaLabel
            // 
            nTentativasColetaLabel.AutoSize = true;
            nTentativasColetaLabel.Location = new System.Drawing.Point(10, 50);
            nTentativasColetaLabel.Name = "nTentativasColetaLabel";
            nTentativasColetaLabel.Text = "Tentativas de coleta:";
            // 
            // nTentativasColetaNumericUpDown
            // 
            this.nTentativasColetaNumericUpDown.Location = new System.Drawing.Point(170, 48);
            this.nTentativasColetaNumericUpDown.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.nTentativasColetaNumericUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nTentativasColetaNumericUpDown.Name = "nTentativasColetaNumericUpDown";
            this.nTentativasColetaNumericUpDown.Size = new System.Drawing.Size(60, 20);
            this.nTentativasColetaNumericUpDown.TabIndex = 2;
            this.nTentativasColetaNumericUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.flgArqUnicCheckBox);
            this.groupBox2.Controls.Add(localArqUnicLabel);
            this.groupBox2.Controls.Add(this.localArqUnicTextBox);
            this.groupBox2.Controls.Add(this.btBuscarArquivo);
            this.groupBox2.Location = new System.Drawing.Point(12, 98);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(520, 80);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Arquivo AFD da coleta";
            // 
            // flgArqUnicCheckBox
            // 
            this.flgArqUnicCheckBox.AutoSize = true;
            this.flgArqUnicCheckBox.Location = new System.Drawing.Point(10, 22);
            this.flgArqUnicCheckBox.Name = "flgArqUnicCheckBox";
            this.flgArqUnicCheckBox.TabIndex = 4;
            this.flgArqUnicCheckBox.Text = "Gravar a coleta de todos os terminais num arquivo único";
            // 
            // localArqUnicLabel
            // 
            localArqUnicLabel.AutoSize = true;
            localArqUnicLabel.Location = new System.Drawing.Point(10, 51);
            localArqUnicLabel.Name = "localArqUnicLabel";
            localArqUnicLabel.Text = "Arquivo único:";
            // 
            // localArqUnicTextBox
            // 
            this.localArqUnicTextBox.Location = new System.Drawing.Point(100, 48);
            this.localArqUnicTextBox.MaxLength = 255;
            this.localArqUnicTextBox.Name = "localArqUnicTextBox";
            this.localArqUnicTextBox.Size = new System.Drawing.Size(370, 20);
            this.localArqUnicTextBox.TabIndex = 5;
            // 
            // btBuscarArquivo
            // 
            this.btBuscarArquivo.Location = new System.Drawing.Point(476, 46);
            this.btBuscarArquivo.Name = "btBuscarArquivo";
            this.btBuscarArquivo.Size = new System.Drawing.Size(28, 23);
            this.btBuscarArquivo.TabIndex = 6;
            this.btBuscarArquivo.Text = "...";
            this.btBuscarArquivo.UseVisualStyleBackColor = true;
            this.btBuscarArquivo.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.System;
            this.btBuscarArquivo.Click += new System.EventHandler(this.btBuscarArquivo_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.AFDempregadorCheckBox);
            this.groupBox3.Controls.Add(this.AFDmarcacaoCheckBox);
            this.groupBox3.Controls.Add(this.AFDdatahoraCheckBox);
            this.groupBox3.Controls.Add(this.AFDempregadoCheckBox);
            this.groupBox3.Controls.Add(this.AFDeventosSensiveisCheckBox);
            this.groupBox3.Location = new System.Drawing.Point(12, 184);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(520, 150);
            this.groupBox3.TabIndex = 7;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Registros contados no trailer do AFD";
            // 
            // AFDempregadorCheckBox
            // 
            this.AFDempregadorCheckBox.AutoSize = true;
            this.AFDempregadorCheckBox.Location = new System.Drawing.Point(10, 22);
            this.AFDempregadorCheckBox.Name = "AFDempregadorCheckBox";
            this.AFDempregadorCheckBox.TabIndex = 8;
            this.AFDempregadorCheckBox.Text = "Empregador (tipo 2)";
            // 
            // AFDmarcacaoCheckBox
            // 
            this.AFDmarcacaoCheckBox.AutoSize = true;
            this.AFDmarcacaoCheckBox.Location = new System.Drawing.Point(10, 47);
            this.AFDmarcacaoCheckBox.Name = "AFDmarcacaoCheckBox";
            this.AFDmarcacaoCheckBox.TabIndex = 9;
            this.AFDmarcacaoCheckBox.Text = "Marcação de ponto (tipo 3)";
            // 
            // AFDdatahoraCheckBox
            // 
            this.AFDdatahoraCheckBox.AutoSize = true;
            this.AFDdatahoraCheckBox.Location = new System.Drawing.Point(10, 72);
            this.AFDdatahoraCheckBox.Name = "AFDdatahoraCheckBox";
            this.AFDdatahoraCheckBox.TabIndex = 10;
            this.AFDdatahoraCheckBox.Text = "Ajuste de data e hora (tipo 4)";
            // 
            // AFDempregadoCheckBox
            // 
            this.AFDempregadoCheckBox.AutoSize = true;
            this.AFDempregadoCheckBox.Location = new System.Drawing.Point(10, 97);
            this.AFDempregadoCheckBox.Name = "AFDempregadoCheckBox";
            this.AFDempregadoCheckBox.TabIndex = 11;
            this.AFDempregadoCheckBox.Text = "Empregado (tipo 5)";
            // 
            // AFDeventosSensiveisCheckBox
            // 
            this.AFDeventosSensiveisCheckBox.AutoSize = true;
            this.AFDeventosSensiveisCheckBox.Location = new System.Drawing.Point(10, 122);
            this.AFDeventosSensiveisCheckBox.Name = "AFDeventosSensiveisCheckBox";
            this.AFDeventosSensiveisCheckBox.TabIndex = 12;
            this.AFDeventosSensiveisCheckBox.Text = "Eventos sensíveis (tipo 6)";
            // 
            // btSalvar
            // 
            this.btSalvar.Location = new System.Drawing.Point(441, 342);
            this.btSalvar.Name = "btSalvar";
            this.btSalvar.Size = new System.Drawing.Size(91, 23);
            this.btSalvar.TabIndex = 13;
            this.btSalvar.Text = "Salvar";
            this.btSalvar.UseVisualStyleBackColor = true;
            this.btSalvar.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.System;
            this.btSalvar.Click += new System.EventHandler(this.btSalvar_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.CheckFileExists = false;
            // 
            // ConfSistemas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(544, 377);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.btSalvar);
            this.Name = "ConfSistemas";
            this.Text = "Configuração do Sistema";
            this.Load += new System.EventHandler(this.ConfSistemas_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.timeOutNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nTentativasColetaNumericUpDown)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.NumericUpDown timeOutNumericUpDown;
        private System.Windows.Forms.NumericUpDown nTentativasColetaNumericUpDown;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox flgArqUnicCheckBox;
        private System.Windows.Forms.TextBox localArqUnicTextBox;
        private C1.Win.C1Input.C1Button btBuscarArquivo;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.CheckBox AFDempregadorCheckBox;
        private System.Windows.Forms.CheckBox AFDmarcacaoCheckBox;
        private System.Windows.Forms.CheckBox AFDdatahoraCheckBox;
        private System.Windows.Forms.CheckBox AFDempregadoCheckBox;
        private System.Windows.Forms.CheckBox AFDeventosSensiveisCheckBox;
        private C1.Win.C1Input.C1Button btSalvar;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
    }
}
