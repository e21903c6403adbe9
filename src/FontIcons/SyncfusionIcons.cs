/*
 * Holds font glyphs as string constants, to be used as the text of a label or icon whose font
 * family is set to that glyph font.
 */
namespace TelmeNia.Shared.Syncfusion.FontIcons;

/// <summary>
/// Glyphs of the UIFontIcons font.
/// </summary>
public static class SyncfusionIcons
{
    public const string Show = "\ue7a7";
    public const string Delete = "\ue73c";
    public const string Edit = "\ue70b";
    public const string Viewed = "\ue7a8";
    public const string FileExplorer = "\ue71d";
    public const string UpArrow = "\ue709";
    public const string Dropdown = "\ue705";
    public const string Sent = "\ue74b";
}
