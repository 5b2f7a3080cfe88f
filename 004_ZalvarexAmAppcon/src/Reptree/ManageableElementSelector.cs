/*
 * Identifies a manageable element by two strings: the dynamic UUID of its server, taken from the
 * owning session, and the element's own dynamic UUID. Equal pairs give equal selectors and equal
 * hashes, so a selector built from a tree item, from the element itself, or from raw strings finds
 * the same dictionary entry.
 */
namespace Zalvarex.Am.Appcon.Reptree
{
    /// <summary>
    /// Helper class defining a key for dictionaries
    /// </summary>
    public class ManageableElementSelector
    {
        public ManageableElementSelector(string dynamicUuidServer, string dynamicUuidManageableElement)
        {
            m_dynamicUuidServer = dynamicUuidServer;
            m_dynamicUuidManageableElement = dynamicUuidManageableElement;
        }

        public ManageableElementSelector (ManageableElementTreeItem meTreeItem)
        {
            // The server part comes from the item's session rather than from the item, which keeps
            // the same element distinct under different servers.
            m_dynamicUuidServer = meTreeItem.AmSystem.AmSession.DynUuidServer;
            m_dynamicUuidManageableElement = meTreeItem.DynamicUuid;                        
        }

        public ManageableElementSelector(ManageableElement me)
        {
            m_dynamicUuidServer = me.AmSystem.AmSession.DynUuidServer;
            m_dynamicUuidManageableElement = me.DynamicUuid;
        }

        public string DynamicUuidServer
        {
            get { return m_dynamicUuidServer; }
            // Changing either property of a selector already stored as a key changes its hash, and
            // the entry can no longer be found under it.
            set { m_dynamicUuidServer = value; }
        }
        
        public string DynamicUuidManageableElement
        {
            get { return m_dynamicUuidManageableElement; }
            set { m_dynamicUuidManageableElement = value; }
        }
        #region Public methods -----------------------------------------------------
        public override int GetHashCode()
        {
            // Both strings must be non-null, since GetHashCode is called on each directly.
            return m_dynamicUuidServer.GetHashCode() ^ m_dynamicUuidManageableElement.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            ManageableElementSelector selector = obj as ManageableElementSelector;
            if (selector == null)
                return false;

            // A non-selector or null argument was already rejected above; this compares both UUIDs
            // by content.
            return m_dynamicUuidServer == selector.m_dynamicUuidServer 
                && m_dynamicUuidManageableElement == selector.m_dynamicUuidManageableElement;
        }
        #endregion -----------------------------------------------------------------

        #region Private vars -------------------------------------------------------

        private string m_dynamicUuidServer;
        private string m_dynamicUuidManageableElement;
        #endregion -----------------------------------------------------------------
    }
}
