/*
 * A dialog for choosing which channels and current ranges get a zero-point calibration. Assigning
 * ListCaliChl rebuilds the grid: a channel-id column, then one tick column per range, with every
 * box ticked at the start. Accept turns the ticks into DicChlRangeZeroPoint, and refuses to close
 * when nothing is ticked.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Common.Cail;

namespace TorvaNex.ModifyBoxParam
{
    /// <summary>
    /// Picks the channels and current ranges of a zero-point calibration: one row per channel,
    /// one tick column per range.
    /// </summary>
    public class CaliZeroPointWnd : GridDialogWnd
    {
        private List<CaliChannel> _listCaliChl = new List<CaliChannel>();

        /// <summary>The channels offered, all of one box.</summary>
        public List<CaliChannel> ListCaliChl
        {
            get { return _listCaliChl; }
            // Null becomes an empty list. Each assignment rebuilds the columns and rows.
            set { _listCaliChl = value ?? new List<CaliChannel>(); FillGrid(); }
        }

        /// <summary>The ticked ranges (0-based) of each ticked channel.</summary>
        public Dictionary<int, Dictionary<int, CailEnum.CaliZeroPointType>> DicChlRangeZeroPoint { get; private set; }
            = new Dictionary<int, Dictionary<int, CailEnum.CaliZeroPointType>>();

        public CaliZeroPointWnd()
        {
            this.Text = Common.Resource.Resource.ZeroPointCali;
        }

        private void FillGrid()
        {
            dataGridView.Columns.Clear();
            dataGridView.Columns.Add(new DataGridViewTextBoxColumn { Name = "colChlID", HeaderText = Common.Resource.Resource.chlID, ReadOnly = true });
            // The number of range columns comes from the first channel's box only. It is at least
            // 1 when there are channels: a CurrRangeNum of 0 still gives one column, and 3 gives
            // columns "Range 1" to "Range 3".
            int ranges = _listCaliChl.Count == 0 ? 0 : System.Math.Max(1, _listCaliChl[0].Box.CurrRangeNum);
            for (int r = 0; r < ranges; r++)
            {
                dataGridView.Columns.Add(new DataGridViewCheckBoxColumn { Name = "colRange" + r, HeaderText = string.Format(Common.Resource.Resource1.Range, r + 1) });
            }
            dataGridView.Rows.Clear();
            foreach (CaliChannel chl in _listCaliChl)
            {
                object[] cells = new object[ranges + 1];
                cells[0] = chl.ChlID;
                // Cell 0 holds the channel id; cells 1..ranges start ticked, so by default every
                // range of every channel is selected.
                for (int r = 1; r <= ranges; r++) cells[r] = true;
                dataGridView.Rows.Add(cells);
            }
        }

        protected override bool Accept()
        {
            // Rebuilt on every OK, so ticks from an earlier refused attempt cannot linger.
            DicChlRangeZeroPoint = new Dictionary<int, Dictionary<int, CailEnum.CaliZeroPointType>>();
            foreach (DataGridViewRow row in dataGridView.Rows)
            {
                Dictionary<int, CailEnum.CaliZeroPointType> ranges = new Dictionary<int, CailEnum.CaliZeroPointType>();
                for (int c = 1; c < dataGridView.Columns.Count; c++)
                {
                    // An unticked cell may hold false or null; true.Equals is false for both.
                    if (true.Equals(row.Cells[c].Value))
                    {
                        // Column c is range c - 1, so the first tick column is range 0.
                        ranges[c - 1] = CailEnum.CaliZeroPointType.Calibrate;
                    }
                }
                // A channel with no range ticked is left out rather than stored with an empty map.
                if (ranges.Count > 0)
                {
                    DicChlRangeZeroPoint[(int)row.Cells[0].Value] = ranges;
                }
            }
            // Refused only when no channel has any tick.
            if (DicChlRangeZeroPoint.Count == 0)
            {
                NWControl.frmMessageBox.Show(Common.Resource.Resource.NoChannelSelected, Common.Resource.Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }
    }
}
