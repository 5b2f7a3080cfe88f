/*
 * One IDL constant shared with CORBA peers; the private constructor blocks instances.
 */
namespace IDMCommon
{
    using Ch.Elca.Iiop.Idl;
    using Ch.Elca.Iiop.MessageHandling;
    using Ch.Elca.Iiop.Services;
    using omg.org.CORBA;
    
    
    [RepositoryID("IDL:IDMCommon/INVALID_DB_ID:1.0")]
    public sealed class INVALID_DB_ID : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        
        /// <summary>
        /// Declared int, a 32-bit IDL long, unlike the 64-bit ACT_ constants.
        /// </summary>
        public const int ConstVal = -1;
        
        private INVALID_DB_ID()
        {
        }
    }
}
