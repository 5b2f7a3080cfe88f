/*
 * Represents a managed-object type in the repository tree and keeps its subtree in step with the
 * server. A MOTInfo proxy is fetched lazily through InitProxy unless the constructor supplied one.
 * Disconnect drops it, and GetMotInfo, config loading and UpdateChildren all reuse it.
 * UpdateChildren prunes child types the server no longer reports, adds, registers and recursively
 * fills new ones, and on a full update ensures a static managed-object child exists; the category
 * getters read that child's children under AmTreeManager.RepTreeSync.
 */
using System.Collections.Generic;
using Zalvarex.Am.Appcon.ACException;
using Zalvarex.Utils.Appcon;
using System;
using System.Xml;
using System.Security.Permissions;
using Zalvarex.Utils.Logger;

namespace Zalvarex.Am.Appcon.Reptree
{
    [Serializable]
    public class StaticManagedObjectTypeTreeItem : StaticManageableElementTreeItem
    {
        /// <summary>
        /// Null until InitProxy fetches it or the MOTInfo constructor supplies it; Disconnect
        /// resets it to null.
        /// </summary>
        private MOTInfo m_motInfo;

        internal StaticManagedObjectTypeTreeItem(String staticUuid, String name, String description,
                                                 TreeItem parent, AmSystem amSystem)
            : base(staticUuid, name, description, parent, amSystem)
        {

        }

        internal StaticManagedObjectTypeTreeItem(MOTInfo motInfo, TreeItem parent, AmSystem amSystem)
            : base(motInfo.StaticUuid, motInfo.Name, motInfo.Description, parent, amSystem)
        {
            m_motInfo = motInfo;
        }
        //-----------------------------------------------------------

        public override ETreeItemType TreeItemType
        {
            get { return ETreeItemType.StaticManagedObjectType; }
        }

        public override void AcceptTreeItemVisitor(ITreeItemVisitor visitor)
        {
            visitor.Visit(this);
        }

        internal override void UpdateChildren(bool updateAllChildren)
        {
            // -- update ruleset info
            base.UpdateChildren(updateAllChildren);

            // --- update child MOTs
            ACReturn result = InitProxy();
            // Without a proxy there is no child list to compare, so the update stops after the
            // base update and reports nothing to the caller.
            if (result.HasError)
            {
                return;
            }

            NameUuidPair[] childMOTs;
            result = m_motInfo.GetChildMOTs(out childMOTs);
            if (result.HasError)
            {
                // -- do not disable MO - there could exist MO children that are not MOTs 
                return;
            }
            // Stale children are collected first and removed only after the loop, so removal
            // happens outside the enumeration of m_children.
            List<StaticManagedObjectTypeTreeItem> motsToRemove = new List<StaticManagedObjectTypeTreeItem>();
            foreach (TreeItem treeItem in m_children)
            {
                StaticManagedObjectTypeTreeItem moTypeTreeItem = treeItem as StaticManagedObjectTypeTreeItem;
                if (moTypeTreeItem != null)
                {
                    // A child type stays only if its static UUID is among childMOTs; children that
                    // stay are refreshed recursively only on a full update.
                    if (!StaticManageableElementTreeItem.StaticUuidExist(moTypeTreeItem.StaticUuid, childMOTs))
                    {
                        // marcamo za uklanjanje
                        motsToRemove.Add(moTypeTreeItem);
                    } else
                        if (updateAllChildren)
                        {
                            // update MOT-u
                            moTypeTreeItem.UpdateChildren(updateAllChildren);
                        }
                }
            }

            // remove marked treeItems
            foreach (StaticManagedObjectTypeTreeItem motToRemove in motsToRemove)
            {
                motToRemove.Remove();
            }

            // --- add new child nodes
            foreach (NameUuidPair child in childMOTs)
            {
                // A new node is built only when DirectStaticMeClientExist returns false for the
                // UUID. For example, if the server reports A and B and the tree holds A and C, C
                // was removed above and only B is considered here.
                if (!DirectStaticMeClientExist(child.UUID))
                {
                    MOTInfo childMotInfo;
                    // A child whose MOTInfo cannot be fetched is skipped, and the remaining
                    // children are still processed.
                    result = m_motInfo.GetMOTInfo(child.UUID, out childMotInfo);
                    if (!result.HasError)
                    {
                        StaticManagedObjectTypeTreeItem childTreeItem = new StaticManagedObjectTypeTreeItem(childMotInfo, this, AmSystem);
                        AddChild(childTreeItem);
                        // Each new type is attached, registered with AmTreeManager and then fully
                        // updated, so its whole subtree is built within this call.
                        AmTreeManager.RegisterStaticManageableElement(AmSystem.AmSession.DynUuidServer, childTreeItem);
                        childTreeItem.UpdateChildren(true);
                    }
                }
            }

            // -- add MO if it is not yet set as a child
            if (updateAllChildren)
            {
                // The static managed-object child is created at most once and takes this type's
                // static UUID, name and description.
                if (ChildStaticManagedObject == null)
                {
                    StaticManagedObjectTreeItem moItem = new StaticManagedObjectTreeItem(StaticUuid, Name, Description, this, AmSystem);
                    AddChild(moItem);
                    AmTreeManager.RegisterTreeItem(moItem);
                    moItem.UpdateChildren(true);
                }
            }
        }

        internal override XmlElement CreateXmlElement(XmlDocument xmlDocument)
        {
            XmlElement xmlElement = base.CreateXmlElement(xmlDocument);
            xmlElement.SetAttribute("TYPE", "MOT");
            return xmlElement;
        }

        internal StaticManagedObjectTreeItem ChildStaticManagedObject
        {
            get
            {
                // Returns the first child of type StaticManagedObject, or null when there is none.
                foreach (TreeItem child in m_children)
                {
                    if (child.TreeItemType == ETreeItemType.StaticManagedObject)
                    {
                        return (StaticManagedObjectTreeItem) child;
                    }
                }
                return null;
            }
        }

        //-------------------

        public ACReturn GetAllMoStatvalCounterCategories(out IList<StatvalCounterCategoryTreeItem> categories)
        {
            categories = new List<StatvalCounterCategoryTreeItem>();
            // The managed-object child and its children are read while holding the shared tree
            // lock.
            lock (AmTreeManager.RepTreeSync)
            {
                StaticManagedObjectTreeItem moTreeItem = ChildStaticManagedObject;
                if (moTreeItem == null)
                {
                    Logger.Error("Static MO " + StaticUuid + " not found.");
                    // A missing managed-object child is reported as a wrong tree structure, and
                    // categories is then returned empty rather than null.
                    return new AMReturn(AMRetCode.Err_WrongRepTreeStructure);
                }

                // get children which are cat type
                foreach (TreeItem childTreeItem in moTreeItem.m_children)
                {
                    // Only direct children of the managed-object item with the statistics-category
                    // type are collected.
                    if (childTreeItem.TreeItemType == ETreeItemType.StatvalCounterCategory)
                    {
                        categories.Add((StatvalCounterCategoryTreeItem) childTreeItem);
                    }
                }
            }
            return new ACReturn();
        }

        public ACReturn GetAllMoStandardEventCategories(out IList<EventCategoryTreeItem> categories)
        {
            categories = new List<EventCategoryTreeItem>();
            lock (AmTreeManager.RepTreeSync)
            {
                StaticManagedObjectTreeItem moTreeItem = ChildStaticManagedObject;
                if (moTreeItem == null)
                {
                    Logger.Error("Static MO " + StaticUuid + " not found.");
                    return new AMReturn(AMRetCode.Err_WrongRepTreeStructure);
                }

                // get children which are cat type
                foreach (TreeItem childTreeItem in moTreeItem.m_children)
                {
                    // Same scan as the statistics getter, but it selects standard event
                    // categories.
                    if (childTreeItem.TreeItemType == ETreeItemType.StandardEventCategory)
                    {
                        categories.Add((EventCategoryTreeItem) childTreeItem);
                    }
                }
            }
            return new ACReturn();
        }


        //--------------------------------------------------
        #region Serialization

        internal override void UpdateSerializationXmlElement(XmlElement xmlElement)
        {
            base.UpdateSerializationXmlElement(xmlElement);

            // SetAttribute replaces any ITEM_TYPE the base call wrote, so this type is always
            // tagged STATIC_MOT.
            xmlElement.SetAttribute("ITEM_TYPE", "STATIC_MOT");
        }

        #endregion

        internal override void Disconnect()
        {
            base.Disconnect();
            // Clearing the proxy makes the next InitProxy fetch a new MOTInfo from the server.
            m_motInfo = null;
        }

        public ACReturn GetMotInfo(out MOTInfo motInfo)
        {
            // Fetches the proxy on first use; on failure motInfo is set to null and the error is
            // returned.
            ACReturn result = InitProxy();
            if (result.HasError)
            {
                motInfo = null;
                return result;
            }
            motInfo = m_motInfo;
            return new ACReturn();
        }

        protected internal override ACReturn InitAllConfigs()
        {
            lock (m_lockConfigs)
            {
                // Configurations load once under m_lockConfigs; a non-null m_configs skips both
                // the proxy and the server call.
                if (m_configs == null)
                {
                    ACReturn result = InitProxy();
                    if (result.HasError)
                    {
                        return result;
                    }

                    result = m_motInfo.GetMotConfigs(out m_configs);
                    if (result.HasError)
                    {
                        return result;
                    }
                }
            }
            return new ACReturn();
        }

        private ACReturn InitProxy()
        {
            // Returns success at once when a proxy is already held; otherwise the lookup's result
            // is returned and m_motInfo is filled through its out parameter.
            if (m_motInfo == null)
            {
                return AmSystem.ManagedNodes.GetMOTInfo(StaticUuid, out m_motInfo);
            }
            return new ACReturn();
        }
    }
}
