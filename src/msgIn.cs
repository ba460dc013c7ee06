/*
 * Shows one received message as a row control inside a message list panel, with buttons to mark it
 * read, reply, delete, and expand the recipient header. The constructor takes the host form, the
 * containing layout panel, the messenger panel and the message id. Load then reads the current
 * user id, which the read-marking and delete paths use against the tblMessi table. Marking read,
 * replying and deleting each refresh any msgOut row in the messenger panel with the same message
 * id, then recompute the panel's message alarm. Clicked links either open a tblLoesungen record in
 * a new tab or are handed to the shell.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Cyvolor
{
    public class msgIn: UserControl
    {
        private frmBase Basisform;
        private TableLayoutPanel MsgBasisPanel;
        private pnlMessi MessiPanel;
        private bool Rundsendung;
        /// <summary>
        /// Identifies the tblMessi row and is matched against msgOut.MsgID to find sibling rows
        /// that need refreshing; -1 until the constructor sets it.
        /// </summary>
        internal int MsgID = -1;
        /// <summary>
        /// Taken from Basisform.Benutzer_ID in Load, so it stays -1 before the control has loaded.
        /// </summary>
        private int UserID = -1;
        internal ArrayList UngeleseneIn = new ArrayList();

        public msgIn(frmBase basisform, TableLayoutPanel messagepanel, pnlMessi messipanel, int msgid, bool rundsendung)
        {
            InitializeComponent();
            Basisform = basisform;
            MsgBasisPanel = messagepanel;
            MessiPanel = messipanel;
            MsgID = msgid;
            Rundsendung = rundsendung;
        }

        private void msgIn_Load(object sender, EventArgs e)
        {
            UserID = Basisform.Benutzer_ID;
            clsKontextmenue.RTFAddKontextmenue(txtMsg, false, Basisform.F_Standard);
            pnlMessi.DatensatzLinksMono(txtMsg, txtMsg_LinkClicked);
        }

        private void pBoxQuit_Click(object sender, EventArgs e)
        {
            Basisform.ToolTipStop();
            MsgGelesen();
        }

        /// <summary>
        /// Prepares a private reply to the sender. The message is marked read first. The checkbox
        /// column (cell 1) of the online grid is then set so only the sender's row is ticked,
        /// matched by the user id in cell 0 against the von_id column.
        /// </summary>
        private void pBoxRe_Click(object sender, EventArgs e)
        {
            Basisform.ToolTipStop();
            MessiPanel.chkRundsendung.Checked = false;
            MessiPanel.dgvOnline.ClearSelection();

            MsgGelesen();

            DataRow[] Empf = clsDataSet.Suchen("tblMessi", "tblMessi_id = " + MsgID, "", Basisform);
            if (Empf != null && Empf.Length != 0)
            {
                int aID = Convert.ToInt32(Empf[0]["von_id"]);
                for (int i = 0; i < MessiPanel.dgvOnline.Rows.Count; i++)
                {
                    if (Convert.ToInt32(MessiPanel.dgvOnline.Rows[i].Cells[0].Value) == aID)
                    {
                        // A hidden sender row keeps whatever tick it had, while every non-sender
                        // row is unticked.
                        if (MessiPanel.dgvOnline.Rows[i].Visible == true)
                        {
                            MessiPanel.dgvOnline.Rows[i].Cells[1].Value = true;
                        }
                    }
                    else
                    {
                        MessiPanel.dgvOnline.Rows[i].Cells[1].Value = false;
                    }
                }
            }
            MessiPanel.rtxtEingabe.Focus();
        }

        private void pBoxDel_Click(object sender, EventArgs e)
        {
            Basisform.ToolTipStop();

            // Answering YesAll turns the question off for the messenger panel, so later deletes in
            // this session skip the dialog; No and NoAll both cancel this delete.
            if (MessiPanel.Loeschfrage)
            {
                cyvolorResult msgres = Basisform.MsgShow(msgTyp.Frage, msgButton.JaNeinAlle, "Cyvolor! - Nachricht löschen?", "Soll die empfangene Nachricht gelöscht werden?", "In dieser Sitzung nicht mehr fragen", false);
                if (msgres == cyvolorResult.No || msgres == cyvolorResult.NoAll)
                {
                    return;
                }
                else if (msgres == cyvolorResult.YesAll)
                {
                    MessiPanel.Loeschfrage = false;
                }
            }

            Basisform.SStart("Nachricht löschen . . .");
            // An empty result string is treated as success; any other text is the error logged
            // under code 24001 and shown to the user.
            string result = Basisform.MessageDel(MsgID, UserID, false, true);
            Basisform.SEnde();

            if (result == "")
            {
                // The row removes itself from the list before sibling msgOut rows and the alarm
                // are refreshed, so the alarm count no longer includes it.
                MsgBasisPanel.Controls.Remove(this);
                foreach (Control item in MessiPanel.pnlMessages.Controls)
                {
                    if (item is msgOut)
                    {
                        msgOut myMsg = (msgOut)item;
                        if (myMsg.MsgID == MsgID)
                        {
                            myMsg.UngeleseneUpdate();
                        }
                    }
                }
                MessiPanel.SetMsgAlarm();
            }
            else
            {
                clsErrorLog.Fehler(24001, MessiPanel.Tabcontainer.Status, "pBoxDel_Click (Nachricht löschen)", result, Basisform.LogFile.ToString(), Basisform);
                Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Speicherfehler 24001!", "Fehler beim Löschen der Nachricht!\r\n" + result);
            }
        }

        /// <summary>
        /// Draws the separator 5 pixels above the message text and 10 pixels wider than it.
        /// Broadcasts get a red line and an attention icon 13 pixels above the text, and other
        /// messages get a gray line.
        /// </summary>
        private void msgIn_Paint(object sender, PaintEventArgs e)
        {
            if (Rundsendung == true)
            {
                clsGrafik.LinieH(new Point(txtMsg.Left, txtMsg.Top - 5), txtMsg.Width + 10, e, false, true, Color.Red, Color.LightBlue);
                e.Graphics.DrawImage(Properties.Resources.Attention, new Point(3, txtMsg.Top - 13));
            }
            else
            {
                clsGrafik.LinieH(new Point(txtMsg.Left, txtMsg.Top - 5), txtMsg.Width + 10, e, false, true, Color.Gray, Color.LightBlue);
            }
        }

        /// <summary>
        /// Re-reads the gelesen column from the database instead of trusting local state, so
        /// another session's change is seen. A disabled quit button means this row was already
        /// handled, and nothing is done then.
        /// </summary>
        internal void MsgGelesen()
        {
            List<MyOleDBParameter> Param = new List<MyOleDBParameter>();
            Param.Add(new MyOleDBParameter("tblMessi_id", MsgID));
            DataTable dtMsg = clsSQL.DS_Suchen("tblMessi", "gelesen", "tblMessi_id = ?", Param, null, Basisform, true);
            if (dtMsg.Rows.Count > 0)
            {
                if (pBoxQuit.Enabled == true)
                {
                    Basisform.SStart("speichern . . .");
                    String gelesen = dtMsg.Rows[0]["gelesen"].ToString();
                    // gelesen holds user ids each followed by a comma and is searched as ",id,".
                    // For example ",3,7," with UserID 12 does not contain ",12,", so it becomes
                    // ",3,7,12,".
                    if (!gelesen.Contains("," + UserID.ToString() + ","))
                    {
                        gelesen += UserID.ToString() + ",";
                        try
                        {
                            List<MyOleDBParameter> aendern = new List<MyOleDBParameter>();
                            aendern.Add(new MyOleDBParameter("gelesen", gelesen));
                            clsSQL.DS_Aendern("tblMessi", MsgID, aendern, Basisform);

                            // Greying and disabling the button makes later calls, such as from a
                            // reply, return early without another database write.
                            pBoxQuit.Image = Properties.Resources.OK_16_inaktiv;
                            pBoxQuit.Enabled = false;
                            foreach (Control item in MessiPanel.pnlMessages.Controls)
                            {
                                if (item is msgOut)
                                {
                                    msgOut myMsg = (msgOut)item;
                                    if (myMsg.MsgID == MsgID)
                                    {
                                        myMsg.UngeleseneUpdate();
                                    }
                                }
                            }
                            MessiPanel.SetMsgAlarm();
                            Basisform.SEnde();
                        }
                        catch (Exception ex)
                        {
                            // On a failed update the button stays enabled, so the user can retry.
                            clsErrorLog.Fehler(24002, MessiPanel.Tabcontainer.Status, "gelesen (Nachricht als gelesen markieren)", ex.Message, Basisform.LogFile.ToString(), Basisform);
                            Basisform.SEnde();
                            Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Speicherfehler 24002!", "Fehler beim Markieren der Nachricht als gelesen!\r\n" + ex.Message);
                        }
                    }
                    else
                    {
                        // The id is already stored, so only the user interface is brought in line
                        // with the database.
                        pBoxQuit.Image = Properties.Resources.OK_16_inaktiv;
                        pBoxQuit.Enabled = false;
                        foreach (Control item in MessiPanel.pnlMessages.Controls)
                        {
                            if (item is msgOut)
                            {
                                msgOut myMsg = (msgOut)item;
                                if (myMsg.MsgID == MsgID)
                                {
                                    myMsg.UngeleseneUpdate();
                                }
                            }
                        }
                        MessiPanel.SetMsgAlarm();
                        Basisform.SEnde();
                    }
                }
            }
        }

        private void pBoxQuit_MouseEnter(object sender, EventArgs e)
        {
            Basisform.ToolTipShow(sender, "Nachricht gelesen", false);
        }

        private void pBoxRe_MouseEnter(object sender, EventArgs e)
        {
            Basisform.ToolTipShow(sender, "antworten", false);
        }

        private void pBoxDel_MouseEnter(object sender, EventArgs e)
        {
            Basisform.ToolTipShow(sender, "Nachricht löschen", false);
        }

        private void pBoxMouseLeave(object sender, EventArgs e)
        {
            Basisform.ToolTipStop();
        }

        /// <summary>
        /// Handles links in the message text. Links starting with the record prefix name a
        /// tblLoesungen id, and every other link is passed to Process.Start.
        /// </summary>
        private void txtMsg_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            string myLink = e.LinkText; //Text des Links
            if (myLink.StartsWith("\\\\Cyvolor!-Datensatz_Nr."))
            {
                int tblLoesungen_id = -1;
                string lsg = "";
                // Collects the digits right after the prefix and stops at the first non-digit. For
                // example a link whose text after the prefix is "42abc" yields lsg = "42".
                for (int i = "\\\\Cyvolor!-Datensatz_Nr.".Length; i < myLink.Length; i++)
                {
                    string cNr = myLink.Substring(i, 1);
                    if (!int.TryParse(cNr, out tblLoesungen_id)) break;
                    lsg += cNr;
                }

                try
                {
                    // With no digits lsg is empty and Convert throws, and the catch shows the
                    // not-found message. At that point tblLoesungen_id is 0 from the failed
                    // TryParse.
                    tblLoesungen_id = Convert.ToInt32(lsg);
                    DataRow[] Found = clsDataSet.Suchen2("tblLoesungen", "tblLoesungen_id = " + tblLoesungen_id, "", Basisform, true);
                    // A null search result is reported as not found. An empty array is reported as
                    // a record not shared with the user's groups.
                    if (Found == null)
                    {
                        Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Fehler!", "Fehler bei der Datensatz-Suche, der Datensatz " + tblLoesungen_id + " wurde nicht gefunden!");
                    }
                    else if (Found.Length > 0) //gefunden
                    {
                        UserControl myLoesungsPanel = null;
                        // The search only runs if TabNew reports that the new solutions tab was
                        // created.
                        bool check = Basisform.TabNew(Tabtyp.Loesungen, out myLoesungsPanel);
                        if (check == true)
                        {
                            ((pnlLsg)myLoesungsPanel).Suche_DatensatzID(tblLoesungen_id, "");
                        }
                    }
                    else
                    {
                        Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - kein Suchergebnis!", "Der Datensatz " + tblLoesungen_id + " ist nicht für Ihre Gruppe(n) freigegeben!");
                    }
                }
                catch
                {
                    Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Fehler!", "Fehler bei der Datensatz-Suche, der Datensatz " + tblLoesungen_id + " wurde nicht gefunden!");
                }
            }
            else
            {
                try
                {
                    // The wait cursor is reset on both the success and the exception path.
                    Cursor = Cursors.WaitCursor;
                    System.Diagnostics.Process.Start(myLink);
                    Cursor = Cursors.Default;
                }
                catch (Exception ex)
                {
                    Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler!", "Fehler bei der Linkverfolgung!\r\n" + ex.Message);
                    Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Swaps the short header box for the long one and back; both sit at the same location. It
        /// then moves the message text 6 pixels below whichever is visible. With the designer
        /// sizes, the short box at top 15 and height 20 gives txtMsg.Top 41, and its height 17
        /// makes the control 41 + 17 + 5 = 63 high.
        /// </summary>
        private void pBoxPlusMinus_Click(object sender, EventArgs e)
        {
            Basisform.ToolTipStop();

            if (txtDatumKl.Visible == true)
            {
                pBoxPlusMinus.Image = Properties.Resources.Minus13;
                txtDatumKl.Visible = false;
                txtDatumGr.Visible = true;
                txtMsg.Top = txtDatumGr.Top + txtDatumGr.Height + 6;
            }
            else if (txtDatumGr.Visible == true)
            {
                pBoxPlusMinus.Image = Properties.Resources.Plus13;
                txtDatumGr.Visible = false;
                txtDatumKl.Visible = true;
                txtMsg.Top = txtDatumKl.Top + txtDatumKl.Height + 6;
            }
            this.Height = txtMsg.Top + txtMsg.Height + 5;
            // The separator line is drawn relative to txtMsg.Top, so a repaint is needed after the
            // text moves.
            this.Invalidate();
        }

        private void pBoxPlusMinus_MouseEnter(object sender, EventArgs e)
        {
            // The tooltip follows the current state: the short header offers to show all
            // recipients, the long one offers to hide them.
            if (txtDatumKl.Visible == true)
            {
                Basisform.ToolTipShow(sender, "alle Empfänger anzeigen", false);
            }
            else
            {
                Basisform.ToolTipShow(sender, "Empfänger ausblenden", false);
            }
        }

        private void pBoxPlusMinus_MouseLeave(object sender, EventArgs e)
        {
            Basisform.ToolTipStop();
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the row at 730 by 67 pixels. The long header box and the plus/minus button
        /// start hidden, and the three action buttons are anchored top-right so they follow the
        /// row's width.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtDatumGr = new System.Windows.Forms.RichTextBox();
            this.txtMsg = new System.Windows.Forms.RichTextBox();
            this.txtDatumKl = new System.Windows.Forms.RichTextBox();
            this.pBoxQuit = new System.Windows.Forms.PictureBox();
            this.pBoxRe = new System.Windows.Forms.PictureBox();
            this.pBoxDel = new System.Windows.Forms.PictureBox();
            this.pBoxPlusMinus = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxQuit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxRe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxDel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxPlusMinus)).BeginInit();
            this.SuspendLayout();
            // 
            // txtDatumGr
            // 
            this.txtDatumGr.BackColor = System.Drawing.Color.LightBlue;
            this.txtDatumGr.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDatumGr.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtDatumGr.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(1)))));
            this.txtDatumGr.Location = new System.Drawing.Point(16, 15);
            this.txtDatumGr.Name = "txtDatumGr";
            this.txtDatumGr.ReadOnly = true;
            this.txtDatumGr.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.txtDatumGr.Size = new System.Drawing.Size(670, 20);
            this.txtDatumGr.TabIndex = 0;
            this.txtDatumGr.TabStop = false;
            this.txtDatumGr.Text = "txtDatumGr";
            this.txtDatumGr.Visible = false;
            // 
            // txtMsg
            // 
            this.txtMsg.BackColor = System.Drawing.Color.LightBlue;
            this.txtMsg.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMsg.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(1)))));
            this.txtMsg.Location = new System.Drawing.Point(16, 35);
            this.txtMsg.Name = "txtMsg";
            this.txtMsg.ReadOnly = true;
            this.txtMsg.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.txtMsg.Size = new System.Drawing.Size(670, 17);
            this.txtMsg.TabIndex = 1;
            this.txtMsg.TabStop = false;
            this.txtMsg.Text = "MessageText";
            this.txtMsg.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.txtMsg_LinkClicked);
            // 
            // txtDatumKl
            // 
            this.txtDatumKl.BackColor = System.Drawing.Color.LightBlue;
            this.txtDatumKl.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDatumKl.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtDatumKl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(1)))));
            this.txtDatumKl.Location = new System.Drawing.Point(16, 15);
            this.txtDatumKl.Name = "txtDatumKl";
            this.txtDatumKl.ReadOnly = true;
            this.txtDatumKl.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.txtDatumKl.Size = new System.Drawing.Size(670, 20);
            this.txtDatumKl.TabIndex = 5;
            this.txtDatumKl.TabStop = false;
            this.txtDatumKl.Text = "txtDatumKl";
            // 
            // pBoxQuit
            // 
            this.pBoxQuit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pBoxQuit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pBoxQuit.Image = global::Cyvolor.Properties.Resources.OK_16;
            this.pBoxQuit.Location = new System.Drawing.Point(625, 2);
            this.pBoxQuit.Name = "pBoxQuit";
            this.pBoxQuit.Size = new System.Drawing.Size(30, 27);
            this.pBoxQuit.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pBoxQuit.TabIndex = 4;
            this.pBoxQuit.TabStop = false;
            this.pBoxQuit.Click += new System.EventHandler(this.pBoxQuit_Click);
            this.pBoxQuit.MouseEnter += new System.EventHandler(this.pBoxQuit_MouseEnter);
            this.pBoxQuit.MouseLeave += new System.EventHandler(this.pBoxMouseLeave);
            // 
            // pBoxRe
            // 
            this.pBoxRe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pBoxRe.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pBoxRe.Image = global::Cyvolor.Properties.Resources.MsgBack;
            this.pBoxRe.Location = new System.Drawing.Point(660, 2);
            this.pBoxRe.Name = "pBoxRe";
            this.pBoxRe.Size = new System.Drawing.Size(30, 27);
            this.pBoxRe.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pBoxRe.TabIndex = 2;
            this.pBoxRe.TabStop = false;
            this.pBoxRe.Click += new System.EventHandler(this.pBoxRe_Click);
            this.pBoxRe.MouseEnter += new System.EventHandler(this.pBoxRe_MouseEnter);
            this.pBoxRe.MouseLeave += new System.EventHandler(this.pBoxMouseLeave);
            // 
            // pBoxDel
            // 
            this.pBoxDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pBoxDel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pBoxDel.Image = global::Cyvolor.Properties.Resources.DeleteMsg;
            this.pBoxDel.Location = new System.Drawing.Point(695, 2);
            this.pBoxDel.Name = "pBoxDel";
            this.pBoxDel.Size = new System.Drawing.Size(30, 27);
            this.pBoxDel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pBoxDel.TabIndex = 3;
            this.pBoxDel.TabStop = false;
            this.pBoxDel.Click += new System.EventHandler(this.pBoxDel_Click);
            this.pBoxDel.MouseEnter += new System.EventHandler(this.pBoxDel_MouseEnter);
            this.pBoxDel.MouseLeave += new System.EventHandler(this.pBoxMouseLeave);
            // 
            // pBoxPlusMinus
            // 
            this.pBoxPlusMinus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pBoxPlusMinus.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pBoxPlusMinus.Image = global::Cyvolor.Properties.Resources.Plus13;
            this.pBoxPlusMinus.Location = new System.Drawing.Point(590, 2);
            this.pBoxPlusMinus.Name = "pBoxPlusMinus";
            this.pBoxPlusMinus.Size = new System.Drawing.Size(30, 27);
            this.pBoxPlusMinus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pBoxPlusMinus.TabIndex = 8;
            this.pBoxPlusMinus.TabStop = false;
            this.pBoxPlusMinus.Visible = false;
            this.pBoxPlusMinus.Click += new System.EventHandler(this.pBoxPlusMinus_Click);
            this.pBoxPlusMinus.MouseEnter += new System.EventHandler(this.pBoxPlusMinus_MouseEnter);
            this.pBoxPlusMinus.MouseLeave += new System.EventHandler(this.pBoxPlusMinus_MouseLeave);
            // 
            // msgIn
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightBlue;
            this.Controls.Add(this.pBoxPlusMinus);
            this.Controls.Add(this.pBoxQuit);
            this.Controls.Add(this.pBoxRe);
            this.Controls.Add(this.pBoxDel);
            this.Controls.Add(this.txtMsg);
            this.Controls.Add(this.txtDatumKl);
            this.Controls.Add(this.txtDatumGr);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.Navy;
            this.Name = "msgIn";
            this.Size = new System.Drawing.Size(730, 67);
            this.Load += new System.EventHandler(this.msgIn_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.msgIn_Paint);
            ((System.ComponentModel.ISupportInitialize)(this.pBoxQuit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxRe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxDel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxPlusMinus)).EndInit();
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The designer-created child controls. Most are internal, so other code in the assembly
        /// can fill the header and message texts and show the expand button.
        /// </summary>
        private System.Windows.Forms.PictureBox pBoxDel;
        internal System.Windows.Forms.RichTextBox txtDatumGr;
        internal System.Windows.Forms.RichTextBox txtMsg;
        internal System.Windows.Forms.PictureBox pBoxRe;
        internal System.Windows.Forms.PictureBox pBoxQuit;
        internal System.Windows.Forms.RichTextBox txtDatumKl;
        internal System.Windows.Forms.PictureBox pBoxPlusMinus;
    }
}
