/*
 * Loads the seeded admin and operator by login and checks user level, group membership, the
 * node-group privilege at view and edit level, and a product licence.
 */
using TELVAVEL.WMDL;
using Xunit;

namespace Wmdl.Tests
{
	public class UserTests
	{
		public UserTests()
		{
			TestStore.Init();
		}

		[Fact]
		public void LoginLoadsUserWithGroupsAndPrivileges()
		{
			User user = UserFactory.InitByLogin("admin");
			Assert.NotNull(user);
			Assert.Equal(0, user.Userlevel);
			Assert.Contains(user.GroupList, g => g.name == "Administrators");
			Assert.True(user.CheckPrivilege(Privilege.Name.AdmNodeGrp, Privilege.Activity.Edit));
		}

		[Fact]
		public void OperatorLacksEditRightAndSeats()
		{
			// The operator is looked up with a domain prefix, unlike admin.
			User user = UserFactory.InitByLogin(@"DOMAIN\operator");
			Assert.True(user.CheckPrivilege(Privilege.Name.AdmNodeGrp, Privilege.Activity.View));
			Assert.False(user.CheckPrivilege(Privilege.Name.AdmNodeGrp, Privilege.Activity.Edit));
			Assert.False(user.HasProductLicense("Asset Inventory"));
		}
	}
}
