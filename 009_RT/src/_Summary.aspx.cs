/*
 * Builds an asset summary page on the first request: a total node count, cylinder bar charts of
 * node counts per group and per period, and grid-plus-doughnut pairs for a series of
 * managed-object properties, spread over ComponentArt page views. The numbers come from
 * SummaryData, except in admin-unit mode, where most group charts come from a direct OLE DB query.
 * Each chart or grid placed on page views 0 to 2 is built a second time on page view 3, with an
 * "S" or view-index part in its ID so both copies stay distinct. While the group charts are built,
 * they fill group name-to-id arrays. OnPreRender writes those arrays into a client script whose
 * getGroupId and gridItemSelect functions open Overview.aspx when a bar or a grid row is clicked.
 */
using System;
using System.Collections;
using System.Data;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using System.Text;
using System.Data.OleDb;
using System.Drawing;

using ComponentArt.Charting;
using ComponentArt.Web.UI;

using TELVAVEL.WMDL;
using RT.Web.Controls;
using NMDB;

/// <summary>
/// Summary of assets. Includes number of assets per asset type, location and so on.
/// </summary>
public partial class _Summary : RTPage
{

    /// <summary>
    /// Upper bound on grid items for which AddGridAndChart also draws a doughnut chart; a grid with
    /// 21 or more items is shown without a chart.
    /// </summary>
    private const int MAX_ITEMS = 20;

#region Members
    /// <summary>
    /// Created in OnLoad on the first request only. Every chart builder reads from it, so they must
    /// be called after it is set.
    /// </summary>
    private SummaryData data;
    /// <summary>
    /// Built lazily by GetPalette and then the same instance is added to every chart that SetColors
    /// touches.
    /// </summary>
    private Palette ownPalette;
    /// <summary>
    /// Set from UserData in OnLoad; other methods read UserData directly for the language.
    /// </summary>
    private User user;
    //arrays used to convert group name to group id
    private string[,] cc_groups = new string[0,2];
    /// <summary>
    /// These four start as empty arrays with two columns, so WriteJS still emits valid empty client
    /// arrays when no group chart fills them; the chart builders replace them with rows of [group
    /// name, group id as string].
    /// </summary>
    private string[,] loc_groups = new string[0,2];
    private string[,] dpt_groups = new string[0,2];
    private string[,] fnc_groups = new string[0,2];
#endregion

#region Enums
    public enum ChartShape : int { PIE = 1, BAR = 2 };
#endregion

#region Methods
    /// <summary>
    /// Delegates the license check to LicenseFactory with the current session; id receives whatever
    /// the factory reports.
    /// </summary>
    public override bool HasLicense(out int id)
    {
        return LicenseFactory.HasAssetInventoryNodeLicense(out id, Session);
    }
    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);
        // The script is emitted only on the first request, the same request in which OnLoad has
        // already run the chart builders that fill the group arrays WriteJS serializes.
        if (!IsPostBack)
        {
            // The generated gridItemSelect calls URLEncode, which the generated block itself does
            // not define, so the script included here is expected on the page as well.
            IncludeScript("SummaryScript1", "../js/rtclib.js");
            if (!Page.ClientScript.IsClientScriptBlockRegistered("SummaryScript2"))
            {
                StringBuilder sb = new StringBuilder();
                // WriteJS appends the whole script body; the true argument makes
                // RegisterClientScriptBlock wrap it in script tags.
                WriteJS(sb);
                Page.ClientScript.RegisterClientScriptBlock(GetType(), "SummaryScript", sb.ToString(), true);
            }
        }
    }
    protected override void OnLoad(EventArgs e)
    {
        // Base processing runs first so UserData and the page controls are ready before the checks
        // below.
        base.OnLoad(e);

        //If the page is loaded for the first time
        if (!IsPostBack)
        {
            user = UserData;
            int LangId = user.Languageref;
            TextBuffer textBuff = TextBuffer.Instance;

            // Any user level other than 0 is passed to SendError with a translated message.
            if (user.Userlevel != 0)
                    SendError (textBuff.GetTextByOriginalId(12977, LangId));
                
            // Redirect with endResponse true stops this request, so nothing below runs for a user
            // without the view-asset privilege.
            bool viewAsset = HasViewAssetInvPrivilege();
            if(!viewAsset)
                Response.Redirect("../common/MissingPrivilege.aspx?privilege=" + Privilege.Name.VIEW_ASSET + "&activity=" + 1, true);

            // SummaryData is bound to the current user and supplies the data for the total, group,
            // period and MO builders below.
            data = new SummaryData(user);
 
            //Translate all texts on the page

            //Set title
            this.Header.Title = textBuff.GetTextByOriginalId(10647, LangId);

            AddStylesheet("../style/baseStyle.css");
            AddStylesheet("../style/gridStyle.css");
            AddStylesheet("../style/multiPage.css");
            AddStylesheet("../style/tabStyle.css");

            // Tab captions are translated texts; the fourth tab reuses the page title.
            Tab1.Text = textBuff.GetTextByOriginalId(12983, LangId);
            Tab2.Text = textBuff.GetTextByOriginalId(12982, LangId);
            Tab3.Text = textBuff.GetTextByOriginalId(1603, LangId);
            Tab4.Text = this.Header.Title;

            //Add icons to titles

            System.Web.UI.WebControls.Image icon = new System.Web.UI.WebControls.Image ();
            // The title area gets an icon followed by a literal with a leading space, so the text
            // does not touch the image.
            icon.ImageUrl = "../img/" + WMImage.I_CHART_24;
            PageTitle.Controls.Add(icon);

            Literal literal = new Literal();
            literal.Text = " " + this.Header.Title;
            PageTitle.Controls.Add(literal);

            //create multi pages
            for (int i = 1; i < TabStrip1.Tabs.Count + 1; i++)
            {
                // One PageView per tab, with IDs PageView1 upward. The builders below address
                // PageViews by index 0 to 3, so the tab strip must hold at least four tabs.
                ComponentArt.Web.UI.PageView pageView = new PageView();
                pageView.ID = "PageView" + (i).ToString();
                pageView.CssClass = "PageContent";
                MultiPage1.Controls.Add(pageView);
            }

            // Content lands as follows: group charts on view 0, MO grids on view 1, the period
            // chart on view 2, and a copy of all of them on view 3.
            AddTotalNumberOfNodes();
            AddGroupCharts();
            AddAdditionalInfo();
            AddMOCharts();
        }
    }
    private void AddTotalNumberOfNodes()
    {
        // The label shows the translated title followed by the number of entries in the returned
        // vector, for example "title: 42".
        AttrVector reply = data.GetTotalNumberOfNodes();
        Label1.Width = Unit.Percentage(95);
        Label1.CssClass = "HeadingRow";
        Label1.ForeColor = Color.White;
        Label1.Font.Bold = true;
        Label1.Text = TextBuffer.Instance.GetTextByOriginalId(10647, UserData.Languageref) + ": " + reply.size();
    }
    private void AddGroupCharts()
    {
        List<WebControl> charts;
        List<WebControl> s_charts;
        
        // Any adminunit parameter, even an empty one, selects admin-unit mode; only when the
        // parameter is absent are the charts taken from SummaryData.
        string overview = Request.QueryString["adminunit"];
        if(overview == null)
        {
            // Fills both lists with matching pairs, up to four charts each.
            NodesByGroupCharts(out charts, out s_charts);
        }
        else
        {
            // One connection serves both GetGroupCharts calls and is closed by the using block.
            string conn_str = Common.GetDBConnection();
            using (OleDbConnection conn = new OleDbConnection(conn_str))
            {
            conn.Open();
            charts = GetGroupCharts(conn);
            // Each call builds new WebChart instances on the same connection, giving two
            // independent sets with identical content; the second set's IDs get an "S" prefix below.
            s_charts = GetGroupCharts(conn);
            }
            // Charts from AddNodesByGroup have IDs "AU_<type>", so the copies become "SAU_<type>"
            // and do not clash with the originals.
            foreach (WebControl s_chart in s_charts)
                s_chart.ID = "S" + s_chart.ID;
            // Appends the chart pair built from SummaryData after the query charts, so each list
            // can reach four charts.
            NodesByAdminGroupCharts(ref charts, ref s_charts);
        }

        // AddGroupCharts reads charts[0] without a check, so it runs only when at least one chart
        // exists. The second list was built in step with the first, so it has the same count.
        if (charts.Count > 0)
        {
            AddGroupCharts(0, charts);
            AddGroupCharts(3, s_charts);
        }

    }
    /// <summary>
    /// Lays out up to four charts in a two-column table: charts 0 and 1 on the first row, a
    /// separator, then charts 2 and 3. For example, three charts give a row of two, a separator,
    /// and a row with one. Charts beyond the fourth are not placed.
    /// </summary>
    private void AddGroupCharts(int pageViewIndex, List<WebControl> charts)
    {
        Table table = new Table();
        MultiPage1.PageViews[pageViewIndex].Controls.Add(table);

        TableRow row0 = new TableRow();
        table.Rows.Add(row0);

        TableCell cell0 = new TableCell();
        row0.Cells.Add(cell0);

        cell0.Controls.Add(charts[0]);

        int size = charts.Count;
        //bar chart
        if (size > 1)
        {
            cell0 = new TableCell();
            row0.Cells.Add(cell0);

            cell0.Controls.Add(charts[1]);
        }

        if (size > 2)
        {
            //add separator
            AddSeparator(table);

            row0 = new TableRow();
            table.Rows.Add(row0);

            cell0 = new TableCell();
            row0.Cells.Add(cell0);

            cell0.Controls.Add(charts[2]);
            
            if(size > 3) 
            { 
                cell0 = new TableCell();
                row0.Cells.Add(cell0);

                cell0.Controls.Add(charts[3]);
            }
        }
    }
    /// <summary>
    /// Fetches four groupings from SummaryData and gathers them in parallel lists. For each
    /// grouping with at least one count it stores the name-to-id pairs in the matching group array
    /// and builds two identical clickable cylinder charts. The copies are returned both through
    /// s_charts and as the return value.
    /// </summary>
    private List<WebControl> NodesByGroupCharts(out List<WebControl> charts, out List<WebControl> s_charts)
    {
        charts = new List<WebControl>();
        s_charts = new List<WebControl>();

        ArrayList chartTitles = new ArrayList();
        ArrayList groupNames_ = new ArrayList();
        ArrayList nodeCounts_ = new ArrayList();
        ArrayList groupIds_ = new ArrayList();
        
        string chartTitle;
        string[] groupNames;
        int[] nodeCounts, groupIds;

        // The ids -2, -9, -10 and -3 are fetched in this fixed order; loop index i below refers to
        // this order.
        data.GetNodesByGroup(-2, out chartTitle, out groupNames, out nodeCounts, out groupIds);

        chartTitles.Add(chartTitle);
        groupNames_.Add(groupNames);
        nodeCounts_.Add(nodeCounts);
        groupIds_.Add(groupIds);

        data.GetNodesByGroup(-9, out chartTitle, out groupNames, out nodeCounts, out groupIds);
        chartTitles.Add(chartTitle);
        groupNames_.Add(groupNames);
        nodeCounts_.Add(nodeCounts);
        groupIds_.Add(groupIds);

        data.GetNodesByGroup(-10, out chartTitle, out groupNames, out nodeCounts, out groupIds);
        chartTitles.Add(chartTitle);
        groupNames_.Add(groupNames);
        nodeCounts_.Add(nodeCounts);
        groupIds_.Add(groupIds);

        data.GetNodesByGroup(-3, out chartTitle, out groupNames, out nodeCounts, out groupIds);
        chartTitles.Add(chartTitle);
        groupNames_.Add(groupNames);
        nodeCounts_.Add(nodeCounts);
        groupIds_.Add(groupIds);

        SummaryData.ChartType type;
        ComponentArt.Charting.WebChart chart, s_chart;
        for (int i = 0; i < 4; i++)
        {
            nodeCounts = (int[])nodeCounts_[i];
            // A grouping with no counts produces no chart and leaves its group array as it was.
            if (nodeCounts.Length > 0)
            {
                chartTitle = (string)chartTitles[i];
                groupNames = (string[])groupNames_[i];
                groupIds = (int[])groupIds_[i];
                // Each row pairs a group name with its id, matched by index; groupIds must have at
                // least as many entries as groupNames.
                string[,] arr = new string[groupNames.Length, 2];

                for (int j = 0; j < groupNames.Length; j++)
                {
                    arr[j, 0] = groupNames[j];
                    arr[j, 1] = groupIds[j].ToString();
                }

                // Maps loop index to the array and the chart type: 0 to cc_groups, 1 to
                // dpt_groups, 2 to fnc_groups and 3 to loc_groups. The default branch cannot be
                // reached for i from 0 to 3.
                switch (i)
                {
                    case 0:
                        cc_groups = arr;
                        type = SummaryData.ChartType.GroupCC;
                        break;
                    case 1:
                        dpt_groups = arr;
                        type = SummaryData.ChartType.GroupDpt;
                        break;
                    case 2:
                        fnc_groups = arr;
                        type = SummaryData.ChartType.GroupFnc;
                        break;
                    case 3:
                        loc_groups = arr;
                        type = SummaryData.ChartType.GroupLoc;
                        break;
                    default:
                        throw new Exception("Invalid chart type: " + i);
                }
                // The chart type's integer value appears in the chart ID and is passed to
                // getGroupId on click, so the client picks the array that was filled here.
                string gr_type = ((int)type).ToString();
                chart = new ComponentArt.Charting.WebChart();
                chart.ID = "Group_" + gr_type;

                s_chart = new ComponentArt.Charting.WebChart();
                // Same ID with an "S" prefix for the copy shown on page view 3.
                s_chart.ID = "S" + chart.ID;

                BuildCylinderChart(chart, chartTitle, groupNames, nodeCounts, gr_type);
                BuildCylinderChart(s_chart, chartTitle, groupNames, nodeCounts, gr_type);
                charts.Add(chart);
                s_charts.Add(s_chart);
            }
        }
        return s_charts;
    }
    /// <summary>
    /// Fetches only the -3 grouping. When it has counts, the grouping's chart pair is appended to
    /// the caller's lists and fnc_groups is replaced. Returns s_charts, or null when there are no
    /// counts; the caller does not use the return value.
    /// </summary>
    private List<WebControl> NodesByAdminGroupCharts(ref List<WebControl> charts, ref List<WebControl> s_charts)
    {
        ArrayList chartTitles = new ArrayList();
        ArrayList groupNames_ = new ArrayList();
        ArrayList nodeCounts_ = new ArrayList();
        ArrayList groupIds_ = new ArrayList();

        string chartTitle;
        string[] groupNames;
        int[] nodeCounts, groupIds;

        // dbids is fixed, so the switch below always takes the -3 branch.
        int dbids = -3;
        data.GetNodesByGroup(dbids, out chartTitle, out groupNames, out nodeCounts, out groupIds);
        chartTitles.Add(chartTitle);
        groupNames_.Add(groupNames);
        nodeCounts_.Add(nodeCounts);
        groupIds_.Add(groupIds);

        SummaryData.ChartType type;
        ComponentArt.Charting.WebChart chart, s_chart;
        if (nodeCounts.Length > 0)
        {
            string[,] arr = new string[groupNames.Length, 2];

            for (int j = 0; j < groupNames.Length; j++)
            {
                arr[j, 0] = groupNames[j];
                arr[j, 1] = groupIds[j].ToString();
            }

            switch (dbids)
            {
                case -2:
                    cc_groups = arr;
                    type = SummaryData.ChartType.GroupCC;
                    break;
                case -10:
                    dpt_groups = arr;
                    type = SummaryData.ChartType.GroupDpt;
                    break;
                case -3:
                    fnc_groups = arr;
                    type = SummaryData.ChartType.GroupFnc;
                    break;
                case -9:
                    loc_groups = arr;
                    type = SummaryData.ChartType.GroupLoc;
                    break;
                default:
                    throw new Exception("Invalid chart type: " + dbids);
            }
            string gr_type = ((int)type).ToString();
            chart = new ComponentArt.Charting.WebChart();
            chart.ID = "Group_" + gr_type;

            s_chart = new ComponentArt.Charting.WebChart();
            s_chart.ID = "S" + chart.ID;

            BuildCylinderChart(chart, chartTitle, groupNames, nodeCounts, gr_type);
            BuildCylinderChart(s_chart, chartTitle, groupNames, nodeCounts, gr_type);
            charts.Add(chart);
            s_charts.Add(s_chart);

            return s_charts;
        }
        return null;
    }
    /// <summary>
    /// Runs the grouping query for one chart type on the given open connection and fills the
    /// matching group array. Returns a chart bound to the query result, or null when the type has
    /// no query or the query returns no rows.
    /// </summary>
    private WebControl AddNodesByGroup(SummaryData.ChartType type, OleDbConnection conn)
    {
        ComponentArt.Charting.WebChart chart = null;

        // For each child group (lvl1) of each customer root group under base group {1}, counts
        // node-group rows on lvl1 itself and on groups up to three levels below it. Each UNION ALL
        // part handles one depth and labels its rows "root/lvl1". NMName rows of class 2, 3 or 4
        // and deleted rows are left out. The outer query sums the parts per lvl1, keeps the ten
        // with the most nodes, then sorts them by name. Example: A under root R has 3 direct rows
        // and 2 on a child, so "R/A" has 5.
        string q = "select * from ( SELECT top 10 groupid, nmname AS [Group], SUM(cnt) AS [Nodes], (SELECT nmname FROM nmgroup WHERE nmid={1}) AS [basegroup] FROM " +
                    "             (" +
                    "             SELECT lvl1.nmid AS groupid, rootgroup.nmname + '/' + lvl1.nmname as [nmname], COUNT(*) AS cnt" +
                    "             FROM NMGroup rootgroup INNER JOIN" +
                    "             NMGroup lvl1 ON lvl1.nmparent=rootgroup.nmid INNER JOIN" +
                    "             NMNodeGroup ON lvl1.nmid=NMNodeGroup.nmgroupref INNER JOIN" +
                    "             NMName ON NMNodeGroup.nmobjid=NMName.nmid AND NMName.nmclASsref NOT IN (2, 3, 4) AND NMName.nmdeleted=0" +
                    "             WHERE rootgroup.nmparent = {1} AND rootgroup.nmcustomergroupref > 0" +
                    "            GROUP BY rootgroup.nmid, rootgroup.nmname, lvl1.nmid, lvl1.nmname" +
                    "             UNION ALL" +
                    "            SELECT lvl1.nmid AS groupid, rootgroup.nmname + '/' + lvl1.nmname as [nmname], COUNT(*) AS cnt" +
                    "             FROM NMGroup lvl2 INNER JOIN" +
                    "             NMGroup lvl1 ON lvl2.nmparent=lvl1.nmid INNER JOIN" +
                    "             NMGroup rootgroup ON lvl1.nmparent=rootgroup.nmid INNER JOIN" +
                    "             NMNodeGroup ON lvl2.nmid=NMNodeGroup.nmgroupref INNER JOIN" +
                    "             NMName ON NMNodeGroup.nmobjid=NMName.nmid AND NMName.nmclASsref NOT IN (2, 3, 4) AND NMName.nmdeleted=0" +
                    "             WHERE rootgroup.nmparent = {1} AND rootgroup.nmcustomergroupref > 0" +
                    "            GROUP BY rootgroup.nmid, rootgroup.nmname, lvl1.nmid, lvl2.nmid, lvl1.nmname" +
                    "             UNION ALL" +
                    "            SELECT lvl1.nmid AS groupid, rootgroup.nmname + '/' + lvl1.nmname as [nmname], COUNT(*) AS cnt" +
                    "             FROM NMGroup lvl2 INNER JOIN" +
                    "             NMGroup lvl1 ON lvl2.nmparent=lvl1.nmid INNER JOIN" +
                    "            NMGroup lvl3 ON lvl3.nmparent=lvl2.nmid INNER JOIN" +
                    "            NMGroup rootgroup ON lvl1.nmparent=rootgroup.nmid INNER JOIN" +
                    "             NMNodeGroup ON lvl3.nmid=NMNodeGroup.nmgroupref INNER JOIN" +
                    "             NMName ON NMNodeGroup.nmobjid=NMName.nmid AND NMName.nmclASsref NOT IN (2, 3, 4) AND NMName.nmdeleted=0" +
                    "            WHERE rootgroup.nmparent = {1} AND rootgroup.nmcustomergroupref > 0" +
                    "            GROUP BY rootgroup.nmid, rootgroup.nmname, lvl1.nmid, lvl3.nmid, lvl1.nmname" +
                    "            UNION ALL" +
                    "            SELECT lvl1.nmid AS groupid, rootgroup.nmname + '/' + lvl1.nmname as [nmname], COUNT(*) AS cnt" +
                    "            FROM NMGroup rootgroup INNER JOIN" +
                    "            NMGroup lvl3 INNER JOIN" +
                    "            NMGroup lvl2 ON lvl3.nmparent=lvl2.nmid INNER JOIN" +
                    "            NMGroup lvl4 ON lvl4.nmparent=lvl3.nmid INNER JOIN" +
                    "            NMGroup lvl1 ON lvl2.nmparent=lvl1.nmid ON lvl1.nmparent=rootgroup.nmid INNER JOIN" +
                    "            NMNodeGroup ON lvl4.nmid=NMNodeGroup.nmgroupref INNER JOIN" +
                    "            NMName ON NMNodeGroup.nmobjid=NMName.nmid AND NMName.nmclASsref NOT IN (2, 3, 4) AND NMName.nmdeleted=0" +
                    "            WHERE rootgroup.nmparent = {1} AND rootgroup.nmcustomergroupref > 0" +
                    "            GROUP BY rootgroup.nmid, rootgroup.nmname, lvl1.nmid, lvl4.nmid, lvl1.nmname" +
                    "            ) AS tmp" +
                    "            GROUP BY groupid, nmname order by 3 desc, [Group]  ) as tmp2 order by [Group] ";
        // {1} is replaced textually with the base group id. A type with no case below leaves query
        // null, and the method then returns null.
        string query = null;

        switch (type)
        {
            case SummaryData.ChartType.GroupCC:
                query = q.Replace("{1}", "-2");
                break;
            case SummaryData.ChartType.GroupLoc:
                query = q.Replace("{1}", "-9");
                break;
            case SummaryData.ChartType.GroupDpt:
                query = q.Replace("{1}", "-10");
                break;
            case SummaryData.ChartType.GroupFnc:
                query = q.Replace("{1}", "-3");
                break;
        }
        if (query != null)
        {
            OleDbDataAdapter da = new OleDbDataAdapter(query, conn);
            DataSet ds = new DataSet();
            da.Fill(ds);

            // Fill names the first result table "Table", which the value paths further down rely
            // on.
            int rows = ds.Tables[0].Rows.Count;
            if (rows > 0)
            {
                string[,] arr = new string[rows, 2];
                for (int i = 0; i < rows; i++ )
                {
                    arr[i, 0] = (string)ds.Tables[0].Rows[i]["Group"];
                    arr[i, 1] = ds.Tables[0].Rows[i]["groupid"].ToString();
                }

                // The type's integer value is used in the chart ID, in the exception text and in
                // the click handler.
                string strType = ((int)type).ToString();
                switch (type)
                {
                    case SummaryData.ChartType.GroupCC:
                        cc_groups = arr;
                        break;
                    case SummaryData.ChartType.GroupDpt:
                        dpt_groups = arr;
                        break;
                    case SummaryData.ChartType.GroupFnc:
                        fnc_groups = arr;
                        break;
                    case SummaryData.ChartType.GroupLoc:
                        loc_groups = arr;
                        break;
                    default:
                        throw new Exception("Invalid chart type: " + strType);
                }
                chart = new ComponentArt.Charting.WebChart();
                chart.ID = "AU_" + strType;
                chart.BackColor = Color.FromArgb(209, 218, 237);

                // basegroup comes from a scalar subquery and is the same on every row, so the
                // first row supplies the title.
                ChartTitle chartTitle = new ChartTitle((string)ds.Tables[0].Rows[0]["basegroup"]);
                chart.Titles.Add(chartTitle);
                chart.SaveImageOnDisk = false;

                // Changes the default chart orientation from bottom-left to left-bottom.
                chart.View.Kind = ProjectionKind.Perspective;
                chart.CoordinateSystem.Orientation = CoordinateSystemOrientation.LeftBottom;

                chart.MainStyle = "Cylinder";
                chart.View.LightsOffOn2D = false;

                Series series = new Series("S_0");
                // shift the cylinders a bit, so that the 3D perspective view works better
                series.DataPointParameters["shift"] = 0.02;

                chart.Series.Add(series);
                series.Labels.Add(new SeriesLabels());

                // Bound by column paths on the data set, unlike BuildCylinderChart, which binds
                // plain arrays.
                chart.DefineValuePath("S_0:x", "Table.Group");
                chart.DefineValuePath("S_0:y", "Table.Nodes");

                chart.DataSource = ds;

                chart.DataPointLabelStyles[0].ForeColor = Color.White;
                chart.DataPointLabelStyles[0].DataPointLabelKind = DataPointLabelKind.None;    // Hide chart labels right now
                
                chart.DataBind();
                chart.RenderAreaMap = true;
                // On click, the point's x value (the "root/lvl1" label) and the type go to
                // getGroupId, which searches the group array filled above; if nothing matches, it
                // returns "0" and that id is opened.
                series.Parameters["pointAreaAttributes"] = "onclick=\"var id = getGroupId('#[Param(x)]', " + strType + "); window.open('Overview.aspx?sys_searchid=0&sys_groupid=' + id);\"";
                chart.View.Margins.Left = 30;
                SetColors(series, chart);
            }
        }
        return chart;
    }
    /// <summary>
    /// Overload for charts without a click handler, as used by the period and source charts.
    /// </summary>
    private void BuildCylinderChart(ComponentArt.Charting.WebChart chart, string chartTitle, string[] xData, int[] yData)
    {
        BuildCylinderChart(chart, chartTitle, xData, yData, null);
    }
    /// <summary>
    /// Configures a perspective cylinder chart from two parallel arrays matched by index: xData
    /// gives the labels and yData the heights. When groupChartType is set, clicking a bar looks up
    /// the group id of its label and opens Overview.aspx for that group.
    /// </summary>
    private void BuildCylinderChart(ComponentArt.Charting.WebChart chart, string chartTitle, string[] xData, int[] yData, string groupChartType)
    {
        chart.BackColor = Color.FromArgb(209, 218, 237);

        ChartTitle title = new ChartTitle(chartTitle);
        chart.Titles.Add(title);
        chart.SaveImageOnDisk = false;

        // Changes the default chart orientation from bottom-left to left-bottom.
        chart.View.Kind = ProjectionKind.Perspective;
        chart.CoordinateSystem.Orientation = CoordinateSystemOrientation.LeftBottom;

        chart.MainStyle = "Cylinder";
        chart.View.LightsOffOn2D = false;

        Series series = new Series("S_0");
        // shift the cylinders a bit, so that the 3D perspective view works better
        series.DataPointParameters["shift"] = 0.02;

        chart.Series.Add(series);
        series.Labels.Add(new SeriesLabels());

        chart.DefineValue("S_0:x", xData);
        chart.DefineValue("S_0:y", yData);

        chart.DataPointLabelStyles[0].ForeColor = Color.White;
        chart.DataPointLabelStyles[0].DataPointLabelKind = DataPointLabelKind.None;    // Hide chart labels right now

        chart.DataBind();
        chart.RenderAreaMap = true;
        // With a null type, the bars get no click handler.
        if (groupChartType != null)
            series.Parameters["pointAreaAttributes"] = "onclick=\"var id = getGroupId('#[Param(x)]', " + groupChartType + "); window.open('Overview.aspx?sys_searchid=0&sys_groupid=' + id);\"";
        chart.View.Margins.Left = 30;
        // SetColors walks the series' data points, so it runs after DataBind has created them.
        SetColors(series, chart);
    }
    private void AddAdditionalInfo()
    {
        // The period chart goes on view 2 and its copy on view 3. The source chart arguments are
        // null here, so each table gets only the period chart.
        WebChart period_chart, s_period_chart;
        
        //Nodes by Period
        NodesByPeriodChart(out period_chart, out s_period_chart);

        WebChart source_chart = null;
        WebChart s_source_chart = null;

        AddAdditionalInfo(2, period_chart, source_chart);
        AddAdditionalInfo(3, s_period_chart, s_source_chart);
    }
    /// <summary>
    /// Builds a one-row table; the second cell is added only when chart2 is not null.
    /// </summary>
    private void AddAdditionalInfo(int pageViewIndex, WebChart chart1, WebChart chart2)
    {
        Table table = new Table();
        MultiPage1.PageViews[pageViewIndex].Controls.Add(table);

        TableRow row0 = new TableRow();
        table.Rows.Add(row0);

        TableCell cell0 = new TableCell();
        row0.Cells.Add(cell0);

        // chart1 is added without a check, so it must not be null.
        cell0.Controls.Add(chart1);

        if (chart2 != null)
        {
            cell0 = new TableCell();
            row0.Cells.Add(cell0);

            cell0.Controls.Add(chart2);
        }
    }
    private void NodesByPeriodChart(out WebChart chart, out WebChart s_chart)
    {
        string[] periods;
        int[] nodeCounts;
        // periods and nodeCounts are parallel arrays matched by index.
        data.GetNodesByPeriod(out periods, out nodeCounts);

        chart = new ComponentArt.Charting.WebChart();
        chart.ID = "Period";

        string chartTitle = TextBuffer.Instance.GetTextByOriginalId(9886, UserData.Languageref);
        // Both charts are built from the same fetched arrays, and neither gets a click handler.
        BuildCylinderChart(chart, chartTitle, periods, nodeCounts);

        s_chart = new ComponentArt.Charting.WebChart();
        s_chart.ID = "S" + chart.ID;
        BuildCylinderChart(s_chart, chartTitle, periods, nodeCounts);
    }
    private void NodesBySourceChart(out WebChart chart, out WebChart s_chart)
    {
        string[] sources;
        int[] nodeCounts;
        // Same steps as NodesByPeriodChart, but with source data and a different translated title.
        data.GetNodesBySource(out sources, out nodeCounts);

        chart = new ComponentArt.Charting.WebChart();
        chart.ID = "Period";

        string chartTitle = TextBuffer.Instance.GetTextByOriginalId(12979, UserData.Languageref);
        BuildCylinderChart(chart, chartTitle, sources, nodeCounts);

        s_chart = new ComponentArt.Charting.WebChart();
        s_chart.ID = "S" + chart.ID;
        BuildCylinderChart(s_chart, chartTitle, sources, nodeCounts);
    }
    /// <summary>
    /// Creates Add MO charts.
    /// </summary>
    private void AddMOCharts()
    {        
        // One table on view 1 and its copy on view 3; each NodesByMOChart call appends rows to
        // both.
        Table table = new Table();
        MultiPage1.PageViews[1].Controls.Add (table);
        
        Table s_table = new Table();
        MultiPage1.PageViews[3].Controls.Add (s_table);

        // The rows appear in the order of these seven calls.
        NodesByMOChart(SummaryData.ChartType.MO_Vendor, table, s_table);
        NodesByMOChart(SummaryData.ChartType.MO_Model, table, s_table);
        NodesByMOChart(SummaryData.ChartType.MO_Site, table, s_table);
        NodesByMOChart(SummaryData.ChartType.MO_Os, table, s_table);
        NodesByMOChart(SummaryData.ChartType.MO_Hw, table, s_table);
        NodesByMOChart(SummaryData.ChartType.MO_Processor, table, s_table);
        NodesByMOChart(SummaryData.ChartType.MO_Memory, table, s_table);
    }
    private void NodesByMOChart(SummaryData.ChartType type, Table table, Table s_table)
    {
        string iconName, caption;
        int moc_max_rows;

        // The returned table is wrapped in one DataSet, which both grid copies and both doughnut
        // charts bind to.
        DataTable dataTable = data.GetNodesByMO(type, out iconName, out caption, out moc_max_rows);

        int actualRows = dataTable.Rows.Count;
        // A type with no rows adds nothing to either table.
        if (actualRows > 0)
        {
            DataSet dataSet = new DataSet();
            dataSet.Tables.Add(dataTable);

            AddGridAndChart(1, table, type, dataSet, iconName, caption, actualRows);
            AddGridAndChart(3, s_table, type, dataSet, iconName, caption, actualRows);
        }
    }
    /// <summary>
    /// Appends three parts to the table: a heading row with the row count, a row holding the grid
    /// and, for small grids, a doughnut chart, and a separator row.
    /// </summary>
    private void AddGridAndChart(int pageViewIndex, Table table, SummaryData.ChartType type, DataSet ds, string iconName, string caption, int length)
    {
        //Add grid, chart pair
        string type_str = ((int)type).ToString();

        TableRow tableRow = new TableRow();
        table.Rows.Add(tableRow);

        TableCell tableCell = new TableCell();
        tableCell.VerticalAlign = VerticalAlign.Top;
        tableRow.Cells.Add(tableCell);

        Label label = new Label();
        // The heading reads, for example, "<b>7 caption text" when the data has 7 rows.
        label.Text = "<b>" + length.ToString() + " " + caption + " " + TextBuffer.Instance.GetTextByOriginalId(11832, UserData.Languageref);
        tableCell.Controls.Add(label);

        tableRow = new TableRow();
        tableRow.ID = "ToggleRow_" + type_str + "_1";
        table.Rows.Add(tableRow);

        tableCell = new TableCell();
        tableCell.Width = Unit.Pixel(600);
        tableCell.VerticalAlign = VerticalAlign.Top;
        tableRow.Cells.Add(tableCell);

        ComponentArt.Web.UI.Grid grid = new Grid();
        tableCell.Controls.Add(grid);
        // The ID ends in the chart type's integer. gridItemSelect reads the text after the last
        // "_" as the type, so for "Grid_3_12" it gets 12; nothing may be appended after the type.
        grid.ID = "Grid_" + pageViewIndex.ToString() + "_" + type_str;
        grid.ClientEvents.ItemSelect = new ClientEvent("gridItemSelect");


        grid.DataSource = ds;
        grid.DataBind();

        GridColumn column;
        // min and max are hidden but stay on each item; gridItemSelect reads them through
        // getMember to send the search range. Columns that do not exist come back null and are
        // skipped.
        column = grid.Levels[0].Columns["min"];
        if (column != null) column.Visible = false;
        column = grid.Levels[0].Columns["max"];
        if (column != null) column.Visible = false;

        SetListProperties(grid);

        AddIconTemplate(grid, WMImage.GetImageRD(iconName), caption);

        //If there's more entries than this constant, don't show doughnut chart...
        if (grid.Items.Count <= MAX_ITEMS)
        {
            tableCell = new TableCell();
            tableCell.VerticalAlign = VerticalAlign.Top;
            tableCell.HorizontalAlign = HorizontalAlign.Left;
            tableRow.Cells.Add(tableCell);

            WebControl chart = GetChart(pageViewIndex, type, ds);

            tableCell.Controls.Add(chart);
        }

        AddSeparator(table);
    }
    ComponentArt.Charting.WebChart GetChart(int pageViewIndex, SummaryData.ChartType type, DataSet ds)
    {
        WebChart chart = new ComponentArt.Charting.WebChart();
        // The view index in the ID keeps the two copies of each chart distinct.
        chart.ID = "Chart_" + pageViewIndex.ToString() + "_" + ((int)type).ToString();
        chart.BackColor = Color.FromArgb(209, 218, 237);
        chart.SaveImageOnDisk = false;

        // A missing or empty "3D" parameter gives a perspective view; any other value sets a fixed
        // view direction.
        string chart3D = Request.QueryString["3D"];
        if (chart3D == null || chart3D == "")
            chart.View.Kind = ProjectionKind.Perspective;
        else
            chart.View.ViewDirection = new Vector3D(1, 15, 10);

        chart.MainStyle = "Doughnut";
        chart.View.LightsOffOn2D = false;

        chart.Legend.Visible = true;
        chart.Legend.LegendPosition = LegendPositionKind.Bottom;

        Series series = new Series("S_0");
        series.DataPointParameters["shift"] = 0.02;

        chart.Series.Add(series);
        series.Labels.Add(new SeriesLabels());

        chart.DataSource = ds;
        // The paths expect the table to be named Table1 inside the DataSet, with columns moc and
        // count.
        chart.DefineValuePath("S_0:x", "Table1.moc");
        chart.DefineValuePath("S_0:y", "Table1.count");
        chart.DataPointLabelStyles[0].ForeColor = Color.White;
        chart.DataBind();

        return chart;
    }
    /// <summary>
    /// Registers the shared palette on the chart, selects it by name and colors the points
    /// cyclically: with ten colors, point 12 gets color 2.
    /// </summary>
    void SetColors(Series s, WebChart chart)
    {
        //Set Colors
        Palette own = GetPalette();
        chart.Palettes.Add(own);
        chart.SelectedPaletteName = "SummaryPalette";
        for (int i = 0; i < s.DataPoints.Count; i++)
        {
            s.DataPoints[i]["color"] = own.PrimaryColors[i % own.PrimaryColors.Count];
        }

    }
    /// <summary>
    /// Created once per page instance and reused; its ten primary colors set the cycle length used
    /// in SetColors.
    /// </summary>
    Palette GetPalette()
    {
        if (ownPalette == null)
        {
            ownPalette = new Palette();
            ownPalette.Name = "SummaryPalette";
            ownPalette.PrimaryColors =
                new ChartColorCollection(new Color[] {
                Color.FromArgb(0, 96, 161),
                Color.FromArgb(227, 123, 0),
                Color.Yellow,
                Color.Green,
                Color.DarkRed,
                Color.Coral,
                Color.DarkGray,
                Color.DarkOliveGreen,
                Color.DarkOrchid,
                Color.Violet});

            ownPalette.CoordinatePlaneSecondaryColor = Color.White;
        }
        return ownPalette;
    }
    /// <summary>
    /// Applies the common list settings first, then overrides them with a page size of 10, a hidden
    /// header and full width.
    /// </summary>
    void SetListProperties(ComponentArt.Web.UI.Grid grid)
    {
        SetCommonListProperties(grid);

        grid.PageSize = 10;

        grid.ShowHeader = false;
        grid.Width = Unit.Percentage(100);

        GridLevel gridLevel0 = grid.Levels[0];

        SetCommonGridLevelProperties(gridLevel0);
        SetScrollingListLook(grid);
    }
#endregion
#region Helpers
    /// <summary>
    /// A 5-pixel heading row whose single cell spans two columns, matching the two-column layouts
    /// used above.
    /// </summary>
    private void AddSeparator(Table table)
    {
        TableRow tr = new TableRow();
        tr.Height = 5;
        tr.CssClass = "HeadingRow";
        TableCell tc = new TableCell();
        tc.CssClass = "HeadingCell";
        tc.ColumnSpan = 2;
        tr.Cells.Add(tc);
        table.Rows.Add(tr);
    }
    /// <summary>
    /// The client template shows the icon and caption and is attached to the heading cell of the
    /// grid's first column; iconName and caption go into the markup as given.
    /// </summary>
    private void AddIconTemplate(ComponentArt.Web.UI.Grid grid, string iconName, string caption)
    {
        ClientTemplate cTemplate = new ClientTemplate();
        cTemplate.ID = "IconTemplate";
        grid.ClientTemplates.Add(cTemplate);

        cTemplate.Text = "<img src=\"../img/"+iconName+"\" alt=\""+caption+"\" width=\"16\"  height=\"16\" />&nbsp;" + caption;
        
        grid.Levels[0].Columns[0].HeadingCellClientTemplateId = cTemplate.ID;        
    }
    /// <summary>
    /// Only the CC, location and department types are queried here, in that order. A type with no
    /// rows is skipped, so the list holds zero to three charts. Each call also replaces the
    /// matching group array, so calling it twice rewrites the arrays with the same result.
    /// </summary>
    private List<WebControl> GetGroupCharts(OleDbConnection conn)
    {
        List<WebControl> charts = new List<WebControl>();
        WebControl chart;
        chart = AddNodesByGroup(SummaryData.ChartType.GroupCC, conn);
        if (chart != null)
            charts.Add(chart);
        chart = AddNodesByGroup(SummaryData.ChartType.GroupLoc, conn);
        if (chart != null)
            charts.Add(chart);
        chart = AddNodesByGroup(SummaryData.ChartType.GroupDpt, conn);
        if (chart != null)
            charts.Add(chart);
        return charts;
    }
    /// <summary>
    /// Writes JS code.
    /// </summary>
    void WriteJS(StringBuilder sb)
    {
        // The script declares the four group arrays, then fills them with rows. It adds the two MO
        // lookup functions, getGroupId and the grid handler. All values are fixed when the page
        // renders.
        sb.AppendLine("var cc_groups = new Array(" + cc_groups.Length + ");");
        sb.AppendLine("for(i = 0 ; i < cc_groups.length; i++)");
        sb.AppendLine("cc_groups[i] = new Array(2);");

        sb.AppendLine("var dpt_groups = new Array(" + dpt_groups.Length + ");");
        sb.AppendLine("for(i = 0 ; i < dpt_groups.length; i++)");
        sb.AppendLine("dpt_groups[i] = new Array(2);");

        sb.AppendLine("var fnc_groups = new Array(" + fnc_groups.Length + ");");
        sb.AppendLine("for(i = 0 ; i < fnc_groups.length; i++)");
        sb.AppendLine("fnc_groups[i] = new Array(2);");

        sb.AppendLine("var loc_groups = new Array(" + loc_groups.Length + ");");
        sb.AppendLine("for(i = 0 ; i < loc_groups.length; i++)");
        sb.AppendLine("loc_groups[i] = new Array(2);");

        sb.AppendLine("");

        //initialize the groups arrays
        if (cc_groups.Length > 0)
        {
            for (int i = 0; i < cc_groups.GetLength(0); i++)
            {
                // Names pass through JavaScriptStringEncode so quotes or backslashes cannot end
                // the string literal; ids come from int.ToString and are written as they are.
                sb.AppendLine("cc_groups[" + i + "][0] = \"" + HttpUtility.JavaScriptStringEncode(cc_groups[i, 0]) + "\";");
                sb.AppendLine("cc_groups[" + i + "][1] = \"" + cc_groups[i, 1] + "\";");
            }
        }
        if (dpt_groups.Length > 0)
        {
            for (int i = 0; i < dpt_groups.GetLength(0); i++)
            {
                sb.AppendLine("dpt_groups[" + i + "][0] = \"" + HttpUtility.JavaScriptStringEncode(dpt_groups[i, 0]) + "\";");
                sb.AppendLine("dpt_groups[" + i + "][1] = \"" + dpt_groups[i, 1] + "\";");
            }
        }
        if (fnc_groups.Length > 0)
        {
            for (int i = 0; i < fnc_groups.GetLength(0); i++)
            {
                sb.AppendLine("fnc_groups[" + i + "][0] = \"" + HttpUtility.JavaScriptStringEncode(fnc_groups[i, 0]) + "\";");
                sb.AppendLine("fnc_groups[" + i + "][1] = \"" + fnc_groups[i, 1] + "\";");
            }
        }
        if (loc_groups.Length > 0)
        {
            for (int i = 0; i < loc_groups.GetLength(0); i++)
            {
                sb.AppendLine("loc_groups[" + i + "][0] = \"" + HttpUtility.JavaScriptStringEncode(loc_groups[i, 0]) + "\";");
                sb.AppendLine("loc_groups[" + i + "][1] = \"" + loc_groups[i, 1] + "\";");
            }
        }
        sb.AppendLine("");

        //chartType to mo
        sb.AppendLine("function getMOCByChartType(type) {");
        // Maps each MO chart type to the value sent as moc to TmpSearchHelper.aspx and then to
        // Overview.aspx; any other type yields Int32.MinValue as a string.
        sb.AppendLine("switch (type) {");
        sb.AppendLine("case " + (int)SummaryData.ChartType.MO_Vendor + ":");
        sb.AppendLine("return \"19\";");
        sb.AppendLine("case " + (int)SummaryData.ChartType.MO_Model + ":");
        sb.AppendLine("return \"7\";");
        sb.AppendLine("case " + (int)SummaryData.ChartType.MO_Site + ":");
        sb.AppendLine("return \"6\";");
        sb.AppendLine("case " + (int)SummaryData.ChartType.MO_Os + ":");
        sb.AppendLine("return \"39\";");
        sb.AppendLine("case " + (int)SummaryData.ChartType.MO_Hw + ":");
        sb.AppendLine("return \"17\";");
        sb.AppendLine("case " + (int)SummaryData.ChartType.MO_Processor + ":");
        sb.AppendLine("return \"1\";");
        sb.AppendLine("case " + (int)SummaryData.ChartType.MO_Memory + ":");
        sb.AppendLine("return \"1\";");
        sb.AppendLine("default:");
        sb.AppendLine("return \"" + Int32.MinValue + "\";");
        sb.AppendLine("}");
        sb.AppendLine("}");
        sb.AppendLine("");

        //chartType to propclass
        sb.AppendLine("function getPropClassByChartType(type) {");
        // Maps each MO chart type to the prop value sent to TmpSearchHelper.aspx, with the same
        // Int32.MinValue fallback.
        sb.AppendLine("switch (type) {");
        sb.AppendLine("case " + (int)SummaryData.ChartType.MO_Vendor + ":");
        sb.AppendLine("return \"6\";");
        sb.AppendLine("case " + (int)SummaryData.ChartType.MO_Model + ":");
        sb.AppendLine("return \"1\";");
        sb.AppendLine("case " + (int)SummaryData.ChartType.MO_Site + ":");
        sb.AppendLine("return \"30\";");
        sb.AppendLine("case " + (int)SummaryData.ChartType.MO_Os + ":");
        sb.AppendLine("return \"30\";");
        sb.AppendLine("case " + (int)SummaryData.ChartType.MO_Hw + ":");
        sb.AppendLine("return \"1\";");
        sb.AppendLine("case " + (int)SummaryData.ChartType.MO_Processor + ":");
        sb.AppendLine("return \"10\";");
        sb.AppendLine("case " + (int)SummaryData.ChartType.MO_Memory + ":");
        sb.AppendLine("return \"12\";");
        sb.AppendLine("default:");
        sb.AppendLine("return \"" + Int32.MinValue + "\";");
        sb.AppendLine("}");
        sb.AppendLine("}");
        sb.AppendLine("");

        //find group id for the ComponentArt group charts
        sb.AppendLine("function getGroupId(groupName, type) { ");
        // getGroupId chooses the array by chart type and scans it for an exact name match. It
        // returns "0" when there is no match, and alerts first when the type is unknown.
        sb.AppendLine("var groupArray;");
        sb.AppendLine("switch(type) {");
        sb.AppendLine("case "+(int)SummaryData.ChartType.GroupCC+":");
        sb.AppendLine("groupArray = cc_groups;break;");
        sb.AppendLine("case "+(int)SummaryData.ChartType.GroupDpt+":");
        sb.AppendLine("groupArray = dpt_groups;break;");
        sb.AppendLine("case " +(int)SummaryData.ChartType.GroupFnc+":");
        sb.AppendLine("groupArray = fnc_groups;break;");
        sb.AppendLine("case "+(int)SummaryData.ChartType.GroupLoc+":");
        sb.AppendLine("groupArray = loc_groups;break;");
        sb.AppendLine("default: alert(\"Unknown chart type!\"); return \"0\";");
        sb.AppendLine("}");
        sb.AppendLine("for(i=0; i < groupArray.length; i++) {");
        sb.AppendLine("if(groupArray[i][0] == groupName)");
        sb.AppendLine("return groupArray[i][1];");
        sb.AppendLine("}"); //for
        sb.AppendLine("return \"0\";");
        sb.AppendLine("}");
        sb.AppendLine("");

        //gridItemSelect. See AddGridAndChart, ClientEvents.ItemSelect
        sb.AppendLine("function gridItemSelect(sender, eventArgs) {");
        // Recovers the chart type from the grid ID set in AddGridAndChart, for example 12 from
        // "Grid_1_12".
        sb.AppendLine("var gridId = sender.get_id();");
        sb.AppendLine("var tmp = gridId.substring(gridId.lastIndexOf(\"_\")+1);");
        sb.AppendLine("var type = parseInt(tmp);");
        sb.AppendLine("var mo = getMOCByChartType(type);");
        sb.AppendLine("var prop = getPropClassByChartType(type);");

        sb.AppendLine("var selItem = eventArgs.get_item();");
        sb.AppendLine("var val = \"\", min = \"\", max = \"\";");
        // Only the moc value is URL-encoded; min and max are appended to the query string as they
        // are.
        sb.AppendLine("val = URLEncode(selItem.getMember(\"moc\").get_text());");
        sb.AppendLine("var cell = selItem.getMember(\"min\");");
        sb.AppendLine("if(cell != null)");
        sb.AppendLine("min = cell.get_text();");
        sb.AppendLine("cell = selItem.getMember(\"max\");");
        sb.AppendLine("if(cell != null)");
        sb.AppendLine("max = cell.get_text();");

        sb.AppendLine("var xmlhttp = null;");
        sb.AppendLine("// Mozilla");
        // Uses XMLHttpRequest when present and falls back to the ActiveX object otherwise.
        sb.AppendLine("if (window.XMLHttpRequest)");
        sb.AppendLine("xmlhttp = new XMLHttpRequest();");
        sb.AppendLine("// IE < 7");
        sb.AppendLine("else if (window.ActiveXObject)");
        sb.AppendLine("xmlhttp = new ActiveXObject(\"Microsoft.XMLHTTP\");");

        // Rows whose value is N/A do nothing when selected.
        sb.AppendLine("if (val != URLEncode('N/A')) {");
        sb.AppendLine("xmlhttp.open(\"GET\", \"TmpSearchHelper.aspx?moc=\"+mo+\"&prop=\"+prop+\"&val=\"+val+\"&minval=\"+min+\"&maxval=\"+max, true);");
        sb.AppendLine("xmlhttp.onreadystatechange = function() {");
        sb.AppendLine("if(xmlhttp.readyState == 4) {");
        // The request counts as a success only with status 200 and a response that parseInt reads
        // as a number. For example, "123" opens Overview.aspx with sys_searchid=123 and the row's
        // moc class; any other response shows the translated alert.
        sb.AppendLine("if(xmlhttp.status == 200 && isNaN(parseInt(xmlhttp.responseText)) == false) {");
        sb.AppendLine("var tmpSearchId = xmlhttp.responseText;");
        sb.AppendLine("window.open(\"Overview.aspx?sys_searchid=\"+tmpSearchId+\"&sys_moclass=\"+mo);");
        sb.AppendLine(" } else");
        // The alert text is looked up in the user's language when the page renders.
        sb.AppendLine("alert(\"" + TextBuffer.Instance.GetTextByOriginalId(12981, UserData.Languageref) + "\");");
        sb.AppendLine("}");
        sb.AppendLine("}");
        sb.AppendLine("xmlhttp.send(null);");
        sb.AppendLine("}//if not N/A");
        sb.AppendLine("}//gridItemSelect");
    }
#endregion
}
