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
    public class SearchRankScreenTests
    {
        [Fact]
        public void StartFetchesEachKeywordsRankShowsProgressAndSavesIt()
        {
            string strData = Path.GetTempFileName();
            File.WriteAllLines(strData, new[] {
                "http://first.test/ | A | blue widget blue widget blue widget",
                "http://second.test/ | B | blue widget blue widget",
                "https://www.example.com/widgets | C | blue widget" });
            int intPort;
            SearchServer.ResultServer objServer = SearchRankTests.StartServer(strData, out intPort);

            new clsPreference { PageSize = 2, MaxPagestoSearch = 3, DelaybetweenRequest = 0 }.PreferenceAddEdit();
            new clsProject { ProjectName = "Widgets", DomainName = "example.com" }.ProjectAddEdit();
            int intProject = ProjectTests.ProjectId(new clsProject().FetchProjectList(), "Widgets");
            new clsProjectKeywords { ProjectID = intProject, Keyword = "blue widget" }.KeywordAddEdit();
            new clsProjectKeywords { ProjectID = intProject, Keyword = "red gadget" }.KeywordAddEdit();
            clsSearchEngine objEngine = new clsSearchEngine { SearchEngineName = "Local", URL = "http://127.0.0.1:" + intPort + "/search?hl=en", Querystring = "&q=", ParserType = 1 };
            objEngine.SearchEngineAddEdit();
            objEngine.SearchEngineID = Convert.ToInt32(objEngine.SearchEngineList().Rows[0]["intSearchEngineID"]);
            MDIParent objMain = new MDIParent();
            try
            {
                objMain.Show();
                frmHome objHome = (frmHome)Application.OpenForms["frmHome"];
                Screen.Get<ComboBox>(objHome, "cboProject").SelectedValue = intProject;
                DataGridView dgvKeyword = Screen.Get<DataGridView>(objHome, "dgvKeyword");
                Assert.Equal(2, dgvKeyword.Rows.Count);
                Assert.Contains(Screen.Pixels(dgvKeyword, dgvKeyword.GetRowDisplayRectangle(1, false)), c => c.GetBrightness() < 0.5f);
                Assert.Empty(Screen.Click(objHome, "btnFetchResult_Click"));
                Assert.True(Screen.Get<ProgressBar>(objMain, "progressRank").Visible);

                Button btnStart = Screen.Get<Button>(objHome, "btnFetchResult");
                DateTime dtUntil = DateTime.Now.AddSeconds(30);
                while (!btnStart.Enabled && DateTime.Now < dtUntil)
                {
                    Application.DoEvents();
                    Thread.Sleep(20);
                }
                DataGridView dgv = Screen.Get<DataGridView>(objHome, "dgvSearchResult");
                Assert.Equal(new[] { "blue widget:3", "red gadget:0" },
                             dgv.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Keyword"].Value + ":" + r.Cells["Rank"].Value).OrderBy(s => s).ToArray());
                Assert.Equal("Complete", Screen.Get<ToolStripStatusLabel>(objMain, "stripStatus").Text);
                Assert.False(Screen.Get<ProgressBar>(objMain, "progressRank").Visible);

                clsProjectResult objResult = new clsProjectResult { ProjectID = intProject, SearchEngineID = objEngine.SearchEngineID,
                                                                    Date1 = DateTime.Now.ToString("M/d/yyyy", CultureInfo.InvariantCulture) };
                Assert.Equal(new[] { 0, 3 }, objResult.SearchProjectResult().Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["intRank"])).OrderBy(i => i).ToArray());
            }
            finally
            {
                objMain.Dispose();
                objServer.Stop();
                File.Delete(strData);
                new clsProject { ProjectID = intProject }.DeleteProject();
                objEngine.DeleteSearchEngine();
            }
        }
    }
}
