// Stand-in for the NMDB object-server client API: enumerations (written from the callers; numbers are the stand-in schema's).
using System;

namespace NMDB
{
    /// <summary>Server call options.</summary>
    public enum SCP { SCP_NONE = 0, SCP_READ = 1, SCP_WRITE = 2, SCP_LIMIT_COMPANY = 4, SCP_LIMIT_CUSTOMER = 8, denormalize = 16 }

    /// <summary>String compare modes.</summary>
    public enum SCM { DEFAULT = 0, S_CASE_INSENSITIVE = 1, CASE_INSENSITIVE = 1, NOCASE = 1, _nocase = 1, _alphanumeric_nocase = 2, ANYMISC = 3, nmnav = 4 }

    /// <summary>Sync modes.</summary>
    public enum SOSP { SYNC_ADD = 1, SYNC_UPDATE = 2, SYNC_UPDATE_REMOVE = 3, SYNC_UPDATE_REMOVE_COMPANY = 4 }

    /// <summary>Predicate kinds of ObjectPred.</summary>
    public enum PRED_TYPE { ATTR = 0, LESS = 0, PT_STR = 1, _alphanumeric = 1, ASC_NO_CASE = 2, _numeric = 3, INT_GREAT = 4, PT_GREATERTHAN = 4, DESC = 5 }

    /// <summary>Sort order.</summary>
    public enum SORT { ASC = 0, _asc = 0, SORT_ASCENDING = 0, DESC = 1, _desc = 1, SORT_DESCENDING = 1 }

    /// <summary>Native sort kinds.</summary>
    public static class NATIVE
    {
        public enum SORT { SORT_DEFAULT = 0, SORT_SCHROCKER = 1 }
    }

    /// <summary>Aggregations of an attribute in a get filter.</summary>
    public enum AGGR { NONE = 0, COUNT = 1, GROUP = 2, DISTINCT = 3, AGGR_DISTINCT = 3, AT_DISTINCT = 3, A_COUNTF = 4, A_SUBFONLY = 5 }

    /// <summary>Object types of the named buffers.</summary>
    public enum SOType { SBNode = 8192, SBGroup = 8224, SBNMGroupNode = 8256, SBSubtype = 8448, SBSubtypeProp = 8490, SBUserData = 9484, SBUser = 9486 }

    /// <summary>Attributes the buffers add to every object.</summary>
    public enum BufferSpec { id = 1, name = 16, type = 0 }

    /// <summary>Computed attribute the user lists fill in.</summary>
    public enum NMDB_OBJECT_PROPERTIES { Friendly = 40001 }

    /// <summary>User data attributes (object type 9484).</summary>
    public enum UserData { Id = 1, uid = 9492, name1 = 9512, name2 = 9521, staffref = 9484, email = 9507 }

    /// <summary>Severities.</summary>
    public enum SEV { Unknown = 0, Okay = 1, Warning = 2, Minor = 3, Major = 4, Critical = 5 }

    /// <summary>Event kinds.</summary>
    public enum EV_TYPE { NONE = 0, USER = 1, TRAP = 2, SYSLOG = 3, TRIGGER = 4, WARN = 5, ERROR_VAL = 6 }
    public enum EV_MSG { USERMSG0 = 1000 }
    public enum EV_OT { MO = 8448, EXT_ENTITY = 13824 }
    public enum EVEXTRT { NONE = 0, AM = 1 }

    public enum AttrSystemName { App = 1 }

    /// <summary>Attribute id as a type of its own (any attribute enum casts to it).</summary>
    public enum AttrType { None = 0 }

    /// <summary>Generic attribute ids of every object.</summary>
    public enum P
    {
        SysGeneratedId = 1,
        Name = 16,
        Value = 8493,
        PropType = 8492,
        PropertyName = 16,
        Class = 1537,
        ClassID = 1537,
        ClassName = 36869,
        Icon = 36870,
        Groups = 36910,
        GroupsetId = 36911,
        LastFound = 8774,
        CurrentSeverity = 1541,
        SbologID = 8451,
        SbApplianceID = 8449,
        SbEffProps = 8460,
        Lft = 1594,
        LftValue = 1594,
        Rgt = 1595
    }

    /// <summary>Managed object kinds (the MO class ids of the stand-in schema).</summary>
    public enum SBT
    {
        SBT_NODE = 100, SBT_OCHILD = 101,
        MO_INTERFACE = 110, SBT_INTERFACE = 110, INTERFACE = 110, SBT_SB_WINIF = 110,
        MO_PORT = 111, SBT_PORT = 111, PORT = 111, SBT_SB_PORT = 111,
        MO_SW_INSTALLED = 112, SBT_INSTSW = 112, INSTALLEDSWS = 112,
        MO_SW_LICENSE = 113, SBT_SW_LICENSE = 113, SWLICS = 113,
        MO_VLAN = 114, SBT_VLAN = 114, VLAN = 114, SBT_SB_VLAN = 114,
        MO_SERVICE = 115, SERVICE = 115, SBT_SERVICE_CONNECTOR = 115,
        MO_NT_SERVICE = 116, SBT_SB_WINSERV = 116,
        MO_EXT_DEVICE = 117, SBT_EXT_DEV = 117, EXTERNALDEVICE = 117,
        MO_CONTRACT = 118, SBT_CONTRACT = 118, CONTRACT = 118,
        MO_VIDEO_ADAPTER = 119, SBT_VIDEO = 119, VIDEOCARD = 119,
        MO_MONITOR = 120, SBT_MONITOR = 120, MONITOR = 120,
        MO_SECURITY = 121, SBT_OS_SECURITY = 121, SECURITYENFORCEMENT = 121,
        SBT_SB_CPUID = 122, SBT_SB_FAN = 123, SBT_SB_GENDEVICE = 124, SBT_SB_GENPHYSMEM = 125, SBT_SB_GENSLOT = 126,
        SBT_SB_NETWORKHEALTH = 127, SBT_SB_PARTITION = 128, SBT_SB_STORAGEDEVICE = 129, SBT_SB_WINFILESHARE = 130,
        SBT_SB_WINMB = 131, SBT_SB_WINMEM = 132, SBT_SB_WINNET_OS = 133, SBT_SW_ACCESSPOINT = 134,
        ManagedObject = 109,
        Tree_Id = 8452, Node_Id = 8449, Subtype_Id = 1, DevType = 1537
    }

    /// <summary>Property kinds (the property class ids, object type 24832, of the stand-in schema; the connectors' fixed ids, e.g. 234 and 260, stay free).</summary>
    public enum PROPT
    {
        PROPT_NAME = 200, PROPT_IPADDR = 201, PROPT_IPADDRESS = 201, PROPT_MAC = 202, PROPT_PHYSADDR = 202,
        PROPT_IPBINDING = 203, PROPT_MACBINDING = 204, PROPT_LASTRESTART = 205, PROPT_FLEXINFO = 206, PROPT_MEMO = 207,
        PROPT_CHASSIS = 208, PROPT_SLOT = 209, PROPT_MODULE = 210, PROPT_PORT = 211, PROPT_LOCATION = 212,
        PROPT_OS = 213, PROPT_SN = 214, PROPT_SPEED = 215, PROPT_MEMSIZE = 216, PROPT_VIDEOSNDNAME = 217,
        PROPT_MO_ALTERNATE_TEXT = 218,
        PROPT_SB_CPUID_CLOCK = 220, PROPT_SB_CPUID_NAME = 221, PROPT_SB_GENPHYSMEM_MEMTECH = 222, PROPT_SB_GENRAM_SIZEMB = 223,
        PROPT_SB_GEN_CHASSISTYPE = 224, PROPT_SB_GEN_CONTACTPERSON = 225, PROPT_SB_GEN_CURRENTUSER = 226, PROPT_SB_GEN_DESCRIPTION = 227,
        PROPT_SB_GEN_DNSNAME = 228, PROPT_SB_GEN_DOMAIN = 229, PROPT_SB_GEN_FIRMWAREVERSION = 230, PROPT_SB_GEN_HWREVISION = 231,
        PROPT_SB_GEN_LOCATION = 232, PROPT_SB_GEN_OBJECTTYPE = 233, PROPT_SB_GEN_OWNER = 252, PROPT_SB_GEN_SERIALNO = 235,
        PROPT_SB_GEN_SWREVISION = 236, PROPT_SB_GEN_TAG = 237, PROPT_SB_GEN_VENDOR = 238, PROPT_SB_GEN_VERSION = 239,
        PROPT_SB_IF_IP = 240, PROPT_SB_IF_MAC = 241, PROPT_SB_MB_BASEBOARD = 242, PROPT_SB_MB_BASEBOARDMANUFACTOR = 243,
        PROPT_SB_MB_BIOSDATE = 244, PROPT_SB_MB_BIOSVENDOR = 245, PROPT_SB_WINOS_LANGUAGE = 246, PROPT_SB_WINOS_OSNAME = 247,
        PROPT_SB_WINOS_OSSERIALNUMBER = 248, PROPT_SB_WINOS_OSTYPE = 249, PROPT_SB_WINOS_SERVICEPACK = 250, PROPT_SB_WINOS_WEBBROWSER = 251,
        CMDB_ASSET = 258, CMDB_COMPANY = 261, CMDB_MANUFACTURER = 262, CMDB_PERSON = 263, CMDB_SUPPLIER = 264,
        SPOAC = 265, SYS_MOB_ACQ_COST = 266, SYS_MOB_ACQ_DATE = 267, SYS_MOB_DISP_DATE = 268, SYS_NOMOB_SERNO = 269,
        _User = 270
    }

    /// <summary>Sort attributes of the CMDB lists.</summary>
    public enum ObjPred { Id = 1, Name = 16, CoAu_Name = 16, Grtr_Id = 1, SubProMg_Id = 8491 }

    /// <summary>Group types (the root group a group belongs to, attribute 1537 of a group).</summary>
    public enum NT { Location = 2, Department = 3, Costcenter = 4, Function = 5, ReferenceObject = 8192 }

    /// <summary>Common attributes of buffer objects.</summary>
    public enum SB { Id = 1, FileScopeRef = 9729 }

    /// <summary>Object classes used as object types or tree roots.</summary>
    public static class Class
    {
        public const int NodeRootElement = 0;
        public const int SubTypeProp = 8490;
    }
}
