// Stand-in for DevExpress.XtraEditors (editors, buttons, labels, group boxes, message box, DXErrorProvider) of the
// DevExpress WinForms controls, written for this project on plain WinForms: each editor derives from the nearest
// WinForms control and has only the members the project uses. Change events fire only on a real change.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder }
    public enum ButtonPredefines { Ellipsis, Combo, Delete }
    public enum CheckStyles { Standard, Radio }

    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public ButtonPredefines Kind { get; }
    }

    /// <summary>Item of a RadioGroup; the value object is kept as given (by reference).</summary>
    public class RadioGroupItem
    {
        public RadioGroupItem(object value, string description) { Value = value; Description = description; }
        public object Value { get; }
        public string Description { get; }
    }

    public class LookUpColumnInfo
    {
        public LookUpColumnInfo(string fieldName, string caption) { FieldName = fieldName; Caption = caption; }
        /// <summary>
        /// formatType, formatString and alignment (and sortOrder and allowSort in the next
        /// overload) are dropped, so columns are neither formatted nor sorted, unlike DevExpress,
        /// which keeps them on the column.
        /// </summary>
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment)
            : this(fieldName, caption) { Width = width; Visible = visible; }
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment, DevExpress.Data.ColumnSortOrder sortOrder, DefaultBoolean allowSort)
            : this(fieldName, caption, width, formatType, formatString, visible, alignment) { }
        public string FieldName { get; }
        public string Caption { get; }
        public int Width { get; }
        public bool Visible { get; } = true;
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Settings of an editor (its Properties) or of a grid/bar cell editor.</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        private int vrcInit;
        private bool vrcKonczy;
        internal event Action Changed;

        public string Name { get; set; }
        public bool AutoHeight { get; set; } = true;
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public BorderStyles BorderStyle { get; set; }

        /// <summary>True between BeginInit and the end of EndInit (the owner then updates without events).</summary>
        internal bool IsLoading { get { return vrcInit > 0 || vrcKonczy; } }
        internal void Powiadom() { if (vrcInit == 0) Changed?.Invoke(); }
        internal DXCollection<T> Kolekcja<T>() { var k = new DXCollection<T>(); k.Changed += Powiadom; return k; }

        public void BeginInit() { vrcInit++; }
        public void EndInit()
        {
            if (vrcInit > 0) vrcInit--;
            if (vrcInit > 0) return;
            vrcKonczy = true;
            try { Changed?.Invoke(); }
            finally { vrcKonczy = false; }
        }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        private int vrcMaxLength;
        public int MaxLength { get { return vrcMaxLength; } set { vrcMaxLength = value; Powiadom(); } }
        /// <summary>
        /// NullText is only stored and never shown, while DevExpress shows it in the editor
        /// whenever the value is null.
        /// </summary>
        public string NullText { get; set; }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public RepositoryItemButtonEdit() { Buttons = Kolekcja<EditorButton>(); }
        public DXCollection<EditorButton> Buttons { get; }
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        public RepositoryItemComboBox() { Items = Kolekcja<object>(); }
        public DXCollection<object> Items { get; }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemButtonEdit
    {
        private object vrcDataSource;
        private string vrcDisplayMember, vrcValueMember;
        public RepositoryItemLookUpEdit() { Columns = Kolekcja<LookUpColumnInfo>(); }
        public DXCollection<LookUpColumnInfo> Columns { get; }
        public object DataSource { get { return vrcDataSource; } set { vrcDataSource = value; Powiadom(); } }
        public string DisplayMember { get { return vrcDisplayMember; } set { vrcDisplayMember = value; Powiadom(); } }
        public string ValueMember { get { return vrcValueMember; } set { vrcValueMember = value; Powiadom(); } }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private string vrcCaption;
        public string Caption { get { return vrcCaption; } set { vrcCaption = value; Powiadom(); } }
        public CheckStyles CheckStyle { get; set; }
        public string DisplayValueChecked { get; set; }
        public string DisplayValueUnchecked { get; set; }
        public object ValueChecked { get; set; } = true;
        public object ValueUnchecked { get; set; } = false;
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        private int vrcColumns;
        public RepositoryItemRadioGroup() { Items = Kolekcja<RadioGroupItem>(); }
        public DXCollection<RadioGroupItem> Items { get; }
        public int Columns { get { return vrcColumns; } set { vrcColumns = value; Powiadom(); } }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
    }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public enum ErrorType { Default, Critical }

    /// <summary>Marks fields with errors through a WinForms ErrorProvider and remembers which carry one.</summary>
    public class DXErrorProvider : Component, ISupportInitialize
    {
        private readonly ErrorProvider vrcProvider = new ErrorProvider();
        private readonly Dictionary<Control, string> vrcBledy = new Dictionary<Control, string>();

        public DXErrorProvider() { }
        public DXErrorProvider(IContainer container) { container?.Add(this); }

        public ContainerControl ContainerControl { get { return vrcProvider.ContainerControl; } set { vrcProvider.ContainerControl = value; } }

        public bool HasErrors
        {
            get { foreach (string b in vrcBledy.Values) if (!string.IsNullOrEmpty(b)) return true; return false; }
        }

        /// <summary>
        /// errorType is ignored and every error gets the single WinForms ErrorProvider icon, while
        /// DevExpress draws a different icon for each ErrorType.
        /// </summary>
        public void SetError(Control control, string errorText, ErrorType errorType = ErrorType.Critical)
        {
            vrcBledy[control] = errorText;
            vrcProvider.SetError(control, errorText ?? "");
        }

        public void SetIconAlignment(Control control, ErrorIconAlignment alignment) { vrcProvider.SetIconAlignment(control, alignment); }

        public void ClearErrors()
        {
            vrcBledy.Clear();
            vrcProvider.Clear();
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        protected override void Dispose(bool disposing)
        {
            if (disposing) vrcProvider.Dispose();
            base.Dispose(disposing);
        }
    }
}

namespace DevExpress.XtraEditors
{
    public enum ImageLocation { Default, MiddleCenter, TopCenter }

    public class XtraForm : Form
    {
    }

    public class XtraUserControl : UserControl
    {
    }

    public static class XtraMessageBox
    {
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }
    }

    #region Editors

    /// <summary>Text box; EditValue is its Text, EditValueChanged fires whenever Text changes.</summary>
    public class TextEdit : TextBox
    {
        private readonly RepositoryItemTextEdit vrcProperties;

        public TextEdit()
        {
            vrcProperties = CreateProperties();
            vrcProperties.Changed += OnPropertiesChanged;
        }

        internal virtual RepositoryItemTextEdit CreateProperties() { return new RepositoryItemTextEdit(); }
        internal virtual void OnPropertiesChanged() { if (vrcProperties.MaxLength > 0) MaxLength = vrcProperties.MaxLength; }

        public RepositoryItemTextEdit Properties { get { return vrcProperties; } }
        /// <summary>
        /// EditValue is always the Text string in this stub: a value set from code comes back as
        /// its ToString() and null comes back as an empty string, whereas DevExpress keeps the
        /// object that was set, null included.
        /// </summary>
        public object EditValue { get { return Text; } set { Text = value == null ? "" : value.ToString(); } }
        /// <summary>
        /// ToolTip and ToolTipController are only stored on the editors of this file (SimpleButton
        /// aside), so no hint appears, unlike DevExpress, which shows it when the mouse rests on
        /// the editor.
        /// </summary>
        public string ToolTip { get; set; }
        public ToolTipController ToolTipController { get; set; }
        public event EventHandler EditValueChanged;

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>Text box with a small button for each EditorButton; the button raises ButtonClick.</summary>
    public class ButtonEdit : TextEdit
    {
        private readonly List<Button> vrcPrzyciski = new List<Button>();

        internal override RepositoryItemTextEdit CreateProperties() { return new RepositoryItemButtonEdit(); }

        public new RepositoryItemButtonEdit Properties { get { return (RepositoryItemButtonEdit)base.Properties; } }
        public event ButtonPressedEventHandler ButtonClick;

        // znak na przycisku (obraz, bo napis nie mieści się w niskim przycisku): trzy kropki albo krzyżyk
        private static Bitmap Znak(ButtonPredefines kind)
        {
            var bmp = new Bitmap(9, 9);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                if (kind == ButtonPredefines.Delete) { g.DrawLine(Pens.Black, 1, 1, 7, 7); g.DrawLine(Pens.Black, 1, 7, 7, 1); }
                else for (int i = 0; i < 3; i++) g.FillRectangle(Brushes.Black, i * 3 + 1, 6, 2, 2);
            }
            return bmp;
        }

        internal override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            foreach (Button b in vrcPrzyciski) { Controls.Remove(b); b.Dispose(); }
            vrcPrzyciski.Clear();
            foreach (EditorButton eb in Properties.Buttons)
            {
                EditorButton vrlEb = eb;
                var b = new Button { Image = Znak(eb.Kind), Width = 20, Dock = DockStyle.Right, TabStop = false, Cursor = Cursors.Default, Padding = Padding.Empty };
                b.Click += (s, e) => ButtonClick?.Invoke(this, new ButtonPressedEventArgs(vrlEb));
                vrcPrzyciski.Add(b);
                Controls.Add(b);
            }
        }
    }

    /// <summary>Check box; Checked, CheckState and EditValue stay in step (CheckedChanged comes from CheckBox, on a change only).</summary>
    public class CheckEdit : CheckBox
    {
        private readonly RepositoryItemCheckEdit vrcProperties = new RepositoryItemCheckEdit();

        public CheckEdit()
        {
            vrcProperties.Changed += () => { if (vrcProperties.Caption != null) Text = vrcProperties.Caption; };
        }

        public RepositoryItemCheckEdit Properties { get { return vrcProperties; } }

        public object EditValue
        {
            get { return Checked ? vrcProperties.ValueChecked : vrcProperties.ValueUnchecked; }
            set { Checked = value is bool b ? b : Equals(value, vrcProperties.ValueChecked); }
        }
        public string ToolTip { get; set; }
        public ToolTipController ToolTipController { get; set; }
    }

    /// <summary>Editable drop-down of Properties.Items. SelectedItem set to a value not in the list leaves SelectedIndex -1.</summary>
    public class ComboBoxEdit : ComboBox
    {
        private readonly RepositoryItemComboBox vrcProperties = new RepositoryItemComboBox();
        private bool vrcWewn;

        public ComboBoxEdit()
        {
            DropDownStyle = ComboBoxStyle.DropDown;
            vrcProperties.Changed += () =>
            {
                string vrlTekst = Text;
                vrcWewn = true;
                vrcElementy = true;
                try
                {
                    BeginUpdate();
                    Items.Clear();
                    foreach (object o in vrcProperties.Items) Items.Add(o);
                    EndUpdate();
                    vrcWewn = false;
                    Text = vrlTekst;
                }
                finally { vrcWewn = false; vrcElementy = false; }
            };
        }

        // Setting the items (designer) selects the matching item again without raising SelectedIndexChanged.
        private bool vrcElementy;

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            if (!vrcElementy) base.OnSelectedIndexChanged(e);
        }

        public RepositoryItemComboBox Properties { get { return vrcProperties; } }
        public string ToolTip { get; set; }
        public ToolTipController ToolTipController { get; set; }

        private int Indeks(object value)
        {
            if (value == null) return -1;
            for (int i = 0; i < Items.Count; i++) if (Equals(Items[i], value)) return i;
            return -1;
        }

        public override string Text
        {
            get { return base.Text; }
            set
            {
                if (vrcWewn) { base.Text = value; return; }
                int i = Indeks(value);
                if (i < 0 && !string.IsNullOrEmpty(value)) i = FindStringExact(value);
                vrcWewn = true;
                try
                {
                    if (SelectedIndex != i) SelectedIndex = i;
                    if (base.Text != (value ?? "")) base.Text = value ?? "";
                }
                finally { vrcWewn = false; }
            }
        }

        public new object SelectedItem
        {
            get { return SelectedIndex >= 0 ? Items[SelectedIndex] : (Text.Length > 0 ? Text : null); }
            set
            {
                int i = Indeks(value);
                vrcWewn = true;
                try
                {
                    if (SelectedIndex != i) SelectedIndex = i;
                    if (i < 0) base.Text = value == null ? "" : value.ToString();
                }
                finally { vrcWewn = false; }
            }
        }

        public object EditValue { get { return SelectedItem; } set { SelectedItem = value; } }
    }

    /// <summary>
    /// Drop-down list of the rows of Properties.DataSource. EditValue holds the ValueMember value as stored in the
    /// data (a boxed int for an int column) or whatever was set from code, even when no row has it.
    /// </summary>
    public class LookUpEdit : ComboBox
    {
        private sealed class Wiersz
        {
            public object Wartosc;
            public string Tekst;
            public override string ToString() { return Tekst; }
        }

        private readonly RepositoryItemLookUpEdit vrcProperties = new RepositoryItemLookUpEdit();
        private IBindingList vrcLista;
        private object vrcWartosc;
        private bool vrcWewn;

        public LookUpEdit()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            vrcProperties.Changed += Podepnij;
        }

        public RepositoryItemLookUpEdit Properties { get { return vrcProperties; } }
        public string ToolTip { get; set; }
        public ToolTipController ToolTipController { get; set; }

        public object EditValue
        {
            get { return vrcWartosc; }
            set { vrcWartosc = value; Zaznacz(); }
        }

        private void Podepnij()
        {
            if (vrcLista != null) vrcLista.ListChanged -= ListaZmieniona;
            vrcLista = vrcProperties.DataSource == null ? null : ListBindingHelper.GetList(vrcProperties.DataSource) as IBindingList;
            if (vrcLista != null) vrcLista.ListChanged += ListaZmieniona;
            Wypelnij();
        }

        private void ListaZmieniona(object sender, ListChangedEventArgs e) { Wypelnij(); }

        private void Wypelnij()
        {
            vrcWewn = true;
            try
            {
                BeginUpdate();
                Items.Clear();
                IList vrlLista = vrcProperties.DataSource == null ? null : ListBindingHelper.GetList(vrcProperties.DataSource) as IList;
                if (vrlLista != null)
                {
                    PropertyDescriptorCollection pdc = ListBindingHelper.GetListItemProperties(vrlLista);
                    PropertyDescriptor pWart = string.IsNullOrEmpty(vrcProperties.ValueMember) ? null : pdc.Find(vrcProperties.ValueMember, true);
                    string vrlWysw = vrcProperties.DisplayMember;
                    if (string.IsNullOrEmpty(vrlWysw) && vrcProperties.Columns.Count > 0) vrlWysw = vrcProperties.Columns[0].FieldName;
                    PropertyDescriptor pTekst = string.IsNullOrEmpty(vrlWysw) ? pWart : pdc.Find(vrlWysw, true);
                    foreach (object o in vrlLista)
                    {
                        object w = pWart == null ? o : pWart.GetValue(o);
                        object t = pTekst == null ? o : pTekst.GetValue(o);
                        Items.Add(new Wiersz { Wartosc = w is DBNull ? null : w, Tekst = Convert.ToString(t) });
                    }
                }
                EndUpdate();
            }
            finally { vrcWewn = false; }
            Zaznacz();
        }

        private void Zaznacz()
        {
            int vrlIndeks = -1;
            if (vrcWartosc != null)
                for (int i = 0; i < Items.Count; i++)
                    if (Equals(((Wiersz)Items[i]).Wartosc, vrcWartosc)) { vrlIndeks = i; break; }
            vrcWewn = true;
            try { if (SelectedIndex != vrlIndeks) SelectedIndex = vrlIndeks; }
            finally { vrcWewn = false; }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            // wybór użytkownika ustawia wartość z danych
            if (!vrcWewn && SelectedIndex >= 0) vrcWartosc = ((Wiersz)Items[SelectedIndex]).Wartosc;
            base.OnSelectedIndexChanged(e);
        }
    }

    /// <summary>
    /// Radio buttons of Properties.Items. SelectedIndex is worked out from EditValue against the items (Equals), so
    /// EditValue may be set before the items; a matched value is held as the item's own value object.
    /// SelectedIndexChanged fires only on a change (not while Properties is initialising).
    /// </summary>
    public class RadioGroup : Panel
    {
        private readonly RepositoryItemRadioGroup vrcProperties = new RepositoryItemRadioGroup();
        private readonly List<RadioButton> vrcPrzyciski = new List<RadioButton>();
        private object vrcWartosc;
        private int vrcIndeks = -1;

        public RadioGroup()
        {
            vrcProperties.Changed += () => { Przebuduj(); Odswiez(); };
        }

        public RepositoryItemRadioGroup Properties { get { return vrcProperties; } }
        public string ToolTip { get; set; }
        public ToolTipController ToolTipController { get; set; }
        public bool AutoSizeInLayoutControl { get; set; }
        public event EventHandler SelectedIndexChanged;

        public object EditValue
        {
            get { return vrcWartosc; }
            set { vrcWartosc = value; Odswiez(); }
        }

        public int SelectedIndex
        {
            get { return Znajdz(); }
            set
            {
                if (value >= 0 && value < vrcProperties.Items.Count) vrcWartosc = vrcProperties.Items[value].Value;
                else vrcWartosc = null;
                Odswiez();
            }
        }

        private int Znajdz()
        {
            for (int i = 0; i < vrcProperties.Items.Count; i++)
                if (Equals(vrcProperties.Items[i].Value, vrcWartosc)) return i;
            return -1;
        }

        private void Odswiez()
        {
            int i = Znajdz();
            for (int k = 0; k < vrcPrzyciski.Count; k++) vrcPrzyciski[k].Checked = k == i;
            if (i == vrcIndeks) return;
            vrcIndeks = i;
            if (!vrcProperties.IsLoading) SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
        }

        private void Przebuduj()
        {
            if (vrcPrzyciski.Count == vrcProperties.Items.Count)
            {
                for (int k = 0; k < vrcPrzyciski.Count; k++) vrcPrzyciski[k].Text = vrcProperties.Items[k].Description;
                Rozmiesc();
                return;
            }
            SuspendLayout();
            foreach (RadioButton rb in vrcPrzyciski) { Controls.Remove(rb); rb.Dispose(); }
            vrcPrzyciski.Clear();
            for (int k = 0; k < vrcProperties.Items.Count; k++)
            {
                int vrlK = k;
                var rb = new RadioButton { AutoCheck = false, Text = vrcProperties.Items[k].Description };
                rb.Click += (s, e) => { if (Enabled) SelectedIndex = vrlK; };
                vrcPrzyciski.Add(rb);
                Controls.Add(rb);
            }
            Rozmiesc();
            ResumeLayout(false);
        }

        private void Rozmiesc()
        {
            int n = vrcPrzyciski.Count;
            if (n == 0) return;
            const int wys = 20;
            int kol = vrcProperties.Columns;
            if (kol <= 0) kol = Math.Max(1, (n + Math.Max(1, ClientSize.Height / wys) - 1) / Math.Max(1, ClientSize.Height / wys));
            int wierszy = (n + kol - 1) / kol;
            int szer = Math.Max(1, ClientSize.Width / kol), h = Math.Max(wys, ClientSize.Height / wierszy);
            for (int k = 0; k < n; k++)
                vrcPrzyciski[k].SetBounds((k % kol) * szer, (k / kol) * h + (h - wys) / 2, szer, wys);
        }

        protected override void OnResize(EventArgs eventargs)
        {
            base.OnResize(eventargs);
            Rozmiesc();
        }
    }

    /// <summary>Picture box; EditValue is its image, Click comes with the editor as sender.</summary>
    public class PictureEdit : PictureBox
    {
        private object vrcWartosc;

        public PictureEdit() { SizeMode = PictureBoxSizeMode.Zoom; }

        public RepositoryItemPictureEdit Properties { get; } = new RepositoryItemPictureEdit();
        public string ToolTip { get; set; }
        public ToolTipController ToolTipController { get; set; }
        public event EventHandler EditValueChanged;

        public object EditValue
        {
            get { return vrcWartosc; }
            set
            {
                if (Equals(vrcWartosc, value)) return;
                vrcWartosc = value;
                if (value is byte[] dane) { using (var ms = new MemoryStream(dane)) Image = new Bitmap(ms); }
                else Image = value as Image;
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }
    }

    #endregion

    #region Other controls

    public class LabelControl : Label
    {
        public LabelControl() { AutoSize = true; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class SimpleButton : Button
    {
        private static readonly System.Windows.Forms.ToolTip vrsPodpowiedz = new System.Windows.Forms.ToolTip();
        private ImageLocation vrcImageLocation;
        private string vrcToolTip;

        public SimpleButton() { TextImageRelation = TextImageRelation.ImageBeforeText; }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>Hint shown when the mouse rests on the button.</summary>
        public string ToolTip { get { return vrcToolTip; } set { vrcToolTip = value; vrsPodpowiedz.SetToolTip(this, value); } }
        /// <summary>
        /// ImageList and ImageIndex are only stored and no image is drawn from them, while
        /// DevExpress shows the image at that index on the button.
        /// </summary>
        public new object ImageList { get; set; }
        public new int ImageIndex { get; set; } = -1;

        public ImageLocation ImageLocation
        {
            get { return vrcImageLocation; }
            set
            {
                vrcImageLocation = value;
                TextImageRelation = value == ImageLocation.TopCenter ? TextImageRelation.ImageAboveText
                    : value == ImageLocation.MiddleCenter ? TextImageRelation.Overlay : TextImageRelation.ImageBeforeText;
            }
        }
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        public bool UseDisabledStatePainter { get; set; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class ListBoxControl : ListBox, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    #endregion
}
