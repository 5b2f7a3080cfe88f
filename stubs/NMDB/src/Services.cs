// Stand-in for the NMDB object-server client API: traced transactions (DBTraceMod), the system service (WPSystem),
// the event server and the server-side history function.
using System;
using System.Collections.Generic;
using Mono.Data.Sqlite;

namespace NMDB
{
    /// <summary>
    /// A traced change set: creates, updates and deletes are collected and written together by commit,
    /// with one change-history header (user, source, text, date) and one history element per changed object.
    /// </summary>
    public class DBTraceMod
    {
        private readonly Server _srv;
        private readonly int _user;
        private readonly int _source;
        private readonly string _text;
        private readonly List<KeyValuePair<string, object[]>> _ops = new List<KeyValuePair<string, object[]>>();

        public DBTraceMod(Server srv, int userdataref, int source, string text)
        {
            _srv = srv;
            _user = userdataref;
            _source = source;
            _text = text;
        }

        public void create(AttrObject obj) { _ops.Add(new KeyValuePair<string, object[]>("create", new object[] { obj })); }
        public void set(AttrObject obj) { _ops.Add(new KeyValuePair<string, object[]>("set", new object[] { obj })); }
        public void set(AttrObject obj, AttrCndFilter cnd) { _ops.Add(new KeyValuePair<string, object[]>("setc", new object[] { obj, cnd })); }
        public void del(AttrObject obj) { _ops.Add(new KeyValuePair<string, object[]>("del", new object[] { obj })); }
        public void del(int objectType, AttrCndFilter cnd) { _ops.Add(new KeyValuePair<string, object[]>("delc", new object[] { objectType, cnd })); }

        public void commit() { commit(SCP.SCP_WRITE); }

        /// <summary>Objects created in the transaction may carry a Guid as id; other objects of the same
        /// transaction refer to them by that Guid, which becomes the new id on commit.</summary>
        private static void Resolve(AttrObject o, Dictionary<Guid, int> newIds)
        {
            List<int> keys = new List<int>(o.attrs.Keys);
            foreach (int k in keys)
            {
                object v = o.attrs[k];
                int id;
                if (v is Guid && k != 1 && newIds.TryGetValue((Guid)v, out id)) o.attrs[k] = id;
                else if (v is Guid && k == 1 && newIds.TryGetValue((Guid)v, out id)) o.attrs[k] = id;
            }
        }

        public void commit(SCP scp)
        {
            using (SqliteConnection c = Store.Open())
            using (SqliteTransaction t = c.BeginTransaction())
            {
                List<AttrObject> elements = new List<AttrObject>();
                Dictionary<Guid, int> newIds = new Dictionary<Guid, int>();
                foreach (KeyValuePair<string, object[]> op in _ops)
                {
                    AttrObject target = op.Value[0] as AttrObject;
                    if (target != null) Resolve(target, newIds);
                    switch (op.Key)
                    {
                        case "create":
                        {
                            AttrObject o = (AttrObject)op.Value[0];
                            object tmp = o.get(1);
                            Server.Write(c, t, o, true);
                            if (tmp is Guid) newIds[(Guid)tmp] = o.IdInt;
                            elements.Add(History.Element(o.ObjectType, o.IdInt, History.CREATED));
                            break;
                        }
                        case "set":
                        {
                            AttrObject o = (AttrObject)op.Value[0];
                            Server.Write(c, t, o, false);
                            elements.Add(History.Element(o.ObjectType, o.IdInt, History.MODIFIED));
                            break;
                        }
                        case "setc":
                        {
                            AttrObject o = (AttrObject)op.Value[0];
                            AttrCndFilter cnd = (AttrCndFilter)op.Value[1];
                            foreach (AttrObject m in Store.Load(c, t, o.ObjectType))
                                if (AttrCndFilter.Matches(cnd, m)) elements.Add(History.Element(o.ObjectType, m.IdInt, History.MODIFIED));
                            Server.Update(c, t, o, cnd);
                            break;
                        }
                        case "del":
                        {
                            AttrObject o = (AttrObject)op.Value[0];
                            Store.Delete(c, t, o.ObjectType, o.IdInt);
                            elements.Add(History.Element(o.ObjectType, o.IdInt, History.DELETED));
                            break;
                        }
                        case "delc":
                        {
                            int type = (int)op.Value[0];
                            AttrCndFilter cnd = (AttrCndFilter)op.Value[1];
                            foreach (AttrObject m in Store.Load(c, t, type))
                                if (AttrCndFilter.Matches(cnd, m)) elements.Add(History.Element(type, m.IdInt, History.DELETED));
                            Server.Delete(c, t, type, cnd);
                            break;
                        }
                    }
                }
                History.Write(c, t, _user, _source, _text, elements);
                t.Commit();
            }
            _ops.Clear();
        }
    }

    /// <summary>Change history kept by traced transactions.</summary>
    public static class History
    {
        public const int CREATED = 1, MODIFIED = 2, DELETED = 3;
        // header (object type Schema.HISTORY)
        public const int H_DATE = 31101, H_USER = 31106, H_SOURCE = 31105, H_TEXT = 31102;
        // element (object type Schema.HISTORYELEMENT)
        public const int E_HISTREF = 31403, E_OBJTYPE = 31407, E_OBJID = 31406, E_OBJIDG = 31601, E_STATUS = 31401, E_NAMESTATUS = 31402;

        internal static AttrObject Element(int type, int id, int status)
        {
            AttrObject e = new AttrObject(Schema.HISTORYELEMENT);
            e.attrs[E_OBJTYPE] = type;
            e.attrs[E_OBJID] = id;
            e.attrs[E_OBJIDG] = id;
            e.attrs[E_STATUS] = status;
            e.attrs[E_NAMESTATUS] = status == DELETED;
            return e;
        }

        internal static void Write(SqliteConnection c, SqliteTransaction t, int user, int source, string text, List<AttrObject> elements)
        {
            AttrObject h = new AttrObject(Schema.HISTORY);
            h.attrs[H_DATE] = DateTime.Now;
            h.attrs[H_USER] = user;
            h.attrs[H_SOURCE] = source;
            h.attrs[H_TEXT] = text ?? "";
            int id = Server.Write(c, t, h, true);
            foreach (AttrObject e in elements)
            {
                e.attrs[E_HISTREF] = id;
                Server.Write(c, t, e, true);
            }
        }

        /// <summary>Ids of the history headers that name objects of the type matching the filter(s).</summary>
        internal static void ExecHistoryIds(Server srv, int objType, AttrCndFilter ofilter, AttrCndFilter remap, AttrVector result)
        {
            HashSet<int> ids = new HashSet<int>();
            foreach (AttrObject o in srv.get(new AttrGetFilter(objType), ofilter))
                if (AttrCndFilter.Matches(remap, o)) ids.Add(o.IdInt);
            AttrCndFilter c = new AttrCndFilter();
            c[E_OBJTYPE].eq(objType);
            HashSet<int> seen = new HashSet<int>();
            foreach (AttrObject e in Store.Load(Schema.HISTORYELEMENT))
            {
                if (!c.Match(e) || !ids.Contains(Conv.Id(e.get(E_OBJID)))) continue;
                int h = Conv.Id(e.get(E_HISTREF));
                if (seen.Add(h)) result.Add(h);
            }
        }
    }

    /// <summary>System service of the server: raw SQL on the server's database, database identity.</summary>
    public class WPSystem
    {
        private readonly Server _srv;

        public WPSystem(Server srv) { _srv = srv; }

        /// <summary>Runs raw SQL on the server's SQL Server database. The stand-in store has no SQL Server,
        /// so the call ends in an NMDBException.</summary>
        public void execute(string database, string sql, AttrVector result)
        {
            throw new NMDBException("WPSystem.execute: no SQL Server database behind the object server (" + database + ")");
        }

        /// <summary>The store's own database id (kept in the store, made on first use).</summary>
        public Guid get_db_id(ValueType systemName)
        {
            int key = Conv.Id(systemName);
            using (SqliteConnection c = Store.Open())
            using (SqliteTransaction t = c.BeginTransaction())
            {
                foreach (AttrObject o in Store.Load(c, t, Schema.SYSTEMID))
                    if (Conv.Id(o.get(Schema.A_SYSTEM_KEY)) == key) return new Guid((string)o.get(Schema.A_SYSTEM_GUID));
                AttrObject n = new AttrObject(Schema.SYSTEMID);
                n.attrs[Schema.A_SYSTEM_KEY] = key;
                Guid g = Guid.NewGuid();
                n.attrs[Schema.A_SYSTEM_GUID] = g.ToString();
                Server.Write(c, t, n, true);
                t.Commit();
                return g;
            }
        }
    }

    /// <summary>Event server: sent events are kept in the store under their object type.</summary>
    public class EventServer
    {
        private EventServer() { }

        public static EventServer connect() { return new EventServer(); }
        public static EventServer connect(Server srv) { return new EventServer(); }

        public int sendEvent(AttrObject ev)
        {
            AttrObject o = ev.Clone();
            if (o.ObjectType == 0) o.ObjectType = Schema.EVENTLOG;
            o.attrs.Remove(1);
            return Server.connect(true).set(o, true, SCP.SCP_WRITE);
        }
    }
}
