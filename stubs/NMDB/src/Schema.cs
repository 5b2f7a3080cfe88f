// Stand-in for the NM object server's schema: object type numbers, attribute ids and the attributes the server
// computes on read. Where the code names a number it is kept; the others are this stand-in's.
using System;
using System.Collections.Generic;

namespace NMDB
{
    /// <summary>
    /// Object types and attribute ids of the store (the seed file 002_TELVAVEL/data/nmdb-seed.txt uses them).
    /// A new object gets the column defaults of its type (the seed file's "*" line of that type).
    /// Node 8192: 1 id, 16 name, 17 description, 1330 title (the name when not set), 1537 class, 1540 icon,
    ///   1541 status, 4 deleted, 4353 site node, 8772-8775 created/changed/found/active, 8777 inventory type; read-only: 36910 groups, 36869 class name,
    ///   36870 effective icon, 8470 managed objects, 36968 node name, 37308 user groups (of the node's links 8556).
    /// Group 8224: 16 name, 1330 title, 1538 icon, 1589 parent (0 top group), 1418 number; read-only: 9631 root,
    ///   1537 type (= root: 2 location, 3 department, 4 cost centre, 5 function), 36908 ancestors, 36909 path,
    ///   37250 member count (of the node links), 1376 user groups (of the user group links).
    /// Node group 8256: 1376 (= 8257) group, 1593 (= 8258) member, 1594 (= 8259) its kind: 0 node, 1 software,
    ///   23 user group. Node to user group 8556: 1536 node, 1376 user group.
    /// Managed object 8448: 16 name, 8449 (= 1536) node, 8450 (= 1569) class, 8451 kind (SBT), 1376 status, 8462 uuid,
    ///   37121 title, 37122 short title, 37123 alias, 37124 mod user, 37125 mod date; read-only: 8483 (= 8460)
    ///   properties (each a property row with 1 = its property class, 8501 = the row's id, 8502 = the property class
    ///   name), 36866 class name, 36870 (= 1538) icon, 37272 name, 37120 node title, 36968 node name, 36910 node
    ///   groups, 37130 node's site, 37131 site name, 37132 node class.
    /// Property 8490: 8491 (= 1569) managed object, 8492 (= 261) property class, 8493 (= 1312) value, 8494 raw value,
    ///   8495 date, 8496 (= 1628) source, 8497 user data, 8498 activation date, 8499 description; read-only: 16 and
    ///   37222 property class name, 37253 value text, 1613 unit of the property class.
    /// Class 24576: 16 name, 1540 icon, 24578 parent, 24579 kind (1 node, 2 router, 3 managed object).
    /// Property class 24832: 16 name, 24833 management type, 24834 syntax, 24837 unit.
    /// User data 9472 (9512 (= 35308) first name, 9521 (= 35311) surname), login user 9760 (8551 login,
    ///   9539 user data, 9540 level, 37217 groups, 10655 privileges, 37216 products), profile 9761, parameter
    ///   9762 (16 name, 9764 value, 9763 user data), user / system parameter 9605 (9606 user data, 0 = system;
    ///   9607 name; 9608 value; 9609 module), user group 9763 (1560 deleted flag: the group buffer leaves flagged
    ///   groups out; read-only: 10515 privileges, each {10515 privilege}, of the links 9782 (9783 group, 9784
    ///   privilege), 1551 supervisors, each {9484 user data}, of the links 9783 (9784 group, 9785 user data)),
    ///   contact group 9764, company 9765, privilege 9781 (16, 10514 (= 35304) activity, 17 (= 35305) description).
    /// History 9984 (31101 = 33901 date, 31106 user, 31105 = 33902 source, 31102 text), history element 9985
    ///   (31403 header, 31407 object type, 31406 = 31601 object id, 31401 status 1/2/3 created/changed/deleted,
    ///   31402 deleted flag). Traced writes (DBTraceMod) add one header per commit and one element per object.
    ///   Read-only views 9991 / 9992 / 9993 / 9994: the elements of nodes / groups / managed objects / properties,
    ///   each with the current attributes of its object.
    /// Events 13056, event filters 13088, CI relation types 9871, CI relations 9869 (their changes 9870), maps 13760 /
    ///   13761, licences 17696 (none).
    /// </summary>
    public static class Schema
    {
        // object types
        public const int NODE = 8192, GROUP = 8224, NODEGROUP = 8256, NODEERMGROUP = 8556, SUBTYPE = 8448, SUBTYPEPROP = 8490;
        public const int CLASS = 24576, CLPROPERTY = 24832, CLRELATION = 9871, CIRELATION = 9869, CIRELATIONCHANGE = 9870;
        public const int USERDATA = 9472, USER = 9760, USERPROFILE = 9761, PARAMETER = 9762;
        public const int ERMGROUP = 9763, ERMGROUPPRIVILEGE = 9782, ERMGROUPUSER = 9783, ERMCONTACTGROUP = 9764, ERMPRIVILEGE = 9781, ERMCOMPANY = 9765, ERMTDESCRIPTION = 9766;
        public const int MAPHIERARCHY = 13760, MAPIMAGE = 13761, NETWORK = 12288, ADDRESS = 12320, POLL = 12352, VENDOR = 12384, DBSYSTEM = 12416;
        public const int EVENTLOG = 13056, EVENTFILTER = 13088, EXTENTITY = 13824, INVENTAR = 17664, LICENCE = 17696;
        public const int HISTORY = 9984, HISTORYELEMENT = 9985, SYSTEMID = 12448, TRIGGERPRODINFO = 13120;

        // attributes
        public const int A_UUID = 8462, A_ID = 1, A_NAME = 16, A_CLASS = 1537, A_DESCRIPTION = 1041;
        public const int A_GROUPS = 36910, A_EFFICON = 36870, A_ICON = 1540, A_TREENAME = 1330;
        public const int A_GROUP_PARENT = 1589, A_GROUP_ICON = 1538, A_GROUP_ROOT = 9631, A_GROUP_ANCESTORS = 36908, A_GROUP_PATH = 36909, A_GROUP_SIZE = 37250;
        public const int A_CLASS_PARENT = 24578, A_CLASS_KIND = 24579, A_CLASS_NAME = 36869, A_NODE_NAME = 36968, A_NODE_SUBTYPES = 8470;
        public const int A_NG_GROUP = 8257, A_NG_NODE = 8258, A_NG_KIND = 8259, NG_NODE = 0, NG_USERGROUP = 23, A_GROUP_ERMGROUPS = 1376;
        public const int A_NEG_NODE = 1536, A_NEG_GROUP = 1376, A_NODE_ERMGROUPS = 37308;
        public const int A_EG_PRIVILEGES = 10515, A_EG_SUPERVISORS = 1551, A_EG_DELETED = 1560, A_GP_GROUP = 9783, A_GP_PRIVILEGE = 9784;
        public const int A_GU_GROUP = 9784, A_GU_USER = 9785, A_USERDATA_REF = 9484;
        public const int A_PROP_UNITREF = 24837, A_PROP_CLASSUNITS = 24838;
        public const int A_MO_NODE = 8449, A_MO_CLASS = 8450, A_MO_KIND = 8451, A_MO_PROPS = 8483, A_MO_EFFPROPS = 8460;
        public const int A_MO_TYPENAME = 36866, A_MO_NODETITLE = 37120;
        public const int A_SITE = 4353, A_MO_SITE = 37130, A_MO_SITENAME = 37131, A_MO_NODECLASS = 37132;
        public const int KIND_ROUTER = 2, KIND_MO = 3;
        public const int A_SYSTEM_KEY = 12449, A_SYSTEM_GUID = 12450;
        // property rows (8490): managed object, property class, value, source; pivot descriptor alternatives
        public const int A_SP_SUBTYPE = 8491, A_SP_CLASS = 8492, A_SP_VALUE = 8493, A_SP_SOURCE = 8496;
        public const int D_COLUMN = 8492, D_FIELD = 8503, D_SOURCE = 8496;
        // names and computed values the code reads: object name, icon; property name, value text, unit
        public const int A_NAMESTR = 37272, A_MO_ICON = 1538, A_SP_NAMESTR = 37222, A_SP_EFFVALUE = 37253, A_SP_UNIT = 1613;
        // entries of a managed object's property vector (8483): 1 = property class, 8501 = property row, 8502 = name
        public const int A_MOP_ROWID = 8501, A_MOP_NAME = 8502;

        /// <summary>Attribute groups that name one stored column of a type (the code reads it under each id).</summary>
        internal static readonly Dictionary<int, int[][]> Aliases = new Dictionary<int, int[][]>
        {
            { NODEGROUP, new int[][] { new int[] { 1376, A_NG_GROUP }, new int[] { 1593, A_NG_NODE }, new int[] { 1594, A_NG_KIND } } },
            { SUBTYPEPROP, new int[][] { new int[] { A_SP_CLASS, 261 }, new int[] { A_SP_SUBTYPE, 1569 }, new int[] { A_SP_VALUE, 1312 }, new int[] { A_SP_SOURCE, 1628 } } },
            { SUBTYPE, new int[][] { new int[] { A_MO_PROPS, A_MO_EFFPROPS }, new int[] { A_MO_NODE, 1536 }, new int[] { A_MO_CLASS, 1569 } } },
            { GROUP, new int[][] { new int[] { A_GROUP_ICON, A_EFFICON } } },
            { HISTORY, new int[][] { new int[] { 31101, 33901 }, new int[] { 31105, 33902 } } },
            { HISTORYELEMENT, new int[][] { new int[] { 31406, 31601 } } },
            { ERMPRIVILEGE, new int[][] { new int[] { 10514, 35304 }, new int[] { 17, 35305 } } },
            { USERDATA, new int[][] { new int[] { 9512, 35308 }, new int[] { 9521, 35311 } } },
        };

        /// <summary>Copies the value of an alias group's first present id to its absent ids.</summary>
        internal static void SyncAliases(AttrObject o)
        {
            int[][] groups;
            if (!Aliases.TryGetValue(o.ObjectType, out groups)) return;
            foreach (int[] g in groups)
            {
                object v = null;
                foreach (int a in g) if (o.attrs.ContainsKey(a)) { v = o.attrs[a]; break; }
                if (v == null) continue;
                foreach (int a in g) if (!o.attrs.ContainsKey(a)) o.attrs[a] = v;
            }
        }

        /// <summary>Ids of all objects below 'root' along the parent attribute.</summary>
        internal static AttrVector Descendants(List<AttrObject> rows, int root, int parentAttr)
        {
            AttrVector v = new AttrVector();
            List<int> todo = new List<int> { root };
            HashSet<int> seen = new HashSet<int> { root };
            while (todo.Count > 0)
            {
                int p = todo[0];
                todo.RemoveAt(0);
                foreach (AttrObject o in rows)
                {
                    object par = o.get(parentAttr);
                    if (Conv.IsNull(par) || Conv.Id(par) != p || seen.Contains(o.IdInt)) continue;
                    seen.Add(o.IdInt);
                    v.Add(o.IdInt);
                    todo.Add(o.IdInt);
                }
            }
            return v;
        }

        internal static AttrCndFilter IsMOClass()
        {
            AttrCndFilter c = new AttrCndFilter();
            c[A_CLASS_KIND].eq(KIND_MO);
            return c;
        }

        internal static AttrCndFilter NodesOfKind(int kind)
        {
            AttrCndFilter c = new AttrCndFilter();
            c[A_CLASS_KIND].eq(kind);
            return c;
        }
    }

    /// <summary>Attributes the server computes on read (group vectors, effective icons, class data); they are not stored.</summary>
    internal static class Computed
    {
        private static readonly Dictionary<int, int[]> computedAttrs = new Dictionary<int, int[]>
        {
            { Schema.NODE, new int[] { Schema.A_GROUPS, Schema.A_EFFICON, Schema.A_CLASS_KIND, Schema.A_CLASS_NAME, Schema.A_NODE_SUBTYPES, Schema.A_NODE_NAME, Schema.A_NAMESTR, Schema.A_NODE_ERMGROUPS } },
            { Schema.GROUP, new int[] { Schema.A_GROUP_ROOT, Schema.A_GROUP_ANCESTORS, Schema.A_GROUP_PATH, Schema.A_GROUP_SIZE, Schema.A_CLASS, Schema.A_GROUP_ERMGROUPS } },
            { Schema.SUBTYPE, new int[] { Schema.A_MO_PROPS, Schema.A_MO_EFFPROPS, Schema.A_MO_TYPENAME, Schema.A_EFFICON, Schema.A_MO_NODETITLE, Schema.A_NODE_NAME, Schema.A_GROUPS, Schema.A_MO_SITE, Schema.A_MO_SITENAME, Schema.A_MO_NODECLASS, Schema.A_NAMESTR, Schema.A_MO_ICON } },
            { Schema.SUBTYPEPROP, new int[] { Schema.A_NAME, Schema.A_SP_NAMESTR, Schema.A_SP_EFFVALUE, Schema.A_SP_UNIT } },
            { Schema.ERMGROUP, new int[] { Schema.A_EG_PRIVILEGES, Schema.A_EG_SUPERVISORS } },
        };

        private static Dictionary<int, AttrObject> ById(int type)
        {
            Dictionary<int, AttrObject> d = new Dictionary<int, AttrObject>();
            foreach (AttrObject o in Store.Load(type)) d[o.IdInt] = o;
            return d;
        }

        private static object Ref(AttrObject o, int attr)
        {
            object v = o.get(attr);
            return Conv.IsNull(v) ? 0 : (object)Conv.Id(v);
        }

        private static string Text(AttrObject o, int attr)
        {
            return o == null || Conv.IsNull(o.get(attr)) ? "" : o.get(attr).ToString();
        }

        /// <summary>History views: the history elements (9985) of nodes, groups, managed objects and properties,
        /// each with the current attributes of its object.</summary>
        private static readonly Dictionary<int, int> historyViews = new Dictionary<int, int>
        {
            { 9991, Schema.NODE }, { 9992, Schema.GROUP }, { 9993, Schema.SUBTYPE }, { 9994, Schema.SUBTYPEPROP }
        };

        private static List<AttrObject> HistoryView(int view, int objType, Server srv)
        {
            Dictionary<int, AttrObject> objs = new Dictionary<int, AttrObject>();
            foreach (AttrObject o in Decorate(objType, Store.Load(objType), srv)) objs[o.IdInt] = o;
            List<AttrObject> rows = new List<AttrObject>();
            foreach (AttrObject e in Decorate(Schema.HISTORYELEMENT, Store.Load(Schema.HISTORYELEMENT), srv))
            {
                if (Conv.IsNull(e.get(History.E_OBJTYPE)) || Conv.Id(e.get(History.E_OBJTYPE)) != objType) continue;
                AttrObject r = new AttrObject(view);
                AttrObject o;
                if (objs.TryGetValue(Conv.Id(e.get(History.E_OBJIDG)), out o))
                    foreach (KeyValuePair<int, object> kv in o.attrs) r.attrs[kv.Key] = kv.Value;
                foreach (KeyValuePair<int, object> kv in e.attrs) r.attrs[kv.Key] = kv.Value;
                if (!r.attrs.ContainsKey(History.E_NAMESTATUS)) r.attrs[History.E_NAMESTATUS] = false;
                rows.Add(r);
            }
            return rows;
        }

        internal static List<AttrObject> Decorate(int type, List<AttrObject> rows, Server srv)
        {
            int objType;
            if (historyViews.TryGetValue(type, out objType)) return HistoryView(type, objType, srv);
            if (Schema.Aliases.ContainsKey(type)) foreach (AttrObject o in rows) Schema.SyncAliases(o);
            if (rows.Count == 0) return rows;
            switch (type)
            {
                case Schema.NODE: Nodes(rows); break;
                case Schema.GROUP: Groups(rows); break;
                case Schema.SUBTYPE: ManagedObjects(rows, null); break;
                case Schema.SUBTYPEPROP: Properties(rows); break;
                case Schema.ERMGROUP: ErmGroups(rows); break;
            }
            if (Schema.Aliases.ContainsKey(type)) foreach (AttrObject o in rows) Schema.SyncAliases(o);
            return rows;
        }

        private static Dictionary<int, AttrVector> GroupsOfNodes()
        {
            return LinkedIds(Schema.NODEGROUP, Schema.A_NG_NODE, Schema.A_NG_GROUP, Schema.NG_NODE);
        }

        private static Dictionary<int, AttrVector> LinkedIds(int linkType, int keyAttr, int idAttr) { return LinkedIds(linkType, keyAttr, idAttr, -1); }

        /// <summary>The ids each object (by 'keyAttr') is linked to (by 'idAttr') along the link objects of 'linkType'
        /// (with 'kind' >= 0: the node group links of that kind only).</summary>
        private static Dictionary<int, AttrVector> LinkedIds(int linkType, int keyAttr, int idAttr, int kind)
        {
            Dictionary<int, AttrVector> linked = new Dictionary<int, AttrVector>();
            foreach (AttrObject link in Store.Load(linkType))
            {
                Schema.SyncAliases(link);
                if (kind >= 0 && Conv.Id(Ref(link, Schema.A_NG_KIND)) != kind) continue;
                int key = Conv.Id(Ref(link, keyAttr));
                AttrVector v;
                if (!linked.TryGetValue(key, out v)) linked[key] = v = new AttrVector();
                v.Add(Conv.Id(Ref(link, idAttr)));
            }
            return linked;
        }

        private static void Nodes(List<AttrObject> rows)
        {
            Dictionary<int, AttrVector> groups = GroupsOfNodes();
            Dictionary<int, AttrVector> ermGroups = LinkedIds(Schema.NODEERMGROUP, Schema.A_NEG_NODE, Schema.A_NEG_GROUP);
            Dictionary<int, AttrObject> classes = ById(Schema.CLASS);
            Dictionary<int, List<AttrObject>> mos = new Dictionary<int, List<AttrObject>>();
            Dictionary<int, AttrObject> nodes = new Dictionary<int, AttrObject>();
            foreach (AttrObject o in rows) nodes[o.IdInt] = o;
            List<AttrObject> allMos = Store.Load(Schema.SUBTYPE);
            ManagedObjects(allMos, nodes);
            foreach (AttrObject m in allMos)
            {
                int n = Conv.Id(Ref(m, Schema.A_MO_NODE));
                List<AttrObject> l;
                if (!mos.TryGetValue(n, out l)) mos[n] = l = new List<AttrObject>();
                l.Add(m);
            }
            foreach (AttrObject o in rows)
            {
                AttrVector g;
                o.attrs[Schema.A_GROUPS] = groups.TryGetValue(o.IdInt, out g) ? g : new AttrVector();
                o.attrs[Schema.A_NODE_ERMGROUPS] = ermGroups.TryGetValue(o.IdInt, out g) ? g : new AttrVector();
                AttrObject cl;
                classes.TryGetValue(Conv.Id(Ref(o, Schema.A_CLASS)), out cl);
                string icon = Text(o, Schema.A_ICON);
                if (icon.Length == 0) icon = Text(cl, Schema.A_ICON);
                o.attrs[Schema.A_EFFICON] = icon.Length == 0 ? "Auto.ico" : icon;
                o.attrs[Schema.A_CLASS_NAME] = Text(cl, Schema.A_NAME);
                o.attrs[Schema.A_CLASS_KIND] = cl == null ? (object)0 : Ref(cl, Schema.A_CLASS_KIND);
                o.attrs[Schema.A_NODE_NAME] = Text(o, Schema.A_NAME);
                o.attrs[Schema.A_NAMESTR] = Text(o, Schema.A_NAME);
                if (Conv.IsNull(o.get(Schema.A_TREENAME))) o.attrs[Schema.A_TREENAME] = Text(o, Schema.A_NAME);
                AttrVector sub = new AttrVector();
                List<AttrObject> ml;
                if (mos.TryGetValue(o.IdInt, out ml)) foreach (AttrObject m in ml) sub.items.Add(m);
                o.attrs[Schema.A_NODE_SUBTYPES] = sub;
            }
        }

        private static void Groups(List<AttrObject> rows)
        {
            Dictionary<int, AttrObject> byId = new Dictionary<int, AttrObject>();
            foreach (AttrObject o in rows) byId[o.IdInt] = o;
            Dictionary<int, AttrVector> members = GroupsOfNodes();
            Dictionary<int, AttrVector> ermGroups = LinkedIds(Schema.NODEGROUP, Schema.A_NG_GROUP, Schema.A_NG_NODE, Schema.NG_USERGROUP);
            Dictionary<int, int> size = new Dictionary<int, int>();
            foreach (AttrVector v in members.Values)
                foreach (object g in v) { int n; size.TryGetValue(Conv.Id(g), out n); size[Conv.Id(g)] = n + 1; }
            foreach (AttrObject o in rows)
            {
                AttrVector anc = new AttrVector();
                string path = Text(o, Schema.A_NAME);
                int root = o.IdInt;
                AttrObject cur = o;
                HashSet<int> seen = new HashSet<int> { o.IdInt };
                while (true)
                {
                    int p = Conv.Id(Ref(cur, Schema.A_GROUP_PARENT));
                    AttrObject po;
                    if (p <= 0 || seen.Contains(p) || !byId.TryGetValue(p, out po)) break;
                    seen.Add(p);
                    anc.Add(p);
                    path = Text(po, Schema.A_NAME) + "/" + path;
                    root = p;
                    cur = po;
                }
                int n;
                size.TryGetValue(o.IdInt, out n);
                o.attrs[Schema.A_GROUP_ROOT] = root;
                if (Conv.IsNull(o.get(Schema.A_TREENAME))) o.attrs[Schema.A_TREENAME] = Text(o, Schema.A_NAME);
                if (!o.attrs.ContainsKey(Schema.A_CLASS)) o.attrs[Schema.A_CLASS] = root;
                o.attrs[Schema.A_GROUP_ANCESTORS] = anc;
                o.attrs[Schema.A_GROUP_PATH] = "/" + path;
                o.attrs[Schema.A_GROUP_SIZE] = n;
                AttrVector eg;
                o.attrs[Schema.A_GROUP_ERMGROUPS] = ermGroups.TryGetValue(o.IdInt, out eg) ? eg : new AttrVector();
            }
        }

        /// <summary>User groups: their privilege and supervisor vectors from the link objects that name them.</summary>
        private static void ErmGroups(List<AttrObject> rows)
        {
            Dictionary<int, AttrVector> privs = LinkedIds(Schema.ERMGROUPPRIVILEGE, Schema.A_GP_GROUP, Schema.A_GP_PRIVILEGE);
            Dictionary<int, AttrVector> users = LinkedIds(Schema.ERMGROUPUSER, Schema.A_GU_GROUP, Schema.A_GU_USER);
            foreach (AttrObject o in rows)
            {
                o.attrs[Schema.A_EG_PRIVILEGES] = Entries(privs, o.IdInt, Schema.A_EG_PRIVILEGES);
                o.attrs[Schema.A_EG_SUPERVISORS] = Entries(users, o.IdInt, Schema.A_USERDATA_REF);
            }
        }

        /// <summary>One entry object per linked id of the group, holding the id under 'attr'.</summary>
        private static AttrVector Entries(Dictionary<int, AttrVector> links, int group, int attr)
        {
            AttrVector v = new AttrVector();
            AttrVector ids;
            if (links.TryGetValue(group, out ids))
                foreach (object id in ids)
                {
                    AttrObject e = new AttrObject(0);
                    e.attrs[attr] = id;
                    v.items.Add(e);
                }
            return v;
        }

        private static void ManagedObjects(List<AttrObject> rows, Dictionary<int, AttrObject> nodes)
        {
            Dictionary<int, AttrObject> classes = ById(Schema.CLASS);
            if (nodes == null)
            {
                nodes = new Dictionary<int, AttrObject>();
                foreach (AttrObject n in Store.Load(Schema.NODE)) nodes[n.IdInt] = n;
            }
            Dictionary<int, AttrVector> groups = GroupsOfNodes();
            Dictionary<int, AttrVector> props = new Dictionary<int, AttrVector>();
            List<AttrObject> allProps = Store.Load(Schema.SUBTYPEPROP);
            Properties(allProps);
            foreach (AttrObject p in allProps)
            {
                int mo = Conv.Id(Ref(p, Schema.A_SP_SUBTYPE));
                AttrVector v;
                if (!props.TryGetValue(mo, out v)) props[mo] = v = new AttrVector();
                // an entry of a managed object's property vector is keyed by its property class
                AttrObject e = p.Clone();
                e.attrs[Schema.A_MOP_ROWID] = p.IdInt;
                e.attrs[Schema.A_ID] = Ref(p, Schema.A_SP_CLASS);
                e.attrs[Schema.A_MOP_NAME] = Text(p, Schema.A_NAME);
                v.items.Add(e);
            }
            foreach (AttrObject o in rows)
            {
                AttrObject cl, node;
                classes.TryGetValue(Conv.Id(Ref(o, Schema.A_MO_CLASS)), out cl);
                int nodeId = Conv.Id(Ref(o, Schema.A_MO_NODE));
                nodes.TryGetValue(nodeId, out node);
                AttrVector pv;
                o.attrs[Schema.A_MO_PROPS] = props.TryGetValue(o.IdInt, out pv) ? pv : new AttrVector();
                o.attrs[Schema.A_MO_EFFPROPS] = o.attrs[Schema.A_MO_PROPS];
                o.attrs[Schema.A_MO_TYPENAME] = Text(cl, Schema.A_NAME);
                string icon = Text(cl, Schema.A_ICON);
                o.attrs[Schema.A_EFFICON] = o.attrs[Schema.A_MO_ICON] = icon.Length == 0 ? "Auto.ico" : icon;
                o.attrs[Schema.A_NAMESTR] = Text(o, Schema.A_NAME);
                o.attrs[Schema.A_MO_NODETITLE] = Text(node, Schema.A_TREENAME);
                o.attrs[Schema.A_NODE_NAME] = Text(node, Schema.A_NAME);
                int site = node == null ? 0 : Conv.Id(Ref(node, Schema.A_SITE));
                AttrObject siteNode;
                nodes.TryGetValue(site, out siteNode);
                o.attrs[Schema.A_MO_SITE] = site;
                o.attrs[Schema.A_MO_SITENAME] = Text(siteNode, Schema.A_NAME);
                o.attrs[Schema.A_MO_NODECLASS] = node == null ? (object)0 : Ref(node, Schema.A_CLASS);
                AttrVector g;
                o.attrs[Schema.A_GROUPS] = groups.TryGetValue(nodeId, out g) ? g : new AttrVector();
            }
        }

        private static void Properties(List<AttrObject> rows)
        {
            Dictionary<int, AttrObject> classes = ById(Schema.CLPROPERTY);
            foreach (AttrObject p in rows)
            {
                Schema.SyncAliases(p);
                AttrObject cl;
                classes.TryGetValue(Conv.Id(Ref(p, Schema.A_SP_CLASS)), out cl);
                if (!p.attrs.ContainsKey(Schema.A_NAME)) p.attrs[Schema.A_NAME] = Text(cl, Schema.A_NAME);
                p.attrs[Schema.A_SP_NAMESTR] = Text(cl, Schema.A_NAME);
                p.attrs[Schema.A_SP_EFFVALUE] = Text(p, Schema.A_SP_VALUE);
                p.attrs[Schema.A_SP_UNIT] = cl == null ? (object)0 : Ref(cl, Schema.A_PROP_UNITREF);
            }
        }

        /// <summary>Drops computed attributes before an object is written.</summary>
        internal static void Strip(AttrObject o)
        {
            int[] a;
            if (computedAttrs.TryGetValue(o.ObjectType, out a))
                foreach (int i in a) o.attrs.Remove(i);
        }
    }
}
