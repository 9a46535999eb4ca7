// Stand-in for NReco.PdfGenerator's HtmlToPdfConverter (HTML to PDF through wkhtmltopdf; neither
// is here). Only what 066 PDFModule calls: GeneratePdf(html, coverHtml, outputPdfFilePath). The
// output is the plainest one: the text of the cover and of the page, line by line, without
// layout, written to the PDF by the served iTextSharp.LGPLv2.Core.
using System.IO;
using System.Net;
using System.Text.RegularExpressions;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace NReco.PdfGenerator
{
    public class HtmlToPdfConverter
    {
        public void GeneratePdf(string htmlContent, string coverHtml, string outputPdfFilePath)
        {
            Document document = new Document();
            using (FileStream fs = new FileStream(outputPdfFilePath, FileMode.Create))
            {
                PdfWriter.GetInstance(document, fs);
                document.Open();
                // Helvetica with the Turkish code page, so ç ğ ı İ ö ş ü keep their letters.
                Font font = new Font(BaseFont.CreateFont(BaseFont.HELVETICA, "Cp1254", BaseFont.NOT_EMBEDDED), 10);
                if (!string.IsNullOrEmpty(coverHtml))
                {
                    AddText(document, coverHtml, font);
                    document.NewPage();
                }
                AddText(document, htmlContent ?? string.Empty, font);
                document.Close();
            }
        }

        private static void AddText(Document document, string html, Font font)
        {
            bool any = false;
            foreach (string line in ToLines(html))
            {
                document.Add(new Paragraph(line, font));
                any = true;
            }
            if (!any)
                document.Add(new Paragraph(" ", font));
        }

        /// <summary>
        /// The text of the HTML: head, styles and scripts dropped, a line break for each
        /// block element, cells of a row separated by spaces, entities decoded.
        /// </summary>
        private static string[] ToLines(string html)
        {
            string text = Regex.Replace(html, @"<(head|style|script)\b[^>]*>.*?</\1\s*>", "", RegexOptions.Singleline | RegexOptions.IgnoreCase);
            text = Regex.Replace(text, @"<!--.*?-->", "", RegexOptions.Singleline);
            text = Regex.Replace(text, @"\s+", " ");
            text = Regex.Replace(text, @"<(br|/p|/div|/tr|/h[1-6]|/li|/table)\b[^>]*>", "\n", RegexOptions.IgnoreCase);
            text = Regex.Replace(text, @"</t[dh]\s*>", "   ", RegexOptions.IgnoreCase);
            text = Regex.Replace(text, @"<[^>]*>", "");
            text = WebUtility.HtmlDecode(text);
            var lines = new System.Collections.Generic.List<string>();
            foreach (string line in text.Split('\n'))
            {
                string trimmed = line.Trim();
                if (trimmed.Length > 0)
                    lines.Add(trimmed);
            }
            return lines.ToArray();
        }
    }
}
