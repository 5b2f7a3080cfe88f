// Stand-in for ComponentArt Web.UI: shared pieces (client templates, client events, item looks, enums).
using System;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace ComponentArt.Web.UI
{
	public enum InheritBool { Inherit, True, False }
	public enum TextAlign { Left, Center, Right }
	public enum GroupOrientation { Horizontal, Vertical }
	public enum ContextMenuType { None, Area, ControlContextMenu }
	public enum TransitionType { None, Slide }
	public enum SlideType { None, Linear }

	/// <summary>What tree nodes, menu items and tabs share: id, text, value and link.</summary>
	public abstract class NavigationNode
	{
		internal readonly Dictionary<string, string> _a = new Dictionary<string, string>();
		internal string A(string name) { string v; _a.TryGetValue(name, out v); return v; }

		public string ID { get { return A("ID"); } set { _a["ID"] = value; } }
		public string Text { get { return A("Text"); } set { _a["Text"] = value; } }
		public string Value { get { return A("Value"); } set { _a["Value"] = value; } }
		public string NavigateUrl { get { return A("NavigateUrl"); } set { _a["NavigateUrl"] = value; } }
		public string Target { get { return A("Target"); } set { _a["Target"] = value; } }
		public string ClientSideCommand { get { return A("ClientSideCommand"); } set { _a["ClientSideCommand"] = value; } }

		/// <summary>Writes the node (with its children) as an XML element; nodes kept in view state do.</summary>
		internal virtual void WriteXml(System.Xml.XmlWriter w) { }
	}

	/// <summary>A named piece of client-side markup.</summary>
	[ParseChildren(false)]
	[PersistChildren(true)]
	public class ClientTemplate : Control
	{
		private string _text;

		/// <summary>The markup: as set, else the literal content the template was declared with.</summary>
		public string Text
		{
			get
			{
				if (_text != null) return _text;
				System.Text.StringBuilder sb = new System.Text.StringBuilder();
				foreach (Control c in Controls)
					if (c is LiteralControl) sb.Append(((LiteralControl)c).Text);
				return sb.ToString();
			}
			set { _text = value; }
		}

		/// <summary>A template is markup for the client, not output of its own.</summary>
		protected override void Render(HtmlTextWriter writer) { }
	}

	public class ClientTemplateCollection : List<ClientTemplate>
	{
		public ClientTemplate this[string id]
		{
			get
			{
				foreach (ClientTemplate t in this) if (t.ID == id) return t;
				return null;
			}
		}
	}

	/// <summary>The name of a client-side handler function.</summary>
	public class ClientEvent
	{
		private string _handler;
		public ClientEvent() { }
		public ClientEvent(string handler) { _handler = handler; }
		public string EventHandler { get { return _handler; } set { _handler = value; } }
	}

	/// <summary>Client handlers of the controls, by event name.</summary>
	public class ClientEvents
	{
		private readonly Dictionary<string, ClientEvent> _events = new Dictionary<string, ClientEvent>();
		protected ClientEvent Get(string name) { ClientEvent e; _events.TryGetValue(name, out e); return e; }
		protected void Set(string name, ClientEvent value) { _events[name] = value; }
		public ClientEvent CallbackComplete { get { return Get("CallbackComplete"); } set { Set("CallbackComplete", value); } }
		public ClientEvent CallbackError { get { return Get("CallbackError"); } set { Set("CallbackError", value); } }
		public ClientEvent SortChange { get { return Get("SortChange"); } set { Set("SortChange", value); } }
		public ClientEvent ContextMenu { get { return Get("ContextMenu"); } set { Set("ContextMenu", value); } }
		public ClientEvent ItemSelect { get { return Get("ItemSelect"); } set { Set("ItemSelect", value); } }
		public ClientEvent NodeCollapse { get { return Get("NodeCollapse"); } set { Set("NodeCollapse", value); } }
		public ClientEvent NodeExpand { get { return Get("NodeExpand"); } set { Set("NodeExpand", value); } }
		public ClientEvent NodeSelect { get { return Get("NodeSelect"); } set { Set("NodeSelect", value); } }
		public ClientEvent TabSelect { get { return Get("TabSelect"); } set { Set("TabSelect", value); } }
	}

	/// <summary>Display settings of a menu item or tab.</summary>
	public class ItemLook
	{
		private string _lookId, _cssClass, _hoverCssClass, _imageUrl, _leftIconUrl, _rightIconUrl;
		private Unit _imageHeight, _imageWidth, _lpBottom, _lpLeft, _lpRight, _lpTop, _leftIconHeight, _leftIconWidth, _rightIconHeight, _rightIconWidth;
		public string LookId { get { return _lookId; } set { _lookId = value; } }
		public string CssClass { get { return _cssClass; } set { _cssClass = value; } }
		public string HoverCssClass { get { return _hoverCssClass; } set { _hoverCssClass = value; } }
		public string ImageUrl { get { return _imageUrl; } set { _imageUrl = value; } }
		public string LeftIconUrl { get { return _leftIconUrl; } set { _leftIconUrl = value; } }
		public string RightIconUrl { get { return _rightIconUrl; } set { _rightIconUrl = value; } }
		public Unit ImageHeight { get { return _imageHeight; } set { _imageHeight = value; } }
		public Unit ImageWidth { get { return _imageWidth; } set { _imageWidth = value; } }
		public Unit LabelPaddingBottom { get { return _lpBottom; } set { _lpBottom = value; } }
		public Unit LabelPaddingLeft { get { return _lpLeft; } set { _lpLeft = value; } }
		public Unit LabelPaddingRight { get { return _lpRight; } set { _lpRight = value; } }
		public Unit LabelPaddingTop { get { return _lpTop; } set { _lpTop = value; } }
		public Unit LeftIconHeight { get { return _leftIconHeight; } set { _leftIconHeight = value; } }
		public Unit LeftIconWidth { get { return _leftIconWidth; } set { _leftIconWidth = value; } }
		public Unit RightIconHeight { get { return _rightIconHeight; } set { _rightIconHeight = value; } }
		public Unit RightIconWidth { get { return _rightIconWidth; } set { _rightIconWidth = value; } }
		public ItemLook Clone() { return (ItemLook)MemberwiseClone(); }
	}

	public class ItemLookCollection : List<ItemLook>
	{
		public ItemLook this[string lookId]
		{
			get
			{
				foreach (ItemLook l in this) if (l.LookId == lookId) return l;
				return null;
			}
		}
	}

	/// <summary>Helpers shared by the renderers.</summary>
	internal static class Html
	{
		public static string Enc(object value)
		{
			return value == null ? "" : System.Web.HttpUtility.HtmlEncode(value.ToString());
		}

		public static string Url(Control owner, string url)
		{
			if (string.IsNullOrEmpty(url)) return url;
			if (owner != null && url.StartsWith("~")) return owner.ResolveClientUrl(url);
			return url;
		}

		/// <summary>Image URL: relative names are taken under the control's images folder.</summary>
		public static string Image(Control owner, string baseUrl, string url)
		{
			if (string.IsNullOrEmpty(url)) return url;
			if (!string.IsNullOrEmpty(baseUrl) && !url.StartsWith("/") && !url.StartsWith("~") && url.IndexOf("://") < 0 && !url.StartsWith("."))
				url = baseUrl + url;
			return Url(owner, url);
		}

		public static string PostBack(Control owner, string argument)
		{
			if (owner.Page == null) return "#";
			return owner.Page.ClientScript.GetPostBackClientHyperlink(owner, argument);
		}

		/// <summary>The nodes as XML: their elements under one root element.</summary>
		public static string Xml(string root, System.Collections.IEnumerable nodes)
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			System.Xml.XmlWriterSettings s = new System.Xml.XmlWriterSettings();
			s.OmitXmlDeclaration = true;
			using (System.Xml.XmlWriter w = System.Xml.XmlWriter.Create(sb, s))
			{
				w.WriteStartElement(root);
				foreach (NavigationNode n in nodes) n.WriteXml(w);
				w.WriteEndElement();
			}
			return sb.ToString();
		}

		/// <summary>True when the request is a callback of the control (Cart_&lt;id&gt;_Callback=yes).</summary>
		public static bool IsCallback(Control owner)
		{
			System.Web.HttpContext context = System.Web.HttpContext.Current;
			if (owner.Page == null || context == null) return false;
			return context.Request.Params["Cart_" + owner.ClientID + "_Callback"] == "yes";
		}
	}
}
