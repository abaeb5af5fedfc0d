using System.Windows.Forms;

namespace Sage.SP.Windows.Forms.Controls.SageLook
{
    public class ToolStripHelper
    {
        /// <summary>
        /// Este constructor asigna el Renderer modificado a todos los tipos de ToolStrip.
        /// </summary>
        /// <param name="ts">ToolStrip</param>
        public ToolStripHelper(ToolStrip ts)
        {
            ts.Renderer = new ToolStripProfessionalRenderer(new CustomProfessionalColors());
        }
        /// <summary>
        /// Este constructor asigna el Renderer modificado a todos los tipos de ToolStripPanel.
        /// </summary>
        /// <param name="ts">ToolStripPanel</param>
        protected ToolStripHelper(ToolStripPanel ts)
        {
            ts.Renderer = new ToolStripProfessionalRenderer(new CustomProfessionalColors());
        }

        /// <summary>
        /// Este constructor asigna el Renderer modificado a todos los tipos de ToolStripContentPanel.
        /// </summary>
        /// <param name="ts">ToolStripContentPanel</param>
        protected ToolStripHelper(ToolStripContentPanel ts)
        {
            ts.Renderer = new ToolStripProfessionalRenderer(new CustomProfessionalColors());
        }

        /// <summary>
        /// Asigna el Renderer modificado a todos los controles contenidos en el ToolStripContainer.
        /// </summary>
        /// <param name="ts">ToolStripContainer</param>
        public ToolStripHelper(ToolStripContainer ts)
        {
            var bp = ts.BottomToolStripPanel;
            bp.RenderMode = ToolStripRenderMode.Professional;

            var tp = ts.TopToolStripPanel;
            tp.RenderMode = ToolStripRenderMode.Professional;

            var lp = ts.LeftToolStripPanel;
            lp.RenderMode = ToolStripRenderMode.Professional;

            var rp = ts.RightToolStripPanel;
            rp.RenderMode = ToolStripRenderMode.Professional;

            var cp = ts.ContentPanel;

            new ToolStripHelper(bp);
            new ToolStripHelper(tp);
            new ToolStripHelper(lp);
            new ToolStripHelper(rp);
            new ToolStripHelper(cp);
        }

    }
}
