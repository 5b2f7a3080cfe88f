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

        // -o: Init reads config.xml (as Config.xml) and the object file, then one Check logs on to the
        // SAP system, reads the selected MTEs and reports to NMWS: without the NMWS host that call
        // fails; with it the licence check refuses and ends the run with -1.
        [Fact]
        public void RunOnceReadsFilesPollsSapAndStopsAtNMWS()
        {
            string dir = Sandbox.NewDir();
            string log = RunService(dir, "-o");
            Assert.Contains("Program::GetSAPMonitoring", log);
            if (log.Contains("You have no valid 'SAP Solution Manager Connection' License"))
                Assert.StartsWith("255\n", log);
            else
            {
                Assert.Contains("XAL::Logoff", log);
                Assert.DoesNotContain("not found in Configuration", log);
                Assert.Contains("ConnectFailure", log);
            }
        }

        [Fact]
        public void FailedSapLogonIsReportedAsNotMonitored()
        {
            string dir = Sandbox.NewDir();
            File.WriteAllText(dir + "Config.xml", File.ReadAllText(dir + "Config.xml").Replace("<sapuser value=\"SMCUSER\" />", "<sapuser value=\"OTHER\" />"));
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
