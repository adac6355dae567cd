/*
 * Shows the task page against a fresh bench, either in a bare 1200×800 form or inside the
 * program's main window. It then offers helpers to find controls, walk the tree by node text and
 * act like a user. Each action pumps the message loop so its handlers run before the test checks
 * the result. Other is a second client on the bench's port on localhost.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Common.Cail;
using NwCaliEx.BLL;
using TorvaNex.TaskPage;

namespace TorvaNex.Tests
{
    /// <summary>The task page on its own window, against a fresh bench.</summary>
    public sealed class PageFixture : IDisposable
    {
        public BenchFixture Bench { get; } = new BenchFixture();
        public Form Host { get; }
        public NwcaliExTaskPage Page { get; }
        public TreeView Tree { get; }
        /// <summary>Commands to the bench on a connection of its own (another client).</summary>
        public CaliFunction Other { get; }

        /// <param name="mainWindow">The page inside the program's main window rather than on its own.</param>
        public PageFixture(Action<CaliSystemConfig> setup = null, bool mainWindow = false)
        {
            // Runs before any page is built, so the page starts with the changed config.
            setup?.Invoke(Bench.Config);
            if (mainWindow)
            {
                Host = new global::TorvaNex.TorvaNex(Bench.Config);
                // Throws unless the main window holds exactly one such page.
                Page = UiDriver.All(Host).OfType<NwcaliExTaskPage>().Single();
            }
            else
            {
                Host = new Form { Width = 1200, Height = 800 };
                Page = new NwcaliExTaskPage(Bench.Config);
                Host.Controls.Add(Page);
                Page.Show();
            }
            Host.Show();
            // Pumps pending messages so the shown controls are created before lookups.
            Application.DoEvents();
            Tree = (TreeView)Control("tvBox");
            Other = new CaliFunction(new System.Collections.Generic.List<Network.Client> { new Network.Client("127.0.0.1", Bench.Bench.Port) });
        }

        public Control Control(string name)
        {
            // Searches nested children too, and throws if the name matches none or several.
            return Page.Controls.Find(name, true).Single();
        }

        public TreeNode Node(params string[] path)
        {
            TreeNodeCollection nodes = Tree.Nodes;
            TreeNode node = null;
            foreach (string text in path)
            {
                // Each step must match exactly one child by text; an empty path returns null.
                node = nodes.Cast<TreeNode>().Single(n => n.Text == text);
                nodes = node.Nodes;
            }
            return node;
        }

        /// <summary>Left-clicks <paramref name="node"/> as a user would.</summary>
        public void Click(TreeNode node)
        {
            Tree.SelectedNode = node;
            // OnMouseClick is protected, so reflection raises the tree's MouseClick handlers.
            MethodInfo onMouseClick = typeof(Control).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance);
            // Clicks 2 px inside the node's left edge, centred vertically: Y 40 and Height 16 give
            // y 48.
            onMouseClick.Invoke(Tree, new object[] { new MouseEventArgs(MouseButtons.Left, 1, node.Bounds.X + 2, node.Bounds.Y + node.Bounds.Height / 2, 0) });
            Application.DoEvents();
        }

        /// <summary>Selects <paramref name="node"/> and runs the tree menu item <paramref name="item"/>.</summary>
        public void Menu(TreeNode node, string item)
        {
            Tree.SelectedNode = node;
            // The item is looked up by its Name key, not its display text.
            Tree.ContextMenuStrip.Items[item].PerformClick();
            Application.DoEvents();
        }

        public void Dispose()
        {
            // The host closes before the bench is disposed.
            Host.Close();
            Host.Dispose();
            Bench.Dispose();
        }
    }
}
