/*
 * A label that draws its text plainly (Normal, as Label does), with a dark shadow one pixel below
 * and right of it (Shadow), or on its BackColor inside a one-pixel BorderColor frame (Background).
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WinCtls
{
    public class MyLable : Label
    {
        TextStyle _textStyle = TextStyle.Normal;
        Color _borderColor = Color.Gray;

        [DefaultValue(typeof(TextStyle), "Normal"), Description("文字样式"), Category("附加属性")]
        public TextStyle TextStyle { get { return _textStyle; } set { _textStyle = value; Invalidate(); } }

        [Description("边框颜色"), Category("附加属性")]
        public Color BorderColor { get { return _borderColor; } set { _borderColor = value; Invalidate(); } }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (_textStyle == TextStyle.Normal)
            {
                base.OnPaint(e);
                return;
            }
            Rectangle r = ClientRectangle;
            TextFormatFlags f = DrawHelper.TextFlags(TextAlign) & ~TextFormatFlags.SingleLine | TextFormatFlags.WordBreak;
            if (_textStyle == TextStyle.Background)
                using (Pen p = new Pen(_borderColor))
                    e.Graphics.DrawRectangle(p, 0, 0, Width - 1, Height - 1);
            else
                TextRenderer.DrawText(e.Graphics, Text, Font, new Rectangle(r.X + 1, r.Y + 1, r.Width, r.Height), Color.FromArgb(20, 20, 20), f);
            TextRenderer.DrawText(e.Graphics, Text, Font, r, ForeColor, f);
        }
    }
}
