/*
 * Collects the XML names for this namespace in one internal static class. Constants ending in _TAG
 * name elements, those ending in _ATTR name attributes, and XML_TYPE_ATTR_ constants hold
 * attribute values such as DC or STATIC_DC. Several constants share the same string, so a lookup
 * through either name matches the same text.
 */
namespace Zalvarex.Am.Appcon.Reptree
{
	internal static class XmlNames
	{
		//generic tags
		public const string XML_CONFIGSET_TAG = "CONFIGSET";
		public const string XML_CONFIG_TAG = "CONFIG";
		public const string XML_PROPERTYSET_TAG = "PROPERTYSET";
		public const string XML_PROPERTY_TAG = "PROPERTY";
		public const string XML_ORDINAL_ATTR = "ORDINAL";
		public const string XML_REPID_ATTR = "REPID";

		public const string XML_CNT_TAG = "CNT";
    public const string XML_CLS_TAG = "CLS";
		public const string XML_REPORT_ATTR = "REPORT";
		public const string XML_SEVMASK_ATTR = "SEVMASK";
		public const string XML_ID_ATTR = "ID";
		public const string XML_NAME_ATTR = "NAME";
    public const string XML_CAT_TAG = "CAT";
    public const string XML_CATCLSCNTSET_TAG = "CATCLSCNTSET";
		public const string XML_TYPE_ATTR = "TYPE";
		/// <summary>
		/// These are event type values for the TYPE attribute, as in TYPE="ET_STD_EVENT". They
		/// differ from the category values STD_CAT and SYSTEM_CAT further down.
		/// </summary>
		public const string XML_TYPE_ATTR_STATVAL_EVENT	= "ET_STATVAL_EVENT";
    public const string XML_TYPE_ATTR_STD_EVENT	= "ET_STD_EVENT";
    public const string XML_TYPE_ATTR_CUSTOM_EVENT	= "ET_CUSTOM_EVENT";
		public const string XML_TYPE_ATTR_SYS_EVENT	= "ET_SYS_EVENT";
		public const string XML_TYPE_ATTR_DC = "DC";
		public const string XML_FOLDER_TAG = "FOLDER";

    //update
    public const string XML_ME_TAG = "ME";
    public const string XML_MON_STATE_TAG = "MON_STATE";
    public const string XML_OBJ_STATE_TAG = "OBJ_STATE";
    /// <summary>
    /// XML_STATIC_UUID_ATTR and XML_STAT_UUID_ATTR below both hold STAT_UUID, so both match the
    /// same attribute; changing only one would make them disagree.
    /// </summary>
    public const string XML_STATIC_UUID_ATTR = "STAT_UUID";
    public const string XML_POLICIES_TAG = "POLICIES";
    public const string XML_SYS_POLICY_TAG = "SYS_POL";
    public const string XML_EVT_POLICY_TAG = "EVT_POL";
    public const string XML_STV_POLICY_TAG = "STV_POL";
    public const string XML_ALERTING_TAG = "ALERTING";
    /// <summary>
    /// XML_TYPE_ATTR_MN, _MO and _MOT hold the same strings as XML_ATTR_MN, _MO and _MOT below, and
    /// XML_TYPE_ATTR_DC equals XML_ATTR_DC. Each of these values can therefore be reached under two
    /// names.
    /// </summary>
    public const string XML_TYPE_ATTR_MN = "MN";
    public const string XML_TYPE_ATTR_MO = "MO";
    public const string XML_TYPE_ATTR_MOT = "MOT";
    public const string XML_SERVER_TAG = "SERVER";
    public const string XML_UUID_ATTR = "UUID";
    public const string XML_STATIC_ME_TAG = "STATIC_ME";
    public const string XML_DESC_ATTR = "DESC";
    public const string XML_ITEM_HOLDER_TAG = "ITEM_HOLDER";
    public const string XML_ITEM_HOLDER_TREE_TAG = "ITEM_HOLDER_TREE";
    public const string XML_ITEM_TYPE_ATTR = "ITEM_TYPE";
		/// <summary>
		/// This holds the same text as XML_SERVER_TAG.
		/// </summary>
		public const string XML_ATTR_SERVER = "SERVER";
		public const string XML_ATTR_MN = "MN";
		public const string XML_ATTR_DC = "DC";
		public const string XML_ATTR_MOT = "MOT";
		public const string XML_ATTR_MO = "MO";
    public const string XML_DYN_UUID_ATTR = "DYN_UUID";
    public const string XML_STAT_UUID_ATTR = "STAT_UUID";
    public const string XML_DYN_UUID_SERVER_ATTR = "DYN_UUID_SERVER";
    /// <summary>
    /// Static variants prefix the plain values with STATIC_, so DC becomes STATIC_DC and MOT
    /// becomes STATIC_MOT.
    /// </summary>
    public const string XML_TYPE_ATTR_STATIC_MN = "STATIC_MN";
    public const string XML_TYPE_ATTR_STATIC_DC = "STATIC_DC";
    public const string XML_TYPE_ATTR_STATIC_MOT = "STATIC_MOT";
    public const string XML_TYPE_ATTR_STATIC_MO = "STATIC_MO";
    public const string XML_TYPE_ATTR_STATVAL_CAT = "STATVAL_CAT";
    public const string XML_TYPE_ATTR_SYSTEM_CAT	= "SYSTEM_CAT";
    public const string XML_TYPE_ATTR_STD_CAT	= "STD_CAT";
    public const string XML_STAT_UUID_MOT_ATTR = "STAT_UUID_MOT";
    public const string XML_ATTR_VERSION = "VERSION";
	}
}
