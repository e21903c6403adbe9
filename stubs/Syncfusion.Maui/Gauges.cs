// Stand-in for Syncfusion .NET MAUI (Syncfusion.Maui.Gauges), which no registry here serves; it is not Syncfusion's code: it only holds the values the library's styles set.

namespace Syncfusion.Maui.Gauges;

public enum SizeUnit { Pixel = 1 }

public class SfRadialGauge : View
{
}

public class RadialLineStyle : Element
{
    public static readonly BindableProperty FillProperty = BindableProperty.Create("Fill", typeof(Brush), typeof(RadialLineStyle));
    public static readonly BindableProperty StyleProperty = BindableProperty.Create("Style", typeof(Style), typeof(RadialLineStyle));
    public static readonly BindableProperty ThicknessProperty = BindableProperty.Create("Thickness", typeof(double), typeof(RadialLineStyle));
    public static readonly BindableProperty ThicknessUnitProperty = BindableProperty.Create("ThicknessUnit", typeof(SizeUnit), typeof(RadialLineStyle));

    public Style Style { get => (Style)GetValue(StyleProperty); set => SetValue(StyleProperty, value); }
}
