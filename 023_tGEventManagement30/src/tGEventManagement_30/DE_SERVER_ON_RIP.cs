/*
 * Exposes the IDL short constant 2 as ConstVal; the private constructor leaves nothing to
 * instantiate.
 */
using Ch.Elca.Iiop.Idl;

namespace tGEventManagement_30
{
	[RepositoryID("IDL:tGEventManagement_30/DE_SERVER_ON_RIP:1.0")]
    public sealed class DE_SERVER_ON_RIP: IIdlEntity
	{
		public const short ConstVal = 2;

		private DE_SERVER_ON_RIP()
		{
		}
	}
}
