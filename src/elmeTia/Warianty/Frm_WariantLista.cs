/*
 * Shows the variants supplied by a Cl_Wariant in a read-only grid and lets the user add,
 * duplicate, edit, delete or mark a variant as current. On Load the columns are defined first, and
 * only then is the list from PobierzWarianty bound through a BindingSource. The button handlers
 * read that BindingSource to find the selected gw_id. Adding, duplicating and editing go through
 * Pokaz, which builds a new Cl_Wariant. Every action that changes data ends with Zaladuj, which
 * asks vrcGrid for the variants again and tries to refocus the row that was selected before.
 */
using System;
using System.Data;
using System.Windows.Forms;



namespace elmeTia.Warianty
{
    public partial class Frm_WariantLista : DevExpress.XtraEditors.XtraForm
    {
        public Frm_WariantLista(Cl_Wariant vrpGrid)
        {
            // Stored before InitializeComponent. Nothing reads it until the Load handler runs.
            vrcGrid = vrpGrid;

            InitializeComponent();
        }

        #region ===============ZDARZENIA===============

        private void Frm_WariantLista_Load(object sender, EventArgs e)
        {
            // Columns come first so that the binding in Inicjuj meets the columns defined here,
            // including the hidden gw_id that Zaladuj looks up.
            UtworzKolumny();
            Inicjuj();
        }

        #endregion

        #region ===============METODY===============

        private void Zaladuj()
        {
            // Reads gw_id of the focused row, calls PobierzWarianty again, and then LocateByValue
            // searches from row handle 0 for that id to restore focus. If the row is gone, no
            // matching row is found.
            if (vrcGrid != null)
            {
                // pobranie ID aktywnego wiersza
                object vlpId = grvWarianty.GetRowCellValue(grvWarianty.FocusedRowHandle, grvWarianty.Columns["gw_id"]);

                // przeładowanie danych
                vrcGrid.PobierzWarianty();

                // zaznaczenie aktywnego wiersza
                grvWarianty.FocusedRowHandle = grvWarianty.LocateByValue(0, grvWarianty.Columns["gw_id"], vlpId);
            }
        }

        private void Inicjuj()
        {
            // bindingsource
            vrcBindingSource = new BindingSource();
            // The BindingSource is created only here, on Load, so every handler below that reads
            // it depends on the form having loaded.
            vrcBindingSource.DataSource = vrcGrid.PobierzWarianty();

            // podpięcie danych do komponentu GridControl
            grcWarianty.DataSource = vrcBindingSource;
        }

        private void UtworzKolumny()
        {
            // kolumny
            int w = 27;


            var colWariantBiezacy = new DevExpress.XtraGrid.Columns.GridColumn();
            colWariantBiezacy.Name = "colbiezacy";
            colWariantBiezacy.FieldName = "gw_biezacy";
            colWariantBiezacy.OptionsColumn.ReadOnly = true;
            colWariantBiezacy.Caption = "Bieżący";
            colWariantBiezacy.Visible = true;
            colWariantBiezacy.VisibleIndex = 0;
            colWariantBiezacy.MinWidth = 1;
            colWariantBiezacy.Width = 17;
            colWariantBiezacy.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;


            // gw_id is hidden but kept as a column, because Zaladuj reads and locates rows through
            // grvWarianty.Columns["gw_id"].
            var colWariantId = new DevExpress.XtraGrid.Columns.GridColumn();
            colWariantId.Name = "colgw_id";
            colWariantId.FieldName = "gw_id";
            colWariantId.OptionsColumn.ReadOnly = true;
            colWariantId.Visible = false;
            colWariantId.VisibleIndex = -1;

            var colWariantNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            colWariantNazwa.Name = "colgw_nazwa";
            colWariantNazwa.FieldName = "gw_nazwa";
            colWariantNazwa.Caption = "Nazwa";
            colWariantNazwa.OptionsColumn.ReadOnly = true;
            colWariantNazwa.Visible = true; 
            colWariantNazwa.VisibleIndex = 1;
            
            // gw_typ stays out of view; the Zasięg column shows gw_typNazwa instead.
            var colWariantTypId = new DevExpress.XtraGrid.Columns.GridColumn();
            colWariantTypId.Name = "colgw_typ";
            colWariantTypId.FieldName = "gw_typ";
            colWariantTypId.OptionsColumn.ReadOnly = true;
            colWariantTypId.Visible = false;
            colWariantTypId.VisibleIndex = -1; 

            var colWariantPodstawowy = new DevExpress.XtraGrid.Columns.GridColumn();
            colWariantPodstawowy.Name = "colgw_podstawowy";
            colWariantPodstawowy.FieldName = "gw_podstawowy";
            colWariantPodstawowy.Caption = "Podstawowy";
            // w is 27 and is shared with the Domyślny column. Sorting is off for both.
            colWariantPodstawowy.Width = w;
            colWariantPodstawowy.OptionsColumn.ReadOnly = true;
            colWariantPodstawowy.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            colWariantPodstawowy.Visible = true;
            colWariantPodstawowy.VisibleIndex = 4; 

            var colWariantDomyslny = new DevExpress.XtraGrid.Columns.GridColumn();
            colWariantDomyslny.Name = "colgw_domyslny";
            colWariantDomyslny.FieldName = "gw_domyslny";
            colWariantDomyslny.Caption = "Domyślny";
            colWariantDomyslny.Width = w;
            colWariantDomyslny.OptionsColumn.ReadOnly = true;
            colWariantDomyslny.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            colWariantDomyslny.Visible = true; 
            colWariantDomyslny.VisibleIndex = 3;
            
            var colWariantZasiegNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            colWariantZasiegNazwa.Name = "colgw_typNazwa";
            colWariantZasiegNazwa.FieldName = "gw_typNazwa";
            colWariantZasiegNazwa.Caption = "Zasięg";
            colWariantZasiegNazwa.OptionsColumn.ReadOnly = true;
            colWariantZasiegNazwa.Visible = true;
            colWariantZasiegNazwa.VisibleIndex = 4;
            colWariantZasiegNazwa.Width = 25;



            
            // dodanie kolumn do gridview
            grvWarianty.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            colWariantBiezacy,
            colWariantId,
            colWariantNazwa,
            colWariantTypId,
            colWariantPodstawowy,
            colWariantDomyslny,
            colWariantZasiegNazwa
                });
        }

        private void Dodaj()
        {
            // Finds the row whose gw_podstawowy is true and passes its id with vrpNowy true. The
            // focused row plays no part.
            int vlpWariantId = (int)((DataRowView)vrcBindingSource[vrcBindingSource.Find("gw_podstawowy", true)]).Row["gw_id"];
            Pokaz(vlpWariantId, true);
        }

        private void Edytuj()
        {
            // sprawdzenie czy istnieją pozycje na liście
            if (vrcBindingSource.Current != null)
            {
                // On an empty list Current is null and nothing opens. Otherwise the selected gw_id
                // is passed with vrpNowy false.
                int vlpWariantId = (int)((DataRowView)vrcBindingSource.Current).Row["gw_id"];
                Pokaz(vlpWariantId, false);
            }
        }

        private void Pokaz(int vrpGwId, bool vrpNowy)
        {
            // With vrpNowy true, the id is the one chosen by Dodaj or Powiel. The user id comes
            // from Cl_Wspolna.
            Cl_Wariant vlpWariant = new Cl_Wariant(vrpGwId, vrpNowy, Cl_Wspolna.vrsUzytkownikId);
            // Passes on the Grid held by this list's own Cl_Wariant.
            vlpWariant.Grid = vrcGrid.Grid;

            if (vrpNowy) vlpWariant.Dodaj();
            else vlpWariant.Edytuj();

            // Reloads after Dodaj or Edytuj returns, whatever they did.
            Zaladuj();
        }

        private void Usun()
        {
            // sprawdzenie czy istnieją pozycje na liście
            if (vrcBindingSource.Current != null)
            {
                int vlpWariantId = (int)((DataRowView)vrcBindingSource.Current).Row["gw_id"];
                // Built with vrpNowy false and with no Grid set, unlike the objects built in
                // Pokaz.
                Cl_Wariant vlpWariant = new Cl_Wariant(vlpWariantId, false, Cl_Wspolna.vrsUzytkownikId);

                vlpWariant.Usun();
                Zaladuj();
            }
        }

        private void Powiel()
        {
            // sprawdzenie czy istnieją pozycje na liście
            if (vrcBindingSource.Current != null)
            {
                int vlpWariantId = (int)((DataRowView)vrcBindingSource.Current).Row["gw_id"];
                // Passes the selected row's id with vrpNowy true, where Dodaj passes the id of the
                // gw_podstawowy row.
                Pokaz(vlpWariantId,true);
            }
        }

        #endregion

        #region ===============ZDARZENIA===============

        private void btnWariantDodaj_Click(object sender, EventArgs e)
        {
            Dodaj();
        }

        private void btnWariantEdytuj_Click(object sender, EventArgs e)
        {
            Edytuj();
        }

        private void btnWariantUsun_Click(object sender, EventArgs e)
        {
            Usun();
        }

        private void btnZamknij_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void grcWarianty_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                // Converts the mouse position into grid coordinates to find the row under the
                // cursor, not the focused one.
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = grvWarianty.CalcHitInfo((sender as Control).PointToClient(Control.MousePosition));

                // A negative handle means no data row, for example a click on a column header, so
                // nothing opens.
                if (hitInfo.RowHandle >=0)
                {
                    // The bound list holds DataRowViews, so GetDataRow yields the DataRow behind
                    // the clicked handle.
                    int vlpWariantId = (int)grvWarianty.GetDataRow(hitInfo.RowHandle)["gw_id"];
                    Pokaz(vlpWariantId, false);
                }
            }
        }

        private void UstawJakoBiezacy()
        {
            // sprawdzenie czy istnieją pozycje na liście
            if (vrcBindingSource.Current != null)
            {
                int vlpWariantId = (int)((DataRowView)vrcBindingSource.Current).Row["gw_id"];
                // Passes true as the second argument. The list is then reloaded with focus kept on
                // the same id.
                vrcGrid.UstawBiezacyWariant(vlpWariantId, true);
                Zaladuj();
            }
        }

        private void btnUstawJakoBiezacy_Click(object sender, EventArgs e)
        {
            UstawJakoBiezacy();
        }

        private void btnPowiel_Click(object sender, EventArgs e)
        {
            Powiel();
        }

        #endregion
    }
}
