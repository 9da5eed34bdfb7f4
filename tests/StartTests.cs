/*
 * Tests start-up behaviour: where the connection string comes from, opening Administracja from the
 * main window, and the licence buttons in Frm_Administracja. Forms are shown non-modally and
 * driven by clicking designer buttons read through Okna.Pole, while Okna answers the dialogs that
 * those clicks open. The licence tests share one file in the start-up folder, and each must leave
 * it absent for the others.
 */
using System.Configuration;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using elmeTia;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace KomunikacjaZEDI.Tests
{
    public class StartTests
    {
        /// <summary>
        /// The place where the licence loader stores the chosen file: the start-up folder, with the
        /// licence name plus ".lic".
        /// </summary>
        static readonly string PlikLicencji = Path.Combine(Application.StartupPath, Cl_Wspolna.vrsProgramNazwaLicencja + ".lic");

        public StartTests()
        {
            // jak Program.Main
            Cl_Wspolna.vrsCiagPolaczenia = Baza.CiagPolaczenia;
        }

        static void Kliknij(Form okno, string przycisk) => Okna.Pole<Button>(okno, przycisk).PerformClick();

        [Fact]
        public void Polaczenie_ZPlikuKonfiguracjiProcesu()
        {
            // tests/App.config zapisuje połączenie inaczej niż wartość domyślna ustawienia
            Assert.Equal(ConfigurationManager.ConnectionStrings["KomunikacjaZEDI.Properties.Settings.ECODConnectionString"].ConnectionString,
                Properties.Settings.Default.ECODConnectionString);
        }

        [Fact]
        public void OknoGlowne_OtwieraAdministracje()
        {
            using (Okna okna = new Okna())
            using (Frm_Glowna glowna = new Frm_Glowna())
            {
                glowna.Show();
                Okna.Pole<ToolStripMenuItem>(glowna, "mnuAdministracja").PerformClick();
                // With no actions, Okna closes the modal administration window at once, so the
                // click returns and exactly one window is logged.
                Assert.Equal("Frm_Administracja: Administracja", Assert.Single(okna.Widziane));
            }
        }

        [Fact]
        public void Administracja_WczytanaLicencjaJestNieprawidlowa()
        {
            string plik = Path.GetTempFileName();
            File.WriteAllText(plik, "licencja testowa");
            try
            {
                // Three dialogs: confirm with Yes, pick the temporary file, then acknowledge the
                // result with OK.
                using (Okna okna = new Okna(Okna.Odpowiedz(DialogResult.Yes), Okna.WybierzPlik(plik), Okna.Odpowiedz(DialogResult.OK)))
                using (Frm_Administracja administracja = new Frm_Administracja())
                {
                    administracja.Show();
                    Kliknij(administracja, "btnWczytajLicencje");
                    Assert.Equal(3, okna.Widziane.Count);
                    Assert.EndsWith("Licencja jest nieprawidłowa.", okna.Widziane[2]);
                    // The file is copied even though its content fails verification.
                    Assert.Equal("licencja testowa", File.ReadAllText(PlikLicencji));
                    Assert.Equal(Cl_Licencja3.vrsNieprawidlowyPlik, new Cl_Licencja3(Cl_Wspolna.vrsProgramNazwaLicencja).Weryfikacja());
                    Assert.Equal("", Okna.Pole<LabelControl>(administracja, "lblFirma").Text);
                    Assert.Equal("", Okna.Pole<LabelControl>(administracja, "lblNIP").Text);
                }
            }
            finally
            {
                File.Delete(plik);
                // Removing the copied licence keeps Administracja_OdmowaNieZmieniaLicencji and the
                // command-line import test from finding it.
                File.Delete(PlikLicencji);
            }
        }

        [Fact]
        public void Administracja_OdmowaNieZmieniaLicencji()
        {
            using (Okna okna = new Okna(Okna.Odpowiedz(DialogResult.No)))
            using (Frm_Administracja administracja = new Frm_Administracja())
            {
                administracja.Show();
                Kliknij(administracja, "btnWczytajLicencje");
                // Answering No ends the action after the first question.
                Assert.Single(okna.Widziane);
                Assert.False(File.Exists(PlikLicencji));
                Assert.Equal(Cl_Licencja3.vrsBrakPliku, new Cl_Licencja3(Cl_Wspolna.vrsProgramNazwaLicencja).Weryfikacja());
            }
        }

        [Fact]
        public void Administracja_OtwieraWyborBazy()
        {
            using (Okna okna = new Okna(Okna.Odpowiedz(DialogResult.Yes)))
            using (Frm_Administracja administracja = new Frm_Administracja())
            {
                administracja.Show();
                Kliknij(administracja, "btnWybierzBaze");
                // The Yes opens Frm_Start2, which Okna then closes because the queue is empty.
                Assert.Equal(2, okna.Widziane.Count);
                Assert.StartsWith("Frm_Start2", okna.Widziane[1]);
            }
        }
    }
}
