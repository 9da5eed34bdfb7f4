/*
 * Runs the order import end to end against a live SQL Server database. Each test copies an XML
 * template from the Zamowienia folder beside this source file into a new temporary directory and
 * gives it a unique order number. It then changes stored parameters through Ustaw and runs the
 * import through the window, through Cl_Order or through the command-line manager. Finally it
 * checks the written rows with Sql, ZK and Pozycje and checks where the file ended up. The
 * constructor resets the shared static settings and stored parameters before every test and sends
 * Console output into Konsola so messages can be asserted. Dispose undoes this.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using elmeTia;
using KomunikacjaZEDI.Zamowienia;
using Xunit;

namespace KomunikacjaZEDI.Tests
{
    /// <summary>
    /// Import zamówień (Cl_Order) z plików tests/Zamowienia do bazy DEMO: okno, wiersz poleceń i reguły importu.
    /// </summary>
    public class ZamowieniaTests : IDisposable
    {
        /// <summary>
        /// CallerFilePath is filled in at compile time with this source file's path, so templates
        /// are read from next to the source rather than from the build output.
        /// </summary>
        static readonly string Wzory = Path.Combine(Path.GetDirectoryName(Zrodlo()), "Zamowienia");
        readonly string Polaczenie = Properties.Settings.Default.ECODConnectionString;
        /// <summary>
        /// xUnit creates a new instance per test, so each test gets its own empty directory with a
        /// fresh GUID.
        /// </summary>
        readonly string Katalog = Path.Combine(Path.GetTempPath(), "zam_" + Guid.NewGuid().ToString("N"));
        readonly string Zaimportowane;
        readonly StringWriter Konsola = new StringWriter();
        /// <summary>
        /// Captured before the constructor redirects the console, so Dispose can restore the real
        /// writer.
        /// </summary>
        readonly TextWriter Konsola0 = Console.Out;

        static string Zrodlo([CallerFilePath] string p = "") => p;

        public ZamowieniaTests()
        {
            Zaimportowane = Path.Combine(Katalog, "zaimportowane");
            Directory.CreateDirectory(Zaimportowane);
            // These are static fields, so they survive between tests, and every test must set them
            // again.
            Cl_Wspolna.vrsCiagPolaczenia = Polaczenie;
            Cl_Wspolna.vrsShowGUI = false;
            Cl_Wspolna.vrsSystem = InsertSystem.Subiekt;
            Cl_Wspolna.vrsUzytkownikNazwa = "Szef";
            Cl_OrderMethods.vrsBookStates = false;
            // Name/value pairs: KZ points the import at the temp directory and KZZ points it at
            // the archive subfolder. Every setting a test may change is reset here so it cannot
            // leak into the next test.
            Ustaw("KZ", Katalog, "KZZ", Zaimportowane, "Specyfikacja", "1", "LokalizacjaEAN", "EAN", "PEANZK", "1",
                "ZamZBlednymTowarem", "False", "CenyNaZam", "True", "CopyOrderNumberToDesc", "False", "ImportDeliveryAdress", "False",
                "UltimateCustomer", "False", "ZamKuPW", "False", "ZamKuPWNr", "0", "ChangeExtension", "False");
            // Removes the parameters named '1' and '2', which the identification theory sets
            // through Ustaw.
            Sql("DELETE FROM zzt_prm_Parametr WHERE pa_nazwa IN ('1', '2')");
            // Redirected last, so Konsola holds only what the test body prints.
            Console.SetOut(Konsola);
        }

        public void Dispose()
        {
            Console.SetOut(Konsola0);
            Cl_Wspolna.vrsShowGUI = true;
            Directory.Delete(Katalog, true);
        }

        #region Pomocnicze

        /// <summary>
        /// Needs an even number of arguments, because an odd count reads past the end at i + 1.
        /// Existing parameters are updated and missing ones are added with id 0 and an empty
        /// description.
        /// </summary>
        static void Ustaw(params string[] vrpPary)
        {
            Cl_Parametr vrlParametry = new Cl_Parametr();
            vrlParametry.Zaladuj();
            for (int i = 0; i < vrpPary.Length; i += 2)
            {
                if (vrlParametry.Pobierz(vrpPary[i]) != null)
                    vrlParametry.Aktualizuj(vrpPary[i], vrpPary[i + 1], "");
                else
                    vrlParametry.Dodaj(new Cl_Parametr(0, vrpPary[i], vrpPary[i + 1], ""));
            }
        }

        DataTable Sql(string vrpZapytanie, params object[] vrpWartosci)
        {
            using (SqlConnection vrlPolaczenie = new SqlConnection(Polaczenie))
            {
                SqlCommand vrlPolecenie = new SqlCommand(vrpZapytanie, vrlPolaczenie);
                for (int i = 0; i < vrpWartosci.Length; i++)
                    vrlPolecenie.Parameters.AddWithValue("@p" + i, vrpWartosci[i]);
                DataTable vrlWynik = new DataTable();
                new SqlDataAdapter(vrlPolecenie).Fill(vrlWynik);
                return vrlWynik;
            }
        }

        /// <summary>Plik zamówienia ze wzoru, z nowym numerem zamówienia i zmianami; zwraca numer.</summary>
        string Zamowienie(string vrpWzor, Func<string, string> vrpZmiana = null)
        {
            // A unique number keeps rows from earlier runs from matching ZK, for example
            // T/3f9a0c1b2d.
            string vrlNumer = "T/" + Guid.NewGuid().ToString("N").Substring(0, 10);
            // Both template placeholders are replaced, so either template works, and the caller's
            // change is applied to the already numbered text.
            string vrlTresc = File.ReadAllText(Path.Combine(Wzory, vrpWzor)).Replace("ZAM/H/001", vrlNumer).Replace("ZAM/U/001", vrlNumer);
            File.WriteAllText(Plik(vrlNumer), vrpZmiana == null ? vrlTresc : vrpZmiana(vrlTresc));
            return vrlNumer;
        }

        /// <summary>
        /// The order number contains '/', so T/3f9a0c1b2d becomes T_3f9a0c1b2d.xml.
        /// </summary>
        string Plik(string vrpNumer) => Path.Combine(Katalog, vrpNumer.Replace('/', '_') + ".xml");

        /// <summary>Wszystkie zamówienia z katalogu zaznaczone i zaimportowane przez Cl_Order.</summary>
        void Importuj()
        {
            // Mirrors what a user does: load the directory, tick every header row, then import.
            Cl_Order vrlZamowienia = new Cl_Order(new SqlConnection(Polaczenie));
            vrlZamowienia.GetFilesList(false);
            foreach (_Document_Order._Order_HeaderRow vrlWiersz in vrlZamowienia.DocumentOrder._Order_Header)
                vrlWiersz.importuj = true;
            vrlZamowienia.Import();
        }

        DataRow ZK(string vrpNumer)
        {
            // The order number is looked up in dok_Podtytul. A duplicate fails the test, and null
            // means the order was not imported.
            DataTable vrlZK = Sql("SELECT * FROM dok__Dokument WHERE dok_Typ = 16 AND dok_Podtytul = @p0", vrpNumer);
            Assert.True(vrlZK.Rows.Count <= 1);
            return vrlZK.Rows.Count == 0 ? null : vrlZK.Rows[0];
        }

        /// <summary>
        /// Ordered by ob_Id, so lines come back in insertion order. Column positions matter,
        /// because the window test reads them by index.
        /// </summary>
        DataRow[] Pozycje(DataRow vrpZK) =>
            Sql("SELECT ob_TowId, ob_Ilosc, ob_Jm, ob_CenaNetto FROM dok_Pozycja WHERE ob_DokHanId = @p0 ORDER BY ob_Id", vrpZK["dok_Id"]).Select();

        #endregion

        [Fact]
        public void Okno_WczytujeZamowieniaIImportujeZaznaczone()
        {
            string vrlHiper = Zamowienie("zamowienie_hiper.xml");
            string vrlHurt = Zamowienie("zamowienie_hurt.xml");
            // GUI mode is switched on for this test only; Dispose switches it off again.
            Cl_Wspolna.vrsShowGUI = true;
            using (Form vrlOkno = new Form())
            using (Okna vrlOkna = new Okna())
            {
                UC_Zamowienia vrlModul = new UC_Zamowienia { Dock = DockStyle.Fill };
                vrlOkno.Controls.Add(vrlModul);
                vrlOkno.Show();
                GridControl vrlSiatka = Okna.Pole<GridControl>(vrlModul, "grcZamowienia");

                Okna.Pole<SimpleButton>(vrlModul, "btnWczytaj").PerformClick();
                var vrlLista = (_Document_Order._Order_HeaderDataTable)vrlSiatka.DataSource;
                // Both sides are sorted, so the test does not depend on the grid's row order.
                Assert.Equal(new[] { vrlHiper, vrlHurt }.OrderBy(n => n), vrlLista.Select(r => r.OrderNumber).OrderBy(n => n));
                // zaznaczenie w kolumnie "Importuj" siatki
                vrlSiatka.Rows[vrlLista.Rows.IndexOf(vrlLista.Single(r => r.OrderNumber == vrlHiper))].Cells[0].Value = true;
                Okna.Pole<SimpleButton>(vrlModul, "btnImportuj").PerformClick();

                // The data source is read again because the import reloads the grid; only the
                // unticked order should remain.
                vrlLista = (_Document_Order._Order_HeaderDataTable)vrlSiatka.DataSource;
                Assert.Equal(new[] { vrlHurt }, vrlLista.Select(r => r.OrderNumber));
                Assert.Empty(vrlOkna.Widziane);
            }

            DataRow vrlZK = ZK(vrlHiper);
            Assert.Equal(1, vrlZK["dok_OdbiorcaId"]);
            Assert.Equal(vrlHiper, vrlZK["dok_NrPelnyOryg"]);
            Assert.Equal(new DateTime(2025, 4, 1), vrlZK["dok_DataWyst"]);
            Assert.Equal(new DateTime(2025, 4, 4), vrlZK["dok_TerminRealizacji"]);
            Assert.Equal(6, vrlZK["dok_Status"]);
            // The format 0.## trims stored decimals, so 24.0000 becomes 24 and 1.1500 becomes
            // 1.15.
            Assert.Equal(new[] { "1 24 szt. 1.15", "2 12 szt. 3.4" },
                Pozycje(vrlZK).Select(p => $"{p[0]} {Convert.ToDecimal(p[1]):0.##} {p[2]} {Convert.ToDecimal(p[3]):0.##}"));
            // Import must also write exactly one link row tying the order number to the new
            // document id.
            Assert.Single(Sql("SELECT * FROM zzt_edi_Order WHERE or_number = @p0 AND or_ob_id = @p1 AND or_obtyp = 16", vrlHiper, vrlZK["dok_Id"]).Rows);
            // The imported file is moved into the archive, and the unticked file stays where it
            // was.
            Assert.True(File.Exists(Path.Combine(Zaimportowane, Path.GetFileName(Plik(vrlHiper)))));
            Assert.False(File.Exists(Plik(vrlHiper)));
            Assert.True(File.Exists(Plik(vrlHurt)));
            Assert.Null(ZK(vrlHurt));
        }

        [Fact]
        public void NieznanyTowar_ZamowienieZostaje_ChybaZeUstawienieDopuszczaImportBezPozycji()
        {
            // One line's EAN is replaced with one that has no product, so the second line cannot
            // be resolved.
            string vrlNumer = Zamowienie("zamowienie_hiper.xml", t => t.Replace("5901000000029", "5909999999999"));
            Importuj();
            Assert.Contains("Nie znaleziono towaru 5909999999999 (pozycja 2)", Konsola.ToString());
            Assert.Null(ZK(vrlNumer));
            Assert.True(File.Exists(Plik(vrlNumer)));

            // With ZamZBlednymTowarem on, the order imports without the unknown line, leaving only
            // product 1, and the file is archived.
            Ustaw("ZamZBlednymTowarem", "True");
            Importuj();
            Assert.Equal(new object[] { 1 }, Pozycje(ZK(vrlNumer)).Select(p => p[0]));
            Assert.False(File.Exists(Plik(vrlNumer)));
        }

        [Fact]
        public void NieznanyGln_ZamowienieZostaje_AWyjatekGlnWskazujeKontrahenta()
        {
            string vrlNumer = Zamowienie("zamowienie_hurt.xml", t => t.Replace("5901234000031", "5909999999990"));
            Importuj();
            Assert.Contains("Nie znaleziono kontrahenta o numerze GLN 5909999999990", Konsola.ToString());
            Assert.Null(ZK(vrlNumer));
            Assert.True(File.Exists(Plik(vrlNumer)));

            // An exception row maps the original GLN to the one now in the file. The finally block
            // removes it even if the import throws.
            Sql("INSERT INTO zzt_kze_KontrahentWyjatek (kw_ILNZrod, kw_ILNDoc) VALUES ('5901234000031', '5909999999990')");
            try
            {
                Importuj();
            }
            finally
            {
                Sql("DELETE FROM zzt_kze_KontrahentWyjatek WHERE kw_ILNDoc = '5909999999990'");
            }
            // Through the exception row, the document resolves to contractor 2.
            Assert.Equal(2, ZK(vrlNumer)["dok_OdbiorcaId"]);
        }

        [Fact]
        public void Kupujacy_ZPolaWlasnegoWybranegoWUstawieniach()
        {
            // The buyer GLN becomes a plain code, and the test expects contractor 1 once ZamKuPW
            // is on with field 2.
            string vrlNumer = Zamowienie("zamowienie_hurt.xml", t => t.Replace("5901234000031", "004711"));
            Ustaw("ZamKuPW", "True", "ZamKuPWNr", "2");
            Importuj();
            Assert.Equal(1, ZK(vrlNumer)["dok_OdbiorcaId"]);
        }

        /// <summary>
        /// Each row gives the location setting, the field number, an optional value for parameter
        /// '2', the EAN written to the file, and the expected product id and unit.
        /// </summary>
        [Theory]
        [InlineData("EAN", "1", null, "5901000000036", 3, "szt.")]
        [InlineData("SIC", "5", null, "5901000000036", 2, "szt.")]
        [InlineData("BIC", "4", null, "5901000000036", 6, "kpl.")]
        [InlineData("SIC", "1", "4", "5901000000036", 2, "szt.")]
        [InlineData("EAN", "1", null, "5901000000111", 1, "zgrz.")]
        public void IdentyfikacjaTowaru_WedlugUstawienIParametruKontrahenta(string vrpLokalizacja, string vrpPole, string vrpPoleKontrahenta,
            string vrpEan, int vrpTowarId, string vrpJm)
        {
            // Buyer and supplier item codes are added beside the EAN, so every identification mode
            // has a value to match.
            string vrlNumer = Zamowienie("zamowienie_hurt.xml", t => t.Replace("<EAN>5901000000036</EAN>",
                "<EAN>" + vrpEan + "</EAN><BuyerItemCode>KT-X</BuyerItemCode><SupplierItemCode>PN-SJ1</SupplierItemCode>"));
            Ustaw("LokalizacjaEAN", vrpLokalizacja, "PEANZK", vrpPole);
            if (vrpPoleKontrahenta != null)
                Ustaw("2", vrpPoleKontrahenta);
            // Links the buyer code KT-X to product 6 for contractor 2, which is the product the
            // BIC row expects.
            Sql("INSERT INTO zzt_kze_KontrahentTowar (kh_id, tw_id, kt_bic) VALUES (2, 6, 'KT-X')");
            try
            {
                Importuj();
            }
            finally
            {
                Sql("DELETE FROM zzt_kze_KontrahentTowar WHERE kt_bic = 'KT-X'");
            }
            DataRow vrlPozycja = Pozycje(ZK(vrlNumer)).Single();
            Assert.Equal(vrpTowarId, vrlPozycja["ob_TowId"]);
            Assert.Equal(vrpJm, vrlPozycja["ob_Jm"]);
        }

        [Fact]
        public void Uwagi_NumerZamowieniaIMiejsceDostawy()
        {
            // Swaps one GLN in the hiper template for the one used in the hurt template; the
            // asserts expect payer 1 and recipient 2 afterwards.
            string vrlNumer = Zamowienie("zamowienie_hiper.xml", t => t.Replace("5901234000024", "5901234000031"));
            Ustaw("CopyOrderNumberToDesc", "True", "ImportDeliveryAdress", "True");
            Importuj();
            DataRow vrlZK = ZK(vrlNumer);
            // With both settings on, the remark joins the order number text and the delivery note.
            Assert.Equal("Zamówienie " + vrlNumer + " Dostawa na rampę 3", vrlZK["dok_Uwagi"]);
            Assert.Equal(1, vrlZK["dok_PlatnikId"]);
            Assert.Equal(2, vrlZK["dok_OdbiorcaId"]);
        }

        [Fact]
        public void GetFilesList_SpecyfikacjaEmpikIPlikiInneNizZamowienie()
        {
            string vrlNumer = Zamowienie("zamowienie_hurt.xml");
            // A file whose root is not an order must be ignored when the list is built.
            File.WriteAllText(Path.Combine(Katalog, "faktura.xml"), "<Document-Invoice/>");
            // Specyfikacja 3 makes GetFilesList fill EmpikOrder and leave DocumentOrder null.
            Ustaw("Specyfikacja", "3");
            Cl_Order vrlZamowienia = new Cl_Order(new SqlConnection(Polaczenie));
            vrlZamowienia.GetFilesList(false);
            Assert.Null(vrlZamowienia.DocumentOrder);
            Assert.Equal(vrlNumer, vrlZamowienia.EmpikOrder._Order_Header.Single().OrderNumber);
            // OrderedQuantity is compared as the string "200".
            Assert.Equal("200", vrlZamowienia.EmpikOrder._Order_Header.Single().Get_Line_ItemRows().Single().OrderedQuantity);

            // With no order files left, both tables become null rather than empty.
            File.Delete(Plik(vrlNumer));
            vrlZamowienia.GetFilesList(false);
            Assert.Null(vrlZamowienia.EmpikOrder);
            Assert.Null(vrlZamowienia.DocumentOrder);
        }

        [Fact]
        public void WierszPolecen_ZaznaczaIImportujeWszystkieZamowieniaZRezerwacja()
        {
            string vrlHiper = Zamowienie("zamowienie_hiper.xml");
            string vrlHurt = Zamowienie("zamowienie_hurt.xml");
            // With CenyNaZam off, every line is stored with a net price of 0.
            Ustaw("CenyNaZam", "False");
            // With Rezerwacja:1, the expected status is 7, whereas the window import gave 6.
            Cl_CommandLineManager.ParseArguments(new[] { "-IdUzytkownika:1", "-Uzytkownik:Szef", "-Haslo:", "-Rezerwacja:1" });
            using (SqlConnection vrlPolaczenie = new SqlConnection(Polaczenie))
                Cl_CommandLineManager.ImportOdrers(vrlPolaczenie);

            foreach (string vrlNumer in new[] { vrlHiper, vrlHurt })
            {
                DataRow vrlZK = ZK(vrlNumer);
                Assert.Equal(7, vrlZK["dok_Status"]);
                Assert.All(Pozycje(vrlZK), p => Assert.Equal(0m, Convert.ToDecimal(p["ob_CenaNetto"])));
                Assert.Single(Sql("SELECT * FROM zzt_edi_Order WHERE or_number = @p0", vrlNumer).Rows);
                Assert.False(File.Exists(Plik(vrlNumer)));
            }
            // Both order files must be in the archive, and faktura-style extras are absent because
            // none were written.
            Assert.Equal(2, Directory.GetFiles(Zaimportowane).Length);
        }
    }
}
