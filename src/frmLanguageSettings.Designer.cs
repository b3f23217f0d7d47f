namespace Watch_Dog
{
    partial class frmLanguageSettings
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.GroupBox grpDetailSettings;
        private System.Windows.Forms.GroupBox grpLanguageSelection;
        private System.Windows.Forms.ComboBox cboLanguage;
        private System.Windows.Forms.Label lblDefaultLanguage;
        private System.Windows.Forms.DataGridView dgvLanguage_Form;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSN_Form;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFormName_Form;
        private System.Windows.Forms.DataGridViewTextBoxColumn colControlType_Form;
        private System.Windows.Forms.DataGridViewTextBoxColumn colControlName_Form;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTextCode_Form;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCurrentText_Form;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDefaultText_Form;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvLanguage_Form = new System.Windows.Forms.DataGridView();
            this.grpDetailSettings = new System.Windows.Forms.GroupBox();
            this.grpLanguageSelection = new System.Windows.Forms.GroupBox();
            this.cboLanguage = new System.Windows.Forms.ComboBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.lblDefaultLanguage = new System.Windows.Forms.Label();
            this.colSN_Form = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFormName_Form = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colControlType_Form = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colControlName_Form = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTextCode_Form = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCurrentText_Form = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDefaultText_Form = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLanguage_Form)).BeginInit();
            this.grpDetailSettings.SuspendLayout();
            this.grpLanguageSelection.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvLanguage_Form
            // 
            this.dgvLanguage_Form.AllowUserToAddRows = false;
            this.dgvLanguage_Form.AllowUserToDeleteRows = false;
            this.dgvLanguage_Form.AllowUserToResizeRows = false;
            this.dgvLanguage_Form.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvLanguage_Form.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvLanguage_Form.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSN_Form,
            this.colFormName_Form,
            this.colControlType_Form,
            this.colControlName_Form,
            this.colTextCode_Form,
            this.colCurrentText_Form,
            this.colDefaultText_Form});
            this.dgvLanguage_Form.Location = new System.Drawing.Point(6, 20);
            this.dgvLanguage_Form.MultiSelect = false;
            this.dgvLanguage_Form.Name = "dgvLanguage_Form";
            this.dgvLanguage_Form.RowTemplate.Height = 23;
            this.dgvLanguage_Form.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvLanguage_Form.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvLanguage_Form.Size = new System.Drawing.Size(837, 359);
            this.dgvLanguage_Form.TabIndex = 3;
            // 
            // grpDetailSettings
            // 
            this.grpDetailSettings.Controls.Add(this.dgvLanguage_Form);
            this.grpDetailSettings.Location = new System.Drawing.Point(12, 64);
            this.grpDetailSettings.Name = "grpDetailSettings";
            this.grpDetailSettings.Size = new System.Drawing.Size(849, 385);
            this.grpDetailSettings.TabIndex = 1;
            this.grpDetailSettings.TabStop = false;
            this.grpDetailSettings.Text = "Detail Settings";
            // 
            // grpLanguageSelection
            // 
            this.grpLanguageSelection.Controls.Add(this.cboLanguage);
            this.grpLanguageSelection.Controls.Add(this.btnCancel);
            this.grpLanguageSelection.Controls.Add(this.btnSave);
            this.grpLanguageSelection.Controls.Add(this.lblDefaultLanguage);
            this.grpLanguageSelection.Location = new System.Drawing.Point(12, 12);
            this.grpLanguageSelection.Name = "grpLanguageSelection";
            this.grpLanguageSelection.Size = new System.Drawing.Size(849, 46);
            this.grpLanguageSelection.TabIndex = 0;
            this.grpLanguageSelection.TabStop = false;
            this.grpLanguageSelection.Text = "Language Selection";
            // 
            // cboLanguage
            // 
            this.cboLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLanguage.FormattingEnabled = true;
            this.cboLanguage.Items.AddRange(new object[] {
            "中文",
            "English",
            "日本語"});
            this.cboLanguage.Location = new System.Drawing.Point(119, 19);
            this.cboLanguage.Name = "cboLanguage";
            this.cboLanguage.Size = new System.Drawing.Size(121, 20);
            this.cboLanguage.TabIndex = 0;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(768, 17);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(687, 17);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            // 
            // lblDefaultLanguage
            // 
            this.lblDefaultLanguage.AutoSize = true;
            this.lblDefaultLanguage.Location = new System.Drawing.Point(6, 22);
            this.lblDefaultLanguage.Name = "lblDefaultLanguage";
            this.lblDefaultLanguage.Size = new System.Drawing.Size(107, 12);
            this.lblDefaultLanguage.TabIndex = 0;
            this.lblDefaultLanguage.Text = "Default Language:";
            // 
            // colSN_Form
            // 
            this.colSN_Form.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colSN_Form.FillWeight = 20F;
            this.colSN_Form.HeaderText = "SN";
            this.colSN_Form.Name = "colSN_Form";
            this.colSN_Form.ReadOnly = true;
            this.colSN_Form.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colSN_Form.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colSN_Form.Width = 59;
            // 
            // colFormName_Form
            // 
            this.colFormName_Form.FillWeight = 50F;
            this.colFormName_Form.HeaderText = "Form Name";
            this.colFormName_Form.Name = "colFormName_Form";
            this.colFormName_Form.ReadOnly = true;
            this.colFormName_Form.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colFormName_Form.Visible = false;
            // 
            // colControlType_Form
            // 
            this.colControlType_Form.FillWeight = 50F;
            this.colControlType_Form.HeaderText = "Control Type";
            this.colControlType_Form.Name = "colControlType_Form";
            this.colControlType_Form.ReadOnly = true;
            this.colControlType_Form.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colControlType_Form.Visible = false;
            // 
            // colControlName_Form
            // 
            this.colControlName_Form.FillWeight = 50F;
            this.colControlName_Form.HeaderText = "Control Name";
            this.colControlName_Form.Name = "colControlName_Form";
            this.colControlName_Form.ReadOnly = true;
            this.colControlName_Form.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colTextCode_Form
            // 
            this.colTextCode_Form.HeaderText = "Text Code";
            this.colTextCode_Form.Name = "colTextCode_Form";
            this.colTextCode_Form.ReadOnly = true;
            this.colTextCode_Form.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTextCode_Form.Visible = false;
            // 
            // colCurrentText_Form
            // 
            this.colCurrentText_Form.HeaderText = "Current Text";
            this.colCurrentText_Form.Name = "colCurrentText_Form";
            this.colCurrentText_Form.ReadOnly = true;
            this.colCurrentText_Form.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colDefaultText_Form
            // 
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.Red;
            this.colDefaultText_Form.DefaultCellStyle = dataGridViewCellStyle7;
            this.colDefaultText_Form.HeaderText = "Default Text";
            this.colDefaultText_Form.Name = "colDefaultText_Form";
            this.colDefaultText_Form.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // frmLanguageSettings
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(873, 461);
            this.Controls.Add(this.grpLanguageSelection);
            this.Controls.Add(this.grpDetailSettings);
            this.MinimizeBox = false;
            this.Name = "frmLanguageSettings";
            this.Text = "Language Settings";
            ((System.ComponentModel.ISupportInitialize)(this.dgvLanguage_Form)).EndInit();
            this.grpDetailSettings.ResumeLayout(false);
            this.grpLanguageSelection.ResumeLayout(false);
            this.grpLanguageSelection.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
