/*
 * A themed flow panel built with the custom flag set, so its BackColor, ForeColor and Font setters
 * take effect.
 */
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace Briviza.Gestor.Library.Components.Windows.Containers
{
    public class FlowLayoutPanelCustomCmp : FlowLayoutPanelCmp
    {
        public FlowLayoutPanelCustomCmp() : base(true) { }
    }
}
