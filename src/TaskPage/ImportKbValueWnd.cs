/*
 * Dialog that lists the imported K/B coefficient sets of one box, one row per channel with a tick
 * box, and writes the ticked channels to the box on OK. Accept walks the rows in order and calls
 * WriteChannel for each ticked channel, logging a tip for every channel written. It stops at the
 * first failure with an error tip and a message box. WriteChannel turns each coefficient key into
 * a step type, range and segment and writes both DA and AD.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Common;
using Common.Cail;
using Common.Cail.Calculate;
using Common.Log;
using Network;
using NwCaliEx.BLL;
using TorvaNex.ModifyBoxParam;

namespace TorvaNex.TaskPage
{
    /// <summary>
    /// Writes the K/B values imported into a box (its dicChlKBValue) to the box: one row per
    /// channel and coefficient set; OK writes the ticked channels. The caller has occupied the
    /// channels and put them into calibration.
    /// </summary>
    public class ImportKbValueWnd : GridDialogWnd
    {
        private readonly CaliFunction _caliFunction;
        private readonly CailBox _box;
        private readonly ITipLog _logInfo;

        public ImportKbValueWnd(Client client, CaliFunction caliFunction, CaliSystemConfig configCali, CailBox box, ITipLog logInfo)
        {
            _caliFunction = caliFunction;
            _box = box;
            _logInfo = logInfo;
            this.Text = box.ToString();
            dataGridView.Columns.Add(new DataGridViewCheckBoxColumn { Name = "colImport", HeaderText = Common.Resource.Resource.set });
            dataGridView.Columns.Add(new DataGridViewTextBoxColumn { Name = "colChlID", HeaderText = Common.Resource.Resource.chlID, ReadOnly = true });
            dataGridView.Columns.Add(new DataGridViewTextBoxColumn { Name = "colCount", HeaderText = "K/B", ReadOnly = true });
            // Rows are sorted by channel number and ticked by default. The third column shows how
            // many coefficient sets the channel has.
            foreach (KeyValuePair<int, ChlKBValue> chl in box.dicChlKBValue.OrderBy(c => c.Key))
            {
                dataGridView.Rows.Add(true, chl.Key, chl.Value.dicKBValue.Count);
            }
        }

        protected override bool Accept()
        {
            foreach (DataGridViewRow row in dataGridView.Rows)
            {
                // Equals on true handles a null or unticked cell without a cast exception.
                if (!true.Equals(row.Cells[0].Value))
                {
                    continue;
                }
                // The constructor stored the int key in this cell, so the unboxing cast matches.
                int chl = (int)row.Cells[1].Value;
                // Channels written before a failure stay written, and later rows are not
                // attempted. The false result reports the failure to the dialog.
                if (!WriteChannel(chl))
                {
                    string err = string.Format(Common.Resource.Resource1.ChlFailedEnterEndAdjustment, chl);
                    _logInfo?.SendTip(Leaver.Error, err);
                    NWControl.frmMessageBox.Show(err, Common.Resource.Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                _logInfo?.SendTip(Leaver.Sampl, string.Format(Common.Resource.Resource1.readKbValFinal, new CaliChannel(_box, chl)));
            }
            return true;
        }

        /// <summary>Writes every coefficient set of the channel, DA and AD.</summary>
        private bool WriteChannel(int chl)
        {
            foreach (KeyValuePair<string, KBValue> kb in _box.dicChlKBValue[chl].dicKBValue.ToList())
            {
                // Keys are expected as "type_range_segment" in decimal bytes; for example, "2_1_0"
                // gives step type 2, range 1 and segment 0. Fewer than three parts or a non-number
                // throws, and nothing here catches it.
                string[] key = kb.Key.Split('_');
                CaliType.eStepType type = (CaliType.eStepType)byte.Parse(key[0]);
                byte range = byte.Parse(key[1]), seg = byte.Parse(key[2]);
                foreach (string kind in new[] { "_DA", "_AD" })
                {
                    CailEnum.StepADType stepAD;
                    // Builds the enum name from the step type plus "_DA" or "_AD". A name that
                    // StepADType lacks is skipped silently, so only a failed write of an existing
                    // name returns false. Segment is passed before range.
                    if (Enum.TryParse(type + kind, out stepAD) && !_caliFunction.SetBoxCaliDatKBa(_box, chl, stepAD, seg, range))
                    {
                        return false;
                    }
                }
            }
            return true;
        }
    }
}
