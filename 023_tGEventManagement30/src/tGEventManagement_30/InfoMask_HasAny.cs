/*
 * Holds the IDL short constant 2, bit 1, in ConstVal; the private constructor prevents instances.
 */
using Ch.Elca.Iiop.Idl;

namespace tGEventManagement_30
{
    [RepositoryID("IDL:tGEventManagement_30/InfoMask_HasAny:1.0")]
    public sealed class InfoMask_HasAny: IIdlEntity
    {
		public const short ConstVal = 2;

		private InfoMask_HasAny()
		{
		}
	}
}
