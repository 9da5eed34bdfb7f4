/*
 * Keeps program parameters as Cl_Parametr objects: an instance made with the parameterless
 * constructor acts as a collection that Zaladuj fills from sp_prm_ParametrPobierz, and each row in
 * it is a Cl_Parametr of its own that saves or deletes itself through sp_prm_ParametrZapisz.
 * Lookups by name go through Pobierz, and PobierzTekst and PobierzLogiczny build on it. A
 * connection given to SetConnection is shared by the table adapter, by saves and by entries passed
 * to Dodaj. Without one, each save opens and closes its own connection built from
 * Cl_Wspolna.vrsCiagPolaczenia.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using elmeTia;
using static KomunikacjaZEDI.Administracja.DS_Administracja;
using KomunikacjaZEDI.Administracja.DS_AdministracjaTableAdapters;

namespace KomunikacjaZEDI
{
    /// <summary>
    /// Narzędzia klasy obiekt wykorzystywane do obsługi rekordu parametru.
    /// </summary>
    public class Cl_Parametr : Cl_Obiekt
    {
        /// <summary>
        /// Holds the loaded or added parameters. Only the parameterless constructor creates it, so
        /// instances built from a single row carry no list of their own.
        /// </summary>
        private List<Cl_Parametr> vrcParametr;
        /// <summary>
        /// Stays null until SetConnection gets a non-null connection. Zapisz tests it to decide
        /// whether to open and close a connection of its own.
        /// </summary>
        private SqlConnection vrcConnection;
        /// <summary>
        /// 0 marks a parameter not yet stored. Zapisz replaces it with the id that the procedure
        /// returns.
        /// </summary>
        private int vrcPaId;
        private object vrcWartosc;
        private sp_prm_ParametrPobierzTableAdapter taParamameter;

        public Cl_Parametr()
        {
            //inicjacja domyślna
            vrcPaId = 0;
            vrcNazwa = "";
            Initialize();
            vrcParametr = new List<Cl_Parametr>();
        }

        public Cl_Parametr(int vrpPaId, string vrpNazwa)
        {
            vrcPaId = vrpPaId;
            vrcNazwa = vrpNazwa;
            Initialize();
        }

        /// <summary>
        /// Zaladuj uses this for each fetched row. An id above 0 makes a later Zapisz an edit
        /// rather than an insert.
        /// </summary>
        public Cl_Parametr(int vrpPaId, string vrpNazwa, object vrpWartosc, string vrpOpis)
        {
            vrcPaId = vrpPaId;
            vrcNazwa = vrpNazwa;
            vrcWartosc = vrpWartosc;
            vrcOpis = vrpOpis;
            Initialize();
        }

        private void Initialize()
        {
            // Every new instance starts without a shared connection, so until SetConnection is
            // called its saves use a connection of their own.
            vrcConnection = null;
            taParamameter = new sp_prm_ParametrPobierzTableAdapter();
        }

        public void SetConnection(SqlConnection vrpConnection)
        {
            // A null argument is ignored, and both the adapter and Zapisz keep the connection they
            // had.
            if (vrpConnection != null)
            {
                taParamameter.Connection = vrpConnection;
                vrcConnection = vrpConnection;
            }
        }

        public int Zapisz()
        {
            // Saves without deleting. Returns the stored id, or the previous id if the save
            // failed.
            return Zapisz(false);
        }

        /// <summary>
        /// vlpPolaczenieGlobalne false marks a connection created here. Only that one is closed in
        /// finally, so a connection passed to SetConnection stays open for the caller.
        /// </summary>
        private int Zapisz(bool vrpUsun)
        {
            //Wykonanie sp_prm_ParametrZapisz
            //--------------------------------
            bool vlpPolaczenieGlobalne = true;
            SqlConnection vlpConnection = null;
            SqlCommand vlpCommand = null;

            if (vrcConnection == null)
            {
                vlpConnection = new SqlConnection(Cl_Wspolna.vrsCiagPolaczenia);
                vlpPolaczenieGlobalne = false;// połączenie nie jest globalne i nastąpi jego zamknięcie 
            }
            else
            {
                vlpConnection = vrcConnection;
            }
            //utworzenie komend
            vlpCommand = vlpConnection.CreateCommand();
            // All nine parameters are always sent. The same procedure handles insert, update and
            // delete, steered by @edycja and @usun.
            vlpCommand.CommandText = "sp_prm_ParametrZapisz";
            vlpCommand.CommandType = System.Data.CommandType.StoredProcedure;
            //parametry
            vlpCommand.Parameters.Add("@pa_id", System.Data.SqlDbType.Int);
            vlpCommand.Parameters.Add("@pa_nazwa", System.Data.SqlDbType.VarChar, 100);
            vlpCommand.Parameters.Add("@pa_wartosc", System.Data.SqlDbType.Text);
            vlpCommand.Parameters.Add("@pa_opis", System.Data.SqlDbType.VarChar, 255);
            vlpCommand.Parameters.Add("@pa_prid", System.Data.SqlDbType.Int);
            vlpCommand.Parameters.Add("@uz_id", System.Data.SqlDbType.Int);
            vlpCommand.Parameters.Add("@uznazwa", System.Data.SqlDbType.VarChar, 100);
            vlpCommand.Parameters.Add("@edycja", System.Data.SqlDbType.Bit);
            vlpCommand.Parameters.Add("@usun", System.Data.SqlDbType.Bit);
            //parametry
            vlpCommand.Parameters["@pa_id"].Direction = System.Data.ParameterDirection.InputOutput;
            vlpCommand.Parameters["@pa_id"].Value = vrcPaId;
            vlpCommand.Parameters["@pa_nazwa"].Value = vrcNazwa;
            vlpCommand.Parameters["@pa_wartosc"].Value = vrcWartosc.ToString();
            vlpCommand.Parameters["@pa_opis"].Value = vrcOpis;
            vlpCommand.Parameters["@pa_prid"].Value = Cl_Wspolna.vrsProgramId;
            vlpCommand.Parameters["@uz_id"].Value = Cl_Wspolna.vrsUzytkownikId;
            vlpCommand.Parameters["@uznazwa"].Value = Cl_Wspolna.vrsUzytkownikNazwaSub;
            // Example: a new parameter with id 0 sends @edycja false. Once it is stored with, say,
            // id 15, a later save sends true.
            vlpCommand.Parameters["@edycja"].Value = vrcPaId > 0;
            vlpCommand.Parameters["@usun"].Value = vrpUsun;
            //wykonanie
            try
            {
                //otwarcie połączenia
                if (vlpConnection.State == ConnectionState.Closed)
                {
                    // A shared connection that is already open is reused as it is. Only a closed
                    // one is opened here.
                    vlpConnection.Open();
                }

                //wykonanie procedury
                vlpCommand.ExecuteNonQuery();

                // If @pa_id comes back null, the cast throws and lands in the catch below, and
                // vrcPaId keeps its old value.
                vrcPaId = (int)vlpCommand.Parameters["@pa_id"].Value;
            }
            catch (System.Exception ex)
            {
                // Errors are reported through Blad and not rethrown, so callers see only the
                // returned id. Dodaj tests that id against 0.
                Cl_Wspolna.Blad(ex.Message);
            }
            finally
            {
                //zamknięcie połączenia sprawdzenie czy to połączenie nie jest połączeniem globalnym
                if (!vlpPolaczenieGlobalne)
                {
                    if (vlpConnection != null && vlpConnection.State == ConnectionState.Open)
                    {
                        vlpConnection.Close();
                    }
                }
            }
            //--------------------------------
            return vrcPaId;
        }

        public int Usun()
        {
            // Deletion is the same call with @usun true. The record's id is still sent, and the
            // returned id becomes vrcPaId.
            return Zapisz(true);
        }
        /// <summary>
        /// Pobranie danych
        /// </summary>
        public void Zaladuj()
        {
            var tabela = new sp_prm_ParametrPobierzDataTable();

            // Filters by this object's id, the current program and this object's name. Rows are
            // appended to whatever the list already holds.
            taParamameter.Fill(tabela, vrcPaId, Cl_Wspolna.vrsProgramId, vrcNazwa);

            foreach(sp_prm_ParametrPobierzRow vlpWiersz in tabela)
            {
                vrcParametr.Add(new Cl_Parametr(vlpWiersz.pa_id, vlpWiersz.pa_nazwa, vlpWiersz.pa_wartosc, vlpWiersz.pa_opis));
            }
        }

        /// <summary>
        /// Dodanie nowego obiekt do parametru
        /// </summary>
        /// <param name="vrpParametr"></param>
        public void Dodaj(Cl_Parametr vrpParametr)
        {
            // The new entry is saved on the shared connection, if there is one, before it joins
            // the list. Only a stored parameter (id above 0) joins it; a failed save is reported by
            // Zapisz.
            if (vrcConnection != null)
            {
                // Hands the shared connection to the entry, so its save runs on that connection
                // and leaves it open.
                vrpParametr.SetConnection(vrcConnection);
            }

            if (vrpParametr.Zapisz() > 0)
                vrcParametr.Add(vrpParametr);
        }

        public Cl_Parametr Pobierz(string vrpNazwa)
        {
            Cl_Parametr vlpReturn = null;

            foreach (var vlpParametr in vrcParametr)
            {
                // The first entry with an equal name wins. Null comes back when no entry matches.
                if (vlpParametr.Nazwa == vrpNazwa)
                {
                    vlpReturn = vlpParametr;
                    break;
                }
            }

            return vlpReturn;
        }

        /// <summary>
        /// Wartość parametru jako tekst; brak parametru albo wartości daje pusty tekst.
        /// </summary>
        public string PobierzTekst(string vrpNazwa)
        {
            Cl_Parametr vlpParametr = Pobierz(vrpNazwa);
            return vlpParametr == null || vlpParametr.Wartosc == null ? "" : vlpParametr.Wartosc.ToString();
        }

        /// <summary>
        /// Parametr "True"/"False"; brak parametru to False.
        /// </summary>
        public bool PobierzLogiczny(string vrpNazwa)
        {
            bool vlpWartosc;
            // bool.TryParse accepts True or False in any letter case. Example: "true" gives true,
            // while "1", "yes" or a missing parameter give false.
            return bool.TryParse(PobierzTekst(vrpNazwa), out vlpWartosc) && vlpWartosc;
        }

        /// <summary>
        /// Ustawienie wartości parametru
        /// </summary>
        public void Aktualizuj(string vrpNazwa, object vrpWartosc, string vrpOpis)
        {
            // Every entry with that name is changed, not only the first. If nothing matches,
            // nothing is saved.
            foreach (Cl_Parametr vlpParametr in vrcParametr)
            {
                if (vlpParametr.Nazwa == vrpNazwa)
                {
                    // The matched entry's id, value, name and description are copied into this
                    // object as well. Zapisz then stores this object, on its shared connection if
                    // one is set.
                    vrcPaId = vlpParametr.vrcPaId;
                    vrcWartosc = vlpParametr.vrcWartosc = vrpWartosc;
                    vrcNazwa = vlpParametr.vrcNazwa = vrpNazwa;
                    vrcOpis = vlpParametr.vrcOpis = vrpOpis;
                    Zapisz();
                }
            }
        }

        public object Wartosc
        {
            get { return vrcWartosc; }
        }

        public int Ilosc
        {
            // Counts the entries in the list, so each Zaladuj call that returns rows raises it.
            get { return vrcParametr.Count; }
        }
    }
}
