/*
 * A dialog that edits one calibration record of a measuring instrument. The caller assigns
 * devCaliInfo to fill the fields and may subscribe funJudgeAssetNumberEvent to check asset numbers
 * for duplicates. After a DialogResult.OK the caller reads devCaliInfo back. The range and
 * resistance boxes are only enabled when the record is a ResisCalInfo. OK builds a new record of
 * the same kind from the fields, so the object that was passed in is never changed.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Common;
using Common.Cail;
using NWControl;

namespace TorvaNex.Laboratory.config
{
    /// <summary>
    /// Edits one calibration record of a multimeter or shunt: serial and asset number, calibration
    /// and due date, and for a shunt its range and measured resistance. OK hands back a new record;
    /// an empty or duplicate asset number is refused.
    /// </summary>
    public class CaliInfoWnd : NwForm
    {
        /// <summary>
        /// Starts as an empty meter record, so OK still has a Model and a kind to copy if no record
        /// was assigned.
        /// </summary>
        private DevCaliInfo _devCaliInfo = new MeterCalInfo();
        private readonly NwTextBox txtSerialNumber = new NwTextBox { Name = "txtSerialNumber" };
        private readonly NwTextBox txtAssetNumber = new NwTextBox { Name = "txtAssetNumber" };
        private readonly DateTimePicker dtpCalibrationDate = new DateTimePicker { Name = "dtpCalibrationDate", Format = DateTimePickerFormat.Short };
        private readonly DateTimePicker dtpDueDate = new DateTimePicker { Name = "dtpDueDate", Format = DateTimePickerFormat.Short };
        private readonly NwLimitTextBox txtRange = new NwLimitTextBox { Name = "txtRange", TextInputType = NwLimitTextBox.InputType.Double };
        private readonly NwLimitTextBox txtMeasureR = new NwLimitTextBox { Name = "txtMeasureR", TextInputType = NwLimitTextBox.InputType.Double };
        private readonly NwButton btnOK = new NwButton { Name = "btnOK", Text = Common.Resource.Resource.ok, Size = new Size(80, 28) };
        private readonly NwButton btnCancel = new NwButton { Name = "btnCancel", Text = Common.Resource.Resource.cancel, Size = new Size(80, 28) };

        /// <summary>True when the asset number is already used by another record of the instrument.</summary>
        public event Func<string, bool> funJudgeAssetNumberEvent;

        /// <summary>
        /// The setter fills every input from the record, so it should be called before the dialog
        /// is shown.
        /// </summary>
        public DevCaliInfo devCaliInfo
        {
            get { return _devCaliInfo; }
            set
            {
                _devCaliInfo = value;
                this.Text = Common.Resource.Resource.CalibrationInformationManagement + "_" + value.Model;
                txtSerialNumber.Text = value.SerialNumber;
                txtAssetNumber.Text = value.AssetNumber;
                DateTime date;
                // A date that cannot be parsed becomes today. A due date that cannot be parsed
                // becomes one year from today less one day.
                dtpCalibrationDate.Value = DateTime.TryParse(value.CalibrationDate, out date) ? date : DateTime.Today;
                dtpDueDate.Value = DateTime.TryParse(value.DueDate, out date) ? date : DateTime.Today.AddYears(1).AddDays(-1);
                ResisCalInfo shunt = value as ResisCalInfo;
                // Meter records have no range or resistance, so these boxes are emptied and
                // disabled for them.
                txtRange.Enabled = txtMeasureR.Enabled = shunt != null;
                // Written in the current culture, which double.TryParse in btnOK_Click also uses,
                // so the decimal separator survives the round trip.
                txtRange.Text = shunt == null ? string.Empty : shunt.Range.ToString(CultureInfo.CurrentCulture);
                txtMeasureR.Text = shunt == null ? string.Empty : shunt.MeasureR.ToString(CultureInfo.CurrentCulture);
            }
        }

        public CaliInfoWnd()
        {
            this.Icon = ProgramImage.Icon;
            this.ClientSize = new Size(360, 280);
            string[] labels = { Common.Resource.Resource.SerialNum, Common.Resource.Resource.AssetNumber, Common.Resource.Resource.CaliTime, Common.Resource.Resource.FailureTime,
                Common.Resource.Resource.range + "(A)", Common.Resource.Resource.ShuntResistance + "(Ω)" };
            Control[] inputs = { txtSerialNumber, txtAssetNumber, dtpCalibrationDate, dtpDueDate, txtRange, txtMeasureR };
            // Labels and inputs are paired by index and placed one row every 32 pixels. The two
            // arrays must stay in the same order.
            for (int i = 0; i < inputs.Length; i++)
            {
                this.Controls.Add(new NwLabel { Text = labels[i], AutoSize = true, Location = new Point(12, 50 + i * 32) });
                inputs[i].Location = new Point(150, 46 + i * 32);
                inputs[i].Width = 190;
                this.Controls.Add(inputs[i]);
            }
            btnOK.Location = new Point(176, 242);
            btnCancel.Location = new Point(262, 242);
            btnOK.Click += btnOK_Click;
            btnCancel.Click += (o, e) => { this.DialogResult = DialogResult.Cancel; this.Close(); };
            this.Controls.Add(btnOK);
            this.Controls.Add(btnCancel);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Leading and trailing spaces are not part of the asset number, so "  A1 " is stored
            // and checked as "A1".
            string asset = txtAssetNumber.Text.Trim();
            if (asset.Length == 0)
            {
                frmMessageBox.Show(Common.Resource.Resource.AssetNumber + Common.Resource.Resource.cannotBeEmpty, Common.Resource.Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // An unchanged asset number skips the duplicate check, so saving a record again does
            // not trip over itself. With no subscriber, no duplicate check is made at all.
            if (asset != _devCaliInfo.AssetNumber && funJudgeAssetNumberEvent != null && funJudgeAssetNumberEvent(asset))
            {
                frmMessageBox.Show(Common.Resource.Resource.OutsideShuntAssetDupliate, Common.Resource.Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            DevCaliInfo info;
            // The new record is of the same kind as the one being edited.
            if (_devCaliInfo is ResisCalInfo)
            {
                double range, measureR;
                // Both numbers must parse; either failure refuses OK with a single message.
                if (!double.TryParse(txtRange.Text, out range) || !double.TryParse(txtMeasureR.Text, out measureR))
                {
                    frmMessageBox.Show(Common.Resource.Resource.ShuntResistance + Common.Resource.Resource.NotANumberType, Common.Resource.Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                info = new ResisCalInfo { Range = range, MeasureR = measureR };
            }
            else
            {
                info = new MeterCalInfo();
            }
            info.Model = _devCaliInfo.Model;
            info.SerialNumber = txtSerialNumber.Text.Trim();
            info.AssetNumber = asset;
            // The dates are stored as yyyy-MM-dd text, which the setter reads back with
            // DateTime.TryParse.
            info.CalibrationDate = dtpCalibrationDate.Value.ToString("yyyy-MM-dd");
            info.DueDate = dtpDueDate.Value.ToString("yyyy-MM-dd");
            // Only replaced once every check has passed. Cancel or the close button leave the
            // assigned record in place.
            _devCaliInfo = info;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
