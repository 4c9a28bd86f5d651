/*
 * Static helpers for the WinForms screens: finding or closing open forms by name, reading the
 * Google domain list from the default database, opening a target through the desktop shell, and
 * doubling single quotes for SQL text.
 */
using System;
using System.Collections.Generic;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data;
using System.Windows.Forms;

namespace WebRank
{
    public class clsGeneral
    {
        public static bool IsOpened(string strForm)
        {
            bool boolFlag = false;
            // Names are compared case-insensitively; the first match is brought to the front and
            // the search stops.
            foreach (Form myForm in Application.OpenForms)
            {
                if (myForm.Name.ToLower() == strForm.ToLower())
                {
                    boolFlag = true;
                    myForm.Activate();
                    break;
                }

            }
            return boolFlag;
        }

        public static void CloseAllForms(string strForm)
        {
            // The forms are copied to an array first, because closing a form removes it from
            // Application.OpenForms while it is being looped over.
            Form[] openForms = new Form[Application.OpenForms.Count];
            ((System.Collections.ICollection)Application.OpenForms).CopyTo(openForms, 0);
            foreach (Form myForm in openForms)
            {
                if (myForm.Name.ToLower() != strForm.ToLower())
                {
                    myForm.Close();                   
                }

            }
        }

        public static DataTable GetGoogleDomains()
        {
            Database db = DatabaseFactory.CreateDatabase();
            System.Data.Common.DbCommand cmd = db.GetSqlStringCommand("SELECT  strDomain FROM tblGoogleDomains order by strDomain");
            // The result is the first table, a single strDomain column in ascending order.
            return db.ExecuteDataSet(cmd).Tables[0];

        }
        /// <summary>
        /// Hands an address or a file to the desktop, as Process.Start does on Windows. Mono's
        /// Process.Start no longer passes them to xdg-open, so on Linux xdg-open is called itself.
        /// </summary>
        public static void OpenWithShell(string strTarget)
        {
            // The quotes keep a path with spaces as one argument to xdg-open.
            if (Environment.OSVersion.Platform == PlatformID.Unix)
                System.Diagnostics.Process.Start("xdg-open", "\"" + strTarget + "\"");
            else
                System.Diagnostics.Process.Start(strTarget);
        }
        public static string ReplaceSpecialCharacter(string strValue)
        {
            // For example, O'Neil becomes O''Neil, which can sit inside a quoted SQL literal.
            return strValue.Replace("'", "''");
        }

    }
}
