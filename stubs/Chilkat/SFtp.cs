// Stand-in for the Chilkat SFTP component (Chilkat.SFtp), which NuGet does not serve: only the members 032 WMSSH calls.
// The component must be unlocked with a bought unlock code; there is none here, so UnlockComponent refuses and,
// while not unlocked, every other call refuses too (false, or null for a handle), with the same LastErrorText.
using System;

namespace Chilkat
{
    public class SFtp
    {
        public string LastErrorText = "";
        public int IdleTimeoutMs = 30000;
        public int ConnectTimeoutMs = 30000;

        public bool UnlockComponent(string unlockCode)
        {
            return Refuse();
        }

        public bool Connect(string hostname, int port)
        {
            return Refuse();
        }

        public bool AuthenticatePw(string login, string password)
        {
            return Refuse();
        }

        public bool InitializeSftp()
        {
            return Refuse();
        }

        public void Disconnect() { }

        public bool UploadFileByName(string remoteFilePath, string localFilePath)
        {
            return Refuse();
        }

        public bool SetPermissions(string pathOrHandle, bool isHandle, int permissions)
        {
            return Refuse();
        }

        public string OpenFile(string remotePath, string access, string createDisposition)
        {
            Refuse();
            return null;
        }

        /// <summary>Refused: DateTime.MinValue.</summary>
        public DateTime GetFileCreateTime(string pathOrHandle, bool followLinks, bool isHandle)
        {
            Refuse();
            return DateTime.MinValue;
        }

        public bool CloseHandle(string handle)
        {
            return Refuse();
        }

        private bool Refuse()
        {
            LastErrorText = Ssh.NotUnlocked;
            return false;
        }
    }
}
