/*
 * Builds and drives the output delay page: one DelayLinkCtr per entry of CSysMess.Dm.DelayList,
 * laid out in two columns, with a scrollbar only when there are 20 channels. InitilFrom creates
 * the controls. RefreshForm copies delay, mute and bridge state from the shared CSysMess.Dm model
 * into them, and shows a blocking overlay when permission is missing. The event handlers write
 * user changes back into that model. A delay edit is copied at once to linked and bridged channels
 * but sent to the device later by tm_Delay, while a mute change is sent immediately and the Frm001
 * and Frm004 pages are told to refresh. InitilFrom must run before RefreshForm, since RefreshForm
 * only walks controls already in pnl.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevOpt;

namespace AppClient
{
    public partial class Frm012 : BaseForm, IForm, ILangForm
    {
        /// <summary>
        /// Panel height recorded at the end of InitilFrom; SetControl assigns it back to pnl before
        /// rescaling.
        /// </summary>
        private int _maxht = 0;
        public Frm012()
        {
            this.InitializeComponent();

            // Moves the permission overlay out of pnl onto the form, so it can cover the whole
            // page, survives pnl.Controls.Clear and does not count toward the control count
            // InitilFrom compares against.
            lbl_Qx.Parent = this;

            pnl.MouseWheel += new MouseEventHandler(pnl_MouseWheel);
            uiBar.ValueChanged += uiBar_ValueChanged;
        }
        public void InitilFrom() {                      
            int cnt = CSysMess.Dm.DelayList.Keys.Count;
            // Rebuilds only when the channel count changed; a repeat call for the same device
            // keeps the existing controls and their handlers.
            if (pnl.Controls.Count == cnt) return;

            for (int i = pnl.Controls.Count - 1; i >= 0; i--) pnl.Controls[i].Dispose();
            pnl.Controls.Clear();
            pnl.AutoSize = false;
            // A device with fewer than 20 channels after one with 20 gets the docked panel back
            // and no scrollbar.
            pnl.Dock = DockStyle.Fill;
            uiBar.Visible = false;
            int rowHeight = 78, colWidth = 457;
            // rowHeight is the height of one channel row and colWidth the width of one column, in a
            // 1278x633 design space; the horizontal gap is (1278 - 2*457)/3 = 121, giving columns
            // at x 121 and 121*2+457 = 699.
            int wds = 1278, hts = 633;

            //宽
            int xx = (wds - colWidth * 2) / 3;

            //高
            int rw = cnt / 2;
            // Rows round up, so 7 channels use 4 rows.
            if (cnt % 2 != 0) rw++;
            // Equal vertical gap above, between and below rows; for 8 channels (633-4*78)/5 = 64,
            // so rows start at 64, 206, 348 and 490.
            int yy = (hts - rw * rowHeight) / (rw + 1);

            //20路 代滚屏
            if (cnt == 20) {
                // Ten rows of 78 need 780, more than 633, so yy would come out negative; the panel
                // is instead undocked, sized to its content, reset to the top with a fixed gap of
                // 10, and the scrollbar is shown with sval and Value both back at 0.
                sval = 0;
                pnl.Dock = DockStyle.None;
                pnl.Height = 0;
                pnl.Top = 0;
                pnl.AutoSize = true;                
                uiBar.Visible = true;
                uiBar.BringToFront();
                yy = 10;
                uiBar.Value = 0;
            }

            int tg = 0;
            foreach (string ss in CSysMess.Dm.DelayList.Keys)
            {
                DelayLinkCtr mbar = new DelayLinkCtr();
                mbar.Name = ss;
                mbar.ChText = "CH " + (tg + 1).ToString();
                mbar.GrpText = AppCommon.GetText("C0128");
                mbar.CmText = AppCommon.GetText("C0039");
                mbar.InText = AppCommon.GetText("C0040");
                mbar.MsText = AppCommon.GetText("C0038");
                mbar.Height = rowHeight;

                // These two product IDs cap the delay at 1000; every other device gets 2500.
                if (CSysMess.Dm.DevInfo.ProId == 61767 || CSysMess.Dm.DevInfo.ProId == 61857)
                {
                    mbar.DelayMax = 1000;
                }
                else
                {
                    mbar.DelayMax = 2500;
                }
                
                // Even positions go in the left column and odd ones in the right; tg/2 picks the
                // row, so CH 1 and CH 2 share the first row.
                mbar.Left = tg % 2 == 0 ? xx : xx * 2 + colWidth;
                mbar.Top = yy + (rowHeight + yy) * (tg / 2);                
                // Records width:height:left:top:font size at design scale, before scaling, and
                // hands it to AppCommon.SetTag.
                mbar.Tag = mbar.Width.ToString() + ":" + mbar.Height.ToString() + ":" + mbar.Left.ToString() + ":" + mbar.Top.ToString() + ":" + mbar.Font.Size.ToString();
                AppCommon.SetTag(mbar);

                // Converts the design coordinates to the current window scale with the NewX and
                // NewY ratios.
                mbar.Width = (int)(mbar.Width * AppCommon.NewX);
                mbar.Height = (int)(mbar.Height * AppCommon.NewY);
                mbar.Left = (int)(mbar.Left * AppCommon.NewX);
                mbar.Top = (int)(mbar.Top * AppCommon.NewY);
                
                AppCommon.SetControls(AppCommon.NewX, AppCommon.NewY, mbar);

                pnl.Controls.Add(mbar);                
                mbar.ValueChanged += new EventHandler(mbar_ValueChanged);
                mbar.MuteButtonClick += new EventHandler(mbar_MuteButtonClick);

                // Outside scroll mode the panel grows once per row, on the left-column control; in
                // scroll mode AutoSize sizes it instead.
                if (cnt < 20 && tg % 2 == 0) pnl.Height += mbar.Height + yy;
                tg++;
            }            

            _maxht = pnl.Height;
            // The scroll range is how much taller the panel is than the visible container; it
            // matters only while uiBar is visible.
            uiBar.Maximum = pnl.Height - this.myPanel1.Height;
        }

        public void RefreshForm()
        {            
            // Controls are matched to the model by Name, which is the DelayList key, so every such
            // key must also exist in ChGainList.
            foreach (Control _ctr in pnl.Controls) {
                if (!(_ctr is DelayLinkCtr)) continue;

                DelayLinkCtr _dctr = _ctr as DelayLinkCtr;

                _dctr.DelayValue = CSysMess.Dm.DelayList[_dctr.Name].Time;
                _dctr.MuteValue = CSysMess.Dm.ChGainList[_dctr.Name].Mute;

                if (CSysMess.Dm.BridStateList.Keys.Count > 0) {
                    // Names are "Out" plus a number, and an odd number is the second channel of a
                    // pair: Out3 looks up "Out2-Out3" and is disabled while that pair's state is
                    // not 0, leaving Out2 to drive both.
                    byte index = byte.Parse(_dctr.Name.Replace("Out", ""));
                    if (index % 2 == 1) {
                        string inname = "Out" + (index - 1).ToString();
                        string bname = inname + "-" + _dctr.Name;
                        if (CSysMess.Dm.BridStateList.ContainsKey(bname))
                            _dctr.Enabled = CSysMess.Dm.BridStateList[bname] == 0 ? true : false;
                    }
                }                
            }

            // The overlay is shown only while online, with the current preset at 4 or less and no
            // PresetAdmin. It sits 1 pixel inside each edge, and BringToFront places it above the
            // channel controls so they cannot be clicked.
            if ((CSysMess.Dm.PstInfo.Current <= 4 && !CSysMess.PresetAdmin) && CSysMess.Dm.Online)
            {
                lbl_Qx.Parent = this;
                lbl_Qx.Left = 1;
                lbl_Qx.Top = 1;
                lbl_Qx.Width = this.Width - 2;
                lbl_Qx.Height = this.Height - 2;
                lbl_Qx.Visible = true;
                lbl_Qx.BringToFront();
            }
            else
            {
                lbl_Qx.Visible = false;
            }
            
        }

        void mbar_ValueChanged(object sender, EventArgs e)
        {
            DelayLinkCtr mbar = sender as DelayLinkCtr;
            string gg = mbar.Name;
            // Channels still waiting for tm_Delay are sent now when another channel is edited.
            if (tm_Delay.Enabled && (tm_Delay.Tag as List<string>)[0] != gg) tm_Delay_Elapsed(null, null);
            List<string> ls = new List<string>();
            ls.Add(gg);
            //调音
            short v = (short)(CSysMess.Dm.DelayList[gg].Time - Convert.ToInt16(mbar.DelayValue));
            CSysMess.Dm.DelayList[gg].Time = Convert.ToUInt16(mbar.DelayValue);

            //link
            if (mbar.SltLetter != "")
            {                
                // Every other control with the same non-empty SltLetter is shifted and clamped to
                // 0..DelayMax; a partner at 980 with a 1000 cap and v = -50 gets 1030, stored as
                // 1000.
                foreach (Control _ctr in pnl.Controls)
                {
                    if (!(_ctr is DelayLinkCtr)) continue;
                    DelayLinkCtr _dctr = _ctr as DelayLinkCtr;
                    if (_dctr.Name == mbar.Name) continue;
                    if (_dctr.SltLetter != mbar.SltLetter) continue;                    
                    int d = _dctr.DelayValue - v;
                    if (d < 0) {
                        _dctr.DelayValue = 0;
                    } else if (d > _dctr.DelayMax) {
                        _dctr.DelayValue = _dctr.DelayMax;
                    } else {
                        _dctr.DelayValue = d;
                    }                    
                    CSysMess.Dm.DelayList[_dctr.Name].Time = Convert.ToUInt16(_dctr.DelayValue);
                    ls.Add(_dctr.Name);
                }
            }

            //桥接
            byte index = byte.Parse(mbar.Name.Replace("Out", ""));
            // When an even channel's pair key, such as "Out2-Out3", has state 1, the odd partner
            // takes an exact copy of the new time rather than a shifted one.
            if (index % 2 == 0) {
                string inname = "Out" + (index + 1).ToString();
                string bname = mbar.Name + "-" + inname;
                if (CSysMess.Dm.BridStateList.ContainsKey(bname) && CSysMess.Dm.BridStateList[bname] == 1) {
                    CSysMess.Dm.DelayList[inname].Time = CSysMess.Dm.DelayList[mbar.Name].Time;
                    DelayLinkCtr _dctr = pnl.Controls[inname] as DelayLinkCtr;
                    _dctr.DelayValue = CSysMess.Dm.DelayList[inname].Time;
                    ls.Add(inname);
                }
            }

            // Nothing is sent here: the changed names go into the timer's Tag, which tm_Delay sends
            // when it fires.
            tm_Delay.Tag = ls;
            tm_Delay.Enabled = true;            
        }

        private void tm_Delay_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // Disabled first so each arming sends once; the designer sets a 150 ms interval and
            // the form as SynchronizingObject, so this runs on the UI thread.
            tm_Delay.Enabled = false;
            byte[] Cmd = null;

            List<string> _ls = tm_Delay.Tag as List<string>;
            foreach (string _s in _ls) {
                byte index = byte.Parse(_s.Replace("Out", ""));
                AmFunBuild.ChDelaySet(CSysMess.Dm.DevInfo.ProId, 0, index, CSysMess.Dm.DelayList[_s], true, ref Cmd);
            }            
        }

        void mbar_MuteButtonClick(object sender, EventArgs e)
        {
            DelayLinkCtr mbar = sender as DelayLinkCtr;            
            //调音
            CSysMess.Dm.ChGainList[mbar.Name].Mute = mbar.MuteValue;
            // Unlike delay, mute is sent at once, first for the clicked channel and then, if
            // bridged, for its odd partner.
            byte[] Cmd = null;
            byte index = byte.Parse(mbar.Name.Replace("Out", ""));
            AmFunBuild.ChGainSet(CSysMess.Dm.DevInfo.ProId, 0, index, CSysMess.Dm.ChGainList[mbar.Name], true, ref Cmd);

            //桥接
            if (index % 2 == 0)
            {
                string inname = "Out" + (index + 1).ToString();
                string bname = mbar.Name + "-" + inname;
                if (CSysMess.Dm.BridStateList.ContainsKey(bname) && CSysMess.Dm.BridStateList[bname] == 1)
                {
                    // The partner takes the same mute value, gets its own gain record sent, and
                    // has its control updated to match.
                    CSysMess.Dm.ChGainList[inname].Mute = CSysMess.Dm.ChGainList[mbar.Name].Mute;
                    index = byte.Parse(inname.Replace("Out", ""));
                    AmFunBuild.ChGainSet(CSysMess.Dm.DevInfo.ProId, 0, index, CSysMess.Dm.ChGainList[inname], true, ref Cmd);

                    DelayLinkCtr _dctr = pnl.Controls[inname] as DelayLinkCtr;
                    _dctr.MuteValue = CSysMess.Dm.ChGainList[inname].Mute;
                }
            }

            //关联 界面刷新
            Frm001 f001 = AppCommon.OpenForm["Frm001"] as Frm001;
            // Both pages are looked up in AppCommon.OpenForm, so they must be registered there
            // before any mute click; they receive the clicked channel's name.
            f001.RefreshMute(mbar.Name);

            Frm004 f004 = AppCommon.OpenForm["Frm004"] as Frm004;
            f004.RefeshGain(mbar.Name);
        }

        /// <summary>
        /// Scrollbar value already applied to pnl.Top.
        /// </summary>
        private int sval = 0;
        void uiBar_ValueChanged(object sender, EventArgs e)
        {           
            // Moves the panel by the change since the last applied value, e.g. 0 to 10 lifts
            // pnl.Top from 0 to -10. Because the delta is taken against sval, a second call for
            // the same value, as happens with this handler attached both here and in the designer,
            // moves nothing.
            int delta = uiBar.Value - sval;                 
            pnl.Top = pnl.Top - delta;
            sval = uiBar.Value;
        }

        private void pnl_MouseWheel(object sender, MouseEventArgs e)
        {
            if (!uiBar.Visible) return;
            
            int value = uiBar.Value;
            // Wheel down (negative Delta) scrolls one LargeChange of 10 further and wheel up
            // scrolls back, clamped to 0..Maximum.
            if (e.Delta < 0)
            {                
                if ((uiBar.Value + uiBar.LargeChange) <= uiBar.Maximum) {
                    value += uiBar.LargeChange;
                }
                else {
                    value = uiBar.Maximum;
                }
            }
            else
            {
                if ((uiBar.Value - uiBar.LargeChange) >= 0) {
                    value -= uiBar.LargeChange;
                }
                else {
                    value = 0;
                }
            }

            if (value != uiBar.Value)
            {
                uiBar.SetValue(value);
            }            
        }

        public void SetControl()
        {
            // Nothing is recomputed while minimized.
            if (this.WindowState == FormWindowState.Minimized) return;

            pnl.Height = _maxht;
            AppCommon.SetControls(AppCommon.NewX, AppCommon.NewY, pnl);
            // sval and pnl.Top are reset before uiBar.Value, so a ValueChanged raised by setting
            // Value to 0 sees a zero delta and does not move the panel again.
            sval = 0;
            pnl.Top = 0;
            uiBar.Value = 0;
            uiBar.Maximum = pnl.Height - this.myPanel1.Height;
        }

        public void SetLanguage()
        {
            // "CH n" labels are not localized, so only the four captions and the overlay text are
            // re-read.
            foreach (Control _ctr in pnl.Controls)
            {
                if (!(_ctr is DelayLinkCtr)) continue;
                DelayLinkCtr _dctr = _ctr as DelayLinkCtr;

                _dctr.GrpText = AppCommon.GetText("C0128");
                _dctr.CmText = AppCommon.GetText("C0039");
                _dctr.InText = AppCommon.GetText("C0040");
                _dctr.MsText = AppCommon.GetText("C0038");  
            }
            lbl_Qx.Text = AppCommon.GetText("C0073");
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // Adds one extended window style flag to every window handle created for this
                // form.
                cp.ExStyle |= 0x02000000;
                return cp;
            }
        }
    }
}
