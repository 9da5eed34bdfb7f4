using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace KomunikacjaZEDI
{
    public partial class Frm_Ustawienia : DevExpress.XtraEditors.XtraForm
    {
        #region InitializeComponent

        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new ComponentResourceManager(typeof(Frm_Ustawienia));
            this.frbitKupujacyPWnieREGON.CheckedChanged += new System.EventHandler(this.frbitKupujacyPWnieREGON_CheckedChanged);
            this.labelControl16.Location = new System.Drawing.Point(54, 54);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(149, 13);
            this.labelControl16.TabIndex = 2;
            this.labelControl16.Text = "Pole własne z GLN kupującego:";
            // 
            // frintKupujacyPwILN
            // 
            this.frintKupujacyPwILN.Enabled = false;
            this.frintKupujacyPwILN.Location = new System.Drawing.Point(248, 130);
            this.frintKupujacyPwILN.Name = "frintKupujacyPwILN";
            this.frintKupujacyPwILN.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frintKupujacyPwILN.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("numer", "Numer", 53, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("nazwa", "Nazwa", 41, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.frintKupujacyPwILN.Properties.DataSource = this.khParametrGListaBindingSource2;
            this.frintKupujacyPwILN.Properties.DisplayMember = "nazwa";
            this.frintKupujacyPwILN.Properties.NullText = "Wybierz pole";
            this.frintKupujacyPwILN.Properties.ValueMember = "numer";
            this.frintKupujacyPwILN.Size = new System.Drawing.Size(159, 20);
            this.frintKupujacyPwILN.TabIndex = 9;
            // 
            // frintPoleILNPlatnikaJedanKhFak
            // 
            this.frintPoleILNPlatnikaJedanKhFak.Enabled = false;
            this.frintPoleILNPlatnikaJedanKhFak.Location = new System.Drawing.Point(248, 77);
            this.frintPoleILNPlatnikaJedanKhFak.Name = "frintPoleILNPlatnikaJedanKhFak";
            this.frintPoleILNPlatnikaJedanKhFak.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frintPoleILNPlatnikaJedanKhFak.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("numer", "Numer", 53, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("nazwa", "Nazwa", 41, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.frintPoleILNPlatnikaJedanKhFak.Properties.DataSource = this.khParametrGListaBindingSource2;
            this.frintPoleILNPlatnikaJedanKhFak.Properties.DisplayMember = "nazwa";
            this.frintPoleILNPlatnikaJedanKhFak.Properties.NullText = "Wybierz pole";
            this.frintPoleILNPlatnikaJedanKhFak.Properties.ValueMember = "numer";
            this.frintPoleILNPlatnikaJedanKhFak.Size = new System.Drawing.Size(160, 20);
            this.frintPoleILNPlatnikaJedanKhFak.TabIndex = 5;
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(54, 80);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(132, 13);
            this.labelControl17.TabIndex = 4;
            this.labelControl17.Text = "Pole własne z GLN płatnika:";
            // 
            // frmToolTipILNKupPlat
            // 
            this.frmToolTipILNKupPlat.Cursor = System.Windows.Forms.Cursors.Help;
            this.frmToolTipILNKupPlat.EditValue = ((object)(resources.GetObject("frmToolTipILNKupPlat.EditValue")));
            this.frmToolTipILNKupPlat.Location = new System.Drawing.Point(511, 1);
            this.frmToolTipILNKupPlat.Name = "frmToolTipILNKupPlat";
            this.frmToolTipILNKupPlat.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.frmToolTipILNKupPlat.Properties.Appearance.Options.UseBackColor = true;
            this.frmToolTipILNKupPlat.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.frmToolTipILNKupPlat.Size = new System.Drawing.Size(22, 18);
            this.frmToolTipILNKupPlat.TabIndex = 0;
            this.frmToolTipILNKupPlat.ToolTip = ((string)(resources.GetObject("frmToolTipILNKupPlat.ToolTip")));
            this.frmToolTipILNKupPlat.ToolTipController = this.frmToolTip;
            this.frmToolTipILNKupPlat.Click += new System.EventHandler(this.frmToolTipILNKupPlat_Click);
            // 
            // btnWyjatki
            // 
            this.btnWyjatki.Location = new System.Drawing.Point(443, 31);
            this.btnWyjatki.Name = "btnWyjatki";
            this.btnWyjatki.Size = new System.Drawing.Size(75, 23);
            this.btnWyjatki.TabIndex = 10;
            this.btnWyjatki.Text = "Wyjątki";
            this.btnWyjatki.Click += new System.EventHandler(this.btnWyjatki_Click);
            // 
            // groupControl14
            // 
            this.groupControl14.Controls.Add(this.frtxtUtilizationRegisterNumber);
            this.groupControl14.Controls.Add(this.labelControl18);
            this.groupControl14.Controls.Add(this.frtxtSellerName);
            this.groupControl14.Controls.Add(this.rbgSellerName);
            this.groupControl14.Controls.Add(this.labelControl14);
            this.groupControl14.Controls.Add(this.frmToolTipILNSprzed);
            this.groupControl14.Controls.Add(this.frtxtILNSprzedajacego);
            this.groupControl14.Controls.Add(this.frtxtLokalizacjaILNSprzedajacego);
            this.groupControl14.Controls.Add(this.labelControl13);
            this.groupControl14.Location = new System.Drawing.Point(6, 280);
            this.groupControl14.Name = "groupControl14";
            this.groupControl14.Size = new System.Drawing.Size(535, 148);
            this.groupControl14.TabIndex = 2;
            this.groupControl14.Text = "Dane sprzedającego";
            // 
            // frtxtUtilizationRegisterNumber
            // 
            this.frtxtUtilizationRegisterNumber.EditValue = "";
            this.frtxtUtilizationRegisterNumber.Location = new System.Drawing.Point(134, 112);
            this.frtxtUtilizationRegisterNumber.Name = "frtxtUtilizationRegisterNumber";
            this.frtxtUtilizationRegisterNumber.Properties.MaxLength = 25;
            this.frtxtUtilizationRegisterNumber.Properties.NullText = "ILN sprzedającego";
            this.frtxtUtilizationRegisterNumber.Size = new System.Drawing.Size(199, 20);
            this.frtxtUtilizationRegisterNumber.TabIndex = 8;
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(19, 115);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(63, 13);
            this.labelControl18.TabIndex = 7;
            this.labelControl18.Text = "Numer GIOŚ:";
            // 
            // frtxtSellerName
            // 
            this.frtxtSellerName.EditValue = "Nazwa sprzedającego";
            this.frtxtSellerName.Enabled = false;
            this.frtxtSellerName.Location = new System.Drawing.Point(247, 85);
            this.frtxtSellerName.Name = "frtxtSellerName";
            this.frtxtSellerName.Properties.NullText = "ILN sprzedającego";
            this.frtxtSellerName.Size = new System.Drawing.Size(251, 20);
            this.frtxtSellerName.TabIndex = 6;
            // 
            // rbgSellerName
            // 
            this.rbgSellerName.EditValue = "REGON";
            this.rbgSellerName.Location = new System.Drawing.Point(134, 56);
            this.rbgSellerName.Name = "rbgSellerName";
            this.rbgSellerName.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rbgSellerName.Properties.Appearance.Options.UseBackColor = true;
            this.rbgSellerName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rbgSellerName.Properties.Columns = 1;
            this.rbgSellerName.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Dane", "Dane podmiotu"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Zdefiniowany", "Zdefiniowany:")});
            this.rbgSellerName.Size = new System.Drawing.Size(108, 55);
            this.rbgSellerName.TabIndex = 5;
            this.rbgSellerName.SelectedIndexChanged += new System.EventHandler(this.rbgSellerName_SelectedIndexChanged);
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(19, 63);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(109, 13);
            this.labelControl14.TabIndex = 4;
            this.labelControl14.Text = "Nazwa sprzedającego:";
            // 
            // frmToolTipILNSprzed
            // 
            this.frmToolTipILNSprzed.Cursor = System.Windows.Forms.Cursors.Help;
            this.frmToolTipILNSprzed.EditValue = ((object)(resources.GetObject("frmToolTipILNSprzed.EditValue")));
            this.frmToolTipILNSprzed.Location = new System.Drawing.Point(510, -1);
            this.frmToolTipILNSprzed.Name = "frmToolTipILNSprzed";
            this.frmToolTipILNSprzed.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.frmToolTipILNSprzed.Properties.Appearance.Options.UseBackColor = true;
            this.frmToolTipILNSprzed.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.frmToolTipILNSprzed.Size = new System.Drawing.Size(25, 22);
            this.frmToolTipILNSprzed.TabIndex = 0;
            this.frmToolTipILNSprzed.ToolTip = ((string)(resources.GetObject("frmToolTipILNSprzed.ToolTip")));
            this.frmToolTipILNSprzed.ToolTipController = this.frmToolTip;
            this.frmToolTipILNSprzed.Click += new System.EventHandler(this.frmToolTipILNSprzed_Click);
            // 
            // frtxtILNSprzedajacego
            // 
            this.frtxtILNSprzedajacego.EditValue = "GLN sprzedającego";
            this.frtxtILNSprzedajacego.Enabled = false;
            this.frtxtILNSprzedajacego.Location = new System.Drawing.Point(339, 32);
            this.frtxtILNSprzedajacego.Name = "frtxtILNSprzedajacego";
            this.frtxtILNSprzedajacego.Properties.NullText = "ILN sprzedającego";
            this.frtxtILNSprzedajacego.Size = new System.Drawing.Size(160, 20);
            this.frtxtILNSprzedajacego.TabIndex = 3;
            // 
            // frtxtLokalizacjaILNSprzedajacego
            // 
            this.frtxtLokalizacjaILNSprzedajacego.EditValue = "REGON";
            this.frtxtLokalizacjaILNSprzedajacego.Location = new System.Drawing.Point(134, 31);
            this.frtxtLokalizacjaILNSprzedajacego.Name = "frtxtLokalizacjaILNSprzedajacego";
            this.frtxtLokalizacjaILNSprzedajacego.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.frtxtLokalizacjaILNSprzedajacego.Properties.Appearance.Options.UseBackColor = true;
            this.frtxtLokalizacjaILNSprzedajacego.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.frtxtLokalizacjaILNSprzedajacego.Properties.Columns = 2;
            this.frtxtLokalizacjaILNSprzedajacego.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("REGON", "REGON"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Zdefiniowany", "Zdefiniowany:")});
            this.frtxtLokalizacjaILNSprzedajacego.Size = new System.Drawing.Size(199, 24);
            this.frtxtLokalizacjaILNSprzedajacego.TabIndex = 2;
            this.frtxtLokalizacjaILNSprzedajacego.SelectedIndexChanged += new System.EventHandler(this.frtxtLokalizacjaILNSprzedajacego_SelectedIndexChanged);
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(19, 35);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(96, 13);
            this.labelControl13.TabIndex = 1;
            this.labelControl13.Text = "GLN sprzedającego:";
            // 
            // xtraTabPage6
            // 
            this.xtraTabPage6.Controls.Add(this.groupControl20);
            this.xtraTabPage6.Controls.Add(this.groupControl19);
            this.xtraTabPage6.Controls.Add(this.groupControl9);
            this.xtraTabPage6.Controls.Add(this.groupControl13);
            this.xtraTabPage6.Controls.Add(this.groupControl8);
            this.xtraTabPage6.Name = "xtraTabPage6";
            this.xtraTabPage6.Size = new System.Drawing.Size(545, 627);
            this.xtraTabPage6.Text = "Dodatkowe I";
            // 
            // groupControl20
            // 
            this.groupControl20.Controls.Add(this.frbitOutDocument);
            this.groupControl20.Controls.Add(this.rbgNotaZwrotuMiejsce);
            this.groupControl20.Controls.Add(this.lblZapisWPoluNota);
            this.groupControl20.Controls.Add(this.frbitNrNoryZwrotu);
            this.groupControl20.Location = new System.Drawing.Point(6, 258);
            this.groupControl20.Name = "groupControl20";
            this.groupControl20.Size = new System.Drawing.Size(533, 131);
            this.groupControl20.TabIndex = 6;
            this.groupControl20.Text = "Nota zwrotu dla korekty";
            // 
            // frbitOutDocument
            // 
            this.frbitOutDocument.Location = new System.Drawing.Point(388, 30);
            this.frbitOutDocument.Name = "frbitOutDocument";
            this.frbitOutDocument.Properties.Caption = "Obsługa dowodu wyjścia";
            this.frbitOutDocument.Size = new System.Drawing.Size(150, 19);
            this.frbitOutDocument.TabIndex = 5;
            // 
            // rbgNotaZwrotuMiejsce
            // 
            this.rbgNotaZwrotuMiejsce.Enabled = false;
            this.rbgNotaZwrotuMiejsce.Location = new System.Drawing.Point(20, 59);
            this.rbgNotaZwrotuMiejsce.Name = "rbgNotaZwrotuMiejsce";
            this.rbgNotaZwrotuMiejsce.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rbgNotaZwrotuMiejsce.Properties.Appearance.Options.UseBackColor = true;
            this.rbgNotaZwrotuMiejsce.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rbgNotaZwrotuMiejsce.Properties.Columns = 2;
            this.rbgNotaZwrotuMiejsce.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Numer zamówienia (OrderNumber)"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(3, "Zawiadomienie o zwrotach (ReturnsNoticeNumber)"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Powód korekty (CorrectionReason)")});
            this.rbgNotaZwrotuMiejsce.Size = new System.Drawing.Size(518, 63);
            this.rbgNotaZwrotuMiejsce.TabIndex = 2;
            // 
            // lblZapisWPoluNota
            // 
            this.lblZapisWPoluNota.Enabled = false;
            this.lblZapisWPoluNota.Location = new System.Drawing.Point(276, 33);
            this.lblZapisWPoluNota.Name = "lblZapisWPoluNota";
            this.lblZapisWPoluNota.Size = new System.Drawing.Size(72, 13);
            this.lblZapisWPoluNota.TabIndex = 1;
            this.lblZapisWPoluNota.Text = "Zapisuj w polu:";
            // 
            // frbitNrNoryZwrotu
            // 
            this.frbitNrNoryZwrotu.Location = new System.Drawing.Point(20, 30);
            this.frbitNrNoryZwrotu.Name = "frbitNrNoryZwrotu";
            this.frbitNrNoryZwrotu.Properties.Caption = "Pobieraj numer noty zwrotu z podtytułu korekty.";
            this.frbitNrNoryZwrotu.Size = new System.Drawing.Size(272, 19);
            this.frbitNrNoryZwrotu.TabIndex = 0;
            this.frbitNrNoryZwrotu.CheckedChanged += new System.EventHandler(this.frbitNrNoryZwrotu_CheckedChanged);
            // 
            // groupControl19
            // 
            this.groupControl19.Controls.Add(this.pictureEdit1);
            this.groupControl19.Controls.Add(this.frintParametrKorektyZK);
            this.groupControl19.Location = new System.Drawing.Point(29, 2271);
            this.groupControl19.Name = "groupControl19";
            this.groupControl19.Size = new System.Drawing.Size(2495, 405);
            this.groupControl19.TabIndex = 3;
            this.groupControl19.Text = "Numer ZK Korekta- lokalizacja";
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.Cursor = System.Windows.Forms.Cursors.Help;
            this.pictureEdit1.EditValue = ((object)(resources.GetObject("pictureEdit1.EditValue")));
            this.pictureEdit1.Location = new System.Drawing.Point(511, 1);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Size = new System.Drawing.Size(22, 18);
            this.pictureEdit1.TabIndex = 0;
            this.pictureEdit1.ToolTip = "W momencie ekportu korekty faktury numer zamówienia może zostać pobrany z powiąza" +
    "nego zamówienia lub z podtytułu dokumentu.";
            this.pictureEdit1.ToolTipController = this.frmToolTip;
            // 
            // frintParametrKorektyZK
            // 
            this.frintParametrKorektyZK.EditValue = 1;
            this.frintParametrKorektyZK.Location = new System.Drawing.Point(20, 30);
            this.frintParametrKorektyZK.Name = "frintParametrKorektyZK";
            this.frintParametrKorektyZK.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.frintParametrKorektyZK.Properties.Appearance.Options.UseBackColor = true;
            this.frintParametrKorektyZK.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.frintParametrKorektyZK.Properties.Columns = 2;
            this.frintParametrKorektyZK.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Powiązane zamówiene klienta"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Podtytuł dokumentu"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(3, "Podtytuł powiązanego ZK")});
            this.frintParametrKorektyZK.Size = new System.Drawing.Size(513, 45);
            this.frintParametrKorektyZK.TabIndex = 1;
            // 
            // groupControl9
            // 
            this.groupControl9.Controls.Add(this.frbitGetAddressToDeliveryFromBuyer);
            this.groupControl9.Controls.Add(this.frbitGetAdditionalDeliveryAdress);
            this.groupControl9.Controls.Add(this.frtxtDeliveryPointFromInvoce);
            this.groupControl9.Controls.Add(this.frbitGetDeliveryPointFromInvoice);
            this.groupControl9.Controls.Add(this.labelControl15);
            this.groupControl9.Controls.Add(this.frbitDeliveryAddress);
            this.groupControl9.Controls.Add(this.frmToolTipMiejsceDost);
            this.groupControl9.Controls.Add(this.frbitILNZPolaWlasnego);
            this.groupControl9.Controls.Add(this.frintILNOdbiorcy);
            this.groupControl9.Controls.Add(this.labelControl12);
            this.groupControl9.Location = new System.Drawing.Point(6, 6);
            this.groupControl9.Name = "groupControl9";
            this.groupControl9.Size = new System.Drawing.Size(533, 246);
            this.groupControl9.TabIndex = 0;
            this.groupControl9.Text = "Miejsce dostawy (DeliveryLocationNumber)";
            // 
            // frbitGetAddressToDeliveryFromBuyer
            // 
            this.frbitGetAddressToDeliveryFromBuyer.EditValue = true;
            this.frbitGetAddressToDeliveryFromBuyer.Location = new System.Drawing.Point(19, 119);
            this.frbitGetAddressToDeliveryFromBuyer.Name = "frbitGetAddressToDeliveryFromBuyer";
            this.frbitGetAddressToDeliveryFromBuyer.Properties.Caption = "Pobieraj dane adresowe z danych odbiorcy";
            this.frbitGetAddressToDeliveryFromBuyer.Size = new System.Drawing.Size(294, 19);
            this.frbitGetAddressToDeliveryFromBuyer.TabIndex = 9;
            // 
            // frbitGetAdditionalDeliveryAdress
            // 
            this.frbitGetAdditionalDeliveryAdress.EditValue = true;
            this.frbitGetAdditionalDeliveryAdress.Location = new System.Drawing.Point(20, 59);
            this.frbitGetAdditionalDeliveryAdress.Name = "frbitGetAdditionalDeliveryAdress";
            this.frbitGetAdditionalDeliveryAdress.Properties.Caption = "Pobieraj dane adresowe z \'Adresów dostawy\' ";
            this.frbitGetAdditionalDeliveryAdress.Size = new System.Drawing.Size(271, 19);
            this.frbitGetAdditionalDeliveryAdress.TabIndex = 8;
            // 
            // frtxtDeliveryPointFromInvoce
            // 
            this.frtxtDeliveryPointFromInvoce.Location = new System.Drawing.Point(257, 210);
            this.frtxtDeliveryPointFromInvoce.Name = "frtxtDeliveryPointFromInvoce";
            this.frtxtDeliveryPointFromInvoce.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frtxtDeliveryPointFromInvoce.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("pwp_Nazwa", "Nazwa")});
            this.frtxtDeliveryPointFromInvoce.Properties.DataSource = this.zzskzePoleWlasneListaBindingSource;
            this.frtxtDeliveryPointFromInvoce.Properties.DisplayMember = "pwp_Nazwa";
            this.frtxtDeliveryPointFromInvoce.Properties.NullText = " ";
            this.frtxtDeliveryPointFromInvoce.Properties.ValueMember = "pwp_Pole";
            this.frtxtDeliveryPointFromInvoce.Size = new System.Drawing.Size(196, 20);
            this.frtxtDeliveryPointFromInvoce.TabIndex = 7;
            // 
            // zzskzePoleWlasneListaBindingSource
            // 
            this.zzskzePoleWlasneListaBindingSource.DataMember = "zzs_kze_PoleWlasneLista";
            this.zzskzePoleWlasneListaBindingSource.DataSource = this.dS_Administracja;
            // 
            // dS_Administracja
            // 
            this.dS_Administracja.DataSetName = "DS_Administracja";
            this.dS_Administracja.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // frbitGetDeliveryPointFromInvoice
            // 
            this.frbitGetDeliveryPointFromInvoice.Location = new System.Drawing.Point(21, 178);
            this.frbitGetDeliveryPointFromInvoice.Name = "frbitGetDeliveryPointFromInvoice";
            this.frbitGetDeliveryPointFromInvoice.Properties.Caption = "Pobieraj miejsce dostawy z pola własnego na zamówieniu:";
            this.frbitGetDeliveryPointFromInvoice.Size = new System.Drawing.Size(326, 19);
            this.frbitGetDeliveryPointFromInvoice.TabIndex = 7;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(23, 213);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(231, 13);
            this.labelControl15.TabIndex = 5;
            this.labelControl15.Text = "Pole własne zamówienia z GLN miejsca dostawy:";
            // 
            // frbitDeliveryAddress
            // 
            this.frbitDeliveryAddress.EditValue = true;
            this.frbitDeliveryAddress.Location = new System.Drawing.Point(20, 89);
            this.frbitDeliveryAddress.Name = "frbitDeliveryAddress";
            this.frbitDeliveryAddress.Properties.Caption = "Pobieraj dane adresowe z \"Adresu dostawy\" odbiorcy";
            this.frbitDeliveryAddress.Size = new System.Drawing.Size(294, 19);
            this.frbitDeliveryAddress.TabIndex = 2;
            // 
            // frmToolTipMiejsceDost
            // 
            this.frmToolTipMiejsceDost.Cursor = System.Windows.Forms.Cursors.Help;
            this.frmToolTipMiejsceDost.EditValue = ((object)(resources.GetObject("frmToolTipMiejsceDost.EditValue")));
            this.frmToolTipMiejsceDost.Location = new System.Drawing.Point(511, 1);
            this.frmToolTipMiejsceDost.Name = "frmToolTipMiejsceDost";
            this.frmToolTipMiejsceDost.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.frmToolTipMiejsceDost.Properties.Appearance.Options.UseBackColor = true;
            this.frmToolTipMiejsceDost.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.frmToolTipMiejsceDost.Size = new System.Drawing.Size(22, 18);
            this.frmToolTipMiejsceDost.TabIndex = 1;
            this.frmToolTipMiejsceDost.ToolTip = ((string)(resources.GetObject("frmToolTipMiejsceDost.ToolTip")));
            this.frmToolTipMiejsceDost.ToolTipController = this.frmToolTip;
            this.frmToolTipMiejsceDost.Click += new System.EventHandler(this.frmToolTipMiejsceDost_Click);
            // 
            // frbitILNZPolaWlasnego
            // 
            this.frbitILNZPolaWlasnego.EditValue = true;
            this.frbitILNZPolaWlasnego.Location = new System.Drawing.Point(20, 30);
            this.frbitILNZPolaWlasnego.Name = "frbitILNZPolaWlasnego";
            this.frbitILNZPolaWlasnego.Properties.Caption = "Pobieraj miejsce dostawy z pola własnego odbiorcy";
            this.frbitILNZPolaWlasnego.Size = new System.Drawing.Size(271, 19);
            this.frbitILNZPolaWlasnego.TabIndex = 0;
            this.frbitILNZPolaWlasnego.CheckedChanged += new System.EventHandler(this.frbitILNZPolaWlasnego_CheckedChanged);
            // 
            // frintILNOdbiorcy
            // 
            this.frintILNOdbiorcy.Location = new System.Drawing.Point(257, 152);
            this.frintILNOdbiorcy.Name = "frintILNOdbiorcy";
            this.frintILNOdbiorcy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frintILNOdbiorcy.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("numer", "Numer", 53, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("nazwa", "Nazwa", 41, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.frintILNOdbiorcy.Properties.DataSource = this.khParametrGListaBindingSource;
            this.frintILNOdbiorcy.Properties.DisplayMember = "nazwa";
            this.frintILNOdbiorcy.Properties.NullText = "Wybierz pole";
            this.frintILNOdbiorcy.Properties.ValueMember = "numer";
            this.frintILNOdbiorcy.Size = new System.Drawing.Size(196, 20);
            this.frintILNOdbiorcy.TabIndex = 4;
            // 
            // khParametrGListaBindingSource
            // 
            this.khParametrGListaBindingSource.DataMember = "kh_ParametrGLista";
            this.khParametrGListaBindingSource.DataSource = this.dS_Subiekt;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(23, 155);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(135, 13);
            this.labelControl12.TabIndex = 3;
            this.labelControl12.Text = "Pole własne z GLN odbiorcy:";
            // 
            // groupControl13
            // 
            this.groupControl13.Controls.Add(this.frmToolTipDaneKupujacego);
            this.groupControl13.Controls.Add(this.frintDaneKupujacego);
            this.groupControl13.Location = new System.Drawing.Point(6, 395);
            this.groupControl13.Name = "groupControl13";
            this.groupControl13.Size = new System.Drawing.Size(533, 68);
            this.groupControl13.TabIndex = 1;
            this.groupControl13.Text = "Dane kupującego (Buyer)";
            // 
            // frmToolTipDaneKupujacego
            // 
            this.frmToolTipDaneKupujacego.Cursor = System.Windows.Forms.Cursors.Help;
            this.frmToolTipDaneKupujacego.EditValue = ((object)(resources.GetObject("frmToolTipDaneKupujacego.EditValue")));
            this.frmToolTipDaneKupujacego.Location = new System.Drawing.Point(511, 1);
            this.frmToolTipDaneKupujacego.Name = "frmToolTipDaneKupujacego";
            this.frmToolTipDaneKupujacego.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.frmToolTipDaneKupujacego.Properties.Appearance.Options.UseBackColor = true;
            this.frmToolTipDaneKupujacego.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.frmToolTipDaneKupujacego.Size = new System.Drawing.Size(22, 18);
            this.frmToolTipDaneKupujacego.TabIndex = 0;
            this.frmToolTipDaneKupujacego.ToolTip = "Dane dla pola kupującego (Buyer) pliku XML mogą zostać pobrane z pola \'Odbiorca\' " +
    "lub \'Nabywca\' faktury .";
            this.frmToolTipDaneKupujacego.ToolTipController = this.frmToolTip;
            this.frmToolTipDaneKupujacego.Click += new System.EventHandler(this.frmToolTipDaneKupujacego_Click);
            // 
            // frintDaneKupujacego
            // 
            this.frintDaneKupujacego.EditValue = true;
            this.frintDaneKupujacego.Location = new System.Drawing.Point(20, 30);
            this.frintDaneKupujacego.Name = "frintDaneKupujacego";
            this.frintDaneKupujacego.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.frintDaneKupujacego.Properties.Appearance.Options.UseBackColor = true;
            this.frintDaneKupujacego.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.frintDaneKupujacego.Properties.Columns = 2;
            this.frintDaneKupujacego.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "Z pola \'Odbiorca\' faktury"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "Z pola \'Nabywca\' faktury")});
            this.frintDaneKupujacego.Size = new System.Drawing.Size(513, 24);
            this.frintDaneKupujacego.TabIndex = 1;
            // 
            // groupControl8
            // 
            this.groupControl8.Controls.Add(this.frmToolTipNumerZk);
            this.groupControl8.Controls.Add(this.frintParametrZK);
            this.groupControl8.Location = new System.Drawing.Point(6, 469);
            this.groupControl8.Name = "groupControl8";
            this.groupControl8.Size = new System.Drawing.Size(533, 82);
            this.groupControl8.TabIndex = 2;
            this.groupControl8.Text = "Numer ZK Faktura- lokalizacja";
            // 
            // frmToolTipNumerZk
            // 
            this.frmToolTipNumerZk.Cursor = System.Windows.Forms.Cursors.Help;
            this.frmToolTipNumerZk.EditValue = ((object)(resources.GetObject("frmToolTipNumerZk.EditValue")));
            this.frmToolTipNumerZk.Location = new System.Drawing.Point(511, 1);
            this.frmToolTipNumerZk.Name = "frmToolTipNumerZk";
            this.frmToolTipNumerZk.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.frmToolTipNumerZk.Properties.Appearance.Options.UseBackColor = true;
            this.frmToolTipNumerZk.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.frmToolTipNumerZk.Size = new System.Drawing.Size(22, 18);
            this.frmToolTipNumerZk.TabIndex = 0;
            this.frmToolTipNumerZk.ToolTip = "W momencie ekportu faktury numer zamówienia może zostać pobrany z powiązanego zam" +
    "ówienia lub z podtytułu dokumentu.";
            this.frmToolTipNumerZk.ToolTipController = this.frmToolTip;
            this.frmToolTipNumerZk.Click += new System.EventHandler(this.frmToolTipNumerZk_Click);
            // 
            // frintParametrZK
            // 
            this.frintParametrZK.EditValue = 1;
            this.frintParametrZK.Location = new System.Drawing.Point(20, 30);
            this.frintParametrZK.Name = "frintParametrZK";
            this.frintParametrZK.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.frintParametrZK.Properties.Appearance.Options.UseBackColor = true;
            this.frintParametrZK.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.frintParametrZK.Properties.Columns = 2;
            this.frintParametrZK.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Powiązane zamówiene klienta"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Podtytuł dokumentu"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(3, "Podtytuł powiązanego ZK")});
            this.frintParametrZK.Size = new System.Drawing.Size(513, 42);
            this.frintParametrZK.TabIndex = 1;
            // 
            // xtraTabPage7
            // 
            this.xtraTabPage7.Controls.Add(this.groupControl34);
            this.xtraTabPage7.Controls.Add(this.groupControl27);
            this.xtraTabPage7.Controls.Add(this.groupControl26);
            this.xtraTabPage7.Controls.Add(this.groupControl25);
            this.xtraTabPage7.Controls.Add(this.groupControl24);
            this.xtraTabPage7.Controls.Add(this.groupControl23);
            this.xtraTabPage7.Controls.Add(this.groupControl22);
            this.xtraTabPage7.Controls.Add(this.groupControl12);
            this.xtraTabPage7.Controls.Add(this.groupControl7);
            this.xtraTabPage7.Name = "xtraTabPage7";
            this.xtraTabPage7.Size = new System.Drawing.Size(545, 627);
            this.xtraTabPage7.Text = "Dodatkowe II";
            // 
            // groupControl34
            // 
            this.groupControl34.Controls.Add(this.frintAccountNumberCustomField);
            this.groupControl34.Controls.Add(this.labelControl30);
            this.groupControl34.Location = new System.Drawing.Point(5, 510);
            this.groupControl34.Name = "groupControl34";
            this.groupControl34.Size = new System.Drawing.Size(535, 75);
            this.groupControl34.TabIndex = 6;
            this.groupControl34.Text = "Numer rachunku bankowego sprzedawcy";
            // 
            // frintAccountNumberCustomField
            // 
            this.frintAccountNumberCustomField.Location = new System.Drawing.Point(247, 36);
            this.frintAccountNumberCustomField.Name = "frintAccountNumberCustomField";
            this.frintAccountNumberCustomField.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frintAccountNumberCustomField.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("nazwa", "Nazwa")});
            this.frintAccountNumberCustomField.Properties.DataSource = this.khParametrGListaBindingSource;
            this.frintAccountNumberCustomField.Properties.DisplayMember = "nazwa";
            this.frintAccountNumberCustomField.Properties.NullText = " ";
            this.frintAccountNumberCustomField.Properties.ValueMember = "numer";
            this.frintAccountNumberCustomField.Size = new System.Drawing.Size(196, 20);
            this.frintAccountNumberCustomField.TabIndex = 9;
            // 
            // labelControl30
            // 
            this.labelControl30.Location = new System.Drawing.Point(18, 39);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Size = new System.Drawing.Size(141, 13);
            this.labelControl30.TabIndex = 8;
            this.labelControl30.Text = "Pole własne numeru rachunku:";
            // 
            // groupControl27
            // 
            this.groupControl27.Controls.Add(this.frbitGetWarehouseShipmentNumberFromZK);
            this.groupControl27.Controls.Add(this.frbitGetWarehouseShipmentNumber);
            this.groupControl27.Location = new System.Drawing.Point(5, 104);
            this.groupControl27.Name = "groupControl27";
            this.groupControl27.Size = new System.Drawing.Size(535, 88);
            this.groupControl27.TabIndex = 8;
            this.groupControl27.Text = "Wydanie";
            // 
            // frbitGetWarehouseShipmentNumberFromZK
            // 
            this.frbitGetWarehouseShipmentNumberFromZK.Location = new System.Drawing.Point(20, 55);
            this.frbitGetWarehouseShipmentNumberFromZK.Name = "frbitGetWarehouseShipmentNumberFromZK";
            this.frbitGetWarehouseShipmentNumberFromZK.Properties.Caption = "Pobieraj numer wydania z podtytułu ZK";
            this.frbitGetWarehouseShipmentNumberFromZK.Size = new System.Drawing.Size(468, 19);
            this.frbitGetWarehouseShipmentNumberFromZK.TabIndex = 7;
            // 
            // frbitGetWarehouseShipmentNumber
            // 
            this.frbitGetWarehouseShipmentNumber.Location = new System.Drawing.Point(20, 30);
            this.frbitGetWarehouseShipmentNumber.Name = "frbitGetWarehouseShipmentNumber";
            this.frbitGetWarehouseShipmentNumber.Properties.Caption = "Pobieraj numer wydania z podtytułu faktury, jeżeli nie istnieje powiązany dokumen" +
    "t WZ";
            this.frbitGetWarehouseShipmentNumber.Size = new System.Drawing.Size(468, 19);
            this.frbitGetWarehouseShipmentNumber.TabIndex = 6;
            // 
            // groupControl26
            // 
            this.groupControl26.Controls.Add(this.frbitPLElement);
            this.groupControl26.Location = new System.Drawing.Point(29, 2671);
            this.groupControl26.Name = "groupControl26";
            this.groupControl26.Size = new System.Drawing.Size(2495, 278);
            this.groupControl26.TabIndex = 7;
            this.groupControl26.Text = "Numer NIP";
            // 
            // frbitPLElement
            // 
            this.frbitPLElement.Location = new System.Drawing.Point(20, 31);
            this.frbitPLElement.Name = "frbitPLElement";
            this.frbitPLElement.Properties.Caption = "Dodaj człon \'PL\' do NIP-u";
            this.frbitPLElement.Size = new System.Drawing.Size(163, 19);
            this.frbitPLElement.TabIndex = 7;
            // 
            // groupControl25
            // 
            this.groupControl25.Controls.Add(this.frintAwizoPrzedrostek);
            this.groupControl25.Location = new System.Drawing.Point(29, 2347);
            this.groupControl25.Name = "groupControl25";
            this.groupControl25.Size = new System.Drawing.Size(2495, 297);
            this.groupControl25.TabIndex = 6;
            this.groupControl25.Text = "Eksportuj numer awizo";
            // 
            // frintAwizoPrzedrostek
            // 
            this.frintAwizoPrzedrostek.EditValue = true;
            this.frintAwizoPrzedrostek.Location = new System.Drawing.Point(20, 30);
            this.frintAwizoPrzedrostek.Name = "frintAwizoPrzedrostek";
            this.frintAwizoPrzedrostek.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.frintAwizoPrzedrostek.Properties.Appearance.Options.UseBackColor = true;
            this.frintAwizoPrzedrostek.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.frintAwizoPrzedrostek.Properties.Columns = 2;
            this.frintAwizoPrzedrostek.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "Z przedrostkiem"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "Bez przedrostka")});
            this.frintAwizoPrzedrostek.Size = new System.Drawing.Size(513, 24);
            this.frintAwizoPrzedrostek.TabIndex = 0;
            // 
            // groupControl24
            // 
            this.groupControl24.Controls.Add(this.frbitShortCorrectionPrefix);
            this.groupControl24.Controls.Add(this.frintPrzedrostekKorekta);
            this.groupControl24.Location = new System.Drawing.Point(5, 438);
            this.groupControl24.Name = "groupControl24";
            this.groupControl24.Size = new System.Drawing.Size(535, 66);
            this.groupControl24.TabIndex = 5;
            this.groupControl24.Text = "Eksportuj numer korekty";
            // 
            // frbitShortCorrectionPrefix
            // 
            this.frbitShortCorrectionPrefix.Location = new System.Drawing.Point(293, 32);
            this.frbitShortCorrectionPrefix.Name = "frbitShortCorrectionPrefix";
            this.frbitShortCorrectionPrefix.Properties.Caption = "Stosuj krótki przedrostek";
            this.frbitShortCorrectionPrefix.Size = new System.Drawing.Size(233, 19);
            this.frbitShortCorrectionPrefix.TabIndex = 4;
            // 
            // frintPrzedrostekKorekta
            // 
            this.frintPrzedrostekKorekta.EditValue = true;
            this.frintPrzedrostekKorekta.Location = new System.Drawing.Point(20, 30);
            this.frintPrzedrostekKorekta.Name = "frintPrzedrostekKorekta";
            this.frintPrzedrostekKorekta.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.frintPrzedrostekKorekta.Properties.Appearance.Options.UseBackColor = true;
            this.frintPrzedrostekKorekta.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.frintPrzedrostekKorekta.Properties.Columns = 2;
            this.frintPrzedrostekKorekta.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "Z przedrostkiem"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "Bez przedrostka")});
            this.frintPrzedrostekKorekta.Size = new System.Drawing.Size(267, 24);
            this.frintPrzedrostekKorekta.TabIndex = 0;
            // 
            // groupControl23
            // 
            this.groupControl23.Controls.Add(this.frbitExcise);
            this.groupControl23.Controls.Add(this.pictureEdit3);
            this.groupControl23.Location = new System.Drawing.Point(5, 296);
            this.groupControl23.Name = "groupControl23";
            this.groupControl23.Size = new System.Drawing.Size(535, 63);
            this.groupControl23.TabIndex = 2;
            this.groupControl23.Text = "Akcyza";
            // 
            // frbitExcise
            // 
            this.frbitExcise.Location = new System.Drawing.Point(20, 30);
            this.frbitExcise.Name = "frbitExcise";
            this.frbitExcise.Properties.Caption = "Zapisuj wartość akcyzy w polu z opisem (Remarks)";
            this.frbitExcise.Size = new System.Drawing.Size(267, 19);
            this.frbitExcise.TabIndex = 1;
            // 
            // pictureEdit3
            // 
            this.pictureEdit3.Cursor = System.Windows.Forms.Cursors.Help;
            this.pictureEdit3.EditValue = ((object)(resources.GetObject("pictureEdit3.EditValue")));
            this.pictureEdit3.Location = new System.Drawing.Point(510, -1);
            this.pictureEdit3.Name = "pictureEdit3";
            this.pictureEdit3.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit3.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit3.Size = new System.Drawing.Size(25, 22);
            this.pictureEdit3.TabIndex = 0;
            this.pictureEdit3.ToolTip = "Czy akcyzja ma zostać zapisana w polu z opisem ";
            this.pictureEdit3.ToolTipController = this.frmToolTip;
            // 
            // groupControl22
            // 
            this.groupControl22.Controls.Add(this.pictureEdit2);
            this.groupControl22.Controls.Add(this.frbitKodWgSprzedajacegoZZamowienia);
            this.groupControl22.Controls.Add(this.frintNrPolaCBB);
            this.groupControl22.Controls.Add(this.labelControl4);
            this.groupControl22.Location = new System.Drawing.Point(5, 6);
            this.groupControl22.Name = "groupControl22";
            this.groupControl22.Size = new System.Drawing.Size(535, 92);
            this.groupControl22.TabIndex = 0;
            this.groupControl22.Text = "Kod wg sprzedającego";
            // 
            // pictureEdit2
            // 
            this.pictureEdit2.Cursor = System.Windows.Forms.Cursors.Help;
            this.pictureEdit2.EditValue = ((object)(resources.GetObject("pictureEdit2.EditValue")));
            this.pictureEdit2.Location = new System.Drawing.Point(510, 2);
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit2.Size = new System.Drawing.Size(22, 18);
            this.pictureEdit2.TabIndex = 2;
            this.pictureEdit2.ToolTip = "Pobiera kod wg sprzedającego z pola własnego. Program może również pobierać kod z" +
    " powiązanego zamówienia, jeżeli z zakładce \'Zamówienie\' zostało takie pole wybrane" +
    "";
            this.pictureEdit2.ToolTipController = this.frmToolTip;
            // 
            // frbitKodWgSprzedajacegoZZamowienia
            // 
            this.frbitKodWgSprzedajacegoZZamowienia.Enabled = false;
            this.frbitKodWgSprzedajacegoZZamowienia.Location = new System.Drawing.Point(18, 60);
            this.frbitKodWgSprzedajacegoZZamowienia.Name = "frbitKodWgSprzedajacegoZZamowienia";
            this.frbitKodWgSprzedajacegoZZamowienia.Properties.Caption = "Pobierz kod wg sprzedającego z powiązanego zamówienia";
            this.frbitKodWgSprzedajacegoZZamowienia.Size = new System.Drawing.Size(390, 19);
            this.frbitKodWgSprzedajacegoZZamowienia.TabIndex = 3;
            // 
            // frintNrPolaCBB
            // 
            this.frintNrPolaCBB.Location = new System.Drawing.Point(247, 30);
            this.frintNrPolaCBB.Name = "frintNrPolaCBB";
            this.frintNrPolaCBB.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frintNrPolaCBB.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("numer", "Numer", 53, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("nazwa", "Nazwa", 41, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.frintNrPolaCBB.Properties.DataSource = this.khParametrGListaBindingSource;
            this.frintNrPolaCBB.Properties.DisplayMember = "nazwa";
            this.frintNrPolaCBB.Properties.NullText = "Wybierz pole";
        }

        #endregion
    }
}
