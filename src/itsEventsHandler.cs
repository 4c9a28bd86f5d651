/*
 * Stamps every page of a PDF report as the page begins: a header image at the top left, a footer
 * image at the bottom right and a line of credit text at the bottom left. OnOpenDocument creates
 * the total template and the font, and OnStartPage draws that template on every page. The handler
 * must therefore be attached to the writer before the document opens.
 */
using iTextSharp.text;
using iTextSharp.text.pdf;


namespace WebRank
{
    public class itsEventsHandler : PdfPageEventHelper
    {
        /// <summary>
        /// Empty template created once per document in OnOpenDocument and drawn on every page.
        /// </summary>
        PdfTemplate total;
        BaseFont helv;

        public override void OnStartPage(PdfWriter writer, Document document)
        {
            // Both images are loaded from the clsAppConfig paths again at the start of each page.
            Image footer = Image.GetInstance(clsAppConfig.ReportFooterImage);
            Image header = Image.GetInstance(clsAppConfig.ReportHeaderImage);
            footer.SetAbsolutePosition(0, 0);
            header.SetAbsolutePosition(0, 0);

            PdfContentByte cbheader = writer.DirectContent;
            // Each image sits at the origin of its own 273 by 95 template, and the template's box
            // limits what is drawn.
            PdfTemplate headerTemplate = cbheader.CreateTemplate(273, 95);
            headerTemplate.AddImage(header);

            PdfContentByte cbfooter = writer.DirectContent;
            PdfTemplate footerTemplate = cbfooter.CreateTemplate(273, 95);
            footerTemplate.AddImage(footer);

            // The header is drawn at y 747. The footer is drawn at x 322, so its 273-wide box ends
            // at x 595.
            cbheader.AddTemplate(headerTemplate, 0, 747);
            cbfooter.AddTemplate(footerTemplate, 322, 0);

            // Initialize them
            helv = BaseFont.CreateFont(
                BaseFont.HELVETICA, BaseFont.CP1252, false);

            PdfContentByte cb = writer.DirectContent;

            // Save the current graphics state
            cbfooter.SaveState();
            // Set all margins
            document.SetMargins(35, 35, 100, 82);

            string text = "Developed by ";
            // With the 82 bottom margin set above and the page bottom at 0, the baseline is 82 -
            // 62 = 20.
            float textBase = document.Bottom - 62;
            float adjust = 9;

            // Actually show text
            cbfooter.BeginText();
            cbfooter.SetFontAndSize(helv, 9);
            cbfooter.SetTextMatrix(document.Left, textBase);
            cbfooter.ShowText(text);
            cbfooter.SetColorFill(BaseColor.Blue);
            cbfooter.ShowText("www.solridex.com");
            cbfooter.EndText();
            // The total template is placed 9 units right of the text start. It is null unless
            // OnOpenDocument ran first.
            cbfooter.AddTemplate(total, document.Left +adjust, textBase);

            cb.RestoreState();


            base.OnStartPage(writer, document);    
        }


        public override void OnOpenDocument(PdfWriter writer, Document document)
        {
            // Once Initialized, we can create our template
            total = writer.DirectContent.CreateTemplate(100, 100);
            // The box reaches 20 units below and left of the origin, so content drawn there stays
            // visible.
            total.BoundingBox = new Rectangle(-20, -20, 100, 100);
            helv = BaseFont.CreateFont(
                BaseFont.HELVETICA, BaseFont.CP1252, false);
        }
    }
}
