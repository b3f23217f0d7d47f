/*
 * Shows the rows of the t_Log table in a read-only grid, lets the user narrow them by a date range
 * and by subnet and device ID ranges, exports the grid to an Excel workbook through Office
 * interop, and deletes the whole log after a password check. InitLog is the one path that loads
 * data: it empties the grid, builds a query in the sql field from the filter controls, runs it
 * through DB and fills and colours the rows. The checkbox handlers only switch which filter inputs
 * are enabled; the query runs again only on Load and on the Filter button. Export reads values and
 * row colours back from the grid, so it always writes whatever InitLog last loaded.
 */
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Watch_Dog
{
    public partial class frmLog : BaseForm_Language
    {
        /// <summary>
        /// Handlers are attached after InitializeComponent so that every control already exists.
        /// The Load handler is what runs the first query.
        /// </summary>
        public frmLog()
        {
            InitializeComponent();

            this.Load += new EventHandler(frmLog_Load);
            tlsClear.Click += new EventHandler(tlsClear_Click);
            tlsExit.Click += new EventHandler(tlsExit_Click);
            tlsFilter.Click += new EventHandler(tlsFilter_Click);
            tlsExport.Click += new EventHandler(tlsExport_Click);
            chkDateAndTime.CheckStateChanged += new EventHandler(chkDateAndTime_CheckStateChanged);
            chkSubnetIDAndDeviceID.CheckStateChanged += new EventHandler(chkSubnetIDAndDeviceID_CheckStateChanged);
            chkNoLimit_SubnetID.CheckStateChanged += new EventHandler(chkNoLimit_SubnetID_CheckStateChanged);
            chkNoLimit_DeviceID.CheckStateChanged += new EventHandler(chkNoLimit_DeviceID_CheckStateChanged);
            btnToday.Click += new EventHandler(btnToday_Click);
            lblFilter.Click += new EventHandler(lblFilter_Click);
        }

        /// <summary>
        /// Writes the grid into a new hidden Excel workbook: row 1 is a bold, centred header and
        /// grid row i goes to sheet row 2 + i. The toolbar buttons are disabled while this runs
        /// because the loop calls DoEvents, which would otherwise let the user start another
        /// export, clear the log or close the form in the middle of it.
        /// </summary>
        private void tlsExport_Click(object sender, EventArgs e)
        {
            if (dgvLog.Rows.Count > 0)
            {
                SaveFileDialog dlg = new SaveFileDialog();
                dlg.Filter = "Microsoft Excel 97-2003(*.xls)|*.xls|Microsoft Excel 2010(*.xlsx)|*.xlsx";
                // The default name is the current local time to the second with no separators. The
                // extension comes from the filter the user picks.
                dlg.FileName = DateTime.Now.ToString("yyyyMMddHHmmss");

                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    this.Cursor = Cursors.WaitCursor;

                    tlsFilter.Enabled = false;
                    tlsExport.Enabled = false;
                    tlsClear.Enabled = false;
                    tlsExit.Enabled = false;

                    // Excel starts invisible. Depending on the user's answer at the end, this same
                    // instance is either shown or quit.
                    Microsoft.Office.Interop.Excel.Application excelApp = new Microsoft.Office.Interop.Excel.Application();
                    excelApp.Visible = false;

                    //提示框動畫關閉
                    excelApp.DisplayAlerts = false;

                    // The Workbooks collection is kept in a variable so the No branch at the end
                    // can close it together with the workbook.
                    Microsoft.Office.Interop.Excel.Workbooks workBooks = excelApp.Workbooks;
                    // The xlWBATWorksheet template creates a workbook with a single worksheet, so
                    // Sheets[1] (1-based) is that sheet.
                    Microsoft.Office.Interop.Excel.Workbook workBook = workBooks.Add(Microsoft.Office.Interop.Excel.XlWBATemplate.xlWBATWorksheet);
                    try
                    {
                        Microsoft.Office.Interop.Excel.Worksheet workSheet = workBook.Sheets[1];
                        workSheet.Name = "System Log";

                        // A1 is left blank above the SN numbers. B1 to E1 follow the other grid
                        // columns in order.
                        workSheet.Range["A1"].Value = "";
                        workSheet.Range["B1"].Value = "Subnet ID";
                        workSheet.Range["C1"].Value = "Device ID";
                        workSheet.Range["D1"].Value = "Date";
                        workSheet.Range["E1"].Value = "Information";

                        workSheet.Range["A1"].Font.Bold = true;
                        workSheet.Range["B1"].Font.Bold = true;
                        workSheet.Range["C1"].Font.Bold = true;
                        workSheet.Range["D1"].Font.Bold = true;
                        workSheet.Range["E1"].Font.Bold = true;

                        workSheet.Range["A1"].Font.Size = 12;
                        workSheet.Range["B1"].Font.Size = 12;
                        workSheet.Range["C1"].Font.Size = 12;
                        workSheet.Range["D1"].Font.Size = 12;
                        workSheet.Range["E1"].Font.Size = 12;

                        workSheet.Range["A1"].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                        workSheet.Range["B1"].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                        workSheet.Range["C1"].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                        workSheet.Range["D1"].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                        workSheet.Range["E1"].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;

                        // Maximum equals the row count and Value is set to i + 1, so after the
                        // last row the bar is exactly full. For example, with 3 rows it shows 1,
                        // 2, 3 of 3.
                        tlsProgress.Value = 0;
                        tlsProgress.Maximum = dgvLog.Rows.Count;
                        tlsProgress.Visible = true;

                        for (int i = 0; i < dgvLog.Rows.Count; i++)
                        {
                            // DoEvents lets the progress bar and grid repaint during the long run
                            // of COM calls.
                            Application.DoEvents();

                            // Scrolling to the row and selecting it shows which row is being
                            // written. Because MultiSelect is off, the selection moves from row to
                            // row.
                            dgvLog.FirstDisplayedScrollingRowIndex = i;
                            dgvLog.Rows[i].Selected = true;
                            tlsProgress.Value = i + 1;

                            // Excel Cells indices are 1-based and row 1 holds the header, so grid
                            // row 0 lands in sheet row 2. InitLog sets all five cells of every row
                            // it adds, so Value is set on each row loaded there.
                            workSheet.Cells[2 + i, 1] = dgvLog.Rows[i].Cells["colSN"].Value.ToString();
                            workSheet.Cells[2 + i, 2] = dgvLog.Rows[i].Cells["colSubnetID"].Value.ToString();
                            workSheet.Cells[2 + i, 3] = dgvLog.Rows[i].Cells["colDeviceID"].Value.ToString();
                            workSheet.Cells[2 + i, 4] = dgvLog.Rows[i].Cells["colDate"].Value.ToString();
                            workSheet.Cells[2 + i, 5] = dgvLog.Rows[i].Cells["colInformation"].Value.ToString();

                            workSheet.Range["A" + (2 + i).ToString()].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                            workSheet.Range["B" + (2 + i).ToString()].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                            workSheet.Range["C" + (2 + i).ToString()].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                            workSheet.Range["D" + (2 + i).ToString()].HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                            // The date column gets the same display pattern as the two date
                            // pickers.
                            workSheet.Range["D" + (2 + i).ToString()].NumberFormat = "yyyy/MM/dd HH:mm:ss";

                            // Each row's fore colour is copied into the sheet, so the blue N/A
                            // rows and red invalid rows keep their colour. ToOle converts the .NET
                            // colour into the OLE colour value that Excel expects.
                            workSheet.Range["A" + (2 + i).ToString()].Font.Color = ColorTranslator.ToOle(dgvLog.Rows[i].DefaultCellStyle.ForeColor);
                            workSheet.Range["B" + (2 + i).ToString()].Font.Color = ColorTranslator.ToOle(dgvLog.Rows[i].DefaultCellStyle.ForeColor);
                            workSheet.Range["C" + (2 + i).ToString()].Font.Color = ColorTranslator.ToOle(dgvLog.Rows[i].DefaultCellStyle.ForeColor);
                            workSheet.Range["D" + (2 + i).ToString()].Font.Color = ColorTranslator.ToOle(dgvLog.Rows[i].DefaultCellStyle.ForeColor);
                            workSheet.Range["E" + (2 + i).ToString()].Font.Color = ColorTranslator.ToOle(dgvLog.Rows[i].DefaultCellStyle.ForeColor);

                            // Each whole column is refitted on every row, so the widths match the
                            // longest value written so far.
                            workSheet.Range["A" + (2 + i).ToString()].EntireColumn.AutoFit();
                            workSheet.Range["B" + (2 + i).ToString()].EntireColumn.AutoFit();
                            workSheet.Range["C" + (2 + i).ToString()].EntireColumn.AutoFit();
                            workSheet.Range["D" + (2 + i).ToString()].EntireColumn.AutoFit();
                            workSheet.Range["E" + (2 + i).ToString()].EntireColumn.AutoFit();
                        }

                        // The extension picked in the dialog becomes part of the file name passed
                        // here, and the file format follows the picked filter.
                        workSheet.SaveAs(dlg.FileName, (dlg.FilterIndex == 1) ? Microsoft.Office.Interop.Excel.XlFileFormat.xlExcel8 : Microsoft.Office.Interop.Excel.XlFileFormat.xlOpenXMLWorkbook);
                    }
                    catch
                    {
                        // A failed export quits the hidden Excel instead of leaving it running.
                        excelApp.Quit();
                        // After Excel is quit the exception is rethrown, so the failure still
                        // reaches the caller. The finally block below restores the UI before that
                        // happens.
                        throw;
                    }
                    finally
                    {
                        // This runs on both success and failure. It hides the progress bar and
                        // re-enables the toolbar before the question box appears.
                        tlsProgress.Visible = false;
                        this.Cursor = Cursors.Default;

                        tlsFilter.Enabled = true;
                        tlsExport.Enabled = true;
                        tlsClear.Enabled = true;
                        tlsExit.Enabled = true;
                    }

                    // On Yes the workbook stays open in the Excel instance, which is now made
                    // visible. On No the workbook, its collection and the application are all
                    // closed.
                    if (MessageBox.Show("Export complete!\n\r\n\rDo you want to open the log file?", "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        excelApp.Visible = true;
                    }
                    else
                    {
                        workBook.Close();
                        workBooks.Close();
                        excelApp.Quit();
                    }
                }
            }
            else
            {
                MessageBox.Show("There is no data to export!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// The Device ID boxes are editable only while No limit is unchecked. The user can toggle
        /// this box only while the group checkbox has enabled it.
        /// </summary>
        private void chkNoLimit_DeviceID_CheckStateChanged(object sender, EventArgs e)
        {
            txtDeviceID_From.Enabled = (chkNoLimit_DeviceID.CheckState == CheckState.Unchecked);
            txtDeviceID_To.Enabled = (chkNoLimit_DeviceID.CheckState == CheckState.Unchecked);
        }

        private void chkNoLimit_SubnetID_CheckStateChanged(object sender, EventArgs e)
        {
            txtSubnetID_From.Enabled = (chkNoLimit_SubnetID.CheckState == CheckState.Unchecked);
            txtSubnetID_To.Enabled = (chkNoLimit_SubnetID.CheckState == CheckState.Unchecked);
        }

        private void chkSubnetIDAndDeviceID_CheckStateChanged(object sender, EventArgs e)
        {
            //-- 控制介面開關 --//
            chkNoLimit_SubnetID.Enabled = (chkSubnetIDAndDeviceID.CheckState == CheckState.Checked);
            // A text box needs both the group checked and its own No limit unchecked. For example,
            // with the group checked, subnet No limit unchecked and device No limit checked, only
            // the two Subnet ID boxes are enabled.
            chkNoLimit_DeviceID.Enabled = (chkSubnetIDAndDeviceID.CheckState == CheckState.Checked);
            txtSubnetID_From.Enabled = (chkSubnetIDAndDeviceID.CheckState == CheckState.Checked && chkNoLimit_SubnetID.CheckState == CheckState.Unchecked);
            txtSubnetID_To.Enabled = (chkSubnetIDAndDeviceID.CheckState == CheckState.Checked && chkNoLimit_SubnetID.CheckState == CheckState.Unchecked);
            txtDeviceID_From.Enabled = (chkSubnetIDAndDeviceID.CheckState == CheckState.Checked && chkNoLimit_DeviceID.CheckState == CheckState.Unchecked);
            txtDeviceID_To.Enabled = (chkSubnetIDAndDeviceID.CheckState == CheckState.Checked && chkNoLimit_DeviceID.CheckState == CheckState.Unchecked);
        }

        /// <summary>
        /// Toggles the filter panel between 17 px, which leaves only the 13 px header label plus
        /// the border visible, and 96 px, which shows both group boxes. It steps one pixel at a
        /// time and calls DoEvents so the change is animated. Tag starts as the string "0" from the
        /// designer and is later set to the ints 1 and 0; ToString gives the same "0" in both
        /// cases.
        /// </summary>
        private void lblFilter_Click(object sender, EventArgs e)
        {
            if (lblFilter.Tag.ToString() == "0")
            {
                for (int i = 17; i <= 96; i++)
                {
                    Application.DoEvents();
                    pnlFilter.Height = i;
                }
                lblFilter.Tag = 1;
            }
            else
            {
                for (int i = 96; i >= 17; i--)
                {
                    Application.DoEvents();
                    pnlFilter.Height = i;
                }
                lblFilter.Tag = 0;
            }
        }

        private void btnToday_Click(object sender, EventArgs e)
        {
            // Midnight and 23:59:59 of the current day are built by formatting the current time as
            // a string and parsing it back, both with the current culture.
            dtDateFrom.Value = DateTime.Parse(DateTime.Now.ToString("yyyy/MM/dd 00:00:00"));
            dtDateTo.Value = DateTime.Parse(DateTime.Now.ToString("yyyy/MM/dd 23:59:59"));
        }

        /// <summary>
        /// The two pickers and the Today button work only while the date filter is checked.
        /// </summary>
        private void chkDateAndTime_CheckStateChanged(object sender, EventArgs e)
        {
            dtDateFrom.Enabled = (chkDateAndTime.CheckState == CheckState.Checked);
            dtDateTo.Enabled = (chkDateAndTime.CheckState == CheckState.Checked);
            btnToday.Enabled = (chkDateAndTime.CheckState == CheckState.Checked);
        }

        /// <summary>
        /// Runs the query again with the current filter settings.
        /// </summary>
        private void tlsFilter_Click(object sender, EventArgs e)
        {
            InitLog();
        }

        private void tlsExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Runs only when the grid has rows. It needs both the Yes answer and a successful password
        /// dialog before anything is deleted.
        /// </summary>
        private void tlsClear_Click(object sender, EventArgs e)
        {
            if (dgvLog.Rows.Count > 0)
            {
                if (MessageBox.Show("Do you want to clear the data for log?", "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    frmPassword frmPassword = new frmPassword(Variable.PasswordType.DeleteLog);
                    if (frmPassword.ShowDialog() == DialogResult.OK)
                    {
                        // There is no WHERE clause, so every row of t_Log is deleted, whatever the
                        // current filter shows.
                        sql = "DELETE FROM t_Log";
                        DB.ExecuteNonQuery(sql, DB.ConnectType.ct_OLE);

                        this.dgvLog.Rows.Clear();

                        MessageBox.Show("Data clear successfully!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
        }

        /// <summary>
        /// InitLog runs before the pickers are set. Because the date checkbox starts unchecked, the
        /// first load is not filtered by date.
        /// </summary>
        private void frmLog_Load(object sender, EventArgs e)
        {
            this.BaseInit();

            InitLog();

            // The pickers are preset to today so they already hold that range if the user turns on
            // the date filter.
            dtDateFrom.Value = DateTime.Parse(DateTime.Now.ToString("yyyy/MM/dd 00:00:00"));
            dtDateTo.Value = DateTime.Parse(DateTime.Now.ToString("yyyy/MM/dd 23:59:59"));

            pnlFilter.Height = 17;
        }

        /// <summary>
        /// Rebuilds the grid from t_Log. "WHERE 1 = 1" lets every filter simply append "AND ..."
        /// whether or not any other filter came before it.
        /// </summary>
        private void InitLog()
        {
            //-- 初始化清空表格 --//
            dgvLog.Rows.Clear();

            //-- sql初始化 --//
            sql = "SELECT fSubnetID, fDeviceID, fIsValid, fDate, fMessage FROM t_Log WHERE 1 = 1 ";

            //-- SQL指令包覆介面操作 --//
            #region《Date And Time》
            if (chkDateAndTime.CheckState == CheckState.Checked)
            {
                // If the range is reversed, the method warns and returns with the grid already
                // cleared, so the grid stays empty until a valid filter is run.
                if (dtDateFrom.Value > dtDateTo.Value)
                {
                    MessageBox.Show("Start date can not be greater than end date!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // Dates are written inline between # delimiters, year first whatever the culture,
                // which the database reads the same way everywhere. The range is inclusive on both
                // ends, which is why Today uses 00:00:00 and 23:59:59.
                this.sql += "AND fDate BETWEEN #" + dtDateFrom.Value.ToString("yyyy/MM/dd HH:mm:ss", CultureInfo.InvariantCulture) + "# AND #" + dtDateTo.Value.ToString("yyyy/MM/dd HH:mm:ss", CultureInfo.InvariantCulture) + "# ";
            }
            #endregion

            #region《Subnet ID and Device ID》
            if (chkSubnetIDAndDeviceID.CheckState == CheckState.Checked)
            {
                // Each bound is optional on its own, and blank or non-numeric text is skipped
                // without any message. For example, From "5" with To "" adds only fSubnetID >= 5.
                // Only the parsed integer is appended, not the raw text.
                int idValue;
                if (chkNoLimit_SubnetID.CheckState == CheckState.Unchecked)
                {
                    if (int.TryParse(txtSubnetID_From.Text.Trim(), out idValue)) { sql += "AND fSubnetID >= " + idValue.ToString() + " "; }
                    if (int.TryParse(txtSubnetID_To.Text.Trim(), out idValue)) { sql += "AND fSubnetID <= " + idValue.ToString() + " "; }
                }
                if (chkNoLimit_DeviceID.CheckState == CheckState.Unchecked)
                {
                    if (int.TryParse(txtDeviceID_From.Text.Trim(), out idValue)) { sql += "AND fDeviceID >= " + idValue.ToString() + " "; }
                    if (int.TryParse(txtDeviceID_To.Text.Trim(), out idValue)) { sql += "AND fDeviceID <= " + idValue.ToString() + " "; }
                }
            }
            #endregion

            // Rows are sorted by date, then subnet, then device, so SN numbers follow time order.
            sql += "ORDER BY fDate, fSubnetID, fDeviceID";

            //-- 執行SQL指令 --//
            DataTable dt = DB.ExecuteDataTable(sql, DB.ConnectType.ct_OLE);

            //-- 判斷式:檢視搜尋結果是否大於0 -為0則顯示找不到資料 -反之則填入資料到dgvLog中 --//
            if (dt.Rows.Count > 0)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    // Add(1) appends one row. AllowUserToAddRows is off, so there is no
                    // placeholder row and Rows.Count after the add equals the 1-based serial
                    // number: the third record gets SN 3.
                    dgvLog.Rows.Add(1);
                    dgvLog.Rows[dgvLog.Rows.Count - 1].Cells["colSN"].Value = dgvLog.Rows.Count;
                    // The fields are cast straight to byte, and fIsValid to bool. A record with
                    // subnet 0 and device 0 is shown as N/A in blue. Any other record is shown
                    // with its IDs, in red when fIsValid is false and in the grid's default colour
                    // otherwise.
                    if ((byte)dr["fSubnetID"] == 0 && (byte)dr["fDeviceID"] == 0)
                    {
                        dgvLog.Rows[dgvLog.Rows.Count - 1].Cells["colSubnetID"].Value = "N/A";
                        dgvLog.Rows[dgvLog.Rows.Count - 1].Cells["colDeviceID"].Value = "N/A";
                        dgvLog.Rows[dgvLog.Rows.Count - 1].DefaultCellStyle.ForeColor = Color.Blue;
                    }
                    else
                    {
                        dgvLog.Rows[dgvLog.Rows.Count - 1].Cells["colSubnetID"].Value = dr["fSubnetID"];
                        dgvLog.Rows[dgvLog.Rows.Count - 1].Cells["colDeviceID"].Value = dr["fDeviceID"];

                        if (!(bool)dr["fIsValid"])
                        {
                            dgvLog.Rows[dgvLog.Rows.Count - 1].DefaultCellStyle.ForeColor = Color.Red;
                        }
                    }
                    dgvLog.Rows[dgvLog.Rows.Count - 1].Cells["colDate"].Value = dr["fDate"];
                    dgvLog.Rows[dgvLog.Rows.Count - 1].Cells["colInformation"].Value = dr["fMessage"];
                }
            }
        }
    }
}
