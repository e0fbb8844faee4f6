/*
 * The preset-name dialog of Frm003: Par brings the current name in and the edited one out after
 * OK. The box takes at most the 20 characters a preset save sends.
 */
using System.Drawing;
using System.Windows.Forms;

namespace AppClient
{
    /// <summary>
    /// Builds a small fixed tool window with one text box and OK and Cancel buttons. Enter and
    /// Escape work through AcceptButton and CancelButton, so ShowDialog returns OK or Cancel.
    /// Callers set Par before showing it and read it back after OK.
    /// </summary>
    public class Frm013 : BaseForm
    {
        private TextBox txt_Name;

        public Frm013()
        {
            txt_Name = new TextBox();
            // MaxLength stops typing and pasting only; a longer name set through Par stays in
            // full.
            txt_Name.MaxLength = 20;
            txt_Name.Location = new Point(16, 20);
            txt_Name.Size = new Size(248, 24);
            Button btn_OK = new Button();
            btn_OK.Name = "btn_OK";
            btn_OK.Text = "OK";
            // A button with a DialogResult closes the modal dialog with that result, with no Click
            // handler needed.
            btn_OK.DialogResult = DialogResult.OK;
            btn_OK.Location = new Point(78, 60);
            Button btn_Cancel = new Button();
            btn_Cancel.Name = "btn_Cancel";
            btn_Cancel.Text = "Cancel";
            btn_Cancel.DialogResult = DialogResult.Cancel;
            btn_Cancel.Location = new Point(174, 60);
            // With left edges at 78 and 174 and a width of 90, the two buttons sit 6 pixels apart.
            foreach (Button btn in new[] { btn_OK, btn_Cancel })
            {
                btn.FlatStyle = FlatStyle.Flat;
                btn.BackColor = Color.FromArgb(30, 30, 30);
                btn.Size = new Size(90, 30);
            }
            this.Controls.AddRange(new Control[] { txt_Name, btn_OK, btn_Cancel });
            this.AcceptButton = btn_OK;
            this.CancelButton = btn_Cancel;
            this.Name = "Frm013";
            this.Text = "Preset name";
            this.BackColor = Color.FromArgb(50, 54, 63);
            this.ForeColor = Color.White;
            this.ClientSize = new Size(280, 106);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
        }

        /// <summary>
        /// The getter returns the box's text even after Cancel, so callers check the dialog result
        /// first.
        /// </summary>
        public string Par
        {
            get { return txt_Name.Text; }
            set { txt_Name.Text = value; }
        }
    }
}
