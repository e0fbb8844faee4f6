/*
 * Provides a drop-down selection box that paints its own border and arrow and hosts an editable
 * text box for the chosen text. The inner text box holds the visible text, and most text-related
 * properties pass straight through to it. Child mouse, key, text and focus events are forwarded to
 * the control's own handlers so subscribers see them on the combo box. Mouse handlers update a
 * shared state that OnPaint reads. A left press on the arrow rebuilds and opens a list from Items,
 * and picking an entry sets Text and may raise SelectIdChanged.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace WinCtls
{
    /// <summary>
    /// 自定义下拉控件
    /// </summary>
    public class MyComboBox : UserControl
    {
        /// <summary>
        /// Inner text box that holds the displayed text. It is created in InitializeComponent, so
        /// every property below that delegates to it needs the constructor to have run first.
        /// </summary>
        MyBaseTextBox BaseText;
        /// <summary>
        /// 控件边框背景
        /// </summary>
        Image _borderImage = AssemblyHelper.GetImage(ControlMess.AppStyle + ".ComboBox.normal.png");

        /// <summary>
        /// 光标
        /// </summary>
        private Cursor _cursor = Cursors.IBeam;

        /// <summary>
        /// 鼠标状态
        /// </summary>
        private EMouseState _mouseState = EMouseState.Normal;

        /// <summary>
        /// 下拉列表按钮鼠标状态
        /// </summary>
        private EMouseState _downButtonMouseState = EMouseState.Normal;

        /// <summary>
        /// 按钮图标
        /// </summary>
        private Image _downButtonIcon = AssemblyHelper.GetImage(ControlMess.AppStyle + ".ComboBox.btn_normal.png");

        /// <summary>
        /// 图标是否高亮
        /// </summary>
        private bool _downbuttonHover = false;

        /// <summary>
        /// 下拉列表项
        /// </summary>
        private string[] _items;

        /// <summary>
        /// 下拉列表索引
        /// </summary>
        private int _selectedIndex=-1;

        /// <summary>
        /// 下拉列表高度
        /// </summary>
        private int _itemHeight = 21;

        /// <summary>
        /// 下拉列表宽度
        /// </summary>
        private int _itemWidth = 75;

        /// <summary>
        /// 下拉列表最大显示数量
        /// </summary>
        private int _maxDropDowItems = 8;

        /// <summary>
        /// 下拉列表样式
        /// </summary>
        private ComboBoxStyle _dropDownStyle = ComboBoxStyle.DropDown;

        /// <summary>
        /// 下拉列表
        /// </summary>
        MyToolStripDropDown dropDown = new MyToolStripDropDown();

        /// <summary>
        /// Raised only from item_Click, and only when the picked entry changes the index. Setting
        /// SelectedIndex or Text in code never raises it.
        /// </summary>
        [System.ComponentModel.Description("选项改变时触发"), Category("附加属性")]
        public event EventHandler SelectIdChanged = null;

        /// <summary>
        /// Raised on every change of the inner text, including changes made by the Text and
        /// SelectedIndex setters and by typing.
        /// </summary>
        [System.ComponentModel.Description("文本改变时触发"), Category("附加属性")]
        public event EventHandler MyTextChanged = null;


        /// <summary>
        /// InitializeComponent must run before InitEvents, because InitEvents subscribes to
        /// BaseText. The Black back color set during initialization is then replaced by
        /// Transparent.
        /// </summary>
        public MyComboBox()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer | ControlStyles.OptimizedDoubleBuffer, true);
             InitializeComponent();
             InitEvents();
             BackColor = Color.Transparent;
             UpdateStyles();
             // The drop-down width is taken from the control's width at this moment (118 after
             // initialization). It does not follow later resizes unless ItemWidth is set.
             _itemWidth = Width;
        }

        public event EventHandler IconClick;
        /// <summary>
        /// Called from OnMouseUp when the left button is released inside DownButtonRect.
        /// </summary>
        private void OnIconClick()
        {
            if (IconClick != null)
                IconClick(this, EventArgs.Empty);
        }

        [System.ComponentModel.Description("输入的数据类型"), Category("附加属性")]
        public MyBaseTextBox.Inputtype InputTypeSet
        {
            get { return this.BaseText.InputTypeSet; }
            set
            {
                this.BaseText.InputTypeSet = value;
            }
        }

        [System.ComponentModel.Description("指定可以在编辑控件中输入的最大字符数。"), Category("附加属性")]
        public virtual int MaxLength
        {
            get { return this.BaseText.MaxLength; }
            set { this.BaseText.MaxLength = value; }
        }

        [System.ComponentModel.Description("控制能否更改编辑控件中的文本。")
        , Category("附加属性")]
        public virtual bool ReadOnly
        {
            get { return BaseText.ReadOnly; }
            set { BaseText.ReadOnly = value; }
        }


        [System.ComponentModel.Description("获取或设定当前选定项的索引")
        , Category("附加属性")]
        public virtual int SelectedIndex
        {
            get { return _selectedIndex; }
            set 
            {
                // The index is stored even when the text is cleared. For example, setting 3 while
                // Items is null keeps 3 but leaves the box empty. Callers must keep a non-negative
                // value below Items.Length. Writing BaseText.Text raises MyTextChanged but not
                // SelectIdChanged.
                _selectedIndex = value;
                if (_items == null || _items.Length == 0 || value < 0)
                {
                    this.BaseText.Text = "";
                }
                else
                {
                    this.BaseText.Text = _items[_selectedIndex];
                }       
            }
        }

        [System.ComponentModel.Description("此组件的前景色，用于显示文本。")
        , Category("附加属性")]
        public virtual Color ForeColor
        {
            get { return BaseText.ForeColor; }
            set { BaseText.ForeColor = value; }
        }

        [System.ComponentModel.Description("指示应该如何对齐编辑控件的文本。")
        , Category("附加属性")]
        public virtual HorizontalAlignment TextAlign
        {
            get { return BaseText.TextAlign; }
            set { BaseText.TextAlign = value; }
        }

        [System.ComponentModel.Browsable(false)
        ,System.ComponentModel.Description("文本框的图标")
        ,Category("附加属性")]
        private Image DownButtonIcon
        {
            // Private and not browsable, so only this class can swap the icon. A new icon changes
            // the arrow rectangle and the text box width, so both a repaint and a re-layout are
            // needed.
            get {return _downButtonIcon;}
            set
            {
                this._downButtonIcon = value;
                this.Invalidate(DownButtonRect);
                PositionTextBox();               //重新布置组合框
            }
        }

        [System.ComponentModel.Description("多行编辑中的文本行，作为字符串值的数组。")
        , Category("附加属性")]
        public virtual string[] Lines
        {
            get { return BaseText.Lines; }
            set { BaseText.Lines = value; }
        }

        [System.ComponentModel.Description("水印文字")
        ,Category("附加属性")]
        public virtual string WaterText
        {
            get { return this.BaseText.WaterText; }
            set { this.BaseText.WaterText = value; }
        }

        [System.ComponentModel.Description("水印颜色")
        , Category("附加属性")]
        public virtual Color WaterColor
        {
            get { return this.BaseText.WaterColor; }
            set { this.BaseText.WaterColor = value; }
        }

        [System.ComponentModel.Browsable(true)]
        public override string Text
        {
            // The getter returns whatever the text box holds, which in DropDown style may be typed
            // text that matches no item.
            get{return this.BaseText.Text;}
            set 
            {
                //获取文本的索引
                if (_items != null && _items.Length != 0)
                {
                    // Array.IndexOf uses an exact, case-sensitive match and returns the first hit.
                    // With Items {"A","B"}, setting "B" gives index 1 and shows "B". Setting "C"
                    // gives -1 and clears the box.
                    _selectedIndex = Array.IndexOf(_items, value);
                }
                else
                {
                    _selectedIndex = -1;
                }
                if (_selectedIndex < 0)
                    this.BaseText.Text = "";
                else
                    this.BaseText.Text = value;    
            }
        }
        
        public override Cursor Cursor
        {
            get
            {
                return _cursor;
            }
            set 
            {
                // The value is only kept in _cursor and is not passed to the base setter.
                _cursor = value;
            }
        }

        public override Size MinimumSize
        {
            get
            {
                // Always reports 20×24, whatever was assigned. A set value is stored in the base
                // but never returned here.
                return new Size(20, 24);
            }
            set
            {
                base.MinimumSize = value;
            }
        }

        /// <summary>
        /// 当前控件的鼠标状态
        /// </summary>
        protected virtual EMouseState MouseState
        {
            get { return _mouseState; }
            set
            {
                // Invalidating the whole control makes OnPaint redraw with the new state.
                _mouseState = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// 按钮鼠标状态
        /// </summary>
        protected virtual EMouseState DownButtonMouseState
        {
            get { return _downButtonMouseState; }
            set
            {
                // Also invalidates the whole control, not just the arrow area.
                _downButtonMouseState = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// 按钮矩形
        /// </summary>
        protected virtual Rectangle DownButtonRect
        {
            get 
            {
                if (_downButtonIcon != null)
                {
                    // The left edge is right-aligned by the icon width, with a fixed 20×20 box at
                    // y=2. For example, Width 118 and a 20-pixel icon give (98,2,20,20). Without
                    // an icon, x equals Width, which lies just past the right edge.
                    return new Rectangle(Width - _downButtonIcon.Width, 2, 20, 20);
                }
                else
                {
                    return new Rectangle(Width, 2, 20, 20);
                }
                
            }
        }     

        
        [System.ComponentModel.Description("组合框中的项")
        , Category("附加属性")]
        public string[] Items
        {
            get { return _items; }
            // Only the reference is stored. SelectedIndex and the text are not reset, and the
            // drop-down reads this array afresh each time it opens.
            set { _items = value; }
        }

        [DefaultValue(0), System.ComponentModel.Description("下拉列表高度"), Category("附加属性")]
        public int ItemHeight
        {
            get { return _itemHeight; }
            set
            { 
                // Applied to each drop-down entry when the list is built in OnMouseDown.
                _itemHeight = value;           
            }
        }

        [DefaultValue(0), System.ComponentModel.Description("下拉列表宽度"), Category("附加属性")]
        public int ItemWidth
        {
            get { return _itemWidth; }
            // Width of the drop-down. Each entry is made 4 pixels narrower.
            set { _itemWidth = value; }
        }

        [DefaultValue(8), System.ComponentModel.Description("下拉列表个数"), Category("附加属性")]
        public int MaxDropDowItems
        {
            get { return _maxDropDowItems; }
            set { _maxDropDowItems = value; }
        }

        [System.ComponentModel.Description("控制组合框的功能")
        ,Category("附加属性")]
        public ComboBoxStyle DropDownStyle
        {
            get { return _dropDownStyle; }
            set
            {
                // DropDownList makes the text box read-only, so text changes only through list
                // picks or code. Any other style makes it editable. A later ReadOnly assignment
                // overrides this.
                if (value == ComboBoxStyle.DropDownList)
                {
                    BaseText.ReadOnly = true;
                }
                else
                {
                    BaseText.ReadOnly = false;
                }
                _dropDownStyle = value;
            }
        }

        /// <summary>
        /// 设置控件事件
        /// </summary>
        void InitEvents()
        {
            // Forwards child events to this control's own On* methods, so handlers attached to
            // MyComboBox fire for interaction with the text box.
            BaseText.MouseMove+=new MouseEventHandler(BaseText_MouseMove);
            BaseText.MouseLeave+=new EventHandler(BaseText_MouseLeave);
            BaseText.KeyDown+=new KeyEventHandler(BaseText_KeyDown);
            BaseText.KeyPress+=new KeyPressEventHandler(BaseText_KeyPress);
            BaseText.KeyUp+=new KeyEventHandler(BaseText_KeyUp);
            BaseText.TextChanged+=new EventHandler(BaseText_TextChanged);
            BaseText.GotFocus+=new EventHandler(BaseText_GotFocus);
            BaseText.LostFocus += new EventHandler(BaseText_LostFocus);
            BaseText.Click += new EventHandler(BaseText_Click);
        }


        /// <summary>
        /// The text box has no border, so the painted border image is what shows. Its Anchor makes
        /// its width follow the control. Setting Size here triggers OnSizeChanged, which calls
        /// PositionTextBox.
        /// </summary>
        void InitializeComponent()
        {
            this.BaseText = new MyBaseTextBox(); 
            this.SuspendLayout();
            // 
            // BaseText
            // 
            this.BaseText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)| System.Windows.Forms.AnchorStyles.Right)));
            this.BaseText.BackColor = System.Drawing.SystemColors.Window;
            this.BaseText.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.BaseText.InputTypeSet = WinCtls.MyBaseTextBox.Inputtype.Varchar;
            this.BaseText.Location = new System.Drawing.Point(0, 5);
            this.BaseText.Margin = new System.Windows.Forms.Padding(0);
            this.BaseText.Name = "BaseText";
            this.BaseText.Size = new System.Drawing.Size(118, 14);
            this.BaseText.TabIndex = 0;
            this.BaseText.WaterColor = System.Drawing.Color.DarkGray;
            this.BaseText.WaterText = "";

            // 
            // MyComboBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.BaseText);
            this.Name = "MyComboBox";
            this.Size = new System.Drawing.Size(118, 24);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// 单击事件
        /// </summary>
        /// <param name="e"></param>
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
        }

        /// <summary>
        /// 点击下拉项
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void item_Click(object sender, EventArgs e)
        {
            int index = _selectedIndex;
            ToolStripItem PressedItem = sender as ToolStripItem;
            // Goes through the Text setter, which looks up the index. With duplicate entries,
            // clicking a later copy selects the first matching index.
            Text = PressedItem.Text;
            // Picking the already selected entry leaves the index unchanged, so no event is
            // raised.
            if (index == _selectedIndex) return;
            if (SelectIdChanged == null) return;
            SelectIdChanged(this, e);
        }

        /// <summary>
        /// 设置按钮和内容的位置
        /// </summary>
        protected virtual void PositionTextBox()
        {
            // Changing Width or Height here raises OnSizeChanged, which calls this method again.
            // The second pass computes the same values, so the layout settles.
            if (this.Width < 24)
            {
                this.Width = 24;
            }
            // Leaves room for the arrow and a 4-pixel left inset. For example, Width 118 and a
            // 20-pixel icon give a text box 94 pixels wide. This requires _downButtonIcon to be
            // non-null.
            BaseText.Width = this.Width - _downButtonIcon.Width - 4;
            if (BaseText.Multiline)
            {
                BaseText.Height = this.Height - 4;
            }
            else
            {
                // In single-line mode the control's height follows the text box, whose height
                // depends on the font.
                Height = BaseText.Height + 4;
            }
            // Centers the box vertically. For example, Height 24 and a 14-pixel text box give y =
            // 5.
            BaseText.Location = new Point(4, (Height - BaseText.Height) / 2);      //居中显示 
        }
     
        /// <summary>
        /// Fills a black triangle inside rec using integer division. For (98,2,20,20) in a non-Down
        /// state the points are (104,9), (112,9) and (108,13), pointing down. In the Down state
        /// they are (108,8), (104,15) and (112,15), pointing up.
        /// </summary>
        private void drawSjx(Graphics g, Rectangle rec,EMouseState state)
        {
            PointF[] point = new PointF[3];
            //绘制图标
            if (state == EMouseState.Down)
            {
                point[0] = new PointF(rec.X + rec.Width / 2, rec.Y + rec.Height / 3);
                point[1] = new PointF(rec.X + rec.Width / 4 + 1, rec.Y + rec.Height / 3 * 2 + 1);
                point[2] = new PointF(rec.X + rec.Width / 4 * 3 - 1, rec.Y + rec.Height / 3 * 2 + 1);
            }
            else
            {
                point[0] = new PointF(rec.X + rec.Width / 4 + 1, rec.Y + rec.Height / 3 + 1);
                point[1] = new PointF(rec.X + rec.Width / 4 * 3 - 1, rec.Y + rec.Height / 3 + 1);
                point[2] = new PointF(rec.X + rec.Width / 2, rec.Y + rec.Height / 3 * 2 - 1);
            }
            g.FillPolygon(Brushes.Black, point);
        }

        protected void BaseText_MouseLeave(object sender, EventArgs e)
        {
            // Leaving the text box counts as leaving, even when the pointer moves onto the painted
            // border. OnMouseMove on the control then sets Move again.
            MouseState = EMouseState.Leave;
        }

        /// <summary>
        /// 将鼠标状态设置为-移动
        /// </summary>
        /// <param name="sender">子窗口</param>
        /// <param name="e">响应事件</param>
        protected void BaseText_MouseMove(object sender, MouseEventArgs e)
        {
            MouseState = EMouseState.Move;
        }

        /// <summary>
        /// 调用自身窗体弹起按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void BaseText_KeyUp(object sender, KeyEventArgs e)
        {
            // Key events from the text box are re-raised as this control's key events.
            OnKeyUp(e);
        }

        /// <summary>
        /// 调用自身窗体按键按下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void BaseText_KeyPress(object sender, KeyPressEventArgs e)
        {
            OnKeyPress(e);
        }

        /// <summary>
        /// 调用自身窗体按键按下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void BaseText_KeyDown(object sender, KeyEventArgs e)
        {
            OnKeyDown(e);
        }

        /// <summary>
        /// 子窗口单击事件
        /// </summary>
        /// <param name="sender">子窗口</param>
        /// <param name="e">响应事件</param>
        protected void BaseText_Click(object sender, EventArgs e)
        {
            OnClick(e);
        }

        /// <summary>
        /// 改变文本，并调用自身窗体的改变函数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void BaseText_TextChanged(object sender, EventArgs e)
        {
            // Raises the standard TextChanged first and then MyTextChanged.
            OnTextChanged(e);
            if (MyTextChanged != null)
            {
                MyTextChanged(this, e);
            }
        }

        /// <summary>
        /// 焦点集中
        /// </summary>
        bool _focus = false;
        void BaseText_GotFocus(object sender, EventArgs e)
        {
            _focus = true;
            OnGotFocus(e);
        }

        /// <summary>
        /// 焦点丢失
        /// </summary>
        bool _lostfocus = false;
        void BaseText_LostFocus(object sender, EventArgs e)
        {
            _lostfocus = true;
            OnLostFocus(e);
        }

        /// <summary>
        /// 改变大小
        /// </summary>
        /// <param name="e"></param>
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            // Keeps the text box width and vertical position in step with the new size.
            PositionTextBox();                       //刷新下拉列表框的位置
        }

        protected override void OnGotFocus(EventArgs e)
        {
            // Returns unless the call came from BaseText_GotFocus. The flag is cleared after one
            // pass.
            if (_focus == false) return;
            base.OnGotFocus(e);
            _focus = false;
        }

        protected override void OnLostFocus(EventArgs e)
        {
            // Returns unless the call came from BaseText_LostFocus. The flag is cleared after one
            // pass.
            if (_lostfocus == false) return;
            base.OnLostFocus(e);
            _lostfocus = false;
        }

        /// <summary>
        /// 绘制自身的改变函数
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);    
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;  
            //渲染控件
            switch (_mouseState)
            {
                case EMouseState.Leave:             //超出按钮区
                    DrawHelper.RendererBackground(g, ClientRectangle, _borderImage, true);
                    drawSjx(g, DownButtonRect, EMouseState.Normal);
                    break;
                case EMouseState.Move://进入按钮区            
                    using (Image _normalImage = AssemblyHelper.GetImage(ControlMess.AppStyle.ToString() + ".ComboBox.move.png"))
                    {
                        DrawHelper.RendererBackground(g, ClientRectangle, _borderImage, true);
                    }
                    if (_downbuttonHover)//高亮
                    {
                        using (Image _highlightImage = AssemblyHelper.GetImage(ControlMess.AppStyle + ".ComboBox.btn_highlight.png"))
                        {
                            DrawHelper.RendererBackground(g, DownButtonRect, _highlightImage, true);
                            drawSjx(g, DownButtonRect, EMouseState.Move);
                        }
                    }
                    else
                    {
                        drawSjx(g, DownButtonRect, EMouseState.Move);
                    }
                    break;
                // The pressed state draws the arrow pointing up. All other states draw it pointing
                // down.
                case EMouseState.Down://按下
                    using (Image _normalImage = AssemblyHelper.GetImage(ControlMess.AppStyle.ToString() + ".ComboBox.move.png"))
                    {
                        DrawHelper.RendererBackground(g, ClientRectangle, _borderImage, true);
                    }
                    using (Image _clickImage = AssemblyHelper.GetImage(ControlMess.AppStyle + ".ComboBox.btn_down.png"))//高亮
                    {
                        drawSjx(g, DownButtonRect, EMouseState.Down);
                    }
                    break;
                default://未激活
                    DrawHelper.RendererBackground(g, ClientRectangle, _borderImage, true);
                    drawSjx(g, DownButtonRect, EMouseState.Normal);
                    break;
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            // Any movement over the control sets Move. The hand cursor is set over the arrow but
            // is not reset when the pointer moves back off it; only OnMouseLeave restores the
            // default.
            MouseState = EMouseState.Move;
            if (_downButtonIcon != null && DownButtonRect.Contains(e.Location))
            {
                Cursor = Cursors.Hand;
                _downbuttonHover = true;
            }
            else
            {
                _downbuttonHover = false;
            }
        }

        /// <summary>
        /// 鼠标按键按下
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // Any button press repaints the control in the Down state, even outside the arrow.
            MouseState = EMouseState.Down;
            if (_downButtonIcon != null)
            {
                if (e.Button == MouseButtons.Left && DownButtonRect.Contains(e.Location))
                {
                    DownButtonMouseState = EMouseState.Down;                //刷新编辑框
                    // Paints the pressed button image immediately through a temporary Graphics.
                    // The invalidation queued by DownButtonMouseState repaints over it on the next
                    // paint.
                    Graphics g = CreateGraphics();                          //背景和边框 
                    g.SmoothingMode = SmoothingMode.AntiAlias;
                    using (Image _clickImage = AssemblyHelper.GetImage(ControlMess.AppStyle.ToString() + ".ComboBox.btn_down.png"))
                    {
                        DrawHelper.RendererBackground(g, DownButtonRect, _clickImage, true);
                    }
                    g.Dispose();

                    // With no Items, the pressed look is shown but no list opens.
                    if (_items == null) return;
                    // Clearing and re-adding creates new entries on each opening, so each entry
                    // carries exactly one item_Click handler.
                    dropDown.Items.Clear();                                 //刷新下拉框
                    dropDown.Font = this.Font;
                    dropDown.ShowItemToolTips = false;
                    dropDown.BackColor = SystemColors.Window;
                    dropDown.VScroll = true;
                    dropDown.Width = _itemWidth;           
                    
                    foreach (String Item in Items)                          //布置下拉列表项
                    {
                        dropDown.Items.Add(Item);
                    }

                    for (int i = 0; i < dropDown.Items.Count; i++)
                    {
                        dropDown.Items[i].Click += new EventHandler(item_Click);
                        dropDown.Items[i].AutoSize = false;
                        dropDown.Items[i].Width = _itemWidth-4;
                        dropDown.Items[i].Height = _itemHeight;
                        dropDown.Items[i].TextAlign = ContentAlignment.MiddleLeft;
                        // Highlights the entry matching the current index, so the list opens on
                        // the current choice.
                        if (_selectedIndex == i)
                            dropDown.Items[i].Select();
                    }
                    // Opens the list at x = 1, just below the control's bottom edge, in this
                    // control's coordinates.
                    dropDown.Show(this, 1, this.Height); 
                }
            }
        }

        /// <summary>
        /// 鼠标弹起
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            MouseState = EMouseState.Up;
            if (_downButtonIcon != null)
            {
                DownButtonMouseState = EMouseState.Up;
                // IconClick fires on any left release over the arrow, whether or not a list was
                // opened.
                if (e.Button == MouseButtons.Left && DownButtonRect.Contains(e.Location))
                    OnIconClick();
            }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            MouseState = EMouseState.Leave;
            Cursor = Cursors.Default;
            // Restores the default cursor and clears the hover flag, which OnMouseMove set over
            // the arrow.
            _downbuttonHover = false;
        }      
      
        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            // A new font changes the text box height, so the control height and centering must be
            // recomputed.
            PositionTextBox();
            this.Invalidate();
        }

        public override void Refresh()
        {
            // Reloads only the border image. The arrow icon loaded at construction is kept.
            if (_borderImage != null) _borderImage.Dispose();
            _borderImage = AssemblyHelper.GetImage(ControlMess.AppStyle.ToString() + ".ComboBox.normal.png");
            base.Refresh();
        }
    }
}
