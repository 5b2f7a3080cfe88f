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
    
    
    [RepositoryID("IDL:IDMCommon/CT_AM:1.0")]
    public sealed class CT_AM : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        
        /// <summary>
        /// WideChar(false) makes this a narrow IDL string, not a wstring.
        /// </summary>
        [StringValue()]
        [WideChar(false)]
        public const string ConstVal = "752da54e-100e-4fbe-a703-decaa023a823";
        
        private CT_AM()
        {
        }
    }
}
