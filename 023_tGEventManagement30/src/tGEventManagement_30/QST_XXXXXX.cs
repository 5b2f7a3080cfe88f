/*
 * Exposes the IDL short constant 5 via ConstVal; the class has no instances.
 */
using Ch.Elca.Iiop.Idl;

namespace tGEventManagement_30
{
	[RepositoryID("IDL:tGEventManagement_30/QST_XXXXXX:1.0")]
    public sealed class QST_XXXXXX: IIdlEntity
	{
		public const short ConstVal = 5;

		private QST_XXXXXX()
		{
		}
	}
}
