/*
 * Builds event searches for an AmSystem and returns the results as EventQueryResult handles.
 * Callers either fill an EventQuerySet themselves or use the age-based shortcuts, which fill one
 * for them. The internal QueryAll turns the set into a flat array of SSearchCriteria and asks the
 * session's event manager for a search handle. The public methods throw AppConUserException on any
 * error, while the internal overload returns the ACReturn and leaves the result null. The result
 * keeps this service, so later paging calls use the same session.
 */
using System;
using System.Collections.Generic;

using IfAmEx = Zalvarex.Am.Appcon;

using RTLog = Zalvarex.Utils.Logger.Logger;
using Zalvarex.Utils.Appcon;
using tGEventManagement;


namespace Zalvarex.Am.Appcon
{
    public class EventQuerySet
    {
        #region Enums
        /// <summary>
        /// Values sit in bit 12 (Descending 0, Ascending 4096), so they can be ORed with an
        /// EOrderBy value into the order-by criterion without overlapping.
        /// </summary>
        public enum ESortOrder
        {
            Descending = 0 << 12,
            Ascending = 1 << 12,
        }

        /// <summary>
        /// Single-bit values in bits 0 to 3. QueryAll ORs one of them with the sort order; for
        /// example, Ascending | CatID gives 4096 | 2 = 4098.
        /// </summary>
        public enum EOrderBy
        {
            UUID = 1 << 0,
            CatID = 1 << 1,
            Type = 1 << 2,
            Event_No = 1 << 3,
        }
        #endregion Enums

        #region Members
        /// <summary>
        /// Used as the creation-time window only when ageInSec is 0 or less. Fields left unset hold
        /// default(DateTime).
        /// </summary>
        public DateTime dateTimeStart;
        public DateTime dateTimeEnd;
        /// <summary>
        /// A positive value overrides dateTimeStart and dateTimeEnd: the window becomes the last
        /// ageInSec seconds up to the current Unix time.
        /// </summary>
        public int ageInSec = 0;

        /// <summary>
        /// Each list may be null or empty, which adds no criterion for that group. More than 250
        /// UUIDs makes QueryAll fail before the server is contacted.
        /// </summary>
        public IList<String> MeUUIDs; ///< fetch only events from these manageable elements
        public IList<IfAmEx.AmEvent.EEventType> EvTypes;///< Event types for the search @see EEventType
        public IList<IfAmEx.AmEvent.EEventState> EvState;///< Event states for the search @see EEventState
        public IList<IfAmEx.AmEvent.ESeverity> EvSeverity;///< Event severities for the search @see ESeverity

        /// <summary>
        /// When left unset this is Descending, the enum's zero value, so the default ordering is
        /// Descending by Event_No, which sends 0 | 8 = 8.
        /// </summary>
        public ESortOrder sortOrder;
        public EOrderBy orderBy = EOrderBy.Event_No; ///< Order by clause @see EOrderBy
        #endregion Members
    }

    public class EventQuery : AmRemoteService
    {
        #region Constructor
        /**
        * EventQuery is used to query for AMEvents
        */
        internal EventQuery(AmSystem amSys) : base(amSys)
        {
        }
        #endregion Constructor


        /// <summary>
        /// Finds open and reopened events created in the last AgeInSeconds seconds, with no element
        /// or type filter.
        /// </summary>
        public EventQueryResult QueryOpenEventsByAge(int AgeInSeconds)
        {
            return QueryOpenEventsByAge(AgeInSeconds, null, null);
        }

        public EventQueryResult QueryOpenEventsByAge(int AgeInSeconds, IList<String> MeUUIDs)
        {
            return QueryOpenEventsByAge(AgeInSeconds, MeUUIDs, null);
        }

        public EventQueryResult QueryOpenEventsByAge(int AgeInSeconds, IList<IfAmEx.AmEvent.EEventType> EvTypes)
        {
            return QueryOpenEventsByAge(AgeInSeconds, null, EvTypes);
        }

        /// <summary>
        /// Fixes the states to Open and Reopened; a null MeUUIDs or EvTypes drops that filter.
        /// Throws AppConUserException with the ACReturn when the query fails, including when the
        /// 250-UUID limit is exceeded.
        /// </summary>
        public EventQueryResult QueryOpenEventsByAge(int AgeInSeconds, IList<String> MeUUIDs, IList<IfAmEx.AmEvent.EEventType> EvTypes)
        {
            EventQuerySet eqs = new EventQuerySet();
            eqs.ageInSec = AgeInSeconds;
            eqs.MeUUIDs = MeUUIDs;
            eqs.EvTypes = EvTypes;
            eqs.EvState = new List<IfAmEx.AmEvent.EEventState>();
            eqs.EvState.Add(IfAmEx.AmEvent.EEventState.Open);
            eqs.EvState.Add(IfAmEx.AmEvent.EEventState.Reopened);
            EventQueryResult queryResult;
            ACReturn ret = this.QueryAll(eqs, out queryResult);
            if (ret.HasError)
                throw new IfAmEx.ACException.AppConUserException(ret);

            return queryResult;
        }


        public EventQueryResult QueryAllEventsByAge(int AgeInSeconds)
        {
            return QueryAllEventsByAge(AgeInSeconds, null, null);
        }

        public EventQueryResult QueryAllEventsByAge(int AgeInSeconds, IList<String> MeUUIDs)
        {
            return QueryAllEventsByAge(AgeInSeconds, MeUUIDs, null);
        }

        public EventQueryResult QueryAllEventsByAge(int AgeInSeconds, IList<IfAmEx.AmEvent.EEventType> EvTypes)
        {
            return QueryAllEventsByAge(AgeInSeconds, null, EvTypes);
        }

        /// <summary>
        /// Same as the open-events query, except Assigned and Closed are added to the accepted
        /// states.
        /// </summary>
        public EventQueryResult QueryAllEventsByAge(int AgeInSeconds, IList<String> MeUUIDs, IList<IfAmEx.AmEvent.EEventType> EvTypes)
        {
            EventQuerySet eqs = new EventQuerySet();
            eqs.ageInSec = AgeInSeconds;
            eqs.MeUUIDs = MeUUIDs;
            eqs.EvTypes = EvTypes;
            eqs.EvState = new List<IfAmEx.AmEvent.EEventState>();
            eqs.EvState.Add(IfAmEx.AmEvent.EEventState.Open);
            eqs.EvState.Add(IfAmEx.AmEvent.EEventState.Reopened);
            eqs.EvState.Add(IfAmEx.AmEvent.EEventState.Assigned);
            eqs.EvState.Add(IfAmEx.AmEvent.EEventState.Closed);
            EventQueryResult queryResult;
            ACReturn ret = this.QueryAll(eqs, out queryResult);
            if (ret.HasError)
                throw new IfAmEx.ACException.AppConUserException(ret);

            return queryResult;
        }

        #region general query operations

        /// <summary>
        /// Runs a set built by the caller. Any error becomes an AppConUserException, whether it is
        /// a nonzero server code or an exception reported through ReportConnectionProblem.
        /// </summary>
        public EventQueryResult QueryAll(EventQuerySet eqs)
        {
            EventQueryResult queryResult;
            ACReturn ret = this.QueryAll(eqs, out queryResult);
            if (ret.HasError)
                throw new IfAmEx.ACException.AppConUserException(ret);

            return queryResult;
        }
        #endregion general query operations

        /// <summary>
        /// Returns an error with ResultSet null in three cases: too many UUIDs, a nonzero server
        /// code, or any thrown exception. On success, ResultSet wraps the new search handle and a
        /// default ACReturn is returned.
        /// </summary>
        internal ACReturn QueryAll(EventQuerySet eqs, out EventQueryResult ResultSet)
        {
            IEventSearchHandler intfSearchHandler = null;
            ResultSet = null;

            // 250 is the largest UUID count accepted. A larger list returns
            // Err_PleaseReduceCountOfUUIDs before anything is sent.
            if (eqs.MeUUIDs != null && eqs.MeUUIDs.Count > 250)
            {
                return new AMReturn(AMRetCode.Err_PleaseReduceCountOfUUIDs);
            }

            try
            {
                // Calculate the size of a search criteria array
                int CalculatedScSize = 3;

                // The base of 3 covers the two creation-time entries and the order-by entry, which
                // are always added. Each list adds one entry per element; for example, 2 types and
                // 2 states give 3 + 2 + 2 = 7.
                if (eqs.MeUUIDs != null)
                    CalculatedScSize += eqs.MeUUIDs.Count;
                if (eqs.EvTypes != null)
                    CalculatedScSize += eqs.EvTypes.Count;
                if (eqs.EvState != null)
                    CalculatedScSize += eqs.EvState.Count;
                if (eqs.EvSeverity != null)
                    CalculatedScSize += eqs.EvSeverity.Count;

                // Generate the search criteria array:
                SSearchCriteria[] sc = new SSearchCriteria[CalculatedScSize];

                // Init help data
                int index = 0;
                // A single criterion value is filled in and stored for every entry, so any field a
                // group does not set keeps what the previous entry held. m_Str and m_wStr start
                // empty for the groups before the UUIDs.
                SSearchCriteria sscrit = new SSearchCriteria();
                sscrit.m_Str = "";
                sscrit.m_wStr = "";
                // Operator for the first entry of the next group: OT_NONE for whichever group
                // comes first, and OT_AND once any group has been written.
                eOperatorType lastOperator = eOperatorType.OT_NONE;


                // Within a group, the first entry takes lastOperator and the rest take OT_OR. For
                // example, types T1 and T2 followed by state S1 become T1 (OT_NONE), T2 (OT_OR),
                // S1 (OT_AND).
                if (eqs.EvTypes != null && eqs.EvTypes.Count > 0)
                {
                    int eCount = 0;
                    foreach (IfAmEx.AmEvent.EEventType ev in eqs.EvTypes)
                    {
                        sscrit.m_SType = eSearchType.ST_EVENT_TYPE;
                        sscrit.m_Op = (eCount == 0) ? (lastOperator) : (eOperatorType.OT_OR);
                        sscrit.m_LongVar = (int)ev;
                        sc[index++] = sscrit;
                        eCount++;
                    }
                    lastOperator = eOperatorType.OT_AND;
                }


                // States
                if (eqs.EvState != null && eqs.EvState.Count > 0)
                {
                    int eCount = 0;
                    foreach (IfAmEx.AmEvent.EEventState ev in eqs.EvState)
                    {
                        sscrit.m_SType = eSearchType.ST_USER_STATE;
                        sscrit.m_Op = (eCount == 0) ? (lastOperator) : (eOperatorType.OT_OR);
                        sscrit.m_LongVar = (int)ev;
                        sc[index++] = sscrit;
                        eCount++;
                    }
                    lastOperator = eOperatorType.OT_AND;
                }

                // Severity
                if (eqs.EvSeverity != null && eqs.EvSeverity.Count > 0)
                {
                    int eCount = 0;
                    foreach (IfAmEx.AmEvent.ESeverity ev in eqs.EvSeverity)
                    {
                        sscrit.m_SType = eSearchType.ST_SEVERITY;
                        sscrit.m_Op = (eCount == 0) ? (lastOperator) : (eOperatorType.OT_OR);
                        // Severities are sent as bit flags rather than raw values; a severity
                        // whose int value is 3 is sent as 1 << 3 = 8.
                        sscrit.m_LongVar = (1 << (int)ev);
                        sc[index++] = sscrit;
                        eCount++;
                    }
                    lastOperator = eOperatorType.OT_AND;
                }

                // ATTENTION: UUID search crit. has to be the last one because
                //            sscrit.m_str is used for the string condition
                if (eqs.MeUUIDs != null && eqs.MeUUIDs.Count > 0)
                {
                    int eCount = 0;
                    foreach (string s in eqs.MeUUIDs)
                    {
                        sscrit.m_SType = eSearchType.ST_DYN_UUID;
                        sscrit.m_Op = (eCount == 0) ? (lastOperator) : (eOperatorType.OT_OR);
                        // m_LongVar is cleared so UUID entries carry no number left over from the
                        // previous group. sscrit keeps m_Str set to the last UUID for every entry
                        // written after this group.
                        sscrit.m_LongVar = 0;
                        sscrit.m_Str = s;
                        sc[index++] = sscrit;
                        eCount++;
                    }
                    lastOperator = eOperatorType.OT_AND;
                }

                // Time interval between all following searches
                if (eqs.ageInSec > 0)
                { // build time interval from age

                    // SE_StartTime:
                    sscrit.m_SType = eSearchType.ST_CREATION_TIME_START;
                    // Both time entries are always joined with OT_AND, whatever lastOperator
                    // holds.
                    sscrit.m_Op = eOperatorType.OT_AND;
                    // Start is now minus the age; for example, age 300 at Unix time 1000 gives a
                    // window from 700 to 1000.
                    sscrit.m_LongVar = Utilities.UnixTime() - eqs.ageInSec;
                    sc[index++] = sscrit;

                    // SE_EndTime:
                    sscrit.m_SType = eSearchType.ST_CREATION_TIME_END;
                    sscrit.m_Op = eOperatorType.OT_AND;
                    sscrit.m_LongVar = Utilities.UnixTime();
                    sc[index++] = sscrit;
                }
                else
                {	// build time interval from dateTime
                    // SE_StartTime:
                    sscrit.m_SType = eSearchType.ST_CREATION_TIME_START;
                    sscrit.m_Op = eOperatorType.OT_AND;
                    // Explicit window taken from the set's DateTime fields, converted by
                    // Utilities.DateTimeToTime.
                    sscrit.m_LongVar = Utilities.DateTimeToTime(eqs.dateTimeStart);
                    sc[index++] = sscrit;

                    // SE_EndTime:
                    sscrit.m_SType = eSearchType.ST_CREATION_TIME_END;
                    sscrit.m_Op = eOperatorType.OT_AND;
                    sscrit.m_LongVar = Utilities.DateTimeToTime(eqs.dateTimeEnd);
                    sc[index++] = sscrit;
                }

                // Order by clause:
                sscrit.m_SType = eSearchType.ST_ORDER_BY;
                sscrit.m_Op = eOperatorType.OT_NONE;
                // Sort order and column are combined into one number, e.g. Descending | Event_No =
                // 0 | 8 = 8.
                sscrit.m_LongVar = (int)(eqs.sortOrder) | (int)(eqs.orderBy);
                sc[index++] = sscrit;
                // The size check only logs; the request is still sent.
                if (index != CalculatedScSize)
                    RTLog.Error("Check not valid: (index - 1 != CalculatedScSize)");

                // GetEvents
                long retCode = AmSession.AMEventManager.getEventSearchHandle(Session.SID, sc, out intfSearchHandler);
                // A nonzero code is turned into an ACReturn through the session, logged and
                // returned with ResultSet still null.
                if (retCode != 0)
                {
                    ACReturn errRet = new ACReturn(retCode, AmSession, false);
                    RTLog.Error("getEventSearchHandle returned error: " + errRet.Text);
                    return errRet;
                }
                else
                {
                    ResultSet = new EventQueryResult(intfSearchHandler, this);
                }
            }
            catch (System.Exception ex)
            {
                // Any exception, including one raised while building the criteria, is passed to
                // ReportConnectionProblem, and its ACReturn is returned.
                return ReportConnectionProblem(ex);
            }

            return new ACReturn();
        }


        /// <summary>
        /// Reacts only to a change to AC_CONNECTED, where it takes and releases the lock on this
        /// instance; all other states are ignored.
        /// </summary>
        internal override void OnConnectionEvents(SessionState OldSessionState, SessionState NewSessionState)
        {
            if (NewSessionState == SessionState.AC_CONNECTED)
            {
                lock (this)
                {
                }
            }
        }

    }
}
