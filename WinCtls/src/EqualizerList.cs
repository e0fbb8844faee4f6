using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Linq;

namespace WinCtls
{
    /// <summary>
    /// Paints the whole editor itself in OnPaint on a PictureBox base, and draws the control's Text
    /// faintly in the table's top-left corner as a channel caption.
    /// </summary>
    [DefaultProperty("Items")]
    [DefaultEvent("SelectedIndexChanged")]
    public class EqualizerList : PictureBox,IText
    {
        /// <summary>
        /// 均衡滤波段
        /// </summary>
        public struct Peq
        {
            /// <summary>
            /// Field order and types make up the record handed to the native FilterCurve and
            /// FilterPhaseCurve exports under default sequential struct layout, so reordering or
            /// retyping fields changes what those exports read. Fc holds whole hertz, so every
            /// fractional frequency computed elsewhere is rounded when it is stored here.
            /// </summary>
            public uint Fc; //频率
            public float Gain; //增益
            public float Q; //品质因数
            public byte Type; //类型
            public byte Bypass;//是否旁通
        }

        /// <summary>
        /// 高低通滤波器
        /// </summary>
        public struct Hlp
        {
            /// <summary>
            /// Also passed as-is to the native exports. Fc is a ushort, which is why stores go
            /// through Convert.ToUInt16, and frequencies above 65535 throw OverflowException there.
            /// In every Hlp array, index 0 is the H handle's filter and index 1 the L handle's.
            /// </summary>
            public ushort Fc;//频率
            public byte Type;//类型
            public byte Slope;//斜率
            public byte Enable; //是否旁通
        }

        /// <summary>
        /// Caption texts keyed by fixed names. The constructor seeds every key before InlitMenu
        /// reads LockGain and LockFreq, and SetLableText can overwrite or add entries.
        /// </summary>
        private Dictionary<string, string> _textList = new Dictionary<string, string>();

        /// <summary>
        /// 点位置类型
        /// </summary>
        public enum PointStyle { Inside=0, Outside=1}
        /// <summary>
        /// Inside draws band points as filled circles and pass handles as hexagons, with the label
        /// centred on them. Outside draws rings or dots and places the label above or below the
        /// shape.
        /// </summary>
        private PointStyle _pStyte = PointStyle.Inside;
        public PointStyle PStyte
        {
            get { return _pStyte; }
            set { _pStyte = value; }
        }

        /// <summary>
        /// 操作类型
        /// </summary>
        public enum OprateType { Peq = 0, Geq = 1 }
        /// <summary>
        /// Geq keeps a point's frequency fixed while it is dragged and ignores Q-handle drags, so
        /// only gain stays editable.
        /// </summary>
        private OprateType _eqType = OprateType.Peq;
        public OprateType EqType
        {
            get { return _eqType; }
            set { _eqType = value; }
        }

        /// <summary>
        /// The constructor copies these into _peqBtnColorList. When ItemDiffColor is on, band i
        /// takes entry i modulo the list length, so with fifteen colours band 15 reuses the first
        /// one.
        /// </summary>
        private Color[] colorlist = new Color[] { 
            Color.Gold,
            Color.FromArgb(56,157,2),
            Color.FromArgb(193, 227, 247),
            Color.FromArgb(191, 188, 132),
            Color.FromArgb(192, 0, 192),
            Color.Red,
            Color.FromArgb(103, 165, 216),
            Color.SpringGreen,
            Color.FromArgb(114, 121, 60),
            Color.FromArgb(233, 238, 238),
            Color.FromArgb(156,116,132),
            Color.FromArgb(145, 230, 232),
            Color.FromArgb(255, 192, 255),
            Color.FromArgb(185, 244,45),
            Color.FromArgb(238, 106, 167)
        };

        /// <summary>
        /// 均衡器组件的显示种类
        /// </summary>

        public enum EqStyle { Fine = 0, Rough = 1 };
        EqStyle _formStyle = EqStyle.Fine;

        /// <summary>
        /// Tells the mouse handlers what a drag moves: a band point (Peq) or the H or L pass handle
        /// (Hp, Lp).
        /// </summary>
        public enum Select { Peq = 0, Hp = 1,Lp=2 };
        Select _selectType = Select.Peq;
        public Select SelectType
        {
            get { return _selectType; }
            set { _selectType = value; }
        }

        private List<Color> _peqBtnColorList = new List<Color>();

        private EqItemCollection _eqItems = null;//收集系统中的按键
        private HlpItemCollection _hlpItems = null;//收集系统中的hlp上下限控点

        /// <summary>
        /// These sizes offset each rectangle so its centre lies on the frequency/gain position.
        /// Points already built keep the old size until InitiPeq or InitiHlp runs again.
        /// </summary>
        private Size _eqItemSize = new Size(16,16);//设置EQ控点大小
        private Size _hlpItemSize = new Size(18, 18);//设置HLP控点大小

        /// <summary>
        /// _currEqIndex and _currEqItem describe the same band; CurrEqIndex and OnMouseDown update
        /// them together, and the Q handles and the caption follow this band.
        /// </summary>
        private int _currEqIndex = 0;//当前选中的EqItem的索引
        private EqItem _currEqItem = null;//当前选中的EqItem

        private int _selectedHlpIndex = 0;//当前选中HlpItem的索引
        private HlpItem _selectedHlpItem = null;//当前选中的HlpItem

        /// <summary>
        /// The grid pens start opaque; the DarkLineColor and BrightLineColor setters replace their
        /// colours with alpha 150.
        /// </summary>
        Pen dPen = new Pen(Color.FromArgb(0, 127, 0), 1f);//表格虚线画笔
        Pen bPen = new Pen(Color.FromArgb(0, 255, 0), 1f);//表格顶部两端画笔
        Pen pen = new Pen(Color.FromArgb(0, 255, 0), 1f);//表格两边画笔

        Pen curve_pen = new Pen(Color.FromArgb(255, Color.Red), 2);//Eq曲线画笔
        Pen phcurve_pen = new Pen(Color.FromArgb(255, 255, 128, 0), 2);//相位曲线画笔
        SolidBrush fillBrush = new SolidBrush(Color.FromArgb(20, Color.Gainsboro));//EQ曲线填充画刷
        Pen fill_pen = new Pen(Color.DimGray, 1f);//EQ曲线填充画笔
        Font m_font = new Font("Arial", 8);//文字字体
        MyContextMenuStrip _ctextMenu = new MyContextMenuStrip();

        /// <summary>
        /// 表格左边距
        /// </summary>
        private float _tableLeft = 50;
        /// <summary>
        /// 表格右边距
        /// </summary>
        private float _tableRight = 15;
        /// <summary>
        /// 表格上边距
        /// </summary>
        private float _tableTop = 20;
        /// <summary>
        /// 表格下边距
        /// </summary>
        private float _tableBottom = 20;
        /// <summary>
        /// 纵向的格数
        /// </summary>
        private int _decCount = 12;
        /// <summary>
        /// 指示多少格纵向刻度
        /// </summary>
        private int _tickStept = 2;

        /// <summary>
        /// Frequency range handed to the native curve exports. The MaxFc setter picks _maxHz, while
        /// the grid itself is laid out from _maxFc.
        /// </summary>
        private float _maxHz = 45500;
        private float _minHz = 20;

        /// <summary>
        /// 网格线颜色
        /// </summary>
        private Color _darkLineColor = Color.FromArgb(0, 127, 0);

        /// <summary>
        /// 刻度颜色
        /// </summary>
        private Color _tickColor = Color.Yellow;

        /// <summary>
        /// 细线网格颜色
        /// </summary>
        private Color _brightLineColor = Color.FromArgb(0, 255, 0);

        private Color _chnColor = Color.White;

        /// <summary>
        /// 定义了每个小格的偏移量
        /// </summary>
        private float[] _pStepList = new float[8];

        /// <summary>
        /// The full table height spans MaxTickGain down to MinTickGain, so with 18 and -18 a
        /// 110-pixel table shows 36 dB, about 3.06 pixels per dB.
        /// </summary>
        private int _minTickGain = -18;
        private int _maxTickGain = 18;

        /// <summary>
        /// Gain limits a dragged point may reach. With ±15 inside a ±18 scale, the point stops one
        /// 3 dB row short of the top and the bottom.
        /// </summary>
        private int _minGain=-15;
        private int _maxGain=15;

        /// <summary>
        /// 增益步进值
        /// </summary>
        private int _steptGain = 3;

        /// <summary>
        /// 频率保留的小数位
        /// </summary>
        private byte _fcPlaces = 0;
        /// <summary>
        /// 绘制EQ曲线使用的象素点个数
        /// </summary>
        private int _pixl = 0;
        /// <summary>
        /// Y坐标的像素值
        /// </summary>
        private float[] _yOutList;
        /// <summary>
        /// 保存相位偏差变化曲线
        /// </summary>
        private float[] _yPhaseOutList;

        /// <summary>
        /// 是否显示相位曲线
        /// </summary>
        private bool _showPhase = false;

        /// <summary>
        /// Peq总段数
        /// </summary>
        private int _peqCount = 31;
        /// <summary>
        /// 显示的段数
        /// </summary>
        private int _showNum = 31;

        /// <summary>
        /// Enables the Fc/Q/Gain caption that DrawText writes under the selected band's Q handles.
        /// </summary>
        private bool _isDrawText = true;

        private Font _btnTextFont = new Font("Calibri", 9f, FontStyle.Bold, GraphicsUnit.Point, 134);
        private Font _chnFont = new Font("Calibri", 15f, FontStyle.Bold, GraphicsUnit.Point, 134);

        private Color _fontColor = SystemColors.ControlText;
        private Color _mainCurveColor = Color.FromArgb(0, 100, 0);

        /// <summary>
        /// Data of the editable curve, one entry per band and indexed by EqItem.EqIndex. InitiPeq
        /// replaces it with default bands, so every rebuild discards values set earlier.
        /// </summary>
        private Peq[] _mainPeqList = null;
        private Hlp[] _mainHLpList = null;

        /// <summary>
        /// Overlay curves keyed by curve number. Null entries are skipped when drawing. Each key
        /// that is drawn needs a colour in _colorList and, when _hLpList is not empty, a matching
        /// Hlp array.
        /// </summary>
        private Dictionary<int, Peq[]> _peqList = new Dictionary<int, Peq[]>();
        private Dictionary<int, Hlp[]> _hLpList = new Dictionary<int, Hlp[]>();
        private Dictionary<int, Color> _colorList = new Dictionary<int, Color>();

        private int _curveCount = 1;
        /// <summary>
        /// _isBtnDown marks a point or pass-handle drag in progress, _isDownQ a Q-handle drag, and
        /// _qleft which Q handle was pressed; OnMouseUp clears both drag flags.
        /// </summary>
        private bool _isBtnDown = false;
        private bool _isDownQ = false;
        private bool _qleft = true;
        private int _hLpCount = 1;

        private bool _allByPass = false;

        private bool _allVisible = true;
        private bool _showLockMenu = true;

        /// <summary>
        /// Pixels per unit of the native outputs, set in InlitDrawParameters: _ratio works out to
        /// TableHeight divided by the tick gain span, and _phaseRatio to TableHeight divided by
        /// 360.
        /// </summary>
        private float _ratio;
        private float _phaseRatio;

        /// <summary>
        /// std_y is the pixel row of 0 dB, from which curve values are plotted upward. buttonleft
        /// is TableLeft truncated to an int and is the x of the first curve column.
        /// </summary>
        private int RCO_Y = 0;
        private int std_y = 0;
        private int buttonleft = 0;

        /// <summary>
        /// Reused on every paint; InlitDrawParameters sizes them to one entry per pixel column of
        /// the table.
        /// </summary>
        private PointF[] _eqPointList;
        private PointF[] _phasePointList;

        /// <summary>
        /// _dragAnchor: the press position at first, then the dragged item's new centre
        /// after each move. _qPressPoint keeps the position where a Q handle was pressed.
        /// </summary>
        private PointF _dragAnchor;
        private PointF _qPressPoint;

        /// <summary>
        /// The lock menu shown by a right-click on the selected band; its items carry a LockType in
        /// Tag.
        /// </summary>
        MyContextMenuStrip CtextMenu = new MyContextMenuStrip();

        /// <summary>
        /// Q handles of the selected band, placed by InitiQRct; while both still sit at the origin,
        /// DarwQRec draws nothing.
        /// </summary>
        RectangleF _recL, _recR;

        /// <summary>
        /// Compared with exactly 20000 and 40000 throughout. 20000 selects the shorter layout that
        /// ends at 20 kHz; any other value uses the layout extended by _pStepList[0] past 20 kHz.
        /// </summary>
        float _maxFc = 40000f;

        /// <summary>
        /// 描述滤波曲线的数据
        /// </summary>
        private float[] FillY_out;
        /// <summary>
        /// 曲线相关的点
        /// </summary>
        private Point[] FillPoints;
        /// <summary>
        /// 曲线填充后的点
        /// </summary>
        private Point[] Start_EndPoints;

        private Color _itemColor = Color.FromArgb(199, 210, 216);

        private Color _activeItemColor = Color.Yellow;

        /// <summary>
        /// When true, each band point keeps its palette colour even while selected. When false,
        /// points use ItemColor and the selected one uses ActiveItemColor.
        /// </summary>
        private bool _itemDiffColor = true;
        /// <summary>
        /// Raised after a drag changes a band point's position, and on every move while a Q handle
        /// is dragged; the move's MouseEventArgs is passed as the event data.
        /// </summary>
        [Description("鼠标拖动EQ控点时触发"), Category("附加属性")]
        public event EventHandler PeqMoved = null;

        /// <summary>
        /// Raised only when a pass-handle drag actually moves the handle's rectangle.
        /// </summary>
        [Description("鼠标拖动高低通控点时触发"), Category("附加属性")]
        public event EventHandler HlpMoved = null;

        [Description("在Eq控点上按下鼠标时触发"), Category("附加属性")]
        public event EventHandler EqPressed = null;

        [Description("在高低通控点上按下鼠标时触发"), Category("附加属性")]
        public event EventHandler HLpPressed = null;

        [Description("鼠标高低通控点按下松开时触发"), Category("附加属性")]
        public event EventHandler HlpMouseUp = null;

        [Description("鼠标Eq控点按下松开时触发"), Category("附加属性")]
        public event EventHandler EqMouseUp = null;

        /// <summary>
        /// 计算滤波曲线
        /// </summary>
        /// <param name="peq">参数数组：滤波结构体，结构体含有变量：Fc,Gain,Q,Type,Bypass</param>
        /// <param name="peq_size">参数：peq数组的大小，等于滤波段数</param>
        /// <param name="hlp">参数：高低通结构体，含有变量：Fc,Type,Slope,Enable</param>
        /// <param name="hlp_size">高低通结构体大小：一般等于2</param>
        /// <param name="y_Out">Y坐标像素值</param>
        /// <param name="pixel">像素个数</param>
        /// <param name="minHz">最小频点</param>
        /// <param name="maxHz">最大频点</param>
        [DllImport("gdi.dll", CallingConvention = CallingConvention.Cdecl)] 
        static extern void FilterCurve(Peq[] peq, int peq_size, Hlp[] hlp,int hlp_size, float[] y_Out, int pixel, float minHz, float maxHz);
        /// <summary>
        /// 绘制相位曲线，参数与上一个函数相同
        /// </summary>
        /// <param name="peq"></param>
        /// <param name="peq_size"></param>
        /// <param name="hlp"></param>
        /// <param name="hlp_size"></param>
        /// <param name="y_Out"></param>
        /// <param name="pixel"></param>
        /// <param name="minHz"></param>
        /// <param name="maxHz"></param>
        [DllImport("gdi.dll", CallingConvention = CallingConvention.Cdecl)]
        static extern void FilterPhaseCurve(Peq[] peq, int peq_size, Hlp[] hlp, int hlp_size, ref float y_Out, int pixel, float minHz, float maxHz);

        public EqualizerList()
        {
            // UserPaint with double buffering lets OnPaint redraw the whole grid and curves every
            // time, and ResizeRedraw repaints after each size change.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.Selectable | ControlStyles.SupportsTransparentBackColor |
                ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer | ControlStyles.OptimizedDoubleBuffer, true);

            // ToList makes a separate list, so later edits through PeqBtnColorList leave the
            // built-in palette untouched.
            _peqBtnColorList = colorlist.ToList();

            // Every key must be present before InlitMenu runs, because it reads LockGain and
            // LockFreq through the indexer, which throws for absent keys.
            _textList.Add("Gain", "Gain： ");
            _textList.Add("Num", "Num： ");
            _textList.Add("Freq", "Freq： ");
            _textList.Add("Q", "Q： ");
            _textList.Add("Bp", "EQ BYPASS");
            _textList.Add("LockGain", "Lock Gain");
            _textList.Add("LockFreq", "Lock Freq");

            InlitMenu();
        }

        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Category("Appearance"),
        Description("最大频率")]
        public float MaxFc
        {
            get { return _maxFc; }
            set {
                _maxFc = value; 
                // Only exactly 20000 selects the narrower _maxHz; any other value, 40000 included,
                // keeps 45500 for the native exports.
                if(_maxFc==20000)
                {
                    _maxHz = 21800;
                }else
                {
                    _maxHz = 45500;
                }
                // InlitDrawParameters must run first because InitiPeq and InitiHlp read the
                // _pStepList it fills. The rebuild replaces all band and pass values with
                // defaults, so they have to be applied again with SetEq and SetHlp afterwards.
                InlitDrawParameters(); 
                InitiPeq(_peqCount, _showNum);
                InitiHlp();
                this.Invalidate(false);
            }
        }

        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Category("Appearance"),
        Description("The text associated with the control.")]
        public override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                base.Text = value;
            }
        }
        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Category("Appearance"),
                Description("The font used to display text in the control.")]
        public override Font Font
        {
            get { return base.Font; }
            set { base.Font = value; }
        }
        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Category("Appearance"),
        Description("字体颜色")]
        public Color FontColor
        {
            get { return _fontColor; }
            set
            {
                if (_fontColor == value) return;
                _fontColor = value;
                this.Invalidate();
            }
        }

        public Font TextFont
        {
            get { return m_font; }
            set { 
                m_font = value; 
                this.Invalidate(false); 
            }
        }

        public Color ChnFontColor
        {
            get { return _chnColor; }
            set 
            {
                if (_chnColor == value) return;
                _chnColor = value; this.Invalidate(false);
            }
        }

        public Font ChnFont
        {
            get { return _chnFont; }
            set { _chnFont = value; this.Invalidate(false); }
        }

        public Font BtnTextFont
        {
            get { return _btnTextFont; }
            set { _btnTextFont = value; this.Invalidate(false); }
        }

        public bool IsDrawText
        {
            get { return _isDrawText; }
            set { _isDrawText = value; this.Invalidate(false); }
        }

        public EqStyle FormStyle
        {
            get { return _formStyle; }
            set { _formStyle = value; this.Invalidate(false); }
        }

        public float TableLeft
        {
            get { return _tableLeft; }
            set 
            { 
                // Like the other three margin setters, this rebuilds layout, points and pass
                // handles in the order InlitDrawParameters, InitiPeq, InitiHlp, which resets every
                // band to its defaults.
                _tableLeft = value; 
                InlitDrawParameters(); 
                InitiPeq(_peqCount, _showNum);
                InitiHlp();
                this.Invalidate(false); 
            }
        }

        public float TableRight
        {
            get { return _tableRight; }
            set 
            { 
                _tableRight = value; 
                InlitDrawParameters();
                InitiPeq(_peqCount, _showNum);
                InitiHlp();
                this.Invalidate(false); 
            }
        }

        public float TableTop
        {
            get { return _tableTop; }
            set 
            {
                _tableTop = value;
                InlitDrawParameters();
                InitiPeq(_peqCount, _showNum);
                InitiHlp();
                this.Invalidate(false); 
            }
        }

        public float TableBottom
        {
            get { return _tableBottom; }
            set 
            { 
                _tableBottom = value; 
                InlitDrawParameters();
                InitiPeq(_peqCount, _showNum);
                InitiHlp();
                this.Invalidate(false); 
            }
        }

        public float TableWidth
        {
            // Negative when the control is narrower than the two margins; InlitDrawParameters then
            // leaves its buffers as they were.
            get { return this.Width - _tableLeft - _tableRight; }
        }

        public float TableHeight
        {
            get { return this.Height - _tableTop - _tableBottom; }
        }

        public float OffsetX
        {
            get
            {
                // OffsetX is the width of one decade: 20–200 Hz, 200 Hz–2 kHz and 2–20 kHz each
                // take one OffsetX from TableLeft. At the default 600-pixel width TableWidth is
                // 535, giving 535/3.35 ≈ 159.7 pixels; adding the 48.1-pixel 20–40 kHz step to 3
                // decades ends at about 527 pixels. For MaxFc 20000 the width is 535/3.03 ≈ 176.6.
                if(_maxFc==20000)
                {
                    return TableWidth / 3.03f;
                }else
                {
                    return TableWidth / 3.35f;
                }
            }
        }

        public int DecCount
        {
            get { return _decCount; }
            set { _decCount = value; this.Invalidate(false); }
        }

        public float OffsetY
        {
            get
            {
                // Height of one grid row. The default 110-pixel table with 12 rows gives about
                // 9.17 pixels, and the tick labels step SteptGain dB per row.
                return TableHeight / _decCount;
            }
        }

        [Description("Eq控点")]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public EqItemCollection EqItems
        {
            get
            {
                // Created on first use, with this control passed to the collection, so the
                // designer and the layout code share one instance.
                if(_eqItems==null)
                {
                    _eqItems = new EqItemCollection(this);
                }
                return _eqItems;
            }
        }

        [Description("Hlp控点")]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public HlpItemCollection HlpItems
        {
            get
            {
                if(_hlpItems==null)
                {
                    _hlpItems = new HlpItemCollection(this);
                }
                return _hlpItems;
            }
        }

        [Description("Eq控点 的大小")]
        public Size EqItemSize
        {
            get { return _eqItemSize; }
            set
            {
                _eqItemSize = value;
                this.Invalidate(false);
            }
        }

        [Description("Eq控点 的大小")]
        public Size HlpItemSize
        {
            get { return _hlpItemSize; }
            set
            {
                _hlpItemSize = value;
                this.Invalidate(false);
            }
        }

        [Browsable(false), Description("当前选中的Eq控点")]
        public EqItem CurrEqItem
        {
            get
            {
                // On first access, picks the band at _currEqIndex and places its Q handles; stays
                // null while no points exist.
                if(_currEqItem==null && EqItems.Count!=0)
                {
                    _currEqItem = _eqItems[_currEqIndex];

                    InitiQRct(_currEqItem);
                }
                return _currEqItem;
            }
        }

        [Description("选中 Eq控点 的索引")]
        public int CurrEqIndex
        {
            get { return _currEqIndex; }
            set
            {
                // Indexes at or above the item count are ignored. Selection flags are set by
                // comparing each item's EqIndex, and InitiPeq gives each point a distinct EqIndex,
                // so one band ends up selected.
                if (_eqItems == null) { return; }
                if (value >= _eqItems.Count) { return; }
                _currEqIndex = value;
                _currEqItem = _eqItems[_currEqIndex];
                foreach (EqItem item in EqItems)
                {
                    if(item.EqIndex==_currEqIndex)
                    {
                        item.IsSelect = true;
                    }
                    else
                    {
                        item.IsSelect = false;
                        
                    }
                   
                }
                InitiQRct(_currEqItem);
                this.Invalidate(false);
            }
        }

        [Browsable(false), Description("当前选中的Eq控点")]
        public HlpItem SelectedHlpItem
        {
            get
            {
                // Falls back to the first entry of HlpItems, which InitiHlp makes the H handle.
                if (_selectedHlpItem == null && HlpItems.Count != 0) _selectedHlpItem = HlpItems[0];
                return _selectedHlpItem;
            }
        }

        [Description("选中 Hlp控点 的索引")]
        public int SelectedHlpIndex
        {
            get { return _selectedHlpIndex; }
            set
            {
                // The value is a position in HlpItems, where InitiHlp puts H at 0 and L at 1.
                // Out-of-range values are ignored, and afterwards only the chosen handle is
                // selected.
                if (_hlpItems == null) { return; }
                if (value >= _hlpItems.Count) { return; }
                _selectedHlpIndex = value;
                foreach (HlpItem item in _hlpItems)
                {
                    item.IsSelect = false;
                }
                _selectedHlpItem = _hlpItems[_selectedHlpIndex];
                _hlpItems[_selectedHlpIndex].IsSelect = true;
                this.Invalidate(false);
            }
        }

        [Description("控点的颜色列表"), Category("附加属性")]
        public List<Color> PeqBtnColorList
        {
            get { return _peqBtnColorList; }
            set { _peqBtnColorList = value; this.Invalidate(false); }
        }

        public Color TickColor
        {
            get { return _tickColor; }
            set { _tickColor = value; this.Invalidate(false); }
        }

        [Description("控点颜色"), Category("附加属性")]
        public Color ItemColor
        {
            get { return _itemColor; }
            set 
            {
                // Equal values return without repainting. With ItemDiffColor on, the new colour is
                // only stored and points keep their palette colours; otherwise every unselected
                // point is recoloured.
                if (_itemColor == value) return;
                _itemColor = value;
                if (_eqItems == null) return;
                if (_itemDiffColor) return;
                foreach (EqItem item in _eqItems)
                {
                    if(item.IsSelect)
                    {

                    }else
                        item.BackColor = _itemColor;
                }
                this.Invalidate();
            }
        }

        [Description("选中控点颜色"), Category("附加属性")]
        public Color ActiveItemColor
        {
            get { return _activeItemColor; }
            set
            {
                // Recolours only the selected points, and only when ItemDiffColor is off;
                // DrawOneItem also reads _activeItemColor directly for the selection tint.
                if (_activeItemColor == value) return;
                _activeItemColor = value;
                if (_eqItems == null) return;
                if (_itemDiffColor) return;
                foreach (EqItem item in _eqItems)
                {
                    if (!item.IsSelect)
                    {
                        
                    }
                    else
                        item.BackColor = _activeItemColor;
                }
                this.Invalidate();
            }
        }

        public Color DarkLineColor
        {
            get { return _darkLineColor; }
            // The stored colour is kept as given while the pen receives it at alpha 150, so the
            // grid always draws semi-transparent.
            set { _darkLineColor = value; dPen.Color = Color.FromArgb(150, _darkLineColor); this.Invalidate(false); }
        }

        public Color BrightLineColor
        {
            get { return _brightLineColor; }
            set { _brightLineColor = value; bPen.Color = Color.FromArgb(150, _brightLineColor); pen.Color = Color.FromArgb(150, _brightLineColor); this.Invalidate(false); }
        }

        [Description("可控曲线颜色"), Category("附加属性")]
        public Color MainCurveColor
        {
            // curve_pen is shared with the overlay curves, which change its colour while drawing;
            // DrawCurveList sets it back from _mainCurveColor before each main curve.
            set { _mainCurveColor = value; curve_pen.Color = _mainCurveColor; this.Invalidate(false); }
            get { return _mainCurveColor; }
        }

        [Description("小格的偏移量集"), Category("附加属性")]
        public float[] pStepList
        {
            // Eight offsets from InlitDrawParameters: entry i is OffsetX*(log10(20+10i)−1), so
            // differences from entry 0 give the x of 20, 30, … 90 Hz within a decade.
            get { return _pStepList; }
        }

        [Description("刻度最小增益"), Category("附加属性")]
        public int MinTickGain
        {
            get { return _minTickGain; }
            // Only repaints. The 0 dB row, _ratio and the point positions come from
            // InlitDrawParameters, InitiPeq and InitiHlp, which read this value on their next run.
            set { _minTickGain = value; this.Invalidate(false); }
        }

        public int MaxTickGain
        {
            get { return _maxTickGain; }
            set { _maxTickGain = value; this.Invalidate(false); }
        }

        public int MinGain
        {
            get { return _minGain; }
            // Drag limit only; MoveEqItem reads it on each move, so no relayout is needed.
            set { _minGain = value; }
        }

        public int MaxGain
        {
            get { return _maxGain; }
            set { _maxGain = value; }
        }

        [Description("增益步进值"), Category("附加属性")]
        public int SteptGain
        {
            get { return _steptGain; }
            // Non-positive steps are ignored; grid row i is labelled MaxTickGain minus this step
            // times i.
            set { if (!(value > 0)) return; _steptGain = value; this.Invalidate(false); }
        }

        [Description("指示纵向多少格画一度数字"), Category("附加属性")]
        public int TickStept
        {
            get { return _tickStept; }
            set
            {
                // Accepts 1 to half of DecCount. Labels go on every TickStept-th row, so 2 with 12
                // rows labels rows 0, 2, … 12.
                if (value <= 0 || value > _decCount / 2) return;
                _tickStept = value;
                this.Invalidate(false); 
            }
        }

        [Description("频率保留的小数位"), Category("附加属性")]
        public byte FcPlaces
        {
            get { return _fcPlaces; }
            // Decimal places in the format used to round computed frequencies: 0 gives the pattern
            // "0." (whole hertz) and 2 gives "0.00". Peq.Fc and Hlp.Fc are integers, so the value
            // is rounded again when stored.
            set { _fcPlaces = value; }
        }


        [Description("是否显示相位曲线"), Category("附加属性")]
        public bool ShowPhase
        {
            get { return _showPhase; }
            set { _showPhase = value;  this.Invalidate(false); }
        }

        [Description("指示均衡器是否全部旁通"), Category("附加属性")]
        public bool AllByPass
        {
            get { return _allByPass; }
            set { _allByPass = value; this.Invalidate(false); }
        }

        [Description("隐藏所有控点"), Category("附加属性")]
        public bool AllVisible
        {
            get { return _allVisible; }
            set
            {
                _allVisible = value;
                if (EqItems == null || EqItems.Count == 0) return;
                // Only the first ShowNum points are touched, so points hidden by ShowNum stay
                // hidden when this is set to true.
                for (int i = 0; i < _showNum; i++)
                {
                    EqItems[i].Visible = _allVisible;
                }
                this.Invalidate(false);
            }
        }
        
        public Dictionary<int, Peq[]> PeqList
        {
            get { return _peqList; }
        }

        public Dictionary<int, Hlp[]> HLpList
        {
            get { return _hLpList; }
        }

        [DefaultValue(1), Description("Eq曲线条数，最多10条"), Category("附加属性")]
        public int CurveCount
        {
            set { 
                // Only 1 to 10 are accepted. The overlay dictionary is replaced with null entries
                // for keys 0 to value−1, so earlier overlays are dropped and nothing is drawn for
                // a key until an array is stored for it in PeqList.
                if (value < 1 || value > 10) return;
                _curveCount = value;
                _peqList = new Dictionary<int, Peq[]>();
                for (int i = 0; i < _curveCount; i++)
                {
                    _peqList.Add(i, null);
                }
            }
            get { return _curveCount; }
        }

        [DefaultValue(31), Description("Peq段数"), Category("附加属性")]
        public int PeqCount
        {
            get { return _peqCount; }
            set
            {
                // Equal values return early. A value above 31 is stored, but no points are rebuilt
                // and ShowNum stays as it was. Otherwise ShowNum follows the count, the bands are
                // rebuilt with defaults, and band 0 becomes current.
                if (_peqCount == value) return;
                _peqCount = value;
                if (value > 31) return;
                _showNum = _peqCount;
                InitiPeq(_peqCount,_showNum);
                _currEqIndex = 0;
                _currEqItem = EqItems[0];
                this.Invalidate(false);
            }
        }

        [DefaultValue(1), Description("高低通对数，最多3对"), Category("附加属性")]
        public int HLpCount
        {
            set { 
                // Accepts 0 to 3. The pass dictionary is refilled with null entries, while
                // InitiHlp always builds a single H/L pair. With 0, the handles are not drawn and
                // the main curve is computed without pass filters.
                if (value < 0 || value > 3) return;
                _hLpCount = value;
                _hLpList = new Dictionary<int, Hlp[]>();
                for (int i = 0; i < _hLpCount; i++)
                {
                    _hLpList.Add(i, null);
                }
                InitiHlp();
                this.Invalidate(false);
            }
            get { return _hLpCount; }
        }

        [DefaultValue(31), Description("显示段数"), Category("附加属性")]
        public int ShowNum
        {
            get { return _showNum; }
            set
            {
                // Values above PeqCount are clamped to it. Points whose EqIndex is at or beyond
                // the result are hidden, and DrawCurveList passes only this many leading bands to
                // FilterCurve, so hidden bands have no effect on the main curve.
                if (value > _peqCount)
                {
                    _showNum = _peqCount;
                }
                else
                    _showNum = value;
                if (EqItems.Count == 0) return;
                for (int i = 0; i < _peqCount; i++)
                {
                    EqItem btn = EqItems[i];
                    if (btn.EqIndex < _showNum)
                    {
                        btn.Visible = true;
                    }
                    else
                    {
                        btn.Visible = false;
                    }
                }
                this.Invalidate(false);
            }
        }
        /// <summary>
        /// 每个控点是否显示不同的颜色
        /// </summary>
        [Description("控点是否显示不同的颜色"), Category("附加属性")]
        public bool ItemDiffColor
        {
            get { return _itemDiffColor; }
            set
            {
                // Recolours every point: when on, band i takes palette entry i modulo the palette
                // size; when off, every point takes ItemColor.
                if (_itemDiffColor == value) return;
                _itemDiffColor = value;
                if (_eqItems == null) return;
                foreach (EqItem btn in _eqItems)
                {
                    int cindex = btn.EqIndex % _peqBtnColorList.Count;
                    btn.BackColor = _itemDiffColor ? _peqBtnColorList[cindex] : _itemColor;
                }
                this.Invalidate(false);
            }
        }

        [Description("右键控点时是否显示锁定菜单"), Category("附加属性")]
        public bool ShowLockMenu
        {
            get { return _showLockMenu; }
            set { _showLockMenu = value; }
        }

        protected override Size DefaultSize
        {
            get
            {
                return new Size(600, 150);
            }
        }

        public Dictionary<int, Color> ColorList
        {
            // DrawCurveList reads _colorList[key] for every non-null overlay, so each overlay key
            // needs a colour here before the next paint.
            get { return _colorList; }
            set { _colorList = value; }
        }

        public Peq[] MainPeqList
        {
            // Returns the live array, so edits through it show on the next paint but do not move
            // the points.
            get { return _mainPeqList; }
        }

        public Hlp[] MainHLpList
        {
            get { return _mainHLpList; }
        }

        #region 公共方法

        /// <summary>
        /// 初始化绘图参数
        /// </summary>
        public void InlitDrawParameters()
        {
            // Recomputes everything that depends on the control size and the tick range; InitiPeq,
            // InitiHlp and DrawCurveList all rely on the values set here.
            int i = 0;
            float vH, h, hh, rot, rm, rn;
            // Fills _pStepList with the offsets of 20, 30 … 90 Hz. For 20 Hz the offset is
            // 0.301*OffsetX and for 50 Hz 0.699*OffsetX, so _pStepList[3] − _pStepList[0] ≈
            // 0.398*OffsetX is where the 50 Hz label sits.
            for (int g = 20; g < 100; g += 10)
            {
                _pStepList[i] = (float)(OffsetX * (Math.Log10(g) - 1));
                i++;
            }
            // One curve sample per pixel column of the table. A negative width returns before any
            // buffer is reallocated, so paints keep the previous sizes.
            _pixl = Convert.ToInt32(TableWidth);
            if (_pixl < 0) return;
            _yOutList = new float[_pixl];
            _yPhaseOutList = new float[_pixl];
            _eqPointList = new PointF[_pixl];
            // With ticks ±18, drag limits ±15 and a 110-pixel table at top 20: vH = 36, h = 18, hh
            // = 30, rot ≈ 91.7, and rm = 20 + 110*18/36 = 75, the row of 0 dB.
            vH = Math.Abs(MaxTickGain - MinTickGain);
            h = Math.Abs(MaxTickGain);
            hh = Math.Abs(_maxGain-_minGain);
            rot = TableHeight * hh / vH;
            rm = TableHeight * h / vH + TableTop;
            // hh cancels, so _ratio is TableHeight/vH, about 3.06 pixels per dB in that example.
            _ratio = rot / Math.Abs(_maxGain - _minGain);
            _phasePointList = new PointF[_pixl];
            // Reduces to TableHeight/360, so a phase output of 360 spans the whole table height.
            _phaseRatio = rot / (360 * hh / vH);
            buttonleft = (int)TableLeft;
            rn = TableLeft + TableWidth;
            RCO_Y = this.Height;
            // The 0 dB row that DrawCurveList plots every curve from.
            std_y = (int)rm;
            FillY_out = new float[_pixl];
            FillPoints = new Point[_pixl];
            Start_EndPoints = new Point[_pixl + 2];
            Start_EndPoints[0].X = (int)_tableLeft;
            Start_EndPoints[0].Y = (int)rm;
            Start_EndPoints[_pixl + 1].X = (int)rn;
            Start_EndPoints[_pixl + 1].Y = (int)rm;
        }
        //初始化控点中心坐标列表
        public void InitiPeq(int peqCount, int shownum)
        {
            // The span over which points are spread. Because (log10(20)−1)*OffsetX equals
            // _pStepList[0], cstep works out to 3*OffsetX − _pStepList[0], or 3*OffsetX −
            // 2*_pStepList[0] when MaxFc is 20000. Default example: 479.1 − 48.1 ≈ 431 pixels.
            float cstep = (TableLeft + OffsetX * 3 + _pStepList[0]) - ((float)Math.Log10(20) - 1) * OffsetX - (TableLeft + ((float)Math.Log10(20) - 1) * OffsetX);
            if (_maxFc == 20000) cstep = (TableLeft + OffsetX * 3) - ((float)Math.Log10(20) - 1) * OffsetX - (TableLeft + ((float)Math.Log10(20) - 1) * OffsetX);
            // peqCount+1 gaps space the points evenly with none on either edge; 31 bands give
            // about 13.47 pixels between centres.
            float step = cstep / (peqCount + 1);
            // Sized from _peqCount while the loop runs to peqCount, so the two must match.
            Peq[] peqList = new Peq[_peqCount];

            float vH = Math.Abs(MaxTickGain - MinTickGain);
            float h = Math.Abs(MaxTickGain);
            // rot is the distance from TableTop to the 0 dB row, so every point starts at 0 dB
            // gain.
            float rot = TableHeight * h / vH;

            EqItems.Clear();

            for (int i = 0; i < peqCount; i++)
            {
                // x is the rectangle's left edge: the centre lies step*(i+1) right of TableLeft,
                // shifted back by half a point width.
                float x = TableLeft + step * (i + 1) - _eqItemSize.Width / 2f;
                float y = TableTop + rot - _eqItemSize.Height / 2f;

                // cc counts whole OffsetX widths and ss is the remainder; adding _pStepList[0], the
                // offset of 20 Hz, makes TableLeft map to 20 as on the grid, and each OffsetX adds
                // a decade. Band 0, about 13.47 pixels in with OffsetX 159.7, gives
                // 10^((13.47 + 48.1) / 159.7 + 1) ≈ 24.3, which is stored as 24.
                int cc = (int)(((x + (_eqItemSize.Width / 2f) - TableLeft) / OffsetX));
                float ss = (x + (_eqItemSize.Width / 2f) - TableLeft) - (OffsetX * cc);
                float ff = (float)Math.Pow(10, ((ss + _pStepList[0]) / OffsetX + 1));
                switch (cc)
                {
                    case 0: break;
                    case 1: ff *= 10; break;
                    case 2: ff *= 100; break;
                    case 3: ff *= 1000; break;
                    default: break;
                }
                // Rounds ff to FcPlaces decimals by formatting and reparsing; Convert.ToUInt32
                // then rounds to whole hertz for the struct.
                string sf = "0.".PadRight(FcPlaces + 2, '0');
                ff = (float)Convert.ToDecimal(ff.ToString(sf));

                // Defaults for every band: type 0, 0 dB, Q 1, not bypassed.
                peqList[i].Type = 0;
                peqList[i].Gain = 0;
                peqList[i].Q = 1;
                peqList[i].Bypass = 0;
                peqList[i].Fc = Convert.ToUInt32(ff);

                EqItem ei = new EqItem();
                Rectangle re = new Rectangle((int)x, (int)y, _eqItemSize.Width, _eqItemSize.Height);
                ei.Rectangle = re;
                if (_itemDiffColor)
                {
                    int cindex = i % _peqBtnColorList.Count;
                    ei.BackColor = _peqBtnColorList[cindex];
                }else
                {
                    ei.BackColor = _itemColor;
                }

                ei.EqIndex = i;
                ei.Name = i.ToString();
                ei.Text = (i + 1).ToString();
                // Points beyond shownum are built but hidden, so raising ShowNum later only has to
                // make them visible.
                if (ei.EqIndex >= shownum) ei.Visible = false;
                EqItems.Add(ei);
            }
            
            // The new band array takes effect only after all points exist; the previous array is
            // no longer read by the drawing.
            _mainPeqList = peqList;
        }

        /// <summary>
        /// 初始化Hlp数据
        /// </summary>
        public void InitiHlp()
        {
            float vH = Math.Abs(MaxTickGain - MinTickGain);
            float h = Math.Abs(MaxTickGain);
            float rot = TableHeight * h / vH;

            HlpItems.Clear();
            // Both handles get HlpIndex 0. They are told apart by HorL and by names ending in _H
            // and _L, which MoveHlpItem uses to find the partner.
            HlpItem Hei = new HlpItem();
            Hei.Name = 0.ToString() + "_H";
            Hei.HorL = "H";
            Hei.Text = "H";
            Hei.HlpIndex = 0;
            HlpItem Lei = new HlpItem();
            Lei.Name = 0.ToString() + "_L";
            Lei.HorL = "L";
            Lei.Text = "L";
            Lei.HlpIndex = 0;
            Hei.BackColor = _itemColor;
            Lei.BackColor = _itemColor;

            // The handles sit below the 0 dB row: H one point height down, and L a further handle
            // height lower, so they do not cover the band points or each other.
            int y = Convert.ToInt32(TableTop + rot - _hlpItemSize.Height / 2f + _eqItemSize.Height);
            int Hx = Convert.ToInt32(TableLeft - _hlpItemSize.Width / 2f);
            // H starts at TableLeft (20 Hz). L starts at the right end of the frequency span:
            // 3*OffsetX + _pStepList[0] for the 40 kHz layout, 3*OffsetX for MaxFc 20000.
            int Lx = Convert.ToInt32(TableLeft + OffsetX * 3 + _pStepList[0] - _hlpItemSize.Width / 2f);
            if (_maxFc == 20000) Lx= Convert.ToInt32(TableLeft + OffsetX * 3 - _hlpItemSize.Width / 2f);

            RectangleF Hr = new RectangleF(Hx, y, _hlpItemSize.Width, _hlpItemSize.Height);
            Hei.Rectangle = Hr;

            RectangleF Lr = new RectangleF(Lx, y + _hlpItemSize.Height, _hlpItemSize.Width, _hlpItemSize.Height);
            Lei.Rectangle = Lr;

            _hlpItems.Add(Hei);
            _hlpItems.Add(Lei);

            // Defaults: H is type 0 at 20 Hz and L is type 1 at _maxFc, both with slope 0 and
            // Enable 0; Convert.ToUInt16 keeps 40000 within range.
            Hlp[] hlps = new Hlp[2];
            hlps[0].Type = 0;
            hlps[0].Enable = 0;
            hlps[0].Fc = 20;
            hlps[0].Slope = 0;

            hlps[1].Type = 1;
            hlps[1].Enable = 0;
            hlps[1].Fc = Convert.ToUInt16(_maxFc);
            hlps[1].Slope = 0;

            _mainHLpList = hlps;
        }

        #endregion

        #region 绘制

        private void DrawOneItem(Graphics g, StringFormat format, IItem item)
        {
            // Hidden items are skipped entirely, labels included.
            if (!item.Visible) return;

            Color backcolor, frontcolor;
            // Selected items use alpha 100 for the fill and 215 for outline and text. The others
            // vary with MouseState: 50/200 when normal, 100/225 on hover and 150/255 when pressed.
            if (item.IsSelect)
            {
                if (_itemDiffColor)
                {
                    backcolor = Color.FromArgb(100, item.BackColor);
                    frontcolor = Color.FromArgb(215, item.BackColor);
                }
                else
                {
                    backcolor = Color.FromArgb(100, _activeItemColor);
                    frontcolor = Color.FromArgb(215, _activeItemColor);
                }
            }
            else
            {
                switch (item.MouseState)
                {
                    case ControlState.Hover: backcolor = Color.FromArgb(100, item.BackColor); frontcolor = Color.FromArgb(225, item.BackColor); break;
                    case ControlState.Pressed: backcolor = Color.FromArgb(150, item.BackColor); frontcolor = Color.FromArgb(255, item.BackColor); break;
                    case ControlState.Normal: backcolor = Color.FromArgb(50, item.BackColor); frontcolor = Color.FromArgb(200, item.BackColor); break;
                    default: backcolor = Color.FromArgb(50, item.BackColor); frontcolor = Color.FromArgb(200, item.BackColor); break;
                }
            }

            // Inside style: band points are filled circles with a 2-pixel ring, pass handles are
            // hexagons, and the label is centred on the shape with a one-pixel offset.
            if (_pStyte == PointStyle.Inside)
            {
                if (item is EqItem)
                {
                    using (SolidBrush b = new SolidBrush(backcolor)) g.FillEllipse(b, item.Rectangle);
                    using (Pen p = new Pen(frontcolor, 2f)) g.DrawEllipse(p, item.Rectangle);
                }else
                {
                    DrawRegularPoly(g, (HlpItem)item, backcolor, frontcolor);
                }
                format.Alignment = StringAlignment.Center;
                format.LineAlignment = StringAlignment.Center;
                SizeF sizeF = g.MeasureString(item.Text, _btnTextFont);
                RectangleF rf = new RectangleF(
                    item.Rectangle.X + (item.Rectangle.Width - sizeF.Width) / 2f + 1f,
                    item.Rectangle.Y + (item.Rectangle.Height - sizeF.Height) / 2f + 1f
                    , sizeF.Width, sizeF.Height);
                using (SolidBrush b = new SolidBrush(frontcolor)) g.DrawString(item.Text, _btnTextFont, b, rf, format);
            }
            else
            {
                // Outside style: band points are rings with the label above them; pass handles are
                // solid dots with the label starting half a text height below their top.
                format.Alignment = StringAlignment.Center;
                format.LineAlignment = StringAlignment.Center;
                SizeF sizeF = g.MeasureString(item.Text, _btnTextFont);
                if (item is EqItem)
                {
                    using (Pen p = new Pen(frontcolor, 2f)) g.DrawEllipse(p, item.Rectangle);
                    RectangleF rf = new RectangleF(
                        item.Rectangle.Left - (sizeF.Width - item.Rectangle.Width) / 2f + 1f,
                        item.Rectangle.Y - (sizeF.Height - item.Rectangle.Height) / 2f - sizeF.Height / 2 - 3f
                        , sizeF.Width, sizeF.Height);
                    using (SolidBrush b = new SolidBrush(frontcolor)) g.DrawString(item.Text, _btnTextFont, b, rf, format);
                }
                else
                {
                    using (SolidBrush b = new SolidBrush(frontcolor)) g.FillEllipse(b, item.Rectangle);
                    RectangleF rf = new RectangleF(
                        item.Rectangle.Left - (sizeF.Width - item.Rectangle.Width) / 2f,
                        item.Rectangle.Y + (sizeF.Height) / 2 , sizeF.Width, sizeF.Height);
                    using (SolidBrush b = new SolidBrush(frontcolor)) g.DrawString(item.Text, _btnTextFont, b, rf, format);
                }
            }
        }

        //绘制控点
        private void DrawItems(Graphics g, StringFormat format)
        {
            // Pass handles are drawn after the band points, so they stay on top where the two
            // overlap.
            foreach (EqItem item in EqItems)
            {
                DrawOneItem(g, format, item);
            }
            if (_hLpCount != 0)
            {
                foreach (HlpItem item in _hlpItems)
                {
                    DrawOneItem(g, format, item);
                }
            }
        }

        private void DrawText(Graphics g)
        {
            // Needs a current band and a non-empty band array; otherwise it draws nothing.
            if (_currEqItem == null) return;
            Color brushColor = Color.FromArgb(0, 255, 0);
            if (_mainPeqList.Length == 0) return;
            float gain = _mainPeqList[_currEqIndex].Gain;
            // The text colour flags large gains: above 10 dB either way is red, above 6 dB yellow,
            // anything else green, so 8 dB shows yellow.
            if (Math.Abs(gain) > 10)
            {
                brushColor = Color.FromArgb(255, 0, 0);
            }
            else
            {
                if (Math.Abs(gain) > 6)
                {
                    brushColor = Color.FromArgb(255, 255, 0);
                }
            }
            Brush brush = new SolidBrush(brushColor);
            string txt = (_mainPeqList[_currEqIndex].Fc).ToString() + "Hz  " + _mainPeqList[_currEqIndex].Q.ToString() + "Q  " + gain.ToString() + "dB";
            SizeF sign = g.MeasureString(txt, this.Font);
            RectangleF rec = new RectangleF(0, 0, sign.Width, sign.Height);
            // Centred horizontally on the point with a 4-pixel nudge, and placed 3 pixels below
            // the Q handles, so it moves with both the point and the Q handles.
            rec.X = _currEqItem.Rectangle.X - (sign.Width / 2) + 4 + (_currEqItem.Rectangle.Width / 2);

            rec.Y = _recL.Y + _recL.Height + 3;
            g.DrawString(txt, this.Font, brush, rec);
            brush.Dispose();
        }

        private void DrawFcText(Graphics g)
        {
            if (_selectType == Select.Peq)
            {
                if (_currEqItem == null || !_isBtnDown) return;
                RectangleF r = CurrEqItem.Rectangle;
                string fc = _mainPeqList[CurrEqIndex].Fc.ToString() + "Hz";
                SizeF sign = g.MeasureString(fc, this.Font);
                float x = r.Right + 5;
                float y = r.Y + (r.Height - sign.Height) / 2;

                if (x + sign.Width > buttonleft + TableWidth) x = r.Left - sign.Width + 5;

                g.DrawString(fc, this.Font, new SolidBrush(Color.Yellow), x, y);
            }
            else
            {
                if (_selectedHlpItem == null || !_isBtnDown) return;
                string fc = _mainHLpList[1].Fc.ToString() + "Hz";
                if (_selectedHlpItem.HorL == "H") fc = _mainHLpList[0].Fc.ToString() + "Hz";
                RectangleF r = _selectedHlpItem.Rectangle;
                SizeF sign = g.MeasureString(fc, this.Font);
                float x = r.Right + 5;
                float y = r.Y + (r.Height - sign.Height) / 2;

                if (x + sign.Width > buttonleft + TableWidth) x = r.Left - sign.Width + 5;

                g.DrawString(fc, this.Font, new SolidBrush(Color.Yellow), x, y);
            }
        }

        #endregion

        #region 事件

        /// <summary>
        /// 修整均衡器组件的外观的事件在此重载
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            // Paint order matters: grid lines, then gain and frequency labels, then curves,
            // points, the band caption, the channel text, the bypass banner and finally the Q
            // handles, each layer over the previous one.
            Graphics g = e.Graphics;

            StringFormat sf = new StringFormat(StringFormatFlags.FitBlackBox);
            sf.Alignment = StringAlignment.Far;
            sf.LineAlignment = StringAlignment.Far;

            // Fine draws every horizontal row line, Rough every second one.
            int step = _formStyle == EqStyle.Fine ? 1 : 2;

            for (int i = step; i < DecCount; i += step)
            {
                g.DrawLine(dPen, TableLeft, TableTop + OffsetY * i, TableLeft + TableWidth, TableTop + OffsetY * i);
            }

            // Decade lines at 100 Hz, 1 kHz and 10 kHz: OffsetX*i − _pStepList[0] equals
            // OffsetX*log10(10^(i+1)/20).
            for (int i = 1; i < 4; i++)
            {
                g.DrawLine(dPen, TableLeft + OffsetX * i - _pStepList[0], TableTop, TableLeft + OffsetX * i - _pStepList[0], TableTop + OffsetY * DecCount);
            }

            if (_formStyle == EqStyle.Fine)
            {
                // Fine adds a line for 20, 30 … 90 Hz in each of the three decades, up to 9 kHz,
                // plus one at 20 kHz.
                for (int i = 0; i < 8; i++) 
                {
                    g.DrawLine(dPen, TableLeft + _pStepList[i] - _pStepList[0], TableTop, TableLeft + _pStepList[i] - _pStepList[0], TableTop + OffsetY * DecCount);
                    g.DrawLine(dPen, TableLeft + OffsetX + _pStepList[i] - _pStepList[0], TableTop, TableLeft + OffsetX + _pStepList[i] - _pStepList[0], TableTop + OffsetY * DecCount);
                    g.DrawLine(dPen, TableLeft + OffsetX * 2 + _pStepList[i] - _pStepList[0], TableTop, TableLeft + OffsetX * 2 + _pStepList[i] - _pStepList[0], TableTop + OffsetY * DecCount);
                }
                g.DrawLine(dPen, TableLeft + OffsetX * 3, TableTop, TableLeft + OffsetX * 3, TableTop + OffsetY * DecCount);
            }else
            {
                for (int i = 0; i < 4; i++) 
                {
                    // Rough keeps only entries 0 and 3, that is 20 and 50 Hz and their ×10 and
                    // ×100 counterparts.
                    if(i==0 || i==3)
                    {
                        g.DrawLine(dPen, TableLeft + _pStepList[i] - _pStepList[0], TableTop, TableLeft + _pStepList[i] - _pStepList[0], TableTop + OffsetY * DecCount);
                        g.DrawLine(dPen, TableLeft + OffsetX + _pStepList[i] - _pStepList[0], TableTop, TableLeft + OffsetX + _pStepList[i] - _pStepList[0], TableTop + OffsetY * DecCount);
                        g.DrawLine(dPen, TableLeft + OffsetX * 2 + _pStepList[i] - _pStepList[0], TableTop, TableLeft + OffsetX * 2 + _pStepList[i] - _pStepList[0], TableTop + OffsetY * DecCount);
                    }
                    
                }
            }
            // For MaxFc 40000 the 20 kHz line is drawn here as well, since the rough branch has no
            // line of its own there.
            if (_maxFc == 40000) g.DrawLine(dPen, TableLeft + OffsetX * 3, TableTop, TableLeft + OffsetX * 3, TableTop + OffsetY * DecCount);
            
            // Line at 3*OffsetX + _pStepList[0], the 40 kHz position; it is drawn in every mode.
            g.DrawLine(dPen, TableLeft + OffsetX * 3 + _pStepList[0], TableTop, TableLeft + OffsetX * 3 + _pStepList[0], TableTop + OffsetY * DecCount);

            // Frame: the top and right edges use bPen, the bottom and left edges pen; both follow
            // BrightLineColor.
            g.DrawLine(bPen, TableLeft, TableTop, TableLeft + TableWidth, TableTop);
            g.DrawLine(pen, TableLeft, TableTop + OffsetY * DecCount, TableLeft + TableWidth, TableTop + OffsetY * DecCount);
            g.DrawLine(pen, TableLeft, TableTop, TableLeft, TableTop + OffsetY * DecCount);
            g.DrawLine(bPen, TableLeft + TableWidth, TableTop, TableLeft + TableWidth, TableTop + OffsetY * DecCount);

            // Anti-aliasing is switched on only after the grid lines, so it applies to labels,
            // curves and points.
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;


            for (int i = 0; i <= _decCount; i += _tickStept)
            {
                // Row i is labelled MaxTickGain − SteptGain*i. With 18 and 3, every second row
                // reads +18, +12, +6, 0dB, −6, −12, −18; positive values get a plus sign and zero
                // gets the unit.
                int gain = _maxTickGain - _steptGain * i;
                string gainTxt = gain.ToString();

                if (gain != 0)
                {
                    gainTxt = gain > 0 ? "+"+gain.ToString() : gainTxt;
                }else
                {
                    gainTxt = gain.ToString() + "dB";
                }

                float fontHeight = g.MeasureString(gainTxt, m_font).Height;
                // Right-aligned in a box that ends 6 pixels left of the table and is centred on
                // the row line.
                RectangleF rect = new RectangleF(0, TableTop + OffsetY * i - fontHeight / 2, TableLeft - 6, fontHeight);
                g.DrawString(gainTxt, m_font, new SolidBrush(_tickColor), rect, sf);
            }

            // Frequency labels use the same log positions as the grid lines and sit 3 pixels below
            // row 12, with small pixel nudges to centre each text under its line; 40k is drawn
            // only for MaxFc 40000.
            g.DrawString("20", m_font, new SolidBrush(_tickColor), new Point((int)TableLeft - 7, (int)(TableTop + OffsetY * 12 + 3)));
            g.DrawString("50", m_font, new SolidBrush(_tickColor), new Point((int)(TableLeft + _pStepList[3] - _pStepList[0]) - 7, (int)(TableTop + OffsetY * 12 + 3)));
            g.DrawString("100", m_font, new SolidBrush(_tickColor), new Point((int)(TableLeft + OffsetX * 1 - _pStepList[0]) - 9, (int)(TableTop + OffsetY * 12 + 3)));
            g.DrawString("200", m_font, new SolidBrush(_tickColor), new Point((int)(TableLeft + OffsetX * 1) - 9, (int)(TableTop + OffsetY * 12 + 3)));
            g.DrawString("500", m_font, new SolidBrush(_tickColor), new Point((int)(TableLeft + OffsetX * 1 + _pStepList[3] - _pStepList[0]) - 10, (int)(TableTop + OffsetY * 12 + 3)));
            g.DrawString("1k", m_font, new SolidBrush(_tickColor), new Point((int)(TableLeft + OffsetX * 2 - _pStepList[0]) - 7, (int)(TableTop + OffsetY * 12 + 3)));
            g.DrawString("2k", m_font, new SolidBrush(_tickColor), new Point((int)(TableLeft + OffsetX * 2) - 7, (int)(TableTop + OffsetY * 12 + 3)));
            g.DrawString("5k", m_font, new SolidBrush(_tickColor), new Point((int)(TableLeft + OffsetX * 2 + _pStepList[3] - _pStepList[0]) - (int)g.MeasureString("50k", m_font).Width / 3, (int)(TableTop + OffsetY * 12 + 3)));
            g.DrawString("10k", m_font, new SolidBrush(_tickColor), new Point((int)(TableLeft + OffsetX * 3 - _pStepList[0]) - (int)g.MeasureString("10k", m_font).Width / 2, (int)(TableTop + OffsetY * 12 + 3)));
            g.DrawString("20kHz", m_font, new SolidBrush(_tickColor), new Point(((int)(TableLeft + OffsetX * 3)) - (int)g.MeasureString("20kHz", m_font).Width / 2, (int)(TableTop + OffsetY * 12 + 3)));
            if(_maxFc==40000)
                g.DrawString("40k", m_font, new SolidBrush(_tickColor), new Point(((int)(TableLeft + OffsetX * 3 + _pStepList[0])) - (int)g.MeasureString("40k", m_font).Width / 2, (int)(TableTop + OffsetY * 12 + 3)));

            // Curves go before the points, so the points stay visible on top of the filled area
            // and the lines.
            DrawCurveList(g);
            DrawItems(g, sf);

            if (_isDrawText) DrawText(g);

            sf.Alignment = StringAlignment.Near;
            SizeF size_c = g.MeasureString(this.Text, _chnFont);
            RectangleF rect_c = new RectangleF(_tableLeft + 10, _tableTop + 10, size_c.Width, size_c.Height);
            // The channel caption comes from Text and is drawn at alpha 50 inside the table's
            // top-left corner.
            g.DrawString(this.Text, _chnFont, new SolidBrush(Color.FromArgb(50,_chnColor)), rect_c, sf);
            sf.Dispose();

            if(_allByPass)
            {
                g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;

                // The banner text comes from the Bp caption, so SetLableText can change it.
                using (Font bpFont = new Font("Calibri", 42f, FontStyle.Bold))
                {
                    SizeF sizeF = g.MeasureString(_textList["Bp"], bpFont);
                    g.DrawString(_textList["Bp"], bpFont, Brushes.White,
                        new PointF(TableLeft + (TableWidth - sizeF.Width) / 2, TableTop + (TableHeight / 2 + _eqItemSize.Height)));
                }
            }
            // The Q handles are drawn last, over everything else.
            DarwQRec(g);
        }

        
        private void DarwQRec(Graphics g)
        {
            // Both rectangles at the origin means InitiQRct has not placed them yet.
            if (_recL.X == 0 && _recL.Y == 0 && _recR.X == 0 && _recR.Y == 0)
                return;
            Pen pen = new Pen(Color.Red, 1.5f);
            RectangleF[] rectfs = new RectangleF[2] { _recL, _recR };

            g.DrawRectangles(pen, rectfs);
            pen.Dispose();
        }

        private void InitiQRct(EqItem item)
        {
            // Places the two Q handles 3 pixels under the point, 60 pixels either side of its
            // centre, moved inward by Q*40/49.7. The Q is read from CurrEqItem, so this must be
            // called for the current point.
            if (item == null) return;
            float size = 8f;
            float w = 40f;
            float h = 20f;
            float x = item.Rectangle.X + item.Rectangle.Width / 2;
            float y = item.Rectangle.Y + item.Rectangle.Height + 3;

            float right = x + h + w;
            float left = x - h - w;
            float rate = w / 49.7f;
            float q = _mainPeqList[CurrEqItem.EqIndex].Q * rate;

            // Q 1 moves the handles 0.8 pixels inward: the left one starts at centre−67.2 and the
            // right at centre+59.2. Q 10 gives centre−60 and centre+52, so a higher Q pulls the
            // handles toward the point.
            _recL = new RectangleF(left + q - size, y, size, size);
            _recR = new RectangleF(right - q, y, size, size);
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            // Any resize rebuilds layout, points and pass handles in this order, replacing band
            // and pass values with defaults that must be set again afterwards.
            base.OnSizeChanged(e);
            InlitDrawParameters();
            InitiPeq(_peqCount, _showNum);
            InitiHlp();
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);

            // Designer previews get no mouse interaction.
            if (this.DesignMode) return;

            Point p0 = e.Location;
            if (e.Button == MouseButtons.Left)
            {
                // While the left button is held without a drag, hover states follow the pointer,
                // except on the current point and the selected handle, which keep their state.
                if (!_isBtnDown)
                {
                    //平时可以移动光标到控点上
                    foreach (EqItem item in EqItems)
                    {
                        if (item == CurrEqItem)
                        {

                        }
                        else
                        {
                            if (item.Rectangle.Contains(p0))
                            {
                                item.MouseState = ControlState.Hover;
                            }
                            else
                            {
                                item.MouseState = ControlState.Normal;
                            }
                        }
                    }

                    foreach(HlpItem item in _hlpItems)
                    {
                        if(item==SelectedHlpItem)
                        {

                        }else
                        {
                            if (item.Rectangle.Contains(p0))
                            {
                                item.MouseState = ControlState.Hover;
                            }
                            else
                            {
                                item.MouseState = ControlState.Normal;
                            }
                        }
                    }


                }else
                {
                    // During a drag the point follows the pointer and its Q handles move with it;
                    // pass handles have no Q handles.
                    if (_selectType == Select.Peq)
                    {
                        MoveEqItem(CurrEqItem, e);
                        InitiQRct(CurrEqItem);
                    }else
                    {
                        MoveHlpItem(SelectedHlpItem, e);
                    }
                }


                // The Q code runs only while a Q handle is held, and never in Geq mode.
                if (!_isDownQ) return;
                if (_eqType == OprateType.Geq) return;

                float size = 8f;
                float q_w = 40f;
                float q_h = 20f;
                float q_x = CurrEqItem.Rectangle.X + CurrEqItem.Rectangle.Width / 2;

                float q_right = q_x + q_h + q_w;
                float q_left = q_x - q_h - q_w;
                // q_rate is the inverse of InitiQRct's rate, so a pointer on a handle's centre
                // gives back the Q that placed the handle there.
                float q_rate = 49.7f / q_w;

                float q;


                // Left handle: q = (pointer − (centre−60) + 4) × 49.7/40. A pointer 40 pixels left
                // of the point gives (20+4)×1.2425 ≈ 29.82.
                if (_qleft)
                {
                    q = (e.X - q_left + size / 2) * q_rate;
                }
                else
                {
                    q = (q_right - e.X + size / 2) * q_rate;
                }
                // Q is kept between 0.3 and 50.
                if (q > 50)
                {
                    q = 50;
                }
                if (q < 0.3)
                {
                    q = 0.3f;
                }
                // Stored rounded to two decimals; the handles are then moved to match the clamped
                // value.
                _mainPeqList[CurrEqItem.EqIndex].Q = float.Parse(q.ToString("0.00"));
                InitiQRct(CurrEqItem);
                this.Invalidate(false);

                if (PeqMoved == null) return;
                PeqMoved(this, e);
            }
            else if(e.Button==MouseButtons.None)
            {
                // With no button pressed, the resize cursor shows over either Q handle.
                if (_recL.Contains(e.Location) || _recR.Contains(e.Location))
                Cursor.Current = Cursors.SizeWE;
            }

            
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);

            if (this.DesignMode) return;

            // Clears hover from every point except the current one.
            foreach (EqItem item in EqItems)
            {
                if (item == CurrEqItem)
                {

                }
                else
                {
                    item.MouseState = ControlState.Normal;
                    this.Invalidate(false);
                }
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);

            if (this.DesignMode) return;

            // A left press is resolved in priority order: the current point, a handle on the
            // selected handle's side, any other visible point, any pass handle, and finally the Q
            // handles. _dragAnchor records the press so the move methods can drag relative to it.
            Point p0 = e.Location;
            bool isHit = false;
            if (e.Button == MouseButtons.Left)
            {
                bool isSelected = false;
                bool hlpSelected = false;
                // Only a hit on the current point counts here; if the first visible point hit is
                // another one, the scan stops without a match.
                foreach (EqItem item in EqItems)
                {
                    if (!item.Visible)
                    {
                        continue;
                    }
                    if (item.Rectangle.Contains(p0))
                    {
                        //判断所按下的点是否是当前控制点
                        if (_currEqIndex != item.EqIndex)
                        {
                            break;
                        }
                        isSelected = true;
                        _isBtnDown = true;

                        _dragAnchor.X = e.X;
                        _dragAnchor.Y = e.Y;
                        break;
                    }
                }

                // A pass handle counts here only when it has the same HorL as the selected handle;
                // with none selected yet, the general search below handles the press.
                foreach(HlpItem item in _hlpItems)
                {
                    if (item.Rectangle.Contains(p0))
                    {
                        //判断所按下的点是否是当前控制点
                        if (_selectedHlpItem == null || _selectedHlpItem.HorL != item.HorL)
                        {
                            continue;
                        }
                        hlpSelected = true;
                        _isBtnDown = true;

                        _dragAnchor.X = e.X;
                        _dragAnchor.Y = e.Y;
                        break;
                    }
                }

                // Continuing a drag needs both a hit and a matching _selectType. A press on the
                // current point while a pass handle is selected falls through to the general
                // search below.
                if (_selectType == Select.Peq & isSelected)
                {
                    CurrEqItem.IsSelect = true;
                    _selectType = Select.Peq;
                    if (EqPressed != null)
                    {
                        EqPressed(this, e);
                    }
                }else if((_selectType==Select.Hp & hlpSelected) || (_selectType == Select.Lp & hlpSelected))
                {
                    _selectedHlpItem.IsSelect = true;
                    if (HLpPressed != null)
                    {
                        HLpPressed(this, e);
                    }
                }
                else
                {
                    // General search: the visible point that was hit becomes current and selected,
                    // gets pressed state and starts a drag; every point not hit is deselected.
                    foreach (EqItem item in EqItems)
                    {
                        if (item.Rectangle.Contains(p0))
                        {
                            if (!item.Visible)
                            {
                                continue;
                            }
                            if (item != CurrEqItem)
                            {
                                _currEqItem = item;
                                _currEqIndex = item.EqIndex;
                                item.MouseState = ControlState.Pressed;
                                InitiQRct(_currEqItem);
                                this.Invalidate(false);
                            }
                            else
                            {
                                item.MouseState = ControlState.Pressed;
                                this.Invalidate(false);
                            }
                            item.IsSelect = true;
                            _selectType = Select.Peq;
                            _isBtnDown = true;

                            _dragAnchor.X = e.X;
                            _dragAnchor.Y = e.Y;
                            isHit = true;

                        }
                        else
                        {
                            item.IsSelect = false;
                            item.MouseState = ControlState.Normal;
                            this.Invalidate(false);
                        }
                    }
                    // EqPressed fires only when a point was hit; otherwise the pass handles are
                    // tried.
                    if(isHit)
                    {
                        if (EqPressed != null)
                        {
                            EqPressed(this, e);
                        }
                    }else
                    {
                        isHit = false;
                        // A handle that was hit becomes selected and sets _selectType to Hp for H
                        // or Lp for L; handles that were missed are deselected.
                        foreach (HlpItem item in _hlpItems)
                        {
                            if (item.Rectangle.Contains(p0))
                            {
                                if (item != SelectedHlpItem)
                                {
                                    _selectedHlpItem = item;
                                    _selectedHlpIndex = _hlpItems.IndexOf(item);
                                    item.MouseState = ControlState.Pressed;
                                    this.Invalidate(false);
                                }
                                else
                                {
                                    item.MouseState = ControlState.Pressed;
                                    this.Invalidate(false);
                                }
                                item.IsSelect = true;
                                _selectType = (item.HorL=="H") ? Select.Hp : Select.Lp;
                                _isBtnDown = true;

                                _dragAnchor.X = e.X;
                                _dragAnchor.Y = e.Y;
                                isHit = true;

                            }
                            else
                            {
                                item.IsSelect = false;
                                item.MouseState = ControlState.Normal;
                                this.Invalidate(false);
                            }
                        }
                        if(isHit)
                        {
                            if (HLpPressed != null)
                            {
                                HLpPressed(this, e);
                            }
                        }else
                        {
                            
                            // When nothing else was hit, a press on either Q handle starts a Q
                            // drag, and _qleft records which side.
                            if ((_recL.Contains(e.Location) || _recR.Contains(e.Location)))
                            {
                                _qleft = _recL.Contains(e.Location);//判断是否是左边的
                                Cursor.Current = Cursors.SizeWE;
                                _isDownQ = true;
                                _qPressPoint.X = e.X;
                                _qPressPoint.Y = e.Y;
                            }
                        }
                    }
                }
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            if (this.DesignMode) return;

            //这儿有若干种情况，1.当前的拖动结束了，2.选中了控点

            Point p0 = e.Location;
            bool isHit=false;
            // Releasing any button ends point, handle and Q drags.
            _isBtnDown = false;
            _isDownQ = false;
            if (e.Button == MouseButtons.Left)
            {
                // Points other than the current one get hover state when released over. The
                // current point stays selected only if the pointer is still on it. A hit of either
                // kind raises EqMouseUp.
                foreach (EqItem item in EqItems)
                {
                    if (!item.Visible)
                    {
                        continue;
                    }
                    if (item != CurrEqItem)
                    {
                        if (item.Rectangle.Contains(p0))
                        {
                            item.MouseState = ControlState.Hover;
                            isHit = true;
                        }
                        else
                        {
                            item.MouseState = ControlState.Normal;
                        }
                    }
                    else
                    {
                        if (item.Rectangle.Contains(p0))
                        {
                            item.IsSelect = true;
                            isHit = true;
                        }else
                        {
                            item.IsSelect = false;
                        }
                    }
                }

                if (isHit)
                {
                    if (EqMouseUp != null)
                    {
                        EqMouseUp(this, e);
                    }
                }
                else
                {
                    // HlpMouseUp fires when released over any handle, and base.OnMouseUp runs only
                    // in this branch of the left-button case.
                    foreach(HlpItem item in _hlpItems)
                    {
                        if (item.Rectangle.Contains(p0))
                            isHit = true;
                    }

                    if(isHit)
                    {
                        if (HlpMouseUp != null)
                        {
                            HlpMouseUp(this, e);
                        }
                    }
                    base.OnMouseUp(e);
                }
            }else if (e.Button == MouseButtons.Right)
            {
                // A right-click on the current point syncs the lock menu first: an item is checked
                // when its LockType equals the point's non-zero LockParameter. The menu then opens
                // only if ShowLockMenu is set.
                if(CurrEqItem.Rectangle.Contains(e.Location))
                {
                    foreach(ToolStripItem item in CtextMenu.Items)
                    {
                        if(item is ToolStripMenuItem)
                        {
                            ToolStripMenuItem it = item as ToolStripMenuItem;
                            if((LockType)it.Tag==CurrEqItem.LockParameter && CurrEqItem.LockParameter!=LockType.None)
                            {
                                it.Checked = true;
                            }else
                            {
                                it.Checked = false;
                            }
                        }
                    }
                    if (_showLockMenu)
                    {
                        CtextMenu.Show(this, e.Location);
                    }
                }else
                {
                    //两个都没有按下
                    if(!_isBtnDown)
                        base.OnMouseUp(e);
                }
            }

        }

        #endregion

        private HlpItem GetHlpItem(string HorL)
        {
            // Returns the handle of pair 0 with the given HorL, "H" or "L", or null when there is
            // none.
            if (_hlpItems == null) return null;
            foreach(HlpItem item in _hlpItems)
            {
                if(item.HlpIndex==0 && item.HorL==HorL)
                {
                    return item;
                }
            }
            return null;
        }

        //以下方法是设置控件数值的
        public void SetHlpFc(string HorL,float fc)
        {
            HlpItem hi = GetHlpItem(HorL);
            if (hi == null) return;
            RectangleF r = hi.Rectangle;
            // Same log mapping as the grid: x = TableLeft + OffsetX*log10(fc/20), less half a
            // handle width, so fc must be above 0. With OffsetX 159.7, 1000 Hz lands 271 pixels
            // right of TableLeft.
            r.X = TableLeft + ((float)Math.Log10(fc) - 1) * OffsetX - _pStepList[0] - _hlpItemSize.Width / 2f;
            hi.Rectangle = r;
            // "H" writes index 0 of _mainHLpList; any other string writes index 1.
            if (HorL == "H")
            {
                _mainHLpList[0].Fc = Convert.ToUInt16(fc);
            }
            else
            {
                _mainHLpList[1].Fc = Convert.ToUInt16(fc);
            }
            this.Invalidate(false);
        }

        public void SetHlpSlope(string HorL,byte slope)
        {
            // Stores only the slope, so the handles do not move; any HorL other than "H" changes
            // the L filter.
            if (HorL == "H")
            {
                _mainHLpList[0].Slope = slope;
            }else
            {
                _mainHLpList[1].Slope = slope;
            }
            this.Invalidate(false);
        }

        public void SetHlpBypass(string HorL, byte bypass)
        {
            if (HorL == "H")
            {
                _mainHLpList[0].Enable = bypass;
            }else
            {
                _mainHLpList[1].Enable = bypass;
            }
            this.Invalidate(false);
        }

        public void SetHlp(string HorL, float fc,byte slope,byte bypass)
        {
            // Does the work of SetHlpFc, SetHlpSlope and SetHlpBypass with a single repaint, and
            // returns before changing anything when no handle has that HorL.
            HlpItem hi = GetHlpItem(HorL);
            if (hi == null) return;
            RectangleF r = hi.Rectangle;
            r.X = TableLeft + ((float)Math.Log10(fc) - 1) * OffsetX - _pStepList[0] - _hlpItemSize.Width / 2f;
            hi.Rectangle = r;
            if(HorL=="H")
            {
                _mainHLpList[0].Fc = Convert.ToUInt16(fc);
                _mainHLpList[0].Slope = slope;
                _mainHLpList[0].Enable = bypass;
            }else
            {
                _mainHLpList[1].Fc = Convert.ToUInt16(fc);
                _mainHLpList[1].Slope = slope;
                _mainHLpList[1].Enable = bypass;
            }
            this.Invalidate(false);
        }

        public void SetEqGain(int eqIndex, float gain)
        {
            // eqIndex must be a valid band index. The point's top is placed so that its centre
            // sits on the row for the given gain on the tick scale.
            EqItem item = _eqItems[eqIndex];
            float vH = Math.Abs(_maxTickGain - _minTickGain);
            float h = Math.Abs(_maxTickGain - gain);
            RectangleF r = item.Rectangle;
            // Example with ticks ±18 and a 110-pixel table at top 20: gain 6 gives 20 + 110*12/36
            // − 8 − 0.5 ≈ 48.2.
            r.Y = TableTop + TableHeight * (h / vH) - _eqItemSize.Height / 2f - 0.5f;
            _mainPeqList[eqIndex].Gain = gain;
            item.Rectangle = r;
            this.Invalidate(false);
        }

        public void SetEqFc(int eqIndex,float fc)
        {
            EqItem item = _eqItems[eqIndex];
            RectangleF r = item.Rectangle;
            // x is rounded to a whole pixel from the log mapping: 1000 Hz with OffsetX 159.7 and
            // TableLeft 50 gives 50 + 271.3 − 8 ≈ 313.
            r.X = Convert.ToInt32(TableLeft + ((float)Math.Log10(fc) - 1) * OffsetX - _pStepList[0] - _eqItemSize.Width / 2f);
            // Convert.ToUInt16 rounds to whole hertz and throws for values above 65535.
            _mainPeqList[eqIndex].Fc = Convert.ToUInt16(fc);
            item.Rectangle = r;
            this.Invalidate(false);
        }

        public void SetEqType(int eqIndex, byte type)
        {
            // Type, Q and bypass change only the curve, not the point's position.
            _mainPeqList[eqIndex].Type = type;
            this.Invalidate(false);
        }

        public void SetEqQ(int eqIndex, float Qvalue)
        {
            // The Q handles stay where they are until InitiQRct runs on the next selection or
            // drag.
            _mainPeqList[eqIndex].Q = Qvalue;
            this.Invalidate(false);
        }

        public void SetEqBypass(int eqIndex, byte bypass)
        {
            _mainPeqList[eqIndex].Bypass = bypass;
            this.Invalidate(false);
        }

        public void SetEq(int eqIndex, byte type, float fc, float gain, float Qvalue, byte bypass)
        {
            // Sets every field of one band and moves its point on both axes; the Q handles are
            // repositioned only when that band is current.
            EqItem item = _eqItems[eqIndex];
            RectangleF r = item.Rectangle;
            float vH = Math.Abs(_maxTickGain - _minTickGain);
            float h = Math.Abs(_maxTickGain - gain);
            r.Y = TableTop + TableHeight * (h / vH) - _eqItemSize.Height / 2f - 0.5f;
            r.X = TableLeft + ((float)Math.Log10(fc) - 1) * OffsetX - _pStepList[0] - _eqItemSize.Width / 2f;
            _mainPeqList[eqIndex].Gain = gain;
            _mainPeqList[eqIndex].Fc = Convert.ToUInt16(fc);
            _mainPeqList[eqIndex].Type = type;
            _mainPeqList[eqIndex].Q = Qvalue;
            _mainPeqList[eqIndex].Bypass = bypass;
            item.Rectangle = r;
            if (_currEqIndex == eqIndex) InitiQRct(item);
            this.Invalidate(false);
        }

        public void SetOtherEq(int index, int eqIndex, byte type, float fc, float gain, float Qvalue, byte bypass)
        {
            // Writes into an overlay array that must already be stored under index in PeqList; no
            // points move, because overlays have none.
            _peqList[index][eqIndex].Gain = gain;
            _peqList[index][eqIndex].Fc =Convert.ToUInt16(fc);
            _peqList[index][eqIndex].Type = type;
            _peqList[index][eqIndex].Q = Qvalue;
            _peqList[index][eqIndex].Bypass = bypass;
            
            this.Invalidate(false);
        }

        public void SetOtherHlp(int Index, string HorL, float fc, byte slope,byte bypass)
        {
            // Unknown overlay indexes are ignored. The stored array needs the H entry at 0 and the
            // L entry at 1.
            if (!_hLpList.ContainsKey(Index)) return;

            if (HorL == "H")
            {
                _hLpList[Index][0].Fc = Convert.ToUInt16(fc);
                _hLpList[Index][0].Slope = slope;
                _hLpList[Index][0].Enable = bypass;
            }
            else
            {
                _hLpList[Index][1].Fc = Convert.ToUInt16(fc);
                _hLpList[Index][1].Slope = slope;
                _hLpList[Index][1].Enable = bypass;

            }

            this.Invalidate(false);
        }

        /// <summary>
        /// 获得标签文本
        /// </summary>
        /// <returns></returns>
        public string GetLableText()
        {
            // Builds name|text pairs joined by semicolons, the same form SetLableText reads, with
            // the names in a fixed order.
            string text = "";

            text += "Gain" + "|" + _textList["Gain"]+";";
            text += "Num" + "|" + _textList["Num"] + ";";
            text += "Freq" + "|" + _textList["Freq"] + ";";
            text += "Q" + "|" + _textList["Q"] + ";";
            text += "Bp" + "|" + _textList["Bp"] + ";";
            text += "LockGain" + "|" + _textList["LockGain"] + ";";
            text += "LockFreq" + "|" + _textList["LockFreq"];
            return text;
        }

        /// <summary>
        /// 设置所有标签的文本
        /// </summary>
        /// <param name="NameAndTexts"></param>
        public void SetLableText(string NameAndTexts)
        {
            try
            {
                // Entries are split on ';' and then on '|'. Pieces without a '|' are skipped, an
                // unknown name is added, and LockGain or LockFreq also renames the matching menu
                // item. Exceptions are caught, so a failure keeps the entries already applied.
                if (string.IsNullOrEmpty(NameAndTexts)) return;
                string[] sls = NameAndTexts.Split(';');
                foreach(string s in sls)
                {
                    string[] ssl = s.Split('|');
                    if(ssl.Length<2)
                    {
                        continue;
                    }

                    _textList[ssl[0]] = ssl[1];
                    if(ssl[0]=="LockGain" || ssl[0]=="LockFreq")
                    {
                        CtextMenu.Items[ssl[0]].Text = ssl[1];
                    }

                }

                this.Invalidate(false);
            }catch
            {

            }
            
        }

        private void InlitMenu()
        {
            // Styles the lock menu from ControlMess.AppColor, then adds the Lock Gain and Lock
            // Freq items, named after their _textList keys so SetLableText can find them by name.
            CtextMenu.RadiusStyle = RoundStyle.None;
            CtextMenu.ItemRadiusStyle = RoundStyle.None;
            CtextMenu.ItemAnamorphosis = false;
            Color app = ControlMess.AppColor;
            CtextMenu.ItemHover = WinCtls.RenderHelper.GetColor(app, 0, -35, -24, -9);
            CtextMenu.ItemPressed = app;
            CtextMenu.TitleColor = app;
            CtextMenu.ItemSplitter = CtextMenu.ItemHover;
            CtextMenu.ItemBorder = CtextMenu.ItemHover;

            ToolStripMenuItem gain = new ToolStripMenuItem();
            gain.Text = _textList["LockGain"];
            gain.Name = "LockGain";
            // Tag holds the LockType the item applies; item_Click and the right-click check sync
            // read it back.
            gain.Tag = LockType.Gain;
            gain.TextAlign = ContentAlignment.MiddleCenter;
            gain.Click += (item_Click);
            CtextMenu.Items.Add(gain);

            ToolStripMenuItem fc = new ToolStripMenuItem();
            fc.Text = _textList["LockFreq"];
            fc.Name = "LockFreq";
            fc.Tag = LockType.Fc;
            fc.TextAlign = ContentAlignment.MiddleCenter;
            fc.Click += item_Click;
            CtextMenu.Items.Add(fc);
        }

        private void item_Click(object sender, EventArgs e)
        {
            // Toggles the clicked lock: unchecking sets LockParameter to None, checking sets it to
            // the item's LockType. The other item's check mark is left alone here; OnMouseUp
            // recomputes both before the menu opens again.
            ToolStripMenuItem it = sender as ToolStripMenuItem;
            if (it.Checked)
            {
                it.Checked = false;
                CurrEqItem.LockParameter = LockType.None;
            }else
            {
                it.Checked = true;
                CurrEqItem.LockParameter = (LockType)it.Tag;
            }
            
        }

        private void DrawRegularPoly(Graphics g,HlpItem item,Color backcolor, Color bordercolor)
        {
            // Six vertices at 60° steps on the ellipse inscribed in the handle rectangle, starting
            // at its rightmost point; a square rectangle gives a regular hexagon.
            double px = Math.PI / 3;//六边形每两个顶点的夹角为60度，即为Pi/3
            List<PointF> plylist = new List<PointF>();
            for (int i = 0; i < 6; i++)
            {
                double thita = px * i; //第index个点的角度
                PointF pt = new PointF();
                pt.X = (float)(item.Rectangle.X + item.Rectangle.Width / 2 + (item.Rectangle.Width/2) * Math.Cos(thita));
                pt.Y = (float)(item.Rectangle.Y + item.Rectangle.Height / 2 + (item.Rectangle.Height/2) * Math.Sin(thita));
                plylist.Add(pt);
            }

            using (Pen p = new Pen(bordercolor, 2f)) g.DrawPolygon(p, plylist.ToArray());
            using (SolidBrush b = new SolidBrush(backcolor)) g.FillPolygon(b, plylist.ToArray());
        }

        private void DrawCurveList(Graphics g)
        {
            // Draws into an off-screen bitmap the size of the table and then copies it onto the
            // table, so curves are cut off at the table's edges.
            if (this.DesignMode) return;

            Bitmap bitmap = new Bitmap(Convert.ToInt32(TableWidth), Convert.ToInt32(TableHeight));
            Graphics g1 = Graphics.FromImage(bitmap);
            g1.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

            List<PointF> pList = new List<PointF>();
            PointF pN = new PointF(0, 0);

            int tcount = 0;
            Hlp[] hlps = new Hlp[2];
            // Pass filters count only when HLpCount is above 0; otherwise a zeroed two-entry array
            // is passed with count 0.
            if (_hLpCount > 0)
            {
                hlps = _mainHLpList;
                tcount = 2;
            }    

            // One response value per pixel column between _minHz and _maxHz, computed from the
            // first ShowNum bands.
            FilterCurve(_mainPeqList, _showNum, hlps, tcount, _yOutList, _pixl, _minHz, _maxHz);
            if(_showPhase)
            {
                // The first element is passed by reference, and the loop below reads the whole
                // _yPhaseOutList after the call.
                FilterPhaseCurve(_mainPeqList, _showNum, hlps, tcount, ref _yPhaseOutList[0], _pixl, _minHz, _maxHz);
            }

            int y0 = Convert.ToInt32(_tableTop);
            int y1 = Convert.ToInt32(_tableTop + TableHeight);

            for (int i = 0; i < _pixl; i++)
            {

                // Column i is plotted at std_y minus _ratio times the response: with std_y 75 and
                // _ratio 3.06, a value of +6 lands at 75 − 18.3 + 1 ≈ 57.7.
                _eqPointList[i].X = i + buttonleft;
                _eqPointList[i].Y = std_y - (_ratio * _yOutList[i]) + 1;
                pN = _eqPointList[i];
                // Values beyond the table are pushed one pixel outside it, so the line leaves the
                // bitmap there, while pN stays on the edge row for the fill outline. In the
                // example a response of 20 gives about 14.8, which is stored as 19 while pN gets
                // 20.
                if (_eqPointList[i].Y > y1)
                {
                    _eqPointList[i].Y = y1 + 1;
                    pN.Y = y1;
                }
                else
                {
                    if (_eqPointList[i].Y < y0)
                    {
                        _eqPointList[i].Y = y0 - 1;
                        pN.Y = y0;
                    }
                }
                
                // After the clamping pN.Y never exceeds y1, so every column adds a fill point,
                // shifted into bitmap coordinates.
                if(pN.Y<=y1)
                {
                    pN.X = pN.X - buttonleft;
                    pN.Y = pN.Y - _tableTop;
                    pList.Add(pN);
                }
                // Converted to bitmap coordinates by subtracting the table's left and top.
                _eqPointList[i].X = _eqPointList[i].X - buttonleft;
                _eqPointList[i].Y = _eqPointList[i].Y - _tableTop;
                if(_showPhase)
                {
                    // Phase values are scaled from the same 0 dB row with _phaseRatio and clamped
                    // one pixel outside the table, like the gain curve.
                    _phasePointList[i].X = i + buttonleft;
                    _phasePointList[i].Y = std_y - (_phaseRatio * _yPhaseOutList[i]) + 1;
                    if (_phasePointList[i].Y > y1)
                    {
                        _phasePointList[i].Y = y1 + 1;
                    }
                    else if (_phasePointList[i].Y < y0)
                    {
                        _phasePointList[i].Y = y0 - 1;
                    }
                    _phasePointList[i].X = _phasePointList[i].X - buttonleft;
                    _phasePointList[i].Y = _phasePointList[i].Y - _tableTop;
                }
                
            }

            // When there are no columns nothing is drawn, and the overlays are skipped as well.
            if (pList.Count == 0) return;
            PointF pf0 = pList[0];
            PointF pf1 = pList[(pList.Count - 1)];
            // Runs of one-pixel steps are added straight down from the first and last curve points
            // and along the y1 row, so FillPolygon closes the area between the curve and the
            // bottom.
            float k1 = y1 - pf0.Y;
            for (int i = 0; i < k1; i++)
            {
                pList.Insert(0, new PointF(pf0.X, pf0.Y + i));
            }
            float k2 = y1 - pf1.Y;
            for (int i = 0; i < k2; i++)
            {
                pList.Add(new PointF(pf1.X, pf1.Y + i));
            }
            float k3 = pf1.X - pf0.X;
            for (int i = 0; i < k3; i++)
            {
                pList.Add(new PointF(pf0.X + 1, y1));
            }




            // The fill goes first, then the phase curve, then the main curve on top.
            g1.FillPolygon(fillBrush, pList.ToArray());

            //相位曲线
            if(_showPhase)
            {
                g1.DrawLines(phcurve_pen, _phasePointList);
            }

            //绘制主曲线
            curve_pen.Color = _mainCurveColor;
            // The pen colour is set from _mainCurveColor here because the overlays below leave it
            // set to their own colours.
            g1.DrawLines(curve_pen, _eqPointList);

            //绘制副曲线
            foreach (int src in _peqList.Keys)
            {
                // Overlays without data are skipped.
                if (_peqList[src] == null) continue;

                tcount = 0;
                // When any pass entry exists, the overlay's own Hlp array is used, so every
                // overlay drawn needs one in HLpList. Otherwise the previous hlps array is passed
                // with count 0.
                if (_hLpList.Count > 0)
                {
                    hlps = _hLpList[src];
                    tcount = 2;
                }
                // Overlays use all their bands, not ShowNum, and reuse the main curve's buffers,
                // which is why the main curve has already been drawn.
                FilterCurve(_peqList[src], _peqList[src].Length, hlps, tcount, _yOutList, _pixl, _minHz, _maxHz);

                for (int i = 0; i < _yOutList.Length; i++)
                {

                    _eqPointList[i].X = i + buttonleft;
                    _eqPointList[i].Y = std_y - (_ratio * _yOutList[i]) + 1;

                    if (_eqPointList[i].Y > y1)
                    {
                        _eqPointList[i].Y = y1 + 1;
                    }
                    else if (_eqPointList[i].Y < y0)
                    {
                        _eqPointList[i].Y = y0 - 1;
                    }
                    
                    _eqPointList[i].X = _eqPointList[i].X - buttonleft;
                    _eqPointList[i].Y = _eqPointList[i].Y - _tableTop;
                }

                // Each overlay is drawn at alpha 150 in the colour stored for its key.
                curve_pen.Color = Color.FromArgb(150, _colorList[src]);
                g1.DrawLines(curve_pen, _eqPointList);
            }

            // Copied one pixel right of TableLeft, so the curves do not cover the left frame line.
            g.DrawImage(bitmap, _tableLeft + 1, _tableTop);

            g1.Dispose();
            bitmap.Dispose();
        }

        #region 鼠标按下移动部分

        /// <summary>
        /// 移动Eq控点
        /// </summary>
        /// <param name="item"></param>
        /// <param name="e"></param>
        private void MoveEqItem(EqItem item, MouseEventArgs e)
        {
            // A drag needs the button flag set and a visible point.
            if (!_isBtnDown) return;
            if (!item.Visible) return;
            RectangleF rect = item.Rectangle;
            float l = TableLeft;
            // Horizontal limits: TableLeft is 20 Hz, and r is the end of the span, 3*OffsetX +
            // _pStepList[0] for 40 kHz or 3*OffsetX for MaxFc 20000.
            float r = TableLeft + (OffsetX * 3) + _pStepList[0];
            if (_maxFc == 20000) r = TableLeft + (OffsetX * 3);
            // Vertical limits come from MaxGain and MinGain: with ticks ±18, gains ±15 and a
            // 110-pixel table at top 20, y0 ≈ 29.2 (+15 dB) and y1 ≈ 120.8 (−15 dB).
            float vH = Math.Abs(MaxTickGain - MinTickGain);
            float h = Math.Abs(MaxTickGain - MaxGain);
            float rot = TableHeight * h / vH;

            float h1 = Math.Abs(MaxTickGain - MinGain);
            float rot1 = TableHeight * h1 / vH;

            float y0 = TableTop + rot;
            float y1 = TableTop + rot1;

            // The centre moves by the pointer's travel since _dragAnchor. Because the anchor is
            // reset to the new centre below, after the first move the centre follows the pointer
            // directly.
            float x = rect.X + e.X - _dragAnchor.X + rect.Width / 2;
            float y = rect.Y + e.Y - _dragAnchor.Y + rect.Height / 2;

            if (x < l) x = l;
            if (x > r) x = r;
            if (y < y0) y = y0;
            if (y > y1) y = y1;

            // Frequency follows the drag unless it is locked or the mode is Geq; the left edge
            // maps to exactly 20 Hz.
            if(item.LockParameter!=LockType.Fc && !(_eqType==OprateType.Geq))
            {
                rect.X = Convert.ToInt32(x - rect.Width / 2);
                float f = (x - l);
                if(f==0)
                {
                    _mainPeqList[item.EqIndex].Fc = 20;
                }else
                {
                    // fc = 20 × (maxFc/20)^(f/span), the inverse of the grid mapping. Example:
                    // with MaxFc 40000, a point halfway along a 527-pixel span gives 20 × 2000^0.5
                    // ≈ 894 Hz.
                    float rate = (OffsetX * 3 + _pStepList[0]) / f;
                    if (_maxFc == 20000) rate = (OffsetX * 3) / f;
                    float rr = (float)Math.Log(_maxFc / 20, 2);
                    float fc1 = (float)Math.Pow(2f, rr / rate) * 20f;

                    string s = "0.".PadRight(FcPlaces + 2, '0');

                    fc1 = (float)Convert.ToDecimal(fc1.ToString(s));
                    // Rounding can overshoot, so the result is capped at _maxFc.
                    if (fc1 > _maxFc) fc1 = _maxFc;
                    _mainPeqList[item.EqIndex].Fc = Convert.ToUInt32(fc1);
                }
                
            }
            // Gain follows the drag unless the point is locked to its gain.
            if(item.LockParameter!=LockType.Gain)
            {
                rect.Y = Convert.ToInt32(y - rect.Height / 2);

                float maxG = MaxTickGain;
                float minG = MinTickGain;

                // Gain = MaxTickGain − (y − TableTop)/TableHeight × tick span, kept to one
                // decimal: the 0 dB row at 75 gives 18 − 55/110×36 = 0, and y0 ≈ 29.2 gives +15.
                float dY = y - TableTop;
                float dG = (dY / TableHeight) * (maxG - minG);
                float oG = MaxTickGain - dG;
                _mainPeqList[item.EqIndex].Gain = (float)Convert.ToDecimal(oG.ToString("0.0"));
            }
            
            // The new values are already stored at this point; if the rectangle has not moved,
            // nothing is repainted and PeqMoved is not raised.
            if (item.Rectangle.Location == rect.Location) return;
            item.Rectangle = rect;

            
            this.Invalidate(false);

            // The anchor becomes the new centre for the next move.
            _dragAnchor.X = rect.X + rect.Width / 2;
            _dragAnchor.Y = rect.Y + rect.Height / 2;

            if (PeqMoved == null) return;
            PeqMoved(this, e);

        }

        /// <summary>
        /// 移动Hlp控点
        /// </summary>
        /// <param name="item"></param>
        /// <param name="e"></param>
        private void MoveHlpItem(HlpItem item, MouseEventArgs e)
        {
            // Same drag scheme as MoveEqItem, but horizontal only.
            if (!_isBtnDown) return;
            if (!item.Visible) return;
            RectangleF rect = item.Rectangle;
            float l = TableLeft;
            float r = TableLeft + (OffsetX * 3) + _pStepList[0];
            if (_maxFc == 20000) r = TableLeft + (OffsetX * 3);

            float x = rect.X + e.X - _dragAnchor.X + rect.Width / 2;

            if (x < l) x = l;
            if (x > r) x = r;

            //判断是否与对面重合
            if(item.HorL=="H")
            {
                //设置左边的区别
                HlpItem CItem=null;
                foreach(HlpItem hi in _hlpItems)
                {
                    if(hi.Name==item.Name.Replace("H","L"))
                    {
                        CItem = hi;break;
                    }
                }
                // H may not pass the centre of its L partner, found by swapping H for L in the
                // name. The L branch below likewise stops L at H's centre, so H never lies above L
                // in frequency.
                if (x > CItem.Rectangle.Left + rect.Width / 2) x = CItem.Rectangle.Left + rect.Width / 2;
            }else if(item.HorL=="L")
            {
                //设置右边的区别
                HlpItem CItem = null;
                foreach (HlpItem hi in _hlpItems)
                {
                    if (hi.Name == item.Name.Replace("L", "H"))
                    {
                        CItem = hi; break;
                    }
                }

                if (x < CItem.Rectangle.Left + rect.Width / 2) x = CItem.Rectangle.Left + rect.Width / 2;

            }
            

            rect.X = x - rect.Width / 2;
            float fc = 20;
            float f = (x - TableLeft);
            
            // Same inverse mapping as MoveEqItem. At the left edge fc keeps its starting value of
            // 20 Hz; other results are capped at _maxFc and stored as ushort.
            if(f != 0)
            {
                float rate = (OffsetX * 3 + _pStepList[0]) / f;
                if (_maxFc == 20000) rate = (OffsetX * 3) / f;
                float rr = (float)Math.Log(_maxFc / 20, 2);
                fc = (float)Math.Pow(2f, rr / rate) * 20f;
                string s = "0.".PadRight(FcPlaces + 2, '0');

                fc = (float)Convert.ToDecimal(fc.ToString(s));
                if (fc > _maxFc) fc = _maxFc;
            }
            
            
            // H writes index 0 and L index 1 of _mainHLpList.
            if (item.HorL == "H")
            {
                _mainHLpList[0].Fc = Convert.ToUInt16(fc);
            }
            else
            {
                _mainHLpList[1].Fc = Convert.ToUInt16(fc);
            }


            // The frequency is stored even when the handle does not move; only a real move
            // repaints and raises HlpMoved.
            if (item.Rectangle.Location == rect.Location) return;
            item.Rectangle = rect;

            this.Invalidate(false);

            _dragAnchor.X = rect.X + rect.Width / 2;
            _dragAnchor.Y = rect.Y + rect.Width / 2;

            if (HlpMoved == null) return;
            HlpMoved(this, e);
        }

        #endregion
    }
}
