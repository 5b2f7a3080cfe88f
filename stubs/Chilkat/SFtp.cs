// Stand-in for the Chilkat SFTP component (Chilkat.SFtp), which NuGet does not serve: only the members
// 032 WMSSH calls, handing the work on to SSH.NET's SftpClient. A handle names an opened remote path.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using Renci.SshNet;

namespace Chilkat
{
    public class SFtp
    {
        private string _host;
        private int _port;
        private SftpClient _client;
        private Dictionary<string, string> _handles = new Dictionary<string, string>();

        public string LastErrorText = "";
        public int IdleTimeoutMs = 30000;
        public int ConnectTimeoutMs = 30000;

        /// <summary>SSH.NET needs no unlock code; the component is always usable.</summary>
        public bool UnlockComponent(string unlockCode)
        {
            return true;
        }

        /// <summary>Checks that the host accepts TCP connections on the port; the session starts at AuthenticatePw.</summary>
        public bool Connect(string hostname, int port)
        {
            try
            {
                new TcpClient(hostname, port).Close();
                _host = hostname;
                _port = port;
                return true;
            }
            catch (Exception e)
            {
                return Fail(e);
            }
        }

        public bool AuthenticatePw(string login, string password)
        {
            try
            {
                _client = new SftpClient(_host, _port, login, password);
                _client.ConnectionInfo.Timeout = TimeSpan.FromMilliseconds(ConnectTimeoutMs);
                _client.OperationTimeout = TimeSpan.FromMilliseconds(IdleTimeoutMs);
                _client.Connect();
                return true;
            }
            catch (Exception e)
            {
                return Fail(e);
            }
        }

        /// <summary>SSH.NET starts the SFTP subsystem when it logs in; true once logged in.</summary>
        public bool InitializeSftp()
        {
            return (_client != null && _client.IsConnected) || Fail(new InvalidOperationException("Not logged in."));
        }

        public void Disconnect()
        {
            if (_client != null)
            {
                _client.Disconnect();
                _client.Dispose();
                _client = null;
            }
        }

        public bool UploadFileByName(string remoteFilePath, string localFilePath)
        {
            try
            {
                using (FileStream stream = File.OpenRead(localFilePath))
                    _client.UploadFile(stream, remoteFilePath, true);
                return true;
            }
            catch (Exception e)
            {
                return Fail(e);
            }
        }

        /// <summary>permissions is the numeric mode (octal 755 = 493).</summary>
        public bool SetPermissions(string pathOrHandle, bool isHandle, int permissions)
        {
            try
            {
                _client.ChangePermissions(isHandle ? _handles[pathOrHandle] : pathOrHandle, Convert.ToInt16(Convert.ToString(permissions, 8)));
                return true;
            }
            catch (Exception e)
            {
                return Fail(e);
            }
        }

        /// <summary>access "readOnly"/"writeOnly"; createDisposition "openExisting" (the file must exist) or "createNew" (it must not;
        /// it is created). Returns a handle, or null on failure.</summary>
        public string OpenFile(string remotePath, string access, string createDisposition)
        {
            try
            {
                bool exists = _client.Exists(remotePath);
                if (createDisposition == "openExisting" && !exists)
                    throw new FileNotFoundException("No such file: " + remotePath);
                if (createDisposition == "createNew")
                {
                    if (exists)
                        throw new IOException("File exists: " + remotePath);
                    _client.Create(remotePath).Dispose();
                }
                string handle = Guid.NewGuid().ToString("N");
                _handles[handle] = remotePath;
                return handle;
            }
            catch (Exception e)
            {
                Fail(e);
                return null;
            }
        }

        /// <summary>SFTP keeps no creation time: the last write time (local time) is returned.</summary>
        public DateTime GetFileCreateTime(string pathOrHandle, bool followLinks, bool isHandle)
        {
            return _client.GetAttributes(isHandle ? _handles[pathOrHandle] : pathOrHandle).LastWriteTime;
        }

        public bool CloseHandle(string handle)
        {
            return (handle != null && _handles.Remove(handle)) || Fail(new ArgumentException("Unknown handle."));
        }

        private bool Fail(Exception e)
        {
            LastErrorText = e.Message;
            return false;
        }
    }
}
