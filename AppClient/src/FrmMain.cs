/*
 * The main window. It hosts the output page (Frm001, with Frm002 to Frm004 inside), the mixer
 * page (Frm005) and the delay page (Frm012), one shown at a time, finds the device, builds its
 * model, reads all of its settings one frame per reply and then fills the pages. Its menu opens
 * the wheel-key and input-sensitivity dialogs and runs the output page's default and clear jobs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using DevOpt;

namespace AppClient
{
    public partial class FrmMain : BaseForm
    {
        /// <summary>Design size of the pages, against which NewX and NewY scale them.</summary>
        private const float PageWidth = 1278f, PageHeight = 634f;

        private Frm001 _frm001;
        private Frm005 _frm005;
        private Frm012 _frm012;
        /// <summary>Read requests of the connection, sent one per device reply.</summary>
        private Queue<byte[]> _datalist = new Queue<byte[]>();
        private bool _isRead = false;

        public FrmMain()
        {
            InitializeComponent();
            AppCommon.NewX = 1;
            AppCommon.NewY = 1;
            _frm001 = new Frm001();
            _frm005 = new Frm005();
            _frm012 = new Frm012();
            AppCommon.OpenForm["Frm001"] = _frm001;
            AppCommon.OpenForm["Frm005"] = _frm005;
            foreach (Form frm in new Form[] { _frm012, _frm005, _frm001 })
            {
                frm.TopLevel = false;
                frm.FormBorderStyle = FormBorderStyle.None;
                frm.Dock = DockStyle.Fill;
                pnl_Main.Controls.Add(frm);
            }
            UsbDataSend.DataReceived += DataReceived;
        }

        private void FrmMain_Shown(object sender, EventArgs e)
        {
            new Thread(() =>
            {
                ushort proId = UsbDataSend.Connect();
                BeginInvoke(new MethodInvoker(() => Connected(proId)));
            }) { IsBackground = true }.Start();
        }

        /// <summary>
        /// Builds the model of the product that answered, then queues the reads of all its
        /// settings. With no device, the status line says so and the device menus stay off.
        /// </summary>
        private void Connected(ushort proId)
        {
            DevMess dm = proId == 0 ? null : AppCommon.InlitDevMess(proId);
            if (dm == null)
            {
                lbl_State.Text = AppCommon.GetText(Name, "NoDevice");
                return;
            }
            dm.DevInfo.ProId = proId;
            dm.Online = true;
            CSysMess.Dm = dm;
            DataTable dt = new DataTable("OutSetDt");
            dt.Columns.Add("chn");
            foreach (string col in new[] { "Site", "Side", "Spk" }) dt.Columns.Add(col, typeof(int));
            dt.Columns.Add("text");
            foreach (string chn in dm.OutModeList.Keys) dt.Rows.Add(chn, 0, 0, 0, "");
            AppCommon.OutSetDt = dt;
            lbl_State.Text = dm.DevName;

            _datalist = AppCommon.GetDevAllData(dm.PstInfo.Current);
            _isRead = true;
            AppCommon.SetBar(pnl_Main);
            FrmBar frmbar = pnl_Main.Controls["FrmBar"] as FrmBar;
            frmbar.BarValue = 0;
            frmbar.Maximum = _datalist.Count;
            UsbDataSend.DataList.Enqueue(_datalist.Dequeue());
        }

        private void DataReceived(byte[] write, byte[] recdata, ushort comId)
        {
            if (!_isRead || !IsHandleCreated) return;
            BeginInvoke(new MethodInvoker(() =>
            {
                FrmBar frmbar = pnl_Main.Controls["FrmBar"] as FrmBar;
                if (_datalist.Count > 0)
                {
                    frmbar.BarValue = frmbar.Maximum - _datalist.Count;
                    UsbDataSend.DataList.Enqueue(_datalist.Dequeue());
                    return;
                }
                _isRead = false;
                frmbar.Close();
                AppCommon.RefreshOutMode();
                _frm001.InitilFrom();
                _frm012.InitilFrom();
                ((Frm003)AppCommon.OpenForm["Frm003"]).InitilFrom();
                RefreshForm();
                _frm001.SetLanguage();
                _frm012.SetLanguage();
                ((Frm003)AppCommon.OpenForm["Frm003"]).SetLanguage();
                ts_Sens.Enabled = CSysMess.Dm.SensitivityList.Count > 0;
                ts_Tools.Enabled = ts_Out.Enabled = ts_Mix.Enabled = ts_Delay.Enabled = true;
                FrmMain_Resize(this, EventArgs.Empty);
                ShowPage(_frm001);
            }));
        }

        /// <summary>
        /// Redraws every page from CSysMess.Dm.
        /// </summary>
        public void RefreshForm()
        {
            if (CSysMess.Dm == null) return;
            _frm001.RefreshForm();
            ((Frm003)AppCommon.OpenForm["Frm003"]).RefreshForm();
            ((Frm002)AppCommon.OpenForm["Frm002"]).RefreshForm();
            Frm004 frm004 = (Frm004)AppCommon.OpenForm["Frm004"];
            frm004.Chn = frm004.Chn;
            _frm005.RefreshForm();
            _frm012.RefreshForm();
        }

        private void ShowPage(Form page)
        {
            page.Show();
            page.BringToFront();
            if (pnl_Main.Controls.ContainsKey("FrmBar")) pnl_Main.Controls["FrmBar"].BringToFront();
        }

        private void FrmMain_Resize(object sender, EventArgs e)
        {
            if (WindowState == FormWindowState.Minimized || CSysMess.Dm == null || _isRead) return;
            AppCommon.NewX = pnl_Main.Width / PageWidth;
            AppCommon.NewY = pnl_Main.Height / PageHeight;
            _frm001.SetControl();
            _frm012.SetControl();
        }

        private void ts_Out_Click(object sender, EventArgs e) { ShowPage(_frm001); }

        private void ts_Mix_Click(object sender, EventArgs e) { ShowPage(_frm005); }

        private void ts_Delay_Click(object sender, EventArgs e) { ShowPage(_frm012); }

        private void ts_Key_Click(object sender, EventArgs e) { new Frm011().ShowDialog(this); }

        private void ts_Sens_Click(object sender, EventArgs e) { new Frm014().ShowDialog(this); }

        private void ts_Default_Click(object sender, EventArgs e) { ShowPage(_frm001); _frm001.DefaultOut(); }

        private void ts_Clear_Click(object sender, EventArgs e) { ShowPage(_frm001); _frm001.ClearOut(); }
    }
}
