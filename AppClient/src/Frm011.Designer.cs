namespace AppClient
{
    partial class Frm011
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

        private void InitializeComponent()
        {
            this.myLine1 = new WinCtls.MyLine();
            this.btn_Clear = new WinCtls.MyBaseButton();
            this.btn_Save = new WinCtls.MyBaseButton();
            this.pnl = new WinCtls.MyPanel();
            this.btn_5 = new WinCtls.MyBaseButton();
            this.btn_4 = new WinCtls.MyBaseButton();
            this.btn_7 = new WinCtls.MyBaseButton();
            this.btn_1 = new WinCtls.MyBaseButton();
            this.btn_3 = new WinCtls.MyBaseButton();
            this.btn_2 = new WinCtls.MyBaseButton();
            this.btn_6 = new WinCtls.MyBaseButton();
            this.btn_0 = new WinCtls.MyBaseButton();
            this.lbl_Mess = new WinCtls.MyLable();
            this.pBar = new System.Windows.Forms.ProgressBar();
            ((System.ComponentModel.ISupportInitialize)(this.myLine1)).BeginInit();
            this.pnl.SuspendLayout();
            this.SuspendLayout();
            // 
            // myLine1
            // 
            this.myLine1.BackColor = System.Drawing.Color.Transparent;
            this.myLine1.InnerColor = System.Drawing.Color.FromArgb(100, 80, 80, 80);
            this.myLine1.LineColor = System.Drawing.Color.Black;
            this.myLine1.Location = new System.Drawing.Point(19, 227);
            this.myLine1.Name = "myLine1";
            this.myLine1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.myLine1.Size = new System.Drawing.Size(254, 11);
            this.myLine1.TabIndex = 12;
            this.myLine1.TabStop = false;
            // 
            // btn_Clear
            // 
            this.btn_Clear.BackColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.btn_Clear.BaseColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.btn_Clear.DisEnableBaseColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.btn_Clear.ForeColor = System.Drawing.Color.DarkGray;
            this.btn_Clear.InnerBorderColor = System.Drawing.Color.FromArgb(83, 87, 93);
            this.btn_Clear.Location = new System.Drawing.Point(151, 261);
            this.btn_Clear.Name = "btn_Clear";
            this.btn_Clear.Par = null;
            this.btn_Clear.Radius = 2;
            this.btn_Clear.ShowNice = true;
            this.btn_Clear.Size = new System.Drawing.Size(134, 36);
            this.btn_Clear.TabIndex = 14;
            this.btn_Clear.TagEx = null;
            this.btn_Clear.Text = "重新开始";
            this.btn_Clear.TriColor = System.Drawing.Color.White;
            this.btn_Clear.TriRight = 4F;
            this.btn_Clear.UseVisualStyleBackColor = false;
            this.btn_Clear.Click += new System.EventHandler(this.btn_Clear_Click);
            // 
            // btn_Save
            // 
            this.btn_Save.BackColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.btn_Save.BaseColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.btn_Save.ForeColor = System.Drawing.Color.DarkGray;
            this.btn_Save.InnerBorderColor = System.Drawing.Color.FromArgb(83, 87, 93);
            this.btn_Save.Location = new System.Drawing.Point(8, 261);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Par = null;
            this.btn_Save.Radius = 2;
            this.btn_Save.ShowNice = true;
            this.btn_Save.Size = new System.Drawing.Size(134, 36);
            this.btn_Save.TabIndex = 13;
            this.btn_Save.TagEx = null;
            this.btn_Save.Text = "保存结果";
            this.btn_Save.TriColor = System.Drawing.Color.White;
            this.btn_Save.TriRight = 4F;
            this.btn_Save.UseVisualStyleBackColor = false;
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // pnl
            // 
            this.pnl.BaseColor = System.Drawing.Color.Transparent;
            this.pnl.Border3DStyle = WinCtls.MyPanel.BorderMode.Etched;
            this.pnl.BorderColor = System.Drawing.Color.FromArgb(180, 180, 180);
            this.pnl.Controls.Add(this.btn_5);
            this.pnl.Controls.Add(this.btn_4);
            this.pnl.Controls.Add(this.btn_7);
            this.pnl.Controls.Add(this.btn_1);
            this.pnl.Controls.Add(this.btn_3);
            this.pnl.Controls.Add(this.btn_2);
            this.pnl.Controls.Add(this.btn_6);
            this.pnl.Controls.Add(this.btn_0);
            this.pnl.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl.GlassColor = System.Drawing.Color.FromArgb(51, 161, 224);
            this.pnl.GlassPosition = 0F;
            this.pnl.Location = new System.Drawing.Point(0, 0);
            this.pnl.MouseWheelScroll = true;
            this.pnl.Name = "pnl";
            this.pnl.Padding = new System.Windows.Forms.Padding(0);
            this.pnl.ShowGlass = false;
            this.pnl.Size = new System.Drawing.Size(293, 214);
            this.pnl.TabIndex = 15;
            // 
            // btn_5
            // 
            this.btn_5.BackColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.btn_5.BaseColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.btn_5.ForeColor = System.Drawing.Color.DarkGray;
            this.btn_5.InnerBorderColor = System.Drawing.Color.FromArgb(83, 87, 93);
            this.btn_5.Location = new System.Drawing.Point(151, 117);
            this.btn_5.Name = "btn_5";
            this.btn_5.Par = null;
            this.btn_5.Radius = 2;
            this.btn_5.ShowNice = true;
            this.btn_5.Size = new System.Drawing.Size(134, 36);
            this.btn_5.TabIndex = 19;
            this.btn_5.TagEx = null;
            this.btn_5.Text = "音量 +";
            this.btn_5.TriColor = System.Drawing.Color.White;
            this.btn_5.TriRight = 4F;
            this.btn_5.UseVisualStyleBackColor = false;
            // 
            // btn_4
            // 
            this.btn_4.BackColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.btn_4.BaseColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.btn_4.ForeColor = System.Drawing.Color.DarkGray;
            this.btn_4.InnerBorderColor = System.Drawing.Color.FromArgb(83, 87, 93);
            this.btn_4.Location = new System.Drawing.Point(8, 117);
            this.btn_4.Name = "btn_4";
            this.btn_4.Par = null;
            this.btn_4.Radius = 2;
            this.btn_4.ShowNice = true;
            this.btn_4.Size = new System.Drawing.Size(134, 36);
            this.btn_4.TabIndex = 18;
            this.btn_4.TagEx = null;
            this.btn_4.Text = "音量 -";
            this.btn_4.TriColor = System.Drawing.Color.White;
            this.btn_4.TriRight = 4F;
            this.btn_4.UseVisualStyleBackColor = false;
            // 
            // btn_7
            // 
            this.btn_7.BackColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.btn_7.BaseColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.btn_7.ForeColor = System.Drawing.Color.DarkGray;
            this.btn_7.InnerBorderColor = System.Drawing.Color.FromArgb(83, 87, 93);
            this.btn_7.Location = new System.Drawing.Point(151, 172);
            this.btn_7.Name = "btn_7";
            this.btn_7.Par = null;
            this.btn_7.Radius = 2;
            this.btn_7.ShowNice = true;
            this.btn_7.Size = new System.Drawing.Size(134, 36);
            this.btn_7.TabIndex = 17;
            this.btn_7.TagEx = null;
            this.btn_7.Text = "音效切换";
            this.btn_7.TriColor = System.Drawing.Color.White;
            this.btn_7.TriRight = 4F;
            this.btn_7.UseVisualStyleBackColor = false;
            this.btn_7.Visible = false;
            // 
            // btn_1
            // 
            this.btn_1.BackColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.btn_1.BaseColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.btn_1.ForeColor = System.Drawing.Color.DarkGray;
            this.btn_1.InnerBorderColor = System.Drawing.Color.FromArgb(83, 87, 93);
            this.btn_1.Location = new System.Drawing.Point(151, 14);
            this.btn_1.Name = "btn_1";
            this.btn_1.Par = null;
            this.btn_1.Radius = 2;
            this.btn_1.ShowNice = true;
            this.btn_1.Size = new System.Drawing.Size(134, 36);
            this.btn_1.TabIndex = 16;
            this.btn_1.TagEx = null;
            this.btn_1.Text = "静音";
            this.btn_1.TriColor = System.Drawing.Color.White;
            this.btn_1.TriRight = 4F;
            this.btn_1.UseVisualStyleBackColor = false;
            // 
            // btn_3
            // 
            this.btn_3.BackColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.btn_3.BaseColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.btn_3.ForeColor = System.Drawing.Color.DarkGray;
            this.btn_3.InnerBorderColor = System.Drawing.Color.FromArgb(83, 87, 93);
            this.btn_3.Location = new System.Drawing.Point(151, 66);
            this.btn_3.Name = "btn_3";
            this.btn_3.Par = null;
            this.btn_3.Radius = 2;
            this.btn_3.ShowNice = true;
            this.btn_3.Size = new System.Drawing.Size(134, 36);
            this.btn_3.TabIndex = 15;
            this.btn_3.TagEx = null;
            this.btn_3.Text = "下一曲";
            this.btn_3.TriColor = System.Drawing.Color.White;
            this.btn_3.TriRight = 4F;
            this.btn_3.UseVisualStyleBackColor = false;
            // 
            // btn_2
            // 
            this.btn_2.BackColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.btn_2.BaseColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.btn_2.ForeColor = System.Drawing.Color.DarkGray;
            this.btn_2.InnerBorderColor = System.Drawing.Color.FromArgb(83, 87, 93);
            this.btn_2.Location = new System.Drawing.Point(8, 66);
            this.btn_2.Name = "btn_2";
            this.btn_2.Par = null;
            this.btn_2.Radius = 2;
            this.btn_2.ShowNice = true;
            this.btn_2.Size = new System.Drawing.Size(134, 36);
            this.btn_2.TabIndex = 14;
            this.btn_2.TagEx = null;
            this.btn_2.Text = "上一曲";
            this.btn_2.TriColor = System.Drawing.Color.White;
            this.btn_2.TriRight = 4F;
            this.btn_2.UseVisualStyleBackColor = false;
            // 
            // btn_6
            // 
            this.btn_6.BackColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.btn_6.BaseColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.btn_6.ForeColor = System.Drawing.Color.DarkGray;
            this.btn_6.InnerBorderColor = System.Drawing.Color.FromArgb(83, 87, 93);
            this.btn_6.Location = new System.Drawing.Point(8, 172);
            this.btn_6.Name = "btn_6";
            this.btn_6.Par = null;
            this.btn_6.Radius = 2;
            this.btn_6.ShowNice = true;
            this.btn_6.Size = new System.Drawing.Size(134, 36);
            this.btn_6.TabIndex = 13;
            this.btn_6.TagEx = null;
            this.btn_6.Text = "音源切换";
            this.btn_6.TriColor = System.Drawing.Color.White;
            this.btn_6.TriRight = 4F;
            this.btn_6.UseVisualStyleBackColor = false;
            // 
            // btn_0
            // 
            this.btn_0.BackColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.btn_0.BaseColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.btn_0.ForeColor = System.Drawing.Color.DarkGray;
            this.btn_0.InnerBorderColor = System.Drawing.Color.FromArgb(83, 87, 93);
            this.btn_0.Location = new System.Drawing.Point(8, 14);
            this.btn_0.Name = "btn_0";
            this.btn_0.Par = null;
            this.btn_0.Radius = 2;
            this.btn_0.ShowNice = true;
            this.btn_0.Size = new System.Drawing.Size(134, 36);
            this.btn_0.TabIndex = 12;
            this.btn_0.TagEx = null;
            this.btn_0.Text = "播放/暂停";
            this.btn_0.TriColor = System.Drawing.Color.White;
            this.btn_0.TriRight = 4F;
            this.btn_0.UseVisualStyleBackColor = false;
            // 
            // lbl_Mess
            // 
            this.lbl_Mess.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lbl_Mess.ForeColor = System.Drawing.Color.Red;
            this.lbl_Mess.Location = new System.Drawing.Point(0, 315);
            this.lbl_Mess.Name = "lbl_Mess";
            this.lbl_Mess.Size = new System.Drawing.Size(293, 20);
            this.lbl_Mess.TabIndex = 16;
            this.lbl_Mess.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_Mess.TextStyle = WinCtls.TextStyle.Normal;
            this.lbl_Mess.Visible = false;
            // 
            // pBar
            // 
            this.pBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pBar.Location = new System.Drawing.Point(0, 303);
            this.pBar.Name = "pBar";
            this.pBar.Size = new System.Drawing.Size(293, 12);
            this.pBar.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.pBar.TabIndex = 17;
            this.pBar.Visible = false;
            // 
            // Frm011
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(50, 54, 63);
            this.ClientSize = new System.Drawing.Size(293, 335);
            this.Controls.Add(this.pBar);
            this.Controls.Add(this.lbl_Mess);
            this.Controls.Add(this.pnl);
            this.Controls.Add(this.btn_Clear);
            this.Controls.Add(this.btn_Save);
            this.Controls.Add(this.myLine1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm011";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "方控学习";
            this.Load += new System.EventHandler(this.Frm011_Load);
            ((System.ComponentModel.ISupportInitialize)(this.myLine1)).EndInit();
            this.pnl.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private WinCtls.MyLine myLine1;
        private WinCtls.MyBaseButton btn_Clear;
        private WinCtls.MyBaseButton btn_Save;
        private WinCtls.MyPanel pnl;
        private WinCtls.MyBaseButton btn_5;
        private WinCtls.MyBaseButton btn_4;
        private WinCtls.MyBaseButton btn_7;
        private WinCtls.MyBaseButton btn_1;
        private WinCtls.MyBaseButton btn_3;
        private WinCtls.MyBaseButton btn_2;
        private WinCtls.MyBaseButton btn_6;
        private WinCtls.MyBaseButton btn_0;
        private WinCtls.MyLable lbl_Mess;
        private System.Windows.Forms.ProgressBar pBar;
    }
}
