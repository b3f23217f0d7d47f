namespace Watch_Dog
{
    partial class frmMain : BaseForm_Language
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tlsTools = new System.Windows.Forms.ToolStrip();
            this.tlsStart = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.tlsInterval = new System.Windows.Forms.ToolStripComboBox();
            this.tlsStop = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tlsRefresh = new System.Windows.Forms.ToolStripButton();
            this.tlsInspectAll = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tlsLog = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tlsSettings = new System.Windows.Forms.ToolStripButton();
            this.tlsExit = new System.Windows.Forms.ToolStripButton();
            this.dgvDeviceList = new System.Windows.Forms.DataGridView();
            this.txtLog = new System.Windows.Forms.TextBox();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.picUnknow = new System.Windows.Forms.PictureBox();
            this.picError = new System.Windows.Forms.PictureBox();
            this.picNormal = new System.Windows.Forms.PictureBox();
            this.tmrDeviceList = new System.Windows.Forms.Timer(this.components);
            this.tmrAlarm = new System.Windows.Forms.Timer(this.components);
            this.iltScan = new System.Windows.Forms.ImageList(this.components);
            this.colSN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSubnetID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDeviceID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStatus_Value = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStatus = new System.Windows.Forms.DataGridViewImageColumn();
            this.colInformation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRemark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRecheck = new System.Windows.Forms.DataGridViewLinkColumn();
            this.tlsTools.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDeviceList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picUnknow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picError)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picNormal)).BeginInit();
            this.SuspendLayout();
            // 
            // nyiApplication
            // 
            this.nyiApplication.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.nyiApplication.Icon = ((System.Drawing.Icon)(resources.GetObject("nyiApplication.Icon")));
            this.nyiApplication.Text = "Watch Dog";
            // 
            // tlsTools
            // 
            this.tlsTools.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.tlsTools.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tlsTools.ImageScalingSize = new System.Drawing.Size(48, 48);
            this.tlsTools.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tlsStart,
            this.toolStripLabel1,
            this.tlsInterval,
            this.tlsStop,
            this.toolStripSeparator2,
            this.tlsRefresh,
            this.tlsInspectAll,
            this.toolStripSeparator3,
            this.tlsLog,
            this.toolStripSeparator1,
            this.tlsSettings,
            this.tlsExit});
            this.tlsTools.Location = new System.Drawing.Point(0, 0);
            this.tlsTools.Name = "tlsTools";
            this.tlsTools.Size = new System.Drawing.Size(837, 55);
            this.tlsTools.TabIndex = 0;
            // 
            // tlsStart
            // 
            this.tlsStart.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tlsStart.Image = ((System.Drawing.Image)(resources.GetObject("tlsStart.Image")));
            this.tlsStart.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsStart.Name = "tlsStart";
            this.tlsStart.Size = new System.Drawing.Size(52, 52);
            this.tlsStart.Text = "Start listening";
            this.tlsStart.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(54, 52);
            this.toolStripLabel1.Text = "Interval:";
            // 
            // tlsInterval
            // 
            this.tlsInterval.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tlsInterval.Name = "tlsInterval";
            this.tlsInterval.Size = new System.Drawing.Size(121, 55);
            // 
            // tlsStop
            // 
            this.tlsStop.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tlsStop.Enabled = false;
            this.tlsStop.Image = ((System.Drawing.Image)(resources.GetObject("tlsStop.Image")));
            this.tlsStop.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsStop.Name = "tlsStop";
            this.tlsStop.Size = new System.Drawing.Size(52, 52);
            this.tlsStop.Text = "Stop listening";
            this.tlsStop.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 55);
            // 
            // tlsRefresh
            // 
            this.tlsRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tlsRefresh.Image = ((System.Drawing.Image)(resources.GetObject("tlsRefresh.Image")));
            this.tlsRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsRefresh.Name = "tlsRefresh";
            this.tlsRefresh.Size = new System.Drawing.Size(52, 52);
            this.tlsRefresh.Text = "Reload data from the database";
            this.tlsRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // tlsInspectAll
            // 
            this.tlsInspectAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tlsInspectAll.Enabled = false;
            this.tlsInspectAll.Image = ((System.Drawing.Image)(resources.GetObject("tlsInspectAll.Image")));
            this.tlsInspectAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsInspectAll.Name = "tlsInspectAll";
            this.tlsInspectAll.Size = new System.Drawing.Size(52, 52);
            this.tlsInspectAll.Text = "Inspect all by manual";
            this.tlsInspectAll.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 55);
            // 
            // tlsLog
            // 
            this.tlsLog.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tlsLog.Image = ((System.Drawing.Image)(resources.GetObject("tlsLog.Image")));
            this.tlsLog.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsLog.Name = "tlsLog";
            this.tlsLog.Size = new System.Drawing.Size(52, 52);
            this.tlsLog.Text = "History log";
            this.tlsLog.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 55);
            // 
            // tlsSettings
            // 
            this.tlsSettings.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tlsSettings.Image = ((System.Drawing.Image)(resources.GetObject("tlsSettings.Image")));
            this.tlsSettings.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsSettings.Name = "tlsSettings";
            this.tlsSettings.Size = new System.Drawing.Size(52, 52);
            this.tlsSettings.Text = "System settings";
            this.tlsSettings.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // tlsExit
            // 
            this.tlsExit.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tlsExit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tlsExit.Image = ((System.Drawing.Image)(resources.GetObject("tlsExit.Image")));
            this.tlsExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsExit.Name = "tlsExit";
            this.tlsExit.Size = new System.Drawing.Size(52, 52);
            this.tlsExit.Text = "Exit system";
            this.tlsExit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // dgvDeviceList
            // 
            this.dgvDeviceList.AllowUserToAddRows = false;
            this.dgvDeviceList.AllowUserToDeleteRows = false;
            this.dgvDeviceList.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightGray;
            this.dgvDeviceList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvDeviceList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvDeviceList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDeviceList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSN,
            this.colSubnetID,
            this.colDeviceID,
            this.colStatus_Value,
            this.colStatus,
            this.colInformation,
            this.colRemark,
            this.colRecheck});
            this.dgvDeviceList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDeviceList.Location = new System.Drawing.Point(0, 0);
            this.dgvDeviceList.MultiSelect = false;
            this.dgvDeviceList.Name = "dgvDeviceList";
            this.dgvDeviceList.ReadOnly = true;
            this.dgvDeviceList.RowHeadersVisible = false;
            this.dgvDeviceList.RowTemplate.Height = 23;
            this.dgvDeviceList.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvDeviceList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDeviceList.Size = new System.Drawing.Size(833, 367);
            this.dgvDeviceList.TabIndex = 1;
            // 
            // txtLog
            // 
            this.txtLog.BackColor = System.Drawing.SystemColors.Info;
            this.txtLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtLog.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtLog.ForeColor = System.Drawing.Color.Navy;
            this.txtLog.Location = new System.Drawing.Point(0, 0);
            this.txtLog.Multiline = true;
            this.txtLog.Name = "txtLog";
            this.txtLog.ReadOnly = true;
            this.txtLog.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtLog.Size = new System.Drawing.Size(833, 84);
            this.txtLog.TabIndex = 0;
            // 
            // splitContainer1
            // 
            this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 55);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.picUnknow);
            this.splitContainer1.Panel1.Controls.Add(this.picError);
            this.splitContainer1.Panel1.Controls.Add(this.picNormal);
            this.splitContainer1.Panel1.Controls.Add(this.dgvDeviceList);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.txtLog);
            this.splitContainer1.Size = new System.Drawing.Size(837, 461);
            this.splitContainer1.SplitterDistance = 371;
            this.splitContainer1.SplitterWidth = 2;
            this.splitContainer1.TabIndex = 2;
            // 
            // picUnknow
            // 
            this.picUnknow.Image = ((System.Drawing.Image)(resources.GetObject("picUnknow.Image")));
            this.picUnknow.Location = new System.Drawing.Point(748, 33);
            this.picUnknow.Name = "picUnknow";
            this.picUnknow.Size = new System.Drawing.Size(16, 16);
            this.picUnknow.TabIndex = 39;
            this.picUnknow.TabStop = false;
            this.picUnknow.Visible = false;
            // 
            // picError
            // 
            this.picError.Image = ((System.Drawing.Image)(resources.GetObject("picError.Image")));
            this.picError.Location = new System.Drawing.Point(726, 33);
            this.picError.Name = "picError";
            this.picError.Size = new System.Drawing.Size(16, 16);
            this.picError.TabIndex = 38;
            this.picError.TabStop = false;
            this.picError.Visible = false;
            // 
            // picNormal
            // 
            this.picNormal.Image = ((System.Drawing.Image)(resources.GetObject("picNormal.Image")));
            this.picNormal.Location = new System.Drawing.Point(704, 33);
            this.picNormal.Name = "picNormal";
            this.picNormal.Size = new System.Drawing.Size(16, 16);
            this.picNormal.TabIndex = 36;
            this.picNormal.TabStop = false;
            this.picNormal.Visible = false;
            // 
            // iltScan
            // 
            this.iltScan.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("iltScan.ImageStream")));
            this.iltScan.TransparentColor = System.Drawing.Color.Transparent;
            this.iltScan.Images.SetKeyName(0, "Scan1.png");
            this.iltScan.Images.SetKeyName(1, "Scan2.png");
            this.iltScan.Images.SetKeyName(2, "Scan3.png");
            this.iltScan.Images.SetKeyName(3, "Scan4.png");
            this.iltScan.Images.SetKeyName(4, "Scan5.png");
            this.iltScan.Images.SetKeyName(5, "InspectAll.png");
            // 
            // colSN
            // 
            this.colSN.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colSN.FillWeight = 10F;
            this.colSN.HeaderText = "SN";
            this.colSN.Name = "colSN";
            this.colSN.ReadOnly = true;
            this.colSN.Resizable = System.Windows.Forms.DataGridViewTriState.False;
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
            this.colDeviceID.Width = 90;
            // 
            // colStatus_Value
            // 
            this.colStatus_Value.HeaderText = "Status Value";
            this.colStatus_Value.Name = "colStatus_Value";
            this.colStatus_Value.ReadOnly = true;
            this.colStatus_Value.Visible = false;
            // 
            // colStatus
            // 
            this.colStatus.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colStatus.FillWeight = 10F;
            this.colStatus.HeaderText = "Status";
            this.colStatus.Name = "colStatus";
            this.colStatus.ReadOnly = true;
            this.colStatus.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colStatus.Width = 49;
            // 
            // colInformation
            // 
            this.colInformation.HeaderText = "Information";
            this.colInformation.Name = "colInformation";
            this.colInformation.ReadOnly = true;
            this.colInformation.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colRemark
            // 
            this.colRemark.FillWeight = 70F;
            this.colRemark.HeaderText = "Remark";
            this.colRemark.Name = "colRemark";
            this.colRemark.ReadOnly = true;
            // 
            // colRecheck
            // 
            this.colRecheck.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colRecheck.FillWeight = 12F;
            this.colRecheck.HeaderText = "Recheck";
            this.colRecheck.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.colRecheck.Name = "colRecheck";
            this.colRecheck.ReadOnly = true;
            this.colRecheck.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colRecheck.Text = "Recheck";
            this.colRecheck.TrackVisitedState = false;
            this.colRecheck.UseColumnTextForLinkValue = true;
            this.colRecheck.Width = 58;
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(837, 516);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.tlsTools);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.MinimumSize = new System.Drawing.Size(853, 554);
            this.Name = "frmMain";
            this.ShowInTaskbar = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.tlsTools.ResumeLayout(false);
            this.tlsTools.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDeviceList)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picUnknow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picError)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picNormal)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ToolStrip tlsTools;

		private System.Windows.Forms.ToolStripButton tlsStart;
		private System.Windows.Forms.ToolStripButton tlsStop;
		private System.Windows.Forms.ToolStripButton tlsSettings;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripButton tlsLog;
		private System.Windows.Forms.ToolStripButton tlsExit;
        private System.Windows.Forms.DataGridView dgvDeviceList;
        private System.Windows.Forms.TextBox txtLog;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.PictureBox picError;
        private System.Windows.Forms.PictureBox picNormal;
        private System.Windows.Forms.Timer tmrDeviceList;
        private System.Windows.Forms.ToolStripButton tlsRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.PictureBox picUnknow;
        private System.Windows.Forms.Timer tmrAlarm;
        private System.Windows.Forms.ToolStripButton tlsInspectAll;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSN;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSubnetID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDeviceID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStatus_Value;
        private System.Windows.Forms.DataGridViewImageColumn colStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn colInformation;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRemark;
        private System.Windows.Forms.DataGridViewLinkColumn colRecheck;
        private System.Windows.Forms.ImageList iltScan;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripComboBox tlsInterval;
    }
}
