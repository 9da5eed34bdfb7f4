namespace KomunikacjaZEDI
{
    partial class Frm_Towary
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.frtxtRodzaj = new DevExpress.XtraEditors.ComboBoxEdit();
            this.frintGrupa = new DevExpress.XtraEditors.LookUpEdit();
            this.slGrupaTwBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dS_Subiekt = new KomunikacjaZEDI.DS_Subiekt();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.btnFiltruj = new DevExpress.XtraEditors.SimpleButton();
            this.twTowarBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.frintCecha = new DevExpress.XtraEditors.LookUpEdit();
            this.slCechaTwBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.sl_CechaTwTableAdapter = new KomunikacjaZEDI.DS_SubiektTableAdapters.sl_CechaTwTableAdapter();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.frtxtGrade = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.frtxtInvoiceUnitPacksize = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.frtxtTypOpakowania = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.btnZapisz = new DevExpress.XtraEditors.SimpleButton();
            this.btnUsun = new DevExpress.XtraEditors.SimpleButton();
            this.frtxtBayerItemCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.frtxtPackItemUnitOfMeasure = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.btnZamknij = new DevExpress.XtraEditors.SimpleButton();
            this.sl_GrupaTwTableAdapter = new KomunikacjaZEDI.DS_SubiektTableAdapters.sl_GrupaTwTableAdapter();
            this.lblNaglowek = new DevExpress.XtraEditors.LabelControl();
            this.tw__TowarTableAdapter = new KomunikacjaZEDI.DS_SubiektTableAdapters.tw__TowarTableAdapter();
            this.grcTowary = new DevExpress.XtraGrid.GridControl();
            this.zzskzeKontrahentTowarPobierzBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.grvTowary = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.coltw_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltw_Symbol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltw_Rodzaj = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltw_Nazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltw_DostSymbol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltw_JednMiary = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltw_Opis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIstnieje = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colkt_bic = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltw_PodstKodKresk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.grpTowary = new DevExpress.XtraEditors.GroupControl();
            this.grpFiltr = new DevExpress.XtraEditors.GroupControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.epvError = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.zzs_kze_KontrahentTowarPobierzTableAdapter = new KomunikacjaZEDI.DS_SubiektTableAdapters.zzs_kze_KontrahentTowarPobierzTableAdapter();
            this.groupControl17 = new DevExpress.XtraEditors.GroupControl();
            this.frintParametrEANZK = new DevExpress.XtraEditors.RadioGroup();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtRodzaj.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintGrupa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slGrupaTwBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Subiekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.twTowarBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintCecha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slCechaTwBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtGrade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtInvoiceUnitPacksize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtTypOpakowania.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtBayerItemCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtPackItemUnitOfMeasure.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcTowary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zzskzeKontrahentTowarPobierzBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvTowary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpTowary)).BeginInit();
            this.grpTowary.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpFiltr)).BeginInit();
            this.grpFiltr.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.epvError)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl17)).BeginInit();
            this.groupControl17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frintParametrEANZK.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // frtxtRodzaj
            // 
            this.frtxtRodzaj.Location = new System.Drawing.Point(63, 30);
            this.frtxtRodzaj.Name = "frtxtRodzaj";
            this.frtxtRodzaj.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frtxtRodzaj.Properties.Items.AddRange(new object[] {
            "(Wszystkie)",
            "Towar",
            "Usługa",
            "Opakowanie",
            "Komplet"});
            this.frtxtRodzaj.Properties.NullText = "(Wszystkie)";
            this.frtxtRodzaj.Size = new System.Drawing.Size(100, 20);
            this.frtxtRodzaj.TabIndex = 1;
            // 
            // frintGrupa
            // 
            this.frintGrupa.Location = new System.Drawing.Point(358, 30);
            this.frintGrupa.Name = "frintGrupa";
            this.frintGrupa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frintGrupa.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("grt_Nazwa", "Nazwa", 64, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Id", "Id", 17, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.frintGrupa.Properties.DataSource = this.slGrupaTwBindingSource;
            this.frintGrupa.Properties.DisplayMember = "grt_Nazwa";
            this.frintGrupa.Properties.NullText = "(Wszystkie)";
            this.frintGrupa.Properties.ValueMember = "Id";
            this.frintGrupa.Size = new System.Drawing.Size(100, 20);
            this.frintGrupa.TabIndex = 5;
            // 
            // slGrupaTwBindingSource
            // 
            this.slGrupaTwBindingSource.DataMember = "sl_GrupaTw";
            this.slGrupaTwBindingSource.DataSource = this.dS_Subiekt;
            // 
            // dS_Subiekt
            // 
            this.dS_Subiekt.DataSetName = "DS_Subiekt";
            this.dS_Subiekt.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(315, 33);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(33, 13);
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = "Grupa:";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(20, 33);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(37, 13);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "Rodzaj:";
            // 
            // btnFiltruj
            // 
            this.btnFiltruj.Location = new System.Drawing.Point(653, 30);
            this.btnFiltruj.Name = "btnFiltruj";
            this.btnFiltruj.Size = new System.Drawing.Size(75, 23);
            this.btnFiltruj.TabIndex = 6;
            this.btnFiltruj.Text = "Załaduj";
            this.btnFiltruj.Click += new System.EventHandler(this.btnFiltruj_Click);
            // 
            // twTowarBindingSource
            // 
            this.twTowarBindingSource.DataMember = "tw__Towar";
            this.twTowarBindingSource.DataSource = this.dS_Subiekt;
            // 
            // frintCecha
            // 
            this.frintCecha.Location = new System.Drawing.Point(209, 30);
            this.frintCecha.Name = "frintCecha";
            this.frintCecha.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frintCecha.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ctw_Id", "ctw_Id", 48, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ctw_Nazwa", "Nazwa", 56, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.frintCecha.Properties.DataSource = this.slCechaTwBindingSource;
            this.frintCecha.Properties.DisplayMember = "ctw_Nazwa";
            this.frintCecha.Properties.NullText = "(Wszystkie)";
            this.frintCecha.Properties.ValueMember = "ctw_Id";
            this.frintCecha.Size = new System.Drawing.Size(100, 20);
            this.frintCecha.TabIndex = 3;
            // 
            // slCechaTwBindingSource
            // 
            this.slCechaTwBindingSource.DataMember = "sl_CechaTw";
            this.slCechaTwBindingSource.DataSource = this.dS_Subiekt;
            this.slCechaTwBindingSource.CurrentChanged += new System.EventHandler(this.twTowarBindingSource_CurrentChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(169, 33);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(34, 13);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "Cecha:";
            // 
            // sl_CechaTwTableAdapter
            // 
            this.sl_CechaTwTableAdapter.ClearBeforeFill = true;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.frtxtGrade);
            this.panelControl1.Controls.Add(this.labelControl9);
            this.panelControl1.Controls.Add(this.frtxtInvoiceUnitPacksize);
            this.panelControl1.Controls.Add(this.labelControl8);
            this.panelControl1.Controls.Add(this.frtxtTypOpakowania);
            this.panelControl1.Controls.Add(this.labelControl7);
            this.panelControl1.Controls.Add(this.btnZapisz);
            this.panelControl1.Controls.Add(this.btnUsun);
            this.panelControl1.Controls.Add(this.frtxtBayerItemCode);
            this.panelControl1.Controls.Add(this.labelControl6);
            this.panelControl1.Controls.Add(this.frtxtPackItemUnitOfMeasure);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Location = new System.Drawing.Point(4, 648);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(889, 72);
            this.panelControl1.TabIndex = 3;
            // 
            // frtxtGrade
            // 
            this.frtxtGrade.Location = new System.Drawing.Point(566, 12);
            this.frtxtGrade.Name = "frtxtGrade";
            this.frtxtGrade.Size = new System.Drawing.Size(100, 20);
            this.frtxtGrade.TabIndex = 11;
            this.frtxtGrade.EditValueChanged += new System.EventHandler(this.frtxtGrade_EditValueChanged);
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(491, 15);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(69, 13);
            this.labelControl9.TabIndex = 10;
            this.labelControl9.Text = "Klasa (Grade):";
            // 
            // frtxtInvoiceUnitPacksize
            // 
            this.frtxtInvoiceUnitPacksize.Location = new System.Drawing.Point(157, 12);
            this.frtxtInvoiceUnitPacksize.Name = "frtxtInvoiceUnitPacksize";
            this.frtxtInvoiceUnitPacksize.Size = new System.Drawing.Size(100, 20);
            this.frtxtInvoiceUnitPacksize.TabIndex = 1;
            this.frtxtInvoiceUnitPacksize.EditValueChanged += new System.EventHandler(this.frtxtInvoiceUnitPacksize_EditValueChanged);
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(280, 45);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(82, 13);
            this.labelControl8.TabIndex = 6;
            this.labelControl8.Text = "Typ opakowania:";
            // 
            // frtxtTypOpakowania
            // 
            this.frtxtTypOpakowania.EditValue = "";
            this.frtxtTypOpakowania.Location = new System.Drawing.Point(371, 42);
            this.frtxtTypOpakowania.Name = "frtxtTypOpakowania";
            this.frtxtTypOpakowania.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frtxtTypOpakowania.Properties.Items.AddRange(new object[] {
            "",
            "CU (jednostka konsumencka)",
            "RC (opakowanie zwrotne)",
            "IN (jednostka fakturowana)",
            "DU (jednostka wysyłkowa)",
            "TU (jednostka handlowa)",
            "VQ (towar o zmiennej ilosci)",
            "SER (serwis - usługa)"});
            this.frtxtTypOpakowania.Properties.NullText = "Wybierz j.m.";
            this.frtxtTypOpakowania.Size = new System.Drawing.Size(100, 20);
            this.frtxtTypOpakowania.TabIndex = 7;
            this.frtxtTypOpakowania.SelectedIndexChanged += new System.EventHandler(this.frtxtTypOpakowania_SelectedIndexChanged);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(280, 8);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(85, 26);
            this.labelControl7.TabIndex = 2;
            this.labelControl7.Text = "Jednostka miary\r\nsztuki detalicznej:";
            // 
            // btnZapisz
            // 
            this.btnZapisz.Location = new System.Drawing.Point(800, 35);
            this.btnZapisz.Name = "btnZapisz";
            this.btnZapisz.Size = new System.Drawing.Size(75, 23);
            this.btnZapisz.TabIndex = 9;
            this.btnZapisz.Text = "Zapisz";
            this.btnZapisz.Click += new System.EventHandler(this.btnZapisz_Click);
            // 
            // btnUsun
            // 
            this.btnUsun.Location = new System.Drawing.Point(719, 35);
            this.btnUsun.Name = "btnUsun";
            this.btnUsun.Size = new System.Drawing.Size(75, 23);
            this.btnUsun.TabIndex = 8;
            this.btnUsun.Text = "Usuń";
            this.btnUsun.Click += new System.EventHandler(this.btnUsun_Click);
            // 
            // frtxtBayerItemCode
            // 
            this.frtxtBayerItemCode.Location = new System.Drawing.Point(157, 42);
            this.frtxtBayerItemCode.Name = "frtxtBayerItemCode";
            this.frtxtBayerItemCode.Size = new System.Drawing.Size(100, 20);
            this.frtxtBayerItemCode.TabIndex = 5;
            this.frtxtBayerItemCode.EditValueChanged += new System.EventHandler(this.frtxtBayerItemCode_EditValueChanged);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(20, 45);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(133, 13);
            this.labelControl6.TabIndex = 4;
            this.labelControl6.Text = "Kod produktu - kupującego:";
            // 
            // frtxtPackItemUnitOfMeasure
            // 
            this.frtxtPackItemUnitOfMeasure.EditValue = "";
            this.frtxtPackItemUnitOfMeasure.Location = new System.Drawing.Point(371, 12);
            this.frtxtPackItemUnitOfMeasure.Name = "frtxtPackItemUnitOfMeasure";
            this.frtxtPackItemUnitOfMeasure.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frtxtPackItemUnitOfMeasure.Properties.Items.AddRange(new object[] {
            "",
            "MTR (metr)",
            "MTK (metr kwadratowy)",
            "KGM (kilogram)",
            "LTR (litr)",
            "PCE (sztuka)",
            "PR (para)",
            "TNE (tona)"});
            this.frtxtPackItemUnitOfMeasure.Properties.NullText = "Wybierz j.m.";
            this.frtxtPackItemUnitOfMeasure.Size = new System.Drawing.Size(100, 20);
            this.frtxtPackItemUnitOfMeasure.TabIndex = 3;
            this.frtxtPackItemUnitOfMeasure.SelectedIndexChanged += new System.EventHandler(this.frtxtPackItemUnitOfMeasure_SelectedIndexChanged);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(20, 8);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(119, 26);
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Text = "Liczba sztuk detalicznych\r\nw jednostce zbiorczej:";
            // 
            // btnZamknij
            // 
            this.btnZamknij.Location = new System.Drawing.Point(804, 726);
            this.btnZamknij.Name = "btnZamknij";
            this.btnZamknij.Size = new System.Drawing.Size(75, 23);
            this.btnZamknij.TabIndex = 4;
            this.btnZamknij.Text = "Zapisz";
            this.btnZamknij.Click += new System.EventHandler(this.btnZamknij_Click);
            // 
            // sl_GrupaTwTableAdapter
            // 
            this.sl_GrupaTwTableAdapter.ClearBeforeFill = true;
            // 
            // lblNaglowek
            // 
            this.lblNaglowek.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblNaglowek.Appearance.Options.UseFont = true;
            this.lblNaglowek.Location = new System.Drawing.Point(87, 33);
            this.lblNaglowek.Name = "lblNaglowek";
            this.lblNaglowek.Size = new System.Drawing.Size(0, 13);
            this.lblNaglowek.TabIndex = 0;
            // 
            // tw__TowarTableAdapter
            // 
            this.tw__TowarTableAdapter.ClearBeforeFill = true;
            // 
            // grcTowary
            // 
            this.grcTowary.DataSource = this.zzskzeKontrahentTowarPobierzBindingSource;
            this.grcTowary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grcTowary.Location = new System.Drawing.Point(2, 22);
            this.grcTowary.MainView = this.grvTowary;
            this.grcTowary.Name = "grcTowary";
            this.grcTowary.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.grcTowary.Size = new System.Drawing.Size(885, 377);
            this.grcTowary.TabIndex = 0;
            this.grcTowary.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvTowary});
            // 
            // zzskzeKontrahentTowarPobierzBindingSource
            // 
            this.zzskzeKontrahentTowarPobierzBindingSource.DataMember = "zzs_kze_KontrahentTowarPobierz";
            this.zzskzeKontrahentTowarPobierzBindingSource.DataSource = this.dS_Subiekt;
            this.zzskzeKontrahentTowarPobierzBindingSource.CurrentChanged += new System.EventHandler(this.twTowarBindingSource_CurrentChanged);
            // 
            // grvTowary
            // 
            this.grvTowary.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.coltw_Id,
            this.coltw_Symbol,
            this.coltw_Rodzaj,
            this.coltw_Nazwa,
            this.coltw_DostSymbol,
            this.coltw_JednMiary,
            this.coltw_Opis,
            this.colIstnieje,
            this.colkt_bic,
            this.coltw_PodstKodKresk});
            this.grvTowary.DetailHeight = 284;
            this.grvTowary.GridControl = this.grcTowary;
            this.grvTowary.Name = "grvTowary";
            this.grvTowary.OptionsBehavior.Editable = false;
            this.grvTowary.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grvTowary.OptionsView.ColumnAutoWidth = false;
            this.grvTowary.OptionsView.ShowAutoFilterRow = true;
            this.grvTowary.OptionsView.ShowGroupPanel = false;
            this.grvTowary.OptionsView.ShowIndicator = false;
            // 
            // coltw_Id
            // 
            this.coltw_Id.FieldName = "tw_Id";
            this.coltw_Id.MinWidth = 17;
            this.coltw_Id.Name = "coltw_Id";
            this.coltw_Id.OptionsColumn.AllowEdit = false;
            this.coltw_Id.Width = 64;
            // 
            // coltw_Symbol
            // 
            this.coltw_Symbol.Caption = "Symbol";
            this.coltw_Symbol.FieldName = "tw_Symbol";
            this.coltw_Symbol.MinWidth = 17;
            this.coltw_Symbol.Name = "coltw_Symbol";
            this.coltw_Symbol.OptionsColumn.AllowEdit = false;
            this.coltw_Symbol.Visible = true;
            this.coltw_Symbol.VisibleIndex = 0;
            this.coltw_Symbol.Width = 93;
            // 
            // coltw_Rodzaj
            // 
            this.coltw_Rodzaj.Caption = "Rodzaj";
            this.coltw_Rodzaj.FieldName = "tw_Rodzaj";
            this.coltw_Rodzaj.MinWidth = 17;
            this.coltw_Rodzaj.Name = "coltw_Rodzaj";
            this.coltw_Rodzaj.OptionsColumn.AllowEdit = false;
            this.coltw_Rodzaj.Width = 64;
            // 
            // coltw_Nazwa
            // 
            this.coltw_Nazwa.Caption = "Nazwa";
            this.coltw_Nazwa.FieldName = "tw_Nazwa";
            this.coltw_Nazwa.MinWidth = 17;
            this.coltw_Nazwa.Name = "coltw_Nazwa";
            this.coltw_Nazwa.OptionsColumn.AllowEdit = false;
            this.coltw_Nazwa.Visible = true;
            this.coltw_Nazwa.VisibleIndex = 1;
            this.coltw_Nazwa.Width = 118;
            // 
            // coltw_DostSymbol
            // 
            this.coltw_DostSymbol.Caption = "Symbol u dostawcy";
            this.coltw_DostSymbol.FieldName = "tw_DostSymbol";
            this.coltw_DostSymbol.MinWidth = 17;
            this.coltw_DostSymbol.Name = "coltw_DostSymbol";
            this.coltw_DostSymbol.OptionsColumn.AllowEdit = false;
            this.coltw_DostSymbol.Visible = true;
            this.coltw_DostSymbol.VisibleIndex = 2;
            this.coltw_DostSymbol.Width = 86;
            // 
            // coltw_JednMiary
            // 
            this.coltw_JednMiary.Caption = "Jednostka miary";
            this.coltw_JednMiary.FieldName = "tw_JednMiary";
            this.coltw_JednMiary.MinWidth = 17;
            this.coltw_JednMiary.Name = "coltw_JednMiary";
            this.coltw_JednMiary.OptionsColumn.AllowEdit = false;
            this.coltw_JednMiary.Visible = true;
            this.coltw_JednMiary.VisibleIndex = 3;
            this.coltw_JednMiary.Width = 59;
            // 
            // coltw_Opis
            // 
            this.coltw_Opis.Caption = "Opis";
            this.coltw_Opis.FieldName = "tw_Opis";
            this.coltw_Opis.MinWidth = 17;
            this.coltw_Opis.Name = "coltw_Opis";
            this.coltw_Opis.OptionsColumn.AllowEdit = false;
            this.coltw_Opis.Visible = true;
            this.coltw_Opis.VisibleIndex = 4;
            this.coltw_Opis.Width = 124;
            // 
            // colIstnieje
            // 
            this.colIstnieje.Caption = "Zapisany";
            this.colIstnieje.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colIstnieje.FieldName = "Istnieje";
            this.colIstnieje.MinWidth = 17;
            this.colIstnieje.Name = "colIstnieje";
            this.colIstnieje.OptionsColumn.AllowEdit = false;
            this.colIstnieje.Visible = true;
            this.colIstnieje.VisibleIndex = 7;
            this.colIstnieje.Width = 70;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.DisplayValueChecked = "1";
            this.repositoryItemCheckEdit1.DisplayValueUnchecked = "0";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.ValueChecked = 1;
            this.repositoryItemCheckEdit1.ValueUnchecked = 0;
            // 
            // colkt_bic
            // 
            this.colkt_bic.Caption = "Kod wg nabywcy";
            this.colkt_bic.FieldName = "kt_bic";
            this.colkt_bic.MinWidth = 17;
            this.colkt_bic.Name = "colkt_bic";
            this.colkt_bic.Visible = true;
            this.colkt_bic.VisibleIndex = 5;
            this.colkt_bic.Width = 85;
            // 
            // coltw_PodstKodKresk
            // 
            this.coltw_PodstKodKresk.Caption = "EAN";
            this.coltw_PodstKodKresk.FieldName = "tw_PodstKodKresk";
            this.coltw_PodstKodKresk.MinWidth = 17;
            this.coltw_PodstKodKresk.Name = "coltw_PodstKodKresk";
            this.coltw_PodstKodKresk.Visible = true;
            this.coltw_PodstKodKresk.VisibleIndex = 6;
            this.coltw_PodstKodKresk.Width = 120;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(20, 33);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(61, 13);
            this.labelControl5.TabIndex = 0;
            this.labelControl5.Text = "Kontrahent: ";
            // 
            // grpTowary
            // 
            this.grpTowary.Controls.Add(this.grcTowary);
            this.grpTowary.Location = new System.Drawing.Point(4, 241);
            this.grpTowary.Name = "grpTowary";
            this.grpTowary.Size = new System.Drawing.Size(889, 401);
            this.grpTowary.TabIndex = 2;
            this.grpTowary.Text = "Towary";
            // 
            // grpFiltr
            // 
            this.grpFiltr.Controls.Add(this.btnFiltruj);
            this.grpFiltr.Controls.Add(this.labelControl3);
            this.grpFiltr.Controls.Add(this.frintGrupa);
            this.grpFiltr.Controls.Add(this.labelControl2);
            this.grpFiltr.Controls.Add(this.frtxtRodzaj);
            this.grpFiltr.Controls.Add(this.frintCecha);
            this.grpFiltr.Controls.Add(this.labelControl1);
            this.grpFiltr.Location = new System.Drawing.Point(4, 175);
            this.grpFiltr.Name = "grpFiltr";
            this.grpFiltr.Size = new System.Drawing.Size(889, 60);
            this.grpFiltr.TabIndex = 1;
            this.grpFiltr.Text = "Filtr";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.lblNaglowek);
            this.groupControl1.Location = new System.Drawing.Point(4, 4);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(889, 64);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Kontrahent";
            // 
            // epvError
            // 
            this.epvError.ContainerControl = this;
            // 
            // zzs_kze_KontrahentTowarPobierzTableAdapter
            // 
            this.zzs_kze_KontrahentTowarPobierzTableAdapter.ClearBeforeFill = true;
            // 
            // groupControl17
            // 
            this.groupControl17.Controls.Add(this.frintParametrEANZK);
            this.groupControl17.Location = new System.Drawing.Point(4, 74);
            this.groupControl17.Name = "groupControl17";
            this.groupControl17.Size = new System.Drawing.Size(889, 95);
            this.groupControl17.TabIndex = 3;
            this.groupControl17.Text = "Identyfikator towaru - lokalizacja";
            // 
            // frintParametrEANZK
            // 
            this.frintParametrEANZK.EditValue = 1;
            this.frintParametrEANZK.Location = new System.Drawing.Point(20, 24);
            this.frintParametrEANZK.Name = "frintParametrEANZK";
            this.frintParametrEANZK.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.frintParametrEANZK.Properties.Appearance.Options.UseBackColor = true;
            this.frintParametrEANZK.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.frintParametrEANZK.Properties.Columns = 3;
            this.frintParametrEANZK.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Podstawowy kod kreskowy"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Symbol towaru"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(3, "Opis towaru"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(4, "Kod produktu - kupującego (pole rozszerzone)"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(5, "Symbol towary u dostawcy"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Wg. ustawień programu")});
            this.frintParametrEANZK.Size = new System.Drawing.Size(855, 58);
            this.frintParametrEANZK.TabIndex = 1;
            this.frintParametrEANZK.SelectedIndexChanged += new System.EventHandler(this.frintParametrEANZK_SelectedIndexChanged);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(723, 726);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Anuluj";
            this.btnCancel.Click += new System.EventHandler(this.btnAnuluj_Click);
            // 
            // Frm_Towary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(898, 756);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.groupControl17);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.grpFiltr);
            this.Controls.Add(this.grpTowary);
            this.Controls.Add(this.btnZamknij);
            this.Controls.Add(this.panelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_Towary";
            this.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Towary kontrahenta";
            this.Load += new System.EventHandler(this.Frm_Towary_Load);
            ((System.ComponentModel.ISupportInitialize)(this.frtxtRodzaj.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintGrupa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slGrupaTwBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Subiekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.twTowarBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintCecha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slCechaTwBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtGrade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtInvoiceUnitPacksize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtTypOpakowania.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtBayerItemCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtPackItemUnitOfMeasure.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcTowary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zzskzeKontrahentTowarPobierzBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvTowary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpTowary)).EndInit();
            this.grpTowary.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpFiltr)).EndInit();
            this.grpFiltr.ResumeLayout(false);
            this.grpFiltr.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.epvError)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl17)).EndInit();
            this.groupControl17.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.frintParametrEANZK.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.ComboBoxEdit frtxtRodzaj;
        private DevExpress.XtraEditors.LookUpEdit frintGrupa;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SimpleButton btnFiltruj;
        private DevExpress.XtraEditors.LookUpEdit frintCecha;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DS_Subiekt dS_Subiekt;
        private System.Windows.Forms.BindingSource slCechaTwBindingSource;
        private KomunikacjaZEDI.DS_SubiektTableAdapters.sl_CechaTwTableAdapter sl_CechaTwTableAdapter;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.TextEdit frtxtBayerItemCode;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.ComboBoxEdit frtxtPackItemUnitOfMeasure;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.SimpleButton btnZapisz;
        private DevExpress.XtraEditors.SimpleButton btnUsun;
        private DevExpress.XtraEditors.SimpleButton btnZamknij;
        private System.Windows.Forms.BindingSource slGrupaTwBindingSource;
        private KomunikacjaZEDI.DS_SubiektTableAdapters.sl_GrupaTwTableAdapter sl_GrupaTwTableAdapter;
        private DevExpress.XtraEditors.LabelControl lblNaglowek;
        private System.Windows.Forms.BindingSource twTowarBindingSource;
        private KomunikacjaZEDI.DS_SubiektTableAdapters.tw__TowarTableAdapter tw__TowarTableAdapter;
        private DevExpress.XtraGrid.GridControl grcTowary;
        private DevExpress.XtraGrid.Views.Grid.GridView grvTowary;
        private DevExpress.XtraGrid.Columns.GridColumn coltw_Id;
        private DevExpress.XtraGrid.Columns.GridColumn coltw_Symbol;
        private DevExpress.XtraGrid.Columns.GridColumn coltw_Rodzaj;
        private DevExpress.XtraGrid.Columns.GridColumn coltw_Nazwa;
        private DevExpress.XtraGrid.Columns.GridColumn coltw_DostSymbol;
        private DevExpress.XtraGrid.Columns.GridColumn coltw_JednMiary;
        private DevExpress.XtraGrid.Columns.GridColumn coltw_Opis;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colIstnieje;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.ComboBoxEdit frtxtTypOpakowania;
        private DevExpress.XtraEditors.GroupControl grpTowary;
        private DevExpress.XtraEditors.GroupControl grpFiltr;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.TextEdit frtxtInvoiceUnitPacksize;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider epvError;
        private System.Windows.Forms.BindingSource zzskzeKontrahentTowarPobierzBindingSource;
        private KomunikacjaZEDI.DS_SubiektTableAdapters.zzs_kze_KontrahentTowarPobierzTableAdapter zzs_kze_KontrahentTowarPobierzTableAdapter;
        private DevExpress.XtraGrid.Columns.GridColumn colkt_bic;
        private DevExpress.XtraGrid.Columns.GridColumn coltw_PodstKodKresk;
        private DevExpress.XtraEditors.TextEdit frtxtGrade;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.GroupControl groupControl17;
        private DevExpress.XtraEditors.RadioGroup frintParametrEANZK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
