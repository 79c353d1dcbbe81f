// Stand-in for PdfSharp.Xps (XpsModel.XpsDocument), the XPS add-on of PDFsharp that PDFsharp 6 does not ship.
// Only the members the program calls: Open(Stream) and Dispose.
using System;
using System.IO;
using System.IO.Packaging;

namespace PdfSharp.Xps.XpsModel
{
    public class XpsDocument : IDisposable
    {
        readonly Package _package;
        readonly Uri _uri;

        internal System.Windows.Xps.Packaging.XpsDocument Document { get; }

        XpsDocument(Stream stream)
        {
            // The package is registered so WPF can resolve its fonts and images while rendering.
            _package = Package.Open(stream, FileMode.Open, FileAccess.Read);
            _uri = new Uri("memorystream://" + Guid.NewGuid().ToString("N") + ".xps");
            PackageStore.AddPackage(_uri, _package);
            Document = new System.Windows.Xps.Packaging.XpsDocument(_package, CompressionOption.NotCompressed, _uri.AbsoluteUri);
        }

        /// <summary>
        /// Reads the XPS package from the start of the stream, wherever the stream stands.
        /// </summary>
        public static XpsDocument Open(Stream stream)
        {
            stream.Position = 0;
            return new XpsDocument(stream);
        }

        public void Dispose()
        {
            Document.Close();
            PackageStore.RemovePackage(_uri);
            _package.Close();
        }
    }
}
