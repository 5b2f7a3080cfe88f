/*
 * Builds a navigation tree of detail views for a single node and shows it in a ComponentArt
 * TreeView. The tree is built only on the first request. OnLoad first chooses a type-specific
 * builder from NodeData.NodeType. That builder adds one root through AddRootNode, then its own
 * entries through AddNode and AddMOListNode. AddCommonNodes then appends the shared entries under
 * that root. Every entry opens its page in the frame "NodeDetailFrame", and its URL carries this
 * page's NodeId. OnPreRender registers the client functions nodeBeforeSelect and collapseParent;
 * the children of the "AddMO" entry rely on collapseParent and the "AddMO" id.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using TELVAVEL.WMDL;
using RT.Web.Controls;
using ComponentArt.Web.UI;
using System.Text;
using System.Collections.Generic;

/// <summary>
/// Page for one node; NodeData, NodeId, UserData and SendError are not declared here and are used
/// from the RTNodePage base.
/// </summary>
public class _NodeDetailsTree : RTNodePage
{
    protected System.Web.UI.HtmlControls.HtmlForm form1;
    protected System.Web.UI.HtmlControls.HtmlGenericControl PageTitle;
    protected System.Web.UI.ScriptManager ScriptManager1;
    protected System.Web.UI.UpdatePanel UpdatePanel1;
    protected System.Web.UI.WebControls.ImageButton ReloadButton;
    /// <summary>
    /// The generated client script refers to this control as TreeView1 and looks up the "AddMO"
    /// node by id, so renaming either means changing WriteJS too.
    /// </summary>
    protected ComponentArt.Web.UI.TreeView TreeView1;

  protected override void OnInit(EventArgs e)
    {
    	// Wired in OnInit so the handler is already attached when ASP.NET raises postback events
    	// after Load.
    	ReloadButton.Click += new ImageClickEventHandler(ReloadButton_Click);
        base.OnInit(e);
    }
    
    protected override void  OnLoad(EventArgs e)
    {
        // Title and tree are set up only on the initial request; on a postback nothing in this
        // block runs, so the tree is not rebuilt here.
        if (!IsPostBack)
        {
            Header.Title = TextBuffer.Instance.GetTextByOriginalId(10002, UserData.Languageref);
            this.SetPageTitle(this.NodeData, TextBuffer.Instance, this.UserData);

            this.SetTreeProperties(this.TreeView1);

            // Each builder below adds exactly one root node to TreeView1, and the code after the
            // switch relies on that root existing.
            switch (this.NodeData.NodeType)
            {
                case NodeData.Type.NT_PC:
                    this.BuildPCTree();
                    break;
                case NodeData.Type.NT_PRINTER:
                    this.BuildPrinterTree();
                    break;
                case NodeData.Type.NT_SWITCH:
                    this.BuildSwitchTree();
                    break;
                case NodeData.Type.NT_ROUTER:
                    this.BuildRouterTree();
                    break;
                case NodeData.Type.NT_BV:
                    this.BuildBVTree();
                    break;
                case NodeData.Type.NT_NETWORK:
                    this.BuildNetworkTree();
                    break;
                // An unrecognised type adds no root; execution then continues to the Nodes[0]
                // accesses below unless SendError ends the request.
                default:
                    this.SendError("Unknown node type!");
                    break;
            }

            // Shared entries are added after the type-specific ones, so they appear below them
            // under the same root.
            this.AddCommonNodes(this.TreeView1.Nodes[0]);

            // The root is selected and expanded so its children are visible and the node form is
            // the starting view.
            TreeView1.SelectedNode = TreeView1.Nodes[0];
            TreeView1.Nodes[0].Expanded = true;
        }

        base.OnLoad(e);
    }

  protected override void OnPreRender(EventArgs e)
  {
     base.OnPreRender(e);

     if (!IsPostBack)
     {
         // The key pairs the page type with "NodeDetailsScript", so the block is emitted once even
         // if this runs again in the same request.
         if (!Page.ClientScript.IsClientScriptBlockRegistered(GetType(),
               "NodeDetailsScript"))
         {
             StringBuilder sb = new StringBuilder();
             this.WriteJS(sb);

             // Passing true makes ASP.NET wrap the generated text in script tags.
             Page.ClientScript.RegisterClientScriptBlock(GetType(),
                                                      "NodeDetailsScript",
                                                      sb.ToString(),
                                                      true);
         }
     }
  }

  void ReloadButton_Click(object sender, EventArgs e)
    {
    // The selection is moved back to the root.
    TreeView1.SelectedNode = TreeView1.Nodes[0];
    //clear node from session and allover again
    this.Session["NOD_" + this.NodeId.ToString()] = null;
    // Setting the entry to null and then assigning it leaves the session key "NOD_" plus the node
    // id holding the value NodeData returns at this moment.
    this.Session["NOD_" + this.NodeId.ToString()] = this.NodeData;
    }
    #region non-database methods

    /// <summary>
    /// set the heading on top of the page
    /// </summary>
    private void SetPageTitle(NodeData data, TextBuffer textBuffer, User user)
    {
        // The title is built from controls in this order: icon, localized label and encoded node
        // name, an optional alternate text, and an optional image.
        Image img = new Image();
        img.ImageUrl = "../img/" + WMImage.I_VIEW_24;
        this.PageTitle.Controls.Add(img);

        Literal label = new Literal();
        // Example: for a node named srv01 with alternate text Mail, the label reads " <text
        // 10002>: srv01 - Mail". Both the name and the alternate text are HTML-encoded.
        label.Text = " " + TextBuffer.Instance.GetTextByOriginalId(10002, user.Languageref) + ": ";
        label.Text += HttpUtility.HtmlEncode(data.Name);

        // Second part of the header: display alternate text
        NMDB.AttrCndFilter filter = new NMDB.AttrCndFilter();
        // The filter restricts the property lookup to records whose attribute 1 equals this node's
        // id.
        filter[1].eq(this.NodeData.Id);

        String alternateText = data.GetEffManagedObjectProperty(NMDB.SBT.SBT_NODE,
                                                       NMDB.PROPT.PROPT_MO_ALTERNATE_TEXT,
                                                       1,
                                                       filter);

        // Without an alternate text, the header ends right after the node name.
        if (alternateText.Length > 0)
        {
            label.Text += " - " + HttpUtility.HtmlEncode(alternateText);
        }

        this.PageTitle.Controls.Add(label);


        String key = this.UserData.GetParameter("sys_cmdb_barcode");
        // Only the exact string "1" enables this. A missing parameter, or any other value, skips
        // the 400x40 pixel image.
        if ((key != null) && (key.CompareTo("1") == 0))
        {
            img = new Image();
            img.Height = Unit.Pixel(40);
            img.Width = Unit.Pixel(400);
            this.PageTitle.Controls.Add(img);
        }
    }

    #endregion

    #region Build Trees

    /// <summary>
    /// build tree for display of a pc
    /// </summary>
    private void BuildPCTree()
    {
        // The MO list entries appear in the order of these calls, each linking to
        // MOListByClass.aspx for one class.
        ComponentArt.Web.UI.TreeViewNode node = this.AddRootNode(this.TreeView1, "computer");
        this.AddNode(node, "overview");
        this.AddMOListNode(node, "instsw", NMDB.SBT.SBT_INSTSW);
        this.AddMOListNode(node, "swlicense", NMDB.SBT.SBT_SW_LICENSE);
        this.AddMOListNode(node, "interface", NMDB.SBT.SBT_INTERFACE);
        this.AddMOListNode(node, "port", NMDB.SBT.SBT_PORT);
        this.AddMOListNode(node, "service", NMDB.SBT.SBT_SERVICE_CONNECTOR);
        this.AddMOListNode(node, "extdev", NMDB.SBT.SBT_EXT_DEV);

        this.AddMOListNode(node, "contract", NMDB.SBT.SBT_CONTRACT);
        this.AddMOListNode(node, "video", NMDB.SBT.SBT_VIDEO);

        this.AddMOListNode(node, "monitor", NMDB.SBT.SBT_MONITOR);
        this.AddMOListNode(node, "security", NMDB.SBT.SBT_OS_SECURITY);
    }

    /// <summary>
    /// build tree for display of a printer
    /// </summary>
    private void BuildPrinterTree()
    {
        // A printer gets only the overview entry besides the shared entries added later.
        ComponentArt.Web.UI.TreeViewNode node = this.AddRootNode(this.TreeView1, "printer");
        this.AddNode(node, "overview");
    }

    /// <summary>
    /// build tree for display of a switch
    /// </summary>
    private void BuildSwitchTree()
    {
        ComponentArt.Web.UI.TreeViewNode node = this.AddRootNode(this.TreeView1, "switch");
        this.AddNode(node, "overview");
        this.AddMOListNode(node, "interface", NMDB.SBT.SBT_INTERFACE);
        this.AddMOListNode(node, "port", NMDB.SBT.SBT_PORT);
        this.AddMOListNode(node, "vlan", NMDB.SBT.SBT_VLAN);
    }

    /// <summary>
    /// build tree for display of a router
    /// </summary>
    private void BuildRouterTree()
    {
        ComponentArt.Web.UI.TreeViewNode node = this.AddRootNode(this.TreeView1, "router");
        this.AddNode(node, "overview");
        this.AddMOListNode(node, "interface", NMDB.SBT.SBT_INTERFACE);
        this.AddMOListNode(node, "port", NMDB.SBT.SBT_PORT);
    }

    /// <summary>
    /// build tree for display of a business view
    /// </summary>
    private void BuildBVTree()
    {
        // A business view gets a correlation entry instead of an overview.
        ComponentArt.Web.UI.TreeViewNode node = this.AddRootNode(this.TreeView1, "bv");
        this.AddNode(node, "correlation");
    }

    /// <summary>
    /// build tree for display of a network
    /// </summary>
    private void BuildNetworkTree()
    {
        // A network gets no type-specific children, only the root and the shared entries.
        this.AddRootNode(this.TreeView1, "network");
    }

    #endregion

    #region add nodes

    /// <summary>
    /// add a root node with features
    /// </summary>
    /// <param name="parent">the tree to add the node to</param>
    /// <param name="id">the root node type</param>
    /// <returns>the new root node</returns>
    private ComponentArt.Web.UI.TreeViewNode AddRootNode(ComponentArt.Web.UI.TreeView parent, String id)
    {
        ComponentArt.Web.UI.TreeViewNode node = new ComponentArt.Web.UI.TreeViewNode();
        // The node is attached to the tree before its properties are set; the id chooses only the
        // label and icon.
        parent.Nodes.Add(node);

        // standard properties
        node.ID = id;
        // Every root links to the node form for this node, whatever the type.
        node.NavigateUrl = "NodeForm.aspx?sys_nodeid=" + this.NodeId;
        node.Target = "NodeDetailFrame";

        // set the label as well as the icon
        switch (id) 
        {
            // An id not listed here still produces a root, but one with no text or icon.
            case "computer":
                node.Text = "Computer";
                node.ImageUrl = "nm/bitmaps/" + WMImage.I_COMPUTER;
                node.ExpandedImageUrl = node.ImageUrl;
                break;
            case "printer":
                node.Text = "Printer";
                node.ImageUrl = "nm/bitmaps/" + WMImage.I_MOT_PRINTER;
                node.ExpandedImageUrl = node.ImageUrl;
                break;
            case "switch":
                node.Text = "Switch";
                node.ImageUrl = "nm/bitmaps/" + WMImage.I_SWITCH;
                node.ExpandedImageUrl = node.ImageUrl;
                break;
            case "router":
                node.Text = "Router";
                node.ImageUrl = "nm/bitmaps/" + WMImage.I_ROUTER;
                node.ExpandedImageUrl = node.ImageUrl;
                break;
            case "bv":
                node.Text = "Business View";
                // Unlike the other roots, the business view icon is used without the "nm/bitmaps/"
                // prefix.
                node.ImageUrl = WMImage.I_BUSINESS_VIEW_16;
                node.ExpandedImageUrl = node.ImageUrl;
                break;
            case "network":
                node.Text = "Network";
                node.ImageUrl = "nm/bitmaps/" + WMImage.I_NETWORK;
                node.ExpandedImageUrl = node.ImageUrl;
                break;
        }        

        return node;
    }
    
    /// <summary>
    /// add a common node
    /// </summary>
    /// <param name="parent">the parent node</param>
    /// <param name="id">the view type</param>
    /// <returns>the new node</returns>
    private ComponentArt.Web.UI.TreeViewNode AddNode(ComponentArt.Web.UI.TreeViewNode parent, String id)
    {
        ComponentArt.Web.UI.TreeViewNode node = new ComponentArt.Web.UI.TreeViewNode();;
        // The node is created first but attached to parent only while this flag stays true; only
        // the "map" case can clear it.
        bool enableFeature = true;

        // An id not matched below gets no icon or URL but is still attached, with only its ID,
        // target and text set.
        switch (id)
        {
            case "overview":
                node.ImageUrl = WMImage.I_OVERVIEW_16;
                // Example: with NodeId 20 this yields
                // MOList.aspx?sys_nodeid=20&sys_showform=1&sys_treeviewtype=overview.
                node.NavigateUrl = "MOList.aspx?sys_nodeid=" + this.NodeId + "&sys_showform=1" + "&sys_treeviewtype=" + id;
                break;
            case "correlation":
                node.ImageUrl = WMImage.I_CORR_16;
                node.NavigateUrl = "/WebConsole/mapdynamic_correlation.asp?corrId=" + this.NodeId;
                break;
            case "cirel":
                node.ImageUrl = WMImage.I_RELATION_16;
                node.NavigateUrl = "CIRel.aspx" + "?sys_ciId=" + this.NodeId;
                break;
            case "editcirel":
                node.ImageUrl = WMImage.I_RELATION_16;
                node.NavigateUrl = "CIRelationConfig.aspx" + "?sys_ciId=" + this.NodeId;
                break;
            case "history":
                node.ImageUrl = WMImage.I_HISTORY_16;
                node.NavigateUrl = "HistoryList.aspx?sys_nodeid=" + this.NodeId;
                break;
            case "edit":
                node.ImageUrl = WMImage.I_EDIT_16;       
                node.NavigateUrl = "../../etm/inventory/cmdb.asp?mode=editNodeAll&sys_moclass=0&sys_nodeid=" + this.NodeId;
                break;
            case "document":
                node.ImageUrl = WMImage.I_ATTACH_16;
                node.NavigateUrl = "CiFile.aspx?sys_cmdb_node=" + this.NodeId;
                break;
            case "createkb":
                node.ImageUrl = WMImage.I_KB_ADD_16;
                node.NavigateUrl = "../../etm/kb/kb.asp?gaction=editform&sys_kbtyperef=5&sys_cmdb_node=" + this.NodeId;
                break;
            case "searchkb":
                node.ImageUrl = WMImage.I_KB_FIND_16;
                node.NavigateUrl = "../../etm/kb/kb.asp?gaction=searchcmdb&sys_cmdb_node=" + this.NodeId;
                break;
            case "report":
                node.ImageUrl = WMImage.I_REPORT_16;
                node.NavigateUrl = "../../etm/reporting/console/reporting/report_parameter_selection.asp?uuid=A5F7DF48-A82E-4067-84E3-9ED3C8B55CDF&nodelist=" + this.NodeId;
                break;
            case "map":
                node.ImageUrl = WMImage.I_MAP_16;
                node.ExpandedImageUrl = node.ImageUrl;

                // get the hierarchies
                NMDB.AttrVector hierarchies = SharedBuffer.GetHierarchies4Node(this.NodeData.Id, this.UserData);
                
                // The ID must be set before AddMapNodes, because child IDs are built from it; for
                // example "map" plus hierarchy 7 gives "map7".
                if (hierarchies.size() > 0)
                {
                    node.ID = id;
                    AddMapNodes(node, hierarchies);
                }
                else
                {
                    // With no hierarchies the map entry is left out. The returned node is then
                    // detached, and the tree does not show it.
                    enableFeature = false;
                }
                break;
        }

        if (enableFeature)
        {
            // common properties
            node.ID = id;
            node.Target = "NodeDetailFrame";
            // The label comes from getDescriptionByViewType for every id, including ids with no
            // case above.
            node.Text = getDescriptionByViewType(id);
            parent.Nodes.Add(node);
        }

        return node;
    }

    /// <summary>
    /// add a navigation node linking to a node detail view
    /// </summary>
    /// <param name="parent">the parent node</param>
    /// <param name="id">the view type</param>
    /// <param name="moClass">the mo class value</param>
    /// <returns>the new node</returns>
    private ComponentArt.Web.UI.TreeViewNode AddMOListNode(ComponentArt.Web.UI.TreeViewNode parent, String id, NMDB.SBT moClass)
    {
        ComponentArt.Web.UI.TreeViewNode node = new ComponentArt.Web.UI.TreeViewNode();
        parent.Nodes.Add(node);

        node.ID = id;
        node.Target = "NodeDetailFrame";
        // Service connectors use the view-type description as their label instead of the MO class
        // name from SharedBuffer.
        if (moClass == NMDB.SBT.SBT_SERVICE_CONNECTOR) 
        {
            // Display "Service"; not "Service Connector"
            node.Text = getDescriptionByViewType(id);
        }
        else
        {
          node.Text = SharedBuffer.GetMOClassName((int)moClass, this.UserData);
        }
        String icon = SharedBuffer.GetMOClassIcon((int)moClass, this.UserData);
        // When the class has no icon the node keeps no ImageUrl, and the tree's default image
        // settings apply.
        if (icon != String.Empty)
        {
            node.ImageUrl = "nm/bitmaps/" + icon;
        }

        String moClassString = ((int)moClass).ToString();
        // The service entry lists two classes, producing sys_moclass=<service connector>,<software
        // access point>, so both kinds appear in one list.
        if (moClass == NMDB.SBT.SBT_SERVICE_CONNECTOR)
        {
            moClassString += "," + ((int)NMDB.SBT.SBT_SW_ACCESSPOINT);
        }

        // Example: NodeId 20 and id "port" give MOListByClass.aspx?sys_nodeid=20&sys_moclass=<port
        // class number>&sys_showform=1&sys_treeviewtype=port.
        node.NavigateUrl = "MOListByClass.aspx?sys_nodeid=" + this.NodeId + "&sys_moclass=" + moClassString + "&sys_showform=1&sys_treeviewtype=" + id;

        return node;
    }

    /// <summary>
    /// add common nodes to the treeview
    /// </summary>
    /// <param name="root">the root node of the tree</param>
    private void AddCommonNodes(ComponentArt.Web.UI.TreeViewNode root)
    {
        int feature;
        // The map entry is offered only when a configuration management license check passes for
        // this session, and even then only if hierarchies exist.
        if (LicenseFactory.HasConfigurationManagementLicense(out feature, this.Session))
        {
            this.AddNode(root, "map");
        }

        // These calls fix the display order of the shared entries, with the add-MO group placed
        // between edit and document.
        this.AddNode(root, "cirel");
        this.AddNode(root, "editcirel");
        this.AddNode(root, "history");
        this.AddNode(root, "edit");
        this.AddNewMONode(root);
        this.AddNode(root, "document");
        this.AddNode(root, "createkb");
        this.AddNode(root, "searchkb");
        this.AddNode(root, "report");
    }

    /// <summary>
    /// add new MO node and node for each type
    /// </summary>
    /// <param name="root">AddMO parent node</param>
    private void AddNewMONode(ComponentArt.Web.UI.TreeViewNode root)
    {
        TELVAVEL.WMDL.User user = this.UserData;

        TreeViewNode addMONode = new TreeViewNode();
        // The group node has no NavigateUrl; its children do not navigate either, but run client
        // script instead.
        root.Nodes.Add(addMONode);
        addMONode.ID = "AddMO";
        addMONode.Text = TextBuffer.Instance.GetTextByOriginalId(12876, user.Languageref);
        addMONode.ImageUrl = addMONode.ExpandedImageUrl = WMImage.I_ADD_16;

        // One child is created for each MO class returned by SharedBuffer, in the order of that
        // list.
        List<TELVAVEL.WMDL.BaseTreeNode> moClasses = SharedBuffer.GetMOClasses();

        ComponentArt.Web.UI.TreeViewNode oneMONode;
        Object objIcon;
        foreach (TELVAVEL.WMDL.BaseTreeNode moc in moClasses)
        {
            oneMONode = new TreeViewNode();
            // The child ID is the class id, which is also the value collapseParent appends as
            // sys_moclass.
            oneMONode.ID = moc.Id.ToString();
            oneMONode.Text = moc.Name;
            objIcon = moc.Icon;
            if (objIcon != null)
            {
                // The icon is optional; classes without one get no ImageUrl.
                oneMONode.ImageUrl = TELVAVEL.WMDL.WMImage.GetImageRD((String)objIcon);
            }

            // Example: for class id 5, clicking runs collapseParent("AddMO", "5",
            // "NodeDetailFrame"), which collapses the group and opens
            // cmdb.asp?mode=newNode&sys_nodeid=<NodeId>&sys_moclass=5 in the detail frame.
            oneMONode.ClientSideCommand = "collapseParent(\"AddMO\", \"" + moc.Id.ToString() + "\", \"NodeDetailFrame\");";            
            addMONode.Nodes.Add(oneMONode);
        }

        // The group starts collapsed, so the class list shows only after the user expands it.
        addMONode.Expanded = false;
    }

    /// <summary>
    /// add hierarchy nodes below the tree
    /// </summary>
    /// <param name="parent">the parent node to add the nodes to</param>
    /// <param name="hierarchies">the hierarchies we add as children</param>
    private void AddMapNodes(ComponentArt.Web.UI.TreeViewNode parent, NMDB.AttrVector hierarchies)
    {
        ComponentArt.Web.UI.TreeViewNode node;
        // The hierarchy id is appended to this fixed prefix for each child URL.
        String navigateUrl = "../WebConsole/MapDetails.aspx?zoomLevel=100&hierarchyId=";

        int curHierarchyId;
        foreach (NMDB.AttrObject hierarchy in hierarchies)
        {
            // Attribute 1 supplies the id used in both the URL and the node ID, and attribute 1328
            // supplies the label.
            curHierarchyId = (int)hierarchy[1];

            node = new ComponentArt.Web.UI.TreeViewNode();
            // IDs follow the pattern parent ID plus hierarchy id, so children under one parent
            // differ only by hierarchy id.
            node.ID = parent.ID + curHierarchyId;
            node.Text = (String)hierarchy[1328];
            node.NavigateUrl = navigateUrl + curHierarchyId;
            node.Target = "NodeDetailFrame";
            parent.Nodes.Add(node);
        }
    }
    #endregion

    #region Treeview Properties and Events
    /// <summary>
    /// set the properties of the treeview
    /// </summary>
    /// <param name="tree">the tree to configure</param>
    private void SetTreeProperties(ComponentArt.Web.UI.TreeView tree)
    {
        // Relative image URLs on nodes are resolved against this base folder.
        tree.ImagesBaseUrl = "../img/";
        tree.CssClass = "TreeView";
        tree.NodeCssClass = "TreeNode";
        tree.SelectedNodeCssClass = "SelectedTreeNode";
        tree.LineImageWidth = 19;
        tree.LineImageHeight = 20;
        tree.DefaultImageWidth = 16;
        tree.DefaultImageHeight = 16;
        tree.ItemSpacing = 0;
        tree.ParentNodeImageUrl = "../img/" + WMImage.I_FOLDER;
        tree.ExpandedParentNodeImageUrl = "../img/" + WMImage.I_FOLDER_OPEN;
        tree.ShowLines = true;
        tree.LineImagesFolderUrl = "../img/lines/";
        tree.NodeLabelPadding = 3;
        // With AutoPostBackOnSelect off and a NavigateUrl and Target set on each node, a selection
        // opens the linked page in the frame without posting this page back.
        tree.AutoPostBackOnSelect = false;
        // Selecting a parent node also expands it, so choosing the root shows its entries.
        tree.ExpandNodeOnSelect = true;
    }
    #endregion

    /// <summary>
    /// write the script
    /// </summary>
    /// <param name="sb">the builder receiving the script</param>
    private void WriteJS(StringBuilder sb)
    {
        sb.AppendLine("");

        // keep the old selected node if page is reloaded
        sb.AppendLine("function nodeBeforeSelect(sender, eventArgs) {");
        // Clicking the node that is already selected is cancelled, so the frame is not reloaded
        // with the same view.
        sb.AppendLine( "var selNode = TreeView1.get_selectedNode();");
        sb.AppendLine( "if(selNode != null && eventArgs.get_node().get_id() == selNode.get_id())");
        sb.AppendLine( "eventArgs.set_cancel(true);");
        sb.AppendLine("}");
    
        // collapse current parent node - url should be 
        // ../../etm/inventory/cmdb.asp?mode=newNode&sys_nodeid=20&sys_moclass=1013
        String url = "../../etm/inventory/cmdb.asp?mode=newNode&sys_nodeid=" + this.NodeId + "&sys_moclass=";

        sb.AppendLine("");
        sb.AppendLine("function collapseParent(parentId, moc, target) {");
        // The lookup depends on the "AddMO" id set in AddNewMONode, which every child passes as
        // parentId.
        sb.AppendLine("var parent = TreeView1.findNodeById(parentId);");
        sb.AppendLine("parent.collapse();");
        // The page opens in the window or frame named by target, which the children always set to
        // "NodeDetailFrame".
        sb.AppendLine("window.open(\"" + url + "\" + moc, target);");
        sb.AppendLine("}");
    
    }
}
