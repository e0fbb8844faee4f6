/*
 * UpDownText: the numeric box of Frm003 and SpeakControl. A borderless TextBox shows Value with
 * Places decimals and the Unit suffix; two small buttons at the right step it when ShowUpDown is
 * on. Typing (committed by Enter or on leaving), the buttons, the arrow keys and the mouse wheel
 * change the value by their own increments, clamped to MinValue..MaxValue, and raise ValueChanged.
 * Setting Value from code only redraws, so a page's RefreshForm raises no event.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AppClient
{
    public class UpDownText : UserControl, ISupportInitialize
    {
        private TextBox txt;
        private Button btn_Up;
        private Button btn_Down;
        private float _value = 0;
        private float _maxValue = 100;
        private float _minValue = 0;
        private int _places = 0;
        private string _unit = "";
        private string _shown = "";
        private bool _showUpDown = false;

        /// <summary>
        /// 控件的Value值改变时触发 (only for the user's edits)
        /// </summary>
        [Description("控件的Value值改变时触发"), Category("附加属性")]
        public event EventHandler ValueChanged = null;

        public float ButtonIncrement { get; set; }
        public float LeftRightKeyIncrement { get; set; }
        public float UpDownKeyIncrement { get; set; }
        public float MouseWheelIncrement { get; set; }
        /// <summary>
        /// Stored only: the designers always set these false.
        /// </summary>
        public bool DrawImage { get; set; }
        public bool ShowDownButton { get; set; }

        public UpDownText()
        {
            txt = new TextBox();
            txt.BorderStyle = BorderStyle.None;
            txt.KeyDown += new KeyEventHandler(txt_KeyDown);
            txt.Leave += delegate { CommitText(); };
            txt.MouseWheel += new MouseEventHandler(txt_MouseWheel);
            // The box's focus and presses are reported as the whole control's, as SpeakControl expects.
            txt.GotFocus += delegate (object s, EventArgs e) { OnGotFocus(e); };
            txt.MouseDown += delegate (object s, MouseEventArgs e) { OnMouseDown(e); };
            btn_Up = NewButton("▲", 1);
            btn_Down = NewButton("▼", -1);
            Controls.AddRange(new Control[] { txt, btn_Up, btn_Down });
            ButtonIncrement = LeftRightKeyIncrement = UpDownKeyIncrement = MouseWheelIncrement = 1;
            Size = new Size(60, 24);
            ShowText();
        }

        private Button NewButton(string text, int sign)
        {
            Button b = new Button();
            b.Text = text;
            b.FlatStyle = FlatStyle.Flat;
            b.FlatAppearance.BorderSize = 0;
            b.Font = new Font("Arial", 5F);
            b.TabStop = false;
            b.Visible = false;
            b.Click += delegate { Step(sign * ButtonIncrement); };
            return b;
        }

        /// <summary>
        /// Setting it shows the value but raises no ValueChanged.
        /// </summary>
        public float Value
        {
            get { return _value; }
            set { _value = value; ShowText(); }
        }
        public float MaxValue { get { return _maxValue; } set { _maxValue = value; } }
        public float MinValue { get { return _minValue; } set { _minValue = value; } }
        public int Places { get { return _places; } set { _places = value; ShowText(); } }
        public string Unit { get { return _unit; } set { _unit = value ?? ""; ShowText(); } }
        public bool ReadOnly { get { return txt.ReadOnly; } set { txt.ReadOnly = value; } }
        public string[] Lines { get { return txt.Lines; } set { txt.Lines = value; } }
        public HorizontalAlignment TextAlign { get { return txt.TextAlign; } set { txt.TextAlign = value; } }
        public Color BaseColor { get { return txt.BackColor; } set { BackColor = txt.BackColor = value; } }
        public bool ShowBorder
        {
            get { return BorderStyle != BorderStyle.None; }
            set { BorderStyle = value ? BorderStyle.FixedSingle : BorderStyle.None; }
        }
        /// <summary>
        /// The designer's name for ShowBorder.
        /// </summary>
        public bool DrawBorderImage { get { return ShowBorder; } set { ShowBorder = value; } }
        public bool ShowUpDown
        {
            get { return _showUpDown; }
            set { _showUpDown = value; btn_Up.Visible = btn_Down.Visible = value; PerformLayout(); }
        }

        public void SetFocus()
        {
            txt.Focus();
            txt.SelectAll();
        }

        private void ShowText()
        {
            txt.Text = _shown = _value.ToString("F" + _places) + _unit;
        }

        /// <summary>
        /// Rounds to Places, clamps to the range, and raises ValueChanged when the value moved;
        /// 2.3456 with Places 2 and MaxValue 2 becomes 2.00.
        /// </summary>
        private void SetUserValue(float v)
        {
            v = (float)Math.Round(Math.Max(_minValue, Math.Min(_maxValue, v)), Math.Min(_places, 15));
            bool changed = v != _value;
            _value = v;
            ShowText();
            if (changed && ValueChanged != null) ValueChanged(this, EventArgs.Empty);
        }

        private void Step(float inc)
        {
            if (ReadOnly || !Enabled) return;
            SetUserValue(_value + inc);
        }

        /// <summary>
        /// Reads the typed number, with or without the unit; text that is not a number puts the
        /// last value back. Untouched text changes nothing, even where the shown digits are fewer
        /// than the value's.
        /// </summary>
        private void CommitText()
        {
            if (ReadOnly || txt.Text == _shown) return;
            string s = txt.Text.Trim();
            if (_unit != "" && s.EndsWith(_unit)) s = s.Substring(0, s.Length - _unit.Length);
            float v;
            if (float.TryParse(s.Trim(), out v)) SetUserValue(v);
            else ShowText();
        }

        private void txt_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter: CommitText(); txt.SelectAll(); break;
                case Keys.Up: Step(UpDownKeyIncrement); break;
                case Keys.Down: Step(-UpDownKeyIncrement); break;
                case Keys.Right: Step(LeftRightKeyIncrement); break;
                case Keys.Left: Step(-LeftRightKeyIncrement); break;
                default: return;
            }
            e.Handled = e.SuppressKeyPress = true;
        }

        private void txt_MouseWheel(object sender, MouseEventArgs e)
        {
            Step(Math.Sign(e.Delta) * MouseWheelIncrement);
            // Keeps the wheel from also scrolling the page the box sits on.
            HandledMouseEventArgs he = e as HandledMouseEventArgs;
            if (he != null) he.Handled = true;
        }

        /// <summary>
        /// A TextBox keeps its own text colour, so the control's is passed on.
        /// </summary>
        protected override void OnForeColorChanged(EventArgs e)
        {
            base.OnForeColorChanged(e);
            txt.ForeColor = ForeColor;
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            int bw = _showUpDown ? 14 : 0;
            txt.Width = ClientSize.Width - bw - 4;
            txt.Left = 2;
            txt.Top = (ClientSize.Height - txt.Height) / 2;
            btn_Up.SetBounds(ClientSize.Width - bw, 0, bw, ClientSize.Height / 2);
            btn_Down.SetBounds(ClientSize.Width - bw, ClientSize.Height / 2, bw, ClientSize.Height - ClientSize.Height / 2);
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { ShowText(); }
    }
}
