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
    
    
    [RepositoryID("IDL:IDMCommon/USR_DEFAULT_ADMIN:1.0")]
    public sealed class USR_DEFAULT_ADMIN : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        
        /// <summary>
        /// A narrow IDL string, because WideChar is false.
        /// </summary>
        [StringValue()]
        [WideChar(false)]
        public const string ConstVal = "f046c5b3-b9de-46e6-af8d-f929cd999c06";
        
        private USR_DEFAULT_ADMIN()
        {
        }
    }
}
