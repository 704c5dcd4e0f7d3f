using System.Collections;
using System.Windows.Forms;

namespace Jalsario.Utility
{
    /// <summary>
    /// A flat list of ListTwin pairs (Data shown, Tag carried), as filled from ID/Descr rows.
    /// </summary>
    public class CList : CollectionBase
    {
        public int Add(ListTwin item)
        {
            return List.Add(item);
        }
        public ListTwin this[int index]
        {
            get { return (ListTwin)List[index]; }
        }

        /// <summary>
        /// Adds one child per pair under the given node, Text from Data and Tag from Tag.
        /// </summary>
        public TreeNode InsertInTreeView(TreeNode rootTreeNode)
        {
            foreach (ListTwin e in List)
            {
                TreeNode h = new TreeNode(e.ToString());
                h.Tag = e.Tag;
                rootTreeNode.Nodes.Add(h);
            }
            return rootTreeNode;
        }
    }
}
