/*
 * Runs the output-channel page. It embeds three child forms, draws one ChCtr per output listed in
 * DevOpt.CSysMess.Dm.OutModeList, and turns clicks on those controls into changes to the shared
 * device model. Selecting a channel stores its name in _chn and passes it to the child forms
 * through AppCommon.OpenForm. Role menu items are named ts_site_side_spk; fc_Click parses that
 * name, and item_MouseEnter uses it to disable bands another channel already holds. Bridging,
 * DefaultOut and ClearOut fill _datalist, and DataReceived hands the packets on one per device
 * reply while it moves FrmBar.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WinCtls;

namespace AppClient
{
    public partial class Frm001 : BaseForm, IForm, ILangForm
    {
        /// <summary>
        /// The selected output, held as "Out" plus an index; every handler uses it as the model
        /// key. Writing the field directly skips the highlight update that the Chn setter performs.
        /// </summary>
        private string _chn = "Out0";
        /// <summary>
        /// Setting Chn updates only the highlight, the link marks and the scroll position, through
        /// SetActived. Unlike SetChn, it does not pass the channel to the child forms. SetActived
        /// indexes pnl_Ch.Controls by the value, so the channel controls must already exist.
        /// </summary>
        public string Chn
        {
            get { return _chn; }
            set
            {
                _chn = value;
                SetActived();
            }
        }

        /// <summary>
        /// Holds the pending packets of a batch operation. They are built with send: false and
        /// released one at a time by DataReceived after each device reply, so the queue count is
        /// also the progress total.
        /// </summary>
        private Queue<byte[]> _datalist = new Queue<byte[]>();
        /// <summary>
        /// While this is true, DataReceived treats every reply as the signal to send the next
        /// queued packet. DataReceived sets it back to false once the queue is empty.
        /// </summary>
        private bool _isRead = false;//是否正在读取

        private int sbarmax = 0;

        /// <summary>
        /// Number of scroll-bar units moved per mouse-wheel notch.
        /// </summary>
        private int _step = 25;

        /// <summary>
        /// Pointer X of the last drag event, so that each move uses only the distance since the
        /// previous event.
        /// </summary>
        private int _offsetx = 0;
        /// <summary>
        /// The scroll-bar value already applied to pnl_Ch.Left. uiBar_ValueChanged moves the panel
        /// by the difference from it, so it is reset to 0 together with the bar and the panel.
        /// </summary>
        private int sval = 0;
        public Frm001()
        {
            InitializeComponent();

            // Each child form is made non-top-level so that it can sit inside a panel. It is
            // registered in AppCommon.OpenForm under its class name, and SetChn, fc_Click and
            // ct_MuteClick later fetch it by that key.
            Frm002 frm = new Frm002();
            frm.TopLevel = false;
            frm.BackColor = System.Drawing.Color.Transparent;
            frm.Dock = System.Windows.Forms.DockStyle.Fill;
            AppCommon.OpenForm.Add("Frm002", frm);
            pnl_Eq.Controls.Add(frm);
            frm.Show();

            Frm003 frm1 = new Frm003();
            frm1.TopLevel = false;
            frm1.BackColor = System.Drawing.Color.Transparent;
            frm1.Dock = System.Windows.Forms.DockStyle.Fill;
            AppCommon.OpenForm.Add("Frm003", frm1);
            pnl_Left.Controls.Add(frm1);
            frm1.Show();

            Frm004 frm2 = new Frm004();
            frm2.TopLevel = false;
            frm2.BackColor = System.Drawing.Color.Transparent;
            frm2.Dock = System.Windows.Forms.DockStyle.Fill;
            AppCommon.OpenForm.Add("Frm004", frm2);
            pnl_Hl.Controls.Add(frm2);
            frm2.Show();
            // Wires the role menu. ts_0 (OFF) has no submenu and keeps its own designer Click
            // handler. Every other top item recomputes its allowed bands when the pointer enters
            // it, and each band item is routed to fc_Click. The loop casts every entry to
            // ToolStripMenuItem, so the menu must hold only such items.
            foreach (ToolStripMenuItem item in Menu_Fc.Items)
            {
                if (item.Name == "ts_0")
                { 
                }
                else
                { 
                 item.MouseEnter += item_MouseEnter;
                 foreach (ToolStripMenuItem sitem in item.DropDownItems)
                 {
                     sitem.Click += fc_Click;
                 }
                }

            }
            // Every device reply arrives through DataReceived, which ignores replies unless a
            // batch has set _isRead.
            DevOpt.UsbDataSend.DataReceived += DataReceived;

            AppCommon.SetMenuTag(Menu_Fc);
            // Hooked in code because the Windows Forms designer does not list MouseWheel. It
            // scrolls the channel strip through uiBar.
            pnl_Ch.MouseWheel += pnl_Ch_MouseWheel;
        }
        /// <summary>
        /// Resets the selection to the first output and builds the channel strip. The field is
        /// written directly, so no highlight or scroll update happens here.
        /// </summary>
        public void InitilFrom()
        { 
         _chn = "Out0";
         InilitOutText();
        }
        /// <summary>
        /// Reloads each channel control's label, selection and mute from AppCommon.OutSetDt and the
        /// model. It then fills the power labels for bridged pairs, shows or hides the permission
        /// overlay and recreates the bridge buttons.
        /// </summary>
        public void RefreshForm()
        {
            AppCommon.RefreshOutMode();
            foreach (Control item in pnl_Ch.Controls)
            {
                // pnl_Ch also holds the bridge buttons, which are MyBaseButton controls and are
                // skipped here.
                if (!(item is ChCtr))
                {
                    continue;
                }
                ChCtr ctr = item as ChCtr;
                DataRow[] dtrow = AppCommon.OutSetDt.Select("chn='" + ctr.Name + "'");
                if (dtrow.Length==0)
                {
                    continue;
                }
                ctr.OutText = dtrow[0]["text"].ToString();
                ctr.Actived = _chn == ctr.Name;
                ctr.Mute = DevOpt.CSysMess.Dm.ChGainList[ctr.Name].Mute;
                // Power labels are looked up once per pair, from the odd channel. For Out3 the key
                // is "Out2-Out3", and that pair's bridge state together with the product id
                // selects a row of AppCommon.PowerDt.
                if (DevOpt.CSysMess.Dm.BridStateList.Keys.Count > 0)
                {
                    int ich = int.Parse(ctr.Name.Replace("Out", ""));
                    if (ich % 2 == 0)
                    {
                        continue;
                    }
                    string chn1 = "Out" + (ich - 1);

                    string chn = "Out" + ich;
                    string brgchn = chn1 + "-" + chn;
                    if (!DevOpt.CSysMess.Dm.BridStateList.ContainsKey(brgchn))
                    {
                        continue;
                    }
                    string proid = DevOpt.CSysMess.Dm.DevInfo.ProId.ToString();
                    string brg = DevOpt.CSysMess.Dm.BridStateList[brgchn].ToString();
                    DataRow[] bgrows = AppCommon.PowerDt.Select("proid='" + proid + "' and brg='" + brg + "'");
                    if (bgrows.Length == 0)
                    {
                        continue;
                    }
                    // Each channel reads its power text from a PowerDt column named after it. When
                    // no such column exists, it gets an empty label.
                    ctr.PowerText = AppCommon.PowerDt.Columns.Contains(ctr.Name) ? bgrows[0][ctr.Name].ToString() : "";
                    ChCtr ctr1 = pnl_Ch.Controls[chn1] as ChCtr;
                    ctr1.PowerText = AppCommon.PowerDt.Columns.Contains(ctr1.Name) ? bgrows[0][ctr1.Name].ToString() : "";
                }
            }
            // This branch applies when the device is online, the current preset number is 4 or
            // lower and PresetAdmin is not set. lbl_Qx is then moved onto the form and stretched
            // over the left panel, the EQ panel and the channel strip, so none of them can be
            // clicked.
            if (DevOpt.CSysMess.Dm.PstInfo.Current <= 4 && !DevOpt.CSysMess.PresetAdmin && DevOpt.CSysMess.Dm.Online)
            {
                lbl_Qx.Parent = this;
                lbl_Qx.Left = pnl_Left.Left;
                lbl_Qx.Top = pnl_Ch.Top;
                lbl_Qx.Width = pnl_Left.Width + pnl_Eq.Width;
                lbl_Qx.Height = pnl_Eq.Height + pnl_Ch.Height;
                lbl_Qx.Visible = true;
                lbl_Qx.BringToFront();
            }
            else
            {
                lbl_Qx.Visible = false;
            }
            // InitBrgBtn removes each button before adding it again, so running it on every
            // refresh does not create duplicates.
            if (DevOpt.CSysMess.Dm.BridStateList.Keys.Count > 0) InitBrgBtn();
        }
        /// <summary>
        /// Creates one ChCtr per output, sized and spaced to fill the 1278-pixel design width, and
        /// makes the strip scrollable for 20 outputs. It returns early when pnl_Ch already holds as
        /// many channel controls as there are outputs.
        /// </summary>
        private void InilitOutText()
        {
            int outn = DevOpt.CSysMess.Dm.OutModeList.Keys.Count;
            // Only the channel controls are counted: the bridge buttons share the strip.
            if (pnl_Ch.Controls.OfType<ChCtr>().Count() == outn) return;
            for (int i = pnl_Ch.Controls.Count - 1; i >= 0; i--) pnl_Ch.Controls[i].Dispose();
            pnl_Ch.Controls.Clear();
            pnl_Ch.AutoSize = false;
            //控件宽度
            int cw = 155;
            //面板宽度
            int pw = 1278;
            pnl_Ch.Dock = DockStyle.Fill;
            uiBar.Visible = false;
            // Control width for each output count; counts that are not listed keep 155.
            switch (outn)
            {
                case 6:
                    cw = 208;
                    break;
                case 8:
                    cw = 155;
                    break;
                case 9:
                case 10:
                    cw = 124;
                    break;
                case 7:
                    break;
                case 11:
                case 12:
                    cw = 101;
                    break;
                case 16:
                    cw = 78;
                    break;
            }
            int ctrh = 55;
            // ml is the gap between controls, and ctrleft is half of the pixels left over. For 8
            // outputs of width 155: 1278 − 1240 = 38, so ml = 38 / 8 = 4 and ctrleft = (38 % 8) /
            // 2 = 3. CH 1 then starts at 3 + 1 + 2 = 6, and each following control sits 159 pixels
            // further right.
            int ml = (pw - outn * cw) / outn;
            int ctrleft = (pw - outn * cw) % outn / 2;
            // Twenty outputs do not fit. They get a fixed width of 101 and a gap of 5, the panel
            // stops docking and grows with its content, and the horizontal scroll bar is shown.
            if (outn == 20)
            {
                sval = 0;

                pnl_Ch.Left = 0;

                uiBar.Value = 0;
                cw = 101;
                ctrleft = 0;
                ml = 5;
                ctrh = 50;
                pnl_Ch.Dock = DockStyle.None;
                pnl_Ch.Width = 0;
                pnl_Ch.Left = 0;
                pnl_Ch.AutoSize = true;
                pnl_Ch.Height = panel2.Height - uiBar.Height;
                uiBar.Visible = true;
                uiBar.BringToFront();
            }
            for (int i = 0; i < outn; i++)
            {
                ChCtr ctr = new ChCtr();
                ctr.Name = "Out" + i;
                ctr.BackColor = Color.Transparent;
                ctr.ChText = "CH " + (i + 1);
                ctr.Size = new Size(cw, ctr.Height);
                ctr.Actived = i == 0;
                // Only CH 1 starts selected and linked.
                ctr.Linked = ctr.Actived ? true : false;
                ctr.Location = new Point(ctrleft + 1 + ml / 2 + (cw + ml) * i, (ctrh - ctr.Height) / 2);
                // Tag stores the unscaled geometry and font size as "width:height:left:top:size".
                // It is written before the control is multiplied by AppCommon.NewX and NewY.
                ctr.Tag = ctr.Width + ":" + ctr.Height + ":" + ctr.Left + ":" + ctr.Top + ":" +ctr.Font.Size;
                // Adds cw + ml per control, which is 106 pixels each for 20 outputs.
                pnl_Ch.Width += cw + ml;
                AppCommon.SetTag(ctr);
                ctr.Width = (int)(ctr.Width * AppCommon.NewX);
                ctr.Height = (int)(ctr.Height * AppCommon.NewY);
                ctr.Left = (int)(ctr.Left * AppCommon.NewX);
                ctr.Top = (int)(ctr.Top * AppCommon.NewY);
                AppCommon.SetControls(AppCommon.NewX, AppCommon.NewY, ctr);
                ctr.OutTextClick += ct_OutTextClick;
                ctr.TextClick += ct_TextClick;
                ctr.MuteClick += ct_MuteClick;
                pnl_Ch.Controls.Add(ctr);
            }
            if (outn == 20)
            {
                // The scroll range is how much wider the strip is than its container. For example,
                // a 2120-pixel strip inside the 1278-pixel panel gives a range of 842.
                uiBar.Maximum = pnl_Ch.Width - panel2.Width;
            }
            // Menu_Fc and its top items take the channel width, so the menu lines up under the
            // clicked control.
            Menu_Fc.Width = cw;
            foreach (ToolStripMenuItem mitem in Menu_Fc.Items)
            {
                mitem.Width = (cw-1);

            }
        }
        /// <summary>
        /// Records the pointer X where a drag on the strip starts.
        /// </summary>
        private void ct_MouseDown(object sender, MouseEventArgs e)
        {
            _offsetx = e.X;
        }
        /// <summary>
        /// Turns the drag distance into a new scroll-bar value clamped to 0..Maximum. Dragging to
        /// the right lowers the value.
        /// </summary>
        private void ct_MouseMove(object sender, MouseEventArgs e)
        {
            int offsetx = e.X - _offsetx;
            int barvel = uiBar.Value - offsetx;
            if (barvel < 0) barvel = 0;
            if (barvel > uiBar.Maximum) barvel = uiBar.Maximum;
            uiBar.Value = barvel;
            _offsetx = e.X;
            if (barvel == 0) return;
            pnl_Ch.Left += offsetx;
        }

        /// <summary>
        /// Puts the strip and the scroll bar back at their start positions and resets sval with
        /// them.
        /// </summary>
        private void panel2_SizeChanged(object sender, EventArgs e)
        {
            sval = 0;
            pnl_Ch.Left = 0;
            uiBar.Value = 0;
        }

        /// <summary>
        /// Moves the strip by the change in bar value since the last call. From sval 0, a value of
        /// 25 gives Left = −25 and sval = 25. A later value of 10 moves the strip back by 15, to
        /// −10.
        /// </summary>
        private void uiBar_ValueChanged(object sender, EventArgs e)
        {
            int offx = uiBar.Value - sval;
            pnl_Ch.Left -= offx;
            sval = uiBar.Value;
        }

        /// <summary>
        /// Places a bridge button between each even/odd output pair, such as between Out2 and Out3
        /// under the name "Out2-Out3". A pair gets no button when BridEnableList sets it to 0 or
        /// when BridStateList has no entry for it.
        /// </summary>
        private void InitBrgBtn()
        {
            int outn = DevOpt.CSysMess.Dm.OutModeList.Keys.Count;
            for (int i = 0; i < outn; i++)
            {
                if (i % 2 == 0) continue;
                string brgchn1 = "Out" + (i - 1);

                string brgchn2 = "Out" + i;
                string brgchn = brgchn1 + "-" + brgchn2;
                // The old button is removed by name first, so calling this after every refresh or
                // resize leaves exactly one button per pair.
                if (pnl_Ch.Controls.ContainsKey(brgchn)) pnl_Ch.Controls[brgchn].Dispose();
                if (DevOpt.CSysMess.Dm.BridEnableList.ContainsKey(brgchn) && DevOpt.CSysMess.Dm.BridEnableList[brgchn] == 0) continue;
                ChCtr ctr = pnl_Ch.Controls[brgchn2] as ChCtr;
                // The gap between controls. It is used to centre the button on the space just left
                // of the odd channel.
                int ml = (pnl_Ch.Width - outn * ctr.Width) / outn;
                MyBaseButton btn = new MyBaseButton();
                btn.Name = brgchn;
                btn.Font = new Font("Calibri", 8);
                btn.BaseColor = Color.FromArgb(180, 24, 130, 198);
                btn.ForeColor = Color.White;
                if (!DevOpt.CSysMess.Dm.BridStateList.ContainsKey(brgchn)) continue;
                // State 0 shows the separate-channel label and keeps the odd channel enabled. Any
                // other state shows the bridged label and disables the odd channel.
                btn.Text = DevOpt.CSysMess.Dm.BridStateList[brgchn] == 0 ? "4Ω" : "4Ω BTL";
                ctr.Enabled = DevOpt.CSysMess.Dm.BridStateList[brgchn] == 0;
                btn.Radius = 2;
                btn.ShowNice = true;
                btn.Size = new Size((int)(38 * AppCommon.NewX), (int)(15 * AppCommon.NewY));
                btn.Top = ctr.Top + (ctr.Height / 2 - btn.Height / 2);
                btn.Left = ctr.Left - (btn.Width + ml) / 2;
                btn.Tag = btn.Width + ":" + btn.Height + ":" + btn.Left + ":" + btn.Top + ":" + btn.Font.Size;
                AppCommon.SetTag(btn);
                // The font is scaled by hand with NewY because it is created in code rather than
                // by the designer.
                float newsize = btn.Font.Size * AppCommon.NewY;
                btn.Font = new Font(btn.Font.Name, newsize, btn.Font.Style, btn.Font.Unit);
                AppCommon.SetControls(AppCommon.NewX, AppCommon.NewY, btn);
                btn.Click += btn_bg_Click;
                pnl_Ch.Controls.Add(btn);
                btn.BringToFront();
            }
        }
        /// <summary>
        /// Opens the bridge menu under the button. When ts_bg_Click runs, Menu_Brg.SourceControl
        /// refers to this button.
        /// </summary>
        private void btn_bg_Click(object sender, EventArgs e)
        {
            MyBaseButton btn = sender as MyBaseButton;
            Menu_Brg.Show(btn, 0, btn.Height);
        }
        /// <summary>
        /// Applies the bridge state chosen in Menu_Brg to the pair named by the button. ts_bg_0
        /// gives state 0 and ts_bg_1 gives state 1. Nothing happens when the state is unchanged.
        /// </summary>
        private void ts_bg_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem ts = sender as ToolStripMenuItem;
            MyBaseButton btn = Menu_Brg.SourceControl as MyBaseButton;
            string[] brgary = btn.Name.Split('-');
            string chn0 = brgary[0];
            string chn1 = brgary[1];
            // For a button named "Out2-Out3", chn0 is Out2, the channel that stays editable, and
            // chn1 is Out3, the channel that copies it.
            ChCtr ctrout = pnl_Ch.Controls[chn1] as ChCtr;
            FrmMain frm = FindMain();
           
            byte brg = Convert.ToByte(ts.Name.Replace("ts_bg_", ""));
            if (DevOpt.CSysMess.Dm.BridStateList[btn.Name] == brg) return;
            byte[] write = null;
            #region
            // Bridging copies the even channel's settings to the odd one. It queues five packets
            // built with send: false: high-pass, low-pass, gain, mix and multi-band EQ.
            if (brg == 1)//桥接

            {
                if (AppCommon.ShowYesNoQuestion("M0029") != DialogResult.Yes) return;

                _datalist.Clear();
                DevOpt.CSysMess.Dm.BridStateList[btn.Name] = brg;

                ctrout.Enabled = false;
                //高通
                byte ich = byte.Parse(chn1.Replace("Out", ""));
                DevOpt.CSysMess.Dm.HpList[chn1] = DevOpt.CSysMess.Dm.HpList[chn0].Copy();
                DevOpt.AmFunBuild.ChHpSet(DevOpt.CSysMess.Dm.DevInfo.ProId, DevOpt.CSysMess.Dm.PstInfo.Current, ich, DevOpt.CSysMess.Dm.HpList[chn1], send: false, data: ref write);
                _datalist.Enqueue(write);
                //低通
                DevOpt.CSysMess.Dm.LpList[chn1] = DevOpt.CSysMess.Dm.LpList[chn0].Copy();
                DevOpt.AmFunBuild.ChLpSet(DevOpt.CSysMess.Dm.DevInfo.ProId, DevOpt.CSysMess.Dm.PstInfo.Current, ich, DevOpt.CSysMess.Dm.LpList[chn1], send: false, data: ref write);
                _datalist.Enqueue(write);
                //增益
                DevOpt.CSysMess.Dm.ChGainList[chn1].Gain = DevOpt.CSysMess.Dm.ChGainList[chn0].Gain;
                DevOpt.CSysMess.Dm.ChGainList[chn1].Mute = DevOpt.CSysMess.Dm.ChGainList[chn0].Mute;
                // The odd channel gets the opposite phase of the even one; gain and mute are
                // copied unchanged.
                DevOpt.CSysMess.Dm.ChGainList[chn1].Phase = DevOpt.CSysMess.Dm.ChGainList[chn0].Phase == 0 ? (byte)1 : (byte)0;
                DevOpt.AmFunBuild.ChGainSet(DevOpt.CSysMess.Dm.DevInfo.ProId, DevOpt.CSysMess.Dm.PstInfo.Current, ich, DevOpt.CSysMess.Dm.ChGainList[chn1], send: false, data: ref write);
                _datalist.Enqueue(write);
                //混音
                foreach (string key in DevOpt.CSysMess.Dm.MixList[chn0].Keys.ToArray())
                {
                    DevOpt.CSysMess.Dm.MixList[chn1][key].Gain = DevOpt.CSysMess.Dm.MixList[chn0][key].Gain;
                }
                DevOpt.AmFunBuild.MixSet(DevOpt.CSysMess.Dm.DevInfo.ProId, DevOpt.CSysMess.Dm.PstInfo.Current, ich, DevOpt.CSysMess.Dm.MixList[chn1], send: false, data: ref write);
                _datalist.Enqueue(write);
                //多段均衡
                for (int i = 0; i < DevOpt.CSysMess.Dm.EqList[chn1].Keys.Count; i++)
                {
                    if (DevOpt.CSysMess.Dm.EqList[chn1].Keys.Count <= i) continue;
                    DevOpt.CSysMess.Dm.EqList[chn1][i] = DevOpt.CSysMess.Dm.EqList[chn0][i].Copy();
                }
                DevOpt.AmFunBuild.ChEqMultiSet(DevOpt.CSysMess.Dm.DevInfo.ProId, DevOpt.CSysMess.Dm.PstInfo.Current, ich, DevOpt.CSysMess.Dm.EqList[chn1], send: false, data: ref write);
                _datalist.Enqueue(write);

                DevOpt.CSysMess.Dm.BridStateList[btn.Name] = brg;
                // Only the progress bar is prepared here; nothing is taken from _datalist at this
                // point. The queue advances in DataReceived when a reply arrives while _isRead is
                // true.
                if (DevOpt.CSysMess.Dm.Online)
                { 
                 
                _isRead = true;
                AppCommon.SetBar(frm);
                FrmBar frmbar = frm.Controls["FrmBar"] as FrmBar;
                frmbar.BarValue = 0;
                frmbar.Maximum = _datalist.Count;
                }
            }
            #endregion
            else
            {//单声道
                // Unbridging re-enables the odd channel and resets its phase to 0. Its gain packet
                // is built with send: true rather than queued.
                ctrout.Enabled = true;
                DevOpt.CSysMess.Dm.BridStateList[btn.Name] = brg;
                DevOpt.CSysMess.Dm.ChGainList[chn1].Phase = 0;
                byte ich = byte.Parse(chn1.Replace("Out", ""));
                DevOpt.AmFunBuild.ChGainSet(DevOpt.CSysMess.Dm.DevInfo.ProId, DevOpt.CSysMess.Dm.PstInfo.Current, ich, DevOpt.CSysMess.Dm.ChGainList[chn1], send: true, data: ref write);
            }
            // The whole BridStateList is passed to BrgSet after either branch.
            DevOpt.AmFunBuild.BrgSet(DevOpt.CSysMess.Dm.DevInfo.ProId, DevOpt.CSysMess.Dm.BridStateList, true, ref write);
            btn.Text = ts.Text;
            // The even channel is selected, because the odd one is disabled while the pair is
            // bridged.
            SetChn(chn0);
            AppCommon.RefreshOutMode();
            frm.RefreshForm();
                
        }
        /// <summary>
        /// Toggles the clicked channel's mute between 0 and 1. Its gain packet is built with write:
        /// true.
        /// </summary>
        private void ct_MuteClick(object sender, EventArgs e)
        {
            ChCtr ctr = sender as ChCtr;
            DevOpt.CSysMess.Dm.ChGainList[ctr.Name].Mute = DevOpt.CSysMess.Dm.ChGainList[ctr.Name].Mute == 0 ? (byte)1 : (byte)0;
            byte[] write = null;
            byte ich = byte.Parse(ctr.Name.Replace("Out", ""));
            DevOpt.AmFunBuild.ChGainSet(DevOpt.CSysMess.Dm.DevInfo.ProId, 0, ich, DevOpt.CSysMess.Dm.ChGainList[ctr.Name], send: true, data: ref write);

            // When an even channel is bridged to the next one (state 1), its new mute is copied to
            // the odd partner in the model and on the partner's control, and the partner's gain
            // packet is built as well.
            if (ich % 2 == 0)
            {
                //偶数通道是否需要桥接
                string chn1 = "Out" + (ich + 1);

                string brgchn = ctr.Name + "-" + chn1;
                if (DevOpt.CSysMess.Dm.BridStateList.ContainsKey(brgchn) && DevOpt.CSysMess.Dm.BridStateList[brgchn] == 1)
                {
                    DevOpt.CSysMess.Dm.ChGainList[chn1].Mute = DevOpt.CSysMess.Dm.ChGainList[ctr.Name].Mute;
                    ich = byte.Parse(chn1.Replace("Out", ""));
                    DevOpt.AmFunBuild.ChGainSet(DevOpt.CSysMess.Dm.DevInfo.ProId, 0, ich, DevOpt.CSysMess.Dm.ChGainList[chn1], send: true, data: ref write);
                    ChCtr ctr1 = pnl_Ch.Controls[chn1] as ChCtr;
                    ctr1.Mute = DevOpt.CSysMess.Dm.ChGainList[chn1].Mute;
                }
            }
            // Frm004 then redraws the gain of the clicked channel.
            Frm004 frm = AppCommon.OpenForm["Frm004"] as Frm004;
            frm.RefeshGain(ctr.Name);
        }
        /// <summary>
        /// Updates the mute marks on the strip from the model without building any packet. As in
        /// ct_MuteClick, an even channel bridged to the next one also refreshes its odd partner.
        /// </summary>
        public void RefreshMute(string chn)
        {
            ChCtr ctr = pnl_Ch.Controls[chn]as ChCtr;
            ctr.Mute = DevOpt.CSysMess.Dm.ChGainList[chn].Mute;
            byte ich = byte.Parse(ctr.Name.Replace("Out", ""));
            if (ich % 2 == 0)
            {
                //偶数通道是否需要桥接
                string chn1 = "Out" + (ich + 1);

                string brgchn = ctr.Name + "-" + chn1;
                if (DevOpt.CSysMess.Dm.BridStateList.ContainsKey(brgchn) && DevOpt.CSysMess.Dm.BridStateList[brgchn] == 1)
                {
                    ChCtr ctr1 = pnl_Ch.Controls[chn1] as ChCtr;
                    ctr1.Mute = DevOpt.CSysMess.Dm.ChGainList[chn1].Mute;
                }
            }
        }
            /// <summary>
            /// Clicking a channel's label selects that channel.
            /// </summary>
            private void ct_TextClick(object sender, EventArgs e)
        {
            ChCtr ctr = sender as ChCtr;
            SetChn(ctr.Name);
            
        }
        /// <summary>
        /// Selects a channel and informs the other pages. It highlights the channel, marks it and
        /// the channel returned by AppCommon.FindOtherChannel as linked, and passes the name to
        /// Frm003, Frm002, Frm004 and Frm005. Only Frm003 and Frm002 are refreshed here.
        /// </summary>
        private void SetChn(string ch)
        {
            _chn = ch;
            string chn = AppCommon.FindOtherChannel(_chn);
            foreach (Control item in pnl_Ch.Controls)
            {
                if (!(item is ChCtr)) continue;
                ChCtr ctr = item as ChCtr;
                ctr.Actived = _chn == ctr.Name;
                ctr.Linked = ctr.Name == chn;
            }
            // The selected channel is always marked as linked, whatever FindOtherChannel returns.
            ChCtr outctr = pnl_Ch.Controls[_chn] as ChCtr;
            outctr.Linked = true;

            Frm003 frm = AppCommon.OpenForm["Frm003"] as Frm003;
            frm.Chn = _chn;
            frm.RefreshForm();

            Frm002 frm1 = AppCommon.OpenForm["Frm002"] as Frm002;
            frm1.Chn = _chn;
            frm1.RefreshForm();
            Frm004 frm2 = AppCommon.OpenForm["Frm004"] as Frm004;
            frm2.Chn = _chn;
            Frm005 frm3 = AppCommon.OpenForm["Frm005"] as Frm005;
            frm3.Chn = _chn;
        }
        private void ct_OutTextClick(object sender, EventArgs e)
        {
            ChCtr ctr = sender as ChCtr;
            // The clicked control is kept in Menu_Fc.Tag, because fc_Click, ts_0_Click and
            // item_MouseEnter all read it from there.
            Menu_Fc.Tag = ctr;
            Menu_Fc.Show(ctr, 0, ctr.Height);
        }

        /// <summary>
        /// Sets the same highlight and link marks as SetChn, then scrolls the selected channel into
        /// view. It is used by the Chn setter and informs no other page.
        /// </summary>
        public void SetActived()
        {
            string chn = AppCommon.FindOtherChannel(_chn);
            foreach (Control item in pnl_Ch.Controls)
            {
                if (!(item is ChCtr)) continue;
                ChCtr ctr = item as ChCtr;
                ctr.Actived = _chn == ctr.Name;
                ctr.Linked=ctr.Name == chn;
            }
            ChCtr outctr = pnl_Ch.Controls[_chn] as ChCtr;
            outctr.Linked = true;

            if (_chn == "Out0")
            {
                uiBar.SetValue(0);
                return;
            }
 
            // Maps the control's right edge from strip pixels to bar units. With Maximum 842 and a
            // strip width of 2120, r ≈ 0.397. Out10's right edge at 1164 then gives a value of
            // 462.
            float r = (float)uiBar.Maximum / pnl_Ch.Width;
 
           int value= Convert.ToInt32(outctr.Right * r);
            if (value > uiBar.Maximum) value= uiBar.Maximum;
            if (value < 0) value = 0;
            uiBar.SetValue(value);
        }
        /// <summary>
        /// Assigns a speaker role from a band item named ts_site_side_spk. For ts_0_1_4, site is 0,
        /// side is 1 and spk is 4. For ts_3_8_2, side is 8, so side and spk are swapped and the
        /// model stores Side 2 and Spk 8.
        /// </summary>
        private void fc_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem bitem = sender as ToolStripMenuItem;
            ChCtr ctr = Menu_Fc.Tag as ChCtr;
            string[] fcary = bitem.Name.Split('_');
            byte site = byte.Parse(fcary[1]);
            byte side = byte.Parse(fcary[2]);
            byte spk = byte.Parse(fcary[3]);
            DevOpt.CSysMess.Dm.OutModeList[ctr.Name].Side = side == 8 || side == 9 ? spk : side;
            DevOpt.CSysMess.Dm.OutModeList[ctr.Name].Site = site;
            DevOpt.CSysMess.Dm.OutModeList[ctr.Name].Spk = side == 8 || side == 9 ? side : spk;
            // The matching OutSetDt row is updated too, because item_MouseEnter checks for taken
            // roles against this table.
            DataRow[] dr = AppCommon.OutSetDt.Select("chn='" + ctr.Name + "'");
            dr[0]["site"] = DevOpt.CSysMess.Dm.OutModeList[ctr.Name].Site;
            dr[0]["side"] = DevOpt.CSysMess.Dm.OutModeList[ctr.Name].Side;
            dr[0]["spk"] = DevOpt.CSysMess.Dm.OutModeList[ctr.Name].Spk;
            // The label comes from AppCommon.SetOutName, using the new site, side and speaker
            // values.
            dr[0]["text"] = AppCommon.SetOutName(DevOpt.CSysMess.Dm.OutModeList[ctr.Name].Site, DevOpt.CSysMess.Dm.OutModeList[ctr.Name].Side, DevOpt.CSysMess.Dm.OutModeList[ctr.Name].Spk);

             DataRow[] dtrow = AppCommon.DeviceDt.Select("proid='" + DevOpt.CSysMess.Dm.DevInfo.ProId.ToString() + "'");
            // Without a device row for the product id, the method stops here. The model and the
            // table have already changed, but nothing is built or refreshed.
            if (dtrow.Length == 0) return;
            ushort maxfc = ushort.Parse(dtrow[0]["maxfc"].ToString());
            // For site 6, both filters are bypassed, with the high-pass at 20 and the low-pass at
            // the device maximum. Other sites take bypass, cut-off and slope for the chosen
            // speaker from AppCommon.SpkSetDt, and both cut-offs are limited to maxfc.
            if (site != 6)
            {
                DataRow[] dritem = AppCommon.SpkSetDt.Select("spk=" + DevOpt.CSysMess.Dm.OutModeList[ctr.Name].Spk.ToString());
                DevOpt.CSysMess.Dm.HpList[ctr.Name].Bypass = (Convert.ToByte(dritem[0]["hbp"].ToString()));
                DevOpt.CSysMess.Dm.HpList[ctr.Name].Fc = (Convert.ToUInt16(dritem[0]["hp"].ToString()));
                if (DevOpt.CSysMess.Dm.HpList[ctr.Name].Fc > maxfc) DevOpt.CSysMess.Dm.HpList[ctr.Name].Fc = maxfc;
                DevOpt.CSysMess.Dm.HpList[ctr.Name].Type = (Convert.ToByte(dritem[0]["hs"].ToString()));

                DevOpt.CSysMess.Dm.LpList[ctr.Name].Bypass = (Convert.ToByte(dritem[0]["lbp"].ToString()));
                DevOpt.CSysMess.Dm.LpList[ctr.Name].Fc = (Convert.ToUInt16(dritem[0]["lp"].ToString()));
                if (DevOpt.CSysMess.Dm.LpList[ctr.Name].Fc > maxfc) DevOpt.CSysMess.Dm.LpList[ctr.Name].Fc = maxfc;
                DevOpt.CSysMess.Dm.LpList[ctr.Name].Type = (Convert.ToByte(dritem[0]["ls"].ToString()));
            }
            else
            {
                DevOpt.CSysMess.Dm.HpList[ctr.Name].Bypass = 1;
                DevOpt.CSysMess.Dm.HpList[ctr.Name].Fc = 20;
                DevOpt.CSysMess.Dm.HpList[ctr.Name].Type = 1;

                DevOpt.CSysMess.Dm.LpList[ctr.Name].Bypass = 1;
                DevOpt.CSysMess.Dm.LpList[ctr.Name].Fc = maxfc;
                DevOpt.CSysMess.Dm.LpList[ctr.Name].Type = 1;
            }
            byte[] write = null;
            byte ich = byte.Parse(ctr.Name.Replace("Out", ""));
            // High-pass, low-pass and mode packets are built with send: true. The packet from
            // AppCommon.SetMixDefault is placed directly in the USB send queue, and only while the
            // device is online.
            DevOpt.AmFunBuild.ChHpSet(DevOpt.CSysMess.Dm.DevInfo.ProId, DevOpt.CSysMess.Dm.PstInfo.Current, ich, DevOpt.CSysMess.Dm.HpList[ctr.Name], send: true, data: ref write);
            DevOpt.AmFunBuild.ChLpSet(DevOpt.CSysMess.Dm.DevInfo.ProId, DevOpt.CSysMess.Dm.PstInfo.Current, ich, DevOpt.CSysMess.Dm.LpList[ctr.Name], send: true, data: ref write);
            DevOpt.AmFunBuild.OutModeSet(DevOpt.CSysMess.Dm.DevInfo.ProId, DevOpt.CSysMess.Dm.PstInfo.Current, ich, DevOpt.CSysMess.Dm.OutModeList[ctr.Name], send: true, data: ref write);
            write = AppCommon.SetMixDefault(ctr.Name, 0);
            if (DevOpt.CSysMess.Dm.Online) DevOpt.UsbDataSend.DataList.Enqueue(write);
            Frm003 frm = AppCommon.OpenForm["Frm003"] as Frm003;
            frm.Chn = ctr.Name;
            frm.RefreshForm();
            Frm002 frm1 = AppCommon.OpenForm["Frm002"] as Frm002;
            frm1.Chn = ctr.Name;
            frm1.RefreshForm();
            Frm004 frm2 = AppCommon.OpenForm["Frm004"] as Frm004;
            frm2.Chn = ctr.Name;
            Frm005 frm3 = AppCommon.OpenForm["Frm005"] as Frm005;
            frm3.Chn = ctr.Name;
            frm3.RefreshForm();
            // The assigned channel becomes the selection before this page refreshes; SetLink then
            // marks its linked partner.
            _chn = ctr.Name;
            RefreshForm();
            SetLink();
        }
        /// <summary>
        /// The OFF item sets the channel's role to 0/0/0 and bypasses both filters at 20 and 20000.
        /// It also zeroes every mix gain, builds mix, high-pass, low-pass and mode packets with
        /// send: true, and removes the control's link mark.
        /// </summary>
        private void ts_0_Click(object sender, EventArgs e)
        {
             
            ChCtr ctr = Menu_Fc.Tag as ChCtr;
            ctr.Linked = false;
            DevOpt.CSysMess.Dm.OutModeList[ctr.Name].Side = 0;
            DevOpt.CSysMess.Dm.OutModeList[ctr.Name].Site = 0;
            DevOpt.CSysMess.Dm.OutModeList[ctr.Name].Spk = 0;
            DataRow[] dr = AppCommon.OutSetDt.Select("chn='" + ctr.Name + "'");
            dr[0]["site"] = DevOpt.CSysMess.Dm.OutModeList[ctr.Name].Site;
            dr[0]["side"] = DevOpt.CSysMess.Dm.OutModeList[ctr.Name].Side;
            dr[0]["spk"] = DevOpt.CSysMess.Dm.OutModeList[ctr.Name].Spk;
            dr[0]["text"] = AppCommon.SetOutName(DevOpt.CSysMess.Dm.OutModeList[ctr.Name].Site, DevOpt.CSysMess.Dm.OutModeList[ctr.Name].Side, DevOpt.CSysMess.Dm.OutModeList[ctr.Name].Spk);

            DevOpt.CSysMess.Dm.HpList[ctr.Name].Bypass = 1;
            DevOpt.CSysMess.Dm.HpList[ctr.Name].Fc = 20;
            DevOpt.CSysMess.Dm.HpList[ctr.Name].Type = 1;

            DevOpt.CSysMess.Dm.LpList[ctr.Name].Bypass = 1;
            DevOpt.CSysMess.Dm.LpList[ctr.Name].Fc = 20000;
            DevOpt.CSysMess.Dm.LpList[ctr.Name].Type = 1;
            byte[] write = null;
            byte ich = byte.Parse(ctr.Name.Replace("Out", ""));
            foreach (string  key in DevOpt.CSysMess.Dm.MixList[ctr.Name].Keys)
	        {
                DevOpt.CSysMess.Dm.MixList[ctr.Name][key].Gain = 0;
	    	}
            DevOpt.AmFunBuild.MixSet(DevOpt.CSysMess.Dm.DevInfo.ProId, DevOpt.CSysMess.Dm.PstInfo.Current, ich, DevOpt.CSysMess.Dm.MixList[ctr.Name], send: true, data: ref write);
            DevOpt.AmFunBuild.ChHpSet(DevOpt.CSysMess.Dm.DevInfo.ProId, DevOpt.CSysMess.Dm.PstInfo.Current, ich, DevOpt.CSysMess.Dm.HpList[ctr.Name], send: true, data: ref write);
            DevOpt.AmFunBuild.ChLpSet(DevOpt.CSysMess.Dm.DevInfo.ProId, DevOpt.CSysMess.Dm.PstInfo.Current, ich, DevOpt.CSysMess.Dm.LpList[ctr.Name], send: true, data: ref write);
            DevOpt.AmFunBuild.OutModeSet(DevOpt.CSysMess.Dm.DevInfo.ProId, DevOpt.CSysMess.Dm.PstInfo.Current, ich, DevOpt.CSysMess.Dm.OutModeList[ctr.Name], send: true, data: ref write);
            Frm003 frm = AppCommon.OpenForm["Frm003"] as Frm003;
            frm.Chn = ctr.Name;
            frm.RefreshForm();
            Frm002 frm1 = AppCommon.OpenForm["Frm002"] as Frm002;
            frm1.Chn = ctr.Name;
            Frm004 frm2 = AppCommon.OpenForm["Frm004"] as Frm004;
            frm2.Chn = ctr.Name;
            frm1.RefreshForm();
            Frm005 frm3 = AppCommon.OpenForm["Frm005"] as Frm005;
            frm3.Chn = ctr.Name;
            frm3.RefreshForm();
            _chn = ctr.Name;
            RefreshForm();
            
        }
        /// <summary>
        /// Runs before a role submenu opens and decides which band items the channel in Menu_Fc.Tag
        /// may choose. A band is checked when any channel holds that site, side and speaker. It is
        /// enabled only when no channel holds it or when this channel is the holder.
        /// </summary>
        private void item_MouseEnter(object sender, EventArgs e)
        {
            ToolStripMenuItem pitem = sender as ToolStripMenuItem;
            ChCtr ctr = Menu_Fc.Tag as ChCtr;
            string[] fcary = pitem.Name.Split('_');
            byte site = byte.Parse(fcary[1]);
            byte side = byte.Parse(fcary[2]);
            DataTable dt = AppCommon.OutSetDt;
            foreach (ToolStripMenuItem item in pitem.DropDownItems)
            {
                string[] ary = item.Name.Split('_');
                byte spk = byte.Parse(ary[3]);
                // Subwoofer item names have side and spk swapped, so the lookup swaps them back to
                // match the stored row.
                if (site == 3 && (side == 8 || side == 9))
                {
                    DataRow[] drary = dt.Select("site=" + site + " and side=" + spk + " and spk=" + side);
                    if (drary.Length != 0)
                    {
                        string chn = drary[0]["chn"].ToString();
                        item.Enabled = chn == ctr.Name;
                    }
                    else
                    {
                        item.Enabled = true;
                    }
                    item.Checked = drary.Length == 0 ? false : true;
                }
                else
                {
                    DataRow[] drary = dt.Select("site=" + site + " and side=" + side + " and spk=" + spk);
                    if (drary.Length != 0)
                    {
                        string chn = drary[0]["chn"].ToString();
                        item.Enabled = chn == ctr.Name;
                    }
                    else
                    {
                        item.Enabled = true;
                    }
                    item.Checked = drary.Length == 0 ? false : true;
                }

            }
            // Band limits do not apply to site 6 items.
            if (site == 6) return;
            // ll is the other side of a pair: 2 for side 1 and 1 for any other side.
            byte ll = 1;
            if (side == 1) ll = 2;
            // For site 2, the bands that other channels already use on the same site and side
            // narrow this channel's choice.
            if (site == 2)
            {
                DataView dv = new DataView(dt);
                dv.RowFilter = "site=" + site + " and side=" + side + " and chn<>'" + ctr.Name + "'";
                DataTable dt0 = dv.ToTable();
                foreach (DataRow dr in dt0.Rows)
                {
                    byte Fc = Convert.ToByte(dr["spk"].ToString());
                    SetLimit(pitem, Fc);
                }

            }
            else if (side == 8)
            {
                // With side 8, the choice is between the combined item ts_3_8_3 and the pair of
                // side items ts_3_8_1 and ts_3_8_2. It depends on which rows with spk 8 already
                // exist. nname is built with Spk before Side, so it matches the name of the item
                // this channel already holds.
                string nname = "ts_" + DevOpt.CSysMess.Dm.OutModeList[ctr.Name].Site.ToString() + "_" + DevOpt.CSysMess.Dm.OutModeList[ctr.Name].Spk.ToString() + "_" + DevOpt.CSysMess.Dm.OutModeList[ctr.Name].Side.ToString();
                if (DevOpt.CSysMess.Dm.OutModeList[ctr.Name].Side != 3)
                {
                    // If any channel holds the combined role (side 3), both side items are
                    // disabled.
                    DataRow[] dr14 = dt.Select("site=3 and spk=8 and side=3");
                    if (dr14.Length != 0)
                    {
                        ts_3_8_1.Enabled = false;
                        ts_3_8_2.Enabled = false;
                    }
                    DataRow[] dr = dt.Select("site=3 and spk=8 and side<>3");
                    // When two or more channels hold side roles, the combined item is disabled and
                    // only this channel's own side item stays enabled.
                    if (dr.Length > 1)
                    {
                        ts_3_8_1.Enabled = ts_3_8_1.Name == nname;
                        ts_3_8_2.Enabled = ts_3_8_2.Name == nname;
                        ts_3_8_3.Enabled = false;
                    }
                    else if (dr.Length != 0)
                    {
                        if (dr[0]["chn"].ToString() == ctr.Name)
                        {
                            ts_3_8_3.Enabled = true;
                        }
                        else
                        {
                            ts_3_8_3.Enabled = false;
                        }
                    }
                }
                else
                {
                    // This channel holds side 3 here. The side items stay enabled only if the
                    // combined row belongs to this channel.
                    DataRow[] dr14 = dt.Select("site=3 and spk=8 and side=3");
                    if (dr14.Length != 0)
                    {
                        if (dr14[0]["chn"].ToString() == ctr.Name)
                        {
                            ts_3_8_1.Enabled = true;
                            ts_3_8_2.Enabled = true;
                        }
                        else
                        {
                            ts_3_8_1.Enabled = false;
                            ts_3_8_2.Enabled = false;
                        }
                    }
                    else
                    {
                        DataRow[] dr = dt.Select("site=3 and spk=8 and side<>3");
                        if (dr.Length > 1)
                        {
                            ts_3_8_1.Enabled = false;
                            ts_3_8_2.Enabled = false;
                        }
                        else if (dr.Length != 0)
                        {
                            ts_3_8_3.Enabled = false;
                        }
                    }
                }

            }
            else if (side == 9)
            {
                // The same rules as in the side 8 branch, applied to rows with spk 9 and to the
                // items ts_4_1_4, ts_4_1_2 and ts_4_1_1.
                string nname = "ts_" + DevOpt.CSysMess.Dm.OutModeList[ctr.Name].Site.ToString() + "_" + DevOpt.CSysMess.Dm.OutModeList[ctr.Name].Spk.ToString() + "_" + DevOpt.CSysMess.Dm.OutModeList[ctr.Name].Side.ToString();
                if (DevOpt.CSysMess.Dm.OutModeList[ctr.Name].Side != 3)
                {
                    DataRow[] dr14 = dt.Select("site=3 and spk=9 and side=3");
                    if (dr14.Length != 0)
                    {
                        ts_4_1_2.Enabled = false;
                        ts_4_1_1.Enabled = false;
                    }
                    DataRow[] dr = dt.Select("site=3 and spk=9 and side<>3");
                    if (dr.Length > 1)
                    {
                        ts_4_1_2.Enabled = ts_4_1_2.Name == nname;
                        ts_4_1_1.Enabled = ts_4_1_1.Name == nname;
                        ts_4_1_4.Enabled = false;
                    }
                    else if (dr.Length != 0)
                    {
                        if (dr[0]["chn"].ToString() == ctr.Name)
                        {
                            ts_4_1_4.Enabled = true;
                        }
                        else
                        {
                            ts_4_1_4.Enabled = false;
                        }
                    }
                }
                else
                {
                    DataRow[] dr14 = dt.Select("site=3 and spk=9 and side=3");
                    if (dr14.Length != 0)
                    {
                        if (dr14[0]["chn"].ToString() == ctr.Name)
                        {
                            ts_4_1_2.Enabled = true;
                            ts_4_1_1.Enabled = true;
                        }
                        else
                        {
                            ts_4_1_2.Enabled = false;
                            ts_4_1_1.Enabled = false;
                        }
                    }
                    else
                    {
                        DataRow[] dr = dt.Select("site=3 and spk=9 and side<>3");
                        if (dr.Length > 1)
                        {
                            ts_4_1_2.Enabled = false;
                            ts_4_1_1.Enabled = false;
                        }
                        else if (dr.Length != 0)
                        {
                            ts_4_1_4.Enabled = false;
                        }
                    }
                }

            }
            else
            {
                // For other sites, two sets of bands narrow the choice: bands used on the opposite
                // side (ll) of the same site, and bands other channels use on the same side. Rows
                // with spk 0 on the same side are left out.
                DataView dv0 = new DataView(dt);
                dv0.RowFilter = "site=" + site + " and side=" + ll;
                DataTable dt00 = dv0.ToTable();
                foreach (DataRow dr in dt00.Rows)
                {
                    byte Fc = Convert.ToByte(dr["spk"].ToString());
                    SetLimit(pitem, Fc);
                }
                DataView dv1 = new DataView(dt);
                dv1.RowFilter = "site=" + site + " and side=" + side + " and chn<>'" + ctr.Name + "' and spk<>0";

                DataTable dt1 = dv1.ToTable();
                foreach (DataRow dr in dt1.Rows)
                {
                    byte Fc = Convert.ToByte(dr["spk"].ToString());
                    SetLimit(pitem, Fc);
                }
            }

        }

        /// <summary>
        /// Disables, and never enables, the items under pitem that cannot be combined with band Fc,
        /// so it must run after item_MouseEnter has reset Enabled. The last digit of each item name
        /// is the band; by the designer texts, 7 is full range, 4 high, 6 mid-high, 2 mid, 3
        /// mid-low and 1 low. For example, Fc 4 disables 7 and 6, and Fc 7 disables every band but
        /// 7.
        /// </summary>
        private void SetLimit(ToolStripMenuItem pitem, byte Fc)
        {
            foreach (ToolStripMenuItem item in pitem.DropDownItems)
            {
                string[] aryitem = item.Name.Split('_');
                byte spk = byte.Parse(aryitem[3]);
                switch (Fc)
                {
                    case 4:
                        if (spk == 7 || spk == 6) item.Enabled = false;
                        break;
                    case 7:
                        if (spk != 7) item.Enabled = false;
                        break;
                    case 6:
                        if (spk == 4 || spk == 2 || spk == 3 || spk == 7) item.Enabled = false;
                        break;
                    case 2:
                        if (spk == 6 || spk == 3 || spk == 7) item.Enabled = false;
                        break;
                    case 3:
                        if (spk == 2 || spk == 6 || spk == 1 ||spk == 7) item.Enabled = false;
                        break;
                    case 1:
                        if (spk == 3 || spk == 7) item.Enabled = false; break;
                }
            }
        }

        /// <summary>
        /// After confirmation, loads every output's filters and role from comma-separated lists in
        /// the device's AppCommon.DeviceDt row and sends them as one batch.
        /// </summary>
        public void DefaultOut()
        {
            if (AppCommon.ShowYesNoQuestion("M0021") != DialogResult.Yes) return;

            DataRow[] dtrow = AppCommon.DeviceDt.Select("proid='" + DevOpt.CSysMess.Dm.DevInfo.ProId.ToString() + "'");
            if (dtrow.Length == 0) return;
            // The i-th entry of each list belongs to the i-th key of HpList, so each list needs at
            // least one entry per output. A shorter list throws once i passes its end.
            string[] hfc = dtrow[0]["hfc"].ToString().Split(',');
            string[] hbp = dtrow[0]["hbp"].ToString().Split(',');
            string[] htype = dtrow[0]["htype"].ToString().Split(',');
            string[] lfc = dtrow[0]["lfc"].ToString().Split(',');
            string[] lbp = dtrow[0]["lbp"].ToString().Split(',');
            string[] ltype = dtrow[0]["ltype"].ToString().Split(',');
            string[] site = dtrow[0]["site"].ToString().Split(',');
            string[] side = dtrow[0]["side"].ToString().Split(',');
            string[] spk = dtrow[0]["spk"].ToString().Split(',');
            int i = 0;
            // The queue is emptied first. Each output then adds four packets: high-pass, low-pass,
            // mode and the mix default, so 8 outputs give 32 packets.
            _datalist.Clear();
            byte[] write = null;
            byte ich = byte.Parse(_chn.Replace("Out", ""));

            foreach (string outch in DevOpt.CSysMess.Dm.HpList.Keys)
            {
                ich = byte.Parse(outch.Replace("Out", ""));

                DevOpt.CSysMess.Dm.HpList[outch].Type = Convert.ToByte(htype[i]);
                DevOpt.CSysMess.Dm.HpList[outch].Bypass = Convert.ToByte(hbp[i]);
                DevOpt.CSysMess.Dm.HpList[outch].Fc = Convert.ToUInt16(hfc[i]);

                DevOpt.CSysMess.Dm.LpList[outch].Type = Convert.ToByte(ltype[i]);
                DevOpt.CSysMess.Dm.LpList[outch].Bypass = Convert.ToByte(lbp[i]);
                DevOpt.CSysMess.Dm.LpList[outch].Fc = Convert.ToUInt16(lfc[i]);

                DevOpt.AmFunBuild.ChHpSet(DevOpt.CSysMess.Dm.DevInfo.ProId, DevOpt.CSysMess.Dm.PstInfo.Current, ich, DevOpt.CSysMess.Dm.HpList[outch], send: false, data: ref write);
                _datalist.Enqueue(write);
                DevOpt.AmFunBuild.ChLpSet(DevOpt.CSysMess.Dm.DevInfo.ProId, DevOpt.CSysMess.Dm.PstInfo.Current, ich, DevOpt.CSysMess.Dm.LpList[outch], send: false, data: ref write);
                _datalist.Enqueue(write);

                DevOpt.CSysMess.Dm.OutModeList[outch].Site = Convert.ToByte(site[i]);
                DevOpt.CSysMess.Dm.OutModeList[outch].Side = Convert.ToByte(side[i]);
                DevOpt.CSysMess.Dm.OutModeList[outch].Spk = Convert.ToByte(spk[i]);
                DevOpt.AmFunBuild.OutModeSet(DevOpt.CSysMess.Dm.DevInfo.ProId, DevOpt.CSysMess.Dm.PstInfo.Current, ich, DevOpt.CSysMess.Dm.OutModeList[outch], send: false, data: ref write);
                _datalist.Enqueue(write);

                write = AppCommon.SetMixDefault(outch, 0);
                _datalist.Enqueue(write);
                i++;
            }
            ClearLink();
            AppCommon.RefreshOutMode();
            FrmMain frm = FindMain();
            frm.RefreshForm();
            // Offline, only the model and the screens change. Online, the first packet goes
            // directly into the USB send queue, and DataReceived sends each of the rest after a
            // reply.
            if (!DevOpt.CSysMess.Dm.Online) return;
            _isRead = true;
            AppCommon.SetBar(frm);
            FrmBar frmbar = frm.Controls["FrmBar"] as FrmBar;
            frmbar.BarValue = 0;
            frmbar.Maximum = _datalist.Count;
            DevOpt.UsbDataSend.DataList.Enqueue(_datalist.Dequeue());

        }
        /// <summary>
        /// After confirmation, gives every output no role, bypassed filters at 20 and 20000, and
        /// zero mix gains. It also updates each OutSetDt row and queues four packets per output,
        /// which are sent the same way as in DefaultOut.
        /// </summary>
        public void ClearOut()
        {
            if (AppCommon.ShowYesNoQuestion("M0020") != DialogResult.Yes) return;

            _datalist.Clear();
            byte[] write = null;
            byte ich = byte.Parse(_chn.Replace("Out", ""));
            foreach (string outch in DevOpt.CSysMess.Dm.HpList.Keys)
            {
                ich = byte.Parse(outch.Replace("Out", ""));
                DevOpt.CSysMess.Dm.HpList[outch].Type = 1;
                DevOpt.CSysMess.Dm.HpList[outch].Bypass = 1;
                DevOpt.CSysMess.Dm.HpList[outch].Fc = 20;

                DevOpt.CSysMess.Dm.LpList[outch].Type = 1;
                DevOpt.CSysMess.Dm.LpList[outch].Bypass = 1;
                DevOpt.CSysMess.Dm.LpList[outch].Fc = 20000;
                foreach (string key in DevOpt.CSysMess.Dm.MixList[outch].Keys)
                {
                    DevOpt.CSysMess.Dm.MixList[outch][key].Gain = 0;
                }
                DevOpt.AmFunBuild.MixSet(DevOpt.CSysMess.Dm.DevInfo.ProId, DevOpt.CSysMess.Dm.PstInfo.Current, ich, DevOpt.CSysMess.Dm.MixList[outch], send: false, data: ref write);
                _datalist.Enqueue(write);
                DevOpt.AmFunBuild.ChHpSet(DevOpt.CSysMess.Dm.DevInfo.ProId, DevOpt.CSysMess.Dm.PstInfo.Current, ich, DevOpt.CSysMess.Dm.HpList[outch], send: false, data: ref write);
                _datalist.Enqueue(write);
                DevOpt.AmFunBuild.ChLpSet(DevOpt.CSysMess.Dm.DevInfo.ProId, DevOpt.CSysMess.Dm.PstInfo.Current, ich, DevOpt.CSysMess.Dm.LpList[outch], send: false, data: ref write);
                _datalist.Enqueue(write);
                DevOpt.CSysMess.Dm.OutModeList[outch].Site = 0;
                DevOpt.CSysMess.Dm.OutModeList[outch].Side = 0;
                DevOpt.CSysMess.Dm.OutModeList[outch].Spk = 0;
                DataRow[] drow = AppCommon.OutSetDt.Select("chn='" + outch + "'");
                drow[0]["Site"] = 0;
                drow[0]["Side"] = 0;
                drow[0]["Spk"] = 0;
                drow[0]["text"] = AppCommon.SetOutName(0, 0, 0);
                DevOpt.AmFunBuild.OutModeSet(DevOpt.CSysMess.Dm.DevInfo.ProId, DevOpt.CSysMess.Dm.PstInfo.Current, ich, DevOpt.CSysMess.Dm.OutModeList[outch], send: false, data: ref write);
                _datalist.Enqueue(write);
            }
            ClearLink();
            AppCommon.RefreshOutMode();
            FrmMain frm = FindMain();
            frm.RefreshForm();
            if (!DevOpt.CSysMess.Dm.Online) return;
            _isRead = true;
            AppCommon.SetBar(frm);
            FrmBar frmbar = frm.Controls["FrmBar"] as FrmBar;
            frmbar.BarValue = 0;
            frmbar.Maximum = _datalist.Count;
            DevOpt.UsbDataSend.DataList.Enqueue(_datalist.Dequeue());
        }
        /// <summary>
        /// Marks the selected channel and its partner from AppCommon.FindOtherChannel as linked,
        /// and unmarks all other channels.
        /// </summary>
        public void SetLink()
        {
            string chn = AppCommon.FindOtherChannel(_chn);
            foreach (Control item in pnl_Ch.Controls)
            {
                if (!(item is ChCtr)) continue;
                ChCtr ctr = item as ChCtr;
                ctr.Linked = ctr.Name == chn;
            }
            ChCtr chctr = pnl_Ch.Controls[_chn] as ChCtr;
            chctr.Linked = true;
        }
        /// <summary>
        /// Turns off AppCommon.LrLink and leaves only the selected channel marked as linked.
        /// </summary>
        public void ClearLink()
        {
            AppCommon.LrLink = false;
            foreach (Control item in pnl_Ch.Controls)
            {
                if (!(item is ChCtr)) continue;
                ChCtr ctr = item as ChCtr;
                ctr.Linked = ctr.Name == _chn;
            }
        }

        /// <summary>
        /// Finds the main window by its Name among the application's open forms and returns null
        /// when none matches.
        /// </summary>
        private FrmMain FindMain()
        {
            foreach (Form frm in Application.OpenForms)
            {
                if (frm.Name != "FrmMain") continue;
                return frm as FrmMain;
            }

            return null;
        }


        /// <summary>
        /// 刷新数据
        /// </summary>
        /// <param name="write">发送表</param>
        /// <param name="recdata">接收表</param>
        /// <param name="comId">指令ID</param>
        private void DataReceived(byte[] write, byte[] recdata, ushort comId)
        {
            // Invoke needs a window handle, so replies that arrive before the handle exists are
            // dropped.
            if (!this.IsHandleCreated)
                return;
            if (!_isRead) return;
            // The reply event may be raised on another thread, so Invoke runs the queue and
            // progress-bar work on the UI thread.
            this.Invoke(
                (MethodInvoker)(() =>
                {
                    FrmMain frm = FindMain();
                    FrmBar frmbar = frm.Controls["FrmBar"] as FrmBar;
                    if (frmbar == null) return;
                    // An empty queue at a reply means the last packet was answered. The bar is
                    // filled and closed, the main form is refreshed, and _isRead is cleared so
                    // that later replies are ignored.
                    if (_datalist.Count == 0)
                    {
                        _isRead = false;
                        frmbar.BarValue = frmbar.Maximum;
                        frmbar.Close();
                        frm.RefreshForm();
                        return;
                    }

                    // The bar shows how many packets have been sent. With 32 queued and the first
                    // already sent, 31 remain; the first reply sets the bar to 32 − 31 = 1 and
                    // sends the next packet.
                    frmbar.BarValue = frmbar.Maximum - _datalist.Count;
                    DevOpt.UsbDataSend.DataList.Enqueue(_datalist.Dequeue());
                })
            );
        }

        /// <summary>
        /// Passes Menu_Fc and 5 to AppCommon.SetMenuSize after every resize.
        /// </summary>
        private void Frm001_Resize(object sender, EventArgs e)
        {
            AppCommon.SetMenuSize(Menu_Fc, 5);
        }

        /// <summary>
        /// Recomputes the strip width from the first two channel controls after scaling, rebuilds
        /// the bridge buttons and resets scrolling. It requires controls named Out0 and Out1.
        /// </summary>
        public void SetControl()
        {
            if (this.WindowState == FormWindowState.Minimized) return;
            //输出通道
            Control cont0 = pnl_Ch.Controls["Out0"];
            Control cont1 = pnl_Ch.Controls["Out1"];
            int left = cont0.Left;
            // Here cw is the gap between controls, not their width. With 20 outputs at design
            // size, Out0 at 3 with width 101 and Out1 at 109 give a gap of 109 − 101 − 3 = 5, and
            // the width becomes 3 + 106 × 20 = 2123.
            int cw = cont1.Left - cont0.Width - left;
            pnl_Ch.Width = left + (cont0.Width + cw) * DevOpt.CSysMess.Dm.OutModeList.Keys.Count;

            AppCommon.SetControls(AppCommon.NewX, AppCommon.NewY, pnl_Ch);
            if (DevOpt.CSysMess.Dm.BridStateList.Keys.Count > 0) InitBrgBtn();
            sval = 0;

            pnl_Ch.Left = 0;

            uiBar.Value = 0;
            // The range is how much wider the strip is than panel2. With the numbers above, it is
            // 2123 − 1278 = 845.
            uiBar.Maximum = pnl_Ch.Width - panel2.Width;
        }

        /// <summary>
        /// A negative Delta, the wheel turned toward the user, scrolls right by _step; a positive
        /// Delta scrolls left. The value is clamped to 0..Maximum, and SetValue is called only when
        /// the value changes.
        /// </summary>
        private void pnl_Ch_MouseWheel(object sender, MouseEventArgs e)
        {
            int val = uiBar.Value;
            if (e.Delta < 0)
            {
                if (uiBar.Value + _step <= uiBar.Maximum)
                {
                    val = val + _step;
                }
                else
                {
                    val = uiBar.Maximum;
                }

            }
            else
            {
                if (uiBar.Value - _step >= 0)
                {
                    val = val - _step;
                }
                else
                {
                    val = 0;
                }
            }
            if (val != uiBar.Value)
            {
                uiBar.SetValue(val);
            }
        }

        /// <summary>
        /// Reapplies the channel labels from AppCommon.OutSetDt, the menu texts and the overlay
        /// text in the current language. Every row's chn must name a control on the strip.
        /// </summary>
        public void SetLanguage()
        {
            #region 刷新软件语言名称
            if (AppCommon.OutSetDt == null) return;
            foreach (DataRow dr in AppCommon.OutSetDt.Rows)
            {
                string chn = dr["chn"].ToString();
                ChCtr ctr = pnl_Ch.Controls[chn] as ChCtr;
                ctr.OutText = dr["text"].ToString();
            }
            AppCommon.SetMenuText(Menu_Fc);
            lbl_Qx.Text = AppCommon.GetText("C0073");
            #endregion
        }
    }
}
