/*
 * Turns records of object type 8490 into NMSubtypeProp objects. One record is loaded by id through
 * the inherited Get; many are returned as a List or an array, capped by count and narrowed by the
 * caller's AttrCndFilter, in the order m.get returns them. Failures in the list methods are logged
 * and rethrown unchanged.
 */
using System;
using System.Collections.Generic;
using NMDB;

namespace TELVAVEL.WMDL.ERM
{
    class NMSubtypePropFactory : AbstractErmFactory
    {
        /// <summary>
        /// Returns the same new instance it passed to the inherited Get.
        /// </summary>
        public NMSubtypeProp GetNMSubtypeProp(int id)
        {
            NMSubtypeProp nmItem = new NMSubtypeProp();
            this.Get(id, nmItem);

            return nmItem;
        }

        public List<NMSubtypeProp> GetNMSubtypePropList(int count, AttrCndFilter cnd)
        {
            List<NMSubtypeProp> nmList = new List<NMSubtypeProp>();
            try
            {
                AttrGetFilter nmFilter = new AttrGetFilter();
                nmFilter.Top = count;
                // count becomes Top, the row cap, and 8490 selects the object type. Both list
                // methods must agree on this number.
                nmFilter.ObjectType = 8490;
                AttrVector nmAttrVector = m.get(nmFilter, cnd);
                foreach (AttrObject item in nmAttrVector)
                {
                    NMSubtypeProp nmSubtypeProp = new NMSubtypeProp();
                    // Each row fills a fresh object, so DBNull keys leave that object's own
                    // defaults in place.
                    nmSubtypeProp.SetNMDBObject(item);

                    nmList.Add(nmSubtypeProp);
                }
            }
            catch (Exception e)
            {
                Log.Error("Exception", e);
                throw;
            }

            return nmList;
        }

        public NMSubtypeProp[] GetNMSubtypePropListAsArray(int count, AttrCndFilter cnd)
        {
            NMSubtypeProp[] nmList = null;
            try
            {
                AttrGetFilter nmFilter = new AttrGetFilter();
                nmFilter.Top = count;
                nmFilter.ObjectType = 8490;
                AttrVector nmAttrVector = m.get(nmFilter, cnd);
                // Allocated to the vector's Count, so each result has one slot and no matches give
                // an empty array rather than null.
                nmList = new NMSubtypeProp[nmAttrVector.Count];
                int i = 0;
                foreach (AttrObject item in nmAttrVector)
                {
                    NMSubtypeProp nmSubtypeProp = new NMSubtypeProp();
                    nmSubtypeProp.SetNMDBObject(item);

                    nmList[i++] = nmSubtypeProp;
                }
            }
            catch (Exception e)
            {
                // throw; keeps the original exception and stack trace after the log entry.
                Log.Error("Exception", e);
                throw;
            }

            return nmList;
        }

        

    }
}
