/*
 * Builds, in code, the view for a swipe action on a list item: a centered green label showing a 3D
 * printer nozzle icon that responds to a single tap. Styles and colors are looked up by key
 * through a helper that checks this dictionary before the application's resources. Tapping runs
 * the list's print command with the row's item as its parameter.
 */
namespace TelmeNia.Shared.Syncfusion.Themes.ItemTemplates
{
    public partial class ListViewSwipeTemplates : global::Microsoft.Maui.Controls.ResourceDictionary
    {
        /// <summary>
        /// Returns the label as object; the tap recognizer only works once it is attached to the
        /// label at the end.
        /// </summary>
        private object LoadPrintItemSwipeTemplate()
        {
            global::Microsoft.Maui.Controls.TapGestureRecognizer tapGestureRecognizer = new global::Microsoft.Maui.Controls.TapGestureRecognizer();
            global::Microsoft.Maui.Controls.Label label = new global::Microsoft.Maui.Controls.Label();

            // FindStaticResource throws if any of these keys is missing, so building the template
            // fails instead of showing an unstyled label.
            label.SetValue(global::Microsoft.Maui.Controls.VisualElement.StyleProperty, FindStaticResource("Style.Core.Label.Icon.MaterialDesign"));
            label.SetValue(global::Microsoft.Maui.Controls.Label.TextProperty, global::TelmeNia.Shared.FontIcons.MaterialIcons.Printer3dNozzleOutline);
            label.SetValue(global::Microsoft.Maui.Controls.Label.TextColorProperty, FindStaticResource("White"));
            label.SetValue(global::Microsoft.Maui.Controls.Label.VerticalTextAlignmentProperty, global::Microsoft.Maui.TextAlignment.Center);
            label.SetValue(global::Microsoft.Maui.Controls.Label.HorizontalTextAlignmentProperty, global::Microsoft.Maui.TextAlignment.Center);
            label.SetValue(global::Microsoft.Maui.Controls.VisualElement.BackgroundProperty, FindStaticResource("Green"));
            label.SetValue(global::Microsoft.Maui.Controls.View.MarginProperty, new global::Microsoft.Maui.Thickness(0));

            tapGestureRecognizer.SetValue(global::Microsoft.Maui.Controls.TapGestureRecognizer.NumberOfTapsRequiredProperty, 1);
            // FindAncestor with level 1 picks the nearest enclosing SfListView, so the command
            // comes from the list's BindingContext, not from the item.
            global::Microsoft.Maui.Controls.RelativeBindingSource listViewSource = new global::Microsoft.Maui.Controls.RelativeBindingSource(
                global::Microsoft.Maui.Controls.RelativeBindingSourceMode.FindAncestor,
                typeof(global::Syncfusion.Maui.ListView.SfListView),
                1);
            tapGestureRecognizer.SetBinding(global::Microsoft.Maui.Controls.TapGestureRecognizer.CommandProperty,
                new global::Microsoft.Maui.Controls.Binding("BindingContext.PrintItemCommand", source: listViewSource));
            // "." binds to the label's own BindingContext, which is the data item of the swiped
            // row.
            tapGestureRecognizer.SetBinding(global::Microsoft.Maui.Controls.TapGestureRecognizer.CommandParameterProperty,
                new global::Microsoft.Maui.Controls.Binding("."));
            label.GestureRecognizers.Add(tapGestureRecognizer);
            return label;
        }

        /// <summary>
        /// Searches this dictionary first, so a local key hides an application-wide key with the
        /// same name.
        /// </summary>
        private object FindStaticResource(string key)
        {
            if (TryGetValue(key, out object value))
                return value;
            global::Microsoft.Maui.Controls.Application application = global::Microsoft.Maui.Controls.Application.Current;
            // With no current Application, the search skips straight to the exception.
            if (application != null && application.Resources.TryGetValue(key, out value))
                return value;
            throw new global::System.Collections.Generic.KeyNotFoundException($"StaticResource not found for key {key}");
        }
    }
}
