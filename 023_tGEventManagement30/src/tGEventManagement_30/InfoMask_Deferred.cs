/*
 * Holds the IDL short constant 1, bit 0, in ConstVal; the private constructor means no instance
 * can be created.
 */
using Ch.Elca.Iiop.Idl;

namespace tGEventManagement_30
{
    [RepositoryID("IDL:tGEventManagement_30/InfoMask_Deferred:1.0")]
    public sealed class InfoMask_Deferred: IIdlEntity
    {
        public const short ConstVal = 1;

        private InfoMask_Deferred()
        {
        }
    }
}
