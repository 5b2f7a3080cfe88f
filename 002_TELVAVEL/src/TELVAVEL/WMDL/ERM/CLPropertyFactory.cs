/*
 * Loads CLProperty objects through the inherited Manager, either a single one by id via the
 * inherited Get, or up to count records of object type 24832 that match a condition filter,
 * returned as a List or as an array. Each record returned by Manager.get becomes a fresh
 * CLProperty through SetNMDBObject. Exceptions from the query or the conversion are logged and
 * rethrown.
 */
using System;
using System.Collections.Generic;

namespace TELVAVEL.WMDL.ERM
{
	public class CLPropertyFactory : AbstractErmFactory
	{
    /// <summary>
    /// Hands a new CLProperty to the inherited Get and returns that same instance with whatever Get
    /// put into it.
    /// </summary>
    public CLProperty GetCLProperty(int id)
    {
      CLProperty tmpCLProperty = new CLProperty();
      Get(id, tmpCLProperty);
      return tmpCLProperty;
    }

    public List<CLProperty> GetCLPropertyList(int count, NMDB.AttrCndFilter cnd)
    {
      List<CLProperty> list = new List<CLProperty>();

      try
      {
        NMDB.AttrGetFilter getFilter = new NMDB.AttrGetFilter();
        getFilter.Top = count;
        // Both list methods query this type and pass count as Top.
        getFilter.ObjectType = 24832;

        NMDB.AttrVector attrVector = this.Manager.get(getFilter, cnd);
        foreach (NMDB.AttrObject aObject in attrVector)
        {
          CLProperty tmpCLProperty = new CLProperty();
          tmpCLProperty.SetNMDBObject(aObject);
          list.Add(tmpCLProperty);
        }
      }
      catch (Exception e)
      {
        Log.Error("Exception", e);
        // The bare throw rethrows the original exception with its stack trace after logging, so
        // the caller gets the exception instead of a partial list.
        throw;
      }

      return list;
    }

    public CLProperty[] GetCLPropertyListAsArray(int count, NMDB.AttrCndFilter cnd)
    {
      CLProperty[] list = null;

      try
      {
        NMDB.AttrGetFilter getFilter = new NMDB.AttrGetFilter();
        getFilter.Top = count;
        getFilter.ObjectType = 24832;

        NMDB.AttrVector attrVector = this.Manager.get(getFilter, cnd);
        // The array is sized from attrVector.Count before the loop, and i places each record in
        // the next slot; for example, three records fill slots 0, 1 and 2.
        list = new CLProperty[attrVector.Count];
        int i=0;
        foreach (NMDB.AttrObject aObject in attrVector)
        {
          CLProperty tmpCLProperty = new CLProperty();
          tmpCLProperty.SetNMDBObject(aObject);
          list[i++] = tmpCLProperty;
        }
      }
      catch (Exception e)
      {
        Log.Error("Exception", e);
        throw;
      }

      return list;
    }
	}
}
