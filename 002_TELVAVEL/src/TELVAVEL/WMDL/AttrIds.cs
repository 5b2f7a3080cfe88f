/*
 * Holds the numeric attribute ids, object types and code values that the model code passes to NMDB
 * filters and AttrObject indexers, grouped by record kind into static classes and enums.
 * CIRelationFactory, for example, builds its relation filters from ERMCIRELATION_XPROP. Every
 * member is a const or an enum value, so nothing here holds state or runs. C# compiles such values
 * into the code that uses them, so another assembly sees a changed number only after it is
 * rebuilt. Many groups reuse the same ids, above all 1 and 16, so one number often appears under
 * several names.
 */
namespace TELVAVEL.WMDL
{
	public static class AAttributes
	{
		/// <summary>
		/// Same number as every other Clid, ID and ATTROBJECT_ID member here; CIFactory.New writes
		/// a new object's id to attribute 1, and FormFactory and SelectValuesFactory read ids from
		/// it.
		/// </summary>
		public const int Clid = 1;
		public const int Clmoname = 30102;
		/// <summary>
		/// Not the same number as ND.Clname or MO.Clnodename (36968), so the two names select
		/// different attributes in a filter.
		/// </summary>
		public const int Clnodename = 30103;
	}
	public static class ANR
	{
		public const int Clid = 1;
	}
	public static class AVAILMODE
	{
		public const int _Correlation = 30301;
	}
	public static class AttrID
	{
		/// <summary>
		/// AttrID values run one by one from 30401 to 30428 in the order listed, so a new member
		/// needs a number not yet taken in this range.
		/// </summary>
		public const int ERM_DISPLAY__DISPLAY_VALUE = 30401;
		public const int ERM_DISPLAY__LOWER_VALUE = 30402;
		public const int ERM_DISPLAY__TYPE = 30403;
		public const int ERM_DISPLAY__UPPER_VALUE = 30404;
		public const int NMCOUNT = 30405;
		public const int NMDATE = 30406;
		public const int NMGROUP = 30407;
		public const int NMGROUPREFSPARENT = 30408;
		public const int NMGROUPS__ID = 30409;
		public const int NMGROUPS__NAME = 30410;
		public const int NMGROUP_PARENTS__GROUPREF = 30411;
		public const int NMGROUP_PARENTS__NODEREF = 30412;
		public const int NMGROUP_PARENTS__TYPE = 30413;
		public const int NMNODECOUNT = 30414;
		public const int NMNODEDELETED = 30415;
		public const int NMNODEID = 30416;
		public const int NMNODEREF = 30417;
		public const int NMNODERESERVED = 30418;
		public const int NMNODE__ID = 30419;
		public const int NMPROPERTYREF = 30420;
		public const int NMSUBTYPE = 30421;
		public const int NMSUBTYPES__MYSQLSUBTYPES = 30422;
		public const int NMSUBTYPES__SOURCE = 30423;
		public const int NMVALUE = 30424;
		public const int NMVALUERAW = 30425;
		public const int RA_DATES__ADD_TIME = 30426;
		public const int RA_DATES__LAST_SEEN = 30427;
		public const int RA_DATES__LAST_UPDATE = 30428;
	}
	public static class BM
	{
		public const int PROFILEREF = 30501;
	}
	public static class CFG
	{
		public static class MOC
		{
			public const int CPU = 30601;
			public const int MEMORY = 30602;
			public const int OPSYS = 30603;
			public const int PORT = 30604;
			public const int STORAGE = 30605;
			public const int SW_INVENTORY = 30606;
		}
	}
	/// <summary>
	/// Several members share a value: ClStr and Clid are 1, ClDate, SYNTAX_DATE and _BusinessView
	/// are 4, and ClList and SYNTAX_ENUM are 5. A CL cast from such a number cannot tell these
	/// names apart, ToString may return any of them, and a switch may list only one label per
	/// value.
	/// </summary>
	public enum CL
	{
		ClAny = 0,
		ClDate = 4,
		ClList = 5,
		ClNum = 2,
		ClNumDec = 3,
		ClNumPrio = 6,
		ClNumRef = 7,
		ClStr = 1,
		Cliconname = 1540,
		Clid = 1,
		Clmanagementtyperef = 24833,
		/// <summary>
		/// 16 is also the name attribute that FormFactory.FORM_NAME filters on and that
		/// CIFactory.New writes the name to.
		/// </summary>
		Clname = 16,
		Clsyntaxref = 24834,
		OBJECTTYPE = 24832,
		SYNTAX_DATE = 4,
		SYNTAX_ENUM = 5,
		_BusinessView = 4,
		_Network = 3
	}
	public static class Const
	{
		public static class SBSSubtypeProp
		{
			public const int InstalledSoftwareName = 30801;
			public const int MemorySize = 30802;
			public const int OsName = 30803;
			public const int PortNetType = 30804;
			public const int PortTypes = 30805;
			public const int ProcessorName = 30806;
			public const int StorageSize = 30807;
			public const int UnitSpeed = 30808;
		}
	}
	public static class DBSYSTEM_INFO_STATUS
	{
		public const int REMOTE = 30901;
	}
	public static class GROUPT
	{
		/// <summary>
		/// Same number as NMNODEERMGROUP.NMERMGROUPREF and ERM_NMNODEGROUP_XPROP.NMGROUPREF, so all
		/// three select one attribute.
		/// </summary>
		public const int ermgroupref = 1376;
		public const int groupid = 1;
		public const int groupname = 16;
		public const int grouptype = 1590;
		public const int icon = 1538;
		public const int parent = 1589;
	}
	public static class GROUP_OT
	{
		public const int NODE = 0;
		public const int SW = 1;
	}
	public static class Ids
	{
		public const int N_Id = 1;
		public const int N_Name = 16;
		public const int N_Description = 17;
		public const int A_Deleted = 1560;
		public const int A_Ermrowversion = 9473;
		public const int A_Activity = 10514;
		/// <summary>
		/// The sum is worked out at compile time to 9784.
		/// </summary>
		public const int A_Tdescriptionoriginalidref = 9781 + 3;
		public const int N_Userdataref = 9606;
		/// <summary>
		/// Defined from N_Userdataref rather than by number, so both names stay equal if the N_
		/// value changes; A_Parname and A_Moduleref follow the same pattern.
		/// </summary>
		public const int A_Userdataref = N_Userdataref;
		public const int N_Parname = 9607;
		public const int A_Parname = N_Parname;
		public const int N_Parvalue = 9608;
		public const int N_Moduleref = 9609;
		public const int A_Moduleref = N_Moduleref;
		public const int N_Customergroupref = 1728;
		public const int N_Profileitemref = 1729;
	}
	public static class MO
	{
		public const int Clid = 1;
		public const int Clname = 16;
		/// <summary>
		/// Same number as ND.Clid, SUBT.NODEID, POLLT.nodeid, WM.eT_SUBTYPE_NODE_REF and the node
		/// reference that CIFactory.Insert stores the node id or node Guid under.
		/// </summary>
		public const int Clnodeid = 8449;
		public const int Clmotype = 8450;
		/// <summary>
		/// Same number as NODET.icon and SUBT.IDX_ICON, but not CL.Cliconname, which is 1540.
		/// </summary>
		public const int Cliconname = 36870;
		public const int Clmanagedby = 37136;
		public const int Clmanagedbyname = 37137;
		public const int Clnmtref = 8451;
		/// <summary>
		/// Same number as ND.Clname and POLLT.nodename; Clnodetype below equals ND.Clclass.
		/// </summary>
		public const int Clnodename = 36968;
		public const int Clnodetype = 37132;
	}
	public static class ND
	{
		public const int Clid = 8449;
		public const int Clname = 36968;
		public const int Clclass = 37132;
		public const int Clgrpref = 36910;
		public const int Clsite = 37130;
		public const int Clsitename = 37131;
		public const int FAILOVER = 2;
		public const int ND_CLASS_MASTERSITE = 90;
		public const int ND_CLASS_NMSINVISIBLE = 91;
		public const int ND_CLASS_SUBNODE = 92;
		public const int ND_CLASS_TERMINALNODE = 93;
		public const int ND_SITE_UPLINK = 94;
		public const int NOT_DELETED = 0;
		public const int RESERVED = 1;
		public const int VISUALIZE_ONLY = 3;
	}
	public static class NDS
	{
		public const int _Manual = 33801;
	}
	public static class NMCITYPE
	{
		public const int GROUP = 34001;
		public const int MO = 34002;
		public const int NODE = 34003;
		public const int POOL = 34004;
		public const int RELATION = 34005;
		public const int USER = 34006;
		public const int USERS = 34007;
	}
	public static class NMDBAttrNames
	{
		public const int ATTROBJECT_ID = 1;
		public static class AttrSystemName
		{
			public const int App = 34202;
		}
	}
	public static class NMNODEERMGROUP
	{
		public const int NMERMGROUPREF = 1376;
		public const int NMNODEREF = 1536;
		public const int OBJECTTYPE = 8556;
	}
	public static class NODET
	{
		/// <summary>
		/// id and nodename reuse 1 and 16, and macaddress and macaddress_c are both 36918, so
		/// either of those two names addresses the same attribute.
		/// </summary>
		public const int id = 1;
		public const int nodename = 16;
		public const int title = 1330;
		public const int nodeclassid = 1537;
		public const int nodeclass = 36869;
		public const int icon = 36870;
		public const int grouprefs = 36910;
		public const int nodestatus = 1541;
		public const int ipaddress = 37144;
		public const int macaddress = 36918;
		public const int macaddress_c = 36918;
		public const int lastfound = 8774;
		public const int invogtype = 8777;
		public const int site = 37130;
		public const int mref = 34611;
		public const int kpi = 34607;
		public const int slmstate = 34617;
		public const int dependencies = 34601;
	}
	public static class ObjectKeys
	{
		public const int ATTROBJECT_ID = 1;
		public const int ATTR_OFILTER = 39001;
		public const int ATTR_REMAP_FILTER = 39002;
		public const int NMDB_EXEC_FUNCTION = 39003;
	}
	public static class POLL
	{
		public const int ID = 1;
		public const int KPI = 34802;
		public const int KPINAME = 34803;
		public const int POLLCLNAME = 34804;
		public const int POLLCLREF = 34805;
		public const int POLLNAME = 34806;
	}
	public static class POLLT
	{
		/// <summary>
		/// nodeid and nodename repeat ND.Clid and ND.Clname, while pollid and pollname take the
		/// shared 1 and 16.
		/// </summary>
		public const int moclassid = 12355;
		public const int moclassname = 12356;
		public const int moid = 12354;
		public const int moslmstate = 12363;
		public const int nodeid = 8449;
		public const int nodename = 36968;
		public const int pollid = 1;
		public const int pollname = 16;
		public const int pollslmstate = 12364;
		public const int polltypeid = 12357;
		public const int polltypename = 12358;
		public const int proptype = 12359;
		public const int proptypename = 12362;
	}
	public static class PROP
	{
		public const int IDX_VAL = 35001;
		public const int OBJREF = 35002;
		public const int PROPCLREF = 35003;
	}
	public static class PROPSTR
	{
		public const int NAME = 16;
	}
	public static class SBCLMO
	{
		public const int ID = 1;
	}
	public static class SBER
	{
		public static class CGR
		{
			public const int GROUPNAME = 16;
			public const int ID = 1;
		}
		public static class GRP
		{
			public const int NAME = 16;
		}
		public static class PRV
		{
			public const int ACTIVITY = 35304;
			public const int DESCRIPTION = 35305;
			public const int ID = 1;
			public const int NAME = 16;
		}
		public static class USR
		{
			public const int FIRSTNAME = 35308;
			public const int ID = 1;
			public const int NAME = 16;
			public const int SURNAME = 35311;
		}
	}
	/// <summary>
	/// GROUPID, DEF_ID and IDX_GROUPID are all 1, GROUPNAME, IDX_GROUPNAME and NAME are all 16, and
	/// DEF_ICON and IDX_ICON are both 1538 like GROUPT.icon, so these nine names cover three
	/// attributes.
	/// </summary>
	public static class SBGROUP
	{
		public const int DEF_ICON = 1538;
		public const int DEF_ID = 1;
		public const int GROUPID = 1;
		public const int GROUPNAME = 16;
		public const int GROUPPATH = 36909;
		public const int IDX_GROUPID = 1;
		public const int IDX_GROUPNAME = 16;
		public const int IDX_ICON = 1538;
		public const int NAME = 16;
	}
	public static class SBNODE
	{
		public const int NAME = 16;
	}
	public static class SBPOLL
	{
		public const int IDX_POLLTYPE = 35601;
		public const int TYPE = 35602;
	}
	public static class SBSUBTYPE
	{
		public const int NAME = 16;
	}
	public static class SBUSR
	{
		public const int ID = 1;
		public const int NAME = 16;
		public const int ULS = 35803;
		public const int ULS_NAME = 35804;
	}
	public static class STR
	{
		public const int ID = 1;
		public const int NAME = 16;
	}
	public static class SUBT
	{
		/// <summary>
		/// OBJECTTYPE, NODEID and CLASSREF carry the same numbers (8448, 8449, 8450) that CIFactory
		/// uses for a new managed object's type, node reference and class.
		/// </summary>
		public const int OBJECTTYPE = 8448;
		public const int ID = 1;
		public const int NAME = 16;
		public const int NODEID = 8449;
		public const int CLASSREF = 8450;
		public const int CLASSNAME = 36866;
		public const int IDX_ICON = 36870;
		/// <summary>
		/// Same number as WM.eN_SUBTYPE_PROP and SubT.SubtypeProperty.Clname.
		/// </summary>
		public const int PROPVALUES = 8483;
	}
	public static class SubT
	{
		/// <summary>
		/// ClPropertyRef to PropertyDate match WM.eP_SUBTYPEPROP_ID_REF to eP_SUBTYPEPROP_MODDATE
		/// (8492 to 8495), and Source, 8496, is the attribute CIFactory.New fills from its source
		/// argument.
		/// </summary>
		public const int ClPropertyRef = 8492;
		public const int ClPropertyText = 8493;
		public const int ClPropertyValue = 8494;
		public const int Clclassref = 8450;
		public const int Clctrlflag = 37138;
		public const int Clid = 1;
		public const int Clname = 16;
		public const int Clsnrstm = 36866;
		public const int Clsubtag = 37139;
		public const int PropertyDate = 8495;
		public const int Source = 8496;
		/// <summary>
		/// ClPropertyValue and ClPropertyNrstm are both 8494, while PropertyValue is 8493, the same
		/// as ClPropertyText, so PropertyValue and ClPropertyValue select different attributes.
		/// </summary>
		public static class SubtypeProperty
		{
			public const int ClPropertyDate = 8495;
			public const int ClPropertyNrstm = 8494;
			public const int ClPropertyRef = 8492;
			public const int ClPropertyText = 8493;
			public const int ClPropertyValue = 8494;
			public const int Clgrpref = 36910;
			public const int Clid = 8501;
			public const int Clname = 8483;
			public const int Clsubtag = 8502;
			public const int PropertyDate = 8495;
			public const int PropertyRef = 8492;
			public const int PropertyType = 8503;
			public const int PropertyValue = 8493;
			public const int Source = 8496;
		}
	}
	public static class WM
	{
		public const int eqSubtypeProperyClass = 8490;
		public const int eT_SUBTYPEPROP_ID_REF = 8491;
		public const int eP_SUBTYPEPROP_ID_REF = 8492;
		public const int eP_SUBTYPEPROP_VALUE = 8493;
		public const int eP_SUBTYPEPROP_INTVALUE = 8494;
		public const int eP_SUBTYPEPROP_MODDATE = 8495;
		public const int eT_SUBTYPEPROP_PROPERTYSOURCE = 8496;
		public const int eP_SUBTYPEPROP_USERDATAREF = 8497;
		public const int eT_SUBTYPE_NODE_REF = 8449;
		public const int eO_SUBTYPE_MO = 1;
		public const int eN_SUBTYPE_PROP = 8483;
		public const int eN_SUBTYPE_NODE_CLASS_SERVER_NM_OBJ = 10;
		public const int eO_GROUP_ID_CC = 4;
		public const int eO_GROUP_ID_LC = 2;
		public const int eO_GROUP_ID_DEPP = 3;
		public const int eO_GROUP_ID_FG = 5;
	}
	public static class MAP
	{
		/// <summary>
		/// The object type and its attributes 39901 to 39906 sit in one block that no other group
		/// here uses.
		/// </summary>
		public const int OBJECTTYPE = 9720;
		public const int CLSID = 39901;
		public const int HIE = 39902;
		public const int MAPTYPE = 39903;
		public const int NODEID = 39904;
		public const int X = 39905;
		public const int Y = 39906;
	}
	public static class ObjectPropT
	{
		public static class MAP
		{
			/// <summary>
			/// Written with the full namespace because inside ObjectPropT the bare name MAP
			/// resolves to this nested class, which would make the constant refer to itself.
			/// </summary>
			public const int HIE = TELVAVEL.WMDL.MAP.HIE;
		}
	}
	/// <summary>
	/// Values are set one by one and have gaps (9850, 9984, 9985, 9991 to 9994), so a cast from any
	/// other number gives an unnamed value.
	/// </summary>
	public enum HistoryElementType
	{
		NMNAME = 9991, NMGROUP = 9992, NMSUBTYPE = 9993, NMSUBTYPEPROP = 9994, NMCITYPE = 9850, NMCIHISTORY = 9984, NMGROUPELEMENTHIS = 9985
	}
	/// <summary>
	/// 3, 4 and 5 have no name, so (CLSource)3 is valid C# but prints as 3.
	/// </summary>
	public enum CLSource
	{
		SNMP = 1, Manual = 2, GUI = 6
	}
}

namespace TELVAVEL.WMDL.ERM
{
	/// <summary>
	/// CIRelationFactory.GetRelations4CI matches a CI on the pair CITYPE1REF and CITYPE1 or on the
	/// pair CITYPE2REF and CITYPE2, then requires DELETED to be 0.
	/// </summary>
	public static class ERMCIRELATION_XPROP
	{
		public const int CITYPE1 = 10739;
		public const int CITYPE1REF = 10738;
		public const int CITYPE2 = 10741;
		public const int CITYPE2REF = 10740;
		/// <summary>
		/// Attribute 4 is the same number that CIRelationtypeFactory.GetAllCIRelationtypes filters
		/// to 0.
		/// </summary>
		public const int DELETED = 4;
	}
	public static class ERM_NMCIHISTORY_XPROP
	{
		public const int ID = 1;
		/// <summary>
		/// CHANGEDATE and SOURCE share 31101 and 31105 with NMCIHISTORY_XPROP, and HISTORYSTATUS
		/// shares 31401 with ERM_NMGROUPELEMENTHIS_IFACE.
		/// </summary>
		public const int CHANGEDATE = 31101;
		public const int CHANGEREASON = 31102;
		public const int SOURCE = 31105;
		public const int USERREF = 31106;
		public const int HISTORYSTATUS = 31401;
	}
	public static class ERM_NMCONFITEM_LAY_ATTR
	{
		public const int DESCRIPTION = 31201;
		public const int NAME = 16;
	}
	public static class ERM_NMGROUPEHIS4VALUELST_XPROP
	{
		/// <summary>
		/// Same number as ERM_NMGROUPELEMENTHIS_IFACE.NMCIHISTORYREF.
		/// </summary>
		public const int NMCIHISTORYREF = 31403;
	}
	public static class ERM_NMGROUPELEMENTHIS_IFACE
	{
		public const int ID = 1;
		public const int HISTORYSTATUS = 31401;
		public const int NMNAMESTATUS = 31402;
		public const int NMCIHISTORYREF = 31403;
		public const int NMGROUPREF = 31404;
		public const int NMOBJID = 31406;
		public const int NMOBJTYPE = 31407;
	}
	public static class ERM_NMNAME_IFACE
	{
		public const int NMNAME = 31501;
		public const int NMNODENAME = 31502;
	}
	public static class ERM_NMNAME_XPROP
	{
		public const int OBJIDG = 31601;
	}
	public static class ERM_NMNODEGROUP_XPROP
	{
		public const int NMGROUPREF = 1376;
		public const int NMOBJID = 1593;
		public const int NMOBJTYPE = 8259;
	}
	public static class ERM_NMNODE_IFACE
	{
		public const int NMNAME = 31801;
	}
	public static class ERM_NMSUBTYPEPROP_XPROP
	{
		public const int DATA_CHANGE_ID = 31901;
		public const int NMREF = 31902;
		public const int NMSUBTYPEIDG = 31903;
	}
	public static class ERM_NMSUBTYPE_IFACE
	{
		public const int NMACTIVATIONDATE = 32001;
		public const int NMDESCRIPTION = 32002;
		public const int NMNAME = 32003;
		public const int NMOBJID = 32004;
		public const int NMREF = 32005;
		public const int NMVALUE = 32006;
		public const int NMVALUERAW = 32007;
	}
	public static class ERM_NMSUBTYPE_XPROP
	{
		public const int DATA_CHANGE_ID = 32101;
		public const int NMCLASSREF = 32102;
		public const int NMNODEREF = 32103;
		public const int NMOBJIDG = 32104;
	}
	public static class ERM_NODEERMGROUP_XPROP
	{
		/// <summary>
		/// Same number as NMNODEERMGROUP.NMNODEREF.
		/// </summary>
		public const int NMNODEREF = 1536;
	}
	public static class ERM_STATEVERSIONDISTRIBUTION_XPROP
	{
		public const int NMDBSYSTEMREF = 32301;
		public const int NMGLOBALSTATUS = 32302;
		public const int NMNODEMAPREF = 32303;
		public const int NMNODEREF = 32304;
	}
	public static class ERM_STATE_IFACE
	{
		public const int MODULE = 32401;
		public const int NMCONFITEMID = 32402;
		public const int RID = 32403;
		public const int STATUSREF = 32404;
	}
	public static class ERM_TASKPAR_IFACE
	{
		public const int NMNAME = 32501;
		public const int NMVALUE = 32502;
	}
	public static class ERM_TASKPAR_LAY_ATTR
	{
		public const int NMSB_TASKPARXREF = 32601;
	}
	public static class ERM_TASKTYPE_IFACE
	{
		public const int TARGETTYPEREF = 32701;
	}
	public static class ERM_TASK_IFACE
	{
		public const int NMTASKTYPEREF = 32801;
	}
	public static class ERM_TASK_XPROP
	{
		public const int NMSBREF = 32901;
		public const int NMSB_TASKPARREF = 32902;
	}
	public static class ERM_XERMUSERRIGHTS_LAY_ATTR
	{
		public const int FUNCTION = 33001;
		public const int USERGRPREF = 33002;
	}
	public static class ERM_XERMUSER_LAY_ATTR
	{
		public const int FIRSTNAME = 9512;
		public const int LASTNAME = 9521;
		public const int NMUSER = 9492;
	}
	public static class IRPCOMMONXML_XPROP
	{
		public const int OBJTYPE = 33401;
		public const int OIDG = 33402;
	}
	public static class NMCIHISTORY_XPROP
	{
		public const int CHANGEDATE = 31101;
		public const int SOURCE = 31105;
	}
	public static class NMCITYPE_XPROP
	{
		public const int ID = 1;
		public const int NMNAME = 34102;
		public const int NMNAMEREF = 34103;
	}
	public static class NMNAME_IFACE
	{
		public const int NMNODEREGIONTYPE = 34301;
	}
	public static class NMSUBTYPE_LAY_ATTR
	{
		public const int NMSUBTYPEPROP_LINK = 34501;
	}
	public static class SUBTYPE_XPROP
	{
		public const int LATESTUSERREF = 36201;
		public const int NMNODEREF = 36202;
		public const int SOURCE = 36203;
	}
	public static class DBSYSTEM_XPROP
	{
		public const int DBSYSTEMID = 12417;
	}
}

namespace TELVAVEL.WMDL.SB
{
	public static class ERM
	{
		/// <summary>
		/// Starts at 1, so default(TYPE), which is 0, has no name.
		/// </summary>
		public enum TYPE { CPU_SPEED = 1, MEMORY = 2, NET_SPEED = 3, STORAGE = 4, TIME = 5 }
	}
	public static class Group
	{
		/// <summary>
		/// default(REF_TYPE) is 0, which has no name here, unlike GROUP_OT where 0 is NODE.
		/// </summary>
		public enum REF_TYPE { NODE = 1, SW = 2 }
	}
	public static class Node
	{
		/// <summary>
		/// NODE is 0, so an unset SUBTYPE_SOURCE field reads as NODE.
		/// </summary>
		public enum SUBTYPE_SOURCE { NODE = 0, OBJECT = 1 }
	}
}
