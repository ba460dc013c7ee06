-- Cyvolor!-Datenbankschema für den SQLite-Stellvertreter der Jet-Datenbank (stubs/OleDb).
-- Typen wie die Stand-in-Leser sie abbilden: TEXT -> String (Memo; clsSQL speichert Texte AES-verschlüsselt als
-- Base64), INTEGER -> Int32 (Long/Autowert), SMALLINT -> Int16, BIT -> Boolean, DATETIME -> DateTime.
-- Die Vorlage default.bin entsteht daraus beim Build (db/db.targets); Revision "," und die Prüfsumme der
-- tblSpecial-Zeile trägt danach db/Vorlage.cs über clsSQL.DS_Aendern ein.

CREATE TABLE tblSpecial (
    idSpecial INTEGER PRIMARY KEY,
    Version INTEGER,
    DBLocked BIT NOT NULL DEFAULT 0,
    DBLockedFrom TEXT,
    DBUnLockedFrom TEXT,
    DBFolder TEXT,
    RegID TEXT,
    RegHash TEXT,
    NoPCKonten BIT NOT NULL DEFAULT 0,
    NoExport BIT NOT NULL DEFAULT 0,
    SingleUser BIT NOT NULL DEFAULT 0,
    PrivatIntern BIT NOT NULL DEFAULT 0,
    Messi BIT NOT NULL DEFAULT 0,
    DSChangeInfo BIT NOT NULL DEFAULT 0,
    MailInfo BIT NOT NULL DEFAULT 0,
    MailDSNummer BIT NOT NULL DEFAULT 0,
    MailBetreffN TEXT,
    MailBetreffNThema BIT NOT NULL DEFAULT 0,
    MailBetreffC TEXT,
    MailBetreffCThema BIT NOT NULL DEFAULT 0,
    MailBetreffD TEXT,
    MailBetreffDThema BIT NOT NULL DEFAULT 0,
    LastSafeFile TEXT,
    Revision TEXT,
    Zusatz1 TEXT,
    Zusatz2 TEXT,
    DasiExt TEXT,
    DBZusatz TEXT,
    KontaktExportFile TEXT,
    LastKomp DATETIME,
    KompIntervall INTEGER,
    Checksum TEXT
);

-- ChangeFrom muss Spalte 20 sein (pnlAdminUser.cs liest drUser[0][20])
CREATE TABLE tblBenutzer (
    id_Benutzer INTEGER PRIMARY KEY AUTOINCREMENT,
    benutzername TEXT,
    passwort TEXT,
    gruppe INTEGER,
    aktiv BIT NOT NULL DEFAULT 0,
    PCKonto BIT NOT NULL DEFAULT 0,
    anrede TEXT,
    titel TEXT,
    vorname TEXT,
    nachname TEXT,
    Firma TEXT,
    telefon TEXT,
    mail TEXT,
    bemerkungen TEXT,
    login BIT NOT NULL DEFAULT 0,
    lastlogin DATETIME,
    lastlogout DATETIME,
    online DATETIME,
    FrontendVersion TEXT,
    ChangeDate DATETIME,
    ChangeFrom TEXT,
    mailinfo BIT NOT NULL DEFAULT 0,
    mailinfoconfig BIT NOT NULL DEFAULT 0,
    ungelesene TEXT,
    Webupdate BIT NOT NULL DEFAULT 0,
    Splitter INTEGER,
    Startpanel TEXT,
    StartToTray BIT NOT NULL DEFAULT 0,
    MinToTray BIT NOT NULL DEFAULT 0,
    KreuzToMin BIT NOT NULL DEFAULT 0,
    KontaktAnzeige TEXT,
    Suche SMALLINT,
    KontaktDetailsPrivat BIT NOT NULL DEFAULT 0,
    useOhamail BIT NOT NULL DEFAULT 0,
    NoAlloneKontakt BIT NOT NULL DEFAULT 0,
    NoAlloneFile BIT NOT NULL DEFAULT 0,
    AdminSuche BIT NOT NULL DEFAULT 0,
    UserGroup TEXT,
    MessiGroup TEXT,
    Messi BIT NOT NULL DEFAULT 0,
    KontaktFelder TEXT,
    GruppenlisteFelder TEXT,
    Checksum TEXT
);

CREATE TABLE tblComputer (
    tblComputer_id INTEGER PRIMARY KEY AUTOINCREMENT,
    Computer TEXT,
    Hash TEXT,
    Aktiv BIT NOT NULL DEFAULT 0,
    Einmalpasswort TEXT,
    Kommentar TEXT,
    Checksum TEXT
);

CREATE TABLE tblLoginfehler (
    Loginfehler_id INTEGER PRIMARY KEY AUTOINCREMENT,
    Datum DATETIME,
    Benutzername TEXT,
    IPAdresse TEXT,
    PCName TEXT
);

-- Tabelle steht unverschlüsselt darin (clsSQL schreibt sie als Literal)
CREATE TABLE tblChangeInfo (
    tblChangeInfo_id INTEGER PRIMARY KEY AUTOINCREMENT,
    Tabelle TEXT,
    Loeschen INTEGER,
    Neu INTEGER,
    Aendern INTEGER
);

CREATE TABLE tblLoesungen (
    tblLoesungen_id INTEGER PRIMARY KEY AUTOINCREMENT,
    Kategorie3_id TEXT,
    Stichwort TEXT,
    Loesung TEXT,
    Namen TEXT,
    Gruppen TEXT,
    Links TEXT,
    CreateDate DATETIME,
    CreateFrom TEXT,
    ChangeDate DATETIME,
    ChangeFrom TEXT,
    DelInfo TEXT,
    History TEXT,
    Kurztext TEXT,
    Von DATETIME,
    Bis DATETIME,
    AccessList TEXT,
    Freigabe BIT NOT NULL DEFAULT 0,
    Checksum TEXT
);

CREATE TABLE tblLoesungenNeu (
    tblLoesungenNeu_id INTEGER PRIMARY KEY AUTOINCREMENT,
    tblLoesungen_id INTEGER,
    Kategorie3_id TEXT,
    Stichwort TEXT,
    Loesung TEXT,
    Namen TEXT,
    Gruppen TEXT,
    Links TEXT,
    CreateDate DATETIME,
    CreateFrom TEXT,
    ChangeDate DATETIME,
    ChangeFrom TEXT,
    History TEXT,
    Kurztext TEXT,
    Von DATETIME,
    Bis DATETIME,
    AccessList TEXT,
    ChangeInfo TEXT,
    DSTyp TEXT,
    Checksum TEXT
);

CREATE TABLE tblNamen (
    tblNamen_id INTEGER PRIMARY KEY AUTOINCREMENT,
    Anrede TEXT,
    Titel TEXT,
    Name TEXT,
    Vorname TEXT,
    Firma TEXT,
    Abteilung TEXT,
    FaPosition TEXT,
    Gruppen TEXT,
    Telefon1 TEXT,
    Telefon2 TEXT,
    Fax TEXT,
    Fax2 TEXT,
    Mail TEXT,
    Mail2 TEXT,
    Mobil TEXT,
    MobilPrivat TEXT,
    Strasse TEXT,
    StrasseNr TEXT,
    Raum TEXT,
    PLZ TEXT,
    Ort TEXT,
    Land TEXT,
    Homepage TEXT,
    StrassePrivat TEXT,
    StrasseNrPrivat TEXT,
    ZusatzStrassePrivat TEXT,
    PLZprivat TEXT,
    OrtPrivat TEXT,
    LandPrivat TEXT,
    HomepagePrivat TEXT,
    Bemerkung TEXT,
    Zusatz1 TEXT,
    Zusatz2 TEXT,
    LinksP TEXT,
    Foto TEXT,
    Geburtstag DATETIME NOT NULL DEFAULT '1900-01-01 00:00:00',
    Historie TEXT,
    ChangeLog TEXT,
    DelInfo TEXT,
    CreateDate DATETIME,
    CreateFrom TEXT,
    ChangeDate DATETIME,
    ChangeFrom TEXT,
    AccessList TEXT,
    Freigabe BIT NOT NULL DEFAULT 0,
    Checksum TEXT
);

CREATE TABLE tblNamenNeu (
    tblNamenNeu_id INTEGER PRIMARY KEY AUTOINCREMENT,
    tblNamen_id INTEGER,
    Anrede TEXT,
    Titel TEXT,
    Name TEXT,
    Vorname TEXT,
    Firma TEXT,
    Abteilung TEXT,
    FaPosition TEXT,
    Gruppen TEXT,
    Telefon1 TEXT,
    Telefon2 TEXT,
    Fax TEXT,
    Fax2 TEXT,
    Mail TEXT,
    Mail2 TEXT,
    Mobil TEXT,
    MobilPrivat TEXT,
    Strasse TEXT,
    StrasseNr TEXT,
    Raum TEXT,
    PLZ TEXT,
    Ort TEXT,
    Land TEXT,
    Homepage TEXT,
    StrassePrivat TEXT,
    StrasseNrPrivat TEXT,
    ZusatzStrassePrivat TEXT,
    PLZprivat TEXT,
    OrtPrivat TEXT,
    LandPrivat TEXT,
    HomepagePrivat TEXT,
    Bemerkung TEXT,
    Zusatz1 TEXT,
    Zusatz2 TEXT,
    LinksP TEXT,
    Foto TEXT,
    Geburtstag DATETIME NOT NULL DEFAULT '1900-01-01 00:00:00',
    Historie TEXT,
    ChangeLog TEXT,
    DelInfo TEXT,
    CreateDate DATETIME,
    CreateFrom TEXT,
    ChangeDate DATETIME,
    ChangeFrom TEXT,
    AccessList TEXT,
    Freigabe BIT NOT NULL DEFAULT 0,
    Checksum TEXT
);

CREATE TABLE tblIndex (
    tblIndex_id INTEGER PRIMARY KEY AUTOINCREMENT,
    IndexText TEXT,
    Ind_Lsg TEXT,
    Freigabe BIT NOT NULL DEFAULT 0
);

CREATE TABLE tblIndexAdd (
    tblIndexAdd_id INTEGER PRIMARY KEY AUTOINCREMENT,
    tblLoesungenNeu_id INTEGER,
    tblIndex_id INTEGER,
    IndexText TEXT
);

CREATE TABLE tblLinks (
    tblLinks_id INTEGER PRIMARY KEY AUTOINCREMENT,
    LinkName TEXT,
    LinkNameNew TEXT,
    LinkDatei TEXT,
    Icon TEXT,
    CRC TEXT,
    Groesse INTEGER,
    Freigabe BIT NOT NULL DEFAULT 0,
    AccessList TEXT,
    AccessListNew TEXT,
    History TEXT,
    CreateDate DATETIME DEFAULT (datetime('now', 'localtime')),
    CreateFrom TEXT,
    ChangeDate DATETIME,
    ChangeFrom TEXT,
    Checksum TEXT
);

CREATE TABLE tblLinksP (
    tblLinksP_id INTEGER PRIMARY KEY AUTOINCREMENT,
    LinkName TEXT,
    LinkNameNew TEXT,
    LinkDatei TEXT,
    Icon TEXT,
    CRC TEXT,
    Groesse INTEGER,
    AccessList TEXT,
    AccessListNew TEXT,
    History TEXT,
    CreateDate DATETIME DEFAULT (datetime('now', 'localtime')),
    CreateFrom TEXT,
    ChangeDate DATETIME,
    ChangeFrom TEXT,
    Checksum TEXT
);

CREATE TABLE tblFavoriten (
    tblFavoriten_id INTEGER PRIMARY KEY AUTOINCREMENT,
    Benutzer INTEGER,
    Datensatz INTEGER,
    Person INTEGER,
    Gruppe INTEGER,
    Anzeige TEXT
);

CREATE TABLE tblGruppen1 (tblGruppen1_id INTEGER PRIMARY KEY AUTOINCREMENT, Gruppe1 TEXT);
CREATE TABLE tblGruppen2 (tblGruppen2_id INTEGER PRIMARY KEY AUTOINCREMENT, Gruppe2 TEXT, Gruppe1_id INTEGER);
CREATE TABLE tblGruppen3 (tblGruppen3_id INTEGER PRIMARY KEY AUTOINCREMENT, Gruppe3 TEXT, Gruppe2_id INTEGER);
CREATE TABLE tblKategorien1 (tblKategorien1_id INTEGER PRIMARY KEY AUTOINCREMENT, Kategorie1 TEXT);
CREATE TABLE tblKategorien2 (tblKategorien2_id INTEGER PRIMARY KEY AUTOINCREMENT, Kategorie2 TEXT, Kategorie1_id INTEGER);
CREATE TABLE tblKategorien3 (tblKategorien3_id INTEGER PRIMARY KEY AUTOINCREMENT, Kategorie3 TEXT, Kategorie2_id INTEGER);

CREATE TABLE tblMessi (
    tblMessi_id INTEGER PRIMARY KEY AUTOINCREMENT,
    von_id INTEGER,
    alle BIT NOT NULL DEFAULT 0,
    an TEXT,
    gelesen TEXT,
    geloescht TEXT,
    geloescht_von BIT NOT NULL DEFAULT 0,
    MessageText TEXT,
    sendezeit DATETIME,
    Checksum TEXT
);

CREATE TABLE tblNotizen (
    tblNotizen_id INTEGER PRIMARY KEY AUTOINCREMENT,
    NotizUserID INTEGER,
    NotizTitel TEXT,
    NotizText TEXT,
    NotizX INTEGER NOT NULL DEFAULT 0,
    NotizY INTEGER NOT NULL DEFAULT 0,
    NotizW INTEGER NOT NULL DEFAULT 0,
    NotizH INTEGER NOT NULL DEFAULT 0,
    NotizZorder INTEGER NOT NULL DEFAULT 0,
    Checksum TEXT
);

CREATE TABLE tblUsergroup (tblUsergroup_id INTEGER PRIMARY KEY AUTOINCREMENT, Gruppe TEXT);

-- die eine Grundeinstellungszeile: Version 10, nicht gesperrt, kein Datenbankverzeichnis ("" wie clsAES "" schreibt)
INSERT INTO tblSpecial (idSpecial, Version, DBLocked, DBFolder, KompIntervall) VALUES (1, 10, 0, '', 30);
