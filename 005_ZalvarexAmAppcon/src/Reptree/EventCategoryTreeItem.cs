/*
 * Represents one event category in the rep tree, either a system category (empty static UUID) or a
 * standard category bound to a managed object type, and holds the list of its event classes. The
 * class list is loaded lazily: null means "not loaded", the XML constructors fill it from CLS
 * child nodes, InitAllClasses fetches it from the server when needed, and both UpdateChildren
 * overloads reset it to null to force a reload. Every access to the list goes through
 * m_lockClasses; because C# locks are reentrant, public methods can hold the lock while calling
 * InitAllClasses.
 */
namespace Zalvarex.Am.Appcon.Reptree
{
	using Zalvarex.Utils.Appcon;
	using Zalvarex.Utils.Logger.Interface;

	public class EventCategoryTreeItem : StaticServerObjectTreeItem
	{
		#region Member vars

		private string m_name;
		private int m_id;
		private string m_staticUuid;
		private EEventCategoryType m_eventCategoryType;
		private readonly object m_lockClasses = new object();
		/// <summary>
		/// Null until loaded; only read or replaced while holding m_lockClasses.
		/// </summary>
		private System.Collections.Generic.IList<EventClassInfo> m_classes = null;

		#endregion

		#region Constructors/Destructor/Dispose

		/// <summary>
		/// Constructor for creating a system event category tree item.
		/// </summary>
		internal EventCategoryTreeItem(string name, int id, TreeItem parent, AmSystem amSystem)
			: base(parent, amSystem)
		{
			m_staticUuid = "";
			m_name = name;
			m_id = id;
			m_eventCategoryType = EEventCategoryType.System;
		}

		/// <summary>
		/// Constructor for creating a standard event category tree item.
		/// </summary>
		internal EventCategoryTreeItem(string staticUuid, string name, int id, TreeItem parent, AmSystem amSystem)
			: base(parent, amSystem)
		{
			m_staticUuid = staticUuid;
			m_name = name;
			m_id = id;
			m_eventCategoryType = EEventCategoryType.Standard;
		}

		internal EventCategoryTreeItem(AmSystem amSystem, StaticManagedObjectTreeItem parent, System.Xml.XmlNode catNode)
			: this(parent.StaticUuid, XmlUtilities.GetStringNodeAttr(catNode, "NAME"),
				   XmlUtilities.GetIntNodeAttr(catNode, "ID"), parent, amSystem)
		{
			AddClasses(catNode);
		}

		internal EventCategoryTreeItem(AmSystem amSystem, ServerTreeItem parent, System.Xml.XmlNode catNode)
			: this(XmlUtilities.GetStringNodeAttr(catNode, "NAME"),
				   XmlUtilities.GetIntNodeAttr(catNode, "ID"), parent, amSystem)
		{
			AddClasses(catNode);
		}


		private void AddClasses(System.Xml.XmlNode catNode)
		{
			lock (m_lockClasses)
			{
				// Replaces any previous list, so only the CLS children of this node remain; other
				// child nodes are ignored.
				m_classes = new System.Collections.Generic.List<EventClassInfo>();

				foreach (System.Xml.XmlNode classNode in catNode)
				{
					if (classNode.Name == "CLS")
					{
						m_classes.Add(new EventClassInfo(classNode));
					}
				}
			}
		}

		private ACReturn InitAllClasses()
		{
			lock (m_lockClasses)
			{
				// Does nothing when the list is already loaded, so repeated calls cost no remote
				// request until UpdateChildren clears it.
				if (m_classes == null)
				{
					if (m_eventCategoryType == EEventCategoryType.Standard)
					{
						MOTInfo motInfo;
						// Standard categories fetch their classes from the MOT info of the
						// grandparent tree item, using the category id.
						ACReturn retval = ParentStaticManagedObjectType.GetMotInfo(out motInfo);
						if (retval.HasError)
						{
							return retval;
						}
						retval = motInfo.GetStdEventclassesPerCategory(m_id, out m_classes);
						if (retval.HasError)
						{
							return retval;
						}
					}
					else
					{
						// System categories fetch their classes from the managed nodes of the AM
						// system instead.
						ACReturn retval = this.AmSystem.ManagedNodes.GetSystemEventclassesPerCategory(m_id, out  m_classes);
						if (retval.HasError)
						{
							return retval;
						}
					}
				}
			}
			return new ACReturn();
		}

		#endregion
		#region Properties

		public override string Name
		{
			get
			{
				return m_name;
			}
		}

		public int Id
		{
			get
			{
				return m_id;
			}
		}

		public override string StaticUuid
		{
			get
			{
				return m_staticUuid;
			}
		}

		public override ETreeItemType TreeItemType
		{
			get
			{
				if (m_eventCategoryType == EEventCategoryType.Standard)
				{
					return ETreeItemType.StandardEventCategory;
				}
				return ETreeItemType.SystemEventCategory;
			}
		}

		#endregion
		#region Methods

		public ACReturn HaveClass(int classId, out bool idFound)
		{
			idFound = false;

			lock (m_lockClasses)
			{
				ACReturn retval = InitAllClasses();
				if (retval.HasError)
				{
					return retval;
				}

				foreach (EventClassInfo classInfo in m_classes)
				{
					if (classInfo.Id == classId)
					{
						idFound = true;
						break;
					}
				}
			}

			return new ACReturn();
		}

		public ACReturn GetClass(int classId, out EventClassInfo classInfo)
		{
			classInfo = null;

			lock (m_lockClasses)
			{
				ACReturn retval = InitAllClasses();
				if (retval.HasError)
				{
					return retval;
				}

				foreach (EventClassInfo s in m_classes)
				{
					if (s.Id == classId)
					{
						classInfo = s;
						return new ACReturn();
					}
				}
			}
			// Reached only when loading worked but no class has the id, which differs from a load
			// failure.
			return new AMReturn(AMRetCode.Err_IdIsUnknown);
		}

		public ACReturn GetClasses(out EventClassInfo[] classes)
		{
			lock (m_lockClasses)
			{
				ACReturn retval = InitAllClasses();
				if (retval.HasError)
				{
					classes = null;
					return retval;
				}
				// Copies into a new array under the lock, so the caller gets a snapshot that later
				// reloads do not change.
				classes = new EventClassInfo[m_classes.Count];
				m_classes.CopyTo(classes, 0);
			}
			return new ACReturn();
		}

		#endregion
		#region Internal Properties/Methods

		internal StaticManagedObjectTypeTreeItem ParentStaticManagedObjectType
		{
			get
			{
				// Expects the grandparent to be a StaticManagedObjectTypeTreeItem; any other type
				// makes the cast throw InvalidCastException.
				return (StaticManagedObjectTypeTreeItem)this.Parent.Parent;
			}
		}

		internal override void UnregisterFromAmTreeManager()
		{
			if (m_eventCategoryType == EEventCategoryType.Standard)
			{
				// Standard categories are registered per server, MOT static UUID and id, while a
				// system category is unregistered by the server UUID alone.
				AmTreeManager.UnregisterStdEventCategoryTreeItem(this.AmSystem.AmSession.DynUuidServer, StaticUuid, Id);
			}
			else
			{
				AmTreeManager.UnregisterSystemEventCategoryTreeItem(this.AmSystem.AmSession.DynUuidServer);
			}
		}

		internal override void UpdateChildren(System.Xml.XmlNode xmlNode)
		{
			lock (m_lockClasses)
			{
				m_classes = null;
			}
		}

		internal override void UpdateChildren(bool updateAllChildren)
		{
			lock (m_lockClasses)
			{
				m_classes = null;
			}
		}

		internal override void ReconnectWithChildrenRecursive()
		{
			// Only a disconnected item changes state and notifies the tree manager; event classes
			// are not tree items, so there are no children to reconnect.
			if (m_state == ETreeItemState.DISCONNECTED)
			{
				m_state = ETreeItemState.CONNECTED;
				AmTreeManager.NotifyReconnectItem(this);
			}
		}

		public override void AcceptTreeItemVisitor(ITreeItemVisitor visitor)
		{
			visitor.Visit(this);
		}

		public override string ToString()
		{
			if (m_eventCategoryType == EEventCategoryType.Standard)
			{
				return "StdEventCategory: \"" + m_name + "\"";
			}
			return "SystemEventCategory: \"" + m_name + "\"";
		}

		internal override void UpdateSerializationXmlElement(System.Xml.XmlElement xmlElement)
		{
			base.UpdateSerializationXmlElement(xmlElement);
			// ID is written for both kinds, but STAT_UUID_MOT only for standard categories, since
			// system ones have an empty static UUID.
			if (m_eventCategoryType == EEventCategoryType.Standard)
			{
				xmlElement.SetAttribute("ITEM_TYPE", "STD_CAT");
				xmlElement.SetAttribute("STAT_UUID_MOT", StaticUuid);
			}
			else
			{
				xmlElement.SetAttribute("ITEM_TYPE", "SYSTEM_CAT");
			}
			xmlElement.SetAttribute("ID", Id.ToString());
		}


		internal override System.Xml.XmlElement CreateXmlElement(System.Xml.XmlDocument xmlDocument)
		{
			System.Xml.XmlElement xmlElementCategory = xmlDocument.CreateElement("CAT");
			xmlElementCategory.SetAttribute("ID", m_id.ToString());
			xmlElementCategory.SetAttribute("NAME", m_name);

			if (m_eventCategoryType == EEventCategoryType.Standard)
			{
				xmlElementCategory.SetAttribute("TYPE", "ET_STD_EVENT");
			}
			else
			{
				xmlElementCategory.SetAttribute("TYPE", "ET_SYS_EVENT");
			}

			lock (m_lockClasses)
			{
				// Loads the classes if needed and throws AmReturnException on failure, because
				// this method has no return code to report through.
				ACReturn retval = InitAllClasses();
				if (retval.HasError)
				{
					throw new ACException.AmReturnException(retval);
				}

				foreach (EventClassInfo ci in m_classes)
				{
					xmlElementCategory.AppendChild(ci.CreatetXmlElement(xmlDocument));
				}
			}

			return xmlElementCategory;
		}

		#endregion
		#region Methods for querying the event classes

		private bool MatchFilter(Appcon.IEventClassFilter filter)
		{
			// A name pattern takes precedence over the id; without one, id -1 acts as a wildcard,
			// e.g. ClassCategoryId 5 matches only the category with Id 5.
			if (filter.ClassCategoryName != null)
			{
				return filter.ClassCategoryName.IsMatch(Name);
			}
			else
			{
				return ((filter.ClassCategoryId == -1) || (filter.ClassCategoryId == this.Id));
			}
		}

		internal void FillClassList(ref System.Collections.Generic.IList<Appcon.EventClassData> classList, EventClassFilter filter, ManagedNodeTreeItem mn, DataCollectorTreeItem dc, ManagedObjectTreeItem mo)
		{
			// A category that fails the filter adds nothing, and its classes are not loaded.
			if (!MatchFilter(filter))
			{
				return;
			}

			ServerTreeItem server = null;
			try
			{
				server = AmTreeManager.GetServer(this.AmSystem.AmSession.DynUuidServer);
			}
			catch (ACException.AppConUserException)
			{
				TorriVoFactory.Logger.Error("Server dynamic UUID '" + this.AmSystem.AmSession.DynUuidServer + "' is unknown.");
				throw new RepTreeException(AMRetCode.Err_WrongRepTreeStructure);
			}

			lock (m_lockClasses)
			{
				if (m_classes == null)
				{
					ACReturn retval = InitAllClasses();
					if (retval.HasError)
					{
						throw new ACException.AmReturnException(retval);
					}
				}

				// Matching classes are appended to the caller's list without clearing it, so
				// several categories can fill one list.
				foreach (EventClassInfo classInfo in m_classes)
				{
					if (classInfo.MatchFilter(filter))
					{
						classList.Add(new Appcon.EventClassData(server, mn, dc, mo, this, classInfo));
					}
				}
			}
		}
		#endregion

	}
}
