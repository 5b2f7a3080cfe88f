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
    
    
    [RepositoryID("IDL:IDMCommon/MDL_IDM_SERVER:1.0")]
    public sealed class MDL_IDM_SERVER : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        
        /// <summary>
        /// A narrow IDL string, because WideChar is false.
        /// </summary>
        [StringValue()]
        [WideChar(false)]
        public const string ConstVal = "d87fac11-e375-4349-a386-b51f12194682";
        
        private MDL_IDM_SERVER()
        {
        }
    }
}
