/*
 * Edits a box's maximum voltage range as one number shown in volts. LoadPageWnd reads the range
 * from _xwjBox or _box, depending on _isNewCali, and converts it to display units. SaveParame
 * converts the typed text back to base units and stores it under key 0 of the config's
 * voltage-range dictionary. It also sets _strTipModify when the new value differs from the box's
 * present range.
 */
using Common;
using Common.Cail.Calculate;
using Common.BramedorCalculation;
using NWControl;
using System.Windows.Forms;
using Resource = Common.Resource;

namespace TorvaNex.boxConfig.Page
{
    /// <summary>
    /// 电压量程控件
    /// </summary>
    public partial class VoltageRangeWnd : boxPageBasisWnd
    {
        /// <summary>
        /// Range as loaded by LoadPageWnd, in display units.
        /// </summary>
        double _dOriginalVolt;

        public VoltageRangeWnd()
        {
            InitializeComponent();
            RefreshLanguage();
        }

        public void RefreshLanguage()
        {
            grpVoltageRange.Text = Resource.Resource.VoltageRange;
            lblVoltageRange.Text = Resource.Resource.VoltageRange + "(V)";
        }

        /// <summary>
        /// Only emptiness is checked here; SaveParame relies on it, since float.Parse throws on
        /// empty text.
        /// </summary>
        public override bool VerifyParameIsLegal()
        {
            if (string.IsNullOrWhiteSpace(txtVoltageRange.Text))
            {
                frmMessageBox.Show(Resource.Resource.VoltageRange + Resource.Resource.cannotBeEmpty, Resource.Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Nothing to hide, so the group keeps its designer layout.
        /// </summary>
        public override void ShowHide()
        {

        }

        public override void LoadPageWnd()
        {
            if (_isNewCali)
            {
                // The range comes back through an out parameter and is converted to volts for
                // display.
                _xwjBox.GetVoltMaxRange(out var dVolt);
                _dOriginalVolt = SystemUnit.ToDisplayValue(dVolt, Common.Unit.UnitIndex.UNIT_V);
                txtVoltageRange.Text = _dOriginalVolt.ToString();
            }
            else
            {
                _dOriginalVolt = SystemUnit.ToDisplayValue(BoxCalc.GetBoxVoltRangeVal(_box, -1), Common.Unit.UnitIndex.UNIT_V);
                txtVoltageRange.Text = _dOriginalVolt.ToString();
            }
        }

        public override void SaveParame()
        {
            if (_isNewCali)
            {
                _strTipModify = "";
                // Typed volts are parsed as float and converted to base units before being stored
                // and compared with CalRange.DoubleEquals.
                var dVolt = SystemUnit.ToBaseValue(float.Parse(txtVoltageRange.Text), Common.Unit.UnitIndex.UNIT_V);
                _xwjConf.DicVoltRange[0] = dVolt;
                _xwjBox.GetVoltMaxRange(out var volt);
                if (!CalRange.DoubleEquals(volt, dVolt))
                {
                    // The tip quotes the text as typed, not the converted value.
                    _strTipModify = string.Format(Resource.Resource1.ModifiedVoltageIsV, txtVoltageRange.Text);
                }
            }
            else
            {
                _strTipModify = "";
                var dVolt = SystemUnit.ToBaseValue(float.Parse(txtVoltageRange.Text), Common.Unit.UnitIndex.UNIT_V);
                // The present range for comparison is read again from _box rather than taken from
                // _dOriginalVolt.
                _boxConfig.dicVoltRange[0] = dVolt;
                if (!CalRange.DoubleEquals(BoxCalc.GetBoxVoltRangeVal(_box, -1), dVolt))
                {
                    _strTipModify = string.Format(Resource.Resource1.ModifiedVoltageIsV, txtVoltageRange.Text);
                }
            }

        }
    }
}
