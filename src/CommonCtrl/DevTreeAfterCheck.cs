using System.Linq;
using System.Windows.Forms;

namespace CommonCtrl
{
    /// <summary>Check boxes of a device tree: a node the user ticks ticks its children, and a parent is ticked when all its children are.</summary>
    public static class DevTreeAfterCheck
    {
        public static void TvDevTree_AfterCheck(TreeViewEventArgs e)
        {
            // Only the user's own tick spreads; the ticks set below raise this event again as code.
            if (e.Action == TreeViewAction.Unknown) return;
            SetChildren(e.Node, e.Node.Checked);
            for (TreeNode parent = e.Node.Parent; parent != null; parent = parent.Parent)
            {
                parent.Checked = parent.Nodes.Cast<TreeNode>().All(n => n.Checked);
            }
        }

        private static void SetChildren(TreeNode node, bool check)
        {
            foreach (TreeNode child in node.Nodes)
            {
                child.Checked = check;
                SetChildren(child, check);
            }
        }
    }
}
