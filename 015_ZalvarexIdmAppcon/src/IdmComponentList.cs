/*
 * Collects IdmComponentListEntry objects, copying the fields of each SComponentInstance into a new
 * entry so callers get a plain list.
 */
using System.Collections.Generic;

using IDMComponentMgmnt;

namespace Zalvarex.Idm.Appcon
{
    public class IdmComponentList : List<IdmComponentListEntry>
    {
        public void AddComponent(SComponentInstance sci)
        {
            IdmComponentListEntry ci = new IdmComponentListEntry();
            ci.HostName = sci.m_wstrName;
            ci.UuidComponent = sci.m_uuidComponent;
            ci.UuidComponentInstance = sci.m_uuidComponentInstance;
            ci.UuidFactoryCalendar = sci.m_uuidFactoryCalendar;
            // The remote object reference is stored untyped.
            ci.AnySessionManager = sci.m_orObject;
            Add(ci);
        }
    } // IdmComponentList
} // namespace
