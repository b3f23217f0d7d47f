using System;
using System.Windows.Forms;

namespace Watch_Dog
{
    public partial class frmPassword : BaseForm_Language
    {
        private Variable.PasswordType type;

        public frmPassword(Variable.PasswordType type)
        {
            InitializeComponent();
            this.type = type;

            this.Load += new EventHandler(frmPassword_Load);
            btnOK.Click += new EventHandler(btnOK_Click);
        }

        private void frmPassword_Load(object sender, EventArgs e)
        {
            this.BaseInit();
        }

        /// <summary>
        /// The entry is compared with the password that Variable holds for this type. A wrong one
        /// clears the box and keeps the dialog open.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            string password = (type == Variable.PasswordType.FormClose) ? Variable.password_FormClose : Variable.password_DeleteLog;

            if (txtPassword.Text == password)
            {
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                MessageBox.Show("The password is wrong!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtPassword.Clear();
                txtPassword.Focus();
            }
        }
    }
}
