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
    
    
    [RepositoryID("IDL:IDMCommon/ACT_STOP:1.0")]
    public sealed class ACT_STOP : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        
        /// <summary>
        /// 128 is bit 7 alone, distinct from every other ACT_ value.
        /// </summary>
        public const long ConstVal = 128;
        
        private ACT_STOP()
        {
        }
    }
}
