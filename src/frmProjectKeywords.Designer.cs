namespace WebRank
{
    partial class frmProjectKeywords
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProjectKeywords));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.errorProjectKeywords = new System.Windows.Forms.ErrorProvider(this.components);
            this.pbLogo = new System.Windows.Forms.PictureBox();
            this.gbAddKeyword = new System.Windows.Forms.GroupBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.txtKeyword = new System.Windows.Forms.TextBox();
            this.lblKeyword = new System.Windows.Forms.Label();
            this.gbKeywordList = new System.Windows.Forms.GroupBox();
            this.btnDeleteAll = new System.Windows.Forms.Button();
            this.dgvProjectKeyword = new System.Windows.Forms.DataGridView();
            this.KeywordDelete = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Keyword = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KeywordID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Edit = new System.Windows.Forms.DataGridViewImageColumn();
            this.Delete = new System.Windows.Forms.DataGridViewImageColumn();
            this.cboProject = new System.Windows.Forms.ComboBox();
            this.lblProject = new System.Windows.Forms.Label();
            this.gbImportCSV = new System.Windows.Forms.GroupBox();
            this.lbtnSamplecsv = new System.Windows.Forms.LinkLabel();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.btnImportCSV = new System.Windows.Forms.Button();
            this.txtFiletoImport = new System.Windows.Forms.TextBox();
            this.lblImportCsv = new System.Windows.Forms.Label();
            this.lnkAddKeyword = new System.Windows.Forms.LinkLabel();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnSelectAll = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.errorProjectKeywords)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).BeginInit();
            this.gbAddKeyword.SuspendLayout();
            this.gbKeywordList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProjectKeyword)).BeginInit();
            this.gbImportCSV.SuspendLayout();
            this.SuspendLayout();
            // 
            // errorProjectKeywords
            // 
            this.errorProjectKeywords.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProjectKeywords.ContainerControl = this;
            // 
            // pbLogo
            // 
            this.pbLogo.BackColor = System.Drawing.Color.Transparent;
            this.pbLogo.Image = ((System.Drawing.Image)(resources.GetObject("pbLogo.Image")));
            this.pbLogo.Location = new System.Drawing.Point(8, 3);
            this.pbLogo.Name = "pbLogo";
            this.pbLogo.Size = new System.Drawing.Size(156, 55);
            this.pbLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbLogo.TabIndex = 25;
            this.pbLogo.TabStop = false;
            // 
            // gbAddKeyword
            // 
            this.gbAddKeyword.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.gbAddKeyword.BackColor = System.Drawing.Color.Transparent;
            this.gbAddKeyword.Controls.Add(this.btnCancel);
            this.gbAddKeyword.Controls.Add(this.btnSave);
            this.gbAddKeyword.Controls.Add(this.txtKeyword);
            this.gbAddKeyword.Controls.Add(this.lblKeyword);
            this.gbAddKeyword.Location = new System.Drawing.Point(161, 429);
            this.gbAddKeyword.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.gbAddKeyword.Name = "gbAddKeyword";
            this.gbAddKeyword.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.gbAddKeyword.Size = new System.Drawing.Size(468, 75);
            this.gbAddKeyword.TabIndex = 27;
            this.gbAddKeyword.TabStop = false;
            this.gbAddKeyword.Text = "Add Keyword";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(270, 44);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(74, 22);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(183, 45);
            this.btnSave.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(74, 22);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // txtKeyword
            // 
            this.txtKeyword.Location = new System.Drawing.Point(186, 16);
            this.txtKeyword.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.txtKeyword.Name = "txtKeyword";
            this.txtKeyword.Size = new System.Drawing.Size(142, 20);
            this.txtKeyword.TabIndex = 3;
            // 
            // lblKeyword
            // 
            this.lblKeyword.AutoSize = true;
            this.lblKeyword.Location = new System.Drawing.Point(131, 19);
            this.lblKeyword.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblKeyword.Name = "lblKeyword";
            this.lblKeyword.Size = new System.Drawing.Size(51, 13);
            this.lblKeyword.TabIndex = 2;
            this.lblKeyword.Text = "Keyword:";
            // 
            // gbKeywordList
            // 
            this.gbKeywordList.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.gbKeywordList.BackColor = System.Drawing.Color.Transparent;
            this.gbKeywordList.Controls.Add(this.btnSelectAll);
            this.gbKeywordList.Controls.Add(this.btnDeleteAll);
            this.gbKeywordList.Controls.Add(this.dgvProjectKeyword);
            this.gbKeywordList.Controls.Add(this.cboProject);
            this.gbKeywordList.Controls.Add(this.lblProject);
            this.gbKeywordList.Location = new System.Drawing.Point(161, 128);
            this.gbKeywordList.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.gbKeywordList.Name = "gbKeywordList";
            this.gbKeywordList.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.gbKeywordList.Size = new System.Drawing.Size(467, 299);
            this.gbKeywordList.TabIndex = 28;
            this.gbKeywordList.TabStop = false;
            this.gbKeywordList.Text = "Project Keyword List";
            // 
            // btnDeleteAll
            // 
            this.btnDeleteAll.Location = new System.Drawing.Point(376, 21);
            this.btnDeleteAll.Name = "btnDeleteAll";
            this.btnDeleteAll.Size = new System.Drawing.Size(75, 23);
            this.btnDeleteAll.TabIndex = 2;
            this.btnDeleteAll.Text = "Delete All";
            this.btnDeleteAll.UseVisualStyleBackColor = true;
            this.btnDeleteAll.Click += new System.EventHandler(this.btnDeleteAll_Click);
            // 
            // dgvProjectKeyword
            // 
            this.dgvProjectKeyword.AllowUserToAddRows = false;
            this.dgvProjectKeyword.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvProjectKeyword.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvProjectKeyword.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvProjectKeyword.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dgvProjectKeyword.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvProjectKeyword.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvProjectKeyword.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvProjectKeyword.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.KeywordDelete,
            this.Keyword,
            this.KeywordID,
            this.Edit,
            this.Delete});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvProjectKeyword.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvProjectKeyword.GridColor = System.Drawing.SystemColors.ActiveBorder;
            this.dgvProjectKeyword.Location = new System.Drawing.Point(12, 48);
            this.dgvProjectKeyword.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.dgvProjectKeyword.Name = "dgvProjectKeyword";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvProjectKeyword.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvProjectKeyword.RowHeadersVisible = false;
            this.dgvProjectKeyword.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvProjectKeyword.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvProjectKeyword.Size = new System.Drawing.Size(440, 241);
            this.dgvProjectKeyword.TabIndex = 1;
            this.dgvProjectKeyword.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvProjectKeyword_CellClick);
            this.dgvProjectKeyword.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvProjectKeyword_ColumnHeaderMouseClick);
            // 
            // KeywordDelete
            // 
            this.KeywordDelete.FalseValue = "0";
            this.KeywordDelete.HeaderText = "";
            this.KeywordDelete.Name = "KeywordDelete";
            this.KeywordDelete.TrueValue = "1";
            this.KeywordDelete.Width = 40;
            // 
            // Keyword
            // 
            this.Keyword.DataPropertyName = "strKeyword";
            this.Keyword.HeaderText = "Keyword";
            this.Keyword.Name = "Keyword";
            this.Keyword.ReadOnly = true;
            this.Keyword.Width = 310;
            // 
            // KeywordID
            // 
            this.KeywordID.DataPropertyName = "intProjectKeywordID";
            this.KeywordID.HeaderText = "KeywordID";
            this.KeywordID.Name = "KeywordID";
            this.KeywordID.ReadOnly = true;
            this.KeywordID.Visible = false;
            this.KeywordID.Width = 5;
            // 
            // Edit
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.NullValue = null;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.White;
            this.Edit.DefaultCellStyle = dataGridViewCellStyle5;
            this.Edit.HeaderText = "Edit";
            this.Edit.Image = global::WebRank.Properties.Resources.edit;
            this.Edit.Name = "Edit";
            this.Edit.Width = 30;
            // 
            // Delete
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.NullValue = null;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.White;
            this.Delete.DefaultCellStyle = dataGridViewCellStyle6;
            this.Delete.HeaderText = "Delete";
            this.Delete.Image = global::WebRank.Properties.Resources.delete;
            this.Delete.Name = "Delete";
            this.Delete.Width = 40;
            // 
            // cboProject
            // 
            this.cboProject.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboProject.FormattingEnabled = true;
            this.cboProject.Location = new System.Drawing.Point(65, 23);
            this.cboProject.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.cboProject.Name = "cboProject";
            this.cboProject.Size = new System.Drawing.Size(142, 21);
            this.cboProject.TabIndex = 1;
            this.cboProject.SelectedIndexChanged += new System.EventHandler(this.cboProject_SelectedIndexChanged);
            // 
            // lblProject
            // 
            this.lblProject.AutoSize = true;
            this.lblProject.BackColor = System.Drawing.Color.Transparent;
            this.lblProject.Location = new System.Drawing.Point(18, 26);
            this.lblProject.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblProject.Name = "lblProject";
            this.lblProject.Size = new System.Drawing.Size(43, 13);
            this.lblProject.TabIndex = 0;
            this.lblProject.Text = "Project:";
            // 
            // gbImportCSV
            // 
            this.gbImportCSV.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.gbImportCSV.BackColor = System.Drawing.Color.Transparent;
            this.gbImportCSV.Controls.Add(this.lbtnSamplecsv);
            this.gbImportCSV.Controls.Add(this.btnBrowse);
            this.gbImportCSV.Controls.Add(this.btnImportCSV);
            this.gbImportCSV.Controls.Add(this.txtFiletoImport);
            this.gbImportCSV.Controls.Add(this.lblImportCsv);
            this.gbImportCSV.Location = new System.Drawing.Point(161, 60);
            this.gbImportCSV.Name = "gbImportCSV";
            this.gbImportCSV.Size = new System.Drawing.Size(466, 61);
            this.gbImportCSV.TabIndex = 30;
            this.gbImportCSV.TabStop = false;
            this.gbImportCSV.Text = "CSV Import";
            // 
            // lbtnSamplecsv
            // 
            this.lbtnSamplecsv.AutoSize = true;
            this.lbtnSamplecsv.Location = new System.Drawing.Point(359, 44);
            this.lbtnSamplecsv.Name = "lbtnSamplecsv";
            this.lbtnSamplecsv.Size = new System.Drawing.Size(92, 13);
            this.lbtnSamplecsv.TabIndex = 18;
            this.lbtnSamplecsv.TabStop = true;
            this.lbtnSamplecsv.Text = "View Sample CSV";
            this.lbtnSamplecsv.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbtnSamplecsv_LinkClicked);
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(284, 20);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(60, 21);
            this.btnBrowse.TabIndex = 16;
            this.btnBrowse.Text = "Browse...";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // btnImportCSV
            // 
            this.btnImportCSV.Location = new System.Drawing.Point(358, 18);
            this.btnImportCSV.Name = "btnImportCSV";
            this.btnImportCSV.Size = new System.Drawing.Size(93, 23);
            this.btnImportCSV.TabIndex = 17;
            this.btnImportCSV.Text = "Import Keywords";
            this.btnImportCSV.UseVisualStyleBackColor = true;
            this.btnImportCSV.Click += new System.EventHandler(this.btnImportCSV_Click);
            // 
            // txtFiletoImport
            // 
            this.txtFiletoImport.BackColor = System.Drawing.Color.White;
            this.txtFiletoImport.Location = new System.Drawing.Point(89, 20);
            this.txtFiletoImport.Name = "txtFiletoImport";
            this.txtFiletoImport.ReadOnly = true;
            this.txtFiletoImport.Size = new System.Drawing.Size(255, 20);
            this.txtFiletoImport.TabIndex = 15;
            this.txtFiletoImport.TabStop = false;
            this.txtFiletoImport.TextChanged += new System.EventHandler(this.txtFiletoImport_TextChanged);
            // 
            // lblImportCsv
            // 
            this.lblImportCsv.AutoSize = true;
            this.lblImportCsv.BackColor = System.Drawing.Color.Transparent;
            this.lblImportCsv.Location = new System.Drawing.Point(22, 23);
            this.lblImportCsv.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblImportCsv.Name = "lblImportCsv";
            this.lblImportCsv.Size = new System.Drawing.Size(63, 13);
            this.lblImportCsv.TabIndex = 14;
            this.lblImportCsv.Text = "CSV Import:";
            // 
            // lnkAddKeyword
            // 
            this.lnkAddKeyword.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lnkAddKeyword.AutoSize = true;
            this.lnkAddKeyword.BackColor = System.Drawing.Color.Transparent;
            this.lnkAddKeyword.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkAddKeyword.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lnkAddKeyword.LinkColor = System.Drawing.Color.DarkRed;
            this.lnkAddKeyword.Location = new System.Drawing.Point(488, 38);
            this.lnkAddKeyword.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lnkAddKeyword.Name = "lnkAddKeyword";
            this.lnkAddKeyword.Size = new System.Drawing.Size(139, 17);
            this.lnkAddKeyword.TabIndex = 29;
            this.lnkAddKeyword.TabStop = true;
            this.lnkAddKeyword.Text = "Add Project Keyword";
            this.lnkAddKeyword.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkAddKeyword_LinkClicked);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "strKeyword";
            this.dataGridViewTextBoxColumn1.HeaderText = "Keyword";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Width = 310;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "intProjectKeywordID";
            this.dataGridViewTextBoxColumn2.HeaderText = "KeywordID";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Visible = false;
            this.dataGridViewTextBoxColumn2.Width = 5;
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Location = new System.Drawing.Point(295, 21);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(75, 23);
            this.btnSelectAll.TabIndex = 3;
            this.btnSelectAll.Text = "Select All";
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            // 
            // frmProjectKeywords
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Color1 = System.Drawing.Color.LightSteelBlue;
            this.ColorAngle = 90F;
            this.ControlBox = false;
            this.Controls.Add(this.gbAddKeyword);
            this.Controls.Add(this.gbKeywordList);
            this.Controls.Add(this.gbImportCSV);
            this.Controls.Add(this.lnkAddKeyword);
            this.Controls.Add(this.pbLogo);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.Name = "frmProjectKeywords";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Project Keywords";
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.errorProjectKeywords)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).EndInit();
            this.gbAddKeyword.ResumeLayout(false);
            this.gbAddKeyword.PerformLayout();
            this.gbKeywordList.ResumeLayout(false);
            this.gbKeywordList.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProjectKeyword)).EndInit();
            this.gbImportCSV.ResumeLayout(false);
            this.gbImportCSV.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ErrorProvider errorProjectKeywords;
        private System.Windows.Forms.PictureBox pbLogo;
        private System.Windows.Forms.GroupBox gbAddKeyword;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.TextBox txtKeyword;
        private System.Windows.Forms.Label lblKeyword;
        private System.Windows.Forms.GroupBox gbKeywordList;
        private System.Windows.Forms.DataGridView dgvProjectKeyword;
        private System.Windows.Forms.ComboBox cboProject;
        private System.Windows.Forms.Label lblProject;
        private System.Windows.Forms.GroupBox gbImportCSV;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.Button btnImportCSV;
        private System.Windows.Forms.TextBox txtFiletoImport;
        private System.Windows.Forms.Label lblImportCsv;
        private System.Windows.Forms.LinkLabel lnkAddKeyword;
        private System.Windows.Forms.Button btnDeleteAll;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewCheckBoxColumn KeywordDelete;
        private System.Windows.Forms.DataGridViewTextBoxColumn Keyword;
        private System.Windows.Forms.DataGridViewTextBoxColumn KeywordID;
        private System.Windows.Forms.DataGridViewImageColumn Edit;
        private System.Windows.Forms.DataGridViewImageColumn Delete;
        private System.Windows.Forms.LinkLabel lbtnSamplecsv;
        private System.Windows.Forms.Button btnSelectAll;
    }
}
