/*
 * A modal dialog for configuring a repeatability measurement, where the user picks signal types,
 * ranges, a sample count and channels from a device tree. On load it copies the type flags, range
 * list and repetition count from the shared CaliSystemConfig into the controls, builds the tree,
 * then re-checks channels saved in the static selection list. Saving validates the selections,
 * writes them back into that same config object, rebuilds the channel list through CaliSelectDev
 * and closes with DialogResult.OK. The caller then reads the channels through GetSelectChannel.
 */
using Common.Cail;
using Common.Resource;
using Network;
using NWControl;
using NwCaliEx.Methods;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CommonCtrl;
using System.Collections.Generic;
using Common;
using TorvaNex.TaskPage;

namespace TorvaNex.SELRONIX
{
    /*
     * 带精密度检定或准确度检定配置界面
     */
    public class AClassConfig : NwForm
    {
        /// <summary>
        /// The caller's config object is edited in place on save, so the caller sees the changes
        /// without any copy step; Cancel writes nothing to it.
        /// </summary>
        private CaliSystemConfig _config;
        private CaliMethodsEx.UpdateTreeViewBox _updataTreeViewBox;
        /// <summary>
        /// The same client list feeds both the tree builder and CaliSelectDev, so the tree nodes
        /// and the collected channels come from one device set.
        /// </summary>
        private List<Client> _listClient;
        private IContainer components;
        private NwTreeView tvAClassBox;
        private NwCheckBox ckbCVsel;
        private NwCheckBox ckbCCsel;
        private NwCheckBox ckbDVsel;
        private NwCheckBox ckbDCsel;
        private NwCheckBox ckbRang4;
        private NwCheckBox ckbRang3;
        private NwCheckBox ckbRang2;
        private NwCheckBox ckbRang1;
        private NwLabel lbStyle;
        private NwLabel lbRange;
        private NwCheckBox ckbStyeFollow;
        private NwCheckBox ckbRangFollow;
        private NwButton btnOk;
        private NwButton btnCannel;
        private NwCheckBox ckbAux;
        private NwLabel lbTimes;
        private NwLimitTextBox txtTimes;
        private NwCheckBox ckbNDVsel;
        private NwCheckBox ckbNCVsel;
        private NwCheckBox ckbRang8;
        private NwCheckBox ckbRang5;
        private NwCheckBox ckbRang7;
        private NwCheckBox ckbRang6;
        /*
         * 构造
         * 参数 config 配置
         */
        public AClassConfig(CaliSystemConfig config, List<Client> listClient)
        {
            // InitializeComponent must run first because it creates tvAClassBox, which the tree
            // builder below receives.
            InitializeComponent();
            Icon = ProgramImage.Icon;  
            _config = config;
            _listClient = listClient;
            _updataTreeViewBox = new CaliMethodsEx.UpdateTreeViewBox(listClient, 
                (TreeView)tvAClassBox, 
                _config, 
                null);
            // Replaces the designer's fixed texts with localized resource strings.
            RefreshLanguage();
        }
        /*
         * 刷新界面语言
         */ 
        private void RefreshLanguage()
        {
            this.Text= Resource.Repeatability + Resource.Measurement + Resource.Config;
            lbRange.Text = Resource.range + Resource.select;
            lbStyle.Text = Resource.type + Resource.select;
            lbTimes.Text = Resource.Sampling + Resource.TestCount;
            ckbStyeFollow.Text = Resource.FollowCalibration;
            // Each range caption is the localized word plus its index, so range 1 reads as
            // Resource.range followed by "1".
            ckbRang1.Text = Resource.range + "1";
            ckbRang2.Text = Resource.range + "2";
            ckbRang3.Text = Resource.range + "3";
            ckbRang4.Text = Resource.range + "4";
            ckbRang5.Text = Resource.range + "5";
            ckbRang6.Text = Resource.range + "6";
            ckbRang7.Text = Resource.range + "7";
            ckbRang8.Text = Resource.range + "8";
            ckbRangFollow.Text =Resource. FollowCalibration;
            btnOk.Text = Resource.save;
            btnCannel.Text = Resource.cancel;
        }
        /// <summary>
        /// Static, so one list is shared by every instance and outlives each dialog; opening the
        /// dialog again re-checks the channels saved last time.
        /// </summary>
        private static List<CaliChannel> _listSelChl = new List<CaliChannel>();
        /*
         * 获取界面数据
         */ 
        public List<CaliChannel> GetSelectChannel()
        {
            // Returns the shared list itself, not a copy; it holds the last saved selection even
            // if this dialog was cancelled.
            return _listSelChl;
        }
        /*
         * 保存配置
         */
        private void btnOk_Click(object sender, EventArgs e)
        {
            // A checked follow box counts as a valid choice, so at least one type box or the
            // follow box must be checked before anything is written.
            if (ckbCCsel.Checked == false && ckbDCsel.Checked == false &&
                ckbCVsel.Checked == false && ckbDVsel.Checked == false && ckbStyeFollow.Checked == false && ckbAux.Checked == false&&ckbNCVsel.Checked==false&&ckbNDVsel.Checked==false)
            {
                frmMessageBox.Show(Resource.MustChooseAType, Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            if (ckbRang1.Checked == false && ckbRang2.Checked == false &&
                ckbRang3.Checked == false && ckbRang4.Checked == false &&
                ckbRang5.Checked == false && ckbRang6.Checked == false &&
                ckbRang7.Checked == false && ckbRang8.Checked == false && ckbRangFollow.Checked == false)
            {
                frmMessageBox.Show(Resource.MustSelectARange, Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // When type follows calibration, the stored type flags are left as they were, not
            // cleared.
            if (ckbStyeFollow.Checked == false)
            {
                _config.PrecTypeSel.bCC = ckbCCsel.Checked;
                _config.PrecTypeSel.bDC = ckbDCsel.Checked;
                _config.PrecTypeSel.bCV = ckbCVsel.Checked;
                _config.PrecTypeSel.bDV = ckbDVsel.Checked;
                _config.PrecTypeSel.bNCV = ckbNCVsel.Checked;
                _config.PrecTypeSel.bNDV = ckbNDVsel.Checked;
                _config.PrecTypeSel.bAuxDV = ckbAux.Checked;
            }
            if (ckbRangFollow.Checked == false)
            {
                // The range list is rebuilt from scratch in ascending order; with ranges 2 and 5
                // checked it becomes [2, 5]. When range follows calibration, the old list is kept.
                _config.listCaliAccuNeedCaliRange.Clear();
                if (ckbRang1.Checked)
                {
                    _config.listCaliAccuNeedCaliRange.Add(1);
                }
                if (ckbRang2.Checked)
                {
                    _config.listCaliAccuNeedCaliRange.Add(2);
                }
                if (ckbRang3.Checked)
                {
                    _config.listCaliAccuNeedCaliRange.Add(3);
                }
                if (ckbRang4.Checked)
                {
                    _config.listCaliAccuNeedCaliRange.Add(4);
                }
                if (ckbRang5.Checked)
                {
                    _config.listCaliAccuNeedCaliRange.Add(5);
                }
                if (ckbRang6.Checked)
                {
                    _config.listCaliAccuNeedCaliRange.Add(6);
                }
                if (ckbRang7.Checked)
                {
                    _config.listCaliAccuNeedCaliRange.Add(7);
                }
                if (ckbRang8.Checked)
                {
                    _config.listCaliAccuNeedCaliRange.Add(8);
                }
            }
            int nTime = 0;
            try
            {
                // CaliSelectDev reads the checked nodes of the tree; any exception aborts the save
                // with its message shown, leaving the dialog open.
                CaliSelectDev selDev = new CaliSelectDev(tvAClassBox, _config, _listClient);
                selDev.Init();
                // The shared list is replaced here, before the sample count is read, so it already
                // holds the new channels if the count check below returns.
                _listSelChl = selDev.GetlistCaliChl();
            }
            catch (Exception ex)
            {
                frmMessageBox.Show(ex.Message, Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            try
            {
                // An empty or whitespace-only count is rejected with its own message before
                // conversion.
                if (string.IsNullOrWhiteSpace(txtTimes.Text))
                {
                    frmMessageBox.Show(Resource.TimesEmpty , Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                // Text such as "12" gives 12; non-numeric or out-of-range text makes Convert
                // throw, and the catch shows the exception message.
                nTime = Convert.ToInt32(txtTimes.Text);
            }
            catch (Exception ex)
            {
                frmMessageBox.Show(ex.Message, Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // The repetition count is stored only after every check has passed.
            _config.nRepetition = nTime;

            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        /*
         * 关闭界面
         */ 
        private void btnCannel_Click(object sender, EventArgs e)
        {
            // Closes without touching the config or the shared channel list.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        /*
         *跟随校准操作
         */ 
        private void ckbStyeFollow_CheckedChanged(object sender, EventArgs e)
        {
            // Checking follow disables the type boxes and unchecking enables them. Their checked
            // state is kept, and the save step ignores it while follow is on.
            if (ckbStyeFollow.Checked)
            {
                ForbidStyleCkb(false);
            }
            else
            {
                ForbidStyleCkb(true);
            }
        }
        /*
         *跟随校准操作
         */ 
        private void ckbRangFollow_CheckedChanged(object sender, EventArgs e)
        {
            // Works the same way as the type follow box, but for the eight range boxes.
            if (ckbRangFollow.Checked)
            {
                ForbidRangCkb(false);
            }
            else
            {
                ForbidRangCkb(true);
            }
        }
        /*
         *使类型选择框可用
         */ 
        private void ForbidStyleCkb(bool enable)
        {
            ckbCCsel.Enabled =enable;
            ckbCVsel.Enabled = enable;
            ckbDCsel.Enabled = enable;
            ckbDVsel.Enabled = enable;
            ckbNCVsel.Enabled = enable;
            ckbNDVsel.Enabled = enable;
            ckbAux.Enabled = enable;
        }
        /*
         *使 范围选择框可用
         */ 
        private void ForbidRangCkb(bool enable)
        {
            ckbRang1.Enabled = enable;
            ckbRang2.Enabled = enable;
            ckbRang3.Enabled = enable;
            ckbRang4.Enabled = enable;
            ckbRang5.Enabled = enable;
            ckbRang6.Enabled = enable;
            ckbRang7.Enabled = enable;
            ckbRang8.Enabled = enable;
        }
        /*
         * UI界面显示
         */ 
        private void AClassConfig_Load(object sender, EventArgs e)
        {
            // Load only sets boxes to checked, so boxes whose flag is false keep their designer
            // default of unchecked.
            if (_config.PrecTypeSel.bCC)
            {
                ckbCCsel.Checked = true;
            }
            if (_config.PrecTypeSel.bCV)
            {
                ckbCVsel.Checked = true;
            }
            if (_config.PrecTypeSel.bDC)
            {
                ckbDCsel.Checked = true;
            }
            if (_config.PrecTypeSel.bDV)
            {
                ckbDVsel.Checked = true;
            }
            if (_config.PrecTypeSel.bNCV)
            {
                ckbNCVsel.Checked = true;
            }
            if (_config.PrecTypeSel.bNDV)
            {
                ckbNDVsel.Checked = true;
            }
            if (_config.PrecTypeSel.bAuxDV)
            {
                ckbAux.Checked = true;
            }
            // A range box is checked when its number appears anywhere in the stored list; numbers
            // outside 1 to 8 have no box.
            if (_config.listCaliAccuNeedCaliRange.Contains(1))
            {
                ckbRang1.Checked = true;
            }
            if (_config.listCaliAccuNeedCaliRange.Contains(2))
            {
                ckbRang2.Checked = true;
            }
            if (_config.listCaliAccuNeedCaliRange.Contains(3))
            {
                ckbRang3.Checked = true;
            }
            if (_config.listCaliAccuNeedCaliRange.Contains(4))
            {
                ckbRang4.Checked = true;
            }
            if (_config.listCaliAccuNeedCaliRange.Contains(5))
            {
                ckbRang5.Checked = true;
            }
            if (_config.listCaliAccuNeedCaliRange.Contains(6))
            {
                ckbRang6.Checked = true;
            }
            if (_config.listCaliAccuNeedCaliRange.Contains(7))
            {
                ckbRang7.Checked = true;
            }
            if (_config.listCaliAccuNeedCaliRange.Contains(8))
            {
                ckbRang8.Checked = true;
            }
            // The text box is declared as integer input with a minimum of 3.
            txtTimes.Text = _config.nRepetition.ToString();
            // The tree must be built before the restore below, because the loop matches against
            // existing node names.
            _updataTreeViewBox.UpdateTreeForAclass();
            // Saved channels are grouped by device IP and then by xwjID, matching the three tree
            // levels. A device node's Name must equal the IP, its child's Name the xwjID as a
            // string, and the leaf's Name the ChlID as a string. A channel whose names find no
            // match is silently skipped.
            var groupedchls = _listSelChl
               .GroupBy(p => p.Box.dev.IP)
               .ToDictionary(g => g.Key, g => g.ToList());

            foreach (var item in groupedchls)
            {
                foreach (TreeNode node in tvAClassBox.Nodes)
                {
                    if (node.Name == item.Key)
                    {
                        var groupedchl1 = item.Value
                           .GroupBy(p => p.xwjID)
                           .ToDictionary(g => g.Key, g => g.ToList());
                        foreach (var item1 in groupedchl1)
                        {
                            foreach (TreeNode treeNode in node.Nodes)
                            {
                                if (treeNode.Name == item1.Key.ToString())
                                {
                                    foreach (CaliChannel chl in item1.Value)
                                    {
                                        foreach (TreeNode treeNode1 in treeNode.Nodes)
                                        {
                                            if (treeNode1.Name == chl.ChlID.ToString())
                                            {
                                                // Setting Checked raises AfterCheck, so each
                                                // restored channel goes through the same handler as
                                                // a user click.
                                                treeNode1.Checked = true;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
               }
            }
        }
        /*
         *点击节点的操作 （选中父节点，子节点被选中的操作）
         */ 
        private void tvAClassBox_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // Any exception from the shared tree-check helper is logged and swallowed, so the
            // check change itself stands and the dialog keeps running.
            try
            {
                DevTreeAfterCheck.TvDevTree_AfterCheck(e);
            }
            catch (Exception ex)
            {
                LogNC.LogErr("AClassConfig tvBox_AfterCheck Exception:" + ex.ToString());
            }
        }

        /// <summary>
        /// Disposes the designer component container, if one was created, before the base form
        /// cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out every control and wires the Click, CheckedChanged, AfterCheck and
        /// Load handlers. The fixed Chinese captions set here are overwritten by RefreshLanguage.
        /// Each SetChildIndex call with 0 moves that control to the front, so the last one called
        /// ends up on top of the z-order.
        /// </summary>
        private void InitializeComponent()
        {
            this.tvAClassBox = new NwTreeView();
            this.ckbCVsel = new NwCheckBox();
            this.ckbCCsel = new NwCheckBox();
            this.ckbDVsel = new NwCheckBox();
            this.ckbDCsel = new NwCheckBox();
            this.ckbRang4 = new NwCheckBox();
            this.ckbRang3 = new NwCheckBox();
            this.ckbRang2 = new NwCheckBox();
            this.ckbRang1 = new NwCheckBox();
            this.lbStyle = new NwLabel();
            this.lbRange = new NwLabel();
            this.ckbStyeFollow = new NwCheckBox();
            this.ckbRangFollow = new NwCheckBox();
            this.btnOk = new NwButton();
            this.btnCannel = new NwButton();
            this.ckbAux = new NwCheckBox();
            this.lbTimes = new NwLabel();
            this.txtTimes = new NwLimitTextBox();
            this.ckbNDVsel = new NwCheckBox();
            this.ckbNCVsel = new NwCheckBox();
            this.ckbRang8 = new NwCheckBox();
            this.ckbRang5 = new NwCheckBox();
            this.ckbRang7 = new NwCheckBox();
            this.ckbRang6 = new NwCheckBox();
            this.SuspendLayout();
            // 
            // pnlTitle
            // 
            this.pnlTitle.Size = new Size(679, 34);
            // 
            // tvAClassBox
            // 
            this.tvAClassBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.tvAClassBox.BackColor = Color.FromArgb(48, 56, 65);
            this.tvAClassBox.CheckBoxes = true;
            this.tvAClassBox.DrawMode = TreeViewDrawMode.OwnerDrawAll;
            this.tvAClassBox.ForeColor = Color.FromArgb(255, 255, 255);
            this.tvAClassBox.Location = new Point(12, 41);
            this.tvAClassBox.Name = "tvAClassBox";
            this.tvAClassBox.SelectColor = Color.FromArgb(248, 181, 0);
            this.tvAClassBox.Size = new Size(188, 389);
            this.tvAClassBox.TabIndex = 0;
            this.tvAClassBox.AfterCheck += new TreeViewEventHandler(this.tvAClassBox_AfterCheck);
            // 
            // ckbCVsel
            // 
            this.ckbCVsel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.ckbCVsel.AutoSize = true;
            this.ckbCVsel.Font = new Font("微软雅黑", 9F);
            this.ckbCVsel.ForeColor = Color.FromArgb(255, 255, 255);
            this.ckbCVsel.Location = new Point(214, 67);
            this.ckbCVsel.Name = "ckbCVsel";
            this.ckbCVsel.SelectColor = Color.FromArgb(248, 181, 0);
            this.ckbCVsel.Size = new Size(43, 21);
            this.ckbCVsel.TabIndex = 1;
            this.ckbCVsel.Text = "CV";
            this.ckbCVsel.UseVisualStyleBackColor = true;
            // 
            // ckbCCsel
            // 
            this.ckbCCsel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.ckbCCsel.AutoSize = true;
            this.ckbCCsel.Font = new Font("微软雅黑", 9F);
            this.ckbCCsel.ForeColor = Color.FromArgb(255, 255, 255);
            this.ckbCCsel.Location = new Point(263, 67);
            this.ckbCCsel.Name = "ckbCCsel";
            this.ckbCCsel.SelectColor = Color.FromArgb(248, 181, 0);
            this.ckbCCsel.Size = new Size(43, 21);
            this.ckbCCsel.TabIndex = 2;
            this.ckbCCsel.Text = "CC";
            this.ckbCCsel.UseVisualStyleBackColor = true;
            // 
            // ckbDVsel
            // 
            this.ckbDVsel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.ckbDVsel.AutoSize = true;
            this.ckbDVsel.Font = new Font("微软雅黑", 9F);
            this.ckbDVsel.ForeColor = Color.FromArgb(255, 255, 255);
            this.ckbDVsel.Location = new Point(312, 67);
            this.ckbDVsel.Name = "ckbDVsel";
            this.ckbDVsel.SelectColor = Color.FromArgb(248, 181, 0);
            this.ckbDVsel.Size = new Size(44, 21);
            this.ckbDVsel.TabIndex = 3;
            this.ckbDVsel.Text = "DV";
            this.ckbDVsel.UseVisualStyleBackColor = true;
            // 
            // ckbDCsel
            // 
            this.ckbDCsel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.ckbDCsel.AutoSize = true;
            this.ckbDCsel.Font = new Font("微软雅黑", 9F);
            this.ckbDCsel.ForeColor = Color.FromArgb(255, 255, 255);
            this.ckbDCsel.Location = new Point(362, 67);
            this.ckbDCsel.Name = "ckbDCsel";
            this.ckbDCsel.SelectColor = Color.FromArgb(248, 181, 0);
            this.ckbDCsel.Size = new Size(44, 21);
            this.ckbDCsel.TabIndex = 4;
            this.ckbDCsel.Text = "DC";
            this.ckbDCsel.UseVisualStyleBackColor = true;
            // 
            // ckbRang4
            // 
            this.ckbRang4.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.ckbRang4.AutoSize = true;
            this.ckbRang4.Font = new Font("微软雅黑", 9F);
            this.ckbRang4.ForeColor = Color.FromArgb(255, 255, 255);
            this.ckbRang4.Location = new Point(464, 153);
            this.ckbRang4.Name = "ckbRang4";
            this.ckbRang4.SelectColor = Color.FromArgb(248, 181, 0);
            this.ckbRang4.Size = new Size(58, 21);
            this.ckbRang4.TabIndex = 14;
            this.ckbRang4.Text = "量程4";
            this.ckbRang4.UseVisualStyleBackColor = true;
            // 
            // ckbRang3
            // 
            this.ckbRang3.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.ckbRang3.AutoSize = true;
            this.ckbRang3.Font = new Font("微软雅黑", 9F);
            this.ckbRang3.ForeColor = Color.FromArgb(255, 255, 255);
            this.ckbRang3.Location = new Point(380, 153);
            this.ckbRang3.Name = "ckbRang3";
            this.ckbRang3.SelectColor = Color.FromArgb(248, 181, 0);
            this.ckbRang3.Size = new Size(58, 21);
            this.ckbRang3.TabIndex = 13;
            this.ckbRang3.Text = "量程3";
            this.ckbRang3.UseVisualStyleBackColor = true;
            // 
            // ckbRang2
            // 
            this.ckbRang2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.ckbRang2.AutoSize = true;
            this.ckbRang2.Font = new Font("微软雅黑", 9F);
            this.ckbRang2.ForeColor = Color.FromArgb(255, 255, 255);
            this.ckbRang2.Location = new Point(296, 153);
            this.ckbRang2.Name = "ckbRang2";
            this.ckbRang2.SelectColor = Color.FromArgb(248, 181, 0);
            this.ckbRang2.Size = new Size(58, 21);
            this.ckbRang2.TabIndex = 12;
            this.ckbRang2.Text = "量程2";
            this.ckbRang2.UseVisualStyleBackColor = true;
            // 
            // ckbRang1
            // 
            this.ckbRang1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.ckbRang1.AutoSize = true;
            this.ckbRang1.Font = new Font("微软雅黑", 9F);
            this.ckbRang1.ForeColor = Color.FromArgb(255, 255, 255);
            this.ckbRang1.Location = new Point(214, 153);
            this.ckbRang1.Name = "ckbRang1";
            this.ckbRang1.SelectColor = Color.FromArgb(248, 181, 0);
            this.ckbRang1.Size = new Size(58, 21);
            this.ckbRang1.TabIndex = 11;
            this.ckbRang1.Text = "量程1";
            this.ckbRang1.UseVisualStyleBackColor = true;
            // 
            // lbStyle
            // 
            this.lbStyle.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.lbStyle.AutoSize = true;
            this.lbStyle.ForeColor = Color.FromArgb(255, 255, 255);
            this.lbStyle.Location = new Point(212, 49);
            this.lbStyle.Name = "lbStyle";
            this.lbStyle.Size = new Size(53, 12);
            this.lbStyle.TabIndex = 0;
            this.lbStyle.Text = "类型选择";
            // 
            // lbRange
            // 
            this.lbRange.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.lbRange.AutoSize = true;
            this.lbRange.ForeColor = Color.FromArgb(255, 255, 255);
            this.lbRange.Location = new Point(212, 134);
            this.lbRange.Name = "lbRange";
            this.lbRange.Size = new Size(53, 12);
            this.lbRange.TabIndex = 10;
            this.lbRange.Text = "量程选择";
            // 
            // ckbStyeFollow
            // 
            this.ckbStyeFollow.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.ckbStyeFollow.AutoSize = true;
            this.ckbStyeFollow.Font = new Font("微软雅黑", 9F);
            this.ckbStyeFollow.ForeColor = Color.FromArgb(255, 255, 255);
            this.ckbStyeFollow.Location = new Point(330, 45);
            this.ckbStyeFollow.Name = "ckbStyeFollow";
            this.ckbStyeFollow.SelectColor = Color.FromArgb(248, 181, 0);
            this.ckbStyeFollow.Size = new Size(75, 21);
            this.ckbStyeFollow.TabIndex = 6;
            this.ckbStyeFollow.Text = "跟随校准";
            this.ckbStyeFollow.UseVisualStyleBackColor = true;
            this.ckbStyeFollow.CheckedChanged += new EventHandler(this.ckbStyeFollow_CheckedChanged);
            // 
            // ckbRangFollow
            // 
            this.ckbRangFollow.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.ckbRangFollow.AutoSize = true;
            this.ckbRangFollow.Font = new Font("微软雅黑", 9F);
            this.ckbRangFollow.ForeColor = Color.FromArgb(255, 255, 255);
            this.ckbRangFollow.Location = new Point(330, 130);
            this.ckbRangFollow.Name = "ckbRangFollow";
            this.ckbRangFollow.SelectColor = Color.FromArgb(248, 181, 0);
            this.ckbRangFollow.Size = new Size(75, 21);
            this.ckbRangFollow.TabIndex = 15;
            this.ckbRangFollow.Text = "跟随校准";
            this.ckbRangFollow.UseVisualStyleBackColor = true;
            this.ckbRangFollow.CheckedChanged += new EventHandler(this.ckbRangFollow_CheckedChanged);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnOk.BackColor = Color.FromArgb(90, 99, 112);
            this.btnOk.Font = new Font("微软雅黑", 9F);
            this.btnOk.ForeColor = Color.FromArgb(255, 255, 255);
            this.btnOk.Location = new Point(504, 407);
            this.btnOk.Name = "btnOk";
            this.btnOk.SelectColor = Color.FromArgb(248, 181, 0);
            this.btnOk.Size = new Size(75, 23);
            this.btnOk.TabIndex = 30;
            this.btnOk.Text = "保存";
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // btnCannel
            // 
            this.btnCannel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCannel.BackColor = Color.FromArgb(90, 99, 112);
            this.btnCannel.Font = new Font("微软雅黑", 9F);
            this.btnCannel.ForeColor = Color.FromArgb(255, 255, 255);
            this.btnCannel.Location = new Point(594, 407);
            this.btnCannel.Name = "btnCannel";
            this.btnCannel.SelectColor = Color.FromArgb(248, 181, 0);
            this.btnCannel.Size = new Size(75, 23);
            this.btnCannel.TabIndex = 31;
            this.btnCannel.Text = "取消";
            this.btnCannel.UseVisualStyleBackColor = false;
            this.btnCannel.Click += new EventHandler(this.btnCannel_Click);
            // 
            // ckbAux
            // 
            this.ckbAux.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.ckbAux.AutoSize = true;
            this.ckbAux.Font = new Font("微软雅黑", 9F);
            this.ckbAux.ForeColor = Color.FromArgb(255, 255, 255);
            this.ckbAux.Location = new Point(412, 67);
            this.ckbAux.Name = "ckbAux";
            this.ckbAux.SelectColor = Color.FromArgb(248, 181, 0);
            this.ckbAux.Size = new Size(65, 21);
            this.ckbAux.TabIndex = 5;
            this.ckbAux.Text = "AuxDV";
            this.ckbAux.UseVisualStyleBackColor = true;
            // 
            // lbTimes
            // 
            this.lbTimes.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.lbTimes.AutoSize = true;
            this.lbTimes.ForeColor = Color.FromArgb(255, 255, 255);
            this.lbTimes.Location = new Point(212, 225);
            this.lbTimes.Name = "lbTimes";
            this.lbTimes.Size = new Size(53, 12);
            this.lbTimes.TabIndex = 20;
            this.lbTimes.Text = "采样次数";
            // 
            // txtTimes
            // 
            this.txtTimes.BackColor = Color.FromArgb(74, 83, 96);
            this.txtTimes.bEnabledEffect = true;
            this.txtTimes.ForeColor = Color.FromArgb(255, 255, 255);
            this.txtTimes.Location = new Point(214, 251);
            this.txtTimes.Min = 3D;
            this.txtTimes.Name = "txtTimes";
            this.txtTimes.Size = new Size(100, 21);
            this.txtTimes.TabIndex = 21;
            this.txtTimes.TextInputType = NwLimitTextBox.InputType.Integer;
            // 
            // ckbNDVsel
            // 
            this.ckbNDVsel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.ckbNDVsel.AutoSize = true;
            this.ckbNDVsel.Font = new Font("微软雅黑", 9F);
            this.ckbNDVsel.ForeColor = Color.FromArgb(255, 255, 255);
            this.ckbNDVsel.Location = new Point(542, 67);
            this.ckbNDVsel.Name = "ckbNDVsel";
            this.ckbNDVsel.SelectColor = Color.FromArgb(248, 181, 0);
            this.ckbNDVsel.Size = new Size(54, 21);
            this.ckbNDVsel.TabIndex = 33;
            this.ckbNDVsel.Text = "NDV";
            this.ckbNDVsel.UseVisualStyleBackColor = true;
            // 
            // ckbNCVsel
            // 
            this.ckbNCVsel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.ckbNCVsel.AutoSize = true;
            this.ckbNCVsel.Font = new Font("微软雅黑", 9F);
            this.ckbNCVsel.ForeColor = Color.FromArgb(255, 255, 255);
            this.ckbNCVsel.Location = new Point(483, 67);
            this.ckbNCVsel.Name = "ckbNCVsel";
            this.ckbNCVsel.SelectColor = Color.FromArgb(248, 181, 0);
            this.ckbNCVsel.Size = new Size(53, 21);
            this.ckbNCVsel.TabIndex = 32;
            this.ckbNCVsel.Text = "NCV";
            this.ckbNCVsel.UseVisualStyleBackColor = true;
            // 
            // ckbRang8
            // 
            this.ckbRang8.AutoEllipsis = true;
            this.ckbRang8.Font = new Font("微软雅黑", 9F);
            this.ckbRang8.ForeColor = Color.FromArgb(255, 255, 255);
            this.ckbRang8.Location = new Point(464, 180);
            this.ckbRang8.Name = "ckbRang8";
            this.ckbRang8.SelectColor = Color.FromArgb(248, 181, 0);
            this.ckbRang8.Size = new Size(68, 16);
            this.ckbRang8.TabIndex = 37;
            this.ckbRang8.Text = "量程8";
            this.ckbRang8.UseVisualStyleBackColor = true;
            // 
            // ckbRang5
            // 
            this.ckbRang5.AutoEllipsis = true;
            this.ckbRang5.Font = new Font("微软雅黑", 9F);
            this.ckbRang5.ForeColor = Color.FromArgb(255, 255, 255);
            this.ckbRang5.Location = new Point(214, 180);
            this.ckbRang5.Name = "ckbRang5";
            this.ckbRang5.SelectColor = Color.FromArgb(248, 181, 0);
            this.ckbRang5.Size = new Size(68, 16);
            this.ckbRang5.TabIndex = 34;
            this.ckbRang5.Text = "量程5";
            this.ckbRang5.UseVisualStyleBackColor = true;
            // 
            // ckbRang7
            // 
            this.ckbRang7.AutoEllipsis = true;
            this.ckbRang7.Font = new Font("微软雅黑", 9F);
            this.ckbRang7.ForeColor = Color.FromArgb(255, 255, 255);
            this.ckbRang7.Location = new Point(380, 180);
            this.ckbRang7.Name = "ckbRang7";
            this.ckbRang7.SelectColor = Color.FromArgb(248, 181, 0);
            this.ckbRang7.Size = new Size(68, 16);
            this.ckbRang7.TabIndex = 36;
            this.ckbRang7.Text = "量程7";
            this.ckbRang7.UseVisualStyleBackColor = true;
            // 
            // ckbRang6
            // 
            this.ckbRang6.AutoEllipsis = true;
            this.ckbRang6.Font = new Font("微软雅黑", 9F);
            this.ckbRang6.ForeColor = Color.FromArgb(255, 255, 255);
            this.ckbRang6.Location = new Point(296, 180);
            this.ckbRang6.Name = "ckbRang6";
            this.ckbRang6.SelectColor = Color.FromArgb(248, 181, 0);
            this.ckbRang6.Size = new Size(68, 16);
            this.ckbRang6.TabIndex = 35;
            this.ckbRang6.Text = "量程6";
            this.ckbRang6.UseVisualStyleBackColor = true;
            // 
            // AClassConfig
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(48, 56, 65);
            this.ClientSize = new Size(681, 442);
            this.Controls.Add(this.ckbRang8);
            this.Controls.Add(this.ckbRang5);
            this.Controls.Add(this.ckbRang7);
            this.Controls.Add(this.ckbRang6);
            this.Controls.Add(this.ckbNDVsel);
            this.Controls.Add(this.ckbNCVsel);
            this.Controls.Add(this.txtTimes);
            this.Controls.Add(this.lbTimes);
            this.Controls.Add(this.ckbAux);
            this.Controls.Add(this.btnCannel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.ckbRangFollow);
            this.Controls.Add(this.ckbStyeFollow);
            this.Controls.Add(this.lbRange);
            this.Controls.Add(this.lbStyle);
            this.Controls.Add(this.ckbRang4);
            this.Controls.Add(this.ckbRang3);
            this.Controls.Add(this.ckbRang2);
            this.Controls.Add(this.ckbRang1);
            this.Controls.Add(this.ckbDCsel);
            this.Controls.Add(this.ckbDVsel);
            this.Controls.Add(this.ckbCCsel);
            this.Controls.Add(this.ckbCVsel);
            this.Controls.Add(this.tvAClassBox);
            this.Name = "AClassConfig";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "重复性配置";
            this.Load += new EventHandler(this.AClassConfig_Load);
            this.Controls.SetChildIndex(this.tvAClassBox, 0);
            this.Controls.SetChildIndex(this.ckbCVsel, 0);
            this.Controls.SetChildIndex(this.ckbCCsel, 0);
            this.Controls.SetChildIndex(this.ckbDVsel, 0);
            this.Controls.SetChildIndex(this.ckbDCsel, 0);
            this.Controls.SetChildIndex(this.ckbRang1, 0);
            this.Controls.SetChildIndex(this.ckbRang2, 0);
            this.Controls.SetChildIndex(this.ckbRang3, 0);
            this.Controls.SetChildIndex(this.ckbRang4, 0);
            this.Controls.SetChildIndex(this.lbStyle, 0);
            this.Controls.SetChildIndex(this.lbRange, 0);
            this.Controls.SetChildIndex(this.ckbStyeFollow, 0);
            this.Controls.SetChildIndex(this.ckbRangFollow, 0);
            this.Controls.SetChildIndex(this.btnOk, 0);
            this.Controls.SetChildIndex(this.btnCannel, 0);
            this.Controls.SetChildIndex(this.ckbAux, 0);
            this.Controls.SetChildIndex(this.lbTimes, 0);
            this.Controls.SetChildIndex(this.txtTimes, 0);
            this.Controls.SetChildIndex(this.pnlTitle, 0);
            this.Controls.SetChildIndex(this.ckbNCVsel, 0);
            this.Controls.SetChildIndex(this.ckbNDVsel, 0);
            this.Controls.SetChildIndex(this.ckbRang6, 0);
            this.Controls.SetChildIndex(this.ckbRang7, 0);
            this.Controls.SetChildIndex(this.ckbRang5, 0);
            this.Controls.SetChildIndex(this.ckbRang8, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
