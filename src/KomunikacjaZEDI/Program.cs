using System;
using System.Linq;
using System.Windows.Forms;
using elmeTia;

namespace KomunikacjaZEDI
{
    static class Program
    {
        /// <summary>
        /// Start programu. Z argumentem -Import uruchamia import zamówień z wiersza poleceń,
        /// w przeciwnym razie pokazuje okno główne.
        /// </summary>
        [STAThread]
        static int Main(string[] vrpArgs)
        {
            Cl_Wspolna.vrsCiagPolaczenia = Properties.Settings.Default.ECODConnectionString;

            if (vrpArgs.Contains("-Import"))
            {
                try
                {
                    Cl_CommandLineManager.RunFromCommandLine(vrpArgs);
                    return 0;
                }
                catch (Exception ex)
                {
                    Cl_Wspolna.Blad(ex.Message);
                    return 1;
                }
            }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // operator z argumentów dodatku
            if (vrpArgs.Length > 0)
                Cl_CommandLineManager.ParseArguments(vrpArgs);

            // pierwsze uruchomienie: wybór bazy danych
            if (Properties.Settings.Default.Start)
                Cl_Wspolna.WybierzPodmiot(true, true, InsertSystem.SubiektNavireo);

            Application.Run(new Frm_Glowna());
            return 0;
        }
    }
}
