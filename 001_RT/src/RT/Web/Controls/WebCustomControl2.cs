/*
 * WebCustomControl2 writes its view-state Text, unencoded, between the tags that WebControl
 * renders, which by default are a span, and none of its child controls are rendered. Constants, in
 * the same file, holds string keys and mode names for use across the program; one of them,
 * "gaction", equals the ID of the hidden field that RTFormCtrl adds. Some keys share their text
 * with another constant, so code that compares only the string cannot tell those constants apart.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.Design;

namespace RT.Web.Controls
{
    /// <summary>
    /// Simple control to hold Body
    /// <id>4.2.18.6</id>
    /// </summary>
    [DefaultProperty("Text"),
    ToolboxData("<{0}:WebCustomControl2 runat=server></{0}:WebCustomControl2>")]
    public class WebCustomControl2 : WebControl
    {
        [
        Bindable(true),
        Localizable(true),
        DefaultValue(""),
        Category("Appearance")]
        public string Text
        {
            get
            {
                // Kept in view state so the value survives postbacks; an unset value reads as
                // empty rather than null.
                String s = (String)ViewState["Text"];
                return ((s == null) ? String.Empty : s);
            }
            set
            {
                ViewState["Text"] = value;
            }
        }

        protected override void RenderContents(HtmlTextWriter output)
        {
            // This override does not call the base method, so child controls are not rendered and
            // only Text appears inside the element.
            output.Write(Text);
        }
    }
}
namespace RT.Web
{
    /// <summary>
    /// Konstanten
    /// <id>5.0</id>
    /// </summary>
    public class Constants
    {
        // param constants
        #region Parameters

        public const string ID_PARAM = "sys_id";
        /// <summary>
        /// Each value is the literal key text. Renaming a constant leaves the key unchanged, while
        /// editing the string changes the key for every use of the constant.
        /// </summary>
        public const string NODE_ID_PARAM = "sys_nodeid";
        public const string GROUP_ID_PARAM = "sys_groupid";
        public const string MO_GROUP_ID_PARAM = "sys_mogroupid";
        public const string POLL_GROUP_ID_PARAM = "sys_pollgroupid";
        public const string MO_ID_PARAM = "sys_moid";
        public const string MOC_ID_PARAM = "sys_moclass";
        public const string SEARCH_ID_PARAM = "sys_searchid";

        public const string MODE_PARAM = "mode";

        public const string SHOW_POLLGROUP_PARAM = "sys_show_pollgroup";
        public const string SHOW_MOGROUP_PARAM = "sys_show_mogroup";
        public const string TYPE_PARAM = "sys_type";
        public const string SEQUENCE_PARAM = "sys_sequence";
        public const string MANAGEMENTTYPE_PARAM = "sys_managementtype";
        public const string NODE_PARAM = "sys_node";

        public const string DO_PARAM = "do";
        public const string ZOOM_PARAM = "zoomLevel";
        public const string HIER_ID_PARAM = "hierarchyId";
        public const string X_POS_PARAM = "xPos";
        public const string Y_POS_PARAM = "yPos";
        public const string SINGLE_PARAM = "single";
        public const string LOAD_ON_DEMAND_PARAM = "loadOnDemand";
        public const string REPORTING_PARAM = "reporting";
        public const string FROM_PARAM = "from";
        public const string TO_PARAM = "to";

        /// <summary>
        /// These keys mix bare names such as "cost" with names prefixed by "sys_cmdb_", so the
        /// prefix alone does not mark them as a group.
        /// </summary>
        public const string COMPANY = "company";
        public const string USER = "user";
        public const string DEPARTMENT = "sys_cmdb_department";
        public const string COSTCENTER = "sys_cmdb_costcenter";
        public const string LOCATION = "sys_cmdb_location";
        public const string FUNCTIONGROUP = "sys_cmdb_functiongroup";
        public const string CUSTOMGROUP = "sys_cmdb_customgroup";
        public const string ASSETNUMBER = "assetnumber";
        public const string SERIALNUMBER = "serialnumber";
        /// <summary>
        /// The constant's name and its value differ: the key text is "aquiration", so searching by
        /// the name will not find raw uses of the string.
        /// </summary>
        public const string PURCHASE_DATE = "aquiration";
        public const string DISPOSAL_DATE = "disposal";
        public const string COST = "cost";
        public const string SUPPLIER = "supplier";
        public const string MANUFACTURER = "manufacturer";
        /// <summary>
        /// Property slots 0 and 24 are the only ones with named keys here; each pairs a property
        /// key with a matching property value key.
        /// </summary>
        public const string PROPERTY_0 = "property_0";
        public const string PROPERTYVALUE_0 = "propertyvalue_0";
        public const string PROPERTY_24 = "property_24";
        public const string PROPERTYVALUE_24 = "propertyvalue_24";
        public const string TERM_DAYS = "term_days";
        /// <summary>
        /// "sys_sysid" is distinct from ID_PARAM's "sys_id", although the names are close.
        /// </summary>
        public const string SYS_ID_PARAM = "sys_sysid";
        public const string IS_ADMINUNIT_PARAM = "adminunit";
        public const string DEST_PAGE = "destPage";
        public const string CORRELATION_PARAM = "corrId";
        public const string SHOW_FORM = "sys_showform";
        public const string TREE_VIEW_TYPE = "sys_treeviewtype";
        public const string GROUP_BY_PARAM = "sys_groupBy";
        public const string PRIVILEGE_PARAM = "privilege";
        public const string ACTIVITY_PARAM = "activity";
        public const string DESCR_PARAM = "sys_description";
        public const string CI_ID_PARAM = "sys_ciId";
        public const string CI_TYPE_PARAM = "sys_ciType";
        public const string POLL_ID_PARAM = "sys_pollid";
        public const string PROP_CLASS_PARAM = "sys_propclass";
        public const string PATH_PARAM = "sys_path";
        public const string NODE_CLASS_PARAM = "sys_nodeclass";
        public const string SLM_GROUP_ID = "slmgroupref";
        public const string SOURCE_PARAM = "sys_source";
        public const string STATE_PARAM = "state";
        public const string MSG_PARAM = "sys_msg";
        public const string ERR_LEVEL_PARAM = "sys_err_level";
        /// <summary>
        /// Same text as the ID of the hidden field that RTFormCtrl adds to each form.
        /// </summary>
        public const string GACTION_PARAM = "gaction";
        public const string KB_TYPE_ID_PARAM = "sys_kbtyperef";
        public const string CMDB_NODE_PARAM = "sys_cmdb_node";
        public const string CMDB_MO_PARAM = "sys_cmdb_mo";
        public const string PARNAME1_PARAM = "sys_parname1";
        public const string PARVALUE1_PARAM = "sys_parvalue1";
        public const string UUID_PARAM = "uuid";
        public const string NODELIST_PARAM = "nodelist";
        // from new parameter file
        public const string SYS_CC = "sys_cc";
        public const string SYS_LOC = "sys_loc";
        public const string SYS_DEP = "sys_dep";
        public const string SYS_FG = "sys_fg";
        /// <summary>
        /// Same text as RELOAD_PATH_PARAM below, so the two constants produce the same key.
        /// </summary>
        public const string RELOADPATH = "reloadpath";
        public const string LOGENTRY = "sys_logentry";

        /// <summary>
        /// "sys_nodename" is separate from NODE_PARAM's "sys_node"; the two are different keys.
        /// </summary>
        public const string NODENAME = "sys_nodename";

        #region nodetree

        public const string ROOT_ID_PARAM = "sys_rootref";
        public const string PARENT_ID_PARAM = "sys_parentref";
        public const string RELOAD_PATH_PARAM = "reloadpath";
        /// <summary>
        /// Same text as SINGLE_PARAM above.
        /// </summary>
        public const string RELOAD_SINGLE_PARAM = "single";
        public const string MERGED_NODE_PARAM = "mergedNode";
        public const string NODE_MO_ID_PARAM = "node_mo";
        public const string SESSION_PARAM = "session";

        #endregion

        #region nodetesting
        // Testing
        public const string REL_PARAM = "relation";
        public const string MOC_PARAM = "moc";
        public const string PROP_PARAM = "prop";
        public const string VAL_PARAM = "val";
        public const string MINVAL_PARAM = "minval";
        public const string MAXVAL_PARAM = "maxval";
        #endregion
        #region Workflow module
        // WFwizard
        public const string WF_TYPE_PARAM = "wf_type";
        #endregion

        #endregion

        #region modes

        // pageflow modes
        public const string OVERVIEW = "overview";
        /// <summary>
        /// The page-flow mode values are unique within this group, so each constant names a
        /// distinct mode string.
        /// </summary>
        public const string PARENT_GROUP = "parentGroup";
        public const string EDIT_MODE = "edit";
        public const string VIEW_MODE = "view";
        public const string CREATE_NODE = "createNode";
        public const string CREATE_NODE_ALL = "createNodeAll";
        public const string NEW_NODE = "newNode";
        public const string EDIT_NODE = "editNode";
        public const string EDIT_NODE_ALL = "editNodeAll";
        public const string EDIT_MULTI_NODE_ALL = "editMultiNodeAll";
        public const string EDIT_MO = "editMO";
        public const string SEARCH = "searchcmdb";
        public const string SEARCH_NODE = "searchNode";
        public const string MERGE = "mergeNode";
        public const string MAP_TYPE = "map";
        public const string MAP_OVERVIEW_TYPE = "mapOverview";
        public const string DASHBOARD_MODE = "dashboard";
        #endregion
        // report universe ids
        #region IDs
        public const string NODE_REPORT_UUID = "A5F7DF48-A82E-4067-84E3-9ED3C8B55CDF";
        #endregion

        #region Conentry types
        /// <summary>
        /// Connection entry type names, each of the form source2target, for example
        /// "node2usergroup".
        /// </summary>
        public const string NODE2USERGROUP = "node2usergroup";
        public const string PVG2USERGROUP = "privilege2usergroup";
        public const string USER2USERGROUP = "user2usergroup";

        public const string SW2SWGROUP = "sw2swgroup";
        public const string NODE2NODEGROUP = "node2nodegroup";
        public const string NODEGROUP2USERGROUP = "nodegroup2usergroup";
        #endregion
        // misc
        #region CSS-filename
        public const string GRID_STYLE = "gridStyle.css";
        #endregion
        // Handler constants
        public const string FORM_SYS_CMDB_NODE = "SYS_CMDB_NODE";
        /// <summary>
        /// All members are constants reached through the class name, so an instance carries no
        /// state.
        /// </summary>
        public Constants()
        {
        }
    }
}
