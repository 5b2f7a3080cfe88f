/*
 * Loads workflow image records of object type 9806 through the inherited server m and wraps each
 * AttrObject in an ErmWorkflowImage via SetNMDBObject. One method fetches a single record by id;
 * the two list methods run the same filtered query and differ only in returning a List or an
 * array.
 */
using System;
using System.Collections.Generic;
using NMDB;

namespace TELVAVEL.WMDL.ERM
{
    /// <summary>
    /// Summary description for ErmWorkflowImageFactory.
    /// </summary>
    internal class ErmWorkflowImageFactory : AbstractErmFactory
    {
        public ErmWorkflowImage GetWorkflowImage(int id)
        {
            ErmWorkflowImage x = new ErmWorkflowImage();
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
        public List<ErmWorkflowImage> GetWorkflowImageList(int count, AttrCndFilter cnd)
        {
            List<ErmWorkflowImage> l = new List<ErmWorkflowImage>();
            try
            {
                AttrGetFilter fil = new AttrGetFilter();
                fil.Top = count;
                // Must agree with the code in the array variant so both return the same records.
                fil.ObjectType = 9806;
                AttrVector v = m.get(fil, cnd);
                // Empty results give an empty list, never null.
                foreach (AttrObject o in v)
                {
                    ErmWorkflowImage x = new ErmWorkflowImage();
                    x.SetNMDBObject(o);
                    l.Add(x);
                }
            }
            catch (Exception e)
            {
                // Logging does not swallow the error; throw; passes it on unchanged.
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
        public ErmWorkflowImage[] GetWorkflowImageListAsArray(int count, AttrCndFilter cnd)
        {
            ErmWorkflowImage[] l = null;
            try
            {
                AttrGetFilter fil = new AttrGetFilter();
                fil.Top = count;
                fil.ObjectType = 9806;
                AttrVector v = m.get(fil, cnd);
                // Sized from v.Count; idx walks the slots in enumeration order.
                l = new ErmWorkflowImage[v.Count];
                int idx = 0;
                foreach (AttrObject o in v)
                {
                    ErmWorkflowImage x = new ErmWorkflowImage();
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
