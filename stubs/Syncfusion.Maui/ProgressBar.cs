// Stand-in for Syncfusion .NET MAUI (Syncfusion.Maui.ProgressBar), which no registry here serves; it is not Syncfusion's code: it only holds the values the library's styles set.

namespace Syncfusion.Maui.ProgressBar;

/// <summary>
/// Declares circular and linear progress bars whose bindable properties only store the values
/// styles assign. SegmentCount starts at 1 and every other property at its type's default. Unlike
/// the library's controls, nothing here draws a track or fill or reacts to a change in Progress.
/// </summary>
public class SfCircularProgressBar : View
{
    public static readonly BindableProperty ContentProperty = BindableProperty.Create("Content", typeof(View), typeof(SfCircularProgressBar));
    public static readonly BindableProperty EndAngleProperty = BindableProperty.Create("EndAngle", typeof(double), typeof(SfCircularProgressBar));
    public static readonly BindableProperty ProgressProperty = BindableProperty.Create("Progress", typeof(double), typeof(SfCircularProgressBar));
    public static readonly BindableProperty ProgressFillProperty = BindableProperty.Create("ProgressFill", typeof(Brush), typeof(SfCircularProgressBar));
    public static readonly BindableProperty SegmentCountProperty = BindableProperty.Create("SegmentCount", typeof(int), typeof(SfCircularProgressBar), 1);
    public static readonly BindableProperty StartAngleProperty = BindableProperty.Create("StartAngle", typeof(double), typeof(SfCircularProgressBar));
    public static readonly BindableProperty TrackFillProperty = BindableProperty.Create("TrackFill", typeof(Brush), typeof(SfCircularProgressBar));

    public double Progress { get => (double)GetValue(ProgressProperty); set => SetValue(ProgressProperty, value); }
}

public class SfLinearProgressBar : View
{
    public static readonly BindableProperty ProgressFillProperty = BindableProperty.Create("ProgressFill", typeof(Brush), typeof(SfLinearProgressBar));
    public static readonly BindableProperty SecondaryProgressFillProperty = BindableProperty.Create("SecondaryProgressFill", typeof(Brush), typeof(SfLinearProgressBar));
    public static readonly BindableProperty SegmentCountProperty = BindableProperty.Create("SegmentCount", typeof(int), typeof(SfLinearProgressBar), 1);
    public static readonly BindableProperty TrackFillProperty = BindableProperty.Create("TrackFill", typeof(Brush), typeof(SfLinearProgressBar));
}
