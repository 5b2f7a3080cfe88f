/*
 * Creates user records and reads them back as single ErmUser objects, or as lists or arrays of
 * object type 9472 limited by a count and a condition filter. After creation, Insert copies the
 * identifiers of linked objects back onto the ErmUser, and every method logs and rethrows
 * failures.
 */
namespace TELVAVEL.WMDL.ERM
{
	using System;
	using System.Collections.Generic;
	using NMDB;

	
	internal class ErmUserFactory : AbstractErmFactory
	{

		/// <summary>
		/// data must be an ErmUser, since the linked ids are written through a cast to that type.
		/// </summary>
		public override void Insert(AbstractErm data)
		{
			try
			{
				AttrObject obj = data.GetNMDBObject();
				m.create(obj, NMDB.SCP.SCP_READ | NMDB.SCP.SCP_WRITE);
				// The id is read from attribute 1 of the same AttrObject after create returns, so
				// create must have filled it in.
				data.SetId(Convert.ToInt32(obj[1]));
				// Linked ids are copied only when attribute 9539 holds an object; that object's
				// attribute 10360 is then read as a second object, and attribute 1 of each becomes
				// UserdataRef and UserdataAddRef.
				if (obj[9539] != DBNull.Value)
				{
					AttrObject ud = (AttrObject) obj[9539];
					((ErmUser) data).UserdataRef = (int) ud[1];
					AttrObject udadd = (AttrObject) ud[10360];
					((ErmUser) data).UserdataAddRef = (int) udadd[1];
				}

			}
			catch (Exception ex)
			{
				Log.Error("Exception", ex);
				throw ;
			}
		}

		public ErmUser GetUser(int id)
		{
			ErmUser user = new ErmUser();
			Get(id, user);
			return user;
		}

		public List<ErmUser> GetUserList(int count, AttrCndFilter cnd)
		{
			List<ErmUser> list = new List<ErmUser>();
			try
			{
				AttrGetFilter getFilter = new AttrGetFilter();
				getFilter.Top = count;
				getFilter.ObjectType = 9472;
				AttrVector vector = m.get(getFilter, cnd);
				foreach (AttrObject obj in vector)
				{
					ErmUser user = new ErmUser();
					user.SetNMDBObject(obj);
					list.Add(user);
				}
			}
			catch (Exception ex)
			{
				Log.Error("Exception", ex);
				throw ;
			}
			return list;
		}

		public ErmUser[] GetUserListAsArray(int count, AttrCndFilter cnd)
		{
			ErmUser[] list = null;
			try
			{
				AttrGetFilter getFilter = new AttrGetFilter();
				getFilter.Top = count;
				getFilter.ObjectType = 9472;
				AttrVector vector = m.get(getFilter, cnd);
				list = new ErmUser[vector.Count];
				int i = 0;
				foreach (AttrObject obj in vector)
				{
					ErmUser user = new ErmUser();
					user.SetNMDBObject(obj);
					list[i++] = user;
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
