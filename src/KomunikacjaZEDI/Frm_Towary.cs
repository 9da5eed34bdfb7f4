/*
 * Edits one contractor's per-item settings in a dialog. A grid lists the contractor's items for a
 * chosen kind, feature and group, and the editors below it hold the buyer's item code, pack size,
 * unit of measure, package type and grade of the current row. Saved settings are cached in the
 * zzt_kze_KontrahentTowar table, which decides whether a save inserts or updates and is refilled
 * after each save. A row change runs PobierzWartosc, which copies the cached values into the
 * editors and the vrc fields; the editors' change handlers write back into those fields and,
 * through Kontrola, mark the item as edited or offer to save it. Zapisz sends the fields to the
 * database, and closing with the save button stores the chosen way of identifying items as a
 * parameter keyed by the contractor id.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.XtraEditors.DXErrorProvider;
using elmeTia;

namespace KomunikacjaZEDI
{
    public partial class Frm_Towary : DevExpress.XtraEditors.XtraForm
    {
        #region Zmienne

        /// <summary>
        /// Id of the item whose values are loaded in the editors; Zapisz and btnUsun_Click act on
        /// it, and Kontrola compares it with the grid's current row to tell an edit of this item
        /// from a move to another row.
        /// </summary>
        private int vrcTowarId = 0;
        private int vrcKhId = 0;
        /// <summary>
        /// Buffers for the editor values: PobierzWartosc fills them from the cached row, the change
        /// handlers update them, and Zapisz sends them to the database.
        /// </summary>
        private string vrcBayerItemCode = "";
        /// <summary>
        /// 0 stands for an empty pack-size field and is sent as an empty string.
        /// </summary>
        private decimal vrcInvoiceUnitPacksize = 0;
        private string vrcPackItemUnitOfMeasure = "";
        private string vrcProductIdentifierExt = "";
        private string vrcCustomerName = "";
        private string vrcGrade = "";
        /// <summary>
        /// Passed unchanged to the insert call in Zapisz only.
        /// </summary>
        private Int64 vrcILN = 0;
        /// <summary>
        /// vrcZapytany is set when the user declines the save prompt and stops further prompts
        /// until the next load; vrcEdycja marks unsaved edits of vrcTowarId; vrcFiltrowanie makes
        /// twTowarBindingSource_CurrentChanged skip one row change while Filtr refills the grid.
        /// </summary>
        private bool vrcZapytany = false, vrcEdycja = false, vrcFiltrowanie = false;
        private Cl_Parametr vrcParametr = null;
        /// <summary>
        /// Cached row of the item last loaded by PobierzWartosc.
        /// </summary>
        private DS_Subiekt.zzt_kze_KontrahentTowarRow vrcTowaryKontrahenta = null;
        private KomunikacjaZEDI.DS_SubiektTableAdapters.zzt_kze_KontrahentTowarTableAdapter vrcZztKzeKontrahentTowarDA = null;
        private KomunikacjaZEDI.DS_SubiektTableAdapters.QueriesTableAdapter vrcQA;
        private SqlConnection vrcConnection;
        #endregion
        /// <summary>
        /// Creates only the designer components; the adapters, query object and parameter helper
        /// stay unset.
        /// </summary>
        public Frm_Towary()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Loads this contractor's cached settings before the form is shown, so PobierzWartosc and
        /// Zapisz can look items up by tw_id; the adapters keep their own connections.
        /// </summary>
        public Frm_Towary(Int64 vrpILN, int vrpKhId, string vrpNazwaKontrahenta)
        {
            vrcILN = vrpILN;
            vrcKhId = vrpKhId;
            InitializeComponent();
            vrcZztKzeKontrahentTowarDA = new DS_SubiektTableAdapters.zzt_kze_KontrahentTowarTableAdapter();
            vrcZztKzeKontrahentTowarDA.Fill(dS_Subiekt.zzt_kze_KontrahentTowar, 0, vrpKhId);
            vrcQA = new DS_SubiektTableAdapters.QueriesTableAdapter();
            vrcCustomerName = vrpNazwaKontrahenta;
            lblNaglowek.Text = vrpNazwaKontrahenta;
            vrcParametr = new Cl_Parametr();
        }
        /// <summary>
        /// Does the same as the constructor above, but points every adapter and the parameter
        /// helper at the given connection.
        /// </summary>
        public Frm_Towary(Int64 vrpILN, int vrpKhId, string vrpNazwaKontrahenta, SqlConnection vrpConnection)
        {
            vrcILN = vrpILN;
            vrcKhId = vrpKhId;
            InitializeComponent();
            vrcZztKzeKontrahentTowarDA = new DS_SubiektTableAdapters.zzt_kze_KontrahentTowarTableAdapter();
            vrcZztKzeKontrahentTowarDA.Connection = vrpConnection;
            vrcZztKzeKontrahentTowarDA.Fill(dS_Subiekt.zzt_kze_KontrahentTowar, 0, vrpKhId);
            vrcQA = new DS_SubiektTableAdapters.QueriesTableAdapter();
            vrcCustomerName = vrpNazwaKontrahenta;
            lblNaglowek.Text = vrpNazwaKontrahenta;
            vrcConnection = vrpConnection;
            vrcParametr = new Cl_Parametr();
            // Has to come last, because it uses vrcQA and vrcParametr, created above, and the
            // adapters made by InitializeComponent.
            SetConnection();
        }
        /// <summary>
        /// Points the designer adapters, the query object, the parameter helper and the cache
        /// adapter at vrcConnection, so all reads and writes of the form use one connection.
        /// </summary>
        private void SetConnection()
        {
            sl_CechaTwTableAdapter.Connection = vrcConnection;
            sl_GrupaTwTableAdapter.Connection = vrcConnection;
            vrcQA.ModifyConnection(vrcConnection);
            vrcParametr.SetConnection(vrcConnection);
            vrcZztKzeKontrahentTowarDA.Connection = vrcConnection;
            zzs_kze_KontrahentTowarPobierzTableAdapter.Connection = vrcConnection;
        }
        /// <summary>
        /// Ustawienie wartości wstępnych
        /// </summary>
        private void Frm_Towary_Load(object sender, EventArgs e)
        {
            try
            {
                Cl_Parametr vrdParametr = null;

                // Fills the lookup lists of the group and feature filters; both show (Wszystkie)
                // while nothing is chosen.
                sl_GrupaTwTableAdapter.Fill(dS_Subiekt.sl_GrupaTw);
                sl_CechaTwTableAdapter.Fill(dS_Subiekt.sl_CechaTw);

                frtxtRodzaj.SelectedItem = "(Wszystkie)";
                btnUsun.Visible = false;                //nie ma nic do usunięcia, więc chowamy przycisk
                // The stored value is the radio index written by Save, so it goes straight back
                // into SelectedIndex; with no entry for this contractor, index 5, the item with a
                // null value labelled as the program setting, is chosen.
                vrcParametr.Zaladuj();
                if((vrdParametr = vrcParametr.Pobierz(vrcKhId.ToString())) != null)
                {
                    frintParametrEANZK.SelectedIndex = Convert.ToInt32(vrdParametr.Wartosc.ToString());
                }
                else
                {
                    frintParametrEANZK.SelectedIndex = 5;
                }
            }
            catch (Exception ex)
            {
                Cl_Wspolna.Blad(ex.Message);
            }
        }
        /// <summary>
        /// Procedura zapisuje parametry.
        /// </summary>
        private void Zapisz()
        {
            // A pack size that failed to parse leaves an error on the provider, and that error
            // blocks any save until the field is corrected.
            if (!epvError.HasErrors)
            {
                // Only an item marked as edited by Kontrola is written. The flag is cleared before
                // the database call, so it stays cleared even if that call throws.
                if (vrcEdycja)
                {
                    vrcEdycja = false;
                    try
                    {
                        // No cached row for the item means nothing is stored yet, so the values
                        // are inserted; otherwise they update the existing record.
                        DataRow[] vrdSzukaj = dS_Subiekt.zzt_kze_KontrahentTowar.Select("tw_id = " + vrcTowarId.ToString());
                        if (vrdSzukaj.Length == 0)
                        {
                            // Rounded to three places, e.g. 12.34567 becomes 12.346, and sent as
                            // text in the current culture's format; 0 is sent as an empty string.
                            vrcInvoiceUnitPacksize = Math.Round(vrcInvoiceUnitPacksize, 3);
                            if (vrcInvoiceUnitPacksize != 0)
                            {
                                vrcQA.ZapiszTowarKontrahenta(vrcKhId, vrcILN, vrcTowarId, vrcBayerItemCode.Trim(), vrcInvoiceUnitPacksize.ToString().Trim(), vrcPackItemUnitOfMeasure.Trim(), vrcProductIdentifierExt.Trim(), vrcGrade);
                            }
                            else
                            {
                                vrcQA.ZapiszTowarKontrahenta(vrcKhId, vrcILN, vrcTowarId, vrcBayerItemCode.Trim(), "", vrcPackItemUnitOfMeasure.Trim(), vrcProductIdentifierExt.Trim(), vrcGrade);
                            }
                            // The cache is refilled so the next save finds the new record and
                            // updates it, and the matching grid row is patched in place with the
                            // new code.
                            vrcZztKzeKontrahentTowarDA.Fill(dS_Subiekt.zzt_kze_KontrahentTowar, 0, vrcKhId);
                            DS_Subiekt.zzs_kze_KontrahentTowarPobierzRow vrdWpis = (DS_Subiekt.zzs_kze_KontrahentTowarPobierzRow)dS_Subiekt.zzs_kze_KontrahentTowarPobierz.Select("tw_Id = " + vrcTowarId.ToString()).GetValue(0);
                            vrdWpis.kt_bic = vrcBayerItemCode.Trim();
                            // Shows the row as saved in the Zapisany column.
                            vrdWpis.Istnieje = 1;
                        }
                        else
                        {
                            vrcInvoiceUnitPacksize = Math.Round(vrcInvoiceUnitPacksize, 3);
                            if (vrcInvoiceUnitPacksize != 0)
                            {
                                vrcQA.ZmienTowarKontrahenta(vrcBayerItemCode.Trim(), vrcInvoiceUnitPacksize.ToString().Trim(), vrcPackItemUnitOfMeasure.Trim(), vrcProductIdentifierExt.Trim(), vrcGrade, vrcTowarId, vrcKhId);
                            }
                            else
                            {
                                vrcQA.ZmienTowarKontrahenta(vrcBayerItemCode.Trim(), "", vrcPackItemUnitOfMeasure.Trim(), vrcProductIdentifierExt.Trim(), vrcGrade, vrcTowarId, vrcKhId);
                            }
                            vrcZztKzeKontrahentTowarDA.Fill(dS_Subiekt.zzt_kze_KontrahentTowar, 0, vrcKhId);
                            DS_Subiekt.zzs_kze_KontrahentTowarPobierzRow vrdWpis = (DS_Subiekt.zzs_kze_KontrahentTowarPobierzRow)dS_Subiekt.zzs_kze_KontrahentTowarPobierz.Select("tw_Id = " + vrcTowarId.ToString()).GetValue(0);
                            vrdWpis.kt_bic = vrcBayerItemCode.Trim();
                        }

                    }
                    catch (Exception ex)
                    {
                        Cl_Wspolna.Blad(ex.Message);
                    }
                }
            }
            else
            {
                Cl_Wspolna.Blad("Popraw odpowiednie pola");
            }
        }
        /// <summary>
        /// Procedura pobiera dane towarów kontrahenta
        /// </summary>
        private void PobierzWartosc(int vrpTwId)
        {
            // Clearing editors that hold text raises their change handlers while vrcTowarId still
            // names the previous item and the grid already shows the new one. Kontrola can
            // therefore offer to save pending edits before the buffers below are reset.
            btnUsun.Visible = false;
            frtxtBayerItemCode.Text = "";
            frtxtInvoiceUnitPacksize.Text = "";
            frtxtPackItemUnitOfMeasure.Text = "";
            frtxtTypOpakowania.Text = "";
            frtxtGrade.Text = "";
            vrcInvoiceUnitPacksize = 0;
            vrcPackItemUnitOfMeasure = "";
            vrcBayerItemCode = "";
            vrcProductIdentifierExt = "";
            vrcGrade = "";
            try
            {
                vrcTowarId = vrpTwId;
                DataRow[] vrdSzukaj = dS_Subiekt.zzt_kze_KontrahentTowar.Select("tw_id =" + vrcTowarId.ToString());
                // Items with no cached row keep empty editors and no delete button.
                if (vrdSzukaj.Length != 0)
                {
                    vrcTowaryKontrahenta = (DS_Subiekt.zzt_kze_KontrahentTowarRow)dS_Subiekt.zzt_kze_KontrahentTowar.Select("tw_id =" + vrcTowarId.ToString()).GetValue(0);
                    frtxtBayerItemCode.Text = vrcTowaryKontrahenta.kt_bic.Trim();
                    frtxtInvoiceUnitPacksize.Text = vrcTowaryKontrahenta.kt_iup.Trim();
                    // Setting these editors raises their change handlers, which fill vrcGrade and,
                    // through Kontrola, mark the item as edited. The flags are reset at the end so
                    // that a load does not count as an edit.
                    frtxtPackItemUnitOfMeasure.SelectedItem = vrcTowaryKontrahenta.kt_picom;
                    frtxtTypOpakowania.SelectedItem = vrcTowaryKontrahenta.kt_pie;
                    frtxtGrade.Text = vrcTowaryKontrahenta.kt_grade;
                    // An empty stored pack size leaves the buffer at 0.
                    if (vrcTowaryKontrahenta.kt_iup.Trim() != "")
                    {
                        vrcInvoiceUnitPacksize = Convert.ToDecimal(vrcTowaryKontrahenta.kt_iup.Trim());
                    }
                    vrcPackItemUnitOfMeasure = vrcTowaryKontrahenta.kt_picom;
                    vrcBayerItemCode = vrcTowaryKontrahenta.kt_bic.Trim();
                    vrcProductIdentifierExt = vrcTowaryKontrahenta.kt_pie;
                    btnUsun.Visible = true;
                }
                vrcEdycja = false;
                vrcZapytany = false;
            }
            catch (Exception ex)
            {
                Cl_Wspolna.Blad(ex.Message);
            }
        }
        /// <summary>
        /// Procedura odfiltrowuje towary u kontrahenta
        /// </summary>
        private void Filtr()
        {
            // Kind filter code: Towar gives 1, Usługa 2, Opakowanie 4 and Komplet 8; (Wszystkie)
            // or no choice gives 0.
            int vrlTypFiltra = 0;
            frtxtBayerItemCode.Text = "";
            frtxtInvoiceUnitPacksize.Text = "";
            frtxtPackItemUnitOfMeasure.SelectedText = "";
            frtxtTypOpakowania.SelectedText = "";
            if (frtxtRodzaj.SelectedIndex > -1)
            {
                if (frtxtRodzaj.SelectedItem.ToString() == "Towar")
                {
                    vrlTypFiltra = 1;
                }
                else if (frtxtRodzaj.SelectedItem.ToString() == "Usługa")
                {
                    vrlTypFiltra = 2;
                }
                else if (frtxtRodzaj.SelectedItem.ToString() == "Opakowanie")
                {
                    vrlTypFiltra = 4;
                }
                else if (frtxtRodzaj.SelectedItem.ToString() == "Komplet")
                {
                    vrlTypFiltra = 8;
                }
            }
            // Refilling the grid moves its current row. The flag makes the CurrentChanged handler
            // skip that change, and the first row is loaded explicitly below.
            vrcFiltrowanie = true;
            // Convert.ToInt32 turns an empty lookup (null) into 0, so a filter left at (Wszystkie)
            // is passed as 0; the grid is refilled only when both ids are not negative.
            if (Convert.ToInt32(frintGrupa.EditValue) > -1 && Convert.ToInt32(frintCecha.EditValue) > -1)
            {
                zzs_kze_KontrahentTowarPobierzTableAdapter.Fill(dS_Subiekt.zzs_kze_KontrahentTowarPobierz, Convert.ToInt32(frintCecha.EditValue), vrlTypFiltra, Convert.ToInt32(frintGrupa.EditValue), vrcKhId);
            }

            if (grvTowary.RowCount > 0)
            {
                //ustawianie odpowiednich dla towaru pól
                PobierzWartosc(Convert.ToInt32(((DataRowView)zzskzeKontrahentTowarPobierzBindingSource.Current)["tw_Id"]));
            }
            else
            {
                btnUsun.Visible = false; //jak towarów u kontrahenta nie ma to nie ma nic do usunięcia;
            }
        }
        /// <summary>
        /// Procedura zapisuje parametry EAN
        /// </summary>
        private void Save()
        {
            // Index 5 is the radio item with no value, meaning the program setting. With it chosen
            // nothing is written, and an entry stored earlier stays as it is.
            if (frintParametrEANZK.SelectedIndex != 5)
            {
                if(vrcParametr.Pobierz(vrcKhId.ToString()) != null)
                {
                    // The index, not the item value, is stored, which matches how Frm_Towary_Load
                    // reads it back; an existing entry keeps its description.
                    vrcParametr.Aktualizuj(vrcKhId.ToString(), frintParametrEANZK.SelectedIndex.ToString(), vrcParametr.Pobierz(vrcKhId.ToString()).Opis);
                }
                else
                {
                    // A new entry gets id 0 and a description naming the contractor.
                    vrcParametr.Dodaj(new Cl_Parametr(0, vrcKhId.ToString(), frintParametrEANZK.SelectedIndex.ToString(), "Identyfikowanie towaru dla kontrahenta: " + vrcCustomerName));
                }
            }
        }
        /// <summary>
        /// procedura kontroluje edytowanie pól i ew. anulowanie edycji
        /// </summary>
        private void Kontrola()
        {
            // If the grid still shows the loaded item, the change is an edit of it. If the grid
            // has moved to another row with edits pending, the user is asked; declining sets
            // vrcZapytany, which silences further prompts from the handlers until PobierzWartosc
            // clears it. Callers check that the grid has rows, since Current is read here.
            if (Convert.ToInt32(((DataRowView)zzskzeKontrahentTowarPobierzBindingSource.Current)["tw_Id"]) == vrcTowarId)
            {
                vrcEdycja = true;
            }
            else if (vrcEdycja)
            {
                //zapytanie czy zapisac??
                if (Cl_Wspolna.Pytanie("Nie zapisano danych. Czy zapisać?"))
                {
                    Zapisz();
                }
                else
                {
                    vrcZapytany = true;
                }
            }
        }
        /// <summary>
        /// Filtrownie
        /// </summary>
        private void btnFiltruj_Click(object sender, EventArgs e)
        {
            Filtr();
            btnZapisz.Enabled = true;
            frtxtPackItemUnitOfMeasure.Enabled = true;
        }
        /// <summary>
        /// Zerowanie danych towaru
        /// </summary>
        private void btnUsun_Click(object sender, EventArgs e)
        {
            // After confirmation, deletes the stored settings of vrcTowarId, then updates the grid
            // row and the cache in place instead of reloading them.
            if (zzskzeKontrahentTowarPobierzBindingSource.Count > 0)
            {
                try
                {
                    if (Cl_Wspolna.Pytanie("Czy napewno usunąć wybraną pozycję?"))
                    {
                        vrcQA.UsunTowarKontrahenta(vrcTowarId, vrcKhId);
                        DS_Subiekt.zzs_kze_KontrahentTowarPobierzRow vrdWpis = (DS_Subiekt.zzs_kze_KontrahentTowarPobierzRow)dS_Subiekt.zzs_kze_KontrahentTowarPobierz.Select("tw_Id = " + vrcTowarId.ToString()).GetValue(0);
                        vrdWpis.Istnieje = 0;
                        // The button is visible only when the item has a cached row. That row is
                        // looked up again, because a save refills the cache. Removing it makes
                        // the next save of this item insert again.
                        dS_Subiekt.zzt_kze_KontrahentTowar.Rows.Remove(dS_Subiekt.zzt_kze_KontrahentTowar.Select("tw_id = " + vrcTowarId.ToString())[0]);
                        // Clearing the editors marks the item as edited through the handlers, so
                        // vrcEdycja is reset after it.
                        frtxtBayerItemCode.Text = "";
                        frtxtInvoiceUnitPacksize.Text = "";
                        frtxtPackItemUnitOfMeasure.Text = "";
                        vrcEdycja = false;
                        btnUsun.Visible = false;
                        grvTowary.RefreshData();
                    }
                }
                catch (Exception ex)
                {
                    Cl_Wspolna.Blad(ex.Message);
                }
                // Also refreshes after a declined or failed delete.
                grvTowary.RefreshData();
            }
        }
        /// <summary>
        /// Zapis zmian
        /// </summary>
        private void btnZapisz_Click(object sender, EventArgs e)
        {
            // With an empty grid there is no item to save.
            if (grvTowary.RowCount > 0)
            {
                Zapisz();
            }
            grvTowary.RefreshData();
        }
        /// <summary>
        /// Zamknięcie i zapis parametrów
        /// </summary>
        private void btnZamknij_Click(object sender, EventArgs e)
        {
            // Stores only the identification choice; unsaved item edits are not written here.
            Save();
            Close();
        }
        /// <summary>
        /// Anulacja parametrów okna
        /// </summary>
        private void btnAnuluj_Click(object sender, EventArgs e)
        {
            // Closes without storing the identification choice.
            Close();
        }


        /// <summary>
        /// The designer attaches this handler to the grid's binding source and to
        /// slCechaTwBindingSource. Either way it loads the grid's current row, and the flag set by
        /// Filtr is used up by the first change after it.
        /// </summary>
        private void twTowarBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            if (grvTowary.RowCount > 0 && !vrcFiltrowanie)
            {
                PobierzWartosc(Convert.ToInt32(((DataRowView)zzskzeKontrahentTowarPobierzBindingSource.Current)["tw_Id"]));
            }
            vrcFiltrowanie = false;
        }

        private void frtxtPackItemUnitOfMeasure_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!vrcZapytany && grvTowary.RowCount > 0) { Kontrola(); }
            // Stores the full item text, e.g. "KGM (kilogram)", and PobierzWartosc selects the
            // item back by that text.
            if (frtxtPackItemUnitOfMeasure.SelectedIndex > -1) { vrcPackItemUnitOfMeasure = frtxtPackItemUnitOfMeasure.SelectedItem.ToString(); }
        }

        private void frtxtInvoiceUnitPacksize_EditValueChanged(object sender, EventArgs e)
        {
            // Errors are cleared on every change and set again below only for text that does not
            // parse.
            epvError.ClearErrors();
            if (grvTowary.RowCount > 0)
            {

                if (!vrcZapytany) { Kontrola(); }
                if (frtxtInvoiceUnitPacksize.Text.Length > 0)
                {
                    decimal vrdTest;
                    if (Decimal.TryParse(frtxtInvoiceUnitPacksize.Text, out vrdTest))
                    {
                        // Minus signs are removed, e.g. "-6" becomes "6"; setting Text runs this
                        // handler again with the cleaned value.
                        frtxtInvoiceUnitPacksize.Text = frtxtInvoiceUnitPacksize.Text.Replace("-", "");
                        vrcInvoiceUnitPacksize = Convert.ToDecimal(frtxtInvoiceUnitPacksize.Text);
                    }
                    else
                    {
                        // The buffer keeps its previous value, and the error blocks Zapisz.
                        epvError.SetError(frtxtInvoiceUnitPacksize, "Proszę podać cyfrę", ErrorType.Critical);
                        epvError.SetIconAlignment(frtxtInvoiceUnitPacksize, ErrorIconAlignment.MiddleRight);
                    }
                }
                else
                {
                    // An empty field means no pack size, which Zapisz sends as an empty string.
                    vrcInvoiceUnitPacksize = 0;
                }
            }
        }

        private void frtxtBayerItemCode_EditValueChanged(object sender, EventArgs e)
        {
            if (grvTowary.RowCount > 0)
            {
                if (!vrcZapytany) { Kontrola(); }
                vrcBayerItemCode = frtxtBayerItemCode.Text.Trim();
            }
        }

        private void frtxtTypOpakowania_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!vrcZapytany && grvTowary.RowCount > 0) { Kontrola(); }
            // Like the unit, this is stored as the full item text, e.g. "CU (jednostka
            // konsumencka)".
            if (frtxtTypOpakowania.SelectedIndex > -1) { vrcProductIdentifierExt = frtxtTypOpakowania.SelectedItem.ToString(); }
        }

        private void frtxtGrade_EditValueChanged(object sender, EventArgs e)
        {
            if (!vrcZapytany && grvTowary.RowCount > 0) { Kontrola(); }
            // Runs even with an empty grid; setting frtxtGrade in PobierzWartosc fills vrcGrade
            // only through this line.
            vrcGrade = frtxtGrade.Text.Trim();
        }

        /// <summary>
        /// Does nothing on change; Save reads the choice when the form is closed with the save
        /// button.
        /// </summary>
        private void frintParametrEANZK_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }
    }
}
