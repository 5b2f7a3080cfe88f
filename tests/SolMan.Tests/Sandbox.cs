/*
 * Gives each test its own copy of the build output and a Sandbox that lives in a new AppDomain
 * based there, so the configurator finds its files beside the executable. NewDir also starts the
 * server from sapsystem.xml once per AppDomain. Run must come before Run2, Call, Field, Status or
 * Data, since all of these use the form that Run stores. While a handler runs, a WinForms timer
 * closes each modal dialog and records its title and text in _dialogs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace SolMan.Tests
{
    // Runs a program's code in its own AppDomain whose base directory is a fresh copy of the test
    // output (the programs read and write their files beside the executable). Modal dialogs shown
    // meanwhile are closed at once and their texts recorded.
    public class Sandbox : MarshalByRefObject
    {
        public static readonly string Bin = Path.GetDirectoryName(typeof(Sandbox).Assembly.Location);
        /// <summary>
        /// Set even when starting fails with a socket error, so NewDir never tries a second time.
        /// </summary>
        private static bool _sapStarted;

        public static string NewDir()
        {
            if (!_sapStarted)
            {
                try
                {
                    new SapSystem.Server(Path.Combine(Bin, "sapsystem.xml")).Start(0);
                }
                catch (System.Net.Sockets.SocketException)
                {
                    // already served by scripts/start-sapsystem.sh
                }
                _sapStarted = true;
            }
            // Ends with "/" so callers can append file names directly, as in dir + "Config.xml".
            string dir = Path.Combine(Path.GetTempPath(), "solman-" + Guid.NewGuid().ToString("N")) + "/";
            Directory.CreateDirectory(dir);
            // Only the top-level files of the output folder are copied; subfolders are not.
            foreach (string f in Directory.GetFiles(Bin))
                File.Copy(f, dir + Path.GetFileName(f));
            return dir;
        }

        public static Sandbox In(string dir)
        {
            AppDomainSetup setup = new AppDomainSetup();
            setup.ApplicationBase = dir;
            AppDomain domain = AppDomain.CreateDomain("sandbox", null, setup);
            // Sandbox derives from MarshalByRefObject, so this returns a proxy. Every later call
            // then runs inside the new domain, with its base directory.
            return (Sandbox)domain.CreateInstanceAndUnwrap(typeof(Sandbox).Assembly.FullName, typeof(Sandbox).FullName);
        }

        /// <summary>
        /// Run appends to this list; Run2 clears it first, so its result holds only its own
        /// handlers' output.
        /// </summary>
        private List<string> _dialogs = new List<string>();
        private Form _form;

        // Opens the form type (by name), calls its parameterless-event methods in turn and returns
        // the dialog texts seen, then "status:" and the first status label's text.
        public string[] Run(string formType, params string[] handlers)
        {
            // The message loop delivers ticks, and a modal dialog keeps that loop pumping. A
            // dialog a handler opens is therefore closed within about 50 ms instead of blocking
            // Call.
            Timer closer = new Timer();
            closer.Interval = 50;
            closer.Tick += delegate { CloseDialogs(); };
            closer.Start();
            // The type is looked up in the SolMan2SMCCfg assembly, which is found through the
            // domain's base directory.
            Type t = Type.GetType(formType + ", SolMan2SMCCfg");
            _form = (Form)Activator.CreateInstance(t);
            _form.Show();
            foreach (string h in handlers)
            {
                Call(h);
                // Lets queued messages, timer ticks included, run before the next handler.
                Application.DoEvents();
            }
            _dialogs.Add("status:" + Field("toolStripStatusLabel1").GetType().GetProperty("Text").GetValue(Field("toolStripStatusLabel1"), null));
            return _dialogs.ToArray();
        }

        public string[] Run2(params string[] handlers)
        {
            _dialogs.Clear();
            foreach (string h in handlers)
            {
                // Invoke wraps what a handler throws, so InnerException is the handler's own
                // exception. The loop then goes on with the next handler.
                try { Call(h); } catch (Exception e) { _dialogs.Add(h + " threw " + e.InnerException); }
                Application.DoEvents();
                _dialogs.Add(h + " status:" + Field("toolStripStatusLabel1").GetType().GetProperty("Text").GetValue(Field("toolStripStatusLabel1"), null));
            }
            return _dialogs.ToArray();
        }

        public object Call(string method, params object[] args)
        {
            MethodInfo mi = _form.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            // With no arguments given, a two-parameter event handler gets null and
            // EventArgs.Empty. A call like SetData passes its one argument unchanged.
            if (args.Length == 0 && mi.GetParameters().Length == 2)
                args = new object[] { null, EventArgs.Empty };
            return mi.Invoke(_form, args);
        }

        // Text of the status line.
        public string Status()
        {
            return (string)Field("toolStripStatusLabel1").GetType().GetProperty("Text").GetValue(Field("toolStripStatusLabel1"), null);
        }

        // The data form's tree as "a/b/c" paths of its leaves, and the grid rows as
        // "ObjectName/MteName:Selection:NMPropertyId".
        public string Data()
        {
            List<string> items = new List<string>();
            object dataForm = Field("_sapDataForm");
            TreeView tree = (TreeView)dataForm.GetType().GetField("treeView1").GetValue(dataForm);
            AddLeaves(tree.Nodes, items);
            foreach (object m in (System.Collections.IEnumerable)Field("_localMonitoringList"))
                items.Add(Prop(m, "ObjectName") + "/" + Prop(m, "MteName") + ":" + Prop(m, "Selection") + ":" + Prop(m, "NMPropertyId"));
            return string.Join("\n", items.ToArray());
        }

        private static string Prop(object o, string name)
        {
            return Convert.ToString(o.GetType().GetProperty(name).GetValue(o, null));
        }

        private static void AddLeaves(TreeNodeCollection nodes, List<string> items)
        {
            foreach (TreeNode n in nodes)
            {
                // Only leaves are listed. FullPath joins with the tree's own separator, which is
                // replaced by "/".
                if (n.Nodes.Count == 0)
                    items.Add(n.FullPath.Replace(n.TreeView.PathSeparator, "/"));
                AddLeaves(n.Nodes, items);
            }
        }

        public object FormField(string form, string name)
        {
            object f = Field(form);
            // GetField without binding flags finds only public fields of the inner form.
            return f.GetType().GetField(name).GetValue(f);
        }

        public object Field(string name)
        {
            return _form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(_form);
        }

        private void CloseDialogs()
        {
            // Copied first, because closing a form changes Application.OpenForms during the loop.
            foreach (Form f in new List<Form>(GetOpen()))
            {
                // Non-modal forms, such as the main form itself, stay open.
                if (!f.Modal)
                    continue;
                // If a form has a private msgbox_text field, its value is recorded; other modal
                // forms get an empty text after the "|".
                FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                _dialogs.Add(f.Text + "|" + (text == null ? "" : text.GetValue(f)));
                // Yes makes a yes/no question take its yes branch as the form closes.
                f.DialogResult = DialogResult.Yes;
                f.Close();
            }
        }

        private static IEnumerable<Form> GetOpen()
        {
            foreach (Form f in Application.OpenForms)
                yield return f;
        }
    }
}
