/*
 * Models a managed node whose children are DataCollectorTreeItems, kept in line with the server's
 * data collector list by UpdateChildren. The node's proxy is looked up lazily by id through
 * AmSystem.ManagedNodes and also stored in the base field, so typed and base-class calls share it.
 * Counter queries are filtered by node name and then passed down to each data collector child.
 */
using System.Collections.Generic;
using System.Xml;
using Zalvarex.Utils.Appcon;

namespace Zalvarex.Am.Appcon.Reptree
{
	/// <summary>
	/// TreeItem for a managed node
	/// </summary>
	public class ManagedNodeTreeItem : ManageableElementTreeItem
	{
		#region class data
		/// <summary>
		/// Null after the uuid/id constructor or Disconnect until InitProxy resolves it.
		/// </summary>
		private ManagedNode m_managedNode;
		#endregion

		#region ctor
		internal ManagedNodeTreeItem(string dynamicUuid, string name, int id, TreeItem parent, AmSystem amSystem)
			: base(dynamicUuid, id, name, parent, amSystem)
		{
		}

		internal ManagedNodeTreeItem(ManagedNode mn, TreeItem parent, AmSystem amSystem)
			: base(mn, mn.Name, parent, amSystem)
		{
			m_managedNode = mn;
		}
		#endregion

		#region methods
		/// <summary>
		/// First drops DC children whose id the server no longer lists (recursing into the rest
		/// only when updateAllChildren is set), then adds each listed DC not yet a direct child; a
		/// failing GetDc skips that DC without error.
		/// </summary>
		internal override void UpdateChildren(bool updateAllChildren)
		{
			ACReturn ret = InitProxy();
			if (ret.HasError)
				return;

			ShortObjectInfo[] infos;
			ret = m_managedNode.GetAllDataCollectors(out infos);
			if (ret.HasError)
				return;

			//remove data collectors which do not exist any more
			List<DataCollectorTreeItem> toRemove = new List<DataCollectorTreeItem>();
			// Removals are gathered first because Remove calls the parent's RemoveChild, which
			// would change m_children during this loop.
			foreach (TreeItem item in m_children)
			{
				DataCollectorTreeItem dcItem = item as DataCollectorTreeItem;
				if (dcItem != null)
				{
					if (!ManageableElementTreeItem.IdExist(dcItem.Id, infos))
						toRemove.Add(dcItem);
					else if (updateAllChildren)
						dcItem.UpdateChildren(true);
				}
			}
			foreach (DataCollectorTreeItem dcItem in toRemove)
			{
				dcItem.Remove();
			}

			//add new data collectors
			foreach (ShortObjectInfo info in infos)
			{
				// Matches by id, not by uuid.
				if (!DirectMeClientExist(info.ID))
				{
					DataCollector dc;
					ret = m_managedNode.GetDc(info.ID, info.UUID, out dc);
					if (!ret.HasError)
					{
						DataCollectorTreeItem dcItem = new DataCollectorTreeItem(dc, this, AmSystem);
						AddChild(dcItem);
						AmTreeManager.RegisterManageableElement(AmSystem.AmSession.DynUuidServer, dcItem);
						// New data collectors always get a full recursive update, whatever
						// updateAllChildren says.
						dcItem.UpdateChildren(true);
					}
				}
			}
		}

		public override void AcceptTreeItemVisitor(ITreeItemVisitor visitor)
		{
			visitor.Visit(this);
		}

		/// <summary>
		/// Gets the static uuid (a managed node has none)
		/// </summary>
		public override string StaticUuid { get { return ""; } }

		/// <summary>
		/// Gets the mot/mo path (a managed node has none)
		/// </summary>
		public override string MotMoPath { get { return ""; } }

		public override ETreeItemType TreeItemType { get { return ETreeItemType.ManagedNode; } }

		/// <summary>
		/// Gets the proxy of the managed node
		/// </summary>
		/// <param name="proxy">Proxy of the managed node</param>
		/// <returns>ACReturn</returns>
		public ACReturn GetManagedNodeProxy(out ManagedNode proxy)
		{
			proxy = null;
			ACReturn ret = InitProxy();
			if (ret.HasError)
				return ret;
			proxy = m_managedNode;
			return new ACReturn();
		}

		internal override void Disconnect()
		{
			m_managedNode = null;
			base.Disconnect();
		}

		internal override XmlElement CreateXmlElement(XmlDocument xmlDocument)
		{
			XmlElement currentElement = base.CreateXmlElement(xmlDocument);
			currentElement.SetAttribute("TYPE", "MN");
			return currentElement;
		}

		private bool MatchCounterFilter(StatvalCounterFilter filter)
		{
			// A null node filter matches every node; otherwise the node's name must match.
			return filter.ManagedNode == null || filter.ManagedNode.IsMatch(Name);
		}

		internal void FillCounterList(ref IList<StatvalCounterData> counterList, StatvalCounterFilter filter)
		{
			if (!MatchCounterFilter(filter))
				return;

			foreach (TreeItem item in m_children)
			{
				DataCollectorTreeItem dcItem = item as DataCollectorTreeItem;
				if (dcItem != null)
					dcItem.FillCounterList(ref counterList, filter, this);
			}
		}

		internal override void UpdateSerializationXmlElement(XmlElement xmlElement)
		{
			base.UpdateSerializationXmlElement(xmlElement);
			xmlElement.SetAttribute("ITEM_TYPE", "MN");
		}

		internal override ACReturn InitProxy()
		{
			if (m_managedNode == null)
			{
				ACReturn ret = AmSystem.ManagedNodes.GetManagedNodeById(Id, out m_managedNode);
				if (ret.HasError)
					return ret;
				// Mirrors the proxy into the base field so base methods such as
				// FetchMonitoringState use it.
				m_manageableElement = m_managedNode;
			}
			return new ACReturn();
		}
		#endregion
	}//class ManagedNodeTreeItem
}//namespace Zalvarex.Am.Appcon.Reptree
