// Stand-in for the DynamicComparer<T> of the maker's library Zalvarex.GeneralLedger.Win, which is not served:
// only what the configurators' MonitoringList classes call (a comparer built from "Property ASC|DESC").
using System;
using System.Collections.Generic;
using System.Reflection;

namespace Zalvarex.GeneralLedger.Win
{
    /// <summary>
    /// Compares two objects by a list of properties, e.g. "Name ASC, Value DESC".
    /// </summary>
    public class DynamicComparer<T> : IComparer<T>
    {
        private readonly List<PropertyInfo> _properties = new List<PropertyInfo>();
        private readonly List<bool> _descending = new List<bool>();

        public DynamicComparer(string orderBy)
        {
            foreach (string part in orderBy.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] words = part.Trim().Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                PropertyInfo property = typeof(T).GetProperty(words[0]);
                if (property == null)
                    throw new ArgumentException("No property " + words[0] + " in " + typeof(T).Name);
                _properties.Add(property);
                _descending.Add(words.Length > 1 && words[1].Equals("DESC", StringComparison.OrdinalIgnoreCase));
            }
        }

        public int Compare(T x, T y)
        {
            for (int i = 0; i < _properties.Count; i++)
            {
                int result = Comparer<object>.Default.Compare(_properties[i].GetValue(x, null), _properties[i].GetValue(y, null));
                if (result != 0)
                    return _descending[i] ? -result : result;
            }
            return 0;
        }
    }
}
