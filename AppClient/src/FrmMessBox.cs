/*
 * The message box of AppCommon's Show helpers. The message and the title are text ids looked up
 * in the text table under the form name "FrmMessBox" (the rows the administrator's "FrmMessBox"
 * language editor shows). The buttons close the box with their DialogResult, which ShowDialog
 * returns.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AppClient
{
    public class FrmMessBox : BaseForm
    {
        public FrmMessBox(string textNo, string titleNo, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            this.Name = "FrmMessBox";
            this.Text = AppCommon.GetText("FrmMessBox", titleNo);
            this.BackColor = Color.FromArgb(50, 54, 63);
            this.ForeColor = Color.White;
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;

            // Asterisk and Exclamation share their values with Information and Warning.
            Icon ico = null;
            switch (icon)
            {
                case MessageBoxIcon.Asterisk: ico = SystemIcons.Asterisk; break;
                case MessageBoxIcon.Exclamation: ico = SystemIcons.Exclamation; break;
                case MessageBoxIcon.Question: ico = SystemIcons.Question; break;
            }
            int left = 16;
            if (ico != null)
            {
                PictureBox pic = new PictureBox();
                pic.Image = ico.ToBitmap();
                pic.SizeMode = PictureBoxSizeMode.AutoSize;
                pic.Location = new Point(16, 20);
                this.Controls.Add(pic);
                left = 64;
            }
            Label lbl = new Label();
            lbl.Text = AppCommon.GetText("FrmMessBox", textNo);
            lbl.Location = new Point(left, 24);
            // The label is as high as the message wrapped to the box's width.
            lbl.Size = new Size(380 - left, TextRenderer.MeasureText(lbl.Text, lbl.Font,
                new Size(380 - left, 0), TextFormatFlags.WordBreak).Height);
            this.Controls.Add(lbl);

            DialogResult[] rs;
            switch (buttons)
            {
                case MessageBoxButtons.YesNoCancel: rs = new[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel }; break;
                case MessageBoxButtons.YesNo: rs = new[] { DialogResult.Yes, DialogResult.No }; break;
                default: rs = new[] { DialogResult.OK }; break;
            }
            int top = Math.Max(lbl.Bottom, 52) + 20;
            this.ClientSize = new Size(400, top + 46);
            // Buttons are laid out right to left; Enter picks the first, Esc the last.
            int x = this.ClientSize.Width - 16;
            for (int i = rs.Length - 1; i >= 0; i--)
            {
                Button btn = new Button();
                btn.Text = rs[i].ToString();
                btn.DialogResult = rs[i];
                btn.FlatStyle = FlatStyle.Flat;
                btn.BackColor = Color.FromArgb(30, 30, 30);
                btn.Size = new Size(90, 30);
                x -= btn.Width;
                btn.Location = new Point(x, top);
                x -= 8;
                this.Controls.Add(btn);
                if (i == 0) this.AcceptButton = btn;
                if (i == rs.Length - 1) this.CancelButton = btn;
            }
        }
    }
}
