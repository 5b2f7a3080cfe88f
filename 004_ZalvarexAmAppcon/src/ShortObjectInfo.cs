namespace Zalvarex.Am.Appcon
{
    /// <summary>
    /// An immutable snapshot of the server's short object form. It is copied field by field at
    /// construction.
    /// </summary>
    public class ShortObjectInfo
    {

		private int m_id; /**< Unique Identifier of the object
                                (valid in the middleware range). */
        private string m_uuid; /**< UUID of the object */
        private string m_name; /**< Displayname of the object */

        internal ShortObjectInfo(tGCommon.ShortObjInfo soi)
        {
            m_id = soi.lID;
            m_uuid = soi.uuidUUID;
            m_name = soi.strName;
        }

        public int ID
        {
            get { return m_id; }
        }

        public string UUID
        {
            get { return m_uuid; }
        }

        public string Name
        {
            get { return m_name; }
        }
    }
}
