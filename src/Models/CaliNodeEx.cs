/*
 * Shows one calibration tree item in a WinForms tree, taking its label and tooltip from the
 * wrapped CaliNodeInfoBase when the node is constructed.
 */
using NwCaliEx; 

namespace TorvaNex.Models
{
    public class CaliNodeEx : System.Windows.Forms.TreeNode
    {
        private CaliNodeInfoBase _info = new CaliNodeInfoBase(Common.NewCali.CaliEnum.CaliNodeTypes.AllModel);
        public CaliNodeInfoBase Info
        {
            get { return _info; }
            // Replacing Info here leaves Text and ToolTipText unchanged, because only the
            // constructor copies them.
            set { _info = value; }
        }

        public CaliNodeEx(CaliNodeInfoBase nodeInfo)
        {
            this._info = nodeInfo;
            this.Text = this._info.Text();
            this.ToolTipText = this._info.ToolTip();
        }

        public override string ToString()
        {
            return _info.Text();
        }
    }
}
