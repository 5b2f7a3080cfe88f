/*
 * Keeps a process-wide tree of servers and the elements below them, built from an XML description
 * that an AmSystem supplies, and indexes it per server by dynamic UUID, by static UUID and by
 * (category id, static UUID) pairs. AddAmSystem parses the XML under the tree lock and walks it
 * with the private Add* methods. Each of those methods attaches a new item to its parent and then
 * registers it, which stores the item in the server's dictionaries and fires notifications.
 * Lookups throw AppConUserException with Err_IdIsUnknown for unknown ids, while register and
 * unregister calls log the problem and return. Notifications go to static event subscribers and to
 * per-tree ITreeItemHolderListener objects, which are reached through the holders attached to each
 * item; each call is wrapped so that an exception is logged and the remaining receivers still run.
 */
using System;
using System.Xml;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using Zalvarex;
using Zalvarex.Am.Appcon.ACException;
using Zalvarex.Utils.Appcon;
using Zalvarex.Utils.Logger;
using Zalvarex.Utils;
using Zalvarex.IdmCore.Common;

namespace Zalvarex.Am.Appcon.Reptree
{
  /// <summary>
  /// AmTreeManager class.
  /// </summary>
  public static class AmTreeManager
  {
    #region class members: constants
		public const int ITEM_HOLDER_TREE_VERSION = 1;
    #endregion

    #region class members: variables
    /// <summary>
    /// Backing delegates for the six public events. The Notify* methods read each field once into a
    /// local before the null check and the invocation, so a concurrent add or remove cannot swap
    /// the delegate between those two steps.
    /// </summary>
    private static AddItemDelegate m_itemAdded;
    private static RemoveItemDelegate m_itemRemoved;
    private static ObjectStateChangedDelegate m_objectStateChanged;
    private static MonitoringStateChangedDelegate m_monitoringStateChanged;
    private static ReconnectItemDelegate m_reconnectItem;
    private static DisconnectItemDelegate m_disconnectItem;
    #endregion

    #region class members: properties
    #region public props
    public static event AddItemDelegate ItemAdded
    {
      // Synchronized on a static accessor locks on the type object, so every add and remove of all
      // six events is serialized against the others. Delegates are immutable, so += stores a new
      // combined delegate in the field.
      [MethodImpl(MethodImplOptions.Synchronized)]
      add
      {
        m_itemAdded += value;
      }
      
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove
      {
        m_itemAdded -= value;
      }
    }

    public static event RemoveItemDelegate ItemRemoved
    {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add
      {
        m_itemRemoved += value;
      }
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove
      {
        m_itemRemoved -= value;
      }
    }

    public static event ObjectStateChangedDelegate ObjectStateChanged
    {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add
      {
        m_objectStateChanged += value;
      }
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove
      {
        m_objectStateChanged -= value;
      }
    }

    public static event MonitoringStateChangedDelegate MonitoringStateChanged
    {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add
      {
        m_monitoringStateChanged += value;
      }
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove
      {
        m_monitoringStateChanged -= value;
      }
    }

    public static event ReconnectItemDelegate ReconnectItem
    {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add
      {
        m_reconnectItem += value;
      }
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove
      {
        m_reconnectItem -= value;
      }
    }

    public static event DisconnectItemDelegate DisconnectItem
    {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add
      {
        m_disconnectItem += value;
      }
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove
      {
        m_disconnectItem -= value;
      }
    }
    #endregion public props

    #region internal props
    /// <summary>
    /// Keyed by the server's dynamic UUID; each entry holds the server item plus its element and
    /// category dictionaries. Every access in this class happens inside m_lockRepTree.
    /// </summary>
    private static Dictionary<string, ServerDictionaryItem> m_serverDictionary = new Dictionary<string, ServerDictionaryItem>();
    private static readonly object m_lockRepTree = new object();
    /// <summary>
    /// Maps a tree id to the listener for that tree. It has its own lock, so the notification paths
    /// can look up listeners without taking the tree lock.
    /// </summary>
    private static Dictionary<uint, ITreeItemHolderListener> m_treeItemHolderListeners = new Dictionary<uint, ITreeItemHolderListener>();
    private static readonly object m_lockTreeItemHolderListeners = new object();
    /// <summary>
    /// Starts at 1, so 0 is not handed out until the uint counter wraps after 4294967295 ids.
    /// </summary>
    private static uint m_nextTreeId = 1;
    private static readonly object m_lockNextTreeId = new object();

    /// <summary>
    /// Gives other classes in the assembly the same monitor that guards m_serverDictionary, so
    /// their work on tree items can be serialized with the methods here.
    /// </summary>
    internal static object RepTreeSync
    {
      get { return AmTreeManager.m_lockRepTree; }
    }

    /// <summary>
    /// Each read consumes an id: it returns the current value and post-increments it under its own
    /// lock, so successive reads yield 1, 2, 3 and no two callers get the same id. Evaluating the
    /// property in a debugger also consumes one.
    /// </summary>
    internal static uint NextTreeId
    {
      get
      {
        uint ret = 0;
        lock (m_lockNextTreeId)
        {
          ret = m_nextTreeId++;
        }
        return ret;
      }
    }
    #endregion
    #endregion

    #region class members: methods
    #region public methods
    /// <summary>
    /// Copies the values into a new array while the lock is held, so the caller gets a snapshot
    /// that later register or unregister calls don't alter; the items themselves stay shared. An
    /// unknown server throws Err_IdIsUnknown, and a known server with no elements gives an empty
    /// array.
    /// </summary>
    public static ManageableElementTreeItem[] GetAllManageableElementTreeItems(string dynamicUuidServer)
    {
      ServerDictionaryItem srvItem;
      ManageableElementTreeItem[] ret;

      lock (m_lockRepTree)
      {
        m_serverDictionary.TryGetValue(dynamicUuidServer, out srvItem);

        if (srvItem == null)
        {
          throw new AppConUserException(AMRetCode.Err_IdIsUnknown);
        }

        ManageableElementTreeItem[] itemArray = new ManageableElementTreeItem[srvItem.ManageableElementDictionary.Values.Count];
        srvItem.ManageableElementDictionary.Values.CopyTo(itemArray, 0);
        ret = (ManageableElementTreeItem[])itemArray;
      }
      return ret;
    }

    /// <summary>
    /// Filters the snapshot from GetAllManageableElementTreeItems with ordinal string equality.
    /// Several dynamic elements can carry the same static UUID, so the list may hold many entries;
    /// it is empty when none match, and an unknown server still throws.
    /// </summary>
    public static IList<ManageableElementTreeItem> GetManageableElementTreeItemsByStaticUuid(string dynamicUuidServer, string staticUuid)
    {
      ManageableElementTreeItem[] meItems = GetAllManageableElementTreeItems(dynamicUuidServer);
      IList<ManageableElementTreeItem> meList1 = new List<ManageableElementTreeItem>();
      foreach (ManageableElementTreeItem curMeItem in meItems)
      {
        if (curMeItem.StaticUuid == staticUuid)
        {
          meList1.Add(curMeItem);
        }
      }
      return meList1;
    }

    /// <summary>
    /// Same snapshot pattern as GetAllManageableElementTreeItems, over the dictionary keyed by
    /// static UUID.
    /// </summary>
    public static StaticManageableElementTreeItem[] GetAllStaticManageableElementTreeItems(string dynamicUuidServer)
    {
      ServerDictionaryItem srvItem;
      StaticManageableElementTreeItem[] ret;

      lock (m_lockRepTree)
      {
        m_serverDictionary.TryGetValue(dynamicUuidServer, out srvItem);

        if (srvItem == null)
        {
          throw new AppConUserException(AMRetCode.Err_IdIsUnknown);
        }

        StaticManageableElementTreeItem[] itemArray = new StaticManageableElementTreeItem[srvItem.StaticManageableElementDictionary.Values.Count];
        srvItem.StaticManageableElementDictionary.Values.CopyTo(itemArray, 0);
        ret = (StaticManageableElementTreeItem[])itemArray;
      }
      return ret;
    }

    public static ServerTreeItem GetServer(string dynamicUuidServer)
    {
      ServerDictionaryItem srvItem;
      ServerTreeItem ret;

      lock (m_lockRepTree)
      {
        m_serverDictionary.TryGetValue(dynamicUuidServer, out srvItem);

        if (srvItem == null)
        {
          throw new AppConUserException(AMRetCode.Err_IdIsUnknown);
        }
        ret = srvItem.Server;
      }
      return ret;
    }

    /// <summary>
    /// Returns a new list in dictionary enumeration order. With no servers registered it returns an
    /// empty list and does not throw.
    /// </summary>
    public static IList<ServerTreeItem> GetAllServers()
    {
      List<ServerTreeItem> ret = new List<ServerTreeItem>();

      lock (m_lockRepTree)
      {
        foreach (KeyValuePair<string, ServerDictionaryItem> curItem in m_serverDictionary)
        {
          ret.Add(curItem.Value.Server);
        }
      }
      return ret;
    }

    /// <summary>
    /// Two-level lookup; an unknown server and an unknown element raise the same code, so the
    /// caller cannot tell which id missed.
    /// </summary>
    public static StaticManageableElementTreeItem GetStaticManageableElement(string dynamicUuidServer, string staticUuidMe)
    {
      ServerDictionaryItem srvItem;
      StaticManageableElementTreeItem meItem;
      StaticManageableElementTreeItem ret;

      lock (m_lockRepTree)
      {
        m_serverDictionary.TryGetValue(dynamicUuidServer, out srvItem);

        if (srvItem == null)
        {
          throw new AppConUserException(AMRetCode.Err_IdIsUnknown);
        }

        srvItem.StaticManageableElementDictionary.TryGetValue(staticUuidMe, out meItem);

        if (meItem == null)
        {
          throw new AppConUserException(AMRetCode.Err_IdIsUnknown);
        }
        ret = meItem;
      }
      return ret;
    }

    /// <summary>
    /// Same as GetStaticManageableElement, but searches the dictionary keyed by dynamic UUID.
    /// </summary>
    public static ManageableElementTreeItem GetManageableElement(string dynamicUuidServer, string dynamicUuidMe)
    {
      ServerDictionaryItem srvItem;
      ManageableElementTreeItem meItem;
      ManageableElementTreeItem ret;

      lock (m_lockRepTree)
      {
        m_serverDictionary.TryGetValue(dynamicUuidServer, out srvItem);

        if (srvItem == null)
        {
          throw new AppConUserException(AMRetCode.Err_IdIsUnknown);
        }

        srvItem.ManageableElementDictionary.TryGetValue(dynamicUuidMe, out meItem);

        if (meItem == null)
        {
          throw new AppConUserException(AMRetCode.Err_IdIsUnknown);
        }
        ret = meItem;
      }
      return ret;
    }
    #endregion public methods

    #region internal methods
    /// <summary>
    /// Returns success without changes when the session's server is already registered, so a
    /// repeated call does nothing. Only the session's UUID is checked: a SERVER element whose UUID
    /// is already present makes Dictionary.Add throw in AddServer, and that failure ends up as
    /// Err_XmlFormatError.
    /// </summary>
    internal static ACReturn AddAmSystem(AmSystem amSystem)
    {
      string xmlStr;
      ACReturn ret;

      lock (m_lockRepTree)
      {
        if (m_serverDictionary.ContainsKey(amSystem.AmSession.DynUuidServer))
        {
          return new ACReturn();
        }

        //fill tree item holder tree
        ret = amSystem.ManagedNodes.GetXmlMeTree(out xmlStr);
        // An error from building the XML is returned as it is; nothing has been added at this
        // point.
        if (ret.HasError)
        {
          return ret;
        }

        try
        {
          // Parsing and building both run inside the tree lock, so lookups from other threads wait
          // until the whole tree is in place. Event handlers fired during the build run on this
          // thread while the lock is held.
          XmlDocument repositoryTree = new XmlDocument();
          repositoryTree.LoadXml(xmlStr);
          AddRepositoryTree(repositoryTree, amSystem);
          GC.Collect();
        }
        catch (RepTreeException e)
        {
          // Raised by the TYPE checks in the Add* methods; its ACReturn already carries the
          // specific code.
          Zalvarex.Utils.Logger.Logger.Exception(e);
          return e.ACReturn;
        }
        catch (Exception e)
        {
          // Everything else, including malformed XML from LoadXml, a failed attribute read or a
          // duplicate key, is reported as Err_XmlFormatError.
          Zalvarex.Utils.Logger.Logger.Exception(e);
          return new AMReturn(AMRetCode.Err_XmlFormatError, e);
        }
      }
      return new ACReturn();
    }

    /// <summary>
    /// GetServer takes and releases the tree lock, so ServerTreeItem.Remove runs outside it. An
    /// unknown server turns the Err_IdIsUnknown exception into the returned ACReturn.
    /// </summary>
    internal static ACReturn RemoveAmSystem(AmSystem amSystem)
    {
      string dynUuidServer = amSystem.AmSession.DynUuidServer;
      try
      {
        GetServer(dynUuidServer).Remove();
      }
      catch (AppConUserException e)
      {
        return e.ACReturn;
      }
      return new ACReturn();
    }

    /// <summary>
    /// Holds the tree lock for the whole loop. GetAllServers takes the same lock again, which works
    /// because Monitor locks are reentrant on one thread; the loop runs over the list copy it
    /// returns.
    /// </summary>
    internal static void DeactivateAllNotifications()
    {
      lock (m_lockRepTree)
      {
        foreach (ServerTreeItem curServerItem in AmTreeManager.GetAllServers())
        {
          curServerItem.DeactivateNotifications();
        }
      }
    }
    #endregion internal methods
    #endregion
    /// <summary>
    /// GetElementsByTagName finds SERVER elements at any depth below the root, in document order.
    /// Each server is built completely before the next one starts, and an exception stops the loop
    /// while servers already built stay registered.
    /// </summary>
    private static void AddRepositoryTree(XmlDocument repositoryTree, AmSystem amSystem)
    {
      XmlElement root = repositoryTree.DocumentElement;
      XmlNodeList servers = root.GetElementsByTagName("SERVER");
      foreach (XmlNode curServer  in servers)
      {
        AddServer(curServer, amSystem);
      }
    }

    #region public methods
    /// <summary>
    /// Unlike the getters, the three Exists methods return false instead of throwing when an id is
    /// unknown.
    /// </summary>
    public static bool ServerExists(string dynamicUuidServer)
    {
      lock (m_lockRepTree)
      {
        return m_serverDictionary.ContainsKey(dynamicUuidServer);
      }
    }

    public static bool ManageableElementExists(string dynamicUuidServer, string dynamicUuidMe)
    {
      ServerDictionaryItem srvItem;

      lock (m_lockRepTree)
      {
        m_serverDictionary.TryGetValue(dynamicUuidServer, out srvItem);

        if (srvItem == null)
        {
          return false;
        }

        return srvItem.ManageableElementDictionary.ContainsKey(dynamicUuidMe);
      }
    }

    public static bool StaticManageableElementExists(string dynamicUuidServer, string staticUuidMe)
    {
      ServerDictionaryItem srvItem;

      lock (m_lockRepTree)
      {
        m_serverDictionary.TryGetValue(dynamicUuidServer, out srvItem);

        if (srvItem == null)
        {
          return false;
        }

        return srvItem.StaticManageableElementDictionary.ContainsKey(staticUuidMe);
      }
    }
    #endregion public methods

    #region internal methods
    /// <summary>
    /// An unknown server only logs an error. A duplicate dynamic UUID logs a warning and keeps the
    /// first item. In both cases no notification is sent, even though the Add* callers have already
    /// attached the item to its parent with AddChild.
    /// </summary>
    internal static void RegisterManageableElement(string dynamicUuidServer, ManageableElementTreeItem meItem)
    {
      ServerDictionaryItem srvItem;

      lock (m_lockRepTree)
      {
        m_serverDictionary.TryGetValue(dynamicUuidServer, out srvItem);

        if (srvItem == null)
        {
          Logger.Error("Server " + dynamicUuidServer + " not exist.");
          return;
        }

        if (srvItem.ManageableElementDictionary.ContainsKey(meItem.DynamicUuid))
        {
          Zalvarex.Utils.Logger.Logger.Warning(Zalvarex.Utils.Logger.Priority.MEDIUM, "ME with dynamic UUID '" + meItem.DynamicUuid + "' allready exist.");
          return;
        }

        srvItem.ManageableElementDictionary.Add(meItem.DynamicUuid, meItem);
        NotifyAddItem(meItem);

      }
    }

    /// <summary>
    /// Sends only the add notification and makes no dictionary entry; static managed objects, which
    /// share their parent's static UUID, go through this path.
    /// </summary>
    internal static void RegisterTreeItem(TreeItem item)
    {
      lock (m_lockRepTree)
      {
        NotifyAddItem(item);
      }
    }

    /// <summary>
    /// Counterpart of RegisterTreeItem: it sends only the removal notification, because no
    /// dictionary holds such items.
    /// </summary>
    internal static void UnregisterTreeItem(TreeItem item)
    {
      lock (m_lockRepTree)
      {
        NotifyRemoveItem(item);
      }
    }

    /// <summary>
    /// The removal notification goes out while the item is still in the slot; the slot is cleared
    /// afterwards, and only when both the server and the category exist.
    /// </summary>
    internal static void UnregisterSystemEventCategoryTreeItem(string dynamicUuidServer)
    {
      ServerDictionaryItem srvItem;

      lock (m_lockRepTree)
      {
        m_serverDictionary.TryGetValue(dynamicUuidServer, out srvItem);

        if (srvItem == null)
        {
          Logger.Error("Server " + dynamicUuidServer + " could not found.");
          return;
        }

        if (srvItem.SystemEventCategoryTreeItem == null)
        {
          Logger.Error("System event category could not found.");
          return;
        }

        NotifyRemoveItem(srvItem.SystemEventCategoryTreeItem);
        srvItem.SystemEventCategoryTreeItem = null;
      }
    }

    /// <summary>
    /// The key has to match the one RegisterEventCategoryTreeItem built from item.Id and
    /// item.StaticUuid. For example, category 5 under parents A and B makes two entries, (5, A) and
    /// (5, B), and only the matching one is removed. Listeners are notified after the entry is
    /// gone.
    /// </summary>
    internal static void UnregisterStdEventCategoryTreeItem(string dynamicUuidServer, string staticUuidParentMo, int categoryId)
    {
      ServerDictionaryItem srvItem;
      IdUuidKey dic2Key;
      EventCategoryTreeItem catItem;

      lock (m_lockRepTree)
      {
        m_serverDictionary.TryGetValue(dynamicUuidServer, out srvItem);

        if (srvItem == null)
        {
          Logger.Error("Server " + dynamicUuidServer + " could not found.");
          return;
        }
        dic2Key = new IdUuidKey(categoryId, staticUuidParentMo);
        srvItem.StdEventCategoryDictionary.TryGetValue(dic2Key, out catItem);
        if (catItem != null)
        {
          srvItem.StdEventCategoryDictionary.Remove(dic2Key);
          NotifyRemoveItem(catItem);
        }
        else
        {
          Logger.Error("Standard event category " + categoryId + " could not found.");
          return;
        }
      }
    }

    /// <summary>
    /// Branches on the item's tree type. Standard categories go into a dictionary keyed by (Id,
    /// StaticUuid). Each server has a single slot for the system category, and a second one is
    /// refused with a warning. Any other type logs an error and registers nothing.
    /// </summary>
    internal static void RegisterEventCategoryTreeItem(string dynamicUuidServer, EventCategoryTreeItem item)
    {
      ServerDictionaryItem srvItem;
      IdUuidKey dic2Key;
      
      lock (m_lockRepTree)
      {
        m_serverDictionary.TryGetValue(dynamicUuidServer, out srvItem);

        if (srvItem == null)
        {
          Logger.Error("Server " + dynamicUuidServer + " not exist.");
          return;
        }

        switch (item.TreeItemType)
        {
          case ETreeItemType.StandardEventCategory:
            dic2Key = new IdUuidKey(item.Id, item.StaticUuid);
            if (srvItem.StdEventCategoryDictionary.ContainsKey(dic2Key))
            {
              Zalvarex.Utils.Logger.Logger.Warning(Zalvarex.Utils.Logger.Priority.MEDIUM, "Standard category " + item.Id + " allready exist.");
              return;
            }
            srvItem.StdEventCategoryDictionary.Add(dic2Key, item);
            NotifyAddItem(item);
            break;
          case ETreeItemType.SystemEventCategory:
            if (srvItem.SystemEventCategoryTreeItem != null)
            {
              Zalvarex.Utils.Logger.Logger.Warning(Zalvarex.Utils.Logger.Priority.MEDIUM, "System category allready exist.");
              return;
            }
            srvItem.SystemEventCategoryTreeItem = item;
            NotifyAddItem(item);
            break;
          default:
            Logger.Error("Wrong tree item type found.");
            return;
        }

      }
    }

    /// <summary>
    /// Keyed by (Id, StaticUuid) like standard event categories, but kept in a separate dictionary,
    /// so an event category and a counter category with the same pair do not collide.
    /// </summary>
    internal static void RegisterStatvalCounterCategory(string dynamicUuidServer, StatvalCounterCategoryTreeItem item)
    {
      ServerDictionaryItem srvItem;
      IdUuidKey dic2Key;

      lock (m_lockRepTree)
      {
        m_serverDictionary.TryGetValue(dynamicUuidServer, out srvItem);

        if (srvItem == null)
        {
          Logger.Error("Server " + dynamicUuidServer + " not exist.");
          return;
        }

        dic2Key = new IdUuidKey(item.Id, item.StaticUuid);
        if (srvItem.StatvalCounterCategoryDictionary.ContainsKey(dic2Key))
        {
          Zalvarex.Utils.Logger.Logger.Warning(Zalvarex.Utils.Logger.Priority.MEDIUM, "Statval counter category " + item.Id + " allready exist.");
          return;
        }
        srvItem.StatvalCounterCategoryDictionary.Add(dic2Key, item);
        NotifyAddItem(item);
      }
    }

    /// <summary>
    /// A missing server and a server without a system category both throw Err_IdIsUnknown.
    /// </summary>
    public static EventCategoryTreeItem GetSystemEventCategory(string dynamicUuidServer)
    {
      ServerDictionaryItem srvItem;
      EventCategoryTreeItem ret;

      lock (m_lockRepTree)
      {
        m_serverDictionary.TryGetValue(dynamicUuidServer, out srvItem);

        if (srvItem == null)
        {
          throw new AppConUserException(AMRetCode.Err_IdIsUnknown);
        }

        if (srvItem.SystemEventCategoryTreeItem == null)
        {
          throw new AppConUserException(AMRetCode.Err_IdIsUnknown);
        }
        ret = srvItem.SystemEventCategoryTreeItem;
      }
      return ret;
    }

    /// <summary>
    /// Looks up by (categoryId, staticUuidParentMo), the same pair used when registering and
    /// unregistering standard categories.
    /// </summary>
    public static EventCategoryTreeItem GetStdEventCategory(string dynamicUuidServer, string staticUuidParentMo, int categoryId)
    {
      ServerDictionaryItem srvItem;
      EventCategoryTreeItem catItem;
      EventCategoryTreeItem ret;

      lock (m_lockRepTree)
      {
        m_serverDictionary.TryGetValue(dynamicUuidServer, out srvItem);

        if (srvItem == null)
        {
          throw new AppConUserException(AMRetCode.Err_IdIsUnknown);
        }

        srvItem.StdEventCategoryDictionary.TryGetValue(new IdUuidKey(categoryId, staticUuidParentMo), out catItem);

        if (catItem == null)
        {
          throw new AppConUserException(AMRetCode.Err_IdIsUnknown);
        }
        ret = catItem;
      }
      return ret;
    }

    /// <summary>
    /// Same pair lookup as GetStdEventCategory, but in the counter category dictionary.
    /// </summary>
    public static StatvalCounterCategoryTreeItem GetStatvalCounterCategory(string dynamicUuidServer, string staticUuidParentMo, int counterCategoryId)
    {
      ServerDictionaryItem srvItem;
      StatvalCounterCategoryTreeItem catItem;
      StatvalCounterCategoryTreeItem ret;

      lock (m_lockRepTree)
      {
        m_serverDictionary.TryGetValue(dynamicUuidServer, out srvItem);

        if (srvItem == null)
        {
          throw new AppConUserException(AMRetCode.Err_IdIsUnknown);
        }

        srvItem.StatvalCounterCategoryDictionary.TryGetValue(new IdUuidKey(counterCategoryId, staticUuidParentMo), out catItem);

        if (catItem == null)
        {
          throw new AppConUserException(AMRetCode.Err_IdIsUnknown);
        }
        ret = catItem;
      }
      return ret;
    }

    /// <summary>
    /// Mirrors UnregisterStdEventCategoryTreeItem: the entry is removed first and then the removal
    /// is announced; an unknown server or category only logs an error.
    /// </summary>
    internal static void UnregisterStatvalCounterCategory(string dynamicUuidServer, string staticUuidParentMo, int counterCategoryId)
    {
      ServerDictionaryItem srvItem;
      IdUuidKey dic2Key;
      StatvalCounterCategoryTreeItem catItem;

      lock (m_lockRepTree)
      {
        m_serverDictionary.TryGetValue(dynamicUuidServer, out srvItem);

        if (srvItem == null)
        {
          Logger.Error("Server " + dynamicUuidServer + " could not found.");
          return;
        }
        dic2Key = new IdUuidKey(counterCategoryId, staticUuidParentMo);
        srvItem.StatvalCounterCategoryDictionary.TryGetValue(dic2Key, out catItem);
        if (catItem != null)
        {
          srvItem.StatvalCounterCategoryDictionary.Remove(dic2Key);
          NotifyRemoveItem(catItem);
        }
        else
        {
          Logger.Error("Statval counter category " + counterCategoryId + " could not found.");
          return;
        }
      }
    }

    /// <summary>
    /// Keyed by static UUID; a second element with the same UUID logs a warning and is not stored
    /// or announced.
    /// </summary>
    internal static void RegisterStaticManageableElement(string dynamicUuidServer, StaticManageableElementTreeItem meItem)
    {
      ServerDictionaryItem srvItem;

      lock (m_lockRepTree)
      {
        m_serverDictionary.TryGetValue(dynamicUuidServer, out srvItem);

        if (srvItem == null)
        {
          Logger.Error("Server " + dynamicUuidServer + " not exist.");
          return;
        }

        if (srvItem.StaticManageableElementDictionary.ContainsKey(meItem.StaticUuid))
        {
          Zalvarex.Utils.Logger.Logger.Warning(Zalvarex.Utils.Logger.Priority.MEDIUM, "Static ME with UUID '" + meItem.StaticUuid + "' allready exist.");
          return;
        }

        srvItem.StaticManageableElementDictionary.Add(meItem.StaticUuid, meItem);
        NotifyAddItem(meItem);

      }
    }

    /// <summary>
    /// Dropping the server entry also drops its element and category dictionaries, but only one
    /// removal notification is sent, for the server item itself.
    /// </summary>
    internal static void UnregisterServer(string dynamicUuidServer)
    {
      ServerDictionaryItem srvItem;

      lock (m_lockRepTree)
      {
        m_serverDictionary.TryGetValue(dynamicUuidServer, out srvItem);

        if (srvItem == null)
        {
          Logger.Error("Dynamic UUID Server '" + dynamicUuidServer + "' is unknown.");
          return;
        }

        m_serverDictionary.Remove(dynamicUuidServer);
        NotifyRemoveItem(srvItem.Server);
      }
    }

    /// <summary>
    /// Unknown server or element only logs an error. The dictionary entry is removed before
    /// listeners are told, so a lookup from a handler already misses it.
    /// </summary>
    internal static void UnregisterManageableElement(string dynamicUuidServer, string dynamicUuidMe)
    {
      ServerDictionaryItem srvItem;
      ManageableElementTreeItem meItem;

      lock (m_lockRepTree)
      {
        m_serverDictionary.TryGetValue(dynamicUuidServer, out srvItem);

        if (srvItem == null)
        {
          Logger.Error("Server " + dynamicUuidServer + " could not found.");
          return;
        }

        srvItem.ManageableElementDictionary.TryGetValue(dynamicUuidMe, out meItem);

        if (meItem == null)
        {
          Logger.Error("ME " + dynamicUuidMe + " could not found.");
          return;
        }

        srvItem.ManageableElementDictionary.Remove(dynamicUuidMe);
        NotifyRemoveItem(meItem);

      }
    }

    /// <summary>
    /// Same as UnregisterManageableElement, for the dictionary keyed by static UUID.
    /// </summary>
    internal static void UnregisterStaticManageableElement(string dynamicUuidServer, string staticUuidMe)
    {
      ServerDictionaryItem srvItem;
      StaticManageableElementTreeItem meItem;

      lock (m_lockRepTree)
      {
        m_serverDictionary.TryGetValue(dynamicUuidServer, out srvItem);

        if (srvItem == null)
        {
          Logger.Error("Server " + dynamicUuidServer + " could not found.");
          return;
        }

        srvItem.StaticManageableElementDictionary.TryGetValue(staticUuidMe, out meItem);

        if (meItem == null)
        {
          Logger.Error("ME " + staticUuidMe + " could not found.");
          return;
        }

        srvItem.StaticManageableElementDictionary.Remove(staticUuidMe);
        NotifyRemoveItem(meItem);

      }
    }
    #endregion internal methods

    #region private methods
    /// <summary>
    /// The server goes into the dictionary and is announced before its children are parsed, because
    /// the Register* calls below look the server up by UUID and skip the item if it is absent.
    /// Child elements named ME, STATIC_ME and CATCLSCNTSET are handled and all others are ignored.
    /// NotifyAmServerFullAdded then tells the listeners that the subtree is complete. On any
    /// exception the partly built server's Remove is called and the exception is thrown again.
    /// </summary>
    private static void AddServer(XmlNode serverNode, AmSystem amSystem)
    {
      ServerTreeItem amServer = null;
      try
      {
        string dynUuidServer = XmlUtilities.GetStringNodeAttr(serverNode, "UUID");
        amServer = new ServerTreeItem(dynUuidServer, XmlUtilities.GetStringNodeAttr(serverNode, "NAME"), amSystem);
        m_serverDictionary.Add(dynUuidServer, new ServerDictionaryItem(amServer));
        NotifyAddItem(amServer);
        foreach (XmlNode tag in serverNode)
        {
          if (tag.Name == "ME")
          {
            AddManagedNode(tag, amServer, amSystem);
          }
          else if (tag.Name == "STATIC_ME")
          {
            AddStaticMe(tag, amServer, amSystem);
          }
          else if (tag.Name == "CATCLSCNTSET")
          {
            AddCatClassCounterSet(tag, amServer, amSystem);
          }
        }

        NotifyAmServerFullAdded(amServer);
      }
      catch (Exception e)
      {
        if (amServer != null)
        {
          amServer.Remove();
        }

        throw e;
      }
    }

    /// <summary>
    /// Only TYPE="DC" is accepted at this level; any other value aborts the whole server with
    /// Err_XmlFormatError.
    /// </summary>
    private static void AddStaticMe(XmlNode xmlNode, ServerTreeItem amServer, AmSystem amSystem)
    {
      string staticMeType = XmlUtilities.GetStringNodeAttr(xmlNode, "TYPE");

      if (staticMeType == "DC")
      {
        AddStaticDataCollector(xmlNode, amServer, amSystem);
      }
      else
      {
        Logger.Error("Wrong static ME type found.");
        throw new RepTreeException(AMRetCode.Err_XmlFormatError);
      }
    }

    /// <summary>
    /// Configs are set before the item is attached and registered, so add handlers see them.
    /// Registration uses the UUID of the SERVER element, while deeper levels use
    /// amSystem.AmSession.DynUuidServer; both refer to the same entry only when the two UUIDs are
    /// equal. Every STATIC_ME child is passed on as a managed object type.
    /// </summary>
    private static void AddStaticDataCollector(XmlNode dcNode, ServerTreeItem amServer, AmSystem amSystem)
    {
      string staticUuid = XmlUtilities.GetStringNodeAttr(dcNode, "UUID");
      StaticDataCollectorTreeItem dcItem = new StaticDataCollectorTreeItem(staticUuid, XmlUtilities.GetStringNodeAttr(dcNode, "NAME"), XmlUtilities.GetStringNodeAttr(dcNode, "DESC"), amServer, amSystem);
      UpdateConfigSet(dcNode, dcItem);
      amServer.AddChild(dcItem);
      RegisterStaticManageableElement(amServer.DynamicUuid, dcItem);

      foreach (XmlNode tag in dcNode)
      {
        if (tag.Name == "STATIC_ME")
        {
          AddStaticManagedObjectType(tag, dcItem, amSystem);
        }
      }
    }

    /// <summary>
    /// Recursive: an MOT may contain MO children and nested MOT children. Here a STATIC_ME child of
    /// any other TYPE is skipped silently, whereas the node passed in must itself be MOT or the
    /// build fails.
    /// </summary>
    private static void AddStaticManagedObjectType(XmlNode motNode, StaticManageableElementTreeItem parent, AmSystem amSystem)
    {

      if (XmlUtilities.GetStringNodeAttr(motNode, "TYPE") != "MOT")
      {
        Logger.Error("MOT type expected.");
        throw new RepTreeException(AMRetCode.Err_XmlFormatError);
      }

      string staticUuid = XmlUtilities.GetStringNodeAttr(motNode, "UUID");

      StaticManagedObjectTypeTreeItem motItem = new StaticManagedObjectTypeTreeItem(staticUuid, XmlUtilities.GetStringNodeAttr(motNode, "NAME"), XmlUtilities.GetStringNodeAttr(motNode, "DESC"), parent, amSystem);
      UpdateConfigSet(motNode, motItem);
      parent.AddChild(motItem);
      RegisterStaticManageableElement(amSystem.AmSession.DynUuidServer, motItem);
      foreach (XmlNode tag in motNode)
      {
        if (tag.Name == "STATIC_ME")
        {
          if (XmlUtilities.GetStringNodeAttr(tag, "TYPE") == "MO")
          {
            AddStaticManagedObject(tag, motItem, amSystem);
          }
          else if (XmlUtilities.GetStringNodeAttr(tag, "TYPE") == "MOT")
          {
            AddStaticManagedObjectType(tag, motItem, amSystem);
          }
        }
      }
    }

    private static void AddStaticManagedObject(XmlNode moNode, StaticManagedObjectTypeTreeItem parent, AmSystem amSystem)
    {
      // The object takes its static UUID, name and description from its parent type; the UUID and
      // NAME attributes of the MO node are not read. It is registered through RegisterTreeItem
      // because its static UUID is already a key in the static dictionary.
      StaticManagedObjectTreeItem moItem = new StaticManagedObjectTreeItem(parent.StaticUuid, parent.Name, parent.Description, parent, amSystem);
      UpdatePropertySet(moNode, moItem);
      UpdateConfigSet(moNode, moItem);
      parent.AddChild(moItem);
      RegisterTreeItem(moItem);

      foreach (XmlNode tag in moNode)
      {
        if (tag.Name == "CATCLSCNTSET")
        {
          AddCatClassCounterSet(tag, moItem, amSystem);
        }
      }
    }

    /// <summary>
    /// Each CNT child becomes one entry tagged with the category's Id; other children are ignored.
    /// SetCounters is called even with an empty list.
    /// </summary>
    private static void UpdateStatvalCounters(XmlNode catNode, StatvalCounterCategoryTreeItem catItem)
    {
      IList<StatValCounterInfo> newCounterList = new List<StatValCounterInfo>();

      foreach (XmlNode cntNode in catNode)
      {
        if (cntNode.Name == "CNT")
        {
          newCounterList.Add(new StatValCounterInfo(catItem.Id, XmlUtilities.GetIntNodeAttr(cntNode, "ID"), XmlUtilities.GetStringNodeAttr(cntNode, "NAME"), XmlUtilities.GetBoolNodeAttr(cntNode, "REPORT")));
        }
      }
      catItem.SetCounters(newCounterList);
    }

    /// <summary>
    /// Each CLS child yields its ID, NAME and a SEVMASK read as a short; other child names are
    /// ignored.
    /// </summary>
    private static void UpdateEventClasses(XmlNode catNode, EventCategoryTreeItem catItem)
    {
      IList<EventClassInfo> newClassList = new List<EventClassInfo>();

      foreach (XmlNode cntNode in catNode)
      {
        if (cntNode.Name == "CLS")
        {
          newClassList.Add(new EventClassInfo(XmlUtilities.GetIntNodeAttr(cntNode, "ID"), XmlUtilities.GetStringNodeAttr(cntNode, "NAME"), XmlUtilities.GetShortNodeAttr(cntNode, "SEVMASK")));
        }
      }
      catItem.SetClasses(newClassList);
    }

    /// <summary>
    /// Gathers CONFIG entries from every CONFIGSET child into one list in document order, so two
    /// CONFIGSET elements are merged rather than one replacing the other. Each value is the
    /// element's InnerText.
    /// </summary>
    private static void UpdateConfigSet(XmlNode meNode, StaticManageableElementTreeItem meItem)
    {
        IList<ConfigInfo> newConfig = new List<ConfigInfo>();

        foreach (XmlNode setTag in meNode)
        {
            if (setTag.Name == "CONFIGSET")
            {
                foreach (XmlNode cfgTag in setTag)
                {
                    if (cfgTag.Name == "CONFIG")
                    {
                        newConfig.Add(new ConfigInfo(XmlUtilities.GetIntNodeAttr(cfgTag, "ORDINAL"), XmlUtilities.GetStringNodeAttr(cfgTag, "REPID"), cfgTag.InnerText));
                    }
                }
            }
        }
        
        meItem.SetConfigs(newConfig);
    }

    /// <summary>
    /// Same merge as UpdateConfigSet, for PROPERTY entries inside PROPERTYSET children.
    /// </summary>
    private static void UpdatePropertySet(XmlNode moNode, StaticManagedObjectTreeItem moItem)
    {
        IList<PropertyInfo> newProperty = new List<PropertyInfo>();

        foreach (XmlNode setTag in moNode)
        {
            if (setTag.Name == "PROPERTYSET")
            {
                foreach (XmlNode cfgTag in setTag)
                {
                    if (cfgTag.Name == "PROPERTY")
                    {
                        newProperty.Add(new PropertyInfo(XmlUtilities.GetIntNodeAttr(cfgTag, "ORDINAL"), XmlUtilities.GetStringNodeAttr(cfgTag, "REPID"), cfgTag.InnerText));
                    }
                }
            }
        }
        moItem.SetProperties(newProperty);
    }

    /// <summary>
    /// Overload for managed objects: ET_STATVAL_EVENT makes a counter category, while ET_STD_EVENT
    /// and ET_CUSTOM_EVENT both go to AddStdEventCategory. Other types, ET_SYS_EVENT among them,
    /// are ignored here.
    /// </summary>
    private static void AddCatClassCounterSet(XmlNode setNode, StaticManagedObjectTreeItem parent, AmSystem amSystem)
    {
        foreach (XmlNode catNode in setNode)
        {
            if (catNode.Name == "CAT")
            {
                string catType = XmlUtilities.GetStringNodeAttr(catNode, "TYPE");
                if (catType == "ET_STATVAL_EVENT")
                {
                    AddCounterCategory(catNode, parent, amSystem);
                }
                else if ((catType == "ET_STD_EVENT") || (catType == "ET_CUSTOM_EVENT"))
                {
                    AddStdEventCategory(catNode, parent, amSystem);
                }
            }
        }
    }

    /// <summary>
    /// Overload for servers, picked at compile time by the parent's type: only ET_SYS_EVENT is
    /// handled and every other category type is ignored.
    /// </summary>
    private static void AddCatClassCounterSet(XmlNode setNode, ServerTreeItem parent, AmSystem amSystem)
    {
        foreach (XmlNode catNode in setNode)
        {
            if (catNode.Name == "CAT")
            {
                string catType = XmlUtilities.GetStringNodeAttr(catNode, "TYPE");
                if (catType == "ET_SYS_EVENT")
                {
                    AddSystemEventCategory(catNode, parent, amSystem);
                }
            }
        }
    }

    private static void AddStdEventCategory(XmlNode catNode, StaticManagedObjectTreeItem parent, AmSystem amSystem)
    {
        // The event classes are loaded before AddChild and registration, so add handlers already
        // see the full class list.
        EventCategoryTreeItem catItem = new EventCategoryTreeItem(parent.StaticUuid, XmlUtilities.GetStringNodeAttr(catNode, "NAME"), XmlUtilities.GetIntNodeAttr(catNode, "ID"), parent, amSystem);
        UpdateEventClasses(catNode, catItem);
        parent.AddChild(catItem);
        RegisterEventCategoryTreeItem(amSystem.AmSession.DynUuidServer, catItem);
    }

    private static void AddSystemEventCategory(XmlNode catNode, ServerTreeItem parent, AmSystem amSystem)
    {
        // This constructor takes no static UUID; a system category is stored in the server's
        // single slot, not in a keyed dictionary.
        EventCategoryTreeItem catItem = new EventCategoryTreeItem(XmlUtilities.GetStringNodeAttr(catNode, "NAME"), XmlUtilities.GetIntNodeAttr(catNode, "ID"), parent, amSystem);
        UpdateEventClasses(catNode, catItem);
        parent.AddChild(catItem);
        RegisterEventCategoryTreeItem(amSystem.AmSession.DynUuidServer, catItem);
    }

    private static void AddCounterCategory(XmlNode catNode, StaticManagedObjectTreeItem parent, AmSystem amSystem)
    {
        // Counters are filled before the category is attached and registered, for the same reason
        // as event classes.
        StatvalCounterCategoryTreeItem counterCategoryItem = new StatvalCounterCategoryTreeItem(parent.StaticUuid, XmlUtilities.GetStringNodeAttr(catNode, "NAME"), XmlUtilities.GetIntNodeAttr(catNode, "ID"), parent, amSystem);
        UpdateStatvalCounters(catNode, counterCategoryItem);
        parent.AddChild(counterCategoryItem);
        RegisterStatvalCounterCategory(amSystem.AmSession.DynUuidServer, counterCategoryItem);
    }
    
    /// <summary>
    /// OBJ_STATE and MON_STATE are read as shorts from child tags and cast to the enums without a
    /// range check, so an unknown number is kept as an undefined enum value. Both states are set
    /// before AddChild and registration. Every ME child is passed to AddDataCollector, which fails
    /// unless its TYPE is DC.
    /// </summary>
    private static void AddManagedNode(XmlNode mnNode, ServerTreeItem amServer, AmSystem amSystem)
    {
      if (XmlUtilities.GetStringNodeAttr(mnNode, "TYPE") != "MN")
      {
        Logger.Error("MN type expected.");
        throw new RepTreeException(AMRetCode.Err_XmlFormatError);
      }

      string dynUuid = XmlUtilities.GetStringNodeAttr(mnNode, "UUID");

      ManagedNodeTreeItem mnItem = new ManagedNodeTreeItem(dynUuid,
          XmlUtilities.GetStringNodeAttr(mnNode, "NAME"), 
          XmlUtilities.GetIntNodeAttr(mnNode, "ID"), 
          amServer,
          amSystem);

      mnItem.SetObjectState((EObjectState)XmlUtilities.GetShortTag(mnNode, "OBJ_STATE"));
      mnItem.SetMonitoringState((EMonitoringState)XmlUtilities.GetShortTag(mnNode, "MON_STATE"));

      amServer.AddChild(mnItem);
      RegisterManageableElement(amServer.DynamicUuid, mnItem);

      foreach (XmlNode tag in mnNode)
      {
        if (tag.Name == "ME")
        {
          AddDataCollector(tag, mnItem, amSystem);
        }
      }
    }

    private static void AddDataCollector(XmlNode dcNode, ManagedNodeTreeItem parent, AmSystem amSystem)
    {
      
      if (XmlUtilities.GetStringNodeAttr(dcNode, "TYPE") != "DC")
      {
        Logger.Error("DC type expected.");
        throw new RepTreeException(AMRetCode.Err_XmlFormatError);
      }

      string dynUuid = XmlUtilities.GetStringNodeAttr(dcNode, "UUID");
      // A data collector carries both a dynamic UUID, which is its dictionary key, and a
      // STAT_UUID, which GetManageableElementTreeItemsByStaticUuid filters on.
      string staticUuid = XmlUtilities.GetStringNodeAttr(dcNode, "STAT_UUID");

      DataCollectorTreeItem dcItem = new DataCollectorTreeItem(staticUuid,
        dynUuid,
          XmlUtilities.GetStringNodeAttr(dcNode, "NAME"), 
          XmlUtilities.GetIntNodeAttr(dcNode, "ID"),
          parent,
          amSystem);

      dcItem.SetObjectState((EObjectState)XmlUtilities.GetShortTag(dcNode, "OBJ_STATE"));
      dcItem.SetMonitoringState((EMonitoringState)XmlUtilities.GetShortTag(dcNode, "MON_STATE"));
      parent.AddChild(dcItem);
      RegisterManageableElement(amSystem.AmSession.DynUuidServer, dcItem);

      foreach (XmlNode tag in dcNode)
      {
        if (tag.Name == "ME")
        {
          AddManagedObjectType(tag, dcItem, amSystem);
        }
      }
    }

    /// <summary>
    /// The parent is typed as ManageableElementTreeItem because both data collectors and managed
    /// objects contain MOTs; together with AddManagedObject this recurses MOT to MO to MOT to any
    /// depth the XML holds.
    /// </summary>
    private static void AddManagedObjectType(XmlNode motNode, ManageableElementTreeItem parent, AmSystem amSystem)
    {
      if (XmlUtilities.GetStringNodeAttr(motNode, "TYPE") != "MOT")
      {
        Logger.Error("MOT type expected.");
        throw new RepTreeException(AMRetCode.Err_XmlFormatError);
      }


      string dynUuid = XmlUtilities.GetStringNodeAttr(motNode, "UUID");
      string staticUuid = XmlUtilities.GetStringNodeAttr(motNode, "STAT_UUID");

      ManagedObjectTypeTreeItem motItem = new ManagedObjectTypeTreeItem(staticUuid,
        dynUuid,
          XmlUtilities.GetStringNodeAttr(motNode, "NAME"), 
          XmlUtilities.GetIntNodeAttr(motNode, "ID"),
          parent,
          amSystem);

      motItem.SetObjectState((EObjectState)XmlUtilities.GetShortTag(motNode, "OBJ_STATE"));
      motItem.SetMonitoringState((EMonitoringState)XmlUtilities.GetShortTag(motNode, "MON_STATE"));
      parent.AddChild(motItem);
      RegisterManageableElement(amSystem.AmSession.DynUuidServer, motItem);

      foreach (XmlNode tag in motNode)
      {
        if (tag.Name == "ME")
        {
          AddManagedObject(tag, motItem, amSystem);
        }
      }
    }

    private static void AddManagedObject(XmlNode moNode, ManagedObjectTypeTreeItem parent, AmSystem amSystem)
    {
      if (XmlUtilities.GetStringNodeAttr(moNode, "TYPE") != "MO")
      {
        Logger.Error("MO type expected.");
        throw new RepTreeException(AMRetCode.Err_XmlFormatError);
      }

      // Unlike the static branch, a dynamic managed object reads its own UUID, NAME and ID and is
      // indexed by that UUID.
      string dynUuid = XmlUtilities.GetStringNodeAttr(moNode, "UUID");

      ManagedObjectTreeItem moItem = new ManagedObjectTreeItem(dynUuid,
          XmlUtilities.GetStringNodeAttr(moNode, "NAME"), 
          XmlUtilities.GetIntNodeAttr(moNode, "ID"), 
          parent,
          amSystem);

      moItem.SetObjectState((EObjectState)XmlUtilities.GetShortTag(moNode, "OBJ_STATE"));
      moItem.SetMonitoringState((EMonitoringState)XmlUtilities.GetShortTag(moNode, "MON_STATE"));

      parent.AddChild(moItem);
      RegisterManageableElement(amSystem.AmSession.DynUuidServer, moItem);

      foreach (XmlNode tag in moNode)
      {
        if (tag.Name == "ME")
        {
          AddManagedObjectType(tag, moItem, amSystem);
        }
      }
    }
    #endregion private methods

    #region delegates
    #region added
    public delegate void AddItemDelegate(TreeItem item);
    #endregion

    #region removed
    public delegate void RemoveItemDelegate(TreeItem item);
    #endregion

    #region object state changed
    public delegate void ObjectStateChangedDelegate(ManageableElementTreeItem me, EObjectState oldState);

    /// <summary>
    /// Runs in two stages. First, each event subscriber is called separately through
    /// GetInvocationList, so one that throws does not skip the rest. Then, while the element's
    /// holder list is locked, each holder's TreeId selects the listener of its tree, and holders
    /// whose tree has no listener are skipped. The listener lock is taken briefly inside the holder
    /// lock for each lookup.
    /// </summary>
    internal static void NotifyMeObjectStateChanged(ManageableElementTreeItem me, EObjectState oldState)
    {
      ObjectStateChangedDelegate tmpEvent = m_objectStateChanged;
      if (tmpEvent != null)
      {
        foreach (ObjectStateChangedDelegate curEvent in tmpEvent.GetInvocationList())
        {
            try
            {
                curEvent(me, oldState);
            }
            catch (Exception e)
            {
                Zalvarex.Utils.Logger.Logger.Exception(e);
            }
        }
      }

      List<TreeItemHolder> ItemHolders = me.ItemHolders;
      lock (ItemHolders)
      {
        foreach (TreeItemHolder curHolder in ItemHolders)
        {
          ITreeItemHolderListener tmpListener;
          if (TryGetTreeItemHolderListener(curHolder.TreeId, out tmpListener))
          {
              try
              {
                  tmpListener.ObjectStateChanged(curHolder, oldState);
              }
              catch (Exception e)
              {
                  Zalvarex.Utils.Logger.Logger.Exception(e);
              }
          }
        }
      }
    }
    #endregion

    #region monitoring state changed
    public delegate void MonitoringStateChangedDelegate(ManageableElementTreeItem me, EMonitoringState oldState);

    /// <summary>
    /// Same two stages and lock order as NotifyMeObjectStateChanged, for monitoring state.
    /// </summary>
    internal static void NotifyMeMonitoringStateChanged(ManageableElementTreeItem me, EMonitoringState oldState)
    {
      MonitoringStateChangedDelegate tmpEvent = m_monitoringStateChanged;
      if (tmpEvent != null)
      {
        foreach (MonitoringStateChangedDelegate curEvent in tmpEvent.GetInvocationList())
        {
            try
            {
                curEvent(me, oldState);
            }
            catch (Exception e)
            {
                Zalvarex.Utils.Logger.Logger.Exception(e);
            }
        }
      }

      List<TreeItemHolder> ItemHolders = me.ItemHolders;
      lock (ItemHolders)
      {
        foreach (TreeItemHolder curHolder in ItemHolders)
        {
          ITreeItemHolderListener tmpListener;
          if (TryGetTreeItemHolderListener(curHolder.TreeId, out tmpListener))
          {
              try
              {
                  tmpListener.MonitoringStateChanged(curHolder, oldState);
              }
              catch (Exception e)
              {
                  Zalvarex.Utils.Logger.Logger.Exception(e);
              }
          }
        }
      }
    }
    #endregion

    #region composit state changed
    /// <summary>
    /// Reaches only the listener of the one tree that owns this holder; there is no event
    /// subscriber stage.
    /// </summary>
    internal static void NotifyCompositChildrenStateChanged(BaseItemHolder holder, ECompositObjectState oldState)
    {
      ITreeItemHolderListener tmpListener;
      if (TryGetTreeItemHolderListener(holder.TreeId, out tmpListener))
      {
          try
          {
              tmpListener.CompositChildrenStateChanged(holder, oldState);
          }
          catch (Exception e)
          {
              Zalvarex.Utils.Logger.Logger.Exception(e);
          }
      }
    }
    #endregion

    #region tree item holder listener
    /// <summary>
    /// Dictionary.Add throws ArgumentException if the tree id already has a listener. Ids from
    /// NextTreeId are distinct.
    /// </summary>
    public static void RegisterTreeItemHolderListener(uint treeId, ITreeItemHolderListener listener)
    {
      lock (m_lockTreeItemHolderListeners)
      {
        m_treeItemHolderListeners.Add(treeId, listener);
      }
    }

    /// <summary>
    /// Removing an id that has no listener does nothing.
    /// </summary>
    public static void UnregisterTreeItemHolderListener(uint treeId)
    {
      lock (m_lockTreeItemHolderListeners)
      {
        m_treeItemHolderListeners.Remove(treeId);
      }
    }

    private static bool TryGetTreeItemHolderListener(uint treeId, out ITreeItemHolderListener listener)
    {
      lock (m_lockTreeItemHolderListeners)
      {
        return m_treeItemHolderListeners.TryGetValue(treeId, out listener);
      }
    }
    #endregion

    #region reconnect item
    public delegate void ReconnectItemDelegate(TreeItem item);

    internal static void NotifyReconnectItem(TreeItem item)
    {
      // Same pattern as the state notifications: the event subscribers first, then the listener of
      // each tree holding the item.
      ReconnectItemDelegate tmpEvent = m_reconnectItem;
      if (tmpEvent != null)
      {
        foreach (ReconnectItemDelegate curEvent in tmpEvent.GetInvocationList())
        {
            try
            {
                curEvent(item);
            }
            catch (Exception e)
            {
                Zalvarex.Utils.Logger.Logger.Exception(e);
            }
        }
      }

      List<TreeItemHolder> ItemHolders = item.ItemHolders;
      lock (ItemHolders)
      {
        foreach (TreeItemHolder curHolder in ItemHolders)
        {
          ITreeItemHolderListener tmpListener;
          if (TryGetTreeItemHolderListener(curHolder.TreeId, out tmpListener))
          {
            try
            {
                tmpListener.ItemReconnected(curHolder);
            }
            catch (Exception e)
            {
                Zalvarex.Utils.Logger.Logger.Exception(e);
            }
          }
        }
      }
    }
    #endregion

    #region disconnect item
    public delegate void DisconnectItemDelegate(TreeItem item);

    internal static void NotifyDisconnectItem(TreeItem item)
    {
      // Same two stages as NotifyReconnectItem, calling ItemDisconnected on the listeners.
      DisconnectItemDelegate tmpEvent = m_disconnectItem;
      if (tmpEvent != null)
      {
        foreach (DisconnectItemDelegate curEvent in tmpEvent.GetInvocationList())
        {
            try
            {
                curEvent(item);
            }
            catch (Exception e)
            {
                Zalvarex.Utils.Logger.Logger.Exception(e);
            }
        }
      }

      List<TreeItemHolder> ItemHolders = item.ItemHolders;
      lock (ItemHolders)
      {
        foreach (TreeItemHolder curHolder in ItemHolders)
        {
          ITreeItemHolderListener tmpListener;
          if (TryGetTreeItemHolderListener(curHolder.TreeId, out tmpListener))
          {
            try
            {
                tmpListener.ItemDisconnected(curHolder);
            }
            catch (Exception e)
            {
                Zalvarex.Utils.Logger.Logger.Exception(e);
            }
          }
        }
      }
    }
    #endregion

    #region server
    /// <summary>
    /// Goes to every registered listener, whatever its tree, and iterates while holding the
    /// listener lock.
    /// </summary>
    internal static void NotifyAmServerFullAdded(ServerTreeItem serverTreeItem)
    {
      lock (m_lockTreeItemHolderListeners)
      {
        foreach (ITreeItemHolderListener curListener in m_treeItemHolderListeners.Values)
        {
            try
            {
                curListener.AmServerFullAdded(serverTreeItem);
            }
            catch (Exception e)
            {
                Zalvarex.Utils.Logger.Logger.Exception(e);
            }
        }
      }
    }
    #endregion

    #region add item
    /// <summary>
    /// Server items go to every listener through AmServerAdded and stop there. Any other item is
    /// delivered only to the listeners whose trees hold its parent, because a new item appears in a
    /// tree through its parent's holder. An item without a parent reaches only the event
    /// subscribers. The listener map is copied under its lock before the holder list is locked, so
    /// the listener lock is not held during the callbacks.
    /// </summary>
    internal static void NotifyAddItem(TreeItem item)
    {
      AddItemDelegate tmpEvent = m_itemAdded;
      if (tmpEvent != null)
      {
        foreach (AddItemDelegate curEvent in tmpEvent.GetInvocationList())
        {
            try
            {
                curEvent(item);
            }
            catch (Exception e)
            {
                Zalvarex.Utils.Logger.Logger.Exception(e);
            }
        }
      }

      if (item.TreeItemType == ETreeItemType.Server)
      {
        ServerTreeItem serverTreeItem = (ServerTreeItem)item;
        lock (m_lockTreeItemHolderListeners)
        {
          foreach (ITreeItemHolderListener curListener in m_treeItemHolderListeners.Values)
          {
              try
              {
                  curListener.AmServerAdded(serverTreeItem);
              }
              catch (Exception e)
              {
                  Zalvarex.Utils.Logger.Logger.Exception(e);
              }
          }
        }
        return;
      }

      TreeItem parent = item.Parent;
      if (parent == null)
      {
        return;
      }

      Dictionary<uint, ITreeItemHolderListener> listeners;
      lock (m_lockTreeItemHolderListeners)
      {
        listeners = new Dictionary<uint, ITreeItemHolderListener>(m_treeItemHolderListeners);
      }
      List<TreeItemHolder> ItemHolders = parent.ItemHolders;
      lock (ItemHolders)
      {
        foreach (TreeItemHolder curHolder in ItemHolders)
        {
          ITreeItemHolderListener tmpListener;
          if (listeners.TryGetValue(curHolder.TreeId, out tmpListener))
          {
              try
              {
                  tmpListener.ItemAdded(curHolder, item);
              }
              catch (Exception e)
              {
                  Zalvarex.Utils.Logger.Logger.Exception(e);
              }
          }
        }
      }
    }
    #endregion

    #region remove item
    internal static void NotifyRemoveItem(TreeItem item)
    {
      RemoveItemDelegate tmpEvent = m_itemRemoved;
      if (tmpEvent != null)
      {
        foreach (RemoveItemDelegate curEvent in tmpEvent.GetInvocationList())
        {
            try
            {
                curEvent(item);
            }
            catch (Exception e)
            {
                Zalvarex.Utils.Logger.Logger.Exception(e);
            }
        }
      }

      List<TreeItemHolder> ItemHolders = item.ItemHolders;
      TreeItemHolder[] itemCopy;
      lock (ItemHolders)
      {
        // The holders are copied and the lock is released before any listener runs, so an
        // ItemRemoved handler can change item.ItemHolders without disturbing this loop.
        itemCopy = new TreeItemHolder[ItemHolders.Count];
        ItemHolders.CopyTo(itemCopy);
      }
      foreach (TreeItemHolder curHolder in itemCopy)
      {
        ITreeItemHolderListener tmpListener;
        // This lookup takes only the listener lock, on the copied holders.
        if (TryGetTreeItemHolderListener(curHolder.TreeId, out tmpListener))
        {
            try
            {
                tmpListener.ItemRemoved(curHolder);
            }
            catch (Exception e)
            {
                Zalvarex.Utils.Logger.Logger.Exception(e);
            }
        }
      }
    }
    #endregion
    #endregion

    public static IList<StatvalCounterData> GetStatvalCounterList(StatvalCounterFilter filter)
    {
      IList<StatvalCounterData> counterList = new List<StatvalCounterData>();

      // The server dictionary is walked under the tree lock, so servers cannot be added or removed
      // during the enumeration.
      lock (m_lockRepTree)
      {
      foreach (KeyValuePair<string, ServerDictionaryItem> curSrvItem in m_serverDictionary)
      {
        try
        {
          // Each server appends its matching counters to the same list.
          curSrvItem.Value.Server.FillCounterList(ref counterList, filter);
        }
        catch (RepTreeException e)
        {
          // A RepTreeException from any server stops the walk and discards the counters collected
          // so far. With no servers the result is an empty list.
          throw new AppConUserException(e.ACReturn);
        }

      }
      }
      return counterList;
    }
  }
}
