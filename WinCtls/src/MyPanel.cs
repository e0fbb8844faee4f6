/*
 * Builds a panel that paints its own background and border instead of relying on the base Panel
 * border. On each paint, OnPaint first lays an optional glass background through RenderHelper. It
 * then draws either one of the line-based BorderMode frames, or, when RoundStyle is not None, a
 * filled and outlined rounded path from GraphicsPathHelper. Every appearance property stores its
 * value and invalidates the control, so the next paint picks it up. BorderWith also sets the inset
 * of the inner frame lines and is added into the base padding when Padding is assigned.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.ComponentModel;

namespace WinCtls
{
    public class MyPanel : Panel
    {
        /// <summary>
        /// UserPaint with double buffering and AllPaintingInWmPaint makes OnPaint do all drawing
        /// into an off-screen buffer, so border lines and the glass gradient are copied to screen
        /// in one step rather than flickering.
        /// </summary>
        public MyPanel()
        {
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.UpdateStyles();
        }
        #region 绘图... 颜色变量定义

        /// <summary>
        /// Consulted only when RoundStyle is None; with a rounded style the 3D frame is not drawn
        /// at all.
        /// </summary>
        BorderMode _border3DStyle = BorderMode.None;
        public BorderMode Border3DStyle
        {
            get
            {
                return _border3DStyle;
            }
            set
            {
                _border3DStyle = value;
                // Passing false repaints only this panel, not its child controls, since only the
                // frame and background change.
                this.Invalidate(false);
            }
        }
        /// <summary>
        /// None has no case in the paint switch, so it draws no frame; the other values differ in
        /// which lines get light and dark system colours and whether an inner ring is added.
        /// </summary>
        public enum BorderMode
        {
            RaisedOuter,
            Raised,
            RaisedSunken,
            SunkenOuter,
            SunkenRaised,
            Sunken,
            None,
            ColorRaised,
            Etched
        }
        #endregion

        #region 属性重写

        /// <summary>
        /// Whatever is assigned, the base border is forced to None, so the only frame seen is the
        /// one OnPaint draws; it is hidden from the property grid for the same reason.
        /// </summary>
        [Browsable(false)]
        public new BorderStyle BorderStyle
        {
            get { return base.BorderStyle; }
            set { base.BorderStyle = BorderStyle.None; }
        }

        /// <summary>
        /// Used for the ColorRaised frame and for the outline of the rounded path; the 3D modes use
        /// system colours instead.
        /// </summary>
        Color _borderColor = Color.FromArgb(180, 180, 180);
        [DefaultValue(typeof(Color))]
        [Description("边框颜色"), Category("附加属性")]
        public Color BorderColor
        {
            get { return _borderColor; }
            set
            {
                _borderColor = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Sets how far in from the outer edge the second ring of the Raised, RaisedSunken,
        /// SunkenRaised and Sunken modes is drawn; zero or less skips that inner ring.
        /// </summary>
        float _borderWith = 1;
        [DefaultValue(1.0f), Description("边框线条大小"), Category("附加属性")]
        public float BorderWith
        {
            get { return _borderWith; }
            set
            {
                _borderWith = value;
                Invalidate();
            }
        }

        /// <summary>
        /// When true, the background is painted with RenderHelper using BaseColor, GlassColor,
        /// GlassAlpha and GlassPosition before any border.
        /// </summary>
        bool _showGlass = false;
        public bool ShowGlass
        {
            get { return _showGlass; }
            set
            {
                _showGlass = value;
                Invalidate();
            }

        }

        /// <summary>
        /// Stored without clamping and handed directly to RenderHelper.RenderBackgroundInternal.
        /// </summary>
        int _glassAlpha = 255;
        [DefaultValue(255), Description("圆环效果透明度，0-255"), Category("附加属性")]
        public int GlassAlpha
        {
            get { return _glassAlpha; }
            set
            {
                _glassAlpha = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Changes only input behaviour, so no repaint is requested.
        /// </summary>
        bool _mouseWheelScroll = true;
        [DefaultValue(true), Description("指示鼠标滚轮滚动时是否引起滚动条滑动"), Category("附加属性")]
        public bool MouseWheelScroll
        {
            get { return _mouseWheelScroll; }
            set { _mouseWheelScroll = value; }
        }

        /// <summary>
        /// Keeps the caller's value separately from base.Padding, which also carries the border
        /// inset so child controls sit inside the drawn frame.
        /// </summary>
        Padding _padding;
        [DefaultValue(typeof(Padding), "0"), Description("控件内部间距"), Category("附加属性")]
        public new Padding Padding
        {
            get { return _padding; }
            set
            {
                _padding = value;
                // BorderWith is read at the moment Padding is set, so with BorderWith 1 and
                // Padding 4 on every side the base padding becomes 5 on every side; changing
                // BorderWith afterwards leaves the base padding as it was until Padding is
                // assigned again.
                base.Padding = new Padding((int)_borderWith + _padding.Left,
                    (int)_borderWith + _padding.Top,
                    (int)_borderWith + _padding.Right,
                    (int)_borderWith + _padding.Bottom);
            }
        }

        /// <summary>
        /// Serves as the glass background's base colour and as the fill of the rounded path; the
        /// Transparent default leaves that fill invisible.
        /// </summary>
        Color _baseColor = Color.Transparent;
        public Color BaseColor
        {
            get { return _baseColor; }
            set
            {
                _baseColor = value;
                Invalidate();
            }
        }

        Color _glassColor = Color.FromArgb(51, 161, 224);
        public Color GlassColor
        {
            get { return _glassColor; }
            set
            {
                _glassColor = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Handed unchanged to RenderHelper as its position argument when ShowGlass is true.
        /// </summary>
        float _glassPosition = 0;
        public float GlassPosition
        {
            get { return _glassPosition; }
            set
            {
                _glassPosition = value;
                Invalidate();
            }
        }

        RoundStyle _roundStyle = RoundStyle.None;
        [DefaultValue(typeof(RoundStyle), "0"), Description("圆角路径样式"), Category("附加属性")]
        public RoundStyle RoundStyle
        {
            get
            {
                return _roundStyle;
            }
            set
            {
                // Repaints only when the style actually changes; switching to None moves painting
                // back to the BorderMode frames.
                if (_roundStyle != value)
                {
                    _roundStyle = value;
                    Invalidate();
                }
            }
        }

        int _radius = 4;
        [DefaultValue(4), Description("圆弧大小"), Category("附加属性")]
        public int Radius
        {
            get { return _radius; }
            set
            {
                if (_radius != value)
                {
                    // Values of zero or less are stored as 1, so setting -3 gives a radius of 1.
                    _radius = value > 0 ? value : 1;
                    Invalidate();
                }
            }
        }

        #endregion

        #region 绘制

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.HighQuality;

            // The background is painted before any border so the frame lines are drawn over the
            // glass rather than hidden under it.
            if (_showGlass)
                RenderHelper.RenderBackgroundInternal(g,
                    this.ClientRectangle, _baseColor, _glassColor, _glassAlpha, _glassPosition,
                    LinearGradientMode.Vertical);

            // The two branches are exclusive, so a rounded style replaces the 3D frame entirely
            // instead of combining with it.
            if (_roundStyle == RoundStyle.None)
            {
                switch (_border3DStyle)
                {
                    // Draws a single one-pixel rectangle in BorderColor along the outermost
                    // pixels, from 0 to Width-1 and Height-1.
                    case BorderMode.ColorRaised:
                        //顶和左边
                        e.Graphics.DrawLine(new Pen(_borderColor), 0, 0, 0, Height - 1);
                        //顶和左边
                        e.Graphics.DrawLine(new Pen(_borderColor), 0, 0, Width - 1, 0);
                        //底和右边
                        e.Graphics.DrawLine(new Pen(_borderColor), Width - 1, Height - 1, 0, Height - 1);
                        //底和右边
                        e.Graphics.DrawLine(new Pen(_borderColor), Width - 1, Height - 1, Width - 1, 0);
                        break;
                    // The outer ring stops at Width-2 and Height-2, so the last pixel column and
                    // row stay unpainted; it is light on top and left and dark on bottom and
                    // right.
                    case BorderMode.RaisedOuter:
                        //顶和左边
                        e.Graphics.DrawLine(new Pen(SystemColors.ControlLightLight), 0, 0, 0, Height - 2);
                        //顶和左边
                        e.Graphics.DrawLine(new Pen(SystemColors.ControlLightLight), 0, 0, Width - 2, 0);
                        //底和右边
                        e.Graphics.DrawLine(new Pen(SystemColors.ControlDark), Width - 2, Height - 2, 0, Height - 2);
                        //底和右边
                        e.Graphics.DrawLine(new Pen(SystemColors.ControlDark), Width - 2, Height - 2, Width - 2, 0);
                        break;

                    case BorderMode.Raised:
                        //顶和左边
                        e.Graphics.DrawLine(new Pen(SystemColors.ControlLightLight), 0, 0, 0, Height - 2);
                        //顶和左边
                        e.Graphics.DrawLine(new Pen(SystemColors.ControlLightLight), 0, 0, Width - 2, 0);
                        //底和右边
                        e.Graphics.DrawLine(new Pen(SystemColors.ControlDark), Width - 2, Height - 2, 0, Height - 2);
                        //底和右边
                        e.Graphics.DrawLine(new Pen(SystemColors.ControlDark), Width - 2, Height - 2, Width - 2, 0);

                        // Adds a second raised ring inset by BorderWith+1; with BorderWith 1 and
                        // Width 100 its top line runs at y=2 from x=2 to x=96.
                        if (_borderWith > 0)
                        {
                            //顶和左边
                            e.Graphics.DrawLine(new Pen(SystemColors.ControlLightLight), _borderWith + 1, _borderWith + 1, _borderWith + 1, Height - (_borderWith + 3));
                            e.Graphics.DrawLine(new Pen(SystemColors.ControlLightLight), _borderWith + 1, _borderWith + 1, Width - (_borderWith + 3), _borderWith + 1);
                            //底和右边
                            e.Graphics.DrawLine(new Pen(SystemColors.ControlDark), Width - (_borderWith + 3), Height - (_borderWith + 3), _borderWith + 1, Height - (_borderWith + 3));
                            e.Graphics.DrawLine(new Pen(SystemColors.ControlDark), Width - (_borderWith + 3), Height - (_borderWith + 3), Width - (_borderWith + 3), _borderWith + 1);
                        }
                        break;

                    // Raised outer ring, then an inner ring at BorderWith with the colours swapped
                    // (dark top and left, light bottom and right), giving a groove inside a raised
                    // edge.
                    case BorderMode.RaisedSunken:
                        //顶和左边
                        e.Graphics.DrawLine(new Pen(SystemColors.ControlLightLight), 0, 0, 0, Height - 2);
                        //顶和左边
                        e.Graphics.DrawLine(new Pen(SystemColors.ControlLightLight), 0, 0, Width - 2, 0);
                        //底和右边
                        e.Graphics.DrawLine(new Pen(SystemColors.ControlDark), Width - 2, Height - 2, 0, Height - 2);
                        //底和右边
                        e.Graphics.DrawLine(new Pen(SystemColors.ControlDark), Width - 2, Height - 2, Width - 2, 0);
                        if (_borderWith > 0)
                        {
                            //顶和左边
                            e.Graphics.DrawLine(new Pen(SystemColors.ControlDark), _borderWith, _borderWith, _borderWith, Height - (_borderWith * 1 + 2));
                            e.Graphics.DrawLine(new Pen(SystemColors.ControlDark), _borderWith, _borderWith, Width - (_borderWith * 1 + 2), _borderWith);
                            //底和右边
                            e.Graphics.DrawLine(new Pen(SystemColors.ControlLightLight), Width - (_borderWith + 2), Height - (_borderWith + 2), _borderWith, Height - (_borderWith + 2));
                            e.Graphics.DrawLine(new Pen(SystemColors.ControlLightLight), Width - (_borderWith + 2), Height - (_borderWith + 2), Width - (_borderWith + 2), _borderWith);
                        }
                        break;

                    // The dark top and left lines run to Width and Height, one pixel past the
                    // client area, while the light bottom and right lines sit on the last pixel at
                    // Width-1 and Height-1.
                    case BorderMode.SunkenOuter:
                        //顶和左边
                        e.Graphics.DrawLine(new Pen(SystemColors.ControlDark), 0, 0, 0, Height);
                        //顶和左边
                        e.Graphics.DrawLine(new Pen(SystemColors.ControlDark), 0, 0, Width, 0);
                        //底和右边
                        e.Graphics.DrawLine(new Pen(SystemColors.ControlLightLight), Width - 1, Height - 1, 0, Height - 1);
                        //底和右边
                        e.Graphics.DrawLine(new Pen(SystemColors.ControlLightLight), Width - 1, Height - 1, Width - 1, 0);
                        break;

                    case BorderMode.SunkenRaised:
                        //顶和左边
                        e.Graphics.DrawLine(new Pen(SystemColors.ControlDark), 0, 0, 0, Height);
                        //顶和左边
                        e.Graphics.DrawLine(new Pen(SystemColors.ControlDark), 0, 0, Width, 0);
                        //底和右边
                        e.Graphics.DrawLine(new Pen(SystemColors.ControlLightLight), Width - 1, Height - 1, 0, Height - 1);
                        //底和右边
                        e.Graphics.DrawLine(new Pen(SystemColors.ControlLightLight), Width - 1, Height - 1, Width - 1, 0);

                        // Sunken outer ring, then a raised inner ring starting at BorderWith and
                        // ending at Width-(BorderWith+1) and Height-(BorderWith+1).
                        if (_borderWith > 0)
                        {
                            //顶和左边
                            e.Graphics.DrawLine(new Pen(SystemColors.ControlLightLight), _borderWith, _borderWith, _borderWith, Height - _borderWith);
                            e.Graphics.DrawLine(new Pen(SystemColors.ControlLightLight), _borderWith, _borderWith, Width - _borderWith, _borderWith);
                            //底和右边
                            e.Graphics.DrawLine(new Pen(SystemColors.ControlDark), Width - (_borderWith + 1), Height - (_borderWith + 1), _borderWith, Height - (_borderWith + 1));
                            e.Graphics.DrawLine(new Pen(SystemColors.ControlDark), Width - (_borderWith + 1), Height - (_borderWith + 1), Width - (_borderWith + 1), _borderWith);
                        }
                        break;

                    case BorderMode.Sunken:
                        //顶和左边
                        e.Graphics.DrawLine(new Pen(SystemColors.ControlDark), 0, 0, 0, Height);
                        //顶和左边
                        e.Graphics.DrawLine(new Pen(SystemColors.ControlDark), 0, 0, Width, 0);
                        //底和右边
                        e.Graphics.DrawLine(new Pen(SystemColors.ControlLightLight), Width - 1, Height - 1, 0, Height - 1);
                        //底和右边
                        e.Graphics.DrawLine(new Pen(SystemColors.ControlLightLight), Width - 1, Height - 1, Width - 1, 0);

                        // Both rings are sunken: the inner one is inset by BorderWith+1 and keeps
                        // dark top and left lines with light bottom and right lines.
                        if (_borderWith > 0)
                        {
                            //顶和左边
                            e.Graphics.DrawLine(new Pen(SystemColors.ControlDark), _borderWith + 1, _borderWith + 1, _borderWith + 1, Height - (_borderWith * 1 + 2));
                            e.Graphics.DrawLine(new Pen(SystemColors.ControlDark), _borderWith + 1, _borderWith + 1, Width - (_borderWith * 1 + 2), _borderWith + 1);
                            //底和右边
                            e.Graphics.DrawLine(new Pen(SystemColors.ControlLightLight), Width - (_borderWith + 2), Height - (_borderWith + 2), _borderWith, Height - (_borderWith + 2));
                            e.Graphics.DrawLine(new Pen(SystemColors.ControlLightLight), Width - (_borderWith + 2), Height - (_borderWith + 2), Width - (_borderWith + 2), _borderWith);
                        }
                        break;

                    // A groove: a dark ring with a light ring one pixel further in.
                    case BorderMode.Etched:
                        e.Graphics.DrawRectangle(new Pen(SystemColors.ControlDark), 0, 0, Width - 2, Height - 2);
                        e.Graphics.DrawRectangle(new Pen(SystemColors.ControlLightLight), 1, 1, Width - 2, Height - 2);
                        break;
                }
            }
            else
            {                
                // The rounded branch fills the whole client rectangle's path with BaseColor and
                // outlines it with BorderColor; BorderWith does not affect this outline.
                GraphicsPath path = GraphicsPathHelper.CreatePath(this.ClientRectangle, _radius, _roundStyle, true);

                Brush b = new SolidBrush(_baseColor);
                g.FillPath(b, path);

                Pen pen = new Pen(_borderColor);
                g.DrawPath(pen, path);

                // Path, brush and pen are created on every paint, so they are released here before
                // the method returns.
                path.Dispose();
                b.Dispose();
                pen.Dispose();
            }
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            // Returning before the base call skips the base wheel handling, which is where the
            // panel scrolls and raises its MouseWheel event.
            if (!_mouseWheelScroll) return;
            base.OnMouseWheel(e);
        }

        #endregion
    }
}
