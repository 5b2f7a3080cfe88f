using System;
using log4net;

using NMDB;

namespace TELVAVEL.WMDL.ERM
{
	/// <summary>
	/// Implements methods for the Entity-Relation-Model database. 
	/// Administration of LIST_LISTFIELD objects.
	/// </summary>
	internal class ErmListListfieldFactory : AbstractErmFactory
	{

		/// <summary>
		/// Returns a LIST_LISTFIELD object by its id
		/// </summary>
		/// <param name="id">The id of the LIST_LISTFIELD</param>
		/// <returns>The fetched LIST_LISTFIELD</returns>
		public ErmListListfield GetListListfield(int id)
		{
			// The object is filled in place by Get; the result is returned even if no fields were
			// set.
			ErmListListfield erm_listlistfield = new ErmListListfield();
			Get(id, erm_listlistfield);			
			return erm_listlistfield;
		}

		/// <summary>
		/// Returns a list of LIST_LISTFIELD objects by an AttrCndFilter
		/// </summary>
		/// <param name="count">The max count of returned objects, 0 = no max count</param>
		/// <param name="cnd">The AttrCndFilter to fetch the LIST_LISTFIELDS</param>
		/// <returns>A list of the LIST_LISTFIELD objects</returns>
		public System.Collections.Generic.List<ErmListListfield> GetListListfieldList(int count, AttrCndFilter cnd)
		{
			System.Collections.Generic.List<ErmListListfield> erm_listlistfield_list = new System.Collections.Generic.List<ErmListListfield>();
			try
			{
				AttrGetFilter get_filter = new AttrGetFilter();
				// Top limits the result size; 0 means no limit.
				get_filter.Top = count;
				// Object type of LIST_LISTFIELD in the NMDB.
				get_filter.ObjectType = 9591;
				AttrVector objectList = m.get(get_filter, cnd);
				
				// sort by fieldname
				ObjectPred opred = new ObjectPred(10071); //fieldname
				// Sorted in memory after fetching, so with a Top limit the sort applies only to
				// the rows returned, not to the whole set.
				objectList.sort(opred);

				foreach(AttrObject obj in objectList)
				{
					ErmListListfield listlistfield = new ErmListListfield();
					listlistfield.SetNMDBObject(obj);					
					erm_listlistfield_list.Add(listlistfield);
				}
			}
			catch(Exception exc)
			{
				// Logged and rethrown unchanged so the caller still sees the original exception
				// and stack.
				Log.Error("Exception", exc);
				throw;	
			}
				
			return erm_listlistfield_list;
		}

		/// <summary>
		/// Returns a list of LIST_LISTFIELD objects by an AttrCndFilter
		/// </summary>
		/// <param name="count">The max count of returned objects, 0 = no max count</param>
		/// <param name="cnd">The AttrCndFilter to fetch the LIST_LISTFIELD</param>
		/// <returns>An array of the LIST_LISTFIELD objects</returns>
		public ErmListListfield[] GetListListfieldListAsArray(int count, AttrCndFilter cnd)
		{
			ErmListListfield[] erm_listlistfield_list = null;
			try
			{
				AttrGetFilter get_filter = new AttrGetFilter();
				get_filter.Top = count;
				get_filter.ObjectType = 9591;
				AttrVector objectList = m.get(get_filter, cnd);
				// The array is sized from the fetched count before sorting; sorting does not
				// change the count, so every slot is filled.
				erm_listlistfield_list = new ErmListListfield[objectList.Count];

				int i = 0;
				// sort by fieldname
				ObjectPred opred = new ObjectPred(10071); //fieldname
				objectList.sort(opred);
				foreach(AttrObject obj in objectList)
				{
					ErmListListfield listlistfield = new ErmListListfield();
					listlistfield.SetNMDBObject(obj);					
					erm_listlistfield_list[i++] = listlistfield;
				}
			}
			catch(Exception exc)
			{
				Log.Error("Exception", exc);
				throw;	
			}
				
			return erm_listlistfield_list;
		}
	}
}
