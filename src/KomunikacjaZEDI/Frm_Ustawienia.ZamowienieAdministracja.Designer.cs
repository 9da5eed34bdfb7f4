using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using KomunikacjaZEDI.Administracja;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using Microsoft.Win32;

namespace KomunikacjaZEDI
{
    public partial class Frm_Ustawienia : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Radio items store values (1–5, "EAN"/"SIC"/"BIC"), not captions, so relabel freely but
        /// keep the values. EndInit and ResumeLayout must stay last.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Ustawienia));
            this.frintParametrEANZK.Properties.Columns = 2;
            this.frintParametrEANZK.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Podstawowy kod kreskowy"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Symbol towaru"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(3, "Opis towaru"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(4, "Kod produktu - kupującego (pole rozszerzone)"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(5, "Symbol towary u dostawcy")});
            this.frintParametrEANZK.Size = new System.Drawing.Size(520, 81);
            this.frintParametrEANZK.TabIndex = 1;
            this.frintParametrEANZK.SelectedIndexChanged += new System.EventHandler(this.frintParametrEANZK_SelectedIndexChanged);
            //
            // groupControl10
            // 
            this.groupControl10.Controls.Add(this.frbitImportDeliveryAdress);
            this.groupControl10.Controls.Add(this.frbitUltimateCustomer);
            this.groupControl10.Controls.Add(this.frbitCheckProductUnit);
            this.groupControl10.Controls.Add(this.frbitCopyOrderNumberToDesc);
            this.groupControl10.Controls.Add(this.frmToolTipImportZam);
            this.groupControl10.Controls.Add(this.frbitCenyNaZamowieniach);
            this.groupControl10.Controls.Add(this.frbitZamowieniaZBlednymTowarem);
            this.groupControl10.Location = new System.Drawing.Point(3, 3);
            this.groupControl10.Name = "groupControl10";
            this.groupControl10.Size = new System.Drawing.Size(537, 213);
            this.groupControl10.TabIndex = 0;
            this.groupControl10.Text = "Import zamówień";
            // 
            // frbitImportDeliveryAdress
            //             
            this.frbitImportDeliveryAdress.Location = new System.Drawing.Point(20, 176);
            this.frbitImportDeliveryAdress.Name = "frbitImportDeliveryAdress";
            this.frbitImportDeliveryAdress.Properties.Caption = "Dodawaj miejsce dostawy do dokumentu ZK z DeliveryPoint";
            this.frbitImportDeliveryAdress.Size = new System.Drawing.Size(322, 19);
            this.frbitImportDeliveryAdress.TabIndex = 6;
            // 
            // frbitUltimateCustomer
            // 
            this.frbitUltimateCustomer.Location = new System.Drawing.Point(20, 147);
            this.frbitUltimateCustomer.Name = "frbitUltimateCustomer";
            this.frbitUltimateCustomer.Properties.Caption = "Pobieraj miejsce dostawy z pola <UltimateCustomer>";
            this.frbitUltimateCustomer.Size = new System.Drawing.Size(322, 19);
            this.frbitUltimateCustomer.TabIndex = 5;
            // 
            // frbitCheckProductUnit
            // 
            this.frbitCheckProductUnit.Location = new System.Drawing.Point(20, 117);
            this.frbitCheckProductUnit.Name = "frbitCheckProductUnit";
            this.frbitCheckProductUnit.Properties.Caption = "Weryfikuj jednostkę miary podczas importu";
            this.frbitCheckProductUnit.Size = new System.Drawing.Size(271, 19);
            this.frbitCheckProductUnit.TabIndex = 4;
            // 
            // frbitCopyOrderNumberToDesc
            // 
            this.frbitCopyOrderNumberToDesc.Location = new System.Drawing.Point(20, 87);
            this.frbitCopyOrderNumberToDesc.Name = "frbitCopyOrderNumberToDesc";
            this.frbitCopyOrderNumberToDesc.Properties.Caption = "Kopiuj numer zamówienia do uwag dokumentu";
            this.frbitCopyOrderNumberToDesc.Size = new System.Drawing.Size(271, 19);
            this.frbitCopyOrderNumberToDesc.TabIndex = 3;
            // 
            // frmToolTipImportZam
            // 
            this.frmToolTipImportZam.Cursor = System.Windows.Forms.Cursors.Help;
            this.frmToolTipImportZam.EditValue = ((object)(resources.GetObject("frmToolTipImportZam.EditValue")));
            this.frmToolTipImportZam.Location = new System.Drawing.Point(510, 0);
            this.frmToolTipImportZam.Name = "frmToolTipImportZam";
            this.frmToolTipImportZam.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.frmToolTipImportZam.Properties.Appearance.Options.UseBackColor = true;
            this.frmToolTipImportZam.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.frmToolTipImportZam.Size = new System.Drawing.Size(23, 20);
            this.frmToolTipImportZam.TabIndex = 0;
            this.frmToolTipImportZam.ToolTip = resources.GetString("frmToolTipImportZam.ToolTip");
            this.frmToolTipImportZam.ToolTipController = this.frmToolTip;
            this.frmToolTipImportZam.Click += new System.EventHandler(this.frmToolTipImportZam_Click);
            // 
            // frbitCenyNaZamowieniach
            // 
            this.frbitCenyNaZamowieniach.Location = new System.Drawing.Point(20, 57);
            this.frbitCenyNaZamowieniach.Name = "frbitCenyNaZamowieniach";
            this.frbitCenyNaZamowieniach.Properties.Caption = "Pobieraj ceny towarów z zamówienia";
            this.frbitCenyNaZamowieniach.Size = new System.Drawing.Size(271, 19);
            this.frbitCenyNaZamowieniach.TabIndex = 2;
            // 
            // frbitZamowieniaZBlednymTowarem
            // 
            this.frbitZamowieniaZBlednymTowarem.Location = new System.Drawing.Point(20, 30);
            this.frbitZamowieniaZBlednymTowarem.Name = "frbitZamowieniaZBlednymTowarem";
            this.frbitZamowieniaZBlednymTowarem.Properties.Caption = "Importuj zamówienie z błędnym towarem";
            this.frbitZamowieniaZBlednymTowarem.Size = new System.Drawing.Size(271, 19);
            this.frbitZamowieniaZBlednymTowarem.TabIndex = 1;
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.frbitAlternativeIdetyfication);
            this.groupControl3.Controls.Add(this.frmToolTipIdetyfikacjatow);
            this.groupControl3.Controls.Add(this.frtxtLokalizacjaEAN);
            this.groupControl3.Location = new System.Drawing.Point(3, 326);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(537, 94);
            this.groupControl3.TabIndex = 1;
            this.groupControl3.Text = "Identyfikacja towaru";
            // 
            // frbitAlternativeIdetyfication
            // 
            this.frbitAlternativeIdetyfication.Location = new System.Drawing.Point(278, 58);
            this.frbitAlternativeIdetyfication.Name = "frbitAlternativeIdetyfication";
            this.frbitAlternativeIdetyfication.Properties.Caption = "Sprawdzaj też EAN";
            this.frbitAlternativeIdetyfication.Size = new System.Drawing.Size(271, 19);
            this.frbitAlternativeIdetyfication.TabIndex = 5;
            this.frbitAlternativeIdetyfication.Visible = false;
            // 
            // frmToolTipIdetyfikacjatow
            // 
            this.frmToolTipIdetyfikacjatow.Cursor = System.Windows.Forms.Cursors.Help;
            this.frmToolTipIdetyfikacjatow.EditValue = ((object)(resources.GetObject("frmToolTipIdetyfikacjatow.EditValue")));
            this.frmToolTipIdetyfikacjatow.Location = new System.Drawing.Point(509, 0);
            this.frmToolTipIdetyfikacjatow.Name = "frmToolTipIdetyfikacjatow";
            this.frmToolTipIdetyfikacjatow.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.frmToolTipIdetyfikacjatow.Properties.Appearance.Options.UseBackColor = true;
            this.frmToolTipIdetyfikacjatow.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.frmToolTipIdetyfikacjatow.Size = new System.Drawing.Size(23, 20);
            this.frmToolTipIdetyfikacjatow.TabIndex = 0;
            this.frmToolTipIdetyfikacjatow.ToolTip = "Określa z którego pola pliku XML zostanie pobrany identyfikator towaru.";
            this.frmToolTipIdetyfikacjatow.ToolTipController = this.frmToolTip;
            this.frmToolTipIdetyfikacjatow.Click += new System.EventHandler(this.frmToolTipIdetyfikacjatow_Click);
            // 
            // frtxtLokalizacjaEAN
            // 
            this.frtxtLokalizacjaEAN.EditValue = "EAN";
            this.frtxtLokalizacjaEAN.Location = new System.Drawing.Point(20, 30);
            this.frtxtLokalizacjaEAN.Name = "frtxtLokalizacjaEAN";
            this.frtxtLokalizacjaEAN.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.frtxtLokalizacjaEAN.Properties.Appearance.Options.UseBackColor = true;
            this.frtxtLokalizacjaEAN.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.frtxtLokalizacjaEAN.Properties.Columns = 2;
            this.frtxtLokalizacjaEAN.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("EAN", "EAN"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("SIC", "Kod produktu - sprzedawcy (SupplierItemCode)"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("BIC", "Kod produktu - kupującego (BuyerItemCode)")});
            this.frtxtLokalizacjaEAN.Size = new System.Drawing.Size(520, 51);
            this.frtxtLokalizacjaEAN.TabIndex = 1;
            this.frtxtLokalizacjaEAN.ToolTip = resources.GetString("frtxtLokalizacjaEAN.ToolTip");
            this.frtxtLokalizacjaEAN.SelectedIndexChanged += new System.EventHandler(this.frtxtLokalizacjaEAN_SelectedIndexChanged);
            // 
            // xtraTabPage11
            //             
            this.xtraTabPage11.Controls.Add(this.groupControl33);
            this.xtraTabPage11.Controls.Add(this.groupControl18);
            this.xtraTabPage11.Name = "xtraTabPage11";
            this.xtraTabPage11.Size = new System.Drawing.Size(546, 707);
            this.xtraTabPage11.Text = "Dodatkowe I";
            // 
            // groupControl33
            // 
            this.groupControl33.Controls.Add(this.frintExchangeRate);
            this.groupControl33.Controls.Add(this.labelControl29);
            this.groupControl33.Controls.Add(this.frintProjectName);
            this.groupControl33.Controls.Add(this.labelControl27);
            this.groupControl33.Location = new System.Drawing.Point(3, 185);
            this.groupControl33.Name = "groupControl33";
            this.groupControl33.Size = new System.Drawing.Size(537, 104);
            this.groupControl33.TabIndex = 5;
            this.groupControl33.Text = "Dodatkowe pola";
            // 
            // frintExchangeRate
            // 
            this.frintExchangeRate.Location = new System.Drawing.Point(216, 66);
            this.frintExchangeRate.Name = "frintExchangeRate";
            this.frintExchangeRate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});            
            this.frintExchangeRate.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("pwp_Nazwa", "Nazwa")});
            this.frintExchangeRate.Properties.DataSource = this.zzskzePoleWlasneListaBindingSource;
            this.frintExchangeRate.Properties.DisplayMember = "pwp_Nazwa";
            this.frintExchangeRate.Properties.NullText = "Wybierz pole";
            this.frintExchangeRate.Properties.ValueMember = "pwp_Pole";            
            this.frintExchangeRate.Size = new System.Drawing.Size(160, 20);
            this.frintExchangeRate.TabIndex = 5;
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(20, 69);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(151, 13);
            this.labelControl29.TabIndex = 4;
            this.labelControl29.Text = "Pole własne dla ExchangeRate:";
            // 
            // frintProjectName
            // 
            this.frintProjectName.Location = new System.Drawing.Point(216, 34);
            this.frintProjectName.Name = "frintProjectName";
            this.frintProjectName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});            
            this.frintProjectName.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("pwp_Nazwa", "Nazwa")});
            this.frintProjectName.Properties.DataSource = this.zzskzePoleWlasneListaBindingSource;
            this.frintProjectName.Properties.DisplayMember = "pwp_Nazwa";
            this.frintProjectName.Properties.NullText = "Wybierz pole";
            this.frintProjectName.Properties.ValueMember = "pwp_Pole";            
            this.frintProjectName.Size = new System.Drawing.Size(160, 20);
            this.frintProjectName.TabIndex = 2;
            // 
            // labelControl27
            // 
            this.labelControl27.Location = new System.Drawing.Point(20, 37);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(142, 13);
            this.labelControl27.TabIndex = 1;
            this.labelControl27.Text = "Pole własne dla ProjectName:";
            // 
            // groupControl18
            // 
            this.groupControl18.Controls.Add(this.frbitSaveGLNInCustomField);
            this.groupControl18.Controls.Add(this.frbitChangePayerAndBuyer);
            this.groupControl18.Controls.Add(this.frbitJedenKontrahent);
            this.groupControl18.Controls.Add(this.frmToolTipIlnKupujacego);
            this.groupControl18.Controls.Add(this.frintPoleWlasneKupujacegoZam);
            this.groupControl18.Controls.Add(this.frbitPoleWalsneKupZamowienia);
            this.groupControl18.Controls.Add(this.labelControl10);
            this.groupControl18.Location = new System.Drawing.Point(3, 3);
            this.groupControl18.Name = "groupControl18";
            this.groupControl18.Size = new System.Drawing.Size(537, 176);
            this.groupControl18.TabIndex = 3;
            this.groupControl18.Text = "ILN kupującego (Buyer\\BuyerHeadquarters)";
            //
            // frbitSaveGLNInCustomField
            //
            this.frbitSaveGLNInCustomField.Location = new System.Drawing.Point(20, 142);
            this.frbitSaveGLNInCustomField.Name = "frbitSaveGLNInCustomField";
            this.frbitSaveGLNInCustomField.Properties.Caption = "Zapisz GLN do pola własnego podczas importu (pole własne w zakładce faktury)";
            this.frbitSaveGLNInCustomField.Size = new System.Drawing.Size(468, 19);
            this.frbitSaveGLNInCustomField.TabIndex = 6;
            // 
            // frbitChangePayerAndBuyer
            // 
            this.frbitChangePayerAndBuyer.Location = new System.Drawing.Point(20, 115);
            this.frbitChangePayerAndBuyer.Name = "frbitChangePayerAndBuyer";
            this.frbitChangePayerAndBuyer.Properties.Caption = "Kupujący jako płatnik z cesją płatności";
            this.frbitChangePayerAndBuyer.Size = new System.Drawing.Size(271, 19);
            this.frbitChangePayerAndBuyer.TabIndex = 5;
            // 
            // frbitJedenKontrahent
            // 
            this.frbitJedenKontrahent.Location = new System.Drawing.Point(17, 31);
            this.frbitJedenKontrahent.Name = "frbitJedenKontrahent";
            this.frbitJedenKontrahent.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.frbitJedenKontrahent.Properties.Appearance.Options.UseBackColor = true;
            this.frbitJedenKontrahent.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.frbitJedenKontrahent.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "Kupujący\\płatnik w jednej kartotece"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "Kupujący\\płatnik w osobnych kartotekach")});
            this.frbitJedenKontrahent.Size = new System.Drawing.Size(520, 22);
            this.frbitJedenKontrahent.TabIndex = 1;
            //             
            // frmToolTipIlnKupujacego
            // 
            this.frmToolTipIlnKupujacego.Cursor = System.Windows.Forms.Cursors.Help;
            this.frmToolTipIlnKupujacego.EditValue = ((object)(resources.GetObject("frmToolTipIlnKupujacego.EditValue")));
            this.frmToolTipIlnKupujacego.Location = new System.Drawing.Point(509, 0);
            this.frmToolTipIlnKupujacego.Name = "frmToolTipIlnKupujacego";
            this.frmToolTipIlnKupujacego.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.frmToolTipIlnKupujacego.Properties.Appearance.Options.UseBackColor = true;
            this.frmToolTipIlnKupujacego.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.frmToolTipIlnKupujacego.Size = new System.Drawing.Size(23, 20);
            this.frmToolTipIlnKupujacego.TabIndex = 0;
            this.frmToolTipIlnKupujacego.ToolTip = "Określa pole z którego zostanie pobrany numer ILN kupującego. Nie wybranie tego p" +
                "ola powoduje pobranie go z pola REGON.";
            this.frmToolTipIlnKupujacego.ToolTipController = this.frmToolTip;
            this.frmToolTipIlnKupujacego.Click += new System.EventHandler(this.frmToolTipIlnKupujacego_Click);
            // 
            // frintPoleWlasneKupujacegoZam
            // 
            this.frintPoleWlasneKupujacegoZam.Enabled = false;
            this.frintPoleWlasneKupujacegoZam.Location = new System.Drawing.Point(216, 89);
            this.frintPoleWlasneKupujacegoZam.Name = "frintPoleWlasneKupujacegoZam";
            this.frintPoleWlasneKupujacegoZam.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});            
            this.frintPoleWlasneKupujacegoZam.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("numer", "Numer", 53, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("nazwa", "Nazwa", 41, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.frintPoleWlasneKupujacegoZam.Properties.DataSource = this.khParametrGListaBindingSource2;
            this.frintPoleWlasneKupujacegoZam.Properties.DisplayMember = "nazwa";
            this.frintPoleWlasneKupujacegoZam.Properties.NullText = "Wybierz pole";
            this.frintPoleWlasneKupujacegoZam.Properties.ValueMember = "numer";
            this.frintPoleWlasneKupujacegoZam.Size = new System.Drawing.Size(160, 20);
            this.frintPoleWlasneKupujacegoZam.TabIndex = 4;
            // 
            // frbitPoleWalsneKupZamowienia
            // 
            this.frbitPoleWalsneKupZamowienia.Location = new System.Drawing.Point(20, 59);
            this.frbitPoleWalsneKupZamowienia.Name = "frbitPoleWalsneKupZamowienia";
            this.frbitPoleWalsneKupZamowienia.Properties.Caption = "Pobieraj GLN z pola własnego";
            this.frbitPoleWalsneKupZamowienia.Size = new System.Drawing.Size(271, 19);
            this.frbitPoleWalsneKupZamowienia.TabIndex = 2;
            this.frbitPoleWalsneKupZamowienia.CheckedChanged += new System.EventHandler(this.frbitPoleWalsneKupZamowienia_CheckedChanged);
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(22, 92);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(191, 13);
            this.labelControl10.TabIndex = 3;
            this.labelControl10.Text = "Pole własne z GLN kupującego\\płatnika:";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.groupControl28);            
            this.xtraTabPage2.Controls.Add(this.groupControl5);
            this.xtraTabPage2.Controls.Add(this.groupControl11);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(560, 665);
            this.xtraTabPage2.Text = "Zaawansowane";
            // 
            // groupControl28
            // 
            this.groupControl28.Controls.Add(this.frbitAddDescToFileName);
            this.groupControl28.Controls.Add(this.pictureEdit4);
            this.groupControl28.Controls.Add(this.frbitChangeExtension);
            this.groupControl28.Location = new System.Drawing.Point(12, 288);
            this.groupControl28.Name = "groupControl28";
            this.groupControl28.Size = new System.Drawing.Size(544, 86);
            this.groupControl28.TabIndex = 1;
            this.groupControl28.Text = "Pliki";
            // 
            // frbitAddDescToFileName
            // 
            this.frbitAddDescToFileName.Location = new System.Drawing.Point(20, 58);
            this.frbitAddDescToFileName.Name = "frbitAddDescToFileName";
            this.frbitAddDescToFileName.Properties.Caption = "Dodawaj opis do nazwy pliku";
            this.frbitAddDescToFileName.Size = new System.Drawing.Size(271, 19);
            this.frbitAddDescToFileName.TabIndex = 2;
            //             
            // pictureEdit4
            // 
            this.pictureEdit4.Cursor = System.Windows.Forms.Cursors.Help;
            this.pictureEdit4.EditValue = ((object)(resources.GetObject("pictureEdit4.EditValue")));
            this.pictureEdit4.Location = new System.Drawing.Point(519, 0);
            this.pictureEdit4.Name = "pictureEdit4";
            this.pictureEdit4.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit4.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit4.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit4.Size = new System.Drawing.Size(23, 20);
            this.pictureEdit4.TabIndex = 0;
            this.pictureEdit4.ToolTip = "W przypadku wybrania poniższej opcji, po imporcie dokumentów zostaną zmienione ro" +
                "zszerzenia plików na _xml.";
            this.pictureEdit4.ToolTipController = this.frmToolTip;
            // 
            // frbitChangeExtension
            // 
            this.frbitChangeExtension.Location = new System.Drawing.Point(20, 30);
            this.frbitChangeExtension.Name = "frbitChangeExtension";
            this.frbitChangeExtension.Properties.Caption = "Po imporcie zmień rozszerzenia plików na _xml";
            this.frbitChangeExtension.Size = new System.Drawing.Size(271, 19);
            this.frbitChangeExtension.TabIndex = 1;
            // 
            // groupControl5
            // 
            this.groupControl5.Controls.Add(this.frmToolTipSpecyfikacja);
            this.groupControl5.Controls.Add(this.frintSpecyfikacja);
            this.groupControl5.Location = new System.Drawing.Point(10, 10);
            this.groupControl5.Name = "groupControl5";
            this.groupControl5.Size = new System.Drawing.Size(546, 73);
            this.groupControl5.TabIndex = 0;
            this.groupControl5.Text = "Specyfikacja generowanych plików";
            // 
            // frmToolTipSpecyfikacja
            // 
            this.frmToolTipSpecyfikacja.Cursor = System.Windows.Forms.Cursors.Help;
            this.frmToolTipSpecyfikacja.EditValue = ((object)(resources.GetObject("frmToolTipSpecyfikacja.EditValue")));
            this.frmToolTipSpecyfikacja.Location = new System.Drawing.Point(522, 1);
            this.frmToolTipSpecyfikacja.Name = "frmToolTipSpecyfikacja";
            this.frmToolTipSpecyfikacja.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.frmToolTipSpecyfikacja.Properties.Appearance.Options.UseBackColor = true;
            this.frmToolTipSpecyfikacja.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.frmToolTipSpecyfikacja.Size = new System.Drawing.Size(19, 19);
            this.frmToolTipSpecyfikacja.TabIndex = 1;
            this.frmToolTipSpecyfikacja.ToolTip = "Określa typ specyfikacja z jaką ma współpracować program valvaNo - Standard czy" +
                " TIM (Hurtowanie elektryczne).";
            this.frmToolTipSpecyfikacja.ToolTipController = this.frmToolTip;
            this.frmToolTipSpecyfikacja.Click += new System.EventHandler(this.frmToolTipSpecyfikacja_Click);
            // 
            // frintSpecyfikacja
            // 
            this.frintSpecyfikacja.AutoSizeInLayoutControl = true;
            this.frintSpecyfikacja.EditValue = true;
            this.frintSpecyfikacja.Location = new System.Drawing.Point(20, 30);
            this.frintSpecyfikacja.Name = "frintSpecyfikacja";
            this.frintSpecyfikacja.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.frintSpecyfikacja.Properties.Appearance.Options.UseBackColor = true;
            this.frintSpecyfikacja.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.frintSpecyfikacja.Properties.Columns = 4;
            this.frintSpecyfikacja.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Standard"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "TIM"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(3, "Empik (Awizo)")});
            this.frintSpecyfikacja.Size = new System.Drawing.Size(502, 24);
            this.frintSpecyfikacja.TabIndex = 0;
            // 
            // groupControl11
            // 
            this.groupControl11.Controls.Add(this.frtxtKatalogZamowienieZaimportowane);
            this.groupControl11.Controls.Add(this.frtxtKatalogAwizo);
            this.groupControl11.Controls.Add(this.frtxtKatalogKorekta);
            this.groupControl11.Controls.Add(this.frtxtKatalogFaktura);
            this.groupControl11.Controls.Add(this.frtxtKatalogZamowienie);
            this.groupControl11.Controls.Add(this.labelControl6);
            this.groupControl11.Controls.Add(this.labelControl9);
            this.groupControl11.Controls.Add(this.labelControl5);
            this.groupControl11.Controls.Add(this.labelControl8);
            this.groupControl11.Controls.Add(this.labelControl7);
            this.groupControl11.Location = new System.Drawing.Point(12, 89);
            this.groupControl11.Name = "groupControl11";
            this.groupControl11.Size = new System.Drawing.Size(544, 193);
            this.groupControl11.TabIndex = 0;
            this.groupControl11.Text = "Katalogi";
            // 
            // frtxtKatalogZamowienieZaimportowane
            // 
            this.frtxtKatalogZamowienieZaimportowane.Location = new System.Drawing.Point(175, 150);
            this.frtxtKatalogZamowienieZaimportowane.Name = "frtxtKatalogZamowienieZaimportowane";
            this.frtxtKatalogZamowienieZaimportowane.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            this.frtxtKatalogZamowienieZaimportowane.Size = new System.Drawing.Size(201, 20);
            this.frtxtKatalogZamowienieZaimportowane.TabIndex = 0;
            this.frtxtKatalogZamowienieZaimportowane.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.frtxtKatalogZamowienieZaimportowane_ButtonClick);
            // 
            // frtxtKatalogAwizo
            // 
            this.frtxtKatalogAwizo.Location = new System.Drawing.Point(175, 120);
            this.frtxtKatalogAwizo.Name = "frtxtKatalogAwizo";
            this.frtxtKatalogAwizo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            this.frtxtKatalogAwizo.Size = new System.Drawing.Size(201, 20);
            this.frtxtKatalogAwizo.TabIndex = 8;
            this.frtxtKatalogAwizo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.frtxtKatalogAwizo_ButtonClick);
            // 
            // frtxtKatalogKorekta
            // 
            this.frtxtKatalogKorekta.Location = new System.Drawing.Point(175, 90);
            this.frtxtKatalogKorekta.Name = "frtxtKatalogKorekta";
            this.frtxtKatalogKorekta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            this.frtxtKatalogKorekta.Size = new System.Drawing.Size(201, 20);
            this.frtxtKatalogKorekta.TabIndex = 5;
            this.frtxtKatalogKorekta.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.frtxtKatalogKorekta_ButtonClick);
            // 
            // frtxtKatalogFaktura
            // 
            this.frtxtKatalogFaktura.AllowDrop = true;
            this.frtxtKatalogFaktura.Location = new System.Drawing.Point(175, 60);
            this.frtxtKatalogFaktura.Name = "frtxtKatalogFaktura";
            this.frtxtKatalogFaktura.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            this.frtxtKatalogFaktura.Size = new System.Drawing.Size(201, 20);
            this.frtxtKatalogFaktura.TabIndex = 3;
            this.frtxtKatalogFaktura.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.frtxtKatalogFaktura_ButtonClick);
            // 
            // frtxtKatalogZamowienie
            // 
            this.frtxtKatalogZamowienie.Location = new System.Drawing.Point(175, 30);
            this.frtxtKatalogZamowienie.Name = "frtxtKatalogZamowienie";
            this.frtxtKatalogZamowienie.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            this.frtxtKatalogZamowienie.Size = new System.Drawing.Size(201, 20);
            this.frtxtKatalogZamowienie.TabIndex = 1;
            this.frtxtKatalogZamowienie.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.frtxtKatalogZamowienie_ButtonClick);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(20, 63);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(96, 13);
            this.labelControl6.TabIndex = 2;
            this.labelControl6.Text = "Katalog z fakturami:";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(20, 153);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(136, 13);
            this.labelControl9.TabIndex = 9;
            this.labelControl9.Text = "Zaimportowane zamówienia:";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(20, 33);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(116, 13);
            this.labelControl5.TabIndex = 0;
            this.labelControl5.Text = "Katalog z zamówieniami:";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(20, 123);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(78, 13);
            this.labelControl8.TabIndex = 6;
            this.labelControl8.Text = "Katalog z awizo:";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(20, 93);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(97, 13);
            this.labelControl7.TabIndex = 4;
            this.labelControl7.Text = "Katalog z korektami:";
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Controls.Add(this.groupControl4);
            this.xtraTabPage4.Controls.Add(this.groupControl1);
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Size = new System.Drawing.Size(560, 665);
            this.xtraTabPage4.Text = "Administracja";
            // 
            // groupControl4
            // 
            this.groupControl4.Controls.Add(this.lblNIP);
            this.groupControl4.Controls.Add(this.labelControl2);
            this.groupControl4.Controls.Add(this.lblFirma);
            this.groupControl4.Controls.Add(this.labelControl1);
            this.groupControl4.Controls.Add(this.btnWczytajLicencje);
            this.groupControl4.Location = new System.Drawing.Point(7, 8);
            this.groupControl4.Margin = new System.Windows.Forms.Padding(0);
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.Size = new System.Drawing.Size(545, 138);
            this.groupControl4.TabIndex = 0;
            this.groupControl4.Text = "Licencja";
            // 
            // lblNIP
            // 
            this.lblNIP.Location = new System.Drawing.Point(61, 70);
            this.lblNIP.Name = "lblNIP";
            this.lblNIP.Size = new System.Drawing.Size(0, 13);
            this.lblNIP.TabIndex = 3;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl2.Location = new System.Drawing.Point(20, 70);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(22, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "NIP:";
            // 
            // lblFirma
            // 
            this.lblFirma.Location = new System.Drawing.Point(61, 30);
            this.lblFirma.Name = "lblFirma";
            this.lblFirma.Size = new System.Drawing.Size(0, 13);
            this.lblFirma.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelControl1.Location = new System.Drawing.Point(20, 30);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(35, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Firma:";
            // 
            // btnWczytajLicencje
            // 
            this.btnWczytajLicencje.Appearance.Options.UseTextOptions = true;
            this.btnWczytajLicencje.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnWczytajLicencje.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.btnWczytajLicencje.Image = global::KomunikacjaZEDI.Properties.Resources.vista_projectmanagment_contract_24;
            this.btnWczytajLicencje.ImageIndex = 2;
            this.btnWczytajLicencje.Location = new System.Drawing.Point(193, 95);
            this.btnWczytajLicencje.Name = "btnWczytajLicencje";
            this.btnWczytajLicencje.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnWczytajLicencje.Size = new System.Drawing.Size(150, 30);
            this.btnWczytajLicencje.TabIndex = 4;
            this.btnWczytajLicencje.Text = "Wczytaj plik licencji";
            this.btnWczytajLicencje.Click += new System.EventHandler(this.btnWczytajLicencje_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.btnPolecenieWykonaj);
            this.groupControl1.Controls.Add(this.btnWybierzBaze);
            this.groupControl1.Location = new System.Drawing.Point(7, 149);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(545, 125);
            this.groupControl1.TabIndex = 1;
            this.groupControl1.Text = "Baza danych";
            // 
            // btnPolecenieWykonaj
            // 
            this.btnPolecenieWykonaj.Appearance.Options.UseTextOptions = true;
            this.btnPolecenieWykonaj.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnPolecenieWykonaj.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.btnPolecenieWykonaj.Image = global::KomunikacjaZEDI.Properties.Resources.realvista_development_database_24;
            this.btnPolecenieWykonaj.ImageIndex = 0;
            this.btnPolecenieWykonaj.Location = new System.Drawing.Point(290, 30);
            this.btnPolecenieWykonaj.Name = "btnPolecenieWykonaj";
            this.btnPolecenieWykonaj.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnPolecenieWykonaj.Size = new System.Drawing.Size(149, 30);
            this.btnPolecenieWykonaj.TabIndex = 1;
            this.btnPolecenieWykonaj.Text = "Wykonaj polecenie";
            this.btnPolecenieWykonaj.Click += new System.EventHandler(this.btnPolecenieWykonaj_Click);
            // 
            // btnWybierzBaze
            // 
            this.btnWybierzBaze.Appearance.Options.UseTextOptions = true;
            this.btnWybierzBaze.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnWybierzBaze.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.btnWybierzBaze.Image = global::KomunikacjaZEDI.Properties.Resources.realvista_development_database_24;
            this.btnWybierzBaze.ImageIndex = 0;
            this.btnWybierzBaze.Location = new System.Drawing.Point(100, 30);
            this.btnWybierzBaze.Name = "btnWybierzBaze";
            this.btnWybierzBaze.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnWybierzBaze.Size = new System.Drawing.Size(150, 30);
            this.btnWybierzBaze.TabIndex = 0;
            this.btnWybierzBaze.Text = "Wybierz bazę danych";
            this.btnWybierzBaze.Click += new System.EventHandler(this.btnWybierzBaze_Click);
            // 
            // slFormaPlatnosciDataTableBindingSource
            // 
            this.slFormaPlatnosciDataTableBindingSource.DataSource = typeof(KomunikacjaZEDI.Administracja.DS_Administracja.sl_FormaPlatnosciDataTable);
            // 
            // khParametrGListaBindingSource1
            // 
            this.khParametrGListaBindingSource1.DataMember = "kh_ParametrGLista";
            this.khParametrGListaBindingSource1.DataSource = this.dS_Subiekt;
            // 
            // epvError
            // 
            this.epvError.ContainerControl = this;
            // 
            // sl_MagazynTableAdapter
            // 
            this.sl_MagazynTableAdapter.ClearBeforeFill = true;
            // 
            // zzs_kze_PoleWlasneListaTableAdapter
            // 
            this.zzs_kze_PoleWlasneListaTableAdapter.ClearBeforeFill = true;
            // 
            // tw_ParametrTableAdapter
            // 
            this.tw_ParametrTableAdapter.ClearBeforeFill = true;
            // 
            // sl_FormaPlatnosciTableAdapter
            // 
            this.sl_FormaPlatnosciTableAdapter.ClearBeforeFill = true;
            // 
            // zzskzePoleWlasneListaBindingSource5
            // 
            this.zzskzePoleWlasneListaBindingSource5.DataSource = typeof(KomunikacjaZEDI.Administracja.DS_AdministracjaTableAdapters.zzs_kze_PoleWlasneListaTableAdapter);
            // 
            // btnZapisz
            // 
            this.btnZapisz.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnZapisz.Location = new System.Drawing.Point(402, 706);
            this.btnZapisz.Name = "btnZapisz";
            this.btnZapisz.Size = new System.Drawing.Size(75, 23);
            this.btnZapisz.TabIndex = 1;
            this.btnZapisz.Text = "Zapisz";
            this.btnZapisz.Click += new System.EventHandler(this.btnZamknij_Click);
            // 
            // btnWyjdz
            // 
            this.btnWyjdz.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnWyjdz.Location = new System.Drawing.Point(484, 706);
            this.btnWyjdz.Name = "btnWyjdz";
            this.btnWyjdz.Size = new System.Drawing.Size(75, 23);
            this.btnWyjdz.TabIndex = 2;
            this.btnWyjdz.Text = "Anuluj";
            this.btnWyjdz.Click += new System.EventHandler(this.btnAnuluj_Click);
            // 
            // zzskzePoleWlasneListaBindingSource6
            // 
            this.zzskzePoleWlasneListaBindingSource6.DataSource = typeof(KomunikacjaZEDI.Administracja.DS_AdministracjaTableAdapters.zzs_kze_PoleWlasneListaTableAdapter);
            // 
            // Frm_Ustawienia
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(578, 743);
            this.Controls.Add(this.btnZapisz);
            this.Controls.Add(this.btnWyjdz);
            this.Controls.Add(this.xtraTabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_Ustawienia";
            this.Padding = new System.Windows.Forms.Padding(4);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Ustawienia";
            this.Load += new System.EventHandler(this.Frm_Ustawienia_Load);            
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.frmAdvice)).EndInit();
            this.frmAdvice.ResumeLayout(false);
            this.xtraTabPage5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frbitInvoiceNumberField.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitSaveWithoutFolder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frmToolTipParametry.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitKatalogZFak.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintMagazyn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slMagazynBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Subiekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl6)).EndInit();
            this.groupControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.frintProductCustomField.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.twParametrBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frmToolTipIdentyfikacja.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintParametrEAN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl16)).EndInit();
            this.groupControl16.ResumeLayout(false);
            this.groupControl16.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frbitChangePayerAndBuyerOnInvoice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitDwochKontrahentowFak.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitJedenKontrahentFak.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintPoleILNKupujacegoJedenKhFak.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.khParametrGListaBindingSource2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitKupujacyPWnieREGON.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintKupujacyPwILN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintPoleILNPlatnikaJedanKhFak.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frmToolTipILNKupPlat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl14)).EndInit();
            this.groupControl14.ResumeLayout(false);
            this.groupControl14.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtUtilizationRegisterNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtSellerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbgSellerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frmToolTipILNSprzed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtILNSprzedajacego.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtLokalizacjaILNSprzedajacego.Properties)).EndInit();
            this.xtraTabPage6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl20)).EndInit();
            this.groupControl20.ResumeLayout(false);
            this.groupControl20.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frbitOutDocument.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbgNotaZwrotuMiejsce.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitNrNoryZwrotu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl19)).EndInit();
            this.groupControl19.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintParametrKorektyZK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl9)).EndInit();
            this.groupControl9.ResumeLayout(false);
            this.groupControl9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frbitGetAddressToDeliveryFromBuyer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitGetAdditionalDeliveryAdress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtDeliveryPointFromInvoce.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zzskzePoleWlasneListaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Administracja)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitGetDeliveryPointFromInvoice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitDeliveryAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frmToolTipMiejsceDost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitILNZPolaWlasnego.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintILNOdbiorcy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.khParametrGListaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl13)).EndInit();
            this.groupControl13.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.frmToolTipDaneKupujacego.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintDaneKupujacego.Properties)).EndInit();
        }
    }
}
