/*
 * A grid derived from DataGridViewCmp whose only constructor passes true to the base class's
 * boolean constructor.
 */
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;
using System.Runtime.CompilerServices;

using Briviza.Gestor.Library.Components.Windows.Data;

namespace Briviza.Gestor.Library.Components.Windows.Data
{
    public class DataGridViewCustomCmp : DataGridViewCmp
    {
        public DataGridViewCustomCmp() : base(true) { }
    }
}
