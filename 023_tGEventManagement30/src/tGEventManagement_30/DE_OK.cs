/*
 * Exposes the IDL short constant 0 through ConstVal; the class cannot be instantiated.
 */
using Ch.Elca.Iiop.Idl;

namespace tGEventManagement_30
{
	[RepositoryID("IDL:tGEventManagement_30/DE_OK:1.0")]
    public sealed class DE_OK: IIdlEntity
	{
		public const short ConstVal = 0;

		private DE_OK()
		{
		}
	}
}
