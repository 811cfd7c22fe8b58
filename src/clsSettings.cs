using System;
using System.Linq;
using System.Text;
using System.Xml;
using System.IO;
using System.Windows.Forms;

namespace Live_Chart_viewer
{
    /// <summary>
    /// Reads and writes DATAPATH\settings.xml, laid out as a Data root holding one Settings element
    /// with one lower-case child per value.
    /// </summary>
    public static class clsSettings
    {
        /// <summary>
        /// Struct used for saving and loading the values of clsSettings.
        /// </summary>
        public struct Settings
        {
            /// <summary>
            /// Constant for representing the alwaysontop-value of the struct.
            /// </summary>
            public const string ALWAYSONTOP = "alwaysontop";
            /// <summary>
            /// Constant for representing the intervall-value of the struct.
            /// </summary>
            public const string INTERVAL = "interval";
            /// <summary>
            /// Constant for representing the restorepos-value of the struct.
            /// </summary>
            public const string RESTOREPOS = "restorepos";
            /// <summary>
            /// Constant for representing the openwindowsonstart-value of the struct.
            /// </summary>
            public const string OPENWINDOWSONSTART = "openwindowsonstart";
            /// <summary>
            /// Constant for representing the visibility at startup-value of the struct.
            /// </summary>
            public const string STARTMINIMIZED = "startminimized";
            /// <summary>
            /// Constant for representing the singlewindow-value of the struct.
            /// </summary>
            public const string SINGLEWINDOW = "singlewindow";
            /// <summary>
            /// Constant for representing the singlewindowintervall-value of the struct.
            /// </summary>
            public const string SINGLEWINDOWINTERVAL = "singlewindowinterval";

            /// <summary>
            /// Keeps windows above other. Defaults to false if not set.
            /// </summary>
            public Boolean alwaysOnTop;
            /// <summary>
            /// Default refreshing intervall for charts. Defaults to 30 if not set.
            /// </summary>
            public int intervall;
            /// <summary>
            /// Keeps windows in their positions. Defaults to false if not set.
            /// </summary>
            public Boolean restorePos;
            /// <summary>
            /// Starts refreshing new windows instantly when opened. Defaults to false if not set.
            /// </summary>
            public Boolean openWindowsOnStart;
            /// <summary>
            /// Opens new windows invisible. Defaults to false if not set. Is not respected by applications opened with the singleWindow-setting.
            /// </summary>
            public Boolean startMinimized;
            /// <summary>
            /// Opens charts always into one window and switches those always. Is not respected by applications that were opened before the setting was changed.
            /// </summary>
            public Boolean singleWindow;
            /// <summary>
            /// Default intervall of the singlewindow-mode.
            /// </summary>
            public int singleWindowInterval;
        }

        /// <summary>
        /// The path in which the settings.xml and daten.xml are stored.
        /// </summary>
        public static string DATAPATH = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\Live-Chart viewer";
        /// <summary>
        /// Constant for representing the settings-file.
        /// </summary>
        public const string FILENAMESETTINGS = "settings.xml";
        /// <summary>
        /// Constant for representing the data-file.
        /// </summary>
        public const string FILENAMEDATEN = "daten.xml";

        /// <summary>
        /// Saves the settings.
        /// </summary>
        /// <param name="settings">The clsSettings.Settings-struct that should be saved in settings.xml.</param>
        public static void saveSettings(clsSettings.Settings settings)
        {
            // The folder must exist before createFile opens a file inside it.
            if (!Directory.Exists(DATAPATH))
            {
                Directory.CreateDirectory(DATAPATH);
            }

            // A new file is created first so that Load finds a Data/Settings element to fill.
            if (!File.Exists(DATAPATH + @"\" + FILENAMESETTINGS))
            {
                // File is not existing yet
                createFile();
            }

            XmlDocument xmldoc = new XmlDocument();
            // With no resolver, Load fetches no external DTDs or entities.
            xmldoc.XmlResolver = null;
            xmldoc.Load(DATAPATH + @"\" + FILENAMESETTINGS);
            // Names are compared in lower case, so the "Data" and "Settings" written by createFile
            // match. Only the first Settings element is rewritten. Without one, the file is saved
            // unchanged.
            foreach (XmlNode node in xmldoc.ChildNodes)
            {
                if (node.Name.ToLower() == "data")
                {
                    foreach (XmlNode settingsNode in node.ChildNodes)
                    {
                        if (settingsNode.Name.ToLower() == "settings")
                        {
                            // RemoveAll drops every child and attribute, so any element not
                            // written below is lost on save.
                            settingsNode.RemoveAll();
                            XmlNode insertNode = xmldoc.CreateElement("alwaysontop");
                            insertNode.InnerText = settings.alwaysOnTop ? "true" : "false";
                            settingsNode.AppendChild(insertNode);
                            insertNode = xmldoc.CreateElement("interval");
                            insertNode.InnerText = settings.intervall + "";
                            settingsNode.AppendChild(insertNode);
                            insertNode = xmldoc.CreateElement("restorepos");
                            insertNode.InnerText = settings.restorePos ? "true" : "false";
                            settingsNode.AppendChild(insertNode);
                            insertNode = xmldoc.CreateElement("openwindowsonstart");
                            insertNode.InnerText = settings.openWindowsOnStart ? "true" : "false";
                            settingsNode.AppendChild(insertNode);
                            insertNode = xmldoc.CreateElement("startminimized");
                            insertNode.InnerText = settings.startMinimized ? "true" : "false";
                            settingsNode.AppendChild(insertNode);
                            insertNode = xmldoc.CreateElement("singlewindow");
                            insertNode.InnerText = settings.singleWindow ? "true" : "false";
                            settingsNode.AppendChild(insertNode);
                            insertNode = xmldoc.CreateElement("singlewindowinterval");
                            insertNode.InnerText = settings.singleWindowInterval + "";
                            settingsNode.AppendChild(insertNode);
                            break;
                        }
                    }
                }
            }

            xmldoc.Save(DATAPATH + @"\" + FILENAMESETTINGS);
        }

        /// <summary>
        /// Loads the settings of the settings.xml.
        /// </summary>
        /// <returns>Returns the settings as a clsSettings.Settings-Struct.</returns>
        public static clsSettings.Settings loadSettings()
        {
            // Missing elements keep the struct defaults: false, intervall 0, and
            // singleWindowInterval 5. The value 30 comes only from the file that createFile
            // writes.
            clsSettings.Settings settings = new clsSettings.Settings();
            settings.singleWindowInterval = 5;
            if (File.Exists(DATAPATH + @"\" + FILENAMESETTINGS))
            {
                XmlDocument xmldoc = new XmlDocument();
                xmldoc.XmlResolver = null;
                xmldoc.Load(DATAPATH + @"\" + FILENAMESETTINGS);

                foreach (XmlNode node in xmldoc.ChildNodes)
                {
                    if (node.Name.ToLower() == "data")
                    {
                        foreach (XmlNode settingsNode in node.ChildNodes)
                        {
                            if (settingsNode.Name.ToLower() == "settings")
                            {
                                foreach (XmlNode dataNode in settingsNode.ChildNodes)
                                {
                                    // Element names match case-insensitively, but only the exact
                                    // text "true" counts as true. "True" or "1" read as false.
                                    if (dataNode.Name.ToLower() == Settings.ALWAYSONTOP)
                                    {
                                        settings.alwaysOnTop = dataNode.InnerText == "true";
                                    }
                                    else if (dataNode.Name.ToLower() == Settings.INTERVAL)
                                    {
                                        // int.Parse throws FormatException on non-numeric text,
                                        // and it is not caught here.
                                        settings.intervall = int.Parse(dataNode.InnerText);
                                    }
                                    else if (dataNode.Name.ToLower() == Settings.RESTOREPOS)
                                    {
                                        settings.restorePos = dataNode.InnerText == "true";
                                    }
                                    else if (dataNode.Name.ToLower() == Settings.OPENWINDOWSONSTART)
                                    {
                                        settings.openWindowsOnStart = dataNode.InnerText == "true";
                                    }
                                    else if (dataNode.Name.ToLower() == Settings.STARTMINIMIZED)
                                    {
                                        settings.startMinimized = dataNode.InnerText == "true";
                                    }
                                    else if (dataNode.Name.ToLower() == Settings.SINGLEWINDOW)
                                    {
                                        settings.singleWindow = dataNode.InnerText == "true";
                                    }
                                    else if (dataNode.Name.ToLower() == Settings.SINGLEWINDOWINTERVAL)
                                    {
                                        settings.singleWindowInterval = int.Parse(dataNode.InnerText);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                // A missing file is written with defaults and then read again through the same
                // path.
                createFile();
                return loadSettings();
            }
            return settings;
        }

        /// <summary>
        /// Creates settings.xml with the default values.
        /// </summary>
        private static void createFile()
        {
            // Element order differs from saveSettings, which is harmless because loadSettings
            // matches by name. On the first start the folder does not exist yet.
            Directory.CreateDirectory(DATAPATH);
            Stream writer = new FileStream(DATAPATH + @"\" + FILENAMESETTINGS, FileMode.Append);
            XmlTextWriter xmlwriter = new XmlTextWriter(writer, Encoding.UTF8);
            xmlwriter.Indentation = 3;
            xmlwriter.WriteStartElement("Data");
            xmlwriter.WriteStartElement("Settings");
            xmlwriter.WriteElementString("alwaysontop", "false");
            xmlwriter.WriteElementString("interval", "30");
            xmlwriter.WriteElementString("openwindowsonstart", "false");
            xmlwriter.WriteElementString("restorepos", "false");
            xmlwriter.WriteElementString("startminimized", "false");
            xmlwriter.WriteElementString("singlewindow", "false");
            xmlwriter.WriteElementString("singlewindowinterval", "5");
            xmlwriter.WriteEndElement();
            xmlwriter.WriteEndElement();
            // The writer is flushed and closed before the stream so the file is complete when
            // loadSettings reads it right after.
            xmlwriter.Flush();
            xmlwriter.Close();
            writer.Close();
        }

    }
}
