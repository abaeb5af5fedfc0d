/*
 * Checks the styling helpers through their constructors alone. A form gets a grey back colour. A
 * strip, or every panel of a container, gets a professional renderer whose colour table starts its
 * gradient at 246,251,249.
 */
using System.Drawing;
using System.Windows.Forms;
using Sage.SP.Windows.Forms.Controls.SageLook;
using Xunit;

namespace pribeTra.Tests
{
    public class SageLookTests
    {
        /// <summary>
        /// The type check alone would also pass for a stock professional renderer, so one colour of
        /// the table marks the custom one.
        /// </summary>
        private static void AssertCustomRenderer(ToolStripRenderer renderer)
        {
            var professional = Assert.IsType<ToolStripProfessionalRenderer>(renderer);
            Assert.Equal(Color.FromArgb(246, 251, 249), professional.ColorTable.ToolStripGradientBegin);
        }

        [Fact]
        public void MainFormHelperGivesTheFormItsColour()
        {
            using (var form = new Form())
            {
                new MainFormHelper(form);
                // Grey 242,242,242 is the colour the form helper must set.
                Assert.Equal(Color.FromArgb(242, 242, 242), form.BackColor);
            }
        }

        [Fact]
        public void ToolStripHelperSetsTheCustomRendererOnAStrip()
        {
            using (var strip = new ToolStrip())
            {
                new ToolStripHelper(strip);
                AssertCustomRenderer(strip.Renderer);
            }
        }

        [Fact]
        public void ToolStripHelperSetsTheCustomRendererOnAContainersPanels()
        {
            using (var container = new ToolStripContainer())
            {
                new ToolStripHelper(container);
                // The content panel is checked along with the four edge panels.
                AssertCustomRenderer(container.TopToolStripPanel.Renderer);
                AssertCustomRenderer(container.BottomToolStripPanel.Renderer);
                AssertCustomRenderer(container.LeftToolStripPanel.Renderer);
                AssertCustomRenderer(container.RightToolStripPanel.Renderer);
                AssertCustomRenderer(container.ContentPanel.Renderer);
            }
        }
    }
}
