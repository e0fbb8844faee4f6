/*
 * Frm004: the page in Frm001's pnl_Hl showing the selected output's gain, mute and phase and its
 * high/low-pass filters, read from CSysMess.Dm. Gain is held in 0.1 dB on the model.
 */
using System.Drawing;
using System.Windows.Forms;
using DevOpt;

namespace AppClient
{
    public class Frm004 : BaseForm
    {
        private Label lbl_Gain;
        private Label lbl_Hlp;
        private string _chn = "Out0";

        public Frm004()
        {
            FormBorderStyle = FormBorderStyle.None;
            lbl_Gain = NewLabel(10);
            lbl_Hlp = NewLabel(60);
        }

        private Label NewLabel(int top)
        {
            Label l = new Label();
            l.AutoSize = true;
            l.BackColor = Color.Transparent;
            l.ForeColor = Color.DarkGray;
            l.Font = new Font("Calibri", 9F);
            l.Location = new Point(10, top);
            Controls.Add(l);
            return l;
        }

        public string Chn
        {
            get { return _chn; }
            set
            {
                _chn = value;
                RefeshGain(value);
                if (CSysMess.Dm == null || !CSysMess.Dm.HpList.ContainsKey(_chn)) return;
                P_Hlp hp = CSysMess.Dm.HpList[_chn], lp = CSysMess.Dm.LpList[_chn];
                lbl_Hlp.Text = HlpText("HPF", hp) + "\n" + HlpText("LPF", lp);
            }
        }

        private static string HlpText(string name, P_Hlp p)
        {
            return name + ": " + p.Fc + " Hz, type " + p.Type + (p.Bypass != 0 ? ", bypass" : "");
        }

        /// <summary>
        /// Redraws gain, mute and phase when chn is the output shown; other outputs are ignored.
        /// </summary>
        public void RefeshGain(string chn)
        {
            if (chn != _chn || CSysMess.Dm == null || !CSysMess.Dm.ChGainList.ContainsKey(chn)) return;
            P_Gain g = CSysMess.Dm.ChGainList[chn];
            lbl_Gain.Text = "CH " + (int.Parse(chn.Replace("Out", "")) + 1) + "\nGain: " + (g.Gain / 10f).ToString("0.0") + " dB"
                + (g.Mute != 0 ? "  (mute)" : "") + "\nPhase: " + (g.Phase != 0 ? "180°" : "0°");
        }
    }
}
