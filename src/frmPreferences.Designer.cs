namespace WebRank
{
    partial class frmPreferences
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPreferences));
            this.pbLogo = new System.Windows.Forms.PictureBox();
            this.gbPreference = new System.Windows.Forms.GroupBox();
            this.lblDelayType = new System.Windows.Forms.Label();
            this.lblMaxPage = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.lblPageSize = new System.Windows.Forms.Label();
            this.txtDelay = new System.Windows.Forms.TextBox();
            this.txtPageSize = new System.Windows.Forms.TextBox();
            this.lblDelay = new System.Windows.Forms.Label();
            this.txtMaxPages = new System.Windows.Forms.TextBox();
            this.errorPreference = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).BeginInit();
            this.gbPreference.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorPreference)).BeginInit();
            this.SuspendLayout();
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
            // gbPreference
            // 
            this.gbPreference.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.gbPreference.BackColor = System.Drawing.Color.Transparent;
            this.gbPreference.Controls.Add(this.lblDelayType);
            this.gbPreference.Controls.Add(this.lblMaxPage);
            this.gbPreference.Controls.Add(this.btnSave);
            this.gbPreference.Controls.Add(this.lblPageSize);
            this.gbPreference.Controls.Add(this.txtDelay);
            this.gbPreference.Controls.Add(this.txtPageSize);
            this.gbPreference.Controls.Add(this.lblDelay);
            this.gbPreference.Controls.Add(this.txtMaxPages);
            this.gbPreference.Location = new System.Drawing.Point(202, 81);
            this.gbPreference.Name = "gbPreference";
            this.gbPreference.Size = new System.Drawing.Size(343, 218);
            this.gbPreference.TabIndex = 8;
            this.gbPreference.TabStop = false;
            this.gbPreference.Text = "Preference";
            // 
            // lblDelayType
            // 
            this.lblDelayType.AutoSize = true;
            this.lblDelayType.Location = new System.Drawing.Point(281, 124);
            this.lblDelayType.Name = "lblDelayType";
            this.lblDelayType.Size = new System.Drawing.Size(24, 13);
            this.lblDelayType.TabIndex = 8;
            this.lblDelayType.Text = "sec";
            // 
            // lblMaxPage
            // 
            this.lblMaxPage.AutoSize = true;
            this.lblMaxPage.Location = new System.Drawing.Point(47, 86);
            this.lblMaxPage.Name = "lblMaxPage";
            this.lblMaxPage.Size = new System.Drawing.Size(136, 13);
            this.lblMaxPage.TabIndex = 3;
            this.lblMaxPage.Text = "Maximum Pages to Search:";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(138, 164);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 7;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // lblPageSize
            // 
            this.lblPageSize.AutoSize = true;
            this.lblPageSize.Location = new System.Drawing.Point(47, 48);
            this.lblPageSize.Name = "lblPageSize";
            this.lblPageSize.Size = new System.Drawing.Size(58, 13);
            this.lblPageSize.TabIndex = 1;
            this.lblPageSize.Text = "Page Size:";
            // 
            // txtDelay
            // 
            this.txtDelay.Location = new System.Drawing.Point(219, 120);
            this.txtDelay.MaxLength = 4;
            this.txtDelay.Name = "txtDelay";
            this.txtDelay.Size = new System.Drawing.Size(60, 20);
            this.txtDelay.TabIndex = 6;
            this.txtDelay.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDelay_KeyPress);
            // 
            // txtPageSize
            // 
            this.txtPageSize.Location = new System.Drawing.Point(219, 47);
            this.txtPageSize.MaxLength = 4;
            this.txtPageSize.Name = "txtPageSize";
            this.txtPageSize.Size = new System.Drawing.Size(60, 20);
            this.txtPageSize.TabIndex = 2;
            this.txtPageSize.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPageSize_KeyPress);
            // 
            // lblDelay
            // 
            this.lblDelay.AutoSize = true;
            this.lblDelay.Location = new System.Drawing.Point(47, 124);
            this.lblDelay.Name = "lblDelay";
            this.lblDelay.Size = new System.Drawing.Size(157, 13);
            this.lblDelay.TabIndex = 5;
            this.lblDelay.Text = "Delay between Page Requests:";
            // 
            // txtMaxPages
            // 
            this.txtMaxPages.Location = new System.Drawing.Point(219, 82);
            this.txtMaxPages.MaxLength = 4;
            this.txtMaxPages.Name = "txtMaxPages";
            this.txtMaxPages.Size = new System.Drawing.Size(60, 20);
            this.txtMaxPages.TabIndex = 4;
            this.txtMaxPages.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMaxPages_KeyPress);
            // 
            // errorPreference
            // 
            this.errorPreference.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorPreference.ContainerControl = this;
            // 
            // frmPreferences
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Color1 = System.Drawing.Color.LightSteelBlue;
            this.ColorAngle = 90F;
            this.ControlBox = false;
            this.Controls.Add(this.pbLogo);
            this.Controls.Add(this.gbPreference);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmPreferences";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Preferences";
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).EndInit();
            this.gbPreference.ResumeLayout(false);
            this.gbPreference.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorPreference)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblPageSize;
        private System.Windows.Forms.TextBox txtPageSize;
        private System.Windows.Forms.TextBox txtMaxPages;
        private System.Windows.Forms.Label lblMaxPage;
        private System.Windows.Forms.TextBox txtDelay;
        private System.Windows.Forms.Label lblDelay;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.ErrorProvider errorPreference;
        private System.Windows.Forms.GroupBox gbPreference;
        private System.Windows.Forms.Label lblDelayType;
        private System.Windows.Forms.PictureBox pbLogo;
    }
}
