namespace LorreRa.Configuracoes {
    partial class BackUpDB {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            System.Windows.Forms.Label backUpLabel;
            this.btBackUp = new C1.Win.C1Input.C1Button();
            backUpLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // backUpLabel
            // 
            backUpLabel.AutoSize = true;
            backUpLabel.Location = new System.Drawing.Point(12, 17);
            backUpLabel.Name = "backUpLabel";
            backUpLabel.Text = "Copia o banco de dados (REP.mdb) para REPBkUp.mdb e abre a cópia.";
            // 
            // btBackUp
            // 
            this.btBackUp.Location = new System.Drawing.Point(12, 42);
            this.btBackUp.Name = "btBackUp";
            this.btBackUp.Size = new System.Drawing.Size(110, 23);
            this.btBackUp.TabIndex = 0;
            this.btBackUp.Text = "Fazer BackUp";
            this.btBackUp.UseVisualStyleBackColor = true;
            this.btBackUp.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.System;
            this.btBackUp.Click += new System.EventHandler(this.btBackUp_Click);
            // 
            // BackUpDB
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(440, 80);
            this.Controls.Add(backUpLabel);
            this.Controls.Add(this.btBackUp);
            this.Name = "BackUpDB";
            this.Text = "BackUp do Banco";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private C1.Win.C1Input.C1Button btBackUp;
    }
}
