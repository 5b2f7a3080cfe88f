// Stand-in for the Chilkat SSH component (Chilkat.Ssh), which NuGet does not serve: only the members 032 WMSSH calls.
// The component must be unlocked with a bought unlock code; there is none here, so UnlockComponent refuses and,
// while not unlocked, every other call refuses too (false or -1, or null for text), with the same LastErrorText.
namespace Chilkat
{
    public class Ssh
    {
        internal const string NotUnlocked = "The unlock code is not valid: the component is not unlocked.";

        public string LastErrorText = "";
        public int IdleTimeoutMs = 30000;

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

        public void Disconnect() { }

        public int OpenSessionChannel()
        {
            Refuse();
            return -1;
        }

        public bool SendReqExec(int channel, string command)
        {
            return Refuse();
        }

        public int ChannelReadAndPoll(int channel, int pollTimeoutMs)
        {
            Refuse();
            return -1;
        }

        public bool ChannelSendClose(int channel)
        {
            return Refuse();
        }

        public bool ChannelReceiveToClose(int channel)
        {
            return Refuse();
        }

        public string GetReceivedText(int channel, string charset)
        {
            Refuse();
            return null;
        }

        private bool Refuse()
        {
            LastErrorText = NotUnlocked;
            return false;
        }
    }
}
