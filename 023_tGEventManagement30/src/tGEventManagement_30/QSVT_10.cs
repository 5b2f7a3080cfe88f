/*
 * IDL short constant 10 exposed as ConstVal; not instantiable.
 */
using Ch.Elca.Iiop.Idl;

namespace tGEventManagement_30
{
	[RepositoryID("IDL:tGEventManagement_30/QSVT_10:1.0")]
    public sealed class QSVT_10: IIdlEntity
	{
		public const short ConstVal = 10;

		private QSVT_10()
		{
		}
	}
}
