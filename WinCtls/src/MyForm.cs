/*
 * Draws a skinned window frame from nine image parts, with themed minimize, maximize/restore and
 * close buttons. The constructor creates the parts, and InitDefaultSkin gives them fixed sizes and
 * loads their bitmaps for the current AppStyle. Every OnPaint lays the parts out again from the
 * current Width and Height, draws the border, then draws the buttons chosen by SysButton in the
 * look of each button's mouse state. OnResize clips the window to a rounded rectangle of Radius.
 * Refresh reloads every image so a theme change shows on the next paint.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace WinCtls
{
    public class MyForm : FormBase
    {
        private PartBase _topLeft;
        private PartBase _topMiddle;
        private PartBase _topRight;
        private PartBase _centerLeft;
        private PartBase _centerMiddle;
        private PartBase _centerRight;
        private PartBase _bottomLeft;
        private PartBase _bottomMiddle;
        private PartBase _bottomRight;
        /// <summary>
        /// Loaded from the AppStyle current at construction and loaded again in Refresh.
        /// </summary>
        private Image _borderImage = AssemblyHelper.GetImage(ControlMess.AppStyle.ToString() + ".FormFrame.fringe_bkg.png");
        /// <summary>
        /// Used as both ellipse width and height of the corner in OnResize, so 0 gives square
        /// corners.
        /// </summary>
        private int _radius = 0;

        public MyForm()
        {
            _topLeft = new PartBase();
            _topMiddle = new PartBase();
            _topRight = new PartBase();
            _centerLeft = new PartBase();
            _centerMiddle = new PartBase();
            _centerRight = new PartBase();
            _bottomLeft = new PartBase();
            _bottomMiddle = new PartBase();
            _bottomRight = new PartBase();
            InitDefaultSkin();
            InitializeComponent();
        }

        #region 窗合管理
        /// <summary>
        /// Sits just left of the close button; for Width 300 this gives X = 300 - 39 - 28 = 233. Y
        /// of -1 lifts the image one pixel over the top edge.
        /// </summary>
        protected override Rectangle MaxRect
        {
            get
            {
                return new Rectangle(this.Width - CloseRect.Width - 28, -1, 28, 20);
            }
        }

        /// <summary>
        /// Laid out right to left from the close button; for Width 300 this gives left = 300 - 39 -
        /// 28 - 28 = 205.
        /// </summary>
        protected override Rectangle MiniRect
        {
            get
            {
                int left = this.Width - CloseRect.Width - MaxRect.Width - 28;
                return new Rectangle(left, -1, 28, 20);
            }
        }

        /// <summary>
        /// For Width 300, Normal gives X = 300 - 56 - 39 = 205 with width 95 = 28 + 28 + 39, and
        /// Close_Mini gives X = 233 with width 67 = 28 + 39. Any other mode falls back to
        /// CloseRect.
        /// </summary>
        protected override Rectangle SysBtnRect
        {
            get
            {
                if(_sysButton == ESysButton.Normal)
                    return new Rectangle(this.Width - 2 * 28 - CloseRect.Width, 0, 95, 20);
                else if(_sysButton == ESysButton.Close_Mini)
                    return new Rectangle(this.Width - CloseRect.Width - 28, 0, 67, 20);
                return CloseRect;
            }
        }

        /// <summary>
        /// Anchored to the right edge, and the other button rectangles are worked out from its
        /// width, so changing 39 moves all of them.
        /// </summary>
        protected override Rectangle CloseRect
        {
            get
            {
                return new Rectangle(this.Width - 39, -1, 39, 20);
            }
        }
        #endregion


        /// <summary>
        /// Hidden from the property grid but still passes straight through to the base property.
        /// </summary>
        [Browsable(false)]
        public new FormBorderStyle FormBorderStyle
        {
            get
            {				
                return base.FormBorderStyle;
            }
            set
            {
                base.FormBorderStyle = value;
            }
        }

        /// <summary>
        /// The new value only takes effect when OnResize next builds the window region.
        /// </summary>
        [DefaultValue(0)]
        [Description("边角圆弧大小")]
        [Category("附加属性")]
        public int Radius
        {
            get
            {
                return _radius;
            }
            set
            {
                _radius = value;
            }
        }

        /// <summary>
        /// The image name is style + ".SysButton.btn_" + buttonName + state suffix. For example,
        /// buttonName "close" in the Down state loads the btn_close_down.png image. Move and Up
        /// share the highlight image, so a released button under the cursor stays lit. Any other
        /// state draws nothing.
        /// </summary>
        private void DrawButton(Graphics g, EMouseState mouseState, Rectangle rect, string buttonName /*btn_mini_normal.png*/)
        {
            switch(mouseState)
            {
                case EMouseState.Normal:
                    g.DrawImage(AssemblyHelper.GetImage(ControlMess.AppStyle.ToString() + ".SysButton.btn_" + buttonName + "_normal.png"), rect);
                    break;
                case EMouseState.Move:
                case EMouseState.Up:
                    g.DrawImage(AssemblyHelper.GetImage(ControlMess.AppStyle.ToString() + ".SysButton.btn_" + buttonName + "_highlight.png"), rect);
                    break;
                case EMouseState.Down:
                    g.DrawImage(AssemblyHelper.GetImage(ControlMess.AppStyle.ToString() + ".SysButton.btn_" + buttonName + "_down.png"), rect);
                    break;
            }
        }

        #region overide
        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;

            // Positions are worked out again on every paint, so the frame follows the current size
            // even without a resize.
            CaculatePartLocation();

            ImageAttributes ia = new ImageAttributes();
            // Passed only to the parts that stretch, so bitmaps smaller than their area are tiled
            // with mirrored copies. The corners get null because their size never changes.
            ia.SetWrapMode(WrapMode.TileFlipXY);

            _topLeft.DrawSelf(g, null); _topMiddle.DrawSelf(g, ia); _topRight.DrawSelf(g, null);
            
            _centerLeft.DrawSelf(g, ia);
            _centerRight.DrawSelf(g, ia);

            _bottomLeft.DrawSelf(g, null);
            _bottomMiddle.DrawSelf(g, ia);
            _bottomRight.DrawSelf(g, null);
            // Disposed once the border is done, because the buttons below do not use it.
            ia.Dispose();

            // The buttons are drawn after the border so they appear on top of the title strip.
            switch(SysButton)
            {
                case ESysButton.Normal:
                    DrawButton(g, MinState, MiniRect, "mini");
                    DrawButton(g, CloseState, CloseRect, "close");
                    // When maximized, the same rectangle shows the restore image instead of the
                    // max image.
                    if(this.WindowState == FormWindowState.Maximized)
                        DrawButton(g, MaxState, MaxRect, "restore");
                    else
                        DrawButton(g, MaxState, MaxRect, "max");
                    break;
                case ESysButton.Close:
                    DrawButton(g, CloseState, CloseRect, "close");
                    break;
                case ESysButton.Close_Mini:
                    DrawButton(g, MinState, MiniRect, "mini");
                    DrawButton(g, CloseState, CloseRect, "close");
                    break;
            }
            // Called last so Paint handlers draw over the frame and buttons.
            base.OnPaint(e);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // The region is one pixel larger than the form because CreateRoundRectRgn leaves out
            // the bottom and right edges, and the last row and column must stay visible.
            int hRgn = NativeMethods.CreateRoundRectRgn(0, 0, this.Width + 1, this.Height + 1, this._radius, this._radius);
            // Passing true makes the window redraw with the new shape at once.
            NativeMethods.SetWindowRgn(this.Handle, hRgn, true);
        }
        #endregion

        #region 皮肤管理方法
        /// <summary>
        /// Sets the fixed corner and strip sizes: the top strip is 30 high, the bottom strip 5, the
        /// left edge 1 and the top-right corner 3. The middle parts get their sizes from
        /// CaculatePartLocation.
        /// </summary>
        private void InitDefaultSkin()
        {
            this._topLeft.Height = this._topMiddle.Height = this._topRight.Height =30;
            this._topLeft.Width = 1;
            this._topRight.Width = 3;
            this._bottomLeft.Height = this._bottomMiddle.Height = this._bottomRight.Height = 5;
            this._bottomLeft.Width = 1;
            this._bottomRight.Width = 1;
            this._centerLeft.Width = 1;
            this._centerRight.Width = 1;

            // For a 300x300 form this gives topMiddle X = 1 and width 300 - 1 - 3 = 296,
            // centerLeft Y = 30 and height 300 - 30 - 5 = 265, and bottomMiddle Y = 295 and width
            // 298.
            this.CaculatePartLocation();

            this._topLeft.BackgroundBitmap = (Bitmap)AssemblyHelper.GetImage(ControlMess.AppStyle.ToString() + ".FormFrame.TopLeft.bmp");
            this._topMiddle.BackgroundBitmap = (Bitmap)AssemblyHelper.GetImage(ControlMess.AppStyle.ToString() + ".FormFrame.TopMiddle.bmp");
            this._topRight.BackgroundBitmap = (Bitmap)AssemblyHelper.GetImage(ControlMess.AppStyle.ToString() + ".FormFrame.TopRight.bmp");
            this._centerLeft.BackgroundBitmap = (Bitmap)AssemblyHelper.GetImage(ControlMess.AppStyle.ToString() + ".FormFrame.MiddleLeft.bmp");
            this._centerMiddle.BackgroundBitmap = (Bitmap)AssemblyHelper.GetImage(ControlMess.AppStyle.ToString() + ".FormFrame.Middle.bmp");
            this._centerRight.BackgroundBitmap = (Bitmap)AssemblyHelper.GetImage(ControlMess.AppStyle.ToString() + ".FormFrame.MiddleRight.bmp");
            this._bottomLeft.BackgroundBitmap = (Bitmap)AssemblyHelper.GetImage(ControlMess.AppStyle.ToString() + ".FormFrame.BottomLeft.bmp");
            this._bottomMiddle.BackgroundBitmap = (Bitmap)AssemblyHelper.GetImage(ControlMess.AppStyle.ToString() + ".FormFrame.BottomMiddle.bmp");
            this._bottomRight.BackgroundBitmap = (Bitmap)AssemblyHelper.GetImage(ControlMess.AppStyle.ToString() + ".FormFrame.BottomRight.bmp");


        }
     
        /// <summary>
        /// Corner widths and strip heights must already be set, because each middle part fills
        /// whatever space is left between them. A form narrower than the corners added together
        /// gives negative middle widths; for example, Width 3 gives topMiddle width -1.
        /// </summary>
        private void CaculatePartLocation()
        {
            this._topLeft.X = 0;
            this._topLeft.Y = 0;

            this._topRight.X = this.Width - this._topRight.Width;
            this._topRight.Y = 0;

            this._topMiddle.X = this._topLeft.Width;
            this._topMiddle.Y = 0;
            this._topMiddle.Width = this.Width - this._topLeft.Width - this._topRight.Width;

            this._centerLeft.X = 0;
            this._centerLeft.Y = this._topLeft.Height;
            this._centerLeft.Height = this.Height - this._topLeft.Height - this._bottomLeft.Height;

            this._centerRight.X = this.Width - this._centerRight.Width;
            this._centerRight.Y = this._topRight.Height;
            this._centerRight.Height = this.Height - this._topLeft.Height- this._bottomLeft.Height;

            this._centerMiddle.X =this._centerLeft.Width;
            this._centerMiddle.Y = this._topMiddle.Height;
            this._centerMiddle.Width = this.Width - this._centerLeft.Width - this._centerRight.Width;
            this._centerMiddle.Height = this.Height - this._topMiddle.Height - this._bottomMiddle.Height;

            this._bottomLeft.X = 0;
            this._bottomLeft.Y = this.Height - this._bottomLeft.Height;

            this._bottomRight.X = this.Width - this._bottomRight.Width;
            this._bottomRight.Y = this.Height - this._bottomRight.Height;

            this._bottomMiddle.X = this._bottomLeft.Width;
            this._bottomMiddle.Y = this.Height - this._bottomMiddle.Height;
            this._bottomMiddle.Width = this.Width - this._bottomLeft.Width - this._bottomRight.Width;
        }

        /// <summary>
        /// The 3, 30, 3, 5 padding keeps child controls clear of the 30-pixel title strip and the
        /// 5-pixel bottom strip.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.BackColor = Color.FromArgb(240, 240, 240);
            this.ClientSize = new System.Drawing.Size(300, 300);
            this.Name = "MyForm";
            this.Padding = new System.Windows.Forms.Padding(3, 30, 3, 5);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Reads ControlMess.AppStyle again for every part bitmap and the border image, so calling
        /// Refresh after a style change switches the skin.
        /// </summary>
        public override void Refresh()
        {
            this._topLeft.BackgroundBitmap = (Bitmap)AssemblyHelper.GetImage(ControlMess.AppStyle.ToString() + ".FormFrame.TopLeft.bmp");
            this._topMiddle.BackgroundBitmap = (Bitmap)AssemblyHelper.GetImage(ControlMess.AppStyle.ToString() + ".FormFrame.TopMiddle.bmp");
            this._topRight.BackgroundBitmap = (Bitmap)AssemblyHelper.GetImage(ControlMess.AppStyle.ToString() + ".FormFrame.TopRight.bmp");
            this._centerLeft.BackgroundBitmap = (Bitmap)AssemblyHelper.GetImage(ControlMess.AppStyle.ToString() + ".FormFrame.MiddleLeft.bmp");
            this._centerMiddle.BackgroundBitmap = (Bitmap)AssemblyHelper.GetImage(ControlMess.AppStyle.ToString() + ".FormFrame.Middle.bmp");
            this._centerRight.BackgroundBitmap = (Bitmap)AssemblyHelper.GetImage(ControlMess.AppStyle.ToString() + ".FormFrame.MiddleRight.bmp");
            this._bottomLeft.BackgroundBitmap = (Bitmap)AssemblyHelper.GetImage(ControlMess.AppStyle.ToString() + ".FormFrame.BottomLeft.bmp");
            this._bottomMiddle.BackgroundBitmap = (Bitmap)AssemblyHelper.GetImage(ControlMess.AppStyle.ToString() + ".FormFrame.BottomMiddle.bmp");
            this._bottomRight.BackgroundBitmap = (Bitmap)AssemblyHelper.GetImage(ControlMess.AppStyle.ToString() + ".FormFrame.BottomRight.bmp");

            this._borderImage = AssemblyHelper.GetImage(ControlMess.AppStyle.ToString() + ".FormFrame.fringe_bkg.png");
            // Called after the images are replaced so the repaint it triggers uses the new skin.
            base.Refresh();
        }
        #endregion
    }
}
