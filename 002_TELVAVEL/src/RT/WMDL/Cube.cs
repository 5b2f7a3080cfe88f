/*
 * Fills three reporting tables and forwards cube control calls to the SCCuberun object from
 * Interop.tGSLA. updateCube runs the CMDB property pass (tables 30117 and 30118) first, then the
 * node group pass (0x75aa), then the node pass (30124), and each pass opens its own connection
 * through Common.Connect. Every pass reads source objects and relabels them with the target
 * ObjectType, so that server.sync receives them as rows of the reporting table. It moves on by
 * handing the last object's id to get_next_objects. Failures are handled differently per pass: the
 * CMDB pass rethrows, the node pass logs and returns, and the node group pass lets exceptions
 * through.
 */
namespace TELVAVEL.WMDL
{
    using Interop.tGSLA;
    using NMDB;
    using TELVAVEL.WMDL.ERM;
    using TELVAVEL.WMDL.SB;
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Static entry points that copy node groups, nodes and configuration-item property values into
    /// reporting tables, and that drive the separate service-desk summary engine. Each write pass
    /// syncs in batches, remembers the ids it wrote, and finally deletes every row of the target
    /// table (of the given node, when one is given) whose id was not written.
    /// </summary>
    public class Cube
    {
        /// <summary>
        /// Page size for the get_next_objects calls. 0x3e8 is 1000, and the node and CMDB passes
        /// also pass this number as a literal to their first get_objects call.
        /// </summary>
        private const int BULK_SIZE = 0x3e8;

        /// <summary>
        /// Full pass over all node groups. NodeId 0 turns off both the read filter on 0x639 and the
        /// node scope of the final delete.
        /// </summary>
        public static int createErmscNodegroup(User user)
        {
            return createErmscNodegroupFilter(user, 0);
        }

        /// <summary>
        /// Same pass limited to one node. A NodeId of zero or below behaves exactly like the
        /// overload without it.
        /// </summary>
        public static int createErmscNodegroup(User user, int NodeId)
        {
            return createErmscNodegroupFilter(user, NodeId);
        }

        /// <summary>
        /// Reads items of type 0x2040 whose 0x63a is 0 or 1, and whose 0x639 equals NodeId when
        /// that is positive. It rewrites each item as a 0x75aa row and syncs it. Returns the number
        /// of items read across all batches: a first batch of 3 and a next batch of 2 give 3 + 2 +
        /// 0 = 5, because the final empty batch adds nothing. Exceptions are not caught, so a
        /// failure stops before the stale-row delete and leaves the rows from earlier batches in
        /// place.
        /// </summary>
        private static int createErmscNodegroupFilter(User user, int NodeId)
        {
            AttrCndFilter filter = new AttrCndFilter();
            // The get filter starts on the source type 0x2040 for the first read. Property 1 is
            // the one the id filters below compare with the output of create_id_vector.
            AttrGetFilter getFilter = new AttrGetFilter(0x2040);
            getFilter.Props(1, new ValueType[] { 0x259f, 0x560, 0x639, 0x63a });
            AttrVector ids = new AttrVector();
            AttrVector vcGroup = new AttrVector();
            Server server = Common.Connect();
            SBNMGroupNode sbGroupNode = SBNMGroupNode.connect(server);
            int iTotalRead = 0;
            AttrVector vecRights = new AttrVector();
            // eq with a vector matches items whose 0x63a is either of the values in it.
            vecRights.Add(0);
            vecRights.Add(1);
            filter.get_Item(0x63a).eq(vecRights);
            // Only a positive NodeId narrows the read; zero or a negative value reads every group.
            if (NodeId > 0)
            {
                filter.get_Item(0x639).eq(NodeId);
                vcGroup = server.get(getFilter, filter);
            }
            else
            {
                vcGroup = server.get(getFilter, filter);
            }
            GroupFactory grpFact = new GroupFactory();
            // Must stay after the first server.get, which still needs 0x2040. The sync and every
            // get_next_objects call below receive 0x75aa instead.
            getFilter.ObjectType = 0x75aa;
            // iTotalRead starts at the size of the first batch, and the increment adds each
            // following batch, including the final empty one. The loop condition also ensures
            // vcGroup is non-empty when its last element is indexed at the end of the body.
            for (iTotalRead = vcGroup.size(); !vcGroup.empty(); iTotalRead += vcGroup.size())
            {
                // A new factory is built for each batch, always from the same user.
                SbGroupFactory factory = new SbGroupFactory(user);
                foreach (AttrObject group in vcGroup)
                {
                    // Each object is relabelled to 0x75aa so that it matches the type the sync's
                    // get filter now carries.
                    group.ObjectType = 0x75aa;
                    // 0x639 is copied into 0x600, while the node scope of the final delete still
                    // tests 0x639.
                    group[0x600] = group[0x639];
                    // 0x259f receives GetRootParentGroup of the item's 0x560 value. The value is
                    // unboxed to int, so a 0x560 value of any other type makes this line throw.
                    group[0x259f] = factory.GetRootParentGroup((int) group[0x560]);
                }
                AttrVector astrGroupIds = vcGroup.create_id_vector();
                AttrCndFilter groupFilter = new AttrCndFilter();
                // The sync's condition filter holds only this batch's ids, so only rows with those
                // ids are compared. Rows of other batches and stale rows are left to the delete
                // after the loop.
                groupFilter.get_Item(1).eq(astrGroupIds);
                object oAdded = null;
                object oUpdated = null;
                object oRemoved = null;
                // The added, updated and removed outputs are filled by reference and not read
                // here.
                server.sync(vcGroup, getFilter, groupFilter, SOSP.SYNC_UPDATE_REMOVE_COMPANY, ref oAdded, ref oUpdated, ref oRemoved, SCP.SCP_LIMIT_CUSTOMER);
                // ids gathers every id written so far, and the delete after the loop keeps exactly
                // these.
                ids.merge(astrGroupIds);
                // Asks sbGroupNode for up to BULK_SIZE objects, passing the id of the current
                // batch's last object as the starting point.
                vcGroup = sbGroupNode.get_next_objects(((AttrObject) vcGroup[vcGroup.size() - 1]).Id, BULK_SIZE, getFilter);
            }
            AttrCndFilter delFilter = new AttrCndFilter();
            // If nothing was read, ids is empty, and is_not_in an empty set matches every row, so
            // every row in scope is cleared.
            delFilter.get_Item(1).is_not_in(ids, new object[0]);
            if (NodeId > 0)
            {
                // With a node given, only rows whose 0x639 equals it can be deleted, so rows of
                // other nodes survive a node-limited run.
                delFilter.get_Item(0x639).eq(NodeId);
            }
            server.del(0x75aa, delFilter);
            return iTotalRead;
        }

        /// <summary>
        /// Single-read variant with no paging. It takes every 0x2040 item whose 0x63a is exactly 1,
        /// writes it to 0x75aa with 0x259f fixed to -5, and returns the count read. Its final
        /// delete has no node scope. Any 0x75aa row whose id was not read here is removed,
        /// including rows the node group pass wrote for items whose 0x63a is 0.
        /// </summary>
        public static int createErmscSoftware(User user)
        {
            AttrCndFilter filter = new AttrCndFilter();
            AttrGetFilter getFilter = new AttrGetFilter(0x2040);
            AttrVector ids = new AttrVector();
            Server server = Common.Connect();
            filter.get_Item(0x63a).eq(1);
            AttrVector vcGroup = server.get(getFilter, filter);
            getFilter.ObjectType = 0x75aa;
            int iTotalRead = vcGroup.size();
            // On an empty read the sync is skipped and ids stays empty, so the delete below clears
            // the whole 0x75aa table.
            if (!vcGroup.empty())
            {
                foreach (AttrObject group in vcGroup)
                {
                    group.ObjectType = 0x75aa;
                    group[0x600] = group[0x639];
                    // Every row written here gets the same 0x259f value, whereas the node group
                    // pass computes it per item.
                    group[0x259f] = -5;
                }
                AttrVector astrGroupIds = vcGroup.create_id_vector();
                AttrCndFilter groupFilter = new AttrCndFilter();
                groupFilter.get_Item(1).eq(astrGroupIds);
                object oAdded = null;
                object oUpdated = null;
                object oRemoved = null;
                server.sync(vcGroup, getFilter, groupFilter, SOSP.SYNC_UPDATE_REMOVE_COMPANY, ref oAdded, ref oUpdated, ref oRemoved, SCP.SCP_LIMIT_CUSTOMER);
                ids.merge(astrGroupIds);
            }
            AttrCndFilter delFilter = new AttrCndFilter();
            delFilter.get_Item(1).is_not_in(ids, new object[0]);
            server.del(0x75aa, delFilter);
            return iTotalRead;
        }

        /// <summary>
        /// Resolves the User from the user name of the current process (Environment.UserName), then
        /// runs the CMDB, node group and node passes in that order, logging and printing each
        /// count. The return value is the node pass count only, not a sum: counts of 500, 20 and 80
        /// return 80. An unknown login is logged and printed, and returns 0 without writing
        /// anything.
        /// </summary>
        public static int updateCube()
        {
            Server server = null;
            int rows = 0;
            object val = null;
            string userName = Environment.UserName;
            User user = UserFactory.InitByLogin(userName);
            if (user != null)
            {
                server = Server.connect(true);
                // createCMDBReportingCube rethrows its failures, so an exception here skips both
                // later passes and leaves this method.
                rows = createCMDBReportingCube();
                val = rows + " records written to ErmScCMDB.";
                Logger.Log.Info(val);
                Console.WriteLine(val);
                rows = createErmscNodegroup(user);
                val = rows + " records written to ErmScNodegroup.";
                Logger.Log.Info(val);
                Console.WriteLine(val);
                rows = createErmscNode(user);
                val = rows + " records written to ErmScNode.";
                Logger.Log.Info(val);
                Console.WriteLine(val);
            }
            else
            {
                rows = 0;
                val = "User [" + userName + "] not found in database!";
                Logger.Log.Info(val);
                Console.WriteLine("User [" + userName + "] not found in database!");
                return rows;
            }
            return rows;
        }

        /// <summary>
        /// Same sequence for a user supplied by the caller. A null user returns 0 silently, with no
        /// log line.
        /// </summary>
        public static int updateCube(User user)
        {
            Server server = null;
            int rows = 0;
            if (user != null)
            {
                server = Server.connect(true);
                rows = createCMDBReportingCube();
                object val = rows + " records written to ErmScCMDB.";
                Logger.Log.Info(val);
                Console.WriteLine(val);
                rows = createErmscNodegroup(user);
                val = rows + " records written to ErmScNodegroup.";
                Logger.Log.Info(val);
                Console.WriteLine(val);
                rows = createErmscNode(user);
                val = rows + " records written to ErmScNode.";
                Logger.Log.Info(val);
                Console.WriteLine(val);
            }
            else
            {
                rows = 0;
                return rows;
            }
            return rows;
        }

        /// <summary>
        /// Deletes the rows of six reporting types with an empty condition filter and
        /// SCP_LIMIT_COMPANY; 30117, 30118 and 30124 are the types the write passes of this class
        /// fill. The deletes run in the order listed. Any exception is logged and turns into false,
        /// and tables deleted before the failure stay deleted.
        /// </summary>
        public static bool clearCube()
        {
            try
            {
                NMDB.Server serv = Common.Connect();
                AttrCndFilter cf = new AttrCndFilter();
                serv.del(30117, cf, SCP.SCP_LIMIT_COMPANY);
                serv.del(30119, cf, SCP.SCP_LIMIT_COMPANY);
                serv.del(30118, cf, SCP.SCP_LIMIT_COMPANY);
                serv.del(30120, cf, SCP.SCP_LIMIT_COMPANY);
                serv.del(30124, cf, SCP.SCP_LIMIT_COMPANY);
                serv.del(30122, cf, SCP.SCP_LIMIT_COMPANY);
                Logger.Log.Info("Clear Inventory & Asset Cube finished");
                return true;
            }
            catch (Exception ex)
            {
                Logger.Log.Error("Clear Inventory & Asset Cube failed: ", ex);
                return false;
            }
        }

        /// <summary>
        /// Copies every node object whose 0x601 is not 3 into table 30124 in pages of 1000 and
        /// returns how many were read. An exception is logged and swallowed. The count reached so
        /// far is returned and the stale-row delete at the end does not run, so a failed run
        /// removes no rows.
        /// </summary>
        public static int createErmscNode(User user)
        {
            int iTotalRead = 0;
            try
            {
                AttrCndFilter filter = new AttrCndFilter();
                AttrGetFilter getFilter = new AttrGetFilter(0x2000);
                AttrVector ids = new AttrVector();
                getFilter.Props(1, new ValueType[] { 0x10, 0x531, 0x604, 0x601, 0x2244, 0x2245, 0x2246, 0x2247, 0x2249, 4 });
                Server server = Common.Connect();
                SBNode sbNode = SBNode.connect(server);
                AttrCndFilter myfilter = new AttrCndFilter();
                myfilter.get_Item(0x601).neq(3);
                // Set before the first get_objects, so the initial read, each later page and the
                // sync all carry 30124.
                getFilter.ObjectType = 30124;
                AttrVector vcNodes = new AttrVector();
                // The first page uses the literal 0x3e8, the same 1000 as BULK_SIZE. Paging
                // continues from the last object's id until an empty page ends the loop.
                for (vcNodes = sbNode.get_objects(0x3e8, getFilter, myfilter); !vcNodes.empty(); vcNodes = sbNode.get_next_objects(((AttrObject) vcNodes[vcNodes.size() - 1]).Id, BULK_SIZE, getFilter))
                {
                    foreach (AttrObject obj in vcNodes)
                    {
                        obj.ObjectType = 30124;
                    }
                    // The count is added inside the body, so the empty page that ends the loop
                    // adds nothing.
                    iTotalRead += vcNodes.size();
                    AttrVector astrIds = vcNodes.create_id_vector();
                    AttrCndFilter delFilter = new AttrCndFilter();
                    // Limits the sync to this page's ids; rows no longer present are removed only
                    // once, after the loop.
                    delFilter.get_Item(1).eq(astrIds);
                    object oAdded = null;
                    object oUpdated = null;
                    object oRemoved = null;
                    server.sync(vcNodes, getFilter, delFilter, SOSP.SYNC_UPDATE_REMOVE_COMPANY, ref oAdded, ref oUpdated, ref oRemoved, SCP.SCP_LIMIT_CUSTOMER);
                    ids.merge(astrIds);
                }
                AttrCndFilter delFilter1 = new AttrCndFilter();
                // Pages are merged into ids first, so a node row is kept if any page contained its
                // id.
                delFilter1.get_Item(1).is_not_in(ids, new object[0]);
                server.del(30124, delFilter1);
            }
            catch (Exception ex)
            {
                Logger.Log.Error("createErmscNode: ", ex);
            }
            return iTotalRead;
        }

        /// <summary>
        /// Full CMDB pass. The overload with NodeID limits both the read and the stale-row delete
        /// to items whose 0x600 equals it, and a value of zero or below means no limit.
        /// </summary>
        public static int createCMDBReportingCube()
        {
            return createCMDBReportingCubeFilter(0);
        }

        public static int createCMDBReportingCube(int NodeID)
        {
            return createCMDBReportingCubeFilter(NodeID);
        }

        /// <summary>
        /// Builds one descriptor per type id and writes property values into two tables. 30117 gets
        /// a descriptor tagged 0x9185 for each distinct 0x105 value of type 0x212a that mapDynProp
        /// knows. 30118 gets descriptors tagged 0x9192 for types 30 and 10, and since both are keys
        /// of the map it always gets two. Returns the sum of both writes. Any exception is rethrown
        /// as a new Exception whose message is the method name followed by the original message.
        /// </summary>
        private static int createCMDBReportingCubeFilter(int NodeId)
        {
            int iTotalRead = 0;
            try
            {
                AttrVector vDyns = new AttrVector();
                AttrVector vDynsType2 = new AttrVector();
                AttrCndFilter filter = new AttrCndFilter();
                CLProperty[] myPropList = new CLPropertyFactory().GetCLPropertyListAsArray(0, filter);
                Dictionary<int, int> d = new Dictionary<int, int>();
                AttrGetFilter getFilter = new AttrGetFilter();
                // getFilter is shared by both writes, and each known type adds its mapped property
                // to it, so both writes read the union of all added properties.
                getFilter.Props(1, new ValueType[] { 0x9100, 0x600, 0x9005, 0x9198, 0x9002 });
                d = mapDynProp();
                Server server = Common.Connect();
                AttrGetFilter typFilter = new AttrGetFilter(0x212a);
                // AGGR_DISTINCT on 0x105 returns each type id once, so a type adds its property
                // and descriptor only once even when many items share it.
                typFilter.set_Item(0x105, AGGR.AGGR_DISTINCT);
                AttrVector vTypId = server.get(0x105, typFilter);
                SBSubtypeProp sb = SBSubtypeProp.connect(server);
                // Each value is unboxed to int by the foreach, so a non-int 0x105 value throws
                // here.
                foreach (int iTypeId in vTypId)
                {
                    int iOut;
                    // Type ids missing from the map are skipped silently: they add no property and
                    // no descriptor, so their values never reach 30117.
                    if (d.TryGetValue(iTypeId, out iOut))
                    {
                        getFilter.Props(d[iTypeId]);
                        // Example: type 0x37 maps to 30286, giving a descriptor with 0x105 = 0x37,
                        // 0x10 = 30286 and 0x520 = 0x9185.
                        vDyns.push_back(CreateDynPropObj(iTypeId, iOut, 0x9185), new object[0]);
                    }
                }
                // Types 30 and 10 are added whether or not they occur in the data, and their
                // properties also go into the shared get filter; if they do occur, they appear in
                // vDyns as well.
                if (d.TryGetValue(30, out int iOut1))
                {
                    getFilter.Props(iOut1);
                    vDynsType2.push_back(CreateDynPropObj(30, iOut1, 0x9192), new object[0]);
                }
                if (d.TryGetValue(10, out iOut1))
                {
                    getFilter.Props(iOut1);
                    vDynsType2.push_back(CreateDynPropObj(10, iOut1, 0x9192), new object[0]);
                }
                // Order matters: writeReportingCubeFilter changes gf's ObjectType and adds
                // property 80. The second call therefore receives the filter as the first left it,
                // and then sets its own type.
                iTotalRead = writeReportingCubeFilter(vDyns, getFilter, 30117, NodeId);
                iTotalRead += writeReportingCubeFilter(vDynsType2, getFilter, 30118, NodeId);
            }
            catch (Exception ex)
            {
                throw new Exception("createCMDBReportingCubeFilter " + ex.Message);
            }
            return iTotalRead;
        }

        /// <summary>
        /// Builds a sorted index over the subtype data with the descriptors in vecDyn, reads it in
        /// pages, relabels each page to targetTable and syncs it. It then deletes the targetTable
        /// rows whose id was not read. Returns the number of objects read: pages of 1000, 1000 and
        /// 300 followed by an empty one give 2300. Every exception is rethrown with the method name
        /// and the text of sStep placed before its message.
        /// </summary>
        private static int writeReportingCubeFilter(AttrVector vecDyn, AttrGetFilter gf, int targetTable, int NodeId)
        {
            // Text for the step in progress, carried into the message of a rethrown exception; it
            // stays empty until the first read.
            string sStep = "";
            try
            {
                AttrVector vcNodes = new AttrVector();
                AttrObject sbValues = new AttrObject();
                // The descriptors travel to the index creation under key 0x10000 of this options
                // object.
                sbValues[0x10000] = vecDyn;
                int iTotalRead = 0;
                Server server = Common.Connect();
                SBSubtype sb = SBSubtype.connect(server);
                SharedObjectBuffer buffer = null;
                if (NodeId > 0)
                {
                    AttrCndFilter buffFilter = new AttrCndFilter();
                    buffFilter.get_Item(0x600).eq(NodeId);
                    // With a node id, the index covers only items whose 0x600 equals it. The
                    // stale-row delete afterwards is limited to the same node.
                    buffer = sb.create_ObjectFilterIndex(buffFilter, 0x50, SORT.SORT_DESCENDING, NATIVE.SORT.SORT_SCHROCKER, sbValues);
                }
                else
                {
                    // Without a node the index covers all items. 0x50 is property 80, sorted
                    // descending in both branches.
                    buffer = sb.create_ObjectIndex(0x50, SORT.SORT_DESCENDING, NATIVE.SORT.SORT_SCHROCKER, sbValues);
                }
                sStep = " Line 260 (sb.get_objects(BULK_SIZE, gf) ";
                vcNodes = buffer.get_objects(0x3e8, gf);
                // Counts the first page; each later page is added after it is fetched.
                iTotalRead = vcNodes.size();
                AttrCndFilter delFilter = new AttrCndFilter();
                // gf is changed in place and stays changed for the caller. Property 80 is added
                // only after the first read.
                gf.ObjectType = targetTable;
                gf.Props(80);
                AttrVector ids = new AttrVector();
                while (!vcNodes.empty())
                {
                    foreach (AttrObject obj in vcNodes)
                    {
                        obj.ObjectType = targetTable;
                        // Only table 30117 takes the value of 0x12 into property 80; for 30118
                        // that value is dropped.
                        if (targetTable == 30117)
                        {
                            obj[80] = obj[0x12];
                        }
                        // 0x12 is removed from every object, in both tables, before the sync.
                        obj.erase(0x12);
                    }
                    sStep = " (Line 277: AttrVector vId = myVec.create_id_vector();) ";
                    AttrVector vId = vcNodes.create_id_vector();
                    sStep = " (Line 279: ";
                    // delFilter is created once and reused for every page, and each page sets its
                    // id condition before its sync.
                    delFilter.get_Item(1).eq(vId);
                    // Started at 0 rather than null so that the (int) casts below do not fail if
                    // the sync leaves them unset; oRemoved is never cast.
                    object oAdded = 0;
                    object oUpdated = 0;
                    object oRemoved = null;
                    server.sync(vcNodes, gf, delFilter, SOSP.SYNC_UPDATE_REMOVE_COMPANY, ref oAdded, ref oUpdated, ref oRemoved, SCP.SCP_LIMIT_CUSTOMER);
                    // The sync fills oAdded and oUpdated with counts, and each is printed only
                    // when nonzero.
                    if (((int) oAdded) != 0)
                    {
                        Console.WriteLine(oAdded + " objects added.");
                    }
                    if (((int) oUpdated) != 0)
                    {
                        Console.WriteLine(oUpdated + " objects updated.");
                    }
                    ids.merge(vId);
                    // Needs a non-empty page, which the while condition ensures.
                    vcNodes = buffer.get_next_objects(((AttrObject) vcNodes[vcNodes.size() - 1]).Id, BULK_SIZE, gf);
                    sStep = " (Line 217: ";
                    // The empty page that ends the loop adds zero.
                    iTotalRead += vcNodes.size();
                }
                // The index is released once the last page has been read, before the delete.
                buffer.Dispose();
                AttrCndFilter delFilter1 = new AttrCndFilter();
                delFilter1.get_Item(1).is_not_in(ids, new object[0]);
                if (NodeId > 0)
                {
                    // Keeps the delete to the same node the index was filtered on.
                    delFilter1.get_Item(0x600).eq(NodeId);
                }
                server.del(targetTable, delFilter1);
                return iTotalRead;
            }
            catch (Exception ex)
            {
                throw new Exception("writeReportingCubeFilter " + sStep + ex.Message);
            }
        }

        /// <summary>
        /// Builds a get filter listing property 1 and three further properties.
        /// </summary>
        private static AttrGetFilter getNMSubtypepropGetFilter()
        {
            return new AttrGetFilter(1, new ValueType[] { 0x9068, 0x9198, 0x9005 });
        }

        /// <summary>
        /// Like CreateDynPropObj, but uses the id itself as the 0x520 tag.
        /// </summary>
        private static AttrObject CreateStaticObj(int id, int pt)
        {
            AttrObject obj = new AttrObject();
            obj[0x105] = id;
            obj[0x10] = pt;
            obj[0x520] = id;
            return obj;
        }

        /// <summary>
        /// Descriptor for one type: the type id in 0x105, its mapped property in 0x10 and the tag
        /// lId in 0x520. This file passes 0x9185 for table 30117 and 0x9192 for 30118.
        /// </summary>
        private static AttrObject CreateDynPropObj(int id, int pt, int lId)
        {
            AttrObject obj = new AttrObject();
            obj[0x105] = id;
            obj[0x10] = pt;
            obj[0x520] = lId;
            return obj;
        }

        /// <summary>
        /// Maps a type id (a 0x105 value read in createCMDBReportingCubeFilter) to the property
        /// that holds its value. Some ids map to themselves, and a value may equal another key, but
        /// lookups never follow such chains. Dictionary.Add throws ArgumentException on a repeated
        /// key, and this method rethrows it with " - mapDynProp - " before the message, so a
        /// duplicate added here makes every CMDB pass fail. A type reaches 30117 only if its id is
        /// a key.
        /// </summary>
        private static Dictionary<int, int> mapDynProp()
        {
            Dictionary<int, int> dynPropMap = new Dictionary<int, int>();
            try
            {
                dynPropMap.Add(0x37, 30286);
                dynPropMap.Add(0xe4, 30287);
                dynPropMap.Add(15, 30288);
                dynPropMap.Add(0x98, 30289);
                dynPropMap.Add(0xd6, 30290);
                dynPropMap.Add(0x173, 30582);
                dynPropMap.Add(0xb0, 30291);
                dynPropMap.Add(0x192, 30583);
                dynPropMap.Add(320, 30292);
                dynPropMap.Add(0xd4, 0xd4);
                dynPropMap.Add(0x22, 30294);
                dynPropMap.Add(0x19a, 0x19a);
                dynPropMap.Add(0x58, 30295);
                dynPropMap.Add(0x183, 0x63c);
                dynPropMap.Add(0x14d, 30296);
                dynPropMap.Add(0xf5, 30297);
                dynPropMap.Add(170, 30298);
                dynPropMap.Add(0x112, 30299);
                dynPropMap.Add(0x143, 30300);
                dynPropMap.Add(0x67, 30301);
                dynPropMap.Add(0x6a, 30302);
                dynPropMap.Add(0x10a, 30303);
                dynPropMap.Add(0xa9, 30304);
                dynPropMap.Add(0x128, 30305);
                dynPropMap.Add(0x30, 30306);
                dynPropMap.Add(0x6c, 30307);
                dynPropMap.Add(0x2f, 30308);
                dynPropMap.Add(0x34, 30309);
                dynPropMap.Add(0x16, 30310);
                dynPropMap.Add(0x1a1, 0x1a1);
                dynPropMap.Add(0xec, 30311);
                dynPropMap.Add(0x127, 30312);
                dynPropMap.Add(0x146, 30313);
                dynPropMap.Add(0x185, 0x500);
                dynPropMap.Add(0x11c, 30314);
                dynPropMap.Add(0xe1, 30315);
                dynPropMap.Add(0xce, 30316);
                dynPropMap.Add(0x147, 30317);
                dynPropMap.Add(0x178, 30584);
                dynPropMap.Add(0xe7, 30318);
                dynPropMap.Add(0x33, 30319);
                dynPropMap.Add(0x14f, 30320);
                dynPropMap.Add(11, 30321);
                dynPropMap.Add(0x162, 0x2992);
                dynPropMap.Add(0x16a, 0x16a);
                dynPropMap.Add(360, 0x4556);
                dynPropMap.Add(0xba, 30322);
                dynPropMap.Add(0x23, 30323);
                dynPropMap.Add(0x165, 0x165);
                dynPropMap.Add(0xf6, 30324);
                dynPropMap.Add(0xf7, 30325);
                dynPropMap.Add(0x195, 30585);
                dynPropMap.Add(0x19e, 0x19e);
                dynPropMap.Add(400, 30586);
                dynPropMap.Add(0x116, 30326);
                dynPropMap.Add(0xfd, 30327);
                dynPropMap.Add(0x148, 30328);
                dynPropMap.Add(0x12a, 30329);
                dynPropMap.Add(0x17f, 0x64e);
                dynPropMap.Add(200, 30330);
                dynPropMap.Add(0x19c, 0x19c);
                dynPropMap.Add(0x16d, 0x456f);
                dynPropMap.Add(2, 30331);
                dynPropMap.Add(0xa3, 30332);
                dynPropMap.Add(0xca, 30333);
                dynPropMap.Add(0xcb, 30334);
                dynPropMap.Add(0x11a, 30335);
                dynPropMap.Add(0x11b, 30336);
                dynPropMap.Add(0xfe, 30337);
                dynPropMap.Add(0x1a, 30338);
                dynPropMap.Add(0x107, 30339);
                dynPropMap.Add(0x69, 30340);
                dynPropMap.Add(0x79, 30341);
                dynPropMap.Add(0x7a, 30342);
                dynPropMap.Add(0xb9, 30343);
                dynPropMap.Add(0xed, 0x64a);
                dynPropMap.Add(0xef, 30344);
                dynPropMap.Add(0xee, 30345);
                dynPropMap.Add(240, 30347);
                dynPropMap.Add(0x181, 30587);
                dynPropMap.Add(13, 30348);
                dynPropMap.Add(0x12d, 30349);
                dynPropMap.Add(0xc2, 30350);
                dynPropMap.Add(0x137, 30351);
                dynPropMap.Add(0xc1, 30352);
                dynPropMap.Add(0x1b, 30353);
                dynPropMap.Add(0x68, 30354);
                dynPropMap.Add(0x100, 30355);
                dynPropMap.Add(0x11d, 30356);
                dynPropMap.Add(300, 30357);
                dynPropMap.Add(0xb7, 30358);
                dynPropMap.Add(0x36, 30359);
                dynPropMap.Add(0x32, 30360);
                dynPropMap.Add(0x174, 30588);
                dynPropMap.Add(0xde, 30361);
                dynPropMap.Add(0xdd, 30362);
                dynPropMap.Add(0xe0, 30363);
                dynPropMap.Add(0x144, 30364);
                dynPropMap.Add(0x151, 30365);
                dynPropMap.Add(0x149, 30366);
                dynPropMap.Add(0xd0, 30367);
                dynPropMap.Add(0xd1, 30368);
                dynPropMap.Add(0xc3, 30369);
                dynPropMap.Add(0x199, 0x199);
                dynPropMap.Add(0xb5, 30370);
                dynPropMap.Add(9, 30371);
                dynPropMap.Add(0x198, 0x198);
                dynPropMap.Add(0x18, 30372);
                dynPropMap.Add(0x101, 30373);
                dynPropMap.Add(0x5b, 30374);
                dynPropMap.Add(0x83, 30375);
                dynPropMap.Add(0x161, 0x600b);
                dynPropMap.Add(0x17, 30376);
                dynPropMap.Add(0x119, 30377);
                dynPropMap.Add(210, 30378);
                dynPropMap.Add(7, 30379);
                dynPropMap.Add(0x1a2, 0x552);
                dynPropMap.Add(0x142, 30380);
                dynPropMap.Add(0xff, 30381);
                dynPropMap.Add(0xab, 30382);
                dynPropMap.Add(0xa7, 30383);
                dynPropMap.Add(0xa8, 30384);
                dynPropMap.Add(0x95, 30386);
                dynPropMap.Add(0xeb, 30387);
                dynPropMap.Add(0xcc, 30388);
                dynPropMap.Add(0x114, 30389);
                dynPropMap.Add(0x65, 30390);
                dynPropMap.Add(0x75, 30391);
                dynPropMap.Add(0x10b, 30392);
                dynPropMap.Add(0x6d, 30393);
                dynPropMap.Add(70, 30394);
                dynPropMap.Add(0x108, 30395);
                dynPropMap.Add(0x73, 30396);
                dynPropMap.Add(0x44, 30397);
                dynPropMap.Add(0x71, 30398);
                dynPropMap.Add(0x110, 30399);
                dynPropMap.Add(0x4a, 30400);
                dynPropMap.Add(0x102, 30401);
                dynPropMap.Add(0x62, 30402);
                dynPropMap.Add(0x77, 30403);
                dynPropMap.Add(0x10e, 30404);
                dynPropMap.Add(0x48, 30405);
                dynPropMap.Add(0x105, 30406);
                dynPropMap.Add(0x6f, 30407);
                dynPropMap.Add(0x2c, 30408);
                dynPropMap.Add(0x179, 30589);
                dynPropMap.Add(0x171, 30590);
                dynPropMap.Add(0xd8, 30409);
                dynPropMap.Add(0x15b, 0x71b);
                dynPropMap.Add(0x11, 30410);
                dynPropMap.Add(0x17d, 30591);
                dynPropMap.Add(230, 30385);
                dynPropMap.Add(0xc6, 30411);
                dynPropMap.Add(0xc9, 30412);
                dynPropMap.Add(0x13f, 30413);
                dynPropMap.Add(0x141, 30414);
                dynPropMap.Add(0xa1, 30415);
                dynPropMap.Add(0xda, 30416);
                dynPropMap.Add(0x172, 0x259b);
                dynPropMap.Add(0xac, 30417);
                dynPropMap.Add(0x39, 30418);
                dynPropMap.Add(0xcf, 30419);
                dynPropMap.Add(0x14c, 30420);
                dynPropMap.Add(0x85, 30421);
                dynPropMap.Add(0x176, 30592);
                dynPropMap.Add(0x154, 30422);
                dynPropMap.Add(0x86, 30423);
                dynPropMap.Add(0x129, 30424);
                dynPropMap.Add(0x18d, 0x71f);
                dynPropMap.Add(3, 3);
                dynPropMap.Add(0x15e, 0x71c);
                dynPropMap.Add(0xcd, 30426);
                dynPropMap.Add(0x13b, 30427);
                dynPropMap.Add(180, 30428);
                dynPropMap.Add(190, 30429);
                dynPropMap.Add(0x2e, 30430);
                dynPropMap.Add(0x17a, 30593);
                dynPropMap.Add(0x157, 30431);
                dynPropMap.Add(0xf8, 30432);
                dynPropMap.Add(0x12b, 30433);
                dynPropMap.Add(0x135, 30434);
                dynPropMap.Add(0x17b, 30594);
                dynPropMap.Add(0x196, 30595);
                dynPropMap.Add(0xad, 30435);
                dynPropMap.Add(0xf2, 30436);
                dynPropMap.Add(0xf9, 30437);
                dynPropMap.Add(0x13a, 30438);
                dynPropMap.Add(0x16e, 0x285a);
                dynPropMap.Add(0x19f, 0x4567);
                dynPropMap.Add(0xaf, 30439);
                dynPropMap.Add(0x14b, 30440);
                dynPropMap.Add(0x2d, 30441);
                dynPropMap.Add(0x1a0, 0x1a0);
                dynPropMap.Add(0x194, 30596);
                dynPropMap.Add(0x16c, 0x16c);
                dynPropMap.Add(0x92, 30442);
                dynPropMap.Add(0x159, 30443);
                dynPropMap.Add(0x19b, 0x19b);
                dynPropMap.Add(0x64, 30444);
                dynPropMap.Add(0x6b, 30445);
                dynPropMap.Add(0x10d, 30446);
                dynPropMap.Add(1, 30447);
                dynPropMap.Add(12, 30448);
                dynPropMap.Add(220, 30449);
                dynPropMap.Add(0xdb, 30450);
                dynPropMap.Add(0x15a, 0x58a);
                dynPropMap.Add(0x131, 30451);
                dynPropMap.Add(0x19, 30452);
                dynPropMap.Add(260, 30453);
                dynPropMap.Add(0x8a, 30454);
                dynPropMap.Add(0x89, 30455);
                dynPropMap.Add(0x88, 30456);
                dynPropMap.Add(0xe9, 30457);
                dynPropMap.Add(14, 30458);
                dynPropMap.Add(0xc4, 30459);
                dynPropMap.Add(0xb3, 30460);
                dynPropMap.Add(0x18b, 30597);
                dynPropMap.Add(0x113, 30461);
                dynPropMap.Add(0x66, 30462);
                dynPropMap.Add(0x76, 30463);
                dynPropMap.Add(0x10c, 30464);
                dynPropMap.Add(110, 30465);
                dynPropMap.Add(0x47, 30466);
                dynPropMap.Add(0x109, 30467);
                dynPropMap.Add(0x74, 30468);
                dynPropMap.Add(0x45, 30469);
                dynPropMap.Add(0x72, 30470);
                dynPropMap.Add(0x111, 30471);
                dynPropMap.Add(0x4b, 30472);
                dynPropMap.Add(0x103, 30473);
                dynPropMap.Add(0x63, 30474);
                dynPropMap.Add(120, 30475);
                dynPropMap.Add(0x10f, 30476);
                dynPropMap.Add(0x49, 30477);
                dynPropMap.Add(0x106, 30478);
                dynPropMap.Add(0x70, 30479);
                dynPropMap.Add(0xa4, 30480);
                dynPropMap.Add(0x91, 30481);
                dynPropMap.Add(0x99, 30482);
                dynPropMap.Add(0x18f, 30598);
                dynPropMap.Add(0x18c, 30599);
                dynPropMap.Add(0x189, 0x635);
                dynPropMap.Add(0x18a, 0x9067);
                dynPropMap.Add(0xe3, 30483);
                dynPropMap.Add(0xf1, 0x28ec);
                dynPropMap.Add(0x4c, 30484);
                dynPropMap.Add(0x132, 30485);
                dynPropMap.Add(0x2b, 30486);
                dynPropMap.Add(0x15c, 0x27ca);
                dynPropMap.Add(0xc5, 30487);
                dynPropMap.Add(0x180, 0x62e);
                dynPropMap.Add(0x17e, 30600);
                dynPropMap.Add(0x184, 0x613);
                dynPropMap.Add(0x153, 30488);
                dynPropMap.Add(0x136, 30489);
                dynPropMap.Add(280, 30490);
                dynPropMap.Add(390, 30601);
                dynPropMap.Add(0xb8, 30491);
                dynPropMap.Add(0x10, 30492);
                dynPropMap.Add(0x5a, 30493);
                dynPropMap.Add(0x3d, 30494);
                dynPropMap.Add(0x156, 30495);
                dynPropMap.Add(0x15f, 0x71d);
                dynPropMap.Add(0x120, 30496);
                dynPropMap.Add(0x122, 30497);
                dynPropMap.Add(0x121, 30498);
                dynPropMap.Add(0x11f, 30499);
                dynPropMap.Add(0x123, 30500);
                dynPropMap.Add(0x124, 30501);
                dynPropMap.Add(0x38, 30502);
                dynPropMap.Add(0x12e, 30503);
                dynPropMap.Add(0xf4, 30504);
                dynPropMap.Add(0x126, 30505);
                dynPropMap.Add(0x14a, 30506);
                dynPropMap.Add(0xb1, 30507);
                dynPropMap.Add(0x115, 30508);
                dynPropMap.Add(0xbd, 30509);
                dynPropMap.Add(0x31, 30510);
                dynPropMap.Add(0x163, 0x163);
                dynPropMap.Add(0x164, 0x164);
                dynPropMap.Add(0x145, 30511);
                dynPropMap.Add(380, 30602);
                dynPropMap.Add(0x15d, 0x281f);
                dynPropMap.Add(0xd7, 30512);
                dynPropMap.Add(0x182, 30603);
                dynPropMap.Add(5, 30513);
                dynPropMap.Add(0xdf, 30514);
                dynPropMap.Add(0x16f, 30604);
                dynPropMap.Add(0xb6, 30515);
                dynPropMap.Add(0x139, 30516);
                dynPropMap.Add(0xe2, 30517);
                dynPropMap.Add(0xe5, 30518);
                dynPropMap.Add(0x138, 30519);
                dynPropMap.Add(0xe8, 30520);
                dynPropMap.Add(0xf3, 30521);
                dynPropMap.Add(0x18e, 30605);
                dynPropMap.Add(0x167, 0x167);
                // Key 30 is also looked up directly for table 30118 and must stay.
                dynPropMap.Add(30, 30522);
                dynPropMap.Add(0xae, 30523);
                dynPropMap.Add(0x175, 30606);
                dynPropMap.Add(8, 30524);
                dynPropMap.Add(0x197, 0x197);
                dynPropMap.Add(0x160, 0x71e);
                dynPropMap.Add(0xa2, 30525);
                dynPropMap.Add(0xd3, 30526);
                dynPropMap.Add(0x13, 30527);
                // Key 10 is also looked up directly for table 30118 and must stay.
                dynPropMap.Add(10, 30528);
                dynPropMap.Add(0x20, 30529);
                dynPropMap.Add(0xfb, 30530);
                dynPropMap.Add(0x169, 0x169);
                dynPropMap.Add(0x170, 30607);
                dynPropMap.Add(0x7b, 30531);
                dynPropMap.Add(0xc7, 30532);
                dynPropMap.Add(0x35, 30533);
                dynPropMap.Add(0xbc, 30534);
                dynPropMap.Add(0xbf, 30535);
                dynPropMap.Add(0xc0, 30536);
                dynPropMap.Add(0x187, 30608);
                dynPropMap.Add(0x12, 30537);
                dynPropMap.Add(4, 30538);
                dynPropMap.Add(0xa5, 30539);
                dynPropMap.Add(0xa6, 30540);
                dynPropMap.Add(0xd5, 30541);
                dynPropMap.Add(0x16b, 0x16b);
                dynPropMap.Add(0x125, 30542);
                dynPropMap.Add(0x13e, 30543);
                dynPropMap.Add(0x13d, 30544);
                dynPropMap.Add(0xfc, 30545);
                dynPropMap.Add(0x11e, 30546);
                dynPropMap.Add(0xea, 30547);
                dynPropMap.Add(0x14e, 30548);
                dynPropMap.Add(0x97, 30549);
                dynPropMap.Add(0x133, 30550);
                dynPropMap.Add(0x12f, 30551);
                dynPropMap.Add(0x130, 30552);
                dynPropMap.Add(0x134, 30553);
                dynPropMap.Add(0x191, 30609);
                dynPropMap.Add(0x150, 30554);
                dynPropMap.Add(6, 30555);
                dynPropMap.Add(0xd9, 30556);
                dynPropMap.Add(250, 30557);
                dynPropMap.Add(0x188, 30610);
                dynPropMap.Add(0x177, 0x62b);
                dynPropMap.Add(0x5c, 30558);
                dynPropMap.Add(0xb2, 30559);
                // The value 0x1d is also a key below; here it is used as a property id and is not
                // looked up again.
                dynPropMap.Add(420, 0x1d);
                dynPropMap.Add(0x1d, 30560);
                dynPropMap.Add(0xbb, 30561);
                dynPropMap.Add(0x13c, 30562);
                dynPropMap.Add(0x166, 0x166);
                dynPropMap.Add(0x21, 30563);
                dynPropMap.Add(0x152, 30564);
                dynPropMap.Add(0x117, 30565);
                dynPropMap.Add(0x158, 30566);
                dynPropMap.Add(0x193, 30611);
                dynPropMap.Add(0x155, 30567);
                dynPropMap.Add(0x1a3, 0x551);
                dynPropMap.Add(0x19d, 0x19d);
            }
            catch (Exception ex)
            {
                throw new Exception(" - mapDynProp - " + ex.Message);
            }
            return dynPropMap;
        }

        /// <summary>
        /// Each service-desk method creates a new SCCuberunClass instance per call and returns its
        /// result unchanged; no instance is kept between calls.
        /// </summary>
        public static bool UpdateServiceDeskCube()
        {
            SCCuberun slaCore = new SCCuberunClass();
            return slaCore.updateCube();
        }

        public static bool updateCMDBGroupCube()
        {
            SCCuberun slaCore = new SCCuberunClass();
            return slaCore.updateCMDBGroupCube();
        }

        public static bool clearServiceDeskCube()
        {
            SCCuberun slaCore = new SCCuberunClass();
            return slaCore.clearCube();
        }

        /// <summary>
        /// CubeType is passed through unchanged, with no check made here.
        /// </summary>
        public static string currentStateName(short CubeType)
        {
            SCCuberun slaCore = new SCCuberunClass();
            return slaCore.currentStateName(CubeType);
        }

        public static string lastRun(short CubeType)
        {
            SCCuberun slaCore = new SCCuberunClass();
            return slaCore.lastRun(CubeType);
        }

        /// <summary>
        /// The setState methods return the engine's result as is.
        /// </summary>
        public static bool setStateFinished(short CubeType)
        {
            SCCuberun slaCore = new SCCuberunClass();
            return slaCore.setStateFinished(CubeType);
        }

        public static bool setStateError(short CubeType)
        {
            SCCuberun slaCore = new SCCuberunClass();
            return slaCore.setStateError(CubeType);
        }

        public static bool setStateCleared(short CubeType)
        {
            SCCuberun slaCore = new SCCuberunClass();
            return slaCore.setStateCleared(CubeType);
        }
    }
}
