using System.Collections.Generic;
using System.Xml;
using Zalvarex.Am.Appcon.ACException;
using Zalvarex.Utils.Logger;
using Zalvarex.Utils.Appcon;

namespace Zalvarex.Am.Appcon.Reptree
{
   /// <summary>
   /// Factory class which is used to get tree items.
   /// </summary>
   public static class TreeFactory
   {
      /// <summary> Creates a tree item holder tree with a copy of the current reporitory tree
      /// The method is synchronized with the global tree sync object</summary>
      /// <param name="rootFolderName"> The name of the new root item holder</param>
      /// <returns> The created root item holder. The server items are DeepCopies of the server items of the
      /// repository tree. The tree is synchronized with the global tree sync object.</returns>
      public static FolderItemHolder CreateRootCopy(string rootFolderName)
      {
         // The whole copy runs under the global tree lock, so no server can be added or removed
         // halfway through.
         FolderItemHolder newRoot;

         lock (AmTreeManager.RepTreeSync)
         {
            newRoot = new FolderItemHolder(rootFolderName, AmTreeManager.NextTreeId);
            foreach (ServerTreeItem item in AmTreeManager.GetAllServers())
            {
               // Each server puts its copy under newRoot; the return value is not used.
               item.DeepCopy(newRoot);
            }
            return newRoot;
         }
      }


      /// <summary> Creates a dynamic tree considering the MOT children given in the parameter</summary>
      /// <param name="rootFolderName"> The name of the new root item holder</param>
      /// <param name="moChildTypes"> The types of managed object children to add - order does not matter</param>
      /// <param name="folder"> The root item holder (out parameter)</param>
      /// <returns> Returns the return  code (no error, if everything is ok)</returns>
      public static ACReturn CreateDynamicTree(string rootFolderName, IList<ETreeItemType> moChildTypes, out FolderItemHolder folder)
      {
         // The folder is made before the lock and is handed out even when an error code is
         // returned, holding the servers added up to that point.
         folder = new FolderItemHolder(rootFolderName, AmTreeManager.NextTreeId);
         TreeItemHolder serverFolder;

         lock (AmTreeManager.RepTreeSync)
         {
            foreach (ServerTreeItem item in AmTreeManager.GetAllServers())
            {
               // The first failing server stops the loop; later servers are not added.
               ACReturn acret = AddAmServerToDynamicTree(item, folder, moChildTypes, out serverFolder);
               if (acret.HasError)
               {
                  return acret;
               }
            }
         }

         return new ACReturn();
      }


      #region Dynamic trees
      /// <summary>
      /// This method recursively creates a managed object tree item holder tree out of the standard dynamic tree structure
      /// </summary>
      /// <param name="rootFolderName"> The name of the root item folder</param>
      /// <param name="mes">The manageable elements to add as tree item holder items, otherwise the whole tree will be copied</param>
      /// <param name="folder"> The root item holder, which is an out parameter</param>
      /// <returns>
      ///  The return code of a failed lookup, otherwise no error
      /// </returns>
      public static ACReturn CreateDynamicTree(string rootFolderName, IList<ManageableElementSelector> mes, out FolderItemHolder folder)
      {
         // Like the overload above, this one runs under the tree lock. An empty list gives an empty
         // folder, and the first unknown selector ends the call with its error code.
         folder = new FolderItemHolder(rootFolderName, AmTreeManager.NextTreeId);
         ManageableElementTreeItem dynamicTreeItem;

         lock (AmTreeManager.RepTreeSync)
         {
            foreach (ManageableElementSelector me in mes)
            {
               try
               {
                  dynamicTreeItem = AmTreeManager.GetManageableElement(me.DynamicUuidServer, me.DynamicUuidManageableElement);
                  dynamicTreeItem.DeepCopy(folder);
               }
               catch (AppConUserException e)
               {
                  return e.ACReturn;
               }
            }
         }

         return new ACReturn();
      }


      /// <summary> Adds an AmServer to the given parent and considers the given MO children</summary>
      /// <param name="amServerItem">The AmServer tree item which children to copy</param>
      /// <param name="parentItemHolder"> The parent item holder  which will be the parent of the new created item holder</param>
      /// <param name="moChildTypes"> The list of MO child types to consider for the dynamic tree creation</param>
      /// <param name="serverHolder"> The created AmServer tree item holder to add. May be null if an error occoured.</param>
      public static ACReturn AddAmServerToDynamicTree(ServerTreeItem amServerItem, BaseItemHolder parentItemHolder, IList<ETreeItemType> moChildTypes, out TreeItemHolder serverHolder)
      {
         lock (AmTreeManager.RepTreeSync)
         {
            // The holder is made before the try, so the out value is set even when the call then
            // returns an error.
            serverHolder = new TreeItemHolder(parentItemHolder, amServerItem);
            try
            {
               // The holder is linked to the parent before the subtree is filled, so a failure
               // part way leaves a partly filled holder in the parent.
               parentItemHolder.AddChild(serverHolder);
               AddDynamicSubTree(amServerItem, serverHolder, moChildTypes);
            }
            catch (RepTreeException e)
            {
               return e.ACReturn;
            }

            return new ACReturn();
         }
      }
      #endregion


      /// <summary>
      /// Creates a Tree which may contain TreeItems of any type because item holder as well
      /// as any tree items holding children may occur in any place of the tree.
      /// The tree will not be synchronized whith the global tree sync object. It is advised, that the caller of this method ensures, that
      /// no items are added again to the repository tree.
      /// </summary>
      /// <param name="xmlDocument">The value of xmlDocument, if you use String object use ToString()</param>
      /// <param name="rootItemHolder">rootItemHolder</param>
      /// <returns>
      /// Returns ACError with eAMRetCode
      /// typecode == AM_CODE
      /// code>= 0 if success
      /// code < 0 if error occoured.
      /// possible eAMRetCode error values are:
      ///  Err_XmlFormatError
      ///  Err_ObjNotFound
      /// </returns>
      public static ACReturn CreateTree(XmlDocument xmlDocument, out BaseItemHolder rootItemHolder)
      {
         rootItemHolder = null;

         XmlNodeList itemHolderTree = xmlDocument.GetElementsByTagName("ITEM_HOLDER_TREE");
         // Zero or several ITEM_HOLDER_TREE elements both count as a format error.
         if (itemHolderTree.Count != 1)
         {
            Logger.Error("One Element ITEM_HOLDER_TREE expected.");
            return new AMReturn(AMRetCode.Err_XmlFormatError);
         }
         XmlNode itemHolderTreeNode = itemHolderTree.Item(0);

         // Only version 1 is read; a missing or other value is rejected.
         int version = XmlUtilities.GetIntNodeAttr(itemHolderTreeNode, "VERSION");
         if (version != 1)
         {
            Logger.Error("Item holder tree version " + version + " not supported.");
            return new AMReturn(AMRetCode.Err_XmlFormatError);
         }

         // Only the first child is read as the root; any sibling after it is ignored.
         if (itemHolderTreeNode.FirstChild == null)
         {
            Logger.Error("Element ITEM_HOLDER expected.");
            return new AMReturn(AMRetCode.Err_XmlFormatError);
         }

         lock (AmTreeManager.RepTreeSync)
         {
            try
            {
               // A null result means the root item no longer exists; this still returns no error.
               rootItemHolder = CreateTree(itemHolderTreeNode.FirstChild, null);
            }
            catch (RepTreeException e)
            {
               return e.ACReturn;
            }
         }

         return new ACReturn();
      }


      #region Helper methods which are used recursively
      /// <summary> This function creates item holder trees recursively</summary>
      /// <param name="element"> The Xml Element to deserialize</param>
      /// <param name="parent"> The parent item holder</param>
      /// <returns> The created item holder tree. May be null in case one item holder tree could not be initialized</returns>
      private static BaseItemHolder CreateTree(XmlNode element, BaseItemHolder parent)
      {
         // deserialized xml element
         BaseItemHolder child = DeserializationItemHolder(element, parent);

         // if no item holder found
         if (child == null)
         {
            // When an item is not found, its whole XML subtree is skipped, children included.
            return null;
         }

         // logically add item holder to definitive parent
         if (parent != null)
         {
            // The child is linked to its parent before its own children are built, so the order
            // follows the XML.
            parent.AddChild(child);
         }

         // add child item holders to child
         foreach (XmlNode item in element)
         {
            // ITEM_HOLDER and FOLDER children go down the tree; other nodes are
            // skipped here.
            if (item.Name == "ITEM_HOLDER" || item.Name == "FOLDER")
            {
               CreateTree(item, child);
            }
         }

         return child;
      }


      //
      // Recursive function
      //
      private static void AddDynamicSubTree(ServerTreeItem parent, BaseItemHolder parentHolder, IList<ETreeItemType> moChildTypes)
      {
         TreeItemHolder child;

         // Each level keeps only the child type expected below it, in the order server, node,
         // collector, MOT, MO, MOT and so on.
         foreach (TreeItem item in parent.m_children)
         {
            if (item.TreeItemType == ETreeItemType.ManagedNode)
            {
               child = new TreeItemHolder(parentHolder, item);
               parentHolder.AddChild(child);
               AddDynamicSubTree((ManagedNodeTreeItem)item, child, moChildTypes);
            }
         }
      }

      //
      // Recursive function
      //
      private static void AddDynamicSubTree(ManagedNodeTreeItem parent, BaseItemHolder parentHolder, IList<ETreeItemType> moChildTypes)
      {
         TreeItemHolder child;

         foreach (TreeItem item in parent.m_children)
         {
            if (item.TreeItemType == ETreeItemType.DataCollector)
            {
               child = new TreeItemHolder(parentHolder, item);
               parentHolder.AddChild(child);
               AddDynamicSubTree((DataCollectorTreeItem)item, child, moChildTypes);
            }
         }
      }

      //
      // Recursive function
      //
      private static void AddDynamicSubTree(DataCollectorTreeItem parent, BaseItemHolder parentHolder, IList<ETreeItemType> moChildTypes)
      {
         TreeItemHolder child;

         foreach (TreeItem item in parent.m_children)
         {
            if (item.TreeItemType == ETreeItemType.ManagedObjectType)
            {
               child = new TreeItemHolder(parentHolder, item);
               parentHolder.AddChild(child);
               AddDynamicSubTree((ManagedObjectTypeTreeItem)item, child, moChildTypes);
            }
         }
      }

      //
      // Recursive function
      //
      private static void AddDynamicSubTree(ManagedObjectTypeTreeItem parent, BaseItemHolder parentHolder, IList<ETreeItemType> moChildTypes)
      {
         TreeItemHolder child;

         foreach (TreeItem item in parent.m_children)
         {
            if (item.TreeItemType == ETreeItemType.ManagedObject)
            {
               child = new TreeItemHolder(parentHolder, item);
               parentHolder.AddChild(child);
               AddDynamicSubTree((ManagedObjectTreeItem)item, child, moChildTypes);
            }
         }
      }

      /// <summary> Adds the desired children to an item holder, whichs representative is the given ManagedObjectTreeItem</summary>
      /// <param name="moTreeItem"> The ManagedObjectTreeItem</param>
      /// <param name="moTreeItemHolder"> The ManagedObjectTreeItemHolder to add the children to</param>
      /// <param name="moChildTypes"> The desired children types</param>
      /// <returns> A return code. No error, if everything is ok.</returns>
      internal static ACReturn AddMoChildrenForDynamicTree(ManagedObjectTreeItem moTreeItem, BaseItemHolder moTreeItemHolder, IList<ETreeItemType> moChildTypes)
      {
         // Get the desired children
         bool addMotScs = false;
         // Repeated types in the list change nothing, since each one only sets a flag.
         bool addMotSes = false;

         foreach (ETreeItemType childType in moChildTypes)
         {
            switch (childType)
            {
               case ETreeItemType.StatvalCounterCategory:
                  addMotScs = true;
                  break;

               case ETreeItemType.StandardEventCategory:
                  addMotSes = true;
                  break;

               default:
                  break;
            }
         }

         // Add MOT statval counter categories
         if (addMotScs)
         {
            IList<StatvalCounterCategoryTreeItem> counterCategories;
            ACReturn acret = moTreeItem.GetAllStatvalCounterCategories(out counterCategories);
            if (acret.HasError)
            {
               return acret;
            }

            // Categories are added in the order the static MOT returns them.
            foreach (StatvalCounterCategoryTreeItem counterCategory in counterCategories)
            {
               TreeItemHolder child = new TreeItemHolder(moTreeItemHolder, counterCategory);
               moTreeItemHolder.AddChild(child);
            }
         }


         // Add MOT standrad event categories
         if (addMotSes)
         {
            IList<EventCategoryTreeItem> eventCategories;
            ACReturn acret = moTreeItem.GetAllStandardEventCategories(out eventCategories);
            if (acret.HasError)
            {
               return acret;
            }

            foreach (EventCategoryTreeItem eventCategory in eventCategories)
            {
               TreeItemHolder child = new TreeItemHolder(moTreeItemHolder, eventCategory);
               moTreeItemHolder.AddChild(child);
            }
         }

         return new ACReturn();
      }


      //
      // Recursive function
      //
      private static void AddDynamicSubTree(ManagedObjectTreeItem parent, BaseItemHolder parentHolder, IList<ETreeItemType> moChildTypes)
      {
         TreeItemHolder child;

         foreach (TreeItem item in parent.m_children)
         {
            if (item.TreeItemType == ETreeItemType.ManagedObjectType)
            {
               child = new TreeItemHolder(parentHolder, item);
               parentHolder.AddChild(child);
               AddDynamicSubTree((ManagedObjectTypeTreeItem)item, child, moChildTypes);
            }
         }

         // Categories are added after the child MOTs, so they follow them among the holder's
         // children.
         ACReturn acret = AddMoChildrenForDynamicTree(parent, parentHolder, moChildTypes);
         if (acret.HasError)
         {
            // Any error here is reported as a format error, whatever its first code was.
            throw new RepTreeException(AMRetCode.Err_XmlFormatError);
         }
      }

      /// <summary> this method returns the corresponding ItemHolder which is created by given Xml-Element</summary>
      /// <param name="xmlElement">XmlElement, retrieve from repositroy xml</param>
      /// <param name="parentHolder">Corresponding ItemHolder (_must_ exists in caller!)</param>
      private static BaseItemHolder DeserializationItemHolder(XmlNode xmlElement, BaseItemHolder parentHolder)
      {
         // folder tag
         if (xmlElement.Name == "FOLDER")
         {
            // simply add folder item holder
            string tmpName = XmlUtilities.GetStringNodeAttr(xmlElement, "NAME");
            // A root folder takes a new tree id; other folders take their ids from their parent.
            if (parentHolder == null)
            {
               return new FolderItemHolder(tmpName, AmTreeManager.NextTreeId);
            }
            else
            {
               return new FolderItemHolder(tmpName, parentHolder);
            }
         }

         // if this is no item holder then there was en error
         if (xmlElement.Name != "ITEM_HOLDER")
         {
            Logger.Error("Tag ITEM_HOLDER expected.");
            throw new RepTreeException(AMRetCode.Err_XmlFormatError);
         }

         // so this is a item holder tag
         string motiLongId = XmlUtilities.GetStringNodeAttr(xmlElement, "DYN_UUID_SERVER");
         string tmpItemType = XmlUtilities.GetStringNodeAttr(xmlElement, "ITEM_TYPE");

         //
         // SERVER
         //
         if (tmpItemType == "SERVER")
         {
            // An unknown server gives null, so this holder and everything below it are skipped,
            // not reported.
            string tmpLongId = XmlUtilities.GetStringNodeAttr(xmlElement, "DYN_UUID");

            // try to get tree item
            TreeItem tmp = null;
            try
            {
               tmp = AmTreeManager.GetServer(tmpLongId);
            }
            catch (AppConUserException)
            {
               // target is not found rep tree, so ignore it
               return null;
            }

            // and return the reference to item holder
            return DeserializationItemHolder(tmp, parentHolder);
         }

         //
         // MN, DC, MOT, MO
         //
         if ((tmpItemType == "MN") || (tmpItemType == "DC") || (tmpItemType == "MOT") || (tmpItemType == "MO"))
         {
            string tmpLongId = XmlUtilities.GetStringNodeAttr(xmlElement, "DYN_UUID");

            // try to get tree item
            TreeItem tmp = null;
            try
            {
               tmp = AmTreeManager.GetManageableElement(motiLongId, tmpLongId);
            }
            catch (AppConUserException)
            {
               // target is not found rep tree, so ignore it
               return null;
            }

            // and return the reference to item holder
            return DeserializationItemHolder(tmp, parentHolder);
         }

         //
         // DC, MOT (Static)
         //
         if ((tmpItemType == "STATIC_DC") || (tmpItemType == "STATIC_MOT"))
         {
            string tmpLongId = XmlUtilities.GetStringNodeAttr(xmlElement, "STAT_UUID");

            // try to get tree item
            TreeItem tmp = null;
            try
            {
               tmp = AmTreeManager.GetStaticManageableElement(motiLongId, tmpLongId);
            }
            catch (AppConUserException)
            {
               // target is not found rep tree, so ignore it
               return null;
            }

            // and return the reference to item holder
            return DeserializationItemHolder(tmp, parentHolder);
         }

         //
         // MO (static)
         //
         if (tmpItemType == "STATIC_MO")
         {
            string tmpLongId = XmlUtilities.GetStringNodeAttr(xmlElement, "STAT_UUID");

            // try to get tree item
            try
            {
               TreeItem tmp = null;
               // For STATIC_MO the static MOT is looked up, and its child static MO is wrapped.
               try
               {
                  tmp = AmTreeManager.GetStaticManageableElement(motiLongId, tmpLongId);
               }
               catch (AppConUserException) { }

               // A failed lookup leaves tmp null, so an unknown uuid and a wrong type are both
               // logged and skipped.
               StaticManagedObjectTypeTreeItem tmp2 = tmp as StaticManagedObjectTypeTreeItem;
               if (tmp2 == null)
               {
                  Logger.Error("Static MOT expected: " + tmpLongId);
                  return null;
               }

               // and return the reference to item holder
               return DeserializationItemHolder(tmp2.ChildStaticManagedObject, parentHolder);
            }
            catch (RepTreeException)
            {
               // target is not found rep tree, so ignore it
               return null;
            }
         }

         //
         // StatvalCounterCategory
         //
         if (tmpItemType == "STATVAL_CAT")
         {
            string tmpLongId = XmlUtilities.GetStringNodeAttr(xmlElement, "STAT_UUID_MOT");
            TreeItem tmp = null;
            try
            {
               tmp = AmTreeManager.GetStaticManageableElement(motiLongId, tmpLongId);
            }
            catch (AppConUserException)
            {
               // target is not found rep tree, so ignore it
               return null;
            }
            StaticManagedObjectTypeTreeItem staticMotTreeItem = tmp as StaticManagedObjectTypeTreeItem;
            if (staticMotTreeItem == null)
            {
               Logger.Error("Static MOT expected: " + tmpLongId);
               return null;
            }

            // The category is found by its ID within the MOT's categories; no match gives null and
            // the holder is skipped.
            int tmpId = XmlUtilities.GetIntNodeAttr(xmlElement, "ID");

            IList<StatvalCounterCategoryTreeItem> counterCategories;
            ACReturn acret = staticMotTreeItem.GetAllMoStatvalCounterCategories(out counterCategories);
            if (acret.HasError)
            {
               // A failing category list stops the whole build with an exception, unlike an
               // unknown item, which is skipped.
               throw new RepTreeException(acret);
            }

            // find match
            foreach (StatvalCounterCategoryTreeItem category in counterCategories)
            {
               if (category.Id == tmpId)
               {
                  // and return the reference to item holder
                  return DeserializationItemHolder(category, parentHolder);
               }
            }
            return null;
         }

         //
         // StandardEventCategory
         //
         if (tmpItemType == "STD_CAT")
         {
            string tmpLongId = XmlUtilities.GetStringNodeAttr(xmlElement, "STAT_UUID_MOT");
            TreeItem tmp = null;
            try
            {
               tmp = AmTreeManager.GetStaticManageableElement(motiLongId, tmpLongId);
            }
            catch (AppConUserException)
            {
               // target is not found rep tree, so ignore it
               return null;
            }
            StaticManagedObjectTypeTreeItem staticMotTreeItem = tmp as StaticManagedObjectTypeTreeItem;
            if (staticMotTreeItem == null)
            {
               Logger.Error("Static MOT expected: " + tmpLongId);
               return null;
            }

            int tmpId = XmlUtilities.GetIntNodeAttr(xmlElement, "ID");

            // find match
            IList<EventCategoryTreeItem> categories;
            ACReturn acret = staticMotTreeItem.GetAllMoStandardEventCategories(out categories);
            if (acret.HasError)
            {
               throw new RepTreeException(acret);
            }

            foreach (EventCategoryTreeItem category in categories)
            {
               if (category.Id == tmpId)
               {
                  // and return the reference to item holder
                  return DeserializationItemHolder(category, parentHolder);
               }
            }
            return null;
         }

         //
         // SystemEventCategory
         //
         if (tmpItemType == "SYSTEM_CAT")
         {
            EventCategoryTreeItem category = null;
            try
            {
               // A system category is found by the server uuid alone.
               category = AmTreeManager.GetSystemEventCategory(motiLongId);
            }
            catch (AppConUserException)
            {
               // target is not found rep tree, so ignore it
               return null;
            }
            return DeserializationItemHolder(category, parentHolder);
         }

         //
         // Unknown type found
         //
         Logger.Error("Unknow item holder type found: " + tmpItemType);
         // An unknown ITEM_TYPE stops the whole build, not just this holder.
         throw new RepTreeException(AMRetCode.Err_XmlFormatError);
      }

      /// <summary> this method returns the corresponding ItemHolder which is created by given Xml-Element.
      /// It will be added to the given parent item holder, which means that this item holder was lined into the tree.</summary>
      /// <param name="treeItem">TreeItem whichthe item holder should wrap</param>
      /// <param name="parentHolder">Corresponding ItemHolder (_must_ exists in caller!)</param>
      private static BaseItemHolder DeserializationItemHolder(TreeItem treeItem, BaseItemHolder parentHolder)
      {
         if (parentHolder == null)
         {
            // Without a parent, the holder is a root and takes a new tree id.
            return new TreeItemHolder(AmTreeManager.NextTreeId, treeItem);
         }
         else
         {
            return new TreeItemHolder(parentHolder, treeItem);
         }
      }
      #endregion
   }
}
