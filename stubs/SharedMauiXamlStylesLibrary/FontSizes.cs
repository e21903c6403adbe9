// Stand-in for the maker's base library SharedMauiXamlStylesLibrary (its FontSizes dictionary); it is not it.
using Microsoft.Maui.Controls;

namespace TelmeNia.Shared;

public class FontSizes : ResourceDictionary
{
    public FontSizes()
    {
        Add("DefaultTextSize", 14d);
        Add("LargeTextSize", 18d);
        Add("DefaultIconSize", 24d);
    }
}
