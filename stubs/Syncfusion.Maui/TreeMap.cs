// Stand-in for Syncfusion .NET MAUI (Syncfusion.Maui.TreeMap), which no registry here serves; it is not Syncfusion's code: it only holds the values the library's styles set.

namespace Syncfusion.Maui.TreeMap;

/// <summary>
/// Declares a tree map and its brush, legend, tooltip and text settings as plain holders of
/// bindable values for styles. Unlike the library's control, no layout, coloring or tooltip
/// behaviour runs. LayoutType offers only Squarified, so an unset LayoutType reads 0.
/// </summary>
public enum LayoutType { Squarified = 1 }

public class SfTreeMap : View
{
    public static readonly BindableProperty LayoutTypeProperty = BindableProperty.Create("LayoutType", typeof(LayoutType), typeof(SfTreeMap));
    /// <summary>
    /// Typed as Element, so either the desaturation or the palette settings class below can be
    /// assigned.
    /// </summary>
    public static readonly BindableProperty LeafItemBrushSettingsProperty = BindableProperty.Create("LeafItemBrushSettings", typeof(Element), typeof(SfTreeMap));
    public static readonly BindableProperty LegendSettingsProperty = BindableProperty.Create("LegendSettings", typeof(TreeMapLegendSettings), typeof(SfTreeMap));
    public static readonly BindableProperty SelectedItemStrokeProperty = BindableProperty.Create("SelectedItemStroke", typeof(Brush), typeof(SfTreeMap));
    public static readonly BindableProperty ShowToolTipProperty = BindableProperty.Create("ShowToolTip", typeof(bool), typeof(SfTreeMap));
    public static readonly BindableProperty ToolTipSettingsProperty = BindableProperty.Create("ToolTipSettings", typeof(TreeMapToolTipSettings), typeof(SfTreeMap));
}

public class TreeMapDesaturationBrushSettings : Element
{
    public static readonly BindableProperty BrushProperty = BindableProperty.Create("Brush", typeof(Brush), typeof(TreeMapDesaturationBrushSettings));
    public static readonly BindableProperty FromProperty = BindableProperty.Create("From", typeof(double), typeof(TreeMapDesaturationBrushSettings));
    public static readonly BindableProperty ToProperty = BindableProperty.Create("To", typeof(double), typeof(TreeMapDesaturationBrushSettings));
}

public class TreeMapPaletteBrushSettings : Element
{
    public IList<Brush> Brushes { get; } = new List<Brush>();
}

public class TreeMapTextStyle : Element
{
    public static readonly BindableProperty FontAttributesProperty = BindableProperty.Create("FontAttributes", typeof(FontAttributes), typeof(TreeMapTextStyle));
    public static readonly BindableProperty FontFamilyProperty = BindableProperty.Create("FontFamily", typeof(string), typeof(TreeMapTextStyle));
    public static readonly BindableProperty FontSizeProperty = BindableProperty.Create("FontSize", typeof(double), typeof(TreeMapTextStyle));
    public static readonly BindableProperty TextColorProperty = BindableProperty.Create("TextColor", typeof(Color), typeof(TreeMapTextStyle));
}

public class TreeMapLegendSettings : Element
{
    public static readonly BindableProperty ShowLegendProperty = BindableProperty.Create("ShowLegend", typeof(bool), typeof(TreeMapLegendSettings));
    public static readonly BindableProperty TextStyleProperty = BindableProperty.Create("TextStyle", typeof(TreeMapTextStyle), typeof(TreeMapLegendSettings));
}

public class TreeMapToolTipSettings : Element
{
    public static readonly BindableProperty BackgroundProperty = BindableProperty.Create("Background", typeof(Brush), typeof(TreeMapToolTipSettings));
    public static readonly BindableProperty DurationProperty = BindableProperty.Create("Duration", typeof(TimeSpan), typeof(TreeMapToolTipSettings));
    public static readonly BindableProperty StrokeProperty = BindableProperty.Create("Stroke", typeof(Brush), typeof(TreeMapToolTipSettings));
    public static readonly BindableProperty TextStyleProperty = BindableProperty.Create("TextStyle", typeof(TreeMapTextStyle), typeof(TreeMapToolTipSettings));
}
