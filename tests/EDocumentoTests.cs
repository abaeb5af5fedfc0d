using System.IO;
using pribeTra.RN;
using Xunit;

namespace pribeTra.Tests
{
    public class EDocumentoTests
    {
        [Fact]
        public void GenerarHTMLFromPdfWritesTheEmbedPageAndDeleteRemovesIt()
        {
            string pdf = Path.Combine(Path.GetTempPath(), "edocumento-prueba.pdf");
            File.WriteAllText(pdf, "%PDF-1.4");
            var documento = new EDocumento();

            string html = documento.GenerarHTMLFromPdf(pdf, 800, 600);

            Assert.Equal(html, documento.GetNameFileHTML());
            Assert.Equal("<EMBED SRC='" + pdf + "' width=800 height=600 HREF= '" + pdf + "' >", File.ReadAllText(html));
            documento.Delete();
            Assert.False(File.Exists(html));
            Assert.False(File.Exists(pdf));
        }
    }
}
