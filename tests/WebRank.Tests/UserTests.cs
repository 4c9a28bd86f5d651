/*
 * Runs the user form through one scenario in a single test. A save without a password is refused,
 * then a full save must let the user log in. A second save under the same name is refused, an edit
 * from the grid must keep the login working, and a delete must end it. Screen helpers find
 * controls and run handlers by name, and the test compares what Click returns with the expected
 * messages.
 */
using System.Windows.Forms;
using WebRank;
using Xunit;

namespace WebRank.Tests
{
    public class UserTests
    {
        [Fact]
        public void UserScreenAddsRefusesDuplicateEditsAndDeletesAndTheNewUserLogsIn()
        {
            using (frmUser form = new frmUser())
            {
                DataGridView dgvUser = Screen.Get<DataGridView>(form, "dgvUser");
                Screen.Get<TextBox>(form, "txtUserName").Text = "screenuser";
                // With no password, saving shows no message and instead sets an error on the
                // password box.
                Assert.Empty(Screen.Click(form, "btnSave_Click"));
                Assert.NotEqual("", Screen.Get<ErrorProvider>(form, "errorUser").GetError(Screen.Get<TextBox>(form, "txtPassword")));

                Screen.Get<TextBox>(form, "txtPassword").Text = "secret";
                Screen.Get<TextBox>(form, "txtFirstName").Text = "Screen";
                Assert.Equal(new[] { clsMessage.RecordSavedSuccess }, Screen.Click(form, "btnSave_Click"));
                Assert.True(new clsUser { UserName = "screenuser", Password = "secret" }.LoginCheck());
                // The stored password value must differ from the typed text.
                Assert.NotEqual("secret", new clsUser().UserList().Select("strUserName='screenuser'")[0]["strPassword"]);

                Screen.Get<TextBox>(form, "txtUserName").Text = "screenuser";
                Screen.Get<TextBox>(form, "txtPassword").Text = "other";
                // The same user name with another password must be refused.
                Assert.Equal(new[] { clsMessage.UsernameAlreadyExists }, Screen.Click(form, "btnSave_Click"));

                int row = RowOf(dgvUser, "screenuser");
                // Clicking the Edit column with an OK answer loads the row back into the form, as
                // the next assertion checks.
                Screen.Click(form, "dgvUser_CellClick", DialogResult.OK, new DataGridViewCellEventArgs(dgvUser.Columns["Edit"].Index, row));
                Assert.Equal("Screen", Screen.Get<TextBox>(form, "txtFirstName").Text);
                Screen.Get<TextBox>(form, "txtLastName").Text = "Edited";
                Assert.Equal(new[] { clsMessage.RecordSavedSuccess }, Screen.Click(form, "btnSave_Click"));
                // The row is found again, since saving may reload the grid.
                row = RowOf(dgvUser, "screenuser");
                Assert.Equal("Edited", dgvUser.Rows[row].Cells["LastName"].Value);
                Assert.True(new clsUser { UserName = "screenuser", Password = "secret" }.LoginCheck());
                // Column index -1 is the row header, so this click yields no message.
                Assert.Empty(Screen.Click(form, "dgvUser_CellClick", DialogResult.OK, new DataGridViewCellEventArgs(-1, row)));

                // The Yes answer confirms the delete.
                Screen.Click(form, "dgvUser_CellClick", DialogResult.Yes, new DataGridViewCellEventArgs(dgvUser.Columns["Delete"].Index, row));
                Assert.Equal(-1, RowOf(dgvUser, "screenuser"));
                Assert.False(new clsUser { UserName = "screenuser", Password = "secret" }.LoginCheck());
            }
        }

        /// <summary>
        /// Gives the index of the first row whose UserName cell equals the name, or -1 if none
        /// does, which the check after the delete relies on.
        /// </summary>
        static int RowOf(DataGridView grid, string userName)
        {
            foreach (DataGridViewRow row in grid.Rows)
                if ((string)row.Cells["UserName"].Value == userName)
                    return row.Index;
            return -1;
        }
    }
}
