/*
 * Holds an empty helper class and FontDefaults, static font settings: a default size of 12, two
 * fixed family names, and three names read from the generic families.
 */
using System.Resources;
public sealed class EmptyHelper {
    public EmptyHelper() {
    }
}
public sealed class FontDefaults {
    public FontDefaults() {
    }
    public static float DefaultFontSize = 12f;
    /// <summary>
    /// Read from the GDI+ generic families when the class is first used, so these names depend on
    /// the installed fonts.
    /// </summary>
    public static string SerifFontName = System.Drawing.FontFamily.GenericSerif.Name;
    public static string SansSerifFontName = System.Drawing.FontFamily.GenericSansSerif.Name;
    public static string ScriptFontName = "Monotype Corsiva";
    public static string ComicFontName = "Comic Sans MS";
    public static string MonospaceFontName = System.Drawing.FontFamily.GenericMonospace.Name;
}
