/*
 * Carries one component's reported state for display: name, type, startup mode, status and the
 * status expected of it, free-text details, and a STATECOLOR value from the SAPCtrlWebReference
 * proxy. It holds no logic, and every string starts as an empty string rather than null, so
 * readers need not check for null unless a caller assigns one.
 */
using System;

namespace TELVAVEL.WMSAP.SAPCtrl
{

    public class J2EEComponentInfo
    {
        private string _details = "";

        public string Details
        {
            get { return _details; }
            set { _details = value; }
        }

        /// <summary>
        /// Has no initializer, so it holds the enum's zero value until DispStatus is assigned.
        /// </summary>
        private SAPCtrlWebReference.STATECOLOR _dispStatus;

        public SAPCtrlWebReference.STATECOLOR DispStatus
        {
            get { return _dispStatus; }
            set { _dispStatus = value; }
        }

        private string _expectedStatus = "";

        public string ExpectedStatus
        {
            get { return _expectedStatus; }
            set { _expectedStatus = value; }
        }

        private string _name = "";

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        private string _startUpMode = "";

        public string StartUpMode
        {
            get { return _startUpMode; }
            set { _startUpMode = value; }
        }

        private string _status = "";

        public string Status
        {
            get { return _status; }
            set { _status = value; }
        }

        private string _type = "";

        public string Type
        {
            get { return _type; }
            set { _type = value; }
        }
    }
}
