/*
 * Drives Frm003, Frm011, Frm012 and Frm014 through the App fixture the way a user would. It types
 * into UpDownText boxes with Enter, clicks controls found by reflection, and opens modal dialogs
 * without blocking the test thread. Each step is checked against the command frame the device
 * logs, through Saw, and against the model in CSysMess.Dm. Dialog answers are queued in the order
 * the dialogs appear. Frm012ScrollTests checks scrolling of the delay page on the 20-output
 * fixture, then reloads an 8-output model.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using AppClient;
using DevOpt;
using Sunny.UI;
using Xunit;

namespace Tests
{
    /// <summary>The jobs of Frm003, Frm011, Frm012 and Frm014 as a user does them, with the stand-in device.</summary>
    [Collection("Static state")]
    public class PageTests : IClassFixture<App>
    {
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
        readonly App _app;
        /// <summary>
        /// Resolved from the registry when each test instance is created.
        /// </summary>
        readonly Frm003 _f3 = (Frm003)AppCommon.OpenForm["Frm003"];

        public PageTests(App app) { _app = app; }

        /// <summary>
        /// Looks the method up on Control by name, so the handler that runs is the control's own
        /// override.
        /// </summary>
        static void Raise(Control c, string on, EventArgs e) { typeof(Control).GetMethod(on, Any).Invoke(c, new object[] { e }); }

        /// <summary>Types a value into an UpDownText box and presses Enter.</summary>
        void Type(UpDownText box, string text)
        {
            // The Enter key is raised on the inner TextBox named "txt", where the box takes its
            // typed value.
            _app.Do(() => { TextBox t = App.Field<TextBox>(box, "txt"); t.Text = text; Raise(t, "OnKeyDown", new KeyEventArgs(Keys.Enter)); });
        }

        void Click(object target) { _app.Do(() => App.Click(target)); }

        /// <summary>Clicks a menu item that opens a modal dialog and waits until the dialog is up.</summary>
        T Open<T>(string item) where T : Form
        {
            // Posted with BeginInvoke rather than run and awaited, because a click that opens a
            // modal dialog does not return until the dialog closes.
            _app.Main.BeginInvoke(new MethodInvoker(() => App.Click(App.Field(_app.Main, item))));
            _app.Wait(() => Application.OpenForms.OfType<T>().Any());
            return _app.Get(() => Application.OpenForms.OfType<T>().First());
        }

        /// <summary>Answers the message box that the device's reply brings up while a dialog is open.</summary>
        void AnswerBox(DialogResult r)
        {
            _app.Wait(() => Application.OpenForms.OfType<FrmMessBox>().Any());
            _app.Answer(r);
            // Waits for the box to close so the next step does not meet it.
            _app.Wait(() => !Application.OpenForms.OfType<FrmMessBox>().Any());
        }

        void PressKey(string code)
        {
            // Skips lines until the device's learning prompt; a null code leaves the prompt
            // unanswered so the learning runs out of time.
            while (_app.Link.Lines.TryTake(out string line, 5000) && !line.StartsWith("learning")) { }
            if (code != null) _app.Link.Type(code);
        }

        [Fact]
        public void Frm003_SpeakerMapPicksTheOutputWhoseDelayIsSetInMsCmAndInch()
        {
            _app.Do(() =>
            {
                // Out0 and Out1 get sides 1 and 2 with the same Site and Spk, so each gets its own
                // place on the speaker map.
                foreach (var m in new[] { Tuple.Create("Out0", 1), Tuple.Create("Out1", 2) })
                {
                    P_OutMode mode = CSysMess.Dm.OutModeList[m.Item1];
                    mode.Site = 0; mode.Side = (byte)m.Item2; mode.Spk = 4;
                }
                _app.Main.RefreshForm();
            });
            // Exactly one used speaker control must belong to Out1.
            SpeakControl spk = _app.Get(() => App.Field<Panel>(_f3, "pBox1").Controls.OfType<SpeakControl>().Single(s => s.Used && s.Channel == "Out1"));
            int pressed = 0;
            spk.MouseDown += (s, e) => pressed++;
            // A mouse-down on the inner text box reaches the speaker control's MouseDown, raised
            // once.
            _app.Do(() => Raise(App.Field<TextBox>(App.Field(spk, "upText"), "txt"), "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 2, 2, 0)));
            Assert.Equal(1, pressed);
            Click(App.Field(spk, "btn_Spk"));
            Assert.Equal("Out1", _f3.Chn);
            Assert.Equal("Out1", ((Frm001)AppCommon.OpenForm["Frm001"]).Chn);
            Assert.Equal("Out1", ((Frm004)AppCommon.OpenForm["Frm004"]).Chn);

            UpDownText delay = App.Field<UpDownText>(_f3, "upt_Delay");
            Click(App.Field(_f3, "ts_ms"));
            Type(delay, "2.5");
            // 2.5 ms is sent as 0x00FA = 250.
            Assert.Equal("cmd 0x0501: 00-01-FA-00-00", _app.Saw("0x0501"));
            Click(App.Field(_f3, "ts_cm"));
            // 2.5 ms shown in cm is 85, which is 34 cm per ms.
            Assert.Equal(85f, delay.Value);
            string path = Application.StartupPath + "\\Config.ini";
            // The unit choice is written to Config.ini straight away, as a serialized SystemSet.
            Assert.Equal("cm", ((SystemSet)ObjHelper.DeserializeObject(File.ReadAllBytes(path))).DelayUnit);
            Type(delay, "170");
            // 170 cm is 5 ms at 34 cm per ms, sent as 0x01F4 = 500.
            Assert.Equal("cmd 0x0501: 00-01-F4-01-00", _app.Saw("0x0501"));
            Click(App.Field(_f3, "ts_inch"));
            // 170 cm ÷ 2.54 = 66.93 inch.
            Assert.Equal(66.93f, delay.Value);
            Click(App.Field(_f3, "ts_ms"));
            Assert.Equal(5f, delay.Value);
            Assert.Equal("ms", ((SystemSet)ObjHelper.DeserializeObject(File.ReadAllBytes(path))).DelayUnit);
        }

        [Fact]
        public void Frm003_EachBoosterIsSent()
        {
            // Each typed value is sent as a little-endian 16-bit signed number: −2 is FE-FF and −6
            // is FA-FF.
            string[] typed = { "3", "-2", "6", "-6" }, sent = { "03-00", "FE-FF", "06-00", "FA-FF" };
            for (int i = 0; i < 4; i++)
            {
                Type(App.Field<UpDownText>(_f3, "upTxt_" + i), typed[i]);
                // The first byte is the booster's index.
                Assert.Equal("cmd 0x0F01: 0" + i + "-" + sent[i], _app.Saw("0x0F01"));
            }
        }

        [Fact]
        public void Frm003_PresetsAreSavedByTheRulesDeletedAndLoaded()
        {
            string said = null;
            Func<string, Control> btn = n => App.Field<Control>(_f3, n);
            // Slots 1-3 are never saved here.
            _app.Answer(DialogResult.OK, d => said = d.Controls.OfType<Label>().First().Text);
            Click(btn("p_3"));
            Assert.Equal(AppCommon.GetText("FrmMessBox", "M0016"), said);
            // Slot 5 holds settings: the overwrite question, then the name.
            _app.Do(() => { byte[] f = null; CSysMess.Dm.DelayList["Out2"].Time = 321; AmFunBuild.ChDelaySet(CSysMess.Dm.DevInfo.ProId, 0, 2, CSysMess.Dm.DelayList["Out2"], true, ref f); });
            _app.Answer(DialogResult.Yes, d => said = d.Controls.OfType<Label>().First().Text);
            // Answers are taken in queue order: Yes to the overwrite question, then the name
            // dialog Frm013 is given "Club".
            _app.Answer(DialogResult.OK, d => ((Frm013)d).Par = "Club");
            Click(btn("p_6"));
            Assert.Equal(AppCommon.GetText("FrmMessBox", "M0010"), said);
            // The name is padded to 20 characters and sent as UTF-8 bytes after the slot byte 06.
            Assert.Equal("cmd 0x0105: 06-" + BitConverter.ToString(Encoding.UTF8.GetBytes("Club".PadRight(20))), _app.Saw("0x0105"));
            Assert.Equal("Club", btn("l_6").Text);
            // Delete slot 6 from the save button's right-click menu.
            _app.Do(() => Raise(btn("p_7"), "OnMouseUp", new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0)));
            _app.Answer(DialogResult.Yes);
            // Yes confirms the delete, and OK closes the message that follows it.
            _app.Answer(DialogResult.OK);
            _app.Do(() => { ContextMenuStrip m = App.Field<ContextMenuStrip>(_f3, "pMenu_Del"); App.Click(m.Items["ts_Del"]); m.Close(); });
            Assert.Equal("cmd 0x0107: 07", _app.Saw("0x0107"));
            // After the delete, slot 7's label goes back to showing the number 6.
            Assert.Equal("6", btn("l_7").Text);
            // Loading slot 3 shows the progress bar, then the start settings; slots 4-6 are then refused.
            Form bar = null;
            _app.Answer(DialogResult.Yes);
            // The progress bar is read in the same UI call as the click, while the load is still
            // running.
            _app.Do(() => { App.Click(btn("l_4")); bar = (Form)_app.Main.Controls["FrmBar"]; });
            Assert.NotNull(bar);
            _app.Wait(() => !_app.Main.Controls.ContainsKey("FrmBar"));
            Frm012 f12 = App.Field<Frm012>(_app.Main, "_frm012");
            // Loading l_4 gives Out2 a delay of 0 and shows lbl_Qx on the output page.
            Assert.Equal(0, _app.Get(() => ((DelayLinkCtr)App.Field<Panel>(f12, "pnl").Controls["Out2"]).DelayValue));
            Assert.True(App.Field<Label>(AppCommon.OpenForm["Frm001"], "lbl_Qx").Visible);
            _app.Answer(DialogResult.OK, d => said = d.Controls.OfType<Label>().First().Text);
            // While that preset is loaded, saving to p_6 is refused with the same message as
            // before.
            Click(btn("p_6"));
            Assert.Equal(AppCommon.GetText("FrmMessBox", "M0016"), said);
            // Loading slot 5 brings its delay back to the pages.
            _app.Answer(DialogResult.Yes);
            Click(btn("l_6"));
            _app.Wait(() => !_app.Main.Controls.ContainsKey("FrmBar"));
            // Loading l_6 brings back the 321 saved with "Club" and makes preset 6 current, which
            // hides lbl_Qx again.
            Assert.Equal(321, _app.Get(() => ((DelayLinkCtr)App.Field<Panel>(f12, "pnl").Controls["Out2"]).DelayValue));
            Assert.Equal(6, CSysMess.Dm.PstInfo.Current);
            Assert.False(App.Field<Label>(AppCommon.OpenForm["Frm001"], "lbl_Qx").Visible);
        }

        [Fact]
        public void Frm011_LearnsMovesFailsSavesAndClearsWheelKeys()
        {
            Frm011 f = Open<Frm011>("ts_Key");
            Click(App.Field(f, "btn_1"));
            PressKey("4660");
            // 4660 lands in BtnStates at the index of the button clicked.
            _app.Wait(() => CSysMess.Dm.Fctr.BtnStates[1] == 4660);
            // The same key on another button: moved there after the question.
            Click(App.Field(f, "btn_3"));
            PressKey("4660");
            AnswerBox(DialogResult.Yes);
            _app.Wait(() => CSysMess.Dm.Fctr.BtnStates[3] == 4660);
            // Moving the key to button 3 clears it from button 1.
            Assert.Equal(0, CSysMess.Dm.Fctr.BtnStates[1]);
            // No key within the learning window.
            Click(App.Field(f, "btn_6"));
            PressKey(null);
            AnswerBox(DialogResult.OK);
            // A learning that times out leaves button 6 empty and shows C0118.
            Assert.Equal(AppCommon.GetText("C0118"), App.Field<Label>(f, "lbl_Mess").Text);
            Assert.Equal(0, CSysMess.Dm.Fctr.BtnStates[6]);
            Click(App.Field(f, "btn_Save"));
            // The save frame has two little-endian bytes per button, so button 3's 4660 is 34-12
            // at bytes 6 and 7 of 16.
            Assert.Equal("cmd 0x2601: 00-00-00-00-00-00-34-12-00-00-00-00-00-00-00-00", _app.Saw("0x2601"));
            _app.Wait(() => App.Field<Label>(f, "lbl_Mess").Text == AppCommon.GetText("C0129"));
            Click(App.Field(f, "btn_Clear"));
            Click(App.Field(f, "btn_Save"));
            // After Clear, all 16 bytes are sent as zero.
            Assert.Equal("cmd 0x2601: " + BitConverter.ToString(new byte[16]), _app.Saw("0x2601"));
            _app.Do(f.Close);
            // Waiting for the handle to go means the next test does not start while this dialog is
            // still open.
            _app.Wait(() => !f.IsHandleCreated); // the dialog's loop has ended
        }

        [Fact]
        public void Frm012_ALinkGroupMovesTogetherAndMuteReachesTheOutputPage()
        {
            Click(App.Field(_app.Main, "ts_Delay"));
            Panel pnl = App.Field<Panel>(App.Field(_app.Main, "_frm012"), "pnl");
            Func<string, DelayLinkCtr> ctr = n => (DelayLinkCtr)pnl.Controls[n];
            foreach (string n in new[] { "Out3", "Out5" })
                Click(App.Field<ContextMenuStrip>(ctr(n), "pMenu").Items[1]);
            Type(App.Field<UpDownText>(ctr("Out3"), "up_Ms"), "3");
            // 3 ms is sent as 0x012C = 300 for Out3, and again for Out5 because it is in the same
            // group.
            Assert.Equal("cmd 0x0501: 00-03-2C-01-00", _app.Saw("0x0501"));
            Assert.Equal("cmd 0x0501: 00-05-2C-01-00", _app.Saw("0x0501"));
            Assert.Equal(300, ctr("Out5").DelayValue);
            // Mute the output the output page shows.
            Frm004 f4 = (Frm004)AppCommon.OpenForm["Frm004"];
            string chn = f4.Chn;
            Click(App.Field(ctr(chn), "btn_Mute"));
            // The output's index byte is built from the digit that follows "Out" in the channel
            // name.
            Assert.Equal("cmd 0x0301: 00-0" + chn.Substring(3) + "-00-00-01-00", _app.Saw("0x0301"));
            Panel chs = App.Field<Panel>(AppCommon.OpenForm["Frm001"], "pnl_Ch");
            Assert.Equal(1, _app.Get(() => ((ChCtr)chs.Controls[chn]).Mute));
            Assert.Contains("(mute)", App.Field<Label>(f4, "lbl_Gain").Text);
            // Returns to the output page for the tests that follow.
            Click(App.Field(_app.Main, "ts_Out"));
        }

        [Fact]
        public void Frm014_PickedSensitivityIsSent()
        {
            Frm014 f = Open<Frm014>("ts_Sens");
            Control sens = App.Field<Panel>(f, "pnl").Controls["In0"];
            Click(App.Field(sens, "btn_Stv"));
            ContextMenuStrip menu = App.Field<ContextMenuStrip>(sens, "pMenu");
            Click(menu.Items["ts_38"]);
            // 38 is sent as 0x0026.
            Assert.Equal("cmd 0x3001: 00-26-00", _app.Saw("0x3001"));
            Assert.Equal(38, CSysMess.Dm.SensitivityList["In0"].Value);
            // The dropdown and the dialog are closed on the UI thread, which ends the dialog's
            // modal loop.
            _app.Do(() => { menu.Close(); f.Close(); });
        }
    }

    [Collection("Static state")]
    public class Frm012ScrollTests : IClassFixture<App20>
    {
        readonly App20 _app;

        public Frm012ScrollTests(App20 app) { _app = app; }

        [Fact]
        public void The20OutputDelayPageScrollsDownToItsLastRow()
        {
            _app.Do(() => App.Click(App.Field(_app.Main, "ts_Delay")));
            Frm012 page = App.Field<Frm012>(_app.Main, "_frm012");
            Panel pnl = App.Field<Panel>(page, "pnl");
            UIScrollBar bar = App.Field<UIScrollBar>(page, "uiBar");
            Control view = App.Field<Control>(page, "myPanel1"), last = pnl.Controls["Out19"];
            Assert.True(bar.Visible);
            Assert.True(pnl.Top + last.Bottom > view.Height);
            MethodInfo wheel = typeof(Control).GetMethod("OnMouseWheel", BindingFlags.NonPublic | BindingFlags.Instance);
            // Scrolls one notch at a time, at most 100, until the bar reaches its Maximum.
            for (int i = 0; i < 100 && bar.Value < bar.Maximum; i++)
                _app.Do(() => wheel.Invoke(pnl, new object[] { new MouseEventArgs(MouseButtons.None, 0, 5, 5, -120) }));
            Assert.Equal(bar.Maximum, bar.Value);
            // At the bottom, the last row ends within 20 px of the visible area's lower edge.
            Assert.InRange(pnl.Top + last.Bottom, view.Height - 20, view.Height);
            // An 8-output device after this one gets the page back without scrolling.
            _app.Do(() => { CSysMess.Dm = AppCommon.InlitDevMess(DeviceLink.Pid); page.InitilFrom(); });
            Assert.False(bar.Visible);
            Assert.Equal(view.DisplayRectangle.Height, _app.Get(() => pnl.Height));
        }
    }
}
