// Stand-in for the maker's base library SharedMauiXamlStylesLibrary (its Fonts dictionary); it is not it.
using Microsoft.Maui.Controls;

namespace TelmeNia.Shared;

public class Fonts : ResourceDictionary
{
    public Fonts()
    {
        Add("MontserratRegular", "Montserrat-Regular");
        Add("MontserratMedium", "Montserrat-Medium");
        Add("MontserratSemiBold", "Montserrat-SemiBold");
        Add("MontserratBold", "Montserrat-Bold");
        Add("MaterialDesignIcons", "MaterialDesignIcons");
    }
}
