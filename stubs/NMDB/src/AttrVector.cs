// Stand-in for the NMDB object-server client API: AttrVector, the ordered result/value list (written from the callers).
using System;
using System.Collections;
using System.Collections.Generic;

namespace NMDB
{
    /// <summary>Ordered list of AttrObjects or plain values (ids, strings) as the server returns them.</summary>
    [Serializable]
    public class AttrVector : IEnumerable
    {
        private List<object> _items = new List<object>();
        private Func<List<object>> _source;

        /// <summary>The elements; a vector made by a buffer's 'objects' is read on first use.</summary>
        internal List<object> items
        {
            get
            {
                if (_source != null) { Func<List<object>> f = _source; _source = null; _items = f(); }
                return _items;
            }
            set { _source = null; _items = value; }
        }

        internal static AttrVector Lazy(Func<List<object>> source)
        {
            AttrVector v = new AttrVector();
            v._source = source;
            return v;
        }

        public AttrVector() { }
        public AttrVector(IEnumerable values) { if (values != null) foreach (object o in values) items.Add(Conv.Norm(o)); }

        /// <summary>The element (an AttrObject or a plain value), typed dynamic as callers index it further or cast it.</summary>
        public dynamic this[int index]
        {
            get { return items[index]; }
            set { items[index] = Conv.Norm(value); }
        }

        public int Count { get { return items.Count; } }
        public int size() { return items.Count; }
        public bool empty() { return items.Count == 0; }
        public void clear() { items.Clear(); }
        public void Clear() { items.Clear(); }

        public int Add(object o) { items.Add(Conv.Norm(o)); return items.Count - 1; }
        public void push_back(object o) { items.Add(Conv.Norm(o)); }
        /// <summary>Appends each value (an empty array adds nothing).</summary>
        public void push_back(object o, object more, params object[] rest)
        {
            items.Add(Conv.Norm(o));
            if (!(more is object[] && ((object[])more).Length == 0)) items.Add(Conv.Norm(more));
            foreach (object r in rest) items.Add(Conv.Norm(r));
        }
        public void Insert(int index, object o) { items.Insert(index, Conv.Norm(o)); }
        public void Remove(object o) { int i = IndexOf(o); if (i >= 0) items.RemoveAt(i); }
        public void RemoveAt(int index) { items.RemoveAt(index); }
        public void erase(int index) { items.RemoveAt(index); }
        public bool Contains(object o) { return IndexOf(o) >= 0; }

        public int IndexOf(object o)
        {
            for (int i = 0; i < items.Count; i++)
                if (Same(items[i], o, null)) return i;
            return -1;
        }

        public IEnumerator GetEnumerator() { return items.GetEnumerator(); }

        public AttrVector Clone()
        {
            AttrVector v = new AttrVector();
            foreach (object o in items) v.items.Add(o is AttrObject ? ((AttrObject)o).Clone() : o);
            return v;
        }

        public object[] ToArray() { return items.ToArray(); }

        /// <summary>Index of the first element equal to obj (by the predicate's attribute, else by id/value); -1 if none.</summary>
        public int find(object obj) { return find(obj, null); }
        public int find(object obj, ObjectPred pred)
        {
            for (int i = 0; i < items.Count; i++)
                if (Same(items[i], obj, pred)) return i;
            return -1;
        }

        /// <summary>Sorts by the predicate (ids / plain values without one).</summary>
        public void sort() { sort(null); }
        public void sort(ObjectPred pred)
        {
            List<object> l = new List<object>(items);
            // stable sort
            List<KeyValuePair<int, object>> k = new List<KeyValuePair<int, object>>();
            for (int i = 0; i < l.Count; i++) k.Add(new KeyValuePair<int, object>(i, l[i]));
            k.Sort(delegate(KeyValuePair<int, object> a, KeyValuePair<int, object> b)
            {
                int c = ObjectPred.CompareItems(a.Value, b.Value, pred);
                return c != 0 ? c : a.Key.CompareTo(b.Key);
            });
            items.Clear();
            foreach (KeyValuePair<int, object> kv in k) items.Add(kv.Value);
        }

        /// <summary>Drops repeated elements (equal by the predicate's attribute, else id/value), keeping the first.</summary>
        public void unique() { unique(null); }
        public void unique(ObjectPred pred)
        {
            List<object> r = new List<object>();
            foreach (object o in items)
            {
                bool dup = false;
                foreach (object p in r) if (Same(p, o, pred)) { dup = true; break; }
                if (!dup) r.Add(o);
            }
            items = r;
        }

        /// <summary>Appends the other vector.</summary>
        public void merge(AttrVector other)
        {
            if (other == null) return;
            foreach (object o in other.items) items.Add(o);
        }

        /// <summary>Union of two sorted vectors, kept sorted and without repeats.</summary>
        public void merge_sorted(AttrVector other)
        {
            merge(other);
            sort();
            unique();
        }

        /// <summary>Keeps only the elements also found in the other vector (intersection).</summary>
        public void aggregate_equal(AttrVector other)
        {
            List<object> r = new List<object>();
            foreach (object o in items)
                if (other != null && other.find(o) >= 0) r.Add(o);
            items = r;
        }

        /// <summary>True when the two vectors have an element in common.</summary>
        public bool exists_equal(AttrVector other)
        {
            if (other == null) return false;
            foreach (object o in items)
                if (other.find(o) >= 0) return true;
            return false;
        }

        /// <summary>Vector of the ids of the objects (plain values are kept).</summary>
        public AttrVector create_id_vector()
        {
            AttrVector v = new AttrVector();
            foreach (object o in items) v.items.Add(o is AttrObject ? (object)((AttrObject)o).IdInt : o);
            return v;
        }

        /// <summary>Vector of one attribute's values; vector-valued attributes are flattened; missing values are left out.</summary>
        public AttrVector create_prop_vector(int attr)
        {
            AttrVector v = new AttrVector();
            foreach (object o in items)
            {
                AttrObject ao = o as AttrObject;
                if (ao == null) continue;
                object val = ao.get(attr);
                if (Conv.IsNull(val)) continue;
                if (val is AttrVector) v.merge((AttrVector)val);
                else v.items.Add(val);
            }
            return v;
        }
        public AttrVector create_prop_vector(ValueType attr) { return create_prop_vector(Conv.Id(attr)); }

        internal static bool Same(object a, object b, ObjectPred pred)
        {
            if (pred != null) return ObjectPred.CompareItems(a, b, pred) == 0;
            if (a is AttrObject && b is AttrObject) return ((AttrObject)a).IdInt == ((AttrObject)b).IdInt && ((AttrObject)a).IdInt != 0 || ReferenceEquals(a, b);
            return Conv.Compare(a, b, false) == 0;
        }

        public override string ToString()
        {
            List<string> s = new List<string>();
            foreach (object o in items) s.Add(o is AttrObject ? ((AttrObject)o).IdInt.ToString() : Conv.Text(o));
            return string.Join(",", s.ToArray());
        }
    }
}
