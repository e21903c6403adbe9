// Stand-in for Syncfusion .NET MAUI (Syncfusion.Maui.Picker), which no registry here serves; it is not Syncfusion's code: it only holds the values the library's styles set.

namespace Syncfusion.Maui.Picker;

/// <summary>
/// Defines picker controls and their text and selection-view settings as bindable properties that
/// XAML styles can set. Unlike the library's pickers, these draw nothing and no code reads the
/// values. PickerTimeFormat has just one member, so an unset TimeFormat reads 0, which names none.
/// </summary>
public enum PickerTimeFormat { HH_mm = 1 }

public class SfPicker : View
{
    public static readonly BindableProperty ColumnDividerColorProperty = BindableProperty.Create("ColumnDividerColor", typeof(Color), typeof(SfPicker));
    public static readonly BindableProperty SelectedTextStyleProperty = BindableProperty.Create("SelectedTextStyle", typeof(PickerTextStyle), typeof(SfPicker));
    public static readonly BindableProperty SelectionViewProperty = BindableProperty.Create("SelectionView", typeof(PickerSelectionView), typeof(SfPicker));
    public static readonly BindableProperty TextStyleProperty = BindableProperty.Create("TextStyle", typeof(PickerTextStyle), typeof(SfPicker));
}

public class SfDateTimePicker : View
{
    public static readonly BindableProperty ColumnDividerColorProperty = BindableProperty.Create("ColumnDividerColor", typeof(Color), typeof(SfDateTimePicker));
    public static readonly BindableProperty SelectedTextStyleProperty = BindableProperty.Create("SelectedTextStyle", typeof(PickerTextStyle), typeof(SfDateTimePicker));
    public static readonly BindableProperty SelectionViewProperty = BindableProperty.Create("SelectionView", typeof(PickerSelectionView), typeof(SfDateTimePicker));
    public static readonly BindableProperty TextStyleProperty = BindableProperty.Create("TextStyle", typeof(PickerTextStyle), typeof(SfDateTimePicker));
    public static readonly BindableProperty TimeFormatProperty = BindableProperty.Create("TimeFormat", typeof(PickerTimeFormat), typeof(SfDateTimePicker));
}

public class PickerSelectionView : Element
{
    public static readonly BindableProperty BackgroundProperty = BindableProperty.Create("Background", typeof(Brush), typeof(PickerSelectionView));
    public static readonly BindableProperty CornerRadiusProperty = BindableProperty.Create("CornerRadius", typeof(CornerRadius), typeof(PickerSelectionView));
    public static readonly BindableProperty PaddingProperty = BindableProperty.Create("Padding", typeof(Thickness), typeof(PickerSelectionView));
}

public class PickerTextStyle : Element
{
    public static readonly BindableProperty FontFamilyProperty = BindableProperty.Create("FontFamily", typeof(string), typeof(PickerTextStyle));
    public static readonly BindableProperty FontSizeProperty = BindableProperty.Create("FontSize", typeof(double), typeof(PickerTextStyle));
    public static readonly BindableProperty TextColorProperty = BindableProperty.Create("TextColor", typeof(Color), typeof(PickerTextStyle));
}
