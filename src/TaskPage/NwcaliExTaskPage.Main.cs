/*
 * Builds the calibration page around one list of BTS server connections that every helper and view
 * shares, fills the device tree from those servers, and shows in pnlView the calibration view
 * picked by the checked radio button. The _isNewCali flag, read once from the settings, selects
 * the new box model (middle machines, boxes and channel nodes built here) or the old one
 * (CaliSelectDev), and hides the menu tools that exist only for the new model. The three
 * calibration views are created and shown once in the constructor and then reused. _caliOnline
 * holds work-order and language bindings keyed by box GUID, and the manual adjustment view and the
 * serial number dialog share it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Common;
using Common.Cail;
using Common.NewCali;
using Network;
using NwCaliEx;
using NwCaliEx.BLL;
using NwCaliEx.Methods;
using NwCaliEx.Models;
using NWControl;
using TorvaNex.Models;
using CaliChannel = Common.Cail.CaliChannel;

namespace TorvaNex.TaskPage
{
    /// <summary>
    /// The calibration task page: the device tree of the BTS servers in the settings, the tools of
    /// its context menu, the calibration pages, and the output log.
    /// </summary>
    public partial class NwcaliExTaskPage
    {
        private readonly CaliSystemConfig _configCali;
        /// <summary>
        /// Copied once at construction, so a later change to the settings does not switch the model
        /// of a page already built.
        /// </summary>
        private readonly bool _isNewCali;
        /// <summary>
        /// One connection per server IP, all on the same port; the same list instance goes to every
        /// helper and view, so they all use the same Client objects.
        /// </summary>
        private readonly List<Client> _listClient;
        // Old box model: the commands of the tree's menu, also used as the box-wide commands.
        private readonly CaliFunction _caliFunction;
        /// <summary>
        /// The same instance as _caliFunction, not a second one.
        /// </summary>
        private readonly CaliFunction _modifyBoxInfo;
        private readonly CaliSelectDev _caliSelectDev;

        /// <summary>The BTS servers' connections, for the settings windows.</summary>
        public List<Client> ListClient { get { return _listClient; } }

        /// <summary>The device tree, for the settings windows.</summary>
        public CaliSelectDev CaliSelectDev { get { return _caliSelectDev; } }
        // New box model.
        private readonly XwjHelper _xwjHelper;
        private readonly CaliProcess _caliProcess;
        private readonly CaliTask _caliTask;
        /// <summary>
        /// Keys are box GUIDs as uppercase hex without dashes; UpdateTree adds entries for
        /// old-model boxes but never replaces an existing one.
        /// </summary>
        private readonly CaliOnline _caliOnline = new CaliOnline();
        private AutoWnd _AutoWnd;
        private Manual_EquipAdjustWnd _manual_EquipAdjustWnd;
        private Manual_CaliAccuWnd _manual_caliAccuWnd;
        private CaliMethodsEx.UpdateTreeViewBox _updateTreeViewBox;
        private AutoLineInfo _autoLineInfo;
        private bool _bAutoLineCali;
        private List<Tuple<int, int, int>> _ListDevToRealAndFix = new List<Tuple<int, int, int>>();
        private Dictionary<ushort, List<string>> _dicDev_Xwjlist = new Dictionary<ushort, List<string>>();
        private string _ERPToken = string.Empty;
        private bool _isQuality;

        /// <summary>Serial numbers were entered for these boxes.</summary>
        public event Action<List<CaliXwjBox>> AddSerailNumberEvent;
        /// <summary>An automatic run of a production line has ended.</summary>
        public event Action<AutoLineInfo> actAutoLineEnd;

        /// <summary>
        /// Helpers that need only the connections are created first; CaliSelectDev and
        /// UpdateTreeViewBox take tvBox, which is null until InitializeComponent has run, so they
        /// must come after it.
        /// </summary>
        public NwcaliExTaskPage(CaliSystemConfig configCali)
        {
            _configCali = configCali;
            _isNewCali = configCali.IsNewCali;
            _listClient = configCali.listServerIP.Select(ip => new Client(ip, configCali.ServerPort)).ToList();
            _caliFunction = new CaliFunction(_listClient);
            _modifyBoxInfo = _caliFunction;
            _xwjHelper = new XwjHelper(_listClient, this);
            _caliProcess = new CaliProcess(_listClient);
            _caliTask = new CaliTask(_caliProcess);
            _caliTask.actSamplEvent += _caliTask_actSamplEvent;

            InitializeComponent();
            // A form that is not top level can be hosted inside another control, where Dock Fill
            // makes it fill its host.
            this.TopLevel = false;
            this.Dock = DockStyle.Fill;
            _caliSelectDev = new CaliSelectDev(tvBox, configCali, _listClient);
            _updateTreeViewBox = new CaliMethodsEx.UpdateTreeViewBox(_listClient, tvBox, configCali, this);

            _AutoWnd = new AutoWnd(configCali);
            _AutoWnd.actTxtResultsEvent += _AutoWnd_actTxtResultsEvent;
            _AutoWnd.switchCalibrationTypeEvemt += _AutoWnd_switchCalibrationTypeEvemt;
            _AutoWnd.actAutoLineEnd += _AutoWnd_actAutoLineEnd;
            _AutoWnd.SetDevices(_listClient, _caliFunction, _caliSelectDev, this);
            // Evaluated each time AutoWnd calls it, so it returns the text of the radio button
            // checked at that moment; the Designer checks one button and the group keeps one
            // checked, so First finds a match.
            _AutoWnd.RunName = () => pnlRadio.Controls.OfType<RadioButton>().First(r => r.Checked).Text;
            // Each manual view gets its own MultimeterImp, and only the adjustment view receives
            // _caliOnline.
            _manual_EquipAdjustWnd = new Manual_EquipAdjustWnd(_listClient, configCali, _caliFunction, _caliSelectDev, new MultimeterImp(configCali), _caliOnline, this);
            _manual_caliAccuWnd = new Manual_CaliAccuWnd(_listClient, configCali, _caliFunction, _caliSelectDev, new MultimeterImp(configCali), this);
            // Shown once here; switching pages later only adds and removes these views in pnlView.
            _AutoWnd.Show();
            _manual_EquipAdjustWnd.Show();
            _manual_caliAccuWnd.Show();

            // The tools below exist only for the new box model.
            foreach (ToolStripItem item in new ToolStripItem[] { ToolStripImpedance, ToolStripSetMeter, ToolStripModifyBoxConfig, ToolStripClearEE,
                ToolStripThermistorTempeTable, ToolStripThermosensitiveTempeTable })
            {
                // The handlers of these items also check _isNewCali, so they do nothing for the
                // old model even if invoked.
                item.Visible = _isNewCali;
            }
        }

        private void NwcaliExTaskPage_Load(object sender, EventArgs e)
        {
            btnHideOutputBarAreaText();
            UpdateTree();
            // Run once here so pnlView shows the view of the radio button the Designer checked.
            SwitchInterface_CheckedChanged(this, EventArgs.Empty);
        }

        private void ToolStripRefresh_Click(object sender, EventArgs e)
        {
            UpdateTree();
        }

        /// <summary>Reads the device tree again from the BTS servers.</summary>
        public void UpdateTree()
        {
            // Errors from reading the servers are logged and shown as a tip rather than escaping
            // from Load or a menu click.
            try
            {
                if (_isNewCali)
                {
                    UpdateTreeNewCali();
                }
                else
                {
                    _caliSelectDev.UpdateTree();
                    _caliSelectDev.Init();
                    // Without a work order from the ERP, a box is bound to the language it reports.
                    foreach (BoxNode node in tvBox.Nodes.Cast<TreeNode>().SelectMany(d => d.Nodes.OfType<BoxNode>()))
                    {
                        // The GUID bytes become uppercase hex with the dashes removed, for example
                        // bytes 0x0A and 0xFF give "0AFF"; a null GUID gives an empty string and
                        // the box is skipped.
                        string guid = node.box.UniqueGUID == null ? "" : BitConverter.ToString(node.box.UniqueGUID).Replace("-", "");
                        if (guid.Length > 0 && !_caliOnline.DicXWJWOandLang.ContainsKey(guid))
                        {
                            _caliOnline.DicXWJWOandLang[guid] = new WOAndeLangBind { guid = guid, lg = node.box.Language };
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogNC.LogErr("NwcaliExTaskPage UpdateTree Exception:" + ex.ToString());
                SendTip(Common.Log.Leaver.Error, ex.Message);
            }
        }

        /// <summary>The device tree of the new box model: middle machines, boxes, channels.</summary>
        private void UpdateTreeNewCali()
        {
            // The tree is rebuilt from scratch on every refresh, so earlier selections and check
            // marks are lost.
            tvBox.Nodes.Clear();
            foreach (Client client in _listClient)
            {
                // A null device list counts as no devices.
                foreach (Device dev in client.LookForAllDev(Common.DevType.type.AD422) ?? new List<Device>())
                {
                    // With bOnlySpeciZwjIP set, only devices whose IP is in listZwjIP are shown.
                    if (_configCali.bOnlySpeciZwjIP && !_configCali.listZwjIP.Contains(dev.IP)) continue;
                    CaliDevNodeInfo devInfo = new CaliDevNodeInfo(dev);
                    CaliNodeEx devNode = new CaliNodeEx(devInfo);
                    foreach (CaliXwjBox xwj in client.LookForXwjBox(dev.DevType, dev.DevID))
                    {
                        CaliXwjNodeInfo xwjInfo = new CaliXwjNodeInfo(xwj);
                        CaliNodeEx xwjNode = new CaliNodeEx(xwjInfo);
                        // Channels are numbered 1 to ChlCount inclusive: a ChlCount of 8 gives
                        // channels 1 to 8, and 0 gives no channel nodes.
                        for (int chl = 1; chl <= xwj.ChlCount; chl++)
                        {
                            CaliChannelNodeInfo chlInfo = new CaliChannelNodeInfo(new Common.NewCali.CaliChannel(xwj, chl));
                            xwjInfo.ListNode.Add(chlInfo);
                            xwjNode.Nodes.Add(new CaliNodeEx(chlInfo));
                        }
                        // Each info is added both to its parent's ListNode and as a tree node, so
                        // the info hierarchy mirrors the tree.
                        devInfo.ListNode.Add(xwjInfo);
                        devNode.Nodes.Add(xwjNode);
                    }
                    tvBox.Nodes.Add(devNode);
                }
            }
            tvBox.ExpandAll();
        }

        private void NewCali_tvBox_MouseClick(object sender, MouseEventArgs e)
        {
            TreeNode node = tvBox.GetNodeAt(e.X, e.Y);
            if (node == null)
            {
                return;
            }
            // The node is selected for any button, so the context menu acts on the node that was
            // right-clicked; only a left click goes further.
            tvBox.SelectedNode = node;
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            // Every node that UpdateTreeNewCali builds is a CaliNodeEx, which this cast relies on.
            CaliNodeInfoBase info = ((CaliNodeEx)node).Info;
            // A channel click only moves the manual adjustment view to that channel while that
            // page is active; otherwise it does nothing.
            if (info is CaliChannelNodeInfo && rbManualEquipAdjust.Checked)
            {
                _manual_EquipAdjustWnd?.SwitchChl(((CaliChannelNodeInfo)info).CaliChl);
            }
            else if (info is CaliXwjNodeInfo)
            {
                CaliXwjBox box = ((CaliXwjNodeInfo)info).Xwj;
                WOAndeLangBind bind;
                // With no binding, bind stays null and the work order is shown empty.
                _caliOnline.DicXWJWOandLang.TryGetValue(box.GetGuidStr(), out bind);
                // Charge current ranges are joined with a slash and suffixed with A, for example
                // 10 and 20 give "10A/20A".
                txtDevInfo.Text = string.Format(Common.Resource.ResourceN.TextDevWoAndGUIDInfo, bind == null ? "" : bind.wo,
                    string.Join("/", box.DicChargeCurrRange.Values.Select(v => v + "A")), box.XwjID, box.GetGuidStr());
            }
        }

        private void NewCali_SwitchInterface_CheckedChanged(object sender, EventArgs e)
        {
            // The results box appears only on the automatic pages.
            txtResults.Visible = !rbManualEquipAdjust.Checked && !rbManualCaliAccu.Checked;
            // Clear only detaches the current view; the views stay in their fields and are reused.
            pnlView.Controls.Clear();
            if (rbManualEquipAdjust.Checked)
            {
                pnlView.Controls.Add(_manual_EquipAdjustWnd);
            }
            else if (rbManualCaliAccu.Checked)
            {
                pnlView.Controls.Add(_manual_caliAccuWnd);
            }
            else
            {
                pnlView.Controls.Add(_AutoWnd);
                // Auto accuracy (3) maps to CaliAccuracy3, (7) to CaliAccuracy7, the two wire
                // sequence pages to CaliLine8 and CaliLine9, and auto adjustment falls through to
                // CaliFacility.
                _AutoWnd.SwitchInterface(rbAutoCaliAccu.Checked ? CailEnum.AutoCaliType.CaliAccuracy3
                    : rbAutoCaliAccu2.Checked ? CailEnum.AutoCaliType.CaliAccuracy7
                    : rbAutoLineSequence.Checked ? CailEnum.AutoCaliType.CaliLine8
                    : rbAutoLineSequence2.Checked ? CailEnum.AutoCaliType.CaliLine9
                    : CailEnum.AutoCaliType.CaliFacility);
            }
        }

        // The tools of the new box model, dispatched like the others.

        private void ToolStripImpedance_Click(object sender, EventArgs e)
        {
            // These six wrappers forward to the new-model handlers only when the page uses the new
            // box model.
            if (_isNewCali) NewCali_ToolStripImpedance_Click(sender, e);
        }

        private void ToolStripSetMeter_Click(object sender, EventArgs e)
        {
            if (_isNewCali) NewCali_ToolStripSetMeter_Click(sender, e);
        }

        private void ToolStripModifyBoxConfig_Click(object sender, EventArgs e)
        {
            if (_isNewCali) NewCali_ToolStripModifyBoxConfig_Click(sender, e);
        }

        private void ToolStripClearEE_Click(object sender, EventArgs e)
        {
            if (_isNewCali) NewCali_ToolStripClearEE_Click(sender, e);
        }

        private void ToolStripThermistorTempeTable_Click(object sender, EventArgs e)
        {
            if (_isNewCali) NewCali_ToolStripThermistorTempeTable_Click(sender, e);
        }

        private void ToolStripThermosensitiveTempeTable_Click(object sender, EventArgs e)
        {
            if (_isNewCali) NewCali_ToolStripThermosensitiveTempeTable_Click(sender, e);
        }

        private void ToolStripSerialNumberInput_Click(object sender, EventArgs e)
        {
            if (_isNewCali)
            {
                NewCali_ToolStripSerialNumberInput_Click(sender, e);
                return;
            }
            // The boxes of the selected middle machine (or of the selected box's); the language
            // switch results go to the start check of the manual adjustment.
            DevNode devNode = (tvBox.SelectedNode is BoxNode ? tvBox.SelectedNode.Parent : tvBox.SelectedNode) as DevNode;
            if (devNode == null)
                return;
            // The using block disposes the dialog once it has closed.
            using (SELRONIX.SerialNumberInput wnd = new SELRONIX.SerialNumberInput(_listClient)
            {
                IpAddr = devNode.dev.IP,
                IsQuality = _isQuality,
                DicXWJWOandLang = _caliOnline.DicXWJWOandLang,
                _configCali = _configCali,
            })
            {
                wnd._listbox.AddRange(devNode.Nodes.OfType<BoxNode>().Select(n => n.box));
                if (wnd.ShowDialog() == DialogResult.OK)
                {
                    // On OK the results are merged: new boxes are added and existing entries
                    // overwritten; any other result leaves DicXWJLangIsTrue unchanged.
                    foreach (KeyValuePair<string, bool> result in wnd.DicXWJLangIsTrue)
                        DicXWJLangIsTrue[result.Key] = result.Value;
                }
            }
        }
    }
}
