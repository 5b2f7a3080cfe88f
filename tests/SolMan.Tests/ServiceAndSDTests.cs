using System.Diagnostics;
using System.IO;
using Xunit;

namespace SolMan.Tests
{
    public class ServiceAndSDTests
    {
        private static string RunService(string dir, string option)
        {
            File.Delete(dir + "SolMan2SMC.log");
            ProcessStartInfo psi = new ProcessStartInfo("mono", "SolMan2SMCSvc.exe " + option);
            psi.WorkingDirectory = dir;
            psi.UseShellExecute = false;
            psi.EnvironmentVariables["MONO_IOMAP"] = "all";
            Process p = Process.Start(psi);
            Assert.True(p.WaitForExit(60000));
            return p.ExitCode + "\n" + File.ReadAllText(dir + "SolMan2SMC.log");
        }

        // The README's -o in the connector's folder: Init reads config.xml (as Config.xml) and the
        // object file, then asks the NMWS of scripts/start-webhost.sh, logged on as the shipped NM
        // user admin: its licence refusal ends the run with -1.
        [Fact]
        public void RunOnceReadsFilesAndStopsAtTheWebHostsLicenceRefusal()
        {
            string log = RunService(Sandbox.Bin + "/../../../../018_TELVAVELSolManConfigurator/bin/Debug/", "-o");
            Assert.Contains("Program::GetSAPMonitoring", log);
            Assert.StartsWith("255\n", log);
            Assert.EndsWith("You have no valid 'SAP Solution Manager Connection' License on your System!", log.TrimEnd());
        }
    }
}
