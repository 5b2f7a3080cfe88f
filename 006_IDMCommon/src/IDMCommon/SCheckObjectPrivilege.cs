/*
 * Pairs a pattern UUID and an activity value with an object UUID in one IDL struct. Its first two
 * fields have the same types and order numbers as SCheckTaskPrivilege and STaskPatternActivities;
 * IIOP.NET writes fields in ExplicitSerializationOrderNr order.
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
    [RepositoryID("IDL:IDMCommon/SCheckObjectPrivilege:1.0")]
    [ExplicitSerializationOrdered()]
    public struct SCheckObjectPrivilege : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        
        /// <summary>
        /// A narrow IDL string, because WideChar is false.
        /// </summary>
        [StringValue()]
        [WideChar(false)]
        [ExplicitSerializationOrderNr(0)]
        public string m_uuidPattern;
        
        /// <summary>
        /// A 64-bit field, the same width as the ACT_ long constants.
        /// </summary>
        [ExplicitSerializationOrderNr(1)]
        public System.Int64 m_nActivities;
        
        /// <summary>
        /// A narrow string, written last on the wire.
        /// </summary>
        [StringValue()]
        [WideChar(false)]
        [ExplicitSerializationOrderNr(2)]
        public string m_uuidObject;
        
        /// <summary>
        /// Stores the arguments unchanged.
        /// </summary>
        public SCheckObjectPrivilege(string m_uuidPattern, System.Int64 m_nActivities, string m_uuidObject)
        {
            this.m_uuidPattern = m_uuidPattern;
            this.m_nActivities = m_nActivities;
            this.m_uuidObject = m_uuidObject;
        }
    }
}
