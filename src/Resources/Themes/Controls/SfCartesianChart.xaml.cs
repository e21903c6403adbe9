/*
 * Builds chart styles in code: it merges the color, font and size dictionaries, then adds keyed
 * styles whose colors follow the light or dark app theme.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Controls.Xaml.Internals;

namespace TelmeNia.Shared.Syncfusion;

public class SfCartesianChart : ResourceDictionary
{
    public SfCartesianChart()
    {
        InitializeComponent();
    }

    /// <summary>
    /// The merges come first because lookups such as this["Gray900"] search the merged
    /// dictionaries.
    /// </summary>
    private void InitializeComponent()
    {
        MergedDictionaries.Add(new global::TelmeNia.Shared.Colors());
        MergedDictionaries.Add(new global::TelmeNia.Shared.Fonts());
        MergedDictionaries.Add(new global::TelmeNia.Shared.FontSizes());

        ResourceDictionary sharedFonts = new();
        sharedFonts.SetAndCreateSource<Fonts>(new Uri("/Resources/Themes/SharedFonts.xaml;assembly=SharedMauiXamlStylesLibrary.Syncfusion", UriKind.RelativeOrAbsolute));
        MergedDictionaries.Add(sharedFonts);

        #region Chart basics
        #region Cartesian Chart
        //  .Default (Style) --------------------------

        Style styleChart = new(typeof(global::Syncfusion.Maui.Charts.SfCartesianChart))
        {
            Setters =
            {
            },
        };
        Add("Style.Syncfusion.SfCartesianChart.Default", styleChart);

        #endregion
        #endregion

        #region Axis
        #region AxisLabel
        Style styleAxisLabelDefault = new(typeof(global::Syncfusion.Maui.Charts.ChartAxisLabelStyle))
        {
            Setters =
            {
                new Setter()
                {
                    Property = global::Syncfusion.Maui.Charts.ChartLabelStyle.TextColorProperty,
                    Value = CreateAppThemeBinding(global::Syncfusion.Maui.Charts.ChartLabelStyle.TextColorProperty, this["Gray900"], this["Gray100"]),
                },
                new Setter()
                {
                    Property = global::Syncfusion.Maui.Charts.ChartLabelStyle.FontFamilyProperty,
                    Value = this["MontserratRegular"],
                },
            },
        };
        Add("Style.Syncfusion.ChartAxisLabelStyle.Default", styleAxisLabelDefault);
        #endregion

        #region AxisLine
        Style styleChartLineStyleMajor = new(typeof(global::Syncfusion.Maui.Charts.ChartLineStyle))
        {
            Setters =
            {
                new()
                {
                    Property = global::Syncfusion.Maui.Charts.ChartLineStyle.StrokeProperty,
                    Value = CreateAppThemeBinding(global::Syncfusion.Maui.Charts.ChartLineStyle.StrokeProperty, this["Gray900"], this["Gray400"]),
                },
            },
        };
        Add("Style.Syncfusion.ChartLineStyle.Default.Major", styleChartLineStyleMajor);

        Style styleChartLineStyleAxisChart = new(typeof(global::Syncfusion.Maui.Charts.ChartLineStyle))
        {
            Setters =
            {
                new()
                {
                    Property = global::Syncfusion.Maui.Charts.ChartLineStyle.StrokeProperty,
                    Value = CreateAppThemeBinding(global::Syncfusion.Maui.Charts.ChartLineStyle.StrokeProperty, this["Gray900"], this["Gray400"]),
                },
            },
        };
        Add("Style.Syncfusion.ChartLineStyle.Default.AxisChart", styleChartLineStyleAxisChart);

        Style styleChartLineStyleMinor = new(typeof(global::Syncfusion.Maui.Charts.ChartLineStyle))
        {
            Setters =
            {
                new()
                {
                    Property = global::Syncfusion.Maui.Charts.ChartLineStyle.StrokeProperty,
                    Value = CreateAppThemeBinding(global::Syncfusion.Maui.Charts.ChartLineStyle.StrokeProperty, this["Gray900"], this["Gray400"]),
                },
            },
        };
        Add("Style.Syncfusion.ChartLineStyle.Default.Minor", styleChartLineStyleMinor);
        #endregion

        #region AxisTicks
        Style styleChartAxisTickMajor = new(typeof(global::Syncfusion.Maui.Charts.ChartAxisTickStyle))
        {
            Setters =
            {
                new()
                {
                    Property = global::Syncfusion.Maui.Charts.ChartAxisTickStyle.StrokeProperty,
                    Value = CreateAppThemeBinding(global::Syncfusion.Maui.Charts.ChartAxisTickStyle.StrokeProperty, this["Gray900"], this["Gray100"]),
                },
                new()
                {
                    Property = global::Syncfusion.Maui.Charts.ChartAxisTickStyle.TickSizeProperty,
                    Value = 10d,
                },
            },
        };
        Add("Style.Syncfusion.ChartAxisTickStyle.Default.Major", styleChartAxisTickMajor);
        #endregion
        #endregion
    }

    private static BindingBase CreateAppThemeBinding(BindableProperty property, object light, object dark)
    {
        AppThemeBindingExtension appThemeBinding = new()
        {
            Light = light,
            Dark = dark,
        };
        XamlServiceProvider serviceProvider = new();
        // Gives the extension a Setter.Value target for the given property, so it returns a theme
        // binding.
        serviceProvider.Add(typeof(IProvideValueTarget), new ValueTargetProvider(new Setter() { Property = property }, typeof(Setter).GetProperty(nameof(Setter.Value))));
        return ((IMarkupExtension<BindingBase>)appThemeBinding).ProvideValue(serviceProvider);
    }
}
