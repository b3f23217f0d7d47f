namespace Watch_Dog
{
    public partial class frmSettings : BaseForm_Language
    {
        /// <summary>
        /// 必需的設計器變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置受控資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 元件設計工具產生的程式碼

        /// <summary>
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSettings));
            this.panel1 = new System.Windows.Forms.Panel();
            this.dgvDeviceList = new System.Windows.Forms.DataGridView();
            this.colIsValid = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colSubnetID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDeviceID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRemark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRemove = new System.Windows.Forms.DataGridViewLinkColumn();
            this.tlsTools = new System.Windows.Forms.ToolStrip();
            this.tlsScan_Broadcast = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.tlsSubnetID = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.tlsDeviceID = new System.Windows.Forms.ToolStripTextBox();
            this.tlsScan = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tlsRefresh = new System.Windows.Forms.ToolStripButton();
            this.tlsClear = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tlsSave = new System.Windows.Forms.ToolStripButton();
            this.tlsExit = new System.Windows.Forms.ToolStripButton();
            this.iltScan = new System.Windows.Forms.ImageList(this.components);
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDeviceList)).BeginInit();
            this.tlsTools.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.dgvDeviceList);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 55);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(875, 325);
            this.panel1.TabIndex = 2;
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
            this.colIsValid,
            this.colSubnetID,
            this.colDeviceID,
            this.colRemark,
            this.colRemove});
            this.dgvDeviceList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDeviceList.Location = new System.Drawing.Point(0, 0);
            this.dgvDeviceList.MultiSelect = false;
            this.dgvDeviceList.Name = "dgvDeviceList";
            this.dgvDeviceList.RowHeadersVisible = false;
            this.dgvDeviceList.RowTemplate.Height = 23;
            this.dgvDeviceList.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvDeviceList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDeviceList.Size = new System.Drawing.Size(871, 321);
            this.dgvDeviceList.TabIndex = 2;
            // 
            // colIsValid
            // 
            this.colIsValid.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colIsValid.FillWeight = 14F;
            this.colIsValid.HeaderText = "Enabled";
            this.colIsValid.Name = "colIsValid";
            this.colIsValid.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colIsValid.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colIsValid.Width = 78;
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
            // colRemark
            // 
            this.colRemark.HeaderText = "Remark or location information";
            this.colRemark.Name = "colRemark";
            this.colRemark.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colRemark.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colRemove
            // 
            this.colRemove.FillWeight = 10F;
            this.colRemove.HeaderText = "";
            this.colRemove.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.colRemove.Name = "colRemove";
            this.colRemove.ReadOnly = true;
            this.colRemove.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colRemove.Text = "Remove";
            this.colRemove.TrackVisitedState = false;
            this.colRemove.UseColumnTextForLinkValue = true;
            // 
            // tlsTools
            // 
            this.tlsTools.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.tlsTools.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tlsTools.ImageScalingSize = new System.Drawing.Size(48, 48);
            this.tlsTools.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tlsScan_Broadcast,
            this.toolStripSeparator3,
            this.toolStripLabel1,
            this.tlsSubnetID,
            this.toolStripLabel2,
            this.tlsDeviceID,
            this.tlsScan,
            this.toolStripSeparator4,
            this.tlsRefresh,
            this.tlsClear,
            this.toolStripSeparator1,
            this.tlsSave,
            this.tlsExit});
            this.tlsTools.Location = new System.Drawing.Point(0, 0);
            this.tlsTools.Name = "tlsTools";
            this.tlsTools.Size = new System.Drawing.Size(875, 55);
            this.tlsTools.TabIndex = 1;
            // 
            // tlsScan_Broadcast
            // 
            this.tlsScan_Broadcast.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tlsScan_Broadcast.Image = ((System.Drawing.Image)(resources.GetObject("tlsScan_Broadcast.Image")));
            this.tlsScan_Broadcast.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsScan_Broadcast.Name = "tlsScan_Broadcast";
            this.tlsScan_Broadcast.Size = new System.Drawing.Size(52, 52);
            this.tlsScan_Broadcast.Text = "Scan device by broadcast";
            this.tlsScan_Broadcast.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 55);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(68, 52);
            this.toolStripLabel1.Text = "Subnet ID:";
            // 
            // tlsSubnetID
            // 
            this.tlsSubnetID.Name = "tlsSubnetID";
            this.tlsSubnetID.Size = new System.Drawing.Size(100, 55);
            this.tlsSubnetID.Text = "1";
            this.tlsSubnetID.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(66, 52);
            this.toolStripLabel2.Text = "Device ID:";
            // 
            // tlsDeviceID
            // 
            this.tlsDeviceID.Name = "tlsDeviceID";
            this.tlsDeviceID.Size = new System.Drawing.Size(100, 55);
            this.tlsDeviceID.Text = "1";
            this.tlsDeviceID.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tlsScan
            // 
            this.tlsScan.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tlsScan.Image = ((System.Drawing.Image)(resources.GetObject("tlsScan.Image")));
            this.tlsScan.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsScan.Name = "tlsScan";
            this.tlsScan.Size = new System.Drawing.Size(52, 52);
            this.tlsScan.Text = "Scan device by manual";
            this.tlsScan.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 55);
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
            // tlsClear
            // 
            this.tlsClear.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tlsClear.Image = ((System.Drawing.Image)(resources.GetObject("tlsClear.Image")));
            this.tlsClear.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsClear.Name = "tlsClear";
            this.tlsClear.Size = new System.Drawing.Size(52, 52);
            this.tlsClear.Text = "Clear the device list";
            this.tlsClear.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 55);
            // 
            // tlsSave
            // 
            this.tlsSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tlsSave.Image = ((System.Drawing.Image)(resources.GetObject("tlsSave.Image")));
            this.tlsSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsSave.Name = "tlsSave";
            this.tlsSave.Size = new System.Drawing.Size(52, 52);
            this.tlsSave.Text = "Save settings to database";
            this.tlsSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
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
            // iltScan
            // 
            this.iltScan.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("iltScan.ImageStream")));
            this.iltScan.TransparentColor = System.Drawing.Color.Transparent;
            this.iltScan.Images.SetKeyName(0, "Scan1.png");
            this.iltScan.Images.SetKeyName(1, "Scan2.png");
            this.iltScan.Images.SetKeyName(2, "Scan3.png");
            this.iltScan.Images.SetKeyName(3, "Scan4.png");
            this.iltScan.Images.SetKeyName(4, "Scan5.png");
            this.iltScan.Images.SetKeyName(5, "Scan.png");
            // 
            // frmSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(875, 380);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.tlsTools);
            this.MinimizeBox = false;
            this.Name = "frmSettings";
            this.ShowInTaskbar = true;
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDeviceList)).EndInit();
            this.tlsTools.ResumeLayout(false);
            this.tlsTools.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public frmSettings()
        {
            InitializeComponent();

            base.Load += new System.EventHandler(this.frmSettings_Load);
            
            this.tlsRefresh.Click += new System.EventHandler(this.tlsRefresh_Click);
            this.tlsScan_Broadcast.Click += new System.EventHandler(this.tlsScan_Broadcast_Click);
            this.tlsScan.Click += new System.EventHandler(this.tlsScan_Click);
            this.tlsClear.Click += new System.EventHandler(this.tlsClear_Click);
            this.tlsSave.Click += new System.EventHandler(this.tlsSave_Click);
            this.tlsExit.Click += new System.EventHandler(this.tlsExit_Click);

            this.dgvDeviceList.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvDeviceList_CellMouseClick);
        }

        private System.Windows.Forms.ToolStrip tlsTools;
        private System.Windows.Forms.ToolStripButton tlsScan_Broadcast;
        private System.Windows.Forms.ToolStripButton tlsRefresh;
        private System.Windows.Forms.ToolStripButton tlsSave;
        private System.Windows.Forms.ToolStripButton tlsExit;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripTextBox tlsSubnetID;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripTextBox tlsDeviceID;
        private System.Windows.Forms.ToolStripButton tlsScan;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridView dgvDeviceList;
        private System.Windows.Forms.ToolStripButton tlsClear;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colIsValid;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSubnetID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDeviceID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRemark;
        private System.Windows.Forms.DataGridViewLinkColumn colRemove;
        private System.Windows.Forms.ImageList iltScan;
    }
}
