/*
 * Exposes the IDL short constant 1 via ConstVal; the class has no instances.
 */
using Ch.Elca.Iiop.Idl;

namespace tGEventManagement_30
{
	[RepositoryID("IDL:tGEventManagement_30/QST_STD:1.0")]
    public sealed class QST_STD: IIdlEntity
    {
		public const short ConstVal = 1;

		private QST_STD()
		{
		}
	}
}
