namespace cyvetia
{
    partial class Login
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbl_user = new System.Windows.Forms.Label();
            this.lbl_password = new System.Windows.Forms.Label();
            this.btn_login = new System.Windows.Forms.Button();
            this.btn_reset = new System.Windows.Forms.Button();
            this.txb_user = new System.Windows.Forms.TextBox();
            this.txb_password = new System.Windows.Forms.TextBox();
            this.txb_defaulttime = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.rb_chi = new System.Windows.Forms.RadioButton();
            this.rb_eng = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_user
            // 
            this.lbl_user.AutoSize = true;
            this.lbl_user.Location = new System.Drawing.Point(43, 120);
            this.lbl_user.Name = "lbl_user";
            this.lbl_user.Size = new System.Drawing.Size(29, 12);
            this.lbl_user.TabIndex = 4;
            this.lbl_user.Text = "User:";
            // 
            // lbl_password
            // 
            this.lbl_password.AutoSize = true;
            this.lbl_password.Location = new System.Drawing.Point(43, 159);
            this.lbl_password.Name = "lbl_password";
            this.lbl_password.Size = new System.Drawing.Size(51, 12);
            this.lbl_password.TabIndex = 5;
            this.lbl_password.Text = "Password:";
            // 
            // btn_login
            // 
            this.btn_login.Location = new System.Drawing.Point(45, 276);
            this.btn_login.Name = "btn_login";
            this.btn_login.Size = new System.Drawing.Size(75, 23);
            this.btn_login.TabIndex = 6;
            this.btn_login.Text = "Login";
            this.btn_login.UseVisualStyleBackColor = true;
            this.btn_login.Click += new System.EventHandler(this.button1_Click);
            // 
            // btn_reset
            // 
            this.btn_reset.Location = new System.Drawing.Point(196, 276);
            this.btn_reset.Name = "btn_reset";
            this.btn_reset.Size = new System.Drawing.Size(75, 23);
            this.btn_reset.TabIndex = 7;
            this.btn_reset.Text = "Reset";
            this.btn_reset.UseVisualStyleBackColor = true;
            this.btn_reset.Click += new System.EventHandler(this.button2_Click);
            // 
            // txb_user
            // 
            this.txb_user.Location = new System.Drawing.Point(171, 120);
            this.txb_user.Name = "txb_user";
            this.txb_user.Size = new System.Drawing.Size(100, 22);
            this.txb_user.TabIndex = 0;
            // 
            // txb_password
            // 
            this.txb_password.Location = new System.Drawing.Point(171, 159);
            this.txb_password.Name = "txb_password";
            this.txb_password.Size = new System.Drawing.Size(100, 22);
            this.txb_password.TabIndex = 1;
            this.txb_password.UseSystemPasswordChar = true;
            // 
            // txb_defaulttime
            // 
            this.txb_defaulttime.Location = new System.Drawing.Point(171, 198);
            this.txb_defaulttime.Name = "txb_defaulttime";
            this.txb_defaulttime.Size = new System.Drawing.Size(100, 22);
            this.txb_defaulttime.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(45, 198);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(91, 12);
            this.label1.TabIndex = 7;
            this.label1.Text = "Time in minute(s):";
            // 
            // rb_chi
            // 
            this.rb_chi.AutoSize = true;
            this.rb_chi.Checked = true;
            this.rb_chi.Location = new System.Drawing.Point(19, 5);
            this.rb_chi.Name = "rb_chi";
            this.rb_chi.Size = new System.Drawing.Size(60, 16);
            this.rb_chi.TabIndex = 4;
            this.rb_chi.TabStop = true;
            this.rb_chi.Text = "Chinese";
            this.rb_chi.UseVisualStyleBackColor = true;
            // 
            // rb_eng
            // 
            this.rb_eng.AutoSize = true;
            this.rb_eng.Location = new System.Drawing.Point(160, 5);
            this.rb_eng.Name = "rb_eng";
            this.rb_eng.Size = new System.Drawing.Size(58, 16);
            this.rb_eng.TabIndex = 5;
            this.rb_eng.Text = "English";
            this.rb_eng.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rb_chi);
            this.groupBox1.Controls.Add(this.rb_eng);
            this.groupBox1.Location = new System.Drawing.Point(26, 237);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(245, 21);
            this.groupBox1.TabIndex = 10;
            this.groupBox1.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::cyvetia.Properties.Resources._340X156enfold;
            this.pictureBox1.Location = new System.Drawing.Point(45, 4);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(208, 95);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 11;
            this.pictureBox1.TabStop = false;
            // 
            // Login
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(326, 327);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txb_defaulttime);
            this.Controls.Add(this.txb_password);
            this.Controls.Add(this.txb_user);
            this.Controls.Add(this.btn_reset);
            this.Controls.Add(this.btn_login);
            this.Controls.Add(this.lbl_password);
            this.Controls.Add(this.lbl_user);
            this.Name = "Login";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Login";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbl_user;
        private System.Windows.Forms.Label lbl_password;
        private System.Windows.Forms.Button btn_login;
        private System.Windows.Forms.Button btn_reset;
        private System.Windows.Forms.TextBox txb_user;
        private System.Windows.Forms.TextBox txb_password;
        private System.Windows.Forms.TextBox txb_defaulttime;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton rb_chi;
        private System.Windows.Forms.RadioButton rb_eng;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.PictureBox pictureBox1;

    }
}
