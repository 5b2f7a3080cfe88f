/*
 * Tests node handling in the WMDL layer against the NMDB store. TestStore.Init points that store
 * at a temporary file once per process, so every test shares one store and sees earlier tests'
 * writes. Each test calls a node operation and reads the result back through Common.Connect() with
 * an AttrGetFilter for an object type and an AttrCndFilter of conditions.
 */
using System.Collections.Specialized;
using NMDB;
using TELVAVEL.WMDL;
using Xunit;

namespace Wmdl.Tests
{
	public class NodeTests
	{
		private User admin;

		public NodeTests()
		{
			TestStore.Init();
			admin = UserFactory.InitByLogin("admin");
		}

		/// <summary>
		/// Finds type 8192 objects whose attribute 16 equals the name; the merge test likewise sets
		/// attribute 16 on a new 8192 object.
		/// </summary>
		private static AttrVector Nodes(string name)
		{
			AttrCndFilter cnd = new AttrCndFilter();
			cnd[16].eq(name);
			return Common.Connect().get(new AttrGetFilter(8192), cnd);
		}

		[Fact]
		public void CmdbCreatesNodeWithObjectAndProperty()
		{
			NameValueCollection p = new NameValueCollection();
			p["gaction"] = "createNodeAll";
			p["sys_133_1"] = "Linux";
			p["sys_133_247"] = "Debian 13";
			string msg, url;
			// A non-positive id fails the test and shows the returned message.
			int id = RT.WMBL.ManageCMDB.Node.NodeAction(admin, p, "test", "", "srv-new01", "", "", "", "", "", out msg, out url);
			Assert.True(id > 0, msg);
			Assert.Equal(1, Nodes("srv-new01").Count);
		}

		[Fact]
		public void ObjectMovedToNodeAndNodeDeleted()
		{
			// GroupTreeX's drop of an object on another node and its delete menu
			ServerMethods.MoveManagedObjectToNode(2030, 1000, admin);
			ServerMethods.DeleteNode(1003, admin);
			AttrCndFilter cnd = new AttrCndFilter();
			cnd[1].eq(2030);
			// Attribute 8449 of object 2030 is compared with 1000, the node it was moved to.
			AttrObject mo = (AttrObject)Common.Connect().get(new AttrGetFilter(8448), cnd)[0];
			Assert.Equal(1000, (int)mo[8449]);
			// The test expects node pc-ham07 to remain in the store after the delete, with
			// attribute 4 converting to true.
			Assert.True(System.Convert.ToBoolean(((AttrObject)Nodes("pc-ham07")[0])[4]));
		}

		[Fact]
		public void NodeFormShowsPropertyValues()
		{
			Assert.Equal("Debian GNU/Linux 12", new NodeData(1001, admin).GetFormVariable()["sys_os_name"]);
		}

		[Fact]
		public void ManagedObjectCIOutputNameHasNodeName()
		{
			Assert.Equal("srv-web01 / eth0", TELVAVEL.WMDL.SharedBuffer.GetCIOutputName(2000, Common.CI_MO, admin));
		}

		[Fact]
		public void NodeGroupCubeOfOneNodeKeepsOtherNodesRows()
		{
			Cube.createErmscNodegroup(admin);
			// This is the row count after a full build; rebuilding for node 1001 alone must leave
			// the count unchanged.
			int rows = Common.Connect().get(new AttrGetFilter(30122), new AttrCndFilter()).Count;
			Cube.createErmscNodegroup(admin, 1001);
			Assert.Equal(rows, Common.Connect().get(new AttrGetFilter(30122), new AttrCndFilter()).Count);
		}

		[Fact]
		public void MergeNodesMovesManagedObjectsToTarget()
		{
			AttrObject target = new AttrObject(8192);
			target[16] = "srv-merge01";
			target[1330] = "srv-merge01";
			target[1537] = 10;
			int targetId = Common.Connect().create(target);
			// A result of 0 is taken as success; afterwards exactly one type 8448 object must
			// point at the target through attribute 8449.
			Assert.Equal(0, NodeFactory.MergeNodes(1002, targetId));
			AttrCndFilter cnd = new AttrCndFilter();
			cnd[8449].eq(targetId);
			Assert.Equal(1, Common.Connect().get(new AttrGetFilter(8448), cnd).Count);
		}

		[Fact]
		public void AddressSearchOfUnknownAddressFindsNoNode()
		{
			TELVAVEL.WMDL.SB.SbErmGroupFactory factory = new TELVAVEL.WMDL.SB.SbErmGroupFactory(admin);
			factory.SearchAddress = "10.9.9.9";
			AttrCndFilter cnd = new AttrCndFilter();
			// The factory adds its address condition to cnd, and no node in the seeded data
			// matches 10.9.9.9.
			factory.AddSearchFilter(cnd);
			Assert.Equal(0, Common.Connect().get(new AttrGetFilter(8192), cnd).Count);
		}
	}
}
