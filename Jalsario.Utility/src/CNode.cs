/*
 * Holds a tree of data objects with tags and copies it under a Windows Forms TreeNode. Only the
 * children of the calling node are copied, not the node itself.
 */
using System.Windows.Forms;

namespace Jalsario.Utility
{
    public class CNode
    {
        private object data;
        private object tag;
        /// <summary>
        /// Each node starts with an empty child list, so AddTo can enumerate it without a null
        /// check.
        /// </summary>
        private CNodes cNodes = new CNodes();
        public CNode()
        {

        }
        public CNode(object data, object tag)
        {
            this.data = data;
            this.tag = tag;
        }
        public object Data
        {
            get { return data; }
            set { data = value; }
        }
        public object Tag
        {
            get { return tag; }
            set { tag = value; }
        }
        
        public CNodes CNodes
        {
            get { return cNodes; }
            set { cNodes = value; }
        }
        /// <summary>
        /// Works depth-first: each child becomes a TreeNode under tn0, and then that child's own
        /// children are added beneath it. For example, child A with grandchild B yields tn0 &gt; A
        /// &gt; B.
        /// </summary>
        private void AddTo(CNodes xn0, TreeNode tn0)
        {
            TreeNode h;
            foreach (CNode e in xn0)
            {
                h = new TreeNode();
                // The text comes from the data's ToString, so every child needs non-null Data.
                h.Text = e.data.ToString();
                h.Tag = e.tag;
                tn0.Nodes.Add(h);
                AddTo(e.cNodes, h);
            }

        }

        /// <summary>
        /// Returns the same TreeNode it was given, now filled in.
        /// </summary>
        public TreeNode InsertInTreeView(TreeNode rootTreeNode)
        {
            AddTo(cNodes, rootTreeNode);
            return rootTreeNode;

        }
    }
}
