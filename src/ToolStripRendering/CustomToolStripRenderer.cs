/*
 * Draws tool strips in the system style but paints no border.
 */
using System.Windows.Forms;

namespace ToolStripRendering
{
    public class CustomToolStripRenderer : ToolStripSystemRenderer
    {
        protected override void OnRenderToolStripBorder(ToolStripRenderEventArgs e)
        {
        }
    }
}
