/*
 * A menu separator that adds nothing to the standard ToolStripSeparator.
 */
using System.Windows.Forms;

namespace Briviza.Gestor.Library.Components.Windows.Menus
{
    public class ToolStripMenuSeparatorCmp : ToolStripSeparator
    {
    }
}
