/*
 * Shows list data from a ListData object in a ComponentArt grid, with a header context menu that
 * hides and shows columns. A caller sets DataSource and calls BuildGrid. BuildGrid reads rows and
 * header rows from the data object, builds one grid level per header row, applies permissions,
 * styles, client events and client templates, and fills the menu with one toggle per column. Later
 * grid callbacks come back through NeedDataSource and the sort, filter, page and edit handlers,
 * which read from the same data object. Texts, permissions and the main header are kept in view
 * state for requests with no data object attached. OnPreRender writes the page script whose
 * function names the grid and menu are bound to.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing.Text;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml;
using System.Xml.Xsl;
using ComponentArt.Web.UI;
using NMDB;
using RT.WMBL.List;
using TELVAVEL.WMDL;
using Menu = ComponentArt.Web.UI.Menu;
using MenuItem = ComponentArt.Web.UI.MenuItem;
using TextAlign = ComponentArt.Web.UI.TextAlign;

namespace RT.Web.Controls {
	/// <summary>
	/// The grid and menu children are reached only through the GridControl and HeaderMenuControl
	/// properties. Touching either property runs CreateChildControls first, so any member can be
	/// used before the control is added to a page.
	/// </summary>
	public class ListControl : CompositeControl {
		#region Constant Strings
		/// <summary>
		/// ID of the root "hide/show" item in the header menu. CreateHeaderMenu hangs one child
		/// item per column under it.
		/// </summary>
		public readonly string HideItemId = "HideItem";
		/// <summary>
		/// Maps a lower-cased column name to the property id that SBDataViewE.SortTo expects. It is
		/// filled once, on the first NeedDataSource that finds it empty, and reused after that.
		/// </summary>
		private Dictionary<string, int> _namePropertyId = new Dictionary<string, int>();

		/// <summary>
		/// Virtual path of the XSL stylesheet that ExcelExport resolves with Server.MapPath and
		/// applies to the exported data.
		/// </summary>
		private readonly string Coverter2ExcelFilePath = "~/WMNT/common/excel.xsl";
		/// <summary>
		/// Client template IDs. Each template is added to the grid's template collection under this
		/// ID and then referenced by level, column or pager properties through the same constant,
		/// so both sides always agree.
		/// </summary>
		private readonly string DefaultHeadingTemplate = "HeadingTemplate";
		private readonly string DefaultGroupingTemplate = "GroupingTemplate";
		private readonly string DefaultGroupHeaderTemplate = "GroupHeaderTemplate";
		private readonly string DefaultSliderTemplate = "SliderTemplate";
		private readonly string DefaultLoadingFeedbackTemplate = "LoadingFeedbackTemplate";

		/// <summary>
		/// Look IDs shared by SetContextMenuLook, which registers the looks, and by AddSeparator,
		/// IsSeparator and DisableMenuItem, which refer to them by name.
		/// </summary>
		private readonly string SeparatorLookId = "BreakItem";
		private readonly string DisabledItemLookId = "DisabledItemLook";

		/// <summary>
		/// Image file names. The grid resolves them against its image folders, which ImagesBaseUrl
		/// sets, and the page script's getSortIcon embeds the two sort names as literals.
		/// </summary>
		private readonly string SortAscIcon = "asc.gif";
		private readonly string SortDescIcon = "desc.gif";
		private readonly string EmptyIcon = "empty.gif";
		private readonly string CheckIcon = "check.gif";
		private readonly string SpinnerIcon = "spinner.gif";
		private readonly string GroupAscIcon = "group_asc.gif";
		private readonly string GroupDescIcon = "group_desc.gif";
		private readonly string BreakItemIcon = "break.gif";
		private readonly string SelectorIcon = "selector.gif";
		private readonly string ReorderIcon = "reorder.gif";

		/// <summary>
		/// Names of the JavaScript functions that OnPreRender writes into the page.
		/// SetClientEvents, SetCommonFunctionality, the header template and the header menu use the
		/// same constants, so a rename changes the definition and its callers together.
		/// </summary>
		private readonly string GetImageTagFunction = "getImageTag";
		private readonly string HydeShowColFunction = "hideShowColumn";
		private readonly string OnSortFunction = "onSort";
		private readonly string OnCallbackErrorFunction = "OnGridCallbackError";
		private readonly string OnCallbackCompleteFunction = "OnGridCallbackComplete";
		private readonly string OnDeleteFunction = "onDelete";
		private readonly string OnInsertFunction = "onInsert";
		private readonly string OnUpdateFunction = "onUpdate";
		#endregion								
		#region Private fields
		private Grid _grid;
		private Menu _headerMenu;
		private ListData _data;
		private string _dateFormat;
		/// <summary>
		/// Time BuildGrid spent fetching rows, in whole seconds. GetDataProvidingTime returns it.
		/// </summary>
		private long duration;
		#endregion
		#region Children Controls

		/// <summary>
		/// ASP.NET calls this through EnsureChildControls. The grid is added before the menu, which
		/// fixes their order among the control's children.
		/// </summary>
		protected override void CreateChildControls() {
			//create child controls
			this.GridControl = new Grid();
			this.Controls.Add(this.GridControl);

			this.HeaderMenuControl = new Menu();
			this.Controls.Add(this.HeaderMenuControl);
		}
		#endregion
		#region Events
		#region Initialize events
		/// <summary>
		/// Attaches the server-side grid and menu handlers during init, so they are in place when
		/// the grid raises commands later in the page lifecycle. The first use of GridControl here
		/// is what creates the children.
		/// </summary>
		protected override void OnInit(System.EventArgs e) {
			//Initialize grid events						
			GridControl.DeleteCommand += new Grid.GridItemEventHandler(this.OnDelete);
			GridControl.InsertCommand += new Grid.GridItemEventHandler(this.OnInsert);
			GridControl.UpdateCommand += new Grid.GridItemEventHandler(this.OnUpdate);
			GridControl.NeedRebind += new Grid.NeedRebindEventHandler(this.OnNeedRebind);
			GridControl.NeedDataSource += new Grid.NeedDataSourceEventHandler(this.OnNeedDataSource);
			GridControl.PageIndexChanged += new Grid.PageIndexChangedEventHandler(this.OnPageIndexChanged);
			GridControl.SortCommand += new Grid.SortCommandEventHandler(this.OnSort);
			GridControl.FilterCommand += new Grid.FilterCommandEventHandler(this.OnFilter);
			GridControl.GroupCommand += new Grid.GroupCommandEventHandler(this.OnGroup);
			//Header menu events
			HeaderMenuControl.ItemSelected += new Menu.ItemSelectedEventHandler(this.OnHeaderMenuItemSelected);
			base.OnInit(e);
		}

		public void OnColumnReorder(object sender, GridColumnReorderEventArgs e) {
			int newIndex = e.NewIndex;
			int oldIndex = e.OldIndex;
		}

		//grid action events
		public void OnDelete(object sender, GridItemEventArgs e) {
			// Each edit handler hands the grid item straight to the data object. The grid raises
			// these when a client delete, insert or update reaches the server by callback or
			// postback, depending on RunningMode.
			_data.Delete(e.Item);
		}

		public void OnInsert(object sender, GridItemEventArgs e) {
			_data.Insert(e.Item);
		}

		public void OnUpdate(object sender, GridItemEventArgs e) {
			_data.Update(e.Item);
		}

		public void OnNeedRebind(object sender, EventArgs e) {
			// Rebinds the grid to its current DataSource whenever the grid asks for a rebind.
			GridControl.DataBind();
		}

		/// <summary>
		/// Supplies the grid with a fresh data view on each request. If a sort expression is
		/// already stored on the grid, the view is sorted here first, because this event arrives
		/// before the sort command.
		/// </summary>
		public void OnNeedDataSource(object sender, EventArgs e) {
			try {
				// Fills the name-to-property map only while it is empty, so the data object is
				// asked for it once per control instance.
				if (_namePropertyId.Count == 0) {
					_namePropertyId = _data.GetMappedDynamicColumns();
				}
				if (_data != null) {
					// A new view is fetched on every call. Nothing is cached between requests
					// apart from the column map.
					SBDataViewE dataView = _data.GetData2();
					//this is because NeedDataSource event is fired before Sort event
					if (GridControl.Sort != "") {
						// GridControl.Sort has the form "<column> <direction>". For example, "Name
						// DESC" splits into ["Name", "DESC"], which looks up the key "name" with a
						// descending direction.
						string[] columnAndSort = GridControl.Sort.Split(' ');
						ListSortDirection direction;
						// Only the exact token "ASC" sorts ascending. Any other second token,
						// including lower-case "asc", sorts descending.
						if (columnAndSort[1] == "ASC") {
							direction = ListSortDirection.Ascending;
						} else {
							direction = ListSortDirection.Descending;
						}
						// The map key is lower-cased, so the map must hold lower-case names. A
						// column missing from the map raises KeyNotFoundException, which the catch
						// below logs, and the grid then gets no new DataSource.
						dataView.SortTo(_namePropertyId[columnAndSort[0].ToLower()], direction);
					}
					GridControl.DataSource = dataView;
				}
			} catch (Exception exception) {
				// Exceptions are logged and swallowed, so a failed fetch leaves the grid with
				// whatever data source it already had instead of failing the callback.
				Logger.Log.Error("Exception", exception);
			}
		}

		public void OnPageIndexChanged(object sender, GridPageIndexChangedEventArgs e) {
			GridControl.CurrentPageIndex = e.NewIndex;
		}

		/// <summary>
		/// The sort, filter, group and page handlers only store the new value on the grid.
		/// OnNeedDataSource reads Sort from there when the grid next asks for data.
		/// </summary>
		public void OnSort(object sender, GridSortCommandEventArgs e) {
			GridControl.Sort = e.SortExpression;
		}

		public void OnFilter(object sender, GridFilterCommandEventArgs e) {
			GridControl.Filter = e.FilterExpression;
		}

		public void OnGroup(object sender, GridGroupCommandEventArgs e) {
			GridControl.GroupBy = e.GroupExpression;
		}			
		#endregion		

		#region Build grid
		/// <summary>
		/// Stores the data object and builds the grid from it in one call.
		/// </summary>
		public void BuildGrid(ListData data) {
			this.DataSource = data;
			BuildGrid();
		}

		/// <summary>
		/// The order of steps matters. Columns must exist before the header menu, level style and
		/// templates read Levels[0], and the permissions must be stored before
		/// SetCommonFunctionality reads HasEditPermission. DataSource must be set beforehand.
		/// </summary>
		public void BuildGrid() {
			HeaderMenuControl.ContextMenu = ContextMenuType.ControlContextMenu;			

			// DateTime ticks are 100 ns each, so dividing the elapsed ticks by 10,000,000 gives
			// seconds. Integer division truncates: 25,000,000 ticks gives 2, and anything under a
			// second gives 0.
			duration = DateTime.Now.Ticks;
			//datasource
			GridControl.DataSource = _data.GetData2();

			duration = (DateTime.Now.Ticks - duration) / 10000000;
			//headers
			ListHeaderRowData[] headers = _data.GetHeaders();
			// Clearing the levels lets BuildGrid run again without stacking levels. Each header
			// row becomes one level, in array order, with the first row as the top level.
			GridControl.Levels.Clear();
			int i;
			for (i = 0; i < headers.Length; i++) {
				AddColumns(headers[i]);
			}
			// At least one header row is required, since indexing [0] on an empty array throws
			// IndexOutOfRangeException. The first row is stored in view state for later menu
			// toggles.
			this.MainHeader = headers[0];

			// These setters write to view state, so requests without a data object can still read
			// the texts and permissions stored here.
			this.Texts = _data.GetTexts();
			this.HasEditPermission = _data.HasEditPermission;
			this.HasInsertPermission = _data.HasInsertPermission;
			this.HasDeletePermission = _data.HasDeletePermission;

			//bind data
			GridControl.DataBind();
			//bind header menu
			CreateHeaderMenu();

			// Forces callback mode and binds the client-side confirm functions for insert, update
			// and delete. This overrides any RunningMode value set before BuildGrid.
			SetCommonFunctionality();
			//texts
			GridControl.GroupingNotificationText = this.Texts.GetText(ListTexts.GroupingNotificationKey);
			GridControl.EmptyGridText = this.Texts.GetText(ListTexts.EmptyGridKey);
			GridControl.SearchText = this.Texts.GetText(ListTexts.SearchKey);
			//design
			if (this.PagingGrid) {
				SetPagingListLook();
			} else {
				SetScrollingListLook();
			}
			// Only the top level gets the default row, heading and selector styles. Deeper levels
			// keep the grid defaults.
			SetDefaultLevelStyle(GridControl.Levels[0]);
			//event handler	
			SetClientEvents();
			//client templates
			SetDefaultClientTemplates();
			//menu design
			SetContextMenuLook(HeaderMenuControl);
		}

		/**
		 * returns data providing time in s
		 */
		public long GetDataProvidingTime() {
			// Returns the truncated seconds measured by the last BuildGrid, or 0 if BuildGrid has
			// not run on this instance.
			return duration;
		}			
		#endregion
		#region On ClientScript events
		/// <summary>
		/// Writes the page script once per page, under the fixed key "DefaultListScript", and skips
		/// it during grid callbacks, where the full page is not re-rendered.
		/// </summary>
		protected override void OnPreRender(EventArgs e) {
			//common client script
			if (!this.CausedCallback && !Page.ClientScript.IsClientScriptBlockRegistered("DefaultListScript")) {
				StringBuilder scriptString = new StringBuilder();
				scriptString.AppendLine("var currentHeaderCol = null;");
				scriptString.AppendLine("var ns4 = (document.layers) ? 1 : 0;");
				scriptString.AppendLine("var sortedCol = null;");
				scriptString.AppendLine("var sortDesc;");
				scriptString.AppendLine("");
				scriptString.AppendLine("function get_grid() {");
				// The grid's ClientID is written into the script text, so get_grid, selectGridItem
				// and the other helpers act on the grid of the control that registered the block.
				scriptString.AppendLine("return " + GridControl.ClientID);
				scriptString.AppendLine("}");
				scriptString.AppendLine("");
				scriptString.AppendLine("function selectGridItem(item, multiple) {");
				scriptString.AppendLine(GridControl.ClientID + ".select(item, multiple);");
				scriptString.AppendLine("}");
				scriptString.AppendLine("");
				scriptString.AppendLine("//=====================================");
				scriptString.AppendLine("//FUNCTIONS FOR HEADER CONTEXT MENU:");
				scriptString.AppendLine("");
				// Remembers the sorted column and direction for getImageTag, then returns true so
				// the grid goes ahead with the sort.
				scriptString.AppendLine("function " + this.OnSortFunction + "(sender, eventArgs) {");
				scriptString.AppendLine("sortedCol = eventArgs.get_column();");
				scriptString.AppendLine("sortDesc = eventArgs.get_descending();");
				scriptString.AppendLine("return true;");
				scriptString.AppendLine("}");
				scriptString.AppendLine("");
				scriptString.AppendLine(" function getSortIcon() {");
				scriptString.AppendLine("if(sortDesc)");
				scriptString.AppendLine("return \"" + this.SortDescIcon + "\";");
				scriptString.AppendLine("else");
				scriptString.AppendLine("return \"" + this.SortAscIcon + "\";");
				scriptString.AppendLine("}");
				scriptString.AppendLine("");
				// Picks the header icon for a column. For example, after a descending sort on
				// "Name", getImageTag("Name", "img/") returns "img/desc.gif" and every other
				// column gets "img/empty.gif". Before any sort, every column gets empty.gif.
				scriptString.AppendLine("function " + this.GetImageTagFunction + "(columnDataField, imagesUrl) {");
				scriptString.AppendLine("if(sortedCol == null)");
				scriptString.AppendLine("return imagesUrl+\"empty.gif\";");
				scriptString.AppendLine("if(sortedCol.DataField == columnDataField)");
				scriptString.AppendLine("return imagesUrl+getSortIcon()");
				scriptString.AppendLine("return imagesUrl+\"empty.gif\";");
				scriptString.AppendLine("}");
				scriptString.AppendLine("");
				// Builds the confirm prompt from the column's current visibility and returns the
				// user's choice. The header menu items call it with the column index.
				scriptString.AppendLine("function " + this.HydeShowColFunction + "(colIndex) {");
				scriptString.AppendLine("var column = " + GridControl.ClientID + ".get_table().get_columns()[colIndex];");
				scriptString.AppendLine("var v = \"Do you realy want to \";");
				scriptString.AppendLine("if (column.get_visible())");
				scriptString.AppendLine("v = v+\"hide \";");
				scriptString.AppendLine("else");
				scriptString.AppendLine("v = v+\"show \";");
				scriptString.AppendLine("v = v+column.get_headingText();");
				scriptString.AppendLine("v = v+\"?\";");
				scriptString.AppendLine("return confirm(v);");
				scriptString.AppendLine("}//" + this.HydeShowColFunction);
				scriptString.AppendLine("//=====================================");
				// Opens the header menu at the clicked heading. Each heading div in the header
				// template calls it from onContextMenu.
				scriptString.AppendLine("function showHeaderContext(columnDiv) {");
				scriptString.AppendLine(HeaderMenuControl.ClientID + ".showContextMenu(columnDiv);");
				scriptString.AppendLine("}//showHeaderContext");
				scriptString.AppendLine("");
				// On a callback error, offers to show the message, then calls the grid's callback
				// so the grid reloads from the server.
				scriptString.AppendLine("function " + this.OnCallbackErrorFunction + "(sender, eventArgs) {");
				scriptString.AppendLine("if (confirm(\"Invalid data has been entered. View details?\")) {");
				scriptString.AppendLine("alert(eventArgs.get_errorMessage());");
				scriptString.AppendLine("}");
				scriptString.AppendLine(GridControl.ClientID + ".callback();");
				scriptString.AppendLine("}//" + this.OnCallbackErrorFunction);
				scriptString.AppendLine("");
				scriptString.AppendLine("function " + this.OnCallbackCompleteFunction + "(sender, eventArgs) {");
				scriptString.AppendLine("}//" + this.OnCallbackCompleteFunction);
				scriptString.AppendLine("");

				// The insert, update and delete handlers each ask for confirmation and return the
				// user's choice to the grid. SetCommonFunctionality binds them by name.
				scriptString.AppendLine("function " + this.OnInsertFunction + "(item) {");
				scriptString.AppendLine("if (confirm(\"Insert item?\"))");
				scriptString.AppendLine("return true;");
				scriptString.AppendLine("else");
				scriptString.AppendLine("return false; ");
				scriptString.AppendLine("}");

				scriptString.AppendLine("");
				scriptString.AppendLine("function " + this.OnUpdateFunction + "(item) {");
				scriptString.AppendLine("if (confirm(\"Update item?\"))");
				scriptString.AppendLine("return true;");
				scriptString.AppendLine("else");
				scriptString.AppendLine("return false; ");
				scriptString.AppendLine("}");

				scriptString.AppendLine("");
				scriptString.AppendLine("function " + this.OnDeleteFunction + "(item) {");
				scriptString.AppendLine("if (confirm(\"Delete item?\"))");
				scriptString.AppendLine("return true;");
				scriptString.AppendLine("else");
				scriptString.AppendLine("return false; ");
				scriptString.AppendLine("}");
				Page.ClientScript.RegisterClientScriptBlock(this.GetType(), "DefaultListScript", scriptString.ToString(), true);
			}
		}
		#endregion
		#endregion

		#region PrivateMethods

		#region Check whether grid has editing ability (at least one column should be editable)
		/// <summary>
		/// Returns true as soon as one visible top-level column allows editing. AddColumns sets
		/// AllowEditing to True on every column it creates, so for such columns this reduces to "is
		/// any top-level column visible".
		/// </summary>
		private bool AnyEditableColumn() {
			GridColumnCollection columns = GridControl.Levels[0].Columns;
			foreach (GridColumn column in columns) {
				if (column.Visible == true) {
					if (column.AllowEditing == InheritBool.True) {
						return true;
					}
				}
			}
			return false;
		}
		#endregion
		#region Create and add columns to grid
		/// <summary>
		/// Adds one grid level for a header row and one column per header cell, in cell order.
		/// Sorting, grouping, reordering and resizing are copied from the cell flags.
		/// </summary>
		private void AddColumns(ListHeaderRowData header) {
			GridLevel level = new GridLevel();
			GridControl.Levels.Add(level);
			string tmp = header.DataMember;
			// DataMember and DataKeyField are applied only when non-empty, so blank values leave
			// the level's defaults in place.
			if (tmp != null && tmp != string.Empty) {
				level.DataMember = tmp;
			}
			tmp = header.DataKeyField;
			if (tmp != null && tmp != string.Empty) {
				level.DataKeyField = tmp;
			}
			ListHeaderCellData[] headerCells = header.Cells;
			GridColumn column;
			for (int i = 0; i < headerCells.Length; i++) {
				column = new GridColumn();
				column.TextWrap = false;
				// Alignment values other than the three known constants leave Align at the grid's
				// default.
				if (headerCells[i].Alignment == ListHeaderCellData.AlignmentCenter) {
					column.Align = TextAlign.Center;
				} else if (headerCells[i].Alignment == ListHeaderCellData.AlignmentLeft) {
					column.Align = TextAlign.Left;
				} else if (headerCells[i].Alignment == ListHeaderCellData.AlignmentRight) {
					column.Align = TextAlign.Right;
				}
				column.DataField = headerCells[i].FieldName;
				column.HeadingText = headerCells[i].DisplayName;
				column.Visible = headerCells[i].Visible;
				if (headerCells[i].Sortable) {
					column.AllowSorting = InheritBool.True;
				} else {
					column.AllowSorting = InheritBool.False;
				}
				if (headerCells[i].Groupable) {
					column.AllowGrouping = InheritBool.True;
				} else {
					column.AllowGrouping = InheritBool.False;
				}
				// Every column is editable at column level. Whether the grid itself allows editing
				// is decided in SetCommonFunctionality by HasEditPermission.
				column.AllowEditing = InheritBool.True;
				column.IsSearchable = headerCells[i].Searchable;
				if (headerCells[i].ReorderAllowed) {
					column.AllowReordering = InheritBool.True;
				} else {
					column.AllowReordering = InheritBool.False;
				}
				// The cell flag is inverted here: a resizable cell gives FixedWidth false, and a
				// non-resizable one gives true.
				if (headerCells[i].Resizable) {
					column.FixedWidth = false;
				} else {
					column.FixedWidth = true;
				}
				column.TextWrap = true;
				level.Columns.Add(column);
			}
		}
		#endregion
		#region Setting client-side functionality
		private void SetClientEvents() {
			// Binds the grid's client events to functions defined in OnPreRender's script, so
			// these names must match the ones written there.
			GridControl.ClientEvents.CallbackError = new ClientEvent(OnCallbackErrorFunction);
			GridControl.ClientEvents.CallbackComplete = new ClientEvent(OnCallbackCompleteFunction);
			GridControl.ClientEvents.SortChange = new ClientEvent(OnSortFunction);
		}

		/// <summary>
		/// Sets or reads the name of a client function for the grid's context-menu event. It is a
		/// name, not code.
		/// </summary>
		public string ClientSideOnContextMenu {
			set { GridControl.ClientEvents.ContextMenu = new ClientEvent(value); }
			get { return GridControl.ClientEvents.ContextMenu.EventHandler; }
		}

		/// <summary>
		/// Callback mode turns on automatic callbacks and turns off postbacks for delete, insert
		/// and update. Any other mode does the reverse, so exactly one mechanism is active per
		/// operation.
		/// </summary>
		public GridRunningMode RunningMode {
			set {
				GridControl.RunningMode = value;
				if (value == GridRunningMode.Callback) {
					GridControl.AutoCallBackOnDelete = true;
					GridControl.AutoCallBackOnInsert = true;
					GridControl.AutoCallBackOnUpdate = true;
					GridControl.AutoPostBackOnDelete = false;
					GridControl.AutoPostBackOnInsert = false;
					GridControl.AutoPostBackOnUpdate = false;
				} else {
					GridControl.AutoCallBackOnDelete = false;
					GridControl.AutoCallBackOnInsert = false;
					GridControl.AutoCallBackOnUpdate = false;
					GridControl.AutoPostBackOnDelete = true;
					GridControl.AutoPostBackOnInsert = true;
					GridControl.AutoPostBackOnUpdate = true;
				}
			}
			get {
				return GridControl.RunningMode;
			}
		}

		/// <summary>
		/// Always switches the grid to callback mode. AllowEditing is only ever set to true here,
		/// never reset to false, so a grid already set to editable stays editable.
		/// </summary>
		private void SetCommonFunctionality() {
			GridControl.RunningMode = GridRunningMode.Callback;
			GridControl.AutoCallBackOnDelete = true;
			GridControl.AutoCallBackOnInsert = true;
			GridControl.AutoCallBackOnUpdate = true;
			if (this.HasEditPermission) {
				GridControl.AllowEditing = true;
			}
			GridControl.AllowTextSelection = true;
			GridControl.AllowMultipleSelect = false;
			GridControl.EditOnClickSelectedItem = false;
			GridControl.ClientSideOnInsert = this.OnInsertFunction;
			GridControl.ClientSideOnUpdate = this.OnUpdateFunction;
			GridControl.ClientSideOnDelete = this.OnDeleteFunction;
		}
		#endregion

		#region Setting design
		/// <summary>
		/// Scrolling layout: the footer is hidden and a vertical scroll bar with fixed pixel sizes
		/// and CSS classes is used.
		/// </summary>
		private void SetScrollingListLook() {
			CommonListLook();
			GridControl.ShowFooter = false;
			GridControl.ScrollBar = GridScrollBarMode.On;
			GridControl.ScrollTopBottomImagesEnabled = true;
			GridControl.ScrollTopBottomImageHeight = 2;
			GridControl.ScrollTopBottomImageWidth = 16;
			GridControl.ScrollButtonWidth = 16;
			GridControl.ScrollButtonHeight = 17;
			GridControl.ScrollBarCssClass = "ScrollBar";
			GridControl.ScrollGripCssClass = "ScrollGrip";
			GridControl.ScrollBarWidth = 16;
		}

		/// <summary>
		/// Paging layout: the footer shows a slider pager with fixed pixel sizes. SetPagingTemplate
		/// supplies its text.
		/// </summary>
		private void SetPagingListLook() {
			CommonListLook();
			GridControl.FooterCssClass = "GridFooter";
			GridControl.PagerStyle = GridPagerStyle.Slider;
			GridControl.PagerButtonWidth = 41;
			GridControl.PagerButtonHeight = 22;
			GridControl.SliderHeight = 15;
			GridControl.SliderWidth = 150;
			GridControl.SliderGripWidth = 9;
			GridControl.SliderPopupOffsetX = 100;
		}

		/// <summary>
		/// Styles shared by both layouts. It runs before the layout-specific settings, which can
		/// override them.
		/// </summary>
		private void CommonListLook() {
			GridControl.CssClass = "Grid";
			GridControl.GroupByCssClass = "GroupByCell";
			GridControl.GroupBySortAscendingImageUrl = GroupAscIcon;
			GridControl.GroupBySortDescendingImageUrl = GroupDescIcon;
			GridControl.GroupBySortImageHeight = 10;
			GridControl.GroupBySortImageWidth = 10;
			GridControl.GroupByTextCssClass = "GroupByText";
			GridControl.IndentCellWidth = 19;
			GridControl.HeaderCssClass = "GridHeader";
			GridControl.IndentCellCssClass = "IndentCell";
			GridControl.PagerTextCssClass = "PagerText";
			GridControl.SearchBoxCssClass = "GridSearchBox";
			GridControl.SearchTextCssClass = "GridHeaderText";
			GridControl.TreeLineImageWidth = 19;
			GridControl.TreeLineImageHeight = 20;
			GridControl.LoadingPanelPosition = GridRelativePosition.TopLeft;
			GridControl.ShowHeader = false;
		}

		/// <summary>
		/// Sets CSS classes, sort icons and selector cells for one level. Sizes are in pixels, and
		/// images resolve against the grid's image folder.
		/// </summary>
		private void SetDefaultLevelStyle(GridLevel level) {
			level.ShowSelectorCells = true;
			level.SelectorImageUrl = SelectorIcon;
			level.SelectorCellCssClass = "SelectorCell";
			level.HeadingSelectorCellCssClass = "SelectorCell";
			level.SelectorCellWidth = 18;
			level.SelectorImageWidth = 17;
			level.SelectorImageHeight = 15;
			level.ColumnReorderIndicatorImageUrl = ReorderIcon;
			level.DataCellCssClass = "DataCell";
			level.SelectedRowCssClass = "SelectedRow";
			level.HeadingTextCssClass = "HeadingText";
			level.HeadingCellCssClass = "HeadingCell";
			level.AlternatingRowCssClass = "AlternatingRow";
			level.RowCssClass = "DataRow";
			level.HeadingRowCssClass = "HeadingRow";
			level.HeadingCellHoverCssClass = "HeadingCellHover";
			level.HeadingCellActiveCssClass = "HeadingCellActive";
			level.GroupHeadingCssClass = "GroupHeading";
			level.SortDescendingImageUrl = SortDescIcon;
			level.SortAscendingImageUrl = SortAscIcon;
			level.SortImageHeight = 5;
			level.SortImageWidth = 9;
		}

		/// <summary>
		/// Registers four item looks: default, disabled, separator and markup. DefaultItemLook is
		/// the default for items that name no look. The disabled and separator looks are the ones
		/// DisableMenuItem and AddSeparator point to.
		/// </summary>
		private void SetContextMenuLook(Menu menu) {
			menu.Orientation = GroupOrientation.Vertical;
			menu.CssClass = "MenuGroup";
			menu.DefaultGroupCssClass = "MenuGroup";

			ItemLook look1 = new ItemLook();
			look1.LookId = "DefaultItemLook";
			look1.CssClass = "MenuItem";
			look1.HoverCssClass = "MenuItemHover";
			look1.LabelPaddingLeft = Unit.Pixel(15);
			look1.LabelPaddingRight = Unit.Pixel(10);
			look1.LabelPaddingTop = Unit.Pixel(3);
			look1.LabelPaddingBottom = Unit.Pixel(3);
			look1.LeftIconWidth = Unit.Pixel(16);
			look1.LeftIconHeight = Unit.Pixel(16);
			menu.ItemLooks.Add(look1);
			menu.DefaultItemLookId = "DefaultItemLook";

			look1 = new ItemLook();
			look1.LookId = DisabledItemLookId;
			look1.CssClass = "DisabledMenuItem";
			look1.HoverCssClass = "DisabledMenuItem";
			look1.LabelPaddingLeft = Unit.Pixel(15);
			look1.LabelPaddingRight = Unit.Pixel(10);
			look1.LabelPaddingTop = Unit.Pixel(3);
			look1.LabelPaddingBottom = Unit.Pixel(3);
			look1.LeftIconWidth = Unit.Pixel(16);
			look1.LeftIconHeight = Unit.Pixel(16);
			menu.ItemLooks.Add(look1);

			look1 = new ItemLook();
			look1.LookId = SeparatorLookId;
			// The separator is drawn as a 1-pixel-high image stretched to the full menu width.
			look1.ImageUrl = BreakItemIcon;
			look1.CssClass = "MenuBreak";
			look1.ImageHeight = Unit.Pixel(1);
			look1.ImageWidth = Unit.Percentage(100);
			menu.ItemLooks.Add(look1);

			look1 = new ItemLook();
			look1.LookId = "MarkUpItemLook";
			look1.CssClass = "MarkUpMenuItem";
			look1.HoverCssClass = "MarkUpMenuItemHover";
			look1.LeftIconWidth = Unit.Pixel(16);
			look1.LeftIconHeight = Unit.Pixel(16);
			look1.LabelPaddingLeft = Unit.Pixel(15);
			look1.LabelPaddingRight = Unit.Pixel(10);
			look1.LabelPaddingTop = Unit.Pixel(3);
			look1.LabelPaddingBottom = Unit.Pixel(3);
			menu.ItemLooks.Add(look1);

			menu.DefaultGroupItemSpacing = Unit.Pixel(1);
		}
		#endregion
		#region Setting client templates
		/// <summary>
		/// Adds the header, loading, grouping and group-by templates, plus the pager template only
		/// in paging mode. Each call creates new template objects and adds them to the grid.
		/// </summary>
		private void SetDefaultClientTemplates() {
			SetHeaderTemplate();
			SetLoadingTemplate();
			SetNumberedGroupingTemplate();
			SetGroupByClientTemplate();
			if (this.PagingGrid) {
				SetPagingTemplate();
			}
		}

		private void SetHeaderTemplate() {
			//HeaderTemplate
			ClientTemplate headerTemplate = new ClientTemplate();
			headerTemplate.ID = DefaultHeadingTemplate;
			AddClientTemplate(headerTemplate);
			// Text between ## marks is evaluated on the client for each column. The heading div
			// takes the column's DataField as its id and opens the header menu on right-click.
			headerTemplate.Text = "<div id=\"## DataItem.DataField ##\" onContextMenu=\"showHeaderContext(this)\"><b>## DataItem.HeadingText ##</b>";
			// The sort icon image is added only when ImagesBaseUrl is set, because getImageTag
			// needs that URL to build the image path.
			if (ImagesBaseUrl != null && ImagesBaseUrl != string.Empty) {
				headerTemplate.Text += "<img alt=\"\" src=\"## " + GetImageTagFunction + "(DataItem.DataField, '" + ImagesBaseUrl + "'); ##\"/>";
			}
			headerTemplate.Text += "</div>";
			// Only top-level columns use this heading template.
			foreach (GridColumn column in GridControl.Levels[0].Columns) {
				column.HeadingCellClientTemplateId = DefaultHeadingTemplate;
			}
		}

		private void SetLoadingTemplate() {
			ClientTemplate loadingTemplate = new ClientTemplate();			
			loadingTemplate.ID = DefaultLoadingFeedbackTemplate;
			GridControl.ClientTemplates.Add(loadingTemplate);
			// The loading text comes from the list texts. The spinner is shown only when an image
			// base URL is set.
			loadingTemplate.Text = "<table cellspacing=\"0\" cellpadding=\"0\" border=\"0\"><tr><td style=\"font-size:10px;font-family:Verdana;\">" + Texts.GetText(ListTexts.LoadingKey) + "</td>";
			if (ImagesBaseUrl != null && ImagesBaseUrl != string.Empty) {
				loadingTemplate.Text += "<td><img src=\"" + ImagesBaseUrl + SpinnerIcon + "\" width=\"16\" height=\"16\" border=\"0\"/></td>";
			}
			loadingTemplate.Text += "</tr></table>";
			GridControl.LoadingPanelClientTemplateId = loadingTemplate.ID;
		}

		/// <summary>
		/// Group headings show the group value and its row count. For example, a group "Open" with
		/// 3 rows renders as "Open (3 &lt;items text&gt;)".
		/// </summary>
		private void SetNumberedGroupingTemplate() {
			ClientTemplate groupingTemplate = new ClientTemplate();
			groupingTemplate.ID = DefaultGroupingTemplate;
			string items = Texts.GetText(ListTexts.ItemsKey);
			// A missing items text becomes an empty string, so the label just ends after the
			// count.
			if (items == null) {
				items = "";
			}
			groupingTemplate.Text = string.Format("## DataItem.ColumnValue ## (## DataItem.Rows.length ## {0})", items);
			AddClientTemplate(groupingTemplate);

			// Applied to every level, unlike the header template.
			for (int i = 0; i < GridControl.Levels.Count; i++) {
				GridControl.Levels[i].GroupHeadingClientTemplateId = groupingTemplate.ID;
			}
		}

		/// <summary>
		/// Group-by area label: the localized "group by" text followed by the grouped column's
		/// heading on the client.
		/// </summary>
		private void SetGroupByClientTemplate() {
			//GroupByTemplate
			ClientTemplate groupByTemplate = new ClientTemplate();
			groupByTemplate.ID = DefaultGroupHeaderTemplate;
			string groupBy = Texts.GetText(ListTexts.GroupByKey);
			if (groupBy == null) {
				groupBy = "";
			}
			groupByTemplate.Text = groupBy + " ## DataItem.HeadingText ##";
			AddClientTemplate(groupByTemplate);
			GridControl.GroupByClientTemplateId = groupByTemplate.ID;
		}

		/// <summary>
		/// Pager info shows a 1-based page number. With CurrentPageIndex 0 and PageCount 5, it
		/// renders "&lt;page text&gt; 1 &lt;from text&gt; 5".
		/// </summary>
		private void SetPagingTemplate() {
			ClientTemplate sliderTemplate = new ClientTemplate();
			sliderTemplate.ID = DefaultSliderTemplate;
			string page = Texts.GetText(ListTexts.PageKey);
			string from = Texts.GetText(ListTexts.FromKey);
			sliderTemplate.Text = string.Format("{0} {1} {2} {3}",
				page, "## " + GridControl.ClientID + ".CurrentPageIndex + 1 ##",
				from, "## " + GridControl.ClientID + ".PageCount ##");
			AddClientTemplate(sliderTemplate);
			GridControl.PagerInfoClientTemplateId = sliderTemplate.ID;
		}
		#endregion
		#region Setting header menu
		/// <summary>
		/// Rebuilds the header menu from the top-level columns: one root item with a child per
		/// column. A check icon marks visible columns and an empty icon marks hidden ones.
		/// </summary>
		private void CreateHeaderMenu() {
			HeaderMenuControl.Items.Clear();
			MenuItem hideShowItem = new MenuItem();
			hideShowItem.ID = HideItemId;
			hideShowItem.Text = Texts.GetText(ListTexts.HideShowKey);
			HeaderMenuControl.Items.Add(hideShowItem);
			MenuItem hideShowColumn;
			GridColumnCollection columns = GridControl.Levels[0].Columns;
			for (int i = 0; i < columns.Count; i++) {
				hideShowColumn = new MenuItem();
				// Spaces are stripped to form the item ID, so "First Name" becomes "FirstName".
				// Value keeps the exact DataField, which OnHeaderMenuItemSelected matches on.
				hideShowColumn.ID = columns[i].DataField.Replace(" ", "");
				hideShowColumn.Value = columns[i].DataField;
				hideShowColumn.Text = columns[i].HeadingText;
				if (columns[i].Visible) {
					hideShowColumn.Look.LeftIconUrl = CheckIcon;
				} else {
					hideShowColumn.Look.LeftIconUrl = EmptyIcon;
				}
				// IndexOf returns the column's position, so the client command reads, for example,
				// hideShowColumn('2') for the third column.
				hideShowColumn.ClientSideCommand = HydeShowColFunction + "('" + columns.IndexOf(columns[i]) + "')";
				// Selecting an item posts back, which raises ItemSelected and runs
				// OnHeaderMenuItemSelected on the server.
				hideShowColumn.AutoPostBackOnSelect = true;
				hideShowItem.Items.Add(hideShowColumn);
			}
		}

		/// <summary>
		/// Toggles the chosen column's visibility and its menu icon. The change is then saved
		/// through ListFactory for cells not marked Hidden, and templates and menu looks are
		/// re-applied.
		/// </summary>
		private void OnHeaderMenuItemSelected(object source, ComponentArt.Web.UI.MenuItemEventArgs e) {
			MenuItem item = e.Item;
			GridColumn col = GetColumnByDataField(item.Value);
			if (col != null) {
				if (col.Visible == true) {
					col.Visible = false;
					item.Look.LeftIconUrl = EmptyIcon;
				} else {
					col.Visible = true;
					item.Look.LeftIconUrl = CheckIcon;
				}
			}
			try {
				// MainHeader comes from the data object when one is attached, otherwise from view
				// state. Its cell is updated so later reads agree with the grid.
				ListHeaderCellData cell = MainHeader.GetCell(col.DataField);
				if (!cell.Hidden) {
					TELVAVEL.WMDL.ListFactory.SetColumnVisiblity(cell.Id, col.Visible);
				}
				cell.Visible = col.Visible;
				SetDefaultClientTemplates();
				SetContextMenuLook(HeaderMenuControl);
			} catch (Exception ex) {
				Logger.Log.Error("Exception", ex);
				// Logs the cause, then rethrows with a short message naming the column and the
				// intended action.
				string showHide = col.Visible ? "show" : "hide";
				throw new Exception("Failed to " + showHide + " column " + col.HeadingText + "!");
			}
		}

		/// <summary>
		/// Matches DataField exactly, which is case-sensitive, among top-level columns. Returns the
		/// first match or null.
		/// </summary>
		private GridColumn GetColumnByDataField(string id) {
			foreach (GridColumn column in GridControl.Levels[0].Columns) {
				if (column.DataField.Equals(id)) {
					return column;
				}
			}
			return null;
		}
		#endregion
		#region Export function

		/// <summary>
		/// Sends the data as an Excel download. A copy of the DataSet is wrapped in an
		/// XmlDataDocument, transformed with the stylesheet, and written as resultList.xls in place
		/// of the page.
		/// </summary>
		public void ExcelExport() {
			DataSet ds = _data.GetData1();
			// A DataSet can be bound to only one XmlDataDocument, so the copy keeps the data
			// object's own DataSet free of that binding.
			DataSet dsCopy = ds.Copy();
			XmlDataDocument xmlDoc = new XmlDataDocument(dsCopy);
			XslCompiledTransform xslTransform = new XslCompiledTransform();
			System.IO.StringWriter output = new System.IO.StringWriter();
			xslTransform.Load(Page.Server.MapPath(Coverter2ExcelFilePath));
			xslTransform.Transform(xmlDoc, null, output);
			string result = output.ToString();
			output.Close();
			// The response is cleared so only the file is sent. Response.End then stops the rest
			// of the page from running.
			Page.Response.Clear();
			Page.Response.ContentType = "application/vnd.ms-excel";
			Page.Response.Charset = "";
			Page.Response.AddHeader("content-disposition", "attachment; filename=resultList.xls");
			Page.Response.Write(result);
			Page.Response.Flush();
			Page.Response.End();
			dsCopy.Dispose();
		}

		/// <summary>
		/// Sends the same copied DataSet as raw XML in a resultList.xml download, with no
		/// stylesheet applied.
		/// </summary>
		public void XMLExport() {
			DataSet ds = _data.GetData1();
			DataSet dsCopy = ds.Copy();
			XmlDataDocument xmlDoc = new XmlDataDocument(dsCopy);
			Page.Response.Clear();
			Page.Response.ContentType = "application/xml";
			Page.Response.Charset = "";
			Page.Response.AddHeader("content-disposition", "attachment; filename=resultList.xml");
			Page.Response.Write(xmlDoc.InnerXml);
			Page.Response.Flush();
			Page.Response.End();
			dsCopy.Dispose();
		}
		#endregion
		#region Menu manipulation functions
		/// <summary>
		/// Appends a separator only when the menu is non-empty and its last item is not already a
		/// separator, so separators never lead the menu or appear twice in a row.
		/// </summary>
		public void AddSeparator(Menu menu) {
			int itemCount = menu.Items.Count;
			if (itemCount > 0) {
				if (!IsSeparator(menu.Items[itemCount - 1])) {
					MenuItem separatorItem = new MenuItem();
					separatorItem.AutoPostBackOnSelect = false;
					separatorItem.LookId = SeparatorLookId;
					menu.Items.Add(separatorItem);
				}
			}
		}

		/// <summary>
		/// An item counts as a separator only when its LookId equals SeparatorLookId. A null LookId
		/// returns false.
		/// </summary>
		public bool IsSeparator(MenuItem menuItem) {
			if (menuItem.LookId != null && menuItem.LookId.Equals(SeparatorLookId)) {
				return true;
			}
			return false;
		}

		/**
		 * Enables menu item
		 */
		public void EnableMenuItem(MenuItem item) {
			// Clearing DisabledLookId undoes DisableMenuItem.
			item.Enabled = true;
			item.DisabledLookId = string.Empty;
		}

		/**
		 * Disables menu item
		 */
		public void DisableMenuItem(MenuItem item) {
			// Copies the item's current icon onto the disabled look, so the icon stays the same
			// while the disabled CSS applies.
			string oldIcon = item.Look.LeftIconUrl;
			item.Enabled = false;
			item.DisabledLookId = DisabledItemLookId;
			item.DisabledLook.LeftIconUrl = oldIcon;
		}
		#endregion
		#region Grid manipulation functions
		/// <summary>
		/// The column and template helpers pass indexes and names straight to the grid's
		/// collections. An index out of range throws from the collection.
		/// </summary>
		public int GetColumnCount(int levelIndex) {
			return GridControl.Levels[levelIndex].Columns.Count;
		}

		public GridColumn GetColumn(int levelIndex, int colIndex) {
			return GridControl.Levels[levelIndex].Columns[colIndex];
		}

		public GridColumn GetColumn(int levelIndex, string colName) {
			return GridControl.Levels[levelIndex].Columns[colName];
		}

		/**
		 * Adds item template
		 * aviable at grid control level (used on fields that don't belong to any column of grid level
		 * or for grouping)
		 */
		public void AddClientTemplate(ClientTemplate clientTemplate) {
			GridControl.ClientTemplates.Add(clientTemplate);
		}

		/**
		 * Adds item template
		 * aviable at grid control level (used on fields that don't belong to any column of grid level
		 * or for grouping)
		 */
		public void AddClientTemplate(string templateId, string text) {
			ClientTemplate clientTemplate = new ClientTemplate();
			clientTemplate.ID = templateId;
			clientTemplate.Text = text;
			GridControl.ClientTemplates.Add(clientTemplate);
		}

		public void SetClientTemplateOnColumn(string clientTemplateId, int levelIndex, int columnIndex) {
			GridControl.Levels[levelIndex].Columns[columnIndex].DataCellClientTemplateId = clientTemplateId;
		}

		/// <summary>
		/// Overloads that take no level index use level 0.
		/// </summary>
		public void SetClientTemplateOnColumn(string clientTemplateId, string columnName) {
			SetClientTemplateOnColumn(clientTemplateId, 0, columnName);
		}

		public void SetClientTemplateOnColumn(string clientTemplateId, int levelIndex, string columnName) {
			GridControl.Levels[levelIndex].Columns[columnName].DataCellClientTemplateId = clientTemplateId;
		}

		/**
		 * Adds item template
		 * aviable at grid level control (used for fields contained in level - columns)
		 */
		public void SetClientTemplateOnColumn(string clientTemplateId, int columnIndex) {
			SetClientTemplateOnColumn(clientTemplateId, 0, columnIndex);
		}

		/// <summary>
		/// The expand, collapse, check and selection helpers delegate directly to the grid.
		/// </summary>
		public bool Collapse(GridItem item) {
			return GridControl.Collapse(item);
		}

		public bool Collapse(GridItem item, int level) {
			return GridControl.Collapse(item, level);
		}

		public void CollapseAll() {
			GridControl.CollapseAll();
		}

		public bool Expand(GridItem item) {
			return GridControl.Expand(item);
		}

		public bool Expand(GridItem item, int level) {
			return GridControl.Expand(item, level);
		}

		public void ExpandAll() {
			GridControl.ExpandAll();
		}

		public void ExpandAll(int level) {
			GridControl.ExpandAll(level);
		}

		public GridItemCollection GetCheckedItems(GridColumn column) {
			return GridControl.GetCheckedItems(column);
		}

		public GridItemCollection GetCheckedItems(GridLevel level, GridColumn column) {
			return GridControl.GetCheckedItems(level, column);
		}

		public bool IsExpanded(GridItem item) {
			return GridControl.IsExpanded(item);
		}

		public bool SelectItem(GridItem item) {
			return GridControl.Select(item); ;
		}

		public void UnCheckAll() {
			GridControl.UnCheckAll();
		}

		public void UnSelectAll() {
			GridControl.UnSelectAll();
		}			
		#endregion

		#endregion
		#region PublicProperties

		#region Activity
		/// <summary>
		/// The data object is not kept in view state. After a postback it is null unless set again,
		/// and the view-state-backed properties then fall back to their stored values.
		/// </summary>
		public ListData DataSource {
			set { this._data = value; }
			get { return this._data; }
		}

		/// <summary>
		/// Returns the same grid flag as GridCausedCallback. OnPreRender uses it to skip script
		/// registration during callbacks.
		/// </summary>
		public bool CausedCallback {
			get {
				return GridControl.CausedCallback;
			}
		}

		public bool GridCausedCallback {
			get {
				return GridControl.CausedCallback;
			}
		}

		/// <summary>
		/// Forwards to both children. The getter reports the grid's setting only.
		/// </summary>
		public override bool EnableViewState {
			set {
				GridControl.EnableViewState = value;
				HeaderMenuControl.EnableViewState = value;
			}
			get { return GridControl.EnableViewState; }
		}

		public int LevelCount {
			get { return GridControl.Levels.Count; }
		}

		public int PageCount {
			get { return GridControl.PageCount; }
		}

		public int RecordCount {
			get { return GridControl.RecordCount; }
		}

		public GridItemCollection SelectedItems {
			get { return GridControl.SelectedItems; }
		}
		#endregion

		/// <summary>
		/// Adds a trailing slash if missing and shares the folder across the grid and menu. For
		/// example, "img" becomes "img/", and the scroll images come from "img/scroller/".
		/// </summary>
		public string ImagesBaseUrl {
			set {
				if (!value.EndsWith("/")) {
					value += "/";
				}
				GridControl.ImagesBaseUrl = value;
				GridControl.PagerImagesFolderUrl = value;
				GridControl.TreeLineImagesFolderUrl = value;
				GridControl.ScrollImagesFolderUrl = value + "scroller/";
				HeaderMenuControl.ImagesBaseUrl = value;
			}
			get {
				return GridControl.ImagesBaseUrl;
			}
		}

		/// <summary>
		/// Kept in view state and false until set. Set it before BuildGrid, which reads it to
		/// choose the layout and pager template.
		/// </summary>
		public bool PagingGrid {
			set { this.ViewState["isPagingGrid"] = value; }
			get {
				object isPaging = this.ViewState["isPagingGrid"];
				if (isPaging == null) {
					return false;
				} else {
					return (bool)isPaging;
				}
			}
		}

		public bool AllowHorizontalScrolling {
			set { GridControl.AllowHorizontalScrolling = value; }
			get { return GridControl.AllowHorizontalScrolling; }
		}

		public bool AutoCallbackOnCheckChanged {
			get { return GridControl.AutoCallBackOnCheckChanged; }
			set { GridControl.AutoCallBackOnCheckChanged = value; }
		}

		public override bool Enabled {
			set { GridControl.Enabled = value; }
			get { return GridControl.Enabled; }
		}

		public int PageSize {
			set {
				GridControl.PageSize = value;
			}
			get {
				return GridControl.PageSize;
			}
		}

		public int GroupingPageSize {
			set {
				GridControl.GroupingPageSize = value;
			}
			get {
				return GridControl.GroupingPageSize;
			}
		}

		public bool KeyboardEnabled {
			get { return GridControl.KeyboardEnabled; }
			set { GridControl.KeyboardEnabled = value; }
		}

		public bool Searchable {
			get { return GridControl.ShowSearchBox; }
			set { GridControl.ShowSearchBox = value; }
		}

		public override Unit Width {
			get {
				return GridControl.Width;
			}
			set {
				GridControl.Width = value;
			}
		}

		public bool Debug {
			set { GridControl.Debug = value; }
			get { return GridControl.Debug; }
		}
		#endregion
		#region PrivateProperties
		/// <summary>
		/// Both accessors call EnsureChildControls, so the first use creates the children and the
		/// backing fields are assigned before they are read.
		/// </summary>
		private Grid GridControl {
			set {
				EnsureChildControls();
				this._grid = value;
			}
			get {
				EnsureChildControls();
				return this._grid;
			}
		}
		private Menu HeaderMenuControl {
			set {
				EnsureChildControls();
				this._headerMenu = value;
			}

			get {
				EnsureChildControls();
				return this._headerMenu;
			}
		}

		/// <summary>
		/// Prefers the data object's first header row when attached. Otherwise it returns the row
		/// BuildGrid stored in view state.
		/// </summary>
		private ListHeaderRowData MainHeader {
			set { this.ViewState["headerData"] = value; }

			get {
				if (_data != null) {
					return _data.GetHeaders()[0];
				}
				return (ListHeaderRowData)this.ViewState["headerData"];
			}
		}

		/// <summary>
		/// Same fallback as MainHeader: texts come from the data object, else from view state.
		/// </summary>
		private ListTexts Texts {
			set { this.ViewState["texts"] = value; }

			get {
				if (_data != null) {
					return _data.GetTexts();
				} else {
					return (ListTexts)this.ViewState["texts"];
				}
			}
		}

		/// <summary>
		/// Each permission is read from the data object when attached, else from the value
		/// BuildGrid stored in view state.
		/// </summary>
		public bool HasEditPermission {
			set { this.ViewState["editPermission"] = value; }
			get {
				if (_data != null) {
					return _data.HasEditPermission;
				} else {
					return (bool)this.ViewState["editPermission"];
				}
			}
		}
		public bool HasInsertPermission {
			set { this.ViewState["insertPermission"] = value; }
			get {
				if (_data != null) {
					return _data.HasInsertPermission;
				} else {
					return (bool)this.ViewState["insertPermission"];
				}
			}
		}

		public bool HasDeletePermission {
			set { this.ViewState["deletePermission"] = value; }
			get {
				if (_data != null) {
					return _data.HasDeletePermission;
				} else {
					return (bool)this.ViewState["deletePermission"];
				}
			}
		}
		#endregion
	}
}
