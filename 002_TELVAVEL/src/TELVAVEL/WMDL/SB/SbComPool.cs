using System;
using NMDB;
using log4net;

namespace TELVAVEL.WMDL.SB
{
	/// <summary>
	/// A class that overrides the SbPingDefault
	/// </summary>
	internal class SbPingDefault : AbstractSbPingDefault
	{
		/// <summary>
		/// Constructor...
		/// </summary>
		public SbPingDefault() : base()
		{
		}
	}

	
	/// <summary>
	/// A factory for SbPingDefault objects.
	/// </summary>
	internal class SbPingDefaultFactory : AbstractSbFactory
	{
		/// <summary>
		/// Constructor...
		/// </summary>
		/// <param name="user">The user</param>
		public SbPingDefaultFactory(User user)
			: base(Common.Filter.PingDefault, user)
		{
		}

		/// <summary>
		/// Just reads an object
		/// </summary>
		/// <param name="id">An id</param>
		/// <returns>The object</returns>
		public SbPingDefault GetSbPingDefault(int id)
		{
			// Get fills this new instance in place, and the same object is returned to the caller.
			SbPingDefault o = new SbPingDefault();
			Get(id, o);
			return o;
		}

		/// <summary>
		/// Reads all objects
		/// </summary>
		/// <returns>Array of objects</returns>
		public SbPingDefault[] GetAllSbPingDefaultAsArray()
		{
			SbPingDefault[] list;
			// Catch exceptions
			try
			{
				// A failed cast of SOF lands in the catch below and is logged and rethrown like
				// any other error.
				AttrVector vector = ((SharedObjectBuffer)SOF).get_objects(0);
				// The array is sized from the vector, so an empty vector yields an empty array,
				// never null.
				list = new SbPingDefault[vector.Count];
				int count = 0;
				foreach (AttrObject element in vector)
				{
					SbPingDefault o = new SbPingDefault();
					// ConvertObject's result must be an SbPingDefault, otherwise the cast throws.
					list[count++] = (SbPingDefault)o.ConvertObject(element);
				}
			}
			catch (Exception e)
			{
				Log.Error("Exception", e);
				// Rethrowing with a bare throw keeps the original stack trace, and list is never
				// returned unassigned.
				throw;
			}
			return list;
		}

		/// <summary>
		/// Reads all objects
		/// </summary>
		/// <returns>DataSet</returns>
		public System.Data.DataSet GetAllSbPingDefaultAsDataSet()
		{
			return GetAllAsDataSet(new SbPingDefault());
		}

		/// <summary>
		/// Gets a list of SbPingDefaults as an array.
		/// </summary>
		/// <param name="filter">Filter on which data is wanted</param>
		/// <param name="sid">Search id</param>
		/// <param name="start">Start index</param>
		/// <param name="count">Number of records (0 is all)</param>
		/// <returns>An array of SbPingDefaults</returns>
		public SbPingDefault[] GetSbPingDefaultListAsArray(
			Common.Filter filter, Object sid, int start, int count)
		{
			// The cast throws if the base method's array is not an SbPingDefault array at runtime.
			return (SbPingDefault[])GetListAsArray(
				filter, sid, start, count, new SbPingDefault());
		}

		/// <summary>
		/// Gets a list of SbPingDefaults as a data set.
		/// </summary>
		/// <param name="filter">Filter on which data is wanted</param>
		/// <param name="sid">Search id</param>
		/// <param name="start">Start index</param>
		/// <param name="count">Number of records (0 is all)</param>
		/// <returns>A DataSet containing SbPingDefaults</returns>
		public System.Data.DataSet GetSbPingDefaultListAsDataSet(
			Common.Filter filter, Object sid, int start, int count)
		{
			return GetListAsDataSet(
				filter, sid, start, count, new SbPingDefault());
		}


	}

	/// <summary>
	/// A class that overrides the SbGroup
	/// </summary>
	internal class SbGroup : AbstractSbGroup
	{
		/// <summary>
		/// Constructor...
		/// </summary>
		public SbGroup()
			: base()
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="user">Credentials user</param>
		public SbGroup(User user)
			: base(user)
		{
		}
	}
}
