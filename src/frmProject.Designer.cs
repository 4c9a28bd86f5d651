namespace WebRank
{
    partial class frmProject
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProject));
            this.lnkAddProject = new System.Windows.Forms.LinkLabel();
            this.errorProject = new System.Windows.Forms.ErrorProvider(this.components);
            this.gbProjectList = new System.Windows.Forms.GroupBox();
            this.dgvProject = new System.Windows.Forms.DataGridView();
            this.strProjectName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DomainName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProjectID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Edit = new System.Windows.Forms.DataGridViewImageColumn();
            this.Delete = new System.Windows.Forms.DataGridViewImageColumn();
            this.gbAddProject = new System.Windows.Forms.GroupBox();
            this.txtProjectName = new System.Windows.Forms.TextBox();
            this.txtDomainName = new System.Windows.Forms.TextBox();
            this.lblProjectName = new System.Windows.Forms.Label();
            this.lblDomainName = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.pbLogo = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProject)).BeginInit();
            this.gbProjectList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProject)).BeginInit();
            this.gbAddProject.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // lnkAddProject
            // 
            this.lnkAddProject.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lnkAddProject.AutoSize = true;
            this.lnkAddProject.BackColor = System.Drawing.Color.Transparent;
            this.lnkAddProject.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkAddProject.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lnkAddProject.LinkColor = System.Drawing.Color.DarkRed;
            this.lnkAddProject.Location = new System.Drawing.Point(588, 47);
            this.lnkAddProject.Name = "lnkAddProject";
            this.lnkAddProject.Size = new System.Drawing.Size(81, 17);
            this.lnkAddProject.TabIndex = 10;
            this.lnkAddProject.TabStop = true;
            this.lnkAddProject.Text = "Add Project";
            this.lnkAddProject.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkAddProject_LinkClicked);
            // 
            // errorProject
            // 
            this.errorProject.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProject.ContainerControl = this;
            // 
            // gbProjectList
            // 
            this.gbProjectList.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.gbProjectList.BackColor = System.Drawing.Color.Transparent;
            this.gbProjectList.Controls.Add(this.dgvProject);
            this.gbProjectList.Location = new System.Drawing.Point(110, 67);
            this.gbProjectList.Name = "gbProjectList";
            this.gbProjectList.Size = new System.Drawing.Size(559, 283);
            this.gbProjectList.TabIndex = 9;
            this.gbProjectList.TabStop = false;
            this.gbProjectList.Text = "Project List";
            // 
            // dgvProject
            // 
            this.dgvProject.AllowUserToAddRows = false;
            this.dgvProject.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvProject.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvProject.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.dgvProject.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dgvProject.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvProject.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvProject.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.strProjectName,
            this.DomainName,
            this.ProjectID,
            this.Edit,
            this.Delete});
            this.dgvProject.GridColor = System.Drawing.SystemColors.ActiveBorder;
            this.dgvProject.Location = new System.Drawing.Point(15, 27);
            this.dgvProject.Name = "dgvProject";
            this.dgvProject.ReadOnly = true;
            this.dgvProject.RowHeadersVisible = false;
            this.dgvProject.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvProject.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvProject.Size = new System.Drawing.Size(532, 241);
            this.dgvProject.TabIndex = 1;
            this.dgvProject.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvProject_CellClick);
            // 
            // strProjectName
            // 
            this.strProjectName.DataPropertyName = "strProjectName";
            this.strProjectName.Frozen = true;
            this.strProjectName.HeaderText = "Project Name";
            this.strProjectName.Name = "strProjectName";
            this.strProjectName.ReadOnly = true;
            this.strProjectName.Width = 220;
            // 
            // DomainName
            // 
            this.DomainName.DataPropertyName = "strDomainname";
            this.DomainName.HeaderText = "Domain Name";
            this.DomainName.Name = "DomainName";
            this.DomainName.ReadOnly = true;
            this.DomainName.Width = 220;
            // 
            // ProjectID
            // 
            this.ProjectID.DataPropertyName = "intProjectID";
            this.ProjectID.HeaderText = "ProjectID";
            this.ProjectID.Name = "ProjectID";
            this.ProjectID.ReadOnly = true;
            this.ProjectID.Visible = false;
            this.ProjectID.Width = 5;
            // 
            // Edit
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.NullValue = ((object)(resources.GetObject("dataGridViewCellStyle2.NullValue")));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.White;
            this.Edit.DefaultCellStyle = dataGridViewCellStyle2;
            this.Edit.HeaderText = "Edit";
            this.Edit.Image = global::WebRank.Properties.Resources.edit;
            this.Edit.Name = "Edit";
            this.Edit.ReadOnly = true;
            this.Edit.Width = 30;
            // 
            // Delete
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.NullValue = ((object)(resources.GetObject("dataGridViewCellStyle3.NullValue")));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.White;
            this.Delete.DefaultCellStyle = dataGridViewCellStyle3;
            this.Delete.HeaderText = "Delete";
            this.Delete.Image = global::WebRank.Properties.Resources.delete;
            this.Delete.Name = "Delete";
            this.Delete.ReadOnly = true;
            this.Delete.Width = 40;
            // 
            // gbAddProject
            // 
            this.gbAddProject.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.gbAddProject.BackColor = System.Drawing.Color.Transparent;
            this.gbAddProject.Controls.Add(this.txtProjectName);
            this.gbAddProject.Controls.Add(this.txtDomainName);
            this.gbAddProject.Controls.Add(this.lblProjectName);
            this.gbAddProject.Controls.Add(this.lblDomainName);
            this.gbAddProject.Controls.Add(this.btnCancel);
            this.gbAddProject.Controls.Add(this.btnSave);
            this.gbAddProject.Location = new System.Drawing.Point(110, 356);
            this.gbAddProject.Name = "gbAddProject";
            this.gbAddProject.Size = new System.Drawing.Size(559, 112);
            this.gbAddProject.TabIndex = 8;
            this.gbAddProject.TabStop = false;
            this.gbAddProject.Text = "Add Project";
            // 
            // txtProjectName
            // 
            this.txtProjectName.Location = new System.Drawing.Point(128, 21);
            this.txtProjectName.Name = "txtProjectName";
            this.txtProjectName.Size = new System.Drawing.Size(119, 20);
            this.txtProjectName.TabIndex = 0;
            // 
            // txtDomainName
            // 
            this.txtDomainName.Location = new System.Drawing.Point(379, 21);
            this.txtDomainName.Name = "txtDomainName";
            this.txtDomainName.Size = new System.Drawing.Size(119, 20);
            this.txtDomainName.TabIndex = 0;
            // 
            // lblProjectName
            // 
            this.lblProjectName.AutoSize = true;
            this.lblProjectName.Location = new System.Drawing.Point(44, 24);
            this.lblProjectName.Name = "lblProjectName";
            this.lblProjectName.Size = new System.Drawing.Size(74, 13);
            this.lblProjectName.TabIndex = 6;
            this.lblProjectName.Text = "Project Name:";
            // 
            // lblDomainName
            // 
            this.lblDomainName.AutoSize = true;
            this.lblDomainName.Location = new System.Drawing.Point(289, 24);
            this.lblDomainName.Name = "lblDomainName";
            this.lblDomainName.Size = new System.Drawing.Size(77, 13);
            this.lblDomainName.TabIndex = 6;
            this.lblDomainName.Text = "Domain Name:";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(272, 69);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(65, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(194, 69);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(72, 23);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // pbLogo
            // 
            this.pbLogo.BackColor = System.Drawing.Color.Transparent;
            this.pbLogo.Image = ((System.Drawing.Image)(resources.GetObject("pbLogo.Image")));
            this.pbLogo.Location = new System.Drawing.Point(8, 3);
            this.pbLogo.Name = "pbLogo";
            this.pbLogo.Size = new System.Drawing.Size(156, 55);
            this.pbLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbLogo.TabIndex = 24;
            this.pbLogo.TabStop = false;
            // 
            // frmProject
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Color1 = System.Drawing.Color.LightSteelBlue;
            this.ColorAngle = 90F;
            this.ControlBox = false;
            this.Controls.Add(this.pbLogo);
            this.Controls.Add(this.lnkAddProject);
            this.Controls.Add(this.gbProjectList);
            this.Controls.Add(this.gbAddProject);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmProject";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Project";
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.errorProject)).EndInit();
            this.gbProjectList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvProject)).EndInit();
            this.gbAddProject.ResumeLayout(false);
            this.gbAddProject.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblProjectName;
        private System.Windows.Forms.Label lblDomainName;
        private System.Windows.Forms.TextBox txtDomainName;
        private System.Windows.Forms.TextBox txtProjectName;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.GroupBox gbAddProject;
        private System.Windows.Forms.DataGridView dgvProject;
        private System.Windows.Forms.GroupBox gbProjectList;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.LinkLabel lnkAddProject;
        private System.Windows.Forms.ErrorProvider errorProject;
        private System.Windows.Forms.DataGridViewTextBoxColumn strProjectName;
        private System.Windows.Forms.DataGridViewTextBoxColumn DomainName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProjectID;
        private System.Windows.Forms.DataGridViewImageColumn Edit;
        private System.Windows.Forms.DataGridViewImageColumn Delete;
        private System.Windows.Forms.PictureBox pbLogo;
    }
}
