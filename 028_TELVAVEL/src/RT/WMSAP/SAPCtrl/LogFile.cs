/*
 * Plain data holder for a name, format, modification text and size. The three strings start empty
 * and Size at zero, and setters store values unchecked.
 */
using System;

namespace TELVAVEL.WMSAP.SAPCtrl
{
	public class LogFile
	{
		private String _format = "";
		private String _modification = "";
		private String _name = "";
		private long _size;
		
		
		public String Format {
			get { return _format; }
			set { _format = value; }
		}
        
		public String Modification {
			get { return _modification; }
			set { _modification = value; }
		}
        
		public String Name {
			get { return _name; }
			set { _name = value; }
		}
        
		public long Size {
			get { return _size; }
			set { _size = value; }
		}
        
		
	}
}
