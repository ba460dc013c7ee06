/*
 * Shows one contact's photo, salutation and name in a movable panel, loaded once by KontaktID
 * through clsDataSet.Suchen when the control first loads. The constructor only stores the tab
 * container, base form, contact id and a list owned by the caller. Load fills the labels, decodes
 * a Base64 photo and adds the panel to that list, or removes the panel from Basisform.pnlBase if
 * no row matches. Dragging the header moves the panel inside Tabcontainer. The close icon takes
 * the panel out of the list and either starts the container's closing timer or removes the panel
 * at once.
 */
using System;
using System.IO;
using System.Data;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace Cyvolor
{
    public class pnlKontaktFoto : System.Windows.Forms.UserControl
    {
        #region Variablen

        private frmBase Basisform;
        internal TabContainer Tabcontainer;
        /// <summary>
        /// Offset from the panel's top-left corner to the cursor during a drag, in Tabcontainer
        /// client coordinates; Point.Empty means no drag is in progress.
        /// </summary>
        private Point ThisPosition;
        internal int KontaktID = -1;
        /// <summary>
        /// Cleared on the first Load, so the lookup and the registration in the caller's list run
        /// only once even if Load is raised again.
        /// </summary>
        private bool Initialisieren = true;
        /// <summary>
        /// List owned by the caller; this panel adds itself after a successful load and removes
        /// itself when closed.
        /// </summary>
        private ArrayList AufruferSubPanelArray;

        #endregion

        #region Windows-Code

        private System.Windows.Forms.PictureBox pBoxFoto;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Label pnlTop_LinieUnten;
        private System.Windows.Forms.PictureBox pnlTop_pBoxClose;
        private System.Windows.Forms.PictureBox pnlTop_pBoxTop;
        internal System.Windows.Forms.Label pnlTop_p_lblTop;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lblVorname;
        private System.Windows.Forms.Label lblNachname;
        private System.Windows.Forms.Label lblAnrede;
        private void InitializeComponent()
        {
            this.pBoxFoto = new System.Windows.Forms.PictureBox();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.pnlTop_pBoxTop = new System.Windows.Forms.PictureBox();
            this.pnlTop_p_lblTop = new System.Windows.Forms.Label();
            this.pnlTop_pBoxClose = new System.Windows.Forms.PictureBox();
            this.pnlTop_LinieUnten = new System.Windows.Forms.Label();
            this.lblVorname = new System.Windows.Forms.Label();
            this.lblNachname = new System.Windows.Forms.Label();
            this.lblAnrede = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxFoto)).BeginInit();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTop_pBoxTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTop_pBoxClose)).BeginInit();
            this.SuspendLayout();
            // 
            // pBoxFoto
            // 
            this.pBoxFoto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pBoxFoto.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pBoxFoto.Location = new System.Drawing.Point(7, 46);
            this.pBoxFoto.Name = "pBoxFoto";
            this.pBoxFoto.Size = new System.Drawing.Size(79, 99);
            this.pBoxFoto.TabIndex = 822;
            this.pBoxFoto.TabStop = false;
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.pnlTop_pBoxTop);
            this.pnlTop.Controls.Add(this.pnlTop_p_lblTop);
            this.pnlTop.Controls.Add(this.pnlTop_pBoxClose);
            this.pnlTop.Controls.Add(this.pnlTop_LinieUnten);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(256, 35);
            this.pnlTop.TabIndex = 823;
            this.pnlTop.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlTop_Paint);
            this.pnlTop.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlKontaktFoto_MouseDown);
            this.pnlTop.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlKontaktFoto_MouseMove);
            // 
            // pnlTop_pBoxTop
            // 
            this.pnlTop_pBoxTop.BackColor = System.Drawing.Color.Transparent;
            this.pnlTop_pBoxTop.Cursor = System.Windows.Forms.Cursors.Default;
            this.pnlTop_pBoxTop.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlTop_pBoxTop.Image = global::Cyvolor.Properties.Resources.UserFoto_14;
            this.pnlTop_pBoxTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop_pBoxTop.Name = "pnlTop_pBoxTop";
            this.pnlTop_pBoxTop.Size = new System.Drawing.Size(35, 34);
            this.pnlTop_pBoxTop.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pnlTop_pBoxTop.TabIndex = 4;
            this.pnlTop_pBoxTop.TabStop = false;
            this.pnlTop_pBoxTop.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlKontaktFoto_MouseDown);
            this.pnlTop_pBoxTop.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlKontaktFoto_MouseMove);
            // 
            // pnlTop_p_lblTop
            // 
            this.pnlTop_p_lblTop.BackColor = System.Drawing.Color.Transparent;
            this.pnlTop_p_lblTop.ForeColor = System.Drawing.Color.Black;
            this.pnlTop_p_lblTop.Location = new System.Drawing.Point(35, 0);
            this.pnlTop_p_lblTop.Name = "pnlTop_p_lblTop";
            this.pnlTop_p_lblTop.Size = new System.Drawing.Size(166, 35);
            this.pnlTop_p_lblTop.TabIndex = 2;
            this.pnlTop_p_lblTop.Text = "Kontakt-Foto";
            this.pnlTop_p_lblTop.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pnlTop_p_lblTop.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlKontaktFoto_MouseDown);
            this.pnlTop_p_lblTop.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlKontaktFoto_MouseMove);
            // 
            // pnlTop_pBoxClose
            // 
            this.pnlTop_pBoxClose.BackColor = System.Drawing.Color.Transparent;
            this.pnlTop_pBoxClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlTop_pBoxClose.Image = global::Cyvolor.Properties.Resources.DeleteGreyLight_14;
            this.pnlTop_pBoxClose.Location = new System.Drawing.Point(220, 0);
            this.pnlTop_pBoxClose.Name = "pnlTop_pBoxClose";
            this.pnlTop_pBoxClose.Size = new System.Drawing.Size(35, 35);
            this.pnlTop_pBoxClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pnlTop_pBoxClose.TabIndex = 1;
            this.pnlTop_pBoxClose.TabStop = false;
            this.pnlTop_pBoxClose.Click += new System.EventHandler(this.pnlTop_pBoxClose_Click);
            this.pnlTop_pBoxClose.MouseEnter += new System.EventHandler(this.pnlTop_pBoxClose_MouseEnter);
            this.pnlTop_pBoxClose.MouseLeave += new System.EventHandler(this.pnlTop_pBoxClose_MouseLeave);
            // 
            // pnlTop_LinieUnten
            // 
            this.pnlTop_LinieUnten.BackColor = System.Drawing.Color.SlateGray;
            this.pnlTop_LinieUnten.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlTop_LinieUnten.ForeColor = System.Drawing.Color.SlateGray;
            this.pnlTop_LinieUnten.Location = new System.Drawing.Point(0, 34);
            this.pnlTop_LinieUnten.Name = "pnlTop_LinieUnten";
            this.pnlTop_LinieUnten.Size = new System.Drawing.Size(256, 1);
            this.pnlTop_LinieUnten.TabIndex = 0;
            this.pnlTop_LinieUnten.Text = "label1";
            // 
            // lblVorname
            // 
            this.lblVorname.Location = new System.Drawing.Point(105, 79);
            this.lblVorname.Name = "lblVorname";
            this.lblVorname.Size = new System.Drawing.Size(139, 30);
            this.lblVorname.TabIndex = 824;
            this.lblVorname.Text = "   ";
            this.lblVorname.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblNachname
            // 
            this.lblNachname.Location = new System.Drawing.Point(105, 108);
            this.lblNachname.Name = "lblNachname";
            this.lblNachname.Size = new System.Drawing.Size(139, 30);
            this.lblNachname.TabIndex = 825;
            this.lblNachname.Text = "   ";
            this.lblNachname.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAnrede
            // 
            this.lblAnrede.Location = new System.Drawing.Point(105, 50);
            this.lblAnrede.Name = "lblAnrede";
            this.lblAnrede.Size = new System.Drawing.Size(139, 30);
            this.lblAnrede.TabIndex = 826;
            this.lblAnrede.Text = "   ";
            this.lblAnrede.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlKontaktFoto
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightSlateGray;
            this.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.lblAnrede);
            this.Controls.Add(this.lblNachname);
            this.Controls.Add(this.lblVorname);
            this.Controls.Add(this.pnlTop);
            this.Controls.Add(this.pBoxFoto);
            this.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.Black;
            this.MaximumSize = new System.Drawing.Size(260, 160);
            this.Name = "pnlKontaktFoto";
            this.Size = new System.Drawing.Size(256, 156);
            this.Load += new System.EventHandler(this.pnlKontaktFoto_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pBoxFoto)).EndInit();
            this.pnlTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTop_pBoxTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTop_pBoxClose)).EndInit();
            this.ResumeLayout(false);

        }
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Initialisierung

        public pnlKontaktFoto(TabContainer tc, frmBase basisform, int kontaktID, ArrayList AufruferSubpanelArray)
        {
            InitializeComponent();

            Tabcontainer = tc;
            Basisform = basisform;
            KontaktID = kontaktID;
            AufruferSubPanelArray = AufruferSubpanelArray;
        }

        #endregion

        #region Events

        private void pnlKontaktFoto_Load(object sender, EventArgs e)
        {
            if (Initialisieren)
            {
                Initialisieren = false;
                DataRow[] r = clsDataSet.Suchen("tblNamen", "tblNamen_id =  " + KontaktID, "", Basisform);
                // A null result returns without a message and leaves the panel in place.
                if (r == null) return;

                if (r.Length > 0)
                {
                    string anrede = r[0]["Anrede"].ToString();
                    // A title is appended to the salutation: Anrede "Herr" with Titel "Dr." gives
                    // "Herr Dr."; an empty Anrede gives just "Dr.".
                    if (r[0]["Titel"].ToString() != "")
                    {
                        if (anrede == "")
                        {
                            anrede = r[0]["Titel"].ToString();
                        }
                        else
                        {
                            anrede = anrede + " " + r[0]["Titel"].ToString();
                        }
                    }

                    string foto = r[0]["Foto"].ToString();
                    if (foto != "")
                    {
                        MemoryStream stream = new MemoryStream(Convert.FromBase64String(foto));
                        // A GDI+ bitmap built from a stream needs that stream for its whole
                        // lifetime, so a detached copy is shown and the source bitmap and stream
                        // are released.
                        Bitmap bitmap = new Bitmap(stream);
                        pBoxFoto.Image = new Bitmap(bitmap);
                        bitmap.Dispose();
                        stream.Close();
                        stream.Dispose();
                    }

                    lblAnrede.Text = anrede;
                    lblVorname.Text = r[0]["Vorname"].ToString();
                    // Without a first name, the surname moves up into the first-name label and
                    // lblNachname keeps its designer text.
                    if (lblVorname.Text != "")
                    {
                        lblNachname.Text = r[0]["Name"].ToString();
                    }
                    else
                    {
                        lblVorname.Text = r[0]["Name"].ToString();
                    }

                    // Registered only when a row was found.
                    AufruferSubPanelArray.Add(this);
                }
                else
                {
                    Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - keine Daten!", "Der Kontakt wurde nicht gefunden!");
                    // The caller has put the panel into Basisform.pnlBase.
                    Basisform.pnlBase.Controls.Remove(this);
                }
            }
        }

        #endregion

        #region Hilfsfunktionen

        internal void pnlKontaktFoto_Schliessen()
        {
            AufruferSubPanelArray.Remove(this);
            if (Basisform.Animation)
            {
                // With animation on, the panel is handed to the container as ScrollPanel, and the
                // closing timer is started while the opening timer is stopped.
                Tabcontainer.ScrollPanel = this;
                Tabcontainer.TimerPanelAuf.Enabled = false;
                Tabcontainer.TimerPanelZu.Enabled = true;
            }
            else
            {
                Basisform.pnlBase.Controls.Remove(this);
            }
        }

        #endregion

        #region Panel bewegen

        private void pnlKontaktFoto_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Raising the panel on mouse down keeps the dragged panel drawn above its siblings.
            this.BringToFront();
        }

        private void pnlKontaktFoto_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // The cursor is taken in Tabcontainer client coordinates, and the panel moves only
                // while the cursor is inside that area.
                Point p = Tabcontainer.PointToClient(System.Windows.Forms.Control.MousePosition);
                if (Tabcontainer.ClientRectangle.Contains(p))
                {
                    // The first move of a drag records the offset. For example, Left 100 with the
                    // cursor at X 130 stores 30, and a later cursor X of 150 puts Left at 120.
                    if (ThisPosition.IsEmpty)
                    {
                        ThisPosition = new Point(p.X - this.Left, p.Y - this.Top);
                    }
                    this.Location = new Point(p.X - ThisPosition.X, p.Y - ThisPosition.Y);
                }
            }
            else
            {
                // Any move without the left button resets the offset, so the next drag measures a
                // fresh one.
                if (!this.ThisPosition.IsEmpty)
                {
                    ThisPosition = new Point();
                }
            }
        }

        #endregion

        #region andere Form öffnen

        //** Kontakt schliessen
        private void pnlTop_pBoxClose_MouseEnter(object sender, System.EventArgs e)
        {
            // Hovering swaps in the highlighted delete icon, and leaving restores the light grey
            // one.
            pnlTop_pBoxClose.Image = global::Cyvolor.Properties.Resources.Delete_16;
        }
        private void pnlTop_pBoxClose_MouseLeave(object sender, System.EventArgs e)
        {
            pnlTop_pBoxClose.Image = global::Cyvolor.Properties.Resources.Delete_LightGrey_16;
        }
        private void pnlTop_pBoxClose_Click(object sender, System.EventArgs e)
        {
            pnlKontaktFoto_Schliessen();
        }

        #endregion

        #region Grafik

        private void pnlTop_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            // Header drawing is delegated to clsGrafik.DrawTitelleiste.
            clsGrafik.DrawTitelleiste(pnlTop, e);
        }

        #endregion
    }
}
