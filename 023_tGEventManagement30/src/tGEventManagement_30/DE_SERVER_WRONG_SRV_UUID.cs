/*
 * Exposes the IDL short constant 6 through ConstVal; its private constructor means the class is
 * never instantiated.
 */
using Ch.Elca.Iiop.Idl;

namespace tGEventManagement_30
{
	[RepositoryID("IDL:tGEventManagement_30/DE_SERVER_WRONG_SRV_UUID:1.0")]
    public sealed class DE_SERVER_WRONG_SRV_UUID: IIdlEntity
	{
		public const short ConstVal = 6;

		private DE_SERVER_WRONG_SRV_UUID()
		{
		}
	}
}
