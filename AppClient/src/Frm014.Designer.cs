namespace AppClient
{
    partial class Frm014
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
            this.uiBar = new Sunny.UI.UIScrollBar();
            this.pnl = new WinCtls.MyPanel();
            this.myPanel1 = new WinCtls.MyPanel();
            this.myPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiBar
            // 
            this.uiBar.Dock = System.Windows.Forms.DockStyle.Right;
            this.uiBar.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(46)))));
            this.uiBar.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiBar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(78)))), ((int)(((byte)(91)))));
            this.uiBar.LargeChange = 10;
            this.uiBar.Location = new System.Drawing.Point(262, 0);
            this.uiBar.MouseWheelScroll = true;
            this.uiBar.Name = "uiBar";
            this.uiBar.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.uiBar.RectSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.None;
            this.uiBar.ShowDownAllow = true;
            this.uiBar.Size = new System.Drawing.Size(10, 6);
            this.uiBar.Style = Sunny.UI.UIStyle.Custom;
            this.uiBar.TabIndex = 23;
            this.uiBar.Visible = false;
            // 
            // pnl
            // 
            this.pnl.BackColor = System.Drawing.Color.Transparent;
            this.pnl.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(39)))), ((int)(((byte)(39)))));
            this.pnl.Border3DStyle = WinCtls.MyPanel.BorderMode.None;
            this.pnl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.pnl.BorderWith = 0F;
            this.pnl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl.GlassColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(161)))), ((int)(((byte)(224)))));
            this.pnl.GlassPosition = 0F;
            this.pnl.Location = new System.Drawing.Point(0, 0);
            this.pnl.MouseWheelScroll = true;
            this.pnl.Name = "pnl";
            this.pnl.Padding = new System.Windows.Forms.Padding(0);
            this.pnl.ShowGlass = false;
            this.pnl.Size = new System.Drawing.Size(262, 6);
            this.pnl.TabIndex = 24;
            // 
            // myPanel1
            // 
            this.myPanel1.BackColor = System.Drawing.Color.Transparent;
            this.myPanel1.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(39)))), ((int)(((byte)(39)))));
            this.myPanel1.Border3DStyle = WinCtls.MyPanel.BorderMode.None;
            this.myPanel1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.myPanel1.BorderWith = 0F;
            this.myPanel1.Controls.Add(this.pnl);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel1.GlassColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(161)))), ((int)(((byte)(224)))));
            this.myPanel1.GlassPosition = 0F;
            this.myPanel1.Location = new System.Drawing.Point(0, 0);
            this.myPanel1.MouseWheelScroll = true;
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Padding = new System.Windows.Forms.Padding(0);
            this.myPanel1.ShowGlass = false;
            this.myPanel1.Size = new System.Drawing.Size(262, 6);
            this.myPanel1.TabIndex = 25;
            // 
            // Frm014
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(54)))), ((int)(((byte)(63)))));
            this.ClientSize = new System.Drawing.Size(272, 6);
            this.Controls.Add(this.myPanel1);
            this.Controls.Add(this.uiBar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm014";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "高电平输入灵敏度";
            this.Load += new System.EventHandler(this.Frm014_Load);
            this.myPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private Sunny.UI.UIScrollBar uiBar;
        private WinCtls.MyPanel pnl;
        private WinCtls.MyPanel myPanel1;
    }
}
