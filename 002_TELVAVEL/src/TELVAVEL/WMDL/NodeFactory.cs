/*
 * Holds a static helper that reassigns node membership in a single set call. The instance
 * overrides of the base factory do nothing or return null.
 */
using System;
using NMDB;

namespace TELVAVEL.WMDL
{
    public class NodeFactory : AbstractDataObjectFactory
    {
        public override AbstractDataObject Get(int id)
        {
            return null;
        }

        public override void Insert(AbstractDataObject data)
        {
        }

        public override void Update(AbstractDataObject data)
        {
        }

        public override void Delete(AbstractDataObject data)
        {
        }
        public static int MergeNodes(int sourceNode, int targetNode)
        {
            // Any exception, including one from connecting, is swallowed and reported only as the
            // return value 1. A return of 0 means the set call came back without throwing.
            try
            {
                AttrObject node = new AttrObject(SUBT.OBJECTTYPE);
                node[SUBT.NODEID] = targetNode;
                AttrGetFilter gf = new AttrGetFilter(1, 36968, 4);
                AttrCndFilter cnd = new AttrCndFilter();
                cnd[SUBT.NODEID].eq(sourceNode);
                Server s = Server.connect(true);

                // The managed objects of sourceNode move to targetNode; gf is not used.
                s.set(node, cnd, SCP.denormalize);


            }
            catch (Exception)
            {
                return 1;
            }
            return 0;
        }



    }
}
