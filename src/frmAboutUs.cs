/*
 * About dialog on the gradient base. After layout, the constructor fills the version label from
 * Application.ProductVersion, and OK closes the dialog.
 */
using System;
using System.Windows.Forms;

namespace WebRank
{
    public partial class frmAboutUs : GradientForms.BaseFormGradient
    {
        public frmAboutUs()
        {
            InitializeComponent();
            lblVersion.Text = "Version " + Application.ProductVersion;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
