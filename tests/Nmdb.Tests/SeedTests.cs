using System;
using System.Collections.Generic;
using System.IO;
using NMDB;
using TELVAVEL.WMDL;
using Xunit;

namespace Nmdb.Tests
{
    /// <summary>The shipped seed data loads through the data model (002) as the web pages read it.</summary>
    [Collection("store")]
    public class SeedTests : IDisposable
    {
        private readonly string _file = Path.Combine(Path.GetTempPath(), "nmdb-seed-" + Guid.NewGuid().ToString("N") + ".sqlite");

        public SeedTests() { Store.PathName = _file; }

        public void Dispose()
        {
            Store.PathName = null;
            File.Delete(_file);
        }

        [Fact]
        public void SeededNodeLoadsItsManagedObjectsAndTheirPropertiesInSequence()
        {
            NodeData node = new NodeData(1000, UserFactory.InitByLogin("admin"));
            Assert.Equal("srv-web01", node.Name);
            Assert.Equal(new int[] { 110, 122, 132, 133 }, new List<int>(node.MOSBySequence.Keys).ToArray());

            ManagedObjectData eth0 = node.GetManagedObjects(110)[0];
            Assert.Equal("eth0 Interface interface.ico", eth0.Name + " " + eth0.ClassName + " " + eth0.Icon);
            Assert.Equal(new string[] { "IP address", "MAC address", "Speed" }, eth0.Properties.ConvertAll(p => p.Name).ToArray());
            PropertyData speed = eth0.RelevantProperties[2];
            Assert.Equal("Speed 1000 Mbit/s 3", speed.Name + " " + speed.Value + " " + speed.Unit);

            // db01 has no MAC address property: its sequence entry stays without a value
            PropertyData mac = new NodeData(1001, UserFactory.InitByLogin("admin")).GetManagedObjects(110)[0].RelevantProperties[1];
            Assert.Equal("MAC address 0 ", mac.Name + " " + mac.Id + " " + mac.Value);
        }

        [Fact]
        public void SeedHoldsWhatThePagesAskFor()
        {
            User admin = UserFactory.InitByLogin("admin");
            // NMGroupNodes: the poll owners of Berlin and below; NMMapTree: the top maps; Item2GroupAssign: the top groups
            Assert.Equal(3, TELVAVEL.WMDL.SharedBuffer.GetUserNodesByGroupId(100, 0, 0, admin).Count);
            Assert.Equal("Berlin network", TELVAVEL.WMDL.SharedBuffer.GetMapHierarchies(int.MaxValue, admin)[0].Caption);
            Assert.Contains(TELVAVEL.WMDL.SharedBuffer.GetGroups(0, "*", admin), g => g.Name == "Locations");
            // cmdbinfo: 5 MB in the unit (GB) of property class 3
            Assert.Equal(5.0 / 1024, PropertyFactory.GetRawValue(5, GeneralUnits.MB));
        }
    }
}
