/*
 * Checks that frmProjectKeywords loads and imports a keyword CSV against the database the tests
 * are configured with. Each test writes its file through WriteCsv and deletes it in finally.
 * Private controls and handlers are reached by name through the Screen helper, and the asserts
 * compare the array Screen.Click returns with the expected message texts.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Xunit;

namespace WebRank.Tests
{
    public class CsvImportTests
    {
        /// <summary>
        /// Writes one line per argument to a single fixed temp path, overwriting the file on every
        /// call, so all tests in this class share that file name.
        /// </summary>
        static string WriteCsv(params string[] lines)
        {
            string strFile = Path.Combine(Path.GetTempPath(), "webrank-keywords.csv");
            File.WriteAllLines(strFile, lines);
            return strFile;
        }

        [Fact]
        public void LoadCsvTakesTheFirstLineAsTheColumnNameAndAQuotedCommaStaysInItsValue()
        {
            // The first line should become the column name, not a row. The quoted line should give
            // one value with its comma kept and its quotes removed, which leaves two rows: rank,
            // checker and web rank.
            string strFile = WriteCsv("seo tools", "\"rank, checker\"", "web rank");
            try
            {
                using (frmProjectKeywords objForm = new frmProjectKeywords())
                {
                    Screen.Get<TextBox>(objForm, "txtFiletoImport").Text = strFile;
                    DataTable dt = objForm.LoadCSV(-1).Tables[0];
                    Assert.Equal("seo tools", dt.Columns[0].ColumnName);
                    Assert.Equal(new object[] { "rank, checker", "web rank" }, new[] { dt.Rows[0][0], dt.Rows[1][0] });
                }
            }
            finally
            {
                File.Delete(strFile);
            }
        }

        [Fact]
        public void ImportWithNoProjectAsksForOne()
        {
            Database db = DatabaseFactory.CreateDatabase();
            // Removes every project in the configured database, so the form's project list holds
            // nothing that can be selected.
            db.ExecuteNonQuery(db.GetSqlStringCommand("DELETE FROM tblProject"));
            string strFile = WriteCsv("seo tools", "web rank");
            try
            {
                using (frmProjectKeywords objForm = new frmProjectKeywords())
                {
                    ComboBox cboProject = Screen.Get<ComboBox>(objForm, "cboProject");
                    Screen.Get<TextBox>(objForm, "txtFiletoImport").Text = strFile;
                    // The refusal is expected to show no message, only an error mark on
                    // cboProject.
                    Assert.Empty(Screen.Click(objForm, "btnImportCSV_Click"));
                    Assert.NotEqual("", Screen.Get<ErrorProvider>(objForm, "errorProjectKeywords").GetError(cboProject));
                }
            }
            finally
            {
                File.Delete(strFile);
            }
        }

        [Fact]
        public void ImportAddsTheNewKeywordsAndNamesTheDuplicate()
        {
            new clsProject { ProjectName = "Csv", DomainName = "csv.example.com" }.ProjectAddEdit();
            // Finds the new project's id by name in the FetchProjectList table.
            int intProject = ProjectTests.ProjectId(new clsProject().FetchProjectList(), "Csv");
            string strFile = WriteCsv("seo tools", "rank checker", "web rank", "site audit");
            try
            {
                // Added beforehand so the import meets exactly one keyword that already exists.
                new clsProjectKeywords { ProjectID = intProject, Keyword = "web rank" }.KeywordAddEdit();
                using (frmProjectKeywords objForm = new frmProjectKeywords())
                {
                    Screen.Get<ComboBox>(objForm, "cboProject").SelectedValue = intProject;
                    // Clicking before a file path is set should only give the prompt.
                    Assert.Equal(new[] { "Select a CSV file to load first!" }, Screen.Click(objForm, "btnImportCSV_Click"));
                    Screen.Get<TextBox>(objForm, "txtFiletoImport").Text = strFile;
                    Assert.Equal(new[] { "Keywords web rank already exists." }, Screen.Click(objForm, "btnImportCSV_Click"));
                }
                DataTable dt = new clsProjectKeywords { ProjectID = intProject }.FetchKeywordsByProject();
                // Only the row count and the site audit row are checked, not which other lines of
                // the file became keywords.
                Assert.Equal(4, dt.Rows.Count);
                Assert.Single(dt.Select("strKeyword='site audit'"));
            }
            finally
            {
                // Deleting the project also clears its keywords, as ProjectTests checks.
                new clsProject { ProjectID = intProject }.DeleteProject();
                File.Delete(strFile);
            }
        }
    }
}
