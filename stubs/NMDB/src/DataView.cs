// Stand-in for the NMDB data views (SBDataView, SBDataViewE): named, converted, filtered and sorted columns over a
// shared buffer, enumerated as NMDBObjectWrapper rows and bindable as a data source.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace NMDB
{
    /// <summary>A data view over a buffer: columns (AddProp), row transforms, a filter and a sort.</summary>
    public class SBDataView : IEnumerable, ITypedList
    {
        public delegate void TransformHandler(AttrObject obj, object data);
        public delegate object ConvertHandler(object value);

        /// <summary>One sort key.</summary>
        public struct SP
        {
            public int Attr;
            public ListSortDirection Direction;
            public SP(int attr, ListSortDirection direction) { Attr = attr; Direction = direction; }
        }

        internal class Prop
        {
            public int Attr; public string Name; public int SortAttr; public SCM Scm; public ConvertHandler Conv;
        }

        private readonly SharedBuffer _sb;
        private readonly AttrGetFilter _gf;
        internal readonly List<Prop> props = new List<Prop>();
        private readonly List<KeyValuePair<TransformHandler, object>> _transforms = new List<KeyValuePair<TransformHandler, object>>();
        private AttrCndFilter _filter;
        private SP[] _sort;
        private bool _committed;
        private List<NMDBObjectWrapper> _rows;

        public SBDataView(SharedBuffer sb) : this(sb, null) { }
        public SBDataView(SharedBuffer sb, AttrGetFilter gf)
        {
            _sb = sb;
            _gf = gf;
        }

        public void AddProp(int attr, string name) { AddProp(attr, name, attr, SCM.DEFAULT); }
        public void AddProp(int attr, string name, int sortAttr) { AddProp(attr, name, sortAttr, SCM.DEFAULT); }
        public void AddProp(int attr, string name, int sortAttr, SCM scm)
        {
            props.Add(new Prop { Attr = attr, Name = name, SortAttr = sortAttr, Scm = scm });
            _rows = null;
        }
        public void AddProp(int attr, string name, ConvertHandler conv, int sortAttr)
        {
            props.Add(new Prop { Attr = attr, Name = name, SortAttr = sortAttr, Conv = conv });
            _rows = null;
        }

        public void CommitProps() { _committed = true; _rows = null; }

        public void AddTransform(TransformHandler h) { AddTransform(h, null); }
        public void AddTransform(TransformHandler h, object data)
        {
            _transforms.Add(new KeyValuePair<TransformHandler, object>(h, data));
            _rows = null;
        }

        public void ApplyFilter(AttrCndFilter cnd) { _filter = cnd; _rows = null; }

        public void SortTo(int attr, ListSortDirection dir) { SortTo(new SP[] { new SP(attr, dir) }); }
        public void SortTo(SP[] sp) { _sort = sp; _rows = null; }

        /// <summary>Sorts by the column of that name (ignored for an unknown name).</summary>
        public void SortTo(string column, ListSortDirection dir)
        {
            foreach (Prop p in props)
                if (string.Equals(p.Name, column, StringComparison.OrdinalIgnoreCase)) { SortTo(p.Attr, dir); return; }
        }

        internal List<NMDBObjectWrapper> Rows()
        {
            if (_rows != null) return _rows;
            List<AttrObject> objs = new List<AttrObject>();
            foreach (AttrObject o in _sb.get_objects(0, _gf, _filter)) objs.Add(o);
            foreach (AttrObject o in objs)
                foreach (KeyValuePair<TransformHandler, object> t in _transforms) t.Key(o, t.Value);
            if (_sort != null && _sort.Length > 0)
            {
                SP[] sort = _sort;
                objs = Query.StableSort(objs, delegate(AttrObject a, AttrObject b)
                {
                    foreach (SP s in sort)
                    {
                        int sa = s.Attr;
                        bool noCase = false;
                        foreach (Prop p in props) if (p.Attr == s.Attr) { sa = p.SortAttr; noCase = SharedBuffer.IsNoCase(p.Scm); }
                        object va = a.get(sa), vb = b.get(sa);
                        if (Conv.IsNull(va) && Conv.IsNull(vb)) { va = a.get(s.Attr); vb = b.get(s.Attr); }
                        int c = Conv.Compare(va, vb, noCase);
                        if (c != 0) return s.Direction == ListSortDirection.Descending ? -c : c;
                    }
                    return 0;
                });
            }
            List<NMDBObjectWrapper> rows = new List<NMDBObjectWrapper>();
            foreach (AttrObject o in objs) rows.Add(new NMDBObjectWrapper(this, o));
            _rows = rows;
            return rows;
        }

        public int Count { get { return Rows().Count; } }
        public NMDBObjectWrapper this[int index] { get { return Rows()[index]; } }

        public IEnumerator GetEnumerator() { return Rows().GetEnumerator(); }

        public PropertyDescriptorCollection GetItemProperties(PropertyDescriptor[] listAccessors)
        {
            List<PropertyDescriptor> l = new List<PropertyDescriptor>();
            foreach (Prop p in props) l.Add(new ColumnDescriptor(p.Name));
            return new PropertyDescriptorCollection(l.ToArray());
        }

        public string GetListName(PropertyDescriptor[] listAccessors) { return "SBDataView"; }

        internal class ColumnDescriptor : PropertyDescriptor
        {
            public ColumnDescriptor(string name) : base(name, null) { }
            public override bool CanResetValue(object component) { return false; }
            public override Type ComponentType { get { return typeof(NMDBObjectWrapper); } }
            public override object GetValue(object component) { return ((NMDBObjectWrapper)component)[Name]; }
            public override bool IsReadOnly { get { return true; } }
            public override Type PropertyType { get { return typeof(object); } }
            public override void ResetValue(object component) { }
            public override void SetValue(object component, object value) { }
            public override bool ShouldSerializeValue(object component) { return false; }
        }
    }

    /// <summary>Data view with the extended (converting) columns.</summary>
    public class SBDataViewE : SBDataView
    {
        public SBDataViewE(SharedBuffer sb) : base(sb) { }
        public SBDataViewE(SharedBuffer sb, AttrGetFilter gf) : base(sb, gf) { }
    }

    /// <summary>One row of a data view: values by attribute id (GetProp) or by column name.</summary>
    public class NMDBObjectWrapper : ICustomTypeDescriptor
    {
        private readonly SBDataView _view;
        private readonly AttrObject _obj;

        internal NMDBObjectWrapper(SBDataView view, AttrObject obj)
        {
            _view = view;
            _obj = obj;
        }

        public AttrObject Object { get { return _obj; } }

        /// <summary>The column's value (converted by its handler); null for no value.</summary>
        public object GetProp(int attr)
        {
            foreach (SBDataView.Prop p in _view.props)
                if (p.Attr == attr) return Value(p);
            object v = _obj.get(attr);
            return Conv.IsNull(v) ? null : v;
        }

        private object Value(SBDataView.Prop p)
        {
            object v = p.Attr == 1 ? (object)_obj.IdInt : _obj.get(p.Attr);
            if (Conv.IsNull(v)) v = null;
            if (p.Conv != null) v = p.Conv(v);
            return v;
        }

        public object this[string name]
        {
            get
            {
                foreach (SBDataView.Prop p in _view.props)
                    if (string.Equals(p.Name, name, StringComparison.OrdinalIgnoreCase)) return Value(p);
                return null;
            }
        }

        AttributeCollection ICustomTypeDescriptor.GetAttributes() { return AttributeCollection.Empty; }
        string ICustomTypeDescriptor.GetClassName() { return "NMDBObjectWrapper"; }
        string ICustomTypeDescriptor.GetComponentName() { return null; }
        TypeConverter ICustomTypeDescriptor.GetConverter() { return null; }
        EventDescriptor ICustomTypeDescriptor.GetDefaultEvent() { return null; }
        PropertyDescriptor ICustomTypeDescriptor.GetDefaultProperty() { return null; }
        object ICustomTypeDescriptor.GetEditor(Type editorBaseType) { return null; }
        EventDescriptorCollection ICustomTypeDescriptor.GetEvents() { return EventDescriptorCollection.Empty; }
        EventDescriptorCollection ICustomTypeDescriptor.GetEvents(Attribute[] attributes) { return EventDescriptorCollection.Empty; }
        PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties() { return _view.GetItemProperties(null); }
        PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties(Attribute[] attributes) { return _view.GetItemProperties(null); }
        object ICustomTypeDescriptor.GetPropertyOwner(PropertyDescriptor pd) { return this; }
    }
}
