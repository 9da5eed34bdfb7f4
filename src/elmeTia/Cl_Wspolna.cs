using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace elmeTia
{
    /// <summary>
    /// Wspólne dane programu (połączenie, operator, system InsERT) i wspólne okna komunikatów.
    /// </summary>
    public static class Cl_Wspolna
    {
        #region Pola

        // false = uruchomienie z wiersza poleceń: komunikaty trafiają na konsolę
        public static bool vrsShowGUI = true;
        // ciąg połączenia z bazą danych podmiotu
        public static string vrsCiagPolaczenia = "";
        // nazwa programu, na który wystawiana jest licencja
        public static string vrsProgramNazwaLicencja = "KomunikacjaZEDI";
        // identyfikator programu w tabeli parametrów
        public static int vrsProgramId = 1;

        // operator
        public static int vrsUzytkownikId = 0;
        public static string vrsUzytkownikNazwa = "";
        public static string vrsUzytkownikHaslo = "";
        public static string vrsUzytkownikHasloOdszyfrowane = "";
        public static string vrsUzytkownikNazwaSub = "";
        public static string vrsUzytkownikHasloSub = "";
        public static string vrsUzytkownikHasloOdszyfrowaneSub = "";

        // system InsERT i jego obiekty
        public static InsertSystem vrsSystem = InsertSystem.Subiekt;
        public static InsERT.Subiekt vrsSubiekt = null;
        public static InsERT.Navireo vrsNavireo = null;

        #endregion

        #region Komunikaty

        public static void Blad(string vrpTekst)
        {
            Pokaz(vrpTekst, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void Komunikat(string vrpTekst)
        {
            Pokaz(vrpTekst, "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static void Ostrzezenie(string vrpTekst)
        {
            Pokaz(vrpTekst, "Ostrzeżenie", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Pytanie Tak/Nie; true = Tak. Bez okien (wiersz poleceń) odpowiedź brzmi Nie.
        /// </summary>
        public static bool Pytanie(string vrpPytanie)
        {
            return Pokaz(vrpPytanie, "Pytanie", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }

        private static DialogResult Pokaz(string vrpTekst, string vrpTytul, MessageBoxButtons vrpPrzyciski, MessageBoxIcon vrpIkona)
        {
            if (!vrsShowGUI)
            {
                Console.WriteLine(vrpTytul + ": " + vrpTekst);
                return DialogResult.No;
            }
            return DevExpress.XtraEditors.XtraMessageBox.Show(vrpTekst, vrpTytul, vrpPrzyciski, vrpIkona);
        }

        #endregion

        #region Baza danych

        /// <summary>
        /// Okno wyboru bazy danych podmiotu; zapisuje ciąg połączenia w pliku .config programu.
        /// </summary>
        public static void WybierzPodmiot(bool vrpStart, bool vrpRestart, InsertSystem vrpSystem)
        {
            // skrypty dodatku są zaszyfrowane, więc nie są tu uruchamiane
            string vrlPlikConfig = Path.GetFileName(Application.ExecutablePath) + ".config";
            using (Frm_Start2 vrlOkno = new Frm_Start2(new List<string>(), vrlPlikConfig, vrpStart, vrsCiagPolaczenia, vrpRestart, vrpSystem))
            {
                vrlOkno.ShowDialog();
            }
        }

        /// <summary>
        /// Zwraca treść zaszyfrowanego skryptu SQL. Program nie ma klucza tych plików, więc zgłasza błąd.
        /// </summary>
        public static string DeszyfrujPlik(string vrpPlik)
        {
            throw new Exception("Nie można odczytać zaszyfrowanego pliku: " + Path.GetFileName(vrpPlik));
        }

        #endregion

        #region Eksport

        /// <summary>
        /// Wydruk (podgląd wydruku) albo eksport widocznych wierszy grida do pliku.
        /// </summary>
        public static void Eksport(DevExpress.XtraGrid.GridControl vrpGrid, bool vrpWydruk)
        {
            if (vrpWydruk)
            {
                vrpGrid.ShowPrintPreview();
                return;
            }
            using (SaveFileDialog vrlPlik = new SaveFileDialog())
            {
                vrlPlik.Filter = "Plik CSV|*.csv";
                if (vrlPlik.ShowDialog() == DialogResult.OK)
                {
                    vrpGrid.ExportToCsv(vrlPlik.FileName);
                }
            }
        }

        #endregion
    }
}
