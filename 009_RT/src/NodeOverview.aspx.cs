/*
 * Renders an overview page for one node or one managed object (MO), chosen from query string ids,
 * with a toolbar, a title, tabbed content and generated client script. On the first request OnLoad
 * resolves nodeId and moId, checks the privilege and node visibility, works out the view flags,
 * then fills form1 through InitializeHead and InitializeContent. OnPreRender then emits JavaScript
 * whose functions the toolbar buttons, grids and tab strip call by name, so control ids, grid
 * column names and script function names must agree. A postback does not rebuild the content: the
 * delete handler reads the ids from the query string again, because the fields start empty on each
 * request. A moId of zero selects node mode throughout the page, and any other value selects MO
 * mode.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Text;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using TELVAVEL.WMDL;
using SharedBuffer = TELVAVEL.WMDL.SharedBuffer;
using RT.Web.Controls;
using ComponentArt.Web.UI;
using System.Data;
using System.Drawing.Imaging;
using System.Drawing;
using NMDB;
using Image = System.Web.UI.WebControls.Image;

/// <summary>
/// Members such as UserData, SendError, LogAndThrow, AddStylesheet, IncludeScript, AddNewMOSubmenu
/// and the Has...Privilege checks are not declared here, so they come from the RTPage base class
/// this page derives from.
/// </summary>
public class _NodeOverview : RTPage
{
    /// <summary>
    /// Prefix of the client template ids. AddStatusTemplates creates "ct0" to "ct6", and
    /// BuildBVTree picks one of them by adding a severity-derived digit.
    /// </summary>
    public const string TEMPL_ID = "ct";
    /// <summary>
    /// Used both as the grid column DataField and as the DataTable column name in AddMOTables, so
    /// the MO name lands in the visible Instance column only while the two uses stay identical.
    /// </summary>
    private const string INSTANCE_COL = "Instance";
    /// <summary>
    /// Window name passed to window.open by showCorrelation, so repeated clicks load into the same
    /// named window rather than opening new ones.
    /// </summary>
    private const string CORRELATION_TARGET = "CorrView";
    /// <summary>
    /// Compared in the generated onTabSelect script; selecting a tab with this id calls tab2Paint.
    /// </summary>
    private const string REL_TAB = "RelTab";
    /// <summary>
    /// The generated onTabSelect script compares against the literal "CorrTab" instead of this
    /// constant, so both must keep the same text.
    /// </summary>
    private const string CORR_TAB = "CorrTab";
    /// <summary>
    /// Id of the summary tab, built only in node mode.
    /// </summary>
    private const string SUM_TAB = "SummaryTab";
    private const string MO_TAB = "MOTab";
    /// <summary>
    /// Id of the tab holding one grid per MO class.
    /// </summary>
    private const string MO_LIST_TAB = "MOListTab";
    private const string USER_PREFIX = "USR";
    private const string MO_PREFIX = "MOI";

    /// <summary>
    /// InitializeContent appends the Div1 and Div2 containers to this form in that order.
    /// </summary>
    protected HtmlForm form1;

    /// <summary>
    /// The generated onContextMenu script calls MOContextMenu.showContextMenu, so this control's
    /// client-side name must stay MOContextMenu.
    /// </summary>
    protected ComponentArt.Web.UI.Menu MOContextMenu;
    protected ComponentArt.Web.UI.MenuItem DetailsItem;
    protected ComponentArt.Web.UI.MenuItem EditItem;
    protected ComponentArt.Web.UI.Menu AddMOButtonMenu;
    /// <summary>
    /// Hidden after a successful delete so the buttons for the deleted item no longer render.
    /// </summary>
    protected HtmlGenericControl ToolBoxDiv;
    protected ImageButton EditImg;
    protected ImageButton AddMOImg;
    protected ImageButton DeleteImg;
    protected ImageButton CIRelImg;
    protected ImageButton AddDocImg;
    protected ImageButton AddKBImg;
    protected ImageButton SearchKBImg;
    protected ImageButton ReportImg;
    
    #region Properties and Private Methods

    /// <summary>
    /// Created only when the user parameter sys_processingtime is "1"; every use is guarded by the
    /// same doLog flag, so it stays null otherwise.
    /// </summary>
    private TELVAVEL.WMDL.Processing processing;
    /// <summary>
    /// Zero means no node was resolved. It is filled from sys_nodeid, or derived from the MO when
    /// only sys_moid is given.
    /// </summary>
    private int nodeId;
    /// <summary>
    /// Nonzero switches the whole page into MO mode: details tab, KB search, report and Add MO are
    /// hidden, and client calls receive this id.
    /// </summary>
    private int moId;
    private string nodeIconUrl;
    private string moIconUrl = "";
    /// <summary>
    /// Computed only on the first request in OnLoad and read again by WriteJS during OnPreRender of
    /// that same request; both flags stay false in MO mode.
    /// </summary>
    private bool isBusinessView;
    private bool isNetwork;
    /// <summary>
    /// Set in InitializeContent and read by WriteJS to decide whether the line-painting script is
    /// emitted.
    /// </summary>
    private bool hasCMLicense;

    /// <summary>
    /// Tells the base page whether the session holds the asset inventory node license; the license
    /// id comes back through the out parameter.
    /// </summary>
    public override bool HasLicense(out int id)
    {
        return LicenseFactory.HasAssetInventoryNodeLicense(out id, Session);
    }

    /// <summary>
    /// Wiring the handler in OnInit makes it exist before ASP.NET raises postback click events,
    /// which happens after Load.
    /// </summary>
    protected override void OnInit(EventArgs e)
    {
        DeleteImg.Click += new ImageClickEventHandler(DeleteImg_Click);

        base.OnInit(e);
    }

    protected override void OnLoad(EventArgs e)
    {
        // The base load runs first so UserData and the session-based checks are ready before the
        // page uses them.
        base.OnLoad(e);

        TextBuffer tb = TextBuffer.Instance;
        User user = UserData;

        // All building happens only on the initial GET; on postback only the delete handler acts.
        if (!IsPostBack)
        {
            if (!HasViewAssetInvPrivilege())
            {
                // Response.Redirect with one argument ends the response, so nothing below runs for
                // a user without the view privilege.
                Response.Redirect("../common/MissingPrivilege.aspx?privilege=" + Privilege.CFG_MGMT + 
                    "&activity=" + 1);
            }
            
            // The node id is read first; sys_moid is consulted only when sys_nodeid was absent,
            // empty or resolved to zero.
            SetNodeId(tb, user);

            if (nodeId == 0)
            {
                SetMOId(tb, user);
            }

            // The visibility check uses the final nodeId, which in MO mode is the MO's owning
            // node, so MO access is judged through its node.
            if (!TELVAVEL.WMDL.SharedBuffer.IsNode4User(nodeId, user))
            {
                Response.Redirect("../common/MsgPage.aspx?sys_err_level=" + 2 +
                                    "&sys_msg=Node not found.");
            }

            // Both flags require node mode (moId <= 0) and are then asked from SharedBuffer for
            // this node and user.
            isBusinessView = moId <= 0 && SharedBuffer.IsBusinessView(nodeId, user);
            isNetwork = moId <= 0 && SharedBuffer.IsNetwork(nodeId, user);

            // The head is set up before the content so the stylesheets and the jsGraphics include
            // are registered with the page header.
            InitializeHead();
            InitializeContent(tb, user);
        }

        // FF problem with security check
        Response.Cache.SetNoStore();
    }

    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);

        // Script is emitted only on the initial request, and the registration check keeps the
        // block from being added twice under the same key.
        if (!IsPostBack && !Page.ClientScript.IsClientScriptBlockRegistered(GetType(), "NodeOverviewScript"))
        {
            StringBuilder script = new StringBuilder();

            // WriteJS bakes nodeId, moId, isBusinessView and hasCMLicense into the script text, so
            // it must run after OnLoad has set them.
            WriteJS(script);

            Page.ClientScript.RegisterClientScriptBlock(GetType(), "NodeOverviewScript", script.ToString(), true);
        }
    }

    /// <summary>
    /// Runs on postback, when the fields hold their defaults again, so the ids are parsed from the
    /// query string exactly as OnLoad does before choosing between node and MO deletion.
    /// </summary>
    private void DeleteImg_Click(object sender, ImageClickEventArgs e)
    {
        SetNodeId(TextBuffer.Instance, UserData);

        if (nodeId == 0)
        {
            SetMOId(TextBuffer.Instance, UserData);
        }
        
        // The localized error text is fetched before the delete call, so the catch block logs a
        // message that matches the operation that failed.
        string errKey = "";

        try
        {
            // A zero moId means node mode, so the whole node is deleted; otherwise only the MO is
            // removed through MOPropertyFactory.
            if (moId == 0)
            {
                errKey = TextBuffer.Instance.GetTextByOriginalId(12897, UserData.Languageref);

                ServerMethods.DeleteNode(nodeId, UserData);
            }
            else
            {
                errKey = TextBuffer.Instance.GetTextByOriginalId(12899, UserData.Languageref);

                MOPropertyFactory factory = new MOPropertyFactory();

                factory.DeleteManagedObject(moId, UserData.Userdataref);
            }

            // After a successful delete the toolbox is hidden and a plain text notice is written
            // into the response.
            ToolBoxDiv.Visible = false;
            Response.Write("Item deleted!");
        }
        catch (Exception ex)
        {
            // Any exception from either delete path is logged with the operation-specific text and
            // raised again by the base class.
            LogAndThrow(errKey, ex);
        }
    }

    /// <summary>
    /// Parses sys_nodeid; when sys_sysid is also present, the number is translated through
    /// GetMappedNodeId using that Guid. A malformed number or Guid raises FormatException, which is
    /// logged and reported through SendError.
    /// </summary>
    private void SetNodeId(TextBuffer textBuffer, User user)
    {
        string nodeIdStr = Request.QueryString["sys_nodeid"];
        if (nodeIdStr != null && nodeIdStr.Length > 0)
        {
            try
            {
                // For example sys_nodeid=42 with no sys_sysid leaves nodeId at 42.
                nodeId = Convert.ToInt32(nodeIdStr);

                string sysId = Request.QueryString["sys_sysid"];
                if (sysId != null && sysId.Length > 0)
                {
                    nodeId = ServerMethods.GetMappedNodeId(nodeId, new Guid(sysId), user);
                }
            }
            catch (FormatException ex)
            {
                String msg = textBuffer.GetTextByOriginalId(12926, user.Languageref);
                Logger.Log.Error(msg, ex);

                SendError(msg);
            }
        }
    }

    /// <summary>
    /// Parses sys_moid and then sets nodeId to the node owning that MO, so the node-based checks
    /// and icons in OnLoad also work in MO mode.
    /// </summary>
    private void SetMOId(TextBuffer textBuffer, User user)
    {
        string moIdStr = Request.QueryString["sys_moid"];
        if (moIdStr != null && moIdStr != "")
        {
            try
            {
                moId = Convert.ToInt32(moIdStr);
                nodeId = SharedBuffer.GetNodeId4MO(moId, user);
            }
            catch (FormatException ex)
            {
                String msg = textBuffer.GetTextByOriginalId(12927, user.Languageref);
                Logger.Log.Error(msg, ex);

                SendError(msg);
            }
        }
    }

    #endregion //Properties and Private Methods

    #region Building page

    /// <summary>
    /// The window title uses the same localized text id as the heading prefix in InitializeContent.
    /// The jsGraphics script is included because the paint functions from WriteJS construct
    /// jsGraphics objects.
    /// </summary>
    private void InitializeHead()
    {
        Header.Title = TextBuffer.Instance.GetTextByOriginalId(10002, UserData.Languageref);
        AddStylesheet("../style/baseStyle.css");
        AddStylesheet("../style/menuStyle.css");
        AddStylesheet("../style/treeStyle.css");
        AddStylesheet("../style/gridStyle.css");
        AddStylesheet("../style/tabStyle.css");
        IncludeScript("jsGraphics", "../js/wz_jsGraphics.js");
    }

    /// <summary>
    /// Builds all dynamic controls: toolbar state, the h1 title, the tab strip, the MultiPage with
    /// its views, and the correlation iframe. Div1, which holds the title, tab strip and iframe, is
    /// added to form1 before Div2, which holds the tab contents.
    /// </summary>
    private void InitializeContent(TELVAVEL.WMDL.TextBuffer textBuffer, TELVAVEL.WMDL.User user)
    {
        int langId = user.Languageref;
        // Passed to AddMOTables as its emptyGridText argument.
        string notFoundText = textBuffer.GetTextByOriginalId(12924, langId) + ".";

        // Parameters are refreshed before they are read, so sys_processingtime and
        // sys_cmdb_barcode reflect current values; logging turns on only for the exact string "1".
        user.RefreshParameters();
        bool doLog = user.GetParameter("sys_processingtime").CompareTo("1") == 0;

        if (doLog)
        {
            processing = new Processing("NodeDetails.aspx.cs", "Initialize", "Initialize page content", user);
        }

        // Computed in both modes; in MO mode nodeId has already been derived from the MO, so this
        // is the owning node's icon.
        nodeIconUrl = "../img/" + WMImage.GetImageRD(SharedBuffer.GetNodeEffIcon(nodeId, user));

        if (moId != 0)
        {
            moIconUrl = "../img/" + WMImage.GetImageRD(SharedBuffer.GetMOEffIcon(moId, user));
        }

        // Neither id could be resolved, so the page reports the error through SendError.
        if (nodeId == 0 && moId == 0)
        {
            string msg = textBuffer.GetTextByOriginalId(12928, langId);
            Logger.Log.Error(msg);

            SendError(msg);
        }

        bool hasDeletePriv = HasDeleteAssetInvPrivilege();
        bool hasInsertPriv = HasInsertAssetInvPrivilege();
        bool hasEditPriv = HasEditAssetInvPrivilege();
        // The license check returns an id through an out parameter that this page does not need.
        int dummy;
        hasCMLicense = LicenseFactory.HasConfigurationManagementLicense(out dummy, Session);

        #region Tool boxes, Titles and Menus

        // Div1 stays visible on every tab; only Div2 is hidden when the correlation tab is shown.
        HtmlGenericControl params_div = new HtmlGenericControl("div");
        params_div.ID = "Div1";
        form1.Controls.Add(params_div);

        // The Details menu entry exists only for nodes; in MO mode it is hidden.
        if (moId == 0)
        {
            DetailsItem.Text = textBuffer.GetTextByOriginalId(10002, langId);
        }
        else
        {
            DetailsItem.Visible = false;
        }
        EditItem.Text = textBuffer.GetTextByOriginalId(3, langId);

        dummy = 0;
        bool hasKBLicense = LicenseFactory.HasIncidentManagementLicense(out dummy, Session);

        AddDocImg.ImageUrl = "~/WMNT/img/" + WMImage.I_ATTACH_16;
        // In node mode addDoc is told to attach to the node and gets "0"; in MO mode the id is
        // baked in, e.g. moId 17 gives "return addDoc(false, 17);", so the client function needs
        // no selected grid row.
        if (moId == 0)
        {
            AddDocImg.OnClientClick = "return addDoc(true, \"0\");";
        }
        else
        {
            AddDocImg.OnClientClick = "return addDoc(false, " + moId.ToString() + ");";
        }
        AddDocImg.ToolTip = textBuffer.GetTextByOriginalId(1418, langId);

        CIRelImg.ImageUrl = "~/WMNT/img/" + WMImage.I_RELATION_16;
        CIRelImg.ToolTip = textBuffer.GetTextByOriginalId(12859, langId);
        // In node mode the relation button targets the node, and KB search (license-dependent) and
        // the report button are set up; in MO mode those two are hidden and relations target the
        // MO.
        if (moId == 0)
        {
            CIRelImg.OnClientClick = "return showCIRel(true, " + nodeId.ToString() + ");";
            if (hasKBLicense)
            {
                SearchKBImg.ImageUrl = "~/WMNT/img/" + WMImage.I_KB_FIND_16;
                SearchKBImg.OnClientClick = "return searchKB(" + nodeId.ToString() + ");";
                SearchKBImg.ToolTip = textBuffer.GetTextByOriginalId(1231, langId);
            }
            else
            {
                SearchKBImg.Visible = false;
            }

            ReportImg.ImageUrl = "~/WMNT/img/" + WMImage.I_REPORT_16;
            ReportImg.OnClientClick = "return showReport();";
            ReportImg.ToolTip = textBuffer.GetTextByOriginalId(12999, langId);
        }
        else
        {
            CIRelImg.OnClientClick = "return showCIRel(false, " + moId.ToString() + ");";
            SearchKBImg.Visible = false;
            ReportImg.Visible = false;
        }

        // Without the edit privilege both the toolbar button and the context menu Edit entry are
        // hidden.
        if (hasEditPriv)
        {
            EditImg.ImageUrl = "~/WMNT/img/" + WMImage.I_EDIT_16;
            if (moId == 0)
            {
                EditImg.OnClientClick = "return edit(true, \"0\");";
            } 
            else
            {
                EditImg.OnClientClick = "return edit(false, " + moId.ToString() + ");";
            }
            // The tooltip reuses the localized menu text set just above.
            EditImg.ToolTip = EditItem.Text;
        }
        else
        {
            EditImg.Visible = false;
            EditItem.Visible = false;
        }

        // onDelete returns the result of confirm, and a false return cancels the postback, so
        // DeleteImg_Click runs only after the user agrees.
        if (hasDeletePriv)
        {
            DeleteImg.ImageUrl = "~/WMNT/img/" + WMImage.I_DELETE_16;
            DeleteImg.OnClientClick = "return onDelete();";
            DeleteImg.ToolTip = textBuffer.GetTextByOriginalId(6, langId);
        }
        else
        {
            DeleteImg.Visible = false;
        }

        #endregion //Tool boxes, Titles and Menus

        #region Titles

        if (hasKBLicense)
        {
            AddKBImg.ImageUrl = "~/WMNT/img/" + WMImage.I_KB_ADD_16;
            // bool.ToString gives "True" or "False", lowered to a valid script literal; in node
            // mode this yields "return addKB(true, 0);", and addKB ignores the id when forNode is
            // true.
            bool isManual = moId == 0;
            AddKBImg.OnClientClick = "return addKB(" + isManual.ToString().ToLower() + ", " + moId.ToString() + ");";
            AddKBImg.ToolTip = textBuffer.GetTextByOriginalId(12877, langId);
        }
        else
        {
            AddKBImg.Visible = false;
        }

        // Add MO is offered only for nodes and only with the insert privilege. A left click
        // returns false and does nothing; the choices come from the menu that AddNewMOSubmenu
        // fills into AddMOButtonMenu.
        if (hasInsertPriv && moId == 0)
        {
            AddMOImg.ImageUrl = "~/WMNT/img/" + WMImage.I_ADD_16;
            AddMOImg.OnClientClick = "return false;";
            AddMOImg.ToolTip = textBuffer.GetTextByOriginalId(12876, langId) + " (right click)";

            AddNewMOSubmenu(AddMOButtonMenu);
        }
        else
        {
            AddMOImg.Visible = false;
        }

        #region title

        // The heading is built from an icon, a localized label and the names, e.g. "Label: disk0 /
        // server1" in MO mode or "Label: server1" in node mode.
        HtmlGenericControl htmlTitle = new HtmlGenericControl("h1");

        Image icon = new Image();
        icon.ImageUrl = "../img/" + WMImage.I_VIEW_24;
        htmlTitle.Controls.Add(icon);

        Literal textLiteral = new Literal();
        textLiteral.Text = " " + textBuffer.GetTextByOriginalId(10002, langId) + ": ";
        string nodeTitle = SharedBuffer.GetNodeTitle(nodeId, user);
        string moName = "";

        if (moId != 0)
        {
            moName = SharedBuffer.GetMOName(moId, user);
            textLiteral.Text += moName + " / " + nodeTitle;
        }
        else
        {
            textLiteral.Text += nodeTitle;
        }
        htmlTitle.Controls.Add(textLiteral);

        // A null parameter is checked first because GetParameter's result is compared; the extra
        // 400 by 40 image is added only when the value is exactly "1".
        string isBarCode = user.GetParameter("sys_cmdb_barcode");
        if (isBarCode != null && isBarCode.CompareTo("1") == 0)
        {
            icon = new Image();
            icon.Height = 40;
            icon.Width = 400;
            htmlTitle.Controls.Add(icon);
        }

        params_div.Controls.Add(htmlTitle);

        #endregion title

        #endregion //Titles

        #region Tabs with content tables

        #region Tab menu

        // Tabs are added to this strip later as each view is built; each tab points to its
        // PageView by id.
        ComponentArt.Web.UI.TabStrip tabStrip = new ComponentArt.Web.UI.TabStrip();
        SetTabStripProperties(tabStrip);
        params_div.Controls.Add(tabStrip);
        
        #endregion //Tab menu

        #region Tab content

        #region MultiPage and Page Views

        // Container for the Tab Views contents
        HtmlGenericControl stripDiv = new HtmlGenericControl("div");
        // The generated onTabSelect looks this div up by the id "Div2" to hide it while the
        // correlation tab is shown.
        stripDiv.ID = "Div2";
        form1.Controls.Add(stripDiv);

        ComponentArt.Web.UI.MultiPage views = new ComponentArt.Web.UI.MultiPage();
        views.ID = "MultiPage1";
        views.CssClass = "MultiPage";
        // Links the strip to the MultiPage so selecting a tab shows the PageView named in the
        // tab's PageViewId.
        tabStrip.MultiPageId = views.ID;
        stripDiv.Controls.Add(views);

        ComponentArt.Web.UI.PageView pageView;
        ComponentArt.Web.UI.TabStripTab tabViewItem;

        #endregion //MultiPage and Page Views

        #region Node Summary, Node Interface Summary and Node Port Details

        // Summary, interface summary and port details exist only in node mode.
        if (moId == 0)
        {
            pageView = new ComponentArt.Web.UI.PageView();
            pageView.ID = "SummaryView";
            pageView.CssClass = "PageContent";
            views.Controls.Add(pageView);

            tabViewItem = new ComponentArt.Web.UI.TabStripTab();
            tabStrip.Tabs.Add(tabViewItem);
            tabViewItem.ID = SUM_TAB;
            tabViewItem.Text = textBuffer.GetTextByOriginalId(3467, langId); // "Node Summary";
            tabViewItem.PageViewId = pageView.ID;

            // Node Summary
            bool isSwitch = SharedBuffer.IsSwitch(nodeId, user);

            HtmlGenericControl infoList;
            Table infoTable;

            // Each row must hold exactly four strings; any other length throws and stops the page
            // build.
            List<string[]> info = SharedBuffer.GetNodeSummary(nodeId, user, isSwitch);
            TableRow infoRow;
            TableCell infoCell;
            if (info.Count > 0)
            {
                infoList = new HtmlGenericControl("div");
                infoTable = new Table();
                // Toggle id "1" makes the header button "plus1" and the content div "info1", which
                // toggleInfo addresses.
                AddToggleElement(pageView, "1", infoList, infoTable, tabViewItem.Text, nodeIconUrl);

                foreach (string[] row in info)
                {
                    if (row.Length != 4)
                    {
                        throw new Exception("Bad structure, infoRow length: " + row.Length);
                    }

                    infoRow = new TableRow();
                    infoTable.Rows.Add(infoRow);
                    // When the third field is null or empty the row stops after two cells, so
                    // {"Name","srv1",null,"x"} shows two cells and {"A","1","B","2"} shows four.
                    // first is reset for each row, so every four-cell row gets the 200 width on
                    // its last cell.
                    bool first = false;
                    for (int i = 0; i < row.Length; i++)
                    {
                        if (i == 2 && (row[i] == null || row[i] == string.Empty))
                        {
                            break;
                        }
                        // Indexes 0, 1 and 3 may be null and are shown as empty text; a null at
                        // index 2 has already ended the row.
                        if (row[i] == null)
                        {
                            row[i] = "";
                        }
                        infoCell = new TableCell();
                        if (i == 3 && !first)
                        {
                            infoCell.Width = 200;
                            first = true;
                        }
                        // Even positions, the label cells, get the DataRow style; odd positions,
                        // the values, get none.
                        infoCell.CssClass = i % 2 == 0 ? "DataRow" : "";
                        infoCell.Text = row[i];
                        infoRow.Cells.Add(infoCell);
                    }
                }
            }

            // Node Interface Summary
            info = SharedBuffer.GetNodeSummary2(nodeId, user, isSwitch);
            // Interface summary rows must have exactly two strings, a label and a value; any other
            // length throws.
            if (info.Count > 0)
            {
                infoList = new HtmlGenericControl("div");
                infoTable = new Table();
                AddToggleElement(pageView, "2", infoList, infoTable, textBuffer.GetTextByOriginalId(10647, langId), nodeIconUrl);

                foreach (string[] row in info)
                {
                    if (row.Length != 2)
                    {
                        throw new Exception("Bad structure, infoRow length: " + row.Length);
                    }

                    infoRow = new TableRow();
                    infoTable.Rows.Add(infoRow);
                    for (int i = 0; i < row.Length; i++)
                    {
                        infoCell = new TableCell();
                        infoCell.CssClass = i % 2 == 0 ? "DataRow" : "";
                        infoCell.Text = row[i];
                        infoRow.Cells.Add(infoCell);
                    }
                }
            }

            // Node Port Details
            if (isSwitch)
            {
                SBDataView dView = SharedBuffer.GetPortDetails(nodeId, user);
                
                if (dView.Count > 0)
                {
                    infoList = new HtmlGenericControl("div");

                    Grid infoGrid = new Grid();
                    AddToggleElement(pageView, "3", infoList, infoGrid, textBuffer.GetTextByOriginalId(13082, langId), nodeIconUrl);

                    infoGrid.ID = "PortInfo";
                    SetCommonListProperties(infoGrid);
                    SetPagingListLook(infoGrid);

                    GridLevel infoLevel = new GridLevel();
                    SetCommonGridLevelProperties(infoLevel);
                    infoGrid.Levels.Add(infoLevel);

                    // These names serve as both DataField and heading in AddPortListCols, so they
                    // must equal the column names of the port data view.
                    string[] propCols = { "Type", "Speed", "Duplex State", "Autonegotiation State", 
                                "Administration Status", "PVID", "Connector", "Operation Status", "Net Topology" };
                    AddPortListCols(propCols, infoLevel);

                    infoGrid.DataSource = dView;
                    infoGrid.DataBind();
                }
            }
        }
        #endregion //Node Summary, Node Interface Summary and Node Port Details

        // Starts empty so the variable is defined even when the MO section is skipped for
        // networks.
        List<TELVAVEL.WMDL.NodeDetail> list = new List<TELVAVEL.WMDL.NodeDetail>();

        // Network nodes get no MO list tab.
        if (!isNetwork)
        {
            #region Managed Object List

            // for routers and any other nodes
            if (doLog)
            {
                processing.TimeStamp("GetAllManagedObjects4Node");
            }

            MOPropertyFactory factory = new MOPropertyFactory();

            // nodeId is passed by ref, so this call may change it; the correlation iframe below
            // uses the value after the call.
            list = factory.GetUserMOAndProps4Node(ref nodeId, moId, user);

            if (doLog)
            {
                processing.TimeStamp("End GetAllManagedObjects4Node");
            }

            if (list.Count > 0)
            {
                // create page view with one table per MO
                pageView = new ComponentArt.Web.UI.PageView();
                pageView.ID = "MOListPageView";
                pageView.CssClass = "PageContent";
                views.Controls.Add(pageView);

                tabViewItem = new ComponentArt.Web.UI.TabStripTab();
                tabStrip.Tabs.Add(tabViewItem);
                tabViewItem.ID = MO_LIST_TAB;
                tabViewItem.Text = "Managed Object List";
                tabViewItem.PageViewId = pageView.ID;
                // Fills the new view with one grid per MO class from the detail list.
                AddMOTables(list, pageView, user, notFoundText);
            }

            #endregion //Managed Object List
        }

        {
            // The correlation tab has no PageViewId; it targets IFrame1, which starts hidden in
            // Div1 and is shown by the generated onTabSelect.
            if (isBusinessView)
            {
                tabViewItem = new ComponentArt.Web.UI.TabStripTab();
                tabStrip.Tabs.Add(tabViewItem);
                tabViewItem.ID = CORR_TAB;
                tabViewItem.Text = textBuffer.GetTextByOriginalId(13096, langId);
                tabViewItem.Target = "IFrame1";

                HtmlGenericControl corrFrame = new HtmlGenericControl("iframe");
                corrFrame.Attributes["id"] = "IFrame1";
                corrFrame.Attributes["src"] = "/WebConsole/mapdynamic_correlation.asp?corrId=" + nodeId;
                corrFrame.Attributes["style"] = "display: none;";
                corrFrame.Attributes["width"] = "100%";
                corrFrame.Attributes["height"] = "500px";

                params_div.Controls.Add(corrFrame);
            }

            // Closes the timing started at the top of this method when logging is on.
            if (doLog)
            {
                processing.TimeStamp("end initialize");
                processing.End();
            }
        }

        #endregion //Tab content

        #endregion //Tabs with content tables
    }

    #endregion //Building page

    #region Tree

    /// <summary>
    /// Adds seven client templates, "ct0" to "ct6", each showing the image sev{i}.gif in front of
    /// the item's Text property.
    /// </summary>
    private void AddStatusTemplates(ComponentArt.Web.UI.TreeView tree)
    {
        ClientTemplate template;
        for (int i = 0; i < 7; i++)
        {
            template = new ClientTemplate();
            template.ID = TEMPL_ID + i;
            template.Text = "<div><img src=\"../img/sev" + i + ".gif\" alt=\"\"/>## DataItem.GetProperty(\"Text\") ##</div>";

            tree.ClientTemplates.Add(template);
        }
    }

    /// <summary>
    /// Recursively hangs each parent returned by GetBVParents under the tree node given, then asks
    /// for that parent's own parents. Only the top call passes isMO; deeper calls always treat the
    /// id as a node. The out list holds only the first level.
    /// </summary>
    private void BuildBVParentsTree(TreeViewNode parent, int nodeId, bool isMO, out ArrayList nodes,
        User user, string mode)
    {
        SharedBuffer.GetBVParents(nodeId, isMO, out nodes, user);

        if (nodes.Count > 0)
        {
            string baseId = nodeId.ToString();
            TreeViewNode child;

            foreach (BaseTreeNode node in nodes)
            {
                child = new TreeViewNode();
                child.Value = node.Id.ToString();
                child.ID = "NOD_" + child.Value;
                child.Text = node.Name;
                child.ImageUrl = WMImage.GetImageRD(node.Icon);
                child.ExpandedImageUrl = child.ImageUrl;
                // Each entry links to NodeDetails.aspx for that node in a new window, carrying the
                // caller's mode.
                child.NavigateUrl = "NodeDetails.aspx?mode=" + mode +
                    "&sys_nodeid=" + child.Value;
                child.Target = "_blank";

                parent.Nodes.Add(child);
                
                // Recursive
                ArrayList dummy;
                BuildBVParentsTree(child, node.Id, false, out dummy, user, mode);
            }
        }
    }

    /// <summary>
    /// Gets the contained nodes and MOs from GetBVContent and adds a group entry for each non-empty
    /// kind. Fields are read from each AttrObject by numeric key, and each child's client template
    /// is chosen from its severity.
    /// </summary>
    private void BuildBVTree(int nodeId, out AttrVector nodes, out AttrVector mos, TreeViewNodeCollection treeNodes,
        User user, string nodeGroupText, string MOGroupText, string errorText, string mode)
    {
        nodes = new AttrVector();
        mos = new AttrVector();

        SharedBuffer.GetBVContent(nodeId, out nodes, out mos, user);

        if (nodes.Count > 0 || mos.Count > 0)
        {
            string baseId = nodeId.ToString();
            TreeViewNode nodegroup, child;
            int id;
            
            if (nodes.Count > 0)
            {
                nodegroup = new TreeViewNode();
                nodegroup.ID = "BV_Nodes_" + baseId;
                nodegroup.Text = nodeGroupText;
                treeNodes.Add(nodegroup);
                foreach (AttrObject node in nodes)
                {
                    id = (int)node[1]; 
                    child = new TreeViewNode();
                    child.Value = id.ToString();
                    child.ID = "NOD_" + child.Value + "_" + baseId;
                    child.Text = (string)node[37272];
                    // Severity 0 maps to template 6 and any other value to one less, so severity 3
                    // gives "ct2" and severity 0 gives "ct6".
                    int sev = (int)node[1541];
                    if (sev == 0)
                    {
                        sev = 6;
                    }
                    else
                    {
                        sev--;
                    }
                    child.ClientTemplateId = TEMPL_ID + sev;
                    child.ImageUrl = WMImage.GetImageRD((string)node[36870]);
                    child.ExpandedImageUrl = child.ImageUrl;
                    child.NavigateUrl = "NodeDetails.aspx?mode=" + mode + 
                        "&sys_nodeid=" + child.Value;
                    child.Target = "_blank";

                    // Children of a node entry are loaded on demand from NodeDetailsHelper.aspx
                    // with the same mode and node id.
                    child.ContentCallbackUrl = "NodeDetailsHelper.aspx?sys_type=" + 2 +
                        "&mode=" + mode + 
                        "&sys_nodeid=" + child.Value;
                    
                    nodegroup.Nodes.Add(child);
                }
            }

            if (mos.Count > 0)
            {
                nodegroup = new TreeViewNode();
                nodegroup.ID = "BV_MOs" + baseId;
                nodegroup.Text = MOGroupText;
                treeNodes.Add(nodegroup);
                string t;
                foreach (AttrObject mo in mos)
                {
                    child = new TreeViewNode();
                    child.Value = mo[1].ToString();
                    child.ID = "MO_" + child.Value + "_" + baseId;

                    id = (int)mo[1541];
                    if (id == 0)
                    {
                        id = 6;
                    }
                    else
                    {
                        id--;
                    }
                    child.ClientTemplateId = TEMPL_ID + id;
                    child.ImageUrl = WMImage.GetImageRD((string)mo[36870]);
                    child.ExpandedImageUrl = child.ImageUrl;

                    t = (string)mo[37272];
                    // An MO whose name is exactly "Not found" shows the caller's error text and
                    // gets no link; all others link to NodeDetails.aspx by MO id.
                    if (t.CompareTo("Not found") == 0)
                    {
                        child.Text = errorText;
                    }
                    else
                    {
                        child.Text = t;
                        child.NavigateUrl = "NodeDetails.aspx?mode=" + mode + 
                            "&sys_moid=" + child.Value;
                        child.Target = "_blank";
                    }

                    nodegroup.Nodes.Add(child);
                }
            }
        }
    }

    /// <summary>
    /// Returns true at the first node whose ID compares equal to id; with no match it falls through
    /// to false.
    /// </summary>
    private bool Contains(TreeViewNodeCollection nodes, string id)
    {
        bool found = false;
        foreach (TreeViewNode tmp in nodes)
        {
            if (tmp.ID.CompareTo(id) == 0)
            {
                return true;
            }
        }

        return found;
    }

    /// <summary>
    /// AutoPostBackOnSelect is off, so switching tabs stays on the client and only the onTabSelect
    /// client event runs. The two item looks registered here are the ones named as the default and
    /// selected look ids.
    /// </summary>
    private void SetTabStripProperties(ComponentArt.Web.UI.TabStrip tabStrip)
    {
        tabStrip.AutoPostBackOnSelect = false;
        tabStrip.CssClass = "TopGroup";
        tabStrip.DefaultItemLookId = "DefaultTabLook";
        tabStrip.DefaultSelectedItemLookId = "SelectedTabLook";
        tabStrip.DefaultGroupTabSpacing = 1;
        tabStrip.ImagesBaseUrl = "../img/tab/";
        tabStrip.ClientEvents.TabSelect = new ClientEvent("onTabSelect");

        ItemLook tabLook = new ItemLook();
        tabLook.LookId = "DefaultTabLook";
        tabLook.CssClass = "DefaultTab";
        tabLook.HoverCssClass = "DefaultTabHover";
        tabLook.LabelPaddingLeft = 15;
        tabLook.LabelPaddingRight = 15;
        tabLook.LabelPaddingTop = 4;
        tabLook.LabelPaddingBottom = 4;
        tabLook.LeftIconUrl = "tab_left_icon.gif";
        tabLook.RightIconUrl = "tab_right_icon.gif";
        tabLook.LeftIconWidth = 2;
        tabLook.LeftIconHeight = 22;
        tabLook.RightIconWidth = 2;
        tabLook.RightIconHeight = 22;
        tabStrip.ItemLooks.Add(tabLook);

        tabLook = new ItemLook();
        tabLook.LookId = "SelectedTabLook";
        tabLook.CssClass = "SelectedTab";
        tabLook.LabelPaddingLeft = 15;
        tabLook.LabelPaddingRight = 15;
        tabLook.LabelPaddingTop = 4;
        tabLook.LabelPaddingBottom = 4;
        tabLook.LeftIconUrl = "selected_tab_left_icon.gif";
        tabLook.RightIconUrl = "selected_tab_right_icon.gif";
        tabLook.LeftIconWidth = 2;
        tabLook.LeftIconHeight = 22;
        tabLook.RightIconWidth = 2;
        tabLook.RightIconHeight = 22;
        tabStrip.ItemLooks.Add(tabLook);
    }

    /// <summary>
    /// Applies the shared tree look: image paths, CSS classes, line images and the folder icons for
    /// parent nodes.
    /// </summary>
    private void SetTreeProperties(ComponentArt.Web.UI.TreeView tree, string id)
    {
        tree.ID = id;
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
    }

    /// <summary>
    /// Gives a grid its id and the common list look, then turns off multi-select, the header and
    /// the search box and applies the scrolling look.
    /// </summary>
    private void SetGridProperties(ComponentArt.Web.UI.Grid grid, string id, string emptyGridText)
    {
        grid.ID = id;
        SetCommonListProperties(grid);

        grid.AllowMultipleSelect = false;
        grid.ShowHeader = false;
        grid.ShowSearchBox = false;
        SetScrollingListLook(grid);
        
    }

    /// <summary>
    /// The hidden Ids column is the data key, and the generated onGroupItemSelect reads it as the
    /// group path; rows come from the "Nodes" member of the data source.
    /// </summary>
    private void AddGroupGridColumns(ComponentArt.Web.UI.Grid grid, TextBuffer textBuffer, int langId)
    {
        GridLevel groupsLevel = new GridLevel();
        grid.Levels.Add(groupsLevel);

        SetCommonGridLevelProperties(groupsLevel);

        GridColumn column = new GridColumn();
        column.DataField = "Ids";
        column.HeadingText = textBuffer.GetTextByOriginalId(12933, langId);
        column.Visible = false;
        groupsLevel.Columns.Add(column);

        column = new GridColumn();
        column.DataField = "Groups";
        column.HeadingText = textBuffer.GetTextByOriginalId(12873, langId);
        groupsLevel.Columns.Add(column);

        groupsLevel.DataKeyField = "Ids";
        groupsLevel.DataMember = "Nodes";
    }

    /// <summary>
    /// Three hidden id columns carry the relation, node and MO ids next to the visible CI, type and
    /// output columns.
    /// </summary>
    private void AddRelGridColumns(ComponentArt.Web.UI.Grid grid, TextBuffer textBuffer, int langId)
    {
        GridLevel level = new GridLevel();
        grid.Levels.Add(level);

        SetCommonGridLevelProperties(level);

        GridColumn column = new GridColumn();
        column.DataField = "RelId";
        column.Visible = false;
        level.Columns.Add(column);

        column = new GridColumn();
        column.DataField = "NodeId";
        column.Visible = false;
        level.Columns.Add(column);

        column = new GridColumn();
        column.DataField = "MOId";
        column.Visible = false;
        level.Columns.Add(column);

        column = new GridColumn();
        column.DataField = "MainNodeName";
        column.HeadingText = "CI";
        level.Columns.Add(column);

        column = new GridColumn();
        column.DataField = "RelTypeText";
        column.HeadingText = textBuffer.GetTextByOriginalId(12934, langId);
        level.Columns.Add(column);

        column = new GridColumn();
        column.DataField = "RelOutput";
        column.HeadingText = textBuffer.GetTextByOriginalId(12865, langId);
        level.Columns.Add(column);
    }

    /// <summary>
    /// Consumes the list from the front, making each element the only child of the one before it,
    /// so [A, B, C] under node yields node, A, B, C as one chain and leaves the list empty.
    /// </summary>
    private void BuildGroupBranch(TreeViewNode node, List<BaseTreeNode> children)
    {
        if (children.Count > 0)
        {
            BaseTreeNode info = children.ToArray()[0];
            TreeViewNode child = new TreeViewNode();
            child.Value = info.Id.ToString();
            child.ID = "GRP" + child.Value;
            child.Text = info.Name;
            // The icon is set only for a non-empty icon name, so others keep the tree's default
            // image.
            if (info.Icon != null && info.Icon.Length > 0)
            {
                child.ImageUrl = WMImage.GetImageRD(info.Icon);
                child.ExpandedImageUrl = child.ImageUrl;
            }
            node.Nodes.Add(child);
            children.RemoveAt(0);
            BuildGroupBranch(child, children);
        }
    }
    
    #endregion //Tree

    #region Tables

    /// <summary>
    /// Maps a source code to its icon: 2, 5, 4 and 3 have their own images and any other value gets
    /// the SNMP image. The input goes through Convert.ToInt32, so boxed numbers and numeric strings
    /// both work.
    /// </summary>
    private Image GetSourceImage(object source)
    {
        Image image = new Image();
        int src = Convert.ToInt32(source);
        if (src == 2)
        {
            image.ImageUrl = "../img/" + WMImage.I_SOURCE_MANUAL_16;
        }
        else if (src == 5)
        {
            image.ImageUrl = "../img/" + WMImage.I_SOURCE_TARGET_16;
        }
        else if (src == 4)
        {
            image.ImageUrl = image.ImageUrl + "../img/" + WMImage.I_SOURCE_IMPORT_16;
        }
        else if (src == 3)
        {
            image.ImageUrl = image.ImageUrl + "../img/" + WMImage.I_SOURCE_WMI_16;
        }
        else
        {
            image.ImageUrl = "../img/" + WMImage.I_SOURCE_SNMP_16;
        }            
        return image;
    }

    /// <summary>
    /// Walks the detail list as records: an MO entry followed by its MO_PROP entries, with MOs of
    /// the same class adjacent. Each class change binds the previous grid and starts a new grid and
    /// DataTable, and each MO becomes one row. Element 0 is never read.
    /// </summary>
    private void AddMOTables(List<TELVAVEL.WMDL.NodeDetail> list, PageView pageView, User user,
        string emptyGridText)
    {
        string moname = "";
        int id = 0;
        Grid dataGrid = null;            // grid for the Managed Object interfaces
        DataSet dSet = null;
        DataTable mysDataTable = null;
        ArrayList colNames = new ArrayList();
        ArrayList strings4GridRow = new ArrayList();
        ArrayList names4GridRow = new ArrayList();
        Image image;
        Literal editText;
        TELVAVEL.WMDL.NodeDetail[] nld = list.ToArray();
        
        string moclassname = "";

        string ident;
        int i = 0;
        i = 1;
        while (i < list.Count)
        {
            // A class change starts a new grid, so MOs of one class must be adjacent or the class
            // gets split into several grids.
            if (nld[i].moclassname != moclassname)
            {
                // The finished grid is bound before its variables are replaced, otherwise its rows
                // would never reach the page.
                if (dataGrid != null && dSet != null)
                {
                    dataGrid.DataSource = dSet;
                    dataGrid.DataBind();
                }

                dSet = new DataSet();
                mysDataTable = new DataTable();
                dSet.Tables.Add(mysDataTable);

                moclassname = nld[i].moclassname;
                image = new Image();
                image.ImageUrl = "../img/" + RTPage.GetImageRD(nld[i].moclassicon);
                image.Height = 16;
                image.Width = 16;
                pageView.Controls.Add(image);

                editText = new Literal();
                editText.Text = " " + nld[i].moclassname;
                pageView.Controls.Add(editText);

                dataGrid = new Grid();
                pageView.Controls.Add(dataGrid);

                // The grid id is the class name with spaces turned into underscores, e.g. "Storage
                // Device" becomes "Storage_Device".
                ident = moclassname.Replace(" ", "_");
                SetGridProperties(dataGrid, ident, emptyGridText);
                dataGrid.Width = 1200;

                // The right-click menu is wired only in node mode, where the grids list several
                // MOs to pick from.
                if (moId == 0)
                {
                    dataGrid.ClientEvents.ContextMenu = new ClientEvent("onContextMenu");
                }

                GridLevel infoLevel = new GridLevel();
                dataGrid.Levels.Add(infoLevel);
                SetCommonGridLevelProperties(infoLevel);

                colNames = new ArrayList();

                // Columns come only from the property names of the first MO of the class;
                // properties that appear only on later MOs of that class have no column and are
                // dropped when rows are filled.
                int k = i + 1;
                while ((k < list.Count)
                    && nld[k].type == TELVAVEL.WMDL.NodeDetail.Type.MO_PROP)
                {
                    if (!colNames.Contains(nld[k].propertyname))
                    {
                        colNames.Add(nld[k].propertyname);
                    }
                    k++;
                } // while

                // id
                GridColumn infoCol = new GridColumn();
                infoCol.DataField = "id";
                infoCol.Visible = false;
                infoLevel.Columns.Add(infoCol);
                // id is the data key, and the generated scripts read it from the selected row with
                // getMember("id").
                infoLevel.DataKeyField = infoCol.DataField;

                System.Data.DataColumn dc =
                    new System.Data.DataColumn(infoCol.DataField, typeof(int));
                mysDataTable.Columns.Add(dc);

                // Instance
                infoCol = new GridColumn();
                infoCol.HeadingText = TextBuffer.Instance.GetTextByOriginalId(12925, user.Languageref);
                infoCol.DataField = INSTANCE_COL;
                infoLevel.Columns.Add(infoCol);

                dc = new System.Data.DataColumn(infoCol.DataField);
                mysDataTable.Columns.Add(dc);

                foreach (string colName in colNames)
                {
                    infoCol = new GridColumn();
                    infoCol.HeadingText = colName;
                    string t = colName;
                    // Spaces become underscores in the field name, matching the same replacement
                    // applied when the row is filled.
                    infoCol.DataField = t.Replace(" ", "_");
                    infoLevel.Columns.Add(infoCol);

                    dc = new System.Data.DataColumn(infoCol.DataField);
                    mysDataTable.Columns.Add(dc);
                } // foreach colName
            } // if new class name

            // we have now created tables and columns for all managed objects
            // for each model we know the colNames

            id = nld[i].id;
            moname = nld[i].moname;

            // add all property values to the strings which correspond to columns                    
            strings4GridRow = new ArrayList();
            names4GridRow = new ArrayList();

            // Add identity columns
            strings4GridRow.Add(id);
            strings4GridRow.Add(moname);
            names4GridRow.Add("id");
            names4GridRow.Add(INSTANCE_COL);

            // XYZZYX means no text is pending to flush. For properties P, P, Q with values a, b,
            // c, and a header entry with an empty value whose name differs from P: P starts s as
            // "img a", the second P appends to give "img a<br>img b", Q flushes that under P and
            // starts "img c", and the final flush puts it under Q.
            string s = "XYZZYX";
            if (nld[i].propertyvalue.Length > 0)
                s = TELVAVEL.WMDL.Common.GetSourceImageAsString(nld[i].source) + " " + nld[i].propertyvalue;

            i++; // i == first model found below queried model
            while ((i < list.Count)
                && nld[i].type == NodeDetail.Type.MO_PROP)
            {
                if (nld[i].propertyname != nld[i - 1].propertyname)
                {
                    if (s != "XYZZYX")
                    {
                        strings4GridRow.Add(s);
                        names4GridRow.Add(nld[i - 1].propertyname);
                    }
                    s = "XYZZYX";

                    // Start new collection
                    if (nld[i].propertyvalue.Length > 0)
                        s = TELVAVEL.WMDL.Common.GetSourceImageAsString(nld[i].source) + " " + nld[i].propertyvalue;
                    else s = "";
                } // end propertyname is new
                else
                {
                    if (nld[i].propertyvalue.Length > 0)
                        s = s + "<br>" +
                            TELVAVEL.WMDL.Common.GetSourceImageAsString(nld[i].source) +
                            " " + nld[i].propertyvalue;
                    else s = "";
                }
                i++; // next prop
            } // while not new class name or ran out of list
            // Flushes the text collected for the last property of this MO.
            if (s != "XYZZYX")
            {
                strings4GridRow.Add(s);
                names4GridRow.Add(nld[i - 1].propertyname);
            }
            // all strings which fit into the colums which we have already defined
            // have been added

            {
                // add string row to the grid
                if (mysDataTable != null)
                {
                    // Values whose column does not exist in this class's table are skipped instead
                    // of raising an error.
                    DataRow dr = mysDataTable.NewRow();
                    for (int j = 0; j < strings4GridRow.Count; j++)
                    {
                        string colName = Convert.ToString(names4GridRow[j]).Replace(" ", "_");
                        if (mysDataTable.Columns.Contains(colName))
                        {
                            dr[colName] = strings4GridRow[j];
                        }
                    }
                    mysDataTable.Rows.Add(dr);
                }
            }
        } // while i < list.Count
        // Binds the grid of the last class, which no class change inside the loop reached.
        if (dataGrid != null && dSet != null)
        {
            dataGrid.DataSource = dSet;
            dataGrid.DataBind();
        }
    }

    /// <summary>
    /// Builds a two-column table: a dark header row for each class, then for classes in colNames
    /// one row per MO with its values grouped by source, and for other classes a name row followed
    /// by one row per non-empty property. The loop runs only while the entry at i is an
    /// MO_CLASS_ICON entry.
    /// </summary>
    private void AddMODetails(List<TELVAVEL.WMDL.NodeDetail> list, PageView pageView, User user)
    {
        String[] colNames = { "Interface", "Memory", "Operating System", "Partition",
            "Port", "Processor", "Service", "Service SNMP", "Slot",
            "Software Installed", "Software License", "Software Running",
            "Storage", "Storage Device"};

        ArrayList displayCols = new ArrayList(colNames);
        Image image = null;
        Literal editText;
        HtmlGenericControl alignDiv;

        Table myTable = new Table();
        myTable.CellSpacing = 1;
        pageView.Controls.Add(myTable);

        TableRow infoRow;

        TableCell infoCell;

        Color white, darkBlue, middleBlue;

        white = System.Drawing.ColorTranslator.FromHtml("#FFFFFF");
        darkBlue = System.Drawing.ColorTranslator.FromHtml("#63699C");
        middleBlue = System.Drawing.ColorTranslator.FromHtml("#D1DAED");

        TELVAVEL.WMDL.NodeDetail[] nld = list.ToArray();

        string moname = "", moclassname = "";
        string anME = "", nME = "", cpME = "", serviceME = "";
        string slotME = "", slicME = "", srunME = "", storME = "";
        string sdevME = "";
        int i = 1;
        
        while (((i < list.Count)) &&
            (nld[i].type == NodeDetail.Type.MO_CLASS_ICON))
        {
            if (nld[i].moclassname != moclassname)
            {
                moclassname = nld[i].moclassname;

                infoRow = new TableRow();
                myTable.Rows.Add(infoRow);
                infoCell = new TableCell();
                infoRow.Cells.Add(infoCell);
                infoCell.ColumnSpan = 2;
                infoCell.Height = 10;

                infoRow = new TableRow();
                myTable.Rows.Add(infoRow);

                alignDiv = new HtmlGenericControl("div");
                alignDiv.Attributes.Add("align", "left");

                image = new Image();
                image.ImageUrl = "../img/" + RTPage.GetImageRD(nld[i].moclassicon);
                image.Height = 16;
                image.Width = 16;
                alignDiv.Controls.Add(image);

                editText = new Literal();
                editText.Text = " " + nld[i].moclassname;
                alignDiv.Controls.Add(editText);

                infoCell = new TableCell();
                infoCell.BackColor = darkBlue;
                infoCell.ForeColor = white;
                infoCell.ColumnSpan = 2;
                infoCell.Controls.Add(alignDiv);
                infoRow.Cells.Add(infoCell);
            }

            if (displayCols.Contains(moclassname))
            {
                infoRow = new TableRow();
                myTable.Rows.Add(infoRow);

                moname = nld[i].moname;
                // anME always ends up equal to moname, and it is written to the first cell.
                if (moname != anME)
                {
                    anME = moname;
                }

                infoCell = new TableCell();
                infoRow.Cells.Add(infoCell);
                infoCell.BackColor = middleBlue;
                infoCell.Text = anME;
                infoCell.Width = 300;

                nME = ""; cpME = ""; serviceME = "";
                slotME = ""; slicME = ""; srunME = "";
                storME = ""; sdevME = "";

                i++;
                while ((i < list.Count) && (nld[i].type == NodeDetail.Type.MO_PROP))
                {
                    // Values are bucketed by source code 0 to 7, each followed by "; "; a source
                    // outside that range is not shown.
                    switch (nld[i].source)
                    {
                        case 4:
                            srunME += nld[i].propertyvalue + "; ";
                            break;
                        case 2:
                            slicME += nld[i].propertyvalue + "; ";
                            break;
                        case 1:
                            sdevME += nld[i].propertyvalue + "; ";
                            break;
                        case 0:
                            nME += nld[i].propertyvalue + "; ";
                            break;
                        case 5:
                            slotME += nld[i].propertyvalue + "; ";
                            break;
                        case 7:
                            storME += nld[i].propertyvalue + "; ";
                            break;
                        case 3:
                            cpME += nld[i].propertyvalue + "; ";
                            break;
                        case 6:
                            serviceME += nld[i].propertyvalue + "; ";
                            break;
                    }
                    i++;
                } // while next is properties

                infoCell = new TableCell();
                infoRow.Cells.Add(infoCell);
                if (srunME.Length > 0)
                {
                    alignDiv = new HtmlGenericControl("div");
                    alignDiv.Attributes.Add("align", "left");
                    editText = new Literal();
                    // Removes the trailing "; ", so "a; b; " is shown as "a; b"; each bucket is
                    // prefixed with the image for its source code.
                    editText.Text = srunME.Substring(0, srunME.Length - 2);
                    
                    alignDiv.Controls.Add(GetSourceImage(4));
                    alignDiv.Controls.Add(editText);

                    infoCell.Controls.Add(alignDiv);
                }
                if (slicME.Length > 0)
                {
                    alignDiv = new HtmlGenericControl("div");
                    alignDiv.Attributes.Add("align", "left");
                    editText = new Literal();
                    editText.Text = slicME.Substring(0, slicME.Length - 2);

                    alignDiv.Controls.Add(GetSourceImage(2));
                    alignDiv.Controls.Add(editText);

                    infoCell.Controls.Add(alignDiv);
                }
                if (sdevME.Length > 0)
                {
                    alignDiv = new HtmlGenericControl("div");
                    alignDiv.Attributes.Add("align", "left");
                    editText = new Literal();
                    editText.Text = sdevME.Substring(0, sdevME.Length - 2);

                    alignDiv.Controls.Add(GetSourceImage(1));
                    alignDiv.Controls.Add(editText);

                    infoCell.Controls.Add(alignDiv);
                }
                if (nME.Length > 0)
                {
                    alignDiv = new HtmlGenericControl("div");
                    alignDiv.Attributes.Add("align", "left");

                    editText = new Literal();
                    editText.Text = nME.Substring(0, nME.Length - 2);

                    alignDiv.Controls.Add(GetSourceImage(0));
                    alignDiv.Controls.Add(editText);

                    infoCell.Controls.Add(alignDiv);
                }
                if (slotME.Length > 0)
                {
                    alignDiv = new HtmlGenericControl("div");
                    alignDiv.Attributes.Add("align", "left");
                    editText = new Literal();
                    editText.Text = slotME.Substring(0, slotME.Length - 2);

                    alignDiv.Controls.Add(GetSourceImage(5));
                    alignDiv.Controls.Add(editText);

                    infoCell.Controls.Add(alignDiv);
                }
                if (storME.Length > 0)
                {
                    alignDiv = new HtmlGenericControl("div");
                    alignDiv.Attributes.Add("align", "left");
                    editText = new Literal();
                    editText.Text = storME.Substring(0, storME.Length - 2);

                    alignDiv.Controls.Add(GetSourceImage(7));
                    alignDiv.Controls.Add(editText);

                    infoCell.Controls.Add(alignDiv);
                }
                if (cpME.Length > 0)
                {
                    alignDiv = new HtmlGenericControl("div");
                    alignDiv.Attributes.Add("align", "left");
                    editText = new Literal();
                    editText.Text = cpME.Substring(0, cpME.Length - 2);

                    alignDiv.Controls.Add(GetSourceImage(3));
                    alignDiv.Controls.Add(editText);

                    infoCell.Controls.Add(alignDiv);
                }
                if (serviceME.Length > 0)
                {
                    alignDiv = new HtmlGenericControl("div");
                    alignDiv.Attributes.Add("align", "left");
                    editText = new Literal();
                    editText.Text = serviceME.Substring(0, serviceME.Length - 2);

                    alignDiv.Controls.Add(GetSourceImage(6));
                    alignDiv.Controls.Add(editText);

                    infoCell.Controls.Add(alignDiv);
                }
            }// row is member of array of columns defined to show

            else
            {
                infoRow = new TableRow();
                myTable.Rows.Add(infoRow);

                infoCell = new TableCell(); // blue model name cell    
                infoRow.Cells.Add(infoCell);
                infoCell.BackColor = darkBlue;
                infoCell.ForeColor = white;

                editText = new Literal();
                editText.Text = nld[i].moname;
                infoCell.Controls.Add(editText);
                anME = nld[i].moname;

                i++;
                while ((i < list.Count) && (nld[i].type == NodeDetail.Type.MO_PROP))
                {
                    if (nld[i].propertyvalue != string.Empty)
                    {
                        infoRow = new TableRow();
                        myTable.Rows.Add(infoRow);

                        infoCell = new TableCell(); // first empty blue cell    
                        infoRow.Cells.Add(infoCell);
                        infoCell.BackColor = middleBlue;
                        // The property name is shown only when it differs from the previous entry,
                        // so repeated values of one property share a single label.
                        if (nld[i].propertyname != nld[i - 1].propertyname)
                        {
                            infoCell.Text = nld[i].propertyname;
                        }

                        // second cell shows the actual data
                        infoCell = new TableCell();
                        infoRow.Cells.Add(infoCell);
                        infoCell.Controls.Add(GetSourceImage(nld[i].source));

                        editText = new Literal();
                        editText.Text = " " + nld[i].propertyvalue;
                        infoCell.Controls.Add(editText);
                    }
                    i++;
                } // while next is properties
            } // else not member
        } // while i < list.Count
    }

    /// <summary>
    /// Three-column variant: class header rows, an MO name row, then rows of blank, property name
    /// and source image plus value. It reads element 1 before the loop, so the list must have at
    /// least two entries.
    /// </summary>
    private void AddMODetails1(List<TELVAVEL.WMDL.NodeDetail> list, PageView pageView, User user)
    {
        TELVAVEL.WMDL.NodeDetail[] nld = list.ToArray();

        Table myTable = new Table();
        myTable.CellSpacing = 0;
        pageView.Controls.Add(myTable);

        TableRow myRow;
        TableCell myCell;
        Image image;
        Literal editText;
        Color white, darkBlue, middleBlue;

        white = System.Drawing.ColorTranslator.FromHtml("#FFFFFF");
        darkBlue = System.Drawing.ColorTranslator.FromHtml("#63699C");
        middleBlue = System.Drawing.ColorTranslator.FromHtml("#D1DAED");

        string moname = nld[1].moname, moclassname = "";

        int i = 1;

        while (i < list.Count)
        {
            // A class change adds a dark header row with the class icon and name, the name cell
            // spanning two columns.
            if (nld[i].moclassname != moclassname)
            {
                moclassname = nld[i].moclassname;

                // Create MO class header row
                myRow = new TableRow();
                myTable.Rows.Add(myRow);

                // Add icon
                myCell = new TableCell();
                myRow.Cells.Add(myCell);
                myCell.BackColor = darkBlue;
                image = new Image();
                image.ImageUrl = "../img/" + RTPage.GetImageRD(nld[i].moclassicon);
                image.Height = 16;
                image.Width = 16;
                myCell.Controls.Add(image);

                myCell = new TableCell();
                myRow.Cells.Add(myCell);
                myCell.ColumnSpan = 2;
                myCell.BackColor = darkBlue;
                myCell.ForeColor = white;
                editText = new Literal();
                editText.Text = " " + moclassname;
                myCell.Controls.Add(editText);
            }

            // MO name
            myRow = new TableRow();
            myTable.Rows.Add(myRow);

            myCell = new TableCell(); // first empty cell 
            myRow.Cells.Add(myCell);
            myCell.BackColor = middleBlue;
            editText = new Literal();
            editText.Text = " " + nld[i].moname;
            myCell.Controls.Add(editText);
            moname = nld[i].moname;
            i++;

            while ((i < list.Count) &&
                (nld[i].type == NodeDetail.Type.MO_PROP))
            { // add data row          
                if (nld[i].propertyvalue != string.Empty)
                {
                    myRow = new TableRow();
                    myTable.Rows.Add(myRow);

                    myCell = new TableCell(); // first empty cell 
                    myRow.Cells.Add(myCell);

                    myCell = new TableCell(); // data header cell
                    myRow.Cells.Add(myCell);
                    // As in AddMODetails, only the first of consecutive entries with the same
                    // property name shows the name.
                    if (nld[i].propertyname != nld[i - 1].propertyname)
                    {
                        myCell.Text = nld[i].propertyname;
                    }

                    myCell = new TableCell();
                    myRow.Cells.Add(myCell);
                    myCell.Controls.Add(GetSourceImage(nld[i].source));
                    editText = new Literal();
                    editText.Text = " " + nld[i].propertyvalue;
                    myCell.Controls.Add(editText);
                }
                ++i;
            } // while properties to be added
        } // while list not empty        
    }

    /// <summary>
    /// Adds a hidden id column, the MO name headed Port, then one column per name whose DataField
    /// and heading are both that name.
    /// </summary>
    private void AddPortListCols(string[] propCols, GridLevel level)
    {
        GridColumn column = new GridColumn();
        column.DataField = "id";
        column.HeadingText = "Id";
        column.Visible = false;
        level.Columns.Add(column);

        column = new GridColumn();
        column.DataField = "moname";
        column.HeadingText = "Port";
        level.Columns.Add(column);

        foreach (string col in propCols)
        {
            column = new GridColumn();
            column.DataField = column.HeadingText = col;
            level.Columns.Add(column);
        }
    }

    /// <summary>
    /// Adds a header strip with a collapse button, icon and title, then a div with id "info" plus
    /// id that holds the content. The button starts with the minus image, so sections render
    /// expanded, and toggleInfo flips both the div and the image.
    /// </summary>
    private void AddToggleElement(PageView pageView, string id, HtmlGenericControl tableDiv, WebControl infoTable, string title, string nodeIconUrl)
    {
        Table stripTable = new Table();
        stripTable.Width = Unit.Percentage(100);
        pageView.Controls.Add(stripTable);

        TableRow hr = new TableRow();
        hr.CssClass = "HeadingRow";
        stripTable.Rows.Add(hr);

        TableCell hc = new TableCell();
        hc.CssClass = "HeadingCell";
        hr.Cells.Add(hc);

        ImageButton button = new ImageButton();
        hc.Controls.Add(button);
        button.ID = "plus" + id;
        button.ToolTip = title;
        button.ImageUrl = "../img/" + WMImage.I_MINUS;
        button.OnClientClick = "return toggleInfo(\"info" + id + "\", \"plus" + id + "\");";

        Image icon = new Image();
        icon.ImageUrl = nodeIconUrl;
        icon.Height = 16;
        icon.Width= 16;
        hc.Controls.Add(icon);

        Literal text = new Literal();
        text.Text = " " + button.ToolTip;
        hc.Controls.Add(text);

        tableDiv.ID = "info" + id;
        pageView.Controls.Add(tableDiv);

        tableDiv.Controls.Add(infoTable);
    }
    
    #endregion //Tables

    #region JS

    /// <summary>
    /// Generates all client functions. selectedMOItem is shared: onContextMenu sets it, and addKB,
    /// addDoc, edit and show fall back to it when they are not given an MO id.
    /// </summary>
    private void WriteJS(StringBuilder sb)
    {
        // Relative base path for the pages that open KB and CMDB edit forms.
        string tmp = "../../etm/";

        sb.AppendLine("var selectedMOItem;");

        #region Paint

        // The line-painting functions are emitted only in node mode with the configuration
        // management license.
        if (moId == 0 && hasCMLicense)
        {
            // painted lets tab2Paint draw only once; repaint clears the canvases and draws again.
            sb.AppendLine("var painted = false;");
            sb.Append("var jg_1, jg_2");
            sb.Append(", jg_3");
            sb.AppendLine(";");
            sb.AppendLine("var lineColor = \"#B8B8B8\";");
            sb.AppendLine("");

            sb.AppendLine("function paintLines() {");
            sb.AppendLine("if(jg_1 == null)"); // for Netscape ver.= 4
            sb.AppendLine("jg_1 = new jsGraphics(\"img1Div\");");
            sb.AppendLine("if(jg_2 == null)"); // for Netscape ver.= 4
            sb.AppendLine("jg_2 = new jsGraphics(\"img2Div\");");
            sb.AppendLine("if(jg_3 == null)"); // for Netscape ver.= 4
            sb.AppendLine("jg_3 = new jsGraphics(\"img3Div\");");
            sb.Append("paint(jg_1, jg_2");
            sb.Append(", jg_3");
            sb.AppendLine(");");
            sb.AppendLine("painted = true;");
            sb.AppendLine("}//paintLines");
            sb.AppendLine("");

            sb.Append("function paint(jg1, jg2");
            sb.Append(", jg3");
            sb.AppendLine(") {");
            sb.AppendLine("jg1.setStroke(2);");
            sb.AppendLine("jg1.setColor(lineColor);");
            sb.AppendLine("jg2.setStroke(2);");
            sb.AppendLine("jg2.setColor(lineColor);");

            // Measure div offsets from headImgDiv
            sb.AppendLine("var img_div = document.getElementById(\"headImgDiv\");");
            sb.AppendLine("var offsetLeft = 0;");
            sb.AppendLine("offsetLeft = getAbsOffsetLeft(img_div, offsetLeft);");
            sb.AppendLine("var offsetTop = 0;");
            sb.AppendLine("offsetTop = getAbsOffsetTop(img_div, offsetTop);");

            // Measure drawing start coordinates
            sb.AppendLine("var y_start = offsetTop + img_div.offsetTop + img_div.offsetHeight;");
            sb.AppendLine("var x_start = offsetLeft + img_div.offsetLeft + img_div.offsetWidth / 2;");

            // Measure drawing end coordinates
            sb.AppendLine("img_div = document.getElementById(\"img1Div\");");
            sb.AppendLine("offsetTop = 0;");
            sb.AppendLine("offsetTop = getAbsOffsetTop(img_div, offsetTop);");
            sb.AppendLine("var y_end = offsetTop;");

            sb.AppendLine("offsetLeft = 0;");
            sb.AppendLine("offsetLeft = getAbsOffsetLeft(img_div, offsetLeft);");
            sb.AppendLine("var x_1_end = offsetLeft + img_div.offsetWidth / 2;");
            sb.AppendLine("img_div = document.getElementById(\"img2Div\");");
            sb.AppendLine("offsetLeft = 0;");
            sb.AppendLine("offsetLeft = getAbsOffsetLeft(img_div, offsetLeft);");
            sb.AppendLine("var x_2_end = offsetLeft + img_div.offsetWidth / 2;");
            sb.AppendLine("jg1.drawLine(x_start, y_start, x_1_end, y_end);");
            sb.AppendLine("jg1.paint();");
            sb.AppendLine("jg2.drawLine(x_start, y_start, x_2_end, y_end);");
            sb.AppendLine("jg2.paint();");

            // third line
            sb.AppendLine("jg3.setStroke(2);");
            sb.AppendLine("jg3.setColor(lineColor);");
            sb.AppendLine("img_div = document.getElementById(\"img3Div\");");
            sb.AppendLine("offsetLeft = 0;");
            sb.AppendLine("offsetLeft = getAbsOffsetLeft(img_div, offsetLeft);");
            sb.AppendLine("var x_3_end = offsetLeft + img_div.offsetWidth / 2;");
            sb.AppendLine("jg3.drawLine(x_start, y_start, x_3_end, y_end);");
            sb.AppendLine("jg3.paint();");

            sb.AppendLine("return false;");
            sb.AppendLine("}//paint");
            sb.AppendLine("");

            sb.AppendLine("function tab2Paint() {");
            sb.AppendLine("if(painted)");
            sb.AppendLine("return false;");
            sb.AppendLine("return paintLines();");
            sb.AppendLine("}//tab2Paint");
            sb.AppendLine("");

            sb.AppendLine("function repaint(sender, e) {");
            sb.AppendLine("clearCanvas();");
            sb.AppendLine("return paintLines();");
            sb.AppendLine("}");
            sb.AppendLine("");

            sb.AppendLine("function clearCanvas() {");
            sb.AppendLine("jg_1.clear();");
            sb.AppendLine("jg_2.clear();");
            sb.AppendLine("jg_3.clear();");
            sb.AppendLine("}");
            sb.AppendLine("");

            // Sums the offsetTop of each ancestor in the offsetParent chain, excluding elem's own
            // offset, which the caller adds where it needs it.
            sb.AppendLine("function getAbsOffsetTop(elem, offsetTop) {");
            sb.AppendLine("var parent = elem.offsetParent;");
            sb.AppendLine("if(parent == null) {");
            sb.AppendLine("return offsetTop;");
            sb.AppendLine(" } else {");
            sb.AppendLine("offsetTop += parent.offsetTop;");
            sb.AppendLine("return getAbsOffsetTop(parent, offsetTop);");
            sb.AppendLine("}");
            sb.AppendLine("}");
            sb.AppendLine("");

            sb.AppendLine("function getAbsOffsetLeft(elem, offsetLeft) {");
            sb.AppendLine("var parent = elem.offsetParent;");
            sb.AppendLine("if(parent == null) {");
            sb.AppendLine("return offsetLeft;");
            sb.AppendLine(" } else {");
            sb.AppendLine("var v = parent.offsetLeft;");
            sb.AppendLine("offsetLeft += parent.offsetLeft;");
            sb.AppendLine("return getAbsOffsetLeft(parent, offsetLeft);");
            sb.AppendLine("}");
            sb.AppendLine("}");
        }

        #endregion //Paint

        sb.AppendLine("");

        #region KB

        // The node id is baked in at render time; an MO id is appended only when forNode is false,
        // taken from the argument or, if that is null, from the selected grid row.
        sb.AppendLine("function addKB(forNode, moId) {");
        sb.AppendLine("var url = \"" + tmp + "kb/kb.asp?gaction=editform&sys_kbtyperef=5&sys_cmdb_node=" + nodeId + "\";");
        sb.AppendLine("if(!forNode) {");
        sb.AppendLine("if(moId == null) {");
        sb.AppendLine("moId = selectedMOItem.getMember(\"id\").get_text();");
        sb.AppendLine("url += \"&sys_cmdb_mo=\"+moId;");
        sb.AppendLine("}");
        sb.AppendLine("else");
        sb.AppendLine("url += \"&sys_cmdb_mo=\"+moId;");
        sb.AppendLine("}");
        sb.AppendLine("window.open(url);");
        sb.AppendLine("return false;");
        sb.AppendLine("}//addKB");
        sb.AppendLine("");

        sb.AppendLine("function searchKB(nodeId) {");
        // Opens the KB search filtered by the given node id.
        sb.AppendLine("var url = \"" + tmp + "kb/kb.asp?gaction=searchcmdb&sys_parname1=sys_cmdb_node&sys_parvalue1=\"+nodeId;");
        sb.AppendLine("window.open(url);");
        sb.AppendLine("return false;");
        sb.AppendLine("}//searchKB");
        sb.AppendLine("");

        #endregion //KB

        #region Untangle Groups

        // The hidden Ids value of the chosen group row is sent as reloadpath, and the page opens
        // in the frame named by _GroupTreeX.SC_PARENT_FRAME.
        sb.AppendLine("function onGroupItemSelect(sender, eventArgs) {");
        sb.AppendLine("var item = eventArgs.get_item();");
        sb.AppendLine("var path = item.getMember(\"Ids\").get_text();");
        sb.AppendLine("window.open(\"GroupTreeX.aspx?reloadpath=\"+path+\"&single=true&mode=edit\", \"" + _GroupTreeX.SC_PARENT_FRAME + "\");");
        sb.AppendLine("return false;");
        sb.AppendLine("}//onGroupItemSelect");
        sb.AppendLine("");

        #endregion //Untangle Groups

        #region Relations

        // The relation page treats the id as a node by default; for an MO the MO source type is
        // appended as its integer value.
        sb.AppendLine("function showCIRel(forNode, id) {");
        sb.AppendLine("var url = \"CIRelationConfig.aspx?sys_ciId=\" + id;");
        sb.AppendLine("if(!forNode)");
        sb.AppendLine("url += \"&sys_ciType=" + (int)TELVAVEL.WMDL.CIRelation.SourceType.MO + "\";");
        sb.AppendLine("window.open(url);");
        sb.AppendLine("return false;");
        sb.AppendLine("}//showCIRel");
        sb.AppendLine("");

        #endregion //Relations

        #region Documents

        // Targets the node when forNode is true, otherwise the MO from the argument or the
        // selected grid row.
        sb.AppendLine("function addDoc(forNode, moId) {");
        sb.AppendLine("var url = \"CiFile.aspx?\";");
        sb.AppendLine("if(forNode)");
        sb.AppendLine("url += \"sys_cmdb_node=" + nodeId + "\";");
        sb.AppendLine("else {");
        sb.AppendLine("if(moId == null)");
        sb.AppendLine("moId = selectedMOItem.getMember(\"id\").get_text();");
        sb.AppendLine("url += \"sys_cmdb_mo=\"+moId;");
        sb.AppendLine("}");
        sb.AppendLine("window.open(url);");
        sb.AppendLine("return false;");
        sb.AppendLine("}//addDocument");
        sb.AppendLine("");

        #endregion //Documents

        #region Context menu

        // Selects the right-clicked row, remembers it for later menu actions, and shows
        // MOContextMenu at the mouse event with that row as context.
        sb.AppendLine("function onContextMenu(sender, eventArgs) {");
        sb.AppendLine("var item = eventArgs.get_item();");
        sb.AppendLine("sender.select(item, false);");
        sb.AppendLine("selectedMOItem = item;");
        sb.AppendLine("MOContextMenu.showContextMenu(eventArgs.get_event(), item);");
        sb.AppendLine("}//onContextMenu");
        sb.AppendLine("");

        // Opens the CMDB editor for the whole node, or for one MO from the argument or the
        // selected row.
        sb.AppendLine("function edit(isNode, moId) {");
        sb.AppendLine("var url = \"" + tmp + "inventory/cmdb.asp?\";");
        sb.AppendLine("if(isNode)");
        sb.AppendLine("url += \"mode=editNodeAll&sys_moclass=0&sys_nodeid=" + nodeId + "\";");
        sb.AppendLine("else {");
        sb.AppendLine("if(moId == null)");
        sb.AppendLine("moId = selectedMOItem.getMember(\"id\").get_text();");
        sb.AppendLine("url += \"mode=editMO&sys_moid=\"+ moId;");
        sb.AppendLine("}");
        sb.AppendLine("window.open(url);");
        sb.AppendLine("return false;");
        sb.AppendLine("}//editMO");
        sb.AppendLine("");

        #endregion //Context menu

        #region Node history

        // Opens the change history page for the node id baked in at render time.
        sb.AppendLine("function showHist() {");
        sb.AppendLine("window.open(\"NodeChange.aspx?sys_nodeid=\" + " + nodeId + ");");
        sb.AppendLine("return false;");
        sb.AppendLine("}//showHist");
        sb.AppendLine("");

        #endregion //Node history

        #region Reporting

        // Opens the report parameter page with this node as the node list.
        sb.AppendLine("function showReport() {");
        sb.AppendLine("window.open(\"../../etm/reporting/console/reporting/report_parameter_selection.asp?uuid=A5F7DF48-A82E-4067-84E3-9ED3C8B55CDF&nodelist=" + nodeId + "\");");
        sb.AppendLine("return false;");
        sb.AppendLine("}//showReport");
        sb.AppendLine("");
        
        #endregion //Reporting

        #region Misc on client

        // The state is read from the button image: if its src contains the minus image name, the
        // div is hidden and the image switched to plus; otherwise the reverse. The image names are
        // placed inside regex literals.
        sb.AppendLine("function toggleInfo(divId, buttonId) {");
        sb.AppendLine("var v = document.getElementById(divId);");
        sb.AppendLine("var button = document.getElementById(buttonId);");
        sb.AppendLine("if(button.src.indexOf(\"" + WMImage.I_MINUS + "\") != -1) {");
        sb.AppendLine("v.style.display = \"none\";");
        sb.AppendLine("button.src = button.src.replace(/" + WMImage.I_MINUS + "/, \"" + WMImage.I_PLUS + "\");");
        sb.AppendLine("} else {");
        sb.AppendLine("v.style.display = \"\";");
        sb.AppendLine("button.src = button.src.replace(/" + WMImage.I_PLUS + "/, \"" + WMImage.I_MINUS + "\");");
        sb.AppendLine("}");
        sb.AppendLine("return false;");
        sb.AppendLine("}//toggleInfo");
        sb.AppendLine("");

        // The localized confirmation text is inserted into a double-quoted script string.
        sb.AppendLine("function onDelete() {");
        sb.AppendLine("return confirm(\"" + TextBuffer.Instance.GetTextByOriginalId(52, UserData.Languageref) + "\");");
        sb.AppendLine("}");
        sb.AppendLine("");

        // Opens the correlation map for this node in the named correlation window.
        sb.AppendLine("function showCorrelation() {");
        sb.AppendLine("window.open(\"/WebConsole/mapdynamic_correlation.asp?corrId=\" + " + nodeId + ", \"" +
            CORRELATION_TARGET + "\");");
        sb.AppendLine("return false;");
        sb.AppendLine("}");
        sb.AppendLine("");

        // The function name comes from the base page constant, so any caller using the same
        // constant reaches it; it opens the CMDB form for a new item of class mocId on this node.
        sb.AppendLine("function " + RTPage.ADD_NEW_MO_JS_FUNC_NAME + "(mocId) {");
        sb.AppendLine("window.open(\"../../etm/inventory/cmdb.asp?mode=newNode&sys_nodeid=" + nodeId + "&sys_moclass=\"+mocId);");
        sb.AppendLine("return false;");
        sb.AppendLine("}//newMO");
        sb.AppendLine("");

        // For business views, choosing CorrTab shows the iframe and hides Div2, and any other tab
        // does the reverse; the REL_TAB check runs in every mode.
        sb.AppendLine("function onTabSelect(sender, eventArgs) {");
        sb.AppendLine("var tabId = eventArgs.get_tab().get_id();");
        if (isBusinessView)
        {
            sb.AppendLine("var iFrame1 = document.getElementById(\"IFrame1\");");
            sb.AppendLine("var d = document.getElementById(\"Div2\");");
            sb.AppendLine("if (tabId == \"CorrTab\") {");
            sb.AppendLine("iFrame1.style.display = \"\";");
            sb.AppendLine("d.style.display = \"none\";");
            sb.AppendLine("} else {");
            sb.AppendLine("iFrame1.style.display = \"none\";");
            sb.AppendLine("d.style.display = \"\";");
            sb.AppendLine("}");
        }
        sb.AppendLine("if (tabId == \"" + REL_TAB + "\") {");
        sb.AppendLine("tab2Paint();");
        sb.AppendLine("}");
        sb.AppendLine("}//onTabSelect");
        sb.AppendLine("");

        // Reopens this page for the MO in the row last picked through the context menu.
        sb.AppendLine("function show() {");
        sb.AppendLine("var moId = selectedMOItem.getMember(\"id\").get_text();");
        sb.AppendLine("window.open(\"NodeOverview.aspx?sys_moid=\"+moId);");
        sb.AppendLine("return false;");
        sb.AppendLine("}");

        #endregion //Misc on client
    }

    #endregion //JS
}
