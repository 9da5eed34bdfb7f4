// Stand-in for DevExpress.Utils and DevExpress.Data of the DevExpress WinForms controls, written for this
// project on plain WinForms: only the types and members the project uses. Appearance settings are plain
// properties; ToolTipController shows a System.Windows.Forms.ToolTip; ImageCollection holds images.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { Default, True, False }
    public enum FormatType { None, Numeric }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Center }
    public enum ToolTipLocation { Default, TopLeft }
    public enum ToolTipType { Default, SuperTip }

    /// <summary>List used for every collection of the stand-in; tells its owner when it changes.</summary>
    public class DXCollection<T> : Collection<T>
    {
        internal event Action Changed;
        private bool vrcWstrzymaj;

        public void AddRange(T[] items)
        {
            vrcWstrzymaj = true;
            try { foreach (T i in items) Add(i); }
            finally { vrcWstrzymaj = false; }
            Zmiana();
        }

        private void Zmiana() { if (!vrcWstrzymaj) Changed?.Invoke(); }
        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); Zmiana(); }
        protected override void SetItem(int index, T item) { base.SetItem(index, item); Zmiana(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Zmiana(); }
        protected override void ClearItems() { base.ClearItems(); Zmiana(); }
    }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
    }

    public class AppearanceObject
    {
        public Color BackColor { get; set; }
        public Font Font { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
    }

    /// <summary>Shows hints as a WinForms ToolTip.</summary>
    public class ToolTipController : Component
    {
        private readonly ToolTip vrcToolTip = new ToolTip();

        public ToolTipController() { }
        public ToolTipController(IContainer container) { container?.Add(this); }

        public int AutoPopDelay { get; set; } = 5000;
        public bool Rounded { get; set; }
        public bool ShowBeak { get; set; }
        public ToolTipType ToolTipType { get; set; }

        public void ShowHint(string toolTip, Control control, ToolTipLocation toolTipLocation)
        {
            if (control == null || string.IsNullOrEmpty(toolTip)) return;
            // TopLeft: the hint opens above the control's left edge
            int y = toolTipLocation == ToolTipLocation.TopLeft ? -(control.Font.Height * (toolTip.Split('\n').Length + 1)) : control.Height;
            vrcToolTip.Show(toolTip, control, 0, y, AutoPopDelay);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) vrcToolTip.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>Serialized image list of the designer; the project only casts resources to it.</summary>
    public class ImageCollectionStreamer
    {
    }

    /// <summary>Images of an ImageCollection; key names may be set for images that are not there.</summary>
    public class ImageCollectionImages : List<Image>
    {
        private readonly Dictionary<int, string> vrcKlucze = new Dictionary<int, string>();
        public void SetKeyName(int index, string name) { vrcKlucze[index] = name; }
    }

    public class ImageCollection : Component, ISupportInitialize
    {
        public ImageCollection() { }
        public ImageCollection(IContainer container) { container?.Add(this); }

        public Size ImageSize { get; set; } = new Size(16, 16);
        public ImageCollectionStreamer ImageStream { get; set; }
        public ImageCollectionImages Images { get; } = new ImageCollectionImages();

        internal Image Obraz(int index) { return index >= 0 && index < Images.Count ? Images[index] : null; }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None }
}
