/*
 * Shows and edits where a box's effective physical channels start and how many there are, reading
 * from and writing to one of two inherited data-source pairs chosen by _isNewCali. LoadPageWnd
 * fills the text boxes and shows the zero-based start as one-based. VerifyParameIsLegal rejects
 * blank fields. SaveParame parses the boxes back, converting the start to zero-based, and rebuilds
 * _strTipModify as a list of settings that differ from the current box.
 */
using NWControl;
using System.Windows.Forms;

namespace TorvaNex.boxConfig.Page
{
    public partial class ToolXwjSetWndcs : boxPageBasisWnd
    {
        public ToolXwjSetWndcs()
        {
            // Runs before RefreshLanguage, which needs the designer-created controls to exist and
            // replaces their fixed Chinese texts with localized resource strings.
            InitializeComponent();
            RefreshLanguage();
        }

        public void RefreshLanguage()
        {
            grpMainXwjSet.Text = Common.Resource.Resource.ToolBox;
            lblLogicStart.Text = Common.Resource.Resource.EffectivePhysicalChannelStart;
            lblLogicChlNum.Text = Common.Resource.Resource.NumberOfEffectivePhysicalChannels;
            lblDesignChlNum.Text = Common.Resource.Resource.NumberOfPhysicalChannelsDesigned;
        }

        /// <summary>
        /// Stops at the first blank field, shows an error dialog and returns false. The read-only
        /// design-count box is not checked.
        /// </summary>
        public override bool VerifyParameIsLegal()
        {
            if (string.IsNullOrWhiteSpace(txtLogicStart.Text))
            {
                frmMessageBox.Show(Common.Resource.Resource.EffectivePhysicalChannelStart + Common.Resource.Resource.cannotBeEmpty, Common.Resource.Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            if (string.IsNullOrWhiteSpace(txtLogicChlNum.Text))
            {
                frmMessageBox.Show(Common.Resource.Resource.NumberOfEffectivePhysicalChannels + Common.Resource.Resource.cannotBeEmpty, Common.Resource.Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            return true;
        }
        public override void ShowHide()
        {
        }

        /// <summary>
        /// Adds one to the stored start index for display, so a stored 0 appears as "1".
        /// </summary>
        public override void LoadPageWnd()
        {
            if (_isNewCali)
            {
                txtLogicStart.Text = (_xwjBox.LogicStart + 1).ToString();
                txtLogicChlNum.Text = _xwjBox.ToolLogicChlNum.ToString();
                txtDesignChlNum.Text = _xwjBox.ToolDesignChlNum.ToString();
            }
            else
            {
                txtLogicStart.Text = (_box.LogicStartIndex + 1).ToString();
                txtLogicChlNum.Text = _box.ToolLogicChlNum.ToString();
                txtDesignChlNum.Text = _box.ToolDesignChlNum.ToString();
            }
        }

        /// <summary>
        /// _strTipModify is cleared first so each save reports only the current differences. Each
        /// entry is appended as "label value;".
        /// </summary>
        public override void SaveParame()
        {
            _strTipModify = "";
            if (_isNewCali)
            {
                // Turns the one-based text back into the stored index; "5" becomes 4. int.Parse
                // throws on blank text, which VerifyParameIsLegal screens for.
                _xwjConf.LogicStart = int.Parse(txtLogicStart.Text) - 1;
                _xwjConf.ToolLogicChlNum = ushort.Parse(txtLogicChlNum.Text);
                // Sample rate and DV support are not edited on this page, but mismatches between
                // config and box are still reported.
                if (_xwjConf.SampleRate != _xwjBox.SampleRate)
                {
                    _strTipModify += string.Format(Common.Resource.Resource.SamplingFrequency + "{0};", Common.NewCali.CaliEnum.Text(_xwjBox.SampleRate));
                }
                // Equality operators group left to right, so the byte flag becomes a bool before
                // it is compared with the box's DVSupport() result.
                if (_xwjConf.DvSupport == 1 != _xwjBox.DVSupport())
                {
                    _strTipModify += string.Format("{0}" + Common.Resource.Resource.CVDChg + ";", _xwjConf.DvSupport == 1 ? Common.Resource.Resource.support : Common.Resource.Resource.NotSupport);//支持  不支持
                }
                if (_xwjConf.LogicStart != _xwjBox.LogicStart)
                {
                    // Adds one back so the message shows the same one-based number the user typed.
                    _strTipModify += string.Format(Common.Resource.Resource.EffectivePhysicalChannelStart + ": {0}; ", _xwjConf.LogicStart + 1) ;
                }
                if (_xwjConf.ToolLogicChlNum != _xwjBox.ToolLogicChlNum)
                {
                    _strTipModify += string.Format(Common.Resource.Resource.NumberOfEffectivePhysicalChannels + ": {0}; ", _xwjConf.ToolLogicChlNum);
                }
            }
            else
            {
                // Uses the same one-based to zero-based conversion as the new-calibration branch,
                // but writes to _boxConfig and compares against _box.
                _boxConfig.LogicStartIndex = int.Parse(txtLogicStart.Text) - 1;
                _boxConfig.ToolLogicChlNum = ushort.Parse(txtLogicChlNum.Text);
                if (_boxConfig.SampleRate != _box.SampleRate)
                {
                    _strTipModify += string.Format(Common.Resource.Resource.SamplingFrequency + "{0};", Common.Cail.CailEnum.Text(_boxConfig.SampleRate));
                }
                if (_boxConfig.ByteDVSupport == 1 != Common.Cail.Calculate.BoxCalc.DVSupport(_box))
                {
                    _strTipModify += string.Format("{0}" + Common.Resource.Resource.CVDChg + ";", _boxConfig.ByteDVSupport == 1 ? Common.Resource.Resource.support : Common.Resource.Resource.NotSupport);//支持  不支持
                }
                if (_boxConfig.LogicStartIndex != _box.LogicStart)
                {
                    _strTipModify += string.Format(Common.Resource.Resource.EffectivePhysicalChannelStart + ": {0}; ", _boxConfig.LogicStartIndex + 1);
                }
                if (_boxConfig.ToolLogicChlNum != _box.ToolLogicChlNum)
                {
                    _strTipModify += string.Format(Common.Resource.Resource.NumberOfEffectivePhysicalChannels + ": {0}; ", _boxConfig.ToolLogicChlNum);
                }
            }
        }
    }
}
