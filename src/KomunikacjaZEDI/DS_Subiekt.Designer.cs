namespace KomunikacjaZEDI {
    public partial class DS_Subiekt: global::System.Data.DataSet {
        public partial class zzs_edi_DocumentGetDataTable: global::System.Data.TypedTableBase<zzs_edi_DocumentGetRow> {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn dok_Podtytul1Column {
                get {
                    return this.columndok_Podtytul1;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn dok_OrderNumberColumn {
                get {
                    return this.columndok_OrderNumber;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn dok_AdviceIdColumn {
                get {
                    return this.columndok_AdviceId;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public zzs_edi_DocumentGetRow this[int index] {
                get {
                    return ((zzs_edi_DocumentGetRow)(this.Rows[index]));
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public event zzs_edi_DocumentGetRowChangeEventHandler zzs_edi_DocumentGetRowChanging;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public event zzs_edi_DocumentGetRowChangeEventHandler zzs_edi_DocumentGetRowChanged;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public event zzs_edi_DocumentGetRowChangeEventHandler zzs_edi_DocumentGetRowDeleting;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public event zzs_edi_DocumentGetRowChangeEventHandler zzs_edi_DocumentGetRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public void Addzzs_edi_DocumentGetRow(zzs_edi_DocumentGetRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public zzs_edi_DocumentGetRow Addzzs_edi_DocumentGetRow(
                        int dok_Id, 
                        int dok_Typ, 
                        int dok_Podtyp, 
                        int dok_MagId, 
                        int dok_Nr, 
                        string dok_NrRoz, 
                        string dok_NrPelny, 
                        string dok_NrPelnyOryg, 
                        int dok_DoDokId, 
                        string dok_DoDokNrPelny, 
                        System.DateTime dok_DoDokDataWyst, 
                        string dok_MscWyst, 
                        System.DateTime dok_DataWyst, 
                        System.DateTime dok_DataMag, 
                        System.DateTime dok_DataOtrzym, 
                        int dok_PlatnikId, 
                        int dok_PlatnikAdreshId, 
                        int dok_OdbiorcaId, 
                        int dok_OdbiorcaAdreshId, 
                        int dok_PlatId, 
                        System.DateTime dok_PlatTermin, 
                        string dok_Wystawil, 
                        string dok_Odebral, 
                        int dok_PersonelId, 
                        int dok_CenyPoziom, 
                        int dok_CenyTyp, 
                        decimal dok_CenyKurs, 
                        decimal dok_CenyNarzut, 
                        decimal dok_RabatProc, 
                        decimal dok_WartUsNetto, 
                        decimal dok_WartUsBrutto, 
                        decimal dok_WartTwNetto, 
                        decimal dok_WartTwBrutto, 
                        decimal dok_WartOpZwr, 
                        decimal dok_WartOpWyd, 
                        decimal dok_WartMag, 
                        decimal dok_WartMagP, 
                        decimal dok_WartMagR, 
                        decimal dok_WartNetto, 
                        decimal dok_WartVat, 
                        decimal dok_WartBrutto, 
                        decimal dok_KwWartosc, 
                        decimal dok_KwGotowka, 
                        decimal dok_KwKarta, 
                        decimal dok_KwDoZaplaty, 
                        decimal dok_KwKredyt, 
                        decimal dok_KwReszta, 
                        string dok_Waluta, 
                        decimal dok_WalutaKurs, 
                        string dok_Uwagi, 
                        int dok_KatId, 
                        string dok_Tytul, 
                        string dok_Podtytul, 
                        int dok_Status, 
                        int dok_StatusKsieg, 
                        int dok_StatusFiskal, 
                        bool dok_StatusBlok, 
                        bool dok_JestTylkoDoOdczytu, 
                        bool dok_JestRuchMag, 
                        bool dok_JestZmianaDatyDokKas, 
                        bool dok_JestHOP, 
                        bool dok_JestVatNaEksport, 
                        bool dok_JestVatAuto, 
                        int dok_Algorytm, 
                        int dok_KartaId, 
                        int dok_KredytId, 
                        int dok_RodzajOperacjiVat, 
                        int dok_KodRodzajuTransakcji, 
                        int dok_StatusEx, 
                        int dok_ObiektGT, 
                        bool dok_Rozliczony, 
                        int dok_RejId, 
                        System.DateTime dok_TerminRealizacji, 
                        int dok_WalutaLiczbaJednostek, 
                        int dok_WalutaRodzajKursu, 
                        System.DateTime dok_WalutaDataKursu, 
                        int dok_WalutaIdBanku, 
                        int dok_CenyLiczbaJednostek, 
                        int dok_CenyRodzajKursu, 
                        System.DateTime dok_CenyDataKursu, 
                        int dok_CenyIdBanku, 
                        string adr_Nazwa, 
                        string adr_NazwaPelna, 
                        string adr_Telefon, 
                        string adr_Faks, 
                        string adr_Adres, 
                        string adr_Kod, 
                        string adr_Miejscowosc, 
                        string adr_NIP, 
                        string adr_Symbol,
                        string pa_KodPanstwaUE,
                        string kh_REGON,
                        string dok_AdviceNumber,
                        System.DateTime dok_DataMag1,
                        string rb_Numer,
                        string kh_Pole1,
                        string adr_Nazwa1,
                        bool wyeksportowany,
                        bool eksportuj,
                        System.DateTime dok_DataZakonczenia,
                        string dok_Podtytul1,
                        string dok_OrderNumber,
                        int dok_AdviceId) {
                zzs_edi_DocumentGetRow rowzzs_edi_DocumentGetRow = ((zzs_edi_DocumentGetRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        dok_Id,
                        dok_Typ,
                        dok_Podtyp,
                        dok_MagId,
                        dok_Nr,
                        dok_NrRoz,
                        dok_NrPelny,
                        dok_NrPelnyOryg,
                        dok_DoDokId,
                        dok_DoDokNrPelny,
                        dok_DoDokDataWyst,
                        dok_MscWyst,
                        dok_DataWyst,
                        dok_DataMag,
                        dok_DataOtrzym,
                        dok_PlatnikId,
                        dok_PlatnikAdreshId,
                        dok_OdbiorcaId,
                        dok_OdbiorcaAdreshId,
                        dok_PlatId,
                        dok_PlatTermin,
                        dok_Wystawil,
                        dok_Odebral,
                        dok_PersonelId,
                        dok_CenyPoziom,
                        dok_CenyTyp,
                        dok_CenyKurs,
                        dok_CenyNarzut,
                        dok_RabatProc,
                        dok_WartUsNetto,
                        dok_WartUsBrutto,
                        dok_WartTwNetto,
                        dok_WartTwBrutto,
                        dok_WartOpZwr,
                        dok_WartOpWyd,
                        dok_WartMag,
                        dok_WartMagP,
                        dok_WartMagR,
                        dok_WartNetto,
                        dok_WartVat,
                        dok_WartBrutto,
                        dok_KwWartosc,
                        dok_KwGotowka,
                        dok_KwKarta,
                        dok_KwDoZaplaty,
                        dok_KwKredyt,
                        dok_KwReszta,
                        dok_Waluta,
                        dok_WalutaKurs,
                        dok_Uwagi,
                        dok_KatId,
                        dok_Tytul,
                        dok_Podtytul,
                        dok_Status,
                        dok_StatusKsieg,
                        dok_StatusFiskal,
                        dok_StatusBlok,
                        dok_JestTylkoDoOdczytu,
                        dok_JestRuchMag,
                        dok_JestZmianaDatyDokKas,
                        dok_JestHOP,
                        dok_JestVatNaEksport,
                        dok_JestVatAuto,
                        dok_Algorytm,
                        dok_KartaId,
                        dok_KredytId,
                        dok_RodzajOperacjiVat,
                        dok_KodRodzajuTransakcji,
                        dok_StatusEx,
                        dok_ObiektGT,
                        dok_Rozliczony,
                        dok_RejId,
                        dok_TerminRealizacji,
                        dok_WalutaLiczbaJednostek,
                        dok_WalutaRodzajKursu,
                        dok_WalutaDataKursu,
                        dok_WalutaIdBanku,
                        dok_CenyLiczbaJednostek,
                        dok_CenyRodzajKursu,
                        dok_CenyDataKursu,
                        dok_CenyIdBanku,
                        adr_Nazwa,
                        adr_NazwaPelna,
                        adr_Telefon,
                        adr_Faks,
                        adr_Adres,
                        adr_Kod,
                        adr_Miejscowosc,
                        adr_NIP,
                        adr_Symbol,
                        pa_KodPanstwaUE,
                        kh_REGON,
                        dok_AdviceNumber,
                        dok_DataMag1,
                        rb_Numer,
                        kh_Pole1,
                        adr_Nazwa1,
                        wyeksportowany,
                        eksportuj,
                        dok_DataZakonczenia,
                        dok_Podtytul1,
                        dok_OrderNumber,
                        dok_AdviceId};
                rowzzs_edi_DocumentGetRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowzzs_edi_DocumentGetRow);
                return rowzzs_edi_DocumentGetRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                zzs_edi_DocumentGetDataTable cln = ((zzs_edi_DocumentGetDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new zzs_edi_DocumentGetDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal void InitVars() {
                this.columndok_Id = base.Columns["dok_Id"];
                this.columndok_Typ = base.Columns["dok_Typ"];
                this.columndok_Podtyp = base.Columns["dok_Podtyp"];
                this.columndok_MagId = base.Columns["dok_MagId"];
                this.columndok_Nr = base.Columns["dok_Nr"];
                this.columndok_NrRoz = base.Columns["dok_NrRoz"];
                this.columndok_NrPelny = base.Columns["dok_NrPelny"];
                this.columndok_NrPelnyOryg = base.Columns["dok_NrPelnyOryg"];
                this.columndok_DoDokId = base.Columns["dok_DoDokId"];
                this.columndok_DoDokNrPelny = base.Columns["dok_DoDokNrPelny"];
                this.columndok_DoDokDataWyst = base.Columns["dok_DoDokDataWyst"];
                this.columndok_MscWyst = base.Columns["dok_MscWyst"];
                this.columndok_DataWyst = base.Columns["dok_DataWyst"];
                this.columndok_DataMag = base.Columns["dok_DataMag"];
                this.columndok_DataOtrzym = base.Columns["dok_DataOtrzym"];
                this.columndok_PlatnikId = base.Columns["dok_PlatnikId"];
                this.columndok_PlatnikAdreshId = base.Columns["dok_PlatnikAdreshId"];
                this.columndok_OdbiorcaId = base.Columns["dok_OdbiorcaId"];
                this.columndok_OdbiorcaAdreshId = base.Columns["dok_OdbiorcaAdreshId"];
                this.columndok_PlatId = base.Columns["dok_PlatId"];
                this.columndok_PlatTermin = base.Columns["dok_PlatTermin"];
                this.columndok_Wystawil = base.Columns["dok_Wystawil"];
                this.columndok_Odebral = base.Columns["dok_Odebral"];
                this.columndok_PersonelId = base.Columns["dok_PersonelId"];
                this.columndok_CenyPoziom = base.Columns["dok_CenyPoziom"];
                this.columndok_CenyTyp = base.Columns["dok_CenyTyp"];
                this.columndok_CenyKurs = base.Columns["dok_CenyKurs"];
                this.columndok_CenyNarzut = base.Columns["dok_CenyNarzut"];
                this.columndok_RabatProc = base.Columns["dok_RabatProc"];
                this.columndok_WartUsNetto = base.Columns["dok_WartUsNetto"];
                this.columndok_WartUsBrutto = base.Columns["dok_WartUsBrutto"];
                this.columndok_WartTwNetto = base.Columns["dok_WartTwNetto"];
                this.columndok_WartTwBrutto = base.Columns["dok_WartTwBrutto"];
                this.columndok_WartOpZwr = base.Columns["dok_WartOpZwr"];
                this.columndok_WartOpWyd = base.Columns["dok_WartOpWyd"];
                this.columndok_WartMag = base.Columns["dok_WartMag"];
                this.columndok_WartMagP = base.Columns["dok_WartMagP"];
                this.columndok_WartMagR = base.Columns["dok_WartMagR"];
                this.columndok_WartNetto = base.Columns["dok_WartNetto"];
                this.columndok_WartVat = base.Columns["dok_WartVat"];
                this.columndok_WartBrutto = base.Columns["dok_WartBrutto"];
                this.columndok_KwWartosc = base.Columns["dok_KwWartosc"];
                this.columndok_KwGotowka = base.Columns["dok_KwGotowka"];
                this.columndok_KwKarta = base.Columns["dok_KwKarta"];
                this.columndok_KwDoZaplaty = base.Columns["dok_KwDoZaplaty"];
                this.columndok_KwKredyt = base.Columns["dok_KwKredyt"];
                this.columndok_KwReszta = base.Columns["dok_KwReszta"];
                this.columndok_Waluta = base.Columns["dok_Waluta"];
                this.columndok_WalutaKurs = base.Columns["dok_WalutaKurs"];
                this.columndok_Uwagi = base.Columns["dok_Uwagi"];
                this.columndok_KatId = base.Columns["dok_KatId"];
                this.columndok_Tytul = base.Columns["dok_Tytul"];
                this.columndok_Podtytul = base.Columns["dok_Podtytul"];
                this.columndok_Status = base.Columns["dok_Status"];
                this.columndok_StatusKsieg = base.Columns["dok_StatusKsieg"];
                this.columndok_StatusFiskal = base.Columns["dok_StatusFiskal"];
                this.columndok_StatusBlok = base.Columns["dok_StatusBlok"];
                this.columndok_JestTylkoDoOdczytu = base.Columns["dok_JestTylkoDoOdczytu"];
                this.columndok_JestRuchMag = base.Columns["dok_JestRuchMag"];
                this.columndok_JestZmianaDatyDokKas = base.Columns["dok_JestZmianaDatyDokKas"];
                this.columndok_JestHOP = base.Columns["dok_JestHOP"];
                this.columndok_JestVatNaEksport = base.Columns["dok_JestVatNaEksport"];
                this.columndok_JestVatAuto = base.Columns["dok_JestVatAuto"];
                this.columndok_Algorytm = base.Columns["dok_Algorytm"];
                this.columndok_KartaId = base.Columns["dok_KartaId"];
                this.columndok_KredytId = base.Columns["dok_KredytId"];
                this.columndok_RodzajOperacjiVat = base.Columns["dok_RodzajOperacjiVat"];
                this.columndok_KodRodzajuTransakcji = base.Columns["dok_KodRodzajuTransakcji"];
                this.columndok_StatusEx = base.Columns["dok_StatusEx"];
                this.columndok_ObiektGT = base.Columns["dok_ObiektGT"];
                this.columndok_Rozliczony = base.Columns["dok_Rozliczony"];
                this.columndok_RejId = base.Columns["dok_RejId"];
                this.columndok_TerminRealizacji = base.Columns["dok_TerminRealizacji"];
                this.columndok_WalutaLiczbaJednostek = base.Columns["dok_WalutaLiczbaJednostek"];
                this.columndok_WalutaRodzajKursu = base.Columns["dok_WalutaRodzajKursu"];
                this.columndok_WalutaDataKursu = base.Columns["dok_WalutaDataKursu"];
                this.columndok_WalutaIdBanku = base.Columns["dok_WalutaIdBanku"];
                this.columndok_CenyLiczbaJednostek = base.Columns["dok_CenyLiczbaJednostek"];
                this.columndok_CenyRodzajKursu = base.Columns["dok_CenyRodzajKursu"];
                this.columndok_CenyDataKursu = base.Columns["dok_CenyDataKursu"];
                this.columndok_CenyIdBanku = base.Columns["dok_CenyIdBanku"];
                this.columnadr_Nazwa = base.Columns["adr_Nazwa"];
                this.columnadr_NazwaPelna = base.Columns["adr_NazwaPelna"];
                this.columnadr_Telefon = base.Columns["adr_Telefon"];
                this.columnadr_Faks = base.Columns["adr_Faks"];
                this.columnadr_Adres = base.Columns["adr_Adres"];
                this.columnadr_Kod = base.Columns["adr_Kod"];
                this.columnadr_Miejscowosc = base.Columns["adr_Miejscowosc"];
                this.columnadr_NIP = base.Columns["adr_NIP"];
                this.columnadr_Symbol = base.Columns["adr_Symbol"];
                this.columnpa_KodPanstwaUE = base.Columns["pa_KodPanstwaUE"];
                this.columnkh_REGON = base.Columns["kh_REGON"];
                this.columndok_AdviceNumber = base.Columns["dok_AdviceNumber"];
                this.columndok_DataMag1 = base.Columns["dok_DataMag1"];
                this.columnrb_Numer = base.Columns["rb_Numer"];
                this.columnkh_Pole1 = base.Columns["kh_Pole1"];
                this.columnadr_Nazwa1 = base.Columns["adr_Nazwa1"];
                this.columnwyeksportowany = base.Columns["wyeksportowany"];
                this.columneksportuj = base.Columns["eksportuj"];
                this.columndok_DataZakonczenia = base.Columns["dok_DataZakonczenia"];
                this.columndok_Podtytul1 = base.Columns["dok_Podtytul1"];
                this.columndok_OrderNumber = base.Columns["dok_OrderNumber"];
                this.columndok_AdviceId = base.Columns["dok_AdviceId"];
            }
        }
    }
}
