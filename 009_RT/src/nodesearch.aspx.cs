/*
 * Lets a user find nodes by group, class, network, vendor, or name and address, and lists the
 * matches in ResultGrid. OnInit wires the tree, grid and button events. The first request
 * localizes the texts, gives each tab an ID of "Tab" plus a ClassTypePrefix value, fills the group
 * and class trees recursively and binds the network and vendor grids. Each selection handler, and
 * the search button, rebinds ResultGrid and returns it to page 0. OnPreRender adds the client
 * script behind the result grid's context menu and report item.
 */
using System;
using System.Collections;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;
using System.Text;

using WMDL = TELVAVEL.WMDL;
using TreeView = ComponentArt.Web.UI.TreeView;
using WebCtrl = RT.Web.Controls;

using ComponentArt.Web.UI;

public partial class _NodeSearch : WebCtrl.RTPage
{
    /// <summary>
    /// The check is delegated to LicenseFactory with the current session, which also supplies the
    /// out id.
    /// </summary>
    public override bool HasLicense(out int id)
    {
        return WMDL.LicenseFactory.HasAssetInventoryNodeLicense(out id, Session);
    }

    /// <summary>
    /// Handlers are attached on every request so that postback events from the trees, grids and
    /// button reach them. Both trees share one handler, which tells them apart by control ID.
    /// </summary>
    protected override void OnInit(EventArgs e)
    {
        this.GroupTree.NodeSelected += new TreeView.NodeSelectedEventHandler(TreeView_NodeSelected);
        this.ClassTree.NodeSelected += new TreeView.NodeSelectedEventHandler(TreeView_NodeSelected);
        this.NetworkGrid.SelectCommand += new Grid.GridItemEventHandler(NetworkGrid_SelectCommand);
        this.VendorGrid.SelectCommand += new Grid.GridItemEventHandler(VendorGrid_SelectCommand);
        this.SearchButton.Click += new EventHandler(SearchButton_Click);
        base.OnInit(e);
    }

    /// <summary>
    /// Texts, tab IDs, tree contents and list data are produced only on the first request; the
    /// paging templates below are added on postbacks too.
    /// </summary>
    protected override void OnLoad(EventArgs e)
    {
        if (!Page.IsPostBack)
        {
            WMDL.User user = UserData;
            int lang = user.Languageref;
            WMDL.TextBuffer buffer = WMDL.TextBuffer.Instance;

            this.Title = buffer.GetTextByOriginalId(12995, lang);
            AddStylesheet("../style/baseStyle.css");
            AddStylesheet("../style/gridStyle.css");
            AddStylesheet("../style/menuStyle.css");
            AddStylesheet("../style/multiPage.css");
            AddStylesheet("../style/splitterStyle.css");
            AddStylesheet("../style/tabStyle.css");
            AddStylesheet("../style/treeStyle.css");

            this.SearchButton.Text = buffer.GetTextByOriginalId(1, lang);

            this.TabHeading.InnerText = buffer.GetTextByOriginalId(13047, lang);
            this.ResultHeading.InnerText = buffer.GetTextByOriginalId(1342, lang);

            // StaticSearch
            NavigationNode tab = this.TabStrip1.Tabs[0];
            // The tab ID is "Tab" followed by the enum's integer value. The grid select handlers
            // strip the three-character prefix with Substring(3) to get it back, so a value of 7
            // gives "Tab7", which parses back to 7.
            tab.ID = "Tab" + ((int)WMDL.ClassTypePrefix.StaticSearch).ToString();
            tab.Text = buffer.GetTextByOriginalId(12873, lang);

            // Class
            tab = this.TabStrip1.Tabs[1];
            tab.ID = "Tab" + ((int)WMDL.ClassTypePrefix.Synthetic).ToString();
            tab.Text = buffer.GetTextByOriginalId(1343, lang);

            // Network
            tab = this.TabStrip1.Tabs[2];
            tab.ID = "Tab" + ((int)WMDL.ClassTypePrefix.Network).ToString();
            tab.Text = buffer.GetTextByOriginalId(9552, lang);

            // Vendor
            tab = this.TabStrip1.Tabs[3];
            tab.ID = "Tab" + ((int)WMDL.ClassTypePrefix.Vendor).ToString();
            tab.Text = buffer.GetTextByOriginalId(12996, lang);

            // Address
            tab = this.TabStrip1.Tabs[4];
            tab.ID = "Tab" + ((int)WMDL.ClassTypePrefix.Address).ToString();
            tab.Text = buffer.GetTextByOriginalId(1, lang);

            // The first tab is selected on the first request.
            this.TabStrip1.SelectedTab = this.TabStrip1.Tabs[0];

            // The group tree starts from parent id 0 and the class tree from -1; BuildTree then
            // descends through every child it adds.
            BuildTree((int)WMDL.ClassTypePrefix.Group, "0", this.GroupTree.Nodes, user);
            BuildTree((int)WMDL.ClassTypePrefix.Synthetic, "-1", this.ClassTree.Nodes, user);

            BuildList((int)WMDL.ClassTypePrefix.Network, user);
            // Column headings are looked up by column key on the first grid level, after the data
            // is bound.
            this.NetworkGrid.Levels[0].Columns["subnet"].HeadingText = buffer.GetTextByOriginalId(11702, lang);
            this.NetworkGrid.Levels[0].Columns["mask"].HeadingText = buffer.GetTextByOriginalId(11735, lang);

            BuildList((int)WMDL.ClassTypePrefix.Vendor, user);
            this.VendorGrid.Levels[0].Columns["name"].HeadingText = buffer.GetTextByOriginalId(12997, lang);
            this.VendorGrid.Levels[0].Columns["macprefix"].HeadingText = buffer.GetTextByOriginalId(12998, lang);

            this.ResultGrid.Levels[0].Columns["Name"].HeadingText = buffer.GetTextByOriginalId(80, lang);

            this.ReportItem.Text= buffer.GetTextByOriginalId(12999, lang);

            SetGridProperties(NetworkGrid);
            SetGridProperties(VendorGrid);
            SetGridProperties(ResultGrid);
        }

        AddPagingTemplate(this.NetworkGrid);
        AddPagingTemplate(this.VendorGrid);
        AddPagingTemplate(this.ResultGrid);
    }

    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);

        // The script is registered on every request, postbacks included, because a registered block
        // is not kept across postbacks. The context menu and report link depend on onContextMenu and
        // showReport being defined.
        if (!Page.ClientScript.IsClientScriptBlockRegistered("NodeSearchScript"))
        {
            StringBuilder script = new StringBuilder();
            WriteJS(script);
            Page.ClientScript.RegisterClientScriptBlock(GetType(), "NodeSearchScript", script.ToString(), true);
        }
    }

    /// <summary>
    /// SetCommonListProperties runs before the grid-specific settings and
    /// SetCommonGridLevelProperties before the level settings. The network and vendor grids post
    /// back on select so that their SelectCommand handlers run on the server. ResultGrid does not
    /// post back and is given 90% width. DataKeyField "Id" matches the member that showReport reads
    /// on the client.
    /// </summary>
    private void SetGridProperties(Grid grid)
    {
        base.SetCommonListProperties(grid);

        grid.ShowHeader = false;
        grid.SearchOnKeyPress = false;
        grid.GroupingNotificationText = "";

        if (grid.ID.CompareTo("ResultGrid") != 0)
            grid.AutoPostBackOnSelect = true;
        else
            grid.Width = new Unit(90, UnitType.Percentage);

        GridLevel level = grid.Levels[0];

        base.SetCommonGridLevelProperties(level);

        level.DataKeyField = "Id";
        level.AllowGrouping = false;

        base.SetPagingListLook(grid);
        grid.ShowFooter = base.ShowFooter(grid);
    }

    /// <summary>
    /// Node values hold the ids written by AddChildren. The group tree looks nodes up by group id
    /// and the class tree by class id.
    /// </summary>
    private void TreeView_NodeSelected(object sender, TreeViewNodeEventArgs e)
    {
        WMDL.User user = UserData;
        int classId = Convert.ToInt32(e.Node.Value);
        TreeView tree = (TreeView)sender;
        ArrayList nodes;

        if (tree.ID == "GroupTree")
            nodes = WMDL.SharedBuffer.GetNodeArrayByGroupId(classId, true, user);
        else
            nodes = WMDL.SharedBuffer.GetNodesByClass(classId, user);

        this.ResultGrid.DataSource = nodes;
        this.ResultGrid.DataBind();
        this.ResultGrid.ShowFooter = base.ShowFooter(ResultGrid);
        // Resetting to the first page keeps a new, possibly shorter result from opening on an
        // earlier page index.
        this.ResultGrid.CurrentPageIndex = 0;
    }

    private void VendorGrid_SelectCommand(object sender, GridItemEventArgs e)
    {
        // The selected tab's enum value is read back from its ID, so a row select acts only while
        // its own tab is shown. An ID not in the "Tab" plus number form would throw here.
        int tab = Convert.ToInt32(TabStrip1.SelectedTab.ID.Substring(3));

        if (tab == (int)WMDL.ClassTypePrefix.Vendor)
            BuildResultGrid(((Grid)sender).ID, (string)e.Item["macprefix"], UserData);
    }

    private void NetworkGrid_SelectCommand(object sender, GridItemEventArgs e)
    {
        int tab = Convert.ToInt32(TabStrip1.SelectedTab.ID.Substring(3));

        if (tab == (int)WMDL.ClassTypePrefix.Network)
            BuildResultGrid(((Grid)sender).ID, (string)e.Item["net"], UserData);
    }

    /// <summary>
    /// Any grid ID other than "NetworkGrid" leads to a vendor lookup; col holds the row's net or
    /// macprefix value.
    /// </summary>
    private void BuildResultGrid(string gridId, string col, WMDL.User user)
    {
        ArrayList nodes;

        if (gridId == "NetworkGrid")
            nodes = WMDL.SharedBuffer.GetNodesByNetwork(col, user);
        else
            nodes = WMDL.SharedBuffer.GetNodesByVendor(col, user);

        this.ResultGrid.DataSource = nodes;
        this.ResultGrid.DataBind();
        this.ResultGrid.ShowFooter = base.ShowFooter(ResultGrid);
        this.ResultGrid.CurrentPageIndex = 0;
    }

    private void SearchButton_Click(object sender, EventArgs e)
    {
        // Each field is wrapped in wildcards: an empty field becomes "*", and "abc", "*abc" and
        // "abc*" all become "*abc*".
        string expName = Name.Text;

        if (expName.Length == 0)
            expName = "*";
        else if (!expName.StartsWith("*"))
            expName = "*" + expName;

        if (!expName.EndsWith("*"))
            expName = expName + "*";

        // Address gets the same wildcard wrapping as the name field.
        string expAddress = Address.Text;

        if (expAddress.Length == 0)
            expAddress = "*";
        else if (!expAddress.StartsWith("*"))
            expAddress = "*" + expAddress;

        if (!expAddress.EndsWith("*"))
            expAddress = expAddress + "*";


        // Both patterns are always sent, so a blank field matches anything, as "*".
        ArrayList nodes = WMDL.SharedBuffer.GetNodesByNameAndAddress(expName, expAddress, UserData);

        this.ResultGrid.DataSource = nodes;
        this.ResultGrid.DataBind();
        this.ResultGrid.ShowFooter = base.ShowFooter(ResultGrid);
        this.ResultGrid.CurrentPageIndex = 0;
    }

    /// <summary>
    /// Fetches the children of the parent id for the tab's type, adds them to the collection, then
    /// recurses into each added node with its Value as the new parent. The recursion ends where a
    /// fetch returns no children. Types other than Group and Synthetic keep the empty array, so
    /// nothing is added for them.
    /// </summary>
    private void BuildTree(int tab, string parent, TreeViewNodeCollection nodes, WMDL.User user)
    {
        WMDL.ExtendedTreeNode[] list = new WMDL.ExtendedTreeNode[0];
        int parentId = Convert.ToInt32(parent);
        WMDL.ClassTypePrefix type = (WMDL.ClassTypePrefix)tab;

        switch (type)
        {
            case WMDL.ClassTypePrefix.Group:
                list = WMDL.SharedBuffer.GetNMGroups(parentId, user);
                break;

            case WMDL.ClassTypePrefix.Synthetic:
                list = WMDL.SharedBuffer.GetSbClassTreeNodes(parentId, user);
                break;

        }

        AddChildren(list, nodes);

        //If there are children, then recursively add them
        foreach (TreeViewNode node in nodes)
            BuildTree(tab, node.Value, node.Nodes, user);
    }

    /// <summary>
    /// Binds the network or vendor DataSet to its own grid; any other type binds nothing.
    /// </summary>
    private void BuildList(int tab, WMDL.User user)
    {
        DataSet list = new DataSet();
        WMDL.ClassTypePrefix type = (WMDL.ClassTypePrefix)tab;

        switch (type)
        {
            case WMDL.ClassTypePrefix.Network:
                list = WMDL.SharedBuffer.GetSbNetworkAsDataSet(user);
                NetworkGrid.DataSource = list;
                NetworkGrid.DataBind();
                break;

            case WMDL.ClassTypePrefix.Vendor:
                list = WMDL.SharedBuffer.GetSbVendor4UserAsDataSet(user);
                VendorGrid.DataSource = list;
                VendorGrid.DataBind();
                break;
        }
    }

    /// <summary>
    /// Each node's Value is the id as a string. BuildTree reads it back as the next parent and
    /// TreeView_NodeSelected as the lookup key. The expanded image reuses the normal icon.
    /// </summary>
    private void AddChildren(WMDL.ExtendedTreeNode[] list, TreeViewNodeCollection nodes)
    {
        TreeViewNode node;

        foreach (WMDL.ExtendedTreeNode eNode in list)
        {
            node = new TreeViewNode();
            node.Text = eNode.Name;

            node.ImageUrl = WMDL.WMImage.GetImageRD(eNode.Icon);
            node.ExpandedImageUrl = node.ImageUrl;
            node.Value = ((WMDL.BaseTreeNode)eNode).Id.ToString();
            nodes.Add(node);
        }
    }

    /// <summary>
    /// onContextMenu selects the right-clicked row and opens Menu1 with that row as context data.
    /// showReport reads the row's Id from that data and opens the report page in a new window.
    /// getIcon builds icon paths under ../img/nm/ and adds bitmaps/ when isBitmap is true.
    /// </summary>
    private void WriteJS(StringBuilder sb)
    {
        // The report page is addressed under WebAppURL, so the script works wherever the
        // application is mounted.
        string jsPath = WebAppURL + "/etm/Reporting/console/Reporting/";

        sb.AppendLine("");

        sb.AppendLine("function getIcon(iconName, isBitmap) {");
        sb.AppendLine("var v = \"../img/nm/\";");
        sb.AppendLine("if(isBitmap)");
        sb.AppendLine("v += \"bitmaps/\";");
        sb.AppendLine("return v+iconName;");
        sb.AppendLine("}");

        sb.AppendLine("");

        sb.AppendLine("function onContextMenu(sender, eventArgs) {");
        sb.AppendLine("var item = eventArgs.get_item();");
        sb.AppendLine("ResultGrid.select(item, false);");
        sb.AppendLine("Menu1.showContextMenu(eventArgs.get_event(), item);");
        sb.AppendLine("}");

        sb.AppendLine("");

        sb.AppendLine("function showReport() {");
        sb.AppendLine("var item = Menu1.get_contextData();");
        sb.AppendLine("var id = item.getMember(\"Id\").get_value();");
        // The node id is appended to the query string as the nodelist parameter.
        sb.AppendLine("window.open(\""+jsPath+"report_parameter_selection.asp?uuid=A5F7DF48-A82E-4067-84E3-9ED3C8B55CDF&nodelist=\"+id);");
        sb.AppendLine("}");
    }

}
