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
    
    
    [RepositoryID("IDL:IDMCommon/ACT_READ:1.0")]
    public sealed class ACT_READ : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        
        /// <summary>
        /// 8192 is bit 13, the highest of the distinct ACT_ bits.
        /// </summary>
        public const long ConstVal = 8192;
        
        private ACT_READ()
        {
        }
    }
}
