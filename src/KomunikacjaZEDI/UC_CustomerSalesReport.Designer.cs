namespace KomunikacjaZEDI
{
    partial class UC_CustomerSalesReport
    {
        /// <summary> 
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzany zasób powinien zostać zlikwidowany; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta składników

        /// <summary> 
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować 
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_CustomerSalesReport));
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            this.barEditItem1 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.barButtonItem17 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem18 = new DevExpress.XtraBars.BarButtonItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.frmToolBoxTop = new DevExpress.XtraBars.Bar();
            this.ttbAdd = new DevExpress.XtraBars.BarButtonItem();
            this.ttbRemove = new DevExpress.XtraBars.BarButtonItem();
            this.frmMainManu = new DevExpress.XtraBars.Bar();
            this.frmToolBoxBottom = new DevExpress.XtraBars.Bar();
            this.tblRekordow = new DevExpress.XtraBars.BarStaticItem();
            this.barDockControl5 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl6 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl7 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl8 = new DevExpress.XtraBars.BarDockControl();
            this.ImagesBarsItems = new DevExpress.Utils.ImageCollection(this.components);
            this.slGrupaKhBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dS_Subiekt = new KomunikacjaZEDI.DS_Subiekt();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.grcKontrahent = new DevExpress.XtraGrid.GridControl();
            this.zzskzeKontrahentPobierzBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.grvKontrahent = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.coladr_Symbol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coladr_Nazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coladr_NazwaPelna = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coladr_Telefon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colkh_REGON = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coladr_Faks = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coladr_Adres = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coladr_Kod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coladr_Miejscowosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coladr_NIP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpa_KodPanstwaUE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colrb_Numer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colkh_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sl_GrupaKhTableAdapter = new KomunikacjaZEDI.DS_SubiektTableAdapters.sl_GrupaKhTableAdapter();
            this.btnFiltruj = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.frintGrupa = new DevExpress.XtraEditors.LookUpEdit();
            this.frtxtRodzaj = new DevExpress.XtraEditors.ComboBoxEdit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.zzs_kze_KontrahentPobierzTableAdapter = new KomunikacjaZEDI.DS_SubiektTableAdapters.zzs_kze_KontrahentPobierzTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImagesBarsItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slGrupaKhBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Subiekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grcKontrahent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zzskzeKontrahentPobierzBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvKontrahent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintGrupa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtRodzaj.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Location = new System.Drawing.Point(0, 0);
            barDockControlTop.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            barDockControlTop.Size = new System.Drawing.Size(0, 0);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Location = new System.Drawing.Point(0, 0);
            barDockControlBottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            barDockControlBottom.Size = new System.Drawing.Size(0, 0);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            barDockControlLeft.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            barDockControlLeft.Size = new System.Drawing.Size(0, 0);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Location = new System.Drawing.Point(0, 0);
            barDockControlRight.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            barDockControlRight.Size = new System.Drawing.Size(0, 0);
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Id = -1;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // barDockControl1
            // 
            this.barDockControl1.CausesValidation = false;
            this.barDockControl1.Location = new System.Drawing.Point(0, 0);
            this.barDockControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.barDockControl1.Size = new System.Drawing.Size(0, 0);
            // 
            // barDockControl2
            // 
            this.barDockControl2.CausesValidation = false;
            this.barDockControl2.Location = new System.Drawing.Point(0, 0);
            this.barDockControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.barDockControl2.Size = new System.Drawing.Size(0, 0);
            // 
            // barDockControl3
            // 
            this.barDockControl3.CausesValidation = false;
            this.barDockControl3.Location = new System.Drawing.Point(0, 0);
            this.barDockControl3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.barDockControl3.Size = new System.Drawing.Size(0, 0);
            // 
            // barDockControl4
            // 
            this.barDockControl4.CausesValidation = false;
            this.barDockControl4.Location = new System.Drawing.Point(0, 0);
            this.barDockControl4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.barDockControl4.Size = new System.Drawing.Size(0, 0);
            // 
            // barEditItem1
            // 
            this.barEditItem1.Caption = "\\";
            this.barEditItem1.Edit = this.repositoryItemTextEdit1;
            this.barEditItem1.Id = 2;
            this.barEditItem1.Name = "barEditItem1";
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // barButtonItem17
            // 
            this.barButtonItem17.Caption = "barButtonItem17";
            this.barButtonItem17.Id = 3;
            this.barButtonItem17.Name = "barButtonItem17";
            // 
            // barButtonItem18
            // 
            this.barButtonItem18.Caption = "barButtonItem18";
            this.barButtonItem18.Id = 3;
            this.barButtonItem18.Name = "barButtonItem18";
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.frmToolBoxTop,
            this.frmMainManu,
            this.frmToolBoxBottom});
            this.barManager1.DockControls.Add(this.barDockControl5);
            this.barManager1.DockControls.Add(this.barDockControl6);
            this.barManager1.DockControls.Add(this.barDockControl7);
            this.barManager1.DockControls.Add(this.barDockControl8);
            this.barManager1.Form = this;
            this.barManager1.Images = this.ImagesBarsItems;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.tblRekordow,
            this.ttbAdd,
            this.ttbRemove});
            this.barManager1.MainMenu = this.frmMainManu;
            this.barManager1.MaxItemId = 22;
            this.barManager1.StatusBar = this.frmToolBoxBottom;
            // 
            // frmToolBoxTop
            // 
            this.frmToolBoxTop.BarName = "NarzedziaGora";
            this.frmToolBoxTop.DockCol = 0;
            this.frmToolBoxTop.DockRow = 1;
            this.frmToolBoxTop.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.frmToolBoxTop.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.ttbAdd, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.ttbRemove)});
            this.frmToolBoxTop.OptionsBar.UseWholeRow = true;
            this.frmToolBoxTop.Text = "Tools";
            // 
            // ttbAdd
            // 
            this.ttbAdd.Caption = "Dodaj relację";
            this.ttbAdd.Id = 20;
            this.ttbAdd.ImageIndex = 0;
            this.ttbAdd.Name = "ttbAdd";
            this.ttbAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ttbPokaz_ItemClick);
            // 
            // ttbRemove
            // 
            this.ttbRemove.Caption = "Usuń relację";
            this.ttbRemove.Id = 21;
            this.ttbRemove.Name = "ttbRemove";
            // 
            // frmMainManu
            // 
            this.frmMainManu.BarName = "MenuGlowne";
            this.frmMainManu.DockCol = 0;
            this.frmMainManu.DockRow = 0;
            this.frmMainManu.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.frmMainManu.OptionsBar.MultiLine = true;
            this.frmMainManu.OptionsBar.UseWholeRow = true;
            this.frmMainManu.Text = "Main menu";
            // 
            // frmToolBoxBottom
            // 
            this.frmToolBoxBottom.BarName = "NarzedziaDol";
            this.frmToolBoxBottom.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.frmToolBoxBottom.DockCol = 0;
            this.frmToolBoxBottom.DockRow = 0;
            this.frmToolBoxBottom.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.frmToolBoxBottom.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.tblRekordow, true)});
            this.frmToolBoxBottom.OptionsBar.AllowQuickCustomization = false;
            this.frmToolBoxBottom.OptionsBar.DrawDragBorder = false;
            this.frmToolBoxBottom.OptionsBar.UseWholeRow = true;
            this.frmToolBoxBottom.Text = "Status bar";
            // 
            // tblRekordow
            // 
            this.tblRekordow.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.tblRekordow.Caption = "Rekordów:";
            this.tblRekordow.Id = 19;
            this.tblRekordow.Name = "tblRekordow";
            this.tblRekordow.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barDockControl5
            // 
            this.barDockControl5.CausesValidation = false;
            this.barDockControl5.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl5.Location = new System.Drawing.Point(0, 0);
            this.barDockControl5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.barDockControl5.Size = new System.Drawing.Size(1018, 57);
            // 
            // barDockControl6
            // 
            this.barDockControl6.CausesValidation = false;
            this.barDockControl6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl6.Location = new System.Drawing.Point(0, 739);
            this.barDockControl6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.barDockControl6.Size = new System.Drawing.Size(1018, 30);
            // 
            // barDockControl7
            // 
            this.barDockControl7.CausesValidation = false;
            this.barDockControl7.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl7.Location = new System.Drawing.Point(0, 57);
            this.barDockControl7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.barDockControl7.Size = new System.Drawing.Size(0, 682);
            // 
            // barDockControl8
            // 
            this.barDockControl8.CausesValidation = false;
            this.barDockControl8.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl8.Location = new System.Drawing.Point(1018, 57);
            this.barDockControl8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.barDockControl8.Size = new System.Drawing.Size(0, 682);
            // 
            // ImagesBarsItems
            // 
            this.ImagesBarsItems.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImagesBarsItems.ImageStream")));
            this.ImagesBarsItems.Images.SetKeyName(0, "vista_general_zoom_24.png");
            // 
            // slGrupaKhBindingSource
            // 
            this.slGrupaKhBindingSource.DataMember = "sl_GrupaKh";
            this.slGrupaKhBindingSource.DataSource = this.dS_Subiekt;
            // 
            // dS_Subiekt
            // 
            this.dS_Subiekt.DataSetName = "DS_Subiekt";
            this.dS_Subiekt.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.grcKontrahent);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point(0, 131);
            this.groupControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(1018, 608);
            this.groupControl2.TabIndex = 1;
            this.groupControl2.Text = "Kontrahenci";
            // 
            // grcKontrahent
            // 
            this.grcKontrahent.DataSource = this.zzskzeKontrahentPobierzBindingSource;
            this.grcKontrahent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grcKontrahent.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grcKontrahent.Location = new System.Drawing.Point(2, 24);
            this.grcKontrahent.MainView = this.grvKontrahent;
            this.grcKontrahent.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grcKontrahent.Name = "grcKontrahent";
            this.grcKontrahent.Size = new System.Drawing.Size(1014, 582);
            this.grcKontrahent.TabIndex = 0;
            this.grcKontrahent.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvKontrahent});
            this.grcKontrahent.DoubleClick += new System.EventHandler(this.grcKontrahent_DoubleClick);
            // 
            // zzskzeKontrahentPobierzBindingSource
            // 
            this.zzskzeKontrahentPobierzBindingSource.DataMember = "zzs_kze_KontrahentPobierz";
            this.zzskzeKontrahentPobierzBindingSource.DataSource = this.dS_Subiekt;
            // 
            // grvKontrahent
            // 
            this.grvKontrahent.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.coladr_Symbol,
            this.coladr_Nazwa,
            this.coladr_NazwaPelna,
            this.coladr_Telefon,
            this.colkh_REGON,
            this.coladr_Faks,
            this.coladr_Adres,
            this.coladr_Kod,
            this.coladr_Miejscowosc,
            this.coladr_NIP,
            this.colpa_KodPanstwaUE,
            this.colrb_Numer,
            this.colkh_Id});
            this.grvKontrahent.GridControl = this.grcKontrahent;
            this.grvKontrahent.Name = "grvKontrahent";
            this.grvKontrahent.OptionsBehavior.Editable = false;
            this.grvKontrahent.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grvKontrahent.OptionsView.ColumnAutoWidth = false;
            // 
            // coladr_Symbol
            // 
            this.coladr_Symbol.Caption = "Symbol";
            this.coladr_Symbol.FieldName = "adr_Symbol";
            this.coladr_Symbol.Name = "coladr_Symbol";
            this.coladr_Symbol.Visible = true;
            this.coladr_Symbol.VisibleIndex = 4;
            this.coladr_Symbol.Width = 89;
            // 
            // coladr_Nazwa
            // 
            this.coladr_Nazwa.Caption = "Nazwa";
            this.coladr_Nazwa.FieldName = "adr_Nazwa";
            this.coladr_Nazwa.Name = "coladr_Nazwa";
            this.coladr_Nazwa.Visible = true;
            this.coladr_Nazwa.VisibleIndex = 0;
            this.coladr_Nazwa.Width = 153;
            // 
            // coladr_NazwaPelna
            // 
            this.coladr_NazwaPelna.Caption = "Nazwa pełna";
            this.coladr_NazwaPelna.FieldName = "adr_NazwaPelna";
            this.coladr_NazwaPelna.Name = "coladr_NazwaPelna";
            // 
            // coladr_Telefon
            // 
            this.coladr_Telefon.Caption = "Telefon";
            this.coladr_Telefon.FieldName = "adr_Telefon";
            this.coladr_Telefon.Name = "coladr_Telefon";
            // 
            // colkh_REGON
            // 
            this.colkh_REGON.Caption = "Regon";
            this.colkh_REGON.FieldName = "kh_REGON";
            this.colkh_REGON.Name = "colkh_REGON";
            this.colkh_REGON.Visible = true;
            this.colkh_REGON.VisibleIndex = 5;
            this.colkh_REGON.Width = 101;
            // 
            // coladr_Faks
            // 
            this.coladr_Faks.Caption = "Faks";
            this.coladr_Faks.FieldName = "adr_Faks";
            this.coladr_Faks.Name = "coladr_Faks";
            // 
            // coladr_Adres
            // 
            this.coladr_Adres.Caption = "Adres";
            this.coladr_Adres.FieldName = "adr_Adres";
            this.coladr_Adres.Name = "coladr_Adres";
            this.coladr_Adres.OptionsColumn.ReadOnly = true;
            this.coladr_Adres.Visible = true;
            this.coladr_Adres.VisibleIndex = 1;
            this.coladr_Adres.Width = 92;
            // 
            // coladr_Kod
            // 
            this.coladr_Kod.Caption = "Kod";
            this.coladr_Kod.FieldName = "adr_Kod";
            this.coladr_Kod.Name = "coladr_Kod";
            // 
            // coladr_Miejscowosc
            // 
            this.coladr_Miejscowosc.Caption = "Miejscowość";
            this.coladr_Miejscowosc.FieldName = "adr_Miejscowosc";
            this.coladr_Miejscowosc.Name = "coladr_Miejscowosc";
            this.coladr_Miejscowosc.Visible = true;
            this.coladr_Miejscowosc.VisibleIndex = 2;
            this.coladr_Miejscowosc.Width = 107;
            // 
            // coladr_NIP
            // 
            this.coladr_NIP.Caption = "NIP";
            this.coladr_NIP.FieldName = "adr_NIP";
            this.coladr_NIP.Name = "coladr_NIP";
            this.coladr_NIP.Visible = true;
            this.coladr_NIP.VisibleIndex = 3;
            this.coladr_NIP.Width = 86;
            // 
            // colpa_KodPanstwaUE
            // 
            this.colpa_KodPanstwaUE.Caption = "Kod Państwa";
            this.colpa_KodPanstwaUE.FieldName = "pa_KodPanstwaUE";
            this.colpa_KodPanstwaUE.Name = "colpa_KodPanstwaUE";
            // 
            // colrb_Numer
            // 
            this.colrb_Numer.Caption = "Numer rachunku bankowego";
            this.colrb_Numer.FieldName = "rb_Numer";
            this.colrb_Numer.Name = "colrb_Numer";
            this.colrb_Numer.OptionsColumn.ReadOnly = true;
            // 
            // colkh_Id
            // 
            this.colkh_Id.Caption = "Id";
            this.colkh_Id.FieldName = "kh_Id";
            this.colkh_Id.Name = "colkh_Id";
            // 
            // sl_GrupaKhTableAdapter
            // 
            this.sl_GrupaKhTableAdapter.ClearBeforeFill = true;
            // 
            // btnFiltruj
            // 
            this.btnFiltruj.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnFiltruj.Location = new System.Drawing.Point(910, 37);
            this.btnFiltruj.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnFiltruj.Name = "btnFiltruj";
            this.btnFiltruj.Size = new System.Drawing.Size(87, 28);
            this.btnFiltruj.TabIndex = 4;
            this.btnFiltruj.Text = "Filtruj";
            this.btnFiltruj.Click += new System.EventHandler(this.btnFiltruj_Click);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(23, 41);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(44, 16);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "Rodzaj:";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(197, 41);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(39, 16);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Grupa:";
            // 
            // frintGrupa
            // 
            this.frintGrupa.Location = new System.Drawing.Point(243, 37);
            this.frintGrupa.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.frintGrupa.Name = "frintGrupa";
            this.frintGrupa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frintGrupa.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Id", "Id", 33, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("grk_Nazwa", "Nazwa", 63, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.frintGrupa.Properties.DataSource = this.slGrupaKhBindingSource;
            this.frintGrupa.Properties.DisplayMember = "grk_Nazwa";
            this.frintGrupa.Properties.NullText = "(Wszystkie)";
            this.frintGrupa.Properties.ValueMember = "Id";
            this.frintGrupa.Size = new System.Drawing.Size(117, 22);
            this.frintGrupa.TabIndex = 3;
            // 
            // frtxtRodzaj
            // 
            this.frtxtRodzaj.Location = new System.Drawing.Point(73, 37);
            this.frtxtRodzaj.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.frtxtRodzaj.Name = "frtxtRodzaj";
            this.frtxtRodzaj.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frtxtRodzaj.Properties.Items.AddRange(new object[] {
            "(Wszyscy)",
            "Dostawca",
            "Odbiorca"});
            this.frtxtRodzaj.Size = new System.Drawing.Size(117, 22);
            this.frtxtRodzaj.TabIndex = 1;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.frtxtRodzaj);
            this.groupControl1.Controls.Add(this.frintGrupa);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.btnFiltruj);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 57);
            this.groupControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1018, 74);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Filtr";
            // 
            // zzs_kze_KontrahentPobierzTableAdapter
            // 
            this.zzs_kze_KontrahentPobierzTableAdapter.ClearBeforeFill = true;
            // 
            // UC_CustomerSalesReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(barDockControlLeft);
            this.Controls.Add(barDockControlRight);
            this.Controls.Add(barDockControlBottom);
            this.Controls.Add(barDockControlTop);
            this.Controls.Add(this.barDockControl3);
            this.Controls.Add(this.barDockControl4);
            this.Controls.Add(this.barDockControl2);
            this.Controls.Add(this.barDockControl1);
            this.Controls.Add(this.barDockControl7);
            this.Controls.Add(this.barDockControl8);
            this.Controls.Add(this.barDockControl6);
            this.Controls.Add(this.barDockControl5);
            this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.Name = "UC_CustomerSalesReport";
            this.Size = new System.Drawing.Size(1018, 769);
            this.Load += new System.EventHandler(this.UC_Kontrahent_Load);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImagesBarsItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slGrupaKhBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Subiekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grcKontrahent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zzskzeKontrahentPobierzBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvKontrahent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintGrupa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtRodzaj.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraBars.BarDockControl barDockControl2;
        private DevExpress.XtraBars.BarDockControl barDockControl3;
        private DevExpress.XtraBars.BarDockControl barDockControl4;
        private DevExpress.XtraBars.BarEditItem barEditItem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem17;
        private DevExpress.XtraBars.BarButtonItem barButtonItem18;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar frmToolBoxTop;
        private DevExpress.XtraBars.Bar frmMainManu;
        private DevExpress.XtraBars.Bar frmToolBoxBottom;
        private DevExpress.XtraBars.BarDockControl barDockControl5;
        private DevExpress.XtraBars.BarDockControl barDockControl6;
        private DevExpress.XtraBars.BarDockControl barDockControl7;
        private DevExpress.XtraBars.BarDockControl barDockControl8;
        private DevExpress.XtraBars.BarStaticItem tblRekordow;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraGrid.GridControl grcKontrahent;
        private DevExpress.XtraGrid.Views.Grid.GridView grvKontrahent;
        private DevExpress.XtraGrid.Columns.GridColumn coladr_Symbol;
        private DevExpress.XtraGrid.Columns.GridColumn coladr_Nazwa;
        private DevExpress.XtraGrid.Columns.GridColumn coladr_NazwaPelna;
        private DevExpress.XtraGrid.Columns.GridColumn coladr_Telefon;
        private DevExpress.XtraGrid.Columns.GridColumn colkh_REGON;
        private DevExpress.XtraGrid.Columns.GridColumn coladr_Faks;
        private DevExpress.XtraGrid.Columns.GridColumn coladr_Adres;
        private DevExpress.XtraGrid.Columns.GridColumn coladr_Kod;
        private DevExpress.XtraGrid.Columns.GridColumn coladr_Miejscowosc;
        private DevExpress.XtraGrid.Columns.GridColumn coladr_NIP;
        private DevExpress.XtraGrid.Columns.GridColumn colpa_KodPanstwaUE;
        private DevExpress.XtraGrid.Columns.GridColumn colrb_Numer;
        private DevExpress.XtraGrid.Columns.GridColumn colkh_Id;
        private DS_Subiekt dS_Subiekt;
        private System.Windows.Forms.BindingSource slGrupaKhBindingSource;
        private KomunikacjaZEDI.DS_SubiektTableAdapters.sl_GrupaKhTableAdapter sl_GrupaKhTableAdapter;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.ComboBoxEdit frtxtRodzaj;
        private DevExpress.XtraEditors.LookUpEdit frintGrupa;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SimpleButton btnFiltruj;
        private DevExpress.XtraBars.BarButtonItem ttbAdd;
        private DevExpress.Utils.ImageCollection ImagesBarsItems;
        private System.Windows.Forms.BindingSource zzskzeKontrahentPobierzBindingSource;
        private KomunikacjaZEDI.DS_SubiektTableAdapters.zzs_kze_KontrahentPobierzTableAdapter zzs_kze_KontrahentPobierzTableAdapter;
        private DevExpress.XtraBars.BarButtonItem ttbRemove;
    }
}
