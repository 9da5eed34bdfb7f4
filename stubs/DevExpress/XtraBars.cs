// Stand-in for DevExpress.XtraBars (BarManager, Bar, bar items, BarDockControl) of the DevExpress WinForms controls,
// written for this project: each bar of a BarManager is shown as a WinForms ToolStrip in the BarDockControl of its
// side (or straight on the manager's Form control when there is none); a click on an item raises ItemClick.
// Only the members the project uses, plus Bar.AddItem and BarSubItem.AddItem/ClearLinks for filling bars from code.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarDockStyle { Top, Bottom }
    public enum BarCanDockStyle { All, Bottom }
    public enum BarItemLinkAlignment { Default, Right }
    public enum BarItemPaintStyle { Standard, CaptionGlyph }
    public enum BarLinkUserDefines { None, PaintStyle }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item) { Item = item; }
        public BarItem Item { get; }
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    /// <summary>A command of a bar; each place it is shown is a ToolStripItem.</summary>
    public class BarItem : Component
    {
        private string vrcCaption;
        private readonly List<ToolStripItem> vrcPozycje = new List<ToolStripItem>();
        internal BarManager Manager;

        public string Caption
        {
            get { return vrcCaption; }
            set
            {
                vrcCaption = value;
                vrcPozycje.RemoveAll(p => p.IsDisposed);
                foreach (ToolStripItem p in vrcPozycje) Opisz(p);
            }
        }
        public int Id { get; set; }
        public string Name { get; set; }
        public int ImageIndex { get; set; } = -1;
        /// <summary>Any object the program keeps with the item.</summary>
        public object Tag { get; set; }
        /// <summary>Raised with the item as sender when one of its links is clicked.</summary>
        public event ItemClickEventHandler ItemClick;

        internal virtual ToolStripItem Utworz() { return new ToolStripButton(); }
        internal virtual void Opisz(ToolStripItem p) { p.Text = vrcCaption; }

        internal ToolStripItem Pozycja(BarItemPaintStyle styl)
        {
            ToolStripItem p = Utworz();
            Opisz(p);
            Image obraz = (Manager?.Images as ImageCollection)?.Obraz(ImageIndex);
            if (obraz != null) p.Image = obraz;
            p.DisplayStyle = obraz == null ? ToolStripItemDisplayStyle.Text
                : styl == BarItemPaintStyle.CaptionGlyph ? ToolStripItemDisplayStyle.ImageAndText : ToolStripItemDisplayStyle.Image;
            p.Click += (s, e) => ItemClick?.Invoke(this, new ItemClickEventArgs(this));
            vrcPozycje.Add(p);
            return p;
        }
    }

    public class BarButtonItem : BarItem
    {
    }

    public class BarStaticItem : BarItem
    {
        public BarItemLinkAlignment Alignment { get; set; }
        public StringAlignment TextAlignment { get; set; }

        internal override ToolStripItem Utworz()
        {
            return new ToolStripLabel { Alignment = Alignment == BarItemLinkAlignment.Right ? ToolStripItemAlignment.Right : ToolStripItemAlignment.Left };
        }
    }

    public class BarEditItem : BarItem
    {
        public RepositoryItem Edit { get; set; }
        /// <summary>
        /// Always a plain text box whatever Edit holds, where DevExpress shows the editor of the
        /// repository item set as Edit.
        /// </summary>
        internal override ToolStripItem Utworz() { return new ToolStripTextBox(); }
        internal override void Opisz(ToolStripItem p) { p.ToolTipText = Caption; }
    }

    /// <summary>Drop-down whose items can be filled from code (AddItem / ClearLinks).</summary>
    public class BarSubItem : BarItem
    {
        private readonly List<BarItem> vrcLinki = new List<BarItem>();
        private readonly List<ToolStripDropDownButton> vrcRozwijane = new List<ToolStripDropDownButton>();

        internal override ToolStripItem Utworz()
        {
            var dd = new ToolStripDropDownButton();
            foreach (BarItem i in vrcLinki) dd.DropDownItems.Add(Podrzedna(i));
            vrcRozwijane.Add(dd);
            return dd;
        }

        private ToolStripItem Podrzedna(BarItem item)
        {
            if (item.Manager == null) item.Manager = Manager;
            ToolStripItem p = item.Pozycja(BarItemPaintStyle.CaptionGlyph);
            p.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            return p;
        }

        /// <summary>Adds a clickable item at the end of the drop-down.</summary>
        public void AddItem(BarItem item)
        {
            vrcLinki.Add(item);
            vrcRozwijane.RemoveAll(d => d.IsDisposed);
            foreach (ToolStripDropDownButton dd in vrcRozwijane) dd.DropDownItems.Add(Podrzedna(item));
        }

        /// <summary>Removes all items of the drop-down.</summary>
        public void ClearLinks()
        {
            vrcLinki.Clear();
            vrcRozwijane.RemoveAll(d => d.IsDisposed);
            foreach (ToolStripDropDownButton dd in vrcRozwijane)
            {
                ToolStripItem[] stare = dd.DropDownItems.Cast<ToolStripItem>().ToArray();
                dd.DropDownItems.Clear();
                foreach (ToolStripItem p in stare) p.Dispose();
            }
        }
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) { Item = item; }
        public LinkPersistInfo(BarItem item, bool beginGroup) : this(item) { BeginGroup = beginGroup; }
        /// <summary>
        /// userDefine is not kept and paintStyle is always used, whereas in DevExpress the link's
        /// own PaintStyle counts only when userDefine includes PaintStyle and otherwise the item's
        /// setting applies.
        /// </summary>
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, BarItemPaintStyle paintStyle) : this(item) { PaintStyle = paintStyle; }
        public BarItem Item { get; }
        public bool BeginGroup { get; }
        public BarItemPaintStyle PaintStyle { get; }
    }

    /// <summary>
    /// These options are only stored and change nothing in the ToolStrip that is shown, while
    /// DevExpress applies them to the bar's layout, drag border and customization menu.
    /// </summary>
    public class BarOptions
    {
        public bool AllowQuickCustomization { get; set; } = true;
        public bool DrawDragBorder { get; set; } = true;
        public bool MultiLine { get; set; }
        public bool UseWholeRow { get; set; }
    }

    /// <summary>A toolbar; shown as a ToolStrip once it has items.</summary>
    public class Bar
    {
        internal BarManager Manager;
        internal ToolStrip Pasek;

        public Bar() { LinksPersistInfo.Changed += () => Manager?.Pokaz(); }

        public string BarName { get; set; }
        public string Text { get; set; }
        public BarCanDockStyle CanDockStyle { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; }
        public DXCollection<LinkPersistInfo> LinksPersistInfo { get; } = new DXCollection<LinkPersistInfo>();
        public BarOptions OptionsBar { get; } = new BarOptions();

        /// <summary>Adds an item at the end of the bar.</summary>
        public void AddItem(BarItem item) { LinksPersistInfo.Add(new LinkPersistInfo(item)); }

        internal void Wypelnij()
        {
            foreach (ToolStripItem p in Pasek.Items.Cast<ToolStripItem>().ToArray()) p.Dispose();
            Pasek.Items.Clear();
            foreach (LinkPersistInfo l in LinksPersistInfo)
            {
                if (l.Item == null) continue;
                if (l.BeginGroup && Pasek.Items.Count > 0) Pasek.Items.Add(new ToolStripSeparator());
                l.Item.Manager = Manager;
                Pasek.Items.Add(l.Item.Pozycja(l.PaintStyle));
            }
            Pasek.Visible = LinksPersistInfo.Count > 0;
        }
    }

    public class Bars : DXCollection<Bar>
    {
    }

    /// <summary>Area at one side of the form that holds the bars docked there.</summary>
    public class BarDockControl : Panel
    {
        internal void Dopasuj()
        {
            if (Dock != DockStyle.Top && Dock != DockStyle.Bottom) return;
            Height = Controls.OfType<ToolStrip>().Where(t => t.Items.Count > 0).Sum(t => t.Height);
        }
    }

    /// <summary>Shows its bars as ToolStrips on the control set as Form.</summary>
    public class BarManager : Component, ISupportInitialize
    {
        private Control vrcForm;
        private int vrcInit;

        public BarManager() { Bars.Changed += Pokaz; }
        public BarManager(IContainer container) : this() { container?.Add(this); }

        public Bars Bars { get; } = new Bars();
        public DXCollection<BarDockControl> DockControls { get; } = new DXCollection<BarDockControl>();
        public DXCollection<BarItem> Items { get; } = new DXCollection<BarItem>();
        public object Images { get; set; }
        /// <summary>
        /// MainMenu and StatusBar are only stored, so those bars are laid out like any other, while
        /// DevExpress draws them as the form's main menu and status bar.
        /// </summary>
        public Bar MainMenu { get; set; }
        public Bar StatusBar { get; set; }
        public int MaxItemId { get; set; }
        public Control Form { get { return vrcForm; } set { vrcForm = value; Pokaz(); } }

        internal void Pokaz()
        {
            if (vrcInit > 0 || vrcForm == null) return;
            // DockCol is not used and each bar gets its own row in DockRow order, whereas
            // DevExpress puts bars that share a DockRow side by side in DockCol order.
            foreach (Bar b in Bars.OrderBy(x => x.DockRow))
            {
                b.Manager = this;
                if (b.Pasek == null)
                {
                    b.Pasek = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.Top, Text = b.Text };
                    DockStyle strona = b.DockStyle == BarDockStyle.Bottom ? DockStyle.Bottom : DockStyle.Top;
                    Control vrlRodzic = DockControls.FirstOrDefault(d => d.Dock == strona);
                    if (vrlRodzic == null) { vrlRodzic = vrcForm; b.Pasek.Dock = strona; }
                    vrlRodzic.Controls.Add(b.Pasek);
                }
                b.Wypelnij();
                // niższy DockRow wyżej
                if (b.Pasek.Parent is BarDockControl) b.Pasek.BringToFront();
            }
            foreach (BarDockControl d in DockControls) d.Dopasuj();
        }

        void ISupportInitialize.BeginInit() { vrcInit++; }
        void ISupportInitialize.EndInit() { if (vrcInit > 0) vrcInit--; Pokaz(); }
    }
}
