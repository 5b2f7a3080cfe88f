/*
 * Exposes the IDL short constant 4 via ConstVal; the class has no instances.
 */
using Ch.Elca.Iiop.Idl;

namespace tGEventManagement_30
{
	[RepositoryID("IDL:tGEventManagement_30/QST_MONITOR:1.0")]
    public sealed class QST_MONITOR: IIdlEntity
    {
		public const short ConstVal = 4;

		private QST_MONITOR()
		{
		}
	}
}
