using System;
using System.Windows.Forms;

namespace NWControl
{
    /// <summary>
    /// Borderless skinned window. Pages set TopLevel = false and are docked into a panel.
    /// </summary>
    public class NwFormNone : Form
    {
        public NwFormNone()
        {
            this.FormBorderStyle = FormBorderStyle.None;
            SkinControl.GetInstance().SkinChanged += SkinControl_SkinChanged;
        }

        protected override void OnLoad(EventArgs e)
        {
            SkinControl.GetInstance().Apply(this);
            base.OnLoad(e);
        }

        private void SkinControl_SkinChanged()
        {
            if (this.IsDisposed)
            {
                return;
            }
            SkinControl.GetInstance().Apply(this);
        }

        protected override void Dispose(bool disposing)
        {
            SkinControl.GetInstance().SkinChanged -= SkinControl_SkinChanged;
            base.Dispose(disposing);
        }
    }
}
