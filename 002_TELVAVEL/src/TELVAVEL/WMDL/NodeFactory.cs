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
        /// <summary>
        /// Returns 0 when the call completes and 1 on any exception; the exception detail is
        /// discarded.
        /// </summary>
        public static int MergeNodes(int sourceNode, int targetNode)
        {
            try
            {
                AttrObject node = new AttrObject();
                AttrGetFilter gf = new AttrGetFilter(1, 36968, 4);
                AttrCndFilter cnd = new AttrCndFilter();
                cnd[1].eq(sourceNode);
                Server s = Server.connect(true);

                // Sets an empty object on rows matching sourceNode; targetNode and gf are not
                // used.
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
