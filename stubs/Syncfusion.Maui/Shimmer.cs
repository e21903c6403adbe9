// Stand-in for Syncfusion .NET MAUI (Syncfusion.Maui.Shimmer), which no registry here serves; it is not Syncfusion's code: it only holds the values the library's styles set.

namespace Syncfusion.Maui.Shimmer;

public class SfShimmer : View
{
    public static readonly BindableProperty FillProperty = BindableProperty.Create("Fill", typeof(Brush), typeof(SfShimmer));
    public static readonly BindableProperty WaveColorProperty = BindableProperty.Create("WaveColor", typeof(Color), typeof(SfShimmer));
}
