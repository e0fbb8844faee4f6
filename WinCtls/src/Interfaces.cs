/*
 * Interfaces of the library: IText for controls whose captions a language table sets, IItem for
 * the points EqualizerList draws, IDataBase for a database connection such as DbOleCtrl.
 */
using System.Drawing;

namespace WinCtls
{
    /// <summary>A control with a Text and further captions set as "name|text;name|text".</summary>
    public interface IText
    {
        string Text { get; set; }
        void SetLableText(string NameAndTexts);
    }

    /// <summary>What EqualizerList reads to draw one point.</summary>
    public interface IItem
    {
        bool Visible { get; }
        bool IsSelect { get; }
        Color BackColor { get; }
        ControlState MouseState { get; }
        RectangleF Rectangle { get; }
        string Text { get; }
    }

    /// <summary>A connection to one database.</summary>
    public interface IDataBase
    {
        DataBaseUseType DataBaseType { get; }
        WorkStat WorkState { get; }
        string ErrorMessage { get; }
        bool SqlConnect();
    }
}
