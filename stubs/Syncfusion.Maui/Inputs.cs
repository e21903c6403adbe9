// Stand-in for Syncfusion .NET MAUI (Syncfusion.Maui.Inputs), which no registry here serves; it is not Syncfusion's code: it only holds the values the library's styles set.

namespace Syncfusion.Maui.Inputs;

/// <summary>
/// Declares Syncfusion input types that only register bindable properties for styles to set. Unlike
/// the library, no entry here parses, formats or raises events, and none of the types has a CLR
/// accessor.
/// </summary>
public enum NumericEntryUpDownPlacementMode { Inline = 1 }

/// <summary>
/// Only Half is declared; the library's Precision also has Standard and Exact.
/// </summary>
public enum Precision { Half = 1 }

/// <summary>
/// Empty here, while the library's autocomplete exposes members such as ItemsSource and Text.
/// </summary>
public class SfAutocomplete : View
{
}

public class SfComboBox : View
{
    public static readonly BindableProperty TextColorProperty = BindableProperty.Create("TextColor", typeof(Color), typeof(SfComboBox));
}

public class SfComboBoxItem : View
{
    public static readonly BindableProperty PaddingProperty = BindableProperty.Create("Padding", typeof(Thickness), typeof(SfComboBoxItem));
    public static readonly BindableProperty TextColorProperty = BindableProperty.Create("TextColor", typeof(Color), typeof(SfComboBoxItem));
}

public class ComboBoxDropDown : View
{
    public static readonly BindableProperty MaximumResultTextCountProperty = BindableProperty.Create("MaximumResultTextCount", typeof(int), typeof(ComboBoxDropDown));
    public static readonly BindableProperty TextColorProperty = BindableProperty.Create("TextColor", typeof(Color), typeof(ComboBoxDropDown));
}

public class MultiSelectComboBoxDropDown : View
{
    public static readonly BindableProperty TextColorProperty = BindableProperty.Create("TextColor", typeof(Color), typeof(MultiSelectComboBoxDropDown));
}

public class MultiSelectComboBoxItem : View
{
    public static readonly BindableProperty TextColorProperty = BindableProperty.Create("TextColor", typeof(Color), typeof(MultiSelectComboBoxItem));
}

public class SfMaskedEntry : View
{
    public static readonly BindableProperty FontFamilyProperty = BindableProperty.Create("FontFamily", typeof(string), typeof(SfMaskedEntry));
    public static readonly BindableProperty FontSizeProperty = BindableProperty.Create("FontSize", typeof(double), typeof(SfMaskedEntry));
    public static readonly BindableProperty PlaceholderColorProperty = BindableProperty.Create("PlaceholderColor", typeof(Color), typeof(SfMaskedEntry));
    public static readonly BindableProperty ShowBorderProperty = BindableProperty.Create("ShowBorder", typeof(bool), typeof(SfMaskedEntry), true);
    public static readonly BindableProperty StrokeProperty = BindableProperty.Create("Stroke", typeof(Brush), typeof(SfMaskedEntry));
    public static readonly BindableProperty TextColorProperty = BindableProperty.Create("TextColor", typeof(Color), typeof(SfMaskedEntry));
}

public class SfNumericEntry : View
{
    public static readonly BindableProperty ClearButtonColorProperty = BindableProperty.Create("ClearButtonColor", typeof(Color), typeof(SfNumericEntry));
    public static readonly BindableProperty CustomFormatProperty = BindableProperty.Create("CustomFormat", typeof(string), typeof(SfNumericEntry));
    public static readonly BindableProperty FontFamilyProperty = BindableProperty.Create("FontFamily", typeof(string), typeof(SfNumericEntry));
    public static readonly BindableProperty FontSizeProperty = BindableProperty.Create("FontSize", typeof(double), typeof(SfNumericEntry));
    public static readonly BindableProperty IsEditableProperty = BindableProperty.Create("IsEditable", typeof(bool), typeof(SfNumericEntry));
    public static readonly BindableProperty MinimumProperty = BindableProperty.Create("Minimum", typeof(double), typeof(SfNumericEntry), double.MinValue);
    public static readonly BindableProperty PlaceholderColorProperty = BindableProperty.Create("PlaceholderColor", typeof(Color), typeof(SfNumericEntry));
    public static readonly BindableProperty ShowBorderProperty = BindableProperty.Create("ShowBorder", typeof(bool), typeof(SfNumericEntry), true);
    public static readonly BindableProperty ShowClearButtonProperty = BindableProperty.Create("ShowClearButton", typeof(bool), typeof(SfNumericEntry));
    public static readonly BindableProperty StrokeProperty = BindableProperty.Create("Stroke", typeof(Brush), typeof(SfNumericEntry));
    public static readonly BindableProperty TextColorProperty = BindableProperty.Create("TextColor", typeof(Color), typeof(SfNumericEntry));
    public static readonly BindableProperty UpDownButtonColorProperty = BindableProperty.Create("UpDownButtonColor", typeof(Color), typeof(SfNumericEntry));
    public static readonly BindableProperty UpDownPlacementModeProperty = BindableProperty.Create("UpDownPlacementMode", typeof(NumericEntryUpDownPlacementMode), typeof(SfNumericEntry));
}

public class SfRating : View
{
    public static readonly BindableProperty PrecisionProperty = BindableProperty.Create("Precision", typeof(Precision), typeof(SfRating));
    public static readonly BindableProperty RatingSettingsProperty = BindableProperty.Create("RatingSettings", typeof(RatingSettings), typeof(SfRating));
}

public class RatingSettings : Element
{
    public static readonly BindableProperty RatedFillProperty = BindableProperty.Create("RatedFill", typeof(Brush), typeof(RatingSettings));
    public static readonly BindableProperty RatedStrokeThicknessProperty = BindableProperty.Create("RatedStrokeThickness", typeof(double), typeof(RatingSettings), 1d);
    public static readonly BindableProperty UnratedFillProperty = BindableProperty.Create("UnratedFill", typeof(Brush), typeof(RatingSettings));
    public static readonly BindableProperty UnratedStrokeThicknessProperty = BindableProperty.Create("UnratedStrokeThickness", typeof(double), typeof(RatingSettings), 1d);
}
