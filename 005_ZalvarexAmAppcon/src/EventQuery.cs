/*
 * Runs event searches against the AM by turning an EventQuerySet into a flat array of search
 * criteria and asking the event manager for a search handle, which is wrapped in an
 * EventQueryResult for paging. The public overloads fill in a query set with fixed state lists and
 * throw AppConUserException on any error, while the internal QueryAll reports errors through its
 * ACReturn instead. Within the criteria, values of one kind are joined by OR and each new kind is
 * joined to the previous ones by AND.
 */
namespace Zalvarex.Am.Appcon
{
	using System;
	using System.Collections.Generic;
	using Zalvarex.Utils.Appcon;
	using tGEventManagement = RTAMEventManagement.V1;
	using TorriVoInterface = Zalvarex.Utils.Logger.Interface;

	/// <summary>
	/// class EventQuery allows the execution of searches on the AM for events that match given criterias
	/// </summary>
	public class EventQuery : AmRemoteService
	{
		#region Constructors/Destructor/Dispose

		internal EventQuery(AmSystem amSys) : base(amSys)
		{

		}

		#endregion
		#region Single Event queries open/all + age

		/// <summary>
		/// Passing null for the UUID and type lists leaves those filters out of the criteria array,
		/// so events of every managed entity and type are matched.
		/// </summary>
		public EventQueryResult QueryOpenEventsByAge(int AgeInSeconds)
		{
			return QueryOpenEventsByAge(AgeInSeconds, null, null);
		}

		public EventQueryResult QueryOpenEventsByAge(int AgeInSeconds, IList<string> MeUUIDs)
		{
			return QueryOpenEventsByAge(AgeInSeconds, MeUUIDs, null);
		}

		public EventQueryResult QueryOpenEventsByAge(int AgeInSeconds, IList<AmEvent.EEventType> EvTypes)
		{
			return QueryOpenEventsByAge(AgeInSeconds, null, EvTypes);
		}

		public EventQueryResult QueryOpenEventsByAge(int AgeInSeconds, IList<string> MeUUIDs, IList<AmEvent.EEventType> EvTypes)
		{
			// Only Open and Reopened states are requested, so assigned and closed events are left
			// out.
			EventQueryResult eventResult;
			EventQuerySet querySet = new EventQuerySet();
			querySet.ageInSec = AgeInSeconds;
			querySet.MeUUIDs = MeUUIDs;
			querySet.EvTypes = EvTypes;
			querySet.EvState = new List<AmEvent.EEventState>();
			querySet.EvState.Add(AmEvent.EEventState.Open);
			querySet.EvState.Add(AmEvent.EEventState.Reopened);

			ACReturn retval = QueryAll(querySet, out eventResult);
			if (retval.HasError)
			{
				throw new ACException.AppConUserException(retval);
			}
			return eventResult;
		}

		public EventQueryResult QueryAllEventsByAge(int AgeInSeconds)
		{
			return QueryAllEventsByAge(AgeInSeconds, null, null);
		}

		public EventQueryResult QueryAllEventsByAge(int AgeInSeconds, IList<string> MeUUIDs)
		{
			return QueryAllEventsByAge(AgeInSeconds, MeUUIDs, null);
		}

		public EventQueryResult QueryAllEventsByAge(int AgeInSeconds, IList<AmEvent.EEventType> EvTypes)
		{
			return QueryAllEventsByAge(AgeInSeconds, null, EvTypes);
		}

		public EventQueryResult QueryAllEventsByAge(int AgeInSeconds, IList<string> MeUUIDs, IList<AmEvent.EEventType> EvTypes)
		{
			// All four states are listed explicitly, which adds four OR-joined state criteria
			// instead of leaving the state filter out.
			EventQueryResult eventResult;
			EventQuerySet querySet = new EventQuerySet();
			querySet.ageInSec = AgeInSeconds;
			querySet.MeUUIDs = MeUUIDs;
			querySet.EvTypes = EvTypes;
			querySet.EvState = new List<AmEvent.EEventState>();
			querySet.EvState.Add(AmEvent.EEventState.Open);
			querySet.EvState.Add(AmEvent.EEventState.Reopened);
			querySet.EvState.Add(AmEvent.EEventState.Assigned);
			querySet.EvState.Add(AmEvent.EEventState.Closed);
			ACReturn retval = QueryAll(querySet, out eventResult);
			if (retval.HasError)
			{
				throw new ACException.AppConUserException(retval);
			}
			return eventResult;
		}

		/// <summary>
		/// Throws AppConUserException on any error, so callers who want the ACReturn must use the
		/// internal overload.
		/// </summary>
		public EventQueryResult QueryAll(EventQuerySet eqs)
		{
			EventQueryResult eventResult;
			ACReturn retval = QueryAll(eqs, out eventResult);
			if (retval.HasError)
			{
				throw new ACException.AppConUserException(retval);
			}
			return eventResult;
		}

		/// <summary>
		/// query all events depending on the conditions specified in the parameter(s)
		/// </summary>
		/// <returns>no error when no un-expected error occurred. returns an error when QuerySet.MeUUIDs contains more than 250 elements</returns>
		internal ACReturn QueryAll(EventQuerySet eqs, out EventQueryResult ResultSet)
		{
			tGEventManagement.IEventSearchHandler intfSearchHandler = null;
			ResultSet = null;

			// Lists longer than 250 UUIDs are rejected before any remote call, and ResultSet stays
			// null.
			if (eqs.MeUUIDs != null && eqs.MeUUIDs.Count > 250)
			{
				return new AMReturn(AMRetCode.Err_PleaseReduceCountOfUUIDs);
			}

			int CalculatedScSize;
			try
			{
				//calculate the searchcriteria array size
				CalculatedScSize = 3; //for sortorder, dates

				// The size must equal the number of criteria written below: three fixed entries
				// plus one per list element, e.g. 2 types, 2 states and 1 UUID give 3 + 5 = 8.
				if (eqs.MeUUIDs != null)
					CalculatedScSize += eqs.MeUUIDs.Count;
				if (eqs.EvTypes != null)
					CalculatedScSize += eqs.EvTypes.Count;
				if (eqs.EvState != null)
					CalculatedScSize += eqs.EvState.Count;
				if (eqs.EvSeverity != null)
					CalculatedScSize += eqs.EvSeverity.Count;

				//create searchcritieria array
				tGEventManagement.SSearchCriteria[] sc = new tGEventManagement.SSearchCriteria[CalculatedScSize];
				int index = 0;

				tGEventManagement.SSearchCriteria searchCrit = new tGEventManagement.SSearchCriteria();
				searchCrit.m_Str = "";
				searchCrit.m_wStr = "";
				// The first group gets operator 0 because nothing precedes it; after each
				// non-empty group this becomes AND, so the next group is ANDed to the earlier
				// ones.
				tGEventManagement.eOperatorType addOperator = 0;

				if (eqs.EvTypes != null && eqs.EvTypes.Count > 0)
				{
					int loopIndex = 0;
					foreach (AmEvent.EEventType typeI in eqs.EvTypes)
					{
						searchCrit.m_SType = tGEventManagement.eSearchType.RT_SEARCH_TYPE;
						// For types A and B followed by states Open and Reopened, the ops are A:
						// 0, B: OR, Open: AND, Reopened: OR.
						searchCrit.m_Op = loopIndex == 0 ? addOperator : tGEventManagement.eOperatorType.RT_OPERATOR_OR;
						searchCrit.m_LongVar = (int)typeI;

						sc[index++] = searchCrit;
						loopIndex++;
					}
					addOperator = tGEventManagement.eOperatorType.RT_OPERATOR_AND;
				}

				if (eqs.EvState != null && eqs.EvState.Count > 0)
				{
					int loopIndex = 0;
					foreach (AmEvent.EEventState state in eqs.EvState)
					{
						searchCrit.m_SType = tGEventManagement.eSearchType.RT_SEARCH_STATE;
						searchCrit.m_Op = loopIndex == 0 ? addOperator : tGEventManagement.eOperatorType.RT_OPERATOR_OR;
						searchCrit.m_LongVar = (int)state;

						sc[index++] = searchCrit;
						loopIndex++;
					}
					addOperator = tGEventManagement.eOperatorType.RT_OPERATOR_AND;
				}

				if (eqs.EvSeverity != null && eqs.EvSeverity.Count > 0)
				{
					int loopIndex = 0;
					foreach (AmEvent.ESeverity severityI in eqs.EvSeverity)
					{
						searchCrit.m_SType = tGEventManagement.eSearchType.RT_SEARCH_SEVERITY;
						searchCrit.m_Op = loopIndex == 0 ? addOperator : tGEventManagement.eOperatorType.RT_OPERATOR_OR;
						// A severity with enum value 3 is sent as 1 << 3 = 8.
						searchCrit.m_LongVar = 1 << (int)severityI; //severity is saved as bitmask, therefore left shift to get the correct bit

						sc[index++] = searchCrit;
						loopIndex++;
					}
					addOperator = tGEventManagement.eOperatorType.RT_OPERATOR_AND;
				}

				if (eqs.MeUUIDs != null && eqs.MeUUIDs.Count > 0)
				{
					int loopIndex = 0;
					foreach (string strMEUUID in eqs.MeUUIDs)
					{
						searchCrit.m_SType = tGEventManagement.eSearchType.RT_SEARCH_MEUUID;
						searchCrit.m_Op = loopIndex == 0 ? addOperator : tGEventManagement.eOperatorType.RT_OPERATOR_OR;
						searchCrit.m_LongVar = 0;
						searchCrit.m_Str = strMEUUID;

						sc[index++] = searchCrit;
						loopIndex++;
					}
					addOperator = tGEventManagement.eOperatorType.RT_OPERATOR_AND;
				}
				// A positive age overrides dateTimeStart and dateTimeEnd; with age 3600 the window
				// runs from UnixTime() - 3600 to UnixTime().
				if (eqs.ageInSec > 0)
				{ //query by age
					searchCrit.m_SType = tGEventManagement.eSearchType.RT_SEARCH_START_TIME;
					searchCrit.m_Op = tGEventManagement.eOperatorType.RT_OPERATOR_AND; //period
					searchCrit.m_LongVar = Utilities.UnixTime() - eqs.ageInSec;

					sc[index++] = searchCrit;

					long ldatetimeNow = Utilities.DateTimeToTime(DateTime.Now);
					searchCrit.m_SType = tGEventManagement.eSearchType.RT_SEARCH_END_TIME;
					searchCrit.m_Op = tGEventManagement.eOperatorType.RT_OPERATOR_AND; //period
					searchCrit.m_LongVar = Utilities.UnixTime();

					sc[index++] = searchCrit;
				}
				else
				{ //query by date
					searchCrit.m_SType = tGEventManagement.eSearchType.RT_SEARCH_START_TIME;
					searchCrit.m_Op = tGEventManagement.eOperatorType.RT_OPERATOR_AND; //period
					searchCrit.m_LongVar = Utilities.DateTimeToTime(eqs.dateTimeStart);

					sc[index++] = searchCrit;

					long ldatetimeNow = Utilities.DateTimeToTime(DateTime.Now);
					searchCrit.m_SType = tGEventManagement.eSearchType.RT_SEARCH_END_TIME;
					searchCrit.m_Op = tGEventManagement.eOperatorType.RT_OPERATOR_AND; //period
					searchCrit.m_LongVar = Utilities.DateTimeToTime(eqs.dateTimeEnd);

					sc[index++] = searchCrit;
				}

				// With Ascending (0x10 << 8 = 0x1000) and the default Event_No (0x0008) the value
				// is 0x1008; Descending is 0, so only the order-by bits remain.
				searchCrit.m_SType = tGEventManagement.eSearchType.RT_SEARCH_ORDER_BY;
				searchCrit.m_Op = 0;
				searchCrit.m_LongVar = (int)eqs.sortOrder | (int)eqs.orderBy;
				sc[index++] = searchCrit;

				// A size mismatch is only logged; the query still runs with the array as built.
				if (index != CalculatedScSize)
				{
					TorriVoInterface.TorriVoFactory.Logger.Error("Check not valid: (index - 1 != CalculatedScSize)");
				}
				long lRC;
				// A nonzero code is logged and returned, leaving ResultSet null; otherwise the
				// handle is wrapped and destroyed when the EventQueryResult is disposed.
				lRC = AmSession.AMEventManager.getEventSearchHandle(Session.SID, sc, ref intfSearchHandler);
				if (lRC != 0)
				{
					Zalvarex.Utils.Appcon.ACReturn retval = new Zalvarex.Utils.Appcon.ACReturn(lRC, AmSession, false);
					TorriVoInterface.TorriVoFactory.Logger.Error("getEventSearchHandle returned error: " + retval.Text);
					return retval;
				}
				ResultSet = new EventQueryResult(intfSearchHandler, this);
			}
			catch (System.Exception ex) { return ReportConnectionProblem(ex); }
			return new ACReturn();
		}
		#endregion

		internal override void OnConnectionEvents(Zalvarex.Utils.Appcon.SessionState OldSessionState, Zalvarex.Utils.Appcon.SessionState NewSessionState)
		{
			if (NewSessionState == Zalvarex.Utils.Appcon.SessionState.DisconnectedRemote)
			{
				lock (this)
				{
				}
			}
		}
	}
}
