/*
 * Holds the IDL short constant 0 in ConstVal; the private constructor stops anyone creating
 * instances.
 */
using Ch.Elca.Iiop.Idl;

namespace tGEventManagement_30
{
	[RepositoryID("IDL:tGEventManagement_30/InfoEventType_Basic:1.0")]
    public sealed class InfoEventType_Basic: IIdlEntity
    {
		public const short ConstVal = 0;

		private InfoEventType_Basic()
		{
		}
	}
}
