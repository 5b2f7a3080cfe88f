/*
 * Reads records of object type 17710 into INVSwInstalledWhat objects, singly by id or as a List or
 * array capped by count. Unlike the other factories in this folder it is public. Its List method
 * sorts the rows before wrapping them, while the array method keeps them in the order m.get
 * returns. Failures in both list methods are logged and rethrown.
 */
using System;
using System.Collections.Generic;
using NMDB;

namespace TELVAVEL.WMDL.ERM
{
    public class INVSwInstalledWhatFactory : AbstractErmFactory
    {
        public INVSwInstalledWhat GetINVSwInstalledWhat(int id)
        {
        // The same new instance is handed to the inherited Get and then returned.
        INVSwInstalledWhat nmItem = new INVSwInstalledWhat();
        this.Get(id, nmItem);

        return nmItem;
        }

        public List<INVSwInstalledWhat> GetINVSwInstalledWhatList(int count, AttrCndFilter cnd)
        {
        List<INVSwInstalledWhat> nmList = new List<INVSwInstalledWhat>();
        try 
        {
        AttrGetFilter nmFilter = new AttrGetFilter();
        nmFilter.Top= count;
        nmFilter.ObjectType =17710;
        AttrVector nmAttrVector = m.get(nmFilter, cnd);
        // Sorts the vector in place before the loop, using an ObjectPred built from key 16,
        // PRED_TYPE.ASC_NO_CASE and SCM.nmnav, so the List follows that order. The array method
        // skips this step, so the two methods can return the same rows in different orders.
        nmAttrVector.sort(new ObjectPred(16
        ,PRED_TYPE.ASC_NO_CASE,true,SCM.nmnav));
       foreach(AttrObject item in nmAttrVector)
       {                
           INVSwInstalledWhat nmINVSwInstalledWhat = new INVSwInstalledWhat();
           nmINVSwInstalledWhat.SetNMDBObject(item);

           nmList.Add(nmINVSwInstalledWhat);
       }
		}
		catch ( Exception e)
		{
			// throw; rethrows the original exception with its stack after logging.
			Log.Error("Exception", e);
			throw;
		}
				
			return nmList;
		}

        public INVSwInstalledWhat[] GetINVSwInstalledWhatListAsArray(int count, AttrCndFilter cnd)
        {
            INVSwInstalledWhat[] nmList = null;
        try 
        {
        AttrGetFilter nmFilter = new AttrGetFilter();
        nmFilter.Top= count;
        nmFilter.ObjectType =17710;
        AttrVector nmAttrVector = m.get(nmFilter, cnd);
        // Sized to the vector's Count, so a query with no matches yields an empty array and the
        // loop fills every slot.
        nmList = new INVSwInstalledWhat[nmAttrVector.Count];
        int i= 0;
       foreach(AttrObject item in nmAttrVector)
       {
                    INVSwInstalledWhat nmINVSwInstalledWhat = new INVSwInstalledWhat();
           nmINVSwInstalledWhat.SetNMDBObject(item);

                    nmList[i++] = nmINVSwInstalledWhat;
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
