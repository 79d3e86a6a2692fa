/*
 * A themed tab control created with the custom flag, so colour and font writes apply.
 */
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace Briviza.Gestor.Library.Components.Windows.Containers
{
    public class TabControlCustomCmp : TabControlCmp
    {
        public TabControlCustomCmp() : base(true) { }
    }
}
