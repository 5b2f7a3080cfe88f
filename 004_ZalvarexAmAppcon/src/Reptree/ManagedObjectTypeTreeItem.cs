/*
 * Represents a managed object type as a node in the report tree and keeps its managed object
 * children in step with the server. The proxy in m_managedObjectType is fetched lazily by
 * InitProxy from the parent, which is either a data collector or a managed object, and is cached
 * until Disconnect clears it. UpdateChildren needs that proxy before it can list managed objects,
 * and it then removes, adds and recurses into child items. The other members build paths and XML,
 * and gather counters from the children.
 */
namespace Zalvarex.Am.Appcon.Reptree
{
    using ServerServices;
    using System.Xml;
    using System.Diagnostics.CodeAnalysis;
    using System.Collections.Generic;
    using Zalvarex.Utils.Appcon;

    /// <summary>
    /// This is a managed object type tree item
    /// </summary>
    public class ManagedObjectTypeTreeItem : ManageableElementTreeItem
    {

        /// <summary>
        /// Set by both constructors, written out as STAT_UUID and passed to GetMot when the proxy
        /// is fetched.
        /// </summary>
        private string m_staticUuid;
        private ManagedObjectType m_managedObjectType;

        /// <summary>
        /// This constructor leaves m_managedObjectType null, so the first call that needs the proxy
        /// goes through InitProxy.
        /// </summary>
        internal ManagedObjectTypeTreeItem(string staticUuid, string dynamicUuid, string name, int id,
            TreeItem parent, AmSystem amSystem)
            : base(dynamicUuid, id, name, parent, amSystem)
        {
            this.m_staticUuid = staticUuid;
        }

        /// <summary>
        /// Here the proxy is known up front, so InitProxy returns OK at once until Disconnect
        /// clears it.
        /// </summary>
        internal ManagedObjectTypeTreeItem(ManagedObjectType mot, TreeItem parent, AmSystem amSystem)
            : base(mot, mot.Name, parent, amSystem)
        {
            this.m_staticUuid = mot.StaticUuid;
            this.m_managedObjectType = mot;
        }

        internal override void UpdateChildren(bool updateAllChildren)
        {
            //Retrieve my proxy if nessesary
            ACReturn ret = InitProxy();
            // If the proxy or the object list cannot be fetched, the method returns and the
            // children stay as they were.
            if (ret.HasError) return;

            //Retrieve list of my children
            ShortObjectInfo[] moInfos;
            ret = this.m_managedObjectType.GetAllManagedObjects(out moInfos);
            if (ret.HasError) return;
            //First remove all children that are no longer in idl list
            List<ManagedObjectTreeItem> toRemove = new List<ManagedObjectTreeItem>();
            // Removals are gathered into toRemove, and the enumeration of m_children finishes
            // before any item is removed.
            foreach (TreeItem ti in this.m_children)
            {
                ManagedObjectTreeItem motIt = ti as ManagedObjectTreeItem;
                // Children that are not managed object items are neither removed nor updated.
                if (motIt == null) continue; //Skip items that are no managed objects
                if (!IdExist(motIt.Id, moInfos))
                {
                    toRemove.Add(motIt);
                }
                else
                {
                    // Existing items recurse only when updateAllChildren is set, while newly added
                    // items below always recurse with true.
                    if (updateAllChildren)
                    {

                        motIt.UpdateChildren(true);
                    }
                }
            }
            foreach (ManagedObjectTreeItem ti in toRemove)
            {
                ti.Remove();
            }
            ManagedObject tempMo;
            ManagedObjectTreeItem newMo;
            foreach (ShortObjectInfo smoi in moInfos)
            {
                // A server id that has no direct child gets a new item, and a failed GetMoById
                // skips only that id.
                if (!DirectMeClientExist(smoi.ID))
                {
                    ret = this.m_managedObjectType.GetMoById(smoi.ID, out tempMo);
                    if (ret.HasError) continue;
                    newMo = new ManagedObjectTreeItem(tempMo, this, this.AmSystem);
                    this.AddChild(newMo);
                    // The new item is registered under the server's dynamic UUID before its own
                    // subtree is built.
                    AmTreeManager.RegisterManageableElement(
                        this.AmSystem.AmSession.DynUuidServer, newMo);
                    newMo.UpdateChildren(true);
                }
            }
        }

        public override void AcceptTreeItemVisitor(ITreeItemVisitor visitor)
        {
            visitor.Visit(this);
        }

        public override string MotMoPath
        {
            [SuppressMessage("Microsoft.Design", "CA1065:DoNotRaiseExceptionsInUnexpectedLocations")]
            get
            {
                //Since getter can not throw no checks on parent are done
                string parMoMotPath = ((DynamicServerObjectTreeItem)this.Parent).MotMoPath;
                // For example, a parent path of "" and the name "Cpu" give "Cpu", while a parent
                // path of "Disk" gives "Disk/Cpu".
                if (parMoMotPath.Length == 0)
                {
                    return Name;
                }
                else
                {
                    return parMoMotPath + "/" + Name;
                }

            }
        }

        public override ETreeItemType TreeItemType
        {
            get { return ETreeItemType.ManagedObjectType; }
        }

        public override string StaticUuid
        {
            get { return this.m_staticUuid; }
        }

        /// <summary>
        /// Returns managed object type proxy for this managed object type containd in 
        /// this tree item.
        /// </summary>
        /// <param name="proxy">Reference to IDL proxy for Managed object type</param>
        /// <returns>
        /// OK if everything is fine
        /// other if something went wrong
        /// </returns>
        public ACReturn GetManagedObjectTypeProxy(out ManagedObjectType proxy)
        {
            // The proxy is set to null first, so a caller gets null whenever an error is returned.
            proxy = null;
            ACReturn ret = this.InitProxy();
            if (ret.HasError) return ret;
            proxy = this.m_managedObjectType;
            return new ACReturn();
        }

        public bool IsFirstLevelMot
        {
            get
            {
                // This is true when the parent is a data collector and false when the type sits
                // below a managed object.
                return (this.Parent.TreeItemType == ETreeItemType.DataCollector);
            }
        }

        internal override void Disconnect()
        {
            // Dropping the cached proxy makes the next InitProxy fetch it again from the parent.
            this.m_managedObjectType = null;
            base.Disconnect();
        }

        internal override XmlElement CreateXmlElement(XmlDocument xmlDocument)
        {
            XmlElement xmlElement = base.CreateXmlElement(xmlDocument);
            // TYPE and STAT_UUID are added on top of the attributes written by the base class.
            xmlElement.SetAttribute("TYPE", "MOT");
            xmlElement.SetAttribute("STAT_UUID", StaticUuid);
            return xmlElement;
        }

        /// <summary>
        /// Fill StatvalCounterList from this MO type
        /// </summary>
        /// <param name="counterList">list that collects all counter data from all childs</param>
        /// <param name="filter">stat val counter filter</param>
        /// <param name="mn">parent managed node tree item</param>
        /// <param name="dc">parent data collector tree tiem</param>
        internal void FillCounterList(ref IList<StatvalCounterData> counterList, StatvalCounterFilter filter,
            ManagedNodeTreeItem mn, DataCollectorTreeItem dc)
        {
            // Only managed object children add counters, and mn and dc are passed down unchanged.
            foreach (TreeItem childItem in this.m_children)
            {
                ManagedObjectTreeItem moItem = childItem as ManagedObjectTreeItem;
                if (moItem != null)
                {
                    moItem.FillCounterList(ref counterList, filter, mn, dc);
                }
            }
        }

        internal override void UpdateSerializationXmlElement(XmlElement xmlElement)
        {
            base.UpdateSerializationXmlElement(xmlElement);
            // Serialization marks this item as "MOT", in line with the TYPE value used by
            // CreateXmlElement.
            xmlElement.SetAttribute("ITEM_TYPE", "MOT");
        }

        internal override ACReturn InitProxy()
        {
            // Nothing is fetched while a proxy is cached.
            if (this.m_managedObjectType == null)
            {
                //Determine Parent
                DataCollectorTreeItem dcIt = this.Parent as DataCollectorTreeItem;
                if (dcIt != null)
                {
                    DataCollector dc;
                    ACReturn ret = dcIt.GetDataCollectorProxy(out dc);
                    if (ret.HasError) return ret;
                    // The proxy is looked up by this item's Id and StaticUuid, and
                    // m_manageableElement is set to the same object for the base class.
                    ret = dc.GetMot(this.Id, this.StaticUuid, out this.m_managedObjectType);
                    if (ret.HasError) return ret;
                    this.m_manageableElement = this.m_managedObjectType;
                    return new ACReturn();
                }
                //Determine parent
                ManagedObjectTreeItem moIt = this.Parent as ManagedObjectTreeItem;
                if (moIt != null)
                {
                    ManagedObject parMo;
                    ACReturn ret = moIt.GetManagedObjectProxy(out parMo);
                    if (ret.HasError) return ret;
                    ret = parMo.GetMot(this.Id, this.StaticUuid, out this.m_managedObjectType);
                    if (ret.HasError) return ret;
                    this.m_manageableElement = this.m_managedObjectType;
                    return new ACReturn();
                }
                // A parent that is neither a data collector nor a managed object yields
                // Err_WrongRepTreeStructure, which is code 12.
                return new AMReturn(AMRetCode.Err_WrongRepTreeStructure);
            }
            return new ACReturn();
        }
    }
}
