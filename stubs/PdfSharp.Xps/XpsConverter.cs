// Stand-in for PdfSharp.Xps.XpsConverter, the XPS-to-PDF converter of the PDFsharp XPS add-on that PDFsharp 6 does not ship.
// Only Convert(document, path, docIndex): each page is rendered with WPF and written into the PDF with PDFsharp 6.
using System.IO;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using PdfSharp.Drawing;
using PdfSharp.Pdf;

namespace PdfSharp.Xps
{
    public static class XpsConverter
    {
        const double Dpi = 200;

        /// <summary>
        /// Writes the pages of fixed document docIndex of the XPS document to a PDF file at pdfFilename.
        /// </summary>
        public static void Convert(XpsModel.XpsDocument xpsDocument, string pdfFilename, int docIndex)
        {
            FixedDocument fixedDocument = xpsDocument.Document.GetFixedDocumentSequence().References[docIndex].GetDocument(false);
            using (var pdf = new PdfDocument())
            {
                foreach (PageContent content in fixedDocument.Pages)
                {
                    FixedPage page = content.GetPageRoot(false);
                    var size = new Size(page.Width, page.Height);
                    page.Measure(size);
                    page.Arrange(new Rect(size));
                    page.UpdateLayout();

                    var bitmap = new RenderTargetBitmap((int)(size.Width * Dpi / 96), (int)(size.Height * Dpi / 96), Dpi, Dpi, PixelFormats.Pbgra32);
                    bitmap.Render(page);
                    var encoder = new PngBitmapEncoder();
                    encoder.Frames.Add(BitmapFrame.Create(bitmap));
                    using (var png = new MemoryStream())
                    {
                        encoder.Save(png);
                        png.Position = 0;

                        // WPF units are 1/96 inch, PDF points 1/72 inch.
                        PdfPage pdfPage = pdf.AddPage();
                        pdfPage.Width = XUnit.FromPoint(size.Width * 72 / 96);
                        pdfPage.Height = XUnit.FromPoint(size.Height * 72 / 96);
                        using (XGraphics gfx = XGraphics.FromPdfPage(pdfPage))
                        using (XImage image = XImage.FromStream(png))
                        {
                            gfx.DrawImage(image, 0, 0, pdfPage.Width.Point, pdfPage.Height.Point);
                        }
                    }
                }
                pdf.Save(pdfFilename);
            }
        }
    }
}
