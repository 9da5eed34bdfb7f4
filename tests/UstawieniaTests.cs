/*
 * Drives Frm_Ustawienia and the GLN exception windows against the DEMO database, checking both the
 * controls and the rows written to zzt_prm_Parametr. xUnit builds a new instance for each test,
 * and both the constructor and Dispose delete this program's parameter rows, so every test starts
 * from an empty set. Settings forms are opened non-modally with Otworz and filled by setting
 * designer controls through P. Clicking Zapisz runs validation and, when it passes, asks a restart
 * question that the Zapisz helper answers No. Stored results are read back through a fresh
 * Cl_Parametr load, not from the form.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using elmeTia;
using KomunikacjaZEDI.Administracja;
using Xunit;

namespace KomunikacjaZEDI.Tests
{
    /// <summary>Okno ustawień (parametry programu w zzt_prm_Parametr) i wyjątki GLN, na bazie DEMO.</summary>
    public class UstawieniaTests : IDisposable
    {
        public UstawieniaTests()
        {
            Cl_Wspolna.vrsCiagPolaczenia = Baza.CiagPolaczenia;
            // Messages are shown as dialogs so that Okna can see and answer them; with false they
            // are written to the console instead.
            Cl_Wspolna.vrsShowGUI = true;
            UsunParametry();
        }

        public void Dispose() => UsunParametry();

        /// <summary>
        /// Uses Baza.Skalar to run a DELETE, and its result is ignored.
        /// </summary>
        static void UsunParametry() =>
            Baza.Skalar("DELETE FROM zzt_prm_Parametr WHERE pa_prid = @prid", new SqlParameter("@prid", Cl_Wspolna.vrsProgramId));

        /// <summary>
        /// A new instance is loaded on each call, so assertions see what is stored in the database
        /// rather than state held by a form.
        /// </summary>
        static Cl_Parametr Parametry()
        {
            Cl_Parametr parametry = new Cl_Parametr();
            parametry.Zaladuj();
            return parametry;
        }

        /// <summary>
        /// Returns null when the parameter row does not exist, which the correction-date test
        /// relies on.
        /// </summary>
        static string Parametr(string nazwa) => Parametry().Pobierz(nazwa)?.Wartosc.ToString();

        static T P<T>(Form okno, string pole) where T : class => Okna.Pole<T>(okno, pole);

        static Frm_Ustawienia Otworz()
        {
            Frm_Ustawienia okno = new Frm_Ustawienia();
            // Uses Show, not ShowDialog, so the test keeps control and can set fields and click
            // buttons itself.
            okno.Show();
            return okno;
        }

        /// <summary>Katalogi, bez których Kontrola nie przepuści zapisu.</summary>
        static void Katalogi(Frm_Ustawienia okno)
        {
            P<ButtonEdit>(okno, "frtxtKatalogFaktura").Text = Path.Combine(Path.GetTempPath(), "faktury");
            P<ButtonEdit>(okno, "frtxtKatalogKorekta").Text = Path.Combine(Path.GetTempPath(), "korekty");
        }

        /// <summary>"Zapisz" z odpowiedzią "Nie" na pytanie o ponowne uruchomienie; zwraca obsłużone okna.</summary>
        static Okna Zapisz(Frm_Ustawienia okno)
        {
            // The single queued No answers the restart question; Okna closes any other dialog that
            // follows it.
            Okna okna = new Okna(Okna.Odpowiedz(DialogResult.No));
            // PerformClick returns only after the modal dialogs it opened have closed, so
            // disposing right after the click is enough, and the caller can still read Widziane.
            using (okna)
                P<SimpleButton>(okno, "btnZapisz").PerformClick();
            return okna;
        }

        [Fact]
        public void Ustawienia_ZmienioneWartosciSaPoPonownymOtwarciuIWBazie()
        {
            using (Frm_Ustawienia okno = Otworz())
            {
                // słowniki z bazy firmy
                Assert.Equal("Magazyn główny", Assert.Single(P<LookUpEdit>(okno, "frintMagazyn").Items).ToString());
                Assert.Equal(3, P<LookUpEdit>(okno, "frintASNInvoicePaymentMethod").Items.Count);
                Assert.Equal(8, P<LookUpEdit>(okno, "frintKupujacyPwILN").Items.Count);
                Assert.Equal(8, P<LookUpEdit>(okno, "frintProductCustomField").Items.Count);
                Assert.Equal(2, P<LookUpEdit>(okno, "frtxtDeliveryPointFromInvoce").Items.Count);

                Katalogi(okno);
                // Index 1 of this radio group is stored as "Zdefiniowany", which enables the
                // seller GLN field.
                P<RadioGroup>(okno, "frtxtLokalizacjaILNSprzedajacego").SelectedIndex = 1;
                P<TextEdit>(okno, "frtxtILNSprzedajacego").Text = "5900000000001";
                P<RadioGroup>(okno, "rbgSellerName").SelectedIndex = 1;
                P<CheckEdit>(okno, "frbitExcise").Checked = true;
                P<CheckEdit>(okno, "frbitJedenKontrahentFak").Checked = true;
                // Radio items carry their own values: index 2 here is stored as 6, and index 1 of
                // frintSpecyfikacja is stored as 2.
                P<RadioGroup>(okno, "frintParametrEAN").SelectedIndex = 2;
                P<RadioGroup>(okno, "frintSpecyfikacja").SelectedIndex = 1;
                // The first warehouse in the lookup has EditValue 1, which is stored as "1".
                P<LookUpEdit>(okno, "frintMagazyn").SelectedIndex = 0;
                P<LookUpEdit>(okno, "frtxtDeliveryPointFromInvoce").EditValue = "pwd_Tekst02";
                // Only the restart question appears, which shows that validation passed without
                // any warning dialog.
                Assert.Equal(new[] { "MessageBoxForm: Ustawienia programu pomyślnie zapisano. Należy ponownie uruchomić program. Czy zrobić to teraz?" },
                    Zapisz(okno).Widziane);
                // Answering No to the restart still closes the form with OK, and the parameters
                // checked below remain saved.
                Assert.Equal(DialogResult.OK, okno.DialogResult);
            }

            using (Frm_Ustawienia okno = Otworz())
            {
                Assert.Equal(Path.Combine(Path.GetTempPath(), "faktury"), P<ButtonEdit>(okno, "frtxtKatalogFaktura").Text);
                Assert.Equal(1, P<RadioGroup>(okno, "frtxtLokalizacjaILNSprzedajacego").SelectedIndex);
                // wczytany z bazy "Zdefiniowany" włącza pola GLN i nazwy sprzedającego
                Assert.True(P<TextEdit>(okno, "frtxtILNSprzedajacego").Enabled);
                Assert.True(P<TextEdit>(okno, "frtxtSellerName").Enabled);
                Assert.Equal("5900000000001", P<TextEdit>(okno, "frtxtILNSprzedajacego").Text);
                Assert.True(P<CheckEdit>(okno, "frbitExcise").Checked);
                // Ticking the single-file option before saving also cleared the separate-files
                // option.
                Assert.False(P<CheckEdit>(okno, "frbitDwochKontrahentowFak").Checked);
                Assert.True(P<LookUpEdit>(okno, "frintPoleILNKupujacegoJedenKhFak").Enabled);
                Assert.Equal(6, P<RadioGroup>(okno, "frintParametrEAN").EditValue);
                Assert.True(P<LookUpEdit>(okno, "frintProductCustomField").Enabled);
                Assert.Equal(1, P<LookUpEdit>(okno, "frintMagazyn").EditValue);
                // The stored column name pwd_Tekst02 is shown by its caption from the lookup.
                Assert.Equal("Kod sprzedawcy u nabywcy", P<LookUpEdit>(okno, "frtxtDeliveryPointFromInvoce").Text);
            }

            Cl_Parametr parametry = Parametry();
            // KK holds the correction directory; parameter names differ from control names.
            Assert.Equal(Path.Combine(Path.GetTempPath(), "korekty"), parametry.Pobierz("KK").Wartosc);
            Assert.Equal("Zdefiniowany", parametry.Pobierz("SpILNWlasny").Wartosc);
            Assert.Equal("5900000000001", parametry.Pobierz("SpILN").Wartosc);
            Assert.Equal("True", parametry.Pobierz("Excise").Wartosc);
            Assert.Equal("True", parametry.Pobierz("FakJedenKh").Wartosc);
            Assert.Equal("6", parametry.Pobierz("PEAN").Wartosc);
            Assert.Equal("2", parametry.Pobierz("Specyfikacja").Wartosc);
            Assert.Equal("1", parametry.Pobierz("Magazyn").Wartosc);
            Assert.Equal("pwd_Tekst02", parametry.Pobierz("DeliveryPointFromInvoce").Wartosc);
        }

        [Fact]
        public void Zapisz_BezKataloguFakturOdmowionyZPolemOznaczonym_AnulujNicNieZapisuje()
        {
            // The empty Okna closes any dialog, so an empty Widziane afterwards shows that the
            // refusal displayed none.
            using (Okna okna = new Okna())
            using (Frm_Ustawienia okno = Otworz())
            {
                // Only the correction directory is set and the invoice directory stays empty, so
                // Kontrola must refuse the save.
                P<ButtonEdit>(okno, "frtxtKatalogKorekta").Text = "korekty";
                P<SimpleButton>(okno, "btnZapisz").PerformClick();
                Assert.Empty(okna.Widziane);
                // None means the form stayed open after the click.
                Assert.Equal(DialogResult.None, okno.DialogResult);
                Assert.True(P<DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider>(okno, "epvError").HasErrors);
                // widać zakładkę z błędnym polem
                Assert.Same(P<XtraTabPage>(okno, "xtraTabPage2"), P<XtraTabControl>(okno, "xtraTabControl1").SelectedTabPage);

                P<SimpleButton>(okno, "btnWyjdz").PerformClick();
                Assert.Equal(DialogResult.Cancel, okno.DialogResult);
            }
            // A count of zero is meaningful only because the constructor emptied the table.
            Assert.Equal(0, Parametry().Ilosc);
        }

        [Fact]
        public void Reguly_ZdefiniowanyWlaczaGLN_JednaIOsobneKartotekiWykluczajaSie()
        {
            using (Frm_Ustawienia okno = Otworz())
            {
                RadioGroup sprzedajacy = P<RadioGroup>(okno, "frtxtLokalizacjaILNSprzedajacego");
                TextEdit gln = P<TextEdit>(okno, "frtxtILNSprzedajacego");
                sprzedajacy.SelectedIndex = 1;
                Assert.True(gln.Enabled);
                sprzedajacy.SelectedIndex = 0;
                Assert.False(gln.Enabled);

                CheckEdit jedna = P<CheckEdit>(okno, "frbitJedenKontrahentFak"), osobne = P<CheckEdit>(okno, "frbitDwochKontrahentowFak");
                // The two checkboxes exclude each other: ticking one clears the other, and each
                // one switches a different dependent control on or off.
                jedna.Checked = true;
                Assert.False(osobne.Checked);
                Assert.False(P<CheckEdit>(okno, "frbitKupujacyPWnieREGON").Enabled);
                osobne.Checked = true;
                Assert.False(jedna.Checked);
                Assert.False(P<LookUpEdit>(okno, "frintPoleILNKupujacegoJedenKhFak").Enabled);
                Assert.True(P<CheckEdit>(okno, "frbitKupujacyPWnieREGON").Enabled);
            }
        }

        [Fact]
        public void Wyjatki_OtwieraneZUstawien_DodajEdytujUsun()
        {
            using (Okna okna = new Okna())
            using (Frm_Ustawienia okno = Otworz())
            {
                // Opened from settings, the exceptions window is modal, and the empty Okna closes
                // it at once; the rest of the test opens it non-modally.
                P<SimpleButton>(okno, "btnWyjatki").PerformClick();
                Assert.Equal(new[] { "Frm_Wyjatek: Wyjątki" }, okna.Widziane);
            }

            // A separate instance with its own connection, so the test can drive its buttons
            // directly.
            using (Frm_Wyjatek wyjatki = new Frm_Wyjatek(new SqlConnection(Baza.CiagPolaczenia)))
            {
                wyjatki.Show();
                // The in-memory table behind the grid; checking it after each click shows that the
                // list was reloaded, not only that the database row was written.
                DataTable lista = P<DS_Subiekt>(wyjatki, "dS_Subiekt").zzs_kze_KontrahentWyjatekPobierz;
                BindingSource zrodlo = P<BindingSource>(wyjatki, "zzskzeKontrahentWyjatekPobierzBindingSource");
                // Reads the stored target GLN for the fixed source GLN; after the deletion the
                // test expects null.
                Func<string> docelowy = () => (string)Baza.Skalar("SELECT kw_ILNDoc FROM zzt_kze_KontrahentWyjatek WHERE kw_ILNZrod = @z",
                    new SqlParameter("@z", "5909990000011"));

                // Okna runs Wpisz on the add dialog, which types both GLNs and saves.
                using (new Okna(Wpisz("5909990000011", "5909990000028")))
                    P<SimpleButton>(wyjatki, "btnPozycjaDodaj").PerformClick();
                Assert.Equal("5909990000028", docelowy());
                Assert.Single(lista.Select("kw_ILNZrod = '5909990000011' AND kw_ILNDoc = '5909990000028'"));

                // Edit and delete act on the current row, so the binding source is first moved to
                // the row with this source GLN.
                zrodlo.Position = zrodlo.Find("kw_ILNZrod", "5909990000011");
                using (new Okna(Wpisz("5909990000011", "5909990000035")))
                    P<SimpleButton>(wyjatki, "btnPozycjaEdytuj").PerformClick();
                Assert.Equal("5909990000035", docelowy());
                Assert.Single(lista.Select("kw_ILNZrod = '5909990000011' AND kw_ILNDoc = '5909990000035'"));

                zrodlo.Position = zrodlo.Find("kw_ILNZrod", "5909990000011");
                // Yes answers the delete confirmation.
                using (new Okna(Okna.Odpowiedz(DialogResult.Yes)))
                    P<SimpleButton>(wyjatki, "btnPozycjaUsun").PerformClick();
                Assert.Null(docelowy());
                Assert.Empty(lista.Select("kw_ILNZrod = '5909990000011'"));
            }
        }

        /// <summary>Wpisuje parę GLN w oknie Frm_WyjatekDodaj i klika "Zapisz".</summary>
        static Action<Form> Wpisz(string zrodlowy, string docelowy) => f =>
        {
            // Fields are found by their designer names, so the same helper serves both the add
            // dialog and the edit dialog.
            P<TextEdit>(f, "frtxtILNZrod").Text = zrodlowy;
            P<TextEdit>(f, "frtxtILNDoc").Text = docelowy;
            P<SimpleButton>(f, "btnZapisz").PerformClick();
        };

        [Fact]
        public void Wyjatki_PustyGLNOznaczonyINiezapisany()
        {
            // Counts all exception rows, so any insert by the dialog, whatever its GLNs, would
            // change the result.
            object ile() => Baza.Skalar("SELECT COUNT(*) FROM zzt_kze_KontrahentWyjatek");
            object przed = ile();
            // These locals are filled inside the Okna action because the dialog must be inspected
            // while it is still open; the action runs on the UI thread during the add click.
            bool oznaczony = false;
            DialogResult wynik = DialogResult.None;
            using (Frm_Wyjatek wyjatki = new Frm_Wyjatek(new SqlConnection(Baza.CiagPolaczenia)))
            {
                wyjatki.Show();
                using (new Okna(f =>
                {
                    // A blank target GLN must fail validation and leave the dialog open.
                    Wpisz("5909990000042", " ")(f);
                    oznaczony = P<DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider>(f, "epvError").HasErrors;
                    wynik = f.DialogResult;
                    // The dialog is still open, so it is closed through its cancel button, whose
                    // designer name is Anuluj.
                    P<SimpleButton>(f, "Anuluj").PerformClick();
                }))
                    P<SimpleButton>(wyjatki, "btnPozycjaDodaj").PerformClick();
            }
            Assert.True(oznaczony);
            Assert.Equal(DialogResult.None, wynik);
            Assert.Equal(przed, ile());
        }

        [Fact]
        public void Administracja_WyborBazyPolecenieLicencjaJakWOknieAdministracji()
        {
            // The same script as in the install test, with the path built from separate segments.
            string skrypt = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(UstawieniaTests).Assembly.Location),
                "..", "..", "..", "..", "src", "KomunikacjaZEDI", "Sql", "KomunikacjaZEDI.sql"));
            // Six dialogs in order: the database question answered Yes, Frm_Start2 closed, the
            // command question answered Yes, the file dialog given the script, the result message
            // acknowledged with OK, and the licence question answered No.
            using (Okna okna = new Okna(Okna.Odpowiedz(DialogResult.Yes), f => f.Close(), Okna.Odpowiedz(DialogResult.Yes),
                Okna.WybierzPlik(skrypt), Okna.Odpowiedz(DialogResult.OK), Okna.Odpowiedz(DialogResult.No)))
            using (Frm_Ustawienia okno = Otworz())
            {
                // Selects the tab that holds the administration buttons before they are clicked.
                P<XtraTabControl>(okno, "xtraTabControl1").SelectedTabPage = P<XtraTabPage>(okno, "xtraTabPage4");
                P<SimpleButton>(okno, "btnWybierzBaze").PerformClick();
                P<SimpleButton>(okno, "btnPolecenieWykonaj").PerformClick();
                P<SimpleButton>(okno, "btnWczytajLicencje").PerformClick();
                Assert.Equal(6, okna.Widziane.Count);
                Assert.StartsWith("Frm_Start2", okna.Widziane[1]);
                Assert.Equal("MessageBoxForm: Polecenie zostało wykonane.", okna.Widziane[4]);
                Assert.Equal("MessageBoxForm: Czy na pewno wczytać nowy plik licencji?", okna.Widziane[5]);
                // The licence question was refused, so no company name is shown.
                Assert.Equal("", P<LabelControl>(okno, "lblFirma").Text);
            }
        }

        [Fact]
        public void Zapisz_DodajeBrakujaceAPotemAktualizujeBezDuplikatow()
        {
            using (Frm_Ustawienia okno = Otworz())
            {
                Katalogi(okno);
                Zapisz(okno);
            }
            int ile = Parametry().Ilosc;
            // The first save inserts every missing parameter, which is more than 90 rows on an
            // empty table.
            Assert.True(ile > 90);

            using (Frm_Ustawienia okno = Otworz())
            {
                // The directories were loaded from the first save, so only the invoice directory
                // changes here.
                P<ButtonEdit>(okno, "frtxtKatalogFaktura").Text = "inne";
                Zapisz(okno);
            }
            Cl_Parametr parametry = Parametry();
            // The count is unchanged after the second save: existing rows are updated and none is
            // added twice.
            Assert.Equal(ile, parametry.Ilosc);
            Assert.Equal("inne", parametry.Pobierz("KF").Wartosc);
        }

        [Fact]
        public void Zapisz_LogiczneTrueFalse_LiczbyCyframi_PusteWyboryNigdyNull()
        {
            using (Frm_Ustawienia okno = Otworz())
            {
                Katalogi(okno);
                P<CheckEdit>(okno, "frbitExcise").Checked = true;
                // Expected stored forms follow: a ticked box as "True", untouched boxes as
                // "False", and radio choices as their digit values.
                P<RadioGroup>(okno, "frintPrzedrostek").SelectedIndex = 1;
                P<RadioGroup>(okno, "frintParametrZK").SelectedIndex = 2;
                Zapisz(okno);
            }
            Cl_Parametr parametry = Parametry();
            Assert.Equal("True", parametry.Pobierz("Excise").Wartosc);
            Assert.Equal("False", parametry.Pobierz("UomEA").Wartosc);
            Assert.Equal("False", parametry.Pobierz("PZDRSTK").Wartosc);
            Assert.Equal("3", parametry.Pobierz("PZK").Wartosc);
            // nie wybrane pole własne: 0 (numer pola) albo pusty tekst (nazwa kolumny)
            Assert.Equal("0", parametry.Pobierz("NrPWILN").Wartosc);
            Assert.Equal("", parametry.Pobierz("CorrectionReasonField").Wartosc);
            // bez "Pobieraj GLN z pola własnego" lista kontrahentów nie sięga po pole własne
            Assert.Equal("-1", parametry.Pobierz("KuPW").Wartosc);
        }

        [Fact]
        public void Zapisz_DataZwrotuKorektyIstniejeTylkoGdyZaznaczona()
        {
            using (Frm_Ustawienia okno = Otworz())
            {
                Katalogi(okno);
                P<CheckEdit>(okno, "frbitCorrectionDate").Checked = true;
                Zapisz(okno);
            }
            // The parameter exists only while the box is ticked.
            Assert.NotNull(Parametr("DataZwrotuKorekty"));

            using (Frm_Ustawienia okno = Otworz())
            {
                Assert.True(P<CheckEdit>(okno, "frbitCorrectionDate").Checked);
                P<CheckEdit>(okno, "frbitCorrectionDate").Checked = false;
                Zapisz(okno);
            }
            // Unticking removes DataZwrotuKorekty but keeps DataZwrotuKorektyMiejsce.
            Assert.Null(Parametr("DataZwrotuKorekty"));
            Assert.NotNull(Parametr("DataZwrotuKorektyMiejsce"));
        }

        [Fact]
        public void Kontrola_OdmawiaBezKatalogaKorektIBezZdefiniowanegoGLN()
        {
            // The No is kept for the restart question of the only save that passes.
            using (new Okna(Okna.Odpowiedz(DialogResult.No)))
            using (Frm_Ustawienia okno = Otworz())
            {
                // With only a relative invoice directory, the correction directory is missing, so
                // the save is refused.
                P<ButtonEdit>(okno, "frtxtKatalogFaktura").Text = "faktury";
                P<SimpleButton>(okno, "btnZapisz").PerformClick();
                Assert.Equal(DialogResult.None, okno.DialogResult);

                // "Zdefiniowany" z tekstem z projektu okna zamiast 13 cyfr GLN
                P<ButtonEdit>(okno, "frtxtKatalogKorekta").Text = "korekty";
                P<RadioGroup>(okno, "frtxtLokalizacjaILNSprzedajacego").SelectedIndex = 1;
                Assert.Equal("GLN sprzedającego", P<TextEdit>(okno, "frtxtILNSprzedajacego").Text);
                P<SimpleButton>(okno, "btnZapisz").PerformClick();
                Assert.Equal(DialogResult.None, okno.DialogResult);
                // The refused save switches to the tab that holds the GLN field.
                Assert.Same(P<XtraTabPage>(okno, "xtraTabPage5"), P<XtraTabControl>(okno, "frmAdvice").SelectedTabPage);

                // GLN z REGON nie wymaga pola
                P<RadioGroup>(okno, "frtxtLokalizacjaILNSprzedajacego").SelectedIndex = 0;
                P<SimpleButton>(okno, "btnZapisz").PerformClick();
                Assert.Equal(DialogResult.OK, okno.DialogResult);
            }
            // Only the third, accepted save wrote parameters.
            Assert.Equal("REGON", Parametr("SpILNWlasny"));
        }
    }
}
