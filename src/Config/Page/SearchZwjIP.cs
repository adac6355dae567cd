/*
 * Edits two IP lists and two flags held in _configCail for a configuration page. LoadPageWnd
 * copies the lists and flags into two grids and two check boxes. VerifyParameIsLegal checks the IP
 * format of every grid row and rebuilds both lists from the grids, while SaveParame writes back
 * only the two flags. The ckbOnlySpeciZwjIP check box shows or hides the specified-IP grid and
 * ckbMSeverIP. Both grids share one context menu, whose delete item removes rows.
 */
using System;
using NWControl;
using System.Windows.Forms;
using Common.Resource;
using Common.OperaDataGridView;
using Common;

namespace TorvaNex.Config.Page
{
    public partial class SearchZwjIP : CailPageBasisWnd
    {
        public SearchZwjIP()
        {
            // The controls must exist before RefreshLanguage sets their texts. RefreshLanguage
            // then replaces the texts set in the designer.
            InitializeComponent();

            RefreshLanguage();
        }

        public void RefreshLanguage()
        {
            this.lblSearServerIP.Text = Resource.IPOfTheComputerWhereTheBTSServerIsLocated;
            this.ckbOnlySpeciZwjIP.Text = Resource.WhetherToSearchOnlyTheSpecifiedIP;
            this.colServerIP.HeaderText = Resource.service + "IP";
            this.colZwjIP.HeaderText = Resource.SpecifyTheIPOfTheCentralComputer;
            this.grpZWJCommuncationMethods.Text = Resource.CommunicationWithTheMiddleMachine;
            this.ckbMSeverIP.Text = Resource.ModifyTheSpecifiedServiceIPToThisMachine;
            this.lblSerIPTableIsModifiedRestTEffect.Text = Resource.SerIPTableIsModifiedRestTEffect;
            this.ToolStripDelete.Text = Resource.delete;
        }

        #region 重载

        /// <summary>
        ///  <para>页面参数的合法性验证</para>
        /// </summary>
        public override bool VerifyParameIsLegal()
        {
            // 服务器IP表非空
            if (this.DataGridViewSearServerIP.Rows.Count <= (1))
            {
                frmMessageBox.Show(Resource.svrIP + Resource.cannotBeEmpty);
                return false;
            }

            _configCail.listServerIP.Clear();
            // Stopping at Count - 1 skips the placeholder row. For example, two entered IPs give
            // Count 3, so i takes the values 0 and 1.
            for (int i = 0; i < this.DataGridViewSearServerIP.Rows.Count - 1; i++)
            {
                // EditedFormattedValue also picks up a cell that is still being edited and has not
                // been committed.
                string strIP = this.DataGridViewSearServerIP.Rows[i].Cells[colServerIP.Index].EditedFormattedValue.ToString();
                if (!ValueValidate.IsIP(strIP))
                {
                    // The row number in the message is 1-based, so i = 0 is reported as row 1.
                    frmMessageBox.Show(string.Format(Resource1.ServerIPTableIpValueInLineIsNotInIpFormat, (i + 1)), Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }

                if (!string.IsNullOrWhiteSpace(strIP))
                {
                    _configCail.listServerIP.Add(strIP);
                }
            }

            // 指定中位机IP表非空
            if (this.ckbOnlySpeciZwjIP.Checked && this.dataGridViewSpeciZwjIP.Rows.Count <= (1))
            {
                frmMessageBox.Show(Resource.SpecifyTheIPOfTheCentralComputer + Resource.cannotBeEmpty);
                return false;
            }

            // 指定中位机IP合法性的效验
            _configCail.listZwjIP.Clear();
            for (int i = 0; i < this.dataGridViewSpeciZwjIP.Rows.Count - 1; i++)
            {
                string strIP = this.dataGridViewSpeciZwjIP.Rows[i].Cells[colZwjIP.Index].EditedFormattedValue.ToString();
                if (!ValueValidate.IsIP(strIP))
                {
                    frmMessageBox.Show(string.Format(Resource1.SpecifiesIpRowNotInIpFormat, (i + 1)), Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }

                if (!string.IsNullOrWhiteSpace(strIP))
                {
                    _configCail.listZwjIP.Add(strIP);
                }
            }

            return true;
        }


        /// <summary>
        ///  <para>界面参数的显示</para>
        /// </summary>
        public override void ShowHide()
        {
        }
        /// <summary>
        ///  <para>界面参数的加载</para>
        /// </summary>
        public override void LoadPageWnd()
        {
            this.DataGridViewSearServerIP.Rows.Clear();
            foreach (var item in _configCail.listServerIP)
            {
                int index = this.DataGridViewSearServerIP.Rows.Add();
                this.DataGridViewSearServerIP.Rows[index].Cells[colServerIP.Index].Value = item;
            }

            this.dataGridViewSpeciZwjIP.Rows.Clear();
            foreach (string item in _configCail.listZwjIP)
            {
                int index = dataGridViewSpeciZwjIP.Rows.Add();
                dataGridViewSpeciZwjIP.Rows[index].Cells[colZwjIP.Index].Value = item;
            }
            // Setting Checked raises CheckedChanged only when the value changes, so the call below
            // keeps the visibility in step in every case.
            this.ckbOnlySpeciZwjIP.Checked = _configCail.bOnlySpeciZwjIP;
            this.ckbMSeverIP.Checked = _configCail.bMSeverIP;

            SpeciZwjIP_CheckedChanged();
        }

        /// <summary>
        ///  <para>界面参数的保存</para>
        /// </summary>
        public override void SaveParame()
        {
            // The two IP lists are not written here; VerifyParameIsLegal is the only method in
            // this page that fills them.
            _configCail.bOnlySpeciZwjIP = this.ckbOnlySpeciZwjIP.Checked;
            _configCail.bMSeverIP = this.ckbMSeverIP.Checked;
        }
        #endregion
        private void ToolStripDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // The same menu item serves both grids, so the sender and event arguments are
                // passed through unchanged.
                OperaDataGridView.DeleteDataGridViewRow(sender, e);
            }
            catch (Exception err)
            {
                // Any exception is logged with its full text and shown to the user, and the page
                // stays open.
                LogNC.LogErr("SearchZwjIP ToolStripDelete_Click Exception:" + err.ToString());
                frmMessageBox.Show(err.Message, Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void ckbSpeciZwjIP_CheckedChanged(object sender, EventArgs e)
        {
            SpeciZwjIP_CheckedChanged();
        }

        private void SpeciZwjIP_CheckedChanged()
        {
            // When the box is unchecked, both the specified-IP grid and ckbMSeverIP are hidden.
            bool isChecked = this.ckbOnlySpeciZwjIP.Checked;
            dataGridViewSpeciZwjIP.Visible = isChecked;
            ckbMSeverIP.Visible = isChecked;
        }
    }
}
