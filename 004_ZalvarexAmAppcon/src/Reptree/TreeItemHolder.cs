/*
 * Places a TreeItem at a position in a holder tree: the holder keeps one item plus its child
 * holders, and the item is told which holders point at it through RegisterItemHolder and
 * UnregisterItemHolder. XML, serialization, state and deep copy are delegated to the held item.
 * Setting Item or removing the holder keeps that registration in step, and visiting covers the
 * item first, then each child holder in turn.
 */
using System;
using System.Collections.Generic;

using TorriVo = Zalvarex.Utils.Logger.Logger;

using ACReturn = Zalvarex.Utils.Appcon.ACReturn;
using ACRetCode = Zalvarex.Utils.Appcon.ACRetCode;
using XmlDocument = System.Xml.XmlDocument;
using XmlElement = System.Xml.XmlElement;

namespace Zalvarex.Am.Appcon.Reptree
{
	public class TreeItemHolder : BaseItemHolder
	{
		private TreeItem m_item;

		internal TreeItemHolder(UInt32 treeId, TreeItem item) : base(treeId)
		{
			m_item = item;
			item.RegisterItemHolder(this);
		}

		/// <summary>
		/// Holders built with these two constructors have no item until Item is set, while the
		/// delegating members below dereference the item.
		/// </summary>
		internal TreeItemHolder(UInt32 treeId) : base(treeId)
		{
		}

		internal TreeItemHolder(BaseItemHolder parent) : base(parent)
		{
		}

		public TreeItemHolder(BaseItemHolder parent, TreeItem item)
			: base(parent)
		{
			m_item = item;
			item.RegisterItemHolder(this);
		}

		internal override XmlElement CreateXmlElement(XmlDocument xmlDocument)
		{
			return m_item.CreateXmlElement(xmlDocument);
		}

		internal override XmlElement CreateSerializationXmlElement(XmlDocument xmlDocument)
		{
			XmlElement xmlElement = xmlDocument.CreateElement("ITEM_HOLDER");
			m_item.UpdateSerializationXmlElement(xmlElement);
			return xmlElement;
		}

		internal override ECompositObjectState GetCompositObjectState()
		{
			return Item.GetCompositObjectState();
		}

		/// <summary>
		/// The held item produces the copy for the given parent; this holder's own children are not
		/// walked here.
		/// </summary>
		public override BaseItemHolder DeepCopy(BaseItemHolder parent)
		{
			return m_item.DeepCopy(parent);
		}

		public override void AcceptTreeItemVisitor(ITreeItemVisitor visitor)
		{
			if (m_item != null)
			{
				m_item.AcceptTreeItemVisitor(visitor);
			}
			// Children are walked under their lock, depth first, after the item itself.
			lock (m_children)
			{
				foreach (BaseItemHolder treeItemHolder in m_children)
				{
					treeItemHolder.AcceptTreeItemVisitor(visitor);
				}
			}
		}

		public TreeItem Item
		{
			get { return m_item; }
			// Moves the registration: the old item drops this holder before the new item registers
			// it.
			set
			{
				if (m_item != null)
				{
					m_item.UnregisterItemHolder(this);
				}
				m_item = value;
				value.RegisterItemHolder(this);
			}
		}

		protected override void RemoveWithoutUpdateCompositChildrenState()
		{
			base.RemoveWithoutUpdateCompositChildrenState();
			if (m_item != null)
			{
				m_item.UnregisterItemHolder(this);
				m_item = null;
			}
		}

		public override void Remove()
		{
			base.Remove();
			if (m_item != null)
			{
				m_item.UnregisterItemHolder(this);
				m_item = null;
			}
		}

		/// <summary>
		/// Collects dynamic UUIDs of direct children only, skipping holders of other kinds and
		/// items that are not dynamic server objects.
		/// </summary>
		internal IList<String> GetAllDirectChildDynUuids()
		{
			IList<String> result = new List<String>();
			foreach (BaseItemHolder holder in m_children)
			{
				TreeItemHolder tiHolder = holder as TreeItemHolder;
				if (tiHolder != null)
				{
					DynamicServerObjectTreeItem ti = tiHolder.Item as DynamicServerObjectTreeItem;
					if (ti != null)
					{
						result.Add(ti.DynamicUuid);
					}
				}
			}
			return result;
		}
	}
}
