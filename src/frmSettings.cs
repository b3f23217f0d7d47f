/*
 * Settings window that keeps the device list in table t_DeviceList. On load and on refresh, the
 * grid is filled from the table, sorted by subnet and device. Scans send an online query either to
 * the typed IDs or to 0xFF, 0xFF. Replies come back through _OnDataArrival and add a row for each
 * subnet and device pair the grid does not already hold. Users can toggle rows, edit remarks and
 * remove rows with the last column. Save then replaces the whole table with the grid contents
 * inside one transaction.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Text;

namespace Watch_Dog
{
    public partial class frmSettings : BaseForm_Language
    {
        #region Event

        #region 關閉或是載入

        private void frmSettings_Load(object sender, EventArgs e)
        {
            BaseInit();

            InitDeviceList();
        }

        private void dgvDeviceList_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // A row index of -1 is the header row. Only the last column, colRemove, removes a
                // row.
                if (e.RowIndex != -1 &&
                    e.ColumnIndex == dgvDeviceList.Columns.Count - 1)
                {
                    // Removed once the click is handled: Mono's grid reads the clicked cell again after this.
                    BeginInvoke((MethodInvoker)delegate { dgvDeviceList.Rows.RemoveAt(e.RowIndex); });
                }
            }
        }

        private void tlsExit_Click(object sender, EventArgs e)
        {
            // 關閉窗體
            this.Close();
        }

        private void tlsSave_Click(object sender, EventArgs e)
        {
            //保存數據
            sql = "DELETE FROM t_DeviceList";
            // The table is wiped and rebuilt from the grid so that it mirrors the grid exactly.
            // Saving an empty grid leaves the table empty. It is done in one transaction, so a row
            // that fails leaves the stored list as it was, and no success is shown.
            bool saved = false;
            DB.ExecuteNonQuery("BEGIN TRANSACTION", DB.ConnectType.ct_OLE);
            try
            {
                DB.ExecuteNonQuery(sql, DB.ConnectType.ct_OLE);

                if (dgvDeviceList.Rows.Count > 0)
                {
                    this.Cursor = Cursors.WaitCursor;
                    Application.DoEvents();

                    foreach (DataGridViewRow dgvr in dgvDeviceList.Rows)
                    {
                        // Scrolling each row into view and selecting it shows the save's progress
                        // as it runs.
                        dgvDeviceList.FirstDisplayedScrollingRowIndex = dgvr.Index;
                        dgvr.Selected = true;

                        // The statement is built by concatenation. Subnet, device and enabled
                        // values go in unquoted, and single quotes in the remark are doubled. If a
                        // cell value is null, ToString throws; the finally block then rolls back
                        // and the success message is skipped.
                        sql = "INSERT INTO t_DeviceList VALUES(" +
                            dgvr.Cells["colSubnetID"].Value.ToString() + ", " +
                            dgvr.Cells["colDeviceID"].Value.ToString() + ", '" +
                            dgvr.Cells["colRemark"].Value.ToString().Replace("'", "''") + "', " +
                            ((bool)dgvr.Cells["colIsValid"].Value ? "1" : "0") + ")";
                        // ExecuteNonQuery has already shown the error of a row that is not written.
                        if (DB.ExecuteNonQuery(sql, DB.ConnectType.ct_OLE) != 1)
                        {
                            // Returning here leaves saved false, so the finally block rolls back
                            // and no success message is shown.
                            return;
                        }

                        Function.Delay(50, false);
                    }
                }
                saved = true;
            }
            finally
            {
                this.Cursor = Cursors.Default;
                // A commit happens only when every insert returned 1. An early return or an
                // exception rolls the table back to its earlier contents.
                DB.ExecuteNonQuery(saved ? "COMMIT TRANSACTION" : "ROLLBACK TRANSACTION", DB.ConnectType.ct_OLE);
            }

            MessageBox.Show("Data saved successfully!", "Information",
                MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        #endregion

        #region 工具按鈕

        private void tlsClear_Click(object sender, EventArgs e)
        {
            dgvDeviceList.Rows.Clear();
        }

        private void tlsScan_Click(object sender, EventArgs e)
        {
            // 手動掃描在線設備
            // An empty box, non-numeric text or a value above 255 sends no scan.
            byte subnetID, deviceID;
            if (Byte.TryParse(tlsSubnetID.Text.Trim(), out subnetID) && Byte.TryParse(tlsDeviceID.Text.Trim(), out deviceID))
            {
                Function.Scan_DeviceOnline(subnetID, deviceID);
            }
        }

        private void tlsScan_Broadcast_Click(object sender, EventArgs e)
        {
            // 廣播掃描在線設備
            this.Cursor = Cursors.WaitCursor;
            // Passing 0xFF for both IDs is the broadcast form of the scan. Replies are handled
            // during the loop below, because DoEvents lets queued messages run.
            Function.Scan_DeviceOnline(0xFF, 0xFF);

            // The loop shows images 4, 3, 2, 1, 0, one per Delay(1000, false) call, as a five-step
            // countdown. After it, image 5 is put back as the idle icon.
            for (int i = 4; i >= 0; i--)
            {
                Application.DoEvents();
                tlsScan_Broadcast.Image = iltScan.Images[i];

                Function.Delay(1000, false);
            }
            tlsScan_Broadcast.Image = iltScan.Images[5];
            this.Cursor = Cursors.Default;
        }

        private void tlsRefresh_Click(object sender, EventArgs e)
        {
            InitDeviceList();
            dgvDeviceList.Refresh();
        }

        #endregion

        #endregion

        #region Method

        private void InitDeviceList()
        {
            DataTable dt = DB.ExecuteDataTable("SELECT * FROM t_DeviceList ORDER BY fSubnetID, fDeviceID", DB.ConnectType.ct_OLE);

            // An empty table leaves the grid as it is. So a refresh against an empty table keeps
            // the rows already shown rather than clearing them.
            if (dt.Rows.Count > 0)
            {
                dgvDeviceList.Rows.Clear();

                foreach (DataRow dr in dt.Rows)
                {
                    dgvDeviceList.Rows.Add();
                    dgvDeviceList.Rows[dgvDeviceList.Rows.Count - 1].Cells["colIsValid"].Value = dr["fIsValid"];
                    dgvDeviceList.Rows[dgvDeviceList.Rows.Count - 1].Cells["colSubnetID"].Value = dr["fSubnetID"];
                    dgvDeviceList.Rows[dgvDeviceList.Rows.Count - 1].Cells["colDeviceID"].Value = dr["fDeviceID"];
                    dgvDeviceList.Rows[dgvDeviceList.Rows.Count - 1].Cells["colRemark"].Value = dr["fRemark"];
                    dgvDeviceList.Rows[dgvDeviceList.Rows.Count - 1].Cells["colRemove"].Value = "Remove";
                }
            }
        }

        #endregion

        #region UDP

        /// <summary>
        /// 定義UDP數據接收到後的處理方法
        /// </summary>
        protected override void _OnDataArrival(Byte subnetID, Byte deviceID, UInt16 deviceType, UInt16 operateCode, Int32 lenOfAddtional, Byte[] addtional)
        {
            // The base handler runs first, then only operation code 15 is acted on. Any other code
            // is ignored.
            base._OnDataArrival(subnetID, deviceID, deviceType, operateCode, lenOfAddtional, addtional);

            String v = String.Empty;

            switch (operateCode)
            {
                case 15:
                    // A pair already in the grid is skipped, so repeated replies from one device
                    // add a single row.
                    if (!IsExistRow(subnetID, deviceID))
                    {
                        dgvDeviceList.Rows.Add();
                        dgvDeviceList.Rows[dgvDeviceList.Rows.Count - 1].Cells["colIsValid"].Value = true;
                        dgvDeviceList.Rows[dgvDeviceList.Rows.Count - 1].Cells["colSubnetID"].Value = subnetID;
                        dgvDeviceList.Rows[dgvDeviceList.Rows.Count - 1].Cells["colDeviceID"].Value = deviceID;

                        // At most the first 20 bytes form the remark, and a null array gives an
                        // empty remark. For example, "Hall" followed by 16 bytes of 0xFF yields
                        // "Hall".
                        int lenOfRemark = (addtional == null) ? 0 : Math.Min(20, addtional.Length);
                        for (int j = 0; j < lenOfRemark; j++)
                        {
                            if (addtional[j] != 0xFF)
                            {
                                // Each byte is decoded on its own as ASCII, so any byte above 0x7F
                                // becomes '?'.
                                v += Encoding.ASCII.GetString(addtional, j, 1);
                            }
                        }
                        
                        v = v.Trim();
                        dgvDeviceList.Rows[dgvDeviceList.Rows.Count - 1].Cells["colRemark"].Value = v;
                        dgvDeviceList.Rows[dgvDeviceList.Rows.Count - 1].Cells["colRemove"].Value = "Remove";
                    }
                    break;
            }
        }

        /// <summary>
        /// Scans the rows in order and stops at the first match. Each cell is unboxed as Byte, so
        /// the ID cells must hold Byte values, as rows added by _OnDataArrival do.
        /// </summary>
        private Boolean IsExistRow(Byte subnetID, Byte deviceID)
        {
            Boolean v = false;

            foreach (DataGridViewRow dgvr in dgvDeviceList.Rows)
            {
                if ((Byte)dgvr.Cells["colSubnetID"].Value == subnetID &&
                    (Byte)dgvr.Cells["colDeviceID"].Value == deviceID)
                {
                    v = true;
                    break;
                }
            }

            return v;
        }

        #endregion
    }
}
