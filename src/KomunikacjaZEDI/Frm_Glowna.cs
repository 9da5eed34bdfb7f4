/*
 * Builds the main window. The constructor fills a tab control with module user controls, each
 * wrapped in its own tab page and docked to fill it. The Ustawienia and Administracja menu items
 * open their dialogs modally through one shared helper, which disposes each dialog and reports any
 * exception through Cl_Wspolna.Blad.
 */
using System;
using System.Windows.Forms;
using elmeTia;

namespace KomunikacjaZEDI
{
    /// <summary>
    /// Okno główne programu: menu Ustawienia i Administracja oraz zakładki modułów.
    /// </summary>
    public partial class Frm_Glowna : DevExpress.XtraEditors.XtraForm
    {
        public Frm_Glowna()
        {
            InitializeComponent();
            // Tabs appear in call order: TabPages.Add appends, so the customer module becomes the
            // first tab, ahead of Faktury and Zamówienia.
            DodajKontrahentow();
            DodajModul(new Faktury.UC_Faktury(), "Faktury");
            DodajModul(new Zamowienia.UC_Zamowienia(), "Zamówienia");
        }

        private void mnuUstawienia_Click(object sender, EventArgs e)
        {
            PokazOkno(() => new Frm_Ustawienia());
        }

        #region Moduły

        /// <summary>
        /// Moduł Kontrahenci: lista kontrahentów z paskiem Odśwież, Drukuj, Warianty i Edytor wariantów.
        /// </summary>
        private void DodajKontrahentow()
        {
            UC_CustomerSalesReport vrlKontrahenci = new UC_CustomerSalesReport();
            DevExpress.XtraBars.BarButtonItem vrlOdswiez = new DevExpress.XtraBars.BarButtonItem { Caption = "Odśwież" };
            DevExpress.XtraBars.BarButtonItem vrlDrukuj = new DevExpress.XtraBars.BarButtonItem { Caption = "Drukuj" };
            DevExpress.XtraBars.BarSubItem vrlWarianty = new DevExpress.XtraBars.BarSubItem { Caption = "Warianty" };
            DevExpress.XtraBars.BarButtonItem vrlEdytor = new DevExpress.XtraBars.BarButtonItem { Caption = "Edytor wariantów" };
            // Each handler captures this one local control, so the buttons act only on this module
            // instance. The Warianty sub-item gets no click handler here; its contents are
            // attached later by PodepnijWarianty.
            vrlOdswiez.ItemClick += (s, e) => vrlKontrahenci.Odswiez();
            vrlDrukuj.ItemClick += (s, e) => vrlKontrahenci.Eksport();
            vrlEdytor.ItemClick += (s, e) => vrlKontrahenci.PokazEdytorWariantow();
            // The buttons go onto the main menu bar of the bar manager that the module itself
            // returns, not onto a bar of this form, and they are added in the order listed.
            DevExpress.XtraBars.Bar vrlPasek = vrlKontrahenci.ZwrocBarManagera().MainMenu;
            vrlPasek.AddItem(vrlOdswiez);
            vrlPasek.AddItem(vrlDrukuj);
            vrlPasek.AddItem(vrlWarianty);
            vrlPasek.AddItem(vrlEdytor);
            vrlKontrahenci.PodepnijWarianty(vrlWarianty);
            DodajModul(vrlKontrahenci, vrlKontrahenci.ModulNazwa);
        }

        private void DodajModul(UserControl vrpModul, string vrpNazwa)
        {
            DevExpress.XtraTab.XtraTabPage vrlZakladka = new DevExpress.XtraTab.XtraTabPage { Text = vrpNazwa };
            // Fill docking makes the module take the whole page area and resize with it.
            vrpModul.Dock = DockStyle.Fill;
            vrlZakladka.Controls.Add(vrpModul);
            tabModuly.TabPages.Add(vrlZakladka);
        }

        #endregion

        private void mnuAdministracja_Click(object sender, EventArgs e)
        {
            PokazOkno(() => new Frm_Administracja());
        }

        private void PokazOkno(Func<Form> vrpOkno)
        {
            try
            {
                // The factory runs inside try, so an exception thrown by a dialog's constructor is
                // reported the same way as one thrown during ShowDialog. A new dialog is built on
                // every click, and using disposes it once it closes.
                using (Form vrlOkno = vrpOkno())
                {
                    // With this as owner, the dialog is modal to the main window, and the call
                    // blocks until the dialog closes.
                    vrlOkno.ShowDialog(this);
                }
            }
            catch (Exception ex)
            {
                Cl_Wspolna.Blad(ex.Message);
            }
        }
    }
}
