using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Resources;

namespace Briviza.Gestor.Desktop.Financeiro.Properties
{
    /// <summary>
    /// As imagens deste catálogo não estão no repositório (não há .resx): cada recurso de imagem é
    /// um marcador em branco de tamanho fixo, criado no primeiro pedido ("Icon" como ícone).
    /// </summary>
    public partial class Resources
    {
        private const int PLACEHOLDER_SIZE = 16;

        private class PlaceholderResourceManager : ResourceManager
        {
            public PlaceholderResourceManager(string BaseName, Assembly Assembly)
                : base(BaseName, Assembly)
            {
            }

            public override object GetObject(string Name, CultureInfo Culture)
            {
                object Value = null;
                try
                {
                    Value = base.GetObject(Name, Culture);
                }
                catch (MissingManifestResourceException)
                {
                }

                if (Value == null)
                {
                    Bitmap Imagem = new Bitmap(PLACEHOLDER_SIZE, PLACEHOLDER_SIZE);
                    Value = Name == "Icon" ? (object)Icon.FromHandle(Imagem.GetHicon()) : Imagem;
                }
                return Value;
            }

            public override object GetObject(string Name)
            {
                return GetObject(Name, null);
            }
        }
    }
}
