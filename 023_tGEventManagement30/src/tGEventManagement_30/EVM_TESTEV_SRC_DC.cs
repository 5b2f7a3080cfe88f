/*
 * Maps an IDL short constant, value 3, to ConstVal; the private constructor prevents instances.
 */
using Ch.Elca.Iiop.Idl;

namespace tGEventManagement_30
{
	[RepositoryID("IDL:tGEventManagement_30/EVM_TESTEV_SRC_DC:1.0")]
    public sealed class EVM_TESTEV_SRC_DC: IIdlEntity
	{
		public const short ConstVal = 3;

		private EVM_TESTEV_SRC_DC()
		{
		}
	}
}
