/*
 * One int constant shared with CORBA peers; the private constructor blocks instances.
 */
namespace IDMCommon
{
    using Ch.Elca.Iiop.Idl;
    using Ch.Elca.Iiop.MessageHandling;
    using Ch.Elca.Iiop.Services;
    using omg.org.CORBA;
    
    
    [RepositoryID("IDL:IDMCommon/TASK_PATTERN:1.0")]
    public sealed class TASK_PATTERN : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        
        /// <summary>
        /// 1, which differs from OBJECT_PATTERN's 2.
        /// </summary>
        public const int ConstVal = 1;
        
        private TASK_PATTERN()
        {
        }
    }
}
