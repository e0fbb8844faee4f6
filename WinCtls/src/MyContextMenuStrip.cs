/*
 * MyContextMenuStrip is a context menu drawn by its own renderer from the colours and radii the
 * designers set: Back fills the menu inside a Base-coloured border rounded by BackRadius and
 * RadiusStyle; an item under the mouse is filled with ItemHover (ItemPressed while pressed) and
 * outlined in ItemBorder when ItemBorderShow is on, rounded by ItemRadius and ItemRadiusStyle; an
 * item whose submenu is open is the title of that submenu and is filled with TitleColor, rounded
 * by TitleRadius and TitleRadiusStyle. The Anamorphosis switches give those fills a gradient.
 * Text is Fore, HoverFore when highlighted; submenu arrows are Arrow, separators ItemSplitter and
 * the image-margin line DropDownImageSeparator. MyToolStripDropDown is the drop-down list of
 * MyComboBox.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace WinCtls
{
    public class MyContextMenuStrip : ContextMenuStrip
    {
        public MyContextMenuStrip()
        {
            Renderer = new MenuRenderer(this);
        }

        /// <summary>A menu that its form's components container disposes with the form.</summary>
        public MyContextMenuStrip(IContainer container) : this()
        {
            container.Add(this);
        }

        private Control _source;

        /// <summary>
        /// The control the menu was last shown on. Mono's ContextMenuStrip leaves its own
        /// SourceControl unset when the menu is opened with Show(control, x, y).
        /// </summary>
        public new Control SourceControl { get { return base.SourceControl ?? _source; } }

        public new void Show(Control control, int x, int y)
        {
            _source = control;
            base.Show(control, x, y);
        }

        [Category("附加属性")] public RoundStyle RadiusStyle { get; set; } = RoundStyle.All;
        [Category("附加属性")] public RoundStyle ItemRadiusStyle { get; set; } = RoundStyle.All;
        [Category("附加属性")] public RoundStyle TitleRadiusStyle { get; set; } = RoundStyle.All;
        [Category("附加属性")] public int BackRadius { get; set; } = 4;
        [Category("附加属性")] public int ItemRadius { get; set; } = 4;
        [Category("附加属性")] public int TitleRadius { get; set; } = 4;
        [Category("附加属性")] public bool ItemAnamorphosis { get; set; } = true;
        [Category("附加属性")] public bool TitleAnamorphosis { get; set; } = true;
        [Category("附加属性")] public bool ItemBorderShow { get; set; }
        [Category("附加属性")] public Color Arrow { get; set; } = Color.LightGray;
        [Category("附加属性")] public Color Back { get; set; } = Color.FromArgb(38, 38, 38);
        [Category("附加属性")] public Color Base { get; set; } = Color.Gray;
        [Category("附加属性")] public Color DropDownImageSeparator { get; set; } = Color.DimGray;
        [Category("附加属性")] public Color Fore { get; set; } = Color.LightGray;
        [Category("附加属性")] public Color HoverFore { get; set; } = Color.White;
        [Category("附加属性")] public Color ItemBorder { get; set; } = Color.Gray;
        [Category("附加属性")] public Color ItemHover { get; set; } = Color.FromArgb(60, 148, 212);
        [Category("附加属性")] public Color ItemPressed { get; set; } = Color.FromArgb(60, 148, 212);
        [Category("附加属性")] public Color ItemSplitter { get; set; } = Color.FromArgb(20, 20, 20);
        [Category("附加属性")] public Color TitleColor { get; set; } = Color.FromArgb(20, 20, 20);

        class MenuRenderer : ToolStripRenderer
        {
            readonly MyContextMenuStrip _m;
            public MenuRenderer(MyContextMenuStrip m) { _m = m; }

            static void Fill(Graphics g, Rectangle r, Color c, int radius, RoundStyle style, bool gradient)
            {
                if (r.Width <= 0 || r.Height <= 0) return;
                g.SmoothingMode = SmoothingMode.AntiAlias;
                using (GraphicsPath path = GraphicsPathHelper.CreatePath(r, radius, style, true))
                using (Brush b = gradient
                    ? (Brush)new LinearGradientBrush(r, RenderHelper.GetColor(c, 0, 40, 40, 40), c, LinearGradientMode.Vertical)
                    : new SolidBrush(c))
                    g.FillPath(b, path);
            }

            protected override void OnRenderToolStripBackground(ToolStripRenderEventArgs e)
            {
                e.Graphics.Clear(_m.Back);
            }

            protected override void OnRenderToolStripBorder(ToolStripRenderEventArgs e)
            {
                e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                using (GraphicsPath path = GraphicsPathHelper.CreatePath(new Rectangle(Point.Empty, e.ToolStrip.Size), _m.BackRadius, _m.RadiusStyle, true))
                using (Pen p = new Pen(_m.Base))
                    e.Graphics.DrawPath(p, path);
            }

            protected override void OnRenderMenuItemBackground(ToolStripItemRenderEventArgs e)
            {
                ToolStripItem it = e.Item;
                if (!it.Enabled || (!it.Selected && !it.Pressed)) return;
                Rectangle r = new Rectangle(2, 0, it.Width - 3, it.Height);
                ToolStripMenuItem mi = it as ToolStripMenuItem;
                if (mi != null && mi.DropDown.Visible)
                    Fill(e.Graphics, r, _m.TitleColor, _m.TitleRadius, _m.TitleRadiusStyle, _m.TitleAnamorphosis);
                else
                    Fill(e.Graphics, r, it.Pressed ? _m.ItemPressed : _m.ItemHover, _m.ItemRadius, _m.ItemRadiusStyle, _m.ItemAnamorphosis);
                if (!_m.ItemBorderShow) return;
                e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                using (GraphicsPath path = GraphicsPathHelper.CreatePath(r, _m.ItemRadius, _m.ItemRadiusStyle, true))
                using (Pen p = new Pen(_m.ItemBorder))
                    e.Graphics.DrawPath(p, path);
            }

            protected override void OnRenderItemText(ToolStripItemTextRenderEventArgs e)
            {
                e.TextColor = !e.Item.Enabled ? Color.DimGray : e.Item.Selected ? _m.HoverFore : _m.Fore;
                base.OnRenderItemText(e);
            }

            protected override void OnRenderArrow(ToolStripArrowRenderEventArgs e)
            {
                e.ArrowColor = _m.Arrow;
                base.OnRenderArrow(e);
            }

            protected override void OnRenderSeparator(ToolStripSeparatorRenderEventArgs e)
            {
                int y = e.Item.Height / 2;
                using (Pen p = new Pen(_m.ItemSplitter))
                    e.Graphics.DrawLine(p, 4, y, e.Item.Width - 4, y);
            }

            protected override void OnRenderImageMargin(ToolStripRenderEventArgs e)
            {
                Rectangle r = e.AffectedBounds;
                using (Pen p = new Pen(_m.DropDownImageSeparator))
                    e.Graphics.DrawLine(p, r.Right - 1, r.Top + 2, r.Right - 1, r.Bottom - 2);
            }
        }
    }

    /// <summary>
    /// The list MyComboBox opens. VScroll is a public flag the combo box sets: a ToolStripDropDown
    /// does not use the scroll bars of ScrollableControl (it scrolls its items with arrows when
    /// they do not fit on the screen), and under Mono turning them on breaks its layout.
    /// </summary>
    public class MyToolStripDropDown : ToolStripDropDown
    {
        public new bool VScroll { get; set; }
    }
}
