/*
 * Supplies the shared base page for the application's web forms. Each request starts in OnPreInit,
 * which records a start tick and checks the license, redirecting when one is missing; Render later
 * uses that tick to append the elapsed time when the user parameter asks for it. The current user
 * is loaded lazily from the login name and kept per page instance, and most helpers (parameter
 * setters, grid texts, privilege checks, menus) go through it. Other members add header elements
 * and scripts, send HTML errors, stream DataSets as Excel or XML downloads and apply fixed
 * ComponentArt tree, grid and menu styling; the senders end the response.
 */
using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Xml.Xsl;
using System.Xml;
using System.IO;
using System.Data;
using System.Text;
using System.Collections.Generic;

using NMDB;
using TELVAVEL.WMDL;
using RT.WMBL.List;
using Convert = System.Convert;

using ComponentArt.Web.UI;

namespace RT.Web.Controls
{
	/// <summary>
	/// Basis-Page für alle in der WM-EM eingesetzten Seiten.<br/>
	/// Diese Klasse stellt Funktionen zur Verfügung, die für alle Pages benötigt werden.
	/// </summary>
    public abstract class RTPage : Page
	{
        #region winmacs constants
        /// <summary>
        /// Client-side function name that AddNewMOSubmenu puts into each menu item's command,
        /// followed by the item id in parentheses.
        /// </summary>
        public static string ADD_NEW_MO_JS_FUNC_NAME = "newMO";
        #endregion
        #region winmacs attributes
        private const string Coverter2ExcelFilePath = "~/WMNT/common/excel.xsl";

        private const string DefaultGroupingTemplate = "GroupingTemplate";
        private const string DefaultGroupHeaderTemplate = "GroupHeaderTemplate";
        private const string DefaultSliderTemplate = "SliderTemplate";

        private static System.Web.HttpRequest _request = null;
        #endregion

        #region Page life cycle

        /// <summary>
        /// Tick count taken at the start of OnPreInit; Render subtracts it from the current ticks
        /// to get the processing time.
        /// </summary>
        private long _start;

        #region Abstract and virtual

		/// <summary>
		/// Methode prüft ob für die verwendete Applikation eine valide Licenz existiert<br/>.
		/// Muss in der geleiteten abstrakten Klasse implementiert werden.
		/// </summary>
		/// <param name="licId">Id der fehlenden Lizenz (bitweise)</param>
		/// <returns>true wenn alle erforderten Licenezen vorhanden sind, false wenn eine fehlt</returns>
		public abstract bool HasLicense(out int licId);

		#endregion

		#region Overridden methods

		/// <summary>
		/// Override der OnPreInit-Methode, um MissingLicense-Page zu starten wenn Fahler im LicMan auftreten.
		/// </summary>
		/// <param name="e"></param>
		protected override void OnPreInit(EventArgs e)
		{
			//Starttime for performance Messurement
			_start = DateTime.Now.Ticks;

			// Check licenses of mutated applications and redierect if no appropriate license exists
			int missingLicId;
			// HasLicense is implemented by each derived page; missingLicId carries the id of the
			// missing license into the redirect query string.
			if( !HasLicense( out missingLicId ) )
			{
				// Response.Redirect with one argument ends the response, so the rest of the page
				// life cycle does not run for an unlicensed request.
				Response.Redirect( "~/WMNT/common/MissingLicense.aspx?sys_id=" + missingLicId );
			}
			
      _request = Request;
			
			base.OnPreInit (e);
		}

		/// <summary>
		/// Registriert nach OnPreRender das gemeinsame Client-Skript.
		/// </summary>
		/// <param name="e"></param>
		protected override void OnPreRender(EventArgs e)
		{
			base.OnPreRender (e);
			// The key check keeps the script from being emitted twice when several controls or a
			// derived page also reach this point.
			if( !this.Page.ClientScript.IsClientScriptBlockRegistered( "CommonScript" ) )
			{
                StringBuilder sb = new StringBuilder();
				sb.AppendLine("");
				// suppressEnterKey returns false for key code 13 (Enter) so an onkeypress handler
				// can cancel it; it falls back to window.event when no event argument is passed.
				sb.AppendLine("function suppressEnterKey(e) {");
				sb.AppendLine("if(!e)");
				sb.AppendLine("e = window.event;");
				sb.AppendLine("if(e.keyCode == 13)");
				sb.AppendLine("return false;");
				sb.AppendLine("}");

				// The last argument makes ASP.NET wrap the text in script tags.
				this.Page.ClientScript.RegisterClientScriptBlock(GetType(),"CommonScript", sb.ToString(),true);
			}
		}

		/// <summary>
		/// Berechnet die Zeit die nach OnPreInit bis zum Ende von Render vergehen.
		/// </summary>
		/// <param name="writer"></param>
		protected override void Render(HtmlTextWriter writer)
		{
			base.Render(writer);
			
			// The timing line is written only for HTML responses and only when the user's
			// SYS_PROCESSINGTIME parameter is exactly "1"; exports and other content types are
			// left untouched.
			if (Response.ContentType == "text/html" && UserData.GetParameter(Parameter.SYS_PROCESSINGTIME) != null && UserData.GetParameter(Parameter.SYS_PROCESSINGTIME).Equals("1"))
			{						
				// A tick is 100 nanoseconds, so dividing by 10000 gives milliseconds: 2,500,000
				// elapsed ticks print as 250.
				float end = ((DateTime.Now.Ticks - _start) / 10000);
				Response.Write("<b>Processing Time: " + end.ToString() + " Milliseconds</b>");
			}
		}
		#endregion
    
		#endregion
    
		#region Properties
    private User _user;
    
		/// <summary>
		/// Liefert das aktuelle User-Objekt zur Session und Login.
		/// </summary>
		/// <example>UserData.Userdataref</example>
		public User UserData
		{
			get
			{
				try 
      {
        // The user is looked up once per page instance and reused for every later access during
        // the same request.
        if (_user == null)
        {
          String login = this.Context.User.Identity.Name;

          _user = UserFactory.InitByLogin(login);

          if (_user == null)
          {
            int lang = GetBrowserLanguage(Request);
            // The error text is fetched by its id in the browser's language and may contain a
            // $login$ placeholder.
            string error = TextBuffer.Instance.GetTextByOriginalId(11535, lang);

            // When the translated text has the placeholder, the login is inserted there; otherwise
            // a fixed English message with the login replaces it.
            if (error.Contains("$login$"))
              error = error.Replace("$login$", login);
            else error = "No valid login found: " + login;

            Logger.Log.Warn(error);
            throw new Exception(error);
          }
        }
        return _user;
                    
				} 
				catch(Exception ex)
				{
					// Any failure, including the missing-user case above, goes to SendError, which
					// writes an HTML error block and ends the response.
					SendError( ex.Message);
					Logger.Log.Error("Exception", ex);
					return null;
				}
			}
		}
		#endregion

		#region SendError

		public void SendMissingLicense(string message)
		{
			Logger.Log.Error(message);
			// The message is HTML-encoded before it is placed in the heading; logging comes first
			// because Response.End stops the request.
			string body = "<table cellspacing=\"20\"><tr><td valign=\"top\"><img src=\"" + ImageBaseUrl + "error_24.gif" + "\" border=\"0/\"></td><td valign=\"top\"><h4>" + Server.HtmlEncode(message) + "</h4></td></tr></table>";
			Response.Write( body );
			Response.End();
		}
		#endregion

		#region MetaRefersh

		public void AddMetaReferesh(string time, string url)
		{
			HtmlGenericControl ch = new HtmlGenericControl("meta");

			ch.Attributes.Add("http-equiv", "refresh");
			// With time "5" and url "list.aspx" the content becomes "5;URL=list.aspx"; with a null
			// or empty url it stays "5" and the page just reloads itself.
			if(url != null && url.Length != 0)
				time = time + ";URL="+url;

			ch.Attributes.Add("content", time);
			// Page.Header is only available when the page has a server-side head element.
			Header.Controls.Add(ch);			
		}
		public void AddMetaReferesh(string time)
		{
			this.AddMetaReferesh(time, null);
		}
		#endregion

		#region StyleSheet

		public HtmlLink AddStylesheet(string fileUrl)
		{
			// The link goes to the end of the header, so stylesheets added later come after
			// earlier ones in the markup.
			HtmlLink lch = new HtmlLink();
			lch.Href = fileUrl;
			lch.Attributes.Add("type", "text/css");
			lch.Attributes.Add("rel", "stylesheet");
			Header.Controls.Add(lch);
			return lch;
		}

		public HtmlLink[] AddStylesheets(List<string> fileUrls)
		{
			return AddStylesheets( fileUrls.ToArray() );
		}

		public HtmlLink[] AddStylesheets(string[] fileUrls)
		{
			// Links are added and returned in the order of the array; an empty array adds nothing
			// and returns an empty array.
			int n = fileUrls.Length;
			HtmlLink[] links = new HtmlLink[ n ];
			for( int i = 0; i < n; i++ )
			{
				links[ i ] = AddStylesheet( fileUrls[ i ] );
			}
			return links;
		}
		#endregion

    #region IncludeScript
    public void IncludeScript(string key, string fileUrl)
    {
      ClientScriptManager csMgr = this.ClientScript;

      // Only the first URL registered under a key is kept; later calls with the same key are
      // ignored.
      if (csMgr.IsClientScriptIncludeRegistered(key) == false)
        csMgr.RegisterClientScriptInclude(GetType(), key, fileUrl);    
    }

    public void IncludeScripts(Dictionary<string, string> fileUrlDict)
    {
      foreach (KeyValuePair<string, string> entry in fileUrlDict)
      {
        IncludeScript(entry.Key, entry.Value);
      }
    }
    #endregion

		#region Controls

		public void InsertBreak()
		{
			HtmlGenericControl bch = new HtmlGenericControl("br");
			// The br is appended to the end of the page's top-level control collection.
			Page.Controls.Add(bch);
		}

		public void Add2Control(Control parent, Control control)
		{
			Add2Control( parent.ID, control );
		}

		public void Add2Control(String parentId, Control control)
		{
			// FindControl searches the page's naming container by ID; when nothing is found the
			// control is dropped without any error.
			Control parent = FindControl(parentId);
			
			if(parent != null)
				parent.Controls.Add(control);
		}
		#endregion

		#region ShowError
		public static string ShowError(string error, string reason)
		{
			// Static, so it can be used without a page instance; error and reason are inserted as
			// given, and the image comes from GetImageFS with the default size.
			string result = "<table cellspacing=\"20\" ><tr><td valign=\"top\"><img src=\"" 
				+ RTPage.GetImageFS( WMImage.I_NAV_LOGO_BLACK ) + "\" border=\"0\"></td><td valign=\"top\"><h4>" + error 
				+ "</h4>" + reason + "</td></table>";
			return result;
		}

		/// <summary>
		/// Helpfunction for Error Messages in WMEM-pages
		/// </summary>
		/// <param name="message">Error message</param>
		/// <returns>HTML-Table with Error and ErrorImage</returns>
		private string FormatError(string message)
		{
			// Unlike ShowError, the message is HTML-encoded and the image is the error icon under
			// ImageBaseUrl.
			string result = "<table cellspacing=\"20\"><tr><td valign=\"top\"><img src=\"" 
							+ ImageBaseUrl +"error_24.gif"  
							+ "\" border=\"0/\"></td><td valign=\"top\"><h4>"
            + Server.HtmlEncode(message) + "</h4></td></tr></table>";
            return result;
		}

	    public void SendError(string message)
		{
			// The content type is forced to HTML so the error block displays even if the page had
			// switched to another type.
			Response.ContentType = "text/html";
			Response.Write(FormatError(message));
			Response.End();

      Logger.Log.Error(message);
		}

		public void SendError(string message, Exception ex)
		{
			// ex.ToString() adds the exception type and stack trace to the displayed message.
			SendError(message + ": " + ex.ToString());
		}
    
		public void SendError(Exception ex)
		{
			SendError(ex.ToString());
		}

    public void LogAndThrow(string msg, Exception ex)
    {      
      Logger.Log.Error(msg, ex);

			// Only msg and the original message reach the new exception; the full original
			// exception is kept only in the log entry.
			string exMessage = (ex.Message == null) ? ex.ToString() : ex.Message;
			
			throw new Exception(msg +": "+ exMessage);        
    }
		#endregion

		#region Language

    public static int GetBrowserLanguage(System.Web.HttpRequest request)
    {
      // Uses the first entry of the browser's preferred-language list and only its first two
      // letters, lowercased.
      string uLang = request.UserLanguages[0];
      string lang = uLang.ToLower().Substring(0, 2);

      // For example "de-DE" becomes "de" and returns 2; any code not listed returns 1, the same as
      // "en".
      switch (lang)
      {
        case "en": return 1;
        case "de": return 2;
        case "it": return 3;
        case "es": return 5;
        case "ca": return 6;
        case "pt": return 7;
        case "fr": return 8;

        default: return 1;
      }
    }
		#endregion

		#region Pathes

		public string ImageBaseUrl
		{
			// Builds the image folder from the application root, e.g. "/RT" gives "/RT/WMNT/img/".
			get{ return Request.ApplicationPath + "/WMNT/img/"; }
		}
		
		public string WebAppURL
		{
			get{ return Request.ApplicationPath; }
		}
		
		public string WebAppName
		{
			// Takes the text after the last slash: "/RT" gives "RT", and a root path "/" gives an
			// empty string.
			get{ return Request.ApplicationPath.Substring(Request.ApplicationPath.LastIndexOf('/') + 1); }
		}

    public static string GetWebapplicationParam()
    {
      return WMImage.GetWebapplication();
    }

		public string PageURL
		{
			get
			{ 
				// GetLeftPart drops the query and fragment, then the last path segment is cut, so
				// a request for .../app/dir/page.aspx?x=1 yields .../app/dir without a trailing
				// slash.
				string url = this.Context.Request.Url.GetLeftPart(UriPartial.Path);
				url = url.Substring(0, url.LastIndexOf('/'));
				return url;
			}
		}

    public static string GetImageFS(string fileName, int size)
    {
      string result = WMImage.GetImageFS(fileName,size);
      return result;
    }

    public static string GetImageFS(string fileName)
    {
      // The one-argument form passes size 0 to WMImage.GetImageFS.
      string result = GetImageFS(fileName, 0);
      return result;
    }

    public static string GetImageRD(string fileName)
    {
      // The one-argument form uses size 16.
      return GetImageRD(fileName, 16);
    }

    public static string GetImageRD(string fileName, int size)
    {
      return WMImage.GetImageRD(fileName, size);
    }

		#endregion

		#region Parameter

		public void SetSystemParameter(string parName, string parValue)
		{
			// Each setter stores the value through ParameterFactory and then refreshes the cached
			// user's parameters, so later reads in the same request see the new value.
			ParameterFactory.SetSystemParameter(parName, parValue);
			UserData.RefreshParameters();
		}

		public void SetUserParameter(string parName, string parValue)
		{
			// User parameters are written for module MOJT and the current user's Userdataref.
			ParameterFactory.SetUserParameter(Module.Modules.MOJT, UserData.Userdataref, parName, parValue);
			UserData.RefreshParameters();
		}

		public void SetUserTextparameter(string parName, string parValue)
		{
			ParameterFactory.SetUserTextparameter(UserData.Userdataref, parName, parValue);
			UserData.RefreshParameters();
		}

    public void SetSystemTextparameter(string parName, string parValue)
    {
      ParameterFactory.SetSystemTextparameter(parName, parValue);
      UserData.RefreshParameters();
    }

		public int GetUserRowCount()
		{
			// A missing or empty ROWCOUNT parameter counts as 0; any other text must parse as an
			// integer or Convert.ToInt32 throws a FormatException.
			string s = UserData.GetParameter(Parameter.ROWCOUNT);

			if ((s == null) || (s.Length == 0))
			{
				return 0;
			}

			return Convert.ToInt32(s);
		}

		#endregion

		#region Daten an Client

		/// <summary>
		/// Returns the DataView as a DataSet, keeping the orginal columnnames.
		/// </summary>
		public DataSet SBDataView2DataSet(SBDataView data, List<string> colNames, List<int> colIds)
		{
		  // Builds one table whose columns are named by colNames; colNames and colIds are parallel
		  // lists, and each row's values come from GetProp with the id at the same index.
		  DataSet result = new DataSet();
		  DataTable table = new DataTable();
		  result.Tables.Add(table);

		  DataColumn column;

		  foreach (string colName in colNames)
		  {
		    column = new DataColumn();
		    column.ColumnName = colName;
		    table.Columns.Add(column);
		  }

      // Null entries in the view are skipped, so the table can have fewer rows than the view.
      foreach (NMDBObjectWrapper o in data)
      {
        if (o == null) continue;
		    
		    // The row is added before it is filled; its cells are then set in place.
		    DataRow row = table.NewRow();
		    table.Rows.Add(row);
		    
		    // iterate over all columns in the new row
		    for(int i = 0; i < colIds.Count; i++)
		    {
		      try
		      {
            // A null value or a GetProp that throws leaves an empty string in the cell; the
            // throwing case is also logged as a warning, and the row is kept either way.
            object val = o.GetProp(colIds[i]);  
		        if (val != null)
		        {
              row[colNames[i]] = val;
		        }
		        else
		        {
		          row[colNames[i]] = "";
		        }
		      }
		      catch(Exception ex)
		      {
		        Logger.Log.Warn("Could not get value of column '" + colNames[i] + "' with id " + colIds[i], ex);
		        row[colNames[i]] = "";
		      }
		    }
		  }
		  return result;
		}

    public void ExcelExport(DataSet data)
    {
      // Works on a copy because a DataSet can be bound to only one XmlDataDocument; the caller's
      // set stays unbound.
      DataSet resultCopy = data.Copy();
      XmlDataDocument xmlData = new XmlDataDocument(resultCopy);

      XslCompiledTransform transform = new XslCompiledTransform();
      StringWriter outputString = new StringWriter();

      // The XSL file under Coverter2ExcelFilePath turns the DataSet's XML into the spreadsheet
      // markup that is sent as the file body.
      transform.Load(Page.Server.MapPath(Coverter2ExcelFilePath));
      transform.Transform(xmlData, null, outputString);

      string resultText = outputString.ToString();
      outputString.Close();

      Page.Response.Clear();
      Page.Response.ContentType = "application/vnd.ms-excel";
      // An empty charset keeps the charset parameter out of the Content-Type header.
      Page.Response.Charset = "";
      // The attachment header makes browsers offer a download named resultList.xls instead of
      // showing the content.
      Page.Response.AddHeader("content-disposition", "attachment; filename=resultList.xls");
      Page.Response.Write(resultText);
      Page.Response.Flush();
      // Response.End stops the request here, so the page itself is not rendered after the export.
      Page.Response.End();

      resultCopy.Dispose();
    }

    public void ExcelExport(SBDataView data, List<string> colNames, List<int> colIds)
		{
			ExcelExport(this.SBDataView2DataSet(data, colNames, colIds));
		}
	
		public void XMLExport(DataSet data)
		{
			DataSet resultCopy = data.Copy();			
			XmlDataDocument xmlData = new XmlDataDocument(resultCopy);
    
			Page.Response.Clear();
			Page.Response.ContentType = "application/xml";
			Page.Response.Charset = "";
			Page.Response.AddHeader("content-disposition", "attachment; filename=resultList.xml");
			// InnerXml is the DataSet's XML form; the download is named resultList.xml and the
			// response ends the same way as the Excel export.
			Page.Response.Write(xmlData.InnerXml);
			Page.Response.Flush();
			Page.Response.End();
			resultCopy.Dispose();
		}

    public void XMLExport(SBDataView data, List<string> colNames, List<int> colIds)
		{
			XMLExport(this.SBDataView2DataSet(data, colNames, colIds));
		}

		public void rtcMsg(string msg)
		{
			// The message is HTML-encoded and written straight into the response at the current
			// point of output.
			Response.Write("<div><b>MSG:</b> " + Server.HtmlEncode(msg) + "</div>");
		}
		#endregion

		#region Daten an Tree allgemeine Settings

		public void SetCommonTreeProperties( TreeView tree )
		{
			// Applies a fixed look: single selection, no drag and drop, folder icons for parent
			// nodes and images taken from ~/WMNT/img/.
			tree.AutoScroll = false;
			tree.CollapseNodeOnSelect = false;
			tree.CssClass = "TreeView";
			tree.DefaultImageHeight = 16;
			tree.DefaultImageWidth = 16;
			tree.DragAndDropEnabled = false;
			tree.ExpandNodeOnSelect = false;
			tree.ExpandedParentNodeImageUrl = TELVAVEL.WMDL.WMImage.I_FOLDER_OPEN;
			tree.HoverNodeCssClass = "HoverTreeNode";
			tree.HoverPopupEnabled = true;
			tree.HoverPopupNodeCssClass = "HoverPopupTreeNode";
			tree.ImagesBaseUrl = "~/WMNT/img/";
			tree.ItemSpacing = 0;
			// The line-image folder is derived from ImagesBaseUrl set just above, so the two
			// assignments must stay in this order.
			tree.LineImagesFolderUrl = tree.ImagesBaseUrl + "lines/";
			tree.LineImageHeight = 20;
			tree.LineImageWidth = 19;
			tree.MultipleSelectEnabled = false;
			tree.NodeCssClass = "TreeNode";
			tree.NodeLabelPadding = 3;
			tree.ParentNodeImageUrl = TELVAVEL.WMDL.WMImage.I_FOLDER;
			tree.SelectedExpandedParentNodeImageUrl = TELVAVEL.WMDL.WMImage.I_FOLDER_OPEN;
			tree.SelectedNodeCssClass = "SelectedTreeNode";
			tree.SelectedParentNodeImageUrl = TELVAVEL.WMDL.WMImage.I_FOLDER;
			tree.ShowLines = true;
		}
		#endregion

		#region Daten an List

		public void SetCommonListProperties( Grid grid )
		{
			grid.AllowTextSelection = true;
			grid.CssClass = "Grid";
      // The empty-grid text comes from GetGridText in the user's language.
      grid.EmptyGridText = this.GetGridText(RT.WMBL.List.ListTexts.EmptyGridKey);
		  grid.FooterCssClass = "GridFooter";
			grid.HeaderCssClass = "GridHeader";
			grid.ImagesBaseUrl = "~/WMNT/img/";
			grid.IndentCellWidth = 19;
			grid.IndentCellCssClass = "IndentCell";
			grid.PagerTextCssClass = "PagerText";
			grid.SearchBoxCssClass = "GridSearchBox";
			grid.SearchTextCssClass = "GridHeaderText";
			// Derived from grid.ImagesBaseUrl, so SetScrollingListLook and SetPagingListLook,
			// which also read it, expect this method to have run first.
			grid.TreeLineImagesFolderUrl = grid.ImagesBaseUrl + "lines/";
			grid.TreeLineImageWidth = 19;
			grid.TreeLineImageHeight = 20;
		}
        
		public void SetCommonGridLevelProperties( GridLevel level )
		{
			// Sets CSS classes and selector and sort images for one grid level; ShowTableHeading
			// starts as false here.
			level.AlternatingRowCssClass = "AlternatingRow";
			level.ColumnReorderIndicatorImageUrl = TELVAVEL.WMDL.WMImage.I_REORDER;
			level.DataCellCssClass = "DataCell";
			level.HeadingCellCssClass = "HeadingCell";
			level.HeadingCellHoverCssClass = "HeadingCellHover";
			level.HeadingRowCssClass = "HeadingRow";
			level.HeadingTextCssClass = "HeadingText";
			level.RowCssClass = "DataRow";
			level.SelectedRowCssClass = "SelectedRow";
			level.SelectorCellCssClass = "SelectorCell";
			level.SelectorImageUrl = TELVAVEL.WMDL.WMImage.I_SELECTOR;
			level.SelectorCellWidth = 18;
			level.SelectorImageHeight = 15;
			level.SelectorImageWidth = 17;
			level.ShowHeadingCells = true;
			level.ShowSelectorCells = true;
			level.ShowTableHeading = false;
			level.SortAscendingImageUrl = TELVAVEL.WMDL.WMImage.I_ASC;
			level.SortDescendingImageUrl = TELVAVEL.WMDL.WMImage.I_DESC;
		}

		public void SetScrollingListLook( Grid grid )
		{
			grid.ShowFooter = false;
			grid.ScrollBar = GridScrollBarMode.Auto;
			grid.ScrollBarCssClass = "ScrollBar";
			grid.ScrollBarWidth = 16;
			grid.ScrollButtonHeight = 17;
			grid.ScrollButtonWidth = 16;
			grid.ScrollGripCssClass = "ScrollGrip";
			// Reads grid.ImagesBaseUrl, so SetCommonListProperties has to be called before this
			// method.
			grid.ScrollImagesFolderUrl = grid.ImagesBaseUrl + "scroller/";
			grid.ScrollTopBottomImagesEnabled = true;
			grid.ScrollTopBottomImageHeight = 2;
			grid.ScrollTopBottomImageWidth = 16;
		}

		public void SetPagingListLook(Grid grid)
		{
			// The pager uses images straight from the grid's base image folder, with a slider
			// pager and a visible footer.
			grid.PagerImagesFolderUrl = grid.ImagesBaseUrl;
			grid.FooterCssClass = "GridFooter";
			grid.PagerStyle = GridPagerStyle.Slider;
			grid.PagerButtonWidth = 41;
			grid.PagerButtonHeight = 22;		
			grid.ShowFooter = true;
			grid.SliderHeight = 15;
			grid.SliderWidth = 150;
			grid.SliderGripWidth = 9;
			grid.SliderPopupOffsetX = 100;
		}

		public void SetCommonGroupedListProperties(Grid grid, GridLevel level)
		{
      grid.GroupingNotificationText = this.GetGridText(RT.WMBL.List.ListTexts.GroupingNotificationKey);
			grid.GroupingNotificationTextCssClass = "GridHeaderText";
			grid.GroupByCssClass = "GroupByCell";
			grid.GroupBySortAscendingImageUrl = TELVAVEL.WMDL.WMImage.I_ASC;
			grid.GroupBySortDescendingImageUrl = TELVAVEL.WMDL.WMImage.I_DESC;
			grid.GroupBySortImageHeight = 10;
			grid.GroupBySortImageWidth = 10;
			grid.GroupByTextCssClass = "GroupByText"; 
			grid.GroupingPageSize = 20;			
			grid.ShowHeader = true;
			// Turns the table heading on again, so this call has to follow
			// SetCommonGridLevelProperties or it is switched off again.
			level.ShowTableHeading = true;
			level.GroupHeadingCssClass = "GroupHeading";
		}

    public string GetGridText(string key)
    {
		  // The ListTexts object is cached in the session under "gridTexts" and created in the
		  // user's language on first use; later calls in the session reuse it, even if the user's
		  // language changes.
		  ListTexts gridTexts = (ListTexts)Session["gridTexts"];
		  if (gridTexts == null)
		  {
		    gridTexts = new ListTexts(UserData.Languageref);
		    Session["gridTexts"] = gridTexts;
		  }
		  return gridTexts.GetText(key);
    }
    
    public void AddPagingTemplate(Grid grid)
    {
      ClientTemplate pagingTemplate = new ClientTemplate();
			pagingTemplate.ID = DefaultSliderTemplate;
			string pageTag = GetGridText( ListTexts.PageKey );
			string fromTag = GetGridText( ListTexts.FromKey );
			// With page text P, from text F and client id Grid1 the text is "P ##
			// Grid1.CurrentPageIndex + 1 ## F ## Grid1.PageCount ##"; the ## parts are evaluated
			// on the client, and the +1 turns the zero-based index into a page number.
			pagingTemplate.Text = String.Format("{0} {1} {2} {3}", pageTag, "## " + grid.ClientID + ".CurrentPageIndex + 1 ##", fromTag, "## " + grid.ClientID + ".PageCount ##");
			grid.ClientTemplates.Add( pagingTemplate );
			grid.PagerInfoClientTemplateId = pagingTemplate.ID;
    }

		public void AddNumberedGroupingTemplate(Grid grid)
		{
			ClientTemplate groupingTemplate = new ClientTemplate();
			groupingTemplate.ID = DefaultGroupingTemplate;
			string items = GetGridText(RT.WMBL.List.ListTexts.ItemsKey);
			if (items == null)
			    items = "";
			  // Each group heading shows the group value and its row count, e.g. a value and 3
			  // rows render as "value (3 items-text)".
			  groupingTemplate.Text = String.Format("## DataItem.ColumnValue ## (## DataItem.Rows.length ## {0})", items);
			grid.ClientTemplates.Add(groupingTemplate);

			// Every level of the grid gets the same grouping template.
			for (int i = 0; i < grid.Levels.Count; i++)
				grid.Levels[i].GroupHeadingClientTemplateId = groupingTemplate.ID; 
		}
    
		public void AddGroupByClientTemplate(Grid grid)
		{
			ClientTemplate groupTemplate = new ClientTemplate();
			groupTemplate.ID = DefaultGroupHeaderTemplate;
			string groupBy = GetGridText(RT.WMBL.List.ListTexts.GroupByKey);
			if (groupBy == null) 
			  groupBy = "";
      // The GroupBy text is followed by the heading of the grouped column, evaluated on the
      // client.
      groupTemplate.Text = groupBy + " ## DataItem.HeadingText ##";
			grid.ClientTemplates.Add(groupTemplate);
			grid.GroupByClientTemplateId = groupTemplate.ID;
		}
		
    public bool ShowFooter(Grid grid)
    {
      int rowcount;

      object dataObj = grid.DataSource;
      if (dataObj == null)
        return false;
      
      Type dataType = dataObj.GetType();
      
      // The checks compare exact types, so a subclass of DataSet or of the listed collection types
      // (other than SBDataViewE) falls to the last branch, which returns true.
      if (dataType == typeof(DataSet))
      {
        DataSet data = (DataSet)grid.DataSource;
        // Only the first table of the DataSet is counted.
        rowcount = data.Tables[0].Rows.Count;
      }
      else if (dataType == typeof(SBDataView) || dataType == typeof(SBDataViewE))
      {
        SBDataView data = (SBDataView)grid.DataSource;
        rowcount = data.Count;
      }
      else if (dataType == typeof(System.Collections.ArrayList))
      {
        System.Collections.ArrayList data = (System.Collections.ArrayList)grid.DataSource;
        rowcount = data.Count;
      }
      else
      {
        Logger.Log.Warn("Unknown data type for list, cannot get number of rows.");
        return true;
      }
      
      // The footer is needed only when the rows fill more than one page: 25 rows with a page size
      // of 20 give true, and exactly 20 give false.
      return rowcount > grid.PageSize;
    }
    
    public void SetUserPageSize(Grid grid)
    {
      int rcOffset = GetUserRowCount();
      // The user's row count is added to the grid's current page size, e.g. 20 plus 5 gives 25;
      // each call adds it again, and 0 or a negative value leaves the size unchanged.
      if (rcOffset > 0) grid.PageSize += rcOffset;
    }
		#endregion

		#region Menu2

		public void AddNewMOSubmenu(MenuItem parentItem)
		{
			AddNewMOSubmenu(parentItem.Items);
		}

		public void AddNewMOSubmenu(Menu menu)
		{
			AddNewMOSubmenu(menu.Items);
		}

    public void AddNewMOSubmenu(MenuItemCollection itemCollection)
    {
      // The types come from the system's XML sequence first; only when that list is empty are the
      // MO_2750 sequence types used.
      List<IdNameStrValueItem> moTypes = ServerMethods.GetMOsFromXMLSequence4System(true, UserData);

      if (moTypes.Count == 0)
      {
        moTypes = TELVAVEL.WMDL.Common.GetMOTypes(TELVAVEL.WMDL.Common.SequenceType.MO_2750);				
      }

      MenuItem subItem;
      foreach (IdNameStrValueItem item in moTypes)
      {
        subItem = new MenuItem();
        subItem.Value = item.id.ToString();
        subItem.Text = item.name;
        if (item.value != null)
          subItem.Look.LeftIconUrl = TELVAVEL.WMDL.WMImage.GetImageRD((string)item.value);
        // An item with id 42 gets the command "newMO(42)"; the icon is set only when the item has
        // a value, which is then cast to string.
        subItem.ClientSideCommand = ADD_NEW_MO_JS_FUNC_NAME + "(" + subItem.Value + ")";
        itemCollection.Add(subItem);
      }
    }
		#endregion

		#region Privileges

    public bool HasDeleteAssetInvPrivilege()
    {
      // Each of these four checks asks the current user for one activity on MO_AssetInventory.
      return UserData.CheckPrivilege(Privilege.Name.MO_AssetInventory, Privilege.Activity.Delete);
    }

    public bool HasEditAssetInvPrivilege()
    {
      return UserData.CheckPrivilege(Privilege.Name.MO_AssetInventory, Privilege.Activity.Change);
    }

    public bool HasInsertAssetInvPrivilege()
    {
      return UserData.CheckPrivilege(Privilege.Name.MO_AssetInventory, Privilege.Activity.Insert);
    }

    public bool HasViewAssetInvPrivilege()
    {
      return UserData.CheckPrivilege(Privilege.Name.MO_AssetInventory, Privilege.Activity.View);
    }
		#endregion

		#region GroupFilter

    /// <summary>
    /// Helper Method to get a Request-Parameter in any PostMode
    /// </summary>
    /// <param name="parname"></param>
    /// <returns></returns>
    public String GetFormString(String parname)
    {
      // Request[...] already searches the query string, form, cookies and server variables; the
      // method returns an empty string instead of null when nothing is found.
      string tmp = Request[parname];
      if (tmp == null)
      {
        tmp = Request.Form[parname];
        if (tmp == null)
        {
          tmp = String.Empty;
        }
      }
      return tmp;
    }

    public void SaveFilter(string rootGroupId, System.Collections.ArrayList ids)
    {
      // A leading "-" is dropped, so "-3" with ids [4, 7] stores "4,7" in parameter "theG3ID"; an
      // empty list stores an empty string.
      if( rootGroupId.StartsWith("-") )
        rootGroupId = rootGroupId.Substring( 1 );
      string param = "theG" + rootGroupId + "ID";
      string value = "";

      for (int i = 0; i < ids.Count; i++)
      {
        value += ids[i];
        if(i < ids.Count - 1)
          value += ",";
      }

      SetUserParameter(param, value);
    }

    public void DeleteGroupFilters()
    {
        // "theG0ID" is cleared on its own before the loop clears one parameter per
        // DisplayRootGroup value.
        SetUserParameter("theG0ID", "");

        foreach (Common.DisplayRootGroup rootGroup in Enum.GetValues(typeof(Common.DisplayRootGroup)))
        {
            // The absolute value keeps negative enum values in the same naming scheme, so -5
            // clears "theG5ID", matching SaveFilter's removal of a leading "-".
            long drg = (int)rootGroup;
            long absDrg = Math.Abs(drg);

            string paramName = "theG" + absDrg + "ID";
            SetUserParameter(paramName, "");
        }
    }

    public void DeleteFilter(string rootGroupId)
    {
      // Drops a leading "-" as SaveFilter does, so "-12" and "12" both clear "theG12ID".
      if( rootGroupId.StartsWith("-") )
        rootGroupId = rootGroupId.Substring(1);
      string paramName = "theG" + rootGroupId + "ID";
      SetUserParameter(paramName, "");
    }
		#endregion
  }
}
