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
        }

        private void mnuAdministracja_Click(object sender, EventArgs e)
        {
            try
            {
                using (Frm_Administracja vrlOkno = new Frm_Administracja())
                {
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
