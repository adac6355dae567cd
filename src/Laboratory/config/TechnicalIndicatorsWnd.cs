/*
 * Edits the technical indicators of one instrument in a two-column grid of name and value.
 * Assigning resisMeterInfo builds the rows: three for a record whose bResisMeter is true, one
 * otherwise. Accept writes the values back to the same object by row index. So the row order
 * written in the setter and the indices read in Accept must stay in step.
 */
using System.Globalization;
using System.Windows.Forms;
using Common.Cail;
using TorvaNex.ModifyBoxParam;

namespace TorvaNex.Laboratory.config
{
    /// <summary>
    /// The technical indicators of a multimeter (DC voltage accuracy, resolution) or a shunt
    /// (uncertainty) that the TUR rests on; OK keeps the edited values.
    /// </summary>
    public class TechnicalIndicatorsWnd : GridDialogWnd
    {
        /// <summary>
        /// Edited in place: Accept writes into this object, so the caller sees the new values
        /// through its own reference.
        /// </summary>
        private ResisMeterInfo _resisMeterInfo;

        public ResisMeterInfo resisMeterInfo
        {
            get { return _resisMeterInfo; }
            set
            {
                _resisMeterInfo = value;
                // The title needs GetdevInfo().Model, so value must not be null.
                this.Text = Common.Resource.Resource.TechnicalIndexManagement + "_" + value.GetdevInfo().Model;
                dataGridView.Rows.Clear();
                // True uses the three fields of digitalMeterDevInfo. False uses only the
                // Uncertainty of resisDevInfo.
                if (value.bResisMeter)
                {
                    dataGridView.Rows.Add("Accuracy (% of reading)", value.digitalMeterDevInfo.AccuracyReading.ToString(CultureInfo.CurrentCulture));
                    dataGridView.Rows.Add("Accuracy (% of range)", value.digitalMeterDevInfo.AccuracyRange.ToString(CultureInfo.CurrentCulture));
                    dataGridView.Rows.Add("Resolution (V)", value.digitalMeterDevInfo.Resolution.ToString(CultureInfo.CurrentCulture));
                }
                else
                {
                    dataGridView.Rows.Add("Uncertainty (%, k=2)", value.resisDevInfo.Uncertainty.ToString(CultureInfo.CurrentCulture));
                }
            }
        }

        public TechnicalIndicatorsWnd()
        {
            dataGridView.Columns.Add(new DataGridViewTextBoxColumn { Name = "colName", HeaderText = Common.Resource.Resource.type, ReadOnly = true });
            dataGridView.Columns.Add(new DataGridViewTextBoxColumn { Name = "colValue", HeaderText = Common.Resource.Resource.value });
        }

        protected override bool Accept()
        {
            // Every row is parsed before any field is written, so a bad value leaves the object as
            // it was.
            double[] values = new double[dataGridView.Rows.Count];
            for (int i = 0; i < values.Length; i++)
            {
                // An empty cell has a null Value, which becomes an empty string and fails to
                // parse, so it is refused.
                if (!double.TryParse(System.Convert.ToString(dataGridView.Rows[i].Cells[1].Value), out values[i]))
                {
                    NWControl.frmMessageBox.Show(dataGridView.Rows[i].Cells[0].Value + Common.Resource.Resource.NotANumberType, Common.Resource.Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            // Rows 0, 1 and 2 are the reading accuracy, range accuracy and resolution rows added
            // in that order by the setter.
            if (_resisMeterInfo.bResisMeter)
            {
                _resisMeterInfo.digitalMeterDevInfo.AccuracyReading = values[0];
                _resisMeterInfo.digitalMeterDevInfo.AccuracyRange = values[1];
                _resisMeterInfo.digitalMeterDevInfo.Resolution = values[2];
            }
            else
            {
                _resisMeterInfo.resisDevInfo.Uncertainty = values[0];
            }
            return true;
        }
    }
}
