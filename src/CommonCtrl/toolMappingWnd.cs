/*
 * Shows and edits which tool-box channel each channel of the main and auxiliary boxes is wired to,
 * as a child form embedded in another window. The caller sets selectType, listXWJToolCustom and
 * xwjHashID, then calls toolMappingWnd_ShowLoad to fill the grid. It later calls
 * VerifyParameIsLegal to read the choice back. In Default mode the grid is rebuilt from the device
 * tree every time and cannot be edited. In Custom mode the tool columns can be edited, starting
 * from the default binding.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Common.Cail;
using Common.Resource;
using NWControl;

namespace CommonCtrl
{
    /// <summary>
    /// Binds the channels of the main and auxiliary boxes to tool-box channels: by default (in
    /// box order, <see cref="CaliCallMethod.DevToolRestCustomDefault"/>) or by a custom list.
    /// </summary>
    public class toolMappingWnd : NwFormNone
    {
        /// <summary>
        /// Read when the window is shown and written back by VerifyParameIsLegal.
        /// </summary>
        public CailEnum.SelectType selectType;
        /// <summary>
        /// Only replaced after every row of the grid has passed VerifyParameIsLegal.
        /// </summary>
        public List<XWJTool> listXWJToolCustom = new List<XWJTool>();
        /// <summary>
        /// The device tree: where the boxes come from and what the tool channels are checked
        /// against. May be left null.
        /// </summary>
        public XWJHashID xwjHashID;

        private readonly NwRadioButton rbDefault = new NwRadioButton { Location = new Point(10, 10), AutoSize = true, Text = Resource.DefaultType };
        private readonly NwRadioButton rbCustom = new NwRadioButton { Location = new Point(140, 10), AutoSize = true, Text = Resource.CustomType };
        private readonly NwButton btnRestDefault = new NwButton { Location = new Point(270, 6), Size = new Size(100, 26), Text = Resource.RestDefault };
        private readonly NwDataGridView dataGridView = new NwDataGridView
        {
            Location = new Point(10, 40),
            Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right,
            AllowUserToAddRows = false,
            RowHeadersVisible = false,
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
        };

        public toolMappingWnd()
        {
            // Not a top-level window, so it can be placed inside another form's controls.
            this.TopLevel = false;
            this.FormBorderStyle = FormBorderStyle.None;
            this.ClientSize = new Size(495, 350);
            dataGridView.Size = new Size(475, 300);
            foreach (string header in new[] { Resource.BoxID, Resource.chlID, Resource.ToolingSwitch + " " + Resource.BoxID, Resource.ToolingSwitch + " " + Resource.chlID })
            {
                // Cells are typed as int, so entries are parsed to numbers when they are
                // committed.
                dataGridView.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = header, ValueType = typeof(int) });
            }
            dataGridView.Columns[0].ReadOnly = dataGridView.Columns[1].ReadOnly = true;
            // Handling DataError stops the grid from showing its own error dialog when text does
            // not parse as an int.
            dataGridView.DataError += (o, e) => e.Cancel = true;
            // Checking one of the two radio buttons clears the other, so this one handler catches
            // a switch in either direction.
            rbCustom.CheckedChanged += (o, e) => ShowList();
            btnRestDefault.Click += (o, e) => { listXWJToolCustom = DefaultList(); ShowList(); };
            this.Controls.AddRange(new Control[] { rbDefault, rbCustom, btnRestDefault, dataGridView });
        }

        public void toolMappingWnd_ShowLoad()
        {
            rbDefault.Checked = selectType == CailEnum.SelectType.Default;
            rbCustom.Checked = selectType == CailEnum.SelectType.Custom;
            ShowList();
        }

        private List<XWJTool> DefaultList()
        {
            List<XWJTool> list;
            XWJHashID ids = xwjHashID ?? new XWJHashID();
            // Uses the three box lists of xwjHashID, or those of a new XWJHashID when none was
            // set.
            CaliCallMethod.DevToolRestCustomDefault(out list, ids.ListToolBox, ids.ListMainBox, ids.ListAuxBox);
            return list;
        }

        /// <summary>The default binding, or the custom list (editable, starting from the default when empty).</summary>
        private void ShowList()
        {
            // Custom mode with no saved list starts from the default binding, so the grid is never
            // empty just because nothing was customised yet.
            if (rbCustom.Checked && listXWJToolCustom.Count == 0)
            {
                listXWJToolCustom = DefaultList();
            }
            dataGridView.Rows.Clear();
            // Default mode recomputes the list on each call, so nothing typed in Default mode is
            // ever stored.
            foreach (XWJTool tool in rbCustom.Checked ? listXWJToolCustom : DefaultList())
            {
                dataGridView.Rows.Add(tool.XWJID, tool.XWJChlID, tool.ToolID, tool.ToolChlID);
            }
            dataGridView.Columns[2].ReadOnly = dataGridView.Columns[3].ReadOnly = !rbCustom.Checked;
            btnRestDefault.Enabled = rbCustom.Checked;
        }

        /// <summary>
        /// Takes the choice and, for Custom, the grid; a tool channel that no tool box of the
        /// device tree has, or that two channels share, is refused.
        /// </summary>
        public bool VerifyParameIsLegal()
        {
            // Commits the cell being edited, so the last value typed is the one that gets checked.
            dataGridView.EndEdit();
            selectType = rbCustom.Checked ? CailEnum.SelectType.Custom : CailEnum.SelectType.Default;
            // Default mode needs no check and leaves listXWJToolCustom as it was.
            if (!rbCustom.Checked) return true;
            List<XWJTool> list = new List<XWJTool>();
            foreach (DataGridViewRow row in dataGridView.Rows)
            {
                // Columns 0 and 1 always hold ints set by ShowList. The tool columns go through
                // Convert.ToInt32, so an emptied cell reads as 0. A channel of 0 is then refused
                // below.
                XWJTool tool = new XWJTool { XWJID = (int)row.Cells[0].Value, XWJChlID = (int)row.Cells[1].Value, ToolID = Convert.ToInt32(row.Cells[2].Value), ToolChlID = Convert.ToInt32(row.Cells[3].Value) };
                CailBox toolBox = xwjHashID == null ? null : xwjHashID.ListToolBox.FirstOrDefault(b => b.xwjID == tool.ToolID);
                // Refused cases: no tool box has that id; the channel is outside
                // 1..LogicChannelNum (with 8 logical channels, 9 is refused); or an earlier row
                // already uses the same tool id and channel.
                if (toolBox == null || tool.ToolChlID < 1 || tool.ToolChlID > toolBox.LogicChannelNum
                    || list.Any(t => t.ToolID == tool.ToolID && t.ToolChlID == tool.ToolChlID))
                {
                    frmMessageBox.Show(string.Format(Resource1.ToolingEquipmentBindingWithoutTooling, tool.ToolID + "-" + tool.ToolChlID), Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                list.Add(tool);
            }
            // The grid passed completely, so it becomes the new custom list.
            listXWJToolCustom = list;
            return true;
        }
    }
}
