// Plain stand-in for the InsERT Sfera COM interop (Interop.InsERT) of the Subiekt GT / Navireo ERP. The ERP is a host
// program and is not rebuilt here: this file declares only the types and members the project's code calls, written
// from those call sites. It logs in to the company database on the SQL server named by GT / Navireo.
//
// COM identity under Mono: the project calls Marshal.ReleaseComObject on every Sfera object, and Mono accepts only COM
// objects there. Every class handed out derives (through ObiektSferyZarzadzany) from the empty [ComImport] class
// ObiektSfery, which Mono re-parents to System.__ComObject, and registers in its own static constructor an
// object-creation callback that gives the new instance the IUnknown of a small managed object, so no COM server is
// looked for. Ordinary managed code in the derived classes runs as usual. Once per process, when the first such object
// is made, Mono prints a "cant resolve internal call to InsERT.ObiektSfery::.ctor" notice (and its "out of sync"
// text) on stdout; it is harmless.

using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Runtime.InteropServices;
using System.Text;

namespace InsERT
{
  public enum AutentykacjaEnum
  {
    gtaAutentykacjaWindows = 0,
    gtaAutentykacjaMieszana = 1
  }

  #region COM identity

  /// <summary>Empty COM-imported base of every Sfera class (no members: a ComImport class can hold no code).</summary>
  [ComImport, Guid("2BA65C6C-D6E9-402D-AA46-829382F0F83A")]
  public abstract class ObiektSfery
  {
  }

  /// <summary>The one class that calls the [ComImport] constructor, so Mono looks it up (and prints its notice) once.</summary>
  public abstract class ObiektSferyZarzadzany : ObiektSfery
  {
  }

  /// <summary>The managed object whose IUnknown each Sfera object gets instead of a COM server's.</summary>
  [ComVisible(true)]
  internal sealed class TozsamoscSfery
  {
    // ExtensibleClassFactory keys the callback by the class whose static constructor registers it, so each class
    // calls RegisterObjectCreationCallback(TozsamoscSfery.Utworz) itself.
    internal static IntPtr Utworz(IntPtr vrpAgregat)
    {
      return Marshal.GetIUnknownForObject(new TozsamoscSfery());
    }
  }

  #endregion

  #region Interfaces (CoClass lets the code write `new Dodatki()`, `new GT()`, `new Navireo()`)

  [ComImport, Guid("0C3A7A5C-FEE8-4EA3-BD8F-FBF0EAF430EA"), CoClass(typeof(DodatkiClass))]
  public interface Dodatki
  {
    string Szyfruj(string vrpTekst);
  }

  [ComImport, Guid("4A1139BB-129A-4D7E-AD27-297DFC38174F"), CoClass(typeof(GTClass))]
  public interface GT
  {
    string Baza { get; set; }
    string Serwer { get; set; }
    string Uzytkownik { get; set; }
    /// <summary>Encoded with Dodatki.Szyfruj.</summary>
    string UzytkownikHaslo { get; set; }
    string Operator { get; set; }
    string OperatorHaslo { get; set; }
    AutentykacjaEnum Autentykacja { get; set; }
    /// <summary>Logs in to the database and returns the Subiekt object.</summary>
    object Uruchom(int vrpAplikacja, int vrpTryb);
  }

  [ComImport, Guid("C9B0C880-16AC-4A91-9015-46B44C803830"), CoClass(typeof(SubiektClass))]
  public interface Subiekt
  {
    void Zakoncz();
    object MagazynId { get; set; }
    SuDokumentyManager SuDokumentyManager { get; }
    InwentaryzacjaManager InwentaryzacjaManager { get; }
    KontrahenciManager KontrahenciManager { get; }
    TowaryManager TowaryManager { get; }
  }

  [ComImport, Guid("5DDF3F7F-14EC-4716-9EE6-1EAD7A9EDDAC")]
  public interface _Navireo
  {
    void Zaloguj(string vrpSerwer, AutentykacjaEnum vrpAutentykacja, string vrpUzytkownik, string vrpHaslo,
      string vrpBaza, string vrpUzytkownikDziennika, string vrpHasloDziennika,
      AutentykacjaEnum vrpAutentykacjaDziennika, int vrpOperatorId, string vrpOperatorHaslo);
    void Zakoncz();
    object MagazynId { get; set; }
    SuDokumentyManager SuDokumentyManager { get; }
    InwentaryzacjaManager InwentaryzacjaManager { get; }
    KontrahenciManager KontrahenciManager { get; }
    TowaryManager TowaryManager { get; }
    SzanseSprzedazyManager SzanseSprzedazyManager { get; }
  }

  [ComImport, Guid("BA762E68-5F14-4AE4-A525-50C37A7E0E90"), CoClass(typeof(NavireoClass))]
  public interface Navireo : _Navireo
  {
  }

  [ComImport, Guid("E8063136-1604-4909-AC33-16937D0A3A5F")]
  public interface IWcDokument
  {
  }

  #endregion

  #region Dodatki

  public class DodatkiClass : ObiektSferyZarzadzany, Dodatki
  {
    static DodatkiClass() { ExtensibleClassFactory.RegisterObjectCreationCallback(TozsamoscSfery.Utworz); }

    // The stand-in's own reversible encoding: UTF-8 bytes XOR-ed with a position-dependent key, written as hex.
    private static byte Klucz(int vrpPozycja)
    {
      return (byte)(0xA7 + 31 * vrpPozycja);
    }

    public string Szyfruj(string vrpTekst)
    {
      byte[] vrlBajty = Encoding.UTF8.GetBytes(vrpTekst ?? string.Empty);
      StringBuilder vrlWynik = new StringBuilder(vrlBajty.Length * 2);
      for (int i = 0; i < vrlBajty.Length; i++)
        vrlWynik.Append(((byte)(vrlBajty[i] ^ Klucz(i))).ToString("X2"));
      return vrlWynik.ToString();
    }

    /// <summary>Decodes the text of Szyfruj; used where the stand-in logs in.</summary>
    internal static string Odszyfruj(string vrpSzyfr)
    {
      vrpSzyfr = vrpSzyfr ?? string.Empty;
      if (vrpSzyfr.Length % 2 != 0)
        throw new ArgumentException("Hasło nie jest zaszyfrowane przez Dodatki.Szyfruj.");
      byte[] vrlBajty = new byte[vrpSzyfr.Length / 2];
      for (int i = 0; i < vrlBajty.Length; i++)
      {
        byte vrlBajt;
        if (!byte.TryParse(vrpSzyfr.Substring(2 * i, 2), System.Globalization.NumberStyles.HexNumber, null, out vrlBajt))
          throw new ArgumentException("Hasło nie jest zaszyfrowane przez Dodatki.Szyfruj.");
        vrlBajty[i] = (byte)(vrlBajt ^ Klucz(i));
      }
      return Encoding.UTF8.GetString(vrlBajty);
    }
  }

  #endregion

  #region GT, Subiekt, Navireo

  public class GTClass : ObiektSferyZarzadzany, GT
  {
    static GTClass() { ExtensibleClassFactory.RegisterObjectCreationCallback(TozsamoscSfery.Utworz); }

    public string Baza { get; set; }
    public string Serwer { get; set; }
    public string Uzytkownik { get; set; }
    public string UzytkownikHaslo { get; set; }
    public string Operator { get; set; }
    public string OperatorHaslo { get; set; }
    public AutentykacjaEnum Autentykacja { get; set; } = AutentykacjaEnum.gtaAutentykacjaMieszana;

    public object Uruchom(int vrpAplikacja, int vrpTryb)
    {
      SubiektClass vrlSubiekt = new SubiektClass();
      vrlSubiekt.Zaloguj(Serwer, Autentykacja, Uzytkownik, DodatkiClass.Odszyfruj(UzytkownikHaslo), Baza);
      return vrlSubiekt;
    }
  }

  /// <summary>What Subiekt and Navireo share: the login to the company database and the managers working in it.</summary>
  public abstract class AplikacjaSfery : ObiektSferyZarzadzany
  {
    private int vrcMagazynId = 1; // the main warehouse

    /// <summary>Connection string of the logged-in session; null before login and after Zakoncz.</summary>
    internal string CiagPolaczenia { get; private set; }

    internal void Zaloguj(string vrpSerwer, AutentykacjaEnum vrpAutentykacja, string vrpUzytkownik, string vrpHaslo,
      string vrpBaza)
    {
      SqlConnectionStringBuilder vrlBudowniczy = new SqlConnectionStringBuilder();
      vrlBudowniczy.DataSource = vrpSerwer ?? string.Empty;
      vrlBudowniczy.InitialCatalog = vrpBaza ?? string.Empty;
      if (vrpAutentykacja == AutentykacjaEnum.gtaAutentykacjaWindows)
      {
        vrlBudowniczy.IntegratedSecurity = true;
      }
      else
      {
        vrlBudowniczy.UserID = vrpUzytkownik ?? string.Empty;
        vrlBudowniczy.Password = vrpHaslo ?? string.Empty;
      }

      // Opening checks the login; an SqlException is the login failure.
      using (SqlConnection vrlPolaczenie = new SqlConnection(vrlBudowniczy.ConnectionString))
      {
        vrlPolaczenie.Open();
      }
      CiagPolaczenia = vrlBudowniczy.ConnectionString;
    }

    public void Zakoncz()
    {
      CiagPolaczenia = null;
    }

    /// <summary>A boxed int, as the code reads it with an (int) cast.</summary>
    public object MagazynId
    {
      get { return vrcMagazynId; }
      set { vrcMagazynId = Convert.ToInt32(value); }
    }

    private string Sesja
    {
      get
      {
        if (CiagPolaczenia == null)
          throw new InvalidOperationException("Sfera: brak zalogowania do bazy firmy.");
        return CiagPolaczenia;
      }
    }

    // Each get hands out a new manager (the code releases every one); it keeps the session's connection string.
    public SuDokumentyManager SuDokumentyManager { get { return new SuDokumentyManager(Sesja, vrcMagazynId); } }
    public InwentaryzacjaManager InwentaryzacjaManager { get { return new InwentaryzacjaManager(Sesja, vrcMagazynId); } }
    public KontrahenciManager KontrahenciManager { get { return new KontrahenciManager(Sesja); } }
    public TowaryManager TowaryManager { get { return new TowaryManager(Sesja); } }
    internal SzanseSprzedazyManager NowySzanseSprzedazyManager() { return new SzanseSprzedazyManager(Sesja); }
  }

  public class SubiektClass : AplikacjaSfery, Subiekt
  {
    static SubiektClass() { ExtensibleClassFactory.RegisterObjectCreationCallback(TozsamoscSfery.Utworz); }
  }

  public class NavireoClass : AplikacjaSfery, Navireo
  {
    static NavireoClass() { ExtensibleClassFactory.RegisterObjectCreationCallback(TozsamoscSfery.Utworz); }

    /// <summary>The database password comes in plain text. The journal user is not used by the stand-in.</summary>
    public void Zaloguj(string vrpSerwer, AutentykacjaEnum vrpAutentykacja, string vrpUzytkownik, string vrpHaslo,
      string vrpBaza, string vrpUzytkownikDziennika, string vrpHasloDziennika,
      AutentykacjaEnum vrpAutentykacjaDziennika, int vrpOperatorId, string vrpOperatorHaslo)
    {
      Zaloguj(vrpSerwer, vrpAutentykacja, vrpUzytkownik, vrpHaslo, vrpBaza);
    }

    public SzanseSprzedazyManager SzanseSprzedazyManager { get { return NowySzanseSprzedazyManager(); } }
  }

  #endregion

  #region Managers and documents

  public partial class SuDokumentyManager : ObiektSferyZarzadzany
  {
    static SuDokumentyManager() { ExtensibleClassFactory.RegisterObjectCreationCallback(TozsamoscSfery.Utworz); }

    internal readonly string CiagPolaczenia;
    internal readonly int MagazynId;

    internal SuDokumentyManager(string vrpCiagPolaczenia, int vrpMagazynId)
    {
      CiagPolaczenia = vrpCiagPolaczenia;
      MagazynId = vrpMagazynId;
    }
  }

  public partial class SuDokument : ObiektSferyZarzadzany
  {
    static SuDokument() { ExtensibleClassFactory.RegisterObjectCreationCallback(TozsamoscSfery.Utworz); }

    private List<SuPozycjaKorekty> vrcPozycje;

    internal SuDokument(List<SuPozycjaKorekty> vrpPozycje)
    {
      vrcPozycje = vrpPozycje;
    }

    /// <summary>The lines of the document, in the order of their Lp.</summary>
    public SuPozycje Pozycje
    {
      get
      {
        if (vrcPozycje == null)
          throw new InvalidOperationException("Sfera: dokument jest zamknięty.");
        return new SuPozycje(vrcPozycje, vrcCiagPolaczenia);
      }
    }

    public void Zamknij()
    {
      vrcPozycje = null;
    }
  }

  /// <summary>One line of a document, with its values before and after a correction.</summary>
  public class SuPozycjaKorekty : ObiektSferyZarzadzany
  {
    static SuPozycjaKorekty() { ExtensibleClassFactory.RegisterObjectCreationCallback(TozsamoscSfery.Utworz); }

    public int TowarId { get; internal set; }
    public int Lp { get; internal set; }
    public decimal Ilosc { get; internal set; }
    public decimal IloscPoKorekcie { get; internal set; }
    public decimal CenaNettoPoRabacie { get; internal set; }
    public decimal CenaNettoPoRabaciePoKorekcie { get; internal set; }
    public decimal CenaBruttoPoRabacie { get; internal set; }
    public decimal CenaBruttoPoRabaciePoKorekcie { get; internal set; }
    public decimal WartoscNettoPoRabacie { get; internal set; }
    public decimal WartoscNettoPoRabaciePoKorekcie { get; internal set; }
    public decimal WartoscVatPoRabacie { get; internal set; }
    public decimal WartoscVatPoRabaciePoKorekcie { get; internal set; }
    public decimal VatProcent { get; internal set; }
    public decimal VatProcentPoKorekcie { get; internal set; }
  }

  public class InwentaryzacjaManager : ObiektSferyZarzadzany
  {
    static InwentaryzacjaManager() { ExtensibleClassFactory.RegisterObjectCreationCallback(TozsamoscSfery.Utworz); }

    internal readonly string CiagPolaczenia;
    internal readonly int MagazynId;

    internal InwentaryzacjaManager(string vrpCiagPolaczenia, int vrpMagazynId)
    {
      CiagPolaczenia = vrpCiagPolaczenia;
      MagazynId = vrpMagazynId;
    }

    public IWcDokument Dodaj(DateTime vrpData)
    {
      // Nothing in the program calls it (Cl_Sphere.AddPartialStocktakingDocument has no caller).
      throw new NotImplementedException("Sfera stand-in: stocktaking documents are not kept.");
    }
  }

  public class KontrahenciManager : ObiektSferyZarzadzany
  {
    static KontrahenciManager() { ExtensibleClassFactory.RegisterObjectCreationCallback(TozsamoscSfery.Utworz); }

    internal readonly string CiagPolaczenia;

    internal KontrahenciManager(string vrpCiagPolaczenia) { CiagPolaczenia = vrpCiagPolaczenia; }
  }

  public class TowaryManager : ObiektSferyZarzadzany
  {
    static TowaryManager() { ExtensibleClassFactory.RegisterObjectCreationCallback(TozsamoscSfery.Utworz); }

    internal readonly string CiagPolaczenia;

    internal TowaryManager(string vrpCiagPolaczenia) { CiagPolaczenia = vrpCiagPolaczenia; }
  }

  public class SzanseSprzedazyManager : ObiektSferyZarzadzany
  {
    static SzanseSprzedazyManager() { ExtensibleClassFactory.RegisterObjectCreationCallback(TozsamoscSfery.Utworz); }

    internal readonly string CiagPolaczenia;

    internal SzanseSprzedazyManager(string vrpCiagPolaczenia) { CiagPolaczenia = vrpCiagPolaczenia; }
  }

  #endregion
}
