/*
 * Code-behind for a page that shows one inventory node. It has a toolbar of image buttons, a
 * ComponentArt tree of views chosen by the node's type, a detail form, and a right-hand area. On
 * the first request, OnLoad sets up the toolbar and builds the tree; the title and form are
 * rebuilt on every request. Selecting a tree node posts back to TreeView1_NodeSelected, which
 * shows either the MO list grid, the overview control or an IFrame for that view. Client-side
 * behaviour comes from a script block built in WriteJS, whose function names are wired to the
 * toolbar buttons' OnClientClick strings.
 */
using System;
using System.Drawing;
using System.Text;
using System.Web;
using System.Web.Security;
using System.Web.Services;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Xsl;
using ComponentArt.Web.UI;


using log4net;
using TELVAVEL.WMDL;
using WMDL = TELVAVEL.WMDL;
using NMDB;
using RT.Web.Controls;


namespace RT.WMNT.NodeWebApp {
	public partial class _NodeDetails : RT.Web.Controls.RTNodePage {
		#region protected variables

			public const string FRAME_NODEDEATAIL = "NodeDetailFrame";
			public const string FRAME_NODEDEATAILTREE = "NodeDetailTreeFrame";

			/// <summary>
			/// Prefix for the Value of MO list tree nodes, followed by the MO class number.
			/// TreeView1_NodeSelected strips it with Substring(3), so that call must change if the
			/// prefix length changes.
			/// </summary>
			private const string MOC = "MOC";


		#endregion	// protected variables

		#region Protected member methods
		
		protected override void OnInit(EventArgs e) {
			// Handlers are attached before base.OnInit so they are in place before any postback
			// event is raised for these controls.
			this.ReloadButton.Click += new ImageClickEventHandler(ReloadButton_Click);
			this.TreeView1.NodeSelected += new ComponentArt.Web.UI.TreeView.NodeSelectedEventHandler(TreeView1_NodeSelected);
			this.DeleteImg.Click += new ImageClickEventHandler(DeleteImg_Click);

			base.OnInit(e);
			
		}

		/// <summary>
		/// The title controls and the form are added on every request. Other setup runs only on the
		/// first request; postbacks rely on view state to restore the toolbar and tree.
		/// </summary>
		protected override void OnLoad(EventArgs e) {
			base.OnLoad(e);

			TextBuffer textBuffer = TextBuffer.Instance;
			User user = this.UserData;
			NodeData node = NodeData;

			// The title and the form are dynamically added controls, so they are created again on
			// every request.
			SetPageTitle(node, textBuffer, user);

			InitForm(node, user);

			if(!IsPostBack) {
				// The header title uses the same text id, 10002, as the title prefix built in
				// SetPageTitle.
				this.Header.Title = textBuffer.GetTextByOriginalId(10002, base.UserData.Languageref);

				SetToolBoxProperties(textBuffer, user.Languageref);

				InitTree(node);
			}
		}

		protected override void OnPreRender(EventArgs e) {
			base.OnPreRender(e);

			// The script block is written on every request; its functions are referenced
			// by the OnClientClick handlers set in SetToolBoxProperties and must keep those names.
			if(!Page.ClientScript.IsClientScriptBlockRegistered(GetType(), "NodeInfoScript")) {
				StringBuilder sb = new StringBuilder();
				WriteJS(sb);
				Page.ClientScript.RegisterClientScriptBlock(GetType(), "NodeInfoScript", sb.ToString(), true);
			}
		}

		#endregion	// Protected member methods, OnInit_sub

		#region Private member methods

		#region event handlers

		private void ReloadButton_Click(object sender, System.EventArgs e) {
			// causes to reselect the root node and reload the NodeData in the session (refresh)
			this.TreeView1.SelectedNode = this.TreeView1.Nodes[0];
			// The session entry keyed by "NOD_" plus the node id is cleared first and then
			// assigned the current NodeData.
			Session[ "NOD_" + NodeId.ToString() ] = null;
			Session[ "NOD_" + NodeId.ToString() ] = NodeData;
		}

		///<summary>Handler of the OnNodeSelected method.</summary>
		private void TreeView1_NodeSelected(object sender, ComponentArt.Web.UI.TreeViewNodeEventArgs e) {
			TreeViewNode node = e.Node;

			// Selecting the root hides the overview, the grid and the IFrame. The root's ID
			// matches none of the branches below, so the root is left with all three hidden.
			if(node.Depth == 0) {
				MOOverview1.Visible = false;
				MOList1.VisibleGrid = false;
				IFrame1.Attributes.Add("style", "display:none");
			}
			// MO list nodes are recognised by Value, not ID. For example, a Value of "MOC"
			// followed by 42 gives Substring(3) = "42", so the grid is bound to MO class 42 for
			// this node.
			if(node.Value.StartsWith(MOC)) {
				MOOverview1.Visible = false;
				IFrame1.Attributes.Add("style", "display:none");
				MOList1.VisibleGrid = true;
				MOList1.NodeId = base.NodeId;
				MOList1.MOClass = Convert.ToInt32(node.Value.Substring(3));
				MOList1.GridDataBind();
			} else if(node.ID == "map") {								
				MOOverview1.Visible = false;
				MOList1.VisibleGrid = false;
				IFrame1.Attributes.Add("style", "");
				IFrame1.Attributes.Add("src", "../common/MapList.aspx?sys_nodeid=" + NodeId);
            } else if(node.ID == "cirel") {
                MOOverview1.Visible = false;
                MOList1.VisibleGrid = false;
                IFrame1.Attributes.Add("style", "");
                IFrame1.Attributes.Add("src", "CIRel.aspx?sys_ciId=" + NodeId);
            } else if (node.ID == "overview") {
				MOOverview1.Visible = true;
				MOList1.VisibleGrid = false;
				IFrame1.Attributes.Add("style", "");
			} else if(node.ID == "correlation") {				
				MOOverview1.Visible = false;
				MOList1.VisibleGrid = false;
				IFrame1.Attributes.Add("style", "");
				IFrame1.Attributes.Add("src", "../../etm/NetworkManager/mapdynamic_correlation.asp?corrId=" + NodeId);
			}
		}

        /// <summary>
        /// Runs only after the browser's onDelete() confirm returns true, because that result is
        /// what lets the image button post back.
        /// </summary>
        private void DeleteImg_Click(object sender, System.EventArgs e) {
            User user = UserData;
            int lang = user.Languageref;

            try {
                WMDL.ServerMethods.DeleteNode(NodeId, user);
            } catch (Exception ex) {
                // If DeleteNode throws, the exception goes to LogAndThrow along with the localized
                // text 12897. The clearing and the response text below run only when the delete
                // call does not throw.
                LogAndThrow(TextBuffer.Instance.GetTextByOriginalId(12897, lang), ex);
            }

            // After a delete, the toolbar and the left pane are emptied so nothing more can act on
            // the removed node. Localized text 10707 is then written straight into the response.
            ToolBarTable.Controls.Clear();
            LeftContent.Controls.Clear();
            Response.Write(TextBuffer.Instance.GetTextByOriginalId(10707, lang));
        }

		#endregion	// event handlers, Onini_sub

		#region init controls

		private void SetToolBoxProperties(TextBuffer textBuffer, int langId) {
			bool deletePriv = HasDeleteAssetInvPrivilege();
			bool newMOPriv = HasInsertAssetInvPrivilege();
			bool editPriv = HasEditAssetInvPrivilege();
			// Buttons shown here depend on privileges and licenses. A button that is denied is
			// hidden, not disabled. Each shown button's OnClientClick calls a function that
			// WriteJS defines.
			int licStatus = 0;
			LicenseFactory.HasConfigurationManagementLicense(out licStatus, Session);

			licStatus = 0;

			// The incident management license controls both knowledge-base buttons (search and
			// add).
			bool IMLicense = LicenseFactory.HasIncidentManagementLicense(out licStatus, Session);

			AddDocImg.ImageUrl = "~/WMNT/img/" + WMImage.I_ATTACH_16;
			AddDocImg.OnClientClick = "return addDoc();";
			AddDocImg.ToolTip = textBuffer.GetTextByOriginalId(1418, langId);

			EditCIRelImg.ImageUrl = "~/WMNT/img/" + WMImage.I_RELATION_16;
			EditCIRelImg.ToolTip = textBuffer.GetTextByOriginalId(13215, langId);
			EditCIRelImg.OnClientClick = "return editCIRel();";

			if(IMLicense) { 
				SearchKBImg.ImageUrl = "~/WMNT/img/" + WMImage.I_KB_FIND_16;
				SearchKBImg.OnClientClick = "return searchKB();";
				SearchKBImg.ToolTip = textBuffer.GetTextByOriginalId(1231, langId);
			} else {
				SearchKBImg.Visible = false;
			}

			ReportImg.ImageUrl = "~/WMNT/img/" + WMImage.I_REPORT_16;
			ReportImg.OnClientClick = "return showReport();";
			ReportImg.ToolTip = textBuffer.GetTextByOriginalId(12999, langId);

			if(editPriv) {
				EditImg.ImageUrl = "~/WMNT/img/" + WMImage.I_EDIT_16;
				EditImg.OnClientClick = "return edit();";
				EditImg.ToolTip = textBuffer.GetTextByOriginalId(3, langId);
			} else {
				EditImg.Visible = false;
			}

			if(deletePriv) {
				DeleteImg.ImageUrl = "~/WMNT/img/" + WMImage.I_DELETE_16;
				DeleteImg.OnClientClick = "return onDelete();";
				DeleteImg.ToolTip = textBuffer.GetTextByOriginalId(6, langId);
			} else {
				DeleteImg.Visible = false;
			}

			if(IMLicense) {
				AddKBImg.ImageUrl = "~/WMNT/img/" + WMImage.I_KB_ADD_16;
				AddKBImg.OnClientClick = "return addKB();";
				AddKBImg.ToolTip = textBuffer.GetTextByOriginalId(12877, langId);
			} else {
				AddKBImg.Visible = false;
			}
				
			if(newMOPriv) {
				AddMOImg.ImageUrl = "~/WMNT/img/" + WMImage.I_ADD_16;
				// Returning false stops a left click from posting back. The add choices come from
				// the menu attached by AddNewMOSubmenu, and the tooltip text points users to a
				// right click.
				AddMOImg.OnClientClick = "return false;";
				AddMOImg.ToolTip = textBuffer.GetTextByOriginalId(12876, langId) + " (right click)";
				AddNewMOSubmenu(AddMOButtonMenu);
			} else {
				AddMOImg.Visible = false;
			}

			SearchImg.ImageUrl = "~/WMNT/img/" + WMImage.I_SEARCH;  
			SearchImg.OnClientClick = "return showSearch();";  
			SearchImg.ToolTip = textBuffer.GetTextByOriginalId(12675, langId); 

			PrintImg.ImageUrl = "~/WMNT/img/" + WMImage.I_PRINTER_16;
			PrintImg.OnClientClick = "return prt();";
			PrintImg.ToolTip = textBuffer.GetTextByOriginalId(10799, langId);
			
		}

		private void SetPageTitle(NodeData data, TextBuffer textBuffer, User user) {
			System.Web.UI.WebControls.Image img = new System.Web.UI.WebControls.Image();
			img.ImageUrl = "../img/" + TELVAVEL.WMDL.WMImage.I_VIEW_24;
			PageTitle.Controls.Add(img);

			Literal text = new Literal();
			// The title reads as a space, localized text 10002, ": ", then the HTML-encoded node
			// name. The SPOAC property follows after " - " only when it is non-empty.
			text.Text = " " + TextBuffer.Instance.GetTextByOriginalId(10002, base.UserData.Languageref) + ": " ;
			text.Text += HttpUtility.HtmlEncode(data.Name);
			// The filter's condition 1 is set to equal the current node's Id and is passed to
			// GetEffManagedObjectProperty along with SBT_OCHILD and SPOAC.
			AttrCndFilter acf = new AttrCndFilter();
			acf[1].eq(base.NodeData.Id);
			String spoac =  data.GetEffManagedObjectProperty(SBT.SBT_OCHILD, PROPT.SPOAC, 1, acf);
			if(spoac.Length > 0)
				text.Text += " - " + HttpUtility.HtmlEncode(spoac);

			PageTitle.Controls.Add(text);

			String useBarcode = base.UserData.GetParameter("sys_cmdb_barcode");
			// Only when the user parameter sys_cmdb_barcode is exactly "1" is a 400x40 image added
			// to the title, and no ImageUrl is set for it here.
			if(useBarcode != null && useBarcode.CompareTo("1") == 0) {
				img = new System.Web.UI.WebControls.Image();
				img.Height = Unit.Pixel(40);
				img.Width = Unit.Pixel(400);
				PageTitle.Controls.Add(img);
			}

		}

		private void InitTree(NodeData data) {
			SetTreeProperties(this.TreeView1);

			// Each supported node type builds its own root and child views. Any other type goes to
			// SendError.
			switch(data.NodeType) {
				case NodeData.Type.PC:       //PC
					BuildPCTree();
					break;
				case NodeData.Type.PRINTER:       //Printer
					BuildPrinterTree();
					break;
				case NodeData.Type.SWITCH:       //Switch
					BuildSwitchTree();
					break;
				case NodeData.Type.ROUTER:       //Router
					BuildRouterTree();
					break;
				case NodeData.Type.BVIEW:       //BusinessView
					BuildBVTree();
					break;
				case NodeData.Type.R_NETWORK:       //Network
					BuildNetworkTree();
					break;
				default:
					this.SendError("Unknown node type!");
					break;
			}

			// The common nodes are appended after the type-specific children, so they always come
			// last under the root. The root is then selected and expanded for the first view.
			AddCommonNodes(this.TreeView1.Nodes[0]);
			this.TreeView1.SelectedNode = this.TreeView1.Nodes[0];
			this.TreeView1.Nodes[0].Expanded = true;
		}

		private void SetTreeProperties(ComponentArt.Web.UI.TreeView tree){
			// Auto-postback on select is what routes a click to TreeView1_NodeSelected on the
			// server. Selection does not expand or collapse nodes.
			tree.AutoPostBackOnSelect = true;
			tree.CollapseNodeOnSelect = false;
			tree.CssClass = "TreeView";
			tree.DefaultImageHeight = 16;
			tree.DefaultImageWidth = 16;
			tree.ExpandNodeOnSelect = false;
			tree.ExpandedParentNodeImageUrl = "../img/" + TELVAVEL.WMDL.WMImage.I_FOLDER_OPEN;
			tree.ImagesBaseUrl = "../img/";
			tree.ItemSpacing = 0;
			tree.LineImagesFolderUrl = "../img/lines/";
			tree.LineImageHeight = 20;
			tree.LineImageWidth = 19;
			tree.NodeCssClass = "TreeNode";
			tree.NodeLabelPadding = 3;
			tree.ParentNodeImageUrl = "../img/" + TELVAVEL.WMDL.WMImage.I_FOLDER;
			tree.SelectedNodeCssClass = "SelectedTreeNode";
			tree.ShowLines = true;
		}

		private void BuildPCTree() {
			// A PC gets the overview and ten MO list nodes, listed in the order they appear in the
			// tree.
			TreeViewNode root = this.AddRootNode(this.TreeView1, "computer");

			AddNode(root, "overview");

			AddMOListNode(root, "instsw", (SBT)SBT.INSTALLEDSWS);
			AddMOListNode(root, "swlicense", (SBT)SBT.SWLICS);
			AddMOListNode(root, "interface", (SBT)SBT.INTERFACE);
			AddMOListNode(root, "port", (SBT)SBT.PORT);
			AddMOListNode(root, "service", (SBT)SBT.SERVICE);
			AddMOListNode(root, "extdev", (SBT)SBT.EXTERNALDEVICE);
			AddMOListNode(root, "contract", (SBT)SBT.CONTRACT);
			AddMOListNode(root, "video", (SBT)SBT.VIDEOCARD);
			AddMOListNode(root, "monitor", (SBT)SBT.MONITOR);
			AddMOListNode(root, "security", (SBT)SBT.SECURITYENFORCEMENT);
			
		}

		private void BuildPrinterTree() {
			TreeViewNode root = this.AddRootNode(this.TreeView1, "printer");
			AddNode(root, "overview");
		}

		private void BuildSwitchTree() {
			TreeViewNode root = this.AddRootNode(this.TreeView1, "switch");

			AddNode(root, "overview");
			AddMOListNode(root, "interface", (SBT)SBT.INTERFACE);
			AddMOListNode(root, "port", (SBT)SBT.PORT);
			AddMOListNode(root, "vlan", (SBT)SBT.VLAN);
		}

		private void BuildRouterTree() {
			TreeViewNode root = this.AddRootNode(this.TreeView1, "router");

			AddNode(root, "overview");
			AddMOListNode(root, "interface", (SBT)SBT.INTERFACE);
			AddMOListNode(root, "port", (SBT)SBT.PORT);
		}

		private void BuildBVTree() {
			// A business view gets only the correlation view, which the selection handler shows in
			// the IFrame using the node id as corrId.
			TreeViewNode root = this.AddRootNode(this.TreeView1, "bv");

			AddNode(root, "correlation");
		}

		private void BuildNetworkTree() {
			TreeViewNode root = this.AddRootNode(this.TreeView1, "network");
		}

		private TreeViewNode AddRootNode(ComponentArt.Web.UI.TreeView parent, string id) {
			TreeViewNode node = new TreeViewNode();
			// The node is added to the tree before its ID is set. The ID is then used by the
			// selection handler and by the switch below.
			parent.Nodes.Add(node);
			node.ID = id;
			
			// The expanded image is set to the same URL as the collapsed one, so a root icon does
			// not change when it opens. An id not listed here leaves the node without text or
			// image.
			switch(id) {
				case "computer":
					node.Text = "Computer";
					node.ImageUrl = "nm/bitmaps/" + TELVAVEL.WMDL.WMImage.I_COMPUTER;
					node.ExpandedImageUrl = node.ImageUrl;
					break;
				case "printer":
					node.Text = "Printer";
					node.ImageUrl = "nm/bitmaps/" + TELVAVEL.WMDL.WMImage.I_MOT_PRINTER;
					node.ExpandedImageUrl = node.ImageUrl;
					break;
				case "switch":
					node.Text = "Switch";
					node.ImageUrl = "nm/bitmaps/" + TELVAVEL.WMDL.WMImage.I_SWITCH;
					node.ExpandedImageUrl = node.ImageUrl;
					break;
				case "router":
					node.Text = "Router";
					node.ImageUrl = "nm/bitmaps/" + TELVAVEL.WMDL.WMImage.I_ROUTER;
					node.ExpandedImageUrl = node.ImageUrl;
					break;
				case "bv":
					node.Text = "Business View";
					// Unlike the other roots, the business view icon has no "nm/bitmaps/" prefix.
					node.ImageUrl = TELVAVEL.WMDL.WMImage.I_BUSINESS_VIEW_16;
					node.ExpandedImageUrl = node.ImageUrl;
					break;
				case "network":
					node.Text = "Network";
					node.ImageUrl = "nm/bitmaps/" + TELVAVEL.WMDL.WMImage.I_NETWORK;
					node.ExpandedImageUrl = node.ImageUrl;
					break;
			}  
			return node;
		}

		private TreeViewNode AddNode(TreeViewNode parent, string id) {
			TreeViewNode node = new TreeViewNode();
			node.ID = id;
			
			// The label comes from getDescriptionByViewType using the same id that drives the
			// selection handler. Ids without a case below get no image.
			node.Text = getDescriptionByViewType(id);
			
			parent.Nodes.Add(node);

			switch(id) {				
				case "overview":
					node.ImageUrl  = TELVAVEL.WMDL.WMImage.I_OVERVIEW_16;
					break;
				case "correlation":
					node.ImageUrl  = TELVAVEL.WMDL.WMImage.I_CORR_16;
					break;
				case "cirel":
					node.ImageUrl = TELVAVEL.WMDL.WMImage.I_RELATION_16;
					break;
				case "editcirel":
					node.ImageUrl = TELVAVEL.WMDL.WMImage.I_RELATION_16;
					break;
				case "history":
					node.ImageUrl  = TELVAVEL.WMDL.WMImage.I_HISTORY_16;
					break;
				case "edit":
					node.ImageUrl  = TELVAVEL.WMDL.WMImage.I_EDIT_16;
					break;
				case "document":
					node.ImageUrl  = TELVAVEL.WMDL.WMImage.I_ATTACH_16;
					break;
				case "createkb":
					node.ImageUrl  = TELVAVEL.WMDL.WMImage.I_KB_ADD_16;
					break;
				case "searchkb":
					node.ImageUrl  = TELVAVEL.WMDL.WMImage.I_KB_FIND_16;
					break;
				case "report":
					node.ImageUrl  = TELVAVEL.WMDL.WMImage.I_REPORT_16;
					break;
				case "map":
					node.ImageUrl  = TELVAVEL.WMDL.WMImage.I_MAP_16;
					break;
			}

			return node;

		}
		/// <summary>
		/// Add MO list node to the parent.
		/// </summary>
		/// <param name="parent"></param>
		/// <param name="id"></param>
		/// <param name="moClass">MO class identifier.</param>
		/// <returns></returns>
		private TreeViewNode AddMOListNode(TreeViewNode parent, string id, SBT moClass) {
			TreeViewNode node = new TreeViewNode();
			parent.Nodes.Add(node);
			node.ID = id;
			// This Value is what the selection handler parses. For example, a class of 12 gives
			// "MOC12", and the handler binds the grid to class 12.
			node.Value = MOC + ((int)moClass);
			node.Text = TELVAVEL.WMDL.SharedBuffer.GetMOClassName((int)moClass, base.UserData);
			string img = TELVAVEL.WMDL.SharedBuffer.GetMOClassIcon((int)moClass, base.UserData);
			// The icon is set only when SharedBuffer returns a non-empty file name; otherwise the
			// tree's default image applies.
			if(img != string.Empty)
				node.ImageUrl = "nm/bitmaps/" + img;
	
			return node;
		}

		private void AddCommonNodes(TreeViewNode root) {
			int licStatus = 0;
			// The map view is added only with a configuration management license. The CI relation
			// view is added for every node type.
			if(LicenseFactory.HasConfigurationManagementLicense(out licStatus, Session)) {
				AddNode(root, "map");
			}

			AddNode(root, "cirel");			
		}

		private void InitForm(NodeData data, User user) {
			NodeFormCtrl form = new NodeFormCtrl();
			
			form.User = user;
			form.NodeData = data;
			// The form gets the base page's TreeView property, not TreeView1.
			form.TreeView = this.TreeView;
			this.FormContent.Controls.Add(form);
		}

		private void WriteJS(StringBuilder sb) {
			// A relative path to the other application's pages. Every window.open URL below starts
			// from it and includes NodeId where the target needs the node.
			string application_path = "../../etm/";
			sb.AppendLine("");
			// Cancels a select of the node that is already selected, so clicking it again does not
			// trigger another auto-postback.
			sb.AppendLine("function nodeBeforeSelect(sender, eventArgs) {");
			sb.AppendLine("var selNode = TreeView1.get_selectedNode();");
			sb.AppendLine("if(selNode != null && eventArgs.get_node().get_id() == selNode.get_id())");
			sb.AppendLine("eventArgs.set_cancel(true);");
			sb.AppendLine("}");
			sb.AppendLine("");
			sb.AppendLine("function resizeTree(sender, ev) {");
			sb.AppendLine("TreeView1.render();");
			sb.AppendLine("}");

			sb.AppendLine("");
			sb.AppendLine("function edit() {");
			sb.AppendLine("var url = \"" + application_path + "inventory/cmdb.asp?\";");
			sb.AppendLine("url += \"mode=editNodeAll&sys_moclass=0&sys_nodeid=" + NodeId + "\";");
			sb.AppendLine("window.open(url);");
			sb.AppendLine("return false;");
			sb.AppendLine("}");

			sb.AppendLine("");
			sb.AppendLine("function onDelete() {");
			// Returns the confirm result, so DeleteImg posts back only when the user agrees.
			// Localized text 52 is placed inside double quotes in the script.
			sb.AppendLine("return confirm(\"" + TextBuffer.Instance.GetTextByOriginalId(52, base.UserData.Languageref) + "\");");
			sb.AppendLine("}");

			sb.AppendLine("");
			sb.AppendLine("function addDoc() {");
			sb.AppendLine("var url = \"CiFile.aspx?\";");
			sb.AppendLine("url += \"sys_cmdb_node=" + this.NodeId + "\";");
			sb.AppendLine("window.open(url);");
			sb.AppendLine("return false;");
			sb.AppendLine("}");

			sb.AppendLine("");
			// The function name comes from the constant ADD_NEW_MO_JS_FUNC_NAME. It takes the MO
			// class id and opens the new-node form for this node and that class.
			sb.AppendLine("function " + ADD_NEW_MO_JS_FUNC_NAME + "(mocId) {");
			sb.AppendLine("window.open(\"" + application_path + "inventory/cmdb.asp?mode=newNode&sys_nodeid=" + NodeId + "&sys_moclass=\"+mocId);");
			sb.AppendLine("return false;");
			sb.AppendLine("}//newMO");
			sb.AppendLine("");
			sb.AppendLine("function showHist() {");
			sb.AppendLine("window.open(\"NodeChange.aspx?sys_nodeid=" + NodeId + "\");");
			sb.AppendLine("return false;");
			sb.AppendLine("}");

			sb.AppendLine("");
			sb.AppendLine("function editCIRel() {");
			sb.AppendLine("var url = \"CIRelationConfig.aspx?sys_ciId=" + NodeId + "\";");
			sb.AppendLine("window.open(url);");
			sb.AppendLine("return false;");
			sb.AppendLine("}");

			sb.AppendLine("");
			sb.AppendLine("function addKB() {");
			sb.AppendLine("var url = \"" + application_path + "kb/kb.asp?gaction=editform&sys_kbtyperef=5&sys_cmdb_node=" + NodeId + "\";");
			sb.AppendLine("window.open(url);");
			sb.AppendLine("return false;");
			sb.AppendLine("}//addKB");

			sb.AppendLine("");
			sb.AppendLine("function searchKB() {");
			sb.AppendLine("var url = \"" + application_path + "kb/kb.asp?gaction=searchcmdb&sys_parname1=sys_cmdb_node&sys_parvalue1=" + NodeId + "\";");
			sb.AppendLine("window.open(url);");
			sb.AppendLine("return false;");
			sb.AppendLine("}");

			sb.AppendLine("");
			sb.AppendLine("function showReport() {");
			// The report page is opened with a fixed report uuid and this node's id as the only
			// entry in nodelist.
			sb.AppendLine("window.open(\"" + application_path + "reporting/console/reporting/report_parameter_selection.asp?uuid=A5F7DF48-A82E-4067-84E3-9ED3C8B55CDF&nodelist=" + NodeId + 
				"\");");
			sb.AppendLine("return false;");
			sb.AppendLine("}");

			sb.AppendLine("");
			sb.AppendLine("function showSearch() {");
			sb.AppendLine("window.open(\"" + application_path + "inventory/cmdb.asp?mode=search\");");
			sb.AppendLine("return false;");
			sb.AppendLine("}");

			sb.AppendLine("");
			sb.AppendLine("function prt() {");
			// var s is sync with div id in UI
			sb.AppendLine("var s = document.getElementById(\"Splitter1_pane_1\").innerHTML;");
			// Drops everything up to and including the first '>' of the pane's inner HTML. The
			// following line then puts a plain "<div>" in front of what remains.
			sb.AppendLine("s = s.substring(s.indexOf(\">\") + 1, s.length);");
			// div is begin of printable text
			sb.AppendLine("s = \"<div>\" + s;");
			// The copied content is wrapped in a full HTML page that links the same stylesheets,
			// so the printout keeps the screen styling.
			sb.AppendLine("var tmp = \"<html xmlns='http://www.w3.org/1999/xhtml'><head>\";");
			sb.AppendLine("tmp += \"<link href='../style/baseStyle.css' type='text/css' rel='stylesheet'/>\";");
			sb.AppendLine("tmp += \"<link href='../style/content.css' type='text/css' rel='stylesheet'/>\";");
			sb.AppendLine("tmp += \"<link href='../style/gridStyle.css' type='text/css' rel='stylesheet'/>\";");
			sb.AppendLine("tmp += \"<link href='../style/splitterStyle.css' type='text/css' rel='stylesheet'/>\";");
			sb.AppendLine("tmp += \"</head>\";");
			sb.AppendLine("tmp += \"<body>\";");
			sb.AppendLine("tmp += s;");
			sb.AppendLine("tmp += \"</body></html>\";");
			// A window named "myW" is written, printed and closed in one pass, and returning false
			// stops PrintImg from posting back.
			sb.AppendLine("var win = window.open(\"\", \"myW\");");
			sb.AppendLine("win.document.write(tmp);");
			sb.AppendLine("win.document.close();");
			sb.AppendLine("win.print();");
			sb.AppendLine("win.close();");
			sb.AppendLine("return false;");
			sb.AppendLine("}");
		}
	
		#endregion	// Private

		#endregion	// Private metohds
		
	}

}
