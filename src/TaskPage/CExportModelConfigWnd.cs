/*
 * A dialog that edits the parameters of a calibration-report template, held in one
 * ExperTemplInfo_C object. The caller sets ExperTemplInfo before showing the form. On Load, the
 * form fills the grid's two fixed rows (multimeter, then current sensor) and the precision lists,
 * then copies the object's values into the controls. On OK, it checks the required fields and
 * builds a new ExperTemplInfo_C from the controls. It then sets DialogResult.OK, so the caller can
 * read the result back through the same property. Changing the calibration date recalculates the
 * expiry date.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using NWControl;
using Common.Resource;
using Common.Cail;

namespace TorvaNex.TaskPage
{
    public partial class CExportModelConfigWnd : NwForm
    {
        /// <summary>
        /// Shared by Load, which reads it, and the OK handler, which replaces it with a new object.
        /// The object the caller passed in is never edited in place.
        /// </summary>
        private ExperTemplInfo_C _experTemplInfo;

        /// <summary>
        /// Set this before the form loads so the controls are prefilled; read it after an OK
        /// result. If the dialog is cancelled, it still returns whatever was set.
        /// </summary>
        public ExperTemplInfo_C ExperTemplInfo
		{
            set { _experTemplInfo = value; }
            get { return _experTemplInfo; }
        }

        public CExportModelConfigWnd()
        {
			// Must run before RefreshLanguage, which writes into the controls created here and
			// replaces the designer's fixed captions.
			InitializeComponent();
			this.Icon = Common.ProgramImage.Icon;

			// 刷新语言
			RefreshLanguage();
        }

        /// <summary>
        /// 刷新语言
        /// </summary>
        public void RefreshLanguage()
        {
			// Captions come from the resource strings, with unit suffixes such as "(A)", "(V)" or
			// "(%)" appended as literals, so only the text before the unit is localized.
			this.Text = Common.Resource.Resource.CaliReportModelConfig;
            this.lblCaliReportNo.Text = Common.Resource.Resource.ReportNo;
            this.lblDeviceNo.Text = Common.Resource.Resource.deviceCode;
            this.lblModelType.Text = Common.Resource.Resource.DevModelType;
            // Built from two resource strings joined with no separator between them.
            this.lblDevPosition.Text = Common.Resource.Resource.device + Common.Resource.Resource.Pos;
            this.lblCaliDate.Text = Common.Resource.Resource.CaliDate;
            this.lblCaliPerson.Text = Common.Resource.Resource.CaliTechnician;
            this.lblCheckPerson.Text = Common.Resource.Resource.CheckPerson;
            this.lblCurrStandards.Text = Common.Resource.Resource.CurrStandards + "(A)";
            this.lblchgdchgdevRange.Text = Common.Resource.Resource.chgdchgdevRange + "(A)";
            this.lblchgdchgdevCurrMPEV.Text = Common.Resource.Resource.chgdchgdevCurrMPEV + "MPEV(A)";
            this.lblchgdchgdevVoltMPEV.Text = Common.Resource.Resource.chgdchgdevVoltMPEV + "MPEV(V)";

            this.lblCaliValidityPeriodLength.Text = Common.Resource.Resource.ValidityPeriod;
            this.lblCurrPrecision.Text = Common.Resource.Resource.CurrPrecision + "(%)";
            this.lblVoltPrecision.Text = Common.Resource.Resource.VoltPrecision + "(%)";

            // 
            // colInstrumentName
            // 
            this.colInstrumentName.HeaderText = Common.Resource.Resource.InstrumentName;

            // 
            // colSerialNo
            // 
            this.colSerialNo.HeaderText = Common.Resource.Resource.DataIndex;

            // 
            // colCertificateNo
            // 
            this.colCertificateNo.HeaderText = Common.Resource.Resource.CertificateNo;

            // 
            // colExpiryDate
            // 
            this.colExpiryDate.HeaderText = Common.Resource.Resource.ValidityPeriod;

            this.btnOK.Text = Common.Resource.Resource.ok;
            this.btnCancel.Text = Common.Resource.Resource.cancel;
        }

        private void ExperTemplLoadWnd_Load(object sender, EventArgs e)
        {
			try
			{
				// The grid is cleared and then gets exactly two rows. All later code reaches them
				// by position: row 0 is the multimeter and row 1 is the current sensor, so their
				// order must not change. Rows.Add with one string fills only the first column, the
				// instrument name.
				this.dataGridViewDevCertNo.Rows.Clear();
				this.dataGridViewDevCertNo.Rows.Add(Common.Resource.Resource.AgilentMultimeter);
				this.dataGridViewDevCertNo.Rows.Add(Common.Resource.Resource.CurrSensor);

                // Clearing first keeps a repeated Load from duplicating the two fixed precision
                // choices.
                this.cmbCurrPrecision.Items.Clear();
                this.cmbCurrPrecision.Items.Add("0.05");
                this.cmbCurrPrecision.Items.Add("0.1");

                this.cmbVoltPrecision.Items.Clear();
                this.cmbVoltPrecision.Items.Add("0.05");
                this.cmbVoltPrecision.Items.Add("0.1");

                // With no template object, the text boxes stay empty and the grid rows show only
                // the resource names.
                if (_experTemplInfo != null)
                {
                    this.txtReportNo.Text = _experTemplInfo.strReportNo;
                    this.txtEquipmentNo.Text = _experTemplInfo.strEquipmentNo;
                    this.txtModelType.Text = _experTemplInfo.strModelType;
                    this.txtPosition.Text = _experTemplInfo.strPosition;
                    // The calibration date is always reset to today rather than read from the
                    // object. A change here can raise ValueChanged, which derives the expiry
                    // picker, so the expiry date is never loaded from the stored object.
                    this.dateTimePickerCalibrationDate.Value = DateTime.Today;
                    this.txtCaliPerson.Text = _experTemplInfo.strCaliPerson;
                    this.txtCheckPerson.Text = _experTemplInfo.strCheckPerson;
                    // Overwrites the resource name that Rows.Add placed in this cell.
                    this.dataGridViewDevCertNo.Rows[0].Cells[colInstrumentName.Index].Value = _experTemplInfo.MultiMeterName;
                    this.dataGridViewDevCertNo.Rows[0].Cells[colSerialNo.Index].Value = _experTemplInfo.MultiMeterNo;
                    this.dataGridViewDevCertNo.Rows[0].Cells[colCertificateNo.Index].Value = _experTemplInfo.MultiMeterCertNo;
                    this.dataGridViewDevCertNo.Rows[0].Cells[colExpiryDate.Index].Value = _experTemplInfo.MultiMeterExpiryDate;

                    this.dataGridViewDevCertNo.Rows[1].Cells[colInstrumentName.Index].Value = _experTemplInfo.CurrSensorName;
                    this.dataGridViewDevCertNo.Rows[1].Cells[colSerialNo.Index].Value = _experTemplInfo.CurrSensorNo;
                    this.dataGridViewDevCertNo.Rows[1].Cells[colCertificateNo.Index].Value = _experTemplInfo.CurrSensorCertNo;
                    this.dataGridViewDevCertNo.Rows[1].Cells[colExpiryDate.Index].Value = _experTemplInfo.CurrSensorExpiryDate;

                    // Numbers are shown with the current culture's ToString, which matches the
                    // culture used by double.Parse in the OK handler, so the values round-trip.
                    this.txtCurrStandards.Text = _experTemplInfo.CurrStandards_A.ToString();
                    this.txtCurrRange.Text = _experTemplInfo.CurrRange_A.ToString();

                    this.cmbCurrPrecision.Text = _experTemplInfo.currentPrecisRange.ToString();
                    this.cmbVoltPrecision.Text = _experTemplInfo.voltagePrecisRange.ToString();

                    this.txtVoltMPEV.Text = _experTemplInfo.VoltMPEV_V.ToString();
                    this.txtCurrMPEV.Text = _experTemplInfo.CurrMPEV_A.ToString();
                }
            }
            catch(Exception ex)
			{
				// Failures are only logged. The form still opens, with whatever controls were
				// filled before the exception.
				Common.LogNC.LogErr("ExperTemplLoadWnd Exception:" + ex.ToString());
            }
        }

        /// <summary>
        /// 确定按钮单击事件
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Only these ten fields are checked for blanks. An empty precision or MPEV field
            // reaches double.Parse below, which throws, and the catch shows the exception text.
            try
            {
                //检测是否信息为空
                if (string.IsNullOrWhiteSpace(txtReportNo.Text) ||
                    string.IsNullOrWhiteSpace(txtEquipmentNo.Text) ||
                    string.IsNullOrWhiteSpace(txtPosition.Text) ||
                    string.IsNullOrWhiteSpace(txtModelType.Text) ||
                    string.IsNullOrWhiteSpace(dateTimePickerCalibrationDate.Text) ||
                    string.IsNullOrWhiteSpace(dateTimePickerExpiryDate.Text) ||
                    string.IsNullOrWhiteSpace(txtCaliPerson.Text) ||
                    string.IsNullOrWhiteSpace(txtCheckPerson.Text) ||
                    string.IsNullOrWhiteSpace(txtCurrStandards.Text) ||
                    string.IsNullOrWhiteSpace(txtCurrRange.Text))
				{
					frmMessageBox.Show(Common.Resource.Resource.textEmpty,Common.Resource.Resource.error,
									MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}

                // Fresh object: properties that the code below skips for a null cell keep their
                // constructor values. Names and expiry dates get string.Empty instead, while
                // serial and certificate numbers stay as the constructor set them.
                _experTemplInfo = new ExperTemplInfo_C();
                _experTemplInfo.strReportNo = txtReportNo.Text;
                _experTemplInfo.strEquipmentNo = txtEquipmentNo.Text;
                _experTemplInfo.strModelType = txtModelType.Text;
                _experTemplInfo.strPosition = txtPosition.Text;
                _experTemplInfo.strCaliDate = dateTimePickerCalibrationDate.Value;
                _experTemplInfo.strExpiryDate = dateTimePickerExpiryDate.Value;

                _experTemplInfo.strCaliPerson = txtCaliPerson.Text;
                _experTemplInfo.strCheckPerson = txtCheckPerson.Text;

                //万用表的名称、编号和校准证书编号
				if(dataGridViewDevCertNo.Rows[0].Cells[colInstrumentName.Index].Value != null)
				{
					_experTemplInfo.MultiMeterName = dataGridViewDevCertNo.Rows[0].Cells[colInstrumentName.Index].Value.ToString();
				}
                else
				{
                    _experTemplInfo.MultiMeterName = string.Empty;
                }

                if(dataGridViewDevCertNo.Rows[0].Cells[colSerialNo.Index].Value != null)
				{
					_experTemplInfo.MultiMeterNo = dataGridViewDevCertNo.Rows[0].Cells[colSerialNo.Index].Value.ToString();
                }

                if(dataGridViewDevCertNo.Rows[0].Cells[colCertificateNo.Index].Value != null)
				{
					_experTemplInfo.MultiMeterCertNo = dataGridViewDevCertNo.Rows[0].Cells[colCertificateNo.Index].Value.ToString();
                }

                if(dataGridViewDevCertNo.Rows[0].Cells[colExpiryDate.Index].Value != null)
				{
					// Stored as text. If the cell holds a DateTime, ToString formats it with the
					// current culture.
					_experTemplInfo.MultiMeterExpiryDate = dataGridViewDevCertNo.Rows[0].Cells[colExpiryDate.Index].Value.ToString();
				}
                else
				{
                    _experTemplInfo.MultiMeterExpiryDate = string.Empty;
                }

                //电流传感器的名称、编号和校准证书编号
				if(dataGridViewDevCertNo.Rows[1].Cells[colInstrumentName.Index].Value != null)
				{
					_experTemplInfo.CurrSensorName = dataGridViewDevCertNo.Rows[1].Cells[colInstrumentName.Index].Value.ToString();
				}
                else
				{
                    _experTemplInfo.CurrSensorName = string.Empty;
                }

                if(dataGridViewDevCertNo.Rows[1].Cells[colSerialNo.Index].Value != null)
				{
					_experTemplInfo.CurrSensorNo = dataGridViewDevCertNo.Rows[1].Cells[colSerialNo.Index].Value.ToString();
                }

                if(dataGridViewDevCertNo.Rows[1].Cells[colCertificateNo.Index].Value != null)
				{
					_experTemplInfo.CurrSensorCertNo = dataGridViewDevCertNo.Rows[1].Cells[colCertificateNo.Index].Value.ToString();
                }

                if(dataGridViewDevCertNo.Rows[1].Cells[colExpiryDate.Index].Value != null)
                {
                    _experTemplInfo.CurrSensorExpiryDate = dataGridViewDevCertNo.Rows[1].Cells[colExpiryDate.Index].Value.ToString();
                }
                else
				{
                    _experTemplInfo.CurrSensorExpiryDate = string.Empty;
                }

                // These parses run after _experTemplInfo has already been replaced. If one throws,
                // the property holds a half-filled object while the dialog stays open.
                _experTemplInfo.CurrStandards_A = double.Parse(txtCurrStandards.Text);
                _experTemplInfo.CurrRange_A = double.Parse(txtCurrRange.Text);
                _experTemplInfo.currentPrecisRange = double.Parse(cmbCurrPrecision.Text);
                _experTemplInfo.voltagePrecisRange = double.Parse(cmbVoltPrecision.Text);
                _experTemplInfo.VoltMPEV_V = double.Parse(txtVoltMPEV.Text);
                _experTemplInfo.CurrMPEV_A = double.Parse(txtCurrMPEV.Text);

                // Gives ShowDialog's caller an OK result; the Close that follows ends the dialog.
                DialogResult = DialogResult.OK;
                this.Close();
            }
			catch(Exception ex)
			{
				// The full exception text, stack trace included, is shown, and the dialog stays
				// open for correction.
				frmMessageBox.Show(ex.ToString(), Common.Resource.Resource.error,
									MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // DialogResult is not set here. Closing a modal form with no result reports Cancel to
            // the caller, and _experTemplInfo is left as it was.
            this.Close();
        }

        private void dateTimePickerCalibrationDate_ValueChanged(object sender, EventArgs e)
        {
            // Expiry is one year after calibration, minus one day. For example, the 15th of a
            // month gives the 14th of the same month a year later. The 1st gives the last day of
            // the previous month a year later. A leap day becomes the 28th of February through
            // AddYears, then the 27th.
            dateTimePickerExpiryDate.Value = dateTimePickerCalibrationDate.Value.AddYears(1).AddDays(-1);
        }
    }
}
