/*
 * One fixed UUID-format string constant shared with CORBA peers; its private constructor keeps the
 * class from being instantiated.
 */
namespace IDMCommon
{
    using Ch.Elca.Iiop.Idl;
    using Ch.Elca.Iiop.MessageHandling;
    using Ch.Elca.Iiop.Services;
    using omg.org.CORBA;
    
    
    [RepositoryID("IDL:IDMCommon/SPP_IDM_SRV_USER_PRIVILEGE_MGMNT:1.0")]
    public sealed class SPP_IDM_SRV_USER_PRIVILEGE_MGMNT : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        
        /// <summary>
        /// A narrow IDL string, because WideChar is false.
        /// </summary>
        [StringValue()]
        [WideChar(false)]
        public const string ConstVal = "9fc485eb-c801-43ed-839f-3cda5c84ccc4";
        
        private SPP_IDM_SRV_USER_PRIVILEGE_MGMNT()
        {
        }
    }
}
