namespace KomunikacjaZEDI.Zamowienia
{
    partial class UC_Zamowienia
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

        #region Kod wygenerowany przez Projektanta składników

        private void InitializeComponent()
        {
            this.pnlPrzyciski = new DevExpress.XtraEditors.PanelControl();
            this.btnImportuj = new DevExpress.XtraEditors.SimpleButton();
            this.btnWczytaj = new DevExpress.XtraEditors.SimpleButton();
            this.grcZamowienia = new DevExpress.XtraGrid.GridControl();
            this.grvZamowienia = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colimportuj = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExpectedDeliveryDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBuyer_ILN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeliveryPoint_ILN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colplik = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrzyciski)).BeginInit();
            this.pnlPrzyciski.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grcZamowienia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvZamowienia)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlPrzyciski
            // 
            this.pnlPrzyciski.Controls.Add(this.btnImportuj);
            this.pnlPrzyciski.Controls.Add(this.btnWczytaj);
            this.pnlPrzyciski.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlPrzyciski.Location = new System.Drawing.Point(0, 0);
            this.pnlPrzyciski.Name = "pnlPrzyciski";
            this.pnlPrzyciski.Size = new System.Drawing.Size(800, 40);
            this.pnlPrzyciski.TabIndex = 0;
            // 
            // btnImportuj
            // 
            this.btnImportuj.Location = new System.Drawing.Point(100, 8);
            this.btnImportuj.Name = "btnImportuj";
            this.btnImportuj.Size = new System.Drawing.Size(85, 25);
            this.btnImportuj.TabIndex = 1;
            this.btnImportuj.Text = "Importuj";
            this.btnImportuj.ToolTip = "Importuje zaznaczone zamówienia jako zamówienia od klientów (ZK)";
            this.btnImportuj.Click += new System.EventHandler(this.btnImportuj_Click);
            // 
            // btnWczytaj
            // 
            this.btnWczytaj.Location = new System.Drawing.Point(8, 8);
            this.btnWczytaj.Name = "btnWczytaj";
            this.btnWczytaj.Size = new System.Drawing.Size(85, 25);
            this.btnWczytaj.TabIndex = 0;
            this.btnWczytaj.Text = "Wczytaj";
            this.btnWczytaj.ToolTip = "Wczytuje zamówienia z katalogu zamówień";
            this.btnWczytaj.Click += new System.EventHandler(this.btnWczytaj_Click);
            // 
            // grcZamowienia
            // 
            this.grcZamowienia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grcZamowienia.Location = new System.Drawing.Point(0, 40);
            this.grcZamowienia.MainView = this.grvZamowienia;
            this.grcZamowienia.Name = "grcZamowienia";
            this.grcZamowienia.Size = new System.Drawing.Size(800, 460);
            this.grcZamowienia.TabIndex = 1;
            this.grcZamowienia.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvZamowienia});
            // 
            // grvZamowienia
            // 
            this.grvZamowienia.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colimportuj,
            this.colOrderNumber,
            this.colOrderDate,
            this.colExpectedDeliveryDate,
            this.colBuyer_ILN,
            this.colDeliveryPoint_ILN,
            this.colplik});
            this.grvZamowienia.GridControl = this.grcZamowienia;
            this.grvZamowienia.Name = "grvZamowienia";
            this.grvZamowienia.OptionsView.ShowGroupPanel = false;
            // 
            // colimportuj
            // 
            this.colimportuj.Caption = "Importuj";
            this.colimportuj.FieldName = "importuj";
            this.colimportuj.Name = "colimportuj";
            this.colimportuj.Visible = true;
            this.colimportuj.VisibleIndex = 0;
            this.colimportuj.Width = 60;
            // 
            // colOrderNumber
            // 
            this.colOrderNumber.Caption = "Numer zamówienia";
            this.colOrderNumber.FieldName = "OrderNumber";
            this.colOrderNumber.Name = "colOrderNumber";
            this.colOrderNumber.OptionsColumn.AllowEdit = false;
            this.colOrderNumber.Visible = true;
            this.colOrderNumber.VisibleIndex = 1;
            this.colOrderNumber.Width = 130;
            // 
            // colOrderDate
            // 
            this.colOrderDate.Caption = "Data zamówienia";
            this.colOrderDate.FieldName = "OrderDate";
            this.colOrderDate.Name = "colOrderDate";
            this.colOrderDate.OptionsColumn.AllowEdit = false;
            this.colOrderDate.Visible = true;
            this.colOrderDate.VisibleIndex = 2;
            this.colOrderDate.Width = 90;
            // 
            // colExpectedDeliveryDate
            // 
            this.colExpectedDeliveryDate.Caption = "Termin dostawy";
            this.colExpectedDeliveryDate.FieldName = "ExpectedDeliveryDate";
            this.colExpectedDeliveryDate.Name = "colExpectedDeliveryDate";
            this.colExpectedDeliveryDate.OptionsColumn.AllowEdit = false;
            this.colExpectedDeliveryDate.Visible = true;
            this.colExpectedDeliveryDate.VisibleIndex = 3;
            this.colExpectedDeliveryDate.Width = 90;
            // 
            // colBuyer_ILN
            // 
            this.colBuyer_ILN.Caption = "GLN kupującego";
            this.colBuyer_ILN.FieldName = "Buyer_ILN";
            this.colBuyer_ILN.Name = "colBuyer_ILN";
            this.colBuyer_ILN.OptionsColumn.AllowEdit = false;
            this.colBuyer_ILN.Visible = true;
            this.colBuyer_ILN.VisibleIndex = 4;
            this.colBuyer_ILN.Width = 110;
            // 
            // colDeliveryPoint_ILN
            // 
            this.colDeliveryPoint_ILN.Caption = "GLN miejsca dostawy";
            this.colDeliveryPoint_ILN.FieldName = "DeliveryPoint_ILN";
            this.colDeliveryPoint_ILN.Name = "colDeliveryPoint_ILN";
            this.colDeliveryPoint_ILN.OptionsColumn.AllowEdit = false;
            this.colDeliveryPoint_ILN.Visible = true;
            this.colDeliveryPoint_ILN.VisibleIndex = 5;
            this.colDeliveryPoint_ILN.Width = 110;
            // 
            // colplik
            // 
            this.colplik.Caption = "Plik";
            this.colplik.FieldName = "plik";
            this.colplik.Name = "colplik";
            this.colplik.OptionsColumn.AllowEdit = false;
            this.colplik.Visible = true;
            this.colplik.VisibleIndex = 6;
            this.colplik.Width = 200;
            // 
            // UC_Zamowienia
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grcZamowienia);
            this.Controls.Add(this.pnlPrzyciski);
            this.Name = "UC_Zamowienia";
            this.Size = new System.Drawing.Size(800, 500);
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrzyciski)).EndInit();
            this.pnlPrzyciski.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grcZamowienia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvZamowienia)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl pnlPrzyciski;
        private DevExpress.XtraEditors.SimpleButton btnImportuj;
        private DevExpress.XtraEditors.SimpleButton btnWczytaj;
        private DevExpress.XtraGrid.GridControl grcZamowienia;
        private DevExpress.XtraGrid.Views.Grid.GridView grvZamowienia;
        private DevExpress.XtraGrid.Columns.GridColumn colimportuj;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderDate;
        private DevExpress.XtraGrid.Columns.GridColumn colExpectedDeliveryDate;
        private DevExpress.XtraGrid.Columns.GridColumn colBuyer_ILN;
        private DevExpress.XtraGrid.Columns.GridColumn colDeliveryPoint_ILN;
        private DevExpress.XtraGrid.Columns.GridColumn colplik;
    }
}
