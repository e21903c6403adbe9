// Stand-in for Syncfusion .NET MAUI (Syncfusion.Maui.Sliders), which no registry here serves; it is not Syncfusion's code: it only holds the values the library's styles set.

namespace Syncfusion.Maui.Sliders;

/// <summary>
/// Defines a slider whose label, thumb and track styles are separate elements holding bindable
/// values. ShowLabels alone starts true, while every size, fill and color starts at its type's
/// default. Unlike the library's slider, nothing draws these values or uses them.
/// </summary>
public class SfSlider : View
{
    public static readonly BindableProperty LabelStyleProperty = BindableProperty.Create("LabelStyle", typeof(SliderLabelStyle), typeof(SfSlider));
    public static readonly BindableProperty NumberFormatProperty = BindableProperty.Create("NumberFormat", typeof(string), typeof(SfSlider));
    public static readonly BindableProperty ShowLabelsProperty = BindableProperty.Create("ShowLabels", typeof(bool), typeof(SfSlider), true);
    public static readonly BindableProperty ThumbStyleProperty = BindableProperty.Create("ThumbStyle", typeof(SliderThumbStyle), typeof(SfSlider));
    public static readonly BindableProperty TrackStyleProperty = BindableProperty.Create("TrackStyle", typeof(SliderTrackStyle), typeof(SfSlider));
}

public class SliderLabelStyle : Element
{
    public static readonly BindableProperty ActiveFontSizeProperty = BindableProperty.Create("ActiveFontSize", typeof(double), typeof(SliderLabelStyle));
    public static readonly BindableProperty ActiveTextColorProperty = BindableProperty.Create("ActiveTextColor", typeof(Color), typeof(SliderLabelStyle));
    public static readonly BindableProperty InactiveFontSizeProperty = BindableProperty.Create("InactiveFontSize", typeof(double), typeof(SliderLabelStyle));
    public static readonly BindableProperty InactiveTextColorProperty = BindableProperty.Create("InactiveTextColor", typeof(Color), typeof(SliderLabelStyle));
}

public class SliderThumbStyle : Element
{
    public static readonly BindableProperty FillProperty = BindableProperty.Create("Fill", typeof(Brush), typeof(SliderThumbStyle));
    public static readonly BindableProperty RadiusProperty = BindableProperty.Create("Radius", typeof(double), typeof(SliderThumbStyle));
    public static readonly BindableProperty StrokeProperty = BindableProperty.Create("Stroke", typeof(Brush), typeof(SliderThumbStyle));
    public static readonly BindableProperty StrokeThicknessProperty = BindableProperty.Create("StrokeThickness", typeof(double), typeof(SliderThumbStyle));
}

public class SliderTrackStyle : Element
{
    public static readonly BindableProperty ActiveFillProperty = BindableProperty.Create("ActiveFill", typeof(Brush), typeof(SliderTrackStyle));
    public static readonly BindableProperty ActiveSizeProperty = BindableProperty.Create("ActiveSize", typeof(double), typeof(SliderTrackStyle));
    public static readonly BindableProperty InactiveFillProperty = BindableProperty.Create("InactiveFill", typeof(Brush), typeof(SliderTrackStyle));
    public static readonly BindableProperty InactiveSizeProperty = BindableProperty.Create("InactiveSize", typeof(double), typeof(SliderTrackStyle));
}
