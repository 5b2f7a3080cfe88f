/*
 * Returns image bytes chosen by the sys_type query value. "map" and "mapOverview" render a
 * hierarchy map through MapClass, and "nmicon" loads an icon file from the application's bitmap
 * folder and converts it to PNG. Page_Load writes any bytes it gets, or otherwise logs the caught
 * stack trace and sends the error text. Map failures are rethrown with a localized message that
 * wraps the original exception.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using TELVAVEL.WMDL;
using static TELVAVEL.WMDL.Logger;
using static TELVAVEL.WMDL.Common;
using nmwebmap;

namespace RT.Web {
	public partial class iconget : RT.Web.Controls.RTPage {
		#region Web Form Designer generated code

		public const string NM_ICON_TYPE = "nmicon";

		/// <summary>
		/// Get icon and write to an byte[]
		/// </summary>
		/// <param name="iconName">file name of the icon to load</param>
		public byte[] IconToByteArray(string iconName) {
			return IconToByteArray(iconName, 16);
		}
		public byte[] IconToByteArray(string iconName, object iconSize) {
			Icon icon;
			MemoryStream iconStream = new MemoryStream();

			string path = Server.MapPath(Request.ApplicationPath) + "/WMNT/img/nm/bitmaps/";
			Bitmap iconBitMap;
			try {
				// A missing iconSize converts to 0 and then becomes 16; a non-numeric size throws
				// and is caught below.
				Int32 size = Convert.ToInt32(iconSize);
				if (size == 0) {
					size = 16;
				}
				// Both paths are made absolute so that ".." segments are resolved before the
				// prefix check, and a name that leads outside the folder throws.
				string basePath = Path.GetFullPath(path);
				string iconPath = Path.GetFullPath(path + iconName);
				if (!iconPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase)) {
					throw new ArgumentException("Icon path is outside the icon folder.", "iconName");
				}
				icon = new Icon(iconPath, new Size(size, size));
				iconBitMap = icon.ToBitmap();
				iconBitMap.Save(iconStream, ImageFormat.Png);
			}
			catch (Exception exc) {
				Log.Error("Cannot load image.", exc);
			}
			// On any failure the stream is still empty, so an empty array comes back, and
			// Page_Load writes it as an image with no error.
			return iconStream.ToArray();
		}
		#endregion

		public enum ChartShape {PIE = 1, BAR = 2};

		public override bool HasLicense (out int id) {
			id=0;
			return true;
		}

		protected void Page_Load(object sender, EventArgs e) {
			string errortext=null;
			Exception exc=null;

			// No-store keeps every response out of caches, so each request renders again.
			Response.Cache.SetNoStore();

			string type = Request.QueryString["sys_type"];
			byte[] rt=null;
			switch (type) {
				case "map":
					try { 
							rt=GetMap(UserData);
					} 
					catch (Exception ex) { 
						errortext=ex.Message; 
						exc=ex;
					}
					break;

				case "mapOverview":
					try { 
						rt=GetOverviewMap(UserData);
					} 
					catch (Exception ex) { 
						errortext=ex.Message; 
						exc=ex;
					}
					break;

				case NM_ICON_TYPE:
					rt=IconToByteArray(Request.QueryString["iconRes"],Request.QueryString["iconSize"]);
					break;

				default:
					// A missing type and an unknown type get different localized messages; the
					// unknown one also echoes the type.
					if ((type==null) || (type.Length == 0))
						SendError(TextBuffer.Instance.GetTextByOriginalId(12985,UserData.Languageref));
					else SendError(TextBuffer.Instance.GetTextByOriginalId(12986,UserData.Languageref)+": "+type);
					break;
			}
			if (rt!=null) {
				Response.ContentType="image/gif";
				Response.BinaryWrite(rt);
			} else {
				// Reached when a map call threw or when the type matched no case; rt stays null in
				// both.
				if (exc!=null) Log.Error(exc.StackTrace);
				if (errortext!=null) SendError(errortext);
			}
		}

		private byte[] GetMap(TELVAVEL.WMDL.User user) {
			Object o=null;

			try {
				// get Request
				string idText=Request.QueryString["hierarchyId"];
				// A missing hierarchyId converts to 0 rather than throwing.
				int hierarchyId  = Convert.ToInt32(idText);
				idText=Request.QueryString["zoomLevel"];				
				int zoomLevel = Convert.ToInt32(idText);
				// A missing or zero zoomLevel falls back to 50.
				if (zoomLevel == 0) {
					zoomLevel = 50;
				}
				
				MapClass map=   new MapClass();
				o=map.GetImage(hierarchyId,user.Profileref,user.Id,0,zoomLevel,-1,-1,-1,-1);
			} catch (Exception ex) {		
				throw new Exception(TextBuffer.Instance.GetTextByOriginalId(12987,UserData.Languageref),ex);
			}	
			// A null result passes through the cast, so Page_Load then has neither bytes nor an
			// error to send.
			return (byte[]) o;
		}


		private byte[] GetOverviewMap(User user) {
			Object o=null;

			try {
				string idText=Request.QueryString["hierarchyId"];
				int hierarchyId=Convert.ToInt32(idText);

				MapClass map=new MapClass();
				o=map.GetOverviewImage(hierarchyId,user.Profileref,user.Id,0,360,360);
			} catch (Exception ex) {		
				// The localized text becomes the message that Page_Load sends, and the original
				// exception is kept as the inner exception.
				throw new Exception(TextBuffer.Instance.GetTextByOriginalId(12988,UserData.Languageref),ex);
			}	
			return (byte[]) o;
		}
	}
}
