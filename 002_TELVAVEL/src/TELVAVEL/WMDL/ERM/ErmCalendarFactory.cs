/*
 * Loads records of object type 9829 and wraps each one in an ErmCalendar. A single record is
 * loaded through the inherited Get; several are returned as a List or an array built from the
 * vector that m.get returns, with the count as a cap.
 */
using System;
using System.Collections.Generic;
using NMDB;

namespace TELVAVEL.WMDL.ERM
{
    class ErmCalendarFactory : AbstractErmFactory
    {
        /// <summary>
        /// Returns the same new instance it handed to the inherited Get, so this method never
        /// returns null.
        /// </summary>
        public ErmCalendar GetCalendar(int id)
        {
        ErmCalendar nmItem = new ErmCalendar();
        this.Get(id, nmItem);

        return nmItem;
        }

        public List<ErmCalendar> GetCalendarList(int count, AttrCndFilter cnd)
        {
        List<ErmCalendar> nmList = new List<ErmCalendar>();
        try 
        {
        AttrGetFilter nmFilter = new AttrGetFilter();
        // count becomes Top, which caps the number of rows, and cnd narrows the query further.
        nmFilter.Top= count;
        nmFilter.ObjectType =9829;
        AttrVector nmAttrVector = m.get(nmFilter, cnd);
       foreach(AttrObject item in nmAttrVector)
       {
           ErmCalendar nmErmCalendar = new ErmCalendar();
           nmErmCalendar.SetNMDBObject(item);

           nmList.Add(nmErmCalendar);
       }
		}
		catch ( Exception e)
		{
			// Logs the exception, then rethrows it with throw; so the caller still gets the
			// original exception and stack trace.
			Log.Error("Exception", e);
			throw;
		}
				
			return nmList;
		}
		
        public ErmCalendar[] GetCalendarListAsArray(int count, AttrCndFilter cnd)
        {
            ErmCalendar[] nmList = null;
        try 
        {
        AttrGetFilter nmFilter = new AttrGetFilter();
        nmFilter.Top= count;
        nmFilter.ObjectType =9829;
        AttrVector nmAttrVector = m.get(nmFilter, cnd);
        // Sized from the vector's Count before the loop, so every slot is filled and an empty
        // result gives a zero-length array, not null.
        nmList = new ErmCalendar[nmAttrVector.Count];
        int i= 0;
       foreach(AttrObject item in nmAttrVector)
       {
                    ErmCalendar nmErmCalendar = new ErmCalendar();
           nmErmCalendar.SetNMDBObject(item);

                    nmList[i++] = nmErmCalendar;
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
