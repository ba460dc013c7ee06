using System;
using System.Drawing;
using System.Windows.Forms;

namespace Cyvolor
{
    /// <summary>
    /// Tabreiter in Basisform.Tab_pnlBackground: Klick aktiviert den Tab, pBoxClose schließt ihn,
    /// Ziehen auf einen anderen Reiter oder das Blindfeld verschiebt ihn. Tag = aktiv (bool).
    /// </summary>
    public class TabControl : UserControl
    {
        #region Felder

        private readonly frmBase Basisform;
        internal string TabName;
        internal Panel pnl1;
        internal PictureBox pBoxClose;
        private Tabtyp _Typ;
        private Point MausStart;

        #endregion

        public TabControl(frmBase Basis, string tabName)
        {
            Basisform = Basis;
            TabName = tabName;
            Name = "TabControl";
            Size = new Size(Basisform.TabcontrolWidth, 37);
            AllowDrop = true;

            pnl1 = new Panel { Dock = DockStyle.Fill, AllowDrop = true };
            pBoxClose = new PictureBox { Size = new Size(16, 16), Location = new Point(Width - 21, 10), SizeMode = PictureBoxSizeMode.CenterImage, Cursor = Cursors.Hand };
            Controls.Add(pnl1);
            Controls.Add(pBoxClose);
            pBoxClose.BringToFront();

            pnl1.Paint += pnl1_Paint;
            pnl1.MouseDown += pnl1_MouseDown;
            pnl1.MouseMove += pnl1_MouseMove;
            pnl1.DragEnter += Tab_DragEnter;
            pnl1.DragLeave += Tab_DragLeave;
            pnl1.DragDrop += Tab_DragDrop;
            pBoxClose.Click += (s, e) => Basisform.TabClose(TabName);
            pBoxClose.MouseEnter += (s, e) => pBoxClose.Image = Aktiv ? Properties.Resources.Tab_CloseH : Properties.Resources.Tab_CloseInaktivH;
            pBoxClose.MouseLeave += (s, e) => pBoxClose.Image = Aktiv ? Properties.Resources.Tab_Close : Properties.Resources.Tab_CloseInaktiv;
        }

        internal Tabtyp Typ
        {
            get { return _Typ; }
            set { _Typ = value; pnl1.Invalidate(); }
        }

        private bool Aktiv => Convert.ToBoolean(Tag);

        #region Zeichnen

        /// <summary>
        /// Bild und Kurztitel je Tabtyp
        /// </summary>
        private (Image, string) TypAnzeige()
        {
            switch (_Typ)
            {
                case Tabtyp.AdminDB: return (Properties.Resources.Tab_TabAdminDB, "Datenbank");
                case Tabtyp.AdminPC: return (Properties.Resources.Tab_TabAdminPC, "Computer");
                case Tabtyp.AdminUser: return (Properties.Resources.Tab_TabAdminUser, "Benutzer");
                case Tabtyp.Aktivierung: return (Properties.Resources.Tab_TabAktivierung, "Aktivierung");
                case Tabtyp.PersonenGruppe: return (Properties.Resources.Tab_TabGruppe, "Gruppe");
                case Tabtyp.LoesungEdit: return (Properties.Resources.Tab_TabLsgEdit, "Bearbeiten");
                case Tabtyp.LoesungsGruppeEdit: return (Properties.Resources.Tab_TabLsgGruppe, "Gruppe bearb.");
                case Tabtyp.LoesungNeu: return (Properties.Resources.Tab_TabLsgNeu, "Neu");
                case Tabtyp.Messi: return (Properties.Resources.Tab_TabMessi, "Nachrichten");
                case Tabtyp.Personen: return (Properties.Resources.Tab_TabPers, "Kontakte");
                case Tabtyp.PersonDetail: return (Properties.Resources.Tab_TabPersSolo, "Kontakt");
                case Tabtyp.PersonEdit: return (Properties.Resources.Tab_TabPersEdit, "Kontakt bearb.");
                case Tabtyp.PersonNeu: return (Properties.Resources.Tab_TabPersNeu, "neuer Kontakt");
                case Tabtyp.PersonenGruppeEdit: return (Properties.Resources.Tab_TabPersGruppeEdit, "Gruppe bearb.");
                case Tabtyp.PersonenGruppeImport: return (Properties.Resources.Tab_TabPersImport, "Import");
                case Tabtyp.Einstellungen: return (Properties.Resources.Tab_TabConfig, "Einstellungen");
                case Tabtyp.Statistik: return (Properties.Resources.Tab_TabStatistik, "Statistik");
                case Tabtyp.Notizen: return (Properties.Resources.Tab_TabNotizen, "Notizen");
                case Tabtyp.Revision: return (Properties.Resources.Tab_TabRev, "Revision");
                default: return (Properties.Resources.Tab_TabLsg, "Lösungen");
            }
        }

        /// <summary>
        /// Aktiver Reiter hell, inaktive dunkler; der Nachrichten-Tab zeigt einen Alarm in Rot.
        /// </summary>
        private void pnl1_Paint(object sender, PaintEventArgs e)
        {
            (Image bild, string text) = TypAnzeige();
            Graphics g = e.Graphics;
            g.Clear(Aktiv ? Color.AliceBlue : Color.LightSteelBlue);
            g.DrawRectangle(Pens.SteelBlue, 0, 0, pnl1.Width - 1, pnl1.Height);
            using (bild) g.DrawImage(bild, new Rectangle(5, (pnl1.Height - 16) / 2, 16, 16));
            Color farbe = _Typ == Tabtyp.Messi && Basisform.MessiAlarm ? Color.Firebrick : Color.Navy;
            using (Font f = new Font("Calibri", 9f, Aktiv ? FontStyle.Bold : FontStyle.Regular))
                TextRenderer.DrawText(g, text, f, new Rectangle(24, 0, pnl1.Width - 47, pnl1.Height), farbe,
                    TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
        }

        #endregion

        #region Maus: aktivieren und ziehen

        private void pnl1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) return;
            MausStart = e.Location;
            if (!Aktiv) Basisform.TabChange(TabName, true);
        }

        private void pnl1_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) return;
            Size d = SystemInformation.DragSize;
            if (Math.Abs(e.X - MausStart.X) > d.Width || Math.Abs(e.Y - MausStart.Y) > d.Height)
                DoDragDrop(this, DragDropEffects.Move);
        }

        private void Tab_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(typeof(TabControl)) && e.Data.GetData(typeof(TabControl)) != this)
            {
                e.Effect = DragDropEffects.Move;
                Basisform.Tab_pBoxTabmarke.Left = Left;
                Basisform.Tab_pBoxTabmarke.Visible = true;
                Basisform.Tab_pBoxTabmarke.BringToFront();
            }
        }

        private void Tab_DragLeave(object sender, EventArgs e)
        {
            Basisform.Tab_pBoxTabmarke.Visible = false;
        }

        /// <summary>
        /// Der gezogene Reiter nimmt den Platz dieses Reiters ein; die Reiter dazwischen rücken um
        /// eine Breite in Richtung der frei gewordenen Stelle.
        /// </summary>
        private void Tab_DragDrop(object sender, DragEventArgs e)
        {
            Basisform.Tab_pBoxTabmarke.Visible = false;
            TabControl tcBub = (TabControl)e.Data.GetData(typeof(TabControl));
            if (tcBub == null || tcBub == this) return;
            int von = tcBub.Left, nach = Left, w = Basisform.TabcontrolWidth;
            foreach (Control c in Parent.Controls)
            {
                if (c.Name != "TabControl" || c == tcBub) continue;
                if (von < nach && c.Left > von && c.Left <= nach) c.Left -= w;
                else if (von > nach && c.Left >= nach && c.Left < von) c.Left += w;
            }
            tcBub.Left = nach;
        }

        #endregion
    }
}
