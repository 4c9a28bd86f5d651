namespace WebRank
{
    partial class frmSearchEngine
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lnkAddSearchEngine = new System.Windows.Forms.LinkLabel();
            this.errorSearchEngine = new System.Windows.Forms.ErrorProvider(this.components);
            this.gbSearchEngineList = new System.Windows.Forms.GroupBox();
            this.dgvSearchEngine = new System.Windows.Forms.DataGridView();
            this.SEIcon = new System.Windows.Forms.DataGridViewImageColumn();
            this.SearchEngineName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.URL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Domain = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SearchEngineID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.iconname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Edit = new System.Windows.Forms.DataGridViewImageColumn();
            this.Delete = new System.Windows.Forms.DataGridViewImageColumn();
            this.gbAddSearchEngine = new System.Windows.Forms.GroupBox();
            this.txtName = new System.Windows.Forms.TextBox();
            this.txtURL = new System.Windows.Forms.TextBox();
            this.txtQuerystring = new System.Windows.Forms.TextBox();
            this.cboDomain = new System.Windows.Forms.ComboBox();
            this.cboParserType = new System.Windows.Forms.ComboBox();
            this.txtIcon = new System.Windows.Forms.TextBox();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.lblName = new System.Windows.Forms.Label();
            this.lblURL = new System.Windows.Forms.Label();
            this.lblQuerystring = new System.Windows.Forms.Label();
            this.lblDomain = new System.Windows.Forms.Label();
            this.lblParserType = new System.Windows.Forms.Label();
            this.lblIcon = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.ofdIcon = new System.Windows.Forms.OpenFileDialog();
            this.pbLogo = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorSearchEngine)).BeginInit();
            this.gbSearchEngineList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearchEngine)).BeginInit();
            this.gbAddSearchEngine.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // lnkAddSearchEngine
            // 
            this.lnkAddSearchEngine.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lnkAddSearchEngine.AutoSize = true;
            this.lnkAddSearchEngine.BackColor = System.Drawing.Color.Transparent;
            this.lnkAddSearchEngine.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkAddSearchEngine.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lnkAddSearchEngine.LinkColor = System.Drawing.Color.DarkRed;
            this.lnkAddSearchEngine.Location = new System.Drawing.Point(549, 47);
            this.lnkAddSearchEngine.Name = "lnkAddSearchEngine";
            this.lnkAddSearchEngine.Size = new System.Drawing.Size(120, 17);
            this.lnkAddSearchEngine.TabIndex = 10;
            this.lnkAddSearchEngine.TabStop = true;
            this.lnkAddSearchEngine.Text = "Add Search Engine";
            this.lnkAddSearchEngine.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkAddSearchEngine_LinkClicked);
            // 
            // errorSearchEngine
            // 
            this.errorSearchEngine.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorSearchEngine.ContainerControl = this;
            // 
            // gbSearchEngineList
            // 
            this.gbSearchEngineList.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.gbSearchEngineList.BackColor = System.Drawing.Color.Transparent;
            this.gbSearchEngineList.Controls.Add(this.dgvSearchEngine);
            this.gbSearchEngineList.Location = new System.Drawing.Point(110, 67);
            this.gbSearchEngineList.Name = "gbSearchEngineList";
            this.gbSearchEngineList.Size = new System.Drawing.Size(559, 283);
            this.gbSearchEngineList.TabIndex = 9;
            this.gbSearchEngineList.TabStop = false;
            this.gbSearchEngineList.Text = "Search Engine List";
            // 
            // dgvSearchEngine
            // 
            this.dgvSearchEngine.AllowUserToAddRows = false;
            this.dgvSearchEngine.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvSearchEngine.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvSearchEngine.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.dgvSearchEngine.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dgvSearchEngine.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvSearchEngine.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSearchEngine.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SEIcon,
            this.SearchEngineName,
            this.URL,
            this.Domain,
            this.SearchEngineID,
            this.iconname,
            this.Edit,
            this.Delete});
            this.dgvSearchEngine.GridColor = System.Drawing.SystemColors.ActiveBorder;
            this.dgvSearchEngine.Location = new System.Drawing.Point(15, 27);
            this.dgvSearchEngine.Name = "dgvSearchEngine";
            this.dgvSearchEngine.ReadOnly = true;
            this.dgvSearchEngine.RowHeadersVisible = false;
            this.dgvSearchEngine.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvSearchEngine.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSearchEngine.Size = new System.Drawing.Size(532, 241);
            this.dgvSearchEngine.TabIndex = 1;
            this.dgvSearchEngine.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSearchEngine_CellClick);
            this.dgvSearchEngine.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvSearchEngine_CellFormatting);
            // 
            // SEIcon
            // 
            this.SEIcon.DataPropertyName = "strIcon";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.NullValue = null;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.White;
            this.SEIcon.DefaultCellStyle = dataGridViewCellStyle2;
            this.SEIcon.HeaderText = "Icon";
            this.SEIcon.Name = "SEIcon";
            this.SEIcon.ReadOnly = true;
            this.SEIcon.Width = 35;
            // 
            // SearchEngineName
            // 
            this.SearchEngineName.DataPropertyName = "strName";
            this.SearchEngineName.HeaderText = "Search Engine";
            this.SearchEngineName.Name = "SearchEngineName";
            this.SearchEngineName.ReadOnly = true;
            this.SearchEngineName.Width = 120;
            // 
            // URL
            // 
            this.URL.DataPropertyName = "strURL";
            this.URL.HeaderText = "URL";
            this.URL.Name = "URL";
            this.URL.ReadOnly = true;
            this.URL.Width = 195;
            // 
            // Domain
            // 
            this.Domain.DataPropertyName = "strDomain";
            this.Domain.HeaderText = "Google Domain";
            this.Domain.Name = "Domain";
            this.Domain.ReadOnly = true;
            this.Domain.Width = 100;
            // 
            // SearchEngineID
            // 
            this.SearchEngineID.DataPropertyName = "intSearchEngineID";
            this.SearchEngineID.HeaderText = "SearchEngineID";
            this.SearchEngineID.Name = "SearchEngineID";
            this.SearchEngineID.ReadOnly = true;
            this.SearchEngineID.Visible = false;
            this.SearchEngineID.Width = 5;
            // 
            // iconname
            // 
            this.iconname.DataPropertyName = "strIcon";
            this.iconname.HeaderText = "Icon Name";
            this.iconname.Name = "iconname";
            this.iconname.ReadOnly = true;
            this.iconname.Visible = false;
            this.iconname.Width = 5;
            // 
            // Edit
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.NullValue = null;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.White;
            this.Edit.DefaultCellStyle = dataGridViewCellStyle3;
            this.Edit.HeaderText = "Edit";
            this.Edit.Image = global::WebRank.Properties.Resources.edit;
            this.Edit.Name = "Edit";
            this.Edit.ReadOnly = true;
            this.Edit.Width = 30;
            // 
            // Delete
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.NullValue = null;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.White;
            this.Delete.DefaultCellStyle = dataGridViewCellStyle4;
            this.Delete.HeaderText = "Delete";
            this.Delete.Image = global::WebRank.Properties.Resources.delete;
            this.Delete.Name = "Delete";
            this.Delete.ReadOnly = true;
            this.Delete.Width = 40;
            // 
            // gbAddSearchEngine
            // 
            this.gbAddSearchEngine.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.gbAddSearchEngine.BackColor = System.Drawing.Color.Transparent;
            this.gbAddSearchEngine.Controls.Add(this.txtName);
            this.gbAddSearchEngine.Controls.Add(this.txtURL);
            this.gbAddSearchEngine.Controls.Add(this.txtQuerystring);
            this.gbAddSearchEngine.Controls.Add(this.cboDomain);
            this.gbAddSearchEngine.Controls.Add(this.cboParserType);
            this.gbAddSearchEngine.Controls.Add(this.txtIcon);
            this.gbAddSearchEngine.Controls.Add(this.btnBrowse);
            this.gbAddSearchEngine.Controls.Add(this.lblName);
            this.gbAddSearchEngine.Controls.Add(this.lblURL);
            this.gbAddSearchEngine.Controls.Add(this.lblQuerystring);
            this.gbAddSearchEngine.Controls.Add(this.lblDomain);
            this.gbAddSearchEngine.Controls.Add(this.lblParserType);
            this.gbAddSearchEngine.Controls.Add(this.lblIcon);
            this.gbAddSearchEngine.Controls.Add(this.btnCancel);
            this.gbAddSearchEngine.Controls.Add(this.btnSave);
            this.gbAddSearchEngine.Location = new System.Drawing.Point(110, 356);
            this.gbAddSearchEngine.Name = "gbAddSearchEngine";
            this.gbAddSearchEngine.Size = new System.Drawing.Size(559, 150);
            this.gbAddSearchEngine.TabIndex = 8;
            this.gbAddSearchEngine.TabStop = false;
            this.gbAddSearchEngine.Text = "Add Search Engine";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(110, 21);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(150, 20);
            this.txtName.TabIndex = 0;
            // 
            // txtURL
            // 
            this.txtURL.Location = new System.Drawing.Point(370, 21);
            this.txtURL.Name = "txtURL";
            this.txtURL.Size = new System.Drawing.Size(160, 20);
            this.txtURL.TabIndex = 1;
            // 
            // txtQuerystring
            // 
            this.txtQuerystring.Location = new System.Drawing.Point(110, 50);
            this.txtQuerystring.Name = "txtQuerystring";
            this.txtQuerystring.Size = new System.Drawing.Size(150, 20);
            this.txtQuerystring.TabIndex = 2;
            // 
            // cboDomain
            // 
            this.cboDomain.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDomain.FormattingEnabled = true;
            this.cboDomain.Location = new System.Drawing.Point(370, 50);
            this.cboDomain.Name = "cboDomain";
            this.cboDomain.Size = new System.Drawing.Size(160, 21);
            this.cboDomain.TabIndex = 3;
            // 
            // cboParserType
            // 
            this.cboParserType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboParserType.FormattingEnabled = true;
            this.cboParserType.Location = new System.Drawing.Point(110, 79);
            this.cboParserType.Name = "cboParserType";
            this.cboParserType.Size = new System.Drawing.Size(150, 21);
            this.cboParserType.TabIndex = 4;
            // 
            // txtIcon
            // 
            this.txtIcon.Location = new System.Drawing.Point(370, 79);
            this.txtIcon.Name = "txtIcon";
            this.txtIcon.ReadOnly = true;
            this.txtIcon.Size = new System.Drawing.Size(110, 20);
            this.txtIcon.TabIndex = 5;
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(484, 78);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(60, 22);
            this.btnBrowse.TabIndex = 6;
            this.btnBrowse.Text = "Browse";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(20, 24);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(38, 13);
            this.lblName.TabIndex = 11;
            this.lblName.Text = "Name:";
            // 
            // lblURL
            // 
            this.lblURL.AutoSize = true;
            this.lblURL.Location = new System.Drawing.Point(280, 24);
            this.lblURL.Name = "lblURL";
            this.lblURL.Size = new System.Drawing.Size(32, 13);
            this.lblURL.TabIndex = 11;
            this.lblURL.Text = "URL:";
            // 
            // lblQuerystring
            // 
            this.lblQuerystring.AutoSize = true;
            this.lblQuerystring.Location = new System.Drawing.Point(20, 53);
            this.lblQuerystring.Name = "lblQuerystring";
            this.lblQuerystring.Size = new System.Drawing.Size(69, 13);
            this.lblQuerystring.TabIndex = 11;
            this.lblQuerystring.Text = "Query String:";
            // 
            // lblDomain
            // 
            this.lblDomain.AutoSize = true;
            this.lblDomain.Location = new System.Drawing.Point(280, 53);
            this.lblDomain.Name = "lblDomain";
            this.lblDomain.Size = new System.Drawing.Size(82, 13);
            this.lblDomain.TabIndex = 11;
            this.lblDomain.Text = "Google Domain:";
            // 
            // lblParserType
            // 
            this.lblParserType.AutoSize = true;
            this.lblParserType.Location = new System.Drawing.Point(20, 82);
            this.lblParserType.Name = "lblParserType";
            this.lblParserType.Size = new System.Drawing.Size(67, 13);
            this.lblParserType.TabIndex = 11;
            this.lblParserType.Text = "Parser Type:";
            // 
            // lblIcon
            // 
            this.lblIcon.AutoSize = true;
            this.lblIcon.Location = new System.Drawing.Point(280, 82);
            this.lblIcon.Name = "lblIcon";
            this.lblIcon.Size = new System.Drawing.Size(31, 13);
            this.lblIcon.TabIndex = 11;
            this.lblIcon.Text = "Icon:";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(272, 114);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(65, 23);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(194, 114);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(72, 23);
            this.btnSave.TabIndex = 7;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // ofdIcon
            // 
            this.ofdIcon.Filter = "Image Files (*.jpg;*.jpeg;*.gif;*.bmp;*.png)|*.jpg;*.jpeg;*.gif;*.bmp;*.png";
            this.ofdIcon.Title = "Select Search Engine Icon";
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
            // frmSearchEngine
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Color1 = System.Drawing.Color.LightSteelBlue;
            this.ColorAngle = 90F;
            this.ControlBox = false;
            this.Controls.Add(this.pbLogo);
            this.Controls.Add(this.lnkAddSearchEngine);
            this.Controls.Add(this.gbSearchEngineList);
            this.Controls.Add(this.gbAddSearchEngine);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmSearchEngine";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Search Engine";
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.errorSearchEngine)).EndInit();
            this.gbSearchEngineList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearchEngine)).EndInit();
            this.gbAddSearchEngine.ResumeLayout(false);
            this.gbAddSearchEngine.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label lblURL;
        private System.Windows.Forms.Label lblQuerystring;
        private System.Windows.Forms.Label lblDomain;
        private System.Windows.Forms.Label lblParserType;
        private System.Windows.Forms.Label lblIcon;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.TextBox txtURL;
        private System.Windows.Forms.TextBox txtQuerystring;
        private System.Windows.Forms.ComboBox cboDomain;
        private System.Windows.Forms.ComboBox cboParserType;
        private System.Windows.Forms.TextBox txtIcon;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.OpenFileDialog ofdIcon;
        private System.Windows.Forms.GroupBox gbAddSearchEngine;
        private System.Windows.Forms.DataGridView dgvSearchEngine;
        private System.Windows.Forms.GroupBox gbSearchEngineList;
        private System.Windows.Forms.LinkLabel lnkAddSearchEngine;
        private System.Windows.Forms.ErrorProvider errorSearchEngine;
        private System.Windows.Forms.DataGridViewImageColumn SEIcon;
        private System.Windows.Forms.DataGridViewTextBoxColumn SearchEngineName;
        private System.Windows.Forms.DataGridViewTextBoxColumn URL;
        private System.Windows.Forms.DataGridViewTextBoxColumn Domain;
        private System.Windows.Forms.DataGridViewTextBoxColumn SearchEngineID;
        private System.Windows.Forms.DataGridViewTextBoxColumn iconname;
        private System.Windows.Forms.DataGridViewImageColumn Edit;
        private System.Windows.Forms.DataGridViewImageColumn Delete;
        private System.Windows.Forms.PictureBox pbLogo;
    }
}
