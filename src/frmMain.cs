/*
 * Polls a list of bus devices read from the t_DeviceList table and shows each one as unknown (0),
 * online (1) or offline (2) in the grid's hidden colStatus_Value column, with a matching icon in
 * colStatus. Start sets the poll interval from the combo box, sets sysStatus and starts both
 * timers. Each pass of StartListening broadcasts a scan, and _OnDataArrival gathers the 0x000F
 * replies into ht_DeviceList; devices that did not reply are then probed one at a time, with the
 * singleScan, subnetID and deviceID fields telling _OnDataArrival which reply to expect. Status
 * changes are written to t_Log through CellValueChanged, and tmrAlarm plays the alarm sound while
 * any row is offline.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Media;
using System.Windows.Forms;

namespace Watch_Dog
{
    public partial class frmMain : BaseForm_Language
    {
        /// <summary>
        /// True from Start until Stop; replies are ignored and the Recheck link does nothing while
        /// it is false.
        /// </summary>
        private bool sysStatus = false;
        /// <summary>
        /// Set while a Recheck click waits for a reply; whichever 0x000F reply arrives first clears
        /// it.
        /// </summary>
        private bool recheck = false;
        /// <summary>
        /// True while StartListening probes a single missing device; subnetID and deviceID below
        /// hold that device's address, and _OnDataArrival clears the flag when the matching reply
        /// arrives.
        /// </summary>
        private bool singleScan = false;
        private bool isLoading = false;
        private byte subnetID = 0;
        private byte deviceID = 0;
        /// <summary>
        /// Keys are DeviceList structs of devices that answered the current broadcast; struct
        /// equality compares field values, so a freshly built key with the same address is found by
        /// ContainsKey.
        /// </summary>
        private Hashtable ht_DeviceList = new Hashtable();
        /// <summary>
        /// Stays an empty player unless Alarm.wav exists when the form loads.
        /// </summary>
        private SoundPlayer player = new SoundPlayer();

        public frmMain()
        {
            // Handlers are attached only after InitializeComponent, because the controls do not
            // exist before it runs.
            InitializeComponent();

            this.Load += new EventHandler(frmMain_Load);
            this.FormClosing += new FormClosingEventHandler(frmMain_FormClosing);
			this.tlsStart.Click += new System.EventHandler(this.tlsStart_Click);
			this.tlsStop.Click += new System.EventHandler(this.tlsStop_Click);
            this.tlsRefresh.Click += new EventHandler(tlsRefresh_Click);
            this.tlsInspectAll.Click += new EventHandler(tlsInspectAll_Click);
			this.tlsLog.Click += new System.EventHandler(this.tlsLog_Click);
			this.tlsSettings.Click += new System.EventHandler(this.tlsSettings_Click);
			this.tlsExit.Click += new System.EventHandler(this.tlsExit_Click);

			this.dgvDeviceList.CellMouseClick += new DataGridViewCellMouseEventHandler(dgvDeviceList_CellMouseClick);
            this.dgvDeviceList.CellValueChanged += new DataGridViewCellEventHandler(dgvDeviceList_CellValueChanged);
			this.tmrDeviceList.Tick += new EventHandler(tmrDeviceList_Tick);
            this.tmrAlarm.Tick += new EventHandler(tmrAlarm_Tick);
        }

        /// <summary>
        /// A manual inspection runs the same pass as a timer tick; the button is only enabled while
        /// listening.
        /// </summary>
        private void tlsInspectAll_Click(object sender, EventArgs e)
        {
            this.StartListening();
        }

        private void dgvDeviceList_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (!this.isLoading)
            {
                // Only changes to the hidden status column are logged, and only after
                // InitDeviceList has finished, because isLoading stays true while rows are filled.
                // The status last logged is kept in the cell's Tag: Mono raises this event also when
                // a status is set again to the same value, and only transitions reach the database.
                if (e.RowIndex != -1 && this.dgvDeviceList.Columns[e.ColumnIndex].Name == "colStatus_Value" &&
                    !this.dgvDeviceList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.Equals(this.dgvDeviceList.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag))
                {
                    this.dgvDeviceList.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag = this.dgvDeviceList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                    // The value is parsed from its text because other methods store it as an int;
                    // 1 is logged as online and any other value as offline.
                    this.Log(
                        (byte)this.dgvDeviceList.Rows[e.RowIndex].Cells["colSubnetID"].Value,
                        (byte)this.dgvDeviceList.Rows[e.RowIndex].Cells["colDeviceID"].Value,
                        byte.Parse(this.dgvDeviceList.Rows[e.RowIndex].Cells["colStatus_Value"].Value.ToString()) == 0x01
                    );
                }
            }
        }

        /// <summary>
        /// Every close goes through this password check, including one started by the Exit button;
        /// a cancelled dialog cancels the close.
        /// </summary>
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            frmPassword f = new frmPassword(Variable.PasswordType.FormClose);
            if (f.ShowDialog() == DialogResult.OK)
            {
                // The tray icon is hidden before ExitThread ends the message loop.
                this.nyiApplication.Visible = false;
                Application.ExitThread();
            }
            else
            {
                e.Cancel = true;
            }
            f.Dispose();
        }

        /// <summary>
        /// Runs every 5 seconds from Load until Stop. The int cast works because every writer of
        /// colStatus_Value stores an int literal.
        /// </summary>
        private void tmrAlarm_Tick(object sender, EventArgs e)
        {
            bool alarm = false;
            foreach (DataGridViewRow dr in this.dgvDeviceList.Rows)
            {
                if ((int)dr.Cells["colStatus_Value"].Value == 2)
                {
                    alarm = true;
                    break;
                }
            }

            if (alarm)
            {
                this.player.Play();
            }
            else
            {
                this.player.Stop();
            }
        }

        private void tmrDeviceList_Tick(object sender, EventArgs e)
        {
            this.StartListening();
        }

        /// <summary>
        /// Key type for ht_DeviceList; its two address bytes identify a device.
        /// </summary>
        private struct DeviceList
        {
            public byte subnetID;
            public byte deviceID;
        }

        /// <summary>
        /// A pass takes about 3 seconds for the broadcast, plus up to 1.5 seconds for each device
        /// missing from it. For example, with four rows and one device that never answers: 3 s,
        /// then three 500 ms probes, and that row is marked offline.
        /// </summary>
        private void StartListening()
        {
            this.Cursor = Cursors.WaitCursor;
            this.singleScan = false;
            // Cleared before the broadcast so that replies from an earlier pass do not count as
            // answers now.
            this.ht_DeviceList.Clear();
            Function.Scan_DeviceOnline(0xFF, 0xFF);
            // Counts down i = 2, 1, 0, showing scan images 2, 1 and 0 one second apart while
            // replies come in; image 5 is put back afterwards.
            for (int i = 2; i >= 0; i--)
            {
                // Lets queued window messages run so the toolbar image repaints during the wait.
                Application.DoEvents();
                this.tlsInspectAll.Image = this.iltScan.Images[i];
                Function.Delay(1000, false);
            }
            this.tlsInspectAll.Image = this.iltScan.Images[5];

            // With no replies at all, every row is marked offline at once and no single probes are
            // sent.
            if (this.ht_DeviceList.Count == 0)
            {
                foreach (DataGridViewRow dr in this.dgvDeviceList.Rows)
                {
                    dr.Cells["colStatus_Value"].Value = 2;
                    dr.Cells["colStatus"].Value = this.picError.Image;
                    dr.Cells["colInformation"].Value = "[" + DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss.fff") + "] The device is offline";
                }
            }
            else
            {
                // One struct is reused for every row; its fields are overwritten before each
                // lookup.
                DeviceList item = new DeviceList();
                foreach (DataGridViewRow dr in this.dgvDeviceList.Rows)
                {
                    item.subnetID = (byte)dr.Cells["colSubnetID"].Value;
                    item.deviceID = (byte)dr.Cells["colDeviceID"].Value;

                    if (this.ht_DeviceList.ContainsKey(item))
                    {
                        dr.Cells["colStatus_Value"].Value = 1;
                        dr.Cells["colStatus"].Value = this.picNormal.Image;
                        dr.Cells["colInformation"].Value = "[" + DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss.fff") + "] The device is online";
                    }
                    else
                    {
                        // Set before the probe so that _OnDataArrival sends the reply to this row
                        // rather than into the hashtable.
                        this.singleScan = true;
                        for (int i = 0; i < 3; i++)
                        {
                            this.subnetID = (byte)dr.Cells["colSubnetID"].Value;
                            this.deviceID = (byte)dr.Cells["colDeviceID"].Value;
                            Function.Scan_DeviceOnline(this.subnetID, this.deviceID);
                            Function.Delay(500, false);
                            // A matching reply has cleared the flag and already marked the row
                            // online, so no more tries are needed.
                            if (!this.singleScan)
                            {
                                break;
                            }
                        }
                        // Still set after three probes means the device never answered.
                        if (this.singleScan)
                        {
                            dr.Cells["colStatus_Value"].Value = 2;
                            dr.Cells["colStatus"].Value = this.picError.Image;
                            dr.Cells["colInformation"].Value = "[" + DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss.fff") + "] The device is offline";
                        }
                    }
                }
            }
            // The pass is over: a device that never answered must not leave the single probe on,
            // or a later Recheck reply would be dropped as one from another device.
            this.singleScan = false;
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Writes one t_Log row with the address, 1 or 0 for the status, a timestamp to the second
        /// and a fixed message, in the table's column order.
        /// </summary>
        private void Log(byte subnetID, byte deviceID, bool isValid = true)
        {
            string status = String.Empty;
            if (isValid)
            {
                status = "online";
            }
            else
            {
                status = "offline";
            }
            sql = "INSERT INTO t_Log VALUES(" + subnetID + ", " + deviceID + ", " + (isValid ? 1 : 0) + ", '" + DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + "', 'The device is " + status + "')";
            DB.ExecuteNonQuery(sql, DB.ConnectType.ct_OLE);
        }

        /// <summary>
        /// Acts only while listening and only on a left click in the last grid column, which is
        /// colRecheck. It probes the clicked device and waits one second. If recheck is still set
        /// after that, no reply came, so the row is marked offline and the user is told.
        /// </summary>
        private void dgvDeviceList_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (this.sysStatus)
            {
                if (e.Button == MouseButtons.Left)
                {
                    if (e.RowIndex != -1 && e.ColumnIndex == this.dgvDeviceList.Columns.Count - 1)
                    {
                        this.recheck = true;
                        this.Cursor = Cursors.WaitCursor;
                        Function.Scan_DeviceOnline(
                            (byte)this.dgvDeviceList.Rows[e.RowIndex].Cells["colSubnetID"].Value,
                            (byte)this.dgvDeviceList.Rows[e.RowIndex].Cells["colDeviceID"].Value
                        );
                        Function.Delay(1000, false);
                        if (this.recheck)
                        {
                            this.recheck = false;
                            this.dgvDeviceList.Rows[e.RowIndex].Cells["colStatus_Value"].Value = 2;
                            this.dgvDeviceList.Rows[e.RowIndex].Cells["colStatus"].Value = this.picError.Image;
                            this.dgvDeviceList.Rows[e.RowIndex].Cells["colInformation"].Value = "[" + DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss.fff") + "] The device is offline";
                            MessageBox.Show("No response, try again please!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        this.Cursor = Cursors.Default;
                    }
                }
            }
        }

        /// <summary>
        /// Only enabled while stopped; Start disables it.
        /// </summary>
        void tlsRefresh_Click(object sender, EventArgs e)
        {
            this.InitDeviceList();
            this.ShowLog("The device list is refreshed");
        }

		/// <summary>
		/// Asks for confirmation only while listening; either way Close still runs the password
		/// check in FormClosing.
		/// </summary>
		private void tlsExit_Click(object sender, System.EventArgs e)
		{
            if (this.sysStatus)
            {
                if (MessageBox.Show("The server is running, do you want to exit?", "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    this.Close();
                }
            }
            else
            {
                this.Close();
            }
		}

		/// <summary>
		/// The device list is reloaded after the dialog closes, whatever it returned.
		/// </summary>
		private void tlsSettings_Click(object sender, System.EventArgs e)
		{
            frmSettings f = new frmSettings();
            f.ShowDialog();
            f.Dispose();
            this.InitDeviceList();
            this.ShowLog("The device list is refreshed");
		}

		private void tlsLog_Click(object sender, System.EventArgs e)
		{
            frmLog f = new frmLog();
            f.ShowDialog();
		}

		/// <summary>
		/// Restores the toolbar to its stopped state. Both timers stop, so the alarm is not checked
		/// again until Start.
		/// </summary>
		private void tlsStop_Click(object sender, EventArgs e)
		{
            this.tlsStart.Enabled = true;
            this.tlsInterval.Enabled = true;
            this.tlsStop.Enabled = false;
            this.tlsRefresh.Enabled = true;
            this.tlsInspectAll.Enabled = false;
            this.tlsLog.Enabled = true;
            this.tlsSettings.Enabled = true;

            this.sysStatus = false;
            this.tmrDeviceList.Stop();
            this.tmrAlarm.Stop();
            this.player.Stop();
            this.ShowLog("The server is stoped");
		}

		/// <summary>
		/// Disables everything that must not change during listening, including the interval box
		/// and settings.
		/// </summary>
		private void tlsStart_Click(object sender, System.EventArgs e)
		{
            this.tlsStart.Enabled = false;
            this.tlsInterval.Enabled = false;
            this.tlsStop.Enabled = true;
            this.tlsRefresh.Enabled = false;
            this.tlsInspectAll.Enabled = true;
            this.tlsLog.Enabled = false;
            this.tlsSettings.Enabled = false;

            // Indexes 0–4 are the 10–50 second entries and 5–14 are 1–10 minutes. Index 2 gives
            // (2+1)*10*1000 = 30000 ms; index 5 gives 60000 ms (1 minute); index 14 gives
            // (14-4)*60*1000 = 600000 ms (10 minutes).
            if (this.tlsInterval.SelectedIndex <= 5)
            {
                this.tmrDeviceList.Interval = (this.tlsInterval.SelectedIndex + 1) * 10 * 1000;
            }
            else
            {
                this.tmrDeviceList.Interval = (this.tlsInterval.SelectedIndex - 4) * 60 * 1000;
            }

            this.sysStatus = true;
            this.tmrDeviceList.Start();
            this.tmrAlarm.Start();
            this.ShowLog("The server is listening");
            // Runs the first pass at once instead of waiting a full interval.
            this.StartListening();
		}

		private void frmMain_Load(object sender, EventArgs e)
		{
            base.BaseInit();
            this.nyiApplication.Visible = true;
            
            // Fills the 15 entries that the index mapping in tlsStart_Click relies on: five
            // seconds entries, then ten minutes entries.
            for (int i = 0; i < 5; i++)
            {
                this.tlsInterval.Items.Add(((i + 1) * 10).ToString() + " seconds");
            }
            for (int i = 0; i < 10; i++)
            {
                this.tlsInterval.Items.Add((i + 1).ToString() + " minutes");
            }
            // Index 2 is 30 seconds, matching the default timer interval set below.
            this.tlsInterval.SelectedIndex = 2;
            this.InitDeviceList();

            this.tmrDeviceList.Interval = 30 * 1000;
            this.tmrAlarm.Interval = 5 * 1000;
            this.tmrAlarm.Start();

            if (File.Exists("Alarm.wav"))
            {
                this.player = new SoundPlayer("Alarm.wav");
            }
        }

        protected override void _OnDataArrival(byte subnetID, byte deviceID, UInt16 deviceType, UInt16 operateCode, int lenOfAddtional, byte[] addtional)
        {
            // Replies are dropped unless listening; the base handler runs first, then only operate
            // code 0x000F is handled here.
            if (this.sysStatus)
            {
                base._OnDataArrival(subnetID, deviceID, deviceType, operateCode, lenOfAddtional, addtional);

                switch (operateCode)
                {
                    case 0x000F:
                        // During a single probe, only a reply from the probed address counts; any
                        // other reply is ignored.
                        if (this.singleScan)
                        {
                            if (this.subnetID == subnetID && this.deviceID == deviceID)
                            {
                                foreach (DataGridViewRow dr in this.dgvDeviceList.Rows)
                                {
                                    if (this.subnetID == (byte)dr.Cells["colSubnetID"].Value && this.deviceID == (byte)dr.Cells["colDeviceID"].Value)
                                    {
                                        this.singleScan = false;
                                        dr.Cells["colStatus_Value"].Value = 1;
                                        dr.Cells["colStatus"].Value = this.picNormal.Image;
                                        dr.Cells["colInformation"].Value = "[" + DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss.fff") + "] The device is online";
                                        break;
                                    }
                                }
                            }
                        }
                        else
                        {
                            // For a Recheck, the first reply clears the flag and marks every row
                            // with the sender's address online.
                            if (this.recheck)
                            {
                                this.recheck = false;
                                foreach (DataGridViewRow dr in this.dgvDeviceList.Rows)
                                {
                                    if ((byte)dr.Cells["colSubnetID"].Value == subnetID && (byte)dr.Cells["colDeviceID"].Value == deviceID)
                                    {
                                        dr.Cells["colStatus_Value"].Value = 1;
                                        dr.Cells["colStatus"].Value = this.picNormal.Image;
                                        dr.Cells["colInformation"].Value = "[" + DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss.fff") + "] The device is online";
                                    }
                                }
                            }
                            else
                            {
                                // Otherwise the reply belongs to the broadcast and its sender is
                                // recorded. Checking ContainsKey first keeps repeated replies from
                                // the same device from reaching Hashtable.Add with a duplicate
                                // key, which would throw.
                                DeviceList item = new DeviceList();
                                item.subnetID = subnetID;
                                item.deviceID = deviceID;

                                if (this.ht_DeviceList.Count == 0)
                                {
                                    this.ht_DeviceList.Add(item, true);
                                }
                                else
                                {
                                    if (this.ht_DeviceList.ContainsKey(item))
                                    {
                                        this.ht_DeviceList.Remove(item);
                                        this.ht_DeviceList.Add(item, true);
                                    }
                                    else
                                    {
                                        this.ht_DeviceList.Add(item, true);
                                    }
                                }
                            }
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// isLoading is true for the whole load, so the status values filled in here are not logged
        /// as changes.
        /// </summary>
        private void InitDeviceList()
        {
            this.isLoading = true;
            DataTable dt = DB.ExecuteDataTable("SELECT fSubnetID, fDeviceID, fRemark FROM t_DeviceList WHERE fIsValid = 1 ORDER BY fSubnetID, fDeviceID", DB.ConnectType.ct_OLE);
            // When the query returns no rows, the grid keeps the rows it already has.
            if (dt.Rows.Count > 0)
            {
                this.dgvDeviceList.Rows.Clear();
                foreach (DataRow dr in dt.Rows)
                {
                    this.dgvDeviceList.Rows.Add(1);
                    // The serial number is the row count after the add, so it runs 1, 2, 3 in
                    // query order.
                    this.dgvDeviceList.Rows[this.dgvDeviceList.Rows.Count - 1].Cells["colSN"].Value = this.dgvDeviceList.Rows.Count;
                    this.dgvDeviceList.Rows[this.dgvDeviceList.Rows.Count - 1].Cells["colSubnetID"].Value = dr["fSubnetID"];
                    this.dgvDeviceList.Rows[this.dgvDeviceList.Rows.Count - 1].Cells["colDeviceID"].Value = dr["fDeviceID"];
                    this.dgvDeviceList.Rows[this.dgvDeviceList.Rows.Count - 1].Cells["colStatus_Value"].Value = 0;
                    this.dgvDeviceList.Rows[this.dgvDeviceList.Rows.Count - 1].Cells["colStatus"].Value = this.picUnknow.Image;
                    this.dgvDeviceList.Rows[this.dgvDeviceList.Rows.Count - 1].Cells["colInformation"].Value = "";
                    this.dgvDeviceList.Rows[this.dgvDeviceList.Rows.Count - 1].Cells["colRemark"].Value = dr["fRemark"];
                    this.dgvDeviceList.Rows[this.dgvDeviceList.Rows.Count - 1].Cells["colRecheck"].Value = "Recheck";
                }
            }
            this.isLoading = false;
        }

        /// <summary>
        /// Shows the message with a millisecond timestamp in the text box and also stores it in
        /// t_Log with address 0, 0 and status 0.
        /// </summary>
        private void ShowLog(string log)
        {
            this.txtLog.AppendText("\n\r");
            this.txtLog.AppendText("[" + DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss.fff") + "] " + log);
            this.txtLog.AppendText("\n\r");

            // Single quotes in the message are doubled so that it stays one SQL string literal; a
            // null message is stored as empty.
            sql = "INSERT INTO t_Log VALUES(0, 0, 0, '" + DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + "', '" + (log ?? String.Empty).Replace("'", "''") + "')";
            DB.ExecuteNonQuery(sql, DB.ConnectType.ct_OLE);
        }
    }
}
