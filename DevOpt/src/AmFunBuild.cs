/*
 * Builds the byte frames that query and configure a signal processor over USB, and optionally
 * queues them for sending. Every builder writes the same header: the bytes 0x55 and 0xFF, a
 * two-byte profile id and a two-byte command id. Then come a two-byte payload length, the payload
 * itself and a two-byte checksum from CalculateCRC, with every multi-byte field in BitConverter's
 * host byte order. Each builder returns the finished frame through its ref parameter. It adds the
 * frame to UsbDataSend.DataList only when its send flag is set and CSysMess.Dm.Online is true. The
 * multi-channel setters look up their dictionaries by generated keys such as "Out0" or "In0", and
 * BrgSet is the only builder that writes shared state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace DevOpt
{
    /// <summary>
    /// Holds only static builders and no fields of its own, so nothing here depends on call order.
    /// The only outside state involved is CSysMess.Dm, which every builder reads and BrgSet writes,
    /// and the UsbDataSend.DataList queue that receives the frames.
    /// </summary>
    public class AmFunBuild
    {
        /// <summary>
        /// 组建广播数据帧
        /// </summary>
        public static void SendBroadcast()
        {
            // Sets the profile id field to 0xFFFF and the command to 3, with no payload. Unlike
            // the builders below, it has no send flag, ignores CSysMess.Dm.Online and hands no
            // frame back to the caller, so the frame is always queued.
            List<byte> data = new List<byte>();

            data.Add(0x55); data.Add(0xFF); data.AddRange(BitConverter.GetBytes((ushort)0xffff));//profileID
            data.AddRange(BitConverter.GetBytes((ushort)3));//CmdID
            // These four zero bytes are a zero payload length followed by the checksum of an empty
            // payload. CalculateCRC gives the same value for no bytes, because ~0 + 1 wraps to 0,
            // so this hand-written tail matches the one the computed builders produce.
            data.Add(0); data.Add(0); data.Add(0); data.Add(0);

            UsbDataSend.DataList.Enqueue(data.ToArray());
        }
        public static void SendOnlineTest(ushort pId)
        {
            // Builds the same empty-payload frame as SendBroadcast, but addresses it to the given
            // profile with command 2. It is queued unconditionally, so it enters the queue even
            // while CSysMess.Dm.Online is false.
            List<byte> data = new List<byte>();

            data.Add(0x55); data.Add(0xFF); data.AddRange(BitConverter.GetBytes(pId));//profileID
            data.AddRange(BitConverter.GetBytes((ushort)2));//CmdID
            data.Add(0); data.Add(0); data.Add(0); data.Add(0);

            UsbDataSend.DataList.Enqueue(data.ToArray());
        }
        /// <summary>
        /// 组建PW指令 109 0x6d
        /// </summary>
        /// <param name="pId"></param>
        /// <param name="data"></param>
        public static void PwGet(ushort pId, bool send, ref byte[] data)
        {
            // Builds the password request with command 5 and no payload. For pId 1 on a
            // little-endian host the frame is 55 FF 01 00 05 00 00 00 00 00, ten bytes: header,
            // command, zero length and zero checksum.
            List<byte> list = new List<byte>();
            list.Add(0x55); list.Add(0xFF); list.AddRange(BitConverter.GetBytes(pId));
            list.AddRange(BitConverter.GetBytes((ushort)0x5));
            list.Add(0x00); list.Add(0x00); list.Add(0x00); list.Add(0x00);
            // Assigns data before the online check, so the caller always receives the frame even
            // when it is not queued, and can keep or resend it later.
            data = list.ToArray();
           

            // Both conditions must hold. With send false the frame is only built, and while the
            // device is offline nothing reaches the queue whatever send says.
            if (CSysMess.Dm.Online && send)
                UsbDataSend.DataList.Enqueue(data);
        }
        /// <summary>
        /// 组建Set PW指令 110 0x6e
        /// </summary>
        /// <param name="pId"></param>
        /// <param name="data"></param>
        public static void PwSet(ushort pId, M_Pw pw, bool send, ref byte[] data)
        {
            // Sends the bytes of pw.PwChars unchanged as the payload under command 6, with the
            // length field set to their count. For example, the four bytes 31 32 33 34 sum to
            // 0xCA, so the checksum is 0x10000 − 0xCA = 0xFF36, written as 36 FF.
            List<byte> list = new List<byte>();
            list.Add(0x55); list.Add(0xFF); list.AddRange(BitConverter.GetBytes(pId));
            list.AddRange(BitConverter.GetBytes((ushort)0x6));

            List<byte> value = new List<byte>();
            value.AddRange(pw.PwChars);
            // The ushort cast wraps past 65535 bytes. CalculateCRC then sums only as many bytes as
            // the wrapped length says, while all of them are still appended as payload.
            ushort len = (ushort)value.Count;
            list.AddRange(BitConverter.GetBytes(len));
            list.AddRange(value);
            // The checksum covers only the payload bytes: the header, command and length fields
            // are not summed.
            list.AddRange(CalculateCRC(value.ToArray(), len));
            data = list.ToArray();
            if (CSysMess.Dm.Online && send)
                UsbDataSend.DataList.Enqueue(data);
        }
        /// <summary>
        /// 组建 Factory Reset指令 111 0x6f
        /// </summary>
        /// <param name="pId"></param>
        /// <param name="data"></param>
        public static void FacReset(ushort pId, bool send, ref byte[] data)
        {
            // Builds the factory-reset request, command 7, with the same empty-payload zero tail
            // as PwGet. Nothing here asks for confirmation, so once send is true and the device is
            // online the frame is queued at once.
            List<byte> list = new List<byte>();
            list.Add(0x55); list.Add(0xFF); list.AddRange(BitConverter.GetBytes(pId));
            list.AddRange(BitConverter.GetBytes((ushort)0x7));
            list.Add(0x00); list.Add(0x00); list.Add(0x00);
            list.Add(0x00);
            data = list.ToArray();
            if (CSysMess.Dm.Online && send)
                UsbDataSend.DataList.Enqueue(data);
        }
        /// <summary>
        /// 组建 获取memory当前索引指令 257 0x101
        /// </summary>
        /// <param name="pId"></param>
        /// <param name="data"></param>
        public static void PstInfoGet(ushort pId, bool send, ref byte[] data)
        {
            // Asks for the current memory index with command 0x101, written low byte first as 01
            // 01, and an empty payload.
            List<byte> list = new List<byte>();
            list.Add(0x55); list.Add(0xFF); list.AddRange(BitConverter.GetBytes(pId));
            list.AddRange(BitConverter.GetBytes((ushort)0x101));
            list.Add(0x00); list.Add(0x00); list.Add(0x00);
            list.Add(0x00);
            data = list.ToArray();
            if (CSysMess.Dm.Online && send)
                UsbDataSend.DataList.Enqueue(data);
        }
        /// <summary>
        /// 组建 设置memory当前索引指令 258 0x102
        /// </summary>
        /// <param name="pId"></param>
        /// <param name="data"></param>
        public static void PstInfoSet(ushort pId, byte pIndex, bool send, ref byte[] data)
        {
            // Sets the current memory index with a one-byte payload, so the length field is always
            // 1 and the checksum is the index negated modulo 65536. Index 2 gives 0xFFFE, sent as
            // FE FF, and index 0 gives 00 00.
            List<byte> list = new List<byte>();
            list.Add(0x55); list.Add(0xFF); list.AddRange(BitConverter.GetBytes(pId));
            list.AddRange(BitConverter.GetBytes((ushort)0x102));

            List<byte> value = new List<byte>();
            value.Add(pIndex);
            ushort len = (ushort)value.Count;
            list.AddRange(BitConverter.GetBytes(len));
            list.AddRange(value);
            list.AddRange(CalculateCRC(value.ToArray(), len));
            data = list.ToArray();
            if (CSysMess.Dm.Online && send)
                UsbDataSend.DataList.Enqueue(data);
        }
        /// <summary>
        /// 组建 读取单个memory的名字指令 259 0x103
        /// </summary>
        /// <param name="pId"></param>
        /// <param name="data"></param>
        public static void PstNameGet(ushort pId, byte pIndex, bool send, ref byte[] data)
        {
            // Builds a name request for a single memory using the same one-byte payload layout as
            // PstInfoSet, under command 0x103.
            List<byte> list = new List<byte>();
            list.Add(0x55); list.Add(0xFF); list.AddRange(BitConverter.GetBytes(pId));
            list.AddRange(BitConverter.GetBytes((ushort)0x103));

            List<byte> value = new List<byte>();
            value.Add(pIndex);//e.g memory1->00
            ushort len = (ushort)value.Count;
            list.AddRange(BitConverter.GetBytes(len));
            list.AddRange(value);
            list.AddRange(CalculateCRC(value.ToArray(), len));

            data = list.ToArray();
            if (CSysMess.Dm.Online && send)
                UsbDataSend.DataList.Enqueue(data);
        }
        /// <summary>
        /// 组建 读取多个memory的名字指令 260 0x104
        /// </summary>
        /// <param name="pId"></param>
        /// <param name="data"></param>
        public static void PstMultiNameGet(ushort pId, bool send, ref byte[] data)
        {
            // Asks for every memory name in one frame. It carries no payload and takes no index,
            // unlike PstNameGet.
            List<byte> list = new List<byte>();
            list.Add(0x55); list.Add(0xFF); list.AddRange(BitConverter.GetBytes(pId));
            list.AddRange(BitConverter.GetBytes((ushort)0x104));

            list.Add(0x00); list.Add(0x00); list.Add(0x00);
            list.Add(0x00);
            data = list.ToArray();
            if (CSysMess.Dm.Online && send)
                UsbDataSend.DataList.Enqueue(data);
        }
        /// <summary>
        /// 组建 保存memory的名字指令 261 0x105
        /// </summary>
        /// <param name="pId"></param>
        /// <param name="data"></param>
        public static void PstSave(ushort pId, byte pIndex, string pName, bool send, ref byte[] data)
        {
            // The payload is the index byte followed by the name, right-padded with spaces to 20
            // characters and encoded as UTF-8. "Rock" becomes "Rock" plus 16 spaces, which is 20
            // bytes, so the length field is 21. Names longer than 20 characters are not cut, and
            // non-ASCII characters take two or more bytes each. Either way the payload can exceed
            // 21 bytes, and the length field follows the real byte count.
            List<byte> list = new List<byte>();
            list.Add(0x55); list.Add(0xFF); list.AddRange(BitConverter.GetBytes(pId));
            list.AddRange(BitConverter.GetBytes((ushort)0x105));

            List<byte> value = new List<byte>();
            value.Add(pIndex);
            // A null pName throws here, before anything is built, returned or queued.
            char[] chs = pName.PadRight(20, ' ').ToArray();
            value.AddRange(Encoding.UTF8.GetBytes(chs));
            ushort len = (ushort)value.Count;
            list.AddRange(BitConverter.GetBytes(len));
            list.AddRange(value);
            list.AddRange(CalculateCRC(value.ToArray(), len));
            data = list.ToArray();
            if (CSysMess.Dm.Online && send)
                UsbDataSend.DataList.Enqueue(data);
        }
        /// <summary>
        /// 组建 Copy memory指令 264 0x108
        /// </summary>
        /// <param name="pId"></param>
        /// <param name="data"></param>
        public static void PstCopy(ushort pId, byte pIndex, byte flag, bool send, ref byte[] data)
        {
            // The payload is two bytes: the source index, then the flag. For index 0 and flag 1
            // the sum is 1, so the checksum is 0xFFFF, sent as FF FF.
            List<byte> list = new List<byte>();
            list.Add(0x55); list.Add(0xFF); list.AddRange(BitConverter.GetBytes(pId));
            list.AddRange(BitConverter.GetBytes((ushort)0x108));

            List<byte> value = new List<byte>();
            value.Add(pIndex);//e.g memory1->00
            value.Add(flag);//复制场景0：用来复制文件场景1复制为场景2
            ushort len = (ushort)value.Count;
            list.AddRange(BitConverter.GetBytes(len));
            list.AddRange(value);
            list.AddRange(CalculateCRC(value.ToArray(), len));

            data = list.ToArray();
            if (CSysMess.Dm.Online && send)
                UsbDataSend.DataList.Enqueue(data);
        }
        /// <summary>
        /// 组建 加载某个memory场景指令 262 0x106
        /// </summary>
        /// <param name="pId"></param>
        /// <param name="data"></param>
        public static void PstLoad(ushort pId, byte pIndex, bool send, ref byte[] data)
        {
            // Builds the load request with the same one-byte index payload as PstInfoSet, under
            // command 0x106.
            List<byte> list = new List<byte>();
            list.Add(0x55); list.Add(0xFF); list.AddRange(BitConverter.GetBytes(pId));
            list.AddRange(BitConverter.GetBytes((ushort)0x106));

            List<byte> value = new List<byte>();
            value.Add(pIndex);//e.g memory1->00
            ushort len = (ushort)value.Count;
            list.AddRange(BitConverter.GetBytes(len));
            list.AddRange(value);
            list.AddRange(CalculateCRC(value.ToArray(), len));

            data = list.ToArray();
            if (CSysMess.Dm.Online && send)
                UsbDataSend.DataList.Enqueue(data);
        }
        /// <summary>
        /// 组建 删除某个memory场景指令 263 0x107
        /// </summary>
        /// <param name="pId"></param>
        /// <param name="data"></param>
        public static void PstDel(ushort pId, byte pIndex, bool send, ref byte[] data)
        {
            // Builds the delete request with the same one-byte index payload under command 0x107.
            // The builder checks nothing about the index, so any byte value is framed and, if
            // online, queued.
            List<byte> list = new List<byte>();
            list.Add(0x55); list.Add(0xFF); list.AddRange(BitConverter.GetBytes(pId));
            list.AddRange(BitConverter.GetBytes((ushort)0x107));

            List<byte> value = new List<byte>();
            value.Add(pIndex);//e.g memory1->00
            ushort len = (ushort)value.Count;
            list.AddRange(BitConverter.GetBytes(len));
            list.AddRange(value);
            list.AddRange(CalculateCRC(value.ToArray(), len));

            data = list.ToArray();
            if (CSysMess.Dm.Online && send)
                UsbDataSend.DataList.Enqueue(data);
        }

        /// <summary>
        /// 组建 Gain 获取单个输入逻辑指令 513 0x201
        /// </summary>
        /// <param name="pId"></param>
        /// <param name="data"></param>
        public static void ChGainGet(ushort pId, byte pIndex, byte chId, bool send, ref byte[] data)
        {
            // The payload is the memory index followed by the channel id. For pIndex 0, chId 3 and
            // pId 1 on a little-endian host, the frame is 55 FF 01 00 01 02 02 00 00 03 FD FF.
            // That is twelve bytes, with a checksum of 0x10000 − 3.
            List<byte> list = new List<byte>();
            list.Add(0x55); list.Add(0xFF); list.AddRange(BitConverter.GetBytes(pId));
            list.AddRange(BitConverter.GetBytes((ushort)0x201));

            List<byte> value = new List<byte>();
            value.Add(pIndex);
            value.Add(chId);
            ushort len = (ushort)value.Count;
            list.AddRange(BitConverter.GetBytes(len));
            list.AddRange(value);
            list.AddRange(CalculateCRC(value.ToArray(), len));

            data = list.ToArray();
            if (CSysMess.Dm.Online && send)
                UsbDataSend.DataList.Enqueue(data);
        }
        /// <summary>
        /// 组建 获取多个输入Gain指令 514 0x202
        /// </summary>
        /// <param name="pId"></param>
        /// <param name="data"></param>
        public static void ChGainMultiGet(ushort pId, byte pIndex, byte count, bool send, ref byte[] data)
        {
            // Uses the same two-byte layout as ChGainGet, but the second byte is the number of
            // channels to read, not a channel id. The count is not compared with any channel total
            // here.
            List<byte> list = new List<byte>();
            list.Add(0x55); list.Add(0xFF); list.AddRange(BitConverter.GetBytes(pId));
            list.AddRange(BitConverter.GetBytes((ushort)0x202));

            List<byte> value = new List<byte>();
            value.Add(pIndex);
            value.Add(count);
            ushort len = (ushort)value.Count;
            list.AddRange(BitConverter.GetBytes(len));
            list.AddRange(value);
            list.AddRange(CalculateCRC(value.ToArray(), len));

            data = list.ToArray();
            if (CSysMess.Dm.Online && send)
                UsbDataSend.DataList.Enqueue(data);
        }
        /// <summary>
        /// 组建 Gain 设置单个输入逻辑指令 769 0x301
        /// </summary>
        /// <param name="pId"></param>
        /// <param name="data"></param>
        public static void ChGainSet(ushort pId, byte pIndex, byte chId, P_Gain gain, bool send, ref byte[] data)
        {
            // The payload is memory index, channel id, gain.Gain in BitConverter form, then the
            // mute and phase bytes. The width of the gain field, and so the length field, follows
            // the declared type of P_Gain.Gain.
            List<byte> list = new List<byte>();
            list.Add(0x55);
             list.Add(0xFF); 
             list.AddRange(BitConverter.GetBytes(pId));
             list.AddRange(BitConverter.GetBytes((ushort)0x301));

             List<byte> value = new List<byte>();
            value.Add(pIndex);
            value.Add(chId);
            // BitConverter writes the value in host byte order, low byte first on little-endian
            // machines, the same order as the header and length fields.
            value.AddRange(BitConverter.GetBytes(gain.Gain));
            value.Add(gain.Mute);
            value.Add(gain.Phase);
            ushort len = (ushort)value.Count;
            list.AddRange(BitConverter.GetBytes(len));
            list.AddRange(value);
            list.AddRange(CalculateCRC(value.ToArray(), len));
            data = list.ToArray();
            if (CSysMess.Dm.Online && send)
                UsbDataSend.DataList.Enqueue(data);
           
        }
        /// <summary>
        /// 组建 Gain 设置多个输入Gain指令 770 0x302
        /// </summary>
        /// <param name="pId"></param>
        /// <param name="data"></param>
        public static void ChGainMultiSet(ushort pId, byte pIndex, Dictionary<string, P_Gain> gainlist, bool send, ref byte[] data)
        {
            // Writes gain, mute and phase for several outputs in one frame: memory index, output
            // count, then one group per output in key order.
            List<byte> list = new List<byte>();
            list.Add(0x55);
            list.Add(0xFF);
            list.AddRange(BitConverter.GetBytes(pId));
            list.AddRange(BitConverter.GetBytes((ushort)0x302));

            List<byte> value = new List<byte>();
            value.Add(pIndex);
            // The entry count is cast to byte, so 256 entries become 0 and larger counts wrap
            // modulo 256.
            byte chCount = (byte)gainlist.Keys.Count;
            // With no entries the method returns before assigning data. The caller's array is left
            // as it was and nothing is queued.
            if (chCount == 0) return;
            value.Add(chCount);
            for (int i = 0; i < chCount; i++)
            {
                // Entries are fetched by the keys "Out0", "Out1" and so on up to count−1, not by
                // enumerating the dictionary, so the key names fix the output order. A dictionary
                // keyed "Out0", "Out1" and "Out3" throws KeyNotFoundException when it reaches
                // "Out2".
                string index = "Out" + i.ToString();
                value.AddRange(BitConverter.GetBytes(gainlist[index].Gain));
                value.Add(gainlist[index].Mute);
                value.Add(gainlist[index].Phase);
            }
            ushort len = (ushort)value.Count;
            list.AddRange(BitConverter.GetBytes(len));
            list.AddRange(value);
            list.AddRange(CalculateCRC(value.ToArray(), len));
            data = list.ToArray();
            if (CSysMess.Dm.Online && send)
                UsbDataSend.DataList.Enqueue(data);
            
        }

        /// <summary>
        /// 组建 Delay 获取单个Delay指令 1025 0x401
        /// </summary>
        /// <param name="pId"></param>
        /// <param name="data"></param>
        public static void ChDelayGet(ushort pId, byte pIndex, byte chId, bool send, ref byte[] data)
        {
            // The payload is the memory index and channel id, the same two-byte layout as
            // ChGainGet, under command 0x401.
            List<byte> list = new List<byte>();
            list.Add(0x55); list.Add(0xFF); list.AddRange(BitConverter.GetBytes(pId));
            list.AddRange(BitConverter.GetBytes((ushort)0x401));

            List<byte> value = new List<byte>();
            value.Add(pIndex);
            value.Add(chId);
            ushort len = (ushort)value.Count;
            list.AddRange(BitConverter.GetBytes(len));
            list.AddRange(value);
            list.AddRange(CalculateCRC(value.ToArray(), len));

            data = list.ToArray();
            if (CSysMess.Dm.Online && send)
                UsbDataSend.DataList.Enqueue(data);
           
        }
        /// <summary>
        /// 组建 Delay 获取多个Delay输出指令 0x402
        /// </summary>
        /// <param name="pId"></param>
        /// <param name="data"></param>
        public static void ChDelayMultiGet(ushort pId, byte pIndex, byte count, bool send, ref byte[] data)
        {
            // The payload is the memory index followed by a count of outputs to read, mirroring
            // ChGainMultiGet.
            List<byte> list = new List<byte>();
            list.Add(0x55); list.Add(0xFF); list.AddRange(BitConverter.GetBytes(pId));
            list.AddRange(BitConverter.GetBytes((ushort)0x402));

            List<byte> value = new List<byte>();
            value.Add(pIndex);
            value.Add(count);
            ushort len = (ushort)value.Count;
            list.AddRange(BitConverter.GetBytes(len));
            list.AddRange(value);
            list.AddRange(CalculateCRC(value.ToArray(), len));

            data = list.ToArray();
            if (CSysMess.Dm.Online && send)
                UsbDataSend.DataList.Enqueue(data);
           
        }
        /// <summary>
        /// 组建 Delay 设置单个Delay指令 1281 0x501
        /// </summary>
        /// <param name="pId"></param>
        /// <param name="data"></param>
        public static void ChDelaySet(ushort pId, byte pIndex, byte chId, P_Delay delay, bool send, ref byte[] data)
        {
            // The payload is memory index, channel id, delay.Time in BitConverter form, then the
            // bypass byte. The field order must match what the device parses, so the Time bytes
            // always precede Bypass.
            List<byte> list = new List<byte>();
            list.Add(0x55); list.Add(0xFF); list.AddRange(BitConverter.GetBytes(pId));
            list.AddRange(BitConverter.GetBytes((ushort)0x501));

            List<byte> value = new List<byte>();
            value.Add(pIndex);
            value.Add(chId);
            value.AddRange(BitConverter.GetBytes(delay.Time));
            value.Add(delay.Bypass);
            ushort len = (ushort)value.Count;
            list.AddRange(BitConverter.GetBytes(len));
            list.AddRange(value);
            list.AddRange(CalculateCRC(value.ToArray(), len));
            data = list.ToArray();
            if (CSysMess.Dm.Online && send)
                UsbDataSend.DataList.Enqueue(data);
           
        }
        /// <summary>
        /// 组建 Delay 设置多个Delay输出指令 0x502
        /// </summary>
        /// <param name="pId"></param>
        /// <param name="data"></param>
        public static void ChDelayMultiSet(ushort pId, byte pIndex, Dictionary<string, P_Delay> delaylist, bool send, ref byte[] data)
        {
            // Sends Time then Bypass for each output. Outputs are looked up by "OutN" keys as in
            // ChGainMultiSet, and an empty dictionary returns early with data untouched.
            List<byte> list = new List<byte>();
            list.Add(0x55); list.Add(0xFF); list.AddRange(BitConverter.GetBytes(pId));
            list.AddRange(BitConverter.GetBytes((ushort)0x502));

            List<byte> value = new List<byte>();
            value.Add(pIndex);
            byte chCount = (byte)delaylist.Keys.Count;
            if (chCount == 0) return;
            value.Add(chCount);
            for (int i = 0; i < chCount; i++)
            {
                string index = "Out" + i.ToString();
                value.AddRange(BitConverter.GetBytes(delaylist[index].Time));
                value.Add(delaylist[index].Bypass);
            }
            ushort len = (ushort)value.Count;
            list.AddRange(BitConverter.GetBytes(len));
            list.AddRange(value);
            list.AddRange(CalculateCRC(value.ToArray(), len));
            data = list.ToArray();
            if (CSysMess.Dm.Online && send)
                UsbDataSend.DataList.Enqueue(data);
        }
        /// <summary>
        /// 组建 Delay 设置多个Delay输出BYPASS指令 0x504
        /// </summary>
        /// <param name="pId"></param>
        /// <param name="data"></param>
        public static void ChDelayMultiBpSet(ushort pId, byte pIndex, Dictionary<string, P_Delay> delaylist, bool send, ref byte[] data)
        {
            // Carries only the bypass flags, one byte per output. For memory 0 and four outputs
            // with bypass 1, 0, 0, 1, the payload is 00 04 01 00 00 01, six bytes summing to 6.
            // The checksum is FA FF, and the whole frame is 8 + 6 + 2 = 16 bytes.
            List<byte> list = new List<byte>();
            list.Add(0x55); list.Add(0xFF); list.AddRange(BitConverter.GetBytes(pId));
            list.AddRange(BitConverter.GetBytes((ushort)0x504));

            List<byte> value = new List<byte>();
            value.Add(pIndex);
            byte chCount = (byte)delaylist.Keys.Count;
            if (chCount == 0) return;
            value.Add(chCount);
            for (int i = 0; i < chCount; i++)
            {
                string index = "Out" + i.ToString();
                value.Add(delaylist[index].Bypass);
            }
            ushort len = (ushort)value.Count;
            list.AddRange(BitConverter.GetBytes(len));
            list.AddRange(value);
            list.AddRange(CalculateCRC(value.ToArray(), len));
            data = list.ToArray();
            if (CSysMess.Dm.Online && send)
                UsbDataSend.DataList.Enqueue(data);
        }
        /// <summary>
        /// 组建 Delay 获取Delay模式指令 1027 0x403
        /// </summary>
        /// <param name="pId"></param>
        /// <param name="data"></param>
        public static void ChDelayModeGet(ushort pId, byte pIndex, bool send, ref byte[] data)
        {
            // The payload is the memory index followed by a fixed zero byte, so the length is
            // always 2 and the checksum depends only on pIndex.
            List<byte> list = new List<byte>();
            list.Add(0x55); list.Add(0xFF); list.AddRange(BitConverter.GetBytes(pId));
            list.AddRange(BitConverter.GetBytes((ushort)0x403));

            List<byte> value = new List<byte>();
            value.Add(pIndex);
            value.Add(0x00);
            ushort len = (ushort)value.Count;
            list.AddRange(BitConverter.GetBytes(len));
            list.AddRange(value);
            list.AddRange(CalculateCRC(value.ToArray(), len));

            data = list.ToArray();
            if (CSysMess.Dm.Online && send)
                UsbDataSend.DataList.Enqueue(data);
           
        }
        /// <summary>
        /// 组建 Delay 设置Delay模式指令 1283 0x503
        /// </summary>
        /// <param name="pId"></param>
        /// <param name="data"></param>
        public static void ChDelayModeSet(ushort pId, byte pIndex, P_DelayMode mode, bool send, ref byte[] data)
        {
            // Keeps the same fixed zero byte second, then writes mode.X and mode.Y in BitConverter
            // form and the mode byte. The payload length therefore depends on the widths of X and
            // Y.
            List<byte> list = new List<byte>();
            list.Add(0x55); list.Add(0xFF); list.AddRange(BitConverter.GetBytes(pId));
            list.AddRange(BitConverter.GetBytes((ushort)0x503));

            List<byte> value = new List<byte>();
            value.Add(pIndex);
            value.Add(0x00);
            value.AddRange(BitConverter.GetBytes(mode.X));
            value.AddRange(BitConverter.GetBytes(mode.Y));
            value.Add(mode.Mode);
            ushort len = (ushort)value.Count;
            list.AddRange(BitConverter.GetBytes(len));
            list.AddRange(value);
            list.AddRange(CalculateCRC(value.ToArray(), len));

            data = list.ToArray();
             if (CSysMess.Dm.Online && send)
                UsbDataSend.DataList.Enqueue(data);
           
        }

        /// <summary>
        /// 组建 EQ 获取单个输入EQ逻辑指令 1537 0x601
        /// </summary>
        /// <param name="pId"></param>
        /// <param name="data"></param>
        public static void ChEqGet(ushort pId, byte pIndex, byte chId, byte eqId, bool send, ref byte[] data)
        {
            // The payload is memory index, channel id and band id, followed by a fixed zero byte,
            // so the length is always 4.
            List<byte> list = new List<byte>();
            list.Add(0x55); list.Add(0xFF); list.AddRange(BitConverter.GetBytes(pId));
            list.AddRange(BitConverter.GetBytes((ushort)0x601));

            List<byte> value = new List<byte>();
            value.Add(pIndex);
            value.Add(chId);
            value.Add(eqId);
            value.Add(0X00);
            ushort len = (ushort)value.Count;
            list.AddRange(BitConverter.GetBytes(len));
            list.AddRange(value);
            list.AddRange(CalculateCRC(value.ToArray(), len));

            data = list.ToArray();
            if (CSysMess.Dm.Online && send)
                UsbDataSend.DataList.Enqueue(data);
           
        }
        /// <summary>
        /// 组建 EQ 获取多个输入EQ逻辑指令 1538 0x602
        /// </summary>
        /// <param name="pId"></param>
        /// <param name="data"></param>
        public static void ChEqMultiGet(ushort pId, byte pIndex, byte chId, byte count, bool send, ref byte[] data)
        {
            // Uses the same four-byte layout as ChEqGet, with the band id replaced by the number
            // of bands to read for that one channel.
            List<byte> list = new List<byte>();
            list.Add(0x55); list.Add(0xFF); list.AddRange(BitConverter.GetBytes(pId));
            list.AddRange(BitConverter.GetBytes((ushort)0x602));

            List<byte> value = new List<byte>();
            value.Add(pIndex);
            value.Add(chId);
            value.Add(count);
            value.Add(0x00);
            ushort len = (ushort)value.Count;
            list.AddRange(BitConverter.GetBytes(len));
            list.AddRange(value);
            list.AddRange(CalculateCRC(value.ToArray(), len));

            data = list.ToArray();
            if (CSysMess.Dm.Online && send)
                UsbDataSend.DataList.Enqueue(data);
           
        }
        /// <summary>
        /// 组建 EQ 设置单个输入EQ逻辑指令 1793 0x701
        /// </summary>
        /// <param name="pId"></param>
        /// <param name="data"></param>
        public static void ChEqSet(ushort pId, byte pIndex, byte chId, byte eqId, P_Eq eq, bool send, ref byte[] data)
        {

            // Uses the same four-byte prefix as ChEqGet, then Fc, Gain and Q in BitConverter form,
            // then the type and bypass bytes. The order of these fields fixes how the frame is
            // read, so they should not be rearranged.
            List<byte> list = new List<byte>();
            list.Add(0x55); list.Add(0xFF); list.AddRange(BitConverter.GetBytes(pId));
            list.AddRange(BitConverter.GetBytes((ushort)0x701));

            List<byte> value = new List<byte>();
            value.Add(pIndex);
            value.Add(chId);
            value.Add(eqId);
            value.Add(0x00);
            value.AddRange(BitConverter.GetBytes(eq.Fc));
            value.AddRange(BitConverter.GetBytes(eq.Gain));
            value.AddRange(BitConverter.GetBytes(eq.Q));
            value.Add(eq.Type);
            value.Add(eq.Bypass);
            ushort len = (ushort)value.Count;
            list.AddRange(BitConverter.GetBytes(len));
            list.AddRange(value);
            list.AddRange(CalculateCRC(value.ToArray(), len));

            data = list.ToArray();
            if (CSysMess.Dm.Online && send)
                UsbDataSend.DataList.Enqueue(data);
        }
        /// <summary>
        /// 组建 EQ 设置多个输入EQ逻辑指令 1794 0x702
        /// </summary>
        /// <param name="pId"></param>
        /// <param name="data"></param>
        public static void ChEqMultiSet(ushort pId, byte pIndex, byte chId, Dictionary<int, P_Eq> eqlist, bool send, ref byte[] data)
        {
            // Packs every band of one channel into one frame: memory, channel, band count, a zero
            // byte, then Fc, Gain, Q, Type and Bypass for each band.
            List<byte> list = new List<byte>();
            list.Add(0x55); list.Add(0xFF); list.AddRange(BitConverter.GetBytes(pId));
            list.AddRange(BitConverter.GetBytes((ushort)0x702));

            List<byte> value = new List<byte>();
            value.Add(pIndex);
            value.Add(chId);
            // Unlike the output-keyed setters, this has no early return. An empty dictionary still
            // yields a frame with a band count of 0 and a four-byte payload, which is queued like
            // any other.
            int count = eqlist.Keys.Count;
            value.Add((byte)count);
            value.Add(0x00);
            // Bands are read by the integer keys 0 to count−1, so the dictionary must hold exactly
            // those keys. A gap throws KeyNotFoundException before data is assigned.
            for (int i = 0; i < count; i++)
            {
                value.AddRange(BitConverter.GetBytes(eqlist[i].Fc));
                value.AddRange(BitConverter.GetBytes(eqlist[i].Gain));
                value.AddRange(BitConverter.GetBytes(eqlist[i].Q));
                value.Add(eqlist[i].Type);
                value.Add(eqlist[i].Bypass);
            }
            ushort len = (ushort)value.Count;
            list.AddRange(BitConverter.GetBytes(len));
            list.AddRange(value);
            list.AddRange(CalculateCRC(value.ToArray(), len));

            data = list.ToArray();

            if (CSysMess.Dm.Online && send)
                UsbDataSend.DataList.Enqueue(data);
        }
        /// <summary>
        /// 组建 EQ 设置多个输入EQ BYPASS逻辑指令 1795 0x703
        /// </summary>
        /// <param name="pId"></param>
        /// <param name="data"></param>
        public static void ChEqMultiBpSet(ushort pId, byte pIndex, byte chId, Dictionary<int, P_Eq> eqlist, bool send, ref byte[] data)
        {
            // The payload is memory, channel and band count, then one bypass byte per band, with
            // no zero byte after the count as ChEqMultiSet has. Ten bands give a 13-byte payload.
            List<byte> list = new List<byte>();
            list.Add(0x55); list.Add(0xFF); list.AddRange(BitConverter.GetBytes(pId));
            list.AddRange(BitConverter.GetBytes((ushort)0x703));

            List<byte> value = new List<byte>();
            value.Add(pIndex);
            value.Add(chId);
            int count = eqlist.Keys.Count;
            value.Add((byte)count);
            for (int i = 0; i < count; i++)
            {
                value.Add(eqlist[i].Bypass);
            }
            ushort len = (ushort)value.Count;
            list.AddRange(BitConverter.GetBytes(len));
            list.AddRange(value);
            list.AddRange(CalculateCRC(value.ToArray(), len));

            data = list.ToArray();
            if (CSysMess.Dm.Online && send)
                UsbDataSend.DataList.Enqueue(data);
        }
        /// <summary>
        /// 组建 EQ 复位多个输入EQ逻辑指令 1796 0x704
        /// </summary>
        /// <param name="pId"></param>
        /// <param name="data"></param>
        public static void ChEqReset(ushort pId, byte pIndex, byte chId, bool send, ref byte[] data)
        {
            // The payload is only the memory index and channel id. It sends no band values, so the
            // builder needs no EQ data.
            List<byte> list = new List<byte>();
            list.Add(0x55); list.Add(0xFF); list.AddRange(BitConverter.GetBytes(pId));
            list.AddRange(BitConverter.GetBytes((ushort)0x704));

            List<byte> value = new List<byte>();
            value.Add(pIndex);
            value.Add(chId);
            ushort len = (ushort)value.Count;
            list.AddRange(BitConverter.GetBytes(len));
            list.AddRange(value);
            list.AddRange(CalculateCRC(value.ToArray(), len));

            data = list.ToArray();
            if (CSysMess.Dm.Online && send)
                UsbDataSend.DataList.Enqueue(data);
        }

        /// <summary>
        /// 组建HP 获取单个输入HP指令 2049 0x801
        /// </summary>
        /// <param name="pId"></param>
        /// <param name="data"></param>
        public static void ChHpGet(ushort pId, byte pIndex, byte chId, bool send, ref byte[] data)
        {
            // The payload is memory index and channel id, the same two-byte layout used by the
            // other single-channel queries.
            List<byte> list = new List<byte>();
            list.Add(0x55); list.Add(0xFF); list.AddRange(BitConverter.GetBytes(pId));
            list.AddRange(BitConverter.GetBytes((ushort)0x801));

            List<byte> value = new List<byte>();
            value.Add(pIndex);
            value.Add(chId);
            ushort len = (ushort)value.Count;
            list.AddRange(BitConverter.GetBytes(len));
            list.AddRange(value);
            list.AddRange(CalculateCRC(value.ToArray(), len));

            data = list.ToArray();
            if (CSysMess.Dm.Online && send)
                UsbDataSend.DataList.Enqueue(data);
           
        }
        /// <summary>
        /// 组建HP 获取多个输入HP指令 2050 0x802
        /// </summary>
        /// <param name="pId"></param>
        /// <param name="data"></param>
        public static void ChHpMultiGet(ushort pId, byte pIndex, byte count, bool send, ref byte[] data)
        {
            // The payload is memory index and a count, mirroring the other multi-channel queries.
            List<byte> list = new List<byte>();
            list.Add(0x55); list.Add(0xFF); list.AddRange(BitConverter.GetBytes(pId));
            list.AddRange(BitConverter.GetBytes((ushort)0x802));

            List<byte> value = new List<byte>();
            value.Add(pIndex);
            value.Add(count);
            ushort len = (ushort)value.Count;
            list.AddRange(BitConverter.GetBytes(len));
            list.AddRange(value);
            list.AddRange(CalculateCRC(value.ToArray(), len));

            data = list.ToArray();
            if (CSysMess.Dm.Online && send)
                UsbDataSend.DataList.Enqueue(data);
           
        }
        /// <summary>
        /// 组建 HP 设置单个输入HP指令 2305 0x901
        /// </summary>
        /// <param name="pId"></param>
        /// <param name="data"></param>
        public static void ChHpSet(ushort pId, byte pIndex, byte chId, P_Hlp hp, bool send, ref byte[] data)
        {
            // The payload is memory index, channel id, hp.Fc in BitConverter form, then the type
            // and bypass bytes. ChLpSet writes the same P_Hlp layout under another command.
            List<byte> list = new List<byte>();
            list.Add(0x55); list.Add(0xFF); list.AddRange(BitConverter.GetBytes(pId));
            list.AddRange(BitConverter.GetBytes((ushort)0x901));

            List<byte> value = new List<byte>();
            value.Add(pIndex);
            value.Add(chId);
            value.AddRange(BitConverter.GetBytes(hp.Fc));
            value.Add(hp.Type);
            value.Add(hp.Bypass);
            ushort len = (ushort)value.Count;
            list.AddRange(BitConverter.GetBytes(len));
            list.AddRange(value);
            list.AddRange(CalculateCRC(value.ToArray(), len));
            data = list.ToArray();
            if (CSysMess.Dm.Online && send)
                UsbDataSend.DataList.Enqueue(data);
           
        }
        /// <summary>
        /// 组建 HP 设置多个输入HP指令 2306 0x902
        /// </summary>
        /// <param name="pId"></param>
        /// <param name="data"></param>
        public static void ChHpMultiSet(ushort pId, byte pIndex, Dictionary<string, P_Hlp> hplist, bool send, ref byte[] data)
        {
            // Writes Fc, Type and Bypass for each output, keyed "Out0" onward. An empty dictionary
            // returns early with data left as passed in.
            List<byte> list = new List<byte>();
            list.Add(0x55); list.Add(0xFF); list.AddRange(BitConverter.GetBytes(pId));
            list.AddRange(BitConverter.GetBytes((ushort)0x902));

            List<byte> value = new List<byte>();
            value.Add(pIndex);
            byte chCount = (byte)hplist.Keys.Count;
            if (chCount == 0) return;
            value.Add(chCount);
            for (int i = 0; i < chCount; i++)
            {
                string index = "Out" + i.ToString();
                value.AddRange(BitConverter.GetBytes(hplist[index].Fc));
                value.Add(hplist[index].Type);
                value.Add(hplist[index].Bypass);
            }
            ushort len = (ushort)value.Count;
            list.AddRange(BitConverter.GetBytes(len));
            list.AddRange(value);
            list.AddRange(CalculateCRC(value.ToArray(), len));
            data = list.ToArray();
            if (CSysMess.Dm.Online && send)
                UsbDataSend.DataList.Enqueue(data);
           
        }

        /// <summary>
        /// 组建 LP 获取单个输入LP指令 2561 0xa01
        /// </summary>
        /// <param name="pId"></param>
        /// <param name="data"></param>
        public static void ChLpGet(ushort pId, byte pIndex, byte chId, bool send, ref byte[] data)
        {
            // Mirrors ChHpGet with the low-pass command 0xa01 and the same memory-and-channel
            // payload.
            List<byte> list = new List<byte>();
            list.Add(0x55); list.Add(0xFF); list.AddRange(BitConverter.GetBytes(pId));
            list.AddRange(BitConverter.GetBytes((ushort)0xa01));

            List<byte> value = new List<byte>();
            value.Add(pIndex);
            value.Add(chId);
            ushort len = (ushort)value.Count;
            list.AddRange(BitConverter.GetBytes(len));
            list.AddRange(value);
            list.AddRange(CalculateCRC(value.ToArray(), len));

            data = list.ToArray();
            if (CSysMess.Dm.Online && send)
                UsbDataSend.DataList.Enqueue(data);
           
        }
        /// <summary>
        /// 组建 LP 获取多个输入LP指令 2562 0xa02
        /// </summary>
        /// <param name="pId"></param>
        /// <param name="data"></param>
        public static void ChLpMultiGet(ushort pId, byte pIndex, byte count, bool send, ref byte[] data)
        {
            // Mirrors ChHpMultiGet for the low-pass filters: memory index, then a count.
            List<byte> list = new List<byte>();
            list.Add(0x55); list.Add(0xFF); list.AddRange(BitConverter.GetBytes(pId));
            list.AddRange(BitConverter.GetBytes((ushort)0xa02));

            List<byte> value = new List<byte>();
            value.Add(pIndex);
            value.Add(count);
            ushort len = (ushort)value.Count;
            list.AddRange(BitConverter.GetBytes(len));
            list.AddRange(value);
            list.AddRange(CalculateCRC(value.ToArray(), len));

            data = list.ToArray();
            if (CSysMess.Dm.Online && send)
                UsbDataSend.DataList.Enqueue(data);
           
        }
        /// <summary>
        /// 组建 LP 设置单个输入LP指令 2817 0xb01
        /// </summary>
        /// <param name="pId"></param>
        /// <param name="data"></param>
        public static void ChLpSet(ushort pId, byte pIndex, byte chId, P_Hlp lp, bool send, ref byte[] data)
        {
            // Uses the same P_Hlp field order as ChHpSet, so one P_Hlp value can be framed for
            // either filter side just by choosing the builder.
            List<byte> list = new List<byte>();
            list.Add(0x55); list.Add(0xFF); list.AddRange(BitConverter.GetBytes(pId));
            list.AddRange(BitConverter.GetBytes((ushort)0xb01));

            List<byte> value = new List<byte>();
            value.Add(pIndex);
            value.Add(chId);
            value.AddRange(BitConverter.GetBytes(lp.Fc));
            value.Add(lp.Type);
            value.Add(lp.Bypass);
            ushort len = (ushort)value.Count;
            list.AddRange(BitConverter.GetBytes(len));
            list.AddRange(value);
            list.AddRange(CalculateCRC(value.ToArray(), len));
            data = list.ToArray();
            if (CSysMess.Dm.Online && send)
                UsbDataSend.DataList.Enqueue(data);
           
        }
        /// <summary>
        /// 组建 LP 设置多个输入LP指令 2818 0xb02
        /// </summary>
        /// <param name="pId"></param>
        /// <param name="data"></param>
        public static void ChLpMultiSet(ushort pId, byte pIndex, Dictionary<string, P_Hlp> lplist, bool send, ref byte[] data)
        {
            // Uses the same per-output layout and "OutN" key lookup as ChHpMultiSet, under command
            // 0xb02.
            List<byte> list = new List<byte>();
            list.Add(0x55); list.Add(0xFF); list.AddRange(BitConverter.GetBytes(pId));
            list.AddRange(BitConverter.GetBytes((ushort)0xb02));

            List<byte> value = new List<byte>();
            value.Add(pIndex);
            byte chCount = (byte)lplist.Keys.Count;
            if (chCount == 0) return;
            value.Add(chCount);
            for (int i = 0; i < chCount; i++)
            {
                string index = "Out" + i.ToString();
                value.AddRange(BitConverter.GetBytes(lplist[index].Fc));
                value.Add(lplist[index].Type);
                value.Add(lplist[index].Bypass);
            }
            ushort len = (ushort)value.Count;
            list.AddRange(BitConverter.GetBytes(len));
            list.AddRange(value);
            list.AddRange(CalculateCRC(value.ToArray(), len));
            data = list.ToArray();
            if (CSysMess.Dm.Online && send)
                UsbDataSend.DataList.Enqueue(data);
           
        }

        /// <summary>
        /// 组建 OutMode 获取单个输入OutMode逻辑指令 3075 0xc03
        /// </summary>
        /// <param name="pId"></param>
        /// <param name="data"></param>
        public static void OutModeGet(ushort pId, byte pIndex, byte chId, bool send, ref byte[] data)
        {
            // The payload is memory index and channel id, two bytes.
            List<byte> list = new List<byte>();
            list.Add(0x55); list.Add(0xFF); list.AddRange(BitConverter.GetBytes(pId));
            list.AddRange(BitConverter.GetBytes((ushort)0xc03));

            List<byte> value = new List<byte>();
            value.Add(pIndex);
            value.Add(chId);
            ushort len = (ushort)value.Count;
            list.AddRange(BitConverter.GetBytes(len));
            list.AddRange(value);
            list.AddRange(CalculateCRC(value.ToArray(), len));

            data = list.ToArray();
            if (CSysMess.Dm.Online && send)
                UsbDataSend.DataList.Enqueue(data);
           
        }
        /// <summary>
        /// 组建 OutMode 获取多个输入信号模式指令 0xc04
        /// </summary>
        /// <param name="pId"></param>
        /// <param name="data"></param>
        public static void OutModeMultiGet(ushort pId, byte pIndex, byte count, bool send, ref byte[] data)
        {
            // The payload is memory index and a count of channels to read.
            List<byte> list = new List<byte>();
            list.Add(0x55); list.Add(0xFF); list.AddRange(BitConverter.GetBytes(pId));
            list.AddRange(BitConverter.GetBytes((ushort)0xc04));

            List<byte> value = new List<byte>();
            value.Add(pIndex);
            value.Add(count);
            ushort len = (ushort)value.Count;
            list.AddRange(BitConverter.GetBytes(len));
            list.AddRange(value);
            list.AddRange(CalculateCRC(value.ToArray(), len));

            data = list.ToArray();
            if (CSysMess.Dm.Online && send)
                UsbDataSend.DataList.Enqueue(data);
        }
        /// <summary>
        /// 组建 OutMode 设置单个输入OutMode逻辑指令 3331 0xd03
        /// </summary>
        /// <param name="pId"></param>
        /// <param name="data"></param>
        public static void OutModeSet(ushort pId, byte pIndex, byte chId, P_OutMode md, bool send, ref byte[] data)
        {

            // Site, Side and Spk are single bytes, so the payload is always 5 bytes. For memory 0,
            // channel 2, Site 1, Side 0 and Spk 3, the bytes sum to 6 and the checksum is FA FF.
            List<byte> list = new List<byte>();
            list.Add(0x55); list.Add(0xFF); list.AddRange(BitConverter.GetBytes(pId));
            list.AddRange(BitConverter.GetBytes((ushort)0xd03));

            List<byte> value = new List<byte>();
            value.Add(pIndex);
            value.Add(chId);
            value.Add(md.Site);
            value.Add(md.Side);
            value.Add(md.Spk);
            ushort len = (ushort)value.Count;
            list.AddRange(BitConverter.GetBytes(len));
            list.AddRange(value);
            list.AddRange(CalculateCRC(value.ToArray(), len));

            data = list.ToArray();
            if (CSysMess.Dm.Online && send)
                UsbDataSend.DataList.Enqueue(data);
        }
        /// <summary>
        /// 组建 OutMode 设置多个输入OutMode逻辑指令 3332 0xd04
        /// </summary>
        /// <param name="pId"></param>
        /// <param name="data"></param>
        public static void OutModeMultiSet(ushort pId, byte pIndex, Dictionary<string, P_OutMode> mdlist, bool send, ref byte[] data)
        {
            // Writes three bytes per output, Site, Side and Spk, after the memory index and count.
            // Eight outputs give a 2 + 24 = 26-byte payload and a 36-byte frame.
            List<byte> list = new List<byte>();
            list.Add(0x55); list.Add(0xFF); list.AddRange(BitConverter.GetBytes(pId));
            list.AddRange(BitConverter.GetBytes((ushort)0xd04));

            List<byte> value = new List<byte>();
            value.Add(pIndex);
            byte chCount = (byte)mdlist.Keys.Count;
            if (chCount == 0) return;
            value.Add(chCount);
            for (int i = 0; i < chCount; i++)
            {
                string index = "Out" + i.ToString();
                value.Add(mdlist[index].Site);
                value.Add(mdlist[index].Side);
                value.Add(mdlist[index].Spk);
            }
            ushort len = (ushort)value.Count;
            list.AddRange(BitConverter.GetBytes(len));
            list.AddRange(value);
            list.AddRange(CalculateCRC(value.ToArray(), len));
            data = list.ToArray();
            if (CSysMess.Dm.Online && send)
                UsbDataSend.DataList.Enqueue(data);
        }

        /// <summary>
        /// 组建booster 获取booster指令 3585 0xe01
        /// </summary>
        /// <param name="pId"></param>
        /// <param name="data"></param>
        public static void BoosterGet(ushort pId, byte index, bool send, ref byte[] data)
        {
            // The payload is just the booster index. Unlike the channel queries it has no memory
            // index byte.
            List<byte> list = new List<byte>();
            list.Add(0x55); list.Add(0xFF); list.AddRange(BitConverter.GetBytes(pId));
            list.AddRange(BitConverter.GetBytes((ushort)0xe01));

            List<byte> value = new List<byte>();
            value.Add(index);
            ushort len = (ushort)value.Count;
            list.AddRange(BitConverter.GetBytes(len));
            list.AddRange(value);
            list.AddRange(CalculateCRC(value.ToArray(), len));

            data = list.ToArray();

            if (CSysMess.Dm.Online && send)
                UsbDataSend.DataList.Enqueue(data);
        }
        /// <summary>
        /// 组建booster 获取booster指令 0xe02
        /// </summary>
        /// <param name="pId"></param>
        /// <param name="data"></param>
        public static void BoosterMultiGet(ushort pId, bool send, ref byte[] data)
        {
            // Builds an empty payload through the normal length and checksum path. CalculateCRC on
            // an empty array returns 00 00, so the frame matches the hand-written zero tail in
            // PwGet.
            List<byte> list = new List<byte>();
            list.Add(0x55); list.Add(0xFF); list.AddRange(BitConverter.GetBytes(pId));
            list.AddRange(BitConverter.GetBytes((ushort)0xe02));

            List<byte> value = new List<byte>();
            ushort len = (ushort)value.Count;
            list.AddRange(BitConverter.GetBytes(len));
            list.AddRange(value);
            list.AddRange(CalculateCRC(value.ToArray(), len));

            data = list.ToArray();

            if (CSysMess.Dm.Online && send)
                UsbDataSend.DataList.Enqueue(data);
        }
        /// <summary>
        /// 组建booster 设置booster指令 3841 0xf01
        /// </summary>
        /// <param name="pId"></param>
        /// <param name="data"></param>
        public static void BoosterSet(ushort pId, M_Booster bt, bool send, ref byte[] data)
        {
            // The payload is the bt.Index byte, then bt.Value in BitConverter form.
            List<byte> list = new List<byte>();
            list.Add(0x55); list.Add(0xFF); list.AddRange(BitConverter.GetBytes(pId));
            list.AddRange(BitConverter.GetBytes((ushort)0xf01));

            List<byte> value = new List<byte>();
            value.Add(bt.Index);
            value.AddRange(BitConverter.GetBytes(bt.Value));
            ushort len = (ushort)value.Count;
            list.AddRange(BitConverter.GetBytes(len));
            list.AddRange(value);
            list.AddRange(CalculateCRC(value.ToArray(), len));

            data = list.ToArray();

            if (CSysMess.Dm.Online && send)
                UsbDataSend.DataList.Enqueue(data);
        }
        /// <summary>
        /// 组建booster设置booster指令 3842 0xf02
        /// </summary>
        /// <param name="pId"></param>
        /// <param name="data"></param>
        public static void BoosterMultiSet(ushort pId, Dictionary<byte, M_Booster> btlist, bool send, ref byte[] data)
        {
            // Sends a count followed by each entry's Value. Entries are read by the byte keys 0 to
            // count−1, and their Index field is not written, so position alone identifies each
            // booster.
            List<byte> list = new List<byte>();
            list.Add(0x55); list.Add(0xFF); list.AddRange(BitConverter.GetBytes(pId));
            list.AddRange(BitConverter.GetBytes((ushort)0xf02));

            List<byte> value = new List<byte>();
            byte chCount = (byte)btlist.Keys.Count;
            if (chCount == 0) return;
            value.Add(chCount);
            // The byte loop counter always stops, because chCount is itself a byte and at most
            // 255.
            for (byte i = 0; i < chCount; i++)
            {
                value.AddRange(BitConverter.GetBytes(btlist[i].Value));
            }
            ushort len = (ushort)value.Count;
            list.AddRange(BitConverter.GetBytes(len));
            list.AddRange(value);
            list.AddRange(CalculateCRC(value.ToArray(), len));

            data = list.ToArray();
            if (CSysMess.Dm.Online && send)
                UsbDataSend.DataList.Enqueue(data);
        }

        /// <summary>
        /// 组建 Master Volume 获取Gain指令 4097 0x1001
        /// </summary>
        /// <param name="pId"></param>
        /// <param name="data"></param>
        public static void MasterVolGet(ushort pId, bool send, ref byte[] data)
        {
            // The empty payload gives a zero length and a 00 00 checksum, as in BoosterMultiGet.
            List<byte> list = new List<byte>();
            list.Add(0x55); list.Add(0xFF); list.AddRange(BitConverter.GetBytes(pId));
            list.AddRange(BitConverter.GetBytes((ushort)0x1001));

            List<byte> value = new List<byte>();
            ushort len = (ushort)value.Count;
            list.AddRange(BitConverter.GetBytes(len));
            list.AddRange(value);
            list.AddRange(CalculateCRC(value.ToArray(), len));

            data = list.ToArray();
            if (CSysMess.Dm.Online && send)
                UsbDataSend.DataList.Enqueue(data);
        }
        /// <summary>
        /// 组建 Master Volume 设置Gain指令 4353 0x1101
        /// </summary>
        /// <param name="pId"></param>
        /// <param name="data"></param>
        public static void MasterVolSet(ushort pId, M_Gain gain, bool send, ref byte[] data)
        {
            // Writes Gain, Mute and Phase in the same order as ChGainSet, but without a memory or
            // channel byte in front, because this value is not tied to a channel.
            List<byte> list = new List<byte>();
            list.Add(0x55); list.Add(0xFF); list.AddRange(BitConverter.GetBytes(pId));
            list.AddRange(BitConverter.GetBytes((ushort)0x1101));

            List<byte> value = new List<byte>();
            value.AddRange(BitConverter.GetBytes(gain.Gain));
            value.Add(gain.Mute);
            value.Add(gain.Phase);
            ushort len = (ushort)value.Count;
            list.AddRange(BitConverter.GetBytes(len));
            list.AddRange(value);
            list.AddRange(CalculateCRC(value.ToArray(), len));
            data = list.ToArray();
            if (CSysMess.Dm.Online && send)
                UsbDataSend.DataList.Enqueue(data);

        }

        /// <summary>
        /// 组建 Remote Delay Time 获取delay指令 4609 0x1201
        /// </summary>
        /// <param name="pId"></param>
        /// <param name="data"></param>
        public static void RemDelayGet(ushort pId, bool send, ref byte[] data)
        {
            // Builds an empty payload under command 0x1201.
            List<byte> list = new List<byte>();
            list.Add(0x55); list.Add(0xFF); list.AddRange(BitConverter.GetBytes(pId));
            list.AddRange(BitConverter.GetBytes((ushort)0x1201));

            List<byte> value = new List<byte>();
            ushort len = (ushort)value.Count;
            list.AddRange(BitConverter.GetBytes(len));
            list.AddRange(value);
            list.AddRange(CalculateCRC(value.ToArray(), len));

            data = list.ToArray();
            if (CSysMess.Dm.Online && send)
                UsbDataSend.DataList.Enqueue(data);

        }
        /// <summary>
        /// 组建 Remote Delay Time 设置Remote Delay指令 4865 0x1301
        /// </summary>
        /// <param name="pId"></param>
        /// <param name="data"></param>
        public static void RemDelaySet(ushort pId,M_RemDelay delay, bool send, ref byte[] data)
        {
            // The payload is TimeOn followed by TimeOff, both in BitConverter form, so the length
            // is twice the width of that field type.
            List<byte> list = new List<byte>();
            list.Add(0x55); list.Add(0xFF); list.AddRange(BitConverter.GetBytes(pId));
            list.AddRange(BitConverter.GetBytes((ushort)0x1301));

            List<byte> value = new List<byte>();
            value.AddRange(BitConverter.GetBytes(delay.TimeOn));
            value.AddRange(BitConverter.GetBytes(delay.TimeOff));
            ushort len = (ushort)value.Count;
            list.AddRange(BitConverter.GetBytes(len));
            list.AddRange(value);
            list.AddRange(CalculateCRC(value.ToArray(), len));
            data = list.ToArray();
            if (CSysMess.Dm.Online && send)
                UsbDataSend.DataList.Enqueue(data);
        }
        /// <summary>
        /// 组建 NoiseGate 获取NoiseGate指令 5121 0x1401
        /// </summary>
        /// <param name="pId"></param>
        /// <param name="data"></param>
        public static void NoiseGateGet(ushort pId, bool send, ref byte[] data)
        {
            // Builds an empty payload under command 0x1401.
            List<byte> list = new List<byte>();
            list.Add(0x55); list.Add(0xFF); list.AddRange(BitConverter.GetBytes(pId));
            list.AddRange(BitConverter.GetBytes((ushort)0x1401));

            List<byte> value = new List<byte>();
            ushort len = (ushort)value.Count;
            list.AddRange(BitConverter.GetBytes(len));
            list.AddRange(value);
            list.AddRange(CalculateCRC(value.ToArray(), len));

            data = list.ToArray();
            if (CSysMess.Dm.Online && send)
                UsbDataSend.DataList.Enqueue(data);
           
        }
        /// <summary>
        /// 组建 NoiseGate 设置NoiseGate 5377 0x1501
        /// </summary>
        /// <param name="pId"></param>
        /// <param name="data"></param>
        public static void NoiseGateSet(ushort pId, M_NoiseGate ng, bool send, ref byte[] data)
        {
            // The payload is ng.Thd in BitConverter form, then the bypass byte.
            List<byte> list = new List<byte>();
            list.Add(0x55); list.Add(0xFF); list.AddRange(BitConverter.GetBytes(pId));
            list.AddRange(BitConverter.GetBytes((ushort)0x1501));

            List<byte> value = new List<byte>();
            value.AddRange(BitConverter.GetBytes(ng.Thd));
            value.Add(ng.Bypass);
            ushort len = (ushort)value.Count;
            list.AddRange(BitConverter.GetBytes(len));
            list.AddRange(value);
            list.AddRange(CalculateCRC(value.ToArray(), len));
            data = list.ToArray();
             if (CSysMess.Dm.Online && send)
                UsbDataSend.DataList.Enqueue(data);
        }
        /// <summary>
        /// 组建  输入源选择模式 0X1601
        /// </summary>
        /// <param name="pId"></param>
        /// <param name="data"></param>
        public static void InsrcGet(ushort pId, bool send, ref byte[] data)
        {
            // Builds an empty payload under command 0x1601.
            List<byte> list = new List<byte>();
            list.Add(0x55); list.Add(0xFF); list.AddRange(BitConverter.GetBytes(pId));
            list.AddRange(BitConverter.GetBytes((ushort)0x1601));

            List<byte> value = new List<byte>();
            ushort len = (ushort)value.Count;
            list.AddRange(BitConverter.GetBytes(len));
            list.AddRange(value);
            list.AddRange(CalculateCRC(value.ToArray(), len));

            data = list.ToArray();

            if (CSysMess.Dm.Online && send)
                UsbDataSend.DataList.Enqueue(data);
        }
        /// <summary>
        /// 组建  输入源选择模式 0X1701
        /// </summary>
        /// <param name="pId"></param>
        /// <param name="data"></param>
        public static void InsrcSet(ushort pId, M_InSrc src, bool send, ref byte[] data)
        {
            // The payload is exactly two bytes, InSrc1 then InSrc2, so the length field is always
            // 2.
            List<byte> list = new List<byte>();
            list.Add(0x55); list.Add(0xFF); list.AddRange(BitConverter.GetBytes(pId));
            list.AddRange(BitConverter.GetBytes((ushort)0x1701));

            List<byte> value = new List<byte>();
            value.Add(src.InSrc1);
            value.Add(src.InSrc2);
            ushort len = (ushort)value.Count;
            list.AddRange(BitConverter.GetBytes(len));
            list.AddRange(value);
            list.AddRange(CalculateCRC(value.ToArray(), len));
            data = list.ToArray();
            if (CSysMess.Dm.Online && send)
                UsbDataSend.DataList.Enqueue(data);
        }
        /// <summary>
        /// 组建 64 Mix Get 获取Mix 0x1803
        /// </summary>
        /// <param name="pId"></param>
        /// <param name="data"></param>
        public static void MixGet(ushort pId, byte pIndex, byte chId, bool send, ref byte[] data)
        {
            // The payload is memory index and channel id. The setters below address the same
            // channel as an output whose inputs are keyed "In0" onward.
            List<byte> list = new List<byte>();
            list.Add(0x55); list.Add(0xFF); list.AddRange(BitConverter.GetBytes(pId));
            list.AddRange(BitConverter.GetBytes((ushort)0x1803));



            List<byte> value = new List<byte>();
            value.Add(pIndex);
            value.Add(chId);
            ushort len = (ushort)value.Count;
            list.AddRange(BitConverter.GetBytes(len));
            list.AddRange(value);
            list.AddRange(CalculateCRC(value.ToArray(), len));

            data = list.ToArray();
            if (CSysMess.Dm.Online && send)
                UsbDataSend.DataList.Enqueue(data);
        }
        /// <summary>
        /// 组建 64 Mix multi Get 获取Mix 0x1804
        /// </summary>
        /// <param name="pId"></param>
        /// <param name="data"></param>
        public static void MixMultiGet(ushort pId, byte pIndex, byte count, bool send, ref byte[] data)
        {
            // The payload is memory index and a count of mixer outputs to read.
            List<byte> list = new List<byte>();
            list.Add(0x55); list.Add(0xFF); list.AddRange(BitConverter.GetBytes(pId));
            list.AddRange(BitConverter.GetBytes((ushort)0x1804));


            List<byte> value = new List<byte>();
            value.Add(pIndex);
            value.Add(count);
            ushort len = (ushort)value.Count;
            list.AddRange(BitConverter.GetBytes(len));
            list.AddRange(value);
            list.AddRange(CalculateCRC(value.ToArray(), len));

            data = list.ToArray(); 
            
            if (CSysMess.Dm.Online && send)
                UsbDataSend.DataList.Enqueue(data);

        }
        /// <summary>
        /// 组建 64 Mix Set 设置Mix 0x1903
        /// </summary>
        /// <param name="pId"></param>
        /// <param name="data"></param>
        public static void MixSet(ushort pId, byte pIndex, byte chId, Dictionary<string, P_Mix> mixlist, bool send, ref byte[] data)
        {
            // Sends one output's mix row: memory index, channel id, input count, then one gain
            // byte per input.
            List<byte> list = new List<byte>();
            list.Add(0x55); list.Add(0xFF); list.AddRange(BitConverter.GetBytes(pId));
            list.AddRange(BitConverter.GetBytes((ushort)0x1903));

            List<byte> value = new List<byte>();
            value.Add(pIndex);
            value.Add(chId);
            byte chCount = (byte)mixlist.Keys.Count;
            if (chCount == 0) return;
            value.Add(chCount);
            for (int i = 0; i < chCount; i++)
            {
                // Inputs use the "In" prefix, not "Out", so the dictionary must be keyed "In0",
                // "In1" and so on to count−1.
                string index = "In" + i.ToString();
                value.Add(mixlist[index].Gain);
            }
            ushort len = (ushort)value.Count;
            list.AddRange(BitConverter.GetBytes(len));
            list.AddRange(value);
            list.AddRange(CalculateCRC(value.ToArray(), len));
            data = list.ToArray();
            if (CSysMess.Dm.Online && send)
                UsbDataSend.DataList.Enqueue(data);

        }

        
        /// <summary>
        /// 组建 64 Mix multi Set 设置Mix 0x1904
        /// </summary>
        /// <param name="pId"></param>
        /// <param name="data"></param>
        public static void MixMultiSet(ushort pId, byte pIndex, Dictionary<string, Dictionary<string, P_Mix>> mixlist, bool send, ref byte[] data)
        {
            // Sends the whole mixer matrix: memory index, output count, then for each "OutN" its
            // own input count and one gain byte per "InJ". Two outputs with three inputs each give
            // 1 + 1 + 2 × (1 + 3) = 10 payload bytes.
            List<byte> list = new List<byte>();
            list.Add(0x55); list.Add(0xFF); list.AddRange(BitConverter.GetBytes(pId));
            list.AddRange(BitConverter.GetBytes((ushort)0x1904));

            List<byte> value = new List<byte>();
            value.Add(pIndex);
            byte chCount = (byte)mixlist.Keys.Count;
            if (chCount == 0) return;
            value.Add(chCount);
            for (int i = 0; i < chCount; i++)
            {
                string index = "Out" + i.ToString();
                // Each output carries its own input count, so rows may differ in length. An empty
                // inner dictionary writes a count of 0 and no gains instead of stopping the frame.
                byte inCount = (byte)mixlist[index].Keys.Count;
                value.Add(inCount);
                for (int j = 0; j < inCount; j++)
                {
                    string inIndex = "In" + j.ToString();
                    value.Add(mixlist[index][inIndex].Gain);
                }
            }
            ushort len = (ushort)value.Count;
            list.AddRange(BitConverter.GetBytes(len));
            list.AddRange(value);
            list.AddRange(CalculateCRC(value.ToArray(), len));
            data = list.ToArray();
            if (CSysMess.Dm.Online && send)
                UsbDataSend.DataList.Enqueue(data);

        }
        /// <summary>
        /// 组建 v SrcAtten 获取SrcAtten 0x1b01
        /// </summary>
        /// <param name="pId"></param>
        /// <param name="data"></param>
        public static void MainSrcAttenGet(ushort pId, bool send, ref byte[] data)
        {
            // Builds an empty payload under command 0x1b01.
            List<byte> list = new List<byte>();
            list.Add(0x55); list.Add(0xFF); list.AddRange(BitConverter.GetBytes(pId));
            list.AddRange(BitConverter.GetBytes((ushort)0x1b01));

            List<byte> value = new List<byte>();
            ushort len = (ushort)value.Count;
            list.AddRange(BitConverter.GetBytes(len));
            list.AddRange(value);
            list.AddRange(CalculateCRC(value.ToArray(), len));

            data = list.ToArray();
            if (CSysMess.Dm.Online && send)
                UsbDataSend.DataList.Enqueue(data);
        }
        /// <summary>
        /// 组建 v SrcAtten 设置SrcAtten 0x1c01
        /// </summary>
        /// <param name="pId"></param>
        /// <param name="data"></param>
        public static void MainSrcAttenSet(ushort pId, M_SrcAtten srcAtt, bool send, ref byte[] data)
        {
            // The payload is the single srcAtt.Value byte, so the checksum is that byte negated
            // modulo 65536.
            List<byte> list = new List<byte>();
            list.Add(0x55); list.Add(0xFF); list.AddRange(BitConverter.GetBytes(pId));
            list.AddRange(BitConverter.GetBytes((ushort)0x1c01));

            List<byte> value = new List<byte>();
            value.Add(srcAtt.Value);
            ushort len = (ushort)value.Count;
            list.AddRange(BitConverter.GetBytes(len));
            list.AddRange(value);
            list.AddRange(CalculateCRC(value.ToArray(), len));
            data = list.ToArray();
            if (CSysMess.Dm.Online && send)
                UsbDataSend.DataList.Enqueue(data);
        }
        /// <summary>
        /// 组建  通过遥控器学习遥控按键， 0x2501
        /// </summary>
        /// <param name="pId"></param>
        /// <param name="data"></param>
        public static void FctrLearnGet(ushort pId, bool send, ref byte[] data)
        {
            // Builds an empty payload under command 0x2501.
            List<byte> list = new List<byte>();
            list.Add(0x55); list.Add(0xFF); list.AddRange(BitConverter.GetBytes(pId));
            list.AddRange(BitConverter.GetBytes((ushort)0x2501));

            List<byte> value = new List<byte>();
            ushort len = (ushort)value.Count;
            list.AddRange(BitConverter.GetBytes(len));
            list.AddRange(value);
            list.AddRange(CalculateCRC(value.ToArray(), len));

            data = list.ToArray();

            if (CSysMess.Dm.Online && send)
                UsbDataSend.DataList.Enqueue(data);
        }
        /// <summary>
        /// 组建  设置需要学习那个遥控按键 0x2502
        /// </summary>
        /// <param name="pId"></param>
        /// <param name="data"></param>
        public static void FctrLearning(ushort pId, byte keynum, bool send, ref byte[] data)
        {
            // The payload is the single key number byte chosen by the caller. Its range is not
            // checked here.
            List<byte> list = new List<byte>();
            list.Add(0x55); list.Add(0xFF); list.AddRange(BitConverter.GetBytes(pId));
            list.AddRange(BitConverter.GetBytes((ushort)0x2502));

            List<byte> value = new List<byte>();
            value.Add(keynum);
            ushort len = (ushort)value.Count;
            list.AddRange(BitConverter.GetBytes(len));
            list.AddRange(value);
            list.AddRange(CalculateCRC(value.ToArray(), len));

            data = list.ToArray();
            if (CSysMess.Dm.Online && send)
                UsbDataSend.DataList.Enqueue(data);
        }
        /// <summary>
        /// 组建  存储学习到的遥控值   0x2601
        /// </summary>
        /// <param name="pId"></param>
        /// <param name="data"></param>
        public static void FctrLearnSave(ushort pId, M_Fc fctr, bool send, ref byte[] data)
        {
            // Writes every BtnStates element in array order, each in BitConverter form. An empty
            // array gives a zero-length payload with a 00 00 checksum, and a null array throws
            // before data is assigned.
            List<byte> list = new List<byte>();
            list.Add(0x55); list.Add(0xFF); list.AddRange(BitConverter.GetBytes(pId));
            list.AddRange(BitConverter.GetBytes((ushort)0x2601));

            List<byte> value = new List<byte>();
            for (int i = 0; i < fctr.BtnStates.Length; i++)
            {
                value.AddRange(BitConverter.GetBytes(fctr.BtnStates[i]));
            }
            ushort len = (ushort)value.Count;
            list.AddRange(BitConverter.GetBytes(len));
            list.AddRange(value);
            list.AddRange(CalculateCRC(value.ToArray(), len));

            data = list.ToArray();
            if (CSysMess.Dm.Online && send)
                UsbDataSend.DataList.Enqueue(data);
        }
        /// <summary>
        /// 组建  AsternVol 获取AsternVol 0x2701
        /// </summary>
        /// <param name="pId"></param>
        /// <param name="data"></param>
        public static void AsternVolGet(ushort pId, bool send, ref byte[] data)
        {
            // Builds an empty payload under command 0x2701.
            List<byte> list = new List<byte>();
            list.Add(0x55); list.Add(0xFF); list.AddRange(BitConverter.GetBytes(pId));
            list.AddRange(BitConverter.GetBytes((ushort)0x2701));

            List<byte> value = new List<byte>();
            ushort len = (ushort)value.Count;
            list.AddRange(BitConverter.GetBytes(len));
            list.AddRange(value);
            list.AddRange(CalculateCRC(value.ToArray(), len));

            data = list.ToArray();
            if (CSysMess.Dm.Online && send)
                UsbDataSend.DataList.Enqueue(data);
        }
        /// <summary>
        /// 组建  AsternVol 设置AsternVol 0x2801
        /// </summary>
        /// <param name="pId"></param>
        /// <param name="data"></param>
        public static void AsternVolSet(ushort pId, M_AsternVol vol, bool send, ref byte[] data)
        {
            // The payload is the single vol.Vol byte.
            List<byte> list = new List<byte>();
            list.Add(0x55); list.Add(0xFF); list.AddRange(BitConverter.GetBytes(pId));
            list.AddRange(BitConverter.GetBytes((ushort)0x2801));

            List<byte> value = new List<byte>();
            value.Add(vol.Vol);
            ushort len = (ushort)value.Count;
            list.AddRange(BitConverter.GetBytes(len));
            list.AddRange(value);
            list.AddRange(CalculateCRC(value.ToArray(), len));

            data = list.ToArray();
            if (CSysMess.Dm.Online && send)
                UsbDataSend.DataList.Enqueue(data);
        }
        /// <summary>
        /// 组建  源音量 获取 0x1003
        /// </summary>
        /// <param name="pId"></param>
        /// <param name="data"></param>
        public static void SrcVolGet(ushort pId, bool send, ref byte[] data)
        {
            // Builds an empty payload under command 0x1003.
            List<byte> list = new List<byte>();
            list.Add(0x55); list.Add(0xFF); list.AddRange(BitConverter.GetBytes(pId));
            list.AddRange(BitConverter.GetBytes((ushort)0x1003));

            List<byte> value = new List<byte>();
            ushort len = (ushort)value.Count;
            list.AddRange(BitConverter.GetBytes(len));
            list.AddRange(value);
            list.AddRange(CalculateCRC(value.ToArray(), len));

            data = list.ToArray();
            if (CSysMess.Dm.Online && send)
                UsbDataSend.DataList.Enqueue(data);
        }
        /// <summary>
        /// 组建  设置源音量 指令 0x1103
        /// </summary>
        /// <param name="pId"></param>
        /// <param name="data"></param>
        public static void SrcVolSet(ushort pId, M_SrcVols vols, bool send, ref byte[] data)
        {
            // Every volume becomes a two-byte short in host byte order, so three volumes give a
            // 6-byte payload. A volume of −10 is written as F6 FF.
            List<byte> list = new List<byte>();
            list.Add(0x55); list.Add(0xFF); list.AddRange(BitConverter.GetBytes(pId));
            list.AddRange(BitConverter.GetBytes((ushort)0x1103));

            List<byte> value = new List<byte>();
            foreach (short s in vols.Vols)
                value.AddRange(BitConverter.GetBytes(s));
            ushort len = (ushort)value.Count;
            list.AddRange(BitConverter.GetBytes(len));
            list.AddRange(value);
            list.AddRange(CalculateCRC(value.ToArray(), len));
            data = list.ToArray();
            if (CSysMess.Dm.Online && send)
                UsbDataSend.DataList.Enqueue(data);
        }
        /// <summary>
        /// 组建  Bridge 获取 0x2901
        /// </summary>
        /// <param name="pId"></param>
        /// <param name="data"></param>
        public static void BrgGet(ushort pId, bool send, ref byte[] data)
        {
            // Builds an empty payload under command 0x2901.
            List<byte> list = new List<byte>();
            list.Add(0x55); list.Add(0xFF); list.AddRange(BitConverter.GetBytes(pId));
            list.AddRange(BitConverter.GetBytes((ushort)0x2901));

            List<byte> value = new List<byte>();
            ushort len = (ushort)value.Count;
            list.AddRange(BitConverter.GetBytes(len));
            list.AddRange(value);
            list.AddRange(CalculateCRC(value.ToArray(), len));

            data = list.ToArray();
            if (CSysMess.Dm.Online && send)
                UsbDataSend.DataList.Enqueue(data);
        }
        /// <summary>
        /// 组建  Bridge 设置 0x2a01
        /// </summary>
        /// <param name="pId"></param>
        /// <param name="data"></param>
        public static void BrgSet(ushort pId, Dictionary<string, byte> stateList, bool send, ref byte[] data)
        {
            // Merges the caller's bridge flags into the stored bridge byte and sends that byte as
            // a one-byte payload.
            List<byte> list = new List<byte>();
            list.Add(0x55); list.Add(0xFF); list.AddRange(BitConverter.GetBytes(pId));
            list.AddRange(BitConverter.GetBytes((ushort)0x2a01));

            List<byte> value = new List<byte>();

            // Renders the current bridge byte as 8 binary digits, most significant first. For
            // example, 5 becomes "00000101", so chs[7] is bit 0 and chs[7 − m] is bit m.
            char[] chs = Convert.ToString(CSysMess.Dm.BrgData.BrgState, 2).PadLeft(8, '0').ToCharArray();
            string[] keys = stateList.Keys.ToArray();
            // The key at position m, in the order the dictionary enumerates its keys, sets bit m.
            // Starting from 0 with entries A = 0 then B = 1, B writes '1' into chs[6] and A writes
            // '0' into chs[7], giving "00000010", which is 2.
            for (int m = keys.Length - 1; m >= 0; m--)
            {
                // Each value must be 0 or 1. A 10 becomes "10", which Convert.ToChar rejects. A 2
                // becomes '2', which the base-2 parse below rejects. Both throw FormatException,
                // and more than eight entries push the index below zero.
                chs[chs.Length - 1 - m] = Convert.ToChar(stateList[keys[m]].ToString());
            }
            // The merged byte is stored back into CSysMess.Dm.BrgData before the online check, so
            // shared state changes even when nothing is queued. Bits not named in stateList keep
            // their earlier values.
            CSysMess.Dm.BrgData.BrgState = Convert.ToByte(new string(chs), 2);
            value.Add(CSysMess.Dm.BrgData.BrgState);
            ushort len = (ushort)value.Count;
            list.AddRange(BitConverter.GetBytes(len));
            list.AddRange(value);
            list.AddRange(CalculateCRC(value.ToArray(), len));

            data = list.ToArray();
            if (CSysMess.Dm.Online && send)
                UsbDataSend.DataList.Enqueue(data);
        }
        /// <summary>
        /// 组建 相位角 获取相位角指令 2d01
        /// </summary>
        /// <param name="pId"></param>
        /// <param name="data"></param>
        public static void PhaseAngGet(ushort pId, byte pIndex, byte chId, bool send, ref byte[] data)
        {
            // The payload is memory index and channel id, two bytes.
            List<byte> list = new List<byte>();
            list.Add(0x55); list.Add(0xFF); list.AddRange(BitConverter.GetBytes(pId));
            list.AddRange(BitConverter.GetBytes((ushort)0x2d01));

            List<byte> value = new List<byte>();
            value.Add(pIndex);
            value.Add(chId);
            ushort len = (ushort)value.Count;
            list.AddRange(BitConverter.GetBytes(len));
            list.AddRange(value);
            list.AddRange(CalculateCRC(value.ToArray(), len));

            data = list.ToArray();
            if (CSysMess.Dm.Online && send)
                UsbDataSend.DataList.Enqueue(data);

        }
        /// <summary>
        /// 组建 相位角 获取相位角 2d02
        /// </summary>
        /// <param name="pId"></param>
        /// <param name="data"></param>
        public static void PhaseAngMultiGet(ushort pId, byte pIndex, byte count, bool send, ref byte[] data)
        {
            // The payload is memory index and a count of channels to read.
            List<byte> list = new List<byte>();
            list.Add(0x55); list.Add(0xFF); list.AddRange(BitConverter.GetBytes(pId));
            list.AddRange(BitConverter.GetBytes((ushort)0x2d02));

            List<byte> value = new List<byte>();
            value.Add(pIndex);
            value.Add(count);
            ushort len = (ushort)value.Count;
            list.AddRange(BitConverter.GetBytes(len));
            list.AddRange(value);
            list.AddRange(CalculateCRC(value.ToArray(), len));

            data = list.ToArray();
            if (CSysMess.Dm.Online && send)
                UsbDataSend.DataList.Enqueue(data);
        }

        /// <summary>
        /// 组建 相位角 设置相位角 2e01
        /// </summary>
        /// <param name="pId"></param>
        /// <param name="data"></param>
        public static void PhaseAngSet(ushort pId, byte pIndex, byte chId, P_PhaseAng ang, bool send, ref byte[] data)
        {
            // The payload is memory index, channel id, then ang.Ang in BitConverter form. Its
            // width follows the type of P_PhaseAng.Ang.
            List<byte> list = new List<byte>();
            list.Add(0x55); list.Add(0xFF); list.AddRange(BitConverter.GetBytes(pId));
            list.AddRange(BitConverter.GetBytes((ushort)0x2e01));

            List<byte> value = new List<byte>();
            value.Add(pIndex);
            value.Add(chId);
            value.AddRange(BitConverter.GetBytes(ang.Ang));

            ushort len = (ushort)value.Count;
            list.AddRange(BitConverter.GetBytes(len));
            list.AddRange(value);
            list.AddRange(CalculateCRC(value.ToArray(), len));
            data = list.ToArray();
            if (CSysMess.Dm.Online && send)
                UsbDataSend.DataList.Enqueue(data);

        }
        /// <summary>
        /// 组建 相位角 设置相位角 2e02
        /// </summary>
        /// <param name="pId"></param>
        /// <param name="data"></param>
        public static void PhaseAngMultiSet(ushort pId, byte pIndex, Dictionary<string, P_PhaseAng> anglist, bool send, ref byte[] data)
        {
            // Writes each output's angle, keyed "Out0" onward, after the memory index and count.
            // An empty dictionary returns early with data left as passed in.
            List<byte> list = new List<byte>();
            list.Add(0x55); list.Add(0xFF); list.AddRange(BitConverter.GetBytes(pId));
            list.AddRange(BitConverter.GetBytes((ushort)0x2e02));

            List<byte> value = new List<byte>();
            value.Add(pIndex);
            byte chCount = (byte)anglist.Keys.Count;
            if (chCount == 0) return;
            value.Add(chCount);
            for (int i = 0; i < chCount; i++)
            {
                string index = "Out" + i.ToString();
                value.AddRange(BitConverter.GetBytes(anglist[index].Ang));
            }
            ushort len = (ushort)value.Count;
            list.AddRange(BitConverter.GetBytes(len));
            list.AddRange(value);
            list.AddRange(CalculateCRC(value.ToArray(), len));
            data = list.ToArray();
            if (CSysMess.Dm.Online && send)
                UsbDataSend.DataList.Enqueue(data);

        }

        /// <summary>
        /// 组建 Sensitivity 获取单个输入Sensitivity逻辑指令 2f01
        /// </summary>
        /// <param name="pId"></param>
        /// <param name="data"></param>
        public static void SensitivityGet(ushort pId, byte chId, bool send, ref byte[] data)
        {
            // The payload is just the channel id. Unlike gain or delay there is no memory index
            // byte.
            List<byte> list = new List<byte>();
            list.Add(0x55); list.Add(0xFF); list.AddRange(BitConverter.GetBytes(pId));
            list.AddRange(BitConverter.GetBytes((ushort)0x2f01));

            List<byte> value = new List<byte>();
            value.Add(chId);
            ushort len = (ushort)value.Count;
            list.AddRange(BitConverter.GetBytes(len));
            list.AddRange(value);
            list.AddRange(CalculateCRC(value.ToArray(), len));

            data = list.ToArray();
            if (CSysMess.Dm.Online && send)
                UsbDataSend.DataList.Enqueue(data);
        }
        /// <summary>
        /// 组建 Sensitivity 获取多个输入Sensitivity指令 2f02
        /// </summary>
        /// <param name="pId"></param>
        /// <param name="data"></param>
        public static void SensitivityMultiGet(ushort pId, byte count, bool send, ref byte[] data)
        {
            // The payload is the count alone.
            List<byte> list = new List<byte>();
            list.Add(0x55); list.Add(0xFF); list.AddRange(BitConverter.GetBytes(pId));
            list.AddRange(BitConverter.GetBytes((ushort)0x2f02));

            List<byte> value = new List<byte>();
            value.Add(count);
            ushort len = (ushort)value.Count;
            list.AddRange(BitConverter.GetBytes(len));
            list.AddRange(value);
            list.AddRange(CalculateCRC(value.ToArray(), len));

            data = list.ToArray();
            if (CSysMess.Dm.Online && send)
                UsbDataSend.DataList.Enqueue(data);
        }
        /// <summary>
        /// 组建 Sensitivity 设置单个输入Sensitivity逻辑指令 3001
        /// </summary>
        /// <param name="pId"></param>
        /// <param name="data"></param>
        public static void SensitivitySet(ushort pId, byte chId, M_sensitivity stv, bool send, ref byte[] data)
        {
            // The payload is the channel id, then the value widened to a two-byte short.
            List<byte> list = new List<byte>();
            list.Add(0x55); list.Add(0xFF); list.AddRange(BitConverter.GetBytes(pId));
            list.AddRange(BitConverter.GetBytes((ushort)0x3001));

            List<byte> value = new List<byte>();
            value.Add(chId);
            // The widening keeps the number but adds a high byte, so a value of 200 is sent as C8
            // 00.
            value.AddRange(BitConverter.GetBytes((short)stv.Value));
            ushort len = (ushort)value.Count;
            list.AddRange(BitConverter.GetBytes(len));
            list.AddRange(value);
            list.AddRange(CalculateCRC(value.ToArray(), len));

            data = list.ToArray();
            if (CSysMess.Dm.Online && send)
                UsbDataSend.DataList.Enqueue(data);

        }
        /// <summary>
        /// 组建 Sensitivity 设置多个输入Sensitivity指令 3002
        /// </summary>
        /// <param name="pId"></param>
        /// <param name="data"></param>
        public static void SensitivityMultiSet(ushort pId
            , Dictionary<string, M_sensitivity> sensitivitylist
            , bool send, ref byte[] data)
        {
            // Sends a count, then one byte per input keyed "In0" onward. Each input takes one byte
            // here, against the two that SensitivitySet writes for a single input.
            List<byte> list = new List<byte>();
            list.Add(0x55); list.Add(0xFF); list.AddRange(BitConverter.GetBytes(pId));
            list.AddRange(BitConverter.GetBytes((ushort)0x3002));

            List<byte> value = new List<byte>();
            byte chCount = (byte)sensitivitylist.Keys.Count;
            // With no entries the method returns early, leaving data untouched and queuing
            // nothing.
            if (chCount == 0) return;
            value.Add(chCount);
            for (int i = 0; i < chCount; i++)
            {
                string key = "In" + i.ToString();
                value.Add(sensitivitylist[key].Value);
            }
            ushort len = (ushort)value.Count;
            list.AddRange(BitConverter.GetBytes(len));
            list.AddRange(value);
            list.AddRange(CalculateCRC(value.ToArray(), len));

            data = list.ToArray();
            if (CSysMess.Dm.Online && send)
                UsbDataSend.DataList.Enqueue(data);
        }

        #region helper function
        /// <summary>
        /// Forms the two's complement of the 16-bit byte sum, so adding the payload bytes to the
        /// returned value gives 0 modulo 65536. Bytes 02 01 sum to 3, and the result is 0xFFFD.
        /// </summary>
        private static byte[] CalculateCRC(byte[] frame, ushort size)
        {
            ushort ret = 0;
            // size must not exceed frame.Length or indexing throws. Callers pass the count of the
            // same list they converted, so only a wrapped ushort length differs from it.
            for (int i = 0; i < size; i++)
            {
                // The compound addition narrows back to ushort and wraps. 300 bytes of 0xFF sum to
                // 76500, which is stored as 76500 − 65536 = 10964.
                ret += frame[i];
            }
            // The ~ operator works on int: ~3 is −4, adding 1 gives −3, and the cast back yields
            // 0xFFFD. A zero sum stays 0.
            ret = (ushort)(~ret + 1);
            // BitConverter uses host byte order, so on little-endian machines 0xFFFD is returned
            // as FD FF, matching the length and id fields before it.
            return BitConverter.GetBytes(ret);
        }
        #endregion
    }
}
