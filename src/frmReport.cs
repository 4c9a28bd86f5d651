/*
 * Compares a project's ranks on two dates for one search engine. The project list leads to the
 * search engines that have results for it, and the chosen engine to the dates that have results.
 * Show fills the grid with each keyword's rank on both dates, an up or down arrow on the second
 * rank when it moved, and the keyword's best rank. The same rows can be exported to a PDF or a CSV
 * file in the Report folder.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace WebRank
{
    public partial class frmReport : GradientForms.BaseFormGradient
    {
        private int _ProjectID;
        public int ProjectID
        {
            get { return _ProjectID; }
            set { _ProjectID = value; }
        }

        // Arrow images, loaded when the grid is first filled
        private System.Drawing.Image imgUp;
        private System.Drawing.Image imgDown;

        public frmReport()
        {
            InitializeComponent();
            BindProjects();
        }

        #region Methods

        /// <summary>
        /// Bind Project List; 'Select Project' (id 0) comes first
        /// </summary>
        public void BindProjects()
        {
            clsProject objProject = new clsProject();
            DataTable dt = objProject.FetchProjectList();
            int intProjectID = ProjectID;
            cboProject.DisplayMember = "strProjectName";
            cboProject.ValueMember = "intProjectID";
            cboProject.DataSource = dt;
            // Rebinding selects the first row, so the chosen project is selected again.
            if (intProjectID > 0)
            {
                cboProject.SelectedValue = intProjectID;
            }
        }

        /// <summary>
        /// Search engines that have results for the chosen project
        /// </summary>
        public void BindSearchEngines()
        {
            clsProjectResult objResult = new clsProjectResult();
            objResult.ProjectID = ProjectID;
            cboSearchEngine.DisplayMember = "strName";
            cboSearchEngine.ValueMember = "intSearchEngineID";
            cboSearchEngine.DataSource = objResult.SearchEngineListByProject();
            FetchDatesByProjectID();
        }

        /// <summary>
        /// Dates that have results for the chosen project and search engine, oldest first
        /// </summary>
        public void FetchDatesByProjectID()
        {
            clsProjectResult objResult = new clsProjectResult();
            objResult.ProjectID = ProjectID;
            objResult.SearchEngineID = Convert.ToInt32(cboSearchEngine.SelectedValue);
            DataTable dt = objResult.FetchDatesbyProjectID();
            // strDate is M/d/yyyy text, which does not sort as a date.
            dt.Columns.Add("dtDate", typeof(DateTime));
            foreach (DataRow dr in dt.Rows)
            {
                dr["dtDate"] = DateTime.ParseExact(Convert.ToString(dr["strDate"]), "M/d/yyyy", System.Globalization.CultureInfo.InvariantCulture);
            }
            dt.DefaultView.Sort = "dtDate";
            dt = dt.DefaultView.ToTable();

            cboDate1.DisplayMember = "strDate";
            cboDate1.ValueMember = "strDate";
            cboDate1.DataSource = dt;
            cboDate2.DisplayMember = "strDate";
            cboDate2.ValueMember = "strDate";
            cboDate2.DataSource = dt.Copy();
            // The latest date is compared with the one before it.
            cboDate2.SelectedIndex = dt.Rows.Count - 1;
            cboDate1.SelectedIndex = dt.Rows.Count > 1 ? dt.Rows.Count - 2 : dt.Rows.Count - 1;
        }

        /// <summary>
        /// Fill the grid: each keyword with its rank on both dates and its best rank
        /// </summary>
        public void BindKeywords(int intProjectID)
        {
            dgvReport.Rows.Clear();
            if (intProjectID <= 0 || cboSearchEngine.SelectedIndex < 0 || cboDate1.SelectedIndex < 0 || cboDate2.SelectedIndex < 0)
            {
                return;
            }
            clsProjectResult objResult = new clsProjectResult();
            objResult.ProjectID = intProjectID;
            objResult.SearchEngineID = Convert.ToInt32(cboSearchEngine.SelectedValue);
            objResult.Date1 = Convert.ToString(cboDate1.SelectedValue);
            objResult.Date2 = Convert.ToString(cboDate2.SelectedValue);
            DataTable dtRanks = objResult.SearchProjectResult();
            DataTable dtBest = objResult.FetchBestRanks();

            if (imgUp == null)
            {
                imgUp = System.Drawing.Image.FromFile(clsAppConfig.UpIcon);
                imgDown = System.Drawing.Image.FromFile(clsAppConfig.DownIcon);
            }
            dgvReport.Columns["FirstRank"].HeaderText = "Rank on " + objResult.Date1;
            dgvReport.Columns["SecondRank"].HeaderText = "Rank on " + objResult.Date2;

            foreach (DataRow drKeyword in dtBest.Rows)
            {
                int intRank1 = FindRank(dtRanks, drKeyword["intProjectKeywordID"], objResult.Date1);
                int intRank2 = FindRank(dtRanks, drKeyword["intProjectKeywordID"], objResult.Date2);
                int intRow = dgvReport.Rows.Add(Convert.ToString(drKeyword["strKeyword"]),
                                                intRank1 < 0 ? string.Empty : intRank1.ToString(),
                                                intRank2 < 0 ? string.Empty : intRank2.ToString(),
                                                Convert.ToString(drKeyword["BestRank"]));
                // A rank of 0 means not found, which is worse than any place.
                TextAndImageCell cell = (TextAndImageCell)dgvReport.Rows[intRow].Cells["SecondRank"];
                if (intRank1 >= 0 && intRank2 >= 0 && intRank1 != intRank2)
                {
                    bool bImproved = intRank2 > 0 && (intRank1 == 0 || intRank2 < intRank1);
                    cell.Image = bImproved ? imgUp : imgDown;
                }
            }
        }

        /// <summary>
        /// Rank of a keyword on a date, or -1 when there is no result
        /// </summary>
        private int FindRank(DataTable dtRanks, object objKeywordID, string strDate)
        {
            foreach (DataRow dr in dtRanks.Rows)
            {
                if (Convert.ToString(dr["intProjectKeywordID"]) == Convert.ToString(objKeywordID) && Convert.ToString(dr["strDateParsed"]) == strDate)
                {
                    return Convert.ToInt32(dr["intRank"]);
                }
            }
            return -1;
        }

        /// <summary>
        /// A project and two dates must be chosen; the grid is then filled for that choice
        /// </summary>
        private bool CheckSelection()
        {
            if (cboProject.SelectedIndex <= 0)
            {
                MessageBox.Show("Please select the Project.", "Select Project", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            if (cboSearchEngine.SelectedIndex < 0 || cboDate1.SelectedIndex < 0 || cboDate2.SelectedIndex < 0)
            {
                MessageBox.Show("There are no results to report for the selected Project.", "No Results", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            BindKeywords(ProjectID);
            return true;
        }

        private string ReportFileName(string strExtension)
        {
            Directory.CreateDirectory(clsAppConfig.ReportPDF);
            return clsAppConfig.ReportPDF + "Report_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + strExtension;
        }

        private void ExportPDF(string strFileName)
        {
            // itsEventsHandler sets these margins for the pages after the first, and places its
            // credit line by the bottom margin, so the first page needs them from the start.
            Document document = new Document(PageSize.A4, 35, 35, 100, 82);
            using (FileStream fs = new FileStream(strFileName, FileMode.Create))
            {
                PdfWriter writer = PdfWriter.GetInstance(document, fs);
                // The page event must be attached before Open, which runs its OnOpenDocument.
                writer.PageEvent = new itsEventsHandler();
                document.Open();

                iTextSharp.text.Font fntBold = FontFactory.GetFont(FontFactory.HELVETICA_BOLD, 10);
                iTextSharp.text.Font fntNormal = FontFactory.GetFont(FontFactory.HELVETICA, 10);
                document.Add(new Paragraph("Rank Report", FontFactory.GetFont(FontFactory.HELVETICA_BOLD, 14)));
                document.Add(new Paragraph("Project: " + cboProject.Text, fntNormal));
                document.Add(new Paragraph("Search Engine: " + cboSearchEngine.Text, fntNormal));
                document.Add(new Paragraph("Dates: " + cboDate1.Text + " and " + cboDate2.Text, fntNormal));
                document.Add(new Paragraph(" "));

                PdfPTable table = new PdfPTable(dgvReport.Columns.Count);
                table.WidthPercentage = 100;
                table.HeaderRows = 1;
                foreach (DataGridViewColumn column in dgvReport.Columns)
                {
                    PdfPCell cell = new PdfPCell(new Phrase(column.HeaderText, fntBold));
                    cell.BackgroundColor = BaseColor.LightGray;
                    table.AddCell(cell);
                }
                foreach (DataGridViewRow row in dgvReport.Rows)
                {
                    foreach (DataGridViewCell cell in row.Cells)
                    {
                        Phrase phrase = new Phrase(Convert.ToString(cell.Value), fntNormal);
                        TextAndImageCell imageCell = cell as TextAndImageCell;
                        if (imageCell != null && imageCell.Image != null)
                        {
                            string strIcon = imageCell.Image == imgUp ? clsAppConfig.UpIcon : clsAppConfig.DownIcon;
                            iTextSharp.text.Image imgArrow = iTextSharp.text.Image.GetInstance(strIcon);
                            imgArrow.ScaleAbsolute(8, 8);
                            phrase.Add(new Chunk(imgArrow, 4, 0));
                        }
                        table.AddCell(phrase);
                    }
                }
                document.Add(table);
                document.Close();
            }
        }

        private void ExportCSV(string strFileName)
        {
            StringBuilder sbCSV = new StringBuilder();
            foreach (DataGridViewColumn column in dgvReport.Columns)
            {
                sbCSV.Append(CSVField(column.HeaderText)).Append(column.Index < dgvReport.Columns.Count - 1 ? "," : Environment.NewLine);
            }
            foreach (DataGridViewRow row in dgvReport.Rows)
            {
                foreach (DataGridViewCell cell in row.Cells)
                {
                    sbCSV.Append(CSVField(Convert.ToString(cell.Value))).Append(cell.ColumnIndex < dgvReport.Columns.Count - 1 ? "," : Environment.NewLine);
                }
            }
            File.WriteAllText(strFileName, sbCSV.ToString());
        }

        /// <summary>
        /// A field holding a comma or a quote is quoted, its quotes doubled
        /// </summary>
        private string CSVField(string strValue)
        {
            if (strValue.IndexOf(',') >= 0 || strValue.IndexOf('"') >= 0)
            {
                return "\"" + strValue.Replace("\"", "\"\"") + "\"";
            }
            return strValue;
        }

        #endregion

        #region Control Events

        private void cboProject_SelectedIndexChanged(object sender, EventArgs e)
        {
            ProjectID = Convert.ToInt32(cboProject.SelectedValue);
            dgvReport.Rows.Clear();
            BindSearchEngines();
        }

        private void cboSearchEngine_SelectedIndexChanged(object sender, EventArgs e)
        {
            FetchDatesByProjectID();
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            CheckSelection();
        }

        private void btnPDF_Click(object sender, EventArgs e)
        {
            if (CheckSelection())
            {
                string strFileName = ReportFileName(".pdf");
                ExportPDF(strFileName);
                MessageBox.Show("The report was saved as" + Environment.NewLine + strFileName, "PDF Report", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void btnCSV_Click(object sender, EventArgs e)
        {
            if (CheckSelection())
            {
                string strFileName = ReportFileName(".csv");
                ExportCSV(strFileName);
                MessageBox.Show("The report was saved as" + Environment.NewLine + strFileName, "CSV Report", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        #endregion
    }
}
