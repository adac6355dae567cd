/*
 * Builds a WinForms tree of calibration hardware and answers selection queries against it for the
 * calibration task. UpdateTree fills the tree from the network clients: devices, then their boxes
 * of known type, then each box's logical channels. It then adds group nodes for temperature
 * instruments, directly connected multimeters and, in two physical-connection modes, serial
 * meters, all taken from the configuration. Init flattens the tree into a node list that the query
 * methods read, so Init must follow each UpdateTree; check marks are read from the stored nodes at
 * query time. The queries pick main, auxiliary, tool and meter boxes and channels and map
 * calibration channels to tool boxes; several write tool channel numbers into the shared
 * configuration or record a failure code in caliCode before throwing.
 */
using CommonCtrl;
using Common;
using Common.Cail;
using Common.DevType;
using Common.FunctionalFormula;
using Common.Resource;
using NwCaliEx.Methods;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Sockets;
using System.Windows.Forms;

namespace TorvaNex.TaskPage
{
    /// <summary>
    /// 选择设备
    /// </summary>
    public class CaliSelectDev
    {
        /// <summary>
        /// Shared configuration. It is read for device filters, pull-mode box identity and tool
        /// binding rules, and the tool-box methods write tool channel numbers into its
        /// dicDevChlAndToolChlMap.
        /// </summary>
        CaliSystemConfig _configCali;
        TreeView _tvBox;
        /// <summary>
        /// Replacing the control does not rebuild the node list; UpdateTree and Init still have to
        /// run against the new control.
        /// </summary>
        public TreeView tvBox
        {
            get { return _tvBox; }
            set { _tvBox = value; }
        }
        /// <summary>
        /// Failure code set by the automated-line methods just before they throw, so a caller that
        /// catches the exception can read why. No method resets it on success, so a stale code can
        /// remain from an earlier failure.
        /// </summary>
        CailEnum.autolineCaliCode _caliCode;
        public CailEnum.autolineCaliCode caliCode
        {
            get { return _caliCode; }
            set { _caliCode = value; }
        }
        /// <summary>
        /// Flat list of every tree node as of the last Init. All query methods read this list
        /// rather than the TreeView, so nodes added by a later UpdateTree stay invisible to them
        /// until Init runs again.
        /// </summary>
        List<TreeNode> _listTreeNode = new List<TreeNode>();
        /// <summary>
        /// Network clients supplied by the caller. UpdateTree walks each of them, and
        /// FilterLockedChannels picks one by server IP.
        /// </summary>
        List<Network.Client> _listClient;
        /// <summary>
        /// Only stores the references. The tree stays as it is until UpdateTree, and the node list
        /// stays empty until Init.
        /// </summary>
        public CaliSelectDev(TreeView tvBox,CaliSystemConfig nwcaliConfig, List<Network.Client> listClient)
        {
            try
            {
                _configCali = nwcaliConfig;
                _tvBox = tvBox;
                _listClient = listClient;
            }
            catch (Exception ex)
            {
                LogNC.LogErr("NwcaliExTaskPage CaliSelectDev CaliSelectDev Exception:" + ex.ToString());
            }
        }

        /// <summary>
        /// Must be called after UpdateTree, and again after any later rebuild, because every query
        /// method works on the node list this fills.
        /// </summary>
        public void Init()
        {
            GetTreeAllNode();
        }

        /// <summary>
        /// 更新树形目录
        /// </summary>
        public void UpdateTree()
        {
            //先清空
            _tvBox.Nodes.Clear();
            //从网络连接里面获得盒
            foreach (Network.Client client in _listClient)
            {
                //看盒在网络上存在存在没有
                List<Device> listDev = client.LookForAllDev(type.AD422);
                // A null list from one client skips only that client; the other clients and the
                // temperature, multimeter and serial meter groups below are still added.
                if (listDev == null) continue;
                // Loopback and blank addresses are skipped, so only devices with a usable network
                // address get a node.
                foreach (Device dev in listDev)
                {
                    if (dev.IP != "127.0.0.1" && !string.IsNullOrWhiteSpace(dev.IP))
                    {
                        // When bOnlySpeciZwjIP is set, a device whose IP is not in listZwjIP is
                        // left out together with all of its boxes.
                        if (true == _configCali.bOnlySpeciZwjIP && !_configCali.listZwjIP.Contains(dev.IP)) continue;

                        // An existing top-level node with the same IP is reused. A device reported
                        // by two clients therefore appears once and collects the boxes from both.
                        TreeNode devNode = AddZWJDeviceNode(dev);

                        List<CailBox> listXWJ = client.LookForBox(dev.DevType,dev.DevID);
                        foreach (CailBox item in listXWJ)
                        {
                            // Boxes of Unknow type get no node, so later queries never see an
                            // Unknow box.
                            if (item.boxType != CailEnum.BoxType.Unknow)
                            {
                                //add box
                                TreeNode boxNode = AddXWJBoxIDNode(devNode, item);

                                // One channel node is added per logical channel index, from 0 to
                                // LogicChannelNum - 1. A box with LogicChannelNum 0 gets a box
                                // node with no children.
                                for (int i = 0; i < item.LogicChannelNum; i++)
                                {
                                    var chl = client.GetCailChannel(item, i);
                                    AddXWJChlNode(boxNode, chl);
                                }
                            }
                        }
                    }
                }
            }

            //匹配的温度仪
            TreeNode treeNodeTemperatureInstrument = new TemperatureInstrumentNode();
            // Group and leaf nodes take their Text from their own ToString.
            treeNodeTemperatureInstrument.Text = treeNodeTemperatureInstrument.ToString();
            _tvBox.Nodes.Add(treeNodeTemperatureInstrument);
            // Each group node is added even when its configured list is empty, so the header
            // always appears.
            foreach (var item in _configCali.listOKTempIP)
            {
                TreeNode treeNode = new ConTempIPNode(item);
                treeNode.Text = treeNode.ToString();
                treeNodeTemperatureInstrument.Nodes.Add(treeNode);
            }
            
            //添加直连Multimeter
            TreeNode treeNodeMulti = new DirectlyConnectMultNode();
            treeNodeMulti.Text = treeNodeMulti.ToString();
            _tvBox.Nodes.Add(treeNodeMulti);
            foreach (var item in _configCali.listOKMultIP)
            {
                TreeNode treeNode = new ConMultIPNode(item);
                treeNode.Text = treeNode.ToString();
                treeNodeMulti.Nodes.Add(treeNode);
            }
            //添加物理连接Multimeter
            if (_configCali.autoCaliMode == NwCaliEnum.AutoCaliMode.PhysicalConnectionPhysical_Electrode || _configCali.autoCaliMode == NwCaliEnum.AutoCaliMode.PhysicalConnectionPhysical_MUX)
            {
                // The serial-meter group appears only in the two physical-connection modes. In any
                // other mode CheckDLBExist returns false.
                TreeNode treeNodePHMulti = new DLBSerialPortNode();
                treeNodePHMulti.Text = treeNodePHMulti.ToString();
                _tvBox.Nodes.Add(treeNodePHMulti);
                foreach (var item in _configCali.listOKDLBSerialPorts)
                {
                    TreeNode treeNode = new ConDLBNode(item);
                    treeNode.Text = treeNode.ToString();
                    treeNodePHMulti.Nodes.Add(treeNode);
                }
            }
            
            // UpdateTree uses the control directly, so it has to run on the thread that owns the
            // TreeView. ExpandAll opens every level of the tree.
            _tvBox.Update();
            _tvBox.ExpandAll();
        }

        /// <summary>
        /// 添加盒到树形目录 
        /// </summary>
        /// <param name="dev"></param>
        /// <returns></returns>
        private TreeNode AddZWJDeviceNode(Device dev)
        {
            // The lookup covers only top-level nodes. The device IP serves as both the node Name
            // and the match key.
            TreeNodeCollection nodes = _tvBox.Nodes;

            string xwjKey = dev.IP;

            TreeNode FoundNode = FindNode(nodes, xwjKey);
            if (FoundNode == null)
            {
                FoundNode = new DevNode(dev);
                FoundNode.Name = xwjKey;
                nodes.Add(FoundNode);
            }
            // Text is set on both paths, whether the node was just created or found.
            FoundNode.Text = FoundNode.ToString();
            return FoundNode;
      
        }

        /// <summary>
        /// 按名称查找结点
        /// </summary>
        /// <param name="Nodes"></param>
        /// <param name="strName"></param>
        /// <returns></returns>
        private TreeNode FindNode(TreeNodeCollection Nodes, string strName)
        {
            try
            {
                // A blank name never matches, so the Add methods always create a new node for a
                // blank key.
                if (string.IsNullOrWhiteSpace(strName)) return null;
                // Only the given level is searched, not descendants, and the comparison is on node
                // Name. The first match wins.
                foreach (TreeNode node in Nodes)
                {
                    if (node.Name == strName) return node; 
                }
                
            }
            catch (Exception ex)
            {
                Common.LogNC.LogErr("FindNode Exception:" + ex.ToString());
            }
            return null;
        }

        /// <summary>
        /// 从树形目录中匹配出ID等于box.xwjID的结点
        /// </summary>
        /// <param name="box"></param>
        /// <returns></returns>
        private TreeNode AddXWJBoxIDNode(TreeNode zwjNode, CailBox box)
        {
            TreeNodeCollection nodes = zwjNode.Nodes;

            // Boxes are keyed by xwjID under their device node. Two boxes with the same ID on one
            // device share the node, and that node keeps the first box object.
            string xwjKey = box.xwjID.ToString();

            TreeNode FoundNode = FindNode(nodes, xwjKey);
            if (FoundNode == null)
            {
                FoundNode = new BoxNode(box);
                FoundNode.Name = xwjKey;
                nodes.Add(FoundNode);
            }
            FoundNode.Text = FoundNode.ToString();
            return FoundNode;
        }

        /// <summary>
        /// 添加校准通道
        /// </summary>
        /// <param name="boxNode"></param>
        /// <param name="caliChl"></param>
        private void AddXWJChlNode(TreeNode boxNode, CaliChannel caliChl)
        {
            TreeNodeCollection nodeCol = boxNode.Nodes;

            // Channels are keyed by ChlID within their box node. A repeated ChlID keeps the first
            // node and its channel object.
            string XWJchlKey = caliChl.ChlID.ToString();
            TreeNode FoundChlNode = FindNode(nodeCol, XWJchlKey);
            if (FoundChlNode == null)
            {
                FoundChlNode = new CaliChlNode(caliChl);
                FoundChlNode.Name = XWJchlKey;
                nodeCol.Add(FoundChlNode);
            }
            FoundChlNode.Text = FoundChlNode.ToString();
        }

        /// <summary>
        /// 获得校准的主辅表
        /// </summary>
        /// <param name="mainBox"></param>
        /// <param name="AuxBox"></param>
        public void GetBoxRangeValue(out CailBox mainBox, out CailBox AuxBox)
        {
            mainBox = null;
            AuxBox = null;

            // Checked channels take priority: each type uses the box of the first checked channel
            // of that type. Example: if checked channels come from main box 3 and none from an aux
            // box, mainBox is box 3 and AuxBox comes from the fallback below.
            List<CaliChlNode> listCaliChl = _listTreeNode.Where(f => f.Checked == true && f is CaliChlNode).Select(f => f as CaliChlNode).ToList();

            List<CaliChannel> caliMainBox = listCaliChl.Where(f => f.caliChl.Box.boxType == CailEnum.BoxType.Main).Select(f => f.caliChl).ToList();
            if (caliMainBox.Count > 0)
            {
                mainBox = caliMainBox[0].Box;
            }

            List<CaliChannel> caliAuxBox = listCaliChl.Where(f => f.caliChl.Box.boxType == CailEnum.BoxType.Aux).Select(f => f.caliChl).ToList();
            if (caliAuxBox.Count > 0)
            {
                AuxBox = caliAuxBox[0].Box;
            }

            //没有打勾的，从全部盒中取主辅表
            List<BoxNode> listXWJ = new List<BoxNode>();
            // Fallback: for a type with no checked channel, the first box node of that type in
            // tree order is used. An out value stays null if the tree holds no box of that type.
            if (null == mainBox || null == AuxBox)
            {
                listXWJ = _listTreeNode.Where(f => f is BoxNode).Select(f => f as BoxNode).ToList();
            }
            if (null == mainBox)
            {
                List<CailBox> listXWJMain = listXWJ.Where(f => f.box.boxType == CailEnum.BoxType.Main).Select(f => f.box).ToList();
                if (listXWJMain.Count > 0)
                {
                    mainBox = listXWJMain[0];
                }
            }

            if (null == AuxBox)
            {
                List<CailBox> listXWJAux = listXWJ.Where(f => f.box.boxType == CailEnum.BoxType.Aux).Select(f => f.box).ToList();
                if (listXWJAux.Count > 0)
                {
                    AuxBox = listXWJAux[0];
                }
            }
        }

        /// <summary>
        /// 获取全部盒的ID
        /// </summary>
        /// <param name="xwjHashID"></param>
        public void GetAllBoxID(out XWJHashID xwjHashID)
        {
            // Always returns a new object. For each type both the box ID and the box object are
            // recorded, and boxes that are not Main, Aux or Tool are left out.
            xwjHashID = new XWJHashID();

            List<BoxNode> boxNodeTemp = _listTreeNode.Where(f => f is BoxNode).Select(f => f as BoxNode).ToList();

            foreach (var item in boxNodeTemp)
            {
                if (item.box.boxType == CailEnum.BoxType.Main)
                {
                    xwjHashID.hasMainID.Add(item.box.xwjID);
                    xwjHashID.ListMainBox.Add(item.box);
                }
                else if (item.box.boxType == CailEnum.BoxType.Aux)
                {
                    xwjHashID.hasAuxID.Add(item.box.xwjID);
                    xwjHashID.ListAuxBox.Add(item.box);
                }
                else if (item.box.boxType == CailEnum.BoxType.Tool)
                {
                    xwjHashID.hasToolID.Add(item.box.xwjID);
                    xwjHashID.ListToolBox.Add(item.box);
                }
            }
        }

        /// <summary>
        /// 获取校准的主辅之间的通道
        /// </summary>
        /// <returns></returns>
        public List<CaliChannel> GetlistCaliChl()
        {
            List<CaliChannel> listCaliChl = new List<CaliChannel>();
            // Only checked channels of main or auxiliary boxes count. Checked channels on tool
            // boxes are ignored.
            List<CaliChannel> listCaliChlTemp = _listTreeNode.Where(f => f.Checked == true && f is CaliChlNode).Select(f => f as CaliChlNode).
                Where(f => f.caliChl.Box.boxType == CailEnum.BoxType.Main || f.caliChl.Box.boxType == CailEnum.BoxType.Aux).Select(f => f.caliChl).ToList();
            // An empty selection throws with the CheckChannelCali message instead of returning an
            // empty list.
            if (listCaliChlTemp.Count < 1) throw new Exception(Resource.CheckChannelCali);
            return listCaliChlTemp;
        }
        /// <summary>
        /// 获取盒的通道
        /// </summary>
        /// <param name="box"></param>
        /// <returns></returns>
        public List<CaliChannel> GetBoxlistChl(CailBox box)
        {
            List<CaliChannel> listCaliChl = new List<CaliChannel>();
            // Check marks are ignored, and main boxes are matched on xwjID alone. Main boxes with
            // that ID under different devices all contribute channels, and box's own type and
            // device are not compared.
            return _listTreeNode.Where(f => f is CaliChlNode).Select(f => f as CaliChlNode).Where(f => f.caliChl.Box.boxType == CailEnum.BoxType.Main && f.caliChl.Box.xwjID == box.xwjID).Select(f => f.caliChl).ToList();
        }

        public List<CailBox> GetlistCaliBox()
        {
            List<CaliChannel> listCaliChl = new List<CaliChannel>();
            // Only checked channels of main boxes count.
            List<CaliChannel> listCaliChlTemp = _listTreeNode.Where(f => f.Checked == true && f is CaliChlNode).Select(f => f as CaliChlNode).
                Where(f => f.caliChl.Box.boxType == CailEnum.BoxType.Main).Select(f => f.caliChl).ToList();
            // Keyed by the box's ToString, so each box appears once however many of its channels
            // are checked.
            Dictionary<string, CailBox> mapChl = new Dictionary<string, CailBox>();
            foreach (var item in listCaliChlTemp)
            {
                mapChl[item.Box.ToString()] = item.Box;
            }
            return mapChl.Select(f => f.Value).ToList();
        }

        /// <summary>
        /// 获取跟运行通道交叉的同类型校准箱
        /// </summary>
        /// <param name="caliBox"></param>
        /// <param name="listCaliChl"></param>
        /// <returns></returns>
        public List<CaliChannel> GetMutualCaliBox(CailBox caliBox, List<CaliChannel> listCaliChl)
        {
            List<CaliChannel> caliChlResult = new List<CaliChannel>();
            List<int> listChlID = new List<int>();
            foreach (CaliChannel item in listCaliChl)
            {
                listChlID.Add(item.ChlID);
            }
            // Finds the same channel IDs on other boxes of the same type whose dev compares equal
            // with ==. Example: if caliBox is main box 1 and the list holds ChlIDs 0 and 1,
            // channels 0 and 1 of main box 2 on that device are returned, checked or not.
            List<CaliChannel> listCaliChlTemp = _listTreeNode.Where(f => f is CaliChlNode).Select(f => f as CaliChlNode).ToList().
            Where(f => f.caliChl.Box.boxType == caliBox.boxType && f.caliChl.Box.dev == caliBox.dev && f.caliChl.Box.xwjID != caliBox.xwjID
            && listChlID.Contains(f.caliChl.ChlID)).
            Select(f => f.caliChl).ToList();
            // If no partner channel is found, it throws NotFoundCaliDev.
            if (listCaliChlTemp.Count < 1) throw new Exception(Resource.NotFoundCaliDev);
            return listCaliChlTemp;
        }

        /// <summary>
        /// 获取反拉校准法可以用的交叉箱(拉取方第一个箱子，被拉方剩余所有箱子)
        /// </summary>
        /// <returns></returns>
        public List<CaliChannel> GetMutualPullCaliBox()
        {
            List<CaliChannel> caliChlResult = new List<CaliChannel>();
            // The pulling box is fixed by configuration as a device IP plus a box ID. All of that
            // box's channel nodes are returned, regardless of check marks or box type.
            string devIP = _configCali.PullCaliModeZwjIP;
            int xwjID = _configCali.PullCaliModeXwjID;
            List<CaliChannel> listCaliChlTemp = _listTreeNode.Where(f => f is CaliChlNode).Select(f => f as CaliChlNode).ToList().
            Where(f => f.caliChl.Box.dev.IP == devIP && f.caliChl.Box.xwjID == xwjID).
            Select(f => f.caliChl).ToList();
            if (listCaliChlTemp.Count < 1) throw new Exception(Resource.NotFoundCaliDev);
            return listCaliChlTemp;
        }

        /// <summary>
        /// 获取压差反拉校准法可以用的交叉箱
        /// </summary>
        /// <returns></returns>
        public List<CaliChannel> GetMutualVoltPullCaliBox()
        {
            List<CaliChannel> caliChlResult = new List<CaliChannel>();
            // Works like GetMutualPullCaliBox, but uses VoltPullCaliModeZwjIP and
            // VoltPullCaliModeXwjID.
            string devIP = _configCali.VoltPullCaliModeZwjIP;
            int xwjID = _configCali.VoltPullCaliModeXwjID;
            List<CaliChannel> listCaliChlTemp = _listTreeNode.Where(f => f is CaliChlNode).Select(f => f as CaliChlNode).ToList().
            Where(f => f.caliChl.Box.dev.IP == devIP && f.caliChl.Box.xwjID == xwjID).
            Select(f => f.caliChl).ToList();
            if (listCaliChlTemp.Count < 1) throw new Exception(Resource.NotFoundCaliDev);
            return listCaliChlTemp;
        }

        /// <summary>
        /// 获取没有打钩的通道
        /// </summary>
        /// <returns></returns>
        public List<CaliChannel> GetlistCaliChlUncheck(CailBox box)
        {
            List<CaliChannel> caliChlResult = new List<CaliChannel>();
            // Returns unchecked channel nodes whose Box compares equal to box with ==. The result
            // may be empty, and that does not throw.
            List<CaliChannel> listCaliChlTemp = _listTreeNode.Where(f => f.Checked == false && f is CaliChlNode).Select(f => f as CaliChlNode).Where(f => f.caliChl.Box == box).Select(f => f.caliChl).ToList();
            return listCaliChlTemp;
        }


        /// <summary>
        /// 筛查没有连接的校准箱通道
        /// </summary>
        /// <param name="listCaliChlTemp"></param>
        /// <returns></returns>
        private List<CaliChannel> FilterLockedChannels(List<CaliChannel> listCaliChlTemp)
        {
            // Removes the channels that the network side reports as locked. For each device it
            // asks the client matching the device's SvrIP for its channels and collects the
            // RealChlID of every channel flagged Locked or mesLocked, plus the RealChlIDs of their
            // aux channels. It then drops calibration channels whose RealChlIndex is in that set.
            List<CaliChannel> resultCaliChl = new List<CaliChannel>();
            //筛查没有连接的校准箱通道
            foreach (var item in listCaliChlTemp.GroupBy(g => g.Box.dev))
            {
                Common.Channel[] listChlLocked = NwCaliEx.Methods.CaliMethodsEx.ClientSelect.GetClient(_listClient, item.Key.SvrIP).LookForChls(item.Key.DevType, item.Key.DevID).Where(f => f.Locked == true || f.mesLocked == true).ToArray();
                List<int> LockChl_RealChlID = new List<int>();
                foreach (Common.Channel chl in listChlLocked)
                {
                    LockChl_RealChlID.Add(chl.RealChlID);
                    foreach (Common.AuxChl auxChl in chl.ListAuxChl)
                    {
                        LockChl_RealChlID.Add(auxChl.RealChlID);
                    }
                }
                // Comparison happens within one device group, so a locked ID on one device does
                // not hide the same index on another device.
                var searchList = item.Where(f => false == LockChl_RealChlID.Contains(f.RealChlIndex));
                resultCaliChl.AddRange(searchList);
            }
            return resultCaliChl;
        }

        /// <summary>
        /// 直连校准获取公共表
        /// </summary>
        /// <returns></returns>
        public CailBox GetCheckedMultBox()
        {
            // A new AD424 meter box built on a new Device; only conMultIP is filled in from the
            // tree.
            CailBox resultCailMultiMeter = new CailBox(type.AD424, 1, 1, new Device());
            List<ConMultIPNode> listTreeNode = _listTreeNode.Where(f => f is ConMultIPNode && f.Checked == true).Select(f => f as ConMultIPNode).ToList();
            // Returns null rather than throwing when no multimeter is checked. With several
            // checked, the first in tree order is used.
            if (listTreeNode.Count < 1)
            {
                return null;
            }

            resultCailMultiMeter.conMultIP = listTreeNode[0].strIP;

            return resultCailMultiMeter;
        }

        /// <summary>
        /// 直连校准获取Multimeter
        /// </summary>
        /// <returns></returns>
        public CailBox GetMultiBox()
        {
            CailBox resultCailMultiMeter = new CailBox(type.AD424, 1, 1, new Device());
            List<ConMultIPNode> listTreeNode = _listTreeNode.Where(f => f is ConMultIPNode).Select(f => f as ConMultIPNode).ToList();
            if (listTreeNode.Count < 1)
            {
                throw new Exception(Resource.NoDirectConnMulti);
            }
            // A single listed multimeter is used whether or not it is checked. With several
            // listed, exactly one must be checked; none or more than one throws.
            if (listTreeNode.Count == 1)
            {
                resultCailMultiMeter.conMultIP = listTreeNode[0].strIP;
                return resultCailMultiMeter;
            }
            else
            {
                List<ConMultIPNode> listTreeNodeChecked = listTreeNode.Where(f => f.Checked == true).ToList();
                if (listTreeNodeChecked.Count < 1)
                {
                    throw new Exception(Resource.AreMultipleDireConnMultCheckMulti);
                }
                else if (listTreeNodeChecked.Count == 1)
                {
                    resultCailMultiMeter.conMultIP = listTreeNodeChecked[0].strIP;
                    return resultCailMultiMeter;
                }
                else
                {
                    throw new Exception(Resource.CannotCheckMultMultimet);
                }
            }
        }


        /// <summary>
        /// 直连校准获取TempBox
        /// </summary>
        /// <returns></returns>
        public CailBox GetTempBox()
        {
            // Uses the same selection rule as GetMultiBox, applied to temperature instrument
            // nodes, and fills conTempIP.
            CailBox resultCailMultiMeter = new CailBox(type.AD424, 1, 1, new Device());
            List<ConTempIPNode> listTreeNode = _listTreeNode.Where(f => f is ConTempIPNode).Select(f => f as ConTempIPNode).ToList();
            if (listTreeNode.Count < 1)
            {
                throw new Exception(Resource.NoDirectConnTemp);
            }
            if (listTreeNode.Count == 1)
            {
                resultCailMultiMeter.conTempIP = listTreeNode[0].strIP;
                return resultCailMultiMeter;
            }
            else
            {
                List<ConTempIPNode> listTreeNodeChecked = listTreeNode.Where(f => f.Checked == true).ToList();
                if (listTreeNodeChecked.Count < 1)
                {
                    throw new Exception(Resource.AreMultipleDireConnTempCheckTemp);
                }
                else if (listTreeNodeChecked.Count == 1)
                {
                    resultCailMultiMeter.conTempIP = listTreeNodeChecked[0].strIP;
                    return resultCailMultiMeter;
                }
                else
                {
                    throw new Exception(Resource.CannotCheckMultMultimet);
                }
            }
        }

        /// <summary>
        /// 检查是否存在工装盒
        /// </summary>
        /// <returns></returns>
        public bool CheckToolBoxExist()
        {
            // True when at least one box node of Tool type exists.
            List<BoxNode> listTreeNode = _listTreeNode.Where(f => f is BoxNode).Select(f => f as BoxNode).ToList().Where(f => f.box.boxType == CailEnum.BoxType.Tool).ToList();
            if (listTreeNode.Count < 1)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// True when the tree lists at least one directly connected multimeter, checked or not.
        /// </summary>
        public bool CheckMultiBoxExist()
        {
            List<ConMultIPNode> listTreeNode = _listTreeNode.Where(f => f is ConMultIPNode).Select(f => f as ConMultIPNode).ToList();
            if (listTreeNode.Count < 1)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// True when at least one serial meter node exists, which only happens in the
        /// physical-connection modes.
        /// </summary>
        public bool CheckDLBExist()
        {
            List<ConDLBNode> lstTreeNode = _listTreeNode.Where(f => f is ConDLBNode).Select(f => f as ConDLBNode).ToList();
            if (lstTreeNode.Count < 1)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 获取工装映射通道和工装箱
        /// </summary>
        /// <returns></returns>
        public Dictionary<string, CailBox> GetToolBox(List<CaliChannel> listCaliChannel)
        {
            // Maps each calibration channel to a tool box and records its tool channel. It throws
            // when there are no box nodes or no tool boxes, when a channel has no binding entry,
            // or when a binding's ToolID matches none of the candidate tool boxes.
            List<BoxNode> listTreeNode = _listTreeNode.Where(f => f is BoxNode).Select(f => f as BoxNode).ToList();
            if (listTreeNode.Count < 1)
            {
                throw new Exception(Resource.NoTooling);
            }
            List<BoxNode> listTreeNodeXWJ = listTreeNode.Where(f => f.box.boxType == CailEnum.BoxType.Tool).ToList();
            if (listTreeNodeXWJ.Count < 1)
            {
                throw new Exception(Resource.NoTooling);
            }

            Dictionary<string, CailBox> mapCailBox = new Dictionary<string, CailBox>();
            // Distinct boxes of the given channels, split into main and auxiliary lists for the
            // default binding calculation.
            Dictionary<string, CailBox> mapChl = new Dictionary<string, CailBox>();
            foreach (var item in listCaliChannel)
            {
                mapChl[item.Box.ToString()] = item.Box;
            }
            IEnumerable<CailBox> listChlBox = mapChl.Select(f => f.Value);
            IEnumerable<CailBox> listMainCailBox = listChlBox.Where(f => f.boxType == CailEnum.BoxType.Main);
            IEnumerable<CailBox> listAuxCailBox = listChlBox.Where(f => f.boxType == CailEnum.BoxType.Aux);
            List<CailBox> listToolCailBox = new List<CailBox>();
            // Candidate tool boxes: the only one if there is just one; otherwise the checked ones,
            // or all of them when none is checked.
            if (listTreeNodeXWJ.Count == 1)
            {
                listToolCailBox.Add(listTreeNodeXWJ[0].box);
            }
            else
            {
                List<CailBox> listChecked = listTreeNodeXWJ.Where(f => f.Checked == true).Select(f => f.box).ToList();
                if (listChecked.Count < 1)
                {
                    List<CailBox> all = listTreeNodeXWJ.Select(f => f.box).ToList();
                    listToolCailBox.AddRange(all);
                }
                else
                {
                    listToolCailBox.AddRange(listChecked);
                }
            }


            List<XWJTool> result_toolWJ = new List<XWJTool>();
            // Default derives the binding table from the candidate tool boxes and the main and aux
            // boxes. Custom takes the configured table as it is. Any other value throws.
            if (_configCali.DevToolSelectType == CailEnum.SelectType.Default)
            {
                CaliCallMethod.DevToolRestCustomDefault(out result_toolWJ, listToolCailBox.ToList(), listMainCailBox.ToList(), listAuxCailBox.ToList());
            }
            else if (_configCali.DevToolSelectType == CailEnum.SelectType.Custom)
            {
                result_toolWJ.AddRange(_configCali.listXWJToolCustom);
            }
            else
            {
                throw new Exception(string.Format(Resource1.UnsToolingBindingSelectionType, _configCali.DevToolSelectType.ToString()));
            }


            foreach (var item in listCaliChannel)
            {
                // Binding entries are matched on box ID and channel ID, and the first match
                // decides. Example: a channel with xwjID 2 and ChlID 5, plus an entry with XWJID
                // 2, XWJChlID 5, ToolID 7 and ToolChlID 3, maps to tool box 7, channel 3.
                List<XWJTool> qXwjResult = result_toolWJ.Where(f => f.XWJID == item.xwjID && f.XWJChlID == item.ChlID).ToList();
                if (qXwjResult.Count < 1)
                {
                    throw new Exception(string.Format(Resource1.ToolingEquipmentBindingNoEquipment, item.xwjID));
                }
                List<CailBox> lsToolBox = listToolCailBox.Where(f => f.xwjID == qXwjResult[0].ToolID).ToList();
                if (lsToolBox.Count < 1)
                {
                    throw new Exception(string.Format(Resource1.ToolingEquipmentBindingWithoutTooling, qXwjResult[0].ToolID));
                }

                // The tool channel goes into the shared configuration, and the returned map links
                // the same channel string to the tool box. Dictionary.Add throws if two channels
                // in the list produce the same string.
                _configCali.dicDevChlAndToolChlMap[item.ToString()] = qXwjResult[0].ToolChlID;
                mapCailBox.Add(item.ToString(), lsToolBox[0]);

                Common.LogNC.LogHit(string.Format("GetToolBox: 设备{0} 对应工装{1}-{2}", item.ToString(), lsToolBox[0].xwjID, qXwjResult[0].ToolChlID));
            }
            return mapCailBox;
        }


        public Dictionary<string, CailBox> GetMutiToolBox(List<CaliChannel> listCaliChannel)
        {
            // Assigns tool boxes by count rather than by a binding table. Channels are taken in
            // list order, and each run of 8 main channels uses the next tool box in xwjID order.
            // Auxiliary channels keep a separate count that starts again from the first tool box.
            // This method does not write dicDevChlAndToolChlMap.
            List<BoxNode> listTreeNode = _listTreeNode.Where(f => f is BoxNode).Select(f => f as BoxNode).ToList();
            if (listTreeNode.Count < 1)
            {
                throw new Exception(Resource.NoTooling);
            }
            List<BoxNode> listTreeNodeXWJ = listTreeNode.Where(f => f.box.boxType == CailEnum.BoxType.Tool).ToList();
            if (listTreeNodeXWJ.Count < 1)
            {
                throw new Exception(Resource.NoTooling);
            }

            Dictionary<string, CailBox> mapCailBox = new Dictionary<string, CailBox>();
            Dictionary<string, CailBox> mapChl = new Dictionary<string, CailBox>();
            foreach (var item in listCaliChannel)
            {
                mapChl[item.Box.ToString()] = item.Box;
            }
            IEnumerable<CailBox> listChlBox = mapChl.Select(f => f.Value);
            IEnumerable<CailBox> listMainCailBox = listChlBox.Where(f => f.boxType == CailEnum.BoxType.Main);
            IEnumerable<CailBox> listAuxCailBox = listChlBox.Where(f => f.boxType == CailEnum.BoxType.Aux);
            List<CailBox> listToolCailBox = new List<CailBox>();
            if (listTreeNodeXWJ.Count == 1)
            {
                listToolCailBox.Add(listTreeNodeXWJ[0].box);
            }
            else
            {
                List<CailBox> listChecked = listTreeNodeXWJ.Where(f => f.Checked == true).Select(f => f.box).ToList();
                if (listChecked.Count < 1)
                {
                    List<CailBox> all = listTreeNodeXWJ.Select(f => f.box).ToList();
                    listToolCailBox.AddRange(all);
                }
                else
                {
                    listToolCailBox.AddRange(listChecked);
                }
            }

            //排序
            listToolCailBox = listToolCailBox.OrderBy(f => f.xwjID).ToList();
            // Example: with tool boxes 4 and 6 and ten main channels, the first eight map to box 4
            // and the last two to box 6. More than 8 channels of one type per candidate tool box
            // push the index past the list, which throws.
            int mainCount = 0;
            int auxCount = 0;
            int mainCalic = 0;
            int auxCalic = 0;
            foreach (var item in listCaliChannel)
            {
                if (item.Box.boxType == CailEnum.BoxType.Main)
                {
                    mapCailBox[item.ToString()] = listToolCailBox[mainCount];
                    LogNC.LogHit(string.Format("GetMutiToolBox: 通道{0} 对应工装{1}", item.ToString(), listToolCailBox[mainCount].xwjID));
                    mainCalic = mainCalic + 1;
                    if (mainCalic == 8)
                    {
                        mainCount++;
                    }
                    // mainCalic counts 0 to 7 within the current tool box and wraps to 0 right
                    // after mainCount advances.
                    mainCalic = mainCalic % 8;
                }
                else if (item.Box.boxType == CailEnum.BoxType.Aux)
                {
                    mapCailBox[item.ToString()] = listToolCailBox[auxCount];
                    LogNC.LogHit(string.Format("GetMutiToolBox: 通道{0} 对应工装{1}", item.ToString(), listToolCailBox[auxCount].xwjID));
                    auxCalic=auxCalic + 1;
                    if (auxCalic == 8)
                    {
                        auxCount++;
                    }
                    auxCalic = auxCalic % 8;
                }
            }
           
            return mapCailBox;
        }


        /// <summary>
        /// 获取树的全部结点
        /// </summary>
        private void GetTreeAllNode()
        {
            // Cleared first so that repeated calls do not duplicate nodes.
            _listTreeNode.Clear();
            // The Update call runs on the control's thread through ControlInvoke. The node walk
            // that follows reads the collections on the calling thread.
            Common.FunctionalFormula.CrossThreadAccess.ControlInvoke(_tvBox, () =>
             {
                 _tvBox.Update();
             });
            GetAllNode(_tvBox.Nodes);
        }

        /// <summary>
        /// 递归收集结点
        /// </summary>
        /// <param name="node"></param>
        private void GetAllNode(TreeNodeCollection node)
        {
            // Pre-order traversal: each node is listed before its children, so a device precedes
            // its boxes and a box precedes its channels. The "first in tree order" picks elsewhere
            // depend on this ordering.
            foreach (TreeNode item in node)
            {
                _listTreeNode.Add(item);
                if (item.Nodes.Count > 0)
                {
                    GetAllNode(item.Nodes);
                }
            }
        }

        /// <summary>
        /// 获取校准通道
        /// </summary>
        /// <param name="listChannel"></param>
        /// <param name="caliMainAuxChl"></param>
        /// <returns></returns>
        public List<CaliChannel> GetlistCaliChl(List<Common.Channel> listChannel, int caliMainAuxChl)
        {
            // Translates running channels into tree channel nodes and makes the tree's check marks
            // match them. caliMainAuxChl 0 takes each channel and its aux channels, 1 takes only
            // the channels, and 2 takes only the aux channels; any other value matches nothing and
            // returns an empty list after clearing all checks. Matching compares RealChlIndex with
            // RealChlID and DevUid with DevUid.
            List<CaliChannel> listCaliChl = new List<CaliChannel>();
            List<CaliChlNode> listChlTreeNode = _listTreeNode.Where(f => f is CaliChlNode).Select(f => f as CaliChlNode).ToList();

            List<string> listStrErrMsg = new List<string>();
            List<CaliChlNode> listSelectedTemp = new List<CaliChlNode>();
            foreach (var item in listChannel)
            {
                var s = listChlTreeNode.Where(f => f.caliChl.RealChlIndex == item.RealChlID && f.caliChl.DevUid == item.DevUid);

                if (caliMainAuxChl == 0 || caliMainAuxChl == 1)
                {
                    // The first matching node is taken. Unmatched channels are collected so that
                    // one exception names all of them.
                    if (s.Count() > 0)
                    {
                        var v = s.ToList()[0];
                        listSelectedTemp.Add(v);
                        listCaliChl.Add(v.caliChl);
                    }
                    else
                    {
                        listStrErrMsg.Add(item.ToString());
                    }
                }
                if (caliMainAuxChl == 0 || caliMainAuxChl == 2)
                {
                    foreach (AuxChl aux in item.ListAuxChl)
                    {
                        var s1 = listChlTreeNode.Where(f => f.caliChl.RealChlIndex == aux.RealChlID && f.caliChl.DevUid == aux.DevUid);
                        if (s1.Count() > 0)
                        {
                            var v = s1.ToList()[0];
                            listSelectedTemp.Add(v);
                            listCaliChl.Add(v.caliChl);
                        }
                        else
                        {
                            listStrErrMsg.Add(aux.ToString());
                        }
                    }
                }
            }
            // Any miss sets need_PULL_AND_VOLT_CHANNEL and throws before any check mark is
            // touched, so the tree is left unchanged.
            if (listStrErrMsg.Count > 0)
            {
                _caliCode = CailEnum.autolineCaliCode.need_PULL_AND_VOLT_CHANNEL;
                throw new Exception(string.Format(Resource1.NeedCaliChlNotConnected, string.Join(",", listStrErrMsg)));
            }

            // Every check is cleared first, then the matched nodes are checked. Each change runs
            // on the TreeView's thread.
            foreach (var item in listChlTreeNode.Where(f => f.Checked == true))
            {
                Common.FunctionalFormula.CrossThreadAccess.ControlInvoke(_tvBox, () =>
                {
                    item.Checked = false;
                });
            }
            foreach (var item in listSelectedTemp)
            {
                Common.FunctionalFormula.CrossThreadAccess.ControlInvoke(_tvBox, () =>
                {
                    item.Checked = true;
                });
            }
            return listCaliChl;
        }

        /// <summary>
        /// 获取校准箱
        /// </summary>
        /// <param name="listCaliChannel"></param>
        /// <param name="strToolIP"></param>
        /// <param name="ListToolwjID"></param>
        /// <returns></returns>
        public Dictionary<string, CailBox> GetToolBox(List<CaliChannel> listCaliChannel, string strToolIP, List<int> ListToolwjID)
        {
            // Automated-line variant. The candidate tool boxes are those on the device at
            // strToolIP whose xwjID is in ListToolwjID, and check marks are ignored. Missing box
            // or tool nodes set no_TOOL_INFO; the later binding errors throw without setting a
            // code.
            List<BoxNode> listTreeNode = _listTreeNode.Where(f => f is BoxNode).Select(f => f as BoxNode).ToList();
            if (listTreeNode.Count < 1)
            {
                _caliCode = CailEnum.autolineCaliCode.no_TOOL_INFO;
                throw new Exception(Resource.NoTooling);
            }
            List<BoxNode> listTreeNodeXWJ = listTreeNode.Where(f => f.box.boxType == CailEnum.BoxType.Tool).ToList();
            if (listTreeNodeXWJ.Count < 1)
            {
                _caliCode = CailEnum.autolineCaliCode.no_TOOL_INFO;
                throw new Exception(Resource.NoTooling);
            }

            Dictionary<string, CailBox> mapCailBox = new Dictionary<string, CailBox>();
            Dictionary<string, CailBox> mapChl = new Dictionary<string, CailBox>();
            foreach (var item in listCaliChannel)
            {
                mapChl[item.Box.ToString()] = item.Box;
            }
            IEnumerable<CailBox> listChlBox = mapChl.Select(f => f.Value);
            IEnumerable<CailBox> listMainCailBox = listChlBox.Where(f => f.boxType == CailEnum.BoxType.Main);
            IEnumerable<CailBox> listAuxCailBox = listChlBox.Where(f => f.boxType == CailEnum.BoxType.Aux);
            List<CailBox> listToolCailBox = new List<CailBox>();

            // An empty result from this filter is not rejected here.
            List<CailBox> listWJ = listTreeNodeXWJ.Where(f => f.box.dev.IP == strToolIP && ListToolwjID.Contains(f.box.xwjID)).Select(f => f.box).ToList();
            listToolCailBox.AddRange(listWJ);

            List<XWJTool> result_toolWJ = new List<XWJTool>();
            if (_configCali.DevToolSelectType == CailEnum.SelectType.Default)
            {
                CaliCallMethod.DevToolRestCustomDefault(out result_toolWJ, listToolCailBox.ToList(), listMainCailBox.ToList(), listAuxCailBox.ToList());
            }
            else if (_configCali.DevToolSelectType == CailEnum.SelectType.Custom)
            {
                result_toolWJ.AddRange(_configCali.listXWJToolCustom);
            }
            else
            {
                throw new Exception(string.Format(Resource1.UnsToolingBindingSelectionType, _configCali.DevToolSelectType.ToString()));
            }


            foreach (var item in listCaliChannel)
            {
                List<XWJTool> qXwjResult = result_toolWJ.Where(f => f.XWJID == item.xwjID && f.XWJChlID == item.ChlID).ToList();
                if (qXwjResult.Count < 1)
                {
                    throw new Exception(string.Format(Resource1.ToolingEquipmentBindingNoEquipment, item.xwjID));
                }
                List<CailBox> lsToolBox = listToolCailBox.Where(f => f.xwjID == qXwjResult[0].ToolID).ToList();
                if (lsToolBox.Count < 1)
                {
                    throw new Exception(string.Format(Resource1.ToolingEquipmentBindingWithoutTooling, qXwjResult[0].ToolID));
                }

                // Both maps are written by indexer, so a repeated channel string overwrites the
                // earlier entry instead of throwing.
                mapCailBox[item.ToString()] = lsToolBox[0];
                if (_configCali.dicDevChlAndToolChlMap.ContainsKey(item.ToString()))
                    _configCali.dicDevChlAndToolChlMap[item.ToString()] =
                    qXwjResult[0].ToolChlID;
                else
                    _configCali.dicDevChlAndToolChlMap.Add(item.ToString(), qXwjResult[0].ToolChlID);

                Common.LogNC.LogHit(string.Format("GetToolBox: 设备{0} 对应工装{1}-{2}", item.ToString(), lsToolBox[0].xwjID, qXwjResult[0].ToolChlID));
            }
            return mapCailBox;
        }

        public Dictionary<string, CailBox> GetMutiToolBox(List<CaliChannel> listCaliChannel, string strToolIP, List<int> ListToolwjID)
        {
            // Uses the same 8-channels-per-tool-box assignment as the single-argument
            // GetMutiToolBox, but the candidates come from strToolIP and ListToolwjID. If no
            // candidate matches, the first main or aux channel indexes an empty list, which
            // throws.
            List<BoxNode> listTreeNode = _listTreeNode.Where(f => f is BoxNode).Select(f => f as BoxNode).ToList();
            if (listTreeNode.Count < 1)
            {
                _caliCode = CailEnum.autolineCaliCode.no_TOOL_INFO;
                throw new Exception(Resource.NoTooling);
            }
            List<BoxNode> listTreeNodeXWJ = listTreeNode.Where(f => f.box.boxType == CailEnum.BoxType.Tool).ToList();
            if (listTreeNodeXWJ.Count < 1)
            {
                _caliCode = CailEnum.autolineCaliCode.no_TOOL_INFO;
                throw new Exception(Resource.NoTooling);
            }

            Dictionary<string, CailBox> mapCailBox = new Dictionary<string, CailBox>();
            List<CailBox> listToolCailBox = new List<CailBox>();

            List<CailBox> listWJ = listTreeNodeXWJ.Where(f => f.box.dev.IP == strToolIP && ListToolwjID.Contains(f.box.xwjID)).Select(f => f.box).ToList();
            listToolCailBox.AddRange(listWJ);

            listToolCailBox = listToolCailBox.OrderBy(f => f.xwjID).ToList();
            int mainCount = 0;
            int auxCount = 0;
            int mainCalic = 0;
            int auxCalic = 0;
            foreach (var item in listCaliChannel)
            {
                if (item.Box.boxType == CailEnum.BoxType.Main)
                {
                    mapCailBox[item.ToString()] = listToolCailBox[mainCount];
                    LogNC.LogHit(string.Format("GetMutiToolBox: 通道{0} 对应工装{1}", item.ToString(), listToolCailBox[mainCount].xwjID));
                    mainCalic = mainCalic + 1;
                    if (mainCalic == 8)
                    {
                        mainCount++;
                    }
                    mainCalic = mainCalic % 8;

                }
                else if (item.Box.boxType == CailEnum.BoxType.Aux)
                {
                    mapCailBox[item.ToString()] = listToolCailBox[auxCount];
                    LogNC.LogHit(string.Format("GetMutiToolBox: 通道{0} 对应工装{1}", item.ToString(), listToolCailBox[auxCount].xwjID));
                    auxCalic = auxCalic + 1;
                    if (auxCalic == 8)
                    {
                        auxCount++;
                    }
                    auxCalic = auxCalic % 8;

                }
            }
            return mapCailBox;
        }

        /// <summary>
        /// 获取校准箱
        /// </summary>
        /// <param name="listCaliChannel"></param>
        /// <param name="strToolIP"></param>
        /// <param name="ListToolwjID"></param>
        /// <returns></returns>
        public Dictionary<string, CailBox> GetToolBox_CC2(List<CaliChannel> listCaliChannel, string strToolIP, List<int> ListToolwjID)
        {
            // Maps every channel to one tool box: the tool node on strToolIP whose xwjID equals
            // the first entry of ListToolwjID, with later entries ignored. An empty ID list, no
            // tool nodes, or no match sets no_TOOL_INFO and throws. The empty-list test runs
            // before ListToolwjID[0] is read.
            List<BoxNode> listTreeNode = _listTreeNode.Where(f => f is BoxNode).Select(f => f as BoxNode).ToList();
            if (listTreeNode.Count < 1 || ListToolwjID.Count == 0)
            {
                _caliCode = CailEnum.autolineCaliCode.no_TOOL_INFO;
                throw new Exception(Resource.NoTooling);
            }
            List<BoxNode> listTreeNodeXWJ = listTreeNode.Where(f => f.box.boxType == CailEnum.BoxType.Tool).ToList();
            if (listTreeNodeXWJ.Count < 1)
            {
                _caliCode = CailEnum.autolineCaliCode.no_TOOL_INFO;
                throw new Exception(Resource.NoTooling);
            }

            Dictionary<string, CailBox> mapCailBox = new Dictionary<string, CailBox>();
            Dictionary<string, CailBox> mapChl = new Dictionary<string, CailBox>();

            List<CailBox> listToolCailBox = new List<CailBox>();

            List<CailBox> listWJ = listTreeNodeXWJ.Where(f =>
            f.box.dev.IP == strToolIP &&
            ListToolwjID[0] == f.box.xwjID
            ).Select(f => f.box).ToList();
            if (listWJ.Count < 1)
            {
                _caliCode = CailEnum.autolineCaliCode.no_TOOL_INFO;
                throw new Exception(Resource.NoTooling);
            }
            listToolCailBox.AddRange(listWJ);

            foreach (var item in listCaliChannel)
            {
                CailBox toolWj = listToolCailBox[0];
                mapCailBox[item.ToString()] = toolWj;
                // The tool channel is derived from the channel's own RealChlIndex rather than from
                // a binding table.
                int realToolChl = item.RealChlIndex + 1;
                int logicChnNum = toolWj.LogicChannelNum;
                // LogicChannelNum 0 is treated as 8, which also keeps the modulo below from
                // dividing by zero.
                if (logicChnNum == 0) logicChnNum = 8;
                // Tool channels are 1-based and wrap around the tool box's channel count. For
                // example, RealChlIndex 9 gives 10, and with 8 logical channels that becomes
                // (10 - 1) % 8 + 1 = 2.
                if (realToolChl > logicChnNum)
                {
                    realToolChl = (realToolChl - 1) % logicChnNum + 1;
                }
                // Written by indexer, so an existing entry for the same channel string is
                // overwritten.
                _configCali.dicDevChlAndToolChlMap[item.ToString()] = realToolChl;

                Common.LogNC.LogHit(string.Format("GetToolBox: 设备{0} 对应工装{1}-{2}", item.ToString(), listToolCailBox[0].xwjID, realToolChl));
            }

            return mapCailBox;
        }

        public CailBox GetMultiBox(string strMultiIP)
        {
            // Picks the multimeter node whose IP equals strMultiIP and ignores check marks. If
            // there are no multimeter nodes, or none with that IP, it sets no_MMIP and throws; the
            // second message includes the IP.
            CailBox resultCailMultiMeter = new CailBox(type.AD424, 1, 1, new Device());
            List<ConMultIPNode> listTreeNode = _listTreeNode.Where(f => f is ConMultIPNode).Select(f => f as ConMultIPNode).ToList();
            if (listTreeNode.Count < 1)
            {
                _caliCode = CailEnum.autolineCaliCode.no_MMIP;
                throw new Exception(Resource.NoDirectConnMulti);
            }

            List<ConMultIPNode> MutilistTreeNodeChecked = listTreeNode.Where(f => f.strIP == strMultiIP).ToList();
            if (MutilistTreeNodeChecked.Count < 1)
            {
                _caliCode = CailEnum.autolineCaliCode.no_MMIP;
                throw new Exception(Resource.NoDirectConnMulti + ":" + strMultiIP);
            }
            resultCailMultiMeter.conMultIP = MutilistTreeNodeChecked[0].strIP;
            return resultCailMultiMeter;
        }
    }
}
