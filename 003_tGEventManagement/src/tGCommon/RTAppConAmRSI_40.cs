/*
 * Defines the CORBA data types and named constants shared by the tGCommon, tGAMServer and tGAgent
 * modules, mapped to .NET through the Ch.Elca.Iiop (IIOP.NET) attributes. Each struct only carries
 * values. Its RepositoryID names the IDL type, and its ExplicitSerializationOrderNr attributes fix
 * the order in which fields are written to and read from the CDR stream, whatever LayoutKind.Auto
 * does to the memory layout. Each constant is a sealed class with a private constructor whose only
 * member is ConstVal. No type has logic beyond a constructor that assigns fields, and structs
 * relate to one another only by holding other IDL structs as fields.
 */
namespace tGCommon {
    using System;
    using Ch.Elca.Iiop.Idl;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Pairs an array of CORBA any values with an int. The array is marshalled as an IDL sequence,
    /// so its length goes first, followed by each element with its own type code. Nothing here ties
    /// lIndex to the array's length, because the constructor stores both exactly as given.
    /// </summary>
    [StructLayout(LayoutKind.Auto)]
    [IdlStructAttribute()]
    [ExplicitSerializationOrdered()]
    [Serializable()]
    [RepositoryIDAttribute("IDL:tGCommon/SComboBoxAnyIndex:1.0")]
    public struct SComboBoxAnyIndex : IIdlEntity {
        
        /// <summary>
        /// Each element is sent as a CORBA any whose type code is taken from the runtime type of
        /// the stored object, so mixed element types are allowed.
        /// </summary>
        [ExplicitSerializationOrderNr(0)]
        [IdlSequenceAttribute(0)]
        [ObjectIdlType(IdlTypeObject.Any)]
        public object[] seqEntries;
        
        /// <summary>
        /// Written after the whole sequence as a 32-bit IDL long, because its order number is 1.
        /// </summary>
        [ExplicitSerializationOrderNr(1)]
        public int lIndex;
        
        /// <summary>
        /// The array reference is stored, not copied, so later changes to the caller's array show
        /// through in this struct.
        /// </summary>
        public SComboBoxAnyIndex(object[] seqEntries, int lIndex) {
            this.seqEntries = seqEntries;
            this.lIndex = lIndex;
        }
    }
}

namespace tGCommon {
    using System;
    using Ch.Elca.Iiop.Idl;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Holds a narrow string, a wide string and an int, in that wire order. WideChar(false) sends
    /// strRepID as an IDL string and WideChar(true) sends wstrConfigName as an IDL wstring, so the
    /// two text fields use different encodings on the wire.
    /// </summary>
    [StructLayout(LayoutKind.Auto)]
    [IdlStructAttribute()]
    [ExplicitSerializationOrdered()]
    [Serializable()]
    [RepositoryIDAttribute("IDL:tGCommon/SConfigPair:1.0")]
    public struct SConfigPair : IIdlEntity {
        
        [ExplicitSerializationOrderNr(0)]
        [StringValueAttribute()]
        [WideChar(false)]
        public string strRepID;
        
        [ExplicitSerializationOrderNr(1)]
        [StringValueAttribute()]
        [WideChar(true)]
        public string wstrConfigName;
        
        /// <summary>
        /// Third on the wire. A default(SConfigPair) leaves this at 0 and both strings null.
        /// </summary>
        [ExplicitSerializationOrderNr(2)]
        public int lOrdinal;
        
        public SConfigPair(string strRepID, string wstrConfigName, int lOrdinal) {
            this.strRepID = strRepID;
            this.wstrConfigName = wstrConfigName;
            this.lOrdinal = lOrdinal;
        }
    }
}

namespace tGCommon {
    using System;
    using Ch.Elca.Iiop.Idl;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Describes a node as an int id, a narrow host string and a 16-bit platform value, written in
    /// that order.
    /// </summary>
    [StructLayout(LayoutKind.Auto)]
    [IdlStructAttribute()]
    [ExplicitSerializationOrdered()]
    [Serializable()]
    [RepositoryIDAttribute("IDL:tGCommon/MNodeStruct:1.0")]
    public struct MNodeStruct : IIdlEntity {
        
        [ExplicitSerializationOrderNr(0)]
        public int lNodeId;
        
        [ExplicitSerializationOrderNr(1)]
        [StringValueAttribute()]
        [WideChar(false)]
        public string strHost;
        
        /// <summary>
        /// Marshalled as an IDL short, so it holds only -32768..32767. An int platform value, such
        /// as SVersionInfo.lPlatform, must be narrowed to be stored here.
        /// </summary>
        [ExplicitSerializationOrderNr(2)]
        public short lPlatformId;
        
        public MNodeStruct(int lNodeId, string strHost, short lPlatformId) {
            this.lNodeId = lNodeId;
            this.strHost = strHost;
            this.lPlatformId = lPlatformId;
        }
    }
}

namespace tGCommon {
    using System;
    using Ch.Elca.Iiop.Idl;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Two narrow strings written in the order uuid1 then uuid2. The struct neither parses nor
    /// checks their text, and default(SObjectID) leaves both null.
    /// </summary>
    [StructLayout(LayoutKind.Auto)]
    [IdlStructAttribute()]
    [ExplicitSerializationOrdered()]
    [Serializable()]
    [RepositoryIDAttribute("IDL:tGCommon/SObjectID:1.0")]
    public struct SObjectID : IIdlEntity {
        
        [ExplicitSerializationOrderNr(0)]
        [StringValueAttribute()]
        [WideChar(false)]
        public string uuid1;
        
        [ExplicitSerializationOrderNr(1)]
        [StringValueAttribute()]
        [WideChar(false)]
        public string uuid2;
        
        public SObjectID(string uuid1, string uuid2) {
            this.uuid1 = uuid1;
            this.uuid2 = uuid2;
        }
    }
}

namespace tGCommon {
    using System;
    using Ch.Elca.Iiop.Idl;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Combines a narrow string (uuidUUID), a wide string (strName) and one CORBA any, written in
    /// that order.
    /// </summary>
    [StructLayout(LayoutKind.Auto)]
    [IdlStructAttribute()]
    [ExplicitSerializationOrdered()]
    [Serializable()]
    [RepositoryIDAttribute("IDL:tGCommon/SAnyUUIDWName:1.0")]
    public struct SAnyUUIDWName : IIdlEntity {
        
        [ExplicitSerializationOrderNr(0)]
        [StringValueAttribute()]
        [WideChar(false)]
        public string uuidUUID;
        
        [ExplicitSerializationOrderNr(1)]
        [StringValueAttribute()]
        [WideChar(true)]
        public string strName;
        
        /// <summary>
        /// Sent as a CORBA any whose type code is chosen at marshalling time from whatever object
        /// is stored, so one field can carry values of different types.
        /// </summary>
        [ExplicitSerializationOrderNr(2)]
        [ObjectIdlType(IdlTypeObject.Any)]
        public object aAny;
        
        public SAnyUUIDWName(string uuidUUID, string strName, object aAny) {
            this.uuidUUID = uuidUUID;
            this.strName = strName;
            this.aAny = aAny;
        }
    }
}

namespace tGCommon {
    using System;
    using Ch.Elca.Iiop.Idl;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// A holder for one IDL constant, read as PT_SYSTEM.ConstVal. The private constructor stops
    /// instances from being created. Because ConstVal is a C# const, its value is copied into each
    /// calling assembly at build time, so changing it needs those callers rebuilt. Every constant
    /// class below follows the same pattern.
    /// </summary>
    [RepositoryIDAttribute("IDL:tGCommon/PT_SYSTEM:1.0")]
    public sealed class PT_SYSTEM : IIdlEntity {
        
        /// <summary>
        /// The PT values run from 0 to 6. Each _SET value is its counterpart plus 4: SYSTEM 0 to 4,
        /// EVENT 1 to 5, STATVAL 2 to 6. PT_REPORT, at 3, has no _SET partner.
        /// </summary>
        public const short ConstVal = 0;
        
        private PT_SYSTEM() {
        }
    }
}

namespace tGCommon {
    using System;
    using Ch.Elca.Iiop.Idl;
    using System.Runtime.InteropServices;
    
    
    [RepositoryIDAttribute("IDL:tGCommon/PT_EVENT:1.0")]
    public sealed class PT_EVENT : IIdlEntity {
        
        public const short ConstVal = 1;
        
        private PT_EVENT() {
        }
    }
}

namespace tGCommon {
    using System;
    using Ch.Elca.Iiop.Idl;
    using System.Runtime.InteropServices;
    
    
    [RepositoryIDAttribute("IDL:tGCommon/PT_STATVAL:1.0")]
    public sealed class PT_STATVAL : IIdlEntity {
        
        public const short ConstVal = 2;
        
        private PT_STATVAL() {
        }
    }
}

namespace tGCommon {
    using System;
    using Ch.Elca.Iiop.Idl;
    using System.Runtime.InteropServices;
    
    
    [RepositoryIDAttribute("IDL:tGCommon/PT_REPORT:1.0")]
    public sealed class PT_REPORT : IIdlEntity {
        
        public const short ConstVal = 3;
        
        private PT_REPORT() {
        }
    }
}

namespace tGCommon {
    using System;
    using Ch.Elca.Iiop.Idl;
    using System.Runtime.InteropServices;
    
    
    [RepositoryIDAttribute("IDL:tGCommon/PT_SYSTEM_SET:1.0")]
    public sealed class PT_SYSTEM_SET : IIdlEntity {
        
        public const short ConstVal = 4;
        
        private PT_SYSTEM_SET() {
        }
    }
}

namespace tGCommon {
    using System;
    using Ch.Elca.Iiop.Idl;
    using System.Runtime.InteropServices;
    
    
    [RepositoryIDAttribute("IDL:tGCommon/PT_EVENT_SET:1.0")]
    public sealed class PT_EVENT_SET : IIdlEntity {
        
        public const short ConstVal = 5;
        
        private PT_EVENT_SET() {
        }
    }
}

namespace tGCommon {
    using System;
    using Ch.Elca.Iiop.Idl;
    using System.Runtime.InteropServices;
    
    
    [RepositoryIDAttribute("IDL:tGCommon/PT_STATVAL_SET:1.0")]
    public sealed class PT_STATVAL_SET : IIdlEntity {
        
        public const short ConstVal = 6;
        
        private PT_STATVAL_SET() {
        }
    }
}

namespace tGCommon {
    using System;
    using Ch.Elca.Iiop.Idl;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// SC_NOTSENDED, SC_DEFERRED and SC_IMMEDIATELY form a separate 0, 1, 2 series. Because these
    /// are plain shorts that overlap the PT and OT groups (all three groups start at 0), the
    /// compiler will not flag a value from one group used where another is expected.
    /// </summary>
    [RepositoryIDAttribute("IDL:tGCommon/SC_NOTSENDED:1.0")]
    public sealed class SC_NOTSENDED : IIdlEntity {
        
        public const short ConstVal = 0;
        
        private SC_NOTSENDED() {
        }
    }
}

namespace tGCommon {
    using System;
    using Ch.Elca.Iiop.Idl;
    using System.Runtime.InteropServices;
    
    
    [RepositoryIDAttribute("IDL:tGCommon/SC_DEFERRED:1.0")]
    public sealed class SC_DEFERRED : IIdlEntity {
        
        public const short ConstVal = 1;
        
        private SC_DEFERRED() {
        }
    }
}

namespace tGCommon {
    using System;
    using Ch.Elca.Iiop.Idl;
    using System.Runtime.InteropServices;
    
    
    [RepositoryIDAttribute("IDL:tGCommon/SC_IMMEDIATELY:1.0")]
    public sealed class SC_IMMEDIATELY : IIdlEntity {
        
        public const short ConstVal = 2;
        
        private SC_IMMEDIATELY() {
        }
    }
}

namespace tGCommon {
    using System;
    using Ch.Elca.Iiop.Idl;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The OT series runs 0, 1, 2, 3 for MN, DC, MOT and MO. These are consecutive numbers, not
    /// single-bit values.
    /// </summary>
    [RepositoryIDAttribute("IDL:tGCommon/OT_MN:1.0")]
    public sealed class OT_MN : IIdlEntity {
        
        public const short ConstVal = 0;
        
        private OT_MN() {
        }
    }
}

namespace tGCommon {
    using System;
    using Ch.Elca.Iiop.Idl;
    using System.Runtime.InteropServices;
    
    
    [RepositoryIDAttribute("IDL:tGCommon/OT_DC:1.0")]
    public sealed class OT_DC : IIdlEntity {
        
        public const short ConstVal = 1;
        
        private OT_DC() {
        }
    }
}

namespace tGCommon {
    using System;
    using Ch.Elca.Iiop.Idl;
    using System.Runtime.InteropServices;
    
    
    [RepositoryIDAttribute("IDL:tGCommon/OT_MOT:1.0")]
    public sealed class OT_MOT : IIdlEntity {
        
        public const short ConstVal = 2;
        
        private OT_MOT() {
        }
    }
}

namespace tGCommon {
    using System;
    using Ch.Elca.Iiop.Idl;
    using System.Runtime.InteropServices;
    
    
    [RepositoryIDAttribute("IDL:tGCommon/OT_MO:1.0")]
    public sealed class OT_MO : IIdlEntity {
        
        public const short ConstVal = 3;
        
        private OT_MO() {
        }
    }
}

namespace tGCommon {
    using System;
    using Ch.Elca.Iiop.Idl;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Unlike the neighbouring short constants this one is an int. Comparing it with a short widens
    /// the short first, and (short)-1 == NO_POLICY.ConstVal still holds.
    /// </summary>
    [RepositoryIDAttribute("IDL:tGCommon/NO_POLICY:1.0")]
    public sealed class NO_POLICY : IIdlEntity {
        
        public const int ConstVal = -1;
        
        private NO_POLICY() {
        }
    }
}

namespace tGCommon {
    using System;
    using Ch.Elca.Iiop.Idl;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The CF values 1, 2 and 4 each occupy one distinct bit, so they can be OR-ed without overlap.
    /// CF_CAN_MONNITOR | CF_CAN_REPORT gives 3, and all three together give 7. In C# an OR of two
    /// shorts yields an int, which needs a cast back to short before it goes into a short field.
    /// </summary>
    [RepositoryIDAttribute("IDL:tGCommon/CF_CAN_MONNITOR:1.0")]
    public sealed class CF_CAN_MONNITOR : IIdlEntity {
        
        public const short ConstVal = 1;
        
        private CF_CAN_MONNITOR() {
        }
    }
}

namespace tGCommon {
    using System;
    using Ch.Elca.Iiop.Idl;
    using System.Runtime.InteropServices;
    
    
    [RepositoryIDAttribute("IDL:tGCommon/CF_CAN_REPORT:1.0")]
    public sealed class CF_CAN_REPORT : IIdlEntity {
        
        public const short ConstVal = 2;
        
        private CF_CAN_REPORT() {
        }
    }
}

namespace tGCommon {
    using System;
    using Ch.Elca.Iiop.Idl;
    using System.Runtime.InteropServices;
    
    
    [RepositoryIDAttribute("IDL:tGCommon/CF_OBSOLETE:1.0")]
    public sealed class CF_OBSOLETE : IIdlEntity {
        
        public const short ConstVal = 4;
        
        private CF_OBSOLETE() {
        }
    }
}

namespace tGAMServer {
    using System;
    using Ch.Elca.Iiop.Idl;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// A fixed text constant sent as a narrow IDL string. C# == on strings compares ordinally, so a
    /// copy of this text that differs in case or hyphenation is not equal to it.
    /// </summary>
    [RepositoryIDAttribute("IDL:tGAMServer/IDM_CV_AM_40:1.0")]
    public sealed class IDM_CV_AM_40 : IIdlEntity {
        
        [StringValueAttribute()]
        [WideChar(false)]
        public const string ConstVal = "48e7b8fa-b250-4c57-aa17-9701c6ebf87f";
        
        private IDM_CV_AM_40() {
        }
    }
}

namespace tGAMServer {
    using System;
    using Ch.Elca.Iiop.Idl;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Same form as IDM_CV_AM_40 but with different text. The two are independent values, and
    /// neither is derived from the other.
    /// </summary>
    [RepositoryIDAttribute("IDL:tGAMServer/IDM_CV_AM_30:1.0")]
    public sealed class IDM_CV_AM_30 : IIdlEntity {
        
        [StringValueAttribute()]
        [WideChar(false)]
        public const string ConstVal = "f394189e-6909-4eec-93e2-4d7921a8899a";
        
        private IDM_CV_AM_30() {
        }
    }
}

namespace tGAMServer {
    using System;
    using Ch.Elca.Iiop.Idl;
    using System.Runtime.InteropServices;
    
    
    [RepositoryIDAttribute("IDL:tGAMServer/IDM_OT_MN:1.0")]
    public sealed class IDM_OT_MN : IIdlEntity {
        
        [StringValueAttribute()]
        [WideChar(false)]
        public const string ConstVal = "dd66c321-c049-479d-ab95-1c3e2949e2d7";
        
        private IDM_OT_MN() {
        }
    }
}

namespace tGAMServer {
    using System;
    using Ch.Elca.Iiop.Idl;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Pairs one tGCommon.SIdWNamePair with an array of the same type. The single item goes first
    /// on the wire, followed by the sequence length and then its elements.
    /// </summary>
    [StructLayout(LayoutKind.Auto)]
    [IdlStructAttribute()]
    [ExplicitSerializationOrdered()]
    [Serializable()]
    [RepositoryIDAttribute("IDL:tGAMServer/SCatClsOrCntSet:1.0")]
    public struct SCatClsOrCntSet : IIdlEntity {
        
        [ExplicitSerializationOrderNr(0)]
        public tGCommon.SIdWNamePair sCategory;
        
        [ExplicitSerializationOrderNr(1)]
        [IdlSequenceAttribute(0)]
        public tGCommon.SIdWNamePair[] seqClsOrCnt;
        
        /// <summary>
        /// Keeps the caller's array reference without copying it.
        /// </summary>
        public SCatClsOrCntSet(tGCommon.SIdWNamePair sCategory, tGCommon.SIdWNamePair[] seqClsOrCnt) {
            this.sCategory = sCategory;
            this.seqClsOrCnt = seqClsOrCnt;
        }
    }
}

namespace tGAMServer {
    using System;
    using Ch.Elca.Iiop.Idl;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// EVT_BROADCAST_UUID and EVT_UNKNOWN_SRV_UUID are fixed strings in the same text form as the
    /// IDM constants and differ only in their final character. An exact comparison tells them
    /// apart, but a prefix check would not.
    /// </summary>
    [RepositoryIDAttribute("IDL:tGAMServer/EVT_BROADCAST_UUID:1.0")]
    public sealed class EVT_BROADCAST_UUID : IIdlEntity {
        
        [StringValueAttribute()]
        [WideChar(false)]
        public const string ConstVal = "ffffffff-ffff-ffff-ffff-ffffffffffff";
        
        private EVT_BROADCAST_UUID() {
        }
    }
}

namespace tGAMServer {
    using System;
    using Ch.Elca.Iiop.Idl;
    using System.Runtime.InteropServices;
    
    
    [RepositoryIDAttribute("IDL:tGAMServer/EVT_UNKNOWN_SRV_UUID:1.0")]
    public sealed class EVT_UNKNOWN_SRV_UUID : IIdlEntity {
        
        [StringValueAttribute()]
        [WideChar(false)]
        public const string ConstVal = "ffffffff-ffff-ffff-ffff-fffffffffffe";
        
        private EVT_UNKNOWN_SRV_UUID() {
        }
    }
}

namespace tGAMServer {
    using System;
    using Ch.Elca.Iiop.Idl;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The EV_PRIO values rise 0, 16, 128, 240 from LOW through DEFAULT and HIGH to URGENT, so a
    /// plain numeric comparison orders them. All four fit in 0..255 even though they are typed as
    /// short.
    /// </summary>
    [RepositoryIDAttribute("IDL:tGAMServer/EV_PRIO_LOW:1.0")]
    public sealed class EV_PRIO_LOW : IIdlEntity {
        
        public const short ConstVal = 0;
        
        private EV_PRIO_LOW() {
        }
    }
}

namespace tGAMServer {
    using System;
    using Ch.Elca.Iiop.Idl;
    using System.Runtime.InteropServices;
    
    
    [RepositoryIDAttribute("IDL:tGAMServer/EV_PRIO_DEFAULT:1.0")]
    public sealed class EV_PRIO_DEFAULT : IIdlEntity {
        
        public const short ConstVal = 16;
        
        private EV_PRIO_DEFAULT() {
        }
    }
}

namespace tGAMServer {
    using System;
    using Ch.Elca.Iiop.Idl;
    using System.Runtime.InteropServices;
    
    
    [RepositoryIDAttribute("IDL:tGAMServer/EV_PRIO_HIGH:1.0")]
    public sealed class EV_PRIO_HIGH : IIdlEntity {
        
        public const short ConstVal = 128;
        
        private EV_PRIO_HIGH() {
        }
    }
}

namespace tGAMServer {
    using System;
    using Ch.Elca.Iiop.Idl;
    using System.Runtime.InteropServices;
    
    
    [RepositoryIDAttribute("IDL:tGAMServer/EV_PRIO_URGENT:1.0")]
    public sealed class EV_PRIO_URGENT : IIdlEntity {
        
        public const short ConstVal = 240;
        
        private EV_PRIO_URGENT() {
        }
    }
}

namespace tGAgent {
    using System;
    using Ch.Elca.Iiop.Idl;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Carries a tGCommon.SVersion, an int platform value and a short port, written in that order.
    /// The nested struct is encoded inline.
    /// </summary>
    [StructLayout(LayoutKind.Auto)]
    [IdlStructAttribute()]
    [ExplicitSerializationOrdered()]
    [Serializable()]
    [RepositoryIDAttribute("IDL:tGAgent/SVersionInfo:1.0")]
    public struct SVersionInfo : IIdlEntity {
        
        [ExplicitSerializationOrderNr(0)]
        public tGCommon.SVersion sVersion;
        
        [ExplicitSerializationOrderNr(1)]
        public int lPlatform;
        
        /// <summary>
        /// A short holds at most 32767. A port such as 40000 can be stored only through an
        /// unchecked cast, which gives -25536, and casting that back with (ushort) recovers 40000.
        /// </summary>
        [ExplicitSerializationOrderNr(2)]
        public short nPort;
        
        public SVersionInfo(tGCommon.SVersion sVersion, int lPlatform, short nPort) {
            this.sVersion = sVersion;
            this.lPlatform = lPlatform;
            this.nPort = nPort;
        }
    }
}

namespace tGAgent {
    using System;
    using Ch.Elca.Iiop.Idl;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Seven fields written in order 0 to 6: version, node name, uuid string, tGCommon.IPv4
    /// address, int platform, OS version string and short port. All three strings are narrow IDL
    /// strings.
    /// </summary>
    [StructLayout(LayoutKind.Auto)]
    [IdlStructAttribute()]
    [ExplicitSerializationOrdered()]
    [Serializable()]
    [RepositoryIDAttribute("IDL:tGAgent/ManagedNodeInfo:1.0")]
    public struct ManagedNodeInfo : IIdlEntity {
        
        [ExplicitSerializationOrderNr(0)]
        public tGCommon.SVersion sVersion;
        
        [ExplicitSerializationOrderNr(1)]
        [StringValueAttribute()]
        [WideChar(false)]
        public string strNodeName;
        
        [ExplicitSerializationOrderNr(2)]
        [StringValueAttribute()]
        [WideChar(false)]
        public string strUUID;
        
        /// <summary>
        /// A nested struct encoded inline at position 3, between the uuid string and the platform
        /// int.
        /// </summary>
        [ExplicitSerializationOrderNr(3)]
        public tGCommon.IPv4 sIPAddress;
        
        [ExplicitSerializationOrderNr(4)]
        public int lPlatform;
        
        [ExplicitSerializationOrderNr(5)]
        [StringValueAttribute()]
        [WideChar(false)]
        public string strOSVersion;
        
        /// <summary>
        /// Uses the same short port encoding as SVersionInfo.nPort, so values above 32767 appear
        /// here as negative numbers.
        /// </summary>
        [ExplicitSerializationOrderNr(6)]
        public short nPort;
        
        public ManagedNodeInfo(tGCommon.SVersion sVersion, string strNodeName, string strUUID, tGCommon.IPv4 sIPAddress, int lPlatform, string strOSVersion, short nPort) {
            this.sVersion = sVersion;
            this.strNodeName = strNodeName;
            this.strUUID = strUUID;
            this.sIPAddress = sIPAddress;
            this.lPlatform = lPlatform;
            this.strOSVersion = strOSVersion;
            this.nPort = nPort;
        }
    }
}

namespace tGAgent {
    using System;
    using Ch.Elca.Iiop.Idl;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Four settings written in order, with the C# types int, bool, int and short. Each value is
    /// limited to the signed range of its type; for example, usMaxEventsPerPackage can be at most
    /// 32767.
    /// </summary>
    [StructLayout(LayoutKind.Auto)]
    [IdlStructAttribute()]
    [ExplicitSerializationOrdered()]
    [Serializable()]
    [RepositoryIDAttribute("IDL:tGAgent/MNConfig:1.0")]
    public struct MNConfig : IIdlEntity {
        
        [ExplicitSerializationOrderNr(0)]
        public int ulEventSendDelay;
        
        [ExplicitSerializationOrderNr(1)]
        public bool bSystemEventSendMode;
        
        [ExplicitSerializationOrderNr(2)]
        public int ulAgentPushInterval;
        
        [ExplicitSerializationOrderNr(3)]
        public short usMaxEventsPerPackage;
        
        public MNConfig(int ulEventSendDelay, bool bSystemEventSendMode, int ulAgentPushInterval, short usMaxEventsPerPackage) {
            this.ulEventSendDelay = ulEventSendDelay;
            this.bSystemEventSendMode = bSystemEventSendMode;
            this.ulAgentPushInterval = ulAgentPushInterval;
            this.usMaxEventsPerPackage = usMaxEventsPerPackage;
        }
    }
}

namespace tGAgent {
    using System;
    using Ch.Elca.Iiop.Idl;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Six fields: four narrow strings, then a tGCommon.SVersion, then a bool. The order numbers,
    /// not the source declaration order, decide the wire order, although the two match here.
    /// </summary>
    [StructLayout(LayoutKind.Auto)]
    [IdlStructAttribute()]
    [ExplicitSerializationOrdered()]
    [Serializable()]
    [RepositoryIDAttribute("IDL:tGAgent/DCInstallInfo:1.0")]
    public struct DCInstallInfo : IIdlEntity {
        
        [ExplicitSerializationOrderNr(0)]
        [StringValueAttribute()]
        [WideChar(false)]
        public string strStaticUUID;
        
        [ExplicitSerializationOrderNr(1)]
        [StringValueAttribute()]
        [WideChar(false)]
        public string strDCName;
        
        [ExplicitSerializationOrderNr(2)]
        [StringValueAttribute()]
        [WideChar(false)]
        public string strExeName;
        
        [ExplicitSerializationOrderNr(3)]
        [StringValueAttribute()]
        [WideChar(false)]
        public string strStatFile;
        
        [ExplicitSerializationOrderNr(4)]
        public tGCommon.SVersion sVersion;
        
        /// <summary>
        /// The last field on the wire. A default DCInstallInfo has it false and all four strings
        /// null.
        /// </summary>
        [ExplicitSerializationOrderNr(5)]
        public bool bAutoStart;
        
        public DCInstallInfo(string strStaticUUID, string strDCName, string strExeName, string strStatFile, tGCommon.SVersion sVersion, bool bAutoStart) {
            this.strStaticUUID = strStaticUUID;
            this.strDCName = strDCName;
            this.strExeName = strExeName;
            this.strStatFile = strStatFile;
            this.sVersion = sVersion;
            this.bAutoStart = bAutoStart;
        }
    }
}

namespace tGAgent {
    using System;
    using Ch.Elca.Iiop.Idl;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Eight fields in order-number sequence. wstrName is the only wide string; the other four
    /// strings are narrow. The bool sits at position 2 and the two ints at positions 5 and 6.
    /// </summary>
    [StructLayout(LayoutKind.Auto)]
    [IdlStructAttribute()]
    [ExplicitSerializationOrdered()]
    [Serializable()]
    [RepositoryIDAttribute("IDL:tGAgent/DCInfo:1.0")]
    public struct DCInfo : IIdlEntity {
        
        [ExplicitSerializationOrderNr(0)]
        [StringValueAttribute()]
        [WideChar(true)]
        public string wstrName;
        
        [ExplicitSerializationOrderNr(1)]
        [StringValueAttribute()]
        [WideChar(false)]
        public string strExe;
        
        [ExplicitSerializationOrderNr(2)]
        public bool bIsRunning;
        
        [ExplicitSerializationOrderNr(3)]
        [StringValueAttribute()]
        [WideChar(false)]
        public string strStatUuid;
        
        [ExplicitSerializationOrderNr(4)]
        [StringValueAttribute()]
        [WideChar(false)]
        public string strDynUuid;
        
        [ExplicitSerializationOrderNr(5)]
        public int tRestart;
        
        [ExplicitSerializationOrderNr(6)]
        public int iRestartCount;
        
        [ExplicitSerializationOrderNr(7)]
        [StringValueAttribute()]
        [WideChar(false)]
        public string strVersion;
        
        public DCInfo(string wstrName, string strExe, bool bIsRunning, string strStatUuid, string strDynUuid, int tRestart, int iRestartCount, string strVersion) {
            this.wstrName = wstrName;
            this.strExe = strExe;
            this.bIsRunning = bIsRunning;
            this.strStatUuid = strStatUuid;
            this.strDynUuid = strDynUuid;
            this.tRestart = tRestart;
            this.iRestartCount = iRestartCount;
            this.strVersion = strVersion;
        }
    }
}

namespace tGAgent {
    using System;
    using Ch.Elca.Iiop.Idl;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// A name/value pair of narrow strings. Nothing here enforces unique names, so a collection of
    /// these can hold the same strName twice.
    /// </summary>
    [StructLayout(LayoutKind.Auto)]
    [IdlStructAttribute()]
    [ExplicitSerializationOrdered()]
    [Serializable()]
    [RepositoryIDAttribute("IDL:tGAgent/EnvironmentEntry:1.0")]
    public struct EnvironmentEntry : IIdlEntity {
        
        [ExplicitSerializationOrderNr(0)]
        [StringValueAttribute()]
        [WideChar(false)]
        public string strName;
        
        [ExplicitSerializationOrderNr(1)]
        [StringValueAttribute()]
        [WideChar(false)]
        public string strValue;
        
        public EnvironmentEntry(string strName, string strValue) {
            this.strName = strName;
            this.strValue = strValue;
        }
    }
}

namespace tGAgent {
    using System;
    using Ch.Elca.Iiop.Idl;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The REXECSET values are 0, 1, 2 and 4. NONE is zero and every other result has its own bit,
    /// so SUCCESS | TIMEOUT gives 5, which can still be split back into its bits.
    /// </summary>
    [RepositoryIDAttribute("IDL:tGAgent/REXECSET_NONE:1.0")]
    public sealed class REXECSET_NONE : IIdlEntity {
        
        public const short ConstVal = 0;
        
        private REXECSET_NONE() {
        }
    }
}

namespace tGAgent {
    using System;
    using Ch.Elca.Iiop.Idl;
    using System.Runtime.InteropServices;
    
    
    [RepositoryIDAttribute("IDL:tGAgent/REXECSET_SUCCESS:1.0")]
    public sealed class REXECSET_SUCCESS : IIdlEntity {
        
        public const short ConstVal = 1;
        
        private REXECSET_SUCCESS() {
        }
    }
}

namespace tGAgent {
    using System;
    using Ch.Elca.Iiop.Idl;
    using System.Runtime.InteropServices;
    
    
    [RepositoryIDAttribute("IDL:tGAgent/REXECSET_FAILURE:1.0")]
    public sealed class REXECSET_FAILURE : IIdlEntity {
        
        public const short ConstVal = 2;
        
        private REXECSET_FAILURE() {
        }
    }
}

namespace tGAgent {
    using System;
    using Ch.Elca.Iiop.Idl;
    using System.Runtime.InteropServices;
    
    
    [RepositoryIDAttribute("IDL:tGAgent/REXECSET_TIMEOUT:1.0")]
    public sealed class REXECSET_TIMEOUT : IIdlEntity {
        
        public const short ConstVal = 4;
        
        private REXECSET_TIMEOUT() {
        }
    }
}

namespace tGAgent {
    using System;
    using Ch.Elca.Iiop.Idl;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The REXEC options come in pairs. The first member of each pair is 0 and the second sets one
    /// high bit of the 16-bit value: NO_DISPATCH 0x8000, NO_MERGE 0x4000, NO_USE_ENV 0x2000. When
    /// these are OR-ed into one word, the zero members add no bits, and all three NO_ members
    /// together give 0xE000, which as a short is -8192.
    /// </summary>
    [RepositoryIDAttribute("IDL:tGAgent/REXEC_DISPATCH:1.0")]
    public sealed class REXEC_DISPATCH : IIdlEntity {
        
        public const short ConstVal = 0;
        
        private REXEC_DISPATCH() {
        }
    }
}

namespace tGAgent {
    using System;
    using Ch.Elca.Iiop.Idl;
    using System.Runtime.InteropServices;
    
    
    [RepositoryIDAttribute("IDL:tGAgent/REXEC_NO_DISPATCH:1.0")]
    public sealed class REXEC_NO_DISPATCH : IIdlEntity {
        
        /// <summary>
        /// -32768 is short.MinValue, the only short with just the sign bit 0x8000 set. A bit test
        /// (x &amp; 0x8000) != 0 finds it whatever other bits are present, whereas an equality test
        /// finds it only when it stands alone.
        /// </summary>
        public const short ConstVal = ((short)(-32768));
        
        private REXEC_NO_DISPATCH() {
        }
    }
}

namespace tGAgent {
    using System;
    using Ch.Elca.Iiop.Idl;
    using System.Runtime.InteropServices;
    
    
    [RepositoryIDAttribute("IDL:tGAgent/REXEC_MERGE:1.0")]
    public sealed class REXEC_MERGE : IIdlEntity {
        
        public const short ConstVal = 0;
        
        private REXEC_MERGE() {
        }
    }
}

namespace tGAgent {
    using System;
    using Ch.Elca.Iiop.Idl;
    using System.Runtime.InteropServices;
    
    
    [RepositoryIDAttribute("IDL:tGAgent/REXEC_NO_MERGE:1.0")]
    public sealed class REXEC_NO_MERGE : IIdlEntity {
        
        /// <summary>
        /// 16384 is 0x4000, the bit just below NO_DISPATCH.
        /// </summary>
        public const short ConstVal = ((short)(16384));
        
        private REXEC_NO_MERGE() {
        }
    }
}

namespace tGAgent {
    using System;
    using Ch.Elca.Iiop.Idl;
    using System.Runtime.InteropServices;
    
    
    [RepositoryIDAttribute("IDL:tGAgent/REXEC_USE_ENV:1.0")]
    public sealed class REXEC_USE_ENV : IIdlEntity {
        
        public const short ConstVal = 0;
        
        private REXEC_USE_ENV() {
        }
    }
}

namespace tGAgent {
    using System;
    using Ch.Elca.Iiop.Idl;
    using System.Runtime.InteropServices;
    
    
    [RepositoryIDAttribute("IDL:tGAgent/REXEC_NO_USE_ENV:1.0")]
    public sealed class REXEC_NO_USE_ENV : IIdlEntity {
        
        /// <summary>
        /// 8192 is 0x2000, the next bit down, so the three NO_ values never overlap.
        /// </summary>
        public const short ConstVal = ((short)(8192));
        
        private REXEC_NO_USE_ENV() {
        }
    }
}
