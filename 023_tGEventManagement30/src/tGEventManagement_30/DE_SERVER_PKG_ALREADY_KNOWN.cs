/*
 * Exposes the IDL short constant 5 through ConstVal; its private constructor means the class is
 * never instantiated.
 */
using Ch.Elca.Iiop.Idl;

namespace tGEventManagement_30
{
	[RepositoryID("IDL:tGEventManagement_30/DE_SERVER_PKG_ALREADY_KNOWN:1.0")]
    public sealed class DE_SERVER_PKG_ALREADY_KNOWN: IIdlEntity
	{
		public const short ConstVal = 5;

		private DE_SERVER_PKG_ALREADY_KNOWN()
		{
		}
	}
}
