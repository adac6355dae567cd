using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Common.Cail;
using Network;

namespace NwCaliEx.Methods
{
    public class CaliMethodsEx
    {
        /// <summary>Builds a device tree of the BTS servers' main and auxiliary channels.</summary>
        public class UpdateTreeViewBox
        {
            private readonly List<Client> _listClient;
            private readonly TreeView _tree;
            private readonly CaliSystemConfig _config;

            public UpdateTreeViewBox(List<Client> listClient, TreeView tree, CaliSystemConfig config, object owner)
            {
                _listClient = listClient;
                _tree = tree;
                _config = config;
            }

            /// <summary>
            /// The middle machines, their main and auxiliary boxes and the boxes' channels, with
            /// checkboxes; each node is named by the middle machine's IP, the box ID or the channel ID.
            /// </summary>
            public void UpdateTreeForAclass()
            {
                new TorvaNex.TaskPage.CaliSelectDev(_tree, _config, _listClient).UpdateTree();
                foreach (TreeNode dev in _tree.Nodes.Cast<TreeNode>().ToList())
                {
                    if (!(dev is DevNode))
                    {
                        _tree.Nodes.Remove(dev);
                        continue;
                    }
                    dev.Name = ((DevNode)dev).dev.IP;
                    foreach (BoxNode box in dev.Nodes.OfType<BoxNode>().ToList())
                    {
                        if (box.box.boxType != CailEnum.BoxType.Main && box.box.boxType != CailEnum.BoxType.Aux)
                        {
                            dev.Nodes.Remove(box);
                            continue;
                        }
                        box.Name = box.box.xwjID.ToString();
                        foreach (CaliChlNode chl in box.Nodes.OfType<CaliChlNode>())
                        {
                            chl.Name = chl.caliChl.ChlID.ToString();
                        }
                    }
                }
                _tree.ExpandAll();
            }
        }

        public static class ClientSelect
        {
            /// <summary>The client of the BTS server at <paramref name="svrIP"/>; null when there is none.</summary>
            public static Client GetClient(List<Client> listClient, string svrIP)
            {
                return listClient.FirstOrDefault(c => c.SvrIP == svrIP);
            }
        }
    }
}
