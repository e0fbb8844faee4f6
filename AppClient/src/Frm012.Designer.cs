namespace AppClient
{
    partial class Frm012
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
            this.pnl = new WinCtls.MyPanel();
            this.lbl_Qx = new WinCtls.MyLable();
            this.tm_Delay = new WinCtls.MyTimer();
            this.myLable20 = new WinCtls.MyLable();
            this.uiBar = new Sunny.UI.UIScrollBar();
            this.myPanel1 = new WinCtls.MyPanel();
            this.pnl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tm_Delay)).BeginInit();
            this.myPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl
            // 
            this.pnl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(54)))), ((int)(((byte)(63)))));
            this.pnl.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(54)))), ((int)(((byte)(63)))));
            this.pnl.Border3DStyle = WinCtls.MyPanel.BorderMode.None;
            this.pnl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.pnl.Controls.Add(this.lbl_Qx);
            this.pnl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl.GlassColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(161)))), ((int)(((byte)(224)))));
            this.pnl.GlassPosition = 0F;
            this.pnl.Location = new System.Drawing.Point(0, 0);
            this.pnl.MouseWheelScroll = true;
            this.pnl.Name = "pnl";
            this.pnl.Padding = new System.Windows.Forms.Padding(0);
            this.pnl.ShowGlass = false;
            this.pnl.Size = new System.Drawing.Size(1268, 633);
            this.pnl.TabIndex = 0;
            // 
            // lbl_Qx
            // 
            this.lbl_Qx.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(54)))), ((int)(((byte)(63)))));
            this.lbl_Qx.BorderColor = System.Drawing.Color.DarkGray;
            this.lbl_Qx.Font = new System.Drawing.Font("微软雅黑", 24F);
            this.lbl_Qx.ForeColor = System.Drawing.Color.DimGray;
            this.lbl_Qx.Location = new System.Drawing.Point(438, 210);
            this.lbl_Qx.Name = "lbl_Qx";
            this.lbl_Qx.Size = new System.Drawing.Size(402, 214);
            this.lbl_Qx.TabIndex = 11;
            this.lbl_Qx.Text = "没有操作权限";
            this.lbl_Qx.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_Qx.TextStyle = WinCtls.TextStyle.Shadow;
            // 
            // tm_Delay
            // 
            this.tm_Delay.Channel = null;
            this.tm_Delay.EqIndex = 0;
            this.tm_Delay.HlpfType = "0";
            this.tm_Delay.Interval = 150D;
            this.tm_Delay.SynchronizingObject = this;
            this.tm_Delay.Tag = null;
            this.tm_Delay.Elapsed += new System.Timers.ElapsedEventHandler(this.tm_Delay_Elapsed);
            // 
            // myLable20
            // 
            this.myLable20.Dock = System.Windows.Forms.DockStyle.Top;
            this.myLable20.Font = new System.Drawing.Font("Calibri", 8F);
            this.myLable20.ForeColor = System.Drawing.Color.DarkGray;
            this.myLable20.Location = new System.Drawing.Point(0, 0);
            this.myLable20.Name = "myLable20";
            this.myLable20.Size = new System.Drawing.Size(1278, 1);
            this.myLable20.TabIndex = 104;
            this.myLable20.TextStyle = WinCtls.TextStyle.Normal;
            this.myLable20.Visible = false;
            // 
            // uiBar
            // 
            this.uiBar.Dock = System.Windows.Forms.DockStyle.Right;
            this.uiBar.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(46)))));
            this.uiBar.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiBar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(78)))), ((int)(((byte)(91)))));
            this.uiBar.LargeChange = 10;
            this.uiBar.Location = new System.Drawing.Point(1268, 0);
            this.uiBar.MouseWheelScroll = true;
            this.uiBar.Name = "uiBar";
            this.uiBar.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.uiBar.RectSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.None;
            this.uiBar.ShowDownAllow = true;
            this.uiBar.Size = new System.Drawing.Size(10, 633);
            this.uiBar.Style = Sunny.UI.UIStyle.Custom;
            this.uiBar.TabIndex = 105;
            this.uiBar.Visible = false;
            this.uiBar.ValueChanged += new System.EventHandler(this.uiBar_ValueChanged);
            // 
            // myPanel1
            // 
            this.myPanel1.BaseColor = System.Drawing.Color.Transparent;
            this.myPanel1.Border3DStyle = WinCtls.MyPanel.BorderMode.None;
            this.myPanel1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.myPanel1.Controls.Add(this.pnl);
            this.myPanel1.Controls.Add(this.uiBar);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel1.GlassColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(161)))), ((int)(((byte)(224)))));
            this.myPanel1.GlassPosition = 0F;
            this.myPanel1.Location = new System.Drawing.Point(0, 1);
            this.myPanel1.MouseWheelScroll = true;
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.myPanel1.ShowGlass = false;
            this.myPanel1.Size = new System.Drawing.Size(1278, 633);
            this.myPanel1.TabIndex = 106;
            // 
            // Frm012
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.ClientSize = new System.Drawing.Size(1278, 634);
            this.Controls.Add(this.myPanel1);
            this.Controls.Add(this.myLable20);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm012";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            this.pnl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tm_Delay)).EndInit();
            this.myPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private WinCtls.MyPanel pnl;
        private WinCtls.MyTimer tm_Delay;
        private WinCtls.MyLable lbl_Qx;
        private WinCtls.MyLable myLable20;
        private Sunny.UI.UIScrollBar uiBar;
        private WinCtls.MyPanel myPanel1;
    }
}
