/*
 * Static entry points for reading, and partly changing, monitoring data held in shared object
 * buffers: nodes, groups, managed objects, polls, maps, users and their SLM states. Most methods
 * build a fresh factory from the calling User and forward to it. Others connect through
 * Common.Connect, query a buffer with an AttrGetFilter that lists the wanted attributes and an
 * AttrCndFilter that holds the conditions, and turn the resulting AttrVector into tree nodes,
 * string rows or a DataSet. The SLM methods share one sequence: create an Avail object, call Init,
 * take the interval from GetInterval4SLStatus, run CalulateSLMStatus once for a parent object,
 * then read the states of its children from that same object. Several queries add a per-user node
 * condition when the user's level is non-zero and a license check passes. No fields are kept, so
 * each call starts from new factories and connections.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using NMDB;
using TELVAVEL.WMDL.SB;
using System.Data;
using System.Data.SqlClient;

namespace TELVAVEL.WMDL
{
    /// <summary>
    /// Holds no instance state and has only static members. User scoping happens either by passing
    /// a User to a factory or by adding a user condition to a query.
    /// </summary>
    public class SharedBuffer
    {
        public static DataSet GetUserGroupList(User user)
        {
            // Each call builds its own factory bound to this user, so nothing is cached between
            // calls; the other forwarding methods below work the same way.
            SbUserFactory factory = new SbUserFactory(user);
            return factory.GetUserGroupList();
        }

        public static ExtendedTreeNode GetRouterWithMostNetworks(User user)
        {
            // The router id comes from a static factory call that takes no user, so only the
            // following detail lookup is bound to the user.
            int routerId = SbRouterFactory.GetRouterWithMostNetworks();
            SbRouter router = new SbRouterFactory(user).GetSbRouter(routerId);
            // Only Name and Icon are copied from the router; Id and the other ExtendedTreeNode
            // members are not set here.
            ExtendedTreeNode ret = new ExtendedTreeNode()
            {
                Name = router.Name,
                Icon = router.Icon
            };
            return ret;
        }

        #region Networks
        public static ExtendedTreeNode[] GetSbNetworkTreeNodes(User user)
        {
            SbNetworkFactory factory = new SbNetworkFactory(user);
            return factory.GetSbNetworkTreeNodes();
        }

        public static DataSet GetSbNetworkAsDataSet(User user)
        {
            SbNetworkFactory factory = new SbNetworkFactory(user);
            return factory.GetAllSbNetworkAsDataSet();
        }
        
        /// <summary>
        /// Asks the factory for all vendors, while GetSbVendor4UserAsDataSet below uses the
        /// factory's per-user method; both hand the user to the factory constructor.
        /// </summary>
        public static DataSet GetSbVendorAsDataSet(User user)
        {
            SbVendorFactory factory = new SbVendorFactory(user);
            return factory.GetAllSbVendorAsDataSet();
        }

        public static DataSet GetSbVendor4UserAsDataSet(User user)
        {
            SbVendorFactory factory = new SbVendorFactory(user);
            return factory.GetSbVendor4UserAsDataSet();
        }

        public static ExtendedTreeNode[] GetUnassignedSbNetworkTreeNodes(User user)
        {
            SbNetworkFactory factory = new SbNetworkFactory(user);
            return factory.GetUnassignedSbTreeNodes();
        }
        #endregion

        #region Groups - The Asset Tree

        /// <summary>
        /// Gets child groups and subgroups from Asset Tree
        /// use the "GetSbGroups" method because this will only get the groups
        /// with at least 1 node below plus nodes without groups (for id == "-2")
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static ExtendedTreeNode[] GetGroups(int id, User user, bool emptyIncluded)
        {
            // emptyIncluded selects the factory method: true goes to GetSbGroups and false to
            // SBGroupTreeGroups, each with the same id.
            if (emptyIncluded)
                return new SbGroupFactory(user).GetSbGroups(id);
            else
                return new SbGroupFactory(user).SBGroupTreeGroups(id);
        }

        public static ExtendedTreeNode[] GetGroups(int parent, int count, out bool more, User user)
        {
            // The paging overload passes parent and count straight through; only the factory sets
            // the out flag more.
            return new SbGroupFactory(user).GetSbGroups(parent, count, out more);
        }

        /// <summary>
        /// Gets child groups and subgroups with at leat 1 node (if exceeds the max limit of groups also)
        /// use for Node Management and  configuration
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static ExtendedTreeNode[] GetNMGroups(int id, User user)
        {
            // The flag true is fixed here, so callers of this entry point cannot choose another
            // value for GetSBGroupTreeGroups.
            return new SbGroupFactory(user).GetSBGroupTreeGroups(id, true);
        }

        #endregion

        #region Class Tree (Class Management)
        public static ExtendedTreeNode[] GetSbClassTreeNodes(int id, User user)
        {
            SbClassFactory factory = new SbClassFactory(user);
            return factory.GetSbClassTreeNodes(id);
        }
        #endregion   

        public static ExtendedTreeNode[] GetChildGroupsWithAvailibility(int groupId, User user)
        {
            SbNodeFactory factory = new SbNodeFactory(user);
            return factory.GetChildGroupsWithAvailibilty(groupId);
        }

        public static ExtendedTreeNode[] GetChildGroupsWithPerformance(int groupId, bool avail, User user)
        {
            SbNodeFactory factory = new SbNodeFactory(user);
            return factory.GetChildGroupsWithPerformance(groupId, avail);
        }

        #region SLM

        /// <summary>
        /// Gets all service trees, with an initial 'availability' call (since it is needed for calculating the SLM state)
        /// One could use GetSbSlmTreeGroups() instead but the "initial" call takes  ~ 5 seconds and should therefore be parallelized with a background job. 
        /// </summary>
        /// <param name="groupId">
        /// The record id of the group; normally the id of node class "servicetree" (0)
        /// </param>
        /// <returns>
        /// An array of ExtendedTreeNodes, containing all nested service trees of the given group
        /// </returns>
        public static SLTreeNode[] GetServiceTreeGroups(int groupId, bool state, User user)
        {
            // records is declared outside the try so it can be returned after it. The catch
            // rethrows, so the return is reached only on success.
            SLTreeNode[] records;

            try
            {
                AttrVector av;
                // A new server connection and group tree buffer are opened on every call; nothing
                // here keeps them for later calls.
                Server server = Common.Connect();
                SBGroupTree sl = SBGroupTree.connect(server); //buffer for Service Trees

                //condition: get service trees with parent = groupId
                AttrCndFilter cnd = new AttrCndFilter();
                // Two conditions are set on cnd: the parent must equal groupId and the group type
                // must be the service tree root group. Only direct children of that type are
                // fetched.
                cnd[(int)GROUPT.parent].eq(groupId);
                cnd[(int)GROUPT.grouptype].eq((int)Common.RootGroup.ServiceTree);
                // Only for a user with a non-zero level, and only when the service tree license
                // check succeeds, Common.AddNodeGroup4UserCond narrows cnd to that user's node
                // groups. Level 0 users see all matching groups.
                if (user.Userlevel != 0 && LicenseFactory.CheckLicense(License.LicenseName.ServiceTree))
                    Common.AddNodeGroup4UserCond(cnd, user);

                av = sl.get_objects(0, cnd);                                //see above: no filtering should be possible, but who knows...
                // Sorting by group name fixes the order of records, because the loop below fills
                // the array in the vector's order.
                av.sort(new ObjectPred((Int32)GROUPT.groupname));

                //normally we need this number of nodes for each defined service tree definition. one could also hold a different non-root - list of nodes for each service tree 
                SbPollFactory pollfactory = new SbPollFactory(user);
                // Init runs before any calculation. The same avObj is then used for the parent and
                // for each child.
                Interop.Availability.Avail avObj = new Interop.Availability.AvailClass();
                avObj.Init();

                // The array is sized to the number of matching groups, and each slot is filled
                // once, at the index of its source object.
                records = new SLTreeNode[av.size()];
                //child groups with at least one node - all immediate child nodes have to be recorded and minCount has be checked
                SLTreeNode record;
                AttrObject tmpObj;
                int tmpId;
                DateTime fromDate;
                DateTime toDate;

                //only 1 x for all groups... but no better model so far
                GetInterval4SLStatus(out fromDate, out toDate, user);
                // With state false the SLM calculation is skipped and every record keeps the
                // SLMStatus that SLTreeNode starts with. With state true the parent is calculated
                // first, with groupId passed both as the service tree and as the object.
                if (state)// because its time consuming function
                    CalulateSLMStatus(avObj, groupId, groupId, Common.SLG_GROUP, fromDate, toDate, user); 

                // Example: child trees named B, A and C are sorted to A, B, C and become
                // records[0], records[1] and records[2] in that order.
                for (int i = 0; i < av.size(); i++)
                {

                    tmpObj = (AttrObject)av[i];
                    record = new SLTreeNode();

                    // Each field is read by its GROUPT index and cast directly. A stored value of
                    // another type makes the cast throw, and the catch below logs and rethrows
                    // that exception.
                    tmpId = (int)tmpObj[(int)GROUPT.groupid];
                    record.Id = tmpId;
                    record.Parent = (int)tmpObj[(int)GROUPT.parent];
                    record.Icon = (string)tmpObj[(int)GROUPT.icon];
                    record.Name = (string)tmpObj[(int)GROUPT.groupname];

                    // Each child is calculated as its own service tree, with tmpId passed as both
                    // group and object. All children use the one interval fetched above, so every
                    // record shares the same time window.
                    if (state)
                        record.SLMStatus = CalulateSLMStatus(avObj, tmpId, tmpId, Common.SLG_GROUP, fromDate, toDate, user);
                    records[i] = record;
                }
            }
            catch (System.Exception e)
            {
                // The exception is logged and then rethrown with a bare throw, which keeps the
                // original stack trace for the caller.
                Logger.Log.Error("Exception", e);
                throw;
            }
            return records;
        }

        #endregion
        public static List<ExtendedTreeNode> GetProperties4MO(int id, User user)
        {
            SbManagedObjectFactory factory = new SbManagedObjectFactory(user);
            return factory.GetProperties4MO(id);
        }

        public static List<ExtendedTreeNode> GetBVNodesByGroup(int groupId, User user)
        {
            SbNodeFactory factory = new SbNodeFactory(user);
            return factory.GetBVNodesByGroup(groupId);
        }

        public static AttrVector GetSLNodesByGroup(int groupId, bool state, User user)
        {
            // The node list is fetched first and returned in both cases. With state false the
            // nodes come back without SLM states filled in.
            AttrVector nodes = new SbNodeFactory(user).GetNodesByGroup(groupId);
            SbPollFactory pfact = new SbPollFactory(user);
            Interop.Availability.Avail avObj = new Interop.Availability.AvailClass();
            avObj.Init();
            // One calculation runs for the whole group. Each node's state is then read from avObj
            // with SLG_NODE and written into the node's slmstate attribute, changing the returned
            // objects in place.
            if (state)
            {
                DateTime fromDate;
                DateTime toDate;
                //only 1 x for all groups... but no better model so far
                GetInterval4SLStatus(out fromDate, out toDate, user);
                // The return value is not used here; the call fills avObj with the states that the
                // loop then reads by node id.
                CalulateSLMStatus(avObj, groupId, groupId, Common.SLG_GROUP, fromDate, toDate, user);
                foreach (AttrObject obj in nodes)
                    obj[(int)NODET.slmstate] = avObj.GetSLMState(Common.SLG_NODE, (int)obj[(int)NODET.id]);
            }
            return nodes;
        }

        /// <summary>
        /// Gets all nodes for a given group
        /// </summary>
        /// <param name="groupId"></param>
        /// <returns></returns>
        public static List<ExtendedTreeNode> GetNodesByGroupid(int groupId, User user)
        {
            SbNodeFactory factory = new SbNodeFactory(user);
            return factory.GetNodeByGroupid(groupId);
        }

        public static List<ExtendedTreeNode> GetNodesByGroupid(int count, int groupId, User user)
        {
            SbNodeFactory factory = new SbNodeFactory(user);
            return factory.GetNodeByGroupid(count, groupId);
        }

        public static List<ExtendedTreeNode> GetNodesByGroupid(int count, int groupId, out bool more, User user)
        {
            SbNodeFactory factory = new SbNodeFactory(user);
            return factory.GetNodesByGroupid(count, groupId, out more);
        }

        public static System.Collections.ArrayList GetNodeArrayByGroupId(int groupId, bool includeSubgroups, User user)
        {
            // Fixes sync to false and forwards to the four-argument overload.
            return GetNodeArrayByGroupId(groupId, includeSubgroups, false, user);
        }

        public static System.Collections.ArrayList GetNodeArrayByGroupId(int groupId, bool includeSubgroups, bool sync, User user)
        {
            SbNodeFactory factory = new SbNodeFactory(user);
            return factory.GetNodeArrayByGroupId(groupId, includeSubgroups, sync);
        }

        public static SBDataViewE GetNodesByGroupId(int groupId, bool includeSubgroups, User user)
        {
            SbNodeFactory factory = new SbNodeFactory(user);
            return factory.GetNodesByGroupId(groupId, includeSubgroups);
        }

        public static SBDataViewE GetUserNodesByGroupId(int groupId, bool includeSubgroups, User user)
        {
            SbNodeFactory factory = new SbNodeFactory(user);
            return factory.GetUserNodesByGroupId(groupId, includeSubgroups);
        }

        public static SBDataViewE GetUserNodesByGroupId(int groupId, int moGroupId, int pollGroupId, User user)
        {
            SbNodeFactory factory = new SbNodeFactory(user);
            return factory.GetUserNodesByGroupId(groupId, moGroupId, pollGroupId);
        }

        /// <summary>
        /// Gets the effective reference unit for a property: attribute "uref" of property configuration
        /// for the special unit or from the property class table for the base unit
        /// </summary>
        /// <param name="propertyId"></param>
        /// <param name="moType"></param>
        /// <returns></returns>
        public static int GetEffPropertyUnit(int propertyId, int moType)
        {
            // unit starts at 0, so a failed connection or lookup returns 0. GetPropertyUnits turns
            // that into an empty list and GetPropertyBaseUnit into 0.
            int unit = 0;

            try
            {
                Server server = Common.Connect();
                SBClProperty cl = SBClProperty.connect(server);
                // effective unit = "coalesce" of managed object class property's uref and base unit's property class property's uref
                unit = cl.getEffUnitRef(propertyId, moType);
            }
            catch (Exception ex)
            {
                // Exceptions are logged and swallowed here instead of being passed to the caller.
                Logger.Log.Error("SharedBuffer::GetEffPropertyUnit", ex);
            }
            return unit;

        }

        public static List<IdNameItem> GetPropertyUnits(int propertyId, int moClass)
        {
            // If the lookup fails, unitRef stays 0 and the method returns an empty list.
            int unitRef = 0;
            try
            {
                unitRef = GetEffPropertyUnit(propertyId, moClass);
            }
            catch (Exception ex)
            {
                Logger.Log.Error("SharedBuffer::GetEffPropertyUnit", ex);
            }
            List<IdNameItem> units = new List<IdNameItem>();
            IdNameItem unit = new IdNameItem();

            // The unit reference selects a fixed list of display units. Each id is the reference
            // times 10 plus the unit's position, so reference 4 yields ids 40 to 48. Reference
            // values without a case, such as 6 or 7, leave the switch and give an empty list.
            switch (unitRef)
            {

                // Reference 0, which is also what a failed lookup returns, adds no entries.
                case 0:
                    break;

                // Temperature units get ids 10 and 11. The first id of each case equals
                // GetPropertyBaseUnit for the same reference, here 1 * 10 = 10.
                case 1:
                    unit.id = 10;
                    unit.name = "°C";
                    units.Add(unit);
                    unit.id = 11;
                    unit.name = "°F";
                    units.Add(unit);
                    break;

                // Reference 2 offers a single unit, percent, with id 20.
                case 2:
                    unit.id = 20;
                    unit.name = "%";
                    units.Add(unit);
                    break;

                // Reference 3 offers four rate units from bps to Gbps, with ids 30 to 33.
                case 3:
                    unit.id = 30;
                    unit.name = "bps";
                    units.Add(unit);
                    unit.id = 31;
                    unit.name = "kbps";
                    units.Add(unit);
                    unit.id = 32;
                    unit.name = "Mbps";
                    units.Add(unit);
                    unit.id = 33;
                    unit.name = "Gbps";
                    units.Add(unit);
                    break;

                // Reference 4 offers nine size units with ids 40 to 48: the decimal steps B to TB
                // first, then the binary steps KiB to TiB.
                case 4:
                    unit.id = 40;
                    unit.name = "B";
                    units.Add(unit);
                    unit.id = 41;
                    unit.name = "kB";
                    units.Add(unit);
                    unit.id = 42;
                    unit.name = "MB";
                    units.Add(unit);
                    unit.id = 43;
                    unit.name = "GB";
                    units.Add(unit);
                    unit.id = 44;
                    unit.name = "TB";
                    units.Add(unit);
                    unit.id = 45;
                    unit.name = "KiB";
                    units.Add(unit);
                    unit.id = 46;
                    unit.name = "MiB";
                    units.Add(unit);
                    unit.id = 47;
                    unit.name = "GiB";
                    units.Add(unit);
                    unit.id = 48;
                    unit.name = "TiB";
                    units.Add(unit);
                    break;

                // Reference 5 repeats the rate names of reference 3 and adds Tbps, with ids 50 to
                // 54.
                case 5:
                    unit.id = 50;
                    unit.name = "bps";
                    units.Add(unit);
                    unit.id = 51;
                    unit.name = "kbps";
                    units.Add(unit);
                    unit.id = 52;
                    unit.name = "Mbps";
                    units.Add(unit);
                    unit.id = 53;
                    unit.name = "Gbps";
                    units.Add(unit);
                    unit.id = 54;
                    unit.name = "Tbps";
                    units.Add(unit);
                    break;

                // Reference 8 offers frequency units from Hz to GHz, with ids 80 to 83.
                case 8:
                    unit.id = 80;
                    unit.name = "Hz";
                    units.Add(unit);
                    unit.id = 81;
                    unit.name = "kHz";
                    units.Add(unit);
                    unit.id = 82;
                    unit.name = "MHz";
                    units.Add(unit);
                    unit.id = 83;
                    unit.name = "GHz";
                    units.Add(unit);
                    break;

            }

            // Entries appear in the order of their case, smallest unit first.
            return units;

        }


        /// <summary>
        /// Gets the base unit for a property, which is the unit * 10
        /// </summary>
        /// <param name="propertyId"></param>
        /// <param name="moClass"></param>
        /// <returns></returns>
        public static int GetPropertyBaseUnit(int propertyId, int moClass)
        {
            // The base unit is the effective unit reference times 10, which matches the first id
            // GetPropertyUnits offers. A reference of 3 gives 30, and a failed lookup gives 0.
            return SharedBuffer.GetEffPropertyUnit(propertyId, moClass) * 10;
        }

        /// <summary>
        /// Gets the image names for a map from the map buffer
        /// </summary>
        /// <param name="mapId"></param>
        public static List<MapImage> GetMapData(int mapId, User user)
        {
            // The factory is created with the map hierarchy filter and fills the hierarchy object
            // passed to Get in place; only that object's Images list is returned.
            SbFactory factory = new SbFactory(Common.Filter.MapHierarchy, user);
            SbMapHierarchy hierarchy = new SbMapHierarchy();
            factory.Get(mapId, hierarchy);
            return hierarchy.Images;
        }

        public static string GetNodeMapData(int id, User user, out int pseverity, out int sseverity)
        {
            // apm is created before the lookup and ended straight after it, so only the GetSbNode
            // call lies between the two.
            Processing apm = new Processing("SharedBuffer", "GetNodeMapData", "Node " + id.ToString(), user);
            // Both severities start at 6 and the icon falls back to "auto.ico". These are the
            // values the caller gets when no node with this id is found.
            sseverity = 6;
            pseverity = 6;
            SbNode sbNode = new SbNodeFactory(user).GetSbNode(id);
            apm.End();
            if (sbNode != null)
            {
                // For a found node, the primary and secondary severities come from Priorityp and
                // Prioritys, and the node's own icon is returned.
                pseverity = sbNode.Priorityp;
                sseverity = sbNode.Prioritys;
                return sbNode.Icon;
            }

            return "auto.ico";
        }

        public static List<ExtendedTreeNode> GetNodeAvailability(User user, int nodeId)
        {
            // Produces one tree node per poll of the node, in the order the poll factory returns
            // them.
            List<ExtendedTreeNode> ret = new List<ExtendedTreeNode>();
            AttrVector polls = new SbPollFactory(user).GetSbPollForNode(nodeId);
            foreach (AttrObject poll in polls)
            {
                var item = new ExtendedTreeNode();
                // The availability poll is labelled "Nodestatus". Every other poll gets "class
                // name (poll name)": a poll class "Ping" with poll name "p1" becomes "Ping (p1)".
                if ((bool)poll[Poll.F_ISAVAIL])
                    item.Name = "Nodestatus";
                else
                    item.Name = poll[Poll.F_POLLCLNAME] + " (" + poll[Poll.F_NAME] + ")";
                // The item id is the poll id, so callers can map each label back to its poll.
                item.Id = (int)poll[Poll.F_ID];
                ret.Add(item);
            }
            return ret;
        }

        #region BM
        public static List<ExtendedTreeNode> GetAvailNodesByGroupId(int groupId, User user)
        {
            SbNodeFactory factory = new SbNodeFactory(user);
            return factory.GetAvailNodesByGroupId(groupId);
        }

        public static List<ExtendedTreeNode> GetPerfNodesByGroupId(int groupId, bool avail, User user)
        {
            SbNodeFactory factory = new SbNodeFactory(user);
            return factory.GetPerfNodesByGroupId(groupId, avail);
        }
        #endregion

        public static ExtendedTreeNode[] GetNodesWithoutGroups(User user)
        {
            SbNodeFactory factory = new SbNodeFactory(user);
            return factory.GetNodesWithoutGroups(0);
        }

        public static string GetNodeName(int nodeId, User user)
        {
            SbNodeFactory factory = new SbNodeFactory(user);
            SbNode node = factory.GetSbNode(nodeId);
            // A missing node gives an empty string here and in GetNodeTitle, while
            // GetNodeLastFound returns DateTime.MinValue.
            if (node == null)
                return "";
            return node.Name;
        }

        public static string GetNodeTitle(int nodeId, User user)
        {
            SbNodeFactory factory = new SbNodeFactory(user);
            SbNode node = factory.GetSbNode(nodeId);
            if (node == null)
                return "";
            return node.Title;
        }

        public static DateTime GetNodeLastFound(int nodeId, User user)
        {
            SbNodeFactory factory = new SbNodeFactory(user);
            SbNode node = factory.GetSbNode(nodeId);
            if (node == null)
                return DateTime.MinValue;
            return node.Lastfound;
        }

        public static List<ExtendedTreeNode> GetMOTypes4Node(int nodeId, User user)
        {
            SbNodeFactory factory = new SbNodeFactory(user);
            return factory.GetMOTypes4Node(nodeId);
        }

        public static ArrayList GetUnassignedNodes(User user, int groupId, bool sync)
        {
            SbNodeFactory factory = new SbNodeFactory(user);
            return factory.GetUnassignedNodes(user, groupId, sync);
        }

        public static List<ExtendedTreeNode> GetMOInstances4NodeWithMOType(User user, int nodeId, int moType)
        {
            List<ExtendedTreeNode> lstMO = new List<ExtendedTreeNode>();
            SbManagedObjectFactory factory = new SbManagedObjectFactory(user);
            lstMO = factory.GetMOInstances4NodeWithMOType(nodeId, moType);
            return lstMO;
        }

        public static DataSet GetPath4NodeAsDS(User user, string node, int groupId)
        {
            SbNodeFactory factory = new SbNodeFactory(user);
            return factory.GetPath4NodeAsDS(node, groupId);
        }

        public static DataSet GetPath4NodeAsDS(User user, int nodeId, int groupId)
        {
            SbNodeFactory factory = new SbNodeFactory(user);
            return factory.GetPath4NodeAsDS(nodeId, groupId);
        }

        public static List<string> GetPath4NodeAsArray(User user, string node, int groupId)
        {
            SbNodeFactory factory = new SbNodeFactory(user);
            return factory.GetPath4NodeAsArray(node, groupId);
        }

        public static List<string> GetPath4NodeAsArray(User user, string node)
        {
            SbNodeFactory factory = new SbNodeFactory(user);
            // The overloads without a group argument pass 0 as the group to the factory.
            return factory.GetPath4NodeAsArray(node, 0);
        }

        public static List<string> GetPath4NodeAsArray(User user, int nodeId, int groupId)
        {
            SbNodeFactory factory = new SbNodeFactory(user);
            return factory.GetPath4NodeAsArray(nodeId, groupId);
        }

        public static List<string> GetPath4NodeAsArray(User user, int nodeId)
        {
            SbNodeFactory factory = new SbNodeFactory(user);
            return factory.GetPath4NodeAsArray(nodeId, 0);
        }

        public static List<List<BaseTreeNode>> GetPathes4Node(User user, int nodeId)
        {
            SbNodeFactory factory = new SbNodeFactory(user);
            return factory.GetPathes4Node(nodeId);
        }

        public static List<List<BaseTreeNode>> GetPathes4Node(User user, int nodeId, int rootGroupId)
        {
            SbNodeFactory factory = new SbNodeFactory(user);
            return factory.GetPathes4Node(nodeId, rootGroupId);
        }

        public static int GetRootGroupId(int groupId, User user)
        {
            SbGroupFactory factory = new SbGroupFactory(user);
            return factory.GetRootParentGroup(groupId);
        }

        public static string GetGroupName(int groupId, bool withPath, User user)
        {
            SbGroupFactory factory = new SbGroupFactory(user);
            return factory.GetGroupName(groupId, withPath);
        }

        public static string GetGroupTitle(int groupId, User user)
        {
            SbGroupFactory factory = new SbGroupFactory(user);
            SbGroup group = factory.GetSbGroup(groupId);
            // A missing group yields an empty string rather than null; GetGroupIcon below behaves
            // the same way.
            if (group == null)
                return "";
            return group.Title;
        }

        public static string GetGroupIcon(int groupId, User user)
        {
            SbGroupFactory factory = new SbGroupFactory(user);
            SbGroup group = factory.GetSbGroup(groupId);
            if (group == null)
                return "";
            return group.Icon;
        }

        public static string GetNodeEffIcon(int nodeId, User user)
        {
            SbNodeFactory factory = new SbNodeFactory(user);
            return factory.GetNodeEffIcon(nodeId);
        }

        public static string GetMOEffIcon(int moId, User user)
        {
            SbManagedObjectFactory factory = new SbManagedObjectFactory(user);
            return factory.GetEffIcon(moId);
        }

        public static string GetMOClassIcon(int moClassId, User user)
        {
            SbClManagedObjectFactory factory = new SbClManagedObjectFactory(user);
            return factory.GetMOClassIcon(moClassId);
        }

        public static string GetMOClassName(int moClassId, User user)
        {
            SbClManagedObjectFactory factory = new SbClManagedObjectFactory(user);
            return factory.GetMOClassName(moClassId);
        }

        public static string GetMOName(int moId, User user)
        {
            SbManagedObjectFactory factory = new SbManagedObjectFactory(user);
            return factory.GetMOName(moId);
        }

        public static string GetMOName(int moId, out string nodeName, User user)
        {
            SbManagedObjectFactory factory = new SbManagedObjectFactory(user);
            return factory.GetMOName(moId, out nodeName);
        }

        public static BaseTreeNode[] GetSbPollNodes(object nodeClass, int groupId, int moGroupId, int pollGroupId, object moClassId, int pollTypeId, int propClassId, bool history, User user)
        {
            // Each poll record from the factory is reduced to node id, node name and icon, giving
            // one tree node per record.
            AttrVector avSbNodeBuf = new SbPollFactory(user).GetSbPollNodes(nodeClass, groupId, moGroupId, pollGroupId, moClassId, pollTypeId, propClassId, history);
            // The array is sized from Count before the loop, and posIndex fills it from 0 upward,
            // so every slot is set.
            BaseTreeNode[] retNodeArray = new BaseTreeNode[avSbNodeBuf.Count];
            BaseTreeNode retNode;
            int posIndex = 0;
            int id;
            foreach (AttrObject sbNode in avSbNodeBuf)
            {
                id = (int)sbNode[(int)POLLT.nodeid];
                // The icon is read through the NODET.icon index from the poll record, next to the
                // POLLT node id and name.
                retNode = new BaseTreeNode(id, (string)sbNode[(int)POLLT.nodename], (string)sbNode[(int)NODET.icon]);
                retNodeArray[posIndex] = retNode;
                posIndex++;
            }
            return retNodeArray;
        }

        public static BaseTreeNode[] GetSbPollMOClasses(object nodeClass, int groupId, int moGroupId, int pollGroupId, int nodeId, bool history, User user)
        {
            // Each record yields one tree node for a managed object class, keyed by moclassid.
            AttrVector avSbClassBuf = new SbPollFactory(user).GetSbPollMOClasses(nodeClass, groupId, moGroupId, pollGroupId, nodeId, history);
            BaseTreeNode[] retClassArray = new BaseTreeNode[avSbClassBuf.Count];
            BaseTreeNode retClass;
            int posIndex = 0;
            int id;
            foreach (AttrObject sbClass in avSbClassBuf)
            {
                id = (int)sbClass[(int)POLLT.moclassid];
                retClass = new BaseTreeNode(id, (string)sbClass[(int)POLLT.moclassname]);
                // The icon is looked up for each class through GetMOClassIcon, which builds a new
                // SbClManagedObjectFactory on every iteration.
                retClass.Icon = GetMOClassIcon(id, user);
                retClassArray[posIndex] = retClass;
                posIndex++;
            }
            return retClassArray;
        }

        public static BaseTreeNode[] GetSbPolls(int nodeId, object moClassId, int pollTypeId, bool history, User user)
        {
            // Produces one tree node per poll, holding the poll id and name; the icon depends on
            // the poll type below.
            AttrVector avSbPollBuf = new SbPollFactory(user).GetSbPolls(nodeId, moClassId, pollTypeId, history);
            BaseTreeNode[] retPollArray = new BaseTreeNode[avSbPollBuf.Count];
            BaseTreeNode retPoll;
            int posIndex = 0;
            foreach (AttrObject sbPoll in avSbPollBuf)
            {
                retPoll = new BaseTreeNode((int)sbPoll[(int)POLLT.pollid], (string)sbPoll[(int)POLLT.pollname]);
                // The type is read through the SBPOLL.IDX_POLLTYPE index. The process type, and
                // any type without a case, keep whatever icon the BaseTreeNode constructor leaves.
                switch ((int)sbPoll[(int)SBPOLL.IDX_POLLTYPE])
                {
                    case (int)tGSNMPPoll.tGSNMPPOLL_STATISTIC:
                        retPoll.Icon = WMImage.I_POLL_TYPE_STATISTIC;
                        break;
                    case (int)tGSNMPPoll.tGSNMPPOLL_SEQUENCE:
                        retPoll.Icon = WMImage.I_POLL_TYPE_SEQUENCE;
                        break;
                    case (int)tGSNMPPoll.tGSNMPPOLL_GET:
                        retPoll.Icon = WMImage.I_POLL_TYPE_PROPERTIES;
                        break;
                    case (int)tGSNMPPoll.tGSNMPPOLL_SNMP:
                        retPoll.Icon = WMImage.I_POLL_TYPE_SNMP;
                        break;
                    case (int)tGSNMPPoll.tGSNMPPOLL_ICMP:
                        retPoll.Icon = WMImage.I_POLL_TYPE_PING;
                        break;
                    case (int)tGSNMPPoll.tGSNMPPOLL_TCP:
                        retPoll.Icon = WMImage.I_POLL_TYPE_TCP;
                        break;
                    case (int)tGSNMPPoll.tGSNMPPOLL_HTTP:
                        retPoll.Icon = WMImage.I_POLL_TYPE_HTTP;
                        break;
                    case (int)tGSNMPPoll.tGSNMPPOLL_GROUP:
                        retPoll.Icon = WMImage.I_POLL_TYPE_WINNET;
                        break;
                    // The process type is listed but sets no icon.
                    case (int)tGSNMPPoll.tGSNMPPOLL_PROCESS:
                        break;
                }
                retPollArray[posIndex] = retPoll;
                posIndex++;
            }
            return retPollArray;
        }

        public static AttrVector GetSbPolls4Node(int id, User user)
        {
            SbPollFactory factory = new SbPollFactory(user);
            return factory.GetSbPolls4Node(id);
        }

        public static AttrVector GetSbPolls4Node(int groupId, int nodeId, bool state, User user)
        {
            // Polls are returned whether or not state is set, and Init on avObj runs in both
            // cases.
            AttrVector polls = new SbPollFactory(user).GetSbPolls4Node(nodeId);
            Interop.Availability.Avail avObj = new Interop.Availability.AvailClass();
            avObj.Init();
            if (state)
            {
                DateTime fromDate;
                DateTime toDate;
                GetInterval4SLStatus(out fromDate, out toDate, user);
                // The calculation targets the node (SLG_NODE with nodeId) inside service tree
                // groupId, and its own result is not used. Both the managed object state and the
                // poll state are then read from avObj and written into each poll record in place.
                CalulateSLMStatus(avObj, groupId, nodeId, Common.SLG_NODE, fromDate, toDate, user);
                foreach (AttrObject poll in polls)
                {
                    poll[(int)POLLT.moslmstate] = avObj.GetSLMState(Common.SLG_MO, (int)poll[(int)POLLT.moid]);
                    poll[(int)POLLT.pollslmstate] = avObj.GetSLMState(Common.SLG_POLL, (int)poll[(int)POLLT.pollid]);
                }
            }
            return polls;
        }

        public static AttrVector GetSbPolls4MO(int id, User user)
        {
            SbPollFactory factory = new SbPollFactory(user);
            return factory.GetSbPolls4MO(id);
        }

        public static AttrVector GetSbPolls4MO(int groupId, int moId, bool state, User user)
        {
            // Follows the node overload above, but the calculation runs for the managed object
            // (SLG_MO with moId) and only the poll state of each poll is filled in.
            AttrVector polls = new SbPollFactory(user).GetSbPolls4MO(moId);
            Interop.Availability.Avail avObj = new Interop.Availability.AvailClass();
            avObj.Init();
            if (state)
            {
                DateTime fromDate;
                DateTime toDate;
                GetInterval4SLStatus(out fromDate, out toDate, user);
                CalulateSLMStatus(avObj, groupId, moId, Common.SLG_MO, fromDate, toDate, user);
                foreach (AttrObject poll in polls)
                    poll[(int)POLLT.pollslmstate] = avObj.GetSLMState(Common.SLG_POLL, (int)poll[(int)POLLT.pollid]);
            }
            return polls;
        }

        public static bool HasResponseTime(int pollId, User user)
        {
            SbPollFactory factory = new SbPollFactory(user);
            return factory.HasResponseTime(pollId);
        }
        
        public static BaseTreeNode[] GetSbPollTypes(object nodeClass, int groupId, int moGroupId, int pollGroupId, bool history, User user)
        {
            // Poll types map to icons as in GetSbPolls, but the switch here runs on the type id
            // itself instead of a separate type field.
            AttrVector avSbPollTypeBuf = new SbPollFactory(user).GetSbPollTypes(nodeClass, groupId, moGroupId, pollGroupId, history);
            BaseTreeNode[] retPollTypeArray = new BaseTreeNode[avSbPollTypeBuf.Count];
            BaseTreeNode retPollType;
            int posIndex = 0;
            int id;
            foreach (AttrObject pollType in avSbPollTypeBuf)
            {
                id = (int)pollType[(int)POLLT.polltypeid];
                retPollType = new BaseTreeNode(id, (string)pollType[(int)POLLT.polltypename]);
                switch (id)
                {
                    case (int)tGSNMPPoll.tGSNMPPOLL_STATISTIC:
                        retPollType.Icon = WMImage.I_POLL_TYPE_STATISTIC;
                        break;
                    case (int)tGSNMPPoll.tGSNMPPOLL_SEQUENCE:
                        retPollType.Icon = WMImage.I_POLL_TYPE_SEQUENCE;
                        break;
                    case (int)tGSNMPPoll.tGSNMPPOLL_GET:
                        retPollType.Icon = WMImage.I_POLL_TYPE_PROPERTIES;
                        break;
                    case (int)tGSNMPPoll.tGSNMPPOLL_SNMP:
                        retPollType.Icon = WMImage.I_POLL_TYPE_SNMP;
                        break;
                    case (int)tGSNMPPoll.tGSNMPPOLL_ICMP:
                        retPollType.Icon = WMImage.I_POLL_TYPE_PING;
                        break;
                    case (int)tGSNMPPoll.tGSNMPPOLL_TCP:
                        retPollType.Icon = WMImage.I_POLL_TYPE_TCP;
                        break;
                    case (int)tGSNMPPoll.tGSNMPPOLL_HTTP:
                        retPollType.Icon = WMImage.I_POLL_TYPE_HTTP;
                        break;
                    case (int)tGSNMPPoll.tGSNMPPOLL_GROUP:
                        retPollType.Icon = WMImage.I_POLL_TYPE_WINNET;
                        break;
                    case (int)tGSNMPPoll.tGSNMPPOLL_PROCESS:
                        break;
                }
                retPollTypeArray[posIndex] = retPollType;
                posIndex++;
            }
            return retPollTypeArray;
        }

        public static BaseTreeNode[] GetPropClasses4PerfTrees(object nodeClass, int groupId, object moClassId, int pollGroupId, bool history, User user)
        {
            AttrVector av = new SbPollFactory(user).GetPropClasses4PerfTrees(nodeClass, groupId, moClassId, pollGroupId, history);
            BaseTreeNode[] ret = new BaseTreeNode[av.Count];
            // With no records, the empty array of length 0 is returned as is. Otherwise each
            // record becomes a node with proptype as id and proptypename as name.
            if (av.Count > 0)
            {
                BaseTreeNode te;
                int cnt = 0;
                int id;

                foreach (AttrObject tmpObj in av)
                {
                    id = (int)tmpObj[(int)POLLT.proptype];
                    te = new BaseTreeNode();
                    te.Id = id;
                    te.Name = (string)tmpObj[(int)POLLT.proptypename];
                    ret[cnt] = te;
                    cnt = cnt + 1;
                }
            }

            return ret;

        }

        public static ExtendedTreeNode[] GetSbGroupTreeNodes(Common.Filter groupType, int parentGroup, User user)
        {
            SbGroupFactory factory = new SbGroupFactory(user);
            return factory.GetSbGroupTreeNodes(groupType, parentGroup);
        }


        public static string GetSouceAsString(int val)
        {
            // The enum values are scanned in order, and the first one whose integer value equals
            // val supplies its name. A value with no matching member gives "unknown". Each boxed
            // value is unboxed to int, which relies on Common.Source having int as its underlying
            // type.
            Type rt = typeof(Common.Source);
            Array arr = Enum.GetValues(rt);
            foreach (object e in arr)
            {
                if (val == (int)e)
                    return e.ToString();
            }
            return "unknown";
        }

        public static List<BaseTreeNode> GetMOClasses()
        {
            List<BaseTreeNode> ret = new List<BaseTreeNode>();
            // Reads all managed object classes with id, name and icon, without any user condition,
            // sorted by name.
            SBClManagedObject mo = SBClManagedObject.connect(Common.Connect());
            AttrGetFilter att = new AttrGetFilter(SBCLMO.ID, STR.NAME, NODET.icon);
            AttrVector av = mo.get_objects(0, att);
            av.sort(new ObjectPred(STR.NAME));
            foreach (AttrObject obj in av)
                ret.Add(new BaseTreeNode((int)obj[SBCLMO.ID], (string)obj[STR.NAME], (string)obj[NODET.icon]));
            return ret;
        }

        public static List<IdNameStrValueItem> GetMOClassList()
        {
            SBClManagedObject mo = SBClManagedObject.connect(Common.Connect());
            AttrGetFilter att = new AttrGetFilter(SBCLMO.ID, STR.NAME, NODET.icon);
            AttrVector av = mo.get_objects(0, att);
            // An empty buffer returns an empty list at once. Otherwise the list is created with
            // the exact capacity before it is filled.
            if (av.size() == 0)
                return new List<IdNameStrValueItem>(0);
            av.sort(new ObjectPred(STR.NAME));
            List<IdNameStrValueItem> ret = new List<IdNameStrValueItem>(av.size());
            IdNameStrValueItem itm;
            foreach (AttrObject obj in av)
            {
                itm = new IdNameStrValueItem();
                itm.id = (int)obj[SBCLMO.ID];
                itm.name = (string)obj[STR.NAME];
                // The class icon is stored in the value field of each item.
                itm.value = (string)obj[NODET.icon];
                ret.Add(itm);
            }
            return ret;
        }

        /// <summary>
        /// gets property classes with property type = 1
        /// </summary>
        public static List<BaseTreeNode> GetPropertyClasses(User user)
        {
            List<BaseTreeNode> ret = new List<BaseTreeNode>();
            SbManagedObjectFactory factory = new SbManagedObjectFactory(user);
            // Each returned record becomes a tree node with STR.ID and STR.NAME; no icon is set.
            AttrVector av = factory.GetPropertyClasses();

            foreach (AttrObject obj in av)
                ret.Add(new BaseTreeNode((int)obj[STR.ID],
                                         (string)obj[STR.NAME]));

            return ret;
        }

        /// <summary>
        /// Supplies default sequence info for all property classes
        /// </summary>
        /// <param name="moClasses">List of all object classes</param>
        /// <param name="propListArray">Array containing lists of properties for all object classes (one entry for each entry in moClasses)</param>
        /// <param name="user"></param>
        public static void GetDefaultSequence(ref List<IdNameStrValueItem> moClasses, ref List<IdNameItem>[] propListArray, User user)
        {
            SbManagedObjectFactory factory = new SbManagedObjectFactory (user);
            // Both arguments are passed by ref, so the factory may replace the caller's list and
            // array.
            factory.GetDefaultSequence(ref moClasses, ref propListArray);
        }

        // get MOs (of a node) and their polling groups
        public static List<IdNameItem> GetMOs4Node(int nodeId, User user)
        {
            SbManagedObjectFactory factory = new SbManagedObjectFactory(user);
            return factory.GetMOs4Node(nodeId);
        }

        public static AttrVector GetMOs4Node(int nodeId, int moClass, User user)
        {
            SbManagedObjectFactory factory = new SbManagedObjectFactory(user);
            return factory.GetMOs4Node(nodeId, moClass);
        }

        public static List<BaseTreeNode> GetNodesByName(string name, User user)
        {
            SbNodeFactory factory = new SbNodeFactory(user);
            return factory.GetNodesByName(name);
        }

        public static int GetNodeByName(string name, User user)
        {
            SbNodeFactory factory = new SbNodeFactory(user);
            return factory.GetNodeByName(name);

        }

        public static AttrObject InsertNode(string name, int nodeclass, string invtype, Transaction trans, User user)
        {
            SbNodeFactory factory = new SbNodeFactory(user);
            return factory.InsertNode(name, nodeclass, invtype, trans);
        }

        public static AttrObject EditNode(int id, string name, Transaction trans, User user)
        {
            SbNodeFactory factory = new SbNodeFactory(user);
            return factory.EditNode(id, name, trans);
        }

        public static void MoveNodeToGroup(int nodeid, int root, int dest, Transaction trans, User user)
        {
            SbNodeFactory factory = new SbNodeFactory(user);
            factory.MoveNodeToGroup(nodeid, root, dest, trans);
        }

        public static int CreateNodeGroup(Guid nodeguid, int group, Transaction trans, User user)
        {
            SbNodeFactory factory = new SbNodeFactory(user);
            return factory.CreateNodeGroup(nodeguid, group, trans);
        }

        public static int EditNodegroup(int nodeid, int maingroup, int group, Transaction trans, User user)
        {
            SbNodeFactory factory = new SbNodeFactory(user);
            return factory.EditNodegroup(nodeid, maingroup, group, trans);
        }

        public static AttrVector GetNodedatabyID(int nodeid, User user)
        {
            SbNodeFactory factory = new SbNodeFactory(user);
            return factory.GetNodedatabyID(nodeid);
        }

        public static int GetNodeId4MO(int moId, User user)
        {
            SbManagedObjectFactory factory = new SbManagedObjectFactory(user);
            return factory.GetNodeId4MO(moId);
        }

        public static List<SbMapHierarchy> GetMapHierarchies(int id, User user)
        {
            return new SbMapHierarchyFactory(user).GetSbMapHierarchyList(id);
        }

        public static MapHierarchy GetMapHierarchy(int id, User user)
        {
            SbMapHierarchy hierarchy = new SbMapHierarchyFactory(user).Get(id);
            return MapHierarchy.Get(hierarchy);
        }

        public static SbMapHierarchy GetSbMapHierarchy(int id, User user)
        {
            return new SbMapHierarchyFactory(user).Get(id);
        }

        public static List<SbMapHierarchy> GetSiteHierarchies(int id, User user)
        {
            return new SbMapHierarchyFactory(user).GetSbSiteHierarchyList(id);
        }

        #region Search

        public static int[] GetNodeIds4Hierarchy(int id, User user)
        {
            // The hierarchy factory returns plain ids, and each is unboxed to int into an array of
            // the same length.
            AttrVector nodeIds = new SbMapHierarchyFactory(user).GetNodeIds4Hierarchy(id);
            int[] ret = new int[nodeIds.Count];
            for (int i = 0; i < nodeIds.Count; i++)
            {
                ret[i] = (int)nodeIds[i];
            }
            return ret;
        }

        public static AttrVector GetNodes4Hierarchy(int id, User user)
        {
            // The hierarchy's node ids become the value set of an eq condition on NODET.id, so one
            // query returns all those nodes with the attributes listed in gf.
            AttrVector nodeIds = new SbMapHierarchyFactory(user).GetNodeIds4Hierarchy(id);
            SbNodeFactory nFactory = new SbNodeFactory(user);
            AttrGetFilter gf = new AttrGetFilter(NODET.id, NODET.icon, NODET.nodename, NODET.title, NODET.nodeclassid, NODET.invogtype, NODET.mref);
            AttrCndFilter cnd = new AttrCndFilter();
            cnd[NODET.id].eq(nodeIds);
            return nFactory.GetNodes(gf, cnd);
        }
        #endregion Search

        public static ArrayList GetNodesByClass(int classId, User user)
        {
            ArrayList ret = new ArrayList();
            SbClassFactory classFactory = new SbClassFactory(user);
            // The class's child class ids are fetched and the class itself is appended, so one eq
            // condition on nodeclassid matches nodes of the class and of each child class.
            AttrVector children = classFactory.GetChildrenIdsOfSbTreeNode(classId);
            children.Add(classId);

            SbNodeFactory nodeFactory = new SbNodeFactory(user);
            AttrGetFilter gf = new AttrGetFilter(NODET.icon, NODET.nodename, NODET.title);
            AttrCndFilter cnd = new AttrCndFilter();
            cnd[NODET.nodeclassid].eq(children);
            AttrCndFilter ucnd;
            // For users with a non-zero level whose license check passes, the node-per-user
            // condition is ANDed onto cnd; level 0 users see every match. The search methods below
            // repeat this step.
            if (user.Userlevel != 0 && LicenseFactory.CheckLicense(License.LicenseName.theGuard_NetworkManager_Terminal_Server_Edition))
            {
                ucnd = Common.GetNode4UserCondition(user.Id);
                cnd = cnd.AND(ucnd);
            }
            AttrVector nodes = nodeFactory.GetNodes(gf, cnd);

            // Each node becomes a tree node of id, name and icon, added to an untyped ArrayList.
            foreach (AttrObject node in nodes)
            {
                BaseTreeNode item = new BaseTreeNode((int)node[NODET.id], (String)node[NODET.nodename], (String)node[NODET.icon]);
                ret.Add(item);
            }
            return ret;
        }

        public static ArrayList GetNodesByVendor(string macPrefix, User user)
        {
            ArrayList ret = new ArrayList();
            SbNodeFactory nodeFactory = new SbNodeFactory(user);
            AttrGetFilter gf = new AttrGetFilter(NODET.icon, NODET.nodename, NODET.title);
            AttrCndFilter cnd = new AttrCndFilter();
            // contains matches the given text anywhere in the MAC address attribute, not only at
            // its start.
            cnd[NODET.macaddress].contains(macPrefix);

            AttrCndFilter ucnd;
            if (user.Userlevel != 0 && LicenseFactory.CheckLicense(License.LicenseName.theGuard_NetworkManager_Terminal_Server_Edition))
            {
                ucnd = Common.GetNode4UserCondition(user.Id);
                cnd = cnd.AND(ucnd);
            }

            AttrVector nodes = nodeFactory.GetNodes(gf, cnd);

            foreach (AttrObject node in nodes)
            {
                BaseTreeNode item = new BaseTreeNode((int)node[NODET.id], (String)node[NODET.nodename], (String)node[NODET.icon]);
                ret.Add(item);
            }
            return ret;
        }

        public static ArrayList GetNodesByNetwork(string net, User user)
        {
            ArrayList ret = new ArrayList();
            SbNodeFactory nodeFactory = new SbNodeFactory(user);
            AttrGetFilter gf = new AttrGetFilter(NODET.icon, NODET.nodename, NODET.title);
            AttrCndFilter cnd = new AttrCndFilter();
            // The network text is matched with contains against the IP address attribute, so any
            // address containing that text is returned.
            cnd[NODET.ipaddress].contains(net);

            AttrCndFilter ucnd;
            if (user.Userlevel != 0 && LicenseFactory.CheckLicense(License.LicenseName.theGuard_NetworkManager_Terminal_Server_Edition))
            {
                ucnd = Common.GetNode4UserCondition(user.Id);
                cnd = cnd.AND(ucnd);
            }

            AttrVector nodes = nodeFactory.GetNodes(gf, cnd);

            foreach (AttrObject node in nodes)
            {
                BaseTreeNode item = new BaseTreeNode((int)node[NODET.id], (String)node[NODET.nodename], (String)node[NODET.icon]);
                ret.Add(item);
            }
            return ret;
        }

        public static ArrayList GetNodesByNameAndAddress(string name, string address, User user)
        {
            ArrayList ret = new ArrayList();
            SbNodeFactory nodeFactory = new SbNodeFactory(user);
            AttrGetFilter gf = new AttrGetFilter(NODET.icon, NODET.nodename, NODET.title);
            AttrCndFilter cnd = new AttrCndFilter();
            // The node name must match the name pattern. cnd2 is turned into an OR by set_or, so
            // the address must match the IP address or either MAC attribute; the two filters are
            // then joined with AND.
            cnd[NODET.nodename].plch_match(name);

            AttrCndFilter cnd2 = new AttrCndFilter();
            cnd2.set_or();
            cnd2[NODET.ipaddress].plch_match(address);
            cnd2[NODET.macaddress_c].plch_match(address);
            cnd2[NODET.macaddress].plch_match(address);

            cnd = cnd.AND(cnd2);

            AttrCndFilter ucnd;
            if (user.Userlevel != 0 && LicenseFactory.CheckLicense(License.LicenseName.theGuard_NetworkManager_Terminal_Server_Edition))
            {
                ucnd = Common.GetNode4UserCondition(user.Id);
                cnd = cnd.AND(ucnd);
            }

            AttrVector nodes = nodeFactory.GetNodes(gf, cnd);

            foreach (AttrObject node in nodes)
            {
                BaseTreeNode item = new BaseTreeNode((int)node[NODET.id], (String)node[NODET.nodename], (String)node[NODET.icon]);
                ret.Add(item);
            }
            return ret;

        }
        public static ArrayList GetNodes4UserGroup(int userGroupId, bool assigned, bool sync, User user)
        {
            SbNodeFactory factory = new SbNodeFactory(user);
            return factory.GetNodes4UserGroup(userGroupId, assigned, sync);
        }

        public static ArrayList GetNodes4UserGroup(int userGroupId, User user)
        {
            SbNodeFactory factory = new SbNodeFactory(user);
            return factory.GetNodes4UserGroup(userGroupId);
        }

        public static ArrayList GetPrivileges4UserGroup(int userGroupId, bool assigned, bool sync, User user)
        {
            SbErmGroupFactory factory = new SbErmGroupFactory(user);
            AttrVector privs = factory.GetPrivileges4UserGroup(userGroupId, assigned, sync);

            // An empty result returns a new empty list before the sized list is created.
            if (privs.size() == 0)
                return new ArrayList();
            ArrayList ret = new ArrayList(privs.size());
            BaseTreeNode item;
            foreach (AttrObject ob in privs)
            {
                // Each label reads "privilege name/activity (description)". Common.GetEnumAsString
                // turns the activity number into the name of its Privilege.Activity member.
                item = new BaseTreeNode((int)ob[SBER.PRV.ID],
                                       (string)ob[SBER.PRV.NAME] + "/" + Common.GetEnumAsString((int)ob[SBER.PRV.ACTIVITY], typeof(Privilege.Activity)) +
                                       " (" + (string)ob[SBER.PRV.DESCRIPTION] + ")",
                                       WMImage.I_PRIVILEGE_16);
                ret.Add(item);
            }
            return ret;
        }

        public static ArrayList GetSuporter4UserGroup(int userGroupId, bool assigned, bool sync, User user)
        {
            SbErmGroupFactory factory = new SbErmGroupFactory(user);
            AttrVector uss = factory.GetSuporter4UserGroup(userGroupId, assigned, sync);

            if (uss.size() == 0)
                return new ArrayList();
            ArrayList ret = new ArrayList(uss.size());
            BaseTreeNode item;
            string text;
            foreach (AttrObject ob in uss)
            {
                // The label starts with the first name; a non-empty surname is appended after a
                // comma, and a non-empty user name in brackets. "F", "S" and "N" give "F, S (N)",
                // and an empty surname gives "F (N)".
                text = (string)ob[SBER.USR.FIRSTNAME];
                if ((string)ob[SBER.USR.SURNAME] != string.Empty)
                    text += ", " + (string)ob[SBER.USR.SURNAME];
                if ((string)ob[SBUSR.NAME] != string.Empty)
                    text += " (" + (string)ob[SBUSR.NAME] + ")";
                item = new BaseTreeNode((int)ob[SBER.USR.ID],
                                       text,
                                       WMImage.I_SUPPORTER_16);
                ret.Add(item);
            }
            return ret;
        }

        public static List<BaseTreeNode> GetUserGroups(User user)
        {
            // The parameterless overload uses "*" as the pattern.
            return GetUserGroups("*", user);
        }

        /// <summary>
        /// get user groups
        /// </summary>
        /// <returns></returns>
        public static List<BaseTreeNode> GetUserGroups(string pattern, User user)
        {
            List<BaseTreeNode> retArray = new List<BaseTreeNode>(0);
            // get user-groups:
            AttrCndFilter cnd = new AttrCndFilter();
            // A trailing "*" is added unless one is present, so "adm" becomes "adm*" and "*" stays
            // "*"; plch_match then matches by prefix.
            if (!pattern.EndsWith("*"))
                pattern = pattern + "*";
            cnd[SBER.GRP.NAME].plch_match(pattern);
            SbErmGroup[] userGroups = new SbErmGroupFactory(user).GetSbErmGroupAsArray(cnd);
            BaseTreeNode tn;
            foreach (SbErmGroup ug in userGroups)
            {
                tn = new BaseTreeNode(ug.Id, ug.Name, WMImage.I_SUPPORTERS_16);
                retArray.Add(tn);
            }
            return retArray;
        }

        public static List<BaseTreeNode> GetGroups(int parentId, User user)
        {
            // The short overload matches all group names with "*".
            return GetGroups(parentId, "*", user);
        }

        /// <summary>
        /// Gets groups withg given parent
        /// </summary>
        /// <param name="parentId"> 
        ///               The ID of the parent
        /// </param>
        /// <param name="pattern"> 
        ///               Filter condition - groups must match the name given in this pattern
        /// </param>
        /// <returns> 
        ///               A list containing all fitting gorups
        /// </returns>
        public static List<BaseTreeNode> GetGroups(int parentId, string pattern, User user)
        {
            List<BaseTreeNode> retArray = new List<BaseTreeNode>();
            AttrCndFilter cnd = new AttrCndFilter();
            if (!pattern.EndsWith("*"))
                pattern = pattern + "*";
            cnd[SBGROUP.GROUPNAME].plch_match(pattern);
            // The factory applies parentId together with the name condition built here.
            AttrVector groups = new SbGroupFactory(user).GetGroups(parentId, cnd);

            BaseTreeNode tn;
            foreach (AttrObject group in groups)
            {
                tn = new BaseTreeNode();
                tn.Id = (int)group[SBGROUP.IDX_GROUPID];
                tn.Name = (string)group[SBGROUP.IDX_GROUPNAME];
                tn.Icon = (string)group[SBGROUP.IDX_ICON];
                retArray.Add(tn);
            }
            return retArray;
        }

        public static ArrayList GetNodeGroup4UserGroup(int userGroupId, bool assigned, bool sync, User user)
        {
            SbGroupFactory factory = new SbGroupFactory(user);
            AttrVector av = factory.GetNodeGroups4UserGroup(userGroupId, assigned, sync);

            if (av.size() == 0)
                return new ArrayList();
            ArrayList ret = new ArrayList(av.size());
            BaseTreeNode item;
            string path;
            foreach (AttrObject ob in av)
            {
                // The label is the group path, a slash and the group name, so path "A/B" and name
                // "C" give "A/B/C".
                path = (string)ob[SBGROUP.GROUPPATH] + "/" + (string)ob[SBGROUP.GROUPNAME];
                item = new BaseTreeNode((int)ob[SBGROUP.GROUPID],
                                       path,
                                       WMImage.I_SUPPORTER_16);
                ret.Add(item);
            }
            return ret;
        }

        public static bool IsBusinessView(int nodeId, User user)
        {
            SbNodeFactory factory = new SbNodeFactory(user);
            return factory.IsBusinessView(nodeId);
        }

        public static bool IsNetwork(int nodeId, User user)
        {
            SbNodeFactory factory = new SbNodeFactory(user);
            return factory.IsNetwork(nodeId);
        }

        public static void GetBVContent(int bvId, out AttrVector nodes, out AttrVector mos, User user)
        {
            SbNodeFactory factory = new SbNodeFactory(user);
            factory.GetBVContent(bvId, out nodes, out mos);
        }

        public static void GetBVContent(int bvId, out AttrVector bvs, out AttrVector nodes, out AttrVector mos, User user)
        {
            // bvs and nodes are created before the factory call, so both are non-null on return
            // even when the content is empty.
            nodes = new AttrVector();
            bvs = new AttrVector();
            AttrVector av;
            SbNodeFactory factory = new SbNodeFactory(user);
            // false is passed as the last argument to GetBVContent, whereas the SLM variant below
            // passes true.
            factory.GetBVContent(bvId, out av, out mos, false);
            foreach (AttrObject node in av)
            {
                // Entries whose node class equals Common.SB go to bvs and all others to nodes,
                // keeping the factory's order.
                if ((int)node[NODET.nodeclassid] == Common.SB)
                    bvs.Add(node);
                else
                    nodes.Add(node);
            }
        }

        public static void GetBVContent4SLM(int groupid, int bvId, out AttrVector bvs, out AttrVector nodes, out AttrVector mos, bool state, User user)
        {
            nodes = new AttrVector();
            bvs = new AttrVector();
            AttrVector av;
            SbNodeFactory factory = new SbNodeFactory(user);
            factory.GetBVContent(bvId, out av, out mos,true);

            SbPollFactory pfact = new SbPollFactory(user);
            Interop.Availability.Avail avObj = new Interop.Availability.AvailClass();
            avObj.Init();
            // Both dates start at DateTime.MinValue so they are assigned even when state is false.
            DateTime fromDate = DateTime.MinValue;
            DateTime toDate = DateTime.MinValue;
            if (state)
            {
                GetInterval4SLStatus(out fromDate, out toDate, user);
                // The calculation runs for bvId as a node (SLG_NODE) inside service tree groupid,
                // and its result is not used; the loop below reads each contained node's state
                // from avObj.
                CalulateSLMStatus(avObj, groupid, bvId, Common.SLG_NODE, fromDate, toDate, user);
            }
            foreach (AttrObject node in av)
            {
                // With state set, each node's slmstate is written before the node is sorted into
                // bvs or nodes, so both outputs carry the state.
                if (state)
                    node[NODET.slmstate] = avObj.GetSLMState(Common.SLG_NODE, (int)node[NODET.id]);
                if ((int)node[NODET.nodeclassid] == Common.SB)
                    bvs.Add(node);
                else
                    nodes.Add(node);
            }
            // Managed objects take their states from the same calculation, read with SLG_MO and
            // their own id.
            if (state)
                foreach (AttrObject mo in mos)
                    mo[NODET.slmstate] = avObj.GetSLMState(Common.SLG_MO, (int)mo[NODET.id]);
        }


        public static void GetNodeDependencies(int id, out AttrVector bvs, out AttrVector nodes, out AttrVector mos, out AttrVector polls, User user)
        {
            // The short overload passes kpi as false.
            GetNodeDependencies(id, out bvs, out nodes, out mos, out polls, false, user);
        }

        public static void GetNodeDependencies(int id, out AttrVector bvs, out AttrVector nodes, out AttrVector mos, out AttrVector polls, bool kpi, User user)
        {
            // All four outputs start empty, so when the poll server returns a non-zero code the
            // caller receives four empty vectors.
            bvs = new AttrVector();
            nodes = new AttrVector();
            mos = new AttrVector();
            polls = new AttrVector();
            PollServer pollSrv = Common.ConnectPollSrv();
            AttrVector av = new AttrVector();
            // The request holds one node object with the node id and the kpi flag. getDependencies
            // fills the vector, and its first element is read back afterwards.
            AttrObject obj = new AttrObject((int)Common.SBCLS.CL_SBNODE);
            obj[NODET.id] = id;
            obj[NODET.kpi] = kpi;                // "loop" echten Pollern nicht...
            av.push_back(obj);
            int rc = pollSrv.getDependencies(av, new AttrObject());        // or start state may be a list of poll id's or state 3
            // Only a return code of 0 counts as success.
            if (rc == 0)
            {
                obj = (AttrObject)av[0];
                av = (AttrVector)obj[NODET.dependencies];
                AttrVector nodeIds = new AttrVector();
                AttrVector moIds = new AttrVector();
                AttrVector pollIds = new AttrVector();
                // Each dependency is filed by its object type: managed objects go to moIds, nodes
                // to nodeIds, and every other type to pollIds.
                foreach (AttrObject a in av)
                {
                    if (a.ObjectType == (int)Common.SBCLS.CL_SBSUBTYPE)
                        moIds.Add(a[NODET.id]);
                    else if (a.ObjectType == (int)Common.SBCLS.CL_SBNODE)
                        nodeIds.Add(a[NODET.id]);
                    else
                        pollIds.Add(a[NODET.id]);
                }
                Server server = Common.Connect();
                NMDB.SharedBuffer sb = SBNode.connect(server);
                AttrGetFilter gf = new AttrGetFilter(NODET.nodename, NODET.title, NODET.nodeclassid, NODET.icon);
                AttrCndFilter cnd = new AttrCndFilter();
                cnd[NODET.id].eq(nodeIds);
                // Node and business view details come from one query sorted by name. Records with
                // class Common.SB go to bvs and all others to nodes.
                av = sb.get_objects(0, gf, cnd);
                av.sort(new ObjectPred(NODET.nodename));
                foreach (AttrObject a in av)
                {
                    if ((int)a[NODET.nodeclassid] == Common.SB)
                        bvs.Add(a);
                    else
                        nodes.Add(a);
                }

                sb = SBSubtype.connect(server);
                gf = new AttrGetFilter(SUBT.IDX_ICON, NODET.icon, NODET.nodeclassid, SUBT.NODEID, SUBT.CLASSREF, STR.NAME);
                cnd = new AttrCndFilter();
                cnd[STR.ID].eq(moIds);
                // The managed object query builds a filtered buffer with create_filter, reads from
                // it, and sorts the result by name.
                sb = sb.create_filter(cnd);
                mos = sb.get_objects(0, gf);
                mos.sort(new ObjectPred(STR.NAME));

                sb = SBPoll.connect(server);
                gf = new AttrGetFilter(POLL.POLLNAME, POLL.POLLCLREF, POLL.POLLCLNAME, SBNODE.NAME, SBSUBTYPE.NAME, SBPOLL.TYPE, POLL.KPI, POLL.KPINAME);
                cnd = new AttrCndFilter();
                cnd[POLL.ID].eq(pollIds);
                // The poll records are returned in buffer order, without sorting.
                polls = sb.get_objects(0, gf, cnd);
            }
        }

        public static AttrVector GetMODependencies(int id, User user)
        {
            return GetMODependencies(id, false, user);
        }

        public static AttrVector GetMODependencies(int id, bool kpi, User user)
        {
            // ret is returned only when the poll server reports a non-zero code, and it is then an
            // empty vector.
            AttrVector ret = new AttrVector();
            PollServer pollSrv = Common.ConnectPollSrv();

            AttrVector av = new AttrVector();
            // Sends the same request as GetNodeDependencies, but for a single managed object keyed
            // by STR.ID. After create_id_vector, all dependencies are used as poll ids.
            AttrObject obj = new AttrObject((int)Common.SBCLS.CL_SBSUBTYPE);
            obj[STR.ID] = id;
            obj[NODET.kpi] = kpi;
            av.push_back(obj);
            int rc = pollSrv.getDependencies(av, new AttrObject());
            if (rc == 0)
            {
                obj = (AttrObject)av[0];
                av = (AttrVector)obj[NODET.dependencies];
                av = av.create_id_vector();

                Server server = Common.Connect();
                NMDB.SharedBuffer sb = SBPoll.connect(server);
                AttrGetFilter gf = new AttrGetFilter(POLL.POLLNAME, POLL.POLLCLREF, POLL.POLLCLNAME, SBNODE.NAME, SBSUBTYPE.NAME, SBPOLL.TYPE, POLL.KPI, POLL.KPINAME);
                AttrCndFilter cnd = new AttrCndFilter();
                cnd[POLL.ID].eq(av);
                return sb.get_objects(0, gf, cnd);
            }
            else
                return ret;
        }

        public static void GetBVParents(int id, Boolean isMO, out ArrayList nodes, User user)
        {
            new SbNodeFactory(user).GetBVParents(id, isMO, out nodes);
        }

        public static List<IdNameItem> GetPropClass4UserSeq(int moClassId, bool editSeq, User user)
        {
            SbManagedObjectFactory factory = new SbManagedObjectFactory(user);
            return factory.GetPropClass4UserSeq(moClassId, editSeq);
        }

        public static DataSet SearchNodes(string nodeName, int[] groupIds, PropertySearch[] properties, User user)
        {
            // gf lists the attributes both search branches read back; the second branch hands it
            // to the managed object factory.
            AttrGetFilter gf = new AttrGetFilter(NODET.id, NODET.nodename, NODET.title, NODET.invogtype, NODET.nodeclassid, NODET.grouprefs, NODET.nodestatus, NODET.lastfound);
            AttrVector nodes;
            // A null or empty name becomes "*". Any other name gets a trailing "*" unless it has
            // one, so "srv" is searched as "srv*".
            if (String.IsNullOrEmpty(nodeName))
                nodeName = "*";
            else if (!nodeName.EndsWith("*"))
                nodeName += "*";
            // Only a name search with no properties and no groups runs directly on the node
            // buffer, excluding class Common.SBDM and adding the user condition. Every other
            // search is delegated to SbManagedObjectFactory.SearchNodes.
            if (properties.Length == 0 && groupIds.Length == 0)
            {
                SbNodeFactory nFactory = new SbNodeFactory(user);
                AttrCndFilter cnd = new AttrCndFilter();
                cnd[NODET.nodeclassid].neq(Common.SBDM);
                cnd[NODET.nodename].plch_match(nodeName);
                AttrCndFilter ucnd;
                if (user.Userlevel != 0 && LicenseFactory.CheckLicense(License.LicenseName.theGuard_NetworkManager_Terminal_Server_Edition))
                {
                    ucnd = Common.GetNode4UserCondition(user.Id);
                    cnd = cnd.AND(ucnd);
                }
                nodes = nFactory.GetNodes(gf, cnd);
                // This branch returns null when no node matches, so callers must check for null.
                // The other branch goes on to build a DataSet.
                if (nodes.size() == 0)
                    return null;
                nodes.sort(new ObjectPred(NODET.nodename));
            }
            else
            {
                nodes = new SbManagedObjectFactory(user).SearchNodes(nodeName, groupIds, properties, gf);
            }

            #region Build result
            // The result is a DataSet with one table: an int id column, and string columns icon,
            // name, status, nClass, groups and site. Captions are set for the displayed columns.
            DataSet ds = new DataSet();
            DataTable dt = new DataTable();
            ds.Tables.Add(dt);

            DataColumn cl = new DataColumn("id", typeof(int));
            dt.Columns.Add(cl);

            cl = new DataColumn("icon");
            dt.Columns.Add(cl);

            cl = new DataColumn("name");
            cl.Caption = "Name";
            dt.Columns.Add(cl);

            cl = new DataColumn("status");
            cl.Caption = "Status";
            dt.Columns.Add(cl);

            cl = new DataColumn("nClass");
            cl.Caption = "Class";
            dt.Columns.Add(cl);

            cl = new DataColumn("groups");
            cl.Caption = "Groups";
            dt.Columns.Add(cl);

            cl = new DataColumn("site");
            cl.Caption = "Site";
            dt.Columns.Add(cl);

            // One group buffer connection, get filter and condition are made once and reused for
            // every node; cnd2's id condition is set anew for each node.
            SBGroup df = SBGroup.connect(Common.Connect());
            AttrGetFilter gf2 = new AttrGetFilter(SBGROUP.GROUPNAME, SBGROUP.GROUPPATH);
            AttrCndFilter cnd2 = new AttrCndFilter();

            DataRow rw;
            foreach (AttrObject node in nodes)
            {
                // The row is added to the table before its fields are set.
                rw = dt.NewRow();
                dt.Rows.Add(rw);
                rw["id"] = (int)node[NODET.id];
                rw["icon"] = (string)node[NODET.icon];
                rw["name"] = (string)node[NODET.nodename];
                int status = (int)node[NODET.nodestatus];
                // A node status of 0 is shown as Common.NS_DOWN.
                if (status == 0)
                    status = Common.NS_DOWN;
                rw["status"] = status;
                rw["nClass"] = (string)node[NODET.nodeclass];
                string g = "";
                // The node's group references select its groups, and each group adds
                // "path/name;<br/>". For groups (path "A/B", name "C") and (path "D", name "E"), g
                // grows to "A/B/C;<br/>D/E;<br/>".
                AttrVector v = (AttrVector)node[NODET.grouprefs];
                cnd2[STR.ID].eq(v);
                v = df.get_objects(0, gf2, cnd2);
                foreach (AttrObject groups in v)
                {
                    g += (string)groups[SBGROUP.GROUPPATH];
                    // While g is still empty, a group with an empty path adds nothing. When g
                    // already ends with ";<br/>" no slash is inserted, so a later group with an
                    // empty path adds just "name;<br/>".
                    if (g.Trim().Length > 0)
                    {
                        if (!g.EndsWith(";<br/>"))
                            g += "/";
                        g += (string)groups[SBGROUP.GROUPNAME] + ";<br/>";
                    }
                }

                // Everything from the last ";" on is cut off, so "A/B/C;<br/>D/E;<br/>" becomes
                // "A/B/C;<br/>D/E". A node without groups keeps an empty string.
                if (g.LastIndexOf(";") > -1)
                    g = g.Substring(0, g.LastIndexOf(";"));
                rw["groups"] = g;
                rw["site"] = (string)node[NODET.site];
            }
            #endregion
            return ds;
        }

        /// <summary>
        /// Gets a filtered list of sites
        /// </summary>
        /// <param name="gf">Get filter</param>
        /// <param name="cnd">Condition</param>
        /// <returns>The list of avaibable sites</returns>
        public static AttrVector GetSites(AttrGetFilter gf, AttrCndFilter cnd)
        {
            // No user condition is added; callers supply both filters.
            Server server = Common.Connect();
            SBDBSystem sBDBSystem = SBDBSystem.connect(server);
            AttrVector ret = sBDBSystem.get_objects(gf, cnd);
            return ret;
        }

        /// <summary>
        /// Gets a list of object properties
        /// </summary>
        /// <param name="nodeId">The ID of the node</param>
        /// <param name="moc">The ID of the Managed Obkect Class</param>
        /// <param name="propClass"></param>
        /// <param name="sbSubtype"></param>
        /// <param name="sbSubtypeProp"></param>
        /// <returns>The list of object properties</returns>
        public static AttrVector GetPropertyList(int nodeId, int moc, int propClass, SBSubtype sbSubtype, SBSubtypeProp sbSubtypeProp)
        {
            // First the ids of the node's managed objects of class moc are collected. Then the
            // values of property class propClass on those objects are read.
            AttrGetFilter gf = new AttrGetFilter(SUBT.ID);
            AttrCndFilter cnd = new AttrCndFilter();
            cnd[SUBT.NODEID].eq(nodeId);
            cnd[SUBT.CLASSREF].eq(moc);
            AttrVector av = sbSubtype.get_objects(0, gf, cnd);
            av = av.create_id_vector();
            gf = new AttrGetFilter(PROP.IDX_VAL);
            cnd = new AttrCndFilter();
            cnd[PROP.OBJREF].eq(av);
            cnd[PROP.PROPCLREF].eq(propClass);
            return sbSubtypeProp.get_objects(0, gf, cnd);
        }

        /// <summary>
        /// Gets the summary for a given node
        /// </summary>
        /// <param name="nodeId">The ID of the node</param>
        /// <param name="user"></param>
        /// <returns>The list of summaries</returns>
        public static List<string[]> GetNodeSummary(int nodeId, User user, bool isSwitch)
        {
            // Each row is a string array of four: a label and its value, then a second label and
            // value, which stay empty for property and group rows. Rows are appended in a fixed
            // order that differs between switches and other nodes.
            List<string[]> ret = new List<string[]>();
            // Two separate connections are made through Common.Connect, one for each buffer.
            SBSubtype sbSubtype = SBSubtype.connect(Common.Connect());
            SBSubtypeProp sbSubtypeProp = SBSubtypeProp.connect(Common.Connect());
            AttrGetFilter sbSubtypePropGf = new AttrGetFilter(STR.NAME, PROP.IDX_VAL);
            AttrGetFilter gf = new AttrGetFilter(NODET.nodename, NODET.title);
            AttrCndFilter cnd = new AttrCndFilter();
            cnd[SUBT.NODEID].eq(nodeId);
            cnd[SUBT.CLASSREF].eq(0);
            // Records of this node with class reference 0 are selected and reduced to their ids,
            // which AddMOProp uses as object references.
            AttrVector av = sbSubtype.get_objects(0, gf, cnd);
            av = av.create_id_vector();

            // For switches the flex info property comes first; the memo follows for every node.
            if (isSwitch)
            {
                AddMOProp(av, sbSubtypeProp, sbSubtypePropGf, PROPT.PROPT_FLEXINFO, ret);
            }

            AddMOProp(av, sbSubtypeProp, sbSubtypePropGf, PROPT.PROPT_MEMO, ret);

            // Switches show the MAC and IP address properties, other nodes the MAC and IP binding
            // properties.
            if (isSwitch)
            {
                AddMOProp(av, sbSubtypeProp, sbSubtypePropGf, PROPT.PROPT_MAC, ret);
                AddMOProp(av, sbSubtypeProp, sbSubtypePropGf, PROPT.PROPT_IPADDRESS, ret);
            }
            else
            {
                AddMOProp(av, sbSubtypeProp, sbSubtypePropGf, PROPT.PROPT_MACBINDING, ret);
                AddMOProp(av, sbSubtypeProp, sbSubtypePropGf, PROPT.PROPT_IPBINDING, ret);
            }

            AddMOProp(av, sbSubtypeProp, sbSubtypePropGf, PROPT.PROPT_LASTRESTART, ret);

            // Group paths follow the last restart property, for five root groups in a fixed order,
            // one row per path.
            AddGroups(nodeId, Common.RootGroup.Function, ret, user);
            AddGroups(nodeId, Common.RootGroup.Custom, ret, user);
            AddGroups(nodeId, Common.RootGroup.Location, ret, user);
            AddGroups(nodeId, Common.RootGroup.Costcentre, ret, user);
            AddGroups(nodeId, Common.RootGroup.Department, ret, user);

            // Switches end with chassis, slot, module, port and location; other nodes get the
            // hardware rows below instead.
            if (isSwitch)
            {
                AddMOProp(av, sbSubtypeProp, sbSubtypePropGf, PROPT.PROPT_CHASSIS, ret);
                AddMOProp(av, sbSubtypeProp, sbSubtypePropGf, PROPT.PROPT_SLOT, ret);
                AddMOProp(av, sbSubtypeProp, sbSubtypePropGf, PROPT.PROPT_MODULE, ret);
                AddMOProp(av, sbSubtypeProp, sbSubtypePropGf, PROPT.PROPT_PORT, ret);

                AddMOProp(av, sbSubtypeProp, sbSubtypePropGf, PROPT.PROPT_LOCATION, ret);
            }
            else
            {
                #region HACK FOR VB GUI

                // these are the information which we need for the VB6-APP
                cnd[SUBT.CLASSREF].eq((int)Common.SBCLSMO.CL_CLHARDWARE);
                // cnd still carries the NODEID condition set above. Each block below sets its
                // CLASSREF condition to another class before querying.
                gf = new AttrGetFilter(SUBT.PROPVALUES);
                av = sbSubtype.get_objects(0, gf, cnd);
                AttrVector bigProps;
                foreach (AttrObject hWProp in av)
                {
                    // Hardware rows pair the operating system with the serial number. A row is
                    // kept when at least one of the two values is non-empty.
                    string[] x = new string[] { "Operating System", "", "Serial Number", "" };
                    bigProps = (AttrVector)hWProp[SUBT.PROPVALUES];
                    foreach (AttrObject hwProp in bigProps)
                    {
                        if ((int)hwProp[PROP.PROPCLREF] == (int)PROPT.PROPT_OS)
                            x[1] = (string)hwProp[PROP.IDX_VAL];
                        if ((int)hwProp[PROP.PROPCLREF] == (int)PROPT.PROPT_SN)
                            x[3] = (string)hwProp[PROP.IDX_VAL];
                    }
                    if ((x[1] != null && x[1] != string.Empty) ||
                      (x[3] != null && x[3] != string.Empty))
                        ret.Add(x);
                }

                cnd[SUBT.CLASSREF].eq((int)Common.SBCLSMO.CL_CLPROCESSOR);
                gf = new AttrGetFilter(SUBT.PROPVALUES);
                av = sbSubtype.get_objects(0, gf, cnd);
                foreach (AttrObject hWProp in av)
                {
                    // Processor rows pair the name property with the speed property.
                    string[] x = new string[] { "Processor", "", "Speed", "" };
                    bigProps = (AttrVector)hWProp[SUBT.PROPVALUES];

                    foreach (AttrObject hwProp in bigProps)
                    {
                        if ((int)hwProp[PROP.PROPCLREF] == (int)PROPT.PROPT_NAME)
                            x[1] = (string)hwProp[PROP.IDX_VAL];
                        if ((int)hwProp[PROP.PROPCLREF] == (int)PROPT.PROPT_SPEED)
                            x[3] = (string)hwProp[PROP.IDX_VAL];
                    }
                    if ((x[1] != null && x[1] != string.Empty) ||
                      (x[3] != null && x[3] != string.Empty))
                        ret.Add(x);
                }

                cnd[SUBT.CLASSREF].eq((int)Common.SBCLSMO.CL_CLMEMORY);
                gf = new AttrGetFilter(SUBT.NAME, SUBT.PROPVALUES);
                av = sbSubtype.get_objects(0, gf, cnd);
                foreach (AttrObject hWProp in av)
                {
                    // Memory rows take the managed object's own name as the first value, and the
                    // inner loop stops at the first memory size property.
                    string[] x = new string[] { "Memory", (string)hWProp[SUBT.NAME], "Size", "" };
                    bigProps = (AttrVector)hWProp[SUBT.PROPVALUES];

                    foreach (AttrObject hwProp in bigProps)
                    {
                        if ((int)hwProp[PROP.PROPCLREF] == (int)PROPT.PROPT_MEMSIZE)
                        {
                            x[3] = (string)hwProp[PROP.IDX_VAL];
                            break;
                        }
                    }
                    if ((x[1] != null && x[1] != string.Empty) ||
                      (x[3] != null && x[3] != string.Empty))
                        ret.Add(x);
                }

                cnd[SUBT.CLASSREF].eq((int)Common.SBCLSMO.CL_CLSTORAGE);
                gf = new AttrGetFilter(SUBT.PROPVALUES);
                av = sbSubtype.get_objects(0, gf, cnd);
                foreach (AttrObject hWProp in av)
                {
                    // Storage rows pair the name property with the memory size property; the
                    // partition block below does the same.
                    string[] x = new string[] { "Storage Device", "", "Size", "" };
                    bigProps = (AttrVector)hWProp[SUBT.PROPVALUES];

                    foreach (AttrObject hwProp in bigProps)
                    {
                        if ((int)hwProp[PROP.PROPCLREF] == (int)PROPT.PROPT_NAME)
                            x[1] = (string)hwProp[PROP.IDX_VAL];
                        if ((int)hwProp[PROP.PROPCLREF] == (int)PROPT.PROPT_MEMSIZE)
                            x[3] = (string)hwProp[PROP.IDX_VAL];
                    }
                    if ((x[1] != null && x[1] != string.Empty) ||
                      (x[3] != null && x[3] != string.Empty))
                        ret.Add(x);
                }

                cnd[SUBT.CLASSREF].eq((int)Common.SBCLSMO.CL_CLPARTITION);
                gf = new AttrGetFilter(SUBT.PROPVALUES);
                av = sbSubtype.get_objects(0, gf, cnd);
                foreach (AttrObject hWProp in av)
                {
                    string[] x = new string[] { "Partition", "", "Size", "" };
                    bigProps = (AttrVector)hWProp[SUBT.PROPVALUES];

                    foreach (AttrObject hwProp in bigProps)
                    {
                        if ((int)hwProp[PROP.PROPCLREF] == (int)PROPT.PROPT_NAME)
                            x[1] = (string)hwProp[PROP.IDX_VAL];
                        if ((int)hwProp[PROP.PROPCLREF] == (int)PROPT.PROPT_MEMSIZE)
                            x[3] = (string)hwProp[PROP.IDX_VAL];
                    }
                    if ((x[1] != null && x[1] != string.Empty) ||
                      (x[3] != null && x[3] != string.Empty))
                        ret.Add(x);
                }

                cnd[SUBT.CLASSREF].eq((int)Common.SBCLSMO.CL_NETIO);
                gf = new AttrGetFilter(SUBT.PROPVALUES);
                av = sbSubtype.get_objects(0, gf, cnd);
                // hasSound is declared once, before the loop over the network I/O objects.
                bool hasSound = false;
                foreach (AttrObject hWProp in av)
                {
                    // These rows start with all four fields empty. The label becomes "Graphic" or
                    // "Sound" from the video/sound name property.
                    string[] x = new string[] { "", "", "", "" };
                    bigProps = (AttrVector)hWProp[SUBT.PROPVALUES];

                    foreach (AttrObject hwProp in bigProps)
                    {
                        if ((int)hwProp[PROP.PROPCLREF] == (int)PROPT.PROPT_VIDEOSNDNAME)
                        {

                            if (((string)hwProp[PROP.IDX_VAL]).CompareTo("Graphic") == 0)
                            {
                                x[0] = "Graphic";
                                hasSound = true;
                            }
                            if (((string)hwProp[PROP.IDX_VAL]).CompareTo("Sound") == 0)
                            {
                                x[0] = "Sound";
                                hasSound = true;
                            }

                            // Once hasSound is true, the name property is fetched in a separate
                            // query by object id and name property class, and the first result
                            // becomes the value.
                            if (hasSound)
                            {
                                AttrGetFilter nameGf = new AttrGetFilter(PROP.IDX_VAL);
                                AttrCndFilter nameCnd = new AttrCndFilter();
                                nameCnd[PROP.OBJREF].eq(hWProp[SUBT.ID]);
                                nameCnd[PROP.PROPCLREF].eq((int)PROPT.PROPT_NAME);
                                AttrVector ret2 = sbSubtypeProp.get_objects(0, nameGf, nameCnd);
                                if (ret2.Count > 0)
                                    x[1] = (string)((AttrObject)ret2[0])[PROP.IDX_VAL];
                            }
                        }
                    }
                    // x[3] is not set for these rows, so a row is added only when a name was
                    // found.
                    if ((x[1] != null && x[1] != string.Empty) ||
                      (x[3] != null && x[3] != string.Empty))
                        ret.Add(x);
                }

                cnd[SUBT.CLASSREF].eq((int)Common.SBCLSMO.CL_CLNETIFADDR);
                gf = new AttrGetFilter(SUBT.PROPVALUES);
                av = sbSubtype.get_objects(0, gf, cnd);
                foreach (AttrObject hWProp in av)
                {
                    // IP address rows pair the address with the physical address and are added
                    // only when the IP address is non-empty.
                    string[] x = new string[] { "IP Address", "", "Physical Address", "" };
                    bigProps = (AttrVector)hWProp[SUBT.PROPVALUES];

                    foreach (AttrObject hwProp in bigProps)
                    {
                        if ((int)hwProp[PROP.PROPCLREF] == (int)PROPT.PROPT_IPADDR)
                            x[1] = (string)hwProp[PROP.IDX_VAL];
                        if ((int)hwProp[PROP.PROPCLREF] == (int)PROPT.PROPT_PHYSADDR)
                            x[3] = (string)hwProp[PROP.IDX_VAL];
                    }
                    if (x[1] != null && x[1] != string.Empty)
                        ret.Add(x);
                }

                #endregion
            }
            return ret;
        }

        /// <summary>
        /// Gets the class and properties of a given node and the number of managed objects per class
        /// </summary>
        /// <param name="nodeId">The ID of the node</param>
        /// <param name="user"></param>
        /// <param name="isSwitch">Whether the node is a switch; then class and properties are left out</param>
        /// <returns>The list of name/value pairs</returns>
        public static List<string[]> GetNodeSummary2(int nodeId, User user, bool isSwitch)
        {
            // Rows here are label and value pairs; the locals are declared up front and reused by
            // both parts of the method.
            List<string[]> ret = new List<string[]>();
            string[] x;
            AttrGetFilter gf;
            AttrCndFilter cnd;
            AttrVector av;
            AttrVector props;
            AttrObject obj;
            string val;
            SBSubtype sbSubtype = SBSubtype.connect(Common.Connect());
            SBSubtypeProp sbSubtypeProp = SBSubtypeProp.connect(Common.Connect());
            AttrObject mo;
            AttrVector excluded;
            string name;
            string lastName;
            int i;
            int count;

            // For nodes other than switches, the first record with class reference 0 supplies a
            // Class row and then one row per non-empty property, sorted by property name.
            if (!isSwitch)
            {
                gf = new AttrGetFilter(NODET.nodeclass, SUBT.PROPVALUES);
                cnd = new AttrCndFilter();
                cnd[SUBT.NODEID].eq(nodeId);
                cnd[SUBT.CLASSREF].eq(0);
                av = sbSubtype.get_objects(0, gf, cnd);
                if (av.Count > 0)
                {
                    x = new string[2];
                    obj = (AttrObject)av[0];
                    x[0] = "Class";
                    x[1] = (string)obj[NODET.nodeclass];
                    ret.Add(x);
                    props = (AttrVector)obj[SUBT.PROPVALUES];
                    props.sort(new ObjectPred(PROPSTR.NAME));
                    foreach (AttrObject prop in props)
                    {
                        val = (string)prop[PROP.IDX_VAL];
                        if (val != null && val != string.Empty)
                        {
                            x = new string[2];
                            x[0] = (string)prop[PROPSTR.NAME];
                            x[1] = val;
                            ret.Add(x);
                        }
                    }
                }
            }

            // count the managed objects of the node per class
            gf = new AttrGetFilter(SUBT.CLASSREF, SUBT.CLASSNAME);
            cnd = new AttrCndFilter();
            cnd[SUBT.NODEID].eq(nodeId);
            // excluded is built with push_back(0, int.MaxValue) and passed to neq on CLASSREF, so
            // the class references it matches are left out of the count.
            excluded = new AttrVector();
            excluded.push_back(0, int.MaxValue);
            cnd[SUBT.CLASSREF].neq(excluded);
            av = sbSubtype.get_objects(0, gf, cnd);
            // Sorting by class name places equal names next to each other, which the counting loop
            // relies on.
            av.sort(new ObjectPred(SUBT.CLASSNAME));
            name = "";
            lastName = "";
            i = 0;
            count = 0;
            // Counts runs of equal names. For [A, A, B], A reaches 2 and is emitted when B
            // appears, and B is emitted with 1 at the last element. A single record gives one row
            // with count 1; no records give no rows.
            for (; i < av.Count; i++)
            {
                mo = (AttrObject)av[i];
                name = (string)mo[SUBT.CLASSNAME];
                if (i == 0)
                    lastName = name;
                if (name.CompareTo(lastName) == 0)
                {
                    count++;
                }
                else
                {
                    x = new string[2];
                    x[0] = lastName;
                    x[1] = count.ToString();
                    // The count restarts at 1, not 0, because the current record already begins
                    // the new run.
                    count = 1;
                    ret.Add(x);
                }
                // The last element flushes the current run, whether it extended a run or started a
                // new one.
                if (i == av.Count - 1)
                {
                    x = new string[2];
                    x[1] = count.ToString();
                    x[0] = name;
                    ret.Add(x);
                }
                lastName = name;
            }
            return ret;
        }

        /// <summary>
        /// Gets the details of a port
        /// </summary>
        /// <param name="nodeId">The ID of the node on which the port id</param>
        /// <param name="user"></param>
        /// <returns>The details of the port</returns>
        public static SBDataViewE GetPortDetails(int nodeId, User user)
        {
            SbManagedObjectFactory factory = new SbManagedObjectFactory(user);
            return factory.GetPortDetails(nodeId);
        }

        /// <summary>
        /// Gets the state of a node
        /// </summary>
        /// <param name="nodeId">The ID of the node</param>
        /// <param name="user"></param>
        /// <returns></returns>
        public static int GetNodeStatus(int nodeId, User user)
        {
            // Reads the status from the node buffer through GetStatus.
            return GetStatus(nodeId, user, false);
        }

        /// <summary>
        /// Gets the state of a managed object
        /// </summary>
        /// <param name="nodeId">The ID of the managed object</param>
        /// <param name="user"></param>
        /// <returns></returns>
        public static int GetMOStatus(int nodeId, User user)
        {
            // Here the parameter named nodeId is a managed object id, and the status is read from
            // the managed object buffer.
            return GetStatus(nodeId, user, true);
        }

        public static bool IsPrinter(int nodeId, User user)
        {
            SbNodeFactory factory = new SbNodeFactory(user);
            return factory.IsPrinter(nodeId);
        }

        public static bool IsSwitch(int nodeId, User user)
        {
            SbNodeFactory factory = new SbNodeFactory(user);
            return factory.IsSwitch(nodeId);
        }

        public static bool IsRouter(int nodeId, User user)
        {
            SbNodeFactory factory = new SbNodeFactory(user);
            return factory.IsRouter(nodeId);
        }

        public static bool IsPC(int nodeId, User user)
        {
            SbNodeFactory factory = new SbNodeFactory(user);
            return factory.IsPC(nodeId);
        }

        /// <summary>
        /// Checks whether the OGIDs matches a printer
        /// </summary>
        /// <param name="groupIds">The OGIDs</param>
        /// <returns></returns>
        public static bool IsPrinter(AttrVector groupIds)
        {
            // True when the group id list contains the printer root group.
            return groupIds.Contains((int)Common.RootGroup.Printer);
        }

        /// <summary>
        /// Checks whether the OGIDs matches a switch
        /// </summary>
        /// <param name="groupIds">The OGIDs</param>
        /// <returns></returns>
        public static bool IsSwitch(AttrVector groupIds)
        {
            // Both vectors are sorted before exists_equal compares them, and the caller's groupIds
            // vector is sorted in place.
            groupIds.sort();
            AttrVector sw = new AttrVector();
            sw.Add((int)Common.RootGroup.KND_Hub);
            sw.Add((int)Common.RootGroup.KND_Multilayer_Switch);
            sw.Add((int)Common.RootGroup.KND_Switch);
            sw.Add((int)Common.RootGroup.KND_Firewall);
            sw.Add((int)Common.RootGroup.KND_Wirelrss_Access_Point);
            sw.Add((int)Common.RootGroup.KND_Wireless_Gateway);
            sw.sort();
            return groupIds.exists_equal(sw);
        }

        /// <summary>
        /// Checks whether the OGIDs matches a router
        /// </summary>
        /// <param name="groupIds">The OGIDs</param>
        /// <returns></returns>
        public static bool IsRouter(AttrVector groupIds)
        {
            // A router needs the router group and must not also be in the hidden group.
            return groupIds.Contains((int)Common.RootGroup.KND_Router) && !groupIds.Contains((int)Common.RootGroup.Hidden);
        }

        /// <summary>
        /// Checks whether the OGIDs matches a site
        /// </summary>
        /// <param name="groupIds">The OGIDs</param>
        /// <returns></returns>
        public static bool IsSite(AttrVector groupIds)
        {
            return groupIds.Contains((int)Common.RootGroup.Site_Map);
        }

        public static bool IsBusinessView(object nodeClass)
        {
            // The object is unboxed directly to int, so it must hold a boxed int; IsNetwork below
            // does the same against Common.SBDM.
            return (int)nodeClass == Common.SB;
        }

        public static bool IsNetwork(object nodeClass)
        {
            return (int)nodeClass == Common.SBDM;
        }

        public static AttrVector GetUser4Node(int nodeId, bool isBusinessView, User user)
        {
            // For ordinary nodes the factory answers directly. For a business view the factory
            // fills a new vector passed by ref.
            if (!isBusinessView)
                return new SbNodeFactory(user).GetUser4Node(nodeId);
            else
            {
                AttrVector users = new AttrVector();
                new SbNodeFactory(user).GetUser4BV(nodeId, ref users);
                return users;
            }
        }

        public static int moveNodeToGroup(int nodeid, Common.RootGroup root, int dest, Transaction trans, User user)
        {
            SbNodeFactory factory = new SbNodeFactory(user);
            // The root group enum is converted to its int value, and unlike MoveNodeToGroup above,
            // the factory's result is returned.
            return factory.MoveNodeToGroup(nodeid, (int)root, dest, trans);
        }

        /// <summary>
        /// Gets the description of a given privilege
        /// </summary>
        /// <param name="privName">The memo name of the privilege</param>
        /// <returns>The description of the given privilege</returns>
        public static string GetPrivilegeDescription(string privName)
        {
            string ret = "";
            Server server = Common.Connect();
            SBErmPrivilege erm = SBErmPrivilege.connect(server);
            AttrGetFilter gf = new AttrGetFilter(SBER.PRV.DESCRIPTION);
            AttrCndFilter cnd = new AttrCndFilter();
            // Privileges are matched by exact name. Only the first match's description is used,
            // and "" comes back when none exists.
            cnd[SBER.PRV.NAME].eq(privName);
            AttrVector av = erm.get_objects(0, gf, cnd);
            if (av.size() > 0)
            {
                AttrObject ao = (AttrObject)av[0];
                ret = (string)ao[SBER.PRV.DESCRIPTION];
            }
            return ret;
        }

        /// <summary>
        /// Gets the list of all user groups of the current user if userId <= 0 or a given user
        /// </summary>
        /// <param name="userId">The user (must be > 0)</param>
        /// <returns>The list of user groups</returns>
        public static List<string> GetUserGroups(int userId)
        {
            List<string> ret = new List<string>();
            Server server = Common.Connect();
            SBUser sbUser = SBUser.connect(server);
            AttrGetFilter gf = new AttrGetFilter(SBUSR.ULS);
            AttrCndFilter cnd = new AttrCndFilter();
            // With userId > 0 only that user is queried. Otherwise no id condition is set and the
            // groups of the first record returned are used. An empty result gives an empty list.
            if (userId > 0)
                cnd[SBUSR.ID].eq(userId);
            AttrVector av = sbUser.get_objects(0, gf, cnd);
            if (av.size() > 0)
            {
                AttrVector uls = (AttrVector)((AttrObject)av[0])[SBUSR.ULS];
                foreach (AttrObject ao in uls)
                    ret.Add((string)ao[SBUSR.ULS_NAME]);
            }
            return ret;
        }

        /// <summary>
        /// Get hierarchy images for the given node id
        /// </summary>
        /// <param name="nodeId">The ID of the node (must be > 0)</param>
        /// <param name="user"></param>
        /// <returns>List of hierarchy images</returns>
        public static AttrVector GetHierarchies4Node(int nodeId, User user)
        {
            Server server = Common.Connect();
            SBMapImage image = SBMapImage.connect(server);
            AttrVector av;
            // The node's distribution map images give the hierarchy ids through
            // create_prop_vector. Those ids then select hierarchies that belong to the user's
            // profile map reference.
            AttrGetFilter gf = new AttrGetFilter(MAP.HIE);
            AttrCndFilter cnd = new AttrCndFilter();
            cnd[MAP.NODEID].eq(nodeId);
            cnd[MAP.MAPTYPE].eq(Common.MapType.Distribution);
            av = image.get_objects(gf, cnd);
            av = av.create_prop_vector(ObjectPropT.MAP.HIE);
            SBMapHierarchy map = SBMapHierarchy.connect(server);
            gf = new AttrGetFilter(STR.NAME, MAP.CLSID);
            cnd = new AttrCndFilter();
            cnd[BM.PROFILEREF].eq(SB.Utils.GetProfileMapRef(user.Profileref));
            cnd[STR.ID].eq(av);
            av = map.get_objects(gf, cnd);
            // The hierarchies are sorted by name before unique is applied to the vector.
            av.sort(new ObjectPred(STR.NAME));
            av.unique();
            return av;
        }

        /// <summary>
        /// Gets a filtered list of groups
        /// </summary>
        /// <param name="name">The name of the group</param>
        /// <param name="withPath">Add group pathes to group names</param>
        /// <param name="noRoots">Exclude root groups</param>
        /// <param name="user"></param>
        /// <returns>The list of groups</returns>
        public static List<BaseTreeNode> GetGroupsByName(string name, bool withPath, bool noRoots, User user)
        {
            List<BaseTreeNode> ret = new List<BaseTreeNode>();
            AttrVector av = new SbGroupFactory(user).GetGroupsByName(name, withPath, noRoots);
            BaseTreeNode btn;
            foreach (AttrObject ao in av)
            {
                // Each group record supplies DEF_ID, NAME and DEF_ICON; the factory decides from
                // withPath whether NAME includes the path.
                btn = new BaseTreeNode((int)ao[SBGROUP.DEF_ID], (string)ao[SBGROUP.NAME], (string)ao[SBGROUP.DEF_ICON]);
                ret.Add(btn);
            }
            return ret;
        }

        /// <summary>
        /// Gets a filtered list of supporters
        /// </summary>
        /// <param name="name">The name of the supporter</param>
        /// <param name="user"></param>
        /// <returns>The list of supporters</returns>
        public static List<BaseTreeNode> GetSupportEmployeesByName(string name, User user)
        {
            List<BaseTreeNode> ret = new List<BaseTreeNode>();
            // true is passed to GetUsersByName here and false in GetUsersByName below; both
            // results are mapped the same way to id and name.
            AttrVector av = new SbUserdataFactory(user).GetUsersByName(name, true);
            BaseTreeNode btn;
            foreach (AttrObject ao in av)
            {
                btn = new BaseTreeNode((int)ao[SBER.USR.ID],
                   (string)ao[SBER.USR.NAME]);
                ret.Add(btn);
            }
            return ret;
        }

        /// <summary>
        /// Gets a supporter's name
        /// </summary>
        /// <param name="id">The id of the supporter</param>
        /// <param name="user"></param>
        /// <returns>The supporter's name</returns>
        public static string GetSupportEmployeeName(int id, User user)
        {
            return new SbUserdataFactory(user).GetName(id);
        }

        /// <summary>
        /// Gets a filtered list of supporter groups
        /// </summary>
        /// <param name="name">The name of the supporter group</param>
        /// <param name="user"></param>
        /// <returns>The list of supporter groups</returns>
        public static List<BaseTreeNode> GetSupportEmployeeGroupsByName(string name, User user)
        {
            return new SbErmGroupFactory(user).GetUserGroupsByName(name);
        }

        /// <summary>
        /// Gets a supporter group's name
        /// </summary>
        /// <param name="id">The id of the supporter group</param>
        /// <param name="user"></param>
        /// <returns>The name of the supporter group</returns>
        public static string GetSupportEmployeeGroupName(int id, User user)
        {
            return new SbErmGroupFactory(user).GetUserGroupName(id);
        }

        /// <summary>
        /// Gets a filtered list of users
        /// </summary>
        /// <param name="name">The name of the user</param>
        /// <param name="user"></param>
        /// <returns>The list of users</returns>
        public static List<BaseTreeNode> GetUsersByName(string name, User user)
        {
            List<BaseTreeNode> ret = new List<BaseTreeNode>();
            AttrVector av = new SbUserdataFactory(user).GetUsersByName(name, false);
            BaseTreeNode btn;
            foreach (AttrObject ao in av)
            {
                btn = new BaseTreeNode((int)ao[SBER.USR.ID],
                   (string)ao[SBER.USR.NAME]);
                ret.Add(btn);
            }
            return ret;
        }

        /// <summary>
        /// Gets a user's name
        /// </summary>
        /// <param name="id">The id of the user</param>
        /// <param name="user"></param>
        /// <returns>The user's name</returns>
        public static string GetUserName(int id, User user)
        {
            return new SbUserdataFactory(user).GetName(id);
        }

        /// <summary>
        /// Gets a filtered list of user groups
        /// </summary>
        /// <param name="name">The name of the user group</param>
        /// <param name="user"></param>
        /// <returns>The list of user groups</returns>
        public static List<BaseTreeNode> GetUserGroupsByName(string name, User user)
        {
            List<BaseTreeNode> ret = new List<BaseTreeNode>();
            AttrVector av = new SbErmContactgroupFactory(user).GetContactgroupsByName(name);
            BaseTreeNode btn;
            foreach (AttrObject ao in av)
            {
                btn = new BaseTreeNode((int)ao[SBER.CGR.ID],
                   (string)ao[SBER.CGR.GROUPNAME]);
                ret.Add(btn);
            }
            return ret;
        }

        /// <summary>
        /// Gets a user group's name
        /// </summary>
        /// <param name="id">The id of the user group</param>
        /// <param name="user"></param>
        /// <returns>The name of the user group</returns>
        public static string GetUserGroupName(int id, User user)
        {
            return new SbErmContactgroupFactory(user).GetContactgroupName(id);
        }

        public static string GetCIOutputName(int ciId, int type, User user)
        {
            // The type code picks the lookup for a configuration item id. A managed object is
            // shown as "node / object", a group with its path, and unknown types give "".
            switch (type)
            {
                case Common.CI_BM:
                    return GetNodeTitle(ciId, user);
                case Common.CI_MO:
                    string nodeName;
                    string moName = GetMOName(ciId, out nodeName, user);
                    return nodeName + " / " + moName;
                case Common.CI_GR:
                    return GetGroupName(ciId, true, user);
                case Common.CI_SV:
                    return GetSupportEmployeeName(ciId, user);
                case Common.CI_SG:
                    return GetSupportEmployeeGroupName(ciId, user);
                case Common.CI_UR:
                    return GetUserName(ciId, user);
                case Common.CI_UG:
                    return GetUserGroupName(ciId, user);
                default:
                    return "";
            }
        }

        /// <summary>
        /// Checks whether a node is allowed for the current user
        /// </summary>
        /// <param name="id">The ID of the node</param>
        /// <param name="user"></param>
        /// <returns></returns>
        public static bool IsNode4User(int id, User user)
        {
            // Only the id is requested. The result is true when at least one node with this id
            // remains after the user condition.
            AttrGetFilter gf = new AttrGetFilter(NODET.id);
            AttrCndFilter cnd = new AttrCndFilter();
            cnd[NODET.id].eq(id);
            Server server = Common.Connect();
            AttrCndFilter ucnd;
            if (user.Userlevel != 0 && LicenseFactory.CheckLicense(License.LicenseName.theGuard_NetworkManager_Terminal_Server_Edition))
            {
                // This overload of GetNode4UserCondition also receives the server connection made
                // above.
                ucnd = Common.GetNode4UserCondition(user.Id, server);
                cnd = cnd.AND(ucnd);
            }
            SBNode sb = SBNode.connect(server);
            AttrVector av = sb.get_objects(0, gf, cnd);
            if (av.size() > 0)
                return true;
            return false;
        }

        private static void AddGroups(int nodeId, Common.RootGroup rootGroup, List<string[]> list, User user)
        {
            string nd = "";
            // Each of the five root groups has its own label; any other root group leaves the
            // label empty.
            switch (rootGroup)
            {
                case Common.RootGroup.Function:
                    nd = "Function Group";
                    break;
                case Common.RootGroup.Custom:
                    nd = "Custom Group";
                    break;
                case Common.RootGroup.Location:
                    nd = "Location";
                    break;
                case Common.RootGroup.Costcentre:
                    nd = "Cost Center";
                    break;
                case Common.RootGroup.Department:
                    nd = "Department";
                    break;
            }

            // select path for node from function-tree and add to param-list
            List<string> sPath = GetPath4NodeAsArray(user, nodeId, (int)rootGroup);

            // One four-field row is added per path: the label and path, then two empty fields. An
            // empty path list adds nothing.
            if (sPath.Count > 0)
            {
                string[] strNodePath;
                foreach (string p in sPath)
                {
                    strNodePath = new string[4];
                    // The array is added to the list before its fields are set; because the list
                    // holds the reference, the values still appear in it.
                    list.Add(strNodePath);
                    strNodePath[0] = nd;
                    strNodePath[1] = p;
                    strNodePath[2] = "";
                    strNodePath[3] = "";
                }
            }
        }

        /// <summary>
        /// Adds a property value for a node to a list of node properties
        /// </summary>
        /// <param name="v">The ID list of managed objects</param>
        /// <param name="sbSubtypeProp">The SbSubtypeProp object</param>
        /// <param name="sbSubtypePropGf">The AttrGetFilter for the SbSubtypeProp object</param>
        /// <param name="propId">The property class id</param>
        /// <param name="ret">The list of summaries</param>
        private static void AddMOProp(AttrVector v, SBSubtypeProp sbSubtypeProp, AttrGetFilter sbSubtypePropGf, PROPT propId, List<string[]> ret)
        {
            // Property records of class propId on any object in v are fetched, and v is then
            // reused to hold the result.
            AttrCndFilter cnd = new AttrCndFilter();
            cnd[PROP.OBJREF].eq(v);
            cnd[PROP.PROPCLREF].eq(propId);
            v = sbSubtypeProp.get_objects(0, sbSubtypePropGf, cnd);
            string[] s;
            foreach (AttrObject o in v)
            {
                // Each row holds the property name, its value and two empty fields.
                s = new string[4];
                ret.Add(s);
                s[0] = (string)o[PROPSTR.NAME];
                s[1] = (string)o[PROP.IDX_VAL];
                s[2] = "";
                s[3] = "";
            }
        }

        private static int GetStatus(int id, User user, bool isMO)
        {
            Server server = Common.Connect();
            SharedObjectBuffer sb;
            // Managed objects and nodes are read from different buffers, but both through the
            // NODET.nodestatus attribute.
            if (isMO)
                sb = SBSubtype.connect(server);
            else
                sb = SBNode.connect(server);
            AttrGetFilter gf = new AttrGetFilter(NODET.nodestatus);
            AttrObject av = sb.get_object(id, gf);
            // An id without a record returns 0.
            if (av == null)
                return 0;
            return (int)av[NODET.nodestatus];
        }

        /// <summary>
        /// Calculates the SLMStatus of an object
        /// </summary>
        /// <param name="avObj">
        /// Availability objekt, which is needed to calculate the status. 1.) There is only one needed per request; 2.) set init if not invoked already
        /// </param>
        /// <param name="groupid">
        /// ObjectId of the Service Tree to calculate the SLMStatus
        /// </param>
        /// <param name="objid">
        /// Object Id of the object for which the SLM status should be returned
        /// </param>
        /// <param name="objtype">
        /// Type of the desired object. One of SLG_NODE, SLG_MO, SLG_POLL, SLG_GROUP
        /// </param>
        /// <param name="start">
        /// The beginning of the evaluation interval
        /// </param>
        /// <param name="end">
        /// The end of the evaluation interval
        /// </param>
        private static int CalulateSLMStatus(Interop.Availability.Avail avObj, int groupid, int objid, int objtype, DateTime start, DateTime end, User user)
        {
            // Both dates at DateTime.MinValue means no interval was supplied, so the configured
            // one is fetched here; otherwise the given dates are used unchanged.
            if (end == DateTime.MinValue && start == DateTime.MinValue)
                GetInterval4SLStatus(out start, out end, user);
            // Block duration 0 and the service tree group are set on avObj before each
            // calculation, so a reused avObj carries the group of the latest call.
            avObj.SetBlockDuration(0);
            avObj.SetSLMGroup(groupid);
            // For non-zero user levels whose license check passes, the calculation is restricted
            // to the user's nodes.
            if (user.Userlevel != 0 && LicenseFactory.CheckLicense(License.LicenseName.theGuard_NetworkManager_Terminal_Server_Edition))
                avObj.RestrictNodesToUser(user.Id);

            int rc = avObj.CalcSLM(start, end, objtype, objid);


            // A negative return code is logged with the last error message and raised as an
            // Exception carrying that message; the state is read only on success.
            if (rc < 0)
            {
                string msg = avObj.GetLastErrMsg();

                Logger.Log.Error(msg);
                throw new Exception(msg);
            }

            // Returns the state for the requested object type and id.
            return avObj.GetSLMState(objtype, objid);
        }

        /// <summary>
        /// Gets the actual timespan for calculating the service level 
        /// </summary>
        /// <param name="start">The beginning of the time span</param>
        /// <param name="end">The end of the time span</param>
        private static void GetInterval4SLStatus(out DateTime start, out DateTime end, User user)
        {
            // Two hours is used when the parameter is empty or cannot be converted.
            int hours = 2;                 // default;
            string hint = user.GetParameter(Parameter.SYS_SL_INTERVAL);
            if (hint != string.Empty)
            {
                try
                {
                    // Convert.ToInt32 throws FormatException on non-numeric text; the catch logs
                    // it and keeps 2.
                    hours = Convert.ToInt32(hint);
                }
                catch
                {
                    Logger.Log.Error("Wrong format for parameter \"sys_slinterval\". Value set to " + hours + " hour.");
                }
            }
            DateTime now = DateTime.Now;
            // end is the current local time cut down to the full hour, and start lies the
            // configured number of hours earlier: at 14:37 with "3" the window runs from 11:00 to
            // 14:00.
            end = new DateTime(now.Year, now.Month, now.Day, now.Hour, 0, 0);
            start = end.AddHours(-hours);
        }
    }
}
