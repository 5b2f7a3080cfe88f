/*
 * Holds the IDL short constant 4, bit 2, in ConstVal; the private constructor prevents instances.
 */
using Ch.Elca.Iiop.Idl;

namespace tGEventManagement_30
{
	[RepositoryID("IDL:tGEventManagement_30/InfoMask_Encoded:1.0")]
    public sealed class InfoMask_Encoded: IIdlEntity
    {
		public const short ConstVal = 4;

		private InfoMask_Encoded()
		{
		}
	}
}
