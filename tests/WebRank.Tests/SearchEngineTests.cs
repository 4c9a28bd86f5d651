/*
 * Drives the search engine screen through a full add, list, edit and delete cycle, and checks the
 * image resize helper on its own. The first test saves two engines through the form and reads them
 * back with a comma-joined id list. It then edits one, checks that the stored icon name survives
 * the edit, and deletes both, checking message texts through Screen.Click. The second test resizes
 * a GIF in place, then checks that a file with an unsupported extension throws and keeps its
 * bytes. Files made in the temp folder are removed in finally blocks.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using WebRank;
using Xunit;

namespace WebRank.Tests
{
    public class SearchEngineTests
    {
        [Fact]
        public void ScreenSavesAResizedIconListsByIdsKeepsTheIconOnEditAndDeletes()
        {
            // The icon is chosen from the temp folder, and saving is expected to put a resized
            // copy in the configured icon folder under the same file name.
            string strChosen = Path.Combine(Path.GetTempPath(), "screentest_icon.png");
            string strStored = clsAppConfig.SearchEngineIcon + "screentest_icon.png";
            // 64 by 32 keeps a 2:1 shape, so fitting it to 16 gives 16 by 8.
            using (Bitmap bmp = new Bitmap(64, 32))
                bmp.Save(strChosen, ImageFormat.Png);
            try
            {
                using (frmSearchEngine form = new frmSearchEngine())
                {
                    DataGridView dgv = Screen.Get<DataGridView>(form, "dgvSearchEngine");
                    // Showing the form lets its load-time setup run before the handlers are
                    // called.
                    form.Show();
                    // Screen.Click passes args as the handler's second parameter, so the link
                    // handler gets real LinkClicked arguments.
                    Screen.Click(form, "lnkAddSearchEngine_LinkClicked", DialogResult.OK, new LinkLabelLinkClickedEventArgs(null));
                    Screen.Get<TextBox>(form, "txtName").Text = "ScreenEngine";
                    Screen.Get<TextBox>(form, "txtURL").Text = "http://127.0.0.1/search";
                    Screen.Get<TextBox>(form, "txtQuerystring").Text = "?q=";
                    Screen.Get<ComboBox>(form, "cboDomain").SelectedValue = "google.co.uk";
                    Screen.Get<TextBox>(form, "txtIcon").Text = strChosen;
                    Assert.Equal(new[] { clsMessage.RecordSavedSuccess }, Screen.Click(form, "btnSave_Click"));
                    // The stored icon is shrunk to fit 16 pixels while keeping its shape: 64x32
                    // becomes 16x8.
                    using (Image img = Image.FromFile(strStored))
                        Assert.Equal(new Size(16, 8), img.Size);

                    // Saving again after changing the fields adds a second engine rather than
                    // editing the first, as the two rows found below show.
                    Screen.Get<TextBox>(form, "txtName").Text = "ScreenEngine2";
                    Screen.Get<TextBox>(form, "txtURL").Text = "http://127.0.0.1/other";
                    Assert.Equal(new[] { clsMessage.RecordSavedSuccess }, Screen.Click(form, "btnSave_Click"));

                    int row = RowOf(dgv, "ScreenEngine");
                    int row2 = RowOf(dgv, "ScreenEngine2");
                    // The ids are joined with a comma, the form SearchEngineList takes to return
                    // just those engines.
                    string strIDs = dgv.Rows[row].Cells["SearchEngineID"].Value + "," + dgv.Rows[row2].Cells["SearchEngineID"].Value;
                    DataTable dt = new clsSearchEngine().SearchEngineList(strIDs);
                    Assert.Equal(2, dt.Rows.Count);
                    DataRow dr = dt.Select("strName = 'ScreenEngine'")[0];
                    // URL and querystring are stored apart, so they are joined here to compare
                    // with the typed text.
                    Assert.Equal("http://127.0.0.1/search?q=", dr["strURL"] + "" + dr["strQuerystring"]);
                    Assert.Equal("google.co.uk", dr["strDomain"]);
                    // Picking the google.co.uk domain must store the Google parser type.
                    Assert.Equal((int)clsEnum.ParserType.Google, dr["intParserType"]);
                    Assert.Equal("screentest_icon.png", dr["strIcon"]);

                    // A click on the row header (column -1) does nothing and shows no message.
                    Assert.Empty(Screen.Click(form, "dgvSearchEngine_CellClick", DialogResult.OK, new DataGridViewCellEventArgs(-1, row)));
                    // Edit loads the row into the fields, so the next save updates it; the icon
                    // box is left untouched, and the stored icon name must survive.
                    Screen.Click(form, "dgvSearchEngine_CellClick", DialogResult.OK, new DataGridViewCellEventArgs(dgv.Columns["Edit"].Index, row));
                    Screen.Get<TextBox>(form, "txtName").Text = "ScreenEngineEdited";
                    Assert.Equal(new[] { clsMessage.RecordSavedSuccess }, Screen.Click(form, "btnSave_Click"));
                    dt = new clsSearchEngine().SearchEngineList(strIDs);
                    dr = dt.Select("strName = 'ScreenEngineEdited'")[0];
                    Assert.Equal("screentest_icon.png", dr["strIcon"]);

                    // Each delete asks for confirmation, answered Yes; row indexes are looked up
                    // by name right before each click.
                    Screen.Click(form, "dgvSearchEngine_CellClick", DialogResult.Yes, new DataGridViewCellEventArgs(dgv.Columns["Delete"].Index, RowOf(dgv, "ScreenEngineEdited")));
                    Screen.Click(form, "dgvSearchEngine_CellClick", DialogResult.Yes, new DataGridViewCellEventArgs(dgv.Columns["Delete"].Index, RowOf(dgv, "ScreenEngine2")));
                    Assert.Equal(0, new clsSearchEngine().SearchEngineList(strIDs).Rows.Count);
                }
            }
            finally
            {
                File.Delete(strChosen);
                // The stored copy in the icon folder is removed too.
                File.Delete(strStored);
            }
        }

        [Fact]
        public void ResizeShrinksAnIndexedGifAndRefusesAnUnsupportedExtensionAndLeavesTheFile()
        {
            string strGif = Path.Combine(Path.GetTempPath(), "screentest_icon.gif");
            using (Bitmap bmp = new Bitmap(64, 32))
                bmp.Save(strGif, ImageFormat.Gif);
            try
            {
                // Resizes the file in place; 64x32 into a 16x16 box keeps its shape and gives
                // 16x8.
                clsImageResize.ResizeImage(strGif, 16, 16);
                using (Image img = Image.FromFile(strGif))
                    Assert.Equal(new Size(16, 8), img.Size);
            }
            finally
            {
                File.Delete(strGif);
            }

            // PNG data under a .tif name, so only the extension can make the resize refuse it.
            string strPath = Path.Combine(Path.GetTempPath(), "screentest_icon.tif");
            using (Bitmap bmp = new Bitmap(64, 32))
                bmp.Save(strPath, ImageFormat.Png);
            byte[] before = File.ReadAllBytes(strPath);
            try
            {
                // Assert.Throws passes only for the exact Exception type, not for a subclass.
                Assert.Throws<Exception>(() => clsImageResize.ResizeImage(strPath, 16, 16));
                // The bytes are unchanged, so the refusal comes before anything is written.
                Assert.Equal(before, File.ReadAllBytes(strPath));
            }
            finally
            {
                File.Delete(strPath);
            }
        }

        /// <summary>
        /// Returns the index of the first row whose name cell matches, or -1 when none does.
        /// </summary>
        static int RowOf(DataGridView grid, string strName)
        {
            foreach (DataGridViewRow row in grid.Rows)
                if ((string)row.Cells["SearchEngineName"].Value == strName)
                    return row.Index;
            return -1;
        }
    }
}
