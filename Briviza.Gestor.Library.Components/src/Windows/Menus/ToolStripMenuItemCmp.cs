using System.Windows.Forms;

namespace Briviza.Gestor.Library.Components.Windows.Menus
{
    public class ToolStripMenuItemCmp : ToolStripMenuItem
    {
        /// <summary>
        /// Opção do designer para animar a imagem do item; guardada para as telas que a consultam.
        /// </summary>
        public bool UseBackgroundImageAnimation { get; set; }
    }
}
