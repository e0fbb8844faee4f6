/*
 * The link to the device: the queue of frames that the builders fill and the events raised for
 * the device's replies. Connect opens the device's serial port, or finds it by the broadcast, and
 * starts the sender thread, which writes the queued frames in order, reads one reply per frame,
 * writes a Get's reply into CSysMess.Dm and raises DataReceived (or FctrLearnFail) on that thread.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Threading;

namespace DevOpt
{
    public class UsbDataSend
    {
        public delegate void IoEvents(byte[] write, byte[] recdata, ushort comId);

        /// <summary>Frames waiting to be sent, filled from the UI thread.</summary>
        public static ConcurrentQueue<byte[]> DataList = new ConcurrentQueue<byte[]>();

        public static event IoEvents DataReceived;
        public static event IoEvents FctrLearnFail;

        /// <summary>How long a reply may take (ms); a learn reply waits for the device's learning window.</summary>
        public static int ReplyTimeout = 1000, LearnTimeout = 15000;

        private static Stream _port, _reader;
        private static BlockingCollection<byte[]> _replies;
        private static Thread _sender;

        /// <summary>
        /// Opens CSysMess.Port, or with no port set and SystemSet.AutoScanDevice on, each port in
        /// turn until one answers the broadcast, and starts the sender. Returns the product id of
        /// the device that answered, or 0 when none did.
        /// </summary>
        public static ushort Connect()
        {
            byte[] frame;
            if (_port != null) _port.Close();
            if (_reader != null) _reader.Close();
            _port = _reader = null;
            while (DataList.TryDequeue(out frame)) { }
            AmFunBuild.SendBroadcast();
            DataList.TryDequeue(out frame);
            string[] names = !string.IsNullOrEmpty(CSysMess.Port) ? new[] { CSysMess.Port }
                : CSysMess.SystemSet != null && CSysMess.SystemSet.AutoScanDevice ? SerialPort.GetPortNames() : new string[0];
            foreach (string name in names)
            {
                Stream port = null, reader = null;
                try
                {
                    port = Open(name, out reader);
                    var replies = new BlockingCollection<byte[]>();
                    new Thread(() => Receive(reader, replies)) { IsBackground = true }.Start();
                    byte[] reply = Transfer(port, replies, frame, ReplyTimeout);
                    if (reply == null)
                    {
                        port.Close();
                        reader.Close();
                        continue;
                    }
                    _port = port;
                    _reader = reader;
                    _replies = replies;
                    if (_sender == null)
                    {
                        _sender = new Thread(Send) { IsBackground = true };
                        _sender.Start();
                    }
                    return BitConverter.ToUInt16(reply, 2);
                }
                catch (Exception ex)
                {
                    if (port != null) port.Close();
                    if (reader != null) reader.Close();
                    WriteLog.WriteError("Connect " + name, ex);
                }
            }
            return 0;
        }

        /// <summary>Opens the port for writing, and gives the stream its replies are read from.</summary>
        private static Stream Open(string name, out Stream reader)
        {
            try
            {
                SerialPort sp = new SerialPort(name, CSysMess.BaudRate > 0 ? CSysMess.BaudRate : 115200);
                sp.Open();
                return reader = sp.BaseStream;
            }
            catch (IOException)
            {
                // Mono's SerialPort fails on a port without modem lines, such as a pseudo-terminal:
                // that port is read and written as a plain file, through two streams, since one
                // FileStream's buffer is not shared safely by two threads.
                reader = new FileStream(name, FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 1);
                return new FileStream(name, FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1);
            }
        }

        /// <summary>Reads frames by their length field and hands on those whose checksum holds.</summary>
        private static void Receive(Stream port, BlockingCollection<byte[]> replies)
        {
            try
            {
                while (true)
                {
                    if (ReadN(port, 1)[0] != 0x55 || ReadN(port, 1)[0] != 0xFF) continue;
                    byte[] head = ReadN(port, 6);
                    byte[] rest = ReadN(port, BitConverter.ToUInt16(head, 4) + 2);
                    if ((ushort)(rest.Sum(b => b) - rest[rest.Length - 2] - rest[rest.Length - 1] + BitConverter.ToUInt16(rest, rest.Length - 2)) == 0)
                        replies.Add(new byte[] { 0x55, 0xFF }.Concat(head).Concat(rest).ToArray());
                }
            }
            catch (Exception) { }
        }

        private static byte[] ReadN(Stream s, int n)
        {
            byte[] buffer = new byte[n];
            for (int offset = 0; offset < n; )
            {
                int read = s.Read(buffer, offset, n - offset);
                if (read <= 0) throw new EndOfStreamException();
                offset += read;
            }
            return buffer;
        }

        /// <summary>Writes a frame and returns its reply (same command id), or null when none comes in time.</summary>
        private static byte[] Transfer(Stream port, BlockingCollection<byte[]> replies, byte[] write, int timeout)
        {
            byte[] reply;
            while (replies.TryTake(out reply)) { }
            port.Write(write, 0, write.Length);
            port.Flush();
            DateTime end = DateTime.Now.AddMilliseconds(timeout);
            while (replies.TryTake(out reply, Math.Max(0, (int)(end - DateTime.Now).TotalMilliseconds)))
                if (reply[4] == write[4] && reply[5] == write[5]) return reply;
            return null;
        }

        private static void Send()
        {
            while (true)
            {
                byte[] write;
                Stream port = _port;
                if (port == null || !DataList.TryDequeue(out write))
                {
                    Thread.Sleep(5);
                    continue;
                }
                try
                {
                    ushort comId = BitConverter.ToUInt16(write, 4);
                    byte[] reply = Transfer(port, _replies, write, comId == 0x2502 ? LearnTimeout : ReplyTimeout);
                    if (reply == null) continue;
                    if (comId == 0x2502 && BitConverter.ToUInt16(reply, 9) == 0)
                    {
                        FctrLearnFail?.Invoke(write, reply, comId);
                        continue;
                    }
                    if (CSysMess.Dm != null)
                        Decode(reply.Skip(8).Take(reply.Length - 10).ToArray(), comId, CSysMess.Dm);
                    DataReceived?.Invoke(write, reply, comId);
                }
                catch (Exception ex)
                {
                    WriteLog.WriteError("UsbDataSend", ex);
                }
            }
        }

        /// <summary>
        /// Writes a Get's reply payload into the model: the payload has the layout that the Get's
        /// Set twin builds from the same fields.
        /// </summary>
        private static void Decode(byte[] r, ushort comId, DevMess dm)
        {
            bool many = (comId & 1) == 0;
            switch (comId)
            {
                case 0x101:
                    dm.PstInfo.Current = r[0];
                    for (int i = 0; i < r[1] && i < dm.PstInfo.Valids.Length; i++) dm.PstInfo.Valids[i] = r[2 + i];
                    break;
                case 0x103:
                    dm.PstNames[r[0]] = Encoding.UTF8.GetString(r, 1, 20).Trim();
                    break;
                case 0x104:
                    for (int i = 0; i < r[0] && i < dm.PstNames.Length; i++) dm.PstNames[i] = Encoding.UTF8.GetString(r, 1 + i * 20, 20).Trim();
                    break;
                case 0x5: dm.DevPw.PwChars = r; break;
                case 0x201: case 0x202:
                    Outs(r, many, 4, dm.ChGainList, (g, at) => { g.Gain = BitConverter.ToInt16(r, at); g.Mute = r[at + 2]; g.Phase = r[at + 3]; });
                    break;
                case 0x401: case 0x402:
                    Outs(r, many, 3, dm.DelayList, (d, at) => { d.Time = BitConverter.ToUInt16(r, at); d.Bypass = r[at + 2]; });
                    break;
                case 0x403:
                    dm.DelayMode.X = BitConverter.ToInt16(r, 2); dm.DelayMode.Y = BitConverter.ToInt16(r, 4); dm.DelayMode.Mode = r[6];
                    break;
                case 0x601: case 0x602:
                    Dictionary<int, P_Eq> bands;
                    if (!dm.EqList.TryGetValue("Out" + r[1], out bands)) break;
                    for (int i = 0, n = many ? r[2] : 1; i < n; i++)
                    {
                        P_Eq eq;
                        int at = 4 + i * 8;
                        if (!bands.TryGetValue(many ? i : r[2], out eq)) continue;
                        eq.Fc = BitConverter.ToUInt16(r, at); eq.Gain = BitConverter.ToInt16(r, at + 2); eq.Q = BitConverter.ToInt16(r, at + 4);
                        eq.Type = r[at + 6]; eq.Bypass = r[at + 7];
                    }
                    break;
                case 0x801: case 0x802: case 0xa01: case 0xa02:
                    Outs(r, many, 4, comId < 0xa01 ? dm.HpList : dm.LpList, (h, at) => { h.Fc = BitConverter.ToUInt16(r, at); h.Type = r[at + 2]; h.Bypass = r[at + 3]; });
                    break;
                case 0xc03: case 0xc04:
                    Outs(r, many, 3, dm.OutModeList, (m, at) => { m.Site = r[at]; m.Side = r[at + 1]; m.Spk = r[at + 2]; });
                    break;
                case 0x2d01: case 0x2d02:
                    Outs(r, many, 2, dm.PhaseAngList, (a, at) => a.Ang = BitConverter.ToInt16(r, at));
                    break;
                case 0xe01:
                    if (dm.BoosterList.ContainsKey(r[0])) dm.BoosterList[r[0]].Value = BitConverter.ToInt16(r, 1);
                    break;
                case 0xe02:
                    for (byte i = 0; i < r[0]; i++)
                        if (dm.BoosterList.ContainsKey(i)) dm.BoosterList[i].Value = BitConverter.ToInt16(r, 1 + i * 2);
                    break;
                case 0x1001:
                    dm.MainGain.Gain = BitConverter.ToInt16(r, 0); dm.MainGain.Mute = r[2]; dm.MainGain.Phase = r[3];
                    break;
                case 0x1003:
                    for (int i = 0; i < dm.SrcVols.Vols.Length && 2 * i + 1 < r.Length; i++) dm.SrcVols.Vols[i] = BitConverter.ToInt16(r, 2 * i);
                    break;
                case 0x1201:
                    dm.RemDelay.TimeOn = BitConverter.ToUInt16(r, 0); dm.RemDelay.TimeOff = BitConverter.ToUInt16(r, 2);
                    break;
                case 0x1401:
                    dm.NoiseGate.Thd = BitConverter.ToInt16(r, 0); dm.NoiseGate.Bypass = r[2];
                    break;
                case 0x1601:
                    dm.InSrc.InSrc1 = r[0]; dm.InSrc.InSrc2 = r[1];
                    break;
                case 0x1803: case 0x1804:
                    for (int i = 0, at = 2; i < (many ? r[1] : 1); at += 1 + r[at], i++)
                    {
                        Dictionary<string, P_Mix> row;
                        if (!dm.MixList.TryGetValue("Out" + (many ? i : r[1]), out row)) continue;
                        for (int j = 0; j < r[at]; j++)
                            if (row.ContainsKey("In" + j)) row["In" + j].Gain = r[at + 1 + j];
                    }
                    break;
                case 0x1b01: dm.SrcAtten.Value = r[0]; break;
                case 0x2501:
                    for (int i = 0; i < dm.Fctr.BtnStates.Length && 2 * i + 1 < r.Length; i++) dm.Fctr.BtnStates[i] = BitConverter.ToUInt16(r, 2 * i);
                    break;
                case 0x2701: dm.AsternVol.Vol = r[0]; break;
                case 0x2901:
                    dm.BrgData.BrgCh = r[0];
                    dm.BrgData.BrgState = r[1];
                    // Bit m of the state is the m-th pair, as BrgSet packs it.
                    string[] pairs = dm.BridStateList.Keys.ToArray();
                    for (int m = 0; m < pairs.Length && m < 8; m++) dm.BridStateList[pairs[m]] = (byte)((r[1] >> m) & 1);
                    break;
                case 0x2f01:
                    if (dm.SensitivityList.ContainsKey("In" + r[0])) dm.SensitivityList["In" + r[0]].Value = r[1];
                    break;
                case 0x2f02:
                    for (int i = 0; i < r[0]; i++)
                        if (dm.SensitivityList.ContainsKey("In" + i)) dm.SensitivityList["In" + i].Value = r[1 + i];
                    break;
            }
        }

        /// <summary>
        /// Applies a per-output reply: one output (memory, channel, item) or many (memory, count,
        /// items), with items of the given size.
        /// </summary>
        private static void Outs<T>(byte[] r, bool many, int size, Dictionary<string, T> list, Action<T, int> set)
        {
            for (int i = 0, n = many ? r[1] : 1; i < n; i++)
            {
                T item;
                if (list.TryGetValue("Out" + (many ? i : r[1]), out item)) set(item, 2 + i * size);
            }
        }
    }
}
