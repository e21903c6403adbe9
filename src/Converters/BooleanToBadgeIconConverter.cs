/*
 * Maps booleans to badge icons and back: only a boxed true gives Available, and anything else,
 * null included, gives None; going back, only Available gives true.
 */
using System.Globalization;
using Syncfusion.Maui.Core;

namespace TelmeNia.Shared.Syncfusion.Converters;

public class BooleanToBadgeIconConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        => value is true ? BadgeIcon.Available : BadgeIcon.None;

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        => value is BadgeIcon.Available;
}
