/*
 * Plain data holder whose five properties each read and write one private field unchanged. The
 * four strings start empty and Requests at zero, and setters store any value, null included,
 * without checks.
 */
namespace TELVAVEL.WMSAP.SAPCtrl {
	
	
	public class ICMThread {
		
		private string _id = "";
		
		private string _name = "";
		
		private long _requests;
		
		private string _requestType = "";
		
		private string _status = "";
		
		public string Id {
			get {
				return this._id;
			}
			set {
				this._id = value;
			}
		}
		
		public string Name {
			get {
				return this._name;
			}
			set {
				this._name = value;
			}
		}
		
		public long Requests {
			get {
				return this._requests;
			}
			set {
				this._requests = value;
			}
		}
		
		public string RequestType {
			get {
				return this._requestType;
			}
			set {
				this._requestType = value;
			}
		}
		
		public string Status {
			get {
				return this._status;
			}
			set {
				this._status = value;
			}
		}
	}
}
