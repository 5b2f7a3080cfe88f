// Stand-in for the ComponentArt Web.UI Menu and TabStrip: item trees rendered as HTML lists of links; an item that
// posts back raises ItemSelected.
using System;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml;

namespace ComponentArt.Web.UI
{
	/// <summary>What menu items and tabs share besides the NavigationNode part: looks and state.</summary>
	public abstract class BaseMenuItem : NavigationNode
	{
		private bool _enabled = true, _visible = true, _autoPostBackOnSelect;
		private ItemLook _look = new ItemLook();
		private ItemLook _disabledLook = new ItemLook();

		public string LookId { get { return A("LookId"); } set { _a["LookId"] = value; } }
		public string DisabledLookId { get { return A("DisabledLookId"); } set { _a["DisabledLookId"] = value; } }
		public string ToolTip { get { return A("ToolTip"); } set { _a["ToolTip"] = value; } }
		public bool Enabled { get { return _enabled; } set { _enabled = value; } }
		public bool Visible { get { return _visible; } set { _visible = value; } }
		public bool AutoPostBackOnSelect { get { return _autoPostBackOnSelect; } set { _autoPostBackOnSelect = value; } }
		public ItemLook Look { get { return _look; } set { _look = value; } }
		public ItemLook DisabledLook { get { return _disabledLook; } set { _disabledLook = value; } }
	}

	public class MenuItem : BaseMenuItem
	{
		private readonly MenuItemCollection _items;
		internal MenuItem _parentItem;
		internal Menu _menu;
		public MenuItem() { _items = new MenuItemCollection(null, this); }
		public MenuItemCollection Items { get { return _items; } }
		public MenuItem ParentItem { get { return _parentItem; } }
		public Menu ParentMenu { get { return _parentItem != null ? _parentItem.ParentMenu : _menu; } }

		internal override void WriteXml(XmlWriter w)
		{
			w.WriteStartElement("Item");
			foreach (KeyValuePair<string, string> kv in _a) if (kv.Value != null) w.WriteAttributeString(kv.Key, kv.Value);
			w.WriteAttributeString("Enabled", Enabled ? "true" : "false");
			w.WriteAttributeString("Visible", Visible ? "true" : "false");
			w.WriteAttributeString("AutoPostBackOnSelect", AutoPostBackOnSelect ? "true" : "false");
			if (Look.LeftIconUrl != null) w.WriteAttributeString("LeftIconUrl", Look.LeftIconUrl);
			if (DisabledLook.LeftIconUrl != null) w.WriteAttributeString("DisabledLeftIconUrl", DisabledLook.LeftIconUrl);
			foreach (MenuItem i in _items) i.WriteXml(w);
			w.WriteEndElement();
		}

		/// <summary>Takes the state WriteXml wrote, keeping this item (the page may hold it in a field).</summary>
		internal void ReadXml(XmlElement e)
		{
			_a.Clear();
			Look.LeftIconUrl = DisabledLook.LeftIconUrl = null;
			foreach (XmlAttribute a in e.Attributes)
			{
				switch (a.Name)
				{
					case "Enabled": Enabled = a.Value == "true"; break;
					case "Visible": Visible = a.Value == "true"; break;
					case "AutoPostBackOnSelect": AutoPostBackOnSelect = a.Value == "true"; break;
					case "LeftIconUrl": Look.LeftIconUrl = a.Value; break;
					case "DisabledLeftIconUrl": DisabledLook.LeftIconUrl = a.Value; break;
					default: _a[a.Name] = a.Value; break;
				}
			}
			Menu.ReadItems(_items, e);
		}
	}

	public class MenuItemCollection : System.Collections.ObjectModel.Collection<MenuItem>
	{
		private readonly Menu _menu;
		private readonly MenuItem _owner;
		public MenuItemCollection(Menu menu, MenuItem owner) { _menu = menu; _owner = owner; }

		/// <summary>Every way in (code or markup) makes the item a child of this collection's owner.</summary>
		protected override void InsertItem(int index, MenuItem item)
		{
			item._parentItem = _owner;
			item._menu = _menu;
			base.InsertItem(index, item);
		}
	}

	public class MenuItemEventArgs : EventArgs
	{
		private readonly MenuItem _item;
		public MenuItemEventArgs(MenuItem item) { _item = item; }
		public MenuItem Item { get { return _item; } }
	}

	/// <summary>
	/// The menu: nested &lt;ul&gt; lists of links. An item runs its ClientSideCommand, or posts back
	/// "select:&lt;path&gt;" when it (or the menu) has AutoPostBackOnSelect, which raises ItemSelected.
	/// The context data goes out and comes back in a hidden field. The items (attributes, state, icons) are kept in view
	/// state, so a postback finds them as the page left them; only a shown item that posts back can be selected.
	/// </summary>
	[ParseChildren(true)]
	[PersistChildren(false)]
	public class Menu : WebControl, IPostBackEventHandler
	{
		public delegate void ItemSelectedEventHandler(object sender, MenuItemEventArgs e);
		public event ItemSelectedEventHandler ItemSelected;

		private readonly MenuItemCollection _items;
		private readonly ItemLookCollection _looks = new ItemLookCollection();
		private readonly Dictionary<string, object> _p = new Dictionary<string, object>();
		private T P<T>(string name, T def) { object v; return _p.TryGetValue(name, out v) ? (T)v : def; }
		private void Set(string name, object value) { _p[name] = value; }

		public Menu() { _items = new MenuItemCollection(this, null); }

		public MenuItemCollection Items { get { return _items; } }
		[PersistenceMode(PersistenceMode.InnerProperty)]
		public ItemLookCollection ItemLooks { get { return _looks; } }

		public string ContextData { get { return ViewState["ContextData"] as string; } set { ViewState["ContextData"] = value; } }
		public ContextMenuType ContextMenu { get { return P("ContextMenu", ContextMenuType.None); } set { Set("ContextMenu", value); } }
		/// <summary>
		/// In this stub the menu is always written in place as nested lists, whatever ContextMenu
		/// and Orientation say. The library's client-side menu lays items out by orientation and
		/// shows a context menu only when it is called up.
		/// </summary>
		public GroupOrientation Orientation { get { return P("Orientation", GroupOrientation.Horizontal); } set { Set("Orientation", value); } }
		/// <summary>
		/// In this stub the transition, slide, delay, scrolling, spacing and group class settings
		/// are only stored, and Render never reads them. The library's menu uses them in the
		/// browser when groups open and scroll.
		/// </summary>
		public TransitionType CollapseTransition { get { return P("CollapseTransition", TransitionType.None); } set { Set("CollapseTransition", value); } }
		public TransitionType ExpandTransition { get { return P("ExpandTransition", TransitionType.None); } set { Set("ExpandTransition", value); } }
		public SlideType ExpandSlide { get { return P("ExpandSlide", SlideType.None); } set { Set("ExpandSlide", value); } }
		public int ExpandDelay { get { return P("ExpandDelay", 0); } set { Set("ExpandDelay", value); } }
		public bool ScrollingEnabled { get { return P("ScrollingEnabled", false); } set { Set("ScrollingEnabled", value); } }
		public bool AutoPostBackOnSelect { get { return P("AutoPostBackOnSelect", false); } set { Set("AutoPostBackOnSelect", value); } }
		public Unit DefaultGroupItemSpacing { get { return P("DefaultGroupItemSpacing", Unit.Empty); } set { Set("DefaultGroupItemSpacing", value); } }
		public string DefaultDisabledItemLookId { get { return P<string>("DefaultDisabledItemLookId", null); } set { Set("DefaultDisabledItemLookId", value); } }
		public string DefaultGroupCssClass { get { return P<string>("DefaultGroupCssClass", null); } set { Set("DefaultGroupCssClass", value); } }
		public string DefaultItemLookId { get { return P<string>("DefaultItemLookId", null); } set { Set("DefaultItemLookId", value); } }
		public string ImagesBaseUrl { get { return P<string>("ImagesBaseUrl", null); } set { Set("ImagesBaseUrl", value); } }
		public string ScrollDownLookId { get { return P<string>("ScrollDownLookId", null); } set { Set("ScrollDownLookId", value); } }
		public string ScrollUpLookId { get { return P<string>("ScrollUpLookId", null); } set { Set("ScrollUpLookId", value); } }

		public MenuItem FindItemById(string id) { return Find(_items, id); }

		private static MenuItem Find(MenuItemCollection items, string id)
		{
			foreach (MenuItem i in items)
			{
				if (i.ID == id) return i;
				MenuItem f = Find(i.Items, id);
				if (f != null) return f;
			}
			return null;
		}

		protected override object SaveViewState()
		{
			ViewState["Items"] = Html.Xml("Items", _items);
			return base.SaveViewState();
		}

		protected override void LoadViewState(object savedState)
		{
			base.LoadViewState(savedState);
			string xml = ViewState["Items"] as string;
			if (xml == null) return;
			XmlDocument doc = new XmlDocument();
			doc.LoadXml(xml);
			ReadItems(_items, doc.DocumentElement);
		}

		/// <summary>Gives the items the saved state of the child elements of e, item by item, adding or dropping
		/// items where the counts differ.</summary>
		internal static void ReadItems(MenuItemCollection items, XmlElement e)
		{
			int n = 0;
			foreach (XmlNode c in e.ChildNodes)
			{
				if (!(c is XmlElement)) continue;
				if (n == items.Count) items.Add(new MenuItem());
				items[n++].ReadXml((XmlElement)c);
			}
			while (items.Count > n) items.RemoveAt(n);
		}

		/// <summary>"select:2.0" selects the first child of the third top item, if it is shown and posts back as Render
		/// writes it. The context data comes with it in the hidden field &lt;id&gt;_ContextData, where the client's
		/// showContextMenu(event, data) puts it.</summary>
		public void RaisePostBackEvent(string eventArgument)
		{
			if (eventArgument == null || !eventArgument.StartsWith("select:")) return;
			MenuItemCollection items = _items;
			MenuItem item = null;
			foreach (string part in eventArgument.Substring(7).Split('.'))
			{
				int i = int.Parse(part);
				if (items == null || i < 0 || i >= items.Count || !items[i].Visible) return;
				item = items[i];
				items = item.Items;
			}
			if (item == null || !item.Enabled || !string.IsNullOrEmpty(item.NavigateUrl) || !(item.AutoPostBackOnSelect || AutoPostBackOnSelect)) return;
			string data = Page.Request.Form[UniqueID + "_ContextData"];
			if (!string.IsNullOrEmpty(data)) ContextData = data;
			if (ItemSelected != null) ItemSelected(this, new MenuItemEventArgs(item));
		}

		protected override void Render(HtmlTextWriter writer)
		{
			writer.AddAttribute(HtmlTextWriterAttribute.Id, ClientID);
			if (!string.IsNullOrEmpty(CssClass)) writer.AddAttribute(HtmlTextWriterAttribute.Class, CssClass);
			writer.RenderBeginTag(HtmlTextWriterTag.Div);
			writer.Write("<input type=\"hidden\" name=\"" + UniqueID + "_ContextData\" id=\"" + ClientID + "_ContextData\" value=\"" + Html.Enc(ContextData) + "\"/>");
			RenderItems(writer, _items, "");
			writer.RenderEndTag();
		}

		private void RenderItems(HtmlTextWriter writer, MenuItemCollection items, string path)
		{
			if (items.Count == 0) return;
			writer.RenderBeginTag(HtmlTextWriterTag.Ul);
			for (int i = 0; i < items.Count; i++)
			{
				MenuItem item = items[i];
				if (!item.Visible) continue;
				string itemPath = path + i;
				ItemLook look = _looks[item.Enabled ? (item.LookId ?? DefaultItemLookId) : (item.DisabledLookId ?? DefaultDisabledItemLookId)];
				string css = look != null ? look.CssClass : null;
				if (!string.IsNullOrEmpty(css)) writer.AddAttribute(HtmlTextWriterAttribute.Class, css);
				writer.RenderBeginTag(HtmlTextWriterTag.Li);
				string href = null;
				if (item.Enabled)
				{
					if (!string.IsNullOrEmpty(item.NavigateUrl)) href = Html.Url(this, item.NavigateUrl);
					else if (item.AutoPostBackOnSelect || AutoPostBackOnSelect) href = Html.PostBack(this, "select:" + itemPath);
					else if (!string.IsNullOrEmpty(item.ClientSideCommand)) href = "javascript:" + item.ClientSideCommand;
				}
				if (href != null)
				{
					writer.AddAttribute(HtmlTextWriterAttribute.Href, href);
					if (!string.IsNullOrEmpty(item.Target)) writer.AddAttribute(HtmlTextWriterAttribute.Target, item.Target);
					writer.RenderBeginTag(HtmlTextWriterTag.A);
				}
				string icon = item.Enabled ? item.Look.LeftIconUrl : (item.DisabledLook.LeftIconUrl ?? item.Look.LeftIconUrl);
				if (!string.IsNullOrEmpty(icon))
					writer.Write("<img src=\"" + Html.Enc(Html.Image(this, ImagesBaseUrl, icon)) + "\" alt=\"\" border=\"0\"/> ");
				writer.Write(Html.Enc(item.Text));
				if (href != null) writer.RenderEndTag();
				// In this stub the subgroup of every shown item is written out open. The library's
				// menu opens subgroups in the browser on hover or click.
				RenderItems(writer, item.Items, itemPath + ".");
				writer.RenderEndTag();
			}
			writer.RenderEndTag();
		}
	}

	public class TabStripTab : BaseMenuItem
	{
		private string _pageViewId;
		private ItemLook _selectedLook = new ItemLook();
		public string PageViewId { get { return _pageViewId; } set { _pageViewId = value; } }
		public ItemLook SelectedLook { get { return _selectedLook; } set { _selectedLook = value; } }
	}

	public class TabStripTabCollection : List<TabStripTab> { }

	public class TabStripTabEventArgs : EventArgs
	{
		private readonly TabStripTab _tab;
		public TabStripTabEventArgs(TabStripTab tab) { _tab = tab; }
		public TabStripTab Tab { get { return _tab; } }
	}

	/// <summary>
	/// A row of tabs. A tab with a NavigateUrl links there; otherwise it posts back "tab:&lt;index&gt;", which selects it,
	/// shows its page view in the MultiPage named by MultiPageId and raises ItemSelected.
	/// </summary>
	[ParseChildren(true)]
	[PersistChildren(false)]
	public class TabStrip : WebControl, IPostBackEventHandler
	{
		public delegate void ItemSelectedEventHandler(object sender, TabStripTabEventArgs e);
		public event ItemSelectedEventHandler ItemSelected;

		private readonly TabStripTabCollection _tabs = new TabStripTabCollection();
		private readonly ItemLookCollection _looks = new ItemLookCollection();
		private readonly ClientEvents _clientEvents = new ClientEvents();
		private readonly Dictionary<string, object> _p = new Dictionary<string, object>();
		private T P<T>(string name, T def) { object v; return _p.TryGetValue(name, out v) ? (T)v : def; }
		private void Set(string name, object value) { _p[name] = value; }

		[PersistenceMode(PersistenceMode.InnerProperty)]
		public TabStripTabCollection Tabs { get { return _tabs; } }
		[PersistenceMode(PersistenceMode.InnerProperty)]
		public ItemLookCollection ItemLooks { get { return _looks; } }
		/// <summary>
		/// In this stub these client event handlers are never written to the page. The library
		/// wires them up to its client-side tab strip.
		/// </summary>
		public ClientEvents ClientEvents { get { return _clientEvents; } }

		public TabStripTab SelectedTab
		{
			get
			{
				object i = ViewState["SelectedIndex"];
				int index = i == null ? 0 : (int)i;
				return index >= 0 && index < _tabs.Count ? _tabs[index] : null;
			}
			set { ViewState["SelectedIndex"] = _tabs.IndexOf(value); }
		}

		public bool AutoPostBackOnSelect { get { return P("AutoPostBackOnSelect", false); } set { Set("AutoPostBackOnSelect", value); } }
		/// <summary>
		/// In this stub the tab spacing, ItemLooks and default look ids are never read when
		/// rendering. The library styles tabs through these looks.
		/// </summary>
		public int DefaultGroupTabSpacing { get { return P("DefaultGroupTabSpacing", 0); } set { Set("DefaultGroupTabSpacing", value); } }
		public string DefaultItemLookId { get { return P<string>("DefaultItemLookId", null); } set { Set("DefaultItemLookId", value); } }
		public string DefaultSelectedItemLookId { get { return P<string>("DefaultSelectedItemLookId", null); } set { Set("DefaultSelectedItemLookId", value); } }
		public string ImagesBaseUrl { get { return P<string>("ImagesBaseUrl", null); } set { Set("ImagesBaseUrl", value); } }
		public string MultiPageId { get { return P<string>("MultiPageId", null); } set { Set("MultiPageId", value); } }

		public void RaisePostBackEvent(string eventArgument)
		{
			if (eventArgument == null || !eventArgument.StartsWith("tab:")) return;
			int index = int.Parse(eventArgument.Substring(4));
			if (index < 0 || index >= _tabs.Count) return;
			SelectedTab = _tabs[index];
			if (ItemSelected != null) ItemSelected(this, new TabStripTabEventArgs(_tabs[index]));
		}

		protected override void OnPreRender(EventArgs e)
		{
			base.OnPreRender(e);
			if (string.IsNullOrEmpty(MultiPageId) || SelectedTab == null) return;
			MultiPage mp = NamingContainer.FindControl(MultiPageId) as MultiPage;
			if (mp == null) return;
			string pv = SelectedTab.PageViewId;
			int index = _tabs.IndexOf(SelectedTab);
			for (int i = 0; i < mp.PageViews.Count; i++)
				if (pv != null ? mp.PageViews[i].ID == pv : i == index) mp.SelectedIndex = i;
		}

		protected override void Render(HtmlTextWriter writer)
		{
			writer.AddAttribute(HtmlTextWriterAttribute.Id, ClientID);
			if (!string.IsNullOrEmpty(CssClass)) writer.AddAttribute(HtmlTextWriterAttribute.Class, CssClass);
			writer.RenderBeginTag(HtmlTextWriterTag.Div);
			TabStripTab selected = SelectedTab;
			for (int i = 0; i < _tabs.Count; i++)
			{
				TabStripTab t = _tabs[i];
				if (!t.Visible) continue;
				// In this stub every shown tab without NavigateUrl posts back, even when
				// AutoPostBackOnSelect is off or the tab is disabled. The library's tab strip can
				// switch the MultiPage view in the browser without a postback, and it does not
				// select disabled tabs.
				string href = !string.IsNullOrEmpty(t.NavigateUrl) ? Html.Url(this, t.NavigateUrl) : Html.PostBack(this, "tab:" + i);
				writer.AddAttribute(HtmlTextWriterAttribute.Href, href);
				if (!string.IsNullOrEmpty(t.Target)) writer.AddAttribute(HtmlTextWriterAttribute.Target, t.Target);
				if (!string.IsNullOrEmpty(t.ToolTip)) writer.AddAttribute(HtmlTextWriterAttribute.Title, t.ToolTip);
				// The selected tab gets the fixed class name "selected" in this stub. The library
				// instead applies the CSS class of the tab's selected look.
				if (t == selected) writer.AddAttribute(HtmlTextWriterAttribute.Class, "selected");
				writer.RenderBeginTag(HtmlTextWriterTag.A);
				string icon = t == selected && t.SelectedLook != null && t.SelectedLook.LeftIconUrl != null ? t.SelectedLook.LeftIconUrl : (t.Look != null ? t.Look.LeftIconUrl : null);
				if (!string.IsNullOrEmpty(icon))
					writer.Write("<img src=\"" + Html.Enc(Html.Image(this, ImagesBaseUrl, icon)) + "\" alt=\"\" border=\"0\"/> ");
				writer.Write(Html.Enc(t.Text));
				writer.RenderEndTag();
				writer.Write(" ");
			}
			writer.RenderEndTag();
		}
	}
}
