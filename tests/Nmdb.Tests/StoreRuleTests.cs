using System;
using System.IO;
using NMDB;
using Xunit;

namespace Nmdb.Tests
{
    /// <summary>Rules of the object store behind the NMDB stand-in: conditions, predicates, sync, traced writes.</summary>
    [Collection("store")]
    public class StoreRuleTests : IDisposable
    {
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "nmdb-test-" + Guid.NewGuid().ToString("N"));
        private readonly Server _srv;

        public StoreRuleTests()
        {
            Directory.CreateDirectory(_dir);
            string seed = Path.Combine(_dir, "seed.txt");
            File.WriteAllLines(seed, new string[] {
                "[8224]",
                "1=10 16=\"Sites\"",
                "1=11 16=\"Berlin\" 1589=10",
                "[8192]",
                "* 4=false 1541=1",
                "1=20 16=\"srv-a\" 1330=\"srv-a\" 8773=d\"2026-01-05 10:00:00\"",
                "1=21 16=\"Router-1\" 1330=\"router-1\" 8773=d\"2026-01-20 10:00:00\"",
                "1=22 16=\"srv-b\" 1330=\"Srv-B\"",
                "[8256]",
                "1=30 8257=11 8258=20",
                "1=31 8257=10 8258=21",
            });
            Environment.SetEnvironmentVariable("NMDB_SEED", seed);
            Store.PathName = Path.Combine(_dir, "store.sqlite");
            _srv = Server.connect(true);
        }

        public void Dispose()
        {
            Store.PathName = null;
            Environment.SetEnvironmentVariable("NMDB_SEED", null);
            try { Directory.Delete(_dir, true); } catch (IOException) { }
        }

        private AttrVector Nodes(AttrCndFilter c)
        {
            AttrVector v = _srv.get(new AttrGetFilter(8192), c);
            v.sort();
            return v.create_id_vector();
        }

        [Fact]
        public void ConditionsCombineAndNegate()
        {
            AttrCndFilter a = new AttrCndFilter();
            a[16].plch_match("SRV*");
            Assert.Equal("20,22", Nodes(a).ToString());

            AttrCndFilter b = new AttrCndFilter();
            b[8773].range(new DateTime(2026, 1, 10), new DateTime(2026, 1, 31));
            Assert.Equal("20,21,22", Nodes(a.OR(b)).ToString());
            Assert.Equal("", Nodes(a.AND(b)).ToString());
            AttrCndFilter either = a.OR(b);
            either[16].eq("ROUTER-1");
            Assert.Equal("21", Nodes(either).ToString());

            AttrCndFilter groups = new AttrCndFilter();
            groups[36910].contains(11, 99);
            Assert.Equal("20", Nodes(groups).ToString());
            groups.set_not();
            Assert.Equal("21,22", Nodes(groups).ToString());

            AttrCndFilter notIn = new AttrCndFilter();
            notIn[1].is_not_in(Nodes(a), new object[0]);
            Assert.Equal("21", Nodes(notIn).ToString());
        }

        [Fact]
        public void PredicatesSortFindAndUnique()
        {
            AttrVector v = _srv.get(new AttrGetFilter(8192), null);
            v.sort(new ObjectPred(1330, PRED_TYPE.ATTR, true, SCM.S_CASE_INSENSITIVE));
            Assert.Equal("21,20,22", v.create_id_vector().ToString());
            v.sort(new ObjectPred(1330));
            Assert.Equal("22,21,20", v.create_id_vector().ToString());

            AttrObject key = new AttrObject();
            key[1330] = "srv-a";
            Assert.Equal(2, v.find(key, new ObjectPred(1330)));
            Assert.Equal(-1, v.find(key, new ObjectPred(16)));

            AttrVector ids = new AttrVector();
            ids.merge(v.create_id_vector());
            ids.merge(v.create_id_vector());
            ids.unique();
            Assert.Equal(3, ids.size());
            Assert.Equal("11", SBGroup.connect(_srv).getChildIds(10).ToString());
        }

        [Fact]
        public void SyncAddsUpdatesAndRemovesWithinTheCondition()
        {
            AttrVector vec = new AttrVector();
            AttrObject upd = new AttrObject(8192);
            upd.Id = 20;
            upd[16] = "srv-a2";
            vec.Add(upd);
            AttrObject add = new AttrObject(8192);
            add[16] = "srv-c";
            vec.Add(add);
            AttrCndFilter scope = new AttrCndFilter();
            scope[16].plch_match("srv*");
            object added = 0, updated = 0, removed = 0;
            _srv.sync(vec, new AttrGetFilter(8192), scope, SOSP.SYNC_UPDATE_REMOVE_COMPANY, ref added, ref updated, ref removed, SCP.SCP_LIMIT_CUSTOMER);

            Assert.Equal(new object[] { 1, 1, 1 }, new object[] { added, updated, removed });
            AttrVector all = _srv.get(new AttrGetFilter(8192), null);
            all.sort(new ObjectPred(16));
            Assert.Equal("Router-1,srv-a2,srv-c", string.Join(",", new string[] { (string)((AttrObject)all[0])[16], (string)((AttrObject)all[1])[16], (string)((AttrObject)all[2])[16] }));
            Assert.Equal("srv-a", ((AttrObject)all[1])[1330]);
        }

        [Fact]
        public void TracedChangesApplyOnCommitWithHistory()
        {
            DBTraceMod trans = new DBTraceMod(_srv, 7, 6, "Node deleted");
            AttrCndFilter c = new AttrCndFilter();
            c[8258].eq(21);
            trans.del(8256, c);
            Assert.Single(SBNode.connect(_srv).getChildGroups(10, null));
            trans.commit();

            Assert.Empty(SBNode.connect(_srv).getChildGroups(10, null));
            AttrVector hist = _srv.get(new AttrGetFilter(Schema.HISTORY), null);
            Assert.Single(hist);
            Assert.Equal(7, ((AttrObject)hist[0])[History.H_USER]);
            Assert.Throws<NMDBException>(() => new WPSystem(_srv).execute("System", "SELECT 1", new AttrVector()));
        }

        [Fact]
        public void ObjectsCreatedInATransactionAreReferencedByTheirGuid()
        {
            Guid tmp = Guid.NewGuid();
            AttrObject node = new AttrObject(8192);
            node[1] = tmp;
            node[16] = "srv-new";
            AttrObject member = new AttrObject(8256);
            member[1376] = 11;
            member[1593] = tmp;
            DBTraceMod trans = new DBTraceMod(_srv, 7, 6, "Node created");
            trans.create(node);
            trans.create(member);
            trans.commit();

            AttrObject stored = SBNode.connect(_srv).getObjectByName("srv-new", true, null, -1);
            Assert.Equal("11", ((AttrVector)stored[36910]).ToString());
            Assert.Equal(false, stored[4]);
            Assert.Equal("srv-new", stored[1330]);
        }
    }
}
