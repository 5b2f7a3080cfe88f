using System;
using System.Xml;
using System.Collections.Generic;

using Zalvarex.Utils.Appcon;
using Zalvarex.Am.Appcon.Reptree;
using Zalvarex.Utils.Logger;
using Zalvarex.Am.Appcon.Messagecodes;

namespace Zalvarex.Am.Appcon.Reptree
{
	/// <summary>
	/// Tree item representing an App-Controller server.
	/// </summary>
	public class ServerTreeItem : DynamicServerObjectTreeItem
	{		
		#region constructor	
		// base constructor to be called by derived classes
        internal ServerTreeItem(string dynamicUuid, string name, AmSystem amSystem)
            : base(null, amSystem)
		{		
			// Servers are root items, so the base gets no parent; name and uuid are fixed here and
			// never change afterwards.
			m_dynamicUuid = dynamicUuid;
			m_name = name;

			// Registering in the constructor means session and server events can arrive as soon as
			// the item exists; DeactivateNotifications must undo both registrations or the session
			// keeps calling into a removed item.
			amSystem.AmSession.InternalRegisterMeForSessionEvents(StatechangeNotification);
			amSystem.AmSession.InternalRegisterMeForServerNotification(ServerNotification);
		}
		#endregion
		#region TreeItem overrides
		/// <summary>
		/// Accept a tree item visitor.
		/// </summary>
		/// <param name="visitor"></param>
		public override void AcceptTreeItemVisitor(ITreeItemVisitor visitor)
		{
			visitor.Visit(this);
		}

		/// <summary>
		/// The dynamic UUID of the server
		/// </summary>
		public override string DynamicUuid
		{
			get
			{
				return m_dynamicUuid;
			}
		}

		/// <summary>
		/// The name of the server
		/// </summary>
		public override string Name
		{
			get
			{
				return m_name;
			}
		}

		/// <summary>
		/// The path of the server. Same as its name because servers are always root elements.
		/// </summary>
		public override string Path
		{
			get
			{
				return this.Name;
			}
		}

		/// <summary>
		/// Returns empty string. Servers can not be tested. 
		/// </summary>
		public override string MotMoPath
		{
			get
			{
				return "";
			}
		}
		#endregion
		#region methods

		/// <summary>
		/// Deactivates all server notifications. This is useful to deactivate notifications
		/// specially before removal of the tree item.
		/// </summary>
		internal void DeactivateNotifications()
		{
			this.AmSystem.AmSession.InternalUnRegisterMeForServerNotification(ServerNotification);
			this.AmSystem.AmSession.InternalUnRegisterMeForSessionEvents(StatechangeNotification);
		}

		/// <summary>
		/// Overwritten to deactivate notifications
		/// </summary>
		internal override void Remove()
		{
			// The base removal runs first and the handlers are unregistered afterwards, so a
			// notification arriving in between still reaches this item.
			base.Remove();
			DeactivateNotifications();
		}

		# region update children

		internal override void UpdateChildren(bool updateAllChildren)
		{
			// Managed nodes, static data collectors and system event categories are refreshed in
			// this order; each step returns early on its own server error, so one failing query
			// does not stop the others.
			UpdateManagedNodeChildren(updateAllChildren);
			UpdateStaticDataCollectorChildren(updateAllChildren);
			UpdateSystemEventCategoriesChildren(updateAllChildren);			
		}

		#region UpdateChildren helpers
		/// <summary>
		/// Linear scan by exact string comparison; an empty pairs array gives false, so every
		/// existing child counts as gone.
		/// </summary>
		private static bool UuidExist(string uuid, NameUuidPair[] pairs)
		{
			foreach (NameUuidPair pair in pairs)
			{
				if (pair.UUID == uuid)
					return true;
			}
			return false;
		}
		/// <summary>
		/// Refreshed the list of System Event Cateories treeItems under server treeitem
		/// </summary>
		/// <param name="updateAllChildren"></param>
		private void UpdateSystemEventCategoriesChildren(bool updateAllChildren)
		{
			// If the query fails the method returns before touching any child, so a server error
			// never removes existing categories.
			IdNamePair[] categories;
			ACReturn acReturn = this.AmSystem.ManagedNodes.GetSystemEventCategories(out categories);
			if (acReturn.HasError)
				return;

			// Items to remove are collected first and removed after the loop, because Remove
			// changes m_children while it is being enumerated.
			List<EventCategoryTreeItem> eventCategories = new List<EventCategoryTreeItem>();
			foreach (TreeItem item in m_children)
			{
				EventCategoryTreeItem eventCategory = item as EventCategoryTreeItem;
				if (eventCategory != null)
				{
					if (!StaticManagedObjectTreeItem.IdExist(eventCategory.Id, categories))
					{
						eventCategories.Add(eventCategory);
					}
					else if (updateAllChildren)
					{
						// Categories that still exist are refreshed in depth only when a full
						// update was requested; new ones are always refreshed fully below.
						eventCategory.UpdateChildren(true);
					}
				}				
			}
			foreach (EventCategoryTreeItem category in eventCategories)
			{
				category.Remove();
			}

			foreach (IdNamePair pair in categories)
			{
				//search for event category
				if (!SystemEventCategoryExist(pair.ID))
				{
					//create a new event category tree item
					EventCategoryTreeItem eventCategoryItem = new EventCategoryTreeItem(pair.Name, pair.ID, this, AmSystem);

					//add it to the list of children
					AddChild(eventCategoryItem);

					// Registration is keyed by the session's server uuid, not by this item's
					// DynamicUuid as the other child kinds are.
					AmTreeManager.RegisterEventCategoryTreeItem(AmSystem.AmSession.DynUuidServer, eventCategoryItem);

					eventCategoryItem.UpdateChildren(true);
				}							
			}			
		}
		/// <summary>
		/// returns true if SystemEventCategory with id given as parameter exists under Server treeItem
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		internal bool SystemEventCategoryExist(Int64 id)
		{
			// Only this lookup locks m_children; the update loops above enumerate it without the
			// lock.
			lock (m_children)
			{
				foreach (TreeItem item in m_children)
				{
					EventCategoryTreeItem eventCat = item as EventCategoryTreeItem;
					if (eventCat != null && eventCat.Id == id)
						return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Refreshes children of server treeitem with Static DataCollectors
		/// </summary>
		/// <param name="updateAllChildren"></param>
		private void UpdateStaticDataCollectorChildren(bool updateAllChildren)
		{
			//get list of static DataCollectors from App-Controller
			NameUuidPair[] dcs;
			// Static data collectors are matched by their static uuid, not by a dynamic one.
			ACReturn acRet = m_amSystem.ManagedNodes.GetKnownDCs(out dcs);
			if (acRet.HasError)
				return;

			//remove static DataCollectors
			List<StaticDataCollectorTreeItem> staticDataCollectors = new List<StaticDataCollectorTreeItem>();
			foreach (TreeItem item in m_children)
			{
				StaticDataCollectorTreeItem staticDataCollector = item as StaticDataCollectorTreeItem;
				if (staticDataCollector != null)
				{
					if (!UuidExist(staticDataCollector.StaticUuid, dcs))
					{
						staticDataCollectors.Add(staticDataCollector);
					}
					else if (updateAllChildren)
					{
						staticDataCollector.UpdateChildren(true);
					}
				}				
			}
			foreach (StaticDataCollectorTreeItem sdc in staticDataCollectors)
			{
				sdc.Remove();
			}

			//create new ones
			DCInfo dcInfo;
			foreach (NameUuidPair pair in dcs)
			{
				//search for data collector
				if (!DirectStaticMeClientExist(pair.UUID))
				{
					//get DCInfo
					acRet = m_amSystem.ManagedNodes.GetDCInfo(pair.UUID, out dcInfo);
					// A collector whose info cannot be fetched is skipped for this pass and tried
					// again on the next update.
					if (acRet.HasError)
						continue;

					// A failure while building or registering one collector is logged and
					// swallowed, so the remaining collectors are still added.
					try
					{
						//create a new static data collector tree item
						StaticDataCollectorTreeItem staticDataCollectorItem = new StaticDataCollectorTreeItem(dcInfo, this, AmSystem);

						//add it to the list of children
						AddChild(staticDataCollectorItem);
						AmTreeManager.RegisterStaticManageableElement(DynamicUuid, staticDataCollectorItem);
						staticDataCollectorItem.UpdateChildren(true);
					}
					catch (System.Exception ex)
					{
						Zalvarex.Utils.Logger.Logger.Exception(ex);
					}
				}
			}
		}

		/// <summary>
		/// Refreshes children of server treeitem with ManagedNodes
		/// </summary>
		/// <param name="updateAllChildren"></param>
		private void UpdateManagedNodeChildren(bool updateAllChildren)
		{
			//get list of managed nodes from App-Controller
			ShortNodeInfo[] mns;
			// Unlike the data collector update, a failure while building a managed node item is
			// not caught here and ends the whole update.
			ACReturn acReturn = m_amSystem.ManagedNodes.GetAllManagedNodes(out mns);

			if (acReturn.HasError)
				return;
			
			//First remove managed node tree items
			List<int> allMnIds = GetAllMnIds(mns);
			List<ManagedNodeTreeItem> meNodeItems = new List<ManagedNodeTreeItem>();
			foreach (TreeItem item in m_children)
			{
				ManagedNodeTreeItem meNodeItem = item as ManagedNodeTreeItem;
				if (meNodeItem != null)
				{
					if (!allMnIds.Contains(meNodeItem.Id))
					{
						meNodeItems.Add(meNodeItem);
					}
					else if (updateAllChildren)
					{
						meNodeItem.UpdateChildren(true);
					}
				}				
			}
			foreach (ManagedNodeTreeItem meNode in meNodeItems)
			{
				meNode.Remove();
			}

			//create new ones
			ManagedNode mn;
			foreach (ShortNodeInfo mnPair in mns)
			{
				//search for managed node
				if (!DirectMeClientExist(mnPair.ID))
				{
					//get complete managed node
					acReturn = AmSystem.ManagedNodes.GetManagedNodeById(mnPair.ID, out mn);
					// A node that cannot be loaded is left out until a later update or an added
					// notification.
					if (acReturn.HasError)
						continue;

					//create a new managed node tree item
					ManagedNodeTreeItem managedNodeItem = new ManagedNodeTreeItem(mn , this , AmSystem);

					//add it to the list of children
					AddChild(managedNodeItem);
					AmTreeManager.RegisterManageableElement(m_dynamicUuid, managedNodeItem);

					managedNodeItem.UpdateChildren(true);
				}
			}
		}
		#endregion
		#endregion

		/// <summary>
		/// Returns the object type of this dynamic tree object
		/// </summary>
		public override ETreeItemType TreeItemType
		{
			get
			{
				return ETreeItemType.Server;
			}
		}

		/// <summary>
		/// The server tree item registry has to unregister the server tree item. 
		/// Registering stuff only for AmTreeManager.
		/// </summary>
		internal override void UnregisterFromAmTreeManager()
		{
			//unregistering tree item
			AmTreeManager.UnregisterServer(DynamicUuid);
		}


		/// <summary>
		/// All Counterservices of children get unregistered.
		/// </summary>
		internal override void Disconnect()
		{
			base.Disconnect();
		}

		/// <summary>
		/// Overwritten to handle notification telling that all item holders can check their composit state
		/// children item holder states.
		/// </summary>
		internal override void ReconnectWithChildrenRecursive()
		{
			lock (AmTreeManager.RepTreeSync)
			{
			// Only a disconnected server reconnects; a second Connected event, or one while
			// already connected, does nothing.
			if (m_state != ETreeItemState.DISCONNECTED)
				return;

			// The state is set to connected before the children are refreshed, so notifications
			// arriving during the refresh are no longer dropped by the guard in
			// ServerNotification.
			m_state = ETreeItemState.CONNECTED;
			AmTreeManager.NotifyReconnectItem(this);

			//update children: remove disconnected
			this.UpdateChildren( true );
			
			//now reconnect all complete subtree. This will also update all child tree items.
			foreach (TreeItem item in m_children)
			{
				ServerObjectTreeItem child = item as ServerObjectTreeItem;
				if (child != null)
				{
					child.ReconnectWithChildrenRecursive();
				}	
			}

			// Holders refresh their composite state only after the whole subtree has reconnected,
			// so they see the final child states.
			lock (ItemHolders)
			{
				foreach (BaseItemHolder holder in ItemHolders)
				{	
					holder.UpdateCompositChildrenStateRecursive();	
				}					
			}
			}
			// notify the holders in the lists like the favorites list
			NotifyParentHolderUpdateCompositChildrenState();
		}
		
		#endregion
		#region save and restore
		internal override XmlElement CreateXmlElement(XmlDocument xmlDocument)
		{
			XmlElement xmlElement = xmlDocument.CreateElement("SERVER");
			xmlElement.SetAttribute("NAME", Name);
			xmlElement.SetAttribute("UUID", DynamicUuid);

			return xmlElement;
		}
		#endregion
		#region overrides from Object
		/// <summary>
		/// Overwritten for debugging purposes
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
			return "Server: \"" + Name + "\", " + DynamicUuid;
		}
		#endregion

		#region private part
		#region members
        private string m_name = null;
        private string m_dynamicUuid = null;

		#endregion				
		#region server tree item methods
		#region settings
		/// <summary>
		/// Checks the filter of the counter service identification object.
		/// </summary>
		/// <param name="filter"></param>
		/// <returns></returns>
		private bool MatchCounterFilter(StatvalCounterFilter filter)
		{
			// A null Server pattern matches every server.
			return (filter.Server == null || filter.Server.IsMatch(Name));
		}
		#endregion
		#region fill list of counter services

		/// <summary>
		/// Fills a list of all counter services of this subtree.
		/// </summary>
		/// <param name="counterList"></param>
		/// <param name="filter"></param>
		internal void FillCounterList(ref IList<StatvalCounterData> counterList, StatvalCounterFilter filter)
		{
			// return if complete subtree filtered
			if (!MatchCounterFilter(filter))
				return;

			//fill counter service list of all managed nodes
			foreach (TreeItem item in m_children)
			{
				ManagedNodeTreeItem meItem = item as ManagedNodeTreeItem;
				if (meItem != null)
				{
					meItem.FillCounterList(ref counterList, filter);
				}
			}
		}
		#endregion
		#region save and restore subtrees
		/// <summary>
		/// Overwrites TreeItem.UpdateSerializationXmlElement
		/// </summary>
		/// <param name="xmlElement"></param>
		internal override void UpdateSerializationXmlElement(XmlElement xmlElement)
		{
			base.UpdateSerializationXmlElement (xmlElement);
			xmlElement.SetAttribute("ITEM_TYPE", "SERVER");
		}
		#endregion
		#region get children dynamically
		
		internal List<int> GetAllMnIds(ShortNodeInfo[] mnInfos)
		{
			List<int> ids = new List<int>();
			foreach (ShortNodeInfo mnInfo in mnInfos)
			{
				ids.Add(mnInfo.ID);
			}
			return ids;
		}
		#endregion server
		

		#region Notification handler
        private void ServerNotificationMnAdded(int idMn, string dynUuidMn)
        {
            // If the node is already known, for example after a reconnect, it is only refreshed,
            // so no duplicate child is created.
            if (AmTreeManager.ManageableElementExists(AmSystem.AmSession.DynUuidServer, dynUuidMn))
            {
                try
                {
                    // A lookup failure raised as AppConUserException is ignored; the element may
                    // have been removed meanwhile.
                    AmTreeManager.GetManageableElement(AmSystem.AmSession.DynUuidServer, dynUuidMn).UpdateChildren(true);
                }
                catch (ACException.AppConUserException)
                {
                }
            }
            else
            {
                ManagedNode mn;
                ACReturn acReturn = AmSystem.ManagedNodes.GetManagedNodeById(idMn, out mn);
                if (acReturn.HasError)
                    return;

                //create a new managed node tree item
                ManagedNodeTreeItem managedNodeItem = new ManagedNodeTreeItem(mn, this, AmSystem);

                //add it to the list of children
                AddChild(managedNodeItem);
                AmTreeManager.RegisterManageableElement(DynamicUuid, managedNodeItem);

                managedNodeItem.UpdateChildren(true);
            }
        }
        #region server notifications
        private void ServerNotificationRemoveMe(string dynamicUuidMe)
        {
            try
            {
                // Shared by node, managed object and data collector removals; an unknown uuid is
                // ignored.
                AmTreeManager.GetManageableElement(DynamicUuid, dynamicUuidMe).Remove();
            }
            catch (ACException.AppConUserException)
            {
            }
        }
        private void ServerNotificationMoAdded(int idMo, string dynUuidParentMot)
        {
            ManagedObjectTypeTreeItem mot = null;
            try
            {
                // The cast assumes the parent uuid names a managed object type; any other item
                // type throws InvalidCastException, which is not caught.
                mot = (ManagedObjectTypeTreeItem)AmTreeManager.GetManageableElement(DynamicUuid, dynUuidParentMot);
            }
            catch (ACException.AppConUserException)
            {
                return;
            }

            ManagedObjectType motProxy;
            ACReturn acReturn = mot.GetManagedObjectTypeProxy(out motProxy);
            if (acReturn.HasError)
            {
                return;
            }

            //get managed object
            ManagedObject newMo;
            acReturn = motProxy.GetMoById(idMo , out newMo);

            if (acReturn.HasError)
                return;

            // Existence is checked with the session's server uuid, but the new item is registered
            // under this item's DynamicUuid.
            if (AmTreeManager.ManageableElementExists(AmSystem.AmSession.DynUuidServer, newMo.DynamicUuid))
            {
                try
                {
                    AmTreeManager.GetManageableElement(AmSystem.AmSession.DynUuidServer, newMo.DynamicUuid).UpdateChildren( true );
                }
                catch (ACException.AppConUserException)
                {
                }
            }
            else
            {
                ManagedObjectTreeItem moTree = new ManagedObjectTreeItem(newMo, mot, AmSystem);
                mot.AddChild(moTree);
                AmTreeManager.RegisterManageableElement(DynamicUuid, moTree);

                moTree.UpdateChildren(true);

            }
        }      

        private void ServerNotificationNewDcDetected(string dynUuidParentMn)
        {
            try
            {
                // A new collector only needs the node's direct children, so the update is not
                // recursive.
                AmTreeManager.GetManageableElement(DynamicUuid, dynUuidParentMn).UpdateChildren(false);
            }
            catch (ACException.AppConUserException)
            {
            }
        }
        private void ServerNotificationNewMots(string dynUuidParentMe)
        {
            try
            {
                AmTreeManager.GetManageableElement(DynamicUuid, dynUuidParentMe).UpdateChildren(false);
            }
            catch (ACException.AppConUserException)
            {
            }
        }
        private void ServerNotificationMeObjectStateChanged(string dynUuidMe, EObjectState oldState, EObjectState newState)
        {
            ManageableElementTreeItem me = null;
            try
            {
                // An unknown element is ignored, since it may have been removed before the
                // notification arrived.
                me = AmTreeManager.GetManageableElement(DynamicUuid, dynUuidMe);
            }
            catch (ACException.AppConUserException)
            {                    
                return;
            }

            me.SetObjectState(newState);
            AmTreeManager.NotifyMeObjectStateChanged(me, oldState);
            // This message carries only object states, so the monitoring state is fetched
            // separately.
            me.FetchMonitoringState();
        }
        private void ServerNotificationMeObjectAndMonitoringStateChanged(string dynUuidMe, EObjectState oldObjectState, EObjectState newObjectState, EMonitoringState newMonitoringState)
        {
            ManageableElementTreeItem me = null;
            try
            {
                me = AmTreeManager.GetManageableElement(DynamicUuid, dynUuidMe);
            }
            catch (ACException.AppConUserException)
            {
                return;
            }

            // Listeners are told only about states that really changed.
            if (newObjectState != oldObjectState)
            {
                me.SetObjectState(newObjectState);
                AmTreeManager.NotifyMeObjectStateChanged(me, oldObjectState);
            }

            // The old monitoring state is read from the item, because the notification does not
            // carry it.
            EMonitoringState oldMonitoringState = me.RawMonitoringState;
            if (newMonitoringState != oldMonitoringState)
            {
                me.SetMonitoringState(newMonitoringState);
                AmTreeManager.NotifyMeMonitoringStateChanged(me, oldMonitoringState);
                
            }                
        }
        private void ServerNotificationDcRegistered(string staticUuidDc)
        {
          //search dc in tree
          if (AmTreeManager.StaticManageableElementExists(AmSystem.AmSession.DynUuidServer, staticUuidDc))
          {
            try
            {
                AmTreeManager.GetStaticManageableElement(AmSystem.AmSession.DynUuidServer, staticUuidDc).UpdateChildren( true );            
            }
            catch (ACException.AppConUserException )
            {
            }
          }
          else
          {
            DCInfo dcInfo;
            ACReturn ret = AmSystem.ManagedNodes.GetDCInfo(staticUuidDc, out dcInfo);
            if (ret.HasError)
              return;

              StaticDataCollectorTreeItem dcItem = new StaticDataCollectorTreeItem(dcInfo, this, AmSystem);

              //add it to the list of children
              AddChild(dcItem);
              AmTreeManager.RegisterStaticManageableElement(DynamicUuid, dcItem);

              dcItem.UpdateChildren(true);
          }
        }
        private void ServerNotificationDcUnregistered(string staticUuidDc)
        {
            try
            {
                // Unregistering removes the collector item; an unknown uuid is ignored.
                AmTreeManager.GetStaticManageableElement(DynamicUuid, staticUuidDc).Remove();
            }
            catch (ACException.AppConUserException)
            {                
            }
        }

        private void ServerNotificationDcUpdate(string staticUuidDc)
        {
            try
            {
                AmTreeManager.GetStaticManageableElement(DynamicUuid, staticUuidDc).UpdateChildren( true );
            }
            catch (ACException.AppConUserException)
            {                
            }
        }
        #endregion
        /// <summary>
        /// This handles server notification and realizes the following behavior:
        /// -ManagedNode added -> add a tree item or update the existing one.
        /// -ManagedNode removed -> Delete tree item
        /// -Managed object added -> add a tree item or update the existing one
        /// -Managed object removed -> Delete tree item
        /// -Server shutdown -> mark all items as disconnected
        /// -Data collector registered/unregistered/updated -> add, remove or update the tree item.
        /// </summary>
        /// <param name="serverNotification"></param>
        internal void ServerNotification(ServerNotification serverNotification)
		{
          // Notifications are dropped while disconnected; the full UpdateChildren on reconnect
          // makes up for anything missed.
          if (m_state != ETreeItemState.CONNECTED )
          {
            return;
          }

            // All tree changes from notifications run under the shared tree lock, so they are
            // applied one at a time.
            lock (AmTreeManager.RepTreeSync)
            {
                switch ((EMessageCodes)serverNotification.Action)
                {
                    case EMessageCodes.MSG_NODE_ADDED:
                        // Hints[0] carries the numeric node id and MEuuid the node's dynamic uuid;
                        // an empty Hints array throws IndexOutOfRangeException here.
                        ServerNotificationMnAdded(serverNotification.Hints[0], serverNotification.MEuuid);
                        break;

                    case EMessageCodes.MSG_NODE_REMOVED:
                        ServerNotificationRemoveMe(serverNotification.MEuuid);
                        break;

                    case EMessageCodes.MSG_MO_ADDED:
                        ServerNotificationMoAdded(serverNotification.Hints[0], serverNotification.MEuuid);
                        break;

                    case EMessageCodes.MSG_MO_REMOVED:
                        ServerNotificationRemoveMe(serverNotification.MEuuid);
                        break;

                    case EMessageCodes.MSG_SRV_SHUTDOWN:
                        // Shutdown is handled like a lost connection: the items are marked
                        // disconnected, not removed.
                        DisconnectWithChildrenRecursive();
                        break;

                    case EMessageCodes.MSG_NEW_DC_DETECTED:
                        ServerNotificationNewDcDetected(serverNotification.MEuuid);
                        break;

                    case EMessageCodes.MSG_DC_REMOVED:
                        ServerNotificationRemoveMe(serverNotification.MEuuid);
                        break;

                    case EMessageCodes.MSG_DC_NEW_MOTS:
                        ServerNotificationNewMots(serverNotification.MEuuid);
                        break;

                    case EMessageCodes.MSG_ME_STATECHANGE:
                        // Two hints give old and new object state; four or more give object state,
                        // another object state, and the new monitoring state at index 3, while
                        // index 2 is not read. Three hints or fewer than two are only logged.
                        if (serverNotification.Hints.Length == 2)
                        //old code:old state + new state
                        {
                            ServerNotificationMeObjectStateChanged(serverNotification.MEuuid,
                                (EObjectState)serverNotification.Hints[0],
                                (EObjectState)serverNotification.Hints[1]);
                        }
                        else if(serverNotification.Hints.Length > 3)
                        //new code: object state, old monitoring state, new monitoring state, new runtime state  
                        {
                            ServerNotificationMeObjectAndMonitoringStateChanged(serverNotification.MEuuid,
                                (EObjectState)serverNotification.Hints[0],
                                (EObjectState)serverNotification.Hints[1],
                                (EMonitoringState)serverNotification.Hints[3]);
                        }
                        else
                        {
                            // Action codes not listed in this switch are ignored.
                            Logger.Error("Size of server notification hints is wrong.");
                        }
                        break;

                  case EMessageCodes.MSG_DC_REGISTERED:
                    ServerNotificationDcRegistered(serverNotification.MEuuid);
                    break;

                  case EMessageCodes.MSG_DC_UNREGISTERED:
                    ServerNotificationDcUnregistered( serverNotification.MEuuid );
                    break;

                  case EMessageCodes.MSG_DC_UPDATED:
                    ServerNotificationDcUpdate( serverNotification.MEuuid );
                    break;
                }
            }
		}

		/// <summary>
		/// This method can handle state change events of the AmSession.
		/// </summary>
		internal void StatechangeNotification(Zalvarex.Utils.Appcon.SessionState oldSessionState, Zalvarex.Utils.Appcon.SessionState newSessionState)
		{
			switch (newSessionState)
			{
				case SessionState.NotConnected:
				case SessionState.ConnectionFailed:
					// Both states mark the subtree disconnected, so the items stay in the tree and
					// can reconnect later.
					DisconnectWithChildrenRecursive();
					break;
				case SessionState.Connected:
					ReconnectWithChildrenRecursive();
					break;
			}			
		} 
		#endregion
		#endregion
		#endregion
	}
}
