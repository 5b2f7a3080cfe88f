// Stand-in for the NMDB named shared buffers (SBNode, SBGroup, ...): each is one object type of the store with its Attr enum.
using System;
using System.Collections.Generic;

namespace NMDB
{
    /// <summary>Nodes (object type 8192).</summary>
    public class SBNode : SharedObjectBuffer
    {
        public enum Attr
        {
            Id = 1, Name = 16, Descriptn = 17, DevTyp = 1537, DevType = 1537, Status = 1541, StatusId = 1541, StatusReason = 1542,
            IpAddress = 37144, IpMask = 37145, IpAdEntNetMask = 37145, Layer2Address = 36918, Subtypes = 8470, AttrTimeStamp = 8773
        }
        internal SBNode(Server s) : base(s, Schema.NODE) { }
        public static SBNode connect(Server s) { return new SBNode(s); }

        /// <summary>The node with the name (without case unless exact); type -1 = any node class.</summary>
        public AttrObject getObjectByName(string name, bool exact, AttrGetFilter gf, int type)
        {
            foreach (AttrObject o in Rows())
                if (Conv.Compare(o.get(Schema.A_NAME), name, !exact) == 0 && (type == -1 || Conv.Compare(o.get(Schema.A_CLASS), type, false) == 0))
                    return o.Project(gf);
            return null;
        }

        /// <summary>The members of a group: nodes whose group vector holds the group, and its direct sub groups.</summary>
        public AttrVector getChildGroups(int groupId, AttrCndFilter c) { return getChildGroups(groupId, c, null); }
        public AttrVector getChildGroups(int groupId, AttrCndFilter c, AttrGetFilter gf)
        {
            AttrCndFilter member = new AttrCndFilter();
            member[Schema.A_GROUPS].contains(groupId);
            return get_objects(0, gf, c == null ? member : member.AND(c));
        }
    }

    /// <summary>Groups (object type 8224).</summary>
    public class SBGroup : SharedObjectBuffer
    {
        public enum Attr { Id = 1, Name = 16, Descriptn = 1041, DevType = 1537, Parent = 1589, AllAttrForGroup = 8224 }
        internal SBGroup(Server s) : base(s, Schema.GROUP) { }
        public static SBGroup connect(Server s) { return new SBGroup(s); }

        /// <summary>Ids of all groups below the group (children, grandchildren, ...).</summary>
        public AttrVector getChildIds(int groupId)
        {
            return Schema.Descendants(Rows(), groupId, Schema.A_GROUP_PARENT);
        }
    }

    /// <summary>Group tree view of groups (object type 8224).</summary>
    public class SBGroupTree : SharedObjectBuffer
    {
        public enum Attr { Tree_Id = 1, Group_Id = 1, Internal_Id = 1, Name = 16, DevTyp = 1537, DevType = 1537, Parent_id = 1589 }
        internal SBGroupTree(Server s) : base(s, Schema.GROUP) { }
        public static SBGroupTree connect(Server s) { return new SBGroupTree(s); }
    }

    /// <summary>Node to group memberships (object type 8256): the links of nodes only.</summary>
    public class SBNMGroupNode : SharedObjectBuffer
    {
        internal SBNMGroupNode(Server s) : base(s, Schema.NODEGROUP)
        {
            cnd = new AttrCndFilter();
            cnd[Schema.A_NG_KIND].eq(Schema.NG_NODE);
        }
        public static SBNMGroupNode connect(Server s) { return new SBNMGroupNode(s); }
    }

    /// <summary>Managed objects (object type 8448).</summary>
    public class SBSubtype : SharedObjectBuffer
    {
        public enum Attr
        {
            Internal_Id = 1, Identifier = 16, Descriptn = 1041, DevTyp = 1537, DevType = 1537, Node_Id = 8449,
            Mgd_Objs = 8460, AttrTimeStamp = 8773, AllAttr = Schema.SUBTYPE
        }
        internal SBSubtype(Server s) : base(s, Schema.SUBTYPE) { }
        public static SBSubtype connect(Server s) { return new SBSubtype(s); }

        /// <summary>The managed object with the UUID.</summary>
        public AttrObject getObjectByUUID(string uuid, AttrGetFilter gf) { return FirstBy(Schema.A_UUID, uuid, false, gf); }
    }

    /// <summary>Managed object properties (object type 8490).</summary>
    public class SBSubtypeProp : SharedObjectBuffer
    {
        public enum Attr
        {
            SubPro_Id = 8491, DevType = 8492, Size = 8493, BitRate = 8493, CnnctMedia = 8493, CnnctType = 8493, Duplex = 8493, TimeStamp = 8495
        }
        internal SBSubtypeProp(Server s) : base(s, Schema.SUBTYPEPROP) { }
        public static SBSubtypeProp connect(Server s) { return new SBSubtypeProp(s); }
    }

    /// <summary>Classes (object type 24576).</summary>
    public class SBClass : SharedObjectBuffer
    {
        public enum Attr { Id = 1, Name = 16, ClassName = 16, DevTyp = 1537, IpClass = 24580, Major = 24581, Minor = 24582, NetworkLayer = 24583, Parent = 24578, AllAttrForClass = Schema.CLASS }
        internal SBClass(Server s) : base(s, Schema.CLASS) { }
        public static SBClass connect(Server s) { return new SBClass(s); }

        /// <summary>Ids of all classes derived from the class.</summary>
        public AttrVector getChildIds(int classId)
        {
            return Schema.Descendants(Rows(), classId, Schema.A_CLASS_PARENT);
        }
    }

    /// <summary>Managed object classes (classes of object type 24576 that describe managed objects).</summary>
    public class SBClManagedObject : SharedObjectBuffer
    {
        public enum Attr { Id = 1, Name = 16, DevTyp = 1537, PreDefined = 24584 }
        internal SBClManagedObject(Server s) : base(s, Schema.CLASS) { cnd = Schema.IsMOClass(); }
        public static SBClManagedObject connect(Server s) { return new SBClManagedObject(s); }
    }

    /// <summary>Property classes (object type 24832).</summary>
    public class SBClProperty : SharedObjectBuffer
    {
        public enum Attr { Id = 1, Name = 16, AllPropertyClassAttr = Schema.CLPROPERTY }
        internal SBClProperty(Server s) : base(s, Schema.CLPROPERTY) { }
        public static SBClProperty connect(Server s) { return new SBClProperty(s); }

        /// <summary>Effective unit of a property for a managed object class: the class's own unit
        /// for the property if set, else the property class's unit; 0 = none.</summary>
        public int getEffUnitRef(int propertyId, int moClass)
        {
            AttrObject p = get_object(propertyId);
            if (p == null) return 0;
            object u = p.get(Schema.A_PROP_UNITREF);
            AttrVector perClass = p.get(Schema.A_PROP_CLASSUNITS) as AttrVector;
            if (perClass != null)
                foreach (object e in perClass)
                {
                    AttrObject cu = e as AttrObject;
                    if (cu != null && Conv.Compare(cu.get(1537), moClass, false) == 0 && !Conv.IsNull(cu.get(Schema.A_PROP_UNITREF)))
                        return Conv.Id(cu.get(Schema.A_PROP_UNITREF));
                }
            return Conv.IsNull(u) ? 0 : Conv.Id(u);
        }
    }

    /// <summary>CI relation classes.</summary>
    public class SBClRelation : SharedObjectBuffer
    {
        internal SBClRelation(Server s) : base(s, Schema.CLRELATION) { }
        public static SBClRelation connect(Server s) { return new SBClRelation(s); }
    }

    /// <summary>User data (persons, object type 9472).</summary>
    public class SBUserData : SharedObjectBuffer
    {
        internal SBUserData(Server s) : base(s, Schema.USERDATA) { }
        public static SBUserData connect(Server s) { return new SBUserData(s); }

        public AttrObject getObjectByEmail(string email) { return FirstBy((int)UserData.email, email, false, null); }
        public AttrObject getObjectByUID(string uid) { return FirstBy((int)UserData.uid, uid, false, null); }
    }

    /// <summary>Login users.</summary>
    public class SBUser : SharedObjectBuffer
    {
        internal SBUser(Server s) : base(s, Schema.USER) { }
        public static SBUser connect(Server s) { return new SBUser(s); }
    }

    /// <summary>User profiles.</summary>
    public class SBUserprofile : SharedObjectBuffer
    {
        public enum Attr { Id = 1, Info = 1041, AllProfileAttr = Schema.USERPROFILE }
        internal SBUserprofile(Server s) : base(s, Schema.USERPROFILE) { }
        public static SBUserprofile connect(Server s) { return new SBUserprofile(s); }
    }

    /// <summary>Parameters.</summary>
    public class SBParameter : SharedObjectBuffer
    {
        public enum Attr { Id = 1, AllAttrForParameter = Schema.PARAMETER }
        internal SBParameter(Server s) : base(s, Schema.PARAMETER) { }
        public static SBParameter connect(Server s) { return new SBParameter(s); }
    }

    /// <summary>ERM user groups (those not flagged deleted).</summary>
    public class SBErmGroup : SharedObjectBuffer
    {
        public enum Attr { Id = 1, Name = 16, AllAttrForGroup = Schema.ERMGROUP }
        internal SBErmGroup(Server s) : base(s, Schema.ERMGROUP) { cnd = new AttrCndFilter(); cnd[Schema.A_EG_DELETED].neq(1); }
        public static SBErmGroup connect(Server s) { return new SBErmGroup(s); }
    }

    /// <summary>ERM contact groups.</summary>
    public class SBErmContactgroup : SharedObjectBuffer
    {
        public enum Attr { Id = 1, Name = 16, AllAttrForGroup = Schema.ERMCONTACTGROUP }
        internal SBErmContactgroup(Server s) : base(s, Schema.ERMCONTACTGROUP) { }
        public static SBErmContactgroup connect(Server s) { return new SBErmContactgroup(s); }
    }

    /// <summary>ERM privileges.</summary>
    public class SBErmPrivilege : SharedObjectBuffer
    {
        internal SBErmPrivilege(Server s) : base(s, Schema.ERMPRIVILEGE) { }
        public static SBErmPrivilege connect(Server s) { return new SBErmPrivilege(s); }
    }

    /// <summary>ERM companies.</summary>
    public class SBErmCompany : SharedObjectBuffer
    {
        internal SBErmCompany(Server s) : base(s, Schema.ERMCOMPANY) { }
        public static SBErmCompany connect(Server s) { return new SBErmCompany(s); }
    }

    /// <summary>ERM text descriptions.</summary>
    public class SBErmTDescription : SharedObjectBuffer
    {
        internal SBErmTDescription(Server s) : base(s, Schema.ERMTDESCRIPTION) { }
        public static SBErmTDescription connect(Server s) { return new SBErmTDescription(s); }
    }

    /// <summary>Map hierarchies.</summary>
    public class SBMapHierarchy : SharedObjectBuffer
    {
        internal SBMapHierarchy(Server s) : base(s, Schema.MAPHIERARCHY) { }
        public static SBMapHierarchy connect(Server s) { return new SBMapHierarchy(s); }
    }

    /// <summary>Map images.</summary>
    public class SBMapImage : SharedObjectBuffer
    {
        internal SBMapImage(Server s) : base(s, Schema.MAPIMAGE) { }
        public static SBMapImage connect(Server s) { return new SBMapImage(s); }
    }

    /// <summary>Routers (nodes of a router class).</summary>
    public class SBRouter : SharedObjectBuffer
    {
        internal SBRouter(Server s) : base(s, Schema.NODE) { cnd = Schema.NodesOfKind(Schema.KIND_ROUTER); }
        public static SBRouter connect(Server s) { return new SBRouter(s); }
    }

    /// <summary>Networks.</summary>
    public class SBNetwork : SharedObjectBuffer
    {
        internal SBNetwork(Server s) : base(s, Schema.NETWORK) { }
        public static SBNetwork connect(Server s) { return new SBNetwork(s); }
    }

    /// <summary>Addresses.</summary>
    public class SBAddress : SharedObjectBuffer
    {
        internal SBAddress(Server s) : base(s, Schema.ADDRESS) { }
        public static SBAddress connect(Server s) { return new SBAddress(s); }
    }

    /// <summary>Polls.</summary>
    public class SBPoll : SharedObjectBuffer
    {
        internal SBPoll(Server s) : base(s, Schema.POLL) { }
        public static SBPoll connect(Server s) { return new SBPoll(s); }
    }

    /// <summary>Vendors.</summary>
    public class SBVendor : SharedObjectBuffer
    {
        internal SBVendor(Server s) : base(s, Schema.VENDOR) { }
        public static SBVendor connect(Server s) { return new SBVendor(s); }
    }

    /// <summary>Database systems.</summary>
    public class SBDBSystem : SharedObjectBuffer
    {
        internal SBDBSystem(Server s) : base(s, Schema.DBSYSTEM) { }
        public static SBDBSystem connect(Server s) { return new SBDBSystem(s); }
    }

    /// <summary>Event log.</summary>
    public class SBEventLog : SharedObjectBuffer
    {
        public enum Attr
        {
            Id = 1, EvFilterRef = 13061, OrgId = 13062, EventIdent = 13063, EventText = 13064, EvTriggTime = 13065, Prio = 13066,
            EvTriggProdInfo = 13067, Source_Id = 13068, State = 13069, Condition = 13070, Info = 13071, URL = 13072,
            UserName = 13073, PassWord = 13074
        }
        internal SBEventLog(Server s) : base(s, Schema.EVENTLOG) { }
        public static SBEventLog connect(Server s) { return new SBEventLog(s); }

        /// <summary>Source ids of the events of an event filter (whose state counts for their source).</summary>
        public AttrVector getStateRelevantEventLogIds(int filterRef)
        {
            AttrCndFilter c = new AttrCndFilter();
            c[(int)Attr.EvFilterRef].eq(filterRef);
            return get_objects(0, c).create_prop_vector((int)Attr.Source_Id);
        }
    }

    /// <summary>Event filters.</summary>
    public class SBEventFilter : SharedObjectBuffer
    {
        public enum Attr { Id = 1, Descriptn = 1041, FilterRef = 13091, Active = 13092 }
        internal SBEventFilter(Server s) : base(s, Schema.EVENTFILTER) { }
        public static SBEventFilter connect(Server s) { return new SBEventFilter(s); }
    }

    /// <summary>External entities.</summary>
    public class SBExtEntity : SharedObjectBuffer
    {
        internal SBExtEntity(Server s) : base(s, Schema.EXTENTITY) { }
        public static SBExtEntity connect(Server s) { return new SBExtEntity(s); }

        public AttrObject getObjectByName(string name, AttrGetFilter gf) { return FirstBy(Schema.A_NAME, name, false, gf); }
    }

    /// <summary>Inventory records.</summary>
    public class SBInventar : SharedObjectBuffer
    {
        public enum Attr
        {
            Inv_Id = 1, Descriptn = 1041, ObjectType = 17665, Object_Id = 17666, Owner_Id = 17667, InvDate = 17668,
            Manufacturer = 17669, PartNumber = 17670, SerialNumber = 17671, Version = 17672
        }
        internal SBInventar(Server s) : base(s, Schema.INVENTAR) { }
        public static SBInventar connect(Server s) { return new SBInventar(s); }
    }

    /// <summary>Common attributes of shared objects.</summary>
    public class SharedObject
    {
        public enum Attr { Id = 1, Name = 16, SearchString = 36968 }
    }

    /// <summary>Product info of event triggers.</summary>
    public class EvTriggProdInfo
    {
        public enum Attr { Id = 1, AllAttributes = Schema.TRIGGERPRODINFO }
    }
}
