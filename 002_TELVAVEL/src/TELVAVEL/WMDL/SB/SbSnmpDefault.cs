using NMDB;
using log4net;

namespace TELVAVEL.WMDL.SB
{
	/// <summary>
	/// A class that overrides the SbSnmpDefault
	/// </summary>
	internal class SbSnmpDefault : AbstractSbSnmpDefault
	{
		/// <summary>
		/// Constructor...
		/// </summary>
		public SbSnmpDefault() : base()
		{
		}


		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="user">Credentials user</param>
		public SbSnmpDefault(User user) : base(user)
		{
		}
	}
}
