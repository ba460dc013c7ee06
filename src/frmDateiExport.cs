/*
 * Runs a borderless dialog in one of two modes, chosen by the constructor's export flag. In export
 * mode it decrypts the grid rows ticked in column 2 from the store under DBVerzeichnis\Dateien
 * into a chosen empty folder. In import mode it encrypts every top-level file of a chosen folder
 * into that store and inserts one tblLinks record per file. Three panels share one spot and are
 * swapped with BringToFront: start, progress, and duplicate name. Before an import starts, every
 * source name is checked against the database; the first clash opens the duplicate panel, and
 * deleting or renaming that file reruns the check. The background workers pass the current file
 * name and counters to their UI handlers through fields, and two timers animate opening and
 * closing.
 */
using Cyvolor.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace Cyvolor
{
	/// <summary>
	/// Has no system window chrome: the drawn title bar in pnlTop, its drag handlers and the close
	/// picture box stand in for it, and MaximumSize doubles as the target size of the opening
	/// animation.
	/// </summary>
	public class frmDateiExport : Form
	{
		/// <summary>
		/// Only Load and the close routine test this for null; every other handler calls into it
		/// directly, so it must be set before any button is used.
		/// </summary>
		private frmBase Basisform;

		/// <summary>
		/// Refreshed in the import completion handler, and only when at least one file was
		/// imported.
		/// </summary>
		private pnlAdminDB Adminform;

		/// <summary>
		/// Negative offset from the grab point to the form origin, set on MouseDown and added to
		/// the screen cursor position on each MouseMove.
		/// </summary>
		private Point mouseposition;

		/// <summary>
		/// Byte total of the source folder's top-level files, kept as decimal for the KB/MB
		/// rounding of the size label.
		/// </summary>
		private decimal PlatzErforderlich;

		/// <summary>
		/// Incremented only after a successful database insert and never reset, so it counts per
		/// dialog instance.
		/// </summary>
		private int DateienImportiert;

		/// <summary>
		/// Incremented only when decryption reports success, so skipped or failed rows are not
		/// counted.
		/// </summary>
		private int DateienExportiert;

		/// <summary>
		/// Position of the import file being processed, incremented before each progress report so
		/// the label starts at 1.
		/// </summary>
		private int iDateiAktuell;

		/// <summary>
		/// Written by the worker thread just before ReportProgress and read by the progress handler
		/// on the UI thread.
		/// </summary>
		private string sDateiAktuell = string.Empty;

		/// <summary>
		/// Source of the export selection: column 0 holds the record id and column 2 the checkbox
		/// value.
		/// </summary>
		private DataGridView DGV;

		/// <summary>
		/// True selects export, false selects import; this decides which worker the start button
		/// runs and how the folder dialog is worded.
		/// </summary>
		private bool Export = true;

		private IContainer components = null;

		internal Label pnlStart_lblOrdner;

		internal TextBox pnlStart_txtDokuPfad;

		internal Label pnlStart_lblPlatzSoll;

		internal PictureBox pnlStart_pBoxDokuPfad;

		private MenuStrip pnlStart_msButtons;

		private ToolStripMenuItem pnlStart_tsiIExit;

		private ToolStripMenuItem pnlStart_tsiIStart;

		internal Label pnlCopy_lblAktuell;

		internal Label pnlDateiname_lblNeuerDateiname;

		internal TextBox pnlDateiname_txtDateinameNeu;

		private MenuStrip pnlDateiname_msButtons;

		private ToolStripMenuItem pnlDateiname_tsiIExit;

		private ToolStripMenuItem pnlDateiname_tsiIDel;

		private ToolStripMenuItem pnlDateiname_tsiIRename;

		private Panel pnlGround;

		private Panel pnlTop;

		private Label Linie;

		private PictureBox pBoxTop;

		private PictureBox pBoxClose;

		private FolderBrowserDialog folderBrowserDialog1;

		private BackgroundWorker bgw_DateiExport;

		internal Label lblTop;

		internal ProgressBar pnlCopy_progressBar1;

		internal Panel pnlStart;

		internal Panel pnlCopy;

		internal Panel pnlDateiname;

		internal ToolStripMenuItem pnlCopy_cmdExit;

		private MenuStrip pnlCopy_msButtons2;

		internal ToolStripMenuItem pnlCopy_cmdNein;

		private BackgroundWorker bgw_DateiImport;

		internal Timer TimerPanelAuf;

		internal Timer TimerPanelZu;

		internal Label pnlDateiname_lblDateiname;

		internal TextBox pnlDateiname_txtDateinameNeu2;

		public frmDateiExport(frmBase basisform, bool export, DataGridView dgv, pnlAdminDB adminform)
		{
			InitializeComponent();
			Basisform = basisform;
			Adminform = adminform;
			Export = export;
			DGV = dgv;
		}

		private void frmDateiExport_Load(object sender, EventArgs e)
		{
			pnlStart_msButtons.Renderer = new ButtonToolStripRendererDark();
			pnlDateiname_msButtons.Renderer = new ButtonToolStripRendererDark();
			pnlCopy_msButtons2.Renderer = new ButtonToolStripRendererDark();
			if (Basisform != null)
			{
				Basisform.ButtonWidth(pnlStart_tsiIExit);
				pnlStart_tsiIStart.Width = pnlStart_tsiIExit.Width;
				Basisform.ButtonWidth(pnlDateiname_tsiIRename);
				pnlDateiname_tsiIDel.Width = pnlDateiname_tsiIRename.Width;
				pnlDateiname_tsiIExit.Width = pnlDateiname_tsiIRename.Width;
				// Centres the rename strip, for example (540 / 2) - (368 / 2) = 86 with the
				// designer sizes.
				pnlDateiname_msButtons.Left = base.ClientSize.Width / 2 - pnlDateiname_msButtons.Width / 2;
				Basisform.ButtonWidth(pnlDateiname_tsiIRename);
				Basisform.ButtonWidth(pnlCopy_cmdExit);
				pnlCopy_cmdNein.Width = pnlCopy_cmdExit.Width;
				// Collapses the form to 7x7 so that TimerPanelAuf can grow it back to MaximumSize.
				if (Basisform.Animation)
				{
					base.Width = 7;
					base.Height = 7;
					TimerPanelZu.Enabled = false;
					TimerPanelAuf.Enabled = true;
				}
			}
		}

		/// <summary>
		/// With animation on, the shrink timer closes the form once it is nearly zero size;
		/// otherwise, or without a base form, it closes at once.
		/// </summary>
		private void frmDateiExport_Schliessen()
		{
			if (Basisform != null)
			{
				if (Basisform.Animation)
				{
					TimerPanelAuf.Enabled = false;
					TimerPanelZu.Enabled = true;
				}
				else
				{
					Close();
				}
			}
			else
			{
				Close();
			}
		}

		private void frmDateiExport_pBoxClose_Click(object sender, EventArgs e)
		{
			frmDateiExport_Schliessen();
		}

		/// <summary>
		/// Only requests cancellation: each worker checks CancellationPending at the top of its
		/// file loop, so the file in progress is finished first.
		/// </summary>
		private void frmDateiExport_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (bgw_DateiExport.IsBusy)
			{
				bgw_DateiExport.CancelAsync();
			}
			if (bgw_DateiImport.IsBusy)
			{
				bgw_DateiImport.CancelAsync();
			}
		}

		private void frmDateiExport_pBoxClose_MouseEnter(object sender, EventArgs e)
		{
			pBoxClose.Image = Resources.Delete_16;
		}

		private void frmDateiExport_pBoxClose_MouseLeave(object sender, EventArgs e)
		{
			pBoxClose.Image = Resources.Delete_LightGrey_16;
		}

		/// <summary>
		/// Example: a press at (10,5) with pnlTop at (0,0) stores (-10,-5), so a cursor at screen
		/// (300,200) moves the form to (290,195) and keeps the grab point under the cursor.
		/// </summary>
		private void frmDateiExport_pnlTop_MouseDown(object sender, MouseEventArgs e)
		{
			mouseposition = new Point(-e.X - pnlTop.Left, -e.Y - pnlTop.Top);
		}

		private void frmDateiExport_pnlTop_MouseMove(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				Point mousePosition = Control.MousePosition;
				mousePosition.Offset(mouseposition.X, mouseposition.Y);
				base.Location = mousePosition;
			}
		}

		private void frmDateiExport_lblTop_MouseDown(object sender, MouseEventArgs e)
		{
			// Includes the label's own offset inside the title bar: lblTop sits at Left 35, so a
			// press at X=10 stores -45.
			mouseposition = new Point(-e.X - lblTop.Left, -e.Y - lblTop.Top);
		}

		private void frmDateiExport_lblTop_MouseMove(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				Point mousePosition = Control.MousePosition;
				mousePosition.Offset(mouseposition.X, mouseposition.Y);
				base.Location = mousePosition;
			}
		}

		private void frmDateiExport_pBoxTop_MouseDown(object sender, MouseEventArgs e)
		{
			mouseposition = new Point(-e.X - pBoxTop.Left, -e.Y - pBoxTop.Top);
		}

		private void frmDateiExport_pBoxTop_MouseMove(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				Point mousePosition = Control.MousePosition;
				mousePosition.Offset(mouseposition.X, mouseposition.Y);
				base.Location = mousePosition;
			}
		}

		/// <summary>
		/// Tag holds the pressed state as a bool while the button is held down; the designer
		/// initialises some of these Tags as the strings "true" or "false".
		/// </summary>
		private void frmDateiExport_tsiI_MouseDown(object sender, MouseEventArgs e)
		{
			(sender as ToolStripMenuItem).Tag = true;
		}

		private void frmDateiExport_tsiI_MouseUp(object sender, MouseEventArgs e)
		{
			(sender as ToolStripMenuItem).Tag = false;
		}

		private void pnlStart_tsiIExit_Click(object sender, EventArgs e)
		{
			frmDateiExport_Schliessen();
		}

		private void pnlStart_pBoxDokuPfad_Click(object sender, EventArgs e)
		{
			Basisform.ToolTipStop();
			if (Export)
			{
				folderBrowserDialog1.Description = "Zielverzeichnis auswählen:";
				folderBrowserDialog1.ShowNewFolderButton = true;
			}
			else
			{
				folderBrowserDialog1.Description = "Quellverzeichnis auswählen:";
				folderBrowserDialog1.ShowNewFolderButton = false;
			}
			// The dialog always opens at the user's Documents folder, whatever path is already
			// typed.
			folderBrowserDialog1.SelectedPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
			if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
			{
				// In export mode only the path is taken here; validation of the target happens
				// when start is pressed.
				pnlStart_txtDokuPfad.Text = folderBrowserDialog1.SelectedPath + "";
				if (!Export)
				{
					try
					{
						DirectoryInfo directoryInfo = new DirectoryInfo(pnlStart_txtDokuPfad.Text.Trim());
						PlatzErforderlich = 0m;
						if (!directoryInfo.Exists)
						{
							Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - ungültiger Ordner!", "Der Quellordner exisitiert nicht!");
							PlatzErforderlich = 0m;
							return;
						}
						FileInfo[] files = directoryInfo.GetFiles();
						// GetFiles reads only the top level, so files in subfolders are neither
						// counted here nor imported later.
						for (int i = 0; i < files.Length; i++)
						{
							PlatzErforderlich += files[i].Length;
						}
						decimal d = 0m;
						// Below 10000 bytes the size is shown in KB to three decimals, for example
						// 5000 / 1024 = 4.883 KB; otherwise it is shown in MB to one decimal, for
						// example 3500000 / 1048576 = 3.3 MB.
						if (PlatzErforderlich < 10000m)
						{
							d = decimal.Round(PlatzErforderlich / 1024m, 3);
							pnlStart_lblPlatzSoll.Text = "benötigter Speicherplatz: " + d + " KB  (" + files.Length + " Dateien)";
						}
						else
						{
							d = decimal.Round(PlatzErforderlich / 1048576m, 1);
							pnlStart_lblPlatzSoll.Text = "benötigter Speicherplatz: " + d + " MB  (" + files.Length + " Dateien)";
						}
					}
					catch
					{
						// Any IO or path error while reading the folder ends up here.
						Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Abbruch!", "Das angegebene Quellverzeichnis ist nicht gültig!");
					}
				}
			}
		}

		private void pnlStart_tsiIStart_Click(object sender, EventArgs e)
		{
			if (Export)
			{
				// An empty path returns without any message.
				if (pnlStart_txtDokuPfad.Text.Trim() == "")
				{
					return;
				}
				try
				{
					DirectoryInfo directoryInfo = new DirectoryInfo(pnlStart_txtDokuPfad.Text);
					// A missing target may be created after confirmation; an existing target must
					// contain no files, and the subfolder check below applies to both cases.
					if (!directoryInfo.Exists)
					{
						if (Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - ungültiger Ordner!", "Der Zielordner exisitiert nicht,\r\nsoll er erstellt werden?") == cyvolorResult.Yes)
						{
							try
							{
								directoryInfo.Create();
							}
							catch (Exception ex)
							{
								Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Abbruch!", "Der Ordner konnte nicht erstellt werden! " + ex.Message);
								return;
							}
						}
						else
						{
							return;
						}
					}
					else if (directoryInfo.GetFiles().Length > 0)
					{
						Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Abbruch!", "Das gewählte Zielverzeichnis ist nicht leer!");
						return;
					}
					if (directoryInfo.GetDirectories().Length > 0)
					{
						Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Abbruch!", "Das gewählte Zielverzeichnis ist nicht leer!");
						return;
					}
					// The progress panel is shown before the worker starts, so its ProgressChanged
					// updates are visible.
					pnlCopy.BringToFront();
					bgw_DateiExport.RunWorkerAsync();
				}
				catch
				{
					Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Abbruch!", "Das angegebene Zielverzeichnis ist nicht gültig!");
				}
			}
			else if (!Export)
			{
				// Import validates the folder and checks for duplicates before any worker runs.
				importieren();
			}
		}

		private void importieren()
		{
			// Also re-entered after a duplicate is deleted or renamed, so the size and the
			// duplicate scan are recomputed each time.
			if (pnlStart_txtDokuPfad.Text.Trim() == "")
			{
				return;
			}
			try
			{
				DirectoryInfo directoryInfo = new DirectoryInfo(pnlStart_txtDokuPfad.Text.Trim());
				PlatzErforderlich = 0m;
				if (!directoryInfo.Exists)
				{
					Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - ungültiger Ordner!", "Der Quellordner exisitiert nicht!");
					PlatzErforderlich = 0m;
					return;
				}
				FileInfo[] files = directoryInfo.GetFiles();
				for (int i = 0; i < files.Length; i++)
				{
					PlatzErforderlich += files[i].Length;
				}
				decimal d = 0m;
				if (PlatzErforderlich < 10000m)
				{
					d = decimal.Round(PlatzErforderlich / 1024m, 3);
					pnlStart_lblPlatzSoll.Text = "benötigter Speicherplatz: " + d + " KB";
				}
				else
				{
					d = decimal.Round(PlatzErforderlich / 1048576m, 1);
					pnlStart_lblPlatzSoll.Text = "benötigter Speicherplatz: " + d + " MB";
				}
				// Each source name is looked up as LinkName in tblLinks; the first match stops the
				// scan and shows the duplicate panel, so clashes are resolved one at a time.
				for (int i = 0; i < files.Length; i++)
				{
					List<MyOleDBParameter> list = new List<MyOleDBParameter>();
					list.Add(new MyOleDBParameter("LinkName", files[i].Name));
					DataTable dataTable = clsSQL.DS_Suchen("tblLinks", "tblLinks_id", "LinkName = ?", list, null, Basisform, false);
					if (dataTable.Rows.Count > 0)
					{
						string extension = files[i].Extension;
						pnlDateiname_lblDateiname.Text = files[i].Name;
						// Splits the name into stem and extension, for example "bericht.pdf"
						// becomes "bericht" and ".pdf"; a name without an extension keeps the full
						// name as its stem.
						pnlDateiname_txtDateinameNeu.Text = files[i].Name.Remove(files[i].Name.Length - extension.Length);
						pnlDateiname_txtDateinameNeu2.Text = extension;
						pnlDateiname.BringToFront();
						return;
					}
				}
				// The file list is read again after the scan, and the bar gets one step per file;
				// it starts at Minimum 1 with Step 1, and PerformStep stops at Maximum.
				files = directoryInfo.GetFiles();
				pnlCopy_progressBar1.Maximum = files.Length;
				pnlCopy.BringToFront();
				bgw_DateiImport.RunWorkerAsync();
			}
			catch
			{
				Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Abbruch!", "Das angegebene Quellverzeichnis ist nicht gültig!");
			}
		}

		private void pnlCopy_cmdExit_Click(object sender, EventArgs e)
		{
			// Acts as cancel while a worker is busy and as close once it has finished, because the
			// completion handlers relabel this button.
			if (!Export)
			{
				if (bgw_DateiImport.IsBusy)
				{
					bgw_DateiImport.CancelAsync();
				}
				else
				{
					frmDateiExport_Schliessen();
				}
			}
			else if (bgw_DateiExport.IsBusy)
			{
				bgw_DateiExport.CancelAsync();
			}
			else
			{
				frmDateiExport_Schliessen();
			}
		}

		private void pnlCopy_cmdNein_Click(object sender, EventArgs e)
		{
			if (Export)
			{
				// Quotes are removed from the path so that the single quoted argument to
				// explorer's /e switch stays intact.
				Process.Start("explorer.exe", " /e, \"" + pnlStart_txtDokuPfad.Text.Trim().Replace("\"", "") + "\"");
				frmDateiExport_Schliessen();
			}
		}

		private void pnlDateiname_reset()
		{
			// Clears both the stem and extension boxes before the start panel comes back.
			pnlDateiname_txtDateinameNeu.Clear();
			pnlDateiname_txtDateinameNeu2.Text = "";
		}

		private void pnlDateiname_tsiIDel_Click(object sender, EventArgs e)
		{
			if (Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - Datei löschen?", "Soll die Datei \"" + pnlDateiname_lblDateiname.Text + "\" gelöscht werden?") == cyvolorResult.Yes)
			{
				Refresh();
				// The path is built by joining the folder text and the duplicate's displayed name
				// with a backslash.
				FileInfo fileInfo = new FileInfo(new DirectoryInfo(pnlStart_txtDokuPfad.Text.Trim()) + "\\" + pnlDateiname_lblDateiname.Text);
				try
				{
					// After deletion the flow returns to the start panel and runs importieren
					// again, which shows the next duplicate or starts the import.
					fileInfo.Delete();
					pnlDateiname_reset();
					pnlStart.BringToFront();
					Refresh();
					importieren();
				}
				catch (Exception ex)
				{
					clsErrorLog.Fehler(18004, "frmDateiexport", "pnlDateiname_tsiIDel_Click (Datei importieren -> zu importierendes Duplikat löschen)", ex.Message, Basisform.LogFile.ToString(), Basisform);
					Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 18004!", "Fehler beim Löschen der der Datei!\r\n" + ex.Message);
				}
			}
		}

		private void pnlDateiname_tsiIExit_Click(object sender, EventArgs e)
		{
			// Nothing can have been imported yet, because the duplicate scan runs before the
			// import worker.
			Basisform.MsgShow(msgTyp.OK, msgButton.Ok, "Cyvolor! - Import-Ende", "Es wurden keine Dateien importiert!");
			frmDateiExport_Schliessen();
		}

		private void pnlDateiname_tsiIRename_Click(object sender, EventArgs e)
		{
			if (Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - Datei umbenennen?", "Soll die Datei in \"" + pnlDateiname_txtDateinameNeu.Text + pnlDateiname_txtDateinameNeu2.Text + "\" umbenannt werden?") == cyvolorResult.Yes)
			{
				Refresh();
				DirectoryInfo directoryInfo = new DirectoryInfo(pnlStart_txtDokuPfad.Text.Trim());
				// The new name must pass the base form's name check, must not exist in the source
				// folder, and must not exist as LinkName in the database, in that order.
				if (!Basisform.CheckFileName(pnlDateiname_txtDateinameNeu.Text.Trim() + pnlDateiname_txtDateinameNeu2.Text))
				{
					return;
				}
				FileInfo fileInfo = new FileInfo(directoryInfo + "\\" + pnlDateiname_txtDateinameNeu.Text + pnlDateiname_txtDateinameNeu2.Text);
				if (fileInfo.Exists)
				{
					Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Duplikat!", "Im Quellordner ist bereits eine Datei mit dem Namen\r\n\"" + pnlDateiname_txtDateinameNeu.Text + pnlDateiname_txtDateinameNeu2.Text + "\"\r\ngespeichert!");
					return;
				}
				List<MyOleDBParameter> list = new List<MyOleDBParameter>();
				list.Add(new MyOleDBParameter("LinkName", pnlDateiname_txtDateinameNeu.Text.Trim() + pnlDateiname_txtDateinameNeu2.Text));
				if (clsSQL.DS_Suchen("tblLinks", "tblLinks_id", "LinkName = ?", list, null, Basisform, false).Rows.Count > 0)
				{
					Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Duplikat!", "In der Datenbank ist bereits eine Datei mit dem Namen\r\n\"" + pnlDateiname_txtDateinameNeu.Text + pnlDateiname_txtDateinameNeu2.Text + "\"\r\ngespeichert!");
					return;
				}
				// The file named on the label is renamed in place with MoveTo, then the scan is
				// rerun.
				fileInfo = new FileInfo(directoryInfo + "\\" + pnlDateiname_lblDateiname.Text);
				try
				{
					fileInfo.MoveTo(directoryInfo + "\\" + pnlDateiname_txtDateinameNeu.Text + pnlDateiname_txtDateinameNeu2.Text);
					pnlDateiname_reset();
					pnlStart.BringToFront();
					Refresh();
					importieren();
				}
				catch (Exception ex)
				{
					clsErrorLog.Fehler(18005, "frmDateiexport", "pnlDateiname_tsiIRename_Click (Datei importieren -> zu importierendes Duplikat umbenennen)", ex.Message, Basisform.LogFile.ToString(), Basisform);
					Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 18005!", "Fehler beim Umbenennen der Datei!\r\n" + ex.Message);
				}
			}
		}

		private void pnlDateiname_txtDateinameNeu_TextChanged(object sender, EventArgs e)
		{
			// The return value is not used here.
			Basisform.CheckFileName(pnlDateiname_txtDateinameNeu.Text.Trim());
		}

		private void bgw_DateiExport_DoWork(object sender, DoWorkEventArgs e)
		{
			// Every early return leaves the result false, so the completion handler reports an
			// abort.
			e.Result = false;
			// Stored files live under this folder with their LinkDatei name and are written to the
			// target under their LinkName.
			string path = Basisform.DBVerzeichnis + "\\Dateien\\";
			string sZiel = string.Empty;
			for (int i = 0; i < DGV.RowCount; i++)
			{
				if (bgw_DateiExport.CancellationPending)
				{
					return;
				}
				// Only rows whose column-2 value converts to true are exported; the id from column
				// 0 selects the tblLinks row.
				if (Convert.ToBoolean(DGV.Rows[i].Cells[2].Value))
				{
					DataRow[] array = clsDataSet.Suchen("tblLinks", "tblLinks_id = " + Convert.ToInt32(DGV.Rows[i].Cells[0].Value).ToString(), "", Basisform);
					// A null lookup asks whether to abort, while an empty result skips the row
					// without a message.
					if (array != null)
					{
						if (array.Length > 0)
						{
							sDateiAktuell = array[0]["LinkName"].ToString();
							bgw_DateiExport.ReportProgress(1);
							string text = path + array[0]["LinkDatei"].ToString();
							sZiel = pnlStart_txtDokuPfad.Text.Trim() + "\\" + array[0]["LinkName"].ToString();
							// Going by the messages shown, 0 means the stored file is missing and
							// -1 means a checksum mismatch; answering no skips that file and
							// continues, and any other value decrypts.
							switch (Basisform.DateiCRCtest(text, array[0]["CRC"].ToString()))
							{
								case 0:
									if (Basisform.MsgShow(msgTyp.Warnung, msgButton.JaNein, "Cyvolor! - Dateifehler!", "CRC-Prüfung nicht möglich, die Datei \" " + sDateiAktuell + "\" wurde nicht gefunden! Soll der Export abgebrochen werden?") == cyvolorResult.Yes)
									{
										return;
									}
									break;
								case -1:
									if (Basisform.MsgShow(msgTyp.Warnung, msgButton.JaNein, "Cyvolor! - Dateifehler!", "CRC-Fehler beim Entschlüsseln der Datei \" " + sDateiAktuell + "\", die verschlüsselte Datei entspricht nicht dem Original! Soll der Export abgebrochen werden?") == cyvolorResult.Yes)
									{
										return;
									}
									break;
								default:
									{
										if (clsKryptoFile.DecryptFile_AES(text, sZiel, Basisform, true))
										{
											DateienExportiert++;
										}
										break;
									}
							}
						}
					}
					else if (Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - Dateifehler!", "Soll der Export abgebrochen werden?") == cyvolorResult.Yes)
					{
						return;
					}
				}
			}
			e.Result = true;
			bgw_DateiExport.CancelAsync();
		}

		private void bgw_DateiExport_ProgressChanged(object sender, ProgressChangedEventArgs e)
		{
			// The count shown is the number of files exported before the current one, for example
			// "(2)" while the third file is being processed.
			pnlCopy_lblAktuell.Text = "aktuelle Datei: (" + DateienExportiert + ")  " + sDateiAktuell;
			pnlCopy_progressBar1.PerformStep();
		}

		private void bgw_DateiExport_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			// The && short-circuit means Result is read only when DoWork threw nothing; DoWork
			// never sets e.Cancel, so Result stays readable after a cancellation request.
			if (e.Error == null && (bool)e.Result)
			{
				lblTop.Text = "Dateiexport beendet!";
			}
			else
			{
				lblTop.Text = "Dateiexport abgebrochen!";
			}
			string text = string.Empty;
			// Chooses the singular sentence for exactly one file and the counted plural otherwise,
			// including zero.
			text = ((DateienExportiert == 1) ? "Es wurde eine Datei exportiert!" : ("Es wurden " + DateienExportiert + " Dateien exportiert!"));
			pnlCopy_lblAktuell.Text = text + "\r\nSoll der Zielordner geöffnet werden?";
			// After completion the exit button means "no" and closes, while the now visible second
			// button opens the target folder.
			pnlCopy_cmdExit.Text = "&nein";
			pnlCopy_cmdNein.Visible = true;
		}

		private void bgw_DateiImport_DoWork(object sender, DoWorkEventArgs e)
		{
			// The base form's timer is paused for the whole import and restarted in the completion
			// handler.
			Basisform.frmBase_Timer.Stop();
			FileInfo fileInfo = null;
			e.Result = false;
			string path = Basisform.DBVerzeichnis + "\\Dateien\\";
			DirectoryInfo directoryInfo = new DirectoryInfo(pnlStart_txtDokuPfad.Text.Trim());
			FileInfo[] files = directoryInfo.GetFiles();
			for (int i = 0; i < files.Length; i++)
			{
				if (bgw_DateiImport.CancellationPending)
				{
					return;
				}
				iDateiAktuell++;
				sDateiAktuell = files[i].Name;
				bgw_DateiImport.ReportProgress(10);
				string text = files[i].FullName;
				string text2 = files[i].Name;
				string text3 = string.Empty;
				try
				{
					List<MyOleDBParameter> list;
					// Draws random store names until none is used as LinkDatei: Next(1, 99999999)
					// gives 1 to 99999998, and D8 pads them, for example 42 becomes "00000042".
					do
					{
						Random random = new Random();
						int value = random.Next(1, 99999999);
						text3 = value.ToString("D8");
						list = new List<MyOleDBParameter>();
						list.Add(new MyOleDBParameter("LinkDatei", text3));
					}
					while (clsSQL.DS_Suchen("tblLinks", "tblLinks_id", "LinkDatei = ?", list, null, Basisform, false).Rows.Count > 0);
				}
				catch (Exception ex)
				{
					// A failure to find a free name ends the whole import without asking.
					clsErrorLog.Fehler(18001, "bgw_DateiImport_DoWork", "bgw_DateiImport_DoWork  (Ermitteln des neuen Zufallsnamens der zu importierenden Datei)", ex.Message, Basisform.LogFile.ToString(), Basisform);
					Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Datei nicht gespeichert - Fehler 18001!", "Fehler beim Ermitteln des neuen Dateinamens der Datei \"" + files[i].Name + "\"!\r\n" + ex.Message);
					return;
				}
				string text4;
				try
				{
					// The file's icon is converted to a PNG and stored as a base64 string in the
					// record's Icon column.
					Icon icon = clsIconLoader.GetIcon(text, true);
					MemoryStream memoryStream = new MemoryStream();
					clsIconLoader.IconToAlphaBitmap(icon).Save(memoryStream, ImageFormat.Png);
					text4 = Convert.ToBase64String(memoryStream.ToArray());
					memoryStream.Close();
					memoryStream.Dispose();
				}
				catch (Exception ex)
				{
					clsErrorLog.Fehler(18002, "bgw_DateiImport_DoWork", "bgw_DateiImport_DoWork (Eextrahieren des Icons der zu importierenden Datei)", ex.Message, Basisform.LogFile.ToString(), Basisform);
					// Answering no skips only this file; no encrypted copy exists yet at this
					// point.
					if (Basisform.MsgShow(msgTyp.Warnung, msgButton.JaNein, "Cyvolor! - Datei nicht gespeichert - Fehler 18002!", "Fehler beim Extrahieren des Dateiicons der Datei \"" + text2 + "\"!\r\nSoll der Import abgebrochen werden?") == cyvolorResult.Yes)
					{
						return;
					}
					continue;
				}
				string text5 = "";
				long result = 0L;
				// Encrypts into the store under the random name; on failure, answering no moves on
				// to the next file without creating a record.
				if (!clsKryptoFile.EncrpytFile_AES(text, path + text3, Basisform, true))
				{
					if (Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - Import abbrechen?", "Fehler beim Veschlüsseln einer Datei, Soll der Import abgebrochen werden?") == cyvolorResult.Yes)
					{
						return;
					}
				}
				else
				{
					// Size and CRC are taken from the encrypted copy, not from the source file,
					// and an empty CRC string counts as a failure.
					fileInfo = new FileInfo(path + text3);
					if (fileInfo.Exists)
					{
						result = fileInfo.Length;
						text5 = Basisform.DateiCRCstring(path + text3);
						if (text5 == "")
						{
							if (Basisform.MsgShow(msgTyp.Warnung, msgButton.JaNein, "Cyvolor! - Speicherfehler!", "Fehler bei der CRC-Prüfung der Datei \"" + text2 + "\"!\r\nSoll der Import abgebrochen werden?") == cyvolorResult.Yes)
							{
								return;
							}
							continue;
						}
					}
					else
					{
						if (Basisform.MsgShow(msgTyp.Warnung, msgButton.JaNein, "Cyvolor! - Speicherfehler", "Fehler beim Speichern der Datei \"" + text2 + "\"!\r\nDie verschlüsselte Datei wurde nicht gefunden! Soll der Import abgebrochen werden?") == cyvolorResult.Yes)
						{
							return;
						}
						continue;
					}
					try
					{
						// Only one insert happens per file, and only after encryption, the
						// existence check and the CRC have all succeeded.
						List<MyOleDBParameter> list = new List<MyOleDBParameter>();
						list.Add(new MyOleDBParameter("Freigabe", true));
						list.Add(new MyOleDBParameter("LinkName", text2));
						list.Add(new MyOleDBParameter("LinkDatei", text3));
						list.Add(new MyOleDBParameter("Icon", text4));
						list.Add(new MyOleDBParameter("CRC", text5));
						list.Add(new MyOleDBParameter("ChangeDate", DateTime.Now));
						list.Add(new MyOleDBParameter("ChangeFrom", Basisform.lblLogin.Text));
						list.Add(new MyOleDBParameter("Groesse", result));
						// as in frmBase.DateiNeuDB: frmDateiInfo reads the name/ACL proposal, creation and history
						list.Add(new MyOleDBParameter("LinkNameNew", text2));
						list.Add(new MyOleDBParameter("AccessList", ","));
						list.Add(new MyOleDBParameter("AccessListNew", ","));
						list.Add(new MyOleDBParameter("CreateDate", DateTime.Now));
						list.Add(new MyOleDBParameter("CreateFrom", Basisform.lblLogin.Text));
						list.Add(new MyOleDBParameter("History", DateTime.Now.ToShortDateString() + " - " + DateTime.Now.ToShortTimeString() + "  " + Basisform.lblLogin.Text + "\r\nDatei erstellt\r\n---"));
						clsSQL.DS_Neu("tblLinks", list, Basisform);
						DateienImportiert++;
					}
					catch (Exception ex)
					{
						// On a failed insert the encrypted copy is deleted, so no stored file is
						// left without a record.
						new FileInfo(path + text3).Delete();
						clsErrorLog.Fehler(18003, "bgw_DateiImport_DoWork", "bgw_DateiImport_DoWork (Speichern der neuen Datei in der Datenbank)", ex.Message, Basisform.LogFile.ToString(), Basisform);
						if (Basisform.MsgShow(msgTyp.Warnung, msgButton.JaNein, "Cyvolor! - Fehler 18003!", "Fehler beim Speichern der Datei \"" + text2 + "\"!\r\nSoll der Import abgebrochen werden?") == cyvolorResult.Yes)
						{
							return;
						}
					}
				}
			}
			// Set only after the loop has gone through every file, skipped ones included.
			e.Result = true;
		}

		private void bgw_DateiImport_ProgressChanged(object sender, ProgressChangedEventArgs e)
		{
			// One PerformStep per file reached, whether it is later imported or skipped.
			pnlCopy_lblAktuell.Text = "aktuelle Datei: (" + iDateiAktuell + ")  " + sDateiAktuell;
			pnlCopy_progressBar1.PerformStep();
		}

		private void bgw_DateiImport_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			Basisform.frmBase_Timer.Start();
			// The admin file list is rebuilt only when something was added.
			if (DateienImportiert > 0)
			{
				Basisform.SStart("aktualisiere Dateiliste ...");
				Adminform.DateilisteReset();
				Adminform.Dateiliste();
			}
			if (e.Error == null && (bool)e.Result)
			{
				lblTop.Text = "Datei-Import beendet!";
			}
			else
			{
				lblTop.Text = "Datei-Import abgebrochen!";
			}
			// The exit button becomes OK; the open-folder button stays hidden in import mode.
			pnlCopy_lblAktuell.Text = ((DateienImportiert == 1) ? "Es wurde eine Datei importiert!" : ("Es wurden " + DateienImportiert + " Dateien importiert!"));
			pnlCopy_cmdExit.Text = "&OK";
		}

		private void TimerPanelAuf_Tick(object sender, EventArgs e)
		{
			// Here num is the height step and num2 the width step, 10 by default; a maximum side
			// above 200 gives 15 and above 400 gives 20, so 540x200 grows by 20 in width and 10 in
			// height per tick.
			int num = 10;
			int num2 = 10;
			int num3 = 0;
			int num4 = 0;
			int width = base.Width;
			int height = base.Height;
			int width2 = base.MaximumSize.Width;
			if (width2 > 400)
			{
				num2 = 20;
			}
			else if (width2 > 200)
			{
				num2 = 15;
			}
			int height2 = base.MaximumSize.Height;
			if (height2 > 400)
			{
				num = 20;
			}
			else if (height2 > 200)
			{
				num = 15;
			}
			// Each step is capped at the remaining gap, so the form lands exactly on MaximumSize;
			// for example a height of 193 grows by only 7.
			num3 = height2 - height;
			if (num3 >= num)
			{
				base.Height += num;
			}
			else
			{
				base.Height += num3;
			}
			num4 = width2 - width;
			if (num4 >= num2)
			{
				base.Width += num2;
			}
			else
			{
				base.Width += num4;
			}
			// Compares the sizes read before this tick's growth, so the timer stops one tick after
			// both sides have reached the maximum.
			if (height >= height2 && width >= width2)
			{
				TimerPanelAuf.Enabled = false;
			}
		}

		private void TimerPanelZu_Tick(object sender, EventArgs e)
		{
			// Here the names are swapped compared with the opening timer: num is the width step
			// and num2 the height step, using the same 10/15/20 thresholds.
			int num = 10;
			int num2 = 10;
			int width = base.Width;
			int height = base.Height;
			int width2 = base.MaximumSize.Width;
			if (width2 > 400)
			{
				num = 20;
			}
			else if (width2 > 200)
			{
				num = 15;
			}
			int height2 = base.MaximumSize.Height;
			if (height2 > 400)
			{
				num2 = 20;
			}
			else if (height2 > 200)
			{
				num2 = 15;
			}
			// A step larger than the current size subtracts the size itself, so no side goes below
			// zero.
			if (height >= num2)
			{
				base.Height -= num2;
			}
			else
			{
				base.Height -= height;
			}
			if (width >= num)
			{
				base.Width -= num;
			}
			else
			{
				base.Width -= width;
			}
			// Uses the sizes read before this tick, so the form closes on the tick after both
			// sides have dropped under 7.
			if (height < 7 && width < 7)
			{
				TimerPanelZu.Enabled = false;
				Close();
			}
		}

		private void pnlStart_pBoxDokuPfad_MouseEnter(object sender, EventArgs e)
		{
			// The tooltip is removed on MouseLeave and also at the start of the folder click.
			Basisform.ToolTipShow(sender, "Zielverzeichnis suchen", false);
		}

		private void pnlStart_pBoxDokuPfad_MouseLeave(object sender, EventArgs e)
		{
			Basisform.ToolTipStop();
		}

		private void pnlTop_Paint(object sender, PaintEventArgs e)
		{
			// The title bar's look comes entirely from clsGrafik; pnlTop has no other drawing.
			clsGrafik.DrawTitelleiste(pnlTop, e);
		}

		protected override void Dispose(bool disposing)
		{
			// Disposes the component container that owns both animation timers.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The three content panels share location (0,35) and size 535x160, so which one shows
		/// depends only on BringToFront; MaximumSize equals ClientSize, 540x200.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.pnlStart_lblOrdner = new System.Windows.Forms.Label();
			this.pnlStart_txtDokuPfad = new System.Windows.Forms.TextBox();
			this.pnlStart_lblPlatzSoll = new System.Windows.Forms.Label();
			this.pnlStart_pBoxDokuPfad = new System.Windows.Forms.PictureBox();
			this.pnlStart_msButtons = new System.Windows.Forms.MenuStrip();
			this.pnlStart_tsiIStart = new System.Windows.Forms.ToolStripMenuItem();
			this.pnlStart_tsiIExit = new System.Windows.Forms.ToolStripMenuItem();
			this.pnlStart = new System.Windows.Forms.Panel();
			this.pnlCopy = new System.Windows.Forms.Panel();
			this.pnlCopy_progressBar1 = new System.Windows.Forms.ProgressBar();
			this.pnlCopy_lblAktuell = new System.Windows.Forms.Label();
			this.pnlCopy_msButtons2 = new System.Windows.Forms.MenuStrip();
			this.pnlCopy_cmdExit = new System.Windows.Forms.ToolStripMenuItem();
			this.pnlCopy_cmdNein = new System.Windows.Forms.ToolStripMenuItem();
			this.pnlDateiname = new System.Windows.Forms.Panel();
			this.pnlDateiname_txtDateinameNeu2 = new System.Windows.Forms.TextBox();
			this.pnlDateiname_lblDateiname = new System.Windows.Forms.Label();
			this.pnlDateiname_txtDateinameNeu = new System.Windows.Forms.TextBox();
			this.pnlDateiname_msButtons = new System.Windows.Forms.MenuStrip();
			this.pnlDateiname_tsiIDel = new System.Windows.Forms.ToolStripMenuItem();
			this.pnlDateiname_tsiIExit = new System.Windows.Forms.ToolStripMenuItem();
			this.pnlDateiname_tsiIRename = new System.Windows.Forms.ToolStripMenuItem();
			this.pnlDateiname_lblNeuerDateiname = new System.Windows.Forms.Label();
			this.pnlGround = new System.Windows.Forms.Panel();
			this.pnlTop = new System.Windows.Forms.Panel();
			this.Linie = new System.Windows.Forms.Label();
			this.pBoxTop = new System.Windows.Forms.PictureBox();
			this.lblTop = new System.Windows.Forms.Label();
			this.pBoxClose = new System.Windows.Forms.PictureBox();
			this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
			this.bgw_DateiExport = new System.ComponentModel.BackgroundWorker();
			this.bgw_DateiImport = new System.ComponentModel.BackgroundWorker();
			this.TimerPanelAuf = new System.Windows.Forms.Timer(this.components);
			this.TimerPanelZu = new System.Windows.Forms.Timer(this.components);
			((System.ComponentModel.ISupportInitialize)this.pnlStart_pBoxDokuPfad).BeginInit();
			this.pnlStart_msButtons.SuspendLayout();
			this.pnlStart.SuspendLayout();
			this.pnlCopy.SuspendLayout();
			this.pnlCopy_msButtons2.SuspendLayout();
			this.pnlDateiname.SuspendLayout();
			this.pnlDateiname_msButtons.SuspendLayout();
			this.pnlGround.SuspendLayout();
			this.pnlTop.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.pBoxTop).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pBoxClose).BeginInit();
			base.SuspendLayout();
			this.pnlStart_lblOrdner.Location = new System.Drawing.Point(16, 12);
			this.pnlStart_lblOrdner.Name = "pnlStart_lblOrdner";
			this.pnlStart_lblOrdner.Size = new System.Drawing.Size(250, 30);
			this.pnlStart_lblOrdner.TabIndex = 594;
			this.pnlStart_lblOrdner.Text = "Zielverzeichnis:";
			this.pnlStart_lblOrdner.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.pnlStart_txtDokuPfad.BackColor = System.Drawing.Color.White;
			this.pnlStart_txtDokuPfad.ForeColor = System.Drawing.Color.Navy;
			this.pnlStart_txtDokuPfad.Location = new System.Drawing.Point(17, 45);
			this.pnlStart_txtDokuPfad.Name = "pnlStart_txtDokuPfad";
			this.pnlStart_txtDokuPfad.Size = new System.Drawing.Size(465, 26);
			this.pnlStart_txtDokuPfad.TabIndex = 595;
			this.pnlStart_lblPlatzSoll.Location = new System.Drawing.Point(26, 129);
			this.pnlStart_lblPlatzSoll.Name = "pnlStart_lblPlatzSoll";
			this.pnlStart_lblPlatzSoll.Size = new System.Drawing.Size(436, 30);
			this.pnlStart_lblPlatzSoll.TabIndex = 597;
			this.pnlStart_lblPlatzSoll.Text = "benötigter Speicherplatz:";
			this.pnlStart_lblPlatzSoll.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.pnlStart_pBoxDokuPfad.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pnlStart_pBoxDokuPfad.Image = global::Cyvolor.Properties.Resources.Folder_16;
			this.pnlStart_pBoxDokuPfad.Location = new System.Drawing.Point(489, 44);
			this.pnlStart_pBoxDokuPfad.Name = "pnlStart_pBoxDokuPfad";
			this.pnlStart_pBoxDokuPfad.Padding = new System.Windows.Forms.Padding(5, 5, 0, 0);
			this.pnlStart_pBoxDokuPfad.Size = new System.Drawing.Size(29, 27);
			this.pnlStart_pBoxDokuPfad.TabIndex = 596;
			this.pnlStart_pBoxDokuPfad.TabStop = false;
			this.pnlStart_pBoxDokuPfad.Click += new System.EventHandler(pnlStart_pBoxDokuPfad_Click);
			this.pnlStart_pBoxDokuPfad.MouseEnter += new System.EventHandler(pnlStart_pBoxDokuPfad_MouseEnter);
			this.pnlStart_pBoxDokuPfad.MouseLeave += new System.EventHandler(pnlStart_pBoxDokuPfad_MouseLeave);
			this.pnlStart_msButtons.BackColor = System.Drawing.Color.Transparent;
			this.pnlStart_msButtons.Dock = System.Windows.Forms.DockStyle.None;
			this.pnlStart_msButtons.Font = new System.Drawing.Font("Calibri", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.pnlStart_msButtons.Items.AddRange(new System.Windows.Forms.ToolStripItem[2] { this.pnlStart_tsiIStart, this.pnlStart_tsiIExit });
			this.pnlStart_msButtons.Location = new System.Drawing.Point(119, 88);
			this.pnlStart_msButtons.Name = "pnlStart_msButtons";
			this.pnlStart_msButtons.Size = new System.Drawing.Size(268, 41);
			this.pnlStart_msButtons.TabIndex = 602;
			this.pnlStart_msButtons.TabStop = true;
			this.pnlStart_msButtons.Tag = "true";
			this.pnlStart_msButtons.Text = "menuStrip2";
			this.pnlStart_tsiIStart.AutoSize = false;
			this.pnlStart_tsiIStart.Margin = new System.Windows.Forms.Padding(0, 0, 40, 0);
			this.pnlStart_tsiIStart.Name = "pnlStart_tsiIStart";
			this.pnlStart_tsiIStart.Size = new System.Drawing.Size(110, 37);
			this.pnlStart_tsiIStart.Text = "&start";
			this.pnlStart_tsiIStart.Click += new System.EventHandler(pnlStart_tsiIStart_Click);
			this.pnlStart_tsiIStart.MouseDown += new System.Windows.Forms.MouseEventHandler(frmDateiExport_tsiI_MouseDown);
			this.pnlStart_tsiIStart.MouseUp += new System.Windows.Forms.MouseEventHandler(frmDateiExport_tsiI_MouseUp);
			this.pnlStart_tsiIExit.AutoSize = false;
			this.pnlStart_tsiIExit.Name = "pnlStart_tsiIExit";
			this.pnlStart_tsiIExit.Size = new System.Drawing.Size(110, 37);
			this.pnlStart_tsiIExit.Tag = "false";
			this.pnlStart_tsiIExit.Text = "abbre&chen";
			this.pnlStart_tsiIExit.Click += new System.EventHandler(pnlStart_tsiIExit_Click);
			this.pnlStart_tsiIExit.MouseDown += new System.Windows.Forms.MouseEventHandler(frmDateiExport_tsiI_MouseDown);
			this.pnlStart_tsiIExit.MouseUp += new System.Windows.Forms.MouseEventHandler(frmDateiExport_tsiI_MouseUp);
			this.pnlStart.BackColor = System.Drawing.Color.Transparent;
			this.pnlStart.Controls.Add(this.pnlStart_lblPlatzSoll);
			this.pnlStart.Controls.Add(this.pnlStart_msButtons);
			this.pnlStart.Controls.Add(this.pnlStart_pBoxDokuPfad);
			this.pnlStart.Controls.Add(this.pnlStart_txtDokuPfad);
			this.pnlStart.Controls.Add(this.pnlStart_lblOrdner);
			this.pnlStart.Location = new System.Drawing.Point(0, 35);
			this.pnlStart.Name = "pnlStart";
			this.pnlStart.Size = new System.Drawing.Size(535, 160);
			this.pnlStart.TabIndex = 605;
			this.pnlCopy.BackColor = System.Drawing.Color.Transparent;
			this.pnlCopy.Controls.Add(this.pnlCopy_progressBar1);
			this.pnlCopy.Controls.Add(this.pnlCopy_lblAktuell);
			this.pnlCopy.Controls.Add(this.pnlCopy_msButtons2);
			this.pnlCopy.Location = new System.Drawing.Point(0, 35);
			this.pnlCopy.Name = "pnlCopy";
			this.pnlCopy.Size = new System.Drawing.Size(535, 160);
			this.pnlCopy.TabIndex = 606;
			this.pnlCopy_progressBar1.Location = new System.Drawing.Point(19, 22);
			this.pnlCopy_progressBar1.Minimum = 1;
			this.pnlCopy_progressBar1.Name = "pnlCopy_progressBar1";
			this.pnlCopy_progressBar1.Size = new System.Drawing.Size(500, 20);
			this.pnlCopy_progressBar1.Step = 1;
			this.pnlCopy_progressBar1.TabIndex = 113;
			this.pnlCopy_progressBar1.Value = 1;
			this.pnlCopy_lblAktuell.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
			this.pnlCopy_lblAktuell.AutoSize = true;
			this.pnlCopy_lblAktuell.Location = new System.Drawing.Point(17, 53);
			this.pnlCopy_lblAktuell.Name = "pnlCopy_lblAktuell";
			this.pnlCopy_lblAktuell.Size = new System.Drawing.Size(99, 18);
			this.pnlCopy_lblAktuell.TabIndex = 111;
			this.pnlCopy_lblAktuell.Text = "aktuelle Datei:";
			this.pnlCopy_msButtons2.AutoSize = false;
			this.pnlCopy_msButtons2.BackColor = System.Drawing.Color.Transparent;
			this.pnlCopy_msButtons2.Dock = System.Windows.Forms.DockStyle.None;
			this.pnlCopy_msButtons2.Font = new System.Drawing.Font("Calibri", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.pnlCopy_msButtons2.Items.AddRange(new System.Windows.Forms.ToolStripItem[2] { this.pnlCopy_cmdExit, this.pnlCopy_cmdNein });
			this.pnlCopy_msButtons2.Location = new System.Drawing.Point(86, 103);
			this.pnlCopy_msButtons2.Name = "pnlCopy_msButtons2";
			this.pnlCopy_msButtons2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.pnlCopy_msButtons2.Size = new System.Drawing.Size(352, 51);
			this.pnlCopy_msButtons2.TabIndex = 601;
			this.pnlCopy_msButtons2.Tag = "true";
			this.pnlCopy_msButtons2.Text = "menuStrip1";
			this.pnlCopy_cmdExit.AutoSize = false;
			this.pnlCopy_cmdExit.BackColor = System.Drawing.Color.Transparent;
			this.pnlCopy_cmdExit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.pnlCopy_cmdExit.ForeColor = System.Drawing.Color.Black;
			this.pnlCopy_cmdExit.Name = "pnlCopy_cmdExit";
			this.pnlCopy_cmdExit.Size = new System.Drawing.Size(110, 40);
			this.pnlCopy_cmdExit.Tag = "false";
			this.pnlCopy_cmdExit.Text = "&abbrechen";
			this.pnlCopy_cmdExit.Click += new System.EventHandler(pnlCopy_cmdExit_Click);
			this.pnlCopy_cmdNein.AutoSize = false;
			this.pnlCopy_cmdNein.BackColor = System.Drawing.Color.Transparent;
			this.pnlCopy_cmdNein.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.pnlCopy_cmdNein.ForeColor = System.Drawing.Color.Black;
			this.pnlCopy_cmdNein.Margin = new System.Windows.Forms.Padding(0, 0, 40, 0);
			this.pnlCopy_cmdNein.Name = "pnlCopy_cmdNein";
			this.pnlCopy_cmdNein.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.pnlCopy_cmdNein.Size = new System.Drawing.Size(110, 40);
			this.pnlCopy_cmdNein.Tag = "false";
			this.pnlCopy_cmdNein.Text = "&ja";
			this.pnlCopy_cmdNein.Visible = false;
			this.pnlCopy_cmdNein.Click += new System.EventHandler(pnlCopy_cmdNein_Click);
			this.pnlCopy_cmdNein.MouseDown += new System.Windows.Forms.MouseEventHandler(frmDateiExport_tsiI_MouseDown);
			this.pnlCopy_cmdNein.MouseUp += new System.Windows.Forms.MouseEventHandler(frmDateiExport_tsiI_MouseUp);
			this.pnlDateiname.BackColor = System.Drawing.Color.Transparent;
			this.pnlDateiname.Controls.Add(this.pnlDateiname_txtDateinameNeu2);
			this.pnlDateiname.Controls.Add(this.pnlDateiname_lblDateiname);
			this.pnlDateiname.Controls.Add(this.pnlDateiname_txtDateinameNeu);
			this.pnlDateiname.Controls.Add(this.pnlDateiname_msButtons);
			this.pnlDateiname.Controls.Add(this.pnlDateiname_lblNeuerDateiname);
			this.pnlDateiname.Location = new System.Drawing.Point(0, 35);
			this.pnlDateiname.Name = "pnlDateiname";
			this.pnlDateiname.Size = new System.Drawing.Size(535, 160);
			this.pnlDateiname.TabIndex = 607;
			this.pnlDateiname_txtDateinameNeu2.BackColor = System.Drawing.Color.LightSlateGray;
			this.pnlDateiname_txtDateinameNeu2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlDateiname_txtDateinameNeu2.ForeColor = System.Drawing.Color.Navy;
			this.pnlDateiname_txtDateinameNeu2.Location = new System.Drawing.Point(481, 81);
			this.pnlDateiname_txtDateinameNeu2.Name = "pnlDateiname_txtDateinameNeu2";
			this.pnlDateiname_txtDateinameNeu2.Size = new System.Drawing.Size(45, 26);
			this.pnlDateiname_txtDateinameNeu2.TabIndex = 607;
			this.pnlDateiname_lblDateiname.Location = new System.Drawing.Point(9, 50);
			this.pnlDateiname_lblDateiname.Name = "pnlDateiname_lblDateiname";
			this.pnlDateiname_lblDateiname.Size = new System.Drawing.Size(520, 30);
			this.pnlDateiname_lblDateiname.TabIndex = 606;
			this.pnlDateiname_lblDateiname.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.pnlDateiname_txtDateinameNeu.BackColor = System.Drawing.Color.White;
			this.pnlDateiname_txtDateinameNeu.ForeColor = System.Drawing.Color.Navy;
			this.pnlDateiname_txtDateinameNeu.Location = new System.Drawing.Point(10, 81);
			this.pnlDateiname_txtDateinameNeu.Name = "pnlDateiname_txtDateinameNeu";
			this.pnlDateiname_txtDateinameNeu.Size = new System.Drawing.Size(470, 26);
			this.pnlDateiname_txtDateinameNeu.TabIndex = 118;
			this.pnlDateiname_txtDateinameNeu.TextChanged += new System.EventHandler(pnlDateiname_txtDateinameNeu_TextChanged);
			this.pnlDateiname_msButtons.BackColor = System.Drawing.Color.Transparent;
			this.pnlDateiname_msButtons.Dock = System.Windows.Forms.DockStyle.None;
			this.pnlDateiname_msButtons.Font = new System.Drawing.Font("Calibri", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.pnlDateiname_msButtons.Items.AddRange(new System.Windows.Forms.ToolStripItem[3] { this.pnlDateiname_tsiIDel, this.pnlDateiname_tsiIExit, this.pnlDateiname_tsiIRename });
			this.pnlDateiname_msButtons.Location = new System.Drawing.Point(28, 113);
			this.pnlDateiname_msButtons.Name = "pnlDateiname_msButtons";
			this.pnlDateiname_msButtons.Size = new System.Drawing.Size(368, 44);
			this.pnlDateiname_msButtons.TabIndex = 604;
			this.pnlDateiname_msButtons.TabStop = true;
			this.pnlDateiname_msButtons.Tag = "true";
			this.pnlDateiname_msButtons.Text = "menuStrip2";
			this.pnlDateiname_tsiIDel.AutoSize = false;
			this.pnlDateiname_tsiIDel.Name = "pnlDateiname_tsiIDel";
			this.pnlDateiname_tsiIDel.Size = new System.Drawing.Size(120, 40);
			this.pnlDateiname_tsiIDel.Text = "l&öschen";
			this.pnlDateiname_tsiIDel.Click += new System.EventHandler(pnlDateiname_tsiIDel_Click);
			this.pnlDateiname_tsiIDel.MouseDown += new System.Windows.Forms.MouseEventHandler(frmDateiExport_tsiI_MouseDown);
			this.pnlDateiname_tsiIDel.MouseUp += new System.Windows.Forms.MouseEventHandler(frmDateiExport_tsiI_MouseUp);
			this.pnlDateiname_tsiIExit.AutoSize = false;
			this.pnlDateiname_tsiIExit.Name = "pnlDateiname_tsiIExit";
			this.pnlDateiname_tsiIExit.Size = new System.Drawing.Size(120, 40);
			this.pnlDateiname_tsiIExit.Tag = "false";
			this.pnlDateiname_tsiIExit.Text = "abbre&chen";
			this.pnlDateiname_tsiIExit.Click += new System.EventHandler(pnlDateiname_tsiIExit_Click);
			this.pnlDateiname_tsiIExit.MouseDown += new System.Windows.Forms.MouseEventHandler(frmDateiExport_tsiI_MouseDown);
			this.pnlDateiname_tsiIExit.MouseUp += new System.Windows.Forms.MouseEventHandler(frmDateiExport_tsiI_MouseUp);
			this.pnlDateiname_tsiIRename.AutoSize = false;
			this.pnlDateiname_tsiIRename.Name = "pnlDateiname_tsiIRename";
			this.pnlDateiname_tsiIRename.Size = new System.Drawing.Size(120, 40);
			this.pnlDateiname_tsiIRename.Text = "&umbenennen";
			this.pnlDateiname_tsiIRename.Click += new System.EventHandler(pnlDateiname_tsiIRename_Click);
			this.pnlDateiname_tsiIRename.MouseDown += new System.Windows.Forms.MouseEventHandler(frmDateiExport_tsiI_MouseDown);
			this.pnlDateiname_tsiIRename.MouseUp += new System.Windows.Forms.MouseEventHandler(frmDateiExport_tsiI_MouseUp);
			this.pnlDateiname_lblNeuerDateiname.Font = new System.Drawing.Font("Calibri", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.pnlDateiname_lblNeuerDateiname.Location = new System.Drawing.Point(9, 15);
			this.pnlDateiname_lblNeuerDateiname.Name = "pnlDateiname_lblNeuerDateiname";
			this.pnlDateiname_lblNeuerDateiname.Size = new System.Drawing.Size(520, 30);
			this.pnlDateiname_lblNeuerDateiname.TabIndex = 117;
			this.pnlDateiname_lblNeuerDateiname.Text = "Diese Datei ist in der Datenbank bereits vorhanden:";
			this.pnlDateiname_lblNeuerDateiname.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.pnlGround.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pnlGround.Controls.Add(this.pnlTop);
			this.pnlGround.Controls.Add(this.pnlCopy);
			this.pnlGround.Controls.Add(this.pnlStart);
			this.pnlGround.Controls.Add(this.pnlDateiname);
			this.pnlGround.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlGround.Location = new System.Drawing.Point(0, 0);
			this.pnlGround.Name = "pnlGround";
			this.pnlGround.Size = new System.Drawing.Size(540, 200);
			this.pnlGround.TabIndex = 608;
			this.pnlTop.Controls.Add(this.Linie);
			this.pnlTop.Controls.Add(this.pBoxTop);
			this.pnlTop.Controls.Add(this.lblTop);
			this.pnlTop.Controls.Add(this.pBoxClose);
			this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlTop.Location = new System.Drawing.Point(0, 0);
			this.pnlTop.Name = "pnlTop";
			this.pnlTop.Size = new System.Drawing.Size(536, 35);
			this.pnlTop.TabIndex = 600;
			this.pnlTop.Paint += new System.Windows.Forms.PaintEventHandler(pnlTop_Paint);
			this.pnlTop.MouseDown += new System.Windows.Forms.MouseEventHandler(frmDateiExport_pnlTop_MouseDown);
			this.pnlTop.MouseMove += new System.Windows.Forms.MouseEventHandler(frmDateiExport_pnlTop_MouseMove);
			this.Linie.BackColor = System.Drawing.Color.SlateGray;
			this.Linie.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.Linie.ForeColor = System.Drawing.Color.SlateGray;
			this.Linie.Location = new System.Drawing.Point(35, 34);
			this.Linie.Name = "Linie";
			this.Linie.Size = new System.Drawing.Size(501, 1);
			this.Linie.TabIndex = 4;
			this.Linie.Text = "label1";
			this.pBoxTop.BackColor = System.Drawing.Color.Transparent;
			this.pBoxTop.Cursor = System.Windows.Forms.Cursors.Default;
			this.pBoxTop.Dock = System.Windows.Forms.DockStyle.Left;
			this.pBoxTop.Image = global::Cyvolor.Properties.Resources.Export_16;
			this.pBoxTop.Location = new System.Drawing.Point(0, 0);
			this.pBoxTop.Name = "pBoxTop";
			this.pBoxTop.Size = new System.Drawing.Size(35, 35);
			this.pBoxTop.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pBoxTop.TabIndex = 3;
			this.pBoxTop.TabStop = false;
			this.pBoxTop.MouseDown += new System.Windows.Forms.MouseEventHandler(frmDateiExport_pBoxTop_MouseDown);
			this.pBoxTop.MouseMove += new System.Windows.Forms.MouseEventHandler(frmDateiExport_pBoxTop_MouseMove);
			this.lblTop.BackColor = System.Drawing.Color.Transparent;
			this.lblTop.Font = new System.Drawing.Font("Calibri", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lblTop.ForeColor = System.Drawing.Color.Black;
			this.lblTop.Location = new System.Drawing.Point(35, 0);
			this.lblTop.Name = "lblTop";
			this.lblTop.Size = new System.Drawing.Size(369, 35);
			this.lblTop.TabIndex = 2;
			this.lblTop.Text = "Cyvolor! - Dateien exportieren ...";
			this.lblTop.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblTop.MouseDown += new System.Windows.Forms.MouseEventHandler(frmDateiExport_lblTop_MouseDown);
			this.lblTop.MouseMove += new System.Windows.Forms.MouseEventHandler(frmDateiExport_lblTop_MouseMove);
			this.pBoxClose.BackColor = System.Drawing.Color.Transparent;
			this.pBoxClose.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pBoxClose.Image = global::Cyvolor.Properties.Resources.Delete_LightGrey_16;
			this.pBoxClose.Location = new System.Drawing.Point(500, 0);
			this.pBoxClose.Name = "pBoxClose";
			this.pBoxClose.Size = new System.Drawing.Size(35, 35);
			this.pBoxClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pBoxClose.TabIndex = 1;
			this.pBoxClose.TabStop = false;
			this.pBoxClose.Click += new System.EventHandler(frmDateiExport_pBoxClose_Click);
			this.pBoxClose.MouseEnter += new System.EventHandler(frmDateiExport_pBoxClose_MouseEnter);
			this.pBoxClose.MouseLeave += new System.EventHandler(frmDateiExport_pBoxClose_MouseLeave);
			this.folderBrowserDialog1.Description = "Bitte das Sicherungsverzeichnis auswählen!";
			this.bgw_DateiExport.WorkerReportsProgress = true;
			this.bgw_DateiExport.WorkerSupportsCancellation = true;
			this.bgw_DateiExport.DoWork += new System.ComponentModel.DoWorkEventHandler(bgw_DateiExport_DoWork);
			this.bgw_DateiExport.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(bgw_DateiExport_ProgressChanged);
			this.bgw_DateiExport.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(bgw_DateiExport_RunWorkerCompleted);
			this.bgw_DateiImport.WorkerReportsProgress = true;
			this.bgw_DateiImport.WorkerSupportsCancellation = true;
			this.bgw_DateiImport.DoWork += new System.ComponentModel.DoWorkEventHandler(bgw_DateiImport_DoWork);
			this.bgw_DateiImport.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(bgw_DateiImport_ProgressChanged);
			this.bgw_DateiImport.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(bgw_DateiImport_RunWorkerCompleted);
			this.TimerPanelAuf.Interval = 1;
			this.TimerPanelAuf.Tick += new System.EventHandler(TimerPanelAuf_Tick);
			this.TimerPanelZu.Interval = 5;
			this.TimerPanelZu.Tick += new System.EventHandler(TimerPanelZu_Tick);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.LightSlateGray;
			base.ClientSize = new System.Drawing.Size(540, 200);
			base.ControlBox = false;
			base.Controls.Add(this.pnlGround);
			base.DoubleBuffered = true;
			this.Font = new System.Drawing.Font("Calibri", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.ForeColor = System.Drawing.Color.Black;
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.MaximumSize = new System.Drawing.Size(540, 200);
			base.Name = "frmDateiExport";
			base.ShowInTaskbar = false;
			base.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "frmDateiExport";
			base.FormClosing += new System.Windows.Forms.FormClosingEventHandler(frmDateiExport_FormClosing);
			base.Load += new System.EventHandler(frmDateiExport_Load);
			((System.ComponentModel.ISupportInitialize)this.pnlStart_pBoxDokuPfad).EndInit();
			this.pnlStart_msButtons.ResumeLayout(false);
			this.pnlStart_msButtons.PerformLayout();
			this.pnlStart.ResumeLayout(false);
			this.pnlStart.PerformLayout();
			this.pnlCopy.ResumeLayout(false);
			this.pnlCopy.PerformLayout();
			this.pnlCopy_msButtons2.ResumeLayout(false);
			this.pnlCopy_msButtons2.PerformLayout();
			this.pnlDateiname.ResumeLayout(false);
			this.pnlDateiname.PerformLayout();
			this.pnlDateiname_msButtons.ResumeLayout(false);
			this.pnlDateiname_msButtons.PerformLayout();
			this.pnlGround.ResumeLayout(false);
			this.pnlTop.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.pBoxTop).EndInit();
			((System.ComponentModel.ISupportInitialize)this.pBoxClose).EndInit();
			base.ResumeLayout(false);
		}
	}
}
