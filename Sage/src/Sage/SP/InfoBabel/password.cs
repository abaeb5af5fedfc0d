using System.Configuration;

namespace Sage.SP.InfoBabel
{
    /// <summary>
    /// Contraseña de los documentos Babel, tomada de la configuración de la aplicación.
    /// </summary>
    public class password
    {
        /// <summary>
        /// Devuelve la contraseña guardada en appSettings, clave BabelPassword.
        /// </summary>
        public string GetPassword()
        {
            return ConfigurationManager.AppSettings["BabelPassword"];
        }
    }
}
