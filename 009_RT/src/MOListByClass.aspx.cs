/*
 * Shows the managed objects of one node as one or two grids, one per class id given in the
 * sys_moclass query string, with a context menu for opening, editing and adding objects. OnLoad
 * first parses the query string, then adds the node heading and form when sys_showform is set. On
 * the first request it also builds each grid's columns from the class's list definition and binds
 * the rows. The shared grid handlers fetch rows again on grid callbacks and sort them when the
 * grid has a sort expression. OnPreRender emits the browser script that the context menu items
 * call.
 */
#region Using

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using ComponentArt.Web.UI;
using RT.WMBL;
using RT.WMBL.List;
using TELVAVEL.WMDL;
using Logger = TELVAVEL.WMDL.Logger;
using SharedBuffer = TELVAVEL.WMDL.SharedBuffer;
using RT.Web.Controls;
using NMDB;

#endregion

/// <summary>
/// Node page that lists managed objects of up to two classes; Grid1 always shows the first class,
/// Grid2 the second.
/// </summary>
public class _MOListByClass : RTNodePage
{
    #region Members

    protected HtmlForm form1;
    protected System.Web.UI.ScriptManager ScriptManager1;
    protected PlaceHolder TitlePlaceHolder;
    protected PlaceHolder FormPlaceHolder;
    protected System.Web.UI.UpdatePanel GridUpdatePanel;
    protected ComponentArt.Web.UI.Grid Grid1;
    protected ComponentArt.Web.UI.Grid Grid2;
    protected ComponentArt.Web.UI.Menu Menu1;
    protected ComponentArt.Web.UI.MenuItem DetailsItem;
    protected ComponentArt.Web.UI.MenuItem EditItem;
    protected ComponentArt.Web.UI.MenuItem AddItem;
    
    /// <summary>
    /// Node id from sys_nodeid, mapped through sys_sysid when that is present; it stays 0 when
    /// sys_nodeid is absent, and GetDataSource uses it to pick the rows.
    /// </summary>
    private int nodeId;
    /// <summary>
    /// Class ids from sys_moclass; only indexes 0 and 1 are read, so classes past the second are
    /// ignored.
    /// </summary>
    private int[] moClasses;
    
	#endregion

    public override bool HasLicense(out int id)
    {
        return LicenseFactory.HasAssetInventoryNodeLicense(out id, Session);
    }

    #region Events
    /// <summary>
    /// 
    /// </summary>
    /// <param name="e"></param>
    protected override void OnInit(EventArgs e)
    {
        // Work around for missing events
        Grid1.NeedRebind += new Grid.NeedRebindEventHandler(Grid_NeedRebind);
        Grid1.NeedDataSource += new Grid.NeedDataSourceEventHandler(Grid_NeedDataSource);
        Grid1.PageIndexChanged += new Grid.PageIndexChangedEventHandler(Grid_PageIndexChanged);
        Grid1.ColumnReorder += new Grid.ColumnReorderEventHandler(Grid_ColumnReorder);
        Grid1.SortCommand += new Grid.SortCommandEventHandler(Grid_Sort);
        
        Grid2.NeedRebind += new Grid.NeedRebindEventHandler(Grid_NeedRebind);
        Grid2.NeedDataSource += new Grid.NeedDataSourceEventHandler(Grid_NeedDataSource);
        Grid2.PageIndexChanged += new Grid.PageIndexChangedEventHandler(Grid_PageIndexChanged);
        Grid2.ColumnReorder += new Grid.ColumnReorderEventHandler(Grid_ColumnReorder);
        Grid2.SortCommand += new Grid.SortCommandEventHandler(Grid_Sort);
        base.OnInit(e);
    }

    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);
        User user = UserData;
        
        // Must run before anything reads moClasses or nodeId; the code below indexes moClasses[0]
        // directly.
        InitQueryStrings();
        
        // The form is added on every request, so its controls and button events also work on a postback.
        string showform = Request.QueryString["sys_showform"];
        if (showform != null && showform.Length > 0)
        {
            this.ShowForm(user);
        }

        // Menu texts, columns and data binding are set only on the first request.
        if (!IsPostBack)
        {
            Response.Cache.SetNoStore();

            DetailsItem.Text = TextBuffer.Instance.GetTextByOriginalId(10002, user.Languageref);
            EditItem.Text = TextBuffer.Instance.GetTextByOriginalId(13030, user.Languageref);
            AddItem.Text = TextBuffer.Instance.GetTextByOriginalId(12876, user.Languageref);

            this.AddColumns(this.Grid1, ServerMethods.GetListID(moClasses[0], UserData));
            // AddColumns adds a level only when the list definition has columns, so an empty level
            // collection means no list exists for the first class.
            if (Grid1.Levels.Count > 0)
            {
                if (moClasses.Length == 1)
                {
                    // There is only one list
                    this.Grid2.Visible = false;
                }

                // SetListProperties, called next, assigns ImagesBaseUrl again, so its value is the
                // one the grid keeps.
                Grid1.ImagesBaseUrl = "../img/";
                this.SetListProperties(Grid1);
                base.SetPagingListLook(Grid1);
                base.SetUserPageSize(Grid1);

                // Only Grid1 is switched to client running mode; Grid2 keeps the grid's default.
                Grid1.RunningMode = GridRunningMode.Client;
                Grid1.Width = new Unit(98, UnitType.Percentage);
                NMDB.SBDataViewE dataSource = GetDataSource(moClasses[0]);
                Grid1.DataSource = dataSource;
                Grid1.DataBind();
                Grid1.ShowFooter = base.ShowFooter(Grid1);

                if (Grid2.Visible)
                {
                    Grid2.ImagesBaseUrl = "../img/";
                    this.SetListProperties(Grid2);
                    base.SetPagingListLook(Grid2);
                    base.SetUserPageSize(Grid2);

                    this.AddColumns(this.Grid2, ServerMethods.GetListID(moClasses[1], UserData));
                    dataSource = GetDataSource(moClasses[1]);
                    Grid2.DataSource = dataSource;
                    Grid2.DataBind();
                    Grid2.ShowFooter = base.ShowFooter(Grid2);

                    // Grid2 is hidden when the second class has no rows, so only a non-empty
                    // second list is shown.
                    if (Grid2.Items.Count == 0)
                    {
                        Grid2.Visible = false;
                    }
                }
            }
            else
            {
                // The message names only the first class, because only Grid1's columns have been
                // built at this point.
                SendError("No list found for " + SharedBuffer.GetMOClassName(moClasses[0], this.UserData) + ".");
            }
        }
    }

    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);

        // The fixed key registers the script once per page; postbacks skip it.
        if (!IsPostBack && !this.Page.ClientScript.IsClientScriptBlockRegistered("MOListByClassScript"))
        {
            StringBuilder sb = new StringBuilder();
            WriteJSFunctions(sb);
            this.Page.ClientScript.RegisterClientScriptBlock(this.GetType(), "MOListByClassScript", sb.ToString(), true);
        }
    }

    private void Grid_NeedRebind(object sender, EventArgs e)
    {
        // The Data must be recreated.
        ((Grid)sender).DataBind();
    }

    /// <summary>
    /// Rebuilds the data for whichever grid raised the event. Grid1 uses moClasses[0], and any
    /// other ID uses moClasses[1]. A sort expression such as "Name ASC" is split on the space:
    /// "name" becomes the key into the column-to-property map, and "ASC" selects ascending order.
    /// Any other second token sorts descending.
    /// </summary>
    private void Grid_NeedDataSource(object sender, EventArgs e)
    {
        Grid myGrid = (Grid)sender;

        string id = myGrid.ID;
        int moId;
        if (id == "Grid1")
        {
            moId = moClasses[0];
        }
        else
        {
            moId = moClasses[1];
        }
        try
        {
            NMDB.SBDataViewE dv = GetDataSource(moId);

            if (dv != null && myGrid.Sort.Length > 0)
            {
                string[] tokens = myGrid.Sort.Split(' ');
                ListSortDirection direction;
                if (tokens[1].Equals("ASC"))
                    direction = ListSortDirection.Ascending;
                else
                    direction = ListSortDirection.Descending;
                Dictionary<string, int> columns = new MOPropertyFactory().GetMappedNamePropertyId4List(moId,UserData);
                dv.SortTo(
                    columns[tokens[0].ToLower()],
                    direction);
            }
            myGrid.DataSource = dv;
        }
        catch (Exception ex)
        {
            // Errors are only logged, so the grid keeps whatever DataSource it had before.
            RT.Web.Logger.Log.Error("Exception", ex);
        }
    }

    private void Grid_PageIndexChanged(object sender, ComponentArt.Web.UI.GridPageIndexChangedEventArgs e)
    {
        // The pageindex might not be changed in memory.
        ((Grid)sender).CurrentPageIndex = e.NewIndex;
    }

    private void Grid_ColumnReorder(object sender, GridColumnReorderEventArgs e)
    {
        int newIndex = e.NewIndex;
        int oldIndex = e.OldIndex;
    }

    private void Grid_Sort(object sender, GridSortCommandEventArgs e)
    {
        // The table must be sorted.
        ((Grid)sender).Sort = e.SortExpression;
    }

    #endregion

    #region Private methods
    /// <summary>
    /// Reads sys_nodeid, sys_sysid and sys_moclass into nodeId and moClasses.
    /// </summary>
    private void InitQueryStrings()
    {
        string snodeid = Request.QueryString["sys_nodeid"];
        if (!string.IsNullOrEmpty(snodeid))
        {
            try
            {
                this.nodeId = Convert.ToInt32(snodeid);
                string system = Request.QueryString["sys_sysid"];
                if (system != null && system.Length > 0)
                {
                    nodeId = ServerMethods.GetMappedNodeId(nodeId, new Guid(system), this.UserData);
                }
            }
            catch (FormatException ex)
            {
                // Both a bad sys_nodeid number and a malformed sys_sysid Guid throw
                // FormatException, so both end here with a localized message that is logged and
                // sent as an error.
                string error = TextBuffer.Instance.GetTextByOriginalId(12926, UserData.Languageref);
                Logger.Log.Error(error, ex);
                base.SendError(error);
            }
        }
        
        snodeid = Request.QueryString["sys_moclass"];
        // sys_moclass is a comma list: "12,34" gives {12, 34}, and empty entries are dropped, so
        // "12,,34" gives {12, 34} and "12," gives {12}. A value without a comma is parsed as a
        // single id.
        if (snodeid.Contains(","))
        {
            string[] stemp = snodeid.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            this.moClasses = new int[stemp.Length];
            for (int i = 0; i < stemp.Length; i++)
            {
                this.moClasses[i] = Convert.ToInt32(stemp[i]);
            }
        }
        else
        {
            this.moClasses = new int[1];
            this.moClasses[0] = Convert.ToInt32(snodeid);
        }
    }

    /// <summary>
    /// Builds a heading with the node icon and name, then the node form bound to the user, tree
    /// view and node data. Because OnLoad calls it on every request when sys_showform is set, the
    /// form's controls exist again on a postback.
    /// </summary>
    private void ShowForm(User user)
    {
        HtmlGenericControl title = new HtmlGenericControl("h1");
        System.Web.UI.WebControls.Image img = new System.Web.UI.WebControls.Image();
        // node icon
        img.ImageUrl = base.TreeViewImg;
        img.Height = 24;
        img.Width = 24;
        title.Controls.Add(img);

        Label label = new Label();
        // node name
        label.Text = "&nbsp;" + base.TreeViewDescription;
        title.Controls.Add(label);
        this.TitlePlaceHolder.Controls.Add(title);

        NodeFormCtrl nodeForm = new NodeFormCtrl();
        nodeForm.User = user;
        nodeForm.TreeView = this.TreeView;
        nodeForm.NodeData = this.NodeData;
        this.FormPlaceHolder.Controls.Add(nodeForm);

        this.FormPlaceHolder.Controls.Add(new HtmlGenericControl("p"));
    }

    /// <summary>
    /// Create a data source for the grid.
    /// </summary>
    /// <returns>SBDataViewE</returns>
    private NMDB.SBDataViewE GetDataSource(int moClass)
    {
        // A new factory is created for each call; the rows are the node's properties together with
        // the properties of the given class.
        return new MOPropertyFactory().GetNodeAndMOCProperties4List(this.nodeId, moClass, UserData);
    }

    /// <summary>
    /// Adds one grid level whose columns follow the list definition's column texts. Nothing is
    /// added when the list has no columns, which OnLoad reads as "no list found".
    /// </summary>
    private void AddColumns(Grid grid, int listId)
    {
        ComponentArt.Web.UI.GridLevel lev;
        ListHeaderRowData rowData = new ListHeaderRowData();
        RT.WMBL.List.List list = new RT.WMBL.List.List(listId, this.UserData.Languageref);
        rowData.Cells = list.getColumnTexts();
        if (rowData.Cells.Length > 0)
        {
            // The "id" cell is the key, and the emitted onContextMenu script reads each row's "id"
            // member as the menu's context data.
            rowData.GetCell("id").IsPrimaryKey = true; 
            lev = new ComponentArt.Web.UI.GridLevel();
            grid.Levels.Add(lev);
            ComponentArt.Web.UI.GridColumn col;
            string str = rowData.DataMember;
            if (str != null && str != string.Empty)
            {
                lev.DataMember = str;
            }
            str = rowData.DataKeyField;
            if (str != null && str != string.Empty)
            {
                lev.DataKeyField = str;
            }

            foreach (ListHeaderCellData header in rowData.Cells)
            {
                // The node name column is never added to the grid.
                if (header.FieldName.CompareTo("nodename") != 0)
                {
                    // create column
                    col = new ComponentArt.Web.UI.GridColumn();
                    col.TextWrap = false;
                    // An alignment that matches none of the three values leaves the column's
                    // default alignment.
                    if (header.Alignment == ListHeaderCellData.AlignmentCenter)
                    {
                        col.Align = ComponentArt.Web.UI.TextAlign.Center;
                    }
                    else if (header.Alignment == ListHeaderCellData.AlignmentLeft)
                    {
                        col.Align = ComponentArt.Web.UI.TextAlign.Left;
                    }
                    else if (header.Alignment == ListHeaderCellData.AlignmentRight)
                    {
                        col.Align = ComponentArt.Web.UI.TextAlign.Right;
                    }

                    col.DataField = header.FieldName;
                    col.HeadingText = header.DisplayName;
                    col.Visible = header.Visible;
                    col.AllowSorting = ComponentArt.Web.UI.InheritBool.True;
                    col.IsSearchable = false;
                    if (header.ReorderAllowed)
                    {
                        col.AllowReordering = ComponentArt.Web.UI.InheritBool.True;
                    }
                    else
                    {
                        col.AllowReordering = ComponentArt.Web.UI.InheritBool.False;
                    }

                    // Resizable columns are not fixed width, and non-resizable ones are.
                    if (header.Resizable)
                    {
                        col.FixedWidth = false;
                    }
                    else
                    {
                        col.FixedWidth = true;
                    }
                    col.TextWrap = false;

                    lev.Columns.Add(col);
                }
            }

            this.SetLevelStyle(lev);
        }
    }

    private void SetListProperties(ComponentArt.Web.UI.Grid grid)
    {
        grid.AllowTextSelection = true;
        grid.CssClass = "aTable";
        grid.EmptyGridText = this.GetGridText(ListTexts.EmptyGridKey);
        grid.ImagesBaseUrl = "~/WMNT/img/";
        grid.PagerTextCssClass = "PagerText";
        grid.TreeLineImagesFolderUrl = grid.ImagesBaseUrl + "lines/";
        grid.TreeLineImageWidth = 19;
        grid.TreeLineImageHeight = 20;
    }

    private void SetLevelStyle(ComponentArt.Web.UI.GridLevel level)
    {
        level.AlternatingRowCssClass = "aAlternatingRow";
        level.ColumnReorderIndicatorImageUrl = WMImage.I_REORDER;

        level.DataCellCssClass = "aDataCell";
        level.HeadingCellCssClass = "aHeadingCell";
        level.HeadingTextCssClass = "aHeadingCell";
        level.RowCssClass = "aDataRow";
        level.SelectedRowCssClass = "SelectedRow";

        level.SortAscendingImageUrl = WMImage.I_ASC;
        level.SortDescendingImageUrl = WMImage.I_DESC;
    }

    /// <summary>
    /// Emits the page script. currentMOC holds the class used for adding. onContextMenu selects the
    /// clicked row and opens Menu1 with the row's id. showMO and editMO open the object, and the
    /// add function opens a new-object form for currentMOC.
    /// </summary>
    private void WriteJSFunctions(StringBuilder sb)
    {
        string UrlOpenContextMenuManagedObjectInFormMode = "window.open(\"../../ETM/inventory/cmdb.asp?mode=";
        
        // Write variable - if there are two managed object classes, the id is defined in jscript function onContextMenu
        if (moClasses.Length < 2)
        {
            sb.AppendLine("var currentMOC = \"" + moClasses[0] + "\";");
        }
        else
        {
            sb.AppendLine("var currentMOC;");
        }
        sb.AppendLine("");

        // Write one function onContextMenu - called always when context menu appears for mo
        sb.AppendLine("function onContextMenu(sender, eventArgs) {");

        // Both lists
        sb.AppendLine("var item = eventArgs.get_item();");
        sb.AppendLine("sender.select(item, false);");

        // Only if there are two moclasses in this form
        sb.AppendLine("if(sender.get_id() == \"Grid1\")");
        // Only exactly two classes produce the if/else branch that assigns currentMOC from the
        // grid's id.
        if (moClasses.Length == 2)
        {
            sb.AppendLine("currentMOC = \"" + moClasses[0] + "\";");
            sb.AppendLine("else");
            sb.AppendLine("currentMOC = \"" + moClasses[1] + "\";");
        }
        sb.AppendLine("Menu1.showContextMenu(eventArgs.get_event(), item.getMember(\"id\").get_text());");
        sb.AppendLine("}");

        // Write function showMO() - always for both managed object types
        sb.AppendLine("");
        sb.AppendLine("function showMO() {");
        sb.AppendLine("var id = Menu1.get_contextData();");
        // The context data is split on "-" and the second part is taken as the object id, so
        // "5-1234" opens the overview for 1234.
        sb.AppendLine("var tmp = id.split(\"-\");");
        sb.AppendLine("window.open(\"NodeOverview.aspx?sys_moid=\"+tmp[1]);");
        sb.AppendLine("return false;");
        sb.AppendLine("}//showMO");

        // Write function editMO() - always for both managed object types
        sb.AppendLine("");
        sb.AppendLine("function editMO() {");
        sb.AppendLine("var id = Menu1.get_contextData();");
        sb.AppendLine("var tmp = id.split(\"-\");");
        sb.AppendLine(UrlOpenContextMenuManagedObjectInFormMode + "editMO&sys_moid=\"+tmp[1]);");
        sb.AppendLine("return false;");
        sb.AppendLine("}//editMO");

        // Write function newMO()
        sb.AppendLine("");
        // The function name comes from the base page. The node id is written into the script when
        // it is emitted, while the class is taken from currentMOC when the function runs.
        sb.AppendLine("function " + ADD_NEW_MO_JS_FUNC_NAME + "(mocId) {");
        sb.AppendLine(UrlOpenContextMenuManagedObjectInFormMode + "newNode&sys_nodeid=" + this.NodeId + "&sys_moclass=\"+currentMOC);");
        sb.AppendLine("return false;");
        sb.AppendLine("}//newMO");
    }
    #endregion
}
