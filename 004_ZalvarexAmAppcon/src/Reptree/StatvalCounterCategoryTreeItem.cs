/*
 * Represents one statistical-value counter category in the report tree, identified by category ID,
 * name and the static UUID of its managed object type. It holds two counter lists under one lock:
 * m_counters, set from outside through SetCounters and cleared by UpdateChildren, and
 * m_countersEx, loaded once on demand from the MOT info of the grandparent tree item. XML output
 * and counter filtering use m_counters when it is set and otherwise load and use the extended
 * list. The item has no child items, so reconnecting and updating touch only its own state.
 */
using System;
using System.Collections.Generic;
using TorriVo = Zalvarex.Utils.Logger.Logger;

using ACRetCode = Zalvarex.Utils.Appcon.ACRetCode;
using ACReturn = Zalvarex.Utils.Appcon.ACReturn;

using Zalvarex.Am.Appcon;
using Zalvarex.Am.Appcon.ACException;
using XmlDocument = System.Xml.XmlDocument;
using XmlElement = System.Xml.XmlElement;


namespace Zalvarex.Am.Appcon.Reptree
{
    public class StatvalCounterCategoryTreeItem : StaticServerObjectTreeItem
    {
        private string m_name;
        private int m_id;
        private string m_staticUuid;
        /// <summary>
        /// Counters supplied through SetCounters; null means the loaded extended list is used
        /// instead.
        /// </summary>
        private IList<StatValCounterInfo> m_counters;
        /// <summary>
        /// Extended counters cached after the first successful load; null until then.
        /// </summary>
        private IList<StatValCounterInfoEx> m_countersEx;

        /// <summary>
        /// Guards both lists; C# locks are reentrant, so InitAllCounters can take it again while a
        /// caller already holds it.
        /// </summary>
        private readonly object m_lockCounters = new object();

        internal StatvalCounterCategoryTreeItem(string staticUuid, string name, int id,
                                                TreeItem parent, AmSystem amSystem)
            : base(parent, amSystem)
        {
            m_staticUuid = staticUuid;
            m_name = name;
            m_id = id;
        }

        /// <summary>
        /// Loads the extended counters once, through the grandparent, which must be a
        /// StaticManagedObjectTypeTreeItem or the cast throws. Later calls find m_countersEx set
        /// and return success without a remote call.
        /// </summary>
        private ACReturn InitAllCounters()
        {
            lock (m_lockCounters)
            {
                if (m_countersEx == null)
                {
                    MOTInfo motInfo;
                    ACReturn returnValue = ((StaticManagedObjectTypeTreeItem)Parent.Parent).GetMotInfo(out motInfo);
                    if (returnValue.HasError)
                        return returnValue;

                    returnValue = motInfo.GetStatValueCountersPerCategory(m_id, out m_countersEx);
                    if (returnValue.HasError)
                        return returnValue;
                }
            }
            return new ACReturn();
        }

        public override string Name
        {
            get { return m_name; }
        }

        public int Id
        {
            get { return m_id; }
        }

        public override string StaticUuid
        {
            get { return m_staticUuid; }
        }

        /// <summary>
        /// Returns a fresh array copied from the cached extended list, so callers cannot change the
        /// cache; counters is null on error.
        /// </summary>
        public ACReturn GetCounters(out StatValCounterInfoEx[] counters)
        {
            lock (m_lockCounters)
            {
                ACReturn returnValue = InitAllCounters();
                if (returnValue.HasError)
                {
                    counters = null;
                    return returnValue;
                }
                counters = new StatValCounterInfoEx[m_countersEx.Count];
                m_countersEx.CopyTo(counters, 0);
            }
            return new ACReturn();
        }

        public override ETreeItemType TreeItemType
        {
            get { return ETreeItemType.StatvalCounterCategory; }
        }

        internal override void UnregisterFromAmTreeManager()
        {
            // The manager key is the server's dynamic UUID plus this item's static UUID and
            // category ID.
            AmTreeManager.UnregisterStatvalCounterCategory(AmSystem.AmSession.DynUuidServer, StaticUuid, Id);
        }

        /// <summary>
        /// Drops only the externally supplied list; the cached extended counters stay, and
        /// updateAllChildren has no effect here.
        /// </summary>
        internal override void UpdateChildren(bool updateAllChildren)
        {
            lock (m_lockCounters)
            {
                m_counters = null;
            }
        }

        internal override void ReconnectWithChildrenRecursive()
        {
            // There are no children to visit; only a disconnected item is switched back and
            // announced, and any other state is left as it is.
            if (m_state == ETreeItemState.DISCONNECTED)
            {
                m_state = ETreeItemState.CONNECTED;
                AmTreeManager.NotifyReconnectItem(this);
            }
        }

        public override void AcceptTreeItemVisitor(ITreeItemVisitor visitor)
        {
            visitor.Visit(this);
        }

        /// <summary>
        /// Builds a CAT element with ID, NAME and TYPE attributes and one child per counter. A load
        /// failure is thrown as AmReturnException because this method returns an XmlElement, not an
        /// ACReturn.
        /// </summary>
        internal override XmlElement CreateXmlElement(XmlDocument xmlDocument)
        {
            XmlElement xmlElement = xmlDocument.CreateElement("CAT");
            xmlElement.SetAttribute("ID", m_id.ToString());
            xmlElement.SetAttribute("NAME", m_name);
            xmlElement.SetAttribute("TYPE", "ET_STATVAL_EVENT");

            lock (m_lockCounters)
            {
                if (m_counters != null)
                {
                    // all counters are initialized already
                    foreach (StatValCounterInfo counter in m_counters)
                    {
                        xmlElement.AppendChild(counter.CreateXmlElement(xmlDocument));
                    }
                }
                else
                {
                    // Initialize all Counters in case of SER_RESTORE expand=all                     
                    ACReturn returnValue = InitAllCounters();
                    if (returnValue.HasError)
                        throw new AmReturnException(returnValue);

                    // The loop variable is typed as the base class, from which the extended
                    // counters derive.
                    foreach (StatValCounterInfo counter in m_countersEx)
                    {
                        xmlElement.AppendChild(counter.CreateXmlElement(xmlDocument));
                    }
                }
            }

            return xmlElement;
        }

        public override string ToString()
        {
            return "CounterCategory: \"" + m_name + "\"";
        }

        /// <summary>
        /// A name pattern, when set, decides alone and the ID is ignored; otherwise -1 matches any
        /// category. Example: ID filter 5 matches only the category whose Id is 5, while -1 matches
        /// every category.
        /// </summary>
        private bool MatchCounterFilter(StatvalCounterFilter filter)
        {
            if (filter.CounterCategoryName != null)
                return filter.CounterCategoryName.IsMatch(Name);

            return filter.CounterCategoryId == -1 || filter.CounterCategoryId == Id;
        }

        // for the StatvalFilter sort
        internal void FillCounterList(ref IList<StatvalCounterData> counterList,
                                      StatvalCounterFilter filter,
                                      ManagedNodeTreeItem mn,
                                      DataCollectorTreeItem dc,
                                      ManagedObjectTreeItem mo)
        {
            // Rejecting at category level skips the server lookup and any counter load.
            if (!MatchCounterFilter(filter))
                return;

            ServerTreeItem server = null;
            try
            {
                // The server item is resolved once and shared by every StatvalCounterData added
                // below.
                server = AmTreeManager.GetServer(AmSystem.AmSession.DynUuidServer);
            }
            catch (AppConUserException) // cannot occur
            {
                TorriVo.Error("Server dynamic UUID '" + AmSystem.AmSession.DynUuidServer + "' is unknown.");
                // The lookup failure is logged and rethrown as a tree-structure error.
                throw new RepTreeException(AMRetCode.Err_WrongRepTreeStructure);
            }

            lock (m_lockCounters)
            {
                if (m_counters != null)
                {
                    foreach (StatValCounterInfo counter in m_counters)
                    {
                        if (counter.MatchCounterFilter(filter))
                        {
                            // Each match records its full path: server, node, collector, object,
                            // this category and the counter.
                            counterList.Add(new StatvalCounterData(server, mn, dc, mo, this, counter));
                        }
                    }
                }
                else
                {
                    // Initialize all Counters in case of get statval points                     
                    ACReturn returnValue = InitAllCounters();
                    if (returnValue.HasError)
                        throw new AmReturnException(returnValue);

                    foreach (StatValCounterInfo counter in m_countersEx)
                    {
                        if (counter.MatchCounterFilter(filter))
                        {
                            counterList.Add(new StatvalCounterData(server, mn, dc, mo, this, counter));
                        }
                    }
                }

            }
        }

        /// <summary>
        /// Base attributes are written first, so these SetAttribute calls overwrite any attribute
        /// of the same name that the base set.
        /// </summary>
        internal override void UpdateSerializationXmlElement(XmlElement xmlElement)
        {
            base.UpdateSerializationXmlElement(xmlElement);

            xmlElement.SetAttribute("ITEM_TYPE", "STATVAL_CAT");
            xmlElement.SetAttribute("ID", Id.ToString());
            xmlElement.SetAttribute("STAT_UUID_MOT", StaticUuid);
        }

        /// <summary>
        /// Swapped under the same lock the readers take; null makes XML output and filtering fall
        /// back to the extended list.
        /// </summary>
        internal void SetCounters(IList<StatValCounterInfo> counters)
        {
            lock (m_lockCounters)
            {
                m_counters = counters;
            }
        }
    }
}
