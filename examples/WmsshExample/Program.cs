// Example for WMSSH (032): logs in to a host by SSH and SFTP, runs a command, copies a file and makes it executable.
// Usage: mono WmsshExample.exe [host] [port] [user] [password] [local file]
//        (defaults: 127.0.0.1 2222 wmssh wmssh-pw, a file hello.sh written here; scripts/start-sshd.sh starts that server)
using System;
using System.IO;
using WMSSH;

namespace WmsshExample
{
    static class Program
    {
        static int Main(string[] args)
        {
            string host = args.Length > 0 ? args[0] : "127.0.0.1";
            int port = args.Length > 1 ? Convert.ToInt32(args[1]) : 2222;
            Ssh ssh = new Ssh(host, args.Length > 2 ? args[2] : "wmssh", args.Length > 3 ? args[3] : "wmssh-pw", port);
            string file = args.Length > 4 ? args[4] : "hello.sh";
            if (args.Length <= 4)
                File.WriteAllText(file, "#!/bin/sh\necho hello from $(hostname)\n");
            string error, output;
            if (!ssh.SshLogin(out error) || !ssh.FtpLogin(out error))
            {
                Console.WriteLine("Login failed: " + error);
                return 1;
            }
            ssh.LocalPath = Path.GetDirectoryName(Path.GetFullPath(file)) + "/";
            file = Path.GetFileName(file);
            int rc = ssh.ExecuteCommand("uname -a", Ssh.commandType.Command, true, out output, out error);
            Console.Write("uname -a (" + rc + "): " + output);
            Console.WriteLine("copy " + file + ": " + ssh.CopyFile2RemoteHost(file, out error) + " " + error);
            Console.WriteLine("chmod 755: " + ssh.SetRemoteFilePermissions(file, 493, out error) + " " + error);
            ssh.ExecuteCommand(file, Ssh.commandType.Script, true, out output, out error);
            Console.Write("run ./" + file + ": " + output);
            ssh.FtpLogout();
            ssh.SshLogout();
            return 0;
        }
    }
}
