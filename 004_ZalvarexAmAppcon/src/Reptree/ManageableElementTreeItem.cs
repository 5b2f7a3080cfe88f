/*
 * Represents one dynamic manageable element in the tree, caching its dynamic uuid, id and name
 * plus an object state and a monitoring state read from a server proxy. Subclasses supply
 * InitProxy, which fills m_manageableElement; every method that uses the proxy calls InitProxy
 * first and returns early on error, except CreateXmlElement, which throws AmReturnException. Both
 * states start as NOT_INITIALIZED, are read once on first access, and are pushed to holders'
 * parents when changed. Disconnect drops the proxy and resets both states so they are read again
 * later.
 */
using System.Text;
using System.Xml;
using Zalvarex.Am.Appcon.ACException;
using Zalvarex.Utils.Appcon;

namespace Zalvarex.Am.Appcon.Reptree
{
	/// <summary>
	/// TreeItem for a dynamic manageable element (ManagedNode, DataCollector, MOT, MO)
	/// </summary>
	public abstract class ManageableElementTreeItem : DynamicServerObjectTreeItem
	{
		#region class data
		private string m_dynamicUuid;
		private int m_id;
		private string m_name;
		/// <summary>
		/// May be null: the id-based constructor and Disconnect leave it unset until a subclass
		/// InitProxy assigns it.
		/// </summary>
		protected internal ManageableElement m_manageableElement;
		protected internal EObjectState m_objectState;
		protected internal EMonitoringState m_monitoringState;
		#endregion

		#region ctor
		/// <summary>
		/// Takes uuid and id from the proxy, while the name is passed in separately.
		/// </summary>
		internal ManageableElementTreeItem(ManageableElement manageableElement, string name, TreeItem parent, AmSystem amSystem)
			: base(parent, amSystem)
		{
			m_manageableElement = manageableElement;
			m_dynamicUuid = m_manageableElement.DynamicUuid;
			m_id = m_manageableElement.ID;
			m_name = name;
			m_objectState = EObjectState.NOT_INITIALIZED;
			m_monitoringState = EMonitoringState.NOT_INITIALIZED;
		}

		/// <summary>
		/// Builds an item without a proxy, so InitProxy must run before any server call.
		/// </summary>
		internal ManageableElementTreeItem(string dynamicUuid, int id, string name, TreeItem parent, AmSystem amSystem)
			: base(parent, amSystem)
		{
			m_dynamicUuid = dynamicUuid;
			m_id = id;
			m_name = name;
			m_objectState = EObjectState.NOT_INITIALIZED;
			m_monitoringState = EMonitoringState.NOT_INITIALIZED;
		}
		#endregion

		#region methods
		/// <summary>
		/// Gets the static uuid of the element
		/// </summary>
		public abstract string StaticUuid { get; }

		/// <summary>
		/// Initializes the proxy of the manageable element
		/// </summary>
		internal abstract ACReturn InitProxy();

		/// <summary>
		/// Reads the monitoring state from the server and notifies if it has changed
		/// </summary>
		internal void FetchMonitoringState()
		{
			// Needed because m_manageableElement can be null here; on failure the cached state is
			// left as it was.
			ACReturn ret = InitProxy();
			if (ret.HasError)
				return;

			// The old value is kept so the tree manager learns what the state changed from; no
			// notification fires when the value is unchanged.
			EMonitoringState oldState = m_monitoringState;
			m_manageableElement.GetMonitoringState(out m_monitoringState);
			if (oldState != m_monitoringState)
				AmTreeManager.NotifyMeMonitoringStateChanged(this, oldState);
		}

		/// <summary>
		/// Reads the monitoring state from the server if it is not initialized yet
		/// </summary>
		internal void UpdateMonitoringState()
		{
			// Reads only once; if InitProxy fails the state stays NOT_INITIALIZED, so the next
			// access tries again.
			if (m_monitoringState == EMonitoringState.NOT_INITIALIZED)
			{
				ACReturn ret = InitProxy();
				if (ret.HasError)
					return;
				m_manageableElement.GetMonitoringState(out m_monitoringState);
			}
		}

		/// <summary>
		/// Reads the object state from the server if it is not initialized yet
		/// </summary>
		internal void UpdateObjectState()
		{
			if (m_objectState == EObjectState.NOT_INITIALIZED)
			{
				ACReturn ret = InitProxy();
				if (ret.HasError)
					return;
				m_manageableElement.GetObjectState(out m_objectState);
			}
		}

		/// <summary>
		/// Ok needs CONNECTED plus both states equal to their enum's default value; CONNECTED with
		/// default monitoring but another object state gives NotOk, and anything else gives
		/// Unavailable. Because &amp;&amp; short-circuits, the monitoring state is only read from
		/// the server when the item is connected.
		/// </summary>
		internal override ECompositObjectState GetCompositObjectState()
		{
			if (State == ETreeItemState.REMOVED)
				return ECompositObjectState.Removed;

			if (State == ETreeItemState.CONNECTED && MonitoringState == default(EMonitoringState))
			{
				if (ObjectState == default(EObjectState))
					return ECompositObjectState.Ok;
				return ECompositObjectState.NotOk;
			}
			return ECompositObjectState.Unavailable;
		}

		/// <summary>
		/// Gets the monitoring state without reading it from the server
		/// </summary>
		internal EMonitoringState RawMonitoringState { get { return m_monitoringState; } }

		/// <summary>
		/// Gets the monitoring state
		/// </summary>
		public EMonitoringState MonitoringState
		{
			get
			{
				UpdateMonitoringState();
				return m_monitoringState;
			}
		}

		/// <summary>
		/// Gets the object state
		/// </summary>
		public EObjectState ObjectState
		{
			get
			{
				UpdateObjectState();
				return m_objectState;
			}
		}

		/// <summary>
		/// Gets the absolute path of the element
		/// </summary>
		public override string Path
		{
			// Builds on the parent's path, so parent "P" and name "N" give "P/N"; the cast throws
			// if the parent is not a DynamicServerObjectTreeItem.
			get { return ((DynamicServerObjectTreeItem)Parent).Path + "/" + Name; }
		}

		/// <summary>
		/// Notifies holders' parents only on a real change; unlike FetchMonitoringState it does not
		/// call AmTreeManager.
		/// </summary>
		internal void SetMonitoringState(EMonitoringState state)
		{
			if (m_monitoringState != state)
			{
				m_monitoringState = state;
				NotifyParentHolderUpdateCompositChildrenState();
			}
		}

		internal void SetObjectState(EObjectState state)
		{
			if (m_objectState != state)
			{
				m_objectState = state;
				NotifyParentHolderUpdateCompositChildrenState();
			}
		}

		/// <summary>
		/// Gets the name
		/// </summary>
		public override string Name { get { return m_name; } }

		/// <summary>
		/// Gets the id
		/// </summary>
		public int Id { get { return m_id; } }

		/// <summary>
		/// Gets the dynamic uuid
		/// </summary>
		public override string DynamicUuid { get { return m_dynamicUuid; } }

		internal override void UnregisterFromAmTreeManager()
		{
			AmTreeManager.UnregisterManageableElement(AmSystem.AmSession.DynUuidServer, DynamicUuid);
		}

		/// <summary>
		/// Types outside the four listed get no prefix; a ManagedObject named x with uuid u gives
		/// MO: "x", u.
		/// </summary>
		public override string ToString()
		{
			StringBuilder result = new StringBuilder();
			switch (TreeItemType)
			{
				case ETreeItemType.ManagedNode: result.Append("MN: "); break;
				case ETreeItemType.DataCollector: result.Append("DC: "); break;
				case ETreeItemType.ManagedObjectType: result.Append("MOT: "); break;
				case ETreeItemType.ManagedObject: result.Append("MO: "); break;
			}

			result.Append("\"");
			result.Append(Name);
			result.Append("\", ");
			result.Append(DynamicUuid);
			return result.ToString();
		}

		/// <summary>
		/// Linear scan by id; an empty array yields false and a null array throws in the foreach.
		/// </summary>
		internal static bool IdExist(int id, ShortObjectInfo[] infos)
		{
			foreach (ShortObjectInfo info in infos)
			{
				if (info.ID == id)
					return true;
			}
			return false;
		}

		/// <summary>
		/// Clearing the proxy and states before base.Disconnect forces InitProxy and fresh state
		/// reads on the next access after reconnection.
		/// </summary>
		internal override void Disconnect()
		{
			m_manageableElement = null;
			m_monitoringState = EMonitoringState.NOT_INITIALIZED;
			m_objectState = EObjectState.NOT_INITIALIZED;
			base.Disconnect();
		}

		/// <summary>
		/// Gets the proxy of the manageable element
		/// </summary>
		/// <param name="proxy">Proxy of the manageable element</param>
		/// <returns>ACReturn</returns>
		public ACReturn GetManageableElementProxy(out ManageableElement proxy)
		{
			// Assigned first so the out parameter is defined even when InitProxy fails.
			proxy = null;
			ACReturn ret = InitProxy();
			if (ret.HasError)
				return ret;
			proxy = m_manageableElement;
			return new ACReturn();
		}

		/// <summary>
		/// Any server error is thrown as AmReturnException, which GetXmlDocument catches and
		/// returns as its ACReturn; child elements are appended afterwards by InsertInXmlDocument.
		/// </summary>
		internal override XmlElement CreateXmlElement(XmlDocument xmlDocument)
		{
			ACReturn ret = InitProxy();
			if (ret.HasError)
				throw new AmReturnException(ret);

			XmlElement currentElement = xmlDocument.CreateElement("ME");
			currentElement.SetAttribute("NAME", Name);
			currentElement.SetAttribute("UUID", DynamicUuid);
			currentElement.SetAttribute("ID", Id.ToString());

			// Holds the system, event and statval policies, each with its name as text and its id
			// as attribute.
			XmlElement policiesElement = xmlDocument.CreateElement("POLICIES");

			int sysPolicyId;
			string sysPolicyName;
			ret = m_manageableElement.GetSystemPolicy(out sysPolicyId, out sysPolicyName);
			if (ret.HasError)
				throw new AmReturnException(ret);
			XmlElement sysPolicyElement = xmlDocument.CreateElement("SYS_POL");
			sysPolicyElement.InnerText = sysPolicyName;
			sysPolicyElement.SetAttribute("ID", sysPolicyId.ToString());
			policiesElement.AppendChild(sysPolicyElement);

			int eventPolicyId;
			string eventPolicyName;
			ret = m_manageableElement.GetEventPolicy(out eventPolicyId, out eventPolicyName);
			if (ret.HasError)
				throw new AmReturnException(ret);
			XmlElement eventPolicyElement = xmlDocument.CreateElement("EVT_POL");
			eventPolicyElement.InnerText = eventPolicyName;
			eventPolicyElement.SetAttribute("ID", eventPolicyId.ToString());
			policiesElement.AppendChild(eventPolicyElement);

			int statValPolicyId;
			string statValPolicyName;
			ret = m_manageableElement.GetStatValPolicy(out statValPolicyId, out statValPolicyName);
			if (ret.HasError)
				throw new AmReturnException(ret);
			XmlElement statValPolicyElement = xmlDocument.CreateElement("STV_POL");
			statValPolicyElement.InnerText = statValPolicyName;
			statValPolicyElement.SetAttribute("ID", statValPolicyId.ToString());
			policiesElement.AppendChild(statValPolicyElement);

			currentElement.AppendChild(policiesElement);

			XmlElement monitoringStateElement = xmlDocument.CreateElement("MON_STATE");
			// Goes through the getter, so a state not yet read is fetched here; a failed fetch is
			// not thrown and writes NOT_INITIALIZED.
			monitoringStateElement.InnerText = MonitoringState.ToString();
			currentElement.AppendChild(monitoringStateElement);

			XmlElement objectStateElement = xmlDocument.CreateElement("OBJ_STATE");
			objectStateElement.InnerText = ObjectState.ToString();
			currentElement.AppendChild(objectStateElement);

			bool alerting;
			ret = m_manageableElement.GetAlerting(out alerting);
			if (ret.HasError)
				throw new AmReturnException(ret);
			XmlElement alertingElement = xmlDocument.CreateElement("ALERTING");
			// Written as "1" or "0" instead of the bool's own text.
			if (alerting)
				alertingElement.InnerText = "1";
			else
				alertingElement.InnerText = "0";
			currentElement.AppendChild(alertingElement);

			return currentElement;
		}
		#endregion
	}//class ManageableElementTreeItem
}//namespace Zalvarex.Am.Appcon.Reptree
