/*
 * Describes one web session as a plain property bag: counts, size, the id hash and the timeout are
 * ints, while times, state and the Corrupt and Sticky flags stay as text. Nothing here converts or
 * validates values, so parsing is left to whoever fills or reads it. Strings start empty rather
 * than null, and ints start at 0.
 */
namespace TELVAVEL.WMSAP.SAPCtrl
{
    public class J2EEWebSession
    {         
        private int _activeRequests;

        public int ActiveRequests
        {
            get { return _activeRequests; }
            set { _activeRequests = value; }
        }

        private string _application = "";

        public string Application
        {
            get { return _application; }
            set { _application = value; }
        }

        private string _backingStore = "";

        public string BackingStore
        {
            get { return _backingStore; }
            set { _backingStore = value; }
        }

        private string _corrupt = "";

        public string Corrupt
        {
            get { return _corrupt; }
            set { _corrupt = value; }
        }

        /// <summary>
        /// Only stored here; nothing in this class computes it from other fields or checks it for
        /// uniqueness.
        /// </summary>
        private int _idHash;

        public int IdHash
        {
            get { return _idHash; }
            set { _idHash = value; }
        }

        private string _processName = "";

        public string ProcessName
        {
            get { return _processName; }
            set { _processName = value; }
        }


        private int _size;

        public int Size
        {
            get { return _size; }
            set { _size = value; }
        }

        /// <summary>
        /// Start and update times are text, so any comparison or arithmetic on them needs parsing
        /// first.
        /// </summary>
        private string _startTime = "";

        public string StartTime
        {
            get { return _startTime; }
            set { _startTime = value; }
        }

        private string _state = "";

        public string State
        {
            get { return _state; }
            set { _state = value; }
        }

        private string _sticky = "";

        public string Sticky
        {
            get { return _sticky; }
            set { _sticky = value; }
        }

        /// <summary>
        /// A bare int with no unit recorded in this class; it stays 0 until set.
        /// </summary>
        private int _timeout;

        public int Timeout
        {
            get { return _timeout; }
            set { _timeout = value; }
        }

        private string _updateTime = "";

        public string UpdateTime
        {
            get { return _updateTime; }
            set { _updateTime = value; }
        }

        private string _user = "";

        public string User
        {
            get { return _user; }
            set { _user = value; }
        }
    }
}
