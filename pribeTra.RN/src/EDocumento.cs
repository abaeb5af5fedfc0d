/*
 * Unpacks a password-protected archive into the temp folder, loads the first extracted file as XML
 * and turns it into an HTML file in the temp folder with an XSLT stylesheet. GenerarHTMLFromPdf
 * can instead write an HTML page that embeds a PDF. The fields hold the source and generated
 * paths, which the getters return and Delete removes. The paths stay empty until EDocumentoXml or
 * GenerarHTMLFromPdf has run.
 */
using System;
using System.Xml;
using System.Xml.Xsl;
using System.IO;
using System.Text;
using System.Xml.XPath;
using System.Security.Cryptography;

namespace pribeTra.RN
{
    public class EDocumento
    {
        /// <summary>
        /// The loaded document stays in this field, but the transform reads the source file again
        /// by its path.
        /// </summary>
        private XmlDocument xmlDoc;

        /// <summary>
        /// Holds the path of the source XML or PDF. GenerarHTML transforms it and Delete removes
        /// it.
        /// </summary>
        private string nameFileSigned;
        private string nameFileHTML;
        private string nameFileSign;
        private string nameFileXsl;

        #region "Constructor"

        /// <summary>
        /// Only the first extracted file is used. Its name is joined to the temp path, so the unzip
        /// call must return names relative to that folder.
        /// </summary>
        public EDocumento(string nameFile)
        {
            // Sets the paths to empty instead of null, so Delete's empty checks skip files that
            // were never made.
            Inicializa();

            Sage.SP.InfoBabel.password passwordBabel = new Sage.SP.InfoBabel.password();

            string[] files = Tools.Unzip.UnzipFiles(nameFile, Path.GetTempPath(), passwordBabel.GetPassword());
            if (files == null) throw new Exception("El documento Babel no se puede descomprimir");
            EDocumentoXml(Path.GetTempPath() + files[0]);
        }

        private void Inicializa()
        {
            nameFileSigned = "";
            nameFileHTML = "";
            nameFileSign = "";
        }

        public EDocumento()
        {
            Inicializa();
        }

        #endregion

        #region "PROPIEDADES"

        public void EDocumentoXml(string nameFile)
        {

            xmlDoc = new System.Xml.XmlDocument();
            // With no resolver, Load does not fetch external resources such as DTDs.
            xmlDoc.XmlResolver = null;

            try
            {
                xmlDoc.Load(nameFile);
            }
            catch
            {
                // Any load failure, including a missing file, is reported as a document without
                // XML structure.
                throw new Exception("El documento Babel no tiene estructura XML. \nFormato desconocido");
            }

            // This must be set before GenerarHTML runs, because that method reads the source path
            // from this field.
            nameFileSigned = nameFile;

            // The stylesheet path depends on the process's current directory.
            nameFileXsl = Path.Combine(Environment.CurrentDirectory, "xsl", "SageBag.xsl");

                      
            GenerarHTML(nameFileXsl);
            
        }

        public void Delete()
        {
            if (nameFileHTML != "") { File.Delete(nameFileHTML); }
            if (nameFileSigned != "") { File.Delete(nameFileSigned); }
            if (File.Exists(Path.GetTempPath() + nameFileSigned)) { File.Delete(Path.GetTempPath() + nameFileSigned); }
        }

        public string GetNameFileHTML()
        {
            return (this.nameFileHTML);
        }
       
        public string GetNameFileSign()
        {
            return (this.nameFileSign);
        }

        public string GetNameFileSigned()
        {
            return (this.nameFileSigned);
        }

        #endregion

        /// <summary>
        /// Recibe fecha en formato Dyymmdd lo devuelve en dd/mm/yy
        /// </summary>
        /// <returns>devuelve formato dd/mm/yy</returns>
        public string FormatoFecha(string fecha)
        {
            // Takes day from the last two characters, month from index 3 and year from index 1, so
            // "D240315" gives "15/03/24".
            return (fecha.Substring(fecha.Length - 2, 2) + "/" + fecha.Substring(3, 2) + "/" + fecha.Substring(1, 2));
        }

        /// <summary>
        /// The caller ignores the returned path, because the nameFileHTML field already holds it.
        /// </summary>
        private string GenerarHTML(string nameFileXSL)
        {
            // These settings turn off the XSLT document() function and allow embedded script.
            XsltSettings setting = new XsltSettings(false, true);
            XslCompiledTransform myXslTransform = new XslCompiledTransform();
            XmlUrlResolver resolver = new XmlUrlResolver();

            // Carga plantilla xslt
            try
            {
                // The resolver handles any includes or imports. Only SystemException is caught
                // here and rethrown with a message.
                myXslTransform.Load(nameFileXSL, setting, resolver);
            }
            catch (SystemException)
            {
                throw new Exception("Error al cargar la plantilla xslt");
            }
                        
            XPathDocument myXPathDocument = new XPathDocument(nameFileSigned);

            nameFileHTML = Path.GetTempPath() + (Path.GetFileNameWithoutExtension(nameFileSigned)) + ".html";


            try
            {
                // Transforma datos con la plantilla xslt
                myXslTransform.Transform(nameFileSigned, nameFileHTML);
            }
            catch
            {
                throw new Exception("Error en la transformación de datos con la plantilla");
            }

            return nameFileHTML;
        }


        /// <summary>
        /// For example, ("C:\d\f.pdf", 800, 600) writes one EMBED tag with SRC and HREF set to that
        /// path, width 800 and height 600, into TEMP\f.html.
        /// </summary>
        public string GenerarHTMLFromPdf(string nameFilePdf , long ancho , long alto)
        {
            
            nameFileHTML = Path.GetTempPath() + Path.GetFileNameWithoutExtension(nameFilePdf) + ".html";


            // The old file is deleted because OpenWrite does not truncate. Deletion errors are
            // ignored.
            if (File.Exists(nameFileHTML))
            {
                try
                {
                    File.Delete(nameFileHTML);
                }
                catch { }
            }

            FileStream myWriter = File.OpenWrite(nameFileHTML);

            // Pointing this at the PDF lets Delete remove it along with the HTML.
            nameFileSigned = nameFilePdf;

            string html = "<EMBED SRC='" + nameFilePdf + "' width=" + ancho + " height=" + alto + " HREF= '" + nameFilePdf + "' >";
            byte[] msg = System.Text.Encoding.Default.GetBytes(html);

            myWriter.Write(msg, 0, msg.Length);

            myWriter.Close();
            
            return nameFileHTML;
        }
    }
}
