using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AppClient;
using DevOpt;
using Xunit;

namespace Tests
{
    /// <summary>AppCommon on the shipped Data.xml; these tests share the static CSysMess state.</summary>
    [Collection("Static state")]
    public class AppCommonTests
    {
        public AppCommonTests()
        {
            Program.LoadData();
        }

        static DevMess Model(ushort proId)
        {
            CSysMess.Dm = AppCommon.InlitDevMess(proId);
            CSysMess.Dm.DevInfo.ProId = proId;
            return CSysMess.Dm;
        }

        static ushort Cmd(byte[] frame) { return (ushort)(frame[4] | frame[5] << 8); }

        [Fact]
        public void InlitDevMessBuildsEachShippedProduct()
        {
            DevMess dm = Model(61843);
            Assert.Equal(8, dm.OutModeList.Count);
            Assert.Equal(new byte[] { 0, 0, 1, 1 }, dm.BridEnableList.Values);
            Assert.Equal(new[] { "In0", "In1", "In2", "In3" }, dm.SensitivityList.Keys);
            Assert.Empty(dm.PhaseAngList);
            Assert.Equal(8, dm.PstNames.Length);

            dm = Model(61767);
            Assert.Equal(20, dm.MixList.Count);
            Assert.Equal(20, dm.PhaseAngList.Count);
            Assert.Empty(dm.BridStateList);
            Assert.Empty(dm.SensitivityList);
            Assert.Null(AppCommon.InlitDevMess(1));
        }

        [Fact]
        public void OutputNamesComeFromTheTextTable()
        {
            Assert.Equal(AppCommon.GetText("C0093"), AppCommon.SetOutName(0, 1, 255));
            Assert.Equal(AppCommon.GetText("C0053"), AppCommon.SetOutName(0, 1, 0));
            Assert.Equal(AppCommon.GetText("C0041") + AppCommon.GetText("C0044") + " " + AppCommon.GetText("C0048"), AppCommon.SetOutName(0, 1, 1));
            Assert.Equal(" " + AppCommon.GetText("C0137") + AppCommon.GetText("C0045") + "4", AppCommon.SetOutName(6, 2, 4));
            Assert.NotEqual("", AppCommon.GetText("FrmMessBox", "M0010"));
            Assert.Equal("", AppCommon.GetText("no such text"));
        }

        [Theory]
        [InlineData("cm", 34f)]
        [InlineData("in", 13.39f)]
        [InlineData("ms", 1f)]
        public void DelayUnitsConvertBothWays(string unit, float other)
        {
            Assert.Equal(other, AppCommon.MsToOther(1, unit));
            Assert.Equal(1f, AppCommon.OtherToMs(other, unit));
        }

        [Fact]
        public void FindOtherChannelPairsLeftAndRightOfTheSameRole()
        {
            DevMess dm = Model(61843);
            DataTable dt = new DataTable();
            dt.Columns.Add("chn");
            foreach (string col in new[] { "Site", "Side", "Spk" }) dt.Columns.Add(col, typeof(int));
            dt.Columns.Add("text");
            foreach (string chn in dm.OutModeList.Keys) dt.Rows.Add(chn, 0, 0, 0, "");
            AppCommon.OutSetDt = dt;
            AppCommon.RefreshOutMode();
            AppCommon.LrLink = false;
            Assert.Equal("", AppCommon.FindOtherChannel("Out0"));
            AppCommon.LrLink = true;
            Assert.Equal("Out1", AppCommon.FindOtherChannel("Out0"));
            Assert.Equal("Out0", AppCommon.FindOtherChannel("Out1"));
            dm.OutModeList["Out1"].Spk = 255;
            AppCommon.RefreshOutMode();
            Assert.Equal("", AppCommon.FindOtherChannel("Out0"));
            Assert.Equal("", AppCommon.FindOtherChannel("Out99"));
        }

        [Fact]
        public void PresetsRoundTripThroughTheModel()
        {
            DevMess dm = Model(61767);
            dm.ChGainList["Out3"].Gain = -40;
            dm.EqList["Out19"][2].Gain = 60;
            dm.MixList["Out5"]["In7"].Gain = 77;
            dm.PhaseAngList["Out4"].Ang = 90;
            DevPreset preset = AppCommon.BuildPreset();
            dm.ChGainList["Out3"].Gain = 0;
            dm.EqList["Out19"][2].Gain = 0;
            dm.MixList["Out5"]["In7"].Gain = 0;
            dm.PhaseAngList["Out4"].Ang = 0;
            AppCommon.TbCurrPreset(preset);
            Assert.Equal(-40, dm.ChGainList["Out3"].Gain);
            Assert.Equal(60, dm.EqList["Out19"][2].Gain);
            Assert.Equal(77, dm.MixList["Out5"]["In7"].Gain);
            Assert.Equal(90, dm.PhaseAngList["Out4"].Ang);

            dm = Model(61843);
            dm.BoosterList[2].Value = 6;
            dm.SensitivityList["In3"].Value = 5;
            dm.SrcVols.Vols[1] = 9;
            dm.BrgData.BrgCh = 0b0100;
            dm.BrgData.BrgState = 0b0100;
            McuPreset mcu = AppCommon.BuildMcuPreset();
            dm.BoosterList[2].Value = 0;
            dm.SensitivityList["In3"].Value = 0;
            dm.SrcVols.Vols[1] = 0;
            AppCommon.TbCurrMcuPreset(mcu);
            Assert.Equal(6, CSysMess.Dm.BoosterList[2].Value);
            Assert.Equal(5, CSysMess.Dm.SensitivityList["In3"].Value);
            Assert.Equal(9, CSysMess.Dm.SrcVols.Vols[1]);
            Assert.Equal(new byte[] { 0, 0, 1, 0 }, dm.BridEnableList.Values);
            Assert.Equal(new byte[] { 0, 0, 1, 0 }, dm.BridStateList.Values);
        }

        [Fact]
        public void SetMixDefaultFeedsAnOutputFromItsSideOfEachInputGroup()
        {
            DevMess dm = Model(61843);
            foreach (P_Mix m in dm.MixList["Out1"].Values) m.Gain = 50;
            byte[] frame = AppCommon.SetMixDefault("Out1", 0);
            Assert.Equal(new byte[] { 0, 100, 0, 0, 0, 100 }, dm.MixList["Out1"].Values.Select(m => m.Gain));
            Assert.Equal(0x1903, Cmd(frame));
            Assert.Equal(1, frame[9]);
        }

        [Fact]
        public void ReadAllAndWriteAllQueueEveryGroupOfTheProduct()
        {
            Model(61843);
            var reads = AppCommon.GetDevAllData(5).Select(Cmd).ToList();
            Assert.Equal(0x0101, reads[0]);
            Assert.Contains((ushort)0x2901, reads);
            Assert.Equal(1, reads.Count(c => c == 0x2F02));
            var writes = AppCommon.SetDevAllData(5).Select(Cmd).ToList();
            Assert.Equal(0x0006, writes[0]);
            Assert.Contains((ushort)0x2A01, writes);

            Model(61767);
            reads = AppCommon.GetDevAllData(5).Select(Cmd).ToList();
            Assert.DoesNotContain((ushort)0x2901, reads);
            Assert.DoesNotContain((ushort)0x2F02, reads);
            Assert.Contains((ushort)0x2D02, reads);
        }

        [Fact]
        public void SystemSetRoundTripsThroughConfigIni()
        {
            string path = Application.StartupPath + "\\Config.ini";
            File.Delete(path);
            CSysMess.SystemSet = null;
            AppCommon.InitiSystemSet();
            Assert.True(File.Exists(path));
            Assert.Equal("L003", CSysMess.SysLang);
            CSysMess.SystemSet.DelayUnit = "cm";
            CSysMess.SystemSet.Port = "/dev/ttyUSB0";
            CCommon.SaveSystemSet();
            CSysMess.SystemSet = null;
            AppCommon.InitiSystemSet();
            Assert.Equal("cm", CSysMess.SystemSet.DelayUnit);
            Assert.Equal("/dev/ttyUSB0", CSysMess.Port);
            Assert.Equal(115200, CSysMess.BaudRate);
            File.Delete(path);
        }
    }
}
