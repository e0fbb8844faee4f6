/*
 * A text box that shows WaterText in WaterColor while it is empty and unfocused, and that with
 * InputTypeSet Number takes only digits, a decimal point and a minus sign from the keyboard.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WinCtls
{
    public class MyBaseTextBox : TextBox
    {
        /// <summary>Varchar takes any text, Number only what a number is written with.</summary>
        public enum Inputtype { Varchar, Number }

        string _waterText = "";
        Color _waterColor = Color.DarkGray;

        [DefaultValue(typeof(Inputtype), "Varchar"), Description("输入的数据类型"), Category("附加属性")]
        public Inputtype InputTypeSet { get; set; }

        [Description("水印文字"), Category("附加属性")]
        public string WaterText { get { return _waterText; } set { _waterText = value ?? ""; Invalidate(); } }

        [Description("水印颜色"), Category("附加属性")]
        public Color WaterColor { get { return _waterColor; } set { _waterColor = value; Invalidate(); } }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (InputTypeSet == Inputtype.Number && !char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.' && e.KeyChar != '-')
                e.Handled = true;
            base.OnKeyPress(e);
        }

        protected override void OnTextChanged(System.EventArgs e) { base.OnTextChanged(e); Invalidate(); }
        protected override void OnGotFocus(System.EventArgs e) { base.OnGotFocus(e); Invalidate(); }
        protected override void OnLostFocus(System.EventArgs e) { base.OnLostFocus(e); Invalidate(); }

        /// <summary>The watermark goes over the box's own painting (WM_PAINT).</summary>
        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            if (m.Msg != 0x000F || Text.Length != 0 || Focused || _waterText.Length == 0) return;
            using (Graphics g = CreateGraphics())
                TextRenderer.DrawText(g, _waterText, Font, ClientRectangle, _waterColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
        }
    }
}
