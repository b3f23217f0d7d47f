/*
 * Localises a form at run time from database tables, on top of BaseForm's setup. BaseInit first
 * runs the base setup, then sets the window title and walks the control tree with InitLanguage.
 * Containers are recursed into, grid columns get header text, combo boxes are refilled from
 * t_Language_Item with a default selection, and plain text controls get Text. Every lookup is
 * keyed by the form's Name plus the control's Name, within Variable.language. Ctrl+Shift+Alt+F12
 * opens frmLanguageSettings modally.
 */
using System.Windows.Forms;
using System.Data;

namespace Watch_Dog
{
    public partial class BaseForm_Language : BaseForm
    {
        public BaseForm_Language()
        {
            InitializeComponent();
        }

        protected void ShowLanguageSettingsForm()
        {
            // The form passes itself to frmLanguageSettings, and ShowDialog blocks input to this
            // form until the settings window closes.
            frmLanguageSettings frmLanguageSettings = new frmLanguageSettings(this);
            frmLanguageSettings.ShowDialog();
        }

        protected override void BaseForm_KeyDown(object sender, KeyEventArgs e)
        {
            // The base handler runs first, so Escape still closes the form whatever else is
            // pressed.
            base.BaseForm_KeyDown(sender, e);

            if (e.Control && e.Shift && e.Alt && e.KeyCode == Keys.F10)
            {
                MessageBox.Show("Does not provide this feature!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (e.Control && e.Shift && e.Alt && e.KeyCode == Keys.F11)
            {
                MessageBox.Show("Does not provide this feature!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (e.Control && e.Shift && e.Alt && e.KeyCode == Keys.F12)
            {
                ShowLanguageSettingsForm();
            }
        }

        protected override void BaseInit()
        {
            // The base call must come first, because it opens the database and sets
            // Variable.language, which the title query below depends on.
            base.BaseInit();

            // The title row is found by using the form's Name as both fFormName and fControlName
            // in t_Language_Form.
            sql = "SELECT fMessage FROM t_Language_Message WHERE fLanguage = " + Variable.language +
                " AND fMessageCode = (SELECT fMessageCode FROM t_Language_Form WHERE fFormName = '" + this.Name +
                "' AND fControlName = '" + this.Name + "')";
            this.Text = DB.ExecuteString(sql, DB.ConnectType.ct_OLE);

            InitLanguage(this);
        }

        /// <summary>
        /// Type tests use exact GetType equality, so a control derived from Button, Panel and so on
        /// matches none of the branches and is left untranslated. For example, a TabControl is
        /// recursed into, and each TabPage inside is recursed into and then gets its own Text.
        /// </summary>
        private void InitLanguage(Control ctrl)
        {
            foreach (Control childCtrl in ctrl.Controls)
            {
                if (ValidateControl_Container(childCtrl))
                {
                    InitLanguage(childCtrl);

                    if (ValidateControl_Text(childCtrl))
                    {
                        SetControlText(childCtrl);
                    }
                }
                else if (childCtrl.GetType() == typeof(DataGridView))
                {
                    foreach (DataGridViewColumn dgvc in (childCtrl as DataGridView).Columns)
                    {
                        SetControlText(dgvc);
                    }
                }
                else if (childCtrl.GetType() == typeof(ComboBox))
                {
                    foreach (string s in (childCtrl as ComboBox).Items)
                    {
                    }

                    // The cast selects the ComboBox overload at compile time. Passing childCtrl as
                    // a plain Control would pick the Control overload and set Text instead of
                    // rebuilding the item list.
                    SetControlText(childCtrl as ComboBox);
                }
                else
                {
                    if (ValidateControl_Text(childCtrl))
                    {
                        SetControlText(childCtrl);
                    }
                }
            }
        }

        /// <summary>
        /// Lists the containers whose children InitLanguage descends into. Of these, only GroupBox
        /// and TabPage also receive their own text.
        /// </summary>
        private bool ValidateControl_Container(Control ctrl)
        {
            bool retvalue = false;

            if (ctrl.GetType() == typeof(GroupBox) || ctrl.GetType() == typeof(Panel) || 
                ctrl.GetType() == typeof(TabControl) || ctrl.GetType() == typeof(TabPage) || 
                ctrl.GetType() == typeof(SplitContainer) || ctrl.GetType() == typeof(SplitterPanel)) 
            {
                retvalue = true;
            }

            return retvalue;
        }

        /// <summary>
        /// Lists the control types whose Text property is localised.
        /// </summary>
        private bool ValidateControl_Text(Control ctrl)
        {
            bool retvalue = false;

            if (ctrl.GetType() == typeof(Button) || ctrl.GetType() == typeof(CheckBox) || ctrl.GetType() == typeof(Label) || 
                ctrl.GetType() == typeof(LinkLabel) || ctrl.GetType() == typeof(RadioButton) ||
                ctrl.GetType() == typeof(GroupBox) || ctrl.GetType() == typeof(TabPage))
            {
                retvalue = true;
            }

            return retvalue;
        }

        private void SetControlText(Control ctrl)
        {
            // A control whose Tag string equals the marker keeps its designer text. A null Tag
            // always allows translation.
            if (ctrl.Tag == null || ctrl.Tag.ToString() != "Smart Home")
            {
                sql = "SELECT fMessage FROM t_Language_Message WHERE fLanguage = " + Variable.language +
                    " AND fMessageCode = (SELECT fMessageCode FROM t_Language_Form WHERE fFormName = '" + this.Name +
                    "' AND fControlName = '" + ctrl.Name + "')";
                ctrl.Text = DB.ExecuteString(sql, DB.ConnectType.ct_OLE);
            }
        }

        private void SetControlText(ComboBox cbo)
        {
            if (cbo.Tag == null || cbo.Tag.ToString() != "Smart Home")
            {
                // Items come in their stored fIndex order, so a stored fIndex is the item's position.
                sql = "SELECT m.fMessage FROM t_Language_Message AS m, t_Language_Item AS i WHERE m.fMessageCode = i.fMessageCode" +
                    " AND m.fLanguage = " + Variable.language + " AND i.fFormName = '" + this.Name +
                    "' AND i.fControlName = '" + cbo.Name + "' ORDER BY i.fIndex";
                DataTable messages = DB.ExecuteDataTable(sql, DB.ConnectType.ct_OLE);

                // Items are cleared before the query result is checked, so a combo box with no
                // stored items ends up empty and unselected.
                cbo.Items.Clear();

                if (messages.Rows.Count > 0)
                {
                    foreach (DataRow dr in messages.Rows)
                    {
                        cbo.Items.Add(dr["fMessage"].ToString());
                    }

                    sql = "SELECT fIndex FROM t_Language_Item WHERE fFormName = '" + this.Name +
                        "' AND fControlName = '" + cbo.Name + "' AND fDefault = True";
                    // The fIndex of the fDefault row is used directly as a position, so it must
                    // lie between 0 and Items.Count−1. For example, with items stored at fIndex 0,
                    // 1 and 2 and the default on 1, the second item is selected.
                    cbo.SelectedIndex = DB.ExecuteInt(sql, DB.ConnectType.ct_OLE);
                }
            }
        }

        private void SetControlText(DataGridViewColumn dgvc)
        {
            // Columns follow the same Tag marker rule as controls, but the looked-up text goes to
            // HeaderText, keyed by the column's Name.
            if (dgvc.Tag == null || dgvc.Tag.ToString() != "Smart Home")
            {
                sql = "SELECT fMessage FROM t_Language_Message WHERE fLanguage = " + Variable.language +
                    " AND fMessageCode = (SELECT fMessageCode FROM t_Language_Form WHERE fFormName = '" + this.Name +
                    "' AND fControlName = '" + dgvc.Name + "')";
                dgvc.HeaderText = DB.ExecuteString(sql, DB.ConnectType.ct_OLE);
            }
        }
    }
}
