/*
 * Lets a user view and edit, for one language at a time, the stored caption of each text-bearing
 * control on another form, and switch the program's language. The target form is walked
 * recursively, and each qualifying control, each grid column and the form itself becomes one grid
 * row. That row pairs the control's name with a message code from t_Language_Form and the
 * translation from t_Language_Message for Variable.language, or with a fresh GUID code when none
 * is stored. Choosing a language runs Apply, which rebuilds the grid, retranslates this window and
 * marks that language as default in t_Language. Save replaces the form's mappings and the active
 * language's messages with the grid rows, and closing the window pushes the selected language onto
 * every open form.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Watch_Dog
{
    public partial class frmLanguageSettings : BaseForm
    {
        /// <summary>
        /// Set while the language list is being bound, so SelectedIndexChanged does not run Apply
        /// before SelectedValue holds an fID.
        /// </summary>
        bool isLoading = false;

        /// <summary>
        /// The form whose controls are listed and saved; its Name is the fFormName key for every
        /// t_Language_Form row this window reads or writes.
        /// </summary>
        Form form;

        public frmLanguageSettings(Form form)
        {
            InitializeComponent();
            this.form = form;

            // Handlers are attached in code after InitializeComponent, which must run first so the
            // controls exist.
            this.Load += new EventHandler(frmLanguageSettings_Load);
            this.FormClosed += new FormClosedEventHandler(frmLanguageSettings_FormClosed);
            this.btnSave.Click += new EventHandler(btnSave_Click);
            this.cboLanguage.SelectedIndexChanged += new EventHandler(cboLanguage_SelectedIndexChanged);
            this.dgvLanguage_Form.CellMouseClick += new DataGridViewCellMouseEventHandler(dgvLanguage_Form_CellMouseClick);
            this.dgvLanguage_Form.CellDoubleClick += new DataGridViewCellEventHandler(dgvLanguage_Form_CellDoubleClick);
        }

        private void frmLanguageSettings_Load(object sender, EventArgs e)
        {
            AddControlText(form, form);

            InitLanguageItem();

            // Apply runs last and clears every grid row before walking the form again, so the grid
            // shows what Apply builds; it also needs the combo box bound above to read
            // SelectedValue.
            Apply();
        }

        private void InitLanguageItem() //初始化下拉框语言。
        {
            this.isLoading = true;

            // Binding the table and then setting ValueMember can raise SelectedIndexChanged; until
            // ValueMember is set, SelectedValue is the row object itself and the int cast in Apply
            // would fail, hence the isLoading guard around these steps.
            sql = "SELECT fID, fLanguage, fDefault FROM t_Language";
            DataTable dtbl = DB.ExecuteDataTable(sql, DB.ConnectType.ct_OLE);
            this.cboLanguage.DataSource = dtbl;
            this.cboLanguage.ValueMember = "fID";
            this.cboLanguage.DisplayMember = "fLanguage";

            this.isLoading = false;

            // Variable.language is used here as a list position but elsewhere as an fID, so the
            // right entry is selected only when each fID equals its row's position in the query
            // result, e.g. fIDs 0, 1, 2 in that order. A changed index raises
            // SelectedIndexChanged, which now runs Apply.
            this.cboLanguage.SelectedIndex = Variable.language;
        }

        /// <summary>
        /// Each caption comes from a fixed message code for the given language; of the grid
        /// headers, only the four visible columns get text.
        /// </summary>
        private void InitLanguageSelf(int language) //初始化语言设置的窗口语言。
        {
            this.Text = DB.ExecuteString("SELECT fMessage FROM t_Language_Message WHERE fLanguage = " + language + " AND fMessageCode = 'E61943DC-9562-4C45-9363-2654A489560E'", DB.ConnectType.ct_OLE);

            this.grpLanguageSelection.Text = DB.ExecuteString("SELECT fMessage FROM t_Language_Message WHERE fLanguage = " + language + " AND fMessageCode = 'D0B0A3E6-C423-4B88-B5A3-DF8674C67B39'", DB.ConnectType.ct_OLE);
            this.lblDefaultLanguage.Text = DB.ExecuteString("SELECT fMessage FROM t_Language_Message WHERE fLanguage = " + language + " AND fMessageCode = 'FC3820AE-4F47-4715-A9F5-92C6C296A6A3'", DB.ConnectType.ct_OLE);
            this.btnSave.Text = DB.ExecuteString("SELECT fMessage FROM t_Language_Message WHERE fLanguage = " + language + " AND fMessageCode = 'BD1697E8-5D89-42FF-9947-7FD98D4E5140'", DB.ConnectType.ct_OLE);
            this.btnCancel.Text = DB.ExecuteString("SELECT fMessage FROM t_Language_Message WHERE fLanguage = " + language + " AND fMessageCode = 'CFEF40D1-BE94-4064-B3E8-E9AA4B1E5D5B'", DB.ConnectType.ct_OLE);
            this.grpDetailSettings.Text = DB.ExecuteString("SELECT fMessage FROM t_Language_Message WHERE fLanguage = " + language + " AND fMessageCode = 'F8ADBA6C-FE77-4D26-BFC8-6FC6B147BAC4'", DB.ConnectType.ct_OLE);

            this.colSN_Form.HeaderText = DB.ExecuteString("SELECT fMessage FROM t_Language_Message WHERE fLanguage = " + language + " AND fMessageCode = 'B7AA4A16-29ED-46A3-B118-D06FBB90408C'", DB.ConnectType.ct_OLE);
            this.colControlName_Form.HeaderText = DB.ExecuteString("SELECT fMessage FROM t_Language_Message WHERE fLanguage = " + language + " AND fMessageCode = 'CA1C9ADF-B1D1-43BE-97DC-8170ECA1BFCE'", DB.ConnectType.ct_OLE);
            this.colCurrentText_Form.HeaderText = DB.ExecuteString("SELECT fMessage FROM t_Language_Message WHERE fLanguage = " + language + " AND fMessageCode = 'F04CC0DB-A70C-499A-9EF7-B4809A4D428E'", DB.ConnectType.ct_OLE);
            this.colDefaultText_Form.HeaderText = DB.ExecuteString("SELECT fMessage FROM t_Language_Message WHERE fLanguage = " + language + " AND fMessageCode = 'B13989C2-BFA9-47B6-9570-2C6C15F87EFF'", DB.ConnectType.ct_OLE);
        }

        /// <summary>
        /// Only exact types count, so a subclass of Button or GroupBox is skipped. Children of a
        /// container are added before the container itself, so a GroupBox row follows the rows of
        /// its contents.
        /// </summary>
        private void InitLanguage(Form frm, Control ctrl) //递归初始化窗口。
        {
            foreach (Control item in ctrl.Controls)
            {
                if (ValidateControl_Container(item))
                {
                    InitLanguage(frm, item);

                    if (ValidateControl_Text(item))
                    {
                        AddControlText(frm, item);
                    }
                }
                else if (item.GetType() == typeof(DataGridView))
                {
                    // A grid contributes its columns' header texts rather than its own Text.
                    foreach (DataGridViewColumn col in ((DataGridView)item).Columns)
                    {
                        AddControlText(frm, col);
                    }
                }
                else if (item.GetType() == typeof(ComboBox))
                {
                    // Combo box items get no grid rows; their texts come from t_Language_Item
                    // through the ComboBox overload of SetControlText.
                    foreach (string combo in ((ComboBox)item).Items)
                    {
                    }
                }
                else
                {
                    if (ValidateControl_Text(item))
                    {
                        AddControlText(frm, item);
                    }
                }
            }
        }

        /// <summary>
        /// Walks the form with the same type checks as InitLanguage but writes stored translations
        /// into the controls instead of filling the grid, keyed by form name and control name.
        /// </summary>
        private void InitLanguageText(Form frm, Control ctrl) //重置所有 Control 的语言为默认语言，不依赖于Tag值属性。
        {
            foreach (Control item in ctrl.Controls)
            {
                if (ValidateControl_Container(item))
                {
                    InitLanguageText(frm, item);

                    if (ValidateControl_Text(item))
                    {
                        SetControlText(frm, item);
                    }
                }
                else if (item.GetType() == typeof(DataGridView))
                {
                    foreach (DataGridViewColumn col in ((DataGridView)item).Columns)
                    {
                        SetControlText(frm, col);
                    }
                }
                else if (item.GetType() == typeof(ComboBox))
                {
                    foreach (object combo in ((ComboBox)item).Items)
                    {
                    }

                    // A combo box's item list is rebuilt as a whole rather than taking a single
                    // Text. A data-bound one, such as this window's language list, keeps its items.
                    SetControlText(frm, item as ComboBox);
                }
                else
                {
                    if (ValidateControl_Text(item))
                    {
                        SetControlText(frm, item);
                    }
                }
            }
        }

        /// <summary>
        /// Exact-type test for controls whose children are walked; GroupBox and TabPage are also
        /// accepted by ValidateControl_Text, so their own caption is handled after their children.
        /// </summary>
        private bool ValidateControl_Container(Control ctrl) //确定容器控件。
        {
            bool valid = false;

            if (ctrl.GetType() == typeof(GroupBox)
                || ctrl.GetType() == typeof(Panel)
                || ctrl.GetType() == typeof(TabControl)
                || ctrl.GetType() == typeof(TabPage)
                || ctrl.GetType() == typeof(SplitContainer)
                || ctrl.GetType() == typeof(SplitterPanel))
            {
                valid = true;
            }

            return valid;
        }

        /// <summary>
        /// Exact-type test for controls whose Text is a caption; text boxes and other input
        /// controls are not in the list.
        /// </summary>
        private bool ValidateControl_Text(Control ctrl) //确定有文本属性的控件。
        {
            bool valid = false;

            if (ctrl.GetType() == typeof(Button)
                || ctrl.GetType() == typeof(CheckBox)
                || ctrl.GetType() == typeof(Label)
                || ctrl.GetType() == typeof(LinkLabel)
                || ctrl.GetType() == typeof(RadioButton)
                || ctrl.GetType() == typeof(GroupBox)
                || ctrl.GetType() == typeof(TabPage))
            {
                valid = true;
            }

            return valid;
        }

        /// <summary>
        /// Appends one grid row for a control. The serial number is the row count after the add, so
        /// numbering starts at 1. A stored code is reused so other languages' messages stay linked
        /// after Save; a control with no mapping gets a new upper-case GUID and an empty
        /// translation, and Save then creates its rows.
        /// </summary>
        private void AddControlText(Form frm, Control ctrl) //添加Control代码与语言。
        {
            if (ctrl.Tag == null || ctrl.Tag.ToString() != "Smart Home")
            {
                string code = string.Empty;
                string text = string.Empty;

                dgvLanguage_Form.Rows.Add(1);

                dgvLanguage_Form.Rows[dgvLanguage_Form.Rows.Count - 1].Cells["colSN_Form"].Value = dgvLanguage_Form.Rows.Count;
                dgvLanguage_Form.Rows[dgvLanguage_Form.Rows.Count - 1].Cells["colFormName_Form"].Value = frm.Name;
                dgvLanguage_Form.Rows[dgvLanguage_Form.Rows.Count - 1].Cells["colControlType_Form"].Value = ctrl.GetType().ToString();
                dgvLanguage_Form.Rows[dgvLanguage_Form.Rows.Count - 1].Cells["colControlName_Form"].Value = ctrl.Name;

                this.sql = "SELECT fMessageCode FROM t_Language_Form WHERE fFormName = '" + frm.Name + "' AND fControlName = '" + ctrl.Name + "'";
                code = DB.ExecuteString(sql, DB.ConnectType.ct_OLE);

                // An empty result is taken to mean this form and control name have no mapping yet.
                if (code == "")
                {
                    code = Guid.NewGuid().ToString().ToUpper();
                    text = "";
                }
                else
                {
                    this.sql = "SELECT fMessage FROM t_Language_Message WHERE fLanguage = " + Variable.language + " AND fMessageCode = '" + code + "'";
                    text = DB.ExecuteString(sql, DB.ConnectType.ct_OLE);
                }

                dgvLanguage_Form.Rows[dgvLanguage_Form.Rows.Count - 1].Cells["colTextCode_Form"].Value = code;
                // Current Text shows the live caption and Default Text the stored translation for
                // the active language; Default Text is the grid's only editable column, so it is
                // what Save writes.
                dgvLanguage_Form.Rows[dgvLanguage_Form.Rows.Count - 1].Cells["colCurrentText_Form"].Value = ctrl.Text;
                dgvLanguage_Form.Rows[dgvLanguage_Form.Rows.Count - 1].Cells["colDefaultText_Form"].Value = text;
            }
        }

        /// <summary>
        /// Same steps as the Control overload, keyed by the column's Name and showing its
        /// HeaderText.
        /// </summary>
        private void AddControlText(Form frm, DataGridViewColumn dgvc) //添加Control代码与语言。
        {
            if (dgvc.Tag == null || dgvc.Tag.ToString() != "Smart Home")
            {
                string code = string.Empty;
                string text = string.Empty;

                dgvLanguage_Form.Rows.Add(1);

                dgvLanguage_Form.Rows[dgvLanguage_Form.Rows.Count - 1].Cells["colSN_Form"].Value = dgvLanguage_Form.Rows.Count;
                dgvLanguage_Form.Rows[dgvLanguage_Form.Rows.Count - 1].Cells["colFormName_Form"].Value = frm.Name;
                dgvLanguage_Form.Rows[dgvLanguage_Form.Rows.Count - 1].Cells["colControlType_Form"].Value = dgvc.GetType().ToString();
                dgvLanguage_Form.Rows[dgvLanguage_Form.Rows.Count - 1].Cells["colControlName_Form"].Value = dgvc.Name;

                this.sql = "SELECT fMessageCode FROM t_Language_Form WHERE fFormName = '" + frm.Name + "' AND fControlName = '" + dgvc.Name + "'";
                code = DB.ExecuteString(sql, DB.ConnectType.ct_OLE);

                if (code == "")
                {
                    code = Guid.NewGuid().ToString().ToUpper();
                    text = "";
                }
                else
                {
                    this.sql = "SELECT fMessage FROM t_Language_Message WHERE fLanguage = " + Variable.language + " AND fMessageCode = '" + code + "'";
                    text = DB.ExecuteString(sql, DB.ConnectType.ct_OLE);
                }

                dgvLanguage_Form.Rows[dgvLanguage_Form.Rows.Count - 1].Cells["colTextCode_Form"].Value = code;
                dgvLanguage_Form.Rows[dgvLanguage_Form.Rows.Count - 1].Cells["colCurrentText_Form"].Value = dgvc.HeaderText;
                dgvLanguage_Form.Rows[dgvLanguage_Form.Rows.Count - 1].Cells["colDefaultText_Form"].Value = text;
            }
        }

        /// <summary>
        /// Joins the mapping and message tables in one query for the active language and assigns
        /// whatever ExecuteString returns to Text.
        /// </summary>
        private void SetControlText(Form frm, Control ctrl) //切换文本语言。
        {
            if (ctrl.Tag == null || ctrl.Tag.ToString() != "Smart Home")
            {
                this.sql = "SELECT fMessage FROM t_Language_Message WHERE fLanguage = " + Variable.language.ToString() + " AND fMessageCode = (SELECT fMessageCode FROM t_Language_Form WHERE fFormName = '" + frm.Name + "' AND fControlName = '" + ctrl.Name + "')";
                ctrl.Text = DB.ExecuteString(sql, DB.ConnectType.ct_OLE);
            }
        }

        /// <summary>
        /// Rebuilds an unbound combo box's items from t_Language_Item in fIndex order, translated
        /// to the active language; a bound combo box is left alone because its Items cannot be
        /// changed while DataSource is set.
        /// </summary>
        private void SetControlText(Form frm, ComboBox cbo) //切换ComboBox语言。
        {
            if (cbo.DataSource == null && (cbo.Tag == null || cbo.Tag.ToString() != "Smart Home"))
            {
                this.sql = "SELECT m.fMessage FROM t_Language_Message AS m, t_Language_Item AS i WHERE m.fMessageCode = i.fMessageCode AND m.fLanguage = " + Variable.language.ToString() + " AND i.fFormName = '" + frm.Name + "' AND i.fControlName = '" + cbo.Name + "' ORDER BY i.fIndex";
                DataTable dtbl = DB.ExecuteDataTable(sql, DB.ConnectType.ct_OLE);

                // Items are cleared even when no translated rows are found, which leaves the combo
                // box empty.
                cbo.Items.Clear();

                if (dtbl.Rows.Count > 0)
                {
                    foreach (DataRow dr in dtbl.Rows)
                    {
                        cbo.Items.Add(dr["fMessage"].ToString());
                    }

                    this.sql = "SELECT fIndex FROM t_Language_Item WHERE fFormName = '" + frm.Name + "' AND fControlName = '" + cbo.Name + "' AND fDefault = True";
                    // The default item's fIndex becomes the selected position, so fIndex must
                    // count from 0 in list order: items with fIndex 0, 1, 2 and default 1 select
                    // the second entry.
                    cbo.SelectedIndex = DB.ExecuteInt(sql, DB.ConnectType.ct_OLE);
                }
            }
        }

        /// <summary>
        /// Column counterpart of the Control overload, setting HeaderText instead of Text.
        /// </summary>
        private void SetControlText(Form frm, DataGridViewColumn dgvc) //切换文本语言。
        {
            if (dgvc.Tag == null || dgvc.Tag.ToString() != "Smart Home")
            {
                this.sql = "SELECT fMessage FROM t_Language_Message WHERE fLanguage = " + Variable.language.ToString() + " AND fMessageCode = (SELECT fMessageCode FROM t_Language_Form WHERE fFormName = '" + frm.Name + "' AND fControlName = '" + dgvc.Name + "')";
                dgvc.HeaderText = DB.ExecuteString(sql, DB.ConnectType.ct_OLE);
            }
        }

        private void cboLanguage_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ignores events raised during binding and those with no selection, so Apply runs only
            // once SelectedValue is set.
            if (!this.isLoading && this.cboLanguage.SelectedValue != null)
            {
                Apply();
            }
        }

        /// <summary>
        /// Sets Variable.language from the selected fID, rebuilds the grid and retranslates this
        /// window, then clears fDefault on all languages and sets it on the chosen one, so only
        /// that row stays marked. The target form's captions are not changed here but when this
        /// window closes, and Cancel does not undo these changes.
        /// </summary>
        private void Apply()
        {
            Variable.language = (int)this.cboLanguage.SelectedValue;

            this.dgvLanguage_Form.Rows.Clear();

            // The form itself gets a row whose control name equals the form name; FormClosed reads
            // that mapping for each form's title.
            AddControlText(form, form);
            InitLanguage(form, form);
            InitLanguageSelf(Variable.language);

            this.sql = "UPDATE t_Language SET fDefault = False";
            DB.ExecuteNonQuery(sql, DB.ConnectType.ct_OLE);

            this.sql = "UPDATE t_Language SET fDefault = True WHERE fID = " + Variable.language.ToString();
            DB.ExecuteNonQuery(sql, DB.ConnectType.ct_OLE);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Messages are deleted before mappings because this delete finds its codes through
            // t_Language_Form; in the other order the subquery would match nothing. Only the
            // active language's messages go, so other languages keep theirs under the same codes.
            this.sql = "DELETE FROM t_Language_Message WHERE fLanguage = " + Variable.language.ToString() + " AND fMessageCode IN (SELECT fMessageCode FROM t_Language_Form WHERE fFormName = '" + form.Name + "')";
            DB.ExecuteNonQuery(sql, DB.ConnectType.ct_OLE);

            this.sql = "DELETE FROM t_Language_Form WHERE fFormName = '" + form.Name + "'";
            DB.ExecuteNonQuery(sql, DB.ConnectType.ct_OLE);

            // Each row writes one mapping and one message. The inserts are positional, so the
            // columns must be in the order form name, control type, control name, code, and
            // language, code, message. Only the translation has its single quotes doubled; a null
            // Default Text is saved as an empty string.
            foreach (DataGridViewRow row in dgvLanguage_Form.Rows)
            {
                this.sql = "INSERT INTO t_Language_Form VALUES('" + row.Cells["colFormName_Form"].Value.ToString() + "', '" + row.Cells["colControlType_Form"].Value.ToString() + "', '" + row.Cells["colControlName_Form"].Value.ToString() + "', '" + row.Cells["colTextCode_Form"].Value.ToString() + "')";
                DB.ExecuteNonQuery(sql, DB.ConnectType.ct_OLE);

                this.sql = "INSERT INTO t_Language_Message VALUES(" + Variable.language.ToString() + ", '" + row.Cells["colTextCode_Form"].Value.ToString() + "', '" + (row.Cells["colDefaultText_Form"].Value == null ? "" : row.Cells["colDefaultText_Form"].Value.ToString().Replace("'", "''")) + "')";
                DB.ExecuteNonQuery(sql, DB.ConnectType.ct_OLE);
            }

            // Reports completion through ShowMessage with two codes, an OK button and an
            // information icon.
            ShowMessage("DB489202-27E3-4AA8-9A4C-5A78E8BC5D0C", "C492EF33-8C4E-4BA7-B492-507E4284E2BA", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void dgvLanguage_Form_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // A right-click on a data row's translation copies it to the clipboard. A header
                // click has RowIndex -1 and is ignored.
                if (e.RowIndex != -1 && e.ColumnIndex == this.colDefaultText_Form.Index)
                {
                    // A null or whitespace-only translation clears the clipboard instead of
                    // copying; any other text is copied untrimmed.
                    if (this.dgvLanguage_Form.Rows[e.RowIndex].Cells["colDefaultText_Form"].Value == null)
                    {
                        Clipboard.Clear();
                    }
                    else
                    {
                        if (this.dgvLanguage_Form.Rows[e.RowIndex].Cells["colDefaultText_Form"].Value.ToString().Trim() == "")
                        {
                            Clipboard.Clear();
                        }
                        else
                        {
                            Clipboard.SetText(this.dgvLanguage_Form.Rows[e.RowIndex].Cells["colDefaultText_Form"].Value.ToString());
                        }
                    }
                }
            }
        }

        private void dgvLanguage_Form_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Applies the active language to every open form: the title comes from the mapping whose
        /// control name is the form name, then captions, grid headers and unbound combo boxes come
        /// from InitLanguageText.
        /// </summary>
        private void frmLanguageSettings_FormClosed(object sender, FormClosedEventArgs e)
        {
            foreach (Form frm in Application.OpenForms)
            {
                this.sql = "SELECT fMessage FROM t_Language_Message WHERE fLanguage = " + Variable.language.ToString() + " AND fMessageCode = (SELECT fMessageCode FROM t_Language_Form WHERE fFormName = '" + frm.Name + "' AND fControlName = '" + frm.Name + "')";
                frm.Text = DB.ExecuteString(sql, DB.ConnectType.ct_OLE);

                InitLanguageText(frm, frm);
            }
        }
    }
}
