-- Demo company database of the SQL Server stand-in: the ERP tables and columns the program reads
-- (gaps/datasets_sql.md §5.1) with a few rows each. Run by the stand-in into database DEMO on its
-- first start. Codes used here: dok_Typ 2 = FS (sales invoice), 6 = KFS (correction), 11 = WZ
-- (delivery), 16 = ZK (customer order); adr_TypAdresu 1 = customer's main address, 2 = customer's
-- delivery address, 3 = company address; rb_TypObiektu 1 = customer, 3 = company; kh_Rodzaj
-- 1 = supplier, 2 = buyer; tw_Rodzaj 1 = goods, 2 = service, 4 = packaging, 8 = set;
-- pwp_TypObiektu -2 = sales invoice, -8 = customer order, -26 = customer (extended custom fields,
-- values in pw_Dane.<pwp_Pole>). dok_PlatnikAdreshId / dok_OdbiorcaAdreshId point at adr__Ewid.
SET NOCOUNT ON

-- database properties read by the database choice
EXEC sp_addextendedproperty @name = N'inspdm', @value = N'true'
EXEC sp_addextendedproperty @name = N'nazwa', @value = N'Demo firma'

-- dictionaries
CREATE TABLE dbo.sl_Panstwo (pa_Id int NOT NULL PRIMARY KEY, pa_Nazwa varchar(50) NOT NULL, pa_KodPanstwaUE varchar(2) NOT NULL DEFAULT '')
INSERT INTO dbo.sl_Panstwo VALUES (1, N'Polska', 'PL'), (2, N'Niemcy', 'DE')

CREATE TABLE dbo.sl_StawkaVAT (vat_Id int NOT NULL PRIMARY KEY, vat_Nazwa varchar(20) NOT NULL, vat_Stawka money NOT NULL, vat_Symbol varchar(5) NOT NULL)
INSERT INTO dbo.sl_StawkaVAT VALUES (1, '23%', 23, '23'), (2, '8%', 8, '8'), (3, '5%', 5, '5'), (4, 'zw', 0, 'zw'), (5, '0%', 0, '0'), (6, 'oo', 0, 'oo')

CREATE TABLE dbo.sl_GrupaKh (grk_Id int NOT NULL PRIMARY KEY, grk_Nazwa varchar(50) NOT NULL)
INSERT INTO dbo.sl_GrupaKh VALUES (1, N'Sieci handlowe'), (2, N'Hurtownie'), (3, N'Dostawcy')

CREATE TABLE dbo.sl_GrupaTw (grt_Id int NOT NULL PRIMARY KEY, grt_Nazwa varchar(50) NOT NULL)
INSERT INTO dbo.sl_GrupaTw VALUES (1, N'Napoje'), (2, N'Słodycze'), (3, N'Usługi'), (4, N'Opakowania')

CREATE TABLE dbo.sl_CechaTw (ctw_Id int NOT NULL PRIMARY KEY, ctw_Nazwa varchar(50) NOT NULL)
INSERT INTO dbo.sl_CechaTw VALUES (1, N'EDI'), (2, N'Promocja')

CREATE TABLE dbo.sl_Magazyn (mag_Id int NOT NULL PRIMARY KEY, mag_Symbol varchar(3) NOT NULL, mag_Nazwa varchar(50) NOT NULL, mag_Glowny bit NOT NULL DEFAULT 0)
INSERT INTO dbo.sl_Magazyn VALUES (1, 'MAG', N'Magazyn główny', 1)

CREATE TABLE dbo.sl_FormaPlatnosci (fp_Id int NOT NULL PRIMARY KEY, fp_Nazwa varchar(50) NOT NULL, fp_Termin int NOT NULL DEFAULT 0)
INSERT INTO dbo.sl_FormaPlatnosci VALUES (1, N'Gotówka', 0), (2, N'Przelew 14 dni', 14), (3, N'Przelew 30 dni', 30)

-- the company, addresses, bank accounts
CREATE TABLE dbo.pd__Podmiot (pd_Id int NOT NULL PRIMARY KEY, pd_Regon varchar(20) NOT NULL DEFAULT '')
INSERT INTO dbo.pd__Podmiot VALUES (1, '5909000123458')

CREATE TABLE dbo.adr__Ewid (
    adr_Id int IDENTITY(1,1) NOT NULL PRIMARY KEY, adr_IdObiektu int NOT NULL, adr_TypAdresu int NOT NULL,
    adr_Symbol varchar(20) NOT NULL DEFAULT '', adr_Nazwa varchar(51) NOT NULL DEFAULT '', adr_NazwaPelna varchar(255) NOT NULL DEFAULT '',
    adr_Telefon varchar(35) NOT NULL DEFAULT '', adr_Faks varchar(35) NOT NULL DEFAULT '',
    adr_Ulica varchar(60) NOT NULL DEFAULT '', adr_NrDomu varchar(10) NOT NULL DEFAULT '', adr_NrLokalu varchar(10) NOT NULL DEFAULT '',
    adr_Adres varchar(82) NOT NULL DEFAULT '', adr_Kod varchar(8) NOT NULL DEFAULT '', adr_Miejscowosc varchar(40) NOT NULL DEFAULT '',
    adr_IdPanstwo int NULL, adr_NIP varchar(20) NOT NULL DEFAULT '')
SET IDENTITY_INSERT dbo.adr__Ewid ON
INSERT INTO dbo.adr__Ewid (adr_Id, adr_IdObiektu, adr_TypAdresu, adr_Symbol, adr_Nazwa, adr_NazwaPelna, adr_Telefon, adr_Faks, adr_Ulica, adr_NrDomu, adr_NrLokalu, adr_Adres, adr_Kod, adr_Miejscowosc, adr_IdPanstwo, adr_NIP) VALUES
    (1, 1, 1, 'HIPER', N'Hipermarket Sieć', N'Hipermarket Sieć Spółka Akcyjna', '22 111 11 11', '22 111 11 12', N'Handlowa', '10', '', N'Handlowa 10', '02-222', N'Warszawa', 1, '7770002004'),
    (2, 1, 2, 'HIPER', N'Hipermarket Sieć - Centrum Dystrybucji', N'Hipermarket Sieć S.A. Centrum Dystrybucyjne Stryków', '42 222 22 22', '', N'Logistyczna', '5', '', N'Logistyczna 5', '95-010', N'Stryków', 1, '7770002004'),
    (3, 2, 1, 'HURT', N'Hurtownia Spożywcza', N'Hurtownia Spożywcza Sp. z o.o.', '61 333 33 33', '', N'Składowa', '7', '2', N'Składowa 7/2', '61-001', N'Poznań', 1, '9510003002'),
    (4, 2, 2, 'HURT', N'Hurtownia Spożywcza - Magazyn', N'Hurtownia Spożywcza Sp. z o.o. Magazyn', '61 333 33 34', '', N'Magazynowa', '1', '', N'Magazynowa 1', '62-080', N'Tarnowo Podgórne', 1, '9510003002'),
    (5, 3, 1, 'DOSTAWCA', N'Producent Napojów', N'Producent Napojów S.A.', '12 444 44 44', '', N'Źródlana', '3', '', N'Źródlana 3', '34-500', N'Zakopane', 1, '6340004000'),
    (6, 4, 1, 'SKLEP', N'Sklep Osiedlowy', N'Sklep Osiedlowy Jan Kowalski', '', '', N'Krótka', '1', '', N'Krótka 1', '05-800', N'Pruszków', 1, '1130005002'),
    (7, 1, 3, 'DEMO', N'Demo firma', N'Demo firma Spółka z o.o.', '22 555 55 55', '22 555 55 56', N'Przykładowa', '1', '', N'Przykładowa 1', '00-001', N'Warszawa', 1, '5250001003')
SET IDENTITY_INSERT dbo.adr__Ewid OFF

CREATE TABLE dbo.rb__RachBankowy (rb_Id int IDENTITY(1,1) NOT NULL PRIMARY KEY, rb_IdObiektu int NOT NULL, rb_TypObiektu int NOT NULL, rb_Numer varchar(50) NOT NULL, rb_Podstawowy bit NOT NULL DEFAULT 0)
INSERT INTO dbo.rb__RachBankowy (rb_IdObiektu, rb_TypObiektu, rb_Numer, rb_Podstawowy) VALUES
    (1, 3, '57 1020 1026 0000 1502 0123 4567', 1),
    (1, 1, '61 1090 1014 0000 0712 1981 2874', 1),
    (2, 1, '88 1240 0001 3300 0000 0000 4321', 1),
    (3, 1, '89 1140 2004 0000 3302 0011 2233', 1)

-- customers; kh_REGON holds the customer's GLN, kh_Pole1 the GLN of its delivery point
CREATE TABLE dbo.kh__Kontrahent (
    kh_Id int IDENTITY(1,1) NOT NULL PRIMARY KEY, kh_Symbol varchar(20) NOT NULL, kh_Rodzaj int NOT NULL DEFAULT 2, kh_IdGrupa int NULL,
    kh_REGON varchar(20) NOT NULL DEFAULT '', kh_EMail varchar(255) NOT NULL DEFAULT '',
    kh_Pole1 varchar(50) NOT NULL DEFAULT '', kh_Pole2 varchar(50) NOT NULL DEFAULT '', kh_Pole3 varchar(50) NOT NULL DEFAULT '', kh_Pole4 varchar(50) NOT NULL DEFAULT '',
    kh_Pole5 varchar(50) NOT NULL DEFAULT '', kh_Pole6 varchar(50) NOT NULL DEFAULT '', kh_Pole7 varchar(50) NOT NULL DEFAULT '', kh_Pole8 varchar(50) NOT NULL DEFAULT '')
SET IDENTITY_INSERT dbo.kh__Kontrahent ON
INSERT INTO dbo.kh__Kontrahent (kh_Id, kh_Symbol, kh_Rodzaj, kh_IdGrupa, kh_REGON, kh_EMail, kh_Pole1, kh_Pole2, kh_Pole3) VALUES
    (1, 'HIPER', 2, 1, '5901234000017', 'edi@hipermarket.example', '5901234000024', '004711', '5901234000017'),
    (2, 'HURT', 2, 2, '5901234000031', 'biuro@hurtownia.example', '5901234000048', '', ''),
    (3, 'DOSTAWCA', 1, 3, '5901234000062', '', '', '', ''),
    (4, 'SKLEP', 2, NULL, '', '', '', '', '')
SET IDENTITY_INSERT dbo.kh__Kontrahent OFF

-- names of the customers' and goods' custom fields (Pole1..8)
CREATE TABLE dbo.kh_Parametr (khp_Id int NOT NULL PRIMARY KEY,
    khp_NazwaPola1 varchar(50) NOT NULL DEFAULT '', khp_NazwaPola2 varchar(50) NOT NULL DEFAULT '', khp_NazwaPola3 varchar(50) NOT NULL DEFAULT '', khp_NazwaPola4 varchar(50) NOT NULL DEFAULT '',
    khp_NazwaPola5 varchar(50) NOT NULL DEFAULT '', khp_NazwaPola6 varchar(50) NOT NULL DEFAULT '', khp_NazwaPola7 varchar(50) NOT NULL DEFAULT '', khp_NazwaPola8 varchar(50) NOT NULL DEFAULT '')
INSERT INTO dbo.kh_Parametr VALUES (1, N'GLN miejsca dostawy', N'Kod dostawcy u nabywcy', N'GLN płatnika', N'Pole 4', N'Pole 5', N'Pole 6', N'Pole 7', N'Pole 8')
CREATE TABLE dbo.tw_Parametr (twp_Id int NOT NULL PRIMARY KEY,
    twp_NazwaPola1 varchar(50) NOT NULL DEFAULT '', twp_NazwaPola2 varchar(50) NOT NULL DEFAULT '', twp_NazwaPola3 varchar(50) NOT NULL DEFAULT '', twp_NazwaPola4 varchar(50) NOT NULL DEFAULT '',
    twp_NazwaPola5 varchar(50) NOT NULL DEFAULT '', twp_NazwaPola6 varchar(50) NOT NULL DEFAULT '', twp_NazwaPola7 varchar(50) NOT NULL DEFAULT '', twp_NazwaPola8 varchar(50) NOT NULL DEFAULT '')
INSERT INTO dbo.tw_Parametr VALUES (1, N'Kod towaru u nabywcy', N'Klasa (grade)', N'Pole 3', N'Pole 4', N'Pole 5', N'Pole 6', N'Pole 7', N'Pole 8')

-- goods of each kind, their features and additional barcodes
CREATE TABLE dbo.tw__Towar (
    tw_Id int IDENTITY(1,1) NOT NULL PRIMARY KEY, tw_Symbol varchar(20) NOT NULL, tw_Nazwa varchar(50) NOT NULL, tw_Opis varchar(255) NOT NULL DEFAULT '',
    tw_Rodzaj int NOT NULL DEFAULT 1, tw_JednMiary varchar(10) NOT NULL DEFAULT 'szt.', tw_PodstKodKresk varchar(20) NOT NULL DEFAULT '',
    tw_DostSymbol varchar(20) NOT NULL DEFAULT '', tw_IdPodstDostawca int NULL, tw_IdGrupa int NULL, tw_IdVatSp int NULL, tw_IdKrajuPochodzenia int NULL,
    tw_Zablokowany bit NOT NULL DEFAULT 0,
    tw_Pole1 varchar(50) NOT NULL DEFAULT '', tw_Pole2 varchar(50) NOT NULL DEFAULT '', tw_Pole3 varchar(50) NOT NULL DEFAULT '', tw_Pole4 varchar(50) NOT NULL DEFAULT '',
    tw_Pole5 varchar(50) NOT NULL DEFAULT '', tw_Pole6 varchar(50) NOT NULL DEFAULT '', tw_Pole7 varchar(50) NOT NULL DEFAULT '', tw_Pole8 varchar(50) NOT NULL DEFAULT '')
SET IDENTITY_INSERT dbo.tw__Towar ON
INSERT INTO dbo.tw__Towar (tw_Id, tw_Symbol, tw_Nazwa, tw_Opis, tw_Rodzaj, tw_JednMiary, tw_PodstKodKresk, tw_DostSymbol, tw_IdPodstDostawca, tw_IdGrupa, tw_IdVatSp, tw_IdKrajuPochodzenia, tw_Pole1, tw_Pole2) VALUES
    (1, 'WODA-05', N'Woda mineralna 0,5 l', N'Woda mineralna niegazowana', 1, 'szt.', '5901000000012', 'PN-W05', 3, 1, 1, 1, 'H-10001', 'A'),
    (2, 'SOK-1L', N'Sok jabłkowy 1 l', N'Sok 100%', 1, 'szt.', '5901000000029', 'PN-SJ1', 3, 1, 3, 1, 'H-10002', 'A'),
    (3, 'BATON', N'Baton czekoladowy 50 g', '', 1, 'szt.', '5901000000036', '', NULL, 2, 2, 2, '', 'B'),
    (4, 'TRANSPORT', N'Usługa transportowa', '', 2, 'usł.', '', '', NULL, 3, 1, NULL, '', ''),
    (5, 'SKRZYNKA', N'Skrzynka plastikowa', N'Opakowanie zwrotne', 4, 'szt.', '5901000000050', '', NULL, 4, 1, 1, '', ''),
    (6, 'ZESTAW', N'Zestaw prezentowy', N'Woda, sok i batony', 8, 'kpl.', '5901000000067', '', NULL, 2, 1, 1, 'H-10006', 'A')
SET IDENTITY_INSERT dbo.tw__Towar OFF

CREATE TABLE dbo.tw_CechaTw (cht_Id int IDENTITY(1,1) NOT NULL PRIMARY KEY, cht_IdTowar int NOT NULL, cht_IdCecha int NOT NULL)
INSERT INTO dbo.tw_CechaTw (cht_IdTowar, cht_IdCecha) VALUES (1, 1), (2, 1), (2, 2), (6, 1), (6, 2)

EXEC(N'CREATE SCHEMA jt')
CREATE TABLE jt.KodKreskowy (id int IDENTITY(1,1) NOT NULL PRIMARY KEY, id_towar int NOT NULL, id_jm varchar(10) NOT NULL, kod varchar(20) NOT NULL)
INSERT INTO jt.KodKreskowy (id_towar, id_jm, kod) VALUES
    (1, 'zgrz.', '5901000000111'), (1, 'pal.', '5901000000128'), (2, 'krt.', '5901000000135'), (6, 'szt.', '5901000000142')

-- extended custom fields: definitions and values
CREATE TABLE dbo.pw_Pole (pwp_Id int NOT NULL PRIMARY KEY, pwp_TypObiektu int NOT NULL, pwp_Nazwa varchar(50) NOT NULL, pwp_Pole varchar(20) NOT NULL)
INSERT INTO dbo.pw_Pole VALUES
    (1, -2, N'Numer awizo', 'pwd_Tekst01'),
    (2, -2, N'Numer zamówienia nabywcy', 'pwd_Tekst02'),
    (3, -8, N'Miejsce dostawy (GLN)', 'pwd_Tekst01'),
    (4, -8, N'Kod sprzedawcy u nabywcy', 'pwd_Tekst02'),
    (5, -26, N'GLN kontrahenta', 'pwd_Tekst01')
CREATE TABLE dbo.pw_Dane (pwd_Id int IDENTITY(1,1) NOT NULL PRIMARY KEY, pwd_TypObiektu int NOT NULL, pwd_IdObiektu int NOT NULL,
    pwd_Tekst01 varchar(255) NULL, pwd_Tekst02 varchar(255) NULL, pwd_Tekst03 varchar(255) NULL, pwd_Tekst04 varchar(255) NULL, pwd_Liczba01 money NULL)
INSERT INTO dbo.pw_Dane (pwd_TypObiektu, pwd_IdObiektu, pwd_Tekst01, pwd_Tekst02) VALUES
    (-2, 3, 'AW/2025/0077', 'ZAM/2025/0042'),
    (-8, 1, '5901234000024', '004711'),
    (-26, 1, '5901234000017', NULL)

-- documents, their lines and VAT summaries
CREATE TABLE dbo.dok__Dokument (
    dok_Id int IDENTITY(1,1) NOT NULL PRIMARY KEY, dok_Typ int NOT NULL, dok_Podtyp int NOT NULL DEFAULT 0, dok_MagId int NULL,
    dok_Nr int NULL, dok_NrRoz varchar(3) NULL, dok_NrPelny varchar(30) NOT NULL, dok_NrPelnyOryg varchar(30) NOT NULL DEFAULT '',
    dok_DoDokId int NULL, dok_DoDokNrPelny varchar(30) NOT NULL DEFAULT '', dok_DoDokDataWyst datetime NULL, dok_MscWyst varchar(40) NOT NULL DEFAULT '',
    dok_DataWyst datetime NOT NULL, dok_DataMag datetime NOT NULL, dok_DataOtrzym datetime NULL, dok_DataZakonczenia datetime NULL,
    dok_PlatnikId int NULL, dok_PlatnikAdreshId int NULL, dok_OdbiorcaId int NULL, dok_OdbiorcaAdreshId int NULL,
    dok_PlatId int NULL, dok_PlatTermin datetime NULL, dok_Wystawil varchar(40) NOT NULL DEFAULT '', dok_Odebral varchar(40) NOT NULL DEFAULT '',
    dok_PersonelId int NULL, dok_CenyPoziom int NULL, dok_CenyTyp int NULL, dok_CenyKurs money NULL,
    dok_CenyNarzut money NOT NULL DEFAULT 0, dok_RabatProc money NOT NULL DEFAULT 0,
    dok_WartUsNetto money NOT NULL DEFAULT 0, dok_WartUsBrutto money NOT NULL DEFAULT 0, dok_WartTwNetto money NOT NULL DEFAULT 0, dok_WartTwBrutto money NOT NULL DEFAULT 0,
    dok_WartOpZwr money NOT NULL DEFAULT 0, dok_WartOpWyd money NOT NULL DEFAULT 0, dok_WartMag money NOT NULL DEFAULT 0, dok_WartMagP money NOT NULL DEFAULT 0,
    dok_WartMagR money NOT NULL DEFAULT 0, dok_WartNetto money NOT NULL DEFAULT 0, dok_WartVat money NOT NULL DEFAULT 0, dok_WartBrutto money NOT NULL DEFAULT 0,
    dok_KwWartosc money NULL, dok_KwGotowka money NULL, dok_KwKarta money NULL, dok_KwDoZaplaty money NULL, dok_KwKredyt money NULL, dok_KwReszta money NULL,
    dok_Waluta varchar(3) NULL, dok_WalutaKurs money NOT NULL DEFAULT 1, dok_Uwagi varchar(500) NOT NULL DEFAULT '', dok_KatId int NULL,
    dok_Tytul varchar(50) NOT NULL DEFAULT '', dok_Podtytul varchar(50) NOT NULL DEFAULT '',
    dok_Status int NOT NULL DEFAULT 0, dok_StatusKsieg int NOT NULL DEFAULT 0, dok_StatusFiskal int NOT NULL DEFAULT 0,
    dok_StatusBlok bit NOT NULL DEFAULT 0, dok_JestTylkoDoOdczytu bit NOT NULL DEFAULT 0, dok_JestRuchMag bit NOT NULL DEFAULT 0,
    dok_JestZmianaDatyDokKas bit NOT NULL DEFAULT 0, dok_JestHOP bit NOT NULL DEFAULT 0, dok_JestVatNaEksport bit NOT NULL DEFAULT 0,
    dok_JestVatAuto bit NOT NULL DEFAULT 1, dok_Algorytm int NOT NULL DEFAULT 0, dok_KartaId int NULL, dok_KredytId int NULL,
    dok_RodzajOperacjiVat int NOT NULL DEFAULT 0, dok_KodRodzajuTransakcji int NULL, dok_StatusEx int NULL, dok_ObiektGT int NULL,
    dok_Rozliczony bit NOT NULL DEFAULT 0, dok_RejId int NULL, dok_TerminRealizacji datetime NULL,
    dok_WalutaLiczbaJednostek int NOT NULL DEFAULT 1, dok_WalutaRodzajKursu int NULL, dok_WalutaDataKursu datetime NULL, dok_WalutaIdBanku int NULL,
    dok_CenyLiczbaJednostek int NOT NULL DEFAULT 1, dok_CenyRodzajKursu int NULL, dok_CenyDataKursu datetime NULL, dok_CenyIdBanku int NULL)
CREATE TABLE dbo.dok_Pozycja (
    ob_Id int IDENTITY(1,1) NOT NULL PRIMARY KEY, ob_DoId int NULL, ob_Znak smallint NOT NULL DEFAULT 1,
    ob_DokHanId int NULL, ob_DokMagId int NULL, ob_TowId int NOT NULL, ob_TowRodzaj int NOT NULL DEFAULT 1, ob_Opis varchar(255) NOT NULL DEFAULT '',
    ob_Ilosc money NOT NULL DEFAULT 0, ob_Jm varchar(10) NOT NULL DEFAULT '', ob_CenaNetto money NOT NULL DEFAULT 0, ob_CenaBrutto money NOT NULL DEFAULT 0,
    ob_Rabat money NOT NULL DEFAULT 0, ob_VatId int NULL, ob_VatProc money NOT NULL DEFAULT 0,
    ob_WartNetto money NOT NULL DEFAULT 0, ob_WartVat money NOT NULL DEFAULT 0, ob_WartBrutto money NOT NULL DEFAULT 0,
    ob_Termin datetime NULL, ob_NumerSeryjny varchar(40) NOT NULL DEFAULT '', ob_Akcyza bit NULL, ob_AkcyzaWartosc money NULL)
CREATE TABLE dbo.dok_Vat (
    vt_Id int IDENTITY(1,1) NOT NULL PRIMARY KEY, vt_DokId int NOT NULL, vt_VatId int NOT NULL, vt_VatProc money NOT NULL,
    vt_WartNetto money NOT NULL DEFAULT 0, vt_WartVat money NOT NULL DEFAULT 0, vt_WartBrutto money NOT NULL DEFAULT 0)

-- ZK 1/2025 (order ZAM/2025/0042 of HIPER) → WZ 1/2025 → FS 1/2025 → KFS 1/2025 (return of 10 bottles and one set);
-- FS 2/2025 for HURT without an order
SET IDENTITY_INSERT dbo.dok__Dokument ON
SET IDENTITY_INSERT dbo.dok_Pozycja ON
INSERT INTO dbo.dok__Dokument (dok_Id, dok_Typ, dok_Podtyp, dok_MagId, dok_Nr, dok_NrRoz, dok_NrPelny, dok_NrPelnyOryg, dok_DoDokId, dok_DoDokNrPelny, dok_DoDokDataWyst,
    dok_MscWyst, dok_DataWyst, dok_DataMag, dok_DataOtrzym, dok_DataZakonczenia, dok_PlatnikId, dok_PlatnikAdreshId, dok_OdbiorcaId, dok_OdbiorcaAdreshId, dok_PlatId, dok_PlatTermin,
    dok_Wystawil, dok_Odebral, dok_CenyPoziom, dok_CenyTyp, dok_WartTwNetto, dok_WartTwBrutto, dok_WartNetto, dok_WartVat, dok_WartBrutto, dok_WartMag,
    dok_KwWartosc, dok_KwGotowka, dok_KwKarta, dok_KwDoZaplaty, dok_KwKredyt, dok_KwReszta, dok_Waluta, dok_WalutaKurs, dok_Uwagi, dok_Podtytul, dok_Status, dok_JestRuchMag, dok_TerminRealizacji)
VALUES (1, 16, 0, 1, 1, '', 'ZK 1/2025', 'ZK 1/2025', NULL, N'', NULL,
    N'Warszawa', '2025-03-03 00:00:00.000', '2025-03-03 00:00:00.000', '2025-03-03 00:00:00.000', '2025-03-03 00:00:00.000', 1, 1, 1, 2, 2, NULL,
    N'Jan Nowak', N'', 1, 1, 514.50, 602.60, 514.50, 88.10, 602.60, 514.50,
    602.60, 0, 0, 0, 0, 0, 'PLN', 1, N'', N'ZAM/2025/0042', 2, 0, DATEADD(day, 4, '2025-03-03 00:00:00.000'))
INSERT INTO dbo.dok_Pozycja (ob_Id, ob_DoId, ob_Znak, ob_DokHanId, ob_DokMagId, ob_TowId, ob_TowRodzaj, ob_Ilosc, ob_Jm, ob_CenaNetto, ob_CenaBrutto, ob_Rabat,
    ob_VatId, ob_VatProc, ob_WartNetto, ob_WartVat, ob_WartBrutto, ob_Termin) VALUES
    (1, NULL, 1, 1, NULL, 1, 1, 120, N'szt.', 1.20, 1.48, 0, 1, 23, 144.00, 33.12, 177.12, DATEADD(day, 4, '2025-03-03 00:00:00.000')),
    (2, NULL, 1, 1, NULL, 2, 1, 48, N'szt.', 3.50, 3.68, 0, 3, 5, 168.00, 8.40, 176.40, DATEADD(day, 4, '2025-03-03 00:00:00.000')),
    (3, NULL, 1, 1, NULL, 6, 8, 5, N'kpl.', 45.00, 55.35, 10, 1, 23, 202.50, 46.58, 249.08, DATEADD(day, 4, '2025-03-03 00:00:00.000'))

INSERT INTO dbo.dok__Dokument (dok_Id, dok_Typ, dok_Podtyp, dok_MagId, dok_Nr, dok_NrRoz, dok_NrPelny, dok_NrPelnyOryg, dok_DoDokId, dok_DoDokNrPelny, dok_DoDokDataWyst,
    dok_MscWyst, dok_DataWyst, dok_DataMag, dok_DataOtrzym, dok_DataZakonczenia, dok_PlatnikId, dok_PlatnikAdreshId, dok_OdbiorcaId, dok_OdbiorcaAdreshId, dok_PlatId, dok_PlatTermin,
    dok_Wystawil, dok_Odebral, dok_CenyPoziom, dok_CenyTyp, dok_WartTwNetto, dok_WartTwBrutto, dok_WartNetto, dok_WartVat, dok_WartBrutto, dok_WartMag,
    dok_KwWartosc, dok_KwGotowka, dok_KwKarta, dok_KwDoZaplaty, dok_KwKredyt, dok_KwReszta, dok_Waluta, dok_WalutaKurs, dok_Uwagi, dok_Podtytul, dok_Status, dok_JestRuchMag, dok_TerminRealizacji)
VALUES (2, 11, 0, 1, 1, '', 'WZ 1/2025', 'WZ 1/2025', 1, N'ZK 1/2025', '2025-03-03 00:00:00.000',
    N'Warszawa', '2025-03-05 00:00:00.000', '2025-03-05 00:00:00.000', '2025-03-05 00:00:00.000', '2025-03-05 00:00:00.000', 1, 1, 1, 2, 2, NULL,
    N'Jan Nowak', N'', 1, 1, 514.50, 602.60, 514.50, 88.10, 602.60, 514.50,
    602.60, 0, 0, 0, 0, 0, 'PLN', 1, N'', N'', 1, 1, NULL)
INSERT INTO dbo.dok_Pozycja (ob_Id, ob_DoId, ob_Znak, ob_DokHanId, ob_DokMagId, ob_TowId, ob_TowRodzaj, ob_Ilosc, ob_Jm, ob_CenaNetto, ob_CenaBrutto, ob_Rabat,
    ob_VatId, ob_VatProc, ob_WartNetto, ob_WartVat, ob_WartBrutto, ob_Termin) VALUES
    (4, 1, 1, NULL, 2, 1, 1, 120, N'szt.', 1.20, 1.48, 0, 1, 23, 144.00, 33.12, 177.12, NULL),
    (5, 2, 1, NULL, 2, 2, 1, 48, N'szt.', 3.50, 3.68, 0, 3, 5, 168.00, 8.40, 176.40, NULL),
    (6, 3, 1, NULL, 2, 6, 8, 5, N'kpl.', 45.00, 55.35, 10, 1, 23, 202.50, 46.58, 249.08, NULL)

INSERT INTO dbo.dok__Dokument (dok_Id, dok_Typ, dok_Podtyp, dok_MagId, dok_Nr, dok_NrRoz, dok_NrPelny, dok_NrPelnyOryg, dok_DoDokId, dok_DoDokNrPelny, dok_DoDokDataWyst,
    dok_MscWyst, dok_DataWyst, dok_DataMag, dok_DataOtrzym, dok_DataZakonczenia, dok_PlatnikId, dok_PlatnikAdreshId, dok_OdbiorcaId, dok_OdbiorcaAdreshId, dok_PlatId, dok_PlatTermin,
    dok_Wystawil, dok_Odebral, dok_CenyPoziom, dok_CenyTyp, dok_WartTwNetto, dok_WartTwBrutto, dok_WartNetto, dok_WartVat, dok_WartBrutto, dok_WartMag,
    dok_KwWartosc, dok_KwGotowka, dok_KwKarta, dok_KwDoZaplaty, dok_KwKredyt, dok_KwReszta, dok_Waluta, dok_WalutaKurs, dok_Uwagi, dok_Podtytul, dok_Status, dok_JestRuchMag, dok_TerminRealizacji)
VALUES (3, 2, 0, 1, 1, '', 'FS 1/2025', 'FS 1/2025', 1, N'ZK 1/2025', '2025-03-03 00:00:00.000',
    N'Warszawa', '2025-03-05 00:00:00.000', '2025-03-05 00:00:00.000', '2025-03-05 00:00:00.000', '2025-03-05 00:00:00.000', 1, 1, 1, 2, 2, DATEADD(day, 14, '2025-03-05 00:00:00.000'),
    N'Jan Nowak', N'', 1, 1, 514.50, 602.60, 514.50, 88.10, 602.60, 514.50,
    602.60, 0, 0, 602.60, 0, 0, 'PLN', 1, N'Dostawa na rampę 3', N'ZAM/2025/0042', 1, 0, NULL)
INSERT INTO dbo.dok_Pozycja (ob_Id, ob_DoId, ob_Znak, ob_DokHanId, ob_DokMagId, ob_TowId, ob_TowRodzaj, ob_Ilosc, ob_Jm, ob_CenaNetto, ob_CenaBrutto, ob_Rabat,
    ob_VatId, ob_VatProc, ob_WartNetto, ob_WartVat, ob_WartBrutto, ob_Termin) VALUES
    (7, 4, 1, 3, 2, 1, 1, 120, N'szt.', 1.20, 1.48, 0, 1, 23, 144.00, 33.12, 177.12, NULL),
    (8, 5, 1, 3, 2, 2, 1, 48, N'szt.', 3.50, 3.68, 0, 3, 5, 168.00, 8.40, 176.40, NULL),
    (9, 6, 1, 3, 2, 6, 8, 5, N'kpl.', 45.00, 55.35, 10, 1, 23, 202.50, 46.58, 249.08, NULL)
INSERT INTO dbo.dok_Vat (vt_DokId, vt_VatId, vt_VatProc, vt_WartNetto, vt_WartVat, vt_WartBrutto) VALUES
    (3, 1, 23, 346.50, 79.70, 426.20),
    (3, 3, 5, 168.00, 8.40, 176.40)

INSERT INTO dbo.dok__Dokument (dok_Id, dok_Typ, dok_Podtyp, dok_MagId, dok_Nr, dok_NrRoz, dok_NrPelny, dok_NrPelnyOryg, dok_DoDokId, dok_DoDokNrPelny, dok_DoDokDataWyst,
    dok_MscWyst, dok_DataWyst, dok_DataMag, dok_DataOtrzym, dok_DataZakonczenia, dok_PlatnikId, dok_PlatnikAdreshId, dok_OdbiorcaId, dok_OdbiorcaAdreshId, dok_PlatId, dok_PlatTermin,
    dok_Wystawil, dok_Odebral, dok_CenyPoziom, dok_CenyTyp, dok_WartTwNetto, dok_WartTwBrutto, dok_WartNetto, dok_WartVat, dok_WartBrutto, dok_WartMag,
    dok_KwWartosc, dok_KwGotowka, dok_KwKarta, dok_KwDoZaplaty, dok_KwKredyt, dok_KwReszta, dok_Waluta, dok_WalutaKurs, dok_Uwagi, dok_Podtytul, dok_Status, dok_JestRuchMag, dok_TerminRealizacji)
VALUES (4, 2, 0, 1, 2, '', 'FS 2/2025', 'FS 2/2025', NULL, N'', NULL,
    N'Warszawa', '2025-03-10 00:00:00.000', '2025-03-10 00:00:00.000', '2025-03-10 00:00:00.000', '2025-03-10 00:00:00.000', 2, 4, 2, 4, 3, DATEADD(day, 30, '2025-03-10 00:00:00.000'),
    N'Jan Nowak', N'', 1, 1, 759.00, 873.72, 759.00, 114.72, 873.72, 759.00,
    873.72, 0, 0, 873.72, 0, 0, 'PLN', 1, N'', N'', 1, 1, NULL)
INSERT INTO dbo.dok_Pozycja (ob_Id, ob_DoId, ob_Znak, ob_DokHanId, ob_DokMagId, ob_TowId, ob_TowRodzaj, ob_Ilosc, ob_Jm, ob_CenaNetto, ob_CenaBrutto, ob_Rabat,
    ob_VatId, ob_VatProc, ob_WartNetto, ob_WartVat, ob_WartBrutto, ob_Termin) VALUES
    (10, NULL, 1, 4, NULL, 3, 1, 200, N'szt.', 2.10, 2.27, 5, 2, 8, 399.00, 31.92, 430.92, NULL),
    (11, NULL, 1, 4, NULL, 4, 2, 1, N'usł.', 150.00, 184.50, 0, 1, 23, 150.00, 34.50, 184.50, NULL),
    (12, NULL, 1, 4, NULL, 5, 4, 10, N'szt.', 12.00, 14.76, 0, 1, 23, 120.00, 27.60, 147.60, NULL),
    (13, NULL, 1, 4, NULL, 6, 8, 2, N'kpl.', 45.00, 55.35, 0, 1, 23, 90.00, 20.70, 110.70, NULL)
INSERT INTO dbo.dok_Vat (vt_DokId, vt_VatId, vt_VatProc, vt_WartNetto, vt_WartVat, vt_WartBrutto) VALUES
    (4, 2, 8, 399.00, 31.92, 430.92),
    (4, 1, 23, 360.00, 82.80, 442.80)

INSERT INTO dbo.dok__Dokument (dok_Id, dok_Typ, dok_Podtyp, dok_MagId, dok_Nr, dok_NrRoz, dok_NrPelny, dok_NrPelnyOryg, dok_DoDokId, dok_DoDokNrPelny, dok_DoDokDataWyst,
    dok_MscWyst, dok_DataWyst, dok_DataMag, dok_DataOtrzym, dok_DataZakonczenia, dok_PlatnikId, dok_PlatnikAdreshId, dok_OdbiorcaId, dok_OdbiorcaAdreshId, dok_PlatId, dok_PlatTermin,
    dok_Wystawil, dok_Odebral, dok_CenyPoziom, dok_CenyTyp, dok_WartTwNetto, dok_WartTwBrutto, dok_WartNetto, dok_WartVat, dok_WartBrutto, dok_WartMag,
    dok_KwWartosc, dok_KwGotowka, dok_KwKarta, dok_KwDoZaplaty, dok_KwKredyt, dok_KwReszta, dok_Waluta, dok_WalutaKurs, dok_Uwagi, dok_Podtytul, dok_Status, dok_JestRuchMag, dok_TerminRealizacji)
VALUES (5, 6, 0, 1, 1, '', 'KFS 1/2025', 'KFS 1/2025', 3, N'FS 1/2025', '2025-03-05 00:00:00.000',
    N'Warszawa', '2025-03-12 00:00:00.000', '2025-03-12 00:00:00.000', '2025-03-12 00:00:00.000', '2025-03-12 00:00:00.000', 1, 1, 1, 2, 2, DATEADD(day, 14, '2025-03-12 00:00:00.000'),
    N'Jan Nowak', N'', 1, 1, -52.50, -64.58, -52.50, -12.08, -64.58, -52.50,
    -64.58, 0, 0, -64.58, 0, 0, 'PLN', 1, N'Zwrot towaru uszkodzonego w transporcie', N'', 1, 0, NULL)
INSERT INTO dbo.dok_Pozycja (ob_Id, ob_DoId, ob_Znak, ob_DokHanId, ob_DokMagId, ob_TowId, ob_TowRodzaj, ob_Ilosc, ob_Jm, ob_CenaNetto, ob_CenaBrutto, ob_Rabat,
    ob_VatId, ob_VatProc, ob_WartNetto, ob_WartVat, ob_WartBrutto, ob_Termin) VALUES
    (14, 7, 1, 5, NULL, 1, 1, -10, N'szt.', 1.20, 1.48, 0, 1, 23, -12.00, -2.76, -14.76, NULL),
    (15, 9, 1, 5, NULL, 6, 8, -1, N'kpl.', 45.00, 55.35, 10, 1, 23, -40.50, -9.32, -49.82, NULL)
INSERT INTO dbo.dok_Vat (vt_DokId, vt_VatId, vt_VatProc, vt_WartNetto, vt_WartVat, vt_WartBrutto) VALUES
    (5, 1, 23, -52.50, -12.08, -64.58)
-- collective invoice (dok_Podtyp 2): ZK 2/2025 (order ZAM/2025/0057 of HIPER) → WZ 2/2025 and WZ 3/2025 → FS 3/2025; the
-- invoice's lines point at the WZ lines (ob_DoId, ob_DokMagId) and repeat their values with ob_Znak 0 (no change)
INSERT INTO dbo.dok__Dokument (dok_Id, dok_Typ, dok_Podtyp, dok_MagId, dok_Nr, dok_NrPelny, dok_NrPelnyOryg, dok_DoDokId, dok_DoDokNrPelny, dok_DoDokDataWyst,
    dok_MscWyst, dok_DataWyst, dok_DataMag, dok_DataZakonczenia, dok_PlatnikId, dok_OdbiorcaId, dok_OdbiorcaAdreshId, dok_PlatTermin,
    dok_WartNetto, dok_WartVat, dok_WartBrutto, dok_KwWartosc, dok_KwDoZaplaty, dok_Waluta, dok_Podtytul, dok_Status) VALUES
    (6, 16, 0, 1, 2, 'ZK 2/2025', 'ZK 2/2025', NULL, N'', NULL, N'Warszawa', '2025-03-17 00:00:00.000', '2025-03-17 00:00:00.000', '2025-03-17 00:00:00.000', 1, 1, 2, NULL, 156.00, 20.76, 176.76, 176.76, 0, 'PLN', N'ZAM/2025/0057', 2),
    (7, 11, 0, 1, 2, 'WZ 2/2025', 'WZ 2/2025', 6, N'ZK 2/2025', '2025-03-17 00:00:00.000', N'Warszawa', '2025-03-18 00:00:00.000', '2025-03-18 00:00:00.000', '2025-03-18 00:00:00.000', 1, 1, 2, NULL, 72.00, 16.56, 88.56, 88.56, 0, 'PLN', N'', 1),
    (8, 11, 0, 1, 3, 'WZ 3/2025', 'WZ 3/2025', 6, N'ZK 2/2025', '2025-03-17 00:00:00.000', N'Warszawa', '2025-03-20 00:00:00.000', '2025-03-20 00:00:00.000', '2025-03-20 00:00:00.000', 1, 1, 2, NULL, 84.00, 4.20, 88.20, 88.20, 0, 'PLN', N'', 1),
    (9, 2, 2, 1, 3, 'FS 3/2025', 'FS 3/2025', NULL, N'', NULL, N'Warszawa', '2025-03-21 00:00:00.000', '2025-03-21 00:00:00.000', '2025-03-20 00:00:00.000', 1, 1, 2, '2025-04-04 00:00:00.000', 156.00, 20.76, 176.76, 176.76, 176.76, 'PLN', N'', 1)
INSERT INTO dbo.dok_Pozycja (ob_Id, ob_DoId, ob_Znak, ob_DokHanId, ob_DokMagId, ob_TowId, ob_Ilosc, ob_Jm, ob_CenaNetto, ob_CenaBrutto,
    ob_VatId, ob_VatProc, ob_WartNetto, ob_WartVat, ob_WartBrutto) VALUES
    (16, NULL, 1, 6, NULL, 1, 60, N'szt.', 1.20, 1.48, 1, 23, 72.00, 16.56, 88.56),
    (17, NULL, 1, 6, NULL, 2, 24, N'szt.', 3.50, 3.68, 3, 5, 84.00, 4.20, 88.20),
    (18, 16, 1, NULL, 7, 1, 60, N'szt.', 1.20, 1.48, 1, 23, 72.00, 16.56, 88.56),
    (19, 17, 1, NULL, 8, 2, 24, N'szt.', 3.50, 3.68, 3, 5, 84.00, 4.20, 88.20),
    (20, 18, 0, 9, 7, 1, 60, N'szt.', 1.20, 1.48, 1, 23, 72.00, 16.56, 88.56),
    (21, 19, 0, 9, 8, 2, 24, N'szt.', 3.50, 3.68, 3, 5, 84.00, 4.20, 88.20)
INSERT INTO dbo.dok_Vat (vt_DokId, vt_VatId, vt_VatProc, vt_WartNetto, vt_WartVat, vt_WartBrutto) VALUES
    (9, 1, 23, 72.00, 16.56, 88.56),
    (9, 3, 5, 84.00, 4.20, 88.20)
SET IDENTITY_INSERT dbo.dok_Pozycja OFF
SET IDENTITY_INSERT dbo.dok__Dokument OFF
