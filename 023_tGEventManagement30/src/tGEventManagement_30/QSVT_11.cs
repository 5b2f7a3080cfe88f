/*
 * IDL short constant 11 exposed as ConstVal; not instantiable.
 */
using Ch.Elca.Iiop.Idl;

namespace tGEventManagement_30
{
	[RepositoryID("IDL:tGEventManagement_30/QSVT_11:1.0")]
    public sealed class QSVT_11: IIdlEntity
	{
		public const short ConstVal = 11;

		private QSVT_11()
		{
		}
	}
}
