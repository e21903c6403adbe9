// Stand-in for Syncfusion .NET MAUI (Syncfusion.Maui.ListView), which no registry here serves; it is not Syncfusion's code: it only holds the values the library's styles set.

namespace Syncfusion.Maui.ListView;

public class SfListView : View
{
    public static readonly BindableProperty AllowSwipingProperty = BindableProperty.Create("AllowSwiping", typeof(bool), typeof(SfListView));
    public static readonly BindableProperty EndSwipeTemplateProperty = BindableProperty.Create("EndSwipeTemplate", typeof(DataTemplate), typeof(SfListView));
    public static readonly BindableProperty SelectionBackgroundProperty = BindableProperty.Create("SelectionBackground", typeof(Brush), typeof(SfListView));
    public static readonly BindableProperty StartSwipeTemplateProperty = BindableProperty.Create("StartSwipeTemplate", typeof(DataTemplate), typeof(SfListView));
    public static readonly BindableProperty SwipeThresholdProperty = BindableProperty.Create("SwipeThreshold", typeof(double), typeof(SfListView));
}
