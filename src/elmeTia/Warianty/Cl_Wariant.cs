using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace elmeTia.Warianty
{
    /// <summary>
    /// Warianty siatki: układy kolumn grida zapisane w tabeli zzt_gw_Wariant. Obiekt siatki (numer siatki
    /// i użytkownik) wczytuje, stosuje i wylicza warianty; obiekt jednego wariantu (gw_id) go edytuje,
    /// usuwa albo służy za wzór nowego.
    /// </summary>
    public class Cl_Wariant
    {
        #region Zmienne
        private int vrcSiatka;
        private int vrcGwId;
        private int vrcUzytkownikId;
        // jedna tabela odświeżana przy każdym pobraniu (lista wariantów wiąże ją raz)
        private readonly DataTable vrcWarianty = new DataTable();
        private BarSubItem vrcMenu;

        // warianty siatki widoczne dla użytkownika: wspólne i jego własne
        private const string vrsSqlLista = "SELECT gw_id, gw_siatka, gw_nazwa, gw_typ, gw_typNazwa, gw_podstawowy, gw_domyslny, gw_biezacy, gw_uklad FROM zzt_gw_Wariant WHERE gw_siatka = @siatka AND (gw_typ = 0 OR gw_uzId = @uzId) ORDER BY gw_podstawowy DESC, gw_nazwa, gw_id";
        #endregion

        #region Konstruktory
        /// <summary>
        /// Warianty siatki vrpSiatka użytkownika vrpUzytkownikId.
        /// </summary>
        public Cl_Wariant(int vrpSiatka, int vrpUzytkownikId)
        {
            vrcSiatka = vrpSiatka;
            vrcUzytkownikId = vrpUzytkownikId;
        }

        /// <summary>
        /// Jeden wariant: vrpNowy = true - wzór nowego wariantu (Dodaj), false - wariant edytowany lub usuwany
        /// (Edytuj, Usun); o tym rozstrzyga wywołana metoda.
        /// </summary>
        public Cl_Wariant(int vrpGwId, bool vrpNowy, int vrpUzytkownikId)
        {
            vrcGwId = vrpGwId;
            vrcUzytkownikId = vrpUzytkownikId;
        }
        #endregion

        #region Właściwości
        /// <summary>
        /// Grid, którego układ jest zapisywany i stosowany.
        /// </summary>
        public GridControl Grid { get; set; }
        #endregion

        #region Metody siatki
        /// <summary>
        /// Podpina grid i stosuje wariant bieżący, a bez niego domyślny, a bez niego podstawowy. Wariant
        /// podstawowy powstaje z układu grida, gdy siatka jeszcze go nie ma.
        /// </summary>
        public void Zaladuj(GridControl vrpGrid)
        {
            Grid = vrpGrid;
            try
            {
                if (Pobierz("SELECT gw_id FROM zzt_gw_Wariant WHERE gw_siatka = @siatka AND gw_podstawowy = 1", new SqlParameter("@siatka", vrcSiatka)).Rows.Count == 0)
                {
                    Zapisz("INSERT INTO zzt_gw_Wariant (gw_siatka, gw_uzId, gw_nazwa, gw_typ, gw_typNazwa, gw_podstawowy, gw_domyslny, gw_biezacy, gw_uklad) VALUES (@siatka, @uzId, @nazwa, 0, @typNazwa, 1, 0, 0, @uklad)",
                        "Podstawowy", 0, false, UkladGrida(""));
                }
                DataRow[] vrlWybor = PobierzWarianty().Select("", "gw_biezacy DESC, gw_domyslny DESC, gw_podstawowy DESC, gw_id");
                if (vrlWybor.Length > 0)
                {
                    Zastosuj(vrlWybor[0]["gw_uklad"].ToString());
                }
            }
            catch (Exception ex)
            {
                Cl_Wspolna.Blad(ex.Message);
            }
        }

        /// <summary>
        /// Wypełnia podmenu pozycjami wariantów; kliknięcie pozycji stosuje wariant.
        /// </summary>
        public void PodepnijWarianty(BarSubItem vrpMenu)
        {
            vrcMenu = vrpMenu;
            vrpMenu.ClearLinks();
            foreach (DataRow vrlWiersz in PobierzWarianty().Rows)
            {
                BarButtonItem vrlPozycja = new BarButtonItem();
                vrlPozycja.Caption = vrlWiersz["gw_nazwa"].ToString();
                vrlPozycja.Tag = vrlWiersz["gw_uklad"].ToString();
                vrlPozycja.ItemClick += (s, e) => Zastosuj(e.Item.Tag.ToString());
                vrpMenu.AddItem(vrlPozycja);
            }
        }

        /// <summary>
        /// Okno listy wariantów; po jego zamknięciu podmenu pokazuje warianty po zmianach.
        /// </summary>
        public void PokazEdytorWariantow()
        {
            using (Frm_WariantLista vrlOkno = new Frm_WariantLista(this))
            {
                vrlOkno.ShowDialog();
            }
            if (vrcMenu != null)
            {
                PodepnijWarianty(vrcMenu);
            }
        }

        /// <summary>
        /// Ponownie wypełnia i zwraca tabelę wariantów siatki widocznych dla użytkownika.
        /// </summary>
        public DataTable PobierzWarianty()
        {
            vrcWarianty.Clear();
            try
            {
                using (SqlDataAdapter vrlAdapter = Adapter(vrsSqlLista, new SqlParameter("@siatka", vrcSiatka), new SqlParameter("@uzId", vrcUzytkownikId)))
                {
                    vrlAdapter.Fill(vrcWarianty);
                }
            }
            catch (Exception ex)
            {
                Cl_Wspolna.Blad(ex.Message);
            }
            return vrcWarianty;
        }

        /// <summary>
        /// Oznacza wariant jako bieżący (stosowany przy następnym wczytaniu siatki) albo zdejmuje znacznik;
        /// znacznik z innych wariantów siatki widocznych dla użytkownika jest zdejmowany.
        /// </summary>
        public void UstawBiezacyWariant(int vrpGwId, bool vrpBiezacy)
        {
            try
            {
                Wykonaj("UPDATE zzt_gw_Wariant SET gw_biezacy = CASE WHEN gw_id = @id THEN @biezacy WHEN @biezacy = 1 THEN 0 ELSE gw_biezacy END WHERE gw_siatka = @siatka AND (gw_typ = 0 OR gw_uzId = @uzId)",
                    new SqlParameter("@id", vrpGwId), new SqlParameter("@biezacy", vrpBiezacy), new SqlParameter("@siatka", vrcSiatka), new SqlParameter("@uzId", vrcUzytkownikId));
            }
            catch (Exception ex)
            {
                Cl_Wspolna.Blad(ex.Message);
            }
        }
        #endregion

        #region Metody wariantu
        /// <summary>
        /// Zapisuje obecny układ grida jako nowy wariant siatki wzoru; nazwę i zasięg podaje użytkownik.
        /// </summary>
        public void Dodaj()
        {
            try
            {
                DataRow vrlWzor = Wiersz();
                string vrlNazwa = vrlWzor["gw_nazwa"].ToString();
                int vrlTyp = Convert.ToInt32(vrlWzor["gw_typ"]);
                bool vrlDomyslny = false;
                if (PokazOkno(ref vrlNazwa, ref vrlTyp, ref vrlDomyslny))
                {
                    vrcSiatka = Convert.ToInt32(vrlWzor["gw_siatka"]);
                    Zapisz("INSERT INTO zzt_gw_Wariant (gw_siatka, gw_uzId, gw_nazwa, gw_typ, gw_typNazwa, gw_podstawowy, gw_domyslny, gw_biezacy, gw_uklad) VALUES (@siatka, @uzId, @nazwa, @typ, @typNazwa, 0, @domyslny, 0, @uklad)",
                        vrlNazwa, vrlTyp, vrlDomyslny, UkladGrida(vrlWzor["gw_uklad"].ToString()));
                }
            }
            catch (Exception ex)
            {
                Cl_Wspolna.Blad(ex.Message);
            }
        }

        /// <summary>
        /// Zapisuje w wariancie nazwę i zasięg podane przez użytkownika oraz obecny układ grida.
        /// </summary>
        public void Edytuj()
        {
            try
            {
                DataRow vrlWariant = Wiersz();
                string vrlNazwa = vrlWariant["gw_nazwa"].ToString();
                int vrlTyp = Convert.ToInt32(vrlWariant["gw_typ"]);
                bool vrlDomyslny = Convert.ToBoolean(vrlWariant["gw_domyslny"]);
                if (PokazOkno(ref vrlNazwa, ref vrlTyp, ref vrlDomyslny))
                {
                    // wariant podstawowy pozostaje wspólny: z niego powstają nowe warianty wszystkich użytkowników
                    if (Convert.ToBoolean(vrlWariant["gw_podstawowy"])) vrlTyp = 0;
                    Zapisz("UPDATE zzt_gw_Wariant SET gw_nazwa = @nazwa, gw_typ = @typ, gw_typNazwa = @typNazwa, gw_domyslny = @domyslny, gw_uklad = @uklad WHERE gw_id = @id",
                        vrlNazwa, vrlTyp, vrlDomyslny, UkladGrida(vrlWariant["gw_uklad"].ToString()));
                }
            }
            catch (Exception ex)
            {
                Cl_Wspolna.Blad(ex.Message);
            }
        }

        /// <summary>
        /// Usuwa wariant po potwierdzeniu; wariantu podstawowego nie usuwa.
        /// </summary>
        public void Usun()
        {
            try
            {
                DataRow vrlWariant = Wiersz();
                if (Convert.ToBoolean(vrlWariant["gw_podstawowy"]))
                {
                    Cl_Wspolna.Ostrzezenie("Wariantu podstawowego nie można usunąć.");
                }
                else if (Cl_Wspolna.Pytanie("Czy usunąć wariant \"" + vrlWariant["gw_nazwa"] + "\"?"))
                {
                    Wykonaj("DELETE FROM zzt_gw_Wariant WHERE gw_id = @id", new SqlParameter("@id", vrcGwId));
                }
            }
            catch (Exception ex)
            {
                Cl_Wspolna.Blad(ex.Message);
            }
        }
        #endregion

        #region Metody pomocnicze
        /// <summary>
        /// Wiersz wariantu vrcGwId.
        /// </summary>
        private DataRow Wiersz()
        {
            DataTable vrlTabela = Pobierz("SELECT gw_id, gw_siatka, gw_nazwa, gw_typ, gw_podstawowy, gw_domyslny, gw_uklad FROM zzt_gw_Wariant WHERE gw_id = @id", new SqlParameter("@id", vrcGwId));
            if (vrlTabela.Rows.Count == 0)
            {
                throw new Exception("Nie znaleziono wariantu.");
            }
            return vrlTabela.Rows[0];
        }

        /// <summary>
        /// Układ grida jako XML; bez grida zwraca vrpDomyslny.
        /// </summary>
        private string UkladGrida(string vrpDomyslny)
        {
            GridView vrlWidok = Grid == null ? null : Grid.MainView as GridView;
            if (vrlWidok == null)
            {
                return vrpDomyslny;
            }
            using (MemoryStream vrlStrumien = new MemoryStream())
            {
                vrlWidok.SaveLayoutToStream(vrlStrumien);
                vrlStrumien.Position = 0;
                using (StreamReader vrlCzytnik = new StreamReader(vrlStrumien))
                {
                    return vrlCzytnik.ReadToEnd();
                }
            }
        }

        /// <summary>
        /// Stosuje układ zapisany w wariancie do grida.
        /// </summary>
        private void Zastosuj(string vrpUklad)
        {
            GridView vrlWidok = Grid == null ? null : Grid.MainView as GridView;
            if (vrlWidok != null && vrpUklad != "")
            {
                using (MemoryStream vrlStrumien = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(vrpUklad)))
                {
                    vrlWidok.RestoreLayoutFromStream(vrlStrumien);
                }
            }
        }

        /// <summary>
        /// Okno nazwy i zasięgu wariantu; true po zatwierdzeniu z niepustą nazwą.
        /// </summary>
        private static bool PokazOkno(ref string vrpNazwa, ref int vrpTyp, ref bool vrpDomyslny)
        {
            using (XtraForm vrlOkno = new XtraForm())
            {
                TextEdit vrlNazwa = new TextEdit { Name = "frtxtNazwa", Text = vrpNazwa, Location = new System.Drawing.Point(70, 12), Width = 238 };
                vrlNazwa.Properties.MaxLength = 100;
                CheckEdit vrlTylkoJa = new CheckEdit { Name = "frbitTylkoJa", Text = "Tylko dla mnie", Checked = vrpTyp == 1, Location = new System.Drawing.Point(70, 40), Width = 238 };
                CheckEdit vrlDomyslny = new CheckEdit { Name = "frbitDomyslny", Text = "Domyślny", Checked = vrpDomyslny, Location = new System.Drawing.Point(70, 64), Width = 238 };
                SimpleButton vrlOk = new SimpleButton { Name = "btnOk", Text = "OK", DialogResult = DialogResult.OK, Location = new System.Drawing.Point(152, 94) };
                SimpleButton vrlAnuluj = new SimpleButton { Name = "btnAnuluj", Text = "Anuluj", DialogResult = DialogResult.Cancel, Location = new System.Drawing.Point(233, 94) };
                vrlOkno.Controls.AddRange(new Control[] { new LabelControl { Text = "Nazwa:", Location = new System.Drawing.Point(12, 15) }, vrlNazwa, vrlTylkoJa, vrlDomyslny, vrlOk, vrlAnuluj });
                vrlOkno.Text = "Wariant";
                vrlOkno.ClientSize = new System.Drawing.Size(320, 128);
                vrlOkno.FormBorderStyle = FormBorderStyle.FixedDialog;
                vrlOkno.StartPosition = FormStartPosition.CenterParent;
                vrlOkno.MinimizeBox = vrlOkno.MaximizeBox = vrlOkno.ShowInTaskbar = false;
                vrlOkno.AcceptButton = vrlOk;
                vrlOkno.CancelButton = vrlAnuluj;
                if (vrlOkno.ShowDialog() != DialogResult.OK)
                {
                    return false;
                }
                if (vrlNazwa.Text.Trim() == "")
                {
                    Cl_Wspolna.Ostrzezenie("Podaj nazwę wariantu.");
                    return false;
                }
                vrpNazwa = vrlNazwa.Text.Trim();
                vrpTyp = vrlTylkoJa.Checked ? 1 : 0;
                vrpDomyslny = vrlDomyslny.Checked;
                return true;
            }
        }

        /// <summary>
        /// Wstawia lub zmienia wariant (polecenie z parametrami @id, @siatka, @uzId, @nazwa, @typ, @typNazwa, @domyslny, @uklad).
        /// </summary>
        private void Zapisz(string vrpSql, string vrpNazwa, int vrpTyp, bool vrpDomyslny, string vrpUklad)
        {
            Wykonaj(vrpSql, new SqlParameter("@id", vrcGwId), new SqlParameter("@siatka", vrcSiatka), new SqlParameter("@uzId", vrcUzytkownikId),
                new SqlParameter("@nazwa", vrpNazwa), new SqlParameter("@typ", vrpTyp), new SqlParameter("@typNazwa", vrpTyp == 1 ? "Tylko właściciel" : "Wszyscy użytkownicy"),
                new SqlParameter("@domyslny", vrpDomyslny), new SqlParameter("@uklad", vrpUklad));
        }

        private static SqlDataAdapter Adapter(string vrpSql, params SqlParameter[] vrpParametry)
        {
            SqlDataAdapter vrlAdapter = new SqlDataAdapter(vrpSql, Cl_Wspolna.vrsCiagPolaczenia);
            vrlAdapter.SelectCommand.Parameters.AddRange(vrpParametry);
            return vrlAdapter;
        }

        private static DataTable Pobierz(string vrpSql, params SqlParameter[] vrpParametry)
        {
            DataTable vrlTabela = new DataTable();
            using (SqlDataAdapter vrlAdapter = Adapter(vrpSql, vrpParametry))
            {
                vrlAdapter.Fill(vrlTabela);
            }
            return vrlTabela;
        }

        private static void Wykonaj(string vrpSql, params SqlParameter[] vrpParametry)
        {
            using (SqlConnection vrlPolaczenie = new SqlConnection(Cl_Wspolna.vrsCiagPolaczenia))
            using (SqlCommand vrlPolecenie = new SqlCommand(vrpSql, vrlPolaczenie))
            {
                vrlPolecenie.Parameters.AddRange(vrpParametry);
                vrlPolaczenie.Open();
                vrlPolecenie.ExecuteNonQuery();
            }
        }
        #endregion
    }
}
