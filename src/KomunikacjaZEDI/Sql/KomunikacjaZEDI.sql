-- KomunikacjaZEDI: własne obiekty SQL programu w bazie firmy (Subiekt GT / Navireo).
-- Jedna partia bez GO (Administracja -> "Wykonaj polecenie" wysyła plik jednym poleceniem w transakcji).
-- Tabele powstają tylko wtedy, gdy ich brak; procedury są usuwane i tworzone na nowo przez EXEC,
-- więc ponowne uruchomienie skryptu niczego nie zmienia i nie zgłasza błędu.

-- Parametry programu (Cl_Parametr: sp_prm_ParametrZapisz / sp_prm_ParametrPobierz)
IF OBJECT_ID(N'zzt_prm_Parametr') IS NULL
CREATE TABLE zzt_prm_Parametr (
    pa_id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    pa_prid int NOT NULL,
    pa_nazwa varchar(100) NOT NULL,
    pa_wartosc varchar(max) NULL,
    pa_opis varchar(255) NULL,
    pa_uzId int NULL,
    pa_uzNazwa varchar(100) NULL,
    pa_dataZmiany datetime NULL
);

-- Kody towarów nadane przez kontrahenta (Frm_Towary, eksport faktur)
IF OBJECT_ID(N'zzt_kze_KontrahentTowar') IS NULL
CREATE TABLE zzt_kze_KontrahentTowar (
    kt_id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    kh_id int NOT NULL,
    kt_ILN bigint NULL,
    tw_id int NOT NULL,
    kt_bic varchar(35) NOT NULL DEFAULT '',
    kt_iup varchar(20) NOT NULL DEFAULT '',
    kt_picom varchar(35) NOT NULL DEFAULT '',
    kt_pie varchar(35) NOT NULL DEFAULT '',
    kt_grade varchar(35) NOT NULL DEFAULT ''
);

-- Wyjątki GLN: numer z dokumentu zamieniany na inny (Frm_Wyjatek)
IF OBJECT_ID(N'zzt_kze_KontrahentWyjatek') IS NULL
CREATE TABLE zzt_kze_KontrahentWyjatek (
    kw_id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    kw_ILNZrod nvarchar(15) NOT NULL,
    kw_ILNDoc nvarchar(15) NOT NULL
);

-- Dziennik wyeksportowanych faktur i korekt (QueriesTableAdapter.ZapiszDokumentyEksportowany)
IF OBJECT_ID(N'zzt_edi_DokumentEksport') IS NULL
CREATE TABLE zzt_edi_DokumentEksport (
    de_id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    de_dokId int NOT NULL,
    de_data datetime NOT NULL
);

-- Zamówienia ZK utworzone przy ostatnim imporcie (zzs_edi_OrderSave / zzs_edi_OrderDelete)
IF OBJECT_ID(N'zzt_edi_Order') IS NULL
CREATE TABLE zzt_edi_Order (
    or_id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    or_ob_id int NOT NULL,
    or_obtyp tinyint NOT NULL,
    or_number varchar(50) NULL,
    or_customer varchar(100) NULL,
    or_orderdate datetime NULL,
    or_realizationdate datetime NULL,
    or_value money NULL,
    us_id int NOT NULL,
    or_data datetime NULL
);

-- Zapisane układy siatek, warianty (elmeTia.Warianty.Cl_Wariant)
-- gw_siatka: numer siatki (1 = Kontrahenci); gw_uzId: właściciel wariantu;
-- gw_typ: zasięg (0 = wszyscy użytkownicy, 1 = tylko właściciel), gw_typNazwa: jego nazwa;
-- gw_biezacy: wariant wybrany przez właściciela; gw_uklad: układ siatki zapisany jako XML.
IF OBJECT_ID(N'zzt_gw_Wariant') IS NULL
CREATE TABLE zzt_gw_Wariant (
    gw_id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    gw_siatka int NOT NULL,
    gw_uzId int NOT NULL,
    gw_nazwa varchar(100) NOT NULL,
    gw_typ int NOT NULL DEFAULT 0,
    gw_typNazwa varchar(50) NOT NULL DEFAULT '',
    gw_podstawowy bit NOT NULL DEFAULT 0,
    gw_domyslny bit NOT NULL DEFAULT 0,
    gw_biezacy bit NOT NULL DEFAULT 0,
    gw_uklad nvarchar(max) NULL
);

-- Zapis parametru: @usun = 1 usuwa, @edycja = 1 zmienia, inaczej dopisuje i zwraca nowy id w @pa_id
IF OBJECT_ID(N'sp_prm_ParametrZapisz') IS NOT NULL DROP PROCEDURE sp_prm_ParametrZapisz;
EXEC(N'CREATE PROCEDURE sp_prm_ParametrZapisz
    @pa_id int OUTPUT, @pa_nazwa varchar(100), @pa_wartosc varchar(max), @pa_opis varchar(255),
    @pa_prid int, @uz_id int, @uznazwa varchar(100), @edycja bit, @usun bit
AS
BEGIN
    IF @usun = 1
    BEGIN
        DELETE FROM zzt_prm_Parametr WHERE pa_id = @pa_id;
        RETURN;
    END
    IF @edycja = 1
    BEGIN
        UPDATE zzt_prm_Parametr SET pa_prid = @pa_prid, pa_nazwa = @pa_nazwa, pa_wartosc = @pa_wartosc,
            pa_opis = ISNULL(@pa_opis, ''''), pa_uzId = @uz_id, pa_uzNazwa = @uznazwa, pa_dataZmiany = GETDATE()
        WHERE pa_id = @pa_id;
    END
    ELSE
    BEGIN
        INSERT INTO zzt_prm_Parametr (pa_prid, pa_nazwa, pa_wartosc, pa_opis, pa_uzId, pa_uzNazwa, pa_dataZmiany)
        VALUES (@pa_prid, @pa_nazwa, @pa_wartosc, ISNULL(@pa_opis, ''''), @uz_id, @uznazwa, GETDATE());
        SET @pa_id = SCOPE_IDENTITY();
    END
END');

-- Odczyt parametrów: 0 lub pusty tekst oznacza brak warunku
IF OBJECT_ID(N'sp_prm_ParametrPobierz') IS NOT NULL DROP PROCEDURE sp_prm_ParametrPobierz;
EXEC(N'CREATE PROCEDURE sp_prm_ParametrPobierz
    @pa_id int, @pa_prid int, @pa_nazwa varchar(100)
AS
BEGIN
    SELECT pa_id, pa_nazwa, ISNULL(pa_wartosc, '''') AS pa_wartosc, ISNULL(pa_opis, '''') AS pa_opis
    FROM zzt_prm_Parametr
    WHERE (ISNULL(@pa_id, 0) = 0 OR pa_id = @pa_id) AND (ISNULL(@pa_prid, 0) = 0 OR pa_prid = @pa_prid)
        AND (ISNULL(@pa_nazwa, '''') = '''' OR pa_nazwa = @pa_nazwa)
    ORDER BY pa_id;
END');

-- Wyjątki GLN: zapis (@usun = 1 usuwa, @edycja = 1 zmienia, inaczej dopisuje)
IF OBJECT_ID(N'zzs_kze_KontrahentWyjatekZapisz') IS NOT NULL DROP PROCEDURE zzs_kze_KontrahentWyjatekZapisz;
EXEC(N'CREATE PROCEDURE zzs_kze_KontrahentWyjatekZapisz
    @kw_id int, @kw_ILNZrod nvarchar(15), @kw_ILNDoc nvarchar(15), @edycja bit, @usun bit
AS
BEGIN
    IF @usun = 1
    BEGIN
        DELETE FROM zzt_kze_KontrahentWyjatek WHERE kw_id = @kw_id;
        RETURN;
    END
    IF @edycja = 1
    BEGIN
        UPDATE zzt_kze_KontrahentWyjatek SET kw_ILNZrod = @kw_ILNZrod, kw_ILNDoc = @kw_ILNDoc WHERE kw_id = @kw_id;
    END
    ELSE
    BEGIN
        INSERT INTO zzt_kze_KontrahentWyjatek (kw_ILNZrod, kw_ILNDoc) VALUES (@kw_ILNZrod, @kw_ILNDoc);
    END
END');

-- Wyjątki GLN: odczyt (0 / pusty tekst = wszystkie)
IF OBJECT_ID(N'zzs_kze_KontrahentWyjatekPobierz') IS NOT NULL DROP PROCEDURE zzs_kze_KontrahentWyjatekPobierz;
EXEC(N'CREATE PROCEDURE zzs_kze_KontrahentWyjatekPobierz
    @kw_id int, @kw_ILNZrod nvarchar(15)
AS
BEGIN
    SELECT kw_id, kw_ILNZrod, kw_ILNDoc
    FROM zzt_kze_KontrahentWyjatek
    WHERE (ISNULL(@kw_id, 0) = 0 OR kw_id = @kw_id) AND (ISNULL(@kw_ILNZrod, '''') = '''' OR kw_ILNZrod = @kw_ILNZrod)
    ORDER BY kw_ILNZrod, kw_id;
END');

-- Kontrahenci z adresem (@adr_TypAdresu: 1 = adres główny), rodzajem i grupą; 0 = bez warunku
IF OBJECT_ID(N'zzs_kze_KontrahentPobierz') IS NOT NULL DROP PROCEDURE zzs_kze_KontrahentPobierz;
EXEC(N'CREATE PROCEDURE zzs_kze_KontrahentPobierz
    @kh_Id int, @rodzaj int, @grupa int, @adr_TypAdresu int
AS
BEGIN
    SELECT k.kh_Id, ISNULL(k.kh_REGON, '''') AS kh_REGON, ISNULL(a.adr_Symbol, '''') AS adr_Symbol,
        ISNULL(a.adr_Nazwa, '''') AS adr_Nazwa, ISNULL(a.adr_NazwaPelna, '''') AS adr_NazwaPelna,
        ISNULL(a.adr_Telefon, '''') AS adr_Telefon, ISNULL(a.adr_Faks, '''') AS adr_Faks, ISNULL(a.adr_Adres, '''') AS adr_Adres,
        ISNULL(a.adr_Kod, '''') AS adr_Kod, ISNULL(a.adr_Miejscowosc, '''') AS adr_Miejscowosc, ISNULL(a.adr_NIP, '''') AS adr_NIP,
        ISNULL(pa.pa_KodPanstwaUE, '''') AS pa_KodPanstwaUE,
        ISNULL((SELECT MAX(rb.rb_Numer) FROM rb__RachBankowy rb WHERE rb.rb_IdObiektu = k.kh_Id AND rb.rb_TypObiektu = 1), '''') AS rb_Numer
    FROM kh__Kontrahent k
        LEFT JOIN adr__Ewid a ON a.adr_IdObiektu = k.kh_Id AND a.adr_TypAdresu = @adr_TypAdresu
        LEFT JOIN sl_Panstwo pa ON pa.pa_Id = a.adr_IdPanstwo
    WHERE (ISNULL(@kh_Id, 0) = 0 OR k.kh_Id = @kh_Id) AND (ISNULL(@rodzaj, 0) = 0 OR k.kh_Rodzaj = @rodzaj)
        AND (ISNULL(@grupa, 0) = 0 OR k.kh_IdGrupa = @grupa)
    ORDER BY a.adr_Symbol, k.kh_Id;
END');

-- Towary (cecha, rodzaj, grupa; 0 = bez warunku) z kodem nadanym przez kontrahenta @kh_Id
IF OBJECT_ID(N'zzs_kze_KontrahentTowarPobierz') IS NOT NULL DROP PROCEDURE zzs_kze_KontrahentTowarPobierz;
EXEC(N'CREATE PROCEDURE zzs_kze_KontrahentTowarPobierz
    @ctw_Id int, @tw_Rodzaj int, @grt_Id int, @kh_Id int
AS
BEGIN
    SELECT t.tw_Id, ISNULL(t.tw_Symbol, '''') AS tw_Symbol, t.tw_Rodzaj, ISNULL(t.tw_Nazwa, '''') AS tw_Nazwa,
        ISNULL(t.tw_DostSymbol, '''') AS tw_DostSymbol, ISNULL(t.tw_JednMiary, '''') AS tw_JednMiary,
        ISNULL(t.tw_Opis, '''') AS tw_Opis, ISNULL(t.tw_PodstKodKresk, '''') AS tw_PodstKodKresk,
        ISNULL(kt.kt_bic, '''') AS kt_bic, CASE WHEN kt.kt_id IS NULL THEN 0 ELSE 1 END AS Istnieje
    FROM tw__Towar t
        LEFT JOIN zzt_kze_KontrahentTowar kt ON kt.tw_id = t.tw_Id AND kt.kh_id = @kh_Id
    WHERE (ISNULL(@tw_Rodzaj, 0) = 0 OR t.tw_Rodzaj = @tw_Rodzaj) AND (ISNULL(@grt_Id, 0) = 0 OR t.tw_IdGrupa = @grt_Id)
        AND (ISNULL(@ctw_Id, 0) = 0 OR EXISTS (SELECT 1 FROM tw_CechaTw c WHERE c.cht_IdTowar = t.tw_Id AND c.cht_IdCecha = @ctw_Id))
    ORDER BY t.tw_Symbol;
END');

-- Definicje pól własnych rozszerzonych (@pwp_TypObiektu = 0: wszystkie)
IF OBJECT_ID(N'zzs_kze_PoleWlasneLista') IS NOT NULL DROP PROCEDURE zzs_kze_PoleWlasneLista;
EXEC(N'CREATE PROCEDURE zzs_kze_PoleWlasneLista
    @pwp_TypObiektu int
AS
BEGIN
    SELECT ISNULL(pwp_Nazwa, '''') AS pwp_Nazwa, ISNULL(pwp_Pole, '''') AS pwp_Pole
    FROM pw_Pole
    WHERE ISNULL(@pwp_TypObiektu, 0) = 0 OR pwp_TypObiektu = @pwp_TypObiektu
    ORDER BY pwp_Nazwa;
END');

-- Faktury sprzedaży (dok_Typ 2) i ich korekty (dok_Typ 6) do eksportu; daty NULL = bez warunku.
-- wyeksportowany: dokument jest w dzienniku eksportu; eksportuj: zaznaczone dokumenty jeszcze niewysłane.
IF OBJECT_ID(N'zzs_edi_DocumentGet') IS NOT NULL DROP PROCEDURE zzs_edi_DocumentGet;
EXEC(N'CREATE PROCEDURE zzs_edi_DocumentGet
    @dataOd datetime, @dataDo datetime
AS
BEGIN
    SELECT d.dok_Id, d.dok_Typ, ISNULL(d.dok_Podtyp, 0) AS dok_Podtyp, d.dok_MagId, d.dok_Nr, d.dok_NrRoz,
        ISNULL(d.dok_NrPelny, '''') AS dok_NrPelny, ISNULL(d.dok_NrPelnyOryg, '''') AS dok_NrPelnyOryg, d.dok_DoDokId,
        ISNULL(d.dok_DoDokNrPelny, '''') AS dok_DoDokNrPelny,
        ISNULL(d.dok_DoDokDataWyst, d.dok_DataWyst) AS dok_DoDokDataWyst, ISNULL(d.dok_MscWyst, '''') AS dok_MscWyst,
        d.dok_DataWyst, ISNULL(d.dok_DataMag, d.dok_DataWyst) AS dok_DataMag, d.dok_DataOtrzym,
        ISNULL(d.dok_PlatnikId, ISNULL(d.dok_OdbiorcaId, 0)) AS dok_PlatnikId, d.dok_PlatnikAdreshId,
        ISNULL(d.dok_OdbiorcaId, 0) AS dok_OdbiorcaId, d.dok_OdbiorcaAdreshId, d.dok_PlatId,
        ISNULL(d.dok_PlatTermin, d.dok_DataWyst) AS dok_PlatTermin, ISNULL(d.dok_Wystawil, '''') AS dok_Wystawil,
        ISNULL(d.dok_Odebral, '''') AS dok_Odebral, d.dok_PersonelId, d.dok_CenyPoziom, d.dok_CenyTyp, d.dok_CenyKurs,
        ISNULL(d.dok_CenyNarzut, 0) AS dok_CenyNarzut, ISNULL(d.dok_RabatProc, 0) AS dok_RabatProc,
        ISNULL(d.dok_WartUsNetto, 0) AS dok_WartUsNetto, ISNULL(d.dok_WartUsBrutto, 0) AS dok_WartUsBrutto,
        ISNULL(d.dok_WartTwNetto, 0) AS dok_WartTwNetto, ISNULL(d.dok_WartTwBrutto, 0) AS dok_WartTwBrutto,
        ISNULL(d.dok_WartOpZwr, 0) AS dok_WartOpZwr, ISNULL(d.dok_WartOpWyd, 0) AS dok_WartOpWyd,
        ISNULL(d.dok_WartMag, 0) AS dok_WartMag, ISNULL(d.dok_WartMagP, 0) AS dok_WartMagP,
        ISNULL(d.dok_WartMagR, 0) AS dok_WartMagR, ISNULL(d.dok_WartNetto, 0) AS dok_WartNetto,
        ISNULL(d.dok_WartVat, 0) AS dok_WartVat, ISNULL(d.dok_WartBrutto, 0) AS dok_WartBrutto,
        ISNULL(d.dok_KwWartosc, 0) AS dok_KwWartosc, ISNULL(d.dok_KwGotowka, 0) AS dok_KwGotowka, d.dok_KwKarta,
        d.dok_KwDoZaplaty, d.dok_KwKredyt, d.dok_KwReszta, ISNULL(d.dok_Waluta, ''PLN'') AS dok_Waluta,
        ISNULL(d.dok_WalutaKurs, 1) AS dok_WalutaKurs, ISNULL(d.dok_Uwagi, '''') AS dok_Uwagi, d.dok_KatId,
        ISNULL(d.dok_Tytul, '''') AS dok_Tytul, ISNULL(d.dok_Podtytul, '''') AS dok_Podtytul,
        ISNULL(d.dok_Status, 0) AS dok_Status, ISNULL(d.dok_StatusKsieg, 0) AS dok_StatusKsieg,
        ISNULL(d.dok_StatusFiskal, 0) AS dok_StatusFiskal, ISNULL(d.dok_StatusBlok, 0) AS dok_StatusBlok,
        ISNULL(d.dok_JestTylkoDoOdczytu, 0) AS dok_JestTylkoDoOdczytu, ISNULL(d.dok_JestRuchMag, 0) AS dok_JestRuchMag,
        ISNULL(d.dok_JestZmianaDatyDokKas, 0) AS dok_JestZmianaDatyDokKas, ISNULL(d.dok_JestHOP, 0) AS dok_JestHOP,
        ISNULL(d.dok_JestVatNaEksport, 0) AS dok_JestVatNaEksport, ISNULL(d.dok_JestVatAuto, 0) AS dok_JestVatAuto,
        ISNULL(d.dok_Algorytm, 0) AS dok_Algorytm, d.dok_KartaId, d.dok_KredytId,
        ISNULL(d.dok_RodzajOperacjiVat, 0) AS dok_RodzajOperacjiVat, d.dok_KodRodzajuTransakcji, d.dok_StatusEx,
        d.dok_ObiektGT, ISNULL(d.dok_Rozliczony, 0) AS dok_Rozliczony, d.dok_RejId, d.dok_TerminRealizacji,
        ISNULL(d.dok_WalutaLiczbaJednostek, 1) AS dok_WalutaLiczbaJednostek, d.dok_WalutaRodzajKursu,
        d.dok_WalutaDataKursu, d.dok_WalutaIdBanku, ISNULL(d.dok_CenyLiczbaJednostek, 1) AS dok_CenyLiczbaJednostek,
        d.dok_CenyRodzajKursu, d.dok_CenyDataKursu, d.dok_CenyIdBanku, ISNULL(a.adr_Nazwa, '''') AS adr_Nazwa,
        ISNULL(a.adr_NazwaPelna, '''') AS adr_NazwaPelna, ISNULL(a.adr_Telefon, '''') AS adr_Telefon,
        ISNULL(a.adr_Faks, '''') AS adr_Faks, ISNULL(a.adr_Adres, '''') AS adr_Adres, ISNULL(a.adr_Kod, '''') AS adr_Kod,
        ISNULL(a.adr_Miejscowosc, '''') AS adr_Miejscowosc, ISNULL(a.adr_NIP, '''') AS adr_NIP,
        ISNULL(a.adr_Symbol, '''') AS adr_Symbol, ISNULL(pa.pa_KodPanstwaUE, '''') AS pa_KodPanstwaUE,
        ISNULL(k.kh_REGON, '''') AS kh_REGON, '''' AS dok_AdviceNumber, d.dok_DataMag AS dok_DataMag1,
        ISNULL((SELECT MAX(rb.rb_Numer) FROM rb__RachBankowy rb WHERE rb.rb_IdObiektu = d.dok_OdbiorcaId AND rb.rb_TypObiektu = 1), '''') AS rb_Numer,
        ISNULL(k.kh_Pole1, '''') AS kh_Pole1, ISNULL(ap.adr_Nazwa, '''') AS adr_Nazwa1,
        CAST(CASE WHEN e.de_dokId IS NULL THEN 0 ELSE 1 END AS bit) AS wyeksportowany,
        CAST(CASE WHEN e.de_dokId IS NULL THEN 1 ELSE 0 END AS bit) AS eksportuj,
        ISNULL(d.dok_DataZakonczenia, d.dok_DataWyst) AS dok_DataZakonczenia,
        ISNULL(zr.dok_Podtytul, '''') AS dok_Podtytul1, ISNULL(zr.dok_NrPelny, '''') AS dok_OrderNumber,
        NULL AS dok_AdviceId
    FROM dok__Dokument d
        LEFT JOIN kh__Kontrahent k ON k.kh_Id = d.dok_OdbiorcaId
        LEFT JOIN adr__Ewid a ON a.adr_IdObiektu = d.dok_OdbiorcaId AND a.adr_TypAdresu = 1
        LEFT JOIN sl_Panstwo pa ON pa.pa_Id = a.adr_IdPanstwo
        LEFT JOIN adr__Ewid ap ON ap.adr_IdObiektu = ISNULL(d.dok_PlatnikId, d.dok_OdbiorcaId) AND ap.adr_TypAdresu = 1
        LEFT JOIN dok__Dokument zr ON zr.dok_Id = d.dok_DoDokId
        LEFT JOIN (SELECT de_dokId FROM zzt_edi_DokumentEksport GROUP BY de_dokId) e ON e.de_dokId = d.dok_Id
    WHERE (d.dok_Typ = 2 OR d.dok_Typ = 6) AND (@dataOd IS NULL OR d.dok_DataWyst >= @dataOd)
        AND (@dataDo IS NULL OR d.dok_DataWyst <= @dataDo)
    ORDER BY d.dok_DataWyst, d.dok_Id;
END');

-- Zapis zamówienia ZK utworzonego przy imporcie; nowy id wraca w @or_id
IF OBJECT_ID(N'zzs_edi_OrderSave') IS NOT NULL DROP PROCEDURE zzs_edi_OrderSave;
EXEC(N'CREATE PROCEDURE zzs_edi_OrderSave
    @or_id int OUTPUT, @or_ob_id int, @or_obtyp tinyint, @or_number varchar(50), @or_customer varchar(100),
    @or_orderdate datetime, @or_realizationdate datetime, @or_value money, @us_id int
AS
BEGIN
    IF EXISTS (SELECT or_id FROM zzt_edi_Order WHERE or_id = @or_id)
    BEGIN
        UPDATE zzt_edi_Order SET or_ob_id = @or_ob_id, or_obtyp = @or_obtyp, or_number = @or_number,
            or_customer = @or_customer, or_orderdate = @or_orderdate, or_realizationdate = @or_realizationdate,
            or_value = @or_value, us_id = ISNULL(@us_id, 0), or_data = GETDATE()
        WHERE or_id = @or_id;
    END
    ELSE
    BEGIN
        INSERT INTO zzt_edi_Order (or_ob_id, or_obtyp, or_number, or_customer, or_orderdate, or_realizationdate, or_value, us_id, or_data)
        VALUES (@or_ob_id, @or_obtyp, @or_number, @or_customer, @or_orderdate, @or_realizationdate, @or_value, ISNULL(@us_id, 0), GETDATE());
        SET @or_id = SCOPE_IDENTITY();
    END
END');

-- Usunięcie zamówień użytkownika @us_id z listy ostatniego importu (@or_id = 0: wszystkich)
IF OBJECT_ID(N'zzs_edi_OrderDelete') IS NOT NULL DROP PROCEDURE zzs_edi_OrderDelete;
EXEC(N'CREATE PROCEDURE zzs_edi_OrderDelete
    @or_id int, @us_id int
AS
BEGIN
    DELETE FROM zzt_edi_Order WHERE (ISNULL(@or_id, 0) = 0 OR or_id = @or_id) AND us_id = ISNULL(@us_id, 0);
END');
