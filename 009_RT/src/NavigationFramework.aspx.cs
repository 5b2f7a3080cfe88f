/*
 * Builds a two-level tree of nodes and their managed objects, plus a tab strip whose tab URLs
 * carry the id of the selected tree entry. On the first request, Initialize loads the XML from
 * GetTreeData into TreeView1, then selects and expands the first node and fills the level-0 tabs
 * with its sys_nodeid. Selecting an entry posts back to TreeView1_NodeSelected, which sets the tab
 * strip level. It then either creates the tabs for that level through GetTabStripData or rewrites
 * the id in the existing tabs of that level, and rebuilds the strip. Tab definitions come from a
 * sys_url_<level> query parameter, falling back to the user's stored parameter of the same name.
 */
using System;
using System.Web.UI;
using RT.Web.Controls;
using NMDB;
using System.Collections;
using TELVAVEL.WMDL;

public class NavigationFramework : RTPage
{
    protected System.Web.UI.HtmlControls.HtmlForm form1;
    protected System.Web.UI.ScriptManager ScriptManager1;
    protected ComponentArt.Web.UI.Splitter Splitter1;
    protected ComponentArt.Web.UI.SplitterPaneContent LeftContent;
    protected ComponentArt.Web.UI.TreeView TreeView1;
    protected ComponentArt.Web.UI.ClientTemplate nodeCT;
    protected ComponentArt.Web.UI.SplitterPaneContent RightContent;
    protected UpdatePanel UpdatePanel1;
    protected SimpleTabStrip SimpleTabStrip1;

    /// <summary>
    /// Reports the page as licensed, with id 0, regardless of any license state.
    /// </summary>
    public override bool HasLicense(out int licId)
    {
        licId = 0;
        return true;
    }

    protected override void OnInit(EventArgs e)
    {
        // NodeSelected reaches the server because SetTreeProperties turns on AutoPostBackOnSelect;
        // wiring the handler in OnInit registers it before the postback event is handled.
        TreeView1.NodeSelected += new ComponentArt.Web.UI.TreeView.NodeSelectedEventHandler(TreeView1_NodeSelected);
        base.OnInit(e);
    }

    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);

        if (!IsPostBack)
        {
            Initialize();
        }
    }

    private void TreeView1_NodeSelected(Object sender, ComponentArt.Web.UI.TreeViewNodeEventArgs e)
    {
        ComponentArt.Web.UI.TreeViewNode node = e.Node;
        // Depth 0 is a node and any deeper entry a managed object, matching the two levels
        // GetTreeData builds; the depth also selects the sys_url_<depth> tab definition.
        int level = node.Depth;

        SimpleTabStrip1.Level = level;

        string par;
        if (level == 0)
        {
            par = "sys_nodeid";
        }
        else
        {
            par = "sys_moid";
        }
        // par becomes, for example, sys_nodeid=42 for a node or sys_moid=7 for a managed object,
        // since Value holds the numeric id written into the tree XML.
        par = par + "=" + node.Value;

        // With no tabs yet, only this level's tabs are built; tabs for other levels are added when
        // an entry of that level is first selected.
        if (SimpleTabStrip1.TabList.Count == 0)
        {
            SimpleTabStrip1.TabList = GetTabStripData("sys_url_" + level, par);
        }
        else
        {
            bool found = false;
            foreach (SimpleTab t in SimpleTabStrip1.TabList)
            {
                if (t.Level == level)
                {
                    found = true;
                    // key is the parameter name with its equals sign, such as sys_nodeid=, and is
                    // used to find the id appended earlier.
                    string key = par.Substring(0, par.IndexOf('=') + 1);
                    int idx = t.Url.LastIndexOf(key);
                    // When the key is found after position 0, the URL is cut before the character
                    // that precedes the key, which removes the old '?' or '&' and everything after
                    // it. Example: status.aspx?sys_nodeid=5 becomes status.aspx and then gets
                    // ?sys_nodeid=7 when node 7 is selected.
                    if (idx > 0)
                    {
                        t.Url = t.Url.Substring(0, idx - 1);
                    }
                    // After trimming, the separator is chosen again: a URL that still has a query
                    // string gets '&', and one without gets '?'.
                    if (t.Url.Contains("?"))
                    {
                        t.Url = t.Url + "&";
                    }
                    else
                    {
                        t.Url = t.Url + "?";
                    }
                    t.Url = t.Url + par;
                }
            }
            // When no tab has this level yet, the level's tabs are appended after a copy of the
            // current list, so tabs of other levels stay in front.
            if (!found)
            {
                ArrayList tabs = new ArrayList(SimpleTabStrip1.TabList);
                tabs.AddRange(GetTabStripData("sys_url_" + level, par));
                SimpleTabStrip1.TabList = tabs;
            }
        }
        // Build runs after every selection so the rendered strip shows the updated URLs.
        SimpleTabStrip1.Build();
    }

    private void Initialize()
    {
        //Generate the tree
        string treeDataStr = GetTreeData();
        TreeView1.LoadXml(treeDataStr);

        //first node selected
        if (TreeView1.Nodes.Count > 0)
        {
            // The tree settings, the first-node selection and the level-0 tabs are applied only
            // when the loaded XML produced at least one root node.
            SetTreeProperties(TreeView1);

            if (TreeView1.Nodes.Count > 0)
            {
                // The first root node is selected so the tabs point at a concrete node before the
                // user picks one.
                TreeView1.SelectedNode = TreeView1.Nodes[0];
                TreeView1.ExpandAll();
                
                if (SimpleTabStrip1.TabList.Count == 0)
                {
                    SimpleTabStrip1.TabList = GetTabStripData("sys_url_0", "sys_nodeid=" + TreeView1.SelectedNode.Value);
                }
                else
                {
                    // Existing level-0 tabs only have sys_nodeid appended, with '&' when the URL
                    // already has a query string and '?' otherwise.
                    foreach (SimpleTab t in SimpleTabStrip1.TabList)
                    {
                        if (t.Level == 0)
                        {
                            if (t.Url.Contains("?"))
                            {
                                t.Url = t.Url + "&";
                            }
                            else
                            {
                                t.Url = t.Url + "?";
                            }
                            t.Url = t.Url + "sys_nodeid=" + TreeView1.SelectedNode.Value;
                        }
                    }
                }
            }
        }
    }

    private ArrayList GetTabStripData(string parName, string par)
    {
        ArrayList retVal = new ArrayList();
        // The query string takes precedence; only a missing or empty value falls back to the
        // user's stored parameter, and a null from there becomes empty, which yields no tabs.
        string par_value = Request.QueryString[parName];
        if (String.IsNullOrEmpty(par_value))
        {
            par_value = UserData.GetParameter(parName);
        }

        if(par_value == null)
        {
            par_value = "";
        }

        // The value lists tabs separated by '*', each written as text~url, and empty segments are
        // dropped. Example: Status~status.aspx*Events~ev.aspx?x=1 with par sys_nodeid=5 gives tab
        // Status with URL status.aspx?sys_nodeid=5 and tab Events with ev.aspx?x=1&sys_nodeid=5.
        string[] tabs = par_value.Split(new char[] { '*' }, StringSplitOptions.RemoveEmptyEntries);
        string[,] realTabValues = new string[tabs.Length, 2];

        for (int i = 0; i < tabs.Length; i++)
        {
            string tab = tabs[i];
            string[] parts = tab.Split(new char[] { '~' }, StringSplitOptions.RemoveEmptyEntries);
            realTabValues[i, 0] = parts[0];
            realTabValues[i, 1] = parts[1];
        }
        
        // The level is the last character of parName, so sys_url_0 gives 0; this reading works
        // only for single-digit levels.
        int level = Convert.ToInt32(parName.Substring(parName.Length - 1));

        for (int i = 0; i < realTabValues.GetLength(0); i++)
        {
            String value = realTabValues[i, 1];
            if (value.Contains("?"))
            {
                value = value + "&";
            }
            else
            {
                value = value + "?";
            }
            value = value + par;
            SimpleTab tab = new SimpleTab();
            tab.Text = realTabValues[i, 0];
            tab.Url = value;
            tab.Level = level;
            retVal.Add(tab);
        }


        return retVal;
    }

    private string GetTreeData()
    {
        // Managed objects are read first and their node references collected, so the second query
        // loads only nodes that some managed object refers to.
        NMDB.Server nmdb = TELVAVEL.WMDL.Common.Connect();
        NMDB.SBSubtype sb_rsubs = NMDB.SBSubtype.connect(nmdb);

        AttrCndFilter filter = new AttrCndFilter();
        filter[AttrName.SubType.Name].eq(SBT.ManagedObject);

        short tag = 1;

        NMDB.AttrGetFilter gfilter = new AttrGetFilter(
                                tag,
                                (ValueType)AttrName.Name.Name,
                                (ValueType)AttrName.NodeId.Name,
                                (ValueType)AttrName.MOClassRef.Name,
                                (ValueType)AttrName.DefaultIcon.Name);

        NMDB.AttrVector moClassObj = sb_rsubs.get_objects(0, gfilter, filter);

        string treeData = string.Empty;
        if (moClassObj.size() > 0)
        {
            NMDB.SBNode node = NMDB.SBNode.connect(nmdb);
            // Sorting by MOClassRef and then sorting and de-duplicating the extracted values gives
            // each referenced id once; references 3, 1, 3 become 1, 3, which then filter the node
            // query by Id.
            moClassObj.sort(new ObjectPred(AttrName.MOClassRef.Name));
            NMDB.AttrVector mcvec = moClassObj.create_prop_vector(AttrName.MOClassRef.Name);
            mcvec.sort();
            mcvec.unique();
            filter = new AttrCndFilter();
            filter[AttrName.Id.Name].eq(mcvec);

            tag = 1;
            gfilter = new AttrGetFilter(
                                    tag,
                                    (ValueType)AttrName.IPAddress.Name,
                                    (ValueType)AttrName.Name.Name,
                                    (ValueType)AttrName.NodeId.Name,
                                    (ValueType)AttrName.Severity.Name,
                                    (ValueType)AttrName.DefaultIcon.Name);

            mcvec = node.get_objects(0, gfilter, filter);

            treeData = "<SiteMap>";
            foreach (AttrObject attrO in mcvec)
            {
                // Each node element gets Text, Value, an ID prefixed with N, and nodeImageUrls
                // listing the severity image and then the node's bitmap; children use the prefix
                // M, so a node and a managed object with the same number never share an ID.
                int nodeId = (int)attrO[AttrName.NodeId.Name];
                string sNodeId = nodeId.ToString();
                int severity = (int)attrO[AttrName.Severity.Name];
                
                // add severity icon
                string iconStr = "../img/sev" + severity + ".gif,../img/nm/bitmaps/";

                //add icon
                iconStr += (string)attrO[AttrName.DefaultIcon.Name];

                treeData += "<Node Text=\"";
                // SecurityElement.Escape replaces quotes, ampersands and angle brackets with
                // entities, so such characters in a name cannot break the attribute or the XML.
                treeData += System.Security.SecurityElement.Escape((string)attrO[AttrName.Name.Name]);
                treeData += "\" Value=\"";
                treeData += sNodeId;
                treeData += "\" ID=\"";
                treeData += "N" + sNodeId;
                treeData += "\"";
                treeData += " nodeImageUrls=\"";
                treeData += iconStr;
                treeData += "\">";
                // Children are found by scanning every managed object and keeping those whose
                // MOClassRef equals this node's NodeId, so the work grows with the number of nodes
                // times the number of managed objects.
                foreach (AttrObject attrChild in moClassObj)
                {
                    if (nodeId == (int)attrChild[AttrName.MOClassRef.Name])
                    {
                        
                        int moId = (int)attrChild[AttrName.Id.Name];
                        string sMoId = moId.ToString();

                        // add severity icon
                        iconStr = "../img/sev" + severity + ".gif,../img/nm/bitmaps/";

                        //add icon
                        iconStr += (string)attrChild[AttrName.DefaultIcon.Name];

                        
                        treeData += "<Node Text=\"";
                        treeData += System.Security.SecurityElement.Escape((string)attrChild[AttrName.Name.Name]);
                        treeData += "\" Value=\"";
                        treeData += sMoId;
                        treeData += "\" ID=\"";
                        treeData += "M" + sMoId;
                        treeData += "\"";
                        treeData += " nodeImageUrls=\"";
                        treeData += iconStr;
                        
                        treeData += "\"></Node>";
                    }
                }

                treeData += "</Node>";
            }

            treeData += "</SiteMap>";
        }
        return treeData;
    }
    /// <summary>
    /// Produces the same SiteMap nesting as GetTreeData with a different attribute layout: Value
    /// carries the comma-separated icon list instead of the id, and every element names the server
    /// template MultipleIconTmpl.
    /// </summary>
    private string GetTreeData2()
    {
        NMDB.Server nmdb = TELVAVEL.WMDL.Common.Connect();
        NMDB.SBSubtype sb_rsubs = NMDB.SBSubtype.connect(nmdb);

        AttrCndFilter filter = new AttrCndFilter();
        filter[AttrName.SubType.Name].eq(SBT.ManagedObject);

        short tag = 1;

        NMDB.AttrGetFilter gfilter = new AttrGetFilter(
                                tag,
                                (ValueType)AttrName.Name.Name,
                                (ValueType)AttrName.NodeId.Name,
                                (ValueType)AttrName.MOClassRef.Name,
                                (ValueType)AttrName.DefaultIcon.Name);

        NMDB.AttrVector moClassObj = sb_rsubs.get_objects(0, gfilter, filter);

        string treeData = string.Empty;
        if (moClassObj.size() > 0)
        {
            NMDB.SBNode node = NMDB.SBNode.connect(nmdb);
            moClassObj.sort(new ObjectPred(AttrName.MOClassRef.Name));
            NMDB.AttrVector mcvec = moClassObj.create_prop_vector(AttrName.MOClassRef.Name);
            mcvec.sort();
            mcvec.unique();
            filter = new AttrCndFilter();
            filter[AttrName.Id.Name].eq(mcvec);

            tag = 1;
            gfilter = new AttrGetFilter(
                                    tag,
                                    (ValueType)AttrName.IPAddress.Name,
                                    (ValueType)AttrName.Name.Name,
                                    (ValueType)AttrName.NodeId.Name);

            mcvec = node.get_objects(0, gfilter, filter);

            treeData = "<SiteMap>";
            foreach (AttrObject attrO in mcvec)
            {
                int nodeId = (int)attrO[AttrName.NodeId.Name];
                string sNodeId = nodeId.ToString();
                int severity = (int)attrO[AttrName.Severity.Name];

                // add severity and node icon
                string iconStr = "../img/sev" + severity + ".gif,../img/nm/bitmaps/";
                iconStr += (string)attrO[AttrName.DefaultIcon.Name];
                
                treeData += "<Node Text=\"";
                treeData += (string)attrO[AttrName.Name.Name];
                treeData += "\"";
                
                treeData += " Value=\"";
                treeData += iconStr;
                treeData += "\"";

                treeData += " ID=\"";
                treeData += "N" + sNodeId;
                treeData += "\"";

                treeData += " ServerTemplateId=\"MultipleIconTmpl\">";
                foreach (AttrObject attrChild in moClassObj)
                {
                    if (nodeId == (int)attrChild[AttrName.MOClassRef.Name])
                    {

                        int moId = (int)attrChild[AttrName.Id.Name];
                        string sMoId = moId.ToString();

                        // add severity icon
                        iconStr = "../img/sev" + severity + ".gif,../img/nm/bitmaps/";
                        iconStr += (string)attrChild[AttrName.DefaultIcon.Name];

                        treeData += "<Node Text=\"";
                        treeData += (string)attrChild[AttrName.Name.Name];

                        treeData += "\"";

                        treeData += " Value=\"";
                        treeData += iconStr;
                        treeData += "\"";

                        treeData += " ID=\"";
                        treeData += "M" + sMoId;
                        treeData += "\"";

                        treeData += " ServerTemplateId=\"MultipleIconTmpl\">";
                        treeData += "</Node>";
                    }
                }

                treeData += "</Node>";
            }

            treeData += "</SiteMap>";
        }
        return treeData;
    }

    private void SetTreeProperties(ComponentArt.Web.UI.TreeView tree)
    {
        // AutoPostBackOnSelect sends each selection to the server, where TreeView1_NodeSelected
        // updates the tabs; expanding and collapsing on select are turned off, so a selection
        // leaves the open state of the tree unchanged.
        tree.AutoPostBackOnSelect = true;
        tree.CollapseNodeOnSelect = false;
        tree.CssClass = "TreeView";
        tree.DefaultImageHeight = 16;
        tree.DefaultImageWidth = 16;
        tree.ExpandNodeOnSelect = false;
        tree.ImagesBaseUrl = "../img/";
        tree.ItemSpacing = 0;
        tree.LineImagesFolderUrl = "../img/lines/";
        tree.LineImageHeight = 20;
        tree.LineImageWidth = 19;
        tree.NodeCssClass = "TreeNode";
        tree.NodeLabelPadding = 3;
        tree.SelectedNodeCssClass = "SelectedTreeNode";
        tree.ShowLines = true;
    }
}
