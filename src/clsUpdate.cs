using System;
using System.IO;
using System.Net;
using System.Xml;
using System.Reflection;
using System.Diagnostics;
using System.Security.Principal;
using System.Management;
using System.Collections;
using System.Windows.Forms;

namespace Cyvolor
{
	/// <summary>
	/// Holds only static members, so no instance or state is shared between calls; every method
	/// rebuilds the log file path and its own readers and web clients.
	/// </summary>
	public class clsUpdate
	{

		#region Web-Update



		/// <summary>
		/// Returns 0 when nothing was downloaded or a step failed, 1 when a patch was downloaded, 2
		/// when setup files are present in LokalUpdateFolder (SetupDir is then set to that folder),
		/// 3 when the access key is refused and 5 when the user declines. UpdateAnwendung is not
		/// read here. Frage only controls whether the patch path asks before downloading; the setup
		/// path always asks.
		/// </summary>
		public static short WebUpdateDownload(string LokalUpdateFolder, string WebUpdateFolder, string UpdateAnwendung, bool Frage, string chkAccessKey, frmBase Basisform, out string SetupDir)
		{
			int        i;
			uint       CRC;
			// Per-user log file under LocalApplicationData\CompanyName; its path is passed to
			// clsErrorLog.Fehler with every logged error.
			FileInfo   Prog     = new FileInfo(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + @"\" + System.Windows.Forms.Application.CompanyName + @"\Cyvolor!.log");

            // The out parameter must be assigned on every path, so it starts empty and is only
            // filled on the setup path that returns 2.
            SetupDir = "";
			// update.xml is downloaded into a fixed subfolder of the user's temp folder; strUpdate
			// is its web address, joined with a forward slash.
			string UpdateXMLpath = System.IO.Path.GetTempPath()  + @"NORMETO-Update\update.xml";
			string strUpdate	 = WebUpdateFolder + @"/" + "update.xml";

			try
			{
				if(!Directory.Exists( System.IO.Path.GetTempPath()  + @"NORMETO-Update"))
				{
					Directory.CreateDirectory( System.IO.Path.GetTempPath()  + @"NORMETO-Update");
				}
				else
				{
					// Removing a leftover update.xml means the File.Exists check after the
					// download only sees a file from this run.
					if(File.Exists(UpdateXMLpath))
					{
						File.Delete(UpdateXMLpath);
					}
				}
			}
			catch(Exception e)
			{
				clsErrorLog.Fehler(16001,"Updates prüfen","clsUpdate.WebUpdateDownload (Temp-Verzeichnis erstellen/leeren)",e.Message,Prog.ToString(),Basisform);
				Basisform.MsgShow(msgTyp.Warnung,msgButton.Ok,"Cyvolor! - Updateprüfung fehlgeschlagen!","Fehler 16001 beim Prüfen auf Online-Updates!" + "\r\n" + e.Message);
				return 0;
			}

			// The four-argument FileLoad with both flags false tries once and returns false
			// silently, so this loop supplies the retries; after the third failure the method
			// returns 0 without any message.
			for(i = 0; i < 3; i++)
			{
				if(FileLoad(strUpdate, UpdateXMLpath, false, false ))
				{
					break;
				}
				if(i == 2)
				{
					return 0;
				}
			}



			// Updateelemente aus UpdateXMLpath lesen, Updatedaten vorbereiten
			ArrayList Updateobjects = new ArrayList();
			// Ends up holding the Typ attribute of the last Datei element read, and that value
			// alone selects the setup or patch branch below.
			string Modus = "";
			if(File.Exists(UpdateXMLpath))
			{
				System.Diagnostics.FileVersionInfo myFileVersionInfo = System.Diagnostics.FileVersionInfo.GetVersionInfo(Application.ExecutablePath);
				int Major = myFileVersionInfo.ProductMajorPart;
				int Minor = myFileVersionInfo.ProductMinorPart;
				int Build = myFileVersionInfo.ProductBuildPart;
				int Priva = myFileVersionInfo.ProductPrivatePart;
				int Prog_Version = Convert.ToInt32(Major.ToString() + Minor.ToString() + Build.ToString() + Priva.ToString());
				// Highest patch version whose files are currently collected; -1 lets the first
				// patch entry win.
				int Updt_Version = -1;
				int Versum = -1;
				int Upd_von;
				int Upd_bis;

				XmlTextReader xmlreader = new XmlTextReader(UpdateXMLpath);
				// With no resolver, the reader does not fetch external DTDs or entities referenced
				// by the downloaded file.
				xmlreader.XmlResolver = null;
				Updateobject obj = null;

                string _anwendung = System.Reflection.Assembly.GetExecutingAssembly().ManifestModule.Name;

				while(xmlreader.Read())
				{
					if(xmlreader.NodeType == XmlNodeType.Element)
					{
						if(xmlreader.Name == "Version")
						{
							bool weiter;
							// Reads the range of the current Version element; if the program
							// version lies outside von..bis and another Version sibling exists,
							// the reader jumps there, skipping the current element's children. It
							// stops on the first matching Version, so the next Read calls descend
							// into its Datei entries. Versum keeps the version attribute of the
							// element it stopped on.
							do
							{
								string strversion = xmlreader.GetAttribute("version");
								Versum = Convert.ToInt32(xmlreader.GetAttribute("version").Replace(".",""));
								Upd_von = Convert.ToInt32(xmlreader.GetAttribute("von").Replace(".",""));
								Upd_bis = Convert.ToInt32(xmlreader.GetAttribute("bis").Replace(".",""));

								weiter = (Prog_Version < Upd_von || Prog_Version > Upd_bis) && xmlreader.ReadToNextSibling("Version");
							} while(weiter);
						}
						else if(xmlreader.Name == "Portabel")
						{
							// Portable entries are not wanted here, so the reader jumps past the
							// Portabel subtree to the next Datei sibling.
							xmlreader.ReadToNextSibling("Datei");
						}
						else if(xmlreader.Name == "Datei")
						{
							Modus = xmlreader.GetAttribute("Typ");
							// For patches only the newest matching version is kept: a higher
							// Versum discards files collected earlier, e.g. 2134 then 2200 leaves
							// only the 2200 files. An older or equal one makes the reader skip
							// ahead past this element's subtree, so its Name entries are not
							// added.
							if(Modus == "Patch")
							{
								if(Versum > Updt_Version)
								{
									Updateobjects.Clear();
									Updt_Version = Versum;
								}
								else
								{
									xmlreader.ReadToNextSibling("Version");
								}
							}
						}
						else if(xmlreader.Name == "Name")
						{
							// Each Name element starts a new entry; the CRC, Pfad and LastWrite
							// elements that follow fill in the entry created by the most recent
							// Name.
							obj = new Updateobject();
							Updateobjects.Add(obj);
							obj.Name = xmlreader.ReadString();
						}
						else if(xmlreader.Name == "CRC")
						{
							obj.Checksum = xmlreader.ReadString();
						}
						else if(xmlreader.Name == "Pfad")
						{
							obj.Pfad = xmlreader.ReadString();
						}
						else if(xmlreader.Name == "LastWrite")
						{
							obj.LastWrite = xmlreader.ReadString();
						}
					}
				}
				xmlreader.Close();
			}
			else
			{
				clsErrorLog.Fehler(16002,"Updates prüfen","clsUpdate.WebUpdateDownload (XML-Datei im Temp-Verzeichnis einlesen)","XML-Datei nach Download nicht gefunden",Prog.ToString(),Basisform);
				Basisform.MsgShow(msgTyp.Warnung,msgButton.Ok,"Cyvolor! - Updateprüfung fehlgeschlagen!","Fehler 16002 beim Prüfen auf Online-Updates, Steuerdatei nicht gefunden!");
				return (0);
			}

			// No applicable entries means the program is current, reported as 0 without a message.
			if(Updateobjects.Count == 0)
			{
				return 0;
			}


			// ab hier wird heruntergeladen

			if(chkAccessKey != null)
			{
				// The key is checked before the user is asked anything, so a refused key ends with
				// an info message and code 3.
				if(!CheckAccessKey(chkAccessKey,WebUpdateFolder))
				{
					Basisform.MsgShow(msgTyp.Info,msgButton.Ok,"Cyvolor! - Download verweigert!","Es liegen neue Updates vor, die nach erfolgter Datenbank-Aktivierung heruntergeladen werden können!");
					return 3;
				}
			}


			// Setup mode: every collected file is stored as a .zip named after its .bin entry in
			// LokalUpdateFolder.
			if(Modus == "Update")					// Setup-Version
			{
				string strQuelle = "";
				string strZiel   = "";
				string destpath   = "";
				DirectoryInfo updateDir  = new DirectoryInfo(LokalUpdateFolder);

				// A missing folder means nothing was downloaded yet: the user is asked, the folder
				// is created, and a notice says the download is starting.
				if(!updateDir.Exists)
				{
					if(Basisform.MsgShow(msgTyp.Frage,msgButton.JaNein,"Cyvolor!-Wissensdatenbank","Es liegt eine neue Programmversion vor. Soll diese jetzt heruntergeladen werden?" ) == cyvolorResult.No)
					{
						return 5;
					}
					try
					{
						updateDir.Create();
					}
					catch(Exception e)
					{
						clsErrorLog.Fehler(16003,"neues Setup herunterladen","clsUpdate.WebUpdateDownload (Updateverzeichnis erstellen)",e.Message,Prog.ToString(),Basisform);
						Basisform.MsgShow(msgTyp.Warnung,msgButton.Ok,"Cyvolor! - Updateverzeichnis nicht vorhanden!","Fehler 16003 beim Herunterladen des Updates!" + "\r\n" + e.Message + "\r\nDas lokale Updateverzeichnis konnte nicht erstellt werden!");
						return 0;
					}

					Basisform.MsgShow(msgTyp.Info,msgButton.Ok,"Cyvolor!-Wissensdatenbank","Die Datei(en) werden heruntergeladen, Sie werden benachrichtigt, wenn der Download abgeschlossen ist.");
				}
				else
				{
					// With the folder present, the download goes ahead only if at least one
					// expected zip is missing, e.g. entry "setup.bin" is looked up as "setup.zip".
					// If all are there, it returns 0 without asking.
					bool prozeed = false;
					foreach(Updateobject obj in Updateobjects)
					{
						strQuelle = obj.Name.Replace(".bin",".zip");
						if(!(new FileInfo(updateDir.FullName + @"\" + strQuelle ).Exists))
						{
							prozeed = true;
							break;
						}
					}

					if(!prozeed)
					{
						return 0;
					}
					else
					{
						if(Basisform.MsgShow(msgTyp.Frage,msgButton.JaNein,"Cyvolor!-Wissensdatenbank","Es liegt eine neue Programmversion vor. Soll diese jetzt heruntergeladen werden?" ) == cyvolorResult.No)
						{
							return 5;
						}

						// The key is checked again after the user has confirmed, returning 3
						// silently this time.
						if(chkAccessKey != null)
						{
							if(!CheckAccessKey(chkAccessKey,WebUpdateFolder))
							{
								return 3;
							}
						}

						Basisform.MsgShow(msgTyp.Info,msgButton.Ok,"Cyvolor!-Wissensdatenbank","Die Datei(en) werden heruntergeladen, Sie werden benachrichtigt, wenn der Download abgeschlossen ist.");
					}
				}			 

				// Only zips not yet on disk are fetched, with logging, CRC check and a retry
				// prompt. An abort returns 0 but keeps the files already downloaded, so a later
				// call fetches only the rest.
				foreach(Updateobject obj in Updateobjects)
				{
					strZiel   = WebUpdateFolder + obj.Pfad + "/" + obj.Name;
					// The CRC element holds the expected CRC32 as a decimal number.
					CRC       = Convert.ToUInt32(obj.Checksum);
					strQuelle = obj.Name.Replace(".bin",".zip");
					destpath  = updateDir.ToString() + @"\" + strQuelle;  

					if( !(new FileInfo(destpath)).Exists)
					{
						if(!FileLoad(strZiel,destpath,true,true,CRC,Basisform))
						{
							Basisform.MsgShow(msgTyp.Warnung,msgButton.Ok,"Cyvolor! - Update-Download abgebrochen!","Fehler bei der Ausführung des Updates! Die Dateien wurden nicht heruntergeladen!");
							return 0;
						}
					}
				}
                // Only this path fills SetupDir, together with return code 2.
                SetupDir = updateDir.FullName;
				return 2;
			}
			else if(Modus == "Patch")				// Patch-Version
			{
				DirectoryInfo updateDir = new DirectoryInfo(LokalUpdateFolder);
				// Only the first collected entry is downloaded, saved as .msp under the name of
				// its .bin entry.
				Updateobject Patch = (Updateobject)Updateobjects[0];
				string strZiel = Patch.Name.Replace(".bin",".msp");
				string destpath = updateDir.ToString() + @"\" + strZiel;  
				// A missing folder is created after the optional prompt; if it cannot be created,
				// error 16004 is logged and 0 returned.
				if(!updateDir.Exists)
				{
					if(Frage)
					{
						if(Basisform.MsgShow(msgTyp.Frage,msgButton.JaNein,"Cyvolor!-Wissensdatenbank","Es liegen neue Programmupdates vor. Sollen diese jetzt heruntergeladen werden?" ) == cyvolorResult.No)
						{
							return 5;
						}
					}
					Basisform.MsgShow(msgTyp.Info,msgButton.Ok,"Cyvolor!-Wissensdatenbank","Die Datei(en) werden heruntergeladen, Sie werden benachrichtigt, wenn der Download abgeschlossen ist.");

					try
					{
						updateDir.Create();
					}
					catch(Exception e)
					{
						clsErrorLog.Fehler(16004,"Update herunterladen","clsUpdate.WebUpdateDownload (Updateverzeichnis erstellen)",e.Message,Prog.ToString(),Basisform);
						Basisform.MsgShow(msgTyp.Warnung,msgButton.Ok,"Cyvolor! - Updateverzeichnis nicht vorhanden!","Fehler 16004 bei der Ausführung des Updates!" + "\r\n" + e.Message + "\r\nDas lokale Updateverzeichnis konnte nicht erstellt werden!");
						return 0;
					}
				}
				else
				{
					// An existing .msp for this patch counts as already downloaded, so 0 is
					// returned without asking.
					if(new FileInfo(destpath).Exists)
					{
						return 0;
					}
					else
					{
						if(Frage)
						{
							if(Basisform.MsgShow(msgTyp.Frage,msgButton.JaNein,"Cyvolor!-Wissensdatenbank","Es liegen neue Programmupdates vor. Sollen diese jetzt heruntergeladen werden?" ) == cyvolorResult.No)
							{
								return 5;
							}
						}

						if(chkAccessKey != null)
						{
							if(!CheckAccessKey(chkAccessKey,WebUpdateFolder))
							{
								return 3;
							}
						}
						Basisform.MsgShow(msgTyp.Info,msgButton.Ok,"Cyvolor!-Wissensdatenbank","Die Datei(en) werden heruntergeladen, Sie werden benachrichtigt, wenn der Download abgeschlossen ist.");
					}
				}


				// Returns 1 only when the download and its CRC check succeed; a failed or
				// cancelled download falls through to 0.
				strZiel   = WebUpdateFolder + Patch.Pfad + "/" + Patch.Name;
				CRC       = Convert.ToUInt32(Patch.Checksum);
				if( FileLoad(strZiel,destpath,true,true,CRC,Basisform) )
				{
					return 1;
				}
			}
			return 0;

		}




		/// <summary>
		/// Same flow as the patch path of WebUpdateDownload, but it reads the portable entries of
		/// update.xml and writes the files into an Update folder beside the executable. Returns 0
		/// on failure or when nothing applies, 1 when all files were downloaded, 3 when the key is
		/// refused and 5 when the user declines.
		/// </summary>
		public static short WebUpdateDownloadPortabel(string WebUpdateFolder, frmBase Basisform, string chkAccessKey, bool Frage)
		{
			int i;
			uint CRC;

			// update.xml is cached in the folder given by Basisform.DateiCache instead of the temp
			// folder.
			string UpdateXMLpath = Basisform.DateiCache.FullName + @"\update.xml";;
			string strUpdate     = WebUpdateFolder + @"/" + "update.xml";

			// A leftover file that cannot be deleted stops the check with 0.
			if(File.Exists(UpdateXMLpath))
			{
				try
				{
					File.Delete(UpdateXMLpath);
				}
				catch(Exception e)
				{
					Basisform.MsgShow(msgTyp.Warnung,msgButton.Ok,"Cyvolor! - Updateprüfung fehlgeschlagen!","Fehler beim Prüfen auf Online-Updates!" + "\r\n" + e.Message);
					return 0;
				}
			}

			// Single silent attempts repeated up to three times, as in WebUpdateDownload.
			for(i = 0; i < 3; i++)
			{
				if(FileLoad(strUpdate, UpdateXMLpath, false , false))
				{
					break;
				}
				if(i == 2)
				{
					return 0;
				}
			}

			// Updateelemente aus UpdateXMLpath lesen, Updatedaten vorbereiten
			ArrayList Updateobjects = new ArrayList();

			if(File.Exists(UpdateXMLpath))
			{
				System.Diagnostics.FileVersionInfo myFileVersionInfo = System.Diagnostics.FileVersionInfo.GetVersionInfo(Application.ExecutablePath);
				int Major = myFileVersionInfo.ProductMajorPart;
				int Minor = myFileVersionInfo.ProductMinorPart;
				int Build = myFileVersionInfo.ProductBuildPart;
				int Priva = myFileVersionInfo.ProductPrivatePart;
				int Prog_Version = Convert.ToInt32(Major.ToString() + Minor.ToString() + Build.ToString() + Priva.ToString());
				int Updt_Version = -1;
				// No patch ranking is done here, so Versum and Updt_Version only take part in the
				// range test.
				int Versum;
				int Upd_von;
				int Upd_bis;

				XmlTextReader xmlreader = new XmlTextReader(UpdateXMLpath);
				xmlreader.XmlResolver = null;
				Updateobject obj = null;

				string _anwendung = System.Reflection.Assembly.GetExecutingAssembly().ManifestModule.Name;

				while(xmlreader.Read())
				{
					if(xmlreader.NodeType == XmlNodeType.Element)
					{
						if(xmlreader.Name == "Version")
						{
							bool weiter;
							do
							{
								string strversion = xmlreader.GetAttribute("version");
								Versum = Convert.ToInt32(xmlreader.GetAttribute("version").Replace(".",""));
								Upd_von = Convert.ToInt32(xmlreader.GetAttribute("von").Replace(".",""));
								Upd_bis = Convert.ToInt32(xmlreader.GetAttribute("bis").Replace(".",""));

								// Same range selection as in WebUpdateDownload: the reader stops
								// on the first Version whose von..bis contains the program
								// version.
								weiter = (Prog_Version < Upd_von || Prog_Version > Upd_bis) && xmlreader.ReadToNextSibling("Version");
							} while(weiter);
						}
						else if(xmlreader.Name == "Datei")
						{
							// The mirror image of the non-portable reader: Datei subtrees are
							// skipped by jumping to the Portabel sibling.
							xmlreader.ReadToNextSibling("Portabel");
						}
						else if(xmlreader.Name == "DateiP")
						{
							// Here the file name comes from the Name attribute of DateiP instead
							// of a child element; CRCP, PfadP and LastWriteP fill in the entry
							// last created.
							obj = new Updateobject();
							Updateobjects.Add(obj);
							obj.Name = xmlreader.GetAttribute("Name");
						}
						else if(xmlreader.Name == "CRCP")
						{
							obj.Checksum = xmlreader.ReadString();
						}
						else if(xmlreader.Name == "PfadP")
						{
							obj.Pfad = xmlreader.ReadString();
						}
						else if(xmlreader.Name == "LastWriteP")
						{
							obj.LastWrite = xmlreader.ReadString();
						}
					}
				}
				xmlreader.Close();
			}
			else
			{
				Basisform.MsgShow(msgTyp.Warnung,msgButton.Ok,"Cyvolor! - Updateprüfung fehlgeschlagen!","Fehler beim Prüfen auf Online-Updates, Steuerdatei nicht gefunden!");
				return (0);
			}
			if(Updateobjects.Count == 0)
			{
				return 0;
			}

			// As in the non-portable flow, the key is checked before and again after the optional
			// prompt; only the first refusal shows a message.
			if(chkAccessKey != null)
			{
				if(!CheckAccessKey(chkAccessKey,WebUpdateFolder))
				{
					Basisform.MsgShow(msgTyp.Info,msgButton.Ok,"Cyvolor! - Download verweigert!","Es liegen neue Updates vor, die nach erfolgter Datenbank-Aktivierung heruntergeladen werden können!");
					return 3;
				}
			}

			if(Frage)
			{
				if(Basisform.MsgShow(msgTyp.Frage,msgButton.JaNein,"Cyvolor!-Wissensdatenbank","Es liegen neue Programmupdates vor. Sollen diese jetzt heruntergeladen werden?" ) == cyvolorResult.No)
				{
					return 5;
				}
			}

			if(chkAccessKey != null)
			{
				if(!CheckAccessKey(chkAccessKey,WebUpdateFolder))
				{
					return 3;
				}
			}
			Basisform.MsgShow(msgTyp.Info,msgButton.Ok,"Cyvolor!-Wissensdatenbank","Die Datei(en) werden heruntergeladen, Sie werden benachrichtigt, wenn der Download abgeschlossen ist.");

			// ab hier wird heruntergeladen
			DirectoryInfo updateDir = new DirectoryInfo(Application.StartupPath + @"\Update");

			// The Update folder beside the executable is deleted with its contents and then
			// recreated, so it only ever holds the files of this download; failure at either step
			// returns 0.
			if(updateDir.Exists)
			{
				try
				{
					updateDir.Delete(true);
				}
				catch(Exception e)
				{
					Basisform.MsgShow(msgTyp.Error,msgButton.Ok,"Cyvolor! - Update abgebrochen","Das Udpdate-Downloadverzeichnis\r\n\"" + updateDir.FullName + "\"\r\nkonnte nicht gelöscht werden." + "\r\n" + e.Message);
					return 0;
				}
			}
			try
			{
				updateDir.Create();
			}
			catch(Exception e)
			{

				Basisform.MsgShow(msgTyp.Error,msgButton.Ok,"Cyvolor! - Update abgebrochen","Das Udpdate-Downloadverzeichnis\r\n\"" + updateDir.FullName + "\"\r\nkonnte nicht erstellt werden." + "\r\n" + e.Message);
				return 0;
			}

			// Each .bin entry is stored under its real file type: default.bin keeps its name, and
			// the three other known names get .exe, .pdf or .dll.
			foreach(Updateobject obj in Updateobjects)
			{
				string strZiel = WebUpdateFolder + obj.Pfad + "/" + obj.Name;
				string strQuelle = "";
				CRC = Convert.ToUInt32(obj.Checksum);
				
				if(obj.Name == "default.bin")
				{
					strQuelle = obj.Name;
				}
				else if(obj.Name == "Cyvolor!.bin")
				{
					strQuelle = obj.Name.Replace(".bin",".exe");
				}
				else if(obj.Name == "Cyvolor!Softwarehandbuch.bin")
				{
					strQuelle = obj.Name.Replace(".bin",".pdf");
				}
				else if(obj.Name == "Interop.JRO.bin")
				{
					strQuelle = obj.Name.Replace(".bin",".dll");
				}

				string destpath = updateDir.ToString() + @"\" + strQuelle;  
				FileInfo di = new FileInfo(destpath);

				// With Fehlerprotokoll false, a failed download returns false at once without
				// logging or prompting. A CRC mismatch still offers a retry because Wiederholung
				// is true. Any failure removes the whole folder so no partial set is left behind.
				if(!FileLoad(strZiel,destpath,false,true,CRC,Basisform))
				{
					Basisform.MsgShow(msgTyp.Warnung,msgButton.Ok,"Cyvolor! - Update-Download abgebrochen!","Fehler bei der Ausführung des Updates! Die Dateien wurden nicht heruntergeladen!");
					try
					{
						updateDir.Delete(true);
						
					}
					catch(Exception e2)
					{
						Basisform.MsgShow(msgTyp.Error,msgButton.Ok,"Cyvolor! - Temp-Verzeichnis löschen","Das Udpdate-Downloadverzeichnis \"" + updateDir.FullName + "\" konnte nicht gelöscht werden. Sie können es nach Programmende löschen.");
					}
					return 0;
				}
			}
			// Reached only after every entry was downloaded and passed its CRC check.
			return 1;
		}




		/// <summary>
		/// Returns true when an installation was started or the user was sent to install a setup by
		/// hand, telling the caller that the program should end. Otherwise it returns false, also
		/// when UpdateFolder does not exist. Basisform may be null and is only passed through to
		/// the message and log helpers.
		/// </summary>
		internal static bool CheckForUpdate(string UpdateFolder, string UpdateAnwendung, frmBase Basisform = null)
		{
			FileInfo   Prog     = new FileInfo(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + @"\" + System.Windows.Forms.Application.CompanyName + @"\Cyvolor!.log");
			bool       beenden  = false;

			// --------------
			// lokale Updates
			// --------------

			DirectoryInfo updateDir = new DirectoryInfo(UpdateFolder);
			System.Diagnostics.FileVersionInfo myFileVersionInfo = System.Diagnostics.FileVersionInfo.GetVersionInfo(Application.ExecutablePath);

			int Major = myFileVersionInfo.ProductMajorPart;
			int Minor = myFileVersionInfo.ProductMinorPart;
			int Build = myFileVersionInfo.ProductBuildPart;
			int Priva = myFileVersionInfo.ProductPrivatePart;

			int Updt_Version = -1;
			int Prog_Version = Convert.ToInt32(Major.ToString() + Minor.ToString() + Build.ToString() + Priva.ToString());

			if(updateDir.Exists)
			{
				ArrayList list = new ArrayList();
				FileInfo[] dir = updateDir.GetFiles();
				string updateFile;
				string ext;

				foreach(FileInfo f in dir)
				{
					updateFile = f.Name;
					// Only files named with the UpdateAnwendung prefix take part. A fixed prefix
					// and the extension are stripped and the rest must parse as the version
					// number. Files that do not parse are deleted.
					if(updateFile.StartsWith( UpdateAnwendung ))
					{
						ext = f.Extension;
						updateFile = updateFile.Replace("Cyvolor_","");
						updateFile = updateFile.Replace(ext,"");
						try
						{
							Updt_Version = Convert.ToInt32(updateFile);
						}
						catch
						{
							try
							{
								f.Delete();
							}
							catch(Exception e)
							{
								clsMsg.show(msgTyp.Info,msgButton.Ok,"Cyvolor!-Wissensdatenbank","Fehler beim Löschen der fehlerhaften Update-Datei \"" + f.Name + "\"." + "\r\n" + e.Message, Basisform);								
							}
							continue;
						}

						// Newer versions are collected, older ones deleted; a file equal to the
						// program version is left on disk and not collected.
						if(Updt_Version > Prog_Version)
						{
							list.Add(updateFile);
						}
						else if(Updt_Version < Prog_Version)
						{
							// aktuelle veraltete Updatedateien löschen
							try
							{
								f.Delete();
							}
							catch(Exception e)
							{
								clsMsg.show(msgTyp.Info,msgButton.Ok,"Cyvolor!-Wissensdatenbank","Fehler beim Löschen einer veralteten Update-Datei." + "\r\n" + e.Message, Basisform);
							}
						}
					}
					else
					{
						// fehlerhafte Updatedateien löschen
						try
						{
							// Every file without the UpdateAnwendung prefix is deleted, so the
							// folder ends up holding only update files.
							f.Delete();
						}
						catch(Exception e)
						{
							clsMsg.show(msgTyp.Info,msgButton.Ok,"Cyvolor!-Wissensdatenbank","Fehler beim Löschen der Datei \"" + f.Name + "\"." + "\r\n" + e.Message, Basisform);
						}					
					}
				}

				// vorhandene aktuelle Updatedateien zählen 
				if(list.Count > 0)
				{
					// The list holds strings, so Sort orders them as text and the last entry is
					// taken as the newest. If the list stayed empty, Updt_Version keeps the last
					// parsed value, which was not newer, or -1, so no installation is offered.
					list.Sort();
					string ver = list[list.Count - 1].ToString();
					try
					{
						Updt_Version = Convert.ToInt32(ver);
					}
					catch
					{
						clsMsg.show(msgTyp.Info,msgButton.Ok,"Cyvolor!-Wissensdatenbank","Fehler beim Einlesen der Update-Dateien. Bitte löschen Sie alle Dateien im Update-Verzeichnis" + "\r\n" + updateDir.FullName + "\r\n" + "und prüfen erneuet auf Web-Updates!", Basisform);
						return(beenden);
					}
				}

				// Updateinstallation starten
				if(Updt_Version > Prog_Version)
				{
					// A result of 0 from clsMsg.show is taken as confirmation.
					if(clsMsg.show(msgTyp.Frage,msgButton.JaNein,"Cyvolor!-Wissensdatenbank","Es liegen neue Programmupdates vor. Sollen diese jetzt installiert werden?", Basisform ) == 0)
					{
						// The patch is looked up as UpdateAnwendung plus version plus .msp, e.g.
						// prefix "App" and 2200 give App2200.msp.
						string lokPath = UpdateFolder + @"\" + UpdateAnwendung + Updt_Version.ToString() + ".msp";
						FileInfo upd = new FileInfo(lokPath);
						if(upd.Exists)
						{
							try
							{
								// Administratorberechtigung überprüfen / herstellen
								ProcessStartInfo StartInfo = new ProcessStartInfo();

								WindowsPrincipal principal = new WindowsPrincipal(WindowsIdentity.GetCurrent());
								// Without administrator rights, the runas verb through the shell
								// makes Windows ask for elevation before msiexec runs.
								if(!principal.IsInRole(WindowsBuiltInRole.Administrator))
								{
									StartInfo.UseShellExecute = true;
									StartInfo.Verb = "runas";
								}

								// Laut https://docs.microsoft.com/en-us/windows/win32/msi/updating-an-administrative-installation-image#using-msiexec-to-update-an-administrative-installation-image
								// muss der Parameter-String in Anführungszeichen gesetzt werden.				
								StartInfo.FileName = "msiexec.exe";
								StartInfo.Arguments = "/p \"" + lokPath + "\"";

								// Neue Version installieren und Programm beenden
								Process.Start(StartInfo);
								// Set after Process.Start returns, so a failure to start,
								// including a declined elevation prompt that throws, is logged as
								// 16005 and leaves the result false.
								beenden = true;
							}
							catch(Exception e)
							{
								clsErrorLog.Fehler(16005,"Update durchführen","clsUpdate.CheckForUpdate (lokales Update installieren!)",e.Message,Prog.ToString(),Basisform);
								clsMsg.show(msgTyp.Warnung,msgButton.Ok,"Cyvolor! - Update fehlgeschlagen!","Fehler 16005 bei der Ausführung des Updates!" + "\r\n" + e.Message, Basisform);
							}
						}
						else
						{
							// Without an .msp, a setup zip of the same version makes the method
							// open the folder in Explorer and ask the user to uninstall and run
							// the setup by hand.
							FileInfo upd2 = new FileInfo(UpdateFolder + @"\" + UpdateAnwendung + Updt_Version.ToString() + ".zip");

							if(upd2.Exists)
							{
								// Arbeitsverzeichnis öffnen
								System.Diagnostics.Process.Start("explorer.exe", " /e, " + UpdateFolder);

								// einfach beenden
								clsMsg.show(msgTyp.Info,msgButton.Ok,"Cyvolor! - Update-Installation!","Cyvolor! wird jetzt beendet, bitte deinstallieren Sie diese Cyvolor!Version. Anschliessend entpacken Sie die ZIP-Datei \"" + upd2.Name + "\" und führen die Setup.exe aus!", Basisform);
								beenden = true;
							}
						}
					}
				}
			}
			return(beenden);
		}



		/// <summary>
		/// Downloads quelle to ziel and returns whether it succeeded, with no content check. With
		/// Fehlerprotokoll false it tries once and fails silently. With Fehlerprotokoll true each
		/// failure is logged as 16006, and if Wiederholung is also true the user may retry;
		/// otherwise the partial file is deleted and false returned.
		/// </summary>
		private static bool FileLoad(string quelle, string ziel, bool Fehlerprotokoll, bool Wiederholung)
		{
			FileInfo       Prog     = new FileInfo(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + @"\" + System.Windows.Forms.Application.CompanyName + @"\Cyvolor!.log");
			FileInfo       di       = new FileInfo(ziel);
			bool           ret      = true;
			string         fehler   = String.Empty;

			while(true)
			{
				// A new WebClient with caching disabled is created on every attempt, so a retry
				// fetches the server copy again instead of a cached one.
				WebClient      WC       = new WebClient();
				System.Net.Cache.RequestCachePolicy policy = new System.Net.Cache.RequestCachePolicy(System.Net.Cache.RequestCacheLevel.NoCacheNoStore);
				WC.CachePolicy   = policy;

				try
				{
					try
					{
						// Any existing target is removed first; a missing file or a failed delete
						// is ignored and the download overwrites the target.
						di.Delete();
					}
					catch{}

					WC.DownloadFile(quelle, ziel);
					ret = true;
					break;
				}
				catch(Exception e)
				{
					if(Fehlerprotokoll)
					{
						clsErrorLog.Fehler(16006,"Update herunterladen","clsUpdate.CheckForUpdate (Update hernterladen)",e.Message,Prog.ToString(),null);
						if(Wiederholung)
						{
							// Any answer other than 0 ends the retries with false; 0 loops back
							// for another attempt.
							if(clsMsg.show(msgTyp.Frage,msgButton.JaNein,"Cyvolor!  -Download fehlgeschlagen!","Fehler 16006 beim Herunterladen der Datei! Erneut versuchen?", (frmBase)null ) != 0)
							{
								ret = false;
								break;
							}
						}
						else
						{
							try
							{
								di.Delete();
							}
							catch{}
							ret = false;
							break;
						}
					}
					else
					{
						ret = false;
						break;
					}
				}
			}
			return(ret);
		}



		/// <summary>
		/// Like the four-argument overload, but the downloaded file must also match the expected
		/// CRC32 from update.xml. A mismatch deletes the file and, if Wiederholung is set, offers a
		/// retry even when Fehlerprotokoll is false. Download exceptions are only logged (16007)
		/// and offered for retry when Fehlerprotokoll is true. Returns true only on a matching
		/// checksum.
		/// </summary>
		private static bool FileLoad(string quelle, string ziel, bool Fehlerprotokoll, bool Wiederholung, uint crc, frmBase Basisform)
		{
			FileInfo       Prog     = new FileInfo(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + @"\" + System.Windows.Forms.Application.CompanyName + @"\Cyvolor!.log");

			CRC            checksum = new CRC();
			FileInfo       di       = new FileInfo(ziel);

			while(true)
			{
				WebClient      WC       = new WebClient();
				System.Net.Cache.RequestCachePolicy policy = new System.Net.Cache.RequestCachePolicy(System.Net.Cache.RequestCacheLevel.NoCacheNoStore);
				WC.CachePolicy   = policy;

				try
				{
					try
					{
						di.Delete();
					}
					catch{}

					WC.DownloadFile(quelle, ziel);
					// CRC.GetCRC32 computes the checksum of the saved file, and it is compared
					// with the expected value parsed from the CRC element.
					if(checksum.GetCRC32(ziel,Basisform) == crc)
					{
						return true;
					}
					else
					{
						try
						{
							di.Delete();
						}
						catch{}

						if(Wiederholung)
						{
							if(clsMsg.show(msgTyp.Frage,msgButton.JaNein,"Cyvolor! - Download fehlgeschlagen!","CRC-Prüfung der heruntergeladenen Datei fehlerhaft! Erneut versuchen?", Basisform ) != 0)
							{
								break;
							}
						}
						else
						{
							return false;
						}
					}
				}
				catch(Exception e)
				{
					try
					{
						// A partly written target is removed before any decision, so a failed
						// attempt never leaves a file that later existence checks would take as a
						// finished download.
						di.Delete();
					}
					catch{}

					if(Fehlerprotokoll)
					{
						clsErrorLog.Fehler(16007,"Update herunterladen","clsUpdate.WebUpdateDownload (Update herunterladen)",e.Message,Prog.ToString(),Basisform);
						if(Wiederholung)
						{
							if(clsMsg.show(msgTyp.Frage,msgButton.JaNein,"Cyvolor! - Download fehlgeschlagen!","Fehler 16007 beim Herunterladen der Datei! Erneut versuchen?", Basisform ) != 0)
							{
								break;
							}
						}
						else
						{
							return false;
						}
					}
					else
					{
						return false;
					}
				}
			}
			// Reached only when the user declines a retry.
			return false;
		}



		/// <summary>
		/// Returns true when the decrypted text of activate.bin in the web folder contains key. Any
		/// network, read or decryption exception yields false, so an unreachable server counts as a
		/// refused key.
		/// </summary>
		public static bool CheckAccessKey(string key, string UpdateFolder)
		{
			try
			{
				WebRequest request = WebRequest.Create(UpdateFolder + "/activate.bin");
				WebResponse response = request.GetResponse();
				Stream dataStream = response.GetResponseStream();
				StreamReader reader = new StreamReader(dataStream);
				string crypted = reader.ReadToEnd();
				reader.Close();

				string result = string.Empty;

				// An empty response skips decryption and leaves result empty, which the Contains
				// test then checks as it is.
				clsKryptoString kdb_xml = new clsKryptoString("KRYPTO_SCHLUESSEL_PLATZHALTER");
				if(!string.IsNullOrEmpty(crypted))
					result = kdb_xml.DecryptData(crypted,false,null);

				if(result.Contains(key))
				{
					return true;
				}
				else
				{
					return false;
				}
			}
			catch
			{
				return false;
			}
		}

        /// <summary>
        /// One file entry from update.xml: Name is the .bin name on the server, Checksum the
        /// decimal CRC32 text, Pfad the path segment placed between the web folder and the name,
        /// and LastWrite is stored as read.
        /// </summary>
        public class Updateobject
        {
            /// <summary>
            /// Fields start empty rather than null, so a property that update.xml never sets still
            /// reads as an empty string.
            /// </summary>
            private string _name = string.Empty;
            private string _modus = string.Empty;
            private string _version = string.Empty;
            private string _checksum = string.Empty;
            private string _pfad = string.Empty;
            private string _lastwrite = string.Empty;

            public Updateobject()
            {
                  
            }

            public string Name
            {
                get { return _name;}
                set { _name = value;}
            }
            public string Modus
            {
                get { return _modus;}
                set { _modus = value;}
            }
            public string Version
            {
                get { return _version;}
                set { _version = value;}
            }
            public string Checksum
            {
                get { return _checksum;}
                set { _checksum = value;}
            }
            public string Pfad
            {
                get { return _pfad;}
                set { _pfad = value;}
            }
            public string LastWrite
            {
                get { return _lastwrite;}
                set { _lastwrite = value;}
            }
        }

        /// <summary>
        /// Pairs a short result code with a folder path, the same shape as WebUpdateDownload's
        /// return value and its SetupDir out parameter.
        /// </summary>
        public class MyUpdateDownload
        {
            public short Download;
            public string DownloadDir;
            public MyUpdateDownload(short download, string downloaddir)
            {
                Download = download;
                DownloadDir = downloaddir;
            }
        }
        #endregion


    }
}
