/*
 * Static server-side operations on a configuration database: creating, renaming, moving and
 * deleting groups, nodes and managed objects, assigning nodes and software to groups, and reading
 * change history into DataSets for display. Each method that changes data first asks ToTrace
 * whether the user's history parameter is switched on. If it is, the method writes through the
 * trace-aware factory overloads or a DBTraceMod transaction that carries a readable change text;
 * if not, it uses the plain factory calls. Calls share no state: each one builds its own factories
 * and, where needed, its own connection from Common.Connect. The history readers query history
 * records, join them in memory by sorting AttrVectors and locating entries with find, and return
 * DataTables with fixed column names, or null when nothing matches.
 */
#region Imports

using System;
using System.Collections.Generic;
using System.Data;
using System.Collections;
using System.Xml;

using log4net;

using NMDB;
using Interop.WebLicense;

using MOTask = TELVAVEL.WMDL.ERM.ErmTask; // Class MOTask is already used by NMDL! 
using TELVAVEL.WMDL.SB;
using System.IO;
using TELVAVEL.WMDL.ERM;

#endregion

namespace TELVAVEL.WMDL
{
    /// <summary>
    /// Holds only static methods and no fields. Private overloads near the end of the class do the
    /// work for several public wrappers, such as DeleteGroup, CopyMO2Node and the history getters,
    /// so a change to one of those overloads affects every wrapper that calls it.
    /// </summary>
    public class ServerMethods
	{
        #region CreateGroup
              
        /// <summary>
        /// Passes isCC as false, so the name is stored exactly as given and no leading number is
        /// split off as a cost center number.
        /// </summary>
        public static int CreateGroup(User user, int parentGroupId, string name)
        {
            return CreateGroup(user, parentGroupId, name, false);
        }

        /// <summary>
        /// Builds a new group under parentGroupId, copies the parent's icon, fills the audit fields
        /// and inserts the group, traced or not. The value returned is whatever Nmid holds once
        /// Insert has finished.
        /// </summary>
        public static int CreateGroup(User user, int parentGroupId, string name, bool isCC)
        {
            bool toTrace = ServerMethods.ToTrace(user.Userdataref);
            TELVAVEL.WMDL.ERM.NMGroupFactory nmGroupFactory = new TELVAVEL.WMDL.ERM.NMGroupFactory();
            TELVAVEL.WMDL.ERM.NMGroup group = new TELVAVEL.WMDL.ERM.NMGroup();
            // The parent is read before the new group is filled in so that the child can take over
            // its icon; parentGroupId must therefore name an existing group.
            TELVAVEL.WMDL.ERM.NMGroup parentGroup = nmGroupFactory.GetNMGroup(parentGroupId);

            int number = 0;
            // A cost center name is expected as "number text". For "4711 Sales" the first word
            // "4711" becomes Nmnumber and the rest, including its leading space, becomes Nmname ("
            // Sales").
            if (isCC)
            {
                string[] splittedNName = name.Split(' ');
                try 
                { 
                    // Convert.ToInt32 acts as the test. A first word that is not an integer, such
                    // as "Sales" in "Sales Dept", or an empty word when the name starts with a
                    // space, throws and sends control to the catch.
                    number = Convert.ToInt32(splittedNName[0]);
                    group.Nmnumber = splittedNName[0];
                    group.Nmname = name.Substring(splittedNName[0].Length);
                }
                catch (Exception e)
                {
                    // The failure is logged only at Info level and is not passed on. The group is
                    // still created, with the whole name and no Nmnumber.
                    Logger.Log.Info("No or wrong cost center number entered: " + splittedNName[0], e);
                    group.Nmname = name;
                }
            }
            else
                group.Nmname = name;

            // Every write in this class sets the same audit fields: source GUI, the current time
            // and the acting user.
            group.Nmparent = parentGroupId;
            group.Nmicon = parentGroup.Nmicon;            
            group.Nmuserdataref = user.Userdataref;
            group.Nmsource = (int)CLSource.GUI;
            group.Nmmoddate = System.DateTime.Now;
            group.Nmmoduser = user.Userdataref;
            try
            {
                // When tracing is on, the change text quotes the stored name, which for a cost
                // center is the part after the number.
                if (toTrace)
                    nmGroupFactory.Insert(group, user.Userdataref, "Created group \"" + group.Nmname + "\"");
                else
                    nmGroupFactory.Insert(group);
            }
            catch (Exception e)
            {
                // An insert failure is logged and thrown again, so callers see the exception and
                // receive no id.
                Logger.Log.Error("Error in creating group", e);
                throw e;
            }
            return group.Nmid;
        }

        #endregion
        #region RenameGroup

        /// <summary>
        /// Loads the group, replaces its name and audit fields, and saves it. When isCostCenter is
        /// set, a leading integer word is split off into Nmnumber in the same way as in
        /// CreateGroup.
        /// </summary>
        public static void RenameGroup(User user, int groupId, string newName, bool isCostCenter)
        {
            bool toTrace = ServerMethods.ToTrace(user.Userdataref);
            TELVAVEL.WMDL.ERM.NMGroupFactory nmGroupFactory = new TELVAVEL.WMDL.ERM.NMGroupFactory();
            TELVAVEL.WMDL.ERM.NMGroup group = nmGroupFactory.GetNMGroup(groupId);
            // The old name is captured before it is overwritten, because the trace text needs both
            // the old and the new name.
            string oldName = group.Nmname;
            group.Nmname = newName;
            group.Nmsource = (int)CLSource.GUI;
            group.Nmmoddate = System.DateTime.Now;
            group.Nmmoduser = user.Userdataref;
            if (isCostCenter)
            {
                // Unlike CreateGroup, the name is trimmed before it is split, so a leading space
                // does not produce an empty first word. Substring still counts from the start of
                // the untrimmed newName.
                string[] splittedNName = newName.Trim().Split(' ');

                try 
                {
                    // The conversion only checks that the first word is an integer. On failure the
                    // empty catch keeps the full newName and leaves the existing Nmnumber
                    // unchanged.
                    Int32 dummy = Convert.ToInt32(splittedNName[0]);
                    group.Nmnumber = splittedNName[0];
                    group.Nmname = newName.Substring(splittedNName[0].Length);
                }
                catch
                {
                }
            }
            try
            {
                // The trace text uses newName as the caller passed it, not the split name. For a
                // cost center it reads, for example, renamed to "4711 Sales".
                if (!toTrace)
                    nmGroupFactory.Update(group);
                else
                    nmGroupFactory.Update(group, user.Userdataref, "Group \"" + oldName + "\" renamed to \"" + newName + "\"");
            }
            catch (Exception e)
            {
                Logger.Log.Error("Error in renaming group", e);
                throw e;
            }
        }

        /// <summary>
        /// Plain rename: no cost center number is split off.
        /// </summary>
        public static void RenameGroup(User user, int groupId, string newName)
        {
            RenameGroup(user, groupId, newName, false);        
        }

        #endregion        
        #region DeleteGroup

        /// <summary>
        /// Creates the factories and hands them to the private DeleteGroup overload, which does the
        /// emptiness check and the deletion.
        /// </summary>
        public static void DeleteGroup(int groupId, bool deleteOnlyEmptyGroup, User user)
        {
            DeleteGroup(groupId, deleteOnlyEmptyGroup, new NMNodeGroupFactory(),
                new SbGroupFactory(user), new NMGroupFactory(), user);
        }

        /// <summary>
        /// Defaults to deleting the group only when it has no memberships and no subgroups.
        /// Otherwise nothing is deleted and no error is reported.
        /// </summary>
        public static void DeleteGroup(int groupId, User user)
        {
            DeleteGroup(groupId, true, user);
        }

        #endregion
        #region MoveNodeInGroup

        /// <summary>
        /// Moves a node's membership from sourceGroup to targetGroup by repointing the existing
        /// membership row. The lookup covers every membership row of the node, whatever its object
        /// type.
        /// </summary>
        public static void MoveNodeInGroup(int nodeId, int sourceGroup, int targetGroup, User user)
        {
            bool toTrace = ServerMethods.ToTrace(user.Userdataref);

            AttrCndFilter assignedFilter = new AttrCndFilter();
            assignedFilter[ERM_NMNODEGROUP_XPROP.NMOBJID].eq(nodeId);
            
            NMNodeGroupFactory nmNodeGroupFactory = new NMNodeGroupFactory();
            NMNodeGroup[] nmNodeGroups = nmNodeGroupFactory.GetNMNodeGroupListAsArray(NMDBBaseFactory.AllValues, assignedFilter);            
            // If the node already belongs to targetGroup the method returns at once, so the source
            // membership is also left untouched in that case.
            foreach (NMNodeGroup nmNodeGroup in nmNodeGroups)
            {
                if (nmNodeGroup.Nmgroupref == targetGroup)
                {
                    return;  // recourd exsist -> nothing to do
                }                
            }

            NMNodeGroup updGrpNode;
            // Int32.MinValue as sourceGroup means the node has no source membership. A fresh row
            // is built for it instead of being read from the factory.
            if (sourceGroup == System.Int32.MinValue)
            {
                updGrpNode = new NMNodeGroup();
                updGrpNode.Nmobjid = nodeId;
            }
            else
            {
                updGrpNode = nmNodeGroupFactory.GetNMNodeGroup(nodeId, sourceGroup);
            }
            // The same Update call serves both the freshly built row and the loaded one.
            updGrpNode.Nmgroupref = targetGroup;
            updGrpNode.Nmsource = (int)CLSource.GUI;
            updGrpNode.Nmmoduser = user.Userdataref;
            updGrpNode.Nmmoddate = System.DateTime.Now;

            if (!toTrace)
                nmNodeGroupFactory.Update(updGrpNode);
            else
            {
                // The trace text adds a group name only when it is non-empty, for example "Node
                // moved from A to B", or just "Node moved to B".
                string changeText = "Node moved";
				NMGroupFactory gfac = new NMGroupFactory();
				string grp = gfac.GetNMGroup(sourceGroup).Nmname;
				
				if (grp.Length > 0)
					changeText += " from " + grp;
				grp = gfac.GetNMGroup(targetGroup).Nmname;
				if (grp.Length > 0)
					changeText += " to " + grp;

                nmNodeGroupFactory.Update(updGrpNode, user.Userdataref, changeText);          
            }
        }

        /// <summary>
        /// Moves a managed object to another node by rewriting its node reference. The old node id
        /// is kept so that the trace text can name both nodes.
        /// </summary>
        public static void MoveManagedObjectToNode( int managedObjectId, int newNodeId, User user)
        {
            bool toTrace = ServerMethods.ToTrace(user.Userdataref);
            NMSubtypeFactory factory = new NMSubtypeFactory();
            NMSubtype mo = factory.GetNMSubtype(managedObjectId);
            int oldNodeId = mo.Nmnoderef;
            mo.Nmnoderef = newNodeId;
            mo.Nmsource = (int)CLSource.GUI;
            mo.Nmmoduser = user.Userdataref;
            mo.Nmmoddate = System.DateTime.Now;
            
            if (! toTrace)
                factory.Update(mo);
            else
            {
                string changeText = "Managed Object moved";
                // Node titles come from SharedBuffer. An empty title leaves its "from" or "to"
                // part out of the text.
                string nd = SharedBuffer.GetNodeTitle(oldNodeId, user);
                if (nd.Length > 0)
                    changeText += " from " + nd;
                nd = SharedBuffer.GetNodeTitle(newNodeId, user);
                if (nd.Length > 0)
                    changeText += " to " + nd;

                factory.Update(mo, user.Userdataref, changeText);
            }
        }

        #endregion
        #region CopyNode2Group

        /// <summary>
        /// Copies a node together with all its managed objects and properties, and assigns the copy
        /// to targetGroup. It returns false if creating the node or the assignment fails. Failures
        /// while copying managed objects propagate as exceptions.
        /// </summary>
        public static bool CopyNode2Group(int nodeId, int targetGroup, User user)
        {
            bool toTrace = ServerMethods.ToTrace(user.Userdataref);
            // The change text is built from the original node name, because the name is read here
            // before the "CopyOf" prefix is added below.
            string changeText = "Copy node ";
            // One connection is shared by the DBTraceMod transaction and by SBSubtype, so all
            // traced creations go through the same server.
            Server server = Common.Connect();
            NMNameFactory nnFactory = new NMNameFactory();
            NMName nmnode = nnFactory.GetNMName(nodeId);
            changeText += nmnode.Nmname;
            nmnode.Nmname = "CopyOf" + nmnode.Nmname;
            nmnode.Nmmoduser = user.Userdataref;
            // In traced mode nothing has a database id until commit, so this Guid identifies the
            // new node. The copied managed objects and the group assignment refer to the node by
            // this Guid.
            System.Guid oidg = System.Guid.NewGuid();
            string grp = new NMGroupFactory().GetNMGroup(targetGroup).Nmname;
            if (grp.Length > 0)
                changeText += " to group " + grp;
            // The transaction is built in both modes but is used only when tracing is on.
            DBTraceMod trans = new DBTraceMod(server, user.Userdataref, (int)CLSource.GUI, changeText);
            try
            {
                if (toTrace)
                {
                    AttrObject obj = nmnode.GetNMDBObject();
                    obj[ObjectKeys.ATTROBJECT_ID] = oidg;
                    trans.create(obj);
                }
                else
                {
                    // Nmid is set to 0 before the insert so the row is stored as a new node. The
                    // Nmid read afterwards is then used as the target node of the managed object
                    // copies and of the assignment.
                    nmnode.Nmid = 0;
                    nnFactory.Insert(nmnode);
                }
            }
            catch (Exception e)
            {
                Logger.Log.Error("Node copy failed!", e);
                return false;
            }
            // The managed object ids are read from the source node, so the copies are children of
            // the original node's objects.
            AttrVector moIds = new SbManagedObjectFactory(user).GetMOIDs4Node(nodeId);
            SBSubtype sbSubtype = SBSubtype.connect(server);
            foreach (int moId in moIds)
            {
                // Traced copies receive the Guid as the node reference. Untraced copies receive
                // the new node's integer id.
                if (toTrace)
                    CopyMO2NodeWithTrace(moId, oidg, user, new NMSubtypeFactory(), sbSubtype, trans);
                else
                    CopyMO2Node(moId, nmnode.Nmid, user, new NMSubtypeFactory(), sbSubtype, new NMSubtypePropFactory());
            }
            NMNodeGroup ntg = new NMNodeGroup();
            ntg.Nmgroupref = targetGroup;
            ntg.Nmsource = (int)CLSource.GUI;
            ntg.Nmmoduser = user.Userdataref;
            ntg.Nmmoddate = System.DateTime.Now;
            // The assignment row is marked as a node membership, the object type that the history
            // readers filter on.
            ntg.Nmobjtype = (int)GROUP_OT.NODE;
            
            try
            {
                if (toTrace)
                {
                    AttrObject obj = ntg.GetNMDBObject();
                    // In traced mode the membership names the new node by the same Guid instead of
                    // an integer id.
                    obj[ERM_NMNODEGROUP_XPROP.NMOBJID] = oidg;
                    trans.create(obj);
                    // The commit comes only after the node, every managed object with its
                    // properties and the assignment have been added to the transaction. An
                    // exception before this point means commit is never called.
                    trans.commit();
                }
                else
                {
                    ntg.Nmobjid = nmnode.Nmid;
                    NMNodeGroupFactory groupnodeFactory = new NMNodeGroupFactory();
                    groupnodeFactory.Insert(ntg);
                }
            }
            catch (Exception e)
            {
                Logger.Log.Error("Node assign failed!", e);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Public entry for copying one managed object to an existing node. When tracing is on, it
        /// reads the managed object's and the node's names for the text, runs the copy inside a new
        /// DBTraceMod and commits it. Otherwise it inserts directly.
        /// </summary>
        public static bool CopyMO2Node(int moId, int targetNode, User user)
        {
            bool toTrace = ServerMethods.ToTrace(user.Userdataref);

            Server server = Common.Connect();
            SBSubtype sbSubtype = SBSubtype.connect(server);
            if (toTrace)
            {
                // The names are read from the server at call time, so the text reads, for example,
                // "Copy MO disk1 to node srv2".
                string changeText = "Copy MO " + sbSubtype.get_object(moId, new AttrGetFilter(0, ERM_NMSUBTYPE_IFACE.NMNAME))[ERM_NMSUBTYPE_IFACE.NMNAME];
                changeText += " to node " + SBNode.connect(server).get_object(targetNode, new AttrGetFilter(0, ERM_NMNODE_IFACE.NMNAME))[ERM_NMNODE_IFACE.NMNAME];
                DBTraceMod tr = new DBTraceMod(server, user.Userdataref, (int)CLSource.GUI, changeText);
                // targetNode is passed as a boxed int here, while CopyNode2Group passes a Guid.
                // CopyMO2NodeWithTrace takes an object for this reason.
                bool copied = CopyMO2NodeWithTrace(moId, targetNode, user, new NMSubtypeFactory(), sbSubtype, tr);
                tr.commit();
                return copied;
            }
            else
                return CopyMO2Node(moId, targetNode, user, new NMSubtypeFactory(), sbSubtype, new NMSubtypePropFactory());        
        }


        #endregion
        #region DeleteNode

        /// <summary>
        /// Marks a node as deleted and detaches it. Its group memberships of object type 0 and its
        /// ERM group memberships are deleted, its CI relations are flagged deleted, and the node's
        /// name record is flagged deleted rather than removed.
        /// </summary>
        public static void DeleteNode(int nodeId, User user)
        {
            bool toTrace = ServerMethods.ToTrace(user.Userdataref);
            NMNodeGroupFactory nodeGroupFactory = new NMNodeGroupFactory();
            AttrCndFilter attrCndFilter = new AttrCndFilter();
            attrCndFilter[ERM_NMNODEGROUP_XPROP.NMOBJID].eq(nodeId);
            attrCndFilter[ERM_NMNODEGROUP_XPROP.NMOBJTYPE].eq(0);
            // Audit fields are set on each membership before it is deleted or collected, so a
            // traced delete records who removed it.
            NMNodeGroup[] nodeGroups = nodeGroupFactory.GetNMNodeGroupListAsArray(NMDBBaseFactory.AllValues, attrCndFilter);            
            List<AbstractErm> items = new List<AbstractErm>();
            foreach (NMNodeGroup nodeGroup in nodeGroups)
            {
                nodeGroup.Nmmoduser = user.Userdataref;
                nodeGroup.Nmmoddate = System.DateTime.Now;
                nodeGroup.Nmsource = (int)CLSource.GUI;
                // With tracing on, deletions are only collected in items and run later in one
                // transaction together with the node update.
                if (toTrace)
                {
                    items.Add(nodeGroup);
                }
                else
                {
                    nodeGroupFactory.Delete(nodeGroup);
                }
            }

            ErmCirelationFactory erm_cirelationFactory = new ErmCirelationFactory();

            // The two filters find relations in which the node is either the first or the second
            // CI. The not-deleted condition is then added to the combined filter.
            attrCndFilter = new AttrCndFilter();
            attrCndFilter[ERMCIRELATION_XPROP.CITYPE1REF].eq(nodeId);
            attrCndFilter[ERMCIRELATION_XPROP.CITYPE1].eq(Common.CIType.Node);

            AttrCndFilter attrCndFilter1 = new AttrCndFilter();
            attrCndFilter1[ERMCIRELATION_XPROP.CITYPE2REF].eq(nodeId);
            attrCndFilter1[ERMCIRELATION_XPROP.CITYPE2].eq(Common.CIType.Node);


            attrCndFilter = attrCndFilter.OR(attrCndFilter1);

            attrCndFilter[ERMCIRELATION_XPROP.DELETED].eq(0);
            ErmCirelation[] erm_cirelations = erm_cirelationFactory.GetCirelationListAsArray(NMDBBaseFactory.AllValues, attrCndFilter);

            foreach (ErmCirelation cirelation in erm_cirelations)
            {
                cirelation.Userref = user.Userdataref;
                cirelation.Source = (int)CLSource.GUI;
                
                // Relations are flagged deleted and updated at once, in both modes, so they are
                // not part of the traced transaction.
                cirelation.Deleted = true; 

                erm_cirelationFactory.Update(cirelation);

            }

            NMNodeErmGroupFactory nmNodeGroupFactory = new NMNodeErmGroupFactory();

            attrCndFilter = new AttrCndFilter();

            attrCndFilter[ERM_NODEERMGROUP_XPROP.NMNODEREF].eq(nodeId);
            // ERM group memberships are matched by node reference alone.
            NMNodeErmGroup[] nmNodeGroups = nmNodeGroupFactory.GetNMNodeErmGroupListAsArray(NMDBBaseFactory.AllValues, attrCndFilter);

            foreach (NMNodeErmGroup nmNodeGroup in nmNodeGroups)
            {

                if (toTrace)
                {
                    items.Add(nmNodeGroup);
                }
                else
                {
                    nmNodeGroupFactory.Delete(nmNodeGroup);
                }
            }



            NMNameFactory nmNameFactory = new NMNameFactory();
            NMName nmName = nmNameFactory.GetNMName(nodeId);

            // The node record itself is only flagged deleted; the update then stores the flag with
            // the audit fields.
            nmName.Nmmoduser = user.Userdataref;
            nmName.Nmmoddate = System.DateTime.Now;
            nmName.Nmmodsource = (int)CLSource.GUI;
            (nmName as IErmNode).Deleted = true;


            // Without tracing, the memberships were already deleted in the loops above, so only
            // the node update remains.
            if (!toTrace)
                nmNameFactory.Update(nmName);
            else
            {
                Server server = Common.Connect();
                // The transaction text names the node, for example "Node deleted: srv2". The
                // collected deletions and the node update share this one commit.
                DBTraceMod trans = new DBTraceMod(server, user.Userdataref, (int)CLSource.GUI, "Node deleted: " + nmName.Nmname);
                AbstractErmFactory erm_factory = new AbstractErmFactory(server);
                erm_factory.Delete(items, trans, false);
                // the node-object is not collected from the MOServer-side, we must update it by our self
                items = new List<AbstractErm>(1);
                items.Add(nmName);
                erm_factory.Update(items, trans, false);
                trans.commit();
            }

        }

        #endregion

        #region AssignNodes

        /// <summary>
        /// Adds each node in nodesIds to groupId. Without tracing, each row is inserted at once;
        /// with tracing, all rows go in one traced batch labelled "Node assign".
        /// </summary>
        public static void AssignNodes(int groupId, List<int> nodesIds, User user)
        {
            bool toTrace = ServerMethods.ToTrace(user.Userdataref);
            NMNodeGroupFactory nmNodeGroupFactory = new NMNodeGroupFactory();
            List<AbstractErm> nmNodeGroups = new List<AbstractErm>();

            foreach (int nodeId  in nodesIds)
            {
                // An existing membership for the pair is reused when found, so its id is kept.
                // Otherwise a new row is built.
                NMNodeGroup nmNodeGroup = nmNodeGroupFactory.GetNMNodeGroup(nodeId, groupId);
                if(nmNodeGroup == null)
                nmNodeGroup = new NMNodeGroup();
                nmNodeGroup.Nmgroupref = groupId;
                nmNodeGroup.Nmobjid = nodeId;
                nmNodeGroup.Nmsource = (int)CLSource.GUI;
                nmNodeGroup.Nmmoduser = user.Userdataref;
                nmNodeGroup.Nmmoddate = System.DateTime.Now;

                if (toTrace)
                {
                    nmNodeGroups.Add(nmNodeGroup);
                }
                else
                    nmNodeGroupFactory.Insert(nmNodeGroup);
            }
            // Only the traced batch is wrapped in a try: on failure it logs and throws again.
            // Untraced insert failures propagate directly from the loop.
            if (toTrace)
            {
                try
                {
                    nmNodeGroupFactory.Insert(nmNodeGroups, user.Userdataref, "Node assign");
                }
                catch (Exception e)
                {
                    Logger.Log.Error("Error in assigning node", e);
                    throw e;
                }
            }
        }
        #endregion
        #region RemoveNodeFromGroup

        /// <summary>
        /// Deletes the membership of nodeId in groupId. The group's name is read first so that the
        /// trace text can say "Node removed from group X".
        /// </summary>
        public static void RemoveNodeFromGroup(int nodeId, int groupId, User user)
        {

            bool toTrace = ServerMethods.ToTrace(user.Userdataref);
            NMNodeGroupFactory nmNodeGroupFactory = new NMNodeGroupFactory();
            NMNodeGroup nmNodeGroup = nmNodeGroupFactory.GetNMNodeGroup(nodeId, groupId);

            nmNodeGroup.Nmmoddate = System.DateTime.Now;
            nmNodeGroup.Nmsource = (int)CLSource.GUI;
            nmNodeGroup.Nmmoduser = user.Userdataref;
            string grp = new NMGroupFactory().GetNMGroup(nmNodeGroup.Nmgroupref).Nmname;

            if (toTrace)
                nmNodeGroupFactory.Delete(nmNodeGroup, user.Userdataref, "Node removed from group " + grp);
            else
                nmNodeGroupFactory.Delete(nmNodeGroup);

        }


        #endregion


        #region GetDateFormat

        /// <summary>
        /// Maps the user's SYS_DATE_FORMAT parameter to a pattern of %d, %m and %Y tokens. Any
        /// value other than "2" or "3", including null or an unknown code, falls through to default
        /// and gets the day/month/year pattern.
        /// </summary>
        public static string GetDateFormat(User user)
        {
            string dateFormat = user.GetParameter(Parameter.SYS_DATE_FORMAT);
            switch (dateFormat)
            {
                default:
                case "1":
                    return "%d/%m/%Y";            
                case "2":
                    return "%d.%m.%Y";
                case "3":
                    return "%m.%d.%Y";         
            }            
        }

        #endregion
        #region GetCurrentDateString

        /// <summary>
        /// Fills the pattern from GetDateFormat with today's date, without zero padding. With
        /// format "2", day 5 of month 3 becomes "5.3." followed by the four-digit year.
        /// </summary>
        public static string GetCurrentDateString(User user)
        {
            string dateFormat = GetDateFormat(user);
            DateTime dt = DateTime.Today;
            dateFormat = dateFormat.Replace("%d", dt.Day.ToString());
            dateFormat = dateFormat.Replace("%m", dt.Month.ToString());
            dateFormat = dateFormat.Replace("%Y", dt.Year.ToString());
            
            return dateFormat;
        }

        #endregion
        #region GetTempSearch

        /// <summary>
        /// Returns the id of the user's temporary property search, as kept by
        /// PropertySearchDataFactory.
        /// </summary>
        public static int GetTempSearch(User user)
        {
            return new PropertySearchDataFactory().GetTempSearchId(user.Userdataref);
        }

        #endregion


        #region InsertErmObjects

        /// <summary>
        /// Inserts the items as given: no trace check, no audit fields.
        /// </summary>
        public static void InsertErmObjects(List<AbstractErm> items)
        {
            AbstractErmFactory fac = new AbstractErmFactory();
            fac.Insert(items);
        }

        #endregion
        #region InsertNMNodeErmgroups

        /// <summary>
        /// One insert per item and no trace check. A failure stops the loop, leaving earlier items
        /// inserted.
        /// </summary>
        public static void InsertNMNodeErmgroups(List<NMNodeErmGroup> items)
        {
            NMNodeErmGroupFactory fac = new NMNodeErmGroupFactory();
            foreach (NMNodeErmGroup item  in items)
                fac.Insert(item);
        }

        #endregion
        #region DeleteNMNodeErmgroups

        /// <summary>
        /// Hands the whole list to the factory's batch delete.
        /// </summary>
        public static void DeleteNMNodeErmgroups(List<NMNodeErmGroup> items)
        {
            NMNodeErmGroupFactory fac = new NMNodeErmGroupFactory();

            fac.DeleteNMNodeErmGroups(items);
        }

        #endregion

        #region InsertErmGroupPrivileges

        /// <summary>
        /// One insert per privilege; a failing item stops the remaining ones.
        /// </summary>
        public static void InsertErmGroupPrivileges(List<ErmGroupPrivilege> items)
        {
             ErmGroupPrivilegeFactory factory = new ErmGroupPrivilegeFactory();
             foreach (ErmGroupPrivilege item in items)
                 factory.Insert(item);
        }

        #endregion
        #region DeleteErmGroupPrivileges

        public static void DeleteErmGroupPrivileges(List<ErmGroupPrivilege> items)
        {
            ErmGroupPrivilegeFactory fac = new ErmGroupPrivilegeFactory();

            fac.DeleteErmGroupPrivileges(items);
        }

        /// <summary>
        /// Deletes privileges by id only. The ids are packed into an AttrVector, and the object
        /// type comes from a fresh ErmGroupPrivilege instance.
        /// </summary>
        public static void DeleteErmGroupPrivileges(List<int> ids)
        {
            AttrVector vec = new AttrVector();
            foreach (int id in ids)
                vec.Add(id);
            ErmGroupPrivilegeFactory factory = new ErmGroupPrivilegeFactory();
            factory.Delete(vec, new ErmGroupPrivilege().GetNMDBObjectType());

        }


        #endregion

        #region InsertErmGroupUsers

        /// <summary>
        /// One insert per group user, with no trace check.
        /// </summary>
        public static void InsertErmGroupUsers(List<ErmGroupUser> items)
        {
            ErmGroupUserFactory factory = new ErmGroupUserFactory();
            foreach (ErmGroupUser item in items)
                factory.Insert(item);
        }

        #endregion
        #region DeleteErmGroupUsers

        /// <summary>
        /// Batch delete through the factory.
        /// </summary>
        public static void DeleteErmGroupUsers(List<ErmGroupUser> items)
        {
            ErmGroupUserFactory fac = new ErmGroupUserFactory();

            fac.DeleteErmGroupUsers(items);
        }

        #endregion

        #region GetRequests4CI

        /*
         * Only one TargetType for tasktype is taken into account.
         * Requests are got using the task parameters that refer to the configuration item.
         */
        public static AttrVector GetRequests4CI(int workflowType, int id, bool isMO)
        {
            // This returns an empty vector, not null, so callers can always iterate the result.
            if (workflowType == (int)WorkflowType.NodeChange) // Node Change type has no tasks
                return new AttrVector();

            AttrVector taskRequests = new AttrVector();

            Server server = Common.Connect();

            //First get Tasktype-flow with tasktype that should get result
            AttrGetFilter filter;
            int tasktypeOt = new ErmTasktype().GetNMDBObjectType();
            AttrCndFilter cnd = new AttrCndFilter();

            // Task types are chosen by the workflow type they target. Only their ids are fetched.
            cnd[ERM_TASKTYPE_IFACE.TARGETTYPEREF].eq(workflowType);

            AttrVector taskTypes = server.get(ObjectKeys.ATTROBJECT_ID, tasktypeOt, cnd);

            if (taskTypes.Count > 0)
            {
                //Second get Taskpar flows with the id of the configuration item as value
                cnd = new AttrCndFilter();
                // The task parameter name says whether the id belongs to a managed object or a
                // node. The value is compared as text, so id 42 matches the string "42".
                string ciType = isMO ? TaskPar.SYS_CMDB_MO : TaskPar.SYS_CMDB_NODE;
                cnd[ERM_TASKPAR_IFACE.NMNAME].eq(ciType);
                cnd[ERM_TASKPAR_IFACE.NMVALUE].eq(id.ToString());

                AttrVector nmsbTaskpars = server.get(ERM_TASKPAR_LAY_ATTR.NMSB_TASKPARXREF,
                                                    new ErmTaskpar().GetNMDBObjectType(),
                                                    cnd);
                if (nmsbTaskpars.Count > 0)
                {
                    //Third: finally get task flows!!
                    filter = new AttrGetFilter(new MOTask().GetNMDBObjectType(), new ValueType[] { ObjectKeys.ATTROBJECT_ID, ERM_TASK_XPROP.NMSBREF });

                    cnd = new AttrCndFilter();
                    // Tasks must both reference one of the found parameter links and be of one of
                    // the found task types. Both conditions take a whole vector of ids.
                    cnd[ERM_TASK_XPROP.NMSB_TASKPARREF].eq(nmsbTaskpars);
                    cnd[ERM_TASK_IFACE.NMTASKTYPEREF].eq(taskTypes); // We have found the correct Task-types

                    AttrVector tmpTasks = server.get(filter, cnd);
                    if (tmpTasks.Count > 0)
                    {
                        //Fourth get relevant requsts id's !!

                        AttrVector ids = tmpTasks.create_id_vector(); // Get all task id's our filtered

                        //Fifth!!
                        cnd = new AttrCndFilter();

                        // Request states are matched to the tasks by STATUSREF, and only the
                        // helpdesk module is read. The result holds the configuration item id,
                        // status ref, module and request id of each state.
                        cnd[ERM_STATE_IFACE.STATUSREF].eq(ids);
                        // now we have to add also another filter because in the future 
                        // the there can be requests of different type using the request-flow
                        cnd[ERM_STATE_IFACE.MODULE].eq(Module.Modules.Helpdesk);
                        
                        taskRequests = server.get(new AttrGetFilter(new ErmState().GetNMDBObjectType(),
                                                                         ERM_STATE_IFACE.NMCONFITEMID,
                                                                         ERM_STATE_IFACE.STATUSREF,
                                                                         ERM_STATE_IFACE.MODULE,
                                                                         ERM_STATE_IFACE.RID), 
                                                  cnd);



                        // Sort also for faster later use
                        taskRequests.sort();
                        // After sorting, unique removes adjacent duplicates, so the returned
                        // vector is ordered and free of repeats.
                        taskRequests.unique();
                    }
                }
            }

            return taskRequests;
        }

        #endregion

        #region GetLicenseName

        /// <summary>
        /// Returns the product's license display name for id.
        /// </summary>
        public static string GetLicenseName(int id)
        {
            return new ErmProductFactory().GetLicenseDisplayName(id);
        }

        #endregion

        #region GetHistory

        /// <summary>
        /// Name of a node as stored in its name history; GetHistoryName returns "unknown" when
        /// there is none.
        /// </summary>
        public static string GetHistoryNodeName(int id)
        {
            return GetHistoryName((int)HistoryElementType.NMNAME, id);
        }

        /// <summary>
        /// Name of a group from its history records.
        /// </summary>
        public static string GetHistoryGroupName(int id)
        {
            return GetHistoryName((int)HistoryElementType.NMGROUP, id);
        }

        /// <summary>
        /// Name of a managed object from its history records.
        /// </summary>
        public static string GetHistoryMOName(int id)
        {
            return GetHistoryName((int)HistoryElementType.NMSUBTYPE, id);
        }
        /// <summary>
        /// Object type 0 with allObjTypes true and id Int32.MinValue: GetChanges then reads every
        /// history record that matches the date and source filters, without limiting it to any
        /// object.
        /// </summary>
        public static DataSet GetHistoryList(System.Nullable<long> from, System.Nullable<long> to, int source, User user)
        {            
            return GetHistoryList(0, true, Int32.MinValue, from, to, source, user);
        }
        /// <summary>
        /// Node history: only history records linked to name history elements of this node are
        /// read.
        /// </summary>
        public static DataSet GetNodeHistoryList(int nodeId, System.Nullable<long> from, System.Nullable<long> to, int source, User user)
        {            
            return GetHistoryList((int)HistoryElementType.NMNAME, false, nodeId, from, to, source, user);
        }
        /// <summary>
        /// For a business view (isBW true) no node id is added, so GetPropChangeInfo4Nodes runs
        /// with an empty node list. changeId 0 means no single change is selected.
        /// </summary>
        public static DataSet GetNodePropChanges(int nodeId, bool isBW, System.DateTime from, System.DateTime to, int source, User user)
        {
            Server srv = Common.Connect();
            AttrVector nodeIds = new AttrVector();
            if (!isBW)
                nodeIds.Add(nodeId);
            return GetPropChangeInfo4Nodes(srv, 0, nodeIds, from, to, source, user);
        }

        /// <summary>
        /// changeId -1 here, like 0 above, selects the date and source filtered range instead of
        /// one change.
        /// </summary>
        public static DataSet GetPropChangeInfo4Nodes(AttrVector nodeIds, System.DateTime from, System.DateTime to, int source, User user)
        {
            return GetPropChangeInfo4Nodes(-1, nodeIds,
                from, to, source, user);
        }
        /// <summary>
        /// Group history works like node history but uses group history elements.
        /// </summary>
        public static DataSet GetGroupHistoryList(int groupId, System.Nullable<long> from, System.Nullable<long> to, int source, User user)
        {            
            return GetHistoryList((int)HistoryElementType.NMGROUP, false, groupId, from, to, source, user);
        }

        /// <summary>
        /// Passes changeId -1 and a null server, so the private overload opens its own connection
        /// and applies the date and source filters.
        /// </summary>
        public static DataSet GetGroupChange4Node(int nodeId, System.Nullable<long> from, System.Nullable<long> to, int source, User user)
        {
            return GetGroupChange4Node(-1, nodeId, from, to, source, user, null);
        }

        /// <summary>
        /// Lists node assignments and removals in a group. It reads history records in the date and
        /// source range, the group element entries for this group's nodes among them, and the names
        /// of those nodes and users, then builds one row per element entry. It returns null when no
        /// history record or no entry matches.
        /// </summary>
        public static DataSet GetGroupContentChange(int id, System.Nullable<long> from, System.Nullable<long> to, int source, User user)
        {            
            AttrCndFilter changeCnd = new AttrCndFilter();
            if (from.HasValue || to.HasValue)
            {
                // from and to are tick counts. A reversed pair is swapped, so from day 12 and to
                // day 10 become from day 10 and to day 12.
                if (from.HasValue && to.HasValue && from > to)
                {                    
                    long? tmp = to;
                    to = from;
                    from = tmp;
                }

                DateTime dtFrom;
                if (!from.HasValue)
                    dtFrom = DateTime.MinValue;
                else
                    dtFrom = new DateTime(from.Value);

                DateTime dtTo;
                if (!to.HasValue)
                    dtTo = DateTime.MinValue;
                else
                {
                    // One day is added to the upper bound so that changes during the last chosen
                    // day are included. For example, to at midnight of day 12 gives an upper bound
                    // of midnight of day 13.
                    dtTo = new DateTime(to.Value).AddDays(1.0);
                }
                changeCnd[NMCIHISTORY_XPROP.CHANGEDATE].range(dtFrom, dtTo);
            }
            // A source of -1 or lower means any source.
            if (source > -1)
                changeCnd[NMCIHISTORY_XPROP.SOURCE].eq(source);
            Server srv = Common.Connect();
            
            AttrGetFilter changeGet = new AttrGetFilter((int)HistoryElementType.NMCIHISTORY);

            AttrVector changes = srv.get(changeGet, changeCnd);
            if (changes.size() == 0)
                return null;

            changeCnd = new AttrCndFilter();
            // Element entries are limited to the history records just found, to this group and to
            // node objects.
            changeCnd[ERM_NMGROUPELEMENTHIS_IFACE.NMCIHISTORYREF].eq(changes.create_id_vector());
            changeCnd[ERM_NMGROUPELEMENTHIS_IFACE.NMGROUPREF].eq(id);
            changeCnd[ERM_NMGROUPELEMENTHIS_IFACE.NMOBJTYPE].eq(GROUP_OT.NODE);

            AttrGetFilter groupChangeGet = new AttrGetFilter((int)HistoryElementType.NMGROUPELEMENTHIS, 
                ERM_NMGROUPELEMENTHIS_IFACE.ID,
                ERM_NMGROUPELEMENTHIS_IFACE.NMOBJID,
                ERM_NMGROUPELEMENTHIS_IFACE.HISTORYSTATUS,
                ERM_NMGROUPELEMENTHIS_IFACE.NMCIHISTORYREF);

            AttrVector groupChanges = srv.get(groupChangeGet, changeCnd);
            if (groupChanges.size() > 0)
            {
                // status and source hold image names, and the _alt columns hold the matching text
                // for those images.
                DataSet dataSet = new DataSet("aDS");
                DataTable dataTable = new DataTable("aTbl");
                dataSet.Tables.Add(dataTable);

                DataColumn dataColumn = new DataColumn("id", typeof(int));
                dataTable.Columns.Add(dataColumn);

                dataColumn = new DataColumn("status");
                dataColumn.Caption = "Action";
                dataTable.Columns.Add(dataColumn);

                dataColumn = new DataColumn("status_alt");
                dataTable.Columns.Add(dataColumn);

                dataColumn = new DataColumn("date", typeof(DateTime));
                dataColumn.Caption = "Date";
                dataTable.Columns.Add(dataColumn);

                dataColumn = new DataColumn("nodeName");
                dataColumn.Caption = "Node";
                dataTable.Columns.Add(dataColumn);

                dataColumn = new DataColumn("userName");
                dataColumn.Caption = "User";
                dataTable.Columns.Add(dataColumn);

                dataColumn = new DataColumn("source");
                dataColumn.Caption = "Change Type";
                dataTable.Columns.Add(dataColumn);

                dataColumn = new DataColumn("source_alt");
                dataTable.Columns.Add(dataColumn);

                // Node names are read once for all distinct node ids and sorted by OBJIDG. Lookups
                // with predIdg only work because the vector is sorted with that same predicate.
                AttrVector nodeIds = groupChanges.create_prop_vector(ERM_NMGROUPELEMENTHIS_IFACE.NMOBJID);
                nodeIds.sort();
                nodeIds.unique();

                changeCnd = new AttrCndFilter();
                changeCnd[ERM_NMNAME_XPROP.OBJIDG].eq(nodeIds);
                AttrGetFilter nodeGet = new AttrGetFilter((int)HistoryElementType.NMNAME,
                    ERM_NMNAME_XPROP.OBJIDG, ERM_NMNAME_IFACE.NMNAME);

                AttrVector nodes = srv.get(nodeGet, changeCnd);
                ObjectPred predIdg = new ObjectPred(ERM_NMNAME_XPROP.OBJIDG);
                nodes.sort(predIdg);
                nodes.unique(predIdg);

                ObjectPred idPred = new ObjectPred(ERM_NMCIHISTORY_XPROP.ID);
                // Sorted by id so that each entry's NMCIHISTORYREF can be found below.
                changes.sort(idPred);
                AttrObject tempi = new AttrObject();

                foreach (AttrObject ch in groupChanges)
                {
                    DataRow row = dataTable.NewRow();
                    

                    row["id"] = (int)ch[ERM_NMGROUPELEMENTHIS_IFACE.ID];

                    try
                    {
                        int status = (int)ch[ERM_NMGROUPELEMENTHIS_IFACE.HISTORYSTATUS];
                        // Both create statuses count as "assigned" and Delete counts as "removed".
                        // Any other status is shown as unknown.
                        if (status == (int)Common.HistStatus.Create1 || status == (int)Common.HistStatus.Create)
                        {
                            row["status"] = WMImage.I_ITEM_ADD_16;
                            row["status_alt"] = "assigned";
                        }
                        else if (status == (int)Common.HistStatus.Delete)
                        {
                            row["status"] = WMImage.I_ITEM_REMOVE_16;
                            row["status_alt"] = "removed";
                        }
                        else
                        {
                            row["status"] = WMImage.I_UNKNOWN_16;
                            row["status_alt"] = "unknown";
                        }

                        tempi = new AttrObject();
                        tempi[ERM_NMNAME_XPROP.OBJIDG] = ch[ERM_NMGROUPELEMENTHIS_IFACE.NMOBJID];
                        // A node with no name record, which find reports as -1, gets an empty name
                        // rather than an error.
                        int index = nodes.find(tempi, predIdg);
                        if (index > -1)
                        {
                            tempi = (AttrObject)nodes[index];
                            row["nodeName"] = (string)tempi[ERM_NMNAME_IFACE.NMNAME];
                        }
                        else
                        {
                            row["nodeName"] = "";
                        }


                        tempi = new AttrObject();
                        tempi.Id = ch[ERM_NMGROUPELEMENTHIS_IFACE.NMCIHISTORYREF];
                        index = changes.find(tempi, idPred);
                        if (index > -1)
                        {
                            tempi = (AttrObject)changes[index];
                            row["date"] = (DateTime)tempi[ERM_NMCIHISTORY_XPROP.CHANGEDATE];
                            // The source parameter is reused here to hold each change's source.
                            // The query filter was already built from it above, so overwriting it
                            // does not change which records were read.
                            source = (int)tempi[ERM_NMCIHISTORY_XPROP.SOURCE];
                            row["source"] = Common.GetSourceImage(source);
                            row["source_alt"] = Common.GetEnumAsString(source, typeof(Common.Source));
                            if (source == (int)Common.Source.GUI)
                            {
                                // For GUI changes, the first and last names of all users
                                // referenced by the changes are read, and this row's user is
                                // picked out by id.
                                int userId = (int)tempi[ERM_NMCIHISTORY_XPROP.USERREF];
                                string userName = "";
                                SBUserData sb = SBUserData.connect(srv);
                                AttrVector names = changes.create_prop_vector(ERM_NMCIHISTORY_XPROP.USERREF);
                                names.sort();
                                names.unique();

                                AttrGetFilter userNames = new AttrGetFilter(0,
                                    ObjectKeys.ATTROBJECT_ID,
                                    ERM_XERMUSER_LAY_ATTR.FIRSTNAME,
                                    ERM_XERMUSER_LAY_ATTR.LASTNAME);

                                AttrCndFilter userCnd = new AttrCndFilter();
                                userCnd[ObjectKeys.ATTROBJECT_ID].eq(names);

                                AttrVector userInfo = sb.get_objects(NMDBBaseFactory.AllValues, userNames, userCnd);
                                userInfo.sort();
                                tempi = new AttrObject();
                                tempi.Id = userId;
                                index = userInfo.find(tempi, idPred);
                                if (index > -1)
                                {
                                    tempi = (AttrObject)userInfo[index];
                                    userName = (string)tempi[ERM_XERMUSER_LAY_ATTR.FIRSTNAME];
                                    row["userName"] = userName;
                                    row["userName"] += " " + (string)tempi[ERM_XERMUSER_LAY_ATTR.LASTNAME];
                                }
                                else
                                {
                                    // If the user is not found, the user column is left empty.
                                    row["userName"] = "";
                                }

                            }
                            else
                            {
                                // Changes from any source other than GUI are shown as made by
                                // "System".
                                row["userName"] = "System";
                            }
                        }
                        else
                        {
                            // An entry whose history record was not in the fetched range gets no
                            // date, no user and an unknown source.
                            row["date"] = null;
                            row["userName"] = "";
                            row["source"] = WMImage.I_UNKNOWN_16;
                            row["source_alt"] = "unknown";
                        }

                    }
                    catch (Exception e)
                    {
                        // A row that fails part way is still added below, with whatever columns
                        // were filled before the error.
                        Logger.Log.Error("Error in GetGroupContentChange", e);
                    }
                    dataTable.Rows.Add(row);
                }
                return dataSet;
            }
            return null;
        }

        #endregion
        #region GetPropertyClassName

        /// <summary>
        /// Convenience overload that builds its own CLPropertyFactory.
        /// </summary>
        public static string GetPropertyClassName(int propClassId)
        {
            return ServerMethods.GetPropertyClassName(propClassId, null);
        }

        /// <summary>
        /// A null factory is replaced by a new one. Loops such as the one in
        /// GetPropChangeInfo4Nodes pass one factory in so that each row does not create another.
        /// </summary>
        public static string GetPropertyClassName(int propClassId, CLPropertyFactory factory)
        {
            if (factory == null)
                factory = new CLPropertyFactory();

            return factory.GetCLProperty(propClassId).Clname;
        }

        #endregion
        #region GetOwnDBId

        /// <summary>
        /// Returns the database id of this application's own system. A null srv is replaced by a
        /// new connection.
        /// </summary>
        public static Guid GetOwnDBId(Server srv)
        {
            if (srv == null)
                srv = Common.Connect();
            NMDB.WPSystem ws = new WPSystem(srv);
            return ws.get_db_id(NMDBAttrNames.AttrSystemName.App);
        }
        
        #endregion

        /// <summary>
        /// Translates a node id from database system sysId into this database's id. An id from the
        /// own system is returned unchanged. Otherwise the system record is looked up, then a
        /// distribution row for that system and node with REMOTE global status, whose NMNODEMAPREF
        /// is returned. It returns -1 when either lookup finds nothing.
        /// </summary>
        public static int GetMappedNodeId(int nodeId, Guid sysId, User user)
        {
            Server server = Common.Connect();
            if (sysId == GetOwnDBId(server))
                return nodeId;
            SBDBSystem sysDb = SBDBSystem.connect(server);
            // The filter asks for no extra properties; only the object id of the system record is
            // needed.
            AttrGetFilter agf = new AttrGetFilter(NMDBAttrNames.ATTROBJECT_ID, new ValueType[]{});
            AttrCndFilter acf = new AttrCndFilter();
            acf[TELVAVEL.WMDL.ERM.DBSYSTEM_XPROP.DBSYSTEMID].eq(sysId);
            AttrVector vct = sysDb.get_objects(NMDBBaseFactory.AllValues, agf, acf);
            if (vct.Count > 0)
            {
                // Only the first matching system record is used.
                AttrObject obj = (AttrObject)vct[0];
                int dbSysRef = (int)obj[NMDBAttrNames.ATTROBJECT_ID];
                agf = new AttrGetFilter(new AbstractSVDistribution().GetNMDBObjectType(), new ValueType[] 
                { TELVAVEL.WMDL.ERM.ERM_STATEVERSIONDISTRIBUTION_XPROP.NMNODEMAPREF});
                acf = new AttrCndFilter();
                acf[ERM_STATEVERSIONDISTRIBUTION_XPROP.NMDBSYSTEMREF].eq(dbSysRef);
                acf[ERM_STATEVERSIONDISTRIBUTION_XPROP.NMNODEREF].eq(nodeId);
                acf[ERM_STATEVERSIONDISTRIBUTION_XPROP.NMGLOBALSTATUS].eq((int)DBSYSTEM_INFO_STATUS.REMOTE);
                vct = server.get(agf, acf);
                if (vct.Count > 0)
                {
                    obj = (AttrObject)vct[0];
                    // Only the first matching distribution row is used if several match.
                    return (int)obj[ERM_STATEVERSIONDISTRIBUTION_XPROP.NMNODEMAPREF];
                }
            }
            return -1;
        }

        /// <summary>
        /// Returns installed-software entries as tree nodes. With assigned true these are the ones
        /// linked to the group, otherwise all the others.
        /// </summary>
        public static ArrayList GetSW4SWGroup(int groupId, bool assigned)
        {
            ArrayList sws = new ArrayList();
            NMNodeGroupFactory groupFactory = new NMNodeGroupFactory();
            AttrVector vct = groupFactory.GetObjectIds(groupId, GROUP_OT.SW);
            // When nothing is assigned and assigned is true, the result is empty and no query is
            // made. With assigned false and no assignments, the not-in condition gets an empty
            // vector.
            if (vct.size() == 0 && assigned)
                return sws;
            AttrGetFilter agf = new AttrGetFilter(0, ERM_NMCONFITEM_LAY_ATTR.NAME, ERM_NMCONFITEM_LAY_ATTR.DESCRIPTION);
            agf.ObjectType = new INVSwInstalledWhat().GetNMDBObjectType();
            AttrCndFilter acf = new AttrCndFilter();
            if (assigned)
                acf[ObjectKeys.ATTROBJECT_ID].eq(vct);
            else
                acf[ObjectKeys.ATTROBJECT_ID].is_not_in(vct);
            Server srv = Common.Connect();
            vct = srv.get(agf, acf);
            string name = "";
            foreach (AttrObject obj in vct)
            {
                object o = obj[ERM_NMCONFITEM_LAY_ATTR.NAME];
                if (o != System.DBNull.Value)
                    name = (string)o;
                // A non-empty description is appended after the name with " / ". Name "Editor" and
                // description "Text tool" give "Editor / Text tool".
                object d = obj[ERM_NMCONFITEM_LAY_ATTR.DESCRIPTION];
                if (d != System.DBNull.Value && (string)d != string.Empty)
                {
                    if (name != string.Empty)
                        name += " / ";
                    name += (string)d;
                }
                // Every entry uses the same icon file and keeps the software object's id as its
                // node id.
                BaseTreeNode node = new BaseTreeNode((int)obj[ObjectKeys.ATTROBJECT_ID], name, "Suggbox.ico");
                sws.Add(node);
            }
            return sws;
        }

        /// <summary>
        /// Inserts group memberships. With tracing on, audit fields are set and the batch is
        /// labelled after the first item's object type: "Node assign", "Software assign" or
        /// "Unknown object type assign". Untraced items are inserted as they come, without audit
        /// fields.
        /// </summary>
        public static void InsertNMNodeGroup(List<NMNodeGroup> items, User user)
        {
            try
            {
                bool toTrace = ServerMethods.ToTrace(user.Userdataref);
                NMNodeGroupFactory fac = new NMNodeGroupFactory();
                if (toTrace)
                {
                    List<AbstractErm> ns = new List<AbstractErm>();
                    foreach (NMNodeGroup nds in items)
                    {
                        nds.Nmmoddate = System.DateTime.Now;
                        nds.Nmmoduser = user.Userdataref;
                        nds.Nmsource = (int)CLSource.GUI;
                        ns.Add(nds);
                    }
                    string ot = "Unknown object type";
                    // The traced path reads items[0], so an empty list throws here. The catch logs
                    // it and throws again, and one label covers the whole batch.
                    int obType = (int)items[0].Nmobjtype;
                    if (obType == (int)GROUP_OT.NODE)
                        ot = "Node";
                    if (obType == (int)GROUP_OT.SW)
                        ot = "Software";
                    fac.Insert(ns, user.Userdataref, ot + " assign");
                }
                else
                    fac.InsertNMNodeGroup(items);

            }
            catch (Exception e)
            {
                Logger.Log.Error("Error in object assign", e);
                throw e;
            }
        }
        /// <summary>
        /// Deletes group memberships. An item without an Nmid gets its id looked up from its group,
        /// object and type. The traced path deletes the rows with a text labelled as in
        /// InsertNMNodeGroup; the untraced path deletes by id.
        /// </summary>
        public static void DeleteNMNodeGroup(List<NMNodeGroup> items, User user)
        {
            try
            {
                bool toTrace = ServerMethods.ToTrace(user.Userdataref);
                NMNodeGroupFactory groupFac = new NMNodeGroupFactory();
                List<AbstractErm> ns = new List<AbstractErm>();
                AttrVector delIds = new AttrVector();
                foreach (NMNodeGroup nds in items)
                {
                    // Nmid 0 is treated as "not yet known", so callers may pass rows built only
                    // from group, object and type.
                    if (nds.Nmid == 0)
                        nds.Nmid = groupFac.GetId(nds.Nmgroupref, nds.Nmobjid, nds.Nmobjtype);
                    if (toTrace)
                    {
                        nds.Nmmoddate = System.DateTime.Now;
                        nds.Nmmoduser = user.Userdataref;
                        nds.Nmsource = (int)CLSource.GUI;
                        ns.Add(nds);
                    }
                    else
                        delIds.Add(nds.Nmid);
                }
                if (toTrace)
                {
                    string ot = "Unknown object type";
                    // As in InsertNMNodeGroup, items[0] must exist, and its object type labels the
                    // whole batch.
                    int obType = (int)items[0].Nmobjtype;
                    if (obType == (int)GROUP_OT.NODE)
                        ot = "Node";
                    if (obType == (int)GROUP_OT.SW)
                        ot = "Software";
                    groupFac.Delete(ns, user.Userdataref, ot + " unassign", true);
                }
                else
                    groupFac.Delete(delIds, new NMNodeGroup().GetNMDBObjectType());
            }
            catch (Exception e)
            {
                Logger.Log.Error("Error in object unassign", e);
                throw e;
            }
        }

        /// <summary>
        /// Creates an ERM group of type 0 and returns the id that the group holds after Insert. No
        /// trace is written.
        /// </summary>
        public static int CreateErmGroup(string name)
        {
            ErmGroupFactory fac = new ErmGroupFactory();
            ErmGroup grp = new ErmGroup();
            grp.Name = name;
            grp.Type = 0;
            fac.Insert(grp);
            return grp.Id;
        }
        /// <summary>
        /// A soft delete: the group stays in the database with Deleted set to 1.
        /// </summary>
        public static void DeleteErmGroup(int groupId)
        {
            ErmGroupFactory fac = new ErmGroupFactory();
            ErmGroup grp = fac.GetGroup(groupId);
            grp.Deleted = 1;
            fac.Update(grp);
        }

        /// <summary>
        /// Renames an ERM group without a trace entry.
        /// </summary>
        public static void RenameErmGroup(int groupId, string newName)
        {
            ErmGroupFactory fac = new ErmGroupFactory();
            ErmGroup grp = fac.GetGroup(groupId);
            grp.Name = newName;
            fac.Update(grp);
        }

        #region GetPropertiesFromXMLSequence

        /// <summary>
        /// The 4System and 4User wrappers below differ only in the systemPar flag, which decides
        /// whether the XML is read from the system parameter or from the user's own parameter.
        /// </summary>
        public static List<IdNameItem> GetPropertiesFromXMLSequence4System(int moc, bool edit, User user)
        {
            return ServerMethods.GetPropertiesFromXMLSequence(moc, edit, user, true);
        }

        public static List<IdNameItem> GetPropertiesFromXMLSequence4User(int moc, bool edit, User user)
        {
            return ServerMethods.GetPropertiesFromXMLSequence(moc, edit, user, false);
        }

        /// <summary>
        /// Fills moClasses and propListArray from the system-wide XML parameter.
        /// </summary>
        public static void GetXMLSequence4System(ref List<IdNameStrValueItem> moClasses, ref List<IdNameItem>[] propListArray, bool edit, User user)
        {
            ServerMethods.GetXMLSequence(ref moClasses, ref propListArray, edit, user, true);
        }

        /// <summary>
        /// Fills moClasses and propListArray from the user's own XML parameter.
        /// </summary>
        public static void GetXMLSequence4User(ref List<IdNameStrValueItem> moClasses, ref List<IdNameItem>[] propListArray, bool edit, User user)
        {
            ServerMethods.GetXMLSequence(ref moClasses, ref propListArray, edit, user, false);
        }

        #endregion

        /// <summary>
        /// Managed object classes listed in the system-wide XML parameter.
        /// </summary>
        public static List<IdNameStrValueItem> GetMOsFromXMLSequence4System(bool edit, User user)
        {
            return ServerMethods.GetMOsFromXMLSequence(edit, user, true);
        }

        /// <summary>
        /// Managed object classes listed in the user's XML parameter.
        /// </summary>
        public static List<IdNameStrValueItem> GetMOsFromXMLSequence4User(bool edit, User user)
        {
            return ServerMethods.GetMOsFromXMLSequence(edit, user, false);
        }

        /// <summary>
        /// Looks up an ERM list by its exact name and returns its list id.
        /// </summary>
        public static int GetListID(string name)
        {
            return new ErmListFactory().GetList(name).Listid;
        }

        /// <summary>
        /// The list name is "Asset&amp;Inventory: " followed by the class name, so a class named
        /// "Printer" maps to the list "Asset&amp;Inventory: Printer".
        /// </summary>
        public static int GetListID(int moClass, User user)
        {
            string className = SharedBuffer.GetMOClassName(Convert.ToInt32(moClass), user);
            return ServerMethods.GetListID("Asset&Inventory: " + className);
        }

        /// <summary>
        /// Returns every CI type with a localized name and an icon. The name is the text for
        /// NMNAMEREF in the user's language, or the stored name when no translation exists.
        /// </summary>
        public static List<IdNameStrValueItem> GetCITypes(User user)
        {
            List<IdNameStrValueItem> l = new List<IdNameStrValueItem>();
            Server srv = Common.Connect();
            AttrGetFilter agf = new AttrGetFilter(NMCITYPE_XPROP.ID, NMCITYPE_XPROP.NMNAME, NMCITYPE_XPROP.NMNAMEREF);
            agf.ObjectType = (int)HistoryElementType.NMCITYPE;
            AttrVector vct = srv.get(agf, new AttrCndFilter());
            foreach (AttrObject ao in vct)
            {
                IdNameStrValueItem i = new IdNameStrValueItem();
                i.id = (int)ao[NMCITYPE_XPROP.ID];
                string t = TextBuffer.Instance.GetTextByOriginalId((int)ao[NMCITYPE_XPROP.NMNAMEREF],
                        user.Languageref);
                // A null result or the NO_TEXT marker both mean that no translation exists.
                if (t == null || t.CompareTo(TextBuffer.NO_TEXT) == 0)
                    t = (string)ao[NMCITYPE_XPROP.NMNAME];
                i.name = t;
                i.value = GetCITypeIcon(i.id);
                l.Add(i);
            }
            return l;
        }

        /// <summary>
        /// Same naming rule as GetCITypes for a single id. Returns an empty string when the id is
        /// not found.
        /// </summary>
        public static string GetCITypeName(int id, User user)
        {
            string res = "";
            Server srv = Common.Connect();
            AttrGetFilter agf = new AttrGetFilter(NMCITYPE_XPROP.ID, NMCITYPE_XPROP.NMNAME, NMCITYPE_XPROP.NMNAMEREF);
            agf.ObjectType = (int)HistoryElementType.NMCITYPE;
            AttrCndFilter acf = new AttrCndFilter();
            acf[ObjectKeys.ATTROBJECT_ID].eq(id);
            AttrVector vct = srv.get(agf, acf);
            if (vct.size() > 0)
            {
                AttrObject ao = (AttrObject)vct[0];
                res = TextBuffer.Instance.GetTextByOriginalId((int)ao[NMCITYPE_XPROP.NMNAMEREF],
                    user.Languageref);
                if (res == null || res.CompareTo(TextBuffer.NO_TEXT) == 0)
                    res = (string)ao[NMCITYPE_XPROP.NMNAME];
            }
            return res;
        }
        /// <summary>
        /// Icon for each known CI type; any other id gets an empty string.
        /// </summary>
        public static string GetCITypeIcon(int id)
        {
            switch (id)
            {
                case (int)NMCITYPE.NODE:
                    return WMImage.I_NODE_16;
                case (int)NMCITYPE.MO:
                    return WMImage.I_MANAGED_OBJECT_16;
                case (int)NMCITYPE.GROUP:
                    return WMImage.I_GROUP_16;
                case (int)NMCITYPE.RELATION:
                    return WMImage.I_SUPPORTER_16;
                case (int)NMCITYPE.POOL:
                    return WMImage.I_SUPPORTERS_16;
                case (int)NMCITYPE.USER:
                    return WMImage.I_USER_16;
                case (int)NMCITYPE.USERS:
                    return WMImage.I_USERS_16;
                default:
                    return "";
            }
        }

        /// <summary>
        /// Tells whether a node, read from its name history, is of the business region type. Unlike
        /// GetHistoryName it throws when no record exists and reads the first record rather than
        /// the last.
        /// </summary>
        public static bool IsHistBusinessView(int id)
        {
            Server srv = Common.Connect();
            AttrGetFilter agf = new AttrGetFilter((int)HistoryElementType.NMNAME, NMNAME_IFACE.NMNODEREGIONTYPE);
            AttrCndFilter acf = new AttrCndFilter();
            acf[ERM_NMNAME_XPROP.OBJIDG].eq(id);
            AttrVector vct = srv.get(agf, acf);
            int objCount = vct.size();
            if (objCount == 0)
                throw new Exception("Node not found!");
            AttrObject obj = (AttrObject)vct[0];
            return (int)obj[NMNAME_IFACE.NMNODEREGIONTYPE] == (int)Common.NodeRTypes.Business;
        }

        /// <summary>
        /// Sitemaps are shown only with the site server license. Beyond that, they are shown to
        /// superusers, or to users who have at least one group whose sitemap modification right has
        /// FUNCTION set.
        /// </summary>
        public static bool ShowSitemaps(User user)
        {
            if (!LicenseFactory.CheckLicense(License.LicenseName.theGuard_MultiSiteEdition_SiteServer))
                return false;
            if (user.Userlevel == (int)Access.SUPERUSER)
                return true;
            Server server = Common.Connect();
            AttrGetFilter filter = new AttrGetFilter(ERM_XERMUSERRIGHTS_LAY_ATTR.USERGRPREF, 
                ERM_XERMUSERRIGHTS_LAY_ATTR.FUNCTION);
            AttrCndFilter cnd = new AttrCndFilter();
            // The right is selected by its module id, and the rights of all the user's groups are
            // read in one query.
            cnd[ObjectKeys.ATTROBJECT_ID].eq((int)Module.SitemapModificationRight);
            AttrVector groups = new AttrVector();
            foreach (IdNameItem group in user.GroupList)
                groups.push_back(group.id);
            cnd[ERM_XERMUSERRIGHTS_LAY_ATTR.USERGRPREF].is_in(groups);
            AttrVector vct = server.get(filter, cnd);
            // With no rights record for one of the user's groups, sitemaps are not shown.
            if (vct.size() == 0)
                return false;
            // The loop returns true at the first group record whose FUNCTION flag is set, and
            // false when none is set.
            vct = vct.create_prop_vector(ERM_XERMUSERRIGHTS_LAY_ATTR.FUNCTION);
            foreach (AttrObject func in vct)
                if ((bool)func[ERM_XERMUSERRIGHTS_LAY_ATTR.FUNCTION])
                    return true;
            return false;
        }
        #region DeleteGroup

        /// <summary>
        /// Deletes a group, its subgroups and every membership in any of them. With tracing on, all
        /// of these go into one traced delete, memberships first and then groups.
        /// </summary>
        private static void DeleteGroup(int groupId, bool deleteOnlyEmptyGroup, NMNodeGroupFactory nmNodeGroupFactory,
            SbGroupFactory sbGroupFactory, NMGroupFactory nmGroupFactory, User user)
        {
            bool toTrace = ServerMethods.ToTrace(user.Userdataref);
            // subGroups is counted before the group itself is added. For group 5 with subgroups 7
            // and 9, ids becomes [7, 9, 5] and subGroups is 2.
            AttrVector ids = sbGroupFactory.GetSubgroupIds(groupId, null, true);
            int subGroups = ids.Count;
            ids.Add(groupId);

            AttrCndFilter cndFilter = new AttrCndFilter();
            cndFilter[ERM_NMNODEGROUP_XPROP.NMGROUPREF].eq(ids);

            NMNodeGroup[] nodeGroups = nmNodeGroupFactory.GetNMNodeGroupListAsArray(NMDBBaseFactory.AllValues, cndFilter);

            // A group that is not empty is left as it is and the method simply returns; callers
            // get no sign that nothing was deleted.
            if (deleteOnlyEmptyGroup && (nodeGroups.Length > 0 || subGroups > 0))
            {
                return; // Group not empty ->delete only empth groups 
            }

            string groupname = "";
            List<AbstractErm> nmGroupsToDel = new List<AbstractErm>();
            foreach (NMNodeGroup nmNodeGroup in nodeGroups)
            {
                nmNodeGroup.Nmsource = (int)CLSource.GUI;
                nmNodeGroup.Nmmoduser = user.Userdataref;
                nmNodeGroup.Nmmoddate = System.DateTime.Now;
                
                if (!toTrace)
                    nmNodeGroupFactory.Delete(nmNodeGroup);
                else
                    nmGroupsToDel.Add(nmNodeGroup);
            }

            NMGroup nmGroup;

            // delete subgroups too
            foreach (int grId in ids)
            {
                nmGroup = nmGroupFactory.GetNMGroup(grId);
                // The group's own name is taken for the trace text. Because groupId was added
                // last, it is the final id in the loop.
                if (grId == groupId)
                    groupname = nmGroup.Nmname;
                nmGroup.Nmsource = (int)CLSource.GUI;
                nmGroup.Nmmoduser = user.Userdataref;
                nmGroup.Nmmoddate = System.DateTime.Now;

                if (!toTrace)
                    nmGroupFactory.Delete(nmGroup);
                else
                    nmGroupsToDel.Add(nmGroup);
            }
            if (toTrace)
                nmGroupFactory.Delete(nmGroupsToDel, user.Userdataref, "Deleted group \"" + groupname + "\"", true);            
        }

        #endregion
        #region GetXMLSequence
        
        /// <summary>
        /// Parses an XML parameter that lists managed object classes and their properties. Each
        /// child of the root is a class element with id and name attributes, and the first child of
        /// each class holds property elements with id and name. Each class is appended to
        /// moClasses, and its property list is stored at the matching index of propListArray.
        /// </summary>
        private static void GetXMLSequence(ref List<IdNameStrValueItem> moClasses, ref List<IdNameItem>[] propListArray, bool edit, User user, bool systemPar)
        {
            string par;
            // edit selects the edit-layout parameter and otherwise the view-layout parameter.
            if (edit)
                par = Parameter.SYS_MOCLASSPROPERTIES;
            else
                par = Parameter.SYS_MOCLASSPROPERTIES_VIEW;

            string xmlSequence;
            if (systemPar)
                xmlSequence = ParameterFactory.GetSystemTextparameter(par);
            else
                xmlSequence = ParameterFactory.GetUserTextparameter(user.Userdataref, par);

            // An empty or missing parameter returns without touching moClasses or propListArray.
            if (xmlSequence == null || xmlSequence.Length == 0)
                return;

            XmlDocument document = new XmlDocument();
            // A null XmlResolver stops the parser from loading external resources referenced by
            // the parameter text.
            document.XmlResolver = null;
            document.LoadXml(xmlSequence);
            XmlElement root = document.DocumentElement;
            XmlNodeList moclassList = root.ChildNodes;
            if (moclassList.Count == 0)
                return;

            // The array has one slot per class element. Index i matches the i-th class appended by
            // this call, which lines up with its position in moClasses only when the caller passed
            // an empty list, as GetPropertiesFromXMLSequence does.
            propListArray = new List<IdNameItem>[moclassList.Count];
            IdNameStrValueItem moClassItem;
            SbClManagedObjectFactory mocFactory = new SbClManagedObjectFactory(user);

            List<IdNameItem> propList;
            IdNameItem propItem;
            int index = 0;
            foreach (XmlNode moClass in moclassList)
            {
                moClassItem = new IdNameStrValueItem();
                moClassItem.id = Convert.ToInt32(moClass.Attributes["id"].Value);
                moClassItem.name = moClass.Attributes["name"].Value;
                moClassItem.value = mocFactory.GetMOClassIcon(moClassItem.id);
                moClasses.Add(moClassItem);
                propList = new List<IdNameItem>();
                propListArray[index] = propList;
                index++;

                XmlNodeList propClassList = moClass.ChildNodes;
                // A class element without children keeps an empty property list.
                if (propClassList.Count == 0)
                    continue;

                // Only the first child of the class element is read as the property container; any
                // further children are ignored.
                XmlNode propertiesNode = propClassList[0];
                foreach (XmlNode propNode in propertiesNode.ChildNodes)
                {
                    propItem = new IdNameItem();
                    propItem.id = Convert.ToInt32(propNode.Attributes["id"].Value);
                    propItem.name = propNode.Attributes["name"].Value;
                    propList.Add(propItem);
                }
            }
        }
        
        #endregion

        #region GetMOsFromXMLSequence

        /// <summary>
        /// Reads the same XML parameter as GetXMLSequence but returns only the classes, each with
        /// its icon. A missing or empty parameter gives an empty list.
        /// </summary>
        private static List<IdNameStrValueItem> GetMOsFromXMLSequence(bool edit, User user, bool systemPar)
        {
            List<IdNameStrValueItem> l = new List<IdNameStrValueItem>();
            string par;
            if (edit)
                par = Parameter.SYS_MOCLASSPROPERTIES;
            else
                par = Parameter.SYS_MOCLASSPROPERTIES_VIEW;

            string xmlSequence;
            if (systemPar)
                xmlSequence = ParameterFactory.GetSystemTextparameter(par);
            else
                xmlSequence = ParameterFactory.GetUserTextparameter(user.Userdataref, par);

            if (string.IsNullOrEmpty(xmlSequence))
                return l;

            XmlDocument document = new XmlDocument();
            document.XmlResolver = null;
            document.LoadXml(xmlSequence);
            XmlElement root = document.DocumentElement;
            XmlNodeList moclassList = root.ChildNodes;

            if (moclassList.Count == 0)
                return l;

            SbClManagedObjectFactory mocFactory = new SbClManagedObjectFactory(user);
            foreach (XmlNode moClass in moclassList)
            {
                IdNameStrValueItem moClassItem = new IdNameStrValueItem();
                moClassItem.id = Convert.ToInt32(moClass.Attributes["id"].Value);
                moClassItem.name = moClass.Attributes["name"].Value;
                moClassItem.value = mocFactory.GetMOClassIcon(moClassItem.id);
                l.Add(moClassItem);
            }
            return l;
        }
        #endregion

        #region GetPropertiesFromXMLSequence

        /// <summary>
        /// Returns the property list of the first class whose id equals moc, or an empty list when
        /// the class is not listed or the parameter is empty.
        /// </summary>
        private static List<IdNameItem> GetPropertiesFromXMLSequence(int moc, bool edit, User user, bool systemPar)
        {
            List<IdNameStrValueItem> moClasses = new List<IdNameStrValueItem>();
            // Starting with a zero-length array and an empty class list means that an empty
            // parameter leaves the loop below with nothing to search.
            List<IdNameItem>[] propListArray = new List<IdNameItem>[0];
            if (systemPar)
                GetXMLSequence4System(ref moClasses, ref propListArray, edit, user);
            else
                GetXMLSequence4User(ref moClasses, ref propListArray, edit, user);
            foreach (IdNameStrValueItem moClass in moClasses)
            {
                if (moClass.id != moc)
                    continue;
                // IndexOf gives the class's position in moClasses, which is also its slot in
                // propListArray because moClasses started empty.
                int index = moClasses.IndexOf(moClass);
                return propListArray[index];
            }
            return new List<IdNameItem>(0);
        }
        #endregion        
        #region CopyMO2Node
        /// <summary>
        /// Copies one managed object to targetNode without tracing. It inserts a new object record,
        /// then one property record per property of the original object. It returns true or throws.
        /// </summary>
        private static bool CopyMO2Node(int moId, int targetNode, User user, NMSubtypeFactory nmSubtypeFactory, SBSubtype sbSubtype, NMSubtypePropFactory nmSubtypePropFactory)
        {
            NMSubtype nmSubtype = nmSubtypeFactory.GetNMSubtype(moId);
            // Id 0 makes Insert store a new record. The Id read after Insert then links each
            // copied property to the new object.
            nmSubtype.Id = 0;
            nmSubtype.Nmmoduser = user.Userdataref;
            nmSubtype.Nmnoderef = targetNode;
            try
            {
                nmSubtypeFactory.Insert(nmSubtype);
            }
            catch (Exception e)
            {
                Logger.Log.Error("Failed to copy Managed Object", e);
                // The original exception is only logged; callers receive a new Exception with a
                // fixed message.
                throw new Exception("Failed to copy Managed Object");
            }
            AttrGetFilter propFilter = new AttrGetFilter(0, NMSUBTYPE_LAY_ATTR.NMSUBTYPEPROP_LINK);
            AttrObject moObj = sbSubtype.get_object(moId, propFilter);
            // If the original object cannot be read back, the copy is kept without properties and
            // the method still returns true.
            if (moObj != null)
            {
                AttrVector subtypeProps = (AttrVector)moObj[NMSUBTYPE_LAY_ATTR.NMSUBTYPEPROP_LINK];
                NMSubtypeProp nmSubtypeProp;
                foreach (AttrObject propObj in subtypeProps)
                {
                    nmSubtypeProp = new NMSubtypeProp();
                    // Each property keeps its activation date, description, property class, system
                    // id and values. The date, source and user are set anew for the copy.
                    nmSubtypeProp.Nmactivationdate = (DateTime)propObj[ERM_NMSUBTYPE_IFACE.NMACTIVATIONDATE];
                    nmSubtypeProp.Nmdate = System.DateTime.Now;
                    nmSubtypeProp.Nmdescription = (string)propObj[ERM_NMSUBTYPE_IFACE.NMDESCRIPTION];
                    nmSubtypeProp.Nmpropertyref = (int)propObj[ERM_NMSUBTYPE_IFACE.NMREF];
                    nmSubtypeProp.Nmsource = (int)CLSource.GUI;
                    nmSubtypeProp.Nmsubtyperef = nmSubtype.Id;
                    nmSubtypeProp.Nmsysid = (int)propObj[ERM_NMSUBTYPE_IFACE.NMOBJID];
                    nmSubtypeProp.Nmuserdataref = user.Userdataref;
                    nmSubtypeProp.Nmvalue = (string)propObj[ERM_NMSUBTYPE_IFACE.NMVALUE];
                    nmSubtypeProp.Nmvalueraw = (string)propObj[ERM_NMSUBTYPE_IFACE.NMVALUERAW];
                    try
                    {
                        nmSubtypePropFactory.Insert(nmSubtypeProp);
                    }
                    catch (Exception e)
                    {
                        Logger.Log.Error("Failed to copy Managed Object properties", e);
                        throw new Exception("Failed to copy Managed Object properties");
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// Traced variant of CopyMO2Node: the object and its properties are added to trans but not
        /// committed, so the caller must commit. nodeId is either an int node id or the Guid of a
        /// node created earlier in the same transaction.
        /// </summary>
        private static bool CopyMO2NodeWithTrace(int moId, object nodeId, User user, NMSubtypeFactory nmSubtypeFactory, SBSubtype sbSubtype, DBTraceMod trans)
        {
            NMSubtype nmSubtype = nmSubtypeFactory.GetNMSubtype(moId);
            AttrObject obj = nmSubtype.GetNMDBObject();
            // The new object gets its own Guid, and each property record refers to the object by
            // it, because the object has no database id before commit.
            System.Guid oidg = System.Guid.NewGuid();
            obj[IRPCOMMONXML_XPROP.OIDG] = oidg;
            obj[SUBTYPE_XPROP.LATESTUSERREF] = user.Userdataref;
            obj[SUBTYPE_XPROP.NMNODEREF] = nodeId;
            obj[SUBTYPE_XPROP.SOURCE] = (int)CLSource.GUI;
            trans.create(obj);
            AttrGetFilter propFilter = new AttrGetFilter(0, NMSUBTYPE_LAY_ATTR.NMSUBTYPEPROP_LINK);
            AttrObject moObj = sbSubtype.get_object(moId, propFilter);
            AttrVector subtypeProps = (AttrVector)moObj[NMSUBTYPE_LAY_ATTR.NMSUBTYPEPROP_LINK];
            foreach (AttrObject propObj in subtypeProps)
            {
                NMSubtypeProp nmSubtypeProp = new NMSubtypeProp();
                nmSubtypeProp.Nmactivationdate = (DateTime)propObj[ERM_NMSUBTYPE_IFACE.NMACTIVATIONDATE];
                nmSubtypeProp.Nmdate = System.DateTime.Now;
                nmSubtypeProp.Nmdescription = (string)propObj[ERM_NMSUBTYPE_IFACE.NMDESCRIPTION];
                nmSubtypeProp.Nmpropertyref = (int)propObj[ERM_NMSUBTYPE_IFACE.NMREF];
                nmSubtypeProp.Nmsource = (int)CLSource.GUI;
                nmSubtypeProp.Nmsysid = (int)propObj[ERM_NMSUBTYPE_IFACE.NMOBJID];
                nmSubtypeProp.Nmuserdataref = user.Userdataref;
                nmSubtypeProp.Nmvalue = (string)propObj[ERM_NMSUBTYPE_IFACE.NMVALUE];
                nmSubtypeProp.Nmvalueraw = (string)propObj[ERM_NMSUBTYPE_IFACE.NMVALUERAW];
                obj = nmSubtypeProp.GetNMDBObject();
                obj[ERM_NMSUBTYPEPROP_XPROP.NMSUBTYPEIDG] = oidg;
                trans.create(obj);
            }
            return true;
        }

        #endregion

        #region GetPropChangeInfo
        /// <summary>
        /// Tells whether any entry of propChanges refers to history record changeId. The vector is
        /// sorted by that reference first so that find can look it up, which also reorders the
        /// caller's vector.
        /// </summary>
        private static bool IsPropertyChange(int changeId, AttrVector propChanges)
        {
            ObjectPred pred = new ObjectPred(ERM_NMGROUPEHIS4VALUELST_XPROP.NMCIHISTORYREF);
            propChanges.sort(pred);
            AttrObject tempi = new AttrObject();
            tempi[ERM_NMGROUPEHIS4VALUELST_XPROP.NMCIHISTORYREF] = changeId;
            int index = propChanges.find(tempi, pred);
            if (index > -1)
                return true;
            return false;
        }
        /// <summary>
        /// Returns the entries of vct whose attribute pt equals value. After sorting by pt it
        /// locates a first match, then scans every later entry and keeps those equal by
        /// object.Equals. vct itself is left sorted by pt.
        /// </summary>
        private static AttrVector GetObjects4Attribute(int pt, object value, AttrVector vct)
        {
            AttrVector res = new AttrVector();
            ObjectPred pred = new ObjectPred(pt);
            vct.sort(pred);
            AttrObject temp = new AttrObject();
            temp[pt] = value;
            int index = vct.find(temp);
            if (index > -1)
            {
                res.Add((AttrObject)vct[index]);
                int size = vct.size();
                AttrObject tempi;
                if (size > index + 1)
                {
                    for (int i = index + 1; i < size; i++)
                    {
                        tempi = (AttrObject)vct[i];
                        if (object.Equals(tempi[pt], value))
                            res.Add(tempi);
                    }
                }
            }
            return res;
        }
        #endregion

        #region GetHistoryList
        /// <summary>
        /// Tracing is on only when the user's history parameter is exactly "1". A missing, empty or
        /// any other value, such as "true", means off.
        /// </summary>
        private static bool ToTrace(int userdataref)
        {
            string traceable = ParameterFactory.GetUserParameter(Module.Modules.Common, userdataref,
                Parameter.WRITE_HISTOY);

            if (string.IsNullOrEmpty(traceable))
                return false;

            return (traceable.CompareTo("1") == 0);
        }
        /// <summary>
        /// Reads the history records for an object or object type, filtered by date range and
        /// source, together with the users who made them. Both outputs are assigned empty vectors
        /// first, so callers get non-null vectors even on early returns.
        /// </summary>
        private static void GetChanges(int objType, bool allObjectTypes, int id, System.Nullable<long> from, System.Nullable<long> to, int source, out AttrVector changes, out AttrVector users)
        {
            changes = new AttrVector();
            users = new AttrVector();
            AttrCndFilter cnd = new AttrCndFilter();
            if (from.HasValue || to.HasValue)
            {
                // The tick bounds are swapped when reversed, and to is extended by one day, in the
                // same way as in GetGroupContentChange.
                if (from.HasValue && to.HasValue && from > to)
                {
                    long? tmp = to;
                    to = from;
                    from = tmp;
                }

                DateTime dtFrom;
                if (!from.HasValue)
                    dtFrom = DateTime.MinValue;
                else
                    dtFrom = new DateTime(from.Value);

                DateTime dtTo;
                if (!to.HasValue)
                    dtTo = DateTime.MinValue;
                else
                {
                    dtTo = new DateTime(to.Value).AddDays(1.0);
                }
                cnd[NMCIHISTORY_XPROP.CHANGEDATE].range(dtFrom, dtTo);
            }
            if (source > -1)
                cnd[NMCIHISTORY_XPROP.SOURCE].eq(source);
            Server srv = Common.Connect();
            AttrVector histories = null;
            AttrVector historyElements = null;

            AttrGetFilter histFlt;
            // With all object types and objType 0, histories stays null, so the final query has no
            // id restriction and returns every record in the date and source range.
            if (allObjectTypes)
            {
                if (objType != 0)
                {
                    // For a specific type across all objects, a server function receives the
                    // object type, the date and source filter and, when an id is given, an id
                    // filter. It returns the matching history record ids.
                    AttrObject req = new AttrObject(2);
                    req[IRPCOMMONXML_XPROP.OBJTYPE] = objType;
                    req[ObjectKeys.ATTR_OFILTER] = cnd;
                    if (id != Int32.MinValue)
                    {
                        AttrCndFilter cndId = new AttrCndFilter();
                        cndId[ObjectKeys.ATTROBJECT_ID].eq(id);
                        req[ObjectKeys.ATTR_REMAP_FILTER] = cndId;
                    }
                    histories = new AttrVector();
                    srv.exec(ObjectKeys.NMDB_EXEC_FUNCTION, req, histories);
                    if (histories.size() == 0)
                        return;
                }
            }
            else
            {
                // Name history elements also carry NMNAMESTATUS, which is used below to mark a
                // deleted node.
                if (objType == (int)HistoryElementType.NMNAME)
                {
                    histFlt = new AttrGetFilter(objType,
                        ERM_NMGROUPELEMENTHIS_IFACE.NMCIHISTORYREF, ERM_NMGROUPELEMENTHIS_IFACE.HISTORYSTATUS,
                        ERM_NMGROUPELEMENTHIS_IFACE.NMNAMESTATUS);
                }
                else
                {
                    histFlt = new AttrGetFilter(objType,
                        ERM_NMGROUPELEMENTHIS_IFACE.NMCIHISTORYREF, ERM_NMGROUPELEMENTHIS_IFACE.HISTORYSTATUS);
                }

                AttrCndFilter hcnd = new AttrCndFilter();
                // Int32.MinValue means no single object, so the elements of every object of this
                // type are read.
                if (id != Int32.MinValue)
                {
                    hcnd[ERM_NMNAME_XPROP.OBJIDG].eq(id);
                }
                
                historyElements = srv.get(histFlt, hcnd);
                historyElements.sort();
                historyElements.unique();

                // The elements' history references become the ids of the history records to read.
                // No references means no history, and the method returns.
                histories = historyElements.create_prop_vector(ERM_NMGROUPELEMENTHIS_IFACE.NMCIHISTORYREF);
                if (histories.size() == 0)
                    return;
            }

            histFlt = new AttrGetFilter((int)HistoryElementType.NMCIHISTORY);
            if (histories != null && histories.size() == 0)
                return;
            if (histories != null)
                cnd[ERM_NMCIHISTORY_XPROP.ID].eq(histories);
            changes = srv.get(histFlt, cnd);
            // Changes are sorted by change date, and the users are then sorted by id for the
            // lookups in GetHistoryList.
            changes.sort(new ObjectPred(ERM_NMCIHISTORY_XPROP.CHANGEDATE));
            SBUserData sb = SBUserData.connect(srv);
            AttrVector names = changes.create_prop_vector(ERM_NMCIHISTORY_XPROP.USERREF);
            names.sort();
            names.unique();

            histFlt = new AttrGetFilter(0, ObjectKeys.ATTROBJECT_ID, ERM_XERMUSER_LAY_ATTR.FIRSTNAME,
                ERM_XERMUSER_LAY_ATTR.LASTNAME, ERM_XERMUSER_LAY_ATTR.NMUSER);
            cnd = new AttrCndFilter();
            cnd[ObjectKeys.ATTROBJECT_ID].eq(names);
            users = sb.get_objects(NMDBBaseFactory.AllValues, histFlt, cnd);
            users.sort(new ObjectPred(ObjectKeys.ATTROBJECT_ID));

            if (historyElements != null)
            {
                // Elements are sorted by history reference so that each change can find its
                // element and take over its status.
                ObjectPred elemPred = new ObjectPred(ERM_NMGROUPELEMENTHIS_IFACE.NMCIHISTORYREF);
                historyElements.sort(elemPred);
                AttrObject temp;
                int index;
                AttrObject changeTemp;

                foreach (AttrObject change in changes)
                {
                    temp = new AttrObject();
                    temp[ERM_NMGROUPELEMENTHIS_IFACE.NMCIHISTORYREF] = change[ERM_NMCIHISTORY_XPROP.ID];
                    index = historyElements.find(temp, elemPred);
                    if (index > -1)
                    {
                        changeTemp = (AttrObject)historyElements[index];

                        // For node name elements with NMNAMESTATUS set, the change is shown as
                        // Delete whatever status the element records.
                        if (objType == (int)HistoryElementType.NMNAME && (bool)changeTemp[ERM_NMGROUPELEMENTHIS_IFACE.NMNAMESTATUS])
                            change[ERM_NMGROUPELEMENTHIS_IFACE.HISTORYSTATUS] = (int)Common.HistStatus.Delete;
                        else
                            change[ERM_NMGROUPELEMENTHIS_IFACE.HISTORYSTATUS] = (int)changeTemp[ERM_NMGROUPELEMENTHIS_IFACE.HISTORYSTATUS];
                    }
                }
            }

        }
        #endregion

        #region GetPropChangeInfo

        /// <summary>
        /// Opens a connection and forwards to the worker overload.
        /// </summary>
        private static DataSet GetPropChangeInfo4Nodes(int changeId, AttrVector nodeIds,
            System.DateTime from, System.DateTime to, int source, User user)
        {
            return GetPropChangeInfo4Nodes(Common.Connect(), changeId, nodeIds,
                from, to, source, user);
        }
        /// <summary>
        /// Collects property changes of the managed objects on the given nodes. A managed object
        /// with no property history at all still contributes one row for its own history. The rows
        /// are sorted and returned as a DataSet; the result is null when none match, and any
        /// failure is thrown again as a generic Exception.
        /// </summary>
        private static DataSet GetPropChangeInfo4Nodes(Server srv, int changeId, AttrVector nodeIds,
            System.DateTime from, System.DateTime to, int source, User user)
        {
            try
            {
                AttrGetFilter nodeFlt = new AttrGetFilter((int)HistoryElementType.NMNAME,
                    ERM_NMNAME_XPROP.OBJIDG, ERM_NMNAME_IFACE.NMNAME);
                
                
                AttrCndFilter nodeCnd = new AttrCndFilter();
                nodeCnd[ERM_NMNAME_XPROP.OBJIDG].eq(nodeIds);
                // Node names are read once and sorted by OBJIDG so that each change can find its
                // node name with the predicate id.
                AttrVector nodes = srv.get(nodeFlt, nodeCnd);
                ObjectPred id = new ObjectPred(ERM_NMNAME_XPROP.OBJIDG);
                nodes.sort(id);
                nodes.unique(id);

                AttrGetFilter moHistFlt = new AttrGetFilter((int)HistoryElementType.NMSUBTYPE,
                    ERM_NMSUBTYPE_XPROP.NMOBJIDG, 
                    ERM_NMNAME_IFACE.NMNAME,
                    ERM_NMSUBTYPE_XPROP.NMCLASSREF,
                    ERM_NMCIHISTORY_XPROP.HISTORYSTATUS,
                    ERM_NMSUBTYPE_XPROP.DATA_CHANGE_ID,
                    ERM_NMSUBTYPE_XPROP.NMNODEREF);

                AttrCndFilter moHistCnd = new AttrCndFilter();
                moHistCnd[ERM_NMSUBTYPE_XPROP.NMNODEREF].eq(nodeIds);
                // These are the history records of every managed object on the nodes; their
                // distinct OBJIDG values select the property history below.
                AttrVector moHists = srv.get(moHistFlt, moHistCnd);
                AttrVector oidGs = moHists.create_prop_vector(ERM_NMSUBTYPE_XPROP.NMOBJIDG);
                oidGs.sort();
                oidGs.unique();
                AttrGetFilter hisFlt = new AttrGetFilter((int)HistoryElementType.NMSUBTYPEPROP, 
                    NMSUBTYPE_LAY_ATTR.NMSUBTYPEPROP_LINK,
                    ERM_NMSUBTYPEPROP_XPROP.NMSUBTYPEIDG,
                    ERM_NMSUBTYPEPROP_XPROP.NMREF,
                    ERM_NMSUBTYPE_IFACE.NMVALUE,
                    ERM_NMCIHISTORY_XPROP.HISTORYSTATUS,
                    ERM_NMSUBTYPE_XPROP.NMOBJIDG,
                    ERM_NMSUBTYPEPROP_XPROP.DATA_CHANGE_ID);
                AttrCndFilter cnd = new AttrCndFilter();
                // changeId above 0 limits the property history to a single change; otherwise all
                // property history of those objects is read.
                if (changeId > 0)
                    cnd[ERM_NMSUBTYPEPROP_XPROP.DATA_CHANGE_ID].eq(changeId);
                cnd[ERM_NMSUBTYPEPROP_XPROP.NMSUBTYPEIDG].eq(oidGs);
                
                AttrVector moChanges = srv.get(hisFlt, cnd);
                AttrVector moChangeOidgs = moChanges.create_prop_vector(ERM_NMSUBTYPEPROP_XPROP.NMSUBTYPEIDG);
                moChangeOidgs.sort();
                moChangeOidgs.unique();
                AttrVector allMoChanges = new AttrVector();

                // Objects with no property history at all are kept in allMoChanges so that their
                // own history records still produce rows.
                foreach (AttrObject m in moHists)
                {
                    int oidG = (int)m[ERM_NMSUBTYPE_XPROP.NMOBJIDG];
                    if (!moChangeOidgs.Contains(oidG))
                        allMoChanges.Add(m);
                }
                
                ObjectPred dtPr = new ObjectPred(ERM_NMCIHISTORY_XPROP.ID);
                cnd = new AttrCndFilter();
                // Without a single change, the history records to read are the union of the
                // property and object change ids, further limited by source and date.
                if (changeId <= 0)
                {
                    AttrVector dataChangeIds = moChanges.create_prop_vector(ERM_NMSUBTYPEPROP_XPROP.DATA_CHANGE_ID);
                    dataChangeIds.sort();
                    dataChangeIds.unique();
                    AttrVector moDataChangeIds = moHists.create_prop_vector(ERM_NMSUBTYPE_XPROP.DATA_CHANGE_ID);
                    moDataChangeIds.sort();
                    moDataChangeIds.unique();
                    dataChangeIds.merge(moDataChangeIds);
                    dataChangeIds.sort();
                    cnd[ERM_NMCIHISTORY_XPROP.ID].eq(dataChangeIds);
                    if (source != -1)
                        cnd[ERM_NMCIHISTORY_XPROP.SOURCE].eq(source);
                    // A zero Ticks value, as in default(DateTime), means that bound was not given;
                    // with neither bound set, no date filter is applied.
                    if (from.Ticks > 0 || to.Ticks > 0)
                    {
                        if (to.Ticks > 0 && from.Ticks > to.Ticks)
                        {
                            DateTime tmp = to;
                            to = from;
                            from = tmp;
                        }
                        // One day is added to the upper bound so that changes made during the last
                        // selected day are still included. For example, a "to" of midnight on day
                        // 10 becomes midnight on day 11.
                        // Without an upper bound, every change from the start date on is read.
                        if (to.Ticks > 0)
                            cnd[ERM_NMCIHISTORY_XPROP.CHANGEDATE].range(from, to.AddDays(1.0));
                        else
                            cnd[ERM_NMCIHISTORY_XPROP.CHANGEDATE].ge(from);
                    }
                }
                else
                {
                    cnd[ERM_NMCIHISTORY_XPROP.ID].eq(changeId);
                }
                AttrGetFilter dateFlt = new AttrGetFilter((int)HistoryElementType.NMCIHISTORY);
                AttrVector dates = srv.get(dateFlt, cnd);
                // History records are sorted by id, and each property change finds its record by
                // DATA_CHANGE_ID. Property changes outside the date or source filter find nothing
                // and are dropped.
                dates.sort(dtPr);
                AttrVector res = new AttrVector();
                foreach (AttrObject mc in moChanges)
                {
                    AttrObject da = new AttrObject();
                    da.Id = (int)mc[ERM_NMSUBTYPEPROP_XPROP.DATA_CHANGE_ID];
                    int index = dates.find(da, dtPr);
                    if (index > -1)
                    {
                        AttrObject o = new AttrObject();
                        da = (AttrObject)dates[index];
                        o[ERM_NMCIHISTORY_XPROP.CHANGEDATE] = da[ERM_NMCIHISTORY_XPROP.CHANGEDATE];
                        o[ERM_NMCIHISTORY_XPROP.CHANGEREASON] = da[ERM_NMCIHISTORY_XPROP.CHANGEREASON];
                        o[ERM_NMCIHISTORY_XPROP.SOURCE] = da[ERM_NMCIHISTORY_XPROP.SOURCE];
                        o[ERM_NMCIHISTORY_XPROP.USERREF] = da[ERM_NMCIHISTORY_XPROP.USERREF];
                        o[ERM_NMCIHISTORY_XPROP.HISTORYSTATUS] = mc[ERM_NMCIHISTORY_XPROP.HISTORYSTATUS];
                        o[ObjectKeys.ATTROBJECT_ID] = mc[NMSUBTYPE_LAY_ATTR.NMSUBTYPEPROP_LINK];
                        o[ERM_NMSUBTYPEPROP_XPROP.NMREF] = mc[ERM_NMSUBTYPEPROP_XPROP.NMREF];
                        o[ERM_NMSUBTYPE_IFACE.NMVALUE] = mc[ERM_NMSUBTYPE_IFACE.NMVALUE];
                        o[ERM_NMSUBTYPEPROP_XPROP.NMSUBTYPEIDG] = mc[ERM_NMSUBTYPEPROP_XPROP.NMSUBTYPEIDG];
                        // A linear scan locates the managed object of this property change. Its
                        // name, class and node are copied, and the loop stops at the first match.
                        foreach (AttrObject mo in moHists)
                        {
                            if ((int)mc[ERM_NMSUBTYPEPROP_XPROP.NMSUBTYPEIDG] == (int)mo[ERM_NMSUBTYPE_XPROP.NMOBJIDG])
                            {
                                o[ERM_NMNAME_IFACE.NMNAME] = mo[ERM_NMNAME_IFACE.NMNAME];
                                // The class reference is carried under the NMNODEREGIONTYPE key.
                                // The sort and the row builder read it back as mocId.
                                o[NMNAME_IFACE.NMNODEREGIONTYPE] = mo[ERM_NMSUBTYPE_XPROP.NMCLASSREF];
                                o[ERM_NMSUBTYPE_XPROP.NMNODEREF] = mo[ERM_NMSUBTYPE_XPROP.NMNODEREF];

                                da = new AttrObject();
                                da[ERM_NMNAME_XPROP.OBJIDG] = (int)mo[ERM_NMSUBTYPE_XPROP.NMNODEREF];
                                index = nodes.find(da, id);
                                if (index > -1)
                                {
                                    da = (AttrObject)nodes[index];
                                    o[ERM_NMNAME_IFACE.NMNODENAME] = da[ERM_NMNAME_IFACE.NMNAME];
                                }
                                else
                                {
                                    // node maybe deleted !!??
                                    Logger.Log.Error("Node name not found for node id " +
                                         (int)mo[ERM_NMSUBTYPE_XPROP.NMNODEREF]);
                                    o[ERM_NMNAME_IFACE.NMNODENAME] = "";
                                }
                                
                                break;
                            }
                        }
                        res.Add(o);
                    }
                }
                int moId = 0;
                foreach (AttrObject mc in allMoChanges)
                {
                    AttrObject da = new AttrObject();
                    da.Id = (int)mc[ERM_NMSUBTYPE_XPROP.DATA_CHANGE_ID];
                    int index = dates.find(da, dtPr);
                    if (index > -1)
                    {
                        AttrObject o = new AttrObject();
                        da = (AttrObject)dates[index];
                        o[ERM_NMCIHISTORY_XPROP.CHANGEDATE] = da[ERM_NMCIHISTORY_XPROP.CHANGEDATE];
                        o[ERM_NMCIHISTORY_XPROP.CHANGEREASON] = da[ERM_NMCIHISTORY_XPROP.CHANGEREASON];
                        o[ERM_NMCIHISTORY_XPROP.SOURCE] = da[ERM_NMCIHISTORY_XPROP.SOURCE];
                        o[ERM_NMCIHISTORY_XPROP.USERREF] = da[ERM_NMCIHISTORY_XPROP.USERREF];
                        o[ERM_NMCIHISTORY_XPROP.HISTORYSTATUS] = mc[ERM_NMCIHISTORY_XPROP.HISTORYSTATUS];
                        // Object-only rows get negative ids, -1 for the first, -2 for the next, so
                        // that each has a distinct id. NMREF -1 marks them as having no property.
                        o[ObjectKeys.ATTROBJECT_ID] = --moId;
                        o[ERM_NMSUBTYPEPROP_XPROP.NMREF] = -1;
                        o[ERM_NMSUBTYPE_IFACE.NMVALUE] = "";
                        o[ERM_NMSUBTYPEPROP_XPROP.NMSUBTYPEIDG] = mc[ERM_NMSUBTYPE_XPROP.NMOBJIDG];
                        o[ERM_NMNAME_IFACE.NMNAME] = mc[ERM_NMNAME_IFACE.NMNAME];
                        o[NMNAME_IFACE.NMNODEREGIONTYPE] = mc[ERM_NMSUBTYPE_XPROP.NMCLASSREF];
                        o[ERM_NMSUBTYPE_XPROP.NMNODEREF] = mc[ERM_NMSUBTYPE_XPROP.NMNODEREF];
                            
                        AttrObject tempi = new AttrObject();
                        tempi[ERM_NMNAME_XPROP.OBJIDG] = (int)mc[ERM_NMSUBTYPE_XPROP.NMNODEREF];
                        int index1 = nodes.find(tempi, id);
                        if (index1 > -1)
                        {
                            tempi = (AttrObject)nodes[index1];
                            o[ERM_NMNAME_IFACE.NMNODENAME] = tempi[ERM_NMNAME_IFACE.NMNAME];
                        }
                        else
                        {
                            Logger.Log.Error("Node name not found for node id " +
                                 (int)mc[ERM_NMSUBTYPE_XPROP.NMNODEREF]);
                            o[ERM_NMNAME_IFACE.NMNODENAME] = "";
                        }

                        res.Add(o);
                    }
                }

                SBUserData sb = SBUserData.connect(srv);
                // Users are read for every history record found, and sorted by id for the lookup
                // in the row loop.
                AttrVector names = dates.create_prop_vector(ERM_NMCIHISTORY_XPROP.USERREF);
                names.sort();
                names.unique();
                
                AttrGetFilter userFlt = new AttrGetFilter(0, ObjectKeys.ATTROBJECT_ID, ERM_XERMUSER_LAY_ATTR.FIRSTNAME,
                    ERM_XERMUSER_LAY_ATTR.LASTNAME, ERM_XERMUSER_LAY_ATTR.NMUSER);
                cnd = new AttrCndFilter();
                cnd[ObjectKeys.ATTROBJECT_ID].eq(names);
                AttrVector users = sb.get_objects(NMDBBaseFactory.AllValues, userFlt, cnd);
                ObjectPred ouserid = new ObjectPred(ObjectKeys.ATTROBJECT_ID);
                users.sort(ouserid);
                if (res.size() <= 0)
                    return null;
                // Sort order: node name ignoring case, then class, object name ignoring case,
                // property class, and finally change date.
                if (res.size() > 1)
                {
                    ObjectPred op = new ObjectPred();
                    op.push_back(new ObjectPred(ERM_NMNAME_IFACE.NMNODENAME, PRED_TYPE.PT_STR, true,
                        SCM.CASE_INSENSITIVE));
                    op.push_back(new ObjectPred(NMNAME_IFACE.NMNODEREGIONTYPE));
                    op.push_back(new ObjectPred(ERM_NMNAME_IFACE.NMNAME, PRED_TYPE.PT_STR, true,
                        SCM.CASE_INSENSITIVE));
                    op.push_back(new ObjectPred(ERM_NMSUBTYPEPROP_XPROP.NMREF));
                    op.push_back(new ObjectPred(ERM_NMCIHISTORY_XPROP.CHANGEDATE));
                    res.sort(op);
                }
                DataSet dataSet = new DataSet("pDS");
                DataTable dataTable = new DataTable("pTbl");
                dataSet.Tables.Add(dataTable);
                DataColumn dataColumn;

                dataColumn = new DataColumn("status");
                dataColumn.Caption = "Action";
                dataTable.Columns.Add(dataColumn);

                dataColumn = new DataColumn("status_alt");
                dataTable.Columns.Add(dataColumn);

                dataColumn = new DataColumn("id", typeof(int));
                dataTable.Columns.Add(dataColumn);

                dataColumn = new DataColumn("nodeId", typeof(int));
                dataTable.Columns.Add(dataColumn);

                dataColumn = new DataColumn("nodeName");
                dataColumn.Caption = "Node";
                dataTable.Columns.Add(dataColumn);

                dataColumn = new DataColumn("date");
                dataColumn.Caption = "Date";
                dataTable.Columns.Add(dataColumn);

                dataColumn = new DataColumn("mocId", typeof(int));
                dataTable.Columns.Add(dataColumn);

                dataColumn = new DataColumn("mocName");
                dataColumn.Caption = "MO Class";
                dataTable.Columns.Add(dataColumn);

                dataColumn = new DataColumn("moId", typeof(int));
                dataTable.Columns.Add(dataColumn);

                dataColumn = new DataColumn("moName");
                dataColumn.Caption = "MO Name";
                dataTable.Columns.Add(dataColumn);

                dataColumn = new DataColumn("propClassId", typeof(int));
                dataTable.Columns.Add(dataColumn);

                dataColumn = new DataColumn("propName");
                dataColumn.Caption = "Property";
                dataTable.Columns.Add(dataColumn);

                dataColumn = new DataColumn("value");
                dataColumn.Caption = "Value";
                dataTable.Columns.Add(dataColumn);

                dataColumn = new DataColumn("descr");
                dataColumn.Caption = "Description";
                dataTable.Columns.Add(dataColumn);

                dataColumn = new DataColumn("user");
                dataColumn.Caption = "User";
                dataTable.Columns.Add(dataColumn);

                dataColumn = new DataColumn("source");
                dataColumn.Caption = "Change Type";
                dataTable.Columns.Add(dataColumn);

                dataColumn = new DataColumn("source_alt");
                dataTable.Columns.Add(dataColumn);

                SbClManagedObjectFactory mocFactory = new SbClManagedObjectFactory(user);
                CLPropertyFactory propClassFactory = new CLPropertyFactory();

                foreach (AttrObject change in res)
                {
                    DataRow row = dataTable.NewRow();
                    // The row is added before it is filled, so a row that fails part way stays in
                    // the table, partly filled, unlike in GetHistoryList.
                    dataTable.Rows.Add(row);
                    try
                    {
                        int mocId = (int)change[NMNAME_IFACE.NMNODEREGIONTYPE];
                        row["mocId"] = mocId;
                        try
                        {
                            // An unknown class id does not drop the row; it is shown as "Unknown
                            // [id]".
                            row["mocName"] = mocFactory.GetMOClassName(mocId);
                        }
                        catch (Exception e)
                        {
                            Logger.Log.Error("Unknown MO class: " + mocId, e);
                            row["mocName"] = "Unknown [" + mocId + "]";
                        }
                        
                        row["id"] = (int)change[ObjectKeys.ATTROBJECT_ID];
                        row["moId"] = (int)change[ERM_NMSUBTYPEPROP_XPROP.NMSUBTYPEIDG];
                        string moName = (string)change[ERM_NMNAME_IFACE.NMNAME];
                        // An object with no name is shown as "unknown".
                        if (String.IsNullOrEmpty(moName))
                            moName = "unknown";
                        row["moName"] = moName;

                        int propClassId = (int)change[ERM_NMSUBTYPEPROP_XPROP.NMREF];
                        row["propClassId"] = propClassId;
                        // Object-only rows carry property class -1 and so get no property name.
                        if (propClassId > -1)
                            row["propName"] = GetPropertyClassName(propClassId, propClassFactory);
                        row["value"] = (string)change[ERM_NMSUBTYPE_IFACE.NMVALUE];
                        row["status"] = Common.GetHistStatusImage((int)change[ERM_NMCIHISTORY_XPROP.HISTORYSTATUS]);
                        row["status_alt"] = Common.GetEnumAsString((int)change[ERM_NMCIHISTORY_XPROP.HISTORYSTATUS],
                            typeof(Common.HistStatus));
                        row["descr"] = (string)change[ERM_NMCIHISTORY_XPROP.CHANGEREASON];
                        row["date"] = change[ERM_NMCIHISTORY_XPROP.CHANGEDATE];
                        row["source"] = Common.GetSourceImage((int)change[ERM_NMCIHISTORY_XPROP.SOURCE]);
                        row["source_alt"] = Common.GetEnumAsString((int)change[ERM_NMCIHISTORY_XPROP.SOURCE],
                            typeof(Common.Source));
                        row["nodeId"] = (int)change[ERM_NMSUBTYPE_XPROP.NMNODEREF];
                        row["nodeName"] = (string)change[ERM_NMNAME_IFACE.NMNODENAME];
                        // Only GUI changes name a user; a user id that is not found leaves the
                        // column empty. Other sources show "System".
                        if ((int)change[ERM_NMCIHISTORY_XPROP.SOURCE] == (int)Common.Source.GUI)
                        {
                            AttrObject userTemp = new AttrObject();
                            userTemp.Id = change[ERM_NMCIHISTORY_XPROP.USERREF];
                            int index = users.find(userTemp, ouserid);
                            if (index > -1)
                            {
                                userTemp = (AttrObject)users[index];
                                row["user"] = (string)userTemp[ERM_XERMUSER_LAY_ATTR.FIRSTNAME];
                                row["user"] += " " + (string)userTemp[ERM_XERMUSER_LAY_ATTR.LASTNAME];
                            }
                        }
                        else
                        {
                            row["user"] = "System";
                        }
                    }
                    catch (Exception e)
                    {
                        Logger.Log.Error("Error on adding change data row.", e);
                    }
                    
                }
                return dataSet;
            }
            catch (Exception e)
            {
                Logger.Log.Error("Error in getting Property change info", e);
                // The original exception reaches only the log; callers get a fixed message.
                throw new Exception("Error in getting Property change info");
            }
        }

        #endregion

        #region GetGroupHistoryList

        /// <summary>
        /// Lists the groups a node was assigned to or removed from. changeId above 0 selects that
        /// one history record and applies no date or source filter. It returns null when no history
        /// record or no group element entry matches.
        /// </summary>
        private static DataSet GetGroupChange4Node(int changeId, int nodeId, System.Nullable<long> from, 
            System.Nullable<long> to, int source, User user, Server srv)
        {
            DataSet res = null;
            // A null server is replaced by a new connection.
            if (srv == null)
                srv = Common.Connect();
            
            AttrCndFilter changeElementCnd = new AttrCndFilter();
            AttrCndFilter changeCnd = new AttrCndFilter();
            AttrVector changes = new AttrVector();
            if (changeId > 0)
            {
                changeCnd[ERM_NMCIHISTORY_XPROP.ID].eq(changeId);
                changes = srv.get((int)HistoryElementType.NMCIHISTORY, changeCnd);
                changeElementCnd[ERM_NMGROUPELEMENTHIS_IFACE.NMCIHISTORYREF].eq(changeId);
            }
            else
            {
                if (from.HasValue || to.HasValue)
                {
                    if (from.HasValue && to.HasValue && from > to)
                    {
                        long? tmp = to;
                        to = from;
                        from = tmp;
                    }

                    DateTime dtFrom;
                    if (!from.HasValue)
                        dtFrom = DateTime.MinValue;
                    else
                        dtFrom = new DateTime(from.Value);

                    DateTime dtTo;
                    if (!to.HasValue)
                        dtTo = DateTime.MinValue;
                    else
                    {
                        dtTo = new DateTime(to.Value).AddDays(1.0);
                    }
                    changeCnd[ERM_NMCIHISTORY_XPROP.CHANGEDATE].range(dtFrom, dtTo);
                }
                if (source > -1)
                    changeCnd[ERM_NMCIHISTORY_XPROP.SOURCE].eq(source);
                changes = srv.get((int)HistoryElementType.NMCIHISTORY, changeCnd);
                // With no history in the range, null is returned before any element query.
                if (changes.size() == 0)
                    return res;
                changeElementCnd[ERM_NMGROUPELEMENTHIS_IFACE.NMCIHISTORYREF].eq(changes.create_id_vector());
            }
            // Element entries are limited to this node and to node objects.
            changeElementCnd[ERM_NMGROUPELEMENTHIS_IFACE.NMOBJID].eq(nodeId);
            changeElementCnd[ERM_NMGROUPELEMENTHIS_IFACE.NMOBJTYPE].eq((int)GROUP_OT.NODE);
            AttrGetFilter changeElementGet = new AttrGetFilter((int)HistoryElementType.NMGROUPELEMENTHIS,
                ERM_NMGROUPELEMENTHIS_IFACE.NMGROUPREF, ERM_NMGROUPELEMENTHIS_IFACE.NMOBJID, ERM_NMGROUPELEMENTHIS_IFACE.HISTORYSTATUS,
                ERM_NMGROUPELEMENTHIS_IFACE.NMCIHISTORYREF);

            AttrVector changeElements = srv.get(changeElementGet, changeElementCnd);
            if (changeElements.size() > 0)
            {
                SBUserData sb = SBUserData.connect(srv);
                AttrVector names = changes.create_prop_vector(ERM_NMCIHISTORY_XPROP.USERREF);
                names.sort();
                names.unique();

                AttrGetFilter userNames = new AttrGetFilter(0,
                    ObjectKeys.ATTROBJECT_ID,
                    ERM_XERMUSER_LAY_ATTR.FIRSTNAME,
                    ERM_XERMUSER_LAY_ATTR.LASTNAME,
                    ERM_XERMUSER_LAY_ATTR.NMUSER);

                AttrCndFilter userCnd = new AttrCndFilter();
                userCnd[ObjectKeys.ATTROBJECT_ID].eq(names);

                AttrVector userInfo = sb.get_objects(NMDBBaseFactory.AllValues, userNames, userCnd);
                // Users are sorted by id so that the lookup by USERREF below works.
                userInfo.sort(new ObjectPred(ObjectKeys.ATTROBJECT_ID));
                if (changeElements.size() > 0)
                {
                    SbGroupFactory grFactory = new SbGroupFactory(user);
                    res = new DataSet("aDS");
                    DataTable dataTable = new DataTable("aTbl");
                    res.Tables.Add(dataTable);

                    DataColumn dataColumn = new DataColumn("id", typeof(int));
                    dataTable.Columns.Add(dataColumn);

                    dataColumn = new DataColumn("status");
                    dataColumn.Caption = "Action";
                    dataTable.Columns.Add(dataColumn);

                    dataColumn = new DataColumn("status_alt");
                    dataTable.Columns.Add(dataColumn);

                    dataColumn = new DataColumn("date", typeof(DateTime));
                    dataColumn.Caption = "Date";
                    dataTable.Columns.Add(dataColumn);

                    dataColumn = new DataColumn("group");
                    dataColumn.Caption = "Group";
                    dataTable.Columns.Add(dataColumn);
                    
                    dataColumn = new DataColumn("user");
                    dataColumn.Caption = "User";
                    dataTable.Columns.Add(dataColumn);

                    dataColumn = new DataColumn("source");
                    dataColumn.Caption = "Change Type";
                    dataTable.Columns.Add(dataColumn);

                    dataColumn = new DataColumn("source_alt");
                    dataTable.Columns.Add(dataColumn);

                    ObjectPred id = new ObjectPred(ObjectKeys.ATTROBJECT_ID);
                    changes.sort(id);

                    AttrObject depTemp = new AttrObject();
                    AttrObject changeTemp;
                    AttrObject temp;
                    foreach (AttrObject depresFtem in changeElements)
                    {
                        DataRow row = dataTable.NewRow();
                        row["id"] = (int)depresFtem[ERM_NMGROUPELEMENTHIS_IFACE.ID];
                        depTemp.Id = depresFtem[ERM_NMGROUPELEMENTHIS_IFACE.NMCIHISTORYREF];
                        // Lookups here use binary find by id, so the changes vector is sorted by id
                        // above.
                        int index = changes.find(depTemp, id);
                        if (index > -1)
                        {
                            changeTemp = (AttrObject)changes[index];
                            row["date"] = (DateTime)changeTemp[ERM_NMCIHISTORY_XPROP.CHANGEDATE];
                            row["source"] = Common.GetSourceImage((int)changeTemp[ERM_NMCIHISTORY_XPROP.SOURCE]);
                            row["source_alt"] = Common.GetEnumAsString((int)changeTemp[ERM_NMCIHISTORY_XPROP.SOURCE],
                                typeof(Common.Source));
                            string userName = "";
                            if ((int)changeTemp[ERM_NMCIHISTORY_XPROP.SOURCE] == (int)Common.Source.GUI)
                            {
                                temp = new AttrObject();
                                temp.Id = changeTemp[ERM_NMCIHISTORY_XPROP.USERREF];
                                index = userInfo.find(temp, new ObjectPred(ObjectKeys.ATTROBJECT_ID));
                                if (index > -1)
                                {
                                    temp = (AttrObject)userInfo[index];
                                    // The user name is the first name, plus " " and the last name
                                    // when that is not blank; when both are blank the login name
                                    // is used. First "Ann" with a blank last name gives "Ann".
                                    string nimi = (string)temp[ERM_XERMUSER_LAY_ATTR.FIRSTNAME];
                                    if (nimi.Trim().Length > 0)
                                        userName = nimi;
                                    nimi = (string)temp[ERM_XERMUSER_LAY_ATTR.LASTNAME];
                                    if (nimi.Trim().Length > 0)
                                        userName += " " + nimi;
                                    if (userName.Length == 0)
                                        userName = (string)temp[ERM_XERMUSER_LAY_ATTR.NMUSER];

                                    row["user"] = userName;

                                }
                            }
                        }
                        int status = (int)depresFtem[ERM_NMGROUPELEMENTHIS_IFACE.HISTORYSTATUS];
                        // The status mapping matches GetGroupContentChange: both create statuses
                        // give "assigned", Delete gives "removed", and anything else gives
                        // "unknown".
                        if (status == (int)Common.HistStatus.Create1 || status == (int)Common.HistStatus.Create)
                        {
                            row["status"] = WMImage.I_ITEM_ADD_16;
                            row["status_alt"] = "assigned";
                        }
                        else if (status == (int)Common.HistStatus.Delete)
                        {
                            row["status"] = WMImage.I_ITEM_REMOVE_16;
                            row["status_alt"] = "removed";
                        }
                        else
                        {
                            row["status"] = WMImage.I_UNKNOWN_16;
                            row["status_alt"] = "unknown";
                        }

                        int gid = (int)depresFtem[ERM_NMGROUPELEMENTHIS_IFACE.NMGROUPREF];
                        // The group name comes from SbGroupFactory, so groups that no longer exist
                        // are also named as that factory resolves them.
                        row["group"] = grFactory.GetGroupName(gid, true);
                        dataTable.Rows.Add(row);
                    }
                }
            }
            return res;
        }
        /// <summary>
        /// Builds one row per history record from GetChanges, giving user names for GUI changes and
        /// "System" for the rest. It returns null when there are no records, and any failure
        /// outside a row is thrown again as a generic Exception.
        /// </summary>
        private static DataSet GetHistoryList(int objType, bool allObjTypes, int id, System.Nullable<long> from, System.Nullable<long> to, int source, User user)
        {
            try
            {
                AttrVector history;
                AttrVector users;
                GetChanges(objType, allObjTypes, id, from, to, source, out history, out users);
                if (history == null || history.size() == 0)
                    return null;
                ObjectPred od = new ObjectPred(ERM_NMCIHISTORY_XPROP.CHANGEDATE);
                history.sort(od);

                DataSet dataSet = new DataSet();
                DataTable dataTable = new DataTable();
                dataSet.Tables.Add(dataTable);
                DataColumn dataColumn;

                dataColumn = new DataColumn("id", typeof(int));
                dataTable.Columns.Add(dataColumn);

                dataColumn = new DataColumn("status");
                dataColumn.Caption = "Action";
                dataTable.Columns.Add(dataColumn);

                dataColumn = new DataColumn("status_alt");
                dataTable.Columns.Add(dataColumn);

                dataColumn = new DataColumn("date", typeof(DateTime));
                dataColumn.Caption = "Date";
                dataTable.Columns.Add(dataColumn);

                dataColumn = new DataColumn("descr");
                dataColumn.Caption = "Description";
                dataTable.Columns.Add(dataColumn);

                dataColumn = new DataColumn("userName");
                dataColumn.Caption = "User";
                dataTable.Columns.Add(dataColumn);

                dataColumn = new DataColumn("source");
                dataColumn.Caption = "Change Type";
                dataTable.Columns.Add(dataColumn);

                dataColumn = new DataColumn("source_alt");
                dataTable.Columns.Add(dataColumn);

                ObjectPred ouserid = new ObjectPred(ObjectKeys.ATTROBJECT_ID);
                AttrObject userTemp = new AttrObject();
                
                
                foreach (AttrObject change in history)
                {
                    DataRow row = dataTable.NewRow();
                    // A row is added only after all its columns are set, so a record that throws
                    // is logged and left out.
                    try
                    {
                        row["id"] = (int)change[ERM_NMCIHISTORY_XPROP.ID];
                        row["date"] = (DateTime)change[ERM_NMCIHISTORY_XPROP.CHANGEDATE];
                        row["descr"] = (string)change[ERM_NMCIHISTORY_XPROP.CHANGEREASON];
                        if ((int)change[ERM_NMCIHISTORY_XPROP.SOURCE] == (int)Common.Source.GUI)
                        {
                            userTemp.Id = change[ERM_NMCIHISTORY_XPROP.USERREF];
                            int index = users.find(userTemp, ouserid);
                            // A GUI change whose user is not found leaves userName empty.
                            if (index > -1)
                            {
                                AttrObject userData = (AttrObject)users[index];
                                row["userName"] = (string)userData[ERM_XERMUSER_LAY_ATTR.FIRSTNAME];
                                row["userName"] += " " + (string)userData[ERM_XERMUSER_LAY_ATTR.LASTNAME];
                            }                            
                        }
                        else
                        {
                            row["userName"] = "System";
                        }
                        row["status"] = Common.GetHistStatusImage((int)change[ERM_NMCIHISTORY_XPROP.HISTORYSTATUS]);
                        row["status_alt"] = Common.GetEnumAsString((int)change[ERM_NMCIHISTORY_XPROP.HISTORYSTATUS],
                            typeof(Common.HistStatus));
                        row["source"] = Common.GetSourceImage((int)change[ERM_NMCIHISTORY_XPROP.SOURCE]);
                        row["source_alt"] = Common.GetEnumAsString((int)change[ERM_NMCIHISTORY_XPROP.SOURCE],
                            typeof(Common.Source));
                        dataTable.Rows.Add(row);
                    }
                    catch (Exception e)
                    {
                        Logger.Log.Error("Error on adding history data row.", e);
                    }                    
                }
                return dataSet;
            }
            catch (Exception e)
            {
                Logger.Log.Error("Error in getting node history", e);
                throw new Exception("Error in getting node history");
            }
        }
        #endregion

        #region GetHistoryName
        /// <summary>
        /// Returns the name from the last matching history record of the given element type, or
        /// "unknown" when there is none.
        /// </summary>
        private static string GetHistoryName(int objType, int id)
        {
            Server srv = Common.Connect();
            AttrGetFilter setHistFlt = new AttrGetFilter(objType, ERM_NMNAME_IFACE.NMNAME);
            AttrCndFilter setHistCnd = new AttrCndFilter();
            setHistCnd[ERM_NMNAME_XPROP.OBJIDG].eq(id);
            AttrVector vct = srv.get(setHistFlt, setHistCnd);
            int objCount = vct.size();
            if (objCount > 0)
            {
                AttrObject obj = (AttrObject)vct[objCount - 1];
                return (string)obj[ERM_NMNAME_IFACE.NMNAME];
            }
            else
                return "unknown";
            
        }
        #endregion
    }
}
