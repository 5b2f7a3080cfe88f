/*
 * Loads form records of object type 9486 through the server object m from AbstractErmFactory,
 * wrapping each raw AttrObject in an ErmForm via SetNMDBObject. Forms are fetched by id, by a
 * filter with a row limit, or by name; the name path first resolves an id with GetFormId and then
 * loads it the same way as the id path.
 */
using System;
using System.Collections.Generic;
using NMDB;

namespace TELVAVEL.WMDL.ERM
{
    /// <summary>
    /// Summary description for ErmFormFactory.
    /// </summary>
    internal class ErmFormFactory : AbstractErmFactory
    {
        public ErmForm GetForm(int id)
        {
            ErmForm x = new ErmForm();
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
        public List<ErmForm> GetFormList(int count, AttrCndFilter cnd)
        {
            List<ErmForm> l = new List<ErmForm>();
            try
            {
                AttrGetFilter fil = new AttrGetFilter();
                fil.Top = count;
                fil.ObjectType = 9486;
                AttrVector v = m.get(fil, cnd);
                foreach (AttrObject o in v)
                {
                    ErmForm x = new ErmForm();
                    x.SetNMDBObject(o);
                    l.Add(x);
                }
            }
            catch (Exception e)
            {
                Log.Error("Exception", e);
                // throw; rethrows the original exception with its stack intact, so logging is the
                // only effect of the catch.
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
        public ErmForm[] GetFormListAsArray(int count, AttrCndFilter cnd)
        {
            ErmForm[] l = null;
            try
            {
                AttrGetFilter fil = new AttrGetFilter();
                fil.Top = count;
                fil.ObjectType = 9486;
                AttrVector v = m.get(fil, cnd);
                // Sized from v.Count so idx ends exactly at the array length; if get throws, the
                // exception propagates, so null is never returned.
                l = new ErmForm[v.Count];
                int idx = 0;
                foreach (AttrObject o in v)
                {
                    ErmForm x = new ErmForm();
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


        public Int32 GetFormId(string name)
        {
            // The default sys_mandant parameter of the Helpdesk module supplies the prefix
            // substituted for sys_ below.
            string mandant = ParameterFactory.GetDefaultParameter(Module.Modules.Helpdesk, "sys_mandant");
            string searchName = name.ToLower();
            // Replace swaps every occurrence of sys_, not just a leading one; e.g. name SYS_Ticket
            // with mandant abc becomes sys_ticket and then abc_ticket.
            searchName = searchName.Replace("sys_", mandant + "_");
            AttrGetFilter fil = new AttrGetFilter();
            fil.ObjectType = 9486;
            AttrCndFilter cnd = new AttrCndFilter();
            cnd[(int)Form.Attributes.NAME].eq(searchName);
            AttrVector v = m.get(fil, cnd);
            // Exactly one match is required; zero or several matches both fall through to the
            // retry.
            if (v.Count == 1)
            {
                return (Int32)((NMDB.AttrObject)v[0]).get((int)NameSpace.Attributes.ID);
            }
            else
            {
                // Second attempt uses the plain lower-cased name, e.g. sys_ticket, and throws if
                // that also fails to give a single match.
                searchName = name.ToLower();
                cnd = new AttrCndFilter();
                cnd[(int)Form.Attributes.NAME].eq(searchName);
                v = m.get(fil, cnd);
                if (v.Count == 1)
                {
                    return (Int32)((NMDB.AttrObject)v[0]).get((int)NameSpace.Attributes.ID);
                }
                else
                {
                    Log.Error("Form not found: " + name);
                    throw new Exception("Form not found: " + name);
                }
            }
        }

        public ErmForm GetForm(string name)
        {
            // An unresolvable name throws from GetFormId before any load happens.
            int id = GetFormId(name);
            ErmForm x = new ErmForm();
            Get(id, x);
            return x;
        }

    }
}
