// Stand-in for the ComponentArt Web.UI Grid: levels, columns and items bound from a data source, rendered as a plain
// HTML table with page and sort links that post back to the server events.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace ComponentArt.Web.UI
{
	/// <summary>
	/// Imitates a data grid control for ASP.NET Web Forms. Levels hold columns and per-level CSS
	/// settings, DataBind turns each row of the data source into a GridItem keyed by field name,
	/// and Render writes the first level's visible columns as a plain HTML table. Page, sort and
	/// item links post back strings such as "page:2" or "sort:Name DESC". RaisePostBackEvent splits
	/// these at the first colon and raises the matching event, or, with no handler, sets
	/// CurrentPageIndex or Sort itself. Most settings, and any column heading text that differs
	/// from its field name, live in view state so they survive a postback. A grid that was never
	/// bound asks its page for data through NeedDataSource before rendering or handling an item
	/// command, and the selector inputs post item indexes under UniqueID plus "$sel", which
	/// SelectedItems turns into items on first read.
	/// </summary>
	public enum GridRunningMode { Server, Client, Callback }
	public enum GridPagerStyle { Numbered, Slider, Buttons }
	public enum GridScrollBarMode { Off, On, Auto }
	public enum GridRelativePosition { TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight }

	public class GridColumn
	{
		private string _dataField, _headingText, _dataCellClientTemplateId, _headingCellClientTemplateId;
		private bool _visible = true, _textWrap, _fixedWidth, _isSearchable = true;
		private int _width;
		private TextAlign _align = TextAlign.Left;
		private InheritBool _allowEditing, _allowGrouping, _allowReordering, _allowSorting;
		public string DataField { get { return _dataField; } set { _dataField = value; } }
		public string HeadingText { get { return _headingText ?? _dataField; } set { _headingText = value; } }
		public string DataCellClientTemplateId { get { return _dataCellClientTemplateId; } set { _dataCellClientTemplateId = value; } }
		public string HeadingCellClientTemplateId { get { return _headingCellClientTemplateId; } set { _headingCellClientTemplateId = value; } }
		public bool Visible { get { return _visible; } set { _visible = value; } }
		public bool TextWrap { get { return _textWrap; } set { _textWrap = value; } }
		public bool FixedWidth { get { return _fixedWidth; } set { _fixedWidth = value; } }
		public bool IsSearchable { get { return _isSearchable; } set { _isSearchable = value; } }
		public int Width { get { return _width; } set { _width = value; } }
		public TextAlign Align { get { return _align; } set { _align = value; } }
		public InheritBool AllowEditing { get { return _allowEditing; } set { _allowEditing = value; } }
		public InheritBool AllowGrouping { get { return _allowGrouping; } set { _allowGrouping = value; } }
		public InheritBool AllowReordering { get { return _allowReordering; } set { _allowReordering = value; } }
		public InheritBool AllowSorting { get { return _allowSorting; } set { _allowSorting = value; } }
	}

	public class GridColumnCollection : List<GridColumn>
	{
		public GridColumn this[string dataField]
		{
			get
			{
				foreach (GridColumn c in this) if (string.Equals(c.DataField, dataField, StringComparison.OrdinalIgnoreCase)) return c;
				return null;
			}
		}
	}

	/// <summary>A row condition with the CSS class its rows get on the client.</summary>
	public class GridConditionalFormat
	{
		private string _clientFilter, _rowCssClass, _selectedRowCssClass;
		public string ClientFilter { get { return _clientFilter; } set { _clientFilter = value; } }
		public string RowCssClass { get { return _rowCssClass; } set { _rowCssClass = value; } }
		public string SelectedRowCssClass { get { return _selectedRowCssClass; } set { _selectedRowCssClass = value; } }
	}

	public class GridLevel
	{
		private readonly GridColumnCollection _columns = new GridColumnCollection();
		private readonly List<GridConditionalFormat> _formats = new List<GridConditionalFormat>();
		private string _dataKeyField, _dataMember;
		private bool _showHeadingCells = true, _showSelectorCells, _showTableHeading;
		private bool _allowGrouping;
		private int _selectorCellWidth, _selectorImageHeight, _selectorImageWidth, _sortImageHeight, _sortImageWidth;
		private readonly Dictionary<string, string> _s = new Dictionary<string, string>();
		private string S(string n) { string v; _s.TryGetValue(n, out v); return v; }

		public GridColumnCollection Columns { get { return _columns; } }
		public List<GridConditionalFormat> ConditionalFormats { get { return _formats; } }
		public string DataKeyField { get { return _dataKeyField; } set { _dataKeyField = value; } }
		public string DataMember { get { return _dataMember; } set { _dataMember = value; } }
		public bool ShowHeadingCells { get { return _showHeadingCells; } set { _showHeadingCells = value; } }
		public bool ShowSelectorCells { get { return _showSelectorCells; } set { _showSelectorCells = value; } }
		public bool ShowTableHeading { get { return _showTableHeading; } set { _showTableHeading = value; } }
		public bool AllowGrouping { get { return _allowGrouping; } set { _allowGrouping = value; } }
		public int SelectorCellWidth { get { return _selectorCellWidth; } set { _selectorCellWidth = value; } }
		public int SelectorImageHeight { get { return _selectorImageHeight; } set { _selectorImageHeight = value; } }
		public int SelectorImageWidth { get { return _selectorImageWidth; } set { _selectorImageWidth = value; } }
		public int SortImageHeight { get { return _sortImageHeight; } set { _sortImageHeight = value; } }
		public int SortImageWidth { get { return _sortImageWidth; } set { _sortImageWidth = value; } }
		public string AlternatingRowCssClass { get { return S("arc"); } set { _s["arc"] = value; } }
		public string ColumnReorderIndicatorImageUrl { get { return S("cri"); } set { _s["cri"] = value; } }
		public string DataCellCssClass { get { return S("dcc"); } set { _s["dcc"] = value; } }
		public string EditCellCssClass { get { return S("ecc"); } set { _s["ecc"] = value; } }
		public string EditCommandClientTemplateId { get { return S("ect"); } set { _s["ect"] = value; } }
		public string EditFieldCssClass { get { return S("efc"); } set { _s["efc"] = value; } }
		public string GroupHeadingClientTemplateId { get { return S("ghct"); } set { _s["ghct"] = value; } }
		public string GroupHeadingCssClass { get { return S("ghc"); } set { _s["ghc"] = value; } }
		public string HeadingCellActiveCssClass { get { return S("hcac"); } set { _s["hcac"] = value; } }
		public string HeadingCellCssClass { get { return S("hcc"); } set { _s["hcc"] = value; } }
		public string HeadingCellHoverCssClass { get { return S("hchc"); } set { _s["hchc"] = value; } }
		public string HeadingRowCssClass { get { return S("hrc"); } set { _s["hrc"] = value; } }
		public string HeadingSelectorCellCssClass { get { return S("hscc"); } set { _s["hscc"] = value; } }
		public string HeadingTextCssClass { get { return S("htc"); } set { _s["htc"] = value; } }
		public string InsertCommandClientTemplateId { get { return S("ict"); } set { _s["ict"] = value; } }
		public string RowCssClass { get { return S("rc"); } set { _s["rc"] = value; } }
		public string SelectedRowCssClass { get { return S("src"); } set { _s["src"] = value; } }
		public string SelectorCellCssClass { get { return S("scc"); } set { _s["scc"] = value; } }
		public string SelectorImageUrl { get { return S("siu"); } set { _s["siu"] = value; } }
		public string SortAscendingImageUrl { get { return S("sau"); } set { _s["sau"] = value; } }
		public string SortDescendingImageUrl { get { return S("sdu"); } set { _s["sdu"] = value; } }
	}

	public class GridLevelCollection : List<GridLevel> { }

	/// <summary>One grid row: its values by field name, taken from the bound data item.</summary>
	public class GridItem
	{
		private readonly Grid _grid;
		private readonly int _level;
		private readonly object _dataItem;
		private readonly Dictionary<string, object> _values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
		private readonly List<string> _fields = new List<string>();

		public GridItem(Grid grid, int level, object dataItem)
		{
			_grid = grid;
			_level = level;
			_dataItem = dataItem;
			if (dataItem == null) return;
			IDictionary dict = dataItem as IDictionary;
			if (dict != null)
			{
				foreach (DictionaryEntry e in dict) this[e.Key.ToString()] = e.Value;
				return;
			}
			DataRow row = dataItem as DataRow;
			if (row != null)
			{
				foreach (DataColumn c in row.Table.Columns) this[c.ColumnName] = row[c];
				return;
			}
			foreach (PropertyDescriptor pd in TypeDescriptor.GetProperties(dataItem))
			{
				object v;
				try { v = pd.GetValue(dataItem); }
				catch (Exception) { v = null; }
				this[pd.Name] = v;
			}
		}

		public Grid Grid { get { return _grid; } }
		public int Level { get { return _level; } }
		public object DataItem { get { return _dataItem; } }
		public string[] Fields { get { return _fields.ToArray(); } }

		public object this[string field]
		{
			get { object v; _values.TryGetValue(field, out v); return v; }
			set
			{
				if (!_values.ContainsKey(field)) _fields.Add(field);
				_values[field] = value;
			}
		}

		public object this[int index]
		{
			get { return index < _fields.Count ? this[_fields[index]] : null; }
			set { this[_fields[index]] = value; }
		}
	}

	public class GridItemCollection : List<GridItem> { }

	public class GridItemEventArgs : EventArgs
	{
		private readonly GridItem _item;
		public GridItemEventArgs(GridItem item) { _item = item; }
		public GridItem Item { get { return _item; } }
	}

	public class GridItemDataBoundEventArgs : EventArgs
	{
		private readonly GridItem _item;
		private readonly object _dataItem;
		public GridItemDataBoundEventArgs(GridItem item, object dataItem) { _item = item; _dataItem = dataItem; }
		public GridItem Item { get { return _item; } }
		public object DataItem { get { return _dataItem; } }
	}

	public class GridPageIndexChangedEventArgs : EventArgs
	{
		private readonly int _newIndex;
		public GridPageIndexChangedEventArgs(int newIndex) { _newIndex = newIndex; }
		public int NewIndex { get { return _newIndex; } }
	}

	public class GridSortCommandEventArgs : EventArgs
	{
		private readonly string _sort;
		public GridSortCommandEventArgs(string sortExpression) { _sort = sortExpression; }
		public string SortExpression { get { return _sort; } }
	}

	public class GridFilterCommandEventArgs : EventArgs
	{
		private readonly string _filter;
		public GridFilterCommandEventArgs(string filterExpression) { _filter = filterExpression; }
		public string FilterExpression { get { return _filter; } }
	}

	public class GridGroupCommandEventArgs : EventArgs
	{
		private readonly string _group;
		public GridGroupCommandEventArgs(string groupExpression) { _group = groupExpression; }
		public string GroupExpression { get { return _group; } }
	}

	public class GridColumnReorderEventArgs : EventArgs
	{
		private readonly int _oldIndex, _newIndex;
		public GridColumnReorderEventArgs(int oldIndex, int newIndex) { _oldIndex = oldIndex; _newIndex = newIndex; }
		public int OldIndex { get { return _oldIndex; } }
		public int NewIndex { get { return _newIndex; } }
	}

	/// <summary>
	/// The grid. DataBind reads the rows of DataSource (DataSet/DataTable/DataView, or any enumerable of rows) into
	/// Items; Render writes the visible columns of the first level as a table, sorted by Sort, one page of PageSize
	/// rows, with header links that post back "sort:" and pager links that post back "page:".
	/// Postback arguments "select:", "delete:" and "update:" followed by an item index raise the item commands.
	/// </summary>
	[ParseChildren(true)]
	[PersistChildren(false)]
	public class Grid : WebControl, IPostBackEventHandler, IPostBackDataHandler
	{
		public delegate void NeedDataSourceEventHandler(object sender, EventArgs e);
		public delegate void NeedRebindEventHandler(object sender, EventArgs e);
		public delegate void GridItemEventHandler(object sender, GridItemEventArgs e);
		public delegate void ItemDataBoundEventHandler(object sender, GridItemDataBoundEventArgs e);
		public delegate void PageIndexChangedEventHandler(object sender, GridPageIndexChangedEventArgs e);
		public delegate void SortCommandEventHandler(object sender, GridSortCommandEventArgs e);
		public delegate void FilterCommandEventHandler(object sender, GridFilterCommandEventArgs e);
		public delegate void GroupCommandEventHandler(object sender, GridGroupCommandEventArgs e);
		public delegate void ColumnReorderEventHandler(object sender, GridColumnReorderEventArgs e);

		public event NeedDataSourceEventHandler NeedDataSource;
		public event NeedRebindEventHandler NeedRebind;
		public event GridItemEventHandler DeleteCommand;
		public event GridItemEventHandler InsertCommand;
		public event GridItemEventHandler UpdateCommand;
		public event GridItemEventHandler SelectCommand;
		public event ItemDataBoundEventHandler ItemDataBound;
		public event PageIndexChangedEventHandler PageIndexChanged;
		public event SortCommandEventHandler SortCommand;
		public event FilterCommandEventHandler FilterCommand;
		public event GroupCommandEventHandler GroupCommand;
		public event ColumnReorderEventHandler ColumnReorder;

		private readonly GridLevelCollection _levels = new GridLevelCollection();
		private readonly ClientTemplateCollection _templates = new ClientTemplateCollection();
		private readonly ClientEvents _clientEvents = new ClientEvents();
		private GridItemCollection _items = new GridItemCollection();
		private readonly GridItemCollection _selected = new GridItemCollection();
		private object _dataSource;
		private bool _bound;

		// Settings (page, sort, filter, sizes...) are kept in view state, so a postback finds them as the page left them.
		private T P<T>(string name, T def) { object v = ViewState[name]; return v != null ? (T)v : def; }
		private void Set(string name, object value) { ViewState[name] = value; }

		// So are the heading texts of the columns (the columns come again from the markup or the data).
		protected override object SaveViewState()
		{
			Hashtable h = new Hashtable();
			for (int i = 0; i < _levels.Count; i++)
				foreach (GridColumn c in _levels[i].Columns)
					if (c.HeadingText != c.DataField) h[i + ":" + c.DataField] = c.HeadingText;
			ViewState["Headings"] = h.Count > 0 ? h : null;
			return base.SaveViewState();
		}

		protected override void LoadViewState(object savedState)
		{
			base.LoadViewState(savedState);
			KeepHeadings();
		}

		private void KeepHeadings()
		{
			Hashtable h = ViewState["Headings"] as Hashtable;
			if (h == null) return;
			for (int i = 0; i < _levels.Count; i++)
				foreach (GridColumn c in _levels[i].Columns)
					if (h.ContainsKey(i + ":" + c.DataField)) c.HeadingText = (string)h[i + ":" + c.DataField];
		}

		[PersistenceMode(PersistenceMode.InnerProperty)]
		public GridLevelCollection Levels { get { return _levels; } }
		[PersistenceMode(PersistenceMode.InnerProperty)]
		public ClientTemplateCollection ClientTemplates { get { return _templates; } }
		public ClientEvents ClientEvents { get { return _clientEvents; } }
		public GridItemCollection Items { get { return _items; } }
		/// <summary>The rows the user ticked in the selector column (posted back as item indexes).</summary>
		public GridItemCollection SelectedItems
		{
			get
			{
				if (_postedSelection != null)
				{
					EnsureData();
					_selected.Clear();
					foreach (int i in _postedSelection)
						if (i >= 0 && i < _items.Count) _selected.Add(_items[i]);
					_postedSelection = null;
				}
				return _selected;
			}
		}

		private List<int> _postedSelection;

		public bool LoadPostData(string postDataKey, System.Collections.Specialized.NameValueCollection postCollection)
		{
			string posted = postCollection[UniqueID + "$sel"];
			if (posted == null) return false;
			_postedSelection = new List<int>();
			foreach (string part in posted.Split(','))
			{
				int i;
				if (int.TryParse(part, out i)) _postedSelection.Add(i);
			}
			return false;
		}

		public void RaisePostDataChangedEvent() { }

		protected override void OnInit(EventArgs e)
		{
			base.OnInit(e);
			if (Page != null) Page.RegisterRequiresPostBack(this);
		}

		public object DataSource { get { return _dataSource; } set { _dataSource = value; } }

		public string Sort { get { return P("Sort", ""); } set { Set("Sort", value ?? ""); } }
		public string Filter { get { return P("Filter", ""); } set { Set("Filter", value ?? ""); } }
		public string GroupBy { get { return P("GroupBy", ""); } set { Set("GroupBy", value ?? ""); } }
		public int CurrentPageIndex { get { return P("CurrentPageIndex", 0); } set { Set("CurrentPageIndex", value); } }
		public int PageSize { get { return P("PageSize", 20); } set { Set("PageSize", value); } }
		public int RecordOffset { get { return P("RecordOffset", 0); } set { Set("RecordOffset", value); } }
		public int RecordCount { get { return _items.Count; } }
		public int PageCount
		{
			get { return PageSize <= 0 ? 1 : Math.Max(1, (_items.Count + PageSize - 1) / PageSize); }
		}
		public GridRunningMode RunningMode { get { return P("RunningMode", GridRunningMode.Server); } set { Set("RunningMode", value); } }
		public GridPagerStyle PagerStyle { get { return P("PagerStyle", GridPagerStyle.Numbered); } set { Set("PagerStyle", value); } }
		public GridScrollBarMode ScrollBar { get { return P("ScrollBar", GridScrollBarMode.Off); } set { Set("ScrollBar", value); } }
		public GridRelativePosition LoadingPanelPosition { get { return P("LoadingPanelPosition", GridRelativePosition.MiddleCenter); } set { Set("LoadingPanelPosition", value); } }

		public bool CausedCallback { get { return Html.IsCallback(this); } }
		public bool IsCallback { get { return CausedCallback; } }

		public bool AllowEditing { get { return P("AllowEditing", false); } set { Set("AllowEditing", value); } }
		public bool AllowHorizontalScrolling { get { return P("AllowHorizontalScrolling", false); } set { Set("AllowHorizontalScrolling", value); } }
		public bool AllowMultipleSelect { get { return P("AllowMultipleSelect", false); } set { Set("AllowMultipleSelect", value); } }
		public bool AllowPaging { get { return P("AllowPaging", true); } set { Set("AllowPaging", value); } }
		public bool AllowTextSelection { get { return P("AllowTextSelection", false); } set { Set("AllowTextSelection", value); } }
		public bool AutoCallBackOnCheckChanged { get { return P("AutoCallBackOnCheckChanged", false); } set { Set("AutoCallBackOnCheckChanged", value); } }
		public bool AutoCallBackOnDelete { get { return P("AutoCallBackOnDelete", false); } set { Set("AutoCallBackOnDelete", value); } }
		public bool AutoCallBackOnInsert { get { return P("AutoCallBackOnInsert", false); } set { Set("AutoCallBackOnInsert", value); } }
		public bool AutoCallBackOnUpdate { get { return P("AutoCallBackOnUpdate", false); } set { Set("AutoCallBackOnUpdate", value); } }
		public bool AutoPostBackOnDelete { get { return P("AutoPostBackOnDelete", false); } set { Set("AutoPostBackOnDelete", value); } }
		public bool AutoPostBackOnInsert { get { return P("AutoPostBackOnInsert", false); } set { Set("AutoPostBackOnInsert", value); } }
		public bool AutoPostBackOnSelect { get { return P("AutoPostBackOnSelect", false); } set { Set("AutoPostBackOnSelect", value); } }
		public bool AutoPostBackOnUpdate { get { return P("AutoPostBackOnUpdate", false); } set { Set("AutoPostBackOnUpdate", value); } }
		public bool Debug { get { return P("Debug", false); } set { Set("Debug", value); } }
		public bool EditOnClickSelectedItem { get { return P("EditOnClickSelectedItem", false); } set { Set("EditOnClickSelectedItem", value); } }
		public bool FillContainer { get { return P("FillContainer", false); } set { Set("FillContainer", value); } }
		public bool ItemDraggingEnabled { get { return P("ItemDraggingEnabled", false); } set { Set("ItemDraggingEnabled", value); } }
		public bool KeyboardEnabled { get { return P("KeyboardEnabled", true); } set { Set("KeyboardEnabled", value); } }
		public bool SearchOnKeyPress { get { return P("SearchOnKeyPress", false); } set { Set("SearchOnKeyPress", value); } }
		public bool ShowFooter { get { return P("ShowFooter", true); } set { Set("ShowFooter", value); } }
		public bool ShowHeader { get { return P("ShowHeader", true); } set { Set("ShowHeader", value); } }
		public bool ShowSearchBox { get { return P("ShowSearchBox", false); } set { Set("ShowSearchBox", value); } }
		public bool ScrollTopBottomImagesEnabled { get { return P("ScrollTopBottomImagesEnabled", false); } set { Set("ScrollTopBottomImagesEnabled", value); } }

		public int CellSpacing { get { return P("CellSpacing", 0); } set { Set("CellSpacing", value); } }
		public int GroupBySortImageHeight { get { return P("GroupBySortImageHeight", 0); } set { Set("GroupBySortImageHeight", value); } }
		public int GroupBySortImageWidth { get { return P("GroupBySortImageWidth", 0); } set { Set("GroupBySortImageWidth", value); } }
		public int GroupingPageSize { get { return P("GroupingPageSize", 0); } set { Set("GroupingPageSize", value); } }
		public int IndentCellWidth { get { return P("IndentCellWidth", 0); } set { Set("IndentCellWidth", value); } }
		public int PagerButtonHeight { get { return P("PagerButtonHeight", 0); } set { Set("PagerButtonHeight", value); } }
		public int PagerButtonWidth { get { return P("PagerButtonWidth", 0); } set { Set("PagerButtonWidth", value); } }
		public int ScrollBarWidth { get { return P("ScrollBarWidth", 0); } set { Set("ScrollBarWidth", value); } }
		public int ScrollButtonHeight { get { return P("ScrollButtonHeight", 0); } set { Set("ScrollButtonHeight", value); } }
		public int ScrollButtonWidth { get { return P("ScrollButtonWidth", 0); } set { Set("ScrollButtonWidth", value); } }
		public int ScrollTopBottomImageHeight { get { return P("ScrollTopBottomImageHeight", 0); } set { Set("ScrollTopBottomImageHeight", value); } }
		public int ScrollTopBottomImageWidth { get { return P("ScrollTopBottomImageWidth", 0); } set { Set("ScrollTopBottomImageWidth", value); } }
		public int SliderGripWidth { get { return P("SliderGripWidth", 0); } set { Set("SliderGripWidth", value); } }
		public int SliderHeight { get { return P("SliderHeight", 0); } set { Set("SliderHeight", value); } }
		public int SliderWidth { get { return P("SliderWidth", 0); } set { Set("SliderWidth", value); } }
		public int SliderPopupOffsetX { get { return P("SliderPopupOffsetX", 0); } set { Set("SliderPopupOffsetX", value); } }
		public int TreeLineImageHeight { get { return P("TreeLineImageHeight", 0); } set { Set("TreeLineImageHeight", value); } }
		public int TreeLineImageWidth { get { return P("TreeLineImageWidth", 0); } set { Set("TreeLineImageWidth", value); } }

		public string ClientSideOnDelete { get { return P<string>("ClientSideOnDelete", null); } set { Set("ClientSideOnDelete", value); } }
		public string ClientSideOnInsert { get { return P<string>("ClientSideOnInsert", null); } set { Set("ClientSideOnInsert", value); } }
		public string ClientSideOnUpdate { get { return P<string>("ClientSideOnUpdate", null); } set { Set("ClientSideOnUpdate", value); } }
		public string EmptyGridText { get { return P("EmptyGridText", ""); } set { Set("EmptyGridText", value); } }
		public string ExternalDropTargets { get { return P<string>("ExternalDropTargets", null); } set { Set("ExternalDropTargets", value); } }
		public string FooterCssClass { get { return P<string>("FooterCssClass", null); } set { Set("FooterCssClass", value); } }
		public string GroupByClientTemplateId { get { return P<string>("GroupByClientTemplateId", null); } set { Set("GroupByClientTemplateId", value); } }
		public string GroupByCssClass { get { return P<string>("GroupByCssClass", null); } set { Set("GroupByCssClass", value); } }
		public string GroupBySortAscendingImageUrl { get { return P<string>("GroupBySortAscendingImageUrl", null); } set { Set("GroupBySortAscendingImageUrl", value); } }
		public string GroupBySortDescendingImageUrl { get { return P<string>("GroupBySortDescendingImageUrl", null); } set { Set("GroupBySortDescendingImageUrl", value); } }
		public string GroupByTextCssClass { get { return P<string>("GroupByTextCssClass", null); } set { Set("GroupByTextCssClass", value); } }
		public string GroupingNotificationText { get { return P<string>("GroupingNotificationText", null); } set { Set("GroupingNotificationText", value); } }
		public string GroupingNotificationTextCssClass { get { return P<string>("GroupingNotificationTextCssClass", null); } set { Set("GroupingNotificationTextCssClass", value); } }
		public string HeaderCssClass { get { return P<string>("HeaderCssClass", null); } set { Set("HeaderCssClass", value); } }
		public string ImagesBaseUrl { get { return P<string>("ImagesBaseUrl", null); } set { Set("ImagesBaseUrl", value); } }
		public string IndentCellCssClass { get { return P<string>("IndentCellCssClass", null); } set { Set("IndentCellCssClass", value); } }
		public string ItemDraggingClientTemplateId { get { return P<string>("ItemDraggingClientTemplateId", null); } set { Set("ItemDraggingClientTemplateId", value); } }
		public string LoadingPanelClientTemplateId { get { return P<string>("LoadingPanelClientTemplateId", null); } set { Set("LoadingPanelClientTemplateId", value); } }
		public string PagerImagesFolderUrl { get { return P<string>("PagerImagesFolderUrl", null); } set { Set("PagerImagesFolderUrl", value); } }
		public string PagerInfoClientTemplateId { get { return P<string>("PagerInfoClientTemplateId", null); } set { Set("PagerInfoClientTemplateId", value); } }
		public string PagerTextCssClass { get { return P<string>("PagerTextCssClass", null); } set { Set("PagerTextCssClass", value); } }
		public string ScrollBarCssClass { get { return P<string>("ScrollBarCssClass", null); } set { Set("ScrollBarCssClass", value); } }
		public string ScrollGripCssClass { get { return P<string>("ScrollGripCssClass", null); } set { Set("ScrollGripCssClass", value); } }
		public string ScrollImagesFolderUrl { get { return P<string>("ScrollImagesFolderUrl", null); } set { Set("ScrollImagesFolderUrl", value); } }
		public string SearchBoxCssClass { get { return P<string>("SearchBoxCssClass", null); } set { Set("SearchBoxCssClass", value); } }
		public string SearchText { get { return P<string>("SearchText", null); } set { Set("SearchText", value); } }
		public string SearchTextCssClass { get { return P<string>("SearchTextCssClass", null); } set { Set("SearchTextCssClass", value); } }
		public string TreeLineImagesFolderUrl { get { return P<string>("TreeLineImagesFolderUrl", null); } set { Set("TreeLineImagesFolderUrl", value); } }

		protected override HtmlTextWriterTag TagKey { get { return HtmlTextWriterTag.Table; } }

		/// <summary>Reads the rows of DataSource into Items (one GridItem per row) and raises ItemDataBound.</summary>
		public override void DataBind()
		{
			OnDataBinding(EventArgs.Empty);
			_bound = true;
			_items = new GridItemCollection();
			IEnumerable rows = Rows(_dataSource);
			if (rows == null) return;
			foreach (object row in rows)
			{
				GridItem item = new GridItem(this, 0, row);
				_items.Add(item);
				if (ItemDataBound != null) ItemDataBound(this, new GridItemDataBoundEventArgs(item, row));
			}
			// Without declared levels (or columns), the first level gets a column per field of the data.
			if (_levels.Count == 0) _levels.Add(new GridLevel());
			GridLevel level = _levels[0];
			if (level.Columns.Count == 0)
			{
				PropertyDescriptorCollection fields = rows is ITypedList ? ((ITypedList)rows).GetItemProperties(null) : null;
				if (fields != null)
					foreach (PropertyDescriptor pd in fields) AddColumn(level, pd.Name);
				else if (_items.Count > 0)
					foreach (string f in _items[0].Fields) AddColumn(level, f);
				KeepHeadings();
			}
		}

		private static void AddColumn(GridLevel level, string field)
		{
			GridColumn c = new GridColumn();
			c.DataField = field;
			level.Columns.Add(c);
		}

		private IEnumerable Rows(object source)
		{
			if (source == null) return null;
			DataSet ds = source as DataSet;
			if (ds != null)
			{
				string member = _levels.Count > 0 ? _levels[0].DataMember : null;
				if (ds.Tables.Count == 0) return null;
				source = !string.IsNullOrEmpty(member) && ds.Tables.Contains(member) ? ds.Tables[member] : ds.Tables[0];
			}
			DataTable dt = source as DataTable;
			if (dt != null) return dt.DefaultView;
			IListSource ls = source as IListSource;
			if (ls != null) return ls.GetList();
			return source as IEnumerable;
		}

		public bool Select(GridItem item)
		{
			if (item == null) return false;
			if (!AllowMultipleSelect) _selected.Clear();
			if (!_selected.Contains(item)) _selected.Add(item);
			return true;
		}
		public void UnSelectAll() { _selected.Clear(); }
		public void UnCheckAll() { }
		public GridItemCollection GetCheckedItems(GridColumn column) { return GetCheckedItems(null, column); }
		public GridItemCollection GetCheckedItems(GridLevel level, GridColumn column)
		{
			GridItemCollection result = new GridItemCollection();
			foreach (GridItem item in _items)
			{
				object v = item[column.DataField];
				if (v is bool && (bool)v) result.Add(item);
			}
			return result;
		}
		/// <summary>
		/// Expand and Collapse change nothing here and only report whether an item was given, and
		/// IsExpanded always answers false, whereas the ComponentArt grid opens and closes the
		/// child levels of hierarchical data.
		/// </summary>
		public bool Expand(GridItem item) { return item != null; }
		public bool Expand(GridItem item, int level) { return item != null; }
		public bool Collapse(GridItem item) { return item != null; }
		public bool Collapse(GridItem item, int level) { return item != null; }
		public bool IsExpanded(GridItem item) { return false; }
		public void ExpandAll() { }
		public void ExpandAll(int level) { }
		public void CollapseAll() { }

		/// <summary>Handles the page, sort and item links this grid renders.</summary>
		public void RaisePostBackEvent(string eventArgument)
		{
			if (string.IsNullOrEmpty(eventArgument)) return;
			int colon = eventArgument.IndexOf(':');
			string cmd = colon < 0 ? eventArgument : eventArgument.Substring(0, colon);
			string arg = colon < 0 ? "" : eventArgument.Substring(colon + 1);
			switch (cmd)
			{
				case "page":
					if (PageIndexChanged != null) PageIndexChanged(this, new GridPageIndexChangedEventArgs(int.Parse(arg)));
					else CurrentPageIndex = int.Parse(arg);
					break;
				case "sort":
					if (SortCommand != null) SortCommand(this, new GridSortCommandEventArgs(arg));
					else Sort = arg;
					break;
				// A filter or group postback only raises its event and, unlike the page and sort
				// cases, sets nothing without a handler; Filter and GroupBy are stored but never
				// applied to the rows here, while the ComponentArt grid filters and groups its
				// data by them.
				case "filter":
					if (FilterCommand != null) FilterCommand(this, new GridFilterCommandEventArgs(arg));
					break;
				case "group":
					if (GroupCommand != null) GroupCommand(this, new GridGroupCommandEventArgs(arg));
					break;
				case "select":
				case "delete":
				case "update":
					EnsureData();
					int index = int.Parse(arg);
					if (index < 0 || index >= _items.Count) return;
					GridItem item = _items[index];
					GridItemEventHandler h = cmd == "select" ? SelectCommand : cmd == "delete" ? DeleteCommand : UpdateCommand;
					if (cmd == "select") Select(item);
					if (h != null) h(this, new GridItemEventArgs(item));
					break;
			}
			// As the control does: the page gives the data (NeedDataSource), then binds it (NeedRebind).
			if (NeedRebind != null)
			{
				if (NeedDataSource != null) NeedDataSource(this, EventArgs.Empty);
				NeedRebind(this, EventArgs.Empty);
			}
		}

		/// <summary>A grid that was never bound asks its page for data (NeedDataSource) and binds it.</summary>
		private void EnsureData()
		{
			if (_bound) return;
			if (_dataSource == null && NeedDataSource != null) NeedDataSource(this, EventArgs.Empty);
			if (_dataSource != null) DataBind();
		}

		private List<GridItem> SortedItems(GridLevel level)
		{
			List<GridItem> list = new List<GridItem>(_items);
			string sort = Sort;
			if (string.IsNullOrEmpty(sort)) return list;
			string[] parts = sort.Trim().Split(' ');
			string field = parts[0];
			bool desc = parts.Length > 1 && parts[1].Equals("DESC", StringComparison.OrdinalIgnoreCase);
			// Stable ordering: index as a tie-breaker.
			List<KeyValuePair<int, GridItem>> keyed = new List<KeyValuePair<int, GridItem>>();
			for (int i = 0; i < list.Count; i++) keyed.Add(new KeyValuePair<int, GridItem>(i, list[i]));
			keyed.Sort(delegate(KeyValuePair<int, GridItem> a, KeyValuePair<int, GridItem> b)
			{
				int c = CompareValues(a.Value[field], b.Value[field]);
				if (desc) c = -c;
				return c != 0 ? c : a.Key.CompareTo(b.Key);
			});
			list.Clear();
			foreach (KeyValuePair<int, GridItem> kv in keyed) list.Add(kv.Value);
			return list;
		}

		private static int CompareValues(object a, object b)
		{
			if (a == DBNull.Value) a = null;
			if (b == DBNull.Value) b = null;
			if (a == null) return b == null ? 0 : -1;
			if (b == null) return 1;
			if (a.GetType() == b.GetType() && a is IComparable) return ((IComparable)a).CompareTo(b);
			return string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCultureIgnoreCase);
		}

		/// <summary>
		/// Only the first level is drawn, and client templates, conditional formats, grouping,
		/// scroll bars and the pager style have no effect on this output, although in the
		/// ComponentArt grid these settings shape what is rendered.
		/// </summary>
		protected override void Render(HtmlTextWriter writer)
		{
			EnsureData();
			if (Page != null) Page.VerifyRenderingInServerForm(this);
			GridLevel level = _levels.Count > 0 ? _levels[0] : null;
			List<GridColumn> cols = new List<GridColumn>();
			if (level != null)
			{
				foreach (GridColumn c in level.Columns) if (c.Visible) cols.Add(c);
			}
			else if (_items.Count > 0)
			{
				foreach (string f in _items[0].Fields) { GridColumn c = new GridColumn(); c.DataField = f; cols.Add(c); }
			}
			writer.AddAttribute(HtmlTextWriterAttribute.Id, ClientID);
			if (!string.IsNullOrEmpty(CssClass)) writer.AddAttribute(HtmlTextWriterAttribute.Class, CssClass);
			if (!Width.IsEmpty) writer.AddStyleAttribute(HtmlTextWriterStyle.Width, Width.ToString());
			writer.RenderBeginTag(HtmlTextWriterTag.Table);
			// A selector cell (check box, or radio button for single selection) starts each row inside a page.
			bool selector = Page != null;
			int span = Math.Max(cols.Count + (selector ? 1 : 0), 1);

			if (level == null || level.ShowHeadingCells)
			{
				writer.RenderBeginTag(HtmlTextWriterTag.Tr);
				if (selector) writer.Write("<th></th>");
				foreach (GridColumn c in cols)
				{
					writer.RenderBeginTag(HtmlTextWriterTag.Th);
					if (c.AllowSorting != InheritBool.False && c.DataField != null)
					{
						string dir = Sort == c.DataField + " ASC" ? " DESC" : " ASC";
						writer.AddAttribute(HtmlTextWriterAttribute.Href, Html.PostBack(this, "sort:" + c.DataField + dir));
						writer.RenderBeginTag(HtmlTextWriterTag.A);
						writer.Write(Html.Enc(c.HeadingText));
						writer.RenderEndTag();
					}
					else writer.Write(Html.Enc(c.HeadingText));
					writer.RenderEndTag();
				}
				writer.RenderEndTag();
			}

			List<GridItem> rows = SortedItems(level);
			int start = 0, count = rows.Count;
			bool paging = AllowPaging && PageSize > 0 && rows.Count > PageSize;
			if (paging)
			{
				int page = Math.Min(Math.Max(CurrentPageIndex, 0), PageCount - 1);
				start = page * PageSize;
				count = Math.Min(PageSize, rows.Count - start);
			}
			if (rows.Count == 0)
			{
				writer.RenderBeginTag(HtmlTextWriterTag.Tr);
				writer.AddAttribute(HtmlTextWriterAttribute.Colspan, span.ToString());
				writer.RenderBeginTag(HtmlTextWriterTag.Td);
				writer.Write(Html.Enc(EmptyGridText));
				writer.RenderEndTag();
				writer.RenderEndTag();
			}
			for (int i = start; i < start + count; i++)
			{
				GridItem item = rows[i];
				string css = level == null ? null : (_selected.Contains(item) ? level.SelectedRowCssClass : (i % 2 == 1 && level.AlternatingRowCssClass != null ? level.AlternatingRowCssClass : level.RowCssClass));
				if (!string.IsNullOrEmpty(css)) writer.AddAttribute(HtmlTextWriterAttribute.Class, css);
				writer.RenderBeginTag(HtmlTextWriterTag.Tr);
				if (selector)
				{
					int index = _items.IndexOf(item);
					writer.Write("<td><input type=\"" + (AllowMultipleSelect ? "checkbox" : "radio") + "\" name=\"" + UniqueID + "$sel\" value=\"" + index + "\""
						+ (_selected.Contains(item) ? " checked=\"checked\"" : "")
						+ (AutoPostBackOnSelect ? " onclick=\"" + Html.Enc(Page.ClientScript.GetPostBackEventReference(this, "select:" + index)) + "\"" : "") + "/></td>");
				}
				foreach (GridColumn c in cols)
				{
					if (c.Align != TextAlign.Left) writer.AddAttribute(HtmlTextWriterAttribute.Align, c.Align.ToString().ToLower());
					writer.RenderBeginTag(HtmlTextWriterTag.Td);
					object v = c.DataField == null ? null : item[c.DataField];
					writer.Write(Html.Enc(v == DBNull.Value ? null : v));
					writer.RenderEndTag();
				}
				writer.RenderEndTag();
			}

			if (paging && ShowFooter)
			{
				writer.RenderBeginTag(HtmlTextWriterTag.Tr);
				writer.AddAttribute(HtmlTextWriterAttribute.Colspan, span.ToString());
				if (!string.IsNullOrEmpty(FooterCssClass)) writer.AddAttribute(HtmlTextWriterAttribute.Class, FooterCssClass);
				writer.RenderBeginTag(HtmlTextWriterTag.Td);
				for (int p = 0; p < PageCount; p++)
				{
					if (p == CurrentPageIndex) writer.Write("<b>" + (p + 1) + "</b> ");
					else writer.Write("<a href=\"" + Html.PostBack(this, "page:" + p) + "\">" + (p + 1) + "</a> ");
				}
				writer.RenderEndTag();
				writer.RenderEndTag();
			}
			writer.RenderEndTag();
		}
	}
}
