/*
 * Loads sales documents into dS_Subiekt.zzs_edi_DocumentGet when the control loads and when the
 * refresh button is clicked, and exports the rows the user ticked in the grid's eksportuj column.
 * Export runs every ticked row through one Cl_Invoice instance on one connection. Errors from
 * either path go to Cl_Wspolna.Blad instead of propagating to the caller.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using elmeTia;

namespace KomunikacjaZEDI.Faktury
{
    /// <summary>
    /// Moduł Faktury: lista faktur sprzedaży i korekt (zzs_edi_DocumentGet) z polem "Eksportuj";
    /// zaznaczone dokumenty trafiają do plików XML EDI (Cl_Invoice.GenerateStandard).
    /// </summary>
    public partial class UC_Faktury : UC_Obiekt
    {
        public UC_Faktury()
        {
            InitializeComponent();
            vrcModulNazwa = "Faktury";
        }

        #region Dane

        /// <summary>
        /// Wczytuje dokumenty z bazy firmy.
        /// </summary>
        public override void Odswiez()
        {
            try
            {
                using (SqlConnection vrlPolaczenie = new SqlConnection(Cl_Wspolna.vrsCiagPolaczenia))
                {
                    zzs_edi_DocumentGetTableAdapter.Connection = vrlPolaczenie;
                    // The designer sets ClearBeforeFill to true, so each refresh replaces the
                    // grid's rows rather than appending to them.
                    zzs_edi_DocumentGetTableAdapter.Fill(dS_Subiekt.zzs_edi_DocumentGet, null, null);
                }
            }
            catch (Exception ex)
            {
                Cl_Wspolna.Blad(ex.Message);
            }
        }

        /// <summary>
        /// Eksportuje zaznaczone dokumenty; dokument już wyeksportowany idzie jako duplikat.
        /// </summary>
        public void Eksportuj()
        {
            try
            {
                // zatwierdzenie zaznaczenia edytowanego w siatce
                grvDokumenty.PostEditor();
                // Must follow PostEditor: a checkbox ticked just before the click reaches the row
                // only after both calls, otherwise the filter below would miss it.
                zzsediDocumentGetBindingSource.EndEdit();

                // With no ticked rows, the method shows a message and returns without opening a
                // connection.
                var vrlDokumenty = dS_Subiekt.zzs_edi_DocumentGet.Where(vrlWiersz => vrlWiersz.eksportuj).ToList();
                if (vrlDokumenty.Count == 0)
                {
                    Cl_Wspolna.Komunikat("Nie zaznaczono dokumentów do eksportu.");
                    return;
                }

                using (SqlConnection vrlPolaczenie = new SqlConnection(Cl_Wspolna.vrsCiagPolaczenia))
                {
                    Cl_Invoice vrlEksport = new Cl_Invoice(vrlPolaczenie);
                    foreach (DS_Subiekt.zzs_edi_DocumentGetRow vrlDokument in vrlDokumenty)
                    {
                        // Set on every pass because the same instance is reused, so one row's flag
                        // never carries over to the next.
                        vrlEksport.Dublikat = vrlDokument.wyeksportowany;
                        vrlEksport.GenerateStandard(vrlDokument);
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception inside the loop skips the remaining selected documents.
                Cl_Wspolna.Blad(ex.Message);
            }
        }

        #endregion

        #region Zdarzenia

        private void UC_Faktury_Load(object sender, EventArgs e)
        {
            Odswiez();
        }

        private void btnOdswiez_Click(object sender, EventArgs e)
        {
            Odswiez();
        }

        private void btnEksportuj_Click(object sender, EventArgs e)
        {
            Eksportuj();
        }

        #endregion
    }
}
