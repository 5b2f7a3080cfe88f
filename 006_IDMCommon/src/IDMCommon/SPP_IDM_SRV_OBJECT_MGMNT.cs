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
    
    
    [RepositoryID("IDL:IDMCommon/SPP_IDM_SRV_OBJECT_MGMNT:1.0")]
    public sealed class SPP_IDM_SRV_OBJECT_MGMNT : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        
        /// <summary>
        /// A narrow IDL string, because WideChar is false.
        /// </summary>
        [StringValue()]
        [WideChar(false)]
        public const string ConstVal = "f923e325-4eac-496f-b3e9-6978106033a2";
        
        private SPP_IDM_SRV_OBJECT_MGMNT()
        {
        }
    }
}
