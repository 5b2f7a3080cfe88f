/*
 * One int constant shared with CORBA peers; the private constructor blocks instances.
 */
namespace IDMCommon
{
    using Ch.Elca.Iiop.Idl;
    using Ch.Elca.Iiop.MessageHandling;
    using Ch.Elca.Iiop.Services;
    using omg.org.CORBA;
    
    
    [RepositoryID("IDL:IDMCommon/OBJECT_PATTERN:1.0")]
    public sealed class OBJECT_PATTERN : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        
        /// <summary>
        /// 2, which differs from TASK_PATTERN's 1, so a comparison can tell the two apart.
        /// </summary>
        public const int ConstVal = 2;
        
        private OBJECT_PATTERN()
        {
        }
    }
}
