using System;
using System.Web;
using ComponentArt.Web.UI;
using System.Collections.Generic;
using TELVAVEL.WMDL;

namespace RT.WMNT.WMNT.Configuration
{
    /// <summary>
    /// Builds a flat one-level tree: a titled root with a checked checkbox node per workflow, whose
    /// node ID is the workflow id as text.
    /// </summary>
    public class WorkflowTree
    {
        #region Data
        //TreeNode for Root of a workflow tree
        private TreeViewNode _rootNode;

        #endregion

        #region Construct

        /// <summary>
        /// Constructs a new workflow tree.
        /// </summary>
        public WorkflowTree(List<Workflow> workflows, string treeTitle)
        {
            // populate the list of workflows
            _rootNode = new TreeViewNode();
            _rootNode.Text = treeTitle;
            // The root is checked and expanded but shows no checkbox, so users only toggle
            // individual workflows.
            _rootNode.Checked = true;
            _rootNode.Expanded = true;
            AddTreeNodes(_rootNode, workflows);
        }
        #endregion

        #region Properties

        public TreeViewNode RootNode
        {
            get
            {
                return _rootNode;
            }
        }

        #endregion

        /// <summary>
        /// Add a tree node to tree (table: workflow).
        /// </summary>
        /// <param name="parentNode"></param>
        /// <param name="workflows"></param>
        private void AddTreeNodes(TreeViewNode parentNode, List<Workflow> workflows)
        {
            TreeViewNode subNode;
            // An empty list leaves a root with no children.
            foreach (Workflow wf in workflows)
            {
                subNode = new TreeViewNode();
                subNode.Text = wf.Name;
                subNode.ID = Convert.ToString(wf.Id);
                subNode.ShowCheckBox = true;
                subNode.Checked = true;

                parentNode.Nodes.Add(subNode);
            }


        }

    }
}
