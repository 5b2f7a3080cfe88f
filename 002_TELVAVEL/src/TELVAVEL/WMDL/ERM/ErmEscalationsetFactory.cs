/*
 * Builds ErmEscalationset objects from records of object type 9854: one by id through the
 * inherited Get, or many as a List or an array. The list methods cap the query at count rows and
 * narrow it with the caller's AttrCndFilter. They keep the order in which m.get returns the rows,
 * and they log and rethrow any failure.
 */
using System;
using System.Collections.Generic;
using NMDB;

namespace TELVAVEL.WMDL.ERM
{
class ErmEscalationsetFactory : AbstractErmFactory
    {
        /// <summary>
        /// Passes a new ErmEscalationset to the inherited Get and returns that same reference.
        /// </summary>
        public ErmEscalationset GetEscalationset(int id)
        {
        ErmEscalationset nmItem = new ErmEscalationset();
        this.Get(id, nmItem);

        return nmItem;
        }

        public List<ErmEscalationset> GetEscalationsetList(int count, AttrCndFilter cnd)
        {
        List<ErmEscalationset> nmList = new List<ErmEscalationset>();
        try 
        {
        AttrGetFilter nmFilter = new AttrGetFilter();
        nmFilter.Top= count;
        // Both list methods must use the same type number to return the same kind of record.
        nmFilter.ObjectType =9854;
        AttrVector nmAttrVector = m.get(nmFilter, cnd);
       foreach(AttrObject item in nmAttrVector)
       {
           ErmEscalationset nmErmEscalationset = new ErmEscalationset();
           nmErmEscalationset.SetNMDBObject(item);

           nmList.Add(nmErmEscalationset);
       }
		}
		catch ( Exception e)
		{
			// Rethrowing with throw; keeps the original exception type and stack after the log
			// entry.
			Log.Error("Exception", e);
			throw;
		}
				
			return nmList;
		}

        public ErmEscalationset[] GetEscalationsetListAsArray(int count, AttrCndFilter cnd)
        {
            ErmEscalationset[] nmList = null;
        try 
        {
        AttrGetFilter nmFilter = new AttrGetFilter();
        nmFilter.Top= count;
        nmFilter.ObjectType =9854;
        AttrVector nmAttrVector = m.get(nmFilter, cnd);
        // Allocated to the vector's Count, so an empty result yields a zero-length array and each
        // row lands in the next slot.
        nmList = new ErmEscalationset[nmAttrVector.Count];
        int i= 0;
       foreach(AttrObject item in nmAttrVector)
       {
                    ErmEscalationset nmErmEscalationset = new ErmEscalationset();
           nmErmEscalationset.SetNMDBObject(item);

                    nmList[i++] = nmErmEscalationset;
       }
		}
		catch ( Exception e)
		{
			Log.Error("Exception", e);
			throw;
		}
				
			return nmList;
		}
}
}
