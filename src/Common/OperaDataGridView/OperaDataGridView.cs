using System;
using System.Windows.Forms;

namespace Common.OperaDataGridView
{
    /// <summary>
    /// Grid commands of the context menus.
    /// </summary>
    public static class OperaDataGridView
    {
        /// <summary>
        /// Deletes the selected rows (or the row of the selected cells) of the grid the context menu
        /// of <paramref name="sender"/> (a menu item) was opened on. The new-row placeholder stays.
        /// </summary>
        public static void DeleteDataGridViewRow(object sender, EventArgs e)
        {
            ToolStripItem item = sender as ToolStripItem;
            ContextMenuStrip menu = item == null ? null : (item.Owner as ContextMenuStrip ?? item.GetCurrentParent() as ContextMenuStrip);
            DataGridView dgv = menu == null ? null : menu.SourceControl as DataGridView;
            if (dgv == null)
            {
                return;
            }
            dgv.EndEdit();
            System.Collections.Generic.SortedSet<int> rows = new System.Collections.Generic.SortedSet<int>();
            foreach (DataGridViewRow row in dgv.SelectedRows) rows.Add(row.Index);
            foreach (DataGridViewCell cell in dgv.SelectedCells) rows.Add(cell.RowIndex);
            foreach (int index in rows.Reverse())
            {
                if (!dgv.Rows[index].IsNewRow)
                {
                    dgv.Rows.RemoveAt(index);
                }
            }
        }
    }
}
