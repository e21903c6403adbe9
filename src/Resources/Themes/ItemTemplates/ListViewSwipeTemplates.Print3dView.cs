/*
 * Builds the content shown behind a swiped list item: a grid split into two equal halves. The left
 * half is a green print icon and the right half is a blue view icon. Tapping either one runs a
 * command taken from the enclosing SfListView's binding context, with the tapped item passed as
 * the parameter. Styles and colours are looked up by key through FindResource, which tries the
 * root dictionary first, then application resources, and returns null if neither has the key.
 */
using TelmeNia.Shared.FontIcons;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Syncfusion.Maui.ListView;

namespace TelmeNia.Shared.Syncfusion.Themes.ItemTemplates;

public partial class ListViewSwipeTemplates
{
    private sealed partial class Print3dViewTemplateLoader
    {
        internal object[] parentValues;
        /// <summary>
        /// The first dictionary FindResource consults; when null, lookups go straight to
        /// application resources.
        /// </summary>
        internal ListViewSwipeTemplates root;
        internal global::Microsoft.Maui.Controls.Internals.NameScope _scope0;
        internal global::Microsoft.Maui.Controls.Internals.NameScope _scope1;
        internal global::Microsoft.Maui.Controls.Internals.NameScope _scope2;
        internal global::Microsoft.Maui.Controls.Internals.NameScope _scope3;
        internal global::Microsoft.Maui.Controls.Internals.NameScope _scope4;
        internal global::Microsoft.Maui.Controls.Internals.NameScope _scope5;
        internal global::Microsoft.Maui.Controls.Internals.NameScope _scope6;
        internal global::Microsoft.Maui.Controls.Internals.NameScope _scope7;
        internal global::Microsoft.Maui.Controls.Internals.NameScope _scope8;
        internal global::Microsoft.Maui.Controls.Internals.NameScope _scope9;
        internal global::Microsoft.Maui.Controls.Internals.NameScope _scope10;
        internal global::Microsoft.Maui.Controls.Internals.NameScope _scope11;
        internal global::Microsoft.Maui.Controls.Internals.NameScope _scope12;
        internal global::Microsoft.Maui.Controls.Internals.NameScope _scope13;
        internal global::Microsoft.Maui.Controls.Internals.NameScope _scope14;
        internal global::Microsoft.Maui.Controls.Internals.NameScope _scope15;
        internal global::Microsoft.Maui.Controls.Internals.NameScope _scope16;
        internal global::Microsoft.Maui.Controls.Internals.NameScope _scope17;
        internal global::Microsoft.Maui.Controls.Internals.NameScope _scope18;
        internal global::Microsoft.Maui.Controls.Internals.NameScope _scope19;
        internal global::Microsoft.Maui.Controls.Internals.NameScope _scope20;
        internal global::Microsoft.Maui.Controls.Internals.NameScope _scope21;
        internal global::Microsoft.Maui.Controls.Internals.NameScope _scope22;
        internal global::Microsoft.Maui.Controls.Internals.NameScope _scope23;
        internal global::Microsoft.Maui.Controls.Internals.NameScope _scope24;
        internal global::Microsoft.Maui.Controls.Internals.NameScope _scope25;
        internal global::Microsoft.Maui.Controls.Internals.NameScope _scope26;
        internal global::Microsoft.Maui.Controls.Internals.NameScope _scope27;
        internal global::Microsoft.Maui.Controls.Internals.NameScope _scope28;
        internal global::Microsoft.Maui.Controls.Internals.NameScope _scope29;
        internal global::Microsoft.Maui.Controls.Internals.NameScope _scope30;
        internal global::Microsoft.Maui.Controls.Internals.NameScope _scope31;
        internal global::Microsoft.Maui.Controls.Internals.NameScope _scope32;
        internal global::Microsoft.Maui.Controls.Internals.NameScope _scope33;

        /// <summary>
        /// Each call builds a new Grid with new labels and recognizers, so every swiped item gets
        /// its own view tree rather than sharing one.
        /// </summary>
        internal object LoadDataTemplate()
        {
            // Two star columns split the width equally; for example, a 200-unit-wide swipe area
            // gives each icon 100 units.
            var grid = new Grid
            {
                ColumnDefinitions =
                {
                    new ColumnDefinition(GridLength.Star),
                    new ColumnDefinition(GridLength.Star),
                },
            };

            // No Grid.Column is set here, so this label takes the default column 0, the left half.
            var printLabel = new Label();
            // Values set locally below take precedence over this style's setters, whatever order
            // they are applied in.
            printLabel.SetValue(VisualElement.StyleProperty, FindResource("Style.Core.Label.Icon.MaterialDesign"));
            printLabel.SetValue(Label.TextProperty, MaterialIcons.Printer3dNozzleOutline);
            printLabel.SetValue(Label.TextColorProperty, FindResource("White"));
            printLabel.SetValue(Label.VerticalTextAlignmentProperty, TextAlignment.Center);
            printLabel.SetValue(Label.HorizontalTextAlignmentProperty, TextAlignment.Center);
            printLabel.SetValue(VisualElement.BackgroundProperty, FindResource("Green"));
            printLabel.SetValue(View.MarginProperty, new Thickness(0d));

            var printTap = new TapGestureRecognizer();
            printTap.SetValue(TapGestureRecognizer.NumberOfTapsRequiredProperty, 1);
            // The tapped label's own BindingContext is the list item, so the command is read from
            // the nearest SfListView ancestor's BindingContext instead. FindAncestor with level 1
            // picks the first SfListView found walking up the tree.
            printTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding(
                "BindingContext.PrintItemCommand",
                source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestor, typeof(SfListView), 1)));
            // The "." path binds to the label's own BindingContext, handing the swiped item to the
            // command.
            printTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
            printLabel.GestureRecognizers.Add(printTap);
            grid.Children.Add(printLabel);

            var viewLabel = new Label();
            // Column 1 puts the view icon in the right half, beside the print icon in column 0.
            viewLabel.SetValue(Grid.ColumnProperty, 1);
            viewLabel.SetValue(VisualElement.StyleProperty, FindResource("Style.Core.Label.Icon.MaterialDesign"));
            viewLabel.SetValue(Label.TextProperty, MaterialIcons.EyeOutline);
            viewLabel.SetValue(Label.TextColorProperty, FindResource("White"));
            viewLabel.SetValue(Label.VerticalTextAlignmentProperty, TextAlignment.Center);
            viewLabel.SetValue(Label.HorizontalTextAlignmentProperty, TextAlignment.Center);
            viewLabel.SetValue(View.MarginProperty, new Thickness(0d));
            viewLabel.SetValue(VisualElement.BackgroundProperty, FindResource("Blue"));

            var viewTap = new TapGestureRecognizer();
            viewTap.SetValue(TapGestureRecognizer.NumberOfTapsRequiredProperty, 1);
            // This uses the same ancestor lookup as the print tap, but reads ViewItemCommand from
            // the list view's binding context.
            viewTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding(
                "BindingContext.ViewItemCommand",
                source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestor, typeof(SfListView), 1)));
            viewTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
            viewLabel.GestureRecognizers.Add(viewTap);
            grid.Children.Add(viewLabel);

            return grid;
        }

        /// <summary>
        /// Resolves a resource key in a fixed order and returns the first match. A key missing from
        /// both dictionaries yields null, and that null is what the caller passes to SetValue.
        /// </summary>
        private object FindResource(string key)
        {
            // Root is checked first, so an entry there overrides an application entry with the
            // same key.
            if (root != null && root.TryGetValue(key, out object value))
                return value;
            // If Application.Current is null, the null-conditional makes the pattern match fail
            // and the method falls through to null.
            if (Application.Current?.Resources is ResourceDictionary appResources && appResources.TryGetValue(key, out value))
                return value;
            return null;
        }
    }
}
