// Stand-in for the NM poll server's dependency query (class NMDB.PollServer of the NM client API), written from its
// caller (002 SharedBuffer). The poll server itself cannot be had; the dependencies are read from the NM object store:
// a node depends on its managed objects and polls, a managed object on its polls.
using System;

namespace NMDB
{
	public class PollServer
	{
		private const int NODE = 8192, SUBTYPE = 8448, POLL = 12352;
		private const int A_NODEREF = 8449, A_POLL_MO = 12354, A_DEPENDENCIES = 34601;

		private readonly Server _srv;

		private PollServer(Server srv)
		{
			_srv = srv;
		}

		public static PollServer connect()
		{
			return new PollServer(Server.connect(true));
		}

		/// <summary>
		/// av holds one object (a node, type 8192, or a managed object, type 8448) with its id; on success (0)
		/// its attribute 34601 gets the objects it depends on (type and id each). 1 for any other request.
		/// </summary>
		public int getDependencies(AttrVector av, AttrObject options)
		{
			if (av == null || av.Count != 1) return 1;
			AttrObject req = (AttrObject)av[0];
			int id = Convert.ToInt32(req[1]);
			AttrVector deps = new AttrVector();
			if (req.ObjectType == NODE)
			{
				Add(deps, SUBTYPE, A_NODEREF, id);
				Add(deps, POLL, A_NODEREF, id);
			}
			else if (req.ObjectType == SUBTYPE)
				Add(deps, POLL, A_POLL_MO, id);
			else
				return 1;
			req[A_DEPENDENCIES] = deps;
			return 0;
		}

		private void Add(AttrVector deps, int type, int refAttr, int id)
		{
			AttrCndFilter cnd = new AttrCndFilter();
			cnd[refAttr].eq(id);
			foreach (AttrObject o in _srv.get(new AttrGetFilter(type), cnd))
			{
				AttrObject d = new AttrObject(type);
				d[1] = o[1];
				deps.push_back(d);
			}
		}
	}
}
