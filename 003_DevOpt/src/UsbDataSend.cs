/*
 * The link to the device: the queue of frames that the builders fill and the events raised for
 * the device's replies.
 */
using System.Collections.Concurrent;

namespace DevOpt
{
    public class UsbDataSend
    {
        public delegate void IoEvents(byte[] write, byte[] recdata, ushort comId);

        /// <summary>Frames waiting to be sent, filled from the UI thread.</summary>
        public static ConcurrentQueue<byte[]> DataList = new ConcurrentQueue<byte[]>();

        public static event IoEvents DataReceived;
        public static event IoEvents FctrLearnFail;
    }
}
