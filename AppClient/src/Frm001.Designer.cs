using WinCtls;
using System;

namespace AppClient
{
    partial class Frm001
    {
  

        #region Windows 窗体设计器生成的代码



        protected override System.Windows.Forms.CreateParams CreateParams
        {
            get
            {

                System.Windows.Forms.CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x2000000;

                return cp;
            }
        }

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 此方法是为支持设计器所必需的，不要使用代码编辑器来修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnl_Hl = new System.Windows.Forms.Panel();
            this.pnl_Left = new System.Windows.Forms.Panel();
            this.pnl_Eq = new System.Windows.Forms.Panel();
            this.lbl_Qx = new WinCtls.MyLable();
            this.Menu_Brg = new WinCtls.MyContextMenuStrip(this.components);
            this.ts_bg_0 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_bg_1 = new System.Windows.Forms.ToolStripMenuItem();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pnl_Ch = new System.Windows.Forms.Panel();
            this.uiBar = new Sunny.UI.UIHorScrollBar();
            this.Menu_Fc = new WinCtls.MyContextMenuStrip(this.components);
            this.ts_0 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_0_1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_0_1_7 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_0_1_4 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_0_1_6 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_0_1_2 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_0_1_3 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_0_1_1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_0_2 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_0_2_7 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_0_2_4 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_0_2_6 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_0_2_2 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_0_2_3 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_0_2_1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_1_1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_1_1_7 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_1_1_4 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_1_1_6 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_1_1_2 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_1_1_3 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_1_1_1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_1_2 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_1_2_7 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_1_2_4 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_1_2_6 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_1_2_2 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_1_2_3 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_1_2_1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_2_3 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_2_3_7 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_2_3_4 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_2_3_1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_3_8 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_3_8_3 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_3_8_1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_3_8_2 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_4_1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_4_1_4 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_4_1_2 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_4_1_1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_4_1_7 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_4_2 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_4_2_4 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_4_2_2 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_4_2_1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_4_2_7 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_6_1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_6_1_1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_6_1_2 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_6_1_3 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_6_1_4 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_6_1_5 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_6_2 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_6_2_1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_6_2_2 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_6_2_3 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_6_2_4 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_6_2_5 = new System.Windows.Forms.ToolStripMenuItem();
            this.pnl_Eq.SuspendLayout();
            this.Menu_Brg.SuspendLayout();
            this.panel2.SuspendLayout();
            this.Menu_Fc.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_Hl
            // 
            this.pnl_Hl.BackColor = System.Drawing.Color.Transparent;
            this.pnl_Hl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_Hl.Location = new System.Drawing.Point(217, 456);
            this.pnl_Hl.Name = "pnl_Hl";
            this.pnl_Hl.Size = new System.Drawing.Size(1061, 178);
            this.pnl_Hl.TabIndex = 93;
            // 
            // pnl_Left
            // 
            this.pnl_Left.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnl_Left.Location = new System.Drawing.Point(0, 55);
            this.pnl_Left.Name = "pnl_Left";
            this.pnl_Left.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.pnl_Left.Size = new System.Drawing.Size(217, 579);
            this.pnl_Left.TabIndex = 1;
            // 
            // pnl_Eq
            // 
            this.pnl_Eq.BackColor = System.Drawing.Color.Transparent;
            this.pnl_Eq.Controls.Add(this.lbl_Qx);
            this.pnl_Eq.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_Eq.Location = new System.Drawing.Point(217, 55);
            this.pnl_Eq.Name = "pnl_Eq";
            this.pnl_Eq.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.pnl_Eq.Size = new System.Drawing.Size(1061, 401);
            this.pnl_Eq.TabIndex = 2;
            // 
            // lbl_Qx
            // 
            this.lbl_Qx.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(54)))), ((int)(((byte)(63)))));
            this.lbl_Qx.BorderColor = System.Drawing.Color.DarkGray;
            this.lbl_Qx.Font = new System.Drawing.Font("微软雅黑", 24F);
            this.lbl_Qx.ForeColor = System.Drawing.Color.DimGray;
            this.lbl_Qx.Location = new System.Drawing.Point(451, 93);
            this.lbl_Qx.Name = "lbl_Qx";
            this.lbl_Qx.Size = new System.Drawing.Size(159, 214);
            this.lbl_Qx.TabIndex = 9;
            this.lbl_Qx.Text = "没有操作权限";
            this.lbl_Qx.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_Qx.TextStyle = WinCtls.TextStyle.Background;
            // 
            // Menu_Brg
            // 
            this.Menu_Brg.Arrow = System.Drawing.Color.Black;
            this.Menu_Brg.Back = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.Menu_Brg.BackRadius = 4;
            this.Menu_Brg.Base = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.Menu_Brg.DropDownImageSeparator = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.Menu_Brg.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Menu_Brg.Fore = System.Drawing.Color.LightGray;
            this.Menu_Brg.HoverFore = System.Drawing.Color.White;
            this.Menu_Brg.ItemAnamorphosis = false;
            this.Menu_Brg.ItemBorder = System.Drawing.Color.Gray;
            this.Menu_Brg.ItemBorderShow = true;
            this.Menu_Brg.ItemHover = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.Menu_Brg.ItemPressed = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.Menu_Brg.ItemRadius = 4;
            this.Menu_Brg.ItemRadiusStyle = WinCtls.RoundStyle.None;
            this.Menu_Brg.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ts_bg_0,
            this.ts_bg_1});
            this.Menu_Brg.ItemSplitter = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(20)))), ((int)(((byte)(20)))));
            this.Menu_Brg.Name = "Menu";
            this.Menu_Brg.RadiusStyle = WinCtls.RoundStyle.None;
            this.Menu_Brg.ShowImageMargin = false;
            this.Menu_Brg.Size = new System.Drawing.Size(94, 48);
            this.Menu_Brg.TitleAnamorphosis = true;
            this.Menu_Brg.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(20)))), ((int)(((byte)(20)))));
            this.Menu_Brg.TitleRadius = 4;
            this.Menu_Brg.TitleRadiusStyle = WinCtls.RoundStyle.None;
            // 
            // ts_bg_0
            // 
            this.ts_bg_0.Name = "ts_bg_0";
            this.ts_bg_0.Size = new System.Drawing.Size(93, 22);
            this.ts_bg_0.Text = "4Ω";
            this.ts_bg_0.Click += new System.EventHandler(this.ts_bg_Click);
            // 
            // ts_bg_1
            // 
            this.ts_bg_1.Name = "ts_bg_1";
            this.ts_bg_1.Size = new System.Drawing.Size(93, 22);
            this.ts_bg_1.Text = "4Ω BTL";
            this.ts_bg_1.Click += new System.EventHandler(this.ts_bg_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(39)))), ((int)(((byte)(39)))));
            this.panel2.Controls.Add(this.pnl_Ch);
            this.panel2.Controls.Add(this.uiBar);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1278, 55);
            this.panel2.TabIndex = 94;
            // 
            // pnl_Ch
            // 
            this.pnl_Ch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(39)))), ((int)(((byte)(39)))));
            this.pnl_Ch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_Ch.Location = new System.Drawing.Point(0, 0);
            this.pnl_Ch.Name = "pnl_Ch";
            this.pnl_Ch.Size = new System.Drawing.Size(1278, 50);
            this.pnl_Ch.TabIndex = 12;
            // 
            // uiBar
            // 
            this.uiBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.uiBar.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(39)))), ((int)(((byte)(39)))));
            this.uiBar.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiBar.ForeColor = System.Drawing.Color.DimGray;
            this.uiBar.Location = new System.Drawing.Point(0, 50);
            this.uiBar.Maximum = 1278;
            this.uiBar.Name = "uiBar";
            this.uiBar.ShowDownAllow = true;
            this.uiBar.Size = new System.Drawing.Size(1278, 5);
            this.uiBar.Style = Sunny.UI.UIStyle.Custom;
            this.uiBar.TabIndex = 11;
            this.uiBar.Text = "uiHorScrollBarEx1";
            this.uiBar.Visible = false;
            this.uiBar.ValueChanged += new System.EventHandler(this.uiBar_ValueChanged);
            // 
            // Menu_Fc
            // 
            this.Menu_Fc.Arrow = System.Drawing.Color.Black;
            this.Menu_Fc.Back = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.Menu_Fc.BackRadius = 4;
            this.Menu_Fc.Base = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.Menu_Fc.DropDownImageSeparator = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.Menu_Fc.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Menu_Fc.Fore = System.Drawing.Color.LightGray;
            this.Menu_Fc.HoverFore = System.Drawing.Color.White;
            this.Menu_Fc.ItemAnamorphosis = false;
            this.Menu_Fc.ItemBorder = System.Drawing.Color.Gray;
            this.Menu_Fc.ItemBorderShow = true;
            this.Menu_Fc.ItemHover = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.Menu_Fc.ItemPressed = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.Menu_Fc.ItemRadius = 4;
            this.Menu_Fc.ItemRadiusStyle = WinCtls.RoundStyle.None;
            this.Menu_Fc.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ts_0,
            this.ts_0_1,
            this.ts_0_2,
            this.ts_1_1,
            this.ts_1_2,
            this.ts_2_3,
            this.ts_3_8,
            this.ts_4_1,
            this.ts_4_2,
            this.ts_6_1,
            this.ts_6_2});
            this.Menu_Fc.ItemSplitter = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(20)))), ((int)(((byte)(20)))));
            this.Menu_Fc.Name = "Menu";
            this.Menu_Fc.RadiusStyle = WinCtls.RoundStyle.None;
            this.Menu_Fc.ShowImageMargin = false;
            this.Menu_Fc.Size = new System.Drawing.Size(156, 268);
            this.Menu_Fc.TitleAnamorphosis = true;
            this.Menu_Fc.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(20)))), ((int)(((byte)(20)))));
            this.Menu_Fc.TitleRadius = 4;
            this.Menu_Fc.TitleRadiusStyle = WinCtls.RoundStyle.None;
            // 
            // ts_0
            // 
            this.ts_0.Name = "ts_0";
            this.ts_0.Size = new System.Drawing.Size(155, 22);
            this.ts_0.Text = "OFF";
            this.ts_0.Click += new System.EventHandler(this.ts_0_Click);
            // 
            // ts_0_1
            // 
            this.ts_0_1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ts_0_1_7,
            this.ts_0_1_4,
            this.ts_0_1_6,
            this.ts_0_1_2,
            this.ts_0_1_3,
            this.ts_0_1_1});
            this.ts_0_1.Name = "ts_0_1";
            this.ts_0_1.Size = new System.Drawing.Size(155, 22);
            this.ts_0_1.Text = "前左";
            // 
            // ts_0_1_7
            // 
            this.ts_0_1_7.Name = "ts_0_1_7";
            this.ts_0_1_7.Size = new System.Drawing.Size(112, 22);
            this.ts_0_1_7.Tag = "5";
            this.ts_0_1_7.Text = "全频";
            // 
            // ts_0_1_4
            // 
            this.ts_0_1_4.Name = "ts_0_1_4";
            this.ts_0_1_4.Size = new System.Drawing.Size(112, 22);
            this.ts_0_1_4.Tag = "3";
            this.ts_0_1_4.Text = "高频";
            // 
            // ts_0_1_6
            // 
            this.ts_0_1_6.Name = "ts_0_1_6";
            this.ts_0_1_6.Size = new System.Drawing.Size(112, 22);
            this.ts_0_1_6.Tag = "4";
            this.ts_0_1_6.Text = "中高频";
            // 
            // ts_0_1_2
            // 
            this.ts_0_1_2.Name = "ts_0_1_2";
            this.ts_0_1_2.Size = new System.Drawing.Size(112, 22);
            this.ts_0_1_2.Tag = "1";
            this.ts_0_1_2.Text = "中频";
            // 
            // ts_0_1_3
            // 
            this.ts_0_1_3.Name = "ts_0_1_3";
            this.ts_0_1_3.Size = new System.Drawing.Size(112, 22);
            this.ts_0_1_3.Tag = "2";
            this.ts_0_1_3.Text = "中低频";
            // 
            // ts_0_1_1
            // 
            this.ts_0_1_1.Name = "ts_0_1_1";
            this.ts_0_1_1.Size = new System.Drawing.Size(112, 22);
            this.ts_0_1_1.Tag = "0";
            this.ts_0_1_1.Text = "低频";
            // 
            // ts_0_2
            // 
            this.ts_0_2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ts_0_2_7,
            this.ts_0_2_4,
            this.ts_0_2_6,
            this.ts_0_2_2,
            this.ts_0_2_3,
            this.ts_0_2_1});
            this.ts_0_2.Name = "ts_0_2";
            this.ts_0_2.Size = new System.Drawing.Size(155, 22);
            this.ts_0_2.Text = "前右";
            // 
            // ts_0_2_7
            // 
            this.ts_0_2_7.Name = "ts_0_2_7";
            this.ts_0_2_7.Size = new System.Drawing.Size(112, 22);
            this.ts_0_2_7.Tag = "5";
            this.ts_0_2_7.Text = "全频";
            // 
            // ts_0_2_4
            // 
            this.ts_0_2_4.Name = "ts_0_2_4";
            this.ts_0_2_4.Size = new System.Drawing.Size(112, 22);
            this.ts_0_2_4.Tag = "3";
            this.ts_0_2_4.Text = "高频";
            // 
            // ts_0_2_6
            // 
            this.ts_0_2_6.Name = "ts_0_2_6";
            this.ts_0_2_6.Size = new System.Drawing.Size(112, 22);
            this.ts_0_2_6.Tag = "4";
            this.ts_0_2_6.Text = "中高频";
            // 
            // ts_0_2_2
            // 
            this.ts_0_2_2.Name = "ts_0_2_2";
            this.ts_0_2_2.Size = new System.Drawing.Size(112, 22);
            this.ts_0_2_2.Tag = "1";
            this.ts_0_2_2.Text = "中频";
            // 
            // ts_0_2_3
            // 
            this.ts_0_2_3.Name = "ts_0_2_3";
            this.ts_0_2_3.Size = new System.Drawing.Size(112, 22);
            this.ts_0_2_3.Tag = "2";
            this.ts_0_2_3.Text = "中低频";
            // 
            // ts_0_2_1
            // 
            this.ts_0_2_1.Name = "ts_0_2_1";
            this.ts_0_2_1.Size = new System.Drawing.Size(112, 22);
            this.ts_0_2_1.Tag = "0";
            this.ts_0_2_1.Text = "低频";
            // 
            // ts_1_1
            // 
            this.ts_1_1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ts_1_1_7,
            this.ts_1_1_4,
            this.ts_1_1_6,
            this.ts_1_1_2,
            this.ts_1_1_3,
            this.ts_1_1_1});
            this.ts_1_1.Name = "ts_1_1";
            this.ts_1_1.Size = new System.Drawing.Size(155, 22);
            this.ts_1_1.Text = "后左";
            // 
            // ts_1_1_7
            // 
            this.ts_1_1_7.Name = "ts_1_1_7";
            this.ts_1_1_7.Size = new System.Drawing.Size(112, 22);
            this.ts_1_1_7.Tag = "5";
            this.ts_1_1_7.Text = "全频";
            // 
            // ts_1_1_4
            // 
            this.ts_1_1_4.Name = "ts_1_1_4";
            this.ts_1_1_4.Size = new System.Drawing.Size(112, 22);
            this.ts_1_1_4.Tag = "3";
            this.ts_1_1_4.Text = "高频";
            // 
            // ts_1_1_6
            // 
            this.ts_1_1_6.Name = "ts_1_1_6";
            this.ts_1_1_6.Size = new System.Drawing.Size(112, 22);
            this.ts_1_1_6.Tag = "4";
            this.ts_1_1_6.Text = "中高频";
            // 
            // ts_1_1_2
            // 
            this.ts_1_1_2.Name = "ts_1_1_2";
            this.ts_1_1_2.Size = new System.Drawing.Size(112, 22);
            this.ts_1_1_2.Tag = "1";
            this.ts_1_1_2.Text = "中频";
            // 
            // ts_1_1_3
            // 
            this.ts_1_1_3.Name = "ts_1_1_3";
            this.ts_1_1_3.Size = new System.Drawing.Size(112, 22);
            this.ts_1_1_3.Tag = "2";
            this.ts_1_1_3.Text = "中低频";
            // 
            // ts_1_1_1
            // 
            this.ts_1_1_1.Name = "ts_1_1_1";
            this.ts_1_1_1.Size = new System.Drawing.Size(112, 22);
            this.ts_1_1_1.Tag = "0";
            this.ts_1_1_1.Text = "低频";
            // 
            // ts_1_2
            // 
            this.ts_1_2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ts_1_2_7,
            this.ts_1_2_4,
            this.ts_1_2_6,
            this.ts_1_2_2,
            this.ts_1_2_3,
            this.ts_1_2_1});
            this.ts_1_2.Name = "ts_1_2";
            this.ts_1_2.Size = new System.Drawing.Size(155, 22);
            this.ts_1_2.Text = "后右";
            // 
            // ts_1_2_7
            // 
            this.ts_1_2_7.Name = "ts_1_2_7";
            this.ts_1_2_7.Size = new System.Drawing.Size(112, 22);
            this.ts_1_2_7.Tag = "5";
            this.ts_1_2_7.Text = "全频";
            // 
            // ts_1_2_4
            // 
            this.ts_1_2_4.Name = "ts_1_2_4";
            this.ts_1_2_4.Size = new System.Drawing.Size(112, 22);
            this.ts_1_2_4.Tag = "3";
            this.ts_1_2_4.Text = "高频";
            // 
            // ts_1_2_6
            // 
            this.ts_1_2_6.Name = "ts_1_2_6";
            this.ts_1_2_6.Size = new System.Drawing.Size(112, 22);
            this.ts_1_2_6.Tag = "4";
            this.ts_1_2_6.Text = "中高频";
            // 
            // ts_1_2_2
            // 
            this.ts_1_2_2.Name = "ts_1_2_2";
            this.ts_1_2_2.Size = new System.Drawing.Size(112, 22);
            this.ts_1_2_2.Tag = "1";
            this.ts_1_2_2.Text = "中频";
            // 
            // ts_1_2_3
            // 
            this.ts_1_2_3.Name = "ts_1_2_3";
            this.ts_1_2_3.Size = new System.Drawing.Size(112, 22);
            this.ts_1_2_3.Tag = "2";
            this.ts_1_2_3.Text = "中低频";
            // 
            // ts_1_2_1
            // 
            this.ts_1_2_1.Name = "ts_1_2_1";
            this.ts_1_2_1.Size = new System.Drawing.Size(112, 22);
            this.ts_1_2_1.Tag = "0";
            this.ts_1_2_1.Text = "低频";
            // 
            // ts_2_3
            // 
            this.ts_2_3.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ts_2_3_7,
            this.ts_2_3_4,
            this.ts_2_3_1});
            this.ts_2_3.Name = "ts_2_3";
            this.ts_2_3.Size = new System.Drawing.Size(155, 22);
            this.ts_2_3.Text = "中置";
            // 
            // ts_2_3_7
            // 
            this.ts_2_3_7.Name = "ts_2_3_7";
            this.ts_2_3_7.Size = new System.Drawing.Size(100, 22);
            this.ts_2_3_7.Tag = "5";
            this.ts_2_3_7.Text = "全频";
            // 
            // ts_2_3_4
            // 
            this.ts_2_3_4.Name = "ts_2_3_4";
            this.ts_2_3_4.Size = new System.Drawing.Size(100, 22);
            this.ts_2_3_4.Tag = "3";
            this.ts_2_3_4.Text = "高频";
            // 
            // ts_2_3_1
            // 
            this.ts_2_3_1.Name = "ts_2_3_1";
            this.ts_2_3_1.Size = new System.Drawing.Size(100, 22);
            this.ts_2_3_1.Tag = "0";
            this.ts_2_3_1.Text = "低频";
            // 
            // ts_3_8
            // 
            this.ts_3_8.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ts_3_8_3,
            this.ts_3_8_1,
            this.ts_3_8_2});
            this.ts_3_8.Name = "ts_3_8";
            this.ts_3_8.Size = new System.Drawing.Size(155, 22);
            this.ts_3_8.Text = "超低";
            // 
            // ts_3_8_3
            // 
            this.ts_3_8_3.Name = "ts_3_8_3";
            this.ts_3_8_3.Size = new System.Drawing.Size(112, 22);
            this.ts_3_8_3.Tag = "2";
            this.ts_3_8_3.Text = "超低";
            // 
            // ts_3_8_1
            // 
            this.ts_3_8_1.Name = "ts_3_8_1";
            this.ts_3_8_1.Size = new System.Drawing.Size(112, 22);
            this.ts_3_8_1.Tag = "0";
            this.ts_3_8_1.Text = "左超低";
            // 
            // ts_3_8_2
            // 
            this.ts_3_8_2.Name = "ts_3_8_2";
            this.ts_3_8_2.Size = new System.Drawing.Size(112, 22);
            this.ts_3_8_2.Tag = "1";
            this.ts_3_8_2.Text = "右超低";
            // 
            // ts_4_1
            // 
            this.ts_4_1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ts_4_1_4,
            this.ts_4_1_2,
            this.ts_4_1_1,
            this.ts_4_1_7});
            this.ts_4_1.Name = "ts_4_1";
            this.ts_4_1.Size = new System.Drawing.Size(155, 22);
            this.ts_4_1.Text = "环绕左";
            // 
            // ts_4_1_4
            // 
            this.ts_4_1_4.Name = "ts_4_1_4";
            this.ts_4_1_4.Size = new System.Drawing.Size(100, 22);
            this.ts_4_1_4.Text = "高频";
            // 
            // ts_4_1_2
            // 
            this.ts_4_1_2.Name = "ts_4_1_2";
            this.ts_4_1_2.Size = new System.Drawing.Size(100, 22);
            this.ts_4_1_2.Text = "中频";
            // 
            // ts_4_1_1
            // 
            this.ts_4_1_1.Name = "ts_4_1_1";
            this.ts_4_1_1.Size = new System.Drawing.Size(100, 22);
            this.ts_4_1_1.Text = "低频";
            // 
            // ts_4_1_7
            // 
            this.ts_4_1_7.Name = "ts_4_1_7";
            this.ts_4_1_7.Size = new System.Drawing.Size(100, 22);
            this.ts_4_1_7.Text = "全频";
            // 
            // ts_4_2
            // 
            this.ts_4_2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ts_4_2_4,
            this.ts_4_2_2,
            this.ts_4_2_1,
            this.ts_4_2_7});
            this.ts_4_2.Name = "ts_4_2";
            this.ts_4_2.Size = new System.Drawing.Size(155, 22);
            this.ts_4_2.Text = "环绕右";
            // 
            // ts_4_2_4
            // 
            this.ts_4_2_4.Name = "ts_4_2_4";
            this.ts_4_2_4.Size = new System.Drawing.Size(100, 22);
            this.ts_4_2_4.Text = "高频";
            // 
            // ts_4_2_2
            // 
            this.ts_4_2_2.Name = "ts_4_2_2";
            this.ts_4_2_2.Size = new System.Drawing.Size(100, 22);
            this.ts_4_2_2.Text = "中频";
            // 
            // ts_4_2_1
            // 
            this.ts_4_2_1.Name = "ts_4_2_1";
            this.ts_4_2_1.Size = new System.Drawing.Size(100, 22);
            this.ts_4_2_1.Text = "低频";
            // 
            // ts_4_2_7
            // 
            this.ts_4_2_7.Name = "ts_4_2_7";
            this.ts_4_2_7.Size = new System.Drawing.Size(100, 22);
            this.ts_4_2_7.Text = "全频";
            // 
            // ts_6_1
            // 
            this.ts_6_1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ts_6_1_1,
            this.ts_6_1_2,
            this.ts_6_1_3,
            this.ts_6_1_4,
            this.ts_6_1_5});
            this.ts_6_1.Name = "ts_6_1";
            this.ts_6_1.Size = new System.Drawing.Size(155, 22);
            this.ts_6_1.Text = "直通左";
            // 
            // ts_6_1_1
            // 
            this.ts_6_1_1.Name = "ts_6_1_1";
            this.ts_6_1_1.Size = new System.Drawing.Size(83, 22);
            this.ts_6_1_1.Text = "1";
            // 
            // ts_6_1_2
            // 
            this.ts_6_1_2.Name = "ts_6_1_2";
            this.ts_6_1_2.Size = new System.Drawing.Size(83, 22);
            this.ts_6_1_2.Text = "2";
            // 
            // ts_6_1_3
            // 
            this.ts_6_1_3.Name = "ts_6_1_3";
            this.ts_6_1_3.Size = new System.Drawing.Size(83, 22);
            this.ts_6_1_3.Text = "3";
            // 
            // ts_6_1_4
            // 
            this.ts_6_1_4.Name = "ts_6_1_4";
            this.ts_6_1_4.Size = new System.Drawing.Size(83, 22);
            this.ts_6_1_4.Text = "4";
            // 
            // ts_6_1_5
            // 
            this.ts_6_1_5.Name = "ts_6_1_5";
            this.ts_6_1_5.Size = new System.Drawing.Size(83, 22);
            this.ts_6_1_5.Text = "5";
            // 
            // ts_6_2
            // 
            this.ts_6_2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ts_6_2_1,
            this.ts_6_2_2,
            this.ts_6_2_3,
            this.ts_6_2_4,
            this.ts_6_2_5});
            this.ts_6_2.Name = "ts_6_2";
            this.ts_6_2.Size = new System.Drawing.Size(155, 22);
            this.ts_6_2.Text = "直通右";
            // 
            // ts_6_2_1
            // 
            this.ts_6_2_1.Name = "ts_6_2_1";
            this.ts_6_2_1.Size = new System.Drawing.Size(83, 22);
            this.ts_6_2_1.Text = "1";
            // 
            // ts_6_2_2
            // 
            this.ts_6_2_2.Name = "ts_6_2_2";
            this.ts_6_2_2.Size = new System.Drawing.Size(83, 22);
            this.ts_6_2_2.Text = "2";
            // 
            // ts_6_2_3
            // 
            this.ts_6_2_3.Name = "ts_6_2_3";
            this.ts_6_2_3.Size = new System.Drawing.Size(83, 22);
            this.ts_6_2_3.Text = "3";
            // 
            // ts_6_2_4
            // 
            this.ts_6_2_4.Name = "ts_6_2_4";
            this.ts_6_2_4.Size = new System.Drawing.Size(83, 22);
            this.ts_6_2_4.Text = "4";
            // 
            // ts_6_2_5
            // 
            this.ts_6_2_5.Name = "ts_6_2_5";
            this.ts_6_2_5.Size = new System.Drawing.Size(83, 22);
            this.ts_6_2_5.Text = "5";
            // 
            // Frm001
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.ClientSize = new System.Drawing.Size(1278, 634);
            this.Controls.Add(this.pnl_Hl);
            this.Controls.Add(this.pnl_Eq);
            this.Controls.Add(this.pnl_Left);
            this.Controls.Add(this.panel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Frm001";
            this.Text = "Frm001";
            this.Resize += new System.EventHandler(this.Frm001_Resize);
            this.pnl_Eq.ResumeLayout(false);
            this.Menu_Brg.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.Menu_Fc.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Panel pnl_Left;
        private System.Windows.Forms.Panel pnl_Hl;
        private System.Windows.Forms.Panel pnl_Eq;
        private MyLable lbl_Qx;
        private MyContextMenuStrip Menu_Brg;
        private System.Windows.Forms.ToolStripMenuItem ts_bg_0;
        private System.Windows.Forms.ToolStripMenuItem ts_bg_1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel pnl_Ch;
        private Sunny.UI.UIHorScrollBar uiBar;
        private MyContextMenuStrip Menu_Fc;
        private System.Windows.Forms.ToolStripMenuItem ts_0;
        private System.Windows.Forms.ToolStripMenuItem ts_0_1;
        private System.Windows.Forms.ToolStripMenuItem ts_0_1_7;
        private System.Windows.Forms.ToolStripMenuItem ts_0_1_4;
        private System.Windows.Forms.ToolStripMenuItem ts_0_1_6;
        private System.Windows.Forms.ToolStripMenuItem ts_0_1_2;
        private System.Windows.Forms.ToolStripMenuItem ts_0_1_3;
        private System.Windows.Forms.ToolStripMenuItem ts_0_1_1;
        private System.Windows.Forms.ToolStripMenuItem ts_0_2;
        private System.Windows.Forms.ToolStripMenuItem ts_0_2_7;
        private System.Windows.Forms.ToolStripMenuItem ts_0_2_4;
        private System.Windows.Forms.ToolStripMenuItem ts_0_2_6;
        private System.Windows.Forms.ToolStripMenuItem ts_0_2_2;
        private System.Windows.Forms.ToolStripMenuItem ts_0_2_3;
        private System.Windows.Forms.ToolStripMenuItem ts_0_2_1;
        private System.Windows.Forms.ToolStripMenuItem ts_1_1;
        private System.Windows.Forms.ToolStripMenuItem ts_1_1_7;
        private System.Windows.Forms.ToolStripMenuItem ts_1_1_4;
        private System.Windows.Forms.ToolStripMenuItem ts_1_1_6;
        private System.Windows.Forms.ToolStripMenuItem ts_1_1_2;
        private System.Windows.Forms.ToolStripMenuItem ts_1_1_3;
        private System.Windows.Forms.ToolStripMenuItem ts_1_1_1;
        private System.Windows.Forms.ToolStripMenuItem ts_1_2;
        private System.Windows.Forms.ToolStripMenuItem ts_1_2_7;
        private System.Windows.Forms.ToolStripMenuItem ts_1_2_4;
        private System.Windows.Forms.ToolStripMenuItem ts_1_2_6;
        private System.Windows.Forms.ToolStripMenuItem ts_1_2_2;
        private System.Windows.Forms.ToolStripMenuItem ts_1_2_3;
        private System.Windows.Forms.ToolStripMenuItem ts_1_2_1;
        private System.Windows.Forms.ToolStripMenuItem ts_2_3;
        private System.Windows.Forms.ToolStripMenuItem ts_2_3_7;
        private System.Windows.Forms.ToolStripMenuItem ts_2_3_4;
        private System.Windows.Forms.ToolStripMenuItem ts_2_3_1;
        private System.Windows.Forms.ToolStripMenuItem ts_3_8;
        private System.Windows.Forms.ToolStripMenuItem ts_3_8_3;
        private System.Windows.Forms.ToolStripMenuItem ts_3_8_1;
        private System.Windows.Forms.ToolStripMenuItem ts_3_8_2;
        private System.Windows.Forms.ToolStripMenuItem ts_4_1;
        private System.Windows.Forms.ToolStripMenuItem ts_4_1_4;
        private System.Windows.Forms.ToolStripMenuItem ts_4_1_2;
        private System.Windows.Forms.ToolStripMenuItem ts_4_1_1;
        private System.Windows.Forms.ToolStripMenuItem ts_4_1_7;
        private System.Windows.Forms.ToolStripMenuItem ts_4_2;
        private System.Windows.Forms.ToolStripMenuItem ts_4_2_4;
        private System.Windows.Forms.ToolStripMenuItem ts_4_2_2;
        private System.Windows.Forms.ToolStripMenuItem ts_4_2_1;
        private System.Windows.Forms.ToolStripMenuItem ts_4_2_7;
        private System.Windows.Forms.ToolStripMenuItem ts_6_1;
        private System.Windows.Forms.ToolStripMenuItem ts_6_1_1;
        private System.Windows.Forms.ToolStripMenuItem ts_6_1_2;
        private System.Windows.Forms.ToolStripMenuItem ts_6_1_3;
        private System.Windows.Forms.ToolStripMenuItem ts_6_1_4;
        private System.Windows.Forms.ToolStripMenuItem ts_6_1_5;
        private System.Windows.Forms.ToolStripMenuItem ts_6_2;
        private System.Windows.Forms.ToolStripMenuItem ts_6_2_1;
        private System.Windows.Forms.ToolStripMenuItem ts_6_2_2;
        private System.Windows.Forms.ToolStripMenuItem ts_6_2_3;
        private System.Windows.Forms.ToolStripMenuItem ts_6_2_4;
        private System.Windows.Forms.ToolStripMenuItem ts_6_2_5;
    }
}
