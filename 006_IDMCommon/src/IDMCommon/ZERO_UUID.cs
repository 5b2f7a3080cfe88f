/*
 * One fixed UUID-format string constant published to CORBA peers; the private constructor keeps
 * the class from being instantiated.
 */
namespace IDMCommon
{
    using Ch.Elca.Iiop.Idl;
    using Ch.Elca.Iiop.MessageHandling;
    using Ch.Elca.Iiop.Services;
    using omg.org.CORBA;
    
    
    [RepositoryID("IDL:IDMCommon/ZERO_UUID:1.0")]
    public sealed class ZERO_UUID : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        
        /// <summary>
        /// A narrow IDL string in the same hex layout as the other UUID constants.
        /// </summary>
        [StringValue()]
        [WideChar(false)]
        public const string ConstVal = "00000000-0000-0000-0000-000000000000";
        
        private ZERO_UUID()
        {
        }
    }
}
