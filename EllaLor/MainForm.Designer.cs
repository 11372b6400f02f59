namespace EllaLor
{
    partial class MainForm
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
            this.textoLog = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // textoLog
            // 
            this.textoLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textoLog.Location = new System.Drawing.Point(0, 0);
            this.textoLog.Multiline = true;
            this.textoLog.Name = "textoLog";
            this.textoLog.ReadOnly = true;
            this.textoLog.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textoLog.Size = new System.Drawing.Size(484, 261);
            this.textoLog.TabIndex = 0;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 261);
            this.Controls.Add(this.textoLog);
            this.Name = "MainForm";
            this.Text = "EllaLor - Coleta automática";
            this.Shown += new System.EventHandler(this.MainForm_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TextBox textoLog;
    }
}
