// Stand-in for Syncfusion .NET MAUI (Syncfusion.Maui.Buttons), which no registry here serves; it is not Syncfusion's code: it only holds the values the library's styles set.

namespace Syncfusion.Maui.Buttons;

/// <summary>
/// Declares Syncfusion button types that only register bindable properties for styles to set.
/// Unlike the library, nothing here draws, handles taps or reacts when a value changes. Of the
/// properties, only SelectionIndicatorSettings.Background has a CLR accessor, so code that sets a
/// property such as SfButton.Text directly does not compile against this stub.
/// </summary>
public enum Alignment { Left = 1 }

/// <summary>
/// Only Border is declared; the library's SelectionIndicatorPlacement also offers Fill, TopBorder
/// and BottomBorder.
/// </summary>
public enum SelectionIndicatorPlacement { Border = 1 }

public class SfButton : View
{
    public static readonly BindableProperty CornerRadiusProperty = BindableProperty.Create("CornerRadius", typeof(CornerRadius), typeof(SfButton));
    public static readonly BindableProperty FontFamilyProperty = BindableProperty.Create("FontFamily", typeof(string), typeof(SfButton));
    public static readonly BindableProperty FontSizeProperty = BindableProperty.Create("FontSize", typeof(double), typeof(SfButton));
    public static readonly BindableProperty HorizontalTextAlignmentProperty = BindableProperty.Create("HorizontalTextAlignment", typeof(TextAlignment), typeof(SfButton));
    public static readonly BindableProperty ImageAlignmentProperty = BindableProperty.Create("ImageAlignment", typeof(Alignment), typeof(SfButton));
    public static readonly BindableProperty ImageSizeProperty = BindableProperty.Create("ImageSize", typeof(double), typeof(SfButton));
    public static readonly BindableProperty ShowIconProperty = BindableProperty.Create("ShowIcon", typeof(bool), typeof(SfButton));
    public static readonly BindableProperty StrokeProperty = BindableProperty.Create("Stroke", typeof(Brush), typeof(SfButton));
    public static readonly BindableProperty StrokeThicknessProperty = BindableProperty.Create("StrokeThickness", typeof(double), typeof(SfButton));
    public static readonly BindableProperty TextProperty = BindableProperty.Create("Text", typeof(string), typeof(SfButton));
    public static readonly BindableProperty TextColorProperty = BindableProperty.Create("TextColor", typeof(Color), typeof(SfButton));
    public static readonly BindableProperty VerticalTextAlignmentProperty = BindableProperty.Create("VerticalTextAlignment", typeof(TextAlignment), typeof(SfButton));
}

public class SfCheckBox : View
{
    public static readonly BindableProperty CheckedColorProperty = BindableProperty.Create("CheckedColor", typeof(Color), typeof(SfCheckBox));
    public static readonly BindableProperty FontFamilyProperty = BindableProperty.Create("FontFamily", typeof(string), typeof(SfCheckBox));
    public static readonly BindableProperty FontSizeProperty = BindableProperty.Create("FontSize", typeof(double), typeof(SfCheckBox));
    public static readonly BindableProperty TextColorProperty = BindableProperty.Create("TextColor", typeof(Color), typeof(SfCheckBox));
    public static readonly BindableProperty UncheckedColorProperty = BindableProperty.Create("UncheckedColor", typeof(Color), typeof(SfCheckBox));
}

public class SfSegmentedControl : View
{
    public static readonly BindableProperty CornerRadiusProperty = BindableProperty.Create("CornerRadius", typeof(CornerRadius), typeof(SfSegmentedControl));
    public static readonly BindableProperty DisabledSegmentBackgroundProperty = BindableProperty.Create("DisabledSegmentBackground", typeof(Brush), typeof(SfSegmentedControl));
    public static readonly BindableProperty DisabledSegmentTextColorProperty = BindableProperty.Create("DisabledSegmentTextColor", typeof(Color), typeof(SfSegmentedControl));
    public static readonly BindableProperty SegmentBackgroundProperty = BindableProperty.Create("SegmentBackground", typeof(Brush), typeof(SfSegmentedControl));
    public static readonly BindableProperty SegmentCornerRadiusProperty = BindableProperty.Create("SegmentCornerRadius", typeof(CornerRadius), typeof(SfSegmentedControl));
    public static readonly BindableProperty SegmentWidthProperty = BindableProperty.Create("SegmentWidth", typeof(double), typeof(SfSegmentedControl));
    public static readonly BindableProperty SelectionIndicatorSettingsProperty = BindableProperty.Create("SelectionIndicatorSettings", typeof(SelectionIndicatorSettings), typeof(SfSegmentedControl));
    public static readonly BindableProperty StrokeProperty = BindableProperty.Create("Stroke", typeof(Brush), typeof(SfSegmentedControl));
    public static readonly BindableProperty StrokeThicknessProperty = BindableProperty.Create("StrokeThickness", typeof(double), typeof(SfSegmentedControl), 1d);
    public static readonly BindableProperty TextStyleProperty = BindableProperty.Create("TextStyle", typeof(SegmentTextStyle), typeof(SfSegmentedControl));
}

public class SegmentTextStyle : Element
{
    public static readonly BindableProperty FontFamilyProperty = BindableProperty.Create("FontFamily", typeof(string), typeof(SegmentTextStyle));
    public static readonly BindableProperty FontSizeProperty = BindableProperty.Create("FontSize", typeof(double), typeof(SegmentTextStyle));
    public static readonly BindableProperty TextColorProperty = BindableProperty.Create("TextColor", typeof(Color), typeof(SegmentTextStyle));
}

public class SelectionIndicatorSettings : Element
{
    public static readonly BindableProperty BackgroundProperty = BindableProperty.Create("Background", typeof(Brush), typeof(SelectionIndicatorSettings));
    public static readonly BindableProperty SelectionIndicatorPlacementProperty = BindableProperty.Create("SelectionIndicatorPlacement", typeof(SelectionIndicatorPlacement), typeof(SelectionIndicatorSettings));
    public static readonly BindableProperty TextColorProperty = BindableProperty.Create("TextColor", typeof(Color), typeof(SelectionIndicatorSettings));

    public Brush Background { get => (Brush)GetValue(BackgroundProperty); set => SetValue(BackgroundProperty, value); }
}
