/*
 * Stand-in for DevComponents.AdvTree, the tree control of a commercial control suite that is not
 * served here: AdvTree is a Windows Forms TreeView and Node a TreeNode that also keeps an image.
 */
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.AdvTree
{
    public class AdvTree : TreeView
    {
    }

    public class Node : TreeNode
    {
        public Image Image { get; set; }
    }
}
