/*
 * IDL short constant 21 exposed as ConstVal; not instantiable.
 */
using Ch.Elca.Iiop.Idl;

namespace tGEventManagement_30
{
	[RepositoryID("IDL:tGEventManagement_30/QSVT_21:1.0")]
    public sealed class QSVT_21: IIdlEntity
	{
		public const short ConstVal = 21;

		private QSVT_21()
		{
		}
	}
}
