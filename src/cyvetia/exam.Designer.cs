using cyvetia.Properties;
using System;
namespace cyvetia
{
    partial class exam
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
            this.components = new System.ComponentModel.Container();
            this.lbl_timer = new System.Windows.Forms.Label();
            this.txb_timer = new System.Windows.Forms.TextBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.rtb_passage = new System.Windows.Forms.RichTextBox();
            this.lbl_correct = new System.Windows.Forms.Label();
            this.lbl_wrong = new System.Windows.Forms.Label();
            this.lbl_change = new System.Windows.Forms.Label();
            this.txb_correct = new System.Windows.Forms.TextBox();
            this.txb_wrong = new System.Windows.Forms.TextBox();
            this.txb_change = new System.Windows.Forms.TextBox();
            this.lbl_speed = new System.Windows.Forms.Label();
            this.txb_speed = new System.Windows.Forms.TextBox();
            this.t_speed = new System.Windows.Forms.Timer(this.components);
            this.t_starter = new System.Windows.Forms.Timer(this.components);
            this.lbl_startlabel = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.txb_passage = new System.Windows.Forms.RichTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_timer
            // 
            this.lbl_timer.AutoSize = true;
            this.lbl_timer.Location = new System.Drawing.Point(256, 31);
            this.lbl_timer.Name = "lbl_timer";
            this.lbl_timer.Size = new System.Drawing.Size(41, 12);
            this.lbl_timer.TabIndex = 0;
            this.lbl_timer.Text = "時間：";
            // 
            // txb_timer
            // 
            this.txb_timer.Location = new System.Drawing.Point(314, 28);
            this.txb_timer.Name = "txb_timer";
            this.txb_timer.ReadOnly = true;
            this.txb_timer.Size = new System.Drawing.Size(100, 22);
            this.txb_timer.TabIndex = 1;
            this.txb_timer.Text = "0:00";
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // rtb_passage
            // 
            this.rtb_passage.Font = new System.Drawing.Font("新細明體", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.rtb_passage.Location = new System.Drawing.Point(58, 398);
            this.rtb_passage.Name = "rtb_passage";
            this.rtb_passage.Size = new System.Drawing.Size(903, 250);
            this.rtb_passage.TabIndex = 3;
            this.rtb_passage.Text = "";
            this.rtb_passage.SelectionChanged += new System.EventHandler(this.rtb_passage_SelectionChanged);
            this.rtb_passage.TextChanged += new System.EventHandler(this.rtb_passage_TextChanged);
            this.rtb_passage.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.rtb_passage_KeyPress);
            // 
            // lbl_correct
            // 
            this.lbl_correct.AutoSize = true;
            this.lbl_correct.Location = new System.Drawing.Point(258, 69);
            this.lbl_correct.Name = "lbl_correct";
            this.lbl_correct.Size = new System.Drawing.Size(41, 12);
            this.lbl_correct.TabIndex = 4;
            this.lbl_correct.Text = "正確：";
            // 
            // lbl_wrong
            // 
            this.lbl_wrong.AutoSize = true;
            this.lbl_wrong.Location = new System.Drawing.Point(464, 31);
            this.lbl_wrong.Name = "lbl_wrong";
            this.lbl_wrong.Size = new System.Drawing.Size(41, 12);
            this.lbl_wrong.TabIndex = 5;
            this.lbl_wrong.Text = "錯誤：";
            // 
            // lbl_change
            // 
            this.lbl_change.AutoSize = true;
            this.lbl_change.Location = new System.Drawing.Point(464, 69);
            this.lbl_change.Name = "lbl_change";
            this.lbl_change.Size = new System.Drawing.Size(41, 12);
            this.lbl_change.TabIndex = 6;
            this.lbl_change.Text = "修改：";
            // 
            // txb_correct
            // 
            this.txb_correct.Location = new System.Drawing.Point(314, 64);
            this.txb_correct.Name = "txb_correct";
            this.txb_correct.ReadOnly = true;
            this.txb_correct.Size = new System.Drawing.Size(100, 22);
            this.txb_correct.TabIndex = 7;
            this.txb_correct.Text = "0";
            // 
            // txb_wrong
            // 
            this.txb_wrong.Location = new System.Drawing.Point(520, 28);
            this.txb_wrong.Name = "txb_wrong";
            this.txb_wrong.ReadOnly = true;
            this.txb_wrong.Size = new System.Drawing.Size(100, 22);
            this.txb_wrong.TabIndex = 8;
            this.txb_wrong.Text = "0";
            // 
            // txb_change
            // 
            this.txb_change.Location = new System.Drawing.Point(520, 64);
            this.txb_change.Name = "txb_change";
            this.txb_change.ReadOnly = true;
            this.txb_change.Size = new System.Drawing.Size(100, 22);
            this.txb_change.TabIndex = 9;
            this.txb_change.Text = "0";
            // 
            // lbl_speed
            // 
            this.lbl_speed.AutoSize = true;
            this.lbl_speed.Location = new System.Drawing.Point(672, 31);
            this.lbl_speed.Name = "lbl_speed";
            this.lbl_speed.Size = new System.Drawing.Size(41, 12);
            this.lbl_speed.TabIndex = 10;
            this.lbl_speed.Text = "速度：";
            // 
            // txb_speed
            // 
            this.txb_speed.Location = new System.Drawing.Point(728, 28);
            this.txb_speed.Name = "txb_speed";
            this.txb_speed.ReadOnly = true;
            this.txb_speed.Size = new System.Drawing.Size(100, 22);
            this.txb_speed.TabIndex = 11;
            this.txb_speed.Text = "0";
            // 
            // t_speed
            // 
            this.t_speed.Interval = 5000;
            this.t_speed.Tick += new System.EventHandler(this.t_speed_Tick);
            // 
            // t_starter
            // 
            this.t_starter.Interval = 1000;
            this.t_starter.Tick += new System.EventHandler(this.t_starter_Tick);
            // 
            // lbl_startlabel
            // 
            this.lbl_startlabel.AutoSize = true;
            this.lbl_startlabel.Font = new System.Drawing.Font("新細明體", 30F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.lbl_startlabel.Location = new System.Drawing.Point(249, 90);
            this.lbl_startlabel.Name = "lbl_startlabel";
            this.lbl_startlabel.Size = new System.Drawing.Size(356, 40);
            this.lbl_startlabel.TabIndex = 12;
            this.lbl_startlabel.Text = "考試將於5秒後開始";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::cyvetia.Properties.Resources._340X156enfold;
            this.pictureBox1.Location = new System.Drawing.Point(36, -9);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(200, 116);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 13;
            this.pictureBox1.TabStop = false;
            // 
            // txb_passage
            // 
            this.txb_passage.Font = new System.Drawing.Font("新細明體", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.txb_passage.Location = new System.Drawing.Point(58, 134);
            this.txb_passage.Name = "txb_passage";
            this.txb_passage.ReadOnly = true;
            this.txb_passage.Size = new System.Drawing.Size(903, 250);
            this.txb_passage.TabIndex = 14;
            this.txb_passage.Text = "";
            // 
            // exam
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size(1016, 727);
            this.Controls.Add(this.txb_passage);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.lbl_startlabel);
            this.Controls.Add(this.txb_speed);
            this.Controls.Add(this.lbl_speed);
            this.Controls.Add(this.txb_change);
            this.Controls.Add(this.txb_wrong);
            this.Controls.Add(this.txb_correct);
            this.Controls.Add(this.lbl_change);
            this.Controls.Add(this.lbl_wrong);
            this.Controls.Add(this.lbl_correct);
            this.Controls.Add(this.rtb_passage);
            this.Controls.Add(this.txb_timer);
            this.Controls.Add(this.lbl_timer);
            this.Name = "exam";
            this.Text = "exam";
            this.ShowIcon = false;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.exam_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbl_timer;
        private System.Windows.Forms.TextBox txb_timer;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.RichTextBox rtb_passage;
        private System.Windows.Forms.Label lbl_correct;
        private System.Windows.Forms.Label lbl_wrong;
        private System.Windows.Forms.Label lbl_change;
        private System.Windows.Forms.TextBox txb_correct;
        private System.Windows.Forms.TextBox txb_wrong;
        private System.Windows.Forms.TextBox txb_change;
        private System.Windows.Forms.Label lbl_speed;
        private System.Windows.Forms.TextBox txb_speed;
        private System.Windows.Forms.Timer t_speed;
        private System.Windows.Forms.Timer t_starter;
        private System.Windows.Forms.Label lbl_startlabel;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.RichTextBox txb_passage;
        private DateTime dtNext;
        private string passage;
        private string[] passagechar;
        private int last_caretPOS = 0;
        private int backspace = 0;
        private DateTime dt;
        private int tmpcorrect = 0;
        private int tmpwrong = 0;
        private int starttimer = 0;
    }
}
