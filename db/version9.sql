-- Datenbank der Version 9 zum Ausprobieren der Konvertierung 9 -> 10 (Program.Main, Forms/frmKonvertDB):
-- eine Kopie der Vorlage ohne das, was die Konvertierung anlegt (die Spalten Checksum und Groesse, die Tabelle
-- tblChangeInfo); Texte stehen unverschlüsselt darin, das Kennwort als MD5. Benutzer "admin", Kennwort "geheim".
--   cp src/bin/Debug/net48/default.bin <Ordner>/Alt.dbx && sqlite3 <Ordner>/Alt.dbx < db/version9.sql
-- (dazu die Ordner Backup, Dateien und Updates neben der Datei)

ALTER TABLE tblSpecial DROP COLUMN Checksum;
ALTER TABLE tblBenutzer DROP COLUMN Checksum;
ALTER TABLE tblComputer DROP COLUMN Checksum;
ALTER TABLE tblLoesungen DROP COLUMN Checksum;
ALTER TABLE tblLoesungenNeu DROP COLUMN Checksum;
ALTER TABLE tblNamen DROP COLUMN Checksum;
ALTER TABLE tblNamenNeu DROP COLUMN Checksum;
ALTER TABLE tblLinks DROP COLUMN Checksum;
ALTER TABLE tblLinks DROP COLUMN Groesse;
ALTER TABLE tblLinksP DROP COLUMN Checksum;
ALTER TABLE tblLinksP DROP COLUMN Groesse;
ALTER TABLE tblMessi DROP COLUMN Checksum;
ALTER TABLE tblNotizen DROP COLUMN Checksum;
DROP TABLE tblChangeInfo;

UPDATE tblSpecial SET Version = 9, Revision = ',';
INSERT INTO tblBenutzer (benutzername, passwort, gruppe, aktiv, login, ungelesene, Startpanel, KontaktAnzeige, Suche, Splitter, UserGroup, MessiGroup, ChangeFrom, FrontendVersion)
    VALUES ('admin', 'e8636ea013e682faf61f56ce1cb1ab5c', 1, 1, 0, ',', 'Loesung', '0,1,1,3,', 0, 180, ',', ',', 'admin', '9.0.0.0');
INSERT INTO tblLoesungen (Kategorie3_id, Stichwort, Loesung, Namen, Gruppen, Links, CreateDate, CreateFrom, ChangeDate, ChangeFrom, DelInfo, History, Kurztext, AccessList, Freigabe)
    VALUES (',', 'Drucker', '{\rtf1\ansi{\fonttbl{\f0 Calibri;}}\f0\fs23 Treiber neu installieren.\par}', ',', ',', ',', '2015-03-01 10:00:00', 'admin', '2015-03-01 10:00:00', 'admin', '', '', 'Treiber neu installieren', ',', 1);
INSERT INTO tblNamen (Anrede, Name, Vorname, Firma, Gruppen, LinksP, CreateDate, CreateFrom, ChangeDate, ChangeFrom, AccessList, Freigabe)
    VALUES ('Herr', 'Muster', 'Max', 'Beispiel GmbH', ',', ',', '2015-03-01 10:00:00', 'admin', '2015-03-01 10:00:00', 'admin', ',', 1);
