using System.Drawing;
using System.Windows.Forms;

namespace Sage.SP.Windows.Forms.Controls.SageLook
{
    /// <summary>
    /// Clase de apoyo para la aplicación de estilos y colores a la clase Form.
    /// </summary>
    public class MainFormHelper
    {
        private Form _mainForm;

        /// <summary>
        /// Constructor de la clase
        /// </summary>
        /// <param name="mainForm"></param>
        public MainFormHelper(Form mainForm)
        {
            // Null is not rejected; ConfigureSageColors would then throw NullReferenceException
            // inside the constructor.
            _mainForm = mainForm;
            ConfigureSageColors();
        }

        private void ConfigureSageColors()
        {
            // Applied only once, at construction, so later BackColor changes by callers stay in
            // place.
            _mainForm.BackColor = Color.FromArgb(242, 242, 242);
        }

    }
}
