// Stand-in for Syncfusion .NET MAUI (Syncfusion.Maui.Charts), which no registry here serves; it is not Syncfusion's code: it only holds the values the library's styles set.

namespace Syncfusion.Maui.Charts;

/// <summary>
/// Declares Syncfusion chart types that only hold the values styles set. SfCartesianChart has an
/// empty body here, while the library's chart exposes Series, XAxes and YAxes and draws them.
/// </summary>
public class SfCartesianChart : View
{
}

public class ChartLabelStyle : Element
{
    public static readonly BindableProperty FontFamilyProperty = BindableProperty.Create("FontFamily", typeof(string), typeof(ChartLabelStyle));
    public static readonly BindableProperty StyleProperty = BindableProperty.Create("Style", typeof(Style), typeof(ChartLabelStyle));
    public static readonly BindableProperty TextColorProperty = BindableProperty.Create("TextColor", typeof(Color), typeof(ChartLabelStyle));

    public Style Style { get => (Style)GetValue(StyleProperty); set => SetValue(StyleProperty, value); }
}

public class ChartAxisLabelStyle : ChartLabelStyle
{
}

public class ChartLineStyle : Element
{
    public static readonly BindableProperty StrokeProperty = BindableProperty.Create("Stroke", typeof(Brush), typeof(ChartLineStyle));
    public static readonly BindableProperty StyleProperty = BindableProperty.Create("Style", typeof(Style), typeof(ChartLineStyle));

    public Style Style { get => (Style)GetValue(StyleProperty); set => SetValue(StyleProperty, value); }
}

public class ChartAxisTickStyle : Element
{
    public static readonly BindableProperty StrokeProperty = BindableProperty.Create("Stroke", typeof(Brush), typeof(ChartAxisTickStyle));
    public static readonly BindableProperty StyleProperty = BindableProperty.Create("Style", typeof(Style), typeof(ChartAxisTickStyle));
    public static readonly BindableProperty TickSizeProperty = BindableProperty.Create("TickSize", typeof(double), typeof(ChartAxisTickStyle));

    public Style Style { get => (Style)GetValue(StyleProperty); set => SetValue(StyleProperty, value); }
}

public abstract class ChartSeries : Element
{
    public static readonly BindableProperty ItemsSourceProperty = BindableProperty.Create("ItemsSource", typeof(object), typeof(ChartSeries));
    public static readonly BindableProperty XBindingPathProperty = BindableProperty.Create("XBindingPath", typeof(string), typeof(ChartSeries));

    public object ItemsSource { get => GetValue(ItemsSourceProperty); set => SetValue(ItemsSourceProperty, value); }
    public string XBindingPath { get => (string)GetValue(XBindingPathProperty); set => SetValue(XBindingPathProperty, value); }
}

public class ColumnSeries : ChartSeries
{
    public static readonly BindableProperty YBindingPathProperty = BindableProperty.Create("YBindingPath", typeof(string), typeof(ColumnSeries));

    public string YBindingPath { get => (string)GetValue(YBindingPathProperty); set => SetValue(YBindingPathProperty, value); }
}

public class ChartSeriesCollection : System.Collections.ObjectModel.ObservableCollection<ChartSeries>
{
}
