/*
 * Holds the IDL short constant 16 (0x10) in ConstVal; the private constructor prevents instances.
 */
using Ch.Elca.Iiop.Idl;

namespace tGEventManagement_30
{
	[RepositoryID("IDL:tGEventManagement_30/InfoEventType_System:1.0")]
    public sealed class InfoEventType_System: IIdlEntity
    {
		public const short ConstVal = 16;

		private InfoEventType_System()
		{
		}
	}
}
