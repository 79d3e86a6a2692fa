/*
 * Serves the module's images and icon without a compiled resource file. A ResourceManager subclass
 * returns a blank bitmap whenever a lookup finds nothing, and the icon is assembled as a blank
 * 16x16 ICO in memory. Each image property asks the shared manager by name with the settable
 * culture, so a real embedded resource with that name would still be returned instead of the
 * blank.
 */
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Resources;

namespace Briviza.Gestor.Desktop.Academia.Properties
{
    /// <summary>
    /// Recursos do módulo Academia. As imagens do catálogo não estão no repositório (não há .resx): cada
    /// imagem é um marcador em branco de tamanho fixo, criado no primeiro pedido; o ícone é um ícone em branco.
    /// </summary>
    internal class Resources
    {
        /// <summary>
        /// Side in pixels shared by the blank icon and the blank bitmaps.
        /// </summary>
        private const int PLACEHOLDER_SIZE = 16;

        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;
        private static Icon _Icon;

        internal Resources()
        {
        }

        public static ResourceManager ResourceManager
        {
            get
            {
                // Created on first access and reused by later calls.
                if (resourceMan == null)
                {
                    resourceMan = new PlaceholderResourceManager("Briviza.Gestor.Desktop.Academia.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        public static CultureInfo Culture
        {
            // Null lets the ResourceManager use the current UI culture for lookups.
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        /// <summary>
        /// Ícone em branco de 16x16 (formato ICO de 32 bits montado em memória).
        /// </summary>
        public static Icon Icon
        {
            get
            {
                if (_Icon == null)
                {
                    // Builds a one-image ICO: a 6-byte header (reserved, type 1 for icon, one
                    // image), a 16-byte directory entry, a 40-byte bitmap header, and then zeroed
                    // image data.
                    MemoryStream Stream = new MemoryStream();
                    BinaryWriter Writer = new BinaryWriter(Stream);
                    int Size = PLACEHOLDER_SIZE;
                    // For 16 pixels this gives 16*16*4 = 1024 bytes of 32-bit colour and 16*4 = 64
                    // bytes of mask, since each 16-bit mask row is padded to 4 bytes. The entry's
                    // size field is then 40 + 1024 + 64 = 1128.
                    int Pixels = Size * Size * 4, Mask = Size * 4;
                    Writer.Write((short)0); Writer.Write((short)1); Writer.Write((short)1);
                    // Width and height are written as single bytes, so this layout only holds for
                    // sizes up to 255.
                    Writer.Write((byte)Size); Writer.Write((byte)Size); Writer.Write((byte)0); Writer.Write((byte)0);
                    // The image data starts at offset 22, right after the 6-byte header and the
                    // 16-byte entry.
                    Writer.Write((short)1); Writer.Write((short)32); Writer.Write(40 + Pixels + Mask); Writer.Write(22);
                    // Height is doubled because an ICO bitmap's height covers the colour image and
                    // the mask together.
                    Writer.Write(40); Writer.Write(Size); Writer.Write(Size * 2); Writer.Write((short)1); Writer.Write((short)32);
                    Writer.Write(0); Writer.Write(Pixels + Mask); Writer.Write(0); Writer.Write(0); Writer.Write(0); Writer.Write(0);
                    Writer.Write(new byte[Pixels + Mask]);
                    Writer.Flush();
                    // Rewound so the Icon constructor reads from the first byte.
                    Stream.Position = 0;
                    _Icon = new Icon(Stream);
                }
                return _Icon;
            }
        }

        /// <summary>
        /// Each property casts the result to Bitmap, so a resource of another type under one of
        /// these names would throw InvalidCastException.
        /// </summary>
        public static Bitmap AbrirPasta { get { return (Bitmap)ResourceManager.GetObject("AbrirPasta", resourceCulture); } }
        public static Bitmap Acesso { get { return (Bitmap)ResourceManager.GetObject("Acesso", resourceCulture); } }
        public static Bitmap AjudaContexto { get { return (Bitmap)ResourceManager.GetObject("AjudaContexto", resourceCulture); } }
        public static Bitmap Alterar { get { return (Bitmap)ResourceManager.GetObject("Alterar", resourceCulture); } }
        public static Bitmap Aplicar { get { return (Bitmap)ResourceManager.GetObject("Aplicar", resourceCulture); } }
        public static Bitmap BarraPesquisa { get { return (Bitmap)ResourceManager.GetObject("BarraPesquisa", resourceCulture); } }
        public static Bitmap Camera { get { return (Bitmap)ResourceManager.GetObject("Camera", resourceCulture); } }
        public static Bitmap Cep { get { return (Bitmap)ResourceManager.GetObject("Cep", resourceCulture); } }
        public static Bitmap DescerOpcoes { get { return (Bitmap)ResourceManager.GetObject("DescerOpcoes", resourceCulture); } }
        public static Bitmap Enviar { get { return (Bitmap)ResourceManager.GetObject("Enviar", resourceCulture); } }
        public static Bitmap Fechar { get { return (Bitmap)ResourceManager.GetObject("Fechar", resourceCulture); } }
        public static Bitmap Header { get { return (Bitmap)ResourceManager.GetObject("Header", resourceCulture); } }
        public static Bitmap Limpar { get { return (Bitmap)ResourceManager.GetObject("Limpar", resourceCulture); } }
        public static Bitmap Logotipo { get { return (Bitmap)ResourceManager.GetObject("Logotipo", resourceCulture); } }
        public static Bitmap LogotipoAcademia { get { return (Bitmap)ResourceManager.GetObject("LogotipoAcademia", resourceCulture); } }
        public static Bitmap LupaBarraPesquisa { get { return (Bitmap)ResourceManager.GetObject("LupaBarraPesquisa", resourceCulture); } }
        public static Bitmap Mapa { get { return (Bitmap)ResourceManager.GetObject("Mapa", resourceCulture); } }
        public static Bitmap Maximizar { get { return (Bitmap)ResourceManager.GetObject("Maximizar", resourceCulture); } }
        public static Bitmap Minimizar { get { return (Bitmap)ResourceManager.GetObject("Minimizar", resourceCulture); } }
        public static Bitmap Pessoa { get { return (Bitmap)ResourceManager.GetObject("Pessoa", resourceCulture); } }
        public static Bitmap Sms { get { return (Bitmap)ResourceManager.GetObject("Sms", resourceCulture); } }
        public static Bitmap WhatsApp { get { return (Bitmap)ResourceManager.GetObject("WhatsApp", resourceCulture); } }

        private class PlaceholderResourceManager : ResourceManager
        {
            public PlaceholderResourceManager(string BaseName, Assembly Assembly) : base(BaseName, Assembly)
            {
            }

            public override object GetObject(string Name, CultureInfo Culture)
            {
                object Value = null;
                try
                {
                    // A missing resource set raises MissingManifestResourceException, which is
                    // swallowed here; a missing name within an existing set gives null.
                    Value = base.GetObject(Name, Culture);
                }
                catch (MissingManifestResourceException)
                {
                }
                // Each miss creates a new blank 16x16 Bitmap, so repeated reads of the same name
                // return distinct instances.
                return Value ?? new Bitmap(PLACEHOLDER_SIZE, PLACEHOLDER_SIZE);
            }

            public override object GetObject(string Name)
            {
                // Forwards a null culture, so the single-argument lookup gets the same
                // blank-bitmap fallback.
                return GetObject(Name, null);
            }
        }
    }
}
