using System;
using System.Collections.Generic;
using NMDB;

namespace TELVAVEL.WMDL.ERM
{
	/// <summary>
	/// Summary description for NMNameFactory.
	/// </summary>
	internal class NMNameFactory : AbstractErmFactory
	{
		/// <summary>
		/// Loads by id through the base Get; the object is returned even if Get fills nothing.
		/// </summary>
		public NMName GetNMName(int id)
		{
            NMName x = new NMName();
            Get(id, x);
            return x;
		}

		/// <summary>
        /// Get Object List
        /// </summary>
        /// <param name="count">-1 = alle; 0 = max; >0 = Anzahl der Elemente</param>
        /// <param name="cnd">Conditional Filter (SQL where clause)</param>
        /// <returns></returns>
        public List<NMName> GetNMNameList(int count, AttrCndFilter cnd)
        {
            List<NMName> l = new List<NMName>();
            try
            {
                AttrGetFilter fil = new AttrGetFilter();
                fil.Top = count;
                fil.ObjectType = 8192;
                AttrVector v = m.get(fil, cnd);
                foreach (AttrObject o in v)
                {
                    NMName x = new NMName();
                    x.SetNMDBObject(o);
                    l.Add(x);
                }
            }
            catch (Exception e)
            {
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
        public NMName[] GetNMNameListAsArray(int count, AttrCndFilter cnd)
        {
            NMName[] l = null;
            try
            {
                AttrGetFilter fil = new AttrGetFilter();
                fil.Top = count;
                fil.ObjectType = 8192;
                AttrVector v = m.get(fil, cnd);
                // The array length follows v.Count, so an empty result gives an empty array, not
                // null.
                l = new NMName[v.Count];
                int idx = 0;
                foreach (AttrObject o in v)
                {
                    NMName x = new NMName();
                    x.SetNMDBObject(o);
                    l[idx++] = x;
                }
            }
            catch (Exception e)
            {
                // Logs and rethrows; no partial result is returned.
                Log.Error("Exception", e);
                throw;
            }
            return l;
        }
	}
}
