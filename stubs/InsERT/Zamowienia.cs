// Plain stand-in for the InsERT Sfera COM interop (part): what the order import (KomunikacjaZEDI.Zamowienia.Cl_Order)
// calls to add a customer order (ZK) - SuDokumentyManager.DodajZK, the document's header fields, Pozycje.Dodaj and the
// fields of a line, Zapisz. Written from those call sites. Zapisz stores the document in the company database as one
// row of dok__Dokument (dok_Typ 16, number "ZK n/yyyy") and one row of dok_Pozycja per line (quantity, unit, net price,
// the goods' VAT rate and the values that follow from them); no other ERP logic.

using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.InteropServices;

namespace InsERT
{
  public partial class SuDokumentyManager
  {
    /// <summary>A new, unsaved customer order (ZK) in the manager's warehouse.</summary>
    public SuDokument DodajZK()
    {
      return new SuDokument(CiagPolaczenia, MagazynId);
    }
  }

  public partial class SuDokument
  {
    // set only for a new document (DodajZK); a document read from the database has none
    private string vrcCiagPolaczenia;
    private int vrcMagazynId;

    internal SuDokument(string vrpCiagPolaczenia, int vrpMagazynId) : this(new List<SuPozycjaKorekty>())
    {
      vrcCiagPolaczenia = vrpCiagPolaczenia;
      vrcMagazynId = vrpMagazynId;
    }

    public object KontrahentId { get; set; }
    public object OdbiorcaId { get; set; }
    public object DataWystawienia { get; set; } = DateTime.Today;
    public object TerminRealizacji { get; set; }
    public string NumerOryginalny { get; set; } = "";
    public string Podtytul { get; set; } = "";
    public string Uwagi { get; set; } = "";
    public bool Rezerwacja { get; set; }
    /// <summary>dok_Id once saved, otherwise null.</summary>
    public object Identyfikator { get; private set; }

    /// <summary>Stores the new document and its lines in one transaction.</summary>
    public void Zapisz()
    {
      if (vrcCiagPolaczenia == null || Identyfikator != null)
        throw new InvalidOperationException("Sfera stand-in: only a new customer order (ZK) is saved.");
      if (vrcPozycje == null)
        throw new InvalidOperationException("Sfera: dokument jest zamknięty.");
      if (KontrahentId == null)
        throw new InvalidOperationException("Sfera: dokument nie ma kontrahenta.");

      DateTime vrlData = Convert.ToDateTime(DataWystawienia).Date;
      object vrlTermin = TerminRealizacji == null ? (object)DBNull.Value : Convert.ToDateTime(TerminRealizacji);
      decimal vrlNetto = 0, vrlVat = 0;
      foreach (SuPozycja vrlPozycja in vrcPozycje)
      {
        vrlPozycja.Przelicz();
        vrlNetto += vrlPozycja.WartoscNettoPoRabacie;
        vrlVat += vrlPozycja.WartoscVatPoRabacie;
      }

      using (SqlConnection vrlPolaczenie = new SqlConnection(vrcCiagPolaczenia))
      {
        vrlPolaczenie.Open();
        using (SqlTransaction vrlTransakcja = vrlPolaczenie.BeginTransaction())
        {
          SqlCommand vrlPolecenie = new SqlCommand("SELECT ISNULL(MAX(dok_Nr), 0) + 1 FROM dok__Dokument WHERE dok_Typ = 16 AND YEAR(dok_DataWyst) = @rok",
            vrlPolaczenie, vrlTransakcja);
          vrlPolecenie.Parameters.AddWithValue("@rok", vrlData.Year);
          int vrlNr = Convert.ToInt32(vrlPolecenie.ExecuteScalar());
          string vrlNrPelny = "ZK " + vrlNr + "/" + vrlData.Year;

          vrlPolecenie = new SqlCommand("INSERT INTO dok__Dokument (dok_Typ, dok_Podtyp, dok_MagId, dok_Nr, dok_NrRoz, dok_NrPelny, dok_NrPelnyOryg, " +
            "dok_DataWyst, dok_DataMag, dok_PlatnikId, dok_OdbiorcaId, dok_TerminRealizacji, dok_Uwagi, dok_Podtytul, dok_Status, dok_Waluta, " +
            "dok_WartTwNetto, dok_WartTwBrutto, dok_WartNetto, dok_WartVat, dok_WartBrutto) VALUES (16, 0, @mag, @nr, '', @nrPelny, @nrOryg, " +
            "@data, @data, @kh, @odbiorca, @termin, @uwagi, @podtytul, @status, 'PLN', @netto, @brutto, @netto, @vat, @brutto); " +
            "SELECT CAST(SCOPE_IDENTITY() AS int)", vrlPolaczenie, vrlTransakcja);
          vrlPolecenie.Parameters.AddWithValue("@mag", vrcMagazynId);
          vrlPolecenie.Parameters.AddWithValue("@nr", vrlNr);
          vrlPolecenie.Parameters.AddWithValue("@nrPelny", vrlNrPelny);
          vrlPolecenie.Parameters.AddWithValue("@nrOryg", NumerOryginalny ?? "");
          vrlPolecenie.Parameters.Add("@data", SqlDbType.DateTime).Value = vrlData;
          vrlPolecenie.Parameters.AddWithValue("@kh", Convert.ToInt32(KontrahentId));
          vrlPolecenie.Parameters.AddWithValue("@odbiorca", Convert.ToInt32(OdbiorcaId ?? KontrahentId));
          vrlPolecenie.Parameters.Add("@termin", SqlDbType.DateTime).Value = vrlTermin;
          vrlPolecenie.Parameters.AddWithValue("@uwagi", Uwagi ?? "");
          vrlPolecenie.Parameters.AddWithValue("@podtytul", Podtytul ?? "");
          // statusy zamówień Subiekta: 6 = bez rezerwacji, 7 = zarezerwowany
          vrlPolecenie.Parameters.AddWithValue("@status", Rezerwacja ? 7 : 6);
          vrlPolecenie.Parameters.AddWithValue("@netto", vrlNetto);
          vrlPolecenie.Parameters.AddWithValue("@vat", vrlVat);
          vrlPolecenie.Parameters.AddWithValue("@brutto", vrlNetto + vrlVat);
          int vrlDokId = Convert.ToInt32(vrlPolecenie.ExecuteScalar());

          foreach (SuPozycja vrlPozycja in vrcPozycje)
          {
            vrlPolecenie = new SqlCommand("INSERT INTO dok_Pozycja (ob_DokHanId, ob_TowId, ob_TowRodzaj, ob_Opis, ob_Ilosc, ob_Jm, ob_CenaNetto, " +
              "ob_CenaBrutto, ob_VatId, ob_VatProc, ob_WartNetto, ob_WartVat, ob_WartBrutto, ob_Termin) VALUES (@dok, @tw, @rodzaj, @opis, @ilosc, " +
              "@jm, @cena, @cenaBrutto, @vatId, @vatProc, @netto, @vat, @brutto, @termin)", vrlPolaczenie, vrlTransakcja);
            vrlPolecenie.Parameters.AddWithValue("@dok", vrlDokId);
            vrlPolecenie.Parameters.AddWithValue("@tw", vrlPozycja.TowarId);
            vrlPolecenie.Parameters.AddWithValue("@rodzaj", vrlPozycja.TowarRodzaj);
            vrlPolecenie.Parameters.AddWithValue("@opis", vrlPozycja.Opis ?? "");
            vrlPolecenie.Parameters.AddWithValue("@ilosc", vrlPozycja.IloscJm);
            vrlPolecenie.Parameters.AddWithValue("@jm", vrlPozycja.Jm ?? "");
            vrlPolecenie.Parameters.AddWithValue("@cena", vrlPozycja.CenaNettoPrzedRabatem);
            vrlPolecenie.Parameters.AddWithValue("@cenaBrutto", vrlPozycja.CenaBruttoPoRabacie);
            vrlPolecenie.Parameters.AddWithValue("@vatId", (object)vrlPozycja.VatId ?? DBNull.Value);
            vrlPolecenie.Parameters.AddWithValue("@vatProc", vrlPozycja.VatProcent);
            vrlPolecenie.Parameters.AddWithValue("@netto", vrlPozycja.WartoscNettoPoRabacie);
            vrlPolecenie.Parameters.AddWithValue("@vat", vrlPozycja.WartoscVatPoRabacie);
            vrlPolecenie.Parameters.AddWithValue("@brutto", vrlPozycja.WartoscNettoPoRabacie + vrlPozycja.WartoscVatPoRabacie);
            vrlPolecenie.Parameters.Add("@termin", SqlDbType.DateTime).Value = vrlTermin;
            vrlPolecenie.ExecuteNonQuery();
          }
          vrlTransakcja.Commit();
          Identyfikator = vrlDokId;
        }
      }
    }
  }

  /// <summary>The lines of a document; lines are added only to a new one.</summary>
  public class SuPozycje : ObiektSferyZarzadzany, IEnumerable
  {
    static SuPozycje() { ExtensibleClassFactory.RegisterObjectCreationCallback(TozsamoscSfery.Utworz); }

    private readonly List<SuPozycjaKorekty> vrcLista;
    private readonly string vrcCiagPolaczenia;

    internal SuPozycje(List<SuPozycjaKorekty> vrpLista, string vrpCiagPolaczenia)
    {
      vrcLista = vrpLista;
      vrcCiagPolaczenia = vrpCiagPolaczenia;
    }

    /// <summary>Adds a line of the goods with that tw_Id, in the goods' unit; returns the SuPozycja.</summary>
    public object Dodaj(object vrpTowarId)
    {
      if (vrcCiagPolaczenia == null)
        throw new InvalidOperationException("Sfera stand-in: lines are added only to a new document.");
      SuPozycja vrlPozycja = new SuPozycja();
      using (SqlConnection vrlPolaczenie = new SqlConnection(vrcCiagPolaczenia))
      {
        SqlCommand vrlPolecenie = new SqlCommand("SELECT t.tw_Rodzaj, t.tw_JednMiary, t.tw_IdVatSp, ISNULL(v.vat_Stawka, 0) FROM tw__Towar t " +
          "LEFT JOIN sl_StawkaVAT v ON v.vat_Id = t.tw_IdVatSp WHERE t.tw_Id = @tw", vrlPolaczenie);
        vrlPolecenie.Parameters.AddWithValue("@tw", Convert.ToInt32(vrpTowarId));
        vrlPolaczenie.Open();
        using (SqlDataReader vrlCzytnik = vrlPolecenie.ExecuteReader())
        {
          if (!vrlCzytnik.Read())
            throw new ArgumentException("Sfera: nie ma towaru o identyfikatorze " + vrpTowarId + ".");
          vrlPozycja.TowarId = Convert.ToInt32(vrpTowarId);
          vrlPozycja.TowarRodzaj = Convert.ToInt32(vrlCzytnik[0]);
          vrlPozycja.Jm = Convert.ToString(vrlCzytnik[1]);
          vrlPozycja.VatId = vrlCzytnik.IsDBNull(2) ? (int?)null : Convert.ToInt32(vrlCzytnik[2]);
          vrlPozycja.VatProcent = Convert.ToDecimal(vrlCzytnik[3]);
        }
      }
      vrlPozycja.Lp = vrcLista.Count + 1;
      vrlPozycja.IloscJm = 1;
      vrcLista.Add(vrlPozycja);
      return vrlPozycja;
    }

    public IEnumerator GetEnumerator()
    {
      return vrcLista.ToArray().GetEnumerator();
    }
  }

  /// <summary>A line of a new document.</summary>
  public class SuPozycja : SuPozycjaKorekty
  {
    static SuPozycja() { ExtensibleClassFactory.RegisterObjectCreationCallback(TozsamoscSfery.Utworz); }

    // properties, not fields: Mono reaches the fields of another COM-identity object through a proxy that cannot store them
    internal int TowarRodzaj { get; set; }
    internal int? VatId { get; set; }

    public decimal IloscJm
    {
      get { return Ilosc; }
      set { Ilosc = value; }
    }

    public string Jm { get; set; }
    public string Opis { get; set; } = "";
    public decimal CenaNettoPrzedRabatem { get; set; }

    /// <summary>Values of the line from its quantity, price and VAT rate (no discount).</summary>
    internal void Przelicz()
    {
      CenaNettoPoRabacie = CenaNettoPrzedRabatem;
      CenaBruttoPoRabacie = Math.Round(CenaNettoPrzedRabatem * (100 + VatProcent) / 100, 2);
      WartoscNettoPoRabacie = Math.Round(IloscJm * CenaNettoPrzedRabatem, 2);
      WartoscVatPoRabacie = Math.Round(WartoscNettoPoRabacie * VatProcent / 100, 2);
    }
  }
}
