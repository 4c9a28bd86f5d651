/*
 * Manages search engine records through a grid and one add/edit panel that shares its fields with
 * the grid actions. The grid is filled from clsSearchEngine.SearchEngineList. An Edit click loads
 * one record by ID into the panel, and a Delete click asks for confirmation and then removes the
 * record. SEID and IconName carry the record in hand from that load to btnSave_Click, and
 * ResetControls clears both after every successful save or delete. Icons are stored as bare file
 * names under clsAppConfig.SearchEngineIcon and are turned into images only while grid cells are
 * formatted.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace WebRank
{
    public partial class frmSearchEngine : GradientForms.BaseFormGradient
    {
        private int _SEID; //Search Engine ID
        private string _IconName; //Icon kept when no new file is chosen

        public int SEID
        {
            get { return _SEID; }
            set { _SEID = value; }
        }
        public string IconName
        {
            get { return _IconName; }
            set { _IconName = value; }
        }
        /// <summary>
        /// Fills the parser list before any later call to ResetControls, because setting
        /// cboParserType.SelectedIndex to 0 needs items to be present.
        /// </summary>
        public frmSearchEngine()
        {
            InitializeComponent();
            SEID = 0;
            IconName = String.Empty;
            // With generated columns off, only the designer's columns show, and the handlers below
            // look those columns up by name: SearchEngineID, iconname, seicon, edit and delete.
            dgvSearchEngine.AutoGenerateColumns = false;
            gbAddSearchEngine.Visible = false;
            BindDomains();
            // The list holds boxed enum values, so both saving and loading must use
            // clsEnum.ParserType values rather than plain ints.
            cboParserType.DataSource = Enum.GetValues(typeof(clsEnum.ParserType));
            BindSearchEngines();
        }
        /// <summary>
        /// Bind Search Engine List
        /// </summary>
        private void BindSearchEngines()
        {
            clsSearchEngine objSearchEngine = new clsSearchEngine();
            // ID 0 asks for the whole list, while FetchSearchEngineDetails passes a real ID and
            // reads only the first row.
            objSearchEngine.SearchEngineID = 0;
            dgvSearchEngine.DataSource = objSearchEngine.SearchEngineList();
        }
        /// <summary>
        /// Bind Google Domains
        /// </summary>
        private void BindDomains()
        {
            cboDomain.DataSource = clsGeneral.GetGoogleDomains();
            cboDomain.DisplayMember = "strDomain";
            // Display and value are the same column, so SelectedValue is the domain string that is
            // saved and later matched when a record is edited.
            cboDomain.ValueMember = "strDomain";
        }
        /// <summary>
        /// Fetch Search Engine Details On Edit Mode
        /// </summary>
        private void FetchSearchEngineDetails()
        {
            clsSearchEngine objSearchEngine = new clsSearchEngine();
            objSearchEngine.SearchEngineID = SEID;
            DataTable dtSearchEngine = objSearchEngine.SearchEngineList();
            // When no row comes back, the panel is left untouched, but SEID still holds the
            // clicked ID.
            if (dtSearchEngine.Rows.Count > 0)
            {
                gbAddSearchEngine.Visible = true;
                txtName.Text = Convert.ToString(dtSearchEngine.Rows[0]["strName"]);
                txtURL.Text = Convert.ToString(dtSearchEngine.Rows[0]["strURL"]);
                txtQuerystring.Text = Convert.ToString(dtSearchEngine.Rows[0]["strQuerystring"]);
                cboDomain.SelectedValue = Convert.ToString(dtSearchEngine.Rows[0]["strDomain"]);
                // The stored int is cast to the enum so it equals one of the boxed items;
                // assigning the raw int would match no item and select nothing.
                cboParserType.SelectedItem = (clsEnum.ParserType)Convert.ToInt32(dtSearchEngine.Rows[0]["intParserType"]);
                // No file is chosen yet, so Save keeps the stored icon.
                txtIcon.Text = String.Empty;
                // For example, a stored name "a.png" stays in IconName and is saved again
                // unchanged unless Browse fills txtIcon.
                IconName = Convert.ToString(dtSearchEngine.Rows[0]["strIcon"]);
                txtName.Focus();
            }
        }

        /// <summary>
        /// Deleting a Search Engine
        /// </summary>
        private void DeleteSearchEngine()
        {
            clsSearchEngine objSearchEngine = new clsSearchEngine();
            objSearchEngine.SearchEngineID = SEID;
            // A count above zero means success. The grid is reloaded before the reset so that SEID
            // no longer points at the removed row.
            if (objSearchEngine.DeleteSearchEngine() > 0)
            {
                BindSearchEngines();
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
            txtName.Text = String.Empty;
            txtURL.Text = String.Empty;
            txtQuerystring.Text = String.Empty;
            txtIcon.Text = String.Empty;
            // Guards against an empty domain list, where setting SelectedIndex to 0 would throw.
            if (cboDomain.Items.Count > 0)
                cboDomain.SelectedIndex = 0;
            cboParserType.SelectedIndex = 0;
            IconName = String.Empty;
            SEID = 0;
        }

        /// <summary>
        /// Validation For Empty Values
        /// </summary>
        /// <returns></returns>
        private bool CheckValidation()
        {
            bool isOk = true;
            // Each error is cleared before its check, so a corrected field loses its marker. Both
            // fields are checked, so both errors can show at once.
            errorSearchEngine.SetError(txtName, String.Empty);
            if (txtName.Text.Trim().Length == 0)
            {
                errorSearchEngine.SetError(txtName, "Please enter Search Engine Name.");
                isOk = false;
            }
            errorSearchEngine.SetError(txtURL, String.Empty);
            if (txtURL.Text.Trim().Length == 0)
            {
                errorSearchEngine.SetError(txtURL, "Please enter URL.");
                isOk = false;
            }
            return isOk;
        }

        //Save Search Engine
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (CheckValidation())
            {
                // A chosen file is copied into the icon folder and shrunk to a 16 pixel icon.
                if (txtIcon.Text.Length > 0)
                {
                    // Only the file name is kept, and the copy overwrites any file of the same
                    // name, so two engines whose icons share a name end up sharing one file. The
                    // copy is then resized in place.
                    IconName = Path.GetFileName(txtIcon.Text);
                    File.Copy(txtIcon.Text, clsAppConfig.SearchEngineIcon + IconName, true);
                    clsImageResize.ResizeImage(clsAppConfig.SearchEngineIcon + IconName, 16, 16);
                }
                clsSearchEngine objSearchEngine = new clsSearchEngine();
                objSearchEngine.SearchEngineID = SEID;
                objSearchEngine.SearchEngineName = txtName.Text.Trim();
                objSearchEngine.URL = txtURL.Text.Trim();
                objSearchEngine.Querystring = txtQuerystring.Text.Trim();
                objSearchEngine.Domain = Convert.ToString(cboDomain.SelectedValue);
                // Unboxes the selected enum and stores its integer value.
                objSearchEngine.ParserType = (int)(clsEnum.ParserType)cboParserType.SelectedItem;
                objSearchEngine.Icon = IconName;
                // On success the panel stays visible but blank for a new entry. On failure the
                // fields and SEID are kept so the user can retry, and any icon already copied
                // stays in the folder.
                if (objSearchEngine.SearchEngineAddEdit() > 0)
                {
                    BindSearchEngines();
                    ResetControls();
                    MessageBox.Show(clsMessage.RecordSavedSuccess, "Record Saved Successfully", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.Focus();
                }
                else
                {
                    MessageBox.Show(clsMessage.SavingTechnicalError, "Technical Problem", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            if (ofdIcon.ShowDialog() == DialogResult.OK)
            {
                txtIcon.Text = ofdIcon.FileName;
            }
        }

        private void dgvSearchEngine_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // ColumnIndex is -1 for a click on a row header, which no column handles.
            if (e.ColumnIndex < 0)
                return;
            // Column names are compared in lower case. A RowIndex of -1 is the header row, which
            // carries no record.
            if (dgvSearchEngine.Columns[e.ColumnIndex].Name.ToLower() == "delete" && e.RowIndex >= 0)
            {
                switch (MessageBox.Show("If you delete the Search Engine, all its saved ranks would be deleted." + "\n" + "Do you want to delete this Search Engine?", "Delete Search Engine", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    case System.Windows.Forms.DialogResult.No:
                        break;
                    case System.Windows.Forms.DialogResult.Yes:
                        // SEID must be set before DeleteSearchEngine, which reads it.
                        SEID = Convert.ToInt32(dgvSearchEngine.Rows[e.RowIndex].Cells["SearchEngineID"].Value);
                        DeleteSearchEngine();
                        this.Focus();
                        break;
                }
            }
            else if (dgvSearchEngine.Columns[e.ColumnIndex].Name.ToLower() == "edit" && e.RowIndex >= 0)
            {
                SEID = Convert.ToInt32(dgvSearchEngine.Rows[e.RowIndex].Cells["SearchEngineID"].Value);
                FetchSearchEngineDetails();
            }
        }

        /// <summary>
        /// Runs for each cell as it is formatted and builds a new Bitmap for every seicon cell. An
        /// empty icon name yields just the folder path, which File.Exists rejects, so the
        /// NoImageIcon picture is shown instead.
        /// </summary>
        private void dgvSearchEngine_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (dgvSearchEngine.Columns[e.ColumnIndex].Name.ToLower() == "seicon")
            {
                if (File.Exists(clsAppConfig.SearchEngineIcon + dgvSearchEngine.Rows[e.RowIndex].Cells["iconname"].Value))
                {
                    e.Value = new Bitmap(clsAppConfig.SearchEngineIcon + dgvSearchEngine.Rows[e.RowIndex].Cells["iconname"].Value);
                }
                else
                {
                    e.Value = new Bitmap(clsAppConfig.NoImageIcon);
                }
            }
        }

        /// <summary>
        /// Hides the panel without clearing the fields or SEID. The add link resets them before the
        /// panel is shown again.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            gbAddSearchEngine.Visible = false;
            lnkAddSearchEngine.Visible = true;
        }

        /// <summary>
        /// Resetting first means an add always starts with SEID 0 and no icon, even if an edit was
        /// loaded earlier.
        /// </summary>
        private void lnkAddSearchEngine_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ResetControls();
            gbAddSearchEngine.Visible = true;
            txtName.Focus();
        }
    }
}
