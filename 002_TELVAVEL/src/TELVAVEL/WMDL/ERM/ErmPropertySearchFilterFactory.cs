/*
 * Loads property search filter records of object type 9847 through the inherited server m and
 * wraps each AttrObject in an ErmPropertySearchFilter. One method loads a single record by id; the
 * other two run the same filtered query and differ only in returning a List or an array.
 */
using System;
using System.Collections.Generic;
using NMDB;

namespace TELVAVEL.WMDL.ERM
{
	/// <summary>
	/// Summary description for ErmPropertySearchFilterFactory.
	/// </summary>
	internal class ErmPropertySearchFilterFactory : AbstractErmFactory
	{
        public ErmPropertySearchFilter GetPropertySearchFilter(int id)
        {
            ErmPropertySearchFilter x = new ErmPropertySearchFilter();
            // The inherited Get fills the new object in place for this id.
            Get(id, x);
            return x;
        }

        /// <summary>
        /// Get Object List
        /// </summary>
        /// <param name="count">-1 = alle; 0 = max; >0 = Anzahl der Elemente</param>
        /// <param name="cnd">Conditional Filter (SQL where clause)</param>
        /// <returns></returns>
        public List<ErmPropertySearchFilter> GetPropertySearchFilterList(int count, AttrCndFilter cnd)
        {
            List<ErmPropertySearchFilter> l = new List<ErmPropertySearchFilter>();
            try
            {
                AttrGetFilter fil = new AttrGetFilter();
                fil.Top = count;
                // Must match the code in the array variant below, or the two methods would read
                // different records.
                fil.ObjectType = 9847;
                AttrVector v = m.get(fil, cnd);
                // Each AttrObject gets its own wrapper; an empty result gives an empty list, not
                // null.
                foreach (AttrObject o in v)
                {
                    ErmPropertySearchFilter x = new ErmPropertySearchFilter();
                    x.SetNMDBObject(o);
                    l.Add(x);
                }
            }
            catch (Exception e)
            {
                // Logs and rethrows, so callers still receive the original exception.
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
        public ErmPropertySearchFilter[] GetPropertySearchFilterListAsArray(int count, AttrCndFilter cnd)
        {
            ErmPropertySearchFilter[] l = null;
            try
            {
                AttrGetFilter fil = new AttrGetFilter();
                fil.Top = count;
                fil.ObjectType = 9847;
                AttrVector v = m.get(fil, cnd);
                // One slot per returned object; idx fills them in enumeration order.
                l = new ErmPropertySearchFilter[v.Count];
                int idx = 0;
                foreach (AttrObject o in v)
                {
                    ErmPropertySearchFilter x = new ErmPropertySearchFilter();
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
