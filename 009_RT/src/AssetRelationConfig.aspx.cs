/*
 * Shows and edits the relations between one asset, named by the sys_ciId and sys_ciType query
 * values, and other assets. The first request builds every control: a relation type list whose
 * values encode direction, an asset type list, search and selection lists, and a grid of existing
 * relations. Later postbacks do the rest. A search fills CISelect, picking a node fills MOSelect
 * for type 2, Add stores a relation through SaveRelation and appends a grid row, and a grid delete
 * marks the relation deleted. Hidden fields CIId1 and CIType1 carry the page asset across
 * postbacks. Client script from OnPreRender swaps icons and confirms deletes.
 */
using System;
using System.Web;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using ComponentArt.Web.UI;
using TELVAVEL.WMDL;
using Logger = TELVAVEL.WMDL.Logger;
using RT.WMBL;
using RT.Web.Controls;

public class _CIRelationConfig : RTPage
{
    #region constants
    /// <summary>
    /// Value of the placeholder item that InitDropDownList puts first in each list;
    /// CISelect_SelectedIndexChanged and AddButton_Click compare selections with "0" to detect that
    /// nothing real was chosen.
    /// </summary>
    private const string NO_ID = "0";
    private const string IMG_PATH = "../img/";
    private const string REL_IMG_PATH = "../img/relation/";
    private const string BITMAP_PATH = "../img/nm/bitmaps/";
    #endregion

    #region controls
    protected HtmlForm form1;
    protected ScriptManager ScriptManager1;
    protected ImageButton NewRelImg;
    protected HtmlGenericControl PageTitle;
    protected System.Web.UI.WebControls.Table Table1;
    protected TableRow TableRow1;
    protected TableCell MaskHeadingCell;
    protected TableRow TableRow2;
    protected TableCell TableCell1;
    protected HtmlImage CIImg1;
    protected TableCell TableCell2;
    protected System.Web.UI.WebControls.Label CITypeName1;
    protected TableCell TableCell3;
    protected HiddenField CIId1;
    protected HiddenField CIType1;
    protected System.Web.UI.WebControls.TextBox CIName1;
    protected TableRow TableRow3;
    protected TableCell TableCell4;
    protected UpdatePanel UpdatePanel1;
    protected HtmlImage RelTypeImg;
    protected TableCell TableCell5;
    protected System.Web.UI.WebControls.Label RelTypeLabel;
    protected TableCell TableCell6;
    protected DropDownList RelType;
    protected TableRow TableRow4;
    protected TableCell TableCell7;
    protected HtmlImage CITypeImg;
    protected TableCell TableCell8;
    protected System.Web.UI.WebControls.Label CITypeLabel;
    protected TableCell TableCell9;
    protected DropDownList CIType2;
    protected TableRow TableRow5;
    protected TableCell TableCell10;
    protected HtmlImage SearchImg;
    protected TableCell TableCell11;
    protected System.Web.UI.WebControls.Label SearchedNodeLabel;
    protected TableCell TableCell12;
    protected System.Web.UI.WebControls.TextBox SearchedName;
    protected System.Web.UI.WebControls.Button SearchButton;
    protected UpdatePanel UpdatePanel2;
    protected DropDownList CISelect;
    protected UpdatePanel UpdatePanel3;
    protected DropDownList MOSelect;
    protected System.Web.UI.WebControls.Button AddButton;
    protected TableRow TableRow8;
    protected TableCell TableCell13;
    protected HtmlImage CIRelListImg;
    protected TableCell TableCell14;
    protected System.Web.UI.WebControls.Label RelOutputLabel;
    protected TableCell TableCell15;
    protected UpdatePanel UpdatePanel4;
    protected ComponentArt.Web.UI.Grid Grid1;
    protected ComponentArt.Web.UI.ClientTemplate DeleteTemplate;
    #endregion

    /// <summary>
    /// Row object bound to Grid1. CIName1, RelTypeText and CIName2 match the grid column keys set
    /// in OnLoad, and RelId is read back in Grid1_DeleteCommand. CIId2 and CIType2 always describe
    /// the other end of the relation, seen from the page asset.
    /// </summary>
    public class RelatedCI
    {
        private string relId;
        private string ciId2;
        private string ciType2;
        private string ciName1;
        private string relTypeText;
        private string ciName2;

        #region constructors
        public RelatedCI() : this("", "", "", "", "", "") {}
        /// <summary>
        /// RelId starts as "-1" until AddButton_Click replaces it with the id returned by
        /// SaveRelation.
        /// </summary>
        public RelatedCI(string ciId2, string ciType2, string ciName1, string relTypeText, string ciName2)
            : this("-1", ciId2, ciType2, ciName1, relTypeText, ciName2) { }
        public RelatedCI(string relId, string ciId2, string ciType2, string ciName1, string relTypeText, string ciName2)
        {
            this.relId = relId;
            this.ciId2 = ciId2;
            this.ciType2 = ciType2;
            this.ciName1 = ciName1;
            this.relTypeText = relTypeText;
            this.ciName2 = ciName2;
        }
        #endregion

        #region properties
        public string RelId
        {
            get { return relId; }
            set { relId = value; }
        }
        public string CIId2
        {
            get { return ciId2; }
            set { ciId2 = value; }
        }
        public string CIType2
        {
            get { return ciType2; }
            set { ciType2 = value; }
        }
        public string CIName1
        {
            get { return ciName1; }
            set { ciName1 = value; }
        }
        public string RelTypeText
        {
            get { return relTypeText; }
            set { relTypeText = value; }
        }
        public string CIName2
        {
            get { return ciName2; }
            set { ciName2 = value; }
        }
        #endregion    
    }
    
    #region overwritten methods
    public override bool HasLicense(out int id)
    {
        return LicenseFactory.HasConfigurationManagementLicense(out id, Session);
    }

    /// <summary>
    /// Handlers are attached on every request, postbacks included, so the postback events of these
    /// controls reach them.
    /// </summary>
    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);
        CISelect.SelectedIndexChanged += new EventHandler(CISelect_SelectedIndexChanged);
        SearchButton.Click += new EventHandler(SearchButton_Click);
        AddButton.Click += new EventHandler(AddButton_Click);
        Grid1.DeleteCommand += new ComponentArt.Web.UI.Grid.GridItemEventHandler(Grid1_DeleteCommand);
    }

    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);
        // All setup runs only on the first request; on postbacks the list items, labels and grid
        // come back from view state, and the event handlers change them.
        if (!IsPostBack)
        {
            #region initialization of textbuffer texts and css style
            User user = UserData;
            int languageref = user.Languageref;
            TextBuffer tb = TextBuffer.Instance;

            Title = tb.GetTextByOriginalId(12859, languageref);

            AddStylesheet("../style/baseStyle.css");
            AddStylesheet("../style/gridStyle.css");
            AddStylesheet("../style/formStyle.css");

            // create new relation type
            NewRelImg.ImageUrl = IMG_PATH + WMImage.I_RELATION_EDIT_16;
            NewRelImg.ToolTip = tb.GetTextByOriginalId(12864, languageref);
            NewRelImg.OnClientClick = "window.open(\"../Asset/CIRelationTypeConfig.aspx\");return false;";

            //heading
            System.Web.UI.WebControls.Image img = new System.Web.UI.WebControls.Image();
            img.ImageUrl = IMG_PATH + WMImage.I_RELATION_24;
            PageTitle.Controls.Add(img);
            Literal literal = new Literal();
            literal.Text = "&nbsp;" + Title;
            PageTitle.Controls.Add(literal);
            MaskHeadingCell.Text = Title;

            #region asset data
            // A missing sys_ciId gives null, which Convert.ToInt32 turns into 0; a non-numeric
            // value throws FormatException.
            string sId = Request.QueryString["sys_ciId"];
            // The hidden field keeps the asset id for SaveRelation, which runs on a later postback
            // when the query values are no longer read.
            CIId1.Value = sId; // asset id
            int ciId = Convert.ToInt32(sId);
            sId = Request.QueryString["sys_ciType"];
            // Without sys_ciType the page asset is treated as type 1, the node type used in
            // SearchButton_Click.
            if (string.IsNullOrEmpty(sId))
            {
                sId = "1"; // node
            }
            CIType1.Value = sId; // asset type
            int ciType = Convert.ToInt32(sId);
            CITypeName1.Text = ServerMethods.GetCITypeName(ciType, user); // asset type name
            CIImg1.Src = IMG_PATH + ServerMethods.GetCITypeIcon(ciType); // asset type icon
            CIName1.Text = SharedBuffer.GetCIOutputName(ciId, ciType, user); // asset output name
            #endregion
            #endregion
            #region relation type
            // create relationtype selection box
            RelTypeLabel.Text = tb.GetTextByOriginalId(12860, languageref); 
            CIRelationtypeFactory ctFac = new CIRelationtypeFactory();
            List<CIRelationtype> relTypes = ctFac.GetAllCIRelationtypes();
    
            // The icon shown is that of the first relation type, which matches the list's default
            // first item; relTypeChanged updates it on the client.
            if (relTypes.Count > 0)
            {
                RelTypeImg.Src = REL_IMG_PATH + relTypes[0].Icon;
            }
            else
            {
                RelTypeImg.Src = REL_IMG_PATH + WMImage.I_EMPTY_16;
            }

            RelType.Attributes.Add("onChange", "relTypeChanged();");
            ListItem item;
            string usertext1, usertext2;
          
            foreach (CIRelationtype ct in relTypes)
            {
                usertext1 = "";
                usertext2 = "";
                
                // Per-language user texts replace the type's built-in Text1 and Text2 only when
                // they are non-empty.
                ctFac.GetUserTexts(ct.Id, out usertext1, out usertext2, user.Languageref);
                if(usertext1 != string.Empty)
                    sId = usertext1;
                else
                    sId = ct.Text1;
                // The value encodes the direction as a prefix plus the type id. For type id 7,
                // "1_7" stores the page asset as CIRef1 and "2_7" stores it as CIRef2;
                // SaveRelation reads the first character and Substring(2).
                item = new ListItem(sId, "1_" + ct.Id);
                item.Attributes.Add("icon", ct.Icon);
                RelType.Items.Add(item);

                // A second, reverse entry is offered only when Text1 and Text2 differ. A symmetric
                // type therefore appears once, with the "1_" prefix.
                if (ct.Text1.CompareTo(ct.Text2) != 0)
                {
                    if (usertext2 != string.Empty)
                        sId = usertext2;
                    else
                        sId = ct.Text2;

                    item = new ListItem(sId, "2_" + ct.Id);
                    item.Attributes.Add("icon", ct.Icon);
                    RelType.Items.Add(item);
                }
            }
            #endregion
            #region second asset
            // create second asset selection boxes
            CITypeLabel.Text = tb.GetTextByOriginalId(13295, languageref); 
            // asset type
            List<IdNameStrValueItem> ciTypes = ServerMethods.GetCITypes(user);
            if (ciTypes.Count > 0)
            {
                // Each item's value field holds its icon file name and its id holds the type
                // number; the numbers drive the switch in SearchButton_Click and the type 2
                // (managed object) checks.
                CITypeImg.Src = IMG_PATH + ciTypes[0].value;
            }
            else
            {
                CITypeImg.Src = IMG_PATH + WMImage.I_EMPTY_16;
            }
            foreach (IdNameStrValueItem ctype in ciTypes)
            {
                item = new ListItem();
                item.Value = ctype.id.ToString();
                item.Text = ctype.name;
                item.Attributes.Add("icon", ctype.value);
                CIType2.Items.Add(item);
            }
            CIType2.SelectedIndex = 0;
            CIType2.Attributes.Add("onChange", "ciTypeChanged();");

            // search node
            SearchImg.Src = IMG_PATH + WMImage.I_SEARCH;
            SearchedNodeLabel.Text = tb.GetTextByOriginalId(80, languageref);
            SearchButton.Text = tb.GetTextByOriginalId(1, languageref);
            // asset (node)
            InitDropDownList(CISelect, tb.GetTextByOriginalId(12778, languageref));
            // managed object
            InitDropDownList(MOSelect, tb.GetTextByOriginalId(12146, languageref));
            // Add button
            AddButton.Text = tb.GetTextByOriginalId(9866, languageref);
            #endregion

            #region relations
            CIRelListImg.Src = IMG_PATH + WMImage.I_RELATION_16;
            RelOutputLabel.Text = tb.GetTextByOriginalId(12859, languageref) + ":";
            // These column keys must match the RelatedCI property names, or the bound cells stay
            // empty.
            Grid1.Levels[0].Columns["CIName1"].HeadingText = tb.GetTextByOriginalId(12778, languageref); // Node
            Grid1.Levels[0].Columns["RelTypeText"].HeadingText = tb.GetTextByOriginalId(12934, languageref); // Relation Type
            Grid1.Levels[0].Columns["CIName2"].HeadingText = tb.GetTextByOriginalId(12865, languageref); // Related Node

            SetGridProperties();
            // load grid data
            CIRelationFactory fac = new CIRelationFactory();
            List<CIRelation> rels = fac.GetRelations4CI(ciId, ciType);
      
            if (rels.Count > 0)
            {
                ArrayList relCIs = new ArrayList();
                CIRelationtype ctype;
                foreach (CIRelation rel in rels)
                {
                    // The relation type is fetched once per relation to obtain its texts and id.
                    ctype = (CIRelationtype)ctFac.Get(rel.Cirelationtyperef);
                    RelatedCI ci = new RelatedCI();
                    ci.RelId = rel.Id.ToString();
                    // The first column always shows the page asset, whichever end of the stored
                    // relation it is.
                    ci.CIName1 = this.CIName1.Text;

                    usertext1 = "";
                    usertext2 = "";
                
                    ctFac.GetUserTexts(ctype.Id, out usertext1, out usertext2, user.Languageref);

                    // If the page asset is the stored first end, the row shows Text1 and the other
                    // end is CIRef2; otherwise it shows Text2 and the other end is CIRef1. For
                    // example, with CIRef1=5/CIType1=1 and CIRef2=9/CIType2=3 viewed from asset 9
                    // of type 3, the else branch gives CIId2 "5" and CIType2 "1".
                    if (ciId == rel.CIRef1 && ciType == rel.CIType1)
                    {
                        if (usertext1 != string.Empty)
                            ci.RelTypeText = usertext1;
                        else
                            ci.RelTypeText = ctype.Text1;

                        ci.CIId2 = rel.CIRef2.ToString();
                        ci.CIType2 = rel.CIType2.ToString();
                    }
                    else
                    {
                        if (usertext2 != string.Empty)
                            ci.RelTypeText = usertext2;
                        else
                            ci.RelTypeText = ctype.Text2;

                        ci.CIId2 = rel.CIRef1.ToString();
                        ci.CIType2 = rel.CIType1.ToString();
                    }
                    // The other end's id and type are parsed back to int only to look up its
                    // display name.
                    int id2 = Convert.ToInt32(ci.CIId2);
                    int type2 = Convert.ToInt32(ci.CIType2);
                    ci.CIName2 = SharedBuffer.GetCIOutputName(id2, type2, user);
                    relCIs.Add(ci);
                }
                Grid1.Visible = true;
                Grid1.DataSource = relCIs;
                Grid1.DataBind();
            }
            else
            {
                // The grid stays hidden while there are no relations; AddButton_Click shows it
                // again, and the client deleteRow hides it when the last row goes.
                Grid1.Visible = false;
            }
            #endregion
        }
    }

    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);

        if (!IsPostBack)
        {
            // The key check stops a second registration of the same block within one request.
            if (!Page.ClientScript.IsClientScriptBlockRegistered("CIRelConfigScript"))
            {
                StringBuilder sb = new StringBuilder();

                sb.AppendLine("");
                // The grid calls this before a delete; it cancels the delete unless the user
                // confirms the localized prompt (text 52).
                sb.AppendLine("function beforeDelete(sender, eventArgs) {");
                sb.AppendLine("if(!confirm(\"" + TextBuffer.Instance.GetTextByOriginalId(52, UserData.Languageref) + "\"))");
                sb.AppendLine("eventArgs.set_cancel(true);");
                sb.AppendLine("}");
                sb.AppendLine("");

                // Removes the row on the client and hides the grid once the row count reaches
                // zero. With AutoPostBackOnDelete set in SetGridProperties, the delete then posts
                // back to Grid1_DeleteCommand.
                sb.AppendLine("function deleteRow(rowId) {");
                sb.AppendLine("Grid1.deleteItem(Grid1.getItemFromClientId(rowId));");
                sb.AppendLine("if(Grid1.get_table().getRowCount() == 0)");
                sb.AppendLine("Grid1.set_visible(false);");
                sb.AppendLine("}");
                sb.AppendLine("");

                // Reads the custom "icon" attribute that OnLoad put on each option and points the
                // image at the relation icon folder, matching REL_IMG_PATH.
                sb.AppendLine("function relTypeChanged() {");
                sb.AppendLine("var el = document.getElementById(\"RelType\");");
                sb.AppendLine("var icon = el.options[el.selectedIndex].icon;");
                sb.AppendLine("el = document.getElementById(\"RelTypeImg\");");
                sb.AppendLine("el.src = \"../img/relation/\" + icon;");
                sb.AppendLine("}");
                sb.AppendLine("");

                // Does the same for the asset type list, using the plain image folder as CITypeImg
                // does in OnLoad.
                sb.AppendLine("function ciTypeChanged() {");
                sb.AppendLine("var el = document.getElementById(\"CIType2\");");
                sb.AppendLine("var icon = el.options[el.selectedIndex].icon;");
                sb.AppendLine("el = document.getElementById(\"CITypeImg\");");
                sb.AppendLine("el.src = \"../img/\" + icon;");
                sb.AppendLine("}");
                sb.AppendLine("");

                // Returns false, blocking the add, when asset type 2 is chosen and MOSelect still
                // shows its placeholder at index 0; for other types the server checks the choice
                // instead.
                sb.AppendLine("function OnAdd() {");
                sb.AppendLine("var elem = document.getElementById(\"CIType2\");");
                sb.AppendLine("if(elem.options[elem.selectedIndex].value  == 2) {//MO");
                sb.AppendLine("elem = document.getElementById(\"MOSelect\");");
                sb.AppendLine("if(elem.selectedIndex == 0) {");
                sb.AppendLine("alert(\"Please select a Managed Object first!\");");
                sb.AppendLine("return false;");
                sb.AppendLine("}");
                sb.AppendLine("}");
                sb.AppendLine("return true;");
                sb.AppendLine("}");

                Page.ClientScript.RegisterClientScriptBlock(this.GetType(), "CIRelConfigScript", sb.ToString(), true);
            }
        }
    }
    #endregion
    
    #region event handling methods
    /// <summary>
    /// Only for asset type 2 does picking a node matter: it reloads MOSelect with that node's
    /// managed objects. Choosing the placeholder again while MO entries are listed just resets
    /// MOSelect to its disabled placeholder.
    /// </summary>
    private void CISelect_SelectedIndexChanged(object sender, EventArgs e)
    {
        int ciType = Convert.ToInt32(CIType2.SelectedValue);
        if(ciType == 2)
        {
            int languageref = UserData.Languageref;
            TextBuffer tb = TextBuffer.Instance;
            string mandatory = tb.GetTextByOriginalId(12146, languageref); // choose managed object first...
            string s = CISelect.SelectedItem.Value;
            if (s.CompareTo("0") == 0 && MOSelect.Items.Count>1) // default selection
            {
                InitDropDownList(MOSelect, mandatory);
                return;
            }
            
            List<IdNameItem> mos = SharedBuffer.GetMOs4Node(Convert.ToInt32(s), UserData); 
            // The reset leaves MOSelect disabled; it is enabled again only when the node has at
            // least one managed object.
            InitDropDownList(MOSelect, mandatory);
            if(mos.Count > 0)
            {
                MOSelect.Enabled = true;
                ListItem item;
                foreach (IdNameItem moInfo in mos)
                {
                    item = new ListItem(moInfo.name, moInfo.id.ToString());
                    MOSelect.Items.Add(item);
                }
            }
        }
    }

    /// <summary>
    /// Rebuilds CISelect from a name search chosen by asset type, with a type-specific placeholder
    /// label. For type 4 it lists support employees whose names match SearchedName. Type 2 searches
    /// nodes, and the managed object is picked later through CISelect_SelectedIndexChanged. A type
    /// outside 1–7 leaves the results empty and the placeholder text blank.
    /// </summary>
    private void SearchButton_Click(object sender, EventArgs e)
    {
        int languageref = UserData.Languageref;
        TextBuffer tb = TextBuffer.Instance;
        string mandatory = tb.GetTextByOriginalId(12146, languageref); // Please choose a managed object
        int ciType = Convert.ToInt32(CIType2.SelectedValue);
        string mandatory2 = "";
        List<BaseTreeNode> results = new List<BaseTreeNode>();
        ListItem item;
        switch (ciType)
        {
            case 1: // node
                MOSelect.Enabled = false;
                mandatory2 = tb.GetTextByOriginalId(1342, languageref); // Asset (node)
                results = SharedBuffer.GetNodesByName(SearchedName.Text, UserData);
                break;
            case 2: // MO
                MOSelect.Enabled = true;
                mandatory2 = tb.GetTextByOriginalId(1342, languageref); // Asset (node)
                // Earlier managed objects belong to the previous node choice, so the list is
                // cleared before the new search.
                if(MOSelect.Items.Count > 1)
                    InitDropDownList(MOSelect, tb.GetTextByOriginalId(12146, languageref)); // Please choose a managed object
                results = SharedBuffer.GetNodesByName(SearchedName.Text, UserData);
                break;
            case 3: 
                MOSelect.Enabled = false;
                mandatory2 = tb.GetTextByOriginalId(7, languageref); // Supporting Service
                results = SharedBuffer.GetGroupsByName(SearchedName.Text, true, true, UserData);
                break;
            case 4: 
                MOSelect.Enabled = false;
                mandatory2 = tb.GetTextByOriginalId(161, languageref); // Support Person
                results = SharedBuffer.GetSupportEmployeesByName(SearchedName.Text, UserData);
                break;
            case 5: 
                MOSelect.Enabled = false;
                mandatory2 = tb.GetTextByOriginalId(9671, languageref); // Support Team
                results = SharedBuffer.GetSupportEmployeeGroupsByName(SearchedName.Text, UserData);
                break;
            case 6:
                MOSelect.Enabled = false;
                mandatory2 = tb.GetTextByOriginalId(675, languageref); // User
                results = SharedBuffer.GetUsersByName(SearchedName.Text, UserData);
                break;
            case 7: 
                MOSelect.Enabled = false;
                mandatory2 = tb.GetTextByOriginalId(10191, languageref); // User Group
                results = SharedBuffer.GetUserGroupsByName(SearchedName.Text, UserData);
                break;
        }
        // After the reset, CISelect stays disabled with only its placeholder unless the search
        // found something.
        InitDropDownList(CISelect, mandatory2);
        if (results.Count > 0)
        {
            CISelect.Enabled = true;
           
            foreach (BaseTreeNode node in results)
            {
                item = new ListItem(node.Name, node.Id.ToString());
                CISelect.Items.Add(item);
            }
            // A new node list drops the old node selection, so any managed objects listed for it
            // are cleared.
            if (MOSelect.Items.Count > 1)
                InitDropDownList(MOSelect, tb.GetTextByOriginalId(12146, languageref)); // Please choose a managed object
        }
    }

    /// <summary>
    /// Creates a relation from the current selections. For type 2 the stored id is the managed
    /// object's id, taken from MOSelect, and its placeholder is checked only by the client OnAdd.
    /// For other types the placeholder raises an exception with the localized "select first" text.
    /// </summary>
    private void AddButton_Click(object sender, EventArgs e)
    {
        int languageref = UserData.Languageref;
        TextBuffer tb = TextBuffer.Instance;
        int ciType = Convert.ToInt32(CIType2.SelectedValue);
        string ciId2;
        if (ciType == 2)
        {
            ciId2 = MOSelect.SelectedValue;
        }
        else
        {
            ciId2 = CISelect.SelectedValue;
            if (ciId2.CompareTo("0") == 0)
                throw new Exception(tb.GetTextByOriginalId(12862, languageref)); // Please select a Node first...
        }
        // The grid may still be hidden from OnLoad or deleteRow, so it is shown before the new row
        // is added.
        if (!Grid1.Visible)
            Grid1.Visible = true;

        string ciName1 = this.CIName1.Text;
        string relTypeText = RelType.SelectedItem.Text;
        string ciName2 = CISelect.SelectedItem.Text;
        if(ciType == 2)
        {
            // A managed object row is labelled with node and object, for example "srv1 / disk".
            ciName2 += " / " + MOSelect.SelectedItem.Text;
        }

        RelatedCI ci = new RelatedCI(ciId2, CIType2.SelectedValue, ciName1, relTypeText, ciName2);
        // If saving fails, the error is logged and a localized message is sent, and no grid row is
        // added.
        try
        {
            ci.RelId = SaveRelation(ci).ToString();

            // The row is built from ci at grid level 0 and carries the real RelId, so it can be
            // deleted straight away.
            GridItem item = new GridItem(Grid1, 0, ci);
            Grid1.Items.Add(item);
        }
        catch (Exception ex)
        {
            Logger.Log.Error("Error in saving relation: ", ex);
            SendError(tb.GetTextByOriginalId(12863, languageref)); // Creating relation failed
        }
    }

    /// <summary>
    /// Deletion is soft: the relation is loaded by the row's RelId, flagged Deleted, stamped with
    /// the current user and updated, so it is not removed from storage.
    /// </summary>
    private void Grid1_DeleteCommand(object sender, GridItemEventArgs e)
    {
        int relId = Convert.ToInt32(e.Item["RelId"]);
        CIRelation rel = (CIRelation)(new CIRelationFactory().Get(relId));
        rel.Deleted = true;
        rel.Userref = UserData.Id;
        rel.Update(new CIRelationFactory());
    }
    #endregion

    #region helper methods
    /// <summary>
    /// Resets a list to a single placeholder whose value is NO_ID and disables it; callers enable
    /// it again when they add real items.
    /// </summary>
    private void InitDropDownList(DropDownList ddl, string text)
    {
        ddl.Items.Clear();
        ListItem item = new ListItem(text, NO_ID);
        ddl.Items.Add(item);
        ddl.Enabled = false;
    }
    
    /// <summary>
    /// Builds and inserts a relation from the selected type and direction, then returns the Id the
    /// relation holds after Insert. For "2_7", Substring(2) gives type 7, and StartsWith("1") is
    /// false, so the other asset becomes CIRef1/CIType1 and the page asset CIRef2/CIType2.
    /// </summary>
    private int SaveRelation(RelatedCI ci)
    {
        CIRelation rel = new CIRelation();
        rel.Cirelationtyperef = Convert.ToInt32(RelType.SelectedValue.Substring(2));
        rel.Deleted = false;
        if (RelType.SelectedValue.StartsWith("1"))
        {
            rel.CIRef1 = Convert.ToInt32(CIId1.Value);
            rel.CIType1 = Convert.ToInt32(CIType1.Value);
            rel.CIRef2 = Convert.ToInt32(ci.CIId2);
            rel.CIType2 = Convert.ToInt32(ci.CIType2);
        }
        else
        {
            rel.CIRef1 = Convert.ToInt32(ci.CIId2);
            rel.CIType1 = Convert.ToInt32(ci.CIType2);
            rel.CIRef2 = Convert.ToInt32(CIId1.Value);
            rel.CIType2 = Convert.ToInt32(CIType1.Value);
        }
        rel.Source = 2; // CWWEB

        rel.Userref = UserData.Id;
        rel.Insert(new CIRelationFactory());
        return rel.Id;
    }

    /// <summary>
    /// Applies the shared list settings from the base page first, then overrides them for this
    /// grid: read-only, paged, posting back on delete, without a header and at full width.
    /// </summary>
    private void SetGridProperties()
    {
        #region grid property values
        SetCommonListProperties(Grid1);

        Grid1.AllowEditing = false;
        Grid1.AllowPaging = true;
        Grid1.AutoPostBackOnDelete = true;
        Grid1.CellSpacing = 0;
        Grid1.EditOnClickSelectedItem = false;
        Grid1.ShowHeader = false;
        Grid1.Width = new Unit(100, UnitType.Percentage);
        #endregion

        #region grid level property values
        GridLevel level0 = Grid1.Levels[0];
        SetCommonGridLevelProperties(level0);
        #endregion
    }
    #endregion
}
