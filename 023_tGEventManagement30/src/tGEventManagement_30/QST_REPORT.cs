/*
 * Exposes the IDL short constant 3 via ConstVal; the class has no instances.
 */
using Ch.Elca.Iiop.Idl;

namespace tGEventManagement_30
{
	[RepositoryID("IDL:tGEventManagement_30/QST_REPORT:1.0")]
    public sealed class QST_REPORT: IIdlEntity
    {
		public const short ConstVal = 3;

		private QST_REPORT()
		{
		}
	}
}
