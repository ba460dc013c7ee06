using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net.Mail;

namespace Cyvolor
{
    /// <summary>
    /// E-Mail an das Mailprogramm des Benutzers übergeben: die Nachricht (An, CC, BCC, Anhänge)
    /// wird als .eml-Datei (Entwurf) geschrieben und mit dem zugeordneten Programm geöffnet,
    /// wo der Benutzer sie ergänzen und absenden kann.
    /// </summary>
    internal class clsMail
    {
        #region Eigenschaften

        private readonly List<string> lstTo = new List<string>();
        private readonly List<string> lstCC = new List<string>();
        private readonly List<string> lstBCC = new List<string>();
        private readonly List<string> lstAnhang = new List<string>();

        #endregion

        #region Empfänger und Anhänge

        internal void AddTo(string Adresse) { lstTo.Add(Adresse); }
        internal void AddCC(string Adresse) { lstCC.Add(Adresse); }
        internal void AddBCC(string Adresse) { lstBCC.Add(Adresse); }
        internal void AddAttachment(string Dateipfad) { lstAnhang.Add(Dateipfad); }

        #endregion

        #region SendMailPopup

        /// <summary>
        /// Schreibt die Mail als .eml in einen neuen Ordner unter %TEMP%\Cyvolor!Mail und öffnet sie
        /// mit dem Mailprogramm. Fehler werden gemeldet.
        /// </summary>
        internal void SendMailPopup(string Betreff, string Text, frmBase Basisform)
        {
            try
            {
                string ordner = Path.Combine(Path.GetTempPath(), "Cyvolor!Mail", Guid.NewGuid().ToString("N"));
                Directory.CreateDirectory(ordner);

                using (MailMessage mail = new MailMessage())
                {
                    // Absender des Entwurfs: Benutzer@Computer (das Mailprogramm setzt beim Senden sein Konto ein)
                    mail.From = new MailAddress(Environment.UserName + "@" + Environment.MachineName);
                    foreach (string adr in lstTo) { mail.To.Add(adr); }
                    foreach (string adr in lstCC) { mail.CC.Add(adr); }
                    foreach (string adr in lstBCC) { mail.Bcc.Add(adr); }
                    // BCC als Kopfzeile, damit es im Entwurf erhalten bleibt
                    if (lstBCC.Count > 0) { mail.Headers.Add("Bcc", string.Join(", ", lstBCC)); }
                    // als ungesendeter Entwurf öffnen
                    mail.Headers.Add("X-Unsent", "1");
                    mail.Subject = Betreff;
                    mail.Body = Text;
                    foreach (string datei in lstAnhang) { mail.Attachments.Add(new Attachment(datei)); }

                    SmtpClient smtp = new SmtpClient
                    {
                        DeliveryMethod = SmtpDeliveryMethod.SpecifiedPickupDirectory,
                        PickupDirectoryLocation = ordner
                    };
                    smtp.Send(mail);
                }

                string[] eml = Directory.GetFiles(ordner, "*.eml");
                Process.Start(new ProcessStartInfo(eml[0]) { UseShellExecute = true });
            }
            catch (Exception ex)
            {
                Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Mailfehler!", "Fehler beim Übergeben der E-Mail an das Mailprogramm!\r\n" + ex.Message);
            }
        }

        #endregion
    }
}
