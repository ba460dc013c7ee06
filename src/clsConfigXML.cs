/*
 * Keeps the program's settings either in a config.xml next to the executable or in the application
 * settings, depending on frmBase.Portabel. XMLConfigEinlesen loads that file and passes it through
 * PruefeXML. PruefeXML removes unknown elements, fills empty ones and inserts missing ones from
 * the application settings. When the file does not exist, ErstelleXML builds it instead. Suchen
 * and Schreiben are the entry points for single values: they route either to
 * SuchenXML/SchreibenXML on a given XmlDocument or to SuchenApp/SchreibenApp. Each change these
 * methods make to an XML document is saved to disk right away.
 */
using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace Cyvolor
{
    /// <summary>
    /// All members are static and hold no state. XMLConfigEinlesen, PruefeXML and SchreibenXML each
    /// rebuild the same path from Application.StartupPath, so they read and write the same
    /// config.xml.
    /// </summary>
    class clsConfigXML
    {

        /// <summary>
        /// In dieser Klasse sollen die XML-Datei-Zugriffsmethoden gesammelt werden.
        /// </summary>


        /// <summary>
        /// öffnet die Konfigurationsdatei und liest sie ein
        /// </summary>
        /// <returns>XML-Dokument</returns>
        public static XmlDocument XMLConfigEinlesen()
        {
            XmlDocument xmlDoc;
            // The file name is fixed here and built the same way in PruefeXML and SchreibenXML, so
            // changing it here alone would split reading and writing across two files.
            string Datei = Application.StartupPath + "\\config.xml";
            // An existing file is loaded and repaired, and a missing one is created with defaults.
            // Either way the caller gets a document or null, and null means a message box has
            // already been shown.
            if (new FileInfo(Datei).Exists)
            {
                //Konfigdatei ist vorhanden
                xmlDoc = new XmlDocument();
                try
                {
                    // Exceptions from Load, for example for malformed XML, and from the saves
                    // inside PruefeXML both end in the catch below.
                    xmlDoc.Load(Datei);
                    // PruefeXML edits xmlDoc in place and saves it, so the document returned here
                    // is already the repaired one.
                    PruefeXML(xmlDoc);
                    return xmlDoc;
                }
                catch (Exception ex)
                {
                    // The text asks the user to delete the file, because a missing file is rebuilt
                    // by ErstelleXML on the next start.
                    clsMsg.show(msgTyp.Error, msgButton.Ok, "Cyvolor! - Programmabbruch!", "Fehler beim Lesen der Konfigurationsdatei\r\n\"" + Datei + "\"" + "\r\nBitte löschen Sie diese Datei und starten Cyvolor! neu.", null);
                    return null;
                }
            }
            else
            {
                //neue Konfigdatei erstellen
                try
                {
                    // ErstelleXML both writes the new file and returns the same document, so no
                    // reload is needed.
                    xmlDoc = ErstelleXML(Datei);
                    return xmlDoc;
                }
                catch (Exception ex)
                {
                    clsMsg.show(msgTyp.Error, msgButton.Ok, "Cyvolor! - Programmabbruch", "Fehler beim Erstellen der Konfigurationsdatei!\r\n\r\n" + ex.Message, null);
                }
                // Reached only after the catch above has shown its message.
                return null;

            }
        }

        /// <summary>
        /// prüft eine vorgelegte Konfigurations-XML-Datei auf Fehler und korrigiert ggf.
        /// </summary>
        /// <param name="xmlDoc">XML-Dokument</param>
        private static void PruefeXML(XmlDocument xmlDoc)
        {
            //Vorbelegungen
            string[] ar_standard = { "StrCon", "UserName", "ApplicationVersion", "Animation", "WebUpdate", "FavoritenDock", "LsgDisplay", "CyvolorWidth", "CyvolorHeight", "Maximized" };
            // alist collects the names of known elements found in the file, and the second pass
            // adds each name from ar_standard that is not in it. ar_standard lists the names in
            // the same order ErstelleXML writes them.
            ArrayList alist = new ArrayList();
            string Datei = Application.StartupPath + "\\config.xml";

            //Fehlende Parameter ergänzen
            foreach (XmlNode nw in xmlDoc)
            {
                // Only the top-level element named Einstellungen is examined; the XML declaration
                // and any other top-level node are skipped.
                if (nw.Name == "Einstellungen")
                {
                    // Walks the children from last to first so that removing a child never shifts
                    // a child not yet visited. Example with three children: removing index 1 only
                    // moves the already checked index 2 down to 1.
                    for (int i = nw.ChildNodes.Count - 1; i >= 0; i--)
                    {
                        // Every child node is compared by name, comments included (their name is
                        // #comment), so anything other than the ten known elements falls through
                        // to the final else and is removed with an immediate save.
                        XmlNode n = nw.ChildNodes[i];
                        //alle vorhandenen Parameter abklappern
                        if (n.Name == "StrCon")
                        {
                            // StrCon and UserName are accepted even when empty; only the other
                            // eight known elements are refilled from defaults.
                            string Settings = "StrCon";
                            alist.Add(Settings);
                        }
                        else if (n.Name == "UserName")
                        {
                            string Settings = "UserName";
                            alist.Add(Settings);
                        }
                        else if (n.Name == "ApplicationVersion")
                        {
                            // An empty value is replaced by the application setting. SchreibenXML
                            // writes it into the element of that name and saves the file at once.
                            if (n.InnerText == "")
                            {
                                SchreibenXML("ApplicationVersion", Properties.Settings.Default.ApplicationVersion, xmlDoc);
                            }
                            string Settings = "ApplicationVersion";
                            alist.Add(Settings);
                        }
                        else if (n.Name == "Animation")
                        {
                            if (n.InnerText == "")
                            {
                                SchreibenXML("Animation", Properties.Settings.Default.Animation, xmlDoc);
                            }
                            string Settings = "Animation";
                            alist.Add(Settings);
                        }
                        else if (n.Name == "WebUpdate")
                        {
                            if (n.InnerText == "")
                            {
                                SchreibenXML("WebUpdate", Properties.Settings.Default.WebUpdate, xmlDoc);
                            }
                            string Settings = "WebUpdate";
                            alist.Add(Settings);
                        }
                        else if (n.Name == "FavoritenDock")
                        {
                            if (n.InnerText == "")
                            {
                                SchreibenXML("FavoritenDock", Properties.Settings.Default.FavoritenDock, xmlDoc);
                            }
                            string Settings = "FavoritenDock";
                            alist.Add(Settings);
                        }
                        else if (n.Name == "LsgDisplay")
                        {
                            if (n.InnerText == "")
                            {
                                SchreibenXML("LsgDisplay", Properties.Settings.Default.LsgDisplay, xmlDoc);
                            }
                            string Settings = "LsgDisplay";
                            alist.Add(Settings);
                        }
                        else if (n.Name == "CyvolorWidth")
                        {
                            if (n.InnerText == "")
                            {
                                SchreibenXML("CyvolorWidth", Properties.Settings.Default.CyvolorWidth, xmlDoc);
                            }
                            string Settings = "CyvolorWidth";
                            alist.Add(Settings);
                        }
                        else if (n.Name == "CyvolorHeight")
                        {
                            if (n.InnerText == "")
                            {
                                SchreibenXML("CyvolorHeight", Properties.Settings.Default.CyvolorHeight, xmlDoc);
                            }
                            string Settings = "CyvolorHeight";
                            alist.Add(Settings);
                        }
                        else if (n.Name == "Maximized")
                        {
                            if (n.InnerText == "")
                            {
                                SchreibenXML("Maximized", Properties.Settings.Default.Maximized, xmlDoc);
                            }
                            string Settings = "Maximized";
                            alist.Add(Settings);
                        }
                        else
                        {
                            //löschen, weil Parameter nicht bekannt ist
                            nw.RemoveChild(n);
                            //speichern
                            xmlDoc.Save(Datei);
                        }
                    }
                }
            }

            //alle im Standard-ArrayList vorhandenen, bisher undefinierten Werte anhängen
            foreach (String s in ar_standard)
            {
                // Falls back to the document's first child, which in a file from ErstelleXML is
                // the XML declaration, and is replaced by the Einstellungen element whenever one
                // exists. The search is repeated for every name in ar_standard.
                XmlNode Knoten = xmlDoc.ChildNodes[0];
                foreach (XmlNode n in xmlDoc)
                {
                    if (n.Name == "Einstellungen")
                    {
                        Knoten = n;
                    }
                }
                // Only names not seen in the first pass are added. An element that is present,
                // even an empty StrCon, is left as it is.
                if (!alist.Contains(s))
                {
                    //StrCon
                    if (s == "StrCon")
                    {
                        XmlNode xmlNode_StrCon = xmlDoc.CreateElement("StrCon");
                        xmlNode_StrCon.InnerText = "";
                        // Each missing element is inserted before the child at a fixed index, so
                        // when the elements ahead of it exist it lands where a new file has it.
                        // Example: with Animation missing, index 3 holds WebUpdate, so Animation
                        // goes between ApplicationVersion and WebUpdate. When the index lies past
                        // the end, the indexer yields null and InsertBefore appends at the end.
                        Knoten.InsertBefore(xmlNode_StrCon, Knoten.ChildNodes[0]);
                        // Saved after each insert, so additions made before a failure stay on
                        // disk. Exceptions here reach the catch in XMLConfigEinlesen.
                        xmlDoc.Save(Datei);
                    }
                    //UserName
                    else if (s == "UserName")
                    {
                        XmlNode xmlNode_UserName = xmlDoc.CreateElement("UserName");
                        xmlNode_UserName.InnerText = "";
                        // ErstelleXML writes an empty UserName, but a missing UserName is filled
                        // here from the application settings.
                        xmlNode_UserName.InnerText = Properties.Settings.Default.UserName;
                        Knoten.InsertBefore(xmlNode_UserName, Knoten.ChildNodes[1]);
                        xmlDoc.Save(Datei);
                    }
                    //ApplicationVersion
                    else if (s == "ApplicationVersion")
                    {
                        XmlNode xmlNode_ApplicationVersion = xmlDoc.CreateElement("ApplicationVersion");
                        xmlNode_ApplicationVersion.InnerText = Properties.Settings.Default.ApplicationVersion;
                        Knoten.InsertBefore(xmlNode_ApplicationVersion, Knoten.ChildNodes[2]);
                        xmlDoc.Save(Datei);
                    }
                    //Animation
                    else if (s == "Animation")
                    {
                        XmlNode xmlNode_Animation = xmlDoc.CreateElement("Animation");
                        xmlNode_Animation.InnerText = Properties.Settings.Default.Animation.ToString();
                        Knoten.InsertBefore(xmlNode_Animation, Knoten.ChildNodes[3]);
                        xmlDoc.Save(Datei);
                    }
                    //WebUpdate
                    else if (s == "WebUpdate")
                    {
                        XmlNode xmlNode_WebUpdate = xmlDoc.CreateElement("WebUpdate");
                        // The value is stored as ToString text, which for a bool is True or False;
                        // SuchenXML reads WebUpdate and Maximized back with Convert.ToBoolean.
                        xmlNode_WebUpdate.InnerText = Properties.Settings.Default.WebUpdate.ToString();
                        Knoten.InsertBefore(xmlNode_WebUpdate, Knoten.ChildNodes[4]);
                        xmlDoc.Save(Datei);
                    }
                    //FavoritenDock
                    else if (s == "FavoritenDock")
                    {
                        XmlNode xmlNode_FavDock = xmlDoc.CreateElement("FavoritenDock");
                        xmlNode_FavDock.InnerText = Properties.Settings.Default.FavoritenDock.ToString();
                        Knoten.InsertBefore(xmlNode_FavDock, Knoten.ChildNodes[6]);
                        xmlDoc.Save(Datei);
                    }
                    //LsgDisplay
                    else if (s == "LsgDisplay")
                    {
                        XmlNode xmlNode_LsgDisplay = xmlDoc.CreateElement("LsgDisplay");
                        xmlNode_LsgDisplay.InnerText = Properties.Settings.Default.LsgDisplay.ToString();
                        Knoten.InsertBefore(xmlNode_LsgDisplay, Knoten.ChildNodes[7]);
                        xmlDoc.Save(Datei);
                    }
                    //CyvolorWidth
                    else if (s == "CyvolorWidth")
                    {
                        XmlNode xmlNode_CyvolorWidth = xmlDoc.CreateElement("CyvolorWidth");
                        xmlNode_CyvolorWidth.InnerText = Properties.Settings.Default.CyvolorWidth.ToString();
                        Knoten.InsertBefore(xmlNode_CyvolorWidth, Knoten.ChildNodes[8]);
                        xmlDoc.Save(Datei);
                    }
                    //CyvolorHeight
                    else if (s == "CyvolorHeight")
                    {
                        XmlNode xmlNode_CyvolorHeight = xmlDoc.CreateElement("CyvolorHeight");
                        xmlNode_CyvolorHeight.InnerText = Properties.Settings.Default.CyvolorHeight.ToString();
                        Knoten.InsertBefore(xmlNode_CyvolorHeight, Knoten.ChildNodes[9]);
                        xmlDoc.Save(Datei);
                    }
                    //Maximized
                    else if (s == "Maximized")
                    {
                        XmlNode xmlNode_Maximized = xmlDoc.CreateElement("Maximized");
                        xmlNode_Maximized.InnerText = Properties.Settings.Default.Maximized.ToString();
                        Knoten.InsertBefore(xmlNode_Maximized, Knoten.ChildNodes[10]);
                        xmlDoc.Save(Datei);
                    }

                }
            }

        }


        //XML-Datei erstellen
        public static XmlDocument ErstelleXML(string Ziel)
        {
            // Builds a new document whose Einstellungen root holds the ten settings in the order
            // that PruefeXML's insert indexes assume, saves it to Ziel and returns it. Nothing is
            // caught here, so a failing Save reaches the caller.
            XmlDocument xmlDocCreate = new XmlDocument();
            //Root
            XmlNode k = xmlDocCreate.CreateElement("Einstellungen");
            xmlDocCreate.AppendChild(k);
            XmlDeclaration decl = xmlDocCreate.CreateXmlDeclaration("1.0", "utf-8", "yes");
            // The declaration is created after the root was appended and then moved in front of
            // it, so it ends up as the document's first child.
            xmlDocCreate.InsertBefore(decl, k);

            //StrCon
            XmlNode knoten_StrCon = xmlDocCreate.CreateElement("StrCon");
            // StrCon and UserName start empty; the other eight take the current application
            // setting values.
            knoten_StrCon.InnerText = "";
            k.AppendChild(knoten_StrCon);

            //UserName
            XmlNode knoten_UserName = xmlDocCreate.CreateElement("UserName");
            knoten_UserName.InnerText = "";
            k.AppendChild(knoten_UserName);

            //ApplicationVersion
            XmlNode knoten_ApplicationVersion = xmlDocCreate.CreateElement("ApplicationVersion");
            knoten_ApplicationVersion.InnerText = Properties.Settings.Default.ApplicationVersion;
            k.AppendChild(knoten_ApplicationVersion);

            //Animation
            XmlNode knoten_Animation = xmlDocCreate.CreateElement("Animation");
            // Non-string settings are stored as ToString text, for example True or False for the
            // flags and plain digits for the integer sizes.
            knoten_Animation.InnerText = Properties.Settings.Default.Animation.ToString();
            k.AppendChild(knoten_Animation);

            //WebUpdate
            XmlNode knoten_WebUpdate = xmlDocCreate.CreateElement("WebUpdate");
            knoten_WebUpdate.InnerText = Properties.Settings.Default.WebUpdate.ToString();
            k.AppendChild(knoten_WebUpdate);

            //FavoritenDock
            XmlNode knoten_FavoritenDock = xmlDocCreate.CreateElement("FavoritenDock");
            knoten_FavoritenDock.InnerText = Properties.Settings.Default.FavoritenDock.ToString();
            k.AppendChild(knoten_FavoritenDock);

            //LsgDisplay
            XmlNode knoten_LsgDisplay = xmlDocCreate.CreateElement("LsgDisplay");
            knoten_LsgDisplay.InnerText = Properties.Settings.Default.LsgDisplay.ToString();
            k.AppendChild(knoten_LsgDisplay);

            //CyvolorWidth
            XmlNode knoten_CyvolorWidth = xmlDocCreate.CreateElement("CyvolorWidth");
            knoten_CyvolorWidth.InnerText = Properties.Settings.Default.CyvolorWidth.ToString();
            k.AppendChild(knoten_CyvolorWidth);

            //CyvolorHeight
            XmlNode knoten_CyvolorHeight = xmlDocCreate.CreateElement("CyvolorHeight");
            knoten_CyvolorHeight.InnerText = Properties.Settings.Default.CyvolorHeight.ToString();
            k.AppendChild(knoten_CyvolorHeight);

            //Maximized
            XmlNode knoten_Maximized = xmlDocCreate.CreateElement("Maximized");
            knoten_Maximized.InnerText = Properties.Settings.Default.Maximized.ToString();
            k.AppendChild(knoten_Maximized);

            //speichern
            xmlDocCreate.Save(Ziel);

            // The returned document is the same object that was just written to Ziel.
            return xmlDocCreate;
        }

        #region Datei-Einstellungen lesen/schreiben
        /// <summary>
        /// prüft anhand der frmBase.Portabel-Einstellung den Speicherort und ruft dementsprechend das Suchen aus der config.xml oder der App-Setting-Datei ab
        /// </summary>
        /// <param name="Einstellung">Einstelungsparameter</param>
        /// <param name="XMLDoc">XML-Dokument</param>
        /// <returns>Einstellungswert</returns>
        public static object Suchen(string Einstellung, XmlDocument XMLDoc)
        {
            // The type of the result depends on the branch. SuchenApp returns the typed setting
            // (bool, int or string), while SuchenXML returns text for most names and a bool only
            // for WebUpdate and Maximized. Example: Animation comes back as a bool from the
            // settings but as the string True from the file. XMLDoc is not used when Portabel is
            // false.
            if (frmBase.Portabel)
            {
                return SuchenXML(Einstellung, XMLDoc);
            }
            return SuchenApp(Einstellung);
        }

        /// <summary>
        /// prüft anhand der frmBase.Portabel-Einstellung den Speicherort und ruft dementsprechend das Schreiben in die config.xml oder der App-Setting-Datei auf
        /// </summary>
        /// <param name="Einstellung">Einstelungsparameter</param>
        /// <param name="Wert">Wert zum Schreiben</param>
        /// <param name="XMLDoc">XML-Dokument</param>
        /// <returns></returns>
        internal static bool Schreiben(string Einstellung, object Wert, XmlDocument XMLDoc)
        {
            // XMLDoc is only used in portable mode, and true is returned in both branches.
            if (frmBase.Portabel)
            {
                SchreibenXML(Einstellung, Wert, XMLDoc);
            }
            else
            {
                SchreibenApp(Einstellung, Wert);
            }
            return true;
        }

        
        /// <summary>
        /// liest die Parameter aus den Anwendungseinstellungen
        /// </summary>
        /// <param name="Einstellung">Einstelungsparameter</param>
        /// <returns>Einstellungswert</returns>
        private static Object SuchenApp(string Einstellung)
        {
            // Names are compared exactly and case-sensitively. Any name not listed, including one
            // with different case, returns null.
            if (Einstellung == "StrCon")
            {
                return Properties.Settings.Default.StrCon;
            }
            if (Einstellung == "UserName")
            {
                return Properties.Settings.Default.UserName;
            }
            if (Einstellung == "ApplicationVersion")
            {
                return Properties.Settings.Default.ApplicationVersion;
            }
            if (Einstellung == "UserKey")
            {
                return Properties.Settings.Default.UserKey;
            }
            if (Einstellung == "WebUpdate")
            {
                return Properties.Settings.Default.WebUpdate;
            }
            if (Einstellung == "Animation")
            {
                return Properties.Settings.Default.Animation;
            }
            if (Einstellung == "FavoritenDock")
            {
                return Properties.Settings.Default.FavoritenDock;
            }
            if (Einstellung =="LsgDisplay")
            {
                return Properties.Settings.Default.LsgDisplay;
            }
            if (Einstellung == "CyvolorWidth")
            {
                return Properties.Settings.Default.CyvolorWidth;
            }
            if (Einstellung == "CyvolorHeight")
            {
                return Properties.Settings.Default.CyvolorHeight;
            }
            if (Einstellung == "Maximized")
            {
                return Properties.Settings.Default.Maximized;
            }

            return null;
        }

        /// <summary>
        /// schreibt die Parameter in die Anwendungseinstellungen
        /// </summary>
        /// <param name="Einstellung">Einstelungsparameter</param>
        /// <param name="Wert">Wert zum Schreiben</param>
        /// <returns></returns>
        private static Boolean SchreibenApp(string Einstellung, object Wert)
        {
            // Each branch converts Wert before its try block, so a value Convert cannot handle,
            // such as "abc" for CyvolorWidth, throws to the caller. Only a failing Save yields
            // false. A null Wert becomes an empty string, 0 or false.
            if (Einstellung == "StrCon")
            {
                Properties.Settings.Default.StrCon = Convert.ToString(Wert);
                try
                {
                    Properties.Settings.Default.Save();
                }
                catch
                {
                    return false;
                }
            }
            else if (Einstellung == "UserName")
            {
                Properties.Settings.Default.UserName = Convert.ToString(Wert);
                try
                {
                    Properties.Settings.Default.Save();
                }
                catch
                {
                    return false;
                }
            }
            else if (Einstellung == "ApplicationVersion")
            {
                Properties.Settings.Default.ApplicationVersion = Convert.ToString(Wert);
                try
                {
                    Properties.Settings.Default.Save();
                }
                catch
                {
                    return false;
                }
            }
            else if (Einstellung == "UserKey")
            {
                Properties.Settings.Default.UserKey = Convert.ToString(Wert);
                try
                {
                    Properties.Settings.Default.Save();
                }
                catch
                {
                    return false;
                }
            }
            else if (Einstellung == "WebUpdate")
            {
                // Convert.ToBoolean accepts a bool or the text True or False in any case; other
                // text such as 1 throws FormatException.
                Properties.Settings.Default.WebUpdate = Convert.ToBoolean(Wert);
                try
                {
                    Properties.Settings.Default.Save();
                }
                catch
                {
                    return false;
                }
            }
            else if (Einstellung == "Animation")
            {
                Properties.Settings.Default.Animation = Convert.ToBoolean(Wert);
                try
                {
                    Properties.Settings.Default.Save();
                }
                catch
                {
                    return false;
                }
            }
            else if (Einstellung =="FavoritenDock")
            {
                Properties.Settings.Default.FavoritenDock = Convert.ToBoolean(Wert);
                try
                {
                    Properties.Settings.Default.Save();
                }
                catch
                {
                    return false;
                }
            }
            else if (Einstellung == "LsgDisplay")
            {
                Properties.Settings.Default.LsgDisplay = Convert.ToInt32(Wert);
                try
                {
                    Properties.Settings.Default.Save();
                }
                catch
                {
                    return false;
                }
            }
            else if (Einstellung == "CyvolorWidth")
            {
                Properties.Settings.Default.CyvolorWidth = Convert.ToInt32(Wert);
                try
                {
                    Properties.Settings.Default.Save();
                }
                catch
                {
                    return false;
                }

            }
            else if (Einstellung == "CyvolorHeight")
            {
                Properties.Settings.Default.CyvolorHeight = Convert.ToInt32(Wert);
                try
                {
                    Properties.Settings.Default.Save();
                }
                catch
                {
                    return false;
                }

            }
            else if (Einstellung == "Maximized")
            {
                Properties.Settings.Default.Maximized = Convert.ToBoolean(Wert);
                try
                {
                    Properties.Settings.Default.Save();
                }
                catch
                {
                    return false;
                }
            }
            // Reached after a successful save, and also for an unknown name, in which case nothing
            // is changed.
            return true;
        }

        /// <summary>
        /// liest die Parameter aus der Kofigurationsdatei config.xml
        /// </summary>
        /// <param name="Einstellung">Einstelungsparameter</param>
        /// <param name="XMLDoc">XML-Dokument</param>
        /// <returns>Einstellungswert</returns>
        private static Object SuchenXML(string Einstellung, XmlDocument XMLDoc)
        {
            // Looks only at the direct children of the top-level Einstellungen element and stops
            // at the first child whose name equals Einstellung.
            foreach (XmlNode n1 in XMLDoc)
            {
                if (n1.Name == "Einstellungen")
                {
                    foreach (XmlNode n2 in n1)
                    {
                        if (n2.Name == Einstellung)
                        {
                            // This chain decides the type of the result: the stored text, or a
                            // bool for WebUpdate and Maximized.
                            if (Einstellung == "StrCon")
                            {
                                return n2.InnerText;
                            }
                            else if (Einstellung == "UserName")
                            {
                                return n2.InnerText;
                            }
                            else if (Einstellung == "ApplicationVersion")
                            {
                                return n2.InnerText;
                            }
                            else if (Einstellung == "UserKey")
                            {
                                return n2.InnerText;
                            }
                            else if (Einstellung == "Animation")
                            {
                                return n2.InnerText;
                            }
                            else if (Einstellung == "WebUpdate")
                            {
                                try
                                {
                                    // Convert.ToBoolean accepts only True or False, ignoring case
                                    // and surrounding white space. Anything else, an empty value
                                    // included, throws and is returned as false.
                                    return Convert.ToBoolean(n2.InnerText);
                                }
                                catch 
                                {
                                    return false;
                                }
                            }
                            else if (Einstellung == "FavoritenDock")
                            {
                                return n2.InnerText;
                            }
                            else if (Einstellung == "LsgDisplay")
                            {
                                return n2.InnerText;
                            }
                            else if (Einstellung == "CyvolorWidth")
                            {
                                return n2.InnerText;
                            }
                            else if (Einstellung == "CyvolorHeight")
                            {
                                return n2.InnerText;
                            }
                            else if (Einstellung == "Maximized")
                            {
                                try
                                {
                                    return Convert.ToBoolean(n2.InnerText);
                                }
                                catch 
                                {
                                    return false;
                                }
                            }
                            // An element that matches but has no branch above yields null.
                            return null;
                        }
                    }
                }
            }
            // Also null when no element of that name exists or there is no top-level Einstellungen
            // element.
            return null;
        }

        /// <summary>
        /// schreibt die Parameter in die Kofigurationsdatei config.xml
        /// </summary>
        /// <param name="Einstellung">Einstelungsparameter</param>
        /// <param name="Wert">Wert zum Schreiben</param>
        /// <param name="XMLDoc">XML-Dokument</param>
        /// <returns></returns>
        private static Boolean SchreibenXML(string Einstellung, object Wert, XmlDocument XMLDoc)
        {
            // Only an element that already exists is updated. For a name without an element
            // nothing is changed or saved, and true is still returned.
            foreach (XmlNode n1 in XMLDoc)
            {
                if (n1.Name == "Einstellungen")
                {
                    for (int i = 0; i < n1.ChildNodes.Count; i++)
                    {
                        if (n1.ChildNodes[i].Name == Einstellung)
                        {
                            // Wert.ToString() throws NullReferenceException for a null Wert; a
                            // bool is stored as True or False.
                            n1.ChildNodes[i].InnerText = Wert.ToString();
                            // Saves to config.xml under the startup path, whatever file XMLDoc was
                            // loaded from. PruefeXML relies on this save when it refills empty
                            // values.
                            XMLDoc.Save(Application.StartupPath + "\\config.xml");
                            // Only the first element with this name is changed.
                            break;
                        }
                    }
                }
            }
            return true;
        }
        #endregion
    }
}
