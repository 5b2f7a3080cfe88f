using System;
using System.Collections;
using System.Diagnostics;
using System.IO;
using TELVAVEL.SolManSD;
using Xunit;

namespace SolMan.Tests
{
    public class ServiceAndSDTests
    {
        private static string RunService(string dir, string option)
        {
            ProcessStartInfo psi = new ProcessStartInfo("mono", "SolMan2SMCSvc.exe " + option);
            psi.WorkingDirectory = dir;
            psi.UseShellExecute = false;
            psi.EnvironmentVariables["MONO_IOMAP"] = "all";
            Process p = Process.Start(psi);
            Assert.True(p.WaitForExit(60000));
            return p.ExitCode + "\n" + File.ReadAllText(dir + "SolMan2SMC.log");
        }

        // -o: Init reads config.xml (as Config.xml) and the object file, then asks the NMWS of
        // scripts/start-webhost.sh, logged on as the shipped NM user admin: its licence refusal
        // ends the run with -1.
        [Fact]
        public void RunOnceReadsFilesAndStopsAtTheWebHostsLicenceRefusal()
        {
            string dir = Sandbox.NewDir();
            string log = RunService(dir, "-o");
            Assert.Contains("Program::GetSAPMonitoring", log);
            Assert.StartsWith("255\n", log);
            Assert.EndsWith("You have no valid 'SAP Solution Manager Connection' License on your System!", log.TrimEnd());
        }

        [Fact]
        public void FailedSapLogonIsReportedAsNotMonitored()
        {
            string dir = Sandbox.NewDir();
            File.WriteAllText(dir + "Config.xml", File.ReadAllText(dir + "Config.xml").Replace("<sapuser value=\"SMCUSER\" />", "<sapuser value=\"OTHER\" />")
                .Replace("http://localhost/", "http://127.0.0.1:9/")); // NMWS unreachable: -o goes on past the licence call to the SAP poll
            string log = RunService(dir, "-o");
            Assert.Contains("Program::SendMessage2NM Name or password is incorrect (repeat logon)", log);
            Assert.Contains("Program::Check write xml file with status not monitored", log);
        }

        [Fact]
        public void SolManSDWrapsAttachmentDataAndStatementTexts()
        {
            IncidentAttachment attachment = new IncidentAttachment();
            attachment.Data = "A\u00e9";
            Assert.Equal(new byte[] { 0x41, 0x3F }, attachment.IctAttachment.Data);
            Assert.Equal("A?", attachment.Data);
            IncidentStatement statement = new IncidentStatement();
            statement.SetText(new ArrayList(new string[] { "line 1", "line 2" }));
            Assert.Equal(new string[] { "line 1", "line 2" }, statement.IctStatement.Texts);
            ArrayList texts;
            statement.GetText(out texts);
            Assert.Equal(new ArrayList(new string[] { "line 1", "line 2" }), texts);
        }
    }
}
