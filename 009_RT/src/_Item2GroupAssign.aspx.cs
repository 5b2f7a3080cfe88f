/*
 * Shows a tree of groups and two grids so that items can be assigned to a group or removed from
 * it, with the kind of assignment taken from the sys_type query value (for example node2usergroup
 * or sw2swgroup). On first load OnLoad checks the matching read privilege, clears the session keys
 * and builds the tree. Selecting a group stores its id in Session["group"], and RebindGrids then
 * has BuildGrid fill Grid1 with the items assigned to that group and Grid2 with the rest. Each
 * grid's list is cached in session under its ID plus "Data", with a filtered copy under its ID
 * plus "Filtered", and OnNeedDataSource serves paging, sorting and filtering from that cache. The
 * add and remove buttons, and drag and drop through the generated script, post back to ButtonClick
 * or AllButtonClick, which write or delete assignment records and rebind both grids. The context
 * menu creates or deletes groups, and renaming a tree node stores the new name.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Text;
using System.Text.RegularExpressions;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using ComponentArt.Web.UI;
using TELVAVEL.WMDL;
using TELVAVEL.WMDL.ERM;
using RT.Web.Controls;
using System.Reflection;
using TreeView = ComponentArt.Web.UI.TreeView;
using Menu = ComponentArt.Web.UI.Menu;

/// <summary>
/// Assign an Assignable Item (Node, Privilege, User) to a Group or vice versa
/// </summary>
public partial class _Item2GroupAssign : RTPage
{
    //button actions
    private const byte INSERT = 1;
    /// <summary>
    /// Action codes passed to ButtonClick and AllButtonClick: INSERT (1) collects the new records
    /// and stores them in one InsertErmObjects call after the switch, while DELETE (2) deletes each
    /// kind of record inside its own case.
    /// </summary>
    private const byte DELETE = 2;

    //sorting flags
    private bool toSort1 = false;
    /// <summary>
    /// Per-grid flags set by OnSort and cleared by OnPageIndexChanged and OnFilter;
    /// OnNeedDataSource reads them to decide whether to sort again. A page instance serves a single
    /// request, so both start false on every postback and only a sort command raised in the same
    /// request turns sorting on.
    /// </summary>
    private bool toSort2 = false;

    /// <summary>
    /// Always reports a license with id 0, so this page never fails the license check.
    /// </summary>
    public override bool HasLicense(out int id)
    {
        id = 0;
        return true;
    } //HasLicense

    //executed before the rest of the code
    protected override void OnInit(EventArgs e)
    {
        // Handlers are attached in OnInit, on every request, so that postback events for the
        // buttons, tree, grids and menu are routed to this page before they are raised.
        FilterButton.Click += new EventHandler(FilterButton_Click);
        DeleteButton.Click += new ImageClickEventHandler(DeleteButton_Click);
        DeleteAllButton.Click += new ImageClickEventHandler(DeleteAllButton_Click);
        AddButton.Click += new ImageClickEventHandler(AddButton_Click);
        AddAllButton.Click += new ImageClickEventHandler(AddAllButton_Click);

        TreeView1.NodeSelected += new TreeView.NodeSelectedEventHandler(TreeView1_NodeSelected);
        TreeView1.NodeRenamed += new TreeView.NodeRenamedEventHandler(TreeView1_NodeRenamed);

        //Handle all events on the Selected Items Grid
        Grid1.NeedRebind += new Grid.NeedRebindEventHandler(OnNeedRebind);
        Grid1.NeedDataSource += new Grid.NeedDataSourceEventHandler(OnNeedDataSource);
        Grid1.PageIndexChanged += new Grid.PageIndexChangedEventHandler(OnPageIndexChanged);
        Grid1.SortCommand += new Grid.SortCommandEventHandler(OnSort);
        Grid1.FilterCommand += new Grid.FilterCommandEventHandler(OnFilter);
        Grid1.ItemDataBound += new Grid.ItemDataBoundEventHandler(OnItemDataBound);

        //Handle all events on the Not Selected Items Grid
        Grid2.NeedRebind += new Grid.NeedRebindEventHandler(OnNeedRebind);
        Grid2.NeedDataSource += new Grid.NeedDataSourceEventHandler(OnNeedDataSource);
        Grid2.PageIndexChanged += new Grid.PageIndexChangedEventHandler(OnPageIndexChanged);
        Grid2.SortCommand += new Grid.SortCommandEventHandler(OnSort);
        Grid2.FilterCommand += new Grid.FilterCommandEventHandler(OnFilter);
        Grid2.ItemDataBound += new Grid.ItemDataBoundEventHandler(OnItemDataBound);

        //Handle ContextMenu events
        ContextMenu.ItemSelected += new Menu.ItemSelectedEventHandler(ContextMenu_ItemSelected);

        base.OnInit(e);
    } //OnInit

    //executed after OnInit
    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);

        // Stops the browser from storing the page, so going back does not show assignments that
        // have since changed.
        Response.Cache.SetNoStore();
        User u = UserData;
        int languageref = u.Languageref;
        TextBuffer m = TextBuffer.Instance;

        // Setup that must run only once; later postbacks keep the tree, the grids and their
        // settings in view state and in the session keys set here.
        if (!IsPostBack)
        {
            AddStyle();

            //Translate grid 1 and 2 headers
            GridHead1.Text = m.GetTextByOriginalId(3337, languageref);
            GridHead2.Text = m.GetTextByOriginalId(13350, languageref);

            //Determine if the page was loaded to perform the suporter or node assignment
            string assignType = Request.QueryString["sys_type"].ToLower();
            HtmlAnchor anchor = new HtmlAnchor();
            anchor.Attributes.Add("class", "ermlink");
            // The "back" link goes to the admin page, and each case below appends the section type
            // ("user" or "assetinventory").
            anchor.HRef = WebAppURL + "/rtc/admin/admin.asp?gaction=show&type=";
            switch (assignType)
            {
                case "node2usergroup":
                    // Users with Userlevel 0 skip every privilege check; anyone else without read
                    // access is sent to MissingPrivilege.aspx, and passing true to Redirect ends
                    // the request there.
                    if (u.Userlevel != 0 && !u.CheckPrivilege(Privilege.Name.Administration, Privilege.Activity.READ))
                    {
                        Response.Redirect("MissingPrivilege.aspx?privilege=" + Privilege.Name.Administration + "&activity=" + (int)Privilege.Activity.READ, true);
                    }
                    Title = m.GetTextByOriginalId(12990, languageref);
                    anchor.HRef += "user";
                    break;
                case "privilege2usergroup":
                    if (u.Userlevel != 0 && !u.CheckPrivilege(Privilege.Name.AdmPrivilege, Privilege.Activity.READ))
                    {
                        Response.Redirect("MissingPrivilege.aspx?privilege=" + Privilege.Name.AdmPrivilege + "&activity=" + (int)Privilege.Activity.READ, true);
                    }
                    Title = m.GetTextByOriginalId(13097, languageref);
                    anchor.HRef += "user";
                    break;
                case "user2usergroup":
                    if (u.Userlevel != 0 && !u.CheckPrivilege(Privilege.Name.AdmUserGrp, Privilege.Activity.READ))
                    {
                        Response.Redirect("MissingPrivilege.aspx?privilege=" + Privilege.Name.AdmUserGrp + "&activity=" + (int)Privilege.Activity.READ, true);
                    }
                    Title = m.GetTextByOriginalId(13098, languageref);
                    anchor.HRef += "user";
                    break;
                case "sw2swgroup":
                    if (u.Userlevel != 0 && !u.CheckPrivilege(Privilege.Name.AdmSwGrp, Privilege.Activity.READ))
                    {
                        Response.Redirect("MissingPrivilege.aspx?privilege=" + Privilege.Name.AdmSwGrp + "&activity=" + (int)Privilege.Activity.READ, true);
                    }
                    Title = m.GetTextByOriginalId(13099, languageref);
                    anchor.HRef += "assetinventory";
                    // The session flag makes Common.updateInvSWINstalledWhat run at most once per
                    // session, on the first visit to the software group page.
                    if (Session["updateInvSWINstalledWhat"] == null)
                    {
                        Common.updateInvSWINstalledWhat();
                        Session["updateInvSWINstalledWhat"] = true;
                    }
                    break;
                case "node2nodegroup":
                    if (u.Userlevel != 0 && !u.CheckPrivilege(Privilege.Name.Administration, Privilege.Activity.READ))
                    {
                        Response.Redirect("MissingPrivilege.aspx?privilege=" + Privilege.Name.Administration + "&activity=" + (int)Privilege.Activity.READ, true);
                    }
                    Title = m.GetTextByOriginalId(13338, languageref);
                    anchor.HRef += "assetinventory";
                    break;
                case "nodegroup2usergroup":
                    if (u.Userlevel != 0 && !u.CheckPrivilege(Privilege.Name.AdmNodeGrp, Privilege.Activity.READ))
                    {
                        Response.Redirect("MissingPrivilege.aspx?privilege=" + Privilege.Name.AdmNodeGrp + "&activity=" + (int)Privilege.Activity.READ, true);
                    }
                    Title = m.GetTextByOriginalId(13339, languageref);
                    anchor.HRef += "user";
                    break;
                // An unknown sys_type still needs Administration read access and gets an empty
                // title; BuildGrid later gives it no data.
                default:
                    if (u.Userlevel != 0 && !u.CheckPrivilege(Privilege.Name.Administration, Privilege.Activity.READ))
                    {
                        Response.Redirect("MissingPrivilege.aspx?privilege=" + Privilege.Name.Administration + "&activity=" + (int)Privilege.Activity.READ, true);
                    }
                    Title = "";
                    break;
            }
            anchor.InnerHtml = "<img alt=\"\" border=\"0\" src=\"../img/" + WMImage.I_SYS_OPT + "\" />&nbsp;" + m.GetTextByOriginalId(3475, languageref);
            lnkPH.Controls.Add(anchor);
            PageTitle.InnerHtml = "<img alt=\"\" src=\"../img/" + WMImage.I_INSERT_24 + "\" />&nbsp;" + Title;

            // Session["group"] 0 means that no group is selected; BuildGrid and
            // TreeView1_NodeSelected use it to tell when the grids should be empty or rebuilt.
            Session["group"] = 0;
            Session["Grid1Data"] = null;
            Session["Grid2Data"] = null;
            Session["Grid1Filtered"] = null;
            Session["Grid2Filtered"] = null;
            // BuildTree adds the root as Nodes[0], so the selection and expansion below depend on
            // it having run first.
            SetTreeProperties(TreeView1);
            BuildTree(assignType, 0, u);
            TreeView1.SelectedNode = TreeView1.Nodes[0];
            TreeView1.Nodes[0].Expanded = true;
            Grid1.Levels[0].Columns["Name"].HeadingText = Grid2.Levels[0].Columns["Name"].HeadingText = m.GetTextByOriginalId(80, languageref);
            SetGridProperties(Grid1);
            SetGridProperties(Grid2);
            Grid1.ShowFooter = ShowFooter(Grid1);
            Grid2.ShowFooter = ShowFooter(Grid2);

            //add tree nodes to context menu item events
            bool showNodes = u.CheckPrivilege(Privilege.Name.AdmNodeGrp, Privilege.Activity.UPDATE);
            bool addNodes = u.CheckPrivilege(Privilege.Name.AdmNodeGrp, Privilege.Activity.CREATE);
            if (showNodes)
            {
                DeleteItem.Text = m.GetTextByOriginalId(12879, languageref);
                DeleteItem.AutoPostBackOnSelect = true;
            }
            else
                DeleteItem.Visible = false;
            if (addNodes)
            {
                AddItem.Text = m.GetTextByOriginalId(12878, languageref);
                AddItem.AutoPostBackOnSelect = true;
            }
            else
                AddItem.Visible = false;

            //translate buttons
            DeleteButton.ToolTip = m.GetTextByOriginalId(13341, languageref);
            DeleteButton.ImageUrl = "../img/" + WMImage.I_DELETE_16;
            // Each button's client check returns false to cancel the postback when no group is
            // selected or nothing would be affected; the "All" variants count every row of the
            // grid table instead of the selection.
            DeleteButton.OnClientClick = "return onAction(false, Grid1);";
            DeleteAllButton.ToolTip = "Remove All";
            DeleteAllButton.ImageUrl = "../img/" + WMImage.I_DELETE_ALL_16;
            DeleteAllButton.OnClientClick = "return onAction(true, Grid1);";
            AddButton.ToolTip = m.GetTextByOriginalId(13342, languageref);
            AddButton.ImageUrl = "../img/" + WMImage.I_ADD_16;
            AddButton.OnClientClick = "return onAction(false, Grid2);";
            AddAllButton.ToolTip = m.GetTextByOriginalId(13102, languageref);
            AddAllButton.ImageUrl = "../img/" + WMImage.I_ADD_ALL_16;
            AddAllButton.OnClientClick = "return onAction(true, Grid2);";
            FilterButton.Text = m.GetTextByOriginalId(13343, languageref);
        } //!IsPostBack

        // Runs on every request, postbacks included, so the paging templates exist each time the
        // grids render.
        AddPagingTemplate(Grid1);
        AddPagingTemplate(Grid2);
    }//OnLoad

    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);
        //Register javascript
        if (!Page.ClientScript.IsClientScriptBlockRegistered("Node2UserGroupScript"))
        {
            StringBuilder builder = new StringBuilder();
            WriteJS(builder);
            Page.ClientScript.RegisterClientScriptBlock(this.GetType(), "Node2UserGroupScript", builder.ToString(), true);
        }
    }//OnPreRender

    //add style
    private void AddStyle()
    {
        AddStylesheet("../style/baseStyle.css");
        AddStylesheet("../style/gridStyle.css");
        AddStylesheet("../style/menuStyle.css");
        AddStylesheet("../style/treeStyle.css");
    } //AddStyle

    //Set Tree properties
    private void SetTreeProperties(TreeView tree)
    {
        //Set common tree properties
        SetCommonTreeProperties(tree);

        //Override only a few of the tree properties
        tree.HoverNodeCssClass = "";
        tree.Height = 500 ;
        tree.AutoScroll = true;
    }//SetTreeProperties

    //Set Grid properties
    private void SetGridProperties(ComponentArt.Web.UI.Grid grid)
    {
        //Set common grid properties
        SetCommonListProperties(grid);

        //Override only a few of the grid properties
        grid.AutoPostBackOnInsert = false;
        // Each grid's external drop target is the other grid, so items can be dragged only across,
        // from Grid1 to Grid2 or back; the drag template number matches the grid's own number.
        string otherId = grid.ID == "Grid1" ? "2" : "1";
        grid.ExternalDropTargets = "Grid" + otherId;
        grid.ItemDraggingEnabled = true;
        string itemId = grid.ID == "Grid1" ? "1" : "2";
        grid.ItemDraggingClientTemplateId = "ItemDragTemplate" + itemId;
        grid.GroupingNotificationText = "";
        // Client running mode together with the session cache lets OnNeedDataSource reuse stored
        // lists instead of querying again.
        grid.RunningMode = GridRunningMode.Client;
        grid.SearchOnKeyPress = false;
        grid.ShowHeader = true;
        grid.ShowSearchBox = true;
        grid.Width = new Unit(500);
        SetUserPageSize(grid);

        GridLevel level = grid.Levels[0];
        SetCommonGridLevelProperties(level);
        // The "Id" key field is what ButtonClick reads back as item["id"] for each selected row.
        level.DataKeyField = "Id";
        level.AllowGrouping = false;

        SetPagingListLook(grid);
    }//SetGridProperties

    /// <summary>
    /// Build a tree having all the "user" groups as folders and all the "user" group members as child nodes
    /// </summary>
    private void BuildTree(string assignType, int parent, User user)
    {
        BuildTree(assignType, parent, "*", user);
    }

    /// <summary>
    /// Build a tree having all the "user" groups as folders and all the "user" group members as child nodes - filtered
    /// </summary>
    private void BuildTree(string assignType, int parent, string pattern, User user)
    {
        bool isUser = false;
        List<BaseTreeNode> groups;
        if (assignType == "sw2swgroup")
        {
            int groupId;
            // For software groups the root stands for id -5, so a call with parent 0 starts its
            // search at -5; FilterButton_Click passes the root's value -5 directly.
            if (parent == 0)
                groupId = -5; //SUBGROUP ID of our search engines
            else
                groupId = parent; //search subgroups of this parent
            groups = SharedBuffer.GetGroups(groupId, pattern, user);
        }
        else if (assignType == "node2nodegroup")
        {
            //search subgroups of this parent
            groups = SharedBuffer.GetGroups(parent, pattern, user);
        }
        else
        {
            isUser = true;
            // User groups have no subgroups, so any parent other than 0 gives an empty list and
            // adds nothing.
            if (parent == 0)
                groups = SharedBuffer.GetUserGroups(pattern, user);
            else
                groups = new List<BaseTreeNode>(); 
        }

        //do we have this node?
        TreeViewNode node = TreeView1.FindNodeById(parent.ToString());
        if (node == null && parent == 0)
        {
            node = new TreeViewNode();
            // The sw2swgroup root carries -5 so that a filter search from the root
            // (FilterButton_Click) passes -5 back in as parent.
            if (assignType == "sw2swgroup")
                node.Value = "-5"; //SUBGROUP ID of our search engines
            else
                node.Value = "0";
            node.ID = node.Value;
            node.Text = TextBuffer.Instance.GetTextByOriginalId(12873, user.Languageref);
            node.ImageUrl = WMImage.I_FOLDER;
            node.ExpandedImageUrl = WMImage.I_FOLDER_OPEN;
            node.AutoPostBackOnSelect = true;
            node.EditingEnabled = false;
            TreeView1.Nodes.Add(node);
        }

        if (groups.Count > 0)
        {
            foreach (BaseTreeNode group in groups)
            {
                //* For the 'All Groups' don't show the general groups
                if ((parent != 0) || (assignType != "node2nodegroup") || ((group.Id != -4) && (group.Id != -5) && (group.Id != -28) && (group.Id != -29) && (group.Id != -30) && (group.Id != -31) && (group.Id != -7) && (group.Id != -6)))
                {
                    TreeViewNode childNode = new TreeViewNode();
                    childNode.Value = group.Id.ToString();
                    childNode.ID = childNode.Value;
                    childNode.Text = group.Name;
                    // Non-user group icons are served from nm/bitmaps, the same prefix the client
                    // getIcon adds for these types; user groups, and any group without an icon,
                    // use the Icon value as it stands.
                    if (!string.IsNullOrEmpty(group.Icon) && !isUser)
                        childNode.ImageUrl = childNode.ExpandedImageUrl = "nm/bitmaps/" + group.Icon;
                    else
                        childNode.ImageUrl = group.Icon;
                    childNode.AutoPostBackOnSelect = true;
                    if (assignType == "node2nodegroup")
                    {
                        //* Do not allow to edit general groups. 
                        if ((parent == 0) || (parent == -3) || (parent == -99))
                        {
                            childNode.EditingEnabled = false;
                        }
                        else
                        {
                            childNode.EditingEnabled = true;
                            childNode.AutoPostBackOnRename = true;
                        }
                    }
                    else
                    {
                        childNode.EditingEnabled = true;
                        childNode.AutoPostBackOnRename = true;
                    }
                    node.Nodes.Add(childNode);
                }
            }

            // Recursion goes over node.Nodes, which for the root also includes children added
            // before this call; FilterButton_Click clears the node first, so a filtered rebuild
            // starts from an empty node.
            if ((assignType == "sw2swgroup") || (assignType == "node2nodegroup"))
            {
                foreach (TreeViewNode child in node.Nodes)
                {
                    BuildTree(assignType, Convert.ToInt32(child.Value), user);
                }
            }
        }
    } //BuildTree

    //Build the grid based on the stored data
    private void BuildGrid(ComponentArt.Web.UI.Grid grid)
    {
        //Get the selected group
        int groupId = (int)Session["group"];
        if (groupId == 0)
        {
            grid.DataSource = Session[grid.ID + "Data"] = Session[grid.ID + "Filtered"] = null;
            return;
        }

        // Grid1 holds the items assigned to the group and Grid2 the items not assigned; the flag
        // is passed on so each call returns one side or the other.
        bool isGrid1 = grid.ID == "Grid1";
        //* Retrieve the group type by the query string
        string assignType = Request.QueryString["sys_type"].ToLower();
        //Get the grid's list data based on the purpose of the application (optionally assigned groups/items)
        ArrayList listData;
        switch (assignType)
        {
            //Get the existing node-user group assignments
            case "node2usergroup":
                listData = SharedBuffer.GetNodes4UserGroup(groupId, isGrid1, true, UserData);
                break;
            //Get the existing privilege-user group assignments
            case "privilege2usergroup":
                listData = SharedBuffer.GetPrivileges4UserGroup(groupId, isGrid1, true, UserData);
                break;
            //Get the existing user-user group assignments
            case "user2usergroup":
                listData = SharedBuffer.GetSuporter4UserGroup(groupId, isGrid1, true, UserData);
                break;
            //* Get the existing softrware-software group assignments
            case "sw2swgroup":
                listData = ServerMethods.GetSW4SWGroup(groupId, isGrid1);
                break;
            //* Get the existing node-node group assignments
            case "node2nodegroup":
                // For node groups the two sides come from different calls: the group's own nodes
                // for Grid1, unassigned nodes for Grid2.
                if (!isGrid1)
                    listData = SharedBuffer.GetUnassignedNodes(UserData, groupId, true);
                else
                    listData = SharedBuffer.GetNodeArrayByGroupId(groupId, false, true, UserData);
                break;
            //Get the existing node group-user group assignments
            case "nodegroup2usergroup":
                listData = SharedBuffer.GetNodeGroup4UserGroup(groupId, isGrid1, true, UserData);
                break;
            //Unknown assignment type: no data
            default:
                listData = null;
                break;
        }
        grid.DataSource = listData;
        // The unsorted and unfiltered list is cached here; OnNeedDataSource replaces it with the
        // sorted list when a sort is applied.
        Session[grid.ID + "Data"] = listData;
    }//BuildGrid

    //Sort the given data based on the given sorting conditions
    private ArrayList SortList(ArrayList data, string prop, bool descending)
    {
        // Sorts by the public property named prop, looked up on the type of the first element, so
        // every element must be of that type. An empty list, or a name that matches no property,
        // returns the list as it was.
        if(data.Count > 0)
        {
            PropertyInfo propInfo = data[0].GetType().GetProperty(prop);
            if(propInfo != null)
            {
                //create a comparer
                SortComparer comparer = new SortComparer();
                comparer.property = propInfo;
                // The comparer always runs with desc set to true, and a request for ascending
                // order reverses the sorted array afterwards; the two directions differ only by
                // that reversal.
                comparer.desc = true;
  
                //use the comparer we constructed to sort the array
                Array arr = data.ToArray();
                Array.Sort(arr, comparer);
                if(!descending)
                    Array.Reverse(arr);

                 //construct an arraylist from the "sorted" array
                data = new ArrayList(arr);
            }        
        }
        return data;
    } //SortList

    //Filter the given data based on the given pattern
    private ArrayList FilterList(ArrayList listData, string filter, string gridId)
    {
        ArrayList filtered = new ArrayList();
        string nameLower;
        foreach (BaseTreeNode node in listData)
        {
            nameLower = node.Name.ToLower();
            if (nameLower.Contains(filter.ToLower()))
                filtered.Add(node);
        }
        Session[gridId + "Filtered"] = filtered;

        return filtered;
    } //FilterList

    /// <summary>
    /// Travese node parents to get the first child of the root node
    /// </summary>
    /// <param name="node"></param>
    /// <returns></returns>
    private TreeViewNode GetBaseGroupNode(TreeViewNode node)
    {
        // Walks up until depth 1, the level just below the root; the node passed in must be at
        // depth 1 or deeper. TreeView1_NodeRenamed uses the result to find which base group a
        // renamed node belongs to.
        if (node.Depth == 1) return node;

        return GetBaseGroupNode(node.ParentNode);
    }

    /// <summary>
    /// Resets the selection to "no group" and binds both grids to empty lists rather than null, so
    /// they render with no rows.
    /// </summary>
    private void ClearData()
    {
        Session["group"] = 0;
        Session["Grid1Data"] = Session["Grid2Data"] = null;
        Session["Grid1Filtered"] = Session["Grid2Filtered"] = null;
        Grid1.DataSource = new ArrayList();
        Grid1.DataBind();
        Grid1.ShowFooter = ShowFooter(Grid1);
        Grid2.DataSource = new ArrayList();
        Grid2.DataBind();
        Grid2.ShowFooter = ShowFooter(Grid2);
    } //ClearData

    //Reset grids and rebind them
    private void RebindGrids()
    {
        //Reset paging
        Grid1.CurrentPageIndex = Grid2.CurrentPageIndex = 0;
        //Reset filtering
        Grid1.Filter = Grid2.Filter = "";
        //Reset filtering and sorting
        Session["Grid1Filtered"] = Session["Grid2Filtered"] = null;
        //Reset sorting
        Grid1.Sort = Grid2.Sort = "";

        //Rebind grids
        BuildGrid(Grid1);
        // BuildGrid refreshes the session cache, and DataBind then draws from it; the footer is
        // worked out only after binding, since it depends on the new contents.
        BuildGrid(Grid2);
        Grid1.DataBind();
        Grid2.DataBind();
        Grid1.ShowFooter = ShowFooter(Grid1);
        Grid2.ShowFooter = ShowFooter(Grid2);
        //Unselect all items
        Grid1.UnSelectAll();
        Grid2.UnSelectAll();
    } //RebindGrids

    //Check the update privilege matching the assignment type
    private bool HasAssignPrivilege(string assignType)
    {
        User u = UserData;
        // Userlevel 0 has every right; otherwise the update privilege matching the sys_type is
        // needed. node2usergroup, node2nodegroup and unknown types all fall back to
        // Administration.
        if (u.Userlevel == 0)
            return true;
        switch (assignType)
        {
            case "privilege2usergroup":
                return u.CheckPrivilege(Privilege.Name.AdmPrivilege, Privilege.Activity.UPDATE);
            case "user2usergroup":
                return u.CheckPrivilege(Privilege.Name.AdmUserGrp, Privilege.Activity.UPDATE);
            case "sw2swgroup":
                return u.CheckPrivilege(Privilege.Name.AdmSwGrp, Privilege.Activity.UPDATE);
            case "nodegroup2usergroup":
                return u.CheckPrivilege(Privilege.Name.AdmNodeGrp, Privilege.Activity.UPDATE);
            default:
                return u.CheckPrivilege(Privilege.Name.Administration, Privilege.Activity.UPDATE);
        }
    } //HasAssignPrivilege

    //Delete or assign selected items
    private void ButtonClick(ComponentArt.Web.UI.Grid grid, byte action)
    {
        if (!HasAssignPrivilege(Request.QueryString["sys_type"].ToLower()))
            return;
        GridItemCollection items = grid.SelectedItems;
        if (items.Count > 0)
        {
            // The target group is the tree's selected node; the client onAction check has already
            // refused the root (depth 0).
            int groupId = Convert.ToInt32(((TreeViewNode)TreeView1.SelectedNode).Value);
            string assignType = Request.QueryString["sys_type"].ToLower();
            try
            {
                //Link items to selected group
                List<AbstractErm> erms = new List<AbstractErm>();
                switch (assignType)
                {
                    case "node2usergroup":
                        List<NMNodeErmGroup> assignedNodes = new List<NMNodeErmGroup>(items.Count);
                        foreach (GridItem item in items)
                        {
                            NMNodeErmGroup assignedNode = new NMNodeErmGroup();
                            assignedNode.Nmermgroupref = groupId;
                            assignedNode.Nmnoderef = Convert.ToInt32(item["id"]);
                            assignedNodes.Add(assignedNode);
                            erms.Add(assignedNode);
                        }
                        if (action == DELETE)
                            ServerMethods.DeleteNMNodeErmgroups(assignedNodes);
                        break;
                    case "privilege2usergroup":
                        List<ErmGroupPrivilege> assignedPrivileges = new List<ErmGroupPrivilege>(items.Count);
                        foreach (GridItem item in items)
                        {
                            ErmGroupPrivilege assignedPrivilege = new ErmGroupPrivilege();
                            assignedPrivilege.Groupref = groupId;
                            assignedPrivilege.Privilegeref = Convert.ToInt32(item["id"]);
                            assignedPrivileges.Add(assignedPrivilege);
                            erms.Add(assignedPrivilege);
                        }
                        if (action == DELETE)
                            ServerMethods.DeleteErmGroupPrivileges(assignedPrivileges);
                        break;
                    case "user2usergroup":
                        List<ErmGroupUser> assignedUsers = new List<ErmGroupUser>(items.Count);
                        foreach (GridItem item in items)
                        {
                            ErmGroupUser assignedUser = new ErmGroupUser();
                            assignedUser.Groupref = groupId;
                            assignedUser.Userref = Convert.ToInt32(item["id"]);
                            assignedUsers.Add(assignedUser);
                            erms.Add(assignedUser);
                        }
                        if (action == DELETE)
                            ServerMethods.DeleteErmGroupUsers(assignedUsers);
                        break;
                    default:
                        //* Link items to group
                        List<NMNodeGroup> assignedItems = new List<NMNodeGroup>(items.Count);
                        foreach (GridItem item in items)
                        {
                            NMNodeGroup assignedItem = new NMNodeGroup();
                            if (assignType == "sw2swgroup")
                                assignedItem.Nmobjtype = 1;
                            else if (assignType == "node2nodegroup")
                                assignedItem.Nmobjtype = 0;
                            else if (assignType == "nodegroup2usergroup")
                                assignedItem.Nmobjtype = 23;
                            else
                            {
                                string assignTypes;
                                assignTypes = TextBuffer.Instance.GetTextByOriginalId(13340, UserData.Languageref) + ": ";
                                Logger.Log.Error(assignTypes + assignType);
                                SendError(assignTypes + assignType);
                            }
                            // For nodegroup2usergroup the roles are swapped: the selected tree
                            // node (a user group) goes into Nmobjid and the grid row (a node
                            // group) into Nmgroupref. For the other types the row is the object
                            // and the tree node the group.
                            if (assignType == "nodegroup2usergroup")
                            {
                                assignedItem.Nmobjid = groupId;
                                assignedItem.Nmgroupref = Convert.ToInt32(item["id"]);
                            }
                            else
                            {
                                assignedItem.Nmobjid = Convert.ToInt32(item["id"]);
                                assignedItem.Nmgroupref = groupId;
                            }
                            // Every record is stamped with the current user, source 2 and the
                            // current time.
                            assignedItem.Nmmoduser = UserData.Userdataref;
                            assignedItem.Nmsource = 2;
                            assignedItem.Nmmoddate = DateTime.Now;

                            assignedItems.Add(assignedItem);
                            erms.Add(assignedItem);
                        }
                        if (action == DELETE)
                            ServerMethods.DeleteNMNodeGroup(assignedItems, UserData);
                        break;
                }
                
                //Apply the storage, if needed
                if (action == INSERT)
                    ServerMethods.InsertErmObjects(erms);

                //Rebind the grids
                RebindGrids();
            }
            catch (Exception ex)
            {
                string error;
                error = TextBuffer.Instance.GetTextByOriginalId(9866, UserData.Languageref);
                Logger.Log.Error(error, ex);
                SendError(error);
            }
        }
    } //ButtonClick

    //Delete or assign all filtered items
    private void AllButtonClick(ComponentArt.Web.UI.Grid grid, byte action)
    {
        if (!HasAssignPrivilege(Request.QueryString["sys_type"].ToLower()))
            return;
        //Get the items
        object filteredData = Session[grid.ID + "Filtered"];
        // With a group selected and no filter, Filtered is null and the full list is used; both
        // are null when no group is selected, and then nothing happens.
        if (filteredData == null)
            filteredData = Session[grid.ID + "Data"];
        ArrayList items = (ArrayList)filteredData;
        if (items != null && items.Count > 0)
        {
            int groupId = Convert.ToInt32(((TreeViewNode)TreeView1.SelectedNode).Value);
            string assignType = Request.QueryString["sys_type"].ToLower();
            try
            {
                //Link items to selected group
                List<AbstractErm> erms = new List<AbstractErm>();
                switch (assignType)
                {
                    case "node2usergroup":
                        List<NMNodeErmGroup> assignedNodes = new List<NMNodeErmGroup>(items.Count);
                        // Cached rows are BaseTreeNode objects, so their ids come from item.Id
                        // instead of the grid cell used in ButtonClick.
                        foreach (BaseTreeNode item in items)
                        {
                            NMNodeErmGroup assignedNode = new NMNodeErmGroup();
                            assignedNode.Nmermgroupref = groupId;
                            assignedNode.Nmnoderef = item.Id;
                            assignedNodes.Add(assignedNode);
                            erms.Add(assignedNode);
                        }
                        if (action == DELETE)
                            ServerMethods.DeleteNMNodeErmgroups(assignedNodes);
                        break;
                    case "privilege2usergroup":
                        List<ErmGroupPrivilege> assignedPrivileges = new List<ErmGroupPrivilege>(items.Count);
                        foreach (BaseTreeNode item in items)
                        {
                            ErmGroupPrivilege assignedPrivilege = new ErmGroupPrivilege();
                            assignedPrivilege.Groupref = groupId;
                            assignedPrivilege.Privilegeref = item.Id;
                            assignedPrivileges.Add(assignedPrivilege);
                            erms.Add(assignedPrivilege);
                        }
                        if (action == DELETE)
                            ServerMethods.DeleteErmGroupPrivileges(assignedPrivileges);
                        break;
                    case "user2usergroup":
                        List<ErmGroupUser> assignedUsers = new List<ErmGroupUser>(items.Count);
                        foreach (BaseTreeNode item in items)
                        {
                            ErmGroupUser assignedUser = new ErmGroupUser();
                            assignedUser.Groupref = groupId;
                            assignedUser.Userref = item.Id;
                            assignedUsers.Add(assignedUser);
                            erms.Add(assignedUser);
                        }
                        if (action == DELETE)
                            ServerMethods.DeleteErmGroupUsers(assignedUsers);
                        break;
                    default:
                        //* Link items to group
                        List<NMNodeGroup> assignedItems = new List<NMNodeGroup>(items.Count);
                        foreach (BaseTreeNode item in items)
                        {
                            NMNodeGroup assignedItem = new NMNodeGroup();
                            if (assignType == "sw2swgroup")
                                assignedItem.Nmobjtype = 1;
                            else if (assignType == "node2nodegroup")
                                assignedItem.Nmobjtype = 0;
                            else if (assignType == "nodegroup2usergroup")
                                assignedItem.Nmobjtype = 23;
                            else
                            {
                                string assignTypes;
                                assignTypes = TextBuffer.Instance.GetTextByOriginalId(13340, UserData.Languageref) + ": ";
                                Logger.Log.Error(assignTypes + assignType);
                                SendError(assignTypes + assignType);
                            }
                            // Same role swap as in ButtonClick: for nodegroup2usergroup the
                            // selected group is the object and the listed node group is the group.
                            if (assignType == "nodegroup2usergroup")
                            {
                                assignedItem.Nmobjid = groupId;
                                assignedItem.Nmgroupref = item.Id;
                            }
                            else
                            {
                                assignedItem.Nmobjid = item.Id;
                                assignedItem.Nmgroupref = groupId;
                            }
                            assignedItem.Nmmoduser = UserData.Userdataref;
                            assignedItem.Nmsource = 2;
                            assignedItem.Nmmoddate = DateTime.Now;

                            assignedItems.Add(assignedItem);
                            erms.Add(assignedItem);
                        }
                        if (action == DELETE)
                            ServerMethods.DeleteNMNodeGroup(assignedItems, UserData);
                        break;
                }
                
                //Apply the storage, if needed
                if (action == INSERT)
                    ServerMethods.InsertErmObjects(erms);

                //Rebind the grids
                RebindGrids();
            }
            catch (Exception ex)
            {
                string error;
                error = TextBuffer.Instance.GetTextByOriginalId(9866, UserData.Languageref);
                Logger.Log.Error(error, ex);
                SendError(error);
            }
        }
    } //AllButtonClick

    //JS for this page
    private void WriteJS(StringBuilder sb)
    {
        int languageId = UserData.Languageref;
        TextBuffer text = TextBuffer.Instance;
        string assignType = Request.QueryString["sys_type"].ToLower();

        //used for dragging
        sb.AppendLine("var selItems = new Array();");

        //Get the icon, depending on the item type
        sb.AppendLine("");
        sb.AppendLine("function getIcon(item) {");
        sb.AppendLine("var icon = item.GetMember(\"Icon\").get_value();");
        sb.Append("var tmp = \"../img/");
        // The same types whose tree icons BuildTree prefixes with nm/bitmaps get that prefix here,
        // so dragged items show the same icons as the tree.
        if (assignType == "node2usergroup" || assignType == "node2nodegroup" || assignType == "sw2swgroup")
            sb.Append("nm/bitmaps/");
        sb.Append("\";");
        sb.AppendLine("tmp += icon;");
        sb.AppendLine("return tmp;");
        sb.AppendLine("}");

        //Fired whenever an item is being dragged. Return a representation of what is being dragged.
        sb.AppendLine("");
        // Returns bold HTML with one icon and name per dragged item, separated by line breaks, and
        // remembers the items for the drop.
        sb.AppendLine("function getDraggedItemOutput(items) {");
        sb.AppendLine("var s = \"\";");
        sb.AppendLine("if(items.length > 0) {");
        sb.AppendLine("selItems = items;");
        sb.AppendLine("s += \"<b>\";");
        sb.AppendLine("for(var i = 0; i < items.length; i++) {");
        sb.AppendLine("s += \"<img alt='' height='16' width='16' src='\";");
        sb.AppendLine("s += getIcon(items[i]);");
        sb.AppendLine("s += \"'/>\";");
        sb.AppendLine("s += \" \";");
        sb.AppendLine("s += items[i].getMember(\"Name\").get_value();");
        sb.AppendLine("if(i < items.length - 1)");
        sb.AppendLine("s += \"<br/>\";");
        sb.AppendLine("}");
        sb.AppendLine("s += \"</b>\";");
        sb.AppendLine("}");
        sb.AppendLine("return s;");
        sb.AppendLine("}");

        //Called when a drop is made to one of the grids.
        sb.AppendLine("");
        // A drop clicks a server button instead of posting back itself: when the sender is Grid1
        // it clicks DeleteButton, otherwise AddButton, so the drop passes the same onAction check
        // and server handler as a button click.
        sb.AppendLine("function onItemDrop(sender, eventArgs) {");
        sb.AppendLine("if(selItems.length > 0) {");
        sb.AppendLine("var id = sender.get_id();");
        sb.AppendLine("var btn;");
        sb.AppendLine("if(id == \"Grid1\")");
        sb.AppendLine("btn = document.getElementById(\"DeleteButton\");");
        sb.AppendLine("else");
        sb.AppendLine("btn = document.getElementById(\"AddButton\");");
        sb.AppendLine("btn.click();");
        sb.AppendLine("}");
        sb.AppendLine("}");

        //Confirm a delete/add operation
        sb.AppendLine("");
        // Returning false cancels the button's postback: when no group or the root is selected it
        // shows a message, and when the row or selection count is 0 it does so silently.
        sb.AppendLine("function onAction(all, grid) {");
        sb.AppendLine("var selNode = TreeView1.get_selectedNode();");
        sb.AppendLine("if(selNode == null || selNode.get_depth() == 0) {");
        sb.AppendLine("alert(\"" + text.GetTextByOriginalId(12862, languageId) + "\");");
        sb.AppendLine("return false;");
        sb.AppendLine("}");
        sb.AppendLine("var count;");
        sb.AppendLine("if(all)");
        sb.AppendLine("count = grid.get_table().getRowCount();");
        sb.AppendLine("else");
        sb.AppendLine("count = grid.getSelectedItems().length;");
        sb.AppendLine("if(count == 0)");
        sb.AppendLine("return false;");
        sb.AppendLine("return true;");
        sb.AppendLine("}");

        //* Show the context menu and build ALL menu's item fields
        sb.AppendLine("");
        // Selects the right-clicked node first, because ContextMenu_ItemSelected works on
        // TreeView1.SelectedNode; the node's value goes to the menu as ContextData, the group id
        // that handler uses.
        sb.AppendLine("function onContextMenu(sender, eventArgs) {");
        sb.AppendLine("var node = eventArgs.get_node();");
        sb.AppendLine("node.select();");
        sb.AppendLine("var depth = node.get_depth();");
        //* Ignore the root node and the general base groups
        if (assignType == "node2nodegroup")
        {
            sb.AppendLine("if(depth == 0)");
            sb.AppendLine("return false;");
            sb.AppendLine("var id = getRootId(node);");
            sb.AppendLine("if(id == \"-99\" || id == \"-3\")");
            sb.AppendLine("return false;");
        }
        //The "Delete" item should be visible whenever we deal with a group node (and not with the root of tree)
        sb.AppendLine("var item = ContextMenu.get_items().getItemById(\"DeleteItem\");");
        sb.AppendLine("if(depth == 0)");
        sb.AppendLine("item.set_visible(false);");
        sb.AppendLine("else");
        sb.AppendLine("item.set_visible(true);");
        //The "Add" item should be visible only for the root of the tree
        if (assignType != "sw2swgroup" && assignType != "node2nodegroup")
        {
            sb.AppendLine("item = ContextMenu.get_items().getItemById(\"AddItem\");");
            sb.AppendLine("if(depth > 0)");
            sb.AppendLine("item.set_visible(false);");
            sb.AppendLine("else");
            sb.AppendLine("item.set_visible(true);");
        }
        sb.AppendLine("ContextMenu.showContextMenu(eventArgs.get_event(), node.get_value());");
        sb.AppendLine("}//onContextMenu");

        //* Confirm delete node operation
        sb.AppendLine("");
        sb.AppendLine("function menuItemSelect(sender, eventArgs) {");
        sb.AppendLine("var menuItem = eventArgs.get_item();");
        // For entries that post back, the menu state is saved first so the server sees the
        // selected item and its ContextData.
        sb.AppendLine("if(menuItem.get_autoPostBackOnSelect())");
        sb.AppendLine("ContextMenu.SaveData();");
        sb.AppendLine("var menuItemId = menuItem.get_id();");
        sb.AppendLine("if (menuItemId == \"DeleteItem\") {");
        sb.AppendLine("if(!confirm(\"" + text.GetTextByOriginalId(13351, languageId) + "\")) {");
        sb.AppendLine("eventArgs.set_cancel(true);");
        sb.AppendLine("eventArgs.get_item().get_parentMenu().hide();");
        sb.AppendLine("}");
        sb.AppendLine("}");
        sb.AppendLine("}//menuItemSelect");

        //* return the Node value of the base group
        sb.AppendLine("");
        // Client twin of GetBaseGroupNode: returns the value of the depth 1 ancestor, and expects
        // a node at depth 1 or deeper.
        sb.AppendLine("function getRootId(node) {");
        sb.AppendLine("if(node.get_depth() == 1)");
        sb.AppendLine("return node.get_value();");
        sb.AppendLine("return getRootId(node.get_parentNode());");
        sb.AppendLine("}");

        //clear the grid's search box
        sb.AppendLine("");
        // Empties the grid's search box on load, since RebindGrids resets the grid filter on the
        // server.
        sb.AppendLine("function onGridLoad(sender, e) {");
        sb.AppendLine("document.getElementById(sender.get_id() + \"_searchBox\").value = \"\";");
        sb.AppendLine("}");
    }//WriteJS

    /// <summary>
    /// Rebuilds only the subtree of the selected node with the typed text as a name pattern wrapped
    /// in "*". For example "" becomes "*", "abc" becomes "*abc*", and "abc*" becomes "*abc*".
    /// </summary>
    private void FilterButton_Click(object sender, EventArgs e)
    {
        //Rebuild the tree (to reset filtering)
        TreeViewNode node = TreeView1.SelectedNode;
        int parent = Convert.ToInt32(node.Value);
        string filter = FilterInput.Text;
        if (filter == String.Empty)
            filter = "*";
        if (!filter.EndsWith("*"))
            filter = filter + "*";
        if (!filter.StartsWith("*"))
            filter = "*" + filter;
        // The children are cleared first, because BuildTree only adds nodes and would otherwise
        // put the matches next to the old ones.
        node.Nodes.Clear();
        string assignType = Request.QueryString["sys_type"].ToLower();
        BuildTree(assignType, parent, filter, UserData);
    } //FilterButton_Click

    private void DeleteButton_Click(object sender, EventArgs e)
    {
        ButtonClick(Grid1, DELETE);
    } //DeleteButton_Click

    private void AddButton_Click(object sender, EventArgs e)
    {
        ButtonClick(Grid2, INSERT);
    } //AddButton_Click

    private void DeleteAllButton_Click(object sender, EventArgs e)
    {
        AllButtonClick(Grid1, DELETE);
    } //DeleteAllButton_Click

    private void AddAllButton_Click(object sender, EventArgs e)
    {
        AllButtonClick(Grid2, INSERT);
    } //AddAllButton_Click

    /// <summary>
    /// Selecting the root clears both grids. Any other node rebinds them only when its id differs
    /// from the stored group, so selecting the current group again keeps paging, sorting and
    /// filtering.
    /// </summary>
    private void TreeView1_NodeSelected(object sender, TreeViewNodeEventArgs e)
    {
        //If 'All Groups' was selected, clear the lists
        if (e.Node.Depth == 0)
        {
            ClearData();
            return;
        }

        int groupId = (int)Session["group"];
        int newGroupId = Convert.ToInt32(((TreeViewNode)e.Node).Value);
        if (groupId != newGroupId)
        {
            Session["group"] = newGroupId;
            RebindGrids();
        }
    } //TreeView1_NodeSelected

    /// <summary>
    /// Stores the new name of a renamed group through the call that matches the sys_type. Without
    /// the update privilege it returns without storing anything, and a failure is logged and thrown
    /// again with the old name in the message.
    /// </summary>
    private void TreeView1_NodeRenamed(object sender, TreeViewNodeRenamedEventArgs e)
    {
        try
        {
            TreeViewNode node = e.Node;
            string newText = node.Text;
            int groupId = Convert.ToInt32(node.Value);
            if (!HasAssignPrivilege(Request.QueryString["sys_type"].ToLower()))
                return;
            string assignType = Request.QueryString["sys_type"].ToLower();
            if (assignType == "sw2swgroup")
            {
                ServerMethods.RenameGroup(UserData, groupId, newText, false);
            }
            else if (assignType == "node2nodegroup")
            {
                //if this node is below the base group -2, set edit all
                if (GetBaseGroupNode(node).Value.CompareTo("-2") == 0)
                    ServerMethods.RenameGroup(UserData, groupId, newText, true);
                else
                    ServerMethods.RenameGroup(UserData, groupId, newText, false);
            }
            else
            {
                ServerMethods.RenameErmGroup(groupId, newText);
            }
        }
        catch (Exception exception)
        {
            LogAndThrow(TextBuffer.Instance.GetTextByOriginalId(13035, UserData.Languageref) + " " + e.OldText, exception);
        }
    } //TreeView1_NodeRenamed

    private void ContextMenu_ItemSelected(object sender, MenuItemEventArgs e)
    {
        string assignType = Request.QueryString["sys_type"].ToLower();

        // ContextData holds the value of the right-clicked node, set by the client onContextMenu
        // when it opens the menu.
        int groupId = Convert.ToInt32(e.Item.ParentMenu.ContextData);
        //Reflect the action performed by the context menu
        if (e.Item.ID == "AddItem")
        {
            try
            {
                //new (child) group added, insert into database
                int newGroupId = 0;
                // Software and node groups are created as children of the clicked group; user
                // groups are created without a parent, and all of them start with the name
                // "NewGroup".
                if (assignType == "sw2swgroup" || assignType == "node2nodegroup")
                {
                    newGroupId = ServerMethods.CreateGroup(UserData, groupId, "NewGroup");
                }
                else
                {
                    newGroupId = ServerMethods.CreateErmGroup("NewGroup");
                }

                //only continue if we successfully inserted new group into database
                if (newGroupId != 0)
                {
                    // The new node goes under the selected node, which the client onContextMenu
                    // selected before opening the menu, so it is the node that was clicked.
                    TreeViewNode parentNode = TreeView1.SelectedNode;
                    TreeViewNode childNode = new TreeViewNode();
                    childNode.Value = newGroupId.ToString();
                    childNode.ID = childNode.Value;
                    childNode.Text = "NewGroup";
                    //For node group use the folder icons of the parent node
                    if (assignType == "node2nodegroup")
                    {
                        childNode.ImageUrl = parentNode.ImageUrl;
                        childNode.ExpandedImageUrl = parentNode.ExpandedImageUrl;
                    }
                    else if (assignType == "sw2swgroup")
                        childNode.ImageUrl = childNode.ExpandedImageUrl = "nm/bitmaps/" + WMImage.I_SW;
                    else
                        childNode.ImageUrl = childNode.ExpandedImageUrl = WMImage.I_SUPPORTERS_16;
                    childNode.AutoPostBackOnSelect = true;
                    // The new node can be renamed straight away, and its rename posts back to
                    // TreeView1_NodeRenamed like the nodes built by BuildTree.
                    childNode.DroppingEnabled = true;
                    childNode.EditingEnabled = true;
                    childNode.AutoPostBackOnRename = true;

                    parentNode.Nodes.Add(childNode);
                }
            }
            catch (Exception ex)
            {
                LogAndThrow(TextBuffer.Instance.GetTextByOriginalId(12895, UserData.Languageref), ex);
            }
        }//AddNode
        else if (e.Item.ID == "DeleteItem")
        {
            //* Remove/Delete the selected group from the database
            TreeViewNode node = TreeView1.SelectedNode;
            try
            {
                if (assignType == "sw2swgroup" || assignType == "node2nodegroup")
                {
                    ServerMethods.DeleteGroup(groupId, false, UserData);
                }
                else
                {
                    ServerMethods.DeleteErmGroup(groupId);
                }

                //Remove node from tree
                node.ParentNode.Nodes.Remove(node);
                TreeView1.SelectedNode = TreeView1.Nodes[0];
                ClearData();
            }
            catch (Exception ex)
            {
                LogAndThrow(TextBuffer.Instance.GetTextByOriginalId(12167, UserData.Languageref), ex);
            }
        }//DeleteNodeGroup
    } //ContextMenu_ItemSelected

    /// <summary>
    /// Rebinds whatever data source OnNeedDataSource supplies.
    /// </summary>
    private void OnNeedRebind(Object sender, EventArgs e)
    {
        Grid grid = (Grid)sender;
        grid.DataBind();
    } //OnNeedRebind

    //Rebind the gridin its current state
    private void OnNeedDataSource(Object sender, EventArgs oArgs)
    {
        Grid grid = (Grid)sender;
        object oData = Session[grid.ID + "Data"];
        if (oData == null)
            BuildGrid(grid);
        else
            grid.DataSource = (ArrayList)oData;
        ArrayList listData = (ArrayList)grid.DataSource;

        //Sort?
        bool toSort = grid.ID == "Grid1" ? toSort1 : toSort2;
        if (toSort)
        {
            string[] sortState = grid.Sort.Split(' ');
            // The sort expression is "<property>" or "<property> DESC"; for example "Name DESC"
            // sorts by Name with descending set to true.
            bool descending = (sortState.Length > 1 && sortState[1] == "DESC");
            grid.DataSource = listData = SortList(listData, sortState[0], descending);
            Session[grid.ID + "Data"] = grid.DataSource;
        }

        //Filter?
        //Component 4 filtering comes as //*%<FILTERVAL>%*/.
        //We want to obtain just <FILTERVAL>
        string filter = grid.Filter;
        if (filter != String.Empty)
        {
            // The text between the first and the last '%' is kept: for "x%abc%y" start is 1 and
            // becomes 2, end is 5, and Substring(2, 3) gives "abc".
            int start = filter.IndexOf('%');
            int end = filter.LastIndexOf('%');
            start++; //skip the '%'
            filter = filter.Substring(start, end - start);
            if (filter != String.Empty)
            {
                grid.DataSource = FilterList(listData, filter, grid.ID);
            }
            else
            {
                // An empty value between the markers clears the filter and its cached list, so the
                // grid shows the full list and the "All" buttons use "Data" again.
                grid.DataSource = listData;
                grid.Filter = "";
                Session[grid.ID + "Filtered"] = null;
            }
        } //if(filter != String.Empty)
    } //OnNeedDataSource

    private void OnPageIndexChanged(Object sender, GridPageIndexChangedEventArgs e)
    {
        Grid grid = (Grid)sender;
        grid.CurrentPageIndex = e.NewIndex;

        // Paging only moves within the cached list, which is already sorted, so it must not sort
        // again.
        if (grid.ID == "Grid1")
            toSort1 = false;
        else
            toSort2 = false;
    } //OnPageIndexChanged

    private void OnSort(Object sender, GridSortCommandEventArgs e)
    {
        Grid grid = (Grid)sender;
        grid.Sort = e.SortExpression;

        // The next OnNeedDataSource in this request sorts this grid by the new expression.
        if (grid.ID == "Grid1")
            toSort1 = true;
        else
            toSort2 = true;
    } //OnSort

    private void OnFilter(Object sender, GridFilterCommandEventArgs e)
    {
        Grid grid = (Grid)sender;
        grid.Filter = e.FilterExpression;

        // Filtering works on the cached list, which keeps any earlier sort order, so no new sort
        // is needed.
        if (grid.ID == "Grid1")
            toSort1 = false;
        else
            toSort2 = false;
    } //OnFilter

    //* Do not allow the escape characters to be displayed to the updated table and force the gathering of an error text

    private void OnItemDataBound(Object sender, GridItemDataBoundEventArgs e)
    {

        // Matches runs of control characters from 0x00 to 0x1F; they are removed from the
        // displayed name only, and the cached item is not changed.
        Regex escapeChars = new Regex(@"[\x00-\x1F]+", RegexOptions.Compiled);
        try
        {
            // A data item that is not a BaseTreeNode, or a null Name, throws here; the row then
            // shows a placeholder and the error is logged.
            BaseTreeNode btn = (BaseTreeNode)e.DataItem;
            e.Item["Name"] = escapeChars.Replace(btn.Name, "");
        }
        catch (Exception ex)
        {
            Logger.Log.Error("Unprintable characters in software name", ex);
            e.Item["Name"] = "[Unprintable characters]";
        }
    }
}//Item2GroupAssign
