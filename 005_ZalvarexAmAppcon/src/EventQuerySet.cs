namespace Zalvarex.Am.Appcon
{
	/// <summary>
	/// ClassQuerySet encapsulates the parameters of event-query
	/// </summary>
	public class EventQuerySet
	{
		#region public enums

		/// <summary>
		/// Flag values; OR-ed with an ESortOrder value into one ORDER_BY criterion.
		/// </summary>
		public enum EOrderBy
		{
			CatID = 0x0002, /* Event category ID of ServODV events */
			Event_No = 0x0008, /* Event number MEUUID:EvNo */
			Type = 0x0004, /* Event Type */
			UUID = 0x0001  /* MEUUID */
		};

		public enum ESortOrder
		{
			/// <summary>
			/// Shifted by 8 so it does not overlap EOrderBy; e.g. Ascending with Event_No gives
			/// 0x1000 | 0x0008 = 0x1008. Descending is 0, the default.
			/// </summary>
			Ascending = 0x0010 << 8, /* sort ascending */
			Descending = 0x0000 << 8  /* sort descending */
		};
		#endregion

		/// <summary>
		/// The demanded start-date of event search. Evaluated when value "ageInSec" is 0 or below.
		/// </summary>
		public System.DateTime dateTimeStart;

		/// <summary>
		/// The demanded end-date of event search. Evaluated when value "ageInSec" is 0 or below.
		/// </summary>
		public System.DateTime dateTimeEnd;

		/// <summary>
		/// The demanded time interval of event search. Overwrites values "dateTimeStart" and "dateTimeEnd" when this value is above 0.
		/// </summary>
		public int ageInSec;

		/// <summary>
		/// The demanded managed entity uuids of event search. Searches all managed entities when this value is null.
		/// </summary>
		public System.Collections.Generic.IList<string> MeUUIDs;

		/// <summary>
		/// The demanded event types of event search. Searches all event types when this value is null.
		/// </summary>
		public System.Collections.Generic.IList<AmEvent.EEventType> EvTypes;

		/// <summary>
		/// The demanded event state of event search. Searches all event states when this value is null.
		/// </summary>
		public System.Collections.Generic.IList<AmEvent.EEventState> EvState;

		/// <summary>
		/// The demanded event severities of event search. Searches all event severities when this value is null.
		/// </summary>
		public System.Collections.Generic.IList<AmEvent.ESeverity> EvSeverity;

		/// <summary>
		/// The demanded sort order when returning the results for example by age, severity (descending order).
		/// </summary>
		public ESortOrder sortOrder;

		/// <summary>
		/// The demanded order by entity for the results.
		/// </summary>
		public EOrderBy orderBy = EOrderBy.Event_No;

	}
}
