/*
 * Handles the main window's menu commands: saves and reloads the monitoring data as XML with
 * timestamped backups, switches the log level by rewriting the log4net file, shows the log file in
 * a child window, tests the web service and database connections, and starts, stops and queries
 * the Windows service. The handlers share _monitoringList, _defaultSelectionList, _logfileForm and
 * the Configuration.Instance singleton. The logging handlers raise _boolConfigChanged, and Save
 * writes the configuration only while it is set. In Save, child windows validate first, then an
 * open data window is consolidated, then the old file is copied to a backup, and only then is the
 * XML rewritten.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using System.ServiceProcess;
using System.ComponentModel;

using System.Net;
using System.Xml.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

using log4net;
using log4net.Config;
namespace TELVAVEL.Oracle.Configurator
{
    public partial class MainForm : Form
    {
        #region GetXmlData

        /// <summary>
        /// Switches logging off by deleting the log4net file and recording "OFF" in the
        /// configuration, then runs CheckLogging on the new setting. If the delete throws, the
        /// configuration is left unchanged and the error is logged and shown.
        /// </summary>
        private void offToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearStatus();
            try
            {
                // File.Delete raises no error for a missing file, so choosing Off twice still
                // reaches the configuration update.
                File.Delete(AppDomain.CurrentDomain.BaseDirectory + @"/Oracle2SMC.log4net");
                Configuration.Instance.Logging = "OFF";
                // The flag persists nothing by itself: Save writes Configuration only while it is
                // set, then clears it.
                _boolConfigChanged = true;
                CheckLogging();
            }
            catch (Exception ex)
            {
                Logger.Log.Error("Mainform::offToolStripMenuItem_Click", ex);
                MessageBox.Show(ex.Message, "Logging Off", MessageBoxButtons.OK,
                     MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Rebuilds _monitoringList from Configuration.Instance.XmlFile. Every &lt;node&gt; element
        /// becomes one Monitoring built from its child elements, each one selected, and the list is
        /// then sorted with CompareMonitoring. Returns true on success; on any exception it logs,
        /// shows the message and returns false.
        /// </summary>
        private bool ReadExternalObjectFile()
        {
            Logger.Log.Info("MainForm::ReadExternalObjectFile");
            try
            {
                // Clearing comes first, so a failed load leaves the list empty or holding only the
                // nodes read before the error.
                _monitoringList.Clear();

                XmlDocument xmlDocument = new XmlDocument();
                xmlDocument.Load(Configuration.Instance.XmlFile);
                // GetElementsByTagName matches at any depth, not only the direct children of the
                // root.
                XmlNodeList nodelist = xmlDocument.GetElementsByTagName("node");
                foreach (XmlNode node in nodelist)
                {
                    Monitoring monitoring = new Monitoring(node.ChildNodes);
                    // Loaded entries are selected so that WriteData2Xml, which writes only
                    // selected entries with a nonzero NMPropertyId, puts them back; an entry read
                    // with nmpropertyid 0 is dropped at the next save.
                    monitoring.Selection = true;
                    _monitoringList.Add(monitoring);
                }
                // MonitoringList.Sort reorders the inner list directly and raises no ListChanged
                // event.
                _monitoringList.Sort(CompareMonitoring);
                return true;
            }
            catch (Exception ex)
            {
                Logger.Log.Error("MainForm::ReadExternalObjectFile", ex);
                MessageBox.Show(ex.Message, "Data from External Object File");
                return false;
            }
        }

        #endregion

        #region Events

        /// <summary>
        /// Only the in-memory default selections are cleared; DefaultSelection.xml keeps its
        /// content until the default selections are saved again.
        /// </summary>
        private void resetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _defaultSelectionList.Clear();
            SetStatus("Default Selection Data reseted!");
        }

        /// <summary>
        /// Saves the configuration and the monitoring data; the configuration is written only when
        /// a handler has set _boolConfigChanged. Both branches back up the existing XML file and
        /// write the sorted list. They differ in that an open Oracle data window is first refreshed
        /// and consolidated, and in the status text. The status line changes only when
        /// WriteData2Xml succeeds, since a failed write has already shown its own message box.
        /// </summary>
        private void Save()
        {
            Cursor.Current = Cursors.WaitCursor;
            Logger.Log.Info("MainForm::saveToolStripMenuItem_Click");
            // the open windows take their edits (the systems grid drops a blank new row)
            ValidateChildren();
            if (_boolConfigChanged)
            {
                _boolConfigChanged = false;
                Configuration.Instance.Save();
            }

            // With the data window open, its tablespace grid is refreshed and ConsolidateData
            // runs, so whatever it changes is in place before the backup and the write.
            if (_oracleDataForm != null)
            {
                _oracleDataForm.dataGridViewTablespace.Refresh();
                ConsolidateData();

                if (File.Exists(Configuration.Instance.XmlFile))
                {
                    // The backup name is built from the local date and time with ':', '.', ' ', '/'
                    // replaced by '_'. For example "data.xml" becomes
                    // "data.xml.<date>_<time>.bak". Backups taken within the same second share a
                    // name, and the overwrite flag lets the later one replace the earlier.
                    File.Copy(Configuration.Instance.XmlFile, Configuration.Instance.XmlFile + @"." + DateTime.Now.ToString().Replace(":", "_").Replace(".", "_").Replace(" ", "_").Replace("/", "_") + @".bak", true);
                }
                _monitoringList.Sort(CompareMonitoring);
                // The backup is taken before the write, so if the write fails part way the
                // previous content survives in the .bak copy.
                if (WriteData2Xml())
                {
                    // The count covers the whole list, selected or not, while the file gets only
                    // selected entries with a nonzero NMPropertyId.
                    SetStatus(_monitoringList.Count.ToString() + " Monitored Node Properties saved to " + Configuration.Instance.XmlFile + "!");
                }
            }
            else
            {
                if (File.Exists(Configuration.Instance.XmlFile))
                {
                    File.Copy(Configuration.Instance.XmlFile, Configuration.Instance.XmlFile + @"." + DateTime.Now.ToString().Replace(":", "_").Replace(".", "_").Replace(" ", "_").Replace("/", "_") + @".bak", true);
                }
                _monitoringList.Sort(CompareMonitoring);
                if (WriteData2Xml())
                {
                    SetStatus("Data saved to " + Configuration.Instance.XmlFile + "!");
                }
            }
            Cursor.Current = Cursors.Default;
        }

        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Save();
        }

        /// <summary>
        /// Backs up DefaultSelection.xml from the application directory, using the same timestamped
        /// naming as the data file, then rewrites it. The status text is set whichever value
        /// WriteDefaultSelection2Xml returns; a failed write has shown its own message box before
        /// that.
        /// </summary>
        private void saveToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            String fileName = AppDomain.CurrentDomain.BaseDirectory + @"DefaultSelection.xml";
            if (File.Exists(fileName))
            {
                File.Copy(fileName, fileName + @"." + DateTime.Now.ToString().Replace(":", "_").Replace(".", "_").Replace(" ", "_").Replace("/", "_") + @".bak", true);

            }
            WriteDefaultSelection2Xml();
            SetStatus("Default Selection Data saved to " + fileName + "! (" + _defaultSelectionList.Count.ToString() + " Default Selections)");
        }

        /// <summary>
        /// Sends the fixed text "Test" through SendMessage2NM and reports its boolean result in an
        /// information or error box.
        /// </summary>
        private void sendErrorMessageToNetworkManagerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (SendMessage2NM("Test"))
            {
                MessageBox.Show("Test Error Message sent to NetworkManager successfully!", "Send Error Message to NetorkManager", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show("Test Error Message sent to NetworkManager unsuccessfully!", "Send Error Message to NetorkManager", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Builds a new web service proxy on each call from the configured URL, with "?wsdl"
        /// appended, and the configured user, password and domain. A failed license check shows a
        /// box and logs an error, but the message is still sent. The text goes out as "Oracle2SMC
        /// Error:" followed by the message, with "Error" as first argument and the configured
        /// message node. Returns what SendMessage returns; any exception is logged and gives false.
        /// </summary>
        private bool SendMessage2NM(String message)
        {
            try
            {
                NMWebReference.NMWS ws = new NMWebReference.NMWS();
                ws.Url = Configuration.Instance.NMWebserviceUrl + @"?wsdl";
                ws.Credentials = new NetworkCredential(Configuration.Instance.NMWebserviceUser,
                    Configuration.Instance.NMWebservicePassword,
                    Configuration.Instance.NMWebserviceDomain);
                if (!ws.CheckLicense("Oracle Connection"))
                {
                    MessageBox.Show("You have no valid 'Oracle Connection' License on your System!");
                    Logger.Log.Error("You have no valid 'Oracle Connection' License on your System!");
                }
                return ws.SendMessage("Error", "Oracle2SMC Error:" + message, Configuration.Instance.MessageNodeName);
            }
            catch (Exception ex)
            {
                Logger.Log.Error("Program::SendMessage2NM", ex);
                return false;
            }
        }

        /// <summary>
        /// Shows the service state as text; an exception from GetProcessState appears in a message
        /// box under the same caption instead.
        /// </summary>
        private void serviceStatusToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearStatus();
            try
            {
                MessageBox.Show(GetProcessState(_serviceName).ToString(), "NM Oracle2SMC Service State");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "NM Oracle2SMC Service State");
            }
        }

        /// <summary>
        /// Every status text shown through here carries the "Message: " prefix.
        /// </summary>
        private void SetStatus(String data)
        {
            toolStripStatusLabel1.Text = "Message: " + data;
        }

        /// <summary>
        /// Shows the log file read-only in an MDI child window, in one of three ways. With no
        /// window yet, one is created. An existing window whose text is empty is replaced by a new
        /// one, because LogfileForm empties its text on close. Otherwise the open window reloads
        /// the file. Each way shows the form before loading and ends scrolled to the last line.
        /// </summary>
        private void showLogfileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Logger.Log.Info("Mainform::showLogFileToolStripMenuItem_Click - Logfile ...");
            ClearStatus();
            try
            {
                if (_logfileForm == null)
                {
                    _logfileForm = new LogfileForm();
                    _logfileForm.MdiParent = this;
                    _logfileForm.Show();
                    // FileShare.ReadWrite lets the file open while a logging appender still holds
                    // it open for writing.
                    FileStream fs = new FileStream(AppDomain.CurrentDomain.BaseDirectory + MainForm._logFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                    _logfileForm.richTextBox1.LoadFile(fs, RichTextBoxStreamType.PlainText);
                    _logfileForm.richTextBox1.Refresh();
                    _logfileForm.richTextBox1.ReadOnly = true;
                    // Placing the caret at the end and scrolling to it shows the newest entries,
                    // which sit at the bottom of the file.
                    _logfileForm.richTextBox1.SelectionStart = _logfileForm.richTextBox1.TextLength;
                    _logfileForm.richTextBox1.ScrollToCaret();
                }
                else
                {
                    // An empty log file also leaves the text empty, so the next click takes this
                    // branch and opens a further window.
                    if (_logfileForm.richTextBox1.Text == "")
                    {
                        _logfileForm = new LogfileForm();
                        _logfileForm.MdiParent = this;
                        _logfileForm.Show();
                        FileStream fs = new FileStream(AppDomain.CurrentDomain.BaseDirectory + MainForm._logFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                        _logfileForm.richTextBox1.LoadFile(fs, RichTextBoxStreamType.PlainText);
                        _logfileForm.richTextBox1.Refresh();
                        _logfileForm.richTextBox1.ReadOnly = true;
                        _logfileForm.richTextBox1.SelectionStart = _logfileForm.richTextBox1.TextLength;
                        _logfileForm.richTextBox1.ScrollToCaret();

                    }
                    else
                    {
                        // LoadFile replaces the whole content, so entries written since the window
                        // was last filled appear.
                        FileStream fs = new FileStream(AppDomain.CurrentDomain.BaseDirectory + MainForm._logFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                        _logfileForm.richTextBox1.LoadFile(fs, RichTextBoxStreamType.PlainText);
                        _logfileForm.richTextBox1.Refresh();
                        _logfileForm.richTextBox1.ReadOnly = true;
                        _logfileForm.richTextBox1.SelectionStart = _logfileForm.richTextBox1.TextLength;
                        _logfileForm.richTextBox1.ScrollToCaret();
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Log.Error("Mainform::showLogFileToolStripMenuItem_Click", ex);
                MessageBox.Show(ex.Message, "Show Log File", MessageBoxButtons.OK,
                     MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Tests the connection of each Oracle configuration that is enabled, not deleted and has a
        /// server name, showing one result box per configuration. An exception stops the loop, so
        /// the configurations after it are not tested, and its message goes to the status line.
        /// </summary>
        private void solutionManagerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (ConfigurationOracle configurationOracle in Configuration.Instance.ConfigurationOracles)
                {
                    if (configurationOracle.OracleEnabled & !configurationOracle.Deleted
                        && configurationOracle.OracleServer.Length > 0)
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        if (Utility.TestConnection(configurationOracle))
                        {
                            MessageBox.Show("Successfully connected to Oracle Server " + configurationOracle.OracleHost + "!",
                            "Test", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            MessageBox.Show("Can't connect to Oracle Server " + configurationOracle.OracleHost, "Test", MessageBoxButtons.OK,
                              MessageBoxIcon.Error);
                        }
                        Cursor.Current = Cursors.Default;
                    }
                }
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                SetStatus(ex.Message);
                Logger.Log.Error("MainForm::solutionManagerToolStripMenuItem_Click", ex);
            }
        }

        /// <summary>
        /// Starts the service and waits up to 30 seconds for it to read "Running"; a service that
        /// does not get there ends in the timeout error shown in the status line.
        /// </summary>
        private void StartProcess(String processName)
        {
            // ServiceController.Start throws when the service does not exist or is already
            // running, and WaitForStatus throws a timeout exception after 30 seconds; either
            // message lands in the status line.
            try
            {
                ServiceController ctlService = new ServiceController(processName);

                if (ctlService != null)
                {
                    ctlService.Start();
                }
                ctlService.WaitForStatus(ServiceControllerStatus.Running, TimeSpan.FromSeconds(30));
                SetStatus(GetProcessState(processName).ToString());
            }
            catch (Exception ex)
            {
                SetStatus(ex.Message);
                Logger.Log.Error("MainForm::StartProcess", ex);
            }
        }

        /// <summary>
        /// The log entry is written after StartProcess returns, which may be up to 30 seconds
        /// later.
        /// </summary>
        private void startServiceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearStatus();
            StartProcess(MainForm._serviceName);
            Logger.Log.Info("MainForm::restartServiceToolStripMenuItem_Click - Start NM Oracle2SMC Service");
        }

        /// <summary>
        /// Stops the service and waits up to 30 seconds for it to read "Stopped", as StartProcess
        /// waits for "Running".
        /// </summary>
        private void StopProcess(String processName)
        {
            try
            {
                ServiceController ctlService = new ServiceController(processName);

                if (ctlService != null)
                {
                    // A service that cannot stop is not asked to stop. The wait below then returns
                    // at once for a stopped service, but for one still running it runs the full 30
                    // seconds and ends in a timeout.
                    if (ctlService.CanStop)
                    {
                        ctlService.Stop();
                    }
                }

                ctlService.WaitForStatus(ServiceControllerStatus.Stopped, TimeSpan.FromSeconds(30));
                SetStatus(GetProcessState(processName).ToString());
            }
            catch (Exception ex)
            {
                SetStatus(ex.Message);
                Logger.Log.Error("Mainform::StopProcess", ex);
            }
        }

        private void stopServiceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearStatus();
            StopProcess(MainForm._serviceName);
            Logger.Log.Info("MainForm::stopServiceToolStripMenuItem_Click - Stop NM Oracle2SMC Service");
        }

        private void tileHorizontallyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.TileHorizontal);
        }

        private void tileVerticallyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.TileVertical);
        }

        /// <summary>
        /// Sets the log4net level WARN for both loggers through WriteLog4Net.
        /// </summary>
        private void warningToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearStatus();
            WriteLog4Net("WARN");
        }

        /// <summary>
        /// Tests the web service with the same proxy setup as SendMessage2NM. After a failed
        /// license check has shown its box and been logged, the success box still follows with the
        /// service's name and version. The cursor is reset before any box opens, so the dialogs do
        /// not show the wait cursor.
        /// </summary>
        private void webserviceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearStatus();
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                NMWebReference.NMWS ws = new NMWebReference.NMWS();
                ws.Url = Configuration.Instance.NMWebserviceUrl + @"?wsdl";
                ws.Credentials = new NetworkCredential(Configuration.Instance.NMWebserviceUser,
                    Configuration.Instance.NMWebservicePassword,
                    Configuration.Instance.NMWebserviceDomain);

                if (!ws.CheckLicense("Oracle Connection"))
                {
                    MessageBox.Show("You have no valid 'Oracle Connection' License on your System!");
                    Logger.Log.Error("You have no valid 'Oracle Connection' License on your System!");
                }
                Cursor.Current = Cursors.Default;
                MessageBox.Show("Successfully connected to NetworkManager Webservice! \n" + ws.GetName() + "\n" + ws.GetVersion(),
                "Test NetworkManager Webservice", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                Logger.Log.Error("Mainform::testWebserviceToolStripMenuItem_Click", ex);
                MessageBox.Show(ex.Message, "Test NetworkManager Webservice", MessageBoxButtons.OK,
                     MessageBoxIcon.Error);
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Writes the monitoring list to Configuration.Instance.XmlFile as indented XML: a
        /// standalone declaration, two comments, a &lt;nodes&gt; root and, in CompareMonitoring
        /// order, one &lt;node&gt; per entry that is selected and has a nonzero NMPropertyId. An
        /// empty path prompts the user and returns false without touching the file. Any exception
        /// closes the writer, shows the message with the file path as caption and returns false.
        /// </summary>
        private bool WriteData2Xml()
        {
            XmlWriter writer = null;
            try
            {
                Logger.Log.Info("MainForm::WriteData2Xml");
                if (Configuration.Instance.XmlFile.Length == 0)
                {
                    MessageBox.Show("Please enter Xmlfile!");
                    return false;
                }
                XmlWriterSettings writerSettings = new XmlWriterSettings();
                // Mit CarriageReturns und Leerzeichen lesbar formatieren
                writerSettings.Indent = true;
                writer = XmlWriter.Create(Configuration.Instance.XmlFile, writerSettings);

                // Des Objekt in das XML Schreiben
                writer.WriteStartDocument(true);
                writer.WriteComment("Oracle Data Configuration");
                // GetSelectedCount includes selected entries with NMPropertyId 0, which the loop
                // below skips; with five selected entries, one of them at id 0, this comment reads
                // "5 Nodes" above four <node> elements.
                writer.WriteComment(_monitoringList.GetSelectedCount().ToString() + " Nodes");
                writer.WriteStartElement("nodes");

                _monitoringList.Sort(CompareMonitoring);
                foreach (Monitoring data in _monitoringList)
                {
                    // Both conditions are evaluated with & and both must hold for the entry to be
                    // written.
                    if (data.Selection & data.NMPropertyId != 0) data.ToXml(writer);
                }

                writer.WriteEndElement();
                writer.WriteEndDocument();
                writer.Close();

                return true;
            }
            catch (Exception exc)
            {
                if (writer != null) writer.Close();
                MessageBox.Show(exc.Message, Configuration.Instance.XmlFile);
                return false;
            }
        }

        /// <summary>
        /// Writes every entry of _defaultSelectionList, in the list's enumeration order, to
        /// DefaultSelection.xml in the application directory; each DefaultSelection writes its own
        /// element. An empty list gives a file holding only the comments and an empty &lt;nodes&gt;
        /// root. Errors close the writer, show a message and return false.
        /// </summary>
        private bool WriteDefaultSelection2Xml()
        {
            XmlWriter writer = null;
            try
            {
                Logger.Log.Info("MainForm::WriteDefaultSelection2Xml");

                XmlWriterSettings writerSettings = new XmlWriterSettings();
                // Mit CarriageReturns und Leerzeichen lesbar formatieren
                writerSettings.Indent = true;
                writer = XmlWriter.Create(AppDomain.CurrentDomain.BaseDirectory + @"DefaultSelection.xml", writerSettings);

                // Des Objekt in das XML Schreiben
                writer.WriteStartDocument(true);
                writer.WriteComment("Oracle Data Configuration - Default Selection");
                writer.WriteComment(_defaultSelectionList.Count.ToString() + " Nodes");
                writer.WriteStartElement("nodes");

                foreach (KeyValuePair<String, DefaultSelection> value in _defaultSelectionList)
                {
                    value.Value.ToXml(writer);
                }

                writer.WriteEndElement();
                writer.WriteEndDocument();
                writer.Close();

                return true;
            }
            catch (Exception exc)
            {
                if (writer != null) writer.Close();
                MessageBox.Show(exc.Message, "DefaultSelection.xml");
                return false;
            }
        }

        /// <summary>
        /// Rewrites the log4net file, replacing any earlier one, as the _wmLog4Net text followed by
        /// two logger elements carrying the given level and then the closing &lt;/log4net&gt; tag.
        /// The level string goes in unchanged, so "WARN" yields &lt;level value="WARN" /&gt; for
        /// both loggers. The level is then stored in the configuration and flagged for Save, and
        /// CheckLogging runs.
        /// </summary>
        private void WriteLog4Net(String logging)
        {
            try
            {
                String log4Net = _wmLog4Net;
                // Oracle2SMCCfg is the name Logger.Log is created with, so this element sets the
                // level of this program's own logging.
                log4Net += "   <logger name=\"Oracle2SMCCfg\">\n";
                log4Net += "       <level value=\"" + logging + "\" />\n";
                log4Net += "   </logger>\n";
                log4Net += "   <logger name=\"Oracle2SMCSvc\">\n";
                log4Net += "       <level value=\"" + logging + "\" />\n";
                log4Net += "   </logger>\n";
                log4Net += "</log4net>\n";

                File.WriteAllText(AppDomain.CurrentDomain.BaseDirectory + @"/Oracle2SMC.log4net", log4Net);

                Configuration.Instance.Logging = logging;
                _boolConfigChanged = true;

                CheckLogging();
            }
            catch (Exception ex)
            {
                Logger.Log.Error("Mainform::WriteLog4Net", ex);
                MessageBox.Show(ex.Message, "Logging Off", MessageBoxButtons.OK,
                     MessageBoxIcon.Error);
            }
        }
        #endregion
    }
}
