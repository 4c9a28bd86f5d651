/*
 * Builds a project, a search engine and four keywords, with ranks stored for two days in a row,
 * then checks the report queries and the report screen against those ranks. The constructor
 * inserts the base rows with PostgreSQL statements through the Enterprise Library database. It
 * stores the first batch of ranks through clsProjectResult, moves that batch back one day, then
 * stores the second batch. xUnit builds a new instance for each test, so this setup runs once per
 * test and Dispose removes the project and engine afterwards. One test reads dates, results and
 * best ranks; the other drives frmReport through Screen and reads the exported PDF page by page.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Xunit;

namespace WebRank.Tests
{
    /// <summary>
    /// Results stored for yesterday and today: alpha 5 -> 3 (up), beta 2 -> 7 (down), gamma 4 -> 4,
    /// delta 0 (not found) -> 6 (up).
    /// </summary>
    public class ReportTests : IDisposable
    {
        /// <summary>
        /// Keys of the project and engine rows made by the constructor; Dispose deletes by these.
        /// </summary>
        readonly int intProject, intEngine;
        /// <summary>
        /// Dates in the invariant M/d/yyyy form, which the tests compare with date strings from the
        /// report queries and from the form's date lists.
        /// </summary>
        readonly string strYesterday = DateTime.Now.AddDays(-1).ToString("M/d/yyyy", CultureInfo.InvariantCulture),
                        strToday = DateTime.Now.ToString("M/d/yyyy", CultureInfo.InvariantCulture);

        public ReportTests()
        {
            // RETURNING makes the insert yield the new key, which Scalar turns into an int.
            intProject = Scalar("INSERT INTO tblProject(strProjectName,strDomainName) VALUES ('Report','report.example.com') RETURNING intProjectID");
            intEngine = Scalar("INSERT INTO tblSearchEngine(strName,strURL) VALUES ('Engine','http://127.0.0.1/') RETURNING intSearchEngineID");
            string[] keywords = { "alpha", "beta", "gamma", "delta" };
            int[] ranksBefore = { 5, 2, 4, 0 }, ranksNow = { 3, 7, 4, 6 };
            // Keywords are inserted in array order, so ids[i] pairs with ranksBefore[i] and
            // ranksNow[i]; each word is spliced into the SQL text as it stands.
            int[] ids = keywords.Select(k => Scalar("INSERT INTO tblProjectKeywords(intProjectID,strKeyword) VALUES (" + intProject + ",'" + k + "') RETURNING intProjectKeywordID")).ToArray();
            Store(ids, ranksBefore);
            // Shifts every result stored so far for this project back one day, so the first batch
            // counts as yesterday's; this must run between the two Store calls, or both batches
            // would land on the same date.
            Scalar("UPDATE tblProjectResult SET dtDateParsed = dtDateParsed - interval '1 day' WHERE intProjectID=" + intProject);
            Store(ids, ranksNow);
        }

        /// <summary>
        /// Saves one result per keyword stamped with the current time; AddProjectResult must report
        /// one affected row for each, or setup fails.
        /// </summary>
        void Store(int[] ids, int[] ranks)
        {
            for (int i = 0; i < ids.Length; i++)
            {
                clsProjectResult objResult = new clsProjectResult { ProjectID = intProject, ProjectKeywordID = ids[i], SearchEngineID = intEngine, Rank = ranks[i], DateParsed = DateTime.Now };
                Assert.Equal(1, objResult.AddProjectResult());
            }
        }

        /// <summary>
        /// Runs the statement on the default configured database and converts the first column of
        /// the first row to int; for statements with no result set ExecuteScalar gives null,
        /// Convert.ToInt32 makes that 0, and callers ignore it.
        /// </summary>
        static int Scalar(string strSql)
        {
            Database db = DatabaseFactory.CreateDatabase();
            return Convert.ToInt32(db.ExecuteScalar(db.GetSqlStringCommand(strSql)));
        }

        /// <summary>
        /// Deletes only the project and engine rows made in the constructor; no keyword or result
        /// rows are deleted here.
        /// </summary>
        public void Dispose()
        {
            Scalar("DELETE FROM tblProject WHERE intProjectID=" + intProject);
            Scalar("DELETE FROM tblSearchEngine WHERE intSearchEngineID=" + intEngine);
        }

        [Fact]
        public void ResultsOfTwoDatesGiveBothRanksTheBestRankAboveZeroAndTheDates()
        {
            clsProjectResult objResult = new clsProjectResult { ProjectID = intProject, SearchEngineID = intEngine, Date1 = strYesterday, Date2 = strToday };
            // Both dates must come back as M/d/yyyy strings; the two lists are sorted so their
            // order does not matter.
            Assert.Equal(new[] { strToday, strYesterday }.OrderBy(s => s), objResult.FetchDatesbyProjectID().Rows.Cast<DataRow>().Select(r => (string)r["strDate"]).OrderBy(s => s));
            // Four keywords on two dates give 8 rows.
            Assert.Equal(8, objResult.SearchProjectResult().Rows.Count);
            DataTable dtBest = objResult.FetchBestRanks();
            // Best rank is the lowest rank above zero over both days: alpha min(5,3)=3, beta
            // min(2,7)=2, gamma 4, and delta skips its 0 and gives 6.
            Assert.Equal("3 2 4 6", string.Join(" ", new[] { "alpha", "beta", "gamma", "delta" }.Select(k => dtBest.Select("strKeyword='" + k + "'")[0]["BestRank"])));
        }

        [Fact]
        public void TheScreenShowsArrowsAndExportsAPdfWithTheCreditLineOnEveryPage()
        {
            // Keywords without results make the table run over more than one page.
            Scalar("INSERT INTO tblProjectKeywords(intProjectID,strKeyword) SELECT " + intProject + ", 'filler ' || n FROM generate_series(1,60) n");
            using (frmReport objForm = new frmReport())
            {
                // Show with no project picked only raises a message box; Screen.Click returns the
                // texts that were shown.
                Assert.Equal(new[] { "Please select the Project." }, Screen.Click(objForm, "btnShow_Click"));
                // Setting the project fills both date lists, with the older date in the first list
                // and the newer in the second.
                Screen.Get<ComboBox>(objForm, "cboProject").SelectedValue = intProject;
                Assert.Equal(intProject, objForm.ProjectID);
                Assert.Equal(strYesterday, Screen.Get<ComboBox>(objForm, "cboDate1").Text);
                Assert.Equal(strToday, Screen.Get<ComboBox>(objForm, "cboDate2").Text);
                // With a project and both dates set, Show raises no message.
                Assert.Empty(Screen.Click(objForm, "btnShow_Click"));

                DataGridView dgv = Screen.Get<DataGridView>(objForm, "dgvReport");
                Func<string, DataGridViewRow> row = k => dgv.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells["Keyword"].Value == k);
                object up = Screen.Get<System.Drawing.Image>(objForm, "imgUp"), down = Screen.Get<System.Drawing.Image>(objForm, "imgDown");
                // Up where the rank number fell (5 to 3, and 0 to 6, since 0 means not found),
                // down where it grew (2 to 7), no image where it stayed (4 to 4).
                Assert.Equal(new object[] { up, down, null, up }, new[] { "alpha", "beta", "gamma", "delta" }.Select(k => ((TextAndImageCell)row(k).Cells["SecondRank"]).Image));
                // The grid holds the ranks as strings: first 5, second 3, best 3.
                Assert.Equal(new object[] { "5", "3", "3" }, new[] { "FirstRank", "SecondRank", "BestRank" }.Select(c => row("alpha").Cells[c].Value));

                // The PDF handler shows one message, and the saved file's path is on its last
                // line.
                string strFile = Screen.Click(objForm, "btnPDF_Click").Single().Split('\n').Last();
                try
                {
                    // Extracts the PDF's text with its layout kept; pages come out separated by
                    // form feeds, and blank pieces are dropped.
                    Process p = Process.Start(new ProcessStartInfo("pdftotext", "-layout \"" + strFile + "\" -") { RedirectStandardOutput = true, UseShellExecute = false });
                    string[] pages = p.StandardOutput.ReadToEnd().Split('\f').Where(s => s.Trim() != "").ToArray();
                    // Output is read to the end before waiting, so a full output pipe cannot stall
                    // the child process.
                    p.WaitForExit();
                    Assert.True(pages.Length > 1);
                    // The credit line must be on every page, not only the first.
                    Assert.All(pages, page => Assert.Contains("Developed by www.solridex.com", page));
                    Assert.Contains("Project: Report", pages[0]);
                    // Each row reads first rank, second rank, best rank, with any spacing between
                    // them.
                    Assert.Matches(@"alpha\s+5\s+3\s+3", pages[0]);
                    Assert.Matches(@"beta\s+2\s+7\s+2", pages[0]);
                    Assert.Matches(@"delta\s+0\s+6\s+6", pages[0]);
                }
                finally
                {
                    File.Delete(strFile);
                }
            }
        }
    }
}
