/*
 * Exposes the IDL short constant 2 via ConstVal; the class has no instances.
 */
using Ch.Elca.Iiop.Idl;

namespace tGEventManagement_30
{
	[RepositoryID("IDL:tGEventManagement_30/QST_STAVAL:1.0")]
    public sealed class QST_STAVAL: IIdlEntity
    {
		public const short ConstVal = 2;

		private QST_STAVAL()
		{
		}
	}
}
