/*
 * Runs a rank check for one project's keywords across the ticked search engines and shows each
 * rank in a results grid. Start builds one grid row per keyword and engine pair, then a background
 * thread checks the rows one at a time and saves each rank through InsertProjectSearchResult. The
 * worker reads and writes controls only through OnUIThread and SetControlPropertyValue, so control
 * access happens on the window's thread. Pause, Resume and Stop act on that thread through tRank.
 * The buttons and the worker share IsRunning, which blocks the Bind methods during a run, and
 * CurrentIndex, the 1-based index of the row being checked.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Linq;
using System.Threading;
using System.Reflection;

namespace WebRank
{
    public partial class frmHome : GradientForms.BaseFormGradient
    {
        #region Constructor

        public frmHome()
        {
            InitializeComponent();
            // With column generation off, binding a DataTable fills only the designer's columns
            // through their DataPropertyName; no extra column is added for each table column.
            this.dgvSearchEngine.AutoGenerateColumns = false;
            this.dgvKeyword.AutoGenerateColumns = false;
            // Rank cells still receive text such as "Waiting..." and "-", which
            // dgvSearchResult_SortCompare maps to 0 when sorting.
            this.dgvSearchResult.Columns["Rank"].ValueType = typeof(int);
            // IsRunning is still false here, so the project list binds. The preferences read next
            // fix the page size, page limit and delay used by every later run.
            this.BindProjects();
            this.FetchPreferences();
            // Only Start is usable until a run begins.
            this.btnPause.Enabled = false;
            this.btnResume.Enabled = false;
            this.btnStop.Enabled = false;
        }
        #endregion
        /// <summary>
        /// The worker raises ShowProgress after each checked row, passing the total row count, so a
        /// listener can step a bar toward that maximum.
        /// </summary>
        public delegate void Progress(int Maxvalue);
        public delegate void Status(string strStatus);
        public event Progress ShowProgress;
        public event Status ShowStatus;

        /// <summary>
        /// Set by FetchRanks and cleared at the end of GetRankResponse or by btnStop_Click. While
        /// it is true, the Bind methods return without touching any grid.
        /// </summary>
        private bool IsRunning;
      
        #region Method

        private void objProject_RefreshProjects()
        {
            this.BindProjects();
        }
       

        /// <summary>
        /// Fills the project combo and then restores the previously chosen ProjectID. An empty list
        /// leaves the combo as it was.
        /// </summary>
        public void BindProjects()
        {
            if (!IsRunning)
            {
                clsProject objProject = new clsProject();
                objProject.ProjectID = 0;
                DataTable dt = objProject.FetchProjectList();


                if (dt.Rows.Count > 0)
                {
                    cboProject.DataSource = dt;
                    cboProject.DisplayMember = "strProjectName";
                    cboProject.ValueMember = "intProjectID";

                    //Set selected Project ID whenever we refresh project list
                    if (ProjectID > 0)
                    {
                        // Changing the selection raises cboProject_SelectedIndexChanged, which
                        // reloads the domain label and the keyword grid for that project.
                        cboProject.SelectedValue = ProjectID;
                    }
                }
            }
        }
        public void BindKeywords(int intProjectID)
        {
            if (!IsRunning)
            {
                clsProjectKeywords objKeyword = new clsProjectKeywords();
                objKeyword.ProjectID = intProjectID;

                DataTable dt = objKeyword.FetchKeywordsByProject();

                if (dt.Rows.Count > 0)
                {
                    dgvKeyword.DataSource = dt;
                    // Row heights are set after binding because the rows exist only once
                    // DataSource is assigned.
                    foreach (DataGridViewRow row in dgvKeyword.Rows)
                    {
                        //Set the height of each row
                        row.Height = 16;
                    }
                }
                else
                {
                    // With no keywords, both the keyword list and any earlier results are emptied,
                    // so nothing from another project stays on screen.
                    dgvKeyword.DataSource = null;
                    dgvSearchResult.Rows.Clear();
                }
            }
        }
        /// <summary>
        /// An empty engine list keeps whatever binding the grid already had.
        /// </summary>
        public void BindSearchEngines()
        {
            if (!IsRunning)
            {
                clsSearchEngine objSearchEngine = new clsSearchEngine();
                objSearchEngine.SearchEngineID = 0;
                DataTable dt = objSearchEngine.SearchEngineList();

                if (dt.Rows.Count > 0)
                {
                    //Set search Engine list as default
                    dgvSearchEngine.DataSource = dt;

                }
            }
        }
        /// <summary>
        /// Set by cboProject_SelectedIndexChanged and read by BindProjects, btnFetchResult_Click
        /// and InsertProjectSearchResult.
        /// </summary>
        public int ProjectID
        {
            get { return _ProjectID; }
            set { _ProjectID = value; }
        }
        private int _ProjectID;
        private void FetchRanks(DataTable dtKeyword)
        {
            IsRunning = true;
            // SelectedIds is rebuilt from the current ticks on every run.
            this.SelectedIds = string.Empty;

            clsSearchEngine objSearchEngine = new clsSearchEngine();
            objSearchEngine.SearchEngineID = 0;

            for (int iSeIndex = 0; iSeIndex < dgvSearchEngine.Rows.Count; iSeIndex++)
            {
                if (dgvSearchEngine.Rows[iSeIndex].Cells["Selection"].Value != null)
                {
                    // Two forms are accepted because the column's TrueValue is "1", while
                    // BindSearchEngineSelection stores a bool whose text is "True".
                    if (dgvSearchEngine.Rows[iSeIndex].Cells["Selection"].Value.ToString() == "1" || dgvSearchEngine.Rows[iSeIndex].Cells["Selection"].Value.ToString().ToLower() == "true")
                    {
                        // For example, ticking engines with SeoID 3 and 7 gives "3,7,", which the
                        // trim below turns into "3,7".
                        SelectedIds = SelectedIds + dgvSearchEngine.Rows[iSeIndex].Cells["SeoID"].Value.ToString() + ",";
                    }
                }
            }
            if (this.SelectedIds == string.Empty)
            {
                MessageBox.Show("Please select a Search Engine.", "Select Search Engine", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Undo what Start set: the buttons, the status and IsRunning.
                btnStop_Click(null, null);
                return;
            }
            this.SelectedIds = this.SelectedIds.TrimEnd(',');

            // Only the ticked engines are fetched, in the order the list returns them.
            DataTable dtSearchEngine = objSearchEngine.SearchEngineList(this.SelectedIds);

            int iRowIndex = 0;


            /*Populate one result row for each combination of keyword & search engine*/

            for (int dtkCount = 0; dtkCount < dtKeyword.Rows.Count; dtkCount++)
            {
                // Rows are keyword-major. For example, 2 keywords and 3 engines give 6 rows,
                // indexed 1 to 6, with the first keyword's three engines first.
                for (int seCount = 0; seCount < dtSearchEngine.Rows.Count; seCount++)
                {
                    this.dgvSearchResult.Rows.Add(new System.Windows.Forms.DataGridViewRow());

                    this.dgvSearchResult.Rows[iRowIndex].Cells["Keyword"].Value = dtKeyword.Rows[dtkCount]["strKeyword"].ToString();
                    this.dgvSearchResult.Rows[iRowIndex].Cells["KeywordID"].Value = dtKeyword.Rows[dtkCount]["intProjectKeywordID"].ToString();

                    this.dgvSearchResult.Rows[iRowIndex].Cells["SearchEngine"].Value = dtSearchEngine.Rows[seCount]["strName"].ToString();
                    this.dgvSearchResult.Rows[iRowIndex].Cells["SearchEngineID"].Value = dtSearchEngine.Rows[seCount]["intSearchEngineID"].ToString();

                    this.dgvSearchResult.Rows[iRowIndex].Cells["Rank"].Value = "Waiting...";
                    this.dgvSearchResult.Rows[iRowIndex].Cells["Rank"].ValueType = typeof(int);
                    // The 1-based index is what GetRankResponse matches against CurrentIndex, so
                    // it must stay unique and unbroken from 1.
                    this.dgvSearchResult.Rows[iRowIndex].Cells["index"].Value = iRowIndex + 1;
                    this.dgvSearchResult.Rows[iRowIndex].Cells["SearchEngineUrl"].Value = dtSearchEngine.Rows[seCount]["strUrl"].ToString();
                    this.dgvSearchResult.Rows[iRowIndex].Cells["Querystring"].Value = dtSearchEngine.Rows[seCount]["strQuerystring"].ToString();
                    iRowIndex++;
                }
            }
            // The thread starts only after every row exists, so its first snapshot already holds
            // the whole work list.
            tRank = new Thread(GetRankResponse);
            tRank.Start();
        }
        /// <summary>
        /// Each pass takes a snapshot of the rows and looks for the one whose index equals
        /// CurrentIndex, not the one at that position, so checking still follows index order after
        /// the user sorts the grid. After a row is checked, the pass ends and a new scan starts for
        /// the next index. If no row matches, for example after the grid is cleared, the loop ends.
        /// </summary>
        private void GetRankResponse()
        {
            bool bNextRecord = true;
            while (bNextRecord)
            {
                bNextRecord = false;
                // This runs on its own thread: the grid, the label and the main window's status
                // are read and written on the window's thread, through OnUIThread.
                DataGridViewRow[] arrRows = (DataGridViewRow[])OnUIThread(() => dgvSearchResult.Rows.Cast<DataGridViewRow>().ToArray());
                foreach (DataGridViewRow itmSearch in arrRows)
                {
                    if (CurrentIndex == Convert.ToInt32(OnUIThread(() => itmSearch.Cells["index"].Value)))
                    {
                        // The URL is the engine's base address followed by its query string. The
                        // same GoogleParser type is used for every row, whatever engine it names.
                        SEParser.Parser<SEParser.GoogleParser> objparser = new SEParser.Parser<SEParser.GoogleParser>(Convert.ToString(OnUIThread(() => itmSearch.Cells["SearchEngineUrl"].Value)) + Convert.ToString(OnUIThread(() => itmSearch.Cells["Querystring"].Value)), this.PageSize, this.DelayBetweenRequests, this.MaxPagesToParse);

                        try
                        {
                            // The project's domain from lblProjectURL and the row's keyword are
                            // passed in, and the rank comes back as text for the cell.
                            string strRank = objparser.GetRank(Convert.ToString(OnUIThread(() => this.lblProjectURL.Text)), Convert.ToString(OnUIThread(() => itmSearch.Cells["Keyword"].Value))).ToString();
                            OnUIThread(() => itmSearch.Cells["Rank"].Value = strRank);

                            //Provide the control to aggregate the progress information
                            this.Invoke(ShowProgress, arrRows.Length);

                            //Saving Search Result in Database
                            InsertProjectSearchResult(Convert.ToInt32(OnUIThread(() => itmSearch.Cells["KeywordID"].Value)), Convert.ToInt32(OnUIThread(() => itmSearch.Cells["SearchEngineID"].Value)), Convert.ToInt32(strRank));

                            //Delay each search if it is not last 
                            if (CurrentIndex < arrRows.Length)
                            {
                                // The delay is in seconds. For example, a preference of 5 sleeps
                                // 5000 ms, and there is no sleep after the last row.
                                Thread.Sleep(this.DelayBetweenRequests * 1000);
                            }
                        }
                        catch (Exception ex) when (!(ex is ThreadAbortException))
                        {
                            // The rank could not be had: "-" marks the row, as dgvSearchResult_SortCompare reads it.
                            OnUIThread(() => itmSearch.Cells["Rank"].Value = "-");
                        }
                        // For example, with 6 rows, finishing index 6 leaves bNextRecord false, so
                        // the outer loop stops.
                        if (CurrentIndex >= arrRows.Length)
                            break;
                        CurrentIndex++;
                        //Go on with the next record
                        bNextRecord = true;
                        break;
                    }
                }
            }
            // These resets run only when the loop ends normally. After an abort, btnStop_Click
            // resets the same controls itself.
            if (ShowStatus != null) this.Invoke(ShowStatus, "Complete");
            SetControlPropertyValue(this.btnPause, "enabled", false);
            SetControlPropertyValue(this.btnResume, "enabled", false);
            SetControlPropertyValue(this.btnStop, "enabled", false);
            SetControlPropertyValue(this.btnFetchResult, "enabled", true);
            IsRunning = false;
        }
        /// <summary>Runs fnOnUI on the window's own thread and returns what it gives.</summary>
        private object OnUIThread(Func<object> fnOnUI)
        {
            // Invoke blocks the worker until the delegate has run on the window's thread. For an
            // assignment lambda, the value returned is the assigned value.
            return this.Invoke(fnOnUI);
        }
        /// <summary>
        /// Sets a property by name on any control from any thread, for example "enabled" for
        /// Enabled.
        /// </summary>
        private void SetControlPropertyValue(Control oControl, string propName, object propValue)
        {
            //If this control needs to Invoked then it will be.
            //This is a performance enhancement, we do not invoke if not required.

            if (oControl.InvokeRequired == true)
            {
                //Cross thread call needs to be made aware to us.
                SetControlValueCallback d = new SetControlValueCallback(SetControlPropertyValue);
                // An exception from the cross-thread call is dropped, so a control that can no
                // longer be invoked does not stop the caller.
                try
                {
                    // Call again on the control's own thread.
                    oControl.Invoke(d, new object[] { oControl, propName, propValue });
                }
                catch
                {
                }
            }
            else
            {
                //There is no need to invoke this control we can get/set data from it
                //straight away as we are on the appropriate thread.

                //Work out which property we want to set using string and reflection.
                Type t = oControl.GetType();
                PropertyInfo[] props = t.GetProperties();
                foreach (PropertyInfo p in props)
                {
                    // The match ignores case. Every property with a matching name is set, and an
                    // unknown name sets nothing.
                    if (p.Name.ToUpper() == propName.ToUpper())
                    {
                        //Set the value of any object passed in
                        p.SetValue(oControl, propValue, null);
                    }
                }
            }
        }

        /// <summary>
        /// Runs on the worker thread. It records one rank for the current project, with the current
        /// time and a new-record ID of 0, and treats a returned value of 0 or less as a failed
        /// save.
        /// </summary>
        private void InsertProjectSearchResult(int KeywordID, int SearchEngineID, int Rank)
        {
            clsProjectResult objProjResult = new clsProjectResult();
            objProjResult.ProjectResultID = 0;
            objProjResult.ProjectID = this.ProjectID;
            objProjResult.ProjectKeywordID = KeywordID;
            objProjResult.SearchEngineID = SearchEngineID;
            objProjResult.Rank = Rank;
            objProjResult.DateParsed = DateTime.Now;

            int intResult = objProjResult.AddProjectResult();
            if (intResult <= 0)
            {
                // The message box is shown on the window's thread and owned by the form.
                OnUIThread(() => MessageBox.Show(this, "There was a techinical problem while saving the Search Result."));
            }
        }

        #region Menu Events

        /// <summary>
        /// To refresh Project List on Adding / Deleting Project
        /// </summary>
        void objfrmProject_BindMDIProjects()
        {
            this.BindProjects();
        }
        /// <summary>
        /// Only the first preference row is read. With no rows, the page size, page limit and delay
        /// all stay 0.
        /// </summary>
        public void FetchPreferences()
        {
            clsPreference objPreference = new clsPreference();
            DataTable dt = objPreference.PreferenceList();
            if (dt.Rows.Count > 0)
            {
                this.MaxPagesToParse = Convert.ToInt32(dt.Rows[0]["intMaxPagesToSearch"]);
                this.PageSize = Convert.ToInt32(dt.Rows[0]["intPageSize"]);
                this.DelayBetweenRequests = Convert.ToInt32(dt.Rows[0]["intDelaybetweenRequest"]);
            }
        }
        /// <summary>
        /// On search Engine Created Event receive Refresh the list
        /// </summary>
        void objfrmSearchEngine_BindMDISearchEngines()
        {
            this.BindSearchEngines();
        }
        #endregion

        #endregion
        #region Control Events

        /// <summary>
        /// Draws each engine's icon from the icon folder plus the file name in the hidden iconname
        /// column, or the no-image icon when that file is missing. A new Bitmap is loaded on each
        /// formatting pass.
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
        /// Filled by FetchPreferences and passed to the parser for each row.
        /// </summary>
        private int PageSize
        {
            get { return _PageSize; }
            set { _PageSize = value; }
        }
        private int _PageSize;
        /// <summary>
        /// Seconds to wait between row checks; GetRankResponse multiplies it by 1000 for
        /// Thread.Sleep.
        /// </summary>
        private int DelayBetweenRequests
        {
            get { return _DelayBetweenRequests; }
            set { _DelayBetweenRequests = value; }
        }
        private int _DelayBetweenRequests;
        private int MaxPagesToParse
        {
            get { return _MaxPagesToParse; }
            set { _MaxPagesToParse = value; }
        }
        private int _MaxPagesToParse;
        /// <summary>
        /// A selected index above 0 loads that project's domain and keywords. Index 0 empties the
        /// keyword list and the domain label.
        /// </summary>
        private void cboProject_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboProject.SelectedIndex > 0)
            {
                this.ProjectID = Convert.ToInt32(cboProject.SelectedValue);
                clsProject objpro = new clsProject();
                objpro.ProjectID = Convert.ToInt32(cboProject.SelectedValue);
                DataTable dt = objpro.ProjectList();
                if (dt.Rows.Count > 0)
                {
                    // This domain is what GetRank looks for in the search results.
                    lblProjectURL.Text = Convert.ToString(dt.Rows[0]["strDomainname"]);
                }
                this.BindKeywords(Convert.ToInt32(cboProject.SelectedValue));
            }
            else
            {
                dgvKeyword.DataSource = null;
                lblProjectURL.Text = string.Empty;
            }
        }

        /// <summary>
        /// Reset to 1 by Start and Stop, and advanced by the worker after each row.
        /// </summary>
        int CurrentIndex = 1;

        /// <summary>
        /// Clears old results before anything else, so a refused start still leaves the grid empty.
        /// </summary>
        private void btnFetchResult_Click(object sender, EventArgs e)
        {
            CurrentIndex = 1;
            dgvSearchResult.Rows.Clear();
            if (cboProject.SelectedIndex > 0)
            {
                dgvSearchResult.Focus();

                clsProjectKeywords objKeyword = new clsProjectKeywords();
                objKeyword.ProjectID = this.ProjectID;

                DataTable dt = objKeyword.FetchKeywordsByProject();

                if (dt.Rows.Count > 0)
                {
                    btnPause.Enabled = true;
                    btnStop.Enabled = true;
                    btnFetchResult.Enabled = false;
                    // Called directly rather than through Invoke, because a click runs on the
                    // window's thread.
                    if (ShowStatus != null) ShowStatus("Running");
                    // FetchRanks may undo this start through btnStop_Click if no engine is ticked.
                    FetchRanks(dt);
                }
                else
                {
                    MessageBox.Show("There are no Keywords for the selected Project.", "Keyword not found", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

            }
            else
            {
                MessageBox.Show("Please select the Project.", "Select Project", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btnPause_Click(object sender, EventArgs e)
        {
            if (ShowStatus != null) ShowStatus("Paused");
            if (tRank != null && tRank.IsAlive)
            {
                // Suspend freezes the worker wherever it is, including during its Sleep between
                // requests.
                tRank.Suspend();
            }
            btnPause.Enabled = false;
            btnResume.Enabled = true;

        }

        /// <summary>
        /// Handles three cases: no thread yet, a live thread that is not paused (aborted directly),
        /// and a paused thread. A finished thread takes no branch and only has the buttons reset.
        /// </summary>
        private void btnStop_Click(object sender, EventArgs e)
        {
            CurrentIndex = 1;
            if (tRank == null)
            {
            }
            else if (tRank.IsAlive && (tRank.ThreadState & PausedStates) == 0)
            {
                tRank.Abort();
            }
            else if ((tRank.ThreadState & PausedStates) != 0)
            {
                // A suspended thread must be resumed before Abort can act on it, so Resume comes
                // first.
                tRank.Resume();
                tRank.Abort();
            }
            btnFetchResult.Enabled = true;
            btnPause.Enabled = false;
            btnResume.Enabled = false;
            btnStop.Enabled = false;
            // Clearing the rows also ensures that the next Start begins from index 1 on an empty
            // grid.
            dgvSearchResult.Rows.Clear();
            if (ShowStatus != null) ShowStatus("Stopped");
            IsRunning = false;
        }

        private void btnResume_Click(object sender, EventArgs e)
        {
            if (ShowStatus != null) ShowStatus("Running");
            btnPause.Text = "Pause";
            // Resume is called only for a live, paused thread. Otherwise just the buttons and the
            // status change.
            if (tRank != null && tRank.IsAlive == true && (tRank.ThreadState & PausedStates) != 0)
            {
                tRank.Resume();
            }
            btnResume.Enabled = false;
            btnPause.Enabled = true;
        }
        /// <summary>
        /// A comma-separated list of the ticked engines' SeoID values. FetchRanks builds it, and
        /// BindSearchEngineSelection reads it.
        /// </summary>
        public string SelectedIds = string.Empty;
        /// <summary>
        /// An empty list ticks every engine, which is what happens at load. Otherwise an engine is
        /// ticked when its SeoID appears in the list, for example 3 and 7 for "3,7".
        /// </summary>
        public void BindSearchEngineSelection()
        {
            if (SelectedIds == string.Empty)
            {
                foreach (DataGridViewRow row in dgvSearchEngine.Rows)
                {
                    row.Cells["Selection"].Value = true;
                }
            }
            else
            {
                string[] strArray = SelectedIds.Split(',');
                foreach (DataGridViewRow row in dgvSearchEngine.Rows)
                {
                    for (int j = 0; j < strArray.Length; j++)
                    {
                        if (strArray[j] == row.Cells["SeoID"].Value.ToString())
                        {
                            row.Cells["Selection"].Value = true;
                        }
                    }
                }
            }
        }


        private Thread tRank = null;
        // A thread paused while it sleeps or waits is SuspendRequested (and WaitSleepJoin) until it wakes.
        private const System.Threading.ThreadState PausedStates = System.Threading.ThreadState.Suspended | System.Threading.ThreadState.SuspendRequested;

        #endregion

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // The check's thread works on this screen's grid, so it stops when the screen closes.
            if (IsRunning)
                btnStop_Click(null, null);
            base.OnFormClosed(e);
        }

        private void frmHome_Load(object sender, EventArgs e)
        {
            // Engines must be bound before the selection is applied, because the selection loops
            // over the bound rows.
            this.BindSearchEngines();
            this.BindSearchEngineSelection();
        }

        private void dgvSearchEngine_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }
        /// <summary>
        /// Its signature matches SetControlPropertyValue, so that method can call itself again
        /// through Invoke.
        /// </summary>
        private delegate void SetControlValueCallback(Control oControl, string propName, object propValue);

        /// <summary>
        /// Sorts Rank and Index as numbers and other columns as text. Setting Handled makes the
        /// grid use this result in place of its default comparison.
        /// </summary>
        private void dgvSearchResult_SortCompare(object sender, DataGridViewSortCompareEventArgs e)
        {
            if (e.Column.Name.ToLower() == "rank" || e.Column.Name.ToLower() == "index")
            {
                string Cell1Value = e.CellValue1.ToString();
                string Cell2Value = e.CellValue2.ToString();
                // A failed or pending rank counts as 0, so these rows come before rank 1 in
                // ascending order.
                if (Cell1Value == "-" || Cell1Value.ToLower() == "waiting...")
                {
                    Cell1Value = "0";
                }
                if (Cell2Value == "-" || Cell2Value.ToLower() == "waiting...")
                {
                    Cell2Value = "0";
                }

                int iCellValue1 = Convert.ToInt32(Cell1Value);
                int iCellValue2 = Convert.ToInt32(Cell2Value);
                // Numeric order puts "3" before "12", where a text comparison would put "12"
                // first.
                if (iCellValue1 == iCellValue2)
                    e.SortResult = 0;
                else if (iCellValue2 > iCellValue1)
                    e.SortResult = -1;
                else
                    e.SortResult = 1;
                if (e.SortResult == 0)
                {
                    e.SortResult = string.Compare(dgvSearchResult.Rows[e.RowIndex1].Cells[e.Column.Name].Value.ToString(), dgvSearchResult.Rows[e.RowIndex2].Cells[e.Column.Name].Value.ToString());
                }
            }
            else
            {
                // Non-numeric columns such as Keyword and Search Engine are compared with
                // string.Compare.
                e.SortResult = string.Compare(e.CellValue1.ToString(), e.CellValue2.ToString());
                if (e.SortResult == 0)
                {
                    e.SortResult = string.Compare(dgvSearchResult.Rows[e.RowIndex1].Cells[e.Column.Name].Value.ToString(), dgvSearchResult.Rows[e.RowIndex2].Cells[e.Column.Name].Value.ToString());
                }
            }
            e.Handled = true;
        }
    }
}
