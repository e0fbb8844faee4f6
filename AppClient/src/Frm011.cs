/*
 * Teaches the audio unit steering-wheel keys for the function buttons and keeps the learned key
 * codes in the shared CSysMess.Dm.Fctr.BtnStates array. Clicking a panel button sends a learn
 * request for its index and shows the progress bar. The device's reply comes back through the
 * UsbDataSend events, which store or move the code and repaint the buttons. Save sends the whole
 * array to the device, while Clear only zeroes the local copy. The _isfail and _saved flags link
 * each request to the reply that follows it.
 */
using DevOpt;
using WinCtls;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AppClient
{
    public partial class Frm011 : BaseForm
    {
        /// <summary>
        /// Set by Save so that the next reply with a comId other than 9474 shows the saved message
        /// once, then reset there.
        /// </summary>
        private bool _saved = false;
        /// <summary>
        /// Set by a learn failure and cleared by the next learn click, so a late 9474 reply after a
        /// failure is ignored.
        /// </summary>
        private bool _isfail = false;

        public Frm011()
        {
            InitializeComponent();
        }

        private void Frm011_Load(object sender, EventArgs e)
        {
            // Only the eight function buttons live in pnl; Save and Clear sit outside it and are
            // wired in the designer.
            foreach (Control ctr in pnl.Controls)
            {
                if (!(ctr is MyBaseButton)) continue;
                var btn = ctr as MyBaseButton;
                btn.Click += new EventHandler(btn_Click);
            }

            // These are static events, so the handlers check IsHandleCreated before touching
            // controls.
            UsbDataSend.DataReceived += new UsbDataSend.IoEvents(DataReceived);
            UsbDataSend.FctrLearnFail += new UsbDataSend.IoEvents(FctrLearnFail);

            this.Text = AppCommon.GetText("C0116");
            btn_0.Text = AppCommon.GetText("C0106");
            btn_1.Text = AppCommon.GetText("C0109");
            btn_2.Text = AppCommon.GetText("C0107");
            btn_3.Text = AppCommon.GetText("C0108");
            btn_4.Text = AppCommon.GetText("C0110");
            btn_5.Text = AppCommon.GetText("C0111");
            btn_6.Text = AppCommon.GetText("C0112");
            btn_7.Text = AppCommon.GetText("C0113");
            btn_Save.Text = AppCommon.GetText("C0114");
            btn_Clear.Text = AppCommon.GetText("C0115");

            RefreshState();
        }

        private void RefreshState()
        {
            foreach (Control ctr in pnl.Controls)
            {
                if (!(ctr is MyBaseButton)) continue;
                MyBaseButton btn = ctr as MyBaseButton;
                // The array index comes from the button name, e.g. "btn_3" gives 3; a panel button
                // named differently would throw here.
                int i = Int32.Parse(btn.Name.Replace("btn_", ""));
                // A value of 0 means nothing is learned (dark button); any nonzero key code shows
                // amber with white text.
                btn.BaseColor = CSysMess.Dm.Fctr.BtnStates[i] == 0 ?
                    Color.FromArgb(30, 30, 30) : Color.FromArgb(171, 114, 30);
                btn.ForeColor = CSysMess.Dm.Fctr.BtnStates[i] == 0 ? Color.DarkGray : Color.White;
            }
        }

        private void DataReceived(byte[] write, byte[] recdata, ushort comId)
        {
            try
            {
                if (!IsHandleCreated) return;
                // Invoke runs the body on the form's thread, because the event may be raised from
                // another thread.
                this.Invoke(new MethodInvoker(() =>
                {
                    if (CSysMess.Dm == null) return;
                    if (comId == 9474)
                    {
                        if (_isfail) return;
                        // Byte 8 is the function index and bytes 9–10 are the key code, e.g. bytes
                        // 02 34 12 give index 2 and code 0x1234 on little-endian Windows.
                        int j = 8;
                        byte index = recdata[j];
                        j++;
                        ushort val = BitConverter.ToUInt16(recdata, j);
                        // step is 0 when no other slot holds this code, 1 when the user moved it,
                        // and 2 when the user declined, so nothing is stored.
                        int step = 0;
                        for (int i = 0; i < CSysMess.Dm.Fctr.BtnStates.Length; i++)
                        {
                            // Zero slots are unlearned and must not count as duplicates of
                            // anything.
                            if (CSysMess.Dm.Fctr.BtnStates[i] == 0) continue;
                            if (CSysMess.Dm.Fctr.BtnStates[i] == val)
                            {
                                if (AppCommon.ShowYesNoQuestion("M0027") == DialogResult.Yes)
                                {
                                    // The old slot is cleared before the new one is set, so
                                    // relearning the same index still ends holding the code.
                                    CSysMess.Dm.Fctr.BtnStates[i] = 0;
                                    CSysMess.Dm.Fctr.BtnStates[index] = val;
                                    step = 1;
                                    lbl_Mess.Text = AppCommon.GetText("C0117");
                                }
                                else
                                {
                                    step = 2;
                                }
                                break;
                            }
                        }
                        if (step == 0)
                        {
                            CSysMess.Dm.Fctr.BtnStates[index] = val;
                            lbl_Mess.Text = AppCommon.GetText("C0117");
                        }
                        RefreshState();
                        lbl_Mess.Visible = true;
                        pBar.Visible = false;
                        btn_Clear.Enabled = true;
                    }
                    else
                    {
                        // Any other reply counts as a save acknowledgement only while a save is
                        // pending.
                        if (_saved)
                        {
                            lbl_Mess.Visible = true;
                            pBar.Visible = false;
                            lbl_Mess.Text = AppCommon.GetText("C0129");
                            this._saved = false;
                        }
                    }
                }));
            }
            catch (Exception ex)
            {
                WriteLog.WriteError("DevLeaved异常", ex);
            }
        }

        private void FctrLearnFail(byte[] write, byte[] recdata, ushort comId)
        {
            try
            {
                if (!IsHandleCreated) return;
                this.Invoke(new MethodInvoker(() =>
                {
                    _isfail = true;
                    lbl_Mess.Text = AppCommon.GetText("C0118");
                    pBar.Visible = false;
                    lbl_Mess.Visible = true;
                    btn_Clear.Enabled = true;
                    AppCommon.ShowTips("M0028");
                }));
            }
            catch (Exception ex)
            {
                WriteLog.WriteError("DevLeaved异常", ex);
            }
        }

        private void btn_Click(object sender, EventArgs e)
        {
            // While offline nothing is sent and the UI stays unchanged.
            if (!CSysMess.Dm.Online) return;
            var btn = sender as MyBaseButton;
            int indx = Int32.Parse(btn.Name.Replace("btn_", ""));
            byte[] msg = null;
            AmFunBuild.FctrLearning(CSysMess.Dm.DevInfo.ProId, (byte)indx, true, ref msg);
            // The progress bar stays up and Clear stays disabled until a learn reply or failure
            // event restores them.
            pBar.Visible = true;
            lbl_Mess.Visible = false;
            btn_Clear.Enabled = false;
            _isfail = false;
        }

        private void btn_Save_Click(object sender, EventArgs e)
        {
            if (!CSysMess.Dm.Online) return;
            this._saved = true;
            byte[] msg = null;
            AmFunBuild.FctrLearnSave(CSysMess.Dm.DevInfo.ProId, CSysMess.Dm.Fctr, true, ref msg);
        }

        private void btn_Clear_Click(object sender, EventArgs e)
        {
            // This only resets the local array; the device keeps its keys until Save sends the
            // zeros.
            for (int i = 0; i < CSysMess.Dm.Fctr.BtnStates.Length; i++)
            {
                CSysMess.Dm.Fctr.BtnStates[i] = 0;
            }
            RefreshState();
        }

    }
}
