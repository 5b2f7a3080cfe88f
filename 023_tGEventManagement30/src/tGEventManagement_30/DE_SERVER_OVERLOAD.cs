/*
 * Exposes the IDL short constant 1 as ConstVal; the private constructor leaves nothing to
 * instantiate.
 */
using Ch.Elca.Iiop.Idl;

namespace tGEventManagement_30
{
	[RepositoryID("IDL:tGEventManagement_30/DE_SERVER_OVERLOAD:1.0")]
    public sealed class DE_SERVER_OVERLOAD: IIdlEntity
	{
		public const short ConstVal = 1;

		private DE_SERVER_OVERLOAD()
		{
		}
	}
}
