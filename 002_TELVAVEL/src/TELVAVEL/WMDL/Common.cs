using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.Xml;
using NMDB;
using TELVAVEL.WMDL.ERM;

namespace TELVAVEL.WMDL
{
	/// <summary>
	/// Connections, enumerations and small helpers shared by the data layer and its callers.
	/// </summary>
	public class Common
	{
		// Node classes of the shared buffer: business views and their distribution maps.
		public const int SB = 4;
		public const int SBDM = 5;

		// Node state shown when the node status is 0.
		public const int NS_DOWN = 3;

		// Object kinds the availability calculation knows.
		public const int SLG_GROUP = 1;
		public const int SLG_NODE = 2;
		public const int SLG_MO = 3;
		public const int SLG_POLL = 4;

		// CI kinds of a CI relation end.
		public const int CI_BM = 1;
		public const int CI_MO = 2;
		public const int CI_GR = 3;
		public const int CI_SV = 4;
		public const int CI_SG = 5;
		public const int CI_UR = 6;
		public const int CI_UG = 7;

		public enum Filter
		{
			Address, ClManagedObject, ClProperty, Class, Domain, ErmContactgroup, ErmGroup, Group, ManagedObject,
			MapHierarchy, Network, Node, NodeGroup, PingDefault, Poll, Router, Search, TCPDefault, User, Userdata, Vendor
		}

		public enum Source
		{
			All = -1,
			ALL = -2,
			DiscoverySNMP = 0,
			SNMP = 1,
			Manual = 2,
			WMI = 3,
			CMDBimport = 4,
			CMDBextern = 5,
			GUI = 6,
			CMDBSource_NODELETE = 7
		}

		public enum RootGroup
		{
			Hidden = -1,
			Custom = 1,
			Location = 2,
			Department = 3,
			Costcentre = 4,
			Function = 5,
			ServiceTree = 6,
			Site_Map = 7,
			Printer = 8,
			KND_Router = 9,
			KND_Switch = 10,
			KND_Hub = 11,
			KND_Firewall = 12,
			KND_Multilayer_Switch = 13,
			KND_Wireless_Gateway = 14,
			KND_Wirelrss_Access_Point = 15
		}

		/// <summary>
		/// The root groups shown in the group tree; the values are the root group ids
		/// (Unassigned stands for the objects in no group).
		/// </summary>
		public enum DisplayRootGroup
		{
			Custom = 1,
			Location = 2,
			Department = 3,
			Costcentre = 4,
			Function = 5,
			Unassigned = int.MinValue
		}

		public enum PropertyOperator
		{
			Equal = 0, NotEqual = 1, Greater = 2, GreaterEqual = 3, Less = 4, LessThan = 4, LessEqual = 5, Like = 6, Match = 7, Match2 = 8,
			EQUAL = 0, GTE = 3, LTE = 5
		}

		public enum TermOperator
		{
			And = 0, AND = 0, Or = 1, OR = 1
		}

		public enum HistStatus
		{
			Create = 1, Modify = 2, Delete = 3, Create1 = 4
		}

		public enum ErrorLevel
		{
			Info = 0, Warning = 1, Error = 2
		}

		public enum CIType
		{
			Node = 1, ManagedObject = 2
		}

		public enum DisplayNodeType
		{
			All = 0xF, TerminalNode = 1, SubNode = 2, MasterNetwork = 4, Uplink = 8
		}

		public enum ManagedObject
		{
			Host = 23
		}

		public enum ManagedObjectType
		{
			All = 0, Port = 2
		}

		public enum MapType
		{
			Standard = 0, Distribution = 1
		}

		public enum NodeRTypes
		{
			Technical = 0, Business = 1
		}

		/// <summary>
		/// Object types of the poll server's shared buffer classes.
		/// </summary>
		public enum SBCLS
		{
			CL_SBNODE = 8192, CL_SBSUBTYPE = 8448
		}

		/// <summary>
		/// Classes of the managed objects shown in the summary charts.
		/// </summary>
		public enum SBCLSMO
		{
			CL_CLHARDWARE = 101, CL_CLPROCESSOR = 102, CL_CLMEMORY = 103, CL_CLSTORAGE = 104, CL_CLPARTITION = 105,
			CL_NETIO = 106, CL_CLNETIFADDR = 107
		}

		/// <summary>
		/// Sequences (ordered class and property lists) kept per system.
		/// </summary>
		public enum SequenceType
		{
			MO_2750 = 2750,
			SEQUENCE_MANAGEMENT_OBJECT_CONFIG = 23,
			SEQUENCE_MANAGEMENT_OBJECT_CONFIG_EDIT = 24,
			mo40_Persongrp = 40
		}

		public static Server Connect()
		{
			return Server.connect(true);
		}

		public static PollServer ConnectPollSrv()
		{
			return PollServer.connect();
		}

		/// <summary>
		/// Connects the shared buffer; false when that fails.
		/// </summary>
		public static bool SBConnect()
		{
			try
			{
				SBNode.connect(Connect());
				return true;
			}
			catch (Exception e)
			{
				Logger.Log.Error("SBConnect", e);
				return false;
			}
		}

		/// <summary>
		/// The connection string of the NM database (appSettings "NMDB").
		/// </summary>
		public static string GetDBConnection()
		{
			return ConfigurationManager.AppSettings["NMDB"];
		}

		/// <summary>
		/// Node condition for a user: only the nodes assigned to one of the user's groups.
		/// </summary>
		public static AttrCndFilter GetNode4UserCondition(int userId)
		{
			return GetNode4UserCondition(userId, Connect());
		}

		public static AttrCndFilter GetNode4UserCondition(int userId, Server srv)
		{
			AttrVector groupIds = new AttrVector();
			AttrObject u = SBUser.connect(srv).get_object(userId);
			AttrVector groups = u == null ? null : u[37217] as AttrVector;
			if (groups != null)
				foreach (AttrObject g in groups) groupIds.push_back(g[1]);
			AttrCndFilter gcnd = new AttrCndFilter();
			gcnd[NMNODEERMGROUP.NMERMGROUPREF].is_in(groupIds);
			AttrVector nodes = srv.get(new AttrGetFilter(NMNODEERMGROUP.OBJECTTYPE, new ValueType[] { NMNODEERMGROUP.NMNODEREF }), gcnd);
			AttrVector nodeIds = new AttrVector();
			foreach (AttrObject n in nodes) nodeIds.push_back(n[NMNODEERMGROUP.NMNODEREF]);
			AttrCndFilter cnd = new AttrCndFilter();
			cnd[1].is_in(nodeIds);
			return cnd;
		}

		/// <summary>
		/// Narrows a group condition to the node groups of the user's groups.
		/// </summary>
		public static void AddNodeGroup4UserCond(AttrCndFilter cnd, User user)
		{
			AttrVector ids = new AttrVector();
			foreach (IdNameItem g in user.GroupList) ids.push_back(g.id);
			cnd[GROUPT.ermgroupref].is_in(ids);
		}

		/// <summary>
		/// Root groups built by the system (location, department, cost centre, function) cannot be edited.
		/// </summary>
		public static bool IsEditableGroup(int root)
		{
			foreach (DisplayRootGroup g in Enum.GetValues(typeof(DisplayRootGroup)))
				if ((int)g == root && g != DisplayRootGroup.Custom && g != DisplayRootGroup.Unassigned) return false;
			return true;
		}

		public static string GetEnumAsString(int value, System.Type enumType)
		{
			return Enum.GetName(enumType, value) ?? value.ToString();
		}

		public static string GetSourceImage(int source)
		{
			switch (source)
			{
				case (int)Source.Manual:
				case (int)Source.GUI:
					return WMImage.I_SOURCE_MANUAL_16;
				case (int)Source.WMI:
					return WMImage.I_SOURCE_WMI_16;
				case (int)Source.CMDBimport:
					return WMImage.I_SOURCE_IMPORT_16;
				case (int)Source.CMDBextern:
					return WMImage.I_SOURCE_TARGET_16;
				default:
					return WMImage.I_SOURCE_SNMP_16;
			}
		}

		public static string GetSourceImageAsString(int source)
		{
			return "<img src=\"" + WMImage.GetImageRD(GetSourceImage(source)) + "\" alt=\"" + GetEnumAsString(source, typeof(Source)) + "\">";
		}

		public static string GetHistStatusImage(int status)
		{
			switch (status)
			{
				case (int)HistStatus.Create:
				case (int)HistStatus.Create1:
					return WMImage.I_ADD_16;
				case (int)HistStatus.Delete:
					return WMImage.I_DELETE_16;
				default:
					return WMImage.I_EDIT_16;
			}
		}

		public static string GetUserDateFormat(User user)
		{
			string format = user.GetParameter(Parameter.SYS_DATE_FORMAT);
			return string.IsNullOrEmpty(format) ? "dd.MM.yyyy" : format;
		}

		public static string GetGuiDate(DateTime date, User user)
		{
			return date.ToString(GetUserDateFormat(user));
		}

		/// <summary>
		/// A date given as yyyyMMdd in the database form yyyy-MM-dd.
		/// </summary>
		public static string GetFormattedDate(string date)
		{
			return DateTime.ParseExact(date, "yyyyMMdd", CultureInfo.InvariantCulture).ToString("yyyy-MM-dd");
		}

		public static DateTime GetDBDate(string date, User user)
		{
			return DateTime.ParseExact(date, GetUserDateFormat(user), CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// Properties whose syntax is a date.
		/// </summary>
		public static bool IsDateProperty(int propertyId)
		{
			SBClProperty sbp = SBClProperty.connect(Connect());
			AttrObject p = sbp.get_object(propertyId);
			return p != null && p[CL.Clsyntaxref] != DBNull.Value && (int)p[CL.Clsyntaxref] == (int)CL.SYNTAX_DATE;
		}

		/// <summary>
		/// The system's class and property sequence (XML parameter): 24 is the edit sequence, every
		/// other sequence type the view sequence. Null when none is stored.
		/// </summary>
		private static XmlElement GetSequence(int sequence)
		{
			string par = sequence == (int)SequenceType.SEQUENCE_MANAGEMENT_OBJECT_CONFIG_EDIT ? Parameter.SYS_MOCLASSPROPERTIES : Parameter.SYS_MOCLASSPROPERTIES_VIEW;
			string xml = ParameterFactory.GetSystemTextparameter(par);
			if (string.IsNullOrEmpty(xml)) return null;
			XmlDocument doc = new XmlDocument();
			doc.XmlResolver = null;
			doc.LoadXml(xml);
			return doc.DocumentElement;
		}

		/// <summary>
		/// The managed object classes of a sequence, in sequence order: id, name and icon.
		/// </summary>
		public static List<IdNameStrValueItem> GetMOTypes(SequenceType sequence)
		{
			return GetMOTypes((int)sequence);
		}

		public static List<IdNameStrValueItem> GetMOTypes(int sequence)
		{
			return GetAllManagedObjectTypes(sequence);
		}

		/// <summary>
		/// The classes of managed objects a node class can have (the classes below the node class),
		/// without those of the given kind.
		/// </summary>
		public static List<IdNameStrValueItem> GetMOTypes(int nodeClass, int excludedKind)
		{
			List<IdNameStrValueItem> l = new List<IdNameStrValueItem>();
			SBClass sbc = SBClass.connect(Connect());
			foreach (int id in sbc.getChildIds(nodeClass))
			{
				AttrObject o = sbc.get_object(id);
				if (o == null || id == excludedKind) continue;
				IdNameStrValueItem i = new IdNameStrValueItem();
				i.id = id;
				i.name = Convert.ToString(o[16]);
				i.value = Convert.ToString(o[1540]);
				l.Add(i);
			}
			return l;
		}

		public static List<IdNameStrValueItem> GetAllManagedObjectTypes(int sequence)
		{
			List<IdNameStrValueItem> l = new List<IdNameStrValueItem>();
			XmlElement root = GetSequence(sequence);
			if (root == null) return l;
			SBClass sbc = SBClass.connect(Connect());
			foreach (XmlNode c in root.ChildNodes)
			{
				IdNameStrValueItem i = new IdNameStrValueItem();
				i.id = Convert.ToInt32(c.Attributes["id"].Value);
				i.name = c.Attributes["name"].Value;
				AttrObject o = sbc.get_object(i.id);
				i.value = o == null ? "" : Convert.ToString(o[1540]);
				l.Add(i);
			}
			return l;
		}

		/// <summary>
		/// The properties of a managed object class in a sequence, in sequence order.
		/// </summary>
		public static List<IdNameItem> GetManagedObjectPropertyData(int moClass, int sequence)
		{
			List<IdNameItem> l = new List<IdNameItem>();
			XmlElement root = GetSequence(sequence);
			if (root == null) return l;
			foreach (XmlNode c in root.ChildNodes)
			{
				if (Convert.ToInt32(c.Attributes["id"].Value) != moClass || c.ChildNodes.Count == 0) continue;
				foreach (XmlNode p in c.ChildNodes[0].ChildNodes)
				{
					IdNameItem i = new IdNameItem();
					i.id = Convert.ToInt32(p.Attributes["id"].Value);
					i.name = p.Attributes["name"].Value;
					l.Add(i);
				}
				break;
			}
			return l;
		}

		public static List<IdNameItem> GetManagedObjectPropertyData(int moClass, int sequence, SBClass sbClass, SBClProperty sbClProperty)
		{
			return GetManagedObjectPropertyData(moClass, sequence);
		}

		public static List<IdNameItem> GetSequencebyClass(int nodeClass, int moClass, int sequence)
		{
			return GetManagedObjectPropertyData(moClass, sequence);
		}

		/// <summary>
		/// Every property of one management type.
		/// </summary>
		public static List<IdNameItem> GetPropertiesByManagementType(int managementType)
		{
			List<IdNameItem> l = new List<IdNameItem>();
			AttrCndFilter cnd = new AttrCndFilter();
			cnd[CL.Clmanagementtyperef].eq(managementType);
			AttrVector props = Connect().get(new AttrGetFilter(CL.OBJECTTYPE), cnd);
			props.sort(new ObjectPred(CL.Clname));
			foreach (AttrObject p in props)
			{
				IdNameItem i = new IdNameItem();
				i.id = (int)p[CL.Clid];
				i.name = Convert.ToString(p[CL.Clname]);
				l.Add(i);
			}
			return l;
		}

		/// <summary>
		/// Refreshes the installed-software table from the software properties of the managed objects; returns the rows written.
		/// </summary>
		public static int updateInvSWINstalledWhat()
		{
			Server srv = Connect();
			AttrCndFilter cnd = new AttrCndFilter();
			cnd[8451].eq((int)SBT.SBT_INSTSW);
			AttrVector sws = srv.get(new AttrGetFilter(SUBT.OBJECTTYPE), cnd);
			INVSwInstalledWhatFactory factory = new INVSwInstalledWhatFactory();
			int count = 0;
			foreach (AttrObject sw in sws)
			{
				AttrCndFilter c = new AttrCndFilter();
				c[16].eq(Convert.ToString(sw[SUBT.NAME]));
				if (factory.GetINVSwInstalledWhatList(1, c).Count > 0) continue;
				INVSwInstalledWhat row = new INVSwInstalledWhat();
				row.Invname = Convert.ToString(sw[SUBT.NAME]);
				row.Invsubtyperef = Convert.ToInt32(sw[SUBT.ID]);
				factory.Insert(row);
				count++;
			}
			return count;
		}

	}
}
