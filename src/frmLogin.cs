/*
 * Login dialog that requires both fields before asking clsUser.LoginCheck, passing the trimmed
 * user name and the untrimmed password. On success it hides itself and opens MDIParent. On failure
 * it clears only the password and returns focus to it.
 */
using System;
using System.Windows.Forms;

namespace WebRank
{
    public partial class frmLogin : GradientForms.BaseFormGradient
    {
        public frmLogin()
        {
            InitializeComponent();
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            // The password is not trimmed, so a password made only of spaces counts as entered,
            // while a blank user name does not.
            if (txtUserName.Text.Trim().Length == 0 || txtPassword.Text.Length == 0)
            {
                MessageBox.Show("Please enter User Name and Password.", "Login", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            clsUser objUser = new clsUser();
            objUser.UserName = txtUserName.Text.Trim();
            objUser.Password = txtPassword.Text;
            if (objUser.LoginCheck())
            {
                // The login window stays hidden behind the main window; closing the main window ends the program.
                this.Hide();
                MDIParent objMDIParent = new MDIParent();
                objMDIParent.Show();
            }
            else
            {
                MessageBox.Show("Invalid User Name or Password.", "Login", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // The user name is kept, so only the password has to be typed again.
                txtPassword.Text = string.Empty;
                txtPassword.Focus();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
