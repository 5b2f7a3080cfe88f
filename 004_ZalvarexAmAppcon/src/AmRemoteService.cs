using Zalvarex.Utils.Appcon;

namespace Zalvarex.Am.Appcon
{
	/// <summary>
	/// Base class for all remote services
	/// </summary>
	public class AmRemoteService : RemoteService
	{
		private AmSystem m_AmSystem;
		private AmSession m_AmSession;

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="system"></param>
		public AmRemoteService(AmSystem system):base(system.AmSession)
		{
			// The session is read from the system once here; later changes to the system's session
			// are not picked up.
			m_AmSystem = system;
			m_AmSession = m_AmSystem.AmSession;
		}//public constructor

		/// <summary>
		/// Destructor
		/// </summary>
		~AmRemoteService()
		{
		}//destructor

		internal AmSystem AmSystem { get { return m_AmSystem; } }
		internal AmSession AmSession { get { return m_AmSession; } }

	}//class AmRemoteService
}//namespace Zalvarex.Am.Appcon
