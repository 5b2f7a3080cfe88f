/*
 * Looks up records of object type 4353 and wraps each in an SVDistribution, singly by id or as a
 * list or array limited by a count and a condition filter. Its own constructor assigns the
 * inherited field that the queries run on from Common.Connect(), so that field is set before any
 * lookup.
 */
namespace TELVAVEL.WMDL.ERM
{
	using System;
	using System.Collections.Generic;
	using NMDB;

	
	internal class SVDistributionFactory : AbstractErmFactory
	{

		public SVDistributionFactory() 
		{
			m = Common.Connect();
		}

		public SVDistribution GetSVDistribution(int id)
		{
			SVDistribution dist = new SVDistribution();
			Get(id, dist);
			return dist;
		}

		public List<SVDistribution> GetSVDistributionList(int count, AttrCndFilter cnd)
		{
			List<SVDistribution> list = new List<SVDistribution>();
			try
			{
				AttrGetFilter getFilter = new AttrGetFilter();
				getFilter.Top = count;
				getFilter.ObjectType = 4353;
				AttrVector vector = m.get(getFilter, cnd);
				foreach (AttrObject obj in vector)
				{
					SVDistribution dist = new SVDistribution();
					dist.SetNMDBObject(obj);
					list.Add(dist);
				}
			}
			catch (Exception ex)
			{
				Log.Error("Exception", ex);
				throw ;
			}
			return list;
		}

		public SVDistribution[] GetSVDistributionListAsArray(int count, AttrCndFilter cnd)
		{
			SVDistribution[] list = null;
			try
			{
				AttrGetFilter getFilter = new AttrGetFilter();
				getFilter.Top = count;
				getFilter.ObjectType = 4353;
				AttrVector vector = m.get(getFilter, cnd);
				// One slot is made per returned object and filled in enumeration order; on any
				// exception the error is logged and rethrown, so no partly filled array is
				// returned.
				list = new SVDistribution[vector.Count];
				int i = 0;
				foreach (AttrObject obj in vector)
				{
					SVDistribution dist = new SVDistribution();
					dist.SetNMDBObject(obj);
					list[i++] = dist;
				}
			}
			catch (Exception ex)
			{
				Log.Error("Exception", ex);
				throw ;
			}

			return list;
		}
	}

}
