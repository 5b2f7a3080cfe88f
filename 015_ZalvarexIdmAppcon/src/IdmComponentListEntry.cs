/*
 * Holds one registered component instance as copied by IdmComponentList.AddComponent; the setters
 * are internal, so code outside this assembly can only read the values.
 */
using System;

using IDMComponentMgmnt;

namespace Zalvarex.Idm.Appcon
{
    public class IdmComponentListEntry
    {
        private string m_uuidComponent;
        private string m_uuidComponentInstance;
        private string m_uuidFactoryCalendar;
        private string m_wstrName;
        private Object m_SessionManager;
        public string UuidComponent
        {
            get { return m_uuidComponent; }
            internal set { m_uuidComponent = value; }
        }

        public IdmComponentType ComponentType
        {
            // Builds a new IdmComponentType from m_uuidComponent on every read, so two reads give
            // different objects with the same UUID.
            get { return new IdmComponentType(m_uuidComponent); }
        }
        public string UuidComponentInstance
        {
            get { return m_uuidComponentInstance; }
            internal set { m_uuidComponentInstance = value; }
        }
        public string UuidFactoryCalendar
        {
            get { return m_uuidFactoryCalendar; }
            internal set { m_uuidFactoryCalendar = value; }
        }
        /// <summary>
        /// Filled from SComponentInstance.m_wstrName.
        /// </summary>
        public string HostName
        {
            get { return m_wstrName; }
            internal set { m_wstrName = value; }
        }
        /// <summary>
        /// Holds m_orObject from the instance as a plain object, so callers must cast it
        /// themselves.
        /// </summary>
        public object AnySessionManager
        {
            get { return m_SessionManager ; }
            internal set { m_SessionManager = value; }
        }
    }
}
