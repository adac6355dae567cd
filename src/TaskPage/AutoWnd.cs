/*
 * Starts the automatic run on a background worker thread and clears the run's accumulated results.
 * A click on the start button goes to StartThread, which creates and starts a thread running
 * StartAutoThread unless one is still alive. ClearHistory empties the five result lists and then
 * updates their five grids with zero counts.
 */
using Common;
using Common.Cail;
using Common.Resource;
using NWControl;
using NwCaliEx.BLL;
using System;
using System.Data.OleDb;
using System.Threading;
using System.Windows.Forms;
using static Common.Cail.CaliCallMethod;

namespace TorvaNex.TaskPage
{
    public partial class AutoWnd : NwFormNone
    {
        /// <summary>
        /// A ThreadAbortException is ignored without a message; any other exception is logged and
        /// shown to the user in an error box.
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e)
        {
            try
            {
                StartThread();
            }
            catch (ThreadAbortException)
            {

            }
            catch (Exception ex)
            {
                LogNC.LogErr("AutoWnd btnStart_Click Exception:" + ex.ToString());
                frmMessageBox.Show(ex.Message, Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }
        /// <summary>
        /// Exposes the same field that StartThread checks and overwrites, so a thread assigned here
        /// counts as the running one.
        /// </summary>
        public Thread threadRun
        {
            get { return _threadRun; }
            set { _threadRun = value; }
        }
        public void ClearHistory()
        {
            try
            {
                // The lists are cleared before the grid updates, so each grid is updated only
                // after its data is empty.
                _autoEquipAdjust.listCaliGridDate.Clear();
                _autoCaliAccu.listCaliGridDate.Clear();
                _autoCaliAccu.listSecondCaliGridDate.Clear();
                _lineSequence.listCaliGridDate.Clear();
                _lineSequence2.listCaliGridDate.Clear();

                _caliDataGridView.UpdeDataGridViewCount(this,  dataGridViewEquipAdjust, 0, 0);
                _caliDataGridView.UpdeDataGridViewCount(this, dataGridViewCaliAccu, 0, 0);
                _caliDataGridView.UpdeDataGridViewCount(this, dataGridViewCaliAccu2, 0, 0);
                _caliDataGridView.UpdeDataGridViewCount(this, dataGridViewLineSequence, 0, 0);
                _caliDataGridView.UpdeDataGridViewCount(this, dataGridViewLineSequence2, 0, 0);

            }
            catch (Exception ex)
            {
                // Failures are only logged, so a failure partway through can leave some lists or
                // grids uncleared.
                LogNC.LogErr("AutoWnd ClearHistory Exception:" + ex.ToString());
            }
        }
        public void StartThread()
        {
            try
            {
                // A click while the previous run is still alive does nothing, so only one run
                // thread exists at a time.
                if (_threadRun == null || _threadRun.IsAlive == false)
                {
                    _threadRun = new Thread(StartAutoThread);
                    // The language setting is applied before Start, so StartAutoThread runs with
                    // it from its first line.
                    CaliCallMethod.ThreadUpdateLanguage(_threadRun, _configCali);
                    // Background status means this thread does not keep the process alive after
                    // the forms close.
                    _threadRun.IsBackground = true;//设置为后台线程 
                    _threadRun.Start();
                }

            }
            catch (Exception ex)
            {
                LogNC.LogErr("AutoWnd StartThread Exception:" + ex.ToString());
            }
        }
    }
}
