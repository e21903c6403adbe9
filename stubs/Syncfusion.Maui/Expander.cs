// Stand-in for Syncfusion .NET MAUI (Syncfusion.Maui.Expander), which no registry here serves; it is not Syncfusion's code: it only holds the values the library's styles set.

namespace Syncfusion.Maui.Expander;

public enum ExpanderIconPosition { Start = 1 }

public class SfExpander : View
{
    public static readonly BindableProperty AnimationDurationProperty = BindableProperty.Create("AnimationDuration", typeof(double), typeof(SfExpander));
    public static readonly BindableProperty HeaderBackgroundProperty = BindableProperty.Create("HeaderBackground", typeof(Brush), typeof(SfExpander));
    public static readonly BindableProperty HeaderIconColorProperty = BindableProperty.Create("HeaderIconColor", typeof(Color), typeof(SfExpander));
    public static readonly BindableProperty HeaderIconPositionProperty = BindableProperty.Create("HeaderIconPosition", typeof(ExpanderIconPosition), typeof(SfExpander));

    public Brush HeaderBackground { get => (Brush)GetValue(HeaderBackgroundProperty); set => SetValue(HeaderBackgroundProperty, value); }
}
