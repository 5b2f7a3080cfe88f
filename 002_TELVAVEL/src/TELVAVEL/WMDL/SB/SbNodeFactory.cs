/*
 * Reads network nodes, their group memberships and related poll, subtype and user records from
 * shared object buffers, and shapes them into tree nodes, arrays, data sets and data views for the
 * tree and list views; it also queues node and node-group records on a transaction that the caller
 * supplies. Almost every query builds an AttrGetFilter naming the attributes to fetch and an
 * AttrCndFilter holding the conditions. When the user's level is not 0 and the licence check
 * passes, the per-user node condition from Common.GetNode4UserCondition is ANDed into that
 * condition filter. Group ids carry special meanings: -4 is a made-up "History Groups" root
 * holding the groups that polls point to, and int.MinValue selects nodes that belong to no group.
 * The data-view methods assign SOF.filter and call apply before they build the view, so that
 * filter is left set on SOF afterwards.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Web;
using log4net;
using NMDB;

namespace TELVAVEL.WMDL.SB {
    /// <summary>
    /// Node factory on top of AbstractSbFactory. It keeps no state of its own: it uses the
    /// inherited buffers (SOF, SB), the server connection _srv and the user given to the
    /// constructor, and each method builds its own filters.
    /// </summary>
    internal class SbNodeFactory : AbstractSbFactory {

        /// <summary>
        /// Attribute ids used in filters. Only some of them are used by name below; other places
        /// use the same numbers as literals, for example 37246 and 37250, which sometimes carry a
        /// trailing comment with the constant's name.
        /// </summary>
        private const int P_HAS_AVAILABILITY = 37246;
        private const int P_ERM_GROUP_IDS = 36911;
        private const int P_GROUP_SIZE = 37250;
        private const int P_NODE_NAME = 36968;
        private const int P_SUBTYPE_PROP = 8483;
        private const int P_CLASS_AS_STRING = 36869;
        private const int P_TYPE_AS_STRING = 36866;
        private const int P_GROUPS_AS_STRING = 37124;
        private const int P_PROPERTY_AS_STRING = 37222;
        private const int P_ACT_DATE = 8512;
        private const int P_SUBTYPE = 1569;
        private const int P_EFF_ICON = 36870;
        private const int P_SOURCE_AS_STRING = -99900;
        private const int P_VALUE = 1312;
        private const int P_SOURCE = 1628;
        private const int P_EFF_VALUE = 37253;
        private const int PT_HISTORY_POLLING = 2;

        /// <summary>
        /// Hands the node filter kind and the user to the base class. That user is the _user whose
        /// level and id decide the per-user restriction in most queries below.
        /// </summary>
        public SbNodeFactory(User user) : base(Common.Filter.Node, user) { }

        /// <summary>
        /// Creates an empty SbNode and lets the inherited Get fill it in place for the given id.
        /// GetNodeName, IsBusinessView and IsNetwork use the same pattern.
        /// </summary>
        public SbNode GetSbNode(int id) {
            SbNode node = new SbNode();
            Get(id, node);
            return node;
        }

        public SbNode[] GetAllSbNodeAsArray() {
            SbNode[] sbArray;

            try {
                // Reads every object from the node buffer with no get or condition filter. The
                // array is sized to the vector's count, so each buffered object fills exactly one
                // slot in order.
                AttrVector attrVector = ((SharedObjectBuffer)SOF).get_objects(0);
                sbArray = new SbNode[attrVector.Count];
                int i = 0;

                foreach (AttrObject construct in attrVector) {
                    SbNode temp = new SbNode();
                    // ConvertObject is called on a fresh SbNode for each buffered object, and its
                    // result is cast back to SbNode.
                    sbArray[i++] = (SbNode)temp.ConvertObject(construct);
                }
            }
            catch (Exception exc) {
                // Logs the exception and rethrows it with the original stack, so callers still see
                // the failure and no partial array is returned.
                Log.Error("Exception", exc);
                throw;
            }

            return sbArray;
        }

        public DataSet GetAllSbNodeAsDataSet() {
            // The empty SbNode acts as the prototype that the inherited helper converts rows into,
            // the same pattern the list methods below use.
            return GetAllAsDataSet(new SbNode());
        }

        public SbNode[] GetSbNodeListAsArray(Common.Filter filter, object sid, int start, int count) {
            // filter, sid, start and count go straight to the inherited paging helper; the cast
            // relies on that helper returning SbNode elements for an SbNode prototype.
            return (SbNode[])GetListAsArray(filter, sid, start, count, new SbNode());
        }

        public DataSet GetSbNodeListAsDataSet(Common.Filter filter, object sid, int start, int count) {
            return GetListAsDataSet(filter, sid, start, count, new SbNode());
        }

        /// <summary>
        /// Returns the child groups of groupId whose availability flag is true, sorted by attribute
        /// 1330 (the value shown as Name). It returns an empty array, not null, when no group
        /// matches. Any exception is logged and rethrown.
        /// </summary>
        public ExtendedTreeNode[] GetChildGroupsWithAvailibilty(int groupId) {
            ExtendedTreeNode[] arTreeNodesAvail = new ExtendedTreeNode[0];

            Processing pr = new Processing("SbNodeFactory", "GetChildGroupsWithAvailibilty", "Start", _user);

            try {
                AttrCndFilter nodeCnd = new AttrCndFilter();

                // Per-user restriction. AND returns a new filter rather than changing nodeCnd, so
                // the result must be assigned back. Users at level 0, or any user when the licence
                // check fails, see every group.
                if (_user.Userlevel != 0 && LicenseFactory.CheckLicense(License.LicenseName.theGuard_NetworkManager_Terminal_Server_Edition)) {
                    AttrCndFilter cond = Common.GetNode4UserCondition(_user.Id, _srv);
                    nodeCnd = nodeCnd.AND(cond);
                }

                // 37246 is the same id as P_HAS_AVAILABILITY; only groups with that flag set are
                // kept.
                nodeCnd[37246].eq(true);
                // Fetches ids 1, 1330, 1538 and 9631. The loop below reads 1 as Id, 1330 as Name
                // and 1538 as Icon.
                AttrGetFilter afGet = new AttrGetFilter(0, new ValueType[]{1, 1330, 1538, 9631});
                AttrVector avGroups = ((SBNode)SB).getChildGroups(groupId, nodeCnd, afGet);

                if (avGroups.size() > 0) {
                    // The vector is sorted before the array is filled, so the array order follows
                    // attribute 1330.
                    avGroups.sort(new ObjectPred(1330));
                    arTreeNodesAvail = new ExtendedTreeNode[avGroups.Count];
                    int i = 0;

                    pr.TimeStamp("Vector has size " + avGroups.Count);

                    foreach (AttrObject group in avGroups) {
                        ExtendedTreeNode nodeAvail = new ExtendedTreeNode();
                        nodeAvail.Name = (string)group[1330];
                        nodeAvail.Id = (int)group[1];
                        nodeAvail.Parent = groupId;
                        nodeAvail.Icon = (string)group[1538];
                        // Root and IsEditable depend only on groupId, so every entry gets the same
                        // values. A new SbGroupFactory is built for each entry to look up the
                        // root.
                        nodeAvail.Root = new SbGroupFactory(_user).GetRootParentGroup(groupId);
                        nodeAvail.IsEditable = Common.IsEditableGroup(nodeAvail.Root);

                        arTreeNodesAvail[i++] = nodeAvail;

                        pr.TimeStamp("tree node '" + nodeAvail.Name + "' created");
                    }
                }
            }
            catch (Exception exc) {
                Log.Error("Exception", exc);
                throw;
            }

            // Reached only when nothing was thrown, because the catch rethrows. A failed call ends
            // without pr.End.
            pr.End();

            return arTreeNodesAvail;
        }

        /// <summary>
        /// Same as the two-argument form with avail false, so only the four performance flags
        /// count.
        /// </summary>
        public ExtendedTreeNode[] GetChildGroupsWithPerformance(int groupId) {
            return GetChildGroupsWithPerformance(groupId, false);
        }

        /// <summary>
        /// Handles three cases. groupId -4 lists the groups that polls point to. groupId 0 lists
        /// the normal child groups and appends a made-up "History Groups" node when any poll
        /// history exists. Any other id lists only the normal child groups. avail adds the
        /// availability flag as one more alternative that lets a group in.
        /// </summary>
        public ExtendedTreeNode[] GetChildGroupsWithPerformance(int groupId, bool avail) {
            Processing pr = new Processing("SbNodeFactory", "GetChildGroupsWithPerformance", "Start", _user);
            ExtendedTreeNode[] arTreeNodes;
            List<ExtendedTreeNode> lTreeNodes = new List<ExtendedTreeNode>();
            ExtendedTreeNode node;
            ExtendedTreeNode historyNode = null;
            AttrVector avGroups;
            AttrGetFilter afGetGroups;
            AttrCndFilter filter = new AttrCndFilter();

            try {
                // Passing 0 makes GetHistoryGroupNodeIds skip its group condition, so this asks
                // whether any node at all has a poll with attribute 37277 above 0.
                if (groupId == 0 && GetHistoryGroupNodeIds(0, _user).size() > 0) {
                    historyNode = new ExtendedTreeNode();
                    historyNode.Name = "History Groups";
                    // -4 is the id of the made-up node, and Root is -4 as well. GetNodesByGroup
                    // relies on this: a group whose root is -4 is read as a history group.
                    historyNode.Id = -4;
                    historyNode.Parent = 0;
                    historyNode.Icon = "stats.ico";
                    historyNode.Root = -4;
                    historyNode.IsEditable = false;

                    pr.TimeStamp("tree node 'History Groups' created");
                }

                if (groupId == -4) {
                    // With -4, GetHistoryGroupIds applies no group condition and returns the
                    // distinct group ids taken from attribute 37204 of every matching poll.
                    avGroups = GetHistoryGroupIds(groupId, _user);

                    afGetGroups = new AttrGetFilter(0, 1, 1538, 1330, 1360);
                    // Keeps only groups whose id is among the ids collected from the polls. These
                    // entries are read from the group buffer, not through getChildGroups.
                    filter[1].eq(avGroups);

                    SBGroup sbGroup = SBGroup.connect(_srv);
                    avGroups = ((SharedObjectBuffer)sbGroup).get_objects(afGetGroups, filter);
                    // History groups are ordered by attribute 1360, as the normal branch is, not
                    // by the 1330 name.
                    avGroups.sort(new ObjectPred(1360));

                    foreach (AttrObject group in avGroups) {
                        node = new ExtendedTreeNode();
                        node.Name = (string)group[1330];
                        node.Id = (int)group[1];
                        node.Parent = -4;
                        node.Icon = (string)group[1538];
                        node.Root = -4;
                        // History entries are always read-only and report -4 as both their parent
                        // and their root.
                        node.IsEditable = false;
                        lTreeNodes.Add(node);

                        pr.TimeStamp("tree node '" + node.Name + "' created");
                    }
                }
                else {
                    AttrCndFilter fSubtype = new AttrCndFilter();
                    // set_or makes the flags alternatives, so a group passes when any one of 37260
                    // to 37263 is true. For example, a group with only 37262 true is listed.
                    fSubtype.set_or();
                    fSubtype[37260].eq(true);
                    fSubtype[37261].eq(true);
                    fSubtype[37262].eq(true);
                    fSubtype[37263].eq(true);
                    // Because the filter is OR'd, avail widens the result: groups that only have
                    // availability also pass.
                    if (avail) fSubtype[P_HAS_AVAILABILITY].eq(true);

                    // With the restriction, the filter becomes (empty AND user condition) AND
                    // fSubtype, so the OR of flags is kept as one unit. Without it, fSubtype is
                    // used alone.
                    if (_user.Userlevel != 0 && LicenseFactory.CheckLicense(License.LicenseName.theGuard_NetworkManager_Terminal_Server_Edition)) {
                        AttrCndFilter cond = Common.GetNode4UserCondition(_user.Id, _srv);
                        filter = filter.AND(cond);
                        filter = filter.AND(fSubtype);
                    }
                    else {
                        filter = fSubtype;
                    }

                    // Fetches id, 1330, 1538, 9631 and 1360. The 1360 value is needed only for the
                    // sort below.
                    afGetGroups = new AttrGetFilter(0, 1, 1330, 1538, 9631, 1360);

                    avGroups = ((SBNode)SB).getChildGroups(groupId, filter, afGetGroups);

                    // Returns early only when there is nothing at all to show. If a history node
                    // exists, the method goes on, so a root with no normal children still returns
                    // just that node.
                    if (avGroups.size() == 0 && historyNode == null) return new ExtendedTreeNode[0];

                    // Sorting by 1360 sets the display order; the history node is appended
                    // afterwards, so it is always last.
                    avGroups.sort(new ObjectPred(1360));

                    foreach (AttrObject group in avGroups) {
                        node = new ExtendedTreeNode();
                        node.Name = (string)group[1330];
                        node.Id = (int)group[1];
                        node.Parent = groupId;
                        node.Icon = (string)group[1538];
                        node.Root = new SbGroupFactory(_user).GetRootParentGroup(groupId);
                        // IsEditable comes from the root group, so every child of the same root
                        // shares the same editability.
                        node.IsEditable = Common.IsEditableGroup(node.Root);
                        lTreeNodes.Add(node);

                        pr.TimeStamp("tree node '" + node.Name + "' created");
                    }

                    // Only set when groupId is 0, so the history entry appears at the top level
                    // only.
                    if (historyNode != null) lTreeNodes.Add(historyNode);
                }
            }
            catch (Exception exc) {
                Log.Error("Exception", exc);
                throw;
            }

            // Copies the list into an array in list order; the order is already final here.
            int x = 0;
            arTreeNodes = new ExtendedTreeNode[lTreeNodes.Count];

            foreach (ExtendedTreeNode n in lTreeNodes) {
                arTreeNodes[x++] = n;
            }

            pr.End();

            return arTreeNodes;
        }

        /// <summary>
        /// Reads object type 8192 through get_objects(19, ...) with A_COUNTF on attributes 1, 16,
        /// 1330, 1540 and 36870. It sorts alphanumerically by 1330 and copies exactly those five
        /// attributes into new AttrObjects, so the returned vector holds no other attributes.
        /// </summary>
        internal AttrVector GetCMDBNodes() {
            Processing pr = new Processing("SbNodeFactory", "GetCMDBNodes", "Start", _user);
            AttrVector nodes = new AttrVector();
            AttrGetFilter Fg = new AttrGetFilter();
            Fg.ObjectType = 8192;
            Fg[1] = AGGR.A_COUNTF;
            Fg[16] = AGGR.A_COUNTF;
            Fg[1330] = AGGR.A_COUNTF;
            Fg[1540] = AGGR.A_COUNTF;
            Fg[36870] = AGGR.A_COUNTF;
            AttrCndFilter Fc = new AttrCndFilter();
            AttrVector v = ((SharedObjectBuffer)SOF).get_objects(19, Fg, Fc);
            v.sort(new ObjectPred(1330, PRED_TYPE._alphanumeric));

            // Each buffered element is copied rather than returned, so callers get objects
            // separate from the vector v.
            foreach (AttrObject element in v) {
                AttrObject node = new AttrObject();
                node[1] = element[1];
                node[16] = element[16];
                node[1330] = element[1330];
                node[1540] = element[1540];
                node[36870] = element[36870];

                nodes.push_back(node);

                pr.TimeStamp("Node: " + node[16]);
            }

            pr.End();
            return nodes;
        }

        /// <summary>
        /// Works in two steps. First it reads object type 8480 rows whose 1536 equals nodeId,
        /// fetching only the P_SUBTYPE subfield, and turns those values into a vector of subtype
        /// ids. Then it looks those ids up in the managed-object buffer and returns name (16), id
        /// (1) and icon (1538), sorted by 16. A node with no rows gives an empty list.
        /// </summary>
        public List<ExtendedTreeNode> GetMOTypes4Node(int nodeId) {
            List<ExtendedTreeNode> moTypes = new List<ExtendedTreeNode>();
            AttrGetFilter f = new AttrGetFilter(8480, new ValueType[] { });
            AttrCndFilter c = new AttrCndFilter();

            f[P_SUBTYPE] = AGGR.A_SUBFONLY;
            c[1536].eq(nodeId);
            // A_SUBFONLY fetches only the P_SUBTYPE value, and create_prop_vector collects it from
            // every row into one vector.
            AttrVector subtypes = _srv.get(f, c).create_prop_vector(P_SUBTYPE);
            subtypes.sort();

            SBClManagedObject sbMO = SBClManagedObject.connect(_srv);

            f = new AttrGetFilter(0, 1, 16, 1538);
            c = new AttrCndFilter();
            // The subtype ids from the first step become an id-membership condition on the
            // managed-object buffer.
            c[1].eq(subtypes);
            subtypes = ((SharedObjectBuffer)sbMO).get_objects(0, f, c);
            // The variable now holds managed-object records instead of ids; they are sorted by
            // attribute 16, which becomes Name.
            subtypes.sort(new ObjectPred(16));

            foreach (AttrObject subtype in subtypes) {
                ExtendedTreeNode moType = new ExtendedTreeNode();
                moType.Name = (string)subtype[16];
                moType.Id = (int)subtype[1];
                moType.Icon = (string)subtype[1538];
                moTypes.Add(moType);
            }

            return moTypes;
        }

        public List<ExtendedTreeNode> GetNodeByGroupid(int groupId) {
            // count 0 is passed on to GetNodesByGroup and then to get_objects, the same as in the
            // other count-less overloads.
            return GetNodeByGroupid(0, groupId);
        }

        public List<ExtendedTreeNode> GetBVNodesByGroup(int groupId) {
            return GetBVNodesByGroup(0, groupId);
        }

        /// <summary>
        /// Returns the nodes in groupId whose class (1537) is CL._BusinessView, sorted
        /// alphanumerically by 1330, with the per-user restriction when it applies. IsEditable,
        /// IsSiteNode and Status are not filled in here.
        /// </summary>
        public List<ExtendedTreeNode> GetBVNodesByGroup(int count, int groupId) {
            Processing pr = new Processing("SbNodeFactory", "GetBVNodesByGroup", "Start groupId: " + groupId, _user);
            List<ExtendedTreeNode> nodes = new List<ExtendedTreeNode>();
            SbGroupFactory sbgroup = new SbGroupFactory(_user);
            AttrVector vNodes = new AttrVector();

            AttrGetFilter f = new AttrGetFilter(0, 1, 36910, 1330, 1376, 36870, 9631, 1537, 4353);
            AttrCndFilter filter = new AttrCndFilter();

            if (_user.Userlevel != 0 && LicenseFactory.CheckLicense(License.LicenseName.theGuard_NetworkManager_Terminal_Server_Edition)) {
                AttrCndFilter cond = Common.GetNode4UserCondition(_user.Id, _srv);
                filter = filter.AND(cond);
            }

            // contains(groupId) on 36910 keeps nodes whose group list includes this group; the
            // class condition below is ANDed with it.
            filter[36910].contains(groupId);
            filter[1537].eq(CL._BusinessView);

            // count goes straight to get_objects; the single-argument overload passes 0.
            vNodes = ((SharedObjectBuffer)SOF).get_objects(count, f, filter);
            vNodes.sort(new ObjectPred(1330, PRED_TYPE._alphanumeric));

            foreach (AttrObject element in vNodes) {
                ExtendedTreeNode node = new ExtendedTreeNode();
                node.Name = (string)element[1330];
                node.Id = (int)element[1];
                node.Icon = (string)element[36870];
                node.Parent = groupId;
                // The root lookup runs for every node even though it depends only on groupId, so
                // every node gets the same Root.
                node.Root = sbgroup.GetRootParentGroup(groupId);
                nodes.Add(node);

                pr.TimeStamp("tree node '" + node.Name + "' added.");
            }

            pr.End();
            return nodes;
        }

        /// <summary>
        /// Lets GetNodesByGroup choose and sort the nodes, including its history-group and no-group
        /// handling, then turns each record into a tree node. IsSiteNode is true when 4353 is
        /// non-zero, AllowChildren is false only for the CL._Network class, and Status comes from
        /// 1541.
        /// </summary>
        public List<ExtendedTreeNode> GetNodeByGroupid(int count, int groupId) {
            Processing pr = new Processing("SbNodeFactory", "GetNodeByGroupid", "Start groupId: " + groupId, _user);
            List<ExtendedTreeNode> nodes = new List<ExtendedTreeNode>();
            SbGroupFactory sbgroup = new SbGroupFactory(_user);
            AttrVector vNodes = GetNodesByGroup(count, groupId);

            foreach (AttrObject element in vNodes) {
                ExtendedTreeNode node = new ExtendedTreeNode();
                node.Name = (string)element[1330];
                node.Id = (int)element[1];
                node.Icon = (string)element[36870];
                node.Parent = groupId;
                node.Root = sbgroup.GetRootParentGroup(groupId);
                node.IsEditable = Common.IsEditableGroup(node.Root);
                // The (int) unboxing requires 4353 to hold an int. A missing or differently typed
                // value makes the cast throw and ends the whole call.
                node.IsSiteNode = (int)element[4353] != 0 ? true : false;
                // Network-class nodes are leaves in the tree; every other class may be expanded.
                if ((CL)element[1537] == CL._Network) node.AllowChildren = false; else node.AllowChildren = true;
                node.Status = (int)element[1541];
                nodes.Add(node);

                pr.TimeStamp("tree node '" + node.Name + "' added.");
            }

            pr.End();
            return nodes;
        }

        public AttrVector GetNodesByGroup(int groupId) {
            return GetNodesByGroup(0, groupId);
        }

        /// <summary>
        /// Returns raw node records for groupId, sorted alphanumerically by 1330. Groups under the
        /// history root (root -4 but not -4 itself) are resolved through polls; every other group
        /// goes through 36910 membership, and int.MinValue selects nodes whose group size is 0.
        /// </summary>
        public AttrVector GetNodesByGroup(int count, int groupId) {
            SbGroupFactory sbgroup = new SbGroupFactory(_user);
            AttrVector vNodes = new AttrVector();

            // Non-short-circuit &: both sides are always evaluated. The result is the same as &&,
            // and GetRootParentGroup runs in every case.
            if (sbgroup.GetRootParentGroup(groupId) == -4 & groupId != -4) {
                // The node ids come from polls in this group. Any per-user restriction here is the
                // one applied inside GetHistoryGroupNodeIds.
                AttrVector ids = GetHistoryGroupNodeIds(groupId, _user);

                // When no poll points at a node, the empty vector is returned and no id-list query
                // is sent.
                if (ids.size() > 0) {
                    // Both branches fetch the same attribute list, including 1541 (read as Status
                    // by GetNodeByGroupid) and 8585.
                    AttrGetFilter fg = new AttrGetFilter(0, 1, 36910, 1330, 1376, 36870, 9631, 1537, 4353, 1541, 8585);
                    AttrCndFilter fCnd = new AttrCndFilter();
                    fCnd[1].eq(ids);
                    vNodes = ((SharedObjectBuffer)SOF).get_objects(count, fg, fCnd);
                    vNodes.sort(new ObjectPred(1330, PRED_TYPE._alphanumeric));
                }
            }
            else {
                AttrGetFilter fg = new AttrGetFilter(0, 1, 36910, 1330, 1376, 36870, 9631, 1537, 4353, 1541, 8585);
                AttrCndFilter fCnd = new AttrCndFilter();

                if (_user.Userlevel != 0 && LicenseFactory.CheckLicense(License.LicenseName.theGuard_NetworkManager_Terminal_Server_Edition)) {
                    AttrCndFilter cond = Common.GetNode4UserCondition(_user.Id, _srv);
                    fCnd = fCnd.AND(cond);
                }

                // int.MinValue is the "ungrouped" request: nodes with P_GROUP_SIZE 0 instead of
                // members of a group. Any other id, including 0, uses the membership test.
                if (groupId == int.MinValue) fCnd[P_GROUP_SIZE].eq(0);
                else fCnd[36910].contains(groupId);

                vNodes = ((SharedObjectBuffer)SOF).get_objects(count, fg, fCnd);
                vNodes.sort(new ObjectPred(1330, PRED_TYPE._alphanumeric));
            }

            return vNodes;
        }

        /// <summary>
        /// A paged listing. First it counts all matching nodes while fetching only id 1, then
        /// fetches up to count nodes through a case-insensitive sorted index, and sets more when a
        /// non-empty page is smaller than the total. For example, 120 matches with count 50 gives
        /// 50 nodes and more true; 30 matches with count 50 gives 30 nodes and more false.
        /// </summary>
        public List<ExtendedTreeNode> GetNodesByGroupid(int count, int groupId, out bool more) {
            Processing pr = new Processing("SbNodeFactory", "GetNodesByGroupid", "Start groupId: " + groupId, _user);
            AttrGetFilter f;
            // more starts false, so it stays false when nothing matches or the page holds
            // everything.
            more = false;

            int nosize;
            int size;

            List<ExtendedTreeNode> nodes = new List<ExtendedTreeNode>();
            SbGroupFactory sbgroup = new SbGroupFactory(_user);
            AttrCndFilter filter = new AttrCndFilter();

            if (_user.Userlevel != 0 && LicenseFactory.CheckLicense(License.LicenseName.theGuard_NetworkManager_Terminal_Server_Edition)) {
                AttrCndFilter cond = Common.GetNode4UserCondition(_user.Id, _srv);
                filter = filter.AND(cond);
            }

            if (groupId == int.MinValue) filter[P_GROUP_SIZE].eq(0);
            else filter[36910].contains(groupId);

            // This pass only counts: it fetches attribute 1 alone with count 0, and the vector is
            // then replaced by the real page.
            AttrVector vNodes = ((SharedObjectBuffer)SOF).get_objects(0, f = new AttrGetFilter(0, 1), filter);
            nosize = vNodes.size();

            if (nosize > 0) {
                // Sorting is done by an ascending, case-insensitive alphanumeric index on 1330
                // built over the filtered buffer, so the first count entries are the first ones in
                // name order, not an arbitrary subset.
                vNodes = ((SharedObjectBuffer)SOF).create_filter(filter).create_index(1330, SORT._asc, true, SCM._alphanumeric_nocase).get_objects(count, new AttrGetFilter(0, 1, 36910, 1330, 1376, 36870, 9631, 1537, 4353));
                size = vNodes.size();
                // size greater than 0 keeps more false when the page comes back empty even though
                // the count pass found nodes.
                if (size > 0 && size < nosize) more = true;

                foreach (AttrObject element in vNodes) {
                    ExtendedTreeNode node = new ExtendedTreeNode();
                    node.Name = (string)element[1330];
                    node.Id = (int)element[1];
                    node.Icon = (string)element[36870];
                    node.Parent = groupId;
                    node.Root = sbgroup.GetRootParentGroup(groupId);
                    node.IsEditable = Common.IsEditableGroup(node.Root);
                    node.IsSiteNode = (int)element[4353] != 0 ? true : false;
                    if ((CL)element[1537] == CL._Network) node.AllowChildren = false; else node.AllowChildren = true;
                    nodes.Add(node);

                    pr.TimeStamp("tree node '" + node.Name + "' added.");
                }
            }

            pr.End();
            return nodes;
        }

        /// <summary>
        /// Returns BaseTreeNode entries (id, 1330 name, 36870 icon) for the nodes in groupId,
        /// sorted alphanumerically. With includeSubgroups, members of any subgroup count too. With
        /// sync, SOF is synced first when it is not empty.
        /// </summary>
        public ArrayList GetNodeArrayByGroupId(int groupId, bool includeSubgroups, bool sync) {
            Processing pr = new Processing("SbNodeFactory", "GetNodeArrayByGroupId", "Start groupId: " + groupId, _user);
            ArrayList arr = new ArrayList();

            AttrGetFilter f = new AttrGetFilter(0, 36910, 1, 36870, 1330, 36914);
            AttrCndFilter cond = new AttrCndFilter();

            if (_user.Userlevel != 0 && LicenseFactory.CheckLicense(License.LicenseName.theGuard_NetworkManager_Terminal_Server_Edition)) {
                AttrCndFilter r = Common.GetNode4UserCondition(_user.Id, _srv);
                cond = cond.AND(r);
            }

            if (includeSubgroups) {
                // GetSubgroupIds does not include the group itself, so it is pushed onto the list;
                // the membership test then covers the whole subtree.
                AttrVector groups = new SbGroupFactory(_user).GetSubgroupIds(groupId);
                groups.push_back(groupId);
                cond[36910].contains(groups);
            }
            else cond[36910].contains(groupId);

            // Sync runs only when it was asked for and the buffer already holds objects.
            if (sync && !((SharedObjectBuffer)SOF).empty()) ((SharedObjectBuffer)SOF).sync();

            AttrVector v = ((SharedObjectBuffer)SOF).get_objects(0, f, cond);

            v.sort(new ObjectPred(1330, PRED_TYPE._alphanumeric));

            foreach (AttrObject element in v) {
                BaseTreeNode bnode = new BaseTreeNode((int)element[1], (string)element[1330], (string)element[36870]);

                arr.Add(bnode);
                pr.TimeStamp("tree node '" + bnode.Name + "' added.");
            }

            pr.End();
            return arr;
        }

        /// <summary>
        /// Builds a data view over SOF for the nodes in groupId, and optionally its subgroups, with
        /// columns Id, Icon, Name and IPAddress. Unlike GetUserNodesByGroupId, no per-user
        /// restriction is added.
        /// </summary>
        public SBDataViewE GetNodesByGroupId(int groupId, bool includeSubgroups) {
            Processing pr = new Processing("SbNodeFactory", "GetNodesByGroupId", "Start groupId: " + groupId, _user);
            SBDataViewE dview = null;
            AttrGetFilter f = new AttrGetFilter(0, 36910, 1, 36870, 1330, 37143);
            AttrCndFilter cond = new AttrCndFilter();

            if (includeSubgroups) {
                AttrVector groups = new SbGroupFactory(_user).GetSubgroupIds(groupId);
                groups.push_back(groupId);
                cond[36910].contains(groups);
            }
            else cond[36910].contains(groupId);

            // The condition is assigned to SOF itself and applied, so the view built next reads
            // through it, and SOF keeps this filter after the call returns.
            SOF.filter = cond;
            SOF.apply();

            dview = new SBDataViewE(SOF, f);
            dview.AddProp(1, "Id");
            dview.AddProp(36870, "Icon");
            dview.AddProp(1330, "Name");
            dview.AddProp(37144, "IPAddress");
            // CommitProps comes after all AddProp calls; the column order follows the AddProp
            // order.
            dview.CommitProps();

            pr.End();
            return dview;
        }

        /// <summary>
        /// Same as GetNodesByGroupId, with the per-user condition ANDed after the group condition.
        /// It is added after the group condition is built, so that condition is kept in the
        /// combined filter.
        /// </summary>
        public SBDataViewE GetUserNodesByGroupId(int groupId, bool includeSubgroups) {
            Processing pr = new Processing("SbNodeFactory", "GetUserNodesByGroupId", "Start groupId: " + groupId, _user);
            SBDataViewE dview = null;
            AttrGetFilter f = new AttrGetFilter(0, 36910, 1, 36870, 1330, 37143);
            AttrCndFilter cond = new AttrCndFilter();

            if (includeSubgroups) {
                AttrVector groups = new SbGroupFactory(_user).GetSubgroupIds(groupId);
                groups.push_back(groupId);
                cond[36910].contains(groups);
            }
            else cond[36910].contains(groupId);

            if (_user.Userlevel != 0 && LicenseFactory.CheckLicense(License.LicenseName.theGuard_NetworkManager_Terminal_Server_Edition)) {
                AttrCndFilter r = Common.GetNode4UserCondition(_user.Id, _srv);
                cond = cond.AND(r);
            }

            SOF.filter = cond;
            SOF.apply();

            dview = new SBDataViewE(SOF, f);
            dview.AddProp(1, "Id");
            dview.AddProp(36870, "Icon");
            dview.AddProp(1330, "Name");
            dview.AddProp(37144, "IPAddress");
            dview.CommitProps();

            pr.End();
            return dview;
        }

        /// <summary>
        /// Always includes subgroups of groupId. It also keeps only nodes that own at least one
        /// poll matching the MO-group tree (37268, when moGroupId is not 0) and the poll-group tree
        /// (37204, when pollGroupId is not 0). With both set to 0, every poll counts, so any node
        /// that has a poll qualifies.
        /// </summary>
        public SBDataViewE GetUserNodesByGroupId(int groupId, int moGroupId, int pollGroupId) {
            Processing pr = new Processing("SbNodeFactory", "GetUserNodesByGroupId", "Start groupId: " + groupId, _user);
            SBDataViewE dview = null;
            AttrGetFilter f = new AttrGetFilter(0, 36910, 1, 36870, 1330, 37143);
            SbGroupFactory sbgroup = new SbGroupFactory(_user);
            AttrCndFilter fCnd;
            AttrVector grpSub;
            grpSub = sbgroup.GetSubgroupIds(groupId);
            grpSub.push_back(groupId);
            fCnd = new AttrCndFilter();
            fCnd[36910].contains(grpSub);

            SBPoll sbpoll = SBPoll.connect(_srv);
            AttrGetFilter fPoll = new AttrGetFilter(0, 1536);
            AttrCndFilter ff = new AttrCndFilter();
            // Each optional tree is the group plus its subgroups, the same way as for groupId.
            if (moGroupId != 0) {
                AttrVector moGroups = sbgroup.GetSubgroupIds(moGroupId);
                moGroups.push_back(moGroupId);
                ff[37268].contains(moGroups);
            }
            if (pollGroupId != 0) {
                AttrVector pollGroups = sbgroup.GetSubgroupIds(pollGroupId);
                pollGroups.push_back(pollGroupId);
                ff[37204].contains(pollGroups);
            }
            AttrVector v = ((SharedObjectBuffer)sbpoll).get_objects(fPoll, ff);
            // create_prop_vector turns the poll records into their 1536 node ids. Several polls
            // can share a node, so the ids are sorted and then unique'd to leave each id once.
            v = v.create_prop_vector(1536);
            v.sort();
            v.unique();

            // The node-id list is ANDed with the group-membership condition already in fCnd, so a
            // node must pass both.
            fCnd[1].eq(v);
            

            if (_user.Userlevel != 0 && LicenseFactory.CheckLicense(License.LicenseName.theGuard_NetworkManager_Terminal_Server_Edition)) {
                AttrCndFilter r = Common.GetNode4UserCondition(_user.Id, _srv);
                fCnd = fCnd.AND(r);
            }

            SOF.filter = fCnd;
            SOF.apply();

            dview = new SBDataViewE(SOF, f);
            dview.AddProp(1, "Id");
            dview.AddProp(36870, "Icon");
            dview.AddProp(1330, "Name");
            dview.AddProp(37144, "IPAddress");
            dview.CommitProps();

            pr.End();
            return dview;
        }

        /// <summary>
        /// Returns the distinct node ids (1536) of polls whose 37277 is above 0. groupId 0 or -4
        /// means no group condition; any other id keeps polls whose 36910 contains it. The user
        /// argument only labels the Processing entry; the per-user restriction uses _user.
        /// </summary>
        public AttrVector GetHistoryGroupNodeIds(int groupId, User user) {
            Processing pr = new Processing("SbNodeFactory", "GetHistoryGroupNodeIds", "Start groupId:" + groupId, user);
            AttrVector idvector = new AttrVector();

            SBPoll sbpoll = SBPoll.connect(_srv);
            AttrGetFilter f = new AttrGetFilter(0, 1536);
            AttrCndFilter fc = new AttrCndFilter();
            fc[37277].gt(0);
            if (groupId != 0 && groupId != -4) {
                fc[36910].contains(groupId);
            }
            if (_user.Userlevel != 0 && LicenseFactory.CheckLicense(License.LicenseName.theGuard_NetworkManager_Terminal_Server_Edition)) {
                AttrCndFilter r = Common.GetNode4UserCondition(_user.Id, _srv);
                fc = fc.AND(r);
            }

            AttrVector v = ((SharedObjectBuffer)sbpoll).get_objects(f, fc);

            foreach (AttrObject poll in v) {
                int i = (int)poll[1536];
                // Contains keeps each node id once, in the order the polls are first seen. Each
                // check is a linear scan of idvector.
                if (!idvector.Contains(i)) idvector.Add(i);
            }

            pr.End();
            return idvector;
        }

        /// <summary>
        /// Runs the same poll query as GetHistoryGroupNodeIds but only reports whether any poll
        /// matched, without collecting ids.
        /// </summary>
        public bool HasHistoryGroupNodes(int groupId, User user) {
            Processing pr = new Processing("SbNodeFactory", "HasHistoryGroupNodes", "Start groupId:" + groupId, user);
            SBPoll sbpoll = SBPoll.connect(_srv);
            AttrGetFilter f = new AttrGetFilter(0, 1536);
            AttrCndFilter fc = new AttrCndFilter();
            fc[37277].gt(0);
            if (groupId != 0 && groupId != -4) {
                fc[36910].contains(groupId);
            }
            if (_user.Userlevel != 0 && LicenseFactory.CheckLicense(License.LicenseName.theGuard_NetworkManager_Terminal_Server_Edition)) {
                AttrCndFilter r = Common.GetNode4UserCondition(_user.Id, _srv);
                fc = fc.AND(r);
            }
            AttrVector v = ((SharedObjectBuffer)sbpoll).get_objects(f, fc);


            pr.End();
            return v.Count > 0;
        }


        /// <summary>
        /// Collects every group id listed in attribute 37204 of the matching polls, each id once.
        /// groupId 0 or -4 applies no group condition; GetChildGroupsWithPerformance uses this to
        /// fill the -4 node.
        /// </summary>
        private AttrVector GetHistoryGroupIds(int groupId, User user) {
            Processing pr = new Processing("SbNodeFactory", "GetHistoryGroupIds", "Start groupId:" + groupId, user);
            AttrVector idvector = new AttrVector();

            SBPoll sbpoll = SBPoll.connect(_srv);
            AttrGetFilter f = new AttrGetFilter(0, 37204);
            AttrCndFilter fc = new AttrCndFilter();
            fc[37277].gt(0);
            if (groupId != 0 && groupId != -4)
                fc[36910].contains(groupId);
            if (_user.Userlevel != 0 && LicenseFactory.CheckLicense(License.LicenseName.theGuard_NetworkManager_Terminal_Server_Edition)) {
                AttrCndFilter r = Common.GetNode4UserCondition(_user.Id, _srv);
                fc = fc.AND(r);
            }

            AttrVector v = ((SharedObjectBuffer)sbpoll).get_objects(f, fc);

            foreach (AttrObject poll in v) {
                // 37204 holds a vector of group ids per poll; the inner loop unboxes each entry as
                // an int.
                AttrVector groups = (AttrVector)poll[37204];
                foreach (int groupid in groups) {
                    if (!idvector.Contains(groupid)) idvector.Add(groupid);
                }
            }
            pr.End();
            return idvector;
        }

        public List<ExtendedTreeNode> GetAvailNodesByGroupId(int groupId) {
            // Passes avail true, so nodes with the availability flag also qualify.
            return GetPerfNodesByGroup(groupId, true);
        }

        public List<ExtendedTreeNode> GetPerfNodesByGroupId(int groupId) {
            return GetPerfNodesByGroup(groupId, false);
        }
        public List<ExtendedTreeNode> GetPerfNodesByGroupId(int groupId, bool avail) {
            return GetPerfNodesByGroup(groupId, avail);
        }

        /// <summary>
        /// Lists nodes whose P_GROUP_SIZE is 0, sorted alphanumerically by 1330. Each one becomes a
        /// tree node under the given parent with name, id and icon. Root and IsEditable are left
        /// unset.
        /// </summary>
        public ExtendedTreeNode[] GetNodesWithoutGroups(int parent) {
            Processing pr = new Processing("SbNodeFactory", "GetNodesWithoutGroups", "Start parent:" + parent, _user);
            ExtendedTreeNode[] nodes;

            AttrGetFilter f = new AttrGetFilter(8192, 1, 36870, 1330, 1376, 37250); /*P_GROUP_SIZE */
            AttrCndFilter fCnd = new AttrCndFilter();
            fCnd[37250].eq(0); /* P_GROUP_SIZE */
            // Only the condition is passed here, so the attribute list in f does not decide what
            // is fetched.
            AttrVector avNodes = ((SharedObjectBuffer)SOF).get_objects(0, fCnd);
            avNodes.sort(new ObjectPred(1330, PRED_TYPE._alphanumeric));

            nodes = new ExtendedTreeNode[avNodes.Count];
            int x = 0;

            foreach (AttrObject node in avNodes) {
                ExtendedTreeNode treeNode = new ExtendedTreeNode();
                treeNode.Name = (string)node[1330];
                treeNode.Id = (int)node[1];
                treeNode.Parent = parent;
                treeNode.Icon = (string)node[36870];

                nodes[x++] = treeNode;

                pr.TimeStamp("tree node '" + treeNode.Name + "' added.");
            }

            pr.End();

            return nodes;
        }

        /// <summary>
        /// Returns nodes in groupId that have any of the four performance flags set, or
        /// availability when avail is true, sorted by 1330. Each tree node's Id is the id of the
        /// node's group-link entry for this group (from the 1376 vector), and Value holds the node
        /// id itself.
        /// </summary>
        private List<ExtendedTreeNode> GetPerfNodesByGroup(int groupId, bool avail) {
            Processing pr = new Processing("SbNodeFactory", "GetPerfNodesByGroup", "Start", _user);
            List<ExtendedTreeNode> nodes = new List<ExtendedTreeNode>();

            AttrGetFilter f = new AttrGetFilter(0, 1, 36910, 37246, 1541, 37260, 1330, 1376, 36870, 37263, 37261, 37262, 9631);
            AttrCndFilter c, subCnd = new AttrCndFilter(), groupCnd = new AttrCndFilter();
            subCnd[37263].eq(true);
            subCnd[37261].eq(true);
            subCnd[37262].eq(true);
            subCnd[37260].eq(true);
            if (avail) subCnd[37246].eq(true);
            // The flags are alternatives within subCnd, and group membership is kept in a separate
            // filter, so the AND below forms (any flag) AND (in group) rather than folding
            // membership into the OR.
            subCnd.set_or();
            groupCnd[36910].contains(groupId);
            c = subCnd.AND(groupCnd);

            if (_user.Userlevel != 0 && LicenseFactory.CheckLicense(License.LicenseName.theGuard_NetworkManager_Terminal_Server_Edition)) {
                AttrCndFilter r = Common.GetNode4UserCondition(_user.Id, _srv);
                c = c.AND(r);
            }

            pr.TimeStamp("Before get objects");

            AttrVector vNodes = ((SharedObjectBuffer)SOF).get_objects(f, c);

            pr.TimeStamp("After get objects. Objects: " + vNodes.Count);

            vNodes.sort(new ObjectPred(1330, PRED_TYPE._alphanumeric));
            foreach (AttrObject node in vNodes) {
                ExtendedTreeNode treeNode = new ExtendedTreeNode();
                treeNode.Name = (string)node[1330];
                // Scans the node's 1376 entries for the one whose 1376 equals groupId and takes
                // its id 1. If no entry matches, Id keeps its default value.
                foreach (AttrObject gnode in (AttrVector)node[1376]) {
                    if ((int)gnode[1376] == groupId) {
                        treeNode.Id = (int)gnode[1];
                        break;
                    }
                }

                // Value carries the real node id because Id has been set to the group-link id.
                treeNode.Value = (int)node[1];
                treeNode.Icon = (string)node[36870];
                treeNode.Parent = groupId;
                treeNode.Root = new SbGroupFactory(_user).GetRootParentGroup(groupId);
                treeNode.IsEditable = Common.IsEditableGroup(treeNode.Root);
                // Status comes from 1541, which is in the fetch list; the cast needs an int there.
                treeNode.Status = (int)node[1541];

                nodes.Add(treeNode);
            }

            pr.End();
            return nodes;
        }

        /// <summary>
        /// Returns the nodes that are not in groupId or any of its direct children, restricted per
        /// user. When the group's 9631 value is -110, only business-view nodes are returned. With
        /// sync, SOF is synced first when it is not empty.
        /// </summary>
        public ArrayList GetUnassignedNodes(User user, int groupId, bool sync) {
            Processing pr = new Processing("SbNodeFactory", "GetUnassignedNodes(User user, int groupId)", "Start", user);
            ArrayList arr = new ArrayList();

            AttrCndFilter cnd = new AttrCndFilter();

            if (_user.Userlevel != 0 && LicenseFactory.CheckLicense(License.LicenseName.theGuard_NetworkManager_Terminal_Server_Edition)) {
                AttrCndFilter c = Common.GetNode4UserCondition(_user.Id, _srv);
                cnd = cnd.AND(c);
            }

            SBGroup sbgroup = SBGroup.connect(_srv);
            AttrGetFilter f = new AttrGetFilter(0, 9631);
            // Reads 9631 of the group itself; the next line unboxes it, so the group must exist
            // and carry that attribute.
            AttrObject n = ((SharedObjectBuffer)sbgroup).get_object(groupId, f);
            int gType = (int)n[9631];

            // getChildIds plus the group itself gives the set of groups whose members are
            // excluded.
            AttrVector childGroups = sbgroup.getChildIds(groupId);
            childGroups.push_back(groupId);
            AttrCndFilter c2 = new AttrCndFilter();
            c2[36910].contains(childGroups);
            // set_not negates c2, so a node is kept only when its 36910 membership test against
            // these groups fails.
            c2.set_not();
            cnd = cnd.AND(c2);

            // -110 is compared as given; the class condition is only added in that case.
            if (gType == -110) cnd[1537].eq(CL._BusinessView);

            f = new AttrGetFilter(0, 1, 36870, 1330, 36910);
            if (sync && !((SharedObjectBuffer)SOF).empty()) ((SharedObjectBuffer)SOF).sync();
            AttrVector v = ((SharedObjectBuffer)SOF).get_objects(f, cnd);
            foreach (AttrObject element in v) {
                BaseTreeNode bNode = new BaseTreeNode((int)element[1], (string)element[1330], (string)element[36870]);
                arr.Add(bNode);
            }

            pr.End();
            return arr;
        }

        /// <summary>
        /// For every group (only those whose 9631 equals rootGroupId when it is not 0), finds nodes
        /// in that group whose 1330 matches the wildcard pattern and adds a row. Ids holds the
        /// ancestor ids in reverse, then the group id, then the node id, joined by commas. Node
        /// holds the name. Groups holds 36909, then "/", then the group name.
        /// </summary>
        public DataSet GetPath4NodeAsDS(string nodeName, int rootGroupId) {
            Processing pr = new Processing("SbNodeFactory", "GetPath4NodeAsDS", "Start", _user);

            DataSet nodeDS = new DataSet("NodesDS");
            DataTable nodeTable = new DataTable("Nodes");

            nodeDS.Tables.Add(nodeTable);

            DataColumn col = new DataColumn("Ids");
            nodeTable.Columns.Add(col);

            col = new DataColumn("Node");
            nodeTable.Columns.Add(col);

            col = new DataColumn("Groups");
            nodeTable.Columns.Add(col);

            SBNode sbNode = SBNode.connect(_srv);
            AttrGetFilter f = new AttrGetFilter(0, 1330, 36910, 37250);  /*P_GROUP_SIZE */
            AttrCndFilter fCnd = new AttrCndFilter();

            if (_user.Userlevel != 0 && LicenseFactory.CheckLicense(License.LicenseName.theGuard_NetworkManager_Terminal_Server_Edition)) {
                AttrCndFilter c = Common.GetNode4UserCondition(_user.Id, _srv);
                fCnd = fCnd.AND(c);
            }

            SBGroup sbGroup = SBGroup.connect(_srv);
            AttrGetFilter f2 = new AttrGetFilter(0, 1, 1330, 36909, 36908);
            AttrCndFilter fCnd2 = new AttrCndFilter();
            if (rootGroupId != 0)
                fCnd2[9631].eq(rootGroupId);
            AttrVector Allgroups = ((SharedObjectBuffer)sbGroup).get_objects(f2, fCnd2);

            // The pattern is wrapped only when it has no * or ? anywhere. For example, "abc"
            // becomes "*abc*", while "ab*c" is left unchanged and must match as written.
            if (!nodeName.Contains("*") && !nodeName.Contains("?"))
                nodeName = "*" + nodeName + "*";

            foreach (AttrObject groups2 in Allgroups) {
                AttrVector parentgroups = (AttrVector)groups2[36908];
                string a = "";
                int size = parentgroups.size();
                if (parentgroups.size() > 0) {
                    // The loop walks 36908 from last to first. For example, [7, 3] gives "3,7,",
                    // then the group id 12 adds "12,", and node 45 gives the Ids value
                    // "3,7,12,45".
                    for (int i = size - 1; i >= 0; i--)
                        a = a + parentgroups[i].ToString() + ",";
                }
                a = a + groups2[1] + ",";
                
                // fCnd is shared across iterations. These three conditions are assigned on every
                // pass, with 36910 using the current group's id; the per-user condition ANDed in
                // earlier stays in place.
                fCnd[37250].gt(0);
                fCnd[1330].plch_match(nodeName);
                fCnd[36910].contains(groups2[1]);
                AttrVector v = ((SharedObjectBuffer)sbNode).get_objects(f, fCnd);
                
                foreach (AttrObject node in v) {
                    string id = a + node[1].ToString();
                    string groups = (string)groups2[36909];
                    string gp = "";
                    // When 36909 is empty, Groups is just the group name, with no leading "/".
                    if (groups.Length > 0)
                        gp = groups + "/";
                    gp = gp + groups2[1330];
                    nodeTable.Rows.Add(new string[] { id, (string)node[1330], gp });
                }
            }
            pr.End();
            return nodeDS;
        }

        /// <summary>
        /// Same as the name version, but matches on id 1 equal to nodeId, so it yields one row for
        /// each group, inside the root filter, that contains the node.
        /// </summary>
        public DataSet GetPath4NodeAsDS(int nodeId, int rootGroupId) {
            Processing pr = new Processing("SbNodeFactory", "GetPath4NodeAsDS", "Start", _user);

            DataSet nodeDS = new DataSet("NodesDS");
            DataTable nodeTable = new DataTable("Nodes");

            nodeDS.Tables.Add(nodeTable);

            DataColumn col = new DataColumn("Ids");
            nodeTable.Columns.Add(col);

            col = new DataColumn("Node");
            nodeTable.Columns.Add(col);

            col = new DataColumn("Groups");
            nodeTable.Columns.Add(col);

            SBNode sbNode = SBNode.connect(_srv);
            AttrGetFilter f = new AttrGetFilter(0, 1330, 36910, 37250);  /*P_GROUP_SIZE */
            AttrCndFilter fCnd = new AttrCndFilter();

            if (_user.Userlevel != 0 && LicenseFactory.CheckLicense(License.LicenseName.theGuard_NetworkManager_Terminal_Server_Edition)) {
                AttrCndFilter c = Common.GetNode4UserCondition(_user.Id, _srv);
                fCnd = fCnd.AND(c);
            }

            SBGroup sbGroup = SBGroup.connect(_srv);
            AttrGetFilter f2 = new AttrGetFilter(0, 1, 1330, 36909, 36908);
            AttrCndFilter fCnd2 = new AttrCndFilter();
            if (rootGroupId != 0)
                fCnd2[9631].eq(rootGroupId);
            AttrVector Allgroups = ((SharedObjectBuffer)sbGroup).get_objects(f2, fCnd2);

            
            foreach (AttrObject groups2 in Allgroups) {
                AttrVector parentgroups = (AttrVector)groups2[36908];
                string a = "";
                int size = parentgroups.size();
                if (parentgroups.size() > 0) {
                    for (int i = size - 1; i >= 0; i--)
                        a = a + parentgroups[i].ToString() + ",";
                }
                a = a + groups2[1] + ",";

                fCnd[37250].gt(0);
                fCnd[1].eq(nodeId);
                fCnd[36910].contains(groups2[1]);
                AttrVector v = ((SharedObjectBuffer)sbNode).get_objects(f, fCnd);

                foreach (AttrObject node in v) {
                    string id = a + node[1].ToString();
                    string groups = (string)groups2[36909];
                    string gp = "";
                    if (groups.Length > 0)
                        gp = groups + "/";
                    gp = gp + groups2[1330];
                    nodeTable.Rows.Add(new string[] { id, (string)node[1330], gp });
                }
            }
            pr.End();
            return nodeDS;
        }

        /// <summary>
        /// Returns only the Groups path text (36909 + "/" + group name) for each group holding a
        /// matching node. The wildcard rule here is per end: "ab" becomes "*ab*", "ab?" becomes
        /// "*ab?", and "*ab" becomes "*ab*".
        /// </summary>
        public List<string> GetPath4NodeAsArray(string nodeName, int rootGroupId) {
            Processing pr = new Processing("SbNodeFactory", "GetPath4NodeAsArray", "Start", _user);

            List<string> sa = new List<string>();

            SBNode sbNode = SBNode.connect(_srv);
            AttrGetFilter f = new AttrGetFilter(0, 1330, 36910, 37250);  /*P_GROUP_SIZE */
            AttrCndFilter fCnd = new AttrCndFilter();

            if (_user.Userlevel != 0 && LicenseFactory.CheckLicense(License.LicenseName.theGuard_NetworkManager_Terminal_Server_Edition)) {
                AttrCndFilter c = Common.GetNode4UserCondition(_user.Id, _srv);
                fCnd = fCnd.AND(c);
            }

            SBGroup sbGroup = SBGroup.connect(_srv);
            AttrGetFilter f2 = new AttrGetFilter(0, 1, 1330, 36909, 36908);
            AttrCndFilter fCnd2 = new AttrCndFilter();
            if (rootGroupId != 0)
                fCnd2[9631].eq(rootGroupId);
            AttrVector Allgroups = ((SharedObjectBuffer)sbGroup).get_objects(f2, fCnd2);

            // Unlike the DataSet version, a * or ? in the middle does not stop the wrapping.
            if (!nodeName.StartsWith("*") && !nodeName.StartsWith("?"))
                nodeName = "*" + nodeName;
            if (!nodeName.EndsWith("*") && !nodeName.EndsWith("?"))
                nodeName = nodeName + "*";

            foreach (AttrObject groups in Allgroups) {
                AttrVector parentgroups = (AttrVector)groups[36908];
                string a = "";
                int size = parentgroups.size();
                if (parentgroups.size() > 0) {
                    for (int i = size - 1; i >= 0; i--)
                        a = a + parentgroups[i].ToString() + ",";
                }
                a = a + groups[1] + ",";

                fCnd[37250].gt(0);
                fCnd[1330].plch_match(nodeName);
                fCnd[36910].contains(groups[1]);
                AttrVector v = ((SharedObjectBuffer)sbNode).get_objects(f, fCnd);

                foreach (AttrObject node in v) {
                    string id = a + node[1];
                    string groupsname = (string)groups[36909];
                    string gp = "";
                    if (groupsname.Length > 0)
                        gp = groupsname + "/";
                    gp = gp + groups[1330];
                    sa.Add(gp);
                }
            }
            pr.End();
            return sa;
        }

        /// <summary>
        /// Path strings of every group, inside the root filter when rootGroupId is not 0, that
        /// contains nodeId, one entry per group. It queries through SB rather than a fresh SBNode
        /// connection.
        /// </summary>
        public List<string> GetPath4NodeAsArray(int nodeId, int rootGroupId) {
            Processing pr = new Processing("SbNodeFactory", "GetPath4NodeAsArray", "Start", _user);

            List<string> sa = new List<string>();

            AttrGetFilter f = new AttrGetFilter(0, 1330, 36910, 37250);  /*P_GROUP_SIZE */
            AttrCndFilter fCnd = new AttrCndFilter();

            if (_user.Userlevel != 0 && LicenseFactory.CheckLicense(License.LicenseName.theGuard_NetworkManager_Terminal_Server_Edition)) {
                AttrCndFilter c = Common.GetNode4UserCondition(_user.Id, _srv);
                fCnd = fCnd.AND(c);
            }

            SBGroup sbGroup = SBGroup.connect(_srv);
            AttrGetFilter f2 = new AttrGetFilter(0, 1, 1330, 36909, 36908);
            AttrCndFilter fCnd2 = new AttrCndFilter();
            if (rootGroupId != 0)
                fCnd2[9631].eq(rootGroupId);
            AttrVector Allgroups = ((SharedObjectBuffer)sbGroup).get_objects(f2, fCnd2);

            foreach (AttrObject groups in Allgroups) {

                fCnd[37250].gt(0);
                fCnd[1].eq(nodeId);
                fCnd[36910].contains(groups[1]);
                AttrVector v = SB.get_objects(f, fCnd);

                foreach (AttrObject node in v) {
                    string groupsname = (string)groups[36909];
                    string gp = "";
                    if (groupsname.Length > 0)
                        gp = groupsname + "/";
                    gp = gp + groups[1330];
                    sa.Add(gp);
                }
            }
            pr.End();
            return sa;
        }

        public List<List<BaseTreeNode>> GetPathes4Node(int nodeId) {
            return GetPathes4Node(nodeId, 0);
        }

        /// <summary>
        /// Reads the node's group list (36910) and returns one path per group, keeping only groups
        /// whose 9631 equals rootGroupId when it is not 0. Each path starts with the group itself,
        /// followed by its ancestors from 36908. An unknown node id gives an empty list.
        /// </summary>
        public List<List<BaseTreeNode>> GetPathes4Node(int nodeId, int rootGroupId) {
            Processing pr = new Processing("SbNodeFactory", "GetPathes4Node", "Start", _user);

            List<List<BaseTreeNode>> lPathes = new List<List<BaseTreeNode>>();

            AttrGetFilter f = new AttrGetFilter(0, 1330, 36910, 37250);  /*P_GROUP_SIZE */
            AttrObject n = SB.get_object(nodeId, f);
            if (n != null) {
                SBGroup sbGroup = SBGroup.connect(_srv);
                AttrGetFilter f2 = new AttrGetFilter(0, 1, 1330, 36908, 1538);
                AttrCndFilter fCnd2 = new AttrCndFilter();
                // eq with the node's 36910 vector selects the groups the node belongs to.
                fCnd2[1].eq(n[36910]);
                if (rootGroupId != 0) fCnd2[9631].eq(rootGroupId);
                AttrVector Allgroups = ((SharedObjectBuffer)sbGroup).get_objects(f2, fCnd2);

                foreach (AttrObject group in Allgroups) {
                    // The capacity is only a size hint; paths grow with their ancestor count.
                    List<BaseTreeNode> lPath = new List<BaseTreeNode>(Allgroups.Count);
                    BaseTreeNode bnode = new BaseTreeNode((int)group[1], (string)group[1330], (string)group[1538]);
                    lPath.Add(bnode);

                    fCnd2 = new AttrCndFilter();
                    fCnd2[1].eq(group[36908]);
                    AttrVector av = ((SharedObjectBuffer)sbGroup).get_objects(f2, fCnd2);
                    // Ancestors are ordered by ascending numeric id; sorting is skipped for zero
                    // or one entry.
                    if (av.Count > 1) av.sort(new ObjectPred(1, PRED_TYPE._numeric));

                    foreach (AttrObject g in av) {
                        bnode = new BaseTreeNode((int)g[1], (string)g[1330], (string)g[1538]);
                        lPath.Add(bnode);
                    }
                    lPathes.Add(lPath);
                }

                pr.End();
            }

            return lPathes;
        }

        /// <summary>
        /// Returns the 36870 icon of the node, or an empty string when get_object yields null.
        /// </summary>
        public string GetNodeEffIcon(int nodeId) {
            string icon = "";

            AttrGetFilter f = new AttrGetFilter(0, 1, 36870);
            AttrObject node = ((SharedObjectBuffer)SOF).get_object(nodeId, f);
            if (node != null) icon = (string)node[36870];

            return icon;
        }

        /// <summary>
        /// Wraps the name in * on each end that has no wildcard yet, matches it against 1330, and
        /// returns id, name and icon entries sorted by 1330.
        /// </summary>
        public List<BaseTreeNode> GetNodesByName(string name) {
            List<BaseTreeNode> lNodes = new List<BaseTreeNode>();
            if (!name.StartsWith("?") && !name.StartsWith("*")) name = "*" + name;
            if (!name.EndsWith("?") && !name.EndsWith("*")) name = name + "*";
            AttrGetFilter f = new AttrGetFilter(1, 1330, 36870);
            AttrCndFilter c = new AttrCndFilter();
            c[1330].plch_match(name);

            AttrVector av = ((SharedObjectBuffer)SOF).get_objects(f, c);

            av.sort(new ObjectPred(1330));

            foreach (AttrObject o in av) {
                BaseTreeNode node = new BaseTreeNode((int)o[1], (string)o[1330], (string)o[36870]);
                lNodes.Add(node);
            }

            return lNodes;
        }

        /// <summary>
        /// Returns the number of nodes whose 16 equals name exactly and whose 4 is false, not a
        /// node id. 0 means there is none; 2 means two share the name.
        /// </summary>
        public int GetNodeByName(string name) {
            AttrGetFilter GetFilter = new AttrGetFilter(1);
            AttrCndFilter CondFilter = new AttrCndFilter();
            CondFilter[16].eq(name);
            CondFilter[4].eq(false);
            AttrVector v = ((SharedObjectBuffer)SOF).get_objects(GetFilter, CondFilter);
            int size = v.size();
            return size;
        }

        /// <summary>
        /// Builds an 8192 object with a new Guid in 1, the name in 16, the class in 1537, invtype
        /// in 8777 and NDS._Manual in 1731, and queues it on trans. It only exists once the caller
        /// commits the transaction, and the returned object is the one that was queued.
        /// </summary>
        public AttrObject InsertNode(string name, int nodeclass, string invtype, Transaction trans) {
            AttrObject newnode = new AttrObject();
            newnode.ObjectType = 8192;
            newnode[1] = Guid.NewGuid();
            newnode[16] = name;
            newnode[1537] = nodeclass;
            newnode[8777] = invtype;
            newnode[1731] = NDS._Manual;
            trans.create(newnode);
            return newnode;
        }

        /// <summary>
        /// Loads only 1 and 16 of the node. It queues a set on trans only when name is not empty
        /// and differs from 16, so "" or an unchanged name writes nothing. The loaded object is
        /// returned either way.
        /// </summary>
        public AttrObject EditNode(int nodeid, string name, Transaction trans) {
            SBNode nodesb = SBNode.connect(_srv);

            AttrGetFilter getFilter = new AttrGetFilter(1, 16);
            AttrObject node = new AttrObject();
            node = ((SharedObjectBuffer)nodesb).get_object(nodeid, getFilter);

            if (name != "") {
                // Comparing first avoids queuing a write when the name is unchanged.
                if ((string)node[16] != name) {
                    node[16] = name;
                    trans.set(node);
                }
            }
            return node;
        }

        /// <summary>
        /// For every group whose 9631 equals root, finds nodeid if it is a member (group size above
        /// 0) and calls MoveGroup for each group other than dest. ret ends up as the result of the
        /// last MoveGroup call, or 0 when none ran.
        /// </summary>
        public int MoveNodeToGroup(int nodeid, int root, int dest, Transaction trans) {

            int ret = 0;

            SBGroup sbgroup = SBGroup.connect(_srv);

            AttrCndFilter fgetCond = new AttrCndFilter();
            AttrGetFilter fgroup = new AttrGetFilter(1, 36910, 37250);  /*P_GROUP_SIZE */
            AttrGetFilter fgetGroup = new AttrGetFilter(1, 9631, 36908, 36909);
            AttrCndFilter fgetCondGroup = new AttrCndFilter();
            fgetCondGroup[9631].eq(root);

            AttrVector Allgroups = ((SharedObjectBuffer)sbgroup).get_objects(fgetGroup, fgetCondGroup);
            AttrVector newgroups;

            foreach (AttrObject groups in Allgroups) {
                // fgetCond is reused across groups, with 36910 assigned the current group's id on
                // each pass.
                fgetCond[37250].gt(0);
                fgetCond[1].eq(nodeid);
                fgetCond[36910].contains(groups[1]);
                newgroups = ((SharedObjectBuffer)SOF).get_objects(fgroup, fgetCond);
                foreach (AttrObject newgroup in newgroups) {
                    if ((int)groups[1] != dest) {
                        ret = MoveGroup((int)newgroup[1], (int)groups[1], dest);
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// Queues an 8256 link record with 1376 set to the group, 1593 set to the node Guid and
        /// 1594 set to 0. group 0 means no link is created. It returns 0 in every case.
        /// </summary>
        public int CreateNodeGroup(Guid nodeguid, int group, Transaction trans) {
            if (group != 0) {
                AttrObject newnodegroup = new AttrObject();
                newnodegroup.ObjectType = 8256;
                newnodegroup[1376] = group;
                newnodegroup[1593] = nodeguid;
                newnodegroup[1594] = 0;
                trans.create(newnodegroup);
            }
            return 0;
        }

        /// <summary>
        /// Same link record as the Guid overload, with the integer node id in 1593.
        /// </summary>
        public int CreateNodeGroup(int nodeid, int group, Transaction trans) {
            if (group != 0) {
                AttrObject newnodegroup = new AttrObject();
                newnodegroup.ObjectType = 8256;
                newnodegroup[1376] = group;
                newnodegroup[1593] = nodeid;
                newnodegroup[1594] = 0;
                trans.create(newnodegroup);
            }
            return 0;
        }

        /// <summary>
        /// If the node is not yet a child of group, its links under maingroup are queued for
        /// deletion and a link to group is created; with group 0 nothing is created, so the node is
        /// only unlinked. If the node is already in group, it is only unlinked when group is 0. It
        /// returns 0 in every case.
        /// </summary>
        public int EditNodegroup(int nodeid, int maingroup, int group, Transaction trans) {
            if (!checkNodeGroup(nodeid, group)) {
                // Deletion is queued before creation on the same transaction, so the new link is
                // added after the old ones under maingroup are removed.
                deleteGroupAssignments(nodeid, maingroup, trans);
                CreateNodeGroup(nodeid, group, trans);
            }
            else {
                if (group == 0) {
                    deleteGroupAssignments(nodeid, maingroup, trans);
                }
            }
            return 0;
        }

        /// <summary>
        /// For every group whose 9631 equals maingroup, checks whether the node is a member and
        /// queues a delete of the 8256 link with that group (1376) and node (1593). Nothing is
        /// removed outside that root.
        /// </summary>
        private void deleteGroupAssignments(int nodeid, int maingroup, Transaction trans) {
            SBNode nodesb = SBNode.connect(_srv);
            SBGroup sbgroup = SBGroup.connect(_srv);

            AttrGetFilter getFilter = new AttrGetFilter(1, 9631);
            AttrCndFilter getCond = new AttrCndFilter();

            AttrCndFilter delCond = new AttrCndFilter();
            getCond[9631].eq(maingroup);

            AttrVector allgroup = ((SharedObjectBuffer)sbgroup).get_objects(getFilter, getCond);

            if (allgroup.size() > 0) {
                AttrVector vids;
                AttrCndFilter filterCond = new AttrCndFilter();

                foreach (AttrObject group in allgroup) {

                    filterCond[37250].gt(0);
                    filterCond[1].eq(nodeid);
                    filterCond[36910].contains(group[1]);
                    vids = ((SharedObjectBuffer)nodesb).get_objects(filterCond);

                    foreach (AttrObject groupv in vids) {
                        // delCond is reused; both conditions are assigned again before each
                        // delete.
                        delCond[1376].eq(group[1]);
                        delCond[1593].eq(groupv[1]);

                        trans.del(8256, delCond);
                    }
                }
            }

        }

        /// <summary>
        /// True when getChildGroups for group, restricted to id 1 equal to nodeid, returns
        /// anything, which means the node already sits under that group.
        /// </summary>
        private bool checkNodeGroup(int nodeid, int group) {
            bool ret;
            SBNode nodesb = SBNode.connect(_srv);
            AttrCndFilter cond = new AttrCndFilter();
            cond[1].eq(nodeid);

            AttrVector checkVids = new AttrVector();
            checkVids = nodesb.getChildGroups(group, cond);

            if (checkVids.size() > 0) {
                ret = true;
            }
            else {
                ret = false;
            }

            return ret;
        }

        private int MoveGroup(int nodeid, int @group, int dest) {

            return 0;
        }

        public AttrVector GetNodes(AttrGetFilter gf, AttrCndFilter cnd) {
            return GetNodes(gf, cnd, false);
        }

        /// <summary>
        /// Syncs SOF first only when sync is true and the buffer is not empty, then runs the query
        /// as given.
        /// </summary>
        public AttrVector GetNodes(AttrGetFilter gf, AttrCndFilter cnd, bool sync) {
            if (sync && !((SharedObjectBuffer)SOF).empty()) ((SharedObjectBuffer)SOF).sync();
            return ((SharedObjectBuffer)SOF).get_objects(gf, cnd);
        }

        public ArrayList GetNodes4UserGroup(int userGroupId) {
            // Defaults to nodes that are assigned to the user group, with a sync first.
            return GetNodes4UserGroup(userGroupId, true, true);
        }

        /// <summary>
        /// Selects nodes whose 37308 contains userGroupId; with assigned false the condition is
        /// negated to return the nodes not in that user group. The result is sorted by 1330,
        /// alphanumeric and case-insensitive.
        /// </summary>
        public ArrayList GetNodes4UserGroup(int userGroupId, bool assigned, bool sync) {
            Processing pr = new Processing("SbNodeFactory", "GetNodes4UserGroup", "Start", _user);
            ArrayList arr = new ArrayList();
            AttrGetFilter f = new AttrGetFilter(0, 1, 36870, 1330, 36910);
            AttrCndFilter fCnd = new AttrCndFilter();
            fCnd[37308].contains(userGroupId);
            if (!assigned) fCnd.set_not();
            AttrVector v = GetNodes(f, fCnd, sync);
            v.sort(new ObjectPred(1330, PRED_TYPE._alphanumeric, true, SCM._nocase));
            foreach (AttrObject element in v) {
                BaseTreeNode bNode = new BaseTreeNode((int)element[1], (string)element[1330], (string)element[36870]);
                arr.Add(bNode);
            }

            pr.End();
            return arr;
        }

        public AttrVector GetNodedatabyID(int id) {
            try {
                // Reads object type 8192 with P_SUBTYPE as a subfield. set_subfilter makes each
                // nested entry carry its id, P_SUBTYPE and P_SUBTYPE_PROP, and the condition
                // limits the read to the node with this id.
                AttrGetFilter fgetSub = new AttrGetFilter(0, 1, P_SUBTYPE) {
                    ObjectType = 8192
                };
                AttrGetFilter fgetRel = new AttrGetFilter(0, 1, P_SUBTYPE, P_SUBTYPE_PROP);
                AttrCndFilter fCndSub = new AttrCndFilter();
                fgetSub.set_subfilter(P_SUBTYPE, fgetRel);
                fCndSub[1].eq(id);

                return GetNodes(fgetSub, fCndSub);

            }
            catch (Exception) {

                // Rethrows unchanged.
                throw;
            }
        }

        public string GetNodeName(int nodeId) {
            SbNode node = GetSbNode(nodeId);
            // GetSbNode always returns an object, so the name comes from whatever Get filled in.
            if (node == null) return "";
            return node.Name;
        }

        public void GetBVContent(int bvId, out AttrVector nodes, out AttrVector mos) {
            // Defaults withPollsOrCorr to false, so management objects are matched by their listed
            // ids only.
            GetBVContent(bvId, out nodes, out mos, false);
        }
        
        /// <summary>
        /// Both outputs start empty and stay empty if bvId is not found. nodes gets the members
        /// listed in 8577, looked up by their 1593 id and sorted by 1330. mos gets the entries
        /// listed in 8576 from the subtype buffer; with withPollsOrCorr, these are the subtypes of
        /// polls on those ids, plus any listed ids whose 8585 is AVAILMODE._Correlation.
        /// </summary>
        public void GetBVContent(int bvId, out AttrVector nodes, out AttrVector mos, bool withPollsOrCorr) {
            nodes = new AttrVector();
            mos = new AttrVector();
            AttrCndFilter cnd = new AttrCndFilter();
            cnd[1].eq(bvId);

            AttrGetFilter gf = new AttrGetFilter(0, 8577, 1541);
            AttrVector v = ((SharedObjectBuffer)SOF).get_objects(0, gf, cnd);
            if (v.Count > 0) {
                AttrObject obj = (AttrObject)v[0];
                AttrVector avNodes = (AttrVector)obj[8577];
                // Turns the 8577 link entries into a plain vector of their 1593 node ids for the
                // id condition below.
                avNodes = avNodes.create_prop_vector(1593);

                gf = new AttrGetFilter(0, 1330, 36870, 1537, 1541, 8585);  /*Availmode */
                AttrCndFilter nodeCnd = new AttrCndFilter();
                nodeCnd[1].eq(avNodes);
                nodes = ((SharedObjectBuffer)SOF).get_objects(gf, nodeCnd);
                if (!nodes.empty()) nodes.sort(new ObjectPred(1330));
            }

            gf = new AttrGetFilter(0, 8576);
            v = ((SharedObjectBuffer)SOF).get_objects(0, gf, cnd);
            if (v.Count > 0) {
                AttrObject obj = (AttrObject)v[0];
                AttrVector avMods = (AttrVector)obj[8576];
                AttrVector avProps = new AttrVector();
                // Collects the 1593 id of each 8576 entry. The fetch list already names 8576,
                // which is why a fresh get filter was built.
                foreach (AttrObject element in avMods) {
                    avProps.Add(element[1593]);
                }
                AttrVector subtypes = null;
                if (withPollsOrCorr) {
                    SbPollFactory sbpollfact = new SbPollFactory(_user);
                    // GetSbPolls looks up polls for these ids, and their 1569 values become the
                    // subtype ids to match.
                    subtypes = sbpollfact.GetSbPolls(avProps, 1569);
                    subtypes = subtypes.create_prop_vector(1569);
                }

                cnd = new AttrCndFilter();
                if (withPollsOrCorr) {
                    cnd[1].eq(subtypes);

                    AttrCndFilter t = new AttrCndFilter();
                    t[8585].eq(AVAILMODE._Correlation);
                    t[1].eq(avProps);

                    // The OR keeps correlation-mode entries from the original list even when no
                    // poll refers to them.
                    cnd = cnd.OR(t);
                }
                else cnd[1].eq(avProps);

                gf = new AttrGetFilter(0, 1, 37272, 1538, 1541, 37120, 36866, 1569, 8585, 1734);

                SBSubtype sbsubtype = SBSubtype.connect(_srv);
                NMDB.SharedBuffer sf = ((SharedObjectBuffer)sbsubtype).create_filter(cnd);
                // Indexes on 80, 1569 and 1536 are built one after another on the filtered view
                // before get_objects reads from it.
                sf = sf.create_index(80);
                sf = sf.create_index(1569);
                sf = sf.create_index(1536);
                mos = sf.get_objects(gf);
            }
        }

        /// <summary>
        /// Scans every object in SOF and returns the ones whose 8576 list (isMO) or 8577 list
        /// (otherwise) contains id in 1593. Each parent is added at most once because the inner
        /// loop breaks on the first match. The whole buffer is read on every call.
        /// </summary>
        public void GetBVParents(int id, bool isMO, out ArrayList nodes) {
            nodes = new ArrayList();
            BaseTreeNode node;
            int attr;

            if (isMO) attr = 8576;
            else attr = 8577;

            AttrGetFilter gf = new AttrGetFilter(0, 1330, 36870, attr);
            AttrCndFilter cond = new AttrCndFilter();
            AttrVector nodesvector = ((SharedObjectBuffer)SOF).get_objects(0, gf, cond);
            AttrVector props;
            foreach (AttrObject nodeobj in nodesvector) {
                props = (AttrVector)nodeobj[attr];
                foreach (AttrObject prop in props) {
                    if ((int)prop[1593] == id) {
                        node = new BaseTreeNode((int)nodeobj[1], (string)nodeobj[1330], (string)nodeobj[36870]);
                        nodes.Add(node);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Wraps the single id in a vector and collects its users into a new vector.
        /// </summary>
        public AttrVector GetUser4Node(int nodeId) {
            AttrVector ret = new AttrVector();
            AttrVector v = new AttrVector();
            v.Add(nodeId);
            GetUser4Nodes(v, ref ret);
            return ret;
        }

        /// <summary>
        /// Works in two steps. First it finds the subtype rows on these nodes whose P_SUBTYPE is 0,
        /// then the subtype props of those rows whose type (261) is PROPT._User. Each prop adds a
        /// user object: 1 is P_VALUE parsed as an int, or -1 when it does not parse, and 16 is
        /// P_EFF_VALUE. Results are appended to users, which is not cleared.
        /// </summary>
        public void GetUser4Nodes(AttrVector nodeIds, ref AttrVector users) {
            AttrVector v = new AttrVector();
            SBSubtype sbSub = SBSubtype.connect(_srv);
            AttrGetFilter f = new AttrGetFilter(0, 1);
            AttrCndFilter cnd = new AttrCndFilter();

            cnd[1536].eq(nodeIds);
            cnd[P_SUBTYPE].eq(0);
            v = ((SharedObjectBuffer)sbSub).get_objects(0, f, cnd);
            v = v.create_id_vector();

            SBSubtypeProp sbProp = SBSubtypeProp.connect(_srv);
            f = new AttrGetFilter(0, /*P_VALUE*/ 1312, /*P_EFF_VALUE*/ 37253);
            cnd = new AttrCndFilter();
            /*P_SUBTYPE*/
            cnd[1569].eq(v);
            cnd[261].eq(PROPT._User);
            v = ((SharedObjectBuffer)sbProp).get_objects(0, f, cnd);

            foreach (AttrObject obj in v) {
                AttrObject user = new AttrObject();
                string st = (string)obj[P_VALUE];
                int temp;
                // For example, "12" gives 12, while "abc" or "" give -1, so callers can tell ids
                // that did not parse.
                if (int.TryParse(st, out temp))
                    user[1] = temp;
                else
                    user[1] = -1;
                user[16] = (string)obj[P_EFF_VALUE];
                users.Add(user);
            }
        }

        /// <summary>
        /// Collects the member node ids (1593 of 8577). Members whose own 8577 list is empty are
        /// removed from av; the rest stay in av and are also recursed into with the same users
        /// vector. Users of the nodes left in av are then added, and the list is sorted by 1 and
        /// unique'd so each user id appears once.
        /// </summary>
        public void GetUser4BV(int bvId, ref AttrVector users) {
            AttrVector v = new AttrVector();
            AttrCndFilter c = new AttrCndFilter();
            c[1].eq(bvId);

            v = SB.get_objects(0, new AttrGetFilter(0, 8577), c);

            AttrVector av = new AttrVector();
            AttrVector allIds = new AttrVector();
            if (v.Count > 0) {
                AttrObject obj = (AttrObject)v[0];
                AttrVector avNodes = (AttrVector)obj[8577];
                foreach (AttrObject node in avNodes) {
                    int nodeid = (int)node[1593];
                    av.Add(nodeid);
                    allIds.Add(nodeid);
                }
            }

            foreach (int nodeid in allIds) {
                // Each member's own 8577 list decides whether it stays in av and whether the
                // recursion runs for it.
                AttrObject node = SB.get_object(nodeid, new AttrGetFilter(0, 8577));
                AttrVector getMods = (AttrVector)node[8577];
                if (getMods.size() == 0)
                    av.Remove(nodeid);
                else
                    GetUser4BV(nodeid, ref users);
            }

            GetUser4Nodes(av, ref users);
            // Sorting by 1 puts equal user ids next to each other, so unique can collapse the
            // repeats gathered across recursion levels.
            users.sort(new ObjectPred(1));
            users.unique();
        }

        /// <summary>
        /// Reads the node's 36910 list and lets SharedBuffer.IsPrinter decide. IsSwitch, IsRouter
        /// and IsSite below follow the same pattern with their own check.
        /// </summary>
        public bool IsPrinter(int nodeId) {
            AttrGetFilter f = new AttrGetFilter(0, 36910);
            AttrObject obj = SB.get_object(nodeId, f);
            AttrVector types = (AttrVector)obj[36910];
            return SharedBuffer.IsPrinter(types);
        }

        public bool IsSwitch(int nodeId) {
            AttrGetFilter f = new AttrGetFilter(0, 36910);
            AttrObject obj = SB.get_object(nodeId, f);
            AttrVector types = (AttrVector)obj[36910];
            return SharedBuffer.IsSwitch(types);
        }

        public bool IsRouter(int nodeId) {
            AttrGetFilter f = new AttrGetFilter(0, 36910);
            AttrObject obj = SB.get_object(nodeId, f);
            AttrVector types = (AttrVector)obj[36910];
            return SharedBuffer.IsRouter(types);
        }

        public bool IsSite(int nodeId) {
            AttrGetFilter f = new AttrGetFilter(0, 36910);
            AttrObject obj = SB.get_object(nodeId, f);
            AttrVector types = (AttrVector)obj[36910];
            return SharedBuffer.IsSite(types);
        }

        /// <summary>
        /// A node counts as a PC only when its 36910 list is not a printer, switch, site or router
        /// and its class (1537) is neither business view nor network.
        /// </summary>
        public bool IsPC(int nodeId) {
            AttrGetFilter f = new AttrGetFilter(0, 36910, 1537);
            AttrObject obj = SB.get_object(nodeId, f);
            AttrVector types = (AttrVector)obj[36910];
            Object cl = obj[1537];

            return !SharedBuffer.IsPrinter(types)
                && !SharedBuffer.IsSwitch(types)
                && !SharedBuffer.IsSite(types)
                && !SharedBuffer.IsBusinessView(cl)
                && !SharedBuffer.IsNetwork(cl)
                && !SharedBuffer.IsRouter(types);
        }

        /// <summary>
        /// Loads the full SbNode through Get and compares ClassId with CL._BusinessView; IsNetwork
        /// does the same with CL._Network.
        /// </summary>
        public bool IsBusinessView(int nodeId) {
            SbNode node = new SbNode();
            Get(nodeId, node);
            return node.ClassId == (int)CL._BusinessView;
        }

        public bool IsNetwork(int nodeId) {
            SbNode node = new SbNode();
            Get(nodeId, node);
            return node.ClassId == (int)CL._Network;
        }
    }
}
