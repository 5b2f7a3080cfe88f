/*
 * Exercises WMDL server methods and the shared buffer as admin against the seeded store:
 * node-group and user-group create, rename and delete, history lists, business-view users, a
 * node's managed-object properties, nodes by class and licence checks. Every constructor calls
 * TestStore.Init, which picks one temporary store file per process, so all tests here share and
 * change the same data. The two group tests delete the groups they create.
 */
using System;
using System.Collections.Generic;
using System.Data;
using TELVAVEL.WMDL;
using Xunit;

namespace Wmdl.Tests
{
	public class JobTests
	{
		private User admin;

		public JobTests()
		{
			TestStore.Init();
			admin = UserFactory.InitByLogin("admin");
		}

		[Fact]
		public void GroupTreeCreateRenameDelete()
		{
			int id = ServerMethods.CreateGroup(admin, 2, "Munich");
			// groups below a system root (locations) are not editable, custom groups are
			Assert.Contains(SharedBuffer.GetGroups(2, admin, true), g => g.Id == id && g.Name == "Munich" && !g.IsEditable && g.Root == 2);
			// Group 1 stands for the editable case, against the new group under root 2, which the
			// assertion above expects not to be editable.
			Assert.True(Common.IsEditableGroup(1));
			ServerMethods.RenameGroup(admin, id, "München");
			Assert.Equal("München", SharedBuffer.GetGroupName(id, false, admin));
			// The new group has no children, so this two-argument call is expected to remove it.
			ServerMethods.DeleteGroup(id, admin);
			Assert.DoesNotContain(SharedBuffer.GetGroups(2, admin, true), g => g.Id == id);
			// "only empty groups": Berlin has a subgroup and nodes, so it stays
			ServerMethods.DeleteGroup(100, true, admin);
			Assert.Contains(SharedBuffer.GetGroups(2, admin, true), g => g.Id == 100);
		}

		[Fact]
		public void NodeHistoryIsListed()
		{
			// Only a non-empty first table is checked, not its rows' content.
			DataSet ds = ServerMethods.GetNodeHistoryList(1000, null, null, -1, admin);
			Assert.True(ds.Tables[0].Rows.Count > 0);
		}

		[Fact]
		public void FullHistoryListIsListed()
		{
			// HistoryList.aspx asks for the changes of all object types
			DataSet ds = ServerMethods.GetHistoryList(null, null, -1, admin);
			// Only a returned data set is checked, so an empty history still passes.
			Assert.NotNull(ds);
		}

		[Fact]
		public void UsersOfBusinessViewWithPlainMember()
		{
			// a business view whose member node (srv-db01) has no members of its own
			NMDB.AttrObject member = new NMDB.AttrObject();
			// The member entry carries just attribute 1593, pointing at object 1001.
			member[1593] = 1001;
			NMDB.AttrObject bv = new NMDB.AttrObject(8192);
			bv[16] = "bv-shop";
			bv[1330] = "bv-shop";
			bv[1537] = Common.SB;
			bv[8577] = new NMDB.AttrVector(new object[] { member });
			// The business view is never deleted, so it stays in the shared store for the rest of
			// the run.
			int id = Common.Connect().create(bv);
			Assert.NotNull(SharedBuffer.GetUser4Node(id, true, admin));
		}

		[Fact]
		public void ManagedObjectPropertiesOfNode()
		{
			int nodeId = 1000;
			// nodeId goes by ref, so the call may change it; the test does not read it again.
			List<NodeDetail> details = new MOPropertyFactory().GetUserMOAndProps4Node(ref nodeId, 0, admin);
			Assert.Contains(details, d => d.type == NodeDetail.Type.Property && d.propertyvalue == "Debian GNU/Linux 12");
		}

		[Fact]
		public void NodesOfClass()
		{
			// The seed data is expected to put srv-web01 and pc-ham07 in class 10 and rtr-ber01
			// outside it.
			System.Collections.ArrayList nodes = SharedBuffer.GetNodesByClass(10, admin);
			Assert.Contains(nodes.ToArray(), n => ((BaseTreeNode)n).Name == "srv-web01");
			Assert.Contains(nodes.ToArray(), n => ((BaseTreeNode)n).Name == "pc-ham07");
			Assert.DoesNotContain(nodes.ToArray(), n => ((BaseTreeNode)n).Name == "rtr-ber01");
		}

		[Fact]
		public void UserGroupCreateRenameDelete()
		{
			// as Item2GroupAssign's context menu and rename change its tree of user groups
			int id = ServerMethods.CreateErmGroup("NewGroup");
			// Renamed before the lookup, so the search for 'Aud' can only find it by its new name.
			ServerMethods.RenameErmGroup(id, "Auditors");
			Assert.Contains(SharedBuffer.GetUserGroups("Aud", admin), g => g.Id == id);
			ServerMethods.DeleteErmGroup(id);
			Assert.DoesNotContain(SharedBuffer.GetUserGroups("Aud", admin), g => g.Id == id);
		}

		[Fact]
		public void LicenceIsRefusedWithShippedData()
		{
			// With the shipped data the single check, the connection count and the deep check all
			// come back false or zero.
			Assert.False(LicenseFactory.CheckLicense(License.LicenseName.theGuard_ServiceCenter_Asset_Inventory_Node));
			Assert.Equal(0, LicenseFactory.GetLicenseCount(License.LicenseName.LN_SAP_CONNECTION));
			Assert.False(LicenseFactory.CheckLicenseDeep(License.LicenseName.theGuard_ServiceCenter_Asset_Inventory_Management));
		}
	}
}
