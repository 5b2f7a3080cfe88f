/*
 * Holds the IDL short constant 64 (0x40) in ConstVal; the private constructor prevents instances.
 */
using Ch.Elca.Iiop.Idl;

namespace tGEventManagement_30
{
	[RepositoryID("IDL:tGEventManagement_30/InfoEventType_Control:1.0")]
    public sealed class InfoEventType_Control: IIdlEntity
    {
		public const short ConstVal = 64;

		private InfoEventType_Control()
		{
		}
	}
}
