using System;
using System.Collections.Generic;

namespace TELVAVEL.CMDB
{
    /// <summary>
    /// Conditions of a path search (GetFilteredPath): node options (summed to a bit mask,
    /// Default resets it), the maximum hop count and nodes a path must or must not pass.
    /// </summary>
    public class PathFilter
    {
        public enum PathFilterOption
        {
            Default = 0,
            ActiveNodesOnly = 1,
            ManagedNodesOnly = 2,
            Layer2Only = 4,
            Layer3Only = 8
        }

        public List<PathFilterOption> Options { get; set; }
        public int HopCount { get; set; }
        public List<int> MustIncludeNodeList { get; set; }
        public List<int> MustNotIncludeNodeList { get; set; }

        public PathFilter()
        {
            Options = new List<PathFilterOption>();
            MustIncludeNodeList = new List<int>();
            MustNotIncludeNodeList = new List<int>();
        }
    }
}
