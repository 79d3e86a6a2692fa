using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Resources;

namespace Briviza.Gestor.Library.Components.Properties
{
    /// <summary>
    /// The images of this catalogue are not in the repository (no .resx): every image resource is a
    /// blank placeholder of a fixed size, made on first request.
    /// </summary>
    public partial class Resources
    {
        private const int PLACEHOLDER_SIZE = 16;

        /// <summary>
        /// Image of the catalogue by name (a blank placeholder when it is missing).
        /// </summary>
        public static Image GetImage(string Name)
        {
            return ResourceManager.GetObject(Name, resourceCulture) as Image;
        }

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
                return Value ?? new Bitmap(PLACEHOLDER_SIZE, PLACEHOLDER_SIZE);
            }

            public override object GetObject(string Name)
            {
                return GetObject(Name, null);
            }
        }
    }
}
