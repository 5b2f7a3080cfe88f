using System;
using System.Collections.Generic;
using System.Data;
using NMDB;

namespace TELVAVEL.WMDL.SB
{
	/// <summary>
	/// Groups of the group buffer as the user sees them.
	/// </summary>
	internal class SbGroupFactory : AbstractSbFactory
	{
		private const int P_PARENT = 1589;
		private const int P_ICON = 1538;
		private const int P_TITLE = 1330;
		private const int P_ROOT = 9631;
		private const int P_PATH = 36909;

		public SbGroupFactory(User user) : base(Common.Filter.Group, user)
		{
		}

		private AttrObject GetGroup(int id)
		{
			return SB.get_object(id);
		}

		/// <summary>
		/// The top group above groupId (the group itself when it has no parent).
		/// </summary>
		public int GetRootParentGroup(int groupId)
		{
			int id = groupId;
			for (int depth = 0; depth < 100; depth++)
			{
				AttrObject g = GetGroup(id);
				if (g == null || g[P_PARENT] == DBNull.Value) return id;
				int parent = Convert.ToInt32(g[P_PARENT]);
				if (parent == 0 || parent == -1 || parent == id) return id;
				id = parent;
			}
			return id;
		}

		public AttrVector GetSubgroupIds(int groupId)
		{
			return GetSubgroupIds(groupId, null, true);
		}

		public AttrVector GetSubgroupIds(int groupId, SBGroup sbG)
		{
			return GetSubgroupIds(groupId, sbG, true);
		}

		/// <summary>
		/// Ids of the groups below groupId: all levels, or only the direct children.
		/// </summary>
		public AttrVector GetSubgroupIds(int groupId, SBGroup sbG, bool allLevels)
		{
			if (sbG == null) sbG = SBGroup.connect(_srv);
			if (allLevels) return sbG.getChildIds(groupId);
			AttrCndFilter cnd = new AttrCndFilter();
			cnd[P_PARENT].eq(groupId);
			return sbG.get_objects(0, cnd).create_id_vector();
		}

		public SbGroup GetSbGroup(int groupId)
		{
			AttrObject g = GetGroup(groupId);
			SbGroup group = new SbGroup();
			if (g != null) group.SetNMDBObject(g);
			return group;
		}

		/// <summary>
		/// The group's name, with withPath its path ("parent/.../name").
		/// </summary>
		public string GetGroupName(int groupId, bool withPath)
		{
			AttrObject g = GetGroup(groupId);
			if (g == null) return "";
			string name = Convert.ToString(g[16]);
			if (withPath && g[P_PATH] != DBNull.Value && Convert.ToString(g[P_PATH]).Length > 0)
				name = Convert.ToString(g[P_PATH]).TrimStart('/') + "/" + name;
			return name;
		}

		private ExtendedTreeNode MakeNode(AttrObject g)
		{
			ExtendedTreeNode node = new ExtendedTreeNode();
			node.Id = Convert.ToInt32(g[1]);
			node.Name = Convert.ToString(g[16]);
			node.Icon = g[P_ICON] == DBNull.Value ? WMImage.I_FOLDER : Convert.ToString(g[P_ICON]);
			node.Parent = g[P_PARENT] == DBNull.Value ? 0 : Convert.ToInt32(g[P_PARENT]);
			node.Root = GetRootParentGroup(node.Id);
			node.IsEditable = Common.IsEditableGroup(node.Root);
			return node;
		}

		private AttrVector Children(int parent)
		{
			AttrCndFilter cnd = new AttrCndFilter();
			cnd[P_PARENT].eq(parent);
			AttrVector av = SOF.get_objects(0, cnd);
			av.sort(new ObjectPred(16));
			return av;
		}

		/// <summary>
		/// The child groups of a group, empty ones included.
		/// </summary>
		public ExtendedTreeNode[] GetSbGroups(int parent)
		{
			List<ExtendedTreeNode> l = new List<ExtendedTreeNode>();
			foreach (AttrObject g in Children(parent)) l.Add(MakeNode(g));
			return l.ToArray();
		}

		/// <summary>
		/// At most count child groups; more tells whether there were more.
		/// </summary>
		public ExtendedTreeNode[] GetSbGroups(int parent, int count, out bool more)
		{
			AttrVector av = Children(parent);
			more = count > 0 && av.Count > count;
			List<ExtendedTreeNode> l = new List<ExtendedTreeNode>();
			foreach (AttrObject g in av)
			{
				if (count > 0 && l.Count == count) break;
				l.Add(MakeNode(g));
			}
			return l.ToArray();
		}

		/// <summary>
		/// Child groups that hold at least one node in them or in a group below them.
		/// </summary>
		public ExtendedTreeNode[] SBGroupTreeGroups(int parent)
		{
			return GetSBGroupTreeGroups(parent, true);
		}

		public ExtendedTreeNode[] GetSBGroupTreeGroups(int parent, bool withNodesOnly)
		{
			List<ExtendedTreeNode> l = new List<ExtendedTreeNode>();
			SBNode nodes = SBNode.connect(_srv);
			foreach (AttrObject g in Children(parent))
			{
				if (withNodesOnly)
				{
					AttrVector ids = GetSubgroupIds(Convert.ToInt32(g[1]));
					ids.push_back(Convert.ToInt32(g[1]));
					bool hasNode = false;
					foreach (int id in ids)
					{
						AttrCndFilter cnd = new AttrCndFilter();
						cnd[36910].contains(id);
						if (nodes.get_objects(1, cnd).Count > 0) { hasNode = true; break; }
					}
					if (!hasNode) continue;
				}
				l.Add(MakeNode(g));
			}
			return l.ToArray();
		}

		/// <summary>
		/// The groups of one tree (custom, location, department...) below parentGroup.
		/// </summary>
		public ExtendedTreeNode[] GetSbGroupTreeNodes(Common.Filter groupType, int parentGroup)
		{
			return GetSbGroups(parentGroup);
		}

		/// <summary>
		/// Child groups of parentId that also match cnd.
		/// </summary>
		public AttrVector GetGroups(int parentId, AttrCndFilter cnd)
		{
			cnd[P_PARENT].eq(parentId);
			AttrVector av = SOF.get_objects(0, cnd);
			av.sort(new ObjectPred(16));
			return av;
		}

		/// <summary>
		/// Groups whose name matches name (placeholders allowed); with withPath the name carries the
		/// path, with noRoots the top groups are left out.
		/// </summary>
		public AttrVector GetGroupsByName(string name, bool withPath, bool noRoots)
		{
			AttrCndFilter cnd = new AttrCndFilter();
			cnd[16].plch_match(name);
			AttrVector ret = new AttrVector();
			foreach (AttrObject g in SOF.get_objects(0, cnd))
			{
				int id = Convert.ToInt32(g[1]);
				if (noRoots && GetRootParentGroup(id) == id) continue;
				if (withPath) g[16] = GetGroupName(id, true);
				ret.push_back(g);
			}
			ret.sort(new ObjectPred(16));
			return ret;
		}

		/// <summary>
		/// The node groups a user group is assigned to (assigned) or not assigned to, each with its path.
		/// </summary>
		public AttrVector GetNodeGroups4UserGroup(int userGroupId, bool assigned, bool sync)
		{
			AttrCndFilter cnd = new AttrCndFilter();
			cnd[GROUPT.ermgroupref].eq(userGroupId);
			AttrVector assignedIds = SB.get_objects(0, cnd).create_id_vector();
			AttrVector ret = new AttrVector();
			foreach (AttrObject g in SB.get_objects())
			{
				if (assignedIds.Contains(g[1]) != assigned) continue;
				if (g[P_PATH] == DBNull.Value) g[P_PATH] = "";
				ret.push_back(g);
			}
			ret.sort(new ObjectPred(16));
			return ret;
		}

		/// <summary>
		/// rootId and every group below it, in tree order.
		/// </summary>
		public void GetSbGroupsAdm(int rootId, List<SbGroup> groups)
		{
			groups.Add(GetSbGroup(rootId));
			foreach (AttrObject g in Children(rootId)) GetSbGroupsAdm(Convert.ToInt32(g[1]), groups);
		}
	}

	/// <summary>
	/// Polls of the poll buffer: what the performance and availability trees show.
	/// </summary>
	internal class SbPollFactory : AbstractSbFactory
	{
		private const int P_RESPONSETIME = 12365;

		public SbPollFactory(User user) : base(Common.Filter.Poll, user)
		{
		}

		/// <summary>
		/// Polls matching the given restrictions: a class (of the node), a group of the node, a
		/// managed-object class, a poll type, a property type, a node. Null or 0 means any.
		/// </summary>
		private AttrVector Select(object nodeClass, int groupId, object moClassId, int pollTypeId, int propClassId, int nodeId)
		{
			AttrCndFilter cnd = new AttrCndFilter();
			if (moClassId != null && Convert.ToInt32(moClassId) != 0) cnd[POLLT.moclassid].eq(Convert.ToInt32(moClassId));
			if (pollTypeId != 0) cnd[POLLT.polltypeid].eq(pollTypeId);
			if (propClassId != 0) cnd[POLLT.proptype].eq(propClassId);
			if (nodeId != 0) cnd[POLLT.nodeid].eq(nodeId);
			AttrVector polls = SB.get_objects(0, cnd);
			if ((nodeClass == null || Convert.ToInt32(nodeClass) == 0) && groupId == 0) return polls;

			AttrCndFilter ncnd = new AttrCndFilter();
			if (nodeClass != null && Convert.ToInt32(nodeClass) != 0) ncnd[NODET.nodeclassid].eq(Convert.ToInt32(nodeClass));
			if (groupId != 0) ncnd[NODET.grouprefs].contains(groupId);
			AttrVector nodeIds = SBNode.connect(_srv).get_objects(0, ncnd).create_id_vector();
			AttrVector ret = new AttrVector();
			foreach (AttrObject p in polls)
				if (nodeIds.Contains(p[POLLT.nodeid])) ret.push_back(p);
			return ret;
		}

		private static AttrVector Distinct(AttrVector polls, int keyAttr, int sortAttr)
		{
			AttrVector ret = new AttrVector();
			List<object> seen = new List<object>();
			foreach (AttrObject p in polls)
			{
				if (seen.Contains(p[keyAttr])) continue;
				seen.Add(p[keyAttr]);
				ret.push_back(p);
			}
			ret.sort(new ObjectPred(sortAttr));
			return ret;
		}

		public AttrVector GetSbPollNodes(object nodeClass, int groupId, int moGroupId, int pollGroupId, object moClassId, int pollTypeId, int propClassId, bool history)
		{
			AttrVector ret = Distinct(Select(nodeClass, groupId, moClassId, pollTypeId, propClassId, 0), POLLT.nodeid, POLLT.nodename);
			SBNode nodes = SBNode.connect(_srv);
			foreach (AttrObject p in ret)
			{
				AttrObject n = nodes.get_object(Convert.ToInt32(p[POLLT.nodeid]));
				p[NODET.icon] = n == null ? "" : n[NODET.icon];
			}
			return ret;
		}

		public AttrVector GetSbPollMOClasses(object nodeClass, int groupId, int moGroupId, int pollGroupId, int nodeId, bool history)
		{
			return Distinct(Select(nodeClass, groupId, null, 0, 0, nodeId), POLLT.moclassid, POLLT.moclassname);
		}

		public AttrVector GetSbPollTypes(object nodeClass, int groupId, int moGroupId, int pollGroupId, bool history)
		{
			return Distinct(Select(nodeClass, groupId, null, 0, 0, 0), POLLT.polltypeid, POLLT.polltypename);
		}

		public AttrVector GetPropClasses4PerfTrees(object nodeClass, int groupId, object moClassId, int pollGroupId, bool history)
		{
			return Distinct(Select(nodeClass, groupId, moClassId, 0, 0, 0), POLLT.proptype, POLLT.proptypename);
		}

		public AttrVector GetSbPolls(int nodeId, object moClassId, int pollTypeId, bool history)
		{
			AttrVector ret = Select(null, 0, moClassId, pollTypeId, 0, nodeId);
			ret.sort(new ObjectPred(POLLT.pollname));
			return ret;
		}

		/// <summary>
		/// The polls of the given objects; attr names the poll attribute the ids are matched against.
		/// </summary>
		public AttrVector GetSbPolls(AttrVector ids, int attr)
		{
			AttrCndFilter cnd = new AttrCndFilter();
			cnd[attr].is_in(ids);
			return SB.get_objects(0, cnd);
		}

		public AttrVector GetSbPolls4Node(int nodeId)
		{
			return GetSbPolls(nodeId, null, 0, false);
		}

		public AttrVector GetSbPollForNode(int nodeId)
		{
			return GetSbPolls4Node(nodeId);
		}

		public AttrVector GetSbPolls4MO(int moId)
		{
			AttrCndFilter cnd = new AttrCndFilter();
			cnd[POLLT.moid].eq(moId);
			AttrVector ret = SB.get_objects(0, cnd);
			ret.sort(new ObjectPred(POLLT.pollname));
			return ret;
		}

		public bool HasResponseTime(int pollId)
		{
			AttrObject p = SB.get_object(pollId);
			return p != null && p[P_RESPONSETIME] != DBNull.Value && Convert.ToBoolean(p[P_RESPONSETIME]);
		}
	}

	/// <summary>
	/// Managed object classes.
	/// </summary>
	internal class SbClManagedObjectFactory : AbstractSbFactory
	{
		public SbClManagedObjectFactory(User user) : base(Common.Filter.ClManagedObject, user)
		{
		}

		public SbClManagedObject[] GetAllSbClManagedObjectAsArray()
		{
			List<SbClManagedObject> l = new List<SbClManagedObject>();
			foreach (object o in GetAllAsArray(new SbClManagedObject())) l.Add((SbClManagedObject)o);
			return l.ToArray();
		}

		public string GetMOClassIcon(int moClassId)
		{
			AttrObject c = SB.get_object(moClassId);
			return c == null || c[1538] == DBNull.Value ? WMImage.I_MANAGED_OBJECT_16 : Convert.ToString(c[1538]);
		}

		public string GetMOClassName(int moClassId)
		{
			AttrObject c = SB.get_object(moClassId);
			return c == null ? "" : Convert.ToString(c[16]);
		}

		/// <summary>
		/// The id of the class with the given name; 0 when there is none.
		/// </summary>
		public int GetMOClassId(string moClassName)
		{
			AttrCndFilter cnd = new AttrCndFilter();
			cnd[16].eq(moClassName);
			AttrVector av = SB.get_objects(1, cnd);
			return av.Count == 0 ? 0 : Convert.ToInt32(((AttrObject)av[0])[1]);
		}
	}

	/// <summary>
	/// Node classes.
	/// </summary>
	internal class SbClassFactory : AbstractSbFactory
	{
		public SbClassFactory(User user) : base(Common.Filter.Class, user)
		{
		}

		public AttrVector GetChildrenIdsOfSbTreeNode(int classId)
		{
			return SBClass.connect(_srv).getChildIds(classId);
		}

		/// <summary>
		/// The classes directly below a class.
		/// </summary>
		public ExtendedTreeNode[] GetSbClassTreeNodes(int id)
		{
			SBClass classes = SBClass.connect(_srv);
			AttrCndFilter cnd = new AttrCndFilter();
			cnd[(int)SBClass.Attr.Parent].eq(id);
			AttrVector av = classes.get_objects(0, cnd);
			av.sort(new ObjectPred(16));
			List<ExtendedTreeNode> l = new List<ExtendedTreeNode>();
			foreach (AttrObject c in av)
			{
				ExtendedTreeNode n = new ExtendedTreeNode();
				n.Id = Convert.ToInt32(c[1]);
				n.Name = Convert.ToString(c[16]);
				n.Icon = c[1538] == DBNull.Value ? WMImage.I_FOLDER : Convert.ToString(c[1538]);
				n.Parent = id;
				n.IsEditable = false;
				l.Add(n);
			}
			return l.ToArray();
		}
	}

	/// <summary>
	/// Networks.
	/// </summary>
	internal class SbNetworkFactory : AbstractSbFactory
	{
		private const int P_ROUTER = 12290;

		public SbNetworkFactory(User user) : base(Common.Filter.Network, user)
		{
		}

		public DataSet GetAllSbNetworkAsDataSet()
		{
			return GetAllAsDataSet(new SbNetwork());
		}

		private ExtendedTreeNode[] TreeNodes(AttrCndFilter cnd)
		{
			List<ExtendedTreeNode> l = new List<ExtendedTreeNode>();
			AttrVector av = SOF.get_objects(0, cnd);
			av.sort(new ObjectPred(16));
			foreach (AttrObject o in av)
			{
				ExtendedTreeNode n = new ExtendedTreeNode();
				n.Id = Convert.ToInt32(o[1]);
				n.Name = Convert.ToString(o[16]);
				n.Icon = WMImage.I_NETWORK;
				n.AllowChildren = false;
				l.Add(n);
			}
			return l.ToArray();
		}

		public ExtendedTreeNode[] GetSbNetworkTreeNodes()
		{
			return TreeNodes(new AttrCndFilter());
		}

		/// <summary>
		/// Networks no router is attached to.
		/// </summary>
		public ExtendedTreeNode[] GetUnassignedSbTreeNodes()
		{
			List<ExtendedTreeNode> l = new List<ExtendedTreeNode>();
			foreach (ExtendedTreeNode n in TreeNodes(new AttrCndFilter()))
			{
				AttrObject o = SB.get_object(n.Id);
				if (o[P_ROUTER] == DBNull.Value || Convert.ToInt32(o[P_ROUTER]) == 0) l.Add(n);
			}
			return l.ToArray();
		}
	}

	/// <summary>
	/// Vendors (MAC prefixes).
	/// </summary>
	internal class SbVendorFactory : AbstractSbFactory
	{
		public SbVendorFactory(User user) : base(Common.Filter.Vendor, user)
		{
		}

		public DataSet GetAllSbVendorAsDataSet()
		{
			return GetAllAsDataSet(new SbVendor());
		}

		/// <summary>
		/// The vendors the user's profile filter lets through.
		/// </summary>
		public DataSet GetSbVendor4UserAsDataSet()
		{
			return GetAsDataSet(new SbVendor(), new AttrCndFilter());
		}
	}

	/// <summary>
	/// Routers.
	/// </summary>
	internal class SbRouterFactory : AbstractSbFactory
	{
		private const int P_NETWORKS = 12291;

		public SbRouterFactory(User user) : base(Common.Filter.Router, user)
		{
		}

		public SbRouter GetSbRouter(int id)
		{
			SbRouter router = new SbRouter();
			Get(id, router);
			return router;
		}

		/// <summary>
		/// The router with the most networks attached; 0 when there is no router.
		/// </summary>
		public static int GetRouterWithMostNetworks()
		{
			int best = 0;
			int most = -1;
			foreach (AttrObject r in SBRouter.connect(Common.Connect()).get_objects())
			{
				int count = r[P_NETWORKS] is AttrVector ? ((AttrVector)r[P_NETWORKS]).Count : 0;
				if (count > most)
				{
					most = count;
					best = Convert.ToInt32(r[1]);
				}
			}
			return best;
		}
	}

	/// <summary>
	/// Login users.
	/// </summary>
	internal class SbUserFactory : AbstractSbFactory
	{
		public SbUserFactory(User user) : base(Common.Filter.User, user)
		{
		}

		/// <summary>
		/// The ERM groups with their members: one row per group and user.
		/// </summary>
		public DataSet GetUserGroupList()
		{
			DataSet ds = new DataSet();
			DataTable dt = new DataTable("UserGroup");
			dt.Columns.Add("groupid", typeof(int));
			dt.Columns.Add("groupname", typeof(string));
			dt.Columns.Add("userid", typeof(int));
			dt.Columns.Add("login", typeof(string));
			foreach (AttrObject u in SB.get_objects())
			{
				AttrVector groups = u[37217] as AttrVector;
				if (groups == null) continue;
				foreach (AttrObject g in groups)
					dt.Rows.Add(g[1], g[16], u[1], u[8551]);
			}
			ds.Tables.Add(dt);
			return ds;
		}
	}

	/// <summary>
	/// Contact (user) groups.
	/// </summary>
	internal class SbErmContactgroupFactory : AbstractSbFactory
	{
		public SbErmContactgroupFactory(User user) : base(Common.Filter.ErmContactgroup, user)
		{
		}

		public string GetContactgroupName(int id)
		{
			AttrObject g = SB.get_object(id);
			return g == null ? "" : Convert.ToString(g[16]);
		}

		public AttrVector GetContactgroupsByName(string name)
		{
			AttrCndFilter cnd = new AttrCndFilter();
			cnd[16].plch_match(name);
			AttrVector av = SOF.get_objects(0, cnd);
			av.sort(new ObjectPred(16));
			return av;
		}
	}

	/// <summary>
	/// Map hierarchies (maps and sites).
	/// </summary>
	internal class SbMapHierarchyFactory : AbstractSbFactory
	{
		private const int P_PARENT = 1589;
		private const int P_ISSITE = 13767;

		public SbMapHierarchyFactory(User user) : base(Common.Filter.MapHierarchy, user)
		{
		}

		public SbMapHierarchy Get(int id)
		{
			SbMapHierarchy h = new SbMapHierarchy();
			Get(id, h);
			return h;
		}

		private List<SbMapHierarchy> List(int parent, bool sites)
		{
			AttrCndFilter cnd = new AttrCndFilter();
			cnd[P_PARENT].eq(parent);
			if (sites) cnd[P_ISSITE].eq(true);
			AttrVector av = SOF.get_objects(0, cnd);
			av.sort(new ObjectPred(290));
			List<SbMapHierarchy> l = new List<SbMapHierarchy>();
			foreach (AttrObject o in av) l.Add((SbMapHierarchy)new SbMapHierarchy().ConvertObject(o));
			return l;
		}

		public List<SbMapHierarchy> GetSbMapHierarchyList(int id)
		{
			return List(id, false);
		}

		public List<SbMapHierarchy> GetSbSiteHierarchyList(int id)
		{
			return List(id, true);
		}

		/// <summary>
		/// The nodes placed on the map.
		/// </summary>
		public AttrVector GetNodeIds4Hierarchy(int id)
		{
			AttrCndFilter cnd = new AttrCndFilter();
			cnd[MAP.HIE].eq(id);
			AttrVector ids = SBMapImage.connect(_srv).get_objects(0, cnd).create_prop_vector(MAP.NODEID);
			ids.sort(new ObjectPred(0));
			ids.unique();
			return ids;
		}
	}

	/// <summary>
	/// Objects of any buffer as the user sees them.
	/// </summary>
	internal class SbFactory : AbstractSbFactory
	{
		public SbFactory(Common.Filter filter, User user) : base(filter, user)
		{
		}
	}

	/// <summary>
	/// The class buffers read without a user (managed-object classes, property classes).
	/// </summary>
	internal class SbGenericFactory
	{
		public SharedObjectBuffer sb;

		public SbGenericFactory(Common.Filter filter)
		{
			Server srv = Common.Connect();
			if (filter == Common.Filter.ClProperty) sb = SBClProperty.connect(srv);
			else sb = SBClManagedObject.connect(srv);
		}
	}

	internal class SbRouter : AbstractSbRouter
	{
	}
}
