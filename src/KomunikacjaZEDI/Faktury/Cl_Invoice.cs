/*
 * Builds one EDI invoice export from a document row. GenerateStandard reads application parameters
 * through vrcParametr and checks that the seller ILN and the required keys are set. It then fills
 * a header row, one line row per document position and VAT summary rows in the vrcAwizoDS tables,
 * and afterwards calls GenerateStandardXML. Buyer data come from the passed row, payer data from a
 * contractor lookup and seller data from the podmiot table, and many fields are picked by
 * parameter values. Type 2 documents take line amounts from position rows or a SQL query; other
 * types load the document through SuDokumentyManager to read before and after values per position.
 * The class fields vrcPodtyp, vrclineDelivery, vrcPolaczenie and the dataset tables carry state
 * between the steps of one call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using elmeTia;
using KomunikacjaZEDI.DS_SubiektTableAdapters;
using elmeTia.Sfera;
using InsERT;
using KomunikacjaZEDI.Properties;
using System.Windows.Forms;
using KomunikacjaZEDI.Awizo;
using static KomunikacjaZEDI.DS_Subiekt;
using static KomunikacjaZEDI.Awizo.DS_Awizo;

namespace KomunikacjaZEDI.Faktury
{
    public partial class Cl_Invoice
    {
        /// <summary>
        /// Builds nothing unless vrpInvoice.eksportuj is true, but GenerateStandardXML still runs
        /// when the inner block ends without error. The two setup checks return early before any
        /// table is touched. An exception inside the inner block is reported through
        /// Cl_Wspolna.Blad and returns before GenerateStandardXML, while its finally releases the
        /// COM objects loaded for non-type-2 documents. The passed row is changed as a side effect:
        /// dok_Podtyp may become 2, adr_NIP is rewritten, and eksportuj and wyeksportowany are
        /// updated at the end.
        /// </summary>
        public void GenerateStandard(KomunikacjaZEDI.DS_Subiekt.zzs_edi_DocumentGetRow vrpInvoice)
        {
            try
            {
                // sellerIlnInHeader is used only for the early check below; the header's
                // Seller_ILN is read again from the same parameters later. sellerNameInHeader
                // stays empty unless SpNazwaWlasna is "Zdefiniowany", and an empty value means the
                // seller name is taken from the podmiot row.
                var sellerIlnInHeader = "";
                var sellerNameInHeader = "";
                var buyerId = 0;
                var payerId = 0;
                // Stays 0 unless GetOrderNumer or GetNotBondOrder returns an order id; a zero
                // later makes the KodSprzZZam lookup use the source document id instead.
                var buyerOrderNumberId = 0;
                // Both are COM objects from the document manager. They are assigned only for
                // documents other than type 2 and are closed and released in the inner finally,
                // which is why they are declared outside the try blocks.
                var documentsManager = default(SuDokumentyManager);
                var invoiceFromSubiekt = default(SuDokument);

                // The first podmiot row is taken as the seller; if the fill yields no row, Rows[0]
                // throws and the outer catch reports it.
                vrcPodmiotDA.Fill(vrcSubiektDS.podmiot);
                var sellerFromSubiekt = (podmiotRow)vrcSubiektDS.podmiot.Rows[0];

                // The seller ILN comes from SpILN only when SpILNWlasny is exactly "Zdefiniowany";
                // any other text falls back to pd_Regon of the podmiot row.
                if (vrcParametr.Pobierz("SpILNWlasny")
                    .Wartosc.ToString() ==
                    "Zdefiniowany")
                {
                    sellerIlnInHeader =
                        vrcParametr.Pobierz("SpILN")
                            .Wartosc.ToString();
                }
                else
                {
                    sellerIlnInHeader = sellerFromSubiekt.pd_Regon;
                }

                if (vrcParametr.Pobierz("SpNazwaWlasna")
                    .Wartosc.ToString() ==
                    "Zdefiniowany")
                {
                    sellerNameInHeader =
                        vrcParametr.Pobierz("SpName")
                            .Wartosc.ToString();
                }

                // An empty seller ILN stops the export before any table is cleared. If
                // Cl_Wspolna.Pytanie returns true, the modal settings form opens, and in both
                // cases the method returns without calling GenerateStandardXML.
                if (sellerIlnInHeader.Equals(""))
                {
                    if (
                        Cl_Wspolna.Pytanie(
                            "Nie ustawiono poprawnie parametrów aplikacji. Czy zrobić to teraz?"))
                    {
                        var ustawienia = new Frm_Ustawienia();
                        ustawienia.ShowDialog();
                    }
                    return;
                }

                // Seven keys must exist and have non-empty text. Each null test comes first, so
                // the short-circuiting || never reads Wartosc from a missing key. Failing this
                // gives the same prompt and early return as the seller ILN check.
                if (vrcParametr.Pobierz("KF") == null ||
                    vrcParametr.Pobierz("KF")
                        .Wartosc.ToString().Length == 0 ||
                    vrcParametr.Pobierz("KK") == null ||
                    vrcParametr.Pobierz("KK")
                        .Wartosc.ToString().Length == 0 ||
                    vrcParametr.Pobierz("PEAN") == null ||
                    vrcParametr.Pobierz("PEAN")
                        .Wartosc.ToString().Length == 0 ||
                    vrcParametr.Pobierz("PZK") == null ||
                    vrcParametr.Pobierz("PZK")
                        .Wartosc.ToString().Length == 0 ||
                    vrcParametr.Pobierz("PZDRSTK") == null ||
                    vrcParametr.Pobierz("PZDRSTK")
                        .Wartosc.ToString().Length == 0 ||
                    vrcParametr.Pobierz("PZDRSTKK") == null ||
                    vrcParametr.Pobierz("PZDRSTKK")
                        .Wartosc.ToString().Length == 0 ||
                    vrcParametr.Pobierz("PZDRSTA") == null ||
                    vrcParametr.Pobierz("PZDRSTA")
                        .Wartosc.ToString().Length == 0)
                {
                    if (
                        Cl_Wspolna.Pytanie(
                            "Nie ustawiono poprawnie parametrów aplikacji. Czy zrobić to teraz?"))
                    {
                        var ustawienia = new Frm_Ustawienia();
                        ustawienia.ShowDialog();
                    }
                    return;
                }

                try
                {
                    // The three output tables are cleared on each call, so afterwards they hold at
                    // most one header row plus the lines and VAT rows of this one document.
                    vrcAwizoDS.faktura.Clear();
                    vrcAwizoDS.fakturaPozycja.Clear();
                    vrcAwizoDS.fakturaPozycjaVAT.Clear();

                    // podmiot is filled again here, and the seller fields further down read
                    // Rows[0] of this table.
                    vrcPodmiotDA.Fill(vrcSubiektDS.podmiot);

                    // With eksportuj false nothing else in this block runs. No row is added, and
                    // GenerateStandardXML is still called on the freshly cleared tables.
                    if (vrpInvoice.eksportuj)
                    {
                        // With ChangePayerAndBuyerOnInvoice true the ids are swapped: payerId
                        // takes the recipient and buyerId the payer. These ids only drive
                        // custom-field and contractor lookups. The buyer name, address and tax id
                        // still come from the adr_ columns of vrpInvoice, and several lookups
                        // below use dok_OdbiorcaId directly.
                        if (vrcParametr.Pobierz("ChangePayerAndBuyerOnInvoice") != null &&
                            Convert.ToBoolean(
                                vrcParametr.Pobierz(
                                    "ChangePayerAndBuyerOnInvoice").Wartosc))
                        {
                            payerId = vrpInvoice.dok_OdbiorcaId;
                            buyerId = vrpInvoice.dok_PlatnikId;
                        }
                        else
                        {
                            buyerId = vrpInvoice.dok_OdbiorcaId;
                            payerId = vrpInvoice.dok_PlatnikId;
                        }
                        // Per-call state kept in class fields. vrcPodtyp is reset to -1 and set
                        // again only for type 6 with a source document. vrclineDelivery becomes
                        // true only when dok_Podtyp is 2, and then switches every line into
                        // delivery-line handling.
                        vrcPodtyp = -1;
                        vrclineDelivery = false;

                        // invoiceRow stays detached until AddfakturaRow at the very end. Line rows
                        // copy its id as faktura_id before that, and an exception anywhere in
                        // between leaves no header row in the table.
                        var invoiceRow = vrcAwizoDS.faktura.NewfakturaRow();

                        // Document numbers are cut to 35 characters, as are the other number,
                        // street and city fields in this method; a 40-character dok_NrPelny keeps
                        // its first 35.
                        if (vrpInvoice.dok_NrPelny.Length > 35)
                        {
                            invoiceRow.InvoiceNumber = vrpInvoice.dok_NrPelny.Substring(0, 35);
                        }
                        else
                        {
                            invoiceRow.InvoiceNumber = vrpInvoice.dok_NrPelny;
                        }

                        invoiceRow.InvoiceDate = vrpInvoice.dok_DataWyst;
                        invoiceRow.SalesDate = vrpInvoice.dok_DataZakonczenia;

                        // vrcDublikat is a class field. When it is set, the duplicate date is the
                        // current time and the function codes below use their duplicate variants.
                        if (vrcDublikat)
                        {
                            invoiceRow.InvoiceDuplicateDate = DateTime.Now;
                        }

                        invoiceRow.InvoiceCurrency = vrpInvoice.dok_Waluta;
                        invoiceRow.InvoicePaymentDueDate = vrpInvoice.dok_PlatTermin;

                        // A document whose whole value was paid in cash gets payment type "10".
                        // Otherwise it gets "42" plus the whole days between issue and due date,
                        // truncated by the int cast: issued on the 1st at noon and due on the 15th
                        // at midnight gives 13.5 days, stored as 13.
                        if (vrpInvoice.dok_KwWartosc == vrpInvoice.dok_KwGotowka)
                        {
                            invoiceRow.InvoicePaymentType = "10";
                        }
                        else
                        {
                            invoiceRow.InvoicePaymentType = "42";
                            invoiceRow.InvoicePaymentTerms =
                                (int)(vrpInvoice.dok_PlatTermin - vrpInvoice.dok_DataWyst).TotalDays;
                        }

                        // Type 2 documents get "D" or "O" and every other type "R" or "C", chosen
                        // by vrcDublikat.
                        if (vrpInvoice.dok_Typ == 2)
                        {
                            if (vrcDublikat)
                            {
                                invoiceRow.DocumentFunctionCode = "D";
                            }
                            else
                            {
                                invoiceRow.DocumentFunctionCode = "O";
                            }
                        }
                        else
                        {
                            if (vrcDublikat)
                            {
                                invoiceRow.DocumentFunctionCode = "R";
                            }
                            else
                            {
                                invoiceRow.DocumentFunctionCode = "C";
                            }
                        }

                        CheckSplitPayment(vrpInvoice.dok_Id, invoiceRow);

                        if (vrpInvoice.dok_Typ == 2)
                        {
                            var invoiceId = vrpInvoice.dok_Id;

                            // For type 2 the PZK parameter, parsed with Convert.ToInt32, picks the
                            // order number source. Value 2 uses GetSubtitle and 3 uses the
                            // subtitle looked up for the source document number. Any other value
                            // uses the source document itself when it has a number, or
                            // GetOrderNumer when it does not.
                            if (Convert.ToInt32(vrcParametr.Pobierz("PZK").Wartosc.ToString()) == 2)
                            {
                                GetSubtitle(invoiceRow, vrpInvoice, invoiceId);
                            }
                            else if (
                                Convert.ToInt32(
                                    vrcParametr.Pobierz("PZK").Wartosc.ToString()) == 3)
                            {
                                invoiceRow.BuyerOrderNumber =
                                    vrcQA.PobierzPodtytulZZK(vrpInvoice.dok_DoDokNrPelny);

                                // With PZK 3 the order date is not read from any document; today's
                                // date is used.
                                invoiceRow.BuyerOrderDate = DateTime.Today;

                                // An empty subtitle for the source document falls back to
                                // PobierzPodtytulZKDlaFakturZbiorczych, looked up by this
                                // document's own id.
                                if (invoiceRow.BuyerOrderNumber == "")
                                {
                                    invoiceRow.BuyerOrderNumber =
                                        vrcQA.PobierzPodtytulZKDlaFakturZbiorczych(vrpInvoice.dok_Id);
                                }
                            }
                            else
                            {
                                //pobieranie zamowienia jak zamowienie jest nieobowiazkowe
                                if (vrpInvoice.dok_DoDokNrPelny != "" && vrpInvoice.dok_Typ == 2)
                                {
                                    // The source document number is trimmed but not cut to 35
                                    // characters here, and its issue date becomes the order date.
                                    invoiceRow.BuyerOrderNumber = vrpInvoice.dok_DoDokNrPelny.Trim();
                                    invoiceRow.SupplierOrderNumber = vrpInvoice.dok_OrderNumber;
                                    invoiceRow.BuyerOrderDate = vrpInvoice.dok_DoDokDataWyst;
                                }
                                else
                                {
                                    //pobieranie zamowienia jak zamowienie jest obowiazkowe
                                    buyerOrderNumberId = GetOrderNumer(invoiceId, invoiceRow, buyerOrderNumberId);
                                }
                            }
                        }
                        else
                        {
                            //pobieranie zamowienia jak zamowienie jest nieobowiazkowe
                            if (Convert.ToInt32(vrcParametr.Pobierz("PKZK").Wartosc.ToString()) == 2)
                            {
                                // For types other than 2, PKZK picks the order source. Value 2
                                // takes this document's trimmed subtitle with today's date, and
                                // "brak" when it is blank. Value 3 repeats the PZK 3 lookup. Other
                                // values call GetNotBondOrder, whose result is kept in
                                // buyerOrderNumberId.
                                invoiceRow.BuyerOrderNumber = vrpInvoice.dok_Podtytul.Trim();
                                invoiceRow.BuyerOrderDate = DateTime.Today;

                                if (invoiceRow.BuyerOrderNumber == "")
                                {
                                    invoiceRow.BuyerOrderNumber = "brak";
                                }
                            }
                            else if (Convert.ToInt32(
                                vrcParametr.Pobierz("PKZK").Wartosc.ToString()) ==
                                     3)
                            {
                                invoiceRow.BuyerOrderNumber =
                                    vrcQA.PobierzPodtytulZZK(vrpInvoice.dok_DoDokNrPelny);
                                invoiceRow.BuyerOrderDate = DateTime.Today;

                                if (invoiceRow.BuyerOrderNumber == "")
                                {
                                    invoiceRow.BuyerOrderNumber =
                                        vrcQA.PobierzPodtytulZKDlaFakturZbiorczych(vrpInvoice.dok_Id);
                                }
                            }
                            else
                            {
                                //pobieranie zamowienia jak zamowienie jest obowiazkowe
                                buyerOrderNumberId =
                                    GetNotBondOrder(invoiceRow, vrpInvoice, buyerOrderNumberId);
                            }

                            //pobieranie notyfikacji zwrotu
                            if (vrcParametr.Pobierz("NotaZwrotPobierz") != null)
                            {
                                // Returns-notice handling runs only when NotaZwrotPobierz exists
                                // and converts to true. NotaZwrotMiejsce then sends dok_Podtytul
                                // to the order number (1), the correction reason (2) or the
                                // returns notice number (3), overwriting what the order step set.
                                if (
                                    Convert.ToBoolean(
                                        vrcParametr.Pobierz("NotaZwrotPobierz").Wartosc))
                                {
                                    if (Convert.ToInt32(
                                        vrcParametr.Pobierz("NotaZwrotMiejsce").Wartosc) ==
                                        1)
                                    {
                                        if (vrpInvoice.dok_Podtytul.Trim().Length != 0)
                                        {
                                            // The length test is on the untrimmed subtitle. Up to
                                            // 35 characters it is trimmed and kept; longer text is
                                            // cut to 35, trimmed and reported through
                                            // Cl_Wspolna.Komunikat without stopping the export.
                                            if (vrpInvoice.dok_Podtytul.Length <= 35)
                                            {
                                                invoiceRow.BuyerOrderNumber = vrpInvoice.dok_Podtytul.Trim();
                                            }
                                            else
                                            {
                                                invoiceRow.BuyerOrderNumber =
                                                    vrpInvoice.dok_Podtytul.Remove(35).Trim();

                                                Cl_Wspolna.Komunikat(
                                                    "Dla faktury o numerze " + vrpInvoice.dok_NrPelny +
                                                    " został przekroczony maksymalny limit w polu 'Numer zamówienia'. Opis zostanie skrócony.");
                                            }
                                        }
                                    }
                                    else if (
                                        Convert.ToInt32(
                                            vrcParametr.Pobierz(
                                                "NotaZwrotMiejsce").Wartosc) == 2)
                                    {
                                        invoiceRow.CorrectionReason =
                                            vrpInvoice.dok_Podtytul;
                                    }
                                    else if (
                                        Convert.ToInt32(
                                            vrcParametr.Pobierz(
                                                "NotaZwrotMiejsce").Wartosc) == 3)
                                    {
                                        invoiceRow.ReturnsNoticeNumber = vrpInvoice.dok_Podtytul;
                                    }

                                    // OutDocument is read only inside this block. If a returns
                                    // notice number other than "" or "0" was set, the order number
                                    // becomes "0". Otherwise the notice number becomes "0", and
                                    // its date is the order date as short date text.
                                    if (Convert.ToBoolean(vrcParametr.Pobierz("OutDocument").Wartosc))
                                    {
                                        if (invoiceRow.ReturnsNoticeNumber != "" && invoiceRow.ReturnsNoticeNumber != "0")
                                        {
                                            invoiceRow.BuyerOrderNumber = "0";
                                        }
                                        else
                                        {
                                            invoiceRow.ReturnsNoticeNumber = "0";
                                            invoiceRow.ReturnsNoticeDate = invoiceRow.BuyerOrderDate.ToShortDateString();
                                        }
                                    }
                                }
                            }

                            //pobieranie powodu korekty korekcie
                            if (vrcParametr.Pobierz("PowodKorektyPobierz") != null)
                            {
                                // Runs after the returns-notice step, so place 1 (subtitle) or
                                // place 2 (dok_Uwagi) overwrites a CorrectionReason set by
                                // NotaZwrotMiejsce 2. Place 3 is handled later, for type 6 only.
                                if (
                                    Convert.ToBoolean(
                                        vrcParametr.Pobierz("PowodKorektyPobierz").Wartosc))
                                {
                                    if (
                                        Convert.ToInt32(
                                            vrcParametr.Pobierz("PowodKorektyMiejsce").Wartosc) ==
                                        1)
                                    {
                                        invoiceRow.CorrectionReason = vrpInvoice.dok_Podtytul;
                                    }
                                    else if (
                                        Convert.ToInt32(
                                            vrcParametr.Pobierz("PowodKorektyMiejsce").Wartosc) ==
                                        2)
                                    {
                                        invoiceRow.CorrectionReason = vrpInvoice.dok_Uwagi;
                                    }
                                }
                            }

                            // The reference points at the source document. Its number is cut to 35
                            // characters and, when PZDRSTK converts to false, passed through
                            // RemovePrefix; its issue date follows.
                            if (vrpInvoice.dok_DoDokNrPelny.Length > 35)
                            {
                                invoiceRow.InvoiceReferenceNumber =
                                    vrpInvoice.dok_DoDokNrPelny.Substring(0, 35);
                            }
                            else
                            {
                                invoiceRow.InvoiceReferenceNumber = vrpInvoice.dok_DoDokNrPelny;
                            }
                            if (
                                !Convert.ToBoolean(
                                    vrcParametr.Pobierz("PZDRSTK").Wartosc.ToString()))
                            {
                                invoiceRow.InvoiceReferenceNumber =
                                    RemovePrefix(invoiceRow.InvoiceReferenceNumber);
                            }
                            invoiceRow.InvoiceReferenceDate = vrpInvoice.dok_DoDokDataWyst;
                        }

                        // For type 6 the subtype of the source document is looked up. A source of
                        // subtype 2 rewrites dok_Podtyp on the passed row to 2, which a few steps
                        // later turns on vrclineDelivery and so delivery-line handling for every
                        // line.
                        if (vrpInvoice.dok_Typ == 6)
                        {
                            if (vrpInvoice.Isdok_DoDokIdNull() == false)
                            {
                                vrcPodtyp =
                                    Convert.ToInt32(
                                        vrcQA.PobierzPodtypDoDokKorekty(vrpInvoice.dok_DoDokId));
                                if (vrcPodtyp == 2)
                                {
                                    vrpInvoice.dok_Podtyp = 2;
                                }
                            }
                        }

                        var buyerIlnFieldNumber = 0;
                        var payerIlnFieldNumber = 0;

                        // FakJedenKh selects one-invoice mode. In that mode the buyer and payer
                        // ILN come from the custom-field numbers KuPWJedenFak and PlPWJedenFak,
                        // and the product mapping lookup may retry with a second payer. Both field
                        // numbers stay 0 when the mode is off.
                        var oneInvoice = Convert.ToBoolean(
                            vrcParametr.Pobierz("FakJedenKh").Wartosc);

                        if (oneInvoice)
                        {
                            buyerIlnFieldNumber =
                                Convert.ToInt32(
                                    vrcParametr.Pobierz("KuPWJedenFak").Wartosc);
                            payerIlnFieldNumber =
                                Convert.ToInt32(
                                    vrcParametr.Pobierz("PlPWJedenFak").Wartosc);
                        }

                        // With GetDeliveryPointFromInvoce, the delivery location is read from the
                        // source document's extended custom field named by
                        // DeliveryPointFromInvoce, passing -8, and the empty check below is
                        // skipped. Otherwise ILNPW chooses between the NrPWILN custom field of
                        // buyerId and a fallback: the buyer field number in one-invoice mode, or
                        // kh_REGON of the row.
                        if (Convert.ToBoolean(vrcParametr.Pobierz("GetDeliveryPointFromInvoce").Wartosc.ToString()))
                        {
                            invoiceRow.DeliveryLocationNumber = PobierzPoleWlasneRozszerzone(vrpInvoice.dok_DoDokId,
                                vrcParametr.Pobierz("DeliveryPointFromInvoce").Wartosc.ToString(), -8);
                        }
                        else
                        {
                            if (oneInvoice)
                            {
                                if (
                                    Convert.ToBoolean(
                                        vrcParametr.Pobierz("ILNPW").Wartosc.ToString()))
                                {
                                    invoiceRow.DeliveryLocationNumber =
                                        PobierzPoleWlasne(
                                            Convert.ToInt32(
                                                vrcParametr.Pobierz("NrPWILN").Wartosc
                                                    .ToString()), buyerId);
                                }
                                else
                                {
                                    invoiceRow.DeliveryLocationNumber =
                                        PobierzPoleWlasne(buyerIlnFieldNumber, buyerId);
                                }
                            }
                            else
                            {
                                if (
                                    Convert.ToBoolean(
                                        vrcParametr.Pobierz("ILNPW")
                                            .Wartosc.ToString()))
                                {
                                    invoiceRow.DeliveryLocationNumber =
                                        PobierzPoleWlasne(
                                            Convert.ToInt32(
                                                vrcParametr.Pobierz("NrPWILN").Wartosc
                                                    .ToString()), buyerId);
                                }
                                else
                                {
                                    invoiceRow.DeliveryLocationNumber = vrpInvoice.kh_REGON;
                                }
                            }

                            // A blank delivery location asks the user. Agreeing stores "brak" and
                            // continues; declining throws, which the inner catch reports, ending
                            // this document without GenerateStandardXML.
                            if (invoiceRow.DeliveryLocationNumber.Equals(""))
                            {
                                if (Cl_Wspolna.Pytanie("Brak ILN miejsca dostawy dla dokumentu: " + vrpInvoice.dok_NrPelny + ". Czy kontynuować eksport?"))
                                {
                                    invoiceRow.DeliveryLocationNumber = "brak";
                                }
                                else
                                {
                                    throw new Exception("Przerwano eksport");
                                }
                            }
                        }

                        // The header delivery date starts as the warehouse date dok_DataMag; in
                        // delivery-line mode the line loop overwrites it with source document
                        // dates.
                        invoiceRow.DeliveryDate = vrpInvoice.dok_DataMag;

                        // Only dok_Podtyp 2, including the value set just above for type 6
                        // documents, switches vrclineDelivery on; the other branch changes
                        // nothing.
                        if (!(vrpInvoice.dok_Podtyp == 2))
                        {
                            //oznaczenie ze faktura nie zbiorcza
                        }
                        else
                        {
                            //oznaczenie ze to typ 2 i jest linieDostaw
                            vrclineDelivery = true;
                            invoiceRow.DeliveryDate = vrpInvoice.dok_DataMag;
                        }

                        //pobieranie adresu dostawy
                        if (vrcParametr.Pobierz("DeliveryAddress") != null && vrcParametr.Pobierz("GetAddressToDeliveryFromBuyer") != null)
                        {
                            // FillDeliveryAddress runs when both keys exist and at least one of
                            // DeliveryAddress or GetAddressToDeliveryFromBuyer converts to true.
                            // It is given dok_OdbiorcaId, so the buyer and payer swap does not
                            // affect it.
                            if (Convert.ToBoolean(vrcParametr.Pobierz("DeliveryAddress").Wartosc) || Convert.ToBoolean(vrcParametr.Pobierz("GetAddressToDeliveryFromBuyer").Wartosc))
                            {
                                FillDeliveryAddress(invoiceRow, vrpInvoice.dok_OdbiorcaId, vrpInvoice.dok_Id);
                            }
                        }

                        //pobieranie numeru awizo z pola wlasnego dokumentu
                        if (vrcParametr.Pobierz("GetAdviceNumberFromCustomField") != null && Convert.ToBoolean(vrcParametr.Pobierz("GetAdviceNumberFromCustomField").Wartosc))
                        {
                            // The advice number field is read from this document for type 2, and
                            // from the source document for other types. With no source document,
                            // documentId stays 0 and the lookup is skipped.
                            if (vrcParametr.Pobierz("AdviceCustomFieldWithAdviceNumber") != null)
                            {
                                var documentId = 0;
                                if (vrpInvoice.dok_Typ == 2)
                                {
                                    documentId = vrpInvoice.dok_Id;
                                }
                                else
                                {
                                    if (vrpInvoice.Isdok_DoDokIdNull() == false)
                                    {
                                        documentId = vrpInvoice.dok_DoDokId;
                                    }
                                }

                                var adviceNumberField = vrcParametr.Pobierz("AdviceCustomFieldWithAdviceNumber").Wartosc.ToString();
                                if (documentId != 0)
                                {
                                    invoiceRow.DespatchNumber = PobierzPoleWlasneRozszerzone(documentId, adviceNumberField, -2);
                                }
                            }
                        }

                        //pobieranie awizo z ZZK jezeli nie maja byc fakturowane czyli z zzs_edi_orddisp
                        if (invoiceRow.DespatchNumber == "")
                        {
                            // GetAdviceNumer is the fallback when the custom field gave no
                            // despatch number.
                            GetAdviceNumer(vrpInvoice, invoiceRow);
                        }

                        // In one-invoice mode the buyer ILN comes from the KuPWJedenFak field of
                        // buyerId. Otherwise it comes from the KuPW field when KuPWnR is true,
                        // else from kh_REGON of the row. An empty result throws with the document
                        // number; a found value then passes through PobierzWyjatek.
                        if (oneInvoice)
                        {
                            invoiceRow.Buyer_ILN = PobierzPoleWlasne(buyerIlnFieldNumber,
                                buyerId);
                        }
                        else
                        {
                            if (
                                Convert.ToBoolean(
                                    vrcParametr.Pobierz("KuPWnR").Wartosc.ToString()))
                            {
                                invoiceRow.Buyer_ILN =
                                    PobierzPoleWlasne(
                                        Convert.ToInt32(
                                            vrcParametr.Pobierz("KuPW").Wartosc.ToString()),
                                        buyerId);
                            }
                            else
                            {
                                invoiceRow.Buyer_ILN = vrpInvoice.kh_REGON;
                            }
                        }

                        if (invoiceRow.Buyer_ILN.Equals(""))
                        {
                            throw new Exception("Brak ILN kupującego dla dokumentu: " +
                                                vrpInvoice.dok_NrPelny + ".");
                        }

                        invoiceRow.Buyer_ILN = PobierzWyjatek(invoiceRow.Buyer_ILN);
                        // AddPlElement rewrites adr_NIP on the passed row itself. Then "-", "_"
                        // and spaces are stripped for the buyer tax id, so "123-456 78_90" becomes
                        // "1234567890".
                        vrpInvoice.adr_NIP = AddPlElement(vrpInvoice.adr_NIP);

                        invoiceRow.Buyer_TaxID = vrpInvoice.adr_NIP.Replace("-", "").Replace("_", "").Replace(" ", "");
                        // Account numbers lose dashes and spaces. If the result is
                        // "Numerrachunku", as from the text "Numer rachunku", the field is
                        // emptied.
                        invoiceRow.Buyer_AccountNumber = vrpInvoice.rb_Numer.Replace("-", "").Replace(" ", "");
                        if (invoiceRow.Buyer_AccountNumber == "Numerrachunku")
                        {
                            invoiceRow.Buyer_AccountNumber = "";
                        }
                        // Names longer than 175 characters are cut before line breaks are removed,
                        // so the stored name can end up shorter than 175. Street and city are only
                        // cut to 35.
                        if (vrpInvoice.adr_NazwaPelna.Length > 175)
                        {
                            invoiceRow.Buyer_Name = vrpInvoice.adr_NazwaPelna.Substring(0, 175).Replace(Environment.NewLine, string.Empty);
                        }
                        else
                        {
                            invoiceRow.Buyer_Name = vrpInvoice.adr_NazwaPelna.Replace(Environment.NewLine, string.Empty);
                        }
                        if (vrpInvoice.adr_Adres.Length > 35)
                        {
                            invoiceRow.Buyer_StreetAndNumber = vrpInvoice.adr_Adres.Substring(0, 35);
                        }
                        else
                        {
                            invoiceRow.Buyer_StreetAndNumber = vrpInvoice.adr_Adres;
                        }
                        if (vrpInvoice.adr_Miejscowosc.Length > 35)
                        {
                            invoiceRow.Buyer_CityName = vrpInvoice.adr_Miejscowosc.Substring(0, 35);
                        }
                        else
                        {
                            invoiceRow.Buyer_CityName = vrpInvoice.adr_Miejscowosc;
                        }
                        invoiceRow.Buyer_PostalCode = vrpInvoice.adr_Kod;
                        invoiceRow.Buyer_Country = vrpInvoice.pa_KodPanstwaUE;

                        // Payer details come from a contractor lookup by payerId, which follows
                        // the swap above. The first row is used, and an empty result makes Rows[0]
                        // throw into the inner catch.
                        vrcKontrahentDA.Fill(vrcSubiektDS.zzs_kze_KontrahentPobierz, payerId, 0, 0,
                            1);

                        var payerInfoFromSubiekt =
                            (zzs_kze_KontrahentPobierzRow)vrcSubiektDS.zzs_kze_KontrahentPobierz.Rows[0];

                        // In one-invoice mode the payer ILN comes from the PlPWJedenFak field of
                        // payerId. Otherwise it comes from the KuPW field of payerId when KuPWnR
                        // is true, else from kh_REGON of the contractor row. The payer tax id
                        // drops spaces and dashes but not underscores.
                        if (oneInvoice)
                        {
                            invoiceRow.Payer_ILN = PobierzPoleWlasne(payerIlnFieldNumber,
                                payerId);
                        }
                        else
                        { 
                            if (
                                Convert.ToBoolean(
                                    vrcParametr.Pobierz("KuPWnR").Wartosc.ToString()))
                            {
                                invoiceRow.Payer_ILN =
                                    PobierzPoleWlasne(
                                        Convert.ToInt32(
                                            vrcParametr.Pobierz("KuPW").Wartosc.ToString()),
                                        payerId);
                            }
                            else
                            {
                                invoiceRow.Payer_ILN = payerInfoFromSubiekt.kh_REGON;
                            }
                        }


                        if (invoiceRow.Payer_ILN.Equals(""))
                        {
                            throw new Exception("Brak ILN płatnika: " +
                                                payerInfoFromSubiekt.adr_Nazwa + ".");
                        }

                        invoiceRow.Payer_ILN = PobierzWyjatek(invoiceRow.Payer_ILN);
                        payerInfoFromSubiekt.adr_NIP = AddPlElement(payerInfoFromSubiekt.adr_NIP);
                        invoiceRow.Payer_TaxID =
                            payerInfoFromSubiekt.adr_NIP.Replace(" ", "").Replace("-", "");
                        invoiceRow.Payer_AccountNumber =
                            payerInfoFromSubiekt.rb_Numer.Replace("-", "").Replace(" ", "");
                        if (invoiceRow.Payer_AccountNumber == "Numerrachunku")
                        {
                            invoiceRow.Payer_AccountNumber = "";
                        }
                        if (payerInfoFromSubiekt.adr_NazwaPelna.Length > 175)
                        {
                            invoiceRow.Payer_Name =
                                payerInfoFromSubiekt.adr_NazwaPelna.Substring(0, 175).Replace(Environment.NewLine, string.Empty);
                        }
                        else
                        {
                            invoiceRow.Payer_Name = payerInfoFromSubiekt.adr_NazwaPelna.Replace(Environment.NewLine, string.Empty);
                        }
                        if (payerInfoFromSubiekt.adr_Adres.Length > 35)
                        {
                            invoiceRow.Payer_StreetAndNumber = payerInfoFromSubiekt.adr_Adres.Substring(0, 35);
                        }
                        else
                        {
                            invoiceRow.Payer_StreetAndNumber = payerInfoFromSubiekt.adr_Adres;
                        }
                        if (payerInfoFromSubiekt.adr_Miejscowosc.Length > 35)
                        {
                            invoiceRow.Payer_CityName = payerInfoFromSubiekt.adr_Miejscowosc.Substring(0, 35);
                        }
                        else
                        {
                            invoiceRow.Payer_CityName = payerInfoFromSubiekt.adr_Miejscowosc;
                        }
                        invoiceRow.Payer_PostalCode = payerInfoFromSubiekt.adr_Kod;
                        invoiceRow.Payer_Country = payerInfoFromSubiekt.pa_KodPanstwaUE;

                        // The seller is read again from Rows[0] of the podmiot table refilled
                        // before the export block, and Seller_ILN repeats the SpILNWlasny choice
                        // made at the start.
                        var sellerFromSubiekt2 = (podmiotRow)vrcSubiektDS.podmiot.Rows[0];

                        if (vrcParametr.Pobierz("SpILNWlasny")
                            .Wartosc.ToString() ==
                            "Zdefiniowany")
                        {
                            invoiceRow.Seller_ILN =
                                vrcParametr.Pobierz("SpILN")
                                    .Wartosc.ToString();
                        }
                        else
                        {
                            invoiceRow.Seller_ILN = sellerFromSubiekt2.pd_Regon;
                        }

                        if (invoiceRow.Seller_ILN.Equals(""))
                        {
                            throw new Exception("Brak ILN sprzedającego: " +
                                                sellerFromSubiekt2.adr_Nazwa + ".");
                        }

                        //pobieranie symbolu kontrahenta
                        if (vrcParametr.Pobierz("NrPWCBB").Wartosc != null)
                        {
                            // The seller code by buyer first comes from the NrPWCBB custom field
                            // of the recipient; KodSprzZZam can then replace it with a field of
                            // the order document.
                            invoiceRow.Seller_CodeByBuyer =
                                PobierzPoleWlasne(Convert.ToInt32(vrcParametr.Pobierz("NrPWCBB")
                                    .Wartosc.ToString()), vrpInvoice.dok_OdbiorcaId);
                        }
                        else
                        {
                            invoiceRow.Seller_CodeByBuyer = "";
                        }

                        // With KodSprzZZam true and a non-blank KodPoleWlasne, the named field is
                        // read from the order id set by GetOrderNumer or GetNotBondOrder, or from
                        // the source document when that id is 0. A result that is empty or "0"
                        // leaves the earlier code in place.
                        if (Convert.ToBoolean(vrcParametr.Pobierz("KodSprzZZam").Wartosc) &&
                            vrcParametr.Pobierz("KodPoleWlasne").Wartosc.ToString()
                                .Trim().Length > 0)
                        {
                            var pw = vrcParametr.Pobierz("KodPoleWlasne").Wartosc.ToString();
                            string sCBB;

                            if (buyerOrderNumberId == 0 && vrpInvoice.Isdok_DoDokIdNull() == false)
                            {
                                sCBB = PobierzPoleWlasneRozszerzone(vrpInvoice.dok_DoDokId, pw, -8);
                            }
                            else
                            {
                                sCBB = PobierzPoleWlasneRozszerzone(buyerOrderNumberId, pw, -8);
                            }
                            if (sCBB.Length > 0 && sCBB != "0")
                            {
                                invoiceRow.Seller_CodeByBuyer = sCBB;
                            }
                        }

                        //utylizacja
                        if (vrcParametr.Pobierz("Utilization") != null)
                        {
                            // The Utilization value is copied as text whenever the key exists.
                            invoiceRow.Seller_UtilizationRegisterNumber =
                                vrcParametr.Pobierz("Utilization").Wartosc.ToString();
                        }

                        // For type 6 only, with PowodKorektyPobierz true and PowodKorektyMiejsce
                        // 3, the correction reason is read from the field named by
                        // CorrectionReasonField on this document, passing -26. It is kept when it
                        // is non-empty and not "0". A reason of exactly "2" also reads the return
                        // date.
                        if (vrpInvoice.dok_Typ == 6)
                        {
                            if (vrcParametr.Pobierz("PowodKorektyPobierz") != null)
                            {
                                if (vrcParametr.Pobierz("PowodKorektyMiejsce").Wartosc != null && vrcParametr.Pobierz("PowodKorektyMiejsce").Wartosc.ToString().Trim().Length > 0)
                                {
                                    if (Convert.ToBoolean(vrcParametr.Pobierz("PowodKorektyPobierz").Wartosc) && Convert.ToInt32(vrcParametr.Pobierz("PowodKorektyMiejsce").Wartosc) == 3)
                                    {
                                        //powod korekty pole
                                        var pk = vrcParametr.Pobierz("CorrectionReasonField").Wartosc.ToString();
                                        var powodKorektyOut = PobierzPoleWlasneRozszerzone(vrpInvoice.dok_Id, pk,
                                            -26);
                                        if (powodKorektyOut.Length > 0 && powodKorektyOut != "0")
                                        {
                                            invoiceRow.CorrectionReason = powodKorektyOut;
                                        }

                                        //data zwrotu
                                        if (powodKorektyOut == "2")
                                        {
                                            if (vrcParametr.Pobierz("DataZwrotuKorekty") != null)
                                            {
                                                var returnDateField = vrcParametr.Pobierz("DataZwrotuKorektyMiejsce").Wartosc.ToString();
                                                var dataZwrotu = PobierzPoleWlasneRozszerzone(vrpInvoice.dok_Id, returnDateField,
                                                    -26);
                                                if (dataZwrotu.Length > 0)
                                                {
                                                    invoiceRow.ReturnsNoticeDate = Convert.ToDateTime(dataZwrotu).ToShortDateString();
                                                }
                                            }
                                        }
                                    }
                                }
                            }

                            // This second read of the return date runs whenever both date keys
                            // exist, whatever the correction reason, so it can fill
                            // ReturnsNoticeDate for any type 6 document. Convert.ToDateTime parses
                            // the text with the current culture, and text that does not parse
                            // throws into the inner catch.
                            if (vrcParametr.Pobierz("DataZwrotuKorekty") != null)
                            {
                                if (vrcParametr.Pobierz("DataZwrotuKorektyMiejsce") != null)
                                {
                                    var returnDateField = vrcParametr.Pobierz("DataZwrotuKorektyMiejsce").Wartosc.ToString();
                                    var dataZwrotu = PobierzPoleWlasneRozszerzone(vrpInvoice.dok_Id, returnDateField, -26);
                                    if (dataZwrotu.Length > 0)
                                    {
                                        invoiceRow.ReturnsNoticeDate =
                                            Convert.ToDateTime(dataZwrotu).ToShortDateString();
                                    }
                                }
                            }
                        }

                        //pobieranie seller
                        sellerFromSubiekt2.adr_NIP = AddPlElement(sellerFromSubiekt2.adr_NIP);
                        // The seller's adr_NIP is rewritten in the podmiot row by AddPlElement
                        // before dashes and spaces are removed.
                        invoiceRow.Seller_TaxID =
                            sellerFromSubiekt2.adr_NIP.Replace("-", "").Replace(" ", "");
                        invoiceRow.Seller_AccountNumber = sellerFromSubiekt2.rb_Numer;
                        // Like buyer and payer, the text is compared without dashes and spaces.
                        if (invoiceRow.Seller_AccountNumber.Replace("-", "").Replace(" ", "") == "Numerrachunku")
                        {
                            invoiceRow.Seller_AccountNumber = "";
                        }
                        // A non-empty value from the payer's AccountNumberCustomField replaces the
                        // seller account from the podmiot row. Dashes and spaces are stripped from
                        // whichever value remains.
                        if (vrcParametr.Pobierz("AccountNumberCustomField") != null)
                        {
                            var numberAccount = PobierzPoleWlasne(Convert.ToInt32(vrcParametr.Pobierz("AccountNumberCustomField").Wartosc.ToString()), payerId);

                            if (numberAccount != "")
                            {
                                invoiceRow.Seller_AccountNumber = numberAccount;
                            }
                        }

                        invoiceRow.Seller_AccountNumber = invoiceRow.Seller_AccountNumber.Replace("-", "").Replace(" ", "");
                        // A seller name from SpName is used as given, without the 175-character
                        // cut applied to the podmiot name; neither path removes line breaks.
                        if (sellerNameInHeader.Length == 0)
                        {
                            if (sellerFromSubiekt2.adr_NazwaPelna.Length > 175)
                            {
                                invoiceRow.Seller_Name =
                                    sellerFromSubiekt2.adr_NazwaPelna.Substring(0, 175);
                            }
                            else
                            {
                                invoiceRow.Seller_Name = sellerFromSubiekt2.adr_NazwaPelna;
                            }
                        }
                        else
                        {
                            invoiceRow.Seller_Name = sellerNameInHeader;
                        }

                        if (sellerFromSubiekt2.adr_Adres.Length > 35)
                        {
                            invoiceRow.Seller_StreetAndNumber =
                                sellerFromSubiekt2.adr_Adres.Substring(0, 35);
                        }
                        else
                        {
                            invoiceRow.Seller_StreetAndNumber = sellerFromSubiekt2.adr_Adres;
                        }
                        if (sellerFromSubiekt2.adr_Miejscowosc.Length > 35)
                        {
                            invoiceRow.Seller_CityName =
                                sellerFromSubiekt2.adr_Miejscowosc.Substring(0, 35);
                        }
                        else
                        {
                            invoiceRow.Seller_CityName = sellerFromSubiekt2.adr_Miejscowosc;
                        }
                        invoiceRow.Seller_PostalCode = sellerFromSubiekt2.adr_Kod;
                        invoiceRow.Seller_Country = sellerFromSubiekt2.pa_KodPanstwaUE;

                        // Running totals for the line loop. totalTaxableBasis sums the net amounts
                        // of type 2 lines whose VAT symbol is not "zw", totalAmountAkcyza feeds
                        // the remark text, and totalLines numbers the lines.
                        var totalTaxableBasis = 0M;
                        var totalTaxAmount = 0M;
                        var totalNetAmount = 0M;
                        var totalLines = 0;
                        var totalAmountAkcyza = 0M;
                        var connectToOrderLines = false;

                        // ConnectToOrderLines also enables expiration dates per line, and it
                        // reaches the position fill as "1" or "0" through the int conversion of
                        // the bool.
                        if (vrcParametr.Pobierz("ConnectToOrderLines") != null)
                        {
                            connectToOrderLines = Convert.ToBoolean(vrcParametr.Pobierz("ConnectToOrderLines").Wartosc);
                        }

                        try
                        {
                            // If this fill throws, FillWithoutTAX is tried with the same
                            // arguments; an exception from that second fill goes to the inner
                            // catch.
                            vrcDok_PozycjaDA.Fill(vrcSubiektDS.dok_Pozycja, Convert.ToString(Convert.ToInt32(connectToOrderLines)), vrpInvoice.dok_Id);
                        }
                        catch
                        {
                            vrcDok_PozycjaDA.FillWithoutTAX(vrcSubiektDS.dok_Pozycja, Convert.ToString(Convert.ToInt32(connectToOrderLines)), vrpInvoice.dok_Id);
                        }

                        // Documents other than type 2 are loaded so that the correction branch can
                        // read before and after values per position. For InsertSystem.Subiekt a
                        // new Cl_Sphere is created on each call and stored in
                        // Cl_Wspolna.vrsSubiekt. For Navireo an existing vrsNavireo is reused, and
                        // a sphere is created only when it is null.
                        if (vrpInvoice.dok_Typ != 2)
                        {
                            Cl_Sphere oSphere = null;

                            if (Cl_Wspolna.vrsSystem ==
                                    elmeTia.InsertSystem.Subiekt)
                            {
                                oSphere =
                                  new Cl_Sphere(Cl_Wspolna.vrsSystem, Settings.Default.ECODConnectionString,
                                      Cl_Wspolna.vrsUzytkownikId, Cl_Wspolna.vrsUzytkownikNazwa, Cl_Wspolna.vrsUzytkownikHasloOdszyfrowane,
                                      Cl_Wspolna.vrsUzytkownikHaslo);

                                if (oSphere == null || oSphere.Subiekt == null)
                                    throw new Exception("Brak obiektu sfery. ");

                                Cl_Wspolna.vrsSubiekt = oSphere.Subiekt;
                            }
                            else
                            {
                                if (
                                    Cl_Wspolna.vrsSystem ==
                                        elmeTia.InsertSystem.Navireo &&
                                    Cl_Wspolna.vrsNavireo == null)
                                {
                                    oSphere =
                                        new Cl_Sphere(Cl_Wspolna.vrsSystem,
                                            Settings.Default.ECODConnectionString,
                                            Cl_Wspolna.vrsUzytkownikId, Cl_Wspolna.vrsUzytkownikNazwa, Cl_Wspolna.vrsUzytkownikHasloOdszyfrowane,
                                            Cl_Wspolna.vrsUzytkownikHaslo);

                                    Cl_Wspolna.vrsNavireo = oSphere.Navireo;
                                }
                            }

                            if (Cl_Wspolna.vrsSystem ==
                                elmeTia.InsertSystem.Navireo)
                            {
                                documentsManager =
                                    Cl_Wspolna.vrsNavireo
                                        .SuDokumentyManager;
                                invoiceFromSubiekt = documentsManager.WczytajDokument(vrpInvoice.dok_Id);
                            }
                            else
                            {
                                documentsManager =
                                    Cl_Wspolna.vrsSubiekt.SuDokumentyManager;
                                invoiceFromSubiekt = documentsManager.WczytajDokument(vrpInvoice.dok_Id);
                            }
                        }

                        // Each position row becomes one fakturaPozycja row. Type 2 goes through
                        // the amount branch and every other type through the correction branch,
                        // and the row is added at the end of each iteration.
                        foreach (dok_PozycjaRow invoiceLine in vrcSubiektDS.dok_Pozycja)
                        {

                            var invoiceLineRow = vrcAwizoDS.fakturaPozycja.NewfakturaPozycjaRow();

                            invoiceLineRow.faktura_id = invoiceRow.id;

                            // totalLines is incremented before use, so LineNumber runs from 1 and
                            // the last value equals the header's TotalLines.
                            totalLines++;

                            invoiceLineRow.LineNumber = totalLines;

                            invoiceLineRow.OrderLineNumber = invoiceLine.LP;

                            // OrderLineNumber defaults to the position LP and is replaced by
                            // GetOrderLineOrdinalNumber for this product and document when that
                            // returns non-zero.
                            var lpOrder = GetOrderLineOrdinalNumber(invoiceLine.ob_TowId,
                                vrpInvoice.dok_Id);

                            if (lpOrder != 0)
                            {
                                invoiceLineRow.OrderLineNumber = lpOrder;
                            }

                            // Excise is summed only when the Excise parameter is true and both
                            // excise columns are non-null with ob_Akcyza set; the sum later
                            // replaces the header remarks.
                            if (vrcParametr.Pobierz("Excise").Wartosc != null)
                            {
                                if (Convert.ToBoolean(vrcParametr.Pobierz("Excise").Wartosc.ToString()))
                                {
                                    if (!invoiceLine.Isob_AkcyzaWartoscNull() && !invoiceLine.Isob_AkcyzaNull())
                                    {
                                        if (invoiceLine.ob_Akcyza)
                                        {
                                            totalAmountAkcyza += invoiceLine.ob_AkcyzaWartosc;
                                        }
                                    }
                                }
                            }

                            // PEAN picks the EAN source. Values 4 and 5 both use tw_DostSymbol, 6
                            // reads the product custom field numbered by ProductField, and any
                            // other number leaves EAN unset.
                            switch (Convert.ToInt32(vrcParametr.Pobierz("PEAN").Wartosc.ToString()))
                            {
                                case 1:
                                    invoiceLineRow.EAN = invoiceLine.tw_PodstKodKresk;
                                    break;
                                case 2:
                                    invoiceLineRow.EAN = invoiceLine.tw_Symbol;
                                    break;
                                case 3:
                                    invoiceLineRow.EAN = invoiceLine.tw_Opis;
                                    break;
                                case 4:
                                    invoiceLineRow.EAN = invoiceLine.tw_DostSymbol;
                                    break;
                                case 5:
                                    invoiceLineRow.EAN = invoiceLine.tw_DostSymbol;
                                    break;
                                case 6:
                                    invoiceLineRow.EAN = PobierzPoleWlasneTowaru(Convert.ToInt32(vrcParametr.Pobierz("ProductField").Wartosc), invoiceLine.ob_TowId);
                                    break;
                            }

                            //tabec dla towaru 3
                            var productId = Convert.ToInt32(vrcQA.PobierzIdTowaruSymbol(invoiceLine.tw_Symbol));

                            // The product mapping is looked up by product id and the payer's
                            // kh_Id. In one-invoice mode an empty result triggers a retry with the
                            // id PobierzIdPlatnika returns for the recipient's PlPWJedenFak value,
                            // but only when that id is positive.
                            if (oneInvoice)
                            {
                                vrcKontrahentTowarDA.Fill(vrcSubiektDS.zzt_kze_KontrahentTowar, productId, payerInfoFromSubiekt.kh_Id);

                                if (vrcSubiektDS.zzt_kze_KontrahentTowar.Count == 0)
                                {
                                    var payerId1 = PobierzIdPlatnika(buyerIlnFieldNumber, PobierzPoleWlasne(payerIlnFieldNumber, vrpInvoice.dok_OdbiorcaId));

                                    if (payerId1 > 0)
                                    {
                                        vrcKontrahentTowarDA.Fill(vrcSubiektDS.zzt_kze_KontrahentTowar, productId, payerId1);
                                    }
                                }
                            }
                            else
                            {
                                vrcKontrahentTowarDA.Fill(vrcSubiektDS.zzt_kze_KontrahentTowar, productId, payerInfoFromSubiekt.kh_Id);
                            }

                            // Only the first mapping row is used. kt_grade is lower-cased, and
                            // kt_iup has commas turned into dots, so "1,5" becomes "1.5". kt_picom
                            // and kt_pie are cut to 3 characters ("ABCD" gives "ABC"), and a blank
                            // kt_pie leaves ItemType to the fallback below.
                            if (vrcSubiektDS.zzt_kze_KontrahentTowar.Count != 0)
                            {
                                //podstawienie BIC Code
                                var productMapping =
                                    vrcSubiektDS.zzt_kze_KontrahentTowar[0];

                                invoiceLineRow.BuyerItemCode =
                                    productMapping.kt_bic.Trim();

                                //podstawienie Grade
                                invoiceLineRow.Grade =
                                    productMapping.kt_grade.ToLower().Trim();

                                //podstawienie InvoiceUnitPacksize
                                invoiceLineRow.InvoiceUnitPacksize =
                                    productMapping.kt_iup.Trim().Replace(",", ".");

                                //podstawienie PackItemUnitOfMeasure
                                if (productMapping.kt_picom.Trim().Length > 3)
                                {
                                    invoiceLineRow.PackItemUnitOfMeasure = productMapping.kt_picom.Remove(3).Trim();
                                }
                                else
                                {
                                    invoiceLineRow.PackItemUnitOfMeasure = productMapping.kt_picom.Trim();
                                }


                                //podstawienie ItemType
                                if (productMapping.kt_pie.Trim().Length > 3)
                                {
                                    invoiceLineRow.ItemType = productMapping.kt_pie.Remove(3).Trim();
                                }
                                else
                                {
                                    if (productMapping.kt_pie.Trim().Length > 0)
                                    {
                                        invoiceLineRow.ItemType = productMapping.kt_pie.Trim();
                                    }
                                }
                            }

                            //podstawienie Country_Of_Origin
                            if (!invoiceLine.IsCountryCodeNull())
                            {
                                // CountryOfOrigin is set only when the position carries a
                                // CountryCode.
                                invoiceLineRow.CountryOfOrigin = invoiceLine.CountryCode;
                            }


                            // KPS chooses the supplier item code by the exact text "Symbol",
                            // "Opis" or "EAN", each value cut to 18 characters; any other text
                            // leaves the code unset.
                            if (vrcParametr.Pobierz("KPS").Wartosc.ToString() == "Symbol")
                            {
                                if (invoiceLine.tw_Symbol.Length > 18)
                                {
                                    invoiceLineRow.SupplierItemCode = invoiceLine.tw_Symbol.Substring(0, 18);
                                }
                                else
                                {
                                    invoiceLineRow.SupplierItemCode = invoiceLine.tw_Symbol;
                                }
                            }
                            else if (vrcParametr.Pobierz("KPS").Wartosc.ToString() == "Opis")
                            {
                                if (invoiceLine.tw_Opis.Length > 18)
                                {
                                    invoiceLineRow.SupplierItemCode = invoiceLine.tw_Opis.Substring(0, 18);
                                }
                                else
                                {
                                    invoiceLineRow.SupplierItemCode = invoiceLine.tw_Opis;
                                }
                            }
                            else if (vrcParametr.Pobierz("KPS").Wartosc.ToString() == "EAN")
                            {
                                if (invoiceLine.tw_PodstKodKresk.Length > 18)
                                {
                                    invoiceLineRow.SupplierItemCode = invoiceLine.tw_PodstKodKresk.Substring(0, 18);
                                }
                                else
                                {
                                    invoiceLineRow.SupplierItemCode = invoiceLine.tw_PodstKodKresk;
                                }
                            }
                            invoiceLineRow.ItemDescription = invoiceLine.tw_Nazwa;

                            // Without an ItemType from the mapping, products with tw_Rodzaj 4 get
                            // "RC" and all others "CU".
                            if (invoiceLineRow.IsItemTypeNull() ||
                                invoiceLineRow.ItemType.Trim().Length == 0)
                            {
                                if (invoiceLine.tw_Rodzaj == 4)
                                {
                                    invoiceLineRow.ItemType = "RC";
                                }
                                else
                                {
                                    invoiceLineRow.ItemType = "CU";
                                }
                            }
                            invoiceLineRow.TaxRate = invoiceLine.ob_VatProc;

                            // "oo" or "OO" maps to "AE", "zw" to "E", and any other symbol to "S";
                            // the type 2 VAT summary uses the same mapping. The test is
                            // case-sensitive, so "ZW" gives "S".
                            if (invoiceLine.vat_Symbol == "oo" || invoiceLine.vat_Symbol == "OO")
                                invoiceLineRow.TaxCategoryCode = "AE";
                            else if (invoiceLine.vat_Symbol != "zw")
                                invoiceLineRow.TaxCategoryCode = "S";
                            else
                                invoiceLineRow.TaxCategoryCode = "E";

                            invoiceLineRow.ReferenceType = "";
                            // ReferenceType is emptied before SetReferenceNumbers. The row it
                            // returns replaces invoiceLineRow, so the add at the end of the loop
                            // uses that returned row.
                            invoiceLineRow = SetReferenceNumbers(invoiceLineRow, invoiceLine);

                            // GetEDIUom maps the position unit; UomEA true forces "EA" on every
                            // line.
                            invoiceLineRow.UnitOfMeasure = GetEDIUom(invoiceLine.ob_Jm);

                            if (Convert.ToBoolean(vrcParametr.Pobierz("UomEA").Wartosc))
                                invoiceLineRow.UnitOfMeasure = "EA";

                            if (connectToOrderLines)
                            {
                                // ob_Termin is text. When it is non-empty it is parsed with the
                                // current culture and stored as a short date string, and
                                // unparsable text throws into the inner catch.
                                if (invoiceLine.ob_Termin.Length > 0)
                                {
                                    invoiceLineRow.ExpirationDate = Convert.ToDateTime(invoiceLine.ob_Termin).ToShortDateString();
                                }
                            }

                            // A null serial number and the literal "(z wielu dostaw)" both export
                            // as an empty string.
                            if (invoiceLine.ob_NumerSeryjny != null && invoiceLine.ob_NumerSeryjny != "(z wielu dostaw)")
                            {
                                invoiceLineRow.SerialNumber = invoiceLine.ob_NumerSeryjny;
                            }
                            else
                            {
                                invoiceLineRow.SerialNumber = "";
                            }

                            // Type 2 lines take amounts from the position itself or, when a source
                            // position exists, from a combined query; every amount is divided by
                            // dok_WalutaKurs.
                            if (vrpInvoice.dok_Typ == 2)
                            {
                                //prepare reader
                                bool sharedConnection = false;
                                // vrcPolaczenie is a class field. With no vrcConnection, a new
                                // connection is opened for this line and closed after the read;
                                // otherwise the shared vrcConnection is used and left open.
                                if (vrcConnection == null)
                                {
                                    vrcPolaczenie = new SqlConnection(Cl_Wspolna.vrsCiagPolaczenia);
                                    vrcPolaczenie.Open();
                                }
                                else
                                {
                                    vrcPolaczenie = vrcConnection;
                                    sharedConnection = true;
                                }
                                var sqlInvoiceLineAndDoUnitPrice = new SqlCommand();
                                sqlInvoiceLineAndDoUnitPrice.Connection = vrcPolaczenie;
                                sqlInvoiceLineAndDoUnitPrice.CommandType = CommandType.Text;

                                var stringUnitPrice = new StringBuilder();
                                // The query returns the source position named by this line's
                                // ob_DoId, with its document, adding this line's values times
                                // ob_Znak: source quantity 10 plus line quantity 3 with ob_Znak -1
                                // gives 7. The discount and VAT symbol are this line's own, with
                                // "zw" when the symbol lookup yields null. A line without ob_DoId
                                // matches no row.
                                stringUnitPrice.Append("SELECT dok_Pozycja.ob_id,dok__Dokument.dok_NrPelny, dok__Dokument.dok_PlatTermin, dok__Dokument.dok_DataWyst, ");
                                stringUnitPrice.Append("dok_Pozycja.ob_Ilosc + (SELECT ob_Ilosc*ob_Znak FROM dok_Pozycja WHERE ob_id = @ob_Id) AS ob_Ilosc,  ");
                                stringUnitPrice.Append("dok_Pozycja.ob_CenaNetto + (SELECT ob_CenaNetto*ob_Znak FROM dok_Pozycja WHERE ob_id = @ob_Id) AS ob_CenaNetto ,  ");
                                stringUnitPrice.Append("(SELECT ob_Rabat FROM dok_Pozycja WHERE ob_id = @ob_Id) AS ob_Rabat,  ");
                                stringUnitPrice.Append("dok_Pozycja.ob_WartVat + (SELECT ob_WartVat*ob_Znak FROM dok_pozycja WHERE ob_id = @ob_Id) AS ob_WartVat, ");
                                stringUnitPrice.Append("  dok_Pozycja.ob_WartNetto + (SELECT ob_WartNetto*ob_Znak FROM dok_Pozycja WHERE ob_id = @ob_Id)  AS ob_WartNetto, ");
                                stringUnitPrice.Append("ISNULL((SELECT sl_StawkaVAT.vat_Symbol FROM dok_Pozycja INNER JOIN sl_StawkaVAT ON dok_Pozycja.ob_VatId = sl_StawkaVAT.vat_Id  WHERE ob_id = @ob_Id), 'zw') AS vat_Symbol ");
                                stringUnitPrice.Append("FROM dok__Dokument   INNER JOIN  ");
                                stringUnitPrice.Append(" dok_Pozycja ON dok__Dokument.dok_Id = dok_Pozycja.ob_DokMagId ");
                                stringUnitPrice.Append("LEFT JOIN sl_StawkaVAT ON dok_Pozycja.ob_VatId = sl_StawkaVAT.vat_Id  ");
                                stringUnitPrice.Append("WHERE ob_Id = (SELECT ob_DoId FROM dok_Pozycja WHERE ob_id =  @ob_Id)  ");
                                sqlInvoiceLineAndDoUnitPrice.CommandText = stringUnitPrice.ToString();

                                //parameter first
                                var parInvoiceLineId = new SqlParameter("@ob_Id", SqlDbType.Int);
                                sqlInvoiceLineAndDoUnitPrice.Parameters.Add(parInvoiceLineId);
                                // The line id goes in as a typed parameter, not concatenated into
                                // the SQL text.
                                parInvoiceLineId.Value = invoiceLine.ob_Id;

                                //read data
                                var readerDo = sqlInvoiceLineAndDoUnitPrice.ExecuteReader();

                                // Only the first row is read; the HasRows test below decides
                                // whether its values are used at all.
                                if (readerDo.HasRows)
                                {
                                    readerDo.Read();
                                }


                                // Subtype 2 is the case where delivery lines are on
                                // (vrclineDelivery). There the amounts come from the combined
                                // query row; otherwise, or for a line with no source line, from
                                // the invoice line itself.
                                if (!(vrpInvoice.dok_Podtyp == 2) || !readerDo.HasRows)
                                {
                                    //tworzenie v1

                                    invoiceLineRow.InvoiceQuantity = invoiceLine.ob_Ilosc;
                                    invoiceLineRow.InvoiceUnitNetPrice =
                                        (invoiceLine.ob_CenaNetto / vrpInvoice.dok_WalutaKurs) *
                                        (1 - invoiceLine.ob_Rabat / 100);
                                    invoiceLineRow.TaxAmount = invoiceLine.ob_WartVat /
                                                               vrpInvoice.dok_WalutaKurs;
                                    invoiceLineRow.NetAmount = invoiceLine.ob_WartNetto /
                                                               vrpInvoice.dok_WalutaKurs;

                                    totalNetAmount += invoiceLine.ob_WartNetto /
                                                      vrpInvoice.dok_WalutaKurs;

                                    if (invoiceLine.vat_Symbol != "zw")
                                    {
                                        totalTaxableBasis += invoiceLine.ob_WartNetto /
                                                             vrpInvoice.dok_WalutaKurs;
                                    }
                                }
                                else
                                {
                                    //tworzenie v2
                                    invoiceLineRow.InvoiceQuantity =
                                        Convert.ToDecimal(readerDo["ob_Ilosc"]);

                                    // Unit net price is the price over the exchange rate times the
                                    // kept share after discount: ob_CenaNetto 100, rate 4 and
                                    // ob_Rabat 10 give 25 × 0.9 = 22.5. Tax and net amounts are
                                    // divided by the same rate, and the net amount adds to
                                    // totalTaxableBasis unless the symbol is "zw".
                                    invoiceLineRow.InvoiceUnitNetPrice =
                                    (Convert.ToDecimal(readerDo["ob_CenaNetto"]) / vrpInvoice.dok_WalutaKurs) *
                                        (1 - Convert.ToDecimal((readerDo["ob_Rabat"])) / 100);

                                    invoiceLineRow.TaxAmount = Convert.ToDecimal(readerDo["ob_WartVat"]) / vrpInvoice.dok_WalutaKurs;

                                    totalTaxAmount += Convert.ToDecimal(readerDo["ob_WartVat"]) / vrpInvoice.dok_WalutaKurs;

                                    invoiceLineRow.NetAmount = Convert.ToDecimal(readerDo["ob_WartNetto"]) / vrpInvoice.dok_WalutaKurs;

                                    totalNetAmount += Convert.ToDecimal(readerDo["ob_WartNetto"]) / vrpInvoice.dok_WalutaKurs;

                                    if (Convert.ToString(readerDo["vat_Symbol"]) != "zw")
                                    {
                                        totalTaxableBasis += Convert.ToDecimal(readerDo["ob_WartNetto"]) / vrpInvoice.dok_WalutaKurs;
                                    }
                                }

                                // The gross unit price is derived from the net unit price and
                                // TaxRate, not read from the database.
                                invoiceLineRow.InvoiceUnitGrossPrice =
                                    invoiceLineRow.InvoiceUnitNetPrice * (1 + invoiceLineRow.TaxRate / 100);

                                //linie dostaw
                                if (vrclineDelivery)
                                {
                                    // In delivery-line mode each line gets its own delivery
                                    // location: the recipient's NrPWILN field when ILNPW is true,
                                    // else kh_REGON. The despatch number, cut to 35 characters, is
                                    // the invoice number when NrFakWDost is true, otherwise
                                    // dok_AdviceNumber.
                                    if (
                                        Convert.ToBoolean(
                                            vrcParametr.Pobierz("ILNPW").Wartosc.ToString())
                                    )
                                    {
                                        invoiceLineRow.DeliveryLocationNumber =
                                            PobierzPoleWlasne(
                                                Convert.ToInt32(
                                                    vrcParametr.Pobierz("NrPWILN").Wartosc
                                                        .ToString()), vrpInvoice.dok_OdbiorcaId);
                                    }
                                    else
                                    {
                                        invoiceLineRow.DeliveryLocationNumber = vrpInvoice.kh_REGON;
                                    }

                                    // The header delivery date is overwritten on every line with a
                                    // source line, so the last such line's source document date is
                                    // the one kept.
                                    if (readerDo.HasRows)
                                    {
                                        invoiceRow.DeliveryDate = Convert.ToDateTime(readerDo["dok_DataWyst"]);
                                        invoiceLineRow.DeliveryDate = Convert.ToDateTime(readerDo["dok_DataWyst"]);
                                    }
                                    if (Convert.ToBoolean(vrcParametr.Pobierz("NrFakWDost").Wartosc))
                                    {
                                        if (vrpInvoice.dok_NrPelny.Length > 35)
                                        {
                                            invoiceLineRow.DespatchNumber =
                                                vrpInvoice.dok_NrPelny.Substring(0, 35);
                                        }
                                        else
                                        {
                                            invoiceLineRow.DespatchNumber = vrpInvoice.dok_NrPelny;
                                        }
                                    }
                                    else
                                    {
                                        if (vrpInvoice.dok_AdviceNumber.Length > 35)
                                        {
                                            invoiceLineRow.DespatchNumber =
                                                vrpInvoice.dok_AdviceNumber.Substring(0, 35);
                                        }
                                        else
                                        {
                                            invoiceLineRow.DespatchNumber =
                                                vrpInvoice.dok_AdviceNumber;
                                        }
                                    }
                                }

                                //czyszczenie readera
                                readerDo.Close();
                                // The reader is closed before the connection so a shared
                                // connection can run the next line's command. Only a connection
                                // opened for this line is closed.
                                if (vrcPolaczenie.State == ConnectionState.Open && sharedConnection == false)
                                {
                                    vrcPolaczenie.Close();
                                }
                            }
                            else
                            {
                                //faktury korekta
                                var correctedDocumentSubtype = 0;

                                // The correction branch looks up the source document's subtype
                                // again for every line. For subtypes other than 2 the corrected
                                // position is filled by ob_DoId and this line's id; for subtype 2
                                // FillBy takes the id from PobierzIdWZDlaPozycji together with
                                // ob_DoId.
                                if (vrpInvoice.Isdok_DoDokIdNull() == false)
                                {
                                    correctedDocumentSubtype = Convert.ToInt32(vrcQA.PobierzPodtypDoDokKorekty(vrpInvoice.dok_DoDokId));
                                }

                                if (!(correctedDocumentSubtype == 2))
                                {
                                    if (!invoiceLine.Isob_DoIdNull())
                                    {
                                        vrcPozycjaKorygowanaDA.Fill(vrcSubiektDS.pozycjaKorygowana,
                                            invoiceLine.ob_DoId, invoiceLine.ob_Id);
                                    }
                                    else
                                    {
                                        // Clearing matters because pozycjaKorygowana is shared
                                        // across iterations. Without it, a line with no ob_DoId
                                        // would read the previous line's corrected position when
                                        // choosing PreviousTaxCategoryCode.
                                        vrcSubiektDS.pozycjaKorygowana.Clear();
                                    }
                                }
                                else
                                {
                                    var idWZPO = Convert.ToInt32(vrcQA.PobierzIdWZDlaPozycji(invoiceLine.ob_Id));

                                    if (!invoiceLine.Isob_DoIdNull())
                                    {
                                        vrcPozycjaKorygowanaDA.FillBy(vrcSubiektDS.pozycjaKorygowana,
                                            idWZPO, invoiceLine.ob_DoId);
                                    }
                                    else
                                    {
                                        vrcSubiektDS.pozycjaKorygowana.Clear();
                                    }
                                }

                                var quantityAfterCorrection = 0M;
                                var quantityBeforeCorrection = 0M;
                                var taxAmountAfterCorrection = 0M;
                                var taxAmountBeforeCorrection = 0M;
                                var netAmountAfterCorrection = 0M;
                                var netAmountBeforeCorrection = 0M;
                                var unitNetPriceAfterCorrection = 0M;
                                var unitNetPriceBeforeCorrection = 0M;
                                var taxRateAfterCorrection = 0;
                                var taxRateBeforeCorrection = 0;
                                var unitGrossPriceAfterCorrection = 0M;
                                var unitGrossPriceBeforeCorrection = 0M;

                                // The first row of pozycjaKorygowana is the corrected line. Its
                                // vat_Symbol sets PreviousTaxCategoryCode below; a line with no
                                // source line (empty table) uses its own.
                                var correctedPosition = vrcSubiektDS.pozycjaKorygowana.Rows.Count > 0
                                    ? (pozycjaKorygowanaRow)vrcSubiektDS.pozycjaKorygowana.Rows[0] : null;

                                try
                                {
                                    // invoiceFromSubiekt is loaded through Sfera only for
                                    // documents other than type 2, which is exactly this branch.
                                    // A position is matched by product id and ordinal number; if
                                    // several match, the last one wins. With no match, every
                                    // before and after value stays zero, and the line is exported
                                    // with zero amounts.
                                    foreach (SuPozycjaKorekty invoicePosition in invoiceFromSubiekt.Pozycje)
                                    {
                                        if (Convert.ToInt32(invoicePosition.TowarId) == invoiceLine.ob_TowId &&
                                            (int)invoicePosition.Lp == invoiceLine.LP)
                                        {
                                            quantityAfterCorrection =
                                                Convert.ToDecimal(
                                                    invoicePosition.IloscPoKorekcie);

                                            quantityBeforeCorrection = Convert.ToDecimal(
                                                invoicePosition.Ilosc);

                                            taxAmountAfterCorrection =
                                                Convert.ToDecimal(
                                                    invoicePosition.WartoscVatPoRabaciePoKorekcie);

                                            taxAmountBeforeCorrection =
                                                Convert.ToDecimal(
                                                    invoicePosition.WartoscVatPoRabacie);

                                            netAmountAfterCorrection =
                                                Convert.ToDecimal(
                                                    invoicePosition.WartoscNettoPoRabaciePoKorekcie);

                                            netAmountBeforeCorrection = Convert.ToDecimal(
                                                invoicePosition.WartoscNettoPoRabacie);

                                            unitNetPriceAfterCorrection = Convert.ToDecimal(
                                                invoicePosition.CenaNettoPoRabaciePoKorekcie);

                                            unitNetPriceBeforeCorrection =
                                                Convert.ToDecimal(
                                                    invoicePosition.CenaNettoPoRabacie);

                                            taxRateAfterCorrection =
                                                Convert.ToInt32(
                                                    invoicePosition.VatProcentPoKorekcie);

                                            taxRateBeforeCorrection =
                                                Convert.ToInt32(
                                                    invoicePosition.VatProcent);

                                            unitGrossPriceAfterCorrection =
                                                Convert.ToDecimal(
                                                    invoicePosition.CenaBruttoPoRabaciePoKorekcie);

                                            unitGrossPriceBeforeCorrection =
                                                Convert.ToDecimal(
                                                    invoicePosition.CenaBruttoPoRabacie);
                                        }
                                    }
                                }
                                catch (Exception)
                                {
                                    // A failed read ends this document, like any other error
                                    // below, instead of exporting the line with zero amounts.
                                    throw;
                                }

                                // The line carries after-correction values as its current amounts
                                // and before values in the Previous fields. The Correction fields
                                // are after minus before, so a quantity of 5 corrected to 3 gives
                                // CorrectionInvoiceQuantity -2. Unlike type 2 lines, these values
                                // are not divided by dok_WalutaKurs.
                                invoiceLineRow.InvoiceQuantity =
                                    quantityAfterCorrection;
                                invoiceLineRow.NetAmount =
                                    netAmountAfterCorrection;
                                invoiceLineRow.InvoiceUnitNetPrice =
                                    unitNetPriceAfterCorrection;
                                invoiceLineRow.InvoiceUnitGrossPrice =
                                    unitGrossPriceAfterCorrection;

                                invoiceLineRow.PreviousInvoiceQuantity =
                                    quantityBeforeCorrection;
                                invoiceLineRow.PreviousInvoiceUnitNetPrice =
                                    unitNetPriceBeforeCorrection;
                                invoiceLineRow.PreviousTaxRate =
                                    taxRateBeforeCorrection;
                                invoiceLineRow.PreviousNetAmount =
                                    netAmountBeforeCorrection;

                                invoiceLineRow.TaxAmount =
                                    taxAmountAfterCorrection;
                                invoiceLineRow.PreviousTaxAmount =
                                    taxAmountBeforeCorrection;

                                invoiceLineRow.CorrectionInvoiceQuantity =
                                    quantityAfterCorrection -
                                    quantityBeforeCorrection;

                                invoiceLineRow.CorrectionInvoiceUnitNetPrice =
                                    unitNetPriceAfterCorrection -
                                    unitNetPriceBeforeCorrection;

                                invoiceLineRow.CorrectionTaxAmount =
                                    taxAmountAfterCorrection -
                                    taxAmountBeforeCorrection;

                                invoiceLineRow.CorrectionNetAmount =
                                    netAmountAfterCorrection -
                                    netAmountBeforeCorrection;

                                if ((correctedPosition == null ? invoiceLine.vat_Symbol : correctedPosition.vat_Symbol) != "zw")
                                    invoiceLineRow.PreviousTaxCategoryCode = "S";
                                else
                                    invoiceLineRow.PreviousTaxCategoryCode = "E";

                                // In delivery-line mode a second query finds the document of the
                                // source position. With a row, the line gets kh_REGON, that
                                // document's date and its number, and each such line overwrites
                                // the header delivery date. Without a row, the header despatch
                                // number becomes "brak" and its delivery date today.
                                if (vrclineDelivery)
                                {
                                    bool sharedConnection = false;
                                    if (vrcConnection == null)
                                    {
                                        vrcPolaczenie = new SqlConnection(Cl_Wspolna.vrsCiagPolaczenia);
                                        vrcPolaczenie.Open();
                                    }
                                    else
                                    {
                                        vrcPolaczenie = vrcConnection;
                                        sharedConnection = true;
                                    }

                                    var sqlInvoiceLineAndDoReader = new SqlCommand();
                                    sqlInvoiceLineAndDoReader.Connection = vrcPolaczenie;
                                    sqlInvoiceLineAndDoReader.CommandType = CommandType.Text;

                                    var stringInvoiceLineAndDo = new StringBuilder();
                                    stringInvoiceLineAndDo.Append("SELECT dok_NrPelny, dok_DataWyst ");
                                    stringInvoiceLineAndDo.Append("FROM dok__Dokument ");
                                    stringInvoiceLineAndDo.Append("WHERE dok_Id = (SELECT Pozycja2.ob_DokMagId FROM dok_Pozycja Pozycja, dok_Pozycja Pozycja2 WHERE Pozycja.ob_Id = @ob_Id AND Pozycja.ob_DoId = Pozycja2.ob_Id)");
                                    sqlInvoiceLineAndDoReader.CommandText = stringInvoiceLineAndDo.ToString();

                                    //parameter first
                                    var parInvoiceLineAndDoFirstId = new SqlParameter("@ob_Id", SqlDbType.Int);
                                    sqlInvoiceLineAndDoReader.Parameters.Add(parInvoiceLineAndDoFirstId);
                                    parInvoiceLineAndDoFirstId.Value = invoiceLine.ob_Id;

                                    //read data
                                    var readerInvoiceLineAndDo = sqlInvoiceLineAndDoReader.ExecuteReader();

                                    if (readerInvoiceLineAndDo.HasRows)
                                    {
                                        readerInvoiceLineAndDo.Read();

                                        invoiceLineRow.DeliveryLocationNumber = vrpInvoice.kh_REGON;
                                        invoiceRow.DeliveryDate =
                                            Convert.ToDateTime(readerInvoiceLineAndDo["dok_DataWyst"]);
                                        invoiceLineRow.DeliveryDate =
                                            Convert.ToDateTime(readerInvoiceLineAndDo["dok_DataWyst"]);
                                        invoiceLineRow.DespatchNumber =
                                            Convert.ToString(readerInvoiceLineAndDo["dok_NrPelny"]);
                                    }
                                    else
                                    {
                                        invoiceRow.DespatchNumber = "brak";
                                        invoiceRow.DeliveryDate = DateTime.Today;
                                    }

                                    readerInvoiceLineAndDo.Close();

                                    if (vrcPolaczenie.State == ConnectionState.Open && sharedConnection == false)
                                    {
                                        vrcPolaczenie.Close();
                                    }
                                }
                            }

                            // The row is added only after all its fields are set; the type 6
                            // totals and the VAT loops below iterate this table.
                            vrcAwizoDS.fakturaPozycja.AddfakturaPozycjaRow(invoiceLineRow);
                        }

                        // The remarks start as dok_Uwagi and are replaced entirely by the excise
                        // sentence when Excise is true, even for a sum of 0. "n2" formats with two
                        // decimals and the current culture's separators.
                        invoiceRow.Remarks = vrpInvoice.dok_Uwagi;

                        if (vrcParametr.Pobierz("Excise").Wartosc != null)
                        {
                            if (Convert.ToBoolean(vrcParametr.Pobierz("Excise").Wartosc.ToString()))
                            {
                                invoiceRow.Remarks = ("Akcyzę opłacono w kwocie " + totalAmountAkcyza.ToString("n2") + " PLN");
                            }
                        }

                        invoiceRow.TotalLines = totalLines;

                        // For every type other than 6, the header totals come from the document's
                        // own net and VAT divided by the exchange rate; only the taxable basis
                        // comes from the line loop.
                        if (vrpInvoice.dok_Typ != 6)
                        {
                            invoiceRow.TotalNetAmount = vrpInvoice.dok_WartNetto / vrpInvoice.dok_WalutaKurs;
                            invoiceRow.TotalTaxAmount = vrpInvoice.dok_WartVat / vrpInvoice.dok_WalutaKurs;
                            invoiceRow.TotalGrossAmount = (vrpInvoice.dok_WartNetto / vrpInvoice.dok_WalutaKurs) + (vrpInvoice.dok_WartVat / vrpInvoice.dok_WalutaKurs);
                            invoiceRow.TotalTaxableBasis = totalTaxableBasis;
                        }
                        else
                        {
                            // Type 6 rebuilds the header totals from the line rows. Every Previous
                            // and Correction total sums the matching line fields, the taxable
                            // bases equal the net sums whatever the category, and gross and tax
                            // come from NetAmount and TaxRate. CorrectionTotalTaxAmount is not
                            // reset here; the VAT pass below sets it and the other tax totals
                            // again.
                            invoiceRow.PreviousTotalNetAmount = 0;
                            invoiceRow.PreviousTotalTaxableBasis = 0;
                            invoiceRow.PreviousTotalTaxAmount = 0;
                            invoiceRow.PreviousTotalGrossAmount = 0;
                            invoiceRow.CorrectionTotalNetAmount = 0;
                            invoiceRow.CorrectionTotalTaxableBasis = 0;
                            invoiceRow.CorrectionTotalGrossAmount = 0;
                            invoiceRow.TotalNetAmount = 0;
                            invoiceRow.TotalTaxAmount = 0;
                            invoiceRow.TotalGrossAmount = 0;
                            invoiceRow.TotalTaxableBasis = 0;

                            foreach (
                                fakturaPozycjaRow invoiceLineRow in vrcAwizoDS.fakturaPozycja)
                            {
                                invoiceRow.PreviousTotalNetAmount +=
                                    invoiceLineRow.PreviousNetAmount;

                                invoiceRow.PreviousTotalTaxableBasis +=
                                    invoiceLineRow.PreviousNetAmount;

                                invoiceRow.PreviousTotalTaxAmount +=
                                    invoiceLineRow.PreviousTaxAmount;

                                invoiceRow.PreviousTotalGrossAmount +=
                                    invoiceLineRow.PreviousNetAmount +
                                    invoiceLineRow.PreviousTaxAmount;

                                invoiceRow.CorrectionTotalNetAmount +=
                                    invoiceLineRow.CorrectionNetAmount;

                                invoiceRow.CorrectionTotalTaxableBasis +=
                                    invoiceLineRow.CorrectionNetAmount;

                                invoiceRow.CorrectionTotalGrossAmount +=
                                    invoiceLineRow.CorrectionNetAmount +
                                    invoiceLineRow.CorrectionTaxAmount;

                                invoiceRow.CorrectionTotalTaxAmount +=
                                    invoiceLineRow.CorrectionTaxAmount;

                                invoiceRow.TotalNetAmount +=
                                    invoiceLineRow.NetAmount;

                                invoiceRow.TotalGrossAmount +=
                                    invoiceLineRow.NetAmount *
                                    (1 + invoiceLineRow.TaxRate / 100);

                                invoiceRow.TotalTaxAmount +=
                                    invoiceLineRow.NetAmount *
                                    (1 + invoiceLineRow.TaxRate / 100) -
                                    invoiceLineRow.NetAmount;

                                invoiceRow.TotalTaxableBasis +=
                                    invoiceLineRow.NetAmount;
                            }
                        }

                        //wstawianie tabeli vat
                        if (vrpInvoice.dok_Typ == 2)
                        {
                            // Type 2 VAT rows come from pozycjaVAT of this document. Tax is gross
                            // minus net, while the gross amount is net plus vt_WartVat, each
                            // divided by the exchange rate; taxable basis and taxable amount both
                            // hold the converted net.
                            vrcPozychaVATDA.Fill(vrcSubiektDS.pozycjaVAT, vrpInvoice.dok_Id);

                            foreach (pozycjaVATRow invVatLine in vrcSubiektDS.pozycjaVAT)
                            {
                                var vatSummaryRow =
                                    vrcAwizoDS.fakturaPozycjaVAT.NewfakturaPozycjaVATRow();
                                vatSummaryRow.faktura_id = invoiceRow.id;
                                vatSummaryRow.TaxRate = invVatLine.vt_VatProc;

                                if (invVatLine.vat_Symbol == "oo" || invVatLine.vat_Symbol == "OO")
                                    vatSummaryRow.TaxCategoryCode = "AE";
                                else if (invVatLine.vat_Symbol != "zw")
                                    vatSummaryRow.TaxCategoryCode = "S";
                                else
                                    vatSummaryRow.TaxCategoryCode = "E";

                                vatSummaryRow.TaxAmount = (invVatLine.vt_WartBrutto /
                                                                  vrpInvoice.dok_WalutaKurs) -
                                                                 (invVatLine.vt_WartNetto /
                                                                  vrpInvoice.dok_WalutaKurs);
                                vatSummaryRow.TaxableBasis = invVatLine.vt_WartNetto /
                                                                    vrpInvoice.dok_WalutaKurs;
                                vatSummaryRow.TaxableAmount = invVatLine.vt_WartNetto /
                                                                     vrpInvoice.dok_WalutaKurs;
                                vatSummaryRow.GrossAmount = (invVatLine.vt_WartNetto /
                                                                    vrpInvoice.dok_WalutaKurs) +
                                                                   (invVatLine.vt_WartVat /
                                                                    vrpInvoice.dok_WalutaKurs);

                                vrcAwizoDS.fakturaPozycjaVAT.AddfakturaPozycjaVATRow(
                                    vatSummaryRow);
                            }
                        }
                        else
                        {
                            // Other types build VAT rows from the exported lines, grouped by
                            // TaxRate through a DataTable.Select on the rate's text. The first
                            // line with a rate creates a row, which is added once its fields are
                            // set. Later lines with that rate add to the same row, so its
                            // TaxCategoryCode and PreviousTaxRate end up as the last such line's.
                            if (vrpInvoice.Isdok_DoDokIdNull() == false)
                            {
                                vrcPozychaVATDA.Fill(vrcSubiektDS.pozycjaVAT, vrpInvoice.dok_DoDokId);
                                vrcDok__DokIdKorektDA.Fill(vrcSubiektDS.dok__DokIdKorekt,
                                    vrpInvoice.dok_DoDokId);
                            }

                            foreach (fakturaPozycjaRow invoiceLineRow in vrcAwizoDS.fakturaPozycja)
                            {
                                var invVatLineIsNull = false;
                                fakturaPozycjaVATRow invVatLine;

                                if (vrcAwizoDS.fakturaPozycjaVAT.Select("TaxRate = '" + invoiceLineRow.TaxRate.ToString() + "'").Count() == 0)
                                {
                                    invVatLineIsNull = true;
                                    invVatLine = vrcAwizoDS.fakturaPozycjaVAT.NewfakturaPozycjaVATRow();
                                    invVatLine.faktura_id = invoiceRow.id;
                                }
                                else
                                {
                                    invVatLine = (fakturaPozycjaVATRow)vrcAwizoDS.fakturaPozycjaVAT.Select("TaxRate = '" + invoiceLineRow.TaxRate.ToString() + "'").GetValue(0);
                                }

                                invVatLine.TaxRate = invoiceLineRow.TaxRate;
                                invVatLine.TaxCategoryCode = invoiceLineRow.TaxCategoryCode;

                                // TaxAmount, the bases and the Previous sums build up line by
                                // line, while GrossAmount is recomputed each time from the
                                // accumulated TaxableAmount and the current line's rate.
                                invVatLine.TaxAmount = invoiceLineRow.NetAmount * (1 + invoiceLineRow.TaxRate / 100) - invoiceLineRow.NetAmount + invVatLine.TaxAmount;
                                invVatLine.TaxableBasis = invoiceLineRow.NetAmount + invVatLine.TaxableBasis;
                                invVatLine.TaxableAmount = invoiceLineRow.NetAmount + invVatLine.TaxableAmount;
                                invVatLine.GrossAmount = (1 + invoiceLineRow.TaxRate / 100) * invVatLine.TaxableAmount;

                                ///correction
                                invVatLine.PreviousTaxRate = invoiceLineRow.PreviousTaxRate;
                                // A VAT row's PreviousTaxCategoryCode copies its current category,
                                // not the lines' PreviousTaxCategoryCode.
                                invVatLine.PreviousTaxCategoryCode = invVatLine.TaxCategoryCode;
                                invVatLine.PreviousTaxAmount = invoiceLineRow.PreviousTaxAmount + invVatLine.PreviousTaxAmount;
                                invVatLine.PreviousTaxableBasis = invoiceLineRow.PreviousNetAmount + invVatLine.PreviousTaxableAmount;
                                invVatLine.PreviousTaxableAmount = invoiceLineRow.PreviousNetAmount + invVatLine.PreviousTaxableAmount;
                                invVatLine.PreviousGrossAmount = invoiceLineRow.PreviousNetAmount * (1 + invoiceLineRow.PreviousTaxRate / 100) + invVatLine.PreviousGrossAmount;

                                // The per-row correction tax subtracts amounts rounded to 2
                                // decimals away from zero, so 2.345 becomes 2.35. The final pass
                                // below replaces these values.
                                invVatLine.CorrectionTaxAmount = Math.Round(invVatLine.TaxAmount, 2, MidpointRounding.AwayFromZero) - Math.Round(invVatLine.PreviousTaxAmount, 2, MidpointRounding.AwayFromZero);
                                invVatLine.CorrectionTaxableBasis = invVatLine.TaxableBasis - invVatLine.PreviousTaxableBasis;
                                invVatLine.CorrectionTaxableAmount = invVatLine.TaxableAmount - invVatLine.PreviousTaxableAmount;
                                invVatLine.CorrectionGrossAmount = invVatLine.GrossAmount - invVatLine.PreviousGrossAmount;

                                if (invVatLineIsNull)
                                {
                                    vrcAwizoDS.fakturaPozycjaVAT.AddfakturaPozycjaVATRow(invVatLine);
                                }
                            }

                            //wyliczanie koncowych podkresleen
                            invoiceRow.CorrectionTotalTaxAmount = 0M;
                            // The final pass recomputes each VAT row's tax as TaxableAmount or
                            // PreviousTaxableAmount times TaxRate / 100, without rounding,
                            // replacing the accumulated values, and sums them into the header.
                            invoiceRow.PreviousTotalTaxAmount = 0M;
                            invoiceRow.TotalTaxAmount = 0M;

                            foreach (fakturaPozycjaVATRow invVatLine in vrcAwizoDS.fakturaPozycjaVAT)
                            {
                                invVatLine.PreviousTaxAmount = invVatLine.PreviousTaxableAmount * (invVatLine.TaxRate / 100);
                                invVatLine.TaxAmount = invVatLine.TaxableAmount * (invVatLine.TaxRate / 100);
                                invVatLine.CorrectionTaxAmount = invVatLine.TaxAmount - invVatLine.PreviousTaxAmount;

                                invoiceRow.CorrectionTotalTaxAmount = invVatLine.CorrectionTaxAmount + invoiceRow.CorrectionTotalTaxAmount;
                                // The gross totals are reassigned on every iteration from the
                                // running tax sum plus the taxable basis set earlier, so the last
                                // iteration's value stands: rows with tax 23 and 8 over a basis of
                                // 200 end at 31 + 200 = 231.
                                invoiceRow.CorrectionTotalGrossAmount = invoiceRow.CorrectionTotalTaxAmount + invoiceRow.CorrectionTotalTaxableBasis;
                                invoiceRow.PreviousTotalTaxAmount = invVatLine.PreviousTaxAmount + invoiceRow.PreviousTotalTaxAmount;
                                invoiceRow.PreviousTotalGrossAmount = invoiceRow.PreviousTotalTaxAmount + invoiceRow.PreviousTotalTaxableBasis;
                                invoiceRow.TotalTaxAmount = invoiceRow.TotalTaxAmount + invVatLine.TaxAmount;
                                invoiceRow.TotalGrossAmount = invoiceRow.TotalTaxAmount + invoiceRow.TotalTaxableBasis;
                            }
                        }

                        // The flags change on the passed row. The first time only,
                        // vrcQA.ZapiszDokumentyEksportowany stores the export mark for dok_Id,
                        // before the header row is added and before GenerateStandardXML runs.
                        vrpInvoice.eksportuj = false;

                        if (vrpInvoice.wyeksportowany == false)
                        {
                            vrpInvoice.wyeksportowany = true;
                            vrcQA.ZapiszDokumentyEksportowany(vrpInvoice.dok_Id);
                        }

                        // The header row is added last. After any exception above, the faktura
                        // table stays empty while the line table may already hold rows of this
                        // document.
                        vrcAwizoDS.faktura.AddfakturaRow(invoiceRow);
                    }
                }
                catch (Exception exc)
                {
                    // The full exception text is shown and the method returns, so
                    // GenerateStandardXML is not called for this document; the finally still runs.
                    Cl_Wspolna.Blad(exc.ToString());
                    return;
                }
                finally
                {
                    if (invoiceFromSubiekt != null)
                    {
                        // The document is closed with Zamknij before its COM wrapper is released.
                        // The manager, read from the shared vrsSubiekt or vrsNavireo object, is
                        // released as well.
                        invoiceFromSubiekt.Zamknij();
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(invoiceFromSubiekt);
                        invoiceFromSubiekt = null;
                    }
                    if (documentsManager != null)
                    {
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(documentsManager);
                        documentsManager = null;
                    }
                }

                // GenerateStandardXML takes no arguments and runs once the tables are filled,
                // including the case where eksportuj was false and the tables were only cleared.
                GenerateStandardXML();
            }
            catch (Exception exc)
            {
                // Errors outside the inner block, such as from the seller lookup or
                // GenerateStandardXML, are reported twice: first the full text, then the message
                // alone.
                Cl_Wspolna.Blad(exc.ToString());
                Cl_Wspolna.Blad(exc.Message);
            }
        }
    }
}
