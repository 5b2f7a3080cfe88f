/*
 * IDL short constant 22 exposed as ConstVal; not instantiable.
 */
using Ch.Elca.Iiop.Idl;

namespace tGEventManagement_30
{
	[RepositoryID("IDL:tGEventManagement_30/QSVT_22:1.0")]
    public sealed class QSVT_22: IIdlEntity
	{
		public const short ConstVal = 22;

		private QSVT_22()
		{
		}
	}
}
