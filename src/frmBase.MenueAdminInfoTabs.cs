/*
 * Runs the main form's Admin and Info drop-down menus and the strip of document tabs. A menu click
 * sizes its context menu to the widest item text, then either starts an open animation or shows
 * the menu at once, and places it under the clicked entry. Admin entries open an admin panel in a
 * new tab or swap it into the active tab. Each tab is a header control in Tab_pnlBackground paired
 * with a content container in pnlTabs through a shared tick-based name. TabNew, TabChange,
 * TabClose and TabBlindfeld keep the active flags, visibility, TabcontainerAktiv and header
 * positions in step.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Web;
using System.Windows.Forms;

namespace Cyvolor
{
	public partial class frmBase : Form
	{
		/// <summary>
		/// Sizes the admin menu to its longest entry, opens it animated or directly, then anchors
		/// it just below the Admin menu entry.
		/// </summary>
		private void Menue_Admin_Click(object sender, EventArgs e)
		{
			// Tracks the widest rendered item text, in pixels, measured in the Admin entry's font.
			float num = 0f;
			foreach (ToolStripMenuItem item in this.cms_MenueAdmin.Items)
			{
				SizeF sizeF = TextRenderer.MeasureText(item.Text, this.Menue_Admin.Font);
				if (sizeF.Width > num)
				{
					num = sizeF.Width;
				}
			}
			// Adds 55 pixels of room to the widest text; for example a widest width of 120.4
			// becomes 120 + 55 = 175. Only the width is changed; the menu keeps its current
			// maximum height.
			int num2 = Convert.ToInt32(num) + 55;
			this.cms_MenueAdmin.MaximumSize = new System.Drawing.Size(num2, this.cms_MenueAdmin.MaximumSize.Height);
			foreach (ToolStripMenuItem item2 in this.cms_MenueAdmin.Items)
			{
				// Every item gets the shared submenu height and the full menu width, so the
				// entries line up as one column.
				item2.Height = this.SubmenueItemHeihgt;
				item2.Width = num2;
			}
			if (this.Animation)
			{
				// The menu's Tag is handed to the open animation as a short.
				this.CMSAufStart(this.cms_MenueAdmin, Convert.ToInt16(this.cms_MenueAdmin.Tag));
			}
			else
			{
				// Without animation the menu opens straight at its maximum size.
				this.cms_MenueAdmin.Size = this.cms_MenueAdmin.MaximumSize;
				foreach (ToolStripMenuItem item3 in this.cms_MenueAdmin.Items)
				{
					item3.Height = this.SubmenueItemHeihgt;
				}
				this.cms_MenueAdmin.Show();
				this.cms_MenueAdmin.BringToFront();
			}
			ToolStripMenuItem toolStripMenuItem = (ToolStripMenuItem)sender;
			// Converts the Admin entry's location to screen coordinates and puts the menu 10
			// pixels to the right of it, directly below its bottom edge.
			this.cms_MenueAdmin.Left = this.PointToScreen(this.Menue_Admin.Bounds.Location).X + 10;
			this.cms_MenueAdmin.Top = this.PointToScreen(this.Menue_Admin.Bounds.Location).Y + this.Menue_Admin.Bounds.Height;
		}

		/// <summary>
		/// Clears the Admin entry's Tag and repaints it. When animation is on, the first close
		/// request is cancelled and the close animation is started instead; the close only goes
		/// through once CMSZu_IsClosed is true.
		/// </summary>
		private void cms_MenueAdmin_Closing(object sender, ToolStripDropDownClosingEventArgs e)
		{
			this.Menue_Admin.Tag = 0;
			this.Menue_Admin.Invalidate();
			if (this.Animation && !this.CMSZu_IsClosed)
			{
				e.Cancel = true;
				this.CMSZuStart(this.cms_MenueAdmin, Convert.ToInt16(this.cms_MenueAdmin.Tag));
			}
		}

		/// <summary>
		/// Chooses between three ways of showing the user administration. If the item's Tag is
		/// true, it opens in its own tab. If the active tab shows the panel with status "msgS", a
		/// new tab is always opened so that panel is kept. Otherwise the panel replaces the content
		/// of the active tab.
		/// </summary>
		private void cms_MenueAdmin_User_Click(object sender, EventArgs e)
		{
			if (Convert.ToBoolean(this.cms_MenueAdmin_User.Tag))
			{
				// Because of short-circuiting, TabNew runs only when no AdminUser tab exists. An
				// existing one is activated inside TabIsOpen instead.
				if (!this.TabIsOpen(Tabtyp.AdminUser) && this.TabNew(Tabtyp.AdminUser, out UserControl uC))
				{
					// TabNew has made the new container active, so the status and the top label
					// refer to the new tab.
					this.TabcontainerAktiv.Status = "admU";
					this.Toplabel(false, this.TabcontainerAktiv, true);
					return;
				}
			}
			else if (this.TabcontainerAktiv.Status == "msgS")
			{
				if (this.TabNew(Tabtyp.AdminUser, out UserControl uC))
				{
					this.TabcontainerAktiv.Status = "admU";
					this.Toplabel(false, this.TabcontainerAktiv, true);
				}
			}
			else
			{
				this.Menue_lblAdmin_pnlSub_lblUser_C();
			}
		}

		/// <summary>
		/// Swaps the user administration panel into the active tab. Nothing happens if it is
		/// already shown there.
		/// </summary>
		private void Menue_lblAdmin_pnlSub_lblUser_C()
		{
			if (this.TabcontainerAktiv.Status == "admU")
			{
				return;
			}
			// Goes ahead only when no other AdminUser tab exists and the active container agrees
			// to drop its current panels. If RemoveAllPanels returns false, the old content stays.
			if (!this.TabIsOpen(Tabtyp.AdminUser) && this.TabcontainerAktiv.RemoveAllPanels())
			{
				// The panel fills the container's client area from its top-left corner.
				pnlAdminUser databaseLinks = new pnlAdminUser(this, this.TabcontainerAktiv);
				databaseLinks.Location = new System.Drawing.Point(0, 0);
				databaseLinks.Size = this.TabcontainerAktiv.ClientSize;
				this.TabcontainerAktiv.Controls.Add(databaseLinks);
				databaseLinks.Show();
				databaseLinks.BringToFront();
				// The status string records which panel the container now shows; later calls
				// compare against it.
				this.TabcontainerAktiv.Status = "admU";
				this.Toplabel(false, this.TabcontainerAktiv, true);
			}
		}

		/// <summary>
		/// Same three-way choice as the user menu, but for database administration. In the tab
		/// paths the general page is made visible and the single-user checkbox gets focus.
		/// </summary>
		private void cms_MenueAdmin_DB_Click(object sender, EventArgs e)
		{
			if (Convert.ToBoolean(this.cms_MenueAdmin_DB.Tag))
			{
				// An existing AdminDB tab is activated by TabIsOpen and gets no new tab.
				if (!this.TabIsOpen(Tabtyp.AdminDB) && this.TabNew(Tabtyp.AdminDB, out UserControl uC))
				{
					((pnlAdminDB)uC).pnlAllgemein.Visible = true;
					((pnlAdminDB)uC).pnlAllgemein_pnlMultiuser_chkSingleUser.Focus();
					// "admDB_All" marks the database panel with its general page shown.
					this.TabcontainerAktiv.Status = "admDB_All";
					this.Toplabel(false, this.TabcontainerAktiv, true);
				}
			}
			else if (this.TabcontainerAktiv.Status == "msgS")
			{
				if (this.TabNew(Tabtyp.AdminDB, out UserControl uC))
				{
					((pnlAdminDB)uC).pnlAllgemein.Visible = true;
					((pnlAdminDB)uC).pnlAllgemein_pnlMultiuser_chkSingleUser.Focus();
					this.TabcontainerAktiv.Status = "admDB_All";
					this.Toplabel(false, this.TabcontainerAktiv, true);
				}
			}
			else
			{
				this.Menue_lblAdmin_pnlSub_lblDB_C();
			}
		}

		/// <summary>
		/// Puts the database administration panel into the active tab, unless that tab already
		/// reports the status "admDB_All".
		/// </summary>
		private void Menue_lblAdmin_pnlSub_lblDB_C()
		{
			if (this.TabcontainerAktiv.Status == "admDB_All")
			{
				return;
			}
			if (!this.TabIsOpen(Tabtyp.AdminDB) && this.TabcontainerAktiv.RemoveAllPanels())
			{
				pnlAdminDB databaseLinks = new pnlAdminDB(this, this.TabcontainerAktiv);
				databaseLinks.Location = new System.Drawing.Point(0, 0);
				databaseLinks.Size = this.TabcontainerAktiv.ClientSize;
				this.TabcontainerAktiv.Controls.Add(databaseLinks);
				// The general page is loaded once the panel is in the container and before it is
				// shown. TabNew does the same, so both paths start with loaded data.
				databaseLinks.pnlAllgemein_Laden();
				databaseLinks.pnlAllgemein.Visible = true;
				databaseLinks.Show();
				databaseLinks.BringToFront();
				// Focus is set after Show, because a control that is not yet visible cannot take
				// focus.
				databaseLinks.pnlAllgemein_pnlMultiuser_chkSingleUser.Focus();
				this.TabcontainerAktiv.Status = "admDB_All";
				this.Toplabel(false, this.TabcontainerAktiv, true);
			}
		}

		/// <summary>
		/// Same three-way choice for the PC accounts panel; its status is "admPC".
		/// </summary>
		private void cms_MenueAdmin_PCKonten_Click(object sender, EventArgs e)
		{
			if (Convert.ToBoolean(this.cms_MenueAdmin_PCKonten.Tag))
			{
				if (!this.TabIsOpen(Tabtyp.AdminPC) && this.TabNew(Tabtyp.AdminPC, out UserControl uC))
				{
					this.TabcontainerAktiv.Status = "admPC";
					this.Toplabel(false, this.TabcontainerAktiv, true);
				}
			}
			else if (this.TabcontainerAktiv.Status == "msgS")
			{
				if (this.TabNew(Tabtyp.AdminPC, out UserControl uC))
				{
					this.TabcontainerAktiv.Status = "admPC";
					this.Toplabel(false, this.TabcontainerAktiv, true);
				}
			}
			else
			{
				this.Menue_lblAdmin_pnlSub_lblPCKonten_C();
			}
		}

		/// <summary>
		/// Puts the PC accounts panel into the active tab, unless its status is already "admPC".
		/// </summary>
		private void Menue_lblAdmin_pnlSub_lblPCKonten_C()
		{
			if (this.TabcontainerAktiv.Status == "admPC")
			{
				return;
			}
			if (!this.TabIsOpen(Tabtyp.AdminPC) && this.TabcontainerAktiv.RemoveAllPanels())
			{
				pnlAdminPC databaseLinks = new pnlAdminPC(this, this.TabcontainerAktiv);
				databaseLinks.Location = new System.Drawing.Point(0, 0);
				databaseLinks.Size = this.TabcontainerAktiv.ClientSize;
				this.TabcontainerAktiv.Controls.Add(databaseLinks);
				databaseLinks.Show();
				databaseLinks.BringToFront();
				this.TabcontainerAktiv.Status = "admPC";
				this.Toplabel(false, this.TabcontainerAktiv, true);
			}
		}

		private void cms_MenueAdmin_Portable_Click(object sender, EventArgs e)
		{
			this.Menue_lblAdmin_pnlSub_lblPortable_C();
		}

		/// <summary>
		/// Builds a portable copy of the program in an empty folder the user picks: program files
		/// under a Programm subfolder, a generated config and a shortcut in the chosen folder.
		/// </summary>
		private void Menue_lblAdmin_pnlSub_lblPortable_C()
		{
			// portable.bin is checked first because it becomes the portable Cyvolor!.exe. Without it,
			// nothing is created.
			if (!new FileInfo(Application.StartupPath + "\\portable.bin").Exists)
			{
				this.MsgShow(Cyvolor.msgTyp.Error, Cyvolor.msgButton.Ok, "Cyvolor! - fehlende Datei!", "Die erforderliche Programmdatei 'portable.bin' kann nicht gefunden werden!\r\nEventuell ist eine  Neuinstallation von Cyvolor! erforderlich.");
				return;
			}
			this.frmBase_folderBrowserDialog1.Description = "Cyvolor! - Zielverzeichnis auswählen:";
			this.frmBase_folderBrowserDialog1.Description = "Bitte wählen Sie ein leeres Zielverzeichnis für die Cyvolor!-portable - Programmdateien aus!";
			// The folder dialog starts in the user's Documents folder.
			this.frmBase_folderBrowserDialog1.SelectedPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
			DirectoryInfo directoryInfo;
			// Shows the dialog again until the user picks a folder with no files and no
			// subfolders. Cancelling ends the method without creating anything.
			while (true)
			{
				if (this.frmBase_folderBrowserDialog1.ShowDialog() != System.Windows.Forms.DialogResult.OK)
				{
					return;
				}
				directoryInfo = new DirectoryInfo(this.frmBase_folderBrowserDialog1.SelectedPath);
				if (directoryInfo.GetFiles().Length == 0 && directoryInfo.GetDirectories().Length == 0)
				{
					break;
				}
				this.MsgShow(Cyvolor.msgTyp.Warnung, Cyvolor.msgButton.Ok, "Cyvolor! - Abbruch!", "Das gewählte Zielverzeichnis ist nicht leer!");
				this.frmBase_folderBrowserDialog1.SelectedPath = this.frmBase_folderBrowserDialog1.SelectedPath;
			}
			try
			{
				// The chosen folder already exists, so Create leaves it as it is.
				directoryInfo.Create();
				DirectoryInfo directoryInfo2 = new DirectoryInfo(directoryInfo.ToString() + "\\Programm");
				directoryInfo2.Create();
				// File.Copy without overwrite throws if a target exists. Any failed copy jumps to
				// the outer catch, and files copied before it stay in place.
				File.Copy(Application.StartupPath + "\\portable.bin", directoryInfo2.ToString() + "\\Cyvolor!.exe");
				File.Copy(Application.StartupPath + "\\Cyvolor!.exe.config", directoryInfo2.ToString() + "\\Cyvolor!.exe.config");
				File.Copy(Application.StartupPath + "\\Interop.JRO.dll", directoryInfo2.ToString() + "\\Interop.JRO.dll");
				File.Copy(Application.StartupPath + "\\default.bin", directoryInfo2.ToString() + "\\default.bin");
				// The manual is optional: if it cannot be copied, only a warning is shown and
				// creation continues.
				try
				{
					File.Copy(Application.StartupPath + "\\Cyvolor!Softwarehandbuch.pdf", directoryInfo2.ToString() + "\\Cyvolor!Softwarehandbuch.pdf");
				}
				catch
				{
					this.MsgShow(Cyvolor.msgTyp.Warnung, Cyvolor.msgButton.Ok, "Cyvolor! - Hilfedatei fehlt!", "Die Hilfedatei " + Application.StartupPath.ToString() + "\\Cyvolor!Softwarehandbuch.pdf konnte nicht gefunden werden!");
				}
				// A fresh config.xml is written next to the copied executable.
				clsConfigXML.ErstelleXML(directoryInfo2.FullName + "\\config.xml");
				// Creates a shortcut named "Cyvolor!-portable" in the chosen root folder that
				// points to the copied executable. The success message notes that it must be
				// adjusted if the Programm folder is moved.
				clsLink.Create(directoryInfo.FullName, directoryInfo2.FullName + "\\Cyvolor!.exe", "Cyvolor!-portable", this);
				this.MsgShow(Cyvolor.msgTyp.OK, Cyvolor.msgButton.Ok, "Cyvolor!-portable erstellt!", "Erstellen der portable-Version erfolgreich!\r\n\r\nSollte der neue Programm-Ordner verschoben werden, muß die Cyvolor!-Verknüpfung \"Cyvolor!-portable\" angepasst werden!");
				// Opens Explorer on the new folder so the user sees the result.
				Process.Start("explorer.exe", " /e, " + directoryInfo.ToString());
			}
			catch (Exception ex)
			{
				this.MsgShow(Cyvolor.msgTyp.Warnung, Cyvolor.msgButton.Ok, "Cyvolor! - Abbruch!", "Fehler beim Erstellen der portable-Version!\r\n" + ex.Message);
			}
		}

		private void Menue_Ende_Click(object sender, EventArgs e)
		{
			this.Menue_lblEnde_C();
		}

		/// <summary>
		/// Closes the form. While the wait cursor is showing, a save is in progress, and the user
		/// must first confirm with Yes to cancel it; No leaves the form open.
		/// </summary>
		private void Menue_lblEnde_C()
		{
			if (this.Cursor == Cursors.WaitCursor)
			{
				if (this.MsgShow(Cyvolor.msgTyp.Frage, Cyvolor.msgButton.JaNein, "Cyvolor! - Speichern abbrechen?", "Cyvolor! arbeitet noch an einem Speichervorgang. Soll\r\ndieser abgebrochen und Cyvolor! beendet werden?") == Cyvolor.cyvolorResult.Yes)
				{
					this.Close();
					return;
				}
			}
			else
			{
				this.Close();
			}
		}

		/// <summary>
		/// Same sizing and opening as the admin menu, but with only 15 pixels of room and the
		/// menu's own font.
		/// </summary>
		private void Menue_Info_Click(object sender, EventArgs e)
		{
			float num = 0f;
			foreach (ToolStripMenuItem item in this.cms_MenueInfo.Items)
			{
				SizeF sizeF = TextRenderer.MeasureText(item.Text, this.cms_MenueInfo.Font);
				if (sizeF.Width > num)
				{
					num = sizeF.Width;
				}
			}
			int num2 = Convert.ToInt32(num) + 15;
			this.cms_MenueInfo.MaximumSize = new System.Drawing.Size(num2, this.cms_MenueInfo.MaximumSize.Height);
			foreach (ToolStripMenuItem item2 in this.cms_MenueInfo.Items)
			{
				item2.Height = this.SubmenueItemHeihgt;
				item2.Width = num2;
			}
			if (this.Animation)
			{
				this.CMSAufStart(this.cms_MenueInfo, Convert.ToInt16(this.cms_MenueInfo.Tag));
			}
			else
			{
				this.cms_MenueInfo.Size = this.cms_MenueInfo.MaximumSize;
				foreach (ToolStripMenuItem item3 in this.cms_MenueInfo.Items)
				{
					item3.Height = this.SubmenueItemHeihgt;
				}
				this.cms_MenueInfo.Show();
				this.cms_MenueInfo.BringToFront();
			}
			ToolStripMenuItem toolStripMenuItem = (ToolStripMenuItem)sender;
			// Right-aligns the menu with the clicked item. Example: item at screen x 900, width
			// 60, menu width 175 gives left 785, so both right edges sit at 960.
			this.cms_MenueInfo.Left = this.PointToScreen(toolStripMenuItem.Bounds.Location).X - this.cms_MenueInfo.MaximumSize.Width + toolStripMenuItem.Width;
			this.cms_MenueInfo.Top = this.PointToScreen(toolStripMenuItem.Bounds.Location).Y + toolStripMenuItem.Bounds.Height;
		}

		/// <summary>
		/// Same close handling as the admin menu: reset and repaint the Info entry, then let the
		/// animation do the actual close when animation is on.
		/// </summary>
		private void cms_MenueInfo_Closing(object sender, ToolStripDropDownClosingEventArgs e)
		{
			this.Menue_Info.Tag = 0;
			this.Menue_Info.Invalidate();
			if (this.Animation && !this.CMSZu_IsClosed)
			{
				e.Cancel = true;
				this.CMSZuStart(this.cms_MenueInfo, Convert.ToInt16(this.cms_MenueInfo.Tag));
			}
		}

		private void cms_MenueInfo_Hilfe_Click(object sender, EventArgs e)
		{
			this.Menue_lblInfo_pnlSub_lblHilfe_C();
		}

		/// <summary>
		/// Opens the PDF manual from the program folder with the handler Windows has for it. Any
		/// failure, including a missing file or no PDF viewer, shows the "file missing" warning.
		/// </summary>
		private void Menue_lblInfo_pnlSub_lblHilfe_C()
		{
			try
			{
				Process.Start(Application.StartupPath + "\\Cyvolor!Softwarehandbuch.pdf");
			}
			catch
			{
				this.MsgShow(Cyvolor.msgTyp.Warnung, Cyvolor.msgButton.Ok, "Cyvolor! - Hilfedatei fehlt!", "Die Hilfedatei \"Cyvolor!Softwarehandbuch.pdf\" konnte im Anwendungsverzeichnis\r\n" + Application.StartupPath.ToString() + "\r\nnicht gefunden werden!");
			}
		}

		private void cms_MenueInfo_Info_Click(object sender, EventArgs e)
		{
			this.Menue_lblInfo_pnlSub_lblInfo_C();
		}

		/// <summary>
		/// Shows the about box modally, centred over the main form. Example: form at x 100 and 800
		/// wide, box 400 wide, gives x = 100 + 400 - 200 = 300.
		/// </summary>
		private void Menue_lblInfo_pnlSub_lblInfo_C()
		{
			frmAboutBox frmAboutBox = new frmAboutBox(this);
			frmAboutBox.TopMost = true;
			if (this.TopMost)
			{
				frmAboutBox.TopMost = true;
			}
			frmAboutBox.Location = new System.Drawing.Point(this.Location.X + this.Width / 2 - frmAboutBox.Width / 2, this.Location.Y + this.Height / 2 - frmAboutBox.Height / 2);
			frmAboutBox.ShowDialog();
		}

		private void cms_MenueInfo_Aktivierung_Click(object sender, EventArgs e)
		{
			this.Menue_lblInfo_pnlSub_lblAktiv_C();
		}

		/// <summary>
		/// Shows the activation status from the first row of tblSpecial. If the search returns null
		/// or no rows, nothing is shown.
		/// </summary>
		private void Menue_lblInfo_pnlSub_lblAktiv_C()
		{
			DataRow[] array = clsDataSet.Suchen("tblSpecial", "", "", this);
			if (array == null || array.Length == 0)
			{
				return;
			}
			frmAktivierungsstatus frmAktivierungsstatus = new frmAktivierungsstatus(this);
			string left = array[0]["RegID"].ToString();
			// An empty RegID counts as not activated, and the customer number box is cleared and
			// disabled.
			if (left == "")
			{
				frmAktivierungsstatus.lblAktivierungsstatus.Text = "Die Datenbank ist nicht aktiviert!";
				frmAktivierungsstatus.txtKundennummer.Clear();
				frmAktivierungsstatus.txtKundennummer.Enabled = false;
			}
			else
			{
				frmAktivierungsstatus.lblAktivierungsstatus.Text = "Die Datenbank ist aktiviert!";
				string left2 = array[0]["RegHash"].ToString();
				if (left2 != "")
				{
					clsKryptoString clsKryptoString = new clsKryptoString(this.KryptoPasswort);
					// RegHash is decrypted with the form's KryptoPasswort and split on '|'. The
					// customer number is field index 11, so at least 12 fields are needed; with
					// fewer, the box is left as it is.
					string[] array2 = clsKryptoString.DecryptData(array[0]["RegHash"].ToString(), true, this).Split("|".ToCharArray());
					if (array2.Length > 11)
					{
						frmAktivierungsstatus.txtKundennummer.Text = array2[11];
						frmAktivierungsstatus.txtKundennummer.Enabled = true;
					}
				}
			}
			if (this.TopMost)
			{
				frmAktivierungsstatus.TopMost = true;
			}
			// Centres the dialog using its MaximumSize rather than its current Size.
			frmAktivierungsstatus.Location = new System.Drawing.Point(this.Location.X + this.Width / 2 - frmAktivierungsstatus.MaximumSize.Width / 2, this.Location.Y + this.Height / 2 - frmAktivierungsstatus.MaximumSize.Height / 2);
			frmAktivierungsstatus.TopMost = frmAktivierungsstatus.TopMost;
			// ShowDialog blocks until the status window is closed.
			frmAktivierungsstatus.ShowDialog();
			frmAktivierungsstatus.BringToFront();
		}

		private void cms_MenueInfo_VersionsInfo_Click(object sender, EventArgs e)
		{
			this.cms_MenueInfo_VersionsInfo_C();
		}

		/// <summary>
		/// Opens the version information web page in the default browser.
		/// </summary>
		private void cms_MenueInfo_VersionsInfo_C()
		{
			Process.Start("https://www.product-info.example/ohaversion.html");
		}

		private void Menue_pBoxNORMETO_Click(object sender, MouseEventArgs e)
		{
		}

		/// <summary>
		/// Reports whether a tab of the given type exists. If one does and is not active (header
		/// Tag false), it is activated as a side effect, with the top label updated. The search
		/// stops at the first match.
		/// </summary>
		private bool TabIsOpen(Tabtyp Typ)
		{
			foreach (Control control in this.Tab_pnlBackground.Controls)
			{
				if (control.Name == "TabControl")
				{
					// TabControl here is the program's own tab header, with Typ and TabName, not
					// the WinForms control.
					TabControl tabControl = (TabControl)control;
					if (((TabControl)control).Typ == Typ)
					{
						if (!Convert.ToBoolean(tabControl.Tag))
						{
							this.TabChange(tabControl.TabName, true);
						}
						return true;
					}
				}
			}
			return false;
		}

		/// <summary>
		/// Opens a new tab of the given type and returns its content panel in UC. It returns false,
		/// creating nothing, when ten headers already exist. A type not handled below still gets a
		/// tab, but UC stays null.
		/// </summary>
		internal bool TabNew(Tabtyp Typ, out UserControl UC)
		{
			short num = 0;
			// The current tick count serves as the shared name that links the container to its
			// header. TabChange and TabClose find both by this name.
			string left = DateTime.Now.Ticks.ToString();
			UC = null;
			foreach (Control control in this.Tab_pnlBackground.Controls)
			{
				if (control.Name == "TabControl")
				{
					num++;
				}
			}
			if (num == 10)
			{
				this.MsgShow(Cyvolor.msgTyp.Info, Cyvolor.msgButton.Ok, "Cyvolor! - kein neuer Tab möglich!", "Die maximale Anzahl von zehn Tabs ist bereits geöffnet!");
				return false;
			}
			// The container fills pnlTabs. All containers sit on top of each other, and only the
			// active one is visible.
			TabContainer tabContainer = new TabContainer(this, left);
			tabContainer.Location = new System.Drawing.Point(0, 0);
			tabContainer.Size = this.pnlTabs.ClientSize;
			this.pnlTabs.Controls.Add(tabContainer);
			if (Typ == Tabtyp.AdminDB)
			{
				pnlAdminDB databaseLinks = new pnlAdminDB(this, tabContainer);
				databaseLinks.Location = new System.Drawing.Point(0, 0);
				databaseLinks.Size = tabContainer.ClientSize;
				tabContainer.Controls.Add(databaseLinks);
				databaseLinks.pnlAllgemein_Laden();
				UC = databaseLinks;
			}
			else if (Typ == Tabtyp.AdminPC)
			{
				pnlAdminPC databaseLinks = new pnlAdminPC(this, tabContainer);
				databaseLinks.Location = new System.Drawing.Point(0, 0);
				databaseLinks.Size = tabContainer.ClientSize;
				tabContainer.Controls.Add(databaseLinks);
				UC = databaseLinks;
			}
			else if (Typ == Tabtyp.AdminUser)
			{
				pnlAdminUser databaseLinks = new pnlAdminUser(this, tabContainer);
				databaseLinks.Location = new System.Drawing.Point(0, 0);
				databaseLinks.Size = tabContainer.ClientSize;
				tabContainer.Controls.Add(databaseLinks);
				UC = databaseLinks;
			}
			else if (Typ == Tabtyp.Aktivierung)
			{
				pnlAktivierung databaseLinks = new pnlAktivierung(this, tabContainer);
				databaseLinks.Location = new System.Drawing.Point(0, 0);
				databaseLinks.Size = tabContainer.ClientSize;
				tabContainer.Controls.Add(databaseLinks);
				UC = databaseLinks;
			}
			else if (Typ == Tabtyp.Einstellungen)
			{
				pnlConfig databaseLinks = new pnlConfig(this, tabContainer);
				databaseLinks.Location = new System.Drawing.Point(0, 0);
				databaseLinks.Size = tabContainer.ClientSize;
				tabContainer.Controls.Add(databaseLinks);
				UC = databaseLinks;
			}
			else if (Typ == Tabtyp.Loesungen)
			{
				pnlLsg databaseLinks = new pnlLsg(this, tabContainer);
				databaseLinks.Location = new System.Drawing.Point(0, 0);
				databaseLinks.Size = tabContainer.ClientSize;
				tabContainer.Controls.Add(databaseLinks);
				UC = databaseLinks;
			}
			else if (Typ == Tabtyp.LoesungNeu)
			{
				// The new solution editor is given -1 and two false flags, which set its starting
				// state.
				pnlLsgEdit databaseLinks = new pnlLsgEdit(this, tabContainer, -1, false, false);
				databaseLinks.Location = new System.Drawing.Point(0, 0);
				databaseLinks.Size = tabContainer.ClientSize;
				tabContainer.Controls.Add(databaseLinks);
				UC = databaseLinks;
			}
			else if (Typ == Tabtyp.Messi)
			{
				// The message panel is created for the current user's ID.
				pnlMessi databaseLinks = new pnlMessi(this, tabContainer, this.Benutzer_ID);
				databaseLinks.Location = new System.Drawing.Point(0, 0);
				databaseLinks.Size = tabContainer.ClientSize;
				tabContainer.Controls.Add(databaseLinks);
				UC = databaseLinks;
			}
			else if (Typ == Tabtyp.Notizen)
			{
				pnlNotizen databaseLinks = new pnlNotizen(this, tabContainer);
				databaseLinks.Location = new System.Drawing.Point(0, 0);
				databaseLinks.Size = tabContainer.ClientSize;
				tabContainer.Controls.Add(databaseLinks);
				UC = databaseLinks;
			}
			else if (Typ == Tabtyp.Personen)
			{
				pnlPers databaseLinks = new pnlPers(this, tabContainer);
				databaseLinks.Location = new System.Drawing.Point(0, 0);
				databaseLinks.Size = tabContainer.ClientSize;
				tabContainer.Controls.Add(databaseLinks);
				UC = databaseLinks;
				databaseLinks.txtNamen.Focus();
			}
			else if (Typ == Tabtyp.PersonDetail)
			{
				pnlPersDetail databaseLinks = new pnlPersDetail(this, tabContainer);
				databaseLinks.Location = new System.Drawing.Point(0, 0);
				databaseLinks.Size = tabContainer.ClientSize;
				tabContainer.Controls.Add(databaseLinks);
				UC = databaseLinks;
				databaseLinks.Show();
				databaseLinks.BringToFront();
			}
			else if (Typ == Tabtyp.PersonEdit)
			{
				pnlPersEdit databaseLinks = new pnlPersEdit(this, tabContainer);
				databaseLinks.Location = new System.Drawing.Point(0, 0);
				databaseLinks.Size = tabContainer.ClientSize;
				tabContainer.Controls.Add(databaseLinks);
				UC = databaseLinks;
				// Editing loads with false. The new-person case below loads with true and also
				// shows the template controls.
				databaseLinks.pnlPersEdit_Laden_Start(false);
			}
			else if (Typ == Tabtyp.PersonNeu)
			{
				pnlPersEdit databaseLinks = new pnlPersEdit(this, tabContainer);
				databaseLinks.pnlVorlage_lblVorlage.Visible = true;
				databaseLinks.pnlVorlage_cboVorlage.Visible = true;
				databaseLinks.pnlVorlage_pBoxVorlage.Visible = true;
				databaseLinks.Location = new System.Drawing.Point(0, 0);
				databaseLinks.Size = tabContainer.ClientSize;
				tabContainer.Controls.Add(databaseLinks);
				UC = databaseLinks;
				databaseLinks.pnlPersEdit_Laden_Start(true);
			}
			else if (Typ == Tabtyp.PersonenGruppe)
			{
				pnlGruppen databaseLinks = new pnlGruppen(this, tabContainer);
				databaseLinks.Location = new System.Drawing.Point(0, 0);
				databaseLinks.Size = tabContainer.ClientSize;
				tabContainer.Controls.Add(databaseLinks);
				UC = databaseLinks;
			}
			else if (Typ == Tabtyp.PersonenGruppeEdit)
			{
				pnlPersGruppe databaseLinks = new pnlPersGruppe(this, tabContainer);
				databaseLinks.Location = new System.Drawing.Point(0, 0);
				databaseLinks.Size = tabContainer.ClientSize;
				tabContainer.Controls.Add(databaseLinks);
				UC = databaseLinks;
			}
			else if (Typ == Tabtyp.PersonenGruppeImport)
			{
				pnlPersImport databaseLinks = new pnlPersImport(this, tabContainer);
				databaseLinks.Location = new System.Drawing.Point(0, 0);
				databaseLinks.Size = tabContainer.ClientSize;
				tabContainer.Controls.Add(databaseLinks);
				UC = databaseLinks;
			}
			else if (Typ == Tabtyp.Revision)
			{
				// A revision tab uses the same panel class as the solution list.
				pnlLsg databaseLinks = new pnlLsg(this, tabContainer);
				databaseLinks.Location = new System.Drawing.Point(0, 0);
				databaseLinks.Size = tabContainer.ClientSize;
				tabContainer.Controls.Add(databaseLinks);
				UC = databaseLinks;
			}
			else if (Typ == Tabtyp.Statistik)
			{
				pnlStatistik databaseLinks = new pnlStatistik(this, tabContainer);
				databaseLinks.Location = new System.Drawing.Point(0, 0);
				databaseLinks.Size = tabContainer.ClientSize;
				tabContainer.Controls.Add(databaseLinks);
				UC = databaseLinks;
			}
			TabControl tabControl = new TabControl(this, left);
			// Headers are placed left to right from x 150. Example: 3 existing headers and a
			// TabcontrolWidth of 120 give x = 150 + 360 = 510.
			tabControl.Location = new System.Drawing.Point(150 + num * this.TabcontrolWidth, 8);
			tabControl.Typ = Typ;
			if (Typ == Tabtyp.Messi)
			{
				// A message tab gets no close box, so it cannot be closed from its header.
				tabControl.pBoxClose.Visible = false;
			}
			this.Tab_pnlBackground.Controls.Add(tabControl);
			tabControl.Show();
			tabControl.BringToFront();
			// Moves the blind label behind the new header before the new tab is activated.
			this.TabBlindfeld();
			// Activates the new tab without updating the top label. Callers set the container's
			// Status first and then call Toplabel themselves.
			this.TabChange(left, false);
			if (Typ == Tabtyp.Notizen)
			{
				((pnlNotizen)UC).SetNotizPos();
			}
			return true;
		}

		/// <summary>
		/// Closes the named tab. The container is removed only if it agrees to drop its panels;
		/// otherwise the whole close stops and the header stays. The headers to the right then
		/// close the gap, and a new active tab is chosen if the closed one was active.
		/// </summary>
		internal void TabClose(string tabname)
		{
			foreach (Control control3 in this.pnlTabs.Controls)
			{
				if (control3.Name == "TabContainer")
				{
					TabContainer tabContainer = (TabContainer)control3;
					if (tabContainer.TabName == tabname)
					{
						if (!tabContainer.RemoveAllPanels())
						{
							return;
						}
						this.pnlTabs.Controls.Remove(control3);
						break;
					}
				}
			}
			// Headers are counted before the removal, so a count of 1 means the closed tab was the
			// last one.
			short num = 0;
			foreach (Control control2 in this.Tab_pnlBackground.Controls)
			{
				if (control2.Name == "TabControl")
				{
					num++;
				}
			}
			int num2 = 0;
			int num3 = 0;
			string text = "";
			bool flag = false;
			// Removes the header, keeping its x position and whether it was the active tab, for
			// the steps below.
			foreach (Control control in this.Tab_pnlBackground.Controls)
			{
				if (control.Name == "TabControl")
				{
					TabControl tabControl = (TabControl)control;
					if (tabControl.TabName == tabname)
					{
						num2 = tabControl.Left;
						this.Tab_pnlBackground.Controls.Remove(tabControl);
						flag = Convert.ToBoolean(tabControl.Tag);
						break;
					}
				}
			}
			// When the last tab closes, a new tab with the configured start panel is opened. Any
			// Startpanel value other than "Loesung" or "Person" leaves no tab open.
			if (num == 1)
			{
				if (this.Startpanel == "Loesung")
				{
					if (this.TabNew(Tabtyp.Loesungen, out UserControl uC))
					{
						this.TabcontainerAktiv.Status = "lsgA";
						this.Toplabel(false, this.TabcontainerAktiv, true);
					}
				}
				else if (this.Startpanel == "Person")
				{
					if (this.TabNew(Tabtyp.Personen, out UserControl uC))
					{
						this.TabcontainerAktiv.Status = "perS";
						this.Toplabel(false, this.TabcontainerAktiv, true);
					}
				}
				this.TabBlindfeld();
				return;
			}
			// Shifts every header right of the gap one tab width to the left, and notes the
			// nearest one, its right neighbour, by its position before the shift. A value of 0 in
			// num3 means none was found, since headers start at x 150.
			foreach (Control control in this.Tab_pnlBackground.Controls)
			{
				if (control.Name == "TabControl")
				{
					TabControl tabControl = (TabControl)control;
					if (tabControl.Left > num2)
					{
						if (num3 == 0)
						{
							num3 = tabControl.Left;
							text = tabControl.TabName;
						}
						else if (tabControl.Left < num3)
						{
							num3 = tabControl.Left;
							text = tabControl.TabName;
						}
						tabControl.Left = tabControl.Left - this.TabcontrolWidth;
					}
				}
			}
			// If the closed tab was active, its right neighbour becomes active. Example: width
			// 120, closed tab at 390, neighbour at 510 moves to 390 and is activated. If no right
			// neighbour exists, the header at the gap minus one width, the left neighbour, is
			// activated.
			if (flag)
			{
				if (num3 == 0)
				{
					foreach (Control control4 in this.Tab_pnlBackground.Controls)
					{
						if (control4.Name == "TabControl")
						{
							TabControl tabControl = (TabControl)control4;
							if (tabControl.Left == num2 - this.TabcontrolWidth)
							{
								this.TabChange(tabControl.TabName, true);
								break;
							}
						}
					}
				}
				else
				{
					this.TabChange(text, true);
				}
			}
			this.TabBlindfeld();
		}

		/// <summary>
		/// Makes the named tab the active one. Its header's Tag becomes true with the active close
		/// image, and any other header marked active is reset and repainted. Only its container
		/// stays visible and becomes TabcontainerAktiv. If no container matches, TabcontainerAktiv
		/// keeps its old value.
		/// </summary>
		internal void TabChange(string tabname, bool Uebernahme)
		{
			foreach (Control control in this.Tab_pnlBackground.Controls)
			{
				if (control.Name == "TabControl")
				{
					TabControl tabControl = (TabControl)control;
					if (tabControl.TabName == tabname)
					{
						if (!Convert.ToBoolean(tabControl.Tag))
						{
							tabControl.Tag = true;
							tabControl.pBoxClose.Image = Cyvolor.Properties.Resources.Tab_Close;
							tabControl.pnl1.Invalidate();
						}
					}
					else if (Convert.ToBoolean(tabControl.Tag))
					{
						tabControl.Tag = false;
						tabControl.pBoxClose.Image = Cyvolor.Properties.Resources.Tab_CloseInaktiv;
						tabControl.pnl1.Invalidate();
					}
				}
			}
			foreach (Control control2 in this.pnlTabs.Controls)
			{
				if (control2.Name == "TabContainer")
				{
					TabContainer tabContainer = (TabContainer)control2;
					if (tabContainer.TabName != tabname)
					{
						if (tabContainer.Visible)
						{
							tabContainer.Visible = false;
						}
					}
					else
					{
						tabContainer.Visible = true;
						this.TabcontainerAktiv = tabContainer;
					}
				}
			}
			// Uebernahme asks for the top label to be refreshed for the newly active container.
			if (Uebernahme)
			{
				this.Toplabel(false, this.TabcontainerAktiv, false);
			}
		}

		/// <summary>
		/// Puts Tab_lblBlind just after the rightmost header, overlapping it by 3 pixels. Example:
		/// last header at 510, width 120, gives 627. With no headers it lands at width minus 3.
		/// </summary>
		internal void TabBlindfeld()
		{
			int num = 0;
			foreach (Control control in this.Tab_pnlBackground.Controls)
			{
				if (control.Name == "TabControl" && control.Left > num)
				{
					num = control.Left;
				}
			}
			this.Tab_lblBlind.Left = num + (this.TabcontrolWidth - 3);
		}

		/// <summary>
		/// Accepts only dragged tab headers, as a move. A marker is shown at the blind label, so
		/// dropping there moves the tab to the end.
		/// </summary>
		private void Tab_lblBlind_DragEnter(object sender, DragEventArgs e)
		{
			if (e.Data.GetDataPresent(typeof(TabControl)))
			{
				e.Effect = DragDropEffects.Move;
				this.Tab_pBoxTabmarke.Left = this.Tab_lblBlind.Left;
				this.Tab_pBoxTabmarke.Visible = true;
				this.Tab_pBoxTabmarke.BringToFront();
			}
		}

		/// <summary>
		/// Leaving the drop area hides the marker again.
		/// </summary>
		private void Tab_lblBlind_DragLeave(object sender, EventArgs e)
		{
			this.Tab_pBoxTabmarke.Visible = false;
		}
	}
}
