using System;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using WMSSH;
using Xunit;

namespace Wmssh.Tests
{
    /// <summary>032 WMSSH.Ssh against the local OpenSSH server of scripts/start-sshd.sh (127.0.0.1:2222, wmssh / wmssh-pw).</summary>
    public class SshTests : IDisposable
    {
        readonly string _local = Path.Combine(Path.GetTempPath(), "wmssh-" + Guid.NewGuid().ToString("N")) + "/";
        readonly Ssh _ssh;
        string _error;

        public SshTests()
        {
            try { new TcpClient("127.0.0.1", 2222).Close(); }
            catch (SocketException)
            {
                string script = Path.GetFullPath(Path.GetDirectoryName(typeof(SshTests).Assembly.Location) + "/../../../../scripts/start-sshd.sh");
                Process.Start("bash", script).WaitForExit();
            }
            Directory.CreateDirectory(_local);
            _ssh = new Ssh("127.0.0.1", "wmssh", "wmssh-pw", 2222);
        }

        public void Dispose()
        {
            _ssh.FtpLogout();
            _ssh.SshLogout();
        }

        string Run(string cmd)
        {
            string output;
            Assert.True(_ssh.ExecuteCommand(cmd, Ssh.commandType.Command, true, out output, out _error) >= 0, _error);
            return output;
        }

        string Upload(string content)
        {
            string name = "f" + Guid.NewGuid().ToString("N") + ".sh";
            File.WriteAllText(_local + name, content);
            _ssh.LocalPath = _local;
            Assert.True(_ssh.CopyFile2RemoteHost(name, out _error), _error);
            return name;
        }

        [Fact]
        public void Login_WrongPasswordRefused_ThenLoginAndLogout()
        {
            Assert.False(new Ssh("127.0.0.1", "wmssh", "wrong", 2222).SshLogin(out _error));
            Assert.Contains("Permission denied", _error);
            Assert.True(_ssh.SshLogin(out _error), _error);
            Assert.True(_ssh.FtpLogin(out _error), _error);
            _ssh.SshLogout();
            string output;
            Assert.Equal(-3, _ssh.ExecuteCommand("true", Ssh.commandType.Command, true, out output, out _error));
        }

        [Fact]
        public void ExecuteCommand_OutputOnlyWhenAskedAndScriptsRunFromLoginDirectory()
        {
            _ssh.SshLogin(out _error);
            _ssh.FtpLogin(out _error);
            Assert.Equal("hello\n", Run("echo hello"));
            string output;
            Assert.True(_ssh.ExecuteCommand("echo hello", Ssh.commandType.Command, false, out output, out _error) >= 0);
            Assert.Equal("", output);
            string script = Upload("#!/bin/sh\necho script $1\n");
            _ssh.SetRemoteFilePermissions(script, 493, out _error);
            Assert.True(_ssh.ExecuteCommand(script + " ran", Ssh.commandType.Script, true, out output, out _error) >= 0);
            Assert.Equal("script ran\n", output);
        }

        [Fact]
        public void CopyFileAndSetPermissions()
        {
            _ssh.SshLogin(out _error);
            _ssh.FtpLogin(out _error);
            string name = Upload("data\n");
            Assert.Equal("data\n", Run("cat " + name));
            Assert.True(_ssh.SetRemoteFilePermissions(name, 493, out _error), _error);
            Assert.Equal("755\n", Run("stat -c %a " + name));
            Assert.False(_ssh.CopyFile2RemoteHost("missing-file", out _error));
            Assert.NotEqual("", _error);
        }

        [Fact]
        public void ConvertRemoteFile2Unix_DropsCarriageReturns()
        {
            _ssh.SshLogin(out _error);
            _ssh.FtpLogin(out _error);
            string name = Upload("a\r\nb\r\n");
            Assert.True(_ssh.ConvertRemoteFile2Unix(name, Ssh.architecture.X86, out _error), _error);
            Assert.Equal("a\nb\n", Run("cat " + name));
        }

        [Fact]
        public void GetNodeInfo_ReadsUname()
        {
            _ssh.SshLogin(out _error);
            Ssh.nodeInfo info = new Ssh.nodeInfo();
            Assert.True(_ssh.GetNodeInfo(info, out _error), _error);
            Assert.Equal("Linux", info.OsName);
            Assert.Equal(Ssh.architecture.X86, info.ProcessorType);
            Assert.Equal(Run("uname -m"), info.Architecture + "\n");
            Assert.Equal("127.0.0.1", info.NodeName);
        }

        [Fact]
        public void ScriptsUptodate_ComparesLocalUpdateWithRemoteUpload()
        {
            string cwd = Environment.CurrentDirectory;
            Environment.CurrentDirectory = _local;   // the local lastUpdate file is read from the working directory
            try
            {
                _ssh.SshLogin(out _error);
                _ssh.FtpLogin(out _error);
                File.WriteAllText(_local + "lastUpdate", "");
                Run("touch -d '+1 hour' lastUpload");
                Assert.True(_ssh.ScriptsUptodate(out _error));
                Run("touch -d '2000-01-01' lastUpload");
                Assert.False(_ssh.ScriptsUptodate(out _error));
                Run("rm lastUpload");
                _ssh.ScriptsUptodate(out _error);
                Assert.Equal("new\n", Run("find lastUpload -newermt '-1 minute' -printf new\\\\n"));   // created anew
            }
            finally
            {
                Environment.CurrentDirectory = cwd;
            }
        }
    }
}
