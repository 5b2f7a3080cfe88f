/*
 * Page for searching nodes by name, optionally within one group, shown in a ComponentArt callback
 * grid of node paths, with a context menu to merge a node or show it in the group tree. On the
 * first request OnLoad fills the search boxes from the query string, builds the menu items, binds
 * the grid sorted by "Node" and applies localized texts and styles; client templates are added on
 * every request. Later grid callbacks call BuildGrid to reload data from SharedBuffer, and the
 * search button and a merge selection rebuild and rebind it. The "Ids" column holds a
 * comma-separated path whose last element is the node id, and both server and client code parse it
 * that way.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using ComponentArt.Web.UI;
using RT.Web.Controls;
using TELVAVEL.WMDL;
using SharedBuffer = TELVAVEL.WMDL.SharedBuffer;
using NMDB;
using System.Text;
using System.Data;
using RT.WMBL;

public partial class _NodeGroups : RTPage
{
    #region Controls

    protected HtmlForm form1;
    protected ScriptManager ScriptManager1;
    protected TextBox GroupNameBox;
    protected TextBox NodeNameBox;
    protected Button SearchButton;
    protected UpdatePanel GridUpdatePanel;
    protected HiddenField HiddenField;
    protected Grid Grid1;
    protected ClientTemplate GroupingTemplate;
    protected UpdateProgress UpdateProgress1;
    /// <summary>
    /// Context menu whose ItemSelected event carries the node id of the row it was opened on; the
    /// client script passes that id when showing it.
    /// </summary>
    protected NodeContextMenu NodeContext;

    #endregion

    #region HandleFeatureAccess

    public override bool HasLicense(out int id)
    {
        // Access to the page depends on the asset inventory node license check in LicenseFactory.
        return LicenseFactory.HasAssetInventoryNodeLicense(out id, Session);
    }

    #endregion

    #region Initialization

    protected override void OnInit(EventArgs e)
    {
        // These handlers connect grid callbacks, the search button and the menu selection to this
        // page, and have to be attached before events are raised.
        Grid1.NeedRebind += new Grid.NeedRebindEventHandler(OnNeedRebind);
        Grid1.NeedDataSource += new Grid.NeedDataSourceEventHandler(OnNeedDataSource);
        Grid1.PageIndexChanged += new Grid.PageIndexChangedEventHandler(OnPageIndexChanged);
        Grid1.SortCommand += new Grid.SortCommandEventHandler(OnSort);
        Grid1.GroupCommand += new Grid.GroupCommandEventHandler(OnGroup);
        SearchButton.Click += new EventHandler(SearchButton_Click);
        NodeContext.ItemSelected += new NodeContextMenu.ItemSelectEventHandler(NodeContext_ItemSelected);

        base.OnInit(e);
    }

    #endregion


    #region Page_Load
    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);

        // Setup below runs only on the first request; callbacks and postbacks keep the grid state
        // built here.
        if (!this.IsPostBack)
        {
            int languageref = UserData.Languageref;
            TextBuffer textBuffer = TextBuffer.Instance;
            
            this.SearchButton.Text = textBuffer.GetTextByOriginalId(1, languageref);
            this.Title = textBuffer.GetTextByOriginalId(12935, languageref);

            this.AddStylesheet("../style/baseStyle.css");
            this.AddStylesheet("../style/gridStyle.css");
            this.AddStylesheet("../style/menuStyle.css");

            NodeContext.User = UserData;

            ComponentArt.Web.UI.MenuItem mItem;

            // The merge item exists only when the query parameter "do" is "mergeNode"; any other
            // or missing value counts as "searchNode".
            if (GetAction() == "mergeNode")
            {
                mItem = new ComponentArt.Web.UI.MenuItem();
                mItem.ID = "MergeItem";
                mItem.Text = textBuffer.GetTextByOriginalId(11975, languageref);

                // Without the delete privilege the merge item is still shown but disabled.
                if (HasDeleteAssetInvPrivilege())
                {
                    mItem.ClientSideCommand = "onMerge();";
                    mItem.LookId = "MergeItemLook";
                    // Selecting the item posts back, which raises ItemSelected and runs the merge
                    // in NodeContext_ItemSelected.
                    mItem.AutoPostBackOnSelect = true;
                }
                else
                {
                    mItem.Enabled = false;
                    mItem.LookId = "DisabledItemLook";
                }

                NodeContext.AddItem(mItem);
            }

            mItem = new ComponentArt.Web.UI.MenuItem();
            mItem.ID = "TreeItem";
            mItem.Text = textBuffer.GetTextByOriginalId(12936, languageref);
            mItem.LookId = "TreeItemLook";
            mItem.ClientSideCommand = "showInTree()";
            NodeContext.AddItem(mItem);


            // GetNode never returns an empty string, so after this the box holds at least "*" and
            // BuildGrid below sets a data source.
            this.GroupNameBox.Text = GetGroupName();
            this.NodeNameBox.Text = GetNode();

            BuildGrid();
            
            // The grid is first sorted by the "Node" column; column headings are set after
            // DataBind because the columns must exist on level 0.
            Grid1.Sort = "Node";
            Grid1.DataBind();
            
            Grid1.GroupingNotificationText = textBuffer.GetTextByOriginalId(12939, languageref);
            Grid1.EmptyGridText = textBuffer.GetTextByOriginalId(12924, languageref) + ".";
            Grid1.Levels[0].Columns["Node"].HeadingText = TELVAVEL.WMDL.TextBuffer.Instance.GetTextByOriginalId(1342, UserData.Languageref);
            Grid1.Levels[0].Columns["Groups"].HeadingText = TELVAVEL.WMDL.TextBuffer.Instance.GetTextByOriginalId(12873, UserData.Languageref);

            SetGridProperties();
            ShowFooter(Grid1);
        }

        // Runs on every request, postbacks included, so the paging, grouping and group-by
        // templates are present for each rendering.
        AddClientTemplates();
    }
    #endregion


    #region Page_PreRender
    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);

        // The script is written once: not on postbacks, not on async postbacks and not if already
        // registered.
        if (!this.IsPostBack && !ScriptManager1.IsInAsyncPostBack
            && !Page.ClientScript.IsClientScriptBlockRegistered("NodeGroupsScript"))
        {
            StringBuilder jsSb = new StringBuilder();
            WriteJSFunctions(jsSb);
            Page.ClientScript.RegisterClientScriptBlock(GetType(), "NodeGroupsScript", jsSb.ToString(), true);
        }
    }
    #endregion

    
    #region SetGridProperties
    private void SetGridProperties()
    {
        this.SetCommonListProperties(Grid1);
        this.Grid1.AllowMultipleSelect = false;
        this.Grid1.RunningMode = GridRunningMode.Callback;
        this.Grid1.ShowHeader = true;
        this.Grid1.ShowSearchBox = false;
        this.Grid1.Width = new Unit(700);

        GridLevel gridLevel1 = this.Grid1.Levels[0];
        this.SetCommonGridLevelProperties(gridLevel1);
        gridLevel1.AllowGrouping = true; 
        // "Ids" is the key column, holding the comma-separated path that the client script reads
        // to find the node id.
        gridLevel1.DataKeyField = "Ids";

        SetPagingListLook(Grid1);
    }
    #endregion

    #region AddClientTemplates
    private void AddClientTemplates()
    {
        AddPagingTemplate(Grid1);
        AddNumberedGroupingTemplate(Grid1);
        AddGroupByClientTemplate(Grid1);
    }
    #endregion

    #region BuildGrid
    private void BuildGrid()
    {
        // With an empty name box the data source is left unchanged; otherwise nodes are looked up
        // by name and group id.
        if (NodeNameBox.Text.Length > 0)
        {
            DataSet ds = SharedBuffer.GetPath4NodeAsDS(UserData, GetNode(), GetGroupId());

            Grid1.DataSource = ds;
        }
    }
    #endregion


    #region getter methods
    private string GetNode()
    {
        string node = NodeNameBox.Text;
        // Falls back to the "sys_node" query parameter and then to "*" when both are missing or
        // empty.
        if (node == string.Empty)
        {
            node = Request.QueryString["sys_node"];
        }
        if (node == null || node == string.Empty)
        {
            node = "*";
        }

        return node;
    }
    #endregion


    #region getter methods
    private string GetNodeIdParam()
    {
        string nodeId = Request.QueryString["sys_nodeid"];
        // A missing or empty "sys_nodeid" stops the merge with a localized exception.
        if (string.IsNullOrEmpty(nodeId))
        {
            throw new Exception(TextBuffer.Instance.GetTextByOriginalId(12937, UserData.Languageref));
        }

        return nodeId;
    }
    #endregion

    #region getter methods
    private int GetGroupId()
    {
        int groupId = 0;
        String groupIdStr = Request.QueryString["sys_groupid"];
        // Only an empty string is skipped here; a missing parameter passes null to
        // Convert.ToInt32, which returns 0, and non-numeric text throws FormatException.
        if (groupIdStr != string.Empty)
        {
            groupId = Convert.ToInt32(groupIdStr);
        }

        return groupId;
    }
    #endregion

    #region getter methods
    private string GetGroupName()
    {
        string gname = SharedBuffer.GetGroupTitle(GetGroupId(), UserData);

        if (gname == null || gname == string.Empty)
        {
            gname = "*";
        }

        return gname;
    }
    #endregion

    #region getter methods
    private string GetAction()
    {
        string action = Request.QueryString["do"];
        // Defaults to "searchNode" when "do" is missing or empty.
        if (action == null || action == String.Empty)
        {
            action = "searchNode";
        }

        return action;
    }
    #endregion

    #region Button Event
    void NodeContext_ItemSelected(object sender, MenuItemEventArgs e)
    {
        // The node chosen in the menu is the source and the node from "sys_nodeid" is the target
        // of the merge; the grid is reloaded afterwards.
        int sourceNodeId = ((NodeContextMenu)sender).NodeId;
        RT.WMBL.ManageCMDB.CI.MergeNode(
            Convert.ToInt32(GetNodeIdParam()),
            sourceNodeId,
            UserData);

        BuildGrid();
        Grid1.DataBind();
    }
    #endregion

    #region Grid Events

    public void OnNeedRebind(object sender, EventArgs e)
    {
        Grid1.DataBind();
    }

    public void OnNeedDataSource(object sender, EventArgs oArgs)
    {
        BuildGrid();
    }

    public void OnPageIndexChanged(object sender, GridPageIndexChangedEventArgs e)
    {
        Grid1.CurrentPageIndex = e.NewIndex;
    }

    public void OnSort(object sender, GridSortCommandEventArgs e)
    {
        Grid1.Sort = e.SortExpression;
    }

    public void OnGroup(object sender, GridGroupCommandEventArgs e)
    {
        Grid1.GroupBy = e.GroupExpression;
    }

    public void SearchButton_Click(object sender, EventArgs e)
    {
        string node = NodeNameBox.Text;
        if (node != string.Empty)
        {
            BuildGrid();
            Grid1.DataBind();
            // The page index is reset after binding so a new search starts on the first page.
            Grid1.CurrentPageIndex = 0;
            Grid1.ShowFooter = ShowFooter(Grid1);
        }
    }

    #endregion

    private int GetNodeIdFromPath(string path)
    {
        // Returns the text after the last comma, e.g. "3,17,42" gives 42; with no comma
        // LastIndexOf is -1 and the whole string is converted.
        string tmp = path.Substring(path.LastIndexOf(",") + 1);
        return Convert.ToInt32(tmp);
    }

    private void WriteJSFunctions(StringBuilder sb)
    {
        // The action and tree mode from the query string are written as JavaScript string
        // literals, encoded with JavaScriptStringEncode.
        sb.AppendLine("var action = \"" + HttpUtility.JavaScriptStringEncode(GetAction()) + "\";");

        String treeMode = Request.QueryString["mode"];
        if (treeMode == null || treeMode.Length == 0)
        {
            treeMode = "";
        }
        sb.AppendLine("var treeMode = \"" + HttpUtility.JavaScriptStringEncode(treeMode) + "\";");

        sb.AppendLine("");

        sb.AppendLine("function onContextMenu(sender, e) {");
        sb.AppendLine("var item = e.get_item();");
        // Same parsing as GetNodeIdFromPath: the id after the last comma of the row's "Ids" path
        // is passed to the node context menu.
        sb.AppendLine("var path = item.getMember(\"Ids\").get_text();");
        sb.AppendLine("var id = path.substr(path.lastIndexOf(\",\")+1);");
        sb.AppendLine("Grid1.select(item);");
        sb.AppendLine("NodeContext.showContextMenu(sender, e, id);");
        sb.AppendLine("}");

        sb.AppendLine("function onMerge() {");
        sb.AppendLine("return confirm(\"" + TextBuffer.Instance.GetTextByOriginalId(12938, UserData.Languageref) + "\");");
        sb.AppendLine("}");
        sb.AppendLine("");

        sb.AppendLine("function showInTree() {");
        sb.AppendLine("var items = Grid1.getSelectedItems();");
        sb.AppendLine("var path = items[0].getMember(\"Ids\").get_text();");
        // Opens the group tree with the full "Ids" path of the first selected row in the frame
        // named by _GroupTreeX.SC_PARENT_FRAME.
        sb.AppendLine("window.open(\"GroupTreeX.aspx?reloadpath=\"+path+\"&single=true&mode=\"+treeMode, \"" + _GroupTreeX.SC_PARENT_FRAME + "\");");
        sb.AppendLine("}");
    }
}
