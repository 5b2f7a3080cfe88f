/*
 * Base page for views of a single node. The node id comes from the sys_nodeid request parameter,
 * optionally mapped through sys_sysid, and is cached in view state, while the node's data object
 * is cached in the session under a key built from that id. On the first load the page redirects to
 * a message page unless SharedBuffer confirms the node for the current user; otherwise it adds its
 * stylesheets. The sys_treeviewtype parameter selects a tree view whose caption and icon path the
 * helper switches resolve.
 */
using System;
using RT.Web.Controls;
using TELVAVEL.WMDL;

namespace RT.Web.Controls
{
    public abstract class RTNodePage : RTPage
    {
        protected int NodeId
        {
            get
            {
                // Resolved once: the first read calls GetNodeId and stores the result, so later
                // reads and postbacks use the stored value, including the 0 that GetNodeId returns
                // after an error.
                object o = this.ViewState["nodeId"];
                if (o == null)
                {
                    o = GetNodeId(TextBuffer.Instance, this.UserData);
                    this.ViewState["nodeId"] = o;
                }
                return (int)o;
            }

            set { this.ViewState["nodeId"] = value; }
        }

        public NodeData NodeData
        {
            // Not cached on the page itself; each read goes through GetNodeData and so through the
            // session entry.
            get { return GetNodeData(); }
        }

        protected int NodeType
        {
            get {
                // Read from NodeData only on the first access, then kept in view state as an int.
                object o = this.ViewState["NodeType"];
                if (o == null)
                {
                    o = NodeData.NodeType;
                    this.ViewState["NodeType"] = o;
                }
                return (int)o;
            }
        }

        public string TreeView
        {
            get
            {
                string s = (string)this.ViewState["TreeView"];
                // When sys_treeviewtype is absent, the stored value stays null, so the request is
                // read again on each access and callers get null. The switches below map null to
                // an empty caption and the empty icon.
                if (s == null)
                {
                    s = Request.Params["sys_treeviewtype"];
                    this.ViewState["TreeView"] = s;
                }
                return s;
            }
        }

        public string TreeViewDescription
        {
            get { return getDescriptionByViewType(this.TreeView); }
        }

        public string TreeViewImg
        {
            get { return getTreeViewImg(this.TreeView); }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The membership check runs only on the first request; postbacks skip both it and the
            // stylesheets.
            if (!this.IsPostBack)
            {
                if (!SharedBuffer.IsNode4User(NodeId, this.UserData))
                {
                    Response.Redirect("../common/MsgPage.aspx?sys_err_level=" + 1 + "&sys_msg=Node not found.");
                    return;
                }
                AddStylesheets();
            }
        }

        /// <summary>
        /// Gets if the module can be used, according to the licenses
        /// </summary>
        public override bool HasLicense(out int id)
        {
            // LicenseFactory decides availability from the session, and that call also supplies
            // the id returned through the out parameter.
            return LicenseFactory.HasAssetInventoryNodeLicense(out id, Session);  
        }

        private void AddStylesheets()
        {
            AddStylesheet("../style/baseStyle.css");
            AddStylesheet("../style/content.css");
            AddStylesheet("../style/menuStyle.css");
            AddStylesheet("../style/treeStyle.css");
            AddStylesheet("../style/gridStyle.css");
            AddStylesheet("../style/splitterStyle.css");
        }

        private int GetNodeId(TextBuffer textBuffer, User user)
        {
            // Convert.ToInt32 returns 0 for a missing parameter and throws for non-numeric text. A
            // non-empty sys_sysid that is not a valid Guid also throws, and any exception from the
            // mapping call lands in the same catch.
            string nodeIdTxt = this.Request.Params["sys_nodeid"];
            int nodeId;
            try
            {
                nodeId = System.Convert.ToInt32(nodeIdTxt);

                string sysId = this.Request.Params["sys_sysid"];
                if (!System.String.IsNullOrEmpty(sysId))
                {
                    // Lets find the right node
                    return ServerMethods.GetMappedNodeId(nodeId, new Guid(sysId), user);                        
                }

                return nodeId;
            }
            catch (Exception nodeIdEx)
            {
                // The error is logged and reported through SendError with a localized text, and 0
                // is returned as the node id, which NodeId then caches.
                string msg = textBuffer.GetTextByOriginalId(12926, user.Languageref);
                Logger.Log.Error(msg, nodeIdEx);
                this.SendError(msg);
                return 0;
            }
            
        }

        private NodeData GetNodeData()
        {
            // Key example: node 42 uses "NOD_42". The object is built only when the session has no
            // entry for that key, and later reads return the stored object.
            object o = this.Session["NOD_" + NodeId.ToString()];
            if (o == null)
            {
                o = new NodeData(NodeId, UserData);
                this.Session["NOD_" + NodeId.ToString()] = o;
            }
            return (NodeData)o;
        }

        protected string getDescriptionByViewType(string viewtype)
        {
            string vt = viewtype;
            // Some captions come localized from TextBuffer in the user's language, while others
            // are fixed English. A null or unmatched view type falls to the default and yields an
            // empty string.
            switch (vt)
            {
                case "overview":
                    return TextBuffer.Instance.GetTextByOriginalId(3467, UserData.Languageref);
                case "interface":
                    return "Interface";
                case "port":
                    return "Port";
                case "instsw":
                    return "Software Installed";
                case "swlicense":
                    return "Software License";
                case "vlan":
                    return "VLAN";
                case "service":
                    return "Services";
                case "extdev":
                    return "External Device";
                case "contract":
                    return "Contract";
                case "video":
                    return "Video Adapter";
                case "monitor":
                    return "Monitor";
                case "security":
                    return "Security";
                case "map":
                    return "Maps";

                case "correlation":
                    return TextBuffer.Instance.GetTextByOriginalId(13096, UserData.Languageref);
                case "cirel":
                    return TextBuffer.Instance.GetTextByOriginalId(12859, UserData.Languageref);
                case "editcirel":
                    return TextBuffer.Instance.GetTextByOriginalId(13215, UserData.Languageref);
                case "history":
                    return TextBuffer.Instance.GetTextByOriginalId(13054, UserData.Languageref);
                case "edit":
                    return TextBuffer.Instance.GetTextByOriginalId(3, UserData.Languageref);
                case "document":
                    return TextBuffer.Instance.GetTextByOriginalId(1418, UserData.Languageref);
                case "createkb":
                    return TextBuffer.Instance.GetTextByOriginalId(12877, UserData.Languageref);
                case "searchkb":
                    return TextBuffer.Instance.GetTextByOriginalId(1231, UserData.Languageref);
                case "report":
                    return TextBuffer.Instance.GetTextByOriginalId(12999, UserData.Languageref);
                default:
                    return "";


            }
        }
        
        private string getTreeViewImg(string treeview)
        {
            string tv = treeview;
            // The overview icon sits under ../img/ and the object-type icons under
            // ../img/nm/bitmaps/. View types without a case here, such as map, history or edit,
            // get WMImage.I_EMPTY_24 under ../img/.
            switch (tv)
            {
                case "overview":
                    return "../img/" + WMImage.I_OVERVIEW_24;
                case "interface":
                    return "../img/nm/bitmaps/" + WMImage.I_MOT_INTERFACE;
                case "port":
                    return "../img/nm/bitmaps/" + WMImage.I_MOT_PORT;
                case "instsw":
                    return "../img/nm/bitmaps/" + WMImage.I_MOT_SW_INSTALLED;
                case "swlicense":
                    return "../img/nm/bitmaps/" + WMImage.I_MOT_SW_LICENSE;
                case "vlan":
                    return "../img/nm/bitmaps/" + WMImage.I_MOT_VLAN;
                case "service":
                    return "../img/nm/bitmaps/" + WMImage.I_MOT_SERVICE;
                case "extdev":
                    return "../img/nm/bitmaps/" + WMImage.I_MOT_EXT_DEVICE;
                case "contract":
                    return "../img/nm/bitmaps/" + WMImage.I_MOT_CONTRACT;
                case "video":
                    return "../img/nm/bitmaps/" + WMImage.I_MOT_VIDEO_ADAPTER;
                case "monitor":
                    return "../img/nm/bitmaps/" + WMImage.I_MOT_MONITOR;
                case "security":
                    return "../img/nm/bitmaps/" + WMImage.I_MOT_SECURITY; 
                default:
                    return "../img/" + WMImage.I_EMPTY_24;


            }
        }

        protected string GetDescriptionByMOClass(NMDB.SBT moClass)
        {
            NMDB.SBT mo = moClass;
            // Uses the same fixed English labels as the matching view types above. MO_SERVICE and
            // MO_NT_SERVICE both map to Services, and any other class maps to an empty string.
            switch (mo)
            {
                case NMDB.SBT.MO_INTERFACE:
                    return "Interface";
                case NMDB.SBT.MO_PORT:
                    return "Port";
                case NMDB.SBT.MO_SW_INSTALLED:
                    return "Software Installed";
                case NMDB.SBT.MO_SW_LICENSE:
                    return "Software License";
                case NMDB.SBT.MO_VLAN:
                    return "VLAN";
                case NMDB.SBT.MO_SERVICE:
                case NMDB.SBT.MO_NT_SERVICE:
                    return "Services";
                case NMDB.SBT.MO_EXT_DEVICE:
                    return "External Device";
                case NMDB.SBT.MO_CONTRACT: 
                    return "Contract";
                case NMDB.SBT.MO_VIDEO_ADAPTER:
                    return "Video Adapter";
                case NMDB.SBT.MO_MONITOR:
                    return "Monitor";
                case NMDB.SBT.MO_SECURITY:
                    return "Security";
                default:
                    return "";
            }
        }
    }
}
