using System;
using NMDB;
using TELVAVEL.WMDL;

namespace RT.WMBL.ManageCMDB
{
	/// <summary>
	/// Changes that span several configuration items.
	/// </summary>
	public class CI
	{
		/// <summary>
		/// Merges the source node into the target node: its managed objects move to the target,
		/// then the source node is deleted.
		/// </summary>
		public static void MergeNode(int targetNodeId, int sourceNodeId, User user)
		{
			if (targetNodeId == sourceNodeId) return;
			AttrCndFilter cnd = new AttrCndFilter();
			cnd[WM.eT_SUBTYPE_NODE_REF].eq(sourceNodeId);
			AttrVector mos = SBSubtype.connect(Common.Connect()).get_objects(0, cnd);
			foreach (AttrObject mo in mos)
				ServerMethods.MoveManagedObjectToNode(Convert.ToInt32(mo[1]), targetNodeId, user);
			ServerMethods.DeleteNode(sourceNodeId, user);
		}
	}
}
