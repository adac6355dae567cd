/*
 * Provides a dialog for choosing the meter's voltage and current test ranges and their precisions.
 * The caller sets the four properties before showing it. Load fills each combo box from a CailEnum
 * list and selects the entry whose position equals the property's integer value. Set converts the
 * selected positions back into enum values, sets DialogResult to OK and closes. Cancel closes
 * without touching the properties.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Common; 
using System.Windows;
using Common.Cail;
using Common.Resource;
using NWControl;

namespace TorvaNex.ModifyBoxParam
{
    public partial class ModifyMeter : NwForm
    {
        //电压量程
        private CailEnum.MeterVolRange _voltTestRange = default(CailEnum.MeterVolRange);
        /// <summary>
        /// After the dialog closes with OK, this holds the user's choice; otherwise it still holds
        /// whatever the caller assigned.
        /// </summary>
        public CailEnum.MeterVolRange VoltTestRange
        {
            set { _voltTestRange = value; }
            get { return _voltTestRange; }
        }
        //电压精度
        private CailEnum.MeterPrecision _voltTestPrecision = default(CailEnum.MeterPrecision);
        public CailEnum.MeterPrecision VoltTestPrecision
        {
            set { _voltTestPrecision = value; }
            get { return _voltTestPrecision; }
        }
        //电流量程
        private CailEnum.MeterCurrRange _currTestRange = default(CailEnum.MeterCurrRange);
        public CailEnum.MeterCurrRange CurrTestRange
        {
            set { _currTestRange = value; }
            get { return _currTestRange; }
        }
        //电流精度
        private CailEnum.MeterPrecision _currTestPrecision = default(CailEnum.MeterPrecision);
        public CailEnum.MeterPrecision CurrTestPrecision
        {
            set { _currTestPrecision = value; }
            get { return _currTestPrecision; }
        }

        public ModifyMeter()
        {
            InitializeComponent();
            this.Icon = ProgramImage.Icon;

            // This runs after InitializeComponent, so the resource strings replace the literal
            // texts the designer assigned.
            RefreshLanguage();
        }

        /// <summary>
        /// 刷新当前窗体文字显示语言
        /// </summary>
        public void RefreshLanguage()
        {
            //窗体标题
            this.Text = Resource.meterSet;

            //各控件Text
            grpRangeAndPrecision.Text = Resource.rangePrecision;
            lblCurrPrecision.Text = Resource.currTestPrecision;
            lblCurrRange.Text = Resource.currTestRange;
            lblVoltPrecision.Text = Resource.voltTestPrecision;
            lblVoltRange.Text = Resource.voltTestRange;
            btnCancel.Text = Resource.cancel;
            btnSet.Text = Resource.set;
        }

        private void ModifyMeter_Load(object sender, EventArgs e)
        {            
            // Clearing first means a repeated Load does not append duplicate entries.
            cmbVoltRange.Items.Clear();
            foreach (var range in CailEnum.defMeterVolRange)
            {
                cmbVoltRange.Items.Add(CailEnum.Text(range));
            }
            // The enum's integer value is used as the list position, so a value of 2 selects the
            // third entry of defMeterVolRange. A value not below the item count makes
            // SelectedIndex throw.
            cmbVoltRange.SelectedIndex = (int)_voltTestRange;


            cmbVoltPrecision.Items.Clear();
            foreach (var range in CailEnum.defMeterPrecision)
            {
                cmbVoltPrecision.Items.Add(CailEnum.Text(range));
            }
            cmbVoltPrecision.SelectedIndex = (int)_voltTestPrecision;


            cmbCurrRange.Items.Clear();
            foreach (var range in CailEnum.defMeterCurrRange)
            {
                cmbCurrRange.Items.Add(CailEnum.Text(range));
            }
            cmbCurrRange.SelectedIndex = (int)_currTestRange;


            cmbCurrPrecision.Items.Clear();
            // Voltage and current precision share the same defMeterPrecision list, so both combo
            // boxes offer identical choices.
            foreach (var range in CailEnum.defMeterPrecision)
            {
                cmbCurrPrecision.Items.Add(CailEnum.Text(range));
            }
            cmbCurrPrecision.SelectedIndex = (int)_currTestPrecision;


        }


        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closing here skips btnSet_Click's assignments, so all four properties keep their
            // incoming values.
            this.Close();
        }

        private void btnSet_Click(object sender, EventArgs e)
        {
            try
            {
                // This reverses the mapping used in Load: the list position is cast straight back
                // into the enum, which depends on the list order matching the enum values.
                _voltTestRange = (CailEnum.MeterVolRange)cmbVoltRange.SelectedIndex;
                _voltTestPrecision = (CailEnum.MeterPrecision)cmbVoltPrecision.SelectedIndex;
                _currTestRange = (CailEnum.MeterCurrRange)cmbCurrRange.SelectedIndex;
                _currTestPrecision = (CailEnum.MeterPrecision)cmbCurrPrecision.SelectedIndex;
                // DialogResult OK signals the caller that the four properties now hold the user's
                // selection.
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
            catch(Exception ex)
            {
                LogNC.LogErr("btnSet_Click Exception:" + ex.ToString());
                // On an exception the dialog stays open, so the user can retry or cancel.
                frmMessageBox.Show(ex.Message, Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
