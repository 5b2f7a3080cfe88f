using System;
using System.Data;
using NMDB;
using TELVAVEL.WMDL.SB;

namespace TELVAVEL.WMDL
{
	/// <summary>
	/// Builds the User of a login from the user and userdata buffers.
	/// </summary>
	public class UserFactory
	{
		public const int A_LOGIN = 8551;
		public const int A_USERDATAREF = 9539;

		/// <summary>
		/// The user whose login is the given name (a "DOMAIN\name" login is matched by its name part);
		/// null when there is none.
		/// </summary>
		public static User InitByLogin(string login)
		{
			if (login == null) return null;
			string name = login.Substring(login.LastIndexOf('\\') + 1);
			Server srv = Common.Connect();
			SBUser buffer = SBUser.connect(srv);
			AttrCndFilter cnd = new AttrCndFilter();
			cnd[A_LOGIN].eq(name);
			AttrVector av = buffer.get_objects(1, cnd);
			if (av.Count == 0) return null;

			AttrObject obj = (AttrObject)av[0];
			SbUser sbUser = (SbUser)new SbUser().ConvertObject(obj);
			if (obj[A_USERDATAREF] != DBNull.Value)
			{
				SbUserdata userdata = SbUserdataFactory.GetUserdataById(Convert.ToInt32(obj[A_USERDATAREF]));
				if (userdata != null) sbUser.Userdata = userdata;
			}
			User user = new User();
			sbUser.Fill(user);
			user.RefreshParameters();
			return user;
		}

		public static int GetProfileFilterRef(int profileRef)
		{
			return SB.Utils.GetProfileFilterRef(profileRef);
		}

		/// <summary>
		/// Every user as one table (the columns of the user list).
		/// </summary>
		public static DataSet GetAllAsDataSet()
		{
			DataSet ds = new DataSet();
			DataTable dt = new DataTable("User");
			SbUser sbUser = new SbUser();
			sbUser.AddColumns2Table(dt);
			foreach (AttrObject obj in SBUser.connect(Common.Connect()).get_objects())
				sbUser.Add2Table(obj, dt);
			ds.Tables.Add(dt);
			return ds;
		}
	}
}
