using ServerServices;

namespace Zalvarex.Am.Appcon
{
	/// <summary>
	/// Gives access to the event query of the Agent Manager.
	/// </summary>
	public class ExploreAm : AmRemoteService
	{
		//------------------------------------------------------------------------------
		/// <summary>instance of the event query</summary>
		//
		// @version 1.0 22.03.2005 <>
		// @since 1.0
		//------------------------------------------------------------------------------
		private EventQuery m_EventQuery = null;

        /// <summary>
        /// The query is created once per system and shared by every user of this service.
        /// </summary>
        public ExploreAm(AmSystem amSys)
            : base(amSys)
        {
            // Built from the same system, so the query uses the same session as the other
            // services.
            this.m_EventQuery = new EventQuery(amSys);
        }

		/// Access to the instance of the event query
		///
        public EventQuery EventQuery
        {
            get
            {
                // Never null after construction.
                return this.m_EventQuery;
            }
        }
	}
}
