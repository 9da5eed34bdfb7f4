using System;
using System.IO;
using System.Windows.Forms;

namespace elmeTia
{
    /// <summary>
    /// Licencja programu: plik licencji w katalogu programu.
    /// Treść pliku jest w formacie producenta, którego program nie potrafi tu zweryfikować,
    /// więc każda licencja jest odrzucana (kod różny od zera).
    /// </summary>
    public class Cl_Licencja3
    {
        #region Pola

        // kody weryfikacji
        public const int vrsBrakPliku = 1;
        public const int vrsNieprawidlowyPlik = 2;

        private string vrcPlik;
        private string vrcNazwaFirmy = "";
        private string vrcNIP = "";

        #endregion

        public Cl_Licencja3(string vrpProgramNazwaLicencja)
        {
            vrcPlik = Path.Combine(Application.StartupPath, vrpProgramNazwaLicencja + ".lic");
        }

        /// <summary>
        /// 0 = licencja ważna; 1 = brak pliku licencji; 2 = plik licencji nie przeszedł weryfikacji.
        /// </summary>
        public int Weryfikacja()
        {
            if (!File.Exists(vrcPlik))
                return vrsBrakPliku;
            return vrsNieprawidlowyPlik;
        }

        public string NazwaFirmy
        {
            get { return vrcNazwaFirmy; }
        }

        public string NIP
        {
            get { return vrcNIP; }
        }

        /// <summary>
        /// Wczytanie nowego pliku licencji: wybór pliku, skopiowanie do katalogu programu i ponowna weryfikacja.
        /// </summary>
        /// <param name="vrpWybierzPlik">Czy pokazać okno wyboru pliku</param>
        /// <param name="vrpKomunikat">Czy pokazać wynik weryfikacji</param>
        public void ZmienPlikLicencji(bool vrpWybierzPlik, bool vrpKomunikat)
        {
            try
            {
                if (vrpWybierzPlik)
                {
                    using (OpenFileDialog vrlOkno = new OpenFileDialog())
                    {
                        vrlOkno.Filter = "Plik licencji|*.lic|Wszystkie pliki|*.*";
                        if (vrlOkno.ShowDialog() != DialogResult.OK)
                            return;
                        File.Copy(vrlOkno.FileName, vrcPlik, true);
                    }
                }

                if (vrpKomunikat)
                {
                    if (Weryfikacja() == 0)
                        Cl_Wspolna.Komunikat("Licencja została wczytana.");
                    else
                        Cl_Wspolna.Ostrzezenie("Licencja jest nieprawidłowa.");
                }
            }
            catch (Exception ex)
            {
                Cl_Wspolna.Blad(ex.Message);
            }
        }
    }
}
