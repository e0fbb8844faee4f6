/*
 * The device model: one DevMess per connected processor, built by AppCommon.InlitDevMess, and
 * the two flat snapshots of it that presets use (DevPreset for the per-preset groups, McuPreset
 * for the device-wide ones).
 */
using System.Collections.Generic;

namespace DevOpt
{
    /// <summary>
    /// Kept in CSysMess.Dm once a product answers; FrmMain.Connected sets DevInfo.ProId and Online
    /// itself after InlitDevMess returns.
    /// </summary>
    public class DevMess
    {
        public bool Online;
        public M_Info DevInfo;
        public M_Pw DevPw;
        public M_Fc Fctr;
        public M_AsternVol AsternVol;
        public M_InSrc InSrc;
        public M_SrcAtten SrcAtten;
        public M_Gain MainGain;
        public M_NoiseGate NoiseGate;
        public M_RemDelay RemDelay;
        public M_SrcVols SrcVols;
        public M_Brg BrgData;
        /// <summary>
        /// Current picks the preset whose settings GetDevAllData queues for reading on connect.
        /// </summary>
        public P_Info PstInfo;
        public string[] PstNames;
        public P_DelayMode DelayMode;
        public Dictionary<string, P_Gain> ChGainList;
        public Dictionary<string, P_Delay> DelayList;
        public Dictionary<string, P_Hlp> HpList;
        public Dictionary<string, P_Hlp> LpList;
        /// <summary>
        /// Keys are the channel names: FrmMain adds one OutSetDt row per key, in key order, with
        /// Site, Side and Spk at zero.
        /// </summary>
        public Dictionary<string, P_OutMode> OutModeList;
        /// <summary>
        /// For each channel, its EQ bands keyed by an int index.
        /// </summary>
        public Dictionary<string, Dictionary<int, P_Eq>> EqList;
        public Dictionary<string, Dictionary<string, P_Mix>> MixList;
        public Dictionary<byte, M_Booster> BoosterList;
        public Dictionary<string, byte> BridEnableList;
        public Dictionary<string, byte> BridStateList;
        public Dictionary<string, P_PhaseAng> PhaseAngList;
        /// <summary>
        /// When empty, the input-sensitivity menu stays disabled after the read finishes.
        /// </summary>
        public Dictionary<string, M_sensitivity> SensitivityList;
        public string DevName;
        public string DevUnit;
    }

    public class DevPreset
    {
        public P_Gain[] ChGainList;
        public P_Delay[] DelayList;
        public P_Hlp[] HpList;
        public P_Hlp[] LpList;
        /// <summary>
        /// The two-dimensional arrays hold what DevMess keeps as nested dictionaries.
        /// </summary>
        public P_Eq[,] EqList;
        public P_Mix[,] MixerList;
        public P_OutMode[] OutModeList;
        public P_PhaseAng[] PhaseAngList;
        public P_DelayMode DelayMode;
        public string DevNmae;
        public ushort Proid;
        public string Unit;
    }

    public class McuPreset
    {
        public M_InSrc InSrc;
        public M_SrcAtten SrcAtten;
        public M_Gain MainGain;
        public M_NoiseGate NioseGate;
        public M_RemDelay RemDelay;
        public M_AsternVol AsternVol;
        public M_SrcVols SrcVols;
        /// <summary>
        /// Booster and sensitivity entries are flattened from DevMess's dictionaries into arrays.
        /// </summary>
        public M_Booster[] BoosterList;
        public M_sensitivity[] SensitivityList;
    }
}
