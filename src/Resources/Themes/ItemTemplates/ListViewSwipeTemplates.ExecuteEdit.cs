/*
 * Builds the swipe row used by an SfListView item: an orange left cell with a run icon and a green
 * right cell with a pencil icon. A single tap on either cell runs a command taken from the
 * BindingContext of the nearest SfListView ancestor. That command receives the item's own
 * BindingContext as its parameter. Every style and colour comes from FindStaticResource, which
 * searches parentValues in order, then root, then the application's resources, and returns null
 * when no source has the key.
 */
using TelmeNia.Shared.FontIcons;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Syncfusion.Maui.ListView;

namespace TelmeNia.Shared.Syncfusion.Themes.ItemTemplates
{
    public partial class ListViewSwipeTemplates : ResourceDictionary
    {
        private sealed partial class ExecuteEditTemplateLoader
        {
            /// <summary>
            /// This is the first lookup chain, searched in array order. It must be set before
            /// LoadDataTemplate runs, because FindStaticResource enumerates it with foreach and a
            /// null array throws.
            /// </summary>
            internal object[] parentValues;
            /// <summary>
            /// This dictionary is consulted only after every entry in parentValues misses. When it
            /// is null, that step is skipped.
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
            /// Each call builds a fresh Grid, labels and recognizers, so no two list items share
            /// controls.
            /// </summary>
            internal object LoadDataTemplate()
            {
                // The two star columns split the width equally; for example, a 300-unit swipe area
                // gives each icon cell 150 units.
                Grid grid = new()
                {
                    ColumnDefinitions =
                    {
                        new ColumnDefinition(GridLength.Star),
                        new ColumnDefinition(GridLength.Star),
                    },
                };

                // Execute
                Label executeLabel = new();
                // When the key resolves nowhere, null is assigned and the label is left without a
                // style.
                executeLabel.SetValue(VisualElement.StyleProperty, FindStaticResource("Style.Core.Label.Icon.MaterialDesign"));
                executeLabel.Text = MaterialIcons.RunFast;
                // A value set locally with SetValue takes precedence over a TextColor setter
                // coming from the style.
                executeLabel.SetValue(Label.TextColorProperty, FindStaticResource("White"));
                executeLabel.VerticalTextAlignment = TextAlignment.Center;
                executeLabel.HorizontalTextAlignment = TextAlignment.Center;
                // The colour is painted on the label itself, and with a zero margin each coloured
                // cell fills its column and meets the other edge to edge.
                executeLabel.SetValue(VisualElement.BackgroundProperty, FindStaticResource("Orange"));
                executeLabel.Margin = new Thickness(0);

                // A single tap is enough, so the action fires on the first touch.
                TapGestureRecognizer executeTapRecognizer = new() { NumberOfTapsRequired = 1 };
                // The command belongs to the list's BindingContext, not the row's. The binding
                // climbs to the first SfListView ancestor (level 1) and reads
                // BindingContext.ExecuteItemCommand from it. Without such an ancestor, no command
                // is bound.
                executeTapRecognizer.SetBinding(TapGestureRecognizer.CommandProperty, new Binding(
                    "BindingContext.ExecuteItemCommand",
                    source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestor, typeof(SfListView), 1)));
                // The "." path passes the row's own BindingContext, which is the swiped item, so
                // the command knows which item to act on.
                executeTapRecognizer.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
                executeLabel.GestureRecognizers.Add(executeTapRecognizer);
                // No column is set, so the label lands in column 0, the left half.
                grid.Children.Add(executeLabel);

                // Edit
                Label editLabel = new();
                // Column 1 puts this cell in the right half, beside the execute cell.
                Grid.SetColumn(editLabel, 1);
                editLabel.SetValue(VisualElement.StyleProperty, FindStaticResource("Style.Core.Label.Icon.MaterialDesign"));
                editLabel.Text = MaterialIcons.PencilOutline;
                editLabel.SetValue(Label.TextColorProperty, FindStaticResource("White"));
                editLabel.VerticalTextAlignment = TextAlignment.Center;
                editLabel.HorizontalTextAlignment = TextAlignment.Center;
                editLabel.Margin = new Thickness(0);
                editLabel.SetValue(VisualElement.BackgroundProperty, FindStaticResource("Green"));

                // This mirrors the execute recognizer but binds EditItemCommand on the same
                // ancestor list's BindingContext.
                TapGestureRecognizer editTapRecognizer = new() { NumberOfTapsRequired = 1 };
                editTapRecognizer.SetBinding(TapGestureRecognizer.CommandProperty, new Binding(
                    "BindingContext.EditItemCommand",
                    source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestor, typeof(SfListView), 1)));
                editTapRecognizer.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
                editLabel.GestureRecognizers.Add(editTapRecognizer);
                grid.Children.Add(editLabel);

                return grid;
            }

            /// <summary>
            /// Returns the first value found for the key, so a key in an earlier source hides the
            /// same key in later sources.
            /// </summary>
            private object FindStaticResource(string key)
            {
                foreach (object parent in parentValues)
                {
                    // Each parent may be a ResourceDictionary or a VisualElement, and only the
                    // matching check can succeed for it.
                    if (parent is ResourceDictionary dictionary && dictionary.TryGetValue(key, out object dictionaryValue))
                        return dictionaryValue;
                    // For an element, its own Resources dictionary is searched.
                    if (parent is VisualElement element && element.Resources.TryGetValue(key, out object elementValue))
                        return elementValue;
                }
                // The owning dictionary is searched only after every parent misses.
                if (root != null && root.TryGetValue(key, out object rootValue))
                    return rootValue;
                // Application-wide resources are the last fallback. Application.Current may be
                // null, and the ?. operator then skips this step.
                if (Application.Current?.Resources is ResourceDictionary appResources && appResources.TryGetValue(key, out object appValue))
                    return appValue;
                // With no match anywhere, null is returned and ends up as the value assigned to
                // the property.
                return null;
            }
        }
    }
}
