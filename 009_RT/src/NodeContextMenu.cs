/*
 * Builds a right-click context menu for a node as a user control. On the first load it configures
 * the menu, registers one look per ItemLookIds constant and fills a fixed list of items; whether
 * each item is enabled, and what goes in the New submenu, depends on privileges and classes read
 * when User is set. Each item runs a client-side command. OnPreRender registers, once per page, a
 * script that defines those command functions; each one reads the node id from the menu's context
 * data and opens a page in the Target window. The User setter has to run before the first OnLoad
 * for its privileges, language and class list to take effect, and server-side item selections are
 * passed on through the ItemSelected event.
 */
using System;
using System.Data;
using System.Reflection;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Collections.Generic;
using System.Text;
using TELVAVEL.WMDL;

using ComponentArt.Web.UI;
using Menu = ComponentArt.Web.UI.Menu;
using MenuItem = ComponentArt.Web.UI.MenuItem;
using MenuItemCollection = ComponentArt.Web.UI.MenuItemCollection;

/// <summary>
/// Items a page puts into the menu before the first OnLoad are kept, but AddItems moves them below
/// a break after the built-in items.
/// </summary>
public class NodeContextMenu : System.Web.UI.UserControl
{
    /// <summary>
    /// Raised after the inner menu's own ItemSelected event, which NodeContextMenu_ItemSelected
    /// relays with this control as the sender.
    /// </summary>
    public event ItemSelectEventHandler ItemSelected;
    public delegate void ItemSelectEventHandler(object sender, MenuItemEventArgs e);
    
    /// <summary>
    /// Raises ItemSelected only when a handler is attached; with no subscriber, the selection is
    /// dropped.
    /// </summary>
    protected virtual void OnItemSelect(MenuItemEventArgs e)
    {
        if (ItemSelected != null)
        {
            ItemSelected(this, e);
        }

    }
    
    
    private const int DEFAULT_LANG = 1;
    private User user;
    protected Menu ContextMenu;
    /// <summary>
    /// Classes offered in the New submenu. For each entry, id becomes the item value passed to
    /// _newMO, name becomes the label, and value is an optional icon file name. It starts empty, so
    /// if User is never set the submenu has no entries; it is a plain field, not kept in ViewState.
    /// </summary>
    private List<IdNameStrValueItem> moClasses = new List<IdNameStrValueItem>(); 
    /// <summary>
    /// Each public constant here becomes one ItemLook through reflection in AddItemLooks, so adding
    /// a constant registers a look without other changes; every constant must be a string because
    /// its value is cast to String there.
    /// </summary>
    public class ItemLookIds
    {
        public const String DisabledItemLook = "DisabledItemLook";
        public const String DefaultItemLook = "DefaultItemLook";
        public const String BreakItemLook = "BreakItemLook";
        public const String DetailsItemLook = "DetailsItemLook";
        public const String AddItemLook = "AddItemLook";
        public const String EditItemLook = "EditItemLook";
        public const String DeleteItemLook = "DeleteItemLook";
        public const String RemoveItemLook = "RemoveItemLook";
        public const String RefreshItemLook = "RefreshItemLook";
        public const String MergeItemLook = "MergeItemLook";
        public const String AddKBItemLook = "AddKBItemLook";
        public const String SearchKBItemLook = "SearchKBItemLook";
        public const String CIRelItemLook = "CIRelItemLook";
        public const String AddDocItemLook = "AddDocItemLook";
        public const String HistItemLook = "HistItemLook";
        public const String ReportItemLook = "ReportItemLook";
        public const String TreeItemLook = "TreeItemLook";
        public const String ScrollUpItemLook = "ScrollUpItemLook";
        public const String ScrollDownItemLook = "ScrollDownItemLook";
    }

    /// <summary>
    /// Default constructor
    /// </summary>
    public NodeContextMenu()
    {
    }

    #region Properties
    /// <summary>
    /// Set user
    /// </summary>
    public User User
    {
        // Takes everything it needs from the user at once. Language and both privileges go to
        // ViewState so they survive postbacks, while the class list is held only in a field. If
        // the system sequence yields no classes, a fallback type list is loaded instead so the New
        // submenu is not built from an empty list.
        set
        {
            user = value;
            Language = user.Languageref;
            //check if has Edit right on Node(Class-98) 
            EditPrivilege = user.CheckPrivilege(Privilege.Name.NodeClassBaseRecord, Privilege.Activity.Edit);
            InsertPrivilege = user.CheckPrivilege(Privilege.Name.NodeClassBaseRecord, Privilege.Activity.Insert);
            moClasses = ServerMethods.GetMOsFromXMLSequence4System(true, user);
            //To make sure there's one class at least for temporally.
            if (moClasses.Count == 0)
                moClasses = Common.GetMOTypes(Common.SequenceType.mo40_Persongrp);
            
        }
    }

    /// <summary>
    /// Get NodeId
    /// </summary>
    public int NodeId
    {
        // Parses the menu's context data, set client-side through _setContextData or
        // showContextMenuAtEvent, as an int; Convert.ToInt32 returns 0 for null and throws on text
        // that is not a number.
        get
        {
            return Convert.ToInt32(ContextMenu.ContextData);
        }
    }

    /// <summary>
    /// Target for hyperlinks
    /// </summary>
    public string Target
    {
        // Window name used by every window.open in the generated script; when never set it is
        // "_blank", so each command opens a new window. It is read in OnPreRender, so it has to be
        // set before then.
        get
        {
            Object o = ViewState["target"];
            if (o == null)
                return "_blank";

            return (String)o;
        }
        set
        {
            ViewState["target"] = value;

        }
    }

    /// <summary>
    /// Returns 1 when no user has been set; the (int) cast means the stored value has to be a boxed
    /// int.
    /// </summary>
    private int Language
    {
        get
        {
            Object o = ViewState["lang"];
            if (o == null)
                return 1;

            return (int)o;
        }
        set
        {
            ViewState["lang"] = value;
        }
    }
    /// <summary>
    /// Defaults to false, which disables the Edit item, until the User setter stores the real
    /// privilege.
    /// </summary>
    private bool EditPrivilege
    {
        get
        {
            Object o = ViewState["edit"];
            if (o == null)
                return false;

            return (bool)o;
        }
        set
        {
            ViewState["edit"] = value;
        }
    }
    /// <summary>
    /// Defaults to false, which disables the New item and leaves it without a submenu, until the
    /// User setter stores the real privilege.
    /// </summary>
    private bool InsertPrivilege
    {
        get
        {
            Object o = ViewState["insert"];
            if (o == null)
                return false;

            return (bool)o;
        }
        set
        {
            ViewState["insert"] = value;
        }
    }
    #endregion

    /// <summary>
    /// Appends at the end of the top level; anything added this way before the first OnLoad is
    /// moved by AddItems below the built-in items.
    /// </summary>
    public void AddItem(MenuItem item)
    {

        ContextMenu.Items.Add(item);

    }

    /// <summary>
    /// Separator that uses the break look's thin image; every call gives its item the same ID.
    /// </summary>
    private void AddBreakItem()
    {
        MenuItem item = new MenuItem();
        item.ID = "BreakItem";
        item.LookId = "BreakItemLook";

        ContextMenu.Items.Add(item);
    }

    /// <summary>
    /// Lets a page register looks in addition to the ones AddItemLooks creates.
    /// </summary>
    public void AddItemLook(ItemLook il)
    {

        ContextMenu.ItemLooks.Add(il);
    }

    /// <summary>
    /// The relay handler is wired on every request, postbacks included, so server-side selections
    /// always reach ItemSelected.
    /// </summary>
    protected override void OnInit(EventArgs e)
    {
        this.ContextMenu.ItemSelected += new Menu.ItemSelectedEventHandler(
            NodeContextMenu_ItemSelected);

        base.OnInit(e);
    }


    /// <summary>
    /// Runs only on the first request. SetProperties names the default look ids, AddItemLooks
    /// creates those looks, and AddItems comes last because it reads the privileges and uses the
    /// looks.
    /// </summary>
    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);

        if (!IsPostBack)
        {
            SetProperties();

            AddItemLooks();

            AddItems();
        }
    }

    /// <summary>
    /// The script key is fixed and page-wide, so with several instances on one page only the first
    /// one registers its block, and the generated functions refer to that instance's menu client
    /// ID.
    /// </summary>
    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);

        if (!Page.ClientScript.IsClientScriptBlockRegistered("NodeContextMenuScript"))
        {
            StringBuilder resp = new StringBuilder();
            WriteJSFunctions(resp);

            Page.ClientScript.RegisterClientScriptBlock(
                    this.GetType(),
                    "NodeContextMenuScript",
                    resp.ToString(), true);
        }
    }


    void NodeContextMenu_ItemSelected(object sender, MenuItemEventArgs e)
    {
        OnItemSelect(e);
    }

    /// <summary>
    /// Set context menu properties 
    /// </summary>
    private void SetProperties()
    {
        // The disabled, default and scroll look ids set here name looks that AddItemLooks creates,
        // so renaming a constant in ItemLookIds changes both places.
        ContextMenu.CollapseTransition = TransitionType.Slide;
        ContextMenu.ContextMenu = ContextMenuType.Area;
        ContextMenu.CssClass = "MenuGroup";
        ContextMenu.DefaultDisabledItemLookId = "DisabledItemLook";
        ContextMenu.DefaultGroupCssClass = "MenuGroup";
        ContextMenu.DefaultGroupItemSpacing = new Unit(2);
        ContextMenu.DefaultItemLookId = "DefaultItemLook";
        ContextMenu.ExpandDelay = 100;
        ContextMenu.ExpandSlide = SlideType.None;
        ContextMenu.ExpandTransition = TransitionType.None;
        ContextMenu.ImagesBaseUrl = "../img/";
        ContextMenu.Orientation = GroupOrientation.Vertical;
        ContextMenu.ScrollingEnabled = true;
        ContextMenu.ScrollUpLookId = ItemLookIds.ScrollUpItemLook;
        ContextMenu.ScrollDownLookId = ItemLookIds.ScrollDownItemLook;
    }


    /// <summary>
    /// Add item looks
    /// </summary>
    private void AddItemLooks()
    {
        // Reflection over the public fields of ItemLookIds yields one look per constant, in the
        // order GetFields returns them; each look is added to the menu before its properties are
        // filled in.
        ItemLookIds Ids = new ItemLookIds();
        Type idsType = Ids.GetType();
        FieldInfo[] fields = idsType.GetFields();

        ItemLook lUp;
        foreach (FieldInfo field in fields)
        {
            lUp = new ItemLook();
            lUp.LookId = (String)field.GetValue(Ids);
            ContextMenu.ItemLooks.Add(lUp);

            // Three branches: the break look gets a 2-pixel-high image at 98% width, the two
            // scroll looks get a 13-by-15 arrow image, and every other look gets the standard
            // 16-by-16 icon layout with label padding.
            if (lUp.LookId == ItemLookIds.BreakItemLook)
            {
                lUp.CssClass = "MenuBreak";
                lUp.ImageHeight = new Unit(2);
                lUp.ImageUrl = WMImage.I_BREAK;
                lUp.ImageWidth = new Unit(98, UnitType.Percentage);
            }
            else if (lUp.LookId == ItemLookIds.ScrollUpItemLook || lUp.LookId == ItemLookIds.ScrollDownItemLook)
            {
                lUp.CssClass = "ScrollMenuItem";
                lUp.ImageHeight = new Unit(13);
                lUp.ImageWidth = new Unit(15);
                if (lUp.LookId == ItemLookIds.ScrollUpItemLook)
                    lUp.ImageUrl = WMImage.I_SCROLL_UP;
                else
                    lUp.ImageUrl = WMImage.I_SCROLL_DOWN;
            }
            else
            {
                // The disabled look differs from the rest only in its CSS class and in having no
                // hover class.
                if (lUp.LookId == ItemLookIds.DisabledItemLook)
                {
                    lUp.CssClass = "DisabledMenuItem";
                }
                else
                {
                    lUp.CssClass = "MenuItem";
                    lUp.HoverCssClass = "MenuItemHover";
                }

                lUp.LeftIconWidth = new Unit("16");
                lUp.LeftIconHeight = new Unit("16");
                lUp.LabelPaddingLeft = new Unit("5");
                lUp.LabelPaddingRight = new Unit("10");
                lUp.LabelPaddingTop = new Unit("3");
                lUp.LabelPaddingBottom = new Unit("3");

                // Looks with no case here, such as the default and disabled looks, get no left
                // icon; the add look also gets a right arrow to mark its submenu.
                switch (lUp.LookId)
                {
                    case ItemLookIds.DetailsItemLook:
                        lUp.LeftIconUrl = WMImage.I_VIEW_16;
                        break;
                    case ItemLookIds.EditItemLook:
                        lUp.LeftIconUrl = WMImage.I_EDIT_16;
                        break;
                    case ItemLookIds.AddItemLook:
                        lUp.LeftIconUrl = WMImage.I_ADD_16;
                        lUp.RightIconUrl = WMImage.I_ARROW_BLACK;
                        break;
                    case ItemLookIds.CIRelItemLook:
                        lUp.LeftIconUrl = WMImage.I_RELATION_16;
                        break;
                    case ItemLookIds.AddKBItemLook:
                        lUp.LeftIconUrl = WMImage.I_KB_ADD_16;
                        break;
                    case ItemLookIds.SearchKBItemLook:
                        lUp.LeftIconUrl = WMImage.I_KB_FIND_16;
                        break;
                    case ItemLookIds.AddDocItemLook:
                        lUp.LeftIconUrl = WMImage.I_ATTACH_16;
                        break;
                    case ItemLookIds.HistItemLook:
                        lUp.LeftIconUrl = WMImage.I_HISTORY_16;
                        break;
                    case ItemLookIds.ReportItemLook:
                        lUp.LeftIconUrl = WMImage.I_REPORT_16;
                        break;
                    case ItemLookIds.DeleteItemLook:
                        lUp.LeftIconUrl = WMImage.I_DELETE_16;
                        break;
                    case ItemLookIds.RemoveItemLook:
                        lUp.LeftIconUrl = WMImage.I_UNDO_16;
                        break;
                    case ItemLookIds.RefreshItemLook:
                        lUp.LeftIconUrl = WMImage.I_REFRESH_16;
                        break;
                    case ItemLookIds.MergeItemLook:
                        lUp.LeftIconUrl = WMImage.I_MERGE_16;
                        break;
                    case ItemLookIds.TreeItemLook:
                        lUp.LeftIconUrl = WMImage.I_TREE_16;
                        break;
                }
            }
        }
    }

    /// <summary>
    /// Items already in the menu, from markup or from AddItem calls made by the page, are copied
    /// aside and the menu is cleared. The built-in items therefore come first, and the copied items
    /// are appended after a break.
    /// </summary>
    private void AddItems()
    {

        MenuItemCollection items = new MenuItemCollection(null, null);

        foreach (MenuItem item in this.ContextMenu.Items)
        {
            items.Add(item);
        }

        ContextMenu.Items.Clear();

        int lic;

        MenuItem mnuItem;

        // Built-in items, in a fixed order: details, edit, new, relation, an optional
        // knowledge-base pair, document, report and overview. Each ClientSideCommand names a
        // function emitted by WriteJSFunctions, so renaming one needs the same change there.
        mnuItem = new MenuItem();
        mnuItem.ID = "DetailsItem";
        mnuItem.LookId = "DetailsItemLook";
        mnuItem.ClientSideCommand = "_details(false);";
        AddItem(mnuItem);

        mnuItem = new MenuItem();
        mnuItem.ID = "EditItem";
        mnuItem.LookId = "EditItemLook";
        // Without the edit privilege the item stays visible but is disabled and has no command.
        if (EditPrivilege)
        {
            mnuItem.ClientSideCommand = "_edit();";
        }
        else
        {
            mnuItem.Enabled = false;
            mnuItem.LookId = "DisabledItemLook";
        }

        AddItem(mnuItem);


        mnuItem = new MenuItem();
        mnuItem.ID = "NewMOItem";
        mnuItem.LookId = "AddItemLook";

        // With the insert privilege the item gets a submenu holding one entry per class in
        // moClasses; without it the item is disabled and has no submenu.
        if (!InsertPrivilege)
        {

            mnuItem.Enabled = false;
            mnuItem.LookId = "DisabledItemLook";
        }
        else
        {
            AddNewMOSubmenu(mnuItem);
        }
        AddItem(mnuItem);

        mnuItem = new MenuItem();
        mnuItem.ID = "CIRelItem";
        mnuItem.LookId = "CIRelItemLook";
        mnuItem.ClientSideCommand = "_CIRel();";
        AddItem(mnuItem);

        //If there's incident management license
        if (LicenseFactory.HasIncidentManagementLicense(out lic, Session))
        {
            // The two knowledge-base items are added only when the license check for the current
            // session succeeds.
            mnuItem = new MenuItem();
            mnuItem.ID = "AddKBItem";
            mnuItem.LookId = "AddKBItemLook";
            mnuItem.ClientSideCommand = "_addKB();";
            AddItem(mnuItem);

            mnuItem = new MenuItem();
            mnuItem.ID = "SearchKBItem";
            mnuItem.LookId = "SearchKBItemLook";
            mnuItem.ClientSideCommand = "_searchKB();";
            AddItem(mnuItem);
        }

        mnuItem = new MenuItem();
        mnuItem.ID = "AddDocItem";
        mnuItem.LookId = "AddDocItemLook";
        mnuItem.ClientSideCommand = "_addDoc();";
        AddItem(mnuItem);

        mnuItem = new MenuItem();
        mnuItem.ID = "ReportItem";
        mnuItem.LookId = "ReportItemLook";
        mnuItem.ClientSideCommand = "_report();";
        AddItem(mnuItem);

        // Uses the details look but calls _details(true), which opens the overview page instead of
        // the details page.
        mnuItem = new MenuItem();
        mnuItem.ID = "Details2Item";
        mnuItem.LookId = "DetailsItemLook";
        mnuItem.ClientSideCommand = "_details(true);";
        AddItem(mnuItem);

        // A break is added only when page-supplied items exist, so with none the menu has no
        // trailing separator.
        if (items.Count > 0)
        {
            AddBreakItem();
            foreach (MenuItem item in items)
            {
                AddItem(item);
            }
        }

        // Texts are applied last, once every item exists; page-supplied items whose ID is not
        // mapped in SetText keep their own text.
        SetTexts(Language);
    }
    

    /// <summary>
    /// Only top-level items are localized; submenu entries keep the class names set in
    /// AddNewMOSubmenu.
    /// </summary>
    private void SetTexts(int lang)
    {
        TextBuffer textsBuffer = TextBuffer.Instance;

        foreach (MenuItem mnuItem in ContextMenu.Items)
        {
            SetText(mnuItem, lang, textsBuffer);
        }
    }
    /// <summary>
    /// Maps an item ID to a text id and looks up the text for the given language. An unmatched ID
    /// gives 0 and leaves Text unchanged, which is how the break item and page-supplied items pass
    /// through.
    /// </summary>
    private void SetText(MenuItem item, int lang, TextBuffer textBuffer)
    {
        int textId;

        switch (item.ID)
        {
            case "DetailsItem":
                textId = 10002;
                break;
            case "EditItem":
                textId = 3;
                break;
            case "NewMOItem":
                textId = 12876;
                break;
            case "ChangeItem":
                textId = 1237;
                break;
            case "CIRelItem":
                textId = 13215;
                break;
            case "AddKBItem":
                textId = 12877;
                break;
            case "SearchKBItem":
                textId = 1231;
                break;
            case "AddDocItem":
                textId = 1418;
                break;
            case "ReportItem":
                textId = 12999;
                break;
            case "Details2Item":
                textId = 13214;
                break;
            default:
                textId = 0;
                break;
        }

        if (textId != 0)
        {
            item.Text = textBuffer.GetTextByOriginalId(textId, lang);
        }
    }
    /// <summary>
    /// Adds one submenu entry per class. The class id is both the entry value and the argument to
    /// _newMO, so clicking an entry opens the new-node page for that class under the current node.
    /// The trailing slash is trimmed so that a root application path of "/" becomes "" and the icon
    /// path starts "/WMNT/img/...".
    /// </summary>
    private void AddNewMOSubmenu(MenuItem item)
    {

        //URL修改、开始
        String urlPath = Page.Request.ApplicationPath.TrimEnd('/');
        Logger.Log.Info("Web application path: " + urlPath);
        //URL修改、结束

        foreach (IdNameStrValueItem idNameItem in moClasses)
        {
            MenuItem moNode = new MenuItem();
            moNode.Value = idNameItem.id.ToString();
            moNode.Text = idNameItem.name;
            // Only entries with an icon file name get an icon; the path is built from the
            // application path, e.g. "/portal" gives "/portal/WMNT/img/...".
            Object imgurl = idNameItem.value;
            if (imgurl != null)
            {
                moNode.Look.LeftIconUrl = urlPath + "/WMNT/img/nm/bitmaps/" + (String)imgurl;
            }
            moNode.ClientSideCommand = "_newMO(" + moNode.Value + ")";

            item.Items.Add(moNode);
        }


    }

    /// <summary>
    /// Switches the Edit item after the menu is built; enabling restores the look and command that
    /// AddItems would have set. It relies on AddItems having already created EditItem.
    /// </summary>
    private void SetVisibility4Edit(bool edit)
    {
        MenuItem EditItem = (MenuItem)ContextMenu.FindItemById("EditItem");
        if (edit)
        {
            EditItem.Enabled = true;
            EditItem.LookId = "EditItemLook";
            EditItem.ClientSideCommand = "_edit();";
        }
        else
        {
            EditItem.Enabled = false;
            EditItem.LookId = "DisabledItemLook";
        }
    }

    /// <summary>
    /// Adds the class submenu only when insert is allowed and the item has no entries yet;
    /// otherwise it clears the submenu and disables the item.
    /// </summary>
    private void SetVisibility4Insert(bool insert)
    {
        MenuItem NewMOItem = (MenuItem)ContextMenu.FindItemById("NewMOItem");
        //if it's already inserted then don't need to do it again
        if (insert && NewMOItem.Items.Count == 0)
        {
            AddNewMOSubmenu(NewMOItem);
        }
        else
        {
            NewMOItem.Items.Clear();
            NewMOItem.Enabled = false;
            NewMOItem.LookId = "DisabledItemLook";
        }
    }


    /// <summary>
    /// Emits a client object stored on window under this control's client ID, exposing helpers to
    /// show the menu and get or set its context data, plus the global command functions the menu
    /// items call. Each command reads the node id from the menu's context data and opens a page
    /// under the application path in the Target window.
    /// </summary>
    private void WriteJSFunctions(StringBuilder sb)
    {
        string cmId = this.ClientID;
        string cmmId = ContextMenu.ClientID;

        //URL修改、开始
        String urlPath = Page.Request.ApplicationPath.TrimEnd('/');
        //URL修改、结束

        string target = Target;

        sb.AppendLine("");
        sb.AppendLine("function RT_" + cmId + "() {");
        sb.AppendLine("this.showContextMenu = _showContextMenu;");
        sb.AppendLine("this.setContextData = _setContextData;");
        sb.AppendLine("this.getContextData = _getContextData;");
        sb.AppendLine("this.SaveData = _SaveData;");
        sb.AppendLine("}");

        sb.AppendLine("");
        // With null contextData the menu is shown for the node stored earlier; otherwise the new
        // data is stored first, so later commands read the node that was just clicked.
        sb.AppendLine("function _showContextMenu(sender, eventArgs, contextData) {");
        sb.AppendLine("if(contextData == null)");
        sb.AppendLine("contextData = _getContextData();");
        sb.AppendLine("else");
        sb.AppendLine("_setContextData(contextData);");

        sb.AppendLine(cmmId + ".render();");
        sb.AppendLine(cmmId + ".showContextMenuAtEvent(eventArgs.get_event(), contextData);");
        sb.AppendLine("}");

        sb.AppendLine("");
        sb.AppendLine("function _setContextData(contextData) {");
        sb.AppendLine(cmmId + ".set_contextData(contextData);");
        sb.AppendLine("}");

        sb.AppendLine("");
        sb.AppendLine("function _getContextData() {");
        sb.AppendLine("return " + cmmId + ".get_contextData();");
        sb.AppendLine("}");

        sb.AppendLine("");
        sb.AppendLine("function _SaveData() {");
        sb.AppendLine(cmmId + ".SaveData();");
        sb.AppendLine("}");

        sb.AppendLine("");
        sb.AppendLine("window." + cmId + " = new RT_" + cmId + "();");

        sb.AppendLine("");
        // Passes the selection to a page-defined nodeMenuItemSelected; any error, including that
        // function not existing, is swallowed.
        sb.AppendLine("function _onItemSelect(sender, ev) {");
        sb.AppendLine("try {");
        sb.AppendLine("nodeMenuItemSelected(sender, ev);");
        sb.AppendLine("}");
        sb.AppendLine("catch(ex) {}");
        sb.AppendLine("}");

        sb.AppendLine("");
        // more=false opens the details page and more=true opens the overview page; for example,
        // with urlPath "" and node 42 the first case opens
        // /WMNT/Asset/NodeDetails.aspx?sys_nodeid=42.
        sb.AppendLine("function _details(more) {");
        sb.AppendLine("var nodeId = " + cmmId + ".get_contextData();");

        sb.AppendLine("if(!more)");
        sb.AppendLine("window.open(\"" + urlPath + "/WMNT/Asset/NodeDetails.aspx?sys_nodeid=\"+nodeId, \"" + target + "\");");

        sb.AppendLine("else");
        sb.AppendLine("window.open(\"" + urlPath + "/WMNT/Asset/NodeOverview.aspx?sys_nodeid=\"+nodeId, \"" + target + "\");");
        sb.AppendLine("}");

        sb.AppendLine("");
        sb.AppendLine("function _edit() {");
        sb.AppendLine("var nodeId = " + cmmId + ".get_contextData();");
        sb.AppendLine("window.open(\"" + urlPath + "/etm/inventory/cmdb.asp?mode=editNodeAll&sys_nodeid=\"+nodeId+\"&sys_moclass=0\", \"" + target + "\");");
        sb.AppendLine("}");

        sb.AppendLine("");
        // moc is the class id taken from the submenu entry's value and is sent as sys_moclass,
        // whereas _edit always sends 0.
        sb.AppendLine("function _newMO(moc) {");
        sb.AppendLine("var nodeId = " + cmmId + ".get_contextData();");
        sb.AppendLine("window.open(\"" + urlPath + "/etm/inventory/cmdb.asp?mode=newNode&sys_nodeid=\"+nodeId+\"&sys_moclass=\"+moc, \"" + target + "\");");
        sb.AppendLine("}");

        sb.AppendLine("");
        sb.AppendLine("function _history() {");
        sb.AppendLine("var nodeId = " + cmmId + ".get_contextData();");
        sb.AppendLine("window.open(\"" + urlPath + "/WMNT/Asset/NodeChange.aspx?sys_nodeid=\"+nodeId, \"" + target + "\");");
        sb.AppendLine("}");

        sb.AppendLine();
        sb.AppendLine("function _CIRel() {");
        sb.AppendLine("var nodeId = " + cmmId + ".get_contextData();");
        sb.AppendLine("window.open(\"" + urlPath + "/WMNT/Asset/CIRelationConfig.aspx?sys_ciId=\"+nodeId, \"" + target + "\");");
        sb.AppendLine("}");

        sb.AppendLine();
        sb.AppendLine("function _addKB() {");
        sb.AppendLine("var nodeId = " + cmmId + ".get_contextData();");
        sb.AppendLine("window.open(\"" + urlPath + "/etm/kb/kb.asp?gaction=editform&sys_kbtyperef=5&sys_cmdb_node=\"+nodeId, \"" + target + "\");");
        sb.AppendLine("}//addKB");

        sb.AppendLine();
        sb.AppendLine("function _searchKB() {");
        sb.AppendLine("var nodeId = " + cmmId + ".get_contextData();");
        sb.AppendLine("window.open(\"" + urlPath + "/etm/kb/kb.asp?gaction=searchcmdb&sys_cmdb_node=\"+nodeId, \"" + target + "\");");
        sb.AppendLine("}//searchKB");

        sb.AppendLine();
        sb.AppendLine("function _addDoc() {");
        sb.AppendLine("var nodeId = " + cmmId + ".get_contextData();");
        sb.AppendLine("window.open(\"" + urlPath + "/WMNT/Asset/CIFile.aspx?sys_cmdb_node=\"+nodeId, \"" + target + "\");");
        sb.AppendLine("}");

        sb.AppendLine();
        sb.AppendLine("function _report() {");
        sb.AppendLine("var nodeId = " + cmmId + ".get_contextData();");
        // The report is selected by the fixed uuid parameter and receives the current node as a
        // one-entry nodelist.
        sb.AppendLine("window.open(\"" + urlPath + "/etm/reporting/console/reporting/report_parameter_selection.asp?uuid=A5F7DF48-A82E-4067-84E3-9ED3C8B55CDF&nodelist=\"+nodeId, \"" + target + "\");");
        sb.AppendLine("}");

    }


}
