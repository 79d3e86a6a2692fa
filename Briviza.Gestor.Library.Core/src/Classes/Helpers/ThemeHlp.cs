/*
 * Turns one shared theme choice into the WinForms colors and fonts used for forms, containers,
 * menus, buttons and data grids. Every getter reads the static Theme and the custom menu strings
 * at the moment it is called, so changing them affects the next read and needs no refresh call.
 * Most colors come from if/else chains keyed on Theme, where any value not matched falls through
 * to a named fallback color. Some properties are derived from others rather than holding their own
 * palette, and the MDI container color also depends on which application is asking.
 */
using System.Drawing;

namespace Briviza.Gestor.Library.Core.Classes.Helpers
{
    /// <summary>
    /// Declared abstract and holding only static members, so it is never instantiated and is used
    /// through the class name.
    /// </summary>
    public abstract class ThemeHlp
    {
        /// <summary>
        /// Every font getter builds its Font from this name and the size below, so changing either
        /// one changes all of them together.
        /// </summary>
        private const string FONT_NAME = "Segoe UI";
        private const float FONT_SIZE = 10f;

        /// <summary>
        /// Defaults to BLACK until a caller sets it, and it is read by every theme-dependent getter
        /// below.
        /// </summary>
        public static ThemeList Theme { get; set; } = ThemeList.BLACK;

        /// <summary>
        /// A null or empty string means "use the theme's own color"; any other value is parsed with
        /// ColorTranslator.FromHtml, which throws on a value it cannot read.
        /// </summary>
        public static string MenuBackColorCustom { get; set; }
        public static string MenuForeColorCustom { get; set; }
        public static string SelectedMenuBackColorCustom { get; set; }

        public static Color FormBackColor
        {
            get
            {
                // Example: with Theme set to SKYBLUE the chain stops at its second test, while a
                // Theme matching none of the four named values returns Lavender.
                if (Theme == ThemeList.BLACK)
                    return ColorTranslator.FromHtml("#EAEAEA");
                else if (Theme == ThemeList.SKYBLUE)
                    return ColorTranslator.FromHtml("#CFECEC");
                else if (Theme == ThemeList.ORANGE)
                    return ColorTranslator.FromHtml("#FFF8DC");
                else if (Theme == ThemeList.GREEN)
                    return ColorTranslator.FromHtml("#E6FFCC");
                else
                    return Color.Lavender;
            }
        }

        /// <summary>
        /// Container colors and font ignore Theme and are the same for every theme.
        /// </summary>
        public static Color ContainerBackColor
        {
            get
            {
                return Color.Transparent;
            }
        }
        public static Color ContainerForeColor
        {
            get
            {
                return Color.Black;
            }
        }
        public static Font ContainerFont
        {
            get
            {
                // A new Font is created on every read, so two reads return distinct objects and
                // nothing in this class disposes them.
                return new Font(FONT_NAME, FONT_SIZE, FontStyle.Regular);
            }
        }





        public static Color CommonBackColor
        {
            get
            {
                // Uses the same values as FormBackColor for SKYBLUE, ORANGE and GREEN, but has its
                // own BLACK value and falls back to MidnightBlue instead of Lavender.
                if (Theme == ThemeList.BLACK)
                    return ColorTranslator.FromHtml("#E8E8E8");
                else if (Theme == ThemeList.SKYBLUE)
                    return ColorTranslator.FromHtml("#CFECEC");
                else if (Theme == ThemeList.ORANGE)
                    return ColorTranslator.FromHtml("#FFF8DC");
                else if (Theme == ThemeList.GREEN)
                    return ColorTranslator.FromHtml("#E6FFCC");
                else
                    return Color.MidnightBlue;
            }
        }
        public static Color CommonForeColor
        {
            get
            {
                // Fixed black text for common controls, whatever the theme.
                return Color.Black;
            }
        }
        public static Font CommonFont
        {
            get
            {
                return new Font(FONT_NAME, FONT_SIZE, FontStyle.Regular);
            }
        }





        public static Color MenuBackColor
        {
            get
            {
                // A non-empty custom value wins over every theme. Example: with
                // MenuBackColorCustom set and Theme BLACK, the custom color is returned and the
                // theme chain is never reached.
                if (!string.IsNullOrEmpty(MenuBackColorCustom))
                    return ColorTranslator.FromHtml(MenuBackColorCustom);
                else
                {
                    if (Theme == ThemeList.BLACK)
                        return ColorTranslator.FromHtml("#545454");
                    else if (Theme == ThemeList.SKYBLUE)
                        return ColorTranslator.FromHtml("#CFECEC");
                    else if (Theme == ThemeList.ORANGE)
                        return ColorTranslator.FromHtml("#FFF8DC");
                    else if (Theme == ThemeList.GREEN)
                        return ColorTranslator.FromHtml("#E6FFCC");
                    else
                        return Color.LightSteelBlue;
                }
            }
        }
        public static Color MenuForeColor
        {
            get
            {
                // The custom string is checked first, exactly as for MenuBackColor.
                if (!string.IsNullOrEmpty(MenuForeColorCustom))
                    return ColorTranslator.FromHtml(MenuForeColorCustom);
                else
                {
                    // Only BLACK gets white menu text; every other theme, including the fallback,
                    // gets black.
                    if (Theme == ThemeList.BLACK)
                        return Color.White;
                    else
                        return Color.Black;
                }
            }
        }
        public static Color SelectedMenuBackColor
        {
            get
            {
                // Same precedence as the other menu colors: the custom value first, then the
                // per-theme value.
                if (!string.IsNullOrEmpty(SelectedMenuBackColorCustom))
                    return ColorTranslator.FromHtml(SelectedMenuBackColorCustom);
                else
                {
                    if (Theme == ThemeList.BLACK)
                        return ColorTranslator.FromHtml("#666362");
                    else if (Theme == ThemeList.SKYBLUE)
                        return ColorTranslator.FromHtml("#87AFC7");
                    else if (Theme == ThemeList.ORANGE)
                        return ColorTranslator.FromHtml("#F0E68C");
                    else if (Theme == ThemeList.GREEN)
                        return ColorTranslator.FromHtml("#80AB2F");
                    else
                        return Color.Lavender;
                }
            }
        }
        public static Font MenuFont
        {
            get
            {
                return new Font(FONT_NAME, FONT_SIZE, FontStyle.Regular);
            }
        }




        /// <summary>
        /// Follows the same theme chain shape as CommonBackColor, with its own BLACK value.
        /// </summary>
        public static Color ButtonBackColor
        {
            get
            {
                if (Theme == ThemeList.BLACK)
                    return ColorTranslator.FromHtml("#545454");
                else if (Theme == ThemeList.SKYBLUE)
                    return ColorTranslator.FromHtml("#CFECEC");
                else if (Theme == ThemeList.ORANGE)
                    return ColorTranslator.FromHtml("#FFF8DC");
                else if (Theme == ThemeList.GREEN)
                    return ColorTranslator.FromHtml("#E6FFCC");
                else
                    return Color.MidnightBlue;
            }
        }
        public static Color ButtonForeColor
        {
            get
            {
                // Button text is fixed white for every theme, independent of ButtonBackColor.
                return Color.White;
            }
        }
        public static Font ButtonFont
        {
            get
            {
                return new Font(FONT_NAME, FONT_SIZE, FontStyle.Regular);
            }
        }




        public static Color DataGridBackColor
        {
            get
            {
                // BLACK and the fallback both resolve to WhiteSmoke, so only the three light
                // themes change the grid's cell background.
                if (Theme == ThemeList.BLACK)
                    return Color.WhiteSmoke;
                else if (Theme == ThemeList.SKYBLUE)
                    return ColorTranslator.FromHtml("#CFECEC");
                else if (Theme == ThemeList.ORANGE)
                    return ColorTranslator.FromHtml("#FFF8DC");
                else if (Theme == ThemeList.GREEN)
                    return ColorTranslator.FromHtml("#E6FFCC");
                else
                    return Color.WhiteSmoke;
            }
        }
        public static Color DataGridForeColor
        {
            get
            {
                return Color.Black;
            }
        }
        public static Color DataGridBackGroundColor
        {
            get
            {
                // Delegates to FormBackColor, so the area behind the grid rows always matches the
                // form for the current theme.
                return FormBackColor;
            }
        }
        public static Color DataGridHeadersBackColor
        {
            get
            {
                // Header background has its own BLACK value; the three light themes reuse their
                // shared palette values.
                if (Theme == ThemeList.BLACK)
                    return ColorTranslator.FromHtml("#CDCDCD");
                else if (Theme == ThemeList.SKYBLUE)
                    return ColorTranslator.FromHtml("#CFECEC");
                else if (Theme == ThemeList.ORANGE)
                    return ColorTranslator.FromHtml("#FFF8DC");
                else if (Theme == ThemeList.GREEN)
                    return ColorTranslator.FromHtml("#E6FFCC");
                else
                    return Color.LightSteelBlue;
            }
        }
        public static Color DataGridHeadersForeColor
        {
            get
            {
                return Color.Black;
            }
        }
        public static Color DataGridHeadersSelectedBackColor
        {
            get
            {
                // Mirrors the unselected header color, so selecting a header does not change its
                // background.
                return DataGridHeadersBackColor;
            }
        }
        public static Color DataGridHeadersSelectedForeColor
        {
            get
            {
                // Mirrors DataGridHeadersForeColor for the same reason, leaving selected header
                // text unchanged.
                return DataGridHeadersForeColor;
            }
        }
        public static Font DataGridFont
        {
            get
            {
                // Like the other font getters, returns a fresh regular-style Font on each call.
                return new Font(FONT_NAME, FONT_SIZE, FontStyle.Regular);
            }
        }





        /// <summary>
        /// Picks the MDI client background from both the application and Theme. The color starts as
        /// Black, so an App value outside the five handled branches returns Black for every theme.
        /// </summary>
        public static Color MdiClientContainer(AppsList App)
        {
            Color containerBackColor = Color.Black;

            if (App == AppsList.ACADEMIA)
            {
                // Within each app branch, BLACK gives Black and the three light themes give the
                // same values as FormBackColor; only the fallback color is app-specific.
                if (Theme == ThemeList.BLACK)
                    containerBackColor = Color.Black;
                else if (Theme == ThemeList.SKYBLUE)
                    containerBackColor = ColorTranslator.FromHtml("#CFECEC");
                else if (Theme == ThemeList.ORANGE)
                    containerBackColor = ColorTranslator.FromHtml("#FFF8DC");
                else if (Theme == ThemeList.GREEN)
                    containerBackColor = ColorTranslator.FromHtml("#E6FFCC");
                else
                    containerBackColor = ColorTranslator.FromHtml("#001847");
            }
            else if (App == AppsList.ACESSO)
            {
                // Same values as the ACADEMIA branch for every theme, including its fallback.
                if (Theme == ThemeList.BLACK)
                    containerBackColor = Color.Black;
                else if (Theme == ThemeList.SKYBLUE)
                    containerBackColor = ColorTranslator.FromHtml("#CFECEC");
                else if (Theme == ThemeList.ORANGE)
                    containerBackColor = ColorTranslator.FromHtml("#FFF8DC");
                else if (Theme == ThemeList.GREEN)
                    containerBackColor = ColorTranslator.FromHtml("#E6FFCC");
                else
                    containerBackColor = ColorTranslator.FromHtml("#001847");
            }
            else if (App == AppsList.FINANCEIRO)
            {
                // Same values as the ACADEMIA branch for every theme.
                if (Theme == ThemeList.BLACK)
                    containerBackColor = Color.Black;
                else if (Theme == ThemeList.SKYBLUE)
                    containerBackColor = ColorTranslator.FromHtml("#CFECEC");
                else if (Theme == ThemeList.ORANGE)
                    containerBackColor = ColorTranslator.FromHtml("#FFF8DC");
                else if (Theme == ThemeList.GREEN)
                    containerBackColor = ColorTranslator.FromHtml("#E6FFCC");
                else
                    containerBackColor = ColorTranslator.FromHtml("#001847");
            }
            else if (App == AppsList.TREINO)
            {
                // Same values as the ACADEMIA branch for every theme.
                if (Theme == ThemeList.BLACK)
                    containerBackColor = Color.Black;
                else if (Theme == ThemeList.SKYBLUE)
                    containerBackColor = ColorTranslator.FromHtml("#CFECEC");
                else if (Theme == ThemeList.ORANGE)
                    containerBackColor = ColorTranslator.FromHtml("#FFF8DC");
                else if (Theme == ThemeList.GREEN)
                    containerBackColor = ColorTranslator.FromHtml("#E6FFCC");
                else
                    containerBackColor = ColorTranslator.FromHtml("#001847");
            }
            else if (App == AppsList.TOTEM)
            {
                // Matches the other branches except for its fallback, which is the only
                // app-specific color in this method.
                if (Theme == ThemeList.BLACK)
                    containerBackColor = Color.Black;
                else if (Theme == ThemeList.SKYBLUE)
                    containerBackColor = ColorTranslator.FromHtml("#CFECEC");
                else if (Theme == ThemeList.ORANGE)
                    containerBackColor = ColorTranslator.FromHtml("#FFF8DC");
                else if (Theme == ThemeList.GREEN)
                    containerBackColor = ColorTranslator.FromHtml("#E6FFCC");
                else
                    containerBackColor = ColorTranslator.FromHtml("#00001E");
            }

            // Returns the color picked by the matching branch, or the initial Black when no app
            // branch matched.
            return containerBackColor;
        }
    }
}
