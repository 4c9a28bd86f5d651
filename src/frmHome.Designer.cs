namespace WebRank
{
    partial class frmHome
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmHome));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.cmSearchEngine = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addsearchengine = new System.Windows.Forms.ToolStripMenuItem();
            this.exit = new System.Windows.Forms.ToolStripMenuItem();
            this.cmKeyword = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addkeyword = new System.Windows.Forms.ToolStripMenuItem();
            this.keywordexit = new System.Windows.Forms.ToolStripMenuItem();
            this.dgvSearchResult = new System.Windows.Forms.DataGridView();
            this.index = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SearchEngine = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Querystring = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Keyword = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KeywordID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SearchEngineID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Rank = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SearchEngineURL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pbLogo = new System.Windows.Forms.PictureBox();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.dgvKeyword = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblKeywords = new System.Windows.Forms.Label();
            this.dgvSearchEngine = new System.Windows.Forms.DataGridView();
            this.Selection = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.SEIcon = new System.Windows.Forms.DataGridViewImageColumn();
            this.SeoID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SearchEngineName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.iconname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblSearchEngine = new System.Windows.Forms.Label();
            this.cboProject = new System.Windows.Forms.ComboBox();
            this.btnPause = new System.Windows.Forms.Button();
            this.btnResume = new System.Windows.Forms.Button();
            this.btnFetchResult = new System.Windows.Forms.Button();
            this.btnStop = new System.Windows.Forms.Button();
            this.lblProjectURL = new System.Windows.Forms.Label();
            this.lblProject = new System.Windows.Forms.Label();
            this.cmSearchEngine.SuspendLayout();
            this.cmKeyword.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearchResult)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvKeyword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearchEngine)).BeginInit();
            this.SuspendLayout();
            // 
            // cmSearchEngine
            // 
            this.cmSearchEngine.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addsearchengine,
            this.exit});
            this.cmSearchEngine.Name = "cmSearchEngine";
            this.cmSearchEngine.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.cmSearchEngine.ShowCheckMargin = true;
            this.cmSearchEngine.Size = new System.Drawing.Size(196, 48);
            this.cmSearchEngine.Text = "Add Search Engine";
            // 
            // addsearchengine
            // 
            this.addsearchengine.Name = "addsearchengine";
            this.addsearchengine.Size = new System.Drawing.Size(195, 22);
            this.addsearchengine.Text = "Add Search Engine";
            // 
            // exit
            // 
            this.exit.Name = "exit";
            this.exit.Size = new System.Drawing.Size(195, 22);
            this.exit.Text = "Exit";
            // 
            // cmKeyword
            // 
            this.cmKeyword.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addkeyword,
            this.keywordexit});
            this.cmKeyword.Name = "cmKeyword";
            this.cmKeyword.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.cmKeyword.ShowCheckMargin = true;
            this.cmKeyword.ShowImageMargin = false;
            this.cmKeyword.Size = new System.Drawing.Size(146, 48);
            // 
            // addkeyword
            // 
            this.addkeyword.Name = "addkeyword";
            this.addkeyword.Size = new System.Drawing.Size(145, 22);
            this.addkeyword.Text = "Add Keyword";
            // 
            // keywordexit
            // 
            this.keywordexit.Name = "keywordexit";
            this.keywordexit.Size = new System.Drawing.Size(145, 22);
            this.keywordexit.Text = "Exit";
            // 
            // dgvSearchResult
            // 
            this.dgvSearchResult.AllowUserToAddRows = false;
            this.dgvSearchResult.AllowUserToDeleteRows = false;
            this.dgvSearchResult.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvSearchResult.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvSearchResult.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvSearchResult.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dgvSearchResult.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvSearchResult.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSearchResult.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.index,
            this.SearchEngine,
            this.Querystring,
            this.Keyword,
            this.KeywordID,
            this.SearchEngineID,
            this.Rank,
            this.SearchEngineURL});
            this.dgvSearchResult.Location = new System.Drawing.Point(208, 62);
            this.dgvSearchResult.Name = "dgvSearchResult";
            this.dgvSearchResult.ReadOnly = true;
            this.dgvSearchResult.RowHeadersVisible = false;
            this.dgvSearchResult.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSearchResult.Size = new System.Drawing.Size(561, 482);
            this.dgvSearchResult.TabIndex = 14;
            this.dgvSearchResult.SortCompare += new System.Windows.Forms.DataGridViewSortCompareEventHandler(this.dgvSearchResult_SortCompare);
            // 
            // index
            // 
            dataGridViewCellStyle2.NullValue = null;
            this.index.DefaultCellStyle = dataGridViewCellStyle2;
            this.index.HeaderText = "Index";
            this.index.Name = "index";
            this.index.ReadOnly = true;
            this.index.Width = 70;
            // 
            // SearchEngine
            // 
            this.SearchEngine.HeaderText = "Search Engine";
            this.SearchEngine.Name = "SearchEngine";
            this.SearchEngine.ReadOnly = true;
            this.SearchEngine.Width = 170;
            // 
            // Querystring
            // 
            this.Querystring.HeaderText = "Querystring";
            this.Querystring.Name = "Querystring";
            this.Querystring.ReadOnly = true;
            this.Querystring.Visible = false;
            this.Querystring.Width = 5;
            // 
            // Keyword
            // 
            this.Keyword.HeaderText = "Keyword";
            this.Keyword.Name = "Keyword";
            this.Keyword.ReadOnly = true;
            this.Keyword.Width = 230;
            // 
            // KeywordID
            // 
            this.KeywordID.HeaderText = "Keyword ID";
            this.KeywordID.Name = "KeywordID";
            this.KeywordID.ReadOnly = true;
            this.KeywordID.Visible = false;
            this.KeywordID.Width = 5;
            // 
            // SearchEngineID
            // 
            this.SearchEngineID.HeaderText = "Search Engine ID";
            this.SearchEngineID.Name = "SearchEngineID";
            this.SearchEngineID.ReadOnly = true;
            this.SearchEngineID.Visible = false;
            this.SearchEngineID.Width = 5;
            // 
            // Rank
            // 
            this.Rank.HeaderText = "Rank";
            this.Rank.Name = "Rank";
            this.Rank.ReadOnly = true;
            this.Rank.Width = 70;
            // 
            // SearchEngineURL
            // 
            this.SearchEngineURL.HeaderText = "Search Engine URL";
            this.SearchEngineURL.Name = "SearchEngineURL";
            this.SearchEngineURL.ReadOnly = true;
            this.SearchEngineURL.Visible = false;
            // 
            // pbLogo
            // 
            this.pbLogo.BackColor = System.Drawing.Color.Transparent;
            this.pbLogo.Image = ((System.Drawing.Image)(resources.GetObject("pbLogo.Image")));
            this.pbLogo.Location = new System.Drawing.Point(8, 3);
            this.pbLogo.Name = "pbLogo";
            this.pbLogo.Size = new System.Drawing.Size(156, 55);
            this.pbLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbLogo.TabIndex = 23;
            this.pbLogo.TabStop = false;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.splitContainer1.BackColor = System.Drawing.Color.Transparent;
            this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainer1.Location = new System.Drawing.Point(12, 62);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.dgvKeyword);
            this.splitContainer1.Panel1.Controls.Add(this.lblKeywords);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.dgvSearchEngine);
            this.splitContainer1.Panel2.Controls.Add(this.lblSearchEngine);
            this.splitContainer1.Size = new System.Drawing.Size(184, 482);
            this.splitContainer1.SplitterDistance = 369;
            this.splitContainer1.TabIndex = 13;
            // 
            // dgvKeyword
            // 
            this.dgvKeyword.AllowUserToAddRows = false;
            this.dgvKeyword.AllowUserToDeleteRows = false;
            this.dgvKeyword.AllowUserToResizeColumns = false;
            this.dgvKeyword.AllowUserToResizeRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            this.dgvKeyword.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvKeyword.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dgvKeyword.BackgroundColor = System.Drawing.Color.White;
            this.dgvKeyword.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvKeyword.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvKeyword.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvKeyword.ColumnHeadersVisible = false;
            this.dgvKeyword.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn2});
            this.dgvKeyword.GridColor = System.Drawing.Color.White;
            this.dgvKeyword.Location = new System.Drawing.Point(-1, 24);
            this.dgvKeyword.Name = "dgvKeyword";
            this.dgvKeyword.ReadOnly = true;
            this.dgvKeyword.RowHeadersVisible = false;
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            this.dgvKeyword.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvKeyword.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvKeyword.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvKeyword.Size = new System.Drawing.Size(184, 347);
            this.dgvKeyword.TabIndex = 17;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "strKeyword";
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            dataGridViewCellStyle5.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridViewTextBoxColumn2.HeaderText = "Keyword";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Width = 181;
            // 
            // lblKeywords
            // 
            this.lblKeywords.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.lblKeywords.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblKeywords.Location = new System.Drawing.Point(1, 1);
            this.lblKeywords.Name = "lblKeywords";
            this.lblKeywords.Size = new System.Drawing.Size(182, 23);
            this.lblKeywords.TabIndex = 10;
            this.lblKeywords.Text = "Keywords";
            this.lblKeywords.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dgvSearchEngine
            // 
            this.dgvSearchEngine.AllowUserToAddRows = false;
            this.dgvSearchEngine.AllowUserToDeleteRows = false;
            this.dgvSearchEngine.AllowUserToResizeColumns = false;
            this.dgvSearchEngine.AllowUserToResizeRows = false;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.Black;
            this.dgvSearchEngine.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvSearchEngine.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dgvSearchEngine.BackgroundColor = System.Drawing.Color.White;
            this.dgvSearchEngine.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvSearchEngine.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvSearchEngine.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSearchEngine.ColumnHeadersVisible = false;
            this.dgvSearchEngine.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Selection,
            this.SEIcon,
            this.SeoID,
            this.SearchEngineName,
            this.iconname});
            this.dgvSearchEngine.GridColor = System.Drawing.Color.White;
            this.dgvSearchEngine.Location = new System.Drawing.Point(-1, 25);
            this.dgvSearchEngine.Name = "dgvSearchEngine";
            this.dgvSearchEngine.RowHeadersVisible = false;
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.Black;
            this.dgvSearchEngine.RowsDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvSearchEngine.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvSearchEngine.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvSearchEngine.Size = new System.Drawing.Size(184, 83);
            this.dgvSearchEngine.TabIndex = 16;
            this.dgvSearchEngine.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSearchEngine_CellContentClick);
            this.dgvSearchEngine.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvSearchEngine_CellFormatting);
            // 
            // Selection
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.NullValue = false;
            dataGridViewCellStyle8.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.Selection.DefaultCellStyle = dataGridViewCellStyle8;
            this.Selection.FalseValue = "0";
            this.Selection.HeaderText = "";
            this.Selection.Name = "Selection";
            this.Selection.TrueValue = "1";
            this.Selection.Width = 23;
            // 
            // SEIcon
            // 
            this.SEIcon.DataPropertyName = "strIcon";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.NullValue = null;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.White;
            this.SEIcon.DefaultCellStyle = dataGridViewCellStyle9;
            this.SEIcon.HeaderText = "Icon";
            this.SEIcon.Name = "SEIcon";
            this.SEIcon.Width = 30;
            // 
            // SeoID
            // 
            this.SeoID.DataPropertyName = "intSearchEngineID";
            this.SeoID.HeaderText = "SeoID";
            this.SeoID.Name = "SeoID";
            this.SeoID.Visible = false;
            // 
            // SearchEngineName
            // 
            this.SearchEngineName.DataPropertyName = "strName";
            this.SearchEngineName.HeaderText = "Search Engine";
            this.SearchEngineName.Name = "SearchEngineName";
            this.SearchEngineName.Width = 150;
            // 
            // iconname
            // 
            this.iconname.DataPropertyName = "strIcon";
            this.iconname.HeaderText = "Icon Name";
            this.iconname.Name = "iconname";
            this.iconname.Visible = false;
            this.iconname.Width = 5;
            // 
            // lblSearchEngine
            // 
            this.lblSearchEngine.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.lblSearchEngine.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblSearchEngine.Location = new System.Drawing.Point(1, 1);
            this.lblSearchEngine.Name = "lblSearchEngine";
            this.lblSearchEngine.Size = new System.Drawing.Size(182, 23);
            this.lblSearchEngine.TabIndex = 11;
            this.lblSearchEngine.Text = "Search Engines";
            this.lblSearchEngine.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboProject
            // 
            this.cboProject.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cboProject.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboProject.FormattingEnabled = true;
            this.cboProject.IntegralHeight = false;
            this.cboProject.Location = new System.Drawing.Point(590, 13);
            this.cboProject.Name = "cboProject";
            this.cboProject.Size = new System.Drawing.Size(164, 21);
            this.cboProject.TabIndex = 17;
            this.cboProject.SelectedIndexChanged += new System.EventHandler(this.cboProject_SelectedIndexChanged);
            // 
            // btnPause
            // 
            this.btnPause.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnPause.BackColor = System.Drawing.Color.Transparent;
            this.btnPause.Location = new System.Drawing.Point(371, 13);
            this.btnPause.Name = "btnPause";
            this.btnPause.Size = new System.Drawing.Size(54, 23);
            this.btnPause.TabIndex = 20;
            this.btnPause.Text = "Pause";
            this.btnPause.UseVisualStyleBackColor = false;
            this.btnPause.Click += new System.EventHandler(this.btnPause_Click);
            // 
            // btnResume
            // 
            this.btnResume.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnResume.BackColor = System.Drawing.Color.Transparent;
            this.btnResume.Location = new System.Drawing.Point(428, 13);
            this.btnResume.Name = "btnResume";
            this.btnResume.Size = new System.Drawing.Size(54, 23);
            this.btnResume.TabIndex = 22;
            this.btnResume.Text = "Resume";
            this.btnResume.UseVisualStyleBackColor = false;
            this.btnResume.Click += new System.EventHandler(this.btnResume_Click);
            // 
            // btnFetchResult
            // 
            this.btnFetchResult.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnFetchResult.BackColor = System.Drawing.Color.Transparent;
            this.btnFetchResult.Location = new System.Drawing.Point(310, 13);
            this.btnFetchResult.Name = "btnFetchResult";
            this.btnFetchResult.Size = new System.Drawing.Size(58, 23);
            this.btnFetchResult.TabIndex = 18;
            this.btnFetchResult.Text = "Start";
            this.btnFetchResult.UseVisualStyleBackColor = false;
            this.btnFetchResult.Click += new System.EventHandler(this.btnFetchResult_Click);
            // 
            // btnStop
            // 
            this.btnStop.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnStop.BackColor = System.Drawing.Color.Transparent;
            this.btnStop.Location = new System.Drawing.Point(485, 13);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(49, 23);
            this.btnStop.TabIndex = 21;
            this.btnStop.Text = "Stop";
            this.btnStop.UseVisualStyleBackColor = false;
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // lblProjectURL
            // 
            this.lblProjectURL.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblProjectURL.AutoSize = true;
            this.lblProjectURL.BackColor = System.Drawing.Color.Transparent;
            this.lblProjectURL.Location = new System.Drawing.Point(591, 41);
            this.lblProjectURL.Name = "lblProjectURL";
            this.lblProjectURL.Size = new System.Drawing.Size(0, 13);
            this.lblProjectURL.TabIndex = 19;
            // 
            // lblProject
            // 
            this.lblProject.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblProject.AutoSize = true;
            this.lblProject.BackColor = System.Drawing.Color.Transparent;
            this.lblProject.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProject.Location = new System.Drawing.Point(541, 17);
            this.lblProject.Name = "lblProject";
            this.lblProject.Size = new System.Drawing.Size(47, 15);
            this.lblProject.TabIndex = 16;
            this.lblProject.Text = "Project:";
            // 
            // frmHome
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Color1 = System.Drawing.Color.LightSteelBlue;
            this.ColorAngle = 90F;
            this.ControlBox = false;
            this.Controls.Add(this.dgvSearchResult);
            this.Controls.Add(this.pbLogo);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.cboProject);
            this.Controls.Add(this.btnPause);
            this.Controls.Add(this.btnResume);
            this.Controls.Add(this.btnFetchResult);
            this.Controls.Add(this.btnStop);
            this.Controls.Add(this.lblProjectURL);
            this.Controls.Add(this.lblProject);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmHome";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Search Rank";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmHome_Load);
            this.cmSearchEngine.ResumeLayout(false);
            this.cmKeyword.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearchResult)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvKeyword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearchEngine)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.DataGridView dgvKeyword;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.Label lblKeywords;
        private System.Windows.Forms.DataGridView dgvSearchEngine;
        private System.Windows.Forms.Label lblSearchEngine;
        private System.Windows.Forms.DataGridView dgvSearchResult;
        private System.Windows.Forms.Button btnFetchResult;
        private System.Windows.Forms.Label lblProject;
        private System.Windows.Forms.ComboBox cboProject;
        private System.Windows.Forms.Label lblProjectURL;
        private System.Windows.Forms.Button btnPause;
        private System.Windows.Forms.Button btnStop;
        private System.Windows.Forms.Button btnResume;
        private System.Windows.Forms.ContextMenuStrip cmSearchEngine;
        private System.Windows.Forms.ToolStripMenuItem addsearchengine;
        private System.Windows.Forms.ToolStripMenuItem exit;
        private System.Windows.Forms.ContextMenuStrip cmKeyword;
        private System.Windows.Forms.ToolStripMenuItem addkeyword;
        private System.Windows.Forms.ToolStripMenuItem keywordexit;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Selection;
        private System.Windows.Forms.DataGridViewImageColumn SEIcon;
        private System.Windows.Forms.DataGridViewTextBoxColumn SeoID;
        private System.Windows.Forms.DataGridViewTextBoxColumn SearchEngineName;
        private System.Windows.Forms.DataGridViewTextBoxColumn iconname;
        private System.Windows.Forms.PictureBox pbLogo;
        private System.Windows.Forms.DataGridViewTextBoxColumn index;
        private System.Windows.Forms.DataGridViewTextBoxColumn SearchEngine;
        private System.Windows.Forms.DataGridViewTextBoxColumn Querystring;
        private System.Windows.Forms.DataGridViewTextBoxColumn Keyword;
        private System.Windows.Forms.DataGridViewTextBoxColumn KeywordID;
        private System.Windows.Forms.DataGridViewTextBoxColumn SearchEngineID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Rank;
        private System.Windows.Forms.DataGridViewTextBoxColumn SearchEngineURL;
    }
}
