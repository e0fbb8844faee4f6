/*
 * Paints a vertical level meter split into three zones, with the top one eleventh, then five
 * elevenths, then five elevenths. Value is mapped linearly between MinValue and MaxValue to a lit
 * height measured from the bottom. Zones below that height use a bright colour, and the part above
 * uses a dark colour. Each bar gets a horizontal gradient from FillLevelPath, and all drawing goes
 * into an off-screen bitmap that is copied to the control.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.ComponentModel;

namespace WinCtls
{
    public class MyLevel : PictureBox
    {
        public MyLevel()
        {
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.UpdateStyles();

            // Sets a default tall, narrow size; the zone heights are recomputed from the current
            // Height on every paint.
            Width = 20;
            Height = 250;

            this.BackColor = Color.Transparent;
        }

        public enum State
        {
            Normal,
            Limter
        }

        /// <summary>
        /// MaxValue and MinValue bound the linear scale; their difference is the divisor when Value
        /// is turned into a lit height.
        /// </summary>
        float _maxValue = 6;
        [DefaultValue(6), Description("最高值"), Category("附加属性")]
        public float MaxValue
        {
            get { return _maxValue; }
            set
            {
                _maxValue = value;
                Invalidate();
            }
        }

        float _minValue = -60;
        [DefaultValue(-60), Description("最小值"), Category("附加属性")]
        public float MinValue
        {
            get { return _minValue; }
            set
            {
                _minValue = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Stored unclamped; OnPaint handles values above MaxValue, which light everything, and
        /// values below MinValue, which light nothing.
        /// </summary>
        float _value = -30;
        [DefaultValue(-10), Description("当前值"), Category("附加属性")]
        public float Value
        {
            get { return _value; }
            set
            {
                _value = value;
                Invalidate();
            }

        }

        uint _curState = (uint)State.Normal;
        [DefaultValue(State.Normal),Description("当前状态"), Category("附加属性")]
        public uint CurState
        {
            get { return _curState; }
            set
            {
                _curState = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Each zone has a pair of colours: the Nor colour fills the unlit part above the value,
        /// and the Value colour fills the lit part below it.
        /// </summary>
        Color hNorColor = Color.FromArgb(250, 93, 60, 22);
        Color hValueColor = Color.FromArgb(250, 216, 151, 76);
        Color mNorColor = Color.FromArgb(250, 60, 82, 92);
        Color mValueColor = Color.FromArgb(250, 128, 187, 214);
        Color bNorColor = Color.FromArgb(250, 41, 72, 81);
        Color bValueColor = Color.FromArgb(250, 43, 132, 175);

        /// <summary>
        /// Fills one bar with a horizontal gradient from black to the zone colour and shapes it
        /// with a Blend. The radius and style arguments go to GraphicsPathHelper.CreatePath to
        /// build the path.
        /// </summary>
        private void FillLevelPath(Graphics g, RectangleF rc, Color c, int radius, RoundStyle style)
        {
            using (GraphicsPath path = GraphicsPathHelper.CreatePath(rc, radius, style, false))
            {
                using (LinearGradientBrush b = new LinearGradientBrush(rc, Color.Black, c, LinearGradientMode.Horizontal))
                {
                    // Blend factors give the share of the zone colour, so the bar is 50% coloured
                    // at its left edge, 70% at the middle and 30% at the right, which gives a
                    // shaded, rounded look.
                    Blend bld = new Blend();
                    bld.Positions=new float[] { 0.0F, 0.5F, 1.0F };
                    bld.Factors = new float[] { 0.5f, 0.7f, 0.3f };
                    b.Blend = bld;

                    g.FillPath(b, path);
                    b.Dispose();
                    path.Dispose();
                }
            }
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            // Any exception while drawing is caught and ignored, so a failing paint leaves the
            // control without its meter instead of propagating.
            try
            {
                base.OnPaint(pe);
                
                Graphics g = pe.Graphics;
                g.SmoothingMode = SmoothingMode.AntiAlias;

                // Drawing into a bitmap first and copying it at the end puts every bar on screen
                // in a single DrawImage call.
                Bitmap bmp = new Bitmap(this.Width, this.Height);
                Graphics bmpgraph = Graphics.FromImage(bmp);

                // The meter uses the client height minus 2, so the scale always leaves two pixels
                // free at the bottom.
                RectangleF rect0 = new RectangleF(this.ClientRectangle.X, this.ClientRectangle.Y, this.ClientRectangle.Width, this.ClientRectangle.Height - 2);
                // With Height 250, rect0 is 248 high and unitH is about 22.55.
                float unitH = rect0.Height / 11;

                // The zone rectangles are inset by one pixel at the sides and separated by
                // one-pixel gaps, so each five-unit zone is one pixel shorter than 5*unitH.
                RectangleF rect1 = new RectangleF(rect0.X + 1, rect0.Y + 1, rect0.Width - 2, unitH);
                RectangleF rect2 = new RectangleF(rect0.X + 1, rect1.Bottom + 1, rect0.Width - 2, unitH * 5 - 1);
                RectangleF rect3 = new RectangleF(rect0.X + 1, rect2.Bottom + 1, rect0.Width - 2, unitH * 5 - 1);

                // With Min -60, Max 6, Value -10 and height 248, fValueH = 50/66*248 ≈ 187.88, so
                // the unlit height fNorH ≈ 60.12.
                float fValueH = (_value - _minValue) / (_maxValue - _minValue) * rect0.Height;
                float fNorH = rect0.Height - fValueH;
                // Also taken when Value exceeds MaxValue, since fNorH then goes negative; the 0.1
                // checks skip slivers too thin to draw.
                if (fNorH <= unitH)//高音
                {
                    RectangleF rectN = new RectangleF(rect0.X + 1, rect0.Y, rect0.Width - 2, fNorH);
                    if (fNorH > 0.1f)
                    {
                        FillLevelPath(bmpgraph, rectN, hNorColor,1, RoundStyle.None);
                    }

                    RectangleF rectV = new RectangleF(rect0.X + 1, rectN.Bottom, rect0.Width - 2, unitH - fNorH + 1);
                    if (rectV.Height > 0.1f)
                    {
                        FillLevelPath(bmpgraph, rectV, hValueColor, 1, RoundStyle.None);
                    }

                    FillLevelPath(bmpgraph, rect2, mValueColor, 1, RoundStyle.None);

                    FillLevelPath(bmpgraph, rect3, bValueColor, 1, RoundStyle.None);
                }
                else if (fNorH <= unitH * 6)//中音
                {
                    // Reached when the unlit part ends inside the middle zone, for example fNorH ≈
                    // 60.12, which lies between 22.55 and 135.27; the top zone is then wholly
                    // dark.
                    FillLevelPath(bmpgraph, rect1, hNorColor, 1, RoundStyle.None);

                    // In that example the dark part is about 60.12-22.55-1 ≈ 36.57 high, and the
                    // lit part below it is 135.27-60.12 ≈ 75.15 high.
                    RectangleF rectN = new RectangleF(rect0.X + 1, rect1.Bottom + 1, rect0.Width - 2, fNorH - unitH - 1);
                    if (rectN.Height > 0.1f)
                    {
                        FillLevelPath(bmpgraph, rectN, mNorColor, 1, RoundStyle.None);
                    }

                    RectangleF rectV = new RectangleF(rect0.X + 1, rectN.Bottom, rect0.Width - 2, unitH * 6 - fNorH);
                    if (rectV.Height > 0.1f)
                    {
                        FillLevelPath(bmpgraph, rectV, mValueColor, 1, RoundStyle.None);
                    }

                    FillLevelPath(bmpgraph, rect3, bValueColor, 1, RoundStyle.None);
                }
                else if (fNorH <= rect0.Height)//低音
                {
                    // The unlit part reaches into the bottom zone, so both upper zones are drawn
                    // fully dark and only the bottom zone is split.
                    FillLevelPath(bmpgraph, rect1, hNorColor, 1, RoundStyle.None);

                    FillLevelPath(bmpgraph, rect2, mNorColor, 1, RoundStyle.None);

                    RectangleF rectN = new RectangleF(rect0.X + 1, rect2.Bottom + 1, rect0.Width - 2, fNorH - unitH * 6 - 1);
                    if (rectN.Height > 0.1f)
                    {
                        FillLevelPath(bmpgraph, rectN, bNorColor, 1, RoundStyle.None);
                    }

                    RectangleF rectV = new RectangleF(rect0.X + 1, rectN.Bottom, rect0.Width - 2, rect0.Height - fNorH);
                    if (rectV.Height > 0.1f)
                    {
                        FillLevelPath(bmpgraph, rectV, bValueColor, 1, RoundStyle.None);
                    }
                }
                else//等于0或小于0
                {
                    // Reached when fNorH exceeds the scale height, meaning Value is below
                    // MinValue, so every zone is drawn unlit.
                    FillLevelPath(bmpgraph, rect1, hNorColor, 1, RoundStyle.None);

                    FillLevelPath(bmpgraph, rect2, mNorColor, 1, RoundStyle.None);

                    FillLevelPath(bmpgraph, rect3, bNorColor, 1, RoundStyle.None);
                }

                // A translucent black outline around the whole client rectangle is drawn last so
                // it sits over the bars.
                using (GraphicsPath path = GraphicsPathHelper.CreatePath(this.ClientRectangle, 1, RoundStyle.None, false))
                {
                    using (Pen p = new Pen(Color.FromArgb(80, Color.Black), 1.0f))
                    {
                        bmpgraph.DrawPath(p, path);
                    }
                }
                // The finished bitmap is copied at the origin, and then the bitmap and its
                // Graphics are released.
                g.DrawImage(bmp, 0, 0);
                bmpgraph.Dispose();
                bmp.Dispose();
            }
            catch
            { }
        }
    }
}
