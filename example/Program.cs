/*
 * Builds a styled window and, when a path is passed on the command line, first renders that
 * document to an HTML page and prints the page's path. The file extension picks how the document
 * is rendered.
 */
using System;
using System.IO;
using System.Windows.Forms;
using pribeTra.RN;
using Sage.SP.Windows.Forms.Controls.SageLook;

namespace Example
{
    /// <summary>
    /// Plays the part of the program that uses the libraries: a form with the Sage look and,
    /// given a file path, the e-document rendered to an HTML page.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            var form = new Form { Text = "pribeTra" };
            // The helper object is not kept; its constructor restyles the form.
            new MainFormHelper(form);

            var container = new ToolStripContainer { Dock = DockStyle.Fill };
            var strip = new ToolStrip();
            strip.Items.Add("Abrir");
            strip.Items.Add("Imprimir");
            strip.Items.Add("Cerrar");
            container.TopToolStripPanel.Controls.Add(strip);
            form.Controls.Add(container);
            // Both calls are needed: one styles the container's panels, the other styles the strip
            // itself.
            new ToolStripHelper(container);
            new ToolStripHelper(strip);

            if (args.Length > 0)
            {
                string path = args[0];
                EDocumento documento;
                // Lower-casing sends .PDF and .pdf to the same branch; any other extension, such
                // as .zip, goes to the constructor that opens a packed document.
                switch (Path.GetExtension(path).ToLowerInvariant())
                {
                    case ".pdf":
                        documento = new EDocumento();
                        documento.GenerarHTMLFromPdf(path, 800, 600);
                        break;
                    case ".xml":
                        documento = new EDocumento();
                        documento.EDocumentoXml(path);
                        break;
                    default:
                        documento = new EDocumento(path);
                        break;
                }
                Console.WriteLine(documento.GetNameFileHTML());
            }

            Application.Run(form);
        }
    }
}
