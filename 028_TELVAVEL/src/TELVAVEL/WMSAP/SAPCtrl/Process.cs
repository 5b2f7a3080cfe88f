/*
 * Carries seven settable values with no logic of its own: name, description, process id, start and
 * elapsed time as text, a text status, and a display status of the web reference's STATECOLOR
 * type.
 */
using TELVAVEL.WMSAP.SAPCtrlWebReference;

namespace TELVAVEL.WMSAP.SAPCtrl
{
    public class Process
    {
        /// <summary>
        /// String fields start as empty strings rather than null, so readers need no null check
        /// unless a caller assigns null. Pid and Dispstatus start at their types' zero value.
        /// </summary>
        private string _description = "";
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        private STATECOLOR _dispstatus;
        public STATECOLOR Dispstatus
        {
            get { return _dispstatus; }
            set { _dispstatus = value; }
        }

        private string _elapsedTime = "";
        public string ElapsedTime
        {
            get { return _elapsedTime; }
            set { _elapsedTime = value; }
        }

        private string _name = "";
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        private int _pid;
        public int Pid
        {
            get { return _pid; }
            set { _pid = value; }
        }

        private string _startTime = "";
        public string StartTime
        {
            get { return _startTime; }
            set { _startTime = value; }
        }

        private string _textStatus = "";
        public string TextStatus
        {
            get { return _textStatus; }
            set { _textStatus = value; }
        }

    }
}
