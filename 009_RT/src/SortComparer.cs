using System;
using System.Collections;
using System.Reflection;

/// <summary>
/// Compares two list items by the value of one property (Comparer.Default on the values); desc reverses
/// the order.
/// </summary>
public class SortComparer : IComparer
{
    public PropertyInfo property;
    public bool desc;

    public int Compare(object x, object y)
    {
        int result = Comparer.Default.Compare(property.GetValue(x, null), property.GetValue(y, null));
        return desc ? -result : result;
    }
}
