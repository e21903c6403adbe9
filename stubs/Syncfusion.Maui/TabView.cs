// Stand-in for Syncfusion .NET MAUI (Syncfusion.Maui.TabView), which no registry here serves; it is not Syncfusion's code: it only holds the values the library's styles set.

namespace Syncfusion.Maui.TabView;

public enum TabIndicatorPlacement { Top = 1 }

public class SfTabView : View
{
    public static readonly BindableProperty IndicatorBackgroundProperty = BindableProperty.Create("IndicatorBackground", typeof(Brush), typeof(SfTabView));
    public static readonly BindableProperty IndicatorPlacementProperty = BindableProperty.Create("IndicatorPlacement", typeof(TabIndicatorPlacement), typeof(SfTabView));
    public static readonly BindableProperty TabBarBackgroundProperty = BindableProperty.Create("TabBarBackground", typeof(Brush), typeof(SfTabView));
}

public class SfTabItem : View
{
    public static readonly BindableProperty FontFamilyProperty = BindableProperty.Create("FontFamily", typeof(string), typeof(SfTabItem));
    public static readonly BindableProperty FontSizeProperty = BindableProperty.Create("FontSize", typeof(double), typeof(SfTabItem));
    public static readonly BindableProperty TextColorProperty = BindableProperty.Create("TextColor", typeof(Color), typeof(SfTabItem));
}
