/*
 * Turns a bound dictionary into a chart series collection that holds one column series, which
 * plots each entry's Key on the x axis and its Value on the y axis.
 */
using System.Collections;
using System.Globalization;
using Syncfusion.Maui.Charts;

namespace TelmeNia.Shared.Syncfusion.Converters;

public class DictionaryToChartSeriesCollectionConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        ChartSeriesCollection seriesCollection = new();
        // A value that is not a non-generic IDictionary, null included, yields an empty series
        // collection rather than an error.
        if (value is IDictionary dictionary)
            seriesCollection.Add(new ColumnSeries { ItemsSource = dictionary, XBindingPath = "Key", YBindingPath = "Value" });
        return seriesCollection;
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        => throw new NotSupportedException();
}
