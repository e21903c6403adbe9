// Stand-in for Syncfusion .NET MAUI (Syncfusion.Maui.TreeView), which no registry here serves; it is not Syncfusion's code: it only holds the values the library's styles set.

namespace Syncfusion.Maui.TreeView;

public class SfTreeView : View
{
    public static readonly BindableProperty SelectionBackgroundProperty = BindableProperty.Create("SelectionBackground", typeof(Brush), typeof(SfTreeView));
    public static readonly BindableProperty SelectionForegroundProperty = BindableProperty.Create("SelectionForeground", typeof(Color), typeof(SfTreeView));
}
