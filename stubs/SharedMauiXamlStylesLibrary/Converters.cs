// Stand-in for the maker's base library SharedMauiCoreLibrary (its converters); it is not it.
using System.Globalization;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using GColors = Microsoft.Maui.Graphics.Colors;

namespace TelmeNia.Shared.Core.Converters;

internal static class Luminance
{
    /// <summary>True when the colour is light (0.299r+0.587g+0.114b &gt; 0.5); a fully transparent colour counts as light.</summary>
    public static bool IsLight(Color color) =>
        color.Alpha == 0f || 0.299 * color.Red + 0.587 * color.Green + 0.114 * color.Blue > 0.5;

    /// <summary>The colour of a SolidColorBrush or Color, else null.</summary>
    public static Color ColorOf(object value) => value switch
    {
        SolidColorBrush brush => brush.Color,
        Color color => color,
        _ => null,
    };
}

public class UriToStringConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture) =>
        value is Uri uri ? uri.ToString() : value;

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) =>
        value is string s && Uri.TryCreate(s, UriKind.RelativeOrAbsolute, out var uri) ? uri : value;
}

/// <summary>A light brush or colour gives <see cref="Black"/>, a dark one <see cref="White"/>; anything else Black.</summary>
public class BrushToBlackWhiteConverter : IValueConverter
{
    public Color Black { get; set; } = GColors.Black;
    public Color White { get; set; } = GColors.White;

    public object Convert(object value, Type targetType, object parameter, CultureInfo culture) =>
        Luminance.ColorOf(value) is Color c && !Luminance.IsLight(c) ? White : Black;

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) =>
        throw new NotSupportedException();
}

/// <summary>A light colour gives Black, a dark one White; anything else Black.</summary>
public class ColorToBlackWhiteConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture) =>
        value is Color c && !Luminance.IsLight(c) ? GColors.White : GColors.Black;

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) =>
        throw new NotSupportedException();
}

/// <summary>The foreground for a background colour: light gives Black, dark gives White; anything else Black.</summary>
public class ColorToLightForgroundConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture) =>
        value is Color c && !Luminance.IsLight(c) ? GColors.White : GColors.Black;

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) =>
        throw new NotSupportedException();
}
