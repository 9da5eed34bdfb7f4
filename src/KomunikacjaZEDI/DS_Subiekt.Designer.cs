namespace KomunikacjaZEDI {
    using System.Data;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("DS_Subiekt")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class DS_Subiekt: global::System.Data.DataSet {
        private zzs_edi_DocumentGetDataTable tablezzs_edi_DocumentGet;
        private zzs_edi_AdviceGetDataTable tablezzs_edi_AdviceGet;
        private podmiotDataTable tablepodmiot;
        private zzs_kze_KontrahentPobierzDataTable tablezzs_kze_KontrahentPobierz;
        private kontrahentDataTable tablekontrahent;
        private zzt_kze_KontrahentTowarDataTable tablezzt_kze_KontrahentTowar;
        private zzs_kze_KontrahentTowarPobierzDataTable tablezzs_kze_KontrahentTowarPobierz;
        private zzs_kze_KontrahentWyjatekPobierzDataTable tablezzs_kze_KontrahentWyjatekPobierz;
        private dok_PozycjaDataTable tabledok_Pozycja;
        private pozycjaKorygowanaDataTable tablepozycjaKorygowana;
        private pozycjaVATDataTable tablepozycjaVAT;
        private dok__DokIdKorektDataTable tabledok__DokIdKorekt;
        private sl_GrupaTwDataTable tablesl_GrupaTw;
        private sl_CechaTwDataTable tablesl_CechaTw;
        private tw__TowarDataTable tabletw__Towar;
        private sl_GrupaKhDataTable tablesl_GrupaKh;
        private sl_MagazynDataTable tablesl_Magazyn;
        private tw_ParametrDataTable tabletw_Parametr;
        private kh_ParametrGListaDataTable tablekh_ParametrGLista;
        
        public DS_Subiekt() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        public zzs_edi_DocumentGetDataTable zzs_edi_DocumentGet { get { return this.tablezzs_edi_DocumentGet; } }
        public zzs_edi_AdviceGetDataTable zzs_edi_AdviceGet { get { return this.tablezzs_edi_AdviceGet; } }
        public podmiotDataTable podmiot { get { return this.tablepodmiot; } }
        public zzs_kze_KontrahentPobierzDataTable zzs_kze_KontrahentPobierz { get { return this.tablezzs_kze_KontrahentPobierz; } }
        public kontrahentDataTable kontrahent { get { return this.tablekontrahent; } }
        public zzt_kze_KontrahentTowarDataTable zzt_kze_KontrahentTowar { get { return this.tablezzt_kze_KontrahentTowar; } }
        public zzs_kze_KontrahentTowarPobierzDataTable zzs_kze_KontrahentTowarPobierz { get { return this.tablezzs_kze_KontrahentTowarPobierz; } }
        public zzs_kze_KontrahentWyjatekPobierzDataTable zzs_kze_KontrahentWyjatekPobierz { get { return this.tablezzs_kze_KontrahentWyjatekPobierz; } }
        public dok_PozycjaDataTable dok_Pozycja { get { return this.tabledok_Pozycja; } }
        public pozycjaKorygowanaDataTable pozycjaKorygowana { get { return this.tablepozycjaKorygowana; } }
        public pozycjaVATDataTable pozycjaVAT { get { return this.tablepozycjaVAT; } }
        public dok__DokIdKorektDataTable dok__DokIdKorekt { get { return this.tabledok__DokIdKorekt; } }
        public sl_GrupaTwDataTable sl_GrupaTw { get { return this.tablesl_GrupaTw; } }
        public sl_CechaTwDataTable sl_CechaTw { get { return this.tablesl_CechaTw; } }
        public tw__TowarDataTable tw__Towar { get { return this.tabletw__Towar; } }
        public sl_GrupaKhDataTable sl_GrupaKh { get { return this.tablesl_GrupaKh; } }
        public sl_MagazynDataTable sl_Magazyn { get { return this.tablesl_Magazyn; } }
        public tw_ParametrDataTable tw_Parametr { get { return this.tabletw_Parametr; } }
        public kh_ParametrGListaDataTable kh_ParametrGLista { get { return this.tablekh_ParametrGLista; } }
        
        private void InitClass() {
            this.DataSetName = "DS_Subiekt";
            this.EnforceConstraints = true;
            this.tablezzs_edi_DocumentGet = new zzs_edi_DocumentGetDataTable();
            base.Tables.Add(this.tablezzs_edi_DocumentGet);
            this.tablezzs_edi_AdviceGet = new zzs_edi_AdviceGetDataTable();
            base.Tables.Add(this.tablezzs_edi_AdviceGet);
            this.tablepodmiot = new podmiotDataTable();
            base.Tables.Add(this.tablepodmiot);
            this.tablezzs_kze_KontrahentPobierz = new zzs_kze_KontrahentPobierzDataTable();
            base.Tables.Add(this.tablezzs_kze_KontrahentPobierz);
            this.tablekontrahent = new kontrahentDataTable();
            base.Tables.Add(this.tablekontrahent);
            this.tablezzt_kze_KontrahentTowar = new zzt_kze_KontrahentTowarDataTable();
            base.Tables.Add(this.tablezzt_kze_KontrahentTowar);
            this.tablezzs_kze_KontrahentTowarPobierz = new zzs_kze_KontrahentTowarPobierzDataTable();
            base.Tables.Add(this.tablezzs_kze_KontrahentTowarPobierz);
            this.tablezzs_kze_KontrahentWyjatekPobierz = new zzs_kze_KontrahentWyjatekPobierzDataTable();
            base.Tables.Add(this.tablezzs_kze_KontrahentWyjatekPobierz);
            this.tabledok_Pozycja = new dok_PozycjaDataTable();
            base.Tables.Add(this.tabledok_Pozycja);
            this.tablepozycjaKorygowana = new pozycjaKorygowanaDataTable();
            base.Tables.Add(this.tablepozycjaKorygowana);
            this.tablepozycjaVAT = new pozycjaVATDataTable();
            base.Tables.Add(this.tablepozycjaVAT);
            this.tabledok__DokIdKorekt = new dok__DokIdKorektDataTable();
            base.Tables.Add(this.tabledok__DokIdKorekt);
            this.tablesl_GrupaTw = new sl_GrupaTwDataTable();
            base.Tables.Add(this.tablesl_GrupaTw);
            this.tablesl_CechaTw = new sl_CechaTwDataTable();
            base.Tables.Add(this.tablesl_CechaTw);
            this.tabletw__Towar = new tw__TowarDataTable();
            base.Tables.Add(this.tabletw__Towar);
            this.tablesl_GrupaKh = new sl_GrupaKhDataTable();
            base.Tables.Add(this.tablesl_GrupaKh);
            this.tablesl_Magazyn = new sl_MagazynDataTable();
            base.Tables.Add(this.tablesl_Magazyn);
            this.tabletw_Parametr = new tw_ParametrDataTable();
            base.Tables.Add(this.tabletw_Parametr);
            this.tablekh_ParametrGLista = new kh_ParametrGListaDataTable();
            base.Tables.Add(this.tablekh_ParametrGLista);
        }
        
        public delegate void zzs_edi_DocumentGetRowChangeEventHandler(object sender, zzs_edi_DocumentGetRowChangeEvent e);
        
        public delegate void zzs_edi_AdviceGetRowChangeEventHandler(object sender, zzs_edi_AdviceGetRowChangeEvent e);
        
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class zzs_edi_DocumentGetDataTable: global::System.Data.TypedTableBase<zzs_edi_DocumentGetRow> {
            
            private DataColumn columndok_Id;
            private DataColumn columndok_Typ;
            private DataColumn columndok_Podtyp;
            private DataColumn columndok_MagId;
            private DataColumn columndok_Nr;
            private DataColumn columndok_NrRoz;
            private DataColumn columndok_NrPelny;
            private DataColumn columndok_NrPelnyOryg;
            private DataColumn columndok_DoDokId;
            private DataColumn columndok_DoDokNrPelny;
            private DataColumn columndok_DoDokDataWyst;
            private DataColumn columndok_MscWyst;
            private DataColumn columndok_DataWyst;
            private DataColumn columndok_DataMag;
            private DataColumn columndok_DataOtrzym;
            private DataColumn columndok_PlatnikId;
            private DataColumn columndok_PlatnikAdreshId;
            private DataColumn columndok_OdbiorcaId;
            private DataColumn columndok_OdbiorcaAdreshId;
            private DataColumn columndok_PlatId;
            private DataColumn columndok_PlatTermin;
            private DataColumn columndok_Wystawil;
            private DataColumn columndok_Odebral;
            private DataColumn columndok_PersonelId;
            private DataColumn columndok_CenyPoziom;
            private DataColumn columndok_CenyTyp;
            private DataColumn columndok_CenyKurs;
            private DataColumn columndok_CenyNarzut;
            private DataColumn columndok_RabatProc;
            private DataColumn columndok_WartUsNetto;
            private DataColumn columndok_WartUsBrutto;
            private DataColumn columndok_WartTwNetto;
            private DataColumn columndok_WartTwBrutto;
            private DataColumn columndok_WartOpZwr;
            private DataColumn columndok_WartOpWyd;
            private DataColumn columndok_WartMag;
            private DataColumn columndok_WartMagP;
            private DataColumn columndok_WartMagR;
            private DataColumn columndok_WartNetto;
            private DataColumn columndok_WartVat;
            private DataColumn columndok_WartBrutto;
            private DataColumn columndok_KwWartosc;
            private DataColumn columndok_KwGotowka;
            private DataColumn columndok_KwKarta;
            private DataColumn columndok_KwDoZaplaty;
            private DataColumn columndok_KwKredyt;
            private DataColumn columndok_KwReszta;
            private DataColumn columndok_Waluta;
            private DataColumn columndok_WalutaKurs;
            private DataColumn columndok_Uwagi;
            private DataColumn columndok_KatId;
            private DataColumn columndok_Tytul;
            private DataColumn columndok_Podtytul;
            private DataColumn columndok_Status;
            private DataColumn columndok_StatusKsieg;
            private DataColumn columndok_StatusFiskal;
            private DataColumn columndok_StatusBlok;
            private DataColumn columndok_JestTylkoDoOdczytu;
            private DataColumn columndok_JestRuchMag;
            private DataColumn columndok_JestZmianaDatyDokKas;
            private DataColumn columndok_JestHOP;
            private DataColumn columndok_JestVatNaEksport;
            private DataColumn columndok_JestVatAuto;
            private DataColumn columndok_Algorytm;
            private DataColumn columndok_KartaId;
            private DataColumn columndok_KredytId;
            private DataColumn columndok_RodzajOperacjiVat;
            private DataColumn columndok_KodRodzajuTransakcji;
            private DataColumn columndok_StatusEx;
            private DataColumn columndok_ObiektGT;
            private DataColumn columndok_Rozliczony;
            private DataColumn columndok_RejId;
            private DataColumn columndok_TerminRealizacji;
            private DataColumn columndok_WalutaLiczbaJednostek;
            private DataColumn columndok_WalutaRodzajKursu;
            private DataColumn columndok_WalutaDataKursu;
            private DataColumn columndok_WalutaIdBanku;
            private DataColumn columndok_CenyLiczbaJednostek;
            private DataColumn columndok_CenyRodzajKursu;
            private DataColumn columndok_CenyDataKursu;
            private DataColumn columndok_CenyIdBanku;
            private DataColumn columnadr_Nazwa;
            private DataColumn columnadr_NazwaPelna;
            private DataColumn columnadr_Telefon;
            private DataColumn columnadr_Faks;
            private DataColumn columnadr_Adres;
            private DataColumn columnadr_Kod;
            private DataColumn columnadr_Miejscowosc;
            private DataColumn columnadr_NIP;
            private DataColumn columnadr_Symbol;
            private DataColumn columnpa_KodPanstwaUE;
            private DataColumn columnkh_REGON;
            private DataColumn columndok_AdviceNumber;
            private DataColumn columndok_DataMag1;
            private DataColumn columnrb_Numer;
            private DataColumn columnkh_Pole1;
            private DataColumn columnadr_Nazwa1;
            private DataColumn columnwyeksportowany;
            private DataColumn columneksportuj;
            private DataColumn columndok_DataZakonczenia;
            private DataColumn columndok_Podtytul1;
            private DataColumn columndok_OrderNumber;
            private DataColumn columndok_AdviceId;
            
            public zzs_edi_DocumentGetDataTable() {
                this.TableName = "zzs_edi_DocumentGet";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public DataColumn dok_IdColumn { get { return this.columndok_Id; } }
            public DataColumn dok_TypColumn { get { return this.columndok_Typ; } }
            public DataColumn dok_PodtypColumn { get { return this.columndok_Podtyp; } }
            public DataColumn dok_NrPelnyColumn { get { return this.columndok_NrPelny; } }
            public DataColumn dok_DoDokIdColumn { get { return this.columndok_DoDokId; } }
            public DataColumn dok_DoDokNrPelnyColumn { get { return this.columndok_DoDokNrPelny; } }
            public DataColumn dok_DoDokDataWystColumn { get { return this.columndok_DoDokDataWyst; } }
            public DataColumn dok_DataWystColumn { get { return this.columndok_DataWyst; } }
            public DataColumn dok_DataMagColumn { get { return this.columndok_DataMag; } }
            public DataColumn dok_PlatnikIdColumn { get { return this.columndok_PlatnikId; } }
            public DataColumn dok_OdbiorcaIdColumn { get { return this.columndok_OdbiorcaId; } }
            public DataColumn dok_PlatTerminColumn { get { return this.columndok_PlatTermin; } }
            public DataColumn dok_WartNettoColumn { get { return this.columndok_WartNetto; } }
            public DataColumn dok_WartVatColumn { get { return this.columndok_WartVat; } }
            public DataColumn dok_KwWartoscColumn { get { return this.columndok_KwWartosc; } }
            public DataColumn dok_KwGotowkaColumn { get { return this.columndok_KwGotowka; } }
            public DataColumn dok_WalutaColumn { get { return this.columndok_Waluta; } }
            public DataColumn dok_WalutaKursColumn { get { return this.columndok_WalutaKurs; } }
            public DataColumn dok_UwagiColumn { get { return this.columndok_Uwagi; } }
            public DataColumn dok_PodtytulColumn { get { return this.columndok_Podtytul; } }
            public DataColumn adr_NazwaPelnaColumn { get { return this.columnadr_NazwaPelna; } }
            public DataColumn adr_AdresColumn { get { return this.columnadr_Adres; } }
            public DataColumn adr_KodColumn { get { return this.columnadr_Kod; } }
            public DataColumn adr_MiejscowoscColumn { get { return this.columnadr_Miejscowosc; } }
            public DataColumn adr_NIPColumn { get { return this.columnadr_NIP; } }
            public DataColumn pa_KodPanstwaUEColumn { get { return this.columnpa_KodPanstwaUE; } }
            public DataColumn kh_REGONColumn { get { return this.columnkh_REGON; } }
            public DataColumn dok_AdviceNumberColumn { get { return this.columndok_AdviceNumber; } }
            public DataColumn rb_NumerColumn { get { return this.columnrb_Numer; } }
            public DataColumn wyeksportowanyColumn { get { return this.columnwyeksportowany; } }
            public DataColumn eksportujColumn { get { return this.columneksportuj; } }
            public DataColumn dok_DataZakonczeniaColumn { get { return this.columndok_DataZakonczenia; } }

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
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            private void InitClass() {
                this.columndok_Id = new global::System.Data.DataColumn("dok_Id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_Id);
                this.columndok_Typ = new global::System.Data.DataColumn("dok_Typ", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_Typ);
                this.columndok_Podtyp = new global::System.Data.DataColumn("dok_Podtyp", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_Podtyp);
                this.columndok_MagId = new global::System.Data.DataColumn("dok_MagId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_MagId);
                this.columndok_Nr = new global::System.Data.DataColumn("dok_Nr", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_Nr);
                this.columndok_NrRoz = new global::System.Data.DataColumn("dok_NrRoz", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_NrRoz);
                this.columndok_NrPelny = new global::System.Data.DataColumn("dok_NrPelny", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_NrPelny);
                this.columndok_NrPelnyOryg = new global::System.Data.DataColumn("dok_NrPelnyOryg", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_NrPelnyOryg);
                this.columndok_DoDokId = new global::System.Data.DataColumn("dok_DoDokId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_DoDokId);
                this.columndok_DoDokNrPelny = new global::System.Data.DataColumn("dok_DoDokNrPelny", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_DoDokNrPelny);
                this.columndok_DoDokDataWyst = new global::System.Data.DataColumn("dok_DoDokDataWyst", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_DoDokDataWyst);
                this.columndok_MscWyst = new global::System.Data.DataColumn("dok_MscWyst", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_MscWyst);
                this.columndok_DataWyst = new global::System.Data.DataColumn("dok_DataWyst", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_DataWyst);
                this.columndok_DataMag = new global::System.Data.DataColumn("dok_DataMag", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_DataMag);
                this.columndok_DataOtrzym = new global::System.Data.DataColumn("dok_DataOtrzym", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_DataOtrzym);
                this.columndok_PlatnikId = new global::System.Data.DataColumn("dok_PlatnikId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_PlatnikId);
                this.columndok_PlatnikAdreshId = new global::System.Data.DataColumn("dok_PlatnikAdreshId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_PlatnikAdreshId);
                this.columndok_OdbiorcaId = new global::System.Data.DataColumn("dok_OdbiorcaId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_OdbiorcaId);
                this.columndok_OdbiorcaAdreshId = new global::System.Data.DataColumn("dok_OdbiorcaAdreshId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_OdbiorcaAdreshId);
                this.columndok_PlatId = new global::System.Data.DataColumn("dok_PlatId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_PlatId);
                this.columndok_PlatTermin = new global::System.Data.DataColumn("dok_PlatTermin", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_PlatTermin);
                this.columndok_Wystawil = new global::System.Data.DataColumn("dok_Wystawil", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_Wystawil);
                this.columndok_Odebral = new global::System.Data.DataColumn("dok_Odebral", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_Odebral);
                this.columndok_PersonelId = new global::System.Data.DataColumn("dok_PersonelId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_PersonelId);
                this.columndok_CenyPoziom = new global::System.Data.DataColumn("dok_CenyPoziom", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_CenyPoziom);
                this.columndok_CenyTyp = new global::System.Data.DataColumn("dok_CenyTyp", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_CenyTyp);
                this.columndok_CenyKurs = new global::System.Data.DataColumn("dok_CenyKurs", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_CenyKurs);
                this.columndok_CenyNarzut = new global::System.Data.DataColumn("dok_CenyNarzut", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_CenyNarzut);
                this.columndok_RabatProc = new global::System.Data.DataColumn("dok_RabatProc", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_RabatProc);
                this.columndok_WartUsNetto = new global::System.Data.DataColumn("dok_WartUsNetto", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_WartUsNetto);
                this.columndok_WartUsBrutto = new global::System.Data.DataColumn("dok_WartUsBrutto", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_WartUsBrutto);
                this.columndok_WartTwNetto = new global::System.Data.DataColumn("dok_WartTwNetto", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_WartTwNetto);
                this.columndok_WartTwBrutto = new global::System.Data.DataColumn("dok_WartTwBrutto", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_WartTwBrutto);
                this.columndok_WartOpZwr = new global::System.Data.DataColumn("dok_WartOpZwr", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_WartOpZwr);
                this.columndok_WartOpWyd = new global::System.Data.DataColumn("dok_WartOpWyd", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_WartOpWyd);
                this.columndok_WartMag = new global::System.Data.DataColumn("dok_WartMag", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_WartMag);
                this.columndok_WartMagP = new global::System.Data.DataColumn("dok_WartMagP", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_WartMagP);
                this.columndok_WartMagR = new global::System.Data.DataColumn("dok_WartMagR", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_WartMagR);
                this.columndok_WartNetto = new global::System.Data.DataColumn("dok_WartNetto", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_WartNetto);
                this.columndok_WartVat = new global::System.Data.DataColumn("dok_WartVat", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_WartVat);
                this.columndok_WartBrutto = new global::System.Data.DataColumn("dok_WartBrutto", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_WartBrutto);
                this.columndok_KwWartosc = new global::System.Data.DataColumn("dok_KwWartosc", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_KwWartosc);
                this.columndok_KwGotowka = new global::System.Data.DataColumn("dok_KwGotowka", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_KwGotowka);
                this.columndok_KwKarta = new global::System.Data.DataColumn("dok_KwKarta", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_KwKarta);
                this.columndok_KwDoZaplaty = new global::System.Data.DataColumn("dok_KwDoZaplaty", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_KwDoZaplaty);
                this.columndok_KwKredyt = new global::System.Data.DataColumn("dok_KwKredyt", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_KwKredyt);
                this.columndok_KwReszta = new global::System.Data.DataColumn("dok_KwReszta", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_KwReszta);
                this.columndok_Waluta = new global::System.Data.DataColumn("dok_Waluta", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_Waluta);
                this.columndok_WalutaKurs = new global::System.Data.DataColumn("dok_WalutaKurs", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_WalutaKurs);
                this.columndok_Uwagi = new global::System.Data.DataColumn("dok_Uwagi", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_Uwagi);
                this.columndok_KatId = new global::System.Data.DataColumn("dok_KatId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_KatId);
                this.columndok_Tytul = new global::System.Data.DataColumn("dok_Tytul", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_Tytul);
                this.columndok_Podtytul = new global::System.Data.DataColumn("dok_Podtytul", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_Podtytul);
                this.columndok_Status = new global::System.Data.DataColumn("dok_Status", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_Status);
                this.columndok_StatusKsieg = new global::System.Data.DataColumn("dok_StatusKsieg", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_StatusKsieg);
                this.columndok_StatusFiskal = new global::System.Data.DataColumn("dok_StatusFiskal", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_StatusFiskal);
                this.columndok_StatusBlok = new global::System.Data.DataColumn("dok_StatusBlok", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_StatusBlok);
                this.columndok_JestTylkoDoOdczytu = new global::System.Data.DataColumn("dok_JestTylkoDoOdczytu", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_JestTylkoDoOdczytu);
                this.columndok_JestRuchMag = new global::System.Data.DataColumn("dok_JestRuchMag", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_JestRuchMag);
                this.columndok_JestZmianaDatyDokKas = new global::System.Data.DataColumn("dok_JestZmianaDatyDokKas", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_JestZmianaDatyDokKas);
                this.columndok_JestHOP = new global::System.Data.DataColumn("dok_JestHOP", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_JestHOP);
                this.columndok_JestVatNaEksport = new global::System.Data.DataColumn("dok_JestVatNaEksport", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_JestVatNaEksport);
                this.columndok_JestVatAuto = new global::System.Data.DataColumn("dok_JestVatAuto", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_JestVatAuto);
                this.columndok_Algorytm = new global::System.Data.DataColumn("dok_Algorytm", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_Algorytm);
                this.columndok_KartaId = new global::System.Data.DataColumn("dok_KartaId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_KartaId);
                this.columndok_KredytId = new global::System.Data.DataColumn("dok_KredytId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_KredytId);
                this.columndok_RodzajOperacjiVat = new global::System.Data.DataColumn("dok_RodzajOperacjiVat", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_RodzajOperacjiVat);
                this.columndok_KodRodzajuTransakcji = new global::System.Data.DataColumn("dok_KodRodzajuTransakcji", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_KodRodzajuTransakcji);
                this.columndok_StatusEx = new global::System.Data.DataColumn("dok_StatusEx", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_StatusEx);
                this.columndok_ObiektGT = new global::System.Data.DataColumn("dok_ObiektGT", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_ObiektGT);
                this.columndok_Rozliczony = new global::System.Data.DataColumn("dok_Rozliczony", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_Rozliczony);
                this.columndok_RejId = new global::System.Data.DataColumn("dok_RejId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_RejId);
                this.columndok_TerminRealizacji = new global::System.Data.DataColumn("dok_TerminRealizacji", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_TerminRealizacji);
                this.columndok_WalutaLiczbaJednostek = new global::System.Data.DataColumn("dok_WalutaLiczbaJednostek", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_WalutaLiczbaJednostek);
                this.columndok_WalutaRodzajKursu = new global::System.Data.DataColumn("dok_WalutaRodzajKursu", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_WalutaRodzajKursu);
                this.columndok_WalutaDataKursu = new global::System.Data.DataColumn("dok_WalutaDataKursu", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_WalutaDataKursu);
                this.columndok_WalutaIdBanku = new global::System.Data.DataColumn("dok_WalutaIdBanku", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_WalutaIdBanku);
                this.columndok_CenyLiczbaJednostek = new global::System.Data.DataColumn("dok_CenyLiczbaJednostek", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_CenyLiczbaJednostek);
                this.columndok_CenyRodzajKursu = new global::System.Data.DataColumn("dok_CenyRodzajKursu", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_CenyRodzajKursu);
                this.columndok_CenyDataKursu = new global::System.Data.DataColumn("dok_CenyDataKursu", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_CenyDataKursu);
                this.columndok_CenyIdBanku = new global::System.Data.DataColumn("dok_CenyIdBanku", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_CenyIdBanku);
                this.columnadr_Nazwa = new global::System.Data.DataColumn("adr_Nazwa", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnadr_Nazwa);
                this.columnadr_NazwaPelna = new global::System.Data.DataColumn("adr_NazwaPelna", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnadr_NazwaPelna);
                this.columnadr_Telefon = new global::System.Data.DataColumn("adr_Telefon", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnadr_Telefon);
                this.columnadr_Faks = new global::System.Data.DataColumn("adr_Faks", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnadr_Faks);
                this.columnadr_Adres = new global::System.Data.DataColumn("adr_Adres", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnadr_Adres);
                this.columnadr_Kod = new global::System.Data.DataColumn("adr_Kod", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnadr_Kod);
                this.columnadr_Miejscowosc = new global::System.Data.DataColumn("adr_Miejscowosc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnadr_Miejscowosc);
                this.columnadr_NIP = new global::System.Data.DataColumn("adr_NIP", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnadr_NIP);
                this.columnadr_Symbol = new global::System.Data.DataColumn("adr_Symbol", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnadr_Symbol);
                this.columnpa_KodPanstwaUE = new global::System.Data.DataColumn("pa_KodPanstwaUE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpa_KodPanstwaUE);
                this.columnkh_REGON = new global::System.Data.DataColumn("kh_REGON", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkh_REGON);
                this.columndok_AdviceNumber = new global::System.Data.DataColumn("dok_AdviceNumber", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_AdviceNumber);
                this.columndok_DataMag1 = new global::System.Data.DataColumn("dok_DataMag1", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_DataMag1);
                this.columnrb_Numer = new global::System.Data.DataColumn("rb_Numer", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrb_Numer);
                this.columnkh_Pole1 = new global::System.Data.DataColumn("kh_Pole1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkh_Pole1);
                this.columnadr_Nazwa1 = new global::System.Data.DataColumn("adr_Nazwa1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnadr_Nazwa1);
                this.columnwyeksportowany = new global::System.Data.DataColumn("wyeksportowany", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnwyeksportowany);
                this.columneksportuj = new global::System.Data.DataColumn("eksportuj", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columneksportuj);
                this.columndok_DataZakonczenia = new global::System.Data.DataColumn("dok_DataZakonczenia", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_DataZakonczenia);
                this.columndok_Podtytul1 = new global::System.Data.DataColumn("dok_Podtytul1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_Podtytul1);
                this.columndok_OrderNumber = new global::System.Data.DataColumn("dok_OrderNumber", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_OrderNumber);
                this.columndok_AdviceId = new global::System.Data.DataColumn("dok_AdviceId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_AdviceId);
                this.columndok_Id.AllowDBNull = false;
                this.columndok_Typ.AllowDBNull = false;
                this.columndok_Podtyp.AllowDBNull = false;
                this.columndok_NrRoz.MaxLength = 3;
                this.columndok_NrPelny.AllowDBNull = false;
                this.columndok_NrPelny.MaxLength = 30;
                this.columndok_NrPelnyOryg.AllowDBNull = false;
                this.columndok_NrPelnyOryg.MaxLength = 30;
                this.columndok_DoDokId.DefaultValue = ((object)(0));
                this.columndok_DoDokNrPelny.AllowDBNull = false;
                this.columndok_DoDokNrPelny.MaxLength = 30;
                this.columndok_DoDokDataWyst.ReadOnly = true;
                this.columndok_MscWyst.AllowDBNull = false;
                this.columndok_MscWyst.MaxLength = 40;
                this.columndok_DataWyst.AllowDBNull = false;
                this.columndok_DataMag.AllowDBNull = false;
                this.columndok_Wystawil.AllowDBNull = false;
                this.columndok_Wystawil.MaxLength = 40;
                this.columndok_Odebral.AllowDBNull = false;
                this.columndok_Odebral.MaxLength = 40;
                this.columndok_CenyNarzut.AllowDBNull = false;
                this.columndok_RabatProc.AllowDBNull = false;
                this.columndok_WartUsNetto.AllowDBNull = false;
                this.columndok_WartUsBrutto.AllowDBNull = false;
                this.columndok_WartTwNetto.AllowDBNull = false;
                this.columndok_WartTwBrutto.AllowDBNull = false;
                this.columndok_WartOpZwr.AllowDBNull = false;
                this.columndok_WartOpWyd.AllowDBNull = false;
                this.columndok_WartMag.AllowDBNull = false;
                this.columndok_WartMagP.AllowDBNull = false;
                this.columndok_WartMagR.AllowDBNull = false;
                this.columndok_WartNetto.AllowDBNull = false;
                this.columndok_WartVat.AllowDBNull = false;
                this.columndok_WartBrutto.AllowDBNull = false;
                this.columndok_Waluta.MaxLength = 3;
                this.columndok_WalutaKurs.AllowDBNull = false;
                this.columndok_Uwagi.AllowDBNull = false;
                this.columndok_Uwagi.MaxLength = 500;
                this.columndok_Tytul.AllowDBNull = false;
                this.columndok_Tytul.MaxLength = 50;
                this.columndok_Podtytul.AllowDBNull = false;
                this.columndok_Podtytul.MaxLength = 50;
                this.columndok_Status.AllowDBNull = false;
                this.columndok_StatusKsieg.AllowDBNull = false;
                this.columndok_StatusFiskal.AllowDBNull = false;
                this.columndok_StatusBlok.AllowDBNull = false;
                this.columndok_JestTylkoDoOdczytu.AllowDBNull = false;
                this.columndok_JestRuchMag.AllowDBNull = false;
                this.columndok_JestZmianaDatyDokKas.AllowDBNull = false;
                this.columndok_JestHOP.AllowDBNull = false;
                this.columndok_JestVatNaEksport.AllowDBNull = false;
                this.columndok_JestVatAuto.AllowDBNull = false;
                this.columndok_Algorytm.AllowDBNull = false;
                this.columndok_RodzajOperacjiVat.AllowDBNull = false;
                this.columndok_Rozliczony.AllowDBNull = false;
                this.columndok_WalutaLiczbaJednostek.AllowDBNull = false;
                this.columndok_CenyLiczbaJednostek.AllowDBNull = false;
                this.columnadr_Nazwa.AllowDBNull = false;
                this.columnadr_Nazwa.MaxLength = 51;
                this.columnadr_NazwaPelna.AllowDBNull = false;
                this.columnadr_NazwaPelna.MaxLength = 255;
                this.columnadr_Telefon.AllowDBNull = false;
                this.columnadr_Telefon.MaxLength = 35;
                this.columnadr_Faks.AllowDBNull = false;
                this.columnadr_Faks.MaxLength = 35;
                this.columnadr_Adres.ReadOnly = true;
                this.columnadr_Adres.MaxLength = 82;
                this.columnadr_Kod.AllowDBNull = false;
                this.columnadr_Kod.MaxLength = 8;
                this.columnadr_Miejscowosc.AllowDBNull = false;
                this.columnadr_Miejscowosc.MaxLength = 40;
                this.columnadr_NIP.AllowDBNull = false;
                this.columnadr_NIP.MaxLength = 20;
                this.columnadr_Symbol.AllowDBNull = false;
                this.columnadr_Symbol.MaxLength = 20;
                this.columnpa_KodPanstwaUE.AllowDBNull = false;
                this.columnpa_KodPanstwaUE.MaxLength = 2;
                this.columnkh_REGON.AllowDBNull = false;
                this.columnkh_REGON.MaxLength = 20;
                this.columndok_AdviceNumber.ReadOnly = true;
                this.columndok_AdviceNumber.MaxLength = 30;
                this.columndok_DataMag1.ReadOnly = true;
                this.columnrb_Numer.ReadOnly = true;
                this.columnrb_Numer.MaxLength = 50;
                this.columnkh_Pole1.AllowDBNull = false;
                this.columnkh_Pole1.MaxLength = 50;
                this.columnadr_Nazwa1.AllowDBNull = false;
                this.columnadr_Nazwa1.MaxLength = 51;
                this.columnwyeksportowany.DefaultValue = ((object)(false));
                this.columndok_Podtytul1.DefaultValue = ((object)(""));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public zzs_edi_DocumentGetRow Newzzs_edi_DocumentGetRow() {
                return ((zzs_edi_DocumentGetRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new zzs_edi_DocumentGetRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(zzs_edi_DocumentGetRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.zzs_edi_DocumentGetRowChanged != null)) {
                    this.zzs_edi_DocumentGetRowChanged(this, new zzs_edi_DocumentGetRowChangeEvent(((zzs_edi_DocumentGetRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.zzs_edi_DocumentGetRowChanging != null)) {
                    this.zzs_edi_DocumentGetRowChanging(this, new zzs_edi_DocumentGetRowChangeEvent(((zzs_edi_DocumentGetRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.zzs_edi_DocumentGetRowDeleted != null)) {
                    this.zzs_edi_DocumentGetRowDeleted(this, new zzs_edi_DocumentGetRowChangeEvent(((zzs_edi_DocumentGetRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.zzs_edi_DocumentGetRowDeleting != null)) {
                    this.zzs_edi_DocumentGetRowDeleting(this, new zzs_edi_DocumentGetRowChangeEvent(((zzs_edi_DocumentGetRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public void Removezzs_edi_DocumentGetRow(zzs_edi_DocumentGetRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class zzs_edi_AdviceGetDataTable : global::System.Data.TypedTableBase<zzs_edi_AdviceGetRow> {
            
            private DataColumn columndok_Id;
            private DataColumn columndok_Typ;
            private DataColumn columndok_Podtyp;
            private DataColumn columndok_MagId;
            private DataColumn columndok_Nr;
            private DataColumn columndok_NrRoz;
            private DataColumn columndok_NrPelny;
            private DataColumn columndok_NrPelnyOryg;
            private DataColumn columndok_DoDokId;
            private DataColumn columndok_DoDokNrPelny;
            private DataColumn columndok_DoDokDataWyst;
            private DataColumn columndok_MscWyst;
            private DataColumn columndok_DataWyst;
            private DataColumn columndok_DataMag;
            private DataColumn columndok_DataOtrzym;
            private DataColumn columndok_PlatnikId;
            private DataColumn columndok_PlatnikAdreshId;
            private DataColumn columndok_OdbiorcaId;
            private DataColumn columndok_OdbiorcaAdreshId;
            private DataColumn columndok_PlatId;
            private DataColumn columndok_PlatTermin;
            private DataColumn columndok_Wystawil;
            private DataColumn columndok_Odebral;
            private DataColumn columndok_PersonelId;
            private DataColumn columndok_CenyPoziom;
            private DataColumn columndok_CenyTyp;
            private DataColumn columndok_CenyKurs;
            private DataColumn columndok_CenyNarzut;
            private DataColumn columndok_RabatProc;
            private DataColumn columndok_WartUsNetto;
            private DataColumn columndok_WartUsBrutto;
            private DataColumn columndok_WartTwNetto;
            private DataColumn columndok_WartTwBrutto;
            private DataColumn columndok_WartOpZwr;
            private DataColumn columndok_WartOpWyd;
            private DataColumn columndok_WartMag;
            private DataColumn columndok_WartMagP;
            private DataColumn columndok_WartMagR;
            private DataColumn columndok_WartNetto;
            private DataColumn columndok_WartVat;
            private DataColumn columndok_WartBrutto;
            private DataColumn columndok_KwWartosc;
            private DataColumn columndok_KwGotowka;
            private DataColumn columndok_KwKarta;
            private DataColumn columndok_KwDoZaplaty;
            private DataColumn columndok_KwKredyt;
            private DataColumn columndok_KwReszta;
            private DataColumn columndok_Waluta;
            private DataColumn columndok_WalutaKurs;
            private DataColumn columndok_Uwagi;
            private DataColumn columndok_KatId;
            private DataColumn columndok_Tytul;
            private DataColumn columndok_Podtytul;
            private DataColumn columndok_Status;
            private DataColumn columndok_StatusKsieg;
            private DataColumn columndok_StatusFiskal;
            private DataColumn columndok_StatusBlok;
            private DataColumn columndok_JestTylkoDoOdczytu;
            private DataColumn columndok_JestRuchMag;
            private DataColumn columndok_JestZmianaDatyDokKas;
            private DataColumn columndok_JestHOP;
            private DataColumn columndok_JestVatNaEksport;
            private DataColumn columndok_JestVatAuto;
            private DataColumn columndok_Algorytm;
            private DataColumn columndok_KartaId;
            private DataColumn columndok_KredytId;
            private DataColumn columndok_RodzajOperacjiVat;
            private DataColumn columndok_KodRodzajuTransakcji;
            private DataColumn columndok_StatusEx;
            private DataColumn columndok_ObiektGT;
            private DataColumn columndok_Rozliczony;
            private DataColumn columndok_RejId;
            private DataColumn columndok_TerminRealizacji;
            private DataColumn columndok_WalutaLiczbaJednostek;
            private DataColumn columndok_WalutaRodzajKursu;
            private DataColumn columndok_WalutaDataKursu;
            private DataColumn columndok_WalutaIdBanku;
            private DataColumn columndok_CenyLiczbaJednostek;
            private DataColumn columndok_CenyRodzajKursu;
            private DataColumn columndok_CenyDataKursu;
            private DataColumn columndok_CenyIdBanku;
            private DataColumn columnadr_Nazwa;
            private DataColumn columnadr_NazwaPelna;
            private DataColumn columnadr_Telefon;
            private DataColumn columnadr_Faks;
            private DataColumn columnadr_Adres;
            private DataColumn columnadr_Kod;
            private DataColumn columnadr_Miejscowosc;
            private DataColumn columnadr_NIP;
            private DataColumn columnadr_Symbol;
            private DataColumn columnpa_KodPanstwaUE;
            private DataColumn columnkh_REGON;
            private DataColumn columndok_NrPelny1;
            private DataColumn columndok_DataMag1;
            private DataColumn columnrb_Numer;
            private DataColumn columnkh_Pole1;
            private DataColumn columnadr_Nazwa1;
            private DataColumn columnwyeksportowany;
            private DataColumn columneksportuj;
            private DataColumn columnPlatnikTelefon;
            private DataColumn columnPlatnikEmail;
            private DataColumn columndok_TypRelation;
            private DataColumn columnadr_NazwaPlatnik;
            private DataColumn columnadr_AdresPlatnik;
            private DataColumn columnadr_MiejscowoscPlatnik;
            private DataColumn columnadr_KodPlatnik;
            private DataColumn columnwyeksportowany1;
            private DataColumn columnadr_NIPPlatnik;
            
            public zzs_edi_AdviceGetDataTable() {
                this.TableName = "zzs_edi_AdviceGet";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public event zzs_edi_AdviceGetRowChangeEventHandler zzs_edi_AdviceGetRowChanging;
            public event zzs_edi_AdviceGetRowChangeEventHandler zzs_edi_AdviceGetRowChanged;
            public event zzs_edi_AdviceGetRowChangeEventHandler zzs_edi_AdviceGetRowDeleting;
            public event zzs_edi_AdviceGetRowChangeEventHandler zzs_edi_AdviceGetRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            private void InitClass() {
                this.columndok_Id = new global::System.Data.DataColumn("dok_Id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_Id);
                this.columndok_Typ = new global::System.Data.DataColumn("dok_Typ", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_Typ);
                this.columndok_Podtyp = new global::System.Data.DataColumn("dok_Podtyp", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_Podtyp);
                this.columndok_MagId = new global::System.Data.DataColumn("dok_MagId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_MagId);
                this.columndok_Nr = new global::System.Data.DataColumn("dok_Nr", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_Nr);
                this.columndok_NrRoz = new global::System.Data.DataColumn("dok_NrRoz", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_NrRoz);
                this.columndok_NrPelny = new global::System.Data.DataColumn("dok_NrPelny", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_NrPelny);
                this.columndok_NrPelnyOryg = new global::System.Data.DataColumn("dok_NrPelnyOryg", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_NrPelnyOryg);
                this.columndok_DoDokId = new global::System.Data.DataColumn("dok_DoDokId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_DoDokId);
                this.columndok_DoDokNrPelny = new global::System.Data.DataColumn("dok_DoDokNrPelny", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_DoDokNrPelny);
                this.columndok_DoDokDataWyst = new global::System.Data.DataColumn("dok_DoDokDataWyst", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_DoDokDataWyst);
                this.columndok_MscWyst = new global::System.Data.DataColumn("dok_MscWyst", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_MscWyst);
                this.columndok_DataWyst = new global::System.Data.DataColumn("dok_DataWyst", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_DataWyst);
                this.columndok_DataMag = new global::System.Data.DataColumn("dok_DataMag", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_DataMag);
                this.columndok_DataOtrzym = new global::System.Data.DataColumn("dok_DataOtrzym", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_DataOtrzym);
                this.columndok_PlatnikId = new global::System.Data.DataColumn("dok_PlatnikId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_PlatnikId);
                this.columndok_PlatnikAdreshId = new global::System.Data.DataColumn("dok_PlatnikAdreshId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_PlatnikAdreshId);
                this.columndok_OdbiorcaId = new global::System.Data.DataColumn("dok_OdbiorcaId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_OdbiorcaId);
                this.columndok_OdbiorcaAdreshId = new global::System.Data.DataColumn("dok_OdbiorcaAdreshId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_OdbiorcaAdreshId);
                this.columndok_PlatId = new global::System.Data.DataColumn("dok_PlatId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_PlatId);
                this.columndok_PlatTermin = new global::System.Data.DataColumn("dok_PlatTermin", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_PlatTermin);
                this.columndok_Wystawil = new global::System.Data.DataColumn("dok_Wystawil", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_Wystawil);
                this.columndok_Odebral = new global::System.Data.DataColumn("dok_Odebral", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_Odebral);
                this.columndok_PersonelId = new global::System.Data.DataColumn("dok_PersonelId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_PersonelId);
                this.columndok_CenyPoziom = new global::System.Data.DataColumn("dok_CenyPoziom", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_CenyPoziom);
                this.columndok_CenyTyp = new global::System.Data.DataColumn("dok_CenyTyp", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_CenyTyp);
                this.columndok_CenyKurs = new global::System.Data.DataColumn("dok_CenyKurs", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_CenyKurs);
                this.columndok_CenyNarzut = new global::System.Data.DataColumn("dok_CenyNarzut", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_CenyNarzut);
                this.columndok_RabatProc = new global::System.Data.DataColumn("dok_RabatProc", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_RabatProc);
                this.columndok_WartUsNetto = new global::System.Data.DataColumn("dok_WartUsNetto", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_WartUsNetto);
                this.columndok_WartUsBrutto = new global::System.Data.DataColumn("dok_WartUsBrutto", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_WartUsBrutto);
                this.columndok_WartTwNetto = new global::System.Data.DataColumn("dok_WartTwNetto", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_WartTwNetto);
                this.columndok_WartTwBrutto = new global::System.Data.DataColumn("dok_WartTwBrutto", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_WartTwBrutto);
                this.columndok_WartOpZwr = new global::System.Data.DataColumn("dok_WartOpZwr", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_WartOpZwr);
                this.columndok_WartOpWyd = new global::System.Data.DataColumn("dok_WartOpWyd", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_WartOpWyd);
                this.columndok_WartMag = new global::System.Data.DataColumn("dok_WartMag", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_WartMag);
                this.columndok_WartMagP = new global::System.Data.DataColumn("dok_WartMagP", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_WartMagP);
                this.columndok_WartMagR = new global::System.Data.DataColumn("dok_WartMagR", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_WartMagR);
                this.columndok_WartNetto = new global::System.Data.DataColumn("dok_WartNetto", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_WartNetto);
                this.columndok_WartVat = new global::System.Data.DataColumn("dok_WartVat", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_WartVat);
                this.columndok_WartBrutto = new global::System.Data.DataColumn("dok_WartBrutto", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_WartBrutto);
                this.columndok_KwWartosc = new global::System.Data.DataColumn("dok_KwWartosc", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_KwWartosc);
                this.columndok_KwGotowka = new global::System.Data.DataColumn("dok_KwGotowka", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_KwGotowka);
                this.columndok_KwKarta = new global::System.Data.DataColumn("dok_KwKarta", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_KwKarta);
                this.columndok_KwDoZaplaty = new global::System.Data.DataColumn("dok_KwDoZaplaty", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_KwDoZaplaty);
                this.columndok_KwKredyt = new global::System.Data.DataColumn("dok_KwKredyt", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_KwKredyt);
                this.columndok_KwReszta = new global::System.Data.DataColumn("dok_KwReszta", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_KwReszta);
                this.columndok_Waluta = new global::System.Data.DataColumn("dok_Waluta", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_Waluta);
                this.columndok_WalutaKurs = new global::System.Data.DataColumn("dok_WalutaKurs", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_WalutaKurs);
                this.columndok_Uwagi = new global::System.Data.DataColumn("dok_Uwagi", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_Uwagi);
                this.columndok_KatId = new global::System.Data.DataColumn("dok_KatId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_KatId);
                this.columndok_Tytul = new global::System.Data.DataColumn("dok_Tytul", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_Tytul);
                this.columndok_Podtytul = new global::System.Data.DataColumn("dok_Podtytul", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_Podtytul);
                this.columndok_Status = new global::System.Data.DataColumn("dok_Status", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_Status);
                this.columndok_StatusKsieg = new global::System.Data.DataColumn("dok_StatusKsieg", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_StatusKsieg);
                this.columndok_StatusFiskal = new global::System.Data.DataColumn("dok_StatusFiskal", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_StatusFiskal);
                this.columndok_StatusBlok = new global::System.Data.DataColumn("dok_StatusBlok", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_StatusBlok);
                this.columndok_JestTylkoDoOdczytu = new global::System.Data.DataColumn("dok_JestTylkoDoOdczytu", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_JestTylkoDoOdczytu);
                this.columndok_JestRuchMag = new global::System.Data.DataColumn("dok_JestRuchMag", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_JestRuchMag);
                this.columndok_JestZmianaDatyDokKas = new global::System.Data.DataColumn("dok_JestZmianaDatyDokKas", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_JestZmianaDatyDokKas);
                this.columndok_JestHOP = new global::System.Data.DataColumn("dok_JestHOP", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_JestHOP);
                this.columndok_JestVatNaEksport = new global::System.Data.DataColumn("dok_JestVatNaEksport", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_JestVatNaEksport);
                this.columndok_JestVatAuto = new global::System.Data.DataColumn("dok_JestVatAuto", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_JestVatAuto);
                this.columndok_Algorytm = new global::System.Data.DataColumn("dok_Algorytm", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_Algorytm);
                this.columndok_KartaId = new global::System.Data.DataColumn("dok_KartaId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_KartaId);
                this.columndok_KredytId = new global::System.Data.DataColumn("dok_KredytId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_KredytId);
                this.columndok_RodzajOperacjiVat = new global::System.Data.DataColumn("dok_RodzajOperacjiVat", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_RodzajOperacjiVat);
                this.columndok_KodRodzajuTransakcji = new global::System.Data.DataColumn("dok_KodRodzajuTransakcji", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_KodRodzajuTransakcji);
                this.columndok_StatusEx = new global::System.Data.DataColumn("dok_StatusEx", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_StatusEx);
                this.columndok_ObiektGT = new global::System.Data.DataColumn("dok_ObiektGT", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_ObiektGT);
                this.columndok_Rozliczony = new global::System.Data.DataColumn("dok_Rozliczony", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_Rozliczony);
                this.columndok_RejId = new global::System.Data.DataColumn("dok_RejId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_RejId);
                this.columndok_TerminRealizacji = new global::System.Data.DataColumn("dok_TerminRealizacji", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_TerminRealizacji);
                this.columndok_WalutaLiczbaJednostek = new global::System.Data.DataColumn("dok_WalutaLiczbaJednostek", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_WalutaLiczbaJednostek);
                this.columndok_WalutaRodzajKursu = new global::System.Data.DataColumn("dok_WalutaRodzajKursu", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_WalutaRodzajKursu);
                this.columndok_WalutaDataKursu = new global::System.Data.DataColumn("dok_WalutaDataKursu", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_WalutaDataKursu);
                this.columndok_WalutaIdBanku = new global::System.Data.DataColumn("dok_WalutaIdBanku", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_WalutaIdBanku);
                this.columndok_CenyLiczbaJednostek = new global::System.Data.DataColumn("dok_CenyLiczbaJednostek", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_CenyLiczbaJednostek);
                this.columndok_CenyRodzajKursu = new global::System.Data.DataColumn("dok_CenyRodzajKursu", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_CenyRodzajKursu);
                this.columndok_CenyDataKursu = new global::System.Data.DataColumn("dok_CenyDataKursu", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_CenyDataKursu);
                this.columndok_CenyIdBanku = new global::System.Data.DataColumn("dok_CenyIdBanku", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_CenyIdBanku);
                this.columnadr_Nazwa = new global::System.Data.DataColumn("adr_Nazwa", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnadr_Nazwa);
                this.columnadr_NazwaPelna = new global::System.Data.DataColumn("adr_NazwaPelna", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnadr_NazwaPelna);
                this.columnadr_Telefon = new global::System.Data.DataColumn("adr_Telefon", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnadr_Telefon);
                this.columnadr_Faks = new global::System.Data.DataColumn("adr_Faks", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnadr_Faks);
                this.columnadr_Adres = new global::System.Data.DataColumn("adr_Adres", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnadr_Adres);
                this.columnadr_Kod = new global::System.Data.DataColumn("adr_Kod", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnadr_Kod);
                this.columnadr_Miejscowosc = new global::System.Data.DataColumn("adr_Miejscowosc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnadr_Miejscowosc);
                this.columnadr_NIP = new global::System.Data.DataColumn("adr_NIP", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnadr_NIP);
                this.columnadr_Symbol = new global::System.Data.DataColumn("adr_Symbol", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnadr_Symbol);
                this.columnpa_KodPanstwaUE = new global::System.Data.DataColumn("pa_KodPanstwaUE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpa_KodPanstwaUE);
                this.columnkh_REGON = new global::System.Data.DataColumn("kh_REGON", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkh_REGON);
                this.columndok_NrPelny1 = new global::System.Data.DataColumn("dok_NrPelny1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_NrPelny1);
                this.columndok_DataMag1 = new global::System.Data.DataColumn("dok_DataMag1", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_DataMag1);
                this.columnrb_Numer = new global::System.Data.DataColumn("rb_Numer", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrb_Numer);
                this.columnkh_Pole1 = new global::System.Data.DataColumn("kh_Pole1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkh_Pole1);
                this.columnadr_Nazwa1 = new global::System.Data.DataColumn("adr_Nazwa1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnadr_Nazwa1);
                this.columnwyeksportowany = new global::System.Data.DataColumn("wyeksportowany", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnwyeksportowany);
                this.columneksportuj = new global::System.Data.DataColumn("eksportuj", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columneksportuj);
                this.columnPlatnikTelefon = new global::System.Data.DataColumn("PlatnikTelefon", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPlatnikTelefon);
                this.columnPlatnikEmail = new global::System.Data.DataColumn("PlatnikEmail", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPlatnikEmail);
                this.columndok_TypRelation = new global::System.Data.DataColumn("dok_TypRelation", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndok_TypRelation);
                this.columnadr_NazwaPlatnik = new global::System.Data.DataColumn("adr_NazwaPlatnik", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnadr_NazwaPlatnik);
                this.columnadr_AdresPlatnik = new global::System.Data.DataColumn("adr_AdresPlatnik", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnadr_AdresPlatnik);
                this.columnadr_MiejscowoscPlatnik = new global::System.Data.DataColumn("adr_MiejscowoscPlatnik", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnadr_MiejscowoscPlatnik);
                this.columnadr_KodPlatnik = new global::System.Data.DataColumn("adr_KodPlatnik", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnadr_KodPlatnik);
                this.columnwyeksportowany1 = new global::System.Data.DataColumn("wyeksportowany1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnwyeksportowany1);
                this.columnadr_NIPPlatnik = new global::System.Data.DataColumn("adr_NIPPlatnik", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnadr_NIPPlatnik);
                this.columndok_Id.AllowDBNull = false;
                this.columndok_Typ.AllowDBNull = false;
                this.columndok_Podtyp.AllowDBNull = false;
                this.columndok_NrRoz.MaxLength = 3;
                this.columndok_NrPelny.AllowDBNull = false;
                this.columndok_NrPelny.MaxLength = 30;
                this.columndok_NrPelnyOryg.AllowDBNull = false;
                this.columndok_NrPelnyOryg.MaxLength = 30;
                this.columndok_DoDokId.DefaultValue = 0;
                this.columndok_DoDokNrPelny.AllowDBNull = false;
                this.columndok_DoDokNrPelny.MaxLength = 30;
                this.columndok_MscWyst.AllowDBNull = false;
                this.columndok_MscWyst.MaxLength = 40;
                this.columndok_DataWyst.AllowDBNull = false;
                this.columndok_DataMag.AllowDBNull = false;
                this.columndok_Wystawil.AllowDBNull = false;
                this.columndok_Wystawil.MaxLength = 40;
                this.columndok_Odebral.AllowDBNull = false;
                this.columndok_Odebral.MaxLength = 40;
                this.columndok_CenyNarzut.AllowDBNull = false;
                this.columndok_RabatProc.AllowDBNull = false;
                this.columndok_WartUsNetto.AllowDBNull = false;
                this.columndok_WartUsBrutto.AllowDBNull = false;
                this.columndok_WartTwNetto.AllowDBNull = false;
                this.columndok_WartTwBrutto.AllowDBNull = false;
                this.columndok_WartOpZwr.AllowDBNull = false;
                this.columndok_WartOpWyd.AllowDBNull = false;
                this.columndok_WartMag.AllowDBNull = false;
                this.columndok_WartMagP.AllowDBNull = false;
                this.columndok_WartMagR.AllowDBNull = false;
                this.columndok_WartNetto.AllowDBNull = false;
                this.columndok_WartVat.AllowDBNull = false;
                this.columndok_WartBrutto.AllowDBNull = false;
                this.columndok_Waluta.MaxLength = 3;
                this.columndok_WalutaKurs.AllowDBNull = false;
                this.columndok_Uwagi.AllowDBNull = false;
                this.columndok_Uwagi.MaxLength = 500;
                this.columndok_Tytul.AllowDBNull = false;
                this.columndok_Tytul.MaxLength = 50;
                this.columndok_Podtytul.AllowDBNull = false;
                this.columndok_Podtytul.MaxLength = 50;
                this.columndok_Status.AllowDBNull = false;
                this.columndok_StatusKsieg.AllowDBNull = false;
                this.columndok_StatusFiskal.AllowDBNull = false;
                this.columndok_StatusBlok.AllowDBNull = false;
                this.columndok_JestTylkoDoOdczytu.AllowDBNull = false;
                this.columndok_JestRuchMag.AllowDBNull = false;
                this.columndok_JestZmianaDatyDokKas.AllowDBNull = false;
                this.columndok_JestHOP.AllowDBNull = false;
                this.columndok_JestVatNaEksport.AllowDBNull = false;
                this.columndok_JestVatAuto.AllowDBNull = false;
                this.columndok_Algorytm.AllowDBNull = false;
                this.columndok_RodzajOperacjiVat.AllowDBNull = false;
                this.columndok_Rozliczony.AllowDBNull = false;
                this.columndok_WalutaLiczbaJednostek.AllowDBNull = false;
                this.columndok_CenyLiczbaJednostek.AllowDBNull = false;
                this.columnadr_Nazwa.AllowDBNull = false;
                this.columnadr_Nazwa.MaxLength = 51;
                this.columnadr_NazwaPelna.AllowDBNull = false;
                this.columnadr_NazwaPelna.MaxLength = 255;
                this.columnadr_Telefon.AllowDBNull = false;
                this.columnadr_Telefon.MaxLength = 35;
                this.columnadr_Faks.AllowDBNull = false;
                this.columnadr_Faks.MaxLength = 35;
                this.columnadr_Adres.ReadOnly = true;
                this.columnadr_Adres.MaxLength = 82;
                this.columnadr_Kod.AllowDBNull = false;
                this.columnadr_Kod.MaxLength = 8;
                this.columnadr_Miejscowosc.AllowDBNull = false;
                this.columnadr_Miejscowosc.MaxLength = 40;
                this.columnadr_NIP.AllowDBNull = false;
                this.columnadr_NIP.MaxLength = 20;
                this.columnadr_Symbol.AllowDBNull = false;
                this.columnadr_Symbol.MaxLength = 20;
                this.columnpa_KodPanstwaUE.AllowDBNull = false;
                this.columnpa_KodPanstwaUE.MaxLength = 2;
                this.columnkh_REGON.AllowDBNull = false;
                this.columnkh_REGON.MaxLength = 20;
                this.columndok_NrPelny1.ReadOnly = true;
                this.columndok_NrPelny1.MaxLength = 30;
                this.columndok_DataMag1.ReadOnly = true;
                this.columnrb_Numer.ReadOnly = true;
                this.columnrb_Numer.MaxLength = 50;
                this.columnkh_Pole1.AllowDBNull = false;
                this.columnkh_Pole1.MaxLength = 50;
                this.columnadr_Nazwa1.AllowDBNull = false;
                this.columnadr_Nazwa1.MaxLength = 51;
                this.columnPlatnikTelefon.AllowDBNull = false;
                this.columnPlatnikEmail.AllowDBNull = false;
                this.columndok_TypRelation.DefaultValue = 0;
                this.columnadr_NazwaPlatnik.AllowDBNull = false;
                this.columnadr_NazwaPlatnik.MaxLength = 51;
                this.columnadr_AdresPlatnik.ReadOnly = true;
                this.columnadr_AdresPlatnik.MaxLength = 82;
                this.columnadr_MiejscowoscPlatnik.AllowDBNull = false;
                this.columnadr_MiejscowoscPlatnik.MaxLength = 40;
                this.columnadr_KodPlatnik.AllowDBNull = false;
                this.columnadr_KodPlatnik.MaxLength = 8;
                this.columnwyeksportowany1.ReadOnly = true;
                this.columnwyeksportowany1.Caption = "wyeksportowany";
                this.columnwyeksportowany1.MaxLength = 5;
                this.columnadr_NIPPlatnik.AllowDBNull = false;
                this.columnadr_NIPPlatnik.MaxLength = 20;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public zzs_edi_AdviceGetRow Newzzs_edi_AdviceGetRow() {
                return ((zzs_edi_AdviceGetRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new zzs_edi_AdviceGetRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(zzs_edi_AdviceGetRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.zzs_edi_AdviceGetRowChanged != null)) {
                    this.zzs_edi_AdviceGetRowChanged(this, new zzs_edi_AdviceGetRowChangeEvent(((zzs_edi_AdviceGetRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.zzs_edi_AdviceGetRowChanging != null)) {
                    this.zzs_edi_AdviceGetRowChanging(this, new zzs_edi_AdviceGetRowChangeEvent(((zzs_edi_AdviceGetRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.zzs_edi_AdviceGetRowDeleted != null)) {
                    this.zzs_edi_AdviceGetRowDeleted(this, new zzs_edi_AdviceGetRowChangeEvent(((zzs_edi_AdviceGetRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.zzs_edi_AdviceGetRowDeleting != null)) {
                    this.zzs_edi_AdviceGetRowDeleting(this, new zzs_edi_AdviceGetRowChangeEvent(((zzs_edi_AdviceGetRow)(e.Row)), e.Action));
                }
            }
        }
        
        [System.Serializable()]
        public partial class podmiotDataTable : TypedTableBase<podmiotRow> {
            
            private DataColumn columnpd_Regon;
            private DataColumn columnadr_Nazwa;
            private DataColumn columnadr_NazwaPelna;
            private DataColumn columnadr_NIP;
            private DataColumn columnadr_Adres;
            private DataColumn columnadr_Miejscowosc;
            private DataColumn columnadr_Kod;
            private DataColumn columnpa_KodPanstwaUE;
            private DataColumn columnrb_Numer;
            
            public podmiotDataTable() {
                this.TableName = "podmiot";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public DataColumn pd_RegonColumn { get { return this.columnpd_Regon; } }
            public DataColumn adr_NazwaColumn { get { return this.columnadr_Nazwa; } }
            public DataColumn adr_NazwaPelnaColumn { get { return this.columnadr_NazwaPelna; } }
            public DataColumn adr_NIPColumn { get { return this.columnadr_NIP; } }
            public DataColumn adr_AdresColumn { get { return this.columnadr_Adres; } }
            public DataColumn adr_MiejscowoscColumn { get { return this.columnadr_Miejscowosc; } }
            public DataColumn adr_KodColumn { get { return this.columnadr_Kod; } }
            public DataColumn pa_KodPanstwaUEColumn { get { return this.columnpa_KodPanstwaUE; } }
            public DataColumn rb_NumerColumn { get { return this.columnrb_Numer; } }
            
            private void InitClass() {
                this.columnpd_Regon = new DataColumn("pd_Regon", typeof(string));
                base.Columns.Add(this.columnpd_Regon);
                this.columnadr_Nazwa = new DataColumn("adr_Nazwa", typeof(string));
                base.Columns.Add(this.columnadr_Nazwa);
                this.columnadr_NazwaPelna = new DataColumn("adr_NazwaPelna", typeof(string));
                base.Columns.Add(this.columnadr_NazwaPelna);
                this.columnadr_NIP = new DataColumn("adr_NIP", typeof(string));
                base.Columns.Add(this.columnadr_NIP);
                this.columnadr_Adres = new DataColumn("adr_Adres", typeof(string));
                base.Columns.Add(this.columnadr_Adres);
                this.columnadr_Miejscowosc = new DataColumn("adr_Miejscowosc", typeof(string));
                base.Columns.Add(this.columnadr_Miejscowosc);
                this.columnadr_Kod = new DataColumn("adr_Kod", typeof(string));
                base.Columns.Add(this.columnadr_Kod);
                this.columnpa_KodPanstwaUE = new DataColumn("pa_KodPanstwaUE", typeof(string));
                base.Columns.Add(this.columnpa_KodPanstwaUE);
                this.columnrb_Numer = new DataColumn("rb_Numer", typeof(string));
                base.Columns.Add(this.columnrb_Numer);
            }
            
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new podmiotRow(builder);
            }
            
            protected override System.Type GetRowType() {
                return typeof(podmiotRow);
            }
        }
        
        [System.Serializable()]
        public partial class zzs_kze_KontrahentPobierzDataTable : TypedTableBase<zzs_kze_KontrahentPobierzRow> {
            
            private DataColumn columnkh_Id;
            private DataColumn columnkh_REGON;
            private DataColumn columnadr_Symbol;
            private DataColumn columnadr_Nazwa;
            private DataColumn columnadr_NazwaPelna;
            private DataColumn columnadr_Telefon;
            private DataColumn columnadr_Faks;
            private DataColumn columnadr_Adres;
            private DataColumn columnadr_Kod;
            private DataColumn columnadr_Miejscowosc;
            private DataColumn columnadr_NIP;
            private DataColumn columnpa_KodPanstwaUE;
            private DataColumn columnrb_Numer;
            
            public zzs_kze_KontrahentPobierzDataTable() {
                this.TableName = "zzs_kze_KontrahentPobierz";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public DataColumn kh_IdColumn { get { return this.columnkh_Id; } }
            public DataColumn kh_REGONColumn { get { return this.columnkh_REGON; } }
            public DataColumn adr_NazwaColumn { get { return this.columnadr_Nazwa; } }
            public DataColumn adr_NazwaPelnaColumn { get { return this.columnadr_NazwaPelna; } }
            public DataColumn adr_AdresColumn { get { return this.columnadr_Adres; } }
            public DataColumn adr_KodColumn { get { return this.columnadr_Kod; } }
            public DataColumn adr_MiejscowoscColumn { get { return this.columnadr_Miejscowosc; } }
            public DataColumn adr_NIPColumn { get { return this.columnadr_NIP; } }
            public DataColumn pa_KodPanstwaUEColumn { get { return this.columnpa_KodPanstwaUE; } }
            public DataColumn rb_NumerColumn { get { return this.columnrb_Numer; } }
            
            private void InitClass() {
                this.columnkh_Id = new DataColumn("kh_Id", typeof(int));
                base.Columns.Add(this.columnkh_Id);
                this.columnkh_REGON = new DataColumn("kh_REGON", typeof(string));
                base.Columns.Add(this.columnkh_REGON);
                this.columnadr_Symbol = new DataColumn("adr_Symbol", typeof(string));
                base.Columns.Add(this.columnadr_Symbol);
                this.columnadr_Nazwa = new DataColumn("adr_Nazwa", typeof(string));
                base.Columns.Add(this.columnadr_Nazwa);
                this.columnadr_NazwaPelna = new DataColumn("adr_NazwaPelna", typeof(string));
                base.Columns.Add(this.columnadr_NazwaPelna);
                this.columnadr_Telefon = new DataColumn("adr_Telefon", typeof(string));
                base.Columns.Add(this.columnadr_Telefon);
                this.columnadr_Faks = new DataColumn("adr_Faks", typeof(string));
                base.Columns.Add(this.columnadr_Faks);
                this.columnadr_Adres = new DataColumn("adr_Adres", typeof(string));
                base.Columns.Add(this.columnadr_Adres);
                this.columnadr_Kod = new DataColumn("adr_Kod", typeof(string));
                base.Columns.Add(this.columnadr_Kod);
                this.columnadr_Miejscowosc = new DataColumn("adr_Miejscowosc", typeof(string));
                base.Columns.Add(this.columnadr_Miejscowosc);
                this.columnadr_NIP = new DataColumn("adr_NIP", typeof(string));
                base.Columns.Add(this.columnadr_NIP);
                this.columnpa_KodPanstwaUE = new DataColumn("pa_KodPanstwaUE", typeof(string));
                base.Columns.Add(this.columnpa_KodPanstwaUE);
                this.columnrb_Numer = new DataColumn("rb_Numer", typeof(string));
                base.Columns.Add(this.columnrb_Numer);
            }
            
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new zzs_kze_KontrahentPobierzRow(builder);
            }
            
            protected override System.Type GetRowType() {
                return typeof(zzs_kze_KontrahentPobierzRow);
            }
        }
        
        [System.Serializable()]
        public partial class kontrahentDataTable : TypedTableBase<kontrahentRow> {
            
            private DataColumn columnkh_Id;
            private DataColumn columnkh_REGON;
            private DataColumn columnadr_Nazwa;
            
            public kontrahentDataTable() {
                this.TableName = "kontrahent";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public DataColumn kh_IdColumn { get { return this.columnkh_Id; } }
            public DataColumn kh_REGONColumn { get { return this.columnkh_REGON; } }
            public DataColumn adr_NazwaColumn { get { return this.columnadr_Nazwa; } }
            
            private void InitClass() {
                this.columnkh_Id = new DataColumn("kh_Id", typeof(int));
                base.Columns.Add(this.columnkh_Id);
                this.columnkh_REGON = new DataColumn("kh_REGON", typeof(string));
                base.Columns.Add(this.columnkh_REGON);
                this.columnadr_Nazwa = new DataColumn("adr_Nazwa", typeof(string));
                base.Columns.Add(this.columnadr_Nazwa);
            }
            
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new kontrahentRow(builder);
            }
            
            protected override System.Type GetRowType() {
                return typeof(kontrahentRow);
            }
        }
        
        [System.Serializable()]
        public partial class zzt_kze_KontrahentTowarDataTable : TypedTableBase<zzt_kze_KontrahentTowarRow> {
            
            private DataColumn columnkt_id;
            private DataColumn columnkh_id;
            private DataColumn columnkt_ILN;
            private DataColumn columntw_id;
            private DataColumn columnkt_bic;
            private DataColumn columnkt_iup;
            private DataColumn columnkt_picom;
            private DataColumn columnkt_pie;
            private DataColumn columnkt_grade;
            
            public zzt_kze_KontrahentTowarDataTable() {
                this.TableName = "zzt_kze_KontrahentTowar";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public DataColumn kt_bicColumn { get { return this.columnkt_bic; } }
            public DataColumn kt_iupColumn { get { return this.columnkt_iup; } }
            public DataColumn kt_picomColumn { get { return this.columnkt_picom; } }
            public DataColumn kt_pieColumn { get { return this.columnkt_pie; } }
            public DataColumn kt_gradeColumn { get { return this.columnkt_grade; } }
            
            public int Count { get { return this.Rows.Count; } }
            
            public zzt_kze_KontrahentTowarRow this[int index] { get { return ((zzt_kze_KontrahentTowarRow)(this.Rows[index])); } }
            
            private void InitClass() {
                this.columnkt_id = new DataColumn("kt_id", typeof(int));
                base.Columns.Add(this.columnkt_id);
                this.columnkh_id = new DataColumn("kh_id", typeof(int));
                base.Columns.Add(this.columnkh_id);
                this.columnkt_ILN = new DataColumn("kt_ILN", typeof(long));
                base.Columns.Add(this.columnkt_ILN);
                this.columntw_id = new DataColumn("tw_id", typeof(int));
                base.Columns.Add(this.columntw_id);
                this.columnkt_bic = new DataColumn("kt_bic", typeof(string));
                base.Columns.Add(this.columnkt_bic);
                this.columnkt_iup = new DataColumn("kt_iup", typeof(string));
                base.Columns.Add(this.columnkt_iup);
                this.columnkt_picom = new DataColumn("kt_picom", typeof(string));
                base.Columns.Add(this.columnkt_picom);
                this.columnkt_pie = new DataColumn("kt_pie", typeof(string));
                base.Columns.Add(this.columnkt_pie);
                this.columnkt_grade = new DataColumn("kt_grade", typeof(string));
                base.Columns.Add(this.columnkt_grade);
            }
            
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new zzt_kze_KontrahentTowarRow(builder);
            }
            
            protected override System.Type GetRowType() {
                return typeof(zzt_kze_KontrahentTowarRow);
            }
        }
        
        [System.Serializable()]
        public partial class zzs_kze_KontrahentTowarPobierzDataTable : TypedTableBase<zzs_kze_KontrahentTowarPobierzRow> {
            
            private DataColumn columntw_Id;
            private DataColumn columntw_Symbol;
            private DataColumn columntw_Rodzaj;
            private DataColumn columntw_Nazwa;
            private DataColumn columntw_DostSymbol;
            private DataColumn columntw_JednMiary;
            private DataColumn columntw_Opis;
            private DataColumn columntw_PodstKodKresk;
            private DataColumn columnkt_bic;
            private DataColumn columnIstnieje;
            
            public zzs_kze_KontrahentTowarPobierzDataTable() {
                this.TableName = "zzs_kze_KontrahentTowarPobierz";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public DataColumn kt_bicColumn { get { return this.columnkt_bic; } }
            public DataColumn IstniejeColumn { get { return this.columnIstnieje; } }
            
            private void InitClass() {
                this.columntw_Id = new DataColumn("tw_Id", typeof(int));
                base.Columns.Add(this.columntw_Id);
                this.columntw_Symbol = new DataColumn("tw_Symbol", typeof(string));
                base.Columns.Add(this.columntw_Symbol);
                this.columntw_Rodzaj = new DataColumn("tw_Rodzaj", typeof(int));
                base.Columns.Add(this.columntw_Rodzaj);
                this.columntw_Nazwa = new DataColumn("tw_Nazwa", typeof(string));
                base.Columns.Add(this.columntw_Nazwa);
                this.columntw_DostSymbol = new DataColumn("tw_DostSymbol", typeof(string));
                base.Columns.Add(this.columntw_DostSymbol);
                this.columntw_JednMiary = new DataColumn("tw_JednMiary", typeof(string));
                base.Columns.Add(this.columntw_JednMiary);
                this.columntw_Opis = new DataColumn("tw_Opis", typeof(string));
                base.Columns.Add(this.columntw_Opis);
                this.columntw_PodstKodKresk = new DataColumn("tw_PodstKodKresk", typeof(string));
                base.Columns.Add(this.columntw_PodstKodKresk);
                this.columnkt_bic = new DataColumn("kt_bic", typeof(string));
                base.Columns.Add(this.columnkt_bic);
                this.columnIstnieje = new DataColumn("Istnieje", typeof(int));
                base.Columns.Add(this.columnIstnieje);
            }
            
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new zzs_kze_KontrahentTowarPobierzRow(builder);
            }
            
            protected override System.Type GetRowType() {
                return typeof(zzs_kze_KontrahentTowarPobierzRow);
            }
        }
        
        [System.Serializable()]
        public partial class zzs_kze_KontrahentWyjatekPobierzDataTable : TypedTableBase<zzs_kze_KontrahentWyjatekPobierzRow> {
            
            private DataColumn columnkw_id;
            private DataColumn columnkw_ILNZrod;
            private DataColumn columnkw_ILNDoc;
            
            public zzs_kze_KontrahentWyjatekPobierzDataTable() {
                this.TableName = "zzs_kze_KontrahentWyjatekPobierz";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public DataColumn kw_idColumn { get { return this.columnkw_id; } }
            public DataColumn kw_ILNZrodColumn { get { return this.columnkw_ILNZrod; } }
            public DataColumn kw_ILNDocColumn { get { return this.columnkw_ILNDoc; } }
            
            private void InitClass() {
                this.columnkw_id = new DataColumn("kw_id", typeof(int));
                base.Columns.Add(this.columnkw_id);
                this.columnkw_ILNZrod = new DataColumn("kw_ILNZrod", typeof(string));
                base.Columns.Add(this.columnkw_ILNZrod);
                this.columnkw_ILNDoc = new DataColumn("kw_ILNDoc", typeof(string));
                base.Columns.Add(this.columnkw_ILNDoc);
            }
            
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new zzs_kze_KontrahentWyjatekPobierzRow(builder);
            }
            
            protected override System.Type GetRowType() {
                return typeof(zzs_kze_KontrahentWyjatekPobierzRow);
            }
        }
        
        [System.Serializable()]
        public partial class dok_PozycjaDataTable : TypedTableBase<dok_PozycjaRow> {
            
            private DataColumn columnLP;
            private DataColumn columnob_Id;
            private DataColumn columnob_DoId;
            private DataColumn columnob_TowId;
            private DataColumn columnob_Ilosc;
            private DataColumn columnob_CenaNetto;
            private DataColumn columnob_Rabat;
            private DataColumn columnob_WartVat;
            private DataColumn columnob_WartNetto;
            private DataColumn columnob_VatProc;
            private DataColumn columnvat_Symbol;
            private DataColumn columnob_Jm;
            private DataColumn columnob_Termin;
            private DataColumn columnob_NumerSeryjny;
            private DataColumn columnob_Akcyza;
            private DataColumn columnob_AkcyzaWartosc;
            private DataColumn columnCountryCode;
            private DataColumn columntw_Symbol;
            private DataColumn columntw_Opis;
            private DataColumn columntw_DostSymbol;
            private DataColumn columntw_PodstKodKresk;
            private DataColumn columntw_Nazwa;
            private DataColumn columntw_Rodzaj;
            
            public dok_PozycjaDataTable() {
                this.TableName = "dok_Pozycja";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public DataColumn LPColumn { get { return this.columnLP; } }
            public DataColumn ob_IdColumn { get { return this.columnob_Id; } }
            public DataColumn ob_DoIdColumn { get { return this.columnob_DoId; } }
            public DataColumn ob_TowIdColumn { get { return this.columnob_TowId; } }
            public DataColumn ob_IloscColumn { get { return this.columnob_Ilosc; } }
            public DataColumn ob_CenaNettoColumn { get { return this.columnob_CenaNetto; } }
            public DataColumn ob_RabatColumn { get { return this.columnob_Rabat; } }
            public DataColumn ob_WartVatColumn { get { return this.columnob_WartVat; } }
            public DataColumn ob_WartNettoColumn { get { return this.columnob_WartNetto; } }
            public DataColumn ob_VatProcColumn { get { return this.columnob_VatProc; } }
            public DataColumn vat_SymbolColumn { get { return this.columnvat_Symbol; } }
            public DataColumn ob_JmColumn { get { return this.columnob_Jm; } }
            public DataColumn ob_TerminColumn { get { return this.columnob_Termin; } }
            public DataColumn ob_NumerSeryjnyColumn { get { return this.columnob_NumerSeryjny; } }
            public DataColumn ob_AkcyzaColumn { get { return this.columnob_Akcyza; } }
            public DataColumn ob_AkcyzaWartoscColumn { get { return this.columnob_AkcyzaWartosc; } }
            public DataColumn CountryCodeColumn { get { return this.columnCountryCode; } }
            public DataColumn tw_SymbolColumn { get { return this.columntw_Symbol; } }
            public DataColumn tw_OpisColumn { get { return this.columntw_Opis; } }
            public DataColumn tw_DostSymbolColumn { get { return this.columntw_DostSymbol; } }
            public DataColumn tw_PodstKodKreskColumn { get { return this.columntw_PodstKodKresk; } }
            public DataColumn tw_NazwaColumn { get { return this.columntw_Nazwa; } }
            public DataColumn tw_RodzajColumn { get { return this.columntw_Rodzaj; } }
            
            private void InitClass() {
                this.columnLP = new DataColumn("LP", typeof(int));
                base.Columns.Add(this.columnLP);
                this.columnob_Id = new DataColumn("ob_Id", typeof(int));
                base.Columns.Add(this.columnob_Id);
                this.columnob_DoId = new DataColumn("ob_DoId", typeof(int));
                base.Columns.Add(this.columnob_DoId);
                this.columnob_TowId = new DataColumn("ob_TowId", typeof(int));
                base.Columns.Add(this.columnob_TowId);
                this.columnob_Ilosc = new DataColumn("ob_Ilosc", typeof(decimal));
                base.Columns.Add(this.columnob_Ilosc);
                this.columnob_CenaNetto = new DataColumn("ob_CenaNetto", typeof(decimal));
                base.Columns.Add(this.columnob_CenaNetto);
                this.columnob_Rabat = new DataColumn("ob_Rabat", typeof(decimal));
                base.Columns.Add(this.columnob_Rabat);
                this.columnob_WartVat = new DataColumn("ob_WartVat", typeof(decimal));
                base.Columns.Add(this.columnob_WartVat);
                this.columnob_WartNetto = new DataColumn("ob_WartNetto", typeof(decimal));
                base.Columns.Add(this.columnob_WartNetto);
                this.columnob_VatProc = new DataColumn("ob_VatProc", typeof(decimal));
                base.Columns.Add(this.columnob_VatProc);
                this.columnvat_Symbol = new DataColumn("vat_Symbol", typeof(string));
                base.Columns.Add(this.columnvat_Symbol);
                this.columnob_Jm = new DataColumn("ob_Jm", typeof(string));
                base.Columns.Add(this.columnob_Jm);
                this.columnob_Termin = new DataColumn("ob_Termin", typeof(string));
                base.Columns.Add(this.columnob_Termin);
                this.columnob_NumerSeryjny = new DataColumn("ob_NumerSeryjny", typeof(string));
                base.Columns.Add(this.columnob_NumerSeryjny);
                this.columnob_Akcyza = new DataColumn("ob_Akcyza", typeof(bool));
                base.Columns.Add(this.columnob_Akcyza);
                this.columnob_AkcyzaWartosc = new DataColumn("ob_AkcyzaWartosc", typeof(decimal));
                base.Columns.Add(this.columnob_AkcyzaWartosc);
                this.columnCountryCode = new DataColumn("CountryCode", typeof(string));
                base.Columns.Add(this.columnCountryCode);
                this.columntw_Symbol = new DataColumn("tw_Symbol", typeof(string));
                base.Columns.Add(this.columntw_Symbol);
                this.columntw_Opis = new DataColumn("tw_Opis", typeof(string));
                base.Columns.Add(this.columntw_Opis);
                this.columntw_DostSymbol = new DataColumn("tw_DostSymbol", typeof(string));
                base.Columns.Add(this.columntw_DostSymbol);
                this.columntw_PodstKodKresk = new DataColumn("tw_PodstKodKresk", typeof(string));
                base.Columns.Add(this.columntw_PodstKodKresk);
                this.columntw_Nazwa = new DataColumn("tw_Nazwa", typeof(string));
                base.Columns.Add(this.columntw_Nazwa);
                this.columntw_Rodzaj = new DataColumn("tw_Rodzaj", typeof(int));
                base.Columns.Add(this.columntw_Rodzaj);
            }
            
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new dok_PozycjaRow(builder);
            }
            
            protected override System.Type GetRowType() {
                return typeof(dok_PozycjaRow);
            }
        }
        
        [System.Serializable()]
        public partial class pozycjaKorygowanaDataTable : TypedTableBase<pozycjaKorygowanaRow> {
            
            private DataColumn columnob_Id;
            private DataColumn columnvat_Symbol;
            
            public pozycjaKorygowanaDataTable() {
                this.TableName = "pozycjaKorygowana";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public DataColumn vat_SymbolColumn { get { return this.columnvat_Symbol; } }
            
            private void InitClass() {
                this.columnob_Id = new DataColumn("ob_Id", typeof(int));
                base.Columns.Add(this.columnob_Id);
                this.columnvat_Symbol = new DataColumn("vat_Symbol", typeof(string));
                base.Columns.Add(this.columnvat_Symbol);
            }
            
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new pozycjaKorygowanaRow(builder);
            }
            
            protected override System.Type GetRowType() {
                return typeof(pozycjaKorygowanaRow);
            }
        }
        
        [System.Serializable()]
        public partial class pozycjaVATDataTable : TypedTableBase<pozycjaVATRow> {
            
            private DataColumn columnvt_VatProc;
            private DataColumn columnvat_Symbol;
            private DataColumn columnvt_WartNetto;
            private DataColumn columnvt_WartVat;
            private DataColumn columnvt_WartBrutto;
            
            public pozycjaVATDataTable() {
                this.TableName = "pozycjaVAT";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public DataColumn vt_VatProcColumn { get { return this.columnvt_VatProc; } }
            public DataColumn vat_SymbolColumn { get { return this.columnvat_Symbol; } }
            public DataColumn vt_WartNettoColumn { get { return this.columnvt_WartNetto; } }
            public DataColumn vt_WartVatColumn { get { return this.columnvt_WartVat; } }
            public DataColumn vt_WartBruttoColumn { get { return this.columnvt_WartBrutto; } }
            
            private void InitClass() {
                this.columnvt_VatProc = new DataColumn("vt_VatProc", typeof(decimal));
                base.Columns.Add(this.columnvt_VatProc);
                this.columnvat_Symbol = new DataColumn("vat_Symbol", typeof(string));
                base.Columns.Add(this.columnvat_Symbol);
                this.columnvt_WartNetto = new DataColumn("vt_WartNetto", typeof(decimal));
                base.Columns.Add(this.columnvt_WartNetto);
                this.columnvt_WartVat = new DataColumn("vt_WartVat", typeof(decimal));
                base.Columns.Add(this.columnvt_WartVat);
                this.columnvt_WartBrutto = new DataColumn("vt_WartBrutto", typeof(decimal));
                base.Columns.Add(this.columnvt_WartBrutto);
            }
            
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new pozycjaVATRow(builder);
            }
            
            protected override System.Type GetRowType() {
                return typeof(pozycjaVATRow);
            }
        }
        
        [System.Serializable()]
        public partial class dok__DokIdKorektDataTable : TypedTableBase<dok__DokIdKorektRow> {
            
            private DataColumn columndok_Id;
            
            public dok__DokIdKorektDataTable() {
                this.TableName = "dok__DokIdKorekt";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            private void InitClass() {
                this.columndok_Id = new DataColumn("dok_Id", typeof(int));
                base.Columns.Add(this.columndok_Id);
            }
            
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new dok__DokIdKorektRow(builder);
            }
            
            protected override System.Type GetRowType() {
                return typeof(dok__DokIdKorektRow);
            }
        }
        
        [System.Serializable()]
        public partial class sl_GrupaTwDataTable : TypedTableBase<sl_GrupaTwRow> {
            
            private DataColumn columnId;
            private DataColumn columngrt_Nazwa;
            
            public sl_GrupaTwDataTable() {
                this.TableName = "sl_GrupaTw";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            private void InitClass() {
                this.columnId = new DataColumn("Id", typeof(int));
                base.Columns.Add(this.columnId);
                this.columngrt_Nazwa = new DataColumn("grt_Nazwa", typeof(string));
                base.Columns.Add(this.columngrt_Nazwa);
            }
            
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new sl_GrupaTwRow(builder);
            }
            
            protected override System.Type GetRowType() {
                return typeof(sl_GrupaTwRow);
            }
        }
        
        [System.Serializable()]
        public partial class sl_CechaTwDataTable : TypedTableBase<sl_CechaTwRow> {
            
            private DataColumn columnctw_Id;
            private DataColumn columnctw_Nazwa;
            
            public sl_CechaTwDataTable() {
                this.TableName = "sl_CechaTw";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            private void InitClass() {
                this.columnctw_Id = new DataColumn("ctw_Id", typeof(int));
                base.Columns.Add(this.columnctw_Id);
                this.columnctw_Nazwa = new DataColumn("ctw_Nazwa", typeof(string));
                base.Columns.Add(this.columnctw_Nazwa);
            }
            
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new sl_CechaTwRow(builder);
            }
            
            protected override System.Type GetRowType() {
                return typeof(sl_CechaTwRow);
            }
        }
        
        [System.Serializable()]
        public partial class tw__TowarDataTable : TypedTableBase<tw__TowarRow> {
            
            private DataColumn columntw_Id;
            private DataColumn columntw_Symbol;
            private DataColumn columntw_Nazwa;
            
            public tw__TowarDataTable() {
                this.TableName = "tw__Towar";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            private void InitClass() {
                this.columntw_Id = new DataColumn("tw_Id", typeof(int));
                base.Columns.Add(this.columntw_Id);
                this.columntw_Symbol = new DataColumn("tw_Symbol", typeof(string));
                base.Columns.Add(this.columntw_Symbol);
                this.columntw_Nazwa = new DataColumn("tw_Nazwa", typeof(string));
                base.Columns.Add(this.columntw_Nazwa);
            }
            
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tw__TowarRow(builder);
            }
            
            protected override System.Type GetRowType() {
                return typeof(tw__TowarRow);
            }
        }
        
        [System.Serializable()]
        public partial class sl_GrupaKhDataTable : TypedTableBase<sl_GrupaKhRow> {
            
            private DataColumn columnId;
            private DataColumn columngrk_Nazwa;
            
            public sl_GrupaKhDataTable() {
                this.TableName = "sl_GrupaKh";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            private void InitClass() {
                this.columnId = new DataColumn("Id", typeof(int));
                base.Columns.Add(this.columnId);
                this.columngrk_Nazwa = new DataColumn("grk_Nazwa", typeof(string));
                base.Columns.Add(this.columngrk_Nazwa);
            }
            
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new sl_GrupaKhRow(builder);
            }
            
            protected override System.Type GetRowType() {
                return typeof(sl_GrupaKhRow);
            }
        }
        
        [System.Serializable()]
        public partial class sl_MagazynDataTable : TypedTableBase<sl_MagazynRow> {
            
            private DataColumn columnmag_Id;
            private DataColumn columnmag_Nazwa;
            private DataColumn columnmag_Glowny;
            
            public sl_MagazynDataTable() {
                this.TableName = "sl_Magazyn";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            private void InitClass() {
                this.columnmag_Id = new DataColumn("mag_Id", typeof(int));
                base.Columns.Add(this.columnmag_Id);
                this.columnmag_Nazwa = new DataColumn("mag_Nazwa", typeof(string));
                base.Columns.Add(this.columnmag_Nazwa);
                this.columnmag_Glowny = new DataColumn("mag_Glowny", typeof(bool));
                base.Columns.Add(this.columnmag_Glowny);
            }
            
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new sl_MagazynRow(builder);
            }
            
            protected override System.Type GetRowType() {
                return typeof(sl_MagazynRow);
            }
        }
        
        [System.Serializable()]
        public partial class tw_ParametrDataTable : TypedTableBase<tw_ParametrRow> {
            
            private DataColumn columnId;
            private DataColumn columnFieldName;
            
            public tw_ParametrDataTable() {
                this.TableName = "tw_Parametr";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            private void InitClass() {
                this.columnId = new DataColumn("Id", typeof(int));
                base.Columns.Add(this.columnId);
                this.columnFieldName = new DataColumn("FieldName", typeof(string));
                base.Columns.Add(this.columnFieldName);
            }
            
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tw_ParametrRow(builder);
            }
            
            protected override System.Type GetRowType() {
                return typeof(tw_ParametrRow);
            }
        }
        
        [System.Serializable()]
        public partial class kh_ParametrGListaDataTable : TypedTableBase<kh_ParametrGListaRow> {
            
            private DataColumn columnnumer;
            private DataColumn columnnazwa;
            
            public kh_ParametrGListaDataTable() {
                this.TableName = "kh_ParametrGLista";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            private void InitClass() {
                this.columnnumer = new DataColumn("numer", typeof(int));
                base.Columns.Add(this.columnnumer);
                this.columnnazwa = new DataColumn("nazwa", typeof(string));
                base.Columns.Add(this.columnnazwa);
            }
            
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new kh_ParametrGListaRow(builder);
            }
            
            protected override System.Type GetRowType() {
                return typeof(kh_ParametrGListaRow);
            }
        }
        
        public partial class zzs_edi_DocumentGetRow : DataRow {
            
            private zzs_edi_DocumentGetDataTable tablezzs_edi_DocumentGet;
            
            internal zzs_edi_DocumentGetRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tablezzs_edi_DocumentGet = ((zzs_edi_DocumentGetDataTable)(this.Table));
            }
            
            public int dok_Id {
                get { return ((int)(this[this.tablezzs_edi_DocumentGet.dok_IdColumn])); }
                set { this[this.tablezzs_edi_DocumentGet.dok_IdColumn] = value; }
            }
            
            public int dok_Typ {
                get { return ((int)(this[this.tablezzs_edi_DocumentGet.dok_TypColumn])); }
                set { this[this.tablezzs_edi_DocumentGet.dok_TypColumn] = value; }
            }
            
            public int dok_Podtyp {
                get { return ((int)(this[this.tablezzs_edi_DocumentGet.dok_PodtypColumn])); }
                set { this[this.tablezzs_edi_DocumentGet.dok_PodtypColumn] = value; }
            }
            
            public string dok_NrPelny {
                get { return ((string)(this[this.tablezzs_edi_DocumentGet.dok_NrPelnyColumn])); }
                set { this[this.tablezzs_edi_DocumentGet.dok_NrPelnyColumn] = value; }
            }
            
            public int dok_DoDokId {
                get { return ((int)(this[this.tablezzs_edi_DocumentGet.dok_DoDokIdColumn])); }
                set { this[this.tablezzs_edi_DocumentGet.dok_DoDokIdColumn] = value; }
            }
            
            public string dok_DoDokNrPelny {
                get { return ((string)(this[this.tablezzs_edi_DocumentGet.dok_DoDokNrPelnyColumn])); }
                set { this[this.tablezzs_edi_DocumentGet.dok_DoDokNrPelnyColumn] = value; }
            }
            
            public System.DateTime dok_DoDokDataWyst {
                get { return ((System.DateTime)(this[this.tablezzs_edi_DocumentGet.dok_DoDokDataWystColumn])); }
                set { this[this.tablezzs_edi_DocumentGet.dok_DoDokDataWystColumn] = value; }
            }
            
            public System.DateTime dok_DataWyst {
                get { return ((System.DateTime)(this[this.tablezzs_edi_DocumentGet.dok_DataWystColumn])); }
                set { this[this.tablezzs_edi_DocumentGet.dok_DataWystColumn] = value; }
            }
            
            public System.DateTime dok_DataMag {
                get { return ((System.DateTime)(this[this.tablezzs_edi_DocumentGet.dok_DataMagColumn])); }
                set { this[this.tablezzs_edi_DocumentGet.dok_DataMagColumn] = value; }
            }
            
            public int dok_PlatnikId {
                get { return ((int)(this[this.tablezzs_edi_DocumentGet.dok_PlatnikIdColumn])); }
                set { this[this.tablezzs_edi_DocumentGet.dok_PlatnikIdColumn] = value; }
            }
            
            public int dok_OdbiorcaId {
                get { return ((int)(this[this.tablezzs_edi_DocumentGet.dok_OdbiorcaIdColumn])); }
                set { this[this.tablezzs_edi_DocumentGet.dok_OdbiorcaIdColumn] = value; }
            }
            
            public System.DateTime dok_PlatTermin {
                get { return ((System.DateTime)(this[this.tablezzs_edi_DocumentGet.dok_PlatTerminColumn])); }
                set { this[this.tablezzs_edi_DocumentGet.dok_PlatTerminColumn] = value; }
            }
            
            public decimal dok_WartNetto {
                get { return ((decimal)(this[this.tablezzs_edi_DocumentGet.dok_WartNettoColumn])); }
                set { this[this.tablezzs_edi_DocumentGet.dok_WartNettoColumn] = value; }
            }
            
            public decimal dok_WartVat {
                get { return ((decimal)(this[this.tablezzs_edi_DocumentGet.dok_WartVatColumn])); }
                set { this[this.tablezzs_edi_DocumentGet.dok_WartVatColumn] = value; }
            }
            
            public decimal dok_KwWartosc {
                get { return ((decimal)(this[this.tablezzs_edi_DocumentGet.dok_KwWartoscColumn])); }
                set { this[this.tablezzs_edi_DocumentGet.dok_KwWartoscColumn] = value; }
            }
            
            public decimal dok_KwGotowka {
                get { return ((decimal)(this[this.tablezzs_edi_DocumentGet.dok_KwGotowkaColumn])); }
                set { this[this.tablezzs_edi_DocumentGet.dok_KwGotowkaColumn] = value; }
            }
            
            public string dok_Waluta {
                get { return ((string)(this[this.tablezzs_edi_DocumentGet.dok_WalutaColumn])); }
                set { this[this.tablezzs_edi_DocumentGet.dok_WalutaColumn] = value; }
            }
            
            public decimal dok_WalutaKurs {
                get { return ((decimal)(this[this.tablezzs_edi_DocumentGet.dok_WalutaKursColumn])); }
                set { this[this.tablezzs_edi_DocumentGet.dok_WalutaKursColumn] = value; }
            }
            
            public string dok_Uwagi {
                get { return ((string)(this[this.tablezzs_edi_DocumentGet.dok_UwagiColumn])); }
                set { this[this.tablezzs_edi_DocumentGet.dok_UwagiColumn] = value; }
            }
            
            public string dok_Podtytul {
                get { return ((string)(this[this.tablezzs_edi_DocumentGet.dok_PodtytulColumn])); }
                set { this[this.tablezzs_edi_DocumentGet.dok_PodtytulColumn] = value; }
            }
            
            public string adr_NazwaPelna {
                get { return ((string)(this[this.tablezzs_edi_DocumentGet.adr_NazwaPelnaColumn])); }
                set { this[this.tablezzs_edi_DocumentGet.adr_NazwaPelnaColumn] = value; }
            }
            
            public string adr_Adres {
                get { return ((string)(this[this.tablezzs_edi_DocumentGet.adr_AdresColumn])); }
                set { this[this.tablezzs_edi_DocumentGet.adr_AdresColumn] = value; }
            }
            
            public string adr_Kod {
                get { return ((string)(this[this.tablezzs_edi_DocumentGet.adr_KodColumn])); }
                set { this[this.tablezzs_edi_DocumentGet.adr_KodColumn] = value; }
            }
            
            public string adr_Miejscowosc {
                get { return ((string)(this[this.tablezzs_edi_DocumentGet.adr_MiejscowoscColumn])); }
                set { this[this.tablezzs_edi_DocumentGet.adr_MiejscowoscColumn] = value; }
            }
            
            public string adr_NIP {
                get { return ((string)(this[this.tablezzs_edi_DocumentGet.adr_NIPColumn])); }
                set { this[this.tablezzs_edi_DocumentGet.adr_NIPColumn] = value; }
            }
            
            public string pa_KodPanstwaUE {
                get { return ((string)(this[this.tablezzs_edi_DocumentGet.pa_KodPanstwaUEColumn])); }
                set { this[this.tablezzs_edi_DocumentGet.pa_KodPanstwaUEColumn] = value; }
            }
            
            public string kh_REGON {
                get { return ((string)(this[this.tablezzs_edi_DocumentGet.kh_REGONColumn])); }
                set { this[this.tablezzs_edi_DocumentGet.kh_REGONColumn] = value; }
            }
            
            public string dok_AdviceNumber {
                get { return ((string)(this[this.tablezzs_edi_DocumentGet.dok_AdviceNumberColumn])); }
                set { this[this.tablezzs_edi_DocumentGet.dok_AdviceNumberColumn] = value; }
            }
            
            public string rb_Numer {
                get { return ((string)(this[this.tablezzs_edi_DocumentGet.rb_NumerColumn])); }
                set { this[this.tablezzs_edi_DocumentGet.rb_NumerColumn] = value; }
            }
            
            public bool wyeksportowany {
                get { return ((bool)(this[this.tablezzs_edi_DocumentGet.wyeksportowanyColumn])); }
                set { this[this.tablezzs_edi_DocumentGet.wyeksportowanyColumn] = value; }
            }
            
            public bool eksportuj {
                get { return ((bool)(this[this.tablezzs_edi_DocumentGet.eksportujColumn])); }
                set { this[this.tablezzs_edi_DocumentGet.eksportujColumn] = value; }
            }
            
            public System.DateTime dok_DataZakonczenia {
                get { return ((System.DateTime)(this[this.tablezzs_edi_DocumentGet.dok_DataZakonczeniaColumn])); }
                set { this[this.tablezzs_edi_DocumentGet.dok_DataZakonczeniaColumn] = value; }
            }
            
            public string dok_OrderNumber {
                get { return ((string)(this[this.tablezzs_edi_DocumentGet.dok_OrderNumberColumn])); }
                set { this[this.tablezzs_edi_DocumentGet.dok_OrderNumberColumn] = value; }
            }
            
            public bool Isdok_DoDokIdNull() {
                return this.IsNull(this.tablezzs_edi_DocumentGet.dok_DoDokIdColumn);
            }
        }
        
        public partial class zzs_edi_AdviceGetRow : DataRow {
            
            private zzs_edi_AdviceGetDataTable tablezzs_edi_AdviceGet;
            
            internal zzs_edi_AdviceGetRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tablezzs_edi_AdviceGet = ((zzs_edi_AdviceGetDataTable)(this.Table));
            }
        }
        
        public partial class podmiotRow : DataRow {
            
            private podmiotDataTable tablepodmiot;
            
            internal podmiotRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tablepodmiot = ((podmiotDataTable)(this.Table));
            }
            
            public string pd_Regon {
                get { return ((string)(this[this.tablepodmiot.pd_RegonColumn])); }
                set { this[this.tablepodmiot.pd_RegonColumn] = value; }
            }
            
            public string adr_Nazwa {
                get { return ((string)(this[this.tablepodmiot.adr_NazwaColumn])); }
                set { this[this.tablepodmiot.adr_NazwaColumn] = value; }
            }
            
            public string adr_NazwaPelna {
                get { return ((string)(this[this.tablepodmiot.adr_NazwaPelnaColumn])); }
                set { this[this.tablepodmiot.adr_NazwaPelnaColumn] = value; }
            }
            
            public string adr_NIP {
                get { return ((string)(this[this.tablepodmiot.adr_NIPColumn])); }
                set { this[this.tablepodmiot.adr_NIPColumn] = value; }
            }
            
            public string adr_Adres {
                get { return ((string)(this[this.tablepodmiot.adr_AdresColumn])); }
                set { this[this.tablepodmiot.adr_AdresColumn] = value; }
            }
            
            public string adr_Miejscowosc {
                get { return ((string)(this[this.tablepodmiot.adr_MiejscowoscColumn])); }
                set { this[this.tablepodmiot.adr_MiejscowoscColumn] = value; }
            }
            
            public string adr_Kod {
                get { return ((string)(this[this.tablepodmiot.adr_KodColumn])); }
                set { this[this.tablepodmiot.adr_KodColumn] = value; }
            }
            
            public string pa_KodPanstwaUE {
                get { return ((string)(this[this.tablepodmiot.pa_KodPanstwaUEColumn])); }
                set { this[this.tablepodmiot.pa_KodPanstwaUEColumn] = value; }
            }
            
            public string rb_Numer {
                get { return ((string)(this[this.tablepodmiot.rb_NumerColumn])); }
                set { this[this.tablepodmiot.rb_NumerColumn] = value; }
            }
        }
        
        public partial class zzs_kze_KontrahentPobierzRow : DataRow {
            
            private zzs_kze_KontrahentPobierzDataTable tablezzs_kze_KontrahentPobierz;
            
            internal zzs_kze_KontrahentPobierzRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tablezzs_kze_KontrahentPobierz = ((zzs_kze_KontrahentPobierzDataTable)(this.Table));
            }
            
            public int kh_Id {
                get { return ((int)(this[this.tablezzs_kze_KontrahentPobierz.kh_IdColumn])); }
                set { this[this.tablezzs_kze_KontrahentPobierz.kh_IdColumn] = value; }
            }
            
            public string kh_REGON {
                get { return ((string)(this[this.tablezzs_kze_KontrahentPobierz.kh_REGONColumn])); }
                set { this[this.tablezzs_kze_KontrahentPobierz.kh_REGONColumn] = value; }
            }
            
            public string adr_Nazwa {
                get { return ((string)(this[this.tablezzs_kze_KontrahentPobierz.adr_NazwaColumn])); }
                set { this[this.tablezzs_kze_KontrahentPobierz.adr_NazwaColumn] = value; }
            }
            
            public string adr_NazwaPelna {
                get { return ((string)(this[this.tablezzs_kze_KontrahentPobierz.adr_NazwaPelnaColumn])); }
                set { this[this.tablezzs_kze_KontrahentPobierz.adr_NazwaPelnaColumn] = value; }
            }
            
            public string adr_Adres {
                get { return ((string)(this[this.tablezzs_kze_KontrahentPobierz.adr_AdresColumn])); }
                set { this[this.tablezzs_kze_KontrahentPobierz.adr_AdresColumn] = value; }
            }
            
            public string adr_Kod {
                get { return ((string)(this[this.tablezzs_kze_KontrahentPobierz.adr_KodColumn])); }
                set { this[this.tablezzs_kze_KontrahentPobierz.adr_KodColumn] = value; }
            }
            
            public string adr_Miejscowosc {
                get { return ((string)(this[this.tablezzs_kze_KontrahentPobierz.adr_MiejscowoscColumn])); }
                set { this[this.tablezzs_kze_KontrahentPobierz.adr_MiejscowoscColumn] = value; }
            }
            
            public string adr_NIP {
                get { return ((string)(this[this.tablezzs_kze_KontrahentPobierz.adr_NIPColumn])); }
                set { this[this.tablezzs_kze_KontrahentPobierz.adr_NIPColumn] = value; }
            }
            
            public string pa_KodPanstwaUE {
                get { return ((string)(this[this.tablezzs_kze_KontrahentPobierz.pa_KodPanstwaUEColumn])); }
                set { this[this.tablezzs_kze_KontrahentPobierz.pa_KodPanstwaUEColumn] = value; }
            }
            
            public string rb_Numer {
                get { return ((string)(this[this.tablezzs_kze_KontrahentPobierz.rb_NumerColumn])); }
                set { this[this.tablezzs_kze_KontrahentPobierz.rb_NumerColumn] = value; }
            }
        }
        
        public partial class kontrahentRow : DataRow {
            
            private kontrahentDataTable tablekontrahent;
            
            internal kontrahentRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tablekontrahent = ((kontrahentDataTable)(this.Table));
            }
            
            public int kh_Id {
                get { return ((int)(this[this.tablekontrahent.kh_IdColumn])); }
                set { this[this.tablekontrahent.kh_IdColumn] = value; }
            }
            
            public string kh_REGON {
                get { return ((string)(this[this.tablekontrahent.kh_REGONColumn])); }
                set { this[this.tablekontrahent.kh_REGONColumn] = value; }
            }
            
            public string adr_Nazwa {
                get { return ((string)(this[this.tablekontrahent.adr_NazwaColumn])); }
                set { this[this.tablekontrahent.adr_NazwaColumn] = value; }
            }
        }
        
        public partial class zzt_kze_KontrahentTowarRow : DataRow {
            
            private zzt_kze_KontrahentTowarDataTable tablezzt_kze_KontrahentTowar;
            
            internal zzt_kze_KontrahentTowarRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tablezzt_kze_KontrahentTowar = ((zzt_kze_KontrahentTowarDataTable)(this.Table));
            }
            
            public string kt_bic {
                get { return ((string)(this[this.tablezzt_kze_KontrahentTowar.kt_bicColumn])); }
                set { this[this.tablezzt_kze_KontrahentTowar.kt_bicColumn] = value; }
            }
            
            public string kt_iup {
                get { return ((string)(this[this.tablezzt_kze_KontrahentTowar.kt_iupColumn])); }
                set { this[this.tablezzt_kze_KontrahentTowar.kt_iupColumn] = value; }
            }
            
            public string kt_picom {
                get { return ((string)(this[this.tablezzt_kze_KontrahentTowar.kt_picomColumn])); }
                set { this[this.tablezzt_kze_KontrahentTowar.kt_picomColumn] = value; }
            }
            
            public string kt_pie {
                get { return ((string)(this[this.tablezzt_kze_KontrahentTowar.kt_pieColumn])); }
                set { this[this.tablezzt_kze_KontrahentTowar.kt_pieColumn] = value; }
            }
            
            public string kt_grade {
                get { return ((string)(this[this.tablezzt_kze_KontrahentTowar.kt_gradeColumn])); }
                set { this[this.tablezzt_kze_KontrahentTowar.kt_gradeColumn] = value; }
            }
        }
        
        public partial class zzs_kze_KontrahentTowarPobierzRow : DataRow {
            
            private zzs_kze_KontrahentTowarPobierzDataTable tablezzs_kze_KontrahentTowarPobierz;
            
            internal zzs_kze_KontrahentTowarPobierzRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tablezzs_kze_KontrahentTowarPobierz = ((zzs_kze_KontrahentTowarPobierzDataTable)(this.Table));
            }
            
            public string kt_bic {
                get { return ((string)(this[this.tablezzs_kze_KontrahentTowarPobierz.kt_bicColumn])); }
                set { this[this.tablezzs_kze_KontrahentTowarPobierz.kt_bicColumn] = value; }
            }
            
            public int Istnieje {
                get { return ((int)(this[this.tablezzs_kze_KontrahentTowarPobierz.IstniejeColumn])); }
                set { this[this.tablezzs_kze_KontrahentTowarPobierz.IstniejeColumn] = value; }
            }
        }
        
        public partial class zzs_kze_KontrahentWyjatekPobierzRow : DataRow {
            
            private zzs_kze_KontrahentWyjatekPobierzDataTable tablezzs_kze_KontrahentWyjatekPobierz;
            
            internal zzs_kze_KontrahentWyjatekPobierzRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tablezzs_kze_KontrahentWyjatekPobierz = ((zzs_kze_KontrahentWyjatekPobierzDataTable)(this.Table));
            }
            
            public int kw_id {
                get { return ((int)(this[this.tablezzs_kze_KontrahentWyjatekPobierz.kw_idColumn])); }
                set { this[this.tablezzs_kze_KontrahentWyjatekPobierz.kw_idColumn] = value; }
            }
            
            public string kw_ILNZrod {
                get { return ((string)(this[this.tablezzs_kze_KontrahentWyjatekPobierz.kw_ILNZrodColumn])); }
                set { this[this.tablezzs_kze_KontrahentWyjatekPobierz.kw_ILNZrodColumn] = value; }
            }
            
            public string kw_ILNDoc {
                get { return ((string)(this[this.tablezzs_kze_KontrahentWyjatekPobierz.kw_ILNDocColumn])); }
                set { this[this.tablezzs_kze_KontrahentWyjatekPobierz.kw_ILNDocColumn] = value; }
            }
        }
        
        public partial class dok_PozycjaRow : DataRow {
            
            private dok_PozycjaDataTable tabledok_Pozycja;
            
            internal dok_PozycjaRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tabledok_Pozycja = ((dok_PozycjaDataTable)(this.Table));
            }
            
            public int LP {
                get { return ((int)(this[this.tabledok_Pozycja.LPColumn])); }
                set { this[this.tabledok_Pozycja.LPColumn] = value; }
            }
            
            public int ob_Id {
                get { return ((int)(this[this.tabledok_Pozycja.ob_IdColumn])); }
                set { this[this.tabledok_Pozycja.ob_IdColumn] = value; }
            }
            
            public int ob_DoId {
                get { return ((int)(this[this.tabledok_Pozycja.ob_DoIdColumn])); }
                set { this[this.tabledok_Pozycja.ob_DoIdColumn] = value; }
            }
            
            public int ob_TowId {
                get { return ((int)(this[this.tabledok_Pozycja.ob_TowIdColumn])); }
                set { this[this.tabledok_Pozycja.ob_TowIdColumn] = value; }
            }
            
            public decimal ob_Ilosc {
                get { return ((decimal)(this[this.tabledok_Pozycja.ob_IloscColumn])); }
                set { this[this.tabledok_Pozycja.ob_IloscColumn] = value; }
            }
            
            public decimal ob_CenaNetto {
                get { return ((decimal)(this[this.tabledok_Pozycja.ob_CenaNettoColumn])); }
                set { this[this.tabledok_Pozycja.ob_CenaNettoColumn] = value; }
            }
            
            public decimal ob_Rabat {
                get { return ((decimal)(this[this.tabledok_Pozycja.ob_RabatColumn])); }
                set { this[this.tabledok_Pozycja.ob_RabatColumn] = value; }
            }
            
            public decimal ob_WartVat {
                get { return ((decimal)(this[this.tabledok_Pozycja.ob_WartVatColumn])); }
                set { this[this.tabledok_Pozycja.ob_WartVatColumn] = value; }
            }
            
            public decimal ob_WartNetto {
                get { return ((decimal)(this[this.tabledok_Pozycja.ob_WartNettoColumn])); }
                set { this[this.tabledok_Pozycja.ob_WartNettoColumn] = value; }
            }
            
            public decimal ob_VatProc {
                get { return ((decimal)(this[this.tabledok_Pozycja.ob_VatProcColumn])); }
                set { this[this.tabledok_Pozycja.ob_VatProcColumn] = value; }
            }
            
            public string vat_Symbol {
                get { return ((string)(this[this.tabledok_Pozycja.vat_SymbolColumn])); }
                set { this[this.tabledok_Pozycja.vat_SymbolColumn] = value; }
            }
            
            public string ob_Jm {
                get { return ((string)(this[this.tabledok_Pozycja.ob_JmColumn])); }
                set { this[this.tabledok_Pozycja.ob_JmColumn] = value; }
            }
            
            public string ob_Termin {
                get { return ((string)(this[this.tabledok_Pozycja.ob_TerminColumn])); }
                set { this[this.tabledok_Pozycja.ob_TerminColumn] = value; }
            }
            
            public string ob_NumerSeryjny {
                get { return ((string)(this[this.tabledok_Pozycja.ob_NumerSeryjnyColumn])); }
                set { this[this.tabledok_Pozycja.ob_NumerSeryjnyColumn] = value; }
            }
            
            public bool ob_Akcyza {
                get { return ((bool)(this[this.tabledok_Pozycja.ob_AkcyzaColumn])); }
                set { this[this.tabledok_Pozycja.ob_AkcyzaColumn] = value; }
            }
            
            public decimal ob_AkcyzaWartosc {
                get { return ((decimal)(this[this.tabledok_Pozycja.ob_AkcyzaWartoscColumn])); }
                set { this[this.tabledok_Pozycja.ob_AkcyzaWartoscColumn] = value; }
            }
            
            public string CountryCode {
                get { return ((string)(this[this.tabledok_Pozycja.CountryCodeColumn])); }
                set { this[this.tabledok_Pozycja.CountryCodeColumn] = value; }
            }
            
            public string tw_Symbol {
                get { return ((string)(this[this.tabledok_Pozycja.tw_SymbolColumn])); }
                set { this[this.tabledok_Pozycja.tw_SymbolColumn] = value; }
            }
            
            public string tw_Opis {
                get { return ((string)(this[this.tabledok_Pozycja.tw_OpisColumn])); }
                set { this[this.tabledok_Pozycja.tw_OpisColumn] = value; }
            }
            
            public string tw_DostSymbol {
                get { return ((string)(this[this.tabledok_Pozycja.tw_DostSymbolColumn])); }
                set { this[this.tabledok_Pozycja.tw_DostSymbolColumn] = value; }
            }
            
            public string tw_PodstKodKresk {
                get { return ((string)(this[this.tabledok_Pozycja.tw_PodstKodKreskColumn])); }
                set { this[this.tabledok_Pozycja.tw_PodstKodKreskColumn] = value; }
            }
            
            public string tw_Nazwa {
                get { return ((string)(this[this.tabledok_Pozycja.tw_NazwaColumn])); }
                set { this[this.tabledok_Pozycja.tw_NazwaColumn] = value; }
            }
            
            public int tw_Rodzaj {
                get { return ((int)(this[this.tabledok_Pozycja.tw_RodzajColumn])); }
                set { this[this.tabledok_Pozycja.tw_RodzajColumn] = value; }
            }
            
            public bool Isob_DoIdNull() {
                return this.IsNull(this.tabledok_Pozycja.ob_DoIdColumn);
            }
            
            public bool Isob_AkcyzaNull() {
                return this.IsNull(this.tabledok_Pozycja.ob_AkcyzaColumn);
            }
            
            public bool Isob_AkcyzaWartoscNull() {
                return this.IsNull(this.tabledok_Pozycja.ob_AkcyzaWartoscColumn);
            }
            
            public bool IsCountryCodeNull() {
                return this.IsNull(this.tabledok_Pozycja.CountryCodeColumn);
            }
        }
        
        public partial class pozycjaKorygowanaRow : DataRow {
            
            private pozycjaKorygowanaDataTable tablepozycjaKorygowana;
            
            internal pozycjaKorygowanaRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tablepozycjaKorygowana = ((pozycjaKorygowanaDataTable)(this.Table));
            }
            
            public string vat_Symbol {
                get { return ((string)(this[this.tablepozycjaKorygowana.vat_SymbolColumn])); }
                set { this[this.tablepozycjaKorygowana.vat_SymbolColumn] = value; }
            }
        }
        
        public partial class pozycjaVATRow : DataRow {
            
            private pozycjaVATDataTable tablepozycjaVAT;
            
            internal pozycjaVATRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tablepozycjaVAT = ((pozycjaVATDataTable)(this.Table));
            }
            
            public decimal vt_VatProc {
                get { return ((decimal)(this[this.tablepozycjaVAT.vt_VatProcColumn])); }
                set { this[this.tablepozycjaVAT.vt_VatProcColumn] = value; }
            }
            
            public string vat_Symbol {
                get { return ((string)(this[this.tablepozycjaVAT.vat_SymbolColumn])); }
                set { this[this.tablepozycjaVAT.vat_SymbolColumn] = value; }
            }
            
            public decimal vt_WartNetto {
                get { return ((decimal)(this[this.tablepozycjaVAT.vt_WartNettoColumn])); }
                set { this[this.tablepozycjaVAT.vt_WartNettoColumn] = value; }
            }
            
            public decimal vt_WartVat {
                get { return ((decimal)(this[this.tablepozycjaVAT.vt_WartVatColumn])); }
                set { this[this.tablepozycjaVAT.vt_WartVatColumn] = value; }
            }
            
            public decimal vt_WartBrutto {
                get { return ((decimal)(this[this.tablepozycjaVAT.vt_WartBruttoColumn])); }
                set { this[this.tablepozycjaVAT.vt_WartBruttoColumn] = value; }
            }
        }
        
        public partial class dok__DokIdKorektRow : DataRow {
            
            private dok__DokIdKorektDataTable tabledok__DokIdKorekt;
            
            internal dok__DokIdKorektRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tabledok__DokIdKorekt = ((dok__DokIdKorektDataTable)(this.Table));
            }
        }
        
        public partial class sl_GrupaTwRow : DataRow {
            
            private sl_GrupaTwDataTable tablesl_GrupaTw;
            
            internal sl_GrupaTwRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tablesl_GrupaTw = ((sl_GrupaTwDataTable)(this.Table));
            }
        }
        
        public partial class sl_CechaTwRow : DataRow {
            
            private sl_CechaTwDataTable tablesl_CechaTw;
            
            internal sl_CechaTwRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tablesl_CechaTw = ((sl_CechaTwDataTable)(this.Table));
            }
        }
        
        public partial class tw__TowarRow : DataRow {
            
            private tw__TowarDataTable tabletw__Towar;
            
            internal tw__TowarRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tabletw__Towar = ((tw__TowarDataTable)(this.Table));
            }
        }
        
        public partial class sl_GrupaKhRow : DataRow {
            
            private sl_GrupaKhDataTable tablesl_GrupaKh;
            
            internal sl_GrupaKhRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tablesl_GrupaKh = ((sl_GrupaKhDataTable)(this.Table));
            }
        }
        
        public partial class sl_MagazynRow : DataRow {
            
            private sl_MagazynDataTable tablesl_Magazyn;
            
            internal sl_MagazynRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tablesl_Magazyn = ((sl_MagazynDataTable)(this.Table));
            }
        }
        
        public partial class tw_ParametrRow : DataRow {
            
            private tw_ParametrDataTable tabletw_Parametr;
            
            internal tw_ParametrRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tabletw_Parametr = ((tw_ParametrDataTable)(this.Table));
            }
        }
        
        public partial class kh_ParametrGListaRow : DataRow {
            
            private kh_ParametrGListaDataTable tablekh_ParametrGLista;
            
            internal kh_ParametrGListaRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tablekh_ParametrGLista = ((kh_ParametrGListaDataTable)(this.Table));
            }
        }
        
        public class zzs_edi_DocumentGetRowChangeEvent : System.EventArgs {
            
            private zzs_edi_DocumentGetRow eventRow;
            
            private DataRowAction eventAction;
            
            public zzs_edi_DocumentGetRowChangeEvent(zzs_edi_DocumentGetRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public zzs_edi_DocumentGetRow Row { get { return this.eventRow; } }
            
            public DataRowAction Action { get { return this.eventAction; } }
        }
        
        public class zzs_edi_AdviceGetRowChangeEvent : System.EventArgs {
            
            private zzs_edi_AdviceGetRow eventRow;
            
            private DataRowAction eventAction;
            
            public zzs_edi_AdviceGetRowChangeEvent(zzs_edi_AdviceGetRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public zzs_edi_AdviceGetRow Row { get { return this.eventRow; } }
            
            public DataRowAction Action { get { return this.eventAction; } }
        }
    }
}
namespace KomunikacjaZEDI.DS_SubiektTableAdapters {
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    
    [DesignerCategory("code")]
    [ToolboxItem(true)]
    public partial class zzs_edi_DocumentGetTableAdapter : Component {
        
        private SqlDataAdapter _adapter;
        private SqlConnection _connection;
        private SqlCommand[] _commandCollection;
        
        public zzs_edi_DocumentGetTableAdapter() {
            this.ClearBeforeFill = true;
        }
        
        protected internal SqlDataAdapter Adapter {
            get { return this._adapter ?? (this._adapter = new SqlDataAdapter()); }
        }
        
        internal SqlConnection Connection {
            get { return this._connection ?? (this._connection = this.InitConnection()); }
            set {
                this._connection = value;
                foreach (SqlCommand command in this.CommandCollection) {
                    command.Connection = value;
                }
            }
        }
        
        protected SqlCommand[] CommandCollection {
            get { return this._commandCollection ?? (this._commandCollection = this.InitCommandCollection()); }
        }
        
        public bool ClearBeforeFill { get; set; }
        
        private SqlConnection InitConnection() {
            return new SqlConnection(global::KomunikacjaZEDI.Properties.Settings.Default.ECODConnectionString);
        }
        
        private SqlCommand[] InitCommandCollection() {
            SqlCommand[] commands = new SqlCommand[1];
            commands[0] = new SqlCommand("zzs_edi_DocumentGet", this.Connection);
            commands[0].CommandType = CommandType.StoredProcedure;
            commands[0].Parameters.Add("@dataOd", SqlDbType.DateTime);
            commands[0].Parameters.Add("@dataDo", SqlDbType.DateTime);
            return commands;
        }
        
        public virtual int Fill(KomunikacjaZEDI.DS_Subiekt.zzs_edi_DocumentGetDataTable dataTable, Nullable<System.DateTime> dataOd, Nullable<System.DateTime> dataDo) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            this.Adapter.SelectCommand.Parameters[0].Value = ((dataOd.HasValue == true) ? ((object)(dataOd.Value)) : ((object)(DBNull.Value)));
            this.Adapter.SelectCommand.Parameters[1].Value = ((dataDo.HasValue == true) ? ((object)(dataDo.Value)) : ((object)(DBNull.Value)));
            if (this.ClearBeforeFill) {
                dataTable.Clear();
            }
            return this.Adapter.Fill(dataTable);
        }
    }
    
    [DesignerCategory("code")]
    [ToolboxItem(true)]
    public partial class podmiotTableAdapter : Component {
        
        private SqlDataAdapter _adapter;
        private SqlConnection _connection;
        private SqlCommand[] _commandCollection;
        
        public podmiotTableAdapter() {
            this.ClearBeforeFill = true;
        }
        
        protected internal SqlDataAdapter Adapter {
            get { return this._adapter ?? (this._adapter = new SqlDataAdapter()); }
        }
        
        internal SqlConnection Connection {
            get { return this._connection ?? (this._connection = this.InitConnection()); }
            set {
                this._connection = value;
                foreach (SqlCommand command in this.CommandCollection) {
                    command.Connection = value;
                }
            }
        }
        
        protected SqlCommand[] CommandCollection {
            get { return this._commandCollection ?? (this._commandCollection = this.InitCommandCollection()); }
        }
        
        public bool ClearBeforeFill { get; set; }
        
        private SqlConnection InitConnection() {
            return new SqlConnection(global::KomunikacjaZEDI.Properties.Settings.Default.ECODConnectionString);
        }
        
        private SqlCommand[] InitCommandCollection() {
            SqlCommand[] commands = new SqlCommand[1];
            commands[0] = new SqlCommand("SELECT ISNULL(pd.pd_Regon, '') AS pd_Regon, ISNULL(a.adr_Nazwa, '') AS adr_Nazwa, ISNULL(a.adr_NazwaPelna, '') AS adr_NazwaPelna, ISNULL(a.adr_NIP, '') AS adr_NIP, ISNULL(a.adr_Adres, '') AS adr_Adres, ISNULL(a.adr_Miejscowosc, '') AS adr_Miejscowosc, ISNULL(a.adr_Kod, '') AS adr_Kod, ISNULL(pa.pa_KodPanstwaUE, '') AS pa_KodPanstwaUE, ISNULL((SELECT MAX(rb.rb_Numer) FROM rb__RachBankowy rb WHERE rb.rb_IdObiektu = pd.pd_Id AND rb.rb_TypObiektu = 3), '') AS rb_Numer FROM pd__Podmiot pd LEFT JOIN adr__Ewid a ON a.adr_IdObiektu = pd.pd_Id AND a.adr_TypAdresu = 3 LEFT JOIN sl_Panstwo pa ON pa.pa_Id = a.adr_IdPanstwo", this.Connection);
            return commands;
        }
        
        public virtual int Fill(KomunikacjaZEDI.DS_Subiekt.podmiotDataTable dataTable) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if (this.ClearBeforeFill) {
                dataTable.Clear();
            }
            return this.Adapter.Fill(dataTable);
        }
    }
    
    [DesignerCategory("code")]
    [ToolboxItem(true)]
    public partial class zzs_kze_KontrahentPobierzTableAdapter : Component {
        
        private SqlDataAdapter _adapter;
        private SqlConnection _connection;
        private SqlCommand[] _commandCollection;
        
        public zzs_kze_KontrahentPobierzTableAdapter() {
            this.ClearBeforeFill = true;
        }
        
        protected internal SqlDataAdapter Adapter {
            get { return this._adapter ?? (this._adapter = new SqlDataAdapter()); }
        }
        
        internal SqlConnection Connection {
            get { return this._connection ?? (this._connection = this.InitConnection()); }
            set {
                this._connection = value;
                foreach (SqlCommand command in this.CommandCollection) {
                    command.Connection = value;
                }
            }
        }
        
        protected SqlCommand[] CommandCollection {
            get { return this._commandCollection ?? (this._commandCollection = this.InitCommandCollection()); }
        }
        
        public bool ClearBeforeFill { get; set; }
        
        private SqlConnection InitConnection() {
            return new SqlConnection(global::KomunikacjaZEDI.Properties.Settings.Default.ECODConnectionString);
        }
        
        private SqlCommand[] InitCommandCollection() {
            SqlCommand[] commands = new SqlCommand[1];
            commands[0] = new SqlCommand("zzs_kze_KontrahentPobierz", this.Connection);
            commands[0].CommandType = CommandType.StoredProcedure;
            commands[0].Parameters.Add("@kh_Id", SqlDbType.Int);
            commands[0].Parameters.Add("@rodzaj", SqlDbType.Int);
            commands[0].Parameters.Add("@grupa", SqlDbType.Int);
            commands[0].Parameters.Add("@adr_TypAdresu", SqlDbType.Int);
            return commands;
        }
        
        public virtual int Fill(KomunikacjaZEDI.DS_Subiekt.zzs_kze_KontrahentPobierzDataTable dataTable, int kh_Id, int rodzaj, int grupa, int adr_TypAdresu) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            this.Adapter.SelectCommand.Parameters[0].Value = ((int)(kh_Id));
            this.Adapter.SelectCommand.Parameters[1].Value = ((int)(rodzaj));
            this.Adapter.SelectCommand.Parameters[2].Value = ((int)(grupa));
            this.Adapter.SelectCommand.Parameters[3].Value = ((int)(adr_TypAdresu));
            if (this.ClearBeforeFill) {
                dataTable.Clear();
            }
            return this.Adapter.Fill(dataTable);
        }
    }
    
    [DesignerCategory("code")]
    [ToolboxItem(true)]
    public partial class zzt_kze_KontrahentTowarTableAdapter : Component {
        
        private SqlDataAdapter _adapter;
        private SqlConnection _connection;
        private SqlCommand[] _commandCollection;
        
        public zzt_kze_KontrahentTowarTableAdapter() {
            this.ClearBeforeFill = true;
        }
        
        protected internal SqlDataAdapter Adapter {
            get { return this._adapter ?? (this._adapter = new SqlDataAdapter()); }
        }
        
        internal SqlConnection Connection {
            get { return this._connection ?? (this._connection = this.InitConnection()); }
            set {
                this._connection = value;
                foreach (SqlCommand command in this.CommandCollection) {
                    command.Connection = value;
                }
            }
        }
        
        protected SqlCommand[] CommandCollection {
            get { return this._commandCollection ?? (this._commandCollection = this.InitCommandCollection()); }
        }
        
        public bool ClearBeforeFill { get; set; }
        
        private SqlConnection InitConnection() {
            return new SqlConnection(global::KomunikacjaZEDI.Properties.Settings.Default.ECODConnectionString);
        }
        
        private SqlCommand[] InitCommandCollection() {
            SqlCommand[] commands = new SqlCommand[1];
            commands[0] = new SqlCommand("SELECT kt_id, kh_id, kt_ILN, tw_id, kt_bic, kt_iup, kt_picom, kt_pie, kt_grade FROM zzt_kze_KontrahentTowar WHERE (@tw_id = 0 OR tw_id = @tw_id) AND kh_id = @kh_id ORDER BY kt_id", this.Connection);
            commands[0].Parameters.Add("@tw_id", SqlDbType.Int);
            commands[0].Parameters.Add("@kh_id", SqlDbType.Int);
            return commands;
        }
        
        public virtual int Fill(KomunikacjaZEDI.DS_Subiekt.zzt_kze_KontrahentTowarDataTable dataTable, int tw_id, int kh_id) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            this.Adapter.SelectCommand.Parameters[0].Value = ((int)(tw_id));
            this.Adapter.SelectCommand.Parameters[1].Value = ((int)(kh_id));
            if (this.ClearBeforeFill) {
                dataTable.Clear();
            }
            return this.Adapter.Fill(dataTable);
        }
    }
    
    [DesignerCategory("code")]
    [ToolboxItem(true)]
    public partial class zzs_kze_KontrahentTowarPobierzTableAdapter : Component {
        
        private SqlDataAdapter _adapter;
        private SqlConnection _connection;
        private SqlCommand[] _commandCollection;
        
        public zzs_kze_KontrahentTowarPobierzTableAdapter() {
            this.ClearBeforeFill = true;
        }
        
        protected internal SqlDataAdapter Adapter {
            get { return this._adapter ?? (this._adapter = new SqlDataAdapter()); }
        }
        
        internal SqlConnection Connection {
            get { return this._connection ?? (this._connection = this.InitConnection()); }
            set {
                this._connection = value;
                foreach (SqlCommand command in this.CommandCollection) {
                    command.Connection = value;
                }
            }
        }
        
        protected SqlCommand[] CommandCollection {
            get { return this._commandCollection ?? (this._commandCollection = this.InitCommandCollection()); }
        }
        
        public bool ClearBeforeFill { get; set; }
        
        private SqlConnection InitConnection() {
            return new SqlConnection(global::KomunikacjaZEDI.Properties.Settings.Default.ECODConnectionString);
        }
        
        private SqlCommand[] InitCommandCollection() {
            SqlCommand[] commands = new SqlCommand[1];
            commands[0] = new SqlCommand("zzs_kze_KontrahentTowarPobierz", this.Connection);
            commands[0].CommandType = CommandType.StoredProcedure;
            commands[0].Parameters.Add("@ctw_Id", SqlDbType.Int);
            commands[0].Parameters.Add("@tw_Rodzaj", SqlDbType.Int);
            commands[0].Parameters.Add("@grt_Id", SqlDbType.Int);
            commands[0].Parameters.Add("@kh_Id", SqlDbType.Int);
            return commands;
        }
        
        public virtual int Fill(KomunikacjaZEDI.DS_Subiekt.zzs_kze_KontrahentTowarPobierzDataTable dataTable, int ctw_Id, int tw_Rodzaj, int grt_Id, int kh_Id) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            this.Adapter.SelectCommand.Parameters[0].Value = ((int)(ctw_Id));
            this.Adapter.SelectCommand.Parameters[1].Value = ((int)(tw_Rodzaj));
            this.Adapter.SelectCommand.Parameters[2].Value = ((int)(grt_Id));
            this.Adapter.SelectCommand.Parameters[3].Value = ((int)(kh_Id));
            if (this.ClearBeforeFill) {
                dataTable.Clear();
            }
            return this.Adapter.Fill(dataTable);
        }
    }
    
    [DesignerCategory("code")]
    [ToolboxItem(true)]
    public partial class zzs_kze_KontrahentWyjatekPobierzTableAdapter : Component {
        
        private SqlDataAdapter _adapter;
        private SqlConnection _connection;
        private SqlCommand[] _commandCollection;
        
        public zzs_kze_KontrahentWyjatekPobierzTableAdapter() {
            this.ClearBeforeFill = true;
        }
        
        protected internal SqlDataAdapter Adapter {
            get { return this._adapter ?? (this._adapter = new SqlDataAdapter()); }
        }
        
        internal SqlConnection Connection {
            get { return this._connection ?? (this._connection = this.InitConnection()); }
            set {
                this._connection = value;
                foreach (SqlCommand command in this.CommandCollection) {
                    command.Connection = value;
                }
            }
        }
        
        protected SqlCommand[] CommandCollection {
            get { return this._commandCollection ?? (this._commandCollection = this.InitCommandCollection()); }
        }
        
        public bool ClearBeforeFill { get; set; }
        
        private SqlConnection InitConnection() {
            return new SqlConnection(global::KomunikacjaZEDI.Properties.Settings.Default.ECODConnectionString);
        }
        
        private SqlCommand[] InitCommandCollection() {
            SqlCommand[] commands = new SqlCommand[1];
            commands[0] = new SqlCommand("zzs_kze_KontrahentWyjatekPobierz", this.Connection);
            commands[0].CommandType = CommandType.StoredProcedure;
            commands[0].Parameters.Add("@kw_id", SqlDbType.Int);
            commands[0].Parameters.Add("@kw_ILNZrod", SqlDbType.NVarChar, 15);
            return commands;
        }
        
        public virtual int Fill(KomunikacjaZEDI.DS_Subiekt.zzs_kze_KontrahentWyjatekPobierzDataTable dataTable, int kw_id, string kw_ILNZrod) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            this.Adapter.SelectCommand.Parameters[0].Value = ((int)(kw_id));
            this.Adapter.SelectCommand.Parameters[1].Value = ((kw_ILNZrod == null) ? ((object)(DBNull.Value)) : ((object)(kw_ILNZrod)));
            if (this.ClearBeforeFill) {
                dataTable.Clear();
            }
            return this.Adapter.Fill(dataTable);
        }
    }
    
    [DesignerCategory("code")]
    [ToolboxItem(true)]
    public partial class dok_PozycjaTableAdapter : Component {
        
        private SqlDataAdapter _adapter;
        private SqlConnection _connection;
        private SqlCommand[] _commandCollection;
        
        public dok_PozycjaTableAdapter() {
            this.ClearBeforeFill = true;
        }
        
        protected internal SqlDataAdapter Adapter {
            get { return this._adapter ?? (this._adapter = new SqlDataAdapter()); }
        }
        
        internal SqlConnection Connection {
            get { return this._connection ?? (this._connection = this.InitConnection()); }
            set {
                this._connection = value;
                foreach (SqlCommand command in this.CommandCollection) {
                    command.Connection = value;
                }
            }
        }
        
        protected SqlCommand[] CommandCollection {
            get { return this._commandCollection ?? (this._commandCollection = this.InitCommandCollection()); }
        }
        
        public bool ClearBeforeFill { get; set; }
        
        private SqlConnection InitConnection() {
            return new SqlConnection(global::KomunikacjaZEDI.Properties.Settings.Default.ECODConnectionString);
        }
        
        private SqlCommand[] InitCommandCollection() {
            SqlCommand[] commands = new SqlCommand[2];
            commands[0] = new SqlCommand("SELECT (SELECT COUNT(*) FROM dok_Pozycja x WHERE x.ob_DokHanId = p.ob_DokHanId AND x.ob_Id <= p.ob_Id) AS LP, p.ob_Id, p.ob_DoId, p.ob_TowId, p.ob_Ilosc, p.ob_CenaNetto, ISNULL(p.ob_Rabat, 0) AS ob_Rabat, p.ob_WartVat, p.ob_WartNetto, ISNULL(p.ob_VatProc, 0) AS ob_VatProc, ISNULL(v.vat_Symbol, 'zw') AS vat_Symbol, ISNULL(p.ob_Jm, '') AS ob_Jm, CASE WHEN @flag = '1' THEN ISNULL(CONVERT(varchar(10), p.ob_Termin, 120), '') ELSE '' END AS ob_Termin, ISNULL(p.ob_NumerSeryjny, '') AS ob_NumerSeryjny, p.ob_Akcyza, p.ob_AkcyzaWartosc, kp.pa_KodPanstwaUE AS CountryCode, ISNULL(t.tw_Symbol, '') AS tw_Symbol, ISNULL(t.tw_Opis, '') AS tw_Opis, ISNULL(t.tw_DostSymbol, '') AS tw_DostSymbol, ISNULL(t.tw_PodstKodKresk, '') AS tw_PodstKodKresk, ISNULL(t.tw_Nazwa, '') AS tw_Nazwa, t.tw_Rodzaj FROM dok_Pozycja p INNER JOIN tw__Towar t ON t.tw_Id = p.ob_TowId LEFT JOIN sl_StawkaVAT v ON v.vat_Id = p.ob_VatId LEFT JOIN sl_Panstwo kp ON kp.pa_Id = t.tw_IdKrajuPochodzenia WHERE p.ob_DokHanId = @dok_Id ORDER BY p.ob_Id", this.Connection);
            commands[0].Parameters.Add("@flag", SqlDbType.VarChar, 1);
            commands[0].Parameters.Add("@dok_Id", SqlDbType.Int);
            commands[1] = new SqlCommand("SELECT (SELECT COUNT(*) FROM dok_Pozycja x WHERE x.ob_DokHanId = p.ob_DokHanId AND x.ob_Id <= p.ob_Id) AS LP, p.ob_Id, p.ob_DoId, p.ob_TowId, p.ob_Ilosc, p.ob_CenaNetto, ISNULL(p.ob_Rabat, 0) AS ob_Rabat, p.ob_WartVat, p.ob_WartNetto, ISNULL(p.ob_VatProc, 0) AS ob_VatProc, ISNULL(v.vat_Symbol, 'zw') AS vat_Symbol, ISNULL(p.ob_Jm, '') AS ob_Jm, CASE WHEN @flag = '1' THEN ISNULL(CONVERT(varchar(10), p.ob_Termin, 120), '') ELSE '' END AS ob_Termin, ISNULL(p.ob_NumerSeryjny, '') AS ob_NumerSeryjny, CAST(NULL AS bit) AS ob_Akcyza, CAST(NULL AS money) AS ob_AkcyzaWartosc, kp.pa_KodPanstwaUE AS CountryCode, ISNULL(t.tw_Symbol, '') AS tw_Symbol, ISNULL(t.tw_Opis, '') AS tw_Opis, ISNULL(t.tw_DostSymbol, '') AS tw_DostSymbol, ISNULL(t.tw_PodstKodKresk, '') AS tw_PodstKodKresk, ISNULL(t.tw_Nazwa, '') AS tw_Nazwa, t.tw_Rodzaj FROM dok_Pozycja p INNER JOIN tw__Towar t ON t.tw_Id = p.ob_TowId LEFT JOIN sl_StawkaVAT v ON v.vat_Id = p.ob_VatId LEFT JOIN sl_Panstwo kp ON kp.pa_Id = t.tw_IdKrajuPochodzenia WHERE p.ob_DokHanId = @dok_Id ORDER BY p.ob_Id", this.Connection);
            commands[1].Parameters.Add("@flag", SqlDbType.VarChar, 1);
            commands[1].Parameters.Add("@dok_Id", SqlDbType.Int);
            return commands;
        }
        
        public virtual int Fill(KomunikacjaZEDI.DS_Subiekt.dok_PozycjaDataTable dataTable, string flag, int dok_Id) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            this.Adapter.SelectCommand.Parameters[0].Value = ((flag == null) ? ((object)(DBNull.Value)) : ((object)(flag)));
            this.Adapter.SelectCommand.Parameters[1].Value = ((int)(dok_Id));
            if (this.ClearBeforeFill) {
                dataTable.Clear();
            }
            return this.Adapter.Fill(dataTable);
        }
        
        public virtual int FillWithoutTAX(KomunikacjaZEDI.DS_Subiekt.dok_PozycjaDataTable dataTable, string flag, int dok_Id) {
            this.Adapter.SelectCommand = this.CommandCollection[1];
            this.Adapter.SelectCommand.Parameters[0].Value = ((flag == null) ? ((object)(DBNull.Value)) : ((object)(flag)));
            this.Adapter.SelectCommand.Parameters[1].Value = ((int)(dok_Id));
            if (this.ClearBeforeFill) {
                dataTable.Clear();
            }
            return this.Adapter.Fill(dataTable);
        }
    }
    
    [DesignerCategory("code")]
    [ToolboxItem(true)]
    public partial class pozycjaKorygowanaTableAdapter : Component {
        
        private SqlDataAdapter _adapter;
        private SqlConnection _connection;
        private SqlCommand[] _commandCollection;
        
        public pozycjaKorygowanaTableAdapter() {
            this.ClearBeforeFill = true;
        }
        
        protected internal SqlDataAdapter Adapter {
            get { return this._adapter ?? (this._adapter = new SqlDataAdapter()); }
        }
        
        internal SqlConnection Connection {
            get { return this._connection ?? (this._connection = this.InitConnection()); }
            set {
                this._connection = value;
                foreach (SqlCommand command in this.CommandCollection) {
                    command.Connection = value;
                }
            }
        }
        
        protected SqlCommand[] CommandCollection {
            get { return this._commandCollection ?? (this._commandCollection = this.InitCommandCollection()); }
        }
        
        public bool ClearBeforeFill { get; set; }
        
        private SqlConnection InitConnection() {
            return new SqlConnection(global::KomunikacjaZEDI.Properties.Settings.Default.ECODConnectionString);
        }
        
        private SqlCommand[] InitCommandCollection() {
            SqlCommand[] commands = new SqlCommand[2];
            commands[0] = new SqlCommand("SELECT p.ob_Id, ISNULL(v.vat_Symbol, 'zw') AS vat_Symbol FROM dok_Pozycja p LEFT JOIN sl_StawkaVAT v ON v.vat_Id = p.ob_VatId WHERE p.ob_Id = ISNULL(@ob_DoId, (SELECT k.ob_DoId FROM dok_Pozycja k WHERE k.ob_Id = @ob_Id))", this.Connection);
            commands[0].Parameters.Add("@ob_DoId", SqlDbType.Int);
            commands[0].Parameters.Add("@ob_Id", SqlDbType.Int);
            commands[1] = new SqlCommand("SELECT p.ob_Id, ISNULL(v.vat_Symbol, 'zw') AS vat_Symbol FROM dok_Pozycja p LEFT JOIN sl_StawkaVAT v ON v.vat_Id = p.ob_VatId WHERE p.ob_DokMagId = @idWZ AND p.ob_TowId = (SELECT k.ob_TowId FROM dok_Pozycja k WHERE k.ob_Id = @ob_DoId) ORDER BY p.ob_Id", this.Connection);
            commands[1].Parameters.Add("@idWZ", SqlDbType.Int);
            commands[1].Parameters.Add("@ob_DoId", SqlDbType.Int);
            return commands;
        }
        
        public virtual int Fill(KomunikacjaZEDI.DS_Subiekt.pozycjaKorygowanaDataTable dataTable, int ob_DoId, int ob_Id) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            this.Adapter.SelectCommand.Parameters[0].Value = ((int)(ob_DoId));
            this.Adapter.SelectCommand.Parameters[1].Value = ((int)(ob_Id));
            if (this.ClearBeforeFill) {
                dataTable.Clear();
            }
            return this.Adapter.Fill(dataTable);
        }
        
        public virtual int FillBy(KomunikacjaZEDI.DS_Subiekt.pozycjaKorygowanaDataTable dataTable, int idWZ, int ob_DoId) {
            this.Adapter.SelectCommand = this.CommandCollection[1];
            this.Adapter.SelectCommand.Parameters[0].Value = ((int)(idWZ));
            this.Adapter.SelectCommand.Parameters[1].Value = ((int)(ob_DoId));
            if (this.ClearBeforeFill) {
                dataTable.Clear();
            }
            return this.Adapter.Fill(dataTable);
        }
    }
    
    [DesignerCategory("code")]
    [ToolboxItem(true)]
    public partial class pozycjaVATTableAdapter : Component {
        
        private SqlDataAdapter _adapter;
        private SqlConnection _connection;
        private SqlCommand[] _commandCollection;
        
        public pozycjaVATTableAdapter() {
            this.ClearBeforeFill = true;
        }
        
        protected internal SqlDataAdapter Adapter {
            get { return this._adapter ?? (this._adapter = new SqlDataAdapter()); }
        }
        
        internal SqlConnection Connection {
            get { return this._connection ?? (this._connection = this.InitConnection()); }
            set {
                this._connection = value;
                foreach (SqlCommand command in this.CommandCollection) {
                    command.Connection = value;
                }
            }
        }
        
        protected SqlCommand[] CommandCollection {
            get { return this._commandCollection ?? (this._commandCollection = this.InitCommandCollection()); }
        }
        
        public bool ClearBeforeFill { get; set; }
        
        private SqlConnection InitConnection() {
            return new SqlConnection(global::KomunikacjaZEDI.Properties.Settings.Default.ECODConnectionString);
        }
        
        private SqlCommand[] InitCommandCollection() {
            SqlCommand[] commands = new SqlCommand[1];
            commands[0] = new SqlCommand("SELECT vt.vt_VatProc, ISNULL(v.vat_Symbol, 'zw') AS vat_Symbol, vt.vt_WartNetto, vt.vt_WartVat, vt.vt_WartBrutto FROM dok_Vat vt LEFT JOIN sl_StawkaVAT v ON v.vat_Id = vt.vt_VatId WHERE vt.vt_DokId = @dok_Id ORDER BY vt.vt_VatProc", this.Connection);
            commands[0].Parameters.Add("@dok_Id", SqlDbType.Int);
            return commands;
        }
        
        public virtual int Fill(KomunikacjaZEDI.DS_Subiekt.pozycjaVATDataTable dataTable, int dok_Id) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            this.Adapter.SelectCommand.Parameters[0].Value = ((int)(dok_Id));
            if (this.ClearBeforeFill) {
                dataTable.Clear();
            }
            return this.Adapter.Fill(dataTable);
        }
    }
    
    [DesignerCategory("code")]
    [ToolboxItem(true)]
    public partial class dok__DokIdKorektTableAdapter : Component {
        
        private SqlDataAdapter _adapter;
        private SqlConnection _connection;
        private SqlCommand[] _commandCollection;
        
        public dok__DokIdKorektTableAdapter() {
            this.ClearBeforeFill = true;
        }
        
        protected internal SqlDataAdapter Adapter {
            get { return this._adapter ?? (this._adapter = new SqlDataAdapter()); }
        }
        
        internal SqlConnection Connection {
            get { return this._connection ?? (this._connection = this.InitConnection()); }
            set {
                this._connection = value;
                foreach (SqlCommand command in this.CommandCollection) {
                    command.Connection = value;
                }
            }
        }
        
        protected SqlCommand[] CommandCollection {
            get { return this._commandCollection ?? (this._commandCollection = this.InitCommandCollection()); }
        }
        
        public bool ClearBeforeFill { get; set; }
        
        private SqlConnection InitConnection() {
            return new SqlConnection(global::KomunikacjaZEDI.Properties.Settings.Default.ECODConnectionString);
        }
        
        private SqlCommand[] InitCommandCollection() {
            SqlCommand[] commands = new SqlCommand[1];
            commands[0] = new SqlCommand("SELECT dok_Id FROM dok__Dokument WHERE dok_DoDokId = @dok_Id ORDER BY dok_Id", this.Connection);
            commands[0].Parameters.Add("@dok_Id", SqlDbType.Int);
            return commands;
        }
        
        public virtual int Fill(KomunikacjaZEDI.DS_Subiekt.dok__DokIdKorektDataTable dataTable, int dok_Id) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            this.Adapter.SelectCommand.Parameters[0].Value = ((int)(dok_Id));
            if (this.ClearBeforeFill) {
                dataTable.Clear();
            }
            return this.Adapter.Fill(dataTable);
        }
    }
    
    [DesignerCategory("code")]
    [ToolboxItem(true)]
    public partial class sl_GrupaTwTableAdapter : Component {
        
        private SqlDataAdapter _adapter;
        private SqlConnection _connection;
        private SqlCommand[] _commandCollection;
        
        public sl_GrupaTwTableAdapter() {
            this.ClearBeforeFill = true;
        }
        
        protected internal SqlDataAdapter Adapter {
            get { return this._adapter ?? (this._adapter = new SqlDataAdapter()); }
        }
        
        internal SqlConnection Connection {
            get { return this._connection ?? (this._connection = this.InitConnection()); }
            set {
                this._connection = value;
                foreach (SqlCommand command in this.CommandCollection) {
                    command.Connection = value;
                }
            }
        }
        
        protected SqlCommand[] CommandCollection {
            get { return this._commandCollection ?? (this._commandCollection = this.InitCommandCollection()); }
        }
        
        public bool ClearBeforeFill { get; set; }
        
        private SqlConnection InitConnection() {
            return new SqlConnection(global::KomunikacjaZEDI.Properties.Settings.Default.ECODConnectionString);
        }
        
        private SqlCommand[] InitCommandCollection() {
            SqlCommand[] commands = new SqlCommand[1];
            commands[0] = new SqlCommand("SELECT grt_Id AS Id, ISNULL(grt_Nazwa, '') AS grt_Nazwa FROM sl_GrupaTw ORDER BY grt_Nazwa", this.Connection);
            return commands;
        }
        
        public virtual int Fill(KomunikacjaZEDI.DS_Subiekt.sl_GrupaTwDataTable dataTable) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if (this.ClearBeforeFill) {
                dataTable.Clear();
            }
            return this.Adapter.Fill(dataTable);
        }
    }
    
    [DesignerCategory("code")]
    [ToolboxItem(true)]
    public partial class sl_CechaTwTableAdapter : Component {
        
        private SqlDataAdapter _adapter;
        private SqlConnection _connection;
        private SqlCommand[] _commandCollection;
        
        public sl_CechaTwTableAdapter() {
            this.ClearBeforeFill = true;
        }
        
        protected internal SqlDataAdapter Adapter {
            get { return this._adapter ?? (this._adapter = new SqlDataAdapter()); }
        }
        
        internal SqlConnection Connection {
            get { return this._connection ?? (this._connection = this.InitConnection()); }
            set {
                this._connection = value;
                foreach (SqlCommand command in this.CommandCollection) {
                    command.Connection = value;
                }
            }
        }
        
        protected SqlCommand[] CommandCollection {
            get { return this._commandCollection ?? (this._commandCollection = this.InitCommandCollection()); }
        }
        
        public bool ClearBeforeFill { get; set; }
        
        private SqlConnection InitConnection() {
            return new SqlConnection(global::KomunikacjaZEDI.Properties.Settings.Default.ECODConnectionString);
        }
        
        private SqlCommand[] InitCommandCollection() {
            SqlCommand[] commands = new SqlCommand[1];
            commands[0] = new SqlCommand("SELECT ctw_Id, ISNULL(ctw_Nazwa, '') AS ctw_Nazwa FROM sl_CechaTw ORDER BY ctw_Nazwa", this.Connection);
            return commands;
        }
        
        public virtual int Fill(KomunikacjaZEDI.DS_Subiekt.sl_CechaTwDataTable dataTable) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if (this.ClearBeforeFill) {
                dataTable.Clear();
            }
            return this.Adapter.Fill(dataTable);
        }
    }
    
    [DesignerCategory("code")]
    [ToolboxItem(true)]
    public partial class tw__TowarTableAdapter : Component {
        
        private SqlDataAdapter _adapter;
        private SqlConnection _connection;
        private SqlCommand[] _commandCollection;
        
        public tw__TowarTableAdapter() {
            this.ClearBeforeFill = true;
        }
        
        protected internal SqlDataAdapter Adapter {
            get { return this._adapter ?? (this._adapter = new SqlDataAdapter()); }
        }
        
        internal SqlConnection Connection {
            get { return this._connection ?? (this._connection = this.InitConnection()); }
            set {
                this._connection = value;
                foreach (SqlCommand command in this.CommandCollection) {
                    command.Connection = value;
                }
            }
        }
        
        protected SqlCommand[] CommandCollection {
            get { return this._commandCollection ?? (this._commandCollection = this.InitCommandCollection()); }
        }
        
        public bool ClearBeforeFill { get; set; }
        
        private SqlConnection InitConnection() {
            return new SqlConnection(global::KomunikacjaZEDI.Properties.Settings.Default.ECODConnectionString);
        }
        
        private SqlCommand[] InitCommandCollection() {
            SqlCommand[] commands = new SqlCommand[1];
            commands[0] = new SqlCommand("SELECT tw_Id, ISNULL(tw_Symbol, '') AS tw_Symbol, ISNULL(tw_Nazwa, '') AS tw_Nazwa FROM tw__Towar ORDER BY tw_Symbol", this.Connection);
            return commands;
        }
        
        public virtual int Fill(KomunikacjaZEDI.DS_Subiekt.tw__TowarDataTable dataTable) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if (this.ClearBeforeFill) {
                dataTable.Clear();
            }
            return this.Adapter.Fill(dataTable);
        }
    }
    
    [DesignerCategory("code")]
    [ToolboxItem(true)]
    public partial class sl_GrupaKhTableAdapter : Component {
        
        private SqlDataAdapter _adapter;
        private SqlConnection _connection;
        private SqlCommand[] _commandCollection;
        
        public sl_GrupaKhTableAdapter() {
            this.ClearBeforeFill = true;
        }
        
        protected internal SqlDataAdapter Adapter {
            get { return this._adapter ?? (this._adapter = new SqlDataAdapter()); }
        }
        
        internal SqlConnection Connection {
            get { return this._connection ?? (this._connection = this.InitConnection()); }
            set {
                this._connection = value;
                foreach (SqlCommand command in this.CommandCollection) {
                    command.Connection = value;
                }
            }
        }
        
        protected SqlCommand[] CommandCollection {
            get { return this._commandCollection ?? (this._commandCollection = this.InitCommandCollection()); }
        }
        
        public bool ClearBeforeFill { get; set; }
        
        private SqlConnection InitConnection() {
            return new SqlConnection(global::KomunikacjaZEDI.Properties.Settings.Default.ECODConnectionString);
        }
        
        private SqlCommand[] InitCommandCollection() {
            SqlCommand[] commands = new SqlCommand[1];
            commands[0] = new SqlCommand("SELECT grk_Id AS Id, ISNULL(grk_Nazwa, '') AS grk_Nazwa FROM sl_GrupaKh ORDER BY grk_Nazwa", this.Connection);
            return commands;
        }
        
        public virtual int Fill(KomunikacjaZEDI.DS_Subiekt.sl_GrupaKhDataTable dataTable) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if (this.ClearBeforeFill) {
                dataTable.Clear();
            }
            return this.Adapter.Fill(dataTable);
        }
    }
    
    [DesignerCategory("code")]
    [ToolboxItem(true)]
    public partial class sl_MagazynTableAdapter : Component {
        
        private SqlDataAdapter _adapter;
        private SqlConnection _connection;
        private SqlCommand[] _commandCollection;
        
        public sl_MagazynTableAdapter() {
            this.ClearBeforeFill = true;
        }
        
        protected internal SqlDataAdapter Adapter {
            get { return this._adapter ?? (this._adapter = new SqlDataAdapter()); }
        }
        
        internal SqlConnection Connection {
            get { return this._connection ?? (this._connection = this.InitConnection()); }
            set {
                this._connection = value;
                foreach (SqlCommand command in this.CommandCollection) {
                    command.Connection = value;
                }
            }
        }
        
        protected SqlCommand[] CommandCollection {
            get { return this._commandCollection ?? (this._commandCollection = this.InitCommandCollection()); }
        }
        
        public bool ClearBeforeFill { get; set; }
        
        private SqlConnection InitConnection() {
            return new SqlConnection(global::KomunikacjaZEDI.Properties.Settings.Default.ECODConnectionString);
        }
        
        private SqlCommand[] InitCommandCollection() {
            SqlCommand[] commands = new SqlCommand[1];
            commands[0] = new SqlCommand("SELECT mag_Id, ISNULL(mag_Nazwa, '') AS mag_Nazwa, ISNULL(mag_Glowny, 0) AS mag_Glowny FROM sl_Magazyn ORDER BY mag_Nazwa", this.Connection);
            return commands;
        }
        
        public virtual int Fill(KomunikacjaZEDI.DS_Subiekt.sl_MagazynDataTable dataTable) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if (this.ClearBeforeFill) {
                dataTable.Clear();
            }
            return this.Adapter.Fill(dataTable);
        }
    }
    
    [DesignerCategory("code")]
    [ToolboxItem(true)]
    public partial class tw_ParametrTableAdapter : Component {
        
        private SqlDataAdapter _adapter;
        private SqlConnection _connection;
        private SqlCommand[] _commandCollection;
        
        public tw_ParametrTableAdapter() {
            this.ClearBeforeFill = true;
        }
        
        protected internal SqlDataAdapter Adapter {
            get { return this._adapter ?? (this._adapter = new SqlDataAdapter()); }
        }
        
        internal SqlConnection Connection {
            get { return this._connection ?? (this._connection = this.InitConnection()); }
            set {
                this._connection = value;
                foreach (SqlCommand command in this.CommandCollection) {
                    command.Connection = value;
                }
            }
        }
        
        protected SqlCommand[] CommandCollection {
            get { return this._commandCollection ?? (this._commandCollection = this.InitCommandCollection()); }
        }
        
        public bool ClearBeforeFill { get; set; }
        
        private SqlConnection InitConnection() {
            return new SqlConnection(global::KomunikacjaZEDI.Properties.Settings.Default.ECODConnectionString);
        }
        
        private SqlCommand[] InitCommandCollection() {
            SqlCommand[] commands = new SqlCommand[1];
            commands[0] = new SqlCommand("SELECT 1 AS Id, ISNULL(twp_NazwaPola1, '') AS FieldName FROM tw_Parametr UNION ALL SELECT 2, ISNULL(twp_NazwaPola2, '') FROM tw_Parametr UNION ALL SELECT 3, ISNULL(twp_NazwaPola3, '') FROM tw_Parametr UNION ALL SELECT 4, ISNULL(twp_NazwaPola4, '') FROM tw_Parametr UNION ALL SELECT 5, ISNULL(twp_NazwaPola5, '') FROM tw_Parametr UNION ALL SELECT 6, ISNULL(twp_NazwaPola6, '') FROM tw_Parametr UNION ALL SELECT 7, ISNULL(twp_NazwaPola7, '') FROM tw_Parametr UNION ALL SELECT 8, ISNULL(twp_NazwaPola8, '') FROM tw_Parametr", this.Connection);
            return commands;
        }
        
        public virtual int Fill(KomunikacjaZEDI.DS_Subiekt.tw_ParametrDataTable dataTable) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if (this.ClearBeforeFill) {
                dataTable.Clear();
            }
            return this.Adapter.Fill(dataTable);
        }
    }
    
    [DesignerCategory("code")]
    [ToolboxItem(true)]
    public partial class kh_ParametrGListaTableAdapter : Component {
        
        private SqlDataAdapter _adapter;
        private SqlConnection _connection;
        private SqlCommand[] _commandCollection;
        
        public kh_ParametrGListaTableAdapter() {
            this.ClearBeforeFill = true;
        }
        
        protected internal SqlDataAdapter Adapter {
            get { return this._adapter ?? (this._adapter = new SqlDataAdapter()); }
        }
        
        internal SqlConnection Connection {
            get { return this._connection ?? (this._connection = this.InitConnection()); }
            set {
                this._connection = value;
                foreach (SqlCommand command in this.CommandCollection) {
                    command.Connection = value;
                }
            }
        }
        
        protected SqlCommand[] CommandCollection {
            get { return this._commandCollection ?? (this._commandCollection = this.InitCommandCollection()); }
        }
        
        public bool ClearBeforeFill { get; set; }
        
        private SqlConnection InitConnection() {
            return new SqlConnection(global::KomunikacjaZEDI.Properties.Settings.Default.ECODConnectionString);
        }
        
        private SqlCommand[] InitCommandCollection() {
            SqlCommand[] commands = new SqlCommand[1];
            commands[0] = new SqlCommand("SELECT 1 AS numer, ISNULL(khp_NazwaPola1, '') AS nazwa FROM kh_Parametr UNION ALL SELECT 2, ISNULL(khp_NazwaPola2, '') FROM kh_Parametr UNION ALL SELECT 3, ISNULL(khp_NazwaPola3, '') FROM kh_Parametr UNION ALL SELECT 4, ISNULL(khp_NazwaPola4, '') FROM kh_Parametr UNION ALL SELECT 5, ISNULL(khp_NazwaPola5, '') FROM kh_Parametr UNION ALL SELECT 6, ISNULL(khp_NazwaPola6, '') FROM kh_Parametr UNION ALL SELECT 7, ISNULL(khp_NazwaPola7, '') FROM kh_Parametr UNION ALL SELECT 8, ISNULL(khp_NazwaPola8, '') FROM kh_Parametr", this.Connection);
            return commands;
        }
        
        public virtual int Fill(KomunikacjaZEDI.DS_Subiekt.kh_ParametrGListaDataTable dataTable) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if (this.ClearBeforeFill) {
                dataTable.Clear();
            }
            return this.Adapter.Fill(dataTable);
        }
    }
    
    [DesignerCategory("code")]
    [ToolboxItem(true)]
    public partial class QueriesTableAdapter : Component {
        
        private IDbCommand[] _commandCollection;
        
        protected IDbCommand[] CommandCollection {
            get { return this._commandCollection ?? (this._commandCollection = this.InitCommandCollection()); }
        }
        
        private IDbCommand[] InitCommandCollection() {
            SqlCommand[] commands = new SqlCommand[9];
            commands[0] = new SqlCommand("INSERT INTO zzt_kze_KontrahentTowar (kh_id, kt_ILN, tw_id, kt_bic, kt_iup, kt_picom, kt_pie, kt_grade) VALUES (@kh_id, @kt_ILN, @tw_id, ISNULL(@kt_bic, ''), ISNULL(@kt_iup, ''), ISNULL(@kt_picom, ''), ISNULL(@kt_pie, ''), ISNULL(@kt_grade, ''))", new SqlConnection(global::KomunikacjaZEDI.Properties.Settings.Default.ECODConnectionString));
            commands[0].Parameters.Add("@kh_id", SqlDbType.Int);
            commands[0].Parameters.Add("@kt_ILN", SqlDbType.BigInt);
            commands[0].Parameters.Add("@tw_id", SqlDbType.Int);
            commands[0].Parameters.Add("@kt_bic", SqlDbType.VarChar, 35);
            commands[0].Parameters.Add("@kt_iup", SqlDbType.VarChar, 20);
            commands[0].Parameters.Add("@kt_picom", SqlDbType.VarChar, 35);
            commands[0].Parameters.Add("@kt_pie", SqlDbType.VarChar, 35);
            commands[0].Parameters.Add("@kt_grade", SqlDbType.VarChar, 35);
            commands[1] = new SqlCommand("UPDATE zzt_kze_KontrahentTowar SET kt_bic = ISNULL(@kt_bic, ''), kt_iup = ISNULL(@kt_iup, ''), kt_picom = ISNULL(@kt_picom, ''), kt_pie = ISNULL(@kt_pie, ''), kt_grade = ISNULL(@kt_grade, '') WHERE tw_id = @tw_id AND kh_id = @kh_id", new SqlConnection(global::KomunikacjaZEDI.Properties.Settings.Default.ECODConnectionString));
            commands[1].Parameters.Add("@kt_bic", SqlDbType.VarChar, 35);
            commands[1].Parameters.Add("@kt_iup", SqlDbType.VarChar, 20);
            commands[1].Parameters.Add("@kt_picom", SqlDbType.VarChar, 35);
            commands[1].Parameters.Add("@kt_pie", SqlDbType.VarChar, 35);
            commands[1].Parameters.Add("@kt_grade", SqlDbType.VarChar, 35);
            commands[1].Parameters.Add("@tw_id", SqlDbType.Int);
            commands[1].Parameters.Add("@kh_id", SqlDbType.Int);
            commands[2] = new SqlCommand("DELETE FROM zzt_kze_KontrahentTowar WHERE tw_id = @tw_id AND kh_id = @kh_id", new SqlConnection(global::KomunikacjaZEDI.Properties.Settings.Default.ECODConnectionString));
            commands[2].Parameters.Add("@tw_id", SqlDbType.Int);
            commands[2].Parameters.Add("@kh_id", SqlDbType.Int);
            commands[3] = new SqlCommand("SELECT ISNULL(MAX(dok_Podtytul), '') FROM dok__Dokument WHERE dok_NrPelny = @dok_NrPelny", new SqlConnection(global::KomunikacjaZEDI.Properties.Settings.Default.ECODConnectionString));
            commands[3].Parameters.Add("@dok_NrPelny", SqlDbType.VarChar, 30);
            commands[4] = new SqlCommand("SELECT ISNULL(MAX(zk.dok_Podtytul), '') FROM dok_Pozycja f INNER JOIN dok__Dokument wz ON wz.dok_Id = f.ob_DokMagId INNER JOIN dok__Dokument zk ON zk.dok_Id = wz.dok_DoDokId WHERE f.ob_DokHanId = @dok_Id", new SqlConnection(global::KomunikacjaZEDI.Properties.Settings.Default.ECODConnectionString));
            commands[4].Parameters.Add("@dok_Id", SqlDbType.Int);
            commands[5] = new SqlCommand("SELECT dok_Podtyp FROM dok__Dokument WHERE dok_Id = @dok_Id", new SqlConnection(global::KomunikacjaZEDI.Properties.Settings.Default.ECODConnectionString));
            commands[5].Parameters.Add("@dok_Id", SqlDbType.Int);
            commands[6] = new SqlCommand("SELECT tw_Id FROM tw__Towar WHERE tw_Symbol = @tw_Symbol", new SqlConnection(global::KomunikacjaZEDI.Properties.Settings.Default.ECODConnectionString));
            commands[6].Parameters.Add("@tw_Symbol", SqlDbType.VarChar, 50);
            commands[7] = new SqlCommand("SELECT zr.ob_DokMagId FROM dok_Pozycja p INNER JOIN dok_Pozycja zr ON zr.ob_Id = p.ob_DoId WHERE p.ob_Id = @ob_Id", new SqlConnection(global::KomunikacjaZEDI.Properties.Settings.Default.ECODConnectionString));
            commands[7].Parameters.Add("@ob_Id", SqlDbType.Int);
            commands[8] = new SqlCommand("INSERT INTO zzt_edi_DokumentEksport (de_dokId, de_data) VALUES (@dok_Id, GETDATE())", new SqlConnection(global::KomunikacjaZEDI.Properties.Settings.Default.ECODConnectionString));
            commands[8].Parameters.Add("@dok_Id", SqlDbType.Int);
            return commands;
        }
        
        public virtual int ZapiszTowarKontrahenta(int kh_id, long kt_ILN, int tw_id, string kt_bic, string kt_iup, string kt_picom, string kt_pie, string kt_grade) {
            SqlCommand command = ((SqlCommand)(this.CommandCollection[0]));
            command.Parameters[0].Value = ((int)(kh_id));
            command.Parameters[1].Value = ((long)(kt_ILN));
            command.Parameters[2].Value = ((int)(tw_id));
            command.Parameters[3].Value = ((kt_bic == null) ? ((object)(DBNull.Value)) : ((object)(kt_bic)));
            command.Parameters[4].Value = ((kt_iup == null) ? ((object)(DBNull.Value)) : ((object)(kt_iup)));
            command.Parameters[5].Value = ((kt_picom == null) ? ((object)(DBNull.Value)) : ((object)(kt_picom)));
            command.Parameters[6].Value = ((kt_pie == null) ? ((object)(DBNull.Value)) : ((object)(kt_pie)));
            command.Parameters[7].Value = ((kt_grade == null) ? ((object)(DBNull.Value)) : ((object)(kt_grade)));
            ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & ConnectionState.Open) != ConnectionState.Open)) {
                command.Connection.Open();
            }
            try {
                return command.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
        }
        
        public virtual int ZmienTowarKontrahenta(string kt_bic, string kt_iup, string kt_picom, string kt_pie, string kt_grade, int tw_id, int kh_id) {
            SqlCommand command = ((SqlCommand)(this.CommandCollection[1]));
            command.Parameters[0].Value = ((kt_bic == null) ? ((object)(DBNull.Value)) : ((object)(kt_bic)));
            command.Parameters[1].Value = ((kt_iup == null) ? ((object)(DBNull.Value)) : ((object)(kt_iup)));
            command.Parameters[2].Value = ((kt_picom == null) ? ((object)(DBNull.Value)) : ((object)(kt_picom)));
            command.Parameters[3].Value = ((kt_pie == null) ? ((object)(DBNull.Value)) : ((object)(kt_pie)));
            command.Parameters[4].Value = ((kt_grade == null) ? ((object)(DBNull.Value)) : ((object)(kt_grade)));
            command.Parameters[5].Value = ((int)(tw_id));
            command.Parameters[6].Value = ((int)(kh_id));
            ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & ConnectionState.Open) != ConnectionState.Open)) {
                command.Connection.Open();
            }
            try {
                return command.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
        }
        
        public virtual int UsunTowarKontrahenta(int tw_id, int kh_id) {
            SqlCommand command = ((SqlCommand)(this.CommandCollection[2]));
            command.Parameters[0].Value = ((int)(tw_id));
            command.Parameters[1].Value = ((int)(kh_id));
            ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & ConnectionState.Open) != ConnectionState.Open)) {
                command.Connection.Open();
            }
            try {
                return command.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
        }
        
        public virtual string PobierzPodtytulZZK(string dok_NrPelny) {
            SqlCommand command = ((SqlCommand)(this.CommandCollection[3]));
            command.Parameters[0].Value = ((dok_NrPelny == null) ? ((object)(DBNull.Value)) : ((object)(dok_NrPelny)));
            ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & ConnectionState.Open) != ConnectionState.Open)) {
                command.Connection.Open();
            }
            try {
                object returnValue = command.ExecuteScalar();
                return (((returnValue == null) || (returnValue is DBNull)) ? null : ((string)(returnValue)));
            }
            finally {
                if ((previousConnectionState == ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
        }
        
        public virtual string PobierzPodtytulZKDlaFakturZbiorczych(int dok_Id) {
            SqlCommand command = ((SqlCommand)(this.CommandCollection[4]));
            command.Parameters[0].Value = ((int)(dok_Id));
            ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & ConnectionState.Open) != ConnectionState.Open)) {
                command.Connection.Open();
            }
            try {
                object returnValue = command.ExecuteScalar();
                return (((returnValue == null) || (returnValue is DBNull)) ? null : ((string)(returnValue)));
            }
            finally {
                if ((previousConnectionState == ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
        }
        
        public virtual object PobierzPodtypDoDokKorekty(int dok_Id) {
            SqlCommand command = ((SqlCommand)(this.CommandCollection[5]));
            command.Parameters[0].Value = ((int)(dok_Id));
            ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & ConnectionState.Open) != ConnectionState.Open)) {
                command.Connection.Open();
            }
            try {
                object returnValue = command.ExecuteScalar();
                return (((returnValue == null) || (returnValue is DBNull)) ? null : ((object)(returnValue)));
            }
            finally {
                if ((previousConnectionState == ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
        }
        
        public virtual object PobierzIdTowaruSymbol(string tw_Symbol) {
            SqlCommand command = ((SqlCommand)(this.CommandCollection[6]));
            command.Parameters[0].Value = ((tw_Symbol == null) ? ((object)(DBNull.Value)) : ((object)(tw_Symbol)));
            ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & ConnectionState.Open) != ConnectionState.Open)) {
                command.Connection.Open();
            }
            try {
                object returnValue = command.ExecuteScalar();
                return (((returnValue == null) || (returnValue is DBNull)) ? null : ((object)(returnValue)));
            }
            finally {
                if ((previousConnectionState == ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
        }
        
        public virtual object PobierzIdWZDlaPozycji(int ob_Id) {
            SqlCommand command = ((SqlCommand)(this.CommandCollection[7]));
            command.Parameters[0].Value = ((int)(ob_Id));
            ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & ConnectionState.Open) != ConnectionState.Open)) {
                command.Connection.Open();
            }
            try {
                object returnValue = command.ExecuteScalar();
                return (((returnValue == null) || (returnValue is DBNull)) ? null : ((object)(returnValue)));
            }
            finally {
                if ((previousConnectionState == ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
        }
        
        public virtual int ZapiszDokumentyEksportowany(int dok_Id) {
            SqlCommand command = ((SqlCommand)(this.CommandCollection[8]));
            command.Parameters[0].Value = ((int)(dok_Id));
            ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & ConnectionState.Open) != ConnectionState.Open)) {
                command.Connection.Open();
            }
            try {
                return command.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
        }
    }
}
