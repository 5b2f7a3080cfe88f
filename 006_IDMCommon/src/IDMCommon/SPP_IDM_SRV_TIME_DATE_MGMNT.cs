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
    
    
    [RepositoryID("IDL:IDMCommon/SPP_IDM_SRV_TIME_DATE_MGMNT:1.0")]
    public sealed class SPP_IDM_SRV_TIME_DATE_MGMNT : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        
        /// <summary>
        /// A narrow IDL string, because WideChar is false.
        /// </summary>
        [StringValue()]
        [WideChar(false)]
        public const string ConstVal = "2224d250-52ec-4635-b991-6168dd46391b";
        
        private SPP_IDM_SRV_TIME_DATE_MGMNT()
        {
        }
    }
}
