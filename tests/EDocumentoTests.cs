/*
 * Checks the document renderer. XML documents and password-protected archives become HTML pages in
 * the temp folder, named after the source. Unreadable input or a missing stylesheet raises an
 * Exception with a fixed message. Dates convert to day/month/year, and PDFs get an embed page that
 * Delete removes together with the PDF. Tests set the working directory because the stylesheet is
 * found relative to it.
 */
using System;
using System.IO;
using pribeTra.RN;
using Xunit;

namespace pribeTra.Tests
{
    public class EDocumentoTests
    {
        private static readonly string BaseDirectory = AppDomain.CurrentDomain.BaseDirectory;

        private static string Data(string name)
        {
            return Path.Combine(BaseDirectory, "data", name);
        }

        [Fact]
        public void EDocumentoXmlRendersTheDocumentToAPage()
        {
            Environment.CurrentDirectory = BaseDirectory;
            var documento = new EDocumento();

            documento.EDocumentoXml(Data("factura.xml"));

            // The page keeps the source's base name, so factura.xml becomes factura.html in the
            // temp folder.
            Assert.Equal(Path.Combine(Path.GetTempPath(), "factura.html"), documento.GetNameFileHTML());
            string page = File.ReadAllText(documento.GetNameFileHTML());
            Assert.Contains("Talleres Ibéricos", page);
            Assert.Contains("123.45", page);
        }

        [Fact]
        public void EDocumentoXmlRejectsWhatItCannotRender()
        {
            Environment.CurrentDirectory = BaseDirectory;
            // dos.zip is an archive, not XML, so reading it as XML fails with the message checked
            // next.
            var notXml = Assert.Throws<Exception>(() => new EDocumento().EDocumentoXml(Data("dos.zip")));
            Assert.StartsWith("El documento Babel no tiene estructura XML", notXml.Message);

            // From the temp folder the stylesheet cannot be loaded, so the same valid XML now
            // fails at the template step.
            Environment.CurrentDirectory = Path.GetTempPath();
            var noStylesheet = Assert.Throws<Exception>(() => new EDocumento().EDocumentoXml(Data("factura.xml")));
            Assert.Equal("Error al cargar la plantilla xslt", noStylesheet.Message);
        }

        [Fact]
        public void EDocumentoOpensAPasswordProtectedZip()
        {
            Environment.CurrentDirectory = BaseDirectory;

            var documento = new EDocumento(Data("documento-babel.zip"));

            Assert.Equal(Path.Combine(Path.GetTempPath(), "documento-babel.html"), documento.GetNameFileHTML());
            Assert.Contains("Ferreteria Norte", File.ReadAllText(documento.GetNameFileHTML()));
            documento.Delete();
        }

        [Fact]
        public void EDocumentoRefusesAZipWithAnotherPassword()
        {
            Environment.CurrentDirectory = BaseDirectory;
            // Removes uno.xml, the entry that dos.zip holds, from the temp folder before the open.
            File.Delete(Path.Combine(Path.GetTempPath(), "uno.xml"));
            Assert.Throws<Exception>(() => new EDocumento(Data("dos.zip")));
        }

        [Fact]
        public void FormatoFechaGivesDayMonthYear()
        {
            // The leading D is dropped, and 240315 is read as year 24, month 03, day 15, giving
            // 15/03/24.
            Assert.Equal("15/03/24", new EDocumento().FormatoFecha("D240315"));
        }

        [Fact]
        public void GenerarHTMLFromPdfWritesTheEmbedPageAndDeleteRemovesIt()
        {
            string pdf = Path.Combine(Path.GetTempPath(), "edocumento-prueba.pdf");
            File.WriteAllText(pdf, "%PDF-1.4");
            var documento = new EDocumento();

            string html = documento.GenerarHTMLFromPdf(pdf, 800, 600);

            Assert.Equal(html, documento.GetNameFileHTML());
            // The page is a single EMBED tag whose source and link are both the PDF path, with the
            // width and height passed in.
            Assert.Equal("<EMBED SRC='" + pdf + "' width=800 height=600 HREF= '" + pdf + "' >", File.ReadAllText(html));
            documento.Delete();
            Assert.False(File.Exists(html));
            // Delete removes the source PDF as well as the page.
            Assert.False(File.Exists(pdf));
        }
    }
}
