/*
 * The enums the library's controls share.
 */
namespace WinCtls
{
    /// <summary>Mouse state of a skinned part: the system buttons of FormBase and MyComboBox.</summary>
    public enum EMouseState { Normal, Move, Down, Up, Leave }

    /// <summary>Which system buttons a FormBase shows: minimise, maximise and close, close only, or close and minimise.</summary>
    public enum ESysButton { Normal, Close, Close_Mini }

    /// <summary>Mouse state of an EqualizerList point.</summary>
    public enum ControlState { Normal, Hover, Pressed }

    /// <summary>Which corners of a path GraphicsPathHelper rounds.</summary>
    public enum RoundStyle { None, All, Top, Bottom }

    /// <summary>How MyLable draws: plain, with a shadow under the text, or on its BackColor with a border.</summary>
    public enum TextStyle { Normal, Shadow, Background }

    /// <summary>What a dragged EqualizerList point keeps fixed; None locks nothing.</summary>
    public enum LockType { None = 0, Gain, Fc }

    /// <summary>State of a database connection.</summary>
    public enum WorkStat { Initialize, Free, Working }

    /// <summary>The databases DbOpt builds connection strings and literals for.</summary>
    public enum DataBaseUseType { SQLServer, Access, Oracle }
}
