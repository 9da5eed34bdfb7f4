/*
 * Loads and saves the program parameters kept by Cl_Parametr, using one SqlConnection built from
 * Cl_Wspolna.vrsCiagPolaczenia. The constructor maps each parameter name to the editor that shows
 * it. On Load, the lookup lists are filled first, then each mapped parameter is read into its
 * control, and finally the handlers for dependent fields are replayed. Zapisz walks the same map
 * back, updating or adding each parameter. Kontrola checks the required fields, marks the failing
 * ones and switches to the tab of the first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using elmeTia;
using KomunikacjaZEDI.Administracja;
using KomunikacjaZEDI.Administracja.DS_AdministracjaTableAdapters;
using KomunikacjaZEDI.DS_SubiektTableAdapters;

namespace KomunikacjaZEDI
{
    /// <summary>
    /// Pola formularza ustawień, konstruktor, odczyt i zapis parametrów programu (Cl_Parametr).
    /// </summary>
    public partial class Frm_Ustawienia : XtraForm
    {
        #region Pola projektanta
        private IContainer components;
        /// <summary>
        /// Every control named in vrcPola must be declared here and created by InitializeComponent,
        /// because the map stores whatever these fields hold at construction time.
        /// </summary>
        private CheckEdit frbitInvoiceNumberField, frbitSaveWithoutFolder, frbitKatalogZFak, frbitChangePayerAndBuyerOnInvoice, frbitDwochKontrahentowFak,
            frbitJedenKontrahentFak, frbitKupujacyPWnieREGON, frbitOutDocument, frbitNrNoryZwrotu, frbitGetAddressToDeliveryFromBuyer,
            frbitGetAdditionalDeliveryAdress, frbitGetDeliveryPointFromInvoice, frbitDeliveryAddress, frbitILNZPolaWlasnego,
            frbitGetWarehouseShipmentNumberFromZK, frbitGetWarehouseShipmentNumber, frbitPLElement, frbitShortCorrectionPrefix, frbitExcise,
            frbitKodWgSprzedajacegoZZamowienia, frbitLockExportIfProductLackCodePKWiUandCN, frbitSwitchPKWiUandCN, frbitCorrectionDate,
            frbitPowodKorekty, frbitConnectToOrderLines, frbitOrderedBy, frbitRemoveWhiteCharactersFromDocumentNumber, frbitSetUomEA,
            frbitGetAdviceNumberFromCustomField, frbitSalesDateinDeliveryDate, frbitASNAdditionalInformation,
            frbitSetAdviceDateEstimatedLatestEarliest, frbitOrderISASN, frbitSaveASNInOwnField, frbitAdviceNumberGenerated, frbitKodZapiszWPolu,
            frbitAlternativeIdetyficationField, frbitImportDeliveryAdress, frbitUltimateCustomer, frbitCheckProductUnit, frbitCopyOrderNumberToDesc,
            frbitCenyNaZamowieniach, frbitZamowieniaZBlednymTowarem, frbitAlternativeIdetyfication, frbitSaveGLNInCustomField,
            frbitChangePayerAndBuyer, frbitPoleWalsneKupZamowienia, frbitAddDescToFileName, frbitChangeExtension;
        /// <summary>
        /// The field prefix does not fix the value type of a RadioGroup; the first item's value
        /// does, as TypWartosci shows. For example, frbitJedenKontrahent is a RadioGroup with bool
        /// items, frtxtLokalizacjaEAN has string items and frintParametrEANZK has int items.
        /// </summary>
        private RadioGroup frintParametrEAN, rbgSellerName, frtxtLokalizacjaILNSprzedajacego, rbgNotaZwrotuMiejsce, frintParametrKorektyZK,
            frintDaneKupujacego, frintParametrZK, frintAwizoPrzedrostek, frintPrzedrostekKorekta, frintPrzedrostek, frtxtKodProduktuSprzedawcy,
            frintProductPKWiUandCNCode, rbgPowodKorekty, frintParametrEANZK, frtxtLokalizacjaEAN, frbitJedenKontrahent, frintSpecyfikacja;
        /// <summary>
        /// A lookup's value comes from the ValueMember column of its DataSource, so the type of the
        /// stored parameter follows that column; for example, frintPoleWlasneKupujacegoZam uses the
        /// column numer.
        /// </summary>
        private LookUpEdit frintMagazyn, frintProductCustomField, frintPoleILNKupujacegoJedenKhFak, frintKupujacyPwILN, frintPoleILNPlatnikaJedanKhFak,
            frtxtDeliveryPointFromInvoce, frintILNOdbiorcy, frintAccountNumberCustomField, frintNrPolaCBB, frintCorrectionDateField,
            frintCorrectionReasonField, frintInvoiceCustromFieldId, frintCorrectionCustromFieldId, frintAdviceCustomFieldWithAdviceNumber,
            frintASNInvoicePaymentMethod, frintASNInvoiceCurrier, frintASNInvoiceAdviceCustomerNumber, frintASNInvoiceDelivertyTime,
            frintASNInvoiceDeliveryDate, frintASNOwnFieldId, frtxtKodSprzedawcyPoleWlasbne, frintExchangeRate, frintProjectName,
            frintPoleWlasneKupujacegoZam;
        private TextEdit frtxtUtilizationRegisterNumber, frtxtSellerName, frtxtILNSprzedajacego, frtxtSellerAdviceNumber;
        private ButtonEdit frtxtKatalogZamowienieZaimportowane, frtxtKatalogAwizo, frtxtKatalogKorekta, frtxtKatalogFaktura, frtxtKatalogZamowienie;
        private PictureEdit frmToolTipParametry, frmToolTipIdentyfikacja, frmToolTipILNKupPlat, frmToolTipILNSprzed, pictureEdit1, frmToolTipMiejsceDost,
            frmToolTipDaneKupujacego, frmToolTipNumerZk, pictureEdit3, pictureEdit2, frmToolTipSIC, frmCorrectionReason, frmToolTipIdetyfTowarLok,
            frmToolTipImportZam, frmToolTipIdetyfikacjatow, frmToolTipIlnKupujacego, pictureEdit4, frmToolTipSpecyfikacja;
        private SimpleButton btnWyjatki, btnWczytajLicencje, btnPolecenieWykonaj, btnWybierzBaze, btnZapisz, btnWyjdz;
        private GroupControl groupControl1, groupControl2, groupControl3, groupControl4, groupControl5, groupControl6, groupControl7, groupControl8,
            groupControl9, groupControl10, groupControl11, groupControl12, groupControl13, groupControl14, groupControl15, groupControl16,
            groupControl17, groupControl18, groupControl19, groupControl20, groupControl21, groupControl22, groupControl23, groupControl24,
            groupControl25, groupControl26, groupControl27, groupControl28, groupControl29, groupControl30, groupControl31, groupControl32,
            groupControl33, groupControl34, grpAddtionalAddress;
        private LabelControl labelControl1, labelControl2, labelControl3, labelControl4, labelControl5, labelControl6, labelControl7, labelControl8,
            labelControl9, labelControl10, labelControl11, labelControl12, labelControl13, labelControl14, labelControl15, labelControl16,
            labelControl17, labelControl18, labelControl19, labelControl20, labelControl21, labelControl22, labelControl23, labelControl24,
            labelControl25, labelControl26, labelControl27, labelControl28, labelControl29, labelControl30, lblZapisWPoluNota, lblNIP, lblFirma;
        private XtraTabControl xtraTabControl1, frmAdvice, xtraTabControl2;
        private XtraTabPage xtraTabPage1, xtraTabPage2, xtraTabPage3, xtraTabPage4, xtraTabPage5, xtraTabPage6, xtraTabPage7, xtraTabPage8,
            xtraTabPage9, xtraTabPage10, xtraTabPage11;
        private DevExpress.Utils.ToolTipController frmToolTip;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider epvError;
        private FolderBrowserDialog folderBrowserDialog;
        /// <summary>
        /// These are the typed datasets that the lookups bind to. Load fills their tables before
        /// any parameter value is applied.
        /// </summary>
        private DS_Subiekt dS_Subiekt;
        private DS_Administracja dS_Administracja;
        private BindingSource slMagazynBindingSource, twParametrBindingSource, khParametrGListaBindingSource, khParametrGListaBindingSource1,
            khParametrGListaBindingSource2, zzskzePoleWlasneListaBindingSource, zzskzePoleWlasneListaBindingSource1,
            zzskzePoleWlasneListaBindingSource2, zzskzePoleWlasneListaBindingSource3, zzskzePoleWlasneListaBindingSource4,
            zzskzePoleWlasneListaBindingSource5, zzskzePoleWlasneListaBindingSource6, slFormaPlatnosciBindingSource,
            slFormaPlatnosciDataTableBindingSource;
        private sl_MagazynTableAdapter sl_MagazynTableAdapter;
        private tw_ParametrTableAdapter tw_ParametrTableAdapter;
        private zzs_kze_PoleWlasneListaTableAdapter zzs_kze_PoleWlasneListaTableAdapter;
        private sl_FormaPlatnosciTableAdapter sl_FormaPlatnosciTableAdapter;
        #endregion

        #region Pola
        /// <summary>
        /// The company name and NIP labels are filled only when Weryfikacja returns 0.
        /// </summary>
        private Cl_Licencja3 vrgLicencja;
        /// <summary>
        /// Acts as the root parameter object: Zaladuj reads the parameters, Pobierz finds one by
        /// name (null is treated as absent), and Aktualizuj or Dodaj write one back.
        /// </summary>
        private Cl_Parametr vrcParametr;
        /// <summary>
        /// One connection is shared by the parameter object and every table adapter, and Zapisz
        /// closes it in its finally block.
        /// </summary>
        private SqlConnection vrcPolaczenie;
        // nazwa parametru -> kontrolka z jego wartością (DataZwrotuKorekty jest osobno: liczy się tylko jego istnienie)
        private Dictionary<string, Control> vrcPola;
        #endregion

        public Frm_Ustawienia()
        {
            // InitializeComponent must run before the map below is built, because the initializer
            // reads the control fields and would store null for any control not yet created.
            InitializeComponent();
            // licencja
            vrgLicencja = new Cl_Licencja3(Cl_Wspolna.vrsProgramNazwaLicencja);
            // parametry programu w bazie firmy
            vrcPolaczenie = new SqlConnection(Cl_Wspolna.vrsCiagPolaczenia);
            vrcParametr = new Cl_Parametr();
            // The connection is handed over here, before Zaladuj runs in Load.
            vrcParametr.SetConnection(vrcPolaczenie);

            // Adding a setting needs only one entry here, since both loading and saving go through
            // this map. A repeated key would make the initializer throw ArgumentException while
            // the form is being constructed.
            vrcPola = new Dictionary<string, Control>
            {
                // Faktura/Awizo - Podstawowe
                { "Magazyn", frintMagazyn }, { "SaveWithoutFolder", frbitSaveWithoutFolder }, { "KatalogZFak", frbitKatalogZFak },
                { "NrFakWDost", frbitInvoiceNumberField }, { "PEAN", frintParametrEAN }, { "ProductField", frintProductCustomField },
                { "FakJedenKh", frbitJedenKontrahentFak }, { "KuPWJedenFak", frintPoleILNKupujacegoJedenKhFak },
                { "PlPWJedenFak", frintPoleILNPlatnikaJedanKhFak }, { "KuPWnR", frbitKupujacyPWnieREGON }, { "KuPW", frintKupujacyPwILN },
                { "ChangePayerAndBuyerOnInvoice", frbitChangePayerAndBuyerOnInvoice }, { "SpILNWlasny", frtxtLokalizacjaILNSprzedajacego },
                { "SpILN", frtxtILNSprzedajacego }, { "SpNazwaWlasna", rbgSellerName }, { "SpName", frtxtSellerName },
                { "Utilization", frtxtUtilizationRegisterNumber },
                // Dodatkowe I
                { "PZK", frintParametrZK }, { "PKZK", frintParametrKorektyZK }, { "DaneKupujacego", frintDaneKupujacego },
                { "ILNPW", frbitILNZPolaWlasnego }, { "NrPWILN", frintILNOdbiorcy }, { "GetDeliveryPointFromInvoce", frbitGetDeliveryPointFromInvoice },
                { "DeliveryPointFromInvoce", frtxtDeliveryPointFromInvoce }, { "DeliveryAddress", frbitDeliveryAddress },
                { "GetAddressToDeliveryFromBuyer", frbitGetAddressToDeliveryFromBuyer }, { "GetAdditionalDeliveryAdress", frbitGetAdditionalDeliveryAdress },
                { "NotaZwrotPobierz", frbitNrNoryZwrotu }, { "NotaZwrotMiejsce", rbgNotaZwrotuMiejsce }, { "OutDocument", frbitOutDocument },
                // Dodatkowe II
                { "PZDRSTK", frintPrzedrostek }, { "PZDRSTKK", frintPrzedrostekKorekta }, { "ShortCorrectionPrefix", frbitShortCorrectionPrefix },
                { "PZDRSTA", frintAwizoPrzedrostek }, { "KPS", frtxtKodProduktuSprzedawcy }, { "NrPWCBB", frintNrPolaCBB },
                { "KodSprzZZam", frbitKodWgSprzedajacegoZZamowienia }, { "Excise", frbitExcise }, { "PLElement", frbitPLElement },
                { "GetWarehouseShipmentNumber", frbitGetWarehouseShipmentNumber }, { "GetWarehouseShipmentNumberFromZK", frbitGetWarehouseShipmentNumberFromZK },
                { "AccountNumberCustomField", frintAccountNumberCustomField },
                // Dodatkowe III
                { "PowodKorektyPobierz", frbitPowodKorekty }, { "PowodKorektyMiejsce", rbgPowodKorekty }, { "CorrectionReasonField", frintCorrectionReasonField },
                { "DataZwrotuKorektyMiejsce", frintCorrectionDateField }, { "LockExportIfProductLackCodePKWiUandCN", frbitLockExportIfProductLackCodePKWiUandCN },
                { "ProductPKWiUandCNCode", frintProductPKWiUandCNCode }, { "SwitchPKWiUandCN", frbitSwitchPKWiUandCN },
                { "InvoiceCustomFieldId", frintInvoiceCustromFieldId }, { "CorrectionCustomFieldId", frintCorrectionCustromFieldId },
                { "ConnectToOrderLines", frbitConnectToOrderLines }, { "OrderedBy", frbitOrderedBy },
                { "RemoveWhiteCharactersFromDocumentNumber", frbitRemoveWhiteCharactersFromDocumentNumber }, { "UomEA", frbitSetUomEA },
                { "GetAdviceNumberFromCustomField", frbitGetAdviceNumberFromCustomField },
                { "AdviceCustomFieldWithAdviceNumber", frintAdviceCustomFieldWithAdviceNumber }, { "SalesDateInDeliveryDate", frbitSalesDateinDeliveryDate },
                // Awizo
                { "AdviceNumberGenerated", frbitAdviceNumberGenerated }, { "SellerAdviceNumber", frtxtSellerAdviceNumber },
                { "SaveASNInOwnField", frbitSaveASNInOwnField }, { "ASNOwnFieldId", frintASNOwnFieldId }, { "OrderIsASN", frbitOrderISASN },
                { "SetAdviceDateEstimatedLatestEarliest", frbitSetAdviceDateEstimatedLatestEarliest },
                { "ASNAdditionalInformation", frbitASNAdditionalInformation }, { "ASNInvoiceDeliveryDate", frintASNInvoiceDeliveryDate },
                { "ASNInvoiceDeliveryTime", frintASNInvoiceDelivertyTime }, { "ASNInvoiceAdviceCustomerNumber", frintASNInvoiceAdviceCustomerNumber },
                { "ASNInvoiceCurrier", frintASNInvoiceCurrier }, { "ASNInvoicePaymentMethod", frintASNInvoicePaymentMethod },
                // Zamówienie
                { "ZamZBlednymTowarem", frbitZamowieniaZBlednymTowarem }, { "CenyNaZam", frbitCenyNaZamowieniach },
                { "CopyOrderNumberToDesc", frbitCopyOrderNumberToDesc }, { "CheckProductUnit", frbitCheckProductUnit },
                { "UltimateCustomer", frbitUltimateCustomer }, { "ImportDeliveryAdress", frbitImportDeliveryAdress },
                { "KodZapiszWPolu", frbitKodZapiszWPolu }, { "KodPoleWlasne", frtxtKodSprzedawcyPoleWlasbne }, { "LokalizacjaEAN", frtxtLokalizacjaEAN },
                { "AlternativeIdentification", frbitAlternativeIdetyfication }, { "PEANZK", frintParametrEANZK },
                { "AlternativeIdentificationField", frbitAlternativeIdetyficationField }, { "ZamJedenKh", frbitJedenKontrahent },
                { "ZamKuPW", frbitPoleWalsneKupZamowienia }, { "ZamKuPWNr", frintPoleWlasneKupujacegoZam },
                { "ChangePayerAndBuyer", frbitChangePayerAndBuyer }, { "SaveGLNInCustomField", frbitSaveGLNInCustomField },
                { "ProjectName", frintProjectName }, { "ExchangeRate", frintExchangeRate },
                // Zaawansowane
                { "Specyfikacja", frintSpecyfikacja }, { "KZ", frtxtKatalogZamowienie }, { "KF", frtxtKatalogFaktura }, { "KK", frtxtKatalogKorekta },
                { "KA", frtxtKatalogAwizo }, { "KZZ", frtxtKatalogZamowienieZaimportowane }, { "ChangeExtension", frbitChangeExtension },
                { "AddDescToFileName", frbitAddDescToFileName }
            };
        }

        #region Odczyt
        private void Frm_Ustawienia_Load(object sender, EventArgs e)
        {
            // Any failure, whether in filling, loading parameters or a handler, skips the
            // remaining steps and is shown through Cl_Wspolna.Blad; the form still opens with
            // whatever was set up before the failure.
            try
            {
                // słowniki
                sl_MagazynTableAdapter.Connection = vrcPolaczenie;
                // The lookup lists are filled before parameters are applied, so the lookup editors
                // have rows that the values set below can match.
                sl_MagazynTableAdapter.Fill(dS_Subiekt.sl_Magazyn);
                tw_ParametrTableAdapter.Connection = vrcPolaczenie;
                tw_ParametrTableAdapter.Fill(dS_Subiekt.tw_Parametr);
                // This adapter is created locally rather than held as a field. It fills
                // kh_ParametrGLista, the table that the khParametrGLista binding sources point at
                // through dS_Subiekt.
                kh_ParametrGListaTableAdapter vrlPolaKontrahenta = new kh_ParametrGListaTableAdapter();
                vrlPolaKontrahenta.Connection = vrcPolaczenie;
                vrlPolaKontrahenta.Fill(dS_Subiekt.kh_ParametrGLista);
                sl_FormaPlatnosciTableAdapter.Connection = vrcPolaczenie;
                sl_FormaPlatnosciTableAdapter.Fill(dS_Administracja.sl_FormaPlatnosci);

                // pola własne: zamówienia (-8), korekty (-26), faktury (-2)
                zzs_kze_PoleWlasneListaTableAdapter.Connection = vrcPolaczenie;
                // This call fills the shared dS_Administracja table. Lookups bound to
                // zzskzePoleWlasneListaBindingSource, such as frintProjectName and
                // frintExchangeRate, therefore list only this object type.
                zzs_kze_PoleWlasneListaTableAdapter.Fill(dS_Administracja.zzs_kze_PoleWlasneLista, -8);
                // The other object types need separate DataSet instances, because the adapter has
                // ClearBeforeFill set, so filling the shared table again would replace its rows.
                PodepnijPolaWlasne(-26, zzskzePoleWlasneListaBindingSource1);
                PodepnijPolaWlasne(-2, zzskzePoleWlasneListaBindingSource2, zzskzePoleWlasneListaBindingSource3, zzskzePoleWlasneListaBindingSource4);

                // parametry
                vrcParametr.Zaladuj();
                // A parameter that is missing from the database leaves its control at the designer
                // default; for example, frtxtLokalizacjaEAN keeps "EAN".
                foreach (KeyValuePair<string, Control> vrlPole in vrcPola)
                {
                    // Each stored value is turned into text here, and UstawWartosc converts it
                    // back to the control's own type.
                    Cl_Parametr vrlParametr = vrcParametr.Pobierz(vrlPole.Key);
                    if (vrlParametr != null)
                        UstawWartosc(vrlPole.Value, vrlParametr.Wartosc.ToString());
                }
                frbitCorrectionDate.Checked = vrcParametr.Pobierz("DataZwrotuKorekty") != null;

                // licencja
                if (vrgLicencja.Weryfikacja() == 0)
                {
                    lblFirma.Text = vrgLicencja.NazwaFirmy;
                    lblNIP.Text = vrgLicencja.NIP;
                }

                // dostępność pól wg wczytanych wartości (te same reguły co przy zmianie przez użytkownika)
                frintParametrEAN_SelectedIndexChanged(this, EventArgs.Empty);
                frbitCorrectionDate_CheckedChanged(this, EventArgs.Empty);
                frbitGetAdviceNumberFromCustomField_CheckedChanged(this, EventArgs.Empty);
                frtxtLokalizacjaILNSprzedajacego_SelectedIndexChanged(this, EventArgs.Empty);
                frbitPoleWalsneKupZamowienia_CheckedChanged(this, EventArgs.Empty);
                frbitJedenKontrahentFak_CheckedChanged(this, EventArgs.Empty);
                // The handler for the REGON option runs only when one-counterparty mode is off;
                // when that mode is on, the state set by the frbitJedenKontrahentFak handler above
                // is left untouched.
                if (!frbitJedenKontrahentFak.Checked)
                    frbitKupujacyPWnieREGON_CheckedChanged(this, EventArgs.Empty);
                frbitPowodKorekty_CheckedChanged(this, EventArgs.Empty);
                rbgPowodKorekty_SelectedIndexChanged(this, EventArgs.Empty);
                frbitNrNoryZwrotu_CheckedChanged(this, EventArgs.Empty);
                frbitKodZapiszWPolu_CheckedChanged(this, EventArgs.Empty);
                frbitSaveWithoutFolder_CheckedChanged(this, EventArgs.Empty);
                frbitKatalogZFak_CheckedChanged(this, EventArgs.Empty);
                rbgSellerName_SelectedIndexChanged(this, EventArgs.Empty);
                frbitAdviceNumberGenerated_CheckedChanged(this, EventArgs.Empty);
                frbitSaveASNInOwnField_CheckedChanged(this, EventArgs.Empty);
                // UpdateFileds runs after every handler above, so where they touch the same
                // controls, its settings remain.
                UpdateFileds();
            }
            catch (Exception ex)
            {
                Cl_Wspolna.Blad(ex.Message);
            }
        }

        /// <summary>
        /// Pola własne rozszerzone danego typu obiektu jako osobna tabela dla podanych źródeł.
        /// </summary>
        private void PodepnijPolaWlasne(int vrpTypObiektu, params BindingSource[] vrpZrodla)
        {
            // Each call gets a new DS_Administracja, so each object type's list lives in its own
            // table. All sources passed in one call share that table and its rows; for example,
            // the call with three sources binds all three to one list.
            DS_Administracja vrlDane = new DS_Administracja();
            zzs_kze_PoleWlasneListaTableAdapter.Fill(vrlDane.zzs_kze_PoleWlasneLista, vrpTypObiektu);
            foreach (BindingSource vrlZrodlo in vrpZrodla)
            {
                vrlZrodlo.DataSource = vrlDane;
                // DataMember is set to the table name, so the source lists the rows of that table
                // rather than the dataset itself.
                vrlZrodlo.DataMember = vrlDane.zzs_kze_PoleWlasneLista.TableName;
            }
        }

        /// <summary>
        /// Wartość parametru (tekst) do kontrolki; pola wyboru dostają wartość typu swoich pozycji lub kolumny.
        /// </summary>
        private void UstawWartosc(Control vrpKontrolka, string vrpWartosc)
        {
            // Anything except the text True or False (bool.TryParse ignores case) leaves the box
            // unchecked; for example, "1" or "" gives false.
            if (vrpKontrolka is CheckEdit vrlPoleWyboru)
                vrlPoleWyboru.Checked = bool.TryParse(vrpWartosc, out bool vrlZaznaczone) && vrlZaznaczone;
            else if (vrpKontrolka is RadioGroup vrlGrupa)
            {
                // wartość równa wartości jednej z pozycji albo brak wyboru
                vrlGrupa.EditValue = Zamien(vrpWartosc, TypWartosci(vrlGrupa));
                // The selection is cleared when the value matches no item, such as "7" for items 1
                // to 5, or when conversion failed. EditValue is reset to null, so a later save
                // writes the type default rather than the unmatched value.
                if (vrlGrupa.SelectedIndex < 0)
                    vrlGrupa.EditValue = null;
            }
            else if (vrpKontrolka is LookUpEdit vrlLista)
                vrlLista.EditValue = Zamien(vrpWartosc, TypWartosci(vrlLista));
            else
                vrpKontrolka.Text = vrpWartosc;
        }

        /// <summary>
        /// Converts text to the value type of a control. A failed parse returns null rather than a
        /// wrong value; for example, "abc" for an int column gives null, and the lookup then shows
        /// its NullText. Any other type, string included, gets the text back unchanged.
        /// </summary>
        private static object Zamien(string vrpWartosc, Type vrpTyp)
        {
            if (vrpTyp == typeof(int))
                return int.TryParse(vrpWartosc, out int vrlLiczba) ? (object)vrlLiczba : null;
            if (vrpTyp == typeof(bool))
                return bool.TryParse(vrpWartosc, out bool vrlLogiczna) ? (object)vrlLogiczna : null;
            return vrpWartosc;
        }

        /// <summary>
        /// For a RadioGroup the type is taken from the first item, which assumes all items share
        /// it; a group with no items counts as string. For a LookUpEdit, the property named by
        /// ValueMember is looked up, ignoring case, among the item properties of the bound list; if
        /// no such property is found, the type is string.
        /// </summary>
        private static Type TypWartosci(Control vrpKontrolka)
        {
            if (vrpKontrolka is RadioGroup vrlGrupa)
                return vrlGrupa.Properties.Items.Count > 0 ? vrlGrupa.Properties.Items[0].Value.GetType() : typeof(string);
            // Callers reach this line only with a LookUpEdit, since UstawWartosc and PodajWartosc
            // pass nothing but RadioGroup or LookUpEdit. Any other control type would throw
            // InvalidCastException here.
            LookUpEdit vrlLista = (LookUpEdit)vrpKontrolka;
            // The type is read from the item properties of the bound list rather than from its
            // rows, so it is found even when the list is empty.
            PropertyDescriptor vrlKolumna = ListBindingHelper.GetListItemProperties(vrlLista.Properties.DataSource).Find(vrlLista.Properties.ValueMember, true);
            return vrlKolumna == null ? typeof(string) : vrlKolumna.PropertyType;
        }
        #endregion

        #region Kontrola i zapis
        /// <summary>
        /// To, bez czego eksport faktur nie ruszy: katalogi faktur i korekt, GLN sprzedającego (13 cyfr) gdy "Zdefiniowany".
        /// Błędne pola są oznaczone, a ich zakładka pokazana.
        /// </summary>
        private bool Kontrola()
        {
            // Errors from an earlier attempt are cleared first, so only the current failures stay
            // marked.
            epvError.ClearErrors();
            // Holds the first failing field, in check order: invoice folder, then correction
            // folder, then GLN.
            Control vrlPierwszy = null;
            if (frtxtKatalogFaktura.Text.Trim().Length == 0)
                vrlPierwszy = Oznacz(frtxtKatalogFaktura, "Należy podać katalog z fakturami", vrlPierwszy);
            if (frtxtKatalogKorekta.Text.Trim().Length == 0)
                vrlPierwszy = Oznacz(frtxtKatalogKorekta, "Należy podać katalog z korektami", vrlPierwszy);
            // GLN to 13 cyfr (pole ma w projekcie tekst "GLN sprzedającego")
            string vrlGLN = frtxtILNSprzedajacego.Text.Trim();
            // The GLN rule applies only when the location group's value equals the string
            // "Zdefiniowany". For example, " 1234567890123 " passes after Trim, while a 12-digit
            // value fails. char.IsDigit also accepts other Unicode decimal digits.
            if (Equals(frtxtLokalizacjaILNSprzedajacego.EditValue, "Zdefiniowany") && !(vrlGLN.Length == 13 && vrlGLN.All(char.IsDigit)))
                vrlPierwszy = Oznacz(frtxtILNSprzedajacego, "Należy podać GLN sprzedającego (13 cyfr)", vrlPierwszy);

            // zakładki z pierwszym błędnym polem
            for (Control vrlRodzic = vrlPierwszy; vrlRodzic != null; vrlRodzic = vrlRodzic.Parent)
                if (vrlRodzic is XtraTabPage vrlZakladka && vrlZakladka.Parent is XtraTabControl vrlZakladki)
                    vrlZakladki.SelectedTabPage = vrlZakladka;
            // Before this line, the loop up the Parent chain selects every enclosing tab page of
            // the first failing field, so nested tab controls switch at each level; with no error,
            // no tab changes. The method returns true only when nothing was marked.
            return vrlPierwszy == null;
        }

        /// <summary>
        /// Marks the field and keeps the earliest failure: the existing first field is returned
        /// unless there is none yet, so later calls never replace it.
        /// </summary>
        private Control Oznacz(Control vrpPole, string vrpTekst, Control vrpPierwszy)
        {
            epvError.SetError(vrpPole, vrpTekst);
            return vrpPierwszy ?? vrpPole;
        }

        /// <summary>
        /// Każda kontrolka do swojego parametru: dopisanie, gdy go nie ma, inaczej zmiana.
        /// Logiczne jako True/False, liczby cyframi (puste pole wyboru: 0), teksty jako tekst, nigdy null.
        /// </summary>
        private void Zapisz()
        {
            try
            {
                // Every mapped parameter is written, whether it changed or not. An exception ends
                // the loop, so parameters after the failing one are not written in this pass.
                foreach (KeyValuePair<string, Control> vrlPole in vrcPola)
                    ZapiszParametr(vrlPole.Key, PodajWartosc(vrlPole.Key, vrlPole.Value), Opis(vrlPole.Value));

                // eksport sprawdza tylko istnienie DataZwrotuKorekty
                Cl_Parametr vrlDataZwrotu = vrcParametr.Pobierz("DataZwrotuKorekty");
                // When checked, the parameter is written with the text True. When unchecked, an
                // existing row is deleted, since the mere presence of a row counts as enabled.
                if (frbitCorrectionDate.Checked)
                    ZapiszParametr("DataZwrotuKorekty", true.ToString(), frbitCorrectionDate.Text);
                else if (vrlDataZwrotu != null)
                {
                    // Usun works on the found parameter object itself, so that object gets the
                    // connection explicitly.
                    vrlDataZwrotu.SetConnection(vrcPolaczenie);
                    vrlDataZwrotu.Usun();
                }
            }
            catch (Exception ex)
            {
                Cl_Wspolna.Blad(ex.Message);
            }
            finally
            {
                // This runs after success and after an error alike, so the shared connection is
                // always closed when saving ends.
                vrcPolaczenie.Close();
            }
        }

        private void ZapiszParametr(string vrpNazwa, string vrpWartosc, string vrpOpis)
        {
            // Pobierz decides between updating and adding by name; a new parameter is built with 0
            // as its first argument.
            if (vrcParametr.Pobierz(vrpNazwa) != null)
                vrcParametr.Aktualizuj(vrpNazwa, vrpWartosc, vrpOpis);
            else
                vrcParametr.Dodaj(new Cl_Parametr(0, vrpNazwa, vrpWartosc, vrpOpis));
        }

        /// <summary>
        /// Mirrors UstawWartosc: a CheckEdit yields True or False, a RadioGroup or LookUpEdit
        /// yields its EditValue as text, and any other editor yields its Text. A null EditValue
        /// becomes the type default: "0" for int, "False" for bool and "" otherwise. For example, a
        /// cleared frintProjectName saves "0" if pwp_Pole is an int column.
        /// </summary>
        private string PodajWartosc(string vrpNazwa, Control vrpKontrolka)
        {
            // pole GLN kupującego liczy się tylko z zaznaczonym "Pobieraj GLN z pola własnego"; -1 = wyłączone (lista kontrahentów)
            if (vrpNazwa == "KuPW" && !frbitKupujacyPWnieREGON.Checked)
                return "-1";
            if (vrpKontrolka is CheckEdit vrlPoleWyboru)
                return vrlPoleWyboru.Checked.ToString();
            object vrlWartosc;
            if (vrpKontrolka is RadioGroup vrlGrupa)
                vrlWartosc = vrlGrupa.EditValue;
            else if (vrpKontrolka is LookUpEdit vrlLista)
                vrlWartosc = vrlLista.EditValue;
            else
                return vrpKontrolka.Text;
            if (vrlWartosc != null)
                return vrlWartosc.ToString();
            Type vrlTyp = TypWartosci(vrpKontrolka);
            return vrlTyp == typeof(int) ? "0" : vrlTyp == typeof(bool) ? false.ToString() : "";
        }

        /// <summary>
        /// Opis parametru: napis pola wyboru albo tytuł grupy, w której leży kontrolka.
        /// </summary>
        private static string Opis(Control vrpKontrolka)
        {
            // This gives the description saved with each parameter. A check box contributes its
            // caption, such as "Dodawaj opis do nazwy pliku". Other controls walk up to the
            // nearest GroupControl and use its title; for example, frintProjectName sits in
            // groupControl33 and gets "Dodatkowe pola". A control with no GroupControl ancestor
            // uses its Name.
            if (vrpKontrolka is CheckEdit)
                return vrpKontrolka.Text;
            Control vrlRodzic = vrpKontrolka.Parent;
            while (vrlRodzic != null && !(vrlRodzic is GroupControl))
                vrlRodzic = vrlRodzic.Parent;
            return vrlRodzic == null ? vrpKontrolka.Name : vrlRodzic.Text;
        }

        private void WybierzBaze()
        {
            // Hands database selection to Cl_Wspolna.WybierzPodmiot with the Start setting, true
            // and InsertSystem.SubiektNavireo. Nothing here uses its result.
            Cl_Wspolna.WybierzPodmiot(Properties.Settings.Default.Start, true, InsertSystem.SubiektNavireo);
        }
        #endregion
    }
}
