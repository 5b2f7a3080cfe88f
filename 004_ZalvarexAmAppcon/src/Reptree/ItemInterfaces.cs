/*
 * Declares the callbacks a tree item holder listener receives and a visitor with one Visit
 * overload per concrete tree item class. State-change callbacks pass the previous state as
 * oldState. Server additions are reported through two separate callbacks, AmServerAdded and
 * AmServerFullAdded.
 */
using Zalvarex.Am.Appcon;
using Zalvarex.AmRSI;
using Zalvarex.Utils.Appcon;

namespace Zalvarex.Am.Appcon.Reptree
{
  public interface ITreeItemHolderListener
  {
    void ItemAdded(TreeItemHolder parentItemHolder, TreeItem newItem);
    void ItemRemoved(TreeItemHolder holder);
    void ObjectStateChanged(TreeItemHolder holder, EObjectState oldState);
    void MonitoringStateChanged(TreeItemHolder holder, EMonitoringState oldState);
    void ItemDisconnected(TreeItemHolder holder);
    void ItemReconnected(TreeItemHolder holder);
    /// <summary>
    /// Unlike the other holder callbacks, this one takes a BaseItemHolder, not a TreeItemHolder.
    /// </summary>
    void CompositChildrenStateChanged(BaseItemHolder holder, ECompositObjectState oldState);
    void AmServerAdded(ServerTreeItem newServerItem);
    void AmServerFullAdded(ServerTreeItem newServerItem);
  }

  public interface ITreeItemVisitor
  {
    void Visit(ServerTreeItem server);
    void Visit(ManagedNodeTreeItem mn);
    void Visit(DataCollectorTreeItem dc);
    void Visit(ManagedObjectTypeTreeItem mot);
    void Visit(ManagedObjectTreeItem mo);
    void Visit(StatvalCounterCategoryTreeItem counterCategory);
    /// <summary>
    /// One overload covers both event category kinds, though ETreeItemType lists them as separate
    /// values 9 and 10.
    /// </summary>
    void Visit(EventCategoryTreeItem eventCategoryTreeItem);
    void Visit(StaticDataCollectorTreeItem staticDataCollector);
    void Visit(StaticManagedObjectTypeTreeItem staticManagedObjectType);
    void Visit(StaticManagedObjectTreeItem staticManagedObject);
  }
}
