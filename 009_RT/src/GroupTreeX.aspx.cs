/*
 * Serves a ComponentArt tree page for browsing groups, store nodes, managed-object classes,
 * managed objects and their properties. Users with the right privileges can rename, move, copy,
 * create and delete entries. Each tree node's Value is a three-letter type prefix followed by a
 * numeric id, and every handler decodes it with GetNodeType and GetInt. A first request builds the
 * root level. Deeper levels load lazily when the browser calls this same page with sys_parentref,
 * which answers with subtree XML only. Privilege flags are cached in Session, while the tree XML
 * and a node-id counter are kept as per-user text parameters so a later request with reloadpath
 * can restore and re-expand the tree.
 */
using System;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Text;
using ComponentArt.Web.UI;
using System.Collections;
using System.Reflection;
using RT.Web.Controls;
using TELVAVEL.WMDL;
using WMDL = TELVAVEL.WMDL;
using Menu = ComponentArt.Web.UI.Menu;
using MenuItem = ComponentArt.Web.UI.MenuItem;
using TreeView = ComponentArt.Web.UI.TreeView;

public class _GroupTreeX : RTPage
{
    /// <summary>
    /// Type prefixes stored at the start of every node Value. All are exactly three characters
    /// long, because GetNodeType and GetInt split the value at index 3: "GRP5" is group 5 and
    /// "MOI9" is managed object 9. Any new prefix must keep that length, and the client script
    /// compares against the same literal strings.
    /// </summary>
    public const string GROUPIDENTIFIER = "GRP";
    public const string NODEIDENTIFIER = "NOD";
    /// <summary>
    /// "NOC" marks a store node whose data allows no children. AddChildren derives it by replacing
    /// the "NOD" prefix, IsCallbackNode treats it as a leaf, and the client script gives it
    /// Node_Menu instead of NodeMenu.
    /// </summary>
    public const string NODE_IDENTIFIER = "NOC"; //CI without children
    public const string MOCLASSIDENTIFIER = "MOC";
    public const string MOIDENTIFIER = "MOI";
    public const string PROPERTYIDENTIFIER = "PRP";

    /// <summary>
    /// Name of the frame that node links and client-side windows open into; it is also spliced into
    /// the emitted JavaScript.
    /// </summary>
    private const string TARGET = "rtcSubtree";
    /// <summary>
    /// Id part of the placeholder "More..." entries, whose values are "GRPmore" and "NODmore". Code
    /// that parses ids skips values with this suffix, because GetInt would throw on it.
    /// </summary>
    private const string MORE = "more";

    /// <summary>
    /// Session keys under which the five privilege flags are cached. InitMainComponents fills them
    /// on a first load, and GetSessionParameter recomputes any that are missing.
    /// </summary>
    private const string DELETE_GRP = "deleteGroup";
    private const string INSERT_GRP = "insertGroup";
    private const string EDIT_AI = "editAssetInv";
    private const string DELETE_AI = "deleteAssetInv";
    private const string INSERT_AI = "insertAssetInv";

    /// <summary>
    /// Id of the synthetic root group. The root node gets Value "GRP0" and DOM id "id0", the id
    /// counter is reset to this value, and GetParameter falls back to it for sys_parentref.
    /// </summary>
    private const int ROOT_ID = 0;
    /// <summary>
    /// Maximum number of groups or store nodes requested per level. When the buffer reports that
    /// more exist, a "More..." link node is appended instead of the rest.
    /// </summary>
    private const int NODE2DISPLAY = 100;
    public static string SC_PARENT_FRAME = "rtcTree";

    /// <summary>
    /// True when the current request is a lazy-load callback for one subtree. OnPreRender reads it
    /// so that no script block is registered into that XML response.
    /// </summary>
    private bool treeCallback = false;

    protected HtmlHead Head1;
    protected HtmlForm form2;
    protected System.Web.UI.ScriptManager ScriptManager1;
    protected System.Web.UI.WebControls.Image TitleImage;
    protected Literal TitleText;
    protected System.Web.UI.UpdatePanel UpdatePanel1;
    protected ImageButton ModeButton;
    protected HiddenField HiddenMode;
    protected System.Web.UI.UpdatePanel TreeUpdatePanel;
    protected TreeView TreeView1;
    protected HiddenField HiddenPB;
    protected System.Web.UI.UpdateProgress UpdateProgress1;
    protected Menu RootMenu;
    protected Menu GroupMenu3;
    protected System.Web.UI.UpdatePanel MenusUpdatePanel;
    protected Menu GroupMenu1;
    protected Menu GroupMenu2;
    protected NodeContextMenu NodeMenu;
    protected Menu Node_Menu;
    protected Menu MOMenu;
    protected Menu PropertyMenu;

    /// <summary>
    /// Licensing gate for the page: delegates to the license factory with the current Session and
    /// passes back the id it reports.
    /// </summary>
    public override bool HasLicense(out int id)
    {
        return WMDL.LicenseFactory.HasAssetInventoryNodeLicense(out id, Session);
    }

    /// <summary>
    /// Wires the server-side handlers before the base init runs, so postbacks from renames,
    /// drag-moves, copies, menu items and the mode button reach the methods below. All three group
    /// menus share one selection handler, and NodeMenu is a custom context menu with its own event
    /// type.
    /// </summary>
    protected override void OnInit(EventArgs e)
    {
        TreeView1.NodeRenamed += new ComponentArt.Web.UI.TreeView.NodeRenamedEventHandler(TreeView1_NodeRenamed);
        TreeView1.NodeMoved += new ComponentArt.Web.UI.TreeView.NodeMovedEventHandler(TreeView1_NodeMoved);
        TreeView1.NodeCopied += new ComponentArt.Web.UI.TreeView.NodeCopiedEventHandler(TreeView1_NodeCopied);
        GroupMenu1.ItemSelected += new Menu.ItemSelectedEventHandler(GroupMenu_ItemSelected);
        GroupMenu2.ItemSelected += new Menu.ItemSelectedEventHandler(GroupMenu_ItemSelected);
        GroupMenu3.ItemSelected += new Menu.ItemSelectedEventHandler(GroupMenu_ItemSelected);

        NodeMenu.ItemSelected += new NodeContextMenu.ItemSelectEventHandler(NodeMenu_ItemSelected);
        MOMenu.ItemSelected += new Menu.ItemSelectedEventHandler(MOMenu_ItemSelected);
        PropertyMenu.ItemSelected += new Menu.ItemSelectedEventHandler(PropertyMenu_ItemSelected);

        ModeButton.Click += new ImageClickEventHandler(ModeButton_Click);
        base.OnInit(e);
    }

    /// <summary>
    /// Three kinds of request reach this method: a first full load, a lazy subtree callback
    /// carrying sys_parentref, and postbacks (full or partial).
    /// </summary>
    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);

        // Only a plain first request builds content. Postbacks and partial updates skip this
        // block, so the tree and menus are not rebuilt on them.
        if (!IsPostBack && !ScriptManager1.IsInAsyncPostBack)
        {
            treeCallback = false;
            User user = UserData;
            string parentNodeValue = Request.QueryString["sys_parentref"];
            if (parentNodeValue == null || parentNodeValue.Length == 0)
            {
                InitializeHead();
                InitMainComponents(user);
            }
            else
            {
                // A callback builds a detached TreeView holding only the children of the requested
                // node, and BuildTreeLevel writes its XML to the response. Privileges are checked
                // here because this path never reaches InitMainComponents, where the redirect
                // checks live.
                treeCallback = true;
                if (!user.CheckPrivilege(Privilege.Name.WEBMEDIA_ASSETINVENTORY, Privilege.Activity.READ) || !HasViewAssetInvPrivilege())
                    throw new Exception("Missing privileges!");
                ComponentArt.Web.UI.TreeView subTree = new ComponentArt.Web.UI.TreeView();
                BuildTreeLevel(parentNodeValue, subTree, user);
            }
        }
        else
        {
            //NodeGroup mask does an postback after group assignment
            //sc tree muss reloaded werden
            if (HiddenPB.Value.CompareTo("tree") == 0)
            {
                // The client windowOpen function sets HiddenPB to "tree" and posts back. The
                // current tree is then persisted so that a later load with reloadpath can restore
                // it. Clearing the field afterwards keeps later postbacks from saving again.
                SaveXmlTree();
                HiddenPB.Value = "";
            }
        }
    }

    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);

        // The client functions are emitted only on a first full load, and only once per page.
        // Callbacks return raw XML and must not carry a script block; postbacks keep the script
        // already in the browser.
        if (!IsPostBack && !ScriptManager1.IsInAsyncPostBack && !treeCallback
                && !Page.ClientScript.IsClientScriptBlockRegistered("GroupTreeScript"))
        {
            StringBuilder sb = new StringBuilder();
            WriteJSFunctions(sb);
            Page.ClientScript.RegisterClientScriptBlock(GetType(), "GroupTreeScript", sb.ToString(), true);
        }
    }

    private void ScriptManager1_AsyncPostBackError(object sender, AsyncPostBackErrorEventArgs e)
    {
        // Copies the exception text into the partial-update error message. When Message is null,
        // the full ToString output is used instead.
        string message = e.Exception.Message;
        if (message == null)
            message = e.Exception.ToString();
        ScriptManager1.AsyncPostBackErrorMessage = message;
    }

    #region event handler

    /// <summary>
    /// ModeButton.CommandName holds the mode the button will switch to, so "edit" means the page is
    /// in view mode now. Switching to edit needs at least one of the five cached privileges;
    /// otherwise the button is disabled and nothing else changes. HiddenMode receives the new
    /// current mode, which the client getMode reads when building URLs.
    /// </summary>
    private void ModeButton_Click(object sender, EventArgs e)
    {
        int langId = UserData.Languageref;
        ImageButton b = (ImageButton)sender;
        string buttonMode = b.CommandName;
        bool isEditMode = false;
        bool okToggle = true;
        if (buttonMode.CompareTo("edit") == 0)
        {
            if (EditModeAllowed())
            {
                b.ImageUrl = "../img/" + TELVAVEL.WMDL.WMImage.I_EDIT_16;
                b.ToolTip = TELVAVEL.WMDL.TextBuffer.Instance.GetTextByOriginalId(13202, langId);
                b.CommandName = "view";
                HiddenMode.Value = "edit";
                isEditMode = true;
            }
            else
            {
                // A refused switch leaves the tree and menus unchanged, because okToggle stays
                // false.
                ModeButton.ToolTip += " (Missing privileges!)";
                ModeButton.Enabled = false;
                okToggle = false;
            }
        }
        else
        {
            b.ImageUrl = "../img/" + TELVAVEL.WMDL.WMImage.I_VIEW_16;
            b.ToolTip = TELVAVEL.WMDL.TextBuffer.Instance.GetTextByOriginalId(12882, langId);
            if (!EditModeAllowed())
                b.ToolTip += " (Missing privileges!)";
            b.CommandName = "edit";
            HiddenMode.Value = "view";
        }

        // Existing tree nodes and group menus are adapted in place rather than rebuilt. AdjustTree
        // rewrites callback URLs and drops store nodes in view mode, and AdjustMenus shows or
        // hides the group menu items.
        if (okToggle)
        {
            AdjustTree(TreeView1.Nodes, isEditMode);
            AdjustMenus(isEditMode);
        }
    }

    /// <summary>
    /// AddChildren enables in-place editing only for group entries, so the renamed node is a group.
    /// Its id comes from its own value. The flag passed to RenameGroup is whether its depth-1
    /// ancestor, found by GetBaseGroupNode, has id -2. Requires the cached EDIT_AI flag; without it
    /// an exception is raised before anything is sent.
    /// </summary>
    private void TreeView1_NodeRenamed(Object sender, TreeViewNodeRenamedEventArgs e)
    {
        RequirePrivilege(EDIT_AI);
        try
        {
            TreeViewNode node = e.Node;
            string name = node.Text;
            int i_nodeId = Convert.ToInt32(GetInt(node.Value));
            int parentId = GetInt(GetBaseGroupNode(node).Value);
            ServerMethods.RenameGroup(UserData, i_nodeId, name, parentId == -2);
            node.EditingEnabled = true;
        }
        catch (Exception ex)
        {
            // Any failure is logged and rethrown with a localized prefix followed by the node's
            // old text.
            LogAndThrow(WMDL.TextBuffer.Instance.GetTextByOriginalId(13035, UserData.Languageref) + " " + e.OldText, ex);
        }
    }

    /// <summary>
    /// Drag-moves are accepted only while the mode button reads "view", which means the page is in
    /// edit mode, and only when both the delete and insert flags are true. Properties and groups
    /// are refused outright, and then IsMoveAllowed checks the type of the drop target.
    /// </summary>
    private void TreeView1_NodeMoved(Object sender, TreeViewNodeMovedEventArgs e)
    {
        User user = UserData;
        int langId = user.Languageref;

        if (ModeButton.CommandName.CompareTo("view") == 0)
        {
            if ((bool)GetSessionParameter(DELETE_AI) && (bool)GetSessionParameter(INSERT_AI))
            {
                TreeViewNode node = e.Node; //moved node
                TreeViewNode newParent = node.ParentNode; //target
                TreeViewNode oldParent = e.OldParent; //source

                if (node.Value.StartsWith(PROPERTYIDENTIFIER))
                    throw new Exception(WMDL.TextBuffer.Instance.GetTextByOriginalId(12883, langId));

                if (node.Value.StartsWith(GROUPIDENTIFIER))
                    throw new Exception(WMDL.TextBuffer.Instance.GetTextByOriginalId(12884, langId));

                if (!IsMoveAllowed(node, oldParent, newParent))
                    throw new Exception(WMDL.TextBuffer.Instance.GetTextByOriginalId(12885, langId));

                // A store node is reassigned from its old group to the new one. For example,
                // "NOD42" dragged from "GRP5" onto "GRP12" calls MoveNodeInGroup(42, 5, 12, user).
                if (node.Value.StartsWith(NODEIDENTIFIER))
                {
                    try
                    {
                        int newNodeId = GetInt(node.Value);
                        int oldGroupId = GetInt(oldParent.Value);
                        int newGroupId = GetInt(newParent.Value);
                        ServerMethods.MoveNodeInGroup(newNodeId, oldGroupId, newGroupId, user);
                    }
                    catch (Exception ex2)
                    {
                        LogAndThrow(WMDL.TextBuffer.Instance.GetTextByOriginalId(12886, langId), ex2);
                    }
                }

                // A managed object moves under the node it was dropped on. IsMoveAllowed has
                // already ensured that the new parent carries the "NOD" prefix.
                if (node.Value.StartsWith(MOIDENTIFIER))
                {
                    try
                    {
                        int moid = GetInt(node.Value);
                        int nodeid = GetInt(newParent.Value);
                        ServerMethods.MoveManagedObjectToNode(moid, nodeid, user);
                    }
                    catch (Exception ex3)
                    {
                        LogAndThrow(WMDL.TextBuffer.Instance.GetTextByOriginalId(12887, langId), ex3);
                    }
                }

                // A childless "NOC" node passes IsMoveAllowed when dropped on a group, but no
                // server call is made for it and it ends in this exception.
                if (node.Value.StartsWith(NODE_IDENTIFIER))
                    throw new Exception(WMDL.TextBuffer.Instance.GetTextByOriginalId(12888, langId));
            }
            else
                throw new Exception(WMDL.TextBuffer.Instance.GetTextByOriginalId(12889, langId));
        }
        else
            throw new Exception(WMDL.TextBuffer.Instance.GetTextByOriginalId(12890, langId));
    }

    /// <summary>
    /// Copying also requires edit mode (button reading "view") and the insert flag. The drop target
    /// is taken from TreeView1.SelectedNode. A store node may be copied only into a group, and a
    /// managed object only into a node or into a class entry beneath a node.
    /// </summary>
    private void TreeView1_NodeCopied(Object sender, TreeViewNodeCopiedEventArgs e)
    {
        User user = UserData;
        int langId = user.Languageref;

        if (ModeButton.CommandName.CompareTo("view") == 0)
        {
            if ((bool)GetSessionParameter(INSERT_AI))
            {
                try
                {
                    TreeViewNode copiedFrom = e.CopiedFrom;  //source node
                    if (!copiedFrom.Value.StartsWith(NODEIDENTIFIER) && !copiedFrom.Value.StartsWith(MOIDENTIFIER))
                        throw new Exception(WMDL.TextBuffer.Instance.GetTextByOriginalId(12891, langId));

                    TreeViewNode copiedTo = TreeView1.SelectedNode; // destination node/group
                    if (copiedFrom.Value.StartsWith(NODEIDENTIFIER) && GetNodeType(copiedTo.Value) != GROUPIDENTIFIER)
                        throw new Exception(WMDL.TextBuffer.Instance.GetTextByOriginalId(12892, langId));

                    if (copiedFrom.Value.StartsWith(MOIDENTIFIER) &&
                        (!(GetNodeType(copiedTo.Value) == NODEIDENTIFIER) && !(GetNodeType(copiedTo.Value) == MOCLASSIDENTIFIER)))
                        throw new Exception("Copy not allowed: Destination is not a node!");

                    int sourceId = GetInt(copiedFrom.Value);
                    int targetId;
                    bool success = false;

                    if (copiedFrom.Value.StartsWith(NODEIDENTIFIER))
                    {
                        targetId = GetInt(copiedTo.Value);
                        success = ServerMethods.CopyNode2Group(sourceId, targetId, user);
                    }
                    // When a managed object is dropped on a class entry, the class's parent node
                    // becomes the target. For example, dropping "MOI9" on "MOC7" under "NOD42"
                    // copies object 9 to node 42, and node 42 is the entry reloaded afterwards.
                    if (copiedFrom.Value.StartsWith(MOIDENTIFIER))
                    {
                        if (GetNodeType(copiedTo.Value) == MOCLASSIDENTIFIER)
                        {
                            copiedTo = copiedTo.ParentNode;
                        }
                        targetId = GetInt(copiedTo.Value);
                        success = ServerMethods.CopyMO2Node(sourceId, targetId, user);
                    }

                    // On success, the target's children are cleared and rebuilt from the server so
                    // the copy appears. A false result is turned into an exception with a
                    // localized text.
                    if (success)
                        ReloadNode(copiedTo, user);
                    else
                    {
                        Exception copyException = new Exception(WMDL.TextBuffer.Instance.GetTextByOriginalId(12893, langId));
                        throw copyException;
                    }
                }
                catch (Exception ex)
                {
                    // Exceptions thrown inside the try block, including the validation ones above,
                    // land here as well. They are logged and rethrown through LogAndThrow with
                    // their own message, or with the localized copy text if the message is null.
                    string logMessage = ex.Message;
                    if (logMessage == null)
                        logMessage = WMDL.TextBuffer.Instance.GetTextByOriginalId(12893, langId);

                    LogAndThrow(logMessage, ex);                    
                }
            }
            else
                throw new Exception(WMDL.TextBuffer.Instance.GetTextByOriginalId(12894, langId));
        }
        else
            throw new Exception(WMDL.TextBuffer.Instance.GetTextByOriginalId(12890, langId));
    }

    /// <summary>
    /// Shared by GroupMenu1, GroupMenu2 and GroupMenu3. The client passes the full node value as
    /// context data, so GetInt turns "GRP5" into 5. The tree changes act on TreeView1.SelectedNode,
    /// which the client script selects just before showing the menu.
    /// </summary>
    private void GroupMenu_ItemSelected(object sender, MenuItemEventArgs e)
    {
        string contextData = e.Item.ParentMenu.ContextData;
        int parentId = GetInt(contextData);
        int newId;
        if (e.Item.ID == "CreateGroupItem")
        {
            RequirePrivilege(INSERT_GRP);
            try
            {
                // The server creates the group first and returns its id; only then is a tree node
                // added. The node copies its parent's icons, gets a fresh DOM id from SetId, and
                // gets a callback URL so its own children load on expand. Editing is enabled so it
                // can be renamed at once.
                newId = ServerMethods.CreateGroup(UserData, parentId, "NewGroup");
                TreeViewNode node = TreeView1.SelectedNode;
                TreeViewNode newNode = new TreeViewNode();
                newNode.Text = "NewGroup";
                newNode.ImageUrl = node.ImageUrl;
                newNode.ExpandedImageUrl = node.ExpandedImageUrl;
                SetId(newNode);
                newNode.Value = GROUPIDENTIFIER + newId.ToString();
                newNode.ContentCallbackUrl = "GroupTreeX.aspx?sys_parentref=" + newNode.Value + "&mode=" + GetParameter("mode");
                newNode.EditingEnabled = true;
                node.Nodes.Add(newNode);
            }
            catch (Exception ex)
            {
                LogAndThrow(WMDL.TextBuffer.Instance.GetTextByOriginalId(12895, UserData.Languageref), ex);
            }
        }
        else if (e.Item.ID == "ReloadGroupItem")
        {
            // Reload collapses the group. If the group has loaded children they are cleared; if it
            // has none, its callback URL is set so the next expansion fetches them.
            TreeViewNode node = TreeView1.SelectedNode;
            if (node.Expanded)
                node.CollapseAll();
            if (node.Nodes.Count > 0)
                node.Nodes.Clear();
            else
                node.ContentCallbackUrl = "GroupTreeX.aspx?sys_parentref=" + node.Value + "&mode=" + GetParameter("mode");
        }
        else if (e.Item.ID == "DeleteGroupItem")
        {
            // The group named by the context data is deleted on the server before its entry is
            // taken out of the parent's collection. There is no catch here, so a server exception
            // propagates before the tree is touched.
            RequirePrivilege(DELETE_GRP);
            TreeViewNode node = TreeView1.SelectedNode;
            ServerMethods.DeleteGroup(parentId, false, UserData);
            node.ParentNode.Nodes.Remove(node);
        }
    }

    private void NodeMenu_ItemSelected(object sender, MenuItemEventArgs e)
    {
        // NodeMenu's client call passes only the numeric part of the value as context data, so the
        // id is parsed directly rather than through GetInt.
        string contextData = e.Item.ParentMenu.ContextData;
        int nodeId = System.Convert.ToInt32(contextData);
        TreeViewNode node = TreeView1.SelectedNode;
        if (e.Item.ID == "DeleteNodeItem")
        {
            RequirePrivilege(DELETE_AI);
            try
            {
                ServerMethods.DeleteNode(nodeId, UserData);
            }
            catch (System.Exception ex)
            {
                LogAndThrow(WMDL.TextBuffer.Instance.GetTextByOriginalId(12897, UserData.Languageref), ex);
            }
            // A store node can appear in several groups. After the selected entry is removed,
            // RemoveAll drops every other entry with the same value elsewhere in the tree.
            node.ParentNode.Nodes.Remove(node);
            RemoveAll(TreeView1.Nodes, node.Value);
        }
        else if (e.Item.ID == "RemoveNodeItem")
        {
            RequirePrivilege(DELETE_AI);
            try
            {
                int groupId = GetInt(node.ParentNode.Value);
                // The Unassigned group carries Int32.MinValue as its id, so a node listed under it
                // cannot be detached. The exception raised here goes through the catch and
                // LogAndThrow like a server failure.
                if (groupId == System.Int32.MinValue)
                    throw new Exception(
                    "Not allowed to remove a node from the Unassigned group. You can copy or  move the node to another group.");
                ServerMethods.RemoveNodeFromGroup(nodeId, groupId, UserData);
            }
            catch (System.Exception ex)
            {
                LogAndThrow(WMDL.TextBuffer.Instance.GetTextByOriginalId(12898, UserData.Languageref), ex);
            }
            // Removal detaches the node only from this group, so its entries under other groups
            // stay in the tree.
            node.ParentNode.Nodes.Remove(node);
        }
    }

    /// <summary>
    /// Same actions as NodeMenu_ItemSelected, but for Node_Menu, whose context data is the full
    /// prefixed value and therefore goes through GetInt. Its remove branch passes the parent's id
    /// straight to RemoveNodeFromGroup.
    /// </summary>
    private void Node_Menu_ItemSelected(object sender, MenuItemEventArgs e)
    {
        string contextData = e.Item.ParentMenu.ContextData;
        int nodeId = GetInt(contextData);
        TreeViewNode node = TreeView1.SelectedNode;
        if (e.Item.ID == "DeleteNodeItem")
        {
            RequirePrivilege(DELETE_AI);
            try
            {
                ServerMethods.DeleteNode(nodeId, UserData);
            }
            catch (System.Exception ex)
            {
                LogAndThrow(WMDL.TextBuffer.Instance.GetTextByOriginalId(12897, UserData.Languageref), ex);
            }
            node.ParentNode.Nodes.Remove(node);
            RemoveAll(TreeView1.Nodes, node.Value);
        }
        else if (e.Item.ID == "RemoveNodeItem")
        {
            try
            {
                ServerMethods.RemoveNodeFromGroup(nodeId, GetInt(node.ParentNode.Value), UserData);
            }
            catch (System.Exception ex)
            {
                LogAndThrow(WMDL.TextBuffer.Instance.GetTextByOriginalId(12898, UserData.Languageref), ex);
            }
            node.ParentNode.Nodes.Remove(node);
        }
    }

    /// <summary>
    /// Deletes a managed object through MOPropertyFactory using the user's data reference. It then
    /// removes the selected entry and every other entry whose value equals the context data, such
    /// as "MOI9". The tree changes run inside the try block, so a failed delete leaves the tree
    /// untouched.
    /// </summary>
    private void MOMenu_ItemSelected(object sender, MenuItemEventArgs e)
    {
        string contextData = e.Item.ParentMenu.ContextData;
        int moid = GetInt(contextData);
        if (e.Item.ID == "DeleteMOItem") //MO Menu
        {
            RequirePrivilege(DELETE_AI);
            try
            {
                MOPropertyFactory fact = new MOPropertyFactory();
                fact.DeleteManagedObject(moid, UserData.Userdataref);
                TreeViewNode node = TreeView1.SelectedNode;
                node.ParentNode.Nodes.Remove(node);
                RemoveAll(TreeView1.Nodes, contextData);
            }
            catch (System.Exception ex)
            {
                LogAndThrow(WMDL.TextBuffer.Instance.GetTextByOriginalId(12899, UserData.Languageref), ex);
            }
        }
    }

    /// <summary>
    /// Same pattern for a property: context data such as "PRP3" gives id 3. Every entry with that
    /// value is removed after the server delete succeeds.
    /// </summary>
    private void PropertyMenu_ItemSelected(object sender, MenuItemEventArgs e)
    {
        string contextData = e.Item.ParentMenu.ContextData;
        int propertyId = GetInt(contextData);
        if (e.Item.ID == "DeletePropertyItem") //Property Menu
        {
            RequirePrivilege(DELETE_AI);
            try
            {
                MOPropertyFactory fact = new MOPropertyFactory();
                fact.DeleteProperty(propertyId, UserData.Userdataref);
                TreeViewNode node = TreeView1.SelectedNode;
                node.ParentNode.Nodes.Remove(node);
                RemoveAll(TreeView1.Nodes, contextData);
            }
            catch (Exception ex)
            {
                LogAndThrow(WMDL.TextBuffer.Instance.GetTextByOriginalId(12900, UserData.Languageref), ex);
            }
        }
    }

    #endregion

    private void InitializeHead()
    {
        // Sets the title and adds the prototype.js script and three stylesheets to the page head
        // on a first full load.
        Header.Title = "Group Overview";
        IncludeScript("GroupTreeScript", "../../WMNT/js/prototype.js");
        AddStylesheet("../style/baseStyle.css");
        AddStylesheet("../style/menuStyle.css");
        AddStylesheet("../style/treeStyle.css");
    }

    /// <summary>
    /// Builds everything for a first full load: privilege checks, cached privilege flags, title,
    /// mode button, the tree (fresh or restored) and all context menus. Missing read privileges
    /// redirect to the missing-privilege page. Response.Redirect with true ends the response, so
    /// the later steps do not run.
    /// </summary>
    private void InitMainComponents(User user)
    {
        int langId = user.Languageref;
        TextBuffer tBuffer = TextBuffer.Instance;

        // check priv's
        bool hasViewPriv = user.CheckPrivilege(Privilege.Name.WEBMEDIA_ASSETINVENTORY, 
            Privilege.Activity.READ);
        bool hasViewAssetInvPrivilege = HasViewAssetInvPrivilege();
        if (!hasViewPriv)
            Response.Redirect("../common/MissingPrivilege.aspx?privilege=" + Privilege.Name.WEBMEDIA_ASSETINVENTORY +
                "&activity=" + Privilege.Activity.READ, true);
        if (!hasViewAssetInvPrivilege)
            Response.Redirect("../common/MissingPrivilege.aspx?privilege=" + Privilege.Name.WEBMEDIA_INVENTORY +
                "&activity=" + Privilege.Activity.READ, true);

        // call only once per page view
        bool deleteGroup = user.CheckPrivilege(Privilege.Name.WEBMEDIA_ASSETINVENTORY,
            Privilege.Activity.DELETE);
        bool insertGroup = user.CheckPrivilege(Privilege.Name.WEBMEDIA_ASSETINVENTORY,
            Privilege.Activity.ADD);
        bool editAssetInv = HasEditAssetInvPrivilege();
        bool deleteAssetInv = HasDeleteAssetInvPrivilege();
        bool insertAssetInv = HasInsertAssetInvPrivilege();

        Session[DELETE_GRP] = deleteGroup;
        Session[INSERT_GRP] = insertGroup;
        Session[EDIT_AI] = editAssetInv;
        Session[DELETE_AI] = deleteAssetInv;
        Session[INSERT_AI] = insertAssetInv;

        // Title
        string imgPath = "../img/";
        TitleText.Text = "&nbsp;" + tBuffer.GetTextByOriginalId(12870, langId);
        TitleImage.ImageUrl = imgPath + TELVAVEL.WMDL.WMImage.I_TREE_24;

        //Mode button
        string mode = (string)GetParameter("mode");
        bool hasEditPriv = (deleteGroup || insertGroup || editAssetInv || deleteAssetInv || insertAssetInv);
        if (mode.CompareTo("edit") != 0)
        {
            ModeButton.ImageUrl = imgPath + TELVAVEL.WMDL.WMImage.I_VIEW_16;
            if (hasEditPriv)
            {
                ModeButton.ToolTip = tBuffer.GetTextByOriginalId(12882, langId);
                ModeButton.CommandName = "edit";
            }
            else
            {
                ModeButton.ToolTip += " (Missing privileges!)";
                ModeButton.Enabled = false;
            }
            HiddenMode.Value = "view";
        }
        else
        {
            ModeButton.ImageUrl = imgPath + TELVAVEL.WMDL.WMImage.I_EDIT_16;
            if (hasEditPriv)
            {
                ModeButton.ToolTip = tBuffer.GetTextByOriginalId(13202, langId);
                ModeButton.CommandName = "view";
                HiddenMode.Value = "edit";
            }
            else
            {
                Response.Redirect("../common/MissingPrivilege.aspx?activity="+Privilege.Activity.EDIT, true);
            }
        }

        // reload tree
        string reloadPath = (string)GetParameter("reloadpath");
        // Without reloadpath, a fresh tree starts from the root group. The root is "GRP0" with id
        // "id0", and the id counter is reset to 0 so that SetId can run. BuildTreeLevel with a
        // null subtree appends the first level straight under the root.
        if (reloadPath.Length == 0) // init
        {
            TreeViewNode rootNode = new TreeViewNode();
            rootNode.ID = "id" + ROOT_ID.ToString();
            SaveLastId(ROOT_ID);
            rootNode.Value = GROUPIDENTIFIER + ROOT_ID.ToString();
            rootNode.Text = tBuffer.GetTextByOriginalId(12873, langId);
            rootNode.NavigateUrl = "Overview.aspx?" + "sys_groupid=" + ROOT_ID;
            rootNode.Target = TARGET;
            TreeView1.Nodes.Add(rootNode);
            BuildTreeLevel(rootNode.Value, null, user);
            TreeView1.Nodes[0].ExpandAll();
        }
        else // reload
        {
            // With reloadpath, the tree saved by SaveXmlTree is restored. BuildHierarchie then
            // walks the comma-separated id path from depth 1, rebuilding each matched level and
            // returning the last match to select. For example, "5,12,42" matches 5 at depth 1 and
            // 12 at depth 2, then selects 42 at depth 3.
            string xmlTree = GetXmlTree();
            TreeView1.LoadXml(xmlTree);
            int[] path = GetPathAsIntArray(reloadPath);
            TreeViewNode node2Select = null;
            TreeViewNodeCollection rootNodes = TreeView1.Nodes[0].Nodes;
            BuildHierarchie(path, rootNodes, ref node2Select);

            // Unless single is "true", other groups containing the selected node are reloaded as
            // well, so every entry for it shows fresh children.
            bool isSingle = (bool)GetParameter("single");
            if (!isSingle)
            {
                ArrayList otherParents = new ArrayList();
                if (node2Select != null)
                {
                    ReloadOtherParents(rootNodes, node2Select, node2Select.ParentNode, ref otherParents, user);
                }
            }

            // When mergedNode is given, it is a numeric id, and entries whose value is "NOD" plus
            // that id are removed from the restored tree.
            xmlTree = (string)GetParameter("mergedNode");
            if (xmlTree.Length > 0)
                RemoveAll(rootNodes, NODEIDENTIFIER + xmlTree);

            if (node2Select != null)
                TreeView1.SelectedNode = node2Select;
        }

        //context menu's
        bool isEdit = IsEditMode();
        int amId = 0;
        bool incidentManagement = LicenseFactory.HasIncidentManagementLicense(out amId, Session);

        NodeMenu.User = UserData;
        NodeMenu.Target = TARGET;

        MenuItem item = new MenuItem();
        item.ID = "MergeNodeItem";
        item.Text = tBuffer.GetTextByOriginalId(12875, langId);
        item.LookId = "MergeItemLook";
        if (deleteAssetInv)
            item.ClientSideCommand = "merge();";
        else
        {
            item.Enabled = false;
            item.LookId = "DisabledItemLook";
        }
        NodeMenu.AddItem(item);

        item = new MenuItem();
        item.ID = "RemoveNodeItem";
        item.Text = tBuffer.GetTextByOriginalId(12874, langId);
        item.LookId = "RemoveItemLook";
        item.AutoPostBackOnSelect = true;
        NodeMenu.AddItem(item);

        item = new MenuItem();
        item.ID = "DeleteNodeItem";
        item.Text = tBuffer.GetTextByOriginalId(6, langId);
        item.LookId = "DeleteItemLook";
        if (deleteAssetInv)
            item.AutoPostBackOnSelect = true;
        else
        {
            item.Enabled = false;
            item.LookId = "DisabledItemLook";
        }
        NodeMenu.AddItem(item);

        //Node Details
        item = new MenuItem();
        item.ID = "NodeDetailsItem";
        item.Text = tBuffer.GetTextByOriginalId(10002, langId);
        item.LookId = "DetailsItemLook";
        item.ClientSideCommand = "nodeDetails(Node_Menu, false);";
        Node_Menu.Items.Add(item);

        // Show CI Relations
        item = new MenuItem();
        item.ID = "CIRelItem";
        item.Text = tBuffer.GetTextByOriginalId(13215, langId);
        item.LookId = "CIRelItemLook";
        item.ClientSideCommand = "showCIRel(Node_Menu);";
        Node_Menu.Items.Add(item);

        //Node Details
        item = new MenuItem();
        item.ID = "Details2Item";
        item.Text = tBuffer.GetTextByOriginalId(13214, langId);
        item.LookId = "DetailsItemLook";
        item.ClientSideCommand = "nodeDetails(Node_Menu, true);";
        Node_Menu.Items.Add(item);

        item = new MenuItem();
        item.ID = "SearchNodeItem";
        item.Text = tBuffer.GetTextByOriginalId(9562, langId);
        item.LookId = "SearchItemLook";
        item.ClientSideCommand = "searchNode(RootMenu);";
        RootMenu.Items.Add(item);

        // Order matters here: Reload must stay at index 0 of GroupMenu1 and GroupMenu2.
        // AdjustMenus leaves index 0 alone and toggles the visibility of every later item.
        item = new MenuItem();
        item.ID = "ReloadGroupItem";
        item.Text = "Reload";
        item.LookId = "RefreshItemLook";
        item.AutoPostBackOnSelect = true;
        GroupMenu1.Items.Add(item);

        item = new MenuItem();
        item.ID = "SearchNodeItem";
        item.Text = tBuffer.GetTextByOriginalId(9562, langId);
        item.LookId = "SearchItemLook";
        item.ClientSideCommand = "searchNode(GroupMenu1);";
        item.AutoPostBackOnSelect = true;
        GroupMenu1.Items.Add(item);

        // The create-group, delete-group, new-node and assign items are hidden outside edit mode,
        // even when the privilege is present.
        item = new MenuItem();
        item.ID = "CreateGroupItem";
        item.Text = tBuffer.GetTextByOriginalId(12878, langId);
        item.LookId = "NewItemLook";
        if (insertGroup)
            item.AutoPostBackOnSelect = true;
        else
        {
            item.Enabled = false;
            item.LookId = "DisabledItemLook";
        }
        if (!isEdit)
            item.Visible = false;
        GroupMenu1.Items.Add(item);

        item = new MenuItem();
        item.ID = "DeleteGroupItem";
        item.Text = tBuffer.GetTextByOriginalId(12879, langId);
        item.LookId = "DeleteItemLook";
        if (deleteGroup)
            item.AutoPostBackOnSelect = true;
        else
        {
            item.Enabled = false;
            item.LookId = "DisabledItemLook";
        }
        if (!isEdit)
            item.Visible = false;
        GroupMenu1.Items.Add(item);

        item = new MenuItem();
        item.ID = "NewNodeItem";
        item.Text = tBuffer.GetTextByOriginalId(12880, langId);
        item.LookId = "AddItemLook";
        if (insertAssetInv)
            item.ClientSideCommand = "newNode(GroupMenu1);";
        else
        {
            item.Enabled = false;
            item.LookId = "DisabledItemLook";
        }
        if (!isEdit)
            item.Visible = false;
        GroupMenu1.Items.Add(item);

        item = new MenuItem();
        item.ID = "AssignNodeItem";
        item.Text = tBuffer.GetTextByOriginalId(12881, langId);
        item.LookId = "AssignItemLook";
        if (insertAssetInv)
            item.ClientSideCommand = "openAssignDialog(GroupMenu1);";
        else
        {
            item.Enabled = false;
            item.LookId = "DisabledItemLook";
        }
        if (!isEdit)
            item.Visible = false;
        GroupMenu1.Items.Add(item);

        item = new MenuItem();
        item.ID = "ReloadGroupItem";
        item.Text = "Reload";
        item.LookId = "RefreshItemLook";
        item.AutoPostBackOnSelect = true;
        GroupMenu2.Items.Add(item);

        item = new MenuItem();
        item.ID = "SearchNodeItem";
        item.Text = tBuffer.GetTextByOriginalId(9562, langId);
        item.LookId = "SearchItemLook";
        item.ClientSideCommand = "searchNode(GroupMenu2);";
        item.AutoPostBackOnSelect = true;
        GroupMenu2.Items.Add(item);

        item = new MenuItem();
        item.ID = "NewNodeItem";
        item.Text = tBuffer.GetTextByOriginalId(12880, langId);
        item.LookId = "AddItemLook";
        if (insertAssetInv)
            item.ClientSideCommand = "newNode(GroupMenu2);";
        else
        {
            item.Enabled = false;
            item.LookId = "DisabledItemLook";
        }
        if (!isEdit)
            item.Visible = false;
        GroupMenu2.Items.Add(item);

        item = new MenuItem();
        item.ID = "AssignNodeItem";
        item.Text = tBuffer.GetTextByOriginalId(12881, langId);
        item.LookId = "AssignItemLook";
        if (insertAssetInv)
            item.ClientSideCommand = "openAssignDialog(GroupMenu2);";
        else
        {
            item.Enabled = false;
            item.LookId = "DisabledItemLook";
        }
        if (!isEdit)
            item.Visible = false;
        GroupMenu2.Items.Add(item);

        // GroupMenu3 gets only reload and search items, so AdjustMenus does not include it.
        item = new MenuItem();
        item.ID = "ReloadGroupItem";
        item.Text = "Reload";
        item.LookId = "RefreshItemLook";
        item.AutoPostBackOnSelect = true;
        GroupMenu3.Items.Add(item);

        item = new MenuItem();
        item.ID = "SearchNodeItem";
        item.Text = tBuffer.GetTextByOriginalId(9562, langId);
        item.LookId = "SearchItemLook";
        item.ClientSideCommand = "searchNode(GroupMenu3);";
        GroupMenu3.Items.Add(item);

        item = new MenuItem();
        item.ID = "ShowMOItem";
        item.Text = tBuffer.GetTextByOriginalId(1425, langId);
        item.LookId = "ShowItemLook";
        item.ClientSideCommand = "showMO();";
        MOMenu.Items.Add(item);

        item = new MenuItem();
        item.ID = "EditMOItem";
        item.Text = tBuffer.GetTextByOriginalId(3, langId);
        item.LookId = "EditItemLook";
        if (editAssetInv)
            item.ClientSideCommand = "editMO();";
        else
        {
            item.Enabled = false;
            item.LookId = "DisabledItemLook";
        }
        MOMenu.Items.Add(item);

        item = new MenuItem();
        item.ID = "DeleteMOItem";
        item.Text = tBuffer.GetTextByOriginalId(6, langId);
        item.LookId = "DeleteItemLook";
        if (deleteAssetInv)
            item.AutoPostBackOnSelect = true;
        else
        {
            item.Enabled = false;
            item.LookId = "DisabledItemLook";
        }
        MOMenu.Items.Add(item);

        // Knowledge-base items for managed objects are added only when the incident management
        // license is present; the client functions they call read the node id from the selected
        // entry's grandparent.
        if (incidentManagement)
        {
            item = new MenuItem();
            item.ID = "AddKBItem";
            item.Text = tBuffer.GetTextByOriginalId(12877, langId);
            item.LookId = "AddKBItemLook";
            item.ClientSideCommand = "addKB4MO(true);";
            MOMenu.Items.Add(item);

            item = new MenuItem();
            item.ID = "SearchKBItem";
            item.Text = tBuffer.GetTextByOriginalId(1231, langId);
            item.LookId = "SearchKBItemLook";
            item.ClientSideCommand = "searchKB4MO(true);";
            MOMenu.Items.Add(item);
        }

        // The property menu offers only delete, which needs the cached delete flag to post back.
        item = new MenuItem();
        item.ID = "DeletePropertyItem";
        item.Text = tBuffer.GetTextByOriginalId(6, langId);
        item.LookId = "DeleteItemLook";
        if (deleteAssetInv) item.AutoPostBackOnSelect = true;
        else
        {
            item.Enabled = false;
            item.LookId = "DisabledItemLook";
        }
        PropertyMenu.Items.Add(item);
    }

    /// <summary>
    /// Finds the other groups that contain the same node and rebuilds their children. Any exception
    /// raised during the search or the reload is swallowed, so a failure here leaves the restored
    /// tree as it is.
    /// </summary>
    private void ReloadOtherParents(TreeViewNodeCollection rootNodes, TreeViewNode node, TreeViewNode knownParent,
        ref ArrayList otherParents, User user)
    {
        // not clear why it does not work... just catch exception and move on  
        try
        {
            GetOtherParents(rootNodes, node, knownParent, ref otherParents);
            foreach (TreeViewNode parent in otherParents)
            {
                ReloadNode(parent, user);
            }
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// Recursively collects, across the whole collection and its descendants, the parent of each
    /// entry whose value equals node's value but whose parent DOM id differs from knownParent's.
    /// Matches are appended to the list passed by reference.
    /// </summary>
    public void GetOtherParents(TreeViewNodeCollection nodes, TreeViewNode node,
        TreeViewNode knownParent, ref ArrayList otherParents)
    {
        foreach (TreeViewNode n in nodes)
        {
            if (n.Value.CompareTo(node.Value) == 0 && n.ParentNode.ID.CompareTo(knownParent.ID) != 0)
            {
                otherParents.Add(n.ParentNode);
            }
            GetOtherParents(n.Nodes, node, knownParent, ref otherParents);
        }
    }

    /// <summary>
    /// Clears the node's children, rebuilds one level through the node-based BuildTreeLevel, and
    /// expands the node.
    /// </summary>
    public void ReloadNode(TreeViewNode node, User user)
    {
        node.Nodes.Clear();
        BuildTreeLevel(node, user);
        node.ExpandAll();
    }

    /// <summary>
    /// Parses reloadpath as comma-separated integers, so "5,12,42" gives {5, 12, 42}. An empty or
    /// non-numeric piece makes Convert.ToInt32 throw.
    /// </summary>
    private int[] GetPathAsIntArray(string pathParam)
    {
        string[] separator = { "," };
        string[] strlist = pathParam.Split(separator, StringSplitOptions.None);
        int[] path = new int[strlist.Length];

        for (int i = 0; i < strlist.Length; i++)
            path[i] = System.Convert.ToInt32(strlist[i]);

        return path;
    }

    /// <summary>
    /// Descends the tree along the path. The depth of the first entry in the collection indexes the
    /// path, so depth 1 compares against path[0]. At the last depth the matching entry is returned
    /// through node2Select. At earlier depths the match has its children rebuilt and expanded, and
    /// the search recurses into them. "More" placeholders are skipped because their suffix is not a
    /// number.
    /// </summary>
    private void BuildHierarchie(int[] path, TreeViewNodeCollection nodes, ref TreeViewNode node2Select)
    {
        if (nodes.Count > 0)
        {
            int lv = nodes[0].Depth;
            if (lv == path.Length)
            {
                foreach (TreeViewNode node in nodes)
                {
                    if (node.Value.Substring(3) != MORE && GetInt(node.Value) == path[lv - 1])
                    {
                        node2Select = node;
                        break;
                    }
                }
            }
            else
            {
                foreach (TreeViewNode node in nodes)
                {
                    if (node.Value.Substring(3) != MORE && GetInt(node.Value) == path[lv - 1])
                    {
                        // Whether to rebuild is decided from the type of the first sibling: when
                        // it is a property or a childless node, the matched entry's children are
                        // kept as restored.
                        string nodetType = GetNodeType(nodes[0].Value);
                        if (nodetType != PROPERTYIDENTIFIER && nodetType != NODE_IDENTIFIER)
                        {
                            node.Nodes.Clear();
                            BuildTreeLevel(node, UserData);
                            node.ExpandAll();
                        }
                        BuildHierarchie(path, node.Nodes, ref node2Select);
                        break;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Reads query-string values with per-name defaults. sys_parentref falls back to "GRP0";
    /// reloadpath, mode and mergedNode fall back to "". single defaults to false and is otherwise
    /// parsed with Boolean.Parse, which throws on anything other than true or false. grandpaId and
    /// unknown names may come back null. Callers cast the returned object to the type they expect.
    /// </summary>
    private object GetParameter(string parName)
    {
        object parValue = null;
        string parFromQuery = Request.QueryString[parName];
        switch (parName)
        {
            case "grandpaId":
                parValue = parFromQuery;
                break;
            case "sys_parentref":
                if (parFromQuery == null || parFromQuery.Length == 0)
                {
                    return "GRP" + ROOT_ID.ToString();
                }
                else
                    parValue = parFromQuery;
                break;
            case "reloadpath":
                if (parFromQuery == null)
                    return "";
                else
                    parValue = parFromQuery;
                break;
            case "mode":
                if (parFromQuery == null)
                {
                    return "";
                }
                else
                    parValue = parFromQuery;
                break;
            case "single":
                if (parFromQuery == null || parFromQuery.Length == 0)
                {
                    return false;
                }
                else
                    parValue = Boolean.Parse(parFromQuery);
                break;
            case "mergedNode":
                if (parFromQuery == null)
                {
                    return "";
                }
                else
                    parValue = parFromQuery;
                break;
        };
        return parValue;
    }

    private bool IsEditMode()
    {
        // Edit mode for tree building comes from the query string, not from HiddenMode. It
        // therefore reflects the mode the page or callback URL was requested with, which
        // AdjustTree rewrites into group callback URLs.
        string mode = (string)GetParameter("mode");
        return mode.CompareTo("edit") == 0;
    }

    private void RequirePrivilege(string parName)
    {
        // Throws when the cached flag under the given session key is false.
        if (!(bool)GetSessionParameter(parName))
            throw new Exception("Missing privileges!");
    }

    /// <summary>
    /// Returns the cached Session value when one is present. Otherwise it computes the flag for one
    /// of the five known keys, stores it and returns it; for any other name the result is null.
    /// </summary>
    private object GetSessionParameter(string parName)
    {
        object parValue = Session[parName];
        if (parValue != null)
            return parValue;

        User user = UserData;
        switch (parName)
        {
            case DELETE_GRP:
                parValue = user.CheckPrivilege(Privilege.Name.WEBMEDIA_ASSETINVENTORY, 
                    Privilege.Activity.DELETE);
                Session[DELETE_GRP] = parValue;
                break;
            case INSERT_GRP:
                parValue = user.CheckPrivilege(Privilege.Name.WEBMEDIA_ASSETINVENTORY,
                    Privilege.Activity.ADD);
                Session[INSERT_GRP] = parValue;
                break;
            case DELETE_AI:
                parValue = HasDeleteAssetInvPrivilege();
                Session[DELETE_AI] = parValue;
                break;
            case EDIT_AI:
                parValue = HasEditAssetInvPrivilege();
                Session[EDIT_AI] = parValue;
                break;
            case INSERT_AI:
                parValue = HasInsertAssetInvPrivilege();
                Session[INSERT_AI] = parValue;
                break;
        }
        return parValue;
    }

    /// <summary>
    /// Rebuilds the direct children of an existing tree node. Groups get their subgroups, plus the
    /// virtual Unassigned group under the root, and in edit mode their store nodes. Nodes get their
    /// managed-object classes, classes get the objects of that class on their parent node, and
    /// objects get their properties. Each capped list adds a "More..." link when the buffer flags
    /// more entries.
    /// </summary>
    private void BuildTreeLevel(TreeViewNode parent, User user)
    {
        string nodeType = GetNodeType(parent.Value);
        int id = GetInt(parent.Value);
        string childType = "";
        ExtendedTreeNode[] enodes;
        if (nodeType == GROUPIDENTIFIER)
        {
            bool maxMembers;
            enodes = SharedBuffer.GetGroups(id, NODE2DISPLAY, out maxMembers, user);

            // manually include the Unassigned-group - as a virtual group
            if (id == 0)
            {
                ExtendedTreeNode unassNode = new ExtendedTreeNode();
                unassNode.Name = "Unassigned";
                unassNode.Id = Int32.MinValue;
                unassNode.Root = unassNode.Parent = 0;
                unassNode.IsEditable = Common.IsEditableGroup(0);
                List<ExtendedTreeNode> enodesList = new List<ExtendedTreeNode>(enodes);
                enodesList.Add(unassNode);
                enodes = enodesList.ToArray();
            }

            if (enodes.Length > 0)
                AddChildren(enodes, GROUPIDENTIFIER, parent);

            if (maxMembers)
            {
                TreeViewNode moreNode = new TreeViewNode();
                moreNode.Text = "More Groups...";
                SetId(moreNode);
                moreNode.Value = "GRP" + MORE;
                moreNode.NavigateUrl =
                    "../../etm/inventory/cmdb.asp?mode=search&sys_searchformname=SYS_ASSETINVENTORY_GROUP_SEARCH&sys_moclass=0&redirect=true";
                moreNode.Target = TARGET;
                parent.Nodes.Add(moreNode);
            }

            //store node
            if (IsEditMode())
            {
                maxMembers = false;
                List<ExtendedTreeNode> nodes = SharedBuffer.GetNodesByGroupid(NODE2DISPLAY, id, out maxMembers, user);
                if (nodes.Count > 0)
                    AddChildren(nodes, NODEIDENTIFIER, parent);

                if (maxMembers)
                {
                    TreeViewNode moreNode = new TreeViewNode();
                    moreNode.Text = "More...";
                    SetId(moreNode);
                    moreNode.Value = "NOD" + MORE;
                    moreNode.NavigateUrl = "Overview.aspx?" + "sys_groupid=" + id;
                    moreNode.Target = TARGET;
                    parent.Nodes.Add(moreNode);
                }
            }
        }
        else
        {
            List<ExtendedTreeNode> eList = new List<ExtendedTreeNode>();
            List<ExtendedTreeNode> mstypes;
            if (nodeType == NODEIDENTIFIER)
            {
                mstypes = SharedBuffer.GetMOTypes4Node(id, user);
                foreach (ExtendedTreeNode mstype in mstypes)
                    eList.Add(mstype);
                childType = MOCLASSIDENTIFIER;
            }
            else if (nodeType == MOCLASSIDENTIFIER)
            {
                // A class entry's own id is the class, and the node it belongs to is its parent in
                // the tree. For example, "MOC7" under "NOD42" asks for the class 7 objects on node
                // 42.
                int gparentId = GetInt(parent.ParentNode.Value); //node id
                eList = SharedBuffer.GetMOInstances4NodeWithMOType(user, gparentId, id);
                childType = MOIDENTIFIER;
            }
            else if (nodeType == MOIDENTIFIER)
            {
                eList = SharedBuffer.GetProperties4MO(id, user);
                childType = PROPERTYIDENTIFIER;
            }

            if (eList.Count > 0)
            {
                AddChildren(eList, childType, parent);
            }
        }
    }

    /// <summary>
    /// List overload that forwards to the array version.
    /// </summary>
    private void AddChildren(List<ExtendedTreeNode> list, string nodeType, TreeViewNode parent)
    {
        AddChildren(list.ToArray(), nodeType, parent);
    }

    /// <summary>
    /// Creates one child per item, with the prefix plus id as its value, turned into "NOC" for
    /// store nodes without children. Expandable types get a callback URL back to this page, and
    /// class entries also carry grandpaId, the parent node id. Expandable groups, nodes and classes
    /// link to Overview.aspx in the target frame. Clearing the parent's callback URL at the end
    /// stops the tree from fetching children it already has.
    /// </summary>
    private void AddChildren(ExtendedTreeNode[] list, string nodeType, TreeViewNode parent)
    {
        TreeViewNode child;
        int pId = GetInt(parent.Value);
        foreach (ExtendedTreeNode node in list)
        {
            child = new TreeViewNode();
            child.Text = node.Name;
            // Property icons are full paths, while other icons are names resolved through
            // WMImage.GetImageRD.
            if (node.Icon.Length > 0)
            {
                if (nodeType == PROPERTYIDENTIFIER) // icon path
                    child.ImageUrl = node.Icon;
                else // icon name
                    child.ImageUrl = WMImage.GetImageRD(node.Icon);

                child.ExpandedImageUrl = child.ImageUrl;
            }
            SetId(child);
            child.Value = nodeType + node.Id.ToString();
            if (nodeType == NODEIDENTIFIER && !node.AllowChildren)
                child.Value = child.Value.Replace(NODEIDENTIFIER, NODE_IDENTIFIER);

            if (IsCallbackNode(GetNodeType(child.Value)))
            {
                // For example, a class entry "MOC7" under "NOD42" in edit mode gets
                // "GroupTreeX.aspx?sys_parentref=MOC7&mode=edit&grandpaId=42".
                string cbUrl = "GroupTreeX.aspx?sys_parentref=" + child.Value + "&mode=" + GetParameter("mode");
                if (nodeType == MOCLASSIDENTIFIER)
                    cbUrl += "&grandpaId=" + parent.Value.Substring(3);
                child.ContentCallbackUrl = cbUrl;
            }

            if (node.IsSiteNode)
            {
                child.CssClass = "SilverTreeNode";
                child.HoverCssClass = "SilverTreeNode";
            }

            if (nodeType == GROUPIDENTIFIER || nodeType == NODEIDENTIFIER || nodeType == MOCLASSIDENTIFIER)
            {
                if (node.AllowChildren)
                {
                    int ownId = GetInt(child.Value);
                    child.NavigateUrl = "Overview.aspx";
                    if (nodeType == GROUPIDENTIFIER)
                    {
                        child.NavigateUrl += "?sys_groupid=" + ownId;
                        // Only groups with positive ids become renamable in place, so Unassigned
                        // and groups with ids of zero or below stay fixed.
                        if ((node.Id > 0) && (bool)GetSessionParameter(EDIT_AI))
                            child.EditingEnabled = true;
                    }
                    if (nodeType == NODEIDENTIFIER)
                        child.NavigateUrl += "?sys_nodeid=" + ownId;
                    if (nodeType == MOCLASSIDENTIFIER)
                        child.NavigateUrl += "?sys_nodeid=" + pId + "&sys_moclass=" + ownId;
                    child.Target = TARGET;
                }
            }
            parent.Nodes.Add(child);
        }
        parent.ContentCallbackUrl = "";
    }

    /// <summary>
    /// Counterpart of the node-based BuildTreeLevel that works from a value string. Given a
    /// subtree, the children go into it and its XML is written to the response with caching
    /// disabled. Given null, they go under TreeView1's root node. Class entries take their node id
    /// from the grandpaId query parameter, because no parent tree node exists in a callback
    /// request.
    /// </summary>
    private void BuildTreeLevel(string parentNodeValue, TreeView subTree, User user)
    {
        string nodeType = GetNodeType(parentNodeValue);
        int id = GetInt(parentNodeValue);
        string childType = "";
        ExtendedTreeNode[] enodes;
        if (nodeType == GROUPIDENTIFIER)
        {
            bool maxMembers;
            enodes = SharedBuffer.GetGroups(id, NODE2DISPLAY, out maxMembers, user);

            // manually include the Unassigned-group - as a virtual group
            if (id == 0)
            {
                ExtendedTreeNode unassNode = new ExtendedTreeNode();
                unassNode.Name = "Unassigned";
                unassNode.Id = Int32.MinValue;
                unassNode.Root = unassNode.Parent = 0;
                unassNode.IsEditable = Common.IsEditableGroup(0);

                List<ExtendedTreeNode> enodesList = new List<ExtendedTreeNode>(enodes);
                enodesList.Add(unassNode);
                enodes = enodesList.ToArray();
            }

            if (enodes.Length > 0)
                AddChildren(enodes, parentNodeValue, GROUPIDENTIFIER, subTree);

            if (maxMembers)
            {
                TreeViewNode moreNode = new TreeViewNode();
                moreNode.Text = "More Groups...";
                SetId(moreNode);
                moreNode.Value = "GRP" + MORE;
                moreNode.NavigateUrl =
                "../../etm/inventory/cmdb.asp?mode=search&sys_searchformname=SYS_ASSETINVENTORY_GROUP_SEARCH&sys_moclass=0&redirect=true";
                moreNode.Target = TARGET;
                if (subTree == null)
                    TreeView1.Nodes[0].Nodes.Add(moreNode);
                else
                    subTree.Nodes.Add(moreNode);
            }

            //store node
            if (IsEditMode())
            {
                maxMembers = false;
                List<ExtendedTreeNode> nodes = SharedBuffer.GetNodesByGroupid(NODE2DISPLAY, id, out maxMembers, user);

                if (nodes.Count > 0)
                    AddChildren(nodes, parentNodeValue, NODEIDENTIFIER, subTree);

                if (maxMembers)
                {
                    TreeViewNode moreNode = new TreeViewNode();
                    moreNode.Text = "More...";
                    SetId(moreNode);
                    moreNode.Value = "NOD" + MORE;
                    moreNode.NavigateUrl = "Overview.aspx?" + "sys_groupid=" + id;
                    moreNode.Target = TARGET;
                    if (subTree == null)
                        TreeView1.Nodes[0].Nodes.Add(moreNode);
                    else
                        subTree.Nodes.Add(moreNode);
                }
            }
        }
        else
        {
            List<ExtendedTreeNode> eList = new List<ExtendedTreeNode>();
            List<ExtendedTreeNode> mstypes;
            if (nodeType == NODEIDENTIFIER)
            {
                mstypes = SharedBuffer.GetMOTypes4Node(id, user);
                foreach (ExtendedTreeNode mstype in mstypes)
                    eList.Add(mstype);
                childType = MOCLASSIDENTIFIER;
            }
            else if (nodeType == MOCLASSIDENTIFIER)
            {
                int gparentId = Convert.ToInt32(GetParameter("grandpaId")); //node id
                eList = SharedBuffer.GetMOInstances4NodeWithMOType(user, gparentId, id);
                childType = MOIDENTIFIER;
            }
            else if (nodeType == MOIDENTIFIER)
            {
                eList = SharedBuffer.GetProperties4MO(id, user);
                childType = PROPERTYIDENTIFIER;
            }

            if (eList.Count > 0)
            {
                AddChildren(eList, parentNodeValue, childType, subTree);
            }
        }

        // Only the callback path passes a subtree. The response body is the subtree XML, which the
        // client tree loads as the children of the expanded entry.
        if (subTree != null)
        {
            Response.Write(subTree.GetXml());
            Response.Cache.SetNoStore();
        }
    }

    private void AddChildren(
        List<ExtendedTreeNode> nodeList,
        string parentValue,
        string nodeType,
        TreeView subTree)
    {
        AddChildren(nodeList.ToArray(), parentValue, nodeType, subTree);
    }

    /// <summary>
    /// Builds children the same way as the node-based AddChildren, except that icon names get the
    /// "nm/bitmaps/" prefix. Children are appended to the subtree or, when it is null, under
    /// TreeView1's root node. pId comes from the parent value string.
    /// </summary>
    private void AddChildren(
        ExtendedTreeNode[] list,
        string parentValue,
        string nodeType,
        TreeView subTree)
    {
        TreeViewNode child;
        int pId = GetInt(parentValue);
        foreach (ExtendedTreeNode node in list)
        {
            child = new TreeViewNode();
            child.Text = node.Name;
            if (node.Icon.Length > 0)
            {
                if (nodeType == PROPERTYIDENTIFIER) // icon path
                    child.ImageUrl = node.Icon;
                else // icon name
                    child.ImageUrl = "nm/bitmaps/" + node.Icon;

                child.ExpandedImageUrl = child.ImageUrl;
            }
            SetId(child);
            child.Value = nodeType + node.Id.ToString();
            if (nodeType == NODEIDENTIFIER && !node.AllowChildren)
                child.Value = child.Value.Replace(NODEIDENTIFIER, NODE_IDENTIFIER);

            if (IsCallbackNode(GetNodeType(child.Value)))
            {
                string cbUrl = "GroupTreeX.aspx?sys_parentref=" + child.Value + "&mode=" + GetParameter("mode");
                if (nodeType == MOCLASSIDENTIFIER)
                    cbUrl += "&grandpaId=" + parentValue.Substring(3);
                child.ContentCallbackUrl = cbUrl;
            }

            if (node.IsSiteNode)
            {
                child.CssClass = "SilverTreeNode";
                child.HoverCssClass = "SilverTreeNode";
            }

            if (nodeType == GROUPIDENTIFIER || nodeType == NODEIDENTIFIER || nodeType == MOCLASSIDENTIFIER)
            {
                if (node.AllowChildren)
                {
                    int ownId = GetInt(child.Value);
                    child.NavigateUrl = "Overview.aspx";
                    if (nodeType == GROUPIDENTIFIER)
                    {
                        child.NavigateUrl += "?sys_groupid=" + ownId;
                        if ((node.Id > 0) && (bool)GetSessionParameter(EDIT_AI))
                            child.EditingEnabled = true;
                    }
                    if (nodeType == NODEIDENTIFIER)
                        child.NavigateUrl += "?sys_nodeid=" + ownId;
                    if (nodeType == MOCLASSIDENTIFIER)
                        child.NavigateUrl += "?sys_nodeid=" + pId + "&sys_moclass=" + ownId;
                    child.Target = TARGET;
                }
            }
            
            if( subTree == null )
                TreeView1.Nodes[0].Nodes.Add(child);
            else
                subTree.Nodes.Add(child);
        }
    }

    /// <summary>
    /// Only property and childless-node entries are leaves; every other type gets a callback URL.
    /// </summary>
    private bool IsCallbackNode(string nodeType)
    {
        if (nodeType == PROPERTYIDENTIFIER || nodeType == NODE_IDENTIFIER)
            return false;
        return true;
    }

    /// <summary>
    /// Returns the first three characters, so "MOC7" gives "MOC". A value shorter than three
    /// characters throws.
    /// </summary>
    private string GetNodeType(string nodeValue)
    {
        return nodeValue.Substring(0, 3);
    }

    /// <summary>
    /// Returns the number after the prefix, so "GRP-2147483648" gives Int32.MinValue. "GRPmore"
    /// throws, which is why callers skip "more" values.
    /// </summary>
    private int GetInt(string nodeValue)
    {
        return System.Convert.ToInt32(nodeValue.Substring(3));
    }

    private bool IsRootGroup(TreeViewNode node)
    {
        // Compares the parent's DOM id with ROOT_ID.
        if (node.ParentNode != null && node.ParentNode.ID.CompareTo(ROOT_ID) == 0)
            return true;
        return false;
    }

    /// <summary>
    /// Store nodes of either kind may land only on groups, and managed objects only on "NOD"
    /// entries. Every other type is refused.
    /// </summary>
    private bool IsMoveAllowed(TreeViewNode movedNode, TreeViewNode oldParent, TreeViewNode newParent)
    {
        switch (GetNodeType(movedNode.Value))
        {
            case NODEIDENTIFIER: //department
                if (newParent.Value.StartsWith(GROUPIDENTIFIER))
                    return true;
                else
                    return false;
            case NODE_IDENTIFIER: //ci
                if (newParent.Value.StartsWith(GROUPIDENTIFIER))
                    return true;
                else
                    return false;
            case MOIDENTIFIER: //mo
                if (newParent.Value.StartsWith(NODEIDENTIFIER))
                    return true;
                else
                    return false;
        }
        return false;
    }

    /// <summary>
    /// True when both parents share the same depth-1 ancestor, compared by DOM id.
    /// </summary>
    private bool IsSameBaseGroup(TreeViewNode oldParent, TreeViewNode newParent)
    {
        TreeViewNode oldParentRoot = GetBaseGroupNode(oldParent);
        TreeViewNode newParentRoot = GetBaseGroupNode(newParent);
        if (oldParentRoot.ID.CompareTo(newParentRoot.ID) == 0)
            return true;
        return false;
    }

    /// <summary>
    /// Walks up the parents until depth 1, the level just under the root. The client script has an
    /// identical getBaseGroupNode.
    /// </summary>
    private TreeViewNode GetBaseGroupNode(TreeViewNode node)
    {
        if (node.Depth == 1)
            return node;
        return GetBaseGroupNode(node.ParentNode);
    }

    /// <summary>
    /// Adapts loaded entries to a mode change. Every group's callback URL is rewritten with the new
    /// mode so later expansions load matching content. In view mode, "NOD" entries are collected
    /// and removed after the loop, since a collection cannot change while it is enumerated. Removed
    /// entries are not descended into.
    /// </summary>
    private void AdjustTree(TreeViewNodeCollection nodes, bool isEditMode)
    {
        List<TreeViewNode> nodes2Delete = new List<TreeViewNode>();
        string mode;
        string nodeType;
        foreach (TreeViewNode node in nodes)
        {
            nodeType = GetNodeType(node.Value);
            if (nodeType == GROUPIDENTIFIER)
            {
                if (isEditMode)
                    mode = "edit";
                else
                    mode = "view";
                node.ContentCallbackUrl = "GroupTreeX.aspx?sys_parentref=" + node.Value + "&mode=" + mode;
            }
            else if (!isEditMode && nodeType == NODEIDENTIFIER)
            {
                nodes2Delete.Add(node);
                continue;
            }
            AdjustTree(node.Nodes, isEditMode);
        }

        foreach (TreeViewNode node in nodes2Delete)
            nodes.Remove(node);
    }

    /// <summary>
    /// Index 0 of GroupMenu1 and GroupMenu2 is the Reload item and is always left visible. Every
    /// later item is shown in edit mode and hidden in view mode, regardless of its enabled state.
    /// </summary>
    private void AdjustMenus(bool isEditMode)
    {
        //item count is to be increased by 1 when adding a search node item
        Menu[] menus = { GroupMenu1, GroupMenu2 };
        foreach (Menu menu in menus)
        {
            for (int i = 1; i < menu.Items.Count; i++)
            {
                if (!isEditMode)
                    menu.Items[i].Visible = false;
                else
                    menu.Items[i].Visible = true;
            }
        }
    }

    private bool EditModeAllowed()
    {
        // Edit mode needs any one of the five cached privileges, and the checks stop at the first
        // true one.
        bool hasPriv = (bool)GetSessionParameter(DELETE_GRP);
        if (hasPriv)
            return true;

        hasPriv = (bool)GetSessionParameter(INSERT_GRP);
        if (hasPriv)
            return true;

        hasPriv = (bool)GetSessionParameter(EDIT_AI);
        if (hasPriv)
            return true;

        hasPriv = (bool)GetSessionParameter(DELETE_AI);
        if (hasPriv)
            return true;

        hasPriv = (bool)GetSessionParameter(INSERT_AI);
        if (hasPriv)
            return true;

        return false;
    }

    private void SaveXmlTree()
    {
        // Persists the client-side tree as XML in the user's "xmlTree" text parameter. A failure
        // is reported through SendError with a localized prefix rather than thrown.
        string xmlTree = TreeView1.GetXml();
        try
        {
            ParameterFactory.SetUserTextparameter(UserData.Userdataref, "xmlTree", xmlTree);
        }
        catch (Exception ex)
        {
            SendError(WMDL.TextBuffer.Instance.GetTextByOriginalId(12901, UserData.Languageref) + ": " + ex.ToString());
        }
    }

    private string GetXmlTree()
    {
        // Reads that XML back for the reload path. An empty or missing value raises an exception
        // that is reported through SendError, and "" is returned.
        try
        {
            string xmlTree = ParameterFactory.GetUserTextparameter(UserData.Userdataref, "xmlTree");
            if (xmlTree == null || xmlTree.Length == 0)
                throw new Exception(WMDL.TextBuffer.Instance.GetTextByOriginalId(12902, UserData.Languageref));
            return xmlTree.ToString();
        }
        catch (Exception ex)
        {
            SendError(ex);
            return "";
        }
    }

    private void SetId(TreeViewNode node)
    {
        // Gives each new tree node a DOM id that stays unique for this user across requests. The
        // counter is read from the user's "lastSCTreeId" parameter, incremented and stored back,
        // so a last id of 57 gives "id58". It must first be set by SaveLastId(ROOT_ID) on a fresh
        // load; otherwise GetLastId throws.
        int id = GetLastId();
        id++;
        node.ID = "id" + id.ToString();
        SaveLastId(id);
    }

    private void SaveLastId(int id)
    {
        ParameterFactory.SetUserTextparameter(UserData.Userdataref, "lastSCTreeId", id.ToString());
    }

    private int GetLastId()
    {
        string lastId = ParameterFactory.GetUserTextparameter(UserData.Userdataref, "lastSCTreeId");
        if (lastId == null || lastId.Length == 0)
            throw new Exception(WMDL.TextBuffer.Instance.GetTextByOriginalId(12903, UserData.Languageref));
        return System.Convert.ToInt32(lastId);
    }

    private void RemoveAll(TreeViewNodeCollection nodes, string nodeValue)
    {
        // Removes entries with the given value anywhere below the collection. After a removal the
        // loop breaks because the collection has just changed. As a result, only one match per
        // sibling collection is removed, and the remaining siblings are not searched.
        foreach (TreeViewNode node in nodes)
        {
            if (node.Value.CompareTo(nodeValue) == 0)
            {
                node.ParentNode.Nodes.Remove(node);
                break;
            }
            RemoveAll(node.Nodes, nodeValue);
        }
    }

    private void WriteJSFunctions(StringBuilder sb)
    {
        // Emits the client functions as one script block. Localized texts from the text buffer and
        // constants such as TARGET, ROOT_ID and Int32.MinValue are spliced into JavaScript string
        // literals.
        string baseUrl = PageURL + "/../../";
        int langId = UserData.Languageref;
        TextBuffer textBuffer = TextBuffer.Instance;

        sb.AppendLine(@"//****************************************************************************" +
            @"**********************************");
        // setVisibility hides the sizer image when the page is not inside the frameset.
        sb.AppendLine(@"function setVisibility() {");
        sb.AppendLine(@"if(parent.document.getElementById(""Frameset"") == null) {");
        sb.AppendLine(@"var sizer = document.getElementById(""Sizer"");");
        sb.AppendLine(@"if(sizer != null)");
        sb.AppendLine(@"sizer.style.display = ""none"";");
        sb.AppendLine(@"}");
        sb.AppendLine(@"}");

        sb.AppendLine(@"");
        sb.AppendLine(@"function onLoad(sender, eventArgs) {");
        sb.AppendLine(@"TreeView1.render();");
        sb.AppendLine(@"}");
        sb.AppendLine(@"");
        // saveData stores the client state of the tree and all eight menus, so that a postback
        // carries their current state.
        sb.AppendLine(@"function saveData() {");
        sb.AppendLine(@"TreeView1.SaveData();");
        sb.AppendLine(@"RootMenu.SaveData();");
        sb.AppendLine(@"GroupMenu1.SaveData();");
        sb.AppendLine(@"GroupMenu2.SaveData();");
        sb.AppendLine(@"GroupMenu3.SaveData();");
        sb.AppendLine(@"NodeMenu.SaveData();");
        sb.AppendLine(@"Node_Menu.SaveData();");
        sb.AppendLine(@"MOMenu.SaveData();");
        sb.AppendLine(@"PropertyMenu.SaveData();");
        sb.AppendLine(@"}");

        // showContextMenu picks the menu for a right-clicked entry. Class entries, the Unassigned
        // group and "more" placeholders get none. "NOD" entries get NodeMenu, with only the
        // numeric id as context data. Everything else gets getMenu's choice, with the full value
        // as context data.
        sb.AppendLine(@"function showContextMenu(sender, eventArgs) { ");
        sb.AppendLine(@"var node = eventArgs.get_node(); ");
        sb.AppendLine(@"var nodeValue = node.get_value(); ");
        sb.AppendLine(@"var type = nodeValue.substring(0,3); ");
        sb.AppendLine(@"if(type == ""MOC"") ");
        sb.AppendLine(@"return false; "); //do not show menu for mo classes
        sb.AppendLine(@"var nId = nodeValue.substring(3); ");
        sb.AppendLine(@"if(nId == """ + Int32.MinValue + @""" || nId == ""more"") ");
        sb.AppendLine(@"return false; "); //scs unassigned scs and more nodes
        sb.AppendLine(@"if(type == ""NOD"") { ");
        sb.AppendLine(@"node.select(); ");
        sb.AppendLine(@"NodeMenu.showContextMenu(sender, eventArgs, nodeValue.substring(3)); ");
        sb.AppendLine(@"return; ");
        sb.AppendLine(@"} ");

        sb.AppendLine(@"var menu = getMenu(node, nId, type); ");
        sb.AppendLine(@"var mId = menu.get_id(); ");
        // For group menus, search is visible only at depth 1. Except on GroupMenu3, the assign,
        // new-node, change and delete items are disabled for the listed negative ids and enabled
        // for all others. Change and delete may be absent from a menu, so they are null-checked.
        sb.AppendLine(@"if(mId.substr(0,9) == 'GroupMenu') { ");
        sb.AppendLine(@"var mItem = menu.findItemById(""SearchNodeItem""); ");
        sb.AppendLine(@"if(node.get_depth() == 1) ");
        sb.AppendLine(@"mItem.set_visible(true); ");
        sb.AppendLine(@"else ");
        sb.AppendLine(@"mItem.set_visible(false); ");

        sb.AppendLine(@"var mType = mId.substr(9,1); ");
        sb.AppendLine(@"if(mType != ""3"") { //no site group menu ");
        sb.AppendLine(@"var menuItem1 = menu.findItemById(""AssignNodeItem""); ");
        sb.AppendLine(@"var menuItem2 = menu.findItemById(""NewNodeItem""); ");
        sb.AppendLine(@"var menuItem3 = menu.findItemById(""ChangeItem""); ");
        sb.AppendLine(@"var menuItem4 = menu.findItemById(""DeleteGroupItem""); ");
        sb.AppendLine(@"if(nId == ""-1"" || nId == ""-2"" || nId == ""-3"" || nId == ""-9"" || nId == ""-10"" || nId == ""-99"") {//root groups ");
        sb.AppendLine(@"menuItem1.set_enabled(false); ");
        sb.AppendLine(@"menuItem2.set_enabled(false); ");
        sb.AppendLine(@"if(menuItem3 != null) ");
        sb.AppendLine(@"menuItem3.set_enabled(false); ");
        sb.AppendLine(@"if(menuItem4 != null) ");
        sb.AppendLine(@"menuItem4.set_enabled(false); ");
        sb.AppendLine(@"} ");
        sb.AppendLine(@"else { ");
        sb.AppendLine(@"menuItem1.set_enabled(true); ");
        sb.AppendLine(@"menuItem2.set_enabled(true); ");
        sb.AppendLine(@"if(menuItem3 != null) ");
        sb.AppendLine(@"menuItem3.set_enabled(true); ");
        sb.AppendLine(@"if(menuItem4 != null) ");
        sb.AppendLine(@"menuItem4.set_enabled(true); ");
        sb.AppendLine(@"} ");
        sb.AppendLine(@"} //if no site group ");
        sb.AppendLine(@"} //if group menu ");
        sb.AppendLine(@"node.select(); ");
        sb.AppendLine(@"menu.showContextMenu(eventArgs.get_event(), nodeValue); ");
        sb.AppendLine(@"} ");
        // getMenu returns Node_Menu for "NOC", MOMenu for "MOI", PropertyMenu for "PRP" and
        // RootMenu for group id 0. Other groups get a menu chosen by the id of their depth-1
        // ancestor: -8 gives GroupMenu3, -3 or -99 gives GroupMenu2, and anything else gives
        // GroupMenu1.
        sb.AppendLine(@"function getMenu(n, nId, nType) { ");
        sb.AppendLine(@"if(nType == ""NOC"") ");
        sb.AppendLine(@"return Node_Menu; ");
        sb.AppendLine(@"if(nType == ""MOI"") ");
        sb.AppendLine(@"return MOMenu; ");
        sb.AppendLine(@"if(nType == ""PRP"") ");
        sb.AppendLine(@"return PropertyMenu; ");
        sb.AppendLine(@"if(nType == ""GRP"") { ");
        sb.AppendLine(@"if(nId == """ + ROOT_ID + @""") ");
        sb.AppendLine(@"return RootMenu; ");
        sb.AppendLine(@"var parentId = getBaseGroupNode(n).get_value().substring(3); ");
        sb.AppendLine(@"if(parentId == ""-8"") ");
        sb.AppendLine(@"return GroupMenu3; ");
        sb.AppendLine(@"if (parentId == ""-3"" || parentId == ""-99"") ");
        sb.AppendLine(@"return GroupMenu2; ");
        sb.AppendLine(@"return GroupMenu1; ");
        sb.AppendLine(@"} ");
        sb.AppendLine(@"} //getMenu ");

        sb.AppendLine(@"");
        // nodeMenuItemSelected saves state for items that post back and asks for confirmation
        // before delete or remove. Cancelling hides the menu and stops the selection.
        sb.AppendLine(@"function nodeMenuItemSelected(sender, ev) { ");
        sb.AppendLine(@"var menuItem = ev.get_item(); ");
        sb.AppendLine(@"if(menuItem.get_autoPostBackOnSelect()) ");
        sb.AppendLine(@"saveData(); ");
        sb.AppendLine(@"var menuItemId = menuItem.get_id(); ");
        sb.AppendLine(@"if (menuItemId == ""DeleteNodeItem"") ");
        sb.AppendLine(@"if(!confirm(""" + textBuffer.GetTextByOriginalId(12904, langId) + @""")) { ");
        sb.AppendLine(@"ev.set_cancel(true); ");
        sb.AppendLine(@"ev.get_item().get_parentMenu().hide(); ");
        sb.AppendLine(@"} ");
        sb.AppendLine(@"if (menuItemId == ""RemoveNodeItem"") ");
        sb.AppendLine(@"if(!confirm(""" + textBuffer.GetTextByOriginalId(12906, langId) + @""")) { ");
        sb.AppendLine(@"ev.set_cancel(true); ");
        sb.AppendLine(@"ev.get_item().get_parentMenu().hide(); ");
        sb.AppendLine(@"} ");
        sb.AppendLine(@"} //nodeMenuItemSelected ");

        sb.AppendLine(@"");
        // menuItemSelect does the same for the managed-object, group and property delete items.
        sb.AppendLine(@"function menuItemSelect(sender, ev) { ");
        sb.AppendLine(@"var menuItem = ev.get_item(); ");
        sb.AppendLine(@"if(menuItem.get_autoPostBackOnSelect()) ");
        sb.AppendLine(@"saveData(); ");
        sb.AppendLine(@"var menuItemId = menuItem.get_id(); ");
        sb.AppendLine(@"if (menuItemId == ""DeleteMOItem"") ");
        sb.AppendLine(@"if(!confirm(""" + textBuffer.GetTextByOriginalId(12904, langId) + @""")) { ");
        sb.AppendLine(@"ev.set_cancel(true); ");
        sb.AppendLine(@"ev.get_item().get_parentMenu().hide(); ");
        sb.AppendLine(@"} ");
        sb.AppendLine(@"if (menuItemId == ""DeleteGroupItem"") ");
        sb.AppendLine(@"if(!confirm(""" + textBuffer.GetTextByOriginalId(13130, langId) + @""")) { ");
        sb.AppendLine(@"ev.set_cancel(true); ");
        sb.AppendLine(@"ev.get_item().get_parentMenu().hide(); ");
        sb.AppendLine(@"} ");
        sb.AppendLine(@"if (menuItemId == ""DeletePropertyItem"") ");
        sb.AppendLine(@"if(!confirm(""" + textBuffer.GetTextByOriginalId(12905, langId) + @""")) { ");
        sb.AppendLine(@"ev.set_cancel(true); ");
        sb.AppendLine(@"ev.get_item().get_parentMenu().hide(); ");
        sb.AppendLine(@"} ");
        sb.AppendLine(@"} //menuItemSelect ");

        sb.AppendLine(@"");
        // beforeNodeRename rejects an empty name with an alert and cancels the rename.
        sb.AppendLine(@"function beforeNodeRename(sender, eventArgs) { ");
        sb.AppendLine(@"if(eventArgs.get_newText() == """") { ");
        sb.AppendLine(@"alert(""" + textBuffer.GetTextByOriginalId(12907, langId) + @""");");
        sb.AppendLine(@"eventArgs.set_cancel(true); ");
        sb.AppendLine(@"return; ");
        sb.AppendLine(@"} ");
        sb.AppendLine(@"} //beforeNodeRename ");

        sb.AppendLine(@"");
        sb.AppendLine(@"function getBaseGroupNode(selNode) { ");
        sb.AppendLine(@"if(selNode.get_depth() == 1) ");
        sb.AppendLine(@"return selNode; ");
        sb.AppendLine(@"var node = selNode.get_parentNode(); ");
        sb.AppendLine(@"node = getBaseGroupNode(node); ");
        sb.AppendLine(@"return node; ");
        sb.AppendLine(@"} //getBaseGroupNode ");

        sb.AppendLine(@"");
        // windowOpen opens the URL in the given frame and then posts back with HiddenPB set to
        // "tree". OnLoad then saves the tree XML that a later reloadpath request restores.
        sb.AppendLine(@"function windowOpen(url, target) { ");
        sb.AppendLine(@"window.open(url, target); ");
        sb.AppendLine(@"document.getElementById(""HiddenPB"").value = ""tree""; ");
        sb.AppendLine(@"TreeView1.postback(); ");
        sb.AppendLine(@"} ");

        sb.AppendLine(@"");
        // searchNode prompts for text and opens NodeGroups.aspx with the current mode, the group
        // id and the search text. From RootMenu the group id is 0, taken from "GRP0".
        sb.AppendLine(@"function searchNode(menu) { ");
        sb.AppendLine(@"var searchNode = window.prompt(""" + textBuffer.GetTextByOriginalId(12909, langId) + @":"", """") ");
        sb.AppendLine(@"if(searchNode == null || searchNode == """") ");
        sb.AppendLine(@"return false; ");
        sb.AppendLine(@"var groupValue = menu.get_contextData(); ");
        sb.AppendLine(@"var groupName; ");
        sb.AppendLine(@"if(menu == RootMenu) ");
        sb.AppendLine(@"groupName = ""*""; ");
        sb.AppendLine(@"else ");
        sb.AppendLine(@"groupName = TreeView1.get_selectedNode().get_text(); ");
        sb.AppendLine(@"windowOpen(""./NodeGroups.aspx?mode="" + getMode() + ""&sys_groupid=""+groupValue.substring(3)+""&sys_node=""+searchNode, """ + TARGET + @"""); ");
        sb.AppendLine(@"} //searchNode ");

        sb.AppendLine(@"");
        // newNode and openAssignDialog pass the selected entry's path as reloadpath, in the
        // comma-separated form that GetPathAsIntArray parses.
        sb.AppendLine(@"function newNode(menu) { ");
        sb.AppendLine(@"var nodeValue = menu.get_contextData(); ");
        sb.AppendLine(@"var path = getPath(TreeView1.get_selectedNode()); ");
        sb.AppendLine(@"windowOpen(""" + baseUrl + @"etm/inventory/cmdb.asp?mode=createNodeAll&reloadpath=""+path+""&sys_moclass=0&sys_groupid=""+nodeValue.substring(3), """ + TARGET + @"""); ");
        sb.AppendLine(@"} //newNode ");

        sb.AppendLine(@"");
        sb.AppendLine(@"function openAssignDialog(menu) { ");
        sb.AppendLine(@"var nodeValue = menu.get_contextData(); ");
        sb.AppendLine(@"var path = getPath(TreeView1.get_selectedNode()); ");
        sb.AppendLine(@"windowOpen(""./NodeAssign.aspx?reloadpath=""+path+""&sys_groupid=""+nodeValue.substring(3), ""rtcSubtree""); ");
        sb.AppendLine(@"} //openAssignDialog ");

        sb.AppendLine(@"");
        sb.AppendLine(@"function showHist(menu) { ");
        sb.AppendLine(@"var nodeValue = menu.get_contextData(); ");
        sb.AppendLine(@"window.open(""./NodeChange.aspx?sys_groupid=""+nodeValue.substring(3), """ + TARGET + @"""); ");
        sb.AppendLine(@"} ");

        sb.AppendLine(@"");
        sb.AppendLine(@"function nodeDetails(menu, more) { ");
        sb.AppendLine(@"var nodeValue = menu.get_contextData(); ");
        sb.AppendLine(@"if(!more) ");
        sb.AppendLine(@"windowOpen(""NodeDetails.aspx?mode="" + getMode() + ""&sys_nodeid=""+nodeValue.substring(3), """ + TARGET + @"""); ");
        sb.AppendLine(@"else ");
        sb.AppendLine(@"windowOpen(""NodeOverview.aspx?mode="" + getMode() + ""&sys_nodeid=""+nodeValue.substring(3), """ + TARGET + @"""); ");
        sb.AppendLine(@"} //nodeDetails ");

        sb.AppendLine(@"");
        // getPath builds the comma list from depth 1 down to the entry and drops the trailing
        // comma, so GRP5 > GRP12 > NOD42 gives "5,12,42".
        sb.AppendLine(@"function getPath(node) { ");
        sb.AppendLine(@"var pth = ''; ");
        sb.AppendLine(@"pth = getPath4Node(node, pth); ");
        sb.AppendLine(@"return pth.substring(0, pth.length - 1); ");
        sb.AppendLine(@"} ");

        sb.AppendLine(@"");
        sb.AppendLine(@"function getPath4Node(node, p) { ");
        sb.AppendLine(@"if(node.get_depth() > 0) { ");
        sb.AppendLine(@"var id = node.get_value().substring(3); ");
        sb.AppendLine(@"p = id + ',' + p; ");
        sb.AppendLine(@"return getPath4Node(node.get_parentNode(), p); ");
        sb.AppendLine(@"} else ");
        sb.AppendLine(@"return p; ");
        sb.AppendLine(@"} ");

        sb.AppendLine(@"");
        // merge opens NodeGroups.aspx for the node id that NodeMenu holds as its context data.
        sb.AppendLine(@"function merge() { ");
        sb.AppendLine(@"var nodeId = NodeMenu.getContextData(); ");
        sb.AppendLine(@"windowOpen(""NodeGroups.aspx?sys_nodeid=""+nodeId+""&do=mergeNode"", """ + TARGET + @"""); ");
        sb.AppendLine(@"} //merge ");

        sb.AppendLine(@"");
        // For an object, the node id comes from the grandparent of the selected entry (object
        // under class under node), and the object id comes from MOMenu's context data.
        sb.AppendLine(@"function addKB4MO(forMO) { ");
        sb.AppendLine(@"var url = """ + baseUrl + @"etm/kb/kb.asp?gaction=editform&sys_kbtyperef=5&sys_cmdb_node="";");
        sb.AppendLine(@"var nodeValue; ");
        sb.AppendLine(@"if(!forMO) { ");
        sb.AppendLine(@"nodeValue = NodeMenu.get_contextData(); ");
        sb.AppendLine(@"url += nodeValue.substring(3); ");
        sb.AppendLine(@"} ");
        sb.AppendLine(@"else { ");
        sb.AppendLine(@"nodeValue = TreeView1.get_selectedNode().get_parentNode().get_parentNode().get_value(); ");
        sb.AppendLine(@"url += nodeValue.substring(3); ");
        sb.AppendLine(@"var moValue = MOMenu.get_contextData(); ");
        sb.AppendLine(@"url += ""&sys_cmdb_mo="" + moValue.substring(3); ");
        sb.AppendLine(@"} ");
        sb.AppendLine(@"windowOpen(url, """ + TARGET + @"""); ");
        sb.AppendLine(@"} //addKB ");

        sb.AppendLine(@"");
        sb.AppendLine(@"function searchKB4MO(forMO) { ");
        sb.AppendLine(@"var url = """ + baseUrl + @"etm/kb/kb.asp?gaction=searchcmdb&sys_cmdb_node="";");
        sb.AppendLine(@"var nodeValue; ");
        sb.AppendLine(@"if(!forMO) { ");
        sb.AppendLine(@"nodeValue = NodeMenu.get_contextData(); ");
        sb.AppendLine(@"url += nodeValue.substring(3); ");
        sb.AppendLine(@"} ");
        sb.AppendLine(@"else { ");
        sb.AppendLine(@"nodeValue = TreeView1.get_selectedNode().get_parentNode().get_parentNode().get_value(); ");
        sb.AppendLine(@"url += nodeValue.substring(3); ");
        sb.AppendLine(@"var moValue = MOMenu.get_contextData(); ");
        sb.AppendLine(@"url += ""&sys_cmdb_mo="" + moValue.substring(3); ");
        sb.AppendLine(@"} ");
        sb.AppendLine(@"windowOpen(url, """ + TARGET + @"""); ");
        sb.AppendLine(@"} //searchKB ");

        sb.AppendLine(@"");
        // showCIRel and showMO open their page with window.open directly, so unlike windowOpen
        // they trigger no postback and no tree save.
        sb.AppendLine(@"function showCIRel(menu) {");
        sb.AppendLine(@"var nodeValue = menu.get_contextData();");
        sb.AppendLine(@"var url = ""CIRelationConfig.aspx?sys_ciId=""+nodeValue.substring(3);");
        sb.AppendLine(@"window.open(url, """ + TARGET + @""");");
        sb.AppendLine(@"} //showCIRel");
        sb.AppendLine(@"");
        sb.AppendLine(@"function showMO() { ");
        sb.AppendLine(@"var nodeValue = MOMenu.get_contextData(); ");
        sb.AppendLine(@"window.open(""NodeOverview.aspx?sys_moid=""+nodeValue.substring(3), """ + TARGET + @"""); ");
        sb.AppendLine(@"} //showMO ");

        sb.AppendLine(@"");
        sb.AppendLine(@"function editMO() { ");
        sb.AppendLine(@"var nodeValue = MOMenu.get_contextData(); ");
        sb.AppendLine(@"var path = getPath(TreeView1.get_selectedNode()); ");
        sb.AppendLine(@"windowOpen(""" + baseUrl + @"etm/inventory/cmdb.asp?mode=editMO&reloadpath=""+path+""&sys_moid=""+nodeValue.substring(3), """ + TARGET + @"""); ");
        sb.AppendLine(@"} //editMO ");

        sb.AppendLine(@"");
        // getMode returns HiddenMode's value, the current mode as last set on the server.
        sb.AppendLine(@"function getMode() { ");
        sb.AppendLine(@"var elem = document.getElementById(""HiddenMode""); ");
        sb.AppendLine(@"var mode = elem.value; ");
        sb.AppendLine(@"return mode; ");
        sb.AppendLine(@"} //getMode ");

        sb.AppendLine(@"");
        // toggleSize switches the frameset's first column between the min and max widths and hides
        // the form while it is narrow. Any error is shown in an alert.
        sb.AppendLine(@"function toggleSize(min, max) { ");
        sb.AppendLine(@"try { ");
        sb.AppendLine(@"if (parent.document.getElementById(""Frameset"").cols != min + "",*"") { ");
        sb.AppendLine(@"document.getElementById(""form2"").style.visibility = ""hidden""; ");
        sb.AppendLine(@"parent.document.getElementById(""Frameset"").cols = min + "",*""; ");
        sb.AppendLine(@"document.getElementById(""Sizer"").alt = ""Normal""; ");
        sb.AppendLine(@"document.getElementById(""Sizer"").src = ""../../WMNT/img/window_sidebar.gif""; ");
        sb.AppendLine(@"   } else { ");
        sb.AppendLine(@"document.getElementById(""form2"").style.visibility = ""visible""; ");
        sb.AppendLine(@"parent.document.getElementById(""Frameset"").cols = max + "",*""; ");
        sb.AppendLine(@"document.getElementById(""Sizer"").alt = ""Small""; ");
        sb.AppendLine(@"document.getElementById(""Sizer"").src = ""../../WMNT/img/window_sidebar.gif""; ");
        sb.AppendLine(@"} ");
        sb.AppendLine(@"} catch(e) { ");
        sb.AppendLine(@"alert(""Exception: "" + e); ");
        sb.AppendLine(@"} ");
        sb.AppendLine(@"} //toggleSize ");
        sb.AppendLine(@"//******************************************************************************" +
            @"********************************");
    }
}
