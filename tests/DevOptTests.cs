/*
 * Tests check the frames AmFunBuild builds against exact bytes, and whether each frame is queued
 * in UsbDataSend.DataList. Online resets the static CSysMess.Dm and empties the queue before each
 * test. In the expected frames, a 0x55 0xFF header is followed by a little-endian address, a
 * command byte and a length at index 6, with the payload from index 8 and a closing two-byte
 * checksum.
 */
using System.Collections.Generic;
using System.Linq;
using DevOpt;
using Xunit;

namespace Tests
{
    /// <summary>Frame building through AmFunBuild; these tests share the static CSysMess state.</summary>
    [Collection("Static state")]
    public class DevOptTests
    {
        /// <summary>
        /// Empties the queue and returns only the last frame, or null when nothing was queued.
        /// </summary>
        static byte[] Drain()
        {
            byte[] last = null;
            while (UsbDataSend.DataList.TryDequeue(out byte[] f)) last = f;
            return last;
        }

        static void Online(bool online)
        {
            CSysMess.Dm = new DevMess { Online = online, BrgData = new M_Brg() };
            Drain();
        }

        [Fact]
        public void GetWithoutPayloadHasZeroLengthAndChecksum()
        {
            Online(true);
            byte[] data = null;
            AmFunBuild.PwGet(1, false, ref data);
            Assert.Equal(new byte[] { 0x55, 0xFF, 1, 0, 5, 0, 0, 0, 0, 0 }, data);
        }

        [Fact]
        public void SetCarriesPayloadAndTwosComplementChecksum()
        {
            Online(true);
            byte[] data = null;
            AmFunBuild.PwSet(61843, new M_Pw { PwChars = new byte[] { 0x31, 0x32, 0x33, 0x34 } }, false, ref data);
            // Address 61843 is 0xF193, stored low byte first; the payload sum 0xCA negated in 16
            // bits is 0xFF36, giving 36 FF.
            Assert.Equal(new byte[] { 0x55, 0xFF, 0x93, 0xF1, 6, 0, 4, 0, 0x31, 0x32, 0x33, 0x34, 0x36, 0xFF }, data);
        }

        [Theory]
        [InlineData(true, true, true)]
        [InlineData(false, true, false)]
        [InlineData(true, false, false)]
        public void FrameIsQueuedOnlyWhenSentAndOnline(bool send, bool online, bool queued)
        {
            Online(online);
            byte[] data = null;
            AmFunBuild.ChDelaySet(1, 5, 2, new P_Delay { Time = 250 }, send, ref data);
            // The payload is built whatever send and online are.
            Assert.Equal(new byte[] { 5, 2, 250, 0, 0 }, data.Skip(8).Take(5));
            // Only the send-and-online case queues the frame.
            Assert.Equal(queued ? data : null, Drain());
        }

        [Fact]
        public void BrgSetMergesFlagsIntoTheStoredBridgeByte()
        {
            Online(false);
            CSysMess.Dm.BrgData.BrgState = 0b1000_0000;
            byte[] data = null;
            AmFunBuild.BrgSet(1, new Dictionary<string, byte> { { "Out0-Out1", 0 }, { "Out2-Out3", 1 } }, true, ref data);
            // Bit 7 of the stored 0x80 survives, and "Out2-Out3" = 1 sets bit 1, giving 0x82 even
            // while offline.
            Assert.Equal(0b1000_0010, CSysMess.Dm.BrgData.BrgState);
            Assert.Equal(0b1000_0010, data[8]);
        }

        [Fact]
        public void MultiSetterPacksOneGroupPerKeyInKeyOrder()
        {
            Online(true);
            var gains = new Dictionary<string, P_Gain>
            {
                { "Out1", new P_Gain { Gain = -2, Mute = 1 } },
                { "Out0", new P_Gain { Gain = 3, Phase = 1 } },
            };
            byte[] data = null;
            AmFunBuild.ChGainMultiSet(1, 5, gains, false, ref data);
            // Out0 is packed before Out1 despite insertion order, each as a little-endian gain (-2
            // becomes FE FF) and then two flag bytes.
            Assert.Equal(new byte[] { 2, 3, 0, 0, 1, 0xFE, 0xFF, 1, 0 }, data.Skip(9).Take(9));
            // A missing "Out0" key throws instead of being skipped.
            Assert.Throws<KeyNotFoundException>(() =>
                AmFunBuild.ChGainMultiSet(1, 5, new Dictionary<string, P_Gain> { { "Out1", new P_Gain() } }, false, ref data));
        }
    }
}
