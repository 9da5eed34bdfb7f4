// Stand-in for DevExpress.XtraGrid (GridControl, GridView, GridColumn, GridHitInfo) of the DevExpress WinForms
// controls, written for this project: GridControl is a WinForms DataGridView that shows the rows of its data source;
// the GridView's columns (FieldName, Caption, Visible, VisibleIndex, Width) decide which columns show. Row handles
// are positions in the BindingSource the grid is bound to, so the focused row and BindingSource.Current agree.
// Only the members the project uses, plus print preview / CSV export and saving / restoring the column layout.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    /// <summary>
    /// Shows a data source in a WinForms DataGridView, whose columns are set by the GridView's
    /// column list. Setting DataSource wraps the value in a BindingSource. Buduj rebuilds the grid
    /// columns from the view's visible GridColumns whenever the data source, the main view, the
    /// column collection or a column property changes. BeginInit/EndInit on the grid or the view
    /// hold rebuilding back until loading ends, then rebuild once. Synchronizuj copies the user's
    /// column widths and order back into the GridColumns before printing, CSV export or saving a
    /// layout, so all three match the screen. GridView reads rows through the grid's BindingSource,
    /// so a row handle is a position in it.
    /// </summary>
    public class ControlNavigator
    {
        public Padding Margin { get; set; }
    }

    public class GridControl : DataGridView, ISupportInitialize
    {
        /// <summary>Handle of no row.</summary>
        public const int InvalidRowHandle = int.MinValue;

        private object vrcDataSource;
        private BindingSource vrcZrodlo;
        private BaseView vrcMainView;
        private int vrcInit;
        private bool vrcBuduje;

        public GridControl()
        {
            AutoGenerateColumns = false;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToResizeRows = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            MultiSelect = false;
            BackgroundColor = SystemColors.Window;
        }

        /// <summary>The rows shown; a BindingSource is used as it is, anything else is wrapped in one.</summary>
        public new object DataSource
        {
            get { return vrcDataSource; }
            set
            {
                vrcDataSource = value;
                vrcZrodlo = value as BindingSource ?? (value == null ? null : new BindingSource(value, ""));
                Buduj();
            }
        }

        public BaseView MainView
        {
            get { return vrcMainView; }
            set
            {
                vrcMainView = value;
                if (value != null && value.GridControl != this) value.GridControl = this;
                Buduj();
            }
        }

        public DXCollection<BaseView> ViewCollection { get; } = new DXCollection<BaseView>();
        public DXCollection<RepositoryItem> RepositoryItems { get; } = new DXCollection<RepositoryItem>();
        public ControlNavigator EmbeddedNavigator { get; } = new ControlNavigator();

        internal BindingSource Zrodlo { get { return vrcZrodlo; } }

        /// <summary>Builds the grid columns from the view's visible columns and binds the rows.</summary>
        internal void Buduj()
        {
            GridView v = vrcMainView as GridView;
            if (vrcInit > 0 || vrcBuduje || (v != null && v.IsLoading)) return;
            vrcBuduje = true;
            try
            {
                base.DataSource = null;
                base.Columns.Clear();
                if (v != null)
                {
                    PropertyDescriptorCollection pdc = vrcZrodlo == null ? null : vrcZrodlo.GetItemProperties(null);
                    if (v.Columns.Count == 0 && pdc != null) v.UtworzKolumny(pdc);
                    int vrlNr = 0;
                    foreach (GridColumn k in v.WidoczneKolumny())
                    {
                        PropertyDescriptor pd = pdc == null ? null : pdc.Find(k.FieldName ?? "", true);
                        RepositoryItemCheckEdit ce = k.ColumnEdit as RepositoryItemCheckEdit;
                        DataGridViewColumn c;
                        if (ce != null || (pd != null && pd.PropertyType == typeof(bool)))
                        {
                            var cc = new DataGridViewCheckBoxColumn();
                            if (ce != null && !(ce.ValueChecked is bool)) { cc.TrueValue = ce.ValueChecked; cc.FalseValue = ce.ValueUnchecked; }
                            c = cc;
                        }
                        else c = new DataGridViewTextBoxColumn();
                        c.DataPropertyName = k.FieldName;
                        c.HeaderText = string.IsNullOrEmpty(k.Caption) ? k.FieldName : k.Caption;
                        c.Name = string.IsNullOrEmpty(k.Name) ? k.FieldName : k.Name;
                        c.MinimumWidth = Math.Max(2, k.MinWidth);
                        c.Width = Math.Max(c.MinimumWidth, k.Width);
                        c.FillWeight = Math.Max(1, k.Width);
                        // A check box column whose ValueChecked is not a bool (for example 1 and
                        // 0) is made read-only here and drawn by OnCellPainting, so the user
                        // cannot toggle it. In DevExpress such a RepositoryItemCheckEdit column
                        // stays editable.
                        c.ReadOnly = k.OptionsColumn.ReadOnly || !k.OptionsColumn.AllowEdit || (c is DataGridViewCheckBoxColumn && ((DataGridViewCheckBoxColumn)c).TrueValue != null);
                        c.SortMode = k.OptionsColumn.AllowSort == DefaultBoolean.False ? DataGridViewColumnSortMode.NotSortable : DataGridViewColumnSortMode.Automatic;
                        c.Tag = k;
                        base.Columns.Add(c);
                        k.UstawIndeks(vrlNr++);
                    }
                    ReadOnly = !v.OptionsBehavior.Editable;
                    AutoSizeColumnsMode = v.OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
                    RowHeadersVisible = v.OptionsView.ShowIndicator;
                    AllowUserToOrderColumns = v.OptionsCustomization.AllowColumnMoving;
                }
                if (vrcZrodlo != null) base.DataSource = vrcZrodlo;
            }
            finally { vrcBuduje = false; }
        }

        // pole wyboru z wartościami innymi niż bool (np. 1/0 z RepositoryItemCheckEdit) jest rysowane tutaj
        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            var cc = e.ColumnIndex >= 0 && e.RowIndex >= 0 ? base.Columns[e.ColumnIndex] as DataGridViewCheckBoxColumn : null;
            if (cc != null && cc.TrueValue != null && !(e.Value is bool))
            {
                e.PaintBackground(e.ClipBounds, true);
                var r = new Rectangle(e.CellBounds.X + (e.CellBounds.Width - 13) / 2, e.CellBounds.Y + (e.CellBounds.Height - 13) / 2, 13, 13);
                ControlPaint.DrawCheckBox(e.Graphics, r, (Equals(e.Value, cc.TrueValue) ? ButtonState.Checked : ButtonState.Normal) | ButtonState.Flat);
                e.Handled = true;
            }
            base.OnCellPainting(e);
        }

        /// <summary>Copies the widths and order the user gave the columns back to the GridColumns.</summary>
        internal void Synchronizuj()
        {
            foreach (DataGridViewColumn c in base.Columns)
            {
                GridColumn k = c.Tag as GridColumn;
                if (k == null) continue;
                k.UstawIndeks(c.DisplayIndex);
                if (AutoSizeColumnsMode != DataGridViewAutoSizeColumnsMode.Fill) k.UstawSzerokosc(c.Width);
            }
        }

        void ISupportInitialize.BeginInit() { vrcInit++; }
        void ISupportInitialize.EndInit() { if (vrcInit > 0) vrcInit--; Buduj(); }

        #region Wydruk i eksport

        /// <summary>
        /// Print preview of the visible rows and columns: PrintPreviewDialog when a printer is installed, otherwise
        /// (no printer, e.g. Mono without CUPS) a window with the same pages drawn as A4 images.
        /// </summary>
        public void ShowPrintPreview()
        {
            GridView v = vrcMainView as GridView;
            if (v == null) return;
            Synchronizuj();
            List<GridColumn> vrlKolumny = v.WidoczneKolumny();
            int vrlWiersz = 0;
            bool vrlDrukarka;
            try { vrlDrukarka = new PrinterSettings().IsValid; } catch (Exception) { vrlDrukarka = false; }
            if (vrlDrukarka)
            {
                using (var doc = new PrintDocument())
                using (var dlg = new PrintPreviewDialog { Width = 900, Height = 700 })
                {
                    doc.DocumentName = FindForm() != null ? FindForm().Text : Name;
                    doc.BeginPrint += (s, e) => vrlWiersz = 0;
                    doc.PrintPage += (s, e) => e.HasMorePages = RysujStrone(e.Graphics, e.MarginBounds, vrlKolumny, v, ref vrlWiersz);
                    dlg.Document = doc;
                    dlg.ShowDialog(FindForm());
                }
                return;
            }
            using (var f = new Form { Text = "Podgląd wydruku", Width = 900, Height = 700, StartPosition = FormStartPosition.CenterScreen })
            {
                var p = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, FlowDirection = FlowDirection.TopDown, WrapContents = false, BackColor = Color.Gray };
                bool dalej = true;
                while (dalej)
                {
                    var bmp = new Bitmap(827, 1169);
                    using (Graphics g = Graphics.FromImage(bmp))
                    {
                        g.Clear(Color.White);
                        dalej = RysujStrone(g, new Rectangle(80, 80, 667, 1009), vrlKolumny, v, ref vrlWiersz);
                    }
                    p.Controls.Add(new PictureBox { Image = bmp, Size = bmp.Size, Margin = new Padding(10) });
                }
                f.Controls.Add(p);
                f.ShowDialog(FindForm());
                foreach (PictureBox pb in p.Controls) pb.Image.Dispose();
            }
        }

        /// <summary>Draws the header and the rows from wiersz that fit; true when rows remain.</summary>
        private bool RysujStrone(Graphics g, Rectangle r, List<GridColumn> kolumny, GridView v, ref int wiersz)
        {
            float h = Font.GetHeight(g) + 4, y = r.Top;
            float skala = r.Width / Math.Max(1f, kolumny.Sum(k => Math.Max(20, k.Width)));
            using (var pogr = new Font(Font, FontStyle.Bold))
                Wiersz(g, pogr, kolumny.Select(k => string.IsNullOrEmpty(k.Caption) ? k.FieldName : k.Caption).ToList(), kolumny, r.Left, y, h, skala);
            y += h;
            int n = v.RowCount;
            for (; wiersz < n && y + h <= r.Bottom; wiersz++, y += h)
            {
                int w = wiersz;
                Wiersz(g, Font, kolumny.Select(k => v.Tekst(w, k)).ToList(), kolumny, r.Left, y, h, skala);
            }
            return wiersz < n;
        }

        private static void Wiersz(Graphics g, Font f, List<string> teksty, List<GridColumn> kolumny, float x, float y, float h, float skala)
        {
            using (var sf = new StringFormat { Trimming = StringTrimming.EllipsisCharacter, FormatFlags = StringFormatFlags.NoWrap, LineAlignment = StringAlignment.Center })
            {
                for (int i = 0; i < kolumny.Count; i++)
                {
                    float w = Math.Max(20, kolumny[i].Width) * skala;
                    var rc = new RectangleF(x, y, w, h);
                    g.DrawRectangle(Pens.Gray, rc.X, rc.Y, rc.Width, rc.Height);
                    g.DrawString(teksty[i], f, Brushes.Black, new RectangleF(x + 2, y, w - 4, h), sf);
                    x += w;
                }
            }
        }

        /// <summary>Writes the visible rows and columns to a CSV file (list separator of the current culture, UTF-8).</summary>
        public void ExportToCsv(string filePath)
        {
            GridView v = vrcMainView as GridView;
            if (v == null) return;
            Synchronizuj();
            List<GridColumn> vrlKolumny = v.WidoczneKolumny();
            string sep = CultureInfo.CurrentCulture.TextInfo.ListSeparator;
            Func<string, string> pole = t => t.IndexOfAny((sep + "\"\r\n").ToCharArray()) >= 0 ? "\"" + t.Replace("\"", "\"\"") + "\"" : t;
            var sb = new StringBuilder();
            sb.AppendLine(string.Join(sep, vrlKolumny.Select(k => pole(string.IsNullOrEmpty(k.Caption) ? k.FieldName : k.Caption))));
            for (int w = 0; w < v.RowCount; w++)
                sb.AppendLine(string.Join(sep, vrlKolumny.Select(k => pole(v.Tekst(w, k)))));
            File.WriteAllText(filePath, sb.ToString(), new UTF8Encoding(true));
        }

        #endregion
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
        public DefaultBoolean AllowSort { get; set; }
    }

    public class GridColumn : Component
    {
        private string vrcCaption, vrcFieldName;
        private bool vrcVisible;
        private int vrcVisibleIndex = -1, vrcWidth = 75, vrcMinWidth;

        internal GridView View;

        public string Name { get; set; }
        public RepositoryItem ColumnEdit { get; set; }
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public string Caption { get { return vrcCaption; } set { vrcCaption = value; Zmiana(); } }
        public string FieldName { get { return vrcFieldName; } set { vrcFieldName = value; Zmiana(); } }
        public int Width { get { return vrcWidth; } set { vrcWidth = value; Zmiana(); } }
        public int MinWidth { get { return vrcMinWidth; } set { vrcMinWidth = value; Zmiana(); } }

        /// <summary>Shown or hidden; hiding sets VisibleIndex to -1.</summary>
        public bool Visible
        {
            get { return vrcVisible; }
            set
            {
                vrcVisible = value;
                if (!value) vrcVisibleIndex = -1;
                else if (View != null && vrcVisibleIndex < 0) View.Przesun(this, int.MaxValue);
                Zmiana();
            }
        }

        /// <summary>Position among the shown columns; -1 hides the column, 0 or more shows it.</summary>
        public int VisibleIndex
        {
            get { return vrcVisibleIndex; }
            set
            {
                vrcVisibleIndex = value < 0 ? -1 : value;
                vrcVisible = value >= 0;
                // w widoku kolumna wchodzi na to miejsce, następne przesuwają się
                if (View != null) View.Przesun(this, value);
                Zmiana();
            }
        }

        internal void UstawIndeks(int i) { vrcVisibleIndex = i; }
        internal void Ustaw(bool visible, int index, int width) { vrcVisible = visible; vrcVisibleIndex = visible ? index : -1; vrcWidth = width; }
        internal void UstawSzerokosc(int w) { vrcWidth = w; }
        private void Zmiana() { View?.Zmiana(); }
    }

    public class GridColumnCollection : DXCollection<GridColumn>
    {
        /// <summary>Column with this FieldName, or null.</summary>
        public GridColumn this[string fieldName]
        {
            get { return this.FirstOrDefault(k => string.Equals(k.FieldName, fieldName, StringComparison.OrdinalIgnoreCase)); }
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView : Component, ISupportInitialize
    {
        private GridControl vrcGrid;
        private int vrcInit;

        public string Name { get; set; }

        public GridControl GridControl
        {
            get { return vrcGrid; }
            set { vrcGrid = value; if (value != null && value.MainView == null) value.MainView = this; }
        }

        internal bool IsLoading { get { return vrcInit > 0; } }
        internal void Zmiana() { if (vrcGrid != null && vrcGrid.MainView == this) vrcGrid.Buduj(); }

        void ISupportInitialize.BeginInit() { vrcInit++; }
        void ISupportInitialize.EndInit() { if (vrcInit > 0) vrcInit--; Zmiana(); }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsView
    {
        public bool ColumnAutoWidth { get; set; } = true;
        /// <summary>
        /// ShowAutoFilterRow and ShowGroupPanel are only stored, since Buduj reads just
        /// ColumnAutoWidth and ShowIndicator. No filter row or group panel ever appears, unlike
        /// DevExpress, which shows the group panel by default.
        /// </summary>
        public bool ShowAutoFilterRow { get; set; }
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
    }

    public class GridOptionsBehavior
    {
        public bool Editable { get; set; } = true;
    }

    public class GridOptionsCustomization
    {
        public bool AllowColumnMoving { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
        public bool AllowQuickHideColumns { get; set; } = true;
    }

    /// <summary>
    /// None of these options has any effect in this stub, and no column, footer or group panel menu
    /// is shown. DevExpress shows a column header menu by default.
    /// </summary>
    public class GridOptionsMenu
    {
        public bool EnableColumnMenu { get; set; } = true;
        public bool EnableFooterMenu { get; set; } = true;
        public bool EnableGroupPanelMenu { get; set; } = true;
        public bool ShowGroupSortSummaryItems { get; set; } = true;
    }

    public class GridOptionsSelection
    {
        public bool EnableAppearanceFocusedCell { get; set; } = true;
    }

    /// <summary>Columns and row access of a GridControl. A row handle is the row's position in the grid's BindingSource.</summary>
    public class GridView : BaseView
    {
        public GridView()
        {
            Columns.Changed += () => { foreach (GridColumn k in Columns) k.View = this; Zmiana(); };
        }

        public GridColumnCollection Columns { get; } = new GridColumnCollection();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public int DetailHeight { get; set; }

        private BindingSource Zrodlo { get { return GridControl == null ? null : GridControl.Zrodlo; } }
        private bool Poprawny(int rowHandle) { return Zrodlo != null && rowHandle >= 0 && rowHandle < Zrodlo.Count; }

        public int RowCount { get { return Zrodlo == null ? 0 : Zrodlo.Count; } }

        public int SelectedRowsCount { get { return Zrodlo != null && Zrodlo.Count > 0 && Zrodlo.Position >= 0 ? 1 : 0; } }

        public int FocusedRowHandle
        {
            get { return Zrodlo == null || Zrodlo.Count == 0 ? GridControl.InvalidRowHandle : Zrodlo.Position; }
            set { if (Poprawny(value)) Zrodlo.Position = value; }
        }

        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            if (!Poprawny(rowHandle) || column == null) return null;
            PropertyDescriptor pd = Zrodlo.GetItemProperties(null).Find(column.FieldName ?? "", true);
            return pd == null ? null : pd.GetValue(Zrodlo[rowHandle]);
        }

        /// <summary>First row from startRowHandle whose value in the column equals value; InvalidRowHandle if none.</summary>
        public int LocateByValue(int startRowHandle, GridColumn column, object value)
        {
            object szukana = value is DBNull ? null : value;
            for (int i = Math.Max(0, startRowHandle); i < RowCount; i++)
            {
                object w = GetRowCellValue(i, column);
                if (Equals(w is DBNull ? null : w, szukana)) return i;
            }
            return GridControl.InvalidRowHandle;
        }

        public DataRow GetDataRow(int rowHandle)
        {
            return Poprawny(rowHandle) ? (Zrodlo[rowHandle] as DataRowView)?.Row : null;
        }

        /// <summary>What lies under a point in grid client coordinates; RowHandle is 0 or more only over a data row.</summary>
        public DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo CalcHitInfo(Point pt)
        {
            int vrlWiersz = GridControl.InvalidRowHandle;
            if (GridControl != null)
            {
                DataGridView.HitTestInfo hi = GridControl.HitTest(pt.X, pt.Y);
                if ((hi.Type == DataGridViewHitTestType.Cell || hi.Type == DataGridViewHitTestType.RowHeader) && Poprawny(hi.RowIndex))
                    vrlWiersz = hi.RowIndex;
            }
            // Only RowHandle is reported. DevExpress's GridHitInfo also tells which column and
            // which element lies under the point (InRow, InColumn and others).
            return new DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo(vrlWiersz);
        }

        /// <summary>Repaints the rows from the current data.</summary>
        public void RefreshData()
        {
            // This only repaints the DataGridView. Unlike DevExpress's RefreshData, it does not
            // reload the rows from the data source.
            if (GridControl != null) GridControl.Invalidate();
        }

        /// <summary>Saves the value of the cell being edited (e.g. a ticked check box) to the row.</summary>
        public bool PostEditor()
        {
            bool vrlWynik = GridControl == null || GridControl.EndEdit();
            if (Zrodlo != null) Zrodlo.EndEdit();
            return vrlWynik;
        }

        #region Układ kolumn

        /// <summary>Writes the column layout (name, field, visibility, order, width) as XML to the stream.</summary>
        public void SaveLayoutToStream(Stream stream)
        {
            if (GridControl != null && GridControl.MainView == this) GridControl.Synchronizuj();
            // The XML holds only each column's name, field, visibility, order and width, not
            // DevExpress's layout format. Layouts saved by DevExpress and by this stub therefore
            // cannot be read by each other; a DevExpress layout has no Column elements, so
            // restoring it here changes nothing.
            new XElement("Layout", Columns.Select(k => new XElement("Column",
                new XAttribute("Name", k.Name ?? ""), new XAttribute("FieldName", k.FieldName ?? ""),
                new XAttribute("Visible", k.Visible), new XAttribute("VisibleIndex", k.VisibleIndex),
                new XAttribute("Width", k.Width)))).Save(stream);
        }

        /// <summary>Reads a layout written by SaveLayoutToStream from the stream's current position and applies it to the columns it names.</summary>
        public void RestoreLayoutFromStream(Stream stream)
        {
            XElement vrlUklad = XElement.Load(stream);
            ((ISupportInitialize)this).BeginInit();
            try
            {
                foreach (XElement e in vrlUklad.Elements("Column"))
                {
                    string n = (string)e.Attribute("Name"), f = (string)e.Attribute("FieldName");
                    GridColumn k = Columns.FirstOrDefault(c => !string.IsNullOrEmpty(n) && c.Name == n) ?? (string.IsNullOrEmpty(f) ? null : Columns[f]);
                    if (k == null) continue;
                    k.Ustaw((bool)e.Attribute("Visible"), (int)e.Attribute("VisibleIndex"), (int)e.Attribute("Width"));
                }
            }
            finally { ((ISupportInitialize)this).EndInit(); }
        }

        #endregion

        /// <summary>Puts a shown column at a position (or hides it for a negative one) and renumbers the shown columns.</summary>
        internal void Przesun(GridColumn column, int index)
        {
            List<GridColumn> vrlLista = WidoczneKolumny();
            vrlLista.Remove(column);
            if (index >= 0) vrlLista.Insert(Math.Min(index, vrlLista.Count), column);
            for (int i = 0; i < vrlLista.Count; i++) vrlLista[i].UstawIndeks(i);
        }

        /// <summary>Shown columns in display order.</summary>
        internal List<GridColumn> WidoczneKolumny()
        {
            return Columns.Select((k, i) => new { k, i }).Where(x => x.k.Visible)
                .OrderBy(x => x.k.VisibleIndex < 0 ? int.MaxValue : x.k.VisibleIndex).ThenBy(x => x.i).Select(x => x.k).ToList();
        }

        /// <summary>Columns for every field of the data, when the view has none (as the grid does for an empty view).</summary>
        internal void UtworzKolumny(PropertyDescriptorCollection pdc)
        {
            var vrlNowe = new List<GridColumn>();
            foreach (PropertyDescriptor pd in pdc)
            {
                if (typeof(System.Collections.IList).IsAssignableFrom(pd.PropertyType)) continue;
                vrlNowe.Add(new GridColumn { Name = "col" + pd.Name, FieldName = pd.Name, Caption = pd.DisplayName, VisibleIndex = vrlNowe.Count });
            }
            Columns.AddRange(vrlNowe.ToArray());
        }

        internal string Tekst(int rowHandle, GridColumn column)
        {
            object w = GetRowCellValue(rowHandle, column);
            return w == null || w is DBNull ? "" : Convert.ToString(w, CultureInfo.CurrentCulture);
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class GridHitInfo
    {
        internal GridHitInfo(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; }
    }
}
