/*
 * Declares IIOP.NET mappings for the tGCommon IDL module: four value structs, groups of short
 * constants and one int constant. The structs marshal their fields in numbered order, mixing
 * narrow strings, wide strings and, in SAnyUUIDWName, an IDL any. The constants are grouped by
 * prefix. The PT_, SC_ and OT_ groups count up from 0, and their values overlap across groups. The
 * CF_ group uses single bits so that its members can be combined.
 */
namespace tGCommon
{
    using System;
    using Ch.Elca.Iiop.Idl;
    
    
    /// <summary>
    /// strRepID is narrow and wstrConfigName is wide, so the two names cross the wire as different
    /// string types. lOrdinal follows them at position 2.
    /// </summary>
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderedAttribute()]
    [Ch.Elca.Iiop.Idl.IdlStructAttribute()]
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGCommon/SConfigPair:1.0")]
    [System.SerializableAttribute()]
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Auto)]
    public struct SConfigPair : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        
        [ExplicitSerializationOrderNrAttribute(0)]
        [StringValueAttribute()]
        [WideCharAttribute(false)]
        public string strRepID;
        
        [ExplicitSerializationOrderNrAttribute(1)]
        [StringValueAttribute()]
        [WideCharAttribute(true)]
        public string wstrConfigName;
        
        [ExplicitSerializationOrderNrAttribute(2)]
        public int lOrdinal;
        
        public SConfigPair(string strRepID, string wstrConfigName, int lOrdinal)
        {
            this.strRepID = strRepID;
            this.wstrConfigName = wstrConfigName;
            this.lOrdinal = lOrdinal;
        }
    }
    
    /// <summary>
    /// lPlatformId is a short, while tGAgent's lPlatform fields are ints. Copying one into the
    /// other needs a narrowing cast that loses values outside -32768 to 32767; for example, 70000
    /// becomes 4464 when cast unchecked.
    /// </summary>
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderedAttribute()]
    [Ch.Elca.Iiop.Idl.IdlStructAttribute()]
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGCommon/MNodeStruct:1.0")]
    [System.SerializableAttribute()]
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Auto)]
    public struct MNodeStruct : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        
        [ExplicitSerializationOrderNrAttribute(0)]
        public int lNodeId;
        
        [ExplicitSerializationOrderNrAttribute(1)]
        [StringValueAttribute()]
        [WideCharAttribute(false)]
        public string strHost;
        
        [ExplicitSerializationOrderNrAttribute(2)]
        public short lPlatformId;
        
        public MNodeStruct(int lNodeId, string strHost, short lPlatformId)
        {
            this.lNodeId = lNodeId;
            this.strHost = strHost;
            this.lPlatformId = lPlatformId;
        }
    }
    
    /// <summary>
    /// Marshals uuid1 then uuid2 as narrow strings. A default instance leaves both null.
    /// </summary>
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderedAttribute()]
    [Ch.Elca.Iiop.Idl.IdlStructAttribute()]
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGCommon/SObjectID:1.0")]
    [System.SerializableAttribute()]
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Auto)]
    public struct SObjectID : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        
        [ExplicitSerializationOrderNrAttribute(0)]
        [StringValueAttribute()]
        [WideCharAttribute(false)]
        public string uuid1;
        
        [ExplicitSerializationOrderNrAttribute(1)]
        [StringValueAttribute()]
        [WideCharAttribute(false)]
        public string uuid2;
        
        public SObjectID(string uuid1, string uuid2)
        {
            this.uuid1 = uuid1;
            this.uuid2 = uuid2;
        }
    }
    
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderedAttribute()]
    [Ch.Elca.Iiop.Idl.IdlStructAttribute()]
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGCommon/SAnyUUIDWName:1.0")]
    [System.SerializableAttribute()]
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Auto)]
    public struct SAnyUUIDWName : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        
        [ExplicitSerializationOrderNrAttribute(0)]
        [StringValueAttribute()]
        [WideCharAttribute(false)]
        public string uuidUUID;
        
        [ExplicitSerializationOrderNrAttribute(1)]
        [StringValueAttribute()]
        [WideCharAttribute(true)]
        public string strName;
        
        /// <summary>
        /// ObjectIdlType(Any) sends aAny as an IDL any, which carries its own type code. A receiver
        /// gets back a boxed object and must check its runtime type before casting.
        /// </summary>
        [ExplicitSerializationOrderNrAttribute(2)]
        [ObjectIdlTypeAttribute(Ch.Elca.Iiop.Idl.IdlTypeObject.Any)]
        public object aAny;
        
        public SAnyUUIDWName(string uuidUUID, string strName, object aAny)
        {
            this.uuidUUID = uuidUUID;
            this.strName = strName;
            this.aAny = aAny;
        }
    }
    /// <summary>
    /// The PT_ codes run 0 to 3 consecutively, so they cannot work as bit flags: PT_REPORT (3)
    /// equals PT_EVENT | PT_STATVAL.
    /// </summary>
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGCommon/PT_SYSTEM:1.0")]
    public sealed class PT_SYSTEM : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        
        public const short ConstVal = 0;
        
        private PT_SYSTEM()
        {
        }
    }
    
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGCommon/PT_EVENT:1.0")]
    public sealed class PT_EVENT : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        
        public const short ConstVal = 1;
        
        private PT_EVENT()
        {
        }
    }
    
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGCommon/PT_STATVAL:1.0")]
    public sealed class PT_STATVAL : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        
        public const short ConstVal = 2;
        
        private PT_STATVAL()
        {
        }
    }
    
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGCommon/PT_REPORT:1.0")]
    public sealed class PT_REPORT : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        
        public const short ConstVal = 3;
        
        private PT_REPORT()
        {
        }
    }
    
    /// <summary>
    /// The SC_ codes run 0, 1, 2. SC_NOTSENDED at 0 is also the value a zero-initialised short
    /// field holds.
    /// </summary>
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGCommon/SC_NOTSENDED:1.0")]
    public sealed class SC_NOTSENDED : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        
        public const short ConstVal = 0;
        
        private SC_NOTSENDED()
        {
        }
    }
    
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGCommon/SC_DEFERRED:1.0")]
    public sealed class SC_DEFERRED : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        
        public const short ConstVal = 1;
        
        private SC_DEFERRED()
        {
        }
    }
    
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGCommon/SC_IMMEDIATELY:1.0")]
    public sealed class SC_IMMEDIATELY : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        
        public const short ConstVal = 2;
        
        private SC_IMMEDIATELY()
        {
        }
    }
    
    /// <summary>
    /// The OT_ codes run 0 to 3 and share values with other groups; OT_DC and PT_EVENT are both 1,
    /// for example. A bare short therefore doesn't say which group it belongs to.
    /// </summary>
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGCommon/OT_MN:1.0")]
    public sealed class OT_MN : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        
        public const short ConstVal = 0;
        
        private OT_MN()
        {
        }
    }
    
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGCommon/OT_DC:1.0")]
    public sealed class OT_DC : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        
        public const short ConstVal = 1;
        
        private OT_DC()
        {
        }
    }
    
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGCommon/OT_MOT:1.0")]
    public sealed class OT_MOT : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        
        public const short ConstVal = 2;
        
        private OT_MOT()
        {
        }
    }
    
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGCommon/OT_MO:1.0")]
    public sealed class OT_MO : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        
        public const short ConstVal = 3;
        
        private OT_MO()
        {
        }
    }
    
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGCommon/NO_POLICY:1.0")]
    public sealed class NO_POLICY : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        
        /// <summary>
        /// This is the only int constant here. Comparing it with a short widens the short first, so
        /// a short holding -1 still compares equal.
        /// </summary>
        public const int ConstVal = -1;
        
        private NO_POLICY()
        {
        }
    }
    
    /// <summary>
    /// The CF_ values 1, 2 and 4 are single bits, so they combine: CF_CAN_MONNITOR | CF_CAN_REPORT
    /// = 3, and (flags &amp; 4) != 0 tests CF_OBSOLETE.
    /// </summary>
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGCommon/CF_CAN_MONNITOR:1.0")]
    public sealed class CF_CAN_MONNITOR : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        
        public const short ConstVal = 1;
        
        private CF_CAN_MONNITOR()
        {
        }
    }
    
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGCommon/CF_CAN_REPORT:1.0")]
    public sealed class CF_CAN_REPORT : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        
        public const short ConstVal = 2;
        
        private CF_CAN_REPORT()
        {
        }
    }
    
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGCommon/CF_OBSOLETE:1.0")]
    public sealed class CF_OBSOLETE : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        
        public const short ConstVal = 4;
        
        private CF_OBSOLETE()
        {
        }
    }
}
