/*
 * Lists the managed objects of one class, optionally limited to one node, in a ComponentArt grid
 * running in callback mode, with a client-side context menu to view, edit, add and delete them. On
 * the first request OnLoad styles the grid and GridDataBind loads data from MOPropertyFactory,
 * rebuilds the grid level from the class's list definition and binds it. Later callbacks go
 * through the handlers wired in OnInit: they store sort, filter, grouping and page on the grid,
 * then NeedDataSource reloads, filters and sorts the data and NeedRebind binds it. MOClass, NodeId
 * and a saved page index live in ViewState, and MOClass is copied into a hidden field that the
 * generated script reads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Web.UI;
using System.Web.UI.WebControls;
using ComponentArt.Web.UI;
using NMDB;
using RT.WMBL.List;
using TELVAVEL.WMDL;
using Parameter = TELVAVEL.WMDL.Parameter;
using RT.Web.Controls;

public partial class _MOListControl : UserControl
{
	#region Constants

	/// <summary>
	/// ID given to the client template built by SetNumberedGroupingTemplate, which then sets it as
	/// the group heading template on every grid level.
	/// </summary>
	private const string DefaultGroupingTemplate = "GroupingTemplate";

    #endregion Constants

	#region Controls

	protected Grid Grid1;
	/// <summary>
	/// Holds the current MOClass as text so the client-side addMO function can read it by the
	/// element id "&lt;ClientID&gt;_moc".
	/// </summary>
	protected HiddenField moc;

	/// <summary>
	/// The generated script calls this menu by its client name MenuCtrl and stores the
	/// right-clicked grid item in its context data.
	/// </summary>
	protected ComponentArt.Web.UI.Menu MenuCtrl;
	protected ComponentArt.Web.UI.MenuItem DetailsItem;
	protected ComponentArt.Web.UI.MenuItem EditItem;
	protected ComponentArt.Web.UI.MenuItem AddItem;
	protected ComponentArt.Web.UI.MenuItem DeleteItem;
	
	#endregion Controls

	#region Properties

    /// <summary>
    /// User of control
    /// </summary>
    private User user;

    /// <summary>
    /// In order to get the user object in the control, if the Ctrl resides on a RTPage object. Else
    /// user will be set through the Property.
    /// </summary>
    public User CtrlUser
    {
        get
        {
            // Loaded once and cached in the field; a value assigned through the setter is never
            // replaced by the lookup.
            if (user == null)
            {
                try
                {
                    user = ((RTPage) Page).UserData;
                }
                catch (Exception ex)
                {
                    // The cast to RTPage failed, so the user is loaded from the login name of the
                    // authenticated request instead.
                    Logger.Log.Warn("User control does not reside on an RTPage.", ex);

                    string login = Context.User.Identity.Name;
                    user = UserFactory.InitByLogin(login);
                }
            }
            return user;
        }
        set { user = value; }
    }
	
    /// <summary>
    /// mo class view
    /// </summary>
    [System.ComponentModel.Category("Appearance"), System.ComponentModel.DefaultValue(0)]
	public int MOClass
	{
		get
		{
			// Unset ViewState reads as 0, the same value as the declared default.
			object moClass = ViewState["moClass"];
            if (moClass == null) { return 0; }
            else { return (int)moClass; }
		}
		set
		{
			// The hidden field is updated together with ViewState so the client script sees the
			// same class, including when GridDataBind switches classes.
			ViewState["moClass"] = value;
            moc.Value = value.ToString();
		}
	}

    /// <summary>
    /// node id
    /// </summary>
    [System.ComponentModel.Category("Appearance"), System.ComponentModel.DefaultValue(0)]
    public int NodeId
    {
        get
        {
            // A value above 0 makes GetDataSource load properties for that node and makes
            // AddColumns drop the "nodename" column.
            object nodeId = ViewState["nodeId"];
            if (nodeId == null) { return 0; }
            else { return (int)nodeId; }
        }
        set { ViewState["nodeId"] = value; }
    }

    /// <summary>
    /// visible
    /// </summary>
    [System.ComponentModel.Category("Appearance"), System.ComponentModel.DefaultValue(true)]
	public bool VisibleGrid
	{
		get { return Grid1.Visible; }
		set { Grid1.Visible = value; }
	}

    /// <summary>
    /// if true, the content of the grid needs to be fulfil the parent controle with request, otherwise
    /// use the property Width and Height for setting the dimensions of the control.
    /// </summary>
    [System.ComponentModel.Category("Appearance"), System.ComponentModel.DefaultValue(true)]
    public bool FillContainer
    {
        get { return Grid1.FillContainer; }
        set { Grid1.FillContainer = value; }
    }

    /// <summary>
    /// page index
    /// </summary>
    private int PageIndex
    {
        get
        {
            // Written by Grid1_Sort and read once by Grid1_NeedRebind, which resets it to 0 after
            // restoring the page.
            object idx = ViewState["pageIndex"];
            if (idx == null) { return 0; }
            else { return (int)idx; }
        }
        set { ViewState["pageIndex"] = value; }
    }
	
	#endregion Properties

    #region Events

    protected override void OnInit(EventArgs e)
	{
		// Grid callbacks only reach this control through these handlers, so they must be attached
		// before the grid processes its events.
		Grid1.ColumnReorder += new Grid.ColumnReorderEventHandler(Grid1_ColumnReorder);
		Grid1.DeleteCommand += new Grid.GridItemEventHandler(Grid1_DeleteCommand);
		Grid1.FilterCommand += new Grid.FilterCommandEventHandler(Grid1_FilterCommand);
		Grid1.GroupCommand += new Grid.GroupCommandEventHandler(Grid1_Group);
		Grid1.NeedRebind += new Grid.NeedRebindEventHandler(Grid1_NeedRebind);
		Grid1.NeedDataSource += new Grid.NeedDataSourceEventHandler(Grid1_NeedDataSource);
        Grid1.PageIndexChanged += new Grid.PageIndexChangedEventHandler(Grid1_PageIndexChanged);
        Grid1.SortCommand += new Grid.SortCommandEventHandler(Grid1_Sort);
        base.OnInit(e);
	}

	protected override void OnLoad(EventArgs e)
	{
        // Only the first request builds and binds the grid; on later callbacks the grid asks for
        // data through NeedDataSource and NeedRebind.
        if (!this.IsPostBack)
        {
            SetGridProperties(Grid1);
            GridDataBind();
        }
	}

    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);

        // The script block is registered only on the first request, under the key "TestScript".
        if (!IsPostBack)
        {
            ClientScriptManager cs = Page.ClientScript;

            if (!cs.IsClientScriptBlockRegistered("TestScript"))
            {
                StringBuilder jsSb = new StringBuilder();
                WriteJS(jsSb);
                cs.RegisterClientScriptBlock(GetType(), "TestScript", jsSb.ToString(), true);
            }
        }
    }

    public void GridDataBind()
	{
        // necessary, otherwhise the columns stays and causes a duplicate, when this reloads
        Grid1.Levels.Clear();

        // Sort, filter, grouping and page from any earlier binding are cleared so the fresh data
        // starts unsorted on page 0.
        Grid1.Sort = "";
        Grid1.Filter = "";
        Grid1.GroupBy = "";
        Grid1.CurrentPageIndex = 0;
        
        SBDataViewE data = GetDataSource();

        // When a node is given with class 38 and no rows come back (null or empty), the list is
        // reloaded for class 16 instead.
        if (NodeId > 0 && MOClass == 38)
        {
            if (data == null || data.Count == 0)
            {
                // Going through the property also rewrites the hidden field, so addMO on the
                // client uses class 16 from now on.
                this.MOClass = 16;

                data = GetDataSource();
            }
        }

        Grid1.DataSource = data;

		AddColumns();

		Grid1.DataBind();

	    // Whether a footer is shown is decided by the host page; outside an RTPage the cast throws
	    // and ShowFooter keeps its current value.
	    try
	    {
	        RTPage page = (RTPage)Page;
	        Grid1.ShowFooter = page.ShowFooter(Grid1);
	    }
        catch (Exception ex)
	    {
	        Logger.Log.Warn("User control does not reside on an RTPage.", ex);
	    }
	}

	void Grid1_ColumnReorder(object sender, GridColumnReorderEventArgs e)
	{
	}

	void Grid1_DeleteCommand(object sender, GridItemEventArgs e)
	{
        // The "id" value holds two parts separated by '-'; the second part is passed as the
        // managed object id, matching tmp[1] in the client script.
        string id = (string)Grid1.SelectedItems[0]["id"];
		string[] idArr = id.Split('-');

        try
        {
            // A failed delete is only logged with a localized text; the exception is not passed
            // on.
            new MOPropertyFactory().DeleteManagedObject(Convert.ToInt32(idArr[1]), CtrlUser.Userdataref);
        }
        catch (Exception ex)
        {
            Logger.Log.Error(TELVAVEL.WMDL.TextBuffer.Instance.GetTextByOriginalId(12899, CtrlUser.Languageref), ex);
        }
	}

	void Grid1_Group(object sender, GridGroupCommandEventArgs e)
	{
		Grid1.GroupBy = e.GroupExpression;
	}

	void Grid1_FilterCommand(object sender, GridFilterCommandEventArgs e)
	{
		Grid1.Filter = e.FilterExpression;
	}

	void Grid1_NeedRebind(object sender, EventArgs e)
	{
        // Restores the page saved before sorting, but only when it is above 0 and still within the
        // page count; e.g. saved 3 with 5 pages goes back to page 3, while saved 7 with 5 pages is
        // dropped.
        if (PageIndex > 0 && PageIndex < Grid1.PageCount)
        {
            Grid1.CurrentPageIndex = PageIndex;
            PageIndex = 0;
        }

		Grid1.DataBind();
	}

	void Grid1_NeedDataSource(object sender, EventArgs e)
	{
		// Set to false when the grouping column already drove the sort, so the general sort below
		// does not run a second time.
		bool needSorting = true;
		try
		{
			SBDataViewE data = GetDataSource();

			// In der Gruppierungsspalte kann nur sortiert werden, wenn die Gruppierung bkeannt ist
			string[] groupCol = Grid1.GroupBy.Split(' ');
			// With no grouping, GroupBy is empty, groupCol[0] is "" and IndexOf("") returns 0, so
			// this block is skipped; otherwise it runs whenever the current sort does not start
			// with the grouping column.
			if (Grid1.Sort.IndexOf(groupCol[0]) != 0)
			{
				Sort(data, groupCol[0], ListSortDirection.Ascending);
				Grid1.Sort = Grid1.GroupBy;
				needSorting = false;
			}

            string filter = Grid1.Filter;
            if (data != null && filter != string.Empty)
            {
                // Takes the text between the first two '%' characters, e.g. "name LIKE '%abc%'"
                // becomes "abc"; with fewer than two '%' the Substring call throws and the catch
                // below logs it.
                int pos = filter.IndexOf('%');
                filter = filter.Substring(pos + 1);
                pos = filter.IndexOf('%');
                filter = filter.Substring(0, pos);
                if (filter != "")
                {
                    // A trailing '*' is added so the term matches as a prefix, e.g. "abc" becomes
                    // "abc*".
                    if (!filter.EndsWith("*")) { filter += "*"; }
                    Dictionary<string, int> dict = (new MOPropertyFactory()).GetMappedNamePropertyId4List(MOClass, CtrlUser);
                    AttrCndFilter cndFilter = new AttrCndFilter();
                    // Conditions are combined with OR, so a row passes when any mapped property
                    // other than "id" matches the term.
                    cndFilter.set_or();
                    foreach (string key in dict.Keys)
                    {
                        if (key != "id")
                        {
                            cndFilter[dict[key]].plch_match(filter);
                        }
                    }

                    data.ApplyFilter(cndFilter);
                }
            }

			// Sort is expected as "column direction"; the overload below splits it on the space.
			if (Grid1.Sort != string.Empty && needSorting)
			{
				Sort(data);
			}

			Grid1.DataSource = data;
		}
		catch (Exception ex)
		{
			// Any failure in loading, filtering or sorting is logged, and the grid's data source
			// is left as it was.
			RT.Web.Logger.Log.Error("Exception", ex);
		}
	}

	void Grid1_PageIndexChanged(object sender, GridPageIndexChangedEventArgs e)
	{
		Grid1.CurrentPageIndex = e.NewIndex;
	}

    void Grid1_Sort(object sender, GridSortCommandEventArgs e)
    {
        // The current page is saved because the grid may change it on sorting; NeedRebind restores
        // it afterwards.
        PageIndex = Grid1.CurrentPageIndex;
        Grid1.Sort = e.SortExpression;
    }

	#endregion Events

	#region Methods

	private void SetGridProperties(Grid grid)
	{
		grid.AllowMultipleSelect = false;
		grid.AllowTextSelection = true;
		grid.AutoPostBackOnDelete = true;
		grid.CssClass = "aTable";
		grid.EditOnClickSelectedItem = false;
		// Texts come from the ListTexts cached in the session by GetGridText.
		grid.EmptyGridText = GetGridText(ListTexts.EmptyGridKey, CtrlUser.Languageref);
		grid.FooterCssClass = "GridFooter";
		grid.HeaderCssClass = "GridHeader";
		grid.ImagesBaseUrl = "~/WMNT/img/";
		grid.PagerTextCssClass = "PagerText";
		// Callback mode makes paging, sorting, grouping and filtering run through NeedDataSource
		// and NeedRebind without a full postback.
		grid.RunningMode = GridRunningMode.Callback;
		grid.TreeLineImagesFolderUrl = grid.ImagesBaseUrl + "lines/";
		grid.TreeLineImageWidth = 19;
		grid.TreeLineImageHeight = 20;

        // Needs CtrlUser, which may load the user if not yet set.
        SetUserPageSize(grid);

		grid.Width = Unit.Percentage(99);
		grid.PagerImagesFolderUrl = grid.ImagesBaseUrl;

		grid.FooterCssClass = "GridFooter";
		grid.PagerStyle = GridPagerStyle.Numbered;
		grid.PagerButtonWidth = 41;
		grid.PagerButtonHeight = 22;
		grid.SliderHeight = 15;
		grid.SliderWidth = 150;
		grid.SliderGripWidth = 9;
		grid.SliderPopupOffsetX = 100;
	}

	private void AddColumns()
	{
        var listHD = new ListHeaderRowData();

        // The column layout is read from the list definition that ServerMethods maps to the
        // current MOClass and user.
        int listID = ServerMethods.GetListID(MOClass, CtrlUser);
        var list = new List(listID, CtrlUser.Languageref);
        listHD.Cells = list.getColumnTexts();

        // Marks the "id" column as the key, which the delete handler and the client-side id
        // parsing rely on.
        listHD.GetCell("id").IsPrimaryKey = true;

		GridLevel gridLevel = new GridLevel();
		// A new level is added on every call, which is why GridDataBind clears Levels first.
		Grid1.Levels.Add(gridLevel);

		string text = listHD.DataMember;
		if (text != null && text != string.Empty)
		{
			gridLevel.DataMember = text;
		}

		text = listHD.DataKeyField;
		if (text != null && text != string.Empty)
		{
			gridLevel.DataKeyField = text;
		}

		foreach (ListHeaderCellData listCellData in listHD.Cells)
		{
            // The node name column is shown only for lists not limited to one node, that is when
            // NodeId is 0 or less.
            if (listCellData.FieldName.CompareTo("nodename") != 0 || NodeId <= 0)
            {
                GridColumn col = new GridColumn();
                col.TextWrap = false;

                // An alignment matching none of the three constants leaves the column's default
                // alignment.
                if (listCellData.Alignment == ListHeaderCellData.AlignmentCenter)
                {
                    col.Align = ComponentArt.Web.UI.TextAlign.Center;
                }
                else if (listCellData.Alignment == ListHeaderCellData.AlignmentLeft)
                {
                    col.Align = ComponentArt.Web.UI.TextAlign.Left;
                }
                else if (listCellData.Alignment == ListHeaderCellData.AlignmentRight)
                {
                    col.Align = ComponentArt.Web.UI.TextAlign.Right;
                }
                col.DataField = listCellData.FieldName;
                col.HeadingText = listCellData.DisplayName;
                col.Visible = listCellData.Visible;
                if (listCellData.Sortable)
                {
                    col.AllowSorting = ComponentArt.Web.UI.InheritBool.True;
                }
                else
                {
                    col.AllowSorting = ComponentArt.Web.UI.InheritBool.False;
                }
                if (listCellData.Groupable)
                {
                    col.AllowGrouping = ComponentArt.Web.UI.InheritBool.True;
                }
                else
                {
                    col.AllowGrouping = ComponentArt.Web.UI.InheritBool.False;
                }
                if (listCellData.Editable)
                {
                    col.AllowEditing = ComponentArt.Web.UI.InheritBool.True;
                }
                else
                {
                    col.AllowEditing = ComponentArt.Web.UI.InheritBool.False;
                }

                col.IsSearchable = listCellData.Searchable;
                if (listCellData.ReorderAllowed)
                {
                    col.AllowReordering = ComponentArt.Web.UI.InheritBool.True;
                }
                else
                {
                    col.AllowReordering = ComponentArt.Web.UI.InheritBool.False;
                }

                // A resizable column is not fixed width; a non-resizable one is fixed.
                if (listCellData.Resizable)
                {
                    col.FixedWidth = false;
                }
                else
                {
                    col.FixedWidth = true;
                }

                col.TextWrap = false;

                gridLevel.Columns.Add(col);
            }
		}

		SetLevelStyle(gridLevel);
	}

	private void SetLevelStyle(GridLevel level)
	{
		level.AlternatingRowCssClass = "aAlternatingRow";
		level.ColumnReorderIndicatorImageUrl = WMImage.I_REORDER;
		level.DataCellCssClass = "aDataCell";
		level.HeadingCellCssClass = "aHeadingCell";
		level.HeadingCellHoverCssClass = "HeadingCellHover";
		level.HeadingTextCssClass = "aHeadingCell";
		level.RowCssClass = "aDataRow";
		level.SelectedRowCssClass = "SelectedRow";
		level.SortAscendingImageUrl = WMImage.I_ASC;
		level.SortDescendingImageUrl = WMImage.I_DESC;
	}

    private void SetUserPageSize(Grid grid)
    {
        int count;
        string param = CtrlUser.GetParameter(Parameter.ROWCOUNT);
        if (string.IsNullOrEmpty(param))
        {
            count = 0;
        }
        else
        {
            count = Convert.ToInt32(param);
        }
        // A positive ROWCOUNT parameter is added to the grid's current PageSize; missing, empty or
        // non-positive values leave it unchanged, and non-numeric text makes Convert.ToInt32
        // throw.
        if (count > 0) { grid.PageSize += count; }
    }

	private SBDataViewE GetDataSource()
	{
        // Chooses the factory overload by NodeId: above 0 loads only that node's objects of
        // MOClass, otherwise all objects of MOClass.
        if (NodeId > 0)
        {
            return new MOPropertyFactory().GetNodeAndMOCProperties4List(NodeId, MOClass, CtrlUser);
        }
        else
        {
            return new MOPropertyFactory().GetNodeAndMOCProperties4List(MOClass, CtrlUser);
        }
	}

	private void Sort(SBDataViewE data)
	{
		String sort = Grid1.Sort;
		// Splits e.g. "name ASC" into "name" and "ASC"; any direction other than exactly "ASC"
		// sorts descending.
		String[] colDir = sort.Split(' ');
		ListSortDirection direction;
		if (colDir[1] == "ASC")
		{
			direction = ListSortDirection.Ascending;
		}
		else
		{
			direction = ListSortDirection.Descending;
		}
		Sort(data, colDir[0], direction);
	}

	private void Sort(SBDataViewE data, string colName, ListSortDirection dir)
	{
        Dictionary<string, int> dict = (new MOPropertyFactory()).GetMappedNamePropertyId4List(MOClass, CtrlUser);
        // Column names are lowercased before the lookup; a name missing from the mapping throws
        // KeyNotFoundException.
        data.SortTo(dict[colName.ToLower()], dir);
	}

	private void SetNumberedGroupingTemplate(int languageref)
	{
		// The template text holds client-side expressions in ## markers, so each group heading
		// shows its value and row count, e.g. value "X" with 4 rows gives "X (4 <items text>)".
		ClientTemplate client = new ClientTemplate();
		client.ID = DefaultGroupingTemplate;

		String itemsText = GetGridText(ListTexts.ItemsKey, languageref);
		if (itemsText == null)
		{
			itemsText = "";
		}

        // A null items text is replaced by an empty string so String.Format never writes a null.
        client.Text = String.Format(@"## DataItem.get_columnValue() ## (## DataItem.get_rows().length ## {0})", itemsText);
		Grid1.ClientTemplates.Add(client);

		for (int iLevel = 0; iLevel < Grid1.Levels.Count; iLevel++)
		{
			Grid1.Levels[iLevel].GroupHeadingClientTemplateId = client.ID;
		}
	}

    private string GetGridText(string key, int languageref)
    {
        // One ListTexts is cached per session under "gridTexts"; languageref only matters on the
        // first call, later calls reuse the cached texts.
        ListTexts mTextContainer = (ListTexts)Session["gridTexts"];
        if (mTextContainer == null)
        {
            mTextContainer = new ListTexts(languageref);
            Session["gridTexts"] = mTextContainer;
        }
        return mTextContainer.GetText(key);
    }

    private void WriteJS(StringBuilder sb)
    {
        string appPath = Page.Request.ApplicationPath;
        // Edit and add open the same relative page and differ only in the mode and query
        // parameters appended to this prefix.
        string tmpPath = "window.open(\"../../ETM/inventory/cmdb.asp?mode=";

        sb.AppendLine("");

        // Selects the right-clicked row, opens MenuCtrl at the mouse position and keeps the row as
        // the menu's context data for the other functions.
        sb.AppendLine("function context_menu(s, ev) {");
        sb.AppendLine("var item = ev.get_item();");
        sb.AppendLine("s.select(item, false);");
        sb.AppendLine("MenuCtrl.showContextMenuAtEvent(ev.get_event());");
        sb.AppendLine("MenuCtrl.set_contextData(item);");
        sb.AppendLine("}");

        sb.AppendLine("");

        sb.AppendLine("function showMO() {");
        sb.AppendLine("var tmp = getMOId();");
        sb.AppendLine("window.open(\"" + appPath + "/WMNT/Asset/NodeOverview.aspx?sys_moid=\" + tmp[1]);");
        sb.AppendLine("}");

        sb.AppendLine("");

        sb.AppendLine("function editMO() {");
        sb.AppendLine("var tmp = getMOId();");
        sb.AppendLine(tmpPath + "editMO&sys_moid=\"+tmp[1]);");
        sb.AppendLine("}");

        sb.AppendLine("");

        sb.AppendLine("function addMO() {");
        sb.AppendLine("var tmp = getMOId();");
        string ctrlId = ClientID;
        // Reads the class from the hidden moc field and the node id from tmp[0] of the selected
        // row's id.
        sb.AppendLine("var moCl = document.getElementById(\"" + ctrlId + "_moc\").value;");
        sb.AppendLine(tmpPath + "newNode&sys_nodeid=\" + tmp[0] +\"&sys_moclass=\" + moCl);");
        sb.AppendLine("}");

        sb.AppendLine("");

        // Splits the context row's "id" on '-' like the server does: part 0 is used as node id and
        // part 1 as managed object id.
        sb.AppendLine("function getMOId() {");
        sb.AppendLine("var item = MenuCtrl.get_contextData();");
        sb.AppendLine("var id = item.getMember(\"id\").get_value();");
        sb.AppendLine("return id.split(\"-\");");
        sb.AppendLine("}");

        sb.AppendLine("");

        // Cancels the grid's delete event unless the user confirms the dialog.
        sb.AppendLine("function beforeDeleteMO(s, ev) {");
        sb.AppendLine("if (!confirm(\"Delete record?\"))");
        sb.AppendLine("ev.set_cancel(true);");
        sb.AppendLine("}");

        sb.AppendLine("");

        sb.AppendLine("function deleteItem() {");
        sb.AppendLine("var cd = MenuCtrl.get_contextData();");
        sb.AppendLine("alert(cd);");
        sb.AppendLine("Grid1.deleteItem(cd);");
        sb.AppendLine("}");

    }

	#endregion Methods
}
