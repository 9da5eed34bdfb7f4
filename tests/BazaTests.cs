/*
 * Drives the program's forms end to end against the DEMO database and reads their outcome from the
 * texts collected in Okna.Widziane and from the database itself. The database picker tries a wrong
 * and then a right login, lists companies and rewrites the executable's config. The Sfera helper
 * picks its authentication mode from a connection string. The administration window runs a SQL
 * file as one batch that is rolled back on error. Additional barcodes map to a product and a unit.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using elmeTia;
using KomunikacjaZEDI.Zamowienia;
using Xunit;

namespace KomunikacjaZEDI.Tests
{
    public class BazaTests
    {
        /// <summary>
        /// Looks up the named button on the form and fires its Click handler, just as a user click
        /// would.
        /// </summary>
        static void Kliknij(Form okno, string przycisk) => Okna.Pole<Button>(okno, przycisk).PerformClick();

        [Fact]
        public void WyborBazy_PolaczListujeFirmyIZatwierdzZapisujeKonfiguracje()
        {
            // Frm_Start2 zapisuje plik .config programu wykonywalnego (w testach: programu uruchamiającego testy)
            string config = Application.ExecutablePath + ".config";
            // The runner's current config is kept in memory and written back in finally, so a
            // failed assertion still leaves the runner's file unchanged.
            string kopia = File.ReadAllText(config);
            // Starts from the program's own config file, which the later assertions search for the
            // rewritten connection string and Start setting.
            File.Copy(Path.Combine(Path.GetDirectoryName(typeof(Program).Assembly.Location), "KomunikacjaZEDI.exe.config"), config, true);
            try
            {
                using (Okna okna = new Okna())
                using (Frm_Start2 start = new Frm_Start2(new List<string>(), Path.GetFileName(config), false, Baza.CiagPolaczenia, false, InsertSystem.SubiektNavireo))
                {
                    start.Show();
                    Okna.Pole<TextBox>(start, "frtxtSerwer").Text = "127.0.0.1,14330";
                    Okna.Pole<TextBox>(start, "frtxtUzytkownik").Text = "sa";
                    // A wrong password must produce exactly one captured dialog, the connection
                    // error.
                    Okna.Pole<TextBox>(start, "frtxtHaslo").Text = "zle";
                    Kliknij(start, "btnPolacz");
                    Assert.Equal("MessageBoxForm: Nie udało się połączyć z bazą danych.", Assert.Single(okna.Widziane));

                    Okna.Pole<TextBox>(start, "frtxtHaslo").Text = "Demo1234";
                    Kliknij(start, "btnPolacz");
                    ListBoxControl firmy = Okna.Pole<ListBoxControl>(start, "lstFirma");
                    // After a successful login only the DEMO company is listed, and it is selected
                    // before confirming.
                    Assert.Equal(new[] { "DEMO" }, firmy.Items.Cast<string>());
                    firmy.SelectedIndex = 0;
                    Kliknij(start, "btnZatwierdz");
                    Assert.Equal(DialogResult.OK, start.DialogResult);
                }
                string zapisany = File.ReadAllText(config);
                // The saved string combines the typed server, the chosen company as Initial
                // Catalog and the SQL login, and the Start setting must be written as False.
                Assert.Contains("connectionString=\"Data Source=127.0.0.1,14330;Initial Catalog=DEMO;Persist Security Info=True;User ID=sa;Password=Demo1234;", zapisany);
                Assert.Matches("name=\"Start\"[^<]*>\\s*<value>False</value>", zapisany);
            }
            finally
            {
                File.WriteAllText(config, kopia);
            }
        }

        [Fact]
        public void CiagZWyboruBazy_LogujeSfereLoginemSql()
        {
            // A string with User ID switches the helper to mixed authentication with that user,
            // while Integrated Security selects Windows authentication; both are read after
            // InitProperties.
            elmeTia.Sfera.Cl_InsERTHelper sql = new elmeTia.Sfera.Cl_InsERTHelper("Data Source=127.0.0.1,14330;Initial Catalog=DEMO;Persist Security Info=True;User ID=sa;Password=Demo1234;Connect Timeout=180;Pooling=False", "Szef", "");
            sql.InitProperties();
            Assert.Equal(InsERT.AutentykacjaEnum.gtaAutentykacjaMieszana, sql.Authentication);
            Assert.Equal("sa", sql.DbUser);
            elmeTia.Sfera.Cl_InsERTHelper windows = new elmeTia.Sfera.Cl_InsERTHelper("Data Source=.;Initial Catalog=DEMO;Integrated Security=True;Connect Timeout=180;Pooling=False", "Szef", "");
            windows.InitProperties();
            Assert.Equal(InsERT.AutentykacjaEnum.gtaAutentykacjaWindows, windows.Authentication);
        }

        static List<string> WykonajPolecenie(string tresc)
        {
            // The SQL text goes to a fixed temp file, Okna answers Yes and supplies this file to
            // the file dialog, and the file is removed after the click.
            string plik = Path.Combine(Path.GetTempPath(), "polecenie.sql");
            File.WriteAllText(plik, tresc);
            using (Okna okna = new Okna(Okna.Odpowiedz(DialogResult.Yes), Okna.WybierzPlik(plik)))
            using (Frm_Administracja administracja = new Frm_Administracja())
            {
                administracja.Show();
                Kliknij(administracja, "btnPolecenieWykonaj");
                File.Delete(plik);
                return okna.Widziane;
            }
        }

        [Fact]
        public void WykonajPolecenie_WykonujePlikSqlWBaziePodmiotu()
        {
            List<string> widziane = WykonajPolecenie("CREATE TABLE zzt_test_Polecenie (id int, nazwa varchar(20)) INSERT INTO zzt_test_Polecenie VALUES (1, 'a') INSERT INTO zzt_test_Polecenie VALUES (2, 'b')");
            // The third captured dialog carries the outcome, and both inserted rows must then
            // exist.
            Assert.Equal("MessageBoxForm: Polecenie zostało wykonane.", widziane[2]);
            Assert.Equal(2, Baza.Skalar("SELECT COUNT(*) FROM zzt_test_Polecenie"));
        }

        [Fact]
        public void WykonajPolecenie_BladWycofujeCalyPlik()
        {
            // The last statement targets a missing table, so its name appears in the error, and
            // OBJECT_ID returning DBNull shows that the earlier CREATE TABLE was rolled back as
            // well.
            List<string> widziane = WykonajPolecenie("CREATE TABLE zzt_test_Wycofany (id int) INSERT INTO zzt_test_Wycofany VALUES (1) INSERT INTO zzt_test_BrakTabeli VALUES (1)");
            Assert.Contains("zzt_test_BrakTabeli", widziane[2]);
            Assert.Equal(System.DBNull.Value, Baza.Skalar("SELECT OBJECT_ID(N'zzt_test_Wycofany')"));
            // plik, który sam zatwierdza transakcję: błąd jej zatwierdzenia jest zgłaszany
            Assert.Contains("SqlTransaction", WykonajPolecenie("CREATE TABLE zzt_test_Zatwierdzony (id int) COMMIT")[2]);
        }

        [Fact]
        public void KodyDodatkowe_DajaTowarIJednostke()
        {
            // A known additional barcode resolves to product 2 with its unit, while an unknown one
            // gives 0 and an empty unit.
            Assert.Equal(2, Cl_OrderMethods.GetFromAddictionalBarcode("5901000000135"));
            Assert.Equal("krt.", Cl_OrderMethods.GetUMFromAddictionalBarcode("5901000000135"));
            Assert.Equal(0, Cl_OrderMethods.GetFromAddictionalBarcode("1111111111111"));
            Assert.Equal("", Cl_OrderMethods.GetUMFromAddictionalBarcode("1111111111111"));
        }
    }
}
