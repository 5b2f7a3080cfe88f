/*
 * Helpers for tests that run a service in a temporary install folder. StartJazzey makes sure
 * something listens on port 18080, running scripts/start-jazzey.sh only when a connection fails.
 * Config edits the text of the shipped Config.xml, InstallDir puts it beside copies of the other
 * shipped files in a fresh folder, and RunService runs the service there under mono and hands back
 * the exit code and the log. AnswerMessageBoxes closes message boxes on a timer and records them
 * in Boxes, while Call, Click and Field reach non-public members by reflection. The assembly
 * attribute makes tests run one at a time, so no two tests change the static Boxes list or the
 * process-wide base directory at once.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ExtObj.Tests
{
    /// <summary>Test helpers: the Jazzey stand-in (scripts/start-jazzey.sh), a temp install folder with the
    /// shipped config (NMWS of scripts/start-webhost.sh, NM login admin), message boxes answered and recorded.</summary>
    public static class Fixture
    {
        public const string JazzeyUrl = "http://127.0.0.1:18080/axis2/services/JazzeyWS";
        public static readonly string Bin = Path.GetDirectoryName(typeof(Fixture).Assembly.Location) + "/";
        public static readonly List<string> Boxes = new List<string>();

        public static void StartJazzey()
        {
            // A successful connect means the service already listens, and the client is closed at
            // once.
            try { new TcpClient("127.0.0.1", 18080).Close(); }
            catch (SocketException)
            {
                // The path climbs four folders from the test binaries to the repository's scripts
                // folder; only the script's exit is awaited, and the port is not checked again.
                Process.Start("bash", Path.GetFullPath(Bin + "../../../../scripts/start-jazzey.sh")).WaitForExit();
            }
        }

        /// <summary>The shipped config with the Jazzey password and default selection replaced.</summary>
        public static string Config(string jazzeyPassword = "secret", string defaultSelection = "OFF")
        {
            // Both Replace calls match exact text, so a shipped file written differently passes
            // through unchanged; every quoted occurrence of the old password value is replaced,
            // not only the Jazzey one.
            return File.ReadAllText(Bin + "Config.xml")
                .Replace("\"secret\"", "\"" + jazzeyPassword + "\"").Replace("<defaultselection value=\"OFF\"", "<defaultselection value=\"" + defaultSelection + "\"");
        }

        /// <summary>A fresh install folder with the shipped files and the given Config.xml.</summary>
        public static string InstallDir(string config)
        {
            // The "N" format gives 32 hex digits without dashes, and the trailing slash lets
            // callers append file names by plain concatenation.
            string dir = Path.Combine(Path.GetTempPath(), "extobj-" + Guid.NewGuid().ToString("N")) + "/";
            Directory.CreateDirectory(dir);
            foreach (string f in new string[] { "ExternalObject.xml", "DefaultSelection.xml" })
                File.Copy(Bin + f, dir + f);
            File.WriteAllText(dir + "Config.xml", config);
            return dir;
        }

        /// <summary>Runs the service with the given option in its folder; returns exit code, log in *log.</summary>
        public static int RunService(string dir, string option, out string log)
        {
            // Deleting first means the log read afterwards comes from this run; File.Delete does
            // not throw when the file is absent.
            File.Delete(dir + "ExtObj2SMC.log");
            ProcessStartInfo psi = new ProcessStartInfo("mono", "ExtObj2SMCSvc.exe " + option);
            psi.WorkingDirectory = dir; psi.UseShellExecute = false; psi.RedirectStandardOutput = true;
            Process p = Process.Start(psi);
            // Draining standard output before waiting keeps the child from blocking on a full
            // pipe.
            p.StandardOutput.ReadToEnd();
            p.WaitForExit(60000);
            // If the service wrote no log, ReadAllText throws FileNotFoundException.
            log = File.ReadAllText(dir + "ExtObj2SMC.log");
            return p.ExitCode;
        }

        /// <summary>Makes AppDomain.BaseDirectory (where the configurator reads its files) point at dir (Mono only).</summary>
        public static void SetBaseDirectory(string dir)
        {
            // Reads the non-public SetupInformationNoCopy property; setting ApplicationBase on
            // that object changes what AppDomain.BaseDirectory returns.
            AppDomainSetup setup = (AppDomainSetup)typeof(AppDomain).GetProperty("SetupInformationNoCopy", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(AppDomain.CurrentDomain);
            setup.ApplicationBase = dir;
        }

        static System.Windows.Forms.Timer _boxTimer;

        /// <summary>Closes every message box the code opens, recording "caption: text".</summary>
        public static void AnswerMessageBoxes()
        {
            // The guard keeps repeated calls to one timer.
            if (_boxTimer != null) return;
            _boxTimer = new System.Windows.Forms.Timer();
            _boxTimer.Interval = 50;
            // Tick runs on the UI thread every 50 ms whenever a message loop runs, including the
            // loop of a modal message box.
            _boxTimer.Tick += delegate
            {
                // The open forms are copied into a list first, because Close changes
                // Application.OpenForms during the loop.
                foreach (Form f in new List<Form>(FormsOf(Application.OpenForms)))
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        // The form's Text is the caption; the message itself comes from the
                        // private msgbox_text field.
                        FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        lock (Boxes) Boxes.Add(f.Text + ": " + text.GetValue(f));
                        f.Close();
                    }
            };
            _boxTimer.Start();
        }

        /// <summary>
        /// FormCollection is non-generic; this iterator gives the typed sequence that the List
        /// constructor needs.
        /// </summary>
        static IEnumerable<Form> FormsOf(FormCollection forms)
        {
            foreach (Form f in forms) yield return f;
        }

        public static object Call(object target, string method, params object[] args)
        {
            // The lookup is by name only, so an overloaded name throws AmbiguousMatchException, an
            // unknown name ends in NullReferenceException, and exceptions from the target arrive
            // wrapped in TargetInvocationException.
            return target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static).Invoke(target, args);
        }

        public static void Click(object form, string handler)
        {
            // Event handlers take (object sender, EventArgs e); here sender is null.
            Call(form, handler, null, EventArgs.Empty);
        }

        public static object Field(object target, string name)
        {
            // Unlike Call, the flags leave out Static, so only instance fields are found.
            return target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(target);
        }
    }
}
