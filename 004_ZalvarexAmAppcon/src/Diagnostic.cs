/*
 * A remote service tied to an AmSystem through its base class; it adds no members of its own and
 * its finalizer is empty.
 */
using ACRetCode = Zalvarex.Utils.Appcon.ACRetCode;
using ACReturn = Zalvarex.Utils.Appcon.ACReturn;

using TorriVo = Zalvarex.Utils.Logger.Logger;
using ModelMOT;
using Zalvarex.Am.Appcon;


namespace Zalvarex.Am.Appcon
{
	public class Diagnostic : AmRemoteService
	{
		public Diagnostic(AmSystem amSys)
			: base(amSys)
		{
		}

		~Diagnostic()
		{
		}
	}
}
