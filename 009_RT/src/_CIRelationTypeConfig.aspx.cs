/*
 * Shows CI relation types in a ComponentArt grid that runs in callback mode, and lets the user
 * insert, edit and soft-delete them. On the first request the page sets a localized title and
 * column headings, builds and binds the data, applies grid settings and registers client script.
 * On grid callbacks it only rebuilds and rebinds the data. BuildGrid joins the relation-type table
 * to lookup tables of relation texts and icon file names. All three edit commands go through
 * Update, which copies the edited grid item into a CIRelationtype and saves it through the
 * factory.
 */
using System;
using System.Data;
using System.Web;
using System.IO;
using System.Collections.Generic;
using System.Text;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using ComponentArt.Web.UI;
using TELVAVEL.WMDL;
using RT.Web.Controls;

public class _CIRelationTypeConfig : RTPage
{
    #region Constants
    /// <summary>
    /// Command keys passed to Update. They select its switch branch and also form its error
    /// message, e.g. "Delete failed!".
    /// </summary>
    private const string INSERT = "Insert";
    private const string UPDATE = "Update";
    private const string DELETE = "Delete";
    #endregion

    #region Controls
    protected HtmlForm form1;
    protected HtmlGenericControl PageTitle;
    protected Grid Grid1;
    protected ClientTemplate EditTemplate;
    protected ClientTemplate EditCommandTemplate;
    protected ClientTemplate InsertCommandTemplate;
    protected ClientTemplate IconTemplate;
    protected ClientTemplate LoadingFeedbackTemplate;
    protected UserControl ProgressControl1;
    protected HtmlInputButton AddButton;
    #endregion

    #region Overrides
    public override bool HasLicense( out int id )
    {
        // The out parameter must be assigned here, but the factory call assigns it again as its
        // own out argument.
        id = 0;
        return LicenseFactory.HasConfigurationManagementLicense(out id, Session );
    }
    #endregion

    #region Event handlers
    protected override void OnInit( EventArgs e )
    {
        // Wired before base.OnInit so the handlers are in place before the grid raises its
        // callback events later in the request.
        Grid1.NeedRebind += OnNeedRebind;
        Grid1.NeedDataSource += OnNeedDataSource;
        Grid1.PageIndexChanged += OnPageChanged;
        Grid1.SortCommand += OnSort;

        Grid1.UpdateCommand += Grid1_UpdateCommand;
        Grid1.DeleteCommand += Grid1_DeleteCommand;
        Grid1.InsertCommand += Grid1_InsertCommand;

        base.OnInit( e );
    }

    protected override void OnLoad( System.EventArgs e )
    {
        // An ordinary postback that is not a grid callback falls through both branches. A callback
        // only rebuilds and rebinds, because the DataSet is built anew on every request.
        if ( !Page.IsPostBack && !Grid1.CausedCallback)
        {
            int langId = UserData.Languageref;
            TextBuffer texts = TextBuffer.Instance;

            Title = texts.GetTextByOriginalId(12864, langId);

            AddStylesheet("../style/baseStyle.css");
            AddStylesheet("../style/gridStyle.css");

            // The column keys must match the grid's column definitions; each heading comes from a
            // localized text id.
            Grid1.Levels[0].Columns["Icon"].HeadingText = texts.GetTextByOriginalId(11133, langId);
            Grid1.Levels[0].Columns["Name"].HeadingText = texts.GetTextByOriginalId(80, langId);
            Grid1.Levels[0].Columns["Text1"].HeadingText = texts.GetTextByOriginalId(12866, langId);
            Grid1.Levels[0].Columns["Textref1"].HeadingText = texts.GetTextByOriginalId(12868, langId);
            Grid1.Levels[0].Columns["Text2"].HeadingText = texts.GetTextByOriginalId(12867, langId);
            Grid1.Levels[0].Columns["Textref2"].HeadingText = texts.GetTextByOriginalId(12869, langId);
            AddButton.Value = "New Relation Type";
            
            /* Insert Icon and Title */
            Image img = new Image();
            img.ImageUrl = "../img/" + WMImage.I_RELATION_EDIT_24;
            PageTitle.Controls.Add(img);

            Literal title = new Literal();
            title.Text = "&nbsp;" + Title;
            PageTitle.Controls.Add(title);

            // BuildGrid must run first because it assigns Grid1.DataSource, which DataBind reads.
            BuildGrid();            
            Grid1.DataBind();

            SetGridProperties();
        }
        else if(Grid1.CausedCallback)
        {
            BuildGrid();
            Grid1.DataBind();
        }       
    }

    protected override void OnPreRender(System.EventArgs e) 
    {
        base.OnPreRender(e);

        // Registered only on the first request and only once per key. The final true makes the
        // framework wrap the code in script tags.
        if (!Page.IsPostBack && !Grid1.CausedCallback 
            && !Page.ClientScript.IsClientScriptBlockRegistered("CIRelConfigScript"))
        {
            StringBuilder sb = new StringBuilder();

            WriteJS(sb);

            Page.ClientScript.RegisterClientScriptBlock(this.GetType(),
                                                        "CIRelConfigScript",
                                                        sb.ToString(),
                                                        true);
        }
    }
    #endregion

    private void SetGridProperties()
    {
        base.SetCommonListProperties(Grid1);

        // With ViewState off, the grid does not carry its rows between requests, so the data is
        // rebuilt each time through BuildGrid.
        Grid1.EnableViewState = false;
        Grid1.RunningMode = GridRunningMode.Callback;
        Grid1.EditOnClickSelectedItem = false;
        Grid1.AllowEditing = true;
        // These make inserts, updates and deletes call back to the server, which raises the
        // command handlers wired in OnInit.
        Grid1.AutoCallBackOnInsert = true;
        Grid1.AutoCallBackOnUpdate = true;
        Grid1.AutoCallBackOnDelete = true;
        Grid1.ShowHeader = false;       
        Grid1.LoadingPanelClientTemplateId = "LoadingFeedbackTemplate";
        Grid1.LoadingPanelPosition = GridRelativePosition.MiddleCenter;

        GridLevel level1 = Grid1.Levels[0];
        base.SetCommonGridLevelProperties(level1);

        // The key field identifies rows; Update reads item["Id"] only for updates and deletes.
        level1.DataKeyField = "id";
        level1.EditCellCssClass = "EditDataCell";
        level1.EditFieldCssClass = "EditDataField";
        level1.EditCommandClientTemplateId = "EditCommandTemplate";
        level1.InsertCommandClientTemplateId = "InsertCommandTemplate";

        Grid1.PagerStyle = GridPagerStyle.Numbered;                                        
    }

    private void BuildGrid()
    {
        CIRelationtypeFactory oFactory = new CIRelationtypeFactory();
        // The table is named "RelationType" so that the relations at the end of this method can
        // find it by name.
        DataSet ds = oFactory.GetAllCIRelationtypesAsDS("RelationType");

        // relation texts
        DataTable dt = new DataTable("RelationText");
        DataRow dr;
        DataColumn column;

        column = new DataColumn("textid", typeof(System.Int32));
        dt.Columns.Add(column);

        column = new DataColumn("textval", typeof(System.String));
        dt.Columns.Add(column);

        List<IdNameItem> oTexts = new FormFactory().GetTexts4Form("SYS_CMDB_RELATION_TEXT", UserData);

        // A blank row with id 0 is added first, so that a relation type whose Textref1 or Textref2
        // is 0 still has a parent row when the relations below are created.
        dr = dt.NewRow();
        dr["textid"] = 0;
        dr["textval"] = "";
        dt.Rows.Add(dr);

        foreach (IdNameItem rItem in oTexts)
        {
            dr = dt.NewRow();
            dr["textid"] = rItem.id;
            dr["textval"] = rItem.name;
            dt.Rows.Add(dr);
        }
        ds.Tables.Add(dt);

        // icons
        dt = new DataTable("RelationIcon");
        column = new DataColumn("icon", typeof(System.String));
        dt.Columns.Add(column);

        // Only the file name is kept. For example, with "...\WMNT\img\relation\link.gif",
        // LastIndexOf finds the final backslash and Substring returns "link.gif".
        // Directory.GetFiles throws if the folder does not exist.
        string path = Server.MapPath(Request.ApplicationPath) + "\\WMNT\\img\\relation";
        string[] files = Directory.GetFiles(path);

        // The empty row gives relation types that have no icon a matching parent value.
        dr = dt.NewRow();
        dr["icon"] = "";
        dt.Rows.Add(dr);

        foreach (string fileName in files)
        {
            dr = dt.NewRow();
            int index = fileName.LastIndexOf('\\');
            dr["icon"] = fileName.Substring(index + 1);
            dt.Rows.Add(dr);
        }
        ds.Tables.Add(dt);

        // DataSet.Relations.Add creates constraints by default: parent columns must be unique, and
        // every Textref1, Textref2 and Icon value must exist in its parent table. Otherwise Add
        // throws.
        ds.Relations.Add(ds.Tables["RelationText"].Columns["textid"],
                         ds.Tables["RelationType"].Columns["Textref1"]);

        ds.Relations.Add(ds.Tables["RelationText"].Columns["textid"],
                         ds.Tables["RelationType"].Columns["Textref2"]);

        ds.Relations.Add(ds.Tables["RelationIcon"].Columns["icon"],
                         ds.Tables["RelationType"].Columns["Icon"]);

        Grid1.DataSource = ds;
    }

    private void Update(GridItem item, string command)
    {
        if( item["text1"].ToString() == string.Empty ||
            item["text2"].ToString() == string.Empty )
        {
            // This is thrown before the try block, so it skips the logging below and propagates
            // out of the command handler.
            throw new Exception( "Default texts are mandatory !" );
        }

        try
        {
            CIRelationtype rtype = new CIRelationtype();
            string icon = item["Icon"].ToString();
            // An empty icon is stored as I_EMPTY, the same image the client getIcon function shows
            // for an empty name.
            rtype.Icon = (icon == null || icon.Length == 0) ? WMImage.I_EMPTY : icon;
            rtype.Name = item["Name"].ToString();
            rtype.Text1 = item["Text1"].ToString();
            rtype.Text2 = item["Text2"].ToString();
            // These are unboxing casts, so a missing or non-integer value throws; the catch below
            // turns that into a logged error.
            rtype.Textref1 = (int)item["Textref1"];
            rtype.Textref2 = (int)item["Textref2"];
            rtype.Userref = UserData.Id;
            rtype.Source = (int)CIRelationTypeSource.EditorTool;
    
            CIRelationtypeFactory fac = new CIRelationtypeFactory();

            switch (command)
            {
                case INSERT:
                    fac.Insert(rtype);
                    break;
                case UPDATE:
                    rtype.Id = (int)item["Id"];
                    fac.Update(rtype);
                    break;
                // Deletion is soft: the whole record is rebuilt from the item, flagged Deleted and
                // saved through Update.
                case DELETE:
                    rtype.Id = (int)item["Id"];
                    rtype.Deleted = true;
                    fac.Update(rtype);
                    break;
            }
        }
        catch (Exception e)
        {
            // The exception is logged with the message, and the same message is passed to
            // SendError.
            string msg = command + " failed!";
            Logger.Log.Error(msg, e);
            SendError(msg);
        }
    }
    #region event handlers
    
    private void Grid1_InsertCommand(object sender, GridItemEventArgs e)
    {
        Update(e.Item, INSERT);
    }

    private void Grid1_UpdateCommand(object sender, GridItemEventArgs e)
    {
        Update(e.Item, UPDATE);
    }

    private void Grid1_DeleteCommand(object sender, GridItemEventArgs e)
    {
        Update(e.Item, DELETE);
    }

    private void OnNeedRebind(Object sender, EventArgs oArgs)
    {
        // NeedRebind only rebinds, while NeedDataSource rebuilds the DataSet; the page and sort
        // handlers only record the requested index or expression.
        Grid1.DataBind();
    }

    private void OnNeedDataSource(Object sender, EventArgs oArgs)
    {
        BuildGrid();
    }

    private void OnPageChanged(Object sender, GridPageIndexChangedEventArgs oArgs)
    {
        Grid1.CurrentPageIndex = oArgs.NewIndex;
    }

    private void OnSort(Object sender, GridSortCommandEventArgs oArgs)
    {
        Grid1.Sort = oArgs.SortExpression;
    }
    #endregion

    private void WriteJS(StringBuilder sb)
    {
        int langId = UserData.Languageref;

        TextBuffer texts = TextBuffer.Instance;

        // On a callback error the user is asked whether to see the details. Either way, the grid
        // then returns to page 0.
        sb.AppendLine("function onCallbackError(sender, eventArgs) {");
        sb.AppendLine("if (confirm(\"" + texts.GetTextByOriginalId(13033, langId) + "\"))");
        sb.AppendLine("alert(eventArgs.get_errorMessage());");
        sb.AppendLine("Grid1.page(0);");
        sb.AppendLine("}");
        sb.AppendLine("");

        sb.AppendLine("function onItemBeforeDelete(sender, eventArgs) {");
        // The delete is cancelled unless the user confirms the localized prompt.
        sb.AppendLine("if (!confirm(\"" + texts.GetTextByOriginalId(13034, langId) + "\"))");
        sb.AppendLine("eventArgs.set_cancel(true);");
        sb.AppendLine("}");
        sb.AppendLine("");

        // Builds an icon URL under ../img/relation and falls back to I_EMPTY for a null or empty
        // name.
        sb.AppendLine("function getIcon(iconName) {");
        sb.AppendLine("if(iconName == null || iconName == \"\")");
        sb.AppendLine("return \"../img/relation/" + WMImage.I_EMPTY + "\";");
        sb.AppendLine("else");
        sb.AppendLine("return \"../img/relation/\" + iconName;");
        sb.AppendLine("}");
    }
}
