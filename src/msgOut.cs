/*
 * A WinForms control that shows one sent message: a recipient and date line in a short form
 * (txtDatumKl) or a long form (txtDatumGr), the message text, and a delete button. The constructor
 * stores the main form, the message panel, the message id and the broadcast flag. Load reads the
 * user id and the panel's message container, and pBoxDel_Click uses both. Clicking a link either
 * opens a record tab or starts an external process. UngeleseneUpdate marks recipients in
 * UngeleseneOut green once the message table shows them as readers.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Cyvolor.Properties;

namespace Cyvolor
{
	public class msgOut : UserControl
	{
		private frmBase Basisform;
		private TableLayoutPanel MsgBasisPanel;
		private pnlMessi MessiPanel;
		/// <summary>
		/// Stays -1 until the constructor assigns the id passed in, and identifies the message for
		/// deleting and for the lookup in tblMessi.
		/// </summary>
		internal int MsgID = -1;
		private int UserID = -1;
		private bool Rundsendung;
		private PictureBox pBoxDel;
		private IContainer components;
		internal RichTextBox txtDatumKl;
		internal RichTextBox txtMsg;
		internal RichTextBox txtDatumGr;
		internal PictureBox pBoxPlusMinus;
		/// <summary>
		/// The entries are cast to MyComboItem, whose ID is matched against the read list and whose
		/// Text is matched against the recipient lines. UngeleseneUpdate removes each entry once
		/// that recipient has read the message.
		/// </summary>
		internal ArrayList UngeleseneOut = new ArrayList();
		internal string Adressaten = "";
		public msgOut( frmBase basisform, pnlMessi messipanel, int msgid, bool rundsendung )
		{
			InitializeComponent();
			Basisform = basisform;
			MessiPanel = messipanel;
			MsgID = msgid;
			Rundsendung = rundsendung;
		}

		/// <summary>
		/// MsgBasisPanel is only set here, so deleting needs Load to have run first.
		/// </summary>
		private void msgOut_Load( object sender, EventArgs e )
		{
			UserID = Basisform.Benutzer_ID;
			clsKontextmenue.RTFAddKontextmenue(txtMsg, false, Basisform.F_Standard);
			pnlMessi.DatensatzLinksMono(txtMsg, txtMsg_LinkClicked);
			MsgBasisPanel = MessiPanel.pnlMessages;
		}

		private void pBoxDel_Click( object sender, EventArgs e )
		{
			Basisform.ToolTipStop();
			cyvolorResult dReturn;
			// Loeschfrage belongs to the message panel and is shared by all its messages. Choosing
			// YesAll turns the question off for later deletions, while No and NoAll cancel this
			// one.
			if ( MessiPanel.Loeschfrage )
			{
				dReturn = Basisform.MsgShow(msgTyp.Frage, msgButton.JaNeinAlle, "Cyvolor! - " + "Nachricht löschen?", "Soll die gesendete Nachricht gelöscht werden?", "In dieser Sitzung nicht mehr fragen", false);
				if ( dReturn == cyvolorResult.No || dReturn == cyvolorResult.NoAll )
					return;
				if ( dReturn == cyvolorResult.YesAll )
					MessiPanel.Loeschfrage = false;
			}
			Basisform.SStart("Nachricht löschen . . .");
			var value = Basisform.MessageDel(MsgID, UserID, true, false);
			Basisform.SEnde();
			// An empty string from MessageDel means success. Any other text is the error, which is
			// logged under code 25001 and shown to the user.
			if ( value == "" )
			{
				MsgBasisPanel.Controls.Remove(this);
				MessiPanel.SetMsgAlarm();
			}
			else
			{
				clsErrorLog.Fehler( 25001, MessiPanel.Tabcontainer.Status, "pBoxDel_Click (Nachricht löschen)", value, Basisform.LogFile.ToString(), Basisform);
				Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - " + "Speicherfehler 25001!", "Fehler beim Löschen der Nachricht!\r\n" + value);
			}
		}

		private void msgOut_Paint( object sender, PaintEventArgs e )
		{
			if ( Rundsendung )
			{
				clsGrafik.LinieH( new Point( txtMsg.Left, txtMsg.Top - 5 ), txtMsg.Width + 10, e, false, true, Color.Red, Color.Gainsboro );
				e.Graphics.DrawImage( Resources.Attention, new Point( 3, txtMsg.Top - 13 ) );
            }
			else
				clsGrafik.LinieH(new Point(txtMsg.Left, txtMsg.Top - 5), txtMsg.Width + 10, e, false, true, Color.Gray, Color.Gainsboro);
		}
        #region FENSTER-EVENTS
        private void pBoxDel_MouseEnter( object sender, EventArgs e )
		{
			Basisform.ToolTipShow(sender, "Nachricht löschen", false);
        }

		private void pBoxDel_MouseLeave( object sender, EventArgs e )
		{
			Basisform.ToolTipStop();
        }

		private void txtMsg_LinkClicked( object sender, LinkClickedEventArgs e )
		{
			string sLink = e.LinkText;
			// The verbatim prefix and the escaped literal in the loop are the same text, so the
			// loop starts right after the prefix. It collects digits until the first non-digit.
			// For example, "\\Cyvolor!-Datensatz_Nr.123 x" yields 123.
			if ( sLink.StartsWith( @"\\Cyvolor!-Datensatz_Nr." ) )
			{
				// Link aufrufen
				int iTemp = -1;
				string sTemp = "";
				for ( int i = "\\\\Cyvolor!-Datensatz_Nr.".Length; i <= sLink.Length - 1; i++ )
				{
					string sTempAppl = sLink.Substring( i, 1);
					if ( !int.TryParse( sTempAppl, out iTemp ) )
						break;
					sTemp = sTemp + sTempAppl;
				}
				try
				{
					// If no digit follows the prefix, sTemp is empty and the conversion throws, so
					// the catch below shows the not-found message.
					iTemp = Convert.ToInt32( sTemp );
					DataRow[] RowsLink = clsDataSet.Suchen2( "tblLoesungen", "tblLoesungen_id = " + iTemp, "", Basisform, true );
					if ( RowsLink is null )
					{
						Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - " + "Fehler!", "Fehler bei der Datensatz-Suche, der Datensatz " + iTemp.ToString() + " wurde nicht gefunden!");
					}
					else
					{
						// A null result means the search failed, and an empty array means the
						// record is not released for the user's groups. Otherwise a new solutions
						// tab opens only if TabNew returns true.
						if ( RowsLink.Length > 0 )
						{
							if (Basisform.TabNew(Tabtyp.Loesungen, out System.Windows.Forms.UserControl sExtendedUserControl))
							{
								pnlLsg lsgpanel = (pnlLsg)sExtendedUserControl;
								lsgpanel.Suche_DatensatzID( iTemp, "" );
							}
						}
						else
						{
							Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - " + "kein Suchergebnis!", "Der Datensatz " + iTemp.ToString() + " ist nicht mehr für Ihre Gruppe(n) freigegeben!");
						}
					}
				}
				catch
				{
					Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - " + "Fehler!", "Fehler bei der Datensatz-Suche, der Datensatz " + iTemp.ToString() + " wurde nicht gefunden!");
				}
			}
			else
			{
				// Browsen
				try
				{
					// Any other link text goes to Process.Start, and the cursor is reset both on
					// success and in the catch.
					this.Cursor = Cursors.WaitCursor;
					System.Diagnostics.Process.Start( sLink );
					this.Cursor = Cursors.Default;
				}
				catch ( Exception ex )
				{
					Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - " + "Fehler!", "Fehler bei der Linkverfolgung!\r\n" + ex.Message);
					this.Cursor = Cursors.Default;
				}
			}
		}

		private void txtDatum_Click( object sender, EventArgs e )
		{
			var dato = sender as RichTextBox;
			// This handler acts only when the clicked box shows the hand cursor. The text is
			// placed 6 px below whichever line is visible, for example top 15 + height 20 + 6 =
			// 41. The control's height is then the text's bottom plus 5.
			if ( dato.Cursor == Cursors.Hand )
			{
				if ( ReferenceEquals( dato, txtDatumKl ) )
				{
					txtDatumKl.Visible = false;
					txtDatumGr.Visible = true;
					txtMsg.Top = txtDatumGr.Top + txtDatumGr.Height + 6;
				}
				else if ( ReferenceEquals( dato, txtDatumGr ) )
				{
					txtDatumGr.Visible = false;
					txtDatumKl.Visible = true;
					txtMsg.Top = txtDatumKl.Top + txtDatumKl.Height + 6;
				}
				Height = txtMsg.Top + txtMsg.Height + 5;
				Invalidate();
			}
		}
		#endregion FENSTER-EVENTS
		#region AUSWERTUNG
		internal void UngeleseneUpdate() // nachträglich gelesene Einträge aktualisieren
		{
			// "gelesen" is searched for ",id," so that id 12 does not match inside ",112,". This
			// relies on the stored list having commas on both sides of each id.
			DataRow[] RowsMsg = clsDataSet.Suchen("tblMessi", "tblMessi_id = " + MsgID, "", Basisform);
			if ( RowsMsg is object && RowsMsg.Length > 0 )
			{
				string sGelesenText = RowsMsg[0]["gelesen"].ToString();
				// The loop runs backwards so that RemoveAt(i) does not skip the next entry.
				for ( int i = UngeleseneOut.Count - 1; i >= 0; i-- ) // für jeden nachträglich gelesenen Benutzer die Zeile anpassen
				{
					MyComboItem comItem = ( MyComboItem ) UngeleseneOut[i];
					string sGelesenLook = "," + comItem.ID + ",";
					if ( sGelesenText.Contains( sGelesenLook) )
					{
						string sGelesenName = comItem.Text;
						// A trailing ";" is appended so that the last name still matches a pattern
						// ending in ";".
						string sTxtDatumKl = txtDatumKl.Text.Replace( "\r\n", ";" ) + ";";
						string sLook;
						// The short line is searched for "name  ." when the toggle button is
						// visible and for " name;" otherwise. In both cases the selection starts
						// at the match and covers the name's length plus one character.
						if ( pBoxPlusMinus.Visible )
							sLook = sGelesenName + "  .";
						else
							sLook = " " + sGelesenName + ";";
						int iStart = sTxtDatumKl.IndexOf( sLook , 0);
						if ( iStart > -1 )
						{
							txtDatumKl.Select( iStart, sGelesenName.Length + 1);
							txtDatumKl.SelectionFont = Basisform.F_Standard_Fett;
							txtDatumKl.SelectionColor = Color.ForestGreen;
							txtDatumKl.SelectionLength = 0;
						}
						sLook = " " + sGelesenName + ";";
						string sTxtDatumGr = txtDatumGr.Text.Replace( "\r\n", ";" ) + ";";
						iStart = sTxtDatumGr.IndexOf( sLook , 0);
						if ( iStart > -1 )
						{
							txtDatumGr.Select( iStart, sGelesenName.Length + 1);
							txtDatumGr.SelectionFont = Basisform.F_Standard_Fett;
							txtDatumGr.SelectionColor = Color.ForestGreen;
							txtDatumGr.SelectionLength = 0;
						}
						UngeleseneOut.RemoveAt(i);
					}
				}
			}
		}
		#endregion AUSWERTUNG

		private void pBoxPlusMinus_MouseEnter( object sender, EventArgs e )
		{
			if ( txtDatumKl.Visible )
				Basisform.ToolTipShow(sender, "alle Empfänger anzeigen", false);
			else
				Basisform.ToolTipShow(sender, "Empfänger ausblenden", false);
		}

		private void pBoxPlusMinus_MouseLeave( object sender, EventArgs e )
		{
			Basisform.ToolTipStop();
		}

		/// <summary>
		/// This handler swaps the icon between Minus13 and Plus13 along with the visible line,
		/// using the same layout rule as txtDatum_Click.
		/// </summary>
		private void pBoxPlusMinus_Click( object sender, EventArgs e )
		{
			Basisform.ToolTipStop();
			if ( txtDatumKl.Visible )
			{
				pBoxPlusMinus.Image = Resources.Minus13;
				txtDatumKl.Visible = false;
				txtDatumGr.Visible = true;
				txtMsg.Top = txtDatumGr.Top + txtDatumGr.Height + 6;
			}
			else if ( txtDatumGr.Visible )
			{
				pBoxPlusMinus.Image = Resources.Plus13;
				txtDatumGr.Visible = false;
				txtDatumKl.Visible = true;
				txtMsg.Top = txtDatumKl.Top + txtDatumKl.Height + 6;
			}
			Height = txtMsg.Top + txtMsg.Height + 5;
			Invalidate();
        }

		protected override void Dispose( bool disposing )
		{
			if ( disposing && components != null )
				components.Dispose();
			base.Dispose( disposing );
		}

        #region Vom Windows Form-Designer generierter Code
        /// <summary>
        /// txtDatumKl and txtDatumGr share location (16,15), and txtDatumGr and pBoxPlusMinus start
        /// hidden, so the short line shows first.
        /// </summary>
        private void InitializeComponent()
		{
			this.txtDatumKl = new System.Windows.Forms.RichTextBox();
			this.txtMsg = new System.Windows.Forms.RichTextBox();
			this.pBoxDel = new System.Windows.Forms.PictureBox();
			this.txtDatumGr = new System.Windows.Forms.RichTextBox();
			this.pBoxPlusMinus = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize)(this.pBoxPlusMinus)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pBoxDel)).BeginInit();
			this.SuspendLayout();
			// 
			// txtDatumKl
			// 
			this.txtDatumKl.BackColor = System.Drawing.Color.Gainsboro;
			this.txtDatumKl.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtDatumKl.Cursor = System.Windows.Forms.Cursors.Default;
			this.txtDatumKl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(1)))));
			this.txtDatumKl.Location = new System.Drawing.Point(16, 15);
			this.txtDatumKl.Name = "txtDatumKl";
			this.txtDatumKl.ReadOnly = true;
			this.txtDatumKl.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
			this.txtDatumKl.Size = new System.Drawing.Size(670, 20);
			this.txtDatumKl.TabIndex = 0;
			this.txtDatumKl.TabStop = false;
			this.txtDatumKl.Text = "txtDatumKl";
			// 
			// txtMsg
			// 
			this.txtMsg.BackColor = System.Drawing.Color.Gainsboro;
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
			this.pBoxDel.MouseLeave += new System.EventHandler(this.pBoxDel_MouseLeave);
			// 
			// txtDatumGr
			// 
			this.txtDatumGr.BackColor = System.Drawing.Color.Gainsboro;
			this.txtDatumGr.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtDatumGr.Cursor = System.Windows.Forms.Cursors.Default;
			this.txtDatumGr.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(1)))));
			this.txtDatumGr.Location = new System.Drawing.Point(16, 15);
			this.txtDatumGr.Name = "txtDatumGr";
			this.txtDatumGr.ReadOnly = true;
			this.txtDatumGr.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
			this.txtDatumGr.Size = new System.Drawing.Size(670, 20);
			this.txtDatumGr.TabIndex = 4;
			this.txtDatumGr.Text = "txtDatumGr";
			this.txtDatumGr.Visible = false;
			// 
			// pBoxPlusMinus
			// 
			this.pBoxPlusMinus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.pBoxPlusMinus.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pBoxPlusMinus.Image = global::Cyvolor.Properties.Resources.Plus13;
			this.pBoxPlusMinus.Location = new System.Drawing.Point(660, 3);
			this.pBoxPlusMinus.Name = "pBoxPlusMinus";
			this.pBoxPlusMinus.Size = new System.Drawing.Size(30, 26);
			this.pBoxPlusMinus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pBoxPlusMinus.TabIndex = 7;
			this.pBoxPlusMinus.TabStop = false;
			this.pBoxPlusMinus.Visible = false;
			this.pBoxPlusMinus.Click += new System.EventHandler(this.pBoxPlusMinus_Click);
			this.pBoxPlusMinus.MouseEnter += new System.EventHandler(this.pBoxPlusMinus_MouseEnter);
			this.pBoxPlusMinus.MouseLeave += new System.EventHandler(this.pBoxPlusMinus_MouseLeave);
			// 
			// msgOut
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.Gainsboro;
			this.Controls.Add(this.pBoxPlusMinus);
			this.Controls.Add(this.pBoxDel);
			this.Controls.Add(this.txtMsg);
			this.Controls.Add(this.txtDatumKl);
			this.Controls.Add(this.txtDatumGr);
			this.DoubleBuffered = true;
			this.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ForeColor = System.Drawing.Color.Navy;
			this.Name = "msgOut";
			this.Size = new System.Drawing.Size(730, 67);
			this.Load += new System.EventHandler(this.msgOut_Load);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.msgOut_Paint);
			((System.ComponentModel.ISupportInitialize)(this.pBoxPlusMinus)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pBoxDel)).EndInit();
			this.ResumeLayout(false);

		}
        #endregion Vom Windows Form-Designer generierter Code
    }
}
