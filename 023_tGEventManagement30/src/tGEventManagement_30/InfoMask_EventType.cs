/*
 * Holds the IDL short constant 240, which is 0xF0 and covers bits 4 to 7, in ConstVal.
 */
using Ch.Elca.Iiop.Idl;

namespace tGEventManagement_30
{
	[RepositoryID("IDL:tGEventManagement_30/InfoMask_EventType:1.0")]
    public sealed class InfoMask_EventType: IIdlEntity
    {
		public const short ConstVal = 240;

		private InfoMask_EventType()
		{
		}
	}
}
