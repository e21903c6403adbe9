// Stand-in for Syncfusion .NET MAUI (Syncfusion.Maui.SignaturePad), which no registry here serves; it is not Syncfusion's code: it only holds the values the library's styles set.

namespace Syncfusion.Maui.SignaturePad;

public class SfSignaturePad : View
{
    public static readonly BindableProperty StrokeColorProperty = BindableProperty.Create("StrokeColor", typeof(Color), typeof(SfSignaturePad));
}
