/*
 * Lets the user edit the stored page size, maximum pages to search and delay between requests.
 * When the form is built, and again after each successful save, it fills the three boxes from the
 * first row the preference class returns. Save validates all three boxes, converts them to int and
 * hands them to that class. The KeyPress handlers let only digits and Backspace be typed, and
 * validation then checks that each box holds a whole number that fits an int.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;

namespace WebRank
{
    public partial class frmPreferences : GradientForms.BaseFormGradient
    {
        public frmPreferences()
        {
            InitializeComponent();
            // Must come after InitializeComponent, which creates the text boxes this fills.
            BindPreferences();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (CheckValidation())
            {
                clsPreference objPreference = new clsPreference();
                objPreference.PageSize = Convert.ToInt32(txtPageSize.Text.Trim());
                objPreference.MaxPagestoSearch = Convert.ToInt32(txtMaxPages.Text.Trim());
                objPreference.DelaybetweenRequest = Convert.ToInt32(txtDelay.Text.Trim());
                // Any result above 0 counts as saved; 0 or less shows the technical-error message.
                if (objPreference.PreferenceAddEdit() > 0)
                {
                    // Reloads from the store so the boxes show what was actually saved.
                    BindPreferences();
                    MessageBox.Show(clsMessage.RecordSavedSuccess, "Record Saved Successfully", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show(clsMessage.SavingTechnicalError, "Technical Problem", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void BindPreferences()
        {
            clsPreference objPreference = new clsPreference();
            DataTable dtPreference = objPreference.PreferenceList();
            // With no stored row the boxes stay empty, and validation fails until all three are
            // filled in.
            if (dtPreference.Rows.Count > 0)
            {
                txtDelay.Text = Convert.ToString(dtPreference.Rows[0]["intDelaybetweenRequest"]);
                txtMaxPages.Text = Convert.ToString(dtPreference.Rows[0]["intMaxPagestoSearch"]);
                txtPageSize.Text = Convert.ToString(dtPreference.Rows[0]["intPageSize"]);
            }
        }

        private bool CheckValidation()
        {
            bool boolValid = true;
            // Only digits that fit an int are taken, as the KeyPress handlers let only digits be typed.
            int intValue;

            // Each mark is cleared before its check, so a box fixed since the last attempt loses
            // it; all three boxes are checked rather than stopping at the first failure.
            errorPreference.SetError(txtDelay, string.Empty);
            // NumberStyles.None rejects signs, inner spaces and separators: "12" passes, while an
            // empty box or a pasted "-5" fails.
            if (!int.TryParse(txtDelay.Text.Trim(), NumberStyles.None, CultureInfo.InvariantCulture, out intValue))
            {
                errorPreference.SetError(txtDelay, "Please enter Delay between Request.");
                boolValid = false;
            }

            errorPreference.SetError(txtMaxPages, string.Empty);
            if (!int.TryParse(txtMaxPages.Text.Trim(), NumberStyles.None, CultureInfo.InvariantCulture, out intValue))
            {
                errorPreference.SetError(txtMaxPages, "Please enter Max pages to Search.");
                boolValid = false;
            }

            errorPreference.SetError(txtPageSize, string.Empty);
            if (!int.TryParse(txtPageSize.Text.Trim(), NumberStyles.None, CultureInfo.InvariantCulture, out intValue))
            {
                errorPreference.SetError(txtPageSize, "Please enter Page Size.");
                boolValid = false;
            }

            return boolValid;
        }

        private void txtPageSize_KeyPress(object sender, KeyPressEventArgs e)
        {
            int intDigit;
            // A single character that int.TryParse accepts is a digit from 0 to 9, and '\b' is
            // Backspace, so deleting still works; setting Handled drops every other key.
            bool boolAllowed = int.TryParse(e.KeyChar.ToString(), out intDigit) || e.KeyChar == '\b';
            e.Handled = !boolAllowed;
        }

        private void txtMaxPages_KeyPress(object sender, KeyPressEventArgs e)
        {
            int intDigit;
            // Same digit-or-Backspace filter as the page size box.
            bool boolAllowed = int.TryParse(e.KeyChar.ToString(), out intDigit) || e.KeyChar == '\b';
            e.Handled = !boolAllowed;
        }

        private void txtDelay_KeyPress(object sender, KeyPressEventArgs e)
        {
            int intDigit;
            // Same digit-or-Backspace filter, so the delay can only be a whole number.
            bool boolAllowed = int.TryParse(e.KeyChar.ToString(), out intDigit) || e.KeyChar == '\b';
            e.Handled = !boolAllowed;
        }
    }
}
