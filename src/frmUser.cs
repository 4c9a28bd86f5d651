/*
 * Keeps a grid of users filled from clsUser.UserList and edits them in the gbAddUser panel. The
 * Add link and the grid's Edit column open the panel, Save sends its fields to UserAddEdit, and
 * the Delete column removes a row after a Yes/No prompt. The field _UID, exposed as UID, is the
 * state these handlers share: a grid click copies the row's UserID cell into it before
 * FetchUserDetails or DeleteUser runs, and ResetControls sets it back to 0. After each successful
 * save or delete the grid is rebound first and the fields are cleared second.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace WebRank
{
    public partial class frmUser : GradientForms.BaseFormGradient
    {
        /// <summary>
        /// UserID of the row last picked in the grid for edit or delete. It is 0 after construction
        /// and after every ResetControls, and btnSave_Click sends it as UserID, so a save made
        /// right after a reset goes out with 0.
        /// </summary>
        private int _UID; //User ID

        public int UID
        {
            get { return _UID; }
            set { _UID = value; }
        }
        public frmUser()
        {
            InitializeComponent();
            UID = 0;
            // Set before BindUsers so the grid shows only its designed columns, including those
            // named Edit, Delete and UserID that dgvUser_CellClick looks up, rather than one
            // column per DataTable column.
            dgvUser.AutoGenerateColumns = false;
            gbAddUser.Visible = false;
            BindUsers();
        }
        /// <summary>
        /// Bind User List
        /// </summary>
        private void BindUsers()
        {
            // Queries with UserID 0 and puts the returned table straight into the grid. It runs at
            // start-up and again after every successful save or delete, so the grid shows the
            // change.
            clsUser objUser = new clsUser();
            objUser.UserID = 0;
            dgvUser.DataSource = objUser.UserList();
        }
        /// <summary>
        /// Fetch User Details On Edit Mode
        /// </summary>
        private void FetchUserDetails()
        {
            clsUser objUser = new clsUser();
            objUser.UserID = UID;
            DataTable dtUser = objUser.UserList();
            // Only the first returned row is read. With no rows, the panel keeps its visibility
            // and the text boxes keep whatever they held before.
            if (dtUser.Rows.Count > 0)
            {
                // Shown here as well, so Edit works even after Cancel has hidden the panel.
                gbAddUser.Visible = true;
                txtUserName.Text = Convert.ToString(dtUser.Rows[0]["strUserName"]);
                txtPassword.Text = Convert.ToString(dtUser.Rows[0]["strPassword"]);
                txtFirstName.Text = Convert.ToString(dtUser.Rows[0]["strFirstName"]);
                txtLastName.Text = Convert.ToString(dtUser.Rows[0]["strLastName"]);
                txtUserName.Focus();
            }
        }

        /// <summary>
        /// Deleting a User
        /// </summary>
        private void DeleteUser()
        {
            clsUser objUser = new clsUser();
            objUser.UserID = UID;
            // A result above 0 counts as success. On any other result UID keeps the id of the row
            // that was not deleted, because ResetControls is not reached.
            if (objUser.DeleteUser() > 0)
            {
                BindUsers();
                ResetControls();
            }
            else
            {
                MessageBox.Show(clsMessage.DeletingTechnicalError);
            }
        }

        /// <summary>
        /// Reset Controls
        /// </summary>
        private void ResetControls()
        {
            txtUserName.Text = String.Empty;
            txtPassword.Text = String.Empty;
            txtFirstName.Text = String.Empty;
            txtLastName.Text = String.Empty;
            // Panel visibility and errorUser marks are left as they are; only the four fields and
            // UID are cleared.
            UID = 0;
        }

        /// <summary>
        /// Validation For Empty Values
        /// </summary>
        /// <returns></returns>
        private bool CheckValidation()
        {
            bool isOk = true;
            // Each mark is cleared before its test, so a field that has been corrected loses its
            // old error. Both fields are always checked, so both marks can show after a single
            // click.
            errorUser.SetError(txtUserName, String.Empty);
            if (txtUserName.Text.Trim().Length == 0)
            {
                errorUser.SetError(txtUserName, "Please enter User Name.");
                isOk = false;
            }
            // The password is kept as typed, as the login screen sends it.
            errorUser.SetError(txtPassword, String.Empty);
            // Unlike the user name, this is not trimmed: a password of three spaces has length 3
            // and passes.
            if (txtPassword.Text.Length == 0)
            {
                errorUser.SetError(txtPassword, "Please enter Password.");
                isOk = false;
            }
            // First and last name are not checked, so either may be saved empty.
            return isOk;
        }

        //Save User
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (CheckValidation())
            {
                clsUser objUser = new clsUser();
                objUser.UserID = UID;
                // User name, first name and last name are trimmed; the password is sent exactly as
                // typed.
                objUser.UserName = txtUserName.Text.Trim();
                objUser.Password = txtPassword.Text;
                objUser.FirstName = txtFirstName.Text.Trim();
                objUser.LastName = txtLastName.Text.Trim();
                // Result codes: above 0 means saved, -1 means the user name is taken, and any
                // other value (0 or another negative) is reported as a technical error. On the two
                // failures UID and the fields stay as they are, so the user can correct the entry
                // and save again.
                int value = objUser.UserAddEdit();
                if (value > 0)
                {
                    // Rebind first, then reset. After this UID is 0 and the panel stays open for
                    // another entry.
                    BindUsers();
                    ResetControls();
                    MessageBox.Show(clsMessage.RecordSavedSuccess, "Record Saved Successfully", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.Focus();
                }
                else if (value == -1)
                {
                    MessageBox.Show(clsMessage.UsernameAlreadyExists, "Username already exists", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show(clsMessage.SavingTechnicalError, "Technical Problem", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void dgvUser_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // ColumnIndex is -1 for a click on a row header, which no column handles.
            if (e.ColumnIndex < 0)
                return;
            // Names are compared after ToLower, so a column named Delete or DELETE also matches.
            // RowIndex >= 0 leaves out the header row, whose index is -1.
            if (dgvUser.Columns[e.ColumnIndex].Name.ToLower() == "delete" && e.RowIndex >= 0)
            {
                switch (MessageBox.Show("Do you want to delete this User?", "Delete User", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    case System.Windows.Forms.DialogResult.No:
                        break;
                    case System.Windows.Forms.DialogResult.Yes:
                        // UID is set only after a Yes answer, so choosing No leaves the UID of a
                        // row being edited untouched.
                        UID = Convert.ToInt32(dgvUser.Rows[e.RowIndex].Cells["UserID"].Value);
                        DeleteUser();
                        this.Focus();
                        break;
                }
            }
            else if (dgvUser.Columns[e.ColumnIndex].Name.ToLower() == "edit" && e.RowIndex >= 0)
            {
                UID = Convert.ToInt32(dgvUser.Rows[e.RowIndex].Cells["UserID"].Value);
                FetchUserDetails();
            }
        }

        /// <summary>
        /// Cancel leaves the fields and UID as they were. An Add click clears them through
        /// ResetControls, and an Edit click overwrites them.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            gbAddUser.Visible = false;
            lnkAddUser.Visible = true;
        }

        private void lnkAddUser_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Reset runs before the panel opens, so the save sends UserID 0 rather than the id
            // last loaded by an Edit click.
            ResetControls();
            gbAddUser.Visible = true;
            txtUserName.Focus();
        }
    }
}
