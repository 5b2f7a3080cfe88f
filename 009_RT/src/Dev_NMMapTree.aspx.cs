using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using RT.Web.Controls;
using ComponentArt.Web.UI;
using TELVAVEL.WMDL;
using Parameter = TELVAVEL.WMDL.Parameter;
using TELVAVEL.WMDL.SB;
using System.Text;

public class _NMMapTree : RTPage
{
	private const string TARGET = "rtcSubtree";
	private const string AUTOMAP_IMG_PART = "automap_prior_";
	private const string LINKMAP_IMG_PART = "folderlink_prior_";
	private const string MAP_IMG_PART = "folder_prior_";

	protected HtmlHead Head1;
	protected HtmlForm form1;
	protected HtmlGenericControl PageTitle;
	protected ComponentArt.Web.UI.TreeView MapTree;

	public override bool HasLicense(out int id)
	{
		id = 0; //No license needed
		return true;
	}

	protected override void OnLoad(EventArgs e)
	{
		base.OnLoad(e);

		if (!IsPostBack)
		{
			User user = this.UserData;
			InitializeHead(user);
			PageTitle.InnerHtml = "<img alt=\"\" src=\"../img/" + WMImage.I_TREE_24 + "\" />&nbsp;" + Header.Title;
			InitMapTree(user);
		}
	}

	protected override void OnPreRender(EventArgs e)
	{
		base.OnPreRender(e);

		if (!IsPostBack && !Page.ClientScript.IsClientScriptBlockRegistered("NMMapTreeScript"))
		{
			StringBuilder sb = new StringBuilder();
			WriteJSFunctions(sb);

			Page.ClientScript.RegisterClientScriptBlock(this.GetType(), "NMMapTreeScript", sb.ToString(), true);
		}
	}

	private void InitializeHead(User user)
	{
		Header.Title = "Map Overview";
		AddStylesheet("../style/baseStyle.css");
		AddStylesheet("../style/formStyle.css");
		AddStylesheet("../style/treeStyle.css");

		//Chart will be refreshed after a specific time if this parameter is set
		String refreshTime = UserData.GetParameter(Parameter.SYS_MAPLIST_REFRESH);
		// An empty or "0" setting means no automatic refresh.
		if (refreshTime.Length == 0 || refreshTime.CompareTo("0") == 0)
			return;

		AddMetaReferesh(refreshTime);
	}

	/// <summary>
	/// Initializes the map tree.
	/// </summary>
	/// <param name="user">The user.</param>
	private void InitMapTree(User user)
	{
		//MapView
		TreeViewNode node = new TreeViewNode();
		node.ID = "MapNode";
		node.Text = "Map View";
		// Read back by AddMapNodes as the parent id of the top-level maps.
		node.Value = int.MaxValue.ToString();
		node.ImageUrl = "nm/" + WMImage.I_MAPVIEW;
		node.ExpandedImageUrl = node.ImageUrl;
		node.Selectable = false;
		MapTree.Nodes.Add(node);
		//Add sub nodes
		AddMapNodes(node, user);

		//BView
		node = new TreeViewNode();
		node.ID = "BWNode";
		node.Text = "Business View";
		node.Value = (int.MaxValue - 1).ToString();
		node.ImageUrl = "nm/" + WMImage.I_BUSINESSVIEW;
		node.ExpandedImageUrl = node.ImageUrl;
		node.Selectable = false;
		MapTree.Nodes.Add(node);
		//Add sub nodes
		AddMapNodes(node, user);

		//SiteView
		if (ServerMethods.ShowSitemaps(user))
		{
			node = new TreeViewNode();
			node.ID = "SiteNode";
			node.Text = "Site View";
			// Uses the same root value as Map View, so the site hierarchies are asked for with the
			// same top-level id.
			node.Value = int.MaxValue.ToString();
			node.ImageUrl = "nm/" + WMImage.I_SITEVIEW;
			node.ExpandedImageUrl = node.ImageUrl;
			node.Selectable = false;
			//Add sub nodes
			AddSiteNodes(node, user);
			// Added to the tree only after its subtree is built, unlike the other roots, so
			// ParentNode of its children stops at this node during GetAncestorLinks.
			MapTree.Nodes.Add(node);
		}

		MapTree.ExpandAll();
	}

	/// <summary>
	/// Recursive method to get all the serverside map hierarchies(and submaps) where the user has permission to see the map
	/// </summary>
	/// <param name="parent"></param>
	/// <param name="user"></param>
	private void AddMapNodes(TreeViewNode parent, User user)
	{
		TreeViewNode node;
		
		// The parent's Value is the id whose children are fetched, so the root nodes' int.MaxValue
		// and int.MaxValue - 1 select the top level of each view, and a link node's Value makes
		// its target's maps appear as its children.
		List<SbMapHierarchy> childs = SharedBuffer.GetMapHierarchies(Convert.ToInt32(parent.Value), user);
		foreach (SbMapHierarchy child in childs)
		{
			node = new TreeViewNode();
			node.ID = child.Id.ToString();
			if (child.Link)
			{
				//Link hierarchy
				node.Value = child.Hierarchylink.ToString();	//Use the link id as opening
				SbMapHierarchy link = SharedBuffer.GetSbMapHierarchy(child.Hierarchylink, user);
				node.Text = link.Caption;
				// The caption and priority come from the linked hierarchy, not from the link entry
				// itself.
				node.ImageUrl = "nm/" + LINKMAP_IMG_PART + link.Priority + ".gif";
			}
			else
			{
				//Normal hierarchy
				node.Value = node.ID;
				node.Text = child.Caption;
				if (child.Automap)
				{
					node.ImageUrl = "nm/" + AUTOMAP_IMG_PART + child.Priority + ".gif";
				}
				else
				{
					node.ImageUrl = "nm/" + MAP_IMG_PART + child.Priority + ".gif";
				}
			}
			node.ExpandedImageUrl = node.ImageUrl;
			node.Target = TARGET;
			parent.Nodes.Add(node);

			// Cycle guard: a link whose target is already opened by a link higher up this branch
			// is added but not expanded, otherwise two maps linking each other would recurse
			// without end.
			List<int> ancestorLinks = new List<int>();
			GetAncestorLinks(node, ancestorLinks);
			bool same = false;
			foreach (int l in ancestorLinks)
			{
				if (child.Hierarchylink == l)
				{
					same = true;
					break;
				}
			}

			//Submaps
			if (!same) //if the child is a link other what was targeted by the parent map
			{
				AddMapNodes(node, user);
			}
		}
	}

	/// <summary>
	/// Recursive method to get all the serverside map hierarchies(and submaps) where the user has permission to see the map
	/// to be used for the siteview
	/// </summary>
	/// <param name="parent"></param>
	/// <param name="user"></param>
	private void AddSiteNodes(TreeViewNode parent, User user)
	{
		TreeViewNode node;
		
		List<SbMapHierarchy> childs = SharedBuffer.GetSiteHierarchies(Convert.ToInt32(parent.Value), user);
		foreach (SbMapHierarchy child in childs)
		{
			node = new TreeViewNode();
			node.ID = child.Id.ToString();
			node.Text = child.Caption;
			if (child.Link)
			{
				node.ImageUrl = "nm/" + LINKMAP_IMG_PART + child.Priority + ".gif";
				node.Value = child.Hierarchylink.ToString();	//Use the link id as opening
			}
			else
			{
				node.Value = node.ID;
				node.ImageUrl = "nm/" + MAP_IMG_PART + child.Priority + ".gif";
			}
			node.ExpandedImageUrl = node.ImageUrl;
			node.Target = TARGET;
			parent.Nodes.Add(node);

			List<int> ancestorLinks = new List<int>();
			GetAncestorLinks(node, ancestorLinks);
			bool same = false;
			foreach (int l in ancestorLinks)
			{
				if (child.Hierarchylink == l)
				{
					same = true;
					break;
				}
			}

			//Submaps
			if (!same) //if the child is a link other what was targeted by the parent map
			{
				AddSiteNodes(node, user);
			}
		}
	}

	/// <summary>
	/// Recursive method to get all the ancestors that are links.
	/// </summary>
	/// <param name="node"></param>
	/// <param name="ancestorLinks"></param>
	private void GetAncestorLinks(TreeViewNode node, List<int> ancestorLinks)
	{
		TreeViewNode parent = node.ParentNode;
		if (parent != null)
		{
			//Check if the ancestor link is a link hierarchy, compare images had to be used here cause the siteview...does not have normal map hierarchies, just links
			if (IsLink(parent))
			{
				ancestorLinks.Add(Convert.ToInt32(parent.Value));
			}
			GetAncestorLinks(parent, ancestorLinks);
		}
	}

	/// <summary>
	/// Help method to check if the mathing node is a link or not
	/// </summary>
	/// <param name="node"></param>
	/// <returns></returns>
	private bool IsLink(TreeViewNode node)
	{
		string imgName = node.ImageUrl;
		// Any node whose image URL contains the link part counts as a link; a change to the image
		// naming in AddMapNodes or AddSiteNodes must keep this part.
		if (imgName != null && imgName.Contains(LINKMAP_IMG_PART))
		{
			return true;
		}

		return false;
	}


	/// <summary>
	/// Check the url if dashboard is defined
	/// </summary>
	/// <returns></returns>
	private bool isDashboard()
	{
		String mode = Request.QueryString["mode"];
		if (mode != null && mode.CompareTo("dashboard") == 0)
			return true;

		return false;
	}

    /// <summary>
    /// Write client side JS functions
    /// </summary>
    /// <param name="sb"></param>
	private void WriteJSFunctions(StringBuilder sb)
	{
		//Used to prohibit screen flicker on each select (on nonselets)
		sb.AppendLine("var oldMapSelection;");
		sb.AppendLine("");
		sb.AppendLine("function beforeMapTreeSelect(sender, eventArgs) {");
		// Remembers the selection before it changes so onMapTreeSelect can ignore a click on the
		// map already shown.
		sb.AppendLine("if(MapTree.get_selectedNode() != null)");
		sb.AppendLine("oldMapSelection = MapTree.get_selectedNode().get_value();");
		sb.AppendLine("}");

		string strMapDetails = "";

        //For dashboard we will always use the normal map details page
		if (isDashboard())
		{
            strMapDetails = "MapDetails.aspx?";

            //Used to prohibit the loading of another page if the enter key is used in the tree view, we do not want to refresh the map when schedule parameters are set
            sb.AppendLine(" document.onkeydown = keyDown;");
            sb.AppendLine("");
            sb.AppendLine("function keyDown(e) {");
            sb.AppendLine("var key;");
            sb.AppendLine("if(!e)");
            sb.AppendLine("e = window.event;");
            sb.AppendLine("if(e.which)");
            sb.AppendLine("key = e.which;");
            sb.AppendLine("else ");
            sb.AppendLine("key = e.keyCode;");
            // Blocks Enter (key 13) so pressing it in the tree does not load another page.
            sb.AppendLine("if(key == 13)");
            sb.AppendLine("return false;");
            sb.AppendLine("}");
            sb.AppendLine("");
            sb.AppendLine("function onMapTreeSelect(sender, eventArgs) {");
            sb.AppendLine("var node = eventArgs.get_node();");
            sb.AppendLine("var mapId = node.get_value();");
            sb.AppendLine("if(mapId == oldMapSelection)");
            sb.AppendLine("return false;");
            sb.AppendLine("window.open(\"" + strMapDetails + "mode=dashboard&hierarchyId=\"+mapId, \"" + TARGET + "\");");
            sb.AppendLine("}//onMapTreeSelect");
            sb.AppendLine("function checkInt(str) {");
            sb.AppendLine("var re = new RegExp( \"^[+|-]?[0-9]+$\");");
            sb.AppendLine("return re.test(str);");
            sb.AppendLine("}");
		    return;
		}


        strMapDetails = WebAppURL + "/etm/NetworkManager/mapdynamic.asp?";
        string miniMap = WebAppURL + "/etm/NetworkManager/empty.asp?";

        sb.AppendLine("");
        sb.AppendLine("function isAutoMap(node) {");
        sb.AppendLine("var imgUrl = node.get_imageUrl();");
        // Mirrors the server-side AUTOMAP_IMG_PART prefix; the result, 1 or 0, is passed as the
        // automap query value.
        sb.AppendLine("if(imgUrl != null && imgUrl.match(/automap_.*/))");
        sb.AppendLine("return 1;");
        sb.AppendLine("return 0;");
        sb.AppendLine("}");
		sb.AppendLine("");
		sb.AppendLine("function onMapTreeSelect(sender, eventArgs) {");
		sb.AppendLine("var node = eventArgs.get_node();");
		sb.AppendLine("var mapId = node.get_value();");
		sb.AppendLine("if(mapId == oldMapSelection)");
		sb.AppendLine("return false;");
		sb.AppendLine("var mapName = node.get_text();");
		sb.AppendLine("var automap = isAutoMap(node);");
		// These calls need a parent frame that defines saveMapType, SetCurrentSelection, MapButton
		// and setWinTitel.
		sb.AppendLine("parent.saveMapType(automap);");
		sb.AppendLine("parent.SetCurrentSelection(mapId, mapName);");
		sb.AppendLine("parent.MapButton.setHierarchyId(mapId);");
		sb.AppendLine("parent.setWinTitel(\"Map - \" + mapName);");
        sb.AppendLine("window.open(\"" + miniMap + "\",\"MiniMap\",\"\");");
        sb.AppendLine("window.open(\"" + strMapDetails + "hierarchyId=\"+mapId+\"&zoomLevel=-1&automap=\"+automap, \"MapPic\", \"scrollbars=no\");");

        sb.AppendLine("}//onMapTreeSelect");
	}
}
