using System;
using System.Collections.Generic;
using NMDB;
using TELVAVEL.WMDL.ERM;

namespace TELVAVEL.WMDL
{
	/// <summary>
	/// One attribute of the node and managed-object buffers; Name is its id.
	/// </summary>
	public class AttrDef
	{
		public readonly int Name;

		public AttrDef(int id)
		{
			Name = id;
		}
	}

	/// <summary>
	/// Attributes of the node and managed-object buffers, by their display names.
	/// </summary>
	public static class AttrName
	{
		public static readonly AttrDef Id = new AttrDef(1);
		public static readonly AttrDef Name = new AttrDef(16);
		public static readonly AttrDef NodeId = new AttrDef(1);
		public static readonly AttrDef MOClassRef = new AttrDef(8449);
		public static readonly AttrDef SubType = new AttrDef(8451);
		public static readonly AttrDef DefaultIcon = new AttrDef(36870);
		public static readonly AttrDef IPAddress = new AttrDef(37144);
		public static readonly AttrDef Severity = new AttrDef(16416);
	}

	/// <summary>
	/// Kinds of entries of the node search (they prefix the ids of its tabs and tree nodes).
	/// </summary>
	public enum ClassTypePrefix
	{
		StaticSearch = 1, Synthetic = 2, Network = 3, Group = 4, Vendor = 5, Address = 6
	}

	/// <summary>
	/// CI kinds escalations and relations refer to.
	/// </summary>
	public class EscalationUtil
	{
		public const int TYPE_NODE = (int)Common.CIType.Node;
		public const int TYPE_MO = (int)Common.CIType.ManagedObject;
		public const int TYPE_GROUP = 3;
	}

	/// <summary>
	/// Attributes of the managed-object class objects.
	/// </summary>
	public static class ManagedObjectType
	{
		public const int mcClassId = 1;
		public const int mcClassName = 16;
	}

	/// <summary>
	/// Unit groups (the value is the group of the unit table).
	/// </summary>
	public enum UnitCategory
	{
		DataSize = 1, Frequency = 2, Time = 3, Speed = 4
	}

	/// <summary>
	/// Ids of common units.
	/// </summary>
	public static class GeneralUnits
	{
		public const int KB = 2;
		public const int MB = 3;
		public const int GB = 4;
	}

	public enum CIRelationTypeSource
	{
		System = 0, EditorTool = 1, Import = 2
	}

	/// <summary>
	/// Activities a privilege grants (same values as Privilege.Activity).
	/// </summary>
	public enum Activities
	{
		VIEW = Privilege.Activity.VIEW, INSERT = Privilege.Activity.Insert, EDIT = Privilege.Activity.EDIT, DELETE = Privilege.Activity.DELETE
	}

	/// <summary>
	/// Ids of the texts (text table, original ids) the pages show.
	/// </summary>
	public static class StringResource
	{
		public enum Name
		{
			ADD_ALL = 20001, ADD_MO, ADD_PROPERTY, DELETE, DELETE_ALL_PROPERTIES, EDIT, ERROR_IN_MO_CONFIG, ERROR_SAVING,
			INVALID_URL_PARAMETERS, MO_CONFIG_XML_ERROR, MO_DYNAMIC_CLASSES, MO_DYNAMIC_CLASS_INFO, NODE_NO_NAME,
			NO_PROPERTIES, SAVE, SAVED, VIEW
		}
	}

	/// <summary>
	/// Files attached to nodes and managed objects.
	/// </summary>
	public class CIFileFactory
	{
		/// <summary>
		/// The files of a node (moRef 0) or of a managed object (nodeRef 0).
		/// </summary>
		public static List<CIFile> GetCIFiles(int nodeRef, int moRef)
		{
			AttrCndFilter cnd = new AttrCndFilter();
			if (nodeRef != 0) cnd[1536].eq(nodeRef);
			if (moRef != 0) cnd[1569].eq(moRef);
			AttrGetFilter gf = new AttrGetFilter();
			gf.ObjectType = new ErmCifile().GetNMDBObjectType();
			List<CIFile> l = new List<CIFile>();
			foreach (AttrObject o in Common.Connect().get(gf, cnd))
			{
				ErmCifile e = new ErmCifile();
				e.SetNMDBObject(o);
				CIFile f = new CIFile();
				e.Fill(f);
				l.Add(f);
			}
			return l;
		}
	}
}
