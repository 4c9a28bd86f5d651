/*
 * Drives the program's forms and data classes against the shared configured database: login, the
 * MDI window and its screens, CloseAllForms, the help and sample-CSV links, preferences, projects,
 * keywords, and a FORMAT function run in SQL. Forms are reached through Application.OpenForms by
 * Name, and private controls and handlers through the Screen helper. Test rows and opened forms
 * are removed in finally blocks or by using, so later tests start from the same state.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Xunit;

namespace WebRank.Tests
{
    public class LoginTests
    {
        [Fact]
        public void LoginRefusesEmptyAndWrongPairsThenOpensTheMainWindowWithEveryScreen()
        {
            using (frmLogin objLogin = new frmLogin())
            {
                TextBox txtUserName = Screen.Get<TextBox>(objLogin, "txtUserName");
                TextBox txtPassword = Screen.Get<TextBox>(objLogin, "txtPassword");
                // Both fields empty should give one combined message, not one per field.
                Assert.Equal(new[] { "Please enter User Name and Password." }, Screen.Click(objLogin, "btnLogin_Click"));
                txtUserName.Text = "admin";
                txtPassword.Text = "wrong";
                Assert.Equal(new[] { "Invalid User Name or Password." }, Screen.Click(objLogin, "btnLogin_Click"));

                txtPassword.Text = "admin";
                // The right pair should show no message and open the MDI window, which is then
                // looked up by name because the test holds no reference to it.
                Assert.Empty(Screen.Click(objLogin, "btnLogin_Click"));
                MDIParent objMain = (MDIParent)Application.OpenForms["MDIParent"];
                try
                {
                    // After login the login form is expected to be hidden, not closed.
                    Assert.False(objLogin.Visible);
                    string[] screens = objMain.MdiChildren.Select(f => f.Name).ToArray();
                    // The child names are sorted ordinally, so the order in which the seven
                    // screens open does not matter.
                    Assert.Equal(new[] { "frmHome", "frmPreferences", "frmProject", "frmProjectKeywords", "frmReport", "frmSearchEngine", "frmUser" },
                                 screens.OrderBy(s => s, StringComparer.Ordinal).ToArray());
                    Screen.Click(objMain, "frmAboutUs_Click");
                    Assert.NotNull(Application.OpenForms["frmAboutUs"]);
                }
                finally
                {
                    // The forms are copied with ToList before disposing, because disposing a form
                    // removes it from OpenForms during the loop. The login form is left to its
                    // using block.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != objLogin).ToList())
                        f.Dispose();
                }
            }
        }
    }

    public class CloseAllFormsTests
    {
        [Fact]
        public void CloseAllFormsKeepsTheNamedForm()
        {
            using (frmHome objHome = new frmHome())
            using (frmUser objUser = new frmUser())
            {
                // Showing each form puts it in Application.OpenForms, which both CloseAllForms and
                // the asserts read by Name.
                objHome.Show();
                objUser.Show();
                // The argument names the one form to keep open.
                clsGeneral.CloseAllForms("frmHome");
                Assert.NotNull(Application.OpenForms["frmHome"]);
                Assert.Null(Application.OpenForms["frmUser"]);
            }
        }
    }

    public class HelpTests
    {
        [Fact]
        public void HelpAndTheSampleCsvAreHandedToTheDesktop()
        {
            // A stand-in xdg-open first on PATH records what the program hands to the desktop.
            string strDir = Path.Combine(Path.GetTempPath(), "webrank_desktop");
            string strLog = Path.Combine(strDir, "opened.txt");
            Directory.CreateDirectory(strDir);
            // The script appends its first argument as a line to opened.txt. The log path is
            // written into the script as literal text.
            File.WriteAllText(Path.Combine(strDir, "xdg-open"), "#!/bin/sh\necho \"$1\" >> " + strLog + "\n");
            // Without the execute bit the shell could not run the script in place of the real
            // xdg-open.
            System.Diagnostics.Process.Start("chmod", "+x " + Path.Combine(strDir, "xdg-open")).WaitForExit();
            string strPath = Environment.GetEnvironmentVariable("PATH");
            // Prepended with a colon, the Unix PATH separator, so this directory is searched
            // before the system ones.
            Environment.SetEnvironmentVariable("PATH", strDir + ":" + strPath);
            try
            {
                using (MDIParent objMain = new MDIParent())
                {
                    objMain.Show();
                    Screen.Click(objMain, "objHelp_Click");
                    // Uses the frmProjectKeywords child that the MDI window opened, found by name.
                    Screen.Click(Application.OpenForms["frmProjectKeywords"], "lbtnSamplecsv_LinkClicked", DialogResult.OK, new LinkLabelLinkClickedEventArgs(null));
                }
                // The two opens may be logged late, so the loop polls up to 100 times at 50 ms
                // each (5 seconds) until two lines are logged.
                for (int i = 0; i < 100 && (!File.Exists(strLog) || File.ReadAllLines(strLog).Length < 2); i++)
                    Thread.Sleep(50);
                // Sorted ordinally because the help link and the sample CSV may be logged in
                // either order.
                Assert.Equal(new[] { clsAppConfig.ReportPDF + "keywords.csv", "http://www.rankchecker.example/se-rank-checker.php" },
                             File.ReadAllLines(strLog).OrderBy(s => s, StringComparer.Ordinal).ToArray());
                // The sample CSV must also have been written to the ReportPDF folder, not just
                // handed over by path.
                Assert.True(File.Exists(clsAppConfig.ReportPDF + "keywords.csv"));
            }
            finally
            {
                // PATH is restored and the directory removed even when an assert fails, so later
                // tests find the real xdg-open.
                Environment.SetEnvironmentVariable("PATH", strPath);
                Directory.Delete(strDir, true);
            }
        }
    }

    public class PreferenceTests
    {
        [Fact]
        public void PreferencesAreSavedAsOneRowAndAnEmptyFieldIsRefused()
        {
            using (frmPreferences objForm = new frmPreferences())
            {
                TextBox txtPageSize = Screen.Get<TextBox>(objForm, "txtPageSize");
                Screen.Get<TextBox>(objForm, "txtMaxPages").Text = "3";
                Screen.Get<TextBox>(objForm, "txtDelay").Text = "0";
                // An empty page size and 99999999999, which is larger than Int32.MaxValue
                // (2147483647), should each be refused with no message box, only an error mark.
                foreach (string strRefused in new[] { "", "99999999999" })
                {
                    txtPageSize.Text = strRefused;
                    Assert.Empty(Screen.Click(objForm, "btnSave_Click"));
                    Assert.NotEqual("", Screen.Get<ErrorProvider>(objForm, "errorPreference").GetError(txtPageSize));
                }

                // Saving twice, with 10 and then 20, should leave a single row holding the last
                // value, so a second save updates the row instead of adding one.
                foreach (string strPageSize in new[] { "10", "20" })
                {
                    txtPageSize.Text = strPageSize;
                    Assert.Equal(new[] { clsMessage.RecordSavedSuccess }, Screen.Click(objForm, "btnSave_Click"));
                }
                DataTable dt = new clsPreference().PreferenceList();
                Assert.Single(dt.Rows);
                Assert.Equal(20, Convert.ToInt32(dt.Rows[0]["intPageSize"]));
                // The maximum-pages value of 3 set above should be stored beside the page size.
                Assert.Equal(3, Convert.ToInt32(dt.Rows[0]["intMaxPagesToSearch"]));
            }
        }
    }

    public class ProjectTests
    {
        [Fact]
        public void ProjectsAreAddedEditedAndDeletedAndDuplicatesRefused()
        {
            clsProject objFirst = new clsProject { ProjectName = "Zeta", DomainName = "zeta.example.com" };
            Assert.Equal(1, objFirst.ProjectAddEdit());
            clsProject objSecond = new clsProject { ProjectName = "Alpha", DomainName = "alpha.example.com" };
            Assert.Equal(1, objSecond.ProjectAddEdit());
            // Both a repeated name with a new domain and a repeated domain with a new name give
            // -1, so each must be unique on its own.
            Assert.Equal(-1, new clsProject { ProjectName = "Zeta", DomainName = "other.example.com" }.ProjectAddEdit());
            Assert.Equal(-1, new clsProject { ProjectName = "Other", DomainName = "alpha.example.com" }.ProjectAddEdit());

            DataTable dtList = new clsProject().FetchProjectList();
            // The first row of FetchProjectList is a placeholder with id 0 and the text Select
            // Project.
            Assert.Equal(0, Convert.ToInt32(dtList.Rows[0]["intProjectID"]));
            Assert.Equal("Select Project", dtList.Rows[0]["strProjectName"]);

            int intZeta = ProjectId(dtList, "Zeta");
            int intAlpha = ProjectId(dtList, "Alpha");
            // Moving Zeta onto Alpha's domain is refused, but keeping its own domain while
            // renaming it succeeds, so a project's own row does not count as a duplicate.
            Assert.Equal(-1, new clsProject { ProjectID = intZeta, ProjectName = "Zeta", DomainName = "alpha.example.com" }.ProjectAddEdit());
            Assert.Equal(1, new clsProject { ProjectID = intZeta, ProjectName = "Zeta 2", DomainName = "zeta.example.com" }.ProjectAddEdit());
            Assert.Equal("Zeta 2", new clsProject { ProjectID = intZeta }.ProjectList().Rows[0]["strProjectName"]);

            // A keyword is added first so the later empty keyword list shows that deleting a
            // project also removes its keywords.
            Assert.Equal(1, new clsProjectKeywords { ProjectID = intZeta, Keyword = "zeta" }.KeywordAddEdit());
            Assert.Equal(1, new clsProject { ProjectID = intZeta }.DeleteProject());
            Assert.Equal(1, new clsProject { ProjectID = intAlpha }.DeleteProject());
            Assert.Empty(new clsProjectKeywords { ProjectID = intZeta }.ProjectKeywordList().Rows.Cast<DataRow>());
        }

        [Fact]
        public void TheProjectScreenRefusesABadDomain()
        {
            using (frmProject objForm = new frmProject())
            {
                TextBox txtDomainName = Screen.Get<TextBox>(objForm, "txtDomainName");
                Screen.Get<TextBox>(objForm, "txtProjectName").Text = "Local";
                txtDomainName.Text = "localhost";
                Assert.Empty(Screen.Click(objForm, "btnSave_Click"));
                Assert.Equal("Domain name is Invalid.", Screen.Get<ErrorProvider>(objForm, "errorProject").GetError(txtDomainName));
                // ProjectList with no ProjectID set is expected to give no rows, showing that the
                // refused save stored nothing.
                Assert.Empty(new clsProject().ProjectList().Rows.Cast<DataRow>());
                // A click on the top-left header cell (-1, -1) should show no message and not
                // throw.
                Assert.Empty(Screen.Click(objForm, "dgvProject_CellClick", DialogResult.OK, new DataGridViewCellEventArgs(-1, -1)));
            }
        }

        internal static int ProjectId(DataTable dtList, string strName)
        {
            // The name goes into a DataTable filter between single quotes, so it must not contain
            // one. When no row matches, [0] throws IndexOutOfRangeException.
            return Convert.ToInt32(dtList.Select("strProjectName='" + strName + "'")[0]["intProjectID"]);
        }
    }

    public class KeywordTests
    {
        [Fact]
        public void KeywordsAreAddedEditedAndDeletedOnTheScreenAndDuplicatesRefused()
        {
            new clsProject { ProjectName = "Keys", DomainName = "keys.example.com" }.ProjectAddEdit();
            int intProject = ProjectTests.ProjectId(new clsProject().FetchProjectList(), "Keys");
            try
            {
                Assert.Equal(1, new clsProjectKeywords { ProjectID = intProject, Keyword = "one" }.KeywordAddEdit());
                // The same keyword twice in one project gives -1.
                Assert.Equal(-1, new clsProjectKeywords { ProjectID = intProject, Keyword = "one" }.KeywordAddEdit());
                Assert.Equal(1, new clsProjectKeywords { ProjectID = intProject, Keyword = "two" }.KeywordAddEdit());
                DataTable dt = new clsProjectKeywords { ProjectID = intProject }.FetchKeywordsByProject();
                int intTwo = Convert.ToInt32(dt.Select("strKeyword='two'")[0]["intProjectKeywordID"]);
                // Renaming two to an existing keyword is refused, and renaming it to three
                // succeeds, which leaves the project with one and three.
                Assert.Equal(-1, new clsProjectKeywords { KeywordID = intTwo, ProjectID = intProject, Keyword = "one" }.KeywordAddEdit());
                Assert.Equal(1, new clsProjectKeywords { KeywordID = intTwo, ProjectID = intProject, Keyword = "three" }.KeywordAddEdit());

                using (frmProjectKeywords objForm = new frmProjectKeywords())
                {
                    Screen.Get<ComboBox>(objForm, "cboProject").SelectedValue = intProject;
                    DataGridView dgv = Screen.Get<DataGridView>(objForm, "dgvProjectKeyword");
                    Assert.Equal(2, dgv.Rows.Count);
                    // A click on a row header (column -1) should show no message.
                    Assert.Empty(Screen.Click(objForm, "dgvProjectKeyword_CellClick", DialogResult.OK, new DataGridViewCellEventArgs(-1, 0)));
                    // Edit on row 0 should load one into txtKeyword, and saving then turns it into
                    // four.
                    Screen.Click(objForm, "dgvProjectKeyword_CellClick", DialogResult.OK, new DataGridViewCellEventArgs(dgv.Columns["Edit"].Index, 0));
                    TextBox txtKeyword = Screen.Get<TextBox>(objForm, "txtKeyword");
                    Assert.Equal("one", txtKeyword.Text);
                    txtKeyword.Text = "four";
                    Assert.Equal(new[] { clsMessage.RecordSavedSuccess }, Screen.Click(objForm, "btnSave_Click"));
                    // The names are sorted because the test does not rely on the grid's row order.
                    Assert.Equal(new[] { "four", "three" }, dgv.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["Keyword"].Value).OrderBy(k => k).ToArray());
                    // Delete with nothing ticked should only give the prompt.
                    Assert.Equal(new[] { "Please select a Keyword" }, Screen.Click(objForm, "btnDeleteAll_Click"));
                    txtKeyword.Text = "five";
                    // Five is saved as a new keyword: the ticked deletion below leaves 2 rows, so
                    // the grid held 3 at that point.
                    Assert.Equal(new[] { clsMessage.RecordSavedSuccess }, Screen.Click(objForm, "btnSave_Click"));
                    // Ticks row 1 and keeps its Keyword value so the next assert can check that
                    // exactly that keyword is gone.
                    string strTicked = Screen.Tick(dgv, 1, "Keyword");
                    Assert.Equal(new[] { "Selected Keywords have been deleted successfully" }, Screen.Click(objForm, "btnDeleteAll_Click"));
                    Assert.Equal(2, dgv.Rows.Count);
                    Assert.DoesNotContain(strTicked, dgv.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["Keyword"].Value));
                    Rectangle rctBox = dgv.GetCellDisplayRectangle(0, 1, false);
                    // Select All is checked by its drawing: the pixels of the check-box cell in
                    // row 1 must change after the click.
                    Color[] clrUnticked = Screen.Pixels(dgv, rctBox);
                    Screen.Click(objForm, "btnSelectAll_Click");
                    Assert.NotEqual(clrUnticked, Screen.Pixels(dgv, rctBox));
                    Assert.Equal(new[] { "Selected Keywords have been deleted successfully" }, Screen.Click(objForm, "btnDeleteAll_Click"));
                    // Deleting with all rows ticked empties the grid, removing the 2 rows that
                    // were left.
                    Assert.Equal(0, dgv.Rows.Count);
                }
            }
            finally
            {
                // Removes the project, and with it any keywords still held, even when an assert
                // failed.
                new clsProject { ProjectID = intProject }.DeleteProject();
            }
        }
    }

    public class SchemaTests
    {
        [Fact]
        public void FormatGivesAccessDateText()
        {
            Database db = DatabaseFactory.CreateDatabase();
            DataRow row = db.ExecuteDataSet(db.GetSqlStringCommand(
                "SELECT FORMAT(timestamp '2026-01-05 14:30','M/d/yyyy') AS a, FORMAT(timestamp '2026-01-05','MM/DD/YYYY') AS b, FORMAT(timestamp '2026-11-25','M/d/yyyy') AS c")).Tables[0].Rows[0];
            // a drops the time of day and gives month and day without leading zeros. b pads both
            // to two digits. c checks that two-digit month and day print in full under the
            // unpadded pattern.
            Assert.Equal("1/5/2026", row["a"]);
            Assert.Equal("01/05/2026", row["b"]);
            Assert.Equal("11/25/2026", row["c"]);
        }
    }
}
