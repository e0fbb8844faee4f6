/*
 * DelayLinkCtr: one output's strip on the delay page (Frm012). The top row holds the channel
 * caption, a mute toggle and the link-group letter; the bottom row a slider and three UpDownText
 * boxes showing the delay in ms, cm and inch. DelayValue is in 0.01 ms. Moving the slider, editing
 * any box or picking a letter are the user's actions: the first two raise ValueChanged, the mute
 * toggle raises MuteButtonClick with MuteValue already switched. Setting the properties from code
 * raises nothing. Children are placed at the 457x78 design size; Frm012 scales them by their tags.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AppClient
{
    public class DelayLinkCtr : UserControl
    {
        public event EventHandler ValueChanged = null;
        public event EventHandler MuteButtonClick = null;
        private Label lbl_Ch, lbl_Grp, lbl_Ms, lbl_Cm, lbl_In;
        private SelectButton btn_Mute;
        private Button btn_Grp;
        private ContextMenuStrip pMenu;
        private TrackBar tb_Delay;
        private UpDownText up_Ms, up_Cm, up_In;
        private int _delay = 0;
        private int _delayMax = 2500;
        private byte _mute = 0;
        private string _letter = "";

        public DelayLinkCtr()
        {
            BackColor = Color.FromArgb(40, 43, 50);
            ForeColor = Color.DarkGray;
            Font = new Font("Calibri", 9F);
            Size = new Size(457, 78);

            lbl_Ch = NewLabel(10, 8);
            lbl_Ch.Font = new Font("Calibri", 10F, FontStyle.Bold);
            lbl_Ch.ForeColor = Color.Gainsboro;

            btn_Mute = new SelectButton();
            btn_Mute.NormalImage = global::AppClient.Properties.Resources.Unmute;
            btn_Mute.NormalHoverImage = global::AppClient.Properties.Resources.Unmute;
            btn_Mute.SelectedImage = global::AppClient.Properties.Resources.mute;
            btn_Mute.SelectHoverImage = global::AppClient.Properties.Resources.mute;
            btn_Mute.SizeMode = PictureBoxSizeMode.CenterImage;
            btn_Mute.SetBounds(80, 4, 30, 24);
            // SelectButton has already toggled itself when Click arrives.
            btn_Mute.Click += delegate
            {
                _mute = btn_Mute.Selected ? (byte)1 : (byte)0;
                if (MuteButtonClick != null) MuteButtonClick(this, EventArgs.Empty);
            };
            Controls.Add(btn_Mute);

            lbl_Grp = NewLabel(300, 8);
            btn_Grp = new Button();
            btn_Grp.FlatStyle = FlatStyle.Flat;
            btn_Grp.BackColor = Color.FromArgb(30, 30, 30);
            btn_Grp.TabStop = false;
            btn_Grp.SetBounds(390, 4, 50, 24);
            pMenu = new ContextMenuStrip();
            foreach (string s in new string[] { "", "A", "B", "C", "D" })
            {
                // Added as an item: Items.Add("-") would make a separator, leaving no way back to no group.
                ToolStripItem it = new ToolStripMenuItem(s == "" ? "-" : s);
                pMenu.Items.Add(it);
                it.Tag = s;
                it.Click += delegate (object o, EventArgs e) { SltLetter = (string)((ToolStripItem)o).Tag; };
            }
            btn_Grp.Click += delegate { pMenu.Show(btn_Grp, 0, btn_Grp.Height + 1); };
            Controls.Add(btn_Grp);

            tb_Delay = new TrackBar();
            tb_Delay.AutoSize = false;
            tb_Delay.TickStyle = TickStyle.None;
            tb_Delay.BackColor = BackColor;
            tb_Delay.TabStop = false;
            tb_Delay.SetBounds(4, 40, 150, 30);
            // Scroll comes from the user only, unlike TrackBar.ValueChanged.
            tb_Delay.Scroll += delegate { SetUserDelay(tb_Delay.Value); };
            Controls.Add(tb_Delay);

            up_Ms = NewBox(160, 2, 0.01f, "ms");
            lbl_Ms = NewLabel(222, 46);
            up_Cm = NewBox(258, 2, 1, "cm");
            lbl_Cm = NewLabel(320, 46);
            up_In = NewBox(356, 2, 1, "in");
            lbl_In = NewLabel(418, 46);

            DelayMax = _delayMax;
            SltLetter = "";
        }

        private Label NewLabel(int left, int top)
        {
            Label l = new Label();
            l.AutoSize = true;
            l.BackColor = Color.Transparent;
            l.Location = new Point(left, top);
            Controls.Add(l);
            return l;
        }

        /// <summary>
        /// A box for one unit ("ms", "cm" or "in", as AppCommon's conversions name them).
        /// </summary>
        private UpDownText NewBox(int left, int places, float inc, string unit)
        {
            UpDownText up = new UpDownText();
            up.SetBounds(left, 42, 60, 24);
            up.BaseColor = Color.FromArgb(30, 30, 30);
            up.ForeColor = Color.Gainsboro;
            up.TextAlign = HorizontalAlignment.Center;
            up.Places = places;
            up.ButtonIncrement = up.LeftRightKeyIncrement = up.UpDownKeyIncrement = up.MouseWheelIncrement = inc;
            up.ValueChanged += delegate
            {
                float ms = unit == "ms" ? up.Value : AppCommon.OtherToMs(up.Value, unit);
                SetUserDelay((int)Math.Round(ms * 100));
            };
            Controls.Add(up);
            return up;
        }

        public string ChText { set { lbl_Ch.Text = value; } }
        public string GrpText { set { lbl_Grp.Text = value; } }
        public string MsText { set { lbl_Ms.Text = value; } }
        public string CmText { set { lbl_Cm.Text = value; } }
        public string InText { set { lbl_In.Text = value; } }

        /// <summary>
        /// The link group picked by the user, "" for none; Frm012 moves every strip with the same
        /// letter together.
        /// </summary>
        public string SltLetter
        {
            get { return _letter; }
            private set { _letter = value; btn_Grp.Text = value == "" ? "-" : value; }
        }

        public byte MuteValue
        {
            get { return _mute; }
            set { _mute = value; btn_Mute.Selected = value != 0; }
        }

        public int DelayMax
        {
            get { return _delayMax; }
            set
            {
                _delayMax = value;
                tb_Delay.Maximum = value;
                up_Ms.MaxValue = value / 100f;
                up_Cm.MaxValue = AppCommon.MsToOther(value / 100f, "cm");
                up_In.MaxValue = AppCommon.MsToOther(value / 100f, "in");
                ShowDelay();
            }
        }

        /// <summary>
        /// Delay in 0.01 ms; 250 shows 2.50 ms, 85 cm and 33.46 in.
        /// </summary>
        public int DelayValue
        {
            get { return _delay; }
            set { _delay = value; ShowDelay(); }
        }

        private void ShowDelay()
        {
            tb_Delay.Value = Math.Max(0, Math.Min(_delayMax, _delay));
            up_Ms.Value = _delay / 100f;
            up_Cm.Value = AppCommon.MsToOther(_delay / 100f, "cm");
            up_In.Value = AppCommon.MsToOther(_delay / 100f, "in");
        }

        private void SetUserDelay(int v)
        {
            DelayValue = Math.Max(0, Math.Min(_delayMax, v));
            if (ValueChanged != null) ValueChanged(this, EventArgs.Empty);
        }
    }
}
