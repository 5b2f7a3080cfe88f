// Stand-in for the Chilkat SSH component (Chilkat.Ssh), which NuGet does not serve: only the members
// 032 WMSSH calls, handing the work on to SSH.NET. A channel is one remote command (SshCommand).
using System;
using System.Collections.Generic;
using System.Net.Sockets;
using Renci.SshNet;

namespace Chilkat
{
    public class Ssh
    {
        private string _host;
        private int _port;
        private SshClient _client;
        private Dictionary<int, SshCommand> _commands = new Dictionary<int, SshCommand>();
        private Dictionary<int, IAsyncResult> _running = new Dictionary<int, IAsyncResult>();
        private int _nextChannel = 0;

        public string LastErrorText = "";
        public int IdleTimeoutMs = 30000;

        /// <summary>SSH.NET needs no unlock code; the component is always usable.</summary>
        public bool UnlockComponent(string unlockCode)
        {
            return true;
        }

        /// <summary>Checks that the host accepts TCP connections on the port; the SSH session starts at AuthenticatePw.</summary>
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
                _client = new SshClient(_host, _port, login, password);
                _client.ConnectionInfo.Timeout = TimeSpan.FromMilliseconds(IdleTimeoutMs);
                _client.Connect();
                return true;
            }
            catch (Exception e)
            {
                return Fail(e);
            }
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

        /// <summary>Returns a new channel number, or -1 when not logged in.</summary>
        public int OpenSessionChannel()
        {
            if (_client == null || !_client.IsConnected)
            {
                LastErrorText = "Not connected.";
                return -1;
            }
            _commands[++_nextChannel] = null;
            return _nextChannel;
        }

        /// <summary>Starts the command on the channel.</summary>
        public bool SendReqExec(int channel, string command)
        {
            try
            {
                SshCommand cmd = _client.CreateCommand(command);
                _commands[channel] = cmd;
                _running[channel] = cmd.BeginExecute();
                return true;
            }
            catch (Exception e)
            {
                return Fail(e);
            }
        }

        /// <summary>Waits up to pollTimeoutMs for the command; returns the bytes of output received so far, -1 on error.</summary>
        public int ChannelReadAndPoll(int channel, int pollTimeoutMs)
        {
            if (!_running.ContainsKey(channel))
            {
                LastErrorText = "No command on channel " + channel;
                return -1;
            }
            _running[channel].AsyncWaitHandle.WaitOne(pollTimeoutMs);
            return (int)_commands[channel].OutputStream.Length;
        }

        public bool ChannelSendClose(int channel)
        {
            return _running.ContainsKey(channel) || Fail(new ArgumentException("No command on channel " + channel));
        }

        /// <summary>Waits until the command has ended.</summary>
        public bool ChannelReceiveToClose(int channel)
        {
            try
            {
                _commands[channel].EndExecute(_running[channel]);
                _running.Remove(channel);
                return true;
            }
            catch (Exception e)
            {
                return Fail(e);
            }
        }

        /// <summary>The command's standard output; null when the channel has not ended.</summary>
        public string GetReceivedText(int channel, string charset)
        {
            SshCommand cmd;
            if (!_commands.TryGetValue(channel, out cmd) || cmd == null || _running.ContainsKey(channel))
            {
                LastErrorText = "Channel " + channel + " has not ended.";
                return null;
            }
            _commands.Remove(channel);
            return cmd.Result;
        }

        private bool Fail(Exception e)
        {
            LastErrorText = e.Message;
            return false;
        }
    }
}
