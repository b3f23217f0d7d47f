namespace Watch_Dog {
    partial class frmLog {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent() {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLog));
            this.panel1 = new System.Windows.Forms.Panel();
            this.dgvLog = new System.Windows.Forms.DataGridView();
            this.colSN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSubnetID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDeviceID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colInformation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlFilter = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.chkNoLimit_DeviceID = new System.Windows.Forms.CheckBox();
            this.chkNoLimit_SubnetID = new System.Windows.Forms.CheckBox();
            this.txtDeviceID_To = new System.Windows.Forms.TextBox();
            this.lblDeviceID_To = new System.Windows.Forms.Label();
            this.txtDeviceID_From = new System.Windows.Forms.TextBox();
            this.txtSubnetID_To = new System.Windows.Forms.TextBox();
            this.lblSubnetID_To = new System.Windows.Forms.Label();
            this.txtSubnetID_From = new System.Windows.Forms.TextBox();
            this.lblSubnetID_From = new System.Windows.Forms.Label();
            this.chkSubnetIDAndDeviceID = new System.Windows.Forms.CheckBox();
            this.lblDeviceID_From = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnToday = new System.Windows.Forms.Button();
            this.lblDateFrom = new System.Windows.Forms.Label();
            this.chkDateAndTime = new System.Windows.Forms.CheckBox();
            this.dtDateTo = new System.Windows.Forms.DateTimePicker();
            this.dtDateFrom = new System.Windows.Forms.DateTimePicker();
            this.lblDateTo = new System.Windows.Forms.Label();
            this.lblFilter = new System.Windows.Forms.Label();
            this.tlsTools = new System.Windows.Forms.ToolStrip();
            this.tlsExit = new System.Windows.Forms.ToolStripButton();
            this.tlsFilter = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tlsExport = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tlsClear = new System.Windows.Forms.ToolStripButton();
            this.tlsProgress = new System.Windows.Forms.ToolStripProgressBar();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLog)).BeginInit();
            this.pnlFilter.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tlsTools.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.dgvLog);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 151);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(788, 269);
            this.panel1.TabIndex = 0;
            // 
            // dgvLog
            // 
            this.dgvLog.AllowUserToAddRows = false;
            this.dgvLog.AllowUserToDeleteRows = false;
            this.dgvLog.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightGray;
            this.dgvLog.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvLog.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvLog.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvLog.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSN,
            this.colSubnetID,
            this.colDeviceID,
            this.colDate,
            this.colInformation});
            this.dgvLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvLog.Location = new System.Drawing.Point(0, 0);
            this.dgvLog.MultiSelect = false;
            this.dgvLog.Name = "dgvLog";
            this.dgvLog.ReadOnly = true;
            this.dgvLog.RowHeadersVisible = false;
            this.dgvLog.RowTemplate.Height = 23;
            this.dgvLog.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvLog.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvLog.Size = new System.Drawing.Size(784, 265);
            this.dgvLog.TabIndex = 2;
            // 
            // colSN
            // 
            this.colSN.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colSN.FillWeight = 10F;
            this.colSN.HeaderText = "SN";
            this.colSN.Name = "colSN";
            this.colSN.ReadOnly = true;
            this.colSN.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colSN.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colSN.Width = 47;
            // 
            // colSubnetID
            // 
            this.colSubnetID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colSubnetID.FillWeight = 18F;
            this.colSubnetID.HeaderText = "Subnet ID";
            this.colSubnetID.Name = "colSubnetID";
            this.colSubnetID.ReadOnly = true;
            this.colSubnetID.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colSubnetID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colSubnetID.Width = 89;
            // 
            // colDeviceID
            // 
            this.colDeviceID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colDeviceID.FillWeight = 18F;
            this.colDeviceID.HeaderText = "Device ID";
            this.colDeviceID.Name = "colDeviceID";
            this.colDeviceID.ReadOnly = true;
            this.colDeviceID.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDeviceID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDeviceID.Width = 90;
            // 
            // colDate
            // 
            this.colDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colDate.FillWeight = 40F;
            this.colDate.HeaderText = "Date";
            this.colDate.Name = "colDate";
            this.colDate.ReadOnly = true;
            this.colDate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDate.Width = 157;
            // 
            // colInformation
            // 
            this.colInformation.HeaderText = "Information";
            this.colInformation.Name = "colInformation";
            this.colInformation.ReadOnly = true;
            this.colInformation.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colInformation.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // pnlFilter
            // 
            this.pnlFilter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlFilter.Controls.Add(this.groupBox2);
            this.pnlFilter.Controls.Add(this.groupBox1);
            this.pnlFilter.Controls.Add(this.lblFilter);
            this.pnlFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFilter.Location = new System.Drawing.Point(0, 55);
            this.pnlFilter.Name = "pnlFilter";
            this.pnlFilter.Size = new System.Drawing.Size(788, 96);
            this.pnlFilter.TabIndex = 3;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.chkNoLimit_DeviceID);
            this.groupBox2.Controls.Add(this.chkNoLimit_SubnetID);
            this.groupBox2.Controls.Add(this.txtDeviceID_To);
            this.groupBox2.Controls.Add(this.lblDeviceID_To);
            this.groupBox2.Controls.Add(this.txtDeviceID_From);
            this.groupBox2.Controls.Add(this.txtSubnetID_To);
            this.groupBox2.Controls.Add(this.lblSubnetID_To);
            this.groupBox2.Controls.Add(this.txtSubnetID_From);
            this.groupBox2.Controls.Add(this.lblSubnetID_From);
            this.groupBox2.Controls.Add(this.chkSubnetIDAndDeviceID);
            this.groupBox2.Controls.Add(this.lblDeviceID_From);
            this.groupBox2.Location = new System.Drawing.Point(355, 16);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(426, 74);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            // 
            // chkNoLimit_DeviceID
            // 
            this.chkNoLimit_DeviceID.AutoSize = true;
            this.chkNoLimit_DeviceID.Checked = true;
            this.chkNoLimit_DeviceID.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkNoLimit_DeviceID.Enabled = false;
            this.chkNoLimit_DeviceID.Location = new System.Drawing.Point(348, 49);
            this.chkNoLimit_DeviceID.Name = "chkNoLimit_DeviceID";
            this.chkNoLimit_DeviceID.Size = new System.Drawing.Size(72, 16);
            this.chkNoLimit_DeviceID.TabIndex = 13;
            this.chkNoLimit_DeviceID.Text = "No limit";
            this.chkNoLimit_DeviceID.UseVisualStyleBackColor = true;
            // 
            // chkNoLimit_SubnetID
            // 
            this.chkNoLimit_SubnetID.AutoSize = true;
            this.chkNoLimit_SubnetID.Checked = true;
            this.chkNoLimit_SubnetID.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkNoLimit_SubnetID.Enabled = false;
            this.chkNoLimit_SubnetID.Location = new System.Drawing.Point(348, 22);
            this.chkNoLimit_SubnetID.Name = "chkNoLimit_SubnetID";
            this.chkNoLimit_SubnetID.Size = new System.Drawing.Size(72, 16);
            this.chkNoLimit_SubnetID.TabIndex = 12;
            this.chkNoLimit_SubnetID.Text = "No limit";
            this.chkNoLimit_SubnetID.UseVisualStyleBackColor = true;
            // 
            // txtDeviceID_To
            // 
            this.txtDeviceID_To.Enabled = false;
            this.txtDeviceID_To.Location = new System.Drawing.Point(242, 47);
            this.txtDeviceID_To.Name = "txtDeviceID_To";
            this.txtDeviceID_To.Size = new System.Drawing.Size(100, 21);
            this.txtDeviceID_To.TabIndex = 11;
            this.txtDeviceID_To.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblDeviceID_To
            // 
            this.lblDeviceID_To.AutoSize = true;
            this.lblDeviceID_To.Location = new System.Drawing.Point(213, 50);
            this.lblDeviceID_To.Name = "lblDeviceID_To";
            this.lblDeviceID_To.Size = new System.Drawing.Size(23, 12);
            this.lblDeviceID_To.TabIndex = 10;
            this.lblDeviceID_To.Text = "To:";
            // 
            // txtDeviceID_From
            // 
            this.txtDeviceID_From.Enabled = false;
            this.txtDeviceID_From.Location = new System.Drawing.Point(107, 47);
            this.txtDeviceID_From.Name = "txtDeviceID_From";
            this.txtDeviceID_From.Size = new System.Drawing.Size(100, 21);
            this.txtDeviceID_From.TabIndex = 9;
            this.txtDeviceID_From.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtSubnetID_To
            // 
            this.txtSubnetID_To.Enabled = false;
            this.txtSubnetID_To.Location = new System.Drawing.Point(242, 20);
            this.txtSubnetID_To.Name = "txtSubnetID_To";
            this.txtSubnetID_To.Size = new System.Drawing.Size(100, 21);
            this.txtSubnetID_To.TabIndex = 8;
            this.txtSubnetID_To.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblSubnetID_To
            // 
            this.lblSubnetID_To.AutoSize = true;
            this.lblSubnetID_To.Location = new System.Drawing.Point(213, 23);
            this.lblSubnetID_To.Name = "lblSubnetID_To";
            this.lblSubnetID_To.Size = new System.Drawing.Size(23, 12);
            this.lblSubnetID_To.TabIndex = 7;
            this.lblSubnetID_To.Text = "To:";
            // 
            // txtSubnetID_From
            // 
            this.txtSubnetID_From.Enabled = false;
            this.txtSubnetID_From.Location = new System.Drawing.Point(107, 20);
            this.txtSubnetID_From.Name = "txtSubnetID_From";
            this.txtSubnetID_From.Size = new System.Drawing.Size(100, 21);
            this.txtSubnetID_From.TabIndex = 6;
            this.txtSubnetID_From.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblSubnetID_From
            // 
            this.lblSubnetID_From.AutoSize = true;
            this.lblSubnetID_From.Location = new System.Drawing.Point(6, 23);
            this.lblSubnetID_From.Name = "lblSubnetID_From";
            this.lblSubnetID_From.Size = new System.Drawing.Size(95, 12);
            this.lblSubnetID_From.TabIndex = 5;
            this.lblSubnetID_From.Text = "Subnet ID From:";
            // 
            // chkSubnetIDAndDeviceID
            // 
            this.chkSubnetIDAndDeviceID.AutoSize = true;
            this.chkSubnetIDAndDeviceID.Location = new System.Drawing.Point(7, 0);
            this.chkSubnetIDAndDeviceID.Name = "chkSubnetIDAndDeviceID";
            this.chkSubnetIDAndDeviceID.Size = new System.Drawing.Size(162, 16);
            this.chkSubnetIDAndDeviceID.TabIndex = 2;
            this.chkSubnetIDAndDeviceID.Text = "Subnet ID and Device ID";
            this.chkSubnetIDAndDeviceID.UseVisualStyleBackColor = true;
            // 
            // lblDeviceID_From
            // 
            this.lblDeviceID_From.AutoSize = true;
            this.lblDeviceID_From.Location = new System.Drawing.Point(6, 50);
            this.lblDeviceID_From.Name = "lblDeviceID_From";
            this.lblDeviceID_From.Size = new System.Drawing.Size(95, 12);
            this.lblDeviceID_From.TabIndex = 3;
            this.lblDeviceID_From.Text = "Device ID From:";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnToday);
            this.groupBox1.Controls.Add(this.lblDateFrom);
            this.groupBox1.Controls.Add(this.chkDateAndTime);
            this.groupBox1.Controls.Add(this.dtDateTo);
            this.groupBox1.Controls.Add(this.dtDateFrom);
            this.groupBox1.Controls.Add(this.lblDateTo);
            this.groupBox1.Location = new System.Drawing.Point(3, 16);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(346, 74);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            // 
            // btnToday
            // 
            this.btnToday.Enabled = false;
            this.btnToday.Location = new System.Drawing.Point(265, 45);
            this.btnToday.Name = "btnToday";
            this.btnToday.Size = new System.Drawing.Size(75, 23);
            this.btnToday.TabIndex = 5;
            this.btnToday.Text = "Today";
            this.btnToday.UseVisualStyleBackColor = true;
            // 
            // lblDateFrom
            // 
            this.lblDateFrom.AutoSize = true;
            this.lblDateFrom.Location = new System.Drawing.Point(7, 23);
            this.lblDateFrom.Name = "lblDateFrom";
            this.lblDateFrom.Size = new System.Drawing.Size(71, 12);
            this.lblDateFrom.TabIndex = 5;
            this.lblDateFrom.Text = "Start Date:";
            // 
            // chkDateAndTime
            // 
            this.chkDateAndTime.AutoSize = true;
            this.chkDateAndTime.Location = new System.Drawing.Point(7, 0);
            this.chkDateAndTime.Name = "chkDateAndTime";
            this.chkDateAndTime.Size = new System.Drawing.Size(102, 16);
            this.chkDateAndTime.TabIndex = 2;
            this.chkDateAndTime.Text = "Date and time";
            this.chkDateAndTime.UseVisualStyleBackColor = true;
            // 
            // dtDateTo
            // 
            this.dtDateTo.CustomFormat = "yyyy/MM/dd HH:mm:ss";
            this.dtDateTo.Enabled = false;
            this.dtDateTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtDateTo.Location = new System.Drawing.Point(84, 47);
            this.dtDateTo.Name = "dtDateTo";
            this.dtDateTo.ShowUpDown = true;
            this.dtDateTo.Size = new System.Drawing.Size(175, 21);
            this.dtDateTo.TabIndex = 4;
            // 
            // dtDateFrom
            // 
            this.dtDateFrom.CustomFormat = "yyyy/MM/dd HH:mm:ss";
            this.dtDateFrom.Enabled = false;
            this.dtDateFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtDateFrom.Location = new System.Drawing.Point(84, 20);
            this.dtDateFrom.Name = "dtDateFrom";
            this.dtDateFrom.ShowUpDown = true;
            this.dtDateFrom.Size = new System.Drawing.Size(175, 21);
            this.dtDateFrom.TabIndex = 1;
            // 
            // lblDateTo
            // 
            this.lblDateTo.AutoSize = true;
            this.lblDateTo.Location = new System.Drawing.Point(7, 50);
            this.lblDateTo.Name = "lblDateTo";
            this.lblDateTo.Size = new System.Drawing.Size(59, 12);
            this.lblDateTo.TabIndex = 3;
            this.lblDateTo.Text = "End Date:";
            // 
            // lblFilter
            // 
            this.lblFilter.BackColor = System.Drawing.Color.Black;
            this.lblFilter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblFilter.ForeColor = System.Drawing.Color.White;
            this.lblFilter.Location = new System.Drawing.Point(0, 0);
            this.lblFilter.Name = "lblFilter";
            this.lblFilter.Size = new System.Drawing.Size(784, 13);
            this.lblFilter.TabIndex = 0;
            this.lblFilter.Tag = "0";
            this.lblFilter.Text = "Click here to see the filter option";
            this.lblFilter.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tlsTools
            // 
            this.tlsTools.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.tlsTools.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tlsTools.ImageScalingSize = new System.Drawing.Size(48, 48);
            this.tlsTools.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tlsExit,
            this.tlsFilter,
            this.toolStripSeparator1,
            this.tlsExport,
            this.toolStripSeparator2,
            this.tlsClear,
            this.tlsProgress});
            this.tlsTools.Location = new System.Drawing.Point(0, 0);
            this.tlsTools.Name = "tlsTools";
            this.tlsTools.Size = new System.Drawing.Size(788, 55);
            this.tlsTools.TabIndex = 2;
            // 
            // tlsExit
            // 
            this.tlsExit.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tlsExit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tlsExit.Image = ((System.Drawing.Image)(resources.GetObject("tlsExit.Image")));
            this.tlsExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsExit.Name = "tlsExit";
            this.tlsExit.Size = new System.Drawing.Size(52, 52);
            this.tlsExit.Text = "Close the window";
            this.tlsExit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // tlsFilter
            // 
            this.tlsFilter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tlsFilter.Image = ((System.Drawing.Image)(resources.GetObject("tlsFilter.Image")));
            this.tlsFilter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsFilter.Name = "tlsFilter";
            this.tlsFilter.Size = new System.Drawing.Size(52, 52);
            this.tlsFilter.Text = "Filter the result";
            this.tlsFilter.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 55);
            // 
            // tlsExport
            // 
            this.tlsExport.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tlsExport.Image = ((System.Drawing.Image)(resources.GetObject("tlsExport.Image")));
            this.tlsExport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsExport.Name = "tlsExport";
            this.tlsExport.Size = new System.Drawing.Size(52, 52);
            this.tlsExport.Text = "Export to Excel";
            this.tlsExport.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 55);
            // 
            // tlsClear
            // 
            this.tlsClear.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tlsClear.Image = ((System.Drawing.Image)(resources.GetObject("tlsClear.Image")));
            this.tlsClear.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsClear.Name = "tlsClear";
            this.tlsClear.Size = new System.Drawing.Size(52, 52);
            this.tlsClear.Text = "Clear the log";
            this.tlsClear.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // tlsProgress
            // 
            this.tlsProgress.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tlsProgress.AutoSize = false;
            this.tlsProgress.Name = "tlsProgress";
            this.tlsProgress.Size = new System.Drawing.Size(200, 20);
            this.tlsProgress.Step = 1;
            this.tlsProgress.Visible = false;
            // 
            // frmLog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(788, 420);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pnlFilter);
            this.Controls.Add(this.tlsTools);
            this.MinimizeBox = false;
            this.Name = "frmLog";
            this.ShowInTaskbar = true;
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvLog)).EndInit();
            this.pnlFilter.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tlsTools.ResumeLayout(false);
            this.tlsTools.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridView dgvLog;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSN;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSubnetID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDeviceID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colInformation;
        private System.Windows.Forms.ToolStrip tlsTools;
        private System.Windows.Forms.ToolStripButton tlsExit;
        private System.Windows.Forms.ToolStripButton tlsFilter;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.Panel pnlFilter;
        private System.Windows.Forms.Label lblDateTo;
        private System.Windows.Forms.CheckBox chkDateAndTime;
        private System.Windows.Forms.DateTimePicker dtDateFrom;
        private System.Windows.Forms.DateTimePicker dtDateTo;
        private System.Windows.Forms.Button btnToday;
        private System.Windows.Forms.Label lblFilter;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox chkNoLimit_DeviceID;
        private System.Windows.Forms.CheckBox chkNoLimit_SubnetID;
        private System.Windows.Forms.TextBox txtDeviceID_To;
        private System.Windows.Forms.Label lblDeviceID_To;
        private System.Windows.Forms.TextBox txtDeviceID_From;
        private System.Windows.Forms.TextBox txtSubnetID_To;
        private System.Windows.Forms.Label lblSubnetID_To;
        private System.Windows.Forms.TextBox txtSubnetID_From;
        private System.Windows.Forms.Label lblSubnetID_From;
        private System.Windows.Forms.CheckBox chkSubnetIDAndDeviceID;
        private System.Windows.Forms.Label lblDeviceID_From;
        private System.Windows.Forms.Label lblDateFrom;
        private System.Windows.Forms.ToolStripButton tlsClear;
        private System.Windows.Forms.ToolStripButton tlsExport;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripProgressBar tlsProgress;
    }
}
