// Stand-in for DevExpress.Utils (not served by NuGet): appearance, formats, image collections, tool tips and menus used by the WinForms stand-ins.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum SvgImageColorizationMode { Default, None, Full, CommonPalette }

    public class FormatInfo
    {
        public string FormatString { get; set; } = string.Empty;
        public FormatType FormatType { get; set; }

        public string GetDisplayText(object value)
        {
            if (value == null || value == DBNull.Value) return string.Empty;
            if (string.IsNullOrEmpty(FormatString)) return value.ToString();
            if (FormatString.Contains("{0")) return string.Format(FormatString, value);
            return value is IFormattable f ? f.ToString(FormatString, null) : value.ToString();
        }
    }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
    }

    /// <summary>The look of a control or of a part of a view: font, colours and text layout.</summary>
    public class AppearanceObject
    {
        public Font Font { get; set; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public Color BorderColor { get; set; }
        public Image Image { get; set; }
        public FontStyle FontStyleDelta { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
    }

    /// <summary>The serialized images of an ImageCollection (as a designer stores them in a .resx).</summary>
    [Serializable]
    public class ImageCollectionStreamer
    {
        public ImageCollectionStreamer() { }
        public ImageCollectionStreamer(ImageCollection collection) { Images = new List<Image>(collection.Images.List); }
        public List<Image> Images { get; } = new List<Image>();
    }

    public class ImageCollectionImages
    {
        readonly List<Image> images = new List<Image>();
        readonly List<string> keys = new List<string>();
        internal List<Image> List => images;
        public int Count => images.Count;
        public Image this[int index] => index >= 0 && index < images.Count ? images[index] : null;
        public Image this[string key] { get { int i = keys.IndexOf(key); return i < 0 ? null : images[i]; } }
        public void Add(Image image) { images.Add(image); keys.Add(string.Empty); }
        public void Add(Image image, string key) { images.Add(image); keys.Add(key); }
        public void Insert(int index, Image image, string key) { images.Insert(index, image); keys.Insert(index, key); }
        public void SetKeyName(int index, string name) { while (keys.Count <= index) keys.Add(string.Empty); keys[index] = name; }
        public void Clear() { images.Clear(); keys.Clear(); }
    }

    /// <summary>A list of images that controls take their state images and glyphs from.</summary>
    public class ImageCollection : Component, System.ComponentModel.ISupportInitialize
    {
        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }
        public ImageCollection() { }
        public ImageCollection(IContainer container) { container?.Add(this); }
        public Size ImageSize { get; set; } = new Size(16, 16);
        public ImageCollectionImages Images { get; } = new ImageCollectionImages();
        public ImageCollectionStreamer ImageStream
        {
            get => new ImageCollectionStreamer(this);
            set { Images.Clear(); if (value != null) foreach (var i in value.Images) Images.Add(i); }
        }
        public void AddImage(Image image) => Images.Add(image);
        public void AddImage(Image image, string key) => Images.Add(image, key);
        public void InsertImage(Image image, string key, Type resourceType, int index)
        {
            Images.Insert(Math.Min(index, Images.Count), image, key);
        }
        public void InsertImage(Image image, string key, Type resourceType, string resourceName, int index)
        {
            Images.Insert(Math.Min(index, Images.Count), image, key);
        }
    }

    public class ToolTipControlInfo
    {
        public ToolTipControlInfo() { }
        public ToolTipControlInfo(object @object, string text) { Object = @object; Text = text; }
        public object Object { get; set; }
        public string Text { get; set; }
    }

    public class ToolTipControllerGetActiveObjectInfoEventArgs : EventArgs
    {
        public ToolTipControllerGetActiveObjectInfoEventArgs(Control control, object selectedObject, Point controlMousePosition)
        {
            SelectedControl = control; SelectedObject = selectedObject; ControlMousePosition = controlMousePosition;
        }
        public Control SelectedControl { get; }
        public object SelectedObject { get; }
        public Point ControlMousePosition { get; }
        public ToolTipControlInfo Info { get; set; }
    }

    public delegate void ToolTipControllerGetActiveObjectInfoEventHandler(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e);

    /// <summary>Shows tool tips for controls; the controls ask it for the text under the mouse.</summary>
    public class ToolTipController : Component, System.ComponentModel.ISupportInitialize
    {
        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }
        readonly ToolTip toolTip = new ToolTip();
        public ToolTipController() { }
        public ToolTipController(IContainer container) { container?.Add(this); }
        public event ToolTipControllerGetActiveObjectInfoEventHandler GetActiveObjectInfo;
        public void SetToolTip(Control control, string text) => toolTip.SetToolTip(control, text);
    }

    public static class ResourceImageHelper
    {
    }
}

namespace DevExpress.Utils.Svg
{
    /// <summary>A vector image; kept as its source text.</summary>
    public class SvgImage
    {
        public SvgImage() { }
        public SvgImage(Stream stream) { using (var r = new StreamReader(stream)) Source = r.ReadToEnd(); }
        public string Source { get; private set; }
        public static SvgImage FromFile(string path) { using (var s = File.OpenRead(path)) return new SvgImage(s); }
        public static SvgImage FromStream(Stream stream) => new SvgImage(stream);
    }
}

namespace DevExpress.Utils.Menu
{
    /// <summary>A context-menu item (shown as a ToolStripMenuItem).</summary>
    public class DXMenuItem
    {
        public DXMenuItem() { }
        public DXMenuItem(string caption) { Caption = caption; }
        public DXMenuItem(string caption, EventHandler click) { Caption = caption; if (click != null) Click += click; }
        public DXMenuItem(string caption, EventHandler click, Image image) : this(caption, click) { Image = image; }
        public string Caption { get; set; }
        public Image Image { get; set; }
        public object Tag { get; set; }
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public bool BeginGroup { get; set; }
        public event EventHandler Click;
        public void OnClick() => Click?.Invoke(this, EventArgs.Empty);
        public ToolStripMenuItem ToToolStripItem()
        {
            return new ToolStripMenuItem(Caption, Image, (s, e) => OnClick()) { Enabled = Enabled, Visible = Visible, Tag = Tag };
        }
    }

    public class DXMenuItemCollection : List<DXMenuItem> { }

    public class DXPopupMenu : DXMenuItem
    {
        public DXMenuItemCollection Items { get; } = new DXMenuItemCollection();
        public void ShowPopup(Control control, Point position)
        {
            var menu = new ContextMenuStrip();
            foreach (var i in Items) { if (i.BeginGroup && menu.Items.Count > 0) menu.Items.Add(new ToolStripSeparator()); menu.Items.Add(i.ToToolStripItem()); }
            menu.Show(control, position);
        }
    }
}

namespace DevExpress.Utils.Drawing
{
    public enum ObjectState { Normal = 0, Hot = 1, Pressed = 2, Disabled = 4, Selected = 8 }
}

namespace DevExpress.Utils.Win
{
    public interface IPopupControl { Control PopupWindow { get; } }
}

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, Skin }

    /// <summary>The skin settings of a control; WinForms draws its own look, so they are kept only.</summary>
    public class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();
        public string SkinName { get; set; } = "DevExpress Style";
        public bool UseDefaultLookAndFeel { get; set; } = true;
        public LookAndFeelStyle Style { get; set; } = LookAndFeelStyle.Skin;
    }
}
