/*
 * Builds a dialog that edits one box's settings from a stack of pages. The constructor picks the
 * mode: the parameterless one expects a CailBox through the box property, and the other takes a
 * CaliXwjBox. On Load, the box type yields a set of capabilities, each capability adds its page to
 * _listWnd in a fixed order, and every page is docked into pnlContent and given the box objects
 * before ShowHide and LoadPageWnd run. Modify first validates every page, then saves each and
 * gathers their change texts. After the user confirms those changes, the form closes with
 * DialogResult set to OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Common.Cail;
using TorvaNex.boxConfig.Page;
using NWControl;
using Common.Resource;
using Common;
using Common.NewCali;
using Common.Cail.Calculate;

namespace TorvaNex.boxConfig
{
    public class boxConfigSet : NwForm
    {
        private IContainer components;
        private NwButton btnCancel;
        private NwButton btnModify;
        private Panel pnlContent;

        /// <summary>
        /// With the parameterless constructor this must be assigned before the form loads, because
        /// Load reads _box.boxType and RefreshLanguage reads its type text.
        /// </summary>
        private CailBox _box;
        /// <summary>
        /// In the non-new-cali path Load replaces this with one built from the box type, so a value
        /// set beforehand is not kept.
        /// </summary>
        private boxModifyconfig _boxConfig;
        /// <summary>
        /// The page instances exist for every dialog, but only those matching the box type's
        /// capabilities are added to _listWnd and shown.
        /// </summary>
        private BoxIDWnd _BoxIDWnd = new BoxIDWnd();
        private VoltageRangeWnd _VoltageRangeWnd = new VoltageRangeWnd();
        private CurrentRangeWnd _CurrentRangeWnd = new CurrentRangeWnd();
        private SectionNumberWnd _SectionNumberWnd = new SectionNumberWnd();
        private MainXwjSetWndcs _MainXwjSetWndcs = new MainXwjSetWndcs();
        private AuxTempTypeWnd _AuxTempTypeWnd = new AuxTempTypeWnd();
        private ToolXwjSetWndcs _ToolXwjSetWndcs = new ToolXwjSetWndcs();

        /// <summary>
        /// This order is the order pages are validated and saved and the order their change texts
        /// appear in the confirmation message.
        /// </summary>
        List<boxPageBasisWnd> _listWnd = new List<boxPageBasisWnd>();
        /// <summary>
        /// 通道对象
        /// </summary>
        public CailBox box
        {
            get { return _box; }
            set { _box = value; }
        }

        public boxModifyconfig boxConfig
        {
            get { return _boxConfig; }
            set { _boxConfig = value; }
        }
        /// <summary>
        /// Fixed by the constructor; it decides which box object, capability set and page
        /// properties Load uses.
        /// </summary>
        private bool _isNewCali = false;
        private Common.NewCali.CaliXwjBox _xwjBox;
        /// <summary>
        /// Created in Load only in new-cali mode, from the box's XwjType.
        /// </summary>
        private CaliXwjConfig _xwjConf;
#region 获取和设置 
 public CaliXwjConfig XwjConf
        {
            get
            {
                return _xwjConf;
            }

            set
            {
                _xwjConf = value;
            }
        } 
        #endregion
        public boxConfigSet()
        {
            _isNewCali = false;
            InitializeComponent();
            this.Icon = ProgramImage.Icon;
        }
        /// <summary>
        /// boxItem is read in Load and in RefreshLanguage through XwjType, so it must not be null.
        /// </summary>
        public boxConfigSet(CaliXwjBox boxItem)
        {
            _isNewCali = true;
            _xwjBox = boxItem;
            InitializeComponent();
            this.Icon = ProgramImage.Icon;
        }
        /// <summary>
        /// 刷新界面语言资源
        /// </summary>
        public void RefreshLanguage()
        {

            // The title is filled from the box's type text; this runs at the end of Load, after
            // the box objects have been read.
            if (_isNewCali)
            {
                this.Text = string.Format(Resource1.ModifyConfigOfXwj, _xwjBox.XwjType.Text());
            }
            else
            {
                this.Text = string.Format(Resource1.ModifyConfigOfXwj, _box.GetBoxTypeStr());
            }
            this.btnModify.Text = Common.Resource.Resource.modify;
            this.btnCancel.Text = Common.Resource.Resource.cancel;
        }

        private void boxConfigSet_Load(object sender, EventArgs e)
        {
            if (_isNewCali)
            {

                _xwjConf = new CaliXwjConfig(_xwjBox.XwjType);
                if (_xwjConf.Has(CaliXwjConfig.ConfTypes.SetBoxID))
                    _listWnd.Add(_BoxIDWnd);
                if (_xwjConf.Has(CaliXwjConfig.ConfTypes.SetVoltRange))
                    _listWnd.Add(_VoltageRangeWnd);
                // One page covers both current-range flags, and likewise one page covers series
                // and parallel below, so a type with both flags still gets a single page.
                if (_xwjConf.Has(CaliXwjConfig.ConfTypes.SetCurrRangeIndex) || _xwjConf.Has(CaliXwjConfig.ConfTypes.SetCurrRangeCount))
                    _listWnd.Add(_CurrentRangeWnd);
                if (_xwjConf.Has(CaliXwjConfig.ConfTypes.SetSeries) || _xwjConf.Has(CaliXwjConfig.ConfTypes.SetParallel))
                    _listWnd.Add(_SectionNumberWnd);
                if (_xwjConf.Has(CaliXwjConfig.ConfTypes.SetPosterType))
                    _listWnd.Add(_MainXwjSetWndcs);
                if (_xwjConf.Has(CaliXwjConfig.ConfTypes.SetAuxTempType))
                    _listWnd.Add(_AuxTempTypeWnd);
                if (_xwjConf.Has(CaliXwjConfig.ConfTypes.SetToolXwjType))
                    _listWnd.Add(_ToolXwjSetWndcs);

                // Walking the list backwards while docking each page to the top leaves the first
                // page in _listWnd at the top of the panel, so screen order matches list order.
                for (int i = _listWnd.Count - 1; i >= 0; i--)
                {
                    var wnd = _listWnd[i];
                    this.pnlContent.Controls.Add(wnd);
                    wnd.Dock = DockStyle.Top;
                    // The box objects and mode are assigned before ShowHide and LoadPageWnd so
                    // those overrides can use them.
                    wnd.XwjBox = _xwjBox;
                    wnd.XwjConf = _xwjConf;
                    wnd.IsNewCali = _isNewCali;
                    // Any page reaching here must override ShowHide and LoadPageWnd, since the
                    // base versions throw and Load does not catch.
                    wnd.ShowHide();
                    wnd.LoadPageWnd();
                    wnd.Show();
                }
            }
            else
            {
                // In the old path the settings list comes from boxModifyconfig for the box type
                // and is checked with Contains, using the same page order as above.
                _boxConfig = new boxModifyconfig(_box.boxType);

                List<eboxConfig> ListboxCon = _boxConfig.GetListBoxConfig();

                if (ListboxCon.Contains(eboxConfig.SetBoxID))
                    _listWnd.Add(_BoxIDWnd);
                if (ListboxCon.Contains(eboxConfig.SetVoltRange))
                    _listWnd.Add(_VoltageRangeWnd);
                if (ListboxCon.Contains(eboxConfig.SetCurrRange) || ListboxCon.Contains(eboxConfig.SetCurrRangeCount))
                    _listWnd.Add(_CurrentRangeWnd);
                if (ListboxCon.Contains(eboxConfig.SetSeries) || ListboxCon.Contains(eboxConfig.SetParallel))
                    _listWnd.Add(_SectionNumberWnd);
                if (ListboxCon.Contains(eboxConfig.SetMainXwjType))
                    _listWnd.Add(_MainXwjSetWndcs);
                if (ListboxCon.Contains(eboxConfig.SetAuxTempType))
                    _listWnd.Add(_AuxTempTypeWnd);
                if (ListboxCon.Contains(eboxConfig.SetToolXwjType))
                    _listWnd.Add(_ToolXwjSetWndcs);

                for (int i = _listWnd.Count - 1; i >= 0; i--)
                {
                    boxPageBasisWnd wnd = _listWnd[i];
                    this.pnlContent.Controls.Add(wnd);
                    wnd.Dock = DockStyle.Top;
                    wnd.box = _box;
                    wnd.boxConfig = _boxConfig;
                    wnd.ShowHide();
                    wnd.LoadPageWnd();
                    wnd.Show();
                }
            }
            RefreshLanguage();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnModify_Click(object sender, EventArgs e)
        {
            try
            {
                // All pages are validated before any is saved, so one invalid page ends the click
                // here with no page saved.
                foreach (boxPageBasisWnd item in _listWnd)
                {
                    if (!item.VerifyParameIsLegal())
                        return;
                }
                // Collects one line per page whose strTipModify is non-blank; e.g. two changed
                // pages give two lines, and an empty result means no page reported a change.
                string msg = "";
                foreach (boxPageBasisWnd item in _listWnd)
                {
                    item.SaveParame();
                    // strTipModify is read right after that page's SaveParame.
                    if (!string.IsNullOrWhiteSpace(item.strTipModify))
                        msg += string.Format("{0}\r\n", item.strTipModify);
                }
                // With no change reported, OK closes the form without setting DialogResult to OK,
                // and Cancel keeps the dialog open.
                if (string.IsNullOrWhiteSpace(msg))
                {
                    if (DialogResult.OK != frmMessageBox.Show(Common.Resource.Resource.NoModificationWhetherToExit,
                                  Common.Resource.Resource.tipMsg, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk))
                        return;
                    this.Close();
                }
                else
                {
                    // Cancelling here returns after SaveParame has run on every page, which fills only the
                    // dialog's own settings: nothing is kept in the box or sent.
                    if (DialogResult.OK != frmMessageBox.Show(string.Format(Common.Resource.Resource.ModificationIsAsFollowsAreYouSureToModify + ":\r\n{0}", msg),
                                    Common.Resource.Resource.tipMsg, MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
                        return;
                    this.Close();
                    this.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception exp)
            {
                // Errors from validation, saving or the message boxes are logged and shown, and
                // the dialog stays open.
                LogNC.LogErr(exp.ToString());
                frmMessageBox.Show(string.Format(Resource1.ModificationFailed, exp.Message),
                                Common.Resource.Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region 组件设计器生成的代码
        /// <summary>
        /// pnlContent is anchored on all sides with AutoScroll on, so when the stacked pages are
        /// taller than the panel it scrolls.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnCancel = new NWControl.NwButton();
            this.btnModify = new NWControl.NwButton();
            this.pnlContent = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(90)))), ((int)(((byte)(99)))), ((int)(((byte)(112)))));
            this.btnCancel.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnCancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnCancel.Location = new System.Drawing.Point(451, 498);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.SelectColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(181)))), ((int)(((byte)(0)))));
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnModify
            // 
            this.btnModify.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnModify.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(90)))), ((int)(((byte)(99)))), ((int)(((byte)(112)))));
            this.btnModify.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnModify.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnModify.Location = new System.Drawing.Point(370, 498);
            this.btnModify.Name = "btnModify";
            this.btnModify.SelectColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(181)))), ((int)(((byte)(0)))));
            this.btnModify.Size = new System.Drawing.Size(75, 23);
            this.btnModify.TabIndex = 6;
            this.btnModify.Text = "修改";
            this.btnModify.UseVisualStyleBackColor = true;
            this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
            // 
            // pnlContent
            // 
            this.pnlContent.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlContent.AutoScroll = true;
            this.pnlContent.Location = new System.Drawing.Point(12, 41);
            this.pnlContent.Name = "pnlContent";
            this.pnlContent.Size = new System.Drawing.Size(514, 451);
            this.pnlContent.TabIndex = 8;
            // 
            // boxConfigSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(537, 533);
            this.Controls.Add(this.pnlContent);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnModify);
            this.Name = "boxConfigSet";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "boxConfigSet";
            this.Load += new System.EventHandler(this.boxConfigSet_Load);
            this.Controls.SetChildIndex(this.btnModify, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.pnlContent, 0);
            this.Controls.SetChildIndex(this.pnlTitle, 0);
            this.ResumeLayout(false);

        }


        #endregion
    }
}
