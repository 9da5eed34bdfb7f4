namespace elmeTia
{
    /// <summary>
    /// Okno "Ładowanie..." modułów.
    /// </summary>
    public class Frm_Ladowanie : DevExpress.XtraEditors.XtraForm
    {
    }
}
