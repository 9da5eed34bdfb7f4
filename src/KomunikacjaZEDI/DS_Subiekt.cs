using System.Data;
using System.Data.SqlClient;

namespace KomunikacjaZEDI.DS_SubiektTableAdapters
{
    /// <summary>
    /// Ręczne uzupełnienie adaptera zapytań: wygenerowany adapter tworzy dla każdego polecenia
    /// własne połączenie z ustawień programu.
    /// </summary>
    public partial class QueriesTableAdapter
    {
        #region Połączenie
        /// <summary>
        /// Ustawia podane połączenie we wszystkich poleceniach adaptera. Puste połączenie jest
        /// pomijane, polecenia zostają przy dotychczasowych.
        /// </summary>
        public void ModifyConnection(SqlConnection vrpConnection)
        {
            if (vrpConnection == null)
            {
                return;
            }

            foreach (IDbCommand vrlPolecenie in CommandCollection)
            {
                vrlPolecenie.Connection = vrpConnection;
            }
        }
        #endregion
    }
}
