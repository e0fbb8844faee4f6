/*
 * Exercises the WinCtls controls without a device by subclassing them and calling their protected
 * mouse handlers directly. Eq maps frequency and gain to grid points, drags bands, and reads the
 * drawn response curve through reflection. Combo opens MyComboBox's dropdown, and Frm presses
 * MyForm's close button. The DbOpt test only compares strings. These tests use no static
 * application state, so they are not in the "Static state" collection.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using WinCtls;
using Xunit;

namespace Tests
{
    /// <summary>The WinCtls controls driven as a user would, through their own mouse handlers.</summary>
    public class WinCtlsTests
    {
        const BindingFlags Priv = BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// A fixed 600 × 160 size keeps the grid positions the same in every test.
        /// </summary>
        class Eq : EqualizerList
        {
            public Eq() { Size = new Size(600, 160); }
            /// <summary>
            /// Points are rounded to whole pixels, which is why Near allows 1.5 px.
            /// </summary>
            void Mouse(Action<MouseEventArgs> on, MouseButtons b, PointF p) { on(new MouseEventArgs(b, 1, (int)Math.Round(p.X), (int)Math.Round(p.Y), 0)); }
            public void Drag(PointF from, PointF to)
            {
                Mouse(OnMouseDown, MouseButtons.Left, from);
                Mouse(OnMouseMove, MouseButtons.Left, to);
                Mouse(OnMouseUp, MouseButtons.Left, to);
            }
            /// <summary>Where the grid draws the line of a frequency and the row of a gain.</summary>
            public PointF At(float fc, float gain)
            {
                // x grows by OffsetX per decade above 20 Hz, and y by OffsetY per SteptGain below
                // MaxTickGain; for 1000 Hz, log10(1000 / 20) ≈ 1.699 decades.
                return new PointF(TableLeft + OffsetX * (float)Math.Log10(fc / 20), TableTop + OffsetY * (MaxTickGain - gain) / SteptGain);
            }
            public PointF Centre(int band)
            {
                RectangleF r = EqItems[band].Rectangle;
                return new PointF(r.X + r.Width / 2, r.Y + r.Height / 2);
            }
            public float[] Curve()
            {
                using (Bitmap b = new Bitmap(Width, Height))
                using (Graphics g = Graphics.FromImage(b))
                    typeof(EqualizerList).GetMethod("DrawCurveList", Priv).Invoke(this, new object[] { g });
                // DrawCurveList is drawn onto a throwaway bitmap only to fill _yOutList, which the
                // test reads by pixel column from TableLeft.
                return (float[])typeof(EqualizerList).GetField("_yOutList", Priv).GetValue(this);
            }
        }

        static void Near(PointF want, PointF got)
        {
            Assert.InRange(got.X, want.X - 1.5f, want.X + 1.5f);
            Assert.InRange(got.Y, want.Y - 1.5f, want.Y + 1.5f);
        }

        [Fact]
        public void EqBandSetByCodeSitsOnItsGridLineAndRow()
        {
            Eq eq = new Eq();
            eq.SetEq(3, 0, 1000, 6, 1, 0);
            // Band 3 is placed at 1 kHz and +6 dB by SetEq.
            Near(eq.At(1000, 6), eq.Centre(3));
            // A band left at its default sits on the line of its own frequency.
            int last = eq.MainPeqList.Length - 1;
            Near(eq.At(eq.MainPeqList[last].Fc, 0), eq.Centre(last));
            // 1 kHz and +6 dB are where the grid draws the "1k" line and the "+6" row.
            Near(new PointF(eq.TableLeft + eq.OffsetX * 2 - eq.pStepList[0], eq.TableTop + eq.OffsetY * 4), eq.Centre(3));
        }

        [Fact]
        public void DraggingABandRaisesPeqMovedWithItsNewFrequencyAndGain()
        {
            Eq eq = new Eq();
            // A pass handle pressed before any other is selected.
            RectangleF l = eq.HlpItems[1].Rectangle;
            PointF lc = new PointF(l.X + l.Width / 2, l.Y + l.Height / 2);
            // Pressing and releasing at the same point selects the handle without moving it.
            eq.Drag(lc, lc);
            Assert.Equal("L", eq.SelectedHlpItem.HorL);
            eq.SetEq(0, 0, 100, -9, 1, 0);
            EqualizerList.Peq moved = default(EqualizerList.Peq);
            // The handler reads band 0 as it stands when PeqMoved fires.
            eq.PeqMoved += (s, e) => moved = eq.MainPeqList[0];
            eq.Drag(eq.Centre(0), eq.At(1000, 6));
            // The tolerances allow for the whole-pixel rounding of the drag's points.
            Assert.InRange(moved.Fc, 960u, 1040u);
            Assert.InRange(moved.Gain, 5.7f, 6.3f);
            Near(eq.At(1000, 6), eq.Centre(0));
        }

        [Fact]
        public void ALockedFrequencyStaysWhileTheGainFollowsTheDrag()
        {
            Eq eq = new Eq();
            eq.SetEq(0, 0, 100, -9, 1, 0);
            eq.EqItems[0].LockParameter = LockType.Fc;
            eq.Drag(eq.Centre(0), eq.At(1000, 6));
            // With its frequency locked, band 0 keeps 100 Hz even though the drag ends at 1 kHz.
            Assert.Equal(100u, eq.MainPeqList[0].Fc);
            Assert.InRange(eq.MainPeqList[0].Gain, 5.7f, 6.3f);
        }

        [Fact]
        public void CurveShowsAPeakingBandsBoostAtItsFc()
        {
            Eq eq = new Eq();
            eq.SetEq(5, 0, 1000, 12, 2, 0);
            float[] y = eq.Curve();
            int peak = 0;
            // Finds the first column with the highest curve value.
            for (int i = 1; i < y.Length; i++) if (y[i] > y[peak]) peak = i;
            Assert.InRange(y[peak], 11.8f, 12.1f);
            // The peak falls within 3 px of the 1 kHz grid line.
            Assert.InRange(eq.TableLeft + peak, eq.At(1000, 0).X - 3, eq.At(1000, 0).X + 3);
            // Bypassed, the band leaves the curve flat there.
            eq.SetEqBypass(5, 1);
            Assert.InRange(eq.Curve()[peak], -0.1f, 0.1f);
        }

        class Combo : MyComboBox
        {
            public ToolStripItemCollection Open()
            {
                // The press lands 10 px in from the right edge, which opens the dropdown.
                OnMouseDown(new MouseEventArgs(MouseButtons.Left, 1, Width - 10, 10, 0));
                return ((ToolStripDropDown)typeof(MyComboBox).GetField("dropDown", Priv).GetValue(this)).Items;
            }
        }

        [Fact]
        public void PickingAComboItemSetsTextAndRaisesSelectIdChangedOnlyOnAChange()
        {
            using (Form f = new Form())
            {
                Combo c = new Combo { Items = new[] { "A", "B", "C" } };
                f.Controls.Add(c);
                // The form is shown so the combo box has a handle before it is clicked.
                f.Show();
                int raised = 0;
                c.SelectIdChanged += (s, e) => raised++;
                c.Open()[1].PerformClick();
                Assert.Equal("B", c.Text);
                Assert.Equal(1, c.SelectedIndex);
                Assert.Equal(1, raised);
                c.Open()[1].PerformClick();
                // Picking the same item again does not raise SelectIdChanged a second time.
                Assert.Equal(1, raised);
            }
        }

        [Fact]
        public void DbOptGivesAConnectionStringAndADateLiteralPerDatabase()
        {
            Assert.Equal("Data Source=srv;Initial Catalog=db;User ID=u;Password=p;", DbOpt.GetDBTypeString("srv", "db", "u", "p", DataBaseUseType.SQLServer));
            Assert.Equal("provider=Microsoft.Jet.OLEDB.4.0;Data Source=a.mdb;Password=p;Persist Security Info=False;", DbOpt.GetDBTypeString("srv", "a.mdb", "u", "p", DataBaseUseType.Access));
            Assert.Equal("Data Source=orcl;User ID =u;Password=p;Persist Security Info=true", DbOpt.GetDBTypeString("srv", "orcl", "u", "p", DataBaseUseType.Oracle));
            Assert.Equal("'2024-01-02'", DbOpt.GetDateString("2024-01-02", DataBaseUseType.SQLServer));
            // A quote inside the value is doubled.
            Assert.Equal("'O''x'", DbOpt.GetDateString("O'x", DataBaseUseType.Access));
            Assert.Equal("to_date('2024-01-02 03:04:05','YYYY-MM-DD HH24:MI:SS')", DbOpt.GetDateString("2024-01-02 03:04:05", DataBaseUseType.Oracle));
            // An empty date gives NULL instead of a literal.
            Assert.Equal("NULL", DbOpt.GetDateString("", DataBaseUseType.Oracle));
            // One empty entry per database type, so the types must be distinct.
            Dictionary<DataBaseUseType, string> all = DbOpt.IniDBConnecting();
            Assert.Equal(Enum.GetNames(typeof(DataBaseUseType)).Length, all.Count);
        }

        class Frm : MyForm
        {
            public void Press(Func<Rectangle> button, Point release)
            {
                Rectangle r = button();
                OnMouseDown(new MouseEventArgs(MouseButtons.Left, 1, r.X + r.Width / 2, r.Y + r.Height / 2, 0));
                OnMouseUp(new MouseEventArgs(MouseButtons.Left, 1, release.X, release.Y, 0));
            }
            public Point In(Func<Rectangle> button) { Rectangle r = button(); return new Point(r.X + r.Width / 2, r.Y + r.Height / 2); }
            /// <summary>
            /// Releasing at (10, 100) puts the button-up outside the close button's rectangle.
            /// </summary>
            public void Close(bool releaseOver) { Press(() => CloseRect, releaseOver ? In(() => CloseRect) : new Point(10, 100)); }
        }

        [Fact]
        public void MyFormCloseActsOnlyWhenReleasedOverItAndTheWindowIsRounded()
        {
            using (Frm f = new Frm { Radius = 20, Size = new Size(300, 200) })
            {
                Panel body = new Panel { Dock = DockStyle.Fill };
                f.Controls.Add(body);
                f.Show();
                // The body sits below the title strip.
                Assert.Equal(new Point(3, 30), body.Location);
                f.Size = new Size(320, 220);
                // After the resize the region is still rounded: the corner pixel (1, 1) is outside
                // it, and the centre is inside.
                Assert.False(f.Region.IsVisible(1, 1));
                Assert.True(f.Region.IsVisible(160, 110));
                bool closed = false;
                f.FormClosed += (s, e) => closed = true;
                f.Close(false);
                // A press on Close that is released elsewhere does not close the form.
                Assert.False(closed);
                f.Close(true);
                Assert.True(closed);
            }
        }
    }
}
