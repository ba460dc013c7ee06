using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Cyvolor.Tests
{
    /// <summary>
    /// Hilfsklassen des Programms (clsHash, clsKryptoFile, CRC, clsMail, clsRegex) über ihre Aufrufer.
    /// </summary>
    public class HelferTests
    {
        private static object Aufruf(object Ziel, string Methode, params object[] Argumente)
        {
            return Ziel.GetType().GetMethod(Methode, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Ziel, Argumente);
        }

        [Fact]
        public void KennwortWirdUeberClsHashGeprueftUndGespeichert()
        {
            frmBase Basis = TestUmgebung.Hauptfenster("admin", "geheim");
            // frmPasswort prüft das bisherige Kennwort gegen den Hash, den Program.Main beim Anlegen gespeichert hat
            frmPasswort PW = new frmPasswort(Basis, Basis.Benutzer_ID);
            PW.txtPWalt.Text = "falsch"; PW.txtPWneu1.Text = "neu123"; PW.txtPWneu2.Text = "neu123";
            using (TestUmgebung.Meldungen M = new TestUmgebung.Meldungen(cyvolorResult.OK))
            {
                Aufruf(PW, "tsiISafe_C");
                Assert.Equal("Cyvolor! - falsches Passwort", M.Titel.Single());
            }
            Assert.False(PW.SafeOK);

            PW.txtPWalt.Text = "geheim"; PW.txtPWneu1.Text = "neu123"; PW.txtPWneu2.Text = "neu123";
            Aufruf(PW, "tsiISafe_C");
            Assert.True(PW.SafeOK);
            // Program.Main vergleicht bei der Anmeldung clsHash.getMd5Hash(Kennwort) mit dieser Spalte
            DataTable DT = clsSQL.DS_Suchen("tblBenutzer", "passwort", "", null, null, null, true);
            Assert.Equal(clsHash.getMd5Hash("neu123"), DT.Rows[0]["passwort"].ToString());
            Assert.Equal("e10adc3949ba59abbe56e057f20f883e", clsHash.getMd5Hash("123456"));
            Basis.Dispose();
        }

        [Fact]
        public void AnhangWirdVerschluesseltGespeichertUndGeprueftGelesen()
        {
            frmBase Basis = TestUmgebung.Hauptfenster();
            string Quelle = Path.Combine(Path.GetTempPath(), "CyvolorAnhang_" + Guid.NewGuid().ToString("N") + ".txt");
            File.WriteAllText(Quelle, "Inhalt des Anhangs äöü");

            int ID;
            using (new TestUmgebung.Meldungen(cyvolorResult.OK)) { ID = Basis.DateiNeuDB(Quelle, "anhang.txt", true, false, false, -1, ","); }
            Assert.True(ID > -1);
            DataRow Zeile = clsSQL.DS_Suchen("tblLinks", "LinkDatei, CRC", "", null, null, null, true).Rows[0];
            string Verschluesselt = Basis.DateiPfad + Zeile["LinkDatei"];
            Assert.NotEqual(File.ReadAllBytes(Quelle), File.ReadAllBytes(Verschluesselt));
            Assert.Equal(new CRC().GetCRC32(Verschluesselt, Basis).ToString(), Zeile["CRC"].ToString());

            // wie DateiOeffnen (frmBase_bgwFileOpen): CRC-Test gegen tblLinks.CRC, dann Entschlüsseln in den Cache
            string Cache = Path.Combine(Basis.DateiCache.FullName, "anhang_" + ID + ".txt");
            Assert.Equal(1, Basis.DateiCRCtest(Verschluesselt, Zeile["CRC"].ToString()));
            Assert.True(clsKryptoFile.DecryptFile_AES(Verschluesselt, Cache, Basis, true));
            Assert.Equal("Inhalt des Anhangs äöü", File.ReadAllText(Cache));

            // eine veränderte verschlüsselte Datei fällt bei der CRC-Prüfung durch
            File.AppendAllText(Verschluesselt, "x");
            Assert.Equal(-1, Basis.DateiCRCtest(Verschluesselt, Zeile["CRC"].ToString()));
            Assert.Equal(0, Basis.DateiCRCtest(Verschluesselt + "_fehlt", Zeile["CRC"].ToString()));
            // und lässt sich nicht entschlüsseln: kein halbes Ziel bleibt liegen
            File.Delete(Cache);
            Assert.False(clsKryptoFile.DecryptFile_AES(Verschluesselt, Cache, Basis, false));
            Assert.False(File.Exists(Cache));
            Basis.Dispose();
        }

        private static TextBox Feld(object Panel, string Name)
        {
            return (TextBox)Panel.GetType().GetField(Name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Panel);
        }

        [Fact]
        public void AktivierungsdatenWerdenMitClsKryptoStringVerUndEntschluesselt()
        {
            frmBase Basis = TestUmgebung.Hauptfenster();
            pnlAktivierung Quelle = new pnlAktivierung(Basis, Basis.TabcontainerAktiv);
            Feld(Quelle, "txtNachname").Text = "Müller"; Feld(Quelle, "txtFirma").Text = "Firma & Co";
            string RegHash = (string)Aufruf(Quelle, "GeneriereDatenstring");
            Assert.DoesNotContain("Müller", RegHash);

            // DatenLaden liest tblSpecial.RegHash aus dem DataSet des Hauptfensters und entschlüsselt mit frmBase.KryptoPasswort
            DataRow Special = Basis.ds.Tables["tblSpecial"].Rows[0];
            Special["RegHash"] = RegHash;
            pnlAktivierung Ziel = new pnlAktivierung(Basis, Basis.TabcontainerAktiv);
            Aufruf(Ziel, "DatenLaden");
            Assert.Equal("Müller", Feld(Ziel, "txtNachname").Text);
            Assert.Equal("Firma & Co", Feld(Ziel, "txtFirma").Text);

            // ein unlesbarer Wert wird gemeldet und ergibt leere Felder
            Special["RegHash"] = "kein Base64!";
            Ziel = new pnlAktivierung(Basis, Basis.TabcontainerAktiv);
            using (TestUmgebung.Meldungen M = new TestUmgebung.Meldungen(cyvolorResult.OK))
            {
                Aufruf(Ziel, "DatenLaden");
                Assert.Equal("Cyvolor! - Entschlüsselungsfehler!", M.Titel.Single());
            }
            Assert.Equal("", Feld(Ziel, "txtNachname").Text);
            Basis.Dispose();
        }

        [Fact]
        public void MailAusDemVersanddialogWirdAlsEmlGeschrieben()
        {
            frmBase Basis = TestUmgebung.Hauptfenster();
            string Anhang = Path.Combine(Path.GetTempPath(), "CyvolorMail_" + Guid.NewGuid().ToString("N") + ".txt");
            File.WriteAllText(Anhang, "Anlage");

            frmMailversandt Dialog = new frmMailversandt(Basis, new List<string>());
            Dialog.dgvAdressaten.Rows.Add("An", Properties.Resources.dgvCombobox, "Max Muster (max@beispiel.de)");
            Dialog.dgvAdressaten.Rows.Add("CC", Properties.Resources.dgvCombobox, "cc@beispiel.de");
            Dialog.dgvAdressaten.Rows.Add("BCC", Properties.Resources.dgvCombobox, "bcc@beispiel.de");
            Aufruf(Dialog, "tsiISend_Click", null, EventArgs.Empty);
            Assert.False(Dialog.Abbruch);

            // wie pnlLsg (Datei versenden): Adressen des Dialogs, Anhang, SendMailPopup
            clsMail Mail = new clsMail();
            foreach (string A in Dialog.AdresslisteTo) { Mail.AddTo(A); }
            foreach (string A in Dialog.AdresslisteCC) { Mail.AddCC(A); }
            foreach (string A in Dialog.AdresslisteBCC) { Mail.AddBCC(A); }
            Mail.AddAttachment(Anhang);
            DateTime Start = DateTime.Now.AddSeconds(-1);
            // ohne Mailprogramm auf dem Rechner meldet clsMail das Öffnen als Fehler; die .eml ist dann schon geschrieben
            using (new TestUmgebung.Meldungen(cyvolorResult.OK)) { Mail.SendMailPopup("Betreff Test", "versenden von Anlage", Basis); }
            string Eml = new DirectoryInfo(Path.Combine(Path.GetTempPath(), "Cyvolor!Mail")).GetFiles("*.eml", SearchOption.AllDirectories)
                .Where(F => F.LastWriteTime >= Start).OrderBy(F => F.LastWriteTime).Last().FullName;
            string Text = File.ReadAllText(Eml);
            Assert.Contains("To: max@beispiel.de", Text);
            Assert.Contains("Cc: cc@beispiel.de", Text);
            Assert.Contains("Bcc: bcc@beispiel.de", Text);
            Assert.Contains("Subject: Betreff Test", Text);
            Assert.Contains(Path.GetFileName(Anhang), Text);

            // eine fehlerhafte Adresse: der Dialog bleibt offen und leert die Listen
            Dialog.dgvAdressaten.Rows.Add("An", Properties.Resources.dgvCombobox, "max@@beispiel");
            using (TestUmgebung.Meldungen M = new TestUmgebung.Meldungen(cyvolorResult.OK))
            {
                Aufruf(Dialog, "tsiISend_Click", null, EventArgs.Empty);
                Assert.Equal("Cyvolor! - fehlerhafte Mailadresse!", M.Titel.Single());
            }
            Assert.Empty(Dialog.AdresslisteTo);
            Dialog.Dispose();
            Basis.Dispose();
        }

        [Fact]
        public void KontaktbearbeitungWeistFehlerhafteMailadresseUndUnzulaessigeZeichenAb()
        {
            frmBase Basis = TestUmgebung.Hauptfenster();
            pnlPersEdit Panel = new pnlPersEdit(Basis, Basis.TabcontainerAktiv);
            Func<string, DataGridViewCellValidatingEventArgs> Ereignis = Wert => (DataGridViewCellValidatingEventArgs)Activator.CreateInstance(
                typeof(DataGridViewCellValidatingEventArgs), BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new object[] { 0, 0, Wert }, null);

            foreach (string Falsch in new[] { "max@@beispiel.de", "max@beispiel", "max beispiel@x.de" })
            {
                DataGridViewCellValidatingEventArgs E = Ereignis(Falsch);
                using (TestUmgebung.Meldungen M = new TestUmgebung.Meldungen(cyvolorResult.OK))
                {
                    Aufruf(Panel, "dgv_MailCellValidating", null, E);
                    Assert.Equal("Cyvolor! - fehlerhafte Mailadresse!", M.Titel.Single());
                }
                Assert.True(E.Cancel, Falsch);
            }
            foreach (string Richtig in new[] { "max.muster@beispiel.de", "a-b_c@sub.beispiel.com", " " })
            {
                DataGridViewCellValidatingEventArgs E = Ereignis(Richtig);
                Aufruf(Panel, "dgv_MailCellValidating", null, E);
                Assert.False(E.Cancel, Richtig);
            }

            // clsRegex.SQLEscape: Zeichen, die in den Listenfeldern nicht erlaubt sind
            DataGridViewCellValidatingEventArgs Z = Ereignis("Müller, Hans");
            using (TestUmgebung.Meldungen M = new TestUmgebung.Meldungen(cyvolorResult.OK))
            {
                Aufruf(Panel, "dgv_CellValidating", null, Z);
                Assert.Equal("Cyvolor! - unzulässige Eingabe!", M.Titel.Single());
            }
            Assert.True(Z.Cancel);
            Panel.Dispose();
            Basis.Dispose();
        }
    }
}
