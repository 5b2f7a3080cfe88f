/*
 * Runs a node search built from request parameters and shows the results in a callback-mode grid
 * with a context menu per row. GetData gathers the node text, the group ids and the property
 * conditions through GetQueryStringParam, GetGroupIds and GetProperties, then passes them with the
 * current user to SharedBuffer.SearchNodes. The result DataSet is cached in Session["s_data"]. A
 * plain first load clears that cache so a new search runs, and the grid callbacks that follow
 * reuse it through PopulateGrid. With redirect=true the page sends the browser straight to
 * Overview.aspx with the found node ids.
 */
using ComponentArt.Web.UI;
using log4net;
using NMDB;
using TELVAVEL.WMDL;
using SharedBuffer = TELVAVEL.WMDL.SharedBuffer;
using RT.Web.Controls;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Web.UI;
using System.Web.UI.HtmlControls;

public class _Search : RTPage
{
    protected HtmlForm form1;
    protected HtmlGenericControl PageTitle;
    protected Grid Grid1;
    protected ClientTemplate LoadTmpl;
    protected UserControl ProgressControl1;
    protected ClientTemplate IconTmpl;
    protected ClientTemplate StatusTmpl;
    protected NodeContextMenu NodeContext;

    /// <summary>
    /// Checks whether the page is covered by a license
    /// </summary>
    /// <returns>True if a license exists</returns>
    /// <since>6.2.0.0</since>
    public override bool HasLicense(out int id)
    {
        return LicenseFactory.HasAssetInventoryNodeLicense(out id, Session);   
    }

    #region Page control events

    /// <summary>
    /// The grid handlers are attached during Init, so they are in place before the grid raises its
    /// paging, sort, filter and data events later in the request.
    /// </summary>
    protected override void OnInit(EventArgs e)
    {
        Grid1.NeedRebind += new Grid.NeedRebindEventHandler(Grid1_NeedRebind);
        Grid1.NeedDataSource += new Grid.NeedDataSourceEventHandler(Grid1_NeedDataSource);
        Grid1.PageIndexChanged += new Grid.PageIndexChangedEventHandler(Grid1_PageIndexChanged);
        Grid1.SortCommand += new Grid.SortCommandEventHandler(Grid1_Sort);
        Grid1.FilterCommand += new Grid.FilterCommandEventHandler(Grid1_FilterCommand);
        base.OnInit(e);
    }

    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);

        // Callback requests from the grid are not postbacks, so they enter this block too. The
        // inner IsCallback checks keep them away from the one-time page setup.
        if (!IsPostBack)
        {
            if (!Grid1.IsCallback)
            {
                User user = UserData;
                TextBuffer textBuffer = TextBuffer.Instance;
                int lang = user.Languageref;

                //Check if only one result is found. Then make a redirect directly to the node overview page.
                string redirect = Request.Params["redirect"];
                // The comparison is case-sensitive, so only the exact value "true" triggers the
                // redirect.
                if (!string.IsNullOrEmpty(redirect) && redirect.CompareTo("true")==0)
                {
                    //Get the search result
                    DataSet ds = GetData();
                    // The search runs directly here and bypasses the session cache, so its results
                    // always reflect the current parameters.
                    DataTable nodes = ds.Tables[0];

                    //Create the query string param
                    string nodeIds = "";
                    // Every row's id is joined, whatever the row count. For example, rows with ids
                    // 5 and 7 give "5,7," and the trim below leaves "5,7". With no rows the string
                    // stays "".
                    foreach (DataRow row in nodes.Rows)
                    {
                        nodeIds += row["id"].ToString() + ",";
                    }
                    if (nodeIds.Length > 0)
                    {
                        nodeIds = nodeIds.Substring(0, nodeIds.LastIndexOf(","));
                    }

                    //Redirect to the Overview page
                    string url = "Overview.aspx?";
                    url += "sys_nodeid=" + nodeIds;
                    // With its default arguments Response.Redirect ends the response, so none of
                    // the setup below runs for a redirected request.
                    Response.Redirect(url);
                }


                // The title text is looked up by id in the user's language. It is also reused in
                // the heading markup below.
                Header.Title = textBuffer.GetTextByOriginalId(432, lang); ;
                AddStyles();
                PageTitle.InnerHtml = "<img alt=\"\" src=\"../img/" + WMImage.I_LIST_24 + "\" />&nbsp;" + Header.Title;

                NodeContext.User = base.UserData;
                SetGridProperties(user);
                // Clearing the cache makes PopulateGrid below run a fresh search. Without this,
                // the results of an earlier search in the same session would be shown.
                Session["s_data"] = null;
            }
            // On callbacks this binds the DataSet already cached in the session instead of
            // searching again.
            PopulateGrid();
            Grid1.DataBind();

            if (!Grid1.IsCallback)
            {
                // Columns are adjusted after DataBind. The id column is hidden but still serves as
                // the data key and is read by the client context-menu script, and only the name
                // column stays searchable.
                GridColumnCollection columns = Grid1.Levels[0].Columns;
                foreach (GridColumn column in columns)
                {
                    if (column.DataField.CompareTo("id") == 0) column.Visible = false;
                    if (column.DataField.CompareTo("icon") == 0) { column.HeadingText =" "; column.DataCellClientTemplateId = "IconTmpl"; }
                    if (column.DataField.CompareTo("name") != 0) { column.IsSearchable = false; }
                    if (column.DataField.CompareTo("status") == 0) column.DataCellClientTemplateId = "StatusTmpl";
                }

                Grid1.ShowFooter = ShowFooter(Grid1);
            }
        }

        //Add the page controls to the grid
        AddPagingTemplate(Grid1);


        // SetNoStore tells browsers and proxies not to store this response, so returning to the
        // page fetches the results again.
        Response.Cache.SetNoStore();
    }
    
    #endregion

    #region Private methods

    /// <summary>
    /// Fills ids into a string of comma seperated ids.
    /// </summary>
    /// <param name="groups">The string of commas seperated ids.</param>
    /// <param name="groupParam">The parameter to retrieve the id from.</param>
    /// <returns>A string of commas seperated ids.</returns>
    /// <since>5.4.4.1</since>
    private string FillGroupParam(string groups, string groupParam)
    {
        // The cast works only for the group names that GetQueryStringParam converts to int. A
        // value of 0 means the parameter is absent or invalid and adds nothing. For example,
        // groups "3" with a parameter value of 8 gives "3,8".
        int compRef = (int)GetQueryStringParam(groupParam);
        if (compRef != 0)
        {
            if (groups.Length > 0) groups += ",";
            groups += compRef.ToString();
        }
        return groups;
    }

    /// <summary>
    /// The script is registered only on the first request, and the "SearchScript" key stops it from
    /// being added twice.
    /// </summary>
    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);
        
        if (!IsPostBack)
        {
            ClientScriptManager clientScript = Page.ClientScript;
            if (!clientScript.IsClientScriptBlockRegistered("SearchScript"))
            {
                StringBuilder sb = new StringBuilder();
                WriteJS(sb);
                clientScript.RegisterClientScriptBlock(GetType(), "SearchScript", sb.ToString(), true);
            }
        }
    }

    /// <summary>
    /// Returns a paramter from the query string URL parameters.
    /// </summary>
    /// <param name="name">The name of the URL parameter</param>
    /// <returns>The parameter object</returns>
    /// <since>5.4.4.1</since>
    private object GetQueryStringParam(string name)
    {
        User user = UserData;
        string val = Request.Params[name];

        object obj = null;
        // Text parameters turn null or "*" into "", group and property ids become ints, with bad
        // formats logged and replaced by 0, and a name not listed here returns null.
        switch (name)
        {
            case "sys_node":
                // Only null is replaced here; a "*" node value is passed to the search unchanged.
                if (val == null) val = "";
                obj = val;
                break;
            case "sys_cmdb_department":
            case "sys_cmdb_costcenter":
            case "sys_cmdb_location":
            case "sys_cmdb_functiongroup":
            case "sys_cmdb_customgroup":
                try
                {
                    // Convert.ToInt32 returns 0 for a null string, so a missing group parameter
                    // silently becomes 0 and is not logged.
                    obj = System.Convert.ToInt32(val);
                }
                catch (Exception ex)
                {
                    Logger.Log.Error("Wrong format for parameter '" + name + "': " + val, ex);
                    obj = 0;
                }
                break;
            case "company":
                    if (val == null || val.CompareTo("*") == 0) val = "";
                    obj = val;
                break;
            case "user":
                    if (val == null || val.CompareTo("*") == 0) val = "";
                    obj = val;
                break;
            case "assetnumber":
                if (val == null || val.CompareTo("*") == 0) val = "";
                obj = val;
                break;
            case "serialnumber":
                if (val == null || val.CompareTo("*") == 0) val = "";
                obj = val;
                break;
            case "aquiration":
                if (val == null || val.CompareTo("*") == 0) val = "";
                obj = val;
                break;
            case "disposal":
                if (val == null || val.CompareTo("*") == 0) val = "";
                obj = val;
                break;
            case "cost":
                if (val == null || val.CompareTo("*") == 0) val = "";
                obj = val;
                break;
            case "supplier":
                if (val == null || val.CompareTo("*") == 0) val = "";
                obj = val;
                break;
            case "manufacturer":
                if (val == null || val.CompareTo("*") == 0) val = "";
                obj = val;
                break;
            case "property_0":
                // A missing or "*" property id becomes 0, which GetProperties treats as no
                // condition.
                if (val == null || val.CompareTo("*") == 0) val = "0";
                try
                {
                    obj = System.Convert.ToInt32(val);
                }
                catch (Exception ex)
                {
                    Logger.Log.Error("Wrong format for parameter '" + name + "': " + val, ex);
                    obj = 0;
                }
                break;
            case "propertyvalue_0":
                // A "*" value is kept as it is here, unlike the other text parameters.
                if (val == null) val = "";
                obj = val;
                break;
            case "property_24":
                if (val == null || val.CompareTo("*") == 0) val = "0";
                try
                {
                    obj = System.Convert.ToInt32(val);
                }
                catch (Exception ex)
                {
                    Logger.Log.Error("Wrong format for parameter '" + name + "': " + val, ex);
                    obj = 0;
                }
                break;
            case "propertyvalue_24":
                if (val == null) val = "";
                obj = val;
                break;
            case "sys_moclass":
                // Format errors for sys_moclass are not caught here and propagate to the caller.
                obj = System.Convert.ToInt32(val);
                break;
        }
        return obj;
    }

    /// <summary>
    /// Update information about a temporary search
    /// </summary>
    /// <param name="tmpSearchId">The id of the search</param>
    /// <param name="properties">List of categories and properties included in the search</param>
    /// <param name="userDataRef">Id of the user creating the search</param>
    /// <since>5.4.4.1</since>
    private void UpdateTmpSearch(string tmpSearchId, PropertySearch[] properties, int userDataRef)
    {
        PropertySearchData searchData = new PropertySearchData();
        searchData.Id = System.Convert.ToInt32(tmpSearchId);
        searchData.Name = "tmpSearch";
        searchData.Userdataref = userDataRef;
        searchData.IsDefault = false;
        searchData.Condition = properties;

        PropertySearchDataFactory searchDataFactory = new PropertySearchDataFactory();
        searchDataFactory.Update(searchData);
    }

    /// <summary>
    /// Insert a temporary search
    /// </summary>
    /// <param name="properties">List of categories and properties included in the search</param>
    /// <param name="userDataRef">Id of the user creating the search</param>
    /// <returns>Id of the search</returns>
    /// <since>5.4.4.1</since>
    private int InsertTmpSearch(PropertySearch[] properties, int userDataRef)
    {
        int searchId;

        PropertySearchData searchData = new PropertySearchData();
        searchData.Name = "tmpSearch";
        searchData.Userdataref = userDataRef;
        PropertySearchDataFactory searchDataFactory = new PropertySearchDataFactory();
        // The id must come from CreateSearch before Insert, because the stored conditions are
        // written under that id.
        searchId = searchDataFactory.CreateSearch(searchData.Name, searchData.Userdataref);
        searchData.Id = searchId;
        searchData.IsDefault = false;
        searchData.Condition = properties;
        searchDataFactory.Insert(searchData);
        return searchId;
    }

    /// <summary>
    /// Method to populate grid with content.
    /// </summary>
    /// <since>5.4.4.1</since>
    private void PopulateGrid()
    {
        try
        {
            DataSet ds;
            // The DataSet is cached across requests, so paging and sorting callbacks do not repeat
            // the search.
            object sessionObj = Session["s_data"];
            if (sessionObj == null)
            {
                ds = GetData();
                Session["s_data"] = ds;
            }
            else
            {
                ds = (DataSet)sessionObj;
            }
            Grid1.DataSource = ds;
        }

        catch (Exception ex)
        {
            // Failures are logged and reported through SendError. The grid then keeps whatever
            // data source it had before.
            RT.Web.Logger.Log.Error("Exception", ex);
            string msg = "Error on populating list";
            if (ex.Message != null) msg += ": " + ex.Message;
            SendError(msg);
        }
    }

    /// <summary>
    /// Get search results
    /// </summary>
    /// <returns>DataSet with the search result</returns>
    /// <since>5.4.4.1</since>
    private DataSet GetData()
    {
        string node = (string)GetQueryStringParam("sys_node");
        int[] groupIds = GetGroupIds();
        PropertySearch[] properties = GetProperties();
        // All three inputs come from the current request, so the search is defined entirely by the
        // URL and form values.
        return SharedBuffer.SearchNodes(node, groupIds, properties, this.UserData);
    }

    /// <summary>
    /// Returns an array of ids regarding department, cost center, location, function group and
    /// custom group.
    /// </summary>
    /// <returns>An array of ids</returns>
    /// <since>5.4.4.1</since>
    private int[] GetGroupIds()
    {
        // The ids are read in a fixed order: department, cost center, location, function group,
        // custom group. Zeros are dropped, so department=4 and location=9 give [4, 9].
        List<int> groups = new List<int>();
        int groupId = (int)GetQueryStringParam("sys_cmdb_department");
        if (groupId != 0) groups.Add(groupId);
        groupId = (int)GetQueryStringParam("sys_cmdb_costcenter");
        if (groupId != 0) groups.Add(groupId);
        groupId = (int)GetQueryStringParam("sys_cmdb_location");
        if (groupId != 0) groups.Add(groupId);
        groupId = (int)GetQueryStringParam("sys_cmdb_functiongroup");
        if (groupId != 0) groups.Add(groupId);
        groupId = (int)GetQueryStringParam("sys_cmdb_customgroup");
        if (groupId != 0) groups.Add(groupId);
        return groups.ToArray();
    }

    /// <summary>
    /// Returns the properties that the user have searched for
    /// </summary>
    /// <returns>An array of PropertySearch</returns>
    /// <since>5.4.4.1</since>
    private PropertySearch[] GetProperties()
    {
        return GetProperties(0);
    }

    /// <summary>
    /// Fills an array with all the search conditions
    /// </summary>
    /// <returns>An array pf PropertySearch</returns>
    /// <since>5.4.4.1</since>
    private PropertySearch[] GetProperties(int searchId)
    {
        PropertySearch[] ps;
        try
        {
            List<PropertySearch> psl = new List<PropertySearch>();
            List<string> propParams = new List<string>();
            propParams.Add("propertyvalue_0");
            propParams.Add("propertyvalue_24");
            foreach (string propParam in propParams)
            {
                string propVal = (string)GetQueryStringParam(propParam);
                // An empty value skips the condition. Because "*" is not turned into "" for these
                // parameters, a literal "*" is still searched.
                if (propVal == string.Empty) continue;
                int propClass;
                int moClass;
                if (propParam.CompareTo("propertyvalue_0") == 0)
                {
                    propClass = (int)GetQueryStringParam("property_0");
                    if (propClass == 0) continue;
                    // The pair property_0/propertyvalue_0 maps to managed-object type 0, and
                    // propertyvalue_24 maps to type 24.
                    moClass = 0; //System informaion class
                }
                else
                {
                    if (propParam.CompareTo("propertyvalue_24") == 0)
                    {
                        propClass = (int)GetQueryStringParam("property_24");
                        if (propClass == 0) continue;
                    }
                    else
                    {
                        propClass = GetPropClass(propParam);
                    }
                    moClass = 24; //IT-equipment class
                }
                PropertySearch ps1 = new PropertySearch();
                ps1.PropertySearchFilterRef = searchId;
                ps1.ManagedObjectType = moClass;
                ps1.PropertyRef = propClass;
                ps1.Source = Common.Source.ALL;
                ps1.TermOperator = Common.TermOperator.AND;
                // GetOperator does not list the propertyvalue_ names, so these two conditions
                // always use Like.
                ps1.PropertyOperator = GetOperator(propParam);
                ps1.Value = propVal;
                psl.Add(ps1);
            }

            // Form values are added before query-string values. When a key appears in both,
            // NameValueCollection keeps both values under that key, and val[0] below is the form
            // value.
            NameValueCollection nvc = new NameValueCollection();
            NameValueCollection reqNVC = Request.Form;
            foreach (string key in reqNVC)
            {
                nvc.Add(key, reqNVC[key]);
            }
            reqNVC = Request.QueryString;
            foreach (string key in reqNVC)
            {
                nvc.Add(key, reqNVC[key]);
            }
            for (int i = 0; i < nvc.Count; i++)
            {
                string paramName = nvc.GetKey(i);
                if (paramName.StartsWith("cnd_"))
                {
                    string[] val = nvc.GetValues(i);
                    // The values "", "*" and "0" mean that no filter was chosen for this
                    // condition.
                    if (val[0] != string.Empty && val[0] != "*" && val[0] != "0")
                    {
                        // A name such as "cnd_24_184_3" splits into object type 24, property 184
                        // and operator 3. Reading nameSplit[3] requires four parts, and names with
                        // more than four parts are ignored.
                        string[] nameSplit = paramName.Split('_');
                        if (nameSplit.Length <= 4)
                        {
                            SetPropertySearch(psl, System.Convert.ToInt32(nameSplit[1]), System.Convert.ToInt32(nameSplit[2]), 
                                (Common.PropertyOperator)System.Convert.ToInt32(nameSplit[3]), val[0], searchId);
                        }
                    }
                }
                else if (paramName == "term_days")
                {
                    string[] val = nvc.GetValues(i);
                    if (val[0] != string.Empty && val[0].CompareTo("0") != 0)
                    {
                        DateTime today=DateTime.Today;
                        // Two conditions form a half-open date range. For example, term_days=30
                        // matches from today, inclusive, up to today plus 30 days, exclusive.
                        SetPropertySearch(psl, 36, 363, Common.PropertyOperator.GreaterEqual, today.ToString("yyyy-MM-dd"), searchId);
                        SetPropertySearch(psl, 36, 363, Common.PropertyOperator.LessThan, today.AddDays(System.Convert.ToInt16(val[0])).ToString("yyyy-MM-dd"), searchId);
                    }

                }
                else if (paramName == "aquiration")
                {
                    string[] val = nvc.GetValues(i);
                    if (val[0] != string.Empty)
                    {
                        // The date is parsed from the user's format, and the pair of conditions
                        // below matches that single day, from dt up to but not including dt plus
                        // one day.
                        DateTime dt=Common.GetDBDate(val[0], UserData);
                        SetPropertySearch(psl, 24, 184, Common.PropertyOperator.GreaterEqual, dt.ToString("yyyy-MM-dd"), searchId);
                        SetPropertySearch(psl, 24, 184, Common.PropertyOperator.LessThan, dt.AddDays(1).ToString("yyyy-MM-dd"), searchId);
                    }
                }
                else if(paramName=="disposal")
                {
                    string[] val = nvc.GetValues(i);
                    if (val[0] != string.Empty)
                    {
                        DateTime dt=Common.GetDBDate(val[0],UserData);
                        SetPropertySearch(psl, 24, 185, Common.PropertyOperator.GreaterEqual, dt.ToString("yyyy-MM-dd"), searchId);
                        SetPropertySearch(psl, 24, 185, Common.PropertyOperator.LessThan, dt.AddDays(1).ToString("yyyy-MM-dd"), searchId);
                    }                    
                }
            }
            ps = psl.ToArray();
        }
        catch (Exception ex)
        {
            // Any failure, including a bad cnd_ name or number, is logged and rethrown as a
            // generic exception without the original as its inner exception.
            Logger.Log.Error("Error in getting search conditions!", ex);
            throw new Exception("Error in getting search conditions!");
        }

        return ps;
    }

    private void SetPropertySearch(List<PropertySearch> props,
        int moClass, int propClass, Common.PropertyOperator op, string cndvalue, int searchId)
    {
        PropertySearch ps = new PropertySearch();
        ps.PropertySearchFilterRef = searchId;
        ps.ManagedObjectType = moClass;
        ps.PropertyRef = propClass;
        ps.PropertyOperator = op;
        ps.Value = cndvalue;
        // CmpId and CmpField are set only for the property classes matched below. All other
        // conditions keep the defaults of PropertySearch.
        ps.CmpMOC = false;
        switch ((PROPT)propClass)
        {
            case PROPT.CMDB_PERSON:
            case PROPT.CMDB_COMPANY:
            case PROPT.CMDB_SUPPLIER:
            case PROPT.CMDB_MANUFACTURER:
                ps.CmpId = true;
                ps.CmpField = 1312;
                break;
        }
        // This switch runs after the one above, so its CmpField value wins when a class matches
        // both.
        switch (propClass)
        {
            case (int)PROPT.SYS_MOB_ACQ_DATE:
            case (int)PROPT.SYS_MOB_DISP_DATE:
            case 181:
            case 193:
            case 361:
            case 363:
            case 365:
                ps.CmpField = 37267;
                break;
            case (int)PROPT.SYS_MOB_ACQ_COST:
                ps.CmpField = 37266;
                break;

        }

        ps.Source = TELVAVEL.WMDL.Common.Source.ALL;
        ps.TermOperator = TELVAVEL.WMDL.Common.TermOperator.AND;
        props.Add(ps);
    }

    /// <summary>
    /// Returns class id from text
    /// </summary>
    /// <param name="paramName">A text</param>
    /// <returns>Id of the property class</returns>
    /// <since>5.4.4.1</since>
    private int GetPropClass(string paramName)
    {
        switch (paramName)
        {
            case "company": return (int)PROPT.CMDB_COMPANY;
            case "user": return (int)PROPT.CMDB_PERSON;
            case "assetnumber": return (int)PROPT.CMDB_ASSET;
            case "serialnumber": return (int)PROPT.SYS_NOMOB_SERNO;
            case "aquiration": return (int)PROPT.SYS_MOB_ACQ_DATE;
            case "disposal": return (int)PROPT.SYS_MOB_DISP_DATE;
            case "cost": return (int)PROPT.SYS_MOB_ACQ_COST;
            case "supplier": return (int)PROPT.CMDB_SUPPLIER;
            case "manufacturer": return (int)PROPT.CMDB_MANUFACTURER;
        }
        // A name not in the list returns -1.
        return -1;
    }

    /// <summary>
    /// Returns PropertyOperator as a text
    /// </summary>
    /// <param name="paramName">The name of operator as a text</param>
    /// <returns>PropertyOperator object</returns>
    /// <since>5.4.4.1</since>
    private Common.PropertyOperator GetOperator(string paramName)
    {
        // The listed fields are matched exactly, and every other name gets Like.
        switch (paramName)
        {
            case "company":
            case "user":
            case "aquiration":
            case "disposal":
            case "supplier":
            case "manufacturer":
                return Common.PropertyOperator.Equal;
        }
        return Common.PropertyOperator.Like;
    }

    #endregion

    #region Private help methods

    private void AddStyles()
    {
        AddStylesheet("../style/baseStyle.css");
        AddStylesheet("../style/gridStyle.css");
        AddStylesheet("../style/menuStyle.css");
    }

    /// <summary>
    /// Sets the grid layout, levels, and templates properties.
    /// </summary>
    /// <since>5.4.4.1</since>
    private void SetGridProperties(User user)
    {
        SetCommonListProperties(Grid1);
        Grid1.AllowMultipleSelect = true;
        Grid1.EditOnClickSelectedItem = false;
        Grid1.GroupingNotificationText = "";
        Grid1.LoadingPanelClientTemplateId = "LoadTmpl";
        Grid1.LoadingPanelPosition = ComponentArt.Web.UI.GridRelativePosition.MiddleCenter;
        // In callback mode, paging, sorting and filtering reach the server as grid callbacks.
        // Those requests take the IsCallback paths in OnLoad.
        Grid1.RunningMode = ComponentArt.Web.UI.GridRunningMode.Callback;
        Grid1.SearchText = "Search";
        Grid1.ShowHeader = true;
        Grid1.ShowSearchBox = true;
        GridLevel level = Grid1.Levels[0];
        SetCommonGridLevelProperties(level);
        level.AllowGrouping = false;
        // Rows are keyed by the id column that OnLoad hides and that the context-menu script
        // reads.
        level.DataKeyField = "id";
        SetPagingListLook(Grid1);
    }

    #endregion

    #region JavaScript

    private void WriteJS(StringBuilder sb)
    {
        // Adds script for context menu

        sb.AppendLine("");
        // The right-clicked row is selected first, and its id column is then passed to
        // NodeContext.showContextMenu.
        sb.AppendLine("function onContextMenu(sender, e) {");
        sb.AppendLine("var item = e.get_item();");
        sb.AppendLine("Grid1.select(item);");
        sb.AppendLine("var id = item.getMember(\"id\").get_text();");
        sb.AppendLine("NodeContext.showContextMenu(sender, e, id);");
        sb.AppendLine("}");
    }

    #endregion

    #region Grid event methods

    private void Grid1_NeedRebind(object sender, EventArgs e)
    {
        // The rebind uses the DataSet cached in the session. The sort on its default view is then
        // cleared.
        Grid1.DataBind();
        DataSet ds = (DataSet)Session["s_data"];
        if (ds != null)
        {
            ds.Tables[0].DefaultView.Sort = "";
        }
    }



    private void Grid1_NeedDataSource(object sender, EventArgs e)
    {
        // PopulateGrid reuses the cached session DataSet when one exists, so this does not run a
        // new search.
        PopulateGrid();
    }

    /// <summary>
    /// Event method which is triggered when a page index is changed in the grid
    /// </summary>
    /// <param name="sender">The triggering object</param>
    /// <param name="e">Contains parameters for the grid.</param>
    /// <since>5.4.4.1</since>
    private void Grid1_PageIndexChanged(object sender, GridPageIndexChangedEventArgs e)
    {
        // Only the grid state changes here. The rows still come from the session cache.
        Grid1.CurrentPageIndex = e.NewIndex;
    }

    /// <summary>
    /// Event method which is triggered when a sort command is initiated in the document grids.
    /// </summary>
    /// <param name="sender">The triggering object</param>
    /// <param name="e">Contains parameters for the grid.</param>
    /// <since>5.4.4.1</since>
    private void Grid1_Sort(object sender, GridSortCommandEventArgs e)
    {
        // The sort expression is stored on the grid, and the cached DataSet itself is not
        // reordered here.
        Grid1.Sort = e.SortExpression;
    }

    /// <summary>
    /// Event method which is triggered when a filter command is initiated in the document grids.
    /// </summary>
    /// <param name="sender">The triggering object</param>
    /// <param name="e">Contains parameters for the grid.</param>
    /// <since>5.4.4.1</since>
    private void Grid1_FilterCommand(object sender, GridFilterCommandEventArgs e)
    {
        // The filter expression from the search box is stored on the grid, and only the name
        // column is searchable.
        Grid1.Filter = e.FilterExpression;
    }

    #endregion

}
