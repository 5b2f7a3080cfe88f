/*
 * Pairs an integer id with a string so the pair can serve as a dictionary key: two keys are equal
 * only when both parts match, and equal keys always hash alike.
 */
namespace Zalvarex.Am.Appcon.Reptree
{
    class IdUuidKey
    {
        private int m_id;
        private string m_staticUuid;

        public IdUuidKey(int id, string staticUuid)
        {
            m_id = id;
            m_staticUuid = staticUuid;
        }        

        #region Public methods -----------------------------------------------------
        public override int GetHashCode()
        {
            return m_id.GetHashCode() ^ m_staticUuid.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            IdUuidKey key = obj as IdUuidKey;
            if (key == null)
                return false;
            
            // Strings are compared by content, so separately built keys with the same id and text
            // find the same entry.
            return key.m_id == m_id && key.m_staticUuid == m_staticUuid;            
        }
        #endregion -----------------------------------------------------------------
    }
}
