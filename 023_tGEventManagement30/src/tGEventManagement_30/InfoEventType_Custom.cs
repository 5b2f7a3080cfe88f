/*
 * Holds the IDL short constant 48 (0x30) in ConstVal; the private constructor prevents instances.
 */
using Ch.Elca.Iiop.Idl;

namespace tGEventManagement_30
{
	[RepositoryID("IDL:tGEventManagement_30/InfoEventType_Custom:1.0")]
    public sealed class InfoEventType_Custom: IIdlEntity
    {
		public const short ConstVal = 48;

		private InfoEventType_Custom()
		{
		}
	}
}
