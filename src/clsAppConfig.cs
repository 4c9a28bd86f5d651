/*
 * Builds absolute paths to icons, report images and the report output folder from the
 * application's startup folder when the class is first used. The PDF page event reads the header
 * and footer image paths for every page.
 */
namespace WebRank
{
    /// <summary>
    /// SearchEngineIcon and ReportPDF end in a path separator, so a file name can be appended to them
    /// directly.
    /// </summary>
    public class clsAppConfig
    {
        // Contains the Folder Structure

        // Path to Search Engine Icons
        public static string SearchEngineIcon = System.Windows.Forms.Application.StartupPath + "/searchengine_icons/";
        //Path to No Image Icon
        public static string NoImageIcon = System.Windows.Forms.Application.StartupPath + "/images/noimage.png";
        //Path to Up Arrow Icons
        public static string UpIcon = System.Windows.Forms.Application.StartupPath + "/images/up.png";
        //Path to Down Arrow Icons
        public static string DownIcon = System.Windows.Forms.Application.StartupPath + "/images/down.png";
        //Path to PDF Icons
        public static string pdfIcon = System.Windows.Forms.Application.StartupPath + "/images/pdf.png";

        //Path To PDF
        public static string ReportPDF = System.Windows.Forms.Application.StartupPath + "/Report/";
        //Report Header Image
        public static string ReportHeaderImage = System.Windows.Forms.Application.StartupPath + "/images/curve-top.gif";
        //Report Footer Image
        public static string ReportFooterImage = System.Windows.Forms.Application.StartupPath + "/images/curve-bot.gif";

        public clsAppConfig()
        {
        }
    }
}
