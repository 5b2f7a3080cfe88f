using WMSSH;
using Xunit;

namespace Wmssh.Tests
{
    /// <summary>032 WMSSH.Ssh: the SSH and SFTP components refuse WMSSH's unlock code, so its jobs end at that refusal.</summary>
    public class SshTests
    {
        [Fact]
        public void LoginsAndCommandEndAtTheUnlockRefusal()
        {
            Ssh ssh = new Ssh("127.0.0.1", "user", "password");
            string error, output;
            Assert.False(ssh.SshLogin(out error));
            Assert.Equal("The unlock code is not valid: the component is not unlocked.", error);
            Assert.Equal(-3, ssh.ExecuteCommand("uname -s", Ssh.commandType.Command, true, out output, out error));
            Assert.Equal("The unlock code is not valid: the component is not unlocked.", error);
            Assert.False(ssh.FtpLogin(out error));
            Assert.Equal("The unlock code is not valid: the component is not unlocked.", error);
        }
    }
}
