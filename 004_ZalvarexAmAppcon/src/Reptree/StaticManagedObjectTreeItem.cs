/*
 * Tree node for a static managed object under a static managed-object type. It caches the object's
 * properties and configs, both fetched lazily through the parent type's MOTInfo. It also keeps two
 * kinds of category children in step with that MOTInfo: counter categories and standard event
 * categories. UpdateChildren runs the base refresh, clears the property cache, then syncs counter
 * categories before event categories. In XML output, the properties become a PROPERTYSET, all
 * category children go under one CATCLSCNTSET element, and other children go directly under the
 * node's own element.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using Zalvarex.Utils.Appcon;

namespace Zalvarex.Am.Appcon.Reptree {
    public class StaticManagedObjectTreeItem : StaticManageableElementTreeItem {
        /// <summary>
        /// Null means not loaded yet; InitAllProperties fills it on demand and UpdateChildren
        /// resets it to null.
        /// </summary>
        private IList<PropertyInfo> m_properties;
        /// <summary>
        /// Guards every read and write of m_properties; InitAllProperties takes it again inside
        /// callers that already hold it, which works because C# locks are reentrant on the same
        /// thread.
        /// </summary>
        private readonly Object m_lockProperties = new Object();

        internal StaticManagedObjectTreeItem(string staticUuid, string name, string description, TreeItem parent, AmSystem amSystem) : base(staticUuid, name, description, parent, amSystem) {
        }

        public override ETreeItemType TreeItemType {
            get {
                return ETreeItemType.StaticManagedObject;
            }
        }

        /// <summary>
        /// Hands out a copy of the cached list so callers can't change the cache, and properties is
        /// null on error. Example: three cached entries give a new three-element array.
        /// </summary>
        public ACReturn GetProperties(out PropertyInfo[] properties) {
            lock(m_lockProperties) {
                ACReturn ret = InitAllProperties();
                if(ret.HasError) {
                    properties = null;
                    return ret;
                }
                properties = new PropertyInfo[m_properties.Count];
                m_properties.CopyTo(properties, 0);
            }
            return new ACReturn();
        }

        /// <summary>
        /// Replaces the cache wholesale; the list itself is stored, not copied, so later changes by
        /// the caller show through.
        /// </summary>
        internal void SetProperties(IList<PropertyInfo> properties) {
            lock(m_lockProperties) {
                m_properties = properties;
            }
        }

        internal StaticManagedObjectTypeTreeItem ParentStaticManagedObjectType {
            get {
                // A direct cast, so a parent of any other type throws InvalidCastException; every
                // MOTInfo lookup in this class goes through it.
                return (StaticManagedObjectTypeTreeItem)Parent;
            }
        }

        internal override void UnregisterFromAmTreeManager() {
            AmTreeManager.UnregisterTreeItem(this);
        }

        internal override void UpdateChildren(bool updateAllChildren) {
            base.UpdateChildren(updateAllChildren);

            // Clearing the cache here makes the next property read fetch fresh values after the
            // refresh.
            lock(m_lockProperties) {
                m_properties = null;
            }
            UpdateStatValueCategoriesChildren(updateAllChildren);
            UpdateStdEventCategoriesChildren(updateAllChildren);
        }

        /// <summary>
        /// Uses the same three-pass sync as the counter categories. If GetMotInfo or the category
        /// call returns an error, the children stay as they were.
        /// </summary>
        private void UpdateStdEventCategoriesChildren(bool updateAllChildren) {
            MOTInfo motInfo;
            ACReturn ret = ParentStaticManagedObjectType.GetMotInfo(out motInfo);
            if(ret.HasError) {
                // No System Support
                return;
            }
            IdNamePair[] categories;
            ret = motInfo.GetStdEventCategories(out categories);
            if(ret.HasError) {
                return;
            }
            List<EventCategoryTreeItem> remove = new List<EventCategoryTreeItem>();
            foreach(TreeItem childItem in m_children) {
                EventCategoryTreeItem catvalItem = childItem as EventCategoryTreeItem;
                if(catvalItem != null) {
                    if(!IdExist(catvalItem.Id, categories)) {
                        remove.Add(catvalItem);
                    } else {
                        if(updateAllChildren) {
                            catvalItem.UpdateChildren(true);
                        }
                    }
                }
            }
            foreach(EventCategoryTreeItem catvalItem in remove) {
                catvalItem.Remove();
            }
            // New nodes take this object's static UUID and are registered under the server's
            // dynamic UUID before being filled recursively.
            foreach(IdNamePair category in categories) {
                if(!StandardEventCategoryExist(category.ID)) {
                    EventCategoryTreeItem newCatvalItem = new EventCategoryTreeItem(StaticUuid, category.Name, category.ID, this, AmSystem);
                    AddChild(newCatvalItem);
                    AmTreeManager.RegisterEventCategoryTreeItem(AmSystem.AmSession.DynUuidServer, newCatvalItem);
                    newCatvalItem.UpdateChildren(true);
                }
            }
        }

        /// <summary>
        /// Example: children with IDs 4 and 7 and a server list of 7 and 9 remove 4 and add 9;
        /// child 7 is refreshed only when updateAllChildren is true.
        /// </summary>
        private void UpdateStatValueCategoriesChildren(bool updateAllChildren) {
            MOTInfo motInfo;
            ACReturn ret = ParentStaticManagedObjectType.GetMotInfo(out motInfo);
            if(ret.HasError) {
                // No System Support
                return;
            }
            IdNamePair[] categories;
            ret = motInfo.GetStatValueCategories(out categories);
            if(ret.HasError) {
                return;
            }
            List<StatvalCounterCategoryTreeItem> remove = new List<StatvalCounterCategoryTreeItem>();
            foreach(TreeItem childItem in m_children) {
                StatvalCounterCategoryTreeItem catvalItem = childItem as StatvalCounterCategoryTreeItem;
                if(catvalItem != null) {
                    if(!IdExist(catvalItem.Id, categories)) {
                        remove.Add(catvalItem);
                    } else {
                        if(updateAllChildren) {
                            catvalItem.UpdateChildren(true);
                        }
                    }
                }
            }
            foreach(StatvalCounterCategoryTreeItem catvalItem in remove) {
                catvalItem.Remove();
            }
            foreach(IdNamePair category in categories) {
                if(!CounterCategoryExist(category.ID)) {
                    StatvalCounterCategoryTreeItem newCatvalItem = new StatvalCounterCategoryTreeItem(StaticUuid, category.Name, category.ID, this, AmSystem);
                    AddChild(newCatvalItem);
                    AmTreeManager.RegisterStatvalCounterCategory(AmSystem.AmSession.DynUuidServer, newCatvalItem);
                    newCatvalItem.UpdateChildren(true);
                }
            }
        }

        internal bool CounterCategoryExist(long id) {
            // Only counter-category children are matched, so an event category with the same ID
            // doesn't count as existing.
            lock(m_children) {
                foreach(TreeItem childItem in m_children) {
                    StatvalCounterCategoryTreeItem catvalItem = childItem as StatvalCounterCategoryTreeItem;
                    if(catvalItem != null) {
                        if(catvalItem.Id == id) {
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        internal bool StandardEventCategoryExist(long id) {
            // Only event-category children are matched, so a counter category with the same ID is
            // ignored.
            lock(m_children) {
                foreach(TreeItem childItem in m_children) {
                    EventCategoryTreeItem eventItem = childItem as EventCategoryTreeItem;
                    if(eventItem != null) {
                        if(eventItem.Id == id) {
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Linear scan; an empty array gives false for every ID, so the update loops then remove
        /// every child of that kind.
        /// </summary>
        internal static bool IdExist(long id, IdNamePair[] categories) {
            foreach(IdNamePair cat in categories) {
                if(cat.ID == id) {
                    return true;
                }
            }
            return false;
        }

        public override void AcceptTreeItemVisitor(ITreeItemVisitor visitor) {
            visitor.Visit(this);
        }

        /// <summary>
        /// Unlike the fetch methods, which return an error, this throws AmReturnException when the
        /// properties can't be loaded; PROPERTYSET is left out when there are no properties.
        /// </summary>
        internal override XmlElement CreateXmlElement(XmlDocument xmlDocument) {
            XmlElement elem = base.CreateXmlElement(xmlDocument);
            elem.SetAttribute("TYPE", "MO");

            lock(m_lockProperties) {
                ACReturn aRet = InitAllProperties();
                if(aRet.HasError) {
                    throw new ACException.AmReturnException(aRet);
                }
                if(m_properties.Count > 0) {
                    XmlElement propertiesElem = xmlDocument.CreateElement("PROPERTYSET");
                    foreach(PropertyInfo prop in m_properties) {
                        propertiesElem.AppendChild(prop.CreateXmlElement(xmlDocument));
                    }
                    elem.AppendChild(propertiesElem);
                }
            }
            return elem;
        }

        /// <summary>
        /// Category children go into a CATCLSCNTSET node and all others into the element itself.
        /// That node is appended last, after the other children, and it is added even when empty.
        /// </summary>
        protected internal override void InsertInXmlDocument(XmlDocument xmlDocument, XmlNode parentNode) {
            XmlElement elem = CreateXmlElement(xmlDocument);
            XmlNode catCntSetNode = xmlDocument.CreateElement("CATCLSCNTSET");

            lock(m_children) {
                foreach(TreeItem childItem in m_children) {
                    if(childItem.TreeItemType == ETreeItemType.StatvalCounterCategory || childItem.TreeItemType == ETreeItemType.StandardEventCategory) {
                        childItem.InsertInXmlDocument(xmlDocument, catCntSetNode);
                    } else {
                        childItem.InsertInXmlDocument(xmlDocument, elem);
                    }
                }
            }

            elem.AppendChild(catCntSetNode);
            parentNode.AppendChild(elem);
        }

        /// <summary>
        /// Passes the filter and the node, collector and object context down to each
        /// counter-category child; other children are skipped.
        /// </summary>
        internal void FillCounterList(ref IList<StatvalCounterData> counterList, StatvalCounterFilter filter, ManagedNodeTreeItem mn, DataCollectorTreeItem dc, ManagedObjectTreeItem mo) {
            foreach(TreeItem childItem in m_children) {
                StatvalCounterCategoryTreeItem cCat = childItem as StatvalCounterCategoryTreeItem;
                if(cCat != null) {
                    cCat.FillCounterList(ref counterList, filter, mn, dc, mo);
                }
            }
        }

        internal override void UpdateSerializationXmlElement(XmlElement xmlElement) {
            base.UpdateSerializationXmlElement(xmlElement);
            xmlElement.SetAttribute("ITEM_TYPE", "STATIC_MO");
        }

        /// <summary>
        /// Same lazy pattern as the properties, under m_lockConfigs: fetch only while m_configs is
        /// null, through the parent type's MOTInfo. If GetMotInfo fails, m_configs stays null and
        /// the next call tries again.
        /// </summary>
        protected internal override ACReturn InitAllConfigs() {
            lock(m_lockConfigs) {
                if(m_configs == null) {
                    MOTInfo moti;
                    ACReturn ret = ParentStaticManagedObjectType.GetMotInfo(out moti);
                    if(ret.HasError) {
                        return ret;
                    }
                    ret = moti.GetMoConfigs(out m_configs);
                    if(ret.HasError) {
                        return ret;
                    }
                }
            }
            return new ACReturn();
        }

        /// <summary>
        /// Fetches only on the first call after a reset; the out argument writes straight into
        /// m_properties.
        /// </summary>
        private ACReturn InitAllProperties() {
            lock(m_lockProperties) {
                if(m_properties == null) {
                    MOTInfo moti;
                    ACReturn ret = ParentStaticManagedObjectType.GetMotInfo(out moti);
                    if(ret.HasError) {
                        return ret;
                    }
                    ret = moti.GetProperties(out m_properties);
                    if(ret.HasError) {
                        return ret;
                    }
                }
            }
            return new ACReturn();
        }
    }
}
