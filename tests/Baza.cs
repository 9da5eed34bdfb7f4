/*
 * Gives tests the program's configured connection string and a helper that runs a parameterized
 * query on a fresh connection, returning its scalar.
 */
using System.Data.SqlClient;

namespace KomunikacjaZEDI.Tests
{
    /// <summary>Zapytania testów do bazy demonstracyjnej DEMO (stand-in SQL Servera uruchamia tests/run).</summary>
    static class Baza
    {
        public static string CiagPolaczenia => Properties.Settings.Default.ECODConnectionString;

        public static object Skalar(string sql, params SqlParameter[] parametry)
        {
            using (SqlConnection polaczenie = new SqlConnection(CiagPolaczenia))
            using (SqlCommand polecenie = new SqlCommand(sql, polaczenie))
            {
                polecenie.Parameters.AddRange(parametry);
                polaczenie.Open();
                // ExecuteScalar returns the first column of the first row, or null when the query
                // yields no rows.
                return polecenie.ExecuteScalar();
            }
        }
    }
}
