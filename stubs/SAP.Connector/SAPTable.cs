// Stand-in for the SAP .NET Connector (SAP.Connector): base classes of generated structures and tables.
using System;
using System.Collections;
using System.Reflection;

namespace SAP.Connector
{
    [Serializable]
    public abstract class SAPStructure
    {
    }

    [Serializable]
    public abstract class SAPTable : CollectionBase
    {
        public abstract Type GetElementType();

        public abstract object CreateNewRow();

        // Sorts the rows by the named property; direction "descending" reverses the order.
        public void SortBy(string propertyName, string direction)
        {
            PropertyInfo prop = GetElementType().GetProperty(propertyName);
            ArrayList rows = new ArrayList(InnerList);
            rows.Sort(new RowComparer(prop, String.Compare(direction, "descending", true) == 0));
            InnerList.Clear();
            InnerList.AddRange(rows);
        }

        private class RowComparer : IComparer
        {
            private PropertyInfo _prop;
            private bool _desc;

            public RowComparer(PropertyInfo prop, bool desc)
            {
                _prop = prop;
                _desc = desc;
            }

            public int Compare(object x, object y)
            {
                int r = Comparer.Default.Compare(_prop.GetValue(x, null), _prop.GetValue(y, null));
                return _desc ? -r : r;
            }
        }
    }
}
