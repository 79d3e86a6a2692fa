// The app's image catalogue. Its images are not in the repository (no .resx): every image is a
// blank placeholder made on first request, and the icon is the system's application icon.
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Resources;

namespace Briviza.Gestor.Desktop.Acesso.Properties
{
    public class Resources
    {
        /// <summary>
        /// Side in pixels of the blank Bitmap that GetObject returns when a lookup finds nothing,
        /// so such images come back as 16x16.
        /// </summary>
        private const int PLACEHOLDER_SIZE = 16;

        /// <summary>
        /// Created on the first read of ResourceManager and then reused by every image property.
        /// </summary>
        private static ResourceManager resourceMan;
        /// <summary>
        /// Passed unchanged to every GetObject call; while it stays null, ResourceManager resolves
        /// against the current UI culture.
        /// </summary>
        private static CultureInfo resourceCulture;

        /// <summary>
        /// All members are static, so nothing outside the assembly needs an instance.
        /// </summary>
        internal Resources()
        {
        }

        public static ResourceManager ResourceManager
        {
            get
            {
                // Lazy creation means the manager only exists once some image or the
                // ResourceManager property is first read.
                if (resourceMan == null)
                {
                    // The base class uses this base name and assembly to find the manifest
                    // resource; lookups that find none are handled by the override below.
                    resourceMan = new PlaceholderResourceManager("Briviza.Gestor.Desktop.Acesso.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        public static CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        /// <summary>
        /// The icon does not go through the resource manager; each read returns the system
        /// application icon.
        /// </summary>
        public static Icon Icon { get { return SystemIcons.Application; } }
        /// <summary>
        /// Each Bitmap property casts whatever GetObject returns. Because the override never
        /// returns null, a missing name yields a new blank Bitmap on every read rather than a
        /// shared one. A stored resource of another type would make the cast throw
        /// InvalidCastException.
        /// </summary>
        public static Bitmap Acesso { get { return (Bitmap)ResourceManager.GetObject("Acesso", resourceCulture); } }
        public static Bitmap Adicionar { get { return (Bitmap)ResourceManager.GetObject("Adicionar", resourceCulture); } }
        public static Bitmap Aguardando { get { return (Bitmap)ResourceManager.GetObject("Aguardando", resourceCulture); } }
        public static Bitmap Ajuda { get { return (Bitmap)ResourceManager.GetObject("Ajuda", resourceCulture); } }
        public static Bitmap AjudaContexto { get { return (Bitmap)ResourceManager.GetObject("AjudaContexto", resourceCulture); } }
        public static Bitmap Alerta { get { return (Bitmap)ResourceManager.GetObject("Alerta", resourceCulture); } }
        public static Bitmap Aplicar { get { return (Bitmap)ResourceManager.GetObject("Aplicar", resourceCulture); } }
        public static Bitmap Arquivo { get { return (Bitmap)ResourceManager.GetObject("Arquivo", resourceCulture); } }
        public static Bitmap BioDigitalPersona { get { return (Bitmap)ResourceManager.GetObject("BioDigitalPersona", resourceCulture); } }
        public static Bitmap BioGenericaSDK { get { return (Bitmap)ResourceManager.GetObject("BioGenericaSDK", resourceCulture); } }
        public static Bitmap BioNitgen { get { return (Bitmap)ResourceManager.GetObject("BioNitgen", resourceCulture); } }
        public static Bitmap BioSensor { get { return (Bitmap)ResourceManager.GetObject("BioSensor", resourceCulture); } }
        public static Bitmap BioSuprema { get { return (Bitmap)ResourceManager.GetObject("BioSuprema", resourceCulture); } }
        public static Bitmap Biometria { get { return (Bitmap)ResourceManager.GetObject("Biometria", resourceCulture); } }
        public static Bitmap Busca { get { return (Bitmap)ResourceManager.GetObject("Busca", resourceCulture); } }
        public static Bitmap Cadeado { get { return (Bitmap)ResourceManager.GetObject("Cadeado", resourceCulture); } }
        public static Bitmap Camera { get { return (Bitmap)ResourceManager.GetObject("Camera", resourceCulture); } }
        public static Bitmap CatracaTopdata { get { return (Bitmap)ResourceManager.GetObject("CatracaTopdata", resourceCulture); } }
        public static Bitmap Copiar { get { return (Bitmap)ResourceManager.GetObject("Copiar", resourceCulture); } }
        public static Bitmap Dashboard { get { return (Bitmap)ResourceManager.GetObject("Dashboard", resourceCulture); } }
        public static Bitmap Erro { get { return (Bitmap)ResourceManager.GetObject("Erro", resourceCulture); } }
        public static Bitmap Exclamation { get { return (Bitmap)ResourceManager.GetObject("Exclamation", resourceCulture); } }
        public static Bitmap FacialControlId { get { return (Bitmap)ResourceManager.GetObject("FacialControlId", resourceCulture); } }
        public static Bitmap FacialEmbedded { get { return (Bitmap)ResourceManager.GetObject("FacialEmbedded", resourceCulture); } }
        public static Bitmap FacialIntelbras { get { return (Bitmap)ResourceManager.GetObject("FacialIntelbras", resourceCulture); } }
        public static Bitmap FacialTopdata { get { return (Bitmap)ResourceManager.GetObject("FacialTopdata", resourceCulture); } }
        public static Bitmap Fechar { get { return (Bitmap)ResourceManager.GetObject("Fechar", resourceCulture); } }
        public static Bitmap Header { get { return (Bitmap)ResourceManager.GetObject("Header", resourceCulture); } }
        public static Bitmap Home { get { return (Bitmap)ResourceManager.GetObject("Home", resourceCulture); } }
        public static Bitmap Limpar { get { return (Bitmap)ResourceManager.GetObject("Limpar", resourceCulture); } }
        public static Bitmap LoginBackground { get { return (Bitmap)ResourceManager.GetObject("LoginBackground", resourceCulture); } }
        public static Bitmap Logotipo { get { return (Bitmap)ResourceManager.GetObject("Logotipo", resourceCulture); } }
        public static Bitmap LogotipoEmpresa { get { return (Bitmap)ResourceManager.GetObject("LogotipoEmpresa", resourceCulture); } }
        public static Bitmap Mapa { get { return (Bitmap)ResourceManager.GetObject("Mapa", resourceCulture); } }
        public static Bitmap Minimizar { get { return (Bitmap)ResourceManager.GetObject("Minimizar", resourceCulture); } }
        public static Bitmap Ok { get { return (Bitmap)ResourceManager.GetObject("Ok", resourceCulture); } }
        public static Bitmap Pessoa { get { return (Bitmap)ResourceManager.GetObject("Pessoa", resourceCulture); } }
        public static Bitmap Remover { get { return (Bitmap)ResourceManager.GetObject("Remover", resourceCulture); } }
        public static Bitmap Restaurar { get { return (Bitmap)ResourceManager.GetObject("Restaurar", resourceCulture); } }
        public static Bitmap Sino { get { return (Bitmap)ResourceManager.GetObject("Sino", resourceCulture); } }
        public static Bitmap Unchecked { get { return (Bitmap)ResourceManager.GetObject("Unchecked", resourceCulture); } }

        /// <summary>
        /// Changes only how a failed or empty lookup ends; finding resources is left to the base
        /// ResourceManager.
        /// </summary>
        private class PlaceholderResourceManager : ResourceManager
        {
            public PlaceholderResourceManager(string BaseName, Assembly Assembly)
                : base(BaseName, Assembly)
            {
            }

            /// <summary>
            /// Tries the normal lookup first and falls back to a new blank Bitmap. Only
            /// MissingManifestResourceException is swallowed; any other exception from the base
            /// lookup still reaches the caller.
            /// </summary>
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
                // Any non-null resource is returned as found, whatever its type. Otherwise a fresh
                // PLACEHOLDER_SIZE square Bitmap is built on each call and belongs to the caller.
                return Value ?? new Bitmap(PLACEHOLDER_SIZE, PLACEHOLDER_SIZE);
            }

            public override object GetObject(string Name)
            {
                // The one-argument overload forwards with a null culture, so it takes the same
                // fallback path as the two-argument form.
                return GetObject(Name, null);
            }
        }
    }
}
