// Stand-in for the maker's base library SharedMauiXamlStylesLibrary (its SharedConverters dictionary); it is not it.
using Microsoft.Maui.Controls;
using TelmeNia.Shared.Core.Converters;

namespace TelmeNia.Shared;

public class SharedConverters : ResourceDictionary
{
    public SharedConverters()
    {
        Add("BrushToBlackWhiteConverter", new BrushToBlackWhiteConverter());
    }
}
