namespace AppClient
{
    partial class FrmMain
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
            this.menuMain = new System.Windows.Forms.MenuStrip();
            this.ts_Out = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_Mix = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_Delay = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_Tools = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_Key = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_Sens = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_Default = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_Clear = new System.Windows.Forms.ToolStripMenuItem();
            this.pnl_Main = new System.Windows.Forms.Panel();
            this.lbl_State = new System.Windows.Forms.Label();
            this.menuMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuMain
            // 
            this.menuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ts_Out,
            this.ts_Mix,
            this.ts_Delay,
            this.ts_Tools});
            this.menuMain.Name = "menuMain";
            // 
            // ts_Out
            // 
            this.ts_Out.Enabled = false;
            this.ts_Out.Name = "ts_Out";
            this.ts_Out.Click += new System.EventHandler(this.ts_Out_Click);
            // 
            // ts_Mix
            // 
            this.ts_Mix.Enabled = false;
            this.ts_Mix.Name = "ts_Mix";
            this.ts_Mix.Click += new System.EventHandler(this.ts_Mix_Click);
            // 
            // ts_Delay
            // 
            this.ts_Delay.Enabled = false;
            this.ts_Delay.Name = "ts_Delay";
            this.ts_Delay.Click += new System.EventHandler(this.ts_Delay_Click);
            // 
            // ts_Tools
            // 
            this.ts_Tools.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ts_Key,
            this.ts_Sens,
            this.ts_Default,
            this.ts_Clear});
            this.ts_Tools.Enabled = false;
            this.ts_Tools.Name = "ts_Tools";
            // 
            // ts_Key
            // 
            this.ts_Key.Name = "ts_Key";
            this.ts_Key.Click += new System.EventHandler(this.ts_Key_Click);
            // 
            // ts_Sens
            // 
            this.ts_Sens.Name = "ts_Sens";
            this.ts_Sens.Click += new System.EventHandler(this.ts_Sens_Click);
            // 
            // ts_Default
            // 
            this.ts_Default.Name = "ts_Default";
            this.ts_Default.Click += new System.EventHandler(this.ts_Default_Click);
            // 
            // ts_Clear
            // 
            this.ts_Clear.Name = "ts_Clear";
            this.ts_Clear.Click += new System.EventHandler(this.ts_Clear_Click);
            // 
            // pnl_Main
            // 
            this.pnl_Main.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.pnl_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_Main.Name = "pnl_Main";
            // 
            // lbl_State
            // 
            this.lbl_State.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lbl_State.Height = 20;
            this.lbl_State.Name = "lbl_State";
            this.lbl_State.Text = "...";
            // 
            // FrmMain
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.ClientSize = new System.Drawing.Size(1278, 678);
            this.Controls.Add(this.pnl_Main);
            this.Controls.Add(this.lbl_State);
            this.Controls.Add(this.menuMain);
            this.ForeColor = System.Drawing.Color.White;
            this.MainMenuStrip = this.menuMain;
            this.Name = "FrmMain";
            this.Text = "FrmMain";
            this.Resize += new System.EventHandler(this.FrmMain_Resize);
            this.Shown += new System.EventHandler(this.FrmMain_Shown);
            this.menuMain.ResumeLayout(false);
            this.menuMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.MenuStrip menuMain;
        private System.Windows.Forms.ToolStripMenuItem ts_Out;
        private System.Windows.Forms.ToolStripMenuItem ts_Mix;
        private System.Windows.Forms.ToolStripMenuItem ts_Delay;
        private System.Windows.Forms.ToolStripMenuItem ts_Tools;
        private System.Windows.Forms.ToolStripMenuItem ts_Key;
        private System.Windows.Forms.ToolStripMenuItem ts_Sens;
        private System.Windows.Forms.ToolStripMenuItem ts_Default;
        private System.Windows.Forms.ToolStripMenuItem ts_Clear;
        private System.Windows.Forms.Panel pnl_Main;
        private System.Windows.Forms.Label lbl_State;
    }
}
