/*
 * Administration dialog for the license and the database connection. When the form loads, it shows
 * the company name and NIP from the license. Three buttons ask for confirmation through
 * Cl_Wspolna.Pytanie before acting: one reloads the license file, one switches the database
 * through Cl_Wspolna.WybierzPodmiot, and one runs a chosen .sql file against the ECOD connection
 * string. Closing returns OK.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Data;


using elmeTia;

namespace KomunikacjaZEDI
{
    public partial class Frm_Administracja : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Created once in the constructor, then read on load and used again by the reload button.
        /// </summary>
        Cl_Licencja3 vrgLicencja;
        public Frm_Administracja()
        {
            InitializeComponent();
            // licencja
            vrgLicencja = new Cl_Licencja3(Cl_Wspolna.vrsProgramNazwaLicencja);
        }
        
        private void Frm_Administracja_Load(object sender, EventArgs e)
        {
            // Labels are filled only when Weryfikacja returns 0; otherwise they stay empty.
            if (vrgLicencja.Weryfikacja() == 0)
            {
                lblFirma.Text = vrgLicencja.NazwaFirmy;
                lblNIP.Text = vrgLicencja.NIP;
            }
        }

        private void btnWczytajLicencje_Click(object sender, EventArgs e)
        {
            if (Cl_Wspolna.Pytanie("Czy na pewno wczytać nowy plik licencji?"))
                vrgLicencja.ZmienPlikLicencji(true, true);
        }

        private void btnWybierzBaze_Click(object sender, EventArgs e)
        {
            if (Cl_Wspolna.Pytanie("Czy na pewno przejść do zmiany bazy danych?"))
                WybierzBaze();
        }
        void WybierzBaze()
        {
            Cl_Wspolna.WybierzPodmiot(Properties.Settings.Default.Start, true, InsertSystem.SubiektNavireo);
        }

        private void btnZamknij_Click(object sender, EventArgs e)
        {
            // Assigning DialogResult closes the form when it was opened with ShowDialog.
            DialogResult = DialogResult.OK;
        }

        private void btnPolecenieWykonaj_Click(object sender, EventArgs e)
        {
            if (Cl_Wspolna.Pytanie("Na pewno wykonać polecenie?"))
            {
                OpenFileDialog fd = new OpenFileDialog();
                fd.Filter = "Plik SQL|*.sql";

                // If the file dialog is cancelled, nothing is executed.
                if (fd.ShowDialog() == DialogResult.OK)
                {
                    //odczyt pliku tekstowego
                    using (StreamReader rfile = new StreamReader(fd.FileName))
                    {
                        Cl_Polecenie wykonanieKwerenda = new Cl_Polecenie(Properties.Settings.Default.ECODConnectionString);
                        // The whole file runs as one text command; the using block disposes the
                        // reader even if Wykonaj throws.
                        wykonanieKwerenda.Wykonaj(rfile.ReadToEnd(), CommandType.Text, true);

                        rfile.Close();
                    }
                }
            }
        }
    }
}
