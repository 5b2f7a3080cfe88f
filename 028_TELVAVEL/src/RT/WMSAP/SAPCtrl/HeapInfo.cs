/*
 * Plain settable holder for five long size values, two strings and a STATECOLOR status taken from
 * the web-reference namespace. It does no checks or conversion, so keeping values such as Size and
 * MaxSize consistent is left to whatever fills it.
 */
namespace TELVAVEL.WMSAP.SAPCtrl {
    using System;
    using TELVAVEL.WMSAP.SAPCtrlWebReference;
    
    
    public class HeapInfo {
        
        /// <summary>
        /// The long values start at 0 until assigned, and any value, including a negative one, is
        /// accepted.
        /// </summary>
        private long _commitSize;
        
        /// <summary>
        /// Holds the default STATECOLOR value until it is assigned.
        /// </summary>
        private TELVAVEL.WMSAP.SAPCtrlWebReference.STATECOLOR _dispStatus;
        
        private long _initialSize;
        
        private long _maxSize;
        
        private long _maxUsedSize;
        
        /// <summary>
        /// The strings start as empty rather than null, so readers can use them before they are
        /// set. Assigning null through a setter still stores null.
        /// </summary>
        private string _processName = "";
        
        private long _size;
        
        private string _type = "";
        
        public long CommitSize {
            get {
                return this._commitSize;
            }
            set {
                this._commitSize = value;
            }
        }
        
        public TELVAVEL.WMSAP.SAPCtrlWebReference.STATECOLOR DispStatus {
            get {
                return this._dispStatus;
            }
            set {
                this._dispStatus = value;
            }
        }
        
        public long InitialSize {
            get {
                return this._initialSize;
            }
            set {
                this._initialSize = value;
            }
        }
        
        public long MaxSize {
            get {
                return this._maxSize;
            }
            set {
                this._maxSize = value;
            }
        }
        
        public long MaxUsedSize {
            get {
                return this._maxUsedSize;
            }
            set {
                this._maxUsedSize = value;
            }
        }
        
        public string ProcessName {
            get {
                return this._processName;
            }
            set {
                this._processName = value;
            }
        }
        
        public long Size {
            get {
                return this._size;
            }
            set {
                this._size = value;
            }
        }
        
        public string Type {
            get {
                return this._type;
            }
            set {
                this._type = value;
            }
        }
    }
}
