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
    
    
    [RepositoryID("IDL:IDMCommon/CT_IDM:1.0")]
    public sealed class CT_IDM : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        
        /// <summary>
        /// WideChar(false) makes this a narrow IDL string, not a wstring.
        /// </summary>
        [StringValue()]
        [WideChar(false)]
        public const string ConstVal = "afceeaca-76b3-4c59-b3f3-3f276de4f3f1";
        
        private CT_IDM()
        {
        }
    }
}
