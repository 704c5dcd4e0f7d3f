using System.Collections;

namespace Jalsario.Utility
{
    /// <summary>
    /// The children of a CNode, in the order they were added; CNode.InsertInTreeView walks them.
    /// </summary>
    public class CNodes : CollectionBase
    {
        public int Add(CNode node)
        {
            return List.Add(node);
        }
        public CNode this[int index]
        {
            get { return (CNode)List[index]; }
        }
    }
}
