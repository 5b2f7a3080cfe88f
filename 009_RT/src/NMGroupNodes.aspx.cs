/*
 * Lists the nodes of one or more groups in a grid that works by callbacks, and writes client
 * script that opens status and event views for the group. On the first request, OnLoad builds the
 * heading from the group title, fills Grid1 through BuildGrid and applies the grid settings. Later
 * grid callbacks go through OnSort, OnSearch and OnPageIndexChanged, which only store the sort,
 * filter and page on Grid1. OnNeedDataSource then rebuilds the data and reapplies the stored sort
 * and filter. Group ids are read from the query string on every call, so the title, the data and
 * the script each read them again.
 */
using System;
using System.Web.UI;
using System.Text;
using NMDB;
using TELVAVEL.WMDL;
using SharedBuffer = TELVAVEL.WMDL.SharedBuffer;
using System.ComponentModel;
using System.Web.UI.WebControls;
using RT.Web.Controls;

//shows all nodes of related node group(s)
public class _NMGroupNodes : RTPage 
{
    #region Override Methods
    protected override void OnInit(EventArgs e)
    {
        // Wiring the grid events in OnInit, ahead of OnLoad, registers the sort, filter, paging
        // and data-source handlers before any grid callback is handled.
        Grid1.NeedRebind += new ComponentArt.Web.UI.Grid.NeedRebindEventHandler(OnNeedRebind);
        Grid1.NeedDataSource += new ComponentArt.Web.UI.Grid.NeedDataSourceEventHandler(OnNeedDataSource);
        Grid1.PageIndexChanged += new ComponentArt.Web.UI.Grid.PageIndexChangedEventHandler(OnPageIndexChanged);
        Grid1.SortCommand += new ComponentArt.Web.UI.Grid.SortCommandEventHandler(OnSort);
        Grid1.FilterCommand += new ComponentArt.Web.UI.Grid.FilterCommandEventHandler(OnSearch);
        base.OnInit(e);
    }

    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);

        this.AddStylesheet("../style/baseStyle.css");
		this.AddStylesheet("../style/gridStyle.css");
        this.AddStylesheet("../style/menuStyle.css");
        
        // Heading, grid and script setup run only on the first request; after that the page relies
        // on its existing state and on the grid handlers.
        if (!IsPostBack)
        {
            
            User user = UserData;
            int user_language = user.Languageref;
            TextBuffer txts = TextBuffer.Instance;
            

            //for getting group title
            string groupname = GetGroupName();
            // An empty title from GetGroupName gives the heading "Nodes in All Groups"; a title
            // such as Core gives "Nodes in Group: 'Core'".
            if (groupname.Length == 0)
            {
                groupname = "All Groups";
            }
            else
            {
                groupname = "Group: '" + groupname + "'";
            }

            PageTitle.InnerHtml = "<img alt=\"\" src=\"../img/" + WMImage.I_LIST_24 + "\" />&nbsp;Nodes in " + groupname;
            HeadingLabel.Text = "Available dashboard elements";
            ContextMenu1.User = user;

            // During a grid callback the data comes from OnNeedDataSource, so the first bind, the
            // column headings and the grid settings are applied only on a normal first request.
            if (!Grid1.IsCallback)
            {
                Title = "Nodes";
                BuildGrid();

                Grid1.DataBind();

                // Headings are set after DataBind, so the Name and IPAddress columns are looked up
                // on level 0 once the grid has been bound.
                Grid1.Levels[0].Columns["Name"].HeadingText = "Name";
                Grid1.Levels[0].Columns["IPAddress"].HeadingText = "Address";

                SetGridProperties();
            }

            // Only the exact value "true" for reporting hides the Dashboard table; a missing or
            // different value leaves it visible.
            string reporting = Request.QueryString["reporting"];
            if (reporting != null && reporting.CompareTo("true") == 0)
            {
                Dashboard.Visible = false;
            }

        }    
    }
    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);

        if (!IsPostBack)
        {
            //register javascript
            if(!Page.ClientScript.IsClientScriptBlockRegistered("NMNodeGroupsScript"))
            {
                StringBuilder sb_js = new StringBuilder();
                WriteJS(sb_js);
                Page.ClientScript.RegisterClientScriptBlock(this.GetType(), "NMNodeGroupsScript", sb_js.ToString(), true);
            }
        }
    }

    
    #endregion

    #region Private Methods
    private void SetGridProperties()
    {
        SetCommonListProperties(Grid1
            );
        Grid1.LoadingPanelPosition = ComponentArt.Web.UI.GridRelativePosition.MiddleCenter;
        // Callback mode works together with the NeedDataSource and NeedRebind handlers wired in
        // OnInit, which supply the data for each callback.
        Grid1.RunningMode = ComponentArt.Web.UI.GridRunningMode.Callback;
        Grid1.SearchOnKeyPress = false;
        Grid1.ShowHeader = true;
        Grid1.ShowSearchBox = true;

        ComponentArt.Web.UI.GridLevel gl = Grid1.Levels[0];

        SetCommonGridLevelProperties(gl);

        // The key field Id matches the Id member that the generated onContextMenu script reads
        // from the clicked row.
        gl.DataKeyField = "Id";
        gl.AllowGrouping = false;

        SetPagingListLook(Grid1);
        Grid1.ShowFooter = ShowFooter(Grid1);
    }

    private void BuildGrid()
    {
        User user_data = UserData;
        // All three ids feed one lookup that is limited to the current user; the MO and poll group
        // ids are 0 when their parameters are missing or empty.
        SBDataViewE dataview = SharedBuffer.GetUserNodesByGroupId(GetGroupId(), GetMOGroupId(), GetPollGroupId(), user_data);
        Grid1.DataSource = dataview;

        // An empty result sets the grid's empty text; a non-empty result leaves EmptyGridText as
        // it was.
        if (dataview.Count == 0)
        {
            Grid1.EmptyGridText = "No items found";
        }
    }

    private int GetGroupId()
    {
        string groupid = Request.QueryString["sys_groupid"];
        // Only an empty string takes this branch; a missing parameter is null, which
        // Convert.ToInt32 turns into 0 without an exception.
        if (groupid == string.Empty)
        {
            SendError(TextBuffer.Instance.GetTextByOriginalId(13013, UserData.Languageref));
        }

        int nivalue = 0;
        // A non-numeric or out-of-range value such as "abc" is logged and passed to SendError with
        // the localized text and the raw value, and nivalue stays 0 for the return.
        try
        {
            nivalue = Convert.ToInt32(groupid);
        }
        catch (Exception ex)
        {
            Logger.Log.Error("Wrong format for group id: " + groupid, ex);
            SendError(TextBuffer.Instance.GetTextByOriginalId(13014, UserData.Languageref) + ": " + groupid);
        }

        return nivalue;
    }
    private int GetMOGroupId()
    {
        string groupid = Request.QueryString["sys_mogroupid"];

        int nivalue = 0;
        // Missing and empty both give 0: an empty string skips the conversion, and Convert.ToInt32
        // turns null into 0.
        if (groupid != string.Empty)
        {
            try
            {
                nivalue = Convert.ToInt32(groupid);
            }
            catch (Exception ex)
            {
                Logger.Log.Error("Wrong format for MO group id: " + groupid, ex);
                SendError(TextBuffer.Instance.GetTextByOriginalId(13015, UserData.Languageref) + ": " + groupid);
            }
        }

        return nivalue;
    }
    private int GetPollGroupId()
    {
        string groupid = Request.QueryString["sys_pollgroupid"];

        int nivalue = 0;
        if (groupid != string.Empty)
        {
            try
            {
                nivalue = Convert.ToInt32(groupid);
            }
            catch (Exception ex)
            {
                Logger.Log.Error("Wrong format for poll group id: " + groupid, ex);
                SendError(TextBuffer.Instance.GetTextByOriginalId(13016, UserData.Languageref) + ": " + groupid);
            }
        }

        return nivalue;
    }

    
    
    

    private string GetGroupName()
    {
        // GetGroupId runs again here, so an invalid group id also reaches SendError through the
        // title lookup.
        return SharedBuffer.GetGroupTitle(GetGroupId(), UserData);
    }
    
    

    
    #endregion

    #region Event Handlers
    private void OnNeedRebind(Object sender, EventArgs e)
    {
        Grid1.DataBind();
    }
    private void OnNeedDataSource(Object sender, EventArgs oArgs)
    {
        // Each callback rebuilds the view from SharedBuffer, so the sort and the filter must be
        // reapplied to the fresh view every time.
        BuildGrid();

        if (Grid1.Sort != "")
        {
            // Grid1.Sort holds a column and a direction separated by a space, as stored by OnSort:
            // "Name DESC" sorts Name descending, and anything other than exactly "ASC" in the
            // second part counts as descending.
            string[] sorting = Grid1.Sort.Split(' ');
            ListSortDirection dir = sorting[1] == "ASC" ? ListSortDirection.Ascending : ListSortDirection.Descending;
            SBDataView sbView = (SBDataView)Grid1.DataSource;
            sbView.SortTo(sorting[0], dir);
        }

        string filter = Grid1.Filter;
        if (filter != string.Empty)
        {
            // The search text is the part between the first two single quotes of the filter
            // expression; for x='abc' the text is abc.
            string fltTxt = filter.Substring(filter.IndexOf('\'') + 1);
            fltTxt = fltTxt.Substring(0, fltTxt.IndexOf('\''));
            if (fltTxt != string.Empty)
            {
                // genaral filter
                SBDataView sbView = (SBDataView)Grid1.DataSource;
                // Two conditions joined with OR keep a row whose IP address or name matches the
                // text, and the page resets to 0 because the filtered list may have fewer pages
                // than the current index.
                AttrCndFilter filter1 = new AttrCndFilter();
                filter1[AttrName.IPAddress.Name].match(fltTxt);
                AttrCndFilter filter2 = new AttrCndFilter();
                filter2[AttrName.Name.Name].match(fltTxt);
                filter1.OR(filter2);
                sbView.ApplyFilter(filter1);
                Grid1.CurrentPageIndex = 0;
            }
        }
    }
    private void OnPageIndexChanged(Object sender, ComponentArt.Web.UI.GridPageIndexChangedEventArgs e)
    {
        Grid1.CurrentPageIndex = e.NewIndex;
    }

    private void OnSort(Object sender, ComponentArt.Web.UI.GridSortCommandEventArgs e)
    {
        // This handler and its neighbours only store the new value on the grid; OnNeedDataSource
        // reshapes the data itself.
        Grid1.Sort = e.SortExpression;
    }
    private void OnSearch(Object sender, ComponentArt.Web.UI.GridFilterCommandEventArgs e)
    {
        Grid1.Filter = e.FilterExpression;
    }
    

    #endregion

    

    #region Write.js

    private void WriteJS(StringBuilder sb)
    {

        // Both generated opener functions build their URL from this base and add the group id as
        // sNodeGroup.
        string efstar_PO = WebAppURL + "/etm/NetworkManager/";

        int groupid = GetGroupId();
        // The group id is written into the script as a quoted string in the global variable group,
        // which add_status and add_lastevent read.
        sb.AppendLine("var group = \"" + groupid.ToString() + "\";");
        sb.AppendLine("");

        sb.AppendLine("function add_status(content) {");
        sb.AppendLine("window.open(\"" + efstar_PO + "WebDesktop/Supervisor/SV_Desktop_PrepareFromExtern.asp?gaction=statusguard&Source=DC&sContent=\"+content+\"&sNodeGroup=\"+group);");
        sb.AppendLine("}");
        sb.AppendLine("");


        sb.AppendLine("function add_lastevent(level) {");
        sb.AppendLine("window.open(\"" + efstar_PO + "WebDesktop/Supervisor/SV_Desktop_PrepareFromExtern.asp?gaction=eventguard&Source=DC&sLevelOnly=\"+level+\"&sNodeGroup=\"+group);");
        sb.AppendLine("}");
        sb.AppendLine("");

        // onContextMenu selects the clicked row with its second argument false, reads the row's Id
        // member and hands it to ContextMenu1, both as context data and when showing the menu.
        sb.AppendLine("function onContextMenu(s, e) {");
        sb.AppendLine("var item = e.get_item();");
        sb.AppendLine("Grid1.select(item, false);");
        sb.AppendLine("var id = item.getMember(\"Id\").get_value();");
        sb.AppendLine("ContextMenu1.setContextData(id);");
        sb.AppendLine("ContextMenu1.showContextMenu(s, e, id);");
        sb.AppendLine("}");
        sb.AppendLine("");

        // getIcon puts the node bitmap folder in front of the row's Icon value to form an image
        // path.
        sb.AppendLine("function getIcon(item) {");
        sb.AppendLine("return \"../img/nm/bitmaps/\"+item.getMember('Icon').get_value();");
        sb.AppendLine("}");
    }

    #endregion
    
    #region Protected definitions
    protected System.Web.UI.HtmlControls.HtmlForm form1;

    protected System.Web.UI.HtmlControls.HtmlGenericControl PageTitle;

    /// <summary>
    /// The generated script refers to the client objects Grid1 and ContextMenu1 by these names, so
    /// renaming these controls also needs a matching change in WriteJS.
    /// </summary>
    protected ComponentArt.Web.UI.Grid Grid1;
    protected ComponentArt.Web.UI.ClientTemplate IconTemplate;

    protected System.Web.UI.HtmlControls.HtmlTable Dashboard;

    protected Label HeadingLabel;

    protected NodeContextMenu ContextMenu1;
    #endregion

    /// <summary>
    /// set HasLicense always to true. This page does not need a license.
    /// </summary>
    /// <param name="id">not used</param>
    /// <returns>always true</returns>
    public override bool HasLicense(out int id) { id = 0; return true; } 
}
