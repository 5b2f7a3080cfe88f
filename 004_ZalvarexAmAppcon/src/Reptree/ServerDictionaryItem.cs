/*
 * Holds the lookup tables kept for one server tree item. Manageable and static manageable elements
 * are indexed by string. Counter categories and standard event categories are indexed by
 * IdUuidKey. The four dictionaries are created with the object and never replaced, so callers fill
 * and query them through the IDictionary references the properties return. The system event
 * category is a single slot that stays null until a caller assigns it.
 */
using System.Collections.Generic;

using RTrace = Zalvarex.Am.Rsi.ReportTraceRSIManager;
using Zalvarex.Utils.Appcon;
using Zalvarex.Utils.Rsi;

namespace Zalvarex.Am.Appcon.Reptree
{
	/// <summary>
	/// The server is fixed at construction and has no setter, so each instance stays bound to one
	/// ServerTreeItem.
	/// </summary>
	class ServerDictionaryItem
    {
        #region Constructors -------------------------------------------------------
        public ServerDictionaryItem(ServerTreeItem server)
        {
            m_server = server;
        }
        #endregion -----------------------------------------------------------------

        #region Public properties --------------------------------------------------
        public IDictionary<string, ManageableElementTreeItem> ManageableElementDictionary
        {
            get { return m_meDictionary; }
        }

        public IDictionary<string, StaticManageableElementTreeItem> StaticManageableElementDictionary
        {
            get { return m_staticMeDictionary; }
        }       

        /// <summary>
        /// IdUuidKey compares id and string by value, so a lookup needs a new key with the same two
        /// parts, not the stored instance.
        /// </summary>
        public IDictionary<IdUuidKey, StatvalCounterCategoryTreeItem> StatvalCounterCategoryDictionary
        {
            get { return m_statvalCounterCategoryDictionary; }
        }

        public IDictionary<IdUuidKey, EventCategoryTreeItem> StdEventCategoryDictionary
        {
            get { return m_stdEventCategoryDictionary; }
        }

        public ServerTreeItem Server
        {
            get { return m_server; }
        }

        /// <summary>
        /// Unlike the dictionaries, this is the only member a caller can replace.
        /// </summary>
        public EventCategoryTreeItem SystemEventCategoryTreeItem
        {
            get { return m_systemEventCategoryTreeItem; }
            set { m_systemEventCategoryTreeItem = value; }
        }

        #endregion -----------------------------------------------------------------

        #region Private vars -------------------------------------------------------
        private IDictionary<string, ManageableElementTreeItem> m_meDictionary = new Dictionary<string, ManageableElementTreeItem>();
        private IDictionary<string, StaticManageableElementTreeItem> m_staticMeDictionary = new Dictionary<string, StaticManageableElementTreeItem>();
        private IDictionary<IdUuidKey, StatvalCounterCategoryTreeItem> m_statvalCounterCategoryDictionary = new Dictionary<IdUuidKey, StatvalCounterCategoryTreeItem>();
        private IDictionary<IdUuidKey, EventCategoryTreeItem> m_stdEventCategoryDictionary = new Dictionary<IdUuidKey, EventCategoryTreeItem>();
        private ServerTreeItem m_server;
        private EventCategoryTreeItem m_systemEventCategoryTreeItem;

        #endregion -----------------------------------------------------------------
    }
}
