// Stand-in for the NM object server's query engine: condition, join, sort, aggregation, row limit, projection.
using System;
using System.Collections.Generic;

namespace NMDB
{
    internal static class Query
    {
        public static AttrVector Run(List<AttrObject> all, AttrGetFilter gf, AttrCndFilter cnd, Server srv)
        {
            List<AttrObject> rows = new List<AttrObject>();
            foreach (AttrObject o in all)
                if (AttrCndFilter.Matches(cnd, o)) rows.Add(o);

            if (gf != null && gf.join_ != null) rows = Join(rows, gf.join_, srv);

            if (gf != null && gf.aggr.Count > 0) rows = Aggregate(rows, gf);

            if (gf != null && gf.sortlist.Count > 0)
            {
                List<KeyValuePair<int, bool>> keys = gf.sortlist;
                rows = StableSort(rows, delegate(AttrObject a, AttrObject b)
                {
                    foreach (KeyValuePair<int, bool> k in keys)
                    {
                        int c = Conv.Compare(a.get(k.Key), b.get(k.Key), false);
                        if (c != 0) return k.Value ? c : -c;
                    }
                    return 0;
                });
            }

            AttrVector v = new AttrVector();
            int top = gf == null ? 0 : gf.Top;
            foreach (AttrObject o in rows)
            {
                if (top > 0 && v.Count >= top) break;
                v.items.Add(o.Project(gf));
            }
            return v;
        }

        internal static List<AttrObject> StableSort(List<AttrObject> rows, Comparison<AttrObject> cmp)
        {
            List<KeyValuePair<int, AttrObject>> k = new List<KeyValuePair<int, AttrObject>>();
            for (int i = 0; i < rows.Count; i++) k.Add(new KeyValuePair<int, AttrObject>(i, rows[i]));
            k.Sort(delegate(KeyValuePair<int, AttrObject> a, KeyValuePair<int, AttrObject> b)
            {
                int c = cmp(a.Value, b.Value);
                return c != 0 ? c : a.Key.CompareTo(b.Key);
            });
            List<AttrObject> r = new List<AttrObject>();
            foreach (KeyValuePair<int, AttrObject> kv in k) r.Add(kv.Value);
            return r;
        }

        private static List<AttrObject> Join(List<AttrObject> rows, AttrGetFilter.Join j, Server srv)
        {
            AttrVector others = srv.get(j.Other, j.OtherCnd);
            List<AttrObject> r = new List<AttrObject>();
            foreach (AttrObject o in rows)
            {
                AttrVector m = new AttrVector();
                object key = j.Key == 1 ? (object)o.IdInt : o.get(j.Key);
                foreach (AttrObject p in others)
                {
                    object pk = j.OtherKey == 1 ? (object)p.IdInt : p.get(j.OtherKey);
                    if (!Conv.IsNull(key) && Conv.Compare(key, pk, false) == 0) m.items.Add(p);
                }
                if (j.Inner && m.Count == 0) continue;
                AttrObject c = o.Clone();
                c.attrs[j.Attr] = m;
                r.Add(c);
            }
            return r;
        }

        /// <summary>GROUP attributes form the key; COUNT attributes get the row count of the group;
        /// DISTINCT keeps one row per distinct value; counted-with-filter keeps the rows and adds no count.</summary>
        private static List<AttrObject> Aggregate(List<AttrObject> rows, AttrGetFilter gf)
        {
            List<int> group = new List<int>(), count = new List<int>(), distinct = new List<int>();
            foreach (KeyValuePair<int, AGGR> kv in gf.aggr)
            {
                if (kv.Value == AGGR.GROUP) group.Add(kv.Key);
                else if (kv.Value == AGGR.COUNT) count.Add(kv.Key);
                else if (kv.Value == AGGR.AGGR_DISTINCT || kv.Value == AGGR.AT_DISTINCT || kv.Value == AGGR.DISTINCT) distinct.Add(kv.Key);
            }
            if (group.Count == 0 && count.Count == 0 && distinct.Count == 0) return rows;
            if (count.Count > 0 && group.Count == 0)
            {
                AttrObject total = new AttrObject(rows.Count > 0 ? rows[0].ObjectType : gf.ObjectType);
                foreach (int c in count) total.attrs[c] = rows.Count;
                return new List<AttrObject> { total };
            }
            List<int> keyAttrs = group.Count > 0 ? group : distinct;
            List<AttrObject> result = new List<AttrObject>();
            Dictionary<string, AttrObject> seen = new Dictionary<string, AttrObject>();
            foreach (AttrObject o in rows)
            {
                string key = "";
                foreach (int g in keyAttrs) key += Store.Value(o.get(g)) + "|";
                AttrObject agg;
                if (!seen.TryGetValue(key, out agg))
                {
                    agg = new AttrObject(o.ObjectType);
                    foreach (int g in keyAttrs) agg.attrs[g] = o.get(g);
                    foreach (int c in count) agg.attrs[c] = 0;
                    seen[key] = agg;
                    result.Add(agg);
                }
                foreach (int c in count) agg.attrs[c] = (int)agg.attrs[c] + 1;
            }
            return result;
        }
    }
}
