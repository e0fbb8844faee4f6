/*
 * Example of the WinCtls library: a MyForm window (drag it by its frame, use its own minimise,
 * maximise and close buttons, rounded corners) holding an EqualizerList with four bands (drag a
 * point; its values show in the title), a MyComboBox whose pick sets the channel caption, and a
 * MyLevel meter on a MyPanel that follows the gain of the selected band.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using WinCtls;

namespace WinCtlsDemo
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            MyForm form = new MyForm { Text = "WinCtls", ClientSize = new Size(700, 300), Radius = 8, StartPosition = FormStartPosition.CenterScreen };
            form.BackColor = Color.FromArgb(45, 45, 45);

            EqualizerList eq = new EqualizerList { Location = new Point(10, 40), Size = new Size(600, 200), BackColor = Color.Black, Text = "CH 1" };
            eq.PeqCount = 4;
            eq.SetEq(0, 0, 60, 6, 1.5f, 0);
            eq.SetEq(1, 0, 400, -4, 2, 0);
            eq.SetEq(2, 0, 2500, 3, 1, 0);
            eq.SetEq(3, 0, 10000, -6, 3, 0);
            eq.SetHlp("H", 30, 1, 0);
            eq.CurrEqIndex = 0;

            MyComboBox combo = new MyComboBox { Location = new Point(10, 255), Width = 150, Items = new[] { "CH 1", "CH 2", "CH 3" }, DropDownStyle = ComboBoxStyle.DropDownList };
            combo.SelectedIndex = 0;
            combo.SelectIdChanged += (s, e) => { eq.Text = combo.Text; eq.Invalidate(); };

            MyPanel panel = new MyPanel { Location = new Point(625, 40), Size = new Size(60, 250), Border3DStyle = MyPanel.BorderMode.Etched };
            MyLevel level = new MyLevel { Location = new Point(20, 5), Size = new Size(20, 240), MinValue = -15, MaxValue = 15, Value = 6 };
            panel.Controls.Add(level);

            eq.PeqMoved += (s, e) =>
            {
                EqualizerList.Peq p = eq.MainPeqList[eq.CurrEqIndex];
                form.Text = "Band " + (eq.CurrEqIndex + 1) + ": " + p.Fc + " Hz, " + p.Gain + " dB, Q " + p.Q;
                level.Value = p.Gain;
                form.Invalidate(new Rectangle(0, 0, form.Width, 30));
            };
            form.Paint += (s, e) => TextRenderer.DrawText(e.Graphics, form.Text, form.Font, new Point(10, 8), Color.Gainsboro);

            form.Controls.AddRange(new Control[] { eq, combo, panel });
            Application.Run(form);
        }
    }
}
