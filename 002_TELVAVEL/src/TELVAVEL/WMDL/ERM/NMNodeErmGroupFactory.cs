/*
 * Reads and deletes NMNodeErmGroup records of object type 8556, each of which holds one value
 * under key 1376 and one under key 1536. Records can be found by id, by that pair of values, or as
 * a capped List or array. A single delete goes by id when the item has one and otherwise looks the
 * record up by its pair first. The bulk delete gathers all the ids and removes them in one
 * base.Delete call. The constructor sets m from Common.Connect() before any other method runs.
 */
using System;
using System.Collections.Generic;
using NMDB;

namespace TELVAVEL.WMDL.ERM {
    public class NMNodeErmGroupFactory : AbstractErmFactory {


        /// <summary>
        /// Every instance calls Common.Connect(), including the extra factory that the private
        /// Delete(int, int) creates.
        /// </summary>
        public NMNodeErmGroupFactory() {
            m = Common.Connect();
        }

        public NMNodeErmGroup GetNMNodeErmGroup(int id) {
            NMNodeErmGroup nmItem = new NMNodeErmGroup();
            this.Get(id, nmItem);

            return nmItem;
        }

        /// <summary>
        /// Filters on both keys without setting Top and takes element 0, so when several records
        /// match, the first one m.get returns wins, and no match gives null. Any failure is logged
        /// and wrapped in a new Exception with a fixed message, with the original kept as
        /// InnerException.
        /// </summary>
        public NMNodeErmGroup GetNMNodeErmGroup(int nmermgroupref, int nmnoderef) {
            try {
                NMNodeErmGroup nmItem = new NMNodeErmGroup();
                AttrGetFilter nmFilter = new AttrGetFilter();
                nmFilter.ObjectType = nmItem.GetNMDBObjectType();
                AttrCndFilter nmCnd = new AttrCndFilter();
                nmCnd[1376].eq(nmermgroupref);
                nmCnd[1536].eq(nmnoderef);
                AttrVector nmAttrVector = m.get(nmFilter, nmCnd);
                AttrObject nmAttrObject = new AttrObject();
                if (nmAttrVector.Count > 0) {
                    nmAttrObject = (AttrObject)nmAttrVector[0];
                    nmItem.SetNMDBObject(nmAttrObject);
                    return nmItem;
                }
                return null;
            } catch (Exception e) {
                String msg = @"Error in getting NMNodeErmGroup item";
                Log.Error(msg, e);
                throw new Exception(msg, e);
            }
        }

        public List<NMNodeErmGroup> GetNMNodeErmGroupList(int count, AttrCndFilter cnd) {
            List<NMNodeErmGroup> nmList = new List<NMNodeErmGroup>();
            try {
                AttrGetFilter nmFilter = new AttrGetFilter();
                nmFilter.Top = count;
                // The same type number is used by GetNMNodeErmGroupListAsArray, and both rely on
                // count to cap the rows.
                nmFilter.ObjectType = 8556; 
                AttrVector nmAttrVector = m.get(nmFilter, cnd);
                foreach (AttrObject item in nmAttrVector) {
                    NMNodeErmGroup nmNodeErmGroup = new NMNodeErmGroup();
                    nmNodeErmGroup.SetNMDBObject(item);

                    nmList.Add(nmNodeErmGroup);
                }
            } catch (Exception e) {
                Log.Error(@"Exception", e);
                throw;
            }

            return nmList;
        }

        public NMNodeErmGroup[] GetNMNodeErmGroupListAsArray(int count, AttrCndFilter cnd) {
            NMNodeErmGroup[] nmList = null;
            try {
                AttrGetFilter nmFilter = new AttrGetFilter();
                nmFilter.Top = count;
                nmFilter.ObjectType = 8556; 
                AttrVector nmAttrVector = m.get(nmFilter, cnd);
                // Sized to the vector's Count, so each row gets a slot and zero rows give an empty
                // array.
                nmList = new NMNodeErmGroup[nmAttrVector.Count];
                int i = 0;
                foreach (AttrObject item in nmAttrVector) {
                    NMNodeErmGroup nmNodeErmGroup = new NMNodeErmGroup();
                    nmNodeErmGroup.SetNMDBObject(item);

                    nmList[i++] = nmNodeErmGroup;
                }
            } catch (Exception e) {
                Log.Error(@"Exception", e);
                throw;
            }

            return nmList;
        }

        //Delete group and noderef
        public override void Delete(AbstractErm data) {
                // The cast to NMNodeErmGroup throws for any other AbstractErm. That failure and
                // any failure further down are logged and rethrown unchanged.
                try {
                    DeleteNMNodeErmGroup((NMNodeErmGroup)data);
                } catch (Exception e) {
                    TELVAVEL.WMDL.Logger.Log.Error("Exception", e);
                    throw;
                }
            }

        /// <summary>
        /// Builds one AttrVector of ids and deletes them all in a single call. Only an Nmid of
        /// exactly 0 triggers a lookup by the key-1376/key-1536 pair; any other id, negative ones
        /// included, is added as it is. A pair that matches zero or several records is left out
        /// without notice, and an empty input list still reaches base.Delete with an empty vector.
        /// </summary>
        public void DeleteNMNodeErmGroups(List<NMNodeErmGroup> items) {
            int objectType = new NMNodeErmGroup().GetNMDBObjectType();
            AttrVector items2 = new AttrVector();
            foreach (NMNodeErmGroup item in items) {
                int id = item.Nmid;
                if (id == 0) {
                    AttrGetFilter nmFilter = new AttrGetFilter(1);
                    nmFilter.ObjectType = objectType;
                    AttrCndFilter nmCnd = new AttrCndFilter();
                    nmCnd[1376].eq(item.Nmermgroupref);
                    nmCnd[1536].eq(item.Nmnoderef);
                    AttrVector nmAttrVector = m.get(nmFilter, nmCnd);
                    // The stored id is read from key 1 of the single match and cast to int.
                    if (nmAttrVector.size() == 1)
                        items2.Add((int)((AttrObject)(nmAttrVector[0]))[1]);
                } else
                    items2.Add(id);
            }
            base.Delete(items2, objectType);
        }

        /// <summary>
        /// A positive Nmid is deleted directly, while 0 or a negative id is resolved by its pair
        /// first. A record found that way is deleted through the public Delete, which comes back
        /// here carrying the stored id.
        /// </summary>
        private void DeleteNMNodeErmGroup(NMNodeErmGroup data) {
            if (data.Nmid > 0)
                base.Delete(data);
            else
                this.Delete(data.Nmermgroupref, data.Nmnoderef);
            data = null;
        }

        /// <summary>
        /// Uses a new factory, and therefore a new Common.Connect() result, for both the lookup and
        /// the delete. A pair with no matching record makes this method do nothing.
        /// </summary>
        private void Delete(int nmgroupref, int nmnoderef) {
            NMNodeErmGroupFactory fac = new NMNodeErmGroupFactory();
            NMNodeErmGroup nmErmGroup = fac.GetNMNodeErmGroup(nmgroupref, nmnoderef);
            if (nmErmGroup != null)
                fac.Delete(nmErmGroup);
        }
    }
}
