// Stand-in for the maker's base library SharedMauiXamlStylesLibrary (its MaterialIcons glyphs); it is not it.
namespace TelmeNia.Shared.FontIcons;

public static class MaterialIcons
{
    public const string RunFast = "\U000F046E";
    public const string PencilOutline = "\U000F0CB6";
    public const string FileExportOutline = "\U000F1106";
    public const string Printer3dNozzleOutline = "\U000F0E5B";
    public const string EyeOutline = "\U000F06D0";
    public const string HandBackRight = "\U000F0E5F";
}
