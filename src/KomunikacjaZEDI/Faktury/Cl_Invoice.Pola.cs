using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using elmeTia;
using KomunikacjaZEDI.Awizo;
using KomunikacjaZEDI.DS_SubiektTableAdapters;
using static KomunikacjaZEDI.Awizo.DS_Awizo;

namespace KomunikacjaZEDI.Faktury
{
    /// <summary>
    /// Eksport faktur sprzedaży i korekt do plików XML EDI (specyfikacja Standard): konstruktor, pola
    /// i metody pomocnicze metody GenerateStandard oraz zapis pliku XML.
    /// </summary>
    public partial class Cl_Invoice
    {
        #region Pola

        private Cl_Parametr vrcParametr;
        private DS_Subiekt vrcSubiektDS;
        private DS_Awizo vrcAwizoDS;
        private podmiotTableAdapter vrcPodmiotDA;
        private zzs_kze_KontrahentPobierzTableAdapter vrcKontrahentDA;
        private dok_PozycjaTableAdapter vrcDok_PozycjaDA;
        private zzt_kze_KontrahentTowarTableAdapter vrcKontrahentTowarDA;
        private pozycjaKorygowanaTableAdapter vrcPozycjaKorygowanaDA;
        private pozycjaVATTableAdapter vrcPozychaVATDA;
        private dok__DokIdKorektTableAdapter vrcDok__DokIdKorektDA;
        private zzs_kze_KontrahentWyjatekPobierzTableAdapter vrcWyjatekDA;
        private QueriesTableAdapter vrcQA;
        // połączenie wspólne adapterów (może być null); vrcPolaczenie to połączenie robocze jednej pozycji
        private SqlConnection vrcConnection;
        private SqlConnection vrcPolaczenie;
        private bool vrcDublikat;
        private bool vrclineDelivery;
        private int vrcPodtyp;

        #endregion

        #region Konstruktor i właściwości

        /// <summary>
        /// Eksport na połączeniu z bazą firmy (otwierane tutaj, zamyka je wywołujący): wczytuje parametry programu
        /// i tworzy zbiory danych oraz adaptery na tym połączeniu (przy null zostają przy połączeniu z ustawień programu).
        /// </summary>
        public Cl_Invoice(SqlConnection vrpConnection)
        {
            // GenerateStandard czyta pozycje wprost z vrcConnection, gdy je ma, więc musi ono być otwarte
            if (vrpConnection != null && vrpConnection.State == ConnectionState.Closed)
            {
                vrpConnection.Open();
            }
            vrcConnection = vrpConnection;
            vrcDublikat = false;
            vrclineDelivery = false;
            vrcPodtyp = -1;

            vrcParametr = new Cl_Parametr();
            vrcParametr.SetConnection(vrpConnection);
            vrcParametr.Zaladuj();

            vrcSubiektDS = new DS_Subiekt();
            vrcAwizoDS = new DS_Awizo();
            vrcPodmiotDA = new podmiotTableAdapter();
            vrcKontrahentDA = new zzs_kze_KontrahentPobierzTableAdapter();
            vrcDok_PozycjaDA = new dok_PozycjaTableAdapter();
            vrcKontrahentTowarDA = new zzt_kze_KontrahentTowarTableAdapter();
            vrcPozycjaKorygowanaDA = new pozycjaKorygowanaTableAdapter();
            vrcPozychaVATDA = new pozycjaVATTableAdapter();
            vrcDok__DokIdKorektDA = new dok__DokIdKorektTableAdapter();
            vrcWyjatekDA = new zzs_kze_KontrahentWyjatekPobierzTableAdapter();
            vrcQA = new QueriesTableAdapter();

            if (vrpConnection != null)
            {
                vrcPodmiotDA.Connection = vrpConnection;
                vrcKontrahentDA.Connection = vrpConnection;
                vrcDok_PozycjaDA.Connection = vrpConnection;
                vrcKontrahentTowarDA.Connection = vrpConnection;
                vrcPozycjaKorygowanaDA.Connection = vrpConnection;
                vrcPozychaVATDA.Connection = vrpConnection;
                vrcDok__DokIdKorektDA.Connection = vrpConnection;
                vrcWyjatekDA.Connection = vrpConnection;
                vrcQA.ModifyConnection(vrpConnection);
            }
        }

        /// <summary>
        /// Eksport jako duplikat (kod funkcji D/R i data duplikatu); wywołujący ustawia go dla każdego dokumentu.
        /// </summary>
        public bool Dublikat
        {
            get { return vrcDublikat; }
            set { vrcDublikat = value; }
        }

        #endregion

        #region Parametry i zapytania

        private static SqlParameter ParametrSql(string vrpNazwa, object vrpWartosc)
        {
            return new SqlParameter(vrpNazwa, vrpWartosc ?? DBNull.Value);
        }

        // zapytania pomocnicze idą własnym połączeniem: na połączeniu pozycji bywa otwarty czytnik
        private DataTable Zapytanie(string vrpSql, params SqlParameter[] vrpParametry)
        {
            using (SqlConnection vrlPolaczenie = new SqlConnection(Cl_Wspolna.vrsCiagPolaczenia))
            using (SqlCommand vrlPolecenie = new SqlCommand(vrpSql, vrlPolaczenie))
            using (SqlDataAdapter vrlAdapter = new SqlDataAdapter(vrlPolecenie))
            {
                vrlPolecenie.Parameters.AddRange(vrpParametry);
                DataTable vrlTabela = new DataTable();
                vrlAdapter.Fill(vrlTabela);
                return vrlTabela;
            }
        }

        private DataRow Wiersz(string vrpSql, params SqlParameter[] vrpParametry)
        {
            DataTable vrlTabela = Zapytanie(vrpSql, vrpParametry);
            return vrlTabela.Rows.Count == 0 ? null : vrlTabela.Rows[0];
        }

        // pierwsza kolumna pierwszego wiersza; brak wiersza i NULL dają null
        private object Skalar(string vrpSql, params SqlParameter[] vrpParametry)
        {
            DataRow vrlWiersz = Wiersz(vrpSql, vrpParametry);
            return vrlWiersz == null || vrlWiersz.IsNull(0) ? null : vrlWiersz[0];
        }

        private static string Obetnij(string vrpTekst, int vrpDlugosc)
        {
            vrpTekst = vrpTekst ?? "";
            return vrpTekst.Length > vrpDlugosc ? vrpTekst.Substring(0, vrpDlugosc) : vrpTekst;
        }

        #endregion

        #region Dokument i zamówienie

        /// <summary>
        /// Mechanizm podzielonej płatności: dokument z wymaganą adnotacją "mechanizm podzielonej płatności"
        /// w uwagach, tytule lub podtytule dostaje ją w PaymentInformation.
        /// </summary>
        private void CheckSplitPayment(int vrpDokId, fakturaRow vrpFaktura)
        {
            DataRow vrlDokument = Wiersz("SELECT dok_Uwagi, dok_Tytul, dok_Podtytul FROM dok__Dokument WHERE dok_Id = @dok_Id",
                ParametrSql("@dok_Id", vrpDokId));
            if (vrlDokument != null && vrlDokument.ItemArray.Any(vrlPole =>
                    Convert.ToString(vrlPole).IndexOf("podzielonej płatności", StringComparison.OrdinalIgnoreCase) >= 0))
            {
                vrpFaktura["PaymentInformation"] = "mechanizm podzielonej płatności";
            }
        }

        /// <summary>
        /// Zamówienie ZK (dok_Typ 16), z którego pochodzi dokument: przez dokument powiązany w nagłówku
        /// (korekta → faktura → ZK) albo przez pozycje źródłowe (faktura zbiorcza → WZ → ZK). null, gdy brak.
        /// </summary>
        private DataRow PobierzZamowienie(int vrpDokId)
        {
            int vrlDokId = vrpDokId;
            for (int i = 0; i < 5 && vrlDokId > 0; i++)
            {
                DataRow vrlDokument = Wiersz("SELECT dok_Id, dok_Typ, dok_DoDokId, dok_NrPelny, dok_DataWyst, dok_Podtytul FROM dok__Dokument WHERE dok_Id = @dok_Id",
                    ParametrSql("@dok_Id", vrlDokId));
                if (vrlDokument == null)
                {
                    return null;
                }
                if (Convert.ToInt32(vrlDokument["dok_Typ"]) == 16)
                {
                    return vrlDokument;
                }
                if (!vrlDokument.IsNull("dok_DoDokId"))
                {
                    vrlDokId = Convert.ToInt32(vrlDokument["dok_DoDokId"]);
                }
                else
                {
                    vrlDokId = Convert.ToInt32(Skalar("SELECT MIN(ISNULL(z.ob_DokHanId, z.ob_DokMagId)) FROM dok_Pozycja p INNER JOIN dok_Pozycja z ON z.ob_Id = p.ob_DoId " +
                        "WHERE p.ob_DokHanId = @dok_Id OR (p.ob_DokHanId IS NULL AND p.ob_DokMagId = @dok_Id)", ParametrSql("@dok_Id", vrlDokId)));
                }
            }
            return null;
        }

        // numer i data zamówienia w nagłówku; bez zamówienia "brak" z dzisiejszą datą; zwraca dok_Id ZK albo 0
        private int UstawZamowienie(fakturaRow vrpFaktura, DataRow vrpZamowienie)
        {
            if (vrpZamowienie == null)
            {
                vrpFaktura.BuyerOrderNumber = "brak";
                vrpFaktura.BuyerOrderDate = DateTime.Today;
                return 0;
            }
            vrpFaktura.BuyerOrderNumber = Obetnij(Convert.ToString(vrpZamowienie["dok_NrPelny"]).Trim(), 35);
            vrpFaktura.SupplierOrderNumber = vrpFaktura.BuyerOrderNumber;
            vrpFaktura.BuyerOrderDate = Convert.ToDateTime(vrpZamowienie["dok_DataWyst"]);
            return Convert.ToInt32(vrpZamowienie["dok_Id"]);
        }

        /// <summary>
        /// Numer zamówienia z podtytułu dokumentu (PZK = 2): najwyżej 35 znaków, pusty daje "brak";
        /// data zamówienia z ZK, z którego pochodzi faktura, a bez niego dzisiejsza.
        /// </summary>
        private void GetSubtitle(fakturaRow vrpFaktura, DS_Subiekt.zzs_edi_DocumentGetRow vrpDokument, int vrpDokId)
        {
            string vrlNumer = Obetnij(vrpDokument.dok_Podtytul.Trim(), 35);
            vrpFaktura.BuyerOrderNumber = vrlNumer.Length == 0 ? "brak" : vrlNumer;
            DataRow vrlZamowienie = PobierzZamowienie(vrpDokId);
            vrpFaktura.BuyerOrderDate = vrlZamowienie == null ? DateTime.Today : Convert.ToDateTime(vrlZamowienie["dok_DataWyst"]);
        }

        /// <summary>
        /// Zamówienie faktury bez dokumentu powiązanego w nagłówku (np. zbiorczej): ZK z pozycji źródłowych.
        /// </summary>
        private int GetOrderNumer(int vrpDokId, fakturaRow vrpFaktura, int vrpZamowienieId)
        {
            return UstawZamowienie(vrpFaktura, PobierzZamowienie(vrpDokId));
        }

        /// <summary>
        /// Zamówienie korekty: ZK, z którego pochodzi faktura korygowana.
        /// </summary>
        private int GetNotBondOrder(fakturaRow vrpFaktura, DS_Subiekt.zzs_edi_DocumentGetRow vrpDokument, int vrpZamowienieId)
        {
            return UstawZamowienie(vrpFaktura, PobierzZamowienie(vrpDokument.dok_Id));
        }

        /// <summary>
        /// Lp pozycji z tym towarem w zamówieniu, z którego pochodzi dokument; 0, gdy brak.
        /// </summary>
        private int GetOrderLineOrdinalNumber(int vrpTowarId, int vrpDokId)
        {
            DataRow vrlZamowienie = PobierzZamowienie(vrpDokId);
            if (vrlZamowienie == null)
            {
                return 0;
            }
            return Convert.ToInt32(Skalar("SELECT COUNT(*) FROM dok_Pozycja x WHERE x.ob_DokHanId = @zk_Id AND x.ob_Id <= " +
                "(SELECT MIN(t.ob_Id) FROM dok_Pozycja t WHERE t.ob_DokHanId = @zk_Id AND t.ob_TowId = @tw_Id)",
                ParametrSql("@zk_Id", vrlZamowienie["dok_Id"]), ParametrSql("@tw_Id", vrpTowarId)));
        }

        /// <summary>
        /// Numer wydania (DespatchNumber), gdy nie dało go pole własne: podtytuł ZK (GetWarehouseShipmentNumberFromZK),
        /// numer WZ, z którego pochodzą pozycje faktury (bez przedrostka przy PZDRSTA = False), a bez WZ podtytuł
        /// faktury (GetWarehouseShipmentNumber). Korekta bierze je z faktury korygowanej.
        /// </summary>
        private void GetAdviceNumer(DS_Subiekt.zzs_edi_DocumentGetRow vrpDokument, fakturaRow vrpFaktura)
        {
            int vrlFakturaId = vrpDokument.dok_Typ == 2 ? vrpDokument.dok_Id : (vrpDokument.Isdok_DoDokIdNull() ? 0 : vrpDokument.dok_DoDokId);
            string vrlNumer = "";

            if (vrcParametr.PobierzLogiczny("GetWarehouseShipmentNumberFromZK"))
            {
                DataRow vrlZamowienie = PobierzZamowienie(vrlFakturaId);
                vrlNumer = vrlZamowienie == null ? "" : Convert.ToString(vrlZamowienie["dok_Podtytul"]).Trim();
            }
            if (vrlNumer.Length == 0)
            {
                vrlNumer = Convert.ToString(Skalar("SELECT MIN(w.dok_NrPelny) FROM dok_Pozycja p INNER JOIN dok__Dokument w ON w.dok_Id = p.ob_DokMagId " +
                    "WHERE p.ob_DokHanId = @dok_Id AND w.dok_Typ = 11", ParametrSql("@dok_Id", vrlFakturaId)));
                if (!vrcParametr.PobierzLogiczny("PZDRSTA"))
                {
                    vrlNumer = RemovePrefix(vrlNumer);
                }
            }
            if (vrlNumer.Length == 0 && vrcParametr.PobierzLogiczny("GetWarehouseShipmentNumber"))
            {
                vrlNumer = vrpDokument.dok_Podtytul.Trim();
            }
            vrpFaktura.DespatchNumber = Obetnij(vrlNumer, 35);
        }

        /// <summary>
        /// Odniesienie pozycji do dokumentu jej pozycji źródłowej: "DQ" z numerem wydania dla WZ, "ON" dla
        /// zamówienia ZK, "IV" dla faktury korygowanej.
        /// </summary>
        private fakturaPozycjaRow SetReferenceNumbers(fakturaPozycjaRow vrpPozycja, DS_Subiekt.dok_PozycjaRow vrpZrodlo)
        {
            if (vrpZrodlo.Isob_DoIdNull())
            {
                return vrpPozycja;
            }
            DataRow vrlDokument = Wiersz("SELECT d.dok_Typ, d.dok_NrPelny FROM dok_Pozycja z INNER JOIN dok__Dokument d ON d.dok_Id = ISNULL(z.ob_DokHanId, z.ob_DokMagId) WHERE z.ob_Id = @ob_Id",
                ParametrSql("@ob_Id", vrpZrodlo.ob_DoId));
            if (vrlDokument == null)
            {
                return vrpPozycja;
            }
            switch (Convert.ToInt32(vrlDokument["dok_Typ"]))
            {
                case 11:
                    vrpPozycja.ReferenceType = "DQ";
                    string vrlNumer = Convert.ToString(vrlDokument["dok_NrPelny"]);
                    vrpPozycja.DespatchNumber = Obetnij(vrcParametr.PobierzLogiczny("PZDRSTA") ? vrlNumer : RemovePrefix(vrlNumer), 35);
                    break;
                case 16:
                    vrpPozycja.ReferenceType = "ON";
                    break;
                case 2:
                    vrpPozycja.ReferenceType = "IV";
                    break;
            }
            return vrpPozycja;
        }

        /// <summary>
        /// Numer dokumentu bez przedrostka (części przed pierwszą spacją): "FS 12/2025" → "12/2025".
        /// </summary>
        private string RemovePrefix(string vrpNumer)
        {
            string vrlNumer = (vrpNumer ?? "").Trim();
            int vrlSpacja = vrlNumer.IndexOf(' ');
            return vrlSpacja > 0 ? vrlNumer.Substring(vrlSpacja + 1).Trim() : vrlNumer;
        }

        #endregion

        #region Kontrahenci, towary, pola własne

        /// <summary>
        /// Pole własne kontrahenta kh_Pole1..8; numer spoza 1..8, brak kontrahenta i NULL dają "".
        /// </summary>
        private string PobierzPoleWlasne(int vrpNumerPola, int vrpKhId)
        {
            if (vrpNumerPola < 1 || vrpNumerPola > 8)
            {
                return "";
            }
            // numer pola trafia do nazwy kolumny (liczba 1..8), identyfikator jako parametr
            return Convert.ToString(Skalar("SELECT kh_Pole" + vrpNumerPola + " FROM kh__Kontrahent WHERE kh_Id = @kh_Id", ParametrSql("@kh_Id", vrpKhId)));
        }

        /// <summary>
        /// Pole własne towaru tw_Pole1..8 (ProductField: numer pola z listy tw_Parametr).
        /// </summary>
        private string PobierzPoleWlasneTowaru(int vrpNumerPola, int vrpTowarId)
        {
            if (vrpNumerPola < 1 || vrpNumerPola > 8)
            {
                return "";
            }
            return Convert.ToString(Skalar("SELECT tw_Pole" + vrpNumerPola + " FROM tw__Towar WHERE tw_Id = @tw_Id", ParametrSql("@tw_Id", vrpTowarId)));
        }

        /// <summary>
        /// Pole własne rozszerzone obiektu (pw_Dane): kolumna pwp_Pole wybrana w ustawieniach, typ obiektu
        /// -2 faktura, -8 zamówienie, -26 korekta; "" gdy brak.
        /// </summary>
        private string PobierzPoleWlasneRozszerzone(int vrpObiektId, string vrpPole, int vrpTypObiektu)
        {
            // nazwa kolumny pochodzi z ustawień, więc dopuszczalne są tylko litery, cyfry i podkreślenie
            if (string.IsNullOrEmpty(vrpPole) || !Regex.IsMatch(vrpPole, "^[A-Za-z0-9_]+$"))
            {
                return "";
            }
            return Convert.ToString(Skalar("SELECT " + vrpPole + " FROM pw_Dane WHERE pwd_TypObiektu = @typ AND pwd_IdObiektu = @id",
                ParametrSql("@typ", vrpTypObiektu), ParametrSql("@id", vrpObiektId))).Trim();
        }

        /// <summary>
        /// kh_Id kontrahenta, którego pole własne kh_Pole{numer} zawiera ten GLN; 0, gdy brak.
        /// </summary>
        private int PobierzIdPlatnika(int vrpNumerPola, string vrpGLN)
        {
            if (vrpNumerPola < 1 || vrpNumerPola > 8 || string.IsNullOrWhiteSpace(vrpGLN))
            {
                return 0;
            }
            return Convert.ToInt32(Skalar("SELECT MIN(kh_Id) FROM kh__Kontrahent WHERE kh_Pole" + vrpNumerPola + " = @gln",
                ParametrSql("@gln", vrpGLN.Trim())));
        }

        /// <summary>
        /// Wyjątek GLN (Administracja → Wyjątki): GLN docelowy dla GLN z dokumentu, inaczej ten sam GLN.
        /// </summary>
        private string PobierzWyjatek(string vrpGLN)
        {
            if (string.IsNullOrEmpty(vrpGLN))
            {
                return vrpGLN;
            }
            vrcWyjatekDA.Fill(vrcSubiektDS.zzs_kze_KontrahentWyjatekPobierz, 0, vrpGLN);
            return vrcSubiektDS.zzs_kze_KontrahentWyjatekPobierz.Rows.Count > 0
                ? ((DS_Subiekt.zzs_kze_KontrahentWyjatekPobierzRow)vrcSubiektDS.zzs_kze_KontrahentWyjatekPobierz.Rows[0]).kw_ILNDoc : vrpGLN;
        }

        /// <summary>
        /// Przedrostek "PL" przed NIP-em, gdy włączono "Dodaj człon 'PL' do NIP-u" (PLElement) i NIP go nie ma.
        /// </summary>
        private string AddPlElement(string vrpNIP)
        {
            if (!vrcParametr.PobierzLogiczny("PLElement") || string.IsNullOrWhiteSpace(vrpNIP) ||
                vrpNIP.Trim().StartsWith("PL", StringComparison.OrdinalIgnoreCase))
            {
                return vrpNIP;
            }
            return "PL" + vrpNIP.Trim();
        }

        /// <summary>
        /// Adres dostawy w nagłówku: adres wskazany na dokumencie (GetAdditionalDeliveryAdress), adres dostawy
        /// odbiorcy (DeliveryAddress), a w końcu adres główny odbiorcy (GetAddressToDeliveryFromBuyer).
        /// </summary>
        private void FillDeliveryAddress(fakturaRow vrpFaktura, int vrpOdbiorcaId, int vrpDokId)
        {
            const string vrlSql = "SELECT a.adr_NazwaPelna, a.adr_Adres, a.adr_Miejscowosc, a.adr_Kod, a.adr_NIP, ISNULL(pa.pa_KodPanstwaUE, '') AS pa_KodPanstwaUE " +
                "FROM adr__Ewid a LEFT JOIN sl_Panstwo pa ON pa.pa_Id = a.adr_IdPanstwo WHERE ";
            DataRow vrlAdres = null;

            if (vrcParametr.PobierzLogiczny("GetAdditionalDeliveryAdress"))
            {
                vrlAdres = Wiersz(vrlSql + "a.adr_Id = (SELECT dok_OdbiorcaAdreshId FROM dok__Dokument WHERE dok_Id = @dok_Id)", ParametrSql("@dok_Id", vrpDokId));
            }
            if (vrlAdres == null && vrcParametr.PobierzLogiczny("DeliveryAddress"))
            {
                vrlAdres = Wiersz(vrlSql + "a.adr_IdObiektu = @kh_Id AND a.adr_TypAdresu = 2", ParametrSql("@kh_Id", vrpOdbiorcaId));
            }
            if (vrlAdres == null && vrcParametr.PobierzLogiczny("GetAddressToDeliveryFromBuyer"))
            {
                vrlAdres = Wiersz(vrlSql + "a.adr_IdObiektu = @kh_Id AND a.adr_TypAdresu = 1", ParametrSql("@kh_Id", vrpOdbiorcaId));
            }
            if (vrlAdres == null)
            {
                return;
            }

            vrpFaktura["DeliveryName"] = Obetnij(Convert.ToString(vrlAdres["adr_NazwaPelna"]), 175).Replace(Environment.NewLine, string.Empty);
            vrpFaktura["DeliveryStreetAndNumber"] = Obetnij(Convert.ToString(vrlAdres["adr_Adres"]), 35);
            vrpFaktura["DeliveryCityName"] = Obetnij(Convert.ToString(vrlAdres["adr_Miejscowosc"]), 35);
            vrpFaktura["DeliveryPostalCode"] = Convert.ToString(vrlAdres["adr_Kod"]);
            vrpFaktura["DeliveryCountry"] = Convert.ToString(vrlAdres["pa_KodPanstwaUE"]);
            vrpFaktura["DeliveryTaxID"] = Convert.ToString(vrlAdres["adr_NIP"]).Replace("-", "").Replace(" ", "");
        }

        /// <summary>
        /// Kod jednostki miary EDI (UN/ECE Rec. 20) dla jednostki z Subiekta; nieznana zostaje jak jest.
        /// </summary>
        private string GetEDIUom(string vrpJm)
        {
            switch ((vrpJm ?? "").Trim().TrimEnd('.').ToLowerInvariant())
            {
                case "":
                case "szt":
                    return "PCE";
                case "kg":
                    return "KGM";
                case "g":
                    return "GRM";
                case "t":
                    return "TNE";
                case "l":
                    return "LTR";
                case "m":
                    return "MTR";
                case "m2":
                    return "MTK";
                case "m3":
                    return "MTQ";
                case "kpl":
                    return "SET";
                case "opak":
                    return "PA";
                case "para":
                    return "PR";
                case "godz":
                case "h":
                    return "HUR";
                case "usł":
                    return "C62";
                default:
                    return vrpJm.Trim().ToUpperInvariant();
            }
        }

        #endregion

        #region Zapis XML

        /// <summary>
        /// Zapisuje dokument z tabel faktura / fakturaPozycja / fakturaPozycjaVAT jako jeden plik XML
        /// (Document-Invoice: nagłówek, strony, pozycje, podsumowanie ze stawkami VAT) w katalogu faktur (KF)
        /// albo korekt (KK). Przy pustych tabelach nic nie robi.
        /// </summary>
        private void GenerateStandardXML()
        {
            if (vrcAwizoDS.faktura.Rows.Count == 0)
            {
                return;
            }
            fakturaRow vrlFaktura = (fakturaRow)vrcAwizoDS.faktura.Rows[0];
            bool vrlKorekta = vrlFaktura.DocumentFunctionCode == "C" || vrlFaktura.DocumentFunctionCode == "R";

            // numer faktury (PZDRSTK) albo korekty (PZDRSTKK) z przedrostkiem lub bez; korekta może mieć krótki przedrostek
            string vrlNumer = vrlFaktura.InvoiceNumber;
            if (!vrcParametr.PobierzLogiczny(vrlKorekta ? "PZDRSTKK" : "PZDRSTK"))
            {
                vrlNumer = RemovePrefix(vrlNumer);
            }
            else if (vrlKorekta && vrcParametr.PobierzLogiczny("ShortCorrectionPrefix") && vrlNumer.IndexOf(' ') > 1)
            {
                vrlNumer = vrlNumer.Substring(0, 1) + vrlNumer.Substring(vrlNumer.IndexOf(' '));
            }
            vrlFaktura.InvoiceNumber = vrlNumer;

            if (vrcParametr.PobierzLogiczny("RemoveWhiteCharactersFromDocumentNumber"))
            {
                BezSpacji(vrlFaktura, "InvoiceNumber");
                BezSpacji(vrlFaktura, "InvoiceReferenceNumber");
                BezSpacji(vrlFaktura, "DespatchNumber");
                foreach (fakturaPozycjaRow vrlPozycja in vrcAwizoDS.fakturaPozycja)
                {
                    BezSpacji(vrlPozycja, "DespatchNumber");
                }
            }

            // katalog: bez podfolderów, podfolder z GLN kupującego albo podfolder z datą eksportu
            string vrlKatalog = vrcParametr.PobierzTekst(vrlKorekta ? "KK" : "KF");
            if (!vrcParametr.PobierzLogiczny("SaveWithoutFolder"))
            {
                vrlKatalog = Path.Combine(vrlKatalog, vrcParametr.PobierzLogiczny("KatalogZFak") ? NazwaPliku(vrlFaktura.Buyer_ILN) : DateTime.Today.ToString("yyyy-MM-dd"));
            }
            Directory.CreateDirectory(vrlKatalog);

            string vrlNazwa = NazwaPliku(vrlFaktura.InvoiceNumber);
            if (vrcParametr.PobierzLogiczny("AddDescToFileName"))
            {
                vrlNazwa = (vrlKorekta ? "Korekta_" : "Faktura_") + (vrcDublikat ? "duplikat_" : "") + vrlNazwa;
            }
            string vrlPlik = Path.Combine(vrlKatalog, vrlNazwa + ".xml");

            XmlWriterSettings vrlUstawienia = new XmlWriterSettings { Indent = true, Encoding = new UTF8Encoding(false) };
            using (XmlWriter vrlXml = XmlWriter.Create(vrlPlik, vrlUstawienia))
            {
                vrlXml.WriteStartElement("Document-Invoice");

                vrlXml.WriteStartElement("Invoice-Header");
                foreach (DataColumn vrlKolumna in vrcAwizoDS.faktura.Columns)
                {
                    if (vrlKolumna != vrcAwizoDS.faktura.idColumn && !vrlKolumna.ColumnName.Contains("_") && !Podsumowanie(vrlKolumna)
                        && (vrlKorekta || !Korygujaca(vrlKolumna.ColumnName)))
                    {
                        Pole(vrlXml, vrlKolumna.ColumnName, vrlFaktura[vrlKolumna]);
                    }
                }
                vrlXml.WriteEndElement();

                // strony: kolumny Buyer_ILN, Payer_Name, ... w elementach Buyer, Payer, ...
                vrlXml.WriteStartElement("Invoice-Parties");
                foreach (var vrlStrona in vrcAwizoDS.faktura.Columns.Cast<DataColumn>().Where(k => k.ColumnName.Contains("_"))
                    .GroupBy(k => k.ColumnName.Substring(0, k.ColumnName.IndexOf('_'))))
                {
                    if (vrlStrona.All(k => vrlFaktura.IsNull(k)))
                    {
                        continue;
                    }
                    vrlXml.WriteStartElement(vrlStrona.Key);
                    foreach (DataColumn vrlKolumna in vrlStrona)
                    {
                        Pole(vrlXml, vrlKolumna.ColumnName.Substring(vrlStrona.Key.Length + 1), vrlFaktura[vrlKolumna]);
                    }
                    vrlXml.WriteEndElement();
                }
                vrlXml.WriteEndElement();

                vrlXml.WriteStartElement("Invoice-Lines");
                foreach (fakturaPozycjaRow vrlPozycja in vrcAwizoDS.fakturaPozycja.OrderBy(p => p.LineNumber))
                {
                    vrlXml.WriteStartElement("Line");
                    Element(vrlXml, "Line-Item", vrlPozycja, vrlKorekta);
                    vrlXml.WriteEndElement();
                }
                vrlXml.WriteEndElement();

                vrlXml.WriteStartElement("Invoice-Summary");
                foreach (DataColumn vrlKolumna in vrcAwizoDS.faktura.Columns)
                {
                    if (Podsumowanie(vrlKolumna) && (vrlKorekta || !Korygujaca(vrlKolumna.ColumnName)))
                    {
                        Pole(vrlXml, vrlKolumna.ColumnName, vrlFaktura[vrlKolumna]);
                    }
                }
                vrlXml.WriteStartElement("Tax-Summary");
                foreach (fakturaPozycjaVATRow vrlStawka in vrcAwizoDS.fakturaPozycjaVAT)
                {
                    Element(vrlXml, "Tax-Summary-Line", vrlStawka, vrlKorekta);
                }
                vrlXml.WriteEndElement();
                vrlXml.WriteEndElement();

                vrlXml.WriteEndElement();
            }
        }

        private static bool Podsumowanie(DataColumn vrpKolumna)
        {
            string vrlNazwa = vrpKolumna.ColumnName;
            return vrlNazwa.StartsWith("Total") || vrlNazwa.StartsWith("PreviousTotal") || vrlNazwa.StartsWith("CorrectionTotal");
        }

        // wartości przed korektą i różnice mają tylko korekty
        private static bool Korygujaca(string vrpKolumna)
        {
            return vrpKolumna.StartsWith("Previous") || vrpKolumna.StartsWith("Correction");
        }

        private static void BezSpacji(DataRow vrpWiersz, string vrpKolumna)
        {
            if (!vrpWiersz.IsNull(vrpKolumna))
            {
                vrpWiersz[vrpKolumna] = Regex.Replace(Convert.ToString(vrpWiersz[vrpKolumna]), @"\s", "");
            }
        }

        private static string NazwaPliku(string vrpTekst)
        {
            return Regex.Replace((vrpTekst ?? "").Trim(), "[\\\\/:*?\"<>|\\s]", "_");
        }

        // element z kolumnami wiersza (bez klucza faktura_id)
        private static void Element(XmlWriter vrpXml, string vrpElement, DataRow vrpWiersz, bool vrpKorekta)
        {
            vrpXml.WriteStartElement(vrpElement);
            foreach (DataColumn vrlKolumna in vrpWiersz.Table.Columns)
            {
                if (vrlKolumna.ColumnName != "faktura_id" && (vrpKorekta || !Korygujaca(vrlKolumna.ColumnName)))
                {
                    Pole(vrpXml, vrlKolumna.ColumnName, vrpWiersz[vrlKolumna]);
                }
            }
            vrpXml.WriteEndElement();
        }

        // pola bez wartości (i puste teksty) są pomijane; daty rrrr-mm-dd, kwoty z 2 miejscami, ceny i ilości do 4 miejsc
        private static void Pole(XmlWriter vrpXml, string vrpNazwa, object vrpWartosc)
        {
            if (vrpWartosc == null || vrpWartosc is DBNull || vrpWartosc as string == "")
            {
                return;
            }
            string vrlTekst;
            if (vrpWartosc is DateTime)
            {
                vrlTekst = ((DateTime)vrpWartosc).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
            }
            else if (vrpWartosc is decimal)
            {
                bool vrlDokladnie = vrpNazwa.Contains("Price") || vrpNazwa.Contains("Quantity");
                vrlTekst = Math.Round((decimal)vrpWartosc, vrlDokladnie ? 4 : 2, MidpointRounding.AwayFromZero)
                    .ToString(vrlDokladnie ? "0.00##" : "0.00", CultureInfo.InvariantCulture);
            }
            else
            {
                vrlTekst = Convert.ToString(vrpWartosc, CultureInfo.InvariantCulture);
            }
            vrpXml.WriteElementString(vrpNazwa, vrlTekst);
        }

        #endregion
    }
}
