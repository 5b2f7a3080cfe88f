/*
 * Decides whether an event passes a filter. One class checks only the event type; the other chains
 * type, severity, node and data-collector checks. The generic filter treats a null or empty list
 * or map as no restriction. It maps the event's manageable-element UUID to its parent node's
 * dynamic UUID and to its parent data collector's static and dynamic UUIDs. It looks the element
 * up in the tree at most once per call and caches each mapping per element UUID until ResetCache
 * clears it.
 */
using System;
using System.Collections.Generic;

namespace Zalvarex.Am.Appcon
{
	/// <summary>
	/// Predicate interface used functions to filter event list.
	/// </summary>
	public class EventTypeFilter : IEventFilter
	{
        /// <summary>
        /// The list is stored as passed, not copied, so later changes the caller makes to it change
        /// what passes.
        /// </summary>
        private IList<AmEvent.EEventType> m_TypeList;
        
		/// <summary>
        /// Construct EventTypeFilter with specific event list filter.
		/// </summary>
        /// <param name="TypeList">A list of the wanted events.</param>
        public EventTypeFilter(IList<AmEvent.EEventType> TypeList)
        {
            m_TypeList = TypeList;
        }

        #region iEventFilter Members
        /// <summary>
		/// Predicate functions wich tests whether an event is wanted
		/// and should be added to the list or not.
		/// </summary>
		/// <param name="Event">
		/// The current event to test.
		/// </param>
        /// <returns>var wanted</returns>
        public virtual bool PassThrought(AmEvent Event)
        {
            // Unlike EventGenericFilter, an empty list lets no event through, and a null list
            // throws NullReferenceException.
            if (m_TypeList.Contains(Event.Type))
                return true;
            return false;
        }

        public virtual void ResetCache()
        {
            // nothing to do here
        }
        #endregion
	}

    public class EventGenericFilter : IEventFilter
    {
        /// <summary>
        /// These three maps act as sets: only ContainsKey is used, so their bool values are
        /// ignored.
        /// </summary>
        protected IDictionary<string, bool> m_NodeDynUUIDs;
        protected IDictionary<string, bool> m_DcDynUUIDs;
        protected IDictionary<string, bool> m_DcStatUUIDs;
        protected IList<AmEvent.EEventType> m_TypeList;
        protected IList<AmEvent.ESeverity> m_SeverityList;
        /// <summary>
        /// These caches map a manageable-element UUID to its parent node's dynamic UUID, its data
        /// collector's dynamic UUID, and its data collector's static UUID. Each is filled on its
        /// first successful lookup and kept until ResetCache.
        /// </summary>
        protected IDictionary<string, string> m_Me2NodeCache;
        protected IDictionary<string, string> m_Me2DcCache;
        protected IDictionary<string, string> m_Me2StaticDcCache;
        protected string m_ServerUUID;
        
        /// <summary>
        /// The static data-collector map comes before the dynamic one in the parameter list, unlike
        /// the order of the fields.
        /// </summary>
        public EventGenericFilter(IDictionary<string, bool> NodeDynUUIDs,
           IDictionary<string, bool> DcStatUUIDs,
           IDictionary<string, bool> DcDynUUIDs,
           IList<AmEvent.EEventType> TypeList,
           IList<AmEvent.ESeverity> SeverityList,
           string ServerUUID)
        {
            m_NodeDynUUIDs = NodeDynUUIDs;
            m_DcDynUUIDs = DcDynUUIDs;
            m_DcStatUUIDs = DcStatUUIDs;
            m_ServerUUID = ServerUUID;
            m_TypeList = TypeList;
            m_SeverityList = SeverityList;
            m_Me2DcCache = new Dictionary<string, string>();
            m_Me2NodeCache = new Dictionary<string, string>();
            m_Me2StaticDcCache = new Dictionary<string, string>();
        }

        #region IEventFilter Members


        /// <summary>
        /// An event passes only if every configured stage accepts it, where an unconfigured stage
        /// accepts everything. For example, with types {A}, no severities and nodes {N1}, an event
        /// of type A whose element sits under node N1 passes. The same event under node N2, or an
        /// event of type B, is rejected.
        /// </summary>
        public bool PassThrought(AmEvent ProcessedEvent)
        {
            // first get MeUUID to look for
            string targetMeUUID = ProcessedEvent.MeUUID;
            // first pre-filter: event type and severity
            if ((m_TypeList == null) || (m_TypeList.Count == 0) || m_TypeList.Contains(ProcessedEvent.Type))
            {
                if ((m_SeverityList == null) || (m_SeverityList.Count == 0) || m_SeverityList.Contains(ProcessedEvent.Severity))
                {
                    Zalvarex.Am.Appcon.Reptree.ManageableElementTreeItem me = null;
                    // then refine the filter: only dyn and static dc will pass 
                    if ((m_NodeDynUUIDs != null) && (m_NodeDynUUIDs.Count != 0))
                    {
                        string MatchingUUID;
                        // On a cache hit the tree lookup is skipped and the cached UUID is used
                        // directly.
                        if (!m_Me2NodeCache.TryGetValue(targetMeUUID, out MatchingUUID))
                        {
                            // The element is shared across the three stages, so the tree lookup
                            // runs at most once per call.
                            if (me == null)
                            {
                                try
                                {
                                    me = Zalvarex.Am.Appcon.Reptree.AmTreeManager.GetManageableElement(m_ServerUUID, targetMeUUID);
                                }
                                catch (Zalvarex.Am.Appcon.ACException.AppConUserException)
                                {
                                    // If the element cannot be resolved, the event is rejected and
                                    // nothing is cached, so the next event for it tries the lookup
                                    // again.
                                    return false;
                                }
                            }
                            // first filter stage: only events of specified nodes
                            Zalvarex.Am.Appcon.Reptree.ManagedNodeTreeItem Node = me.ParentManagedNode;
                            // An element without a parent node is rejected and not cached.
                            if (Node == null)
                                return false;
                            MatchingUUID = Node.DynamicUuid;
                            // Add is safe here because TryGetValue has just shown the key is
                            // absent.
                            m_Me2NodeCache.Add(new KeyValuePair<string, string>(targetMeUUID, MatchingUUID));
                        }
                        if (!m_NodeDynUUIDs.ContainsKey(MatchingUUID))
                            return false;
                    }
                    if ((m_DcStatUUIDs != null) && (m_DcStatUUIDs.Count != 0))
                    {
                        string MatchingUUID;
                        if (!m_Me2StaticDcCache.TryGetValue(targetMeUUID, out MatchingUUID))
                        {
                            if (me == null)
                            {
                                try
                                {
                                    me = Zalvarex.Am.Appcon.Reptree.AmTreeManager.GetManageableElement(m_ServerUUID, targetMeUUID);
                                }
                                catch (Zalvarex.Am.Appcon.ACException.AppConUserException)
                                {
                                    return false;
                                }
                            }
                            // second filter stage: only events of specified static dcs
                            Zalvarex.Am.Appcon.Reptree.DataCollectorTreeItem Dc = me.ParentDataCollector;
                            if (Dc == null)
                                return false;
                            // The static-UUID stage caches the data collector's StaticUuid, while
                            // the third stage below caches its DynamicUuid in a separate map.
                            MatchingUUID = Dc.StaticUuid;
                            m_Me2StaticDcCache.Add(new KeyValuePair<string, string>(targetMeUUID, MatchingUUID));
                        }
                        if (!m_DcStatUUIDs.ContainsKey(MatchingUUID))
                            return false;
                    }
                        // third filter stage: same as above but with dynamic dcs
                        if ((m_DcDynUUIDs != null) && (m_DcDynUUIDs.Count != 0))
                        {
                            string MatchingUUID;
                            if (!m_Me2DcCache.TryGetValue(targetMeUUID, out MatchingUUID))
                            {
                                if (me == null)
                                {
                                    try
                                    {
                                        me = Zalvarex.Am.Appcon.Reptree.AmTreeManager.GetManageableElement(m_ServerUUID, targetMeUUID);
                                    }
                                    catch (Zalvarex.Am.Appcon.ACException.AppConUserException)
                                    {
                                        return false;
                                    }
                                }
                                Zalvarex.Am.Appcon.Reptree.DataCollectorTreeItem Dc = me.ParentDataCollector;
                                if (Dc == null)
                                    return false;
                                MatchingUUID = Dc.DynamicUuid;
                                m_Me2DcCache.Add(new KeyValuePair<string, string>(targetMeUUID, MatchingUUID));
                            }
                            if (!m_DcDynUUIDs.ContainsKey(MatchingUUID))
                                return false;
                        }
                    // The event passes when every configured UUID stage has matched.
                    return true;
                }
            }
            // This is reached only when the type or severity pre-filter rejects the event.
            return false;
        }

        /// <summary>
        /// Clears all three element-to-UUID caches so the next calls look every element up in the
        /// tree again. The filter lists and maps are not touched.
        /// </summary>
        public void ResetCache()
        {
            m_Me2NodeCache.Clear();
            m_Me2DcCache.Clear();
            m_Me2StaticDcCache.Clear();
        }

        #endregion
    }
}
