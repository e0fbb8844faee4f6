/*
 * Drives the output page Frm001 through the App fixture's UI thread and checks two things: the
 * frames the device logs, through Saw, and the controls' state, read through App.Field reflection.
 * Pick opens an output's role menu by hovering its submenus, and Batch answers the confirmation
 * and reads the progress bar's step count. Done waits for a batch to finish before its results are
 * read. Frm001StripTests reuses the same helpers on a 20-output fixture to check that the output
 * strip scrolls to its end.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AppClient;
using DevOpt;
using Xunit;

namespace Tests
{
    /// <summary>The output page's jobs, clicked through the pages as FrmMain joins them, seen on the stand-in device.</summary>
    [Collection("Static state")]
    public class Frm001Tests : IClassFixture<App>
    {
        readonly App _app;

        public Frm001Tests(App app)
        {
            _app = app;
            // Drops device lines and queued dialog answers left by earlier tests, so none of them
            // is taken for this test's own.
            while (_app.Link.Lines.TryTake(out string _)) { }
            while (_app.Answers.TryDequeue(out Action<Form> _)) { }
        }

        /// <summary>
        /// The page is looked up in AppCommon's open-form registry each time, not kept in a field.
        /// </summary>
        internal static Frm001 Page { get { return (Frm001)AppCommon.OpenForm["Frm001"]; } }

        internal static T F<T>(string name) { return App.Field<T>(Page, name); }

        /// <summary>
        /// Output strips in pnl_Ch are named "Out" plus their index.
        /// </summary>
        internal static ChCtr Ch(int i) { return (ChCtr)F<Panel>("pnl_Ch").Controls["Out" + i]; }

        /// <summary>Raises a protected event method (OnMouseEnter, OnMouseWheel ...) as the user's pointer does.</summary>
        internal static void Raise(object target, string method, EventArgs e)
        {
            // The overload is chosen by the runtime type of e, so a MouseEventArgs finds
            // OnMouseWheel(MouseEventArgs); if no method matches, Invoke is called on null and
            // throws.
            target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { e.GetType() }, null).Invoke(target, new object[] { e });
        }

        /// <summary>Opens the output's role menu, points at each submenu in turn and clicks the last item.</summary>
        void Pick(int ch, params string[] items)
        {
            _app.Do(() =>
            {
                App.Click(App.Field(Ch(ch), "btn_OutText"));
                // All items except the last are hovered to open their submenus, and the last one
                // is clicked.
                foreach (string name in items.Take(items.Length - 1)) Raise(F<ToolStripItem>(name), "OnMouseEnter", EventArgs.Empty);
                App.Click(F<ToolStripItem>(items.Last()));
            });
        }

        /// <summary>Answers the next question Yes, clicks, and returns the progress bar's size as the click left it.</summary>
        int Batch(object target)
        {
            // The answer is queued before the click because the click raises the question.
            _app.Answer(DialogResult.Yes);
            // Maximum is read in the same UI call as the click, before the finished batch removes
            // FrmBar.
            return _app.Get(() => { App.Click(target); return ((FrmBar)_app.Main.Controls["FrmBar"]).Maximum; });
        }

        void Done()
        {
            // The batch is done only when the page has cleared _isRead and the progress bar has
            // left the main form.
            _app.Wait(() => !F<bool>("_isRead") && !_app.Main.Controls.ContainsKey("FrmBar"));
        }

        [Fact]
        public void SelectsAnOutputAndMutesAndUnmutesIt()
        {
            _app.Do(() => App.Click(App.Field(Ch(2), "btn_Text")));
            Assert.Equal("Out2", F<string>("_chn"));
            Assert.True(Ch(2).Actived && !Ch(0).Actived);
            // Selecting an output on this page also selects it on Frm004.
            Assert.Equal("Out2", ((Frm004)AppCommon.OpenForm["Frm004"]).Chn);
            _app.Do(() => App.Click(App.Field(Ch(2), "btn_Mute")));
            // The two mute frames differ only in their fifth byte, 01 when muted and 00 when
            // unmuted.
            _app.Saw("0x0301: 00-02-00-00-01-00");
            Assert.True(App.Field<SelectButton>(Ch(2), "btn_Mute").Selected);
            _app.Do(() => App.Click(App.Field(Ch(2), "btn_Mute")));
            _app.Saw("0x0301: 00-02-00-00-00-00");
            Assert.False(App.Field<SelectButton>(Ch(2), "btn_Mute").Selected);
        }

        [Fact]
        public void AssignsARoleAndDisablesTheBandsAnotherOutputHolds()
        {
            Pick(0, "ts_0_1", "ts_0_1_4");
            // In every 0x0D03 frame here, the second byte follows the output's number: 00 for
            // Out0, 01 for Out1, 03 for Out3, 07 for Out7.
            _app.Saw("0x0D03: 05-00-00-01-04");
            Assert.Equal("FL Tweeter", _app.Get(() => Ch(0).OutText));
            Pick(1, "ts_0_1", "ts_0_1_1");
            _app.Saw("0x0D03: 05-01-00-01-01");
            // Out0's tweeter is checked and taken; full range cannot sit beside it; the woofer is Out1's own.
            Assert.True(F<ToolStripMenuItem>("ts_0_1_4").Checked);
            Assert.False(F<ToolStripItem>("ts_0_1_4").Enabled);
            Assert.False(F<ToolStripItem>("ts_0_1_7").Enabled);
            Assert.True(F<ToolStripItem>("ts_0_1_1").Enabled);
        }

        [Fact]
        public void SwitchesAnOutputOff()
        {
            Pick(3, "ts_1_1", "ts_1_1_3");
            _app.Saw("0x0D03: 05-03-01-01-03");
            // ts_0 has no submenu, so it is clicked directly; switching off sends 0x1903 before
            // 0x0D03.
            Pick(3, "ts_0");
            _app.Saw("0x1903: 05-03-06-00-00-00-00-00-00");
            _app.Saw("0x0D03: 05-03-00-00-00");
            Assert.Equal("OFF", _app.Get(() => Ch(3).OutText));
        }

        [Fact]
        public void BridgesAndUnbridgesAPair()
        {
            // The bridge button is named after the pair it joins, and it is looked up again each
            // time.
            Func<Control> btn = () => F<Panel>("pnl_Ch").Controls["Out4-Out5"];
            // The strip holds the bridge buttons too; building it again for the same device keeps it.
            ChCtr ch5 = Ch(5);
            _app.Do(Page.InitilFrom);
            Assert.Same(ch5, Ch(5));
            _app.Do(() => App.Click(btn()));
            // Bridging asks a question first, and its batch has 5 steps.
            Assert.Equal(5, Batch(F<ToolStripItem>("ts_bg_1")));
            _app.Saw("0x2A01: 04");
            _app.Saw("0x0702: 05-05");
            Done();
            Assert.False(_app.Get(() => Ch(5).Enabled));
            Assert.Equal("4Ω BTL", _app.Get(() => btn().Text));
            Assert.Equal("BTL", Ch(5).PowerText);
            // Unbridging is clicked without an answer queued.
            _app.Do(() => { App.Click(btn()); App.Click(F<ToolStripItem>("ts_bg_0")); });
            _app.Saw("0x2A01: 00");
            Assert.True(_app.Get(() => Ch(5).Enabled));
            // Once the pair is unbridged, Out5 shows its power again instead of "BTL".
            Assert.Equal("50W", Ch(5).PowerText);
        }

        [Fact]
        public void RestoresTheDefaultOutputs()
        {
            // Restoring defaults is a batch of 32 steps, which starts with Out0 and ends with
            // Out7.
            Assert.Equal(32, Batch(App.Field(_app.Main, "ts_Default")));
            _app.Saw("0x0D03: 05-00-00-01-04");
            _app.Saw("0x0D03: 05-07-03-02-08");
            Done();
            Assert.Equal("R Subwoofer", _app.Get(() => Ch(7).OutText));
        }

        [Fact]
        public void ClearsAllOutputs()
        {
            Pick(0, "ts_0_1", "ts_0_1_4");
            // A clear made offline leaves nothing behind for the next batch.
            _app.Answer(DialogResult.Yes);
            _app.Do(() => { CSysMess.Dm.Online = false; App.Click(App.Field(_app.Main, "ts_Clear")); CSysMess.Dm.Online = true; });
            Assert.Equal(32, Batch(App.Field(_app.Main, "ts_Clear")));
            _app.Saw("0x0D03: 05-00-00-00-00");
            _app.Saw("0x0D03: 05-07-00-00-00");
            Done();
            // All eight outputs read "OFF" once the batch is done.
            Assert.All(Enumerable.Range(0, 8), i => Assert.Equal("OFF", _app.Get(() => Ch(i).OutText)));
        }

        [Fact]
        public void PagesShowTheTextTablesTexts()
        {
            Assert.Equal("DSP Tuner", _app.Get(() => _app.Main.Text));
            Assert.Equal("Outputs", _app.Get(() => App.Field<ToolStripItem>(_app.Main, "ts_Out").Text));
            Assert.Equal("Front Left", F<ToolStripItem>("ts_0_1").Text);
            Assert.Equal("Tweeter", F<ToolStripItem>("ts_0_1_4").Text);
            Assert.Equal("No permission to change this preset", F<Label>("lbl_Qx").Text);
            string[] box = null;
            // The inspector records the box's title and its single label before No closes it, so
            // nothing is cleared.
            _app.Answer(DialogResult.No, f => box = new[] { f.Text, f.Controls.OfType<Label>().Single().Text });
            _app.Do(() => App.Click(App.Field(_app.Main, "ts_Clear")));
            Assert.Equal(new[] { "Question", "Clear the roles and filters of all outputs?" }, box);
        }
    }

    /// <summary>
    /// The App20 fixture supplies a device with 20 outputs, as the count below confirms.
    /// </summary>
    [Collection("Static state")]
    public class Frm001StripTests : IClassFixture<App20>
    {
        readonly App _app;

        public Frm001StripTests(App20 app) { _app = app; }

        [Fact]
        public void ScrollsThe20OutputStripToItsLastOutput()
        {
            Panel strip = Frm001Tests.F<Panel>("pnl_Ch"), box = Frm001Tests.F<Panel>("panel2");
            Assert.Equal(20, strip.Controls.OfType<ChCtr>().Count());
            _app.Do(() =>
            {
                App.Click(App.Field(Frm001Tests.Ch(0), "btn_Text"));
                // Fifty notches of −120 are more than the strip needs, so the check below also
                // shows that scrolling stops at the end.
                for (int i = 0; i < 50; i++) Frm001Tests.Raise(strip, "OnMouseWheel", new MouseEventArgs(MouseButtons.None, 0, 10, 10, -120));
            });
            // Fully scrolled, the strip's right edge lines up with the box's right edge.
            Assert.Equal(box.Width - strip.Width, _app.Get(() => strip.Left));
            // The last output ends within 20 px of the visible box's right edge.
            Assert.InRange(_app.Get(() => strip.Left + Frm001Tests.Ch(19).Right), box.Width - 20, box.Width);
            Assert.True(_app.Get(() => strip.Left + Frm001Tests.Ch(0).Right) < 0);
        }
    }
}
