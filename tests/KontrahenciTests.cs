/*
 * UI tests for the contractor module, the contractor goods window and the saved grid-layout
 * variants, run against the test database. The module and windows are created in shown forms, and
 * Okna records or answers every window they open. Private controls and datasets are reached
 * through Okna.Pole. Tests change shared tables for product codes, parameters and variants, then
 * clean up with the delete helpers, often in finally blocks, so each test starts from known data.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using elmeTia;
using Xunit;

namespace KomunikacjaZEDI.Tests
{
    public class KontrahenciTests
    {
        /// <summary>
        /// Every module and window built here reads its connection string from this static field,
        /// so it is set before any test code runs.
        /// </summary>
        public KontrahenciTests() { Cl_Wspolna.vrsCiagPolaczenia = Baza.CiagPolaczenia; }

        static void Kliknij(Control okno, string przycisk) => Okna.Pole<Button>(okno, przycisk).PerformClick();
        static T Pole<T>(object obiekt, string nazwa) where T : class => Okna.Pole<T>(obiekt, nazwa);

        /// <summary>
        /// Docking the module into a shown form runs its load code, which fills the contractor
        /// list. Tests read that list right after this returns.
        /// </summary>
        static UC_CustomerSalesReport Modul(Form okno)
        {
            UC_CustomerSalesReport modul = new UC_CustomerSalesReport { Dock = DockStyle.Fill };
            okno.Controls.Add(modul);
            okno.Show();
            return modul;
        }

        static DS_Subiekt.zzs_kze_KontrahentPobierzDataTable Lista(UC_CustomerSalesReport modul) => Pole<DS_Subiekt>(modul, "dS_Subiekt").zzs_kze_KontrahentPobierz;

        /// <summary>
        /// The window is given id 0, the contractor id and a display name. Clicking the filter
        /// button loads the contractor's product list, which Wybierz and the assertions depend on.
        /// </summary>
        static Frm_Towary Towary(int khId)
        {
            Frm_Towary okno = new Frm_Towary(0, khId, "Hurtownia Spożywcza");
            okno.Show();
            Kliknij(okno, "btnFiltruj");
            return okno;
        }

        /// <summary>
        /// Moves the binding position to the product's row. The edit fields follow the current row,
        /// so this is how a test selects a product.
        /// </summary>
        static void Wybierz(Frm_Towary okno, int twId)
        {
            BindingSource towary = Pole<BindingSource>(okno, "zzskzeKontrahentTowarPobierzBindingSource");
            towary.Position = towary.Find("tw_Id", twId);
        }

        /// <summary>
        /// Reads one column of the stored code for a contractor and product pair. Tests only pass
        /// fixed column names. A pair with no row reads as null, which the test after deletion
        /// relies on.
        /// </summary>
        static object Kod(int khId, int twId, string kolumna) => Baza.Skalar("SELECT " + kolumna + " FROM zzt_kze_KontrahentTowar WHERE kh_id = @kh AND tw_id = @tw", new SqlParameter("@kh", khId), new SqlParameter("@tw", twId));

        static void UsunKod(int khId, int twId) => Baza.Skalar("DELETE FROM zzt_kze_KontrahentTowar WHERE kh_id = @kh AND tw_id = @tw", new SqlParameter("@kh", khId), new SqlParameter("@tw", twId));

        static void UsunParametr(string nazwa) => Baza.Skalar("DELETE FROM zzt_prm_Parametr WHERE pa_nazwa = @n", new SqlParameter("@n", nazwa));

        /// <summary>
        /// Leaves only the base variant and clears the current flag everywhere, so the grid starts
        /// from its base layout.
        /// </summary>
        static void UsunWarianty() => Baza.Skalar("DELETE FROM zzt_gw_Wariant WHERE gw_podstawowy = 0; UPDATE zzt_gw_Wariant SET gw_biezacy = 0");

        #region Lista kontrahentów

        [Fact]
        public void Lista_PokazujeKontrahentowIFiltrujeRodzajemIGrupa()
        {
            using (Okna okna = new Okna())
            using (Form okno = new Form())
            {
                UC_CustomerSalesReport modul = Modul(okno);
                // The unfiltered list holds all four contractors, and the status caption shows the
                // same count.
                Assert.Equal(4, Lista(modul).Rows.Count);
                Assert.Equal("Rekordów: 4", Pole<BarStaticItem>(modul, "tblRekordow").Caption);

                // Each filter click applies the type and group criteria together. The group filter
                // is combined with Odbiorca, which is still selected, and leaves only contractor
                // 2.
                Pole<ComboBoxEdit>(modul, "frtxtRodzaj").SelectedItem = "Dostawca";
                Kliknij(modul, "btnFiltruj");
                Assert.Equal(3, Assert.Single(Lista(modul)).kh_Id);

                Pole<ComboBoxEdit>(modul, "frtxtRodzaj").SelectedItem = "Odbiorca";
                Kliknij(modul, "btnFiltruj");
                Assert.Equal(new[] { 1, 2, 4 }, Lista(modul).Select(k => k.kh_Id).OrderBy(i => i));

                Pole<LookUpEdit>(modul, "frintGrupa").EditValue = 2;
                Kliknij(modul, "btnFiltruj");
                Assert.Equal(2, Assert.Single(Lista(modul)).kh_Id);
                Assert.Equal("Rekordów: 1", Pole<BarStaticItem>(modul, "tblRekordow").Caption);
                Assert.Empty(okna.Widziane);
            }
        }

        [Fact]
        public void Lista_GLNZPolaWlasnegoKuPW()
        {
            // Deleting first means Zapisz inserts a fresh KuPW row instead of adding a second one.
            UsunParametr("KuPW");
            Cl_Parametr parametr = new Cl_Parametr(0, "KuPW", "1", "GLN z pola własnego");
            parametr.Zapisz();
            try
            {
                using (Okna okna = new Okna())
                using (Form okno = new Form())
                {
                    UC_CustomerSalesReport modul = Modul(okno);
                    // With KuPW 1 the REGON column shows the value of custom field 1. Contractor 3
                    // has no such value and shows an empty string. The value must survive Odswiez
                    // as well as the first load.
                    Assert.Equal("5901234000024", Lista(modul).First(k => k.kh_Id == 1).kh_REGON);
                    Assert.Equal("", Lista(modul).First(k => k.kh_Id == 3).kh_REGON);
                    modul.Odswiez();
                    Assert.Equal("5901234000048", Lista(modul).First(k => k.kh_Id == 2).kh_REGON);
                    Assert.Empty(okna.Widziane);
                }
                // numer pola 0 to brak pola własnego: zostaje REGON kontrahenta
                UsunParametr("KuPW");
                // A field number of 0 selects no custom field, so the contractor's own REGON
                // stays, before and after the refresh.
                new Cl_Parametr(0, "KuPW", "0", "GLN z pola własnego").Zapisz();
                using (Okna okna = new Okna())
                using (Form okno = new Form())
                {
                    UC_CustomerSalesReport modul = Modul(okno);
                    Assert.Equal("5901234000017", Lista(modul).First(k => k.kh_Id == 1).kh_REGON);
                    modul.Odswiez();
                    Assert.Equal("5901234000017", Lista(modul).First(k => k.kh_Id == 1).kh_REGON);
                    Assert.Empty(okna.Widziane);
                }
            }
            finally
            {
                UsunParametr("KuPW");
            }
        }

        [Fact]
        public void Lista_WydrukPokazujePodglad()
        {
            using (Okna okna = new Okna())
            using (Form okno = new Form())
            {
                UC_CustomerSalesReport modul = Modul(okno);
                // Eksport opens exactly one window, the print preview, and nothing else.
                modul.Eksport();
                Assert.Equal("Form: Podgląd wydruku", Assert.Single(okna.Widziane));
            }
        }

        #endregion

        #region Towary kontrahenta

        [Fact]
        public void Towary_OtwieraneZListyFiltrujaGrupaCechaRodzajem()
        {
            List<int[]> widziane = new List<int[]>();
            // Clicks the filter, then records the sorted product ids in the window's dataset,
            // giving one snapshot per filter state.
            Action<Frm_Towary> filtruj = okno =>
            {
                Kliknij(okno, "btnFiltruj");
                widziane.Add(Pole<DS_Subiekt>(okno, "dS_Subiekt").zzs_kze_KontrahentTowarPobierz.Select(t => (int)t["tw_Id"]).OrderBy(i => i).ToArray());
            };
            // Okna runs this handler when the goods window opens. Each criterion is cleared before
            // the next one is set, so the snapshots show group 1, feature 2 and type Usługa
            // separately. Closing the window at the end lets ZaladujDane return.
            using (Okna okna = new Okna(f =>
            {
                Frm_Towary okno = (Frm_Towary)f;
                filtruj(okno);
                Pole<LookUpEdit>(okno, "frintGrupa").EditValue = 1;
                filtruj(okno);
                Pole<LookUpEdit>(okno, "frintGrupa").EditValue = null;
                Pole<LookUpEdit>(okno, "frintCecha").EditValue = 2;
                filtruj(okno);
                Pole<LookUpEdit>(okno, "frintCecha").EditValue = null;
                Pole<ComboBoxEdit>(okno, "frtxtRodzaj").SelectedItem = "Usługa";
                filtruj(okno);
                okno.Close();
            }))
            using (Form okno = new Form())
            {
                UC_CustomerSalesReport modul = Modul(okno);
                BindingSource kontrahenci = Pole<BindingSource>(modul, "zzskzeKontrahentPobierzBindingSource");
                // ZaladujDane opens the goods window for the contractor at the current position,
                // so contractor 2 is selected first.
                kontrahenci.Position = kontrahenci.Find("kh_Id", 2);
                modul.ZaladujDane();
                Assert.Equal("Frm_Towary: Towary kontrahenta", Assert.Single(okna.Widziane));
                Assert.Equal(new[] { new[] { 1, 2, 3, 4, 5, 6 }, new[] { 1, 2 }, new[] { 2, 6 }, new[] { 4 } }, widziane);
            }
        }

        [Fact]
        public void Towary_ZapisPonowneOtwarcieIUsuniecieKodu()
        {
            // The pair must start with no code, so that the first save is an insert.
            UsunKod(2, 3);
            using (Frm_Towary okno = Towary(2))
            {
                Wybierz(okno, 3);
                Pole<TextEdit>(okno, "frtxtBayerItemCode").Text = "B-77";
                Pole<TextEdit>(okno, "frtxtInvoiceUnitPacksize").Text = "12";
                Pole<ComboBoxEdit>(okno, "frtxtPackItemUnitOfMeasure").SelectedItem = "PCE (sztuka)";
                Pole<ComboBoxEdit>(okno, "frtxtTypOpakowania").SelectedItem = "CU (jednostka konsumencka)";
                Pole<TextEdit>(okno, "frtxtGrade").Text = "A";
                // After the save, the row's Istnieje is 1 and each field is stored in its own
                // column, with combo boxes stored as their full text.
                Kliknij(okno, "btnZapisz");
                DS_Subiekt.zzs_kze_KontrahentTowarPobierzRow wiersz = Pole<DS_Subiekt>(okno, "dS_Subiekt").zzs_kze_KontrahentTowarPobierz.First(t => (int)t["tw_Id"] == 3);
                Assert.Equal(1, wiersz.Istnieje);
                Assert.Equal("B-77", wiersz.kt_bic);
            }
            Assert.Equal(new object[] { "B-77", "12", "PCE (sztuka)", "CU (jednostka konsumencka)", "A" },
                new[] { "kt_bic", "kt_iup", "kt_picom", "kt_pie", "kt_grade" }.Select(k => Kod(2, 3, k)));

            // Okna answers Yes, which is used for the delete confirmation further down.
            using (Okna okna = new Okna(Okna.Odpowiedz(DialogResult.Yes)))
            using (Frm_Towary okno = Towary(2))
            {
                Wybierz(okno, 3);
                Assert.Equal("B-77", Pole<TextEdit>(okno, "frtxtBayerItemCode").Text);
                Assert.Equal("12", Pole<TextEdit>(okno, "frtxtInvoiceUnitPacksize").Text);
                // Moving to product 2, which has no code, clears the fields instead of keeping the
                // previous product's values.
                Wybierz(okno, 2);
                Assert.Equal("", Pole<TextEdit>(okno, "frtxtGrade").Text);
                // zapis wczytanego kodu, potem usunięcie
                Wybierz(okno, 3);
                Pole<TextEdit>(okno, "frtxtBayerItemCode").Text = "B-78";
                Kliknij(okno, "btnZapisz");
                Assert.Equal("B-78", Kod(2, 3, "kt_bic"));
                // Deletion asks exactly one question. It then sets Istnieje to 0, clears the
                // fields and removes the database row.
                Kliknij(okno, "btnUsun");
                Assert.Single(okna.Widziane);
                Assert.Equal(0, Pole<DS_Subiekt>(okno, "dS_Subiekt").zzs_kze_KontrahentTowarPobierz.First(t => (int)t["tw_Id"] == 3).Istnieje);
                Assert.Equal("", Pole<TextEdit>(okno, "frtxtBayerItemCode").Text);
            }
            Assert.Null(Kod(2, 3, "kt_bic"));

            // pola towaru przed załadowaniem listy
            using (Okna okna = new Okna())
            using (Frm_Towary okno = new Frm_Towary(0, 2, "Hurtownia Spożywcza"))
            {
                okno.Show();
                Pole<TextEdit>(okno, "frtxtGrade").Text = "A";
                Pole<ComboBoxEdit>(okno, "frtxtPackItemUnitOfMeasure").SelectedItem = "PCE (sztuka)";
                Pole<ComboBoxEdit>(okno, "frtxtTypOpakowania").SelectedItem = "CU (jednostka konsumencka)";
                Assert.Empty(okna.Widziane);
            }
        }

        [Fact]
        public void Towary_RozmiarOpakowaniaNieLiczbaNieJestZapisywany()
        {
            UsunKod(2, 2);
            using (Okna okna = new Okna())
            using (Frm_Towary okno = Towary(2))
            {
                Wybierz(okno, 2);
                Pole<TextEdit>(okno, "frtxtBayerItemCode").Text = "S-1";
                // A non-numeric pack size marks the error provider, shows one message and stops
                // the save, so no database row is created.
                Pole<TextEdit>(okno, "frtxtInvoiceUnitPacksize").Text = "abc";
                Kliknij(okno, "btnZapisz");
                Assert.True(Pole<DXErrorProvider>(okno, "epvError").HasErrors);
                Assert.Equal("MessageBoxForm: Popraw odpowiednie pola", Assert.Single(okna.Widziane));
            }
            Assert.Null(Kod(2, 2, "kt_bic"));
        }

        [Fact]
        public void Towary_IdentyfikacjaTowaruZostajePoPonownymOtwarciu()
        {
            // The goods-identification choice is kept in the parameter named "2". Deleting it
            // first makes the window start from its default index 5.
            UsunParametr("2");
            try
            {
                using (Frm_Towary okno = Towary(2))
                {
                    Assert.Equal(5, Pole<RadioGroup>(okno, "frintParametrEANZK").SelectedIndex);
                    Pole<RadioGroup>(okno, "frintParametrEANZK").SelectedIndex = 2;
                    // The change is stored when the window closes, and reopening shows index 2.
                    Kliknij(okno, "btnZamknij");
                }
                using (Frm_Towary okno = Towary(2))
                {
                    Assert.Equal(2, Pole<RadioGroup>(okno, "frintParametrEANZK").SelectedIndex);
                }
            }
            finally
            {
                UsunParametr("2");
            }
        }

        [Fact]
        public void Towary_PierwszyZapisWstawiaNastepnyZmienia_RozmiarZaokraglonyZeroPuste()
        {
            UsunKod(2, 1);
            using (Frm_Towary okno = Towary(2))
            {
                Wybierz(okno, 1);
                Pole<TextEdit>(okno, "frtxtBayerItemCode").Text = "W-1";
                // Both the entered text and the expected text use the current culture. The value
                // 1.23456 is stored rounded to three decimals as 1.235.
                Pole<TextEdit>(okno, "frtxtInvoiceUnitPacksize").Text = 1.23456m.ToString();
                Kliknij(okno, "btnZapisz");
                Assert.Equal(1.235m.ToString(), Kod(2, 1, "kt_iup"));

                // The second save on the same product updates the existing row, shown by a count
                // of 1. A pack size of 0 is stored as an empty string.
                Pole<TextEdit>(okno, "frtxtBayerItemCode").Text = "W-2";
                Pole<TextEdit>(okno, "frtxtInvoiceUnitPacksize").Text = "0";
                Kliknij(okno, "btnZapisz");
            }
            Assert.Equal(1, Baza.Skalar("SELECT COUNT(*) FROM zzt_kze_KontrahentTowar WHERE kh_id = 2 AND tw_id = 1"));
            Assert.Equal("W-2", Kod(2, 1, "kt_bic"));
            Assert.Equal("", Kod(2, 1, "kt_iup"));
            UsunKod(2, 1);
        }

        #endregion

        #region Warianty

        /// <summary>
        /// Finds the single Warianty drop-down among the tool strips anywhere under the module.
        /// Single fails if it is missing or appears twice.
        /// </summary>
        static ToolStripDropDownButton Podmenu(Control modul) =>
            Wszystkie(modul).OfType<ToolStrip>().SelectMany(t => t.Items.OfType<ToolStripDropDownButton>()).Single(p => p.Text == "Warianty");

        /// <summary>
        /// Returns every descendant control, depth-first, with each parent before its children.
        /// </summary>
        static IEnumerable<Control> Wszystkie(Control c) => c.Controls.Cast<Control>().SelectMany(k => new[] { k }.Concat(Wszystkie(k)));

        /// <summary>
        /// Handler for the naming dialog. It types the name and confirms with OK.
        /// </summary>
        static Action<Form> Nazwij(string nazwa) => f =>
        {
            f.Controls["frtxtNazwa"].Text = nazwa;
            ((Button)f.Controls["btnOk"]).PerformClick();
        };

        [Fact]
        public void Warianty_ZapisPrzelaczanieBiezacyKopiaUsuniecie()
        {
            UsunWarianty();
            try
            {
                List<string> lista = new List<string>();
                // kroki w oknie listy idą po zdarzeniu zegara Okna, by ten obsłużył otwierane z nich okna
                using (Okna okna = new Okna(f => f.BeginInvoke((Action)(() =>
                {
                    BindingSource warianty = Okna.Pole<BindingSource>(f, "vrcBindingSource");
                    Kliknij(f, "btnWariantDodaj");
                    warianty.Position = warianty.Find("gw_nazwa", "Bez adresu");
                    Kliknij(f, "btnUstawJakoBiezacy");
                    Kliknij(f, "btnPowiel");
                    // Snapshots the variant names, marking the current one with *, after adding,
                    // setting current and copying, and before the copy is deleted.
                    lista.AddRange(warianty.Cast<System.Data.DataRowView>().Select(w => w["gw_nazwa"] + (true.Equals(w["gw_biezacy"]) ? "*" : "")));
                    warianty.Position = warianty.Find("gw_nazwa", "Kopia");
                    Kliknij(f, "btnWariantUsun");
                    f.Close();
                })), Nazwij("Bez adresu"), Nazwij("Kopia"), Okna.Odpowiedz(DialogResult.Yes)))
                using (Form okno = new Form())
                {
                    UC_CustomerSalesReport modul = Modul(okno);
                    BarSubItem menu = new BarSubItem { Caption = "Warianty" };
                    modul.ZwrocBarManagera().MainMenu.AddItem(menu);
                    // Adds the module's variant entries to the menu. At first only the base
                    // variant is listed.
                    modul.PodepnijWarianty(menu);
                    Assert.Equal(new[] { "Podstawowy" }, Podmenu(modul).DropDownItems.Cast<ToolStripItem>().Select(p => p.Text));

                    GridColumn adres = Pole<GridColumn>(modul, "coladr_Adres");
                    // The address column is hidden before the editor opens, so the new variant
                    // saves a layout without it.
                    adres.Visible = false;
                    modul.PokazEdytorWariantow();
                    Assert.Equal(4, okna.Widziane.Count);
                    Assert.Equal(new[] { "Podstawowy", "Bez adresu*", "Kopia" }, lista);

                    ToolStripItem[] pozycje = Podmenu(modul).DropDownItems.Cast<ToolStripItem>().ToArray();
                    Assert.Equal(new[] { "Podstawowy", "Bez adresu" }, pozycje.Select(p => p.Text));
                    // Choosing a variant from the menu applies its layout: the base variant shows
                    // the address column and the added variant hides it.
                    pozycje[0].PerformClick();
                    Assert.True(adres.Visible);
                    pozycje[1].PerformClick();
                    Assert.False(adres.Visible);
                }
                using (Okna okna = new Okna())
                using (Form okno = new Form())
                {
                    // A new module starts with the current variant's layout, so the address column
                    // stays hidden.
                    Assert.False(Pole<GridColumn>(Modul(okno), "coladr_Adres").Visible);
                    Assert.Empty(okna.Widziane);
                }
            }
            finally
            {
                UsunWarianty();
            }
        }

        [Fact]
        public void Warianty_PrzyWczytaniuBiezacyPotemDomyslnyPotemPodstawowy()
        {
            // Builds a layout that hides the one named column.
            Func<string, string> ukryj = kolumna => "<Layout><Column Name=\"col" + kolumna + "\" FieldName=\"" + kolumna + "\" Visible=\"false\" VisibleIndex=\"-1\" Width=\"80\" /></Layout>";
            Func<bool[]> widoczne = () =>
            {
                using (Form okno = new Form())
                {
                    UC_CustomerSalesReport modul = Modul(okno);
                    return new[] { Pole<GridColumn>(modul, "coladr_Adres").Visible, Pole<GridColumn>(modul, "coladr_NIP").Visible };
                }
            };
            UsunWarianty();
            try
            {
                widoczne();
                // Two variants are inserted: D is the default and hides NIP, and B is current and
                // hides the address. The current variant wins, then the default once no variant is
                // current, then the base layout once no default is left, which shows both columns.
                Baza.Skalar("INSERT INTO zzt_gw_Wariant (gw_siatka, gw_uzId, gw_nazwa, gw_typ, gw_domyslny, gw_biezacy, gw_uklad) VALUES (1, 0, 'D', 0, 1, 0, @d), (1, 0, 'B', 0, 0, 1, @b)",
                    new SqlParameter("@d", ukryj("adr_NIP")), new SqlParameter("@b", ukryj("adr_Adres")));
                Assert.Equal(new[] { false, true }, widoczne());
                Baza.Skalar("UPDATE zzt_gw_Wariant SET gw_biezacy = 0");
                Assert.Equal(new[] { true, false }, widoczne());
                Baza.Skalar("UPDATE zzt_gw_Wariant SET gw_domyslny = 0");
                Assert.Equal(new[] { true, true }, widoczne());
            }
            finally
            {
                UsunWarianty();
            }
        }

        #endregion
    }
}
