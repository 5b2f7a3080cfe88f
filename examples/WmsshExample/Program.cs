// Example for WMSSH (032): logs in to a host by SSH and SFTP. The components refuse WMSSH's unlock code (no bought
// code), so it prints that refusal.
// Usage: mono WmsshExample.exe [host] [port] [user] [password]   (defaults: 127.0.0.1 22, the current user, no password)
using System;
using WMSSH;

namespace WmsshExample
{
    static class Program
    {
        static int Main(string[] args)
        {
            string host = args.Length > 0 ? args[0] : "127.0.0.1";
            int port = args.Length > 1 ? Convert.ToInt32(args[1]) : 22;
            Ssh ssh = new Ssh(host, args.Length > 2 ? args[2] : Environment.UserName, args.Length > 3 ? args[3] : "", port);
            string error;
            if (!ssh.SshLogin(out error) || !ssh.FtpLogin(out error))
            {
                Console.WriteLine("Login to " + host + ":" + port + " failed: " + error);
                return 1;
            }
            Console.WriteLine("Logged in to " + host + ":" + port + " by SSH and SFTP");
            ssh.FtpLogout();
            ssh.SshLogout();
            return 0;
        }
    }
}
