namespace LorreRa
{
    partial class login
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(login));
            this.BT_login = new C1.Win.C1Input.C1Button();
            this.Lb_Error = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tx_senha = new System.Windows.Forms.TextBox();
            this.tx_login = new System.Windows.Forms.TextBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.c1Button1 = new C1.Win.C1Input.C1Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lbVersao = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // BT_login
            // 
            this.BT_login.Location = new System.Drawing.Point(144, 100);
            this.BT_login.Name = "BT_login";
            this.BT_login.Size = new System.Drawing.Size(75, 23);
            this.BT_login.TabIndex = 23;
            this.BT_login.Text = "Logar";
            this.BT_login.UseVisualStyleBackColor = true;
            this.BT_login.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Black;
            this.BT_login.Click += new System.EventHandler(this.BT_login_Click);
            // 
            // Lb_Error
            // 
            this.Lb_Error.AutoSize = true;
            this.Lb_Error.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lb_Error.Location = new System.Drawing.Point(141, 16);
            this.Lb_Error.Name = "Lb_Error";
            this.Lb_Error.Size = new System.Drawing.Size(41, 13);
            this.Lb_Error.TabIndex = 22;
            this.Lb_Error.Text = "label3";
            this.Lb_Error.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(39, 65);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(43, 13);
            this.label2.TabIndex = 21;
            this.label2.Text = "Senha";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(44, 39);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(38, 13);
            this.label1.TabIndex = 20;
            this.label1.Text = "Login";
            // 
            // tx_senha
            // 
            this.tx_senha.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tx_senha.Location = new System.Drawing.Point(88, 63);
            this.tx_senha.Name = "tx_senha";
            this.tx_senha.PasswordChar = '*';
            this.tx_senha.Size = new System.Drawing.Size(278, 20);
            this.tx_senha.TabIndex = 19;
            this.tx_senha.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tx_senha_KeyUp);
            // 
            // tx_login
            // 
            this.tx_login.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tx_login.Location = new System.Drawing.Point(88, 37);
            this.tx_login.Name = "tx_login";
            this.tx_login.Size = new System.Drawing.Size(278, 20);
            this.tx_login.TabIndex = 18;
            this.tx_login.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tx_login_KeyUp);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.InitialImage = null;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(432, 99);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 24;
            this.pictureBox1.TabStop = false;
            // 
            // c1Button1
            // 
            this.c1Button1.Location = new System.Drawing.Point(225, 100);
            this.c1Button1.Name = "c1Button1";
            this.c1Button1.Size = new System.Drawing.Size(75, 23);
            this.c1Button1.TabIndex = 25;
            this.c1Button1.Text = "Sair";
            this.c1Button1.UseVisualStyleBackColor = true;
            this.c1Button1.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Black;
            this.c1Button1.Click += new System.EventHandler(this.c1Button1_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.groupBox1.Controls.Add(this.tx_login);
            this.groupBox1.Controls.Add(this.c1Button1);
            this.groupBox1.Controls.Add(this.tx_senha);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.BT_login);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.Lb_Error);
            this.groupBox1.Location = new System.Drawing.Point(0, 86);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(424, 138);
            this.groupBox1.TabIndex = 26;
            this.groupBox1.TabStop = false;
            // 
            // lbVersao
            // 
            this.lbVersao.AutoSize = true;
            this.lbVersao.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(46)))), ((int)(((byte)(47)))));
            this.lbVersao.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbVersao.ForeColor = System.Drawing.Color.White;
            this.lbVersao.Location = new System.Drawing.Point(146, 70);
            this.lbVersao.Name = "lbVersao";
            this.lbVersao.Size = new System.Drawing.Size(83, 25);
            this.lbVersao.TabIndex = 27;
            this.lbVersao.Text = "LorreRa";
            this.lbVersao.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // login
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ClientSize = new System.Drawing.Size(425, 214);
            this.Controls.Add(this.lbVersao);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.pictureBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "login";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "LorreRa";
            this.VisualStyleHolder = C1.Win.C1Ribbon.VisualStyle.Office2007Silver;
            this.Load += new System.EventHandler(this.login_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private C1.Win.C1Input.C1Button BT_login;
        private System.Windows.Forms.Label Lb_Error;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tx_senha;
        private System.Windows.Forms.TextBox tx_login;
        private System.Windows.Forms.PictureBox pictureBox1;
        private C1.Win.C1Input.C1Button c1Button1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lbVersao;
    }
}
