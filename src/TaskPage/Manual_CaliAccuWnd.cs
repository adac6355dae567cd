using System.Collections.Generic;
using System.Windows.Forms;
using Common.Cail;
using NWControl;

namespace TorvaNex.TaskPage
{
    /// <summary>
    /// Page of the manual accuracy check. It shows the channel picked in the device tree; the check
    /// itself is not written yet.
    /// </summary>
    public class Manual_CaliAccuWnd : NwFormNone
    {
        private readonly NwLabel lblSelectChl;
        private CaliChannel _selectCaliChl;
        private string _ERPToken = string.Empty;
        private bool _isQuality;

        public Manual_CaliAccuWnd()
        {
            this.TopLevel = false;
            this.Dock = DockStyle.Fill;
            lblSelectChl = new NwLabel { AutoSize = true, Location = new System.Drawing.Point(12, 12), Name = "lblSelectChl" };
            this.Controls.Add(lblSelectChl);
        }

        public void SwitchChl(CaliChannel chl)
        {
            _selectCaliChl = chl;
            lblSelectChl.Text = Common.Resource.Resource.CurrentlySelectedChannel + ": " + chl;
        }

        public void UpdateERPInfo(string strERPToken, bool isQuality, List<string> listdepartment)
        {
            _ERPToken = strERPToken;
            _isQuality = isQuality;
        }
    }
}
