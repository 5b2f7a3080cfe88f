/*
 * Builds one level at a time of a client-side tree view and writes it to the response as XML for
 * on-demand loading. Page_Load reads sys_type and hands the request to the relation, request or
 * business-view builder. Relation and business-view nodes can carry a ContentCallbackUrl that
 * points back at this page, so expanding such a node fetches the next level with a new request.
 * The relation builder shares a session-held list of node IDs, named by the "session" query value,
 * to give each CI a callback only the first time it appears. That list must already be in session
 * before the first relation request, or the request throws.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using NMDB;
using TELVAVEL.WMDL;
using SharedBuffer = TELVAVEL.WMDL.SharedBuffer;
using RT.Web.Controls;

public class _NodeDetailsHelper : RTPage
{
	/*
	 * Path to the images
	 */
	private const string REL_IMG_PATH = "relation/";
	private const string BITMAP_PATH = "nm/bitmaps/";

	public enum TreeType
	{
		Relation,
		Request,
		BusinessView
	}

	/// <summary>
	/// Sets id to 0 and returns true for every caller, so this page passes its license check
	/// unconditionally.
	/// </summary>
	public override bool HasLicense(out int id)
	{
		id = 0;
		return true;
	}

	/// <summary>
	/// Base URLs for node links. Each ends in "?" or "&amp;" so a field like "sys_nodeid=" can be
	/// appended directly, and Page_Load may append "overview=true&amp;" before any node is built.
	/// </summary>
	string urlPart = "NodeDetails.aspx?";
	string urlPart2 = "NodeOverview.aspx?";

	void Page_Load(Object sender, EventArgs e)
	{
		User user = UserData;
		String overview = Request.QueryString["overview"];
		if (overview != null && overview.Length > 0)
		{
			// Convert.ToBoolean accepts only "true" or "false" (any case); any other non-empty
			// text throws a FormatException.
			bool ov = Convert.ToBoolean(overview);
			if (ov)
			{
				this.urlPart += "overview=true&";
				this.urlPart2 += "overview=true&";
			}
		}

		string sys_type = Request.QueryString["sys_type"];
		if (String.IsNullOrEmpty(sys_type))
		{
			throw new Exception("Unknown tree type");
		}

		ComponentArt.Web.UI.TreeView outTree;
		// A non-numeric sys_type throws in Convert.ToInt32; a number other than 0, 1 or 2 falls to
		// default and sends the XML of an empty tree.
		switch ((TreeType)Convert.ToInt32(sys_type))
		{
			case TreeType.Relation:
				outTree = this.GetRelTreeLevel(user);
				break;
			case TreeType.Request:
				outTree = this.GetReqTreeLevel(user);
				break;
			case TreeType.BusinessView:
				outTree = this.GetBVTreeLevel(user);
				break;
			default:
				outTree = new ComponentArt.Web.UI.TreeView();
				break;
		}

		/* Write the tree to the response */
		this.Response.Write(outTree.GetXml());
		// Stops browsers and proxies from storing the fragment, so each expansion fetches current
		// data.
		this.Response.Cache.SetNoStore();
	}

	/// <summary>
	/// Groups the relations of one CI under one node per relation type and direction, and lists the
	/// CI at the other end of each relation beneath that group.
	/// </summary>
	public ComponentArt.Web.UI.TreeView GetRelTreeLevel(User user)
	{
		ComponentArt.Web.UI.TreeView ret = new ComponentArt.Web.UI.TreeView();

		String ciId = Request.QueryString["sys_ciId"];
		String ciTypeParam = Request.QueryString["sys_ciType"];
		String session = Request.QueryString["session"];
		String relation = Request.QueryString["relation"];

		int CINodeRef = Convert.ToInt32(ciId);
		int CINodeType = Convert.ToInt32(ciTypeParam);
		int parentRelRef, parentRelType;
		// "relation" holds "relationId_relationTypeId" from the parent's callback URL. For
		// example, "17_3" gives parentRelRef 17 and parentRelType 3. Text without "_" throws
		// IndexOutOfRangeException, and when the value is absent both fields are -1.
		if (relation != null && relation.Length > 0)
		{
			string[] parentRelInfo = relation.Split('_');
			parentRelRef = Convert.ToInt32(parentRelInfo[0]);
			parentRelType = Convert.ToInt32(parentRelInfo[1]);
		}
		else
		{
			parentRelRef = -1;
			parentRelType = -1;
		}

		List<CIRelation> relationsList = new CIRelationFactory().GetRelations4CI(CINodeRef, CINodeType);
		foreach (CIRelation rel in relationsList)
		{
			int relTypeRef = rel.Cirelationtyperef;
			CIRelationtype relType = (CIRelationtype)new CIRelationtypeFactory().Get(relTypeRef);
			// Skips the relation this level was reached through, so a child does not list its
			// parent again.
			if (parentRelRef == rel.Id && parentRelType == rel.Cirelationtyperef)
			{
				continue;
			}

			string relInfo = Convert.ToString(rel.Id) + "_" + relType.Id;

			// Two way: CI1_T_st_CI2_T -> 1.(CI1_T_st) 2.(CI2_T) OR CI1_T_nd_CI2_T -> 1. (CI2_T) 2.(CI1_T_nd)
			string direction = (CINodeRef == rel.CIRef1 && CINodeType == rel.CIType1 ? "1" : "2");
			// Direction is "1" when this CI is the relation's first end, else "2". For example,
			// type 3 seen from the second end gives group ID "3_2", labeled with Text2.
			string currLevel = relType.Id + "_" + direction;
			ComponentArt.Web.UI.TreeViewNode relNode = GetRelationNode(ret.Nodes, currLevel);
			if (relNode == null)
			{
				relNode = new ComponentArt.Web.UI.TreeViewNode();
				relNode.ID = currLevel;
				if (direction.CompareTo("1") == 0)
				{
					relNode.Text = relType.Text1;
				}
				else
				{
					relNode.Text = relType.Text2;
				}
				if (relType.Icon != null && relType.Icon != WMImage.I_EMPTY)
				{
					relNode.ImageUrl = REL_IMG_PATH + relType.Icon;
					relNode.ExpandedImageUrl = relNode.ImageUrl;
				}
				ret.Nodes.Add(relNode);
			}

			// Picks the end of the relation that is not this CI.
			int ciRef = CINodeRef == rel.CIRef1 && CINodeType == rel.CIType1 ? rel.CIRef2 : rel.CIRef1;
			int ciType = CINodeRef == rel.CIRef1 && CINodeType == rel.CIType1 ? rel.CIType2 : rel.CIType1;
			string nodeId = ciRef + "_" + ciType;
			// When several relations of the same group lead to the same CI, that CI is added only
			// once.
			if (!ContainsNode(relNode.Nodes, nodeId))
			{
				ComponentArt.Web.UI.TreeViewNode node = new ComponentArt.Web.UI.TreeViewNode();
				node.ID = nodeId;
				node.Text = SharedBuffer.GetCIOutputName(ciRef, ciType, user);
				node.ImageUrl = GetCIIcon(ciRef, ciType, user);
				// The CI type selects the link target; types with no branch here get no
				// NavigateUrl from this code.
				if (ciType == 1)
				{
					node.NavigateUrl = urlPart + "sys_nodeid=" + ciRef;
				}
				if (ciType == 2)
				{
					node.NavigateUrl = urlPart2 + "sys_moid=" + ciRef;
				}
				if (ciType == 4)
				{
					node.NavigateUrl = "~/etm/customers/company.asp?gaction=showSupporter&contactref=" + ciRef;
				}
				if (ciType == 5)
				{
					node.NavigateUrl = "~/sylavio/admin/roleuser.asp?role=" + ciRef;
				}
				if (ciType == 6)
				{
					node.NavigateUrl = "~/etm/customers/company.asp?gaction=showContact&contactref=" + ciRef;
				}
				if (ciType == 7)
				{
					node.NavigateUrl = "~/etm/customers/company.asp?gaction=assignUserdataContactgroup&id=" + ciRef;
				}

				if (node.NavigateUrl.Length > 0)
				{
					node.Target = "_blank";
				}
				node.ExpandedImageUrl = node.ImageUrl;

				// Add callback URL if the node is not yet in the tree
				if (!AllreadyInTree(node.ID, session))
				{
					// Passes relInfo on, so the child level skips the relation that led to it, and
					// passes the session key on, so the child can check the same list.
					node.ContentCallbackUrl = "NodeDetailsHelper.aspx?sys_type=" + (int)TreeType.Relation
						+ "&sys_ciId=" + ciRef + "&sys_ciType=" + ciType + "&session=" + session + "&relation=" + relInfo;
				}

				relNode.Nodes.Add(node);
			}
		}
		return ret;
	}

	/// <summary>
	/// Lists the requests of one CI in two groups: those whose attribute 10175 equals 2, and all
	/// others. The third argument to GetRequests4CI is true only when the CI type is 2.
	/// </summary>
	public ComponentArt.Web.UI.TreeView GetReqTreeLevel(User user)
	{
		string wfTypeStr = Request.QueryString["wf_type"];
		int wfType = Convert.ToInt32(wfTypeStr);
		int ciRef = Convert.ToInt32(Request.QueryString["sys_ciId"]);
		int ciType = Convert.ToInt32(Request.QueryString["sys_ciType"]);
		ComponentArt.Web.UI.TreeView outTree = new ComponentArt.Web.UI.TreeView();

		AttrVector allReqs = ServerMethods.GetRequests4CI(wfType, ciRef, ciType == 2);
		ComponentArt.Web.UI.TreeViewNode reqNode;
		// If 2 it's a closed RCR
		ComponentArt.Web.UI.TreeViewNode closedRCRNodes = new ComponentArt.Web.UI.TreeViewNode();
		// Req and open RCRs
		ComponentArt.Web.UI.TreeViewNode reqNodes = new ComponentArt.Web.UI.TreeViewNode();

		foreach (AttrObject req in allReqs)
		{
			reqNode = new ComponentArt.Web.UI.TreeViewNode();
			reqNode.Value = ((int)req[10254]).ToString();
			// Adds wf_type as a prefix to the ID, so the same request value under different
			// workflow types gets a distinct ID.
			reqNode.ID = wfTypeStr + "_" + reqNode.Value;
			reqNode.Text = (String)req[10277];
			String subject = (String)req[1599];
			// The subject is appended only when it is non-empty.
			if (subject.Length > 0)
			{
				reqNode.Text += ": " + subject;
			}
			reqNode.NavigateUrl = "../../ETM/helpdesk/genericcall.asp?gaction=show&sys_taskref=" + reqNode.Value;
			reqNode.Target = "_blank";
			// Open or closed req
			if (((int)req[10175]) == 2)
			{
				closedRCRNodes.Nodes.Add(reqNode);
			}
			else
			{
				reqNodes.Nodes.Add(reqNode);
			}
		}
		// Bind the nodes only if there are any
		if (allReqs.Count != 0)
		{
			if (reqNodes.Nodes.Count > 0)
			{
				reqNodes.Text = TextBuffer.Instance.GetTextByOriginalId(4329, user.Languageref);
				reqNodes.ID = "OpenReq";
				outTree.Nodes.Add(reqNodes);
			}
			if (closedRCRNodes.Nodes.Count > 0)
			{
				closedRCRNodes.Text = TextBuffer.Instance.GetTextByOriginalId(1407, user.Languageref);
				closedRCRNodes.ID = "ClosedReq";
				outTree.Nodes.Add(closedRCRNodes);
			}
		}
		return outTree;
	}

	/// <summary>
	/// Builds up to two groups for a business view, one for its nodes and one for its managed
	/// objects; a group is added only when it has entries.
	/// </summary>
	public ComponentArt.Web.UI.TreeView GetBVTreeLevel(User user)
	{
		ComponentArt.Web.UI.TreeView ret = new ComponentArt.Web.UI.TreeView();
		int ciRef = Convert.ToInt32(Request.QueryString["sys_ciId"]);
		AttrVector nodes = new AttrVector(), mobjs = new AttrVector();
		SharedBuffer.GetBVContent(ciRef, out nodes, out mobjs, user);

		if (nodes.Count > 0 || mobjs.Count > 0)
		{
			TextBuffer tbBuf = TextBuffer.Instance;
			int langRef = user.Languageref;
			String refString = Convert.ToString(ciRef);
			if (nodes.Count > 0)
			{
				ComponentArt.Web.UI.TreeViewNode nodeTypeNode;
				ComponentArt.Web.UI.TreeViewNode bvNode;
				nodeTypeNode = new ComponentArt.Web.UI.TreeViewNode();
				nodeTypeNode.ID = "BV_Nodes_" + refString;
				nodeTypeNode.Text = tbBuf.GetTextByOriginalId(10658, langRef);
				ret.Nodes.Add(nodeTypeNode);
				foreach (AttrObject node in nodes)
				{
					int nodeRef = ((int)node[1]);
					bvNode = new ComponentArt.Web.UI.TreeViewNode();
					bvNode.Value = Convert.ToString(nodeRef);
					bvNode.ID = "NOD_" + bvNode.Value + "_" + refString;
					bvNode.Text = (String)node[37272];
					int nodetype = ((int)node[1541]);
					// Set the right node type image
					if (nodetype == 0)
					{
						nodetype = 6;
					}
					else
					{
						nodetype--;
					}
					bvNode.ClientTemplateId = "ct" + nodetype;
					bvNode.ImageUrl = WMImage.GetImageRD((String)node[36870]);
					bvNode.ExpandedImageUrl = bvNode.ImageUrl;
					bvNode.NavigateUrl = urlPart + "sys_nodeid=" + bvNode.Value;
					bvNode.Target = "_blank";
					// Only entries that are themselves business views can expand, each through a
					// callback to this page; this path does not check the session list.
					if (SharedBuffer.IsBusinessView(nodeRef, user))
					{
						bvNode.ContentCallbackUrl = "NodeDetailsHelper.aspx?sys_type=" + (int)TreeType.BusinessView
							+ "&sys_ciId=" + bvNode.Value;
					}
					nodeTypeNode.Nodes.Add(bvNode);
				}
			}
			if (mobjs.Count > 0)
			{
				ComponentArt.Web.UI.TreeViewNode moTypeNode;
				ComponentArt.Web.UI.TreeViewNode bvNode;
				moTypeNode = new ComponentArt.Web.UI.TreeViewNode();
				moTypeNode.ID = "BV_MOs" + refString;
				moTypeNode.Text = tbBuf.GetTextByOriginalId(12146, langRef);
				ret.Nodes.Add(moTypeNode);
				foreach (AttrObject mobj in mobjs)
				{
					bvNode = new ComponentArt.Web.UI.TreeViewNode();
					bvNode.Value = mobj[1].ToString();
					bvNode.ID = "MO_" + bvNode.Value + "_" + refString;
					int moType = ((int)mobj[1541]);
					// Set the right node type image
					if (moType == 0)
					{
						moType = 6;
					}
					else
					{
						moType--;
					}
					bvNode.ClientTemplateId = "ct" + moType;
					bvNode.ImageUrl = WMImage.GetImageRD((string)mobj[36870]);
					bvNode.ExpandedImageUrl = bvNode.ImageUrl;
					String name = (String)mobj[37272];
					// An entry named "Not found" shows localized text and gets no link.
					if (name.CompareTo("Not found") == 0)
					{
						bvNode.Text = tbBuf.GetTextByOriginalId(13052, langRef);
					}
					else
					{
						bvNode.Text = name;
						bvNode.NavigateUrl = urlPart2 + "sys_moid=" + bvNode.Value;
						bvNode.Target = "_blank";
					}
					moTypeNode.Nodes.Add(bvNode);
				}
			}
		}

		return ret;
	}

	/// <summary>
	/// Compares IDs with the culture-sensitive String.CompareTo, scanning only the given
	/// collection, not its descendants.
	/// </summary>
	private bool ContainsNode(ComponentArt.Web.UI.TreeViewNodeCollection nodes, String id)
	{
		foreach (ComponentArt.Web.UI.TreeViewNode node in nodes)
		{
			if (node.ID.CompareTo(id) == 0)
			{
				return true;
			}
		}
		return false;
	}

	/// <summary>
	/// Returns the first node in the collection whose ID matches, or null, which tells
	/// GetRelTreeLevel to create the group.
	/// </summary>
	private ComponentArt.Web.UI.TreeViewNode GetRelationNode(ComponentArt.Web.UI.TreeViewNodeCollection nodes, String id)
	{
		foreach (ComponentArt.Web.UI.TreeViewNode node in nodes)
		{
			if (node.ID.CompareTo(id) == 0)
			{
				return node;
			}
		}
		return null;
	}

	/// <summary>
	/// Returns true if nodeId is already in the session list; otherwise it adds the ID and returns
	/// false. So only the first call for an ID sees false. A missing list throws a localized
	/// exception, and the stored object must be a List&lt;String&gt;.
	/// </summary>
	private bool AllreadyInTree(String nodeId, String sessionParam)
	{
		Object sessionObj = Session[sessionParam];
		if (sessionObj == null)
		{
			throw new Exception(TextBuffer.Instance.GetTextByOriginalId(12947, this.UserData.Languageref));
		}
		List<String> sessionContent = (List<String>)sessionObj;

		foreach (String sessionElem in sessionContent)
		{
			if (sessionElem.CompareTo(nodeId) == 0)
			{
				return true;
			}
		}
		sessionContent.Add(nodeId);
		Session[sessionParam] = sessionContent;
		return false;
	}

	/// <summary>
	/// For types 1 to 3, a non-empty effective icon gets the BITMAP_PATH prefix, so "x.gif" becomes
	/// "nm/bitmaps/x.gif". An empty one falls back to the type icon without a prefix, and every
	/// other type goes straight to the type icon.
	/// </summary>
	private String GetCIIcon(int ciId, int ciType, User user)
	{
		String url = "";
		switch (ciType)
		{
			// Node
			case 1:
				url = SharedBuffer.GetNodeEffIcon(ciId, user);
				if (url.Length > 0)
				{
					return BITMAP_PATH + url;
				}
				break;
			// Managed object
			case 2:
				url = SharedBuffer.GetMOEffIcon(ciId, user);
				if (url.Length > 0)
				{
					return BITMAP_PATH + url;
				}
				break;
			// User group
			case 3:
				url = SharedBuffer.GetGroupIcon(ciId, user);
				if (url.Length > 0)
				{
					return BITMAP_PATH + url;
				}
				break;
			//All other
			default:
				return ServerMethods.GetCITypeIcon(ciType);
		}

		if (url.Length == 0)
		{
			url = ServerMethods.GetCITypeIcon(ciType);
		}
		return url;
	}
}
