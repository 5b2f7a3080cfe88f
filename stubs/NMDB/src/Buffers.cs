// Stand-in for the NMDB shared object buffers: SharedBuffer, SharedObjectBuffer, SharedObjectFilter, SharedObjectIndex and
// the named buffers (SBNode, SBGroup, ...), read from the shared store.
using System;
using System.Collections.Generic;

namespace NMDB
{
    /// <summary>A live, server-side list of objects of one type (with the server's computed attributes).</summary>
    public class SharedBuffer : IDisposable
    {
        internal Server srv;
        internal int type;
        internal SharedBuffer parent;
        internal AttrCndFilter cnd;
        internal List<int> sortAttrs = new List<int>();
        internal bool sortAsc = true;
        internal bool sortNoCase;
        internal Pivot pivot;

        internal SharedBuffer()
        {
            objects = AttrVector.Lazy(delegate { return get_objects(0).items; });
        }

        internal SharedBuffer(Server s, int objectType) : this()
        {
            srv = s ?? Server.connect(true);
            type = objectType;
        }

        internal T Derive<T>(T b, AttrCndFilter c) where T : SharedBuffer
        {
            b.srv = srv;
            b.type = type;
            b.parent = this;
            b.cnd = c;
            return b;
        }

        public int ObjectType { get { return type; } }

        /// <summary>The rows of this buffer: the parent's rows narrowed by this filter, in index order.</summary>
        internal virtual List<AttrObject> Rows()
        {
            List<AttrObject> src = parent != null ? parent.Rows() : Computed.Decorate(type, Store.Load(type), srv);
            List<AttrObject> r = new List<AttrObject>();
            if (pivot != null) src = pivot.Apply(src);
            foreach (AttrObject o in src)
                if (AttrCndFilter.Matches(cnd, o)) r.Add(o);
            if (sortAttrs.Count > 0)
            {
                ObjectPred p = new ObjectPred(sortAttrs[0]);
                for (int i = 1; i < sortAttrs.Count; i++) p.push_back(sortAttrs[i]);
                p.asc = sortAsc;
                p.noCase = sortNoCase;
                r = Query.StableSort(r, delegate(AttrObject a, AttrObject b) { return ObjectPred.CompareItems(a, b, p); });
            }
            return r;
        }

        private static AttrVector Take(List<AttrObject> rows, int skip, int count, AttrGetFilter gf, AttrCndFilter c)
        {
            AttrVector v = new AttrVector();
            int n = 0;
            foreach (AttrObject o in rows)
            {
                if (!AttrCndFilter.Matches(c, o)) continue;
                if (n++ < skip) continue;
                if (count > 0 && v.Count >= count) break;
                v.items.Add(o.Project(gf));
            }
            if (gf != null && gf.aggr.Count > 0)
            {
                List<AttrObject> l = new List<AttrObject>();
                foreach (AttrObject o in v) l.Add(o);
                AttrGetFilter g = new AttrGetFilter();
                foreach (KeyValuePair<int, AGGR> kv in gf.aggr) g.aggr[kv.Key] = kv.Value;
                return Query.Run(l, g, null, null);
            }
            return v;
        }

        /// <summary>count = 0: all objects.</summary>
        public AttrVector get_objects() { return Take(Rows(), 0, 0, null, null); }
        public AttrVector get_objects(AttrCndFilter c) { return Take(Rows(), 0, 0, null, c); }
        public AttrVector get_objects(int count) { return Take(Rows(), 0, count, null, null); }
        public AttrVector get_objects(int count, AttrCndFilter c) { return Take(Rows(), 0, count, null, c); }
        public AttrVector get_objects(int count, AttrGetFilter gf) { return Take(Rows(), 0, count, gf, null); }
        public AttrVector get_objects(int count, AttrGetFilter gf, AttrCndFilter c) { return Take(Rows(), 0, count, gf, c); }
        public AttrVector get_objects(AttrGetFilter gf, AttrCndFilter c) { return Take(Rows(), 0, 0, gf, c); }
        public AttrVector get_objects(AttrGetFilter gf) { return Take(Rows(), 0, 0, gf, null); }

        /// <summary>The objects with the given ids (in buffer order).</summary>
        public AttrVector get_objects(AttrVector ids, AttrGetFilter gf)
        {
            AttrCndFilter c = new AttrCndFilter();
            c[1].eq(ids);
            return Take(Rows(), 0, 0, gf, c);
        }
        public AttrVector get_objects(AttrVector ids) { return get_objects(ids, null); }

        /// <summary>The next objects after the object with id 'start' (or, if no object has that id, after 'start' objects).</summary>
        public AttrVector get_next_objects(object start, int count, AttrGetFilter gf, AttrCndFilter c) { return Next(start, count, gf, c); }
        public AttrVector get_next_objects(object start, int count, AttrGetFilter gf) { return Next(start, count, gf, null); }
        public AttrVector get_next_objects(object start, int count, AttrCndFilter c) { return Next(start, count, null, c); }
        public AttrVector get_next_objects(object start, int count) { return Next(start, count, null, null); }

        private AttrVector Next(object startObj, int count, AttrGetFilter gf, AttrCndFilter c)
        {
            int start = Conv.Id(startObj);
            List<AttrObject> rows = new List<AttrObject>();
            foreach (AttrObject o in Rows()) if (AttrCndFilter.Matches(c, o)) rows.Add(o);
            int at = rows.FindIndex(delegate(AttrObject o) { return o.IdInt == start; });
            return Take(rows, at >= 0 ? at + 1 : start, count, gf, null);
        }

        /// <summary>One object by id (null when the buffer has none).</summary>
        public AttrObject get_object(int id) { return get_object(id, null); }
        public AttrObject get_object(int id, AttrGetFilter gf)
        {
            foreach (AttrObject o in Rows())
                if (o.IdInt == id) return o.Project(gf);
            return null;
        }
        public AttrObject get_object(object id, AttrGetFilter gf) { return get_object(Conv.Id(id), gf); }

        /// <summary>First object equal to 'key' on the index attributes (on the id without an index).</summary>
        public AttrObject find(AttrObject key, bool exact, AttrGetFilter gf)
        {
            List<int> attrs = sortAttrs.Count > 0 ? sortAttrs : new List<int> { 1 };
            foreach (AttrObject o in Rows())
            {
                bool eq = true;
                foreach (int a in attrs)
                {
                    object kv = a == 1 ? (object)key.IdInt : key.get(a);
                    if (Conv.IsNull(kv) && a != 1) continue;
                    if (Conv.Compare(a == 1 ? (object)o.IdInt : o.get(a), kv, !exact) != 0) { eq = false; break; }
                }
                if (eq) return o.Project(gf);
            }
            return null;
        }
        public AttrObject find(AttrObject key) { return find(key, true, null); }

        /// <summary>All objects of the buffer.</summary>
        public readonly AttrVector objects;

        /// <summary>A buffer limited by a filter reference (profile filter id).</summary>
        public SharedObjectBuffer create_ObjectBuffer(object limit) { return create_ObjectFilter(null, limit); }

        /// <summary>First object whose attribute equals the value (text compare without case unless exact).</summary>
        internal AttrObject FirstBy(int attr, object value, bool exact, AttrGetFilter gf)
        {
            foreach (AttrObject o in Rows())
                if (!Conv.IsNull(o.get(attr)) && Conv.Compare(o.get(attr), value, !exact) == 0) return o.Project(gf);
            return null;
        }

        public int size() { return Rows().Count; }
        public int Count { get { return size(); } }
        public bool empty() { return size() == 0; }

        /// <summary>Ids of the objects in the buffer.</summary>
        public AttrVector ids
        {
            get
            {
                AttrVector v = new AttrVector();
                foreach (AttrObject o in Rows()) v.items.Add(o.IdInt);
                return v;
            }
        }

        public SharedObjectFilter create_filter(AttrCndFilter c) { return Derive(new SharedObjectFilter(), c); }
        public SharedObjectFilter create_ObjectFilter(AttrCndFilter c) { return Derive(new SharedObjectFilter(), c); }
        /// <summary>Filter limited further by a filter reference (a user profile's filter id; 0 or an unknown id = none) or base object.</summary>
        public SharedObjectFilter create_ObjectFilter(AttrCndFilter c, object limit)
        {
            SharedObjectFilter f = Derive(new SharedObjectFilter(), c);
            f.limit = limit;
            return f;
        }

        public SharedObjectIndex create_index(int attr) { return create_index(attr, SORT.ASC, true, SCM.DEFAULT); }
        public SharedObjectIndex create_index(int attr, SORT order) { return create_index(attr, order, true, SCM.DEFAULT); }
        public SharedObjectIndex create_index(int attr, SORT order, bool unique, SCM scm)
        {
            SharedObjectIndex i = Derive(new SharedObjectIndex(), null);
            i.sortAttrs.Add(attr);
            i.sortAsc = IsAsc(order);
            i.sortNoCase = IsNoCase(scm);
            return i;
        }
        public SharedObjectIndex create_ObjectIndex() { return Derive(new SharedObjectIndex(), null); }
        public SharedObjectIndex create_ObjectIndex(int attr, SORT order, NATIVE.SORT native, AttrObject columns)
        {
            SharedObjectIndex i = create_index(attr, order, false, SCM.DEFAULT);
            i.pivot = Pivot.From(columns);
            return i;
        }
        public SharedObjectFilterIndex create_ObjectFilterIndex(AttrCndFilter c, int attr)
        {
            SharedObjectFilterIndex i = Derive(new SharedObjectFilterIndex(), c);
            i.sortAttrs.Add(attr);
            return i;
        }
        public SharedObjectFilterIndex create_ObjectFilterIndex(AttrCndFilter c, int attr, SORT order, NATIVE.SORT native, AttrObject columns)
        {
            SharedObjectFilterIndex i = create_ObjectFilterIndex(c, attr);
            i.sortAsc = IsAsc(order);
            i.pivot = Pivot.From(columns);
            return i;
        }

        internal static bool IsAsc(SORT s) { return s != SORT.DESC && s != SORT._desc && s != SORT.SORT_DESCENDING; }
        internal static bool IsNoCase(SCM s)
        {
            return s == SCM.S_CASE_INSENSITIVE || s == SCM.CASE_INSENSITIVE || s == SCM.NOCASE || s == SCM._nocase || s == SCM._alphanumeric_nocase;
        }

        /// <summary>A buffer over this one whose objects carry extra columns: the argument object holds a
        /// vector of column descriptors (see Pivot).</summary>
        public SharedObjectBuffer create_object_buffer(AttrObject columns)
        {
            SharedObjectBuffer b = Derive(new SharedObjectBuffer(), null);
            b.pivot = Pivot.From(columns);
            return b;
        }

        public void Dispose() { }
    }

    /// <summary>A named buffer of the server (one object type).</summary>
    public class SharedObjectBuffer : SharedBuffer
    {
        internal SharedObjectBuffer() { }
        internal SharedObjectBuffer(Server s, int objectType) : base(s, objectType) { }

        /// <summary>Brings the buffer up to date with the store (every read is already current).</summary>
        public void sync() { }

        /// <summary>Reads with a get filter (object type and condition of the buffer).</summary>
        public AttrVector get(AttrGetFilter gf, AttrCndFilter c) { return get_objects(gf, c); }
    }

    /// <summary>A filtered view on a buffer; the condition can be replaced and applied again.</summary>
    public class SharedObjectFilter : SharedObjectBuffer
    {
        internal object limit;

        public AttrCndFilter filter
        {
            get { return cnd; }
            set { cnd = value; }
        }

        /// <summary>Applies the current condition (reads are always evaluated afresh).</summary>
        public void apply() { }
        public void apply(AttrCndFilter c) { cnd = c; }
    }

    /// <summary>A sorted view on a buffer.</summary>
    public class SharedObjectIndex : SharedObjectFilter
    {
        public void push_sort(int attr) { sortAttrs.Add(attr); }
        public void push_sort(int attr, SORT order) { sortAttrs.Add(attr); sortAsc = IsAsc(order); }
        public new void sync() { }
    }

    /// <summary>A filtered and sorted view on a buffer.</summary>
    public class SharedObjectFilterIndex : SharedObjectIndex
    {
    }
}

namespace NMDB
{
    /// <summary>
    /// Column descriptors of a managed object buffer: each descriptor puts the value of one of the object's
    /// properties into an extra column. Descriptor attributes: 16 (or 8492) = output column, 261 (or 1) = property
    /// class, 1312 (or 8503) = property field to copy (attribute of the property row), optional 8496 source.
    /// </summary>
    internal class Pivot
    {
        private readonly List<int[]> _cols = new List<int[]>();

        internal static Pivot From(AttrObject args)
        {
            if (args == null) return null;
            Pivot p = new Pivot();
            foreach (KeyValuePair<int, object> kv in args.attrs)
            {
                AttrVector v = kv.Value as AttrVector;
                if (v == null) continue;
                foreach (object e in v)
                {
                    AttrObject d = e as AttrObject;
                    if (d == null) continue;
                    int col = Pick(d, 16, Schema.D_COLUMN);
                    int cls = Pick(d, 261, 1);
                    int field = Pick(d, 1312, Schema.D_FIELD);
                    int source = Pick(d, Schema.D_SOURCE, -1);
                    if (col != 0) p._cols.Add(new int[] { col, cls, field, source });
                }
            }
            return p;
        }

        private static int Pick(AttrObject d, int a, int b)
        {
            if (!Conv.IsNull(d.get(a))) return Conv.Id(d.get(a));
            if (b > 0 && !Conv.IsNull(d.get(b))) return Conv.Id(d.get(b));
            return b == -1 ? -1 : 0;
        }

        internal List<AttrObject> Apply(List<AttrObject> rows)
        {
            Dictionary<int, List<AttrObject>> props = new Dictionary<int, List<AttrObject>>();
            foreach (AttrObject p in Computed.Decorate(Schema.SUBTYPEPROP, Store.Load(Schema.SUBTYPEPROP), null))
            {
                int mo = Conv.IsNull(p.get(Schema.A_SP_SUBTYPE)) ? 0 : Conv.Id(p.get(Schema.A_SP_SUBTYPE));
                List<AttrObject> l;
                if (!props.TryGetValue(mo, out l)) props[mo] = l = new List<AttrObject>();
                l.Add(p);
            }
            List<AttrObject> r = new List<AttrObject>();
            foreach (AttrObject o in rows)
            {
                AttrObject c = o.Clone();
                List<AttrObject> l;
                props.TryGetValue(o.IdInt, out l);
                foreach (int[] col in _cols)
                {
                    // no property of the class: null (the callers test the column for null)
                    object v = null;
                    if (l != null)
                        foreach (AttrObject p in l)
                        {
                            if (Conv.Compare(p.get(Schema.A_SP_CLASS), col[1], false) != 0) continue;
                            if (col[3] >= 0 && Conv.Compare(p.get(Schema.A_SP_SOURCE), col[3], false) != 0) continue;
                            v = p.get(col[2]);
                            break;
                        }
                    c.attrs[col[0]] = v;
                }
                r.Add(c);
            }
            return r;
        }
    }
}
