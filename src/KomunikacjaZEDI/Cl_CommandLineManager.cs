/*
 * Runs the order import with no user interface. RunFromCommandLine switches off the GUI flag and
 * stores the connection string in shared static settings, then checks the licence. Only after the
 * licence passes does ParseArguments copy operator credentials into those shared settings, and
 * then ImportOdrers flags every loaded order header for import and imports them.
 */
namespace KomunikacjaZEDI
{
    public static class Cl_CommandLineManager
    {
        /// <summary>
        /// Uruchamia z wiersza poleceń cały proces importu zamówień
        /// </summary>
        /// <param name="vrpArgs"></param>
        public static void RunFromCommandLine(string[] vrpArgs)
        {
            elmeTia.Cl_Wspolna.vrsShowGUI = false;
            elmeTia.Cl_Wspolna.vrsCiagPolaczenia = KomunikacjaZEDI.Properties.Settings.Default.ECODConnectionString;

            //utworzenie połączenia z bazą danych
            System.Data.SqlClient.SqlConnection vrlConnectionLokal = new System.Data.SqlClient.SqlConnection(elmeTia.Cl_Wspolna.vrsCiagPolaczenia);
            try
            {
                elmeTia.Cl_Licencja3 vrlLicencja = new elmeTia.Cl_Licencja3(elmeTia.Cl_Wspolna.vrsProgramNazwaLicencja);

                // A Weryfikacja result of 0 counts as success. Any other value throws before any
                // argument is read, and the finally block still runs.
                if(vrlLicencja.Weryfikacja() == 0)
                {
                    ParseArguments(vrpArgs);
                    ImportOdrers(vrlConnectionLokal);
                }
                else
                {
                    throw new System.Exception("Nieprawidłowy plik licencji lub nie udało się podlączyć do bazy danych.");
                }
            }            
            finally
            {
                // The connection is created closed, so it can only be Open here if code in the
                // import opened it. Closing in finally releases it even when the import throws.
                if(vrlConnectionLokal.State == System.Data.ConnectionState.Open)
                {
                    vrlConnectionLokal.Close();
                }
            }
        }

        /// <summary>
        /// Parsuje argumenty od dodatku, numer operatora i komunikacja z systemem Subiekt
        /// </summary>
        /// <param name="vrpArgs"></param>
        internal static void ParseArguments(string[] vrpArgs)
        {
            int vrlOpeatorNr = 0;
            string vrlOperatorLogin = "";
            string vrlOperatorHaslo = "";

            // Each argument is matched by substring, and its value is the text after the first
            // colon, so "-IdUzytkownika:5" gives 5. If an argument has no colon, IndexOf returns
            // -1 and the whole argument becomes the value. A repeated key overwrites the earlier
            // value.
            foreach (string s in vrpArgs)
            {
                if (s.Contains("-IdUzytkownika"))
                    vrlOpeatorNr = System.Convert.ToInt32(s.Substring(s.IndexOf(":") + 1));
                if (s.Contains("-Uzytkownik"))
                    vrlOperatorLogin = s.Substring(s.IndexOf(":") + 1);
                if (s.Contains("-Haslo"))
                    vrlOperatorHaslo = s.Substring(s.IndexOf(":") + 1);
                // The value is read as an integer and then as a boolean, so "-Rezerwacja:0" gives
                // false and any other integer, such as 1 or 2, gives true.
                if (s.Contains("-Rezerwacja"))
                    Zamowienia.Cl_OrderMethods.vrsBookStates = System.Convert.ToBoolean(System.Convert.ToInt32(s.Substring(s.IndexOf(":") + 1)));
            }

            InsERT.Dodatki vrlDodatki = null;
            try
            {
                vrlDodatki = new InsERT.Dodatki();

                string vrlSzyfrowaneHaslo = string.Empty;
                // A blank or whitespace-only password is never encrypted, so the encrypted field
                // stays an empty string.
                if (vrlOperatorHaslo.Trim().Length > 0)
                    vrlSzyfrowaneHaslo = vrlDodatki.Szyfruj(vrlOperatorHaslo);

                elmeTia.Cl_Wspolna.vrsUzytkownikId = vrlOpeatorNr;
                elmeTia.Cl_Wspolna.vrsUzytkownikNazwa = vrlOperatorLogin;
                elmeTia.Cl_Wspolna.vrsUzytkownikHaslo = vrlSzyfrowaneHaslo;
                elmeTia.Cl_Wspolna.vrsUzytkownikHasloOdszyfrowane = vrlOperatorHaslo;

                // The Sub fields receive the same login and the same two password forms as the
                // general user fields.
                elmeTia.Cl_Wspolna.vrsUzytkownikNazwaSub = vrlOperatorLogin;
                elmeTia.Cl_Wspolna.vrsUzytkownikHasloSub = vrlSzyfrowaneHaslo;
                elmeTia.Cl_Wspolna.vrsUzytkownikHasloOdszyfrowaneSub = vrlOperatorHaslo;
            }
            finally
            {
                if (vrlDodatki != null)
                {
                    // The COM object is released in finally, so it is freed even if encryption
                    // throws.
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(vrlDodatki);
                    vrlDodatki = null;
                }
            }
        }

        /// <summary>
        /// Oznacza wszystkie znalezione zamówienia do importu i importuje je
        /// </summary>
        /// <param name="vrpConnection"></param>
        internal static void ImportOdrers(System.Data.SqlClient.SqlConnection vrpConnection)
        {
            KomunikacjaZEDI.Zamowienia.Cl_Order vrlOrder = new Zamowienia.Cl_Order(vrpConnection);
            vrlOrder.GetFilesList(false);
            // Either order dataset may be null after loading, so each is checked on its own.
            if(vrlOrder.EmpikOrder != null)
            {
                foreach(KomunikacjaZEDI.Zamowienia.EmpikOrder._Order_HeaderRow vrlOrderEmpik in vrlOrder.EmpikOrder._Order_Header)
                {
                    vrlOrderEmpik.importuj = true;
                }
            }
            if(vrlOrder.DocumentOrder != null)
            {
                foreach(KomunikacjaZEDI.Zamowienia._Document_Order._Order_HeaderRow vrlOrderDocument in vrlOrder.DocumentOrder._Order_Header)
                {
                    vrlOrderDocument.importuj = true;
                }
            }
            // Import is called once, after both datasets have been flagged, and it runs even when
            // both are null.
            vrlOrder.Import();
        }
    }
}
