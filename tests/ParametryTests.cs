/*
 * Integration tests against the test database for the SQL install script, the Cl_Parametr store
 * and the DS_Subiekt table adapters on demonstration data. Each test first sets the shared
 * connection string. It then works through the real classes and checks results with fresh loads or
 * with direct queries through Baza. Parameter names get a random suffix, so repeated runs do not
 * collide with rows left by earlier runs.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using KomunikacjaZEDI.DS_SubiektTableAdapters;
using Xunit;

namespace KomunikacjaZEDI.Tests
{
    public class ParametryTests
    {
        public ParametryTests()
        {
            // jak Program.Main
            elmeTia.Cl_Wspolna.vrsCiagPolaczenia = Baza.CiagPolaczenia;
        }

        [Fact]
        public void SkryptProgramu_InstalujeSiePonownieBezBledu()
        {
            // Climbs four directories from the test assembly into the source tree, so this test
            // depends on the build output layout.
            string skrypt = Path.Combine(Path.GetDirectoryName(typeof(ParametryTests).Assembly.Location), "../../../../src/KomunikacjaZEDI/Sql/KomunikacjaZEDI.sql");
            // Running the script twice checks that a second install over existing objects still
            // succeeds.
            for (int i = 0; i < 2; i++)
            {
                // Dialog order: a question answered Yes, then the file dialog filled with the
                // script, then the result message. The result message is Widziane[2] and is closed
                // because the queue is empty by then.
                using (Okna okna = new Okna(Okna.Odpowiedz(DialogResult.Yes), Okna.WybierzPlik(Path.GetFullPath(skrypt))))
                using (Frm_Administracja administracja = new Frm_Administracja())
                {
                    administracja.Show();
                    Okna.Pole<Button>(administracja, "btnPolecenieWykonaj").PerformClick();
                    Assert.Equal("MessageBoxForm: Polecenie zostało wykonane.", okna.Widziane[2]);
                }
            }
            // A count of exactly one after two runs shows that the reinstall left a single copy of
            // the procedure.
            Assert.Equal(1, Baza.Skalar("SELECT COUNT(*) FROM sysobjects WHERE name = 'sp_prm_ParametrZapisz'"));
        }

        [Fact]
        public void Parametry_DodajZaladujAktualizujUsun()
        {
            // The Guid in "N" format adds 32 hex digits without hyphens, which makes both names
            // unique for each run.
            string a = "TestA" + Guid.NewGuid().ToString("N"), b = "TestB" + Guid.NewGuid().ToString("N");
            Cl_Parametr parametry = new Cl_Parametr();
            Cl_Parametr pa = new Cl_Parametr(0, a, "wartość A", "opis A"), pb = new Cl_Parametr(0, b, 5, "opis B");
            parametry.Dodaj(pa);
            parametry.Dodaj(pb);
            // The second condition saves pa a second time and expects b's result to be above a's;
            // short-circuiting skips it when the first condition fails.
            Assert.True(pa.Zapisz() > 0 && pb.Zapisz() > pa.Zapisz());

            Cl_Parametr wczytane = new Cl_Parametr();
            wczytane.Zaladuj();
            Assert.Equal("wartość A", wczytane.Pobierz(a).Wartosc);
            Assert.Equal("opis A", wczytane.Pobierz(a).Opis);
            // The integer 5 comes back as the text "5".
            Assert.Equal("5", wczytane.Pobierz(b).Wartosc);

            // nazwy spoza wczytanej listy nie zapisuje
            wczytane.Aktualizuj("Brak" + a, "obca", "opis");
            wczytane.Aktualizuj(a, "zmieniona", "opis A2");
            Cl_Parametr po = new Cl_Parametr();
            po.Zaladuj();
            Assert.Null(po.Pobierz("Brak" + a));
            Assert.Equal("zmieniona", po.Pobierz(a).Wartosc);
            Assert.Equal("opis A2", po.Pobierz(a).Opis);
            Assert.Equal("5", po.Pobierz(b).Wartosc);

            // Deleting b must not touch a, which the last assertion confirms.
            po.Pobierz(b).Usun();
            Cl_Parametr koniec = new Cl_Parametr();
            koniec.Zaladuj();
            Assert.Null(koniec.Pobierz(b));
            Assert.NotNull(koniec.Pobierz(a));
        }

        [Fact]
        public void Parametry_WspolnePolaczenieZostajeOtwarte()
        {
            using (SqlConnection polaczenie = new SqlConnection(Baza.CiagPolaczenia))
            {
                Cl_Parametr parametry = new Cl_Parametr();
                // With a shared connection set, Dodaj is expected to leave that connection open
                // after the insert.
                parametry.SetConnection(polaczenie);
                parametry.Dodaj(new Cl_Parametr(0, "TestW" + Guid.NewGuid().ToString("N"), true, "opis"));
                Assert.Equal(ConnectionState.Open, polaczenie.State);
            }
            // bez wspólnego połączenia parametr otwiera i zamyka własne
            Cl_Parametr wlasny = new Cl_Parametr(0, "TestX" + Guid.NewGuid().ToString("N"), 1, "opis");
            Assert.True(wlasny.Zapisz() > 0);
        }

        [Fact]
        public void Zapytania_ZwracajaDaneDemonstracyjne()
        {
            DS_Subiekt ds = new DS_Subiekt();
            // odbiorcy (rodzaj 2) z grupy 1
            new zzs_kze_KontrahentPobierzTableAdapter().Fill(ds.zzs_kze_KontrahentPobierz, 0, 2, 1, 1);
            Assert.NotEmpty(ds.zzs_kze_KontrahentPobierz);
            // Each returned contractor is checked again with its own query, so a wrong filter in
            // the procedure shows up as a count of 0.
            Assert.All(ds.zzs_kze_KontrahentPobierz, k => Assert.Equal(1, Baza.Skalar("SELECT COUNT(*) FROM kh__Kontrahent WHERE kh_Id = @id AND kh_Rodzaj = 2 AND kh_IdGrupa = 1", new SqlParameter("@id", k.kh_Id))));
            // sprzedawca z REGON-em
            new podmiotTableAdapter().Fill(ds.podmiot);
            // The expected REGON is fixed demonstration data in the database.
            Assert.Equal("5909000123458", ds.podmiot.First().pd_Regon);
            Assert.NotEqual("", ds.podmiot.First().rb_Numer);
            // podtytuł powiązanego ZK i '' dla numeru bez ZK
            QueriesTableAdapter zapytania = new QueriesTableAdapter();
            Assert.Equal("ZAM/2025/0042", zapytania.PobierzPodtytulZZK("ZK 1/2025"));
            Assert.Equal("", zapytania.PobierzPodtytulZZK("ZK 999/2025"));
            // pozycje faktury z 3 liniami
            new dok_PozycjaTableAdapter().Fill(ds.dok_Pozycja, "0", 3);
            Assert.Equal(3, ds.dok_Pozycja.Rows.Count);
        }
    }
}
