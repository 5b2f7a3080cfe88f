/*
 * Holds read-only descriptors of configurations and wraps an access-control acquire/release pair
 * as a transaction. ConfigPropertyBase stores an ordinal, repository id and name, set either
 * directly or from an SConfigPair, and subclasses such as ConfigInfo turn these into XML.
 * AccessControlledTransaction keeps the id returned by AcquireAccess between Begin and End. Begin
 * must come before End, and a second Begin before a successful End is rejected.
 */
using System;
using tGCommon;
using System.Xml;
using Zalvarex.Am.Appcon;
using Zalvarex.Utils.Appcon;

namespace Zalvarex.Am.Appcon
{
    // this class is only for internal use
    [Serializable]
    public abstract class ConfigPropertyBase
    {
        private int m_ordinal;
        private String m_repId;
        private String m_name;

        /// <summary>
        /// Each subclass builds its own XML form from the shared ordinal, repository id and name;
        /// creating the element with the given document does not append it anywhere.
        /// </summary>
        internal abstract XmlElement CreateXmlElement(XmlDocument xmlDocument);

        internal ConfigPropertyBase(int ordinal, String repId, String name)
        {
            m_ordinal = ordinal;
            m_repId = repId;
            m_name = name;
        }

        internal ConfigPropertyBase(SConfigPair scp)
        {
            m_ordinal = scp.lOrdinal;
            m_repId = scp.strRepID;
            m_name = scp.wstrConfigName;
        }

        /**
         * @return the name
         */
        public String Name
        {
            get { return m_name; }
        }

        public String RepId
        {
            get { return m_repId; }
        }

        public int Ordinal
        {
            get { return m_ordinal; }
        }
    }

    /**
     * Information about MO configuration.
     */
    [Serializable]
    public sealed class ConfigInfo : ConfigPropertyBase
    {
        internal ConfigInfo(int ordinal, String repId, String name) : base(ordinal, repId, name)
        {
        }

        internal ConfigInfo(SConfigPair scp) : base(scp)
        {
        }

        internal override XmlElement CreateXmlElement(XmlDocument xmlDocument)
        {
            // For ordinal 3, repository id "R" and name "N" this yields <CONFIG ORDINAL="3"
            // REPID="R">N</CONFIG>.
            XmlElement xmlElement = xmlDocument.CreateElement("CONFIG");
            xmlElement.SetAttribute("ORDINAL", Ordinal.ToString());
            xmlElement.SetAttribute("REPID", RepId);
            xmlElement.InnerText = Name;
            return xmlElement;
        }
    }


    public class AccessControlledTransaction : ITransaction, IDisposable
    {
        private const int INVALID_TRANS_ID = -1;

        private AccessControlled m_accessControlled;
        private EAccessRight m_accessRight;
        private String m_sHint;
        private int m_iHint;

        /// <summary>
        /// -1 means no access is held; Begin and End compare against it to check the transaction
        /// state.
        /// </summary>
        private int m_transId = INVALID_TRANS_ID;

        public AccessControlledTransaction(AccessControlled accessControlled, EAccessRight accessRight, String sHint, int iHint)
        {
            m_accessControlled = accessControlled;
            m_accessRight = accessRight;
            m_sHint = sHint;
            m_iHint = iHint;
        }

        public ACReturn Begin()
        {
            // Refuses to start while an id is still held, so one instance never holds two
            // acquisitions at once.
            if (m_transId != INVALID_TRANS_ID)
            {
                return new AMReturn(AMRetCode.Err_InvalidTransactionState);
            }
            return m_accessControlled.AcquireAccess(m_accessRight, m_sHint, m_iHint, out m_transId);
        }

        public ACReturn End()
        {
            if (m_transId == INVALID_TRANS_ID)
            {
                return new AMReturn(AMRetCode.Err_InvalidTransactionState);
            }
            ACReturn result = m_accessControlled.ReleaseAccess(m_transId);
            // The id is kept when the release fails, so End can be retried with the same id.
            if (!result.HasError)
            {
                m_transId = INVALID_TRANS_ID;
            }
            return result;
        }

        internal int TransactionId
        {
            get { return m_transId; }
        }

        /// <summary>
        /// Allows use in a using block. The result of End is discarded, so on an instance that
        /// never began, the invalid-state error is silently dropped.
        /// </summary>
        public void Dispose()
        {
            End();
        }
    }

}
