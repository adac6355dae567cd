/*
 * Lists channels 1 to the box's channel count in a grid, each with its code from the given
 * dictionary. On Accept it writes the trimmed grid codes back into that same dictionary, adding,
 * replacing or removing entries.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Common.Cail;
using Common.NewCali;
using TorvaNex.ModifyBoxParam;

namespace TorvaNex.TaskPage
{
    /// <summary>
    /// Takes the scanned codes of the lines (cables) connected to a box's channels: one row per
    /// channel; OK keeps the codes in the box.
    /// </summary>
    public class ScanLineCodeWnd : GridDialogWnd
    {
        /// <summary>
        /// Keyed by 1-based channel number; Accept edits this object in place rather than building
        /// a new one.
        /// </summary>
        private readonly Dictionary<int, string> _dicLineCode;

        public ScanLineCodeWnd(CailBox box) : this(box.ToString(), box.LogicChannelNum, box.dicChlLineCode)
        {
        }

        public ScanLineCodeWnd(CaliXwjBox box) : this(box.ToString(), box.ChlCount, box.DicChlLineCode)
        {
        }

        private ScanLineCodeWnd(string boxName, int chlCount, Dictionary<int, string> dicLineCode)
        {
            _dicLineCode = dicLineCode;
            this.Text = boxName;
            dataGridView.Columns.Add(new DataGridViewTextBoxColumn { Name = "colChlID", HeaderText = Common.Resource.Resource.chlID, ReadOnly = true });
            dataGridView.Columns.Add(new DataGridViewTextBoxColumn { Name = "colLineCode", HeaderText = "Code" });
            for (int chl = 1; chl <= chlCount; chl++)
            {
                string code;
                // Dictionary entries for channels above chlCount get no row, and Accept never
                // touches them, so they survive.
                dataGridView.Rows.Add(chl, dicLineCode.TryGetValue(chl, out code) ? code : string.Empty);
            }
        }

        protected override bool Accept()
        {
            foreach (DataGridViewRow row in dataGridView.Rows)
            {
                // Convert.ToString turns a null cell value into an empty string, so Trim never
                // meets null.
                string code = System.Convert.ToString(row.Cells[1].Value).Trim();
                int chl = (int)row.Cells[0].Value;
                if (code.Length > 0)
                {
                    _dicLineCode[chl] = code;
                }
                else
                {
                    // A blank code such as "  " drops the channel's entry rather than keeping an
                    // empty string.
                    _dicLineCode.Remove(chl);
                }
            }
            return true;
        }
    }
}
