/*
 * Exposes the IDL short constant 4 through ConstVal; the private constructor blocks instances.
 */
using Ch.Elca.Iiop.Idl;

namespace tGEventManagement_30
{
	[RepositoryID("IDL:tGEventManagement_30/DE_ERR_UNKNOWN:1.0")]
    public sealed class DE_ERR_UNKNOWN: IIdlEntity
	{
		public const short ConstVal = 4;

		private DE_ERR_UNKNOWN()
		{
		}
	}
}
