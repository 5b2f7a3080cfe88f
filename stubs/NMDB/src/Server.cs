// Stand-in for the NMDB object-server client API: Server (connect/get/set/del/sync/exec) over the shared store.
using System;
using System.Collections.Generic;
using Mono.Data.Sqlite;

namespace NMDB
{
    /// <summary>Connection to the object server. All reads and writes go to the one shared store.</summary>
    public class Server : IDisposable
    {
        private static Server _default;

        protected Server() { }

        public static Server connect() { return connect(true); }

        /// <summary>Connects (the code gives no address: the store is the local one, see Store).</summary>
        public static Server connect(bool shared)
        {
            if (_default == null) _default = new Server();
            return _default;
        }

        public static Server connect(string host) { return connect(true); }

        public void Dispose() { }
        public void disconnect() { }

        // ---------------- reads ----------------

        /// <summary>Objects of the filter's type.</summary>
        public AttrVector get(AttrGetFilter gf) { return get(gf, null); }

        /// <summary>Objects of the filter's type matching the condition: sorted, limited to Top, aggregated, joined.</summary>
        public AttrVector get(AttrGetFilter gf, AttrCndFilter cnd)
        {
            int type = gf.EffectiveType;
            List<AttrObject> all = Computed.Decorate(type, Store.Load(type), this);
            return Query.Run(all, gf, cnd, this);
        }

        /// <summary>Objects of a type matching the condition.</summary>
        public AttrVector get(int objectType, AttrCndFilter cnd)
        {
            return get(new AttrGetFilter(objectType), cnd);
        }

        /// <summary>Values of one attribute (aggregated distinct if the filter says so) of a type's objects.</summary>
        public AttrVector get(int attr, AttrGetFilter gf)
        {
            AttrVector v = get(gf, null).create_prop_vector(attr);
            if (gf[attr] == AGGR.AGGR_DISTINCT || gf[attr] == AGGR.AT_DISTINCT || gf[attr] == AGGR.DISTINCT) v.unique();
            return v;
        }

        /// <summary>Values of one attribute of the matching objects of a type.</summary>
        public AttrVector get(int attr, int objectType, AttrCndFilter cnd)
        {
            AttrVector r = get(new AttrGetFilter(objectType), cnd);
            AttrVector v = new AttrVector();
            foreach (AttrObject o in r)
            {
                object val = attr == 1 ? (object)o.IdInt : o.get(attr);
                if (!Conv.IsNull(val)) v.Add(val);
            }
            return v;
        }
        public AttrVector get(ValueType attr, int objectType, AttrCndFilter cnd) { return get(Conv.Id(attr), objectType, cnd); }

        /// <summary>One object by type and id, or null.</summary>
        public AttrObject get_object(int objectType, int id)
        {
            AttrCndFilter c = new AttrCndFilter();
            c[1].eq(id);
            AttrVector v = get(new AttrGetFilter(objectType), c);
            return v.Count > 0 ? (AttrObject)v[0] : null;
        }

        // ---------------- writes ----------------

        /// <summary>Writes an object (a new id is given when it has none). Returns the id.</summary>
        public int set(AttrObject obj) { return set(obj, true, SCP.SCP_WRITE); }
        public int set(AttrObject obj, bool create) { return set(obj, create, SCP.SCP_WRITE); }

        public int set(AttrObject obj, bool create, SCP scp)
        {
            using (SqliteConnection c = Store.Open())
            using (SqliteTransaction t = c.BeginTransaction())
            {
                int id = Write(c, t, obj, create);
                t.Commit();
                return id;
            }
        }

        /// <summary>Writes every object of the vector in one transaction.</summary>
        public void set(AttrVector objects)
        {
            using (SqliteConnection c = Store.Open())
            using (SqliteTransaction t = c.BeginTransaction())
            {
                foreach (object o in objects)
                    if (o is AttrObject) Write(c, t, (AttrObject)o, true);
                t.Commit();
            }
        }

        /// <summary>Creates an object (it always gets a new id). Returns the id.</summary>
        public int create(AttrObject obj, SCP scp)
        {
            obj.attrs.Remove(1);
            return set(obj, true, scp);
        }
        public int create(AttrObject obj) { return create(obj, SCP.SCP_WRITE); }

        /// <summary>Updates the attributes given in obj on every object of its type matching the condition.</summary>
        public int set(AttrObject obj, AttrCndFilter cnd) { return set(obj, cnd, SCP.SCP_WRITE); }
        public int set(AttrObject obj, AttrCndFilter cnd, SCP scp)
        {
            int n = 0;
            using (SqliteConnection c = Store.Open())
            using (SqliteTransaction t = c.BeginTransaction())
            {
                n = Update(c, t, obj, cnd);
                t.Commit();
            }
            return n;
        }

        internal static int Update(SqliteConnection c, SqliteTransaction t, AttrObject obj, AttrCndFilter cnd)
        {
            int n = 0;
            foreach (AttrObject o in Store.Load(c, t, obj.ObjectType))
            {
                if (!AttrCndFilter.Matches(cnd, o)) continue;
                foreach (KeyValuePair<int, object> kv in obj.attrs)
                    if (kv.Key != 1) o.attrs[kv.Key] = kv.Value;
                Store.Write(c, t, o);
                n++;
            }
            return n;
        }

        internal static int Write(SqliteConnection c, SqliteTransaction t, AttrObject obj, bool create)
        {
            if (obj.ObjectType == 0) throw new NMDBException("object without object type");
            Computed.Strip(obj);
            Schema.SyncAliases(obj);
            if (obj.get(1) is Guid) obj.attrs.Remove(1);
            if (obj.IdInt <= 0)
            {
                obj.IdInt = Store.NextId(c, t);
                // a new object gets the column defaults of its type for what it does not carry
                AttrObject d = Store.Defaults(c, t, obj.ObjectType);
                if (d != null)
                    foreach (KeyValuePair<int, object> kv in d.attrs)
                        if (!obj.attrs.ContainsKey(kv.Key)) obj.attrs[kv.Key] = kv.Value is AttrVector ? ((AttrVector)kv.Value).Clone() : kv.Value;
            }
            else
            {
                // an update keeps the stored attributes the object does not carry
                List<AttrObject> cur = Store.Load(c, t, obj.ObjectType);
                foreach (AttrObject o in cur)
                {
                    if (o.IdInt != obj.IdInt) continue;
                    foreach (KeyValuePair<int, object> kv in o.attrs)
                        if (!obj.attrs.ContainsKey(kv.Key)) obj.attrs[kv.Key] = kv.Value;
                    break;
                }
            }
            Store.Write(c, t, obj);
            return obj.IdInt;
        }

        /// <summary>Deletes one object.</summary>
        public void del(AttrObject obj)
        {
            AttrCndFilter c = new AttrCndFilter();
            c[1].eq(obj.IdInt);
            del(obj.ObjectType, c);
        }

        /// <summary>Deletes the objects of a type matching the condition. Returns the count.</summary>
        public int del(int objectType, AttrCndFilter cnd) { return del(objectType, cnd, SCP.SCP_WRITE); }

        public int del(int objectType, AttrCndFilter cnd, SCP scp)
        {
            using (SqliteConnection c = Store.Open())
            using (SqliteTransaction t = c.BeginTransaction())
            {
                int n = Delete(c, t, objectType, cnd);
                t.Commit();
                return n;
            }
        }

        internal static int Delete(SqliteConnection c, SqliteTransaction t, int objectType, AttrCndFilter cnd)
        {
            int n = 0;
            foreach (AttrObject o in Store.Load(c, t, objectType))
            {
                if (!AttrCndFilter.Matches(cnd, o)) continue;
                Store.Delete(c, t, objectType, o.IdInt);
                n++;
            }
            return n;
        }

        /// <summary>
        /// Makes the stored objects of the filter's type that match the condition equal to the vector:
        /// objects of the vector are added (no id or unknown id) or updated; with a REMOVE mode, stored
        /// matching objects missing from the vector are deleted. Counts come back in the ref arguments.
        /// </summary>
        public void sync(AttrVector vec, AttrGetFilter gf, AttrCndFilter cnd, SOSP mode, ref object added, ref object updated, ref object removed, SCP scp)
        {
            int nAdded = 0, nUpdated = 0, nRemoved = 0;
            int type = gf.ObjectType;
            using (SqliteConnection c = Store.Open())
            using (SqliteTransaction t = c.BeginTransaction())
            {
                List<AttrObject> cur = Store.Load(c, t, type == 0 && vec.Count > 0 ? ((AttrObject)vec[0]).ObjectType : type);
                Dictionary<int, AttrObject> byId = new Dictionary<int, AttrObject>();
                foreach (AttrObject o in cur) byId[o.IdInt] = o;
                HashSet<int> seen = new HashSet<int>();
                foreach (object e in vec)
                {
                    AttrObject o = e as AttrObject;
                    if (o == null) continue;
                    if (o.ObjectType == 0) o.ObjectType = type;
                    if (o.IdInt > 0 && byId.ContainsKey(o.IdInt)) { Write(c, t, o, false); nUpdated++; }
                    else { Write(c, t, o, true); nAdded++; }
                    seen.Add(o.IdInt);
                }
                if (mode != SOSP.SYNC_ADD && mode != SOSP.SYNC_UPDATE)
                {
                    foreach (AttrObject o in cur)
                    {
                        if (seen.Contains(o.IdInt) || !AttrCndFilter.Matches(cnd, o)) continue;
                        Store.Delete(c, t, o.ObjectType, o.IdInt);
                        nRemoved++;
                    }
                }
                t.Commit();
            }
            added = nAdded;
            updated = nUpdated;
            removed = nRemoved;
        }

        /// <summary>
        /// Server function call. The one function the code calls (NMDB_EXEC_FUNCTION) answers the ids of
        /// the history entries of the objects a request names: the request carries an object type (int
        /// attribute) and an object filter (AttrCndFilter attribute); the ids go into 'result'.
        /// </summary>
        public void exec(int function, AttrObject request, AttrVector result)
        {
            int objType = 0;
            AttrCndFilter ofilter = null, remap = null;
            foreach (KeyValuePair<int, object> kv in request.attrs)
            {
                if (kv.Value is AttrCndFilter)
                {
                    if (ofilter == null) ofilter = (AttrCndFilter)kv.Value;
                    else remap = (AttrCndFilter)kv.Value;
                }
                else if (kv.Value is int && kv.Key != 1) objType = (int)kv.Value;
            }
            History.ExecHistoryIds(this, objType, ofilter, remap, result);
        }
        public void exec(ValueType function, AttrObject request, AttrVector result) { exec(Conv.Id(function), request, result); }
    }

    /// <summary>Error raised by the object server.</summary>
    public class NMDBException : Exception
    {
        public NMDBException(string message) : base(message) { }
    }
}
