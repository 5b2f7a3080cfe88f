// Stand-in for the ComponentArt Web.UI TreeView: a node tree built in code or loaded from/saved to its XML form
// (<SiteMap><Node Text=".." Value=".." ID=".."/></SiteMap>), rendered as nested HTML lists.
using System;
using System.Collections.Generic;
using System.Text;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml;

namespace ComponentArt.Web.UI
{
	public class TreeViewNode : NavigationNode
	{
		private readonly TreeViewNodeCollection _nodes;
		internal TreeViewNode _parent;
		internal TreeView _tree;
		private bool _expanded, _checked, _showCheckBox, _selectable = true, _draggingEnabled = true, _droppingEnabled = true, _editingEnabled;
		private bool _autoPostBackOnRename, _autoPostBackOnSelect;

		public TreeViewNode() { _nodes = new TreeViewNodeCollection(this); }

		public string ImageUrl { get { return A("ImageUrl"); } set { _a["ImageUrl"] = value; } }
		public string ExpandedImageUrl { get { return A("ExpandedImageUrl"); } set { _a["ExpandedImageUrl"] = value; } }
		public string ClientTemplateId { get { return A("ClientTemplateId"); } set { _a["ClientTemplateId"] = value; } }
		public string ContentCallbackUrl { get { return A("ContentCallbackUrl"); } set { _a["ContentCallbackUrl"] = value; } }
		public string CssClass { get { return A("CssClass"); } set { _a["CssClass"] = value; } }
		public string HoverCssClass { get { return A("HoverCssClass"); } set { _a["HoverCssClass"] = value; } }
		public bool Expanded { get { return _expanded; } set { _expanded = value; } }
		public bool Checked { get { return _checked; } set { _checked = value; } }
		public bool ShowCheckBox { get { return _showCheckBox; } set { _showCheckBox = value; } }
		public bool Selectable { get { return _selectable; } set { _selectable = value; } }
		public bool DraggingEnabled { get { return _draggingEnabled; } set { _draggingEnabled = value; } }
		public bool DroppingEnabled { get { return _droppingEnabled; } set { _droppingEnabled = value; } }
		public bool EditingEnabled { get { return _editingEnabled; } set { _editingEnabled = value; } }
		public bool AutoPostBackOnRename { get { return _autoPostBackOnRename; } set { _autoPostBackOnRename = value; } }
		public bool AutoPostBackOnSelect { get { return _autoPostBackOnSelect; } set { _autoPostBackOnSelect = value; } }

		public TreeViewNodeCollection Nodes { get { return _nodes; } }
		public TreeViewNode ParentNode { get { return _parent; } }
		public TreeView TreeView { get { return _parent != null ? _parent.TreeView : _tree; } }

		/// <summary>0 for a root node, 1 for its children, and so on.</summary>
		public int Depth { get { return _parent == null ? 0 : _parent.Depth + 1; } }

		public void ExpandAll()
		{
			_expanded = true;
			foreach (TreeViewNode n in _nodes) n.ExpandAll();
		}

		public void CollapseAll()
		{
			_expanded = false;
			foreach (TreeViewNode n in _nodes) n.CollapseAll();
		}

		internal override void WriteXml(XmlWriter w)
		{
			w.WriteStartElement("Node");
			foreach (KeyValuePair<string, string> kv in _a) if (kv.Value != null) w.WriteAttributeString(kv.Key, kv.Value);
			if (_expanded) w.WriteAttributeString("Expanded", "true");
			if (_checked) w.WriteAttributeString("Checked", "true");
			if (_showCheckBox) w.WriteAttributeString("ShowCheckBox", "true");
			if (_editingEnabled) w.WriteAttributeString("EditingEnabled", "true");
			if (_autoPostBackOnRename) w.WriteAttributeString("AutoPostBackOnRename", "true");
			if (_autoPostBackOnSelect) w.WriteAttributeString("AutoPostBackOnSelect", "true");
			foreach (TreeViewNode n in _nodes) n.WriteXml(w);
			w.WriteEndElement();
		}

		internal static TreeViewNode FromXml(XmlElement e)
		{
			TreeViewNode node = new TreeViewNode();
			foreach (XmlAttribute a in e.Attributes)
			{
				switch (a.Name)
				{
					case "Expanded": node._expanded = a.Value.ToLower() == "true"; break;
					case "Checked": node._checked = a.Value.ToLower() == "true"; break;
					case "ShowCheckBox": node._showCheckBox = a.Value.ToLower() == "true"; break;
					case "EditingEnabled": node._editingEnabled = a.Value.ToLower() == "true"; break;
					case "AutoPostBackOnRename": node._autoPostBackOnRename = a.Value.ToLower() == "true"; break;
					case "AutoPostBackOnSelect": node._autoPostBackOnSelect = a.Value.ToLower() == "true"; break;
					default: node._a[a.Name] = a.Value; break;
				}
			}
			foreach (XmlNode c in e.ChildNodes)
				if (c is XmlElement) node.Nodes.Add(FromXml((XmlElement)c));
			return node;
		}
	}

	public class TreeViewNodeCollection : System.Collections.ObjectModel.Collection<TreeViewNode>
	{
		private readonly TreeViewNode _owner;
		internal TreeView _tree;
		public TreeViewNodeCollection() { }
		internal TreeViewNodeCollection(TreeViewNode owner) { _owner = owner; }

		/// <summary>Every way in (code or markup) makes the node a child of this collection's owner.</summary>
		protected override void InsertItem(int index, TreeViewNode node)
		{
			node._parent = _owner;
			node._tree = _tree;
			base.InsertItem(index, node);
		}

		protected override void RemoveItem(int index)
		{
			this[index]._parent = null;
			base.RemoveItem(index);
		}
	}

	public class TreeViewNodeEventArgs : EventArgs
	{
		private readonly TreeViewNode _node;
		public TreeViewNodeEventArgs(TreeViewNode node) { _node = node; }
		public TreeViewNode Node { get { return _node; } }
	}

	public class TreeViewNodeMovedEventArgs : TreeViewNodeEventArgs
	{
		private readonly TreeViewNode _oldParent;
		public TreeViewNodeMovedEventArgs(TreeViewNode node, TreeViewNode oldParent) : base(node) { _oldParent = oldParent; }
		public TreeViewNode OldParent { get { return _oldParent; } }
	}

	public class TreeViewNodeRenamedEventArgs : TreeViewNodeEventArgs
	{
		private readonly string _oldText;
		public TreeViewNodeRenamedEventArgs(TreeViewNode node, string oldText) : base(node) { _oldText = oldText; }
		public string OldText { get { return _oldText; } }
	}

	public class TreeViewNodeCopiedEventArgs : TreeViewNodeEventArgs
	{
		private readonly TreeViewNode _copiedFrom;
		public TreeViewNodeCopiedEventArgs(TreeViewNode node, TreeViewNode copiedFrom) : base(node) { _copiedFrom = copiedFrom; }
		public TreeViewNode CopiedFrom { get { return _copiedFrom; } }
	}

	/// <summary>
	/// The tree. Render writes nested &lt;ul&gt; lists (expanded nodes show their children) with each node as a link:
	/// its NavigateUrl, else a postback "select:&lt;node id&gt;" when AutoPostBackOnSelect is set, raising NodeSelected.
	/// "rename:&lt;node id&gt;:&lt;text&gt;" renames an editable node, raising NodeRenamed.
	/// The nodes, the selected node's id and the settings are kept in view state.
	/// </summary>
	[ParseChildren(true)]
	[PersistChildren(false)]
	public class TreeView : WebControl, IPostBackEventHandler
	{
		public delegate void NodeSelectedEventHandler(object sender, TreeViewNodeEventArgs e);
		public delegate void NodeMovedEventHandler(object sender, TreeViewNodeMovedEventArgs e);
		public delegate void NodeRenamedEventHandler(object sender, TreeViewNodeRenamedEventArgs e);
		public delegate void NodeCopiedEventHandler(object sender, TreeViewNodeCopiedEventArgs e);

		public event NodeSelectedEventHandler NodeSelected;
		/// <summary>
		/// In this stub NodeMoved and NodeCopied are never raised, and DragAndDropEnabled and each
		/// node's dragging and dropping flags are only stored. The library raises these events
		/// after a node is dragged or copied in the browser.
		/// </summary>
		public event NodeMovedEventHandler NodeMoved;
		public event NodeRenamedEventHandler NodeRenamed;
		public event NodeCopiedEventHandler NodeCopied;

		private TreeViewNodeCollection _nodes = new TreeViewNodeCollection();
		private readonly ClientTemplateCollection _templates = new ClientTemplateCollection();
		private readonly ClientEvents _clientEvents = new ClientEvents();
		private T P<T>(string name, T def) { object v = ViewState[name]; return v != null ? (T)v : def; }
		private void Set(string name, object value) { ViewState[name] = value; }

		public TreeView() { _nodes._tree = this; }

		public TreeViewNodeCollection Nodes { get { return _nodes; } }
		[PersistenceMode(PersistenceMode.InnerProperty)]
		public ClientTemplateCollection ClientTemplates { get { return _templates; } }
		/// <summary>
		/// In this stub the client events and client templates are never written to the page. The
		/// library uses them for browser-side handlers and for rendering nodes from templates.
		/// </summary>
		public ClientEvents ClientEvents { get { return _clientEvents; } }

		public TreeViewNode SelectedNode
		{
			get
			{
				string id = ViewState["SelectedNodeId"] as string;
				return id == null ? null : FindNodeById(id);
			}
			set { ViewState["SelectedNodeId"] = value == null ? null : value.ID; }
		}

		public bool AutoPostBackOnSelect { get { return P("AutoPostBackOnSelect", false); } set { Set("AutoPostBackOnSelect", value); } }
		public bool AutoScroll { get { return P("AutoScroll", false); } set { Set("AutoScroll", value); } }
		/// <summary>
		/// In this stub ExpandNodeOnSelect, CollapseNodeOnSelect, AutoScroll, hover popups,
		/// multiple selection, lines and image sizes are only stored. Selecting a node here never
		/// changes Expanded, and no line images are drawn, unlike the library's tree.
		/// </summary>
		public bool CollapseNodeOnSelect { get { return P("CollapseNodeOnSelect", false); } set { Set("CollapseNodeOnSelect", value); } }
		public bool DragAndDropEnabled { get { return P("DragAndDropEnabled", false); } set { Set("DragAndDropEnabled", value); } }
		public bool ExpandNodeOnSelect { get { return P("ExpandNodeOnSelect", false); } set { Set("ExpandNodeOnSelect", value); } }
		public bool HoverPopupEnabled { get { return P("HoverPopupEnabled", false); } set { Set("HoverPopupEnabled", value); } }
		public bool MultipleSelectEnabled { get { return P("MultipleSelectEnabled", false); } set { Set("MultipleSelectEnabled", value); } }
		public bool ShowLines { get { return P("ShowLines", false); } set { Set("ShowLines", value); } }
		public int DefaultImageHeight { get { return P("DefaultImageHeight", 16); } set { Set("DefaultImageHeight", value); } }
		public int DefaultImageWidth { get { return P("DefaultImageWidth", 16); } set { Set("DefaultImageWidth", value); } }
		public int ItemSpacing { get { return P("ItemSpacing", 0); } set { Set("ItemSpacing", value); } }
		public int LineImageHeight { get { return P("LineImageHeight", 0); } set { Set("LineImageHeight", value); } }
		public int LineImageWidth { get { return P("LineImageWidth", 0); } set { Set("LineImageWidth", value); } }
		public int NodeLabelPadding { get { return P("NodeLabelPadding", 0); } set { Set("NodeLabelPadding", value); } }
		public string ExpandedParentNodeImageUrl { get { return P<string>("ExpandedParentNodeImageUrl", null); } set { Set("ExpandedParentNodeImageUrl", value); } }
		public string HoverNodeCssClass { get { return P<string>("HoverNodeCssClass", null); } set { Set("HoverNodeCssClass", value); } }
		public string HoverPopupNodeCssClass { get { return P<string>("HoverPopupNodeCssClass", null); } set { Set("HoverPopupNodeCssClass", value); } }
		public string ImagesBaseUrl { get { return P<string>("ImagesBaseUrl", null); } set { Set("ImagesBaseUrl", value); } }
		public string LineImagesFolderUrl { get { return P<string>("LineImagesFolderUrl", null); } set { Set("LineImagesFolderUrl", value); } }
		public string NodeCssClass { get { return P<string>("NodeCssClass", null); } set { Set("NodeCssClass", value); } }
		public string ParentNodeImageUrl { get { return P<string>("ParentNodeImageUrl", null); } set { Set("ParentNodeImageUrl", value); } }
		public string SelectedExpandedParentNodeImageUrl { get { return P<string>("SelectedExpandedParentNodeImageUrl", null); } set { Set("SelectedExpandedParentNodeImageUrl", value); } }
		public string SelectedNodeCssClass { get { return P<string>("SelectedNodeCssClass", null); } set { Set("SelectedNodeCssClass", value); } }
		public string SelectedParentNodeImageUrl { get { return P<string>("SelectedParentNodeImageUrl", null); } set { Set("SelectedParentNodeImageUrl", value); } }

		public void ExpandAll() { foreach (TreeViewNode n in _nodes) n.ExpandAll(); }

		public TreeViewNode FindNodeById(string id)
		{
			return Find(_nodes, id);
		}

		private static TreeViewNode Find(TreeViewNodeCollection nodes, string id)
		{
			foreach (TreeViewNode n in nodes)
			{
				if (n.ID == id) return n;
				TreeViewNode f = Find(n.Nodes, id);
				if (f != null) return f;
			}
			return null;
		}

		/// <summary>Replaces the nodes by those of the XML (&lt;SiteMap&gt; with nested &lt;Node&gt; elements).</summary>
		public void LoadXml(string xml)
		{
			XmlDocument doc = new XmlDocument();
			doc.LoadXml(xml);
			_nodes = new TreeViewNodeCollection();
			_nodes._tree = this;
			foreach (XmlNode c in doc.DocumentElement.ChildNodes)
				if (c is XmlElement) _nodes.Add(TreeViewNode.FromXml((XmlElement)c));
		}

		/// <summary>The nodes as XML, in the form LoadXml reads.</summary>
		public string GetXml()
		{
			return Html.Xml("SiteMap", _nodes);
		}

		/// <summary>The nodes go into view state as their XML and come back from it on postback.</summary>
		protected override object SaveViewState()
		{
			ViewState["Nodes"] = GetXml();
			return base.SaveViewState();
		}

		protected override void LoadViewState(object savedState)
		{
			base.LoadViewState(savedState);
			string xml = ViewState["Nodes"] as string;
			if (xml != null) LoadXml(xml);
		}

		/// <summary>"select:&lt;node id&gt;" selects the node; "rename:&lt;node id&gt;:&lt;text&gt;" renames a node that
		/// has EditingEnabled and raises NodeRenamed.</summary>
		public void RaisePostBackEvent(string eventArgument)
		{
			if (eventArgument != null && eventArgument.StartsWith("rename:"))
			{
				string[] idText = eventArgument.Substring(7).Split(new char[] { ':' }, 2);
				TreeViewNode renamed = idText.Length < 2 ? null : FindNodeById(idText[0]);
				if (renamed == null || !renamed.EditingEnabled) return;
				string oldText = renamed.Text;
				renamed.Text = idText[1];
				if (NodeRenamed != null) NodeRenamed(this, new TreeViewNodeRenamedEventArgs(renamed, oldText));
				return;
			}
			if (eventArgument == null || !eventArgument.StartsWith("select:")) return;
			TreeViewNode node = FindNodeById(eventArgument.Substring(7));
			if (node == null) return;
			SelectedNode = node;
			if (NodeSelected != null) NodeSelected(this, new TreeViewNodeEventArgs(node));
		}

		protected override void Render(HtmlTextWriter writer)
		{
			writer.AddAttribute(HtmlTextWriterAttribute.Id, ClientID);
			if (!string.IsNullOrEmpty(CssClass)) writer.AddAttribute(HtmlTextWriterAttribute.Class, CssClass);
			writer.RenderBeginTag(HtmlTextWriterTag.Div);
			RenderNodes(writer, _nodes, SelectedNode);
			writer.RenderEndTag();
		}

		private void RenderNodes(HtmlTextWriter writer, TreeViewNodeCollection nodes, TreeViewNode selected)
		{
			if (nodes.Count == 0) return;
			writer.RenderBeginTag(HtmlTextWriterTag.Ul);
			foreach (TreeViewNode n in nodes)
			{
				string css = n == selected ? SelectedNodeCssClass : (n.CssClass ?? NodeCssClass);
				if (!string.IsNullOrEmpty(css)) writer.AddAttribute(HtmlTextWriterAttribute.Class, css);
				if (n.ID != null) writer.AddAttribute(HtmlTextWriterAttribute.Id, ClientID + "_" + n.ID);
				writer.RenderBeginTag(HtmlTextWriterTag.Li);
				if (n.ShowCheckBox)
					writer.Write("<input type=\"checkbox\"" + (n.Checked ? " checked=\"checked\"" : "") + "/>");
				string img = n.ImageUrl;
				if (string.IsNullOrEmpty(img) && n.Nodes.Count > 0) img = n.Expanded ? ExpandedParentNodeImageUrl : ParentNodeImageUrl;
				if (n.Expanded && !string.IsNullOrEmpty(n.ExpandedImageUrl)) img = n.ExpandedImageUrl;
				string href = n.NavigateUrl;
				if (!string.IsNullOrEmpty(href)) href = Html.Url(this, href);
				else if ((n.AutoPostBackOnSelect || AutoPostBackOnSelect) && n.ID != null) href = Html.PostBack(this, "select:" + n.ID);
				else if (!string.IsNullOrEmpty(n.ClientSideCommand)) href = "javascript:" + n.ClientSideCommand;
				if (href != null)
				{
					writer.AddAttribute(HtmlTextWriterAttribute.Href, href);
					if (!string.IsNullOrEmpty(n.Target)) writer.AddAttribute(HtmlTextWriterAttribute.Target, n.Target);
					writer.RenderBeginTag(HtmlTextWriterTag.A);
				}
				if (!string.IsNullOrEmpty(img))
					writer.Write("<img src=\"" + Html.Enc(Html.Image(this, ImagesBaseUrl, img)) + "\" alt=\"\" border=\"0\"/> ");
				writer.Write(Html.Enc(n.Text));
				if (href != null) writer.RenderEndTag();
				// In this stub only an expanded node's children are written to the page, so the
				// browser cannot open or close a node. The library's tree expands and collapses
				// nodes in the browser.
				if (n.Expanded) RenderNodes(writer, n.Nodes, selected);
				writer.RenderEndTag();
			}
			writer.RenderEndTag();
		}
	}
}
