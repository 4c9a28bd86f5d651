using System;
using System.Data;
using System.Windows.Forms;
using SEParser;

namespace WebRank
{
    public partial class MDIParent : GradientForms.BaseFormGradient
    {
        #region Variables

        private int _ProjectID;
        private int PageSize
        {
            get { return _PageSize; }
            set { _PageSize = value; }
        }
        private int DelayBetweenRequests
        {
            get { return _DelayBetweenRequests; }
            set { _DelayBetweenRequests = value; }
        }
        private int MaxPagesToParse
        {
            get { return _MaxPagesToParse; }
            set { _MaxPagesToParse = value; }
        }


        private int _PageSize;
        private int _DelayBetweenRequests;
        private int _MaxPagesToParse;
        private int ProgressCount;

        #endregion

        #region Properties
        public int ProjectID
        {
            get { return _ProjectID; }
            set { _ProjectID = value; }
        }

        #endregion

        #region Events
        public MDIParent()
        {
            InitializeComponent();
            frmProject objProject = new frmProject();
            objProject.MdiParent = this;
            objProject.Show();

            frmProjectKeywords objProjectKeywords = new frmProjectKeywords();
            objProjectKeywords.MdiParent = this;
            objProjectKeywords.Show();

            frmSearchEngine objSearchEngine = new frmSearchEngine();
            objSearchEngine.MdiParent = this;
            objSearchEngine.Show();

            frmUser objUser = new frmUser();
            objUser.MdiParent = this;
            objUser.Show();

            frmReport objReport = new frmReport();
            objReport.MdiParent = this;
            objReport.Show();

            frmPreferences objPref = new frmPreferences();
            objPref.MdiParent = this;
            objPref.Show();

            progressRank.Visible = false;
            frmHome objHome = new frmHome();
            objHome.MdiParent = this;
            objHome.ShowProgress += new frmHome.Progress(objHome_ShowProgress);
            objHome.ShowStatus += new frmHome.Status(objHome_ShowStatus);
            objHome.WindowState = FormWindowState.Maximized;
            objHome.Top = 1;
            objHome.Show();
        }
        protected override System.Windows.Forms.CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                if (System.Environment.OSVersion.Platform == System.PlatformID.Win32NT
                    & System.Environment.OSVersion.Version.Major >= 6)
                {
                    // Turn on WS_EX_COMPOSITED
                    cp.ExStyle |= 0x2000000;
                }
                return cp;
            }
        }
        #endregion

        #region Methods
        private void frmHome_Click(object sender, EventArgs e)
        {
            frmHome objHome = (frmHome)Application.OpenForms["frmHome"];
            if (objHome == null)
            {
                clsPreference objPref = new clsPreference();
                DataTable dt = objPref.PreferenceList();

                if (dt.Rows.Count == 0)
                {
                    MessageBox.Show("Please Setup Preference", "Alert", MessageBoxButtons.OK);
                    frmPreferences_Click(null, null);
                    return;
                }

                objHome = new frmHome();
                objHome.MdiParent = this;
                objHome.ShowProgress += new frmHome.Progress(objHome_ShowProgress);
                objHome.ShowStatus += new frmHome.Status(objHome_ShowStatus);
                objHome.BindProjects();
                objHome.BindSearchEngines();
                objHome.FetchPreferences();
                objHome.Show();
            }
            else
            {
                objHome.MdiParent = this;
                objHome.BindProjects();
                objHome.BindSearchEngines();
                objHome.BindSearchEngineSelection();
                objHome.BindKeywords(objHome.ProjectID);
                objHome.FetchPreferences();
                objHome.Activate();
            }

        }
        private void frmProject_Click(object sender, EventArgs e)
        {
            frmProject objProject = (frmProject)Application.OpenForms["frmProject"];
            if (objProject == null)
            {
                objProject = new frmProject();
                objProject.MdiParent = this;
                objProject.Top = 25;
                objProject.Show();
                objProject.Focus();
            }
            else
            {
                objProject.MdiParent = this;
                objProject.Activate();
            }
        }
        private void frmProjectKeywords_Click(object sender, EventArgs e)
        {
            if (clsGeneral.IsOpened("frmProjectKeywords") != true)
            {
                frmProjectKeywords objProjectKeywords = new frmProjectKeywords();
                objProjectKeywords.MdiParent = this;
                objProjectKeywords.Show();

            }
            else
            {
                frmProjectKeywords objProjectKeywords = (frmProjectKeywords)Application.OpenForms["frmProjectKeywords"];
                objProjectKeywords.MdiParent = this;
                objProjectKeywords.BindProjects();
                objProjectKeywords.Show();
            }
        }
        private void frmSearchEngine_Click(object sender, EventArgs e)
        {
            if (clsGeneral.IsOpened("frmSearchEngine") != true)
            {
                frmSearchEngine objSearchEngine = new frmSearchEngine();
                objSearchEngine.MdiParent = this;
                objSearchEngine.Show();
            }
            else
            {
                frmSearchEngine objSearchEngine = (frmSearchEngine)Application.OpenForms["frmSearchEngine"];
                objSearchEngine.MdiParent = this;
                objSearchEngine.Show();
            }
        }
        private void frmPreferences_Click(object sender, EventArgs e)
        {
            if (clsGeneral.IsOpened("frmPreferences") != true)
            {
                frmPreferences objPreference = new frmPreferences();
                objPreference.MdiParent = this;
                objPreference.Show();
            }
            else
            {
                frmPreferences objPreference = (frmPreferences)Application.OpenForms["frmPreferences"];
                objPreference.MdiParent = this;
                objPreference.Show();
            }
        }
        private void frmUser_Click(object sender, EventArgs e)
        {
            if (clsGeneral.IsOpened("frmUser") != true)
            {
                frmUser objUser = new frmUser();
                objUser.MdiParent = this;
                objUser.Show();
            }
            else
            {
                frmUser objUser = (frmUser)Application.OpenForms["frmUser"];
                objUser.MdiParent = this;
                objUser.Show();
            }
        }
        private void frmReport_Click(object sender, EventArgs e)
        {
            if (clsGeneral.IsOpened("frmReport") != true)
            {
                frmReport objReport = new frmReport();
                objReport.MdiParent = this;
                objReport.Show();
            }
            else
            {
                frmReport objReport = (frmReport)Application.OpenForms["frmReport"];
                objReport.BindProjects();
                objReport.BindKeywords(objReport.ProjectID);
                objReport.BindSearchEngines();
                objReport.FetchDatesByProjectID();
                objReport.MdiParent = this;
                objReport.Show();
            }

        }
        private void MDIParent_FormClosed(object sender, FormClosedEventArgs e)
        {
            Application.Exit();
        }

        private void objHome_ShowStatus(string strStatus)
        {
            try
            {
                stripStatus.Text = strStatus;
                if (strStatus.ToLower() == "running")
                {
                    SetControlPropertyValue(progressRank, "Visible", true);
                }
                if (strStatus.ToLower() == "stopped")
                {
                    SetControlPropertyValue(progressRank, "Visible", false);
                    SetControlPropertyValue(progressRank, "Value", 0);
                    ProgressCount = 0;
                }
            }
            catch { }
        }

        private void objHome_ShowProgress(int Maxvalue)
        {
            ProgressCount++;

            SetControlPropertyValue(progressRank, "Maximum", Maxvalue);
            SetControlPropertyValue(progressRank, "Value", ProgressCount);

            if (progressRank.Value == progressRank.Maximum)
            {
                SetControlPropertyValue(progressRank, "visible", false);
                ProgressCount = 0;
            }
        }

        delegate void SetControlValueCallback(Control oControl, string propName, object propValue);

        private void SetControlPropertyValue(Control oControl, string propName, object propValue)
        {
            if (oControl.InvokeRequired)
            {
                try
                {
                    SetControlValueCallback d = new SetControlValueCallback(SetControlPropertyValue);
                    oControl.Invoke(d, new object[] { oControl, propName, propValue });
                }
                catch { }
            }
            else
            {
                Type t = oControl.GetType();
                System.Reflection.PropertyInfo[] props = t.GetProperties();
                foreach (System.Reflection.PropertyInfo p in props)
                {
                    if (p.Name.ToUpper() == propName.ToUpper())
                    {
                        p.SetValue(oControl, propValue, null);
                    }
                }
            }
        }
        private void objHelp_Click(object sender, EventArgs e)
        {
            string helpfilePath = "http://www.rankchecker.example/se-rank-checker.php";
            clsGeneral.OpenWithShell(helpfilePath);
        }

        private void frmAboutUs_Click(object sender, EventArgs e)
        {
            if (clsGeneral.IsOpened("frmAboutUS") != true)
            {
                frmAboutUs objAbout = new frmAboutUs();
                objAbout.Show();
            }
            else
            {
                frmAboutUs objAbout = (frmAboutUs)Application.OpenForms["frmAboutUs"];
                objAbout.Show();
            }
        }
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
    }
}
