using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Cyvolor
{
    /// <summary>
    /// Inhalt eines Tabs: Stapel der geöffneten Panels (Controls[0] = oberstes Panel), der Status
    /// der Ansicht (z.B. "lsgA-lsgC"), die Listen der schwebenden Unterpanels und die Animation
    /// zum Auf- und Zuziehen eines Unterpanels.
    /// </summary>
    public class TabContainer : UserControl
    {
        #region Felder

        internal frmBase Basisform;
        internal string TabName;
        internal string Status = "";
        /// <summary>
        /// Unterpanel-Listen der Panels, die oberste (SubPanelArrays[0]) gehört zum obersten Panel.
        /// Die Unterpanels liegen in Basisform.pnlBase, nicht im Container.
        /// </summary>
        internal List<ArrayList> SubPanelArrays = new List<ArrayList>();
        internal Timer TimerPanelAuf;
        internal Timer TimerPanelZu;
        private UserControl _ScrollPanel;
        private Size ScrollZiel;
        private readonly List<Control> AusgeblendeteSubPanels = new List<Control>();
        private bool AlleEntfernen;

        #endregion

        public TabContainer(frmBase Basis, string tabName)
        {
            Basisform = Basis;
            TabName = tabName;
            Name = "TabContainer";
            BackColor = Color.LightSteelBlue;
            TimerPanelAuf = new Timer { Interval = 1 };
            TimerPanelZu = new Timer { Interval = 5 };
            TimerPanelAuf.Tick += TimerPanelAuf_Tick;
            TimerPanelZu.Tick += TimerPanelZu_Tick;
        }

        /// <summary>
        /// Unterpanel für die Animation. Die Zielgröße wird beim Setzen gemerkt (MaximumSize, sonst
        /// die aktuelle Größe), da die Aufrufer das Panel danach auf 7x7 verkleinern.
        /// </summary>
        internal UserControl ScrollPanel
        {
            get { return _ScrollPanel; }
            set
            {
                _ScrollPanel = value;
                if (value != null)
                    ScrollZiel = value.MaximumSize.Width > 0 && value.MaximumSize.Height > 0 ? value.MaximumSize : value.Size;
            }
        }

        #region Panels

        /// <summary>
        /// Neue Panels kommen immer nach oben (Index 0), damit Controls[0..n] der Statuskette folgt.
        /// </summary>
        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            e.Control.BringToFront();
            frmBase.ZeilenhoeheMono(e.Control);
        }

        /// <summary>
        /// Nach dem Schließen eines Panels werden die Unterpanels des nun obersten Panels wieder gezeigt.
        /// </summary>
        protected override void OnControlRemoved(ControlEventArgs e)
        {
            base.OnControlRemoved(e);
            if (!AlleEntfernen && Visible) SubPanelsZeigen();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            foreach (Control c in Controls) c.Size = ClientSize;
        }

        /// <summary>
        /// Beim Tabwechsel die schwebenden Unterpanels des obersten Panels aus- bzw. einblenden.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible) SubPanelsZeigen();
            else HideTopPanelSubPanels();
        }

        internal void HideTopPanelSubPanels()
        {
            if (SubPanelArrays.Count == 0) return;
            foreach (Control c in SubPanelArrays[0])
            {
                if (c.Visible)
                {
                    c.Visible = false;
                    AusgeblendeteSubPanels.Add(c);
                }
            }
        }

        private void SubPanelsZeigen()
        {
            if (SubPanelArrays.Count == 0) return;
            foreach (Control c in SubPanelArrays[0])
            {
                if (AusgeblendeteSubPanels.Remove(c)) c.Visible = true;
            }
        }

        internal Control PanelRef(string PanelName)
        {
            foreach (Control c in Controls)
            {
                if (c.Name == PanelName) return c;
            }
            return null;
        }

        /// <summary>
        /// true, wenn ein Panel des Tabs nicht gespeicherte Änderungen hat
        /// </summary>
        internal bool TCSpeichernSoll()
        {
            foreach (Control c in Controls)
            {
                if (c is pnlLsgEdit a && a.SpeichernSoll || c is pnlPersDetail b && b.SpeichernSoll
                    || c is pnlPersEdit d && d.SpeichernSoll || c is pnlLsgGruppe g && g.SpeichernSoll
                    || c is pnlAdminDB h && h.SpeichernSoll || c is pnlAdminPC i && i.SpeichernSoll
                    || c is pnlAdminUser j && j.SpeichernSoll || c is pnlAktivierung k && k.SpeichernSoll
                    || c is pnlConfig l && l.SpeichernSoll)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Schließt alle Panels des Tabs über ihre eigenen _Schliessen-Methoden. Bei nicht
        /// gespeicherten Änderungen wird zuerst gefragt; false = Abbruch, der Tab bleibt.
        /// </summary>
        internal bool RemoveAllPanels()
        {
            if (TCSpeichernSoll())
            {
                if (!Visible) Basisform.TabChange(TabName, true);
                if (Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - Änderungen verwerfen?", "Es sind noch Datensätze mit nicht gespeicherten Änderungen geöffnet!\r\nSollen die Änderungen verworfen werden?") != cyvolorResult.Yes)
                    return false;
            }
            AlleEntfernen = true;
            try
            {
                // Zuerst die Bearbeitungspanels, deren Reset abgebrochen werden kann
                foreach (Control c in new ArrayList(Controls))
                {
                    if (c is pnlLsgEdit edit && !edit.pnlLsgEdit_Schliessen()) return false;
                }
                while (Controls.Count > 0)
                {
                    Control c = Controls[0];
                    if (c is pnlLsg lsg) lsg.pnlLsg_Schliessen();
                    else if (c is pnlPersEdit pe) pe.pnlPersEdit_Schliessen();
                    else if (c is pnlPersDetail pd) pd.pnlPersDetail_Schliessen();
                    else if (c is pnlGruppen gr) gr.pnlGruppen_Schliessen();
                    else if (c is pnlPersGruppe pg) pg.pnlPersGruppe_Schliessen();
                    else if (c is pnlLsgGruppe lg) lg.pnlLsgGruppe_Schliessen();
                    else if (c is pnlAdminDB adb) adb.pnlAdminDB_Schliessen();
                    else if (c is pnlAdminPC apc) apc.pnlAdminPC_Schliessen();
                    else if (c is pnlAdminUser au) au.pnlAdminUser_Schliessen();
                    else if (c is pnlAktivierung akt) akt.pnlAktivierung_Schliessen();
                    else if (c is pnlConfig conf) conf.pnlConfig_Schliessen();
                    else if (c is pnlNotizen notiz) notiz.pnlNotizen_Schliessen();
                    if (Controls.Contains(c)) Controls.Remove(c);
                }
                // übrig gebliebene Unterpanels aus der Basisform entfernen
                foreach (ArrayList liste in SubPanelArrays)
                    foreach (Control c in liste) Basisform.pnlBase.Controls.Remove(c);
                SubPanelArrays.Clear();
                AusgeblendeteSubPanels.Clear();
                return true;
            }
            finally
            {
                AlleEntfernen = false;
            }
        }

        #endregion

        #region Timer/Animation: Unterpanel auf- und zuziehen

        /// <summary>
        /// Vergrößert ScrollPanel je Tick bis zur Zielgröße (Schritt 10, über 200 px 15, über 400 px 20).
        /// </summary>
        private void TimerPanelAuf_Tick(object sender, EventArgs e)
        {
            if (ScrollPanel == null) { TimerPanelAuf.Enabled = false; return; }
            int breite = ScrollPanel.Width, hoehe = ScrollPanel.Height;
            ScrollPanel.Width = breite + Math.Min(Schritt(ScrollZiel.Width), Math.Max(0, ScrollZiel.Width - breite));
            ScrollPanel.Height = hoehe + Math.Min(Schritt(ScrollZiel.Height), Math.Max(0, ScrollZiel.Height - hoehe));
            if (breite >= ScrollZiel.Width && hoehe >= ScrollZiel.Height) TimerPanelAuf.Enabled = false;
        }

        /// <summary>
        /// Verkleinert ScrollPanel je Tick; bei 0x0 wird es aus seinem Parent (pnlBase oder
        /// pnlNotizcontainer) entfernt.
        /// </summary>
        private void TimerPanelZu_Tick(object sender, EventArgs e)
        {
            if (ScrollPanel == null) { TimerPanelZu.Enabled = false; return; }
            int breite = ScrollPanel.Width, hoehe = ScrollPanel.Height;
            ScrollPanel.Width = breite - Math.Min(Schritt(ScrollZiel.Width), breite);
            ScrollPanel.Height = hoehe - Math.Min(Schritt(ScrollZiel.Height), hoehe);
            if (breite == 0 && hoehe == 0)
            {
                TimerPanelZu.Enabled = false;
                ScrollPanel.Parent?.Controls.Remove(ScrollPanel);
                ScrollPanel.Size = ScrollZiel;
            }
        }

        private static int Schritt(int ende) => ende > 400 ? 20 : ende > 200 ? 15 : 10;

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                TimerPanelAuf.Dispose();
                TimerPanelZu.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
