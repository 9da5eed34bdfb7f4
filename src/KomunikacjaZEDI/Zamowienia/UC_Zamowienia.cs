/*
 * Shows order headers read from the order directory in a grid and imports the rows whose importuj
 * box is ticked. Each Wczytaj builds a new Cl_Order on a fresh SQL connection, lists the files and
 * binds one of its parsed documents; Importuj hands that same object to Import and then reloads
 * without messages.
 */
using System;
using System.Data.SqlClient;
using elmeTia;

namespace KomunikacjaZEDI.Zamowienia
{
    /// <summary>
    /// Moduł Zamówienia: lista zamówień z katalogu zamówień (Wczytaj) i import zaznaczonych jako ZK (Importuj).
    /// </summary>
    public partial class UC_Zamowienia : DevExpress.XtraEditors.XtraUserControl
    {
        #region Pola

        /// <summary>
        /// Null until the first Wczytaj, and Importuj does nothing in that case.
        /// </summary>
        private Cl_Order vrcZamowienia;

        #endregion

        public UC_Zamowienia()
        {
            InitializeComponent();
        }

        #region Obsługa przycisków

        private void btnWczytaj_Click(object sender, EventArgs e)
        {
            Wczytaj(true);
        }

        private void btnImportuj_Click(object sender, EventArgs e)
        {
            try
            {
                if (vrcZamowienia == null)
                    return;
                // Commits a checkbox still being edited so Import sees the current importuj
                // values.
                grvZamowienia.PostEditor();
                vrcZamowienia.Import();
            }
            catch (Exception ex)
            {
                Cl_Wspolna.Blad(ex.Message);
            }
            // zaimportowane pliki opuściły katalog zamówień
            Wczytaj(false);
        }

        /// <summary>
        /// Wczytuje zamówienia z katalogu i pokazuje ich nagłówki.
        /// </summary>
        private void Wczytaj(bool vrpPokazKomunikaty)
        {
            try
            {
                // Cleared first so a failed load leaves an empty grid rather than stale orders.
                grcZamowienia.DataSource = null;
                vrcZamowienia = new Cl_Order(new SqlConnection(Cl_Wspolna.vrsCiagPolaczenia));
                vrcZamowienia.GetFilesList(vrpPokazKomunikaty);
                // If both documents are null, the grid stays empty.
                _Document_Order vrlZamowienia = vrcZamowienia.DocumentOrder ?? vrcZamowienia.EmpikOrder;
                if (vrlZamowienia != null)
                    grcZamowienia.DataSource = vrlZamowienia._Order_Header;
            }
            catch (Exception ex)
            {
                Cl_Wspolna.Blad(ex.Message);
            }
        }

        #endregion
    }
}
