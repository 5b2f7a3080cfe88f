using System;
using System.Collections.Generic;
using TELVAVEL.WMDL.ERM;

namespace TELVAVEL.WMDL
{
    /// <summary>
    /// Serializable so lists of it can cross serialization boundaries; ToString returns the name
    /// for display lists.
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
        /// <summary>
        /// Overrides the management type on the loaded property before asking for units, so units
        /// depend on moclass.
        /// </summary>
        public static List<IdNameItem> GetPropertyUnits(int pid, int moclass)
        {
            CLProperty clProp = new CLPropertyFactory().GetCLProperty(pid);
            clProp.Clmanagementtyperef = moclass;
            return clProp.GetPropertyUnits();
        }

        /// <summary>
        /// Loads the property on every call; nothing is cached.
        /// </summary>
        public static double GetRawValue(double pvalue, int pid)
        {
            CLProperty clProp = new CLPropertyFactory().GetCLProperty(pid);
            return clProp.GetRawValue(pvalue, pid);
        }

    }  
    
}
