namespace WebRank
{
    partial class frmReport
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pbLogo = new System.Windows.Forms.PictureBox();
            this.gbSelection = new System.Windows.Forms.GroupBox();
            this.lblProject = new System.Windows.Forms.Label();
            this.cboProject = new System.Windows.Forms.ComboBox();
            this.lblSearchEngine = new System.Windows.Forms.Label();
            this.cboSearchEngine = new System.Windows.Forms.ComboBox();
            this.lblDate1 = new System.Windows.Forms.Label();
            this.pbCalendar1 = new System.Windows.Forms.PictureBox();
            this.cboDate1 = new System.Windows.Forms.ComboBox();
            this.lblDate2 = new System.Windows.Forms.Label();
            this.pbCalendar2 = new System.Windows.Forms.PictureBox();
            this.cboDate2 = new System.Windows.Forms.ComboBox();
            this.btnShow = new System.Windows.Forms.Button();
            this.gbReport = new System.Windows.Forms.GroupBox();
            this.btnPDF = new System.Windows.Forms.Button();
            this.btnCSV = new System.Windows.Forms.Button();
            this.dgvReport = new System.Windows.Forms.DataGridView();
            this.Keyword = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FirstRank = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SecondRank = new TextAndImageColumn();
            this.BestRank = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).BeginInit();
            this.gbSelection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbCalendar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCalendar2)).BeginInit();
            this.gbReport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReport)).BeginInit();
            this.SuspendLayout();
            // 
            // pbLogo
            // 
            this.pbLogo.BackColor = System.Drawing.Color.Transparent;
            this.pbLogo.Image = global::WebRank.Properties.Resources.seo_logo;
            this.pbLogo.Location = new System.Drawing.Point(8, 3);
            this.pbLogo.Name = "pbLogo";
            this.pbLogo.Size = new System.Drawing.Size(156, 55);
            this.pbLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbLogo.TabIndex = 24;
            this.pbLogo.TabStop = false;
            // 
            // gbSelection
            // 
            this.gbSelection.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.gbSelection.BackColor = System.Drawing.Color.Transparent;
            this.gbSelection.Controls.Add(this.lblProject);
            this.gbSelection.Controls.Add(this.cboProject);
            this.gbSelection.Controls.Add(this.lblSearchEngine);
            this.gbSelection.Controls.Add(this.cboSearchEngine);
            this.gbSelection.Controls.Add(this.lblDate1);
            this.gbSelection.Controls.Add(this.pbCalendar1);
            this.gbSelection.Controls.Add(this.cboDate1);
            this.gbSelection.Controls.Add(this.lblDate2);
            this.gbSelection.Controls.Add(this.pbCalendar2);
            this.gbSelection.Controls.Add(this.cboDate2);
            this.gbSelection.Controls.Add(this.btnShow);
            this.gbSelection.Location = new System.Drawing.Point(110, 67);
            this.gbSelection.Name = "gbSelection";
            this.gbSelection.Size = new System.Drawing.Size(559, 120);
            this.gbSelection.TabIndex = 0;
            this.gbSelection.TabStop = false;
            this.gbSelection.Text = "Report";
            // 
            // lblProject
            // 
            this.lblProject.AutoSize = true;
            this.lblProject.Location = new System.Drawing.Point(20, 28);
            this.lblProject.Name = "lblProject";
            this.lblProject.Size = new System.Drawing.Size(43, 13);
            this.lblProject.TabIndex = 10;
            this.lblProject.Text = "Project:";
            // 
            // cboProject
            // 
            this.cboProject.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboProject.FormattingEnabled = true;
            this.cboProject.Location = new System.Drawing.Point(110, 25);
            this.cboProject.Name = "cboProject";
            this.cboProject.Size = new System.Drawing.Size(150, 21);
            this.cboProject.TabIndex = 0;
            this.cboProject.SelectedIndexChanged += new System.EventHandler(this.cboProject_SelectedIndexChanged);
            // 
            // lblSearchEngine
            // 
            this.lblSearchEngine.AutoSize = true;
            this.lblSearchEngine.Location = new System.Drawing.Point(290, 28);
            this.lblSearchEngine.Name = "lblSearchEngine";
            this.lblSearchEngine.Size = new System.Drawing.Size(80, 13);
            this.lblSearchEngine.TabIndex = 11;
            this.lblSearchEngine.Text = "Search Engine:";
            // 
            // cboSearchEngine
            // 
            this.cboSearchEngine.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSearchEngine.FormattingEnabled = true;
            this.cboSearchEngine.Location = new System.Drawing.Point(385, 25);
            this.cboSearchEngine.Name = "cboSearchEngine";
            this.cboSearchEngine.Size = new System.Drawing.Size(150, 21);
            this.cboSearchEngine.TabIndex = 1;
            this.cboSearchEngine.SelectedIndexChanged += new System.EventHandler(this.cboSearchEngine_SelectedIndexChanged);
            // 
            // lblDate1
            // 
            this.lblDate1.AutoSize = true;
            this.lblDate1.Location = new System.Drawing.Point(20, 63);
            this.lblDate1.Name = "lblDate1";
            this.lblDate1.Size = new System.Drawing.Size(55, 13);
            this.lblDate1.TabIndex = 12;
            this.lblDate1.Text = "First Date:";
            // 
            // pbCalendar1
            // 
            this.pbCalendar1.Image = global::WebRank.Properties.Resources.calendar;
            this.pbCalendar1.Location = new System.Drawing.Point(88, 62);
            this.pbCalendar1.Name = "pbCalendar1";
            this.pbCalendar1.Size = new System.Drawing.Size(16, 16);
            this.pbCalendar1.TabIndex = 13;
            this.pbCalendar1.TabStop = false;
            // 
            // cboDate1
            // 
            this.cboDate1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDate1.FormattingEnabled = true;
            this.cboDate1.Location = new System.Drawing.Point(110, 60);
            this.cboDate1.Name = "cboDate1";
            this.cboDate1.Size = new System.Drawing.Size(150, 21);
            this.cboDate1.TabIndex = 2;
            // 
            // lblDate2
            // 
            this.lblDate2.AutoSize = true;
            this.lblDate2.Location = new System.Drawing.Point(290, 63);
            this.lblDate2.Name = "lblDate2";
            this.lblDate2.Size = new System.Drawing.Size(70, 13);
            this.lblDate2.TabIndex = 14;
            this.lblDate2.Text = "Second Date:";
            // 
            // pbCalendar2
            // 
            this.pbCalendar2.Image = global::WebRank.Properties.Resources.calendar;
            this.pbCalendar2.Location = new System.Drawing.Point(363, 62);
            this.pbCalendar2.Name = "pbCalendar2";
            this.pbCalendar2.Size = new System.Drawing.Size(16, 16);
            this.pbCalendar2.TabIndex = 15;
            this.pbCalendar2.TabStop = false;
            // 
            // cboDate2
            // 
            this.cboDate2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDate2.FormattingEnabled = true;
            this.cboDate2.Location = new System.Drawing.Point(385, 60);
            this.cboDate2.Name = "cboDate2";
            this.cboDate2.Size = new System.Drawing.Size(150, 21);
            this.cboDate2.TabIndex = 3;
            // 
            // btnShow
            // 
            this.btnShow.Location = new System.Drawing.Point(242, 88);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(75, 23);
            this.btnShow.TabIndex = 4;
            this.btnShow.Text = "Show";
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // gbReport
            // 
            this.gbReport.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.gbReport.BackColor = System.Drawing.Color.Transparent;
            this.gbReport.Controls.Add(this.btnPDF);
            this.gbReport.Controls.Add(this.btnCSV);
            this.gbReport.Controls.Add(this.dgvReport);
            this.gbReport.Location = new System.Drawing.Point(110, 193);
            this.gbReport.Name = "gbReport";
            this.gbReport.Size = new System.Drawing.Size(559, 330);
            this.gbReport.TabIndex = 1;
            this.gbReport.TabStop = false;
            this.gbReport.Text = "Rank Report";
            // 
            // btnPDF
            // 
            this.btnPDF.Image = global::WebRank.Properties.Resources.pdf;
            this.btnPDF.Location = new System.Drawing.Point(419, 13);
            this.btnPDF.Name = "btnPDF";
            this.btnPDF.Size = new System.Drawing.Size(60, 25);
            this.btnPDF.TabIndex = 0;
            this.btnPDF.Text = "PDF";
            this.btnPDF.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnPDF.UseVisualStyleBackColor = true;
            this.btnPDF.Click += new System.EventHandler(this.btnPDF_Click);
            // 
            // btnCSV
            // 
            this.btnCSV.Image = global::WebRank.Properties.Resources.csv;
            this.btnCSV.Location = new System.Drawing.Point(487, 13);
            this.btnCSV.Name = "btnCSV";
            this.btnCSV.Size = new System.Drawing.Size(60, 25);
            this.btnCSV.TabIndex = 1;
            this.btnCSV.Text = "CSV";
            this.btnCSV.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCSV.UseVisualStyleBackColor = true;
            this.btnCSV.Click += new System.EventHandler(this.btnCSV_Click);
            // 
            // dgvReport
            // 
            this.dgvReport.AllowUserToAddRows = false;
            this.dgvReport.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvReport.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvReport.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dgvReport.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvReport.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvReport.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Keyword,
            this.FirstRank,
            this.SecondRank,
            this.BestRank});
            this.dgvReport.GridColor = System.Drawing.SystemColors.ActiveBorder;
            this.dgvReport.Location = new System.Drawing.Point(15, 44);
            this.dgvReport.Name = "dgvReport";
            this.dgvReport.ReadOnly = true;
            this.dgvReport.RowHeadersVisible = false;
            this.dgvReport.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvReport.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvReport.Size = new System.Drawing.Size(532, 272);
            this.dgvReport.TabIndex = 2;
            // 
            // Keyword
            // 
            this.Keyword.HeaderText = "Keyword";
            this.Keyword.Name = "Keyword";
            this.Keyword.ReadOnly = true;
            this.Keyword.Width = 160;
            // 
            // FirstRank
            // 
            this.FirstRank.HeaderText = "Rank on First Date";
            this.FirstRank.Name = "FirstRank";
            this.FirstRank.ReadOnly = true;
            this.FirstRank.Width = 135;
            // 
            // SecondRank
            // 
            this.SecondRank.HeaderText = "Rank on Second Date";
            this.SecondRank.Name = "SecondRank";
            this.SecondRank.ReadOnly = true;
            this.SecondRank.Width = 135;
            // 
            // BestRank
            // 
            this.BestRank.HeaderText = "Best Rank";
            this.BestRank.Name = "BestRank";
            this.BestRank.ReadOnly = true;
            this.BestRank.Width = 80;
            // 
            // frmReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Color1 = System.Drawing.Color.LightSteelBlue;
            this.ColorAngle = 90F;
            this.ControlBox = false;
            this.Controls.Add(this.pbLogo);
            this.Controls.Add(this.gbSelection);
            this.Controls.Add(this.gbReport);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmReport";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Report";
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).EndInit();
            this.gbSelection.ResumeLayout(false);
            this.gbSelection.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbCalendar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCalendar2)).EndInit();
            this.gbReport.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvReport)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox pbLogo;
        private System.Windows.Forms.GroupBox gbSelection;
        private System.Windows.Forms.Label lblProject;
        private System.Windows.Forms.ComboBox cboProject;
        private System.Windows.Forms.Label lblSearchEngine;
        private System.Windows.Forms.ComboBox cboSearchEngine;
        private System.Windows.Forms.Label lblDate1;
        private System.Windows.Forms.PictureBox pbCalendar1;
        private System.Windows.Forms.ComboBox cboDate1;
        private System.Windows.Forms.Label lblDate2;
        private System.Windows.Forms.PictureBox pbCalendar2;
        private System.Windows.Forms.ComboBox cboDate2;
        private System.Windows.Forms.Button btnShow;
        private System.Windows.Forms.GroupBox gbReport;
        private System.Windows.Forms.Button btnPDF;
        private System.Windows.Forms.Button btnCSV;
        private System.Windows.Forms.DataGridView dgvReport;
        private System.Windows.Forms.DataGridViewTextBoxColumn Keyword;
        private System.Windows.Forms.DataGridViewTextBoxColumn FirstRank;
        private TextAndImageColumn SecondRank;
        private System.Windows.Forms.DataGridViewTextBoxColumn BestRank;
    }
}
