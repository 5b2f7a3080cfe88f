/*
 * One fixed name string published to CORBA peers; the private constructor keeps the class from
 * being instantiated.
 */
namespace IDMCommon
{
    using Ch.Elca.Iiop.Idl;
    using Ch.Elca.Iiop.MessageHandling;
    using Ch.Elca.Iiop.Services;
    using omg.org.CORBA;
    
    
    [RepositoryID("IDL:IDMCommon/ZALVAREX_SRC_SYSTEM:1.0")]
    public sealed class ZALVAREX_SRC_SYSTEM : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        
        /// <summary>
        /// WideChar(true) marshals this as a wstring, unlike the narrow UUID constants.
        /// </summary>
        [StringValue()]
        [WideChar(true)]
        public const string ConstVal = "ZALVAREX";
        
        private ZALVAREX_SRC_SYSTEM()
        {
        }
    }
}
