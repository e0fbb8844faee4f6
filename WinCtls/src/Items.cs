/*
 * The points of an EqualizerList: EqItem for a band, HlpItem for the H (high-pass) or L
 * (low-pass) handle, and the collections the control keeps them in.
 */
using System.Collections.ObjectModel;
using System.Drawing;

namespace WinCtls
{
    public class EqItem : IItem
    {
        public RectangleF Rectangle { get; set; }
        public string Text { get; set; }
        public string Name { get; set; }
        public bool Visible { get; set; } = true;
        public bool IsSelect { get; set; }
        public Color BackColor { get; set; }
        public ControlState MouseState { get; set; }
        /// <summary>Index of the band in EqualizerList.MainPeqList.</summary>
        public int EqIndex { get; set; }
        public LockType LockParameter { get; set; }
    }

    public class HlpItem : IItem
    {
        public RectangleF Rectangle { get; set; }
        public string Text { get; set; }
        /// <summary>"0_H" or "0_L": the pair number and the side.</summary>
        public string Name { get; set; }
        public bool Visible { get; set; } = true;
        public bool IsSelect { get; set; }
        public Color BackColor { get; set; }
        public ControlState MouseState { get; set; }
        public int HlpIndex { get; set; }
        /// <summary>"H" for the high-pass handle, "L" for the low-pass one.</summary>
        public string HorL { get; set; }
    }

    public class EqItemCollection : Collection<EqItem>
    {
        public EqItemCollection(EqualizerList owner) { }
    }

    public class HlpItemCollection : Collection<HlpItem>
    {
        public HlpItemCollection(EqualizerList owner) { }
    }
}
