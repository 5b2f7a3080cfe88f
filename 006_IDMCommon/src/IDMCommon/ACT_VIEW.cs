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
    
    
    [RepositoryID("IDL:IDMCommon/ACT_VIEW:1.0")]
    public sealed class ACT_VIEW : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        
        /// <summary>
        /// 2 is bit 1 alone, so it ORs cleanly with the other ACT_ bits.
        /// </summary>
        public const long ConstVal = 2;
        
        private ACT_VIEW()
        {
        }
    }
}
