/*
 * Serves an ASP.NET page that lists managed-object property data in a paged grid, with one tab per
 * MO class taken from the user's parameters. On the first request OnLoad checks the privilege and
 * sets localized texts. It also reads the sys_nodeid, sys_groupid, sys_moclass and sys_searchid
 * request values, restores the saved site, node-type and tree filters, and builds the tabs, the
 * search and source lists, and the grid. On postbacks each handler clears the cached result in
 * Session["o_data"] and calls BindData, which reloads through GetDataSource with every active
 * filter. Sorting and grouping share the page field toSort between the grid's sort, group and
 * data-source events. OnPreRender emits the client script that the grid templates and menus call.
 */
using System;
using System.Text;
using System.Data.OleDb;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.Script.Services;
using log4net;
using log4net.Config;
using ComponentArt.Web.UI;
using AjaxControlToolkit;
using System.Web.Services;

using NMDB;
using RT.Web.Controls;
using TELVAVEL.WMDL;
using Parameter = TELVAVEL.WMDL.Parameter;
using SharedBuffer = TELVAVEL.WMDL.SharedBuffer;
using RT.WMBL.List;

public partial class _Overview : RTPage
{    
    /// <summary>
    /// ID of the client template that AddHeaderTemplate registers and assigns as the heading
    /// template of every column in the first grid level.
    /// </summary>
    private const string DefaultHeadingTemplate = "HeadingTemplate";
    /// <summary>
    /// ID of the group-heading template that SetNumberedGroupingTemplate registers and sets on
    /// every grid level.
    /// </summary>
    private const string DefaultGroupingTemplate = "GroupingTemplate";
    private const string DefaultGroupHeaderTemplate = "GroupHeaderTemplate";
    private const string DefaultSliderTemplate = "SliderTemplate";
    /// <summary>
    /// Must match the name of the JavaScript function that WriteJSFunctions emits, because the
    /// heading template calls it by this name to pick each column's sort icon.
    /// </summary>
    private const string GetImageTagFunction = "getImageTag";
    private const string HydeShowColFunction = "hideShowColumn";
    /// <summary>
    /// ID of the single top-level menu item; CreateHeaderMenu hangs one child item per grid column
    /// beneath it.
    /// </summary>
    private const string HideItemId = "HideItem";
    /// <summary>
    /// Created in OnLoad only when process is true; every use in this class is guarded by process,
    /// so it is never touched while timing is off.
    /// </summary>
    private Processing processing;
    /// <summary>
    /// Set again on every request in OnLoad. The postback event handlers that read it run after
    /// Load in the ASP.NET page lifecycle, so they see the current value.
    /// </summary>
    private bool process;
    /// <summary>
    /// A page instance lives for one request, so this starts false each time. GridControl_Sort sets
    /// it, and GridControl_NeedDataSource reads it to decide whether the cached data is re-sorted.
    /// </summary>
    private bool toSort = false;

    public override bool HasLicense(out int id)
    {
        // The result and the id come entirely from LicenseFactory, which receives the current
        // session.
        return LicenseFactory.HasAssetInventoryNodeLicense(out id, Session);
    }



    /// <summary>
    /// First level of the cascading dropdowns: returns the managed object types from Common as
    /// name/value pairs, with each numeric id turned into a string option value.
    /// </summary>
    [WebMethod, ScriptMethod]
    public static CascadingDropDownNameValue[] GetMOs(string knownCategoryValues, string category)
    {
        List<IdNameStrValueItem> moTypes = Common.GetAllManagedObjectTypes(23);
        // The array is sized to the list, so the counter i fills it exactly; an empty list yields
        // an empty array and an empty dropdown.
        CascadingDropDownNameValue[] values = new CascadingDropDownNameValue[moTypes.Count];
        int i = 0;
        foreach (IdNameStrValueItem o in moTypes)
        {
            // The third argument marks the entry as not being the default selection.
            values[i++] = new CascadingDropDownNameValue(o.name, o.id.ToString(), false);
        }
        return values;
    }



    /// <summary>
    /// Second level: the toolkit passes the parent choices as "Category:value;" pairs, so
    /// "ManagedObject:5;" yields kvp["ManagedObject"] == "5", and the properties of type 5 are
    /// returned.
    /// </summary>
    [WebMethod, ScriptMethod]
    public static CascadingDropDownNameValue[] GetMOProperties(string knownCategoryValues, string category)
    {
        StringDictionary kvp = CascadingDropDown.ParseKnownCategoryValuesString(knownCategoryValues);
        // StringDictionary returns null for a missing key, and Convert.ToInt32 turns null into 0,
        // so a missing parent selection queries type 0.
        int moType = Convert.ToInt32(kvp["ManagedObject"]);
        List<IdNameItem> properties = Common.GetManagedObjectPropertyData(moType, 23);
        CascadingDropDownNameValue[] values = new CascadingDropDownNameValue[properties.Count];
        int i = 0;
        foreach (IdNameItem p in properties)
        {
            values[i++] = new CascadingDropDownNameValue(p.name, p.id.ToString(), false);
        }
        return values;
    }



    /// <summary>
    /// Third level: needs both parent selections. The ManagedObject value is stored as
    /// moPropertyRef and the Property value as nodeType, and they are passed to GetPropertyUnits in
    /// the order (nodeType, moPropertyRef).
    /// </summary>
    [WebMethod, ScriptMethod]
    public static CascadingDropDownNameValue[] GetPropertyUnits(string knownCategoryValues, string category)
    {
        StringDictionary kvp = CascadingDropDown.ParseKnownCategoryValuesString(knownCategoryValues);
        int moPropertyRef = Convert.ToInt32(kvp["ManagedObject"]);
        int nodeType = Convert.ToInt32(kvp["Property"]);
        List<IdNameItem> units = SharedBuffer.GetPropertyUnits(nodeType, moPropertyRef);

        CascadingDropDownNameValue[] values = new CascadingDropDownNameValue[units.Count];
        int i = 0;
        foreach (IdNameItem u in units)
        {
            values[i++] = new CascadingDropDownNameValue(u.name, u.id.ToString(), false);
        }
        return values;
    }



    /// <summary>
    /// Dynamic controls and handlers are set up here on every request. The site checkboxes from
    /// AddSites must exist before view state and posted values are loaded, or their checked state
    /// and CheckedChanged events would be lost on postback.
    /// </summary>
    protected override void OnInit(EventArgs e)
    {
        // Callback mode makes the grid's own paging, sorting and grouping requests raise the
        // server events wired below.
        GridControl.RunningMode = GridRunningMode.Callback;

        AddSites();
        // Handlers are not kept between requests, so each one is attached again on every request,
        // including first loads.
        TabStrip1.ItemSelected += new TabStrip.ItemSelectedEventHandler(TabStrip1_ItemSelected);
        SearchSelect.SelectedIndexChanged += new EventHandler(SearchSelect_SelectedIndexChanged);
        SearchButton.Click += new EventHandler(SearchButton_Click);
        ChooseSearchButton.Click += new EventHandler(ChooseSearchButton_Click);
        FilterButton.Click += new EventHandler(FilterButton_Click);
        ResetButton.Click += new EventHandler(ResetButton_Click);
        ExcelExportImg.Click += new ImageClickEventHandler(ExcelExportImg_Click);
        XMLExportImg.Click += new ImageClickEventHandler(XMLExportImg_Click);
        AddCondButton.Click += new EventHandler(AddCondButton_Click);
        ClearLastButton.Click += new EventHandler(ClearLastButton_Click);
        ClearAllButton.Click += new EventHandler(ClearAllButton_Click);
        MainSourceSelect.SelectedIndexChanged += new EventHandler(MainSourceSelect_SelectedIndexChanged);

        // NeedRebind, NeedDataSource, PageIndexChanged, GroupCommand and SortCommand together
        // drive the toSort and session page-index logic further down.
        GridControl.NeedRebind += new Grid.NeedRebindEventHandler(GridControl_NeedRebind);
        GridControl.NeedDataSource += new Grid.NeedDataSourceEventHandler(GridControl_NeedDataSource);
        GridControl.PageIndexChanged += new Grid.PageIndexChangedEventHandler(GridControl_PageIndexChanged);
        GridControl.GroupCommand += new Grid.GroupCommandEventHandler(GridControl_Group);
        GridControl.ColumnReorder += new Grid.ColumnReorderEventHandler(GridControl_ColumnReorder);
        GridControl.SortCommand += new Grid.SortCommandEventHandler(GridControl_Sort);
        HeaderMenuControl.ItemSelected += new ComponentArt.Web.UI.Menu.ItemSelectedEventHandler(HeaderMenuControl_ItemSelected);

        // All four node-type checkboxes share one handler, which rebuilds the combined filter
        // value from all of them on each change.
        NWCB.CheckedChanged += new EventHandler(Filter_CheckedChanged);
        OCB.CheckedChanged += new EventHandler(Filter_CheckedChanged);
        MACCB.CheckedChanged += new EventHandler(Filter_CheckedChanged);
        BVCB.CheckedChanged += new EventHandler(Filter_CheckedChanged);

        base.OnInit(e);
    }



    protected override void OnLoad(EventArgs e)
    {
        // Base load runs first, so UserData and the other page state are in place before the
        // privilege and parameter checks below.
        base.OnLoad(e);

        User user = UserData;
        int languageref = user.Languageref;
        // Timing is on only when the parameter equals "1" exactly; any other value, including an
        // empty string, leaves process false.
        process = user.GetParameter(Parameter.SYS_PROCESSINGTIME).CompareTo("1") == 0;
        if(process)
        {
            processing = new Processing("_Overview", "OnLoad", "Load Page", user);
        }

        if (!IsPostBack)
        {
            // Turns off response caching, so returning to the page fetches it from the server
            // again.
            Response.Cache.SetNoStore();

            // check privileges
            if(process)
            {
                processing.TimeStamp("Privileges");
            }

            // The redirect ends the response (second argument true), so nothing below runs for a
            // user without the view privilege.
            if (!HasViewAssetInvPrivilege())
            {
                Response.Redirect("../common/MissingPrivilege.aspx?privilege=" + Privilege.Name.VIEWASSETINV_RT + "&activity=" + (int)Activities.VIEW, true);
            }
            // The edit privilege decides whether the two edit images are shown at all or only get
            // their tooltips.
            bool canEditAssetInventory = HasEditAssetInvPrivilege();
            // NodeContext gets the current user before any node context menu can be shown.
            NodeContext.User = user;


            // register scripts
            if(process)
            {
                processing.TimeStamp("TextBuffer");
            }
            TextBuffer tbuf = TextBuffer.Instance;
            // The page title is reused at the end of setup as the text of the PageTitle heading.
            Header.Title = tbuf.GetTextByOriginalId(3467, languageref);

            AddStyles();
            // Each name becomes "../js/<name>.js" through AddExternalScripts; the list order is
            // the include order.
            AddExternalScripts(new string[] { "prototype150", "scriptaculous", "calendar", "calendar-setup", "calendar-de" });


            // set texts of controls and hide privileged functions
            if (process)
            {
                processing.TimeStamp("Set control texts and visibility");
            }
            if (!canEditAssetInventory)
            {
                // Hidden controls are not rendered, so users without edit rights see no edit entry
                // points.
                EditNodeImg.Visible = false;
                EditMOImg.Visible = false;
            }
            else
            {
                EditNodeImg.ToolTip = tbuf.GetTextByOriginalId(13136, languageref);
                EditMOImg.ToolTip = tbuf.GetTextByOriginalId(13030, languageref);
            }
            FilterImg.ToolTip = tbuf.GetTextByOriginalId(12958, languageref);
            SearchImg.ToolTip = tbuf.GetTextByOriginalId(12959, languageref);
            SearchAdminImg.ToolTip = tbuf.GetTextByOriginalId(12960, languageref);
            // These two tooltips are fixed English strings and are not looked up in the text
            // buffer.
            ExcelExportImg.ToolTip = "Excel Export";
            XMLExportImg.ToolTip = "XML Export";

            FilterButton.Text = tbuf.GetTextByOriginalId(13031, languageref);
            ResetButton.Text = tbuf.GetTextByOriginalId(530, languageref);
            ChooseSearchButton.Text = tbuf.GetTextByOriginalId(1, languageref);
            CalendarButton.Alt = tbuf.GetTextByOriginalId(476, languageref);
            AddCondButton.Text = tbuf.GetTextByOriginalId(12965, languageref);
            ClearLastButton.Text = tbuf.GetTextByOriginalId(12966, languageref);
            ClearAllButton.Text = tbuf.GetTextByOriginalId(12967, languageref);
            // The temporary search button shares its caption with the saved-search button.
            SearchButton.Text = ChooseSearchButton.Text;
            // The item order matters: ClearLastButton_Click looks up the stored values "0" and "1"
            // in this list with FindByValue to recover the AND/OR wording.
            AndOrSelect.Items[0].Text = tbuf.GetTextByOriginalId(12961, languageref);
            AndOrSelect.Items[1].Text = tbuf.GetTextByOriginalId(12962, languageref);

            OperandSelect.Items[0].Text = tbuf.GetTextByOriginalId(12963, languageref);
            OperandSelect.Items[1].Text = tbuf.GetTextByOriginalId(12964, languageref);
            MOCascadingDropDown.LoadingText = tbuf.GetTextByOriginalId(12968, languageref);
            // All three cascading dropdowns show the same loading text; only the unit dropdown
            // also gets a prompt.
            PropCascadingDropDown.LoadingText = MOCascadingDropDown.LoadingText;
            UnitCascadingDropDown.LoadingText = MOCascadingDropDown.LoadingText;
            UnitCascadingDropDown.PromptText = tbuf.GetTextByOriginalId(12969, languageref);


            // check parameter and set GUI
            if(process)
            {
                processing.TimeStamp("Parameters");
            }

            // check for nodeid parameter
            string nodeId = GetNodeIdParam();
            // Logged for diagnosis; an empty string means no node parameter was given.
            Logger.Log.Info("node id parameter: " + nodeId);
            // HiddenNodeId carries the node ids across postbacks. GetDataSource splits it on
            // commas into group ids, and FilterButton_Click clears it so the tree filter applies
            // alone.
            HiddenNodeId.Value = nodeId;
            // Trimming in GetNodeIdParam means a parameter of only spaces counts as empty here.
            if (nodeId.Length > 0)
            {
                try
                {
                    // saved node filter is no longer needed
                    DeleteGroupFilters();
                }
                catch (Exception ex)
                {
                    // A failure is reported but setup continues, so the page still loads with
                    // whatever filters remain.
                    SendError(tbuf.GetTextByOriginalId(12941, languageref) + ",", ex);
                }
            }


            // check for groupid parameter
            string groupIds = (Request.Params["sys_groupid"] as string);
            // A missing or empty parameter becomes "0". Only the ends are trimmed, so "12, 15"
            // splits into "12" and " 15", and Convert.ToInt32 accepts the surrounding space.
            groupIds = string.IsNullOrEmpty(groupIds) ? "0" : groupIds.Trim();
            Logger.Log.Info("group id parameter: " + groupIds);
            try
            {
                // Runs on every first load, so only the groups named in the current URL end up
                // saved as filters.
                DeleteGroupFilters();
            }
            catch (Exception ex)
            {
                SendError(tbuf.GetTextByOriginalId(12941, languageref) + ",", ex);
            }

            // Empty entries are dropped: "5,,7" gives two groups. The default "0" is one entry, so
            // it also goes through GetRootGroupId.
            string[] groupIdArray = groupIds.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            foreach (string gi in groupIdArray)
            {
                try
                {
                    // get root id of the group and save the group as filter of this root
                    int rootId = SharedBuffer.GetRootGroupId(Convert.ToInt32(gi), user);
                    // The filter for the root is saved as a one-element list holding this group
                    // id.
                    ArrayList list = new ArrayList();
                    list.Add(gi);
                    // The root id is turned into a string because the saved filters are keyed by
                    // the root node's id text, the same key FilterButton_Click uses.
                    SaveFilter("" + rootId, list);
                }
                catch (Exception ex)
                {
                    SendError(tbuf.GetTextByOriginalId(12942, languageref) + ".", ex);
                }
            }

            if (groupIds.CompareTo("0") == 0)
            {
                // Without a group parameter the plain filter icon is set here; BuildTopLevelTree
                // sets the icon again later from the saved tree filters, so its result is what the
                // user sees.
                FilterImg.ImageUrl = "~/WMNT/img/" + WMImage.I_FILTER;
            }


            // site filter
            List<int> list2 = GetLastChecked(Parameter.SITE_FILTER, UserData);
            // A saved site filter such as "0,12" checks Local (site_0) and site 12 and unchecks
            // every other site checkbox.
            if (list2.Count > 0)
            {
                List<CheckBox> checkboxes = new List<CheckBox>();
                GetSiteCheckboxes(SiteTable.Controls, checkboxes);
                foreach (CheckBox cb in checkboxes)
                {
                    // Site checkbox IDs have the form "site_<id>", so Substring(5) removes the
                    // five-character prefix: "site_12" gives 12 and "site_0" gives 0.
                    int id = Convert.ToInt32(cb.ID.Substring(5));
                    if (list2.Contains(id))
                    {
                        cb.Checked = true;
                    }
                    else
                    {
                        // Both states are set explicitly because AddSites creates Local checked
                        // and every other site unchecked.
                        cb.Checked = false;
                    }
                }
            }
            // nullelement added if filter is empty
            else
            {
                // With nothing saved, the list holds only 0, which matches the Local checkbox that
                // AddSites leaves checked by default.
                list2.Add(0);
            }
            // GetSelectedSiteIds and Site_CheckedChanged read and change this session list later.
            Session["siteIds"] = list2;


            // checkboxes of nodetype filter
            list2 = GetLastChecked(Parameter.NODETYPE_FILTER, UserData);
            if (list2.Count > 0)
            {
                // These are the same values that Filter_CheckedChanged saves and that
                // GetDataSource adds up into the query flags; for example, a saved "2,8" checks
                // NWCB and BVCB.
                if (list2.Contains(2))
                {
                    NWCB.Checked = true;
                }
                if (list2.Contains(1))
                {
                    OCB.Checked = true;
                }
                if (list2.Contains(4))
                {
                    MACCB.Checked = true;
                }
                if (list2.Contains(8))
                {
                    BVCB.Checked = true;
                }
            }


            // build tree, add nodes from parameter and select nodes from saved filter
            BuildTopLevelTree(user);


            // build tabstrip with MO types
            if (process)
            {
                processing.TimeStamp("Set Tabs");
            }

            // A comma-separated list of MO class ids; its order is the tab order.
            string tabOrder = user.GetParameter(Parameter.SYS_MOCLASS_ORDER);
            Logger.Log.Info("MO class order: " + tabOrder);
            if (tabOrder.Trim() == string.Empty)
            {
                // An empty list is reported, and splitting it gives no ids, so no tabs are added.
                SendError(tbuf.GetTextByOriginalId(12943, languageref));
            }
            string[] moTypes = tabOrder.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

            String strIconsStg = user.GetParameter(Parameter.TABDISPLAY_ICON);
            Boolean iconStg = false;
            // Icon tabs are used only when the parameter is exactly "1"; otherwise the tabs show
            // shortened text.
            if (!String.IsNullOrEmpty(strIconsStg) && strIconsStg == "1") iconStg = true;

            // These shared looks are cloned for each tab, so giving one tab its icon leaves the
            // shared looks and the other tabs unchanged.
            ItemLook LeftIconOnlyLook = TabStrip1.ItemLooks["IconTabLook"];
            ItemLook SelectedLeftIconOnlyLook = TabStrip1.ItemLooks["SelectedIconTabLook"];
            string IconUrl = null;

            for (int i = 0; i < moTypes.Length; i++)
            {
                try
                {
                    TabStripTab tab = new TabStripTab();
                    tab.Value = moTypes[i];
                    int moType = Convert.ToInt32(moTypes[i]);
                    string tabText = SharedBuffer.GetMOClassName(moType, user);
                    tab.ToolTip = tabText;

                    if (iconStg)
                    {
                        IconUrl = SharedBuffer.GetMOClassIcon(moType, user);

                        // A class icon name is passed to iconget.aspx at 24-pixel size; a class
                        // without an icon falls back to the unknown-object image.
                        if (!String.IsNullOrEmpty(IconUrl))
                            IconUrl = "../../common/iconget.aspx?sys_type=nmicon&iconSize=24&iconRes=" + IconUrl;
                        else
                            IconUrl = "../" + WMImage.I_UNKNOWN_24;

                        ItemLook tabLook = LeftIconOnlyLook.Clone();
                        ItemLook selectedTabLook = SelectedLeftIconOnlyLook.Clone();
                        tabLook.LeftIconUrl = IconUrl;
                        selectedTabLook.LeftIconUrl = IconUrl;

                        tab.Look = tabLook;
                        tab.SelectedLook = selectedTabLook;
                    }
                    else
                    {
                        // Text longer than seven characters is cut to four plus "...": "Computers"
                        // (9 characters) becomes "Comp...", while the tooltip set above keeps the
                        // full name.
                        if (tabText.Length > 7)
                        {
                            tabText = tabText.Substring(0, 4) + "...";
                        }

                        tab.Text = tabText;
                    }
                    

                    // A tab is added only when nothing above threw. A bad id such as "x" is
                    // reported and skipped, and the loop continues with the next one.
                    TabStrip1.Tabs.Add(tab);
                }
                catch (Exception ex)
                {
                    SendError(tbuf.GetTextByOriginalId(12944, languageref) + ": " + moTypes[i], ex);
                }
            }


            // get param for asset MO type
            string moClass = (Request.Params["sys_moclass"] as string);
            // Without sys_moclass, or with a value that matches no tab, the first tab is selected.
            if (moClass == null || moClass == string.Empty)
            {
                TabStrip1.SelectedTab = TabStrip1.Tabs[0];
            }
            else
            {
                // The match is an exact string comparison on the tab value, so "05" does not find
                // the tab "5".
                TabStripTab tab = FindTabByValue(moClass);
                if (tab != null)
                {
                    TabStrip1.SelectedTab = tab;
                }
                else
                {
                    TabStrip1.SelectedTab = TabStrip1.Tabs[0];
                }
            }
            // The selected tab's value is the MO type id that GetDataSource uses as the asset type
            // and that the sort and header lookups parse.
            string mo = TabStrip1.SelectedTab.Value;
            Logger.Log.Info("selected MO: " + mo);


            // set dropdown lists
            if (process)
            {
                processing.TimeStamp("Search Drop Down");
            }

            // Searches can be preselected only when no node id is given; with a node id
            // FillSearchDropDown forces the search id to "0".
            FillSearchDropDown((Request.Params["sys_searchid"] as string), nodeId.Length == 0);
            Logger.Log.Info("search id parameter: " + HiddenSearchId.Value);
            // "0" is the wildcard entry "*"; any other id marks the search icon as active.
            int sid = Convert.ToInt32(HiddenSearchId.Value);
            if (sid != 0)
            {
                // always set because of re-usable search logic
                SearchImg.ImageUrl = "~/WMNT/img/" + WMImage.I_SEARCHACTIVE;
            }
            else
            {
                SearchImg.ImageUrl = "~/WMNT/img/" + WMImage.I_SEARCH;
            }


            if (process)
            {
                processing.TimeStamp("Source Drop Down");
            }
            // The source ids fill both lists: SourceSelect is used in search conditions and
            // MainSourceSelect filters the grid data in GetDataSource.
            string moSources = user.GetParameter("sys_mo_source");
            Logger.Log.Info("MO sources: " + moSources);
            if (moSources.Trim() == string.Empty)
            {
                // An empty list is reported and leaves both dropdowns without items.
                SendError(tbuf.GetTextByOriginalId(12945, languageref));
            }
            moTypes = moSources.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < moTypes.Length; i++)
            {
                string text = SharedBuffer.GetSouceAsString(Convert.ToInt32(moTypes[i]));
                // The same ListItem object is added to both dropdowns.
                ListItem li = new ListItem(text, moTypes[i]);
                SourceSelect.Items.Add(li);
                MainSourceSelect.Items.Add(li);
            }


            // set page title
            if (process)
            {
                processing.TimeStamp("PageTitle");
            }
            // Header.Title comes from the text buffer; the node and group names appended below are
            // HTML-encoded because they go into InnerHtml.
            PageTitle.InnerHtml = @"<img alt="""" src=""../img/" + WMImage.I_LIST_24 + @""" />&nbsp;" + Header.Title;
            // A name is appended only for a single node id: "7" adds node 7's name, while "7,8"
            // adds nothing.
            if (nodeId.Length > 0 && !nodeId.Contains(","))
            {
                PageTitle.InnerHtml += " ";
                PageTitle.InnerHtml += ": " + HttpUtility.HtmlEncode(SharedBuffer.GetNodeName(Convert.ToInt32(HiddenNodeId.Value), user));
            }
            // The same single-id rule applies to groups; the default "0" adds no name.
            if (groupIds.CompareTo("0") != 0 && !groupIds.Contains(","))
            {
                PageTitle.InnerHtml += ": " + HttpUtility.HtmlEncode(SharedBuffer.GetGroupName(Convert.ToInt32(groupIds), true, user));
            }


            // build grid
            if (process)
            {
                processing.TimeStamp("List");
            }
            
            if (process)
            {
                processing.TimeStamp("SetGridProperties");
            }
            // Paging, selection and width are set once here; the columns come later from
            // BuildGrid.
            SetGridProperties(GridControl, user);
            // Clearing the cache makes the BindData below query fresh data for this page load
            // instead of reusing a previous visit's rows.
            Session["o_data"] = null;

            if (process)
            {
                processing.TimeStamp("BuildGrid");
            }
            // BuildGrid must come before BindData: it clears the grid levels and creates the
            // columns for the selected tab that the data binds to.
            BuildGrid();
            if (process)
            {
                processing.TimeStamp("BindData");
            }
            BindData();

            if (process)
            {
                processing.TimeStamp("ShowFooter");
            }
            // The footer is shown or hidden through the base class's ShowFooter decision after the
            // data is bound.
            GridControl.ShowFooter = ShowFooter(GridControl);

            // The column is hidden only for exactly one node id; a comma means several nodes and
            // the column stays visible.
            if (HiddenNodeId.Value.Length > 0 && !HiddenNodeId.Value.Contains(","))
            {
                GridColumn col = GridControl.Levels[0].Columns["nodename"];
                col.Visible = false;
            }

            if (process)
            {
                processing.TimeStamp("End initial page load");
                // The duration is shown on the page only while timing is on.
                DebugLabel.Text = "duration=" + processing.Duration;
            }
        }

        // restore client templates
        else
        {
            // BuildGrid runs only on first load and on tab changes, so the heading and group
            // templates are registered again here on every other postback.
            SetDefaultClientTemplates(languageref);

            // restore row style of site rows
            SetSiteRowStyle(null);
        }

        // restore handlers
        SetCommonGroupedListProperties(GridControl, GridControl.Levels[0]);

        if (process)
        {
            // Closes the timing run started in this OnLoad.
            processing.End();
        }
    }



    protected override void OnPreRender(EventArgs e)
    {
        // Base pre-render runs before the script block is registered.
        base.OnPreRender(e);

        // The script block is emitted only on the first load; the IsClientScriptBlockRegistered
        // check keeps the "OverviewScript" key from being added twice.
        if (!IsPostBack)
        {
            ClientScriptManager cs = Page.ClientScript;

            // Check to see if the client script is already registered.
            if (!cs.IsClientScriptBlockRegistered("OverviewScript"))
            {
                StringBuilder sb = new StringBuilder();
                WriteJSFunctions(sb);
                // The last argument true makes ASP.NET wrap the generated code in script tags.
                cs.RegisterClientScriptBlock(GetType(), "OverviewScript", sb.ToString(), true);
            }
        }
    }



    private void TabStrip1_ItemSelected(object sender, TabStripTabEventArgs e)
    {
        // Timing stamps are written only when the SYS_PROCESSINGTIME parameter turned process on
        // in OnLoad.
        if(process)
        {
            processing.TimeStamp("begin handling tab select");
        }

        // A different tab means a different MO type with its own columns, so the cache is cleared
        // and the grid is rebuilt before the data is bound again.
        Session["o_data"] = null;
        BuildGrid();
        BindData();
        // The page index is reset after binding so the new tab always opens on its first page.
        GridControl.CurrentPageIndex = 0;
        GridControl.ShowFooter = ShowFooter(GridControl);

        // hide column "nodename" to group nodes of mo type with zero rows
        if (HiddenNodeId.Value.Length > 0 && !HiddenNodeId.Value.Contains(","))
        {
            GridColumn col = GridControl.Levels[0].Columns["nodename"];
            col.Visible = false;
        }

        if(process)
        {
            processing.TimeStamp("end handling tab select");
            DebugLabel.Text = "duration=" + processing.Duration;
        }
    }



    private void SearchButton_Click(object sender, EventArgs e)
    {
        if(process)
        {
            processing.TimeStamp("begin handling temporary search button click");
        }

        // filter off if no condition and no host name
        int tmpSearchId;
        // With no conditions and no host name the temporary search is switched off: id "0" and the
        // plain search icon.
        if (HiddenCondition.Value == string.Empty && HostName.Text == string.Empty)
        {
            tmpSearchId = 0;
            HiddenSearchId.Value = "0";
            SearchImg.ImageUrl = "~/WMNT/img/" + WMImage.I_SEARCH;
        }

        // store search criteria and update search id of hidden field
        else
        {
            try
            {
                // create new temporary search or update existing one
                tmpSearchId = ServerMethods.GetTempSearch(UserData);
                // -1 from GetTempSearch means the user has no temporary search yet. One is created
                // then; otherwise the existing one is overwritten, so each user keeps at most one
                // temporary search through this path.
                if (tmpSearchId == -1)
                {
                    tmpSearchId = InsertTmpSearch();
                }
                else
                {
                    UpdateTmpSearch(tmpSearchId + "");
                }
                // GetDataSource treats any id above zero as an active search when it reloads
                // below.
                HiddenSearchId.Value = tmpSearchId + "";
                SearchImg.ImageUrl = "~/WMNT/img/" + WMImage.I_SEARCHACTIVE;
            }
            catch (Exception ex)
            {
                Logger.Log.Error("Failed to insert temporary search.", ex);
                // On failure the hidden id keeps its previous value, so the reload below still
                // runs with the old search.
                SendError(TextBuffer.Instance.GetTextByOriginalId(13037, UserData.Languageref) + ".", ex);
            }
        }

        // set css class of operand dropdown list
        if (CondFieldLabel.Text != string.Empty)
        {
            // The AND/OR selector is shown once at least one condition exists, because only a
            // second or later condition uses it.
            AndOrSelect.CssClass = "";
        }
        else
        {
            AndOrSelect.CssClass = "invisible";
        }

        // A load error is kept here and reported after the try block, so the logging and the
        // timing code below still run.
        Exception excep = null;

        // get data which match the filter
        try
        {
            // clear data to trigger loading
            Session["o_data"] = null;
            // Clearing o_data just above makes this bind query again with the new search id.
            BindData();
            GridControl.CurrentPageIndex = 0;
            GridControl.ShowFooter = ShowFooter(GridControl);

            // hide column "nodename" to group nodes of mo type with zero rows
            if (HiddenNodeId.Value.Length > 0 && !HiddenNodeId.Value.Contains(","))
            {
                GridColumn col = GridControl.Levels[0].Columns["nodename"];
                col.Visible = false;
            }
        }
        catch (Exception ex)
        {
            Logger.Log.Error("Failed to retrieve searched data.");
            excep = ex;
        }

        if (excep != null)
        {
            SendError(TextBuffer.Instance.GetTextByOriginalId(13038, UserData.Languageref) + ".", excep);
        }

        if(process)
        {
            processing.TimeStamp("end handling temporary search button click");
            DebugLabel.Text = "duration=" + processing.Duration;
        }
    }



    /// <summary>
    /// Appends one condition to HiddenCondition. Each condition is
    /// andOr~#~mo~#~property~#~operand~#~value~#~unit~#~source, and conditions are separated by
    /// "~~~"; for example "0~#~5~#~12~#~1~#~abc~#~-1~#~2~~~". SetSearchCondition reads the seven
    /// fields back in this order.
    /// </summary>
    private void AddCondButton_Click(object sender, EventArgs e)
    {
        string fieldText = CondFieldLabel.Text;
        string fieldValue = HiddenCondition.Value;

        // ClearLastButton_Click leaves the value without its final separator, so it is added again
        // before a new condition is appended.
        if (fieldValue.Length > 0 && !fieldValue.EndsWith("~~~"))
        {
            fieldValue += "~~~";
        }

        if (AndOrSelect.CssClass != "")
        {
            AndOrSelect.CssClass = "";
        }

        // AND, OR
        string andOr = AndOrSelect.SelectedItem.Text + " ";
        // The AND/OR value is always stored, even for the first condition, whose label text shows
        // no AND/OR.
        string andOrValue = AndOrSelect.SelectedValue;
        // Only a condition after the first gets the AND/OR word in the visible label.
        if (fieldText != null && fieldText != string.Empty)
        {
            fieldText += " " + andOr + " ";
        }
        fieldValue += andOrValue + "~#~";

        // MO
        fieldText += MOSelect.SelectedItem.Text + "/";
        // The visible label shows MO/property operand value; the hidden value keeps the ids.
        fieldValue += MOSelect.SelectedItem.Value + "~#~";

        // property
        fieldText += PropSelect.SelectedItem.Text + " ";
        fieldValue += PropSelect.SelectedItem.Value + "~#~";

        // operand
        fieldText += OperandSelect.SelectedItem.Text + " ";
        fieldValue += OperandSelect.SelectedItem.Value + "~#~";

        // value
        fieldText += SearchText.Text;
        fieldValue += SearchText.Text + "~#~";

        // unit
        string unit = UnitSelect.SelectedValue;
        fieldText += UnitSelect.SelectedItem.Text + " ";
        if (unit == string.Empty)
        {
            // An empty unit is stored as "-1" so the unit field is never empty; SetSearchCondition
            // then parses it as -1.
            unit = "-1";
        }
        fieldValue += unit + "~#~";

        // source
        fieldText += "(" + SourceSelect.SelectedItem.Text + ")";
        // The source field ends the condition with "~~~" instead of "~#~", which closes it.
        fieldValue += SourceSelect.SelectedItem.Value + "~~~";

        CondFieldLabel.Text = fieldText;
        // The label text and the hidden encoding are updated together, so the two stay in step.
        HiddenCondition.Value = fieldValue;
    }



    private void ClearLastButton_Click(object sender, EventArgs e)
    {
        // Removes the last condition from both the hidden encoding and the visible label.
        string fieldValue = HiddenCondition.Value;

        if (fieldValue.Length > 0)
        {
            // remove trailing splitter
            if (fieldValue.EndsWith("~~~"))
            {
                // "A~~~B~~~" becomes "A~~~B" before splitting, so the split yields exactly the
                // conditions ["A", "B"].
                fieldValue = fieldValue.Substring(0, fieldValue.Length - "~~~".Length);
            }

            string[] conditions = fieldValue.Split(new string[] { "~~~" }, StringSplitOptions.None);
            // With two or more conditions all but the last are joined again; a single condition is
            // cleared completely through ClearCondition.
            if (conditions.Length > 1)
            {
                fieldValue = "";
                int i = 0;
                for (; i < conditions.Length - 1; i++)
                {
                    fieldValue += conditions[i] + "~~~";
                }

                // remove trailing splitter
                if (fieldValue != string.Empty && fieldValue.EndsWith("~~~"))
                {
                    // With ["A", "B"] the rebuilt value is "A~~~", stored as "A" after this trim.
                    fieldValue = fieldValue.Substring(0, fieldValue.Length - "~~~".Length);
                }
                HiddenCondition.Value = fieldValue;

                // remove last AND or OR of field text
                string temp = conditions[i];
                // After the loop i is the index of the removed condition; its first field is its
                // stored AND/OR value.
                int pos = temp.IndexOf("~#~");
                string andOr = temp.Substring(0, pos);
                if (andOr.CompareTo("0") == 0 || andOr.CompareTo("1") == 0)
                {
                    // The stored "0" or "1" is turned back into the selector's display text, which
                    // is the word that appears in the label.
                    andOr = AndOrSelect.Items.FindByValue(andOr).Text;
                }
                else
                {
                    SendError(TextBuffer.Instance.GetTextByOriginalId(12946, UserData.Languageref));
                }

                // The label is cut just before the last occurrence of that AND/OR word, which
                // drops the last condition's text.
                int lastAndOr = CondFieldLabel.Text.LastIndexOf(andOr);
                CondFieldLabel.Text = CondFieldLabel.Text.Substring(0, lastAndOr);
                return;
            }
            else
            {
                ClearCondition();
            }
        }
    }



    private void ClearAllButton_Click(object sender, EventArgs e)
    {
        // Empties the condition encoding and label and resets the AND/OR selector.
        ClearCondition();
    }



    private void FilterButton_Click(object sender, EventArgs e)
    {
        if(process)
        {
            processing.TimeStamp("begin handling filter button click");
        }

        // save selected nodes which are in tree for server side filtering
        // request checks empty array: user removes all checks/filters
        bool emptyFilter = true;
        // Each top-level tree node is a root. For each root, its own id (when checked) and every
        // checked descendant are saved under the root's id.
        TreeViewNodeCollection nodes = TreeView1.Nodes;
        foreach (TreeViewNode n in nodes)
        {
            ArrayList list = new ArrayList();
            // A checked root contributes its own id before its children are searched.
            if (n.Checked)
            {
                list.Add(n.ID);
                emptyFilter = false;
            }

            if (n.Nodes.Count > 0)
            {
                // GetCheckedNodes walks the whole subtree below the root, checked or not, and
                // collects every checked node id.
                GetCheckedNodes(n.Nodes, list);
                if (emptyFilter && list.Count > 0)
                {
                    emptyFilter = false;
                }
            }

            // The list is saved even when empty, so unchecking everything under a root replaces
            // that root's saved filter with an empty one.
            SaveFilter(n.ID, list);
        }

        // remove selected node of directory list
        HiddenNodeId.Value = "";


        // get data which match the filter
        Session["o_data"] = null;
        // The cache was cleared just above, so this bind queries again with the saved tree filters
        // and no node id.
        BindData();
        GridControl.CurrentPageIndex = 0;
        GridControl.ShowFooter = ShowFooter(GridControl);

        // hide column "nodename" to group nodes of mo type with zero rows
        if (HiddenNodeId.Value.Length > 0 && !HiddenNodeId.Value.Contains(","))
        {
            GridColumn col = GridControl.Levels[0].Columns["nodename"];
            col.Visible = false;
        }

        // The active filter icon shows only if at least one node anywhere in the tree was checked.
        if (!emptyFilter)
        {
            FilterImg.ImageUrl = "~/WMNT/img/" + WMImage.I_FILTERACTIVE;
        }
        else
        {
            FilterImg.ImageUrl = "~/WMNT/img/" + WMImage.I_FILTER;
        }

        if(process)
        {
            processing.TimeStamp("end handling filter button click");
            DebugLabel.Text = "duration=" + processing.Duration;
        }
    }



    private void ResetButton_Click(object sender, EventArgs e)
    {
        if(process)
        {
            processing.TimeStamp("begin handling reset button click");
        }

        // delete saved filters
        DeleteGroupFilters();
        // The saved filters were deleted just above, so the reload below runs without any tree
        // filter.
        Session["o_data"] = null;
        BindData();
        GridControl.CurrentPageIndex = 0;
        GridControl.ShowFooter = ShowFooter(GridControl);

        // hide column "nodename" to group nodes of mo type with zero rows
        if (HiddenNodeId.Value.Length > 0 && !HiddenNodeId.Value.Contains(","))
        {
            GridColumn col = GridControl.Levels[0].Columns["nodename"];
            col.Visible = false;
        }

        // remove tree checks
        UncheckNodes(TreeView1.Nodes);

        // The tree checks were removed just above, so the plain filter icon matches the state the
        // user sees.
        FilterImg.ImageUrl = "~/WMNT/img/" + WMImage.I_FILTER;

        if(process)
        {
            processing.TimeStamp("end handling reset button click");
            DebugLabel.Text = "duration=" + processing.Duration;
        }
    }



    private void ChooseSearchButton_Click(object sender, EventArgs e)
    {
        if(process)
        {
            processing.TimeStamp("begin handling search button click");
        }

        // change font style of list items
        PropertySearchDataFactory propertySearchDataFactory = new PropertySearchDataFactory();
        // Styles the dropdown items, marking the default search through the factory.
        _SearchAdmin.SetItemsStyle(propertySearchDataFactory, SearchSelect.Items);
        // ClearSearchMask empties the temporary search fields, including HiddenSearchId, which is
        // set again from the dropdown right after.
        ClearSearchMask();

        // set value of hidden field
        HiddenSearchId.Value = SearchSelect.SelectedValue;

        // get data which match the selected search
        Session["o_data"] = null;
        // The data is reloaded with the saved search now in HiddenSearchId.
        BindData();
        GridControl.CurrentPageIndex = 0;
        GridControl.ShowFooter = ShowFooter(GridControl);

        // hide column "nodename" to group nodes of mo type with zero rows
        if (HiddenNodeId.Value.Length > 0)
        {
            // Here any non-empty node id hides the column, including a comma-separated list.
            GridColumn col = GridControl.Levels[0].Columns["nodename"];
            col.Visible = false;
        }

        if (process)
        {
            processing.TimeStamp("end handling search button click");
            DebugLabel.Text = "duration=" + processing.Duration;
        }
    }



    private void SearchSelect_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (process)
        {
            processing.TimeStamp("begin handling search dropdown select");
        }

        // Changing the dropdown only updates the condition text and item styles below; the grid
        // data changes only when ChooseSearchButton is clicked.
        int id = Convert.ToInt32(SearchSelect.SelectedValue);
        PropertySearchDataFactory propertySearchDataFactory = new PropertySearchDataFactory();
        // Id 0 is the wildcard "*" entry, for which SetSearchOutput leaves the condition label
        // empty.
        SetSearchOutput(id, propertySearchDataFactory);
        _SearchAdmin.SetItemsStyle(propertySearchDataFactory, SearchSelect.Items);

        if (process)
        {
            processing.TimeStamp("end handling search dropdown select");
        }
    }



    private void MainSourceSelect_SelectedIndexChanged(object sender, EventArgs e)
    {
        if(process)
        {
            processing.TimeStamp("begin handling source select");
        }

        // MainSourceSelect.SelectedValue is read by GetDataSource, so clearing the cache makes the
        // new source take effect.
        Session["o_data"] = null;
        BindData();
        GridControl.CurrentPageIndex = 0;
        GridControl.ShowFooter = ShowFooter(GridControl);

        // hide column "nodename" to group nodes of mo type with zero rows
        if (HiddenNodeId.Value.Length > 0 && !HiddenNodeId.Value.Contains(","))
        {
            GridColumn col = GridControl.Levels[0].Columns["nodename"];
            col.Visible = false;
        }

        if(process)
        {
            processing.TimeStamp("end handling source select");
            DebugLabel.Text = "duration=" + processing.Duration;
        }
    }



    private void ExcelExportImg_Click(object sender, EventArgs e)
    {
        // Uses the cached result when there is one, so the export contains the rows the grid last
        // showed.
        SBDataViewE data = GetDataSource();
        List<string> colNames;
        List<int> colIds;
        // Only visible columns are exported, in grid column order, each with its property id.
        GetColumnInfo(out colNames, out colIds);
        ExcelExport(data, colNames, colIds);
    }



    private void XMLExportImg_Click(object sender, EventArgs e)
    {
        // Same as the Excel export, using the cached rows and the visible columns, but written as
        // XML.
        SBDataViewE data = GetDataSource();
        List<string> colNames;
        List<int> colIds;
        GetColumnInfo(out colNames, out colIds);
        XMLExport(data, colNames, colIds);
    }



    private void GridControl_NeedRebind(object sender, System.EventArgs e)
    {
        // Restores the page saved by GridControl_Sort once: sorting on the third of ten pages
        // saves 2, so index 2 is restored. Index 0, or an index no longer below PageCount, leaves
        // the current page.
        if (Session["GridControl_PageIndex"] != null)
        {
            int index = (int)Session["GridControl_PageIndex"];
            if (index < GridControl.PageCount && index > 0)
            {
                // this tells the grid to which page to jump after loading
                GridControl.CurrentPageIndex = index;
                // Resetting to 0 makes the saved page apply only once.
                Session["GridControl_PageIndex"] = 0;
            }
        }

        // Rebinding raises NeedDataSource, where the cached data is re-sorted if a sort was
        // requested.
        GridControl.DataBind();
    }


    
    private void GridControl_NeedDataSource(object sender, EventArgs e)
    {
        try
        {
            // set sort criteria and re-sort data
            SBDataViewE data = GetDataSource();
            // Sort runs only when GridControl_Sort set toSort earlier in this request; paging,
            // grouping and reordering clear it so the cached order is kept.
            if (toSort && data != null)
            {
                Sort(data);
            }
            GridControl.DataSource = data;
        }
        catch (Exception ex)
        {
            // On failure the error is logged and the grid keeps the data source it had.
            RT.Web.Logger.Log.Error("Exception", ex);
        }
    }



    private void GridControl_PageIndexChanged(object sender, ComponentArt.Web.UI.GridPageIndexChangedEventArgs e)
    {
        // Moves the grid to the page the client asked for.
        GridControl.CurrentPageIndex = e.NewIndex;

        // sorted list likes getting lost during grouping and sorting
        toSort = false;
    }



    private void GridControl_Group(object sender, ComponentArt.Web.UI.GridGroupCommandEventArgs e)
    {
        // A group expression such as "nodename ASC" splits on spaces, and every second token is a
        // column name, so groupBy becomes ["nodename"]; an empty expression gives no columns.
        GridControl.GroupBy = e.GroupExpression;
        string[] tmpGroupBy = GridControl.GroupBy.Split(new char[] { ' ' });
        List<string> groupBy;

        // to set "to sort" with list sort mechanism
        if (GridControl.GroupBy.Length > 0)
        {
            groupBy = new List<string>(tmpGroupBy.Length / 2);
            int i = 0;
            int pos = 0;
            while (i < tmpGroupBy.Length)
            {
                groupBy.Add(tmpGroupBy[i]);
                i = i + 2;
                pos++;
            }
        }
        else
        {
            groupBy = new List<string>(0);
        }

        // The cached data is re-sorted in place only when the grid's sort differs from the new
        // grouping.
        if (GridControl.Sort != GridControl.GroupBy)
        {
            SBDataViewE data = GetDataSource();
            if (data != null)
            {
                string[] tmpSort = GridControl.Sort.Split(new char[] { ' ' });
                ListSortDirection dir;
                // An empty sort, or an ASC sort, sorts ascending; anything else sorts descending.
                if (GridControl.Sort == string.Empty || tmpSort[1] == "ASC")
                {
                    dir = ListSortDirection.Ascending;
                }
                else
                {
                    dir = ListSortDirection.Descending;
                }

                if (GridControl.GroupBy == string.Empty)
                {
                    // Ungrouping sorts by the column named in the current sort expression.
                    Sort(data, tmpSort[0], dir);
                }
                else
                {
                    // Grouped rows are sorted by every group column in group order, all in one
                    // direction; the sort expression is then set to the group expression without
                    // commas, so "nodename ASC" becomes the sort as well.
                    SortBeforeGrouping(data, groupBy, dir);
                    GridControl.Sort = GridControl.GroupBy.Replace(",", string.Empty);
                }
            }
        }

        // if data gets grouped, sort mechanism must not be called
        // if data gets ungrouped, the query must not be re-executed to load all records
        toSort = false;
    }



    private void GridControl_ColumnReorder(object sender, ComponentArt.Web.UI.GridColumnReorderEventArgs e)
    {
        int newIndex = e.NewIndex;
        int oldIndex = e.OldIndex;
        // Reordering columns keeps the current row order because the cached data is not re-sorted.
        toSort = false;
    }



    private void GridControl_Sort(object sender, ComponentArt.Web.UI.GridSortCommandEventArgs e)
    {
        // get displayed rows for paging back after sorting
        Session["GridControl_PageIndex"] = GridControl.CurrentPageIndex;
        // The new expression, such as "hostname DESC", is what Sort(data) splits into column and
        // direction during NeedDataSource.
        GridControl.Sort = e.SortExpression;

        // re-sorted list will be loaded during backing and binding phase
        toSort = true;
    }



    private void HeaderMenuControl_ItemSelected(object source, MenuItemEventArgs e)
    {
        // The item's Value holds the column's DataField, as set in CreateHeaderMenu.
        ComponentArt.Web.UI.MenuItem item = e.Item;

        // toggle visibility of column
        GridColumn column = GetColumnByDataField(item.Value);
        // Flips the column's visibility and swaps the menu icon between check and empty to match.
        if (column != null)
        {
            if (column.Visible)
            {
                column.Visible = false;
                item.Look.LeftIconUrl = WMImage.I_EMPTY;
            }
            else
            {
                column.Visible = true;
                item.Look.LeftIconUrl = WMImage.I_CHECK;
            }
        }

        try
        {
            // store visibility of header cell
            string tabValue = TabStrip1.SelectedTab.Value;
            // The header comes from the session cache for the current tab, so the change is seen
            // by later rebuilds of this tab in the same session.
            ListHeaderRowData hd = GetHeader(tabValue);
            ListHeaderCellData headerCell = hd.GetCell(column.DataField);
            // Visibility is written through ListFactory only for cells with a positive Id that are
            // not Hidden; other cells change only in the session copy.
            if (headerCell != null && !headerCell.Hidden && headerCell.Id > 0)
            {
                ListFactory.SetColumnVisiblity(headerCell.Id, column.Visible);
            }
            headerCell.Visible = column.Visible;
            // The changed header is stored again under the same tab key that GetHeader reads.
            Session["listHeaderData" + tabValue] = hd;
        }
        catch (Exception ex)
        {
            Logger.Log.Error("Exception", ex);
            string text;
            if (column.Visible)
            {
                text = TextBuffer.Instance.GetTextByOriginalId(12948, UserData.Languageref);
            }
            else
            {
                text = TextBuffer.Instance.GetTextByOriginalId(12949, UserData.Languageref);
            }
            // A failure is logged and rethrown as a localized message with the column heading, for
            // example "<text>: Host!".
            throw new Exception(text + ": " + column.HeadingText + "!");
        }
    }



    private void Filter_CheckedChanged(object sender, EventArgs e)
    {
        if (process)
        {
            processing.TimeStamp("begin handling filter check changed");
        }

        // Builds the node-type value in a fixed order. NWCB and BVCB checked gives "2,8," and then
        // "2,8"; with nothing checked an empty string is saved.
        string value = "";
        if (NWCB.Checked)
        {
            value += "2,";
        }
        if (OCB.Checked)
        {
            value += "1,";
        }
        if (MACCB.Checked)
        {
            value += "4,";
        }
        if (BVCB.Checked)
        {
            value += "8,";
        }
        if (value.EndsWith(","))
        {
            value = value.Substring(0, value.LastIndexOf(","));
        }

        try
        {
            // A save failure is only logged. GetDataSource reads the checkboxes directly, so the
            // reload below still applies the new choice.
            SetUserParameter(Parameter.NODETYPE_FILTER, value);
        }
        catch (Exception ex)
        {
            Logger.Log.Error("Error in saving nodetype filter for user", ex);
        }

        Session["o_data"] = null;
        BindData();
        GridControl.CurrentPageIndex = 0;
        GridControl.ShowFooter = ShowFooter(GridControl);

        // hide column "nodename" to group nodes of mo type with zero rows
        if (HiddenNodeId.Value.Length > 0 && !HiddenNodeId.Value.Contains(","))
        {
            GridColumn col = GridControl.Levels[0].Columns["nodename"];
            col.Visible = false;
        }

        if (process)
        {
            processing.TimeStamp("end handling filter check changed");
            DebugLabel.Text = "duration=" + processing.Duration;
        }
    }



    private void Site_CheckedChanged(object sender, EventArgs e)
    {
        if (process)
        {
            processing.TimeStamp("begin handling site check changed");
        }

        // GetSelectedSiteIds returns the list stored in the session, so the Add and Remove below
        // change that stored list directly.
        List<int> siteList = GetSelectedSiteIds();
        CheckBox cb = (CheckBox)sender;
        // The site id comes from the "site_<id>" checkbox ID, as in OnLoad.
        int id = Convert.ToInt32(cb.ID.Substring(5));
        if(cb.Checked)
        {
            siteList.Add(id);
        }
        else
        {
            // Remove deletes only the first matching id.
            siteList.Remove(id);
        }
        Session["siteIds"] = siteList;

        // comma separated string for save action
        string value = "";
        // Joins the ids into the same form GetLastChecked reads back; [0, 12] becomes "0,12".
        for (int i = 0; i < siteList.Count; i++)
        {
            value += siteList[i].ToString();
            if (i < siteList.Count - 1)
            {
                value += ",";
            }
        }

        try
        {
            // As with node types, a failed save is only logged and the grid still reloads with the
            // session list.
            SetUserParameter(Parameter.SITE_FILTER, value);
        }
        catch (Exception ex)
        {
            Logger.Log.Error("Error in saving site filter for user", ex);
        }

        Session["o_data"] = null;
        BindData();
        GridControl.CurrentPageIndex = 0;
        GridControl.ShowFooter = ShowFooter(GridControl);

        // hide column "nodename" to group nodes of mo type with zero rows
        if (HiddenNodeId.Value.Length > 0 && !HiddenNodeId.Value.Contains(","))
        {
            GridColumn col = GridControl.Levels[0].Columns["nodename"];
            col.Visible = false;
        }

        if (process)
        {
            processing.TimeStamp("end handling site check changed");
            DebugLabel.Text = "duration=" + processing.Duration;
        }
    }



    private void BuildGrid()
    {
        // The selected tab value decides which header and columns AddColumns creates.
        string selectedTabValue = TabStrip1.SelectedTab.Value;
        // Sorting, grouping, record offset and levels are reset, so a new tab starts unsorted and
        // ungrouped with only the levels added below.
        GridControl.Sort = "";
        GridControl.GroupBy = "";
        GridControl.RecordOffset = 0;
        GridControl.Levels.Clear();

        AddColumns(selectedTabValue);
        // The header menu reads GridControl.Levels[0].Columns, so it must come after AddColumns.
        CreateHeaderMenu();
        // AddHeaderTemplate assigns the heading template to every column of the first level, so
        // the columns must exist first.
        SetDefaultClientTemplates(UserData.Languageref);
    }



    /// <summary>
    /// view server-side data to client-side grid control
    /// </summary>
    private void BindData()
    {
        // Timing stamps are written only when process is true.
        if(process)
        {
            processing.TimeStamp("BindData - GetDataSource");
        }

        SBDataViewE data = GetDataSource();
        if(process)
        {
            processing.TimeStamp("BindData - DataSource = data");
        }

        // The cached data is re-sorted whenever the grid has a sort expression, so reloaded data
        // matches the sort the grid shows.
        if (GridControl.Sort != "" && data != null)
        {
            Sort(data);
        }
        GridControl.DataSource = data;

        if(process)
        {
            processing.TimeStamp("BindData - DataBind");
        }
        // Binding here sends the current rows to the grid right away.
        GridControl.DataBind();

        if (data == null)
        {
            // GridSize holds the row count, and the emitted onSort and onGroupingChanged functions
            // compare it with their limits; no data counts as 0.
            GridSize.Value = "0";
        }
        else
        {
            GridSize.Value = "" + data.Count;
        }

    }



    private SBDataViewE GetDataSource()
    {
        // Returns the cached result when present; every handler that changes a filter sets this
        // entry to null first, which forces a new query.
        SBDataViewE data = (SBDataViewE)Session["o_data"];
        if (data == null)
        {
            if (process)
            {
                processing.TimeStamp("GetDataSource - user = base.UserData");
            }
            User user = UserData;

            // get filter on assettype
            int assetType = 0;
            // Without a selected tab the asset type stays 0.
            if (TabStrip1.SelectedTab != null)
            {
                assetType = Convert.ToInt32(TabStrip1.SelectedTab.Value);
            }

            int listId = ServerMethods.GetListID(assetType, UserData);
            int searchId = int.Parse(HiddenSearchId.Value);
            int moSource = int.Parse(MainSourceSelect.SelectedValue);

            bool search = false;
            // Only positive ids switch search on; 0 (wildcard) and any negative id query without a
            // search.
            if (searchId > 0)
            {
                search = true;
            }

            // groups
            List<int> groupIds = null;
            // "7,8" becomes the group ids [7, 8]; an empty field leaves groupIds null, so no node
            // restriction is passed.
            if (HiddenNodeId.Value != string.Empty)
            {
                string[] tmpIds = HiddenNodeId.Value.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                groupIds = new List<int>(tmpIds.Length);
                for (int i = 0; i < tmpIds.Length; i++)
                {
                    groupIds.Add(int.Parse(tmpIds[i]));
                }
            }


            // get node flags for query
            int flags = 0;
            // The checkboxes add up to a bit sum: NWCB and MACCB checked give 2 + 4 = 6, all four
            // give 15, and none give 0.
            if (NWCB.Checked)
            {
                flags += 2;
            }
            if (OCB.Checked)
            {
                flags += 1;
            }
            if (MACCB.Checked)
            {
                flags += 4;
            }
            if (BVCB.Checked)
            {
                flags += 8;
            }


            // Comes from the session list when set, otherwise from the checkboxes, with {0} when
            // there are no site checkboxes.
            List<int> siteList = GetSelectedSiteIds();

            if (process)
            {
                processing.TimeStamp("GetDataSource - GetAll");
            }
            // One call applies the tab, source, list, search, node, node-type and site filters
            // together; the result is cached in the session for later sorts, pages and exports.
            data = new MOPropertyFactory().GetAll(assetType, (Common.Source)moSource, listId, user, true, search, searchId, groupIds, flags, siteList);
            if (process)
            {
                processing.TimeStamp("Session[] = data;");
            }
            Session["o_data"] = data;
        }

        return data;
    }



    /// <summary>
    /// sort from the grid sort information in session
    /// </summary>
    /// <param name="data"></param>
    private void Sort(SBDataViewE data)
    {
        // The grid's sort expression has the form "column ASC|DESC", so "hostname DESC" gives the
        // column hostname, sorted descending.
        string sort = GridControl.Sort;
        string[] sortArgs = sort.Split(new char[] { ' ' });
        ListSortDirection dir;
        // Only an exact "ASC" sorts ascending; any other second token sorts descending.
        if (sortArgs[1] == "ASC")
        {
            dir = ListSortDirection.Ascending;
        }
        else
        {
            dir = ListSortDirection.Descending;
        }
        if(process)
        {
            processing.TimeStamp("BEGIN Sort");
        }
        Sort(data, sortArgs[0], dir);
        if(process)
        {
            processing.TimeStamp("END Sort");
        }
    }



    /// <summary>
    /// Maps the column name, lowercased, to its property id for the current tab and sorts the data
    /// in place by that id; a name missing from the map makes the Dictionary indexer throw
    /// KeyNotFoundException.
    /// </summary>
    private void Sort(SBDataViewE data, string colName, ListSortDirection dir)
    {
        int selectedTabValue = int.Parse(TabStrip1.SelectedTab.Value);
        Dictionary<string, int> columnNameToId = new MOPropertyFactory().GetMappedNamePropertyId4List(selectedTabValue, UserData);
        data.SortTo(columnNameToId[colName.ToLower()], dir);
    }



    /// <summary>
    /// Builds one sort key per group column, in group order and all in the same direction, so rows
    /// of the same group end up next to each other before the grid groups them.
    /// </summary>
    private void SortBeforeGrouping(SBDataViewE data, List<string> colNames, ListSortDirection dir)
    {
        int selectedTabValue = int.Parse(TabStrip1.SelectedTab.Value);
        Dictionary<string, int> columnNameToId = new MOPropertyFactory().GetMappedNamePropertyId4List(selectedTabValue, UserData);

        SBDataView.SP[] sp = new SBDataView.SP[colNames.Count];
        for (int i = 0; i < colNames.Count; i++)
        {
            sp[i] = new SBDataView.SP(columnNameToId[colNames[i].ToLower()], dir);
        }
        data.SortTo(sp);
    }


    #region data extraction
    /// <summary>
    /// Returns the text for a given text key.
    /// </summary>
    /// <param name="key">The text key.</param>
    /// <param name="languageref">The languageref.</param>
    /// <returns></returns>
    private string GetGridText(string key, int languageref)
    {
        // The texts are cached in the session with the language of the first call; later calls
        // reuse that object, whatever languageref they pass.
        ListTexts gridTexts = (ListTexts)Session["gridTexts"];
        if (gridTexts == null)
        {
            gridTexts = new ListTexts(languageref);
            Session["gridTexts"] = gridTexts;
        }
        return gridTexts.GetText(key);
    }
    #endregion



    #region GetHeader(string)
    private ListHeaderRowData GetHeader(string selectedTabValue)
    {
        // Each tab's header is cached under "listHeaderData" plus the tab value;
        // HeaderMenuControl_ItemSelected and AddColumns change this same cached object.
        object o = Session["listHeaderData" + selectedTabValue];
        if (o != null)
        {
            return (ListHeaderRowData)o;
        }
        ListHeaderRowData header = new ListHeaderRowData();

        // The list id for the MO type supplies the column texts of the header.
        int listId = ServerMethods.GetListID(Convert.ToInt32(selectedTabValue), UserData);
        List list = new List(listId, UserData.Languageref);
        header.Cells = list.getColumnTexts();

        // all node ids must be unique for sort, filter and export functions
        if (header.Cells.Length > 0)
        {
            // Marks the "id" column as the primary key whenever the header has any cells.
            header.GetCell("id").IsPrimaryKey = true;
        }
        Session["listHeaderData" + selectedTabValue] = header;
        return header;
    }
    #endregion



    private void GetColumnInfo(out List<string> colNames, out List<int> colIds)
    {
        // Walks the first grid level in column order and returns the names and property ids of
        // visible columns only; hidden columns are left out of exports.
        colNames = new List<string>();
        colIds = new List<int>();

        GridColumnCollection columns = GridControl.Levels[0].Columns;
        int selectedTabValue = int.Parse(TabStrip1.SelectedTab.Value);
        Dictionary<string, int> columnNameToId = new MOPropertyFactory().GetMappedNamePropertyId4List(selectedTabValue, UserData);
        string dataField;
        foreach (GridColumn c in columns)
        {
            if (c.Visible)
            {
                dataField = c.DataField;
                // DataField is lowercased before the lookup, as in Sort, so the map's keys are
                // matched in lowercase.
                colIds.Add(columnNameToId[dataField.ToLower()]);
                colNames.Add(dataField);
            }
        }
    }



    /// <summary>
    /// Adds site checkboxes to table according to available sites in database.
    /// </summary>
    private void AddSites()
    {
        // Cached per session by GetSiteData, so the database is queried once for each session.
        AttrVector data = GetSiteData();

        // Everything is built in one table row: a label cell, the Local checkbox, then one
        // checkbox per site.
        if (data.Count > 0)
        {
            // add label column
            TableRow row = new TableRow();
            TableCell cel = new TableCell();
            // The row label is a fixed English string.
            cel.Text = "Sites:";
            row.Cells.Add(cel);
            cel = new TableCell();

            // add local without site id
            CheckBox cb = new CheckBox();
            // Local uses site id 0 and starts checked, which matches the {0} default OnLoad stores
            // when no site filter is saved.
            cb.ID = "site_0";
            cb.Text = "Local";
            cb.Checked = true;
            // AutoPostBack makes every check change post back at once and raise
            // Site_CheckedChanged.
            cb.AutoPostBack = true;
            cb.CheckedChanged += new EventHandler(Site_CheckedChanged);
            cel.Controls.Add(cb);
            row.Cells.Add(cel);

            // set grid and search update trigger
            AsyncPostBackTrigger apbt = new AsyncPostBackTrigger();
            // The trigger makes the check change refresh both the grid panel and the search panel
            // asynchronously, not the whole page.
            apbt.ControlID = cb.ID;
            apbt.EventName = "CheckedChanged";
            GridUpdatePanel.Triggers.Add(apbt);
            SearchIdPanel.Triggers.Add(apbt);

            SiteTable.Rows.Add(row);
            int siteId;
            foreach (AttrObject o in data)
            {
                cel = new TableCell();

                cb = new CheckBox();
                // Indexes 1 and 16 are the two fields requested in GetSiteData's AttrGetFilter:
                // the site id and the checkbox text.
                siteId = (int)o[1];
                cb.ID = "site_" + siteId;
                cb.Text = (string)o[16];
                cb.Checked = false;
                cb.AutoPostBack = true;
                cb.CheckedChanged += new EventHandler(Site_CheckedChanged);
                cel.Controls.Add(cb);
                row.Cells.Add(cel);

                // set grid and search update trigger
                apbt = new AsyncPostBackTrigger();
                apbt.ControlID = cb.ID;
                apbt.EventName = "CheckedChanged";
                GridUpdatePanel.Triggers.Add(apbt);
                SearchIdPanel.Triggers.Add(apbt);
            }
        }
        else
        {
            // Without any sites, no row is added and the separator is hidden.
            Separator.Visible = false;
        }
    }



    /// <summary>
    /// retrieves the last checked ids of a filter parameter
    /// </summary>
    /// <param name="paramName"></param>
    /// <param name="user"></param>
    /// <returns></returns>
    private List<int> GetLastChecked(string paramName, User user)
    {
        // A null or empty parameter gives an empty list; otherwise each comma-separated entry is
        // converted, so "2,8" gives [2, 8].
        List<int> list = new List<int>();
        string checked1 = user.GetParameter(paramName);
        if (checked1 != null && checked1.Length > 0)
        {
            string[] ids = checked1.Split(new char[] { ',' });
            foreach (String id in ids)
            {
                list.Add(Convert.ToInt32(id));
            }
        }
        return list;
    }



    private void GetSiteCheckboxes(ControlCollection controls, List<CheckBox> list)
    {
        // Depth-first search of the whole control tree; only controls whose exact type is CheckBox
        // and whose ID starts with "site_" are collected.
        foreach (Control c in controls)
        {
            if (c.GetType() == typeof(CheckBox) && c.ID.StartsWith("site_"))
            {
                list.Add((CheckBox)c);
            }
            GetSiteCheckboxes(c.Controls, list);
        }
    }



    private List<int> GetSelectedSiteIds()
    {
        // get site ids from session
        object o = Session["siteIds"];
        // Once stored, the session list is returned as it is, the same instance each time, so
        // callers share it.
        if(o != null)
        {
            return (List<int>)o;
        }
        else
        {
            // recreate site ids from checkboxes
            List<int> siteList = new List<int>();
            List<CheckBox> cbList = new List<CheckBox>();
            GetSiteCheckboxes(SiteTable.Controls, cbList);
            for (int i = 0; i < cbList.Count; i++)
            {
                if (cbList[i].Checked)
                {
                    int id = Convert.ToInt32(cbList[i].ID.Substring(5));
                    siteList.Add(id);
                }
            }
            // With no site checkboxes at all, the list holds only 0, the same value Local would
            // give.
            if (cbList.Count == 0)
            {
                siteList.Add(0);
            }

            // The rebuilt list is stored, so later calls in this session skip the checkbox scan.
            Session["siteIds"] = siteList;
            return siteList;
        }
    }



    private AttrVector GetSiteData()
    {
        // Sites are loaded once per session and reused afterwards, including by AddSites on every
        // request.
        object vector = Session["sites"];
        if (vector != null)
        {
            return (AttrVector)vector;
        }
        else
        {
            // Requests fields 1 and 16 only, which AddSites reads as the id and the label.
            AttrGetFilter agf = new AttrGetFilter(0, new ValueType[] { 1, 16 });
            AttrCndFilter acf = new AttrCndFilter();
            // Only sites whose field 4 is false are returned.
            acf[4].eq(false);
            AttrVector result = SharedBuffer.GetSites(agf, acf);
            Session["sites"] = result;
            return result;
        }
    }



    private void ClearSearchMask()
    {
        // Empties every input of the temporary search mask, including HiddenSearchId, which
        // callers must set again before GetDataSource parses it.
        HiddenCondition.Value = "";
        CondFieldLabel.Text = "";
        SearchText.Text = "";
        HostName.Text = "";
        AndOrSelect.CssClass = "invisible";
        HiddenSearchId.Value = "";
    }



    /// <summary>
    /// Adds CSS style sheets and script code to the html page.
    /// </summary>
    private void AddStyles()
    {
        // Eight stylesheets, added in this order through the base class.
        List<string> styles = new List<string>(8);
        styles.Add("../style/baseStyle.css");
        styles.Add("../style/calendarStyle.css");
        styles.Add("../style/menuStyle.css");
        styles.Add("../style/gridStyle.css");
        styles.Add("../style/treeStyle.css");
        styles.Add("../style/multiPage.css");
        styles.Add("../style/tabStyle.css");
        styles.Add("../style/formStyle.css");
        AddStylesheets(styles);

        HtmlGenericControl css = new HtmlGenericControl("style");
        css.Attributes.Add("type", "text/css");
        // Positions the progress element with the id UpdateProgress1 at the top left over a white
        // background.
        css.InnerHtml = "#UpdateProgress1 {top:0; left:0; position:absolute; background-color:white;}";
        Header.Controls.Add(css);
    }



    /// <summary>
    /// Adds external JavaScript javascript links.
    /// Note: scripts must be placed in the subfolder 'js'!!!
    /// </summary>
    /// <param name="scripts">The script names (without .js).</param>
    private void AddExternalScripts(String[] scripts)
    {
        // Dictionary.Add throws for a duplicate name, so each script name may appear only once in
        // the array.
        Dictionary<string, string> scriptMap = new Dictionary<string, string>(scripts.Length);
        foreach (string s in scripts)
        {
            scriptMap.Add(s, "../js/" + s + ".js");
        }
        IncludeScripts(scriptMap);
    }



    /// <summary>
    /// Builds the top-level of the tree.
    /// </summary>
    /// <param name="user">user</param>
    private void BuildTopLevelTree(User user)
    {
        // Shows the top-level groups as checkable tree nodes; their children are loaded later
        // through each node's callback URL.
        ExtendedTreeNode[] groups;
        ComponentArt.Web.UI.TreeViewNode node;

        try
        {
            groups = SharedBuffer.GetGroups(0, user, false);
            foreach (ExtendedTreeNode group in groups)
            {
                node = new TreeViewNode();
                node.Text = group.Name;
                node.ImageUrl = GetImageRD(group.Icon);
                node.ID = group.Id.ToString();
                node.ShowCheckBox = true;
                // Parent and root are both this node's id, so GroupHelper.aspx is told each child
                // branch belongs to this root.
                node.ContentCallbackUrl = "GroupHelper.aspx?sys_parentref=" + node.ID + "&sys_rootref=" + node.ID;
                TreeView1.Nodes.Add(node);
            }
        }
        catch (Exception ex)
        {
            // If loading the groups fails the tree stays empty, and the filter check below then
            // has no nodes to visit.
            SendError(TextBuffer.Instance.GetTextByOriginalId(12950, UserData.Languageref) + ".", ex);
        }


        // check tree nodes from saved filters
        // keep in mind: expanding a node destroys the check attribute
        string param = "";
        // The saved filters of each root are read from a user parameter named "theG" + id + "ID".
        string filterParam = "";
        string[] paramList;
        bool requestValue = false;
        try
        {
            foreach (TreeViewNode n in TreeView1.Nodes)
            {
                param = n.ID;
                // A leading minus is dropped only for the parameter name: node "-3" reads
                // "theG3ID", while its check still compares with the full id "-3".
                if (param.StartsWith("-"))
                {
                    param = param.Substring(1);
                }

                // get node ids
                filterParam = "theG" + param + "ID";
                filterParam = user.GetParameter(filterParam);
                if (filterParam != string.Empty)
                {
                    // Any non-empty saved filter sets the active filter icon, even when the root
                    // itself is not among the saved ids.
                    requestValue = true;
                    paramList = filterParam.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                    foreach (string id in paramList)
                    {
                        // Only the root node can be checked here; saved descendant ids stay
                        // unchecked until their branch is loaded.
                        if (id.CompareTo(n.ID) == 0)
                        {
                            n.Checked = true;
                            break;
                        }
                    }
                }
            }
        }
        catch (Exception ex)
        {
            Logger.Log.Error("BuildTopLevelTree", ex);
            SendError(TextBuffer.Instance.GetTextByOriginalId(12951, UserData.Languageref) + ".", ex);
        }

        if (requestValue)
        {
            FilterImg.ImageUrl = "~/WMNT/img/" + WMImage.I_FILTERACTIVE;
        }
        else
        {
            FilterImg.ImageUrl = "~/WMNT/img/" + WMImage.I_FILTER;
        }
    }



    /// <summary>
    /// find a tab in the tab strip whose value matches a given value
    /// </summary>
    /// <param name="value"></param>
    /// <returns></returns>
    private TabStripTab FindTabByValue(string value)
    {
        // Returns the first tab whose value equals the given string exactly, or null when none
        // matches.
        foreach (TabStripTab tab in TabStrip1.Tabs)
        {
            if (tab.Value.CompareTo(value) == 0)
            {
                return tab;
            }
        }
        return null;
    }



    /// <summary>
    /// get expanded node ids from given nodes
    /// </summary>
    /// <param name="nodes"></param>
    /// <param name="expandedNodes"></param>
    /// <returns></returns>
    private ArrayList GetExpandedNodes(TreeViewNodeCollection nodes, ArrayList expandedNodes)
    {
        // Descends only into expanded nodes, so ids inside a collapsed branch are never collected.
        for (int i = 0; i < nodes.Count; i++)
        {
            if (nodes[i].Expanded)
            {
                expandedNodes.Add(nodes[i].ID);
                GetExpandedNodes(nodes[i].Nodes, expandedNodes);
            }
        }
        return expandedNodes;
    }



    /// <summary>
    /// Top level only: collects the ids of expanded root nodes without looking at their children.
    /// </summary>
    private ArrayList GetExpandedNodes()
    {
        TreeViewNodeCollection nodes = TreeView1.Nodes;
        ArrayList expandedNodes = new ArrayList();
        for (int i = 0; i < nodes.Count; i++)
        {
            if (nodes[i].Expanded)
            {
                expandedNodes.Add(nodes[i].ID);
            }
        }
        return expandedNodes;
    }



    /// <summary>
    /// Unlike GetExpandedNodes, this descends into every child, so a checked node below an
    /// unchecked parent is still found.
    /// </summary>
    private ArrayList GetCheckedNodes(TreeViewNodeCollection nodes, ArrayList checkedNodes)
    {
        for (int i = 0; i < nodes.Count; i++)
        {
            if (nodes[i].Checked)
            {
                checkedNodes.Add(nodes[i].ID);
            }
            GetCheckedNodes(nodes[i].Nodes, checkedNodes);
        }

        return checkedNodes;
    }



    /// <summary>
    /// Unchecks the whole subtree under the given nodes, at every depth.
    /// </summary>
    private void UncheckNodes(TreeViewNodeCollection nodes)
    {
        for (int i = 0; i < nodes.Count; i++)
        {
            if (nodes[i].Checked)
            {
                nodes[i].Checked = false;
            }
            UncheckNodes(nodes[i].Nodes);
        }
    }



    /// <summary>
    /// Overwrites the existing temporary search under the same id with the current mask; an empty
    /// host name is stored as "*".
    /// </summary>
    private void UpdateTmpSearch(string tmpSearchId)
    {
        PropertySearchData psd = new PropertySearchData();
        psd.Id = Convert.ToInt32(tmpSearchId);
        psd.Name = "tmpSearch";
        psd.Userdataref = UserData.Userdataref;
        psd.NodeName = (HostName.Text == string.Empty ? "*" : HostName.Text);
        psd.IsDefault = false;

        // The conditions are parsed from HiddenCondition and reference this same search id.
        SetSearchCondition(psd.Id, psd);

        new PropertySearchDataFactory().Update(psd);
    }



    /// <summary>
    /// The search row is created first to get its id, because every parsed condition must carry
    /// that id; the full data is then inserted.
    /// </summary>
    private int InsertTmpSearch()
    {
        PropertySearchData psd = new PropertySearchData();
        psd.Name = "tmpSearch";
        psd.Userdataref = UserData.Userdataref;

        PropertySearchDataFactory factory = new PropertySearchDataFactory();
        int id = factory.CreateSearch(psd.Name, psd.Userdataref);
        psd.Id = id;
        psd.NodeName = (HostName.Text == string.Empty ? "*" : HostName.Text);
        psd.IsDefault = false;

        SetSearchCondition(id, psd);

        factory.Insert(psd);
        return id;
    }



    /// <summary>
    /// Sets search condition of the given search data.
    /// </summary>
    /// <param name="searchId">The search id.</param>
    /// <param name="propertySearchData">The property search data.</param>
    private void SetSearchCondition(int searchId, PropertySearchData propertySearchData)
    {
        // Parses the encoding written by AddCondButton_Click; an empty value leaves Condition
        // unassigned.
        string fieldValue = HiddenCondition.Value;

        if (fieldValue != string.Empty)
        {
            string[] splitter = { "~~~" };
            if (fieldValue.EndsWith(splitter[0]))
            {
                // Drops the three-character "~~~" at the end, so the split below yields no
                // trailing empty entry.
                fieldValue = fieldValue.Substring(0, fieldValue.Length - 3);
            }
            string[] array = fieldValue.Split(splitter, StringSplitOptions.None);
            List<PropertySearch> cond = new List<PropertySearch>();
            splitter = new string[] { "~#~" };
            PropertySearch ps = null;
            foreach (string s in array)
            {
                // Empty pieces, for example from "A~~~~~~B", are skipped.
                if (s != string.Empty)
                {
                    ps = new PropertySearch();
                    cond.Add(ps);
                    ps.PropertySearchFilterRef = searchId;
                    string[] temp = s.Split(splitter, StringSplitOptions.None);
                    // Fields by position: 0 AND/OR, 1 MO type, 2 property, 3 operand, 4 value
                    // text, 5 unit, 6 source. An entry with fewer than seven fields throws.
                    ps.TermOperator = (TELVAVEL.WMDL.Common.TermOperator)int.Parse(temp[0]);
                    ps.ManagedObjectType = int.Parse(temp[1]);
                    ps.PropertyRef = int.Parse(temp[2]);
                    ps.PropertyOperator = (TELVAVEL.WMDL.Common.PropertyOperator)int.Parse(temp[3]);
                    ps.Value = temp[4];
                    if (temp[5] != string.Empty)
                    {
                        ps.Unit = int.Parse(temp[5]);
                    }
                    else
                    {
                        // An empty unit becomes 0, while a unit stored as "-1" by
                        // AddCondButton_Click is kept as -1.
                        ps.Unit = 0;
                    }
                    ps.Source = (TELVAVEL.WMDL.Common.Source)int.Parse(temp[6]);
                    // Every condition stores the whole visible label, not only its own part.
                    ps.Text = CondFieldLabel.Text;
                }
            }
            propertySearchData.Condition = cond.ToArray();
        }
    }



    /// <summary>
    /// Fills the search select dropdown list with temporary and persistent searches. 
    /// Hidden id field is set to search id if:
    /// 1. search id is zero (value is set from dropdown selection)
    /// 2. no search id param is available: search id was removed by a filter button click
    /// 3. search id of a temporary search: temporary searches are available in an object array on the server side
    /// </summary>
    /// <param name="searchIdParam">The url param.</param>
    /// <param name="select"></param>
    private void FillSearchDropDown(string searchIdParam, bool select)
    {
        // Rebuilds the saved-search list from scratch each time it is called.
        SearchSelect.Items.Clear();
        User user = UserData;

        // default search
        int id = 0;
        PropertySearchDataFactory factory = new PropertySearchDataFactory();
        // id receives the user's default search, which is used below for styling and as the
        // default selection.
        factory.GetDefaultSearch(user.Userdataref, out id);

        // load search list
        List<IdNameIntValueItem> searchList = factory.GetSearchList(user.Userdataref);

        // The wildcard "*" with value "0" is always the first item, so the list is never empty.
        ListItem li = new ListItem("*", "0");
        SearchSelect.Items.Add(li);

        int searchId;
        foreach (IdNameIntValueItem o in searchList)
        {
            searchId = o.id;
            li = new ListItem(o.name, "" + searchId);
            SearchSelect.Items.Add(li);
            if (searchId == id)
            {
                // The default search is marked only through its CSS class; the other items get an
                // empty class.
                li.Attributes["class"] = "DefaultListItem";
            }
            else
            {
                li.Attributes["class"] = "";
            }
        }

        // With select false (a node id was given), the search is forced off and neither the
        // dropdown selection nor the output label is set.
        if (!select)
        {
            HiddenSearchId.Value = "0";
            return;
        }

        if (searchIdParam != null && searchIdParam != string.Empty)
        {
            // "0" or the user's temporary search id goes straight into the hidden field; the
            // temporary search has no dropdown item, so the selection and output stay unchanged.
            if (searchIdParam == "0" || IsTempSearch(searchIdParam))
            {
                HiddenSearchId.Value = searchIdParam;
                return;
            }
            else
            {
                // A saved search from the URL is selected only if it is in the list; otherwise the
                // selection stays on "*".
                if (searchList.Count > 0 && SearchSelect.Items.FindByValue(searchIdParam) != null)
                {
                    SearchSelect.SelectedValue = searchIdParam;
                }
            }
        }
        else
        {
            if (searchList.Count > 0)
            {
                // Without a URL value, the user's default search is selected whenever the user has
                // any saved searches.
                SearchSelect.SelectedValue = "" + id;
            }
        }

        // The hidden field follows the final dropdown selection, which GetDataSource then parses.
        HiddenSearchId.Value = SearchSelect.SelectedValue;

        // output text below search dropdown list
        SetSearchOutput(Convert.ToInt32(SearchSelect.SelectedValue), factory);
    }



    /// <summary>
    /// Determines, whether the given search id is a temporary search id.
    /// </summary>
    /// <param name="searchIdParam">The search id param (searchId="...").</param>
    /// <returns></returns>
    private bool IsTempSearch(string searchIdParam)
    {
        // A value that is not a number makes Convert.ToInt32 throw a FormatException.
        int searchId = Convert.ToInt32(searchIdParam);
        PropertySearchDataFactory factory = new PropertySearchDataFactory();
        // The temporary search id comes from the factory for the current user, then is compared
        // with the parsed value.
        int tmpSearchId = factory.GetTempSearchId(UserData.Userdataref);

        return (searchId == tmpSearchId);
    }



    /// <summary>
    /// Sets the output text after dropdown list.
    /// </summary>
    /// <param name="id">The id.</param>
    /// <param name="propertySearchDataFactory">The property search data factory.</param>
    private void SetSearchOutput(int id, PropertySearchDataFactory propertySearchDataFactory)
    {
        // The label is cleared first, so the wildcard and empty searches end with no text.
        ConditionLabel.Text = "";

        PropertySearchData propertySearchData = propertySearchDataFactory.GetSearch(id);

        // wildcard search
        if (id == 0)
        {
            return;
        }

        // host name output
        string text = propertySearchData.NodeName;
        // Host name "*" or empty is not shown; host "srv*" with output text "X" gives "srv*; X",
        // and host "*" gives only "X".
        if (text.Length != 0 && text.CompareTo("*") != 0)
        {
            ConditionLabel.Text = text;
        }

        // output text
        text = propertySearchData.OutputText;
        // The "; " separator is added only when both parts are present.
        if (ConditionLabel.Text != string.Empty && text != string.Empty)
        {
            ConditionLabel.Text += "; ";
        }
        ConditionLabel.Text += text;
    }



    private void ClearCondition()
    {
        HiddenCondition.Value = "";
        CondFieldLabel.Text = "";
        // The selector is hidden again and reset to its first option, as it was before the first
        // condition.
        if (AndOrSelect.CssClass == "")
            AndOrSelect.CssClass = "invisible";
        AndOrSelect.SelectedIndex = 0;
    }



    /// <summary>
    /// Sets general Grid properties
    /// </summary>
    /// <param name="user"></param>
    private void SetGridProperties(Grid grid, User user)
    {
        // Common list and paging settings come from the base class, with the page size taken from
        // the user.
        SetCommonListProperties(grid);
        SetUserPageSize(grid);

        // Multiple rows can be selected, which editMultipleNode in the client script relies on.
        grid.AllowMultipleSelect = true;
        grid.EditOnClickSelectedItem = false;
        grid.Width = new Unit(99, UnitType.Percentage);

        SetPagingListLook(grid);
    }



    /// <summary>
    /// Appends cell texts to header Div and creates header row, adds Grid levels with columns.
    /// </summary>
    private void AddColumns(string selectedTabValue)
    {
        // The header is the session copy from GetHeader, so the sitename cell added below stays in
        // it for the rest of the session.
        ListHeaderRowData headerRow = GetHeader(selectedTabValue);

        // site name should be invisible by default, but users should be able to de-hide it
        if (headerRow.GetCell("sitename") == null)
        {
            // Added only when missing, and hidden by default; its visibility can still be toggled
            // from the header menu.
            ListHeaderCellData headerCell = new ListHeaderCellData("sitename", "Site");
            headerCell.Visible = false;
            headerRow.AddCell(headerCell);
        }

        GridLevel level = new GridLevel();
        GridControl.Levels.Add(level);

        // DataMember and DataKeyField are applied only when non-empty, so the level keeps its
        // defaults otherwise.
        string text = headerRow.DataMember;
        if (text != null && text != string.Empty)
        {
            level.DataMember = text;
        }

        text = headerRow.DataKeyField;
        if (text != null && text != string.Empty)
        {
            level.DataKeyField = text;
        }

        var headerCells = headerRow.Cells;
        GridColumn col;
        for (int i = 0; i < headerCells.Length; i++)
        {
            col = new GridColumn();
            col.TextWrap = false;

            // An alignment value other than center, left or right leaves the column's default
            // alignment.
            if (headerCells[i].Alignment == ListHeaderCellData.AlignmentCenter)
            {
                col.Align = ComponentArt.Web.UI.TextAlign.Center;
            }
            else if (headerCells[i].Alignment == ListHeaderCellData.AlignmentLeft)
            {
                col.Align = ComponentArt.Web.UI.TextAlign.Left;
            }
            else if (headerCells[i].Alignment == ListHeaderCellData.AlignmentRight)
            {
                col.Align = ComponentArt.Web.UI.TextAlign.Right;
            }

            col.DataField = headerCells[i].FieldName;
            col.HeadingText = headerCells[i].DisplayName;
            col.Visible = headerCells[i].Visible;

            // Each header flag maps to an explicit InheritBool True or False, so the column does
            // not inherit the grid's setting.
            if (headerCells[i].Sortable)
            {
                col.AllowSorting = InheritBool.True;
            }
            else
            {
                col.AllowSorting = InheritBool.False;
            }

            if (headerCells[i].Groupable)
            {
                col.AllowGrouping = InheritBool.True;
            }
            else
            {
                col.AllowGrouping = InheritBool.False;
            }

            if (headerCells[i].Editable)
            {
                col.AllowEditing = InheritBool.True;
            }
            else
            {
                col.AllowEditing = InheritBool.False;
            }

            col.IsSearchable = headerCells[i].Searchable;

            if (headerCells[i].ReorderAllowed)
            {
                col.AllowReordering = InheritBool.True;
            }
            else
            {
                col.AllowReordering = InheritBool.False;
            }

            if (headerCells[i].Resizable)
            {
                // A resizable cell gives a column without fixed width; a non-resizable one gives a
                // fixed-width column.
                col.FixedWidth = false;
            }
            else
            {
                col.FixedWidth = true;
            }

            col.TextWrap = false;
            level.Columns.Add(col);
        }

        // Applied after all columns exist; this adds the common level settings and the site row
        // highlight.
        SetLevelStyle(level);
    }



    /// <summary>
    /// Sets style of passed level - perform grouping and others 
    /// referring to javascript functions in JavaScriptFunctions.js
    /// </summary>
    /// <param name="level"></param>
    private void SetLevelStyle(GridLevel level)
    {
        // Shared level settings come from the base class, then the site row format is added.
        SetCommonGridLevelProperties(level);
        SetSiteRowStyle(level);
    }



    /// <summary>
    /// Highlights rows which have a site name.
    /// </summary>
    /// <param name="level"></param>
    private void SetSiteRowStyle(GridLevel level)
    {
        // A null level means the first grid level, as used on postbacks from OnLoad.
        if (level == null)
        {
            level = GridControl.Levels[0];
        }

        GridConditionalFormat cformat = new GridConditionalFormat();
        // The client filter matches rows whose sitename value is not empty, and these get the
        // SilverRow class.
        cformat.ClientFilter = @"DataItem.GetMember(""sitename"").Value!=""""";
        cformat.RowCssClass = "SilverRow";
        cformat.SelectedRowCssClass = "SelectedRow";
        // The format is added to the level's list each time this runs.
        level.ConditionalFormats.Add(cformat);
    }



    /// <summary>
    /// Builds the header context menu to hide and show columns.
    /// </summary>
    private void CreateHeaderMenu()
    {
        // The parent item's text comes from the language texts; the column entries become its
        // children.
        ListTexts texts = new ListTexts(UserData.Languageref);


        // build context menu for columns
        HeaderMenuControl.Items.Clear();

        // Clearing first keeps the menu to exactly one parent item plus one child per current
        // column.
        ComponentArt.Web.UI.MenuItem item = new ComponentArt.Web.UI.MenuItem();
        item.ID = HideItemId;
        item.Text = texts.GetText(ListTexts.HideShowKey);
        HeaderMenuControl.Items.Add(item);

        ComponentArt.Web.UI.MenuItem headerItem;
        GridColumnCollection columns = GridControl.Levels[0].Columns;
        for (int i = 0; i < columns.Count; i++)
        {
            headerItem = new ComponentArt.Web.UI.MenuItem();
            // The item ID is the DataField without spaces; the full DataField stays in Value,
            // where GetColumnByDataField finds the column.
            headerItem.ID = columns[i].DataField.Replace(" ", "");
            headerItem.Value = columns[i].DataField;
            headerItem.Text = columns[i].HeadingText;
            if (columns[i].Visible)
            {
                headerItem.Look.LeftIconUrl = WMImage.I_CHECK;
            }
            else
            {
                headerItem.Look.LeftIconUrl = WMImage.I_EMPTY;
            }
            // The client calls hideShowColumn with the column index; it asks for confirmation, and
            // when the user agrees the menu posts back and HeaderMenuControl_ItemSelected toggles
            // the column.
            headerItem.ClientSideCommand = "hideShowColumn('" + columns.IndexOf(columns[i]) + "')";
            headerItem.AutoPostBackOnSelect = true;
            item.Items.Add(headerItem);
        }
    }



    /// <summary>
    /// Sets header and grouping templates
    /// </summary>
    /// <param name="languageref"></param>
    private void SetDefaultClientTemplates(int languageref)
    {
        // Heading template first, then the group-heading template for every level.
        AddHeaderTemplate();
        SetNumberedGroupingTemplate(languageref);
    }



    private void AddHeaderTemplate()
    {
        ClientTemplate headerTemplate = new ClientTemplate();
        headerTemplate.ID = DefaultHeadingTemplate;
        GridControl.ClientTemplates.Add(headerTemplate);

        // The div's id is the column's DataField, and right-clicking it opens the header context
        // menu through showHeaderContext.
        headerTemplate.Text = "<div id=\"## DataItem.DataField ##\" onContextMenu=\"showHeaderContext(this)\">## DataItem.HeadingText ##";
        // The image source comes from getImageTag, which returns the sort icon for the sorted
        // column and an empty image for the others.
        headerTemplate.Text += "&nbsp;<img alt=\"\" src=\"## " + GetImageTagFunction + "(DataItem.DataField, \"../img/\"); ##\"/>";
        headerTemplate.Text += "</div>";

        // Every column of the first level uses this heading template.
        foreach (GridColumn col in GridControl.Levels[0].Columns)
        {
            col.HeadingCellClientTemplateId = DefaultHeadingTemplate;
        }
    }
    

    private void SetNumberedGroupingTemplate(int languageref)
    {
        ClientTemplate groupingTemplate = new ClientTemplate();
        groupingTemplate.ID = DefaultGroupingTemplate;
        // new header for itemcount using parametrized script for any language
        string itemsKey = GetGridText(ListTexts.ItemsKey, languageref);
        // A missing text is treated as empty, so the heading still renders, without the word.
        if (itemsKey == null)
        {
            itemsKey = "";
        }
        // Shows the group value and its row count, for example "abc (12 items)" when the text is
        // "items".
        groupingTemplate.Text = string.Format("## DataItem.get_columnValue() ## (## DataItem.get_rows().length ## {0})", itemsKey);
        GridControl.ClientTemplates.Add(groupingTemplate);

        // add templates to levels
        for (int tmpLevel = 0; tmpLevel < GridControl.Levels.Count; tmpLevel++)
        {
            // Every grid level uses the same group-heading template.
            GridControl.Levels[tmpLevel].GroupHeadingClientTemplateId = groupingTemplate.ID;
        }
    }



    /// <summary>
    /// The comparison is exact and case-sensitive; null means no column has that DataField.
    /// </summary>
    private GridColumn GetColumnByDataField(string id)
    {
        foreach(GridColumn col in GridControl.Levels[0].Columns)
        {
            if(col.DataField.Equals(id))
            {
                return col;
            }
        }
        return null;
    }



    /// <summary>
    /// Returns the node id as string (if present)
    /// </summary>
    /// <returns></returns>
    private string GetNodeIdParam()
    {
        // A missing sys_nodeid gives an empty string, and surrounding spaces are trimmed.
        string nodeId = (Request.Params["sys_nodeid"] as string);
        if(nodeId == null)
        {
            nodeId = "";
        }
        return nodeId.Trim();
    }



    /// <summary>
    /// Defines Javascript functions.
    /// </summary>
    private void WriteJSFunctions(StringBuilder sb)
    {
        // Builds the client script registered in OnPreRender; localized texts and limits are
        // written into the script as literals.
        User user = UserData;
        int languageref = user.Languageref;
        TextBuffer tbuf = TextBuffer.Instance;
        // Base address of the inventory pages that the edit functions open in new windows.
        string dataUrl = "../../ETM/inventory/cmdb.asp?mode=";

        string format = ServerMethods.GetDateFormat(user);

        // end points for server side sorting
        int MAX_SORT_ITEMS = 200000;

        // end points for client side visualization
        int MAX_GROUPING_COUNT = 10000;
        // A value that is not a number, including an empty string, throws a FormatException, which
        // is caught here, so the default of 10000 stays.
        try
        {
            MAX_GROUPING_COUNT = Convert.ToInt32(user.GetParameter(Parameter.SYS_MAX_GROUPING_COUNT));
        }
        catch (FormatException)
        {
            // use default
        }

        // conditions
        sb.AppendLine("var condSplitter = \"~~~\";");
        // These separators must match the ones used by AddCondButton_Click and SetSearchCondition.
        sb.AppendLine("var elemSplitter = \"~#~\";");

        // header click handler: save last clicked header for rendering icon
        sb.AppendLine("var sortedCol = null;");
        // sortedCol and sortDesc remember the last accepted sort so getImageTag can draw the icon
        // on the right header.
        sb.AppendLine("var sortDesc;");
        sb.AppendLine("");
        sb.AppendLine("function onSort(sender, eventArgs) {");
        // GridSize is written by BindData, so the count is the number of rows in the last bound
        // result.
        sb.AppendLine("var v = document.getElementById(\"GridSize\").value;");
        sb.AppendLine("var count = v * 1;");
        sb.AppendLine("if(count > " + MAX_SORT_ITEMS + ") {");
        sb.AppendLine("alert(\"Exceeded maximal number of items allowed to be sorted: " + MAX_SORT_ITEMS + "\");");
        sb.AppendLine("eventArgs.set_cancel(true);");
        sb.AppendLine("return false;");
        sb.AppendLine("}");
        // cancel sort event if grouping is required
        sb.AppendLine("var groups = GridControl.get_table().get_groups();");
        // Sorting is cancelled while the grid is grouped.
        sb.AppendLine("if(groups != null && groups.length > 0) {");
        sb.AppendLine("eventArgs.set_cancel(true);");
        sb.AppendLine("}");
        // remember sort event
        sb.AppendLine("else {");
        // Only an accepted sort changes the remembered column and direction.
        sb.AppendLine("sortedCol = eventArgs.get_column();");
        sb.AppendLine("sortDesc = eventArgs.get_descending();");
        sb.AppendLine("eventArgs.set_cancel(false);");
        sb.AppendLine("}");
        sb.AppendLine("}");
        sb.AppendLine("");
        sb.AppendLine(" function getSortIcon() {");
        sb.AppendLine("if(sortDesc)");
        sb.AppendLine("return \"" + WMImage.I_DESC + "\";");
        sb.AppendLine("else");
        sb.AppendLine("return \"" + WMImage.I_ASC + "\";");
        sb.AppendLine("}");
        sb.AppendLine("");
        // Returns the image path for a header: the ascending or descending icon for the remembered
        // column, the empty image for every other column, or when no sort is remembered.
        sb.AppendLine("function getImageTag(columnDataField, imagesUrl) {");
        sb.AppendLine("if(sortedCol == null)");
        sb.AppendLine("return imagesUrl+\"" + WMImage.I_EMPTY + "\";");
        sb.AppendLine("if(sortedCol.DataField == columnDataField)");
        sb.AppendLine("return imagesUrl+getSortIcon()");
        sb.AppendLine("return imagesUrl+\"" + WMImage.I_EMPTY + "\";");
        sb.AppendLine("}");
        sb.AppendLine("");


        // show/hide column event handler 
        sb.AppendLine("function hideShowColumn(colIndex) {");
        // The grid's client id is inserted here, while other functions refer to the grid object by
        // the literal name GridControl.
        sb.AppendLine("var column = " + GridControl.ClientID + ".get_table().get_columns()[colIndex];");
        sb.AppendLine("var v = \"\";");
        sb.AppendLine("if (column.get_visible())");
        sb.AppendLine("v = \"" + tbuf.GetTextByOriginalId(12952, languageref) + "\";");
        sb.AppendLine("else");
        sb.AppendLine("v = \"" + tbuf.GetTextByOriginalId(12953, languageref) + "\";");
        sb.AppendLine("v = v+\": \"+column.get_headingText();");
        sb.AppendLine("v = v+\"?\";");
        // The confirm result is what decides whether the menu selection goes on to post back.
        sb.AppendLine("return confirm(v);");
        sb.AppendLine("}//hideShowColumn");
        sb.AppendLine("");

        // header context menu
        sb.AppendLine("function showHeaderContext(columnDiv) {");
        // Opens the header menu at the clicked heading div.
        sb.AppendLine("HeaderMenuControl.showContextMenu(columnDiv);");
        sb.AppendLine("}//showHeaderContext");
        sb.AppendLine("");

        // calendar functions
        sb.AppendLine("function setupCalendar() {");
        // Calendar1 input format is the user's date format taken from the server.
        sb.AppendLine("Calendar.setup({inputField:\"" + SearchText.ID + "\", ifFormat:\"" + format + "\", button:\"CalendarButton\", align:\"Tl\", singleClick:true, firstDay:1});");
        sb.AppendLine("}");
        sb.AppendLine("");

        sb.AppendLine("function calendarOK() {");
        // Fills the DD, MM and YYYY tokens of the user's format: day 5 and getMonth() 2 give "05"
        // and "03", so "DD.MM.YYYY" becomes "05.03." followed by the four-digit year.
        sb.AppendLine("var date = Calendar1.getSelectedDate();");
        // day    
        sb.AppendLine("var n = date.getDate();");
        sb.AppendLine("var tmp = n.toString();");
        sb.AppendLine("if(n < 10)");
        sb.AppendLine("tmp = \"0\"+ tmp;");
        sb.AppendLine("var dateFormat = \"" + format + "\";");
        sb.AppendLine("dateFormat = dateFormat.replace(\"DD\", tmp);");
        // month    
        sb.AppendLine("n = date.getMonth() + 1;");
        sb.AppendLine("tmp = n.toString();");
        sb.AppendLine("if(n < 10)");
        sb.AppendLine("tmp = \"0\"+tmp;");
        sb.AppendLine("dateFormat = dateFormat.replace(\"MM\", tmp);");
        // year
        sb.AppendLine("tmp = date.getFullYear().toString();");
        sb.AppendLine("dateFormat = dateFormat.replace(\"YYYY\", tmp);");
        sb.AppendLine("document.getElementById(\"SearchText\").value = dateFormat;");
        sb.AppendLine("Calendar1.hide();");
        sb.AppendLine("}//calendarOK");
        sb.AppendLine("");

        sb.AppendLine("function calendarCancel() {");
        sb.AppendLine("Calendar1.hide();");
        sb.AppendLine("}");
        sb.AppendLine("");

        sb.AppendLine("function showCalendar() {");
        sb.AppendLine("Calendar1.show();");
        sb.AppendLine("return false;");
        sb.AppendLine("}");
        sb.AppendLine("");

        // validation of search condition
        sb.AppendLine("function onAddCondition() {");
        // Index 0 is the prompt entry of each dropdown, so an MO and a property must be chosen
        // before a condition is added.
        sb.AppendLine("if(document.getElementById(\"MOSelect\").selectedIndex == 0) {");
        sb.AppendLine("alert(\"" + tbuf.GetTextByOriginalId(12954, languageref) + "\");");
        sb.AppendLine("return false;");
        sb.AppendLine("}");
        sb.AppendLine("if(document.getElementById(\"PropSelect\").selectedIndex == 0) {");
        sb.AppendLine("alert(\"" + tbuf.GetTextByOriginalId(12955, languageref) + "\");");
        sb.AppendLine("return false;");
        sb.AppendLine("}");
        sb.AppendLine("var elem = document.getElementById(\"SearchText\");");
        sb.AppendLine("var text = elem.value;");
        sb.AppendLine("var goOn = false;");
        // An empty value needs confirmation; a non-empty value passes without asking.
        sb.AppendLine("if(text == \"\")");
        sb.AppendLine("goOn = confirm(\"" + tbuf.GetTextByOriginalId(12956, languageref) + "\");");
        sb.AppendLine("if(text != \"\" || goOn)");
        sb.AppendLine("return true;");
        sb.AppendLine("return false;");
        sb.AppendLine("}");
        sb.AppendLine("");

        // tab strip select event handler
        sb.AppendLine("function tabSelect(sender, eventArgs) { ");
        // The sort icon state is cleared because a new tab's columns start unsorted after
        // BuildGrid.
        sb.AppendLine("TabStrip1.setSelectedTab(eventArgs.get_tab());");
        sb.AppendLine("TabStrip1.render();");
        sb.AppendLine("sortedCol = null;");
        sb.AppendLine("}");
        sb.AppendLine("");


        // toggle effect
        sb.AppendLine("function toggleFilter() {");
        // The tab strip is drawn again 500 ms after the panel is toggled.
        sb.AppendLine("new Effect.toggle(\"FilterDiv\", \"appear\");");
        sb.AppendLine("setTimeout(\"renderTabStrip()\", 500);");
        sb.AppendLine("}");
        sb.AppendLine("");

        // toggle effect
        sb.AppendLine("function toggleSearch() {");
        // Same toggle and delayed redraw as toggleFilter, for the search panel.
        sb.AppendLine("new Effect.toggle(\"SearchDiv\", \"appear\");");
        sb.AppendLine("setTimeout(\"renderTabStrip()\", 500);");
        sb.AppendLine("}");
        sb.AppendLine("");

        // after hiding rendering loses tab strip
        sb.AppendLine("function renderTabStrip() {");
        // Called through setTimeout from the two toggle functions.
        sb.AppendLine("TabStrip1.render();");
        sb.AppendLine("}");
        sb.AppendLine("");

        // retrieve node id from clicked item
        sb.AppendLine("function getNodeId(item) {");
        // The id column holds "node-mo": "17-204" gives node "17" here and MO "204" in getMOId.
        sb.AppendLine("var identifier = item.getMember(\"id\").get_text();");
        sb.AppendLine("var parts = identifier.split(\"-\");");
        sb.AppendLine("return parts[0];");
        sb.AppendLine("}");
        sb.AppendLine("");

        // retrieve mo id from clicked item
        sb.AppendLine("function getMOId(item) {");
        // Takes the second part of the "node-mo" id.
        sb.AppendLine("var identifier = item.getMember(\"id\").get_text();");
        sb.AppendLine("var parts = identifier.split(\"-\");");
        sb.AppendLine("return parts[1];");
        sb.AppendLine("}");
        sb.AppendLine("");

        // context menu event handler
        sb.AppendLine("function editMultipleNode() {");
        // Collects the node ids of all selected rows: rows "17-204" and "18-9" give "17,18" for
        // sys_nodeid.
        sb.AppendLine("var items = GridControl.getSelectedItems();");
        sb.AppendLine("if(items.length == 0) {");
        sb.AppendLine("alert(\"" + tbuf.GetTextByOriginalId(12957, languageref) + "\");");
        sb.AppendLine("return false;");
        sb.AppendLine("}");
        sb.AppendLine("var param = \"\";");
        sb.AppendLine("for(i = 0; i < items.length; i++) {");
        sb.AppendLine("param += getNodeId(items[i]) + \",\";");
        sb.AppendLine("}");
        sb.AppendLine("if(param.charAt(param.length - 1) == \",\")");
        sb.AppendLine("param = param.substring(0, param.length - 1);");
        sb.AppendLine("window.open(\"" + dataUrl + "editMultiNodeAll&sys_moclass=0&sys_nodeid=\"+param);");
        sb.AppendLine("return false;");
        sb.AppendLine("}");
        sb.AppendLine("");

        // context menu event handler
        sb.AppendLine("function editMO() {");
        // Only the first selected row is opened when several are selected.
        sb.AppendLine("var selectedItems = GridControl.getSelectedItems();");
        sb.AppendLine("if(selectedItems.length == 0) {");
        sb.AppendLine("alert(\"" + tbuf.GetTextByOriginalId(12957, languageref) + "\");");
        sb.AppendLine("return false;");
        sb.AppendLine("}");
        sb.AppendLine("var id = getMOId(selectedItems[0]);");
        sb.AppendLine("window.open(\"" + dataUrl + "editMO&sys_moid=\"+id);");
        sb.AppendLine("return false;");
        sb.AppendLine("}");
        sb.AppendLine("");

        // Opens the search administration page in a new window.
        sb.AppendLine("function showSearchAdmin() {");
        sb.AppendLine("window.open(\"SearchAdmin.aspx\");");
        sb.AppendLine("return false;");
        sb.AppendLine("}");
        sb.AppendLine("");

        // context menu event handler
        sb.AppendLine("function onContextMenu(sender, e) {");
        // The clicked row is selected before the menu opens, so the menu acts on that row.
        sb.AppendLine("var item = e.get_item();");
        // need for context menu containing multi nodes and update target of popup window
        sb.AppendLine("GridControl.select(item, false);");
        // The node context menu receives the node part of the row id.
        sb.AppendLine("var id = getNodeId(item);");
        sb.AppendLine("NodeContext.showContextMenu(sender, e, id);");
        sb.AppendLine("}");
        sb.AppendLine("");

        // hide temporary search button
        sb.AppendLine("function toggleTempSearch() {");
        // Toggles the temporary search panel with the same effect as the other panels.
        sb.AppendLine("new Effect.toggle(\"TempSearchDiv\", \"appear\"); ");
        sb.AppendLine("}");
        sb.AppendLine("");


        // perform grouping after protection against too many items
        sb.AppendLine("function onGroupingChanged(sender, eventArgs) {");
        // Grouping is cancelled when the bound row count exceeds the limit read from the user
        // parameter.
        sb.AppendLine("var v = document.getElementById(\"GridSize\").value;");
        sb.AppendLine("var count = v * 1;");
        sb.AppendLine("if(count > " + MAX_GROUPING_COUNT + ") {");
        sb.AppendLine("alert(\"Exceeded maximal number of items allowed to be grouped: " + MAX_GROUPING_COUNT.ToString() + "\");");
        sb.AppendLine("eventArgs.set_cancel(true);");
        sb.AppendLine("}");
        sb.AppendLine("}");
    }
}
