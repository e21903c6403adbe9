// Stand-in for the maker's base library SharedMauiXamlStylesLibrary (its Colors dictionary); it is not it.
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace TelmeNia.Shared;

public class Colors : ResourceDictionary
{
    public Colors()
    {
        void C(string key, string hex) => Add(key, Color.FromArgb(hex));

        C("White", "#FFFFFF");
        C("Black", "#000000");
        Add("Transparent", Microsoft.Maui.Graphics.Colors.Transparent);
        C("OffBlack", "#1F1F1F");

        C("Gray50", "#FAFAFA");
        C("Gray100", "#F2F2F2");
        C("Gray200", "#E6E6E6");
        C("Gray300", "#D4D4D4");
        C("Gray400", "#BDBDBD");
        C("Gray500", "#9E9E9E");
        C("Gray600", "#7A7A7A");
        C("Gray700", "#5C5C5C");
        C("Gray800", "#404040");
        C("Gray850", "#333333");
        C("Gray900", "#262626");
        C("Gray950", "#141414");

        C("LightGray", "#D3D3D3");
        C("DarkGray", "#555555");
        C("LightBackground", "#F8F8F8");
        C("DarkBackground", "#121212");
        C("DarkTextPrimary", "#EDEDED");
        C("Light_Error", "#B00020");
        C("Dark_Error", "#CF6679");

        C("Blue", "#1E88E5");
        C("LightBlue", "#90CAF9");
        C("DarkBlue", "#0D47A1");
        C("MidnightBlue", "#191970");
        C("Green", "#43A047");
        C("LightGreen", "#A5D6A7");
        C("DarkGreen", "#1B5E20");
        C("Red", "#E53935");
        C("DarkRed", "#8B0000");
        C("Orange", "#FB8C00");
        C("DarkOrange", "#E65100");
        C("Yellow", "#FDD835");
        C("Pink", "#EC407A");
        C("Liliac", "#C8A2C8");
        C("Purpleish-Blue", "#5B4FE0");

        var primary = Color.FromArgb("#2979FF");
        Add("PrimaryColor", primary);
        C("PrimaryDarkenColor", "#0050C8");
        Add("PrimaryBrush", new SolidColorBrush(primary));
    }
}
