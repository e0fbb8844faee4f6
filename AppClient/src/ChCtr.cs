/*
 * Draws a two-part channel strip on a PictureBox. The upper button holds the channel name, a mute
 * toggle at its left, an optional power label along its bottom and a link image. The lower button
 * holds the output assignment. Properties push state straight into these child controls, and
 * OnSizeChanged splits the strip's height between the two buttons. Clicks on the name or the power
 * label raise TextClick, the lower button raises OutTextClick and the toggle raises MuteClick,
 * always with the strip as sender.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace AppClient
{
    public class ChCtr : PictureBox
    {
        [Description("通道序号按钮事件")]
        [Category("附加属性")]
        public event EventHandler TextClick = null;
        [Description("通道配置按钮事件")]
        [Category("附加属性")]
        public event EventHandler OutTextClick = null;
        [Description("静音配置按钮事件")]
        [Category("附加属性")]
        public event EventHandler MuteClick = null;
        WinCtls.MyBaseButton btn_OutText;
        WinCtls.MyBaseButton btn_Text;
        SelectButton btn_Mute = null;
        SelectButton lbl_Power = null;
        byte _mute = 0; bool _actived = false;
        bool _linked = false;
        private System.ComponentModel.IContainer components = null;
        public ChCtr()
        {
            // This must run first, because the mute button and power label below read btn_Text's
            // size and are added into btn_Text, which is null until then.
            this.InitializeComponent();

            btn_Mute = new SelectButton();
            btn_Mute.NormalImage = global::AppClient.Properties.Resources.Unmute;
            btn_Mute.NormalHoverImage = global::AppClient.Properties.Resources.Unmute;
            btn_Mute.SelectedImage = global::AppClient.Properties.Resources.mute;
            btn_Mute.SelectHoverImage = global::AppClient.Properties.Resources.mute;
            // At the designer height of 22 the toggle is 20 high and sits 1 pixel down, inside the
            // button's edge.
            btn_Mute.Height = btn_Text.Height - 2;
            btn_Mute.SizeMode = PictureBoxSizeMode.CenterImage;
            btn_Mute.Width = global::AppClient.Properties.Resources.mute.Width;
            btn_Mute.Top = 1;
            btn_Mute.Left = 7;
            btn_Mute.Click += new EventHandler(btn_Mute_Click);
            btn_Text.Controls.Add(btn_Mute);

            lbl_Power = new SelectButton();
            lbl_Power.Size = new Size(32, 14);
            lbl_Power.Font = new Font("Calibri", 7.5F);
            lbl_Power.Top = btn_Text.Height - lbl_Power.Height;
            // This centres the label: at the designer width, (83 - 32) / 2 = 25. OnSizeChanged
            // later recomputes both positions.
            lbl_Power.Left = (btn_Text.Width - lbl_Power.Width) / 2;
            lbl_Power.BackColor = Color.Transparent;
            lbl_Power.TextAlign = ContentAlignment.MiddleCenter;
            lbl_Power.FontColor = Color.DarkGray;
            // A click on the power label raises TextClick, the same as a click on the channel
            // name.
            lbl_Power.Click += new EventHandler(Lbl_Power_Click);
            btn_Text.Controls.Add(lbl_Power);
  
        }
        /// <summary>
        /// Zero shows the unmute image and any nonzero value shows the mute image. Setting this
        /// never raises MuteClick.
        /// </summary>
        public byte Mute
        {
            get { return _mute; }
            set
            {
                _mute = value;
                if (_mute == 0) btn_Mute.Selected = false;
                else btn_Mute.Selected = true;
            }
        }
        public string ChText { get { return btn_Text.Text; } set { btn_Text.Text = value; } }
        public string OutText 
        { 
            get 
            { 
                return btn_OutText.Text; 
            } 
            set 
            {
                btn_OutText.Text = value; 
            } 
        }
        public float TriRight
        {
            get { return btn_OutText.TriRight; }
            set { btn_OutText.TriRight = value; }
        }
        public bool Actived 
        { 
            get { return _actived; } 
            set 
            { 
                _actived = value;
                // Until this is first set, the name keeps its designer white text on the inactive
                // grey base.
                this.btn_Text.BaseColor = _actived ? Color.FromArgb(13, 124, 207) : Color.FromArgb(67, 74, 90); 
                this.btn_Text.ForeColor = _actived ? Color.White : Color.Silver;
            } 
        }
        public bool Linked
        {
            get { return _linked; }
            set
            {
                _linked = value;
                this.btn_Text.Image = _linked ? global::AppClient.Properties.Resources.linked : null;
            }
        }
        public string PowerText
        {
            get { return lbl_Power.Text; }
            set 
            {
                lbl_Power.Text = value;
                // An empty string hides the label and centres the name vertically. Any other text
                // shows the label and moves the name to the top to leave room below. A null value
                // does not equal "" and so takes the visible branch.
                if (value == "")
                {
                    lbl_Power.Visible = false;
                    btn_Text.TextAlign = ContentAlignment.MiddleCenter;
                }
                else
                {
                    lbl_Power.Visible = true;
                    btn_Text.TextAlign = ContentAlignment.TopCenter;
                }
            }
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            // The lower button is one pixel taller and starts one pixel higher, so the two buttons
            // overlap by one row. For example, a height of 45 gives btn_Text 22 high at top 0 and
            // btn_OutText 23 high at top 21.
            btn_Text.Height = this.Height / 2;
            btn_OutText.Height = this.Height / 2 + 1;
            btn_Text.Width = this.Width;
            btn_OutText.Width = this.Width;
            btn_Text.Left = 0;
            btn_Text.Top = 0;
            btn_OutText.Left = 0;
            btn_OutText.Top = btn_Text.Height - 1;
           
            // InitializeComponent sets Size before the constructor creates lbl_Power, so this runs
            // once while the label is still null.
            if (lbl_Power != null)
            {
                // The label is placed 2 pixels lower and 1 pixel further left than the plain
                // centred position.
                lbl_Power.Top = btn_Text.Height - lbl_Power.Height + 2;                 
                lbl_Power.Left = (btn_Text.Width - lbl_Power.Width) / 2 - 1;
            }
        }
        private void btn_Text_Click(object sender, EventArgs e)
        {
            if (TextClick != null) TextClick(this, e);
        }
        private void btn_OutText_Click(object sender, EventArgs e)
        {
            if (OutTextClick != null) OutTextClick(this, e);
        }
        private void Lbl_Power_Click(object sender, EventArgs e)
        {
            if (TextClick != null) TextClick(this, e);
        }
        private void btn_Mute_Click(object sender, EventArgs e)
        {
            if (MuteClick != null) MuteClick(this, e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Setting Size near the end raises OnSizeChanged, which resizes both buttons to fill the
        /// 88 by 45 strip.
        /// </summary>
        private void InitializeComponent()
        {
            this.btn_OutText = new WinCtls.MyBaseButton();
            this.btn_Text = new WinCtls.MyBaseButton();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_OutText
            // 
            this.btn_OutText.BaseColor = Color.FromArgb(31, 31, 31);
            this.btn_OutText.DisEnableBaseColor = Color.FromArgb(150, 31, 31, 31);
            this.btn_OutText.Font = new Font("Calibri", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btn_OutText.ForeColor = Color.Silver;
            this.btn_OutText.InnerBorderColor = Color.FromArgb(83, 87, 93);
            this.btn_OutText.Location = new Point(3, 20);
            this.btn_OutText.Name = "btn_OutText";
            this.btn_OutText.Par = null;
            this.btn_OutText.RoundStyle = WinCtls.RoundStyle.Bottom;
            this.btn_OutText.ShowDown = true;
            this.btn_OutText.ShowNice = true;
            this.btn_OutText.Size = new Size(83, 22);
            this.btn_OutText.TabIndex = 5;
            this.btn_OutText.TagEx = null;
            this.btn_OutText.TriColor = Color.Gainsboro;
            this.btn_OutText.TriRight = 4F;
            this.btn_OutText.UseVisualStyleBackColor = true;
            this.btn_OutText.Click += new EventHandler(this.btn_OutText_Click);
            // 
            // btn_Text
            // 
            this.btn_Text.BaseColor = Color.FromArgb(67, 74, 90);
            this.btn_Text.DisEnableBaseColor = Color.FromArgb(100, 67, 74, 90);
            this.btn_Text.Font = new Font("Calibri", 9F, FontStyle.Bold);
            this.btn_Text.ForeColor = Color.White;
            this.btn_Text.ImageAlign = ContentAlignment.MiddleRight;
            this.btn_Text.InnerBorderColor = Color.FromArgb(83, 87, 93);
            this.btn_Text.Location = new Point(3, 0);
            this.btn_Text.Name = "btn_Text";
            this.btn_Text.Par = null;
            this.btn_Text.RoundStyle = WinCtls.RoundStyle.Top;
            this.btn_Text.ShowNice = true;
            this.btn_Text.Size = new Size(83, 22);
            this.btn_Text.TabIndex = 4;
            this.btn_Text.TagEx = null;
            this.btn_Text.Text = "CH 1";
            this.btn_Text.TriColor = Color.White;
            this.btn_Text.TriRight = 4F;
            this.btn_Text.UseVisualStyleBackColor = true;
            this.btn_Text.Click += new EventHandler(this.btn_Text_Click);
            // 
            // ChCtr
            // 
            this.Controls.Add(this.btn_OutText);
            this.Controls.Add(this.btn_Text);
            this.Size = new Size(88, 45);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
