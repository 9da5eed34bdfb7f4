/*
 * Runs order-related SQL: stored procedures that save or delete an order, and barcode lookups in
 * jt.KodKreskowy that return a unit id or a product id. Each database method uses the shared
 * vrsConnection when it is set, and otherwise opens its own connection from the ECOD connection
 * string and closes it in finally, leaving the shared one open. The barcode lookups swallow every
 * exception and return a default value, while Save and Delete let exceptions reach the caller.
 * SetSystem records a Navireo instance in elmeTia.Cl_Wspolna and marks Navireo as the active
 * system.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using InsERT;

namespace KomunikacjaZEDI.Zamowienia
{
    public static class Cl_OrderMethods
    {
       /// <summary>
       /// When non-null, every database method here runs its command on this connection without
       /// opening or closing it, so the caller must open it beforehand and close it afterwards.
       /// </summary>
       public static SqlConnection vrsConnection = null;
       public static bool vrsPrint = false;
       public static bool vrsPrintParameters = false;
       public static bool vrsBookStates = false;
       public static bool vrsShowParameters = true;

       public static void Delete()
       {
          SqlConnection lcpConnection = null;
          try
          {
             SqlCommand lcpCommand = new SqlCommand();
             
             if (Cl_OrderMethods.vrsConnection != null)
             {
                lcpCommand.Connection = Cl_OrderMethods.vrsConnection;
             }
             else
             {
                // The local connection is created only when no shared one is set, so lcpConnection
                // stays null otherwise, and that null is what keeps finally from closing the
                // shared connection.
                lcpConnection = new SqlConnection(Properties.Settings.Default.ECODConnectionString);
                lcpCommand.Connection = lcpConnection;
                lcpCommand.Connection.Open();
             }

             lcpCommand.CommandType = CommandType.StoredProcedure;

             lcpCommand.CommandText = "zzs_edi_OrderDelete";
             lcpCommand.Parameters.Add("@or_id", SqlDbType.Int);
             lcpCommand.Parameters.Add("@us_id", SqlDbType.Int);
             lcpCommand.Parameters["@or_id"].Value = 0;
             lcpCommand.Parameters["@us_id"].Value = 0;
             lcpCommand.ExecuteNonQuery();
          }
          finally
          {
             if (lcpConnection != null)
             {
                if (lcpConnection.State == ConnectionState.Open) lcpConnection.Close();
             }
          }
       }

       /// <summary>
       /// Returns id_jm from the first row matching the barcode, converted to a string; the result
       /// is an empty string when no row matches, when the column holds DBNull (Convert.ToString
       /// turns DBNull into an empty string), or when anything inside the inner try throws.
       /// </summary>
       public static string GetUMFromAddictionalBarcode(string vrpBarcode)
       {
          string lcpResult = "";

          SqlConnection lcpConnection = null;
          try
          {
             try
             {
                SqlCommand lcpCommand = new SqlCommand();

                if (Cl_OrderMethods.vrsConnection != null)
                {
                   lcpCommand.Connection = Cl_OrderMethods.vrsConnection;
                }
                else
                {
                   lcpConnection = new SqlConnection(Properties.Settings.Default.ECODConnectionString);
                   lcpCommand.Connection = lcpConnection;
                   lcpCommand.Connection.Open();
                }

                lcpCommand.CommandType = CommandType.Text;

                lcpCommand.CommandText = "select id_jm from jt.KodKreskowy where kod = @kod";
                // A null barcode is sent as DBNull, and under standard NULL comparison "kod =
                // NULL" matches no row, so the default result comes back.
                lcpCommand.Parameters.AddWithValue("@kod", (object)vrpBarcode ?? DBNull.Value);

                SqlDataReader lcpReader = lcpCommand.ExecuteReader();
                if (lcpReader.HasRows)
                {
                   lcpReader.Read();
                   lcpResult = Convert.ToString(lcpReader["id_jm"]);
                }
                lcpReader.Close();
             }
             catch { }
          }
          finally
          {
             if (lcpConnection != null)
             {
                if (lcpConnection.State == ConnectionState.Open) lcpConnection.Close();
             }
          }
          return lcpResult;
       }

       /// <summary>
       /// Same lookup as GetUMFromAddictionalBarcode but reading id_towar as an int; 0 is returned
       /// when no row matches or when any step throws, including Convert.ToInt32 on a DBNull
       /// column, which raises InvalidCastException and is swallowed by the empty catch.
       /// </summary>
       public static int GetFromAddictionalBarcode(string vrpBarcode)
       {
          int lcpResult = 0;

          SqlConnection lcpConnection = null;
          try
          {
             try
             {
                SqlCommand lcpCommand = new SqlCommand();

                if (Cl_OrderMethods.vrsConnection != null)
                {
                   lcpCommand.Connection = Cl_OrderMethods.vrsConnection;
                }
                else
                {
                   lcpConnection = new SqlConnection(Properties.Settings.Default.ECODConnectionString);
                   lcpCommand.Connection = lcpConnection;
                   lcpCommand.Connection.Open();
                }

                lcpCommand.CommandType = CommandType.Text;

                lcpCommand.CommandText = "select id_towar from jt.KodKreskowy where kod = @kod";
                lcpCommand.Parameters.AddWithValue("@kod", (object)vrpBarcode ?? DBNull.Value);

                // The reader is closed even when the conversion throws, so a shared connection
                // stays usable.
                using (SqlDataReader lcpReader = lcpCommand.ExecuteReader())
                {
                   if (lcpReader.HasRows)
                   {
                      // Only the first matching row is read; if several rows share the barcode,
                      // the others are ignored.
                      lcpReader.Read();
                      lcpResult = Convert.ToInt32(lcpReader["id_towar"]);
                   }
                   lcpReader.Close();
                }
             }
             catch { }
          }
          finally
          {
             if (lcpConnection != null)
             {
                if (lcpConnection.State == ConnectionState.Open) lcpConnection.Close();
             }
          }

          return lcpResult;
       }

       public static void Save(int vrpObId, int vrpObTyp, string vrpCustomer, string vrpOrder,
             DateTime vrpOrderDate, DateTime vrpRealizationDate)
       {
          SqlConnection lcpConnection = null;

          try
          {
             SqlCommand lcpCommand = new SqlCommand();

             if (Cl_OrderMethods.vrsConnection != null)
             {
                lcpCommand.Connection = Cl_OrderMethods.vrsConnection;
             }
             else
             {
                lcpConnection = new SqlConnection(Properties.Settings.Default.ECODConnectionString);
                lcpCommand.Connection = lcpConnection;
                lcpCommand.Connection.Open();
             }

             lcpCommand.CommandType = CommandType.StoredProcedure;
             lcpCommand.CommandText = "zzs_edi_OrderSave";
             lcpCommand.Parameters.Add("@or_id", SqlDbType.Int);
             lcpCommand.Parameters.Add("@or_ob_id", SqlDbType.Int);
             lcpCommand.Parameters.Add("@or_obtyp", SqlDbType.TinyInt);
             // With an explicit size, SqlClient trims longer strings to 50 characters for the
             // number and 100 for the customer before sending them.
             lcpCommand.Parameters.Add("@or_number", SqlDbType.VarChar, 50);
             lcpCommand.Parameters.Add("@or_customer", SqlDbType.VarChar, 100);
             lcpCommand.Parameters.Add("@or_orderdate", SqlDbType.DateTime);
             lcpCommand.Parameters.Add("@or_realizationdate", SqlDbType.DateTime);
             lcpCommand.Parameters.Add("@or_value", SqlDbType.Money);
             lcpCommand.Parameters.Add("@us_id", SqlDbType.Int);

             // @or_id is declared InputOutput and starts at 0, but the method does not read its
             // value after execution.
             lcpCommand.Parameters["@or_id"].Direction = ParameterDirection.InputOutput;
             lcpCommand.Parameters["@or_id"].Value = 0;

             lcpCommand.Parameters["@or_ob_id"].Value = vrpObId;
             // The int is sent as TinyInt, so a value outside 0 to 255 causes an error when the
             // command executes, for example 300.
             lcpCommand.Parameters["@or_obtyp"].Value = vrpObTyp;

             lcpCommand.Parameters["@or_number"].Value = vrpOrder;
             lcpCommand.Parameters["@or_customer"].Value = vrpCustomer;

             lcpCommand.Parameters["@or_orderdate"].Value = vrpOrderDate;
             lcpCommand.Parameters["@or_realizationdate"].Value = vrpRealizationDate;
             lcpCommand.Parameters["@or_value"].Value = 0;

             lcpCommand.Parameters["@us_id"].Value = 0;
             lcpCommand.ExecuteNonQuery();
          }
          finally
          {
             if (lcpConnection != null)
             {
                if (lcpConnection.State == ConnectionState.Open) lcpConnection.Close();
             }
          }
       }

       /// <summary>
       /// Only stores process-wide state in elmeTia.Cl_Wspolna and touches no database; later code
       /// reading vrsNavireo sees the last instance passed here.
       /// </summary>
       public static void SetSystem(Navireo vrpNavireo)
       {
          elmeTia.Cl_Wspolna.vrsNavireo = vrpNavireo;
          elmeTia.Cl_Wspolna.vrsSystem = elmeTia.InsertSystem.Navireo;
       }

    }
}
