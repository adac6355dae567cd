using System;
using System.Drawing;
using System.Windows.Forms;
using Common;
using Common.Cail;
using Newtonsoft.Json;
using NWControl;

namespace TorvaNex.Config
{
    /// <summary>
    /// A dialog whose pages edit the shared settings in place: OK saves the pages and writes the
    /// settings file; any other close puts the settings back as they were when it opened.
    /// </summary>
    public abstract class SettingsWnd : NwForm
    {
        protected readonly CaliSystemConfig _configCali;
        private readonly string _savedConfig;
        private readonly NwButton btnOK = new NwButton { Name = "btnOK", Text = Common.Resource.Resource.ok, Size = new Size(80, 28), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
        private readonly NwButton btnCancel = new NwButton { Name = "btnCancel", Text = Common.Resource.Resource.cancel, Size = new Size(80, 28), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };

        protected SettingsWnd(CaliSystemConfig configCali, Size clientSize)
        {
            _configCali = configCali;
            _savedConfig = JsonConvert.SerializeObject(configCali);
            this.Icon = ProgramImage.Icon;
            this.ClientSize = clientSize;
            btnOK.Location = new Point(clientSize.Width - 178, clientSize.Height - 40);
            btnCancel.Location = new Point(clientSize.Width - 92, clientSize.Height - 40);
            btnOK.Click += btnOK_Click;
            btnCancel.Click += (o, e) => this.Close();
            this.Controls.AddRange(new Control[] { btnOK, btnCancel });
        }

        /// <summary>Saves every page; false (after the page told the user) when one refuses.</summary>
        protected abstract bool SavePages();

        /// <summary>Saves the pages and writes the settings file.</summary>
        public bool SaveAll()
        {
            try
            {
                if (!SavePages())
                {
                    return false;
                }
                _configCali.Save();
                return true;
            }
            catch (Exception ex)
            {
                LogNC.LogErr(this.GetType().Name + " SaveAll Exception:" + ex.ToString());
                frmMessageBox.Show(ex.Message, Common.Resource.Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (SaveAll())
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            if (this.DialogResult != DialogResult.OK)
            {
                JsonConvert.PopulateObject(_savedConfig, _configCali, CaliSystemConfig.ReadSettings);
            }
            base.OnFormClosed(e);
        }
    }
}
