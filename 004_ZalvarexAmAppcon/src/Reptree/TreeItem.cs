using System.Xml;
using System.Collections.Generic;
using Zalvarex.Am.Appcon.ACException;
using Zalvarex.Utils.Appcon;
using Zalvarex.Utils.Logger;

namespace Zalvarex.Am.Appcon.Reptree
{
	/// <summary>
	/// Abstract class that specifies properties of typical TreeItems (for example ManagedNode, DataCollector, ...)
	/// </summary>
	public abstract class TreeItem
	{	
		#region class data
		//holds a list to all items that have a reference to this tree item (parent reference)
		//e.g. "mot/mo"-node has item holders in the "mot"-node
		//and in the "StatvalTreeManager"-node (if configured)
		private List<TreeItemHolder> m_itemHolders = new List<TreeItemHolder>();
		
		//holds the references to children tree items
		//e.g. a DC-node holds references to corresponding "mot/mo"-nodes
		protected internal List<TreeItem> m_children = new List<TreeItem>();
		
		//reference to parent item
		private TreeItem m_parent;
		#endregion
		
		#region methods
		/// <summary>
		/// Only the parent link is set here; the caller must also add the item to the parent's
		/// children, as ManagedNodeTreeItem.UpdateChildren does with AddChild.
		/// </summary>
		internal TreeItem(TreeItem parent)
		{
			m_parent = parent;
		}//protected constructor

		/// <summary>
		/// Gets the <see cref="ServerTreeItem"/> which is derived in upward direction by the current <see cref="TreeItem"/>
		/// </summary>
		/// <value></value>
		public ServerTreeItem ParentServer
		{
			get { return (ServerTreeItem)GetTreeItemUpwardByType(ETreeItemType.Server); }
		}

		/// <summary>
		/// Gets the <see cref="ManagedNodeTreeItem"/> which is derived in upward direction by the current <see cref="TreeItem"/>
		/// </summary>
		/// <value></value>
		public ManagedNodeTreeItem ParentManagedNode
		{
			get { return (ManagedNodeTreeItem)GetTreeItemUpwardByType(ETreeItemType.ManagedNode); }
		}

		/// <summary>
		/// Gets the <see cref="DataCollectorTreeItem"/> which is derived in upward direction by the current <see cref="TreeItem"/>
		/// </summary>
		/// <value></value>
		public DataCollectorTreeItem ParentDataCollector
		{
			get { return (DataCollectorTreeItem)GetTreeItemUpwardByType(ETreeItemType.DataCollector); }
		}

		/// <summary>
		/// Gets the <see cref="ManagedObjectTypeTreeItem"/> which is derived in upward direction by the current <see cref="TreeItem"/>
		/// </summary>
		/// <value></value>
		public ManagedObjectTypeTreeItem ParentFirstLevelMot
		{
			get
			{
				// The nearest MOT may be nested; climbing continues until one reports
				// IsFirstLevelMot, and null is returned if none does.
				ManagedObjectTypeTreeItem parentMot = (ManagedObjectTypeTreeItem)GetTreeItemUpwardByType(ETreeItemType.ManagedObjectType);
				while (parentMot != null)
				{
					if (parentMot.IsFirstLevelMot)					
						return parentMot;
					// GetTreeItemUpwardByType returns the item itself when its type matches, so
					// the search continues from the parent of parentMot.
					parentMot = parentMot.Parent == null ? null : (ManagedObjectTypeTreeItem)parentMot.Parent.GetTreeItemUpwardByType(ETreeItemType.ManagedObjectType);
				}
				return null;
			}
		}
		
		/// <summary>
		/// Derives a upward TreeItem by its type from the current TreeItem
		/// </summary>
		internal TreeItem GetTreeItemUpwardByType(ETreeItemType type)
		{
			// The item itself counts as a match, so ParentServer on a server item returns that
			// item.
			if (TreeItemType == type)
				return this;
			if (Parent == null)
				return null;
			if (Parent.TreeItemType == type)
				return Parent;
			return Parent.GetTreeItemUpwardByType(type);
		}

		/// <summary>
		/// Gets worker item holders
		/// </summary>
		/// <value>worker item holders</value>
		internal List<TreeItemHolder> ItemHolders { get { return m_itemHolders; } }

		
		/// <summary>
		/// Every holder that references this item has its parent holder recompute the composite
		/// children state, so each view of the item sees the change.
		/// </summary>
		protected internal void NotifyParentHolderUpdateCompositChildrenState()
		{
			//notify my holders that the composit state may have changed
			lock (m_itemHolders)
			{
				foreach (TreeItemHolder holder in m_itemHolders)
				{
					//the parent can be null for example, if it is a static tree item
					//then there were no holders
					if (holder.Parent != null)
						holder.Parent.UpdateCompositChildrenState();
				}
			}
		}

		/// <summary>
		/// Gets the parent item
		/// </summary>
		public TreeItem Parent
		{
			get { return m_parent; }
		}

		/// <summary>
		/// Gets the type of the item
		/// </summary>
		/// <returns></returns>
		public abstract ETreeItemType TreeItemType { get; }

		/// <summary>
		/// Creates a deep copy of this item (children will also be copied).
		/// Relationship between parent and the new copied tree item will NOT be restored.
		/// Copy and current item reference to the same tree items, all inside members are shared.
		/// </summary>
		public TreeItemHolder DeepCopy(BaseItemHolder parentHolder)
		{
			TreeItemHolder holder;
			// The tree-wide lock keeps the structure from changing while the holder tree is built.
			lock (AmTreeManager.RepTreeSync)
			{
				// A null parentHolder makes the copy a new root with a fresh tree id; otherwise
				// the new holder is attached under parentHolder.
				if (parentHolder == null)
				{
					holder = new TreeItemHolder(AmTreeManager.NextTreeId);					
					holder.Item = this;
				}
				else
				{
					holder = new TreeItemHolder(parentHolder);
					holder.Item = this;
					parentHolder.AddChild(holder);
				}				
				//copy all children

				lock (m_children)
				{
					// Children are copied recursively into holders of the new holder; the items
					// themselves are shared, not cloned.
					foreach (TreeItem child in m_children)			
					{
						child.DeepCopy(holder);
					}
				}
			}
			return holder;
		}

		/// <summary>
		/// Wether the TreeItem is in the Parent hierarchy of the TreeItem
		/// </summary>
		/// <param name="possibleParent"><see cref="TreeItem"/> which has to be checked whether it is a parent of current one</param>
		/// <returns>true if passed <see cref="TreeItem"/> is a parent of the current one</returns>
		public bool IsAParent(TreeItem possibleParent)
		{
			// Walks the parent chain only, so an item is never its own parent and a root returns
			// false.
			if (m_parent == null)
				return false;
			else
				if (m_parent == possibleParent)
				return true;
			else
				return m_parent.IsAParent(possibleParent);
		}

		/// <summary>
		/// Adds specified item to the current item as child
		/// </summary>
		internal void AddChild(TreeItem child)
		{
			lock (m_children)
			{
				m_children.Add(child);
			}
		}

		/// <summary>
		/// Removes a item as child from current item
		/// </summary>
		internal void RemoveChild(TreeItem child)
		{
			lock (m_children)
			{
				m_children.Remove(child);
			}
		}

		/// <summary>
		/// Registers a <see cref="TreeItemHolder"/> object to the current item
		/// </summary>
		internal void RegisterItemHolder(TreeItemHolder holder)
		{
			lock (m_itemHolders)
			{
				m_itemHolders.Add(holder);
			}
		}
		
		/// <summary>
		/// Unregisters a TreeItemHolder
		/// </summary>
		/// <param name="holder"></param>
		internal void UnregisterItemHolder(TreeItemHolder holder)
		{
			lock (m_itemHolders)
			{
				m_itemHolders.Remove(holder);
			}
		}
		

		/// <summary>
		/// Removes an item and all its children
		/// </summary>
		internal virtual void Remove()
		{
			// A fresh enumerator is taken on every pass because each child's Remove takes it out
			// of this list, and a foreach over the list would throw once it changes.
			lock (m_children)
			{
				IEnumerator<TreeItem> enumerator;
				// The loop ends only when the list is empty, so every child's Remove must call
				// RemoveChild on this item.
				while ((enumerator = m_children.GetEnumerator()).MoveNext())
					enumerator.Current.Remove();
			}
			// Unlinking from the parent comes after the children are gone, so a removed subtree is
			// fully detached from the bottom up.
			if (m_parent != null)
			{
				m_parent.RemoveChild(this);
				m_parent = null;
			}
		}
				
		/// <summary>
		/// Searches for a static managed element with the given staticUuid as direct child of the current item
		/// </summary>
		internal bool DirectStaticMeClientExist(string staticUuid)
		{
			lock (m_children)
			{
				foreach (TreeItem item in m_children)
				{
					StaticManageableElementTreeItem smeItem = item as StaticManageableElementTreeItem;
					if (smeItem != null)
						if (smeItem.StaticUuid == staticUuid)
						return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Searches for a manageable element with the given dynamicUuid as direct child of the current item
		/// </summary>
		internal bool DirectMeClientExist(string dynamicUuid)
		{
			lock (m_children)
			{
				foreach (TreeItem item in m_children)
				{
					ManageableElementTreeItem meItem = item as ManageableElementTreeItem;
					if (meItem != null)
						if (meItem.DynamicUuid == dynamicUuid)
						return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Searches for a manageable element with the given id as direct child of the current item
		/// </summary>
		internal bool DirectMeClientExist(int id)
		{
			lock (m_children)
			{
				foreach (TreeItem item in m_children)
				{
					ManageableElementTreeItem meItem = item as ManageableElementTreeItem;
					if (meItem != null)
						if (meItem.Id == id)
						return true;
				}
			}
			return false;
		}
		
		/// <summary>
		/// Adds the item as an child XmlElement to the given XmlDocument
		/// </summary>
		protected internal virtual void InsertInXmlDocument(XmlDocument xmlDocument, XmlNode parentNode)
		{	
			// The element is built before the children so they can be appended to it; it is
			// attached to the parent last.
			XmlElement currentElement = null;
			currentElement = CreateXmlElement(xmlDocument);

			lock (m_children)
			{
				foreach (TreeItem treeItem in m_children)
				{
					treeItem.InsertInXmlDocument(xmlDocument, currentElement);
				}
			}
			parentNode.AppendChild(currentElement);
		}

		/// <summary>
		/// Gets xml document which holds the current tree item
		/// </summary>
		/// <param name="xmlDocument"><see cref="XmlDocument"/> for resulting xml</param>
		/// <returns><see cref="ACReturn"/> of serialization</returns>
		public ACReturn GetXmlDocument(out XmlDocument xmlDocument)
		{
			xmlDocument = new XmlDocument();
			try
			{
				// The document itself is passed as the parent node, so the root item becomes the
				// document element.
				InsertInXmlDocument(xmlDocument, xmlDocument);
			}
			catch (AmReturnException ex)
			{
				// Serialization errors are thrown as AmReturnException by CreateXmlElement and
				// returned here as ACReturn; the document may then be partly built.
				return ex.ACReturn;
			}
			return new ACReturn();
		}
	
		
		/// <summary>
		/// Is called my the generic visitor framework through <code>TreeItemVisitor.Visit(treeItem)</code>
		/// </summary>
		/// <param name="visitor"><see cref="ITreeItemVisitor"/></param>
		public abstract void AcceptTreeItemVisitor(ITreeItemVisitor visitor);
		
		/// <summary>
		/// Serialize tree item
		/// </summary>
		/// <returns>Serialized tree item</returns>
		internal abstract XmlElement CreateXmlElement(XmlDocument xmlDocument);
		internal abstract void UpdateSerializationXmlElement(XmlElement xmlElement);
		
		/// <summary>
		/// Summarizes state of children
		/// </summary>
		/// <returns>State of all children</returns>
		internal abstract ECompositObjectState GetCompositObjectState();

		#endregion
	}//abstract class TreeItem
}//namespace Zalvarex.Am.Appcon.Reptree
