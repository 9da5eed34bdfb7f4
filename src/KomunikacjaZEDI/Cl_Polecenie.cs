using System;
using System.Data;
using System.Data.SqlClient;

namespace KomunikacjaZEDI
{
    /// <summary>
    /// Each Wykonaj call opens the connection, runs one command and closes the connection again, so
    /// one instance can run several commands in turn.
    /// </summary>
    class Cl_Polecenie
    {
        private SqlConnection vrcPolaczenie;
        private SqlCommand vrcPolecenie;
        private SqlTransaction vrcTransakcja;

        public Cl_Polecenie(string vrpCiagPolaczenia)
        {
            vrcPolaczenie = new SqlConnection(vrpCiagPolaczenia);
            vrcPolecenie = vrcPolaczenie.CreateCommand();
            vrcTransakcja = null;
        }

        public void Wykonaj(string vrpPolecenie, CommandType vrpPolecenieTyp, bool vrpTransakcja)
        {
            if (vrcPolaczenie != null)
            {
                //inicjacja komendy
                vrcPolecenie.CommandText = vrpPolecenie;
                vrcPolecenie.CommandType = vrpPolecenieTyp;
                // Cleared so a transaction left from an earlier call is never attached to this
                // one.
                vrcPolecenie.Transaction = null;
                vrcTransakcja = null;
                //wykonanie
                try
                {
                    //otwarcie połączenia i rozpoczęcie transakcji o ile została zlecona
                    vrcPolaczenie.Open();

                    if (vrpTransakcja)
                    {
                        vrcTransakcja = vrcPolaczenie.BeginTransaction();
                    }

                    if (vrcTransakcja != null)
                    {
                        vrcPolecenie.Transaction = vrcTransakcja;
                    }

                    //wykonanie polecenia
                    vrcPolecenie.ExecuteNonQuery();

                    //jeżeli uruchomiona została transkacja po wykonaniu polecenia zostanie zatwierdzona
                    if (vrcTransakcja != null)
                    {
                        vrcTransakcja.Commit();
                    }

                    //komunikat o wykonaniu polecenia
                    elmeTia.Cl_Wspolna.Komunikat("Polecenie zostało wykonane.");
                }
                catch (Exception ex)
                {
                    //cofnięcie wykonanego polecenia tylko w sytuacji zastosowania transakcji
                    if(vrpTransakcja && vrcTransakcja != null)
                    {
                        // If Open or BeginTransaction threw, no transaction exists and nothing is
                        // rolled back. A transaction already ended by the command or a failed
                        // Commit cannot be rolled back; the original error is reported below.
                        try { vrcTransakcja.Rollback(); }
                        catch (Exception) { }
                    }
                    //obsługa błędu
                    elmeTia.Cl_Wspolna.Blad(ex.Message);
                }
                finally
                {
                    //zamknięcie połączenia
                    if (vrcPolaczenie.State == System.Data.ConnectionState.Open)
                    {
                        // Closing in finally runs after success and failure alike, leaving the
                        // connection closed for the next call.
                        vrcPolaczenie.Close();
                    }
                }
            }
        }
    }
}
