// Stands in for the DevExpress WinForms controls: the DevExpress.Utils, Data, LookAndFeel, Skins and XtraSplashScreen members the callers use.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }

    /// <summary>
    /// What a grid column and a tree list column share: a column is shown unless Visible is false
    /// or VisibleIndex was set below 0; shown columns are ordered by VisibleIndex, then by their
    /// place in the collection.
    /// </summary>
    public abstract class ColumnBase : Component
    {
        bool visible = true;
        int visibleIndex = -1;
        bool visibleIndexSet;

        public bool Visible
        {
            get => IsShown;
            set
            {
                visible = value;
                if (value && visibleIndexSet && visibleIndex < 0) visibleIndexSet = false;
                Changed();
            }
        }

        public int VisibleIndex
        {
            get => IsShown ? (visibleIndexSet ? visibleIndex : 0) : -1;
            set
            {
                visibleIndex = value;
                visibleIndexSet = true;
                visible = value >= 0;
                Changed();
            }
        }

        internal bool IsShown => visible && (!visibleIndexSet || visibleIndex >= 0);
        internal abstract void Changed();

        internal static List<T> Shown<T>(IList<T> columns) where T : ColumnBase
        {
            var order = new List<KeyValuePair<int, T>>();
            for (int i = 0; i < columns.Count; i++)
                if (columns[i].IsShown) order.Add(new KeyValuePair<int, T>(columns[i].visibleIndexSet ? columns[i].visibleIndex : 100000 + i, columns[i]));
            order.Sort((a, b) => a.Key.CompareTo(b.Key));
            return order.ConvertAll(p => p.Value);
        }
    }

    public enum FormatType { None, Numeric, DateTime, Custom }

    public enum HorzAlignment { Default, Near, Center, Far }

    public enum WordWrap { Default, Wrap, NoWrap }

    public enum ToolTipAnchor { Default, Object, Cursor }

    public enum MessageBeepSound { None, Information, Warning, Error, Question }

    /// <summary>How a value is turned into display text (grid and tree columns).</summary>
    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";
        public IFormatProvider Format { get; set; }

        public string GetDisplayText(object value)
        {
            if (value == null || value == DBNull.Value) return "";
            if (FormatType == FormatType.None && Format == null) return Convert.ToString(value, CultureInfo.CurrentCulture);
            string pattern = string.IsNullOrEmpty(FormatString) ? "{0}" : "{0:" + FormatString + "}";
            return string.Format(Format ?? CultureInfo.CurrentCulture, pattern, value);
        }
    }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseImage { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        readonly AppearanceObject owner;
        HorzAlignment hAlignment;
        WordWrap wordWrap;

        internal TextOptions(AppearanceObject owner) { this.owner = owner; }

        public HorzAlignment HAlignment { get => hAlignment; set { hAlignment = value; owner.OnChanged(); } }
        public WordWrap WordWrap { get => wordWrap; set { wordWrap = value; owner.OnChanged(); } }
    }

    /// <summary>Colors, font and image an owner control applies when they change.</summary>
    public class AppearanceObject
    {
        Color backColor = Color.Empty;
        Color foreColor = Color.Empty;
        Font font;
        Image image;

        public AppearanceObject()
        {
            Options = new AppearanceOptions();
            TextOptions = new TextOptions(this);
        }

        public event EventHandler Changed;

        public AppearanceOptions Options { get; }
        public TextOptions TextOptions { get; }

        public Color BackColor { get => backColor; set { backColor = value; OnChanged(); } }
        public Color ForeColor { get => foreColor; set { foreColor = value; OnChanged(); } }
        public Font Font { get => font; set { font = value; OnChanged(); } }
        public Image Image { get => image; set { image = value; OnChanged(); } }

        public void Reset()
        {
            backColor = Color.Empty;
            foreColor = Color.Empty;
            font = null;
            image = null;
            OnChanged();
        }

        internal void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }
    }

    public class SerializableAppearanceObject : AppearanceObject { }

    public class KeyShortcut
    {
        public KeyShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
    }

    public delegate void LayoutAllowEventHandler(object sender, LayoutAllowEventArgs e);

    public class LayoutAllowEventArgs : EventArgs
    {
        public LayoutAllowEventArgs(string previousVersion) { PreviousVersion = previousVersion; }
        public string PreviousVersion { get; }
        public bool Allow { get; set; } = true;
    }

    /// <summary>
    /// The images an ImageCollection reads from a resource. A resource gives them as PNG bytes:
    /// one image, or a strip of square images side by side (N*h wide, h high).
    /// </summary>
    [TypeConverter(typeof(ImageCollectionStreamerConverter))]
    public class ImageCollectionStreamer
    {
        public ImageCollectionStreamer() { }

        public ImageCollectionStreamer(byte[] data)
        {
            using (var stream = new MemoryStream(data))
            using (var strip = new Bitmap(stream))
            {
                int h = strip.Height;
                if (h > 0 && strip.Width > h && strip.Width % h == 0)
                {
                    for (int x = 0; x < strip.Width; x += h)
                        Images.Add(strip.Clone(new Rectangle(x, 0, h, h), strip.PixelFormat));
                }
                else
                {
                    Images.Add(new Bitmap(strip));
                }
            }
        }

        public List<Image> Images { get; } = new List<Image>();
    }

    public class ImageCollectionStreamerConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(byte[]) || sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            if (value is byte[] bytes) return new ImageCollectionStreamer(bytes);
            if (value is string text) return text.Trim().Length == 0 ? new ImageCollectionStreamer() : new ImageCollectionStreamer(Convert.FromBase64String(text.Trim()));
            return base.ConvertFrom(context, culture, value);
        }
    }

    public class ImageCollectionImages : IEnumerable<Image>
    {
        internal readonly List<Image> images = new List<Image>();
        internal readonly List<string> keys = new List<string>();

        public int Count => images.Count;

        public Image this[int index] => images[index];

        public Image this[string key]
        {
            get
            {
                int i = keys.IndexOf(key);
                return i < 0 ? null : images[i];
            }
        }

        public void Add(Image image) { Insert(images.Count, image, ""); }

        public void SetKeyName(int index, string name)
        {
            if (index >= 0 && index < keys.Count) keys[index] = name;
        }

        internal void Insert(int index, Image image, string key)
        {
            if (index < 0 || index > images.Count) index = images.Count;
            images.Insert(index, image);
            keys.Insert(index, key ?? "");
        }

        internal void Clear() { images.Clear(); keys.Clear(); }

        public IEnumerator<Image> GetEnumerator() => images.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => images.GetEnumerator();
    }

    public class ImageCollection : Component, ISupportInitialize
    {
        ImageCollectionStreamer imageStream;

        public ImageCollection() { }
        public ImageCollection(IContainer container) { container?.Add(this); }

        public ImageCollectionImages Images { get; } = new ImageCollectionImages();

        public ImageCollectionStreamer ImageStream
        {
            get => imageStream;
            set
            {
                imageStream = value;
                Images.Clear();
                if (value != null)
                    foreach (Image image in value.Images) Images.Add(image);
            }
        }

        public void InsertImage(Image image, string name, Type resourceType, int index)
        {
            Images.Insert(index, image, name);
        }

        public void InsertImage(Image image, string name, Type resourceType, int index, string resourceName)
        {
            Images.Insert(index, image, name);
        }

        public void BeginInit() { }
        public void EndInit() { }

        internal static Image GetImage(object list, int index)
        {
            if (index < 0) return null;
            if (list is ImageCollection collection) return index < collection.Images.Count ? collection.Images[index] : null;
            if (list is ImageList imageList) return index < imageList.Images.Count ? imageList.Images[index] : null;
            return null;
        }
    }

    /// <summary>The SVG images of an assembly's embedded resources, drawn to bitmaps.</summary>
    public class SvgImageCollection
    {
        readonly Dictionary<string, Svg.SvgImage> images = new Dictionary<string, Svg.SvgImage>(StringComparer.OrdinalIgnoreCase);

        public static SvgImageCollection FromResources(string resourceNamespace, Assembly assembly)
        {
            var collection = new SvgImageCollection();
            string prefix = resourceNamespace + ".";
            foreach (string name in assembly.GetManifestResourceNames())
            {
                if (!name.StartsWith(prefix, StringComparison.Ordinal) || !name.EndsWith(".svg", StringComparison.OrdinalIgnoreCase)) continue;
                using (Stream stream = assembly.GetManifestResourceStream(name))
                {
                    string key = name.Substring(prefix.Length, name.Length - prefix.Length - 4);
                    collection.images[key] = Svg.SvgImage.FromStream(stream);
                }
            }
            return collection;
        }

        public Image GetImage(string name, Size size)
        {
            return images.TryGetValue(name, out Svg.SvgImage image) ? image.Render(size) : null;
        }
    }
}

namespace DevExpress.Utils.Svg
{
    /// <summary>An SVG document; Render draws its rect, circle, ellipse, line, polygon and path shapes.</summary>
    public class SvgImage
    {
        readonly XmlDocument document = new XmlDocument();

        public static SvgImage FromStream(Stream stream)
        {
            var image = new SvgImage();
            image.document.Load(stream);
            return image;
        }

        public Bitmap Render(Size size)
        {
            var bitmap = new Bitmap(Math.Max(1, size.Width), Math.Max(1, size.Height));
            XmlElement root = document.DocumentElement;
            if (root == null) return bitmap;
            float[] box = Numbers(root.GetAttribute("viewBox"));
            float w = box.Length == 4 ? box[2] : Number(root.GetAttribute("width"), size.Width);
            float h = box.Length == 4 ? box[3] : Number(root.GetAttribute("height"), size.Height);
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.SmoothingMode = SmoothingMode.AntiAlias;
                g.ScaleTransform(size.Width / Math.Max(1f, w), size.Height / Math.Max(1f, h));
                if (box.Length == 4) g.TranslateTransform(-box[0], -box[1]);
                DrawChildren(g, root, Color.Black);
            }
            return bitmap;
        }

        static void DrawChildren(Graphics g, XmlElement parent, Color inherited)
        {
            foreach (XmlNode node in parent.ChildNodes)
            {
                if (!(node is XmlElement e)) continue;
                Color fill = ParseColor(Style(e, "fill"), inherited);
                using (var path = new GraphicsPath())
                {
                    switch (e.LocalName)
                    {
                        case "g": DrawChildren(g, e, fill); continue;
                        case "rect": path.AddRectangle(new RectangleF(Number(e.GetAttribute("x"), 0), Number(e.GetAttribute("y"), 0), Number(e.GetAttribute("width"), 0), Number(e.GetAttribute("height"), 0))); break;
                        case "circle":
                            float r = Number(e.GetAttribute("r"), 0);
                            path.AddEllipse(Number(e.GetAttribute("cx"), 0) - r, Number(e.GetAttribute("cy"), 0) - r, 2 * r, 2 * r); break;
                        case "ellipse":
                            float rx = Number(e.GetAttribute("rx"), 0), ry = Number(e.GetAttribute("ry"), 0);
                            path.AddEllipse(Number(e.GetAttribute("cx"), 0) - rx, Number(e.GetAttribute("cy"), 0) - ry, 2 * rx, 2 * ry); break;
                        case "line":
                            path.AddLine(Number(e.GetAttribute("x1"), 0), Number(e.GetAttribute("y1"), 0), Number(e.GetAttribute("x2"), 0), Number(e.GetAttribute("y2"), 0)); break;
                        case "polygon":
                        case "polyline":
                            float[] p = Numbers(e.GetAttribute("points"));
                            var points = new List<PointF>();
                            for (int i = 0; i + 1 < p.Length; i += 2) points.Add(new PointF(p[i], p[i + 1]));
                            if (points.Count > 1) path.AddLines(points.ToArray());
                            if (e.LocalName == "polygon") path.CloseFigure();
                            break;
                        case "path": AddPath(path, e.GetAttribute("d")); break;
                        default: continue;
                    }
                    if (fill != Color.Transparent)
                        using (var brush = new SolidBrush(fill)) g.FillPath(brush, path);
                    string strokeText = Style(e, "stroke");
                    if (!string.IsNullOrEmpty(strokeText) && strokeText != "none")
                        using (var pen = new Pen(ParseColor(strokeText, Color.Black), Number(Style(e, "stroke-width"), 1))) g.DrawPath(pen, path);
                }
            }
        }

        static void AddPath(GraphicsPath path, string d)
        {
            var tokens = Regex.Matches(d ?? "", @"[MmLlHhVvCcZz]|-?\d*\.?\d+(?:[eE][-+]?\d+)?");
            char command = 'M';
            PointF current = PointF.Empty, start = PointF.Empty;
            int i = 0;
            float Next() => float.Parse(tokens[i++].Value, CultureInfo.InvariantCulture);
            while (i < tokens.Count)
            {
                if (char.IsLetter(tokens[i].Value[0])) command = tokens[i++].Value[0];
                bool rel = char.IsLower(command);
                float ox = rel ? current.X : 0, oy = rel ? current.Y : 0;
                switch (char.ToUpperInvariant(command))
                {
                    case 'M':
                        current = start = new PointF(ox + Next(), oy + Next());
                        path.StartFigure();
                        command = rel ? 'l' : 'L';
                        break;
                    case 'L': { var p = new PointF(ox + Next(), oy + Next()); path.AddLine(current, p); current = p; break; }
                    case 'H': { var p = new PointF(ox + Next(), current.Y); path.AddLine(current, p); current = p; break; }
                    case 'V': { var p = new PointF(current.X, oy + Next()); path.AddLine(current, p); current = p; break; }
                    case 'C':
                        {
                            var c1 = new PointF(ox + Next(), oy + Next());
                            var c2 = new PointF(ox + Next(), oy + Next());
                            var p = new PointF(ox + Next(), oy + Next());
                            path.AddBezier(current, c1, c2, p);
                            current = p;
                            break;
                        }
                    case 'Z': path.CloseFigure(); current = start; break;
                    default: i++; break;
                }
            }
        }

        static string Style(XmlElement e, string name)
        {
            string style = e.GetAttribute("style");
            foreach (string part in style.Split(';'))
            {
                string[] kv = part.Split(':');
                if (kv.Length == 2 && kv[0].Trim() == name) return kv[1].Trim();
            }
            return e.HasAttribute(name) ? e.GetAttribute(name) : null;
        }

        static Color ParseColor(string text, Color fallback)
        {
            if (string.IsNullOrEmpty(text)) return fallback;
            if (text == "none") return Color.Transparent;
            try { return ColorTranslator.FromHtml(text); } catch (Exception) { return fallback; }
        }

        static float Number(string text, float fallback)
        {
            return float.TryParse((text ?? "").Replace("px", ""), NumberStyles.Float, CultureInfo.InvariantCulture, out float v) ? v : fallback;
        }

        static float[] Numbers(string text)
        {
            var list = new List<float>();
            foreach (Match m in Regex.Matches(text ?? "", @"-?\d*\.?\d+(?:[eE][-+]?\d+)?"))
                list.Add(float.Parse(m.Value, CultureInfo.InvariantCulture));
            return list.ToArray();
        }
    }
}

namespace DevExpress.Utils.Behaviors
{
    /// <summary>Holds behaviors attached at design time; the callers attach none.</summary>
    public class BehaviorManager : Component, ISupportInitialize
    {
        public BehaviorManager() { }
        public BehaviorManager(IContainer container) { container?.Add(this); }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.Utils.Menu
{
    /// <summary>Implemented by the component that shows a control's context menus (BarManager).</summary>
    public interface IDXMenuManager { }
}

namespace DevExpress.Data
{
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }

    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);

    public class SelectionChangedEventArgs : EventArgs
    {
        public SelectionChangedEventArgs(CollectionChangeAction action, int controllerRow)
        {
            Action = action;
            ControllerRow = controllerRow;
        }

        public CollectionChangeAction Action { get; }
        public int ControllerRow { get; }
    }
}

namespace DevExpress.LookAndFeel
{
    /// <summary>Skin choice; the stand-in draws with the system colors whatever the name.</summary>
    public class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();
        public string SkinName { get; set; } = "";
        public bool UseDefaultLookAndFeel { get; set; } = true;
    }

    public class DefaultLookAndFeel : Component
    {
        public DefaultLookAndFeel() { }
        public DefaultLookAndFeel(IContainer container) { container?.Add(this); }
        public UserLookAndFeel LookAndFeel => UserLookAndFeel.Default;
    }
}

namespace DevExpress.Skins
{
    public static class SkinManager
    {
        public static void EnableFormSkins() { }
    }

    public class SkinColor
    {
        internal SkinColor(Color backColor) { BackColor = backColor; }
        public Color BackColor { get; }
    }

    public class SkinElement
    {
        internal SkinElement(Color backColor) { Color = new SkinColor(backColor); }
        public SkinColor Color { get; }
    }

    public class Skin
    {
        public SkinElement this[string name] =>
            new SkinElement(name == CommonSkins.SkinSelection ? SystemColors.GradientInactiveCaption : SystemColors.Control);
    }

    public static class CommonSkins
    {
        public const string SkinSelection = "Selection";
        public static Skin GetSkin(DevExpress.LookAndFeel.UserLookAndFeel lookAndFeel) => new Skin();
    }
}

namespace DevExpress.XtraSplashScreen
{
    public interface IOverlaySplashScreenHandle : IDisposable { }

    /// <summary>Covers a control with a "please wait" panel while it is busy.</summary>
    public static class SplashScreenManager
    {
        public static IOverlaySplashScreenHandle ShowOverlayForm(Control owner)
        {
            return new OverlayHandle(owner);
        }

        public static void CloseOverlayForm(IOverlaySplashScreenHandle handle)
        {
            handle?.Dispose();
        }

        sealed class OverlayHandle : IOverlaySplashScreenHandle
        {
            readonly Control owner;
            Panel panel;

            public OverlayHandle(Control owner)
            {
                this.owner = owner;
                Run(() =>
                {
                    panel = new Panel { Bounds = owner.ClientRectangle, Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right, BackColor = SystemColors.Control };
                    panel.Controls.Add(new Label { Text = "Please wait ...", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
                    owner.Controls.Add(panel);
                    panel.BringToFront();
                    owner.UseWaitCursor = true;
                });
            }

            void Run(Action action)
            {
                if (owner.IsDisposed) return;
                if (owner.InvokeRequired) owner.Invoke(action); else action();
            }

            public void Dispose()
            {
                Run(() =>
                {
                    if (panel == null) return;
                    owner.Controls.Remove(panel);
                    panel.Dispose();
                    panel = null;
                    owner.UseWaitCursor = false;
                });
            }
        }
    }
}

namespace DevExpress.Data
{
    /// <summary>Reads rows and field values of the grid and tree data sources (arrays, lists, list sources).</summary>
    internal static class DataAccess
    {
        static readonly Dictionary<string, Func<object, object>> getters = new Dictionary<string, Func<object, object>>();

        internal static IList ToList(object dataSource)
        {
            if (dataSource == null) return null;
            if (dataSource is IListSource listSource) return listSource.GetList();
            if (dataSource is IList list) return list;
            if (dataSource is IEnumerable enumerable)
            {
                var copy = new ArrayList();
                foreach (object item in enumerable) copy.Add(item);
                return copy;
            }
            return new ArrayList { dataSource };
        }

        /// <summary>The value of a public property or field of the row, or null when it has none.</summary>
        internal static object GetValue(object row, string field)
        {
            if (row == null || string.IsNullOrEmpty(field)) return null;
            Type type = row.GetType();
            string key = type.AssemblyQualifiedName + "|" + field;
            Func<object, object> getter;
            lock (getters)
            {
                if (!getters.TryGetValue(key, out getter))
                {
                    PropertyInfo property = type.GetProperty(field, BindingFlags.Public | BindingFlags.Instance);
                    FieldInfo fieldInfo = property == null ? type.GetField(field, BindingFlags.Public | BindingFlags.Instance) : null;
                    if (property != null && property.GetIndexParameters().Length == 0) getter = o => property.GetValue(o, null);
                    else if (fieldInfo != null) getter = o => fieldInfo.GetValue(o);
                    else getter = o => null;
                    getters[key] = getter;
                }
            }
            return getter(row);
        }
    }
}
