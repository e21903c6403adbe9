/*
 * Builds a tappable icon label for a list item's swipe area and resolves the label's named
 * resources through a fixed lookup chain. LoadDataTemplate creates a fresh Label on every call,
 * styles it through FindStaticResource, and binds a single-tap gesture to a command on the nearest
 * ancestor SfListView's binding context, passing the tapped item as the parameter.
 * FindStaticResource reads the shared parentValues and root fields on each lookup, searching
 * parents first, then root, then application resources, and throws if all of them miss.
 * ExportTemplateLoader holds the same kinds of lookup state as ExecuteTemplateLoader.
 */
using System.Runtime.CompilerServices;
using Microsoft.Maui.Graphics;
namespace TelmeNia.Shared.Syncfusion.Themes.ItemTemplates;

public partial class ListViewSwipeTemplates : global::Microsoft.Maui.Controls.ResourceDictionary
{
    private sealed partial class ExecuteTemplateLoader
    {
        /// <summary>
        /// Objects searched first, in array order, so an earlier entry's value wins over later
        /// entries, over root and over application resources; null skips straight to root.
        /// </summary>
        internal object[] parentValues;
        /// <summary>
        /// The owning dictionary, searched after every parent; a null value is tolerated and simply
        /// skipped.
        /// </summary>
        internal global::TelmeNia.Shared.Syncfusion.Themes.ItemTemplates.ListViewSwipeTemplates root;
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
        /// Each call returns a new Label with its own gesture recognizer, so labels are never
        /// shared between rows; any resource key that cannot be found makes this call throw instead
        /// of returning a partly styled label.
        /// </summary>
        internal object LoadDataTemplate()
        {
            global::Microsoft.Maui.Controls.Label label = new global::Microsoft.Maui.Controls.Label();
            // The style is looked up once, at creation, so later changes to the resource
            // dictionaries do not restyle a label already built.
            label.SetValue(global::Microsoft.Maui.Controls.VisualElement.StyleProperty, FindStaticResource("Style.Core.Label.Icon.MaterialDesign"));
            // The glyph comes from a static member rather than a resource key, so it bypasses the
            // lookup chain and cannot throw here.
            label.SetValue(global::Microsoft.Maui.Controls.Label.TextProperty, global::TelmeNia.Shared.FontIcons.MaterialIcons.RunFast);
            label.SetValue(global::Microsoft.Maui.Controls.Label.TextColorProperty, FindStaticResource("White"));
            // Centering on both axes places the icon in the middle of whatever area the label is
            // given.
            label.VerticalTextAlignment = global::Microsoft.Maui.TextAlignment.Center;
            label.HorizontalTextAlignment = global::Microsoft.Maui.TextAlignment.Center;
            label.SetValue(global::Microsoft.Maui.Controls.VisualElement.BackgroundProperty, FindStaticResource("Orange"));
            // A zero margin leaves no gap between the label and its container's edges.
            label.Margin = new global::Microsoft.Maui.Thickness(0);

            // One tap is enough to fire the command.
            global::Microsoft.Maui.Controls.TapGestureRecognizer tapGesture = new global::Microsoft.Maui.Controls.TapGestureRecognizer() { NumberOfTapsRequired = 1 };
            // FindAncestor with level 1 picks the nearest SfListView above the label in the visual
            // tree; if there is none, the binding has no source and the command stays unset, so a
            // tap does nothing.
            global::Microsoft.Maui.Controls.RelativeBindingSource listViewSource = new global::Microsoft.Maui.Controls.RelativeBindingSource(
                global::Microsoft.Maui.Controls.RelativeBindingSourceMode.FindAncestor,
                typeof(global::Syncfusion.Maui.ListView.SfListView),
                1);
            // The path goes through the list view's BindingContext, so whatever object is bound to
            // the list must expose ExecuteItemCommand; the label's own BindingContext is the row
            // item, not that object.
            tapGesture.SetBinding(global::Microsoft.Maui.Controls.TapGestureRecognizer.CommandProperty,
                new global::Microsoft.Maui.Controls.Binding("BindingContext.ExecuteItemCommand", source: listViewSource));
            // "." binds the label's whole BindingContext, so the command receives the data item of
            // the tapped row, e.g. the third item when the third row is tapped.
            tapGesture.SetBinding(global::Microsoft.Maui.Controls.TapGestureRecognizer.CommandParameterProperty,
                new global::Microsoft.Maui.Controls.Binding("."));
            label.GestureRecognizers.Add(tapGesture);
            return label;
        }

        /// <summary>
        /// Returns the first match found in this order: each parent in parentValues, then root,
        /// then Application.Current.Resources. Example: if "White" exists in a parent dictionary
        /// and in the application resources, the parent's value is returned.
        /// </summary>
        private object FindStaticResource(string key)
        {
            object value;
            if (parentValues != null)
            {
                foreach (object parent in parentValues)
                {
                    // A parent that is itself a ResourceDictionary is searched directly.
                    if (parent is global::Microsoft.Maui.Controls.ResourceDictionary dictionary && dictionary.TryGetValue(key, out value))
                        return value;
                    // A parent that provides resources is searched only when IsResourcesCreated is
                    // true, so providers that have never set up a dictionary are passed over.
                    if (parent is global::Microsoft.Maui.Controls.IResourcesProvider provider && provider.IsResourcesCreated && provider.Resources.TryGetValue(key, out value))
                        return value;
                }
            }
            // Reached when no parent matched or parentValues is null.
            if (root != null && root.TryGetValue(key, out value))
                return value;
            // Application.Current is null outside a running application, and the guard lets the
            // lookup fall through to the exception in that case.
            if (global::Microsoft.Maui.Controls.Application.Current != null && global::Microsoft.Maui.Controls.Application.Current.Resources.TryGetValue(key, out value))
                return value;
            // The message carries the key, which makes a missing or misspelled resource name easy
            // to trace back to the failing lookup.
            throw new global::System.Collections.Generic.KeyNotFoundException($"StaticResource not found for key {key}");
        }
    }

    private sealed partial class ExportTemplateLoader
    {
        /// <summary>
        /// Holds the same kinds of lookup state as ExecuteTemplateLoader: an ordered set of parent
        /// objects and the owning dictionary.
        /// </summary>
        internal object[] parentValues;
        internal global::TelmeNia.Shared.Syncfusion.Themes.ItemTemplates.ListViewSwipeTemplates root;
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
