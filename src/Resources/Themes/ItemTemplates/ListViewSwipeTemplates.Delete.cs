/*
 * Builds the swipe content for the delete action: an icon label centered on a red background whose
 * single tap runs a command taken from the binding context of the nearest enclosing SfListView.
 * Style and colors are read through FindStaticResource, which searches the loader's parent values
 * in order, then the root dictionary, then the application resources, and throws if the key is
 * found nowhere. A template calls LoadDataTemplate each time it needs a new view, so every call
 * returns a fresh label and gesture. The edit loader's field set, the same shape as the delete
 * loader's, is declared alongside.
 */
using System.Collections.Generic;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Syncfusion.Maui.ListView;

namespace TelmeNia.Shared.Syncfusion.Themes.ItemTemplates
{
    public partial class ListViewSwipeTemplates : global::Microsoft.Maui.Controls.ResourceDictionary
    {
        private sealed partial class DeleteTemplateLoader
        {
            /// <summary>
            /// Builds one delete label each time it is called; a missing resource key makes this
            /// call throw, so the failure shows up when the list view creates the template, not
            /// when the dictionary is built.
            /// </summary>
            internal object LoadDataTemplate()
            {
                Label label = new Label();
                // The style is applied first, but the values set below are local values and take
                // precedence over any the style sets for the same properties.
                label.SetValue(VisualElement.StyleProperty, FindStaticResource("Style.Core.Label.Icon"));
                label.SetValue(Label.TextProperty, TelmeNia.Shared.Syncfusion.FontIcons.SyncfusionIcons.Delete);
                label.SetValue(Label.TextColorProperty, FindStaticResource("White"));
                label.SetValue(Label.VerticalTextAlignmentProperty, TextAlignment.Center);
                label.SetValue(Label.HorizontalTextAlignmentProperty, TextAlignment.Center);
                label.SetValue(VisualElement.BackgroundProperty, FindStaticResource("Red"));
                // A zero margin replaces any margin the style might give, so the red background
                // fills the whole swipe area.
                label.SetValue(View.MarginProperty, new Thickness(0d));

                TapGestureRecognizer tapGesture = new TapGestureRecognizer();
                tapGesture.SetValue(TapGestureRecognizer.NumberOfTapsRequiredProperty, 1);
                // FindAncestor with level 1 picks the first SfListView above the label, and the
                // path reads DeleteItemCommand from that list view's BindingContext, so the page's
                // binding context must expose that command or the tap does nothing.
                tapGesture.SetBinding(TapGestureRecognizer.CommandProperty, new Binding(
                    "BindingContext.DeleteItemCommand",
                    source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestor, typeof(SfListView), 1)));
                // "." passes the label's own binding context as the command parameter.
                tapGesture.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
                label.GestureRecognizers.Add(tapGesture);
                return label;
            }

            /// <summary>
            /// Lookup order, traced for "Red" as set up by InitializeComponent: parentValues holds
            /// the data template, then the owning dictionary. The data template is neither a
            /// ResourceDictionary nor a VisualElement, so it is skipped. The dictionary is then
            /// searched, and a hit returns at once. On a miss the root is tried next, which here is
            /// that same dictionary, and then Application.Current.Resources.
            /// </summary>
            private object FindStaticResource(string key)
            {
                // A loader without parent values skips straight to the root and application
                // lookups.
                if (parentValues != null)
                {
                    foreach (object parent in parentValues)
                    {
                        if (parent is ResourceDictionary dictionary && dictionary.TryGetValue(key, out object dictionaryValue))
                            return dictionaryValue;
                        // Elements contribute their own Resources, and a null collection is passed
                        // over instead of failing.
                        if (parent is VisualElement element && element.Resources != null && element.Resources.TryGetValue(key, out object elementValue))
                            return elementValue;
                    }
                }
                if (root != null && root.TryGetValue(key, out object rootValue))
                    return rootValue;
                // Application.Current can be null, for example when no application is running, so
                // the app-level lookup is then skipped.
                if (Application.Current?.Resources != null && Application.Current.Resources.TryGetValue(key, out object appValue))
                    return appValue;
                throw new KeyNotFoundException($"StaticResource not found for key {key}");
            }
        }

        private sealed partial class EditTemplateLoader
        {
            internal object[] parentValues;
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
        }
    }
}
