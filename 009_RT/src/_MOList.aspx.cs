/*
 * Builds an HTML page that lists the current node's managed objects, grouped by class, optionally
 * preceded by a header and a node form. OnLoad runs the steps in a fixed order: it sets the title,
 * reads the query-string flags, adds the form when requested, then parses sys_moclass into class
 * ids and passes them with NodeData.MOSBySequence to AddMODetails. The class-id list acts as a
 * filter. When it is empty, every class except a fixed exclusion list is shown; otherwise only the
 * listed classes appear. Each shown class gets a heading row, then its instances in either a
 * compact or an expanded layout.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Web.UI.WebControls;
using RT.Web.Controls;
using TELVAVEL.WMDL;

public class _MOList : RTNodePage
{
    protected System.Web.UI.HtmlControls.HtmlForm form1;
    /// <summary>
    /// Class ids parsed from sys_moclass; an empty list means no filter was given.
    /// </summary>
    private List<int> moIds;
    /// <summary>
    /// Only InitQueryStrings sets this, so it must run before OnLoad tests the flag.
    /// </summary>
    private bool formFlag = false;
    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);
        // Forbids storing the response, so each request rebuilds the list from current node data.
        Response.Cache.SetNoStore();
        User user = UserData;

        InitializeHead();
        InitQueryStrings();

        // The form goes into form1, while AddMODetails adds the table to the page's own Controls,
        // after the form was built.
        if (formFlag)
        {
            ShowForm(user);
        }

        moIds = GetMOIds();
        AddMODetails(moIds, NodeData.MOSBySequence);
    }

    /// <summary>
    /// Get the list of moIds that are defined as query string parameter with the key sys_moclass
    /// These are the moclasss that should be included in the table
    /// </summary>
    /// <returns>List of moIds that should be included in the table
    /// (empty if no parameters were defined)</returns>
    private List<int> GetMOIds()
    {
        string mosString = Request.QueryString["sys_moclass"];
        // An absent or empty parameter yields an empty list, which AddMODetails reads as "all
        // classes minus the excluded ones".
        if (string.IsNullOrEmpty(mosString))
        {
            return new List<int>(0); 
        }
        else
        {
            string mosStringTrimed = mosString.Trim();
            // For example "6, 11" gives [6, 11], since Convert.ToInt32 accepts surrounding
            // whitespace. An empty entry, as in "6,,11" or a trailing comma, or any non-numeric
            // entry throws FormatException and the page load fails.
            string[] moIdTempArr = mosStringTrimed.Split(',');
            List<int> moIdsLst = new List<int>(moIdTempArr.Length);
            for (int i = 0; i < moIdTempArr.Length; i++)
            {
                moIdsLst.Add(Convert.ToInt32(moIdTempArr[i]));
            }
            return moIdsLst;
        }
    }

    /// <summary>
    /// Sets from query strings of the url
    /// </summary>
    private void InitQueryStrings()
    {
        // Any non-empty value turns the form on, including "0" or "false".
        if (!string.IsNullOrEmpty(Request.QueryString["sys_showform"]))
        {
            formFlag = true;
        }
    }

    private void InitializeHead()
    {
        Header.Title = TextBuffer.Instance.GetTextByOriginalId(10002 /* Information_List */, UserData.Languageref);
    }

    /// <summary>
    /// Add the moclass information as a table
    /// </summary>
    /// <param name="moIds">list of moclasses to be included in the table (moIds of these moclasses)</param>
    /// <param name="mosByClass">moInstances per moclass. This is a "map" whith key = moId and
    /// and the value a list of moInstances</param>
    private void AddMODetails(List<int> moIds, Dictionary<int,List<ManagedObjectData>> mosByClass)
    {
        // Instances of these classes get the compact layout with all values in one cell. Every
        // other class gets one row per property.
        int[] moidToShowAllProperties = { 1, 3, 6, 7, 11, 16, 17, 18, 21, 32, 38, 39, 40, 41 }; // moIds that should show all properties (compared to the view "FDN, Category")
        ArrayList arrShowAllProperties = new ArrayList(moidToShowAllProperties);
        
        int[] moIdBlackList; // moIds that should not be shown
        ArrayList lstBlackList; 
        // The exclusion list applies only when no filter was given. With a filter, an id on this
        // list is still shown if it is requested.
        if (moIds.Count == 0) // blackList only used without query string parameter
        {
            moIdBlackList = new int[] { 3, 17, 41, 18, 38, 16 };
            lstBlackList = new ArrayList(moIdBlackList);
        }
        else
        {
            lstBlackList = new ArrayList(0);
        }
        
        Image img = null;
        Table oTable = new Table();
        oTable.CellSpacing = 0;

        oTable.Width = new Unit(100, UnitType.Percentage);
        oTable.CssClass = "aTable";
        this.Controls.Add(oTable);

        // The heading cell spans 3 columns and "Value" adds a fourth, so the table is four columns
        // wide, matching the data rows below.
        TableRow oTableRow = new TableRow();
        oTableRow.Height = new Unit(11);
        oTable.Rows.Add(oTableRow);

        TableCell oCell = new TableCell();
        oCell.ColumnSpan = 3;
        oCell.Text = "Information List";
        oCell.CssClass = "aHeadingCell";
        oTableRow.Cells.Add(oCell);

        oCell = new TableCell();
        oCell.Text = "Value";
        oCell.CssClass = "aHeadingCell";
        oTableRow.Cells.Add(oCell);

        string imgName = "";

        TableCell classNameCell;
        List<ManagedObjectData> lstMoInstances;
        List<PropertyData> properties;
        string propertyString;
        // Rows follow the dictionary's key order. The order of ids in sys_moclass does not change
        // the output order.
        foreach (int moId in mosByClass.Keys)
        {
            if (moIds.Count > 0)
            {
                if (!moIds.Contains(moId)) { continue; }
            }
            if (!lstBlackList.Contains(moId))
            {
                // The key comes from Keys, so the lookup always finds an entry. A class with no
                // instances is skipped before any row is added.
                mosByClass.TryGetValue(moId, out lstMoInstances);
                if (lstMoInstances.Count == 0) { continue; }
                // Empty spacer row of height 10 that separates one class block from the next.
                oTableRow = new TableRow();
                oTableRow.Height = new Unit(10);
                oTable.Rows.Add(oTableRow);

                oTableRow = new TableRow();
                oTable.Rows.Add(oTableRow);

                oCell = new TableCell();
                oTableRow.Cells.Add(oCell);

                // The first instance supplies the icon and class name for the whole class, and the
                // same image URL is reused on every instance row below.
                imgName = "../img/" + GetImageRD(lstMoInstances[0].Icon);
                img = new Image();
                img.ImageUrl = imgName;
                img.Height = 16;
                img.Width = 16;
                oCell.Controls.Add(img);

                classNameCell = new TableCell();
                classNameCell.CssClass = "aDataCell";
                oTableRow.Cells.Add(classNameCell);

                classNameCell.ColumnSpan = 3;
                classNameCell.Text = lstMoInstances[0].ClassName;

                // Properties are read per instance, but the layout choice depends only on the
                // class id, so all instances of a class share one layout.
                foreach (ManagedObjectData moinstance in lstMoInstances)
                {
                    properties = moinstance.RelevantProperties;
                    if (arrShowAllProperties.Contains(moId))
                    {
                   
                        // Compact row: empty indent cell, icon, instance name, then the joined
                        // property values, giving four cells.
                        oTableRow = new TableRow();
                        oTable.Rows.Add(oTableRow);
    
                        oCell = new TableCell();
                        oTableRow.Cells.Add(oCell);

                        oCell = new TableCell();
                        oCell.CssClass = "aDataCell";
                        oTableRow.Cells.Add(oCell);
                        
                        img = new Image();
                        img.ImageUrl = imgName;
                        img.Height = 16;
                        img.Width = 16;
                        oCell.Controls.Add(img);

                        oCell = new TableCell();
                        oCell.CssClass = "aDataCell";
                        oTableRow.Cells.Add(oCell);
                        oCell.Text = moinstance.Name;

                        oCell = new TableCell();
                        oCell.CssClass = "aDataCell";
                        oTableRow.Cells.Add(oCell);
                        // Non-empty values are joined with "; ". For values "a", "", "b" this
                        // builds "a; b; ", and the trailing separator is then cut to give "a; b".
                        // If every value is empty, the string stays "" and EndsWith is false.
                        propertyString = "";
                        foreach (PropertyData property in properties)
                        {
                            if (!string.IsNullOrEmpty(property.Value))
                            {
                                propertyString += property.Value + "; ";
                            }
                        }
                        if (propertyString.EndsWith("; "))
                        {
                            propertyString = propertyString.Substring(0, propertyString.Length-2);                        
                        }
                        oCell.Text = propertyString;
                    }
                    else
                    {                       
                        // Expanded layout: an instance row with the icon and "Instance: name"
                        // spanning the last two columns, followed by one row per non-empty
                        // property.
                        oTableRow = new TableRow();
                        oTable.Rows.Add(oTableRow);
    
                        oCell = new TableCell();
                        oTableRow.Cells.Add(oCell);

                        oCell = new TableCell();
                        oCell.CssClass = "aDataCell";
                        oTableRow.Cells.Add(oCell);
                        
                        img = new Image();
                        img.ImageUrl = imgName;
                        img.Height = 16;
                        img.Width = 16;
                        oCell.Controls.Add(img);

                        oCell = new TableCell();
                        oCell.CssClass = "aDataCell";
                        oTableRow.Cells.Add(oCell);
                        oCell.Text = "Instance: " + moinstance.Name;
                        oCell.ColumnSpan = 2;

                        foreach (PropertyData property in properties)
                        {
                            if (!string.IsNullOrEmpty(property.Value))
                            {
                                // Two empty leading cells indent the property name and value under
                                // the instance name, keeping four columns. Properties with null or
                                // empty values get no row.
                                oTableRow = new TableRow();
                                oTable.Rows.Add(oTableRow);
                                
                                oCell = new TableCell();
                                oTableRow.Cells.Add(oCell);
                                
                                oCell = new TableCell();
                                oTableRow.Cells.Add(oCell);
        
                                oCell = new TableCell();
                                oCell.CssClass = "aDataCell";
                                oTableRow.Cells.Add(oCell);
                                oCell.Text = " " + property.Name;
        
                                oCell = new TableCell();
                                oCell.CssClass = "aDataCell";
                                oTableRow.Cells.Add(oCell);
                                oCell.Text = " " + property.Value;
                            }
                        }                    
                    }
                }
            }
        }
    }
    /// <summary>
    /// Adds to form1 an h1 with the tree-view icon and description, then a NodeFormCtrl given the
    /// user, tree view and node data, in that order.
    /// </summary>
    private void ShowForm(User user)
    {
        System.Web.UI.HtmlControls.HtmlGenericControl treeHeader = new System.Web.UI.HtmlControls.HtmlGenericControl("h1");
        Image treeImg = new Image();
        treeImg.ImageUrl = TreeViewImg;
        treeImg.Height = 24;
        treeImg.Width = 24;
        treeHeader.Controls.Add(treeImg);
        Label labEl = new Label();
        // The non-breaking space entity separates the text from the 24-pixel icon.
        labEl.Text = "&nbsp;" + TreeViewDescription;
        treeHeader.Controls.Add(labEl);
        form1.Controls.Add(treeHeader);
        NodeFormCtrl nfc = new NodeFormCtrl();
        nfc.User = user;
        nfc.TreeView = TreeView;
        nfc.NodeData = NodeData;
        form1.Controls.Add(nfc);
    }
}
