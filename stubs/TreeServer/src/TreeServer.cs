// Stand-in for the topology ("physical nearness") server client of the NM API (TreeServer, TreeScanJob,
// TreeScanJobNode), written from the callers in 027 CMDBService. The real server scans the network of other
// machines; this plain stand-in knows no topology: a path search ends at once with no path, a tree element has
// no neighbours, and a net scan job is accepted and not run.
using System;
using System.Collections.Generic;

namespace NMDB
{
    public class TreeServer
    {
        /// <summary>Attributes of the tag filter of a path search.</summary>
        public enum PathFilter
        {
            NodeOptions = 14401,
            MaxHops = 14402,
            MustIncludeNodes = 14403,
            MustNotIncludeNodes = 14404
        }

        /// <summary>Attributes of a path found (the path's id is attribute 1).</summary>
        public enum Path
        {
            Elements = 14410
        }

        private static int _lastToken;
        private static readonly Dictionary<int, AttrObject> _searches = new Dictionary<int, AttrObject>();

        /// <summary>Starts a path search from 'startNode' to 'endNode' (through 'viaNode' unless -1); returns its token.</summary>
        public int StartPathSearch(int treeId, int startNode, int endNode, int viaNode, AttrObject tagFilter)
        {
            lock (_searches)
            {
                _searches[++_lastToken] = tagFilter;
                return _lastToken;
            }
        }

        /// <summary>Adds the paths found so far to 'result'; above 0 when the search has ended, 0 while it runs, below 0 for an unknown token.</summary>
        public int GetPathSearch(int token, AttrVector result)
        {
            lock (_searches)
            {
                return _searches.ContainsKey(token) ? 1 : -1;
            }
        }

        public void StopPathSearch(int token)
        {
            lock (_searches)
            {
                _searches.Remove(token);
            }
        }

        /// <summary>Adds the tree elements next to the element 'treeId' to 'result'.</summary>
        public void GetNeighbours(int treeId, int elementId, AttrVector result)
        {
        }

        /// <summary>Hands a net scan job (TreeScanJob object) to the server.</summary>
        public void TriggerNetScan(AttrObject job)
        {
            if (job == null) throw new ArgumentNullException("job");
        }
    }

    /// <summary>A net scan job of the topology server.</summary>
    public class TreeScanJob
    {
        public enum Attr
        {
            Id = 14336,
            Nodes = 14337,
            Evid = 14338,
            TimeStamp = 14339,
            EventIdent = 14340
        }
    }

    /// <summary>One node of a net scan job.</summary>
    public class TreeScanJobNode
    {
        public enum Attr
        {
            Id = 14368,
            TreeScopeOrderIndex = 14369,
            TreeScopeMemberType = 14370,
            TreeScopeMemberObjKeyString = 14371,
            TreeScopeMemberObjKeyId = 14372
        }
    }
}
