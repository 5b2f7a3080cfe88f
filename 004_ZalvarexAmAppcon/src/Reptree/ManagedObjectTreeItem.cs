using System;
using System.Collections.Generic;
using System.Xml;
using Zalvarex.Utils.Logger;
using Zalvarex.Utils.Appcon;

namespace Zalvarex.Am.Appcon.Reptree
{
   /// <summary>
   /// This class represents an AmSystemMO object in the repositroy tree.
   /// </summary>
   public class ManagedObjectTreeItem : ManageableElementTreeItem
   {
      private ManagedObject m_managedObject;


      #region constructors
      /// <summary>
      /// Constructor which initializes the tree item without a remote interface.
      /// </summary>
      internal ManagedObjectTreeItem(string dynamicUuid, string name, Int32 id, TreeItem parent, AmSystem amSystem) :
         base(dynamicUuid, id, name, parent, amSystem)
      {
      }


      /// <summary>
      /// Constructor which initializes the Remote Interface.
      /// Mainly used during update (UpdateChildren)...
      /// </summary>
      internal ManagedObjectTreeItem(ManagedObject mo, TreeItem parent, AmSystem amSystem) :
         base(mo, mo.Name, parent, amSystem)
      {
         m_managedObject = mo;
      }
      #endregion


      #region overrides of TreeItem methods for update of tree.
      /// <summary> This method updates the children tree items of this tree item.</summary>
      /// <param name="updateAllChildren">Child elements will be updated</param>
      /// <exception cref="RepTreeRemoteException"> will be thrown if services that could be called are failed to use.</exception>
      internal override void UpdateChildren(bool updateAllChildren)
      {
         // call method for initialization of remote interface, if impl. time we can ignore this call,
         // because it is initialized as constructor parameter
         ACReturn acret = InitProxy();
         if (acret.HasError)
         {
            return;  // just do nothing
         }

         // so we can work with the remote interface of type ManagedObject
         ShortObjectInfo[] ROInfos;

         // get ALL ManageOadableObjectTypes which are children of this mo
         acret = m_managedObject.GetAllManagedObjectTypes(out ROInfos);
         if (acret.HasError)
         {
            return;  // just do nothing
         }

         // store found TreeItems in a list temporary
         List<ManagedObjectTypeTreeItem> foundItems = new List<ManagedObjectTypeTreeItem>();

         // search and remove ManageableElementTreeItems which are not in ROInfos !
         // or do a recursive update of matched tree items if it is wanted
         foreach (TreeItem childTreeItem in m_children)
         {
            // Only MOT children are matched against the server list; children of other types are
            // never removed or updated here.
            ManagedObjectTypeTreeItem item = childTreeItem as ManagedObjectTypeTreeItem;
            if (item != null)
            {
               // The item was not found during server update. Mark and remove it later
               if (!IdExist(item.Id, ROInfos))
               {
                  // Items are collected first and removed after the loop, because removing from
                  // m_children while enumerating it would throw.
                  foundItems.Add(item);
               }

               // otherwise update, if it is wanted
               else if (updateAllChildren)
               {
                  item.UpdateChildren(true);
               }
            }
         }

         // remove tree items which are marked
         foreach (ManagedObjectTypeTreeItem item in foundItems)
         {
            // Remove runs before new items are added, so an item with an ID the server no longer
            // reports cannot collide with a new one.
            item.Remove();
         }

         // Add missing values into the tree
         foreach (ShortObjectInfo ROInfo in ROInfos)
         {
            // if we still not having a tree item
            if (!DirectMeClientExist(ROInfo.ID))
            {
               ManagedObjectType mot;

               // if we have a valid moType corba object so we can create a child tree item
               acret = m_managedObject.GetMotByObjectInfo(ROInfo, out mot);
               // A MOT whose proxy cannot be fetched is skipped quietly; the rest of the list is
               // still processed.
               if (!acret.HasError)
               {
                  ManagedObjectTypeTreeItem item = new ManagedObjectTypeTreeItem(mot, this, AmSystem);
                  // The item is added and registered before its own children are filled, so the
                  // recursive update already finds it linked to this parent.
                  AddChild(item);

                  // register created tree item
                  AmTreeManager.RegisterManageableElement(AmSystem.AmSession.DynUuidServer, item);

                  // and fill the tree recursively
                  item.UpdateChildren(true);
               }
            }
         }
      }
      #endregion


      #region implementation of TreeItem abstract methods
      /// <summary>
      /// Accepts a TreeItem Visitor.
      /// It is an implementation of visitor pattern.
      /// To get more information about visitor pattern GoF.
      /// </summary>
      /// <param name="visitor">TreeItem Visitor</param>
      /// <seealso cref="Zalvarex.Am.Appcon.Reptree.ITreeItemVisitor"/>
      public override void AcceptTreeItemVisitor(ITreeItemVisitor visitor)
      {
         visitor.Visit(this);
      }

      /// <summary> Gets the tree node type value for this tree item.</summary>
      /// <value> The tree item type </value>
      /// <see cref="Zalvarex.Am.Appcon.Reptree.ETreeItemType"/>
      public override ETreeItemType TreeItemType
      {
         get
         {
            return ETreeItemType.ManagedObject;
         }
      }

      /// <summary> Gets a string containing the MOToMOPath of this TreeItem</summary>
      /// <value>The MOToMOPath of this tree item. An empty string, if the path couldn't be derived.</value>
      public override string MotMoPath
      {
         get
         {
            // The parent is cast without a check, so this throws if the parent is not a
            // DynamicServerObjectTreeItem. For a parent path "A/B" and name "C" the result is
            // "A/B/C"; an empty parent path gives just "C".
            string parentPath = ((DynamicServerObjectTreeItem) Parent).MotMoPath;
            if (parentPath.Length == 0)
            {
               return Name;
            }
            else
            {
               return parentPath + "/" + Name;
            }
         }
      }

      /// <summary> Gets the static uuid of this tree item, which is the one of the parent MOT</summary>
      public override string StaticUuid
      {
         get
         {
            // A MO has no static uuid of its own; it borrows the one of its parent MOT, and the
            // cast throws if the parent is of another type.
            return ((ManagedObjectTypeTreeItem) Parent).StaticUuid;
         }
      }
      #endregion


      #region public methods
      /// <summary>
      /// This method gives access to the raw ManagedObject object. This may be used if an interface is not wrapped into a class yet.
      /// The programmer must care about SetLaxTiming() and LifetimeCheck() himself!
      /// </summary>
      /// <param name="proxy">The object to initialize</param>
      public ACReturn GetManagedObjectProxy(out ManagedObject proxy)
      {
         proxy = null;

         // call method for initialization of remote interface
         ACReturn acret = InitProxy();
         if (acret.HasError)
         {
            return acret;
         }
         // The caller gets the same proxy this item holds, so a later Disconnect sets only this
         // item's field to null and leaves the caller's reference as it was.
         proxy = m_managedObject;

         return new ACReturn();
      }

      /// <summary> Gets all statval counter categories of this MO</summary>
      /// <param name="categories"> The found categories (out parameter). Null in case of an error.</param>
      /// <returns> A return code. No error, if everything is ok.</returns>
      public ACReturn GetAllStatvalCounterCategories(out IList<StatvalCounterCategoryTreeItem> categories)
      {
         categories = null;

         StaticManagedObjectTypeTreeItem staticMot;
         ACReturn acret = GetStaticManagedObjectTypeTreeItem(out staticMot);
         if (acret.HasError)
         {
            return acret;
         }

         return staticMot.GetAllMoStatvalCounterCategories(out categories);
      }

      /// <summary> Gets all standard event categories of this MO</summary>
      /// <param name="categories"> The found categories (out parameter). Null in case of an error.</param>
      /// <returns> A return code. No error, if everything is ok.</returns>
      public ACReturn GetAllStandardEventCategories(out IList<EventCategoryTreeItem> categories)
      {
         categories = null;

         StaticManagedObjectTypeTreeItem staticMot;
         ACReturn acret = GetStaticManagedObjectTypeTreeItem(out staticMot);
         if (acret.HasError)
         {
            return acret;
         }

         return staticMot.GetAllMoStandardEventCategories(out categories);
      }
      #endregion


      #region internal methods
      /// <summary> Reinitializes the current tree item</summary>
      internal override void Disconnect()
      {
         m_managedObject = null;
         base.Disconnect();
      }

      /// <summary> Creates an XmlElement containing all needed information to serialize this tree item. This information is needed to create an instance of type TreeItemHolder out of the tree
      /// again. A deserialization implies, that the serialized node is initialized at this address again. If the node is not found, it will be treated as if it does not exist.</summary>
      /// <param name="xmlDocument"> The main document to create the element for serialization</param>
      /// <returns> An xmlelement containing the serialized tree item.</returns>
      internal override XmlElement CreateXmlElement(XmlDocument xmlDocument)
      {
         XmlElement xmlElement = base.CreateXmlElement(xmlDocument);
         xmlElement.SetAttribute("TYPE", "MO");
         return xmlElement;
      }


      /// <summary> Gets the static MOT tree item which belongs to the parent MOT of this MO</summary>
      /// <param name="item"> The static MOT tree item (out parameter). Null in case of an error.</param>
      /// <returns> A return code. No error, if the static MOT was found.</returns>
      private ACReturn GetStaticManagedObjectTypeTreeItem(out StaticManagedObjectTypeTreeItem item)
      {
         item = null;
         string staticUuid = ((ManagedObjectTypeTreeItem) Parent).StaticUuid;

         StaticManageableElementTreeItem staticItem = null;
         try
         {
            // An unknown uuid comes back as an AppConUserException and is turned into a structure
            // error code rather than passed on.
            staticItem = AmTreeManager.GetStaticManageableElement(AmSystem.AmSession.DynUuidServer, staticUuid);
         }
         catch (ACException.AppConUserException)
         {
            Logger.Error("Static MOT UUID '" + staticUuid + "' is unknown.");
            return new AMReturn(AMRetCode.Err_WrongRepTreeStructure);
         }

         // The lookup can return any static element type, so the type is checked before the cast
         // below.
         if (staticItem.TreeItemType != ETreeItemType.StaticManagedObjectType)
         {
            Logger.Error("Static MOT expected.");
            return new AMReturn(AMRetCode.Err_WrongRepTreeStructure);
         }

         item = (StaticManagedObjectTypeTreeItem) staticItem;
         return new ACReturn();
      }


      /// <summary>checks, if a counter matches the counter filter criteria</summary>
      /// <param name="filter"> The filter to match against</param>
      /// <returns>True, if the filter notes that the counter is accepted by the criteria</returns>
      private bool MatchCounterFilter(StatvalCounterFilter filter)
      {
         // A null path pattern in the filter means every MO matches.
         if (filter.MotMoPath == null)
         {
            return true;
         }
         else
         {
            return (filter.MotMoPath.IsMatch(MotMoPath));
         }
      }

      /// <summary>fills the list of counter information structs, with statval counters matching the filter criteria</summary>
      /// <param name="counterList"> The list to fill</param>
      /// <param name="filter"> The criteria to match against</param>
      /// <param name="mn"> The ManagedNode to incorporate into the statval counter structure</param>
      /// <param name="dc"> The DataCollector to incorporate into the statval counter structure</param>
      internal void FillCounterList(ref IList<StatvalCounterData> counterList, Zalvarex.Am.Appcon.Reptree.StatvalCounterFilter filter, Zalvarex.Am.Appcon.Reptree.ManagedNodeTreeItem mn, Zalvarex.Am.Appcon.Reptree.DataCollectorTreeItem dc)
      {
         // Child MOTs are filled first, so counters of nested objects come before this MO's own
         // counters in the list.
         foreach (TreeItem item in m_children)
         {
            ManagedObjectTypeTreeItem motItem = item as ManagedObjectTypeTreeItem;
            if (motItem != null)
            {
               motItem.FillCounterList(ref counterList, filter, mn, dc);
            }
         }

         if (MatchCounterFilter(filter))
         {
            // Get the static mot by the map
            string staticUuid = ((ManagedObjectTypeTreeItem) Parent).StaticUuid;

            StaticManagedObjectTypeTreeItem motStaticParent = null;
            try
            {
               // A failed lookup and a wrong element type both leave the value null and end in the
               // same exception, unlike GetStaticManagedObjectTypeTreeItem, which returns an error
               // code.
               motStaticParent = AmTreeManager.GetStaticManageableElement(AmSystem.AmSession.DynUuidServer, staticUuid) as StaticManagedObjectTypeTreeItem;
            }
            catch (ACException.AppConUserException)
            { }
            if (motStaticParent == null)
            {
               Logger.Error("Static MOT '" + staticUuid + "' expected.");
               throw new RepTreeException(AMRetCode.Err_WrongRepTreeStructure);
            }

            motStaticParent.ChildStaticManagedObject.FillCounterList(ref counterList, filter, mn, dc, this);
         }
      }

      /// <summary> Updates the given Xml element with the data of this tree item for serialization</summary>
      /// <param name="xmlElement"> The element to update</param>
      internal override void UpdateSerializationXmlElement(XmlElement xmlElement)
      {
         base.UpdateSerializationXmlElement(xmlElement);

         // and set distinct type value to distinct xml element
         xmlElement.SetAttribute("ITEM_TYPE", "MO");
      }
      #endregion
      #region overrides of AmTreeItem methods
      /// <summary> Initializes the remote interface</summary>
      /// <returns> A return code. No error, if the remote interface is initialized.</returns>
      internal override ACReturn InitProxy()
      {
         // The cast to object makes this a plain reference test, so an overloaded equality on the
         // proxy type cannot change the result.
         if ((object)m_managedObject == null)
         {
            // So we have to initialize m_managedObject. The easiest way is simply to create a new proxy to it.

            // Get the parent, which is a ManagedObjectTypeTreeItem
            ManagedObjectTypeTreeItem ParentMot = (Parent as ManagedObjectTypeTreeItem);

            // Create the proxy
            ManagedObjectType Mot;
            // The parent is cast with "as", so a parent that is not a MOT gives a
            // NullReferenceException here, not an error code.
            ACReturn retCode = ParentMot.GetManagedObjectTypeProxy(out Mot);
            if (retCode.HasError)
            {
               return retCode;
            }

            // And get the reference to ourselves from that proxy
            retCode = Mot.GetMoById(Id, out m_managedObject);
            if (retCode.HasError)
            {
               return retCode;
            }
            // The base class field is set as well, so base-class calls use the same proxy.
            m_manageableElement = m_managedObject;
         }

         return new ACReturn();
      }
      #endregion
   }
}
