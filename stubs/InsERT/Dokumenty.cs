// Plain stand-in for the InsERT Sfera COM interop (part): what the invoice export (KomunikacjaZEDI.Faktury.Cl_Invoice)
// calls to read a correction - SuDokumentyManager.WczytajDokument and the before/after values of its lines
// (SuPozycjaKorekty). Written from those call sites. The document is read from the company database: the lines of
// dok_Pozycja whose ob_DokHanId is the document. A line of a correction (dok_Typ 6) holds the change of quantity and
// values (ob_Ilosc, ob_WartNetto, ob_WartVat, signed by ob_Znak) and the price and VAT rate after the correction; the
// state before is its corrected line (ob_DoId). A line without ob_DoId is new; any other document has no change.

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace InsERT
{
  public partial class SuDokumentyManager
  {
    /// <summary>The document with that dok_Id and its lines, in the order of ob_Id (Lp 1, 2, ...).</summary>
    public SuDokument WczytajDokument(int vrpDokumentId)
    {
      DataTable vrlPozycje = new DataTable();
      int vrlTyp;
      using (SqlConnection vrlPolaczenie = new SqlConnection(CiagPolaczenia))
      {
        vrlPolaczenie.Open();
        SqlCommand vrlPolecenie = new SqlCommand("SELECT dok_Typ FROM dok__Dokument WHERE dok_Id = @dok", vrlPolaczenie);
        vrlPolecenie.Parameters.AddWithValue("@dok", vrpDokumentId);
        object vrlWynik = vrlPolecenie.ExecuteScalar();
        if (vrlWynik == null || vrlWynik is DBNull)
          throw new ArgumentException("Sfera: nie ma dokumentu o identyfikatorze " + vrpDokumentId + ".");
        vrlTyp = Convert.ToInt32(vrlWynik);

        vrlPolecenie = new SqlCommand("SELECT k.ob_TowId, k.ob_Znak, k.ob_Ilosc, k.ob_CenaNetto, k.ob_CenaBrutto, k.ob_Rabat, k.ob_VatProc, " +
          "k.ob_WartNetto, k.ob_WartVat, z.ob_Id AS z_Id, z.ob_Ilosc AS z_Ilosc, z.ob_CenaNetto AS z_CenaNetto, z.ob_CenaBrutto AS z_CenaBrutto, " +
          "z.ob_Rabat AS z_Rabat, z.ob_VatProc AS z_VatProc, z.ob_WartNetto AS z_WartNetto, z.ob_WartVat AS z_WartVat " +
          "FROM dok_Pozycja k LEFT JOIN dok_Pozycja z ON z.ob_Id = k.ob_DoId WHERE k.ob_DokHanId = @dok ORDER BY k.ob_Id", vrlPolaczenie);
        vrlPolecenie.Parameters.AddWithValue("@dok", vrpDokumentId);
        new SqlDataAdapter(vrlPolecenie).Fill(vrlPozycje);
      }

      List<SuPozycjaKorekty> vrlLista = new List<SuPozycjaKorekty>();
      foreach (DataRow k in vrlPozycje.Rows)
      {
        SuPozycjaKorekty vrlPozycja = new SuPozycjaKorekty();
        vrlPozycja.TowarId = Convert.ToInt32(k["ob_TowId"]);
        vrlPozycja.Lp = vrlLista.Count + 1;

        // after: the price and rate of the line, quantity and values of the corrected line plus the change
        bool vrlKorekta = vrlTyp == 6;
        bool vrlZrodlo = vrlKorekta && !k.IsNull("z_Id");
        decimal vrlZnak = vrlKorekta ? Convert.ToDecimal(k["ob_Znak"]) : 0;
        vrlPozycja.IloscPoKorekcie = Liczba(k, vrlZrodlo ? "z_Ilosc" : null) + Liczba(k, "ob_Ilosc") * (vrlKorekta ? vrlZnak : 1);
        vrlPozycja.WartoscNettoPoRabaciePoKorekcie = Liczba(k, vrlZrodlo ? "z_WartNetto" : null) + Liczba(k, "ob_WartNetto") * (vrlKorekta ? vrlZnak : 1);
        vrlPozycja.WartoscVatPoRabaciePoKorekcie = Liczba(k, vrlZrodlo ? "z_WartVat" : null) + Liczba(k, "ob_WartVat") * (vrlKorekta ? vrlZnak : 1);
        vrlPozycja.CenaNettoPoRabaciePoKorekcie = PoRabacie(k, "ob_CenaNetto", "ob_Rabat");
        vrlPozycja.CenaBruttoPoRabaciePoKorekcie = PoRabacie(k, "ob_CenaBrutto", "ob_Rabat");
        vrlPozycja.VatProcentPoKorekcie = Liczba(k, "ob_VatProc");

        // before: the corrected line; a new line of a correction had nothing; a document that corrects nothing is unchanged
        if (vrlZrodlo)
        {
          vrlPozycja.Ilosc = Liczba(k, "z_Ilosc");
          vrlPozycja.WartoscNettoPoRabacie = Liczba(k, "z_WartNetto");
          vrlPozycja.WartoscVatPoRabacie = Liczba(k, "z_WartVat");
          vrlPozycja.CenaNettoPoRabacie = PoRabacie(k, "z_CenaNetto", "z_Rabat");
          vrlPozycja.CenaBruttoPoRabacie = PoRabacie(k, "z_CenaBrutto", "z_Rabat");
          vrlPozycja.VatProcent = Liczba(k, "z_VatProc");
        }
        else if (!vrlKorekta)
        {
          vrlPozycja.Ilosc = vrlPozycja.IloscPoKorekcie;
          vrlPozycja.WartoscNettoPoRabacie = vrlPozycja.WartoscNettoPoRabaciePoKorekcie;
          vrlPozycja.WartoscVatPoRabacie = vrlPozycja.WartoscVatPoRabaciePoKorekcie;
          vrlPozycja.CenaNettoPoRabacie = vrlPozycja.CenaNettoPoRabaciePoKorekcie;
          vrlPozycja.CenaBruttoPoRabacie = vrlPozycja.CenaBruttoPoRabaciePoKorekcie;
          vrlPozycja.VatProcent = vrlPozycja.VatProcentPoKorekcie;
        }
        vrlLista.Add(vrlPozycja);
      }
      return new SuDokument(vrlLista);
    }

    private static decimal Liczba(DataRow vrpWiersz, string vrpKolumna)
    {
      return vrpKolumna == null || vrpWiersz.IsNull(vrpKolumna) ? 0 : Convert.ToDecimal(vrpWiersz[vrpKolumna]);
    }

    private static decimal PoRabacie(DataRow vrpWiersz, string vrpCena, string vrpRabat)
    {
      return Math.Round(Liczba(vrpWiersz, vrpCena) * (100 - Liczba(vrpWiersz, vrpRabat)) / 100, 2, MidpointRounding.AwayFromZero);
    }
  }
}
