namespace KomunikacjaZEDI.Faktury
{
    partial class UC_Faktury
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
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnEksportuj = new DevExpress.XtraEditors.SimpleButton();
            this.btnOdswiez = new DevExpress.XtraEditors.SimpleButton();
            this.grcDokumenty = new DevExpress.XtraGrid.GridControl();
            this.zzsediDocumentGetBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dS_Subiekt = new KomunikacjaZEDI.DS_Subiekt();
            this.grvDokumenty = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.coleksportuj = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldok_NrPelny = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldok_DataWyst = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coladr_NazwaPelna = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colkh_REGON = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldok_WartNetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldok_WartBrutto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colwyeksportowany = new DevExpress.XtraGrid.Columns.GridColumn();
            this.zzs_edi_DocumentGetTableAdapter = new KomunikacjaZEDI.DS_SubiektTableAdapters.zzs_edi_DocumentGetTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grcDokumenty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zzsediDocumentGetBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Subiekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvDokumenty)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnEksportuj);
            this.panelControl1.Controls.Add(this.btnOdswiez);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(800, 40);
            this.panelControl1.TabIndex = 0;
            // 
            // btnEksportuj
            // 
            this.btnEksportuj.Location = new System.Drawing.Point(100, 8);
            this.btnEksportuj.Name = "btnEksportuj";
            this.btnEksportuj.Size = new System.Drawing.Size(85, 24);
            this.btnEksportuj.TabIndex = 1;
            this.btnEksportuj.Text = "Eksportuj";
            this.btnEksportuj.Click += new System.EventHandler(this.btnEksportuj_Click);
            // 
            // btnOdswiez
            // 
            this.btnOdswiez.Location = new System.Drawing.Point(8, 8);
            this.btnOdswiez.Name = "btnOdswiez";
            this.btnOdswiez.Size = new System.Drawing.Size(85, 24);
            this.btnOdswiez.TabIndex = 0;
            this.btnOdswiez.Text = "Odśwież";
            this.btnOdswiez.Click += new System.EventHandler(this.btnOdswiez_Click);
            // 
            // grcDokumenty
            // 
            this.grcDokumenty.DataSource = this.zzsediDocumentGetBindingSource;
            this.grcDokumenty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grcDokumenty.Location = new System.Drawing.Point(0, 40);
            this.grcDokumenty.MainView = this.grvDokumenty;
            this.grcDokumenty.Name = "grcDokumenty";
            this.grcDokumenty.Size = new System.Drawing.Size(800, 460);
            this.grcDokumenty.TabIndex = 1;
            this.grcDokumenty.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvDokumenty});
            // 
            // zzsediDocumentGetBindingSource
            // 
            this.zzsediDocumentGetBindingSource.DataMember = "zzs_edi_DocumentGet";
            this.zzsediDocumentGetBindingSource.DataSource = this.dS_Subiekt;
            // 
            // dS_Subiekt
            // 
            this.dS_Subiekt.DataSetName = "DS_Subiekt";
            this.dS_Subiekt.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // grvDokumenty
            // 
            this.grvDokumenty.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.coleksportuj,
            this.coldok_NrPelny,
            this.coldok_DataWyst,
            this.coladr_NazwaPelna,
            this.colkh_REGON,
            this.coldok_WartNetto,
            this.coldok_WartBrutto,
            this.colwyeksportowany});
            this.grvDokumenty.GridControl = this.grcDokumenty;
            this.grvDokumenty.Name = "grvDokumenty";
            this.grvDokumenty.OptionsView.ShowGroupPanel = false;
            // 
            // coleksportuj
            // 
            this.coleksportuj.Caption = "Eksportuj";
            this.coleksportuj.FieldName = "eksportuj";
            this.coleksportuj.Name = "coleksportuj";
            this.coleksportuj.Visible = true;
            this.coleksportuj.VisibleIndex = 0;
            this.coleksportuj.Width = 60;
            // 
            // coldok_NrPelny
            // 
            this.coldok_NrPelny.Caption = "Numer";
            this.coldok_NrPelny.FieldName = "dok_NrPelny";
            this.coldok_NrPelny.Name = "coldok_NrPelny";
            this.coldok_NrPelny.OptionsColumn.AllowEdit = false;
            this.coldok_NrPelny.Visible = true;
            this.coldok_NrPelny.VisibleIndex = 1;
            this.coldok_NrPelny.Width = 110;
            // 
            // coldok_DataWyst
            // 
            this.coldok_DataWyst.Caption = "Data wystawienia";
            this.coldok_DataWyst.FieldName = "dok_DataWyst";
            this.coldok_DataWyst.Name = "coldok_DataWyst";
            this.coldok_DataWyst.OptionsColumn.AllowEdit = false;
            this.coldok_DataWyst.Visible = true;
            this.coldok_DataWyst.VisibleIndex = 2;
            this.coldok_DataWyst.Width = 90;
            // 
            // coladr_NazwaPelna
            // 
            this.coladr_NazwaPelna.Caption = "Odbiorca";
            this.coladr_NazwaPelna.FieldName = "adr_NazwaPelna";
            this.coladr_NazwaPelna.Name = "coladr_NazwaPelna";
            this.coladr_NazwaPelna.OptionsColumn.AllowEdit = false;
            this.coladr_NazwaPelna.Visible = true;
            this.coladr_NazwaPelna.VisibleIndex = 3;
            this.coladr_NazwaPelna.Width = 220;
            // 
            // colkh_REGON
            // 
            this.colkh_REGON.Caption = "GLN";
            this.colkh_REGON.FieldName = "kh_REGON";
            this.colkh_REGON.Name = "colkh_REGON";
            this.colkh_REGON.OptionsColumn.AllowEdit = false;
            this.colkh_REGON.Visible = true;
            this.colkh_REGON.VisibleIndex = 4;
            this.colkh_REGON.Width = 100;
            // 
            // coldok_WartNetto
            // 
            this.coldok_WartNetto.Caption = "Netto";
            this.coldok_WartNetto.FieldName = "dok_WartNetto";
            this.coldok_WartNetto.Name = "coldok_WartNetto";
            this.coldok_WartNetto.OptionsColumn.AllowEdit = false;
            this.coldok_WartNetto.Visible = true;
            this.coldok_WartNetto.VisibleIndex = 5;
            this.coldok_WartNetto.Width = 80;
            // 
            // coldok_WartBrutto
            // 
            this.coldok_WartBrutto.Caption = "Brutto";
            this.coldok_WartBrutto.FieldName = "dok_WartBrutto";
            this.coldok_WartBrutto.Name = "coldok_WartBrutto";
            this.coldok_WartBrutto.OptionsColumn.AllowEdit = false;
            this.coldok_WartBrutto.Visible = true;
            this.coldok_WartBrutto.VisibleIndex = 6;
            this.coldok_WartBrutto.Width = 80;
            // 
            // colwyeksportowany
            // 
            this.colwyeksportowany.Caption = "Wyeksportowany";
            this.colwyeksportowany.FieldName = "wyeksportowany";
            this.colwyeksportowany.Name = "colwyeksportowany";
            this.colwyeksportowany.OptionsColumn.AllowEdit = false;
            this.colwyeksportowany.Visible = true;
            this.colwyeksportowany.VisibleIndex = 7;
            this.colwyeksportowany.Width = 90;
            // 
            // zzs_edi_DocumentGetTableAdapter
            // 
            this.zzs_edi_DocumentGetTableAdapter.ClearBeforeFill = true;
            // 
            // UC_Faktury
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grcDokumenty);
            this.Controls.Add(this.panelControl1);
            this.Name = "UC_Faktury";
            this.Size = new System.Drawing.Size(800, 500);
            this.Load += new System.EventHandler(this.UC_Faktury_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grcDokumenty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zzsediDocumentGetBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Subiekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvDokumenty)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnEksportuj;
        private DevExpress.XtraEditors.SimpleButton btnOdswiez;
        private DevExpress.XtraGrid.GridControl grcDokumenty;
        private System.Windows.Forms.BindingSource zzsediDocumentGetBindingSource;
        private KomunikacjaZEDI.DS_Subiekt dS_Subiekt;
        private DevExpress.XtraGrid.Views.Grid.GridView grvDokumenty;
        private DevExpress.XtraGrid.Columns.GridColumn coleksportuj;
        private DevExpress.XtraGrid.Columns.GridColumn coldok_NrPelny;
        private DevExpress.XtraGrid.Columns.GridColumn coldok_DataWyst;
        private DevExpress.XtraGrid.Columns.GridColumn coladr_NazwaPelna;
        private DevExpress.XtraGrid.Columns.GridColumn colkh_REGON;
        private DevExpress.XtraGrid.Columns.GridColumn coldok_WartNetto;
        private DevExpress.XtraGrid.Columns.GridColumn coldok_WartBrutto;
        private DevExpress.XtraGrid.Columns.GridColumn colwyeksportowany;
        private KomunikacjaZEDI.DS_SubiektTableAdapters.zzs_edi_DocumentGetTableAdapter zzs_edi_DocumentGetTableAdapter;
    }
}
