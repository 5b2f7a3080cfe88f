/*
 * One IDL long constant shared with CORBA peers under the repository ID below; the private
 * constructor blocks instances.
 */
namespace IDMCommon
{
    using Ch.Elca.Iiop.Idl;
    using Ch.Elca.Iiop.MessageHandling;
    using Ch.Elca.Iiop.Services;
    using omg.org.CORBA;
    
    
    [RepositoryID("IDL:IDMCommon/ACT_INSERT:1.0")]
    public sealed class ACT_INSERT : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        
        /// <summary>
        /// 1 is bit 0, the lowest of the distinct ACT_ bits.
        /// </summary>
        public const long ConstVal = 1;
        
        private ACT_INSERT()
        {
        }
    }
}
