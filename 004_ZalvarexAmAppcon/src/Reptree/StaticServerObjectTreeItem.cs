using System.Collections.Generic;
using Zalvarex.Utils.Appcon;

namespace Zalvarex.Am.Appcon.Reptree
{
	/// <summary>
	/// TreeItem which can be linked to ACServer-Tree-objects
	/// </summary>
	public abstract class StaticServerObjectTreeItem : ServerObjectTreeItem
	{
		#region ctor/dtor

		internal StaticServerObjectTreeItem(TreeItem parent, AmSystem amSystem)
			: base(parent, amSystem)
		{
		}
		#endregion

		/// <summary>
		/// Gets the static uuid
		/// </summary>
		public abstract string StaticUuid { get; }

		#region overriden methods

		private IList<ManageableElementTreeItem> GetAllDynamicManageableElements()
		{
			// Looks up all dynamic elements registered under this static uuid on this item's
			// server.
			return AmTreeManager.GetManageableElementTreeItemsByStaticUuid(AmSystem.AmSession.DynUuidServer, StaticUuid);
		}
		#endregion
	}//class StaticServerObjectTreeItem
}//namespace Zalvarex.Am.Appcon.Reptree;
