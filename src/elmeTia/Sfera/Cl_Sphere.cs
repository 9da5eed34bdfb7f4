/*
 * Opens a session in one of two COM applications, Navireo or Subiekt, and exposes their manager
 * objects and warehouse id through one wrapper. The constructor creates a GT object and, by system
 * type, either logs a NavireoClass in directly or asks GT to start a Subiekt; both paths first
 * configure GT through Cl_InsERTHelper. CommonObject picks whichever application is live,
 * preferring Navireo, and the manager and warehouse properties dispatch on it. Dispose or the
 * finalizer ends the running application and releases the COM references.
 */
using System;
using InsERT;
using System.Runtime.InteropServices;

namespace elmeTia.Sfera
{
  /// <summary>
  /// Owns the GT, Subiekt and Navireo COM references; disposing it ends the application
  /// deterministically instead of leaving that to the finalizer.
  /// </summary>
  public class Cl_Sphere : IDisposable
  {
    #region Deklaracje pól.

    private GT vrcOGT;
    private Subiekt vrcSubiekt;
    private Navireo vrcNavireo;
    private InsertSystem vrcSystemType;
    private bool vrcMustDispose = false;

    #endregion

    #region Konstruktory i destruktory.

    /// <summary>
    /// vrpEncryptedPassword is passed to the helper as the operator password and so goes into GT;
    /// vrpUserId and vrpPassword are used only by the Navireo login.
    /// </summary>
    public Cl_Sphere(InsertSystem vrpSystemType
      , string vrpConnectionString
      , int vrpUserId
      , string vrpOperator
      , string vrpPassword
      , string vrpEncryptedPassword)
    {
      vrcSystemType = vrpSystemType;

      vrcOGT = new GTClass();
      vrcSubiekt = null;
      vrcNavireo = null;
      // GT is released by Dispose or the finalizer even when the constructor throws below.
      vrcMustDispose = true;

      if (vrcSystemType == InsertSystem.Navireo)
      {
        if (string.IsNullOrEmpty(vrpOperator))
        {
          throw (new ArgumentException("Nazwa użytkownika w elmeTia.Utilities.Cl_ProgramProperties.User.FullNameSub nie może być pusta."));
        }

        ConnectNavireo(vrpConnectionString, vrpUserId, vrpOperator, vrpPassword, vrpEncryptedPassword);
      }
      else if (vrcSystemType == InsertSystem.Subiekt)
      {
        if (string.IsNullOrEmpty(vrpOperator))
        {
          throw (new ArgumentException("Nazwa użytkownika w elmeTia.Utilities.Cl_ProgramProperties.User.FullNameSub nie może być pusta."));
        }

        ConnectSubiekt(vrpConnectionString, vrpOperator, vrpEncryptedPassword);
      }
      else
      {
        throw (new ArgumentException("Nieobsługiwany typ systemu."));
      }
    }

    #region Implementacja IDisposable.
    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    //Do zwalniania zasobów ComObject.
    public static void FreeResources(object vrpObject)
    {
      // Accepts null so callers can release managers or documents obtained from this class without
      // checking first.
      if (vrpObject != null)
      {
        System.Runtime.InteropServices.Marshal.ReleaseComObject(vrpObject);
      }
    }

    ~Cl_Sphere()
    {
      // Finalyzer calls Dispose(false)
      Dispose(false);
    }

    // Właściwy destruktor, oczyszczający pamięć.
    protected virtual void Dispose(bool vrpDisposing)
    {
      // Guard so a repeated Dispose call does not end or release the objects twice.
      if (!this.vrcDisposed)
      {
        if (vrpDisposing)
        {
        }

        // True from the constructor on, once GT exists; the application objects are ended and
        // released only if a connect method started them.
        if (vrcMustDispose)
        {
          if (vrcSubiekt != null)
          {
            try
            {
              // Errors from Zakoncz are swallowed so the reference is still released in the
              // finally and disposal does not throw from here.
              try { vrcSubiekt.Zakoncz(); }
              catch { }
            }
            finally
            {
              Marshal.ReleaseComObject(vrcSubiekt);
              vrcSubiekt = null;
            }
          }

          if (vrcNavireo != null)
          {
            try
            {
              try { vrcNavireo.Zakoncz(); }
              catch { }
            }
            finally
            {
              Marshal.ReleaseComObject(vrcNavireo);
              vrcNavireo = null;
            }
          }

          // GT is released last, after the application it configured or started.
          Marshal.ReleaseComObject(vrcOGT);
          vrcOGT = null;
        }

        vrcMustDispose = false;
      }

      vrcDisposed = true;
    }
    private bool vrcDisposed = false;
    #endregion

    #endregion

    #region Połączenie z Navireo i Subiektem.

    /// <summary>
    /// Configures GT through the helper, then logs Navireo in with the parsed server,
    /// authentication, database login and the plain database password; the journal user is left
    /// empty with Windows authentication, and the operator is given by id and plain password.
    /// </summary>
    public void ConnectNavireo(string vrpConnectionString, int vrpUserId, string vrpOperator, string vrpPassword, string vrpEncryptedPassword)
    {
      Cl_InsERTHelper lcInsERTHelper = new Cl_InsERTHelper(vrpConnectionString, vrpOperator, vrpEncryptedPassword);
      lcInsERTHelper.InitProperties();
      lcInsERTHelper.InitGT(vrcOGT);
      vrcMustDispose = true;

      Navireo = new NavireoClass();

      Navireo.Zaloguj(lcInsERTHelper.Server, lcInsERTHelper.Authentication, lcInsERTHelper.DbUser,
          lcInsERTHelper.DbUserPassword, lcInsERTHelper.Database,
          "", "", AutentykacjaEnum.gtaAutentykacjaWindows, // Użytkownik zapisujący do dziennika i jego hasło.
          vrpUserId, vrpPassword); // Operator i jego hasło.
    }

    public void ConnectSubiekt(string vrpConnectionString, string vrpOperator, string vrpEncryptedPassword)
    {
      Cl_InsERTHelper lcInsERTHelper = new Cl_InsERTHelper(vrpConnectionString, vrpOperator, vrpEncryptedPassword);
      lcInsERTHelper.InitProperties();
      lcInsERTHelper.InitGT(vrcOGT);
      vrcMustDispose = true;

      // GT starts the application and returns an object that is cast to Subiekt; the cast throws
      // if the object is not a Subiekt.
      vrcSubiekt = (Subiekt)vrcOGT.Uruchom(0, 6);
    }

    /// <summary>
    /// Only stores the reference; nothing is logged in or configured.
    /// </summary>
    private void InitializeNavireo(Navireo vrpNavireo)
    {
      Navireo = vrpNavireo;
    }

    /// <summary>
    /// Unlike Dispose, exceptions from Zakoncz propagate here, skipping the release, and GT is
    /// kept.
    /// </summary>
    private void Disconnect() 
    {
      if (vrcSubiekt != null)
      {
        vrcSubiekt.Zakoncz();
        Marshal.ReleaseComObject(vrcSubiekt);
        vrcSubiekt = null;
      }

      if (vrcNavireo != null)
      {
        vrcNavireo.Zakoncz();
        Marshal.ReleaseComObject(vrcNavireo);
        vrcNavireo = null;
      }
    }

    #endregion

    #region Management objects

    /// <summary>
    /// Each manager property reads the manager from whichever application CommonObject holds and
    /// throws ArgumentException when neither is connected; the caller releases the returned COM
    /// reference, as AddPartialStocktakingDocument does.
    /// </summary>
    public SuDokumentyManager SuDokumentyManager
    {
      get
      {
        if (CommonObject != null)
        {
          if (CommonObject is Navireo)
          {
            return ((Navireo)CommonObject).SuDokumentyManager;
          }
          else
          {
            return ((Subiekt)CommonObject).SuDokumentyManager;
          }
        }
        else
        {
          throw (new ArgumentException("Nie zainicjalizowany obiekt sfery lub navireo."));
        }
      }
    }

    public InwentaryzacjaManager InwentaryzacjaManager
    {
      get
      {
        if (CommonObject != null)
        {
          if (CommonObject is Navireo)
          {
            return ((Navireo)CommonObject).InwentaryzacjaManager;
          }
          else
          {
            return ((Subiekt)CommonObject).InwentaryzacjaManager;
          }
        }
        else
        {
          throw (new ArgumentException("Nie zainicjalizowany obiekt sfery lub navireo"));
        }
      }
    }

    public KontrahenciManager KontrahenciManager
    {
      get
      {
        if (CommonObject != null)
        {
          if (CommonObject is Navireo)
          {
            return ((Navireo)CommonObject).KontrahenciManager;
          }
          else
          {
            return ((Subiekt)CommonObject).KontrahenciManager;
          }
        }
        else
        {
          throw (new ArgumentException("Nie zainicjalizowany obiekt sfery lub navireo."));
        }
      }
    }

    public TowaryManager TowaryManager
    {
      get
      {
        if (CommonObject != null)
        {
          if (CommonObject is Navireo)
          {
            return ((Navireo)CommonObject).TowaryManager;
          }
          else
          {
            return ((Subiekt)CommonObject).TowaryManager;
          }
        }
        else
        {
          throw (new ArgumentException("Nie zainicjalizowany obiekt sfery lub navireo."));
        }
      }
    }

    /// <summary>
    /// Available only with Navireo; a Subiekt session throws rather than returning null.
    /// </summary>
    public SzanseSprzedazyManager SzanseSprzedazyManager
    {
      get
      {
        if (CommonObject != null)
        {
          if (CommonObject is Navireo)
          {
            return ((Navireo)CommonObject).SzanseSprzedazyManager;
          }
          else
          {
            throw (new ArgumentException("Szanse sprzedaży są niedostępne w systemie Subiekt."));
          }
        }
        else
        {
          throw (new ArgumentException("Nie zainicjalizowany obiekt sfery lub navireo."));
        }
      }

    }

    #endregion

    #region Obsługa magazynu.

    public int WarehouseID
    {
      get
      {
        if (CommonObject != null)
        {
          if (CommonObject is Navireo)
          {
            // MagazynId is cast to int on read; the setter writes the int back to the live
            // application.
            return (int)((Navireo)CommonObject).MagazynId;
          }
          else
          {
            return (int)((Subiekt)CommonObject).MagazynId;
          }
        }
        else
        {
          throw (new ArgumentException("Nie zainicjalizowany obiekt sfery lub navireo."));
        }

      }
      set
      {
        if (CommonObject != null)
        {
          if (CommonObject is Navireo)
          {
            ((Navireo)CommonObject).MagazynId = value;
          }
          else
          {
            ((Subiekt)CommonObject).MagazynId = value;
          }
        }
        else
        {
          throw (new ArgumentException("Nie zainicjalizowany obiekt sfery lub navireo."));
        }
      }
    }

    #endregion

    #region Inwentaryzacje Cząstkowe.

    public IWcDokument AddPartialStocktakingDocument(DateTime vrpDate)
    {
      InwentaryzacjaManager lcManager = this.InwentaryzacjaManager;
      try
      {
        // The manager is released in the finally whether or not Dodaj throws; the returned
        // document is not released and stays owned by the caller.
        return lcManager.Dodaj(vrpDate);
      }
      finally 
      {
        Marshal.ReleaseComObject(lcManager);
      }
    }

    #endregion

    #region Akcesory właściwości.

    public Subiekt Subiekt
    {
      get { return vrcSubiekt; }
    }

    public Navireo Navireo
    {
      get { return vrcNavireo; }
      private set { vrcNavireo = value; }
    }

    #endregion

    #region Właściwości prywatne.

    /// <summary>
    /// Navireo wins when both are set; null when neither is, which the properties above turn into
    /// an ArgumentException.
    /// </summary>
    private object CommonObject
    {
      get
      {
        if (Navireo != null)
        {
          return Navireo;
        }
        else
        {
          return Subiekt;
        }
      }
    }

    #endregion
  }
}
