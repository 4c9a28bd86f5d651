/*
 * Runs the main window's rank search against a local HTTP result server fed from a temporary page
 * list. The project has one keyword that ranks and one that is never found. The constructor writes
 * the pages, starts the server on a free port, and adds the project, both keywords and an engine
 * aimed at the server; Dispose closes the main window, stops the server and deletes what the
 * constructor made. OpenSearchRank saves preferences, shows the main window and picks the project,
 * while WaitUntil pumps the message loop as the worker thread runs. One test checks a whole run
 * and the saved ranks; the other pauses, resumes and stops runs during the delay between requests.
 */
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace WebRank.Tests
{
    /// <summary>
    /// The project "Widgets" (example.com) with the keywords "blue widget" (rank 3) and "red gadget"
    /// (not found), checked on the stand-in search server through the main window's Search Rank screen.
    /// </summary>
    public class SearchRankScreenTests : IDisposable
    {
        /// <summary>
        /// Temporary file with one result page per line, its fields split by vertical bars.
        /// </summary>
        readonly string strData = Path.GetTempFileName();
        readonly SearchServer.ResultServer objServer;
        readonly int intProject;
        readonly clsSearchEngine objEngine;
        MDIParent objMain;

        public SearchRankScreenTests()
        {
            // Only the third page is on example.com, so with two results a page it ranks 3; no
            // page holds "red gadget", which therefore gets 0.
            File.WriteAllLines(strData, new[] {
                "http://first.test/ | A | blue widget blue widget blue widget",
                "http://second.test/ | B | blue widget blue widget",
                "https://www.example.com/widgets | C | blue widget" });
            int intPort;
            // StartServer reports the port it took, which the engine URL below needs.
            objServer = SearchRankTests.StartServer(strData, out intPort);
            new clsProject { ProjectName = "Widgets", DomainName = "example.com" }.ProjectAddEdit();
            intProject = ProjectTests.ProjectId(new clsProject().FetchProjectList(), "Widgets");
            new clsProjectKeywords { ProjectID = intProject, Keyword = "blue widget" }.KeywordAddEdit();
            new clsProjectKeywords { ProjectID = intProject, Keyword = "red gadget" }.KeywordAddEdit();
            objEngine = new clsSearchEngine { SearchEngineName = "Local", URL = "http://127.0.0.1:" + intPort + "/search?hl=en", Querystring = "&q=", ParserType = 1 };
            objEngine.SearchEngineAddEdit();
            // The new engine's id is read back by name, for the rank checks and for
            // DeleteSearchEngine.
            objEngine.SearchEngineID = Convert.ToInt32(objEngine.SearchEngineList().Select("strName='Local'")[0]["intSearchEngineID"]);
        }

        public void Dispose()
        {
            // objMain is set only once a test has opened the main window.
            if (objMain != null)
                objMain.Dispose();
            objServer.Stop();
            File.Delete(strData);
            new clsProject { ProjectID = intProject }.DeleteProject();
            objEngine.DeleteSearchEngine();
        }

        /// <summary>Opens the main window with the Search Rank screen on the project.</summary>
        frmHome OpenSearchRank(int intDelay)
        {
            // Two results a page and at most three pages; the delay between requests comes from
            // the caller.
            new clsPreference { PageSize = 2, MaxPagestoSearch = 3, DelaybetweenRequest = intDelay }.PreferenceAddEdit();
            objMain = new MDIParent();
            objMain.Show();
            // After the main window is shown, the home screen is found by form name among the open
            // forms.
            frmHome objHome = (frmHome)Application.OpenForms["frmHome"];
            Screen.Get<ComboBox>(objHome, "cboProject").SelectedValue = intProject;
            return objHome;
        }

        /// <summary>
        /// Pumps the message loop every 20 ms, so the calls the worker routes to the UI thread can
        /// run; after 30 seconds it gives up without failing, and the asserts that follow catch a
        /// timeout.
        /// </summary>
        static void WaitUntil(Func<bool> fnDone)
        {
            DateTime dtUntil = DateTime.Now.AddSeconds(30);
            while (!fnDone() && DateTime.Now < dtUntil)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        /// <summary>
        /// Keyword:rank pairs are sorted, so the checks do not depend on the order in which rows
        /// finished.
        /// </summary>
        static string[] Ranks(frmHome objHome)
        {
            return Screen.Get<DataGridView>(objHome, "dgvSearchResult").Rows.Cast<DataGridViewRow>()
                         .Select(r => r.Cells["Keyword"].Value + ":" + r.Cells["Rank"].Value).OrderBy(s => s).ToArray();
        }

        [Fact]
        public void StartFetchesEachKeywordsRankShowsProgressAndSavesIt()
        {
            // The worker thread must reach the grid, the label and the main window's status through the UI thread.
            Control.CheckForIllegalCrossThreadCalls = true;
            try
            {
                frmHome objHome = OpenSearchRank(0);
                DataGridView dgvKeyword = Screen.Get<DataGridView>(objHome, "dgvKeyword");
                Assert.Equal(2, dgvKeyword.Rows.Count);
                // The second keyword row must have at least one pixel darker than mid-brightness,
                // so its text is drawn.
                Assert.Contains(Screen.Pixels(dgvKeyword, dgvKeyword.GetRowDisplayRectangle(1, false)), c => c.GetBrightness() < 0.5f);

                // With no search engine ticked Start refuses and leaves the screen ready for the next Start.
                Button btnStart = Screen.Get<Button>(objHome, "btnFetchResult");
                DataGridView dgvSearchEngine = Screen.Get<DataGridView>(objHome, "dgvSearchEngine");
                // With every tick cleared, Start has no engine to search.
                foreach (DataGridViewRow row in dgvSearchEngine.Rows)
                    row.Cells["Selection"].Value = false;
                Assert.Equal(new[] { "Please select a Search Engine." }, Screen.Click(objHome, "btnFetchResult_Click"));
                Assert.True(btnStart.Enabled);
                Assert.False(Screen.Get<ProgressBar>(objMain, "progressRank").Visible);
                // Rebinds the engine ticks so that the next Start has the local engine to use.
                objHome.BindSearchEngineSelection();

                // Start returns at once with no message and shows the progress bar while the
                // worker runs; the button is enabled again when the run ends.
                Assert.Empty(Screen.Click(objHome, "btnFetchResult_Click"));
                Assert.True(Screen.Get<ProgressBar>(objMain, "progressRank").Visible);
                WaitUntil(() => btnStart.Enabled);
                // "blue widget" is the third result, on the second page; "red gadget" is not
                // found.
                Assert.Equal(new[] { "blue widget:3", "red gadget:0" }, Ranks(objHome));
                Assert.Equal("Complete", Screen.Get<ToolStripStatusLabel>(objMain, "stripStatus").Text);
                Assert.False(Screen.Get<ProgressBar>(objMain, "progressRank").Visible);
            }
            finally
            {
                Control.CheckForIllegalCrossThreadCalls = false;
            }

            // With only Date1 set to today, the query returns the results just saved.
            clsProjectResult objResult = new clsProjectResult { ProjectID = intProject, SearchEngineID = objEngine.SearchEngineID,
                                                                Date1 = DateTime.Now.ToString("M/d/yyyy", CultureInfo.InvariantCulture) };
            // Both ranks were saved for today: 0 and 3.
            Assert.Equal(new[] { 0, 3 }, objResult.SearchProjectResult().Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["intRank"])).OrderBy(i => i).ToArray());
        }

        [Fact]
        public void PauseAndResumeAndStopDuringTheDelayBetweenRequestsOnTheScreenReopenedFromTheMenu()
        {
            // Opens with a delay of 1 between requests, closes the home screen and reopens it from
            // the main window's menu handler, so the reopened instance is the one tested.
            OpenSearchRank(1).Close();
            Screen.Click(objMain, "frmHome_Click");
            frmHome objHome = (frmHome)Application.OpenForms["frmHome"];
            Screen.Get<ComboBox>(objHome, "cboProject").SelectedValue = intProject;
            Button btnStart = Screen.Get<Button>(objHome, "btnFetchResult");
            DataGridView dgv = Screen.Get<DataGridView>(objHome, "dgvSearchResult");
            // The first row reads Waiting... until its search ends, so any other value means the
            // worker has gone on past the first keyword.
            Func<bool> fnFirstRankShown = () => dgv.Rows.Count > 0 && (string)dgv.Rows[0].Cells["Rank"].Value != "Waiting...";
            DateTime dtSleeping;

            Screen.Click(objHome, "btnFetchResult_Click");
            WaitUntil(fnFirstRankShown);
            // Waits 300 ms more so that Pause falls within the delay before the next keyword.
            dtSleeping = DateTime.Now.AddMilliseconds(300);
            WaitUntil(() => DateTime.Now > dtSleeping);
            Screen.Click(objHome, "btnPause_Click");
            // Resumes after 100 ms; the run must still end with both ranks.
            Thread.Sleep(100);
            Screen.Click(objHome, "btnResume_Click");
            WaitUntil(() => btnStart.Enabled);
            Assert.Equal(new[] { "blue widget:3", "red gadget:0" }, Ranks(objHome));

            Screen.Click(objHome, "btnFetchResult_Click");
            WaitUntil(fnFirstRankShown);
            dtSleeping = DateTime.Now.AddMilliseconds(300);
            WaitUntil(() => DateTime.Now > dtSleeping);
            Screen.Click(objHome, "btnStop_Click");
            // The worker thread must end within 3 seconds of Stop.
            Assert.True(Screen.Get<Thread>(objHome, "tRank").Join(3000));
            // Lets the status update posted by the worker reach the label.
            Application.DoEvents();
            Assert.Equal("Stopped", Screen.Get<ToolStripStatusLabel>(objMain, "stripStatus").Text);
            // Stop leaves the result grid empty.
            Assert.Equal(0, dgv.Rows.Count);
        }
    }
}
