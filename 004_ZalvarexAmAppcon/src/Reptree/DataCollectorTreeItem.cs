/*
 * Tree node for a data collector under a managed node. It fetches a DataCollector proxy lazily
 * through its parent and keeps its managed-object-type children in step with what the collector
 * reports. It also adds collector-specific attributes to its XML. InitProxy gates remote use:
 * UpdateChildren and GetDataCollectorProxy call it first and return early on error. Disconnect
 * drops the proxy so a later InitProxy fetches it again. FillCounterList filters on the collector
 * name and then delegates to each managed-object-type child.
 */
using System.Collections.Generic;
using System.Xml;
using Zalvarex.Utils.Appcon;
using Zalvarex.Utils.Logger;

namespace Zalvarex.Am.Appcon.Reptree {
    public class DataCollectorTreeItem : ManageableElementTreeItem {
        private string m_staticUuid;
        private DataCollector m_dataCollector;

        /// <summary>
        /// Used when only identifiers are known; the proxy stays null until InitProxy fetches it.
        /// </summary>
        internal DataCollectorTreeItem(string staticUuid, string dynamicUuid, string name, int id, TreeItem parent, AmSystem amSystem) : base(dynamicUuid, id, name, parent, amSystem) {
            m_staticUuid = staticUuid;
        }

        /// <summary>
        /// Used with a live proxy already in hand, so InitProxy finds it set and fetches nothing.
        /// </summary>
        internal DataCollectorTreeItem(DataCollector dc, TreeItem parent, AmSystem amSystem) : base(dc, dc.Name, parent, amSystem) {
            m_staticUuid = dc.StaticUuid;
            m_dataCollector = dc;
        }

        /// <summary>
        /// Syncs in three passes: collect children whose Id is missing from the server list, remove
        /// them once the scan ends, then add a node for each listed ID with no child yet. Example:
        /// children 1 and 2 with a server list of 2 and 3 remove 1 and add 3, and child 2 is
        /// refreshed only when updateAllChildren is true.
        /// </summary>
        internal override void UpdateChildren(bool updateAllChildren) {
            ACReturn ret = InitProxy();
            if(ret.HasError) {
                return;
            }
            ShortObjectInfo[] motInfoShort;
            ret = m_dataCollector.GetAllManagedObjectTypes(out motInfoShort);
            if(ret.HasError) {
                return;
            }
            List<ManagedObjectTypeTreeItem> remove = new List<ManagedObjectTypeTreeItem>();
            foreach(TreeItem childItem in m_children) {
                ManagedObjectTypeTreeItem motTreeItem = childItem as ManagedObjectTypeTreeItem;
                if(motTreeItem != null) {
                    if(!IdExist(motTreeItem.Id, motInfoShort)) {
                        remove.Add(motTreeItem);
                    } else {
                        if(updateAllChildren) {
                            motTreeItem.UpdateChildren(true);
                        }
                    }
                }
            }
            foreach(ManagedObjectTypeTreeItem motTreeItem in remove) {
                motTreeItem.Remove();
            }
            foreach(ShortObjectInfo motInfoItem in motInfoShort) {
                if(!DirectMeClientExist(motInfoItem.ID)) {
                    ManagedObjectType mot;
                    // A failed fetch skips only that type and the rest are still added; each new
                    // node is registered under the server's dynamic UUID and then filled
                    // recursively.
                    ret = m_dataCollector.GetMot(motInfoItem.ID, motInfoItem.UUID, out mot);
                    if(!ret.HasError) {
                        ManagedObjectTypeTreeItem newMotTreeItem = new ManagedObjectTypeTreeItem(mot, this, AmSystem);
                        AddChild(newMotTreeItem);
                        AmTreeManager.RegisterManageableElement(AmSystem.AmSession.DynUuidServer, newMotTreeItem);
                        newMotTreeItem.UpdateChildren(true);
                    }
                }
            }
        }

        public override void AcceptTreeItemVisitor(ITreeItemVisitor visitor) {
            visitor.Visit(this);
        }

        public override ETreeItemType TreeItemType {
            get {
                return ETreeItemType.DataCollector;
            }
        }

        public override string StaticUuid {
            get {
                return m_staticUuid;
            }
        }

        public override string MotMoPath {
            get {
                return "";
            }
        }

        /// <summary>
        /// proxy is null whenever an error is returned.
        /// </summary>
        public ACReturn GetDataCollectorProxy(out DataCollector proxy) {
            proxy = null;
            ACReturn ret = InitProxy();
            if(ret.HasError) {
                return ret;
            }
            proxy = m_dataCollector;
            return new ACReturn();
        }

        /// <summary>
        /// Clearing the proxy makes the next InitProxy fetch a fresh one through the parent.
        /// </summary>
        internal override void Disconnect() {
            m_dataCollector = null;
            base.Disconnect();
        }

        internal override XmlElement CreateXmlElement(XmlDocument xmlDocument) {
            XmlElement elem = base.CreateXmlElement(xmlDocument);
            elem.SetAttribute("TYPE", "DC");
            elem.SetAttribute("STAT_UUID", StaticUuid);
            return elem;
        }

        private bool MatchCounterFilter(StatvalCounterFilter filter) {
            // A null collector filter matches every collector; otherwise this collector's Name
            // must match it.
            return (filter.DataCollector == null || filter.DataCollector.IsMatch(Name));
        }

        internal void FillCounterList(ref IList<StatvalCounterData> counterList, StatvalCounterFilter filter, ManagedNodeTreeItem mn) {
            if(!MatchCounterFilter(filter)) {
                return;
            }

            foreach(TreeItem childItem in m_children) {
                ManagedObjectTypeTreeItem motTreeItem = childItem as ManagedObjectTypeTreeItem;
                if(motTreeItem != null) {
                    motTreeItem.FillCounterList(ref counterList, filter, mn, this);
                }
            }
        }

        internal override void UpdateSerializationXmlElement(XmlElement xmlElement) {
            base.UpdateSerializationXmlElement(xmlElement);
            xmlElement.SetAttribute("ITEM_TYPE", "DC");
        }

        /// <summary>
        /// Requires Parent to be a ManagedNodeTreeItem, because the proxy is obtained through the
        /// parent node's own proxy.
        /// </summary>
        internal override ACReturn InitProxy() {
            if(m_dataCollector == null) {
                ManagedNodeTreeItem parentTreeItem = Parent as ManagedNodeTreeItem;
                ManagedNode mn;
                ACReturn ret = parentTreeItem.GetManagedNodeProxy(out mn);
                if(ret.HasError) {
                    return ret;
                }
                // On success the same proxy also becomes m_manageableElement, so the base class
                // works with the collector just fetched.
                ret = mn.GetDc(Id, StaticUuid, out m_dataCollector);
                if(ret.HasError) {
                    return ret;
                }
                m_manageableElement = m_dataCollector;
            }
            return new ACReturn();
        }
    }
}
