/*
 * Loads property search filter node records of object type 9861 through the inherited server m,
 * wrapping each AttrObject in an ErmPropertySearchFilterNode via SetNMDBObject. A single record is
 * loaded by id; the two list methods run the same filtered query and differ only in returning a
 * List or an array.
 */
using System;
using System.Collections.Generic;
using NMDB;

namespace TELVAVEL.WMDL.ERM
{
    /// <summary>
    /// Summary description for ErmPropertySearchFilterNodeFactory.
    /// </summary>
    internal class ErmPropertySearchFilterNodeFactory : AbstractErmFactory
    {
        public ErmPropertySearchFilterNode GetPropertySearchFilterNode(int id)
        {
            ErmPropertySearchFilterNode x = new ErmPropertySearchFilterNode();
            // The inherited Get fills the new node in place for this id.
            Get(id, x);
            return x;
        }

        /// <summary>
        /// Get Object List
        /// </summary>
        /// <param name="count">-1 = alle; 0 = max; >0 = Anzahl der Elemente</param>
        /// <param name="cnd">Conditional Filter (SQL where clause)</param>
        /// <returns></returns>
        public List<ErmPropertySearchFilterNode> GetPropertySearchFilterNodeList(int count, AttrCndFilter cnd)
        {
            List<ErmPropertySearchFilterNode> l = new List<ErmPropertySearchFilterNode>();
            try
            {
                AttrGetFilter fil = new AttrGetFilter();
                fil.Top = count;
                // Same code as the array variant below, so both list methods read the same
                // records.
                fil.ObjectType = 9861;
                AttrVector v = m.get(fil, cnd);
                // An empty result leaves the list empty rather than null.
                foreach (AttrObject o in v)
                {
                    ErmPropertySearchFilterNode x = new ErmPropertySearchFilterNode();
                    x.SetNMDBObject(o);
                    l.Add(x);
                }
            }
            catch (Exception e)
            {
                // Logged, then rethrown unchanged, so the caller still sees the failure.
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
        public ErmPropertySearchFilterNode[] GetPropertySearchFilterNodeListAsArray(int count, AttrCndFilter cnd)
        {
            ErmPropertySearchFilterNode[] l = null;
            try
            {
                AttrGetFilter fil = new AttrGetFilter();
                fil.Top = count;
                fil.ObjectType = 9861;
                AttrVector v = m.get(fil, cnd);
                // An empty query gives a zero-length array; otherwise each object lands at the
                // next idx.
                l = new ErmPropertySearchFilterNode[v.Count];
                int idx = 0;
                foreach (AttrObject o in v)
                {
                    ErmPropertySearchFilterNode x = new ErmPropertySearchFilterNode();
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
