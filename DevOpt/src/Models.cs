/*
 * The model classes of DevMess: one class per settings group of the device, with the fields
 * the frame builders pack, in their payload order.
 */

namespace DevOpt
{
    /// <summary>Device identity</summary>
    public class M_Info
    {
        public ushort ProId;
    }

    /// <summary>Device password</summary>
    public class M_Pw
    {
        public byte[] PwChars = new byte[4];
    }

    /// <summary>The eight learned steering-wheel key codes</summary>
    public class M_Fc
    {
        public ushort[] BtnStates = new ushort[8];
    }

    /// <summary>Volume while reversing</summary>
    public class M_AsternVol
    {
        public byte Vol;

        public M_AsternVol Copy() { return (M_AsternVol)MemberwiseClone(); }
    }

    /// <summary>Selected input sources</summary>
    public class M_InSrc
    {
        public byte InSrc1;
        public byte InSrc2;

        public M_InSrc Copy() { return (M_InSrc)MemberwiseClone(); }
    }

    /// <summary>Source attenuation</summary>
    public class M_SrcAtten
    {
        public byte Value;

        public M_SrcAtten Copy() { return (M_SrcAtten)MemberwiseClone(); }
    }

    /// <summary>Master volume</summary>
    public class M_Gain
    {
        public short Gain;
        public byte Mute;
        public byte Phase;

        public M_Gain Copy() { return (M_Gain)MemberwiseClone(); }
    }

    /// <summary>Noise gate</summary>
    public class M_NoiseGate
    {
        public short Thd;
        public byte Bypass;

        public M_NoiseGate Copy() { return (M_NoiseGate)MemberwiseClone(); }
    }

    /// <summary>Remote output on/off delays</summary>
    public class M_RemDelay
    {
        public ushort TimeOn;
        public ushort TimeOff;

        public M_RemDelay Copy() { return (M_RemDelay)MemberwiseClone(); }
    }

    /// <summary>One bass booster</summary>
    public class M_Booster
    {
        public byte Index;
        public short Value;

        public M_Booster Copy() { return (M_Booster)MemberwiseClone(); }
    }

    /// <summary>Per-source volumes</summary>
    public class M_SrcVols
    {
        public short[] Vols;

        public M_SrcVols Copy()
        {
            M_SrcVols copy = (M_SrcVols)MemberwiseClone();
            copy.Vols = (short[])Vols.Clone();
            return copy;
        }
    }

    /// <summary>Bridge channel and state bits</summary>
    public class M_Brg
    {
        public byte BrgCh;
        public byte BrgState;
    }

    /// <summary>One input's sensitivity step</summary>
    public class M_sensitivity
    {
        public byte Value;

        public M_sensitivity Copy() { return (M_sensitivity)MemberwiseClone(); }
    }

    /// <summary>Current preset and which slots hold one</summary>
    public class P_Info
    {
        public byte Current;
        public byte[] Valids = new byte[8];
    }

    /// <summary>One output's gain, mute and phase</summary>
    public class P_Gain
    {
        public short Gain;
        public byte Mute;
        public byte Phase;

        public P_Gain Copy() { return (P_Gain)MemberwiseClone(); }
    }

    /// <summary>One output's delay in 0.01 ms</summary>
    public class P_Delay
    {
        public ushort Time;
        public byte Bypass;

        public P_Delay Copy() { return (P_Delay)MemberwiseClone(); }
    }

    /// <summary>Delay listening position</summary>
    public class P_DelayMode
    {
        public short X;
        public short Y;
        public byte Mode;

        public P_DelayMode Copy() { return (P_DelayMode)MemberwiseClone(); }
    }

    /// <summary>One high- or low-pass filter</summary>
    public class P_Hlp
    {
        public ushort Fc;
        public byte Type;
        public byte Bypass;

        public P_Hlp Copy() { return (P_Hlp)MemberwiseClone(); }
    }

    /// <summary>One EQ band</summary>
    public class P_Eq
    {
        public ushort Fc;
        public short Gain;
        public short Q;
        public byte Type;
        public byte Bypass;

        public P_Eq Copy() { return (P_Eq)MemberwiseClone(); }
    }

    /// <summary>One mixer point</summary>
    public class P_Mix
    {
        public byte Gain;

        public P_Mix Copy() { return (P_Mix)MemberwiseClone(); }
    }

    /// <summary>One output's position, side and speaker role</summary>
    public class P_OutMode
    {
        public byte Site;
        public byte Side;
        public byte Spk;

        public P_OutMode Copy() { return (P_OutMode)MemberwiseClone(); }
    }

    /// <summary>One output's phase angle</summary>
    public class P_PhaseAng
    {
        public short Ang;

        public P_PhaseAng Copy() { return (P_PhaseAng)MemberwiseClone(); }
    }
}
