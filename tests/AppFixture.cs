using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using AppClient;
using DevOpt;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The program as Program.Main starts it, on a UI thread of its own, connected to the stand-in
    /// device: FrmMain finds it, reads all of its settings and fills the pages.
    /// </summary>
    public class App : IDisposable
    {
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
        public readonly DeviceLink Link;
        public FrmMain Main;
        /// <summary>What to do with the next modal dialog, e.g. answer a message box.</summary>
        public readonly ConcurrentQueue<Action<Form>> Answers = new ConcurrentQueue<Action<Form>>();
        readonly Thread _ui;

        public App() : this(DeviceLink.Pid) { }

        protected App(ushort pid)
        {
            Program.LoadData();
            AppCommon.InitiSystemSet();
            AppCommon.OpenForm.Clear();
            CSysMess.Dm = null;
            Link = new DeviceLink(pid, false);
            _ui = new Thread(() =>
            {
                Main = new FrmMain();
                var timer = new System.Windows.Forms.Timer { Interval = 50 };
                timer.Tick += (s, e) =>
                {
                    Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
                    if (dialog != null && Answers.TryDequeue(out Action<Form> answer)) answer(dialog);
                };
                timer.Start();
                Application.Run(Main);
            });
            _ui.SetApartmentState(ApartmentState.STA);
            _ui.Start();
            Wait(() => Main != null && Main.IsHandleCreated, 20000);
            Wait(() => CSysMess.Dm != null && !(bool)Field(Main, "_isRead") && ((ToolStripMenuItem)Field(Main, "ts_Out")).Enabled, 30000);
        }

        public static object Field(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, Any);
                if (f != null) return f.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }

        public static T Field<T>(object o, string name) { return (T)Field(o, name); }

        /// <summary>Runs on the UI thread, as a user's click does.</summary>
        public void Do(Action a) { Main.Invoke(a); }

        public T Get<T>(Func<T> f) { return (T)Main.Invoke(f); }

        /// <summary>Answers the next modal dialog by closing it with the given result.</summary>
        public void Answer(DialogResult r, Action<Form> before = null)
        {
            Answers.Enqueue(f => { before?.Invoke(f); f.DialogResult = r; });
        }

        /// <summary>Clicks a control or menu item the way the user does.</summary>
        public static void Click(object target)
        {
            if (target is ToolStripItem item) item.PerformClick();
            else typeof(Control).GetMethod("OnClick", Any).Invoke(target, new object[] { EventArgs.Empty });
        }

        /// <summary>Waits, with the UI running, until cond holds on the UI thread.</summary>
        public void Wait(Func<bool> cond, int ms = 10000)
        {
            for (int t = 0; t < ms; t += 50)
            {
                if (Main != null && Main.IsHandleCreated && Get(cond)) return;
                Thread.Sleep(50);
            }
            Assert.Fail("timed out");
        }

        /// <summary>Waits until the device has logged a frame with this command, e.g. "0x0301".</summary>
        public string Saw(string cmd, int ms = 15000)
        {
            while (Link.Lines.TryTake(out string line, ms))
                if (line.StartsWith("cmd " + cmd)) return line;
            Assert.Fail("the device got no " + cmd);
            return null;
        }

        public void Dispose()
        {
            Main.BeginInvoke(new MethodInvoker(Main.Close));
            _ui.Join(10000);
            // Mono can lose the quit message of a window closed right after a dialog, leaving its
            // forms' handlers on the link's static events: they go with the program.
            foreach (string e in new[] { "DataReceived", "FctrLearnFail" })
                typeof(UsbDataSend).GetField(e, BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
            Link.Dispose();
        }
    }

    /// <summary>The program connected to the 20-output product.</summary>
    public class App20 : App
    {
        public App20() : base(61767) { }
    }
}
