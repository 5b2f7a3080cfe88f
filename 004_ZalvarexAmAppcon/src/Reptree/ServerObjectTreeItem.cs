using Zalvarex.Utils.Appcon;
using System.Xml;

namespace Zalvarex.Am.Appcon.Reptree
{
	/// <summary>
	/// TreeItem for "tree items" based on MPAgFW (ManageableElement, StaticManageableElement, ...)
	/// </summary>
	public abstract class ServerObjectTreeItem : TreeItem
	{
		#region class data
		//holds the amSystem for this item
		protected internal AmSystem m_amSystem;
		protected internal ETreeItemState m_state;
		#endregion
		
		#region methods
		internal ServerObjectTreeItem(TreeItem parent, AmSystem amSystem)
			: base(parent)
		{
			m_amSystem = amSystem;			
		}

		#region public methods

		/// <summary>
		/// Gets corresponding AmSystem
		/// </summary>
		public AmSystem AmSystem { get { return m_amSystem; } }

		
		/// <summary>
		/// Gets the state of the TreeItem
		/// </summary>
		public ETreeItemState State { get { return m_state; } }
		#endregion

		#region internal methods
		/// <summary>
		/// Unregisters item from Tree and removes all children
		/// </summary>
		internal override void Remove()
		{
			//remove child references
			base.Remove();
			// The state is set after the children are removed, so each child is already REMOVED
			// before this item is.
			m_state = ETreeItemState.REMOVED;
			UnregisterFromAmTreeManager();
		}

		internal override ECompositObjectState GetCompositObjectState()
		{
			switch (State)
			{
				// Only CONNECTED counts as Ok; DISCONNECTED and any other state map to
				// Unavailable.
				case ETreeItemState.CONNECTED: return ECompositObjectState.Ok;
				case ETreeItemState.REMOVED: return ECompositObjectState.Removed;
				default: return ECompositObjectState.Unavailable;
			}
		}

		/// <summary>
		/// Called by AmTreeManager when agent connection is broken
		/// </summary>
		internal virtual void Disconnect()
		{
			m_state = ETreeItemState.DISCONNECTED;
			AmTreeManager.NotifyDisconnectItem(this);
		}

		/// <summary>
		/// Called by AmTreeManager when agent connection is broken
		/// </summary>
		internal void DisconnectWithChildrenRecursive()
		{
			// Children are disconnected before this item, so the notifications run bottom-up.
			foreach (TreeItem item in m_children)
			{
				ServerObjectTreeItem serverItem = item as ServerObjectTreeItem;
				if (serverItem != null)
					serverItem.DisconnectWithChildrenRecursive();
			}
			Disconnect();
		}

		/// <summary>
		/// Called by AmTreeManager when agent connection is established again
		/// </summary>
		internal virtual void ReconnectWithChildrenRecursive()
		{
			// Only a DISCONNECTED item is reconnected, and its children are visited only in that
			// case; a REMOVED item stays removed.
			if (m_state == ETreeItemState.DISCONNECTED)
			{
				m_state = ETreeItemState.CONNECTED;
				AmTreeManager.NotifyReconnectItem(this);

				foreach (TreeItem item in m_children)
				{
					ServerObjectTreeItem serverItem = item as ServerObjectTreeItem;
					if (serverItem != null)
						serverItem.ReconnectWithChildrenRecursive();
				}
			}
		}

		/// <summary>
		/// Gets name of item
		/// </summary>
		/// <returns>Name</returns>
		public abstract string Name { get; }

		/// <summary>
		/// Unregisters item from <code>AmTreeManager</code>
		/// </summary>
		internal abstract void UnregisterFromAmTreeManager();

		/// <summary>
		/// Updates children
		/// </summary>
		/// <param name="updateAllChildren">If true, update recursively</param>
		internal abstract void UpdateChildren(bool updateAllChildren);		

		internal override void UpdateSerializationXmlElement(XmlElement xmlElement)
		{
			// Every serialized server item carries its server's dynamic uuid, so items from
			// different servers can be told apart.
			xmlElement.SetAttribute("DYN_UUID_SERVER", AmSystem.AmSession.DynUuidServer);
		}

		#endregion

		#endregion
	}
}
