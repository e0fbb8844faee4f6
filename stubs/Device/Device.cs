/*
 * A plain stand-in for the signal processor, not a rebuild of it. This console program sits on one
 * end of a socat pseudo-terminal pair and answers every frame the program sends
 * (55 FF | profile id | cmd | len | payload | sum). It keeps one live set of settings: every Set
 * edits it and every Get reads it, whatever memory index the frame names. It holds the six preset
 * slots 2 to 7, keeps the password and wheel keys, and answers a learn request with a key code
 * typed on its console.
 * Usage: mono Device.exe <tty> <product id> [learn window in s, default 5] [mixer inputs, default 8]
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

static class Device
{
    const int Slots = 8, Boosters = 4;
    static ushort proId;
    static int learnMs = 5000, inputs = 8;
    // Per-preset items have keys starting "p:"; a slot holds a copy of them (none = start settings).
    static Dictionary<string, byte[]> live = new Dictionary<string, byte[]>();
    static Dictionary<string, byte[]>[] slots = new Dictionary<string, byte[]>[Slots];
    static string[] names = new string[Slots];
    static byte[] valid = new byte[Slots];
    static byte current;
    static BlockingCollection<ushort> keys = new BlockingCollection<ushort>();
    // Output channel groups by their single Set command: item size; Set many = +1, Get one = -0x100, Get many = -0xFF.
    static Dictionary<int, int> chanGroups = new Dictionary<int, int> {
        { 0x301, 4 }, { 0x501, 3 }, { 0x901, 4 }, { 0xb01, 4 }, { 0xd03, 3 }, { 0x2e01, 2 } };
    // Whole-payload settings: Get command -> Set twin and its payload size.
    static Dictionary<int, int[]> scalars = new Dictionary<int, int[]> {
        { 0x5, new[] { 0x6, 4 } }, { 0x403, new[] { 0x503, 7 } }, { 0x1001, new[] { 0x1101, 4 } },
        { 0x1003, new[] { 0x1103, 20 } }, { 0x1201, new[] { 0x1301, 4 } }, { 0x1401, new[] { 0x1501, 3 } },
        { 0x1601, new[] { 0x1701, 2 } }, { 0x1b01, new[] { 0x1c01, 1 } }, { 0x2501, new[] { 0x2601, 16 } },
        { 0x2701, new[] { 0x2801, 1 } } };

    static void Main(string[] args)
    {
        proId = ushort.Parse(args[1]);
        if (args.Length > 2) learnMs = (int)(double.Parse(args[2]) * 1000);
        if (args.Length > 3) inputs = int.Parse(args[3]);
        Reset();
        new System.Threading.Thread(() =>
        {
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                ushort code;
                if (ushort.TryParse(line.Trim(), out code)) keys.Add(code);
            }
        }) { IsBackground = true }.Start();
        // Two streams: a FileStream's writes drop what its buffer has read ahead.
        using (var port = new FileStream(args[0], FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 1))
        using (var output = new FileStream(args[0], FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1))
        {
            Console.WriteLine("device " + proId + " on " + args[0]);
            while (true)
            {
                if (ReadN(port, 1)[0] != 0x55 || ReadN(port, 1)[0] != 0xFF) continue;
                byte[] head = ReadN(port, 6);
                ushort cmd = BitConverter.ToUInt16(head, 2);
                byte[] p = ReadN(port, BitConverter.ToUInt16(head, 4));
                byte[] sum = ReadN(port, 2);
                if ((ushort)(p.Sum(b => b) + BitConverter.ToUInt16(sum, 0)) != 0) continue;
                Console.WriteLine("cmd 0x" + cmd.ToString("X4") + ": " + BitConverter.ToString(p));
                byte[] reply = Handle(cmd, p);
                var f = new List<byte> { 0x55, 0xFF };
                f.AddRange(cmd == 3 ? BitConverter.GetBytes(proId) : head.Take(2));
                f.AddRange(BitConverter.GetBytes(cmd));
                f.AddRange(BitConverter.GetBytes((ushort)reply.Length));
                f.AddRange(reply);
                f.AddRange(BitConverter.GetBytes((ushort)-reply.Sum(b => b)));
                output.Write(f.ToArray(), 0, f.Count);
                output.Flush();
            }
        }
    }

    static byte[] ReadN(Stream s, int n)
    {
        byte[] b = new byte[n];
        for (int o = 0; o < n; )
        {
            int r = s.Read(b, o, n - o);
            if (r <= 0) throw new EndOfStreamException();
            o += r;
        }
        return b;
    }

    static void Reset()
    {
        live.Clear();
        for (int i = 0; i < Slots; i++)
        {
            slots[i] = new Dictionary<string, byte[]>();
            names[i] = i < 2 ? "" : (i - 1).ToString();
            valid[i] = (byte)(i < 2 ? 0 : 1);
        }
        current = 5;
    }

    /// <summary>The stored item, or the start setting of that size.</summary>
    static byte[] Item(string key, int size)
    {
        byte[] v;
        if (live.TryGetValue(key, out v)) return v;
        v = new byte[size];
        if (key.StartsWith("p:2305/")) Array.Copy(BitConverter.GetBytes((ushort)20), v, 2);
        if (key.StartsWith("p:2817/")) Array.Copy(BitConverter.GetBytes((ushort)20000), v, 2);
        if (key.StartsWith("p:eq/"))
            Array.Copy(BitConverter.GetBytes((ushort)Math.Min(20000, 20 * Math.Pow(2, int.Parse(key.Split('/')[2]) / 3.0))), v, 2);
        if (key.StartsWith("sens/")) v[0] = 50;
        if (key == "5889") v[0] = 1;
        return v;
    }

    static void Put(string key, byte[] p, int at, int size) { live[key] = p.Skip(at).Take(size).ToArray(); }

    static byte[] Cat(IEnumerable<byte> head, IEnumerable<byte[]> items) { return head.Concat(items.SelectMany(x => x)).ToArray(); }

    static byte[] Handle(int cmd, byte[] p)
    {
        byte[] none = new byte[0];
        foreach (var g in chanGroups)
        {
            string k = "p:" + g.Key + "/";
            int size = g.Value;
            if (cmd == g.Key) Put(k + p[1], p, 2, size);
            else if (cmd == g.Key + 1) for (int i = 0; i < p[1]; i++) Put(k + i, p, 2 + i * size, size);
            else if (cmd == g.Key - 0x100) return Cat(p.Take(2), new[] { Item(k + p[1], size) });
            else if (cmd == g.Key - 0xFF) return Cat(p.Take(2), Enumerable.Range(0, p[1]).Select(i => Item(k + i, size)));
            else continue;
            return none;
        }
        int[] twin;
        if (scalars.TryGetValue(cmd, out twin))
        {
            string k = (cmd == 0x403 ? "p:" : "") + twin[0];
            byte[] v = (byte[])Item(k, twin[1]).Clone();
            if (cmd == 0x403) v[0] = p[0];
            return v;
        }
        if (scalars.Values.Any(t => t[0] == cmd))
        {
            live[(cmd == 0x503 ? "p:" : "") + cmd] = p;
            return none;
        }
        switch (cmd)
        {
            case 0x7: Reset(); break;
            case 0x101: return new[] { current, (byte)Slots }.Concat(valid).ToArray();
            case 0x102: current = p[0]; break;
            case 0x103: return new[] { p[0] }.Concat(Name(p[0])).ToArray();
            case 0x104: return Cat(new[] { (byte)Slots }, Enumerable.Range(0, Slots).Select(Name));
            case 0x105:
                slots[p[0]] = live.Where(e => e.Key.StartsWith("p:")).ToDictionary(e => e.Key, e => e.Value);
                names[p[0]] = Encoding.UTF8.GetString(p, 1, p.Length - 1).Trim();
                valid[p[0]] = 1;
                current = p[0];
                break;
            case 0x106:
                foreach (var k in live.Keys.Where(k => k.StartsWith("p:")).ToList()) live.Remove(k);
                foreach (var e in slots[p[0]]) live[e.Key] = e.Value;
                current = p[0];
                break;
            case 0x107:
                slots[p[0]] = new Dictionary<string, byte[]>();
                names[p[0]] = (p[0] - 1).ToString();
                valid[p[0]] = 0;
                break;
            // EQ: set one band, set a channel's bands, their bypasses, reset a channel; get one band or a channel's bands
            case 0x701: Put("p:eq/" + p[1] + "/" + p[2], p, 4, 8); break;
            case 0x702: for (int i = 0; i < p[2]; i++) Put("p:eq/" + p[1] + "/" + i, p, 4 + i * 8, 8); break;
            case 0x703: for (int i = 0; i < p[2]; i++) { var k = "p:eq/" + p[1] + "/" + i; live[k] = Item(k, 8).Take(7).Concat(new[] { p[3 + i] }).ToArray(); } break;
            case 0x704: foreach (var k in live.Keys.Where(k => k.StartsWith("p:eq/" + p[1] + "/")).ToList()) live.Remove(k); break;
            case 0x601: return Cat(p, new[] { Item("p:eq/" + p[1] + "/" + p[2], 8) });
            case 0x602: return Cat(p, Enumerable.Range(0, p[2]).Select(i => Item("p:eq/" + p[1] + "/" + i, 8)));
            // Delay bypasses alone
            case 0x504: for (int i = 0; i < p[1]; i++) { var k = "p:1281/" + i; live[k] = Item(k, 3).Take(2).Concat(new[] { p[2 + i] }).ToArray(); } break;
            // Mixer rows (count, gains) per output
            case 0x1903: Put("p:mix/" + p[1], p, 2, p.Length - 2); break;
            case 0x1904:
                for (int i = 0, at = 2; i < p[1]; at += 1 + p[at], i++) Put("p:mix/" + i, p, at, 1 + p[at]);
                break;
            case 0x1803: return Cat(p, new[] { Row(p[1]) });
            case 0x1804: return Cat(p, Enumerable.Range(0, p[1]).Select(Row));
            // Boosters, no memory index; a Get of all answers the four boosters
            case 0xf01: Put("bst/" + p[0], p, 1, 2); break;
            case 0xf02: for (int i = 0; i < p[0]; i++) Put("bst/" + i, p, 1 + i * 2, 2); break;
            case 0xe01: return Cat(p, new[] { Item("bst/" + p[0], 2) });
            case 0xe02: return Cat(new[] { (byte)Boosters }, Enumerable.Range(0, Boosters).Select(i => Item("bst/" + i, 2)));
            // Input sensitivity: one as a short, many as a byte each
            case 0x3001: Put("sens/" + p[0], p, 1, 1); break;
            case 0x3002: for (int i = 0; i < p[0]; i++) Put("sens/" + i, p, 1 + i, 1); break;
            case 0x2f01: return new[] { p[0], Item("sens/" + p[0], 1)[0], (byte)0 };
            case 0x2f02: return Cat(p, Enumerable.Range(0, p[0]).Select(i => Item("sens/" + i, 1)));
            // Bridge: every pair can bridge; the state byte is kept
            case 0x2a01: live["brg"] = p; break;
            case 0x2901: return new byte[] { 0xFF, Item("brg", 1)[0] };
            case 0x2502: return Learn(p[0]);
        }
        return none;
    }

    static byte[] Name(int i) { return Encoding.UTF8.GetBytes(names[i].PadRight(20)).Take(20).ToArray(); }

    static byte[] Row(int ch)
    {
        byte[] v;
        return live.TryGetValue("p:mix/" + ch, out v) ? v : new[] { (byte)inputs }.Concat(new byte[inputs]).ToArray();
    }

    static byte[] Learn(byte index)
    {
        ushort code;
        while (keys.TryTake(out code)) { }
        Console.WriteLine("learning key " + index + ": type its code within " + learnMs / 1000.0 + " s");
        if (!keys.TryTake(out code, learnMs)) code = 0;
        return new[] { index }.Concat(BitConverter.GetBytes(code)).ToArray();
    }
}
