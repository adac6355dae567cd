using System.Drawing;
using System.Windows.Forms;
using NWControl;

namespace TorvaNex.TaskPage
{
    partial class NwcaliExTaskPage
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlLeft = new NwPanel();
            this.tvBox = new NwTreeView();
            this.txtDevInfo = new NwTextBox();
            this.pnlRadio = new FlowLayoutPanel();
            this.pnlView = new NwPanel();
            this.btnHideOutputBarArea = new NwButton();
            this.pnlTip = new NwPanel();
            this.txtOutputLog = new RichTextBox();
            this.txtResults = new RichTextBox();
            this.txtStatueSampl = new NwTextBox();
            this.cmsTree = new NwContextMenuStrip(this.components);
            this.cmsLog = new NwContextMenuStrip(this.components);
            this.ToolStripRefresh = new NwToolStripMenuItem();
            this.ToolStripReadKB = new NwToolStripMenuItem();
            this.ToolStripExportKBValue = new NwToolStripMenuItem();
            this.ToolStripImportKBValue = new NwToolStripMenuItem();
            this.ToolStripTempOffset = new NwToolStripMenuItem();
            this.ToolStripCheckXWJQuery = new NwToolStripMenuItem();
            this.ToolStripScanLineCode = new NwToolStripMenuItem();
            this.nwToolStripStartZeroPoint = new NwToolStripMenuItem();
            this.nwToolStripStartMainChlZeroPoint = new NwToolStripMenuItem();
            this.nwToolStripReadZeroPointInfo = new NwToolStripMenuItem();
            this.ToolStripImpedance = new NwToolStripMenuItem();
            this.ToolStripSetMeter = new NwToolStripMenuItem();
            this.ToolStripModifyBoxConfig = new NwToolStripMenuItem();
            this.ToolStripClearEE = new NwToolStripMenuItem();
            this.ToolStripThermistorTempeTable = new NwToolStripMenuItem();
            this.ToolStripThermosensitiveTempeTable = new NwToolStripMenuItem();
            this.ToolStripSerialNumberInput = new NwToolStripMenuItem();
            this.ToolStripClear = new NwToolStripMenuItem();
            this.ToolStripHistoryLog = new NwToolStripMenuItem();
            this.rbAutoEquipAdjust = new NwRadioButton();
            this.rbAutoCaliAccu = new NwRadioButton();
            this.rbAutoCaliAccu2 = new NwRadioButton();
            this.rbAutoLineSequence = new NwRadioButton();
            this.rbAutoLineSequence2 = new NwRadioButton();
            this.rbManualEquipAdjust = new NwRadioButton();
            this.rbManualCaliAccu = new NwRadioButton();
            this.SuspendLayout();
            // 
            // pnlLeft: the device tree over the box information
            // 
            this.pnlLeft.Controls.Add(this.tvBox);
            this.pnlLeft.Controls.Add(this.txtDevInfo);
            this.pnlLeft.Dock = DockStyle.Left;
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.Width = 280;
            this.tvBox.BackColor = Color.FromArgb(74, 83, 96);
            this.tvBox.CheckBoxes = true;
            this.tvBox.ContextMenuStrip = this.cmsTree;
            this.tvBox.DrawMode = TreeViewDrawMode.OwnerDrawText;
            this.tvBox.Dock = DockStyle.Fill;
            this.tvBox.ForeColor = Color.White;
            this.tvBox.HideSelection = false;
            this.tvBox.Name = "tvBox";
            this.tvBox.SelectColor = Color.FromArgb(248, 181, 0);
            this.tvBox.MouseClick += new MouseEventHandler(this.tvBox_MouseClick);
            this.txtDevInfo.BackColor = Color.FromArgb(74, 83, 96);
            this.txtDevInfo.Dock = DockStyle.Bottom;
            this.txtDevInfo.ForeColor = Color.White;
            this.txtDevInfo.Height = 110;
            this.txtDevInfo.Multiline = true;
            this.txtDevInfo.Name = "txtDevInfo";
            this.txtDevInfo.ReadOnly = true;
            // 
            // cmsTree
            // 
            this.cmsTree.Items.AddRange(new ToolStripItem[] { this.ToolStripRefresh, this.ToolStripReadKB, this.ToolStripExportKBValue, this.ToolStripImportKBValue, this.ToolStripTempOffset, this.ToolStripCheckXWJQuery, this.ToolStripScanLineCode, this.nwToolStripStartZeroPoint, this.nwToolStripStartMainChlZeroPoint, this.nwToolStripReadZeroPointInfo, this.ToolStripImpedance, this.ToolStripSetMeter, this.ToolStripModifyBoxConfig, this.ToolStripClearEE, this.ToolStripThermistorTempeTable, this.ToolStripThermosensitiveTempeTable, this.ToolStripSerialNumberInput });
            this.cmsTree.Name = "cmsTree";
            this.ToolStripRefresh.Name = "ToolStripRefresh";
            this.ToolStripRefresh.Text = "Refresh";
            this.ToolStripRefresh.Click += new System.EventHandler(this.ToolStripRefresh_Click);
            this.ToolStripReadKB.Name = "ToolStripReadKB";
            this.ToolStripReadKB.Text = Common.Resource.Resource.ReadKB;
            this.ToolStripReadKB.Click += new System.EventHandler(this.ToolStripReadKB_Click);
            this.ToolStripExportKBValue.Name = "ToolStripExportKBValue";
            this.ToolStripExportKBValue.Text = "Export KB";
            this.ToolStripExportKBValue.Click += new System.EventHandler(this.ToolStripExportKBValue_Click);
            this.ToolStripImportKBValue.Name = "ToolStripImportKBValue";
            this.ToolStripImportKBValue.Text = "Import KB";
            this.ToolStripImportKBValue.Click += new System.EventHandler(this.ToolStripImportKBValue_Click);
            this.ToolStripTempOffset.Name = "ToolStripTempOffset";
            this.ToolStripTempOffset.Text = Common.Resource.Resource.SetTempOffset;
            this.ToolStripTempOffset.Click += new System.EventHandler(this.ToolStripTempOffset_Click);
            this.ToolStripCheckXWJQuery.Name = "ToolStripCheckXWJQuery";
            this.ToolStripCheckXWJQuery.Text = "Query occupancy";
            this.ToolStripCheckXWJQuery.Click += new System.EventHandler(this.ToolStripCheckXWJQuery_Click);
            this.ToolStripScanLineCode.Name = "ToolStripScanLineCode";
            this.ToolStripScanLineCode.Text = "Scan line code";
            this.ToolStripScanLineCode.Click += new System.EventHandler(this.ToolStripScanLineCode_Click);
            this.nwToolStripStartZeroPoint.Name = "nwToolStripStartZeroPoint";
            this.nwToolStripStartZeroPoint.Text = "Aux channel zero point";
            this.nwToolStripStartZeroPoint.Click += new System.EventHandler(this.nwToolStripStartZeroPoint_Click);
            this.nwToolStripStartMainChlZeroPoint.Name = "nwToolStripStartMainChlZeroPoint";
            this.nwToolStripStartMainChlZeroPoint.Text = Common.Resource.Resource.ZeroPointCali;
            this.nwToolStripStartMainChlZeroPoint.Click += new System.EventHandler(this.nwToolStripStartMainChlZeroPoint_Click);
            this.nwToolStripReadZeroPointInfo.Name = "nwToolStripReadZeroPointInfo";
            this.nwToolStripReadZeroPointInfo.Text = Common.Resource.Resource.ReadZeroPointData;
            this.nwToolStripReadZeroPointInfo.Click += new System.EventHandler(this.nwToolStripReadZeroPointInfo_Click);
            this.ToolStripImpedance.Name = "ToolStripImpedance";
            this.ToolStripImpedance.Text = Common.Resource.Resource.ModifyImpedance;
            this.ToolStripImpedance.Click += new System.EventHandler(this.ToolStripImpedance_Click);
            this.ToolStripSetMeter.Name = "ToolStripSetMeter";
            this.ToolStripSetMeter.Text = Common.Resource.Resource.SetMeter;
            this.ToolStripSetMeter.Click += new System.EventHandler(this.ToolStripSetMeter_Click);
            this.ToolStripModifyBoxConfig.Name = "ToolStripModifyBoxConfig";
            this.ToolStripModifyBoxConfig.Text = "Box configuration";
            this.ToolStripModifyBoxConfig.Click += new System.EventHandler(this.ToolStripModifyBoxConfig_Click);
            this.ToolStripClearEE.Name = "ToolStripClearEE";
            this.ToolStripClearEE.Text = "Clear EEPROM";
            this.ToolStripClearEE.Click += new System.EventHandler(this.ToolStripClearEE_Click);
            this.ToolStripThermistorTempeTable.Name = "ToolStripThermistorTempeTable";
            this.ToolStripThermistorTempeTable.Text = Common.Resource.Resource.ThermistorTempeTable;
            this.ToolStripThermistorTempeTable.Click += new System.EventHandler(this.ToolStripThermistorTempeTable_Click);
            this.ToolStripThermosensitiveTempeTable.Name = "ToolStripThermosensitiveTempeTable";
            this.ToolStripThermosensitiveTempeTable.Text = Common.Resource.Resource.ThermosensitiveTempeTable;
            this.ToolStripThermosensitiveTempeTable.Click += new System.EventHandler(this.ToolStripThermosensitiveTempeTable_Click);
            this.ToolStripSerialNumberInput.Name = "ToolStripSerialNumberInput";
            this.ToolStripSerialNumberInput.Text = "Serial number";
            this.ToolStripSerialNumberInput.Click += new System.EventHandler(this.ToolStripSerialNumberInput_Click);
            this.ToolStripClear.Name = "ToolStripClear";
            this.ToolStripClear.Text = "Clear";
            this.ToolStripClear.Click += new System.EventHandler(this.ToolStripClear_Click);
            this.ToolStripHistoryLog.Name = "ToolStripHistoryLog";
            this.ToolStripHistoryLog.Text = "History log";
            this.ToolStripHistoryLog.Click += new System.EventHandler(this.ToolStripHistoryLog_Click);
            this.cmsLog.Items.AddRange(new ToolStripItem[] { this.ToolStripClear, this.ToolStripHistoryLog });
            this.cmsLog.Name = "cmsLog";
            // 
            // pnlRadio: the calibration pages
            // 
            this.rbAutoEquipAdjust.AutoSize = true;
            this.rbAutoEquipAdjust.Name = "rbAutoEquipAdjust";
            this.rbAutoEquipAdjust.Text = "Auto adjustment";
            this.rbAutoEquipAdjust.CheckedChanged += new System.EventHandler(this.SwitchInterface_CheckedChanged);
            this.pnlRadio.Controls.Add(this.rbAutoEquipAdjust);
            this.rbAutoCaliAccu.AutoSize = true;
            this.rbAutoCaliAccu.Name = "rbAutoCaliAccu";
            this.rbAutoCaliAccu.Text = "Auto accuracy (3)";
            this.rbAutoCaliAccu.CheckedChanged += new System.EventHandler(this.SwitchInterface_CheckedChanged);
            this.pnlRadio.Controls.Add(this.rbAutoCaliAccu);
            this.rbAutoCaliAccu2.AutoSize = true;
            this.rbAutoCaliAccu2.Name = "rbAutoCaliAccu2";
            this.rbAutoCaliAccu2.Text = "Auto accuracy (7)";
            this.rbAutoCaliAccu2.CheckedChanged += new System.EventHandler(this.SwitchInterface_CheckedChanged);
            this.pnlRadio.Controls.Add(this.rbAutoCaliAccu2);
            this.rbAutoLineSequence.AutoSize = true;
            this.rbAutoLineSequence.Name = "rbAutoLineSequence";
            this.rbAutoLineSequence.Text = "Wire sequence";
            this.rbAutoLineSequence.CheckedChanged += new System.EventHandler(this.SwitchInterface_CheckedChanged);
            this.pnlRadio.Controls.Add(this.rbAutoLineSequence);
            this.rbAutoLineSequence2.AutoSize = true;
            this.rbAutoLineSequence2.Name = "rbAutoLineSequence2";
            this.rbAutoLineSequence2.Text = "Wire sequence 2";
            this.rbAutoLineSequence2.CheckedChanged += new System.EventHandler(this.SwitchInterface_CheckedChanged);
            this.pnlRadio.Controls.Add(this.rbAutoLineSequence2);
            this.rbManualEquipAdjust.AutoSize = true;
            this.rbManualEquipAdjust.Name = "rbManualEquipAdjust";
            this.rbManualEquipAdjust.Text = "Manual adjustment";
            this.rbManualEquipAdjust.CheckedChanged += new System.EventHandler(this.SwitchInterface_CheckedChanged);
            this.pnlRadio.Controls.Add(this.rbManualEquipAdjust);
            this.rbManualCaliAccu.AutoSize = true;
            this.rbManualCaliAccu.Name = "rbManualCaliAccu";
            this.rbManualCaliAccu.Text = "Manual accuracy";
            this.rbManualCaliAccu.CheckedChanged += new System.EventHandler(this.SwitchInterface_CheckedChanged);
            this.pnlRadio.Controls.Add(this.rbManualCaliAccu);
            this.rbManualEquipAdjust.Checked = true;
            this.pnlRadio.BackColor = Color.FromArgb(74, 83, 96);
            this.pnlRadio.Dock = DockStyle.Top;
            this.pnlRadio.Padding = new Padding(6, 6, 0, 0);
            this.pnlRadio.Height = 34;
            this.pnlRadio.Name = "pnlRadio";
            this.pnlView.BackColor = Color.FromArgb(48, 56, 65);
            this.pnlView.Dock = DockStyle.Fill;
            this.pnlView.Name = "pnlView";
            // 
            // output bar
            // 
            this.btnHideOutputBarArea.BackColor = Color.FromArgb(74, 83, 96);
            this.btnHideOutputBarArea.Dock = DockStyle.Bottom;
            this.btnHideOutputBarArea.ForeColor = Color.White;
            this.btnHideOutputBarArea.Height = 22;
            this.btnHideOutputBarArea.Name = "btnHideOutputBarArea";
            this.btnHideOutputBarArea.Click += new System.EventHandler(this.btnHideOutputBarArea_Click);
            this.pnlTip.Controls.Add(this.txtOutputLog);
            this.pnlTip.Controls.Add(this.txtResults);
            this.pnlTip.Controls.Add(this.txtStatueSampl);
            this.pnlTip.Dock = DockStyle.Bottom;
            this.pnlTip.Height = 180;
            this.pnlTip.Name = "pnlTip";
            this.txtOutputLog.BackColor = Color.FromArgb(48, 56, 65);
            this.txtOutputLog.BorderStyle = BorderStyle.None;
            this.txtOutputLog.ContextMenuStrip = this.cmsLog;
            this.txtOutputLog.Dock = DockStyle.Fill;
            this.txtOutputLog.ForeColor = Color.White;
            this.txtOutputLog.Name = "txtOutputLog";
            this.txtOutputLog.ReadOnly = true;
            this.txtResults.BackColor = Color.FromArgb(48, 56, 65);
            this.txtResults.BorderStyle = BorderStyle.None;
            this.txtResults.Dock = DockStyle.Right;
            this.txtResults.ForeColor = Color.White;
            this.txtResults.Name = "txtResults";
            this.txtResults.ReadOnly = true;
            this.txtResults.Visible = false;
            this.txtResults.Width = 360;
            this.txtStatueSampl.BackColor = Color.FromArgb(48, 56, 65);
            this.txtStatueSampl.Dock = DockStyle.Bottom;
            this.txtStatueSampl.ForeColor = Color.White;
            this.txtStatueSampl.Name = "txtStatueSampl";
            this.txtStatueSampl.ReadOnly = true;
            // 
            // NwcaliExTaskPage
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1280, 760);
            this.Controls.Add(this.pnlView);
            this.Controls.Add(this.pnlRadio);
            this.Controls.Add(this.btnHideOutputBarArea);
            this.Controls.Add(this.pnlTip);
            this.Controls.Add(this.pnlLeft);
            this.Name = "NwcaliExTaskPage";
            this.Load += new System.EventHandler(this.NwcaliExTaskPage_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private NwPanel pnlLeft;
        private NwTreeView tvBox;
        private NwTextBox txtDevInfo;
        private FlowLayoutPanel pnlRadio;
        private NwPanel pnlView;
        private NwButton btnHideOutputBarArea;
        private NwPanel pnlTip;
        private RichTextBox txtOutputLog;
        private RichTextBox txtResults;
        private NwTextBox txtStatueSampl;
        private NwContextMenuStrip cmsTree;
        private NwContextMenuStrip cmsLog;
        private NwToolStripMenuItem ToolStripRefresh;
        private NwToolStripMenuItem ToolStripReadKB;
        private NwToolStripMenuItem ToolStripExportKBValue;
        private NwToolStripMenuItem ToolStripImportKBValue;
        private NwToolStripMenuItem ToolStripTempOffset;
        private NwToolStripMenuItem ToolStripCheckXWJQuery;
        private NwToolStripMenuItem ToolStripScanLineCode;
        private NwToolStripMenuItem nwToolStripStartZeroPoint;
        private NwToolStripMenuItem nwToolStripStartMainChlZeroPoint;
        private NwToolStripMenuItem nwToolStripReadZeroPointInfo;
        private NwToolStripMenuItem ToolStripImpedance;
        private NwToolStripMenuItem ToolStripSetMeter;
        private NwToolStripMenuItem ToolStripModifyBoxConfig;
        private NwToolStripMenuItem ToolStripClearEE;
        private NwToolStripMenuItem ToolStripThermistorTempeTable;
        private NwToolStripMenuItem ToolStripThermosensitiveTempeTable;
        private NwToolStripMenuItem ToolStripSerialNumberInput;
        private NwToolStripMenuItem ToolStripClear;
        private NwToolStripMenuItem ToolStripHistoryLog;
        private NwRadioButton rbAutoEquipAdjust;
        private NwRadioButton rbAutoCaliAccu;
        private NwRadioButton rbAutoCaliAccu2;
        private NwRadioButton rbAutoLineSequence;
        private NwRadioButton rbAutoLineSequence2;
        private NwRadioButton rbManualEquipAdjust;
        private NwRadioButton rbManualCaliAccu;
    }
}
