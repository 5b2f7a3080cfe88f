/*
 * Factory for node groups, bound to Filter.NodeGroup and a user through the base constructor.
 * Single groups come from the inherited Get, and lists from a get call on SB.
 */
using static TELVAVEL.WMDL.Common;
using NMDB;
using log4net;

namespace TELVAVEL.WMDL.SB
{
	/// <summary>
	/// Summary description for SbNodeGroupFactory.
	/// </summary>
	internal class SbNodeGroupFactory : AbstractSbFactory
	{
		public SbNodeGroupFactory(User user) : base(Filter.NodeGroup, user)
		{
		}

		public SbNodeGroup GetSbNodeGroup(int id)
		{
			SbNodeGroup sbNodeGroup = new SbNodeGroup();
			this.Get(id, sbNodeGroup);
			return sbNodeGroup;
		}

		public SbNodeGroup[] GetAllSbGroupNodeAsArray()
		{
			return null;
		}

		public System.Data.DataSet GetAllSbNodeGroupAsDataSet()
		{
			return null;
		}

		public SbNodeGroup[] GetSbNodeGroupListAsArray(Common.Filter filter, object sid, int start, int count)
		{
			return null;
		}

		public System.Data.DataSet GetSbNodeGroupListAsDataSet(Common.Filter filter, object sid, int start, int count)
		{
			return null;
		}

		public NMDB.AttrVector GetSbNodeGroupList(NMDB.AttrGetFilter gf, NMDB.AttrCndFilter cnd)
		{			
			// Both filters are passed through unchanged, and the vector is returned without
			// conversion to SbNodeGroup objects.
			return this.SB.get(gf, cnd);
		}
	}
}
