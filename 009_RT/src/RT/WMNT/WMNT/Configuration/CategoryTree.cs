/*
 * Turns a category hierarchy into a tree-view node structure. The constructor creates a checked,
 * expanded root labelled with the root category's name, then AddTreeNode walks the subcategories
 * recursively. Each category not marked deleted becomes a checked node with a checkbox, and its ID
 * is the category id. A deleted category is skipped together with its whole subtree, and callers
 * read the finished tree through RootNode.
 */
using System;
using System.Web;
using ComponentArt.Web.UI;
using TELVAVEL.WMDL;

namespace RT.WMNT.WMNT.Configuration
{
    public class CategoryTree
    {
        #region Data
        //TreeNode for Root of a category tree
        private TreeViewNode _rootNode;

        #endregion

        #region Construct
        /// <summary>
        /// Constructs a new category tree.
        /// </summary>
        public CategoryTree(Category rootCategory)
        {
            _rootNode = new TreeViewNode();
            _rootNode.Text = rootCategory.Name;
            _rootNode.Checked = true;
            _rootNode.Expanded = true;
            AddTreeNode(_rootNode, rootCategory);

        }
        #endregion

        #region Properties
        /// <summary>
        /// The Root's node of category
        /// </summary>
        public TreeViewNode RootNode
        {
            get
            {
                return _rootNode;
            }
        }
        #endregion

        #region Basic
        /// <summary>
        /// Recursion depth follows category depth; the root node itself gets neither an ID nor a
        /// checkbox.
        /// </summary>
        private void AddTreeNode(TreeViewNode parentNode, Category category)
        {

            TreeViewNode subNode;
            foreach (Category cate in category.SubCategories)
            {
                if (!cate.Deleted)
                {
                    subNode = new TreeViewNode();
                    subNode.Text = cate.Name;
                    subNode.ID = Convert.ToString(cate.Id);
                    subNode.ShowCheckBox = true;
                    subNode.Checked = true;

                    parentNode.Nodes.Add(subNode);

                    AddTreeNode(subNode, cate);
                }
            }
        }
        #endregion
    }
}
