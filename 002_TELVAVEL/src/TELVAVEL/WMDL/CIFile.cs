/*
 * Holds one stored file's metadata and raw bytes as settable properties, and derives two display
 * values from them: a readable size string from the byte count, and an icon file name picked by
 * the name's last extension. Strings start empty and the data array starts non-null.
 */
using System;
namespace TELVAVEL.WMDL
{
	public class CIFile : AbstractDataObject	
	{
		protected int _id=0;
		protected string _name="";
		protected string _description="";
		protected string _doctype="";
		protected string _contenttype="";
		protected int _noderef=0;
		protected int _filesize=0;
		protected byte[] _data=new byte[0];
		protected DateTime _datein;
		protected int _moref=0;

		public int Id
		{
			get { return _id; }
			set { _id=value;}
		}
		public string Icon
		{
			get{	return getIcon();	}
		}
		public string Name
		{
			get { return _name; }
			set { _name=value;}
		}
		public string Description
		{
			get { return _description; }
			set { _description=value;}
		}
		public string Doctype
		{
			get { return _doctype; }
			set { _doctype=value;}
		}
		public string Contenttype
		{
			get { return _contenttype; }
			set { _contenttype=value;}
		}
		public int Noderef
		{
			get { return _noderef; }
			set { _noderef=value;}
		}
		public int Filesize
		{
			get { return _filesize; }
			set { _filesize=value;}
		}
		public string FilesizeString
		{
			get
			{
				string retval="";
				// Each threshold must be strictly exceeded, and integer division truncates:
				// 15,000,000 bytes gives "14 MB", 20,000 gives "19 KB", and exactly 10240 stays
				// "10240 Byte".
				if (_filesize>10485760)
				{
					retval=(Filesize/1048576).ToString() + " MB";
				}
				else
				{
					if (_filesize>10240)
					{
						retval=(Filesize/1024).ToString() + " KB";
					}
					else
					{
						retval=Filesize.ToString() + " Byte";
					}
				}
				return retval;
			}
		}
		public byte[] Data
		{
			get { return _data; }
			set { _data=value;}
		}
		public DateTime Datein
		{
			get { return _datein; }
			set { _datein=value;}
		}
		public int Moref
		{
			get { return _moref; }
			set { _moref=value;}
		}

		public CIFile()
		{
		}

		public string getIcon()
		{
			string ret="";
			// Only the text after the final dot counts, so "a.tar.zip" maps to "zip.gif". Matching
			// ignores case, and a name ending in a dot yields an empty extension, which falls to
			// the default icon.
			int pos=_name.LastIndexOf(".");
			if(pos==-1)	return "default.gif"; //no extension found

			ret=_name.Substring(pos+1);
			switch(ret.ToLower())
			{
				case"chm":
					return "chm.gif"; 
				case "doc":
					return "doc.gif"; 
				case "exe":
					return "exe.gif"; 
				case "hlp":
					return "hlp.gif"; 
				case "htm":
					return "htm.gif"; 
				case "html":
					return "html.gif"; 
				case "msg":
					return "msg.gif"; 
				case "pdf":
					return "pdf.gif"; 
				case "ppt":
					return "ppt.gif"; 
				case "txt":
					return "txt.gif"; 
				case "xls":
					return "xls.gif"; 
				case "zip":
					return "zip.gif"; 
				default : 
					return "default.gif"; 
			}
		}
	}
}
