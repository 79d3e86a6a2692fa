// The app's image catalogue: its images are not in the repository (no .resx), so every image is a
// blank placeholder made on first request, and the icon is the system's application icon.
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Resources;

namespace Briviza.Gestor.Desktop.Treino.Properties
{
    public partial class Resources
    {
        private const int PLACEHOLDER_SIZE = 16;

        // Images the student identification control (Components/AlunoIdentificacaoUsc) names.
        public static System.Drawing.Bitmap Sms { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Sms", resourceCulture); } }
        public static System.Drawing.Bitmap WhatsApp { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("WhatsApp", resourceCulture); } }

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
                if (Value == null && Name == "Icon")
                {
                    Value = SystemIcons.Application;
                }
                return Value ?? new Bitmap(PLACEHOLDER_SIZE, PLACEHOLDER_SIZE);
            }

            public override object GetObject(string Name)
            {
                return GetObject(Name, null);
            }
        }
    }
}
