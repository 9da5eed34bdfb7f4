using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraTab;
using KomunikacjaZEDI.Administracja;
using KomunikacjaZEDI.Administracja.DS_AdministracjaTableAdapters;
using KomunikacjaZEDI.DS_SubiektTableAdapters;
namespace KomunikacjaZEDI
{
    public partial class Frm_Ustawienia : XtraForm
    {
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Frm_Ustawienia));
            xtraTabControl1 = new XtraTabControl();
            xtraTabPage1 = new XtraTabPage();
            frmAdvice = new XtraTabControl();
            xtraTabPage5 = new XtraTabPage();
            groupControl2 = new GroupControl();
            frbitInvoiceNumberField = new CheckEdit();
            frbitSaveWithoutFolder = new CheckEdit();
            frmToolTipParametry = new PictureEdit();
            frmToolTip = new DevExpress.Utils.ToolTipController(components);
            frbitKatalogZFak = new CheckEdit();
            labelControl3 = new LabelControl();
            frintMagazyn = new LookUpEdit();
            slMagazynBindingSource = new BindingSource(components);
            dS_Subiekt = new DS_Subiekt();
            groupControl6 = new GroupControl();
            frintProductCustomField = new LookUpEdit();
            twParametrBindingSource = new BindingSource(components);
            frmToolTipIdentyfikacja = new PictureEdit();
            frintParametrEAN = new RadioGroup();
            groupControl16 = new GroupControl();
            frbitChangePayerAndBuyerOnInvoice = new CheckEdit();
            frbitDwochKontrahentowFak = new CheckEdit();
            frbitJedenKontrahentFak = new CheckEdit();
            frintPoleILNKupujacegoJedenKhFak = new LookUpEdit();
            khParametrGListaBindingSource2 = new BindingSource(components);
            frbitKupujacyPWnieREGON = new CheckEdit();
            labelControl16 = new LabelControl();
            frintKupujacyPwILN = new LookUpEdit();
            frintPoleILNPlatnikaJedanKhFak = new LookUpEdit();
            labelControl17 = new LabelControl();
            frmToolTipILNKupPlat = new PictureEdit();
            btnWyjatki = new SimpleButton();
            groupControl14 = new GroupControl();
            frtxtUtilizationRegisterNumber = new TextEdit();
            labelControl18 = new LabelControl();
            frtxtSellerName = new TextEdit();
            rbgSellerName = new RadioGroup();
            labelControl14 = new LabelControl();
            frmToolTipILNSprzed = new PictureEdit();
            frtxtILNSprzedajacego = new TextEdit();
            frtxtLokalizacjaILNSprzedajacego = new RadioGroup();
            labelControl13 = new LabelControl();
            xtraTabPage6 = new XtraTabPage();
            groupControl20 = new GroupControl();
            frbitOutDocument = new CheckEdit();
            rbgNotaZwrotuMiejsce = new RadioGroup();
            lblZapisWPoluNota = new LabelControl();
            frbitNrNoryZwrotu = new CheckEdit();
            groupControl19 = new GroupControl();
            pictureEdit1 = new PictureEdit();
            frintParametrKorektyZK = new RadioGroup();
            groupControl9 = new GroupControl();
            frbitGetAddressToDeliveryFromBuyer = new CheckEdit();
            frbitGetAdditionalDeliveryAdress = new CheckEdit();
            frtxtDeliveryPointFromInvoce = new LookUpEdit();
            zzskzePoleWlasneListaBindingSource = new BindingSource(components);
            dS_Administracja = new DS_Administracja();
            frbitGetDeliveryPointFromInvoice = new CheckEdit();
            labelControl15 = new LabelControl();
            frbitDeliveryAddress = new CheckEdit();
            frmToolTipMiejsceDost = new PictureEdit();
            frbitILNZPolaWlasnego = new CheckEdit();
            frintILNOdbiorcy = new LookUpEdit();
            khParametrGListaBindingSource = new BindingSource(components);
            labelControl12 = new LabelControl();
            groupControl13 = new GroupControl();
            frmToolTipDaneKupujacego = new PictureEdit();
            frintDaneKupujacego = new RadioGroup();
            groupControl8 = new GroupControl();
            frmToolTipNumerZk = new PictureEdit();
            frintParametrZK = new RadioGroup();
            xtraTabPage7 = new XtraTabPage();
            groupControl34 = new GroupControl();
            frintAccountNumberCustomField = new LookUpEdit();
            labelControl30 = new LabelControl();
            groupControl27 = new GroupControl();
            frbitGetWarehouseShipmentNumberFromZK = new CheckEdit();
            frbitGetWarehouseShipmentNumber = new CheckEdit();
            groupControl26 = new GroupControl();
            frbitPLElement = new CheckEdit();
            groupControl25 = new GroupControl();
            frintAwizoPrzedrostek = new RadioGroup();
            groupControl24 = new GroupControl();
            frbitShortCorrectionPrefix = new CheckEdit();
            frintPrzedrostekKorekta = new RadioGroup();
            groupControl23 = new GroupControl();
            frbitExcise = new CheckEdit();
            pictureEdit3 = new PictureEdit();
            groupControl22 = new GroupControl();
            pictureEdit2 = new PictureEdit();
            frbitKodWgSprzedajacegoZZamowienia = new CheckEdit();
            frintNrPolaCBB = new LookUpEdit();
            labelControl4 = new LabelControl();
            groupControl12 = new GroupControl();
            frintPrzedrostek = new RadioGroup();
            groupControl7 = new GroupControl();
            frtxtKodProduktuSprzedawcy = new RadioGroup();
            frmToolTipSIC = new PictureEdit();
            xtraTabPage8 = new XtraTabPage();
            groupControl31 = new GroupControl();
            frbitLockExportIfProductLackCodePKWiUandCN = new CheckEdit();
            frintProductPKWiUandCNCode = new RadioGroup();
            frbitSwitchPKWiUandCN = new CheckEdit();
            groupControl15 = new GroupControl();
            frintCorrectionDateField = new LookUpEdit();
            zzskzePoleWlasneListaBindingSource1 = new BindingSource(components);
            frbitCorrectionDate = new CheckEdit();
            frmCorrectionReason = new PictureEdit();
            frintCorrectionReasonField = new LookUpEdit();
            rbgPowodKorekty = new RadioGroup();
            frbitPowodKorekty = new CheckEdit();
            grpAddtionalAddress = new GroupControl();
            labelControl20 = new LabelControl();
            labelControl19 = new LabelControl();
            frintInvoiceCustromFieldId = new LookUpEdit();
            zzskzePoleWlasneListaBindingSource2 = new BindingSource(components);
            frintCorrectionCustromFieldId = new LookUpEdit();
            groupControl29 = new GroupControl();
            frbitConnectToOrderLines = new CheckEdit();
            frbitOrderedBy = new CheckEdit();
            frbitRemoveWhiteCharactersFromDocumentNumber = new CheckEdit();
            frbitSetUomEA = new CheckEdit();
            labelControl21 = new LabelControl();
            frintAdviceCustomFieldWithAdviceNumber = new LookUpEdit();
            zzskzePoleWlasneListaBindingSource3 = new BindingSource(components);
            frbitGetAdviceNumberFromCustomField = new CheckEdit();
            frbitSalesDateinDeliveryDate = new CheckEdit();
            xtraTabPage9 = new XtraTabPage();
            groupControl32 = new GroupControl();
            labelControl22 = new LabelControl();
            frintASNInvoicePaymentMethod = new LookUpEdit();
            slFormaPlatnosciBindingSource = new BindingSource(components);
            frbitASNAdditionalInformation = new CheckEdit();
            labelControl28 = new LabelControl();
            frintASNInvoiceCurrier = new LookUpEdit();
            labelControl26 = new LabelControl();
            frintASNInvoiceAdviceCustomerNumber = new LookUpEdit();
            labelControl24 = new LabelControl();
            frintASNInvoiceDelivertyTime = new LookUpEdit();
            labelControl25 = new LabelControl();
            frintASNInvoiceDeliveryDate = new LookUpEdit();
            groupControl30 = new GroupControl();
            frbitSetAdviceDateEstimatedLatestEarliest = new CheckEdit();
            frbitOrderISASN = new CheckEdit();
            frbitSaveASNInOwnField = new CheckEdit();
            labelControl23 = new LabelControl();
            frtxtSellerAdviceNumber = new TextEdit();
            frintASNOwnFieldId = new LookUpEdit();
            zzskzePoleWlasneListaBindingSource4 = new BindingSource(components);
            frbitAdviceNumberGenerated = new CheckEdit();
            xtraTabPage3 = new XtraTabPage();
            xtraTabControl2 = new XtraTabControl();
            xtraTabPage10 = new XtraTabPage();
            groupControl21 = new GroupControl();
            frtxtKodSprzedawcyPoleWlasbne = new LookUpEdit();
            labelControl11 = new LabelControl();
            frbitKodZapiszWPolu = new CheckEdit();
            groupControl17 = new GroupControl();
            frbitAlternativeIdetyficationField = new CheckEdit();
            frmToolTipIdetyfTowarLok = new PictureEdit();
            frintParametrEANZK = new RadioGroup();
            groupControl10 = new GroupControl();
            frbitImportDeliveryAdress = new CheckEdit();
            frbitUltimateCustomer = new CheckEdit();
            frbitCheckProductUnit = new CheckEdit();
            frbitCopyOrderNumberToDesc = new CheckEdit();
            frmToolTipImportZam = new PictureEdit();
            frbitCenyNaZamowieniach = new CheckEdit();
            frbitZamowieniaZBlednymTowarem = new CheckEdit();
            groupControl3 = new GroupControl();
            frbitAlternativeIdetyfication = new CheckEdit();
            frmToolTipIdetyfikacjatow = new PictureEdit();
            frtxtLokalizacjaEAN = new RadioGroup();
            xtraTabPage11 = new XtraTabPage();
            groupControl33 = new GroupControl();
            frintExchangeRate = new LookUpEdit();
            labelControl29 = new LabelControl();
            frintProjectName = new LookUpEdit();
            labelControl27 = new LabelControl();
            groupControl18 = new GroupControl();
            frbitSaveGLNInCustomField = new CheckEdit();
            frbitChangePayerAndBuyer = new CheckEdit();
            frbitJedenKontrahent = new RadioGroup();
            frmToolTipIlnKupujacego = new PictureEdit();
            frintPoleWlasneKupujacegoZam = new LookUpEdit();
            frbitPoleWalsneKupZamowienia = new CheckEdit();
            labelControl10 = new LabelControl();
            xtraTabPage2 = new XtraTabPage();
            groupControl28 = new GroupControl();
            frbitAddDescToFileName = new CheckEdit();
            pictureEdit4 = new PictureEdit();
            frbitChangeExtension = new CheckEdit();
            groupControl5 = new GroupControl();
            frmToolTipSpecyfikacja = new PictureEdit();
            frintSpecyfikacja = new RadioGroup();
            groupControl11 = new GroupControl();
            frtxtKatalogZamowienieZaimportowane = new ButtonEdit();
            frtxtKatalogAwizo = new ButtonEdit();
            frtxtKatalogKorekta = new ButtonEdit();
            frtxtKatalogFaktura = new ButtonEdit();
            frtxtKatalogZamowienie = new ButtonEdit();
            labelControl6 = new LabelControl();
            labelControl9 = new LabelControl();
            labelControl5 = new LabelControl();
            labelControl8 = new LabelControl();
            labelControl7 = new LabelControl();
            xtraTabPage4 = new XtraTabPage();
            groupControl4 = new GroupControl();
            lblNIP = new LabelControl();
            labelControl2 = new LabelControl();
            lblFirma = new LabelControl();
            labelControl1 = new LabelControl();
            btnWczytajLicencje = new SimpleButton();
            groupControl1 = new GroupControl();
            btnPolecenieWykonaj = new SimpleButton();
            btnWybierzBaze = new SimpleButton();
            slFormaPlatnosciDataTableBindingSource = new BindingSource(components);
            khParametrGListaBindingSource1 = new BindingSource(components);
            folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            epvError = new DXErrorProvider(components);
            sl_MagazynTableAdapter = new sl_MagazynTableAdapter();
            zzs_kze_PoleWlasneListaTableAdapter = new zzs_kze_PoleWlasneListaTableAdapter();
            tw_ParametrTableAdapter = new tw_ParametrTableAdapter();
            sl_FormaPlatnosciTableAdapter = new sl_FormaPlatnosciTableAdapter();
            zzskzePoleWlasneListaBindingSource5 = new BindingSource(components);
            btnZapisz = new SimpleButton();
            btnWyjdz = new SimpleButton();
            zzskzePoleWlasneListaBindingSource6 = new BindingSource(components);
            ((ISupportInitialize)xtraTabControl1).BeginInit();
            xtraTabControl1.SuspendLayout();
            xtraTabPage1.SuspendLayout();
            ((ISupportInitialize)frmAdvice).BeginInit();
            frmAdvice.SuspendLayout();
            xtraTabPage5.SuspendLayout();
            ((ISupportInitialize)groupControl2).BeginInit();
            groupControl2.SuspendLayout();
            ((ISupportInitialize)frbitInvoiceNumberField.Properties).BeginInit();
            ((ISupportInitialize)frbitSaveWithoutFolder.Properties).BeginInit();
            ((ISupportInitialize)frmToolTipParametry.Properties).BeginInit();
            ((ISupportInitialize)frbitKatalogZFak.Properties).BeginInit();
            ((ISupportInitialize)frintMagazyn.Properties).BeginInit();
            ((ISupportInitialize)slMagazynBindingSource).BeginInit();
            ((ISupportInitialize)dS_Subiekt).BeginInit();
            ((ISupportInitialize)groupControl6).BeginInit();
            groupControl6.SuspendLayout();
            ((ISupportInitialize)frintProductCustomField.Properties).BeginInit();
            ((ISupportInitialize)twParametrBindingSource).BeginInit();
            ((ISupportInitialize)frmToolTipIdentyfikacja.Properties).BeginInit();
            ((ISupportInitialize)frintParametrEAN.Properties).BeginInit();
            ((ISupportInitialize)groupControl16).BeginInit();
            groupControl16.SuspendLayout();
            ((ISupportInitialize)frbitChangePayerAndBuyerOnInvoice.Properties).BeginInit();
            ((ISupportInitialize)frbitDwochKontrahentowFak.Properties).BeginInit();
            ((ISupportInitialize)frbitJedenKontrahentFak.Properties).BeginInit();
            ((ISupportInitialize)frintPoleILNKupujacegoJedenKhFak.Properties).BeginInit();
            ((ISupportInitialize)khParametrGListaBindingSource2).BeginInit();
            ((ISupportInitialize)frbitKupujacyPWnieREGON.Properties).BeginInit();
            ((ISupportInitialize)frintKupujacyPwILN.Properties).BeginInit();
            ((ISupportInitialize)frintPoleILNPlatnikaJedanKhFak.Properties).BeginInit();
            ((ISupportInitialize)frmToolTipILNKupPlat.Properties).BeginInit();
            ((ISupportInitialize)groupControl14).BeginInit();
            groupControl14.SuspendLayout();
            ((ISupportInitialize)frtxtUtilizationRegisterNumber.Properties).BeginInit();
            ((ISupportInitialize)frtxtSellerName.Properties).BeginInit();
            ((ISupportInitialize)rbgSellerName.Properties).BeginInit();
            ((ISupportInitialize)frmToolTipILNSprzed.Properties).BeginInit();
            ((ISupportInitialize)frtxtILNSprzedajacego.Properties).BeginInit();
            ((ISupportInitialize)frtxtLokalizacjaILNSprzedajacego.Properties).BeginInit();
            xtraTabPage6.SuspendLayout();
            ((ISupportInitialize)groupControl20).BeginInit();
            groupControl20.SuspendLayout();
            ((ISupportInitialize)frbitOutDocument.Properties).BeginInit();
            ((ISupportInitialize)rbgNotaZwrotuMiejsce.Properties).BeginInit();
            ((ISupportInitialize)frbitNrNoryZwrotu.Properties).BeginInit();
            ((ISupportInitialize)groupControl19).BeginInit();
            groupControl19.SuspendLayout();
            ((ISupportInitialize)pictureEdit1.Properties).BeginInit();
            ((ISupportInitialize)frintParametrKorektyZK.Properties).BeginInit();
            ((ISupportInitialize)groupControl9).BeginInit();
            groupControl9.SuspendLayout();
            ((ISupportInitialize)frbitGetAddressToDeliveryFromBuyer.Properties).BeginInit();
            ((ISupportInitialize)frbitGetAdditionalDeliveryAdress.Properties).BeginInit();
            ((ISupportInitialize)frtxtDeliveryPointFromInvoce.Properties).BeginInit();
            ((ISupportInitialize)zzskzePoleWlasneListaBindingSource).BeginInit();
            ((ISupportInitialize)dS_Administracja).BeginInit();
            ((ISupportInitialize)frbitGetDeliveryPointFromInvoice.Properties).BeginInit();
            ((ISupportInitialize)frbitDeliveryAddress.Properties).BeginInit();
            ((ISupportInitialize)frmToolTipMiejsceDost.Properties).BeginInit();
            ((ISupportInitialize)frbitILNZPolaWlasnego.Properties).BeginInit();
            ((ISupportInitialize)frintILNOdbiorcy.Properties).BeginInit();
            ((ISupportInitialize)khParametrGListaBindingSource).BeginInit();
            ((ISupportInitialize)groupControl13).BeginInit();
            groupControl13.SuspendLayout();
            ((ISupportInitialize)frmToolTipDaneKupujacego.Properties).BeginInit();
            ((ISupportInitialize)frintDaneKupujacego.Properties).BeginInit();
            ((ISupportInitialize)groupControl8).BeginInit();
            groupControl8.SuspendLayout();
            ((ISupportInitialize)frmToolTipNumerZk.Properties).BeginInit();
            ((ISupportInitialize)frintParametrZK.Properties).BeginInit();
            xtraTabPage7.SuspendLayout();
            ((ISupportInitialize)groupControl34).BeginInit();
            groupControl34.SuspendLayout();
            ((ISupportInitialize)frintAccountNumberCustomField.Properties).BeginInit();
            ((ISupportInitialize)groupControl27).BeginInit();
            groupControl27.SuspendLayout();
            ((ISupportInitialize)frbitGetWarehouseShipmentNumberFromZK.Properties).BeginInit();
            ((ISupportInitialize)frbitGetWarehouseShipmentNumber.Properties).BeginInit();
            ((ISupportInitialize)groupControl26).BeginInit();
            groupControl26.SuspendLayout();
            ((ISupportInitialize)frbitPLElement.Properties).BeginInit();
            ((ISupportInitialize)groupControl25).BeginInit();
            groupControl25.SuspendLayout();
            ((ISupportInitialize)frintAwizoPrzedrostek.Properties).BeginInit();
            ((ISupportInitialize)groupControl24).BeginInit();
            groupControl24.SuspendLayout();
            ((ISupportInitialize)frbitShortCorrectionPrefix.Properties).BeginInit();
            ((ISupportInitialize)frintPrzedrostekKorekta.Properties).BeginInit();
            ((ISupportInitialize)groupControl23).BeginInit();
            groupControl23.SuspendLayout();
            ((ISupportInitialize)frbitExcise.Properties).BeginInit();
            ((ISupportInitialize)pictureEdit3.Properties).BeginInit();
            ((ISupportInitialize)groupControl22).BeginInit();
            groupControl22.SuspendLayout();
            ((ISupportInitialize)pictureEdit2.Properties).BeginInit();
            ((ISupportInitialize)frbitKodWgSprzedajacegoZZamowienia.Properties).BeginInit();
            ((ISupportInitialize)frintNrPolaCBB.Properties).BeginInit();
            ((ISupportInitialize)groupControl12).BeginInit();
            groupControl12.SuspendLayout();
            ((ISupportInitialize)frintPrzedrostek.Properties).BeginInit();
            ((ISupportInitialize)groupControl7).BeginInit();
            groupControl7.SuspendLayout();
            ((ISupportInitialize)frtxtKodProduktuSprzedawcy.Properties).BeginInit();
            ((ISupportInitialize)frmToolTipSIC.Properties).BeginInit();
            xtraTabPage8.SuspendLayout();
            ((ISupportInitialize)groupControl31).BeginInit();
            groupControl31.SuspendLayout();
            ((ISupportInitialize)frbitLockExportIfProductLackCodePKWiUandCN.Properties).BeginInit();
            ((ISupportInitialize)frintProductPKWiUandCNCode.Properties).BeginInit();
            ((ISupportInitialize)frbitSwitchPKWiUandCN.Properties).BeginInit();
            ((ISupportInitialize)groupControl15).BeginInit();
            groupControl15.SuspendLayout();
            ((ISupportInitialize)frintCorrectionDateField.Properties).BeginInit();
            ((ISupportInitialize)zzskzePoleWlasneListaBindingSource1).BeginInit();
            ((ISupportInitialize)frbitCorrectionDate.Properties).BeginInit();
            ((ISupportInitialize)frmCorrectionReason.Properties).BeginInit();
            ((ISupportInitialize)frintCorrectionReasonField.Properties).BeginInit();
            ((ISupportInitialize)rbgPowodKorekty.Properties).BeginInit();
            ((ISupportInitialize)frbitPowodKorekty.Properties).BeginInit();
            ((ISupportInitialize)grpAddtionalAddress).BeginInit();
            grpAddtionalAddress.SuspendLayout();
            ((ISupportInitialize)frintInvoiceCustromFieldId.Properties).BeginInit();
            ((ISupportInitialize)zzskzePoleWlasneListaBindingSource2).BeginInit();
            ((ISupportInitialize)frintCorrectionCustromFieldId.Properties).BeginInit();
            ((ISupportInitialize)groupControl29).BeginInit();
            groupControl29.SuspendLayout();
            ((ISupportInitialize)frbitConnectToOrderLines.Properties).BeginInit();
            ((ISupportInitialize)frbitOrderedBy.Properties).BeginInit();
            ((ISupportInitialize)frbitRemoveWhiteCharactersFromDocumentNumber.Properties).BeginInit();
            ((ISupportInitialize)frbitSetUomEA.Properties).BeginInit();
            ((ISupportInitialize)frintAdviceCustomFieldWithAdviceNumber.Properties).BeginInit();
            ((ISupportInitialize)zzskzePoleWlasneListaBindingSource3).BeginInit();
            ((ISupportInitialize)frbitGetAdviceNumberFromCustomField.Properties).BeginInit();
            ((ISupportInitialize)frbitSalesDateinDeliveryDate.Properties).BeginInit();
            xtraTabPage9.SuspendLayout();
            ((ISupportInitialize)groupControl32).BeginInit();
            groupControl32.SuspendLayout();
            ((ISupportInitialize)frintASNInvoicePaymentMethod.Properties).BeginInit();
            ((ISupportInitialize)slFormaPlatnosciBindingSource).BeginInit();
            ((ISupportInitialize)frbitASNAdditionalInformation.Properties).BeginInit();
            ((ISupportInitialize)frintASNInvoiceCurrier.Properties).BeginInit();
            ((ISupportInitialize)frintASNInvoiceAdviceCustomerNumber.Properties).BeginInit();
            ((ISupportInitialize)frintASNInvoiceDelivertyTime.Properties).BeginInit();
            ((ISupportInitialize)frintASNInvoiceDeliveryDate.Properties).BeginInit();
            ((ISupportInitialize)groupControl30).BeginInit();
            groupControl30.SuspendLayout();
            ((ISupportInitialize)frbitSetAdviceDateEstimatedLatestEarliest.Properties).BeginInit();
            ((ISupportInitialize)frbitOrderISASN.Properties).BeginInit();
            ((ISupportInitialize)frbitSaveASNInOwnField.Properties).BeginInit();
            ((ISupportInitialize)frtxtSellerAdviceNumber.Properties).BeginInit();
            ((ISupportInitialize)frintASNOwnFieldId.Properties).BeginInit();
            ((ISupportInitialize)zzskzePoleWlasneListaBindingSource4).BeginInit();
            ((ISupportInitialize)frbitAdviceNumberGenerated.Properties).BeginInit();
            xtraTabPage3.SuspendLayout();
            ((ISupportInitialize)xtraTabControl2).BeginInit();
            xtraTabControl2.SuspendLayout();
            xtraTabPage10.SuspendLayout();
            ((ISupportInitialize)groupControl21).BeginInit();
            groupControl21.SuspendLayout();
            ((ISupportInitialize)frtxtKodSprzedawcyPoleWlasbne.Properties).BeginInit();
            ((ISupportInitialize)frbitKodZapiszWPolu.Properties).BeginInit();
            ((ISupportInitialize)groupControl17).BeginInit();
            groupControl17.SuspendLayout();
            ((ISupportInitialize)frbitAlternativeIdetyficationField.Properties).BeginInit();
            ((ISupportInitialize)frmToolTipIdetyfTowarLok.Properties).BeginInit();
            ((ISupportInitialize)frintParametrEANZK.Properties).BeginInit();
            ((ISupportInitialize)groupControl10).BeginInit();
            groupControl10.SuspendLayout();
            ((ISupportInitialize)frbitImportDeliveryAdress.Properties).BeginInit();
            ((ISupportInitialize)frbitUltimateCustomer.Properties).BeginInit();
            ((ISupportInitialize)frbitCheckProductUnit.Properties).BeginInit();
            ((ISupportInitialize)frbitCopyOrderNumberToDesc.Properties).BeginInit();
            ((ISupportInitialize)frmToolTipImportZam.Properties).BeginInit();
            ((ISupportInitialize)frbitCenyNaZamowieniach.Properties).BeginInit();
            ((ISupportInitialize)frbitZamowieniaZBlednymTowarem.Properties).BeginInit();
            ((ISupportInitialize)groupControl3).BeginInit();
            groupControl3.SuspendLayout();
            ((ISupportInitialize)frbitAlternativeIdetyfication.Properties).BeginInit();
            ((ISupportInitialize)frmToolTipIdetyfikacjatow.Properties).BeginInit();
            ((ISupportInitialize)frtxtLokalizacjaEAN.Properties).BeginInit();
            xtraTabPage11.SuspendLayout();
            ((ISupportInitialize)groupControl33).BeginInit();
            groupControl33.SuspendLayout();
            ((ISupportInitialize)frintExchangeRate.Properties).BeginInit();
            ((ISupportInitialize)frintProjectName.Properties).BeginInit();
            ((ISupportInitialize)groupControl18).BeginInit();
            groupControl18.SuspendLayout();
            ((ISupportInitialize)frbitSaveGLNInCustomField.Properties).BeginInit();
            ((ISupportInitialize)frbitChangePayerAndBuyer.Properties).BeginInit();
            ((ISupportInitialize)frbitJedenKontrahent.Properties).BeginInit();
            ((ISupportInitialize)frmToolTipIlnKupujacego.Properties).BeginInit();
            ((ISupportInitialize)frintPoleWlasneKupujacegoZam.Properties).BeginInit();
            ((ISupportInitialize)frbitPoleWalsneKupZamowienia.Properties).BeginInit();
            xtraTabPage2.SuspendLayout();
            ((ISupportInitialize)groupControl28).BeginInit();
            groupControl28.SuspendLayout();
            ((ISupportInitialize)frbitAddDescToFileName.Properties).BeginInit();
            ((ISupportInitialize)pictureEdit4.Properties).BeginInit();
            ((ISupportInitialize)frbitChangeExtension.Properties).BeginInit();
            ((ISupportInitialize)groupControl5).BeginInit();
            groupControl5.SuspendLayout();
            ((ISupportInitialize)frmToolTipSpecyfikacja.Properties).BeginInit();
            ((ISupportInitialize)frintSpecyfikacja.Properties).BeginInit();
            ((ISupportInitialize)groupControl11).BeginInit();
            groupControl11.SuspendLayout();
            ((ISupportInitialize)frtxtKatalogZamowienieZaimportowane.Properties).BeginInit();
            ((ISupportInitialize)frtxtKatalogAwizo.Properties).BeginInit();
            ((ISupportInitialize)frtxtKatalogKorekta.Properties).BeginInit();
            ((ISupportInitialize)frtxtKatalogFaktura.Properties).BeginInit();
            ((ISupportInitialize)frtxtKatalogZamowienie.Properties).BeginInit();
            xtraTabPage4.SuspendLayout();
            ((ISupportInitialize)groupControl4).BeginInit();
            groupControl4.SuspendLayout();
            ((ISupportInitialize)groupControl1).BeginInit();
            groupControl1.SuspendLayout();
            ((ISupportInitialize)slFormaPlatnosciDataTableBindingSource).BeginInit();
            ((ISupportInitialize)khParametrGListaBindingSource1).BeginInit();
            ((ISupportInitialize)epvError).BeginInit();
            ((ISupportInitialize)zzskzePoleWlasneListaBindingSource5).BeginInit();
            ((ISupportInitialize)zzskzePoleWlasneListaBindingSource6).BeginInit();
            SuspendLayout();
            // 
            // xtraTabControl1
            // 
            xtraTabControl1.Location = new Point(7, 7);
            xtraTabControl1.Name = "xtraTabControl1";
            xtraTabControl1.SelectedTabPage = xtraTabPage1;
            xtraTabControl1.Size = new Size(566, 693);
            xtraTabControl1.TabIndex = 0;
            xtraTabControl1.TabPages.AddRange(new XtraTabPage[]{xtraTabPage1, xtraTabPage3, xtraTabPage2, xtraTabPage4});
            // 
            // xtraTabPage1
            // 
            xtraTabPage1.Controls.Add(frmAdvice);
            xtraTabPage1.Name = "xtraTabPage1";
            xtraTabPage1.Size = new Size(560, 665);
            xtraTabPage1.Text = "Faktura/Awizo";
            // 
            // frmAdvice
            // 
            frmAdvice.Location = new Point(9, 7);
            frmAdvice.Name = "frmAdvice";
            frmAdvice.SelectedTabPage = xtraTabPage5;
            frmAdvice.Size = new Size(551, 655);
            frmAdvice.TabIndex = 0;
            frmAdvice.TabPages.AddRange(new XtraTabPage[]{xtraTabPage5, xtraTabPage6, xtraTabPage7, xtraTabPage8, xtraTabPage9});
            // 
            // xtraTabPage5
            // 
            xtraTabPage5.Controls.Add(groupControl2);
            xtraTabPage5.Controls.Add(groupControl6);
            xtraTabPage5.Controls.Add(groupControl16);
            xtraTabPage5.Controls.Add(groupControl14);
            xtraTabPage5.Name = "xtraTabPage5";
            xtraTabPage5.Size = new Size(545, 627);
            xtraTabPage5.Text = "Podstawowe";
            // 
            // groupControl2
            // 
            groupControl2.Controls.Add(frbitInvoiceNumberField);
            groupControl2.Controls.Add(frbitSaveWithoutFolder);
            groupControl2.Controls.Add(frmToolTipParametry);
            groupControl2.Controls.Add(frbitKatalogZFak);
            groupControl2.Controls.Add(labelControl3);
            groupControl2.Controls.Add(frintMagazyn);
            groupControl2.Location = new Point(5, 6);
            groupControl2.Name = "groupControl2";
            groupControl2.Size = new Size(535, 141);
            groupControl2.TabIndex = 0;
            groupControl2.Text = "Parametry";
            // 
            // frbitInvoiceNumberField
            // 
            frbitInvoiceNumberField.Location = new Point(18, 110);
            frbitInvoiceNumberField.Name = "frbitInvoiceNumberField";
            frbitInvoiceNumberField.Properties.Caption = "Zapisuj numer faktury w polu numeru dostawy";
            frbitInvoiceNumberField.Size = new Size(273, 19);
            frbitInvoiceNumberField.TabIndex = 5;
            // 
            // frbitSaveWithoutFolder
            // 
            frbitSaveWithoutFolder.Location = new Point(17, 60);
            frbitSaveWithoutFolder.Name = "frbitSaveWithoutFolder";
            frbitSaveWithoutFolder.Properties.Caption = "Zapisuj dokumenty bez tworzenia podfolderów";
            frbitSaveWithoutFolder.Size = new Size(383, 19);
            frbitSaveWithoutFolder.TabIndex = 3;
            frbitSaveWithoutFolder.CheckedChanged += new EventHandler(frbitSaveWithoutFolder_CheckedChanged);
            // 
            // frmToolTipParametry
            // 
            frmToolTipParametry.Cursor = Cursors.Help;
            frmToolTipParametry.EditValue = resources.GetObject("frmToolTipParametry.EditValue");
            frmToolTipParametry.Location = new Point(510, -1);
            frmToolTipParametry.Name = "frmToolTipParametry";
            frmToolTipParametry.Properties.Appearance.BackColor = Color.Transparent;
            frmToolTipParametry.Properties.Appearance.Options.UseBackColor = true;
            frmToolTipParametry.Properties.BorderStyle = BorderStyles.NoBorder;
            frmToolTipParametry.Size = new Size(25, 22);
            frmToolTipParametry.TabIndex = 0;
            frmToolTipParametry.ToolTip = resources.GetString("frmToolTipParametry.ToolTip");
            frmToolTipParametry.ToolTipController = frmToolTip;
            frmToolTipParametry.EditValueChanged += new EventHandler(frmToolTipParametry_EditValueChanged);
            frmToolTipParametry.Click += new EventHandler(frmToolTipParametry_Click);
            // 
            // frmToolTip
            // 
            frmToolTip.AutoPopDelay = 25000;
            frmToolTip.Rounded = true;
            frmToolTip.ShowBeak = true;
            frmToolTip.ToolTipType = DevExpress.Utils.ToolTipType.SuperTip;
            // 
            // frbitKatalogZFak
            // 
            frbitKatalogZFak.Location = new Point(17, 85);
            frbitKatalogZFak.Name = "frbitKatalogZFak";
            frbitKatalogZFak.Properties.Caption = "Zapisuj dokumenty w katalogu z numerem GLN kupującego";
            frbitKatalogZFak.Size = new Size(383, 19);
            frbitKatalogZFak.TabIndex = 4;
            frbitKatalogZFak.CheckedChanged += new EventHandler(frbitKatalogZFak_CheckedChanged);
            // 
            // labelControl3
            // 
            labelControl3.Location = new Point(20, 33);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new Size(47, 13);
            labelControl3.TabIndex = 1;
            labelControl3.Text = "Magazyn:";
            // 
            // frintMagazyn
            // 
            frintMagazyn.Location = new Point(214, 30);
            frintMagazyn.Name = "frintMagazyn";
            frintMagazyn.Properties.Buttons.AddRange(new EditorButton[]{new EditorButton(ButtonPredefines.Combo)});
            frintMagazyn.Properties.Columns.AddRange(new LookUpColumnInfo[]{new LookUpColumnInfo("mag_Id", "mag_Id", 59, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far), new LookUpColumnInfo("mag_Nazwa", "Nazwa", 68, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near), new LookUpColumnInfo("mag_Glowny", "mag_Glowny", 71, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near)});
            frintMagazyn.Properties.DataSource = slMagazynBindingSource;
            frintMagazyn.Properties.DisplayMember = "mag_Nazwa";
            frintMagazyn.Properties.NullText = "Wybierz magazyn";
            frintMagazyn.Properties.ValueMember = "mag_Id";
            frintMagazyn.Size = new Size(160, 20);
            frintMagazyn.TabIndex = 2;
            // 
            // slMagazynBindingSource
            // 
            slMagazynBindingSource.DataMember = "sl_Magazyn";
            slMagazynBindingSource.DataSource = dS_Subiekt;
            // 
            // dS_Subiekt
            // 
            dS_Subiekt.DataSetName = "DS_Subiekt";
            dS_Subiekt.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // groupControl6
            // 
            groupControl6.Controls.Add(frintProductCustomField);
            groupControl6.Controls.Add(frmToolTipIdentyfikacja);
            groupControl6.Controls.Add(frintParametrEAN);
            groupControl6.Location = new Point(6, 152);
            groupControl6.Name = "groupControl6";
            groupControl6.Size = new Size(535, 121);
            groupControl6.TabIndex = 1;
            groupControl6.Text = "Identyfikator towaru - lokalizacja";
            // 
            // frintProductCustomField
            // 
            frintProductCustomField.Enabled = false;
            frintProductCustomField.Location = new Point(131, 89);
            frintProductCustomField.Name = "frintProductCustomField";
            frintProductCustomField.Properties.Buttons.AddRange(new EditorButton[]{new EditorButton(ButtonPredefines.Combo)});
            frintProductCustomField.Properties.Columns.AddRange(new LookUpColumnInfo[]{new LookUpColumnInfo("Id", "Numer", 53, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far), new LookUpColumnInfo("FieldName", "Nazwa", 41, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            frintProductCustomField.Properties.DataSource = twParametrBindingSource;
            frintProductCustomField.Properties.DisplayMember = "FieldName";
            frintProductCustomField.Properties.NullText = "Wybierz pole";
            frintProductCustomField.Properties.ValueMember = "Id";
            frintProductCustomField.Size = new Size(159, 20);
            frintProductCustomField.TabIndex = 11;
            // 
            // twParametrBindingSource
            // 
            twParametrBindingSource.DataMember = "tw_Parametr";
            twParametrBindingSource.DataSource = dS_Subiekt;
            // 
            // frmToolTipIdentyfikacja
            // 
            frmToolTipIdentyfikacja.Cursor = Cursors.Help;
            frmToolTipIdentyfikacja.EditValue = resources.GetObject("frmToolTipIdentyfikacja.EditValue");
            frmToolTipIdentyfikacja.Location = new Point(510, -1);
            frmToolTipIdentyfikacja.Name = "frmToolTipIdentyfikacja";
            frmToolTipIdentyfikacja.Properties.Appearance.BackColor = Color.Transparent;
            frmToolTipIdentyfikacja.Properties.Appearance.Options.UseBackColor = true;
            frmToolTipIdentyfikacja.Properties.BorderStyle = BorderStyles.NoBorder;
            frmToolTipIdentyfikacja.Size = new Size(25, 22);
            frmToolTipIdentyfikacja.TabIndex = 0;
            frmToolTipIdentyfikacja.ToolTip = resources.GetString("frmToolTipIdentyfikacja.ToolTip");
            frmToolTipIdentyfikacja.ToolTipController = frmToolTip;
            frmToolTipIdentyfikacja.Click += new EventHandler(frmToolTipIdentyfikacja_Click);
            // 
            // frintParametrEAN
            // 
            frintParametrEAN.EditValue = 1;
            frintParametrEAN.Location = new Point(20, 25);
            frintParametrEAN.Name = "frintParametrEAN";
            frintParametrEAN.Properties.Appearance.BackColor = Color.Transparent;
            frintParametrEAN.Properties.Appearance.Options.UseBackColor = true;
            frintParametrEAN.Properties.BorderStyle = BorderStyles.NoBorder;
            frintParametrEAN.Properties.Columns = 2;
            frintParametrEAN.Properties.Items.AddRange(new RadioGroupItem[]{new RadioGroupItem(1, "Podstawowy kod kreskowy"), new RadioGroupItem(2, "Symbol towaru"), new RadioGroupItem(6, "Pole własne:"), new RadioGroupItem(3, "Opis towaru"), new RadioGroupItem(4, "Symbol towaru u dostawcy")});
            frintParametrEAN.Size = new Size(517, 92);
            frintParametrEAN.TabIndex = 1;
            frintParametrEAN.SelectedIndexChanged += new EventHandler(frintParametrEAN_SelectedIndexChanged);
            // 
            // groupControl16
            // 
            groupControl16.Controls.Add(frbitChangePayerAndBuyerOnInvoice);
            groupControl16.Controls.Add(frbitDwochKontrahentowFak);
            groupControl16.Controls.Add(frbitJedenKontrahentFak);
            groupControl16.Controls.Add(frintPoleILNKupujacegoJedenKhFak);
            groupControl16.Controls.Add(frbitKupujacyPWnieREGON);
            groupControl16.Controls.Add(labelControl16);
            groupControl16.Controls.Add(frintKupujacyPwILN);
            groupControl16.Controls.Add(frintPoleILNPlatnikaJedanKhFak);
            groupControl16.Controls.Add(labelControl17);
            groupControl16.Controls.Add(frmToolTipILNKupPlat);
            groupControl16.Controls.Add(btnWyjatki);
            groupControl16.Location = new Point(5, 434);
            groupControl16.Name = "groupControl16";
            groupControl16.Size = new Size(535, 189);
            groupControl16.TabIndex = 3;
            groupControl16.Text = "GLN kupującego\\płatnika";
            // 
            // frbitChangePayerAndBuyerOnInvoice
            // 
            frbitChangePayerAndBuyerOnInvoice.Location = new Point(39, 156);
            frbitChangePayerAndBuyerOnInvoice.Name = "frbitChangePayerAndBuyerOnInvoice";
            frbitChangePayerAndBuyerOnInvoice.Properties.Caption = "Zamień płatnika z odbiorcą";
            frbitChangePayerAndBuyerOnInvoice.Size = new Size(154, 19);
            frbitChangePayerAndBuyerOnInvoice.TabIndex = 11;
            // 
            // frbitDwochKontrahentowFak
            // 
            frbitDwochKontrahentowFak.Location = new Point(20, 108);
            frbitDwochKontrahentowFak.Name = "frbitDwochKontrahentowFak";
            frbitDwochKontrahentowFak.Properties.Caption = "Kupujący\\płatnik w osobnych kartotekach";
            frbitDwochKontrahentowFak.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            frbitDwochKontrahentowFak.Size = new Size(290, 19);
            frbitDwochKontrahentowFak.TabIndex = 6;
            frbitDwochKontrahentowFak.CheckedChanged += new EventHandler(frbitDwochKontrahentowFak_CheckedChanged);
            // 
            // frbitJedenKontrahentFak
            // 
            frbitJedenKontrahentFak.Location = new Point(20, 29);
            frbitJedenKontrahentFak.Name = "frbitJedenKontrahentFak";
            frbitJedenKontrahentFak.Properties.Caption = "Kupujący\\płatnik w jednej kartotece";
            frbitJedenKontrahentFak.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            frbitJedenKontrahentFak.Size = new Size(271, 19);
            frbitJedenKontrahentFak.TabIndex = 1;
            frbitJedenKontrahentFak.CheckedChanged += new EventHandler(frbitJedenKontrahentFak_CheckedChanged);
            // 
            // frintPoleILNKupujacegoJedenKhFak
            // 
            frintPoleILNKupujacegoJedenKhFak.Enabled = false;
            frintPoleILNKupujacegoJedenKhFak.Location = new Point(248, 51);
            frintPoleILNKupujacegoJedenKhFak.Name = "frintPoleILNKupujacegoJedenKhFak";
            frintPoleILNKupujacegoJedenKhFak.Properties.Buttons.AddRange(new EditorButton[]{new EditorButton(ButtonPredefines.Combo)});
            frintPoleILNKupujacegoJedenKhFak.Properties.Columns.AddRange(new LookUpColumnInfo[]{new LookUpColumnInfo("numer", "Numer", 53, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far), new LookUpColumnInfo("nazwa", "Nazwa", 41, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            frintPoleILNKupujacegoJedenKhFak.Properties.DataSource = khParametrGListaBindingSource2;
            frintPoleILNKupujacegoJedenKhFak.Properties.DisplayMember = "nazwa";
            frintPoleILNKupujacegoJedenKhFak.Properties.NullText = "Wybierz pole";
            frintPoleILNKupujacegoJedenKhFak.Properties.ValueMember = "numer";
            frintPoleILNKupujacegoJedenKhFak.Size = new Size(160, 20);
            frintPoleILNKupujacegoJedenKhFak.TabIndex = 3;
            // 
            // khParametrGListaBindingSource2
            // 
            khParametrGListaBindingSource2.DataMember = "kh_ParametrGLista";
            khParametrGListaBindingSource2.DataSource = dS_Subiekt;
            // 
            // frbitKupujacyPWnieREGON
            // 
            frbitKupujacyPWnieREGON.Location = new Point(39, 131);
            frbitKupujacyPWnieREGON.Name = "frbitKupujacyPWnieREGON";
            frbitKupujacyPWnieREGON.Properties.Caption = "Pobieraj GLN z pola własnego";
            frbitKupujacyPWnieREGON.Size = new Size(184, 19);
            frbitKupujacyPWnieREGON.TabIndex = 7;
        
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
        }
    }
}
