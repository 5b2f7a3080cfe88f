/*
 * Declares tree item connection states, tree item types, event category kinds and composite object
 * states, each numbered from 0 upward without gaps.
 */
namespace Zalvarex.Am.Appcon.Reptree
{
  //---------------------------------
  public enum ETreeItemState
  {
    CONNECTED = 0,
    DISCONNECTED = 1,
    REMOVED = 2
  }
  public enum ETreeItemType
  {
    Server = 0,
    ManagedNode = 1,
    DataCollector = 2,
    ManagedObjectType = 3,
    ManagedObject = 4,
    StaticDataCollector = 5,
    StaticManagedObjectType = 6,
    StaticManagedObject = 7,
    StatvalCounterCategory = 8,
    StandardEventCategory = 9,
    SystemEventCategory = 10
  };

  /// <summary>
  /// Unlike the other three enums here, this one is internal, so code outside this assembly cannot
  /// use it.
  /// </summary>
  internal enum EEventCategoryType
  {
    Standard = 0,
    System = 1
  }

    //---------------------------------
  public enum ECompositObjectState
  {
    NotOk = 0,
    Unavailable = 1,
    Ok = 2,
    Removed = 3
  }
}
