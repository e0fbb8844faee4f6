/*
 * A separator line across the middle of the control, horizontal or vertical by Orientation:
 * LineColor with a one-pixel InnerColor line beside it, so the two look etched.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WinCtls
{
    public class MyLine : PictureBox
    {
        Orientation _orientation = Orientation.Horizontal;
        Color _lineColor = Color.Black;
        Color _innerColor = Color.Gray;

        [DefaultValue(typeof(Orientation), "Horizontal"), Category("附加属性")]
        public Orientation Orientation { get { return _orientation; } set { _orientation = value; Invalidate(); } }
        [Description("线条颜色"), Category("附加属性")]
        public Color LineColor { get { return _lineColor; } set { _lineColor = value; Invalidate(); } }
        [Description("内线颜色"), Category("附加属性")]
        public Color InnerColor { get { return _innerColor; } set { _innerColor = value; Invalidate(); } }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
            using (Pen line = new Pen(_lineColor))
            using (Pen inner = new Pen(_innerColor))
            {
                if (_orientation == Orientation.Horizontal)
                {
                    int y = Height / 2;
                    pe.Graphics.DrawLine(line, 0, y, Width, y);
                    pe.Graphics.DrawLine(inner, 0, y + 1, Width, y + 1);
                }
                else
                {
                    int x = Width / 2;
                    pe.Graphics.DrawLine(line, x, 0, x, Height);
                    pe.Graphics.DrawLine(inner, x + 1, 0, x + 1, Height);
                }
            }
        }
    }
}
