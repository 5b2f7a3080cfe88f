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
    
    
    [RepositoryID("IDL:IDMCommon/SPP_IDM_SRV_ZALVAREX_RESOURCES:1.0")]
    public sealed class SPP_IDM_SRV_ZALVAREX_RESOURCES : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        
        /// <summary>
        /// A narrow IDL string, because WideChar is false.
        /// </summary>
        [StringValue()]
        [WideChar(false)]
        public const string ConstVal = "f1feb5cb-0a61-4751-a21f-2076ba211c8b";
        
        private SPP_IDM_SRV_ZALVAREX_RESOURCES()
        {
        }
    }
}
