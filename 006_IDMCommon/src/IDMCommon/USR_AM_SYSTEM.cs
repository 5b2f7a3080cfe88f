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
    
    
    [RepositoryID("IDL:IDMCommon/USR_AM_SYSTEM:1.0")]
    public sealed class USR_AM_SYSTEM : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        
        /// <summary>
        /// A narrow IDL string, because WideChar is false.
        /// </summary>
        [StringValue()]
        [WideChar(false)]
        public const string ConstVal = "76da959a-b3d2-406a-b7fb-49f626ae4cb2";
        
        private USR_AM_SYSTEM()
        {
        }
    }
}
