/*
 * IDL short constant 12 exposed as ConstVal; not instantiable.
 */
using Ch.Elca.Iiop.Idl;

namespace tGEventManagement_30
{
	[RepositoryID("IDL:tGEventManagement_30/QSVT_12:1.0")]
    public sealed class QSVT_12: IIdlEntity
	{
		public const short ConstVal = 12;

		private QSVT_12()
		{
		}
	}
}
