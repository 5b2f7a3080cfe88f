/*
 * Loads support unit records of object type 9850 through the inherited server m and wraps each
 * AttrObject in an ErmSupportunit. GetSupportunit loads one by id, while the two list methods
 * share one filtered query and differ only in returning a List or an array.
 */
using System;
using System.Collections.Generic;
using NMDB;

namespace TELVAVEL.WMDL.ERM
{
	/// <summary>
	/// Summary description for ErmSupportunitFactory.
	/// </summary>
	internal class ErmSupportunitFactory : AbstractErmFactory
	{
		public ErmSupportunit GetSupportunit(int id)
		{
            ErmSupportunit x = new ErmSupportunit();
            // The inherited Get fills x in place for the given id.
            Get(id, x);
            return x;
		}

        /// <summary>
        /// Get Object List
        /// </summary>
        /// <param name="count">-1 = alle; 0 = max; >0 = Anzahl der Elemente</param>
        /// <param name="cnd">Conditional Filter (SQL where clause)</param>
        /// <returns></returns>
        public List<ErmSupportunit> GetSupportunitList(int count, AttrCndFilter cnd)
        {
            List<ErmSupportunit> l = new List<ErmSupportunit>();
            try
            {
                AttrGetFilter fil = new AttrGetFilter();
                fil.Top = count;
                // Same code as the array variant, so both list methods read the same records.
                fil.ObjectType = 9850;
                AttrVector v = m.get(fil, cnd);
                foreach (AttrObject o in v)
                {
                    ErmSupportunit x = new ErmSupportunit();
                    x.SetNMDBObject(o);
                    l.Add(x);
                }
            }
            catch (Exception e)
            {
                // Logged, then rethrown, so a failed query still reaches the caller.
                Log.Error("Exception", e);
                throw;
            }
            return l;
        }

        /// <summary>
        /// Get Object List
        /// </summary>
        /// <param name="count">-1 = alle; 0 = max; >0 = Anzahl der Elemente</param>
        /// <param name="cnd">Conditional Filter (SQL where clause)</param>
        /// <returns></returns>
        public ErmSupportunit[] GetSupportunitListAsArray(int count, AttrCndFilter cnd)
        {
            ErmSupportunit[] l = null;
            try
            {
                AttrGetFilter fil = new AttrGetFilter();
                fil.Top = count;
                fil.ObjectType = 9850;
                AttrVector v = m.get(fil, cnd);
                // Array length equals the result count, so the loop fills every slot exactly once.
                l = new ErmSupportunit[v.Count];
                int idx = 0;
                foreach (AttrObject o in v)
                {
                    ErmSupportunit x = new ErmSupportunit();
                    x.SetNMDBObject(o);
                    l[idx++] = x;
                }
            }
            catch (Exception e)
            {
                Log.Error("Exception", e);
                throw;
            }
            return l;
        }
	}
}
