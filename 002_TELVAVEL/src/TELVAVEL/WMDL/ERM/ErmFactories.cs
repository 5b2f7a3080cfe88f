using System;
using System.Collections.Generic;
using NMDB;

namespace TELVAVEL.WMDL.ERM
{
	/// <summary>
	/// Categories.
	/// </summary>
	internal class ErmCategoryFactory : AbstractErmFactory
	{
		public ErmCategory[] GetCategoryListAsArray(int count, AttrCndFilter cnd)
		{
			return GetRecords<ErmCategory>(count, cnd).ToArray();
		}
	}

	/// <summary>
	/// Groups assigned to categories.
	/// </summary>
	internal class ErmCategoryGroupFactory : AbstractErmFactory
	{
		public ErmCategoryGroup[] GetCategoryGroupListAsArray(int count, AttrCndFilter cnd)
		{
			return GetRecords<ErmCategoryGroup>(count, cnd).ToArray();
		}
	}

	/// <summary>
	/// CI relations.
	/// </summary>
	public class ErmCirelationFactory : AbstractErmFactory
	{
		public ErmCirelation[] GetCirelationListAsArray(int count, AttrCndFilter cnd)
		{
			return GetRecords<ErmCirelation>(count, cnd).ToArray();
		}
	}

	/// <summary>
	/// ERM (user) groups.
	/// </summary>
	internal class ErmGroupFactory : AbstractErmFactory
	{
		public ErmGroup GetGroup(int id)
		{
			ErmGroup group = new ErmGroup();
			Get(id, group);
			return group;
		}
	}

	/// <summary>
	/// Privileges granted to groups.
	/// </summary>
	internal class ErmGroupPrivilegeFactory : AbstractErmFactory
	{
		/// <summary>
		/// Deletes the grants; a grant without id is found by its group and privilege.
		/// </summary>
		public void DeleteErmGroupPrivileges(List<ErmGroupPrivilege> items)
		{
			AttrVector ids = new AttrVector();
			foreach (ErmGroupPrivilege item in items)
			{
				if (item.Id != 0) { ids.push_back(item.Id); continue; }
				AttrCndFilter cnd = new AttrCndFilter();
				cnd[9783].eq(item.Groupref);
				cnd[9784].eq(item.Privilegeref);
				foreach (ErmGroupPrivilege found in GetRecords<ErmGroupPrivilege>(0, cnd)) ids.push_back(found.Id);
			}
			Delete(ids, new ErmGroupPrivilege().GetNMDBObjectType());
		}
	}

	/// <summary>
	/// Members of ERM groups.
	/// </summary>
	internal class ErmGroupUserFactory : AbstractErmFactory
	{
		/// <summary>
		/// Deletes the memberships; one without id is found by its group and user.
		/// </summary>
		public void DeleteErmGroupUsers(List<ErmGroupUser> items)
		{
			AttrVector ids = new AttrVector();
			foreach (ErmGroupUser item in items)
			{
				if (item.Id != 0) { ids.push_back(item.Id); continue; }
				AttrCndFilter cnd = new AttrCndFilter();
				cnd[9784].eq(item.Groupref);
				cnd[9785].eq(item.Userref);
				foreach (ErmGroupUser found in GetRecords<ErmGroupUser>(0, cnd)) ids.push_back(found.Id);
			}
			Delete(ids, new ErmGroupUser().GetNMDBObjectType());
		}
	}

	/// <summary>
	/// List definitions.
	/// </summary>
	internal class ErmListFactory : AbstractErmFactory
	{
		/// <summary>
		/// The list with the given name; an empty list (Listid 0) when there is none.
		/// </summary>
		public ErmList GetList(string name)
		{
			AttrCndFilter cnd = new AttrCndFilter();
			cnd[16].eq(name);
			List<ErmList> l = GetRecords<ErmList>(1, cnd);
			return l.Count > 0 ? l[0] : new ErmList();
		}
	}

	/// <summary>
	/// Products and their licence rows.
	/// </summary>
	internal class ErmProductFactory : AbstractErmFactory
	{
		/// <summary>
		/// The name of the product that needs the licence id; the id itself when no product names it.
		/// </summary>
		public string GetLicenseDisplayName(int licenseId)
		{
			AttrCndFilter cnd = new AttrCndFilter();
			cnd[10083].eq(licenseId);
			List<ErmProduct> l = GetRecords<ErmProduct>(1, cnd);
			return l.Count > 0 ? l[0].Name : licenseId.ToString();
		}

		/// <summary>
		/// The licence id of a product (0 if no such product id exists).
		/// </summary>
		public static int GetProductWithProductId(int productId)
		{
			AttrCndFilter cnd = new AttrCndFilter();
			cnd[10084].eq(productId);
			List<ErmProduct> l = new ErmProductFactory().GetRecords<ErmProduct>(1, cnd);
			return l.Count > 0 ? l[0].Licenseid : 0;
		}
	}

	/// <summary>
	/// Text descriptions (keys).
	/// </summary>
	internal class ErmTdescriptionFactory : AbstractErmFactory
	{
	}

	/// <summary>
	/// Texts.
	/// </summary>
	internal class ErmTextFactory : AbstractErmFactory
	{
		/// <summary>
		/// The highest text id in use; 0 when there is no text.
		/// </summary>
		public int GetMaxTextId()
		{
			int max = 0;
			foreach (ErmText t in GetRecords<ErmText>(0, null)) if (t.Textid > max) max = t.Textid;
			return max;
		}
	}

	/// <summary>
	/// Links of texts to their descriptions.
	/// </summary>
	internal class ErmTextTdescriptionFactory : AbstractErmFactory
	{
	}

	/// <summary>
	/// Managed objects (subtypes) of the nodes.
	/// </summary>
	public class NMSubtypeFactory : AbstractErmFactory
	{
		public NMSubtype GetNMSubtype(int id)
		{
			NMSubtype mo = new NMSubtype();
			Get(id, mo);
			return mo;
		}
	}

	/// <summary>
	/// Group memberships of nodes and objects.
	/// </summary>
	public class NMNodeGroupFactory : AbstractErmFactory
	{
		private const int A_GROUPREF = 1376;
		private const int A_OBJID = 1593;
		private const int A_OBJTYPE = 8259;

		public NMNodeGroup[] GetNMNodeGroupListAsArray(int count, AttrCndFilter cnd)
		{
			return GetRecords<NMNodeGroup>(count, cnd).ToArray();
		}

		/// <summary>
		/// The membership of a node in a group; an empty one (Nmid 0) when there is none.
		/// </summary>
		public NMNodeGroup GetNMNodeGroup(int nodeId, int groupId)
		{
			AttrCndFilter cnd = new AttrCndFilter();
			cnd[A_OBJID].eq(nodeId);
			cnd[A_GROUPREF].eq(groupId);
			cnd[A_OBJTYPE].eq((int)GROUP_OT.NODE);
			NMNodeGroup[] l = GetNMNodeGroupListAsArray(1, cnd);
			return l.Length > 0 ? l[0] : new NMNodeGroup();
		}

		/// <summary>
		/// The id of a membership; 0 when there is none.
		/// </summary>
		public int GetId(int groupRef, int objId, int objType)
		{
			AttrCndFilter cnd = new AttrCndFilter();
			cnd[A_GROUPREF].eq(groupRef);
			cnd[A_OBJID].eq(objId);
			cnd[A_OBJTYPE].eq(objType);
			NMNodeGroup[] l = GetNMNodeGroupListAsArray(1, cnd);
			return l.Length > 0 ? l[0].Nmid : 0;
		}

		/// <summary>
		/// Ids of the objects of one kind (nodes, software) in a group.
		/// </summary>
		public AttrVector GetObjectIds(int groupId, int objType)
		{
			AttrCndFilter cnd = new AttrCndFilter();
			cnd[A_GROUPREF].eq(groupId);
			cnd[A_OBJTYPE].eq(objType);
			AttrVector ids = new AttrVector();
			foreach (NMNodeGroup g in GetNMNodeGroupListAsArray(0, cnd)) ids.push_back(g.Nmobjid);
			return ids;
		}

		public void InsertNMNodeGroup(List<NMNodeGroup> items)
		{
			foreach (NMNodeGroup item in items) Insert(item);
		}
	}
}
