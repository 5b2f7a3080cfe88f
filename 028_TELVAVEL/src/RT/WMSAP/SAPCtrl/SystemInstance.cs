/*
 * Plain settable holder for one instance record: three strings, three ints and a STATECOLOR
 * status. There is no validation and no derived value, so every property returns exactly what was
 * last assigned.
 */
namespace TELVAVEL.WMSAP.SAPCtrl {
    using TELVAVEL.WMSAP.SAPCtrlWebReference;
    
    
    public class SystemInstance {
        
        /// <summary>
        /// Keeps the default STATECOLOR value until it is set.
        /// </summary>
        private TELVAVEL.WMSAP.SAPCtrlWebReference.STATECOLOR _dispStatus;
        
        /// <summary>
        /// The string fields start as empty strings, so reading them before assignment does not
        /// return null.
        /// </summary>
        private string _features = "";
        
        private string _hostname = "";
        
        /// <summary>
        /// The port fields and the instance number start at 0 and accept any int, with no range
        /// check.
        /// </summary>
        private int _httpPort;
        
        private int _httpsPort;
        
        private int _instancenr;
        
        private string _startPriority = "";
        
        public TELVAVEL.WMSAP.SAPCtrlWebReference.STATECOLOR DispStatus {
            get {
                return this._dispStatus;
            }
            set {
                this._dispStatus = value;
            }
        }
        
        public string Features {
            get {
                return this._features;
            }
            set {
                this._features = value;
            }
        }
        
        public string Hostname {
            get {
                return this._hostname;
            }
            set {
                this._hostname = value;
            }
        }
        
        public int HttpPort {
            get {
                return this._httpPort;
            }
            set {
                this._httpPort = value;
            }
        }
        
        public int HttpsPort {
            get {
                return this._httpsPort;
            }
            set {
                this._httpsPort = value;
            }
        }
        
        public int Instancenr {
            get {
                return this._instancenr;
            }
            set {
                this._instancenr = value;
            }
        }
        
        public string StartPriority {
            get {
                return this._startPriority;
            }
            set {
                this._startPriority = value;
            }
        }
    }
}
