/*
 * Keeps the device data model in step with the product table and with the hardware. InlitDevMess
 * builds the per-channel dictionaries of a DevMess from the DeviceDt row for a product id. The Get
 * and Set builders read CSysMess.Dm and pack each of its groups into one command frame, queued in
 * a fixed order. BuildPreset, BuildMcuPreset, TbCurrPreset and TbCurrMcuPreset move values between
 * those dictionaries and flat preset arrays by key order. The rest looks up localized text in
 * CSysMess.TextDt to name outputs and label forms, converts delay units, and rescales controls
 * from sizes stored in their Tag strings. SetTag and SetMenuTag must run before SetControls and
 * SetMenuSize can read those tags.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using WinCtls;
using DevOpt;

namespace AppClient
{
    class AppCommon
    {
        public static Dictionary<string, Form> OpenForm = new Dictionary<string, Form>();

        /// <summary>
        /// Horizontal and vertical scale factors that SetMenuSize multiplies into the stored menu
        /// item sizes. NewY also scales the font size.
        /// </summary>
        public static float NewX { get; set; }
        public static float NewY { get; set; }
        /// <summary>
        /// When false, FindOtherChannel returns an empty string at once, so no paired channel is
        /// ever found.
        /// </summary>
        public static bool LrLink { get; set; }
        /// <summary>
        /// Output channel table with one row per chn and the columns Site, Side, Spk and text.
        /// FindOtherChannel searches it and RefreshOutMode rewrites it from the data model.
        /// </summary>
        public static System.Data.DataTable OutSetDt { get; set; }
        /// <summary>
        /// Product table. Every lookup here selects rows by proid and reads only the first match;
        /// its columns hold comma or pipe separated lists that InlitDevMess parses per channel.
        /// </summary>
        public static System.Data.DataTable DeviceDt { get; set; }
        public static System.Data.DataTable SpkSetDt { get; set; }
        public static System.Data.DataTable PowerDt { get; set; }
        public static DevPreset TempPreset { get; set; }

        public static McuPreset TempMcu { get; set; }

        /// <summary>
        /// Returns null when no DeviceDt row matches proId, and also when any column fails to
        /// parse, because the catch logs the exception, shows it in a message box and returns null.
        /// Every collection of the result is created here, so later code can index it without null
        /// checks. The phase angle, bridge and sensitivity lists stay empty for products without
        /// those columns.
        /// </summary>
        public static DevMess InlitDevMess(UInt16 proId)
        {
            try
            {
                System.Data.DataRow[] drs = DeviceDt.Select("proid='" + proId.ToString() + "'");
                if (drs.Length == 0) return null;
                // outNum sets how many channels, Out0 to Out(outNum-1), get entries. Each
                // per-channel column below must list at least that many comma separated values, or
                // the index throws and the method returns null.
                int outNum = int.Parse(drs[0]["outnum"].ToString());

                DevMess dm = new DevMess();
                dm.ChGainList = new Dictionary<string, P_Gain>();
                dm.DelayList = new Dictionary<string, P_Delay>();
                dm.DelayMode = new P_DelayMode();
                dm.DevInfo = new M_Info();
                dm.DevPw = new M_Pw();
                dm.Fctr = new M_Fc();
                dm.AsternVol = new M_AsternVol();
                dm.HpList = new Dictionary<string, P_Hlp>();
                dm.InSrc = new M_InSrc();
                dm.InSrc.InSrc1 = 1;
                dm.SrcAtten = new M_SrcAtten();
                dm.LpList = new Dictionary<string, P_Hlp>();
                dm.MainGain = new M_Gain();
                dm.MixList = new Dictionary<string, Dictionary<string, P_Mix>>();
                dm.NoiseGate = new M_NoiseGate();
                dm.OutModeList = new Dictionary<string, P_OutMode>();
                dm.PstInfo = new P_Info();
                dm.RemDelay = new M_RemDelay();
                dm.EqList = new Dictionary<string, Dictionary<int, P_Eq>>();

                dm.BoosterList = new Dictionary<byte, M_Booster>();
                // The preset name array gets one slot per entry of PstInfo.Valids, so both have
                // the same length.
                dm.PstNames = new string[dm.PstInfo.Valids.Length];
                dm.SrcVols = new M_SrcVols();
                dm.SrcVols.Vols = new short[10];
                dm.BrgData = new M_Brg();
                dm.BridEnableList = new Dictionary<string, byte>();
                dm.BridStateList = new Dictionary<string, byte>();
                dm.PhaseAngList = new Dictionary<string, P_PhaseAng>();
                dm.SensitivityList = new Dictionary<string, M_sensitivity>();

                for (int i = 0; i < dm.SrcVols.Vols.Length; i++)
                {
                    dm.SrcVols.Vols[i] = 0;
                }

                // Filter columns hold one value per output channel in channel order. Example: hfc
                // "80,80,120" gives Out0 and Out1 a high-pass Fc of 80 and Out2 one of 120.
                string[] hfcs = drs[0]["hfc"].ToString().Split(',');
                string[] hbps = drs[0]["hbp"].ToString().Split(',');
                string[] htypes = drs[0]["htype"].ToString().Split(',');
                string[] lfcs = drs[0]["lfc"].ToString().Split(',');
                string[] lbps = drs[0]["lbp"].ToString().Split(',');
                string[] ltypes = drs[0]["ltype"].ToString().Split(',');

                string ngthd = drs[0]["ngthd"].ToString();
                // The noise gate threshold is one value for the whole device, not a per-channel
                // list, and it must parse as Int16.
                dm.NoiseGate.Thd = Convert.ToInt16(ngthd);
                string[] sites = drs[0]["site"].ToString().Split(',');
                string[] sides = drs[0]["side"].ToString().Split(',');
                string[] spks = drs[0]["spk"].ToString().Split(',');
                // eqfc lists band frequencies, not channel values: band j of every channel takes
                // eqfcs[j]. Every band of every channel takes the single eqq value as its Q.
                string[] eqfcs = drs[0]["eqfc"].ToString().Split(',');
                string eqq = drs[0]["eqq"].ToString();
                // eqcount gives each channel its own band count, so eqfc must hold at least as
                // many values as the largest count.
                string[] eqcounts = drs[0]["eqcount"].ToString().Split(',');
                // ang and stv are only tested for being empty here. A non-empty ang gives every
                // channel a phase angle entry; a non-empty stv triggers InitSensitivity.
                string ang = drs[0]["ang"].ToString();
                string stv = drs[0]["stv"].ToString();
                if (drs[0]["brg"].ToString() != "")
                {
                    dm.BridEnableList = new Dictionary<string, byte>();
                    dm.BridStateList = new Dictionary<string, byte>();
                }
                // brg lists the bridged pairs by name, for example "Out0-Out1,Out4-Out5".
                string[] brgs = drs[0]["brg"].ToString().Split(',');
                for (int i = 0; i < outNum; i++)
                {
                    // Channel keys are "Out" plus the zero-based index. The Get and Set builders
                    // recover the index by stripping "Out", so keys must keep this form.
                    string chn = "Out" + i.ToString();




                    P_Gain p_g = new P_Gain();
                    dm.ChGainList.Add(chn, p_g);

                    P_Delay p_d = new P_Delay();
                    dm.DelayList.Add(chn, p_d);

                    P_Hlp p_h = new P_Hlp();
                    p_h.Bypass = Convert.ToByte(hbps[i]);
                    p_h.Fc = Convert.ToUInt16(hfcs[i]);
                    p_h.Type = Convert.ToByte(htypes[i]);
                    dm.HpList.Add(chn, p_h);

                    P_Hlp p_l = new P_Hlp();
                    p_l.Bypass = Convert.ToByte(lbps[i]);
                    p_l.Fc = Convert.ToUInt16(lfcs[i]);
                    p_l.Type = Convert.ToByte(ltypes[i]);
                    dm.LpList.Add(chn, p_l);

                    P_OutMode p_om = new P_OutMode();
                    p_om.Site = Convert.ToByte(sites[i]);
                    p_om.Side = Convert.ToByte(sides[i]);
                    p_om.Spk = Convert.ToByte(spks[i]);
                    dm.OutModeList.Add(chn, p_om);

                    Dictionary<int, P_Eq> p_eDt = new Dictionary<int, P_Eq>();
                    int eqCount = Convert.ToInt32(eqcounts[i]);
                    // Bands are keyed 0 to eqCount-1 so that BuildPreset and TbCurrPreset can
                    // address them as integer positions.
                    for (int j = 0; j < eqCount; j++)
                    {
                        P_Eq p_e = new P_Eq();
                        p_e.Fc = Convert.ToUInt16(eqfcs[j]);
                        p_e.Q = Convert.ToInt16(eqq);
                        p_eDt.Add(j, p_e);
                    }

                    dm.EqList.Add(chn, p_eDt);

                    if (ang != "")
                    {
                        P_PhaseAng pa = new P_PhaseAng();
                        dm.PhaseAngList.Add(chn, pa);
                    }
                    // Pairs are formed only from an even channel and the one after it, and only
                    // below 16. That gives at most eight pairs, Out0-Out1 through Out14-Out15,
                    // which matches the eight bits TbCurrMcuPreset decodes per bridge byte.
                    if (drs[0]["brg"].ToString() != "" && i % 2 == 0 && i < 16)
                    {
                        var chn1 = "Out" + i.ToString();
                        var chn2 = "Out" + (i + 1).ToString();
                        var chne = chn1 + "-" + chn2;

                        // A pair is enabled (1) only when its exact name appears in brg. With brg
                        // "Out2-Out3", Out0-Out1 gets 0 and Out2-Out3 gets 1. Every pair starts in
                        // state 0.
                        var brgIndex = Array.IndexOf(brgs, chne);
                        byte enabled = brgIndex >= 0 ? (byte)1 : (byte)0;

                        dm.BridEnableList.Add(chne, enabled);
                        dm.BridStateList.Add(chn1 + "-" + chn2, 0);
                    }
                }

                // Each btkeys value is both the dictionary key and the booster's Index. A repeated
                // value makes Add throw, and the method then returns null. BuildMcuPreset later
                // uses these keys as array positions.
                string[] boosters = drs[0]["btkeys"].ToString().Split(',');
                foreach (var b in boosters)
                {
                    M_Booster m_b = new M_Booster();
                    m_b.Index = Convert.ToByte(b);
                    dm.BoosterList.Add(Convert.ToByte(b), m_b);
                }

                string[] insrcs = drs[0]["insrc"].ToString().Split(',');
                string[] mixs = drs[0]["mix"].ToString().Split(',');
                Dictionary<byte, int> mixDt = new Dictionary<byte, int>();
                foreach (var m in mixs)
                {
                    var dsrc = m.Split('|');
                    mixDt.Add(Convert.ToByte(dsrc[0]), Convert.ToInt16(dsrc[1]));
                }

                var innum = int.Parse(drs[0]["innum"].ToString());

                // mixval holds pipe separated "OutX-InY,gain" entries, e.g.
                // "Out0-In0,100|Out1-In1,100". Each entry sets the starting gain of that mix
                // point. Every entry needs its gain part, so the column cannot be empty.
                var mixVals = drs[0]["mixval"].ToString().Split('|');
                Dictionary<string, byte> mixValDt = new Dictionary<string, byte>();
                foreach (var mv in mixVals)
                {
                    var dsrc = mv.Split(',');
                    mixValDt.Add(dsrc[0], Convert.ToByte(dsrc[1]));
                }

                // Runs after every output list is built. Any exception inside it, such as a
                // missing product text, lands in this method's catch.
                if (stv != "")
                    InitSensitivity(proId, dm, drs);

                // Every output gets one mix point for each of the innum inputs, In0 to
                // In(innum-1). Points absent from mixval keep P_Mix's default gain.
                for (int i = 0; i < outNum; i++)
                {
                    var chn = "Out" + i.ToString();
                    Dictionary<string, P_Mix> mixerDt = new Dictionary<string, P_Mix>();
                    for (int j = 0; j < innum; j++)
                    {
                        var insrc = "In" + j.ToString();
                        P_Mix p_x = new P_Mix();

                        var key = chn + "-" + insrc;
                        if (mixValDt.ContainsKey(key))
                        {
                            p_x.Gain = mixValDt[key];
                        }


                        mixerDt.Add(insrc, p_x);

                    }

                    dm.MixList.Add(chn, mixerDt);
                }

                // devname and unit are stored on the model, and BuildPreset later copies them into
                // presets.
                dm.DevName = drs[0]["devname"].ToString();
                dm.DevUnit = drs[0]["unit"].ToString();


                return dm;
            }
            catch (Exception ex)
            {
                WriteLog.WriteError("InlitDevMess异常", ex);
                MessageBox.Show(ex.ToString());
                return null;
            }
        }


        /// <summary>
        /// Fills dm.SensitivityList with one entry per input name in group 1 of the inputs column,
        /// each starting at the stv value. The C0029 text must hold semicolon separated
        /// "proId:spec" entries and include this proId; otherwise the dictionary lookup below
        /// throws.
        /// </summary>
        private static void InitSensitivity(UInt16 proId, DevMess dm, System.Data.DataRow[] drs)
        {
            Dictionary<UInt16, string> proCode = new Dictionary<ushort, string>();
            string[] texts = AppCommon.GetText("C0029").Split(';');
            foreach (string t in texts)
            {
                string[] strArr = t.Split(':');

                // A product id repeated in that text makes Add throw.
                UInt16 key = UInt16.Parse(strArr[0]);
                proCode.Add(key, strArr[1]);
            }

            Dictionary<byte, string> DicInputs = new Dictionary<byte, string>();
            DicInputs.Clear();
            // inputs is a pipe separated list of "group:name,name,..." entries, e.g.
            // "1:In0,In1|2:In2,In3". Only group 1 is used here, so this example yields the keys
            // In0 and In1.
            string[] inputs = drs[0]["inputs"].ToString().Split('|');
            foreach (var item in inputs)
            {
                string[] dsrc = item.Split(':');
                DicInputs.Add(byte.Parse(dsrc[0]), dsrc[1]);
            }

            string[] specs = proCode[proId].Split('|');
            Dictionary<string, string> insrc = new Dictionary<string, string>();
            foreach (var s in specs)
            {
                string[] dsrc = s.Split('-');
                insrc.Add(dsrc[0], dsrc[1]);
            }

            // Group 1 must exist. Its names become the sensitivity keys, and BuildMcuPreset later
            // parses the number after "In" as an array index.
            var names = DicInputs[1].Split(',');
            var stv = drs[0]["stv"].ToString();
            foreach (var k in names)
            {
                M_sensitivity sensitivity = new M_sensitivity();
                sensitivity.Value = byte.Parse(stv);
                dm.SensitivityList.Add(k, sensitivity);
            }
        }

        /// <summary>
        /// 更新设备所需的数据
        /// </summary>
        public static Queue<byte[]> GetDevAllData(byte pindex)
        {
            // Builds one read request frame per setting group and queues them in the order of the
            // calls below; nothing is sent here. Channel counts come from the current CSysMess.Dm
            // lists and are cast to byte, so InlitDevMess must have produced the model first.
            Queue<byte[]> datQueue = new Queue<byte[]>();
            // Each builder call writes its frame into dat through ref, and the frame is queued
            // before the next call fills dat again.
            byte[] dat = null;

            AmFunBuild.PstInfoGet(CSysMess.Dm.DevInfo.ProId, false, ref dat);
            datQueue.Enqueue(dat);

            AmFunBuild.PstMultiNameGet(CSysMess.Dm.DevInfo.ProId, false, ref dat);
            datQueue.Enqueue(dat);

            AmFunBuild.PwGet(CSysMess.Dm.DevInfo.ProId, false, ref dat);
            datQueue.Enqueue(dat);

            AmFunBuild.BoosterMultiGet(CSysMess.Dm.DevInfo.ProId, false, ref dat);
            datQueue.Enqueue(dat);

            // pindex selects whose preset's channel data is requested. The device-wide groups,
            // such as power and input source, take no preset index.
            AmFunBuild.ChDelayMultiGet(CSysMess.Dm.DevInfo.ProId, pindex, (byte)CSysMess.Dm.DelayList.Keys.Count, false, ref dat);
            datQueue.Enqueue(dat);
            AmFunBuild.ChDelayModeGet(CSysMess.Dm.DevInfo.ProId, pindex, false, ref dat);
            datQueue.Enqueue(dat);

            // EQ is requested per channel: key "Out3" gives index 3, and the request asks for that
            // channel's own band count.
            foreach (var chn in CSysMess.Dm.EqList.Keys)
            {
                byte index = byte.Parse(chn.Replace("Out", ""));
                AmFunBuild.ChEqMultiGet(CSysMess.Dm.DevInfo.ProId, pindex, index, (byte)CSysMess.Dm.EqList[chn].Count, false, ref dat);
                datQueue.Enqueue(dat);
            }

            AmFunBuild.ChGainMultiGet(CSysMess.Dm.DevInfo.ProId, pindex, (byte)CSysMess.Dm.ChGainList.Keys.Count, false, ref dat);
            datQueue.Enqueue(dat);

            AmFunBuild.ChHpMultiGet(CSysMess.Dm.DevInfo.ProId, pindex, (byte)CSysMess.Dm.HpList.Keys.Count, false, ref dat);
            datQueue.Enqueue(dat);

            AmFunBuild.ChLpMultiGet(CSysMess.Dm.DevInfo.ProId, pindex, (byte)CSysMess.Dm.LpList.Keys.Count, false, ref dat);
            datQueue.Enqueue(dat);

            AmFunBuild.OutModeMultiGet(CSysMess.Dm.DevInfo.ProId, pindex, (byte)CSysMess.Dm.OutModeList.Keys.Count, false, ref dat);
            datQueue.Enqueue(dat);

            AmFunBuild.InsrcGet(CSysMess.Dm.DevInfo.ProId, false, ref dat);
            datQueue.Enqueue(dat);

            AmFunBuild.MasterVolGet(CSysMess.Dm.DevInfo.ProId, false, ref dat);
            datQueue.Enqueue(dat);

            AmFunBuild.MixMultiGet(CSysMess.Dm.DevInfo.ProId, pindex, (byte)CSysMess.Dm.MixList.Keys.Count, false, ref dat);
            datQueue.Enqueue(dat);

            AmFunBuild.NoiseGateGet(CSysMess.Dm.DevInfo.ProId, false, ref dat);
            datQueue.Enqueue(dat);

            AmFunBuild.PwGet(CSysMess.Dm.DevInfo.ProId, false, ref dat);
            datQueue.Enqueue(dat);

            AmFunBuild.RemDelayGet(CSysMess.Dm.DevInfo.ProId, false, ref dat);
            datQueue.Enqueue(dat);

            AmFunBuild.MainSrcAttenGet(CSysMess.Dm.DevInfo.ProId, false, ref dat);
            datQueue.Enqueue(dat);

            AmFunBuild.FctrLearnGet(CSysMess.Dm.DevInfo.ProId, false, ref dat);
            datQueue.Enqueue(dat);
            AmFunBuild.AsternVolGet(CSysMess.Dm.DevInfo.ProId, false, ref dat);
            datQueue.Enqueue(dat);

            AmFunBuild.SrcVolGet(CSysMess.Dm.DevInfo.ProId, false, ref dat);
            datQueue.Enqueue(dat);

            // Bridge data is requested only for products whose brg column produced pairs.
            // Sensitivity data is requested only for products with an stv value.
            if (CSysMess.Dm.BridStateList != null && CSysMess.Dm.BridStateList.Keys.Count > 0)
            {
                AmFunBuild.BrgGet(CSysMess.Dm.DevInfo.ProId, false, ref dat);
                datQueue.Enqueue(dat);
            }

            if (CSysMess.Dm.SensitivityList.Count > 0)
            {
                AmFunBuild.SensitivityMultiGet(CSysMess.Dm.DevInfo.ProId, (byte)CSysMess.Dm.SensitivityList.Keys.Count, false, ref dat);
                datQueue.Enqueue(dat);
            }
            if (CSysMess.Dm.PhaseAngList.Count > 0)
            {
                AmFunBuild.PhaseAngMultiGet(CSysMess.Dm.DevInfo.ProId, pindex, (byte)CSysMess.Dm.PhaseAngList.Keys.Count, false, ref dat);
                datQueue.Enqueue(dat);
            }


            return datQueue;
        }
        /// <summary>
        /// 设置所有参数
        /// </summary>
        /// <param name="pindex"></param>
        public static Queue<byte[]> SetDevAllData(byte pindex)
        {
            // Counterpart of GetDevAllData for writing. Each call packs the current CSysMess.Dm
            // values of one group into a frame, queued in the order below. Bridge state is added
            // only when pairs exist; phase angle and sensitivity only when those lists have
            // entries.
            Queue<byte[]> datQueue = new Queue<byte[]>();
            byte[] dat = null;

            AmFunBuild.PwSet(CSysMess.Dm.DevInfo.ProId, CSysMess.Dm.DevPw, false, ref dat);
            datQueue.Enqueue(dat);

            AmFunBuild.BoosterMultiSet(CSysMess.Dm.DevInfo.ProId, CSysMess.Dm.BoosterList, false, ref dat);
            datQueue.Enqueue(dat);

            AmFunBuild.InsrcSet(CSysMess.Dm.DevInfo.ProId, CSysMess.Dm.InSrc, false, ref dat);
            datQueue.Enqueue(dat);

            AmFunBuild.MainSrcAttenSet(CSysMess.Dm.DevInfo.ProId, CSysMess.Dm.SrcAtten, false, ref dat);
            datQueue.Enqueue(dat);

            AmFunBuild.MasterVolSet(CSysMess.Dm.DevInfo.ProId, CSysMess.Dm.MainGain, false, ref dat);
            datQueue.Enqueue(dat);

            AmFunBuild.MixMultiSet(CSysMess.Dm.DevInfo.ProId, pindex, CSysMess.Dm.MixList, false, ref dat);
            datQueue.Enqueue(dat);

            AmFunBuild.NoiseGateSet(CSysMess.Dm.DevInfo.ProId, CSysMess.Dm.NoiseGate, false, ref dat);
            datQueue.Enqueue(dat);

            AmFunBuild.OutModeMultiSet(CSysMess.Dm.DevInfo.ProId, pindex, CSysMess.Dm.OutModeList, false, ref dat);
            datQueue.Enqueue(dat);

            AmFunBuild.RemDelaySet(CSysMess.Dm.DevInfo.ProId, CSysMess.Dm.RemDelay, false, ref dat);
            datQueue.Enqueue(dat);

            AmFunBuild.ChDelayMultiSet(CSysMess.Dm.DevInfo.ProId, pindex, CSysMess.Dm.DelayList, false, ref dat);
            datQueue.Enqueue(dat);

            AmFunBuild.ChDelayModeSet(CSysMess.Dm.DevInfo.ProId, pindex, CSysMess.Dm.DelayMode, false, ref dat);
            datQueue.Enqueue(dat);

            // One EQ frame per channel, carrying all bands of that channel; the index comes from
            // the key name.
            foreach (var chn in CSysMess.Dm.EqList.Keys)
            {
                byte index = byte.Parse(chn.Replace("Out", ""));
                AmFunBuild.ChEqMultiSet(CSysMess.Dm.DevInfo.ProId, pindex, index, CSysMess.Dm.EqList[chn], false, ref dat);
                datQueue.Enqueue(dat);
            }

            AmFunBuild.ChGainMultiSet(CSysMess.Dm.DevInfo.ProId, pindex, CSysMess.Dm.ChGainList, false, ref dat);
            datQueue.Enqueue(dat);

            AmFunBuild.ChHpMultiSet(CSysMess.Dm.DevInfo.ProId, pindex, CSysMess.Dm.HpList, false, ref dat);
            datQueue.Enqueue(dat);

            AmFunBuild.ChLpMultiSet(CSysMess.Dm.DevInfo.ProId, pindex, CSysMess.Dm.LpList, false, ref dat);
            datQueue.Enqueue(dat);

            AmFunBuild.SrcVolSet(CSysMess.Dm.DevInfo.ProId, CSysMess.Dm.SrcVols, false, ref dat);
            datQueue.Enqueue(dat);

            if (CSysMess.Dm.BridStateList != null && CSysMess.Dm.BridStateList.Keys.Count > 0)
            {
                AmFunBuild.BrgSet(CSysMess.Dm.DevInfo.ProId, CSysMess.Dm.BridStateList, false, ref dat);
                datQueue.Enqueue(dat);
            }

            if (CSysMess.Dm.PhaseAngList.Count > 0)
            {
                AmFunBuild.PhaseAngMultiSet(CSysMess.Dm.DevInfo.ProId, pindex, CSysMess.Dm.PhaseAngList, false, ref dat);
                datQueue.Enqueue(dat);
            }

            if (CSysMess.Dm.SensitivityList.Count > 0)
            {
                AmFunBuild.SensitivityMultiSet(CSysMess.Dm.DevInfo.ProId, CSysMess.Dm.SensitivityList, false, ref dat);
                datQueue.Enqueue(dat);
            }
            return datQueue;
        }
        /// <summary>
        /// 设置预设参数
        /// </summary>
        /// <param name="pindex"></param>
        public static Queue<byte[]> SetDevPresetData(byte pindex)
        {
            // Writes only the groups held in a preset: delay, delay mode, EQ, gains, filters,
            // mixer, output modes and phase angle. Unlike SetDevAllData, it leaves out device-wide
            // groups such as power, boosters, input source and master volume.
            Queue<byte[]> datQueue = new Queue<byte[]>();
            byte[] dat = null;
            AmFunBuild.ChDelayMultiSet(CSysMess.Dm.DevInfo.ProId, pindex, CSysMess.Dm.DelayList, false, ref dat);
            datQueue.Enqueue(dat);

            AmFunBuild.ChDelayModeSet(CSysMess.Dm.DevInfo.ProId, pindex, CSysMess.Dm.DelayMode, false, ref dat);
            datQueue.Enqueue(dat);

            foreach (var chn in CSysMess.Dm.EqList.Keys)
            {
                byte index = byte.Parse(chn.Replace("Out", ""));
                AmFunBuild.ChEqMultiSet(CSysMess.Dm.DevInfo.ProId, pindex, index, CSysMess.Dm.EqList[chn], false, ref dat);
                datQueue.Enqueue(dat);
            }
            AmFunBuild.ChGainMultiSet(CSysMess.Dm.DevInfo.ProId, pindex, CSysMess.Dm.ChGainList, false, ref dat);
            datQueue.Enqueue(dat);

            AmFunBuild.ChHpMultiSet(CSysMess.Dm.DevInfo.ProId, pindex, CSysMess.Dm.HpList, false, ref dat);
            datQueue.Enqueue(dat);

            AmFunBuild.ChLpMultiSet(CSysMess.Dm.DevInfo.ProId, pindex, CSysMess.Dm.LpList, false, ref dat);
            datQueue.Enqueue(dat);

            AmFunBuild.MixMultiSet(CSysMess.Dm.DevInfo.ProId, pindex, CSysMess.Dm.MixList, false, ref dat);
            datQueue.Enqueue(dat);

            AmFunBuild.OutModeMultiSet(CSysMess.Dm.DevInfo.ProId, pindex, CSysMess.Dm.OutModeList, false, ref dat);
            datQueue.Enqueue(dat);

            if (CSysMess.Dm.PhaseAngList.Count > 0)
            {
                AmFunBuild.PhaseAngMultiSet(CSysMess.Dm.DevInfo.ProId, pindex, CSysMess.Dm.PhaseAngList, false, ref dat);
                datQueue.Enqueue(dat);
            }



            return datQueue;
        }
        /// <summary>
        /// 更新预设参数
        /// </summary>
        /// <param name="pindex"></param>
        /// <returns></returns>
        public static Queue<byte[]> GetDevPresetData(byte pindex)
        {
            // Reads back the preset groups that SetDevPresetData writes, except delay mode, which
            // has no request here.
            Queue<byte[]> datQueue = new Queue<byte[]>();
            byte[] dat = null;

            AmFunBuild.ChDelayMultiGet(CSysMess.Dm.DevInfo.ProId, pindex, (byte)CSysMess.Dm.DelayList.Keys.Count, false, ref dat);
            datQueue.Enqueue(dat);

            foreach (var chn in CSysMess.Dm.EqList.Keys)
            {
                byte index = byte.Parse(chn.Replace("Out", ""));
                AmFunBuild.ChEqMultiGet(CSysMess.Dm.DevInfo.ProId, pindex, index, (byte)CSysMess.Dm.EqList[chn].Count, false, ref dat);
                datQueue.Enqueue(dat);
            }

            AmFunBuild.ChGainMultiGet(CSysMess.Dm.DevInfo.ProId, pindex, (byte)CSysMess.Dm.ChGainList.Keys.Count, false, ref dat);
            datQueue.Enqueue(dat);

            AmFunBuild.ChHpMultiGet(CSysMess.Dm.DevInfo.ProId, pindex, (byte)CSysMess.Dm.HpList.Keys.Count, false, ref dat);
            datQueue.Enqueue(dat);

            AmFunBuild.ChLpMultiGet(CSysMess.Dm.DevInfo.ProId, pindex, (byte)CSysMess.Dm.LpList.Keys.Count, false, ref dat);
            datQueue.Enqueue(dat);

            AmFunBuild.MixMultiGet(CSysMess.Dm.DevInfo.ProId, pindex, (byte)CSysMess.Dm.MixList.Keys.Count, false, ref dat);
            datQueue.Enqueue(dat);

            AmFunBuild.OutModeMultiGet(CSysMess.Dm.DevInfo.ProId, pindex, (byte)CSysMess.Dm.OutModeList.Keys.Count, false, ref dat);
            datQueue.Enqueue(dat);

            if (CSysMess.Dm.PhaseAngList.Count > 0)
            {
                AmFunBuild.PhaseAngMultiGet(CSysMess.Dm.DevInfo.ProId, pindex, (byte)CSysMess.Dm.PhaseAngList.Keys.Count, false, ref dat);
                datQueue.Enqueue(dat);
            }

            return datQueue;
        }
        /// <summary>
        /// 设置其他输出矩阵默认值
        /// </summary>
        /// <param name="chn"></param>
        /// <returns></returns>
        public static byte[] SetMixDefault(string chn, byte pindex)
        {
            // Resets the mixer row of one output to a default chosen by that output's Site and
            // Side. It stores the gains in CSysMess.Dm.MixList and returns the single MixSet frame
            // for that row, or null when the product has no DeviceDt row.
            byte[] dat = null;
            // "Out5" gives channel byte 5 for the frame.
            byte oChn = byte.Parse(chn.Replace("Out", ""));
            Dictionary<string, byte> dicDef = new Dictionary<string, byte>();
            System.Data.DataRow[] drs = DeviceDt.Select("proid='" + CSysMess.Dm.DevInfo.ProId.ToString() + "'");
            if (drs.Length == 0)
                return dat;

            // inputs holds pipe separated "group:name,name,..." entries. The position of a name
            // inside its group decides which Side that name serves.
            string[] inputs = drs[0]["inputs"].ToString().Split('|');
            Dictionary<byte, string> DicInputs = new Dictionary<byte, string>();
            foreach (var item in inputs)
            {
                string[] dsrc = item.Split(':');
                DicInputs.Add(Convert.ToByte(dsrc[0]), dsrc[1]);
            }

            // For each group, Sites 0, 3, 4 and 6 give gain 100 to the name at position 0 for Side
            // 1 and at position 1 for Side 2. Example: inputs "1:In0,In1|2:In2,In3" with Site 0
            // and Side 2 gives In1 and In3 a gain of 100.
            if (CSysMess.Dm.OutModeList[chn].Site == 0)
            {
                if (CSysMess.Dm.OutModeList[chn].Side == 1)
                {
                    foreach (var dic in DicInputs.Keys)
                    {
                        var item = DicInputs[dic].Split(',');
                        dicDef.Add(item[0], 100);
                    }
                }
                else if (CSysMess.Dm.OutModeList[chn].Side == 2)
                {
                    foreach (var dic in DicInputs.Keys)
                    {
                        var item = DicInputs[dic].Split(',');
                        dicDef.Add(item[1], 100);
                    }
                }
            }
            else if (CSysMess.Dm.OutModeList[chn].Site == 1)
            {
                // Site 1 uses positions 2 and 3 when a group lists four or more names, and falls
                // back to positions 0 and 1 otherwise.
                if (CSysMess.Dm.OutModeList[chn].Side == 1)
                {
                    foreach (var dic in DicInputs.Keys)
                    {
                        var item = DicInputs[dic].Split(',');
                        if (item.Length < 4)
                        {
                            dicDef.Add(item[0], 100);
                        }
                        else
                        {
                            dicDef.Add(item[2], 100);
                        }
                    }
                }
                else if (CSysMess.Dm.OutModeList[chn].Side == 2)
                {
                    foreach (var dic in DicInputs.Keys)
                    {
                        var item = DicInputs[dic].Split(',');
                        if (item.Length < 4)
                        {
                            dicDef.Add(item[1], 100);
                        }
                        else
                        {
                            dicDef.Add(item[3], 100);
                        }
                    }
                }
            }
            else if (CSysMess.Dm.OutModeList[chn].Site == 2)
            {
                // Site 2 mixes both names of each group at 50, whatever the Side.
                foreach (var dic in DicInputs.Keys)
                {
                    var item = DicInputs[dic].Split(',');
                    dicDef.Add(item[0], 50);
                    dicDef.Add(item[1], 50);
                }
            }
            else if (CSysMess.Dm.OutModeList[chn].Site == 3)
            {
                if (CSysMess.Dm.OutModeList[chn].Side == 1)
                {
                    foreach (var dic in DicInputs.Keys)
                    {
                        var item = DicInputs[dic].Split(',');
                        dicDef.Add(item[0], 100);
                    }
                }
                else if (CSysMess.Dm.OutModeList[chn].Side == 2)
                {
                    foreach (var dic in DicInputs.Keys)
                    {
                        var item = DicInputs[dic].Split(',');
                        dicDef.Add(item[1], 100);
                    }
                }
                else if (CSysMess.Dm.OutModeList[chn].Side == 3)
                {
                    foreach (var dic in DicInputs.Keys)
                    {
                        var item = DicInputs[dic].Split(',');
                        dicDef.Add(item[0], 100);
                        dicDef.Add(item[1], 100);
                    }
                }
            }
            else if (CSysMess.Dm.OutModeList[chn].Site == 6)
            {
                if (CSysMess.Dm.OutModeList[chn].Side == 1)
                {
                    foreach (var dic in DicInputs.Keys)
                    {
                        var item = DicInputs[dic].Split(',');
                        dicDef.Add(item[0], 100);
                    }
                }
                else if (CSysMess.Dm.OutModeList[chn].Side == 2)
                {
                    foreach (var dic in DicInputs.Keys)
                    {
                        var item = DicInputs[dic].Split(',');
                        dicDef.Add(item[1], 100);
                    }

                }
            }
            else if (CSysMess.Dm.OutModeList[chn].Site == 4)
            {
                if (CSysMess.Dm.OutModeList[chn].Side == 1)
                {
                    foreach (var dic in DicInputs.Keys)
                    {
                        var item = DicInputs[dic].Split(',');
                        dicDef.Add(item[0], 100);
                    }
                }
                else if (CSysMess.Dm.OutModeList[chn].Side == 2)
                {
                    foreach (var dic in DicInputs.Keys)
                    {
                        var item = DicInputs[dic].Split(',');
                        dicDef.Add(item[1], 100);
                    }
                }
            }


            // Every mix point of the row is zeroed first. Inputs not chosen above, and any Site or
            // Side with no branch, end at 0. A name listed in more than one group makes an Add
            // above throw, and this method does not catch it.
            foreach (var key in CSysMess.Dm.MixList[chn].Keys)
            {
                CSysMess.Dm.MixList[chn][key].Gain = 0;
                if (dicDef.ContainsKey(key))
                {
                    CSysMess.Dm.MixList[chn][key].Gain = dicDef[key];
                }
            }

            AmFunBuild.MixSet(CSysMess.Dm.DevInfo.ProId, pindex, oChn, CSysMess.Dm.MixList[chn], false, ref dat);
            return dat;
        }

        /// <summary>
        /// Builds an McuPreset from the device-wide settings of CSysMess.Dm, calling each object's
        /// Copy.
        /// </summary>
        public static McuPreset BuildMcuPreset()
        {
            McuPreset m_p = new McuPreset();

            m_p.InSrc = CSysMess.Dm.InSrc.Copy();
            m_p.SrcAtten = CSysMess.Dm.SrcAtten.Copy();
            m_p.MainGain = CSysMess.Dm.MainGain.Copy();
            m_p.NioseGate = CSysMess.Dm.NoiseGate.Copy();
            m_p.RemDelay = CSysMess.Dm.RemDelay.Copy();
            // Booster slots are addressed by the booster key itself, so btkeys must run 0 to n-1.
            // Keys 0 and 2 with a two-slot array would index past the end.
            m_p.BoosterList = new M_Booster[CSysMess.Dm.BoosterList.Keys.Count];
            m_p.AsternVol = CSysMess.Dm.AsternVol.Copy();
            m_p.SrcVols = CSysMess.Dm.SrcVols.Copy();
            m_p.SensitivityList = new M_sensitivity[CSysMess.Dm.SensitivityList.Keys.Count];

            foreach (var b in CSysMess.Dm.BoosterList.Keys)
            {
                m_p.BoosterList[b] = CSysMess.Dm.BoosterList[b].Copy();
            }

            // "In3" goes to slot 3 of the sensitivity array, so the names must be In0 to In(n-1).
            foreach (var s in CSysMess.Dm.SensitivityList.Keys)
            {
                var index = int.Parse(s.Replace("In", ""));
                m_p.SensitivityList[index] = CSysMess.Dm.SensitivityList[s].Copy();
            }

            return m_p;
        }

        /// <summary>
        /// 从设备获取到的数据中获取当前预设数据
        /// </summary>
        /// <returns></returns>
        public static DevPreset BuildPreset()
        {
            // Flattens the per-preset groups of CSysMess.Dm into a DevPreset. Dictionary lists
            // become arrays in key enumeration order. EQ and mixer become 2D arrays indexed by
            // channel number and by band or input number. A DeviceDt row must exist for the
            // product, because drs[0] is read without a check.
            System.Data.DataRow[] drs = DeviceDt.Select("proid='" + CSysMess.Dm.DevInfo.ProId.ToString() + "'");
            int inNum = int.Parse(drs[0]["innum"].ToString());
            DevPreset prest = new DevPreset();
            prest.ChGainList = new P_Gain[CSysMess.Dm.ChGainList.Keys.Count];
            prest.DelayList = new P_Delay[CSysMess.Dm.DelayList.Keys.Count];
            prest.DevNmae = CSysMess.Dm.DevName;
            prest.HpList = new P_Hlp[CSysMess.Dm.HpList.Keys.Count];
            prest.LpList = new P_Hlp[CSysMess.Dm.LpList.Keys.Count];
            // The band dimension is sized from Out0, so no channel may have more bands than Out0.
            // With eqcount "10,10,12", the EQ loop below would run past the array for Out2.
            prest.EqList = new P_Eq[CSysMess.Dm.EqList.Keys.Count, CSysMess.Dm.EqList["Out0"].Keys.Count];//频点字典
            prest.Proid = CSysMess.Dm.DevInfo.ProId;
            prest.Unit = CSysMess.Dm.DevUnit;
            prest.DelayMode = CSysMess.Dm.DelayMode.Copy();
            prest.MixerList = new P_Mix[CSysMess.Dm.MixList.Keys.Count, inNum];
            prest.OutModeList = new P_OutMode[CSysMess.Dm.OutModeList.Keys.Count];
            prest.PhaseAngList = new P_PhaseAng[CSysMess.Dm.PhaseAngList.Keys.Count];
            int index = 0;
            foreach (string key in CSysMess.Dm.ChGainList.Keys)
            {
                prest.ChGainList[index] = CSysMess.Dm.ChGainList[key].Copy();
                index++;
            }
            index = 0;
            foreach (string key in CSysMess.Dm.DelayList.Keys)
            {
                prest.DelayList[index] = CSysMess.Dm.DelayList[key].Copy();
                index++;
            }

            index = 0;
            foreach (string key in CSysMess.Dm.HpList.Keys)
            {
                prest.HpList[index] = CSysMess.Dm.HpList[key].Copy();
                index++;
            }


            index = 0;
            foreach (string key in CSysMess.Dm.LpList.Keys)
            {
                prest.LpList[index] = CSysMess.Dm.LpList[key].Copy();
                index++;
            }

            // Channels are addressed by the name "Out"+i, so the keys must run from Out0 with no
            // gaps, as InlitDevMess creates them.
            for (int i = 0; i < CSysMess.Dm.EqList.Keys.Count; i++)
            {
                int j = 0;
                while (j < CSysMess.Dm.EqList["Out" + i.ToString()].Keys.Count)
                {
                    prest.EqList[i, j] = CSysMess.Dm.EqList["Out" + i.ToString()][j].Copy();
                    j++;
                }
            }




            index = 0;
            foreach (string key in CSysMess.Dm.OutModeList.Keys)
            {
                prest.OutModeList[index] = CSysMess.Dm.OutModeList[key].Copy();
                index++;
            }

            // Mixer rows use innum from DeviceDt, the same count InlitDevMess used to create In0
            // to In(innum-1).
            for (byte i = 0; i < CSysMess.Dm.MixList.Keys.Count; i++)
            {
                byte j = 0;
                while (j < inNum)
                {
                    prest.MixerList[i, j] = CSysMess.Dm.MixList["Out" + i.ToString()]["In" + j.ToString()].Copy();
                    j++;
                }
            }

            if (CSysMess.Dm.PhaseAngList.Count > 0)
            {
                index = 0;
                foreach (string key in CSysMess.Dm.PhaseAngList.Keys)
                {
                    prest.PhaseAngList[index] = CSysMess.Dm.PhaseAngList[key].Copy();
                    index++;
                }
            }

            return prest;
        }


        /// <summary>
        /// 通过提供的预设参数类修改设备数组的预设参数
        /// </summary>
        /// <param name="arc"></param>
        public static void TbCurrPreset(DevPreset arc)
        {
            // Pushes a DevPreset back into CSysMess.Dm, the reverse of BuildPreset. Array position
            // i is matched to the i-th key of ChGainList for gains, delays, filters, EQ and phase
            // angle. The preset must therefore come from a model with the same channel set and
            // order.
            int index = 0;

            // Keys are copied into arrays first, because assigning through a dictionary's indexer
            // while enumerating that dictionary's Keys throws InvalidOperationException.
            var chns = CSysMess.Dm.ChGainList.Keys.ToArray();
            foreach (var c in chns)
            {
                CSysMess.Dm.ChGainList[c] = arc.ChGainList[index].Copy();
                index++;
            }
            index = 0;

            foreach (var c in chns)
            {
                CSysMess.Dm.DelayList[c] = arc.DelayList[index].Copy();
                index++;
            }
            index = 0;

            foreach (var c in chns)
            {
                CSysMess.Dm.HpList[c] = arc.HpList[index].Copy();
                index++;
            }
            index = 0;

            foreach (var c in chns)
            {
                CSysMess.Dm.LpList[c] = arc.LpList[index].Copy();
                index++;
            }

            CSysMess.Dm.DelayMode = arc.DelayMode.Copy();

            index = 0;
            foreach (var c in chns)
            {
                // Each channel copies as many bands as it currently has, reading its row of the
                // preset's 2D EQ array.
                for (int i = 0; i < CSysMess.Dm.EqList[c].Keys.Count; i++)
                {

                    CSysMess.Dm.EqList[c][i] = arc.EqList[index, i].Copy();
                }
                index++;
            }

            index = 0;
            var omKeys = CSysMess.Dm.OutModeList.Keys.ToArray();
            foreach (var key in omKeys)
            {
                CSysMess.Dm.OutModeList[key] = arc.OutModeList[index].Copy();
                index++;
            }


            // The mixer is restored over outnum × innum taken from the product row, so a preset
            // with a smaller MixerList makes the index throw.
            System.Data.DataRow[] drs = DeviceDt.Select("proid='" + CSysMess.Dm.DevInfo.ProId.ToString() + "'");
            int inNum = int.Parse(drs[0]["innum"].ToString());
            int outNum = int.Parse(drs[0]["outnum"].ToString());

            for (byte i = 0; i < outNum; i++)
            {
                for (byte j = 0; j < inNum; j++)
                {
                    CSysMess.Dm.MixList["Out" + i.ToString()]["In" + j.ToString()] = arc.MixerList[i, j].Copy();
                }
            }

            // Phase angles are restored only if this model has them, using the same channel order
            // as above.
            if (CSysMess.Dm.PhaseAngList.Count > 0)
            {
                index = 0;
                foreach (var c in chns)
                {
                    CSysMess.Dm.PhaseAngList[c] = arc.PhaseAngList[index].Copy();
                    index++;
                }
            }

        }

        /// <summary>
        /// Restores device-wide settings from an McuPreset. Booster and sensitivity entries are
        /// matched by position to the current keys in enumeration order.
        /// </summary>
        public static void TbCurrMcuPreset(McuPreset arc)
        {
            CSysMess.Dm.InSrc = arc.InSrc.Copy();
            CSysMess.Dm.SrcAtten = arc.SrcAtten.Copy();
            CSysMess.Dm.MainGain = arc.MainGain.Copy();
            CSysMess.Dm.NoiseGate = arc.NioseGate.Copy();
            CSysMess.Dm.RemDelay = arc.RemDelay.Copy();
            CSysMess.Dm.AsternVol = arc.AsternVol.Copy();
            CSysMess.Dm.SrcVols = arc.SrcVols.Copy();

            var index = 0;

            var booKeys = CSysMess.Dm.BoosterList.Keys.ToArray();
            foreach (var bk in booKeys)
            {
                CSysMess.Dm.BoosterList[bk] = arc.BoosterList[index].Copy();
                index++;
            }

            // Bridge flags are not taken from the preset but decoded from CSysMess.Dm.BrgData. Bit
            // i of BrgCh, counted from the least significant bit, goes to the i-th pair. Example:
            // BrgCh 5 is "00000101", so pairs 0 and 2 become 1 and pair 1 becomes 0. BrgState
            // fills the state list the same way, and eight bits cover the at most eight pairs.
            if (CSysMess.Dm.BridStateList != null && CSysMess.Dm.BridStateList.Keys.Count > 0)
            {
                var keys = CSysMess.Dm.BridEnableList.Keys.ToArray();
                var auxData = Convert.ToString(CSysMess.Dm.BrgData.BrgCh, 2).PadLeft(8, '0');
                for (int i = 0; i < keys.Length; i++)
                {
                    CSysMess.Dm.BridEnableList[keys[i]] = byte.Parse(auxData[auxData.Length - 1 - i].ToString());
                }

                auxData = Convert.ToString(CSysMess.Dm.BrgData.BrgState, 2).PadLeft(8, '0');
                for (int i = 0; i < keys.Length; i++)
                {
                    CSysMess.Dm.BridStateList[keys[i]] = byte.Parse(auxData[auxData.Length - 1 - i].ToString());
                }
            }
            if (CSysMess.Dm.SensitivityList.Count > 0)
            {
                var keys = CSysMess.Dm.SensitivityList.Keys.ToArray();

                for (int i = 0; i < keys.Length; i++)
                {
                    CSysMess.Dm.SensitivityList[keys[i]] = arc.SensitivityList[i].Copy();

                }
            }
        }


        /// <summary>
        /// 查询联控通道关联通道
        /// </summary>
        public static string FindOtherChannel(string schn)
        {
            // Returns the partner of a linked channel: the OutSetDt channel with the same site and
            // spk but the opposite side. It returns an empty string when linking is off, schn has
            // no row, spk is 0xff, side is 3, or no partner row exists.
            string echn = "";
            if (!LrLink) return echn;
            var chns = OutSetDt.Select("chn='" + schn + "'");
            if (chns.Length == 0) return echn;
            var site = Convert.ToByte(chns[0]["Site"]);/* 输出类型 */
            var side = Convert.ToByte(chns[0]["Side"]);//获取输出通道的Left和Right
            var sp = Convert.ToByte(chns[0]["spk"]);
            if (sp == 0xff) return echn;
            // Side 1 searches for side 2, and any other side searches for side 1. Example: Out2
            // with site 0, side 1 and spk 1 searches for site 0, side 2, spk 1.
            byte otherSide = 1;
            if (side == 3) return echn;
            if (side == 1)
                otherSide = 2;
            var chns1 = OutSetDt.Select("site='" + site.ToString() + "' and side='" + otherSide.ToString() + "' and spk='" + sp.ToString() + "'");
            if (chns1.Length == 0) return echn;
            echn = chns1[0]["chn"].ToString();
            return echn;
        }

        /// <summary>
        /// Copies each output's Site, Side and Spk from CSysMess.Dm into its OutSetDt row and
        /// rebuilds the row's text with SetOutName. Every Out key must have a row, since drs[0] is
        /// read without a length check.
        /// </summary>
        public static void RefreshOutMode()
        {
            if (OutSetDt == null) return;
            foreach (string chn in CSysMess.Dm.OutModeList.Keys)
            {
                if (!chn.Contains("Out")) continue;
                var drs = OutSetDt.Select("chn='" + chn + "'");
                drs[0]["Site"] = CSysMess.Dm.OutModeList[chn].Site;
                drs[0]["Side"] = CSysMess.Dm.OutModeList[chn].Side;
                drs[0]["Spk"] = CSysMess.Dm.OutModeList[chn].Spk;
                drs[0]["text"] = SetOutName(CSysMess.Dm.OutModeList[chn].Site, CSysMess.Dm.OutModeList[chn].Side, CSysMess.Dm.OutModeList[chn].Spk);
            }
        }

        /// <summary>
        /// Shows a progress bar form inside p, reusing a child control named FrmBar when p already
        /// has one. An existing bar only has its style and frame settings reapplied; it is not
        /// moved again.
        /// </summary>
        public static void SetBar(Control p)
        {
            FrmBar frmBar = null;
            if (p.Controls.ContainsKey("FrmBar"))
            {
                frmBar = p.Controls["FrmBar"] as FrmBar;
            }
            else
            {
                frmBar = new FrmBar();
            }
            frmBar.ProStyle = FrmBar.Style.ProcessBar;
            // A form must have TopLevel set to false before it can be added to another control's
            // Controls collection; Windows Forms throws otherwise.
            frmBar.TopLevel = false;
            frmBar.FormBorderStyle = FormBorderStyle.None;
            if (!p.Controls.ContainsKey("FrmBar"))
            {
                frmBar.Show();
                // Centres the bar: a panel 400 high with a bar 100 high gives Top (400 - 100) / 2
                // = 150.
                frmBar.Top = (p.Height - frmBar.Height) / 2;
                frmBar.Left = (p.Width - frmBar.Width) / 2;
                p.Controls.Add(frmBar);
                frmBar.BringToFront();
            }

        }

        /// <summary>
        /// Loads the saved SystemSet from Config.ini beside the executable and copies its port,
        /// baud rate and language into CSysMess. If the file is absent, it fills defaults and calls
        /// SaveSystemSet. Any exception is only logged, so CSysMess.SystemSet can be left unset.
        /// </summary>
        public static void InitiSystemSet()
        {
            try
            {
                string path = Application.StartupPath + "\\Config.ini";
                if (File.Exists(path))
                {
                    using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read))
                    {
                        byte[] dat = new byte[fs.Length];
                        fs.Read(dat, 0, (int)fs.Length);
                        fs.Close();
                        // If the file holds another type, as gives null, the next line throws into
                        // the catch, and the port and language values are not copied.
                        CSysMess.SystemSet = ObjHelper.DeserializeObject(dat) as SystemSet;
                        // AppLanguage 0 selects English; any other value selects Chinese.
                        if (CSysMess.SystemSet.AppLanguage == 0)
                            LanguageHelper.AppLanguage = LanguageHelper.Language.ENGLISH;
                        else
                            LanguageHelper.AppLanguage = LanguageHelper.Language.CHINESE;
                        CSysMess.Port = CSysMess.SystemSet.Port;
                        CSysMess.BaudRate = CSysMess.SystemSet.BaudRate;
                        CSysMess.SysLang = CSysMess.SystemSet.SysLang;
                    }
                }
                else
                {
                    // First run defaults include auto scan on, 115200 baud, no port and
                    // AppLanguage 1. Unlike the file branch, only SysLang is copied into CSysMess
                    // here.
                    CSysMess.SystemSet = new SystemSet();
                    CSysMess.SystemSet.AutoScanDevice = true;
                    CSysMess.SystemSet.AutoSave = false;
                    CSysMess.SystemSet.OpenLastFile = false;
                    CSysMess.SystemSet.BaudRate = 115200;
                    CSysMess.SystemSet.Port = "";
                    CSysMess.SystemSet.AppLanguage = 1;
                    CSysMess.SystemSet.PersonalColor = 12;
                    CSysMess.SystemSet.NetWorkColor = 0;
                    CSysMess.SystemSet.SysLang = "L003";
                    CSysMess.SysLang = CSysMess.SystemSet.SysLang;

                    //网口连接配置加载
                    CSysMess.SystemSet.SendIp = "192.168.10.1";
                    CSysMess.SystemSet.SendPort = 1030;
                    CSysMess.SystemSet.RecPort = 1020;

                    CCommon.SaveSystemSet();

                }
            }
            catch (Exception ex)
            {
                WriteLog.WriteError("InitiSystemSet", ex);
            }



        }

        /// <summary>
        /// 从Excel中加载数据
        /// </summary>
        /// <returns></returns>
        public static System.Data.DataTable LoadDataFromExcel()
        {
            // Lets the user pick an .xls file and returns the first table read from its Sheet1
            // through the Jet OLE DB provider. It returns null on cancel, on a file name without
            // an extension, or on failure; a failure also shows its message in a message box.
            try
            {
                OpenFileDialog fileDialog = new OpenFileDialog();
                fileDialog.Filter = "Excel(*.xls)|*.xls";
                fileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                fileDialog.Multiselect = false;
                if (fileDialog.ShowDialog() == DialogResult.Cancel) return null;

                string path = fileDialog.FileName;

                string expath = Path.GetExtension(path);
                if (string.IsNullOrEmpty(expath))
                    return null;

                // HDR=False treats the first sheet row as ordinary data, so columns get default
                // names. IMEX=1 reads columns with mixed types as text.
                string strCon = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + path + ";Extended Properties='Excel 8.0;HDR=False;IMEX=1'";
                System.Data.DataSet myDataSet = new System.Data.DataSet();
                using (System.Data.OleDb.OleDbConnection myConn = new System.Data.OleDb.OleDbConnection(strCon))
                {
                    myConn.Open();
                    string strCom = "SELECT * FROM  [Sheet1$]";
                    System.Data.OleDb.OleDbDataAdapter myCommand = new System.Data.OleDb.OleDbDataAdapter(strCom, myConn);
                    myCommand.Fill(myDataSet, "Sheet1");
                    myConn.Close();
                }
                if (myDataSet == null || myDataSet.Tables.Count <= 0)
                    return null;

                return myDataSet.Tables[0];
            }
            catch (Exception ex)
            {
                MessageBox.Show("数据绑定Excel失败!失败原因：" + ex.Message, "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return null;
            }
        }

        /// <summary>
        /// Each Show helper opens a modal FrmMessBox with the message text id, a fixed title text
        /// id and a set of buttons and icon, and returns the button the user chose.
        /// </summary>
        public static DialogResult ShowTips(string textNo)
        {
            FrmMessBox frm = new FrmMessBox(textNo, "T0001", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return frm.ShowDialog();
        }

        public static DialogResult ShowWarning(string textNo)
        {
            FrmMessBox frm = new FrmMessBox(textNo, "T0003", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return frm.ShowDialog();
        }

        public static DialogResult ShowYesNoQuestion(string textNo)
        {
            FrmMessBox frm = new FrmMessBox(textNo, "T0002", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            return frm.ShowDialog();
        }

        public static DialogResult ShowYesNoWarning(string textNo)
        {
            FrmMessBox frm = new FrmMessBox(textNo, "T0003", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
            return frm.ShowDialog();
        }
        public static DialogResult ShowYesNoCancelAndQuestion(string textNo)
        {
            FrmMessBox frm = new FrmMessBox(textNo, "T0002", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            return frm.ShowDialog();
        }


        /// <summary>
        /// Gives administrators a context menu with three language editing entries, each carrying
        /// the form in its Tag for item_Click. SetText is applied afterwards whether or not the
        /// user is an administrator.
        /// </summary>
        public static void InitilSystemSet(Form f)
        {
            if (CSysMess.IsAdmin)
            {
                if (!CSysMess.IsAdmin) return;
                MyContextMenuStrip msg = new MyContextMenuStrip();
                msg.RadiusStyle = RoundStyle.None;
                msg.ItemRadiusStyle = RoundStyle.None;
                ToolStripMenuItem item1 = new ToolStripMenuItem();
                item1.Name = "Form";
                item1.Text = "窗体语言设置";
                item1.Tag = f;
                item1.Click += new EventHandler(item_Click);
                msg.Items.Add(item1);

                ToolStripMenuItem item2 = new ToolStripMenuItem();
                item2.Name = "FrmMessBox";
                item2.Text = "提示语言设置";
                item2.Tag = f;
                item2.Click += new EventHandler(item_Click);
                msg.Items.Add(item2);

                ToolStripMenuItem item3 = new ToolStripMenuItem();
                item3.Name = "Control";
                item3.Text = "控件语言设置";
                item3.Tag = f;
                item3.Click += new EventHandler(item_Click);
                msg.Items.Add(item3);

                f.ContextMenuStrip = msg;
            }
            SetText(f);
        }

        /// <summary>
        /// Dispatches on the item's Name. "Form" edits this form's texts through FrmLanguageSet;
        /// the other two entries open FrmLanguageSetb for message box texts or control texts.
        /// </summary>
        static void item_Click(object sender, EventArgs e)
        {
            var item = sender as ToolStripMenuItem;
            var frm = item.Tag as Form;
            if (item.Name == "Form")
            {
                FrmLanguageSet set = new FrmLanguageSet(frm);
                set.ShowDialog();
            }
            else if (item.Name == "FrmMessBox")
            {
                FrmLanguageSetb set = new FrmLanguageSetb(item.Name);
                set.Text = "提示语言设置";
                set.ShowDialog();
            }
            else
            {
                FrmLanguageSetb set = new FrmLanguageSetb(item.Name);
                set.Text = "控件语言设置";
                set.ShowDialog();
            }
        }

        /// <summary>
        /// Looks up a shared text in CSysMess.TextDt under frm 'Control' with texttype 2 and
        /// returns its ctext. It returns an empty string when the table is not loaded or nothing
        /// matches, and the first row's text when several rows match.
        /// </summary>
        public static string GetText(string textIndex)
        {
            string msg = "";
            if (CSysMess.TextDt == null) return msg;


            var drs = CSysMess.TextDt.Select("frm='Control'" + " and " + "cname='" + textIndex + "' and texttype=2");
            if (drs.Length == 0) return msg;
            msg = drs[0]["ctext"].ToString();
            return msg;
        }
        /// <summary>
        /// Same lookup scoped to the given form name, without the texttype filter.
        /// </summary>
        public static string GetText(string frm, string textIndex)
        {
            string msg = "";
            if (CSysMess.TextDt == null) return msg;


            var drs = CSysMess.TextDt.Select("frm='" + frm + "'" + " and " + "cname='" + textIndex + "'");
            if (drs.Length == 0) return msg;
            msg = drs[0]["ctext"].ToString();
            return msg;
        }
        /// <summary>
        /// 设置ContextMenuStrip的文本
        /// </summary>
        /// <param name="frm"></param>
        /// <param name="cm"></param>
        public static void SetContextMenuStripText(Form frm, ContextMenuStrip cm)
        {

            // Sets text and tooltip for top-level menu items only, from rows matching the form
            // name and item name. Items without a row keep their text. Unlike GetText, this needs
            // CSysMess.TextDt to be loaded.
            if (cm == null) return;
            foreach (var item in cm.Items)
            {
                if (item is ToolStripMenuItem)
                {
                    var it = item as ToolStripMenuItem;
                    var drs = CSysMess.TextDt.Select("frm='" + frm.Name + "' and cname='" + it.Name + "'");
                    if (drs.Length == 0) { continue; }
                    it.Text = drs[0]["ctext"].ToString();
                    it.ToolTipText = drs[0]["tptext"].ToString();
                }
            }
        }


        /// <summary>
        /// Item names carry codes separated by underscores: "x_site_side" for top items and
        /// four-part names for sub-items. A top item with fewer than three parts gets the C0053
        /// text, and its sub-items are left unchanged.
        /// </summary>
        public static void SetMenuText(MyContextMenuStrip menu)
        {
            byte site = 10;
            byte spk = 10;
            byte side = 10;
            foreach (var item in menu.Items)
            {
                ToolStripMenuItem i_item = item as ToolStripMenuItem;
                string[] nros = i_item.Name.Split('_');
                if (nros.Length < 3)
                {
                    i_item.Text = AppCommon.GetText("C0053");
                    continue;
                }
                // Example: top item "m_0_1" gets its label from SetMenuName(0, 1).
                site = Convert.ToByte(nros[1]);
                side = Convert.ToByte(nros[2]);
                spk = 10;
                i_item.Text = SetMenuName(site, side);
                foreach (ToolStripMenuItem subItem in i_item.DropDownItems)
                {
                    string[] mnros = subItem.Name.Split('_');
                    // When the sub-item's third part is 8 or 9, it is passed as SetName's last
                    // argument and the fourth part becomes the side. Otherwise the third part is
                    // the side and the fourth part is the last argument. Example: "s_0_8_2" calls
                    // SetName(site, 2, 8).
                    side = Convert.ToByte(mnros[2]);
                    if (side == 8 || side == 9)
                    {
                        spk = side;
                        side = Convert.ToByte(mnros[3]);
                    }
                    else
                    {
                        side = Convert.ToByte(mnros[2]);
                        spk = Convert.ToByte(mnros[3]);
                    }

                    subItem.Text = SetName(site, side, spk);
                }
            }
        }


        /// <summary>
        /// Builds a menu label from a site text and a side text joined by a space. For site 3, the
        /// site text depends on side being 8 or 9, and the side switch then adds nothing. Example:
        /// site 0 and side 1 give the C0064 text, a space, then the C0067 text.
        /// </summary>
        private static string SetMenuName(byte site, byte side)
        {
            string name = "";

            switch (site)
            {
                case 0:
                    name += AppCommon.GetText("C0064");//数字
                    break;
                case 1:
                    name += AppCommon.GetText("C0065");//模拟
                    break;
                case 2:
                    name += AppCommon.GetText("C0066");//AM100
                    break;
                case 3:
                    if (side == 8)
                    {
                        name += AppCommon.GetText("C0063");//BP
                    }
                    else if (side == 9)
                    {
                        name += AppCommon.GetText("C0131");//RM
                    }
                    break;
                case 4:
                    name += AppCommon.GetText("C0131");//RM
                    break;
                case 6:
                    name += AppCommon.GetText("C0137");//Cinema
                    break;
                default:
                    break;
            }
            if (name != "") name += " ";
            switch (side)
            {
                case 1://左声道
                    name += AppCommon.GetText("C0067");
                    break;
                case 2://右声道
                    name += AppCommon.GetText("C0068");
                    break;
                default:
                    break;
            }

            return name;
        }

        /// <summary>
        /// The side text is added only when spk is 8 or 9. The speaker text follows after a space,
        /// or for site 6 the spk number itself. Example: site 0, side 2, spk 8 gives the C0045
        /// text, a space and the C0063 text; site 6, side 1, spk 3 gives "3".
        /// </summary>
        private static string SetName(byte site, byte side, byte spk)
        {
            string name = "";

            if (spk == 8 || spk == 9)
            {
                switch (side)
                {
                    case 1://左声道
                        name += AppCommon.GetText("C0044");
                        break;
                    case 2://右声道
                        name += AppCommon.GetText("C0045");
                        break;
                }
            }

            if (name != "") name += " ";
            if (site != 6)
            {
                switch (spk)
                {
                    case 1:
                        name += AppCommon.GetText("C0048");
                        break;
                    case 2:
                        name += AppCommon.GetText("C0047");
                        break;
                    case 3:
                        name += AppCommon.GetText("C0050");
                        break;
                    case 4:
                        name += AppCommon.GetText("C0046");
                        break;
                    case 6:
                        name += AppCommon.GetText("C0049");
                        break;
                    case 7:
                        name += AppCommon.GetText("C0051");
                        break;
                    case 8:
                        name += AppCommon.GetText("C0063");
                        break;
                    case 9:
                        name += AppCommon.GetText("C0131");
                        break;
                    default:
                        break;

                }
            }
            else
            {
                name += spk.ToString();
            }

            return name;
        }

        /// <summary>
        /// Builds an output's display name from its site, side and speaker codes. spk 255 returns
        /// the C0093 text alone. Otherwise the site text and side text are joined without a space.
        /// For sites other than 6, a space and the speaker text follow, and spk 0 replaces the
        /// whole name with the C0053 text. Example: site 1, side 1, spk 3 gives C0042 + C0044 + " "
        /// + C0050 texts.
        /// </summary>
        public static string SetOutName(byte site, byte side, byte spk)
        {
            string oName = "";
            if (spk == 255)
            {
                oName = AppCommon.GetText("C0093");
                return oName;
            }
            switch (site)
            {
                case 0://数字
                    oName += AppCommon.GetText("C0041");
                    break;
                case 2://AM100
                    oName += AppCommon.GetText("C0043");
                    break;
                case 1://模拟
                    oName += AppCommon.GetText("C0042");
                    break;
                case 4://RM
                    oName += AppCommon.GetText("C0131");
                    break;
                case 6://Cinema
                    // A char plus a string concatenates, so site 6 names start with a space before
                    // the C0137 text.
                    oName += ' ' + AppCommon.GetText("C0137");
                    break;
                default:
                    break;
            }

            switch (side)
            {
                case 1:
                    oName += AppCommon.GetText("C0044");//左声道
                    break;
                case 2:
                    oName += AppCommon.GetText("C0045");//右声道
                    break;
                default:
                    break;
            }


            // A speaker code with no case here (5, or above 9 other than 255) leaves the name
            // ending in the added space.
            if (site != 6)
            {
                if (oName != "") oName += " ";
                switch (spk)
                {
                    case 0:
                        oName = AppCommon.GetText("C0053");//无
                        break;
                    case 1:
                        oName += AppCommon.GetText("C0048");//前置全频
                        break;
                    case 2:
                        oName += AppCommon.GetText("C0047");//前置高音
                        break;
                    case 3:
                        oName += AppCommon.GetText("C0050");//前置超低音
                        break;
                    case 4:
                        oName += AppCommon.GetText("C0046");//环绕全频
                        break;
                    case 6:
                        oName += AppCommon.GetText("C0049");//环绕高音
                        break;
                    case 7:
                        oName += AppCommon.GetText("C0051");//环绕超低音
                        break;
                    case 8:
                        oName += AppCommon.GetText("C0052");//背景声
                        break;
                    case 9:
                        oName += AppCommon.GetText("C0131");//讲台扩声
                        break;
                }
            }
            else
            {

                // Site 6 appends the speaker number directly. Example: site 6, side 2, spk 4 gives
                // " " + C0137 text + C0045 text + "4".
                oName += spk.ToString();

            }
            return oName;
        }

        /// <summary>
        /// Applies every CSysMess.TextDt row for this form. The row whose cname is the form's own
        /// name sets the title. Every row is then matched by control name anywhere in the form, and
        /// rows naming no control are skipped.
        /// </summary>
        public static void SetText(Form frm)
        {
            string txt = "ctext";
            string tooltp = "tptext";
            string lblext = "lbltext";
            if (CSysMess.TextDt == null) return;
            var drs = CSysMess.TextDt.Select("frm='" + frm.Name + "' and cname='" + frm.Name + "'");
            if (drs.Length != 0)
            {
                frm.Text = drs[0][txt].ToString();
            }
            var rs = CSysMess.TextDt.Select("frm='" + frm.Name + "'");
            foreach (System.Data.DataRow dr in rs)
            {
                // Controls.Find with true searches nested containers too, and only the first match
                // is used.
                var cons = frm.Controls.Find(dr["cname"].ToString(), true);
                if (cons.Length == 0)
                {
                    continue;
                }
                var con = cons[0];
                // Only the first branch whose type test passes runs, so each control is handled by
                // the earliest test it matches.
                if (con is Form)
                {
                    var fm = con as Form;
                    fm.Text = dr[txt].ToString();
                }
                else if (con is SelectButton)
                {
                    var mib = con as SelectButton;
                    mib.Text = dr[txt].ToString();
                    mib.ToolTipText = dr[tooltp].ToString();
                }
                else if (con is IText)
                {
                    var it = con as IText;
                    it.Text = dr[txt].ToString();
                    it.SetLableText(dr[lblext].ToString());
                }
                else if (con is Button)
                {
                    var bt = con as Button;
                    bt.Text = dr[txt].ToString();
                }
                else if (con is Label)
                {
                    var label = con as Label;
                    label.Text = dr[txt].ToString();
                }
                else if (con is CheckBox)
                {
                    var check = con as CheckBox;
                    check.Text = dr[txt].ToString();
                }
                else if (con is MenuStrip)
                {
                    // Menu items are not controls, so Controls.Find cannot reach them. Top items
                    // and one level of drop-down items are looked up here by their own names, and
                    // separators are skipped.
                    var menu = con as MenuStrip;
                    foreach (var it in menu.Items)
                    {
                        if (it is ToolStripMenuItem)
                        {
                            var menuItem = it as ToolStripMenuItem;
                            var its = CSysMess.TextDt.Select("frm='" + frm.Name + "' and  cname='" + menuItem.Name + "'");
                            if (its.Length != 0)
                            {
                                menuItem.Text = its[0]["ctext"].ToString();
                                menuItem.ToolTipText = its[0]["tptext"].ToString();
                            }
                            foreach (ToolStripItem subItem in menuItem.DropDownItems)
                            {
                                if (subItem is ToolStripSeparator) continue;
                                var subIts = CSysMess.TextDt.Select("frm='" + frm.Name + "' and  cname='" + subItem.Name + "'");
                                if (subIts.Length != 0)
                                {
                                    subItem.Text = subIts[0]["ctext"].ToString();
                                    subItem.ToolTipText = subIts[0]["tptext"].ToString();
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Converts a delay in ms to the display unit, rounded to 2 decimals; an unknown unit
        /// returns the value unchanged. Example: 1 ms gives 34 cm, 1 / (304.8 / 340) ≈ 1.12 ft and
        /// 34 × 0.3937008 ≈ 13.39 in.
        /// </summary>
        public static float MsToOther(float currentV, string unit)
        {
            float coef = 1;
            float v = currentV;
            float mateDis = 304.8f;
            switch (unit)
            {
                case "ms":
                    coef = 1;
                    break;
                case "cm":
                    v = currentV / 1000 * 340 * 100;
                    break;
                case "ft":
                    coef = mateDis / 340;
                    v = currentV / coef;
                    break;
                case "in":
                    v = currentV / 1000 * 340 * 100 * 0.3937008f;
                    break;
            }
            return (float)Math.Round(v, 2);
        }

        /// <summary>
        /// Reverse of MsToOther, also rounded to 2 decimals. Example: 34 cm × 10 / 340 = 1 ms; 1.12
        /// ft × 304.8 / 340 ≈ 1.00 ms; 13.39 in / 0.3937008 / 100 / 340 × 1000 ≈ 1.00 ms.
        /// </summary>
        public static float OtherToMs(float currentV, string unit)
        {
            float coef = 1;
            float v = currentV;
            float mateDis = 304.8f;
            switch (unit)
            {
                case "ms":
                    coef = 1;
                    break;
                case "cm":
                    coef = 1 / 340f;
                    v = currentV * 10 * coef;
                    break;
                case "ft":
                    coef = mateDis / 340;
                    v = currentV * coef;
                    break;
                case "in":
                    v = currentV / 0.3937008f / 100 / 340 * 1000;
                    break;
            }
            return (float)Math.Round(v, 2);
        }

        /// <summary>
        /// Expands a UInt16 into 16 bytes of 0 or 1, most significant bit first. Example: 5 is
        /// "101", so bytes 13 and 15 are 1 and the rest are 0.
        /// </summary>
        public static byte[] UInt16ToByteArr(UInt16 ui)
        {
            byte[] dat = new byte[16];
            string str = Convert.ToString(ui, 2);
            for (int i = 0; i < str.Length; i++)
            {
                dat[i + 16 - str.Length] = Convert.ToByte(str[i].ToString());
            }
            return dat;
        }

        /// <summary>
        /// Reverse of UInt16ToByteArr: joins the bytes as digits and parses them as binary. Each
        /// byte must be 0 or 1 and the value must fit in 16 bits; 16 bytes ending 1,0,1 give 5.
        /// </summary>
        public static UInt16 ByteArrToUInt16(byte[] arr)
        {
            System.Text.StringBuilder s = new System.Text.StringBuilder();
            foreach (var a in arr)
            {
                s.Append(a);
            }
            return Convert.ToUInt16(s.ToString(), 2);
        }

        /// <summary>
        /// 设置可缩放控件的大小
        /// </summary>
        /// <param name="newx"></param>
        /// <param name="newy"></param>
        /// <param name="cons"></param>
        public static void SetControls(float newx, float newy, Control cons)
        {
            // Rescales every tagged child of cons from the design values SetTag stored. Width and
            // left use newx; height, top and font size use newy; results are truncated to int,
            // then the method recurses. Example: tag "100:20:10:5:9" with newx 1.5 and newy 2
            // gives width 150, height 40, left 15, top 10 and font 18. Children without a Tag are
            // skipped together with their own children.
            foreach (Control con in cons.Controls)
            {
                if (con.Tag == null) continue;
                string[] mytag = con.Tag.ToString().Split(':');
                float a = Convert.ToSingle(mytag[0]) * newx;
                con.Width = (int)a;
                a = Convert.ToSingle(mytag[1]) * newy;
                con.Height = (int)a;
                a = Convert.ToSingle(mytag[2]) * newx;
                con.Left = (int)a;
                a = Convert.ToSingle(mytag[3]) * newy;
                con.Top = (int)a;
                float fsize = Convert.ToSingle(mytag[4]) * newy;
                con.Font = new System.Drawing.Font(con.Font.Name, fsize, con.Font.Style, con.Font.Unit);
                if (con.Controls.Count > 0) SetControls(newx, newy, con);
            }
        }

        /// <summary>
        /// Resizes a context menu from tags written by SetMenuTag, using the NewX and NewY
        /// properties. Height starts at minHeight and grows by each enabled item's scaled height.
        /// Width ends as the last item's width plus one. Items without a Tag make the Split throw.
        /// </summary>
        public static void SetMenuSize(ContextMenuStrip menu, int minHeight)
        {
            menu.AutoSize = false;
            menu.Height = minHeight;
            for (int i = 0; i < menu.Items.Count; i++)
            {
                if (!(menu.Items[i] is ToolStripMenuItem)) continue;
                var item = menu.Items[i] as ToolStripMenuItem;
                item.AutoSize = false;
                string[] mytag = item.Tag.ToString().Split(':');
                float a = Convert.ToSingle(mytag[0]) * NewX;
                item.Width = (int)a;
                a = Convert.ToSingle(mytag[1]) * NewY;
                item.Height = (int)a;

                float fsize = Convert.ToSingle(mytag[2]) * NewY;
                item.Font = new System.Drawing.Font(item.Font.Name, fsize, item.Font.Style, item.Font.Unit);
                if (item.Enabled)
                    menu.Height += item.Height;
                menu.Width = item.Width + 1;
            }
        }

        /// <summary>
        /// 在Tag中放置大小和位置
        /// </summary>
        /// <param name="cons"></param>
        public static void SetTag(Control cons)
        {
            // Records each control's width, height, left, top and font size as a colon separated
            // Tag, recursing into children. It must run at design size before SetControls, and it
            // overwrites any existing Tag.
            foreach (Control con in cons.Controls)
            {
                con.Tag = con.Width.ToString() + ":" + con.Height.ToString() + ":" + con.Left.ToString() + ":" + con.Top.ToString() + ":" + con.Font.Size.ToString();
                if (con.Controls.Count > 0) SetTag(con);
            }
        }

        /// <summary>
        /// Records width, height and font size for top-level menu items only, in the three-part
        /// form that SetMenuSize reads.
        /// </summary>
        public static void SetMenuTag(ContextMenuStrip menu)
        {
            for (int i = 0; i < menu.Items.Count; i++)
            {
                if (!(menu.Items[i] is ToolStripMenuItem)) continue;
                var item = menu.Items[i] as ToolStripMenuItem;
                item.Tag = item.Width.ToString() + ":" + item.Height.ToString() + ":" + item.Font.Size.ToString();
            }
        }

    }
}
