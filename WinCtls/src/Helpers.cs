/*
 * Drawing helpers shared by the controls: the current skin (ControlMess), skin images embedded in
 * the library (AssemblyHelper), image, gradient and rounded-path drawing, and NativeMethods, the
 * window-region calls MyForm makes, done with a managed Region (plus the X11 shape extension under
 * Mono) so they work under Mono as well.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace WinCtls
{
    public static class ControlMess
    {
        /// <summary>Skin name: the prefix of every image AssemblyHelper.GetImage loads.</summary>
        public static string AppStyle { get; set; } = "Default";
        /// <summary>Accent colour of menus and highlights.</summary>
        public static Color AppColor { get; set; } = Color.FromArgb(60, 148, 212);
    }

    public static class AssemblyHelper
    {
        /// <summary>
        /// A new Bitmap of the skin image embedded as "WinCtls.Skin." + name (the callers dispose
        /// it), or null when the library has no such image.
        /// </summary>
        public static Image GetImage(string name)
        {
            using (Stream s = typeof(AssemblyHelper).Assembly.GetManifestResourceStream("WinCtls.Skin." + name))
            {
                if (s == null) return null;
                using (Image img = Image.FromStream(s))
                    return new Bitmap(img);
            }
        }
    }

    public static class DrawHelper
    {
        /// <summary>
        /// Draws img over rect. With method true the image is cut in nine: corners keep their
        /// size, edges stretch along one side and the middle both ways; with false the whole image
        /// is stretched.
        /// </summary>
        public static void RendererBackground(Graphics g, Rectangle rect, Image img, bool method)
        {
            if (img == null) return;
            // Nearest-neighbour sampling of whole pieces: no colour bleeds in from beyond an edge.
            GraphicsState st = g.Save();
            g.InterpolationMode = InterpolationMode.NearestNeighbor;
            g.PixelOffsetMode = PixelOffsetMode.Half;
            if (!method)
                g.DrawImage(img, rect);
            else
            {
                Bitmap bmp = new Bitmap(img);
                int c = Math.Min(Math.Min(img.Width, img.Height) / 3, Math.Min(rect.Width, rect.Height) / 2);
                int[] sx = { 0, c, img.Width - c, img.Width }, sy = { 0, c, img.Height - c, img.Height };
                int[] dx = { rect.X, rect.X + c, rect.Right - c, rect.Right }, dy = { rect.Y, rect.Y + c, rect.Bottom - c, rect.Bottom };
                for (int i = 0; i < 3; i++)
                    for (int j = 0; j < 3; j++)
                    {
                        Rectangle src = Rectangle.FromLTRB(sx[i], sy[j], sx[i + 1], sy[j + 1]);
                        if (src.Width <= 0 || src.Height <= 0) continue;
                        using (Bitmap piece = bmp.Clone(src, bmp.PixelFormat))
                            g.DrawImage(piece, Rectangle.FromLTRB(dx[i], dy[j], dx[i + 1], dy[j + 1]));
                    }
                bmp.Dispose();
            }
            g.Restore(st);
        }

        /// <summary>TextRenderer flags that place text as a ContentAlignment says.</summary>
        internal static TextFormatFlags TextFlags(ContentAlignment a)
        {
            TextFormatFlags f = TextFormatFlags.SingleLine;
            if ((a & (ContentAlignment.TopCenter | ContentAlignment.MiddleCenter | ContentAlignment.BottomCenter)) != 0) f |= TextFormatFlags.HorizontalCenter;
            if ((a & (ContentAlignment.TopRight | ContentAlignment.MiddleRight | ContentAlignment.BottomRight)) != 0) f |= TextFormatFlags.Right;
            if ((a & (ContentAlignment.MiddleLeft | ContentAlignment.MiddleCenter | ContentAlignment.MiddleRight)) != 0) f |= TextFormatFlags.VerticalCenter;
            if ((a & (ContentAlignment.BottomLeft | ContentAlignment.BottomCenter | ContentAlignment.BottomRight)) != 0) f |= TextFormatFlags.Bottom;
            return f;
        }
    }

    public static class RenderHelper
    {
        /// <summary>c with a, r, g and b added to its channels, each kept within 0 to 255.</summary>
        public static Color GetColor(Color c, int a, int r, int g, int b)
        {
            Func<int, int> k = v => Math.Max(0, Math.Min(255, v));
            return Color.FromArgb(k(c.A + a), k(c.R + r), k(c.G + g), k(c.B + b));
        }

        /// <summary>
        /// Fills rect with baseColor, then lays glassColor over it at the given alpha, fading out
        /// along mode: solid up to position (a fraction, 0 to 1, of the way) and transparent at
        /// the far side.
        /// </summary>
        public static void RenderBackgroundInternal(Graphics g, Rectangle rect, Color baseColor, Color glassColor, int alpha, float position, LinearGradientMode mode)
        {
            if (rect.Width <= 0 || rect.Height <= 0) return;
            using (SolidBrush b = new SolidBrush(baseColor))
                g.FillRectangle(b, rect);
            Color glass = Color.FromArgb(Math.Max(0, Math.Min(255, alpha)), glassColor);
            using (LinearGradientBrush b = new LinearGradientBrush(rect, glass, Color.FromArgb(0, glassColor), mode))
            {
                float p = Math.Max(0f, Math.Min(1f, position));
                b.Blend = new Blend { Positions = new[] { 0f, p, 1f }, Factors = new[] { 0f, 0f, 1f } };
                g.FillRectangle(b, rect);
            }
        }
    }

    public static class GraphicsPathHelper
    {
        /// <summary>
        /// The outline of rect with the corners style names rounded by radius (a Rectangle
        /// converts to the RectangleF). With correction the path is one pixel narrower and lower,
        /// so a pen draws its right and bottom edges inside rect.
        /// </summary>
        public static GraphicsPath CreatePath(RectangleF rect, int radius, RoundStyle style, bool correction)
        {
            GraphicsPath path = new GraphicsPath();
            float c = correction ? 1 : 0, l = rect.X, t = rect.Y, r = rect.Right - c, b = rect.Bottom - c, d = radius * 2;
            if (style == RoundStyle.None || radius <= 0 || d > r - l || d > b - t)
            {
                path.AddRectangle(RectangleF.FromLTRB(l, t, r, b));
                return path;
            }
            if (style == RoundStyle.Bottom) path.AddLine(l, t, r, t);
            else { path.AddArc(l, t, d, d, 180, 90); path.AddArc(r - d, t, d, d, 270, 90); }
            if (style == RoundStyle.Top) path.AddLine(r, b, l, b);
            else { path.AddArc(r - d, b - d, d, d, 0, 90); path.AddArc(l, b - d, d, d, 90, 90); }
            path.CloseFigure();
            return path;
        }
    }

    /// <summary>
    /// The region calls of Win32 (gdi32 CreateRoundRectRgn, user32 SetWindowRgn) in managed code:
    /// a region is a Region kept under an int handle until SetWindowRgn gives it to the window.
    /// </summary>
    public static class NativeMethods
    {
        static readonly Dictionary<int, Region> _regions = new Dictionary<int, Region>();
        static int _next;

        /// <summary>
        /// A rectangle from (x1, y1) up to but not including (x2, y2), with corners rounded by
        /// ellipses w wide and h high. Returns its handle.
        /// </summary>
        public static int CreateRoundRectRgn(int x1, int y1, int x2, int y2, int w, int h)
        {
            using (GraphicsPath path = new GraphicsPath())
            {
                if (w <= 0 || h <= 0) path.AddRectangle(Rectangle.FromLTRB(x1, y1, x2, y2));
                else
                {
                    w = Math.Min(w, x2 - x1); h = Math.Min(h, y2 - y1);
                    path.AddArc(x1, y1, w, h, 180, 90);
                    path.AddArc(x2 - w, y1, w, h, 270, 90);
                    path.AddArc(x2 - w, y2 - h, w, h, 0, 90);
                    path.AddArc(x1, y2 - h, w, h, 90, 90);
                    path.CloseFigure();
                }
                lock (_regions)
                {
                    _regions[++_next] = new Region(path);
                    return _next;
                }
            }
        }

        /// <summary>
        /// Clips the window hWnd to the region hRgn, which then belongs to the window. Returns 0
        /// when either is unknown, otherwise 1.
        /// </summary>
        public static int SetWindowRgn(IntPtr hWnd, int hRgn, bool redraw)
        {
            Region rgn;
            lock (_regions)
            {
                if (!_regions.TryGetValue(hRgn, out rgn)) return 0;
                _regions.Remove(hRgn);
            }
            Control c = Control.FromHandle(hWnd);
            if (c == null) { rgn.Dispose(); return 0; }
            c.Region = rgn;
            ShapeX11(c, rgn);
            if (redraw) c.Invalidate();
            return 1;
        }

        [StructLayout(LayoutKind.Sequential)]
        struct XRectangle { public short x, y; public ushort width, height; }
        [DllImport("libXext.so.6")]
        static extern void XShapeCombineRectangles(IntPtr display, IntPtr window, int kind, int x, int y, XRectangle[] rects, int n, int op, int ordering);
        [DllImport("libX11.so.6")]
        static extern int XFlush(IntPtr display);

        /// <summary>
        /// Mono's X11 driver keeps Control.Region only as a value and leaves the window
        /// rectangular, so there the window's X11 outline (ShapeBounding) is set to the region's
        /// rectangles. Mono's driver type, display and window fields are read by reflection; on
        /// .NET, where Region shapes the window itself, that type does not exist.
        /// </summary>
        static void ShapeX11(Control c, Region rgn)
        {
            Assembly swf = typeof(Control).Assembly;
            Type x11 = swf.GetType("System.Windows.Forms.XplatUIX11"), hwnd = swf.GetType("System.Windows.Forms.Hwnd");
            if (x11 == null || hwnd == null) return;
            try
            {
                IntPtr display = (IntPtr)x11.GetField("DisplayHandle", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
                object h = hwnd.GetMethod("ObjectFromHandle", BindingFlags.Public | BindingFlags.Static).Invoke(null, new object[] { c.Handle });
                IntPtr window = (IntPtr)hwnd.GetField("whole_window", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(h);
                if (display == IntPtr.Zero || window == IntPtr.Zero) return;
                RectangleF[] scans;
                using (Matrix m = new Matrix())
                    scans = rgn.GetRegionScans(m);
                XRectangle[] rects = Array.ConvertAll(scans, r => new XRectangle { x = (short)r.X, y = (short)r.Y, width = (ushort)r.Width, height = (ushort)r.Height });
                XShapeCombineRectangles(display, window, 0, 0, 0, rects, rects.Length, 0, 0);
                XFlush(display);
            }
            catch (Exception)
            {
                // No libXext, or another Mono driver: the window stays rectangular.
            }
        }
    }
}
