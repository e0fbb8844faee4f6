/*
 * Three Windows Forms controls and an event-data type. SelectButton is a PictureBox that toggles
 * on click and picks its shown image from the selected, hover and enabled state. It also draws its
 * own text. SensitivityCtr pairs a label with a button; clicking the button builds a drop-down
 * from a comma-separated list, and picking an item stores that number and raises ValueChanged.
 * SpeakControl hosts a SelectButton and an UpDownText and places them by TextAlign and Offset. It
 * re-raises the children's value changes, clicks, focus and mouse presses as its own events.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using WinCtls;

namespace AppClient
{
    /// <summary>
    /// Event data carrying a ValueType and an integer, both filled in by the constructor; the field
    /// initializer of Lr is always overwritten.
    /// </summary>
    public class PKeyEventArgs : EventArgs
    {
        public ValueType ValTp;
        public int Lr = 0;

        public PKeyEventArgs(ValueType vt, int lrk)
        {
            ValTp = vt;
            Lr = lrk;
        }
    }

    #region SlienAndSwitch
    /// <summary>
    /// 自定义按钮
    /// </summary>
    public class SelectButton : PictureBox, IButtonControl
    {
        #region 选择按钮定义
        /// <summary>
        /// Backing fields for the button state; the shown Image is always recomputed from
        /// _selected, _isEnabled and the four state images rather than stored separately.
        /// </summary>
        private DialogResult _DialogResult;
        private bool _selected = false;
        private bool _isDefault = false;
        private bool _isEnabled = true;
        private Image _selectedImage;
        private Image _normalImage;
        private Image _selectedHoverImage;
        private Image _normalHoverImage;
        private Image _disEnableImage;
        private Color _fontColor = SystemColors.ControlText;
        private ContentAlignment _textAlign = ContentAlignment.MiddleCenter;
        private byte _value = 0;
        /// <summary>
        /// Created with the button and disposed in Dispose, which also nulls it, so tooltip calls
        /// after disposal would fail.
        /// </summary>
        private ToolTip _toolTip = new ToolTip();
        #endregion

        public SelectButton()
        {
            BackColor = Color.Transparent;
            Size = new Size(75, 23);

            // ResizeRedraw repaints the whole control on every resize, so the centred text drawn
            // in OnPaint moves with the new size; double buffering avoids flicker from drawing
            // text over the image.
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint |
                     ControlStyles.OptimizedDoubleBuffer, true);
        }

        /// <summary>
        /// Gets or sets the dialog result for the control.
        /// </summary>
        /// <value></value>
        /// <returns>One of the <see cref="DialogResult"/> values. The default is DialogResult.None.</returns>
        public DialogResult DialogResult
        {
            get { return _DialogResult; }
            set
            {
                // Values outside the DialogResult enumeration are silently ignored, leaving the
                // previous result in place.
                if (Enum.IsDefined(typeof (DialogResult), (int) value))
                {
                    _DialogResult = value;
                }
            }
        }

        public void PerformClick()
        {
            // Calls the PictureBox click path directly, so Click is raised but the override below
            // is skipped and Selected does not toggle.
            base.OnClick(EventArgs.Empty);
        }

        /// <summary>
        /// Gets or sets whether the button is selected.
        /// </summary>
        /// <value>The selected state.</value>
        [Category(@"Appearance"), Description("Image to show when the button is DisEnable.")]
        public bool Selected
        {
            get { return _selected; }
            set
            {
                _selected = value;
                // Switching the flag immediately swaps Image between the selected and normal
                // pictures, even while the mouse is over the control.
                Image = _selected ? _selectedImage : _normalImage;
            }
        }

        /// <summary>
        /// Gets or sets the image when disabled.
        /// </summary>
        /// <value>The image.</value>
        [Category(@"Appearance"), Description("Image to show when the button is DisEnable.")]
        public Image DisEnableImage
        {
            get
            {
                return _disEnableImage;
            }
            set
            {
                _disEnableImage = value;
                // The new picture is shown at once only while the control is disabled; otherwise
                // it waits until IsEnabled is set to false.
                if (!Enabled) Image = value;
            }
        }

        /// <summary>
        /// Gets or sets the image used when the button is depressed.
        /// </summary>
        /// <value>The image.</value>
        [Category("Appearance"), Description("Image to show when the button is depressed.")]
        public Image SelectedImage
        {
            get { return _selectedImage; }
            set
            {
                _selectedImage = value;
                // Each image setter reapplies the current state, so images and Selected can be
                // assigned in any order and Image still matches.
                Image = _selected ? _selectedImage : _normalImage;
            }
        }

        /// <summary>
        /// Gets or sets the image used when the button is not in any other state.
        /// </summary>
        /// <value>The image.</value>
        [Category("Appearance"), Description("Image to show when the button is not in any other state.")]
        public Image NormalImage
        {
            get { return _normalImage; }
            set
            {
                _normalImage = value;
                Image = _selected ? _selectedImage : _normalImage;
            }
        }

        /// <summary>
        /// 正常悬浮时状态
        /// </summary>
        public Image NormalHoverImage
        {
            get
            {
                return _normalHoverImage;
            }
            // Hover images are only read in OnMouseEnter, so changing them does not alter what is
            // currently shown.
            set { _normalHoverImage = value; }
        }

        /// <summary>
        /// 选中时悬浮状态
        /// </summary>
        public Image SelectHoverImage
        {
            get
            {
                return _selectedHoverImage;
            }
            set { _selectedHoverImage = value; }
        }

        //新增属性：
        #region
        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible),
         Category("Appearance"), Description("The text associated with the control.")]
        public override String Text
        {
            get { return base.Text; }
            set { base.Text = value; }
        }

        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible),
        Category("Appearance"), Description("The font used to display text in the control.")]
        public override Font Font
        {
            get { return base.Font; }
            set { base.Font = value; }
        }

        /// <summary>
        /// 设置或获取  字体颜色
        /// </summary>
        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible),
         Category("Appearance"), Description("字体颜色")]
        public Color FontColor
        {
            get
            {
                return _fontColor;
            }
            set
            {
                // Returning early on an equal value avoids a needless repaint.
                if (_fontColor == value) return;
                _fontColor = value;
                Invalidate();
            }
        }

        /// <summary>
        /// 设置或获取  字体位置
        /// </summary>
        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible),
         Category("Appearance"), Description("字体位置")]
        public ContentAlignment TextAlign
        {
            get
            {
                return _textAlign;
            }
            set
            {
                if (_textAlign == value) return;
                _textAlign = value;
                Invalidate();
            }
        }
        #endregion
        public bool IsEnabled
        {
            get { return _isEnabled; }
            // Sets Image before Enabled so the disabled picture is already in place when the
            // control changes state; turning back on restores the picture for the current Selected
            // value.
            set
            {
                _isEnabled = value;
                if (_isEnabled)
                {
                    Image = _selected ? _selectedImage : _normalImage;
                }
                else
                {
                    Image = _disEnableImage;
                } 
                Enabled = _isEnabled;
            }
        }

        /// <summary>
        /// 当鼠标放在控件可见处的提示文本
        /// </summary>
        [Description("当鼠标放在控件可见处的提示文本")]
        public string ToolTipText { get; set; }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The tooltip is released only on explicit disposal, but the reference is cleared
                // in both cases.
                if(_toolTip!=null)_toolTip.Dispose();
            }
            _toolTip = null;
            base.Dispose(disposing);
        }

        #region

#region Override from PictureBox
       /// <summary>
       /// These inherited image and layout properties are hidden from the designer and not
       /// serialized, so pictures are supplied only through the state image properties above.
       /// </summary>
       [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
       public new Image Image
       {
           get { return base.Image; }
           set { base.Image = value; }
       }

       [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
       public new ImageLayout BackgroundImageLayout
       {
           get { return base.BackgroundImageLayout; }
           set { base.BackgroundImageLayout = value; }
       }

       [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
       public new Image BackgroundImage
       {
           get { return base.BackgroundImage; }
           set { base.BackgroundImage = value; }
       }

       [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
       public new String ImageLocation
       {
           get { return base.ImageLocation; }
           set { base.ImageLocation = value; }
       }

       [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
       public new Image ErrorImage
       {
           get { return base.ErrorImage; }
           set { base.ErrorImage = value; }
       }

       [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
       public new Image InitialImage
       {
           get { return base.InitialImage; }
           set { base.InitialImage = value; }
       }

       [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
       public new Boolean WaitOnLoad
       {
           get { return base.WaitOnLoad; }
           set { base.WaitOnLoad = value; }
       }

#endregion


#region Event Handlers
        protected override void OnMouseEnter(EventArgs e)
        {
            // Hiding and re-showing reassigns the tooltip text each time the mouse enters, so a
            // ToolTipText changed since the last hover takes effect.
            if (ToolTipText != string.Empty)
            {
                HideToolTip();
                ShowTooTip(ToolTipText);
            }
            base.OnMouseEnter(e);
             // Runs after the base handler, so MouseEnter subscribers still see the non-hover
             // image.
             Image =   _selected ? _selectedHoverImage : _normalHoverImage; 
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            // Leaving restores the non-hover image for the current selection state.
            Image = _selected ? _selectedImage : _normalImage; 
        }


        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
        }

        protected override void OnClick(EventArgs e)
        {
            // The toggle happens before the base call, so Click handlers already see the new
            // Selected value and the matching image.
            Selected = !_selected;
            base.OnClick(e);
        }
        protected override void OnPaint(PaintEventArgs pe) 
		{
			base.OnPaint(pe);
		    // With no caption only the image is painted.
		    if (string.IsNullOrEmpty(base.Text)) return;
            using (StringFormat format = new StringFormat()
            {
                Alignment = (_textAlign & (ContentAlignment.TopLeft | ContentAlignment.MiddleLeft | ContentAlignment.BottomLeft)) != 0 ? StringAlignment.Near
                    : (_textAlign & (ContentAlignment.TopRight | ContentAlignment.MiddleRight | ContentAlignment.BottomRight)) != 0 ? StringAlignment.Far : StringAlignment.Center,
                LineAlignment = (_textAlign & (ContentAlignment.TopLeft | ContentAlignment.TopCenter | ContentAlignment.TopRight)) != 0 ? StringAlignment.Near
                    : (_textAlign & (ContentAlignment.BottomLeft | ContentAlignment.BottomCenter | ContentAlignment.BottomRight)) != 0 ? StringAlignment.Far : StringAlignment.Center
            })
            using (SolidBrush brush = new SolidBrush(_fontColor))
            {
                // The text is placed in the client area by TextAlign; for example a 75x23 button
                // with MiddleCenter draws its caption around the point (37, 11).
                pe.Graphics.DrawString(base.Text, base.Font, brush, ClientRectangle, format);
            }
		}
       #endregion

        #region Implementation of IButtonControl

        public void NotifyDefault(bool value)
        {
            // Only records the default-button flag that the form passes in.
            if (_isDefault != value)
            {
                _isDefault = value;
            }
        }
        #endregion
        #endregion

        #region Private Methods

        private void ShowTooTip(string toolTipText)
        {
            // Activates the tooltip that HideToolTip switched off and attaches the text to this
            // control.
            _toolTip.Active = true;
            _toolTip.SetToolTip(this, toolTipText);
        }
        private void HideToolTip()
        {
            _toolTip.Active = false;
        }
        #endregion

  
    }
    #endregion 

    #region 灵敏度按钮
    /// <summary>
    /// Drop-down picker: the button shows the current value plus the suffix vpp, and the menu is
    /// rebuilt from Vallist every time the button is clicked.
    /// </summary>
    public class SensitivityCtr : UserControl
    {
        private MyLable lbl_Text;
        private MyBaseButton btn_Stv;
        private MyContextMenuStrip pMenu;
        private IContainer components = null;

        /// <summary>
        /// Holds the picked number; item_Click writes it directly, so the Stv setter's text update
        /// is bypassed there.
        /// </summary>
        private byte _stv = 50;
        /// <summary>
        /// Comma-separated numbers offered in the menu; each entry must parse as a byte, that is 0
        /// to 255, or picking it throws.
        /// </summary>
        private String _vlist = "28,50";
        public byte Stv
        {
            get
            {
                return this._stv;
            }
            set
            {
                this._stv = value;
                // Setting Stv in code updates the button caption but does not raise ValueChanged.
                this.btn_Stv.Text = this._stv.ToString() + "vpp";
            }
        }
        public string TextEx
        {
            get
            {
                return this.lbl_Text.Text;
            }
            set
            {
                this.lbl_Text.Text = value;
            }
        }
        public String Vallist
        {
            get
            {
                return _vlist;

            }
            set
            {
                this._vlist = value;

            }
        }
        /// <summary>
        /// 控件的Value值改变时触发
        /// </summary>
        [Description("控件的Value值改变时触发"), Category("附加属性")]
        public event EventHandler ValueChanged = null;
        public SensitivityCtr()
            : base()
        {
            InitializeComponent();
        }
        #region item的事件
        /// <summary>
        /// Menu items are named "ts_" plus the list entry, so splitting "ts_28" on '_' gives "ts"
        /// and "28" and _stv becomes 28.
        /// </summary>
        void item_Click(object sender, EventArgs e)
        {
            var btn = sender as ToolStripMenuItem;
            var nameParts = btn.Name.Split(new char[] { '_' });
            _stv = byte.Parse(nameParts[1]);

            // The caption is copied from the item text, for example "28vpp", which keeps it in the
            // same format as the Stv setter.
            this.btn_Stv.Text = btn.Text;
            if (ValueChanged != null) ValueChanged(this, e);
        }
        #endregion

        private void btn_Stv_Click(object sender, EventArgs e)
        {
            // The entries are split on commas without trimming, so a list written as "28, 50"
            // would give the entry " 50", and byte.Parse is what has to accept it.
            var vmeList = _vlist.Split(new char[] { ',' });
            for (int i = this.pMenu.Items.Count - 1; i >= 0; i--)
            {
                Font font = this.pMenu.Items[i].Font;
                this.pMenu.Items[i].Dispose();
                font.Dispose();
            }
            this.pMenu.Items.Clear();
            // Height starts at 5 and grows by each item's height; with both scale factors at 1 and
            // the list "28,50", two 22-pixel items give 5 + 44 = 49.
            pMenu.Height = 5;
            foreach (var vme in vmeList)
            {
                ToolStripMenuItem ts = new ToolStripMenuItem();
                ts.AutoSize = false;
                ts.Name = "ts_" + vme;
                ts.Text = vme + "vpp";
                // Item size and font are multiplied by AppCommon.NewX and NewY; with both at 1 an
                // item is 101x22 and the menu width becomes 102.
                ts.Size = new Size((int)(101 * AppCommon.NewX), (int)(22 * AppCommon.NewY));
                ts.Font = new Font(ts.Font.Name, 9 * AppCommon.NewY, ts.Font.Style, ts.Font.Unit);
                ts.Click += new EventHandler(item_Click);
                this.pMenu.Items.Add(ts);
                this.pMenu.Height += ts.Height;
                this.pMenu.Width = ts.Width + 1;
            }
            // Opens the menu just under the button, one pixel below its bottom edge.
            pMenu.Show(this.btn_Stv, 0, this.btn_Stv.Height + 1);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the label sits at the left and the button at (138, 9). The button's
        /// Click is the only handler wired here, and it builds and opens the menu.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbl_Text = new MyLable();
            this.btn_Stv = new MyBaseButton();
            this.pMenu = new MyContextMenuStrip();
            this.SuspendLayout();
            // 
            // lbl_Text
            // 
            this.lbl_Text.AutoSize = true;
            this.lbl_Text.Font = new Font("Calibri", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Text.ForeColor = Color.Gainsboro;
            this.lbl_Text.Location = new Point(18, 14);
            this.lbl_Text.Name = "lbl_Text";
            this.lbl_Text.Size = new Size(58, 14);
            this.lbl_Text.TabIndex = 0;
            this.lbl_Text.Text = "myLable1";
            this.lbl_Text.TextStyle = TextStyle.Normal;
            // 
            // btn_Stv
            // 
            this.btn_Stv.BackColor = Color.FromArgb(50, 50, 50);
            this.btn_Stv.BaseColor = Color.FromArgb(30, 30, 30);
            this.btn_Stv.Font = new Font("Calibri", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btn_Stv.ForeColor = Color.Gainsboro;
            this.btn_Stv.ImageAlign = ContentAlignment.MiddleRight;
            this.btn_Stv.InnerBorderColor = Color.FromArgb(83, 87, 93);
            this.btn_Stv.Location = new Point(138, 9);
            this.btn_Stv.Name = "btn_Stv";
            this.btn_Stv.Par = null;
            this.btn_Stv.Radius = 2;
            this.btn_Stv.ShowNice = true;
            this.btn_Stv.Size = new Size(71, 25);
            this.btn_Stv.TabIndex = 84;
            this.btn_Stv.TabStop = false;
            this.btn_Stv.TagEx = null;
            this.btn_Stv.Text = "50vpp";
            this.btn_Stv.TriColor = Color.White;
            this.btn_Stv.TriRight = 4F;
            this.btn_Stv.UseVisualStyleBackColor = false;
            this.btn_Stv.Click += new EventHandler(this.btn_Stv_Click);
            // 
            // pMenu
            // 
            this.pMenu.Arrow = Color.Black;
            this.pMenu.AutoSize = false;
            this.pMenu.Back = Color.FromArgb(38, 38, 38);
            this.pMenu.BackRadius = 4;
            this.pMenu.Base = Color.LightGray;
            this.pMenu.DropDownImageSeparator = Color.DimGray;
            this.pMenu.Fore = Color.LightGray;
            this.pMenu.HoverFore = Color.White;
            this.pMenu.ItemAnamorphosis = false;
            this.pMenu.ItemBorder = Color.Gray;
            this.pMenu.ItemBorderShow = true;
            this.pMenu.ItemHover = Color.FromArgb(60, 148, 212);
            this.pMenu.ItemPressed = Color.FromArgb(60, 148, 212);
            this.pMenu.ItemRadius = 4;
            this.pMenu.ItemRadiusStyle = RoundStyle.None;
            this.pMenu.ItemSplitter = Color.FromArgb(20, 20, 20);
            this.pMenu.Name = "pMenu";
            this.pMenu.RadiusStyle = RoundStyle.None;
            this.pMenu.ShowImageMargin = false;
            this.pMenu.Size = new Size(102, 50);
            this.pMenu.TitleAnamorphosis = true;
            this.pMenu.TitleColor = Color.FromArgb(20, 20, 20);
            this.pMenu.TitleRadius = 4;
            this.pMenu.TitleRadiusStyle = RoundStyle.None;
            // 
            // SensitivityCtr
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(45, 45, 45);
            this.Controls.Add(this.btn_Stv);
            this.Controls.Add(this.lbl_Text);
            this.Name = "SensitivityCtr";
            this.Size = new Size(228, 43);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        
    }
    #endregion 

    #region Speaker控件
    /// <summary>
    /// Composite speaker control: the SelectButton icon and the UpDownText value box are laid out
    /// by InitiSize, and the control raises their events as its own.
    /// </summary>
    public class SpeakControl : PictureBox
    {
        public enum Align
        {
            Left,
            Right,
            Top,
            Bottom
        }       
        private SelectButton btn_Spk;
        private UpDownText upText;
        private IContainer components = null;
        /// <summary>
        /// 控件的Value值改变时触发
        /// </summary>
        [Description("控件的Value值改变时触发"), Category("附加属性")]
        public event EventHandler ValueChanged = null;
        private bool _used = false;
        /// <summary>
        /// Stored only; nothing shown here reads these.
        /// </summary>
        public byte SiteY { get; set; }
        public byte SideX { get; set; }
        /// <summary>
        /// 通道
        /// </summary>
        public byte Speaker { get; set; }
        /// <summary>
        /// 距离
        /// </summary>
        public int Offset { get; set; }
        public bool Used
        {
            get { return _used; }
            set { _used = value; }
        }

        private bool _showText = true;
        public bool ShowText
        {
            get { return _showText; }
            set {
                _showText = value;
                // When the value is hidden, the icon is made square with the normal image's width
                // as its side, then the whole control is resized.
                upText.Visible = _showText;
                if (NormalImage != null)
                {
                    btn_Spk.Width = NormalImage.Width;
                    btn_Spk.Height = NormalImage.Width;
                }
                InitiSize();
            }
        }

        private Align _textAlign = Align.Left;
        public Align TextAlign
        {
            get { return _textAlign; }
            set { _textAlign = value;
                InitiSize();
            }
        }

        public Image NormalImage
        {
            get { return btn_Spk.NormalImage; }
            set
            {
                // Unlike the selected images, this does not call InitiSize.
                btn_Spk.NormalImage = value;
            }
        }

        public Image NormalHoverImage
        {
            get { return btn_Spk.NormalHoverImage; }
            set { btn_Spk.NormalHoverImage = value; }
        }

        public Image SelectedImage
        {
            get { return btn_Spk.SelectedImage; }
            set { btn_Spk.SelectedImage = value;
                // Setting either selected image re-runs the layout with the current Offset and
                // alignment.
                InitiSize();
            }
        }

        public Image SelectHoverImage
        {
            get { return btn_Spk.SelectHoverImage; }
            set { btn_Spk.SelectHoverImage = value;
             InitiSize();
            } 
        }

        public bool Selected
        {
            get { return btn_Spk.Selected; }
            set { btn_Spk.Selected = value; }
        }
        /// <summary>
        /// 滤波系数
        /// </summary>
        public float Value
        {
            get { return upText.Value; }
            // Reads and writes go straight to the value box, which holds the range and the decimal
            // places.
            set { upText.Value = value; }
        }

        private  float _maxValue = 20;
        public float MaxValue
        {
            get { return _maxValue; }
            set { _maxValue = value;
                // Passes the limit to the value box and pulls the current value down if it is now
                // above the limit, for example 25 becomes 20 when MaxValue is set to 20.
                upText.MaxValue = _maxValue;
                if(Value > _maxValue){
                    Value = _maxValue;
                }
            }
        }

        private float _minValue = 0;
        public float MinValue
        {
            get { return _minValue; }
            set
            {
                _minValue = value;
                upText.MinValue = _minValue;
                // Mirror of MaxValue: a value below the new minimum is raised to it.
                if (Value < _minValue)
                {
                    Value = _minValue;
                }
            }
        }

        private string _chn = "Out0";
        public string Channel
        {
            get { return _chn; }
            // Stored only; nothing shown here reads the channel name.
            set { _chn = value; }
        }

        private string _unit = "ms";
        public string Unit
        {
            get { return _unit; }
            // Stored only; the value box's own Unit is set separately in the constructor.
            set {  _unit = value; }
        }

        public string ToolTipText
        {
            get { return btn_Spk.ToolTipText; }
            set { btn_Spk.ToolTipText = value; }
        }

        public float UpDownKeyIncrement
        {
            get { return upText.UpDownKeyIncrement; }
            set
            {
                upText.UpDownKeyIncrement = value;
            }
        }

        public float LeftRightKeyIncrement
        {
            get { return upText.LeftRightKeyIncrement; }
            set
            {
                upText.LeftRightKeyIncrement = value;
            }
        }

        public float MouseWheelIncrement
        {
            get { return upText.MouseWheelIncrement; }
            set
            {
                upText.MouseWheelIncrement = value;
            }
        }

        public bool ReadOnly
        {
            get { return upText.ReadOnly; }
            set { upText.ReadOnly = value; }
        }

        public int SpkTop
        {
            get
            {
                // Vertical centre of the icon in this control's coordinates; with the icon at top
                // 0 and 50 pixels high this is 25.
                return btn_Spk.Top + btn_Spk.Height / 2;
            }
        }
        public int SpkLeft
        {
            get
            {
                // Horizontal centre of the icon; in the Left layout with a 46-pixel value box and
                // Offset 0, the icon sits at left 46, so this gives 46 + 25 = 71.
                return btn_Spk.Left + btn_Spk.Width / 2;
            }
        }

        public void SetFouse()
        {
            upText.SetFocus();
        }

        public SpeakControl()
            : base()
        {
            InitializeComponent();
            // Replaces the "ms" set by InitializeComponent with an empty unit on the value box
            // after the designer setup.
            upText.Unit = "";
            upText.GotFocus += new EventHandler(upText_GotFocus);
            upText.MouseDown += new MouseEventHandler(Other_MouseDown);
            upText.ValueChanged += new EventHandler(upText_ValueChanged);

            // Routes mouse presses on every other child to this control's MouseDown, so a press on
            // the icon or the value box looks like a press on the whole control.
            foreach (Control ctr in this.Controls)
            {
                if (ctr != upText) ctr.MouseDown += new MouseEventHandler(Other_MouseDown);
            }
            // A click on the icon toggles its selection first and is then raised as this control's
            // Click.
            btn_Spk.Click += new EventHandler(btn_Spk_Click);
        }

        private void InitiSize()
        {
            if (_showText)
            {
                // Left and Right lay the two side by side and centre the value box vertically. For
                // a 50x50 icon, a 46x21 box and Offset 0, the control becomes 96x50 and the box
                // top is (50 - 21) / 2 = 14.
                if (_textAlign == Align.Left)
                {
                    Width =  btn_Spk.Width + upText.Width + Offset;
                    Height = btn_Spk.Height;

                    upText.Left = 0;
                    upText.Top = (Height - upText.Height) / 2;
                    btn_Spk.Left = upText.Right + Offset;
                    btn_Spk.Top = 0;
                }
                else if (_textAlign == Align.Right)
                {
                    Width = btn_Spk.Width + upText.Width + Offset;
                    Height = btn_Spk.Height;

                    btn_Spk.Left = 0;
                    btn_Spk.Top = 0;
                    upText.Top = (Height - upText.Height) / 2;
                    upText.Left = btn_Spk.Right + Offset;
                   
                }
                else if(_textAlign==Align.Bottom)
                {
                    // Stacked layouts take the wider of the two and centre the other, so a 50-pixel
                    // icon over a 46-pixel box makes the control 50 wide with the box at left 2.
                    Width = Math.Max(upText.Width, btn_Spk.Width);
                    Height = btn_Spk.Height + upText.Height + Offset;

                    btn_Spk.Left = (Width - btn_Spk.Width) / 2;
                    btn_Spk.Top = 0;
                    upText.Top = btn_Spk.Bottom + Offset;
                    upText.Left = (Width - upText.Width) / 2; 
                }
                else
                {
                    // The last branch handles Align.Top: the value box first, with the icon below
                    // it after Offset.
                    Width = Math.Max(upText.Width, btn_Spk.Width);
                    Height = btn_Spk.Height + upText.Height + Offset;
                    upText.Top = 0;
                    upText.Left = (Width - upText.Width) / 2;
                    btn_Spk.Left = (Width - btn_Spk.Width) / 2;
                    btn_Spk.Top = upText.Bottom + Offset;
                }

            }
            else
            {
                // With the value hidden, the control shrinks to the icon alone at the origin.
                Width = btn_Spk.Width;
                Height = btn_Spk.Height;
                btn_Spk.Top = 0;
                btn_Spk.Left = 0;
  
            }
        }

        void upText_ValueChanged(object sender, EventArgs e)
        {
            if (ValueChanged != null)
            {
                // The sender is replaced by this control, so subscribers receive the SpeakControl
                // rather than the inner value box.
                ValueChanged(this, e);//事件传递'
            }
        }

        private void Other_MouseDown(object sender, MouseEventArgs e)
        {
            // Raises this control's MouseDown with the child's arguments, so the coordinates are
            // relative to the child that was pressed.
            base.OnMouseDown(e);
        }

        private void upText_GotFocus(object sender, EventArgs e)
        {
            // Focus on the value box is reported as GotFocus of the whole control.
            OnGotFocus(e);
        }

        private void btn_Spk_Click(object sender, EventArgs e)
        {
            OnClick(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup: the four icon images come from this class's resource file. The value box
        /// gets a 0 to 20 range with 3 decimal places and a step of 0.021 for keys, buttons and the
        /// mouse wheel.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SpeakControl));
            this.upText = new UpDownText();
            this.btn_Spk = new SelectButton();
            ((ISupportInitialize)(this.upText)).BeginInit();
            ((ISupportInitialize)(this.btn_Spk)).BeginInit();
            ((ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // upText
            // 
            this.upText.BackColor = Color.FromArgb(46, 48, 55);
            this.upText.BaseColor = Color.FromArgb(46, 48, 55);
            this.upText.ButtonIncrement = 0.021F;
            this.upText.DrawImage = false;
            this.upText.Font = new Font("Calibri", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.upText.ForeColor = Color.DarkGray;
            this.upText.LeftRightKeyIncrement = 0.021F;
            this.upText.Lines = new string[] { "0.000ms" };
            this.upText.Location = new Point(3, 51);
            this.upText.MaxValue = 20F;
            this.upText.MinValue = 0F;
            this.upText.MouseWheelIncrement = 0.021F;
            this.upText.Name = "upText";
            this.upText.Places = 3;
            this.upText.ReadOnly = false;
            this.upText.ShowBorder = false;
            this.upText.ShowDownButton = false;
            this.upText.ShowUpDown = false;
            this.upText.Size = new Size(46, 21);
            this.upText.TabIndex = 1;
            this.upText.TabStop = false;
            this.upText.TextAlign = HorizontalAlignment.Center;
            this.upText.Unit = "ms";
            this.upText.UpDownKeyIncrement = 0.021F;
            this.upText.Value = 0F;
            // 
            // btn_Spk
            // 
            this.btn_Spk.BackColor = Color.Transparent;
            this.btn_Spk.DialogResult = DialogResult.None;
            this.btn_Spk.DisEnableImage = null;
            this.btn_Spk.FontColor = SystemColors.ControlText;
            this.btn_Spk.IsEnabled = true;
            this.btn_Spk.Location = new Point(2, 2);
            this.btn_Spk.Name = "btn_Spk";
            this.btn_Spk.NormalHoverImage = ((Image)(resources.GetObject("btn_Spk.NormalHoverImage")));
            this.btn_Spk.NormalImage = ((Image)(resources.GetObject("btn_Spk.NormalImage")));
            this.btn_Spk.Selected = false;
            this.btn_Spk.SelectedImage = ((Image)(resources.GetObject("btn_Spk.SelectedImage")));
            this.btn_Spk.SelectHoverImage = ((Image)(resources.GetObject("btn_Spk.SelectHoverImage")));
            this.btn_Spk.Size = new Size(50, 50);
            this.btn_Spk.SizeMode = PictureBoxSizeMode.CenterImage;
            this.btn_Spk.TabIndex = 0;
            this.btn_Spk.TabStop = false;
            this.btn_Spk.TextAlign = ContentAlignment.MiddleCenter;
            this.btn_Spk.ToolTipText = null;
            // 
            // SpeakControl
            // 
            this.Controls.Add(this.upText);
            this.Controls.Add(this.btn_Spk);
            this.Size = new Size(53, 73);
            ((ISupportInitialize)(this.upText)).EndInit();
            ((ISupportInitialize)(this.btn_Spk)).EndInit();
            ((ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
    }
    #endregion
}
