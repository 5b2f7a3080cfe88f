using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using Zalvarex.Am.Appcon.ACException;
using Zalvarex.Utils.Appcon;

namespace Zalvarex.Am.Appcon.Reptree
{
	/// <summary>
	/// The static manageable element represents a MOT or MO element and establishes
	/// also the AM tree visibility if the element is not connected
	/// </summary>
	public abstract class StaticManageableElementTreeItem : StaticServerObjectTreeItem
	{
		#region class data
		private string m_description;
		private string m_name;
		private string m_staticUuid;
		protected internal IList<ConfigInfo> m_configs;
		protected internal readonly object m_lockConfigs = new object();
		#endregion


		#region ctor/dtor
		internal StaticManageableElementTreeItem(string staticUuid, string name, string description, TreeItem parent, AmSystem amSystem)
			: base(parent, amSystem)
		{
			m_staticUuid = staticUuid;
			m_name = name;
			m_description = description;
		}
		#endregion


		#region property access methods

		/// <summary>
		/// Gets the static uuid
		/// </summary>
		/// <returns>Static ID</returns>
		public override string StaticUuid { get { return m_staticUuid; } }


		/// <summary>
		/// Gets the name
		/// </summary>
		/// <returns>Name</returns>
		public override string Name { get { return m_name; } }


		/// <summary>
		/// Gets the description
		/// </summary>
		/// <returns>Description</returns>
		public string Description { get { return m_description; } }
		#endregion


		#region class methods

		/// <summary>
		/// Initializes all configs of the element
		/// </summary>
		protected internal abstract ACReturn InitAllConfigs();

		/// <summary>
		/// Gets the list of static uuids of available McConfigs
		/// </summary>
		/// <param name="configs">Overview of all available static uuids of the config</param>
		/// <returns>ACReturn</returns>
		public ACReturn GetConfigs(out ConfigInfo[] configs)
		{
			// The configs are loaded and copied under one lock, so a SetConfigs or UpdateChildren
			// in between cannot be mixed in.
			lock (m_lockConfigs)
			{
				ACReturn acRetPT = InitAllConfigs();
				if (acRetPT.HasError)
				{
					configs = null;
					return acRetPT;
				}
				configs = new ConfigInfo[m_configs.Count];
				m_configs.CopyTo(configs, 0);
			}
			return new ACReturn();
		}//public GetConfigs


		internal void SetConfigs(IList<ConfigInfo> configs)
		{
			lock (m_lockConfigs)
			{
				m_configs = configs;
			}
		}//internal SetConfigs


		internal static bool StaticUuidExist(string staticUuid, NameUuidPair[] pairs)
		{
			foreach (NameUuidPair pair in pairs)
			{
				if (pair.UUID == staticUuid)
					return true;
			}
			return false;
		}
		#endregion

		internal override XmlElement CreateXmlElement(XmlDocument xmlDocument)
		{
			XmlElement currentElement = xmlDocument.CreateElement("STATIC_ME");
			currentElement.SetAttribute("UUID", m_staticUuid);
			currentElement.SetAttribute("NAME", m_name);			
			currentElement.SetAttribute("DESC", m_description);

			ACReturn ret;
			lock (m_lockConfigs)
			{
				// Loading the configs and reading m_configs stay under one lock so UpdateChildren
				// cannot set it to null in between.
				ret = InitAllConfigs();
				if (ret.HasError)
					throw new AmReturnException(ret);

				// A CONFIGSET element is written only when there is at least one config.
				if (m_configs.Count > 0)
				{
					XmlElement configSetElement = xmlDocument.CreateElement("CONFIGSET");
					foreach (ConfigInfo ci in m_configs)
					{
						configSetElement.AppendChild(ci.CreateXmlElement(xmlDocument));
					}
					currentElement.AppendChild(configSetElement);
				}
			}
			return currentElement;
		}

		internal override void UnregisterFromAmTreeManager()
		{
			AmTreeManager.UnregisterStaticManageableElement(AmSystem.AmSession.DynUuidServer, m_staticUuid);
		}

		public override string ToString()
		{
			StringBuilder result = new StringBuilder();
			switch (TreeItemType)
			{
				case ETreeItemType.StaticDataCollector: result.Append("static DC: "); break;
				case ETreeItemType.StaticManagedObjectType: result.Append("static MOT: "); break;
				case ETreeItemType.StaticManagedObject: result.Append("static MO: "); break;
			}

			result.Append("\"");
			result.Append(m_name);
			result.Append("\", ");
			result.Append(m_staticUuid);
			return result.ToString();
		}

		internal override void UpdateChildren(bool updateAllChildren)
		{
			lock (m_lockConfigs)
			{
				// Setting the configs to null drops the cache; InitAllConfigs is expected to load
				// them again on next use.
				m_configs = null;
			}
		}

		internal override void UpdateSerializationXmlElement(XmlElement xmlElement)
		{
			base.UpdateSerializationXmlElement(xmlElement);
			xmlElement.SetAttribute("STAT_UUID", StaticUuid);
		}
	}//class StaticManageableElementTreeItem
}//namespace Zalvarex.Am.Appcon.Reptree
