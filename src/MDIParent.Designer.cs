namespace WebRank
{
    partial class MDIParent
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MDIParent));
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.frmHome = new System.Windows.Forms.ToolStripMenuItem();
            this.frmProject = new System.Windows.Forms.ToolStripMenuItem();
            this.frmProjectKeywords = new System.Windows.Forms.ToolStripMenuItem();
            this.frmSearchEngine = new System.Windows.Forms.ToolStripMenuItem();
            this.frmPreferences = new System.Windows.Forms.ToolStripMenuItem();
            this.frmUser = new System.Windows.Forms.ToolStripMenuItem();
            this.frmReport = new System.Windows.Forms.ToolStripMenuItem();
            this.Help = new System.Windows.Forms.ToolStripMenuItem();
            this.objHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.frmAboutUs = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.stripStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.progressRank = new System.Windows.Forms.ProgressBar();
            this.menuStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.BackColor = System.Drawing.SystemColors.Control;
            this.menuStrip.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.frmHome,
            this.frmProject,
            this.frmProjectKeywords,
            this.frmSearchEngine,
            this.frmPreferences,
            this.frmUser,
            this.frmReport,
            this.Help,
            this.exitToolStripMenuItem});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(1055, 24);
            this.menuStrip.TabIndex = 0;
            // 
            // frmHome
            // 
            this.frmHome.Name = "frmHome";
            this.frmHome.Size = new System.Drawing.Size(83, 20);
            this.frmHome.Text = "Search Rank";
            this.frmHome.Click += new System.EventHandler(this.frmHome_Click);
            // 
            // frmProject
            // 
            this.frmProject.ImageTransparentColor = System.Drawing.SystemColors.ActiveBorder;
            this.frmProject.Name = "frmProject";
            this.frmProject.Size = new System.Drawing.Size(56, 20);
            this.frmProject.Text = "&Project";
            this.frmProject.Click += new System.EventHandler(this.frmProject_Click);
            // 
            // frmProjectKeywords
            // 
            this.frmProjectKeywords.Name = "frmProjectKeywords";
            this.frmProjectKeywords.Size = new System.Drawing.Size(70, 20);
            this.frmProjectKeywords.Text = "&Keywords";
            this.frmProjectKeywords.Click += new System.EventHandler(this.frmProjectKeywords_Click);
            // 
            // frmSearchEngine
            // 
            this.frmSearchEngine.Name = "frmSearchEngine";
            this.frmSearchEngine.Size = new System.Drawing.Size(93, 20);
            this.frmSearchEngine.Text = "&Search Engine";
            this.frmSearchEngine.Click += new System.EventHandler(this.frmSearchEngine_Click);
            // 
            // frmPreferences
            // 
            this.frmPreferences.Name = "frmPreferences";
            this.frmPreferences.Size = new System.Drawing.Size(80, 20);
            this.frmPreferences.Text = "&Preferences";
            this.frmPreferences.Click += new System.EventHandler(this.frmPreferences_Click);
            // 
            // frmUser
            // 
            this.frmUser.Name = "frmUser";
            this.frmUser.Size = new System.Drawing.Size(42, 20);
            this.frmUser.Text = "&User";
            this.frmUser.Click += new System.EventHandler(this.frmUser_Click);
            // 
            // frmReport
            // 
            this.frmReport.Name = "frmReport";
            this.frmReport.Size = new System.Drawing.Size(54, 20);
            this.frmReport.Text = "&Report";
            this.frmReport.Click += new System.EventHandler(this.frmReport_Click);
            // 
            // Help
            // 
            this.Help.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.objHelp,
            this.frmAboutUs});
            this.Help.Name = "Help";
            this.Help.Size = new System.Drawing.Size(44, 20);
            this.Help.Text = "Help";
            // 
            // objHelp
            // 
            this.objHelp.Name = "objHelp";
            this.objHelp.Size = new System.Drawing.Size(206, 22);
            this.objHelp.Text = "Help";
            this.objHelp.Click += new System.EventHandler(this.objHelp_Click);
            // 
            // frmAboutUs
            // 
            this.frmAboutUs.Name = "frmAboutUs";
            this.frmAboutUs.Size = new System.Drawing.Size(206, 22);
            this.frmAboutUs.Text = "About SE Rank Checker";
            this.frmAboutUs.Click += new System.EventHandler(this.frmAboutUs_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel,
            this.stripStatus,
            this.toolStripStatusLabel1});
            this.statusStrip.Location = new System.Drawing.Point(0, 690);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(1055, 22);
            this.statusStrip.TabIndex = 2;
            // 
            // toolStripStatusLabel
            // 
            this.toolStripStatusLabel.BackColor = System.Drawing.Color.Transparent;
            this.toolStripStatusLabel.Name = "toolStripStatusLabel";
            this.toolStripStatusLabel.Size = new System.Drawing.Size(0, 17);
            // 
            // stripStatus
            // 
            this.stripStatus.Name = "stripStatus";
            this.stripStatus.Size = new System.Drawing.Size(0, 17);
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(0, 17);
            // 
            // progressRank
            // 
            this.progressRank.Location = new System.Drawing.Point(106, 694);
            this.progressRank.Name = "progressRank";
            this.progressRank.Size = new System.Drawing.Size(115, 16);
            this.progressRank.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressRank.TabIndex = 21;
            // 
            // MDIParent
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1055, 712);
            this.Color1 = System.Drawing.Color.LightSteelBlue;
            this.ColorAngle = 90F;
            this.Controls.Add(this.menuStrip);
            this.Controls.Add(this.progressRank);
            this.Controls.Add(this.statusStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip;
            this.Name = "MDIParent";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SE Rank Checker";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MDIParent_FormClosed);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel;
        private System.Windows.Forms.ToolStripMenuItem frmProject;
        private System.Windows.Forms.ToolStripMenuItem frmProjectKeywords;
        private System.Windows.Forms.ToolStripMenuItem frmSearchEngine;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.ToolStripMenuItem frmPreferences;
        private System.Windows.Forms.ToolStripMenuItem frmUser;
        private System.Windows.Forms.ToolStripMenuItem frmHome;
        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripStatusLabel stripStatus;
        private System.Windows.Forms.ToolStripMenuItem frmReport;
        private System.Windows.Forms.ToolStripMenuItem Help;
        private System.Windows.Forms.ToolStripMenuItem objHelp;
        private System.Windows.Forms.ToolStripMenuItem frmAboutUs;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ProgressBar progressRank;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
    }
}
