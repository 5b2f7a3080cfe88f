/*
 * Lets a user with asset inventory rights build two trees of management object classes and their
 * properties, one for editing and one for viewing, and store them as system parameters. The first
 * full request checks the view privilege and caches the insert, edit and delete flags and both
 * class lists in Session. It then builds both trees from the stored configuration. A right-click
 * runs client script that sends the node id, depth and tree id to CallBack1, which fills Menu1 for
 * that depth and records the tree in Session. Picking a menu item posts back to
 * Menu1_ItemSelected, which adds or removes nodes and copies additions made in the edit tree into
 * the view tree. Saving writes each tree as a delimited string and as XML, and moved nodes are
 * rebuilt by the NodeMoved handler within limits set by client script.
 */
using System;
using System.Configuration;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;
using System.Collections.Generic;

using RT.Web.Controls;

using TELVAVEL.WMDL;
using SharedBuffer = TELVAVEL.WMDL.SharedBuffer;
using static TELVAVEL.WMDL.Privilege;

using ComponentArt.Web.UI;
using NMDB;

using nmwebmap;

using TreeView = ComponentArt.Web.UI.TreeView;
using Menu = ComponentArt.Web.UI.Menu;
using MenuItem = ComponentArt.Web.UI.MenuItem;
using Parameter = TELVAVEL.WMDL.Parameter;


/// <summary>
/// Script for Management Object Configuration Settings page
/// </summary>
public partial class _MOConfig : RTPage
{
    /// <summary>
    /// Session key for the class list shown in the view tree's add menus; ComponentInit fills it
    /// from GetMOClasses(false), and GetSessionParameter reloads it if the entry is missing.
    /// </summary>
    private const string VIEW_MOC = "viewMOClasses";
    /// <summary>
    /// Session key for the edit tree's class list, filled from GetMOClasses(true); AddAll also
    /// copies this list into the view tree when it is run on the edit tree.
    /// </summary>
    private const string EDIT_MOC = "editMOClasses";

    #region Methods overriden

    /// <summary>
    /// Checks if user has asset inventory license
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    public override bool HasLicense(out int id)
    {
        // The page is gated on the asset inventory license; the out id is whatever LicenseFactory
        // reports for that check.
        return TELVAVEL.WMDL.LicenseFactory.HasAssetInventoryManagementLicense(out id, Session);
    }

    /// <summary>
    /// OnInit
    /// </summary>
    /// <param name="e"></param>
    protected override void OnInit(EventArgs e)
    {
        // Handlers are attached in OnInit, before postback and callback events are raised; the two
        // save buttons share one click handler, and the two trees share one NodeMoved handler,
        // which tells them apart by sender.
        CallBack1.Callback += new CallBack.CallbackEventHandler(CallBack1_Callback);
        Menu1.ItemSelected += new Menu.ItemSelectedEventHandler(Menu1_ItemSelected);
        SaveButton1.Click += new EventHandler(SaveButton_Click);
        SaveButton2.Click += new EventHandler(SaveButton_Click);
        EditTree.NodeMoved += new TreeView.NodeMovedEventHandler(TreeView_NodeMoved);
        ViewTree.NodeMoved += new TreeView.NodeMovedEventHandler(TreeView_NodeMoved);

        base.OnInit(e);
    }

    /// <summary>
    /// OnLoad
    /// </summary>
    /// <param name="e"></param>
    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);

        // Asks browsers and proxies not to store the response, so a cached copy of the trees is
        // not shown again.
        Response.Cache.SetNoStore();

        // Setup runs only on the first full request: regular postbacks, UpdatePanel partial
        // postbacks and CallBack1 callbacks skip it and work with the trees they already have.
        if (!IsPostBack && !ScriptManager1.IsInAsyncPostBack && !CallBack1.CausedCallback)
        {
            User user = UserData;
            TextBuffer textBuffer = TextBuffer.Instance;

            // privilege declarations
            //
            bool hasViewAssetInvPrivilege = HasViewAssetInvPrivilege();

            // Without the view privilege the user is redirected to the missing-privilege page,
            // with the privilege name and the numeric View activity in the query string.
            if (!hasViewAssetInvPrivilege)
            {
                Response.Redirect("../common/MissingPrivilege.aspx?privilege="
                    + Privilege.Name.AssetInventoryManagementPrivilege
                    + "&activity=" + (int)Privilege.Activity.View, true);
                return;

            }

            Title = textBuffer.GetTextByOriginalId((int)StringResource.Name.MO_DYNAMIC_CLASSES, user.Languageref);

            AddStyles();

            // The three rights are stored in Session because callbacks and postbacks skip this
            // block; they are read back through GetSessionParameter, which recomputes any flag
            // that is no longer in Session.
            bool deleteAssetInv = UserData.CheckPrivilege("SC_ASSETINVENTORY", Activity.Delete);
            bool insertAssetInv = UserData.CheckPrivilege("SC_ASSETINVENTORY", Activity.Insert);
            bool editAssetInv = UserData.CheckPrivilege("SC_ASSETINVENTORY", Activity.Modify);

            Session["deleteAssetInv"] = deleteAssetInv;
            Session["insertAssetInv"] = insertAssetInv;
            Session["editAssetInv"] = editAssetInv;
            
            // Builds the trees and labels and turns the save buttons on or off from the flags just
            // computed.
            ComponentInit(deleteAssetInv, insertAssetInv, editAssetInv, user, textBuffer);
        }
    }

    /// <summary>
    /// OnPreRender
    /// </summary>
    /// <param name="e"></param>
    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);

        // The script block is registered only on the first full request, under a fixed key so it
        // is never added twice; it defines the client functions that the trees, CallBack1 and
        // Menu1 call.
        if (!IsPostBack && !ScriptManager1.IsInAsyncPostBack && !Page.ClientScript.IsClientScriptBlockRegistered("MOConfigScript"))
        {
            StringBuilder sb = new StringBuilder();
            WriteJSFunctions(sb);
            Page.ClientScript.RegisterClientScriptBlock(this.GetType(), "MOConfigScript", sb.ToString(), true);
        }
    }

    #endregion Methods overriden

    /// <summary>
    /// CallBack1_Callback
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void CallBack1_Callback(object sender, ComponentArt.Web.UI.CallBackEventArgs e)
    {
        // Parameters come from the client's loadContextMenu in the order node id, depth, tree id;
        // any tree id other than "EditTree" is treated as the view tree.
        bool isEditTree;
        if (e.Parameters[2].CompareTo("EditTree") == 0)
        {
            // The tree is kept in Session because the later Menu1 postback carries only the chosen
            // item, not the tree the menu was opened on.
            Session["contextTree"] = EditTree.ID;
            isEditTree = true;
        }
        else
        {
            Session["contextTree"] = ViewTree.ID;
            isEditTree = false;
        }

        // Fills Menu1 with the items that fit the clicked depth; the node id is needed at depth 1
        // to list that class's properties.
        AddMenuItems(e.Parameters[0], e.Parameters[1], isEditTree);

        // Menu1 is rendered into the callback output, and the client's onCallbackComplete then
        // shows it at the stored mouse position.
        Menu1.RenderControl(e.Output);
    }
    
    /// <summary>
    /// Menu1_ItemSelected
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void Menu1_ItemSelected(object sender, ComponentArt.Web.UI.MenuItemEventArgs e)
    {
        // For class and property entries the Value is the numeric id as text; for the "*" entries
        // it is int.MinValue as text.
        string moId = ((NavigationNode)e.Item).Value;
        string menuItemId = ((NavigationNode)e.Item).ID;

        TreeView tree;
        // Set by CallBack1_Callback when the context menu was opened; it decides which tree the
        // action applies to.
        string contextTreeId = (string)Session["contextTree"];
        bool isEditTree = false;
        if (contextTreeId.CompareTo("EditTree") == 0)
        {
            tree = EditTree;
            isEditTree = true;
        }
        else
        {
            tree = ViewTree;
        }

        // The client selected this node by id before firing the callback, so it is the node the
        // menu was opened on.
        TreeViewNode selectedNode = tree.SelectedNode;
        TreeViewNode selectedNodeOther = null;
        if (isEditTree)
        {
            // Nodes copied into the view tree keep their IDs, so the matching view node is found
            // by the same ID; it is null when the view tree has no such node.
            selectedNodeOther = ViewTree.FindNodeById(selectedNode.ID);
        }

        // All four delete actions change only the tree in context and return at once; the matching
        // node in the other tree is left as it is.
        if (((NavigationNode)e.Item).ID == "DeleteMOItem")
        {
            selectedNode.ParentNode.Nodes.Remove(selectedNode);
            return;
        }

        if (((NavigationNode)e.Item).ID == "DeleteMOsItem")
        {
            selectedNode.Nodes.Clear();
            return;
        }

        if (((NavigationNode)e.Item).ID == "DeletePropItem")
        {
            selectedNode.ParentNode.Nodes.Remove(selectedNode);
            return;
        }
        if (((NavigationNode)e.Item).ID == "DeletePropsItem")
        {
            selectedNode.Nodes.Clear();
            return;
        }

        // Null for top-level entries such as AddAllItem; for entries inside an Add submenu it is
        // AddMOItem or AddPropItem, which decides whether classes or properties are added.
        MenuItem parentItem = e.Item.ParentItem;

        // AddAll replaces every class under the root with the cached list and the properties of
        // each class.
        if (((NavigationNode)e.Item).ID == "AddAllItem")
        {
            List<IdNameStrValueItem> vct;
            if (isEditTree)
            {
                vct = (List<IdNameStrValueItem>)GetSessionParameter(EDIT_MOC);
            }
            else
            {
                vct = (List<IdNameStrValueItem>)GetSessionParameter(VIEW_MOC);
            }
            AddAll(tree, vct);
            // When run on the edit tree, the view tree is also rebuilt from the edit class list,
            // so both trees end up the same.
            if (tree.ID.CompareTo(EditTree.ID) == 0)
            {
                AddAll(ViewTree, vct);
            }
        }

        // The "*" entry means "add all": the selected node's children are replaced by every entry
        // of the same submenu, and so are those of its view tree match when the action comes from
        // the edit tree.
        if (((NavigationNode)e.Item).Value == int.MinValue.ToString())
        {
            selectedNode.Nodes.Clear();
            if (isEditTree && selectedNodeOther != null)
            {
                selectedNodeOther.Nodes.Clear();
            }

            foreach (MenuItem mi in parentItem.Items)
            {
                // Position 0 holds the "*" entry itself, so it is skipped.
                if (parentItem.Items.IndexOf(mi) == 0)
                    continue;

                TreeViewNode tvn = new TreeViewNode();
                tvn.Value = ((NavigationNode)mi).Value;
                // Class nodes take the class id as ID, while property nodes take
                // "classValue_propertyValue". For example, properties 5 and 7 added to class 3 get
                // IDs "3_5" and "3_7", so the same property under different classes has different
                // IDs.
                if (((NavigationNode)parentItem).ID == "AddMOItem")
                    tvn.ID = ((NavigationNode)mi).Value;
                else
                    tvn.ID = ((NavigationNode)selectedNode).Value + "_" + ((NavigationNode)mi).Value;
                tvn.Text = ((NavigationNode)mi).Text;
                string imageUrl = mi.Look.LeftIconUrl;
                if (imageUrl != null && imageUrl != String.Empty)
                {
                    tvn.ImageUrl = imageUrl;
                }
                tvn.ExpandedImageUrl = tvn.ImageUrl;
                selectedNode.Nodes.Add(tvn);

                // A copy goes into the view tree only when the menu came from the edit tree and
                // the view tree has a node with the same ID.
                if (isEditTree && selectedNodeOther != null)
                {
                    TreeViewNode tvn1 = new TreeViewNode();
                    tvn1.ID = tvn.ID;
                    tvn1.Value = tvn.Value;
                    tvn1.Text = tvn.Text;
                    tvn1.ImageUrl = tvn.ImageUrl;
                    tvn1.ExpandedImageUrl = tvn.ExpandedImageUrl;
                    selectedNodeOther.Nodes.Add(tvn1);
                }
            }

            selectedNode.ExpandAll();
            if (selectedNodeOther != null)
            {
                selectedNodeOther.ExpandAll();
            }
        }

        else
        {
            // A single class or property was picked; each branch adds nothing if a node with the
            // target ID already exists.
            if (parentItem != null)
            {
                if (((NavigationNode)parentItem).ID == "AddMOItem")
                {
                    // The ID search covers the whole tree, so a class already present is not added
                    // again.
                    if (!ExistNode(moId, tree))
                    {
                        TreeViewNode tvn = new TreeViewNode();
                        tvn.ID = moId;
                        tvn.Value = moId;
                        tvn.Text = ((NavigationNode)e.Item).Text;
                        string imageUrl = ((BaseMenuItem)e.Item).Look.LeftIconUrl;
                        if (imageUrl != null && imageUrl != System.String.Empty)
                        {
                            tvn.ImageUrl = imageUrl;
                        }
                        tvn.ExpandedImageUrl = tvn.ImageUrl;

                        // New classes always go under the root node, whatever node was selected.
                        TreeViewNode root = tree.Nodes[0];
                        root.Nodes.Add(tvn);
                        if (!root.Expanded)
                        {
                            root.ExpandAll();
                        }

                        // The view tree gets the class only when it is missing there; if the class
                        // already existed in the edit tree, neither tree changes.
                        if (isEditTree && !ExistNode(moId, ViewTree))
                        {
                            TreeViewNode tvn1 = new TreeViewNode();
                            tvn1.ID = tvn.ID;
                            tvn1.Value = tvn.Value;
                            tvn1.Text = tvn.Text;
                            tvn1.ImageUrl = tvn.ImageUrl;
                            tvn1.ExpandedImageUrl = tvn.ExpandedImageUrl;

                            root = ViewTree.Nodes[0];
                            root.Nodes.Add(tvn1);
                            if (!root.Expanded)
                            {
                                root.ExpandAll();
                            }
                        }
                    }
                }

                if (e.Item.ParentItem != null && ((NavigationNode)e.Item.ParentItem).ID == "AddPropItem")
                {
                    String propertyId = ((NavigationNode)e.Item).Value;
                    // The ID combines the class node's Value and the property id, for example
                    // "12_4"; the duplicate check uses this combined ID, so one property can sit
                    // under several classes.
                    string value_ = ((NavigationNode)selectedNode).Value + "_" + propertyId;
                    if (!ExistNode(value_, tree))
                    {
                        TreeViewNode tvn = new TreeViewNode();
                        tvn.ID = value_;
                        tvn.Value = propertyId;
                        tvn.Text = ((NavigationNode)e.Item).Text;
                        string imageUrl = ((BaseMenuItem)e.Item).Look.LeftIconUrl;
                        if (imageUrl != null && imageUrl != System.String.Empty)
                        {
                            tvn.ImageUrl = imageUrl;
                        }
                        tvn.ExpandedImageUrl = tvn.ImageUrl;
                        selectedNode.Nodes.Add(tvn);

                        if (!selectedNode.Expanded)
                        {
                            selectedNode.ExpandAll();
                        }

                        // Copying into the view tree needs its matching class node to exist and
                        // the combined ID to be absent there.
                        if (isEditTree && selectedNodeOther != null && !ExistNode(value_, ViewTree))
                        {
                            TreeViewNode tvn1 = new TreeViewNode();
                            tvn1.ID = tvn.ID;
                            tvn1.Value = tvn.Value;
                            tvn1.Text = tvn.Text;
                            tvn1.ImageUrl = tvn.ImageUrl;
                            tvn1.ExpandedImageUrl = tvn.ExpandedImageUrl;
                            selectedNodeOther.Nodes.Add(tvn1);
                            if (!selectedNodeOther.Expanded)
                            {
                                selectedNodeOther.ExpandAll();
                            }
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// button Save_Click
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void SaveButton_Click(object sender, EventArgs e)
    {
        // GetSessionParameter recomputes a flag that is missing from Session, so these casts
        // always get a bool.
        bool insertAssetInv = (bool)GetSessionParameter("insertAssetInv");
        bool editAssetInv = (bool)GetSessionParameter("editAssetInv");
        bool deleteAssetInv = (bool)GetSessionParameter("deleteAssetInv");
        // Saving needs all three rights; without them the click does nothing and no message is
        // shown.
        if (!insertAssetInv || !editAssetInv || !deleteAssetInv)
        {
            return;
        }

        try
        {
            // Each tree is stored twice under the same parameter: once as a compact string (Save)
            // and once as XML (SaveXML). Both writes log their own errors and then rethrow them.
            Label1.Text = String.Empty;
            // The edit tree is written before the view tree; an exception in any write skips the
            // rest and goes to the catch, so some parameters may already be stored when others are
            // not.
            Save(EditTree);
            Save(ViewTree);
            SaveXML(EditTree);
            SaveXML(ViewTree);

            // In the code shown nothing writes Label1 after it is cleared, so when all four writes
            // succeed the saved text is shown on both labels.
            if (Label1.Text == String.Empty || Label1.Text == TextBuffer.Instance.GetTextByOriginalId((int)StringResource.Name.ERROR_SAVING, UserData.Languageref))
                Label1.Text = Label2.Text = TextBuffer.Instance.GetTextByOriginalId((int)StringResource.Name.SAVED, UserData.Languageref);
            else
                Label1.Text = Label2.Text = TextBuffer.Instance.GetTextByOriginalId((int)StringResource.Name.ERROR_SAVING, UserData.Languageref);
        }
        catch (Exception ex)
        {
            // The exception message, when there is one, is added in parentheses after the
            // localized text and shown on both labels.
            string error = ex.Message;
            error = error != null ? " (" + error + ")" : "";
            Label1.Text = Label2.Text = TextBuffer.Instance.GetTextByOriginalId(13036, UserData.Languageref) + error;
        }
    }

    #region EventHandlers

    /// <summary>
    /// TreeView_NodeMoved
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    void TreeView_NodeMoved(object sender, TreeViewNodeMovedEventArgs e)
    {
        // The client's nodeBeforeMove allows a class to be dropped only onto another class, and a
        // property only onto another property of the same class. The drop makes the node a child
        // of the target, and this handler moves a copy back to the sibling position just before
        // the target.
        TreeView tree = (TreeView)sender;

        User user = UserData;
        int languageRef = user.Languageref;
        TreeViewNode movedNode = e.Node;
        TreeViewNode newParent = movedNode.ParentNode;
        TreeViewNode oldParent = e.OldParent;

        // Old parent at depth 0 means a class node was moved. For example, with root [A,B,C],
        // dropping C on A makes it A's child; removing it and inserting a copy at A's index 0
        // gives [C,A,B].
        if (oldParent.Depth == 0)
        {
            TreeViewNode tvn = new TreeViewNode();
            tvn.ID = movedNode.ID;
            tvn.Value = tvn.ID;
            tvn.Text = movedNode.Text;
            tvn.ImageUrl = movedNode.ImageUrl;
            tvn.ExpandedImageUrl = movedNode.ExpandedImageUrl;
            tvn.Expanded = movedNode.Expanded;

            // The moved node's children are captured before it is detached, so the class keeps its
            // properties once they are added to the copy.
            TreeViewNodeCollection tvnc = movedNode.Nodes;
            
            newParent.Nodes.Remove(movedNode);
            tree.Nodes[0].Nodes.Insert(tree.Nodes[0].Nodes.IndexOf(newParent), tvn);

            foreach (TreeViewNode n in tvnc)
            {
                tvn.Nodes.Add(n);
            }

            // The target class briefly held the moved node as a child, so it is collapsed again
            // after the node is removed.
            newParent.Expanded = false;
        }
        else if (oldParent.Depth == 1)
        {

            TreeViewNode tvn = new TreeViewNode();
            tvn.ID = movedNode.ID;
            tvn.Value = movedNode.Value;
            tvn.Text = movedNode.Text;
            tvn.ImageUrl = movedNode.ImageUrl;
            tvn.ExpandedImageUrl = movedNode.ExpandedImageUrl;

            newParent.Nodes.Remove(movedNode);
            oldParent.Nodes.Insert(oldParent.Nodes.IndexOf(newParent), tvn);
        }

        tree.SelectedNode = movedNode;

    }

    #endregion EventHandlers

    #region PageInit methods

    /// <summary>
    /// AddStyles
    /// </summary>
    private void AddStyles()
    {
        // Adds the shared base, menu and tree stylesheets to the page.
        AddStylesheet("../style/baseStyle.css");
        AddStylesheet("../style/menuStyle.css");
        AddStylesheet("../style/treeStyle.css");
    }

    /// <summary>
    /// ComponentInit
    /// </summary>
    /// <param name="deleteAssetInv"></param>
    /// <param name="insertAssetInv"></param>
    /// <param name="editAssetInv"></param>
    /// <param name="user"></param>
    /// <param name="textBuffer"></param>
    private void ComponentInit(bool deleteAssetInv, bool insertAssetInv, bool editAssetInv, User user, TextBuffer textBuffer)
    {
        int languageRef = user.Languageref;
        List<IdNameStrValueItem> vct1 = null;
        List<IdNameStrValueItem> vct2 = null;
        try
        {
            // Both class lists are loaded up front; any failure is rethrown as a new exception
            // with the localized MO config error text and the full original exception text, which
            // stops page setup.
            vct1 = GetMOClasses(false);
            vct2 = GetMOClasses(true);
        }
        catch (Exception ex)
        {
            throw new Exception(textBuffer.GetTextByOriginalId((int)StringResource.Name.MO_CONFIG_XML_ERROR, languageRef) + ": " + ex.ToString());
        }

        // Cached for the callback menus and for AddAll, so later requests can skip reloading them.
        Session[EDIT_MOC] = vct2;
        Session[VIEW_MOC] = vct1;

        Info.Text = textBuffer.GetTextByOriginalId((int)StringResource.Name.MO_DYNAMIC_CLASS_INFO, languageRef);

        PageTitle.InnerText = Title;

        Title1.Text = textBuffer.GetTextByOriginalId((int)StringResource.Name.EDIT, languageRef);
        Title2.Text = textBuffer.GetTextByOriginalId((int)StringResource.Name.VIEW, languageRef);

        // Each tree is built separately from the stored configuration; the edit flag is passed on
        // to the server call.
        InitTree(EditTree, true, user);
        InitTree(ViewTree, false, user);

        // Missing any of the three rights turns off both save buttons, and their text is then not
        // set here.
        if (!insertAssetInv || !editAssetInv || !deleteAssetInv)
        {
            SaveButton1.Enabled = SaveButton2.Enabled = false;
            return;
        }
        SaveButton1.Text = SaveButton2.Text = textBuffer.GetTextByOriginalId((int)StringResource.Name.SAVE, languageRef);

    }
    
    /// <summary>
    /// InitTree
    /// </summary>
    /// <param name="tree"></param>
    /// <param name="edit"></param>
    /// <param name="user"></param>
    private void InitTree(TreeView tree, Boolean edit, User user)
    {
        int languageRef = user.Languageref;
        TextBuffer textBuffer = TextBuffer.Instance;

        TreeViewNode rootNode = new TreeViewNode();
        // The root uses "-1" as ID and Value and cannot be dragged or dropped on, so nodes at
        // depth 1 and 2 are always classes and properties.
        rootNode.ID = "-1"; rootNode.Value = "-1"; rootNode.Text = Title; rootNode.ImageUrl = tree.ParentNodeImageUrl;
        rootNode.DraggingEnabled = false;
        rootNode.DroppingEnabled = false;

        tree.Nodes.Add(rootNode);

        List<IdNameStrValueItem> moTypeList = new List<IdNameStrValueItem>(0);
        List<IdNameItem>[] propertyLists = new List<IdNameItem>[0];
        // Fills the class list and a matching array of property lists; the loop below expects
        // propertyLists[i] to belong to moTypeList[i].
        ServerMethods.GetXMLSequence4System(ref moTypeList, ref propertyLists, edit, user);

        int i = 0;
        foreach (IdNameStrValueItem item1 in moTypeList)
        {
            TreeViewNode tvn2 = new TreeViewNode();
            tvn2.ID = item1.id.ToString(); 
            tvn2.Value = tvn2.ID; tvn2.Text = item1.name;
            // An icon is set only when the class has a non-empty image value; the expanded state
            // uses the same image.
            if (item1.value.Length > 0)
            {
                tvn2.ImageUrl = WMImage.GetImageRD(item1.value);
                tvn2.ExpandedImageUrl = tvn2.ImageUrl;
            }

            rootNode.Nodes.Add(tvn2);

            List<IdNameItem> vct2 = propertyLists[i];
            if (vct2.Count != 0)
            {
                foreach (IdNameItem item2 in vct2)
                {
                    TreeViewNode tvn3 = new TreeViewNode();
                    tvn3.Value = item2.id.ToString(); 
                    // Property IDs use the same "classId_propertyId" form as menu additions, so
                    // ExistNode checks still find them.
                    tvn3.ID = tvn2.ID + "_" + tvn3.Value;
                    string name = item2.name;
                    // A property with a null or empty name gets the localized no-name text.
                    if (name == null || name.Length == 0)
                    {
                        name = textBuffer.GetTextByOriginalId((int)StringResource.Name.NODE_NO_NAME, languageRef);
                    }

                    tvn3.Text = name;
                    tvn2.Nodes.Add(tvn3);
                }
            }

            i++;
        }

        // Only the root is expanded, so the classes show with their properties collapsed.
        rootNode.Expanded = true;
    }

    #endregion PageInit methods

    #region MOConfigTrees methods

    /// <summary>
    /// Save
    /// </summary>
    /// <param name="tree"></param>
    private void Save(TreeView tree)
    {
        // Builds the compact form: classes separated by "*", each written as its Value plus "_"
        // and then its property Values joined by commas. For example, class 3 with properties 5
        // and 7, then class 9 with none, gives "3_5,7*9_"; an empty tree gives "".
        TreeViewNodeCollection nodes = tree.Nodes[0].Nodes;
        int numOfMos = nodes.Count;
        string saveString = "";
        foreach (TreeViewNode mo in nodes)
        {
            saveString = saveString + mo.Value + "_";
            TreeViewNodeCollection properties = mo.Nodes;
            int numOfProperties = properties.Count;
            foreach (TreeViewNode property in properties)
            {
                saveString = saveString + property.Value;
                if (properties.IndexOf(property) < numOfProperties - 1)
                {
                    saveString = saveString + ",";
                }
            }
            if (nodes.IndexOf(mo) < numOfMos - 1)
            {
                saveString = saveString + "*";
            }
        }

        try
        {
            // The tree ID chooses the parameter: the edit tree goes to SYS_MOCLASSPROPERTIES and
            // the view tree to SYS_MOCLASSPROPERTIES_VIEW.
            if (tree.ID.CompareTo(EditTree.ID) == 0)
            {
                base.SetSystemParameter(Parameter.SYS_MOCLASSPROPERTIES, saveString);
            }
            else
            {
                base.SetSystemParameter(Parameter.SYS_MOCLASSPROPERTIES_VIEW, saveString);
            }
        }
        catch (Exception ex)
        {
            // Logged here and rethrown, so SaveButton_Click shows the error and stops the
            // remaining writes.
            Logger.Log.Error("Saving error!", ex);
            throw;
        }
    }

    /// <summary>
    /// Save as xml string
    /// </summary>
    /// <param name="tree"></param>
    private void SaveXML(TreeView tree)
    {
        TreeViewNodeCollection nodes = tree.Nodes[0].Nodes;
        int numOfMos = nodes.Count;
        string saveString = "";
        // An empty tree is stored as an empty string, not as an empty mos element.
        if (numOfMos > 0)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("<mos>");
            // Each class becomes a mo element with id and name, holding a properties element with
            // one property element per child. For example: <mos><mo id="3"
            // name="X"><properties><property id="5" name="Y" /></properties></mo></mos>.
            foreach (TreeViewNode mo in nodes)
            {
                // Names are escaped before they are inserted into the attribute values.
                sb.Append("<mo id=\"" + mo.Value + "\" name=\"" + System.Security.SecurityElement.Escape(mo.Text) + "\">");
                TreeViewNodeCollection properties = mo.Nodes;
                int numOfProperties = properties.Count;
                sb.Append("<properties>");
                foreach (TreeViewNode property in properties)
                {
                    sb.Append("<property id=\"" + property.Value + "\" name=\"" + System.Security.SecurityElement.Escape(property.Text) + "\" />");
                }
                sb.Append("</properties>");
                sb.Append("</mo>");
            }
            sb.Append("</mos>");
            saveString = sb.ToString();
        }

        try
        {
            if (tree.ID.CompareTo(EditTree.ID) == 0)
            {
                // The XML goes under the same parameter key as the compact string, but through the
                // text-parameter setter.
                base.SetSystemTextparameter(Parameter.SYS_MOCLASSPROPERTIES, saveString);
            }
            else
            {
                base.SetSystemTextparameter(Parameter.SYS_MOCLASSPROPERTIES_VIEW, saveString);
            }

            // Runs after each successful XML write and inside the try, so a failure here is logged
            // and rethrown like a failed write.
            base.UserData.RefreshParameters();
        }
        catch (Exception ex)
        {
            Logger.Log.Error("Saving error", ex);
            throw;
        }
    }

    /// <summary>
    /// Gets XML class id
    /// </summary>
    /// <param name="classId"></param>
    /// <param name="classes"></param>
    /// <returns></returns>
    private AttrObject GetClassById(string classId, AttrVector classes)
    {
        // Linear search that compares each class's mcClassId attribute, as text, with classId;
        // returns null when nothing matches.
        foreach (AttrObject classData in classes)
        {
            if (classData[(AttrType)ManagedObjectType.mcClassId].ToString() == classId)
            {
                return classData;
            }
        }

        return null;
    }

    /// <summary>
    /// Gets XML class name
    /// </summary>
    /// <param name="classId"></param>
    /// <param name="classes"></param>
    /// <returns></returns>
    private string GetClassNameById(string classId, AttrVector classes)
    {
        // Same search as GetClassById, but returns the class name; when nothing matches it returns
        // the id itself, so a caller always gets some text to display.
        foreach (AttrObject classData in classes)
        {
            if (classData[(AttrType)ManagedObjectType.mcClassId].ToString() == classId)
            {
                return (string)classData[(AttrType)ManagedObjectType.mcClassName];
            }
        }

        return classId;
    }


    /// <summary>
    /// class names submenu
    /// </summary>
    /// <param name="parentItem"></param>
    /// <param name="classes"></param>
    private void AddMOSubmenu(MenuItem parentItem, List<IdNameStrValueItem> vct)
    {
        // The first entry is "*" with Value int.MinValue as text, which Menu1_ItemSelected reads
        // as "add all" and skips when copying the entries at position 0.
        MenuItem menuItem = new MenuItem();
        menuItem.Value = int.MinValue.ToString(); 
        menuItem.Text = "*"; menuItem.ID = menuItem.Text; menuItem.AutoPostBackOnSelect = true;
        parentItem.Items.Add(menuItem);

        // Each class entry carries the class id as Value and gets an icon when the item has a
        // non-null image value; AutoPostBackOnSelect makes picking it post back to
        // Menu1_ItemSelected.
        foreach (IdNameStrValueItem item in vct)
        {
            menuItem = new MenuItem();
            menuItem.Value = item.id.ToString(); 
            menuItem.Text = item.name;
            object obj = item.value;
            if (obj != null)
            {
                menuItem.Look.LeftIconUrl = WMImage.GetImageRD((string)obj);
            }

            menuItem.AutoPostBackOnSelect = true;
            parentItem.Items.Add(menuItem);
        }
    }

    /// <summary>
    /// Adds all possible Management Object Classes and properties
    /// </summary>
    /// <param name="tree"></param>
    private void AddAll(TreeView tree, List<IdNameStrValueItem> vct)
    {
        // Clears every class under the root before rebuilding, so earlier changes to that tree are
        // discarded.
        TreeViewNode root = tree.Nodes[0];
        root.Nodes.Clear();
        foreach (IdNameStrValueItem item1 in vct)
        {
            TreeViewNode classNode = new TreeViewNode();
            int mocId1 = item1.id;
            classNode.Value = mocId1.ToString(); 
            classNode.ID = classNode.Value;
            classNode.Text = item1.name;

            object obj = item1.value;
            if (obj != null)
            {
                classNode.ImageUrl = WMImage.GetImageRD((string)obj);
            }

            classNode.ExpandedImageUrl = classNode.ImageUrl;
            root.Nodes.Add(classNode);

            // Properties come from GetProperties4MO, so the same query string rules that pick the
            // class list also pick each class's properties; property nodes get no icon.
            List<IdNameItem> vct2 = GetProperties4MO(mocId1);

            foreach (IdNameItem item2 in vct2)
            {
                TreeViewNode propNode = new TreeViewNode();
                int mocId2 = item2.id;
                propNode.Value = mocId2.ToString();
                propNode.ID = classNode.Value + "_" + propNode.Value;
                propNode.Text = item2.name;

                classNode.Nodes.Add(propNode);
            }
        }
    }
    #endregion MOConfigTrees methods
   
    #region Get data from server methods

    /// <summary>
    /// GetMOClassesForsingleLocation
    /// </summary>
    /// <returns></returns>
    private List<IdNameStrValueItem> GetMOClasses(bool edit)
    {
        // The source depends on the query string, checked in this order. sys_sequence is read as a
        // sequence type, for example ?sys_sequence=12 gives GetMOTypes(12) for both trees.
        // Otherwise, a non-empty sys_managementtype loads the full shared class list without using
        // its value. Otherwise the edit flag picks the edit or view configuration sequence.
        List<IdNameStrValueItem> vct = new List<IdNameStrValueItem>();

        string par = "";
        string parValue = "";

        // par and parValue hold the parameter being read, so the log names the one that failed; a
        // non-numeric sys_sequence makes Convert.ToInt32 throw, and the exception is logged and
        // rethrown.
        try
        {
            par = "sys_sequence";
            parValue = Request.QueryString[par];

            if (!string.IsNullOrEmpty(parValue))
            {
                int seqType = Convert.ToInt32(parValue);
                vct = Common.GetMOTypes(seqType);
            }
            else
            {
                par = "sys_managementtype";
                parValue = Request.QueryString[par];

                if (!string.IsNullOrEmpty(parValue))
                {
                    vct = SharedBuffer.GetMOClassList();
                }
                else
                {
                    if (edit)
                    {
                        vct = Common.GetMOTypes(Common.SequenceType.SEQUENCE_MANAGEMENT_OBJECT_CONFIG_EDIT);
                    }
                    else
                    {
                        vct = Common.GetMOTypes(Common.SequenceType.SEQUENCE_MANAGEMENT_OBJECT_CONFIG);
                    }
                }
            }
        }
        catch (Exception ex)
        {
            Logger.Log.Error(TextBuffer.Instance.GetTextByOriginalId((int)StringResource.Name.INVALID_URL_PARAMETERS, UserData.Languageref) + " "
                + par + ": " + parValue);
            throw ex;
        }

        return vct;
    }

    /// <summary>
    /// GetProperties4MO
    /// </summary>
    /// <param name="mocId"></param>
    /// <returns></returns>
    private List<IdNameItem> GetProperties4MO(int mocId)
    {
        // Same order of query string checks as GetMOClasses. A numeric sys_management type returns
        // the properties for that management type, whatever mocId is. With neither parameter, both
        // trees use the view configuration sequence for properties.
        string par = ""; 
        string parValue = "";
        int seqType;

        List<IdNameItem> vct = new List<IdNameItem>();
        try
        {
            par = "sys_sequence";
            parValue = Request.QueryString[par];
            
            if (!string.IsNullOrEmpty(parValue))
            {
                seqType = Convert.ToInt32(parValue);
                vct = Common.GetManagedObjectPropertyData(mocId, seqType);
            }
            else
            {
                par = "sys_managementtype";
                parValue = Request.QueryString[par];
                
                if (!string.IsNullOrEmpty(parValue))
                {
                    seqType = Convert.ToInt32(parValue);
                    vct = Common.GetPropertiesByManagementType(seqType);
                }
                else
                {
                    vct = Common.GetManagedObjectPropertyData(mocId, (int)Common.SequenceType.SEQUENCE_MANAGEMENT_OBJECT_CONFIG);
                }
            }
        }
        catch (Exception ex)
        {
            Logger.Log.Error(TextBuffer.Instance.GetTextByOriginalId((int)StringResource.Name.INVALID_URL_PARAMETERS, UserData.Languageref)+ " "
                + par + ": " + parValue);
            throw ex;
        }

        return vct;
    }
    #endregion Get data from server methods

    #region Button methods

    /// <summary>
    /// AddPropertySubmenu
    /// </summary>
    /// <param name="parentItem"></param>
    /// <param name="properties"></param>
    private void AddPropertySubmenu(MenuItem parentItem, List<IdNameItem> properties)
    {
        // An empty list gives a single disabled "no properties" entry and no "*" entry, so "add
        // all" cannot be chosen for a class without properties.
        MenuItem menuItem = new MenuItem();
        if (properties.Count == 0)
        {
            menuItem.Text = TextBuffer.Instance.GetTextByOriginalId((int)StringResource.Name.NO_PROPERTIES, UserData.Languageref);
            menuItem.Enabled = false;
            parentItem.Items.Add(menuItem);
            return;
        }

        // Otherwise "*" comes first, followed by one entry per property with its id as Value,
        // matching the layout Menu1_ItemSelected expects.
        menuItem = new MenuItem();
        menuItem.Value = int.MinValue.ToString(); 
        menuItem.Text = "*";
        menuItem.AutoPostBackOnSelect = true;
        parentItem.Items.Add(menuItem);


        foreach (IdNameItem item in properties)
        {
            menuItem = new MenuItem();
            menuItem.Value = item.id.ToString();
            menuItem.Text = item.name.ToString();
            menuItem.AutoPostBackOnSelect = true;
            parentItem.Items.Add(menuItem);
        }
    }

    #endregion Button methods

    #region ContextMenu Methods

    /// <summary>
    /// Gets parameter value from Session or loaded from db if it doesn't exist in session
    /// </summary>
    /// <param name="parName"></param>
    /// <returns></returns>
    private object GetSessionParameter(string parName)
    {
        // Returns the cached value when present; a stored false is still non-null, so it is
        // returned and not recomputed.
        object parValue = Session[parName];

        if (parValue != null)
        {
            return parValue;
        }

        // On a miss, only the five known keys are recomputed and cached again; any other key
        // returns null.
        switch (parName)
        {
            case VIEW_MOC:
                parValue = GetMOClasses(false);
                Session[VIEW_MOC] = parValue;
                break;
            case EDIT_MOC:
                parValue = GetMOClasses(true);
                Session[EDIT_MOC] = parValue;
                break;
            case "deleteAssetInv":
                parValue = HasDeleteAssetInvPrivilege();
                Session["deleteAssetInv"] = parValue;
                break;
            case "insertAssetInv":
                parValue = HasInsertAssetInvPrivilege();
                Session["insertAssetInv"] = parValue;
                break;
            case "editAssetInv":
                parValue = HasEditAssetInvPrivilege();
                Session["editAssetInv"] = parValue;
                break;
        }

        return parValue;
    }

    /// <summary>
    /// AddMenuItems
    /// </summary>
    /// <param name="moId"></param>
    /// <param name="treeLevel"></param>
    /// <param name="isEditTree"></param>
    private void AddMenuItems(string moId, string treeLevel, bool isEditTree)
    {
        // Builds the context menu for one tree depth, sent as text by the client. "0" is the root,
        // "1" a class, "2" a property; any other value adds nothing.
        User user = UserData;
        int languageRef = user.Languageref;
        TextBuffer textBuffer = TextBuffer.Instance;

        bool insertAssetInv = (bool)GetSessionParameter("insertAssetInv");
        bool editAssetInv = (bool)GetSessionParameter("editAssetInv");
        bool deleteAssetInv = (bool)GetSessionParameter("deleteAssetInv");
        MenuItem menuItem;

        // Root menu: add a class, add all classes, delete all classes, and a client-side expand
        // toggle.
        if (treeLevel == "0")
        {
            menuItem = new MenuItem();
            menuItem.ID = "AddMOItem";
            menuItem.Text = textBuffer.GetTextByOriginalId((int)StringResource.Name.ADD_MO, languageRef);
            menuItem.LookId = "AddItemLook";
            // Add actions need both insert and edit rights, and delete actions need the delete
            // right; entries without the needed rights are added disabled, so the menu layout
            // stays the same.
            if (insertAssetInv && editAssetInv != false)
            {
                if (isEditTree)
                {
                    // Each tree's add menu lists its own cached class list.
                    AddMOSubmenu(menuItem, (List<IdNameStrValueItem>)GetSessionParameter(EDIT_MOC));
                }
                else
                {
                    AddMOSubmenu(menuItem, (List<IdNameStrValueItem>)GetSessionParameter(VIEW_MOC));
                }
            }
            else
            {
                menuItem.Enabled = false;
            }
            Menu1.Items.Add(menuItem);

            menuItem = new MenuItem();
            menuItem.ID = "AddAllItem";
            menuItem.Text = textBuffer.GetTextByOriginalId((int)StringResource.Name.ADD_ALL, languageRef);
            menuItem.LookId = "AddAllItemLook";
            if (insertAssetInv && editAssetInv != false)
            {
                menuItem.AutoPostBackOnSelect = true;
            }
            else
            {
                menuItem.Enabled = false;
            }
            Menu1.Items.Add(menuItem);

            menuItem = new MenuItem();
            menuItem.ID = "DeleteMOsItem";
            menuItem.Text = textBuffer.GetTextByOriginalId((int)StringResource.Name.DELETE, languageRef);
            menuItem.LookId = "DeleteItemLook";
            if (deleteAssetInv)
            {
                menuItem.AutoPostBackOnSelect = true;
            }
            else
            {
                menuItem.Enabled = false;
            }
            Menu1.Items.Add(menuItem);

            menuItem = new MenuItem();
            menuItem.ID = "ExpandItem";
            menuItem.Text = "Collapse/Expand";
            menuItem.LookId = "DefaultItemLook";
            // Runs only in the browser through expand(), with no postback; the text is fixed, not
            // localized.
            menuItem.ClientSideCommand = "expand();";
            Menu1.Items.Add(menuItem);

        }

        // Class menu: add properties, delete the class, delete all of its properties.
        if (treeLevel == "1")
        {
            menuItem = new MenuItem();
            menuItem.ID = "AddPropItem";
            menuItem.Text = textBuffer.GetTextByOriginalId((int)StringResource.Name.ADD_PROPERTY, languageRef);
            menuItem.LookId = "AddItemLook";
            if (insertAssetInv && editAssetInv != false)
            {
                // At depth 1 the node ID is the class id, so it can be parsed as an int to fetch
                // that class's properties each time the menu opens.
                List<IdNameItem> vct = GetProperties4MO(Convert.ToInt32(moId));
                AddPropertySubmenu(menuItem, vct);
            }
            else
            {
                menuItem.Enabled = false;
            }
            Menu1.Items.Add(menuItem);


            menuItem = new MenuItem();
            menuItem.ID = "DeleteMOItem";
            menuItem.Text = textBuffer.GetTextByOriginalId((int)StringResource.Name.DELETE, languageRef);
            menuItem.LookId = "DeleteItemLook";
            if (deleteAssetInv)
            {
                menuItem.AutoPostBackOnSelect = true;
            }
            else
            {
                menuItem.Enabled = false;
            }
            Menu1.Items.Add(menuItem);

            menuItem = new MenuItem();
            menuItem.ID = "DeletePropsItem";
            menuItem.Text = textBuffer.GetTextByOriginalId((int)StringResource.Name.DELETE_ALL_PROPERTIES, languageRef);
            menuItem.LookId = "DeleteItemLook";
            if (deleteAssetInv)
            {
                menuItem.AutoPostBackOnSelect = true;
            }
            else
            {
                menuItem.Enabled = false;
            }
            Menu1.Items.Add(menuItem);
        }

        // Property menu: only deleting the property.
        if (treeLevel == "2")
        {
            menuItem = new MenuItem();
            menuItem.ID = "DeletePropItem";
            menuItem.Text = textBuffer.GetTextByOriginalId((int)StringResource.Name.DELETE, languageRef);
            menuItem.LookId = "DeleteItemLook";
            if (deleteAssetInv)
            {
                menuItem.AutoPostBackOnSelect = true;
            }
            else
            {
                menuItem.Enabled = false;
            }
            Menu1.Items.Add(menuItem);
        }
    }
    #endregion ContextMenu Methods

    #region Helper methods
    /// <summary>
    /// Checks if node exists in given tree
    /// </summary>
    /// <param name="nodeId"></param>
    /// <param name="tree"></param>
    /// <returns></returns>
    private bool ExistNode(string nodeId, TreeView tree)
    {
        // Searches by ID across the whole tree; class IDs such as "5" and property IDs such as
        // "3_5" have different forms, so the two never match each other.
        return tree.FindNodeById(nodeId) != null;
    }
    #endregion Helper Methods

    /// <summary>
    /// Creates JS functions and adds them to StringBuilder
    /// </summary>
    /// <see cref="StringBuilder"/>
    /// <param name="sb"></param>
    private void WriteJSFunctions(StringBuilder sb)
    {
        // Page-level script variables shared by the functions below: the menu position saved
        // before the callback, and the tree that last opened a menu or started a drag.
        sb.AppendLine("var contextMenuX = 0;");
        sb.AppendLine("var contextMenuY = 0;");
        sb.AppendLine("var contextTree;");
        sb.AppendLine("");

        sb.AppendLine("function onLoad(sender, eventArgs) {");
        sb.AppendLine("sender.render();");
        sb.AppendLine("}//onLoad");
        sb.AppendLine("");

        // Context-menu handler: selects the clicked node in its own tree, works out where the menu
        // goes, places CallBack1's element there and sends node id, depth and tree id, which
        // CallBack1_Callback reads as Parameters 0, 1 and 2.
        sb.AppendLine("function loadContextMenu(sender, eventArgs) {");
        sb.AppendLine("contextTree = sender; ");
        sb.AppendLine("var evt = eventArgs.get_event();");
        sb.AppendLine("var node = eventArgs.get_node();");
        sb.AppendLine("var nodeId = node.get_id();");

        sb.AppendLine("var contextTreeId = sender.get_id(); ");
        sb.AppendLine("if(contextTreeId == \"EditTree\")");
        sb.AppendLine("EditTree.selectNodeById(nodeId);");
        sb.AppendLine("else");
        sb.AppendLine("ViewTree.selectNodeById(nodeId);");

        sb.AppendLine("var level = node.get_depth();");
        
        sb.AppendLine("evt = (evt == null) ? window.event : evt;");
        sb.AppendLine("var scrollLeft = document.documentElement && document.documentElement.scrollLeft? document.documentElement.scrollLeft : document.body.scrollLeft;");
        sb.AppendLine("var scrollTop =  document.documentElement && document.documentElement.scrollTop ? document.documentElement.scrollTop  : document.body.scrollTop;");
        // When evt.x is set, the menu uses client coordinates and the callback element adds the
        // scroll offset; otherwise the menu position already includes the scroll offset.
        sb.AppendLine("contextMenuX = evt.x ? evt.clientX : evt.clientX + scrollLeft;");
        sb.AppendLine("contextMenuY = evt.y ? evt.clientY : evt.clientY + scrollTop;");
        sb.AppendLine("var callbackX = evt.x ? contextMenuX + scrollLeft : contextMenuX;");
        sb.AppendLine("var callbackY = evt.y ? contextMenuY + scrollTop  : contextMenuY;");

        sb.AppendLine("var menuCallBackDomElement = CallBack1.element;");
        sb.AppendLine("menuCallBackDomElement.style.position = 'absolute';");
        sb.AppendLine("menuCallBackDomElement.style.left = callbackX + 'px';");
        sb.AppendLine("menuCallBackDomElement.style.top = callbackY + 'px' ;");
        sb.AppendLine("CallBack1.callback(new Array(nodeId, level, contextTreeId));");
        sb.AppendLine("}//loadContextMenu");
        sb.AppendLine("");

        // Shows Menu1 only after the callback has replaced its items with the ones for the clicked
        // node.
        sb.AppendLine("function onCallbackComplete(sender, eventArgs) {");
        sb.AppendLine("Menu1.showContextMenu(contextMenuX, contextMenuY);");
        sb.AppendLine("}");
        sb.AppendLine("");

        sb.AppendLine("function onCallbackError(sender, eventArgs) {");
        // On callback failure the localized MO configuration error text is shown in an alert.
        sb.AppendLine("alert(\"" + TextBuffer.Instance.GetTextByOriginalId((int)StringResource.Name.ERROR_IN_MO_CONFIG, UserData.Languageref) + "\");");
        sb.AppendLine("}");
        sb.AppendLine("");

        // Cancels the event and its bubbling so the browser's own context menu does not appear.
        sb.AppendLine("function cancelContextMenu(evt) {");
        sb.AppendLine("evt = (evt == null) ? window.event : evt;");
        sb.AppendLine("evt.cancelBubble = true;");
        sb.AppendLine("evt.returnValue = false;");
        sb.AppendLine("return false;");
        sb.AppendLine("}//cancelContextMenu");
        sb.AppendLine("");

        // Toggles the tree that last opened a menu, based on whether its root is expanded.
        sb.AppendLine("function expand() {");
        sb.AppendLine("var root = contextTree.get_nodes().getNode(0);");
        sb.AppendLine("if(root.get_expanded())");
        sb.AppendLine("contextTree.collapseAll();");
        sb.AppendLine("else");
        sb.AppendLine("contextTree.expandAll();");
        sb.AppendLine("}//expand");
        sb.AppendLine("");


        // Cancels drops that TreeView_NodeMoved cannot handle: a class may land only on another
        // class, and a property only on another property with the same parent class.
        sb.AppendLine("function nodeBeforeMove(sender, eventArgs) {");
        sb.AppendLine("contextTree = sender; ");
        sb.AppendLine("var node = eventArgs.get_node();");
        sb.AppendLine("var level = node.get_depth();");
        sb.AppendLine("var newParent = eventArgs.get_newParentNode();");
        sb.AppendLine("if(level == 1 && newParent.get_depth() != 1)");
        sb.AppendLine("eventArgs.set_cancel(true);");
        sb.AppendLine("var oldParent = node.get_parentNode();");
        sb.AppendLine("if(level == 2 && (newParent.get_depth() != 2 || newParent.get_parentNode().get_id() != oldParent.get_id()))");
        sb.AppendLine("eventArgs.set_cancel(true);");
        sb.AppendLine("}");
    }
}
