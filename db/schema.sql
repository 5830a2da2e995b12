-- Database schema: the tables the programs use, in T-SQL (SQL Server).
-- The database stand-in (stubs/SqlServer) loads this file into an empty database.

-- 011_DAL: one table per DAL.clsXXX record class (the table is the class name without "cls").
-- Columns and types follow the classes' ColumnInfo attributes, with the user types resolved:
-- D_ID numeric(10,0), D_CENA numeric(9,2), D_ILOSC numeric(10,3), D_WARTOSC numeric(12,2),
-- D_PROCENT numeric(5,2), D_ILOSCK int, D_DATA datetime, the text types varchar(n)/char(n).
-- The key is the first column, named after the table; RECVERSION is the row version
-- that DalBase.IsVersionOK compares.

CREATE TABLE OPO (
	OPO numeric(10,0) IDENTITY(1,1) NOT NULL PRIMARY KEY,
	ZASTOS varchar(10) NOT NULL,
	SEZON varchar(10) NOT NULL,
	PRODUC varchar(40) NOT NULL,
	BIEZNIK varchar(40) NOT NULL,
	SZER int NOT NULL,
	PROFIL int NOT NULL,
	SRED int NOT NULL,
	INDPR varchar(10) NOT NULL,
	RECVERSION rowversion
);

CREATE TABLE POJ (
	POJ numeric(10,0) IDENTITY(1,1) NOT NULL PRIMARY KEY,
	KTH numeric(10,0) NOT NULL,
	MART numeric(10,0) NOT NULL,
	MAR numeric(10,0) NOT NULL,
	MARM numeric(10,0) NOT NULL,
	NUMERREJ varchar(40) NOT NULL,
	NUMERNAD varchar(40) NOT NULL,
	NUMERSIL varchar(40) NOT NULL,
	DATAREJ datetime NULL,
	DATAPROD datetime NULL,
	KOLOR varchar(40) NOT NULL,
	METALIK char(1) NOT NULL,
	OPIS varchar(255) NOT NULL,
	DATABAD datetime NULL,
	WLASNY bit NOT NULL,
	RECVERSION rowversion
);

CREATE TABLE POJT (
	POJT numeric(10,0) IDENTITY(1,1) NOT NULL PRIMARY KEY,
	ZAMN numeric(10,0) NULL,
	ZASG numeric(10,0) NULL,
	DATAOD datetime NULL,
	DATADO datetime NULL,
	STATUS char(1) NOT NULL,
	DATAZAM datetime NULL,
	DATAPOTW datetime NULL,
	TYP smallint NOT NULL,
	NUMREJ varchar(10) NOT NULL,
	POJAZD varchar(100) NOT NULL,
	KONTAKT varchar(100) NOT NULL,
	ZAMO numeric(10,0) NULL,
	PRC numeric(10,0) NULL,
	KTH numeric(10,0) NULL,
	RECVERSION rowversion
);

CREATE TABLE PRC (
	PRC numeric(10,0) IDENTITY(1,1) NOT NULL PRIMARY KEY,
	PRCKOD varchar(3) NOT NULL,
	NAZWISKO varchar(40) NOT NULL,
	IMIE1 varchar(40) NOT NULL,
	IMIE2 varchar(40) NOT NULL,
	PANSTWO varchar(3) NOT NULL,
	MIASTO varchar(40) NOT NULL,
	KODPOCZT varchar(10) NOT NULL,
	ADRES varchar(40) NOT NULL,
	NIP varchar(15) NOT NULL,
	REGON varchar(10) NOT NULL,
	PESEL varchar(10) NOT NULL,
	HASLO varchar(200) NOT NULL,
	RECVERSION rowversion
);

CREATE TABLE PRCG (
	PRCG numeric(10,0) IDENTITY(1,1) NOT NULL PRIMARY KEY,
	GRUP numeric(10,0) NOT NULL,
	PRC numeric(10,0) NOT NULL,
	RECVERSION rowversion
);

CREATE TABLE PRO (
	PRO numeric(10,0) IDENTITY(1,1) NOT NULL PRIMARY KEY,
	NAZWA varchar(40) NOT NULL,
	RECVERSION rowversion
);

CREATE TABLE RABN (
	RABN numeric(10,0) IDENTITY(1,1) NOT NULL PRIMARY KEY,
	NAZWA varchar(20) NOT NULL,
	STATUS smallint NOT NULL,
	KTORAB numeric(10,0) NULL,
	DATARAB datetime NULL,
	KTOANUL numeric(10,0) NULL,
	DATAANUL datetime NULL,
	RECVERSION rowversion
);

CREATE TABLE RABP (
	RABP numeric(10,0) IDENTITY(1,1) NOT NULL PRIMARY KEY,
	RABN numeric(10,0) NOT NULL,
	TOW numeric(10,0) NULL,
	TOWTYP smallint NOT NULL,
	GRU numeric(10,0) NULL,
	MAR numeric(10,0) NULL,
	RABAT numeric(10,3) NOT NULL,
	RABATCENA numeric(9,2) NOT NULL,
	MINMARZA numeric(9,2) NOT NULL,
	RECVERSION rowversion
);

CREATE TABLE ADR (
	ADR numeric(10,0) IDENTITY(1,1) NOT NULL PRIMARY KEY,
	MAG numeric(10,0) NOT NULL,
	ADR_ADR numeric(10,0) NULL,
	ADRES varchar(10) NOT NULL,
	KTOADR numeric(10,0) NULL,
	DATAADR datetime NULL,
	RECVERSION rowversion
);

CREATE TABLE ATRN (
	ATRN numeric(10,0) IDENTITY(1,1) NOT NULL PRIMARY KEY,
	MAG numeric(10,0) NULL,
	TABELA varchar(5) NOT NULL,
	GRUPA varchar(50) NOT NULL,
	NAZWA varchar(50) NOT NULL,
	OPIS varchar(200) NOT NULL,
	STATUS int NOT NULL,
	TYP varchar(10) NOT NULL,
	WARTOSC varchar(100) NOT NULL,
	WARTOSCD varchar(100) NOT NULL,
	KLUCZ varchar(30) NULL,
	LP int NOT NULL,
	DRUKUJ bit NOT NULL,
	WYMAGANY bit NOT NULL,
	RECVERSION rowversion
);

CREATE TABLE ATRP (
	ATRP numeric(10,0) IDENTITY(1,1) NOT NULL PRIMARY KEY,
	ATRN numeric(10,0) NOT NULL,
	ROWID numeric(10,0) NOT NULL,
	WARTOSC varchar(100) NOT NULL,
	RECVERSION rowversion
);

CREATE TABLE ATRS (
	ATRS numeric(10,0) IDENTITY(1,1) NOT NULL PRIMARY KEY,
	ATRN numeric(10,0) NOT NULL,
	NAZWA varchar(50) NOT NULL,
	OPIS varchar(200) NOT NULL,
	RECVERSION rowversion
);

CREATE TABLE CFG (
	CFG numeric(10,0) IDENTITY(1,1) NOT NULL PRIMARY KEY,
	TYP varchar(40) NOT NULL,
	NAZWA varchar(40) NOT NULL,
	WARTOSC varchar(512) NOT NULL,
	OPIS varchar(255) NOT NULL DEFAULT '', -- 013_GCv3 and 032 insert settings without OPIS
	RECVERSION rowversion
);

CREATE TABLE CNAPR (
	CNAPR numeric(10,0) IDENTITY(1,1) NOT NULL PRIMARY KEY,
	ZAMN numeric(10,0) NOT NULL,
	ZAMP numeric(10,0) NOT NULL,
	PRC numeric(10,0) NOT NULL,
	POCZATEK datetime NULL,
	KONIEC datetime NULL,
	CZAS int NOT NULL,
	UWAGI varchar(255) NOT NULL,
	RECVERSION rowversion
);

CREATE TABLE DOKN (
	DOKN numeric(10,0) IDENTITY(1,1) NOT NULL PRIMARY KEY,
	ZAMN numeric(10,0) NULL,
	KTH numeric(10,0) NOT NULL,
	KH_KOD varchar(6) NOT NULL,
	MAG numeric(10,0) NOT NULL,
	PRC numeric(10,0) NOT NULL,
	RACN numeric(10,0) NULL,
	STATUS char(1) NOT NULL,
	TYP char(1) NOT NULL,
	RODZAJ varchar(3) NOT NULL,
	NR int NOT NULL,
	NUMER varchar(20) NOT NULL,
	WARTZN numeric(12,2) NOT NULL,
	WARTZB numeric(12,2) NOT NULL,
	WARTSN numeric(12,2) NOT NULL,
	WARTSB numeric(12,2) NOT NULL,
	DATADOK datetime NULL,
	DATAANUL datetime NULL,
	KTODOK numeric(10,0) NULL,
	KTOANUL numeric(10,0) NULL,
	RODZAJSKAD varchar(3) NOT NULL,
	NUMERZEW varchar(20) NOT NULL,
	DOKNK numeric(10,0) NULL,
	UWAGI varchar(255) NOT NULL,
	DATAORYG datetime NULL,
	RECVERSION rowversion
);

CREATE TABLE DOKP (
	DOKP numeric(10,0) IDENTITY(1,1) NOT NULL PRIMARY KEY,
	DOKN numeric(10,0) NOT NULL,
	ZAMP numeric(10,0) NULL,
	TOW numeric(10,0) NOT NULL,
	JMI numeric(10,0) NOT NULL,
	VAT numeric(10,0) NOT NULL,
	LP int NOT NULL,
	MAG numeric(10,0) NOT NULL,
	WAL numeric(10,0) NOT NULL,
	PRC numeric(10,0) NOT NULL,
	CENAWAL numeric(9,2) NOT NULL,
	TOW_KOD varchar(6) NOT NULL,
	TYP char(1) NOT NULL,
	RODZAJ varchar(3) NOT NULL,
	ILOSC numeric(10,3) NOT NULL,
	CENAZN numeric(9,2) NOT NULL,
	CENAZB numeric(9,2) NOT NULL,
	CENASN numeric(9,2) NOT NULL,
	CENASB numeric(9,2) NOT NULL,
	VATPROC numeric(5,2) NOT NULL,
	DATADOK datetime NULL,
	RODZAJSKAD varchar(3) NOT NULL,
	STATUS char(1) NOT NULL,
	STAORG numeric(10,0) NOT NULL,
	RECVERSION rowversion
);

CREATE TABLE EXC (
	EXC int IDENTITY(1,1) NOT NULL PRIMARY KEY,
	DATAEXC datetime NULL,
	KOMP char(40) NOT NULL,
	NTUSER char(40) NOT NULL,
	PRCKOD varchar(3) NOT NULL,
	MESSAGE varchar(500) NOT NULL,
	STACK varchar(8000) NOT NULL,
	STATUS int NOT NULL,
	APPVER varchar(50) NOT NULL,
	RECVERSION rowversion
);

CREATE TABLE FIR (
	FIR numeric(10,0) IDENTITY(1,1) NOT NULL PRIMARY KEY,
	NAZWA1 varchar(40) NOT NULL,
	NAZWA2 varchar(80) NOT NULL,
	NAZWA3 varchar(80) NOT NULL,
	PANSTWO varchar(3) NOT NULL,
	MIASTO varchar(40) NOT NULL,
	KODPOCZT varchar(10) NOT NULL,
	ADRES varchar(40) NOT NULL,
	NIP varchar(15) NOT NULL,
	BANKNAZWA varchar(200) NOT NULL,
	BANKKONTO varchar(200) NOT NULL,
	REGON varchar(10) NOT NULL,
	LOGO image NULL,
	PESEL varchar(10) NOT NULL,
	WALKOD varchar(3) NOT NULL,
	TELEFON1 varchar(40) NOT NULL,
	TELEFON2 varchar(40) NOT NULL,
	TELEFON3 varchar(40) NOT NULL,
	FAX1 varchar(40) NOT NULL,
	FAX2 varchar(40) NOT NULL,
	FAX3 varchar(40) NOT NULL,
	STRONAWWW varchar(40) NOT NULL,
	MAIL varchar(40) NOT NULL,
	LICENCJA varchar(255) NOT NULL,
	KTH_KOD varchar(6) NOT NULL,
	STANOWISKA numeric(10,3) NOT NULL,
	NR_LIC int NOT NULL,
	ILE_STANOWISK int NOT NULL,
	DATA_WAZN datetime NULL,
	S_LIC_TYP varchar(3) NOT NULL,
	WERSJA numeric(10,3) NOT NULL,
	BANKSWIFT varchar(40) NOT NULL,
	MIASTOSPRZ varchar(40) NOT NULL,
	BDO varchar(40) NOT NULL,
	STATE bit NOT NULL,
	DEMO bit NOT NULL,
	SUBSCRIPTIONID varchar(50) NOT NULL,
	RECVERSION rowversion
);

CREATE TABLE GRU (
	GRU numeric(10,0) IDENTITY(1,1) NOT NULL PRIMARY KEY,
	GRU_GRU numeric(10,0) NULL,
	GRUKOD varchar(10) NOT NULL,
	NAZWA varchar(40) NOT NULL,
	OPIS varchar(255) NOT NULL,
	RECVERSION rowversion
);

CREATE TABLE GRUP (
	GRUP numeric(10,0) IDENTITY(1,1) NOT NULL PRIMARY KEY,
	NAZWA varchar(40) NOT NULL,
	OPIS varchar(255) NOT NULL,
	DATAMOD datetime NULL,
	RECVERSION rowversion
);

CREATE TABLE ICOL (
	ICOL numeric(10,0) IDENTITY(1,1) NOT NULL PRIMARY KEY,
	NRKLIENTA varchar(6) NOT NULL,
	NRKARTY varchar(40) NOT NULL,
	HASLO varchar(40) NOT NULL,
	AKTYWNY char(1) NOT NULL,
	RECVERSION rowversion
);

CREATE TABLE INWN (
	INWN numeric(10,0) IDENTITY(1,1) NOT NULL PRIMARY KEY,
	PRC numeric(10,0) NOT NULL,
	WAL numeric(10,0) NOT NULL,
	MAG numeric(10,0) NOT NULL,
	STATUS char(1) NOT NULL,
	DATAINV datetime NULL,
	DATAPOTW datetime NULL,
	KTOPOTW numeric(10,0) NULL,
	DATAZAMK datetime NULL,
	KTOZAMK numeric(10,0) NULL,
	OPIS varchar(200) NOT NULL,
	NR int NOT NULL,
	NUMER varchar(20) NOT NULL,
	RECVERSION rowversion
);

CREATE TABLE INWP (
	INWP numeric(10,0) IDENTITY(1,1) NOT NULL PRIMARY KEY,
	INWN numeric(10,0) NOT NULL,
	TOW numeric(10,0) NOT NULL,
	INDEKS varchar(25) NOT NULL,
	NAZWAK varchar(40) NOT NULL,
	VATPROC numeric(5,2) NOT NULL,
	CENASN numeric(9,2) NOT NULL,
	JMIKOD varchar(3) NOT NULL,
	LP int NOT NULL,
	ILOSC_KS numeric(10,3) NOT NULL,
	WARTZN_KS numeric(12,2) NOT NULL,
	WARTSN_KS numeric(12,2) NOT NULL,
	ILOSC_INW numeric(10,3) NOT NULL,
	WARTZN_INW numeric(12,2) NOT NULL,
	WARTSN_INW numeric(12,2) NOT NULL,
	ILOSC_M numeric(10,3) NOT NULL,
	WARTZN_M numeric(12,2) NOT NULL,
	WARTSN_M numeric(12,2) NOT NULL,
	ILOSC_S numeric(10,3) NOT NULL,
	WARTZN_S numeric(12,2) NOT NULL,
	WARTSN_S numeric(12,2) NOT NULL,
	VATPROC_INW numeric(5,2) NULL,
	RECVERSION rowversion
);

CREATE TABLE JMI (
	JMI numeric(10,0) IDENTITY(1,1) NOT NULL PRIMARY KEY,
	JMIKOD varchar(3) NOT NULL,
	NAZWA varchar(10) NOT NULL,
	ZAOKR int NOT NULL,
	RECVERSION rowversion
);

CREATE TABLE KPO (
	KPO numeric(10,0) IDENTITY(1,1) NOT NULL PRIMARY KEY,
	MAG numeric(10,0) NULL,
	KTH numeric(10,0) NULL,
	POJ numeric(10,0) NULL,
	NR int NOT NULL,
	NUMER varchar(40) NOT NULL,
	STATUS char(1) NOT NULL,
	PRC_PRZ numeric(10,0) NULL,
	DAT_PRZ datetime NULL,
	PRC_WYD numeric(10,0) NULL,
	DAT_WYD datetime NULL,
	OPO_LP numeric(10,0) NULL,
	OPO_LP_DAT varchar(10) NOT NULL,
	OPO_LP_BIEZ numeric(10,3) NOT NULL,
	OPO_LP_FELGA char(1) NOT NULL,
	OPO_PP numeric(10,0) NULL,
	OPO_PP_DAT varchar(10) NOT NULL,
	OPO_PP_BIEZ numeric(10,3) NOT NULL,
	OPO_PP_FELGA char(1) NOT NULL,
	OPO_LT numeric(10,0) NULL,
	OPO_LT_DAT varchar(10) NOT NULL,
	OPO_LT_BIEZ numeric(10,3) NOT NULL,
	OPO_LT_FELGA char(1) NOT NULL,
	OPO_PT numeric(10,0) NULL,
	OPO_PT_DAT varchar(10) NOT NULL,
	OPO_PT_BIEZ numeric(10,3) NOT NULL,
	OPO_PT_FELGA char(1) NOT NULL,
	OPO_Z numeric(10,0) NULL,
	OPO_Z_DAT varchar(10) NOT NULL,
	OPO_Z_BIEZ numeric(10,3) NOT NULL,
	OPO_Z_FELGA char(1) NOT NULL,
	LOKALIZ varchar(40) NOT NULL,
	KOLPAKI int NOT NULL,
	SRUBY int NOT NULL,
	OPIS varchar(200) NOT NULL,
	ZAMN numeric(10,0) NULL,
	RECVERSION rowversion
);

CREATE TABLE KPOP (
	KPOP numeric(10,0) IDENTITY(1,1) NOT NULL PRIMARY KEY,
	KPO numeric(10,0) NOT NULL,
	OPO numeric(10,0) NOT NULL,
	STRONA numeric(10,0) NULL,
	KOD varchar(5) NOT NULL,
	BIEZNIK numeric(3,1) NOT NULL,
	FELGA bit NOT NULL,
	RECVERSION rowversion
);

CREATE TABLE KRE (
	KRE numeric(10,0) IDENTITY(1,1) NOT NULL PRIMARY KEY,
	TOW numeric(10,0) NOT NULL,
	KREKOD varchar(30) NOT NULL,
	WSPCENY numeric(10,3) NOT NULL,
	WSPILOSC numeric(10,3) NOT NULL,
	RECVERSION rowversion
);

CREATE TABLE KTH (
	KTH numeric(10,0) IDENTITY(1,1) NOT NULL PRIMARY KEY,
	KTH_KTH numeric(10,0) NULL,
	INDEKS varchar(6) NOT NULL,
	KH_KOD varchar(6) NOT NULL,
	NAZWA varchar(25) NOT NULL,
	NAZWAD varchar(200) NOT NULL,
	PANSTWO varchar(3) NOT NULL,
	MIASTO varchar(40) NOT NULL,
	KODPOCZT varchar(10) NOT NULL,
	ADRES varchar(40) NOT NULL,
	TYP char(1) NOT NULL,
	SPRZVAT char(1) NOT NULL,
	WALKOD varchar(3) NOT NULL,
	SPRZDOK char(1) NOT NULL,
	SPRZTERMIN int NOT NULL,
	NIP varchar(15) NOT NULL,
	REGON varchar(15) NOT NULL,
	PESEL varchar(10) NOT NULL,
	TELEFON varchar(40) NOT NULL,
	FAX varchar(40) NOT NULL,
	MAIL varchar(40) NOT NULL,
	BANKNAZWA varchar(200) NOT NULL,
	BANKKONTO varchar(200) NOT NULL,
	KRAJ varchar(40) NOT NULL,
	DOKUMENT varchar(10) NOT NULL,
	RABN numeric(10,0) NULL,
	RODO_SKAD varchar(20) NOT NULL,
	RECVERSION rowversion
);

CREATE TABLE KTHO (
	KTHO numeric(10,0) IDENTITY(1,1) NOT NULL PRIMARY KEY,
	KTH numeric(10,0) NULL,
	OPIS varchar(5000) NOT NULL,
	RECVERSION rowversion
);

CREATE TABLE KTHR (
	KTHR numeric(10,0) IDENTITY(1,1) NOT NULL PRIMARY KEY,
	KTH numeric(10,0) NOT NULL,
	RABN numeric(10,0) NULL,
	DATAOD datetime NULL,
	DATADO datetime NULL,
	KTORAB numeric(10,0) NULL,
	KTOANUL numeric(10,0) NULL,
	RECVERSION rowversion
);

CREATE TABLE LOCK (
	LOCK numeric(10,0) IDENTITY(1,1) NOT NULL PRIMARY KEY,
	NAZWA varchar(200) NOT NULL,
	ID numeric(10,0) NULL,
	SES uniqueidentifier NOT NULL,
	PRC numeric(10,0) NULL,
	KOMPUTER varchar(200) NOT NULL,
	DATA datetime NULL,
	RECVERSION rowversion
);

CREATE TABLE MAG (
	MAG numeric(10,0) IDENTITY(1,1) NOT NULL PRIMARY KEY,
	MAGKOD varchar(3) NOT NULL,
	WAL numeric(10,0) NOT NULL,
	TYP varchar(3) NOT NULL,
	NAZWA varchar(10) NOT NULL,
	ADRES varchar(40) NOT NULL,
	OPIS varchar(255) NOT NULL,
	RECVERSION rowversion
);

CREATE TABLE MAR (
	MAR numeric(10,0) IDENTITY(1,1) NOT NULL PRIMARY KEY,
	MARKOD varchar(3) NOT NULL DEFAULT '',
	IC_MAR numeric(10,3) NOT NULL,
	NAZWA varchar(255) NOT NULL,
	OPIS varchar(255) NOT NULL DEFAULT '',
	RECVERSION rowversion
);

CREATE TABLE MARM (
	MARM numeric(10,0) IDENTITY(1,1) NOT NULL PRIMARY KEY,
	MAR numeric(10,0) NULL,
	IC_MAR numeric(10,3) NOT NULL,
	IC_MOD numeric(10,3) NOT NULL,
	IC_WSK varchar(3) NOT NULL,
	NAZWA varchar(255) NOT NULL,
	TYP char(1) NOT NULL,
	DATAOD datetime NULL,
	DATADO datetime NULL,
	MODSORT numeric(10,3) NOT NULL,
	RECVERSION rowversion
);

CREATE TABLE MART (
	MART numeric(10,0) IDENTITY(1,1) NOT NULL PRIMARY KEY,
	MARM numeric(10,0) NOT NULL,
	MAR numeric(10,0) NOT NULL,
	IC_MAR numeric(10,3) NOT NULL,
	IC_MOD numeric(10,3) NOT NULL,
	IC_TYP numeric(10,3) NOT NULL,
	IC_WSK varchar(3) NOT NULL DEFAULT '',
	NAZWA varchar(255) NOT NULL,
	TYP char(1) NOT NULL,
	DATAOD datetime NULL,
	DATADO datetime NULL,
	ABS char(1) NOT NULL,
	ASR char(1) NOT NULL,
	POJTECH int NOT NULL,
	POJPODATK int NOT NULL,
	POJLIT numeric(10,3) NOT NULL,
	CYL int NOT NULL,
	KM int NOT NULL,
	KW int NOT NULL,
	NADWOZIE varchar(50) NOT NULL DEFAULT '',
	TYPSORT numeric(10,3) NOT NULL,
	KODYSIL varchar(100) NOT NULL DEFAULT '',
	RECVERSION rowversion
);

CREATE TABLE RACN (
	RACN numeric(10,0) IDENTITY(1,1) NOT NULL PRIMARY KEY,
	KTH numeric(10,0) NOT NULL,
	MAG numeric(10,0) NOT NULL,
	WAL numeric(10,0) NOT NULL,
	PRC numeric(10,0) NOT NULL,
	RACNK numeric(10,0) NULL,
	RACNR numeric(10,0) NULL,
	KH_KOD varchar(6) NOT NULL,
	TYP char(1) NOT NULL,
	RODZAJ varchar(3) NOT NULL,
	NR int NOT NULL,
	NUMER varchar(20) NOT NULL,
	STATUS char(1) NOT NULL,
	STATUSROZLICZ char(1) NOT NULL,
	STATUSFISK char(1) NOT NULL,
	KTHNAZWA varchar(200) NOT NULL,
	KTHADRES varchar(40) NOT NULL,
	KTHMIASTO varchar(40) NOT NULL,
	KTHKODPOCZT varchar(10) NOT NULL,
	KTHUWAGI varchar(4096) NOT NULL,
	WARTZN numeric(12,2) NOT NULL,
	WARTZB numeric(12,2) NOT NULL,
	WARTSN numeric(12,2) NOT NULL,
	WARTSB numeric(12,2) NOT NULL,
	DATARAC datetime NULL,
	DATAANUL datetime NULL,
	KTOSPR numeric(10,0) NULL,
	KTOANUL numeric(10,0) NULL,
	DATAPLAT datetime NULL,
	KTHWYDRUK char(1) NOT NULL,
	RODZAJPLAT char(1) NOT NULL,
	UWAGIPLAT varchar(255) NOT NULL,
	NUMERRAC varchar(20) NOT NULL,
	KTHNIP varchar(15) NOT NULL,
	RACO numeric(10,0) NULL,
	KTHKRAJ varchar(40) NOT NULL,
	KTHDOKUMENT varchar(10) NOT NULL,
	DATAREAL datetime NULL,
	KTHSZABLON tinyint NOT NULL,
	KTHO numeric(10,0) NULL,
	KTHNIPO varchar(15) NOT NULL,
	KTHNAZWAO varchar(200) NOT NULL,
	KTHADRESO varchar(40) NOT NULL,
	KTHKODPOCZTO varchar(10) NOT NULL,
	KTHMIASTOO varchar(40) NOT NULL,
	WARTSN_WAL numeric(12,2) NOT NULL,
	WARTSB_WAL numeric(12,2) NOT NULL,
	BANK numeric(10,0) NULL,
	RECVERSION rowversion
);

CREATE TABLE RACO (
	RACO numeric(10,0) IDENTITY(1,1) NOT NULL PRIMARY KEY,
	NAZWAK varchar(40) NOT NULL,
	RODZAJ char(1) NOT NULL,
	STATUS char(1) NOT NULL,
	OPIS varchar(5120) NOT NULL,
	RECVERSION rowversion
);

CREATE TABLE RACP (
	RACP numeric(10,0) IDENTITY(1,1) NOT NULL PRIMARY KEY,
	RACN numeric(10,0) NOT NULL,
	TOW numeric(10,0) NOT NULL,
	MAG numeric(10,0) NOT NULL,
	WAL numeric(10,0) NOT NULL,
	VAT numeric(10,0) NOT NULL,
	LP int NOT NULL,
	TOW_KOD varchar(6) NOT NULL,
	TYP char(1) NOT NULL,
	RODZAJ varchar(3) NOT NULL,
	STATUS char(1) NOT NULL,
	ILOSC numeric(10,3) NOT NULL,
	ILOSCKOR numeric(10,3) NOT NULL,
	INDEKS varchar(25) NOT NULL,
	NAZWA varchar(40) NOT NULL,
	NAZWAD varchar(1000) NOT NULL,
	PKWIU varchar(20) NOT NULL,
	JMIKOD varchar(3) NOT NULL,
	CENAZN numeric(9,2) NOT NULL,
	CENAZB numeric(9,2) NOT NULL,
	CENASN numeric(11,2) NOT NULL,
	CENASB numeric(11,2) NOT NULL,
	VATPROC numeric(5,2) NOT NULL,
	DATARAC datetime NULL,
	RACPK numeric(10,0) NULL,
	RACNSTATUS char(1) NOT NULL,
	RABAT numeric(10,3) NOT NULL,
	RACPNB char(1) NOT NULL,
	WARTSN numeric(12,2) NOT NULL,
	WARTSB numeric(12,2) NOT NULL,
	ZAMP numeric(10,0) NULL,
	CENASN_WAL numeric(9,2) NOT NULL,
	CENASB_WAL numeric(11,2) NOT NULL,
	WARTSN_WAL numeric(12,2) NOT NULL,
	WARTSB_WAL numeric(12,2) NOT NULL,
	DOKP numeric(10,0) NOT NULL,
	GTU varchar(8) NOT NULL,
	RECVERSION rowversion
);

CREATE TABLE RACR (
	RACR numeric(10,0) IDENTITY(1,1) NOT NULL PRIMARY KEY,
	RACN numeric(10,0) NOT NULL,
	ZAMN numeric(10,0) NOT NULL,
	RECVERSION rowversion
);

CREATE TABLE RACW (
	RACW numeric(10,0) IDENTITY(1,1) NOT NULL PRIMARY KEY,
	RACN numeric(10,0) NOT NULL,
	VAT numeric(10,0) NOT NULL,
	WAL numeric(10,0) NOT NULL,
	VATPROC numeric(5,2) NOT NULL,
	STATUS char(1) NOT NULL,
	WARTZN numeric(12,2) NOT NULL,
	WARTZB numeric(12,2) NOT NULL,
	WARTSN numeric(12,2) NOT NULL,
	WARTSB numeric(12,2) NOT NULL,
	WARTSN_WAL numeric(12,2) NOT NULL,
	WARTSB_WAL numeric(12,2) NOT NULL,
	RECVERSION rowversion
);

CREATE TABLE RAPK (
	RAPK numeric(10,0) IDENTITY(1,1) NOT NULL PRIMARY KEY,
	PRC numeric(10,0) NULL,
	MAG numeric(10,0) NULL,
	NR int NOT NULL,
	NUMER varchar(20) NOT NULL,
	DATARAP datetime NULL,
	DATAPOTW datetime NULL,
	KTOPOTW numeric(10,0) NULL,
	DATAANUL datetime NULL,
	KTOANUL numeric(10,0) NULL,
	STATUS char(1) NOT NULL,
	RECVERSION rowversion
);

CREATE TABLE RAPZ (
	RAPZ numeric(10,0) IDENTITY(1,1) NOT NULL PRIMARY KEY,
	RAPK numeric(10,0) NOT NULL,
	WAL numeric(10,0) NOT NULL,
	RODZAJ varchar(3) NOT NULL,
	WART numeric(12,2) NOT NULL,
	WARTPOTW numeric(12,2) NOT NULL,
	OPIS varchar(255) NOT NULL,
	RECVERSION rowversion
);

CREATE TABLE REZ (
	REZ numeric(10,0) IDENTITY(1,1) NOT NULL PRIMARY KEY,
	TOW numeric(10,0) NOT NULL,
	STA numeric(10,0) NOT NULL,
	RACP numeric(10,0) NULL,
	ZAMP numeric(10,0) NULL,
	MAG numeric(10,0) NOT NULL,
	TOW_KOD varchar(6) NOT NULL,
	ILOSC numeric(10,3) NOT NULL,
	DOKP numeric(10,0) NULL,
	RECVERSION rowversion
);

CREATE TABLE SES (
	SES uniqueidentifier NOT NULL PRIMARY KEY,
	PRC numeric(10,0) NOT NULL,
	DATA_UTW datetime NULL,
	DATA_AKT datetime NULL,
	NAZWA_KOMP varchar(200) NOT NULL,
	RECVERSION rowversion
);

CREATE TABLE SLO (
	SLO numeric(10,0) IDENTITY(1,1) NOT NULL PRIMARY KEY,
	TABELA varchar(40) NOT NULL,
	KOLUMNA varchar(40) NOT NULL,
	WARTOSC varchar(3) NOT NULL,
	OPIS varchar(255) NOT NULL,
	RECVERSION rowversion
);

CREATE TABLE SMS (
	SMS numeric(10,0) IDENTITY(1,1) NOT NULL PRIMARY KEY,
	PRC numeric(10,0) NOT NULL,
	TABELA varchar(5) NOT NULL,
	ID numeric(10,0) NULL,
	KTH numeric(10,0) NULL,
	STATUS char(1) NOT NULL,
	TELEFON varchar(15) NOT NULL,
	TRESC varchar(160) NOT NULL,
	DATAWYS datetime NULL,
	OPERATOR varchar(20) NOT NULL,
	OPERSTATUS char(1) NOT NULL,
	BILET varchar(40) NOT NULL,
	DATADOS datetime NULL,
	RECVERSION rowversion
);

CREATE TABLE STA (
	STA numeric(10,0) IDENTITY(1,1) NOT NULL PRIMARY KEY,
	TOW numeric(10,0) NOT NULL,
	JMI numeric(10,0) NOT NULL,
	DOKP numeric(10,0) NOT NULL,
	MAG numeric(10,0) NOT NULL,
	TOWA numeric(10,0) NULL,
	INWN numeric(10,0) NULL,
	WAL numeric(10,0) NOT NULL,
	CENAWAL numeric(9,2) NOT NULL,
	TOW_KOD varchar(6) NOT NULL,
	ILOSC numeric(10,3) NOT NULL,
	CENAZN numeric(9,2) NOT NULL,
	CENAZB numeric(9,2) NOT NULL,
	VATPROC numeric(5,2) NOT NULL,
	VATKOD char(1) NOT NULL,
	DATADOK datetime NULL,
	STATUS char(1) NOT NULL,
	RECVERSION rowversion
);

CREATE TABLE SZA (
	SZA numeric(10,0) IDENTITY(1,1) NOT NULL PRIMARY KEY,
	RODZIC numeric(10,0) NULL,
	RODZAJ varchar(10) NOT NULL,
	STATUS int NOT NULL,
	NAZWA varchar(40) NOT NULL,
	OPIS varchar(200) NOT NULL,
	WARTOSC varchar(40) NOT NULL,
	RECVERSION rowversion
);

CREATE TABLE TOW (
	TOW numeric(10,0) IDENTITY(1,1) NOT NULL PRIMARY KEY,
	JMI numeric(10,0) NOT NULL,
	VAT numeric(10,0) NOT NULL,
	MAG numeric(10,0) NULL,
	TYP char(1) NOT NULL,
	STATUS char(1) NOT NULL,
	INDEKS varchar(25) NOT NULL,
	TOW_KOD varchar(6) NOT NULL,
	NAZWAK varchar(40) NOT NULL,
	NAZWAD varchar(1000) NOT NULL,
	VATPROC numeric(5,2) NOT NULL,
	KOSZT numeric(12,2) NOT NULL,
	CENAE numeric(9,2) NOT NULL,
	CENAE_WAL numeric(10,0) NULL,
	CENASN numeric(12,4) NULL,
	CENAS_WAL numeric(10,0) NULL,
	PKWIU varchar(20) NOT NULL,
	ZAMMIN numeric(10,3) NOT NULL,
	ZAMMAX numeric(10,3) NOT NULL,
	CZASNAPRAWY numeric(10,3) NOT NULL,
	JMIKOD varchar(3) NOT NULL,
	INDEKS_FILTR varchar(25) NULL,
	PRO numeric(10,0) NULL,
	RECVERSION rowversion
);

CREATE TABLE TOWA (
	TOWA numeric(10,0) IDENTITY(1,1) NOT NULL PRIMARY KEY,
	TOW numeric(10,0) NULL,
	ADR numeric(10,0) NULL,
	RECVERSION rowversion
);

CREATE TABLE TOWG (
	TOWG numeric(10,0) IDENTITY(1,1) NOT NULL PRIMARY KEY,
	GRU numeric(10,0) NOT NULL,
	TOW numeric(10,0) NOT NULL,
	RECVERSION rowversion
);

CREATE TABLE TOWM (
	TOWM numeric(10,0) IDENTITY(1,1) NOT NULL PRIMARY KEY,
	MAR numeric(10,0) NOT NULL,
	TOW numeric(10,0) NOT NULL,
	RECVERSION rowversion
);

CREATE TABLE TOWT (
	TOWT numeric(10,0) IDENTITY(1,1) NOT NULL PRIMARY KEY,
	TOW numeric(10,0) NULL,
	TOW_TOW numeric(10,0) NULL,
	TYP varchar(3) NOT NULL,
	ILOSC int NOT NULL,
	RECVERSION rowversion
);

CREATE TABLE TOWW (
	TOWW numeric(10,0) IDENTITY(1,1) NOT NULL PRIMARY KEY,
	TOW numeric(10,0) NULL,
	MAG numeric(10,0) NULL,
	ABCZAK char(1) NOT NULL,
	ABCSPR char(1) NOT NULL,
	ZAMOPT numeric(10,3) NOT NULL,
	ZAMMIN numeric(10,3) NOT NULL,
	ZAMMAX numeric(10,3) NOT NULL,
	RECVERSION rowversion
);

CREATE TABLE UPGR (
	UPGR numeric(10,0) IDENTITY(1,1) NOT NULL PRIMARY KEY,
	GRUP numeric(10,0) NOT NULL,
	UPR numeric(10,0) NOT NULL,
	WARTOSC varchar(40) NOT NULL,
	RECVERSION rowversion
);

CREATE TABLE UPPRC (
	UPPRC numeric(10,0) IDENTITY(1,1) NOT NULL PRIMARY KEY,
	PRC numeric(10,0) NOT NULL,
	UPR numeric(10,0) NOT NULL,
	WARTOSC varchar(40) NOT NULL,
	RECVERSION rowversion
);

CREATE TABLE UPR (
	UPR numeric(10,0) IDENTITY(1,1) NOT NULL PRIMARY KEY,
	KLUCZ varchar(40) NOT NULL,
	GRUPA varchar(40) NOT NULL,
	NAZWA varchar(40) NOT NULL,
	OPIS varchar(255) NOT NULL,
	NUMERMNU varchar(3) NOT NULL,
	RECVERSION rowversion
);

CREATE TABLE VAT (
	VAT numeric(10,0) IDENTITY(1,1) NOT NULL PRIMARY KEY,
	VATKOD char(1) NOT NULL,
	VATPROC numeric(5,2) NOT NULL,
	NAZWA varchar(40) NOT NULL,
	RACKOD varchar(3) NOT NULL,
	KLUCZ varchar(15) NOT NULL,
	RECVERSION rowversion
);

CREATE TABLE WAL (
	WAL numeric(10,0) IDENTITY(1,1) NOT NULL PRIMARY KEY,
	WALKOD varchar(3) NOT NULL,
	WART numeric(10,4) NULL,
	DATAWAL datetime NULL,
	RECVERSION rowversion
);

CREATE TABLE ZAIN (
	ZAIN numeric(10,0) IDENTITY(1,1) NOT NULL PRIMARY KEY,
	KTH numeric(10,0) NOT NULL,
	WAL numeric(10,0) NOT NULL,
	KH_KOD varchar(6) NOT NULL,
	DATAZAM datetime NULL,
	NUMER varchar(20) NOT NULL,
	STATUS char(1) NOT NULL,
	DATAWYSLANIA datetime NULL,
	WARTZN numeric(12,2) NOT NULL,
	WARTZB numeric(12,2) NOT NULL,
	WARTSN numeric(12,2) NOT NULL,
	WARTSB numeric(12,2) NOT NULL,
	NR int NOT NULL,
	ICNR varchar(50) NOT NULL,
	ICID varchar(50) NOT NULL,
	RECVERSION rowversion
);

CREATE TABLE ZAIP (
	ZAIP numeric(10,0) IDENTITY(1,1) NOT NULL PRIMARY KEY,
	ZAMN numeric(10,0) NULL,
	ZAIN numeric(10,0) NOT NULL,
	TOW numeric(10,0) NOT NULL,
	WAL numeric(10,0) NOT NULL,
	ILOSC numeric(10,3) NOT NULL,
	ILOSCPOTW numeric(10,3) NOT NULL,
	TOW_KOD varchar(6) NOT NULL,
	CENAZN numeric(9,2) NOT NULL,
	CENAZB numeric(9,2) NOT NULL,
	CENASN numeric(9,2) NOT NULL,
	CENASB numeric(9,2) NOT NULL,
	VATKOD char(1) NOT NULL,
	VATPROC numeric(5,2) NOT NULL,
	DATAZAI datetime NULL,
	RECVERSION rowversion
);

CREATE TABLE ZAMK (
	ZAMK numeric(10,0) IDENTITY(1,1) NOT NULL PRIMARY KEY,
	ZAMN numeric(10,0) NULL,
	ZAMP numeric(10,0) NULL,
	LP int NOT NULL,
	RODZAJ varchar(3) NOT NULL,
	TYP char(1) NOT NULL,
	STATUS char(1) NOT NULL,
	ILOSC numeric(10,3) NOT NULL,
	OPEROD varchar(3) NOT NULL,
	OPEKOD varchar(40) NOT NULL,
	OPENAZ varchar(200) NOT NULL,
	CENAZN numeric(9,2) NOT NULL,
	CENAZB numeric(9,2) NOT NULL,
	CENASN numeric(9,2) NOT NULL,
	CENASB numeric(9,2) NOT NULL,
	RECVERSION rowversion
);

CREATE TABLE ZAMN (
	ZAMN numeric(10,0) IDENTITY(1,1) NOT NULL PRIMARY KEY,
	KTH numeric(10,0) NOT NULL,
	MAG numeric(10,0) NOT NULL,
	WAL numeric(10,0) NOT NULL,
	PRC numeric(10,0) NOT NULL,
	RACN numeric(10,0) NULL,
	ZAMN_ZAMN numeric(10,0) NULL,
	POJ numeric(10,0) NULL,
	ZAIN numeric(10,0) NULL,
	KH_KOD varchar(6) NOT NULL,
	NR int NOT NULL,
	NUMER varchar(40) NOT NULL,
	STATUS char(2) NOT NULL,
	WARTZN numeric(12,2) NOT NULL,
	WARTZB numeric(12,2) NOT NULL,
	WARTSN numeric(12,2) NOT NULL,
	WARTSB numeric(12,2) NOT NULL,
	WARTSN_TOW numeric(12,2) NOT NULL,
	WARTSB_TOW numeric(12,2) NOT NULL,
	WARTSN_USL numeric(12,2) NOT NULL,
	WARTSB_USL numeric(12,2) NOT NULL,
	WARTSN_WAL numeric(12,2) NOT NULL,
	WARTSB_WAL numeric(12,2) NOT NULL,
	DATAZAM datetime NULL,
	DATAPOTW datetime NULL,
	DATAANUL datetime NULL,
	DATAZAKONCZ datetime NULL,
	SPRZDOK char(1) NOT NULL,
	SPRZTERMIN int NOT NULL,
	KTOPOTW numeric(10,0) NULL,
	KTOANUL numeric(10,0) NULL,
	KTOZAKONCZ numeric(10,0) NULL,
	POJPRZEBIEG int NOT NULL,
	POJBENZYNA int NOT NULL,
	RODZAJ varchar(3) NOT NULL,
	KTOZAM numeric(10,0) NULL,
	DOWOD char(1) NOT NULL,
	KSIAZKA char(1) NOT NULL,
	OC char(1) NOT NULL,
	JAZDA char(1) NOT NULL,
	ZWROT char(1) NOT NULL,
	KOLOR numeric(10,0) NULL,
	RECVERSION rowversion
);

CREATE TABLE ZAMO (
	ZAMO numeric(10,0) IDENTITY(1,1) NOT NULL PRIMARY KEY,
	ZAMN numeric(10,0) NULL,
	PRC numeric(10,0) NULL,
	RODZAJ varchar(3) NOT NULL,
	SCIEZKA varchar(200) NOT NULL DEFAULT '', -- 013_GCv3 inserts notes without a path
	OPIS varchar(5000) NOT NULL,
	DATAO datetime NULL,
	RECVERSION rowversion
);

CREATE TABLE ZAMP (
	ZAMP numeric(10,0) IDENTITY(1,1) NOT NULL PRIMARY KEY,
	ZAMN numeric(10,0) NOT NULL,
	VAT numeric(10,0) NOT NULL,
	JMI numeric(10,0) NOT NULL,
	TOW numeric(10,0) NOT NULL,
	MAG numeric(10,0) NOT NULL,
	LP int NOT NULL,
	WAL numeric(10,0) NULL,
	TYP char(1) NOT NULL,
	PRC numeric(10,0) NULL,
	RODZAJ varchar(3) NOT NULL,
	STATUS char(1) NOT NULL,
	TOW_KOD varchar(6) NOT NULL,
	ILOSC numeric(10,3) NOT NULL,
	CENAZN numeric(9,2) NOT NULL,
	CENAZB numeric(9,2) NOT NULL,
	CENASN numeric(11,2) NOT NULL,
	CENASB numeric(11,2) NOT NULL,
	VATPROC numeric(5,2) NOT NULL,
	DATAZAM datetime NULL,
	PRCKOD varchar(3) NOT NULL,
	RABAT numeric(10,3) NOT NULL,
	WARTSN numeric(12,2) NOT NULL,
	WARTSB numeric(12,2) NOT NULL,
	CZAS smallint NOT NULL,
	NB char(1) NOT NULL,
	GOTOWE bit NOT NULL,
	RECVERSION rowversion
);

CREATE TABLE ZAMT (
	ZAMT numeric(10,0) IDENTITY(1,1) NOT NULL PRIMARY KEY,
	ZAMN numeric(10,0) NULL,
	ZASG numeric(10,0) NULL,
	DATAOD datetime NULL,
	DATADO datetime NULL,
	STATUS char(1) NOT NULL,
	DATAZAM datetime NULL,
	DATAPOTW datetime NULL,
	TYP smallint NOT NULL,
	NUMREJ varchar(10) NOT NULL,
	POJAZD varchar(100) NOT NULL DEFAULT '', -- 013_GCv3 inserts appointments without these two
	KONTAKT varchar(100) NOT NULL DEFAULT '',
	ZAMO numeric(10,0) NULL,
	PRC numeric(10,0) NULL,
	KTH numeric(10,0) NULL,
	CALYDZIEN bit NOT NULL DEFAULT 0, -- 013_GCv3: all-day appointment
	ETYKIETA int NOT NULL DEFAULT 0, -- 013_GCv3: label
	REKURENCJA varchar(255) NULL, -- 013_GCv3: recurrence of a recurring appointment (TYP 1)
	RECVERSION rowversion
);

CREATE TABLE ZAMZ (
	ZAMZ numeric(10,0) IDENTITY(1,1) NOT NULL PRIMARY KEY,
	ZAMP numeric(10,0) NULL,
	PRC numeric(10,0) NULL,
	MAG numeric(10,0) NULL,
	ZLEPROC int NOT NULL,
	ZLEWARTOSC numeric(12,2) NOT NULL,
	ZLECZAS numeric(10,3) NOT NULL,
	ZLEOPIS varchar(255) NOT NULL,
	DATAPOTW datetime NULL,
	DATAZAKONCZ datetime NULL,
	RECVERSION rowversion
);

CREATE TABLE ZAPN (
	ZAPN numeric(10,0) IDENTITY(1,1) NOT NULL PRIMARY KEY,
	KTH numeric(10,0) NOT NULL,
	RAPK numeric(10,0) NOT NULL,
	PRC numeric(10,0) NOT NULL,
	MAG numeric(10,0) NULL,
	KH_KOD varchar(6) NOT NULL,
	NR int NOT NULL,
	NUMER varchar(23) NOT NULL,
	TYP char(1) NOT NULL,
	RODZAJ varchar(3) NOT NULL,
	KTHNAZWA varchar(40) NOT NULL,
	KTHADRES varchar(40) NOT NULL,
	KTHMIASTO varchar(40) NOT NULL,
	KTHKODPOCZT varchar(10) NOT NULL,
	KTHUWAGI varchar(200) NOT NULL,
	DATAZAP datetime NULL,
	DATAANUL datetime NULL,
	KTOZAP numeric(10,0) NULL,
	KTOANUL numeric(10,0) NULL,
	RECVERSION rowversion
);

CREATE TABLE ZAPP (
	ZAPP numeric(10,0) IDENTITY(1,1) NOT NULL PRIMARY KEY,
	WAL numeric(10,0) NOT NULL,
	RAPK numeric(10,0) NULL,
	ZAPN numeric(10,0) NOT NULL,
	RODZAJ varchar(3) NOT NULL,
	WART numeric(12,2) NOT NULL,
	OPIS varchar(255) NOT NULL,
	RACN numeric(10,0) NULL,
	RECVERSION rowversion
);

CREATE TABLE ZAPR (
	ZAPR numeric(10,0) IDENTITY(1,1) NOT NULL PRIMARY KEY,
	RACN numeric(10,0) NOT NULL,
	ZAPN numeric(10,0) NOT NULL,
	RECVERSION rowversion
);

CREATE TABLE ZAS (
	ZAS numeric(10,0) IDENTITY(1,1) NOT NULL PRIMARY KEY,
	PRC numeric(10,0) NULL,
	STATUS char(1) NOT NULL,
	TYP char(1) NOT NULL,
	NAZWA varchar(200) NOT NULL,
	OPIS varchar(255) NOT NULL,
	RECVERSION rowversion
);

CREATE TABLE ZASG (
	ZASG numeric(10,0) IDENTITY(1,1) NOT NULL PRIMARY KEY,
	ZAS numeric(10,0) NULL,
	STATUS char(1) NOT NULL,
	NAZWA varchar(200) NOT NULL,
	OPIS varchar(255) NOT NULL,
	LP tinyint NOT NULL,
	GOOGLEID varchar(255) NULL, -- 013_GCv3: the work stand's Google calendar
	LASTSYNC datetime NULL, -- 013_GCv3
	RECVERSION rowversion
);

CREATE TABLE ZDJ (
	ZDJ numeric(10,0) IDENTITY(1,1) NOT NULL PRIMARY KEY,
	POJ numeric(10,0) NOT NULL,
	ZAMN numeric(10,0) NULL,
	DATA datetime NULL,
	RECVERSION rowversion
);

-- 019_IXVONO and 020_IXVONOControls: the goods list that their examples fill through ICBindingSource
-- (SELECT with parameters, part-by-part loading, the grid's filter row).
CREATE TABLE IXVONO_TOWAR (
	ID int NOT NULL PRIMARY KEY,
	NAZWA varchar(40) NOT NULL,
	CENA numeric(9,2) NOT NULL,
	DATA datetime NULL
);

-- 013_GCv3: the link between a workshop appointment (ZAMT) and its Google Calendar event, with the
-- appointment's row version and both sides' hashes as of the last sync.
CREATE TABLE TerminarzSync (
	id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
	sowaId numeric(10,0) NULL,
	sowaRowVer binary(8) NULL,
	sowaCRC varchar(32) NULL,
	googleId varchar(255) NULL,
	googlEtag varchar(100) NULL,
	googleCRC varchar(32) NULL
);

-- 032_pluginksiegowosc (JPK): the company's data for the JPK files (tax office, address, e-mail),
-- and every line of a correction, each pointing at the line it corrects (RACPK) or, for a new line,
-- at itself; that link is the view's RACP, so its RACPK is empty (no line of the correction is
-- grouped under another).
CREATE TABLE JPK (
	JPK numeric(10,0) IDENTITY(1,1) NOT NULL PRIMARY KEY,
	KODURZEDU varchar(4) NULL,
	KODKRAJU varchar(2) NULL,
	WOJEW varchar(36) NULL,
	POWIAT varchar(36) NULL,
	GMINA varchar(36) NULL,
	ULICA varchar(65) NULL,
	NRDOM varchar(9) NULL,
	NRLOK varchar(10) NULL,
	MIEJSC varchar(56) NULL,
	KODPOCZT varchar(8) NULL,
	POCZTA varchar(56) NULL,
	EMAIL varchar(255) NULL
);

CREATE VIEW KOREKTY_WSZYSTKIE_POZYCJE AS
select isnull(RACPK, RACP) RACP, RACN, TOW, MAG, WAL, VAT, LP, TOW_KOD, TYP, RODZAJ, STATUS, ILOSC, ILOSCKOR, INDEKS, NAZWA, NAZWAD, PKWIU, JMIKOD,
	CENASN, CENASB, VATPROC, DATARAC, null RACPK, RACNSTATUS, RABAT, RACPNB, WARTSN, WARTSB, ZAMP, CENASN_WAL, CENASB_WAL, WARTSN_WAL, WARTSB_WAL, DOKP, GTU
from RACP;
