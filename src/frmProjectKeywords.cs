/*
 * Manages the keywords of a chosen project. It loads projects into a combo box and shows the
 * selected project's keywords in a grid. From there the user can add, edit, delete, bulk-delete or
 * import keywords from a CSV file. Every change goes through clsProjectKeywords and then calls
 * BindKeywords, which rebinds the grid from the selected project. KID carries the keyword being
 * edited or deleted between the grid handlers, DeleteKeyword, FetchProjectKeywordDetails and
 * btnSave_Click, and ResetControls sets it back to 0. A CSV import needs
 * txtFiletoImport_TextChanged to have filled the path fields before LoadCSV reads the file through
 * the ODBC text driver.
 */
using System;
using System.Data;
using System.Data.Odbc;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;

namespace WebRank
{
    public partial class frmProjectKeywords : GradientForms.BaseFormGradient
    {
        //CSV file path
        private string fileCSV;
        //CSV Directory name
        private string dirCSV;
        //CSV file name without its folder
        private string fileNameCSV;

        /// <summary>
        /// Id of the keyword being edited or deleted; ResetControls sets it to 0 before an add, and
        /// btnSave_Click passes it to KeywordAddEdit as KeywordID.
        /// </summary>
        private int _KID;

        public string FileNameCSV
        {
            get { return fileNameCSV; }
            set { fileNameCSV = value; }
        }
        public int KID
        {
            get { return _KID; }
            set { _KID = value; }
        }
       //Constructor
        public frmProjectKeywords()
        {
            // InitializeComponent wires cboProject.SelectedIndexChanged, so the project binding
            // below can already trigger BindKeywords.
            InitializeComponent();
            //Autogenerate false for binding fields properly
            this.dgvProjectKeyword.AutoGenerateColumns = false;
            //Hide add keyword group box
            this.gbAddKeyword.Visible = false;

            //Bind project combo box
            this.BindProjects();

            //Call bind keyword method
            this.BindKeywords();
        }

        //Bind all projects
        public void BindProjects() 
        {
            // ProjectID is set to 0 before FetchProjectList; the returned table supplies
            // strProjectName for display and intProjectID as the value.
            clsProject objBLLProject = new clsProject();
            objBLLProject.ProjectID = 0;
            DataTable dtProject     = objBLLProject.FetchProjectList();
            if (dtProject.Rows.Count > 0)
            {
                // Assigning DataSource selects index 0 and can raise SelectedIndexChanged;
                // BindKeywords treats index 0 as no project and clears the grid.
                this.cboProject.DataSource      = dtProject;
                this.cboProject.DisplayMember   = "strProjectName";
                this.cboProject.ValueMember     = "intProjectID";
            }
            else
            {
                this.cboProject.DataSource      = null;
            }
        }
        //Bind keyword list
        private void BindKeywords()
        {
            // Only an index above 0 loads keywords. Index 0, or -1 when the combo is empty,
            // unbinds the grid and clears KID and the keyword text.
            if (this.cboProject.SelectedIndex > 0)
            {
                clsProjectKeywords objBLLPK = new clsProjectKeywords();
                objBLLPK.ProjectID          = Convert.ToInt32(cboProject.SelectedValue);
                // The grid keeps only its designer columns, because the constructor turned
                // AutoGenerateColumns off; they map the table's strKeyword and intProjectKeywordID
                // fields.
                this.dgvProjectKeyword.DataSource = objBLLPK.ProjectKeywordList();
            }
            else
            {
                this.dgvProjectKeyword.DataSource = null;
                this.ResetControls();
            }
        }

        //Check keyword validation before ADD or EDIT keywords
        private bool CheckValidation()
        {
            bool check = true;
            // Each error is cleared before its check, so a corrected field loses its old message.
            // Both checks always run, so both errors can show at once.
            errorProjectKeywords.SetError(txtKeyword, string.Empty);
            if (this.txtKeyword.Text.Trim().Length == 0)
            {
                errorProjectKeywords.SetError(txtKeyword, "Please enter Keyword.");
                check = false;
            }

            errorProjectKeywords.SetError(cboProject, string.Empty);
            if (this.cboProject.Items.Count > 0)
            {
                // A selected value of "0" counts as no project chosen. An empty combo box is
                // reported separately as "Project not found."
                if (this.cboProject.SelectedValue.ToString() == "0")
                {
                    errorProjectKeywords.SetError(cboProject, "Please select Project.");
                    check = false;
                }
            }
            else
            {
                errorProjectKeywords.SetError(cboProject, "Project not found.");
                check = false;
            }              
            return check;
        }

        //Reset all controls
        private void ResetControls()
        {
            this.txtKeyword.Text    = string.Empty;
            KID                   = 0;
        }

        //Delete a keyword
        private void DeleteKeyword()
        {
            // Keeps the grid and KID unchanged when the delete result is 0 or less, and only shows
            // the technical error message.
            clsProjectKeywords objBLLPK = new clsProjectKeywords();
            objBLLPK.KeywordID          = KID;
            int RS                      = objBLLPK.DeleteProjectKeyword();
            if (RS > 0)
            {
                this.BindKeywords();
                this.ResetControls();
            }
            else
            {
                MessageBox.Show(clsMessage.DeletingTechnicalError);
            }
        }

        //Fetch keyword details for edit
        private void FetchProjectKeywordDetails()
        {
            clsProjectKeywords objBLLPK = new clsProjectKeywords();
            objBLLPK.KeywordID          = KID;
            // Reuses ProjectKeywordList, here filtered by KeywordID instead of ProjectID. Row 0
            // must hold both strKeyword and intProjectID.
            DataTable dt                = objBLLPK.ProjectKeywordList();
            if (dt.Rows.Count > 0)
            {
                this.gbAddKeyword.Visible   = true;
                this.txtKeyword.Text        = Convert.ToString(dt.Rows[0]["strKeyword"]);
                // Setting SelectedValue can raise cboProject_SelectedIndexChanged, which rebinds
                // the grid for the edited keyword's project.
                this.cboProject.SelectedValue   = dt.Rows[0]["intProjectID"];
                this.txtKeyword.Focus();
            }
        }
        private bool fileCheck()
        {
            // All three of path, directory and file name must be non-empty; only
            // txtFiletoImport_TextChanged sets them.
            if (this.fileCSV == "" || this.fileCSV == null || this.dirCSV == "" || this.dirCSV == null || this.FileNameCSV == "" || this.FileNameCSV == null)
            {
                MessageBox.Show("Select a CSV file to load first!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            else
            {
                return true;
            }
        }
        public DataSet LoadCSV(int numberOfRows)
        {
            DataSet dsCsv = new DataSet();
            OdbcDataAdapter adapter;
            string strOdbcString;
            string strSelect;
            OdbcConnection conn = null;

            try
            {
                strOdbcString = "Driver={Microsoft Text Driver (*.txt; *.csv)};";
                // The text driver treats the directory as the database (Dbq) and each file in it
                // as a table, so the file name becomes the table name in the query below.
                strOdbcString += "Dbq=" + this.dirCSV.Trim() + ";Extensions=asc,csv,tab,txt;Persist Security Info=False";

                //The file name is used as a bracketed table name and cannot contain a closing bracket
                if (FileNameCSV.Contains("]"))
                {
                    throw new ArgumentException("Invalid CSV file name.");
                }

                conn = new OdbcConnection(strOdbcString.Trim());
                conn.Open();
                // -1 reads every row; any other value becomes a "select top N" limit. For example,
                // 10 gives "select top 10 * from [name.csv]".
                if (numberOfRows == -1)
                {
                    strSelect = "select * from [" + FileNameCSV.Trim() + "]";
                }
                else
                {
                    strSelect = "select top " + numberOfRows + " * from [" + FileNameCSV.Trim() + "]";
                }
      
                adapter = new OdbcDataAdapter(strSelect, conn);
                // The rows go into a table named "csv". The driver takes the file's first line as
                // column names, not as a data row.
                adapter.Fill(dsCsv, "csv");
                conn.Close();
            }
            catch (Exception ex)
            {
                // On any failure the message is shown and the DataSet is returned without a table.
                // Callers that index Tables[0] then throw.
                MessageBox.Show(ex.Message, "Error - LoadCSV", MessageBoxButtons.OK, MessageBoxIcon.Error);                
            }
            finally
            {
                if (conn != null)
                    conn.Dispose();
            }
            return dsCsv;
        }
        
        

        //Save Keyword : New or Edit
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (this.CheckValidation())
            {
                clsProjectKeywords objBLLPK = new clsProjectKeywords();
                // KID decides between add (0) and edit (an existing id). A result above 0 is
                // success, -1 is shown as a duplicate, and anything else is a technical error.
                objBLLPK.ProjectID          = Convert.ToInt32(cboProject.SelectedValue);
                objBLLPK.Keyword            = clsGeneral.ReplaceSpecialCharacter(txtKeyword.Text.Trim());
                objBLLPK.KeywordID          = KID;
                int RS                      = objBLLPK.KeywordAddEdit();
                if (RS > 0)
                {
                    this.BindKeywords();
                    this.ResetControls();
                    MessageBox.Show(clsMessage.RecordSavedSuccess, "Record Saved Successfully", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    if (RS == -1)
                    {
                        MessageBox.Show("Keyword already exists.  Please enter a different Keyword.", "Keyword already exists", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        MessageBox.Show(clsMessage.SavingTechnicalError, "Technical Problem", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }
        
        //Dgv keyword cell click event
        private void dgvProjectKeyword_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // ColumnIndex is -1 for a click on a row header, which no column handles.
            if (e.ColumnIndex < 0)
                return;
            // Columns are matched by lower-cased name. Row index -1 is a header click, which the
            // row-index test excludes.
            if (dgvProjectKeyword.Columns[e.ColumnIndex].Name.ToLower() == "delete" && e.RowIndex >= 0)
            {
                DialogResult dlg = MessageBox.Show("Do you want to delete this Keyword?", "Delete Keyword", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                // The dialog offers only Yes and No; only Yes stores the row's hidden KeywordID in
                // KID and deletes it.
                switch (dlg)
                {
                    case DialogResult.Cancel: 
                        break;
                    case DialogResult.No: 
                        break;
                    case DialogResult.Yes: 
                        this.KID = Convert.ToInt32(dgvProjectKeyword.Rows[e.RowIndex].Cells["KeywordID"].Value); 
                        this.DeleteKeyword(); 
                        break;
                }
            }
            else if (dgvProjectKeyword.Columns[e.ColumnIndex].Name.ToLower() == "edit" && e.RowIndex >= 0)
            {
                // Stores the row's id so that the Save button edits this keyword instead of adding
                // a new one.
                this.KID = Convert.ToInt32(dgvProjectKeyword.Rows[e.RowIndex].Cells["KeywordID"].Value);
                this.FetchProjectKeywordDetails();
            }


        }
        

        //ADD keyword link 
        private void lnkAddKeyword_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Clears KID first, so a Save after this link adds a new keyword rather than updating
            // the last edited one.
            this.ResetControls();
            this.gbAddKeyword.Visible = true;
            this.txtKeyword.Focus();
        }

        //Cancel ADD Keyword block
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Hides the panel but leaves KID and the text as they are.
            this.gbAddKeyword.Visible = false;
        }

        //Project selection confirm
        private void cboProject_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.BindKeywords();
        }

        //Click to Browse button to select a file
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            OpenFileDialog fdlg = new OpenFileDialog();
            // RestoreDirectory puts the process's current directory back after the dialog closes.
            fdlg.InitialDirectory = Application.ExecutablePath;
            fdlg.Filter = "CSV files (*.csv)|*.csv";
            fdlg.FilterIndex = 1;
            fdlg.RestoreDirectory = true;
            if (fdlg.ShowDialog() == DialogResult.OK)
            {
                // Setting Text raises txtFiletoImport_TextChanged, which splits the path into the
                // fields that fileCheck needs.
                this.txtFiletoImport.Text = fdlg.FileName;
            }
        }

        //Click to Import button to import keywords
        private void btnImportCSV_Click(object sender, EventArgs e)
        {
            if (fileCheck())
            {
                this.errorProjectKeywords.SetError(this.cboProject, string.Empty);
                // Checked here because the import skips CheckValidation. A project id of 0 stops
                // the import.
                if (Convert.ToInt32(this.cboProject.SelectedValue) == 0)
                {
                    this.errorProjectKeywords.SetError(this.cboProject, "Please select Project for which you want to import Keywords.");
                    return;
                }
                
                clsProjectKeywords objBLLPK = new clsProjectKeywords();
                try
                {
                    int RS = 0;
                    string duplicateList = string.Empty;
                    // If LoadCSV failed, the DataSet has no table and Tables[0] throws into the
                    // catch below.
                    DataTable dt = this.LoadCSV(-1).Tables[0];
                    objBLLPK.KeywordID = 0;
                    objBLLPK.ProjectID = Convert.ToInt32(cboProject.SelectedValue);
                    // The first line of the CSV arrives as the column name, so it is imported as a
                    // keyword before the data rows.
                    objBLLPK.Keyword = dt.Columns[0].ColumnName;
                    RS = objBLLPK.KeywordAddEdit();
                    if (RS == -1)
                    {
                        duplicateList = duplicateList + dt.Columns[0].ColumnName + ", ";
                    }

                    // Each data row adds the value in its first column only, with KeywordID 0. A
                    // -1 result appends that keyword to the duplicate list.
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        objBLLPK.KeywordID = 0;
                        objBLLPK.ProjectID = Convert.ToInt32(cboProject.SelectedValue);
                        objBLLPK.Keyword = Convert.ToString(dt.Rows[i][0]);
                        RS = objBLLPK.KeywordAddEdit();
                        if (RS == -1)
                        {
                            duplicateList = duplicateList + Convert.ToString(dt.Rows[i][0]) + ", ";
                        }
                    }

                    // For example, "seo, rank, " becomes "seo, rank," after Trim and "seo, rank"
                    // after TrimEnd.
                    duplicateList = duplicateList.Trim().TrimEnd(',');
                    this.BindKeywords();

                    if (duplicateList != string.Empty)
                    {
                        MessageBox.Show("Keywords " + duplicateList + " already exists.", "Import Keywords", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        // Adds 1 for the header keyword. A file with lines seo, rank and web gives
                        // two rows and reports 3 imported.
                        MessageBox.Show((dt.Rows.Count + 1).ToString() + " Keywords have been imported successfully", "Import Keywords", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    // Clearing the text raises TextChanged, but an empty text leaves the stored
                    // path fields unchanged.
                    this.txtFiletoImport.Text = string.Empty;
                }
                catch
                {
                    MessageBox.Show("There was some problem while importing the Keywords.");
                }
            }
        }

        //On TextChange of file to import textbox
        private void txtFiletoImport_TextChanged(object sender, EventArgs e)
        {
            // An empty text is ignored, so the last chosen file stays in fileCSV, dirCSV and
            // FileNameCSV.
            if (this.txtFiletoImport.Text != string.Empty)
            {
                this.fileCSV = this.txtFiletoImport.Text;
                FileInfo fi = new FileInfo(this.fileCSV);
                this.dirCSV = fi.DirectoryName;
                this.FileNameCSV = fi.Name;
            }
        }

        //Func to Delete All Selected Keywords
        private void btnDeleteAll_Click(object sender, EventArgs e)
        {
            bool flg = false;
            for (int i = 0; i < dgvProjectKeyword.Rows.Count; i++)
            {
                // Convert.ToInt16 yields 1 for the checkbox TrueValue "1" and for the true set by
                // Select All. An unset cell (null) yields 0.
                if (Convert.ToInt16(dgvProjectKeyword.Rows[i].Cells["KeywordDelete"].Value) == 1)
                {
                    flg = true;
                    clsProjectKeywords objBLLPK = new clsProjectKeywords();
                    objBLLPK.KeywordID = Convert.ToInt32(dgvProjectKeyword.Rows[i].Cells["KeywordID"].Value);
                    // Each checked row is deleted on its own and its result is ignored. The grid
                    // is rebound once after the loop.
                    objBLLPK.DeleteProjectKeyword();
                }
            }
            if (flg)
            {
                this.BindKeywords();
                MessageBox.Show("Selected Keywords have been deleted successfully", "Keywords deleted successfully", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show("Please select a Keyword", "Please select a Keyword", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        //On Column Header click nothing should happen
        private void dgvProjectKeyword_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {

        }

        //Click to open sample CSV file
        private void lbtnSamplecsv_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens keywords.csv under the folder prefix from clsAppConfig.ReportPDF with the
            // shell's default handler.
            clsGeneral.OpenWithShell(clsAppConfig.ReportPDF + "keywords.csv");
        }

        //Select All checkboxes
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < dgvProjectKeyword.Rows.Count; i++)
            {
                // Sets true on every row currently in the grid. btnDeleteAll_Click reads it back
                // as 1.
                dgvProjectKeyword.Rows[i].Cells["KeywordDelete"].Value = true;
            }
        }

    }
}
