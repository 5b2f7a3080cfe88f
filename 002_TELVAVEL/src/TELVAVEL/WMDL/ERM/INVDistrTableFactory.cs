/*
 * Reads records of object type 17696 into INVDistrTable objects, either by id or as a capped List
 * or array, and can look up a single string value for an id. The list methods log and rethrow any
 * failure. GetInvLicenseName instead logs a miss and returns an empty string.
 */
using System;
using System.Collections.Generic;
using NMDB;

namespace TELVAVEL.WMDL.ERM
{
  class INVDistrTableFactory : AbstractErmFactory
    {
        public INVDistrTable GetINVDistrTable(int id)
        {
        // The inherited Get receives this new INVDistrTable, and the same reference is returned.
        INVDistrTable nmItem = new INVDistrTable();
        this.Get(id, nmItem);

        return nmItem;
        }

        public List<INVDistrTable> GetINVDistrTableList(int count, AttrCndFilter cnd)
        {
        List<INVDistrTable> nmList = new List<INVDistrTable>();
        try 
        {
        AttrGetFilter nmFilter = new AttrGetFilter();
        nmFilter.Top= count;
        nmFilter.ObjectType =17696;
        // Top caps the result at count rows, and cnd narrows the query further.
        AttrVector nmAttrVector = m.get(nmFilter, cnd);
       foreach(AttrObject item in nmAttrVector)
       {
           INVDistrTable nmINVDistrTable = new INVDistrTable();
           nmINVDistrTable.SetNMDBObject(item);

           nmList.Add(nmINVDistrTable);
       }
		}
		catch ( Exception e)
		{
			Log.Error("Exception", e);
			throw;
		}
				
			return nmList;
		}

        public INVDistrTable[] GetINVDistrTableListAsArray(int count, AttrCndFilter cnd)
        {
            INVDistrTable[] nmList = null;
        try 
        {
        AttrGetFilter nmFilter = new AttrGetFilter();
        nmFilter.Top= count;
        nmFilter.ObjectType =17696;
        AttrVector nmAttrVector = m.get(nmFilter, cnd);
        // One slot per returned row, so an empty result gives a zero-length array.
        nmList = new INVDistrTable[nmAttrVector.Count];
        int i= 0;
       foreach(AttrObject item in nmAttrVector)
       {
                    INVDistrTable nmINVDistrTable = new INVDistrTable();
           nmINVDistrTable.SetNMDBObject(item);

                    nmList[i++] = nmINVDistrTable;
       }
		}
		catch ( Exception e)
		{
			Log.Error("Exception", e);
			throw;
		}
				
			return nmList;
		}
		
		/// <summary>
		/// Matches key 1 against id and calls m.get with 16 and the object type that INVDistrTable
		/// reports. Exactly one match returns that record's key-16 value. Zero matches and several
		/// matches both log an error and return "", so callers cannot tell the two cases apart.
		/// Exceptions from m.get are not caught here.
		/// </summary>
		public string GetInvLicenseName(int id) {
			AttrCndFilter attcnd = new AttrCndFilter();
			attcnd[1].eq(id);
			
			AttrVector AttrVector = m.get(16, new INVDistrTable().GetNMDBObjectType(), attcnd);
			if(AttrVector.Count == 1)
				return (string)((AttrObject)AttrVector[0])[16];
			else {
				Logger.Log.Error("No license found for id "+ id);
				return "";
			}
		}
	}
}
