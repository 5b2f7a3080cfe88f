/*
 * Checks the paged user-group list, the full user-group list, the user-list grid data and the
 * user-to-group membership table on the seeded store.
 */
using System.Data;
using TELVAVEL.WMDL;
using TELVAVEL.WMDL.SB;
using Xunit;

namespace Wmdl.Tests
{
	public class ListTests
	{
		private User admin;

		public ListTests()
		{
			TestStore.Init();
			admin = UserFactory.InitByLogin("admin");
		}

		[Fact]
		public void UserGroupsPagedList()
		{
			SbErmGroupFactory f = new SbErmGroupFactory(admin);
			// With 0 and 1 as its last two arguments the call must return exactly one row.
			DataSet page = f.GetSbErmGroupListAsDataSet(Common.Filter.ErmGroup, null, 0, 1);
			Assert.Equal(1, page.Tables[0].Rows.Count);
			// Select filters the full list, which must hold exactly one group named Operators.
			Assert.Single(f.GetAllSbErmGroupAsDataSet().Tables[0].Select("name = 'Operators'"));
		}

		[Fact]
		public void UserListGridData()
		{
			RT.WMBL.List.UserList list = new RT.WMBL.List.UserList();
			list.UserLogin = "admin";
			DataTable users = list.GetData1().Tables[0];
			Assert.Equal(1, users.Select("login = 'operator'").Length);
		}

		[Fact]
		public void UserGroupMembers()
		{
			DataSet ds = SharedBuffer.GetUserGroupList(admin);
			Assert.Contains(ds.Tables[0].Select("login = 'operator'"), r => (string)r["groupname"] == "Operators");
		}
	}
}
