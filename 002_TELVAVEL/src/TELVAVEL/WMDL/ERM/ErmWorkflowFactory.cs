/*
 * Reads records of object type 9703 into ErmWorkflow objects, either one by id through the
 * inherited Get or as a List or array. In the list case count caps the rows and the caller's
 * AttrCndFilter narrows them. The list methods log and then rethrow any failure.
 */
using System;
using System.Collections.Generic;
using NMDB;

namespace TELVAVEL.WMDL.ERM
{
    class ErmWorkflowFactory : AbstractErmFactory
    {
        /// <summary>
        /// The returned object is the same new ErmWorkflow that the inherited Get received.
        /// </summary>
        public ErmWorkflow GetWorkflow(int id)
        {
        ErmWorkflow nmItem = new ErmWorkflow();
        this.Get(id, nmItem);

        return nmItem;
        }

        public List<ErmWorkflow> GetWorkflowList(int count, AttrCndFilter cnd)
        {
        List<ErmWorkflow> nmList = new List<ErmWorkflow>();
        try 
        {
        AttrGetFilter nmFilter = new AttrGetFilter();
        nmFilter.Top= count;
        nmFilter.ObjectType =9703;
        // Rows arrive in the order m.get returns them, and no sorting is applied afterwards.
        AttrVector nmAttrVector = m.get(nmFilter, cnd);
       foreach(AttrObject item in nmAttrVector)
       {
           ErmWorkflow nmErmWorkflow = new ErmWorkflow();
           nmErmWorkflow.SetNMDBObject(item);

           nmList.Add(nmErmWorkflow);
       }
		}
		catch ( Exception e)
		{
			// Logged, then rethrown with throw; so callers still see the original exception.
			Log.Error("Exception", e);
			throw;
		}
				
			return nmList;
		}
		
        public ErmWorkflow[] GetWorkflowListAsArray(int count, AttrCndFilter cnd)
        {
            ErmWorkflow[] nmList = null;
        try 
        {
        AttrGetFilter nmFilter = new AttrGetFilter();
        nmFilter.Top= count;
        nmFilter.ObjectType =9703;
        AttrVector nmAttrVector = m.get(nmFilter, cnd);
        // Sized to the vector's Count, so every slot is filled and no matches give an empty array.
        nmList = new ErmWorkflow[nmAttrVector.Count];
        int i= 0;
       foreach(AttrObject item in nmAttrVector)
       {
                    ErmWorkflow nmErmWorkflow = new ErmWorkflow();
           nmErmWorkflow.SetNMDBObject(item);

                    nmList[i++] = nmErmWorkflow;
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
