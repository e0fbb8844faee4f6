/*
 * Runs a device program under mono behind a socat pseudo-terminal pair, connects the application's
 * serial layer to it, and checks that the frames the application queues get the right replies and
 * events. DeviceLink is an xUnit class fixture, so one device process and one connection serve
 * every test in DeviceLinkTests. Each test instance then installs a fresh model in the static
 * CSysMess.Dm and hooks the static UsbDataSend events into its own queue. Dispose unhooks them so
 * later instances do not receive them. Frames are built and queued through AmFunBuild, and Events
 * collects whatever the handlers report, in arrival order.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using DevOpt;
using Xunit;

namespace Tests
{
    /// <summary>The stand-in device (stubs/Device) behind a socat pseudo-terminal pair, connected through UsbDataSend.</summary>
    public class DeviceLink : IDisposable
    {
        public const ushort Pid = 61843;
        readonly Process _socat, _device;
        /// <summary>
        /// Every line the device prints, in order; tests drain stale lines before waiting for a
        /// prompt of their own.
        /// </summary>
        public readonly BlockingCollection<string> Lines = new BlockingCollection<string>();
        /// <summary>
        /// Set only when the constructor connects; with connect false it stays 0.
        /// </summary>
        public ushort ProId;

        /// <summary>
        /// The parameterless constructor is the one xUnit uses to build the class fixture.
        /// </summary>
        public DeviceLink() : this(Pid) { }

        internal DeviceLink(ushort pid, bool connect = true)
        {
            // Both link paths carry this test process's id, so two runs on one machine do not
            // share a pair.
            string prog = "/tmp/dlt-prog-" + Process.GetCurrentProcess().Id, dev = "/tmp/dlt-dev-" + Process.GetCurrentProcess().Id;
            // socat joins two raw pseudo-terminals with echo off; the application opens one end
            // and the device the other.
            _socat = Process.Start(new ProcessStartInfo("socat", $"pty,raw,echo=0,link={prog} pty,raw,echo=0,link={dev}") { UseShellExecute = false });
            // Polls for up to 50 × 100 ms = 5 s until socat has created both links, and goes on
            // after that even if they are missing.
            for (int i = 0; i < 50 && !(File.Exists(prog) && File.Exists(dev)); i++) Thread.Sleep(100);
            // Device.exe is taken from the directory of the test assembly and is given the
            // device-side path and the pid.
            _device = Process.Start(new ProcessStartInfo("mono", $"\"{Path.GetDirectoryName(new Uri(typeof(DeviceLink).Assembly.CodeBase).LocalPath)}/Device.exe\" {dev} {pid} 1")
            { UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true });
            // Read on a thread of its own: the thread pool's readers can starve on a busy machine.
            new Thread(() =>
            {
                // Ends when the device closes its standard output, which happens when it exits or
                // is killed in Dispose.
                for (string line; (line = _device.StandardOutput.ReadLine()) != null; ) Lines.Add(line);
            }) { IsBackground = true }.Start();
            // Waits up to 10 s for the device's first line and discards it, so Connect below runs
            // only after the device has printed something or the wait has run out.
            Lines.TryTake(out string first, 10000);
            // The application talks on the program end of the pair, and the device listens on the
            // other.
            CSysMess.Port = prog;
            UsbDataSend.ReplyTimeout = 3000; // a loaded test machine answers slower than the device
            // Connect's result is what the test class compares with Pid before any test runs.
            if (connect) ProId = UsbDataSend.Connect();
        }

        /// <summary>
        /// Sends one line to the device's standard input; the tests use it to answer a learning
        /// prompt with a key code.
        /// </summary>
        public void Type(string line) { _device.StandardInput.WriteLine(line); _device.StandardInput.Flush(); }

        public void Dispose()
        {
            // The port is cleared before the processes are killed.
            CSysMess.Port = null;
            foreach (Process p in new[] { _device, _socat })
                if (!p.HasExited) p.Kill();
        }
    }

    /// <summary>
    /// Classes in the "Static state" collection run one at a time, because they all share CSysMess
    /// and UsbDataSend's static members.
    /// </summary>
    [Collection("Static state")]
    public class DeviceLinkTests : IClassFixture<DeviceLink>, IDisposable
    {
        readonly DeviceLink _link;
        /// <summary>
        /// Filled by the two event handlers with the event name, the reply code and the raw reply
        /// frame.
        /// </summary>
        readonly BlockingCollection<Tuple<string, ushort, byte[]>> _got = new BlockingCollection<Tuple<string, ushort, byte[]>>();
        /// <summary>
        /// The handler delegates are kept so Dispose can remove exactly these; static events would
        /// otherwise keep feeding earlier instances' queues.
        /// </summary>
        readonly UsbDataSend.IoEvents _rec, _fail;
        /// <summary>
        /// AmFunBuild writes each frame it builds into this buffer through ref, so after a call it
        /// holds the last frame built.
        /// </summary>
        byte[] _f;

        public DeviceLinkTests(DeviceLink link)
        {
            _link = link;
            // Fails every test if the fixture's Connect did not report the expected product id.
            Assert.Equal(DeviceLink.Pid, link.ProId);
            // Each test starts from a new model: outputs Out0 to Out7, each with a mix of In0 to
            // In3, and boosters 0 to 3.
            CSysMess.Dm = new DevMess
            {
                Online = true, DevInfo = new M_Info { ProId = DeviceLink.Pid }, PstInfo = new P_Info(), PstNames = new string[8],
                MainGain = new M_Gain(), DevPw = new M_Pw(),
                ChGainList = Enumerable.Range(0, 8).ToDictionary(i => "Out" + i, i => new P_Gain()),
                MixList = Enumerable.Range(0, 8).ToDictionary(i => "Out" + i, i => Enumerable.Range(0, 4).ToDictionary(j => "In" + j, j => new P_Mix())),
                BoosterList = Enumerable.Range(0, 4).ToDictionary(i => (byte)i, i => new M_Booster { Index = (byte)i }),
            };
            UsbDataSend.DataReceived += _rec = (w, r, c) => _got.Add(Tuple.Create("DataReceived", c, r));
            UsbDataSend.FctrLearnFail += _fail = (w, r, c) => _got.Add(Tuple.Create("FctrLearnFail", c, r));
        }

        public void Dispose()
        {
            UsbDataSend.DataReceived -= _rec;
            UsbDataSend.FctrLearnFail -= _fail;
        }

        /// <summary>The events raised for the queued frames, in order (up to count, each within timeout ms).</summary>
        List<Tuple<string, ushort, byte[]>> Events(int count, int timeout = 5000)
        {
            var list = new List<Tuple<string, ushort, byte[]>>();
            while (list.Count < count && _got.TryTake(out var e, timeout)) list.Add(e);
            return list;
        }

        [Fact]
        public void GetAfterSetWritesTheDeviceValuesIntoTheModel()
        {
            // Index 3 is Out3; the Get replies below write the device's copy of these values back
            // into the model.
            AmFunBuild.ChGainSet(DeviceLink.Pid, 5, 3, new P_Gain { Gain = -120, Mute = 1, Phase = 1 }, true, ref _f);
            AmFunBuild.MixSet(DeviceLink.Pid, 5, 2, new[] { 0, 1, 2, 3 }.ToDictionary(j => "In" + j, j => new P_Mix { Gain = (byte)(10 * j) }), true, ref _f);
            AmFunBuild.ChGainMultiGet(DeviceLink.Pid, 5, 8, true, ref _f);
            AmFunBuild.MixMultiGet(DeviceLink.Pid, 5, 8, true, ref _f);
            // One event per queued frame, with reply codes in send order: the two sets, then the
            // two multi-gets.
            Assert.Equal(new ushort[] { 0x301, 0x1903, 0x202, 0x1804 }, Events(4).Select(e => e.Item2));
            P_Gain g = CSysMess.Dm.ChGainList["Out3"];
            Assert.Equal(new int[] { -120, 1, 1 }, new int[] { g.Gain, g.Mute, g.Phase });
            Assert.Equal(new byte[] { 0, 10, 20, 30 }, CSysMess.Dm.MixList["Out2"].Values.Select(m => m.Gain));
        }

        [Fact]
        public void EachFrameOfABatchGetsOneReplyInOrderAndAMissingReplyDoesNotStopTheQueue()
        {
            AmFunBuild.PstInfoGet(DeviceLink.Pid, true, ref _f);
            // With false the frame is only built into _f; it is altered and queued by hand below.
            AmFunBuild.PstInfoSet(DeviceLink.Pid, 6, false, ref _f);
            _f[_f.Length - 1] ^= 1; // a broken checksum: the device drops the frame
            UsbDataSend.DataList.Enqueue(_f);
            AmFunBuild.BoosterMultiGet(DeviceLink.Pid, true, ref _f);
            AmFunBuild.MasterVolGet(DeviceLink.Pid, true, ref _f);
            AmFunBuild.PwGet(DeviceLink.Pid, true, ref _f);
            var events = Events(4);
            // Five frames give four events: the frame with the broken checksum yields none, and
            // the three queued after it are still answered in order.
            Assert.Equal(new ushort[] { 0x101, 0xe02, 0x1001, 0x5 }, events.Select(e => e.Item2));
            // The device's reply to PstInfoGet sets the current preset to 5.
            Assert.Equal(5, CSysMess.Dm.PstInfo.Current);
        }

        [Fact]
        public void ALearnRequestAnsweredWithAKeyIsReceivedAndOneLeftUnansweredFails()
        {
            // Drains old lines so the wait below can only match this request's prompt.
            while (_link.Lines.TryTake(out string stale)) { }
            AmFunBuild.FctrLearning(DeviceLink.Pid, 2, true, ref _f);
            // Waits up to 5 s per line for the device to print that it is learning key 2.
            while (_link.Lines.TryTake(out string line, 5000) && !line.StartsWith("learning key 2")) { }
            // 4660 is 0x1234, so the reply carries the key index 2 and then 0x34, 0x12 in
            // little-endian order at bytes 8 to 10.
            _link.Type("4660");
            var e = Events(1).Single();
            // 9474 is 0x2502.
            Assert.Equal(Tuple.Create("DataReceived", (ushort)9474), Tuple.Create(e.Item1, e.Item2));
            Assert.Equal(new byte[] { 2, 0x34, 0x12 }, e.Item3.Skip(8).Take(3));

            AmFunBuild.FctrLearning(DeviceLink.Pid, 3, true, ref _f);
            // No key is typed this time, so within 4 s the same reply code arrives as
            // FctrLearnFail.
            e = Events(1, 4000).Single();
            Assert.Equal(Tuple.Create("FctrLearnFail", (ushort)9474), Tuple.Create(e.Item1, e.Item2));
        }
    }
}
