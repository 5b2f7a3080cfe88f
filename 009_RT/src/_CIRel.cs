/*
 * Builds a page that shows the relations of one configuration item. The item is picked by the
 * sys_ciType and sys_ciId query values. Three side-by-side trees sit under a header with the
 * item's icon and name, and for the node type there is also a grid and a tree of the groups that
 * hold it. OnLoad does all building on the first request only: it checks licenses and privilege,
 * resolves the type and id, and caches the name, icon and business-view flag in fields that every
 * Add method then reads. OnPreRender registers the generated script and a startup call to
 * paintLines, which draws connector lines from the header to three images above the trees. Every
 * tree's select, expand and collapse events call repaint, so the lines follow the changing layout.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using ComponentArt.Web.UI;
using TELVAVEL.WMDL;
using SharedBuffer = TELVAVEL.WMDL.SharedBuffer;
using static TELVAVEL.WMDL.Logger;
using NMDB;
using RT.Web.Controls;
using TreeView = ComponentArt.Web.UI.TreeView;

/// <summary>
/// Page class whose private fields are set only in OnLoad on a non-postback request; nothing in
/// this class fills them on a postback.
/// </summary>
public class _CIRel : RTPage {
    // templates
    public const string TEMPL_ID = "ct";
    // Images
    private const string IMG_PATH = "../img/";
    /// <summary>
    /// Relative to a tree's ImagesBaseUrl for tree icons; GetCIIconUrl puts ../img/ in front of it
    /// for the header image, which is not inside a tree.
    /// </summary>
    private const string BITMAP_PATH = "nm/bitmaps/";
    // prefixes
    private const string USER_PREFIX = "USR";
    /// <summary>
    /// USR and MOI are put in front of numeric ids so that user and MO children in the same tree
    /// get different node IDs even when their numbers are equal.
    /// </summary>
    private const string MO_PREFIX = "MOI";

    protected HtmlForm form1;
    /// <summary>
    /// graphicDiv receives the relation table built in OnLoad, and groupDiv receives the group
    /// table built by AddGroupList.
    /// </summary>
    protected HtmlGenericControl graphicDiv;
    protected HtmlGenericControl groupDiv;

    /// <summary>
    /// Set by SetCIId and possibly remapped through sys_sysid; it stays 0 when the query value is
    /// absent, because Convert.ToInt32 of a null string returns 0.
    /// </summary>
    private int ciId;
    /// <summary>
    /// After a successful parse this is never 0, because SetCIType turns a missing or zero
    /// sys_ciType into 1.
    /// </summary>
    private int ciType;
    /// <summary>
    /// True only for node-type items that SharedBuffer reports as a business view; it widens the
    /// header cell and switches AddAutoRelations to the business-view branch.
    /// </summary>
    private bool isBusinessView;
    /// <summary>
    /// Holds an icon file name, not a URL; GetCIIconUrl adds the folder prefix that fits the header
    /// or a tree.
    /// </summary>
    private string ciIcon = "";
    private string ciName = "";

    /// <summary>
    /// Reports the asset inventory node license and returns its id through id; OnLoad checks the
    /// configuration management license separately.
    /// </summary>
    public override bool HasLicense(out int id) {
        return LicenseFactory.HasAssetInventoryNodeLicense(out id, Session);
    }

    protected override void OnLoad(EventArgs e) {
        base.OnLoad(e);
        // No-store makes every visit rebuild the trees from current data rather than from a cached
        // copy.
        Response.Cache.SetNoStore();
        // The trees, the grid and the table are created in code and only here, so a postback
        // renders none of them again from this method.
        if (IsPostBack == false) {
            int id;
            if (LicenseFactory.HasConfigurationManagementLicense(out id, Session) == false) {
                SendMissingLicense("Missing Service Center Configuration Management license!");
            }

            // check assset inventory privilege
            if (!HasViewAssetInvPrivilege()) {
                // Redirect with endResponse true ends the request, so no tree is built for a user
                // without the view privilege.
                Response.Redirect("../common/MissingPrivilege.aspx?privilege="
                    + Privilege.Name.ASSETINVENTORY
                    + "&activity=" + (int)Privilege.Activity.VIEW, true);
            }

            User user = this.UserData;
            // SetCIType must run before SetCIId, because the sys_sysid mapping in SetCIId applies
            // only when ciType is already the node type.
            SetCIType();
            SetCIId(user);
            // Name and icon are cached because the header, several tree roots and the group tree
            // all reuse them.
            ciName = SharedBuffer.GetCIOutputName(ciId, ciType, user);
            ciIcon = GetCIIcon(ciType, user);
            // The && short-circuit keeps the business-view lookup to node-type items only.
            isBusinessView = (ciType == EscalationUtil.TYPE_NODE) && SharedBuffer.IsBusinessView(ciId, user);

            // register style sheet
            this.AddStylesheet("../style/baseStyle.css");
            this.AddStylesheet("../style/treeStyle.css");
            this.AddStylesheet("../style/gridStyle.css");

            // include scripts
            IncludeScript("jsGraphics", "../js/wz_jsGraphics.js");

            // The table gets the header row and the image row from AddGraphic, then a content row
            // whose cells follow the same left-to-right order as the three images.
            Table relTable = new Table();
            this.graphicDiv.Controls.Add(relTable);

            // AddGraphic must run before the content row is added, so that the header and images
            // sit above the trees the lines point to.
            AddGraphic(relTable);

            TableRow contentRow = new TableRow();
            relTable.Rows.Add(contentRow);
            // The cell order below is manual relations, requests, then automatic relations; it
            // matches the image order img1Div, img2Div, img3Div in AddGraphic.
            contentRow.VerticalAlign = VerticalAlign.Top;

            // add manual relation tree
            AddManualRelations(contentRow, user);

            // add request tree
            AddRequests(contentRow, user);

            // add relations by references tree
            AddAutoRelations(contentRow, user);

            // add network group list
            if (this.ciType == EscalationUtil.TYPE_NODE) {
                // The group grid and group tree are built only for node-type items; for other
                // types groupDiv stays empty.
                AddGroupList(user);
            }
        }
    }

    /**
     * pre render current page
     */
    protected override void OnPreRender(EventArgs e) {
        // base page
        base.OnPreRender(e);
        // Registered only when not a postback, which is the same condition under which OnLoad
        // builds the divs and trees the script looks up.
        if (IsPostBack == false) {
            // Checking first avoids a second registration under the same type and key.
            if (this.Page.ClientScript.IsClientScriptBlockRegistered(this.GetType(), "CIRelScript") == false) {
                // add clientscript
                StringBuilder sb = new StringBuilder();
                WriteJS(sb);
                this.Page.ClientScript.RegisterClientScriptBlock(this.GetType(), "CIRelScript", sb.ToString(), true);
            }
            if (this.Page.ClientScript.IsStartupScriptRegistered(this.GetType(), "CIRelStartupScript") == false) {
                // A startup script runs after the form's elements exist in the browser, so
                // paintLines can measure headImgDiv and the image divs.
                this.Page.ClientScript.RegisterStartupScript(this.GetType(), "CIRelStartupScript", "paintLines();", true);
            }
        }
    }

    /**
     * set current CI type from query string
     */
    private void SetCIType() {
        string typeString = Request.QueryString["sys_ciType"];
        try {
            // A missing value gives 0, which the next line turns into type 1; non-numeric text
            // throws FormatException, and only that exception type is caught here.
            this.ciType = Convert.ToInt32(typeString);
            if (this.ciType == 0) this.ciType = 1;
        } catch (FormatException ice) {
            String error = "Invalid CI Type: " + typeString;
            Log.Error(error, ice);
            SendError(error);
        }
    }

    /**
     * set current CI id from query string
     */
    private void SetCIId(User user) {
        string idString = Request.QueryString["sys_ciId"];
        try {
            // The parsed value is used as is for every type except the node type with sys_sysid,
            // where it is replaced below.
            this.ciId = Convert.ToInt32(idString);
            switch (this.ciType) {
                case EscalationUtil.TYPE_NODE:
                    // maybe the source system id was passed as query. Get mapped ciId.
                    string sysIdString = Request.QueryString["sys_sysid"];
                    // Example: for the node type, sys_ciId=42 with a GUID in sys_sysid makes
                    // GetMappedNodeId(42, that GUID, user) the final ciId. Without sys_sysid, 42
                    // is kept.
                    if (!string.IsNullOrEmpty(sysIdString)) {
                        // new Guid throws a FormatException if sys_sysid is not a valid GUID. That
                        // exception is caught below and reported as an invalid CI id.
                        this.ciId = ServerMethods.GetMappedNodeId(this.ciId, new Guid(sysIdString), user);
                    }
                    break;
                // MO and all other types keep the parsed id unchanged.
                case EscalationUtil.TYPE_MO:
                    break;
                default:
                    break;
            }
        } catch (FormatException ice) {
            string error = "Invalid CI Id: " + idString;
            Log.Error(error, ice);
            SendError(error);
        }
    }

    /**
     * adds the graphic table with CI type image and names
     */
    private void AddGraphic(Table relTable) {
        // head row
        TableRow headRow = new TableRow();
        headRow.Height = new Unit(100);
        relTable.Rows.Add(headRow);

        TableCell headCell = new TableCell();
        // The header cell spans three columns for a business view and two otherwise.
        headCell.ColumnSpan = (isBusinessView) ? 3 : 2;
        headCell.HorizontalAlign = HorizontalAlign.Center;
        headCell.VerticalAlign = VerticalAlign.Middle;
        headRow.Cells.Add(headCell);

        HtmlGenericControl headImgDiv = new HtmlGenericControl("div");
        headImgDiv.ID = "headImgDiv";
        headImgDiv.Attributes.Add("float", "left");
        headCell.Controls.Add(headImgDiv);

        Image headImg = new Image();
        // forTree false gives a URL rooted at ../img/, because this image is outside every tree
        // and gets no ImagesBaseUrl.
        headImg.ImageUrl = GetCIIconUrl(ciType, false, ciIcon);
        Label headLabel = new Label();
        headLabel.Font.Bold = true;
        headLabel.Font.Size = new FontUnit(14);
        // The leading space separates the icon from the bold name.
        headLabel.Text = " ";
        headLabel.Text += ciName;
        headImgDiv.Controls.Add(headImg);
        headImgDiv.Controls.Add(headLabel);

        // line row
        TableRow lineRow = new TableRow();
        HtmlGenericControl imgDiv;
        // One cell per connector image. The div IDs img1Div, img2Div and img3Div (i plus 1) are
        // exactly the names the generated paintLines and paint look up, so renaming them stops the
        // lines from drawing.
        for (int i = 0; i < 3; ++i) {
            relTable.Rows.Add(lineRow);
            TableCell lineCell = new TableCell();
            lineCell.HorizontalAlign = HorizontalAlign.Center;
            lineCell.VerticalAlign = VerticalAlign.Middle;
            lineRow.Cells.Add(lineCell);

            imgDiv = new HtmlGenericControl("div");
            imgDiv.ID = "img" + (i + 1) + "Div";
            lineCell.Controls.Add(imgDiv);

            Image img = new Image();
            // The image order matches the tree columns: i 0 is the relation image over manual
            // relations, i 1 the change workflow image over requests, and i 2 the second relation
            // image over automatic relations.
            switch (i) {
                case 0:
                    img.ImageUrl = IMG_PATH + WMImage.I_RELATION_24;
                    break;
                case 1:
                    img.ImageUrl = IMG_PATH + WMImage.I_WFTYPE_CHANGE_24;
                    break;
                case 2:
                    img.ImageUrl = IMG_PATH + WMImage.I_RELATION2_24;
                    break;
            }
            imgDiv.Controls.Add(img);
        }
    }

    /// <summary>
    /// Fills the first content cell with the manual relation tree. It holds a root with a localized
    /// label, a single child for the item itself when it has any relation, and, for nodes and MOs,
    /// an attachment branch with download links.
    /// </summary>
    private void AddManualRelations(TableRow relRow, User user) {
        CIRelationFactory relFac = new CIRelationFactory();
        List<CIRelation> relList = relFac.GetRelations4CI(this.ciId, this.ciType);

        TableCell manualCell = new TableCell();
        relRow.Cells.Add(manualCell);

        HtmlGenericControl manualDiv = new HtmlGenericControl("div");
        manualDiv.ID = "relTreeDiv";
        manualCell.Controls.Add(manualDiv);

        TreeView tree = new TreeView();
        manualCell.Controls.Add(tree);
        // set properties
        SetTreeProperties(tree, "RelationTree");
        // add client events
        tree.ClientEvents.NodeSelect = new ClientEvent("repaint");
        tree.ClientEvents.NodeCollapse = new ClientEvent("repaint");
        tree.ClientEvents.NodeExpand = new ClientEvent("repaint");

        TreeViewNode root = new TreeViewNode();
        tree.Nodes.Add(root);
        // The root uses -1 as both Value and ID, and the attachment branch uses -2, so the two
        // never clash with the idType child.
        root.Value = "-1";
        //relation
        root.Text = TextBuffer.Instance.GetTextByOriginalId(12929, user.Languageref);
        root.ID = root.Value;
        root.ImageUrl = WMImage.I_RELATION_16;
        root.ExpandedImageUrl = root.ImageUrl;
        List<string> subId = new List<string>();
        foreach (CIRelation rel in relList) {
            // idType depends only on this item, not on rel, so at most one child is ever added:
            // for ciId 42 of type 1 it is "42_1", created on the first relation and skipped by
            // Contains for the rest. An empty relList adds no child.
            string idType = this.ciId.ToString() + "_" + this.ciType.ToString();
            if (!Contains(root.Nodes, idType)) {
                TreeViewNode relTypeNode = new TreeViewNode();
                relTypeNode.ID = idType;
                relTypeNode.Text = this.ciName;
                relTypeNode.ImageUrl = GetCIIconUrl(ciType, true, ciIcon);
                relTypeNode.ExpandedImageUrl = relTypeNode.ImageUrl;
                // The child's content is loaded on demand from NodeDetailsHelper.aspx with
                // sys_type 0. The session=relNodes parameter names the Session key written at the
                // end of this method.
                relTypeNode.ContentCallbackUrl = "NodeDetailsHelper.aspx?sys_type=" + 0
                    + "&sys_ciId=" + this.ciId + "&sys_ciType=" + this.ciType + "&session=relNodes";
                root.Nodes.Add(relTypeNode);
                subId.Add(relTypeNode.ID);
            }
        }

        // Attachments are shown only for nodes and MOs; other types get only the relation part.
        if (this.ciType == EscalationUtil.TYPE_NODE || this.ciType == EscalationUtil.TYPE_MO) {
            // attached documents
            List<CIFile> files = null;
            if (this.ciType == EscalationUtil.TYPE_NODE) {
                // Node files are fetched with the id in the first argument and 0 in the second,
                // and MO files the other way round.
                files = CIFileFactory.GetCIFiles(this.ciId, 0);
            } else {
                files = CIFileFactory.GetCIFiles(0, this.ciId);
            }
            // The attachment branch appears only when at least one file exists.
            if (files.Count > 0) {
                TreeViewNode fileTypeNode = new TreeViewNode();
                root.Nodes.Add(fileTypeNode);

                fileTypeNode.Value = "-2";
                fileTypeNode.Text = TextBuffer.Instance.GetTextByOriginalId(1418, user.Languageref);
                fileTypeNode.ID = fileTypeNode.Value;
                fileTypeNode.ImageUrl = WMImage.I_ATTACH_16;
                fileTypeNode.ExpandedImageUrl = fileTypeNode.ImageUrl;

                foreach (CIFile file in files) {
                    TreeViewNode fileNode = new TreeViewNode();
                    fileNode.ID = "CIFile_" + file.Id.ToString();
                    fileNode.Text = file.Name;
                    // Each file node links to a download in a new window, keyed by the file id.
                    fileNode.NavigateUrl = "CIFile.aspx?gaction=download&id=" + file.Id.ToString();
                    fileNode.Target = "_blank";
                    fileNode.ImageUrl = "files/" + file.getIcon();
                    fileTypeNode.Nodes.Add(fileNode);
                }
            }
        }
        // Stored even when empty; it holds at most the one idType entry added above.
        this.Session["relNodes"] = subId;
        // Expands the root and all its descendants, so the relation and attachment nodes show
        // without a click.
        root.ExpandAll();
    }

    /**
     * Add the request tree to given table
     */
    private void AddRequests(TableRow relRow, User user) {
        // Second content cell: the request tree. Its three workflow-type nodes have no children
        // here and load them on demand from NodeDetailsHelper.aspx with sys_type 1.
        TableCell reqCell = new TableCell();
        relRow.Cells.Add(reqCell);

        HtmlGenericControl reqDiv = new HtmlGenericControl("div");
        reqDiv.ID = "reqTreeDiv";
        reqCell.Controls.Add(reqDiv);

        TreeView tree = new TreeView();
        reqCell.Controls.Add(tree);
        // set properties
        SetTreeProperties(tree, "RequestTree");
        // add client events
        tree.ClientEvents.NodeSelect = new ClientEvent("repaint");
        tree.ClientEvents.NodeCollapse = new ClientEvent("repaint");
        tree.ClientEvents.NodeExpand = new ClientEvent("repaint");
        SetTreeProperties(tree, "RequestTree");

        // For types other than node and MO the tree is rendered with no nodes.
        if (this.ciType == EscalationUtil.TYPE_NODE || this.ciType == EscalationUtil.TYPE_MO) {
            // create base URL for content
            string contentUrl = "NodeDetailsHelper.aspx?&sys_type=" + 1
                + "&sys_ciId=" + this.ciId + "&sys_ciType=" + this.ciType + "&wf_type=";
            // change tree
            TreeViewNode changeTree = new TreeViewNode();
            // The node ID also serves as the wf_type value, because contentUrl ends with wf_type=
            // and the ID is appended; this node therefore calls back with wf_type=96.
            changeTree.ID = 96.ToString();
            changeTree.Text = TextBuffer.Instance.GetTextByOriginalId(12930, user.Languageref);
            changeTree.ImageUrl = WMImage.I_WFTYPE_CHANGE_16;
            changeTree.ExpandedImageUrl = changeTree.ImageUrl;
            changeTree.ContentCallbackUrl = contentUrl + changeTree.ID;
            tree.Nodes.Add(changeTree);

            // incident tree
            TreeViewNode incidentTree = new TreeViewNode();
            // Same pattern as above: ID 98 gives wf_type=98 in the callback URL.
            incidentTree.ID = 98.ToString();
            incidentTree.Text = TextBuffer.Instance.GetTextByOriginalId(11933, user.Languageref);
            incidentTree.ImageUrl = WMImage.I_WFTYPE_INCIDENT_16;
            incidentTree.ExpandedImageUrl = incidentTree.ImageUrl;
            incidentTree.ContentCallbackUrl = contentUrl + incidentTree.ID;
            tree.Nodes.Add(incidentTree);

            // service request tree
            TreeViewNode srTree = new TreeViewNode();
            // Same pattern as above: ID 99 gives wf_type=99 in the callback URL.
            srTree.ID = 99.ToString();
            srTree.Text = TextBuffer.Instance.GetTextByOriginalId(1402, user.Languageref);
            srTree.ImageUrl = WMImage.I_WFTYPE_SR_16;
            srTree.ExpandedImageUrl = srTree.ImageUrl;
            srTree.ContentCallbackUrl = contentUrl + srTree.ID;
            tree.Nodes.Add(srTree);
        }
    }

    /// <summary>
    /// Third content cell: a tree rooted at the item itself. For nodes it lists users, then either
    /// the business-view content or the equipment and connector MOs. For other types only the root
    /// appears.
    /// </summary>
    private void AddAutoRelations(TableRow relRow, User user) {
        TableCell refCell = new TableCell();
        relRow.Cells.Add(refCell);

        HtmlGenericControl refDiv = new HtmlGenericControl("div");
        refDiv.ID = "bvTreeDiv";
        refCell.Controls.Add(refDiv);

        // This tree gets the ct0 to ct6 status templates, which the root and the business-view
        // children refer to by ClientTemplateId.
        TreeView tree = new TreeView();
        refCell.Controls.Add(tree);
        // set properties
        SetTreeProperties(tree, "BVTree");
        // add status templates
        AddStatusTemplates(tree);
        // add client events
        tree.ClientEvents.NodeSelect = new ClientEvent("repaint");
        tree.ClientEvents.NodeCollapse = new ClientEvent("repaint");
        tree.ClientEvents.NodeExpand = new ClientEvent("repaint");

        TreeViewNode root = new TreeViewNode();
        root.ID = "Other";
        root.Text = this.ciName;
        // Without an icon the root keeps no image URL of its own.
        if (!String.IsNullOrEmpty(this.ciIcon)) {
            root.ImageUrl = GetCIIconUrl(this.ciType, true, this.ciIcon);
        }
        root.ExpandedImageUrl = root.ImageUrl;
        root.Expanded = true;
        if (this.ciType == EscalationUtil.TYPE_NODE) {
            // Maps the node status to a template index: 0 becomes 6 and any other value n becomes
            // n minus 1. For example, status 3 picks ct2, which shows ../img/sev2.gif. Only
            // statuses 0 to 7 land on one of the seven templates created.
            int status = SharedBuffer.GetNodeStatus(this.ciId, user);
            if (status == 0) {
                status = 6;
            } else {
                status = status - 1;
            }
            root.ClientTemplateId = TEMPL_ID + status.ToString();
        }
        tree.Nodes.Add(root);

        if (this.ciType == EscalationUtil.TYPE_NODE) {
            TreeViewNode userNode = new TreeViewNode();
            root.Nodes.Add(userNode);
            userNode.ID = "User";
            userNode.Value = "404";
            userNode.ImageUrl = "relation/" + WMImage.I_USER_16;
            userNode.ExpandedImageUrl = userNode.ImageUrl;
            userNode.Text = "used by";
            TreeViewNode childNode;
            // User rows are read by attribute key: key 1 gives the numeric id and key 16 gives the
            // display text.
            AttrVector vec = SharedBuffer.GetUser4Node(this.ciId, this.isBusinessView, user);
            foreach (AttrObject obj in vec) {
                childNode = new TreeViewNode();
                childNode.Value = ((int)obj[1]).ToString();
                // The USR prefix keeps user node IDs apart from the MOI IDs used for equipment and
                // connectors in this tree.
                childNode.ID = USER_PREFIX + childNode.Value;
                childNode.Text = (String)obj[16];
                childNode.ImageUrl = WMImage.I_USER_16;
                childNode.ExpandedImageUrl = childNode.ImageUrl;
                childNode.NavigateUrl = "../../ETM/customers/company.asp?gaction=showSupporter&contactref=" + childNode.Value;
                childNode.Target = "_blank";
                userNode.Nodes.Add(childNode);
            }
            // A business view shows relation type 1 with its node and MO content. Other nodes show
            // MOs fetched with 24 under the equipment node, and MOs fetched with 17 under relation
            // type 4.
            if (this.isBusinessView) {
                CIRelationtype reltype = (CIRelationtype)new CIRelationtypeFactory().Get(1);
                TreeViewNode bvNode = new TreeViewNode();
                root.Nodes.Add(bvNode);
                // The relation type's name becomes the node ID, and its Textref1 selects the
                // localized label.
                bvNode.ID = reltype.Name;
                bvNode.Value = "1";
                bvNode.ImageUrl = "relation/" + reltype.Icon;
                bvNode.ExpandedImageUrl = bvNode.ImageUrl;
                bvNode.Text = TextBuffer.Instance.GetTextByOriginalId(reltype.Textref1,user.Languageref);
                NMDB.AttrVector nodes, mos;
                if (this.isBusinessView) {
                    // The three localized strings become, in order, the label of the node group,
                    // the label of the MO group, and the text for MOs whose name is "Not found".
                    BuildBVTree(this.ciId, out nodes, out mos, bvNode.Nodes, user, 
                        TextBuffer.Instance.GetTextByOriginalId(10658,user.Languageref),
                        TextBuffer.Instance.GetTextByOriginalId(12146,user.Languageref),
                        TextBuffer.Instance.GetTextByOriginalId(13052,user.Languageref));
                }
            } else {
                TreeViewNode equiNode = new TreeViewNode();
                root.Nodes.Add(equiNode);
                equiNode.ID = "Equipment";
                equiNode.Value = "406";
                equiNode.ImageUrl = "relation/" + WMImage.I_EXT_DEVICE_16;
                equiNode.ExpandedImageUrl = equiNode.ImageUrl;
                equiNode.Text = "has equipment";
                vec = SharedBuffer.GetMOs4Node(this.ciId, 24, user);
                foreach (AttrObject obj in vec) {
                    childNode = new TreeViewNode();
                    childNode.Value = ((int)obj[1]).ToString();
                    childNode.ID = MO_PREFIX + childNode.Value;
                    // MO rows use key 1 for the id, 37272 for the display text and 36870 for the
                    // value passed to WMImage.GetImageRD.
                    childNode.Text = (String)obj[37272];
                    childNode.ImageUrl = WMImage.GetImageRD((string)obj[36870]);
                    childNode.ExpandedImageUrl = childNode.ImageUrl;
                    childNode.NavigateUrl = "NodeDetails.aspx?sys_moid=" + childNode.Value;
                    childNode.Target = "_blank";
                    equiNode.Nodes.Add(childNode);
                }
                CIRelationtype reltype = (CIRelationtype)new CIRelationtypeFactory().Get(4);
                TreeViewNode connectorNode = new TreeViewNode();
                root.Nodes.Add(connectorNode);
                // Same pattern as the business-view node: the relation type's name is the ID and
                // its Textref1 gives the label.
                connectorNode.ID = reltype.Name;
                connectorNode.Value = "4";
                connectorNode.ImageUrl = "relation/" + reltype.Icon;
                connectorNode.ExpandedImageUrl = connectorNode.ImageUrl;
                connectorNode.Text = TextBuffer.Instance.GetTextByOriginalId(reltype.Textref1, user.Languageref);
                vec = SharedBuffer.GetMOs4Node(this.ciId, 17, user);
                foreach (AttrObject obj in vec) {
                    childNode = new TreeViewNode();
                    childNode.Value = ((int)obj[1]).ToString();
                    childNode.ID = MO_PREFIX + childNode.Value;
                    childNode.Text = (String)obj[37272];
                    childNode.ImageUrl = WMImage.GetImageRD((string)obj[36870]);
                    childNode.ExpandedImageUrl = childNode.ImageUrl;
                    childNode.NavigateUrl = "NodeDetails.aspx?sys_moid=" + childNode.Value;
                    childNode.Target = "_blank";
                    connectorNode.Nodes.Add(childNode);
                }
            }
        }
    }

    /// <summary>
    /// Builds the group section for a node. It holds a grid of paths read from the Nodes table of
    /// pathSet, and a tree where each list from GetPathes4Node becomes its own chain of group nodes
    /// under a root for the node.
    /// </summary>
    private void AddGroupList(User user) {
        DataSet pathSet = SharedBuffer.GetPath4NodeAsDS(user, this.ciId, 0);
        List<List<BaseTreeNode>> listOfPathes = SharedBuffer.GetPathes4Node(user, this.ciId);
        
        Table groupTable = new Table();
        groupDiv.Controls.Add(groupTable);

        TableRow contentRow = new TableRow();
        groupTable.Rows.Add(contentRow);
        contentRow.VerticalAlign = VerticalAlign.Top;

        TableCell c = new TableCell();
        contentRow.Cells.Add(c);
        Grid grid = new Grid();
        c.Controls.Add(grid);
        SetGridProperties(grid, "GroupGrid");

        // add client events
        grid.ClientEvents.ItemSelect = new ClientEvent("onGroupItemSelect");

        AddGroupGridColumns(grid, user.Languageref);
        // AddGroupGridColumns must run before DataBind, because it sets the level's DataMember to
        // Nodes and its key field to Ids.
        grid.DataSource = pathSet;
        grid.DataBind();

        c = new TableCell();
        contentRow.Cells.Add(c);
        TreeView tree = new TreeView();
        c.Controls.Add(tree);
        SetTreeProperties(tree, "GroupTree");

        TreeViewNode root = new TreeViewNode();
        tree.Nodes.Add(root);
        root.Value = this.ciId.ToString();
        root.Text = this.ciName;
        // The NOD prefix and the GRP prefix used by BuildGroupBranch keep the root ID apart from
        // group IDs with the same number.
        root.ID = "NOD" + root.Value;
        if (!String.IsNullOrEmpty(this.ciIcon)) {
            root.ImageUrl = GetCIIconUrl(this.ciType, true, this.ciIcon);
        }
        root.ExpandedImageUrl = root.ImageUrl;
        // BuildGroupBranch always adds new children, so paths that share a prefix repeat it. For
        // example, [A, B] and [A, C] give two separate A nodes. It also empties each list it
        // consumes.
        foreach (List<BaseTreeNode> aPath in listOfPathes) {
            BuildGroupBranch(root, aPath);
        }
    }

    /// <summary>
    /// Shared look for every tree on the page; id must differ per tree. Because ImagesBaseUrl is
    /// ../img/, node icons such as nm/bitmaps/ or relation/ paths are resolved relative to it.
    /// </summary>
    private void SetTreeProperties(TreeView tree, String id) {
        tree.ID = id;
        tree.ImagesBaseUrl = IMG_PATH;
        tree.CssClass = "TreeView";
        tree.NodeCssClass = "TreeNode";
        tree.SelectedNodeCssClass = "SelectedTreeNode";
        tree.LineImageWidth = 19;
        tree.LineImageHeight = 20;
        tree.DefaultImageWidth = 16;
        tree.DefaultImageHeight = 16;
        tree.ItemSpacing = 0;
        tree.ParentNodeImageUrl = IMG_PATH + WMImage.I_FOLDER;
        tree.ExpandedParentNodeImageUrl = IMG_PATH + WMImage.I_FOLDER_OPEN;
        tree.ShowLines = true;
        tree.LineImagesFolderUrl = IMG_PATH + "lines/";
        tree.NodeLabelPadding = 3;
    }

    /**
     * Set the properties of the given grid
     */
    private void SetGridProperties(Grid grid, string id) {
        // The three settings after SetCommonListProperties come later, so they win over any value
        // it gives to those same properties.
        grid.ID = id;
        SetCommonListProperties(grid);
        grid.AllowMultipleSelect = false;
        grid.ShowHeader = false;
        grid.ShowSearchBox = false;
        SetScrollingListLook(grid);
    }


    /// <summary>
    /// Searches only the direct children of the collection, not deeper levels; an empty collection
    /// returns false. CompareTo is culture-sensitive string comparison, and 0 means equal.
    /// </summary>
    private bool Contains(TreeViewNodeCollection nodes, String id) {
        bool ret = false;
        foreach (TreeViewNode node in nodes) {
            if (node.ID.CompareTo(id) == 0) {
                return true;
            }
        }
        return ret;
    }

    /// <summary>
    /// Creates templates ct0 to ct6, each showing ../img/sevN.gif before the node's text. The part
    /// between the ## markers is evaluated in the browser for each node that uses the template.
    /// </summary>
    private void AddStatusTemplates(TreeView tree) {
        ClientTemplate datasetStatTempl;
        for (int i = 0; i < 7; i++) {
            datasetStatTempl = new ClientTemplate();
            datasetStatTempl.ID = TEMPL_ID + i;
            datasetStatTempl.Text = "<div><img src=\"../img/sev" + i
                + ".gif\" alt=\"\"/>## DataItem.GetProperty(\"Text\") ##</div>";
            tree.ClientTemplates.Add(datasetStatTempl);
        }
    }

    /// <summary>
    /// Adds up to two group nodes under treeNodes: one for the business view's nodes and one for
    /// its MOs. Nothing is added when both vectors are empty.
    /// </summary>
    private void BuildBVTree(int nodeId, out NMDB.AttrVector nodes, out NMDB.AttrVector mos, TreeViewNodeCollection treeNodes, 
            User user, String nodeGroupText, String MOGroupText, String errorText) {
        nodes = new NMDB.AttrVector();
        mos = new NMDB.AttrVector();
        // The vectors created above are replaced, since GetBVContent assigns both out parameters.
        SharedBuffer.GetBVContent(nodeId, out nodes, out mos, user);
        if (nodes.Count > 0 || mos.Count > 0){
            String id = nodeId.ToString();
            if (nodes.Count > 0) {
                TreeViewNode aNode = new TreeViewNode();
                // The group ID includes nodeId, for example BV_Nodes_42; the MO group has no
                // underscore before the id, for example BV_MOs42.
                aNode.ID = "BV_Nodes_" + id;
                aNode.Text = nodeGroupText;
                treeNodes.Add(aNode);
                int equiId, icon;
                foreach (NMDB.AttrObject nd in nodes) {
                    equiId = (int)nd[1];
                    TreeViewNode child = new TreeViewNode();
                    child.Value = equiId.ToString();
                    // Example: node id 7 in view 42 gets ID NOD_7_42, so the same node can appear
                    // under several views without an ID clash.
                    child.ID = "NOD_" + child.Value + "_" + id;
                    child.Text = (String)nd[1330];
                    // Same status-to-template mapping as the root in AddAutoRelations: 0 becomes
                    // ct6, and n becomes ct(n minus 1).
                    icon = (int)nd[1541];
                    if (icon == 0) {
                        icon = 6;
                    } else {
                        icon = icon - 1;
                    }
                    child.ClientTemplateId = TEMPL_ID + icon.ToString();
                    child.ImageUrl = WMImage.GetImageRD((string)nd[36870]);
                    child.ExpandedImageUrl = child.ImageUrl;
                    child.NavigateUrl = "NodeDetails.aspx?sys_nodeid=" + child.Value;
                    child.Target = "_blank";
                    // Each node's details load on demand from NodeDetailsHelper.aspx with sys_type
                    // 2 and overview=true.
                    child.ContentCallbackUrl = "NodeDetailsHelper.aspx?overview=true&sys_type=" + 2
                        + "&sys_ciId=" + child.Value;
                    aNode.Nodes.Add(child);
                }
            }
            if (mos.Count > 0) {
                TreeViewNode aNode = new TreeViewNode();
                aNode.ID = "BV_MOs" + id;
                aNode.Text = MOGroupText;
                treeNodes.Add(aNode);
                int icon;
                foreach (NMDB.AttrObject nd in mos) {
                    TreeViewNode child = new TreeViewNode();
                    // Casting to object before ToString accepts any attribute type, whereas the
                    // node loop above casts key 1 to int.
                    child.Value = ((object)nd[1]).ToString();
                    child.ID = "MO_" + child.Value + "_" + id;
                    icon = (int)nd[1541];
                    if (icon == 0) {
                        icon = 6;
                    } else {
                        icon = icon - 1;
                    }
                    child.ClientTemplateId = TEMPL_ID + icon.ToString();
                    child.ImageUrl = WMImage.GetImageRD((string)nd[36870]);
                    child.ExpandedImageUrl = child.ImageUrl;
                    String name = (string)nd[37272];
                    // A name equal to "Not found" gets errorText and no link; any other name links
                    // to NodeOverview.aspx in a new window.
                    if (name.CompareTo("Not found") == 0) {
                        // no entry in node statistic
                        child.Text = errorText;
                    } else {

                        child.Text = name;
                        child.NavigateUrl = "NodeOverview.aspx?sys_moid=" + child.Value;
                        child.Target = "_blank";
                    }
                    aNode.Nodes.Add(child);
                }
            }
        }
    }

    /**
     * Adds the path and name columns to the given grid.
     */
    private void AddGroupGridColumns(Grid grid, int langId) {
        // One grid level bound to the Nodes table and keyed by the hidden Ids column, which
        // onGroupItemSelect reads on the client.
        GridLevel level = new GridLevel();
        grid.Levels.Add(level);
        SetCommonGridLevelProperties(level);

        GridColumn column = new GridColumn();
        column.DataField = "Ids";
        column.HeadingText = TextBuffer.Instance.GetTextByOriginalId(12933, langId);
        // Hidden from view but still bound, so the client can read its value through getMember.
        column.Visible = false;
        level.Columns.Add(column);

        column = new GridColumn();
        column.DataField = "Groups";
        column.HeadingText = TextBuffer.Instance.GetTextByOriginalId(12873, langId);
        level.Columns.Add(column);

        level.DataKeyField = "Ids";
        level.DataMember = "Nodes";
    }

    /// <summary>
    /// Builds a chain recursively: the first element becomes a child of node, is removed from the
    /// list, and the rest hangs below it. For example, [A, B, C] under root gives root, A, B, C,
    /// each one level deeper, and leaves the caller's list empty. An empty list adds nothing.
    /// </summary>
    private void BuildGroupBranch(TreeViewNode node, List<BaseTreeNode> children) {
        if (children.Count > 0) {
            BaseTreeNode current = children.ToArray()[0];
            TreeViewNode child = new TreeViewNode();
            child.Value = current.Id.ToString();
            child.ID = "GRP" + child.Value;
            child.Text = current.Name;
            // A node without an icon gets no image URL, so the tree's ParentNodeImageUrl or
            // default applies.
            if (current.Icon != null && current.Icon.Length > 0) {
                child.ImageUrl = WMImage.GetImageRD(current.Icon);
                child.ExpandedImageUrl = child.ImageUrl;
            }
            node.Nodes.Add(child);
            children.RemoveAt(0);
            BuildGroupBranch(child, children);
        }
    }

    /// <summary>
    /// Node, MO and group types ask SharedBuffer for this item's icon using the ciId field, not a
    /// parameter, so SetCIId must have run first. Any other type gets a fixed per-type icon from
    /// ServerMethods.
    /// </summary>
    private string GetCIIcon(int ciType, User user) {
        string icon = "";
        switch (ciType) {
            case EscalationUtil.TYPE_NODE:
                icon = SharedBuffer.GetNodeEffIcon(this.ciId, user);
                break;
            case EscalationUtil.TYPE_MO:
                icon = SharedBuffer.GetMOEffIcon(this.ciId, user);
                break;
            case EscalationUtil.TYPE_GROUP:
                icon = SharedBuffer.GetGroupIcon(this.ciId, user);
                break;
            default:
                return ServerMethods.GetCITypeIcon(ciType);
        }
        return icon;
    }

    /// <summary>
    /// Prepends a folder to icon. For node, MO and group it is nm/bitmaps/ under the tree base, or
    /// ../img/nm/bitmaps/ for the header; other types put icon directly under the tree base or
    /// under ../img/. For example, a node header with x.gif gives ../img/nm/bitmaps/x.gif.
    /// </summary>
    private string GetCIIconUrl(int ciType, bool forTree, string icon) {
        string ret;
        switch (ciType) {
            case EscalationUtil.TYPE_NODE:
                ret = (!forTree) ? "../img/" + BITMAP_PATH : BITMAP_PATH;
                break;
            case EscalationUtil.TYPE_MO:
                ret = (!forTree) ? "../img/" + BITMAP_PATH : BITMAP_PATH;
                break;
            case EscalationUtil.TYPE_GROUP:
                ret = (!forTree) ? "../img/" + BITMAP_PATH : BITMAP_PATH;
                break;
            default:
                ret = (!forTree) ? "../img/" : "";
                break;
        }
        return ret + icon;
    }

    /// <summary>
    /// Writes the client script. paintLines creates one jsGraphics canvas per image div and draws a
    /// line from the bottom centre of headImgDiv to the top centre of each image div. repaint
    /// clears and redraws, and onGroupItemSelect opens the group tree.
    /// </summary>
    private void WriteJS(StringBuilder sb) {
        sb.AppendLine("var painted = false;");
        sb.Append("var jg_1, jg_2");
        sb.Append(", jg_3");
        sb.AppendLine(";");
        sb.AppendLine("var lineColor = \"#B8B8B8\";");
        sb.AppendLine("");
        sb.AppendLine("function paintLines() {");
        // paint lines
        sb.AppendLine("if(jg_1 == null)");
        sb.AppendLine("jg_1 = new jsGraphics(\"img1Div\");");
        sb.AppendLine("if(jg_2 == null)");
        sb.AppendLine("jg_2 = new jsGraphics(\"img2Div\");");
        sb.AppendLine("if(jg_3 == null)");
        sb.AppendLine("jg_3 = new jsGraphics(\"img3Div\");");
        sb.Append("paint(jg_1, jg_2");
        sb.Append(", jg_3");
        sb.AppendLine(");");
        sb.AppendLine("painted = true;");
        sb.AppendLine("}//paintLines");

        sb.AppendLine("");
        // paint
        sb.Append("function paint(jg1, jg2");
        sb.Append(", jg3");
        sb.AppendLine(") {");
        sb.AppendLine("jg1.setStroke(2);");
        sb.AppendLine("jg1.setColor(lineColor);");
        sb.AppendLine("jg2.setStroke(2);");
        sb.AppendLine("jg2.setColor(lineColor);");
        sb.AppendLine("var img_div = document.getElementById(\"headImgDiv\");");
        sb.AppendLine("var offsetLeft = 0;");
        sb.AppendLine("offsetLeft = getAbsOffsetLeft(img_div, offsetLeft);");
        sb.AppendLine("var offsetTop = 0;");
        sb.AppendLine("offsetTop = getAbsOffsetTop(img_div, offsetTop);");
        // The start point is the bottom edge of headImgDiv, found from its offset parents' sum
        // plus its own offsetTop and offsetHeight, at its horizontal centre.
        sb.AppendLine("var y_start = offsetTop + img_div.offsetTop + img_div.offsetHeight;");
        sb.AppendLine("var x_start = offsetLeft + img_div.offsetLeft + img_div.offsetWidth / 2;");
        sb.AppendLine("img_div = document.getElementById(\"img1Div\");");
        sb.AppendLine("offsetTop = 0;");
        sb.AppendLine("offsetTop = getAbsOffsetTop(img_div, offsetTop);");
        // All three lines end at the same y, the offset sum for img1Div, since the three image
        // divs sit in one row.
        sb.AppendLine("var y_end = offsetTop;");
        sb.AppendLine("offsetLeft = 0;");
        sb.AppendLine("offsetLeft = getAbsOffsetLeft(img_div, offsetLeft);");
        sb.AppendLine("var x_1_end = offsetLeft + img_div.offsetWidth / 2;");
        sb.AppendLine("img_div = document.getElementById(\"img2Div\");");
        sb.AppendLine("offsetLeft = 0;");
        sb.AppendLine("offsetLeft = getAbsOffsetLeft(img_div, offsetLeft);");
        sb.AppendLine("var x_2_end = offsetLeft + img_div.offsetWidth / 2;");
        sb.AppendLine("jg1.drawLine(x_start, y_start, x_1_end, y_end);");
        sb.AppendLine("jg1.paint();");
        sb.AppendLine("jg2.drawLine(x_start, y_start, x_2_end, y_end);");
        sb.AppendLine("jg2.paint();");
        sb.AppendLine("jg3.setStroke(2);");
        sb.AppendLine("jg3.setColor(lineColor);");
        sb.AppendLine("img_div = document.getElementById(\"img3Div\");");
        sb.AppendLine("offsetLeft = 0;");
        sb.AppendLine("offsetLeft = getAbsOffsetLeft(img_div, offsetLeft);");
        sb.AppendLine("var x_3_end = offsetLeft + img_div.offsetWidth / 2;");
        sb.AppendLine("jg3.drawLine(x_start, y_start, x_3_end, y_end);");
        sb.AppendLine("jg3.paint();");
        sb.AppendLine("return false;");
        sb.AppendLine("}//paint");

        sb.AppendLine("");

        // repaint
        sb.AppendLine("function repaint(sender, e) {");
        sb.AppendLine("clearCanvas();");
        sb.AppendLine("return paintLines();");
        sb.AppendLine("}");

        sb.AppendLine("");

        // clear Canvas
        sb.AppendLine("function clearCanvas() {");
        sb.AppendLine("jg_1.clear();");
        sb.AppendLine("jg_2.clear();");
        sb.AppendLine("jg_3.clear();");
        sb.AppendLine("}");


        sb.AppendLine("");

        // Adds up offsetTop of each offsetParent up the chain, excluding elem itself, and returns
        // the running total once there is no parent.
        sb.AppendLine("function getAbsOffsetTop(elem, offsetTop) {");
        sb.AppendLine("var parent = elem.offsetParent;");
        sb.AppendLine("if(parent == null) {");
        sb.AppendLine("return offsetTop;");
        sb.AppendLine(" } else {");
        sb.AppendLine("offsetTop += parent.offsetTop;");
        sb.AppendLine("return getAbsOffsetTop(parent, offsetTop);");
        sb.AppendLine("}");
        sb.AppendLine("}");

        sb.AppendLine("");

        // getAbsOffsetLeft
        sb.AppendLine("function getAbsOffsetLeft(elem, offsetLeft) {");
        sb.AppendLine("var parent = elem.offsetParent;");
        sb.AppendLine("if(parent == null) {");
        sb.AppendLine("return offsetLeft;");
        sb.AppendLine(" } else {");
        sb.AppendLine("var v = parent.offsetLeft;");
        sb.AppendLine("offsetLeft += parent.offsetLeft;");
        sb.AppendLine("return getAbsOffsetLeft(parent, offsetLeft);");
        sb.AppendLine("}");
        sb.AppendLine("}");

        sb.AppendLine("");

        // onGroupItemSelected callback
        sb.AppendLine("function onGroupItemSelect(sender, eventArgs) {");
        sb.AppendLine("var item = eventArgs.get_item();");
        sb.AppendLine("var path = item.getMember(\"Ids\").get_text();");
        //open in new window
        sb.AppendLine("window.open(\"GroupTreeX.aspx?reloadpath=\"+path+\"&single=true\",\"" + _GroupTreeX.SC_PARENT_FRAME + "\");");
        sb.AppendLine("return false;");
        sb.AppendLine("}//onGroupItemSelect");
    }
}
