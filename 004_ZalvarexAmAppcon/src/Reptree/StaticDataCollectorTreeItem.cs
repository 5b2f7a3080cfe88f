/*
 * Tree node for a static data collector. Its children are managed object type items, kept in step
 * with the collector behind it. The DCInfo proxy is obtained lazily through InitProxy from
 * AmSystem.ManagedNodes, unless the DCInfo constructor supplies it. Disconnect drops the proxy so
 * that the next use fetches it again. UpdateChildren removes children whose UUID the proxy no
 * longer reports and adds, registers and fills items for new ones. InitAllConfigs loads
 * configurations once under a lock.
 */
using System;
using System.Collections.Generic;
using System.Xml;

using RSI = Zalvarex.Am.Rsi;
using Zalvarex.Utils.Appcon;
using Zalvarex.Utils.Logger;
using Zalvarex.Utils.Rsi;

namespace Zalvarex.Am.Appcon.Reptree
{
	public class StaticDataCollectorTreeItem : StaticManageableElementTreeItem
	{
		/// <summary>
		/// Null until InitProxy fetches it or the DCInfo constructor supplies it; Disconnect resets
		/// it to null.
		/// </summary>
		DCInfo    m_dcInfo = null;
		#region Constructors -------------------------------------------------------

		internal StaticDataCollectorTreeItem(string staticUuid, string name, string description, 
			TreeItem parent, AmSystem amSystem)
			: base(staticUuid, name, description, parent, amSystem)
		{

		}

		internal StaticDataCollectorTreeItem(DCInfo dcInfo, TreeItem parent, AmSystem amSystem)
			: base (dcInfo.StaticUuid, dcInfo.Name, dcInfo.Description,
				  parent, amSystem)
		{
			m_dcInfo = dcInfo;
		}
		#endregion -----------------------------------------------------------------

		/// <summary>
		/// only for the moment used for MOs, not yet done for events !!
		/// </summary>
		/// <param name="updateAllChildren">
		/// <see cref="ManageableElementTreeItem.UpdateChildren"/></param>
		internal override void UpdateChildren(bool updateAllChildren)
		{
			base.UpdateChildren(updateAllChildren);

			//## Check the not more existing MO's
			ACReturn acRet = InitProxy();
			// If no proxy can be obtained, the existing children are left as they are.
			if (acRet.HasError)
				return;

			NameUuidPair [] infos;
			acRet = m_dcInfo.GetMOTs(out infos);
			if (acRet.HasError)
				return;

			// Items to delete are gathered here and removed only after the loop, so m_children is
			// not enumerated while removals happen.
			List<StaticManagedObjectTypeTreeItem> delItems = 
				new List<StaticManagedObjectTypeTreeItem>();

			foreach (TreeItem child in m_children)
			{
				StaticManagedObjectTypeTreeItem moItem = child as StaticManagedObjectTypeTreeItem;
				if (moItem != null)
				{
					// Example: children for UUIDs A and B, with infos listing B and C. A is
					// deleted, B is refreshed only when updateAllChildren is true, and C is added
					// in the loop below.
					if (!StaticUuidExist(moItem.StaticUuid, infos))
						delItems.Add(moItem);
					else if (updateAllChildren)
						moItem.UpdateChildren (true);
				}
			}
			foreach (StaticManagedObjectTypeTreeItem moItem in delItems)
			{
				moItem.Remove();
			}

			//## Check if new MO's exist
			foreach (NameUuidPair info in infos)
			{
				// Only UUIDs with no existing direct child get a new item. A failed GetMOTInfo
				// skips that UUID, and an exception is logged, so one bad type does not stop the
				// others.
				if (!DirectStaticMeClientExist(info.UUID))
				{
					try
					{
						MOTInfo moi;
						acRet = m_dcInfo.GetMOTInfo(info.UUID, out moi);
						if (acRet.HasError)
							continue;

						StaticManagedObjectTypeTreeItem moItem = new StaticManagedObjectTypeTreeItem(moi,
							this, this.AmSystem);

						AddChild(moItem);
						// The new item is registered under this session's server dynamic UUID,
						// then filled with all its children.
						AmTreeManager.RegisterStaticManageableElement(this.AmSystem.AmSession.DynUuidServer, moItem);
						moItem.UpdateChildren(true);
					}
					catch (Exception ex)
					{
						Logger.Exception(ex);
					}
				}
			}
		}

		public override ETreeItemType TreeItemType
		{
			get { return ETreeItemType.StaticDataCollector; }
		}

		public override void AcceptTreeItemVisitor (ITreeItemVisitor visitor)
		{
			visitor.Visit (this);
		}

		internal override XmlElement CreateXmlElement(XmlDocument xmlDocument)
		{
			XmlElement xmlElement = base.CreateXmlElement(xmlDocument);
			// CreateXmlElement marks the element with TYPE, while serialization below uses
			// ITEM_TYPE; the two attributes are separate.
			xmlElement.SetAttribute("TYPE", "DC");
			return xmlElement;
		}
        internal override void UpdateSerializationXmlElement(XmlElement xmlElement)
        {
            base.UpdateSerializationXmlElement(xmlElement);
            xmlElement.SetAttribute("ITEM_TYPE", "STATIC_DC");
        }

        internal override void Disconnect()
        {
            base.Disconnect();
            m_dcInfo = null;
        }

		public ACReturn GetDcInfoProxy(out DCInfo proxy)
		{
			// On failure the caller gets a null proxy together with the error ACReturn.
			proxy = null;
			ACReturn acRet = InitProxy();
			if (acRet.HasError)
				return acRet;
			
			proxy = m_dcInfo;
			return new ACReturn();
		}

		private ACReturn InitProxy()
		{
			if (m_dcInfo == null)
			{
				// The out argument fills m_dcInfo directly, so a successful call caches the proxy
				// for later calls.
				return this.AmSystem.ManagedNodes.GetDCInfo(StaticUuid, out m_dcInfo);
			}
			return new ACReturn();
		}
		#region TreeItem abstracts -------------------------------------------------
		protected internal override ACReturn InitAllConfigs()
		{
			// The lock makes concurrent callers load the configurations once; a null m_configs
			// means they have not been loaded yet.
			lock (m_lockConfigs)
			{
				if (m_configs == null)
				{
					ACReturn acRet;
					acRet = InitProxy();
					if (acRet.HasError)
						return acRet;

					acRet = m_dcInfo.GetConfigs(out m_configs);
					if (acRet.HasError)
						return acRet;
				}
			}
			return new ACReturn();
		}

		#endregion------------------------------------------------------------------
	}
}
