/*
 * Represents an event category node in the repository tree and lazily loads the event classes it
 * contains. The constructor used fixes the category kind. The one taking a static UUID makes a
 * standard category, whose classes come from the grandparent managed-object type's MOTInfo. The
 * other makes a system category, whose classes come from AmSystem.ManagedNodes. The class list is
 * cached under m_lockClasses; UpdateChildren clears it so the next GetClasses or CreateXmlElement
 * reloads it, and the kind also selects the tree item type, unregister call, text form and XML
 * attributes.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using Zalvarex.Am.Appcon;
using Zalvarex.Utils.Appcon;
using Zalvarex.Am.Appcon.ACException;

namespace Zalvarex.Am.Appcon.Reptree
{
    [Serializable]
    public class EventCategoryTreeItem : StaticServerObjectTreeItem
    {
        private String m_name;
        private int m_id;
        private String m_staticUuid;
        private EEventCategoryType m_eventCategoryType;

        /// <summary>
        /// Null until loaded or after UpdateChildren; every read and write of it happens inside
        /// m_lockClasses.
        /// </summary>
        private IList<EventClassInfo> m_classes;
        private readonly object m_lockClasses = new object();

        internal EventCategoryTreeItem(String name, int id, TreeItem parent, AmSystem amSystem)
            : base(parent, amSystem)
        {
            m_staticUuid = "";
            m_name = name;
            m_id = id;
            m_eventCategoryType = EEventCategoryType.System;
        }

        internal EventCategoryTreeItem(String staticUuid, String name, int id, TreeItem parent, AmSystem amSystem)
            : base(parent, amSystem)
        {
            m_staticUuid = staticUuid;
            m_name = name;
            m_id = id;
            m_eventCategoryType = EEventCategoryType.Standard;
        }

        /// <summary>
        /// Runs the lookup only while m_classes is null, so once a list is cached no server call is
        /// made until the cache is cleared; any lookup error is returned unchanged.
        /// </summary>
        private ACReturn InitAllClasses()
        {
            // Callers already hold this lock; Monitor locks are re-entrant in .NET, so taking it
            // again here does not block.
            lock (m_lockClasses)
            {
                if (m_classes == null)
                {
                    if (m_eventCategoryType == EEventCategoryType.Standard)
                    {
                        MOTInfo motInfo;
                        // Standard categories resolve their classes through the owning
                        // managed-object type, which may first have to fetch its own MOTInfo.
                        ACReturn result = ParentStaticManagedObjectType.GetMotInfo(out motInfo);
                        if (result.HasError)
                        {
                            return result;
                        }

                        result = motInfo.GetStdEventclassesPerCategory(m_id, out m_classes);
                        if (result.HasError)
                        {
                            return result;
                        }
                    }
                    else
                    {
                        ACReturn result = AmSystem.ManagedNodes.GetSystemEventclassesPerCategory(m_id, out m_classes);
                        if (result.HasError)
                        {
                            return result;
                        }
                    }
                }
            }
            return new ACReturn();
        }

        /**
         * @return the name
         */
        public override String Name
        {
            get { return m_name; }
        }

        /**
         * @return the id
         */
        public int Id
        {
            get { return m_id; }
        }

        public override String StaticUuid
        {
            get { return m_staticUuid; }
        
        }

        public override ETreeItemType TreeItemType
        {
            get
            {
                if (m_eventCategoryType == EEventCategoryType.Standard)
                {
                    return ETreeItemType.StandardEventCategory;
                }
                return ETreeItemType.SystemEventCategory;
            }
        }

        public ACReturn GetClasses(out EventClassInfo[] classes)
        {
            lock (m_lockClasses)
            {
                ACReturn result = InitAllClasses();
                if (result.HasError)
                {
                    classes = null;
                    return result;
                }

                // Copying into a new array keeps callers from changing the cached list.
                classes = new EventClassInfo[m_classes.Count];
                m_classes.CopyTo(classes, 0);
            }
            return new ACReturn();
        }

        internal StaticManagedObjectTypeTreeItem ParentStaticManagedObjectType
        {
            // Requires the grandparent to be a StaticManagedObjectTypeTreeItem, otherwise the cast
            // throws InvalidCastException; only standard categories use this property.
            get { return (StaticManagedObjectTypeTreeItem) Parent.Parent; }
        }

        internal override void UnregisterFromAmTreeManager()
        {
            if (m_eventCategoryType == EEventCategoryType.Standard)
            {
                // Standard categories are unregistered by server, static UUID and id; system
                // categories are unregistered by server alone.
                AmTreeManager.UnregisterStdEventCategoryTreeItem(AmSystem.AmSession.DynUuidServer, StaticUuid, Id);
            }
            else
            {
                AmTreeManager.UnregisterSystemEventCategoryTreeItem(AmSystem.AmSession.DynUuidServer);
            }
        }

        internal override void UpdateChildren(bool updateAllChildren)
        {
            lock (m_lockClasses)
            {
                // Dropping the cache is the whole update; the classes are reloaded lazily on next
                // use.
                m_classes = null;
            }
        }

        internal override void ReconnectWithChildrenRecursive()
        {
            // Only a disconnected item is switched back and reported, so repeated calls send one
            // notification.
            if (ETreeItemState.DISCONNECTED == m_state)
            {
                m_state = ETreeItemState.CONNECTED;
                AmTreeManager.NotifyReconnectItem(this);
            }
        }

        public override void AcceptTreeItemVisitor(ITreeItemVisitor visitor)
        {
            visitor.Visit(this);
        }

        public override String ToString()
        {
            if (m_eventCategoryType == EEventCategoryType.Standard)
            {
                return "StdEventCategory: \"" + m_name + "\"";
            }
            return "SystemEventCategory: \"" + m_name + "\"";
        }



        #region Serialization

        internal override void UpdateSerializationXmlElement(XmlElement xmlElement)
        {
            base.UpdateSerializationXmlElement(xmlElement);

            if (m_eventCategoryType == EEventCategoryType.Standard)
            {
                // Only standard categories record the managed-object type's static UUID; both
                // kinds record the id.
                xmlElement.SetAttribute("ITEM_TYPE", "STD_CAT");
                xmlElement.SetAttribute("STAT_UUID_MOT", StaticUuid);
            }
            else
            {
                xmlElement.SetAttribute("ITEM_TYPE", "SYSTEM_CAT");
            }
            xmlElement.SetAttribute("ID", Id.ToString());
        }

        internal override XmlElement CreateXmlElement(XmlDocument xmlDocument)
        {

            XmlElement xmlElement = xmlDocument.CreateElement("CAT");
            xmlElement.SetAttribute("ID", m_id.ToString());
            xmlElement.SetAttribute("NAME", m_name);

            if (m_eventCategoryType == EEventCategoryType.Standard)
            {
                xmlElement.SetAttribute("TYPE", "ET_STD_EVENT");
            }
            else
            {
                xmlElement.SetAttribute("TYPE", "ET_SYS_EVENT");
            }

            // --- retrieve and add classes

            lock (m_lockClasses)
            {
                ACReturn result = InitAllClasses();
                if (result.HasError)
                {
                    // Unlike GetClasses, a load failure here is thrown as AmReturnException,
                    // because this method has to return the element.
                    throw new AmReturnException(result);
                }

                // Each class becomes a CLS child, for example <CAT ID="2" NAME="N"
                // TYPE="ET_STD_EVENT"><CLS ID="7" NAME="C" SEVMASK="5"/></CAT>.
                foreach (EventClassInfo cls in m_classes)
                {
                    XmlElement classXmlElement = cls.CreatetXmlElement(xmlDocument);
                    xmlElement.AppendChild(classXmlElement);
                }
            }
            return xmlElement;
        }

        /// <summary>
        /// Fills the cache directly, so InitAllClasses skips the server lookup until UpdateChildren
        /// clears it; passing null simply forces a reload on next use.
        /// </summary>
        internal void SetClasses(IList<EventClassInfo> classes)
        {
            lock (m_lockClasses)
            {
                m_classes = classes;
            }
        }
        #endregion



    }
}
