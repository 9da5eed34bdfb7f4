/*
 * Reads EDI order XML files from a configured directory into a typed order data set and then turns
 * each order row marked for import into a customer order (ZK) through the InsERT Sphere document
 * manager. GetFilesList must run first: it fills either EmpikOrder or DocumentOrder, and Import
 * reads whichever one is set, using only the header rows whose importuj flag is true. Both steps
 * reload the parameters from the database, and Import opens the connection if it is closed. For
 * each order, Import looks up the buyer and goods by GLN and product codes with SQL, saves the ZK,
 * records it through Cl_OrderMethods and moves the file to the imported-orders directory. A
 * failing order is reported and skipped, and its file stays where it was.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using elmeTia;
using elmeTia.Sfera;
using InsERT;

namespace KomunikacjaZEDI.Zamowienia
{
    /// <summary>
    /// Import zamówień z plików EDI (komunikat "Document-Order") do systemu InsERT jako zamówienia od klientów (ZK).
    /// </summary>
    public class Cl_Order
    {
        #region Pola

        /// <summary>
        /// Supplied by the caller; Import opens and closes it only if it was closed, and the
        /// lookups use it while it is open.
        /// </summary>
        private SqlConnection vrcConnection;
        private EmpikOrder vrcEmpikOrder;
        private _Document_Order vrcDocumentOrder;
        /// <summary>
        /// Replaced by a new, freshly loaded instance on every WczytajParametry call, so
        /// GetFilesList and Import each use current settings.
        /// </summary>
        private Cl_Parametr vrcParametr;

        #endregion

        #region Konstruktor i właściwości

        /// <summary>
        /// Połączenie z bazą firmy, jeszcze nie otwarte; otwiera je Import.
        /// </summary>
        public Cl_Order(SqlConnection vrpConnection)
        {
            vrcConnection = vrpConnection;
        }

        // zamówienia wczytane przy specyfikacji Empik; null, gdy nie ma żadnego
        public EmpikOrder EmpikOrder
        {
            get { return vrcEmpikOrder; }
        }

        // zamówienia wczytane przy pozostałych specyfikacjach; null, gdy nie ma żadnego
        public _Document_Order DocumentOrder
        {
            get { return vrcDocumentOrder; }
        }

        #endregion

        #region Wczytanie plików

        /// <summary>
        /// Wczytuje pliki *.xml katalogu zamówień (parametr KZ). Pliki, które nie są zamówieniem, są pomijane,
        /// a pliki błędne zgłaszane. vrpPokazKomunikaty: informacja, gdy katalog nie zawiera zamówień.
        /// </summary>
        public void GetFilesList(bool vrpPokazKomunikaty)
        {
            vrcEmpikOrder = null;
            vrcDocumentOrder = null;
            // Parameters are needed before the KZ directory and the Specyfikacja value can be
            // read.
            WczytajParametry();

            string vrlKatalog = Parametr("KZ", "");
            if (vrlKatalog == "" || !Directory.Exists(vrlKatalog))
                throw new Exception("Nie ustawiono katalogu z zamówieniami albo katalog nie istnieje: " + vrlKatalog);

            // Specyfikacja "3" selects the EmpikOrder set and any other value the base set;
            // EmpikOrder is assignable to _Document_Order, so the same loading code fills both.
            _Document_Order vrlZamowienia = Parametr("Specyfikacja", "1") == "3" ? new EmpikOrder() : new _Document_Order();
            // Files are read in name order, ignoring case, so the grid shows rows in a stable
            // order.
            foreach (string vrlPlik in Directory.GetFiles(vrlKatalog, "*.xml").OrderBy(p => p, StringComparer.OrdinalIgnoreCase))
            {
                try
                {
                    WczytajPlik(vrlPlik, vrlZamowienia);
                }
                catch (Exception ex)
                {
                    // A file that cannot be parsed is reported here and the remaining files are
                    // still read.
                    Cl_Wspolna.Blad("Nie można odczytać pliku " + Path.GetFileName(vrlPlik) + ": " + ex.Message);
                }
            }

            // With no rows, both properties stay null because they were cleared at the start, so
            // Import then does nothing.
            if (vrlZamowienia._Order_Header.Rows.Count == 0)
            {
                if (vrpPokazKomunikaty)
                    Cl_Wspolna.Komunikat("Brak zamówień w katalogu " + vrlKatalog + ".");
            }
            else if (vrlZamowienia is EmpikOrder)
                vrcEmpikOrder = (EmpikOrder)vrlZamowienia;
            else
                vrcDocumentOrder = vrlZamowienia;
        }

        private static void WczytajPlik(string vrpPlik, _Document_Order vrpZamowienia)
        {
            XElement vrlDokument = XDocument.Load(vrpPlik).Root;
            // Any well-formed XML whose root is not Document-Order is skipped silently and adds no
            // row.
            if (vrlDokument.Name.LocalName != "Document-Order")
                return;

            // Missing Order-Header or Order-Parties elements are allowed: Tekst turns a null
            // parent into empty strings.
            XElement vrlNaglowek = vrlDokument.Element("Order-Header");
            XElement vrlStrony = vrlDokument.Element("Order-Parties");
            _Document_Order._Order_HeaderRow vrlWiersz = vrpZamowienia._Order_Header.New_Order_HeaderRow();
            // The full path is kept so Import can later move this exact file.
            vrlWiersz.plik = vrpPlik;
            vrlWiersz.OrderNumber = Tekst(vrlNaglowek, "OrderNumber");
            vrlWiersz.OrderDate = Tekst(vrlNaglowek, "OrderDate");
            vrlWiersz.ExpectedDeliveryDate = Tekst(vrlNaglowek, "ExpectedDeliveryDate");
            vrlWiersz.Remarks = Tekst(vrlNaglowek, "Remarks");
            vrlWiersz.Buyer_ILN = Tekst(vrlStrony?.Element("Buyer"), "ILN");
            vrlWiersz.Seller_ILN = Tekst(vrlStrony?.Element("Seller"), "ILN");
            vrlWiersz.DeliveryPoint_ILN = Tekst(vrlStrony?.Element("DeliveryPoint"), "ILN");
            vrlWiersz.UltimateCustomer_ILN = Tekst(vrlStrony?.Element("UltimateCustomer"), "ILN");
            vrpZamowienia._Order_Header.Add_Order_HeaderRow(vrlWiersz);

            // The chained Elements calls flatten every Line-Item under every Line of every
            // Order-Lines block, and each one becomes a child row of this header.
            foreach (XElement vrlPozycja in vrlDokument.Elements("Order-Lines").Elements("Line").Elements("Line-Item"))
            {
                vrpZamowienia._Line_Item.Add_Line_ItemRow(vrlWiersz, Tekst(vrlPozycja, "LineNumber"), Tekst(vrlPozycja, "EAN"),
                    Tekst(vrlPozycja, "BuyerItemCode"), Tekst(vrlPozycja, "SupplierItemCode"), Tekst(vrlPozycja, "OrderedQuantity"),
                    Tekst(vrlPozycja, "OrderedUnitNetPrice"));
            }
        }

        private static string Tekst(XElement vrpElement, string vrpNazwa)
        {
            XElement vrlPole = vrpElement?.Element(vrpNazwa);
            // A missing element gives "", never null, so callers test for an empty string only.
            return vrlPole == null ? "" : vrlPole.Value.Trim();
        }

        #endregion

        #region Import

        /// <summary>
        /// Tworzy ZK z każdego zaznaczonego zamówienia i przenosi jego plik do katalogu zaimportowanych (KZZ).
        /// Zamówienie, którego nie można zaimportować, jest zgłaszane, a jego plik zostaje na miejscu.
        /// </summary>
        public void Import()
        {
            // After GetFilesList at most one of the two sets is non-null.
            _Document_Order vrlZamowienia = vrcDocumentOrder ?? vrcEmpikOrder;
            if (vrlZamowienia == null)
                return;
            List<_Document_Order._Order_HeaderRow> vrlDoImportu = vrlZamowienia._Order_Header.Where(r => r.importuj).ToList();
            if (vrlDoImportu.Count == 0)
                return;

            // Records whether this call opened the connection, so the finally block closes only
            // what it opened.
            bool vrlOtwarte = false;
            Cl_Sphere vrlSfera = null;
            SuDokumentyManager vrlManager = null;
            try
            {
                if (vrcConnection.State != ConnectionState.Open)
                {
                    vrcConnection.Open();
                    vrlOtwarte = true;
                }
                // Cl_OrderMethods uses this static connection for Delete, Save and the
                // extra-barcode lookups, so it must be set before them and is cleared in the
                // finally block.
                Cl_OrderMethods.vrsConnection = vrcConnection;
                WczytajParametry();

                string vrlKatalog = Parametr("KZZ", "");
                if (vrlKatalog == "" || !Directory.Exists(vrlKatalog))
                    throw new Exception("Nie ustawiono katalogu na zaimportowane zamówienia albo katalog nie istnieje: " + vrlKatalog);

                // The Sphere session is opened only after the target directory has been checked,
                // so a missing KZZ directory fails before any document work starts.
                vrlManager = OtworzSfere(out vrlSfera);
                // lista ZK ostatniego importu
                Cl_OrderMethods.Delete();

                foreach (_Document_Order._Order_HeaderRow vrlZamowienie in vrlDoImportu)
                {
                    try
                    {
                        // Each order runs in its own try block; an exception leaves that order's
                        // file in place and the loop goes on to the next order.
                        ImportujZamowienie(vrlZamowienie, vrlManager, vrlKatalog);
                    }
                    catch (Exception ex)
                    {
                        Cl_Wspolna.Blad("Zamówienie " + vrlZamowienie.OrderNumber + " (" + Path.GetFileName(vrlZamowienie.plik) +
                            ") nie zostało zaimportowane: " + ex.Message);
                    }
                }
            }
            finally
            {
                // The document manager is released in every mode; the Sphere session is disposed
                // only when OtworzSfere created a new one.
                if (vrlManager != null)
                    Marshal.ReleaseComObject(vrlManager);
                if (vrlSfera != null)
                    vrlSfera.Dispose();
                Cl_OrderMethods.vrsConnection = null;
                if (vrlOtwarte)
                    vrcConnection.Close();
            }
        }

        /// <summary>
        /// Menedżer dokumentów Sfery: w Subiekcie nowa sesja (zwalniana po imporcie), w Navireo sesja wspólna.
        /// </summary>
        private SuDokumentyManager OtworzSfere(out Cl_Sphere vrpSfera)
        {
            vrpSfera = null;
            // In Navireo mode one session is created on first use, kept in Cl_Wspolna.vrsNavireo
            // and reused, and vrpSfera stays null so Import does not dispose it.
            if (Cl_Wspolna.vrsSystem == InsertSystem.Navireo)
            {
                if (Cl_Wspolna.vrsNavireo == null)
                {
                    Cl_Sphere vrlSfera = new Cl_Sphere(Cl_Wspolna.vrsSystem, Properties.Settings.Default.ECODConnectionString,
                        Cl_Wspolna.vrsUzytkownikId, Cl_Wspolna.vrsUzytkownikNazwa, Cl_Wspolna.vrsUzytkownikHasloOdszyfrowane,
                        Cl_Wspolna.vrsUzytkownikHaslo);
                    Cl_Wspolna.vrsNavireo = vrlSfera.Navireo;
                }
                return Cl_Wspolna.vrsNavireo.SuDokumentyManager;
            }

            // The out parameter is assigned before the Subiekt check, so even when the next line
            // throws, Import's finally block still disposes this session.
            vrpSfera = new Cl_Sphere(Cl_Wspolna.vrsSystem, Properties.Settings.Default.ECODConnectionString,
                Cl_Wspolna.vrsUzytkownikId, Cl_Wspolna.vrsUzytkownikNazwa, Cl_Wspolna.vrsUzytkownikHasloOdszyfrowane,
                Cl_Wspolna.vrsUzytkownikHaslo);
            if (vrpSfera.Subiekt == null)
                throw new Exception("Brak obiektu sfery. ");
            return vrpSfera.SuDokumentyManager;
        }

        private void ImportujZamowienie(_Document_Order._Order_HeaderRow vrpZamowienie, SuDokumentyManager vrpManager, string vrpKatalog)
        {
            // kupujący
            int vrlKhId;
            string vrlKhSymbol;
            // The buyer GLN is required; without a matching customer the whole order fails.
            if (!ZnajdzKontrahenta(vrpZamowienie.Buyer_ILN, out vrlKhId, out vrlKhSymbol))
                throw new Exception("Nie znaleziono kontrahenta o numerze GLN " + vrpZamowienie.Buyer_ILN + ".");

            // pozycje: identyfikator z pliku (EAN / kod sprzedawcy / kod kupującego) szukany w polu towaru,
            // które wybrano dla kontrahenta (Frm_Towary, indeks 0-4) albo w ustawieniach (1-5)
            string vrlLokalizacja = Parametr("LokalizacjaEAN", "EAN");
            Cl_Parametr vrlParametrKh = vrcParametr.Pobierz(vrlKhId.ToString());
            // A per-customer setting, stored under the customer id, holds the 0-4 index from
            // Frm_Towary and is shifted to 1-5; for example "0" becomes field 1, the barcode.
            // Without it, PEANZK is used, with 1 as the default.
            int vrlPole = vrlParametrKh != null ? Convert.ToInt32(vrlParametrKh.Wartosc.ToString()) + 1 : Convert.ToInt32(Parametr("PEANZK", "1"));
            bool vrlCeny = vrcParametr.PobierzLogiczny("CenyNaZam");
            List<string> vrlPominiete = new List<string>();
            List<object[]> vrlPozycje = new List<object[]>();
            foreach (_Document_Order._Line_ItemRow vrlLinia in vrpZamowienie.Get_Line_ItemRows())
            {
                // LokalizacjaEAN picks the code from the file: "SIC" the supplier code, "BIC" the
                // buyer code, anything else the EAN.
                string vrlKod = vrlLokalizacja == "SIC" ? vrlLinia.SupplierItemCode : vrlLokalizacja == "BIC" ? vrlLinia.BuyerItemCode : vrlLinia.EAN;
                string vrlJm;
                int vrlTowarId = ZnajdzTowar(vrlKod, vrlPole, vrlKhId, out vrlJm);
                if (vrlTowarId == 0)
                {
                    // Unless ZamZBlednymTowarem is on, one unknown code fails the whole order;
                    // when it is on, the code is listed and the line is dropped.
                    if (!vrcParametr.PobierzLogiczny("ZamZBlednymTowarem"))
                        throw new Exception("Nie znaleziono towaru " + vrlKod + " (pozycja " + vrlLinia.LineNumber + ").");
                    vrlPominiete.Add(vrlKod);
                    continue;
                }
                // Array layout: [0] tw_Id, [1] unit from an extra barcode or "", [2] quantity, [3]
                // net price or null. Liczba throws on an empty quantity, which fails the order.
                vrlPozycje.Add(new object[] { vrlTowarId, vrlJm, Liczba(vrlLinia.OrderedQuantity),
                    vrlCeny && vrlLinia.OrderedUnitNetPrice != "" ? (object)Liczba(vrlLinia.OrderedUnitNetPrice) : null });
            }
            // This is reached when every line was skipped or the order had no lines.
            if (vrlPozycje.Count == 0)
                throw new Exception("Zamówienie nie zawiera żadnego znanego towaru.");

            // A missing order date falls back to today, and a missing delivery date falls back to
            // the order date.
            DateTime vrlData = Data(vrpZamowienie.OrderDate, DateTime.Today);
            DateTime vrlTermin = Data(vrpZamowienie.ExpectedDeliveryDate, vrlData);
            string vrlUwagi = vrpZamowienie.Remarks;
            if (vrcParametr.PobierzLogiczny("CopyOrderNumberToDesc"))
                vrlUwagi = ("Zamówienie " + vrpZamowienie.OrderNumber + " " + vrlUwagi).Trim();

            // miejsce dostawy: odbiorca o numerze GLN z DeliveryPoint (albo UltimateCustomer)
            int vrlOdbiorcaId = vrlKhId;
            if (vrcParametr.PobierzLogiczny("ImportDeliveryAdress"))
            {
                string vrlGlnDostawy = vrcParametr.PobierzLogiczny("UltimateCustomer") && vrpZamowienie.UltimateCustomer_ILN != ""
                    ? vrpZamowienie.UltimateCustomer_ILN : vrpZamowienie.DeliveryPoint_ILN;
                string vrlSymbol;
                // An empty delivery GLN keeps the buyer as receiver. An unknown one is noted in
                // the remarks, and the receiver id is reset because ZnajdzKontrahenta sets its out
                // id to 0 on failure.
                if (vrlGlnDostawy != "" && !ZnajdzKontrahenta(vrlGlnDostawy, out vrlOdbiorcaId, out vrlSymbol))
                {
                    vrlOdbiorcaId = vrlKhId;
                    vrlUwagi = (vrlUwagi + " Miejsce dostawy GLN " + vrlGlnDostawy).Trim();
                }
            }

            int vrlDokId;
            SuDokument vrlZK = vrpManager.DodajZK();
            try
            {
                vrlZK.KontrahentId = vrlKhId;
                vrlZK.OdbiorcaId = vrlOdbiorcaId;
                vrlZK.NumerOryginalny = vrpZamowienie.OrderNumber;
                vrlZK.Podtytul = vrpZamowienie.OrderNumber;
                vrlZK.DataWystawienia = vrlData;
                vrlZK.TerminRealizacji = vrlTermin;
                vrlZK.Uwagi = vrlUwagi;
                vrlZK.Rezerwacja = Cl_OrderMethods.vrsBookStates;
                foreach (object[] vrlDane in vrlPozycje)
                {
                    // Each position COM object is filled and then released at once, inside the
                    // loop, so none are left alive after the loop.
                    SuPozycja vrlPozycja = (SuPozycja)vrlZK.Pozycje.Dodaj(vrlDane[0]);
                    if ((string)vrlDane[1] != "")
                        vrlPozycja.Jm = (string)vrlDane[1];
                    vrlPozycja.IloscJm = (decimal)vrlDane[2];
                    if (vrlDane[3] != null)
                        vrlPozycja.CenaNettoPrzedRabatem = (decimal)vrlDane[3];
                    Marshal.ReleaseComObject(vrlPozycja);
                }
                vrlZK.Zapisz();
                // The identifier is read after Zapisz, when the saved document has one.
                vrlDokId = Convert.ToInt32(vrlZK.Identyfikator);
            }
            finally
            {
                // Zamknij and the release run even when saving fails, and the exception still
                // reaches Import's per-order catch.
                vrlZK.Zamknij();
                Marshal.ReleaseComObject(vrlZK);
            }

            // The ZK is recorded only after a successful save, so the list cleared by Delete ends
            // up holding just this run's documents.
            Cl_OrderMethods.Save(vrlDokId, 16, vrlKhSymbol, vrpZamowienie.OrderNumber, vrlData, vrlTermin);

            // plik do katalogu zaimportowanych, z rozszerzeniem _xml, gdy tak ustawiono
            string vrlNazwa = Path.GetFileName(vrpZamowienie.plik);
            if (vrcParametr.PobierzLogiczny("ChangeExtension"))
                vrlNazwa = Path.ChangeExtension(vrlNazwa, "_xml");
            string vrlCel = Path.Combine(vrpKatalog, vrlNazwa);
            if (File.Exists(vrlCel))
                vrlCel = Path.Combine(vrpKatalog, DateTime.Now.ToString("yyyyMMddHHmmss") + "_" + vrlNazwa);
            File.Move(vrpZamowienie.plik, vrlCel);

            // The warning about skipped codes is shown only after the ZK is saved and the file has
            // been moved.
            if (vrlPominiete.Count > 0)
                Cl_Wspolna.Ostrzezenie("Zamówienie " + vrpZamowienie.OrderNumber + " zaimportowano bez nieznanych towarów: " +
                    string.Join(", ", vrlPominiete) + ".");
        }

        #endregion

        #region Wyszukiwanie kontrahenta i towaru

        /// <summary>
        /// Kontrahent o numerze GLN z dokumentu: najpierw wyjątki GLN (GLN docelowy z dokumentu → GLN źródłowy),
        /// potem pole REGON albo pole własne kontrahenta (ZamKuPW, ZamKuPWNr 1-8).
        /// </summary>
        private bool ZnajdzKontrahenta(string vrpGln, out int vrpKhId, out string vrpSymbol)
        {
            vrpKhId = 0;
            vrpSymbol = "";
            if (vrpGln == "")
                return false;

            // An exception row maps the GLN in the document to the GLN stored on the customer;
            // when there is no row, ExecuteScalar gives null, Convert.ToString turns it into "",
            // and the original GLN is used.
            SqlCommand vrlPolecenie = new SqlCommand("SELECT kw_ILNZrod FROM zzt_kze_KontrahentWyjatek WHERE kw_ILNDoc = @gln", vrcConnection);
            vrlPolecenie.Parameters.AddWithValue("@gln", vrpGln);
            string vrlGln = Convert.ToString(vrlPolecenie.ExecuteScalar());
            if (vrlGln == "")
                vrlGln = vrpGln;

            string vrlPole = "kh_REGON";
            if (vrcParametr.PobierzLogiczny("ZamKuPW"))
            {
                int vrlNumer = Convert.ToInt32(Parametr("ZamKuPWNr", "0"));
                // With ZamKuPW on, the own-field number must be 1-8, otherwise every lookup fails
                // with this message.
                if (vrlNumer < 1 || vrlNumer > 8)
                    throw new Exception("Nie wybrano pola własnego z numerem GLN kupującego.");
                vrlPole = "kh_Pole" + vrlNumer;
            }
            // The column name comes only from the fixed strings above, while the GLN is passed as
            // a parameter; when several customers match, the lowest kh_Id wins.
            vrlPolecenie = new SqlCommand("SELECT kh_Id, kh_Symbol FROM kh__Kontrahent WHERE " + vrlPole + " = @gln ORDER BY kh_Id", vrcConnection);
            vrlPolecenie.Parameters.AddWithValue("@gln", vrlGln);
            using (SqlDataReader vrlCzytnik = vrlPolecenie.ExecuteReader())
            {
                if (!vrlCzytnik.Read())
                    return false;
                vrpKhId = vrlCzytnik.GetInt32(0);
                vrpSymbol = vrlCzytnik.GetString(1);
                return true;
            }
        }

        /// <summary>
        /// tw_Id towaru o kodzie vrpKod w polu vrpPole (1 kod kreskowy, także dodatkowy, 2 symbol, 3 opis,
        /// 4 kod kupującego z zzt_kze_KontrahentTowar, 5 symbol u dostawcy); 0, gdy brak. vrpJm: jednostka kodu dodatkowego.
        /// </summary>
        private int ZnajdzTowar(string vrpKod, int vrpPole, int vrpKhId, out string vrpJm)
        {
            vrpJm = "";
            if (vrpKod == "")
                return 0;

            string vrlZapytanie;
            switch (vrpPole)
            {
                case 2: vrlZapytanie = "SELECT tw_Id FROM tw__Towar WHERE tw_Symbol = @kod"; break;
                case 3: vrlZapytanie = "SELECT tw_Id FROM tw__Towar WHERE tw_Opis = @kod"; break;
                case 4: vrlZapytanie = "SELECT tw_id FROM zzt_kze_KontrahentTowar WHERE kh_id = @kh AND kt_bic = @kod"; break;
                case 5: vrlZapytanie = "SELECT tw_Id FROM tw__Towar WHERE tw_DostSymbol = @kod"; break;
                default: vrlZapytanie = "SELECT tw_Id FROM tw__Towar WHERE tw_PodstKodKresk = @kod"; break;
            }
            // ORDER BY 1 sorts by the id, so ExecuteScalar returns the lowest matching id when a
            // code matches several goods.
            SqlCommand vrlPolecenie = new SqlCommand(vrlZapytanie + " ORDER BY 1", vrcConnection);
            vrlPolecenie.Parameters.AddWithValue("@kod", vrpKod);
            // @kh is added for every query but referenced only by the field 4 query.
            vrlPolecenie.Parameters.AddWithValue("@kh", vrpKhId);
            // When no row matches, ExecuteScalar returns null, which becomes 0, meaning "not
            // found".
            int vrlTowarId = Convert.ToInt32(vrlPolecenie.ExecuteScalar() ?? 0);

            // Extra barcodes are searched only for field 1 or an out-of-range field number, that
            // is, the cases that use the main-barcode query.
            if (vrlTowarId == 0 && (vrpPole < 2 || vrpPole > 5))
            {
                vrlTowarId = Cl_OrderMethods.GetFromAddictionalBarcode(vrpKod);
                if (vrlTowarId != 0)
                    vrpJm = Cl_OrderMethods.GetUMFromAddictionalBarcode(vrpKod);
            }
            return vrlTowarId;
        }

        #endregion

        #region Parametry i wartości z pliku

        private void WczytajParametry()
        {
            vrcParametr = new Cl_Parametr();
            vrcParametr.SetConnection(vrcConnection);
            vrcParametr.Zaladuj();
        }

        private string Parametr(string vrpNazwa, string vrpDomyslna)
        {
            string vrlWartosc = vrcParametr.PobierzTekst(vrpNazwa).Trim();
            // A blank or whitespace-only value gives the default, so an unset KZ or KZZ becomes ""
            // and fails the directory check.
            return vrlWartosc == "" ? vrpDomyslna : vrlWartosc;
        }

        private static decimal Liczba(string vrpTekst)
        {
            // A decimal comma is turned into a point before parsing with the invariant culture, so
            // "3,5" and "3.5" both give 3.5.
            return decimal.Parse(vrpTekst.Replace(',', '.'), NumberStyles.Number, CultureInfo.InvariantCulture);
        }

        private static DateTime Data(string vrpTekst, DateTime vrpDomyslna)
        {
            // Parsed with the invariant culture, so an ISO yyyy-MM-dd string works whatever the
            // machine's regional settings are.
            return vrpTekst == "" ? vrpDomyslna : DateTime.Parse(vrpTekst, CultureInfo.InvariantCulture);
        }

        #endregion
    }
}
