/*
 * Holds a pattern UUID and a 64-bit activity value as one IDL struct. It has the same field layout
 * as STaskPatternActivities but its own repository ID, so on the wire the two are distinct types.
 */
namespace IDMCommon
{
    using System;
    using Ch.Elca.Iiop.Idl;
    using Ch.Elca.Iiop.MessageHandling;
    using Ch.Elca.Iiop.Services;
    using omg.org.CORBA;
    
    
    [Serializable]
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
    [IdlStruct()]
    [RepositoryID("IDL:IDMCommon/SCheckTaskPrivilege:1.0")]
    [ExplicitSerializationOrdered()]
    public struct SCheckTaskPrivilege : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        
        /// <summary>
        /// A narrow IDL string, written first.
        /// </summary>
        [StringValue()]
        [WideChar(false)]
        [ExplicitSerializationOrderNr(0)]
        public string m_uuidPattern;
        
        /// <summary>
        /// A 64-bit IDL long long.
        /// </summary>
        [ExplicitSerializationOrderNr(1)]
        public System.Int64 m_nActivities;
        
        /// <summary>
        /// Stores the arguments unchanged.
        /// </summary>
        public SCheckTaskPrivilege(string m_uuidPattern, System.Int64 m_nActivities)
        {
            this.m_uuidPattern = m_uuidPattern;
            this.m_nActivities = m_nActivities;
        }
    }
}
