/*
 * Declares IIOP.NET mappings for the tGAgent IDL module. Its value structs carry versions, node
 * names, UUID strings, platform numbers, ports, configuration counters and name/value entries, and
 * it defines short constants for remote execution results and options. Each struct marshals its
 * fields in the numbered ExplicitSerializationOrderNr order and builds on tGCommon types such as
 * SVersion and IPv4. The constants live as ConstVal in sealed classes with private constructors,
 * and the option constants are laid out so that each independent choice uses its own bit.
 */
namespace tGAgent
{
    using System;
    using Ch.Elca.Iiop.Idl;
    
    
    /// <summary>
    /// Three fields marshal in order 0 to 2. ManagedNodeInfo repeats these three among its seven
    /// fields, with lPlatform and nPort at positions 4 and 6.
    /// </summary>
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderedAttribute()]
    [Ch.Elca.Iiop.Idl.IdlStructAttribute()]
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGAgent/SVersionInfo:1.0")]
    [System.SerializableAttribute()]
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Auto)]
    public struct SVersionInfo : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        
        [ExplicitSerializationOrderNrAttribute(0)]
        public tGCommon.SVersion sVersion;
        
        [ExplicitSerializationOrderNrAttribute(1)]
        public int lPlatform;
        
        /// <summary>
        /// nPort is a signed short, holding -32768 to 32767. An unsigned 16-bit value above 32767
        /// must be cast unchecked: 40000 is carried as -25536 and reads back as 40000 only when
        /// cast to ushort.
        /// </summary>
        [ExplicitSerializationOrderNrAttribute(2)]
        public short nPort;
        
        public SVersionInfo(tGCommon.SVersion sVersion, int lPlatform, short nPort)
        {
            this.sVersion = sVersion;
            this.lPlatform = lPlatform;
            this.nPort = nPort;
        }
    }
    
    /// <summary>
    /// Seven fields marshal in numbered order. strNodeName, strUUID and strOSVersion are narrow IDL
    /// strings, and a default-constructed instance leaves all three null.
    /// </summary>
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderedAttribute()]
    [Ch.Elca.Iiop.Idl.IdlStructAttribute()]
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGAgent/ManagedNodeInfo:1.0")]
    [System.SerializableAttribute()]
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Auto)]
    public struct ManagedNodeInfo : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        
        [ExplicitSerializationOrderNrAttribute(0)]
        public tGCommon.SVersion sVersion;
        
        [ExplicitSerializationOrderNrAttribute(1)]
        [StringValueAttribute()]
        [WideCharAttribute(false)]
        public string strNodeName;
        
        [ExplicitSerializationOrderNrAttribute(2)]
        [StringValueAttribute()]
        [WideCharAttribute(false)]
        public string strUUID;
        
        [ExplicitSerializationOrderNrAttribute(3)]
        public tGCommon.IPv4 sIPAddress;
        
        [ExplicitSerializationOrderNrAttribute(4)]
        public int lPlatform;
        
        [ExplicitSerializationOrderNrAttribute(5)]
        [StringValueAttribute()]
        [WideCharAttribute(false)]
        public string strOSVersion;
        
        [ExplicitSerializationOrderNrAttribute(6)]
        public short nPort;
        
        /// <summary>
        /// Arguments map one to one onto fields in wire order. Because this is a struct, assigning
        /// or passing it copies all seven fields, while the strings stay shared immutable
        /// references.
        /// </summary>
        public ManagedNodeInfo(tGCommon.SVersion sVersion, string strNodeName, string strUUID, tGCommon.IPv4 sIPAddress, int lPlatform, string strOSVersion, short nPort)
        {
            this.sVersion = sVersion;
            this.strNodeName = strNodeName;
            this.strUUID = strUUID;
            this.sIPAddress = sIPAddress;
            this.lPlatform = lPlatform;
            this.strOSVersion = strOSVersion;
            this.nPort = nPort;
        }
    }
    
    /// <summary>
    /// Four settings held in signed C# types. usMaxEventsPerPackage is a short, so its largest
    /// value is 32767, while the two int fields reach 2147483647.
    /// </summary>
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderedAttribute()]
    [Ch.Elca.Iiop.Idl.IdlStructAttribute()]
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGAgent/MNConfig:1.0")]
    [System.SerializableAttribute()]
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Auto)]
    public struct MNConfig : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        
        [ExplicitSerializationOrderNrAttribute(0)]
        public int ulEventSendDelay;
        
        [ExplicitSerializationOrderNrAttribute(1)]
        public bool bSystemEventSendMode;
        
        [ExplicitSerializationOrderNrAttribute(2)]
        public int ulAgentPushInterval;
        
        [ExplicitSerializationOrderNrAttribute(3)]
        public short usMaxEventsPerPackage;
        
        public MNConfig(int ulEventSendDelay, bool bSystemEventSendMode, int ulAgentPushInterval, short usMaxEventsPerPackage)
        {
            this.ulEventSendDelay = ulEventSendDelay;
            this.bSystemEventSendMode = bSystemEventSendMode;
            this.ulAgentPushInterval = ulAgentPushInterval;
            this.usMaxEventsPerPackage = usMaxEventsPerPackage;
        }
    }
    
    /// <summary>
    /// Six fields in wire order: four narrow strings, then a tGCommon.SVersion, then a bool. The
    /// numbering, not the declaration order, decides that order.
    /// </summary>
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderedAttribute()]
    [Ch.Elca.Iiop.Idl.IdlStructAttribute()]
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGAgent/DCInstallInfo:1.0")]
    [System.SerializableAttribute()]
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Auto)]
    public struct DCInstallInfo : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        
        [ExplicitSerializationOrderNrAttribute(0)]
        [StringValueAttribute()]
        [WideCharAttribute(false)]
        public string strStaticUUID;
        
        [ExplicitSerializationOrderNrAttribute(1)]
        [StringValueAttribute()]
        [WideCharAttribute(false)]
        public string strDCName;
        
        [ExplicitSerializationOrderNrAttribute(2)]
        [StringValueAttribute()]
        [WideCharAttribute(false)]
        public string strExeName;
        
        [ExplicitSerializationOrderNrAttribute(3)]
        [StringValueAttribute()]
        [WideCharAttribute(false)]
        public string strStatFile;
        
        [ExplicitSerializationOrderNrAttribute(4)]
        public tGCommon.SVersion sVersion;
        
        [ExplicitSerializationOrderNrAttribute(5)]
        public bool bAutoStart;
        
        public DCInstallInfo(string strStaticUUID, string strDCName, string strExeName, string strStatFile, tGCommon.SVersion sVersion, bool bAutoStart)
        {
            this.strStaticUUID = strStaticUUID;
            this.strDCName = strDCName;
            this.strExeName = strExeName;
            this.strStatFile = strStatFile;
            this.sVersion = sVersion;
            this.bAutoStart = bAutoStart;
        }
    }
    
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderedAttribute()]
    [Ch.Elca.Iiop.Idl.IdlStructAttribute()]
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGAgent/DCInfo:1.0")]
    [System.SerializableAttribute()]
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Auto)]
    public struct DCInfo : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        
        /// <summary>
        /// Only wstrName is WideChar(true), so it travels as an IDL wstring, while the other four
        /// strings in this struct travel as narrow strings.
        /// </summary>
        [ExplicitSerializationOrderNrAttribute(0)]
        [StringValueAttribute()]
        [WideCharAttribute(true)]
        public string wstrName;
        
        [ExplicitSerializationOrderNrAttribute(1)]
        [StringValueAttribute()]
        [WideCharAttribute(false)]
        public string strExe;
        
        [ExplicitSerializationOrderNrAttribute(2)]
        public bool bIsRunning;
        
        [ExplicitSerializationOrderNrAttribute(3)]
        [StringValueAttribute()]
        [WideCharAttribute(false)]
        public string strStatUuid;
        
        [ExplicitSerializationOrderNrAttribute(4)]
        [StringValueAttribute()]
        [WideCharAttribute(false)]
        public string strDynUuid;
        
        [ExplicitSerializationOrderNrAttribute(5)]
        public int tRestart;
        
        [ExplicitSerializationOrderNrAttribute(6)]
        public int iRestartCount;
        
        [ExplicitSerializationOrderNrAttribute(7)]
        [StringValueAttribute()]
        [WideCharAttribute(false)]
        public string strVersion;
        
        public DCInfo(string wstrName, string strExe, bool bIsRunning, string strStatUuid, string strDynUuid, int tRestart, int iRestartCount, string strVersion)
        {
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
    
    /// <summary>
    /// Holds one name and one value, marshalled in that order as narrow strings. The constructor
    /// stores both as given, including null.
    /// </summary>
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderedAttribute()]
    [Ch.Elca.Iiop.Idl.IdlStructAttribute()]
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGAgent/EnvironmentEntry:1.0")]
    [System.SerializableAttribute()]
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Auto)]
    public struct EnvironmentEntry : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        
        [ExplicitSerializationOrderNrAttribute(0)]
        [StringValueAttribute()]
        [WideCharAttribute(false)]
        public string strName;
        
        [ExplicitSerializationOrderNrAttribute(1)]
        [StringValueAttribute()]
        [WideCharAttribute(false)]
        public string strValue;
        
        public EnvironmentEntry(string strName, string strValue)
        {
            this.strName = strName;
            this.strValue = strValue;
        }
    }
    /// <summary>
    /// The result codes NONE, SUCCESS, FAILURE and TIMEOUT are 0, 1, 2 and 4. The nonzero ones are
    /// separate bits, so a result can be tested with a mask, e.g. (result &amp; 4) != 0 for
    /// TIMEOUT, and NONE means no bit is set.
    /// </summary>
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGAgent/REXECSET_NONE:1.0")]
    public sealed class REXECSET_NONE : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        
        public const short ConstVal = 0;
        
        private REXECSET_NONE()
        {
        }
    }
    
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGAgent/REXECSET_SUCCESS:1.0")]
    public sealed class REXECSET_SUCCESS : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        
        public const short ConstVal = 1;
        
        private REXECSET_SUCCESS()
        {
        }
    }
    
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGAgent/REXECSET_FAILURE:1.0")]
    public sealed class REXECSET_FAILURE : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        
        public const short ConstVal = 2;
        
        private REXECSET_FAILURE()
        {
        }
    }
    
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGAgent/REXECSET_TIMEOUT:1.0")]
    public sealed class REXECSET_TIMEOUT : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        
        public const short ConstVal = 4;
        
        private REXECSET_TIMEOUT()
        {
        }
    }
    
    /// <summary>
    /// The option constants come in pairs: the first member is 0 and the second sets one bit of a
    /// short, NO_DISPATCH 0x8000, NO_MERGE 0x4000, NO_USE_ENV 0x2000. The bits differ, so options
    /// can be ORed together. In C#, short | short yields an int, so NO_MERGE | NO_USE_ENV = 24576
    /// needs a cast back to short.
    /// </summary>
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGAgent/REXEC_DISPATCH:1.0")]
    public sealed class REXEC_DISPATCH : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        
        public const short ConstVal = 0;
        
        private REXEC_DISPATCH()
        {
        }
    }
    
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGAgent/REXEC_NO_DISPATCH:1.0")]
    public sealed class REXEC_NO_DISPATCH : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        
        /// <summary>
        /// -32768 is the short with only the sign bit set, so any option value that includes it is
        /// negative: -32768 | 16384 = -16384. Test it with a mask, not with a sign or magnitude
        /// check.
        /// </summary>
        public const short ConstVal = -32768;
        
        private REXEC_NO_DISPATCH()
        {
        }
    }
    
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGAgent/REXEC_MERGE:1.0")]
    public sealed class REXEC_MERGE : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        
        /// <summary>
        /// REXEC_MERGE, REXEC_DISPATCH and REXEC_USE_ENV all equal 0, so a zero option value
        /// selects all three at once, and only the set bits can be told apart.
        /// </summary>
        public const short ConstVal = 0;
        
        private REXEC_MERGE()
        {
        }
    }
    
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGAgent/REXEC_NO_MERGE:1.0")]
    public sealed class REXEC_NO_MERGE : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        
        public const short ConstVal = 16384;
        
        private REXEC_NO_MERGE()
        {
        }
    }
    
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGAgent/REXEC_USE_ENV:1.0")]
    public sealed class REXEC_USE_ENV : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        
        public const short ConstVal = 0;
        
        private REXEC_USE_ENV()
        {
        }
    }
    
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGAgent/REXEC_NO_USE_ENV:1.0")]
    public sealed class REXEC_NO_USE_ENV : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        
        public const short ConstVal = 8192;
        
        private REXEC_NO_USE_ENV()
        {
        }
    }
    
}
