/*
 * Declares the .NET side of CORBA IDL types and remote interfaces for IIOP.NET, so these structs,
 * constants, enums and interfaces can be sent over GIOP. The Ch.Elca.Iiop.Idl attributes, not the
 * C# declarations, set the wire form. RepositoryID names each type, ExplicitSerializationOrderNr
 * fixes the order of struct fields, WideChar chooses IDL wstring or string, and FromIdlName gives
 * the operation name that is sent. ICCBridge methods take an SReactionParameter together with an
 * IBridgeSink, whose setResult carries a reaction id and an eReactionState. IDBProxyFactory
 * returns IDBProxy, IDBProxyBCP and IDBQuery references through out parameters.
 */
namespace CCBridge {
    
    
    /// <summary>
    /// LayoutKind.Auto lets the CLR order fields in memory as it likes. The order on the wire
    /// therefore comes only from the ExplicitSerializationOrderNr values, which must stay in step
    /// with the peer's IDL definition.
    /// </summary>
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Auto)]
    [System.SerializableAttribute()]
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:CCBridge/SReactionParameter:1.0")]
    [Ch.Elca.Iiop.Idl.IdlStructAttribute()]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrdered()]
    public struct SReactionParameter : Ch.Elca.Iiop.Idl.IIdlEntity {
        
        /// <summary>
        /// Order number 0 puts this string first in the marshalled struct. WideChar(true) sends it
        /// as an IDL wstring, not a narrow string.
        /// </summary>
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(0)]
        [Ch.Elca.Iiop.Idl.StringValueAttribute()]
        [Ch.Elca.Iiop.Idl.WideCharAttribute(true)]
        public string hDevice;
        
        /// <summary>
        /// The 0 here is the attribute's order number, not a size limit. No bound is given, so the
        /// byte sequence is unbounded.
        /// </summary>
        [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)]
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(1)]
        public byte[] SEQParameter;
        
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(2)]
        public int lVersion;
        
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(3)]
        public int lCount;
        
        /// <summary>
        /// Arrays are reference types, so this constructor stores the caller's array itself. Later
        /// changes the caller makes to that array show up in the struct. A
        /// default(SReactionParameter) leaves hDevice and SEQParameter null, because this
        /// constructor is the only place that sets them.
        /// </summary>
        public SReactionParameter(string hDevice, byte[] SEQParameter, int lVersion, int lCount) {
            this.hDevice = hDevice;
            this.SEQParameter = SEQParameter;
            this.lVersion = lVersion;
            this.lCount = lCount;
        }
    }
}
namespace tGActionManagement {
    
    
    /// <summary>
    /// An IDL constant maps to a sealed class whose value is held in ConstVal. The private
    /// constructor means the class is never instantiated; callers read ACTION_MIN.ConstVal
    /// directly.
    /// </summary>
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGActionManagement/ACTION_MIN:1.0")]
    public sealed class ACTION_MIN : Ch.Elca.Iiop.Idl.IIdlEntity {
        
        /// <summary>
        /// ACTION_MIN and ACTION_MAX together span 29999999 − 20000000 + 1 = 10,000,000 integers
        /// when both ends are counted.
        /// </summary>
        public const int ConstVal = 20000000;
        
        private ACTION_MIN() {
        }
    }
    
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGActionManagement/ACTION_MAX:1.0")]
    public sealed class ACTION_MAX : Ch.Elca.Iiop.Idl.IIdlEntity {
        
        public const int ConstVal = 29999999;
        
        private ACTION_MAX() {
        }
    }
    
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGActionManagement/ACTIONSET_MIN:1.0")]
    public sealed class ACTIONSET_MIN : Ch.Elca.Iiop.Idl.IIdlEntity {
        
        /// <summary>
        /// ACTIONSET_MIN and ACTIONSET_MAX span 40000000 to 49999999, another 10,000,000 values.
        /// This range does not overlap the 20000000–29999999 range of ACTION_MIN and ACTION_MAX.
        /// </summary>
        public const int ConstVal = 40000000;
        
        private ACTIONSET_MIN() {
        }
    }
    
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGActionManagement/ACTIONSET_MAX:1.0")]
    public sealed class ACTIONSET_MAX : Ch.Elca.Iiop.Idl.IIdlEntity {
        
        public const int ConstVal = 49999999;
        
        private ACTIONSET_MAX() {
        }
    }
    
    /// <summary>
    /// The eleven fields are marshalled in the order of their numbers, 0 to 10. Adding, removing or
    /// renumbering a field changes the byte layout that both ends must agree on.
    /// </summary>
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Auto)]
    [System.SerializableAttribute()]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrdered()]
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGActionManagement/SActionType:1.0")]
    [Ch.Elca.Iiop.Idl.IdlStructAttribute()]
    public struct SActionType : Ch.Elca.Iiop.Idl.IIdlEntity {
        
        /// <summary>
        /// On the wire this int is an IDL long, a signed 32-bit value.
        /// </summary>
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(0)]
        public int m_lInstanceId;
        
        [Ch.Elca.Iiop.Idl.StringValueAttribute()]
        [Ch.Elca.Iiop.Idl.WideCharAttribute(true)]
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(1)]
        public string m_wstrName;
        
        [Ch.Elca.Iiop.Idl.StringValueAttribute()]
        [Ch.Elca.Iiop.Idl.WideCharAttribute(true)]
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(2)]
        public string m_wstrDescription;
        
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(3)]
        public bool m_bJobOnly;
        
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(4)]
        public bool m_bMayBeCanceled;
        
        /// <summary>
        /// WideChar(false) makes this a narrow IDL string. Characters that the connection's narrow
        /// codeset cannot represent will not survive marshalling, unlike the wide name and
        /// description fields.
        /// </summary>
        [Ch.Elca.Iiop.Idl.StringValueAttribute()]
        [Ch.Elca.Iiop.Idl.WideCharAttribute(false)]
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(5)]
        public string m_strProviderInfo;
        
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(6)]
        public bool m_bSystemReaction;
        
        /// <summary>
        /// Both uuid fields are kept as narrow strings, not as a structured GUID type. Any format
        /// rules for them are left to the code that reads and writes them.
        /// </summary>
        [Ch.Elca.Iiop.Idl.StringValueAttribute()]
        [Ch.Elca.Iiop.Idl.WideCharAttribute(false)]
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(7)]
        public string m_uuidType;
        
        [Ch.Elca.Iiop.Idl.StringValueAttribute()]
        [Ch.Elca.Iiop.Idl.WideCharAttribute(false)]
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(8)]
        public string m_uuidConfig;
        
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(9)]
        public int m_lArgVersion;
        
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(10)]
        public int m_lArgCount;
        
        /// <summary>
        /// Each parameter is assigned to the field of the same name. The reference-type fields (the
        /// strings) hold exactly what the caller passed.
        /// </summary>
        public SActionType(int m_lInstanceId, string m_wstrName, string m_wstrDescription, bool m_bJobOnly, bool m_bMayBeCanceled, string m_strProviderInfo, bool m_bSystemReaction, string m_uuidType, string m_uuidConfig, int m_lArgVersion, int m_lArgCount) {
            this.m_lInstanceId = m_lInstanceId;
            this.m_wstrName = m_wstrName;
            this.m_wstrDescription = m_wstrDescription;
            this.m_bJobOnly = m_bJobOnly;
            this.m_bMayBeCanceled = m_bMayBeCanceled;
            this.m_strProviderInfo = m_strProviderInfo;
            this.m_bSystemReaction = m_bSystemReaction;
            this.m_uuidType = m_uuidType;
            this.m_uuidConfig = m_uuidConfig;
            this.m_lArgVersion = m_lArgVersion;
            this.m_lArgCount = m_lArgCount;
        }
    }
    
    /// <summary>
    /// SAction carries two unbounded sequences, m_opModes and m_parameter, at order numbers 2 and
    /// 7, mixed in with scalar fields.
    /// </summary>
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Auto)]
    [System.SerializableAttribute()]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrdered()]
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGActionManagement/SAction:1.0")]
    [Ch.Elca.Iiop.Idl.IdlStructAttribute()]
    public struct SAction : Ch.Elca.Iiop.Idl.IIdlEntity {
        
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(0)]
        public int m_lInstanceId;
        
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(1)]
        public int m_lActionTypeId;
        
        /// <summary>
        /// An unbounded sequence of IDL longs. An empty array sends a sequence of length zero.
        /// </summary>
        [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)]
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(2)]
        public int[] m_opModes;
        
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(3)]
        public bool m_bIgnoreOpModes;
        
        [Ch.Elca.Iiop.Idl.StringValueAttribute()]
        [Ch.Elca.Iiop.Idl.WideCharAttribute(true)]
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(4)]
        public string m_wstrName;
        
        [Ch.Elca.Iiop.Idl.StringValueAttribute()]
        [Ch.Elca.Iiop.Idl.WideCharAttribute(true)]
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(5)]
        public string m_wstrDescription;
        
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(6)]
        public bool m_bEventBased;
        
        /// <summary>
        /// The parameter payload travels as opaque bytes. Nothing in this struct describes its
        /// inner layout.
        /// </summary>
        [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)]
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(7)]
        public byte[] m_parameter;
        
        /// <summary>
        /// Both array arguments are stored by reference, not copied, so sharing one array between
        /// several SAction values means they all share the same contents.
        /// </summary>
        public SAction(int m_lInstanceId, int m_lActionTypeId, int[] m_opModes, bool m_bIgnoreOpModes, string m_wstrName, string m_wstrDescription, bool m_bEventBased, byte[] m_parameter) {
            this.m_lInstanceId = m_lInstanceId;
            this.m_lActionTypeId = m_lActionTypeId;
            this.m_opModes = m_opModes;
            this.m_bIgnoreOpModes = m_bIgnoreOpModes;
            this.m_wstrName = m_wstrName;
            this.m_wstrDescription = m_wstrDescription;
            this.m_bEventBased = m_bEventBased;
            this.m_parameter = m_parameter;
        }
    }
    
    /// <summary>
    /// A struct of two ints followed by one unbounded int sequence, in that order on the wire.
    /// </summary>
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Auto)]
    [System.SerializableAttribute()]
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGActionManagement/SEscalationLevel:1.0")]
    [Ch.Elca.Iiop.Idl.IdlStructAttribute()]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrdered()]
    public struct SEscalationLevel : Ch.Elca.Iiop.Idl.IIdlEntity {
        
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(0)]
        public int m_lInstanceId;
        
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(1)]
        public int m_lDurationMinutes;
        
        /// <summary>
        /// This sequence holds plain ints, so each entry is only a number. Any link to SAction
        /// instances lives outside this struct.
        /// </summary>
        [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)]
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(2)]
        public int[] m_actions;
        
        public SEscalationLevel(int m_lInstanceId, int m_lDurationMinutes, int[] m_actions) {
            this.m_lInstanceId = m_lInstanceId;
            this.m_lDurationMinutes = m_lDurationMinutes;
            this.m_actions = m_actions;
        }
    }
    
    /// <summary>
    /// The name and description are wide strings. The restart level and count are ints at order
    /// numbers 3 and 4, and the level list is an unbounded int sequence at order number 5.
    /// </summary>
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Auto)]
    [System.SerializableAttribute()]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrdered()]
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGActionManagement/SActionSet:1.0")]
    [Ch.Elca.Iiop.Idl.IdlStructAttribute()]
    public struct SActionSet : Ch.Elca.Iiop.Idl.IIdlEntity {
        
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(0)]
        public int m_lInstanceId;
        
        [Ch.Elca.Iiop.Idl.StringValueAttribute()]
        [Ch.Elca.Iiop.Idl.WideCharAttribute(true)]
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(1)]
        public string m_wstrName;
        
        [Ch.Elca.Iiop.Idl.StringValueAttribute()]
        [Ch.Elca.Iiop.Idl.WideCharAttribute(true)]
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(2)]
        public string m_wstrDescription;
        
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(3)]
        public int m_lRestartEscalationLevel;
        
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(4)]
        public int m_lRestartEscalationCount;
        
        /// <summary>
        /// The entries are ints, not embedded SEscalationLevel structs, so each one travels as a
        /// single 32-bit value.
        /// </summary>
        [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)]
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(5)]
        public int[] m_levels;
        
        public SActionSet(int m_lInstanceId, string m_wstrName, string m_wstrDescription, int m_lRestartEscalationLevel, int m_lRestartEscalationCount, int[] m_levels) {
            this.m_lInstanceId = m_lInstanceId;
            this.m_wstrName = m_wstrName;
            this.m_wstrDescription = m_wstrDescription;
            this.m_lRestartEscalationLevel = m_lRestartEscalationLevel;
            this.m_lRestartEscalationCount = m_lRestartEscalationCount;
            this.m_levels = m_levels;
        }
    }
    
    /// <summary>
    /// Four fields with no sequences, marshalled in the order int, wstring, int, int.
    /// </summary>
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Auto)]
    [System.SerializableAttribute()]
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGActionManagement/SActiveActionSet:1.0")]
    [Ch.Elca.Iiop.Idl.IdlStructAttribute()]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrdered()]
    public struct SActiveActionSet : Ch.Elca.Iiop.Idl.IIdlEntity {
        
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(0)]
        public int m_lActionSetInstanceId;
        
        [Ch.Elca.Iiop.Idl.StringValueAttribute()]
        [Ch.Elca.Iiop.Idl.WideCharAttribute(true)]
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(1)]
        public string m_wstrName;
        
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(2)]
        public int m_lEventInstanceId;
        
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(3)]
        public int m_lcurrentEscalationLevel;
        
        public SActiveActionSet(int m_lActionSetInstanceId, string m_wstrName, int m_lEventInstanceId, int m_lcurrentEscalationLevel) {
            this.m_lActionSetInstanceId = m_lActionSetInstanceId;
            this.m_wstrName = m_wstrName;
            this.m_lEventInstanceId = m_lEventInstanceId;
            this.m_lcurrentEscalationLevel = m_lcurrentEscalationLevel;
        }
    }
}

/// <summary>
/// The three operations each return an IDBProxy_package.eError status code rather than throwing.
/// transferChunk carries no transfer identifier, so chunks can only be grouped by the proxy object
/// they are called on.
/// </summary>
[Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:IDBProxy:1.0")]
[Ch.Elca.Iiop.Idl.InterfaceTypeAttribute(Ch.Elca.Iiop.Idl.IdlTypeInterface.ConcreteInterface)]
public interface IDBProxy : Ch.Elca.Iiop.Idl.IIdlEntity {
    
    /// <summary>
    /// managedObjectUUID is a narrow IDL string.
    /// </summary>
    [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("startTransfer")]
    IDBProxy_package.eError startTransfer([Ch.Elca.Iiop.Idl.StringValueAttribute()] [Ch.Elca.Iiop.Idl.WideCharAttribute(false)] string managedObjectUUID, int counterID);

    /// <summary>
    /// IdlSequence(0, 100000) sets an upper bound of 100000 bytes per chunk. Larger data has to be
    /// split across several transferChunk calls.
    /// </summary>
    [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("transferChunk")]
    IDBProxy_package.eError transferChunk([Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0, 100000)] byte[] chunk);

    [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("stopTransfer")]
    IDBProxy_package.eError stopTransfer();
}

/// <summary>
/// Has the same three operation names as IDBProxy, but startTransfer takes no arguments, and the
/// status codes come from a separate eError type in IDBProxyBCP_package.
/// </summary>
[Ch.Elca.Iiop.Idl.InterfaceTypeAttribute(Ch.Elca.Iiop.Idl.IdlTypeInterface.ConcreteInterface)]
[Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:IDBProxyBCP:1.0")]
public interface IDBProxyBCP : Ch.Elca.Iiop.Idl.IIdlEntity {
    
    /// <summary>
    /// The operation name sent is "startTransfer", which is the same on both proxy interfaces. The
    /// request goes to whichever object reference it is invoked on.
    /// </summary>
    [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("startTransfer")]
    IDBProxyBCP_package.eError startTransfer();

    [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("transferChunk")]
    IDBProxyBCP_package.eError transferChunk([Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0, 100000)] byte[] chunk);

    [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("stopTransfer")]
    IDBProxyBCP_package.eError stopTransfer();
}

/// <summary>
/// Most operations return an IDBProxyFactory_package.eError status code. getHostName,
/// interruptMaintenance and getVersion return a string or nothing instead.
/// </summary>
[Ch.Elca.Iiop.Idl.InterfaceTypeAttribute(Ch.Elca.Iiop.Idl.IdlTypeInterface.ConcreteInterface)]
[Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:IDBProxyFactory:1.0")]
public interface IDBProxyFactory : Ch.Elca.Iiop.Idl.IIdlEntity {
    
    /// <summary>
    /// The C# method is named _get, but FromIdlName sends the IDL operation name "get". The proxy
    /// is returned through the out parameter, while the return value carries the status.
    /// </summary>
    [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("get")]
    IDBProxyFactory_package.eError _get([Ch.Elca.Iiop.Idl.WideCharAttribute(false)] [Ch.Elca.Iiop.Idl.StringValueAttribute()] string hostname, [Ch.Elca.Iiop.Idl.StringValueAttribute()] [Ch.Elca.Iiop.Idl.WideCharAttribute(false)] string dbUUID, out IDBProxy proxy);

    [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getBCP")]
    IDBProxyFactory_package.eError getBCP([Ch.Elca.Iiop.Idl.WideCharAttribute(false)] [Ch.Elca.Iiop.Idl.StringValueAttribute()] string hostname, [Ch.Elca.Iiop.Idl.StringValueAttribute()] [Ch.Elca.Iiop.Idl.WideCharAttribute(false)] string dbUUID, out IDBProxyBCP proxy);

    /// <summary>
    /// Unlike _get and getBCP, this takes no hostname, only the database UUID.
    /// </summary>
    [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getQuery")]
    IDBProxyFactory_package.eError getQuery([Ch.Elca.Iiop.Idl.StringValueAttribute()] [Ch.Elca.Iiop.Idl.WideCharAttribute(false)] string dbUUID, out IDBQuery query);

    /// <summary>
    /// Return-value attributes mark the result as a narrow IDL string.
    /// </summary>
    [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getHostName")]
    [return: Ch.Elca.Iiop.Idl.WideCharAttribute(false)]
    [return: Ch.Elca.Iiop.Idl.StringValueAttribute()]
    string getHostName();

    [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("compact")]
    IDBProxyFactory_package.eError compact([Ch.Elca.Iiop.Idl.StringValueAttribute()] [Ch.Elca.Iiop.Idl.WideCharAttribute(false)] string dbUUID, bool ignoreCompactOlderThan);

    [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("clearReports")]
    IDBProxyFactory_package.eError clearReports([Ch.Elca.Iiop.Idl.StringValueAttribute()] [Ch.Elca.Iiop.Idl.WideCharAttribute(false)] string dbUUID);

    [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("delStatVal")]
    IDBProxyFactory_package.eError delStatVal([Ch.Elca.Iiop.Idl.StringValueAttribute()] [Ch.Elca.Iiop.Idl.WideCharAttribute(false)] string dbUUID);

    [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("updateMaintenanceConfig")]
    IDBProxyFactory_package.eError updateMaintenanceConfig([Ch.Elca.Iiop.Idl.WideCharAttribute(false)] [Ch.Elca.Iiop.Idl.StringValueAttribute()] string dbUUID, [Ch.Elca.Iiop.Idl.WideCharAttribute(false)] [Ch.Elca.Iiop.Idl.StringValueAttribute()] string configName, int value);

    /// <summary>
    /// Returns void and has no eError result, so the caller gets no status code from it.
    /// </summary>
    [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("interruptMaintenance")]
    void interruptMaintenance();

    /// <summary>
    /// Returns a narrow string plus four ints through out parameters. In CORBA, out values are
    /// filled in from the reply, so the caller does not need to set them first.
    /// </summary>
    [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getVersion")]
    [return: Ch.Elca.Iiop.Idl.WideCharAttribute(false)]
    [return: Ch.Elca.Iiop.Idl.StringValueAttribute()]
    string getVersion(out int major, out int minor, out int build, out int special);

    [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("updateIOR")]
    IDBProxyFactory_package.eError updateIOR();
}

/// <summary>
/// Two operations, each returning an IDBQuery_package.eError status code.
/// </summary>
[Ch.Elca.Iiop.Idl.InterfaceTypeAttribute(Ch.Elca.Iiop.Idl.IdlTypeInterface.ConcreteInterface)]
[Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:IDBQuery:1.0")]
public interface IDBQuery : Ch.Elca.Iiop.Idl.IIdlEntity {
    
    /// <summary>
    /// Takes three ints, counterID, beginTimestamp and endTimestamp, as 32-bit signed values. It
    /// returns the report table and view names through out strings.
    /// </summary>
    [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("prepareReport")]
    IDBQuery_package.eError prepareReport([Ch.Elca.Iiop.Idl.WideCharAttribute(false)] [Ch.Elca.Iiop.Idl.StringValueAttribute()] string reportUUID, [Ch.Elca.Iiop.Idl.WideCharAttribute(false)] [Ch.Elca.Iiop.Idl.StringValueAttribute()] string managedObjectUUID, int counterID, int beginTimestamp, int endTimestamp, [Ch.Elca.Iiop.Idl.StringValueAttribute()] [Ch.Elca.Iiop.Idl.WideCharAttribute(false)] out string reportTableName, [Ch.Elca.Iiop.Idl.StringValueAttribute()] [Ch.Elca.Iiop.Idl.WideCharAttribute(false)] out string reportViewName);

    [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("endReport")]
    IDBQuery_package.eError endReport([Ch.Elca.Iiop.Idl.WideCharAttribute(false)] [Ch.Elca.Iiop.Idl.StringValueAttribute()] string reportUUID);
}

namespace BridgeMonitor {
    
    /// <summary>
    /// IDL enums are marshalled by their position. The explicit values 0, 1 and 2 match the
    /// declaration order, so reordering members would change their meaning on the wire.
    /// </summary>
    [System.SerializableAttribute()]
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:BridgeMonitor/eReactionState:1.0")]
    [Ch.Elca.Iiop.Idl.IdlEnumAttribute()]
    public enum eReactionState {
        
        Success = 0,
        
        Error = 1,
        
        Running = 2,
    }
    
    /// <summary>
    /// Every operation returns void. Callers get no return value back from these notifications.
    /// </summary>
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:BridgeMonitor/IMonitor:1.0")]
    [Ch.Elca.Iiop.Idl.InterfaceTypeAttribute(Ch.Elca.Iiop.Idl.IdlTypeInterface.ConcreteInterface)]
    public interface IMonitor : Ch.Elca.Iiop.Idl.IIdlEntity {
        
        /// <summary>
        /// The parameter is named ulReactionID but typed int, so a value above int.MaxValue would
        /// show up as negative on the .NET side.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("onReactionAdded")]
        void onReactionAdded(int ulReactionID, [Ch.Elca.Iiop.Idl.StringValueAttribute()] [Ch.Elca.Iiop.Idl.WideCharAttribute(false)] string strDevice);

        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("onKeywordReplaced")]
        void onKeywordReplaced([Ch.Elca.Iiop.Idl.WideCharAttribute(false)] [Ch.Elca.Iiop.Idl.StringValueAttribute()] string strkey, [Ch.Elca.Iiop.Idl.StringValueAttribute()] [Ch.Elca.Iiop.Idl.WideCharAttribute(false)] string strvalues);

        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("onResult")]
        void onResult(int ulReactionID, BridgeMonitor.eReactionState state);

        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("onCommCenter")]
        void onCommCenter([Ch.Elca.Iiop.Idl.StringValueAttribute()] [Ch.Elca.Iiop.Idl.WideCharAttribute(false)] string strCCHost);

        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("onError")]
        void onError(int ulErrorCode, [Ch.Elca.Iiop.Idl.WideCharAttribute(false)] [Ch.Elca.Iiop.Idl.StringValueAttribute()] string strErrorMsg);
    }
}

namespace CCBridge {
    
    /// <summary>
    /// This enum has the same members as BridgeMonitor.eReactionState but a different repository
    /// ID, so the two are separate types. Passing a value from one to the other takes an explicit
    /// cast or conversion.
    /// </summary>
    [System.SerializableAttribute()]
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:CCBridge/eReactionState:1.0")]
    [Ch.Elca.Iiop.Idl.IdlEnumAttribute()]
    public enum eReactionState {
        
        Success = 0,
        
        Error = 1,
        
        Running = 2,
    }
    
    /// <summary>
    /// A single operation that sends a reaction id together with a CCBridge.eReactionState.
    /// </summary>
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:CCBridge/IBridgeSink:1.0")]
    [Ch.Elca.Iiop.Idl.InterfaceTypeAttribute(Ch.Elca.Iiop.Idl.IdlTypeInterface.ConcreteInterface)]
    public interface IBridgeSink : Ch.Elca.Iiop.Idl.IIdlEntity {
        
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("setResult")]
        void setResult(int ulReactionID, CCBridge.eReactionState State);
    }
    
    /// <summary>
    /// ICCBridge pairs reaction ids with the IBridgeSink, log and monitor operations below.
    /// Monitors are registered with addMonitor and removed with releaseMonitor.
    /// </summary>
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:CCBridge/ICCBridge:1.0")]
    [Ch.Elca.Iiop.Idl.InterfaceTypeAttribute(Ch.Elca.Iiop.Idl.IdlTypeInterface.ConcreteInterface)]
    public interface ICCBridge : Ch.Elca.Iiop.Idl.IIdlEntity {
        
        /// <summary>
        /// The int return value and the out ulReactionID are separate results. The new reaction's
        /// id comes back only through the out parameter.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("createTGReaction")]
        int createTGReaction(tGActionManagement.IActionManager pIActionManager, CCBridge.IBridgeSink pISink, int ulRefID, int ulEventID, CCBridge.SReactionParameter sParameter, out int ulReactionID);

        /// <summary>
        /// Unlike createTGReaction, this takes no action-manager reference and no ref or event ids,
        /// only the sink and the parameter struct.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("createCCReaction")]
        int createCCReaction(CCBridge.IBridgeSink pISink, CCBridge.SReactionParameter sParameter, out int ulReactionID);

        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("cancelReaction")]
        void cancelReaction(int ulReactionID);

        /// <summary>
        /// Returns the log lines as an unbounded sequence of narrow strings.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getLogInfo")]
        void getLogInfo(int ulReactionID, [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] [Ch.Elca.Iiop.Idl.StringValueAttribute()] [Ch.Elca.Iiop.Idl.WideCharAttribute(false)] out string[] logInfo);

        /// <summary>
        /// The same operation as getLogInfo, but with the strings marked WideChar(true), so the log
        /// lines arrive as IDL wstrings.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getLogInfoW")]
        void getLogInfoW(int ulReactionID, [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] [Ch.Elca.Iiop.Idl.StringValueAttribute()] [Ch.Elca.Iiop.Idl.WideCharAttribute(true)] out string[] logInfo);

        /// <summary>
        /// The id handed back in ulID is the value that releaseMonitor expects.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("addMonitor")]
        void addMonitor(BridgeMonitor.IMonitor pIMonitor, out int ulID);

        /// <summary>
        /// Takes the id that addMonitor returned, not the monitor reference itself.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("releaseMonitor")]
        void releaseMonitor(int ulID);
    }
}
