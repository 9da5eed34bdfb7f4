/*
 * Tests that exported invoice and correction XML matches the DEMO database, driving the Cl_Invoice
 * exporter directly or through the UC_Faktury module. Each test instance gets its own temporary
 * output directory, and the constructor rewrites every export parameter in the database, so
 * settings changed by one test do not carry into the next. A test calls Eksportuj with a document
 * id, which loads that document's row, marks it for export, runs GenerateStandard and returns the
 * newest XML file written. W and Linie then read values out of that file. Some tests also insert
 * or delete export records and helper rows, and remove those rows in finally blocks.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.XtraEditors;
using elmeTia;
using KomunikacjaZEDI.DS_SubiektTableAdapters;
using KomunikacjaZEDI.Faktury;
using Xunit;

namespace KomunikacjaZEDI.Tests
{
    /// <summary>
    /// Eksport faktur i korekt do XML (Cl_Invoice) na bazie DEMO: FS 1/2025 (dok 3, z ZK 1/2025 przez WZ 1/2025),
    /// FS 2/2025 (dok 4, HURT, bez zamówienia), KFS 1/2025 (dok 5, koryguje FS 1), FS 3/2025 (dok 9, zbiorcza do WZ 2 i 3).
    /// </summary>
    public class FakturyTests : IDisposable
    {
        /// <summary>
        /// A fresh GUID gives every test instance its own directory, and xUnit builds a new
        /// instance for each test, so files never leak between tests. Dispose deletes the whole
        /// tree.
        /// </summary>
        readonly string katalog = Path.Combine(Path.GetTempPath(), "faktury_" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Invoices are written below KF and corrections below KK. Both paths lie inside katalog,
        /// so Pliki() sees both.
        /// </summary>
        string KF => Path.Combine(katalog, "KF");
        string KK => Path.Combine(katalog, "KK");

        /// <summary>
        /// The static Cl_Wspolna fields and the parameter table are shared by every test, so they
        /// are reset here before each test. Ustaw takes name/value pairs. Any pair missing from the
        /// table is added, which also restores a parameter that a test has deleted.
        /// </summary>
        public FakturyTests()
        {
            Cl_Wspolna.vrsCiagPolaczenia = Baza.CiagPolaczenia;
            Cl_Wspolna.vrsShowGUI = true;
            Cl_Wspolna.vrsSystem = InsertSystem.Subiekt;
            Cl_Wspolna.vrsUzytkownikNazwa = "Szef";
            Ustaw("KF", KF, "KK", KK, "PEAN", "1", "PZK", "1", "PKZK", "1", "PZDRSTK", "False", "PZDRSTKK", "True", "PZDRSTA", "False",
                "SpILNWlasny", "REGON", "SpILN", "", "SpNazwaWlasna", "Dane", "SpName", "", "FakJedenKh", "False", "KuPWJedenFak", "0",
                "PlPWJedenFak", "0", "KuPWnR", "False", "KuPW", "0", "ILNPW", "True", "NrPWILN", "1", "GetDeliveryPointFromInvoce", "False",
                "DeliveryPointFromInvoce", "", "NrPWCBB", "2", "KodSprzZZam", "False", "KodPoleWlasne", "", "KPS", "Symbol", "Excise", "False",
                "UomEA", "False", "NrFakWDost", "False", "ChangePayerAndBuyerOnInvoice", "False", "DeliveryAddress", "False",
                "GetAddressToDeliveryFromBuyer", "False", "NotaZwrotPobierz", "False", "NotaZwrotMiejsce", "1", "OutDocument", "False",
                "PowodKorektyPobierz", "True", "PowodKorektyMiejsce", "2", "CorrectionReasonField", "", "DataZwrotuKorektyMiejsce", "",
                "GetAdviceNumberFromCustomField", "False", "AdviceCustomFieldWithAdviceNumber", "", "ConnectToOrderLines", "False",
                "AccountNumberCustomField", "0", "Utilization", "", "SaveWithoutFolder", "True", "KatalogZFak", "False",
                "AddDescToFileName", "False", "ShortCorrectionPrefix", "False", "RemoveWhiteCharactersFromDocumentNumber", "False",
                "PLElement", "False", "GetWarehouseShipmentNumber", "False", "GetWarehouseShipmentNumberFromZK", "False",
                "GetAdditionalDeliveryAdress", "False");
        }

        public void Dispose()
        {
            // Deleting recursively also removes any per-buyer subdirectories that some settings
            // create. A test that writes nothing leaves no directory, hence the existence check.
            if (Directory.Exists(katalog)) Directory.Delete(katalog, true);
        }

        #region Pomocnicze

        /// <summary>
        /// The arguments are read as alternating name, value pairs, so an odd count throws at
        /// pary[i + 1]. A name that already exists is updated with Aktualizuj, and any other name
        /// is inserted with Dodaj.
        /// </summary>
        static void Ustaw(params string[] pary)
        {
            Cl_Parametr parametry = new Cl_Parametr();
            parametry.Zaladuj();
            for (int i = 0; i < pary.Length; i += 2)
            {
                if (parametry.Pobierz(pary[i]) != null) parametry.Aktualizuj(pary[i], pary[i + 1], "");
                else parametry.Dodaj(new Cl_Parametr(0, pary[i], pary[i + 1], ""));
            }
        }

        /// <summary>
        /// Fills the full document list with both filters null, then takes the single row with the
        /// given id. Single throws if the id is missing or repeated. The row is flagged with
        /// eksportuj because the export works on flagged rows, and the first test checks that this
        /// flag is cleared afterwards.
        /// </summary>
        static DS_Subiekt.zzs_edi_DocumentGetRow Dokument(int dokId)
        {
            var tabela = new DS_Subiekt.zzs_edi_DocumentGetDataTable();
            new zzs_edi_DocumentGetTableAdapter().Fill(tabela, null, null);
            var wiersz = tabela.Single(w => w.dok_Id == dokId);
            wiersz.eksportuj = true;
            return wiersz;
        }

        /// <summary>Eksport dokumentu bez żadnego okna; zwraca zapisany XML.</summary>
        XElement Eksportuj(int dokId, bool dublikat = false)
        {
            // Dublikat is passed through to the exporter before any export runs.
            Cl_Invoice eksport = new Cl_Invoice(new SqlConnection(Baza.CiagPolaczenia)) { Dublikat = dublikat };
            using (Okna okna = new Okna())
            {
                // Okna records every window shown while it is alive. An empty list proves the
                // export finished without a message box or settings form.
                eksport.GenerateStandard(Dokument(dokId));
                Assert.Empty(okna.Widziane);
            }
            // The newest file by last-write time is the one this call just produced, even when a
            // test exports several documents into the same directory.
            return XElement.Load(Pliki().OrderBy(File.GetLastWriteTimeUtc).Last());
        }

        /// <summary>
        /// Searches subdirectories too, because some settings save files into a folder named after
        /// the buyer. A missing directory yields an empty array, not an exception.
        /// </summary>
        string[] Pliki() => Directory.Exists(katalog) ? Directory.GetFiles(katalog, "*.xml", SearchOption.AllDirectories) : new string[0];

        /// <summary>
        /// Walks child elements by name. The null-conditional steps turn any missing element into a
        /// null result instead of an exception, which lets tests assert that an element is absent.
        /// </summary>
        static string W(XElement x, params string[] sciezka) =>
            sciezka.Aggregate(x, (e, n) => e?.Element(n))?.Value;

        static XElement[] Linie(XElement x) => x.Element("Invoice-Lines").Elements("Line").Select(l => l.Element("Line-Item")).ToArray();

        /// <summary>
        /// XML amounts use a dot as the decimal separator, so parsing uses the invariant culture
        /// regardless of the machine's locale.
        /// </summary>
        static decimal D(string tekst) => decimal.Parse(tekst, System.Globalization.CultureInfo.InvariantCulture);

        /// <summary>
        /// Removing the export records makes the documents count as never exported. Otherwise a
        /// later export would be treated as a repeat, and tests that count records would start from
        /// a non-zero value.
        /// </summary>
        static void Niewyeksportowane(params int[] dokId)
        {
            foreach (int id in dokId)
                Baza.Skalar("DELETE FROM zzt_edi_DokumentEksport WHERE de_dokId = @id", new SqlParameter("@id", id));
        }

        #endregion

        [Fact]
        public void Eksport_DwieFakturyIKorekta()
        {
            // The exports run in sequence. With PZDRSTK False the invoice files lose their
            // document prefix, while PZDRSTKK True keeps it on the correction file. The slash in
            // each number becomes an underscore in the file name.
            XElement fs1 = Eksportuj(3), fs3 = Eksportuj(9), kfs = Eksportuj(5);
            Assert.Equal(new[] { "1_2025.xml", "3_2025.xml" }, Directory.GetFiles(KF).Select(Path.GetFileName).OrderBy(n => n));
            Assert.Equal(new[] { "KFS_1_2025.xml" }, Directory.GetFiles(KK).Select(Path.GetFileName));

            // faktura z ZK: nagłówek, strony, pozycje, podsumowanie
            Assert.Equal("1/2025", W(fs1, "Invoice-Header", "InvoiceNumber"));
            Assert.Equal("2025-03-05", W(fs1, "Invoice-Header", "InvoiceDate"));
            Assert.Equal("PLN", W(fs1, "Invoice-Header", "InvoiceCurrency"));
            Assert.Equal("14", W(fs1, "Invoice-Header", "InvoicePaymentTerms"));
            Assert.Equal("O", W(fs1, "Invoice-Header", "DocumentFunctionCode"));
            Assert.Equal("ZK 1/2025", W(fs1, "Invoice-Header", "BuyerOrderNumber"));
            Assert.Equal("2025-03-03", W(fs1, "Invoice-Header", "BuyerOrderDate"));
            Assert.Equal("5901234000024", W(fs1, "Invoice-Header", "DeliveryLocationNumber"));
            Assert.Equal("1/2025", W(fs1, "Invoice-Header", "DespatchNumber"));
            Assert.Equal("5901234000017", W(fs1, "Invoice-Parties", "Buyer", "ILN"));
            Assert.Equal("7770002004", W(fs1, "Invoice-Parties", "Buyer", "TaxID"));
            Assert.Equal("Warszawa", W(fs1, "Invoice-Parties", "Buyer", "CityName"));
            Assert.Equal("5901234000017", W(fs1, "Invoice-Parties", "Payer", "ILN"));
            Assert.Equal("5909000123458", W(fs1, "Invoice-Parties", "Seller", "ILN"));
            Assert.Equal("5250001003", W(fs1, "Invoice-Parties", "Seller", "TaxID"));
            Assert.Equal("Przykładowa 1", W(fs1, "Invoice-Parties", "Seller", "StreetAndNumber"));
            Assert.Equal("004711", W(fs1, "Invoice-Parties", "Seller", "CodeByBuyer"));
            XElement[] linie = Linie(fs1);
            Assert.Equal(3, linie.Length);
            // The first line shows the arithmetic: 120 × 1.20 = 144.00 net, and 23% of 144.00 is
            // 33.12 tax. The gross unit price is 1.20 × 1.23 = 1.476, kept to three decimals.
            Assert.Equal(new[] { "5901000000012", "120.00", "PCE", "1.20", "23.00", "144.00", "33.12" },
                new[] { "EAN", "InvoiceQuantity", "UnitOfMeasure", "InvoiceUnitNetPrice", "TaxRate", "NetAmount", "TaxAmount" }.Select(n => W(linie[0], n)));
            Assert.Equal(new[] { "SET", "40.50", "3" }, new[] { "UnitOfMeasure", "InvoiceUnitNetPrice", "OrderLineNumber" }.Select(n => W(linie[2], n)));
            Assert.Equal("1.476", W(linie[0], "InvoiceUnitGrossPrice"));
            // An original invoice has no previous values, so W returns null for the missing
            // element.
            Assert.Null(W(linie[0], "PreviousNetAmount"));
            Assert.Equal("3", W(fs1, "Invoice-Summary", "TotalLines"));
            Assert.Equal("514.50", W(fs1, "Invoice-Summary", "TotalNetAmount"));
            // The total net must equal the sum of the line nets. The gross total is 514.50 + 88.10
            // = 602.60, and the per-rate tax lines must add up to the same 88.10.
            Assert.Equal(linie.Sum(l => D(W(l, "NetAmount"))), D(W(fs1, "Invoice-Summary", "TotalNetAmount")));
            Assert.Equal("88.10", W(fs1, "Invoice-Summary", "TotalTaxAmount"));
            Assert.Equal("602.60", W(fs1, "Invoice-Summary", "TotalGrossAmount"));
            Assert.Equal(88.10m, fs1.Element("Invoice-Summary").Element("Tax-Summary").Elements().Sum(s => D(W(s, "TaxAmount"))));

            // faktura zbiorcza: zamówienie przez WZ, dostawy w pozycjach
            Assert.Equal("ZK 2/2025", W(fs3, "Invoice-Header", "BuyerOrderNumber"));
            // The collective invoice covers two shipments, so each line carries its own delivery
            // date instead of one date in the header.
            Assert.Equal(new[] { "2025-03-18", "2025-03-20" }, Linie(fs3).Select(l => W(l, "DeliveryDate")));
            Assert.Equal(new[] { "60.00", "24.00" }, Linie(fs3).Select(l => W(l, "InvoiceQuantity")));
            Assert.Equal("176.76", W(fs3, "Invoice-Summary", "TotalGrossAmount"));

            // korekta: wartości przed, po i różnice
            Assert.Equal("KFS 1/2025", W(kfs, "Invoice-Header", "InvoiceNumber"));
            Assert.Equal("C", W(kfs, "Invoice-Header", "DocumentFunctionCode"));
            Assert.Equal("1/2025", W(kfs, "Invoice-Header", "InvoiceReferenceNumber"));
            Assert.Equal("2025-03-05", W(kfs, "Invoice-Header", "InvoiceReferenceDate"));
            Assert.Equal("Zwrot towaru uszkodzonego w transporcie", W(kfs, "Invoice-Header", "CorrectionReason"));
            XElement woda = Linie(kfs)[0];
            // The correction lowers the quantity from 120 to 110, a difference of −10. The net
            // changes from 144.00 to 110 × 1.20 = 132.00, a difference of −12.00. Each triple is
            // previous, new and difference.
            Assert.Equal(new[] { "120.00", "110.00", "-10.00", "144.00", "132.00", "-12.00" },
                new[] { "PreviousInvoiceQuantity", "InvoiceQuantity", "CorrectionInvoiceQuantity", "PreviousNetAmount", "NetAmount", "CorrectionNetAmount" }
                    .Select(n => W(woda, n)));
            Assert.Equal(new[] { "346.50", "294.00", "-52.50" },
                new[] { "PreviousTotalNetAmount", "TotalNetAmount", "CorrectionTotalNetAmount" }.Select(n => W(kfs, "Invoice-Summary", n)));
            // Tax is taken from the net: 294.00 × 1.23 = 361.62 gross, and −52.50 × 1.23 =
            // −64.575, which rounds to −64.58.
            Assert.Equal(new[] { "294.00", "361.62", "346.50", "-52.50", "-64.58" },
                new[] { "TaxableBasis", "GrossAmount", "PreviousTaxableBasis", "CorrectionTaxableBasis", "CorrectionGrossAmount" }
                    .Select(n => W(kfs, "Invoice-Summary", "Tax-Summary", "Tax-Summary-Line", n)));

            // Reloads the list from the database. All three exported documents must now show as
            // exported and no longer flagged for export.
            var lista = new DS_Subiekt.zzs_edi_DocumentGetDataTable();
            new zzs_edi_DocumentGetTableAdapter().Fill(lista, null, null);
            Assert.All(lista.Where(w => w.dok_Id == 3 || w.dok_Id == 5 || w.dok_Id == 9), w => Assert.True(w.wyeksportowany && !w.eksportuj));
        }

        [Fact]
        public void Eksport_PozycjaBezPozycjiZrodlowej()
        {
            // FS 3 (zbiorcza) i KFS 1 z dopisaną usługą bez pozycji źródłowej (ob_DoId NULL)
            const string dopisz = "INSERT INTO dok_Pozycja (ob_DoId, ob_Znak, ob_DokHanId, ob_TowId, ob_TowRodzaj, ob_Ilosc, ob_Jm, ob_CenaNetto, ob_CenaBrutto, " +
                "ob_VatId, ob_VatProc, ob_WartNetto, ob_WartVat, ob_WartBrutto) VALUES (NULL, 1, @dok, 4, 2, 1, 'usł.', 10, 12.30, 1, 23, 10, 2.30, 12.30)";
            // The inserted service line has a null ob_DoId, so it has no source line. It goes into
            // both the collective invoice and the correction.
            Baza.Skalar(dopisz, new SqlParameter("@dok", 9));
            Baza.Skalar(dopisz, new SqlParameter("@dok", 5));
            try
            {
                // The inserted line is the third in each document. On the correction its previous
                // quantity is 0.00, so the whole net 10.00 counts as the correction amount.
                XElement fs3 = Eksportuj(9), kfs = Eksportuj(5);
                Assert.Equal(new[] { "1.00", "10.00", "2.30" }, new[] { "InvoiceQuantity", "NetAmount", "TaxAmount" }.Select(n => W(Linie(fs3)[2], n)));
                Assert.Equal(new[] { "0.00", "1.00", "10.00", "10.00" },
                    new[] { "PreviousInvoiceQuantity", "InvoiceQuantity", "NetAmount", "CorrectionNetAmount" }.Select(n => W(Linie(kfs)[2], n)));
            }
            finally
            {
                // Removes only the rows inserted above, matched by the null source line, the
                // product and the two document ids. It runs in finally so a failed assertion
                // cannot leave them for other tests.
                Baza.Skalar("DELETE FROM dok_Pozycja WHERE ob_DoId IS NULL AND ob_TowId = 4 AND ob_DokHanId IN (5, 9)");
            }
        }

        [Fact]
        public void ModulFaktury_PonownyEksportJestDuplikatem()
        {
            // Both documents must start as never exported so that the first click produces
            // originals.
            Niewyeksportowane(4, 5);
            using (Form okno = new Form())
            using (Okna okna = new Okna())
            {
                // The module is docked in a shown form so that its load code runs and fills its
                // dataset, the same way it does in the application.
                UC_Faktury modul = new UC_Faktury { Dock = DockStyle.Fill };
                okno.Controls.Add(modul);
                okno.Show();
                DS_Subiekt dane = Okna.Pole<DS_Subiekt>(modul, "dS_Subiekt");
                Func<XElement> fs2 = () => XElement.Load(Path.Combine(KF, "2_2025.xml"));
                Func<XElement> kfs = () => XElement.Load(Path.Combine(KK, "KFS_1_2025.xml"));

                // Flags exactly documents 4 and 5 in the module's own table, as a user ticking
                // them would.
                foreach (var w in dane.zzs_edi_DocumentGet) w.eksportuj = w.dok_Id == 4 || w.dok_Id == 5;
                Okna.Pole<SimpleButton>(modul, "btnEksportuj").PerformClick();
                // The first export gives function code O for the invoice and C for the correction,
                // with no duplicate date.
                Assert.Equal("O", W(fs2(), "Invoice-Header", "DocumentFunctionCode"));
                Assert.Equal("C", W(kfs(), "Invoice-Header", "DocumentFunctionCode"));
                Assert.Null(W(fs2(), "Invoice-Header", "InvoiceDuplicateDate"));
                Assert.All(dane.zzs_edi_DocumentGet.Where(w => w.dok_Id == 4 || w.dok_Id == 5), w => Assert.True(w.wyeksportowany && !w.eksportuj));

                // The refresh reloads the list, which now marks both documents as exported. They
                // are flagged again before the second click.
                Okna.Pole<SimpleButton>(modul, "btnOdswiez").PerformClick();
                foreach (var w in dane.zzs_edi_DocumentGet) w.eksportuj = w.dok_Id == 4 || w.dok_Id == 5;
                Okna.Pole<SimpleButton>(modul, "btnEksportuj").PerformClick();
                // A repeat export turns the invoice into D, stamped with today's date as the
                // duplicate date, and the correction into R. No window is shown at any point.
                Assert.Equal("D", W(fs2(), "Invoice-Header", "DocumentFunctionCode"));
                Assert.Equal(DateTime.Today.ToString("yyyy-MM-dd"), W(fs2(), "Invoice-Header", "InvoiceDuplicateDate"));
                Assert.Equal("R", W(kfs(), "Invoice-Header", "DocumentFunctionCode"));
                Assert.Empty(okna.Widziane);
            }
        }

        [Fact]
        public void BrakKataloguFaktur_PytaOUstawieniaINieZapisuje()
        {
            // The export must not leave a record, so the test starts from none.
            Niewyeksportowane(4);
            Cl_Parametr parametry = new Cl_Parametr();
            parametry.Zaladuj();
            // With KF removed the exporter has nowhere to write invoices. The next test's
            // constructor adds KF back through Ustaw.
            parametry.Pobierz("KF").Usun();
            Cl_Invoice eksport = new Cl_Invoice(new SqlConnection(Baza.CiagPolaczenia));
            // Okna.Odpowiedz answers the first window with Yes. That window is the settings
            // question, and answering it opens the settings form, giving two windows. Nothing is
            // written: no directory and no export record.
            using (Okna okna = new Okna(Okna.Odpowiedz(DialogResult.Yes)))
            {
                eksport.GenerateStandard(Dokument(4));
                Assert.Equal(2, okna.Widziane.Count);
                Assert.EndsWith("Nie ustawiono poprawnie parametrów aplikacji. Czy zrobić to teraz?", okna.Widziane[0]);
                Assert.StartsWith("Frm_Ustawienia", okna.Widziane[1]);
            }
            Assert.False(Directory.Exists(katalog));
            Assert.Equal(0, Baza.Skalar("SELECT COUNT(*) FROM zzt_edi_DokumentEksport WHERE de_dokId = @id", new SqlParameter("@id", 4)));
        }

        [Fact]
        public void WyjatekGLN_ZamieniaGLNKupujacego()
        {
            // The exception row maps the buyer's GLN to a replacement GLN. The test checks that
            // the replacement appears for both Buyer and Payer, and the row is deleted in finally.
            Baza.Skalar("INSERT INTO zzt_kze_KontrahentWyjatek (kw_ILNZrod, kw_ILNDoc) VALUES (@z, @d)",
                new SqlParameter("@z", "5901234000031"), new SqlParameter("@d", "5909999000011"));
            try
            {
                XElement fs2 = Eksportuj(4);
                Assert.Equal("5909999000011", W(fs2, "Invoice-Parties", "Buyer", "ILN"));
                Assert.Equal("5909999000011", W(fs2, "Invoice-Parties", "Payer", "ILN"));
            }
            finally
            {
                Baza.Skalar("DELETE FROM zzt_kze_KontrahentWyjatek WHERE kw_ILNZrod = @z", new SqlParameter("@z", "5901234000031"));
            }
        }

        [Theory]
        [InlineData(3, "2", "ZAM/2025/0042", "2025-03-03")]
        [InlineData(9, "2", "brak", "2025-03-17")]
        [InlineData(9, "3", "ZAM/2025/0057", null)]
        public void NumerZamowienia_WgUstawieniaPZK(int dokId, string pzk, string numer, string data)
        {
            // PZK selects where the order number and date come from. The constructor sets it to 1,
            // so 1 is the default seen in the first test. With 3 on document 9 the source has no
            // date, and the test expects today's date instead.
            Ustaw("PZK", pzk);
            XElement xml = Eksportuj(dokId);
            Assert.Equal(numer, W(xml, "Invoice-Header", "BuyerOrderNumber"));
            Assert.Equal(data ?? DateTime.Today.ToString("yyyy-MM-dd"), W(xml, "Invoice-Header", "BuyerOrderDate"));
        }

        [Fact]
        public void Przedrostki_Sprzedawca_KatalogINazwaPliku()
        {
            // This single setup combines several options. ShortCorrectionPrefix shortens the
            // correction prefix to K. KatalogZFak together with SaveWithoutFolder False saves into
            // a subfolder named after the buyer's ILN. AddDescToFileName adds a word in front of
            // the file name. SpILN supplies the seller ILN, PLElement adds PL in front of the tax
            // id, and PEAN 2 puts a different product code into EAN.
            Ustaw("PZDRSTK", "True", "ShortCorrectionPrefix", "True", "SaveWithoutFolder", "False", "KatalogZFak", "True",
                "AddDescToFileName", "True", "SpILNWlasny", "Zdefiniowany", "SpILN", "5909999999996", "PEAN", "2", "PLElement", "True");
            XElement kfs = Eksportuj(5);
            Assert.True(File.Exists(Path.Combine(KK, "5901234000017", "Korekta_K_1_2025.xml")));
            Assert.Equal("K 1/2025", W(kfs, "Invoice-Header", "InvoiceNumber"));
            Assert.Equal("FS 1/2025", W(kfs, "Invoice-Header", "InvoiceReferenceNumber"));
            Assert.Equal("5909999999996", W(kfs, "Invoice-Parties", "Seller", "ILN"));
            Assert.Equal("PL7770002004", W(kfs, "Invoice-Parties", "Buyer", "TaxID"));
            Assert.Equal("WODA-05", W(Linie(kfs)[0], "EAN"));

            // The settings from above stay in effect. PZDRSTKK False drops the correction prefix
            // entirely. RemoveWhiteCharactersFromDocumentNumber removes the space between the
            // invoice prefix and the number.
            Ustaw("PZDRSTKK", "False", "RemoveWhiteCharactersFromDocumentNumber", "True", "PZDRSTK", "True");
            Assert.Equal("1/2025", W(Eksportuj(5), "Invoice-Header", "InvoiceNumber"));
            Assert.Equal("FS2/2025", W(Eksportuj(4), "Invoice-Header", "InvoiceNumber"));
        }

        [Fact]
        public void BrakGLNKupujacego_PrzerywaEksportDokumentu()
        {
            // The test asserts that no export record is created, so it starts from none.
            Niewyeksportowane(4);
            // With these settings the buyer ILN cannot be found for document 4. The export stops
            // after exactly one message naming the document, writes no file and records nothing.
            Ustaw("KuPWnR", "True", "KuPW", "3");
            Cl_Invoice eksport = new Cl_Invoice(new SqlConnection(Baza.CiagPolaczenia));
            using (Okna okna = new Okna())
            {
                eksport.GenerateStandard(Dokument(4));
                Assert.Contains("Brak ILN kupującego dla dokumentu: FS 2/2025.", Assert.Single(okna.Widziane));
            }
            Assert.Empty(Pliki());
            Assert.Equal(0, Baza.Skalar("SELECT COUNT(*) FROM zzt_edi_DokumentEksport WHERE de_dokId = @id", new SqlParameter("@id", 4)));
        }
    }
}
