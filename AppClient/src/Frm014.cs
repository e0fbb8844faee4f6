/*
 * Builds the input sensitivity window from configuration text and a device table, with one
 * SensitivityCtr per input name of the current product, stacked vertically. InitiCtr runs from the
 * constructor, so the controls exist before Load sets the title. Each control edit writes
 * CSysMess.Dm.SensitivityList and sends that value to the device at once. The window grows with
 * each row until it would pass 700, after which pnl scrolls with the same scrollbar and wheel
 * logic as the delay page.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using DevOpt;

namespace AppClient
{
    public partial class Frm014 : BaseForm
    {
        public Frm014()
        {
            InitializeComponent();

            pnl.MouseWheel += new MouseEventHandler(pnl_MouseWheel);
            uiBar.ValueChanged += uiBar_ValueChanged;

            InitiCtr();
        }

        private void Frm014_Load(object sender, EventArgs e)
        {
            this.Text = AppCommon.GetText("C0135");
        }

        private void InitiCtr() {
            // Width is read while pnl is still docked to fill, then kept after undocking so the
            // panel can grow taller than the window.
            int width = pnl.Width;

            pnl.Dock = DockStyle.None;
            pnl.Height = 0;
            pnl.Top = 0;
            pnl.Width = width;

            //机型配置
            Dictionary<ushort, string> Nsi = new Dictionary<ushort, string>();
            // C0029 text holds "productId:entries" pairs separated by ';'; a malformed id throws
            // from ushort.Parse and a repeated id throws from Dictionary.Add.
            string _Nsi = AppCommon.GetText("C0029");
            string[] sItem = _Nsi.Split(';');
            foreach (string s in sItem) {
                string[] _sItem = s.Split(':');
                Nsi.Add(ushort.Parse(_sItem[0]), _sItem[1]);
            }

            Dictionary<byte, string> _inputs = new Dictionary<byte, string>();
            DataRow[] iDrr = AppCommon.DeviceDt.Select("proid='" + CSysMess.Dm.DevInfo.ProId.ToString() + "'");
            // With no table row for this product the window stays empty.
            if (iDrr.Length == 0) return;

            pnl.Controls.Clear();
            int gap = 10;
            _inputs.Clear();
            // The inputs column holds "key:names" pairs separated by '|'; the comma-separated
            // names under key 1 become the controls.
            string[] _in = iDrr[0]["inputs"].ToString().Split('|');
            foreach (string _s in _in) {
                string[] _sItem = _s.Split(':');                
                _inputs.Add(byte.Parse(_sItem[0]), _sItem[1]);
            }            

            // The product's C0029 entry maps each input name to its label as "name-label" items
            // separated by '|'; a product missing there, or a name missing from it or from
            // SensitivityList, throws KeyNotFoundException.
            string[] _nsiItems = Nsi[CSysMess.Dm.DevInfo.ProId].Split('|');
            Dictionary<string, string> _ds = new Dictionary<string, string>();
            foreach (string _d in _nsiItems) {
                string[] _ss = _d.Split('-');
                _ds.Add(_ss[0], _ss[1]);
            }

            string[] kname = _inputs[1].Split(',');
            string _lst = "28,50";
            // One product ID gets a seven-step value list; all others use the two-step one.
            if (CSysMess.Dm.DevInfo.ProId == 61843) _lst = "20,26,32,38,44,50,56";
            int cnt = 0;
            bool ph = false;
            foreach (string _s in kname) {
                SensitivityCtr _sctr = new SensitivityCtr();
                _sctr.TextEx = _ds[_s];
                _sctr.Name = _s;
                _sctr.Vallist = _lst;
                _sctr.Stv = CSysMess.Dm.SensitivityList[_s].Value;                
                // Rows are 10 apart: with a control height of 40, tops are 10, 60 and 110.
                _sctr.Top = gap + (_sctr.Height + gap) * cnt;
                _sctr.Left = (this.Width - _sctr.Width) / 2;
                _sctr.ValueChanged += new EventHandler(stv_ValueChanged);
                pnl.Controls.Add(_sctr);

                pnl.Height += _sctr.Height + gap;
                // The form grows by one row until that would pass 700 pixels; from then on ph is
                // set and later rows only extend pnl, which is then reached by scrolling.
                if ((this.Height + _sctr.Height + gap) > 700)
                {
                    ph = true;
                }
                else
                {
                    this.Height += _sctr.Height + gap;
                }
                cnt++;
            }
            if (ph) 
            {
                uiBar.Visible = true;
                // The scroll range is how much pnl exceeds the visible container.
                uiBar.Maximum = pnl.Height - this.myPanel1.Height;
            }                        
        }

        private void stv_ValueChanged(object sender, EventArgs e)
        {
            SensitivityCtr _ctr = sender as SensitivityCtr;
            CSysMess.Dm.SensitivityList[_ctr.Name].Value = _ctr.Stv;

            byte[] Cmd = null;
            // Names are "In" plus the channel number, which becomes the channel argument.
            byte channel = byte.Parse(_ctr.Name.Replace("In", ""));

            AmFunBuild.SensitivitySet(CSysMess.Dm.DevInfo.ProId, channel, CSysMess.Dm.SensitivityList[_ctr.Name], true, ref Cmd);
        }

        private int sval = 0;
        void uiBar_ValueChanged(object sender, EventArgs e)
        {
            // Moves pnl by the change since the last applied value held in sval, e.g. 0 to 10
            // lifts pnl.Top by 10.
            int delta = uiBar.Value - sval;
            pnl.Top = pnl.Top - delta;
            sval = uiBar.Value;
        }

        private void pnl_MouseWheel(object sender, MouseEventArgs e)
        {
            if (!uiBar.Visible) return;

            int value = uiBar.Value;
            // Wheel down adds one LargeChange and wheel up subtracts it, clamped to 0..Maximum;
            // nothing happens while the scrollbar is hidden.
            if (e.Delta < 0) {
                if ((uiBar.Value + uiBar.LargeChange) <= uiBar.Maximum)
                {
                    value += uiBar.LargeChange;
                }
                else
                {
                    value = uiBar.Maximum;
                }
            }
            else {
                if ((uiBar.Value - uiBar.LargeChange) >= 0)
                {
                    value -= uiBar.LargeChange;
                }
                else
                {
                    value = 0;
                }
            }

            if (value != uiBar.Value) {
                uiBar.SetValue(value);
            }            
        }
    }
}
