/*
 * IDL short constant 20 exposed as ConstVal; not instantiable.
 */
using Ch.Elca.Iiop.Idl;

namespace tGEventManagement_30
{
	[RepositoryID("IDL:tGEventManagement_30/QSVT_20:1.0")]
    public sealed class QSVT_20: IIdlEntity
	{
		public const short ConstVal = 20;

		private QSVT_20()
		{
		}
	}
}
