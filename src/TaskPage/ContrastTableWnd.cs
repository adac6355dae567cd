using System.Collections.Generic;
using System.Windows.Forms;
using Common.NewCali;
using TorvaNex.ModifyBoxParam;

namespace TorvaNex.TaskPage
{
    /// <summary>Shows a temperature comparison table read from a file before it is written to a box.</summary>
    public class ContrastTableWnd : GridDialogWnd
    {
        public List<TempeTable> listTempeTable = new List<TempeTable>();
        /// <summary>Header of the sensor value column.</summary>
        public string strColValuesName = string.Empty;

        public ContrastTableWnd()
        {
            dataGridView.ReadOnly = true;
            this.Load += (o, e) =>
            {
                // The value column tells the kind: resistances (Ω) or thermo-EMFs (mV).
                this.Text = strColValuesName.StartsWith(Common.Resource.Resource.ThermalResistance) ? Common.Resource.Resource.ThermistorTempeTable : Common.Resource.Resource.ThermosensitiveTempeTable;
                dataGridView.Columns.Add("colSerialID", Common.Resource.Resource.DataIndex);
                dataGridView.Columns.Add("colTemperature", "°C");
                dataGridView.Columns.Add("colValue", strColValuesName);
                foreach (TempeTable row in listTempeTable)
                {
                    dataGridView.Rows.Add(row.SerialID, row.Temperature, row.value);
                }
            };
        }
    }
}
