/*
 * Reads records of object type 9590 and wraps each in an ErmTasktypeState, either singly by id or
 * as a list or array limited by a count and narrowed by a condition filter. Both bulk methods
 * build the same query and convert each returned AttrObject through SetNMDBObject. Any exception
 * is logged and then rethrown.
 */
namespace TELVAVEL.WMDL.ERM
{
	using System;
	using System.Collections.Generic;
	using NMDB;

	
	internal class ErmTasktypeStateFactory : AbstractErmFactory
	{
		/// <summary>
		/// Hands a new, empty instance to the inherited Get and returns that same instance.
		/// </summary>
		public ErmTasktypeState GetTasktypeState(int id)
		{
			ErmTasktypeState taskType = new ErmTasktypeState();
			Get(id, taskType);
			return taskType;
		}

		public List<ErmTasktypeState> GetTasktypeStateList(int count, AttrCndFilter cnd)
		{
			List<ErmTasktypeState> list = new List<ErmTasktypeState>();
			try
			{
				AttrGetFilter getFilter = new AttrGetFilter();
				getFilter.Top = count;
				getFilter.ObjectType = 9590;
				AttrVector vector = m.get(getFilter, cnd);
				foreach (AttrObject obj in vector)
				{
					ErmTasktypeState taskType = new ErmTasktypeState();
					taskType.SetNMDBObject(obj);
					list.Add(taskType);
				}
			}
			catch (Exception ex)
			{
				Log.Error("Exception", ex);
				throw ;
			}
			return list;
		}

		public ErmTasktypeState[] GetTasktypeStateListAsArray(int count, AttrCndFilter cnd)
		{
			ErmTasktypeState[] list = null;
			try
			{
				AttrGetFilter getFilter = new AttrGetFilter();
				getFilter.Top = count;
				getFilter.ObjectType = 9590;
				AttrVector vector = m.get(getFilter, cnd);
				// The array is sized from the result count up front, so each returned object fills
				// one slot in enumeration order.
				list = new ErmTasktypeState[vector.Count];
				int i = 0;
				foreach (AttrObject obj in vector)
				{
					ErmTasktypeState taskType = new ErmTasktypeState();
					taskType.SetNMDBObject(obj);
					list[i++] = taskType;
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
