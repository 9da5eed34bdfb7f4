/*
 * Parses a SQL Server connection string into the server, database, login and password that a GT
 * object needs, encrypts the database password through a Dodatki COM object, and copies everything
 * into GT. Callers construct the helper, call InitProperties, then InitGT; before InitProperties
 * the parsed properties are still unset.
 */
using System;
using System.Linq;
using InsERT;
using System.Resources;
using System.Data.SqlClient;

namespace elmeTia.Sfera
{
  internal class Cl_InsERTHelper
  {
    #region Deklaracje pól.

    private readonly string vrcConnectionString = string.Empty;
    private readonly string vrcOperator = string.Empty;
    private readonly string vrcOperatorPassword = string.Empty;

    #endregion

    public Cl_InsERTHelper(string vrpConnectionString, string vrpOperator, string vrpOperatorPassword )
    {
      vrcConnectionString = vrpConnectionString;
      vrcOperator = vrpOperator;
      vrcOperatorPassword = vrpOperatorPassword;
    }

    #region Inicjalizacja właściwości obiektu.

    #region InitProperties.

    public void InitProperties()
    {
      // The SqlConnection is never opened; it only parses the string for DataSource, e.g. "Data
      // Source=srv;Initial Catalog=Firma;User ID=sa;Password=x" gives Server "srv".
      using (SqlConnection lcConnection = new SqlConnection(vrcConnectionString))
      {
        Server = lcConnection.DataSource;

        // Reset to empty so a key absent from the string yields an empty value rather than null.
        Database = string.Empty;
        DbUser = string.Empty;
        DbUserPassword = string.Empty;
        DbUserPasswordEncrypted = string.Empty;

        System.Text.RegularExpressions.MatchCollection lcMatches;

        // The catalog and login patterns need a trailing semicolon, so a key placed last is not
        // matched; with several matches the last wins because each loop overwrites. The example
        // above gives Database "Firma" and DbUser "sa".
        lcMatches = System.Text.RegularExpressions.Regex.Matches(vrcConnectionString,
          "initial catalog=(?<baza>.*?);", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
        foreach (System.Text.RegularExpressions.Match item in lcMatches)
        {
          Database = item.Groups["baza"].Value;
        }

        lcMatches = System.Text.RegularExpressions.Regex.Matches(vrcConnectionString,
          "user id=(?<login>.*?);", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
        foreach (System.Text.RegularExpressions.Match item in lcMatches)
        {
          DbUser = item.Groups["login"].Value;
        }

        // The password may also end at the end of the string, so "...;Password=x" yields "x".
        lcMatches = System.Text.RegularExpressions.Regex.Matches(vrcConnectionString,
          "password=(?<haslo>.*?)(;|$)", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
        foreach (System.Text.RegularExpressions.Match item in lcMatches)
        {
          DbUserPassword = item.Groups["haslo"].Value;
        }

        // Only the literal "integrated security=true", in any case, selects Windows
        // authentication; a value such as "SSPI" falls to mixed mode.
        if (vrcConnectionString.ToLower().Contains("integrated security=true"))
        {
          Authentication = InsERT.AutentykacjaEnum.gtaAutentykacjaWindows;
        }
        else
        {
          Authentication = InsERT.AutentykacjaEnum.gtaAutentykacjaMieszana;
        }

        Dodatki lcDodatki = null;
        try
        {
          lcDodatki = new DodatkiClass();
          // The plain password stays in DbUserPassword while GT gets the encrypted copy; the
          // finally releases the COM object even if encryption throws.
          DbUserPasswordEncrypted = lcDodatki.Szyfruj(DbUserPassword);
        }
        finally
        {
          if (lcDodatki != null)
          {
            System.Runtime.InteropServices.Marshal.ReleaseComObject(lcDodatki);
            lcDodatki = null;
          }
        }
      }
    }

    #endregion

    /// <summary>
    /// GT receives the encrypted database password and the operator password exactly as passed to
    /// the constructor.
    /// </summary>
    public void InitGT(GT vrpGT)
    {
      vrpGT.Baza = Database;
      vrpGT.Serwer = Server;
      vrpGT.Uzytkownik = DbUser;
      vrpGT.UzytkownikHaslo = DbUserPasswordEncrypted;
      vrpGT.Operator = Operator;
      vrpGT.OperatorHaslo = OperatorPassword;
      vrpGT.Autentykacja = Authentication;
    }


    #region Pojedyncze właściwości klasy.




    public string DbUser { get; private set; }

    public string DbUserPassword { get; private set; }

    public string DbUserPasswordEncrypted { get; private set; }

    public string Operator
    {
      get { return vrcOperator; }
    }

    public string OperatorPassword
    {
      get { return vrcOperatorPassword; }
    }

    public string ConnectionString
    {
      get { return vrcConnectionString; }
    }


    public string Database { get; private set; }

    public string Server { get; private set; }

    public AutentykacjaEnum Authentication { get; private set; }

    #endregion

    #endregion

  }
}
