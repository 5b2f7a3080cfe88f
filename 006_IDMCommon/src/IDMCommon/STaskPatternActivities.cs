/*
 * Holds a pattern UUID and a 64-bit activity value as an IDL struct. It matches
 * SCheckTaskPrivilege field for field but has its own repository ID, and its fields are written in
 * ExplicitSerializationOrderNr order.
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
    [RepositoryID("IDL:IDMCommon/STaskPatternActivities:1.0")]
    [ExplicitSerializationOrdered()]
    public struct STaskPatternActivities : Ch.Elca.Iiop.Idl.IIdlEntity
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
        public STaskPatternActivities(string m_uuidPattern, System.Int64 m_nActivities)
        {
            this.m_uuidPattern = m_uuidPattern;
            this.m_nActivities = m_nActivities;
        }
    }
}
