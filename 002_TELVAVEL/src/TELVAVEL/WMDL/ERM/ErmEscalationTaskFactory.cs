/*
 * Turns records of object type 9860 into ErmEscalationTask objects. They are loaded singly by id
 * through the inherited Get, or as a List or an array capped by count and filtered by the caller's
 * AttrCndFilter. Failures in the list methods are logged and rethrown.
 */
using System;
using System.Collections.Generic;
using NMDB;

namespace TELVAVEL.WMDL.ERM
{
    class ErmEscalationTaskFactory : AbstractErmFactory
    {
        /// <summary>
        /// The new ErmEscalationTask is filled by the inherited Get and returned as the same
        /// reference.
        /// </summary>
        public ErmEscalationTask GetEscalationTask(int id)
        {
        ErmEscalationTask nmItem = new ErmEscalationTask();
        this.Get(id, nmItem);

        return nmItem;
        }

        public List<ErmEscalationTask> GetEscalationTaskList(int count, AttrCndFilter cnd)
        {
        List<ErmEscalationTask> nmList = new List<ErmEscalationTask>();
        try 
        {
        AttrGetFilter nmFilter = new AttrGetFilter();
        nmFilter.Top= count;
        // The type number fixes which records m.get returns, and Top limits how many come back.
        nmFilter.ObjectType =9860;
        AttrVector nmAttrVector = m.get(nmFilter, cnd);
       foreach(AttrObject item in nmAttrVector)
       {
           ErmEscalationTask nmErmEscalationTask = new ErmEscalationTask();
           // Each row gets its own fresh object; DBNull keys leave that object's defaults
           // untouched.
           nmErmEscalationTask.SetNMDBObject(item);

           nmList.Add(nmErmEscalationTask);
       }
		}
		catch ( Exception e)
		{
			// throw; rethrows the caught exception unchanged after logging, so its stack trace is
			// kept.
			Log.Error("Exception", e);
			throw;
		}
				
			return nmList;
		}

        public ErmEscalationTask[] GetEscalationTaskListAsArray(int count, AttrCndFilter cnd)
        {
            ErmEscalationTask[] nmList = null;
        try 
        {
        AttrGetFilter nmFilter = new AttrGetFilter();
        nmFilter.Top= count;
        nmFilter.ObjectType =9860;
        AttrVector nmAttrVector = m.get(nmFilter, cnd);
        // One slot per returned row, so i never runs past the end, and zero rows give an empty
        // array.
        nmList = new ErmEscalationTask[nmAttrVector.Count];
        int i= 0;
       foreach(AttrObject item in nmAttrVector)
       {
                    ErmEscalationTask nmErmEscalationTask = new ErmEscalationTask();
           nmErmEscalationTask.SetNMDBObject(item);

                    nmList[i++] = nmErmEscalationTask;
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
