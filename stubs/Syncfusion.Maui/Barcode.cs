// Stand-in for Syncfusion .NET MAUI (Syncfusion.Maui.Barcode), which no registry here serves; it is not Syncfusion's code: it only holds the values the library's styles set.

namespace Syncfusion.Maui.Barcode;

public class SfBarcodeGenerator : View
{
    public static readonly BindableProperty ForegroundColorProperty = BindableProperty.Create("ForegroundColor", typeof(Color), typeof(SfBarcodeGenerator));
    public static readonly BindableProperty ShowTextProperty = BindableProperty.Create("ShowText", typeof(bool), typeof(SfBarcodeGenerator));
    public static readonly BindableProperty SymbologyProperty = BindableProperty.Create("Symbology", typeof(Element), typeof(SfBarcodeGenerator));
    public static readonly BindableProperty TextStyleProperty = BindableProperty.Create("TextStyle", typeof(BarcodeTextStyle), typeof(SfBarcodeGenerator));
}

public class QRCode : Element
{
}

public class BarcodeTextStyle : Element
{
    public static readonly BindableProperty FontFamilyProperty = BindableProperty.Create("FontFamily", typeof(string), typeof(BarcodeTextStyle));
    public static readonly BindableProperty FontSizeProperty = BindableProperty.Create("FontSize", typeof(double), typeof(BarcodeTextStyle));
    public static readonly BindableProperty TextColorProperty = BindableProperty.Create("TextColor", typeof(Color), typeof(BarcodeTextStyle));
}
