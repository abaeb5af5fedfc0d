using System.Drawing;
using System.Windows.Forms;

namespace Sage.SP.Windows.Forms.Controls.SageLook
{
    /// <summary>
    /// Esta clase te permite sobreescribir la tabla de colores con los colores que el usuario quiera
    /// </summary>
    class CustomProfessionalColors : ProfessionalColorTable
    {

        /// <summary>
        /// Get the starting color of the gradient used in the ToolStrip background.
        /// </summary>
        public override Color ToolStripGradientBegin
        {
            get
            {
                // Three-argument FromArgb sets alpha to 255, so every color in this table is
                // opaque. Properties not overridden here keep the base table's system-derived
                // colors. This begin stop is also used by ImageMarginGradientBegin and
                // MenuItemPressedGradientEnd, so change all three together.
                return Color.FromArgb(246, 251, 249);
            }
        }
        /// <summary>
        /// Obtiene el primer color de la gama de colores en el medio que se utiliza en el fondo de la barra de herramientas.
        /// </summary>
        public override Color ToolStripGradientMiddle
        {
            // Same middle stop as MenuItemPressedGradientMiddle and ImageMarginGradientMiddle.
            get { return Color.FromArgb(206, 231, 226); }
        }

        /// <summary>
        /// Get the end color of the gradient used in the ToolStrip background.
        /// </summary>
        public override Color ToolStripGradientEnd
        {
            get
            {
                // Also used by ImageMarginGradientEnd and MenuItemPressedGradientBegin. A pressed
                // menu item therefore shows this gradient reversed; on the red channel it runs
                // 219, 206, 246 instead of 246, 206, 219.
                return Color.FromArgb(219, 237, 234);
            }
        }

        /// <summary>
        /// Obtiene el primer color de la gama de colores que se utiliza en el fondo de la barra de menú.
        /// </summary>
        public override Color MenuStripGradientBegin
        {
            // MenuStrip, ToolStripPanel and ToolStripContentPanel all use the same 229-to-247 gray
            // pair. This keeps docked panels matching the menu strip's background, so change the
            // three pairs together.
            get { return Color.FromArgb(229, 229, 229); }
        }

        /// <summary>
        /// Obtiene el segundo color de la gama de colores que se utiliza en el fondo de la barra de menú.
        /// </summary>
        public override Color MenuStripGradientEnd
        {
            get { return Color.FromArgb(247, 247, 247); }
        }

        /// <summary>
        /// Obtiene el primer color de la gama de colores que se utiliza en el fondo de un ToolStripPanel.
        /// </summary>
        public override Color ToolStripPanelGradientBegin
        {
            get { return Color.FromArgb(229, 229, 229); }
        }
        /// <summary>
        /// Obtiene el segundo color de la gama de colores que se utiliza en el fondo de un ToolStripPanel.
        /// </summary>
        public override Color ToolStripPanelGradientEnd
        {
            get { return Color.FromArgb(247, 247, 247); }
        }

        /// <summary>
        /// Obtiene el primer color de la gama de colores que se utiliza en el fondo de un ToolStripContentPanel.
        /// </summary>
        public override Color ToolStripContentPanelGradientBegin
        {
            get { return Color.FromArgb(229, 229, 229); }
        }
        /// <summary>
        /// Obtiene el segundo color de la gama de colores que se utiliza en el fondo de un ToolStripContentPanel.
        /// </summary>
        public override Color ToolStripContentPanelGradientEnd
        {
            get { return Color.FromArgb(247, 247, 247); }
        }


        /// <summary>
        /// Obtiene el color de realce que se utiliza para representar un objeto ToolStripButton que se encuentra seleccionado.
        /// </summary>
        public override Color ButtonSelectedHighlight
        {
            // Equal to the three ButtonSelectedGradient stops, so a selected button's highlight
            // and fill are the same color.
            get { return Color.FromArgb(178, 218, 210); }
        }

        /// <summary>
        /// Obtiene el color de realce que se utiliza para representar un ToolStripButton que se encuentra presionado.
        /// </summary>
        public override Color ButtonPressedHighlight
        {
            // Equal to the three ButtonPressedGradient stops, the darkest color in this table.
            get { return Color.FromArgb(0, 132, 105); }
        }

        /// <summary>
        /// Obtiene el primer color de la gama de colores que se utiliza para representar un ToolStripMenuItem que se encuentra presionado.
        /// </summary>
        public override Color MenuItemPressedGradientBegin
        {
            get { return Color.FromArgb(219, 237, 234); }
        }

        /// <summary>
        /// Obtiene el color central de la gama de colores que se utiliza para representar un ToolStripMenuItem que se encuentra presionado.
        /// </summary>
        public override Color MenuItemPressedGradientMiddle
        {
            get { return Color.FromArgb(206, 231, 226); }
        }

        /// <summary>
        /// Obtiene el último color de la gama de colores que se utiliza para representar un ToolStripMenuItem que se encuentra presionado.
        /// </summary>
        public override Color MenuItemPressedGradientEnd
        {
            get { return Color.FromArgb(246, 251, 249); }
        }


        /// <summary>
        /// Obtiene el primer color de la gama de colores utilizados al representar el fondo pintado de un ToolStripButton que se encuentra seleccionado.
        /// </summary>
        public override Color ButtonSelectedGradientBegin
        {
            // Begin, middle and end are identical, so the selected-button gradient renders as a
            // flat fill. Changing only one stop would bring the gradient back.
            get { return Color.FromArgb(178, 218, 210); }
        }

        /// <summary>
        /// Obtiene el segundo color de la gama de colores utilizados al representar el fondo pintado de un ToolStripButton que se encuentra seleccionado.
        /// </summary>
        public override Color ButtonSelectedGradientMiddle
        {
            get { return Color.FromArgb(178, 218, 210); }
        }

        /// <summary>
        /// Obtiene el tercer color de la gama de colores utilizados al representar el fondo pintado de un ToolStripButton que se encuentra seleccionado.
        /// </summary>
        public override Color ButtonSelectedGradientEnd
        {
            get { return Color.FromArgb(178, 218, 210); }
        }

        /// <summary>
        /// Obtiene el primer color de la gama de colores utilizados al representar el fondo pintado de un ToolStripButton que se encuentra presionado.
        /// </summary>
        public override Color ButtonPressedGradientBegin
        {
            // Identical stops give pressed buttons a solid fill.
            get { return Color.FromArgb(0, 132, 105); }
        }

        /// <summary>
        /// Obtiene el segundo color de la gama de colores utilizados al representar el fondo pintado de un ToolStripButton que se encuentra presionado.
        /// </summary>
        public override Color ButtonPressedGradientMiddle
        {
            get { return Color.FromArgb(0, 132, 105); }
        }

        /// <summary>
        /// Obtiene el tercer color de la gama de colores utilizados al representar el fondo pintado de un ToolStripButton que se encuentra presionado.
        /// </summary>
        public override Color ButtonPressedGradientEnd
        {
            get { return Color.FromArgb(0, 132, 105); }
        }

        /// <summary>
        /// Obtiene el color de realce que se utiliza para representar un objeto ToolStripMenuItem que se encuentra seleccionado.
        /// </summary>
        public override Color MenuItemSelected
        {
            // MenuItemSelected and both selected menu gradient stops equal the selected-button
            // color, so selected menu items and buttons look alike.
            get { return Color.FromArgb(178, 218, 210); }
        }

        /// <summary>
        /// Obtiene el primer color de la gama de colores utilizados al representar el fondo pintado de un ToolStripMenuItem que se encuentra seleccionado.
        /// </summary>
        public override Color MenuItemSelectedGradientBegin
        {
            get { return Color.FromArgb(178, 218, 210); }
        }

        /// <summary>
        /// Obtiene el segundo color de la gama de colores utilizados al representar el fondo pintado de un ToolStripMenuItem que se encuentra seleccionado.
        /// </summary>
        public override Color MenuItemSelectedGradientEnd
        {
            get { return Color.FromArgb(178, 218, 210); }
        }

        /// <summary>
        /// Obtiene el primer color de la gama de colores utilizados al representar el fondo pintado de un ImageMargin en un objeto ToolStrip.
        /// </summary>
        public override Color ImageMarginGradientBegin
        {
            // The three image-margin stops repeat the tool strip gradient, so the margin matches
            // the strip's colors.
            get { return Color.FromArgb(246, 251, 249); }
        }
        /// <summary>
        /// Obtiene el color central de la gama de colores utilizada al representar el fondo pintado de un ImageMargin en un objeto ToolStrip.
        /// </summary>
        public override Color ImageMarginGradientMiddle
        {
            get { return Color.FromArgb(206, 231, 226); }
        }

        /// <summary>
        /// Obtiene el tercer color de la gama de colores utilizados al representar el fondo pintado de un ImageMargin en un objeto ToolStrip.
        /// </summary>
        public override Color ImageMarginGradientEnd
        {
            get { return Color.FromArgb(219, 237, 234); }
        }
    }
}
