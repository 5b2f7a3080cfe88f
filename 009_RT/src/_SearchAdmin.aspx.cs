/*
 * Runs an ASP.NET administration page for saved property searches: it lists the current user's
 * searches, loads one into an edit mask, lets the user build a list of conditions, and stores,
 * updates or deletes searches through PropertySearchDataFactory. Conditions are carried between
 * postbacks in HiddenCondition as one string, each condition being seven fields joined by
 * ELEM_SPLITTER and closed by COND_SPLITTER, while CondFieldLabel holds the readable text.
 * OnAddCondition and OnClearLast edit that string, FillSearchMask builds it from a stored search,
 * and SetSearchCondition parses it back into PropertySearch objects on save. Three static page
 * methods feed the cascading dropdowns for managed object type, property and unit. Client script
 * registered on the first request checks input before the buttons post back.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.Services;
using System.Web.Script.Services;
using System.Text;
using AjaxControlToolkit;
using RT.Web.Controls;
using TELVAVEL.WMDL;
using Parameter = TELVAVEL.WMDL.Parameter;
using static TELVAVEL.WMDL.Logger;


public partial class _SearchAdmin : RTPage
{

    #region Constants

    /// <summary>
    /// Closes every condition in the hidden condition string, so a string with n conditions ends
    /// with this marker n times; it is also written into the client script.
    /// </summary>
    public const string COND_SPLITTER = "~~~";
    /// <summary>
    /// Separates the seven fields inside one condition, in this order: term operator, managed
    /// object type, property, property operator, value, unit, source.
    /// </summary>
    public const string ELEM_SPLITTER = "~#~";
    public const int DefaultSource = -1;
    /// <summary>
    /// CSS class that marks the list item of the user's default search in SearchSelect.
    /// </summary>
    public const string DEFAULT_ITEM_STYLE = "DefaultListItem";

    #endregion Constants

    /// <summary>
    /// Created only when process is true; every TimeStamp call below checks process first, so the
    /// field is never touched otherwise.
    /// </summary>
    private Processing processing;
    private bool process;

    #region Events

    /// <summary>
    /// Handlers are attached in OnInit so they exist before postback events are raised, which
    /// happens after OnLoad.
    /// </summary>
    protected override void OnInit(EventArgs e)
    {
        SaveButton.Click += OnSave;
        DeleteButton.Click += OnDelete;
        SearchSelect.SelectedIndexChanged += OnSearchSelected;
        ClearButton.Click += OnClear;
        AddCondButton.Click += OnAddCondition;
        ClearLastButton.Click += OnClearLast;
        ClearAllButton.Click += OnClearAll;
        base.OnInit(e);
    }

    /// <summary>
    /// The processing flag is read on every request, but texts, styles, the privilege check and
    /// list filling happen only on the first request; postbacks rely on view state for all of that.
    /// </summary>
    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);
        User user = UserData;

        // determine if process tracking is desired by the user
        process = (user.GetParameter(Parameter.SYS_PROCESSINGTIME).CompareTo("1") == 0);
        if (process)
        {
            // Tracking is on only when the user's parameter equals exactly "1".
            processing = new Processing("_Overview", "OnLoad", "Load Page", user);
        }

        if (!Page.IsPostBack)
        {
            int language = UserData.Languageref;
            TextBuffer textBuffer = TextBuffer.Instance;
            Title = textBuffer.GetTextByOriginalId(12960, language);

            AddStylesheet("../style/baseStyle.css");
            AddStylesheet("../style/formStyle.css");
            AddStylesheet("../style/calendarStyle.css");
            
            IncludeScript("calendar", "../js/calendar.js");
            IncludeScript("calendar-setup", "../js/calendar-setup.js");
            IncludeScript("calendar-de", "../js/calendar-de.js");

            // check if users may view this form
            bool privilege = user.CheckPrivilege("SC_ASSETINVENTORY", Privilege.Activity.VIEW);
            // Redirect with true ends the response, so an unprivileged user never gets the texts
            // or lists set below.
            if (!privilege)
            {
                Response.Redirect("../common/MissingPrivilege.aspx?" +
                    "privilege=" + Privilege.Name.SC_ASSETINVENTORY +
                    "&activity=" + (int)Privilege.Activity.VIEW, true);
                return;
            }

            // set texts
            PageTitle.InnerHtml = "<img alt=\"\" src=\"../img/" + WMImage.I_SEARCH_ADM_24 + "\" />&nbsp;"
                + Title;

            SearchListHeading.InnerText = textBuffer.GetTextByOriginalId(13039, language);
            DeleteButton.Text = textBuffer.GetTextByOriginalId(6, language);
            // AndOrSelect needs at least two items; OnClearLast relies on item values "0" and "1"
            // showing these two texts.
            AndOrSelect.Items[0].Text = textBuffer.GetTextByOriginalId(12961, language);
            AndOrSelect.Items[1].Text = textBuffer.GetTextByOriginalId(12962, language);
            OperandSelect.Items[0].Text = textBuffer.GetTextByOriginalId(12963, language);
            OperandSelect.Items[1].Text = textBuffer.GetTextByOriginalId(12964, language);
            CalendarButton.Alt = textBuffer.GetTextByOriginalId(476, language);
            AddCondButton.Text = textBuffer.GetTextByOriginalId(12965, language);
            ClearLastButton.Text = textBuffer.GetTextByOriginalId(12966, language);
            ClearAllButton.Text = textBuffer.GetTextByOriginalId(12967, language);
            SearchNameLabel.Text = textBuffer.GetTextByOriginalId(13040, language);
            HostNameLabel.Text = textBuffer.GetTextByOriginalId(329, language);
            DefaultSearchLabel.Text = textBuffer.GetTextByOriginalId(13041, language);
            PublicSearchLabel.Text = textBuffer.GetTextByOriginalId(13042, language);
            SaveButton.Text = textBuffer.GetTextByOriginalId(138, language);
            ClearButton.Text = textBuffer.GetTextByOriginalId(10041, language);
            MOCascadingDropDown.LoadingText = textBuffer.GetTextByOriginalId(12968, language);
            // One loading text is shared by all three cascading dropdowns.
            PropCascadingDropDown.LoadingText = MOCascadingDropDown.LoadingText;
            UnitCascadingDropDown.LoadingText = MOCascadingDropDown.LoadingText;
            UnitCascadingDropDown.PromptText = textBuffer.GetTextByOriginalId(12969, language);

            // init selection list controls
            FillSearchDropDown();
            // FillSearchMask converts the selected value to an int, so it is called only when at
            // least one search is listed.
            if(SearchSelect.Items.Count > 0)
            {
                FillSearchMask();
            }

            //Source
            Type enumType = typeof(Common.Source);
            Array values = Enum.GetValues(enumType);
            // Sorting puts the Source options in ascending numeric order. Each item shows the enum
            // name and carries the integer value, which SetSearchCondition parses back. Index 0 is
            // the lowest value, and ClearCondition resets to it.
            Array.Sort(values);
            foreach(object o in values)
            {
                int id = (int)o;
                ListItem item = new ListItem(o.ToString(), id.ToString());
                SourceSelect.Items.Add(item);
            }
        }
    }

    protected override void OnPreRender(System.EventArgs e)
    {
        base.OnPreRender(e);
        
        // The script is registered only on the first full request; the
        // IsClientScriptBlockRegistered check stops a second registration under the same key.
        if (!Page.IsPostBack && !ScriptManager1.IsInAsyncPostBack)
        {
            if (!Page.ClientScript.IsClientScriptBlockRegistered("SearchAdminScript"))
            {
                StringBuilder buf = new StringBuilder();
                WriteJSFunctions(buf);
                Page.ClientScript.RegisterClientScriptBlock(GetType(), "SearchAdminScript", buf.ToString(), true);
            }
        }
    }

    public override bool HasLicense(out int id)
    {
        // The page is licensed only if the session holds the asset inventory management license;
        // the id comes back through the out parameter.
        return LicenseFactory.HasAssetInventoryManagementLicense(out id, Session);
    }

    #endregion Events

    #region Handling Methods

    /// <summary>
    /// A non-empty Id2Change means a loaded search is being changed, which needs WRITE; an empty
    /// one means a new search, which needs CREATE. Only after a successful change is the mask
    /// cleared and the dropdown refilled, so new names and the default marking show up.
    /// </summary>
    private void OnSave(object sender, EventArgs e)
    {
        if (process) { processing.TimeStamp("begin handling save search button click"); }

        string id2Change = Id2Change.Value;
        bool changed = false;
        if (id2Change != null && id2Change.Length > 0)
        {
            if (HasEditAssetInvPrivilege())
            {
                UpdateSearch(id2Change);
                changed = true;
            }
            else
            {
                // Redirect with true ends the response, so changed stays false and the mask is
                // left alone.
                Response.Redirect("../common/MissingPrivilege.aspx?" +
                    "privilege=" + Privilege.Name.SC_ASSETINVENTORY +
                    "&activity=" + (int)Privilege.Activity.WRITE, true);
            }
        }
        else if (HasInsertAssetInvPrivilege())
        {
            InsertSearch();
            changed = true;
        }
        else
        {
            Response.Redirect("../common/MissingPrivilege.aspx?" +
            "privilege=" + Privilege.Name.SC_ASSETINVENTORY +
            "&activity=" + (int)Privilege.Activity.CREATE, true);
        }

        if (changed)
        {
            ClearSearchMask();
            FillSearchDropDown();
        }
    }

    /// <summary>
    /// Needs WRITE privilege. Deletes the selected search, removes it from the list, clears the
    /// mask, then selects and loads the first remaining search if there is one.
    /// </summary>
    private void OnDelete(object sender, EventArgs e)
    {
        if (process) { processing.TimeStamp("begin handling delete search button click"); }

        if (!HasEditAssetInvPrivilege())
        {
            Response.Redirect("../common/MissingPrivilege.aspx?" +
                "privilege=" + Privilege.Name.SC_ASSETINVENTORY +
                "&activity=" + (int)Privilege.Activity.WRITE, true);
            return;
        }

        try
        {
            string searchId = SearchSelect.SelectedValue;
            PropertySearchDataFactory propertySearchDataFactory = new PropertySearchDataFactory();
            propertySearchDataFactory.DeleteSearch(int.Parse(searchId));
            RemoveSearchFromSelectBox(searchId);
            ClearSearchMask();

            if (SearchSelect.Items.Count > 0)
            {
                SearchSelect.SelectedIndex = 0;
                FillSearchMask();
            }
        }
        catch (Exception ex)
        {
            Log.Error("Failed to delete search!", ex);
            throw new Exception(TextBuffer.Instance.GetTextByOriginalId(
                12970, UserData.Languageref));
        }

        if (process) { processing.TimeStamp("end handling delete search button click"); }
    }

    /// <summary>
    /// Restyles every listed search with one IsDefaultSearch query per item, then loads the newly
    /// selected search into the mask.
    /// </summary>
    private void OnSearchSelected(object sender, EventArgs e)
    {
        if (process) { processing.TimeStamp("begin handling search dropdown select"); }

        Convert.ToInt32(SearchSelect.SelectedValue);
        PropertySearchDataFactory propertySearchDataFactory = new PropertySearchDataFactory();
        SetItemsStyle(propertySearchDataFactory, SearchSelect.Items);
        FillSearchMask();

        if (process) { processing.TimeStamp("end handling search dropdown select"); }
    }

    private void OnClear(object sender, EventArgs e)
    {
        ClearSearchMask();
    }

    /// <summary>
    /// Appends one condition to both the hidden string and the label. For example, connective "0",
    /// object type "5", property "12", operator "1", text "abc", no unit and source "2" add
    /// "0~#~5~#~12~#~1~#~abc~#~-1~#~2~~~". The connective value is stored even for the first
    /// condition, but its text goes into the label only when the label already has content.
    /// </summary>
    private void OnAddCondition(object sender, EventArgs e)
    {
        string text = CondFieldLabel.Text;

        string condition = HiddenCondition.Value;

        // make the AndOr dropdownlist visible
        if (AndOrSelect.CssClass != "")
        {
            AndOrSelect.CssClass = "";
        }

        string andOrText = AndOrSelect.SelectedItem.Text + " ";
        string andOrValue = AndOrSelect.SelectedValue;

        if (text != null && text != string.Empty)
        {
            text += " " + andOrText + " ";
        }

        condition += andOrValue + ELEM_SPLITTER;
        text += MOSelect.SelectedItem.Text + "/";
        condition += MOSelect.SelectedItem.Value + ELEM_SPLITTER;

        text += PropSelect.SelectedItem.Text + " ";
        condition += PropSelect.SelectedItem.Value + ELEM_SPLITTER;

        text += OperandSelect.SelectedItem.Text + " ";
        condition += OperandSelect.SelectedItem.Value + ELEM_SPLITTER;

        text += SearchText.Text;
        condition += SearchText.Text + ELEM_SPLITTER;

        string unitId = UnitSelect.SelectedValue;
        text += UnitSelect.SelectedItem.Text + " ";
        // The unit dropdown's prompt item has an empty value; it is stored as "-1" so the field is
        // never empty.
        if (unitId == string.Empty) unitId = "-1";
        condition += unitId + ELEM_SPLITTER;

        text += "(" + SourceSelect.SelectedItem.Text + ")";
        condition += SourceSelect.SelectedItem.Value + COND_SPLITTER;

        CondFieldLabel.Text = text;
        HiddenCondition.Value = condition;
    }

    /// <summary>
    /// Removes the last condition. For "A~~~B~~~" the trailing marker is stripped, the split gives
    /// A and B, and the hidden value becomes "A~~~". The label is then cut at the last occurrence
    /// of the connective text of the removed condition. With only one condition left, everything is
    /// reset.
    /// </summary>
    private void OnClearLast(object sender, EventArgs e)
    {
        string condition = HiddenCondition.Value;

        if (condition.Length > 0)
        {
            // remove the last separator if exists
            if (condition.EndsWith(COND_SPLITTER))
            {
                condition = condition.Substring(0, condition.Length - COND_SPLITTER.Length);
            }
            string[] condSplitter = { COND_SPLITTER };
            string[] elements = condition.Split(condSplitter, StringSplitOptions.None);
            if (elements.Length > 1)
            {
                condition = "";
                int i = 0;
                // After the loop i equals elements.Length - 1, so elements[i] below is the removed
                // last condition.
                for (; i < elements.Length - 1; i++)
                {
                    condition += elements[i] + COND_SPLITTER;
                }

                // remove the last separator if exists
                if (condition != string.Empty && condition.EndsWith(COND_SPLITTER))
                {
                    condition = condition.Substring(0, condition.Length - COND_SPLITTER.Length);
                }

                // The closing marker is added back so the next OnAddCondition appends a
                // well-formed condition.
                HiddenCondition.Value = condition + COND_SPLITTER;

                string lastElement = elements[i];
                int index = condition.IndexOf(ELEM_SPLITTER);
                string op = lastElement.Substring(0, index);
                // Values "0" and "1" map to the same localized texts OnLoad gave AndOrSelect,
                // which are the words OnAddCondition wrote into the label. Any other value throws
                // a localized exception.
                if (op.CompareTo("0") == 0)
                {
                    op = TextBuffer.Instance.GetTextByOriginalId(
                        12961, UserData.Languageref);
                }
                else if (op.CompareTo("1") == 0)
                {
                    op = TextBuffer.Instance.GetTextByOriginalId(
                        12962, UserData.Languageref);
                }
                else
                {
                    throw new Exception(TextBuffer.Instance.GetTextByOriginalId(
                        12946, UserData.Languageref));
                }
                int opIndex = CondFieldLabel.Text.LastIndexOf(op);
                CondFieldLabel.Text = CondFieldLabel.Text.Substring(0, opIndex);
            }
            else
            {
                ClearCondition();
            }
        }
    }

    private void OnClearAll(object sender, EventArgs e)
    {
        ClearCondition();
    }

    #endregion Handling Methods

    #region Other Methods

    /// <summary>
    /// Resets the hidden string, the label and every input of the condition editor to its first or
    /// empty entry, and hides the connective dropdown again.
    /// </summary>
    private void ClearCondition()
    {
        HiddenCondition.Value = "";
        CondFieldLabel.Text = "";
        AndOrSelect.SelectedIndex = 0;

        // make the AndOr dropdownlist invisible
        if (AndOrSelect.CssClass == "")
        {
            AndOrSelect.CssClass = "invisible";
        }

        MOCascadingDropDown.SelectedValue = null;
        PropCascadingDropDown.SelectedValue = null;
        OperandSelect.SelectedIndex = 0;
        SearchText.Text = "";
        UnitCascadingDropDown.SelectedValue = null;
        SourceSelect.SelectedIndex = 0;
    }

    private void RemoveSearchFromSelectBox(string value)
    {
        // Finds the list item by its search id value.
        ListItem item = SearchSelect.Items.FindByValue(value);
        SearchSelect.Items.Remove(item);
    }

    /// <summary>
    /// Also empties Id2Change, so the next save inserts a new search instead of updating one.
    /// </summary>
    private void ClearSearchMask()
    {
        ClearCondition();
        Id2Change.Value = "";
        HostName.Text = "";
        SearchName.Text = "";
        DefaultSearch.Checked = false;
        PublicSearch.Checked = false;
        SearchMaskTitle.Text = TextBuffer.Instance.GetTextByOriginalId(
            12971, UserData.Languageref);
    }

    /// <summary>
    /// Rebuilds SearchSelect from the user's search list, each item showing the name and carrying
    /// the id. Only the item whose id matches the user's default search gets the default style.
    /// </summary>
    private List<IdNameIntValueItem> FillSearchDropDown()
    {
        SearchSelect.Items.Clear();
        User user = UserData;
        int defaultSearchId;
        PropertySearchDataFactory propertySearchDataFactory = new PropertySearchDataFactory();
        propertySearchDataFactory.GetDefaultSearch(user.Userdataref, out defaultSearchId);
        List<IdNameIntValueItem> list = propertySearchDataFactory.GetSearchList(user.Userdataref);
        foreach (IdNameIntValueItem idNameIntValueItem in list)
        {
            int id = idNameIntValueItem.id;
            ListItem listItem = new ListItem(idNameIntValueItem.name, id.ToString());
            SearchSelect.Items.Add(listItem);
            if (id == defaultSearchId)
            {
                SetItemStyle(listItem, true);
            }
        }

        return list;
    }

    /// <summary>
    /// Loads the selected search. Id2Change is set so a later save updates this search. The
    /// conditions are serialized in the same seven-field format OnAddCondition writes, so an
    /// unchanged save parses back to the same values. The label shows the stored OutputText. The
    /// last condition fills the editor controls.
    /// </summary>
    private void FillSearchMask()
    {
        Id2Change.Value = SearchSelect.SelectedValue;
        int id = Convert.ToInt32(SearchSelect.SelectedValue);
        PropertySearchDataFactory srchFactory = new PropertySearchDataFactory();
        PropertySearchData srchData = srchFactory.GetSearch(id);
        PropertySearch[] conditions = srchData.Condition;
        string inputHidden = "";
        foreach (PropertySearch psearch in conditions)
        {
            inputHidden += ((int)psearch.TermOperator).ToString();
            inputHidden += ELEM_SPLITTER;
            inputHidden += psearch.ManagedObjectType.ToString();
            inputHidden += ELEM_SPLITTER;
            inputHidden += psearch.PropertyRef.ToString();
            inputHidden += ELEM_SPLITTER;
            inputHidden += ((int)psearch.PropertyOperator).ToString();
            inputHidden += ELEM_SPLITTER;
            inputHidden += psearch.Value;
            inputHidden += ELEM_SPLITTER;
            inputHidden += psearch.Unit.ToString();
            inputHidden += ELEM_SPLITTER;
            inputHidden += ((int)psearch.Source).ToString();
            inputHidden += COND_SPLITTER;
        }

        HiddenCondition.Value = inputHidden;
        CondFieldLabel.Text = srchData.OutputText;
        HostName.Text = srchData.NodeName;
        SearchName.Text = srchData.Name;
        DefaultSearch.Checked = srchData.IsDefault;
        PublicSearch.Checked = srchData.IsPublic;
        SearchMaskTitle.Text = "Change Search " + SearchName.Text;
        // With no stored conditions, the connective dropdown stays hidden, as it is for a fresh
        // mask.
        if (conditions.Length > 0)
        {
            // make the AndOr dropdownlist visible
            AndOrSelect.CssClass = "";

            PropertySearch psearch = conditions[conditions.Length - 1];
            AndOrSelect.SelectedValue = ((int)psearch.TermOperator).ToString();
            MOCascadingDropDown.SelectedValue = psearch.ManagedObjectType.ToString();
            PropCascadingDropDown.SelectedValue = psearch.PropertyRef.ToString();
            OperandSelect.SelectedValue = ((int)psearch.PropertyOperator).ToString();
            SearchText.Text = psearch.Value;
            UnitCascadingDropDown.SelectedValue = psearch.Unit.ToString();
            SourceSelect.SelectedValue = ((int)psearch.Source).ToString();
        }
        else
        {
            // make the AndOr dropdownlist invisible
            AndOrSelect.CssClass = "invisible";
        }
    }

    /// <summary>
    /// Rejects with ArgumentException an id that is not among the listed searches. Builds a full
    /// PropertySearchData from the mask and saves it with Update; the selected item's style follows
    /// the new default flag.
    /// </summary>
    private void UpdateSearch(string id2Change)
    {
        // only searches offered in the search list can be changed
        if (SearchSelect.Items.FindByValue(id2Change) == null)
        {
            throw new ArgumentException("Unknown search id.", "id2Change");
        }

        PropertySearchData search = new PropertySearchData();
        search.Id = Convert.ToInt32(id2Change);
        search.Userdataref = UserData.Userdataref;
        search.Name = SearchName.Text;
        if (PublicSearch.Checked)
        {
            search.IsPublic = true;
        }
        else
        {
            search.IsPublic = false;
        }
        // An empty host name is stored as "*".
        search.NodeName = HostName.Text == string.Empty ? "*" : HostName.Text;
        search.IsDefault = DefaultSearch.Checked;

        SetSearchCondition(search.Id, search);

        new PropertySearchDataFactory().Update(search);

        SetItemStyle(SearchSelect.SelectedItem, search.IsDefault);
    }

    /// <summary>
    /// CreateSearch runs first to get the new id, because each parsed condition refers to its
    /// search through PropertySearchFilterRef. Insert then stores the complete data.
    /// </summary>
    private void InsertSearch()
    {
        int id;
        PropertySearchData search = new PropertySearchData();
        search.Userdataref = UserData.Userdataref;
        search.Name = SearchName.Text;
        if (PublicSearch.Checked)
        {
            search.IsPublic = true;
        }
        else
        {
            search.IsPublic = false;
        }

        PropertySearchDataFactory propertySearchDataFactory = new PropertySearchDataFactory();
        id = propertySearchDataFactory.CreateSearch(search.Name, search.Userdataref);
        search.Id = id;
        
        search.NodeName = HostName.Text == string.Empty ? "*" : HostName.Text;
        search.IsDefault = DefaultSearch.Checked;

        SetSearchCondition(id, search);

        propertySearchDataFactory.Insert(search);
    }

    /// <summary>
    /// Parses HiddenCondition into PropertySearch objects. Empty segments are skipped. Each segment
    /// needs all seven fields, and the numeric ones must parse as integers, or an exception ends
    /// the save. For "0~#~5~#~12~#~1~#~abc~#~-1~#~2" it sets term operator 0, object type 5,
    /// property 12, operator 1, value "abc", unit -1 and source 2. When the hidden string is empty,
    /// Condition is not assigned.
    /// </summary>
    private void SetSearchCondition(int searchId, PropertySearchData propertySearchData)
    {
        string inputHidden = HiddenCondition.Value;

        if (inputHidden != string.Empty)
        {
            if (inputHidden.EndsWith(COND_SPLITTER))
            {
                // Three is the length of COND_SPLITTER; only the final marker is cut.
                inputHidden = inputHidden.Substring(0, (inputHidden.Length - 3));
            }
            string[] condSplitter = { COND_SPLITTER };
            string[] conditions = inputHidden.Split(condSplitter, StringSplitOptions.None);
            List<PropertySearch> searchConds = new List<PropertySearch>();
            string[] elemSplitter = { ELEM_SPLITTER };
            PropertySearch psearch = null;
            foreach (string s in conditions)
            {
                if (s != string.Empty)
                {
                    psearch = new PropertySearch();
                    searchConds.Add(psearch);

                    psearch.PropertySearchFilterRef = searchId;
                    string[] values = s.Split(elemSplitter, StringSplitOptions.None);
                    psearch.TermOperator = (Common.TermOperator)int.Parse(values[0]);
                    psearch.ManagedObjectType = int.Parse(values[1]);
                    psearch.PropertyRef = int.Parse(values[2]);
                    psearch.PropertyOperator = (Common.PropertyOperator)int.Parse(values[3]);
                    psearch.Value = values[4];
                    // An empty unit field becomes 0. Strings built by OnAddCondition carry "-1"
                    // instead of an empty unit.
                    if (values[5] != string.Empty)
                    {
                        psearch.Unit = int.Parse(values[5]);
                    }
                    else
                    {
                        psearch.Unit = 0;
                    }
                    psearch.Source = (Common.Source)int.Parse(values[6]);
                    // Every condition gets the whole label text, not only its own part.
                    psearch.Text = CondFieldLabel.Text;
                }
            }

            propertySearchData.Condition = searchConds.ToArray();
        }
    }

    /// <summary>
    /// Calls IsDefaultSearch once per item; every item value must be an integer search id.
    /// </summary>
    public static void SetItemsStyle(PropertySearchDataFactory propertySearchDataFactory, ListItemCollection items)
    {
        foreach (ListItem item in items)
        {
            int id = Convert.ToInt32(item.Value);
            SetItemStyle(item, propertySearchDataFactory.IsDefaultSearch(id));
        }
    }

    /// <summary>
    /// Sets the default class or clears the class, so calling it again also removes an earlier
    /// marking.
    /// </summary>
    private static void SetItemStyle(ListItem item, bool isDefault)
    {
        if (isDefault)
        {
            item.Attributes["class"] = DEFAULT_ITEM_STYLE;
        }
        else
        {
            item.Attributes["class"] = "";
        }
    }

    /// <summary>
    /// Emits the page's client functions. calendarOK replaces DD, MM and YYYY in the user's date
    /// format with a zero-padded day, a zero-padded month and a four-digit year: day 5 of month 3
    /// with "DD.MM.YYYY" gives "05.03.&lt;year&gt;". onAddCondition blocks the postback unless an
    /// object type and a property beyond the first entry are chosen, and asks for confirmation when
    /// the search text is empty. onSave requires a name and asks for confirmation. onDelete needs
    /// at least one listed search.
    /// </summary>
    private void WriteJSFunctions(StringBuilder sb)
    {
        int language = UserData.Languageref;
        TextBuffer textBuffer = TextBuffer.Instance;
        string dateFormat = ServerMethods.GetDateFormat(UserData);

        // The splitters are passed to the client so script there can use the same condition
        // format.
        sb.AppendLine("var condSplitter = \"" + COND_SPLITTER + "\";");
        sb.AppendLine("var elemSplitter = \"" + ELEM_SPLITTER + "\";");
        sb.AppendLine("");
        sb.AppendLine("function setupCalendar() {");
        sb.AppendLine("Calendar.setup({" +
            "inputField:\"" + SearchText.ID + "\", " +
            "ifFormat:\"" + dateFormat + "\", " +
            "button:\"CalendarButton\", " +
            "align:\"Tl\", " +
            "singleClick:true, " +
            "firstDay:1});");
        sb.AppendLine("}");
        sb.AppendLine("");
        sb.AppendLine("function calendarOK() {");
        sb.AppendLine("var date = Calendar1.getSelectedDate();");
        sb.AppendLine("var n = date.getDate();");
        sb.AppendLine("var tmp = n.toString();");
        sb.AppendLine("if(n < 10)");
        sb.AppendLine("tmp = \"0\"+ tmp;");
        sb.AppendLine("var dateFormat = \"" + dateFormat + "\";");
        sb.AppendLine("dateFormat = dateFormat.replace(\"DD\", tmp);");
        sb.AppendLine("n = date.getMonth() + 1;");
        sb.AppendLine("tmp = n.toString();");
        sb.AppendLine("if(n < 10)");
        sb.AppendLine("tmp = \"0\"+tmp;");
        sb.AppendLine("dateFormat = dateFormat.replace(\"MM\", tmp);");
        sb.AppendLine("tmp = date.getFullYear().toString();");
        sb.AppendLine("dateFormat = dateFormat.replace(\"YYYY\", tmp);");
        sb.AppendLine("document.getElementById(\"" + SearchText.ID + "\").value = dateFormat;");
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
        sb.AppendLine("function onAddCondition() {");
        sb.AppendLine("if(document.getElementById(\"" + MOSelect.ID + "\").selectedIndex == 0) {");
        sb.AppendLine("alert(\"" + textBuffer.GetTextByOriginalId(
            12954, language) + "\");");
        sb.AppendLine("return false;");
        sb.AppendLine("}");
        sb.AppendLine("if(document.getElementById(\"" + PropSelect.ID + "\").selectedIndex == 0) {");
        sb.AppendLine("alert(\"" + textBuffer.GetTextByOriginalId(
            12955, language) + "\");");
        sb.AppendLine("return false;");
        sb.AppendLine("}");
        sb.AppendLine("var elem = document.getElementById(\"" + SearchText.ID + "\");");
        sb.AppendLine("var text = elem.value;");
        sb.AppendLine("var goOn = false;");
        sb.AppendLine("if(text == \"\")");
        sb.AppendLine("goOn = confirm(\"" + textBuffer.GetTextByOriginalId(12956, language) + "\");");
        sb.AppendLine("if(text != \"\" || goOn)");
        sb.AppendLine("return true;");
        sb.AppendLine("return false;");
        sb.AppendLine("}//onAddCondition");
        sb.AppendLine("");
        sb.AppendLine("function onSave() {");
        sb.AppendLine("var searchName = document.getElementById(\"" + SearchName.ID + "\").value;");
        sb.AppendLine("if(searchName == \"\") {");
        sb.AppendLine("alert(\"" + textBuffer.GetTextByOriginalId(12973, language) + "\");");
        sb.AppendLine("return false;");
        sb.AppendLine("} else {");
        sb.AppendLine("return confirm(\"" + textBuffer.GetTextByOriginalId(12974, language) + "\");");
        sb.AppendLine("}");
        sb.AppendLine("}//onSave");
        sb.AppendLine("");
        sb.AppendLine("function onDelete() {");
        sb.AppendLine("var searchCount = document.getElementById(\"" + SearchSelect.ID + "\").options.length;");
        sb.AppendLine("if(searchCount == 0) {");
        sb.AppendLine("alert(\"" + textBuffer.GetTextByOriginalId(12975, language) + "\");");
        sb.AppendLine("return false;");
        sb.AppendLine("}");
        sb.AppendLine("return confirm(\"" + textBuffer.GetTextByOriginalId(12976, language) + "\");");
        sb.AppendLine("}//onDelete");
    }

    #endregion Other Methods

    #region Data

    /// <summary>
    /// Page method for the object type dropdown; it ignores both arguments and lists the managed
    /// object types for hosts as name and id pairs.
    /// </summary>
    [WebMethod]
    [ScriptMethod]
    public static CascadingDropDownNameValue[] GetMOs(string knownCategoryValues, string category)
    {
        List<IdNameStrValueItem> resultList = Common.GetAllManagedObjectTypes((int)Common.ManagedObject.Host);
        CascadingDropDownNameValue[] result = new CascadingDropDownNameValue[resultList.Count];
        int i = 0;
        foreach (IdNameStrValueItem item in resultList)
        {
            result[i++] = new CascadingDropDownNameValue(item.name, item.id.ToString());
        }

        return result;
    }

    [WebMethod]
    [ScriptMethod]
    public static CascadingDropDownNameValue[] GetMOProperties(string knownCategoryValues, string category)
    {
        // The toolkit sends the parent selections as "category:value;" pairs. The "ManagedObject"
        // key must match the category name the parent dropdown sends; a missing key makes
        // Convert.ToInt32 return 0.
        StringDictionary dict = CascadingDropDown.ParseKnownCategoryValuesString(knownCategoryValues);
        string moStr = dict["ManagedObject"];
        int mo = Convert.ToInt32(dict["ManagedObject"]);
        List<IdNameItem> resultList = Common.GetManagedObjectPropertyData(mo, (int)Common.ManagedObject.Host);
        CascadingDropDownNameValue[] result = new CascadingDropDownNameValue[resultList.Count];
        int i = 0;
        foreach (IdNameItem item in resultList)
        {
            result[i++] = new CascadingDropDownNameValue(item.name, item.id.ToString());
        }

        return result;
    }

    /// <summary>
    /// Needs both the "ManagedObject" and "Property" selections from the parent dropdowns, and
    /// returns the units of that property for that object type.
    /// </summary>
    [WebMethod]
    [ScriptMethod]
    public static CascadingDropDownNameValue[] GetPropertyUnits(string knownCategoryValues, string category)
    {
        StringDictionary dict = CascadingDropDown.ParseKnownCategoryValuesString(knownCategoryValues);
        int mo = Convert.ToInt32(dict["ManagedObject"]);
        int propDef = Convert.ToInt32(dict["Property"]);
        List<IdNameItem> resultList = SharedBuffer.GetPropertyUnits(propDef, mo);
        CascadingDropDownNameValue[] result = new CascadingDropDownNameValue[resultList.Count];
        int i = 0;
        foreach (IdNameItem item in resultList)
        {
            result[i++] = new CascadingDropDownNameValue(item.name, item.id.ToString());
        }

        return result;
    }

    #endregion Data

}
