// Stand-in for the NMDB object-server client API: AttrObject, AttrVector, AttrBin, AttrMap (written from the callers).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.CompilerServices;

namespace NMDB
{
    /// <summary>One object of the store: an object type plus an int-keyed attribute bag (DBNull.Value = no value).</summary>
    [Serializable]
    public class AttrObject : IEnumerable
    {
        internal readonly SortedDictionary<int, object> attrs = new SortedDictionary<int, object>();
        private int _type;

        public AttrObject() { }
        public AttrObject(int objectType) { _type = objectType; }
        public AttrObject(ValueType objectType) { _type = Conv.Id(objectType); }

        public int ObjectType { get { return _type; } set { _type = value; } }

        /// <summary>Attribute 1 is the object id (boxed int; 0 when the object has none).</summary>
        public object Id
        {
            get { return IdInt; }
            set { attrs[1] = Conv.IsNull(value) ? (object)DBNull.Value : Convert.ToInt32(value); }
        }

        internal int IdInt
        {
            get { object o = get(1); return o is DBNull ? 0 : Convert.ToInt32(o); }
            set { attrs[1] = value; }
        }

        [IndexerName("Attr")]
        public object this[int attr]
        {
            get { return get(attr); }
            set { set(attr, value); }
        }

        [IndexerName("Attr")]
        public object this[ValueType attr]
        {
            get { return get(Conv.Id(attr)); }
            set { set(Conv.Id(attr), value); }
        }

        public object get(int attr)
        {
            object o;
            return attrs.TryGetValue(attr, out o) ? o : DBNull.Value;
        }
        public object get(ValueType attr) { return get(Conv.Id(attr)); }

        public void set(int attr, object value) { attrs[attr] = Conv.Norm(value); }
        public void set(ValueType attr, object value) { set(Conv.Id(attr), value); }

        public bool contains(int attr) { return attrs.ContainsKey(attr); }
        public void erase(int attr) { attrs.Remove(attr); }
        public void erase(ValueType attr) { attrs.Remove(Conv.Id(attr)); }
        public void clear() { attrs.Clear(); }
        public int size() { return attrs.Count; }
        public int Count { get { return attrs.Count; } }
        public ICollection<int> Keys { get { return attrs.Keys; } }

        public IEnumerator GetEnumerator() { return attrs.GetEnumerator(); }

        public AttrObject Clone()
        {
            AttrObject o = new AttrObject(_type);
            foreach (KeyValuePair<int, object> kv in attrs)
                o.attrs[kv.Key] = kv.Value is AttrVector ? ((AttrVector)kv.Value).Clone() : kv.Value;
            return o;
        }

        /// <summary>Copy for a reader: every attribute is handed out (more than a get filter names does no harm);
        /// nested object vectors are read through the filter's sub filters.</summary>
        internal AttrObject Project(AttrGetFilter gf)
        {
            AttrObject o = Clone();
            if (gf == null) return o;
            foreach (KeyValuePair<int, AttrGetFilter> sub in gf.subfilters)
            {
                AttrVector v = o.get(sub.Key) as AttrVector;
                if (v == null) continue;
                AttrVector nv = new AttrVector();
                foreach (object e in v) nv.Add(e is AttrObject ? ((AttrObject)e).Project(sub.Value) : e);
                o.attrs[sub.Key] = nv;
            }
            return o;
        }

        public override string ToString()
        {
            return "AttrObject(" + _type + ", id " + IdInt + ")";
        }
    }

    /// <summary>Binary attribute value.</summary>
    [Serializable]
    public class AttrBin
    {
        private byte[] _data;
        public AttrBin() { _data = new byte[0]; }
        public AttrBin(byte[] data) { _data = data ?? new byte[0]; }
        public AttrBin(string text) { _data = System.Text.Encoding.UTF8.GetBytes(text ?? ""); }
        /// <summary>Text of the value; the stand-in store keeps secret values as given, so decrypt leaves them as they are.</summary>
        public string Str { get { return ToString(); } set { _data = System.Text.Encoding.UTF8.GetBytes(value ?? ""); } }
        public void decrypt() { }
        public void encrypt() { }
        public byte[] Data { get { return _data; } set { _data = value ?? new byte[0]; } }
        public byte[] get() { return _data; }
        public int size() { return _data.Length; }
        public int Length { get { return _data.Length; } }
        public override string ToString() { return System.Text.Encoding.UTF8.GetString(_data); }
        public static implicit operator byte[](AttrBin b) { return b == null ? null : b._data; }
    }

    /// <summary>Map of attribute id to value, as the server hands it for keyed lookups.</summary>
    [Serializable]
    public class AttrMap : IEnumerable
    {
        private readonly Dictionary<object, object> _map = new Dictionary<object, object>();
        public object this[object key]
        {
            get { object o; return _map.TryGetValue(Conv.Key(key), out o) ? o : DBNull.Value; }
            set { _map[Conv.Key(key)] = value; }
        }
        public bool Contains(object key) { return _map.ContainsKey(Conv.Key(key)); }
        public bool ContainsKey(object key) { return Contains(key); }
        public void Add(object key, object value) { _map[Conv.Key(key)] = value; }
        public void Remove(object key) { _map.Remove(Conv.Key(key)); }
        public int Count { get { return _map.Count; } }
        public int size() { return _map.Count; }
        public bool empty() { return _map.Count == 0; }
        public ICollection Keys { get { return _map.Keys; } }
        public ICollection Values { get { return _map.Values; } }
        public IEnumerator GetEnumerator() { return _map.GetEnumerator(); }
    }

    /// <summary>Time stamp attribute value.</summary>
    [Serializable]
    public class AttrTimeStamp
    {
        private DateTime _t;
        public AttrTimeStamp() { _t = DateTime.Now; }
        public AttrTimeStamp(DateTime t) { _t = t; }
        public DateTime DateTime { get { return _t; } }
        public DateTime get() { return _t; }
        public override string ToString() { return _t.ToString(CultureInfo.CurrentCulture); }
        public static implicit operator DateTime(AttrTimeStamp t) { return t._t; }
    }

    /// <summary>Value helpers shared by the store, filters and predicates.</summary>
    internal static class Conv
    {
        public static int Id(object attr)
        {
            if (attr == null) return 0;
            if (attr is int) return (int)attr;
            return Convert.ToInt32(attr, CultureInfo.InvariantCulture);
        }

        public static object Key(object key)
        {
            if (key is Enum) return Convert.ToInt32(key);
            return key;
        }

        /// <summary>Values are kept as the server keeps them: enums as int, null as DBNull.</summary>
        public static object Norm(object v)
        {
            if (v == null) return DBNull.Value;
            if (v is Enum) return Convert.ToInt32(v);
            if (v is short || v is byte || v is sbyte || v is ushort) return Convert.ToInt32(v);
            if (v is float || v is decimal) return Convert.ToDouble(v);
            if (v is AttrTimeStamp) return ((AttrTimeStamp)v).DateTime;
            if (v is int[])
            {
                AttrVector av = new AttrVector();
                foreach (int i in (int[])v) av.Add(i);
                return av;
            }
            return v;
        }

        public static bool IsNull(object v)
        {
            return v == null || v is DBNull;
        }

        public static bool IsNumber(object v)
        {
            return v is int || v is long || v is double || v is short || v is byte || v is float || v is decimal || v is bool || v is uint || v is ulong;
        }

        /// <summary>Compares two attribute values (numbers numerically, dates by time, text ordinal or without case).</summary>
        public static int Compare(object a, object b, bool noCase)
        {
            bool na = IsNull(a), nb = IsNull(b);
            if (na || nb) return na == nb ? 0 : (na ? -1 : 1);
            if (a is AttrObject && b is AttrObject) return ((AttrObject)a).IdInt.CompareTo(((AttrObject)b).IdInt);
            if (a is AttrObject) a = ((AttrObject)a).IdInt;
            if (b is AttrObject) b = ((AttrObject)b).IdInt;
            if (a is Enum) a = Convert.ToInt32(a);
            if (b is Enum) b = Convert.ToInt32(b);
            if (IsNumber(a) && IsNumber(b)) return Convert.ToDouble(a).CompareTo(Convert.ToDouble(b));
            if (a is DateTime && b is DateTime) return ((DateTime)a).CompareTo((DateTime)b);
            if (IsNumber(a) && b is string)
            {
                double d;
                if (double.TryParse((string)b, NumberStyles.Any, CultureInfo.InvariantCulture, out d)) return Convert.ToDouble(a).CompareTo(d);
            }
            if (IsNumber(b) && a is string)
            {
                double d;
                if (double.TryParse((string)a, NumberStyles.Any, CultureInfo.InvariantCulture, out d)) return d.CompareTo(Convert.ToDouble(b));
            }
            if (a is DateTime && b is string)
            {
                DateTime d;
                if (DateTime.TryParse((string)b, CultureInfo.InvariantCulture, DateTimeStyles.None, out d)) return ((DateTime)a).CompareTo(d);
            }
            string sa = Text(a), sb = Text(b);
            return noCase ? string.Compare(sa, sb, StringComparison.OrdinalIgnoreCase) : string.CompareOrdinal(sa, sb);
        }

        public static string Text(object v)
        {
            if (IsNull(v)) return "";
            if (v is DateTime) return ((DateTime)v).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            if (v is double) return ((double)v).ToString(CultureInfo.InvariantCulture);
            return v.ToString();
        }
    }
}
