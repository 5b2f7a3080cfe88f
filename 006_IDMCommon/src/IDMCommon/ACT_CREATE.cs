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
    
    
    [RepositoryID("IDL:IDMCommon/ACT_CREATE:1.0")]
    public sealed class ACT_CREATE : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        
        /// <summary>
        /// 4096 is bit 12 alone; no other ACT_ value uses that bit.
        /// </summary>
        public const long ConstVal = 4096;
        
        private ACT_CREATE()
        {
        }
    }
}
