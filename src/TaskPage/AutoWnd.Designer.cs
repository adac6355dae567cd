using System.Drawing;
using System.Windows.Forms;
using NWControl;

namespace TorvaNex.TaskPage
{
    partial class AutoWnd
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.pnlTop = new NwPanel();
            this.btnStart = new NwButton();
            this.dataGridViewEquipAdjust = new NwDataGridView();
            this.dataGridViewCaliAccu = new NwDataGridView();
            this.dataGridViewCaliAccu2 = new NwDataGridView();
            this.dataGridViewLineSequence = new NwDataGridView();
            this.dataGridViewLineSequence2 = new NwDataGridView();
            this.pnlTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.btnStart);
            this.pnlTop.Dock = DockStyle.Top;
            this.pnlTop.Height = 40;
            this.pnlTop.Name = "pnlTop";
            // 
            // btnStart
            // 
            this.btnStart.Location = new Point(8, 6);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new Size(90, 28);
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // result grids
            // 
            foreach (NwDataGridView grid in new[] { this.dataGridViewEquipAdjust, this.dataGridViewCaliAccu, this.dataGridViewCaliAccu2, this.dataGridViewLineSequence, this.dataGridViewLineSequence2 })
            {
                grid.AllowUserToAddRows = false;
                grid.AllowUserToDeleteRows = false;
                grid.BackgroundColor = Color.FromArgb(74, 83, 96);
                grid.DefaultCellStyle.BackColor = Color.FromArgb(74, 83, 96);
                grid.DefaultCellStyle.ForeColor = Color.White;
                grid.GridColor = Color.FromArgb(90, 99, 112);
                grid.Dock = DockStyle.Fill;
                grid.ReadOnly = true;
                grid.RowHeadersVisible = false;
                grid.VirtualMode = true;
                this.Controls.Add(grid);
            }
            this.dataGridViewEquipAdjust.Name = "dataGridViewEquipAdjust";
            this.dataGridViewCaliAccu.Name = "dataGridViewCaliAccu";
            this.dataGridViewCaliAccu2.Name = "dataGridViewCaliAccu2";
            this.dataGridViewLineSequence.Name = "dataGridViewLineSequence";
            this.dataGridViewLineSequence2.Name = "dataGridViewLineSequence2";
            // 
            // AutoWnd
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1000, 600);
            this.Controls.Add(this.pnlTop);
            this.Name = "AutoWnd";
            this.pnlTop.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private NwPanel pnlTop;
        private NwButton btnStart;
        private NwDataGridView dataGridViewEquipAdjust;
        private NwDataGridView dataGridViewCaliAccu;
        private NwDataGridView dataGridViewCaliAccu2;
        private NwDataGridView dataGridViewLineSequence;
        private NwDataGridView dataGridViewLineSequence2;
    }
}
