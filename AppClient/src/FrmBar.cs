/*
 * The progress bar that pages embed in the main window while a queue of packets is sent. Callers
 * find it by its Name "FrmBar", set Maximum to the number of packets and move BarValue as replies
 * arrive, then Close it.
 */
using System.Drawing;
using System.Windows.Forms;

namespace AppClient
{
    public class FrmBar : Form
    {
        public enum Style { ProcessBar }

        private ProgressBar pBar;

        public FrmBar()
        {
            pBar = new ProgressBar();
            pBar.Dock = DockStyle.Fill;
            pBar.Style = ProgressBarStyle.Continuous;
            this.Padding = new Padding(10);
            this.BackColor = Color.FromArgb(50, 54, 63);
            this.FormBorderStyle = FormBorderStyle.None;
            this.ShowInTaskbar = false;
            this.ClientSize = new Size(360, 44);
            this.Controls.Add(pBar);
            this.Name = "FrmBar";
        }

        public Style ProStyle { get; set; }

        public int BarValue
        {
            get { return pBar.Value; }
            set { pBar.Value = value; }
        }

        public int Maximum
        {
            get { return pBar.Maximum; }
            set { pBar.Maximum = value; }
        }
    }
}
