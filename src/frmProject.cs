/*
 * Lists, adds, edits and deletes projects. A click on a grid row's Edit or Delete icon reads that
 * row's id from the hidden ProjectID column into PID. PID is 0 after Add Project or a reset and
 * holds the row's id after Edit, and Save passes it as ProjectID to ProjectAddEdit. After a
 * successful save or delete, the grid is rebound and the inputs and PID are reset. A successful
 * save also raises RefreshProjects so that listeners can reload.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace WebRank
{
    public partial class frmProject : GradientForms.BaseFormGradient
    {
        public delegate void Project();
        /// <summary>
        /// Raised only after a successful save. It may have no subscribers, so it is checked for
        /// null before the call.
        /// </summary>
        public event Project RefreshProjects;
        private int _PID; //Project ID

        public int PID
        {
            get { return _PID; }
            set { _PID = value; }
        }
        public frmProject()
        {
            InitializeComponent();
            PID = 0;
            // The grid uses the designer's columns, which bind through DataPropertyName, so
            // automatic columns would only add duplicates.
            dgvProject.AutoGenerateColumns = false;
            gbAddProject.Visible = false;
            BindProjects();
        }
        /// <summary>
        /// Bind Project List
        /// </summary>
        private void BindProjects()
        {
            clsProject objProject = new clsProject();
            // The grid asks ProjectList for ProjectID 0, while FetchProjectDetails uses the same
            // call with a real id.
            objProject.ProjectID = 0;
            dgvProject.DataSource = objProject.ProjectList();
        }
        /// <summary>
        /// Fetch Project Details On Edit Mode
        /// </summary>
        private void FetchProjectDetails()
        {
            clsProject objProject = new clsProject();
            objProject.ProjectID = PID;
            DataTable dtblProject = objProject.ProjectList();
            // If no row comes back, the input box is not opened.
            if (dtblProject.Rows.Count > 0)
            {
                gbAddProject.Visible = true;
                txtDomainName.Text = Convert.ToString(dtblProject.Rows[0]["strDomainName"]);
                txtProjectName.Text = Convert.ToString(dtblProject.Rows[0]["strProjectName"]);
                txtProjectName.Focus();
            }
        }

        /// <summary>
        /// Deleting a Project
        /// </summary>
        private void DeleteProject()
        {
            clsProject objProject = new clsProject();
            objProject.ProjectID = PID;
            // A positive count means the project was deleted. Otherwise the error is shown and PID
            // stays set.
            if (objProject.DeleteProject() > 0)
            {
                BindProjects();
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
            txtDomainName.Text = String.Empty;
            txtProjectName.Text = String.Empty;
            // After this, the next Save sends ProjectID 0.
            PID = 0;
        }

        /// <summary>
        /// Validation For Empty and Wrong Values
        /// </summary>
        /// <returns></returns>
        private bool CheckValidation()
        {
            bool isOk = true;
            // Each error is cleared before its check, so a fixed field loses its old message. Both
            // fields are always checked, so both errors can show at once.
            errorProject.SetError(txtProjectName, String.Empty);
            if (txtProjectName.Text.Trim().Length == 0)
            {
                errorProject.SetError(txtProjectName, "Please enter Project Name.");
                isOk = false;
            }
            errorProject.SetError(txtDomainName, String.Empty);
            if (txtDomainName.Text.Trim().Length == 0)
            {
                errorProject.SetError(txtDomainName, "Please enter Domain Name.");
                isOk = false;
            }
            else
            {
                //Make Sure Entered Domain Is Valid
                System.Text.RegularExpressions.Regex rg = new System.Text.RegularExpressions.Regex("^([a-zA-Z0-9]([a-zA-Z0-9\\-]{0,61}[a-zA-Z0-9])?\\.)+[a-zA-Z]{2,6}");
                // One or more labels of letters, digits and inner hyphens, each followed by a dot,
                // then 2 to 6 letters. The pattern is anchored only at the start, so
                // "example.com/page" passes while "-bad.com" and "localhost" fail.
                if (!rg.IsMatch(txtDomainName.Text))
                {
                    errorProject.SetError(txtDomainName, "Domain name is Invalid.");
                    isOk = false;
                }
            }
            return isOk;
        }

        //Save Project
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (CheckValidation())
            {
                clsProject objProject = new clsProject();
                objProject.ProjectID = PID;
                objProject.ProjectName = clsGeneral.ReplaceSpecialCharacter(txtProjectName.Text.Trim());
                objProject.DomainName = clsGeneral.ReplaceSpecialCharacter(txtDomainName.Text.Trim());
                // The result decides the outcome: above 0 means saved, -1 means the project or
                // domain name already exists, and any other value means a technical error.
                int value = objProject.ProjectAddEdit();
                if (value > 0)
                {
                    BindProjects();
                    ResetControls();
                    MessageBox.Show(clsMessage.RecordSavedSuccess, "Record Saved Successfully", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.Focus();

                    if (RefreshProjects != null)
                    {
                        RefreshProjects();
                    }
                }
                else if (value == -1)
                {
                    MessageBox.Show("Project or Domain Name already exits", "Project or Domain Name already exists" ,MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show(clsMessage.SavingTechnicalError, "Technical Problem", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

              
            }
        }

        private void dgvProject_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for a header click, so only clicks on data rows act.
            // ColumnIndex is -1 for a click on a row header, which no column handles.
            if (e.ColumnIndex < 0)
                return;
            if (dgvProject.Columns[e.ColumnIndex].Name.ToLower() == "delete" && e.RowIndex >= 0)
            {
                switch (MessageBox.Show("If you delete the Project, all the associated Keywords would be deleted." + "\n" + "Do you want to delete this Project?", "Delete Project", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    case System.Windows.Forms.DialogResult.Cancel:
                        break;
                    case System.Windows.Forms.DialogResult.No:
                        break;
                    case System.Windows.Forms.DialogResult.Yes:
                        // PID must be set from the clicked row before DeleteProject reads it.
                        PID = Convert.ToInt32(dgvProject.Rows[e.RowIndex].Cells["ProjectID"].Value);
                        DeleteProject();
                        this.Focus();
                        break;
                }
            }
            else if (dgvProject.Columns[e.ColumnIndex].Name.ToLower() == "edit" && e.RowIndex >= 0)
            {
                // The row's id puts the form in edit mode before the details are loaded.
                PID = Convert.ToInt32(dgvProject.Rows[e.RowIndex].Cells["ProjectID"].Value);
                FetchProjectDetails();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Only hides the box. The fields and PID keep their values until Add Project resets
            // them.
            gbAddProject.Visible = false;
            lnkAddProject.Visible = true;
        }

        private void lnkAddProject_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Resetting first stops an id left over from Edit from being sent by the next Save.
            ResetControls();
            gbAddProject.Visible = true;
            txtProjectName.Focus();
        }


    }
}
