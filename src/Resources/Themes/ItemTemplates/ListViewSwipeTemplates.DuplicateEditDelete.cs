/*
 * Builds the swipe view for a list item: a three-column grid of equal-width icon labels that
 * trigger duplicate, edit and delete commands. LoadDataTemplate creates the grid and calls
 * CreateSwipeIcon once per column. Each icon gets its style, text color and background from
 * resources through FindResource. FindResource searches parentValues first, then root, then the
 * application resources, so both fields must be set before LoadDataTemplate runs if their keys are
 * to be found. Commands bind to the nearest SfListView's binding context, while the command
 * parameter is the item itself.
 */
using System.Collections.Generic;
using TelmeNia.Shared.Syncfusion.FontIcons;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Syncfusion.Maui.ListView;

namespace TelmeNia.Shared.Syncfusion.Themes.ItemTemplates
{
    public partial class ListViewSwipeTemplates : ResourceDictionary
    {
        private sealed partial class DuplicateEditDeleteTemplateLoader
        {
            /// <summary>
            /// Resource owners searched in array order before root, and the first one holding a key
            /// wins, so earlier entries shadow later ones. May be null, in which case this step is
            /// skipped.
            /// </summary>
            internal object[] parentValues;
            /// <summary>
            /// Dictionary searched after every entry in parentValues and before the application
            /// resources.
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
            /// Returns a new grid on every call, so each item gets its own icons and gesture
            /// recognizers. Children are added in column order 0, 1, 2, and each Star column takes
            /// a third of the width.
            /// </summary>
            internal object LoadDataTemplate()
            {
                Grid grid = new Grid
                {
                    ColumnDefinitions = new ColumnDefinitionCollection(
                        new ColumnDefinition(GridLength.Star),
                        new ColumnDefinition(GridLength.Star),
                        new ColumnDefinition(GridLength.Star)),
                };

                grid.Children.Add(CreateSwipeIcon(SyncfusionIcons.Viewed, "Blue", "BindingContext.DuplicateItemCommand", 0));
                grid.Children.Add(CreateSwipeIcon(SyncfusionIcons.Edit, "Green", "BindingContext.EditItemCommand", 1));
                grid.Children.Add(CreateSwipeIcon(SyncfusionIcons.Delete, "Red", "BindingContext.DeleteItemCommand", 2));
                return grid;
            }

            /// <summary>
            /// Makes one label that fills the given column. It throws KeyNotFoundException through
            /// FindResource if the style, White or backgroundKey resource is absent from the whole
            /// lookup chain.
            /// </summary>
            private Label CreateSwipeIcon(string icon, string backgroundKey, string commandPath, int column)
            {
                Label label = new Label();
                // Column 0 is the grid default, so attaching it is skipped; any other index is set
                // explicitly.
                if (column != 0)
                    Grid.SetColumn(label, column);
                // The style is applied first. The text, color, alignment and margin set below are
                // local values and take precedence over setters in that style.
                label.SetValue(VisualElement.StyleProperty, FindResource("Style.Core.Label.Icon"));
                label.Text = icon;
                label.SetValue(Label.TextColorProperty, FindResource("White"));
                label.VerticalTextAlignment = TextAlignment.Center;
                label.HorizontalTextAlignment = TextAlignment.Center;
                label.Margin = new Thickness(0.0);
                label.SetValue(VisualElement.BackgroundProperty, FindResource(backgroundKey));

                TapGestureRecognizer tap = new TapGestureRecognizer
                {
                    NumberOfTapsRequired = 1,
                };
                // FindAncestor with level 1 walks up to the nearest SfListView, so a path such as
                // BindingContext.EditItemCommand resolves on the list view's binding context
                // rather than on the item.
                tap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding(commandPath,
                    source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestor, typeof(SfListView), 1)));
                // Path "." binds to the label's own binding context, which passes the swiped item
                // as the command parameter.
                tap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
                label.GestureRecognizers.Add(tap);
                return label;
            }

            private object FindResource(string key)
            {
                if (parentValues != null)
                {
                    foreach (object parent in parentValues)
                    {
                        // IsResourcesCreated is checked before Resources is read, so a provider
                        // without a resource dictionary is passed over instead of being read.
                        if (parent is IResourcesProvider provider && provider.IsResourcesCreated && provider.Resources.TryGetValue(key, out object providedValue))
                            return providedValue;
                        // A parent that is itself a dictionary is searched directly. For example,
                        // with parentValues {page, dict}, a key present in both resolves from
                        // page.
                        if (parent is ResourceDictionary parentDictionary && parentDictionary.TryGetValue(key, out object dictionaryValue))
                            return dictionaryValue;
                    }
                }
                if (root != null && root.TryGetValue(key, out object rootValue))
                    return rootValue;
                // The null-conditional guard lets lookup continue to the throw when no application
                // or application resources exist.
                if (Application.Current?.Resources != null && Application.Current.Resources.TryGetValue(key, out object appValue))
                    return appValue;
                // Reached only when none of the parents, root or application resources hold the
                // key.
                throw new KeyNotFoundException($"StaticResource not found for key {key}");
            }
        }
    }
}
