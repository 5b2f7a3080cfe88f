/*
 * Reads history records of object type 9871 and wraps each AttrObject in a Mod_Cirelationtype.
 * Unlike the ERM factories, its list methods query through its own _srv, obtained from
 * Common.Connect() in the constructor, while the single-record GetMod_Cirelationtype goes through
 * the inherited Get.
 */
using System;
using System.Collections.Generic;
using NMDB;

namespace TELVAVEL.WMDL.History
{
    /// <summary>
    /// Description summary for Mod_CirelationtypeFactory.
    /// </summary>
    internal class Mod_CirelationtypeFactory : ERM.AbstractErmFactory
    {
        /// <summary>
        /// Server object used by both list methods; assigned once per factory instance.
        /// </summary>
        private NMDB.Server _srv;

        /// <summary>
        /// Constructor
        /// </summary>
        public Mod_CirelationtypeFactory()
        {
            // Every new factory instance calls Common.Connect() again.
            _srv = Common.Connect();
        }

        /// <summary>
        /// Get Object
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public Mod_Cirelationtype GetMod_Cirelationtype(int id)
        {
            Mod_Cirelationtype x = new Mod_Cirelationtype();
            // Goes through the inherited Get rather than _srv.
            Get(id, x);
            return x;
        }

        /// <summary>
        /// Get Object List
        /// </summary>
        /// <param name="count">-1 = alle; 0 = max; >0 = Anzahl der Elemente</param>
        /// <param name="cnd">Conditional Filter (SQL where clause)</param>
        /// <returns></returns>
        public List<Mod_Cirelationtype> GetMod_CirelationtypeList(int count, AttrCndFilter cnd)
        {
            List<Mod_Cirelationtype> l = new List<Mod_Cirelationtype>();
            try
            {
                AttrGetFilter fil = new AttrGetFilter();
                fil.Top = count;
                fil.ObjectType = 9871;
                // The query runs on _srv, not on the inherited m.
                AttrVector v = _srv.get(fil, cnd);
                foreach (AttrObject o in v)
                {
                    Mod_Cirelationtype x = new Mod_Cirelationtype();
                    x.SetNMDBObject(o);
                    l.Add(x);
                }
            }
            catch (Exception e)
            {
                // Logged through the static Log of ERM.AbstractErmFactory, then rethrown
                // unchanged.
                ERM.AbstractErmFactory.Log.Error("Exception", e);
                throw;
            }
            return l;
        }

        /// <summary>
        /// Get Object List
        /// </summary>
        /// <param name="count">-1 = all; 0 = max; >0 = number of elements</param>
        /// <param name="cnd">Conditional Filter (SQL where clause)</param>
        /// <returns></returns>
        public Mod_Cirelationtype[] GetMod_CirelationtypeListAsArray(int count, AttrCndFilter cnd)
        {
            Mod_Cirelationtype[] l = null;
            try
            {
                AttrGetFilter fil = new AttrGetFilter();
                fil.Top = count;
                fil.ObjectType = 9871;
                AttrVector v = _srv.get(fil, cnd);
                // One slot per returned object; an empty result gives a zero-length array.
                l = new Mod_Cirelationtype[v.Count];
                int idx = 0;
                foreach (AttrObject o in v)
                {
                    Mod_Cirelationtype x = new Mod_Cirelationtype();
                    x.SetNMDBObject(o);
                    l[idx++] = x;
                }
            }
            catch (Exception e)
            {
                ERM.AbstractErmFactory.Log.Error("Exception", e);
                throw;
            }
            return l;
        }

    }
}
