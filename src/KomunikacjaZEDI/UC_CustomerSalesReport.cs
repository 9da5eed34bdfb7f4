/*
 * Shows contractor rows from the DS_Subiekt data set in a grid, filtered by kind and contractor
 * group, and opens a goods window for a double-clicked contractor. The constructor loads data once
 * through Wypelnij; later reloads go through Filtruj, reached from the Filtruj button or the
 * Odswiez override. When the "KuPW" parameter gives a custom-field number above zero, both paths
 * overwrite each row's kh_REGON with that field, read per contractor from kh__Kontrahent by
 * PobierzPoleWlasne. After each load the status-bar caption shows the binding source's row count.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Base;
using elmeTia;
using elmeTia.Warianty;
using System.Data;

namespace KomunikacjaZEDI
{
    public partial class UC_CustomerSalesReport : elmeTia.UC_Obiekt
    {
        public UC_CustomerSalesReport()
        {
            InitializeComponent();
            // Wypelnij runs here, before the Load event, so the count that UC_Kontrahent_Load puts
            // in the status bar already reflects the first fill.
            Wypelnij();
        }

        #region Deklaracja zmiennych
        /// <summary>
        /// GLN of the current contractor; 0 when its source text is empty or not a whole number.
        /// </summary>
        private long vrcILN = 0;
        private int vrcKhId = 0;
        private string vrcKontrahentNazwa = "";
        /// <summary>
        /// Only Wypelnij creates this. Filtruj reads it after reloading the table, so if Wypelnij
        /// failed before creating it, each reload still happens but then ends in the reported error
        /// instead of the custom-field step.
        /// </summary>
        Cl_Parametr vrcParametr;
        Cl_Parametr vrcParametrKuPW = null;
        #endregion //Deklaracja zmiennych

        #region Metody
        private void UC_Kontrahent_Load(object sender, EventArgs e)
        {
            tblRekordow.Caption = "Rekordów: " + zzskzeKontrahentPobierzBindingSource.Count.ToString();
        }

        private void Wypelnij()
        {
            try
            {
                this.vrcGrid = new Cl_Wariant(1, Cl_Wspolna.vrsUzytkownikId);
                this.vrcGrid.Zaladuj(this.grcKontrahent);
                vrcModulNazwa = "Kontrahenci";

                //Ładuję dane do zestawienia
                zzs_kze_KontrahentPobierzTableAdapter.Fill(dS_Subiekt.zzs_kze_KontrahentPobierz, 0, 0, 0, 1);
                // Fills the list behind the frintGrupa lookup, whose Id Filtruj passes as the
                // group argument.
                sl_GrupaKhTableAdapter.Fill(dS_Subiekt.sl_GrupaKh);

                vrcParametr = new Cl_Parametr();
                vrcParametr.Zaladuj();

                //Ustawiam filtr
                frtxtRodzaj.SelectedItem = "(Wszyscy)";

                // Stays -1 when the "KuPW" parameter is absent; like 0 (no field chosen), it turns
                // off the custom-field lookup.
                int vrlNrPolaWlasnego = -1;
                // The assignment inside the condition keeps the parameter in vrcParametrKuPW. A
                // Wartosc that is not a whole number makes Convert.ToInt32 throw, and the catch
                // then skips the rest of this setup.
                if ((vrcParametrKuPW = vrcParametr.Pobierz("KuPW")) != null)
                    vrlNrPolaWlasnego = Convert.ToInt32(vrcParametrKuPW.Wartosc.ToString());

                //Pobieram dane bieżącego wiersza
                if (grvKontrahent.RowCount > 0)
                {
                    // With an empty grid vrcKhId, vrcILN and vrcKontrahentNazwa keep their earlier
                    // values.
                    vrcKhId = ((DS_Subiekt.zzs_kze_KontrahentPobierzRow)((DataRowView)zzskzeKontrahentPobierzBindingSource.Current).Row).kh_Id;
                    if (vrlNrPolaWlasnego > 0)
                    {
                        // Puste lub nieliczbowe pole daje GLN 0.
                        Int64.TryParse(this.PobierzPoleWlasne(Convert.ToInt32(vrcParametr.Pobierz("KuPW").Wartosc.ToString()), vrcKhId), out vrcILN);

                        // Select returns an array of matching rows and GetValue(0) takes the
                        // first; the kh_Id just read comes from this table, so a match exists. Its
                        // kh_REGON gets the parsed number as text, e.g. "5901234123457" stays the
                        // same, while "abc" becomes "0".
                        DS_Subiekt.zzs_kze_KontrahentPobierzRow _kontrahent = (DS_Subiekt.zzs_kze_KontrahentPobierzRow)this.dS_Subiekt.zzs_kze_KontrahentPobierz.Select("kh_Id = " + vrcKhId.ToString()).GetValue(0);
                        _kontrahent.kh_REGON = vrcILN.ToString();
                    }
                    else
                        Int64.TryParse(((DS_Subiekt.zzs_kze_KontrahentPobierzRow)((DataRowView)zzskzeKontrahentPobierzBindingSource.Current).Row).kh_REGON, out vrcILN);
                    vrcKontrahentNazwa = ((DS_Subiekt.zzs_kze_KontrahentPobierzRow)((DataRowView)zzskzeKontrahentPobierzBindingSource.Current).Row).adr_Nazwa;
                }

                //Uzupełniam GLN z pola własnego
                if (vrlNrPolaWlasnego > 0)
                {                  
                    // Overwrites kh_REGON in every row with the raw custom-field text, replacing
                    // the current row's value set above. A contractor with an empty field or a
                    // failed query gets an empty string.
                    foreach (DS_Subiekt.zzs_kze_KontrahentPobierzRow  _kontrahent in this.dS_Subiekt.zzs_kze_KontrahentPobierz)
                    {
                        _kontrahent.kh_REGON = this.PobierzPoleWlasne(Convert.ToInt32(vrcParametr.Pobierz("KuPW").Wartosc.ToString()), _kontrahent.kh_Id);
                    }
                }
            }
            catch (Exception gEx)
            {
                // Shows the message; every step after the failing one is skipped.
                Cl_Wspolna.Blad(gEx.Message);
            }
        }

        public void ZaladujDane()
        {
            // The data is taken from the binding source's Current row, not from the selection
            // itself.
            if (grvKontrahent.SelectedRowsCount > 0)
            {
                try
                {
                    // Reset here, so Frm_Towary always receives 0 as the GLN rather than the value
                    // found in Wypelnij.
                    vrcILN = 0;
                    vrcKhId = Convert.ToInt32(((DataRowView)zzskzeKontrahentPobierzBindingSource.Current).Row["kh_Id"]);
                    // Uses adr_NazwaPelna, whereas Wypelnij stores adr_Nazwa.
                    vrcKontrahentNazwa = Convert.ToString(((DataRowView)zzskzeKontrahentPobierzBindingSource.Current).Row["adr_NazwaPelna"]);

                    Frm_Towary _formTowary = new Frm_Towary(vrcILN, vrcKhId, vrcKontrahentNazwa);
                    _formTowary.ShowDialog();
                }
                catch (Exception gEx)
                {
                    Cl_Wspolna.Blad(gEx.Message);
                }
            }
        }

        /// <summary>
        /// Returns the text of column kh_Pole&lt;n&gt; for contractor vrpKhId, e.g. number 3 reads
        /// kh_Pole3. The result is "" when the number is 0 or below, when no row matches, when the
        /// value is empty or NULL, or when the query fails, the last after the error is shown.
        /// </summary>
        private string PobierzPoleWlasne(int vrpNrPolaWlasnego, int vrpKhId)
        {
            string vrlResualt = "";
            if (vrpNrPolaWlasnego > 0)
            {

                SqlConnection polaczenie = null;
                try
                {
                    // Each call opens its own connection, so the loops in Wypelnij and Filtruj
                    // open one per contractor row.
                    polaczenie = new SqlConnection(KomunikacjaZEDI.Properties.Settings.Default.ECODConnectionString);
                    polaczenie.Open();
                    SqlCommand komenda = new SqlCommand();
                    komenda.Connection = polaczenie;
                    komenda.CommandType = System.Data.CommandType.Text;
                    // The field number becomes part of the column name, which SQL cannot take as a
                    // parameter; kh_id is passed as a parameter.
                    komenda.CommandText = "SELECT kh_Pole" + vrpNrPolaWlasnego.ToString() + " FROM kh__Kontrahent WHERE (kh_id = @kh_id)";
                    komenda.Parameters.AddWithValue("@kh_id", vrpKhId);

                    SqlDataReader rekord = komenda.ExecuteReader();
                    if (rekord.HasRows)
                    {
                        rekord.Read();
                        if (Convert.ToString(rekord["kh_Pole" + vrpNrPolaWlasnego.ToString()]) != "")
                            vrlResualt = Convert.ToString(rekord["kh_Pole" + vrpNrPolaWlasnego.ToString()]);
                    }
                    rekord.Close();
                }
                catch (Exception gEx)
                {
                    Cl_Wspolna.Blad(gEx.Message);
                }
                finally
                {
                    // Closes the connection after an error as well; it is null only if the
                    // SqlConnection constructor threw.
                    if (polaczenie != null)
                    {
                        if (polaczenie.State == System.Data.ConnectionState.Open)
                            polaczenie.Close();
                    }
                }

            }
            return vrlResualt;
        }
        #endregion

        #region Metody UC_Obiekt
        public override BarManager ZwrocBarManagera()
        {
            return barManager1;
        }

        public override void Odswiez()
        {
            Filtruj();
        }

        public override void Eksport()
        {
            base.Eksport(grcKontrahent, true);
        }

        private void Filtruj()
        {
            //ustawiamy filtr
            int vrlRodzaj = 0;
            try
            {
                // Kind code: "Dostawca" gives 1, "Odbiorca" gives 2, and "(Wszyscy)" or no
                // selection gives 0.
                if (frtxtRodzaj.SelectedIndex > -1)
                {
                    if (frtxtRodzaj.SelectedItem.ToString() == "Dostawca")
                        vrlRodzaj = 1;
                    else if (frtxtRodzaj.SelectedItem.ToString() == "Odbiorca")
                        vrlRodzaj = 2;
                }

                // No group chosen (the editor shows "(Wszystkie)") or -1 both become 0 in the
                // editor and in the call; any other value is passed as the selected group Id. The
                // cast expects the value to be a boxed int.
                if (frintGrupa.EditValue == null || (int)frintGrupa.EditValue == -1)
                {
                    frintGrupa.EditValue = 0;
                    zzs_kze_KontrahentPobierzTableAdapter.Fill(dS_Subiekt.zzs_kze_KontrahentPobierz, 0, vrlRodzaj, Convert.ToInt32(frintGrupa.EditValue), 1);
                }
                else
                {
                    zzs_kze_KontrahentPobierzTableAdapter.Fill(dS_Subiekt.zzs_kze_KontrahentPobierz, 0, vrlRodzaj, Convert.ToInt32(frintGrupa.EditValue), 1);
                }

                // Repeated after every reload because the adapter clears the table before filling,
                // which drops the custom-field values written earlier.
                int vrlNrPolaWlasnego = -1;
                if ((vrcParametrKuPW = vrcParametr.Pobierz("KuPW")) != null)
                    vrlNrPolaWlasnego = Convert.ToInt32(vrcParametrKuPW.Wartosc.ToString());

                if (vrlNrPolaWlasnego > 0)
                {
                    //Uzupełniam GLN z pola własnego
                    foreach (DS_Subiekt.zzs_kze_KontrahentPobierzRow _kontrahent in this.dS_Subiekt.zzs_kze_KontrahentPobierz)
                    {
                        _kontrahent.kh_REGON = this.PobierzPoleWlasne(Convert.ToInt32(vrcParametr.Pobierz("KuPW").Wartosc.ToString()), _kontrahent.kh_Id);
                    }
                }
            }
            catch (Exception gEx)
            {
                Cl_Wspolna.Blad(gEx.Message);
            }
            // Outside the try, so the count is refreshed even when the fill or the custom-field
            // step fails.
            tblRekordow.Caption = "Rekordów: " + zzskzeKontrahentPobierzBindingSource.Count.ToString();
        }

        private void btnFiltruj_Click(object sender, EventArgs e)
        {
            Filtruj();
        }
        #endregion //Metody UC_Obiekt

        #region Zdarzenia
        private void grcKontrahent_DoubleClick(object sender, EventArgs e)
        {
            if (grvKontrahent.SelectedRowsCount > 0)
            {
                ZaladujDane();
            }
        }

        private void ttbPokaz_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        #endregion //Zdarzenia
    }
}
