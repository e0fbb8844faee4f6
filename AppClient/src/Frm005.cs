/*
 * Frm005: the selected output's mixer row, CSysMess.Dm.MixList[Chn], one line per input with
 * its mix gain (0 to 100).
 */
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevOpt;

namespace AppClient
{
    /// <summary>
    /// Shows the mixer row of the output named by Chn as text. Setting Chn or calling RefreshForm
    /// rebuilds one label from CSysMess.Dm.MixList: a heading, then a line for each input key with
    /// its Gain.
    /// </summary>
    public class Frm005 : BaseForm
    {
        private Label lbl_Mix;
        private string _chn = "Out0";

        public Frm005()
        {
            FormBorderStyle = FormBorderStyle.None;
            BackColor = Color.FromArgb(30, 30, 30);
            lbl_Mix = new Label();
            lbl_Mix.AutoSize = true;
            lbl_Mix.BackColor = Color.Transparent;
            lbl_Mix.ForeColor = Color.DarkGray;
            lbl_Mix.Font = new Font("Calibri", 9F);
            lbl_Mix.Location = new Point(10, 10);
            Controls.Add(lbl_Mix);
        }

        public string Chn
        {
            get { return _chn; }
            set { _chn = value; RefreshForm(); }
        }

        public void RefreshForm()
        {
            // With no model, no mix table or no entry for this output, the label keeps whatever it
            // showed before.
            if (CSysMess.Dm == null || CSysMess.Dm.MixList == null || !CSysMess.Dm.MixList.ContainsKey(_chn)) return;
            // The key's number after "Out" is shown one-based, so "Out3" reads "CH 4"; inputs use
            // the same rule with "In".
            StringBuilder sb = new StringBuilder("CH " + (int.Parse(_chn.Replace("Out", "")) + 1) + " mix");
            foreach (string key in CSysMess.Dm.MixList[_chn].Keys)
                sb.Append("\nIN " + (int.Parse(key.Replace("In", "")) + 1) + ": " + CSysMess.Dm.MixList[_chn][key].Gain);
            lbl_Mix.Text = sb.ToString();
        }
    }
}
