/*
 * Offers static lookups for property units and raw values, returning units as IdNameItem pairs.
 * The instance overrides of the base factory are empty or return null.
 */
using System;
using System.Collections.Generic;
using TELVAVEL.WMDL.ERM;

namespace TELVAVEL.WMDL
{
    /// <summary>
    /// ToString returns only the name, so wherever an item is turned into text its id is left out.
    /// </summary>
    [Serializable]
    public struct IdNameItem
    {
        public int id;
        public String name;

        public override string ToString()
        {
            return name;
        }
    }  
    
    
    public class PropertyFactory : AbstractDataObjectFactory
    {
        public override AbstractDataObject Get(int id)
        {
            return null;
        }

        public override void Insert(AbstractDataObject data)
        {
        }

        public override void Update(AbstractDataObject data)
        {
        }

        public override void Delete(AbstractDataObject data)
        {
        }
        public static List<IdNameItem> GetPropertyUnits(int pid, int moclass)
        {
            CLProperty clProp = new CLPropertyFactory().GetCLProperty(pid);
            // The management type is assigned to the loaded property first, so the
            // GetPropertyUnits call that follows runs with it set.
            clProp.Clmanagementtyperef = moclass;
            return clProp.GetPropertyUnits();
        }

        /// <summary>
        /// The units of a unit group, the unit 'first' in front.
        /// </summary>
        public static IdNameItem[] GetPropertyUnits(UnitCategory category, int first)
        {
            // Units are filtered by the category's group number and sorted by factor, and the unit
            // whose id equals first is moved to the front. For example, ids 5, 7, 9 in factor
            // order with first 7 give 7, 5, 9. A first that matches no unit leaves the sorted
            // order unchanged.
            NMDB.AttrCndFilter cnd = new NMDB.AttrCndFilter();
            cnd[CLProperty.A_UNIT_GROUP].eq((int)category);
            NMDB.AttrVector av = Common.Connect().get(new NMDB.AttrGetFilter(CLProperty.UNIT_OBJECTTYPE), cnd);
            av.sort(new NMDB.ObjectPred(CLProperty.A_UNIT_FACTOR));
            List<IdNameItem> units = new List<IdNameItem>();
            foreach (NMDB.AttrObject u in av)
            {
                IdNameItem item = new IdNameItem();
                item.id = (int)u[1];
                item.name = (string)u[16];
                if (item.id == first) units.Insert(0, item); else units.Add(item);
            }
            return units.ToArray();
        }

        public static double GetRawValue(double pvalue, int pid)
        {
            CLProperty clProp = new CLPropertyFactory().GetCLProperty(pid);
            // The property is loaded by pid, and the same pid is then passed again along with the
            // value.
            return clProp.GetRawValue(pvalue, pid);
        }

    }  
    
}
