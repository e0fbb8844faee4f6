/*
 * Frm002: the EQ page in Frm001's pnl_Eq. An EqualizerList shows the bands of the selected output
 * (Chn) from CSysMess.Dm.EqList and its high/low-pass from HpList/LpList. It is a view only: the
 * curve cannot be dragged. Gains are held in 0.1 dB and Q in 0.01 on the model.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using WinCtls;
using DevOpt;

namespace AppClient
{
    public class Frm002 : BaseForm
    {
        private EqualizerList eq;
        private Size _eqSize = Size.Empty;
        private string _chn = "Out0";

        public Frm002()
        {
            FormBorderStyle = FormBorderStyle.None;
            eq = new EqualizerList();
            eq.Dock = DockStyle.Fill;
            eq.Enabled = false;
            Controls.Add(eq);
        }

        public string Chn
        {
            get { return _chn; }
            set { _chn = value; RefreshForm(); }
        }

        public void RefreshForm()
        {
            if (CSysMess.Dm == null || CSysMess.Dm.EqList == null || !CSysMess.Dm.EqList.ContainsKey(_chn)) return;
            Dictionary<int, P_Eq> bands = CSysMess.Dm.EqList[_chn];
            if (bands.Count > 0) eq.PeqCount = bands.Count;
            for (int i = 0; i < bands.Count && i < eq.EqItems.Count; i++)
            {
                P_Eq b = bands[i];
                eq.SetEq(i, b.Type, b.Fc, b.Gain / 10f, b.Q / 100f, b.Bypass);
            }
            P_Hlp hp = CSysMess.Dm.HpList[_chn], lp = CSysMess.Dm.LpList[_chn];
            eq.SetHlp("H", hp.Fc, hp.Type, hp.Bypass);
            eq.SetHlp("L", lp.Fc, lp.Type, lp.Bypass);
            eq.Text = "CH " + (int.Parse(_chn.Replace("Out", "")) + 1);
        }

        /// <summary>
        /// EqualizerList puts every band back to its default when it is resized, so the view is set
        /// again once the docking has given it a new size.
        /// </summary>
        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            if (eq == null || eq.Size == _eqSize) return;
            _eqSize = eq.Size;
            RefreshForm();
        }
    }
}
