// Stand-in for the NMDB object-server client API: get filters, condition filters and sort predicates (written from the callers).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;

namespace NMDB
{
    /// <summary>What to read: object type, attributes, row limit, sort list, aggregation, nested sub filters, joins.</summary>
    [Serializable]
    public class AttrGetFilter
    {
        private int _objectType;
        private int _top;
        internal readonly List<int> attrs = new List<int>();
        internal readonly Dictionary<int, AttrGetFilter> subfilters = new Dictionary<int, AttrGetFilter>();
        internal readonly Dictionary<int, AGGR> aggr = new Dictionary<int, AGGR>();
        internal readonly List<KeyValuePair<int, bool>> sortlist = new List<KeyValuePair<int, bool>>();
        internal Join join_;

        internal class Join
        {
            public int Attr; public int Key; public AttrGetFilter Other; public int OtherKey; public AttrCndFilter OtherCnd; public bool Inner;
        }

        public AttrGetFilter() { }

        /// <summary>Object type (0 = the buffer's own) and the attributes to read.</summary>
        public AttrGetFilter(int objectType, params ValueType[] attributes)
        {
            _objectType = objectType;
            Props(attributes);
        }

        /// <summary>Attributes only.</summary>
        public AttrGetFilter(params ValueType[] attributes)
        {
            Props(attributes);
        }

        public int ObjectType { get { return _objectType; } set { _objectType = value; } }

        /// <summary>The object type read: ObjectType, or without one the single "all attributes of" id given (it names the type).</summary>
        internal int EffectiveType { get { return _objectType != 0 || attrs.Count == 0 ? _objectType : attrs[0]; } }

        /// <summary>Row limit; 0 = all.</summary>
        public int Top { get { return _top; } set { _top = value; } }

        public void Props(params ValueType[] attributes)
        {
            if (attributes == null) return;
            foreach (ValueType a in attributes) if (a != null) attrs.Add(Conv.Id(a));
        }

        /// <summary>Attributes after a tag (the callers pass 1); the tag leaves the object type as it is.</summary>
        public void Props(int tag, ValueType[] attributes)
        {
            Props(attributes);
        }

        /// <summary>Aggregation of an attribute (count, group by, distinct).</summary>
        [IndexerName("Aggregate")]
        public AGGR this[int attr]
        {
            get { AGGR a; return aggr.TryGetValue(attr, out a) ? a : AGGR.NONE; }
            set { aggr[attr] = value; }
        }

        [IndexerName("Aggregate")]
        public AGGR this[ValueType attr]
        {
            get { return this[Conv.Id(attr)]; }
            set { this[Conv.Id(attr)] = value; }
        }

        public void set_Item(int attr, AGGR a) { aggr[attr] = a; }
        public AGGR get_Item(int attr) { return this[attr]; }

        public void add_to_sortlist(int attr) { sortlist.Add(new KeyValuePair<int, bool>(attr, true)); }
        public void add_to_sortlist(ValueType attr) { add_to_sortlist(Conv.Id(attr)); }
        public void add_to_sortlist(int attr, SORT order) { sortlist.Add(new KeyValuePair<int, bool>(attr, order != SORT.DESC && order != SORT.SORT_DESCENDING && order != SORT._desc)); }
        public void add_to_sortlist(ValueType attr, SORT order) { add_to_sortlist(Conv.Id(attr), order); }

        /// <summary>Reads the objects of the attribute's nested vector with this sub filter.</summary>
        public void set_subfilter(int attr, AttrGetFilter sub) { subfilters[attr] = sub; }
        public void set_subfilter(ValueType attr, AttrGetFilter sub) { set_subfilter(Conv.Id(attr), sub); }

        /// <summary>Joins rows of another type: each row's attr 'key' matches the other's 'otherKey'; the
        /// matching rows go into attribute 'attr' as a vector (inner: rows without a match are dropped).</summary>
        public void join(int attr, int key, AttrGetFilter other, int otherKey, AttrCndFilter otherCnd, bool inner)
        {
            join_ = new Join { Attr = attr, Key = key, Other = other, OtherKey = otherKey, OtherCnd = otherCnd, Inner = inner };
        }

        public static AttrGetFilter operator <<(AttrGetFilter f, int attr)
        {
            f.attrs.Add(attr);
            return f;
        }

        public bool HasAttr(int attr) { return attrs.Contains(attr); }
    }

    /// <summary>Condition on one attribute, made by AttrCndFilter[attr]. Text compares without case, as the
    /// server's database collation does.</summary>
    [Serializable]
    public class AttrCnd
    {
        internal enum Op { Eq, Neq, NotIn, Contains, Placeholder, Match, Regex, Gt, Ge, Ls, Le, Range }
        internal int Attr;
        internal Op op;
        internal List<object> values = new List<object>();
        private readonly AttrCndFilter _owner;

        internal AttrCnd(AttrCndFilter owner, int attr) { _owner = owner; Attr = attr; }

        private AttrCndFilter Set(Op o, object[] v)
        {
            op = o;
            values.Clear();
            Flatten(v, values);
            _owner.terms.Add(this);
            return _owner;
        }

        private static void Flatten(IEnumerable v, List<object> into)
        {
            if (v == null) { into.Add(DBNull.Value); return; }
            foreach (object o in v)
            {
                if (o is AttrVector || (o is IEnumerable && !(o is string)))
                    Flatten(o is AttrVector ? ((AttrVector)o).create_id_vector() : (IEnumerable)o, into);
                else into.Add(Conv.Norm(o));
            }
        }

        /// <summary>Equal to one of the values.</summary>
        public AttrCndFilter eq(params object[] v) { return Set(Op.Eq, v); }
        public AttrCndFilter is_in(params object[] v) { return Set(Op.Eq, v); }
        public AttrCndFilter neq(params object[] v) { return Set(Op.Neq, v); }
        public AttrCndFilter is_not_in(params object[] v) { return Set(Op.NotIn, v); }
        /// <summary>Vector attribute holding one of the values, or text holding the value.</summary>
        public AttrCndFilter contains(params object[] v) { return Set(Op.Contains, v); }
        /// <summary>Text match with the placeholders * and ?, without case.</summary>
        public AttrCndFilter plch_match(params object[] v) { return Set(Op.Placeholder, v); }
        public AttrCndFilter match(params object[] v) { return Set(Op.Match, v); }
        public AttrCndFilter regex_match(params object[] v) { return Set(Op.Regex, v); }
        public AttrCndFilter gt(object v) { return Set(Op.Gt, new object[] { v }); }
        public AttrCndFilter ge(object v) { return Set(Op.Ge, new object[] { v }); }
        public AttrCndFilter ls(object v) { return Set(Op.Ls, new object[] { v }); }
        public AttrCndFilter lt(object v) { return Set(Op.Ls, new object[] { v }); }
        public AttrCndFilter le(object v) { return Set(Op.Le, new object[] { v }); }
        /// <summary>From (inclusive) to (inclusive).</summary>
        public AttrCndFilter range(object from, object to) { return Set(Op.Range, new object[] { from, to }); }

        internal bool Match(AttrObject obj)
        {
            object val = Attr == 1 ? (object)obj.IdInt : obj.get(Attr);
            if (Attr == 0) val = obj.ObjectType;
            switch (op)
            {
                case Op.Eq: return AnyEqual(val);
                case Op.Neq:
                case Op.NotIn: return !AnyEqual(val);
                case Op.Contains:
                    if (val is AttrVector)
                    {
                        foreach (object v in values) if (((AttrVector)val).find(v) >= 0) return true;
                        return false;
                    }
                    foreach (object v in values)
                    {
                        if (Conv.IsNull(val)) { if (Conv.IsNull(v)) return true; continue; }
                        if (val is string && v is string) { if (((string)val).IndexOf((string)v, StringComparison.OrdinalIgnoreCase) >= 0) return true; }
                        else if (Conv.Compare(val, v, true) == 0) return true;
                    }
                    return false;
                case Op.Placeholder:
                case Op.Match:
                    foreach (object v in values)
                        if (TextMatch(val, "^" + Regex.Escape(Conv.Text(v)).Replace("\\*", ".*").Replace("\\?", ".") + "$")) return true;
                    return false;
                case Op.Regex:
                    foreach (object v in values)
                        if (TextMatch(val, Conv.Text(v))) return true;
                    return false;
                case Op.Gt: return !Conv.IsNull(val) && Conv.Compare(val, values[0], true) > 0;
                case Op.Ge: return !Conv.IsNull(val) && Conv.Compare(val, values[0], true) >= 0;
                case Op.Ls: return !Conv.IsNull(val) && Conv.Compare(val, values[0], true) < 0;
                case Op.Le: return !Conv.IsNull(val) && Conv.Compare(val, values[0], true) <= 0;
                case Op.Range:
                    return !Conv.IsNull(val) && Conv.Compare(val, values[0], true) >= 0 && Conv.Compare(val, values[1], true) <= 0;
            }
            return false;
        }

        private bool AnyEqual(object val)
        {
            if (val is AttrVector)
            {
                foreach (object v in values) if (((AttrVector)val).find(v) >= 0) return true;
                return false;
            }
            foreach (object v in values)
            {
                if (Conv.IsNull(val) || Conv.IsNull(v)) { if (Conv.IsNull(val) && Conv.IsNull(v)) return true; continue; }
                if (Conv.Compare(val, v, true) == 0) return true;
            }
            return false;
        }

        private static bool TextMatch(object val, string pattern)
        {
            if (val is AttrVector)
            {
                foreach (object o in (AttrVector)val) if (TextMatch(o, pattern)) return true;
                return false;
            }
            if (Conv.IsNull(val)) return false;
            try { return Regex.IsMatch(Conv.Text(val), pattern, RegexOptions.IgnoreCase | RegexOptions.Singleline); }
            catch (ArgumentException) { return false; }
        }
    }

    /// <summary>Where-condition: its attribute conditions are joined by AND (by OR after set_or); AND / OR make the
    /// filter hold what it held and the other filter, and conditions added to it afterwards must hold as well. set_not negates.</summary>
    [Serializable]
    public class AttrCndFilter
    {
        internal readonly List<AttrCnd> terms = new List<AttrCnd>();
        internal readonly List<AttrCndFilter> subs = new List<AttrCndFilter>();
        internal bool or;
        internal bool subOr;
        internal bool not;

        public AttrCndFilter() { }

        [IndexerName("Cnd")]
        public AttrCnd this[int attr] { get { return new AttrCnd(this, attr); } }
        [IndexerName("Cnd")]
        public AttrCnd this[ValueType attr] { get { return new AttrCnd(this, Conv.Id(attr)); } }
        public AttrCnd get_Item(int attr) { return new AttrCnd(this, attr); }
        public AttrCnd get_Item(ValueType attr) { return new AttrCnd(this, Conv.Id(attr)); }

        public void set_or() { or = true; }
        public void set_and() { or = false; }
        public void set_not() { not = !not; }
        public bool is_empty() { return terms.Count == 0 && subs.Count == 0; }

        /// <summary>This filter becomes this AND other; returns it (callers use this filter or the result).</summary>
        public AttrCndFilter AND(AttrCndFilter other) { return Join(other, false); }

        /// <summary>This filter becomes this OR other; returns it (callers use this filter or the result).</summary>
        public AttrCndFilter OR(AttrCndFilter other) { return Join(other, true); }

        private AttrCndFilter Join(AttrCndFilter other, bool orJoin)
        {
            AttrCndFilter f = new AttrCndFilter();
            f.terms.AddRange(terms);
            f.subs.AddRange(subs);
            f.or = or;
            f.subOr = subOr;
            f.not = not;
            terms.Clear();
            subs.Clear();
            or = not = false;
            subOr = orJoin;
            subs.Add(f);
            if (other != null) subs.Add(other);
            return this;
        }

        public bool Match(AttrObject obj)
        {
            bool result = true;
            if (terms.Count > 0)
            {
                result = !or;
                foreach (AttrCnd t in terms)
                    if (t.Match(obj) == or) { result = or; break; }
            }
            if (result && subs.Count > 0)
            {
                bool r = !subOr;
                foreach (AttrCndFilter s in subs)
                    if (s.Match(obj) == subOr) { r = subOr; break; }
                result = r;
            }
            return not ? !result : result;
        }

        internal static bool Matches(AttrCndFilter f, AttrObject obj) { return f == null || f.Match(obj); }
    }

    /// <summary>Sort / compare predicate over one attribute.</summary>
    [Serializable]
    public class ObjectPred
    {
        internal readonly List<int> attrs = new List<int>();
        internal PRED_TYPE type = PRED_TYPE.ATTR;
        internal bool asc = true;
        internal bool noCase;
        internal readonly List<ObjectPred> chain = new List<ObjectPred>();

        /// <summary>Empty predicate: attributes come by push_back (the id when none is added).</summary>
        public ObjectPred() { }
        public ObjectPred(ValueType attr) { attrs.Add(Conv.Id(attr)); }
        public ObjectPred(ValueType attr, PRED_TYPE pt) : this(attr) { type = pt; Apply(pt); }
        public ObjectPred(ValueType attr, PRED_TYPE pt, bool ascending) : this(attr, pt) { asc = ascending; }
        public ObjectPred(ValueType attr, PRED_TYPE pt, bool ascending, SCM scm) : this(attr, pt, ascending)
        {
            noCase = scm == SCM.S_CASE_INSENSITIVE || scm == SCM.CASE_INSENSITIVE || scm == SCM.NOCASE || scm == SCM._nocase || scm == SCM._alphanumeric_nocase;
        }
        public ObjectPred(ObjectPred other) { attrs.AddRange(other.attrs); chain.AddRange(other.chain); type = other.type; asc = other.asc; noCase = other.noCase; }

        private void Apply(PRED_TYPE pt)
        {
            if (pt == PRED_TYPE.PT_GREATERTHAN || pt == PRED_TYPE.INT_GREAT || pt == PRED_TYPE.DESC) asc = false;
            if (pt == PRED_TYPE.ASC_NO_CASE) noCase = true;
        }

        /// <summary>Adds a further sort attribute.</summary>
        public void push_back(ValueType attr) { attrs.Add(Conv.Id(attr)); }
        /// <summary>Adds a further predicate: its attributes sort after this one's.</summary>
        public void push_back(ObjectPred next) { chain.Add(next); }

        internal static int CompareItems(object a, object b, ObjectPred pred)
        {
            if (pred == null) return Conv.Compare(a, b, false);
            int c = 0;
            foreach (int attr in pred.attrs.Count > 0 || pred.chain.Count > 0 ? pred.attrs : new List<int> { 1 })
            {
                object va = a is AttrObject ? (attr == 1 ? (object)((AttrObject)a).IdInt : ((AttrObject)a).get(attr)) : a;
                object vb = b is AttrObject ? (attr == 1 ? (object)((AttrObject)b).IdInt : ((AttrObject)b).get(attr)) : b;
                c = Conv.Compare(va, vb, pred.noCase || pred.type == PRED_TYPE._alphanumeric);
                if (c != 0) break;
            }
            if (!pred.asc) c = -c;
            if (c != 0) return c;
            foreach (ObjectPred next in pred.chain)
            {
                c = CompareItems(a, b, next);
                if (c != 0) return c;
            }
            return 0;
        }
    }
}
