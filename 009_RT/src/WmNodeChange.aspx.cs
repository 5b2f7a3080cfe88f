/*
 * Shows what changed over a date range, for one chosen source, for a single node or a single group
 * given in the query string, using a tree and three grids. OnLoad resolves the id. On the first
 * request it also fills the title, date controls and source list and calls BuildAll, which queries
 * three data sets, builds the tree from the property-change set and binds the grids. Each set is
 * cached in the session under a key built from the grid's prefix, NOD or GRP, and the id. The
 * submit button reruns BuildAll. Selecting a tree item reads the cached sets back and filters the
 * property changes down to that branch.
 */
using System;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Text;
using System.Data;
using RT.Web.Controls;
using ComponentArt.Web.UI;
using TELVAVEL.WMDL;
using Parameter = TELVAVEL.WMDL.Parameter;

public class _NodeChange : RTPage {

    /// <summary>
    /// Three-letter prefixes that start every tree item ID. TreeView1_NodeSelected reads the first
    /// three characters of the selected ID to choose its filter. NOD or GRP followed by the id also
    /// forms the session key suffix.
    /// </summary>
    public const string GROUPIDENTIFIER = "GRP";
    public const string NODEIDENTIFIER = "NOD";
    public const string BVIDENTIFIER = "BSV";
    public const string MOCLASSIDENTIFIER = "MOC";
    public const string MOIDENTIFIER = "MOI";
    public const string PROPERTYIDENTIFIER = "PRP";

    /// <summary>
    /// True when the query string carries sys_nodeid, false when only sys_groupid is given. Every
    /// branch between node and group queries, tree layout and labels follows it.
    /// </summary>
    private bool forNode = true;
    /// <summary>
    /// Parsed in OnLoad on every request, postbacks included, so the event handlers that run
    /// afterwards can use it.
    /// </summary>
    private int id;
    /// <summary>
    /// Passed only to GetNodePropChanges. It stays false for groups, and also when both
    /// business-view lookups throw.
    /// </summary>
    private bool isBW;

    protected System.Web.UI.HtmlControls.HtmlHead Head1;
    protected System.Web.UI.HtmlControls.HtmlForm form1;
    protected System.Web.UI.HtmlControls.HtmlGenericControl PageTitle;
    protected System.Web.UI.HtmlControls.HtmlTableCell FormHead;
    protected System.Web.UI.WebControls.Label L1;
    protected ComponentArt.Web.UI.Calendar P1;
    protected System.Web.UI.WebControls.Label L2;
    protected ComponentArt.Web.UI.Calendar P2;
    protected System.Web.UI.WebControls.Label SL;
    protected System.Web.UI.WebControls.DropDownList SourceSelect;
    protected System.Web.UI.WebControls.Button SubmitButton;
    protected ComponentArt.Web.UI.Calendar C1;
    protected ComponentArt.Web.UI.Calendar C2;
    protected System.Web.UI.ScriptManager ScriptManager1;
    protected ComponentArt.Web.UI.Splitter Splitter1;
    protected ComponentArt.Web.UI.SplitterLayout SplitterLayout1;
    protected ComponentArt.Web.UI.SplitterPane TreePane;
    protected ComponentArt.Web.UI.SplitterPane GridPane;
    protected ComponentArt.Web.UI.SplitterPaneContent TreeContent;
    protected System.Web.UI.UpdatePanel UpdatePanel1;
    protected ComponentArt.Web.UI.TreeView TreeView1;
    protected System.Web.UI.UpdateProgress UpdateProgress1;
    protected ComponentArt.Web.UI.SplitterPaneContent GridContent;
    protected System.Web.UI.UpdatePanel UpdatePanel2;
    protected System.Web.UI.WebControls.Label Label1;
    protected ComponentArt.Web.UI.Grid Grid1;
    protected ComponentArt.Web.UI.ClientTemplate StatusTmpl1;
    protected ComponentArt.Web.UI.ClientTemplate SourceTmpl1;
    protected System.Web.UI.WebControls.Label Label2;
    protected ComponentArt.Web.UI.Grid Grid2;
    protected ComponentArt.Web.UI.ClientTemplate StatusTmpl2;
    protected ComponentArt.Web.UI.ClientTemplate SourceTmpl2;
    protected System.Web.UI.WebControls.Label Label3;
    protected ComponentArt.Web.UI.Grid Grid3;
    protected ComponentArt.Web.UI.ClientTemplate StatusTmpl3;
    protected ComponentArt.Web.UI.ClientTemplate SourceTmpl3;
    protected System.Web.UI.UpdateProgress UpdateProgress2;
    
    /// <summary>
    /// Answers through LicenseFactory's asset inventory node check, handing it the session and
    /// passing its id out.
    /// </summary>
    public override bool HasLicense(out int id) {
        return LicenseFactory.HasAssetInventoryNodeLicense(out id, Session);
    }

    /// <summary>
    /// Handlers are attached on every request during init, so the click and tree selection events
    /// of a postback reach this page.
    /// </summary>
    protected override void OnInit(EventArgs e) {
        SubmitButton.Click += new EventHandler(SubmitButton_Click);
        TreeView1.NodeSelected += new ComponentArt.Web.UI.TreeView.NodeSelectedEventHandler(TreeView1_NodeSelected);
        base.OnInit(e);
    }

    protected override void OnLoad(EventArgs e) {
        base.OnLoad(e);
        // A node id takes precedence over a group id. GetParameter returns null when the value is
        // absent, empty or not an integer.
        object oid = GetParameter("sys_nodeid");
        if (oid == null) {
            forNode = false;
            oid = GetParameter("sys_groupid");
            if (oid == null) {
                Logger.Log.Error("Id missing!");
                SendError(TextBuffer.Instance.GetTextByOriginalId(12855, this.UserData.Languageref));
            } else {
                this.id = (int) oid;
            }
        } else {
            id = (int) oid;
            try {
                // If the shared buffer lookup throws, the history store is asked instead. If that
                // also throws, isBW stays false and the page carries on.
                isBW = SharedBuffer.IsBusinessView(id, UserData);
            } catch(Exception ex) {
                Logger.Log.Info("Failed to find out if node is business view", ex);
                try {
                    isBW = ServerMethods.IsHistBusinessView(id);
                }
                catch (Exception ex2) {
                    Logger.Log.Error("Cannot get info if node is business view", ex2);
                }
            }
        }
            
        // Everything below runs only on the first request. On postbacks the controls keep their
        // state and the event handlers rebind the grids.
        if (!this.IsPostBack) {
            User u = UserData;
            int lang = u.Languageref;
            this.Header.Title = TextBuffer.Instance.GetTextByOriginalId(1237, lang);
            AddStyles();
            this.PageTitle.InnerHtml = "<img alt=\"\" src=\"../img/" + WMImage.I_HISTORY_24 + "\" />&nbsp;" + Header.Title;
            string name = "";
            if (forNode) {
                name = SharedBuffer.GetNodeName(id, u);
            } else {
                name = SharedBuffer.GetGroupName(id, true, u);
            }
            //if the group/node has been deleted, get the name from the history
            if (string.IsNullOrEmpty(name)) {
                if(forNode) {
                    name = ServerMethods.GetHistoryNodeName(id);
                } else {
                    name = ServerMethods.GetHistoryGroupName(id);
                }
            }
            // The name is HTML-encoded and appended after a colon. SubmitButton_Click later
            // recovers it by splitting the title on colons, so the name has to stay the last part
            // of this markup.
            PageTitle.InnerHtml += ": " + Server.HtmlEncode(name);
            FormHead.InnerText = TextBuffer.Instance.GetTextByOriginalId(13059, u.Languageref) + ": ";
            L1.Text = TextBuffer.Instance.GetTextByOriginalId(9, u.Languageref) + ": "; //from
            L2.Text = TextBuffer.Instance.GetTextByOriginalId(10847, u.Languageref) + ": "; //to
            // Both pickers use the user's date format, and both popup calendars use the user's
            // culture.
            P1.PickerCustomFormat = P2.PickerCustomFormat = Common.GetUserDateFormat(u);
            C1.Culture = C2.Culture = u.getCultureInfo();

            DateTime today = DateTime.Today;
            C1.TodaysDate = C2.TodaysDate = today;
            // GetParameter returns a boxed long for these two names, 0 when the value is missing
            // or malformed, so the unboxing casts succeed. The values are DateTime ticks. They are
            // used only when both are positive; otherwise the range is the week ending today, from
            // today minus seven days to today.
            long from = (long) GetParameter("from");
            long to = (long) GetParameter("to");
            DateTime dtFrom, dtTo;
            if (from > 0 && to > 0) {
                dtFrom = new DateTime(from);
                dtTo = new DateTime(to);
            } else {
                dtTo = today;
                dtFrom = today.Subtract(new TimeSpan(7, 0, 0, 0)); //week
            }
            // Each end's calendar and picker start on the same date. The client functions
            // pickerChanged and calendarChanged keep them in step afterwards.
            C1.VisibleDate = C1.SelectedDate = P1.SelectedDate = dtFrom;
            C2.VisibleDate = C2.SelectedDate = P2.SelectedDate = dtTo;

            SubmitButton.Text = TextBuffer.Instance.GetTextByOriginalId(1, u.Languageref);
            SL.Text = TextBuffer.Instance.GetTextByOriginalId(1370, u.Languageref) + ": "; //source

            //Prepare SourceSelect list
            string mosources = u.GetParameter(Parameter.SYS_MO_SOURCE);
            Logger.Log.Info("MO sources: " + mosources);
            // A blank source list reports an error text through SendError.
            if (mosources.Trim() == string.Empty) {
                SendError(TextBuffer.Instance.GetTextByOriginalId(12945, u.Languageref));
            }
            // The user parameter is a comma-separated list of source numbers, and empty entries
            // are skipped. Each entry becomes an item whose value is the number and whose text is
            // the name SharedBuffer gives for it.
            foreach (string s in mosources.Split(new char[1] { ',' }, StringSplitOptions.RemoveEmptyEntries)) {
                ListItem li = new ListItem(SharedBuffer.GetSouceAsString(Convert.ToInt32(s)), s);
                this.SourceSelect.Items.Add(li);
            }
            Label1.Text = Server.HtmlEncode(name);
            Label3.Text = "Property Changes";

            // On the first load SelectedValue is the first item's value, so the initial build uses
            // the first configured source.
            int source = Convert.ToInt32(SourceSelect.SelectedValue);
            BuildAll(forNode, name, id, dtFrom, dtTo, source, u);
        }

        // Also runs on postbacks, adding the paging, group-by and grouping templates to Grid3 and
        // Grid2 each time.
        AddClientTemplates();
    }

    protected override void OnPreRender(EventArgs e) {
        base.OnPreRender(e);
        // The client script is registered only on the first request, and only once per page type
        // and key.
        if (!IsPostBack) {
            ClientScriptManager cs = this.ClientScript;
            if (!cs.IsClientScriptBlockRegistered("NodeChangeScript")) {
                StringBuilder sb = new StringBuilder();
                WriteJS(sb);
                cs.RegisterClientScriptBlock(this.GetType(), "NodeChangeScript", sb.ToString(), true);
            }
        }
    }

    private void SubmitButton_Click(object sender, EventArgs e) {
        // The name is not kept in a field, so it is read back from the title markup set in OnLoad,
        // which persists across postbacks. It is the piece after the last colon, trimmed and
        // HTML-decoded.
        string[] t = PageTitle.InnerHtml.Split(new char[1] { ':' }, StringSplitOptions.RemoveEmptyEntries);
        string name = Server.HtmlDecode(t[t.Length - 1].Trim());
        // The id and kind are parsed again from the query string into locals that shadow the
        // fields. The node-before-group order is the same as in OnLoad.
        int id = 0;
        bool forNode = true;
        object oid = GetParameter("sys_nodeid");
        if (oid == null) {
            forNode = false;
            oid = GetParameter("sys_groupid");
            if (oid == null) {
                Logger.Log.Error("Id missing!");
                SendError(TextBuffer.Instance.GetTextByOriginalId(12855, this.UserData.Languageref));
            } else {
                id = (int) oid;
            }
        } else {
            id = (int) oid;
        }
        // Rebuilds everything from the calendars' selected dates and the chosen source. This also
        // overwrites the session sets that later tree selections read.
        BuildAll(forNode, name, id, C1.SelectedDate, C2.SelectedDate, Convert.ToInt32(SourceSelect.SelectedValue), this.UserData);
    }

    private void TreeView1_NodeSelected(object sender, TreeViewNodeEventArgs e) {
        TreeViewNode n = e.Node;
        // The prefix is one of the identifier constants. The numeric key used below comes from the
        // item's Value, not from the rest of the ID.
        string nodetype = n.ID.Substring(0, 3);
        // Same key as BuildAll uses, for example NOD15 for node 15 or GRP4 for group 4. The cached
        // sets therefore reflect the dates and source of the last BuildAll call.
        string sessionKey = (forNode ? NODEIDENTIFIER : GROUPIDENTIFIER) + this.id;

        DataSet ds = null;
        // When nothing is cached, the set is fetched with the same queries BuildAll uses and then
        // cached. A group with no nodes caches null.
        object oo = Session["nh_ds3" + sessionKey];
        if (oo != null) {
            ds = oo as DataSet;
        } else {
            if (forNode) {
                ds = ServerMethods.GetNodePropChanges(id, isBW, C1.SelectedDate, C2.SelectedDate, Convert.ToInt32(SourceSelect.SelectedValue), this.UserData);
            } else {
                List<ExtendedTreeNode> nodes = SharedBuffer.GetNodesByGroupid(id, this.UserData);
                if (nodes.Count > 0) {
                    NMDB.AttrVector v = new NMDB.AttrVector();
                    foreach (ExtendedTreeNode m in nodes) {
                        v.Add(m.Id);
                    }
                    ds = ServerMethods.GetPropChangeInfo4Nodes(v, C1.SelectedDate, C2.SelectedDate, Convert.ToInt32(SourceSelect.SelectedValue), this.UserData);
                } else {
                    ds = null;
                }
            }
            Session["nh_ds3" + sessionKey] = ds;
        }
        if (ds != null) {
            // Rows are removed below, so the cached set is copied first. This leaves the session's
            // set whole for later selections.
            ds = ds.Copy();

            // Selecting the root shows the unfiltered property changes and refills Grid2 and Grid1
            // from their cached sets, fetching and caching any that are missing. The root is the
            // group in group mode, or the node itself in node mode. In group mode a NOD item is a
            // member node rather than the root, so it falls through to filtering.
            if (nodetype == GROUPIDENTIFIER || (forNode && nodetype == NODEIDENTIFIER)) {
                if (forNode) {
                    Label2.Text = "Group Changes";
                } else {
                    Label2.Text = "Node Changes";
                }
                object oo2 = Session["nh_ds2" + sessionKey];
                if (oo2 == null) {
                    if (forNode) {
                        oo2 = ServerMethods.GetGroupChange4Node(id, new long?(C1.SelectedDate.Ticks), new long?(C2.SelectedDate.Ticks), Convert.ToInt32(SourceSelect.SelectedValue), this.UserData);
                    } else {
                        oo2 = oo2 = ServerMethods.GetGroupContentChange(id, new long?(C1.SelectedDate.Ticks), new long?(C2.SelectedDate.Ticks), Convert.ToInt32(SourceSelect.SelectedValue), this.UserData);
                    }
                    Session["nh_ds2" + sessionKey] = oo2;
                }
                Grid2.DataSource = oo2;
                Grid2.DataBind();

                object oo1 = Session["nh_ds1" + sessionKey];
                if (oo1 == null) {
                    if (forNode) {
                        oo1 = ServerMethods.GetNodeHistoryList(id, new long?(C1.SelectedDate.Ticks), new long?(C2.SelectedDate.Ticks), Convert.ToInt32(SourceSelect.SelectedValue), this.UserData);
                    } else {
                        oo1 = ServerMethods.GetGroupHistoryList(id, new long?(C1.SelectedDate.Ticks), new long?(C2.SelectedDate.Ticks), Convert.ToInt32(SourceSelect.SelectedValue), this.UserData);
                    }
                    Session["nh_ds1" + sessionKey] = oo1;
                }
                Grid1.DataSource = oo1;
                Grid1.DataBind();
            } else {
                // Any other item filters table 0 in place by the item's Value and, where needed,
                // its parent's Value. This mirrors how AddChildren built the IDs and values.
                int id = Convert.ToInt32(n.Value);
                DataTable ndt = ds.Tables[0];
                // After a removal the next row moves into slot i, so i is stepped back to examine
                // the same slot again. Without that step, the row following each removed one would
                // be skipped.
                for (int i = 0; i < ndt.Rows.Count; i++) {
                    DataRow dr = ndt.Rows[i];
                    int curnodeId = (int) dr["nodeId"];
                    if (nodetype == NODEIDENTIFIER) {
                        if (id != curnodeId) {
                            ndt.Rows.Remove(dr);
                            i--;
                            continue;
                        }
                    }
                    int curmocId = (int) dr["mocId"];
                    if (nodetype == MOCLASSIDENTIFIER) {
                        // In group mode the same class appears under several nodes, so the parent
                        // NOD item's Value must also equal the row's nodeId.
                        if (id != curmocId || (!forNode && Convert.ToInt32(n.ParentNode.Value) != curnodeId)) {
                            ndt.Rows.Remove(dr);
                            i--;
                            continue;
                        }
                    }
                    int curMoId = (int) dr["moId"];
                    if (nodetype == MOIDENTIFIER) {
                        if (id != curMoId) {
                            ndt.Rows.Remove(dr);
                            i--;
                            continue;
                        }
                    }
                    // Read for every row but used only for property items, whose parent is the MOI
                    // item that holds the moId.
                    int parentValue = Convert.ToInt32(n.ParentNode.Value);
                    int curClassId = (int) dr["propClassId"];
                    if (nodetype == PROPERTYIDENTIFIER) {
                        // For example, item PRP42_7 has Value 7 and a parent with Value 42, so
                        // only rows with propClassId 7 and moId 42 remain.
                        if (id != curClassId || (id == curClassId && parentValue != curMoId)) {
                            ndt.Rows.Remove(dr);
                            i--;
                            continue;
                        }
                    }
                }
            }
        }
        Grid3.DataSource = ds;
        Grid3.DataBind();

        // Grid1, Grid2 and their labels belong only to the root view, so they are hidden for
        // deeper selections.
        if (nodetype == GROUPIDENTIFIER || (forNode && nodetype == NODEIDENTIFIER)) {
            Grid1.Visible = Grid2.Visible = true;
            Label1.Visible = Label2.Visible = true;
        } else {
            Grid1.Visible = Grid2.Visible = false;
            Label1.Visible = Label2.Visible = false;
        }

        // nodeName is shown only when the group root is selected, where rows span several nodes.
        // mocName is shown only when a NOD item is selected.
        GridColumn clmn = Grid3.Levels[0].Columns["nodeName"];
        if (clmn != null) {
            if (nodetype == GROUPIDENTIFIER) {
                clmn.Visible = true;
            } else {
                clmn.Visible = false;
            }
        }
        clmn = Grid3.Levels[0].Columns["mocName"];
        if (clmn != null) {
            if (nodetype == NODEIDENTIFIER) {
                clmn.Visible = true;
            } else {
                clmn.Visible = false;
            }
        }

        //set column templates properly
        SetColumnTmpl(Grid1);
        SetColumnTmpl(Grid2);
        SetColumnTmpl(Grid3);

        //set paging depending on record count
        if (Grid3.Items.Count > Grid3.PageSize) {
            // With the page size of 10 from SetGridProperties, 11 or more items get the paging
            // look. Up to 10 items hide the footer instead.
            SetPagingListLook(Grid3);
        } else {
            Grid3.ShowFooter = false;
        }
    }

    /// <summary>
    /// Applied once per grid, on the first request, from BuildGrid. The page size of 10 set here
    /// drives the footer choice after binding.
    /// </summary>
    private void SetGridProperties(Grid grid) {
        SetCommonListProperties(grid);
        grid.GroupByCssClass = "GroupByCell";
        grid.GroupByTextCssClass = "GroupByText";
        grid.Width = new Unit(90, UnitType.Percentage);
        grid.ShowHeader = true;
        grid.SearchOnKeyPress = false;
        grid.GroupingNotificationText = TextBuffer.Instance.GetTextByOriginalId(12625, UserData.Languageref);
        grid.ShowSearchBox = false;
        grid.AllowMultipleSelect = false;
        grid.PageSize = 10;
    }

    /// <summary>
    /// Keys rows by the id column and enables grouping, with group headings drawn by the
    /// GroupingTemplate client template.
    /// </summary>
    private void SetLevelProperties(GridLevel level) {
        base.SetCommonGridLevelProperties(level);
        level.DataKeyField = "id";
        level.AllowGrouping = true;
        level.GroupHeadingCssClass = "GroupHeading";
        level.GroupHeadingClientTemplateId = "GroupingTemplate";
    }

    /// <summary>
    /// Only Grid3 and Grid2 get the paging, group-by and numbered grouping templates.
    /// </summary>
    private void AddClientTemplates() {
        base.AddPagingTemplate(Grid3);
        base.AddGroupByClientTemplate(Grid3);
        base.AddNumberedGroupingTemplate(Grid3);

        base.AddPagingTemplate(Grid2);
        base.AddGroupByClientTemplate(Grid2);
        base.AddNumberedGroupingTemplate(Grid2);
    }

    /// <summary>
    /// Hands the base page the style sheets for the base, grid, splitter, tree and calendar looks.
    /// </summary>
    private void AddStyles() {
        List<string> lst = new List<string>(5);
        lst.Add("../style/baseStyle.css");
        lst.Add("../style/gridStyle.css");
        lst.Add("../style/splitterStyle.css");
        lst.Add("../style/treeStyle.css");
        lst.Add("../style/visibleCalendarStyle.css");
        AddStylesheets(lst);
    }

    /// <summary>
    /// Loads all three grids for one id, range and source, and stores each data set in the session
    /// as nh_ds3, nh_ds2 and nh_ds1, each followed by the object's prefix and id. Later tree
    /// selections reuse these instead of querying again, so every reload has to go through here to
    /// keep them in step.
    /// </summary>
    private void BuildAll(bool forNode, string name, int id, DateTime from, DateTime to, int source, User user) {
        string sessionKey = (forNode ? NODEIDENTIFIER : GROUPIDENTIFIER) + id;
        DataSet ds;
        // The property-change set feeds both the tree and Grid3. In group mode it covers every
        // member node of the group.
        if (forNode) {
            ds = ServerMethods.GetNodePropChanges(id, isBW, from, to, source, user);
            BuildTree4Node(ds, id, name);
        } else {
            List<ExtendedTreeNode> nodes;
            // A failed member lookup is treated as a group with no nodes. Grid3 is then bound to
            // null and no tree is built here.
            try {
                nodes = SharedBuffer.GetNodesByGroupid(id, user);
            } catch(Exception ex) {
                Logger.Log.Info("Could not get nodes for group id " + id + ". Group probably deleted.", ex);
                nodes = new List<ExtendedTreeNode>();
            }
            if (nodes.Count > 0) {
                NMDB.AttrVector v = new NMDB.AttrVector();
                foreach (ExtendedTreeNode m in nodes) {
                    v.Add(m.Id);
                }
                ds = ServerMethods.GetPropChangeInfo4Nodes(v, from, to, source, user);
                BuildTree4Group(nodes, ds, id, name);
            } else {
                ds = null;
            }
        }
        Session["nh_ds3" + sessionKey] = ds;
        BuildGrid(Grid3, ds, forNode);

        // Grid2 shows the group changes of the node in node mode, or the content changes of the
        // group in group mode. The range is passed as ticks.
        if (forNode) {
            ds = ServerMethods.GetGroupChange4Node(id, new long?(from.Ticks), new long?(to.Ticks), source, user);
        } else {
            ds = ServerMethods.GetGroupContentChange(id, new long?(from.Ticks), new long?(to.Ticks), source, user);
        }
        BuildGrid(Grid2, ds, forNode);
        Session["nh_ds2" + sessionKey] = ds;

        // Grid1 shows the history list of the node or group itself.
        if (forNode) {
            ds = ServerMethods.GetNodeHistoryList(id, new long?(from.Ticks), new long?(to.Ticks), source, user);
        } else {
            ds = ServerMethods.GetGroupHistoryList(id, new long?(from.Ticks), new long?(to.Ticks), source, user);
        }
        BuildGrid(Grid1, ds, forNode);
        Session["nh_ds1" + sessionKey] = ds;

        if (forNode) {
            Label2.Text = "Group Changes";
        } else {
            Label2.Text = "Node Changes";
        }

    }

    /// <summary>
    /// Builds the tree for a single node. Class items hang directly under the root, which ends up
    /// expanded and selected.
    /// </summary>
    private void BuildTree4Node(DataSet ds, int id, string name) {
        AddRoot(id, name);
        TreeViewNode root = TreeView1.Nodes[0];
        if (ds != null) {
            AddChildren(ds, root, forNode);
        }
        root.Expanded = true;
        TreeView1.SelectedNode = root;
    }

    /// <summary>
    /// Every member node gets a NOD item first, so nodes without changes still appear. AddChildren
    /// then finds these items by ID and hangs classes under them.
    /// </summary>
    private void BuildTree4Group(List<ExtendedTreeNode> nodes, DataSet ds, int id, string name) {
        AddRoot(id, name);
        TreeViewNode curNode;
        TreeViewNode root = TreeView1.Nodes[0];
        foreach (ExtendedTreeNode n in nodes) {
            curNode = new TreeViewNode();
            curNode.Text = n.Name;
            curNode.Value = n.Id.ToString();
            curNode.ID = NODEIDENTIFIER + curNode.Value;
            root.Nodes.Add(curNode);
        }
        if (ds != null) {
            AddChildren(ds, root, forNode);
        }
        root.Expanded = true;
        TreeView1.SelectedNode = root;
    }

    /// <summary>
    /// Clears any previous tree, so a rebuild replaces it instead of appending. The root ID is NOD
    /// or GRP followed by the id, for example GRP4.
    /// </summary>
    private void AddRoot(int id, string name) {
        if (TreeView1.Nodes.Count > 0) TreeView1.Nodes.Clear();
        TreeViewNode root = new TreeViewNode();
        User user = this.UserData;
        root.Text = name;
        root.Value = id.ToString();
        if (forNode) {
            root.ImageUrl = WMImage.GetImageRD(SharedBuffer.GetNodeEffIcon(id, user));
            root.ID = NODEIDENTIFIER;
        } else {
            root.ImageUrl = WMImage.GetImageRD(SharedBuffer.GetGroupIcon(id, user));
            root.ID = GROUPIDENTIFIER;
        }
        root.ID = root.ID + root.Value;
        root.ExpandedImageUrl = root.ImageUrl;
        TreeView1.Nodes.Add(root);
    }

    /// <summary>
    /// Builds branches from table 0, one row at a time. Items already in the tree are found by ID
    /// and reused, so repeated rows add nothing new. The levels are member node (group mode only),
    /// class, object and property.
    /// </summary>
    private void AddChildren(DataSet ds, TreeViewNode root, bool forNode) {
        DataTable table = ds.Tables[0];
        TreeViewNode curNode = null;
        int oldNodeId = -1;
        foreach (DataRow row in table.Rows) {
            if (!forNode) {
                // In group mode each row's nodeId finds or creates its NOD item, so curNode is set
                // before the class step below.
                oldNodeId = (int) row["nodeId"];
                curNode = TreeView1.FindNodeById(NODEIDENTIFIER + oldNodeId.ToString());
                if (curNode == null) {
                    curNode = new TreeViewNode();
                    curNode.ID = NODEIDENTIFIER + oldNodeId.ToString();
                    curNode.Value = oldNodeId.ToString();
                    curNode.Text = (string) row["nodeName"];
                    root.Nodes.Add(curNode);
                }
            }

            object mocIdObj = row["mocId"];
            int mocId = (int) mocIdObj;
            // In group mode class IDs include the node id, for example MOC15_3 for class 3 under
            // node 15, which keeps the same class separate per node. In node mode the ID is just
            // MOC3.
            string mocValue = MOCLASSIDENTIFIER + (forNode ? "" : oldNodeId.ToString() + "_") + mocId.ToString();
            TreeViewNode mocNode = TreeView1.FindNodeById(mocValue);
            if (mocNode == null) {
                mocNode = new TreeViewNode();
                mocNode.ID = mocValue;
                mocNode.Value = mocId.ToString();
                mocNode.Text = (string) row["mocName"];
                if (forNode) {
                    root.Nodes.Add(mocNode);
                } else {
                    curNode.Nodes.Add(mocNode);
                }
            }

            int oldMoid = (int) row["moId"];
            // Object items are keyed by moId alone, for example MOI42, so the first class item
            // reached for an object holds it.
            string moValue = MOIDENTIFIER + oldMoid.ToString();
            TreeViewNode moNode = TreeView1.FindNodeById(moValue);
            if (moNode == null) {
                moNode = new TreeViewNode();
                moNode.ID = moValue;
                moNode.Value = oldMoid.ToString();
                moNode.Text = (string) row["moName"];
                mocNode.Nodes.Add(moNode);
            }

            // Rows whose mocId equals int.MaxValue, or whose propClassId is below zero, get no
            // property item.
            if (mocId != int.MaxValue) {
                int classId = (int) row["propClassId"];
                if (classId > -1) {
                    // Property IDs combine object and class, for example PRP42_7. Value keeps only
                    // the class; the selection filter reads the object from the parent item.
                    string propValue = PROPERTYIDENTIFIER + oldMoid.ToString() + "_" + classId.ToString();
                    TreeViewNode propNode = TreeView1.FindNodeById(propValue);
                    if (propNode == null) {
                        propNode = new TreeViewNode();
                        propNode.ID = propValue;
                        propNode.Value = classId.ToString();
                        propNode.Text = (string) row["propName"];
                        moNode.Nodes.Add(propNode);
                    }
                }
            }
        } //end for each row
    }

    /// <summary>
    /// On the first request this sets the grid properties and adds its single level; on postbacks
    /// the existing level is reused. Columns are adjusted after binding, each looked up by name and
    /// skipped when absent.
    /// </summary>
    private void BuildGrid(Grid grid, DataSet ds, bool forNode) {
        if (!IsPostBack) {
            SetGridProperties(grid);
            GridLevel level = new GridLevel();
            grid.Levels.Add(level);
            SetLevelProperties(level);
        }

        grid.DataSource = ds;
        grid.DataBind();

        GridLevel level1 = grid.Levels[0];
        // Id-like columns are hidden. For Grid3 these are the node, class, object and property
        // ids, plus nodeName in node mode.
        GridColumn column = level1.Columns["id"];
        if (column != null) {
            level1.DataKeyField = "id";
            column.Visible = false;
        }
        if (grid.ID.Equals("Grid3")) {
            if (forNode) {
                column = level1.Columns["nodeName"];
                if (column != null) {
                    column.Visible = false;
                }
            }
            column = level1.Columns["nodeId"];
            if (column != null) {
                column.Visible = false;
            }

            column = level1.Columns["mocName"];
            if (column != null) {
                column.Visible = true;
            }

			column = level1.Columns["mocId"];
            if (column != null) {
                column.Visible = false;
            }
            column = level1.Columns["mocId"];
            if (column != null) {
                column.Visible = false;
            }

			column = level1.Columns["moId"];
			if (column != null) {
				column.Visible = false;
			}

			column = level1.Columns["propClassId"];
			if (column != null) {
				column.Visible = false;
			}
        }
        column = level1.Columns["source_alt"];
        if (column != null) {
            column.Visible = false;
        }
        column = level1.Columns["status_alt"];
        if (column != null) {
            column.Visible = false;
        }

        // status and source become narrow icon columns that cannot be grouped and have a blank
        // heading. Their cells use the client templates set by SetColumnTmpl.
        column = level1.Columns["status"];
        if (column != null) {
            column.AllowGrouping = InheritBool.False;
            column.Width = 20;
            column.HeadingText = " ";
        }

        column = level1.Columns["source"];
        if (column != null) {
            column.AllowGrouping = InheritBool.False;
            column.Width = 20;
            column.HeadingText = " ";
        }

        SetColumnTmpl(grid);

        //set paging depending on record count
        if (grid.Items.Count > grid.PageSize) {
            SetPagingListLook(grid);
        } else {
            grid.ShowFooter = false;
        }
    }

    /// <summary>
    /// The template ID comes from the last character of the grid ID, so Grid2 uses SourceTmpl2 and
    /// StatusTmpl2. Grid IDs must therefore end in their digit.
    /// </summary>
    private void SetColumnTmpl(Grid grid) {
        string gridNum = grid.ID.Substring(grid.ID.Length - 1);
        GridColumn column = grid.Levels[0].Columns["source"];
        if (column != null) {
            column.DataCellClientTemplateId = "SourceTmpl" + gridNum;
        }
        column = grid.Levels[0].Columns["status"];
        if (column != null) {
            column.DataCellClientTemplateId = "StatusTmpl" + gridNum;
        }
    }

    /// <summary>
    /// Reads one query-string value and converts it according to its name. The two ids come back as
    /// a boxed int, or as null when absent, empty or not an integer (after reporting an error).
    /// from and to come back as a boxed long, 0 when malformed. Any other name gives null.
    /// </summary>
    private object GetParameter(string name) {
        string s = Request.QueryString[name];
        object l;
        switch (name) {
            case "sys_nodeid":
                if (s != null && s.Length > 0) {
                    try {
                        l = Convert.ToInt32(s);
                    } catch (Exception ex) {
                        Logger.Log.Error("Wrong node id format: " + s, ex);
                        SendError(TextBuffer.Instance.GetTextByOriginalId(12926, UserData.Languageref));
                        return null;
                    }
                } else {
                    return null;
                }
                return l;
            case "sys_groupid":
                if (s != null && s.Length > 0) {
                    try {
                        l = Convert.ToInt32(s);
                    } catch(Exception ex) {
                        Logger.Log.Error("Wrong group id format: " + s, ex);
                        SendError(TextBuffer.Instance.GetTextByOriginalId(13014, UserData.Languageref));
                        return null;
                    }
                } else {
                    return null;
                }
                return l;
            case "from":
                try {
                    // Convert.ToInt64 returns 0 for a null string, so an absent from or to also
                    // yields 0.
                    l = Convert.ToInt64(s);
                } catch (Exception ex) {
                    Logger.Log.Error("Wrong format for 'from' parameter: " + s, ex);
                    l = 0L;
                }
                return l;
            case "to":
                try {
                    l = Convert.ToInt64(s);
                } catch(Exception ex) {
                    Logger.Log.Error("Wrong format for 'to' parameter: " + s, ex);
                    l = 0L;
                }
                return l;
            default:
                break;
        }
        return null;
    }

    /// <summary>
    /// Writes the page's client functions. They refer to the calendars C1 and C2 and the pickers P1
    /// and P2 by those IDs.
    /// </summary>
    private void WriteJS(StringBuilder sb) {
        // Cancels selection of the item that is already selected, so clicking it again starts no
        // new selection.
        sb.AppendLine("function nodeBeforeSelect(sender, ev) {");
        sb.AppendLine("var n = sender.get_selectedNode();");
        sb.AppendLine("if(n != null) {");
        sb.AppendLine("var id = ev.get_node().get_id();");
        sb.AppendLine("if(n.get_id() == id) {");
        sb.AppendLine("ev.set_cancel(true);");
        sb.AppendLine("return;");
        sb.AppendLine("}");
        sb.AppendLine("}");
        sb.AppendLine("ev.set_cancel(false);");
        sb.AppendLine("}");
        sb.AppendLine("");

        // Toggles a popup calendar, seeding it from its picker's date when opening it.
        sb.AppendLine("function imgClick(calendar, picker) {");
        sb.AppendLine("if (calendar.get_popUpShowing()) {");
        sb.AppendLine("calendar.hide();");
        sb.AppendLine("}");
        sb.AppendLine("else {");
        sb.AppendLine("calendar.setSelectedDate(picker.getSelectedDate());");
        sb.AppendLine("calendar.show();");
        sb.AppendLine("}");
        sb.AppendLine("}");
        sb.AppendLine("");

        // While the popup is showing, stops the mouse-up event from bubbling further.
        sb.AppendLine("function imgMouseUp(calendar, evt) {");
        sb.AppendLine("if (calendar.get_popUpShowing()) {");
        sb.AppendLine("evt.cancelBubble = true;");
        sb.AppendLine("evt.returnValue = false;");
        sb.AppendLine("return false;");
        sb.AppendLine("}");
        sb.AppendLine("else {");
        sb.AppendLine("return true;");
        sb.AppendLine("}");
        sb.AppendLine("}");
        sb.AppendLine("");

        // Pairs are matched by the last character of the sender ID: a 1 updates C1, anything else
        // updates C2. calendarChanged does the same for the pickers.
        sb.AppendLine("function pickerChanged(sender, eventArgs) {");
        sb.AppendLine("var s = sender.get_id();");
        sb.AppendLine("if(s.charAt(s.length - 1) == \"1\")");
        sb.AppendLine("C1.setSelectedDate(sender.getSelectedDate());");
        sb.AppendLine("else");
        sb.AppendLine("C2.setSelectedDate(sender.getSelectedDate());");
        sb.AppendLine("}");
        sb.AppendLine("");

        sb.AppendLine("function calendarChanged(sender, eventArgs) {");
        sb.AppendLine("var s = sender.get_id();");
        sb.AppendLine("if(s.charAt(s.length - 1) == \"1\")");
        sb.AppendLine("P1.setSelectedDate(sender.getSelectedDate());");
        sb.AppendLine("else");
        sb.AppendLine("P2.setSelectedDate(sender.getSelectedDate());");
        sb.AppendLine("}");
        sb.AppendLine("");

        // Jumps to today and sets both the calendar and the picker to it. It then calls imgClick,
        // which hides the popup when it is showing.
        sb.AppendLine("function goToday(calendar, picker) {");
        sb.AppendLine("calendar.goToday();");
        sb.AppendLine("calendar.setSelectedDate(calendar.get_todaysDate());");
        sb.AppendLine("picker.setSelectedDate(calendar.get_todaysDate());");
        sb.AppendLine("imgClick(calendar, picker);");
        sb.AppendLine("}");
    }
}
