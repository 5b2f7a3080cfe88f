/*
 * Drives the JMX configurator's MainForm in its own application domain per test, through the
 * Runner proxy. Open copies the shared test folder into a per-test subfolder, creates a domain
 * based there and instantiates Runner inside it. Runner.Open then initialises both Configuration
 * singletons from the copied config.xml and opens the form; static state lives per domain, so each
 * test starts from its own copy. A Windows Forms timer answers and records every modal box
 * meanwhile. The tests then browse, map, select and save through Runner. Runner returns only
 * strings and string arrays, and checks the files the form writes into the copy.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using TELVAVEL.JMX.Configurator;
using Xunit;

namespace Jmx.Tests
{
    // Needs scripts/start-jmx-target.sh and DISPLAY (Xvfb). The configurator runs in an application
    // domain based in a copy of the test folder (it reads config.xml from its base directory).
    // One collection: the tests share the test folder's files and the process's JVM.
    [Collection("JMX")]
    public class ConfiguratorTests
    {
        /// <summary>
        /// Deriving from MarshalByRefObject makes calls from the test domain execute inside the
        /// configurator's domain. That domain holds its own singletons and forms.
        /// </summary>
        public class Runner : MarshalByRefObject
        {
            /// <summary>
            /// Each answered modal box is kept as "title: text", for example "...: You have no
            /// valid 'JMX Connection' License...".
            /// </summary>
            public List<string> Boxes = new List<string>();
            /// <summary>
            /// Set by Open; every other Runner method needs Open to have run first.
            /// </summary>
            public MainForm Form;

            // Opens the configurator (NMWS of scripts/start-webhost.sh); message boxes are answered and recorded.
            public void Open()
            {
                // Both configuration singletons are initialised from the same file in the domain's
                // base directory, which is the per-test copy.
                RT.JMX2SMCenter.Configuration.Instance.Init(AppDomain.CurrentDomain.BaseDirectory + "config.xml");
                TELVAVEL.JMX.Configurator.Configuration.Instance.Init(AppDomain.CurrentDomain.BaseDirectory + "config.xml");
                // Points the Java class path at the LIB folder the outer Open filled with copies,
                // then saves, all before the form is created.
                TELVAVEL.JMX.Configurator.Configuration.Instance.JavaClassPath = AppDomain.CurrentDomain.BaseDirectory + "LIB";
                TELVAVEL.JMX.Configurator.Configuration.Instance.Save();
                // A Windows Forms timer ticks through the message loop, so it keeps firing every
                // 200 ms while a modal box runs its own loop.
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
                timer.Interval = 200;
                timer.Tick += delegate
                {
                    // The open forms are copied into a list first: setting DialogResult closes a
                    // modal form, which would change Application.OpenForms during the enumeration.
                    List<Form> forms = new List<Form>();
                    foreach (Form f in Application.OpenForms)
                        forms.Add(f);
                    foreach (Form f in forms)
                        if (f.Modal)
                        {
                            // The text is read from the non-public field "msgbox_text"; a form
                            // type without that field is recorded with its title and an empty
                            // text.
                            FieldInfo message = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                            Boxes.Add(f.Text + ": " + (message == null ? "" : message.GetValue(f)));
                            // Answering OK ends the modal loop, so the code that showed the box
                            // continues.
                            f.DialogResult = DialogResult.OK;
                        }
                };
                timer.Start();
                Form = new MainForm();
                Form.Show();
            }

            public string[] Grid(string objectName)
            {
                // SetData gets a fixed identifier, a semicolon and the object name; the form then
                // fills LocalMonitoringList for that object.
                Form.SetData("0b6f3c1e-0000-4000-8000-000000000001;" + objectName);
                List<string> rows = new List<string>();
                foreach (Monitoring m in Form.LocalMonitoringList)
                    rows.Add(m.Attribute + "|" + m.AttributeType + "|" + m.Value + "|" + m.NMPropertyId + "|" + m.Selection);
                return rows.ToArray();
            }

            public object Call(string name, params object[] args)
            {
                // GetMethod(name) finds public instance methods only, and throws if the name is
                // overloaded; args are passed in order to Invoke.
                return typeof(MainForm).GetMethod(name).Invoke(Form, args);
            }

            public string Get(string property)
            {
                // Convert.ToString turns a null property value into an empty string.
                return Convert.ToString(typeof(MainForm).GetProperty(property).GetValue(Form, null));
            }

            public void Select(string attribute, int nmPropertyId)
            {
                // Works on the list the last Grid call filled; an attribute not in it gives null
                // and the next line throws.
                Monitoring m = Form.LocalMonitoringList.Find(delegate(Monitoring x) { return x.Attribute == attribute; });
                m.Selection = true;
                m.NMPropertyId = nmPropertyId;
            }

            // Picks a property by name in the attribute's combo cell as a user does; answers "NMProperty|NMPropertyId".
            public string Pick(string attribute, string property)
            {
                GenericDataGridView grid = Form.JMXDataForm.dataGridView1;
                Monitoring m = Form.LocalMonitoringList.Find(delegate(Monitoring x) { return x.Attribute == attribute; });
                // The row index is the attribute's position in LocalMonitoringList, so this relies
                // on the grid rows following the list order.
                grid.CurrentCell = grid["NMPropertyId", Form.LocalMonitoringList.IndexOf(m)];
                // Editing and committing the combo text goes through the form's own cell handlers,
                // which set both NMProperty and NMPropertyId. Example: "Classes" gives
                // "Classes|105".
                grid.BeginEdit(true);
                grid.EditingControl.Text = property;
                grid.EndEdit();
                return m.NMProperty + "|" + m.NMPropertyId;
            }

            // Browses only the system with a password, given this password; answers its tree node's text.
            public string LoadAuth(string password)
            {
                // Every system is enabled only if it uses authentication, and every one gets the
                // given password. The browse therefore reaches just the authenticated system.
                foreach (RT.JMX2SMCenter.ConfigurationJMX c in TELVAVEL.JMX.Configurator.Configuration.Instance.ConfigurationJMXs)
                {
                    c.JMXEnabled = c.JMXAuth;
                    c.JMXPassword = password;
                }
                Form.LoadData();
                // The first tree node is the only enabled system, or carries the failure text when
                // authentication is refused.
                return Form.JMXDataForm.treeView1.Nodes[0].Text;
            }

            public string Tree()
            {
                string text = "";
                // Walks system, domain and MBean levels, emitting one "system/domain/mbean;" entry
                // per leaf, e.g. "JmxTarget/java.lang/type=Runtime;".
                foreach (TreeNode system in Form.JMXDataForm.treeView1.Nodes)
                    foreach (TreeNode domain in system.Nodes)
                        foreach (TreeNode mbean in domain.Nodes)
                            text += system.Text + "/" + domain.Text + "/" + mbean.Text + ";";
                return text;
            }
        }

        static Runner Open(string name)
        {
            // Each test gets its own subfolder of the shared folder. Any earlier copy is deleted
            // first, so files saved by a previous run cannot leak in.
            string dir = JmxServiceTests.Dir + name + "/";
            if (Directory.Exists(dir))
                Directory.Delete(dir, true);
            Directory.CreateDirectory(dir + "LIB");
            foreach (string f in Directory.GetFiles(JmxServiceTests.Dir))
                if (!f.EndsWith(".log"))
                    File.Copy(f, dir + Path.GetFileName(f));
            foreach (string f in Directory.GetFiles(JmxServiceTests.Dir + "LIB"))
                File.Copy(f, dir + "LIB/" + Path.GetFileName(f));
            AppDomainSetup setup = new AppDomainSetup();
            // ApplicationBase becomes the new domain's BaseDirectory, so Runner.Open reads and
            // saves this copy's config.xml and never the shared one.
            setup.ApplicationBase = dir;
            AppDomain domain = AppDomain.CreateDomain(name, null, setup);
            // Creates Runner inside the new domain and returns a proxy; all further calls through
            // it run there.
            Runner runner = (Runner)domain.CreateInstanceAndUnwrap(typeof(Runner).Assembly.FullName, typeof(Runner).FullName);
            // Open runs inside the configurator domain, so the form and its timer belong to that
            // domain.
            runner.Open();
            return runner;
        }

        [Fact]
        public void BrowseMapAndSave_WritesAnObjectFileTheServiceReads()
        {
            Runner r = Open("cfg1");
            r.Call("LoadData");
            Assert.Contains("JmxTarget/java.lang/type=Runtime;", r.Tree());
            Assert.Contains("JmxTargetAuth/java.lang/type=Threading;", r.Tree());

            string[] rows = r.Grid("java.lang:type=Threading");
            // ThreadCount is in the object file (selected); the combo warns about the licence
            Assert.True(int.Parse(Array.Find(rows, delegate(string x) { return x.StartsWith("ThreadCount|int|"); }).Split('|')[2]) > 0);
            Assert.EndsWith("|101|True", Array.Find(rows, delegate(string x) { return x.StartsWith("ThreadCount|"); }));
            Assert.EndsWith("|0|False", Array.Find(rows, delegate(string x) { return x.StartsWith("PeakThreadCount|"); }));
            Assert.Contains(r.Boxes, delegate(string b) { return b.Contains("You have no valid 'JMX Connection' License"); });

            // Picking "Classes" on DaemonThreadCount sets the mapping id to 105, as the returned
            // "NMProperty|NMPropertyId" shows.
            Assert.Equal("Classes|105", r.Pick("DaemonThreadCount", "Classes"));
            r.Select("PeakThreadCount", 101);
            // Save writes JMXObject.xml into the cfg1 copy, which is read back below.
            r.Call("Save");
            XmlDocument doc = new XmlDocument();
            doc.Load(JmxServiceTests.Dir + "cfg1/JMXObject.xml");
            List<string> saved = new List<string>();
            foreach (XmlNode node in doc.GetElementsByTagName("node"))
            {
                // Each saved node is parsed with the service's own Monitoring type, so the check
                // covers what the service reads, keyed as
                // ObjectName/Attribute/AttributeType/NMPropertyId.
                RT.JMX2SMCenter.Monitoring m = new RT.JMX2SMCenter.Monitoring(node.ChildNodes);
                saved.Add(m.ObjectName + "/" + m.Attribute + "/" + m.AttributeType + "/" + m.NMPropertyId);
            }
            Assert.Contains("java.lang:type=Threading/PeakThreadCount/int/101", saved);
            // the entries loaded from the object file stay selected
            Assert.Contains("java.lang:type=Memory/Verbose/boolean/14", saved);
        }

        [Fact]
        public void DefaultSelectionMappingTestsLoggingAndService()
        {
            Runner r = Open("cfg2");
            r.Call("LoadData");
            // DefaultSelection.xml names ClassLoading/LoadedClassCount, mapped to NM property 105
            Assert.EndsWith("|105|False", Array.Find(r.Grid("java.lang:type=ClassLoading"), delegate(string x) { return x.StartsWith("LoadedClassCount|"); }));
            // With DefaultSelection on, the next Grid call also ticks the default attributes, not
            // only mapping them.
            r.Form.DefaultSelection = true;
            string[] rows = r.Grid("java.lang:type=ClassLoading");
            Assert.EndsWith("|105|True", Array.Find(rows, delegate(string x) { return x.StartsWith("LoadedClassCount|"); }));
            Assert.EndsWith("|0|False", Array.Find(rows, delegate(string x) { return x.StartsWith("TotalLoadedClassCount|"); }));
            // Loads the Threading attributes so that Select below finds DaemonThreadCount in
            // LocalMonitoringList.
            rows = r.Grid("java.lang:type=Threading");

            r.Select("DaemonThreadCount", 101);
            r.Call("WriteDefaultSelection2Xml");
            r.Call("WritePropertyMapping");
            Assert.Contains("DaemonThreadCount", File.ReadAllText(JmxServiceTests.Dir + "cfg2/DefaultSelection.xml"));
            Assert.Contains("java.lang:type=Threading/DaemonThreadCount", File.ReadAllText(JmxServiceTests.Dir + "cfg2/PropertyMapping.xml"));

            // Status collects one "system: OK; " entry per configured system.
            r.Call("TestJMX");
            Assert.Contains("JmxTarget: OK; JmxTargetAuth: OK; ", r.Get("Status"));
            r.Call("TestAjp");
            Assert.StartsWith("JmxTarget AJP 127.0.0.1:8009: OK; ", r.Get("Status"));
            r.Call("TestWebservice");
            Assert.Contains(r.Boxes, delegate(string b) { return b.Contains("Successfully connected to NetworkManager Webservice! \nService Management Center NM NetworkManager WebService NMWS\n"); });

            // The level argument ends up as the JMX2SMCSvc logger's level in the copied
            // JMX2SMC.log4net.
            r.Call("WriteLog4Net", "WARN");
            Assert.Contains("<logger name=\"JMX2SMCSvc\">\n       <level value=\"WARN\" />", File.ReadAllText(JmxServiceTests.Dir + "cfg2/JMX2SMC.log4net"));
            r.Call("ShowLogfile");
            // The log window shows entries of the earlier SetData calls.
            Assert.Contains("MainForm::SetData", r.Form.LogfileForm.richTextBox1.Text);
            // no service control manager here: the error is shown in the status line
            r.Call("ServiceControl", "status");
            Assert.Equal("The method or operation is not implemented.", r.Get("Status"));
        }

        [Fact]
        public void Browse_AWrongPasswordAfterARightOneIsRefused()
        {
            Runner r = Open("cfg3");
            // The first browse with the right password succeeds. The second, with a wrong
            // password, must be refused even though a session already succeeded.
            Assert.Equal("JmxTargetAuth", r.LoadAuth("secret"));
            Assert.Contains("Authentication failed", r.LoadAuth("wrong"));
        }
    }
}
