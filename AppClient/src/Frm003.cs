/*
 * Drives the delay, tone-boost and preset panel for the selected output channel, and keeps its
 * controls in step with the shared device model in CSysMess.Dm. The constructor wires every preset
 * button, speaker icon and unit menu item to shared handlers. InitilFrom must run before the delay
 * control is used, so the unit and ceiling are set, and RefreshForm then copies model values into
 * the controls. User edits write the model first and start a timer whose Elapsed handler builds
 * and sends the device command, so edits made before it fires produce one send. Loading a preset
 * queues packets in _datalist, and DataReceived sends them one at a time as replies arrive,
 * advancing a progress bar.
 */
using System;
using System.Windows.Forms;
using DevOpt;
using System.Collections.Generic;
using WinCtls;
namespace AppClient
{
    public partial class Frm003 : BaseForm, IForm, ILangForm
    {
        /// <summary>
        /// Current output channel in the form "OutN"; several handlers parse the N part as a byte,
        /// so values must keep that shape.
        /// </summary>
        private string _chn="Out0";
        /// <summary>
        /// Setting this property redraws the whole form through RefreshForm; InitilFrom writes the
        /// field directly to avoid that.
        /// </summary>
        public string Chn
        {
            get { return _chn; }
            set {
                _chn = value; RefreshForm();
            }
        }
        public int BtBottom { get { return myPanel5.Bottom; } }
        /// <summary>
        /// Packets still to send during a preset load; CallPreset sends the first and DataReceived
        /// sends each later one when a reply comes back.
        /// </summary>
        private Queue<byte[]> _datalist = new Queue<byte[]>();
        /// <summary>
        /// True only while a preset load is running, so DataReceived ignores replies to booster or
        /// delay commands.
        /// </summary>
        private bool _isRead = false;
        /// <summary>
        /// Delay display unit: "ms", "cm", or anything else, which every branch treats as inches
        /// (the menu supplies "inch").
        /// </summary>
        private string _delayUnit = "ms";
        /// <summary>
        /// Delay ceiling in milliseconds; the cm and inch ceilings are derived from it through
        /// AppCommon.MsToOther.
        /// </summary>
        private float _maxDelay = 25;

        /********************************************************
        /********************************************************
         *
         *   初始化
         *
        *********************************************************
        *********************************************************/
        /// <summary>
        /// 构造函数
        /// </summary>
        public Frm003()
        {
            InitializeComponent();
            AppCommon.SetMenuTag(pMenu_Delay);
            AppCommon.SetMenuTag(pMenu_Del);
            // Boost boxes show whole numbers, replacing the one decimal place set in the designer.
            upTxt_1.Places = 0;
            upTxt_2.Places = 0;
            upTxt_3.Places = 0;
            upTxt_0.Places = 0;
            // Save buttons are found by type rather than name, so any MyBaseButton placed in
            // pnl_Save gets both the save click and the right-click delete menu.
            foreach (Control con in pnl_Save.Controls)
            {
                if (!(con is MyBaseButton))
                {
                    continue;
                }
                MyBaseButton btn = con as MyBaseButton;
                btn.Click += btn_Save_Click;
                btn.MouseUp += btn_Save_MouseUp;
            }
            foreach (Control con in pnl_Load.Controls)
            {
                if (!(con is MyBaseButton))
                {
                    continue;
                }
                MyBaseButton btn = con as MyBaseButton;
                btn.Click += btn_Load_Click;
            }
            // Clicking a speaker icon selects its channel for delay editing; RefreshDelay later
            // hides the icons that are not used.
            foreach(Control con in pBox1.Controls)
            {
                if(con is SpeakControl)
                {
                    SpeakControl spk = con as SpeakControl;
                    spk.Click += delay_Click;
                }
            }
            foreach(ToolStripMenuItem menu in pMenu_Delay.Items)
            {
                menu.Click += unit_Click;
            }

            // Device replies arrive through this event; only those that come during a preset load
            // are acted on.
            UsbDataSend.DataReceived += new UsbDataSend.IoEvents(DataReceived);
            // Replaces the designer's delay settings (dB unit, maximum 8) with millisecond steps;
            // SetDelayMaxMin later adjusts them for each unit.
            upt_Delay.Places = 2;
            upt_Delay.ButtonIncrement = 0.01f;
            upt_Delay.LeftRightKeyIncrement = 0.01f;
            upt_Delay.UpDownKeyIncrement = 0.01f;
            upt_Delay.MouseWheelIncrement = 0.01f;
            upt_Delay.MaxValue = _maxDelay;
            upt_Delay.Unit = "";
        }
        public void InitilFrom()
        {
            // Writing the field instead of Chn avoids a RefreshForm before the unit and ceiling
            // below are known.
            _chn = "Out0";
            _delayUnit = CSysMess.SystemSet.DelayUnit;
            // These two product ids get a 10 ms delay ceiling; every other device gets 25 ms.
            if(CSysMess.Dm.DevInfo.ProId == 61767 || CSysMess.Dm.DevInfo.ProId == 61857)
            {
                _maxDelay = 10;
            }
            else
            {
                _maxDelay = 25;
            }
            SetDelayMaxMin();
        }
        /// <summary>
        /// Preset buttons are matched by name as "p_N" and "l_N", so N must be a valid index into
        /// PstNames.
        /// </summary>
        public void RefreshForm()
        {
            RefreshDelay();
            //升压
            upTxt_0.Value = CSysMess.Dm.BoosterList[0].Value;
            upTxt_1.Value = CSysMess.Dm.BoosterList[1].Value;
            upTxt_2.Value = CSysMess.Dm.BoosterList[2].Value;
            upTxt_3.Value = CSysMess.Dm.BoosterList[3].Value;
            //保存存档
            foreach (Control con in pnl_Save.Controls)
            {
                if (!(con is MyBaseButton))
                {
                    continue;
                }
                MyBaseButton btn = con as MyBaseButton;
                // The number after "p_" is the preset id, and the current preset is drawn red; a
                // null name keeps the button's existing text.
                byte id = byte.Parse(btn.Name.Replace("p_", ""));
                btn.ForeColor = CSysMess.Dm.PstInfo.Current == id ? System.Drawing.Color.Red : System.Drawing.Color.DarkGray;
                if (CSysMess.Dm.PstNames[id] != null)
                    btn.Text = CSysMess.Dm.PstNames[id];
            }
            //加载存档
            foreach (Control con in pnl_Load.Controls)
            {
                if (!(con is MyBaseButton))
                {
                    continue;
                }
                MyBaseButton btn = con as MyBaseButton;
                byte id = byte.Parse(btn.Name.Replace("l_", ""));
                btn.ForeColor = CSysMess.Dm.PstInfo.Current == id ? System.Drawing.Color.Red : System.Drawing.Color.DarkGray;
                if (CSysMess.Dm.PstNames[id] != null)
                    btn.Text = CSysMess.Dm.PstNames[id];
            }

            //延时
            if (_delayUnit == "ms")
            {
                upt_Delay.Places = 3;
                upt_Delay.Value = CSysMess.Dm.DelayList[_chn].Time / 100.0f;
            }
            else if (_delayUnit == "cm")
            {
                upt_Delay.Places = 2;
                float value = AppCommon.MsToOther(CSysMess.Dm.DelayList[_chn].Time / 100.0f, "cm");
                upt_Delay.Value = value > upt_Delay.MaxValue ? upt_Delay.MaxValue : value;
            }
            else
            {
                upt_Delay.Places = 2;
                float value = AppCommon.MsToOther(CSysMess.Dm.DelayList[_chn].Time / 100.0f, "in");
                upt_Delay.Value = value > upt_Delay.MaxValue ? upt_Delay.MaxValue : value;
            }
        }
        /// <summary>
        /// Shows only the speaker icons that have a row in AppCommon.OutSetDt matching their SiteY,
        /// SideX and Speaker, and binds each to that row's chn. It highlights the current channel
        /// together with any partner channel returned by FindOtherChannel.
        /// </summary>
        public void RefreshDelay()
        {
            string chn = AppCommon.FindOtherChannel(_chn);
            foreach (Control con in pBox1.Controls)
            {
                if (!(con is SpeakControl))
                {
                    continue;
                }
                SpeakControl spk = con as SpeakControl;
                System.Data.DataRow[] rows = AppCommon.OutSetDt.Select("Site=" + spk.SiteY.ToString() + " and Side=" + spk.SideX.ToString() + " and Spk=" + spk.Speaker.ToString());
                spk.Used = (rows.Length == 0 ? false : true);
                spk.Visible = spk.Used;
                // Icons with SiteY 2 are centred when only one Site 2 row exists; otherwise
                // Speaker 4 sits at x 83 and the rest sit at x 117.
                if (spk.SiteY == 2)
                {
                    System.Data.DataRow[] rows1 = AppCommon.OutSetDt.Select("Site=" + spk.SiteY.ToString());
                    if (rows1.Length == 1)
                    {
                        spk.Left = (Width - spk.Width) / 2;
                    }
                    else
                    {
                        if (spk.Speaker == 4)
                        {
                            spk.Left = 83;
                        }
                        else
                        {
                            spk.Left = 117;
                        }
                    }
                }
                if (spk.Used == true)
                {
                    spk.Channel = rows[0]["chn"].ToString();
                    spk.Selected = (spk.Channel == _chn ? true : false);
                }
                else
                {
                    spk.Channel = "";
                }
                if (!spk.Visible)
                {
                    continue;
                }
                // With a non-empty partner, an icon is highlighted when it shows either the
                // partner or the current channel, so both halves of a pair appear selected.
                if (chn != "")
                {
                    spk.Selected = (spk.Channel == chn);
                    if (spk.Channel == _chn)
                        spk.Selected = true;
                }
            }
        }
        #region 参数设置


        /// <summary>
        /// An odd output bridged to the even output below it cannot be selected. For example, key
        /// "Out4-Out5" with value 1 makes a click on Out5 return here, because Out4's edits are
        /// copied to it.
        /// </summary>
        private void delay_Click(object sender,EventArgs e)
        {
            SpeakControl spk = sender as SpeakControl;
            byte id = byte.Parse(spk.Channel.Replace("Out", ""));
            if(id%2==1)
            {
                string outName = "Out" + (id - 1).ToString();
                string key = outName + "-" + spk.Channel;
                RefreshDelay();
                if (CSysMess.Dm.BridStateList.ContainsKey(key) && CSysMess.Dm.BridStateList[key]==1)
                    return;
            }
            // Chn refreshes this form, and the same channel is then pushed to Frm002, Frm001 and
            // Frm004, which must all be registered in AppCommon.OpenForm.
            Chn = spk.Channel;
            Frm002 f002 = AppCommon.OpenForm["Frm002"] as Frm002;
            f002.Chn = Chn;
            Frm001 f001 = AppCommon.OpenForm["Frm001"] as Frm001;
            f001.Chn = Chn;
            Frm004 f004 = AppCommon.OpenForm["Frm004"] as Frm004;
            f004.Chn = Chn;
            spk.SetFouse();
        }
        /// <summary>
        /// The booster index comes from the control name, so upTxt_2 gives 2. The model is updated
        /// at once and the send waits for tm_Booster (150 ms); tm_Booster.Channel holds one id, so
        /// a booster still waiting is sent at once when another one is edited.
        /// </summary>
        private void bass_ValueChanged(object sender, EventArgs e)
        {
            UpDownText txt = sender as UpDownText;
            byte id = Convert.ToByte(txt.Name.Split('_')[1]);
            CSysMess.Dm.BoosterList[id].Value = Convert.ToInt16(txt.Value.ToString());
            if (tm_Booster.Enabled && tm_Booster.Channel != id.ToString()) tm_Booster_Elapsed(null, null);
            tm_Booster.Channel = id.ToString();
            tm_Booster.Enabled = true;
        }
        private void tm_Booster_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // Disabling the timer first makes this a one-shot send; the designer sets
            // SynchronizingObject, so this runs on the UI thread.
            tm_Booster.Enabled = false;
            byte[] buf = null;
            byte id = Convert.ToByte(tm_Booster.Channel);
            AmFunBuild.BoosterSet(CSysMess.Dm.DevInfo.ProId,CSysMess.Dm.BoosterList[id], true, ref buf);
        }
        #region 存档保存删除加载：
        /// <summary>
        /// Only a right-button release opens the delete menu; the clicked button is kept in
        /// pMenu_Del.Tag for ts_Del_Click.
        /// </summary>
        private void btn_Save_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != System.Windows.Forms.MouseButtons.Right)
                return;
            MyBaseButton btn = sender as MyBaseButton;
            pMenu_Del.Tag = btn;
            pMenu_Del.Show(btn, 0, btn.Height + 1);
        }
        /// <summary>
        /// Deletes the preset behind the right-clicked save button after confirmation. It then
        /// resets the preset's name to id - 1, the number the designer shows (p_3 becomes "2"), on
        /// both the save button and the matching l_ load button.
        /// </summary>
        private void ts_Del_Click(object sender, EventArgs e)
        {
            if (!CSysMess.Dm.Online)
                return;
            if (AppCommon.ShowYesNoQuestion("M0026") != System.Windows.Forms.DialogResult.Yes)
                return;
            MyBaseButton btn = pMenu_Del.Tag as MyBaseButton;
            byte id = byte.Parse(btn.Name.Replace("p_", ""));
            byte[] buf = null;
            AmFunBuild.PstDel(CSysMess.Dm.DevInfo.ProId, id, true, ref buf);
            btn.Text = (id - 1).ToString();
            CSysMess.Dm.PstNames[id] = (id - 1).ToString();
            MyBaseButton lbtn = pnl_Load.Controls["l_" + id.ToString()] as MyBaseButton;
            lbtn.Text = CSysMess.Dm.PstNames[id];
            AppCommon.ShowTips("M0025");
        }
        //保存存档
        private void btn_Save_Click(object sender, EventArgs e)
        {
            if (!CSysMess.Dm.Online)
                return;
            MyBaseButton btn = sender as MyBaseButton;
            byte id = byte.Parse(btn.Name.Replace("p_", ""));
            // Non-admin users can never save presets 2 to 4, and can save 5 and above only while
            // the current preset is 5 or above. With current preset 6, p_7 is allowed and p_3 is
            // refused.
            if (id>1&&id<5&&!CSysMess.PresetAdmin)
            {
                AppCommon.ShowTips("M0016");
                return;
            }
            if (id >= 5 && !CSysMess.PresetAdmin && CSysMess.Dm.PstInfo.Current < 5)
            {
                AppCommon.ShowTips("M0016");
                return;
            }
            // Saving over a preset already marked valid needs confirmation.
            if (CSysMess.Dm.PstInfo.Valids[id] == 1)
            {
                if (AppCommon.ShowYesNoQuestion("M0010") != System.Windows.Forms.DialogResult.Yes)
                    return;
            }
            // Frm013 edits the name, prefilled with the button text; cancelling leaves the device
            // and the model unchanged.
            Frm013 fm = new Frm013();
            fm.Par = btn.Text;
            fm.ShowDialog();
            if (fm.DialogResult != DialogResult.OK)
                return;
            btn.Text = fm.Par;
            byte[] buf = null;
            // After the save command, the model marks the preset valid, named and current, and
            // RefreshForm turns its buttons red.
            AmFunBuild.PstSave(CSysMess.Dm.DevInfo.ProId, id, btn.Text, true, ref buf);
            CSysMess.Dm.PstInfo.Valids[id] = 1;
            CSysMess.Dm.PstNames[id] = btn.Text;
            CSysMess.Dm.PstInfo.Current = id;
            RefreshForm();
        }
        //加载存档
        private void btn_Load_Click(object sender, EventArgs e)
        {
            MyBaseButton btn = sender as MyBaseButton;
            byte id = byte.Parse(btn.Name.Replace("l_", ""));
            if (!CSysMess.Dm.Online)
                return;
            // Declining still refreshes the form, which restores the button colours.
            if (AppCommon.ShowYesNoQuestion("M0005") != System.Windows.Forms.DialogResult.Yes)
            {
                RefreshForm();
                return;
            }
            CallPreset(id);
        }
        /// <summary>
        /// Ensures a progress bar is shown inside FrmMain, queues the load command followed by the
        /// preset's data packets, and sends only the first; DataReceived sends the rest.
        /// </summary>
        private void CallPreset(byte id)
        {
            if (!CSysMess.Dm.Online)
                return;
            FrmBar fm = null;
            FrmMain fmMain = FindMain();
            // An existing FrmBar is reused, so repeated loads share one bar; a new one is embedded
            // as a child control and centred in FrmMain.
            if (fmMain.Controls.ContainsKey("FrmBar"))
            {
                fm = fmMain.Controls["FrmBar"] as FrmBar;
            }
            else
            {
                fm = new FrmBar();
                fm.ProStyle = FrmBar.Style.ProcessBar;
                fm.TopLevel = false;
                fm.FormBorderStyle = FormBorderStyle.None;
                fm.Show();
                fm.Top = (fmMain.Height - fm.Height) / 2;
                fm.Left = (fmMain.Width - fm.Width) / 2;
                fmMain.Controls.Add(fm);
                fm.BringToFront();
            }
            byte[] buf = null;
            AmFunBuild.PstLoad(CSysMess.Dm.DevInfo.ProId, id, false, ref buf);
            _datalist.Enqueue(buf);
            Queue<byte[]> odatalist = AppCommon.GetDevPresetData(id);
            while (odatalist.Count > 0)
                _datalist.Enqueue(odatalist.Dequeue());
            // Maximum is taken before the first dequeue, so it counts every packet: the load
            // command plus three data packets gives 4.
            fm.Maximum = _datalist.Count;
            CSysMess.Dm.PstInfo.Current = id;
            // _isRead is set before the first packet goes out so that its reply is handled.
            _isRead = true;
            UsbDataSend.DataList.Enqueue(_datalist.Dequeue());
        }
        /// <summary>
        /// Returns the open form named "FrmMain", or null when none is open.
        /// </summary>
        private FrmMain FindMain()
        {
            foreach (Form fm in Application.OpenForms)
            {
                if (fm.Name != "FrmMain")
                    continue;
                return fm as FrmMain;
            }
            return null;
        }
        #endregion
        #endregion
        #region 延时设置
        private void btn_Delay_Click(object sender, EventArgs e)
        {
            pMenu_Delay.Show(btn_Delay, 0, btn_Delay.Height + 1);
        }
        /// <summary>
        /// Configures the delay control for the current unit. Ms uses 0.01 steps with three places;
        /// cm and inches use steps of 1 with two places and a ceiling converted from _maxDelay.
        /// MaxValue is set before Value because the clamp compares against it.
        /// </summary>
        private void SetDelayMaxMin()
        {
            if (_delayUnit == "ms")
            {
                upt_Delay.Places = 3;
                upt_Delay.ButtonIncrement = 0.01f;
                upt_Delay.LeftRightKeyIncrement = 0.01f;
                upt_Delay.UpDownKeyIncrement = 0.01f;
                upt_Delay.MouseWheelIncrement = 0.01f;
                upt_Delay.MaxValue = _maxDelay;
                upt_Delay.Value = CSysMess.Dm.DelayList[_chn].Time / 100.0f;
            }
            else if (_delayUnit == "cm")
            {
                upt_Delay.Places = 2;
                upt_Delay.ButtonIncrement = 1;
                upt_Delay.LeftRightKeyIncrement = 1;
                upt_Delay.UpDownKeyIncrement = 1;
                upt_Delay.MouseWheelIncrement = 1;
                upt_Delay.MaxValue = AppCommon.MsToOther(_maxDelay, "cm");
                float value = AppCommon.MsToOther(CSysMess.Dm.DelayList[_chn].Time / 100.0f, "cm");
                upt_Delay.Value = value > upt_Delay.MaxValue ? upt_Delay.MaxValue : value;
            }
            else
            {
                upt_Delay.Places = 2;
                upt_Delay.ButtonIncrement = 1;
                upt_Delay.LeftRightKeyIncrement = 1;
                upt_Delay.UpDownKeyIncrement = 1;
                upt_Delay.MouseWheelIncrement = 1;
                upt_Delay.MaxValue = AppCommon.MsToOther(_maxDelay, "in");
                float value = AppCommon.MsToOther(CSysMess.Dm.DelayList[_chn].Time / 100.0f, "in");
                upt_Delay.Value = value > upt_Delay.MaxValue ? upt_Delay.MaxValue : value;
            }
        }

        /// <summary>
        /// The unit is the part of the item name after '_' (ts_cm gives "cm", ts_inch gives
        /// "inch"); it is applied to the control and saved in the system settings.
        /// </summary>
        private void unit_Click(object sender,EventArgs e)
        {
            ToolStripMenuItem ts = sender as ToolStripMenuItem;
            btn_Delay.Text = ts.Text;
            string[] str = ts.Name.Split('_');
            _delayUnit = str[1];
            SetDelayMaxMin();
            CSysMess.SystemSet.DelayUnit = _delayUnit;
            CCommon.SaveSystemSet();
        }
        /// <summary>
        /// Converts the displayed value back to hundredths of a millisecond and stores it, so 2.5
        /// ms gives 250. An even output bridged to the next odd one passes the same time to that
        /// odd output.
        /// </summary>
        private void upt_Delay_ValueChanged(object sender, EventArgs e)
        {
            byte id;
            if (_delayUnit == "ms")
            {
                // Convert.ToUInt16 rounds to the nearest whole number and throws for results
                // outside 0 to 65535.
                CSysMess.Dm.DelayList[_chn].Time = Convert.ToUInt16(upt_Delay.Value * 100.0f);
            }
            else if (_delayUnit == "cm")
            {
                float value = AppCommon.OtherToMs(upt_Delay.Value, "cm");
                CSysMess.Dm.DelayList[_chn].Time = Convert.ToUInt16(value * 100);
            }
            else
            {
                float value = AppCommon.OtherToMs(upt_Delay.Value, "in");
                CSysMess.Dm.DelayList[_chn].Time = Convert.ToUInt16(value * 100);
            }
            id = byte.Parse(_chn.Replace("Out", ""));
            if (id % 2 == 0)
            {
                string out2= "Out" + (id + 1).ToString();
                string key = _chn + "-" + out2;
                if (CSysMess.Dm.BridStateList.ContainsKey(key) && CSysMess.Dm.BridStateList[key] == 1)
                {
                    CSysMess.Dm.DelayList[out2].Time = CSysMess.Dm.DelayList[_chn].Time;
                }
            }
            // The device command goes out when tm_Delay fires (200 ms).
            tm_Delay.Enabled = true;
        }

        /// <summary>
        /// Sends the delay for the channel that is current when the timer fires. If that channel is
        /// even and bridged, the partner's delay is sent as well, reusing buf for both calls.
        /// </summary>
        private void tm_Delay_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            tm_Delay.Enabled = false;
            byte[] buf = null;
            byte id = byte.Parse(_chn.Replace("Out", ""));
            AmFunBuild.ChDelaySet(CSysMess.Dm.DevInfo.ProId,0,id,CSysMess.Dm.DelayList[_chn],true, ref buf);

            if (id % 2 == 0)
            {
                string out2 = "Out" + (id+ 1).ToString();
                string key = _chn + "-" + out2;
                if (CSysMess.Dm.BridStateList.ContainsKey(key) && CSysMess.Dm.BridStateList[key] == 1)
                {
                    id = byte.Parse(out2.Replace("Out", ""));
                    AmFunBuild.ChDelaySet(CSysMess.Dm.DevInfo.ProId, 0, id, CSysMess.Dm.DelayList[out2], true, ref buf);
                }
            }
        }

        #endregion
        /// <summary>
        /// Marshals each device reply to the UI thread with Invoke and ignores replies with comId
        /// 5633. Otherwise it either sends the next queued packet and advances the bar, or, when
        /// the queue is empty, ends the load, closes the bar and refreshes FrmMain. With four
        /// packets, replies one to three send packets two to four, and reply four closes the bar.
        /// </summary>
        private void DataReceived(byte[] write, byte[] recdata, ushort comId)
        {
            // Invoke needs a window handle, so replies that arrive before the form's handle exists
            // are dropped.
            if (!this.IsHandleCreated)
                return;
            if (!_isRead)
                return;
            this.Invoke(new MethodInvoker(() =>
            {
                if (comId == 5633)
                    return;
                FrmMain fmMain = FindMain();
                FrmBar fm = fmMain.Controls["FrmBar"] as FrmBar;
                // If the bar is gone, the reply is ignored and _isRead stays true.
                if (fm == null)
                    return;
                if (_datalist.Count == 0)
                {
                    _isRead = false;
                    fm.BarValue = fm.Maximum;
                    fm.Close();
                    fmMain.RefreshForm();
                }
                else
                {
                    fm.BarValue += 1;
                    UsbDataSend.DataList.Enqueue(_datalist.Dequeue());
                }
            }));
        }
        /// <summary>
        /// 设置显示语言
        /// </summary>
        public void SetLanguage()
        {
            // Texts come from AppCommon.GetText keys; the unit button uses the same key as its
            // matching menu item.
            myLable9.Text = AppCommon.GetText("C0036");
            myLable10.Text = AppCommon.GetText("C0037");
            ts_ms.Text = AppCommon.GetText("C0038");
            ts_cm.Text = AppCommon.GetText("C0039");
            ts_inch.Text = AppCommon.GetText("C0040");

            ts_Del.Text = AppCommon.GetText("C0132");

            myLable3.Text=AppCommon.GetText("C0054");
            myLable4.Text = AppCommon.GetText("C0055");
            myLable6.Text = AppCommon.GetText("C0080");
            myLable8.Text = AppCommon.GetText("C0081");
            myLable7.Text = AppCommon.GetText("C0082");
            myLable1.Text = AppCommon.GetText("C0083");
            if (_delayUnit == "ms")
            {
                btn_Delay.Text = AppCommon.GetText("C0038");
            }
            else if (_delayUnit == "cm")
            {
                btn_Delay.Text = AppCommon.GetText("C0039");
            }
            else
            {
                btn_Delay.Text = AppCommon.GetText("C0040");
            }
        }
        #region 界面

        protected override System.Windows.Forms.CreateParams CreateParams
        {
            get
            {
                System.Windows.Forms.CreateParams cp = base.CreateParams;
                // Adds an extended window style bit to every window handle created for this form.
                cp.ExStyle |= 0x02000000;
                return cp;
            }
        }
        private void Frm003_Resize(object sender, EventArgs e)
        {
            // Resizing re-applies both menu sizes through AppCommon.SetMenuSize.
            AppCommon.SetMenuSize(pMenu_Delay, 5);
            AppCommon.SetMenuSize(pMenu_Del, 5);
        }
        #endregion
    }
}
