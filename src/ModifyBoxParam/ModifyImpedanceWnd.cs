/*
 * Edits the shunt impedance of each range of a tool. Assigning dicImpedance fills one row per
 * range, with the resistance converted for display. Accept converts every row back and replaces
 * the whole map. Rows come only from the assigned map, so the map read back has the same keys.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Common;

namespace TorvaNex.ModifyBoxParam
{
    /// <summary>
    /// Edits the shunt impedance of each range of a single- or multi-range tool (mΩ shown, Ω kept).
    /// </summary>
    public class ModifyImpedanceWnd : GridDialogWnd
    {
        private Dictionary<int, double> _dicImpedance = new Dictionary<int, double>();

        /// <summary>Impedance by 0-based range.</summary>
        public Dictionary<int, double> dicImpedance
        {
            get { return _dicImpedance; }
            // Null becomes an empty map. Each assignment refills the grid.
            set { _dicImpedance = value ?? new Dictionary<int, double>(); FillGrid(); }
        }

        public ModifyImpedanceWnd()
        {
            this.Text = Common.Resource.Resource.ModifyImpedance;
            dataGridView.Columns.Add(new DataGridViewTextBoxColumn { Name = "colRangeID", HeaderText = Common.Resource.Resource.RangeID, ReadOnly = true });
            dataGridView.Columns.Add(new DataGridViewTextBoxColumn { Name = "colImpedance", HeaderText = Common.Resource.Resource.ShuntImpedance + "(mΩ)" });
        }

        private void FillGrid()
        {
            dataGridView.Rows.Clear();
            foreach (KeyValuePair<int, double> item in _dicImpedance)
            {
                // Keys are shown from 1, so range 0 appears as "1". SystemUnit turns the stored
                // value into its display unit, rounded to 6 decimals.
                dataGridView.Rows.Add(item.Key + 1, System.Math.Round(SystemUnit.ToDisplayValue(item.Value, Common.Unit.UnitIndex.c_iIndex_Resistance), 6));
            }
        }

        protected override bool Accept()
        {
            Dictionary<int, double> dic = new Dictionary<int, double>();
            foreach (DataGridViewRow row in dataGridView.Rows)
            {
                double value;
                // What was typed, also while the cell is still being edited, as the multi-channel dialog reads it.
                if (!double.TryParse(System.Convert.ToString(row.Cells[1].EditedFormattedValue), out value))
                {
                    NWControl.frmMessageBox.Show(Common.Resource.Resource.ShuntImpedance + Common.Resource.Resource.NotANumberType, Common.Resource.Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                // Turns the shown number back into the 0-based key and converts the value back to
                // the stored unit with SystemUnit.ToBaseValue.
                dic[System.Convert.ToInt32(row.Cells[0].Value) - 1] = SystemUnit.ToBaseValue(value, Common.Unit.UnitIndex.c_iIndex_Resistance);
            }
            // The map is replaced only when every row parsed, so a refused OK leaves the previous
            // values.
            _dicImpedance = dic;
            return true;
        }
    }
}
