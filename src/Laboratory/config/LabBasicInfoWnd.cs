/*
 * Edits a laboratory configuration object through a fixed set of boxes: the constructor builds the
 * controls and sets localized label texts, the form's Load event copies the current config into
 * the controls, and SaveBasicInfo copies the edited values back into that same object. The caller
 * must assign laboratoryConfig before the form loads, because the controls are filled only once,
 * on Load.
 */
using System;
using System.Windows.Forms;
using NWControl;
using Common.Log;
using Common.Resource;
using Common.Cail;

namespace TorvaNex.Laboratory.config
{
    public partial class LabBasicInfoWnd : NWControl.NwFormNone
    {
        /// <summary>
        /// Hands out the same instance the form edits, so values written by SaveBasicInfo are
        /// visible through the object the caller assigned; assigning a new one after Load does not
        /// refresh the controls.
        /// </summary>
        public Common.Cail.LaboratoryConfig laboratoryConfig
        {
            get
            {
                return _laboratoryConfig;
            }
            set
            {
                _laboratoryConfig = value;
            }
        }
        /// <summary>
        /// A default instance lets the form load and save even if the caller never assigns a
        /// config.
        /// </summary>
        private Common.Cail.LaboratoryConfig _laboratoryConfig = new Common.Cail.LaboratoryConfig();
        public LabBasicInfoWnd()
        {
            InitializeComponent();

            // Replaces the designer's fixed label texts with resource strings; public so it can be
            // called again to relabel an open form.
            this.RefreshLanguage();
        }

        public void RefreshLanguage()
        {
            this.lblTemperature.Text = Common.Resource.Resource.temp;
            this.lblHumidity.Text = Common.Resource.Resource.Humidity;
            this.lblExpansionCoefficient.Text = Common.Resource.Resource.KFactor;
            this.lblCalibrationEngineer.Text = Common.Resource.Resource.Calibrator;
            this.lblPlace.Text = Common.Resource.Resource.PlaceLocation;
            this.lblCaliEntity.Text = Common.Resource.Resource.CalibrationEntity;
            this.lblAccreditationCommittee.Text = Common.Resource.Resource.AccreditationCommittee;
            this.lblCertificationNumber.Text = Common.Resource.Resource.CertificationNumber;
            this.lblCaliSerialNumber.Text = Common.Resource.Resource.CalibrationSerialNumber;
            this.lblDeviceType.Text = Common.Resource.Resource.devType;
            // The three note labels share one resource word and differ only by the digit appended,
            // e.g. the remark text followed by "1".
            this.lblNote1.Text = Common.Resource.Resource.remark + "1";
            this.lblNote2.Text = Common.Resource.Resource.remark + "2";
            this.lblNote3.Text = Common.Resource.Resource.remark + "3";
        }
        private void LabBasicInfoWnd_Load(object sender, EventArgs e)
        {
            LoadBasicInfo();
        }

        private void LoadBasicInfo()
        {
            this.txtTemperature.Text = _laboratoryConfig.Temperature.ToString();
            this.txtHumidity.Text = _laboratoryConfig.Humidity.ToString();
            this.txtExpansionCoefficient.Text = _laboratoryConfig.ExpansionCoefficient.ToString();
            // Like the string fields below, a null CalibrationEngineer is shown as an empty box.
            this.txtCalibrationEngineer.Text = Convert.ToString(_laboratoryConfig.CalibrationEngineer);
            // The place box ignores the config's stored Place and always shows this resource
            // string; since the box is read-only, SaveBasicInfo writes this same string back into
            // Place.
            this.txtPlace.Text = Common.Resource.Resource.caliPlaceLocationDongGuan;
            this.txtCaliEntity.Text = _laboratoryConfig.CaliEntity;
            this.txtAccreditationCommittee.Text = _laboratoryConfig.AccreditationCommittee;
            this.txtCertificationNumber.Text= _laboratoryConfig.CertificationNumber;
            this.txtCaliSerialNumber.Text = _laboratoryConfig.CaliSerialNumber;
            // Clearing first keeps the list at exactly the two entries when the config is loaded
            // more than once.
            this.cmbDeviceType.Items.Clear();
            this.cmbDeviceType.Items.Add("BTS-4000");
            this.cmbDeviceType.Items.Add("BTS-8000");
            this.cmbDeviceType.Text=_laboratoryConfig.DeviceType;
            this.txtNote1.Text = _laboratoryConfig.Note1;
            this.txtNote2.Text = _laboratoryConfig.Note2;
            this.txtNote3.Text = _laboratoryConfig.Note3;
        }

        public bool SaveBasicInfo()
        {
            // Only the three numeric fields are required; on failure the method returns before any
            // field of the config is changed.
            if (string.IsNullOrWhiteSpace(this.txtTemperature.Text) || string.IsNullOrWhiteSpace(this.txtHumidity.Text) 
                || string.IsNullOrWhiteSpace(this.txtExpansionCoefficient.Text))
            {
                NWControl.frmMessageBox.Show(Common.Resource.Resource.BasicInforTemperHumidityNoEmpty, Common.Resource.Resource.error
                    , MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            _laboratoryConfig.Temperature = double.Parse(this.txtTemperature.Text);
            _laboratoryConfig.Humidity = double.Parse(this.txtHumidity.Text);
            _laboratoryConfig.ExpansionCoefficient = double.Parse(this.txtExpansionCoefficient.Text);
            _laboratoryConfig.CalibrationEngineer = this.txtCalibrationEngineer.Text;
            _laboratoryConfig.Place = this.txtPlace.Text;
            _laboratoryConfig.CaliEntity = this.txtCaliEntity.Text;
            _laboratoryConfig.AccreditationCommittee = this.txtAccreditationCommittee.Text;
            _laboratoryConfig.CertificationNumber= this.txtCertificationNumber.Text;
            _laboratoryConfig.CaliSerialNumber = this.txtCaliSerialNumber.Text;
            _laboratoryConfig.DeviceType = this.cmbDeviceType.Text;
            _laboratoryConfig.Note1 = this.txtNote1.Text;
            _laboratoryConfig.Note2 = this.txtNote2.Text;
            _laboratoryConfig.Note3 = this.txtNote3.Text;
            // True means every field was copied into the config object; nothing is written to
            // storage here.
            return true;
        }
    }
}
