using System;
using System.IO;
using Chilkat;

namespace WMSSH
{
    public class Ssh
    {
        private const string licenceString = "CHILKAT_UNLOCK_CODE_PLACEHOLDER";
        private const int ftpConnectTimeoutMs = 5000; // FTP connect timeout in msec
        private const int ftpIdleTimeoutMs = 10000; // FTP idle timeout in msec
        private const int sshIdleTimeoutMs = 5000; // SSH idle timeout in msec
        private const int sshPollTimeoutMs = 3000; // SSH poll timeout in msec

        private Chilkat.Ssh _ssh;
        private SFtp _ftp;
        private bool _chilkatInitialized = false;

        private int _channelNumber;

        #region Constructors

        public Ssh(string nodeName, string userName, string password, int sshPort)
        {
            HostName = nodeName;
            UserName = userName;
            Password = password;
            Port = sshPort;
        }

        public Ssh(string nodeName, string userName, string password)
        {
            HostName = nodeName;
            UserName = userName;
            Password = password;
            Port = 22;
        }
        #endregion

        #region Properties
        /// <summary>
        /// The local directory for files exchange in the doscvt package (the WebMethods Installation Package).
        /// The installation procedure execute the files in this directory.
        /// </summary>
        public string LocalPath { get; set; }
        /// <summary>
        /// The remote host directory for files exchange with the Windows installer. Usually the /tmp directory.
        /// The installation procedure execute the files in this directory.
        /// </summary>
        public string RemotePath { get; set; }
        /// <summary>
        /// Name fo the remote host. 
        /// </summary>
        public string HostName {get;set;}
        /// <summary>
        /// User name to log in the remote host.
        /// </summary>
        public string UserName {get;set;}
        /// <summary>
        /// Fixed password to log in the remote host.
        /// </summary>
        public string Password { private get; set; }
        /// <summary>
        /// The port for SSH service. Default: 22
        /// </summary>
        public int Port { get; set; }

        public int FtpIdleTimeout
        {
            get { return _ftp.IdleTimeoutMs; }
            set { _ftp.IdleTimeoutMs = value; }
        }
        public int FtpConnectTimeout
        {
            get { return _ftp.ConnectTimeoutMs; }
            set { _ftp.ConnectTimeoutMs = value; }
        }
        public int SshIdleTimeout
        {
            get { return _ssh.IdleTimeoutMs; }
            set { _ssh.IdleTimeoutMs = value; }
        }
        #endregion


        #region Public Methods

        /// <summary>
        /// Creates the Chilkat objects on first use. The later Connect result replaces the
        /// initialization result, so a failed unlock is not reported here.
        /// </summary>
        public bool SshLogin(out string errorMessage)
        {
            bool success = false;
            errorMessage = "";

            if (!_chilkatInitialized)
            {
                success = InitializeChilkat(out errorMessage);
            }

            // Authentication only happens after a successful connect; each failure returns the
            // Chilkat error text for that step.
            success = _ssh.Connect(HostName, Port);
            if (!success)
            {
                errorMessage = _ssh.LastErrorText;
                return success;
            }

            success = _ssh.AuthenticatePw(UserName, Password);
            if (!success)
            {
                errorMessage = _ssh.LastErrorText;
                return success;
            }
            return true;
        }

        public void SshLogout()
        {
            _ssh.Disconnect();
        }

        /// <summary>
        /// SFTP runs over the SSH transport, so it connects to the same Port as SshLogin.
        /// </summary>
        public bool FtpLogin(out string errorMessage)
        {
            bool success = false;
            errorMessage = "";

            if (!_chilkatInitialized)
            {
                success = InitializeChilkat(out errorMessage);
            }

            success = _ftp.Connect(HostName, Port);
            if (!success)
            {
                errorMessage = _ftp.LastErrorText;
                return success;
            }
            success = _ftp.AuthenticatePw(UserName, Password);
            if (!success)
            {
                errorMessage = _ftp.LastErrorText;
                return success;
            }
            // InitializeSftp must follow authentication; uploads and permission changes on _ftp
            // need it to have succeeded.
            success = _ftp.InitializeSftp();
            if (!success)
            {
                errorMessage = _ftp.LastErrorText;
                return success;
            }
            return true;
        }

        public void FtpLogout()
        {
            _ftp.Disconnect();
        }
        /// <summary>
        /// Send a file to the remote host usinf ftp
        /// </summary>
        public bool CopyFile2RemoteHost(string fileName, out string errorMessage)
        {
            bool success = false;
            errorMessage = "";

            if (!_chilkatInitialized)
            {
                success = InitializeChilkat(out errorMessage);
            }
            // Paths are joined by plain concatenation, so LocalPath and RemotePath must end with
            // "/". For example "./" + "run.sh" gives "./run.sh".
            String localFile = LocalPath + fileName;
            String remoteFile = RemotePath + fileName;

            success = _ftp.UploadFileByName(remoteFile, localFile);
            if (!success)
            {
                errorMessage = _ftp.LastErrorText;
            }
            return success;
        }

        /// <summary>
        /// Change the unix premissions of a file in the remote host.
        /// NOTE: This is needed because there is no way to set the permissions using the non-unix ftp file transfer method.
        /// </summary>
        public bool SetRemoteFilePermissions(String fileName, Int32 permissions, out string errorMessage)
        {
            bool success = false;
            errorMessage = "";

            if (!_chilkatInitialized)
            {
                success = InitializeChilkat(out errorMessage);
            }
            String remoteFile = RemotePath + fileName;
            // The permissions value is a numeric mode, so octal 755 is passed as 493 in decimal.
            // The target is resolved under RemotePath like the upload.
            success = _ftp.SetPermissions(remoteFile, false, permissions);
            if (!success)
            {
                errorMessage = _ftp.LastErrorText;
            }
            return success;
        }

        /// <summary>
        /// This is to allow the development process under Windows. My editor add CRLF to text files.
        /// I could do this with binaryTransfer = True, but them the wraping scripts loose the execution 
        /// permission. So I would need two transfers, one asciiTransfer = True for scripts and another 
        /// with asciiTransfer = False for text files.
        ///
        /// Note: the use of dos2unix is because the last selection (False) does not include the ignor character "\r" too.
        /// Apparently this was done to include some international characters, like Chinese.
        /// 
        /// Also note: If the file is transfer by FreeSFTP the ending are OLX already and the command should not execute. 
        /// It will return anyway if the command is not found.
        /// </summary>
        public bool ConvertRemoteFile2Unix(String fileName, architecture arch, out string errorMessage)
        {
            errorMessage = "";

            if (!_chilkatInitialized)
            {
                InitializeChilkat(out errorMessage);
            }
            // The path is quoted once and passed as both input and output, so the tool converts
            // the file in place.
            String remoteFile = ShellQuote(RemotePath + fileName);
            String arguments = "";
            // An architecture with no case here leaves the tool name empty, and the command then
            // starts with the quoted path.
            switch (arch)
            {
                case architecture.PPC:
                    arguments = "./doscvt";
                    break;

                case architecture.HPIA:
                case architecture.HPPA:
                    arguments = "/bin/dos2ux";
                    break;

                case architecture.X86:
                    arguments = "/usr/bin/dos2unix";
                    break;

                case architecture.SunSparc:
                case architecture.SunX64:
                    arguments = "/bin/dos2unix";
                    break;
            }

            String cmdOutput = "";
            String args = arguments + " " + remoteFile + " " + remoteFile;
            Int32 res = ExecuteCommand(args, commandType.Command, false, out cmdOutput, out errorMessage);
            // Only negative results count as failure. A tool that runs and exits with an error
            // still returns true.
            if( res < 0 )
            {
                errorMessage = _ssh.LastErrorText;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Execute a command on the already logged in remote host using SSH
        /// This function can be used both to execute a command or a script file
        /// </summary>
        public Int32 ExecuteCommand(String cmd, commandType cmdType, bool wait4Output, out string cmdOutput, out string errorMessage)
        {
            bool success = false;
            cmdOutput = "";
            errorMessage = "";

            if (!_chilkatInitialized)
            {
                success = InitializeChilkat(out errorMessage);
            }

            // Each call opens a new session channel. Its number is kept in _channelNumber until
            // the next call replaces it.
            _channelNumber = _ssh.OpenSessionChannel();
            if ( _channelNumber < 0) 
            {
                errorMessage = _ssh.LastErrorText;
                // Fixed negative codes mark which step failed: -3 open, -4 exec, -5 send close, -6
                // receive to close, -7 read output. A negative poll result is returned unchanged.
                return -3;
            }
            if (cmdType != commandType.Command)
            {
                // Binary and Script are run relative to the remote login directory. For example
                // "setup.sh" becomes "./setup.sh".
                cmd = cmd.Insert(0, "./");
            }
            success = _ssh.SendReqExec(_channelNumber, cmd);
            if (!success)
            {
                errorMessage = _ssh.LastErrorText;
                return -4;
            }

            // Polls for up to sshPollTimeoutMs. A non-negative result is kept and becomes the
            // return value on success.
            Int32 pollRes = _ssh.ChannelReadAndPoll(_channelNumber, sshPollTimeoutMs);
            if (pollRes < 0)
            {
                errorMessage = _ssh.LastErrorText;
                _ssh.ChannelSendClose(_channelNumber);
                return pollRes;
            }

            // The close is sent before reading to close, so the remote side finishes and all
            // output is collected before the text is read.
            success = _ssh.ChannelSendClose(_channelNumber);
            if (!success)
            {
                errorMessage = _ssh.LastErrorText;
                return -5;
            }
            success = _ssh.ChannelReceiveToClose(_channelNumber);
            if (!success)
            {
                errorMessage = _ssh.LastErrorText;
                return -6;
            }

            if (wait4Output)
            {
                // The output is read only when requested; otherwise cmdOutput stays empty.
                cmdOutput = _ssh.GetReceivedText(_channelNumber, "ansi");
                if (cmdOutput == null)
                {
                    errorMessage = _ssh.LastErrorText;
                    return -7;
                }
            }
            return pollRes;
        }

        public bool GetNodeInfo(nodeInfo hostInfo,out string errorMessage)
        {
            if (!_chilkatInitialized)
            {
                InitializeChilkat(out errorMessage);
            }

            hostInfo.NodeName = HostName;

            errorMessage = "";
            string cmdOutput = "";
            string cmd = "/bin/uname -s";
            int execRes = ExecuteCommand(cmd, commandType.Command, true, out cmdOutput, out errorMessage);
            if (execRes >= 0)
            {
                // Drops the final character, which is the newline from uname. For example
                // "Linux\n" becomes "Linux". An empty output would make Remove throw.
                hostInfo.OsName = cmdOutput.Remove((cmdOutput.Length - 1));
            }
            else
            {
                errorMessage = _ssh.LastErrorText;
                return false;
            }

            errorMessage = "";
            cmdOutput = "";
            cmd = "/bin/uname -r";
            execRes = ExecuteCommand(cmd, commandType.Command, true, out cmdOutput, out errorMessage);
            if (execRes >= 0)
            {
                hostInfo.OsRelease = cmdOutput.Remove((cmdOutput.Length - 1),1);
            }
            else
            {
                errorMessage = _ssh.LastErrorText;
                return false;
            }

            errorMessage = "";
            cmdOutput = "";
            cmd = "/bin/uname -m";
            execRes = ExecuteCommand(cmd, commandType.Command, true, out cmdOutput, out errorMessage);
            if (execRes >= 0)
            {
                hostInfo.Architecture = cmdOutput.Remove((cmdOutput.Length - 1),1);
            }
            else
            {
                errorMessage = _ssh.LastErrorText;
                return false;
            }

            // Matching uses the exact uname -s text. Any other OS name leaves ProcessorType as it
            // was.
            if (hostInfo.OsName == "AIX")
            {
                hostInfo.ProcessorType = architecture.PPC;
            }
            else if (hostInfo.OsName == "HP-UX")
            {
                if (hostInfo.Architecture == "ia64")
                {
                    hostInfo.ProcessorType = architecture.HPIA;
                }
                else
                {
                    hostInfo.ProcessorType = architecture.HPPA;
                }
            }
            else if (hostInfo.OsName == "Linux")
            {
                hostInfo.ProcessorType = architecture.X86;
            }
            else if (hostInfo.OsName == "SunOS")
            {
                // On SunOS, uname -m gives "i86pc" for x86 machines; every other value is treated
                // as SPARC.
                if (hostInfo.Architecture == "i86pc")
                {
                    hostInfo.ProcessorType = architecture.SunX64;
                }
                else
                {
                    hostInfo.ProcessorType = architecture.SunSparc;
                }
            }
            
            return true;
        }
        /// <summary>
        /// Scripts count as outdated only when the local lastUpdate time is later than the remote
        /// lastUpload time. The error text from the second helper replaces that of the first.
        /// </summary>
        public bool ScriptsUptodate(out string errorMessage)
        {
            errorMessage = "";
            DateTime lastUploadTime;
            GetLastUploadTime(out lastUploadTime,out errorMessage);
            DateTime lastUpdateTime;
            GetLastUpdateTime(out lastUpdateTime,out errorMessage);
            if (lastUpdateTime > lastUploadTime)
            {
                return false;
            }
            return true;
        }

        public enum architecture
        {
            HPIA,
            HPPA,
            PPC,
            SunSparc,
            SunX64,
            X86,
        }

        public class nodeInfo
        {
            public String NodeName { get; set; }
            public String OsName { get; set; }
            public String OsRelease { get; set; }
            public String Architecture { get; set; }
            public architecture ProcessorType { get; set; }
        }

        public enum commandType
        {
            Binary,
            Command,
            Script
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Both objects are created and unlocked here. The timeout properties read and write these
        /// objects, so they need this to have run first.
        /// </summary>
        private bool InitializeChilkat(out string errorMessage)
        {
            bool success = false;
            errorMessage = "";

            _ssh = new Chilkat.Ssh();
            _ftp = new SFtp();

            success = _ssh.UnlockComponent(licenceString);
            if (!success)
            {
                errorMessage = _ssh.LastErrorText;
                return success;
            }
            // Returns before the flag is set if either unlock fails, so the next public call tries
            // again.
            success = _ftp.UnlockComponent(licenceString);
            if (!success)
            {
                errorMessage = _ftp.LastErrorText;
                return success;
            }

            //  Set some reasonable idle timeout values.
            _ssh.IdleTimeoutMs = sshIdleTimeoutMs;
            _ftp.IdleTimeoutMs = ftpIdleTimeoutMs;
            _ftp.ConnectTimeoutMs = ftpConnectTimeoutMs;

            //  The local directory if where the PackageFilesContainer.xml, MetaData.xml, Installer.jar files are located
            //  and where the doscvt files are to be copied. It is also the directory where the WebMethods components are
            //  stored to be installed.
            LocalPath = LocalPath ?? "./";

            //  The remote directory is where the above files are copied and from where they are executed.
            RemotePath = RemotePath ?? "./"; // local node for debug

            _chilkatInitialized = true;
            return success;

        }

        /// <summary>
        /// Quotes a value for safe use as a single argument in a remote shell command.
        /// </summary>
        private static string ShellQuote(string value)
        {
            // Wraps the value in single quotes and turns each embedded quote into '\''. For
            // example a'b becomes 'a'\''b', and null becomes ''.
            return "'" + (value ?? "").Replace("'", "'\\''") + "'";
        }

        /// <summary>
        /// Gets the "uploadTime" file time from the remote node
        /// </summary>
        /// <param name="lastUpload">The last upload date and time</param>
        ///
        /// <remarks>This file is not cleaned by the doscvt procedure to remember
        /// the last installation running time.</remarks>
        private void GetLastUploadTime(out System.DateTime lastUpload, out String errorMessage)
        {
            // The name is relative, so it resolves in the SFTP login directory, not under
            // RemotePath.
            string strFilename = "lastUpload";
            errorMessage = "";
            string handle = _ftp.OpenFile(strFilename, "readOnly", "openExisting");
            if (handle != null)
            {
                // Get the file's create date/time.
                lastUpload = _ftp.GetFileCreateTime(handle, false, true);

                // Close the file.
                _ftp.CloseHandle(handle);
                return;
            }
            else
            {
                // When the file is missing, the time is now and the file is created, so later runs
                // find a fixed upload time.
                lastUpload = System.DateTime.Now;
                handle = _ftp.OpenFile(strFilename, "writeOnly", "createNew");
                if (handle == null)
                {
                    errorMessage = _ftp.LastErrorText;
                }
                _ftp.CloseHandle(handle);
            }
        }

        /// <summary>
        /// Gets the creation time of the lastUpdate file in the local directory. This file indicates when the last
        /// update was made available for this installer.
        /// This is to forca a reupload when the local update occurs to files in the /tmp (RemotePath) directory.
        /// </summary>
        /// <remarks>This file does not belongs to the installation procedure and is not cleaned by it.</remarks>
        private void GetLastUpdateTime(out System.DateTime lastUpdate, out String errorMessage)
        {
            String strFilename = "lastUpdate";
            // Defaults to now, so a missing file or an exception makes the scripts count as up to
            // date.
            lastUpdate = System.DateTime.Now;
            errorMessage = "";
            try
            {
                //  Determine whether the file exists.
                if (File.Exists(strFilename))
                {
                    // Get the creation time of the file.
                    lastUpdate = System.IO.File.GetCreationTime(strFilename);
                }
                else
                {
                    // Create the file and get its creation time
                    lastUpdate = System.DateTime.Now;
                    // The StreamWriter that CreateText returns is not disposed, so the file handle
                    // stays open until it is finalized.
                    File.CreateText(strFilename);
                }
            }
            catch (SystemException e)
            {
                errorMessage = e.ToString();
            }
        }
        #endregion
    }
}
