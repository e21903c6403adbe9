// Stand-in for the maker's base library SharedMauiXamlStylesLibrary (its BorderlessEntry control); it is not it.
using Microsoft.Maui.Controls;

namespace TelmeNia.Shared.Controls;

public class BorderlessEntry : Entry
{
}
